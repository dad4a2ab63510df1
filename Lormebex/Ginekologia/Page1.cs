/*
 * Extends the shared Page1 with the last period, entered as a date or, when the second radio
 * button is chosen, as free text, and shows the cycle day counted from the exam date in
 * Opis.DataBadania. The radio handlers switch which input is enabled, and the date picker's
 * handler fills DzienCyklu only while the picker is enabled.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Lormebex.Ginekologia
{
	public class Page1 : Lormebex.Common.Page1
	{
		private System.Windows.Forms.Label label1;
		public System.Windows.Forms.DateTimePicker OstatniaMiesiaczka;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.RadioButton radioButton2;
		public System.Windows.Forms.TextBox OstatnieMiesiaczkaText;
		public System.Windows.Forms.TextBox DzienCyklu;
		public System.Windows.Forms.Label label2;
		private System.ComponentModel.Container components = null;

		public Page1()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
		
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.label1 = new System.Windows.Forms.Label();
			this.OstatniaMiesiaczka = new System.Windows.Forms.DateTimePicker();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.OstatnieMiesiaczkaText = new System.Windows.Forms.TextBox();
			this.DzienCyklu = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// DaneFirmy
			// 
			this.DaneFirmy.Name = "DaneFirmy";
			// 
			// Opis
			// 
			this.Opis.Name = "Opis";
			// 
			// OpisGroup
			// 
			this.OpisGroup.Name = "OpisGroup";
			// 
			// Aparat
			// 
			this.Aparat.Name = "Aparat";
			// 
			// AparatGroup
			// 
			this.AparatGroup.Name = "AparatGroup";
			// 
			// label1
			// 
			this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label1.Location = new System.Drawing.Point(184, 408);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(104, 23);
			this.label1.TabIndex = 3;
			this.label1.Text = "Ostatnia miesiączka";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// OstatniaMiesiaczka
			// 
			this.OstatniaMiesiaczka.Location = new System.Drawing.Point(328, 392);
			this.OstatniaMiesiaczka.Name = "OstatniaMiesiaczka";
			this.OstatniaMiesiaczka.Size = new System.Drawing.Size(144, 20);
			this.OstatniaMiesiaczka.TabIndex = 5;
			this.OstatniaMiesiaczka.ValueChanged += new System.EventHandler(this.OstatniaMiesiaczka_ValueChanged);
			// 
			// radioButton1
			// 
			this.radioButton1.Checked = true;
			this.radioButton1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButton1.Location = new System.Drawing.Point(296, 392);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.TabIndex = 4;
			this.radioButton1.TabStop = true;
			this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
			// 
			// radioButton2
			// 
			this.radioButton2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButton2.Location = new System.Drawing.Point(296, 416);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.TabIndex = 8;
			this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
			// 
			// OstatnieMiesiaczkaText
			// 
			this.OstatnieMiesiaczkaText.Enabled = false;
			this.OstatnieMiesiaczkaText.Location = new System.Drawing.Point(328, 416);
			this.OstatnieMiesiaczkaText.MaxLength = 1000;
			this.OstatnieMiesiaczkaText.Name = "OstatnieMiesiaczkaText";
			this.OstatnieMiesiaczkaText.Size = new System.Drawing.Size(144, 20);
			this.OstatnieMiesiaczkaText.TabIndex = 9;
			this.OstatnieMiesiaczkaText.Text = "";
			// 
			// DzienCyklu
			// 
			this.DzienCyklu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DzienCyklu.Location = new System.Drawing.Point(560, 392);
			this.DzienCyklu.Name = "DzienCyklu";
			this.DzienCyklu.ReadOnly = true;
			this.DzienCyklu.Size = new System.Drawing.Size(64, 20);
			this.DzienCyklu.TabIndex = 7;
			this.DzienCyklu.TabStop = false;
			this.DzienCyklu.Text = "";
			this.DzienCyklu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label2
			// 
			this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label2.Location = new System.Drawing.Point(488, 392);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(64, 23);
			this.label2.TabIndex = 6;
			this.label2.Text = "Dzień cyklu";
			// 
			// Page1
			// 
			this.Controls.Add(this.DzienCyklu);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.OstatnieMiesiaczkaText);
			this.Controls.Add(this.OstatniaMiesiaczka);
			this.Controls.Add(this.radioButton2);
			this.Controls.Add(this.radioButton1);
			this.Controls.Add(this.label1);
			this.Name = "Page1";
			this.Size = new System.Drawing.Size(648, 440);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.DaneFirmy, 0);
			this.Controls.SetChildIndex(this.AparatGroup, 0);
			this.Controls.SetChildIndex(this.OpisGroup, 0);
			this.Controls.SetChildIndex(this.radioButton1, 0);
			this.Controls.SetChildIndex(this.radioButton2, 0);
			this.Controls.SetChildIndex(this.OstatniaMiesiaczka, 0);
			this.Controls.SetChildIndex(this.OstatnieMiesiaczkaText, 0);
			this.Controls.SetChildIndex(this.label2, 0);
			this.Controls.SetChildIndex(this.DzienCyklu, 0);
			this.ResumeLayout(false);

		}
		#endregion

		private void radioButton2_CheckedChanged(object sender, System.EventArgs e) {
			// Both radio buttons share a parent, so checking one unchecks the other, and
			// radioButton1 starts checked, which leaves the text box disabled.
			this.OstatnieMiesiaczkaText.Enabled = radioButton2.Checked;
		}

		private void radioButton1_CheckedChanged(object sender, System.EventArgs e) {
			this.OstatniaMiesiaczka.Enabled = radioButton1.Checked;
			// Changing Enabled does not raise ValueChanged, so the day is recomputed here, and a
			// disabled picker clears it.
			OstatniaMiesiaczka_ValueChanged(sender, e);
		}

		private void OstatniaMiesiaczka_ValueChanged(object sender, System.EventArgs e)
		{
			
			if(OstatniaMiesiaczka.Enabled) {
				int pomDzienCyklu=0;
				// Any exception in the subtraction is swallowed and the day is shown as 0.
				try {
					// Days counts whole days between the two dates, their time of day left out, so
					// the period day itself is cycle day 1: exam on the 10th, period on the 1st
					// gives 9 days, day 10.
					TimeSpan pomTS = Opis.DataBadania.Value.Date.Subtract(OstatniaMiesiaczka.Value.Date);
					// A period date after the exam date gives a negative span, so the day stays 0.
					if(pomTS.Days >= 0)
						pomDzienCyklu = pomTS.Days + 1;
				} catch (Exception) {}
				DzienCyklu.Text=pomDzienCyklu.ToString();
			}
			else {
				DzienCyklu.Text="";
			}
		}
	}
}
