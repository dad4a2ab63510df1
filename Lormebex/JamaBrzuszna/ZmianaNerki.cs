/*
 * Builds a fixed-layout kidney-lesion input panel: two NumericTextBox size fields, a location text
 * box, and a row of radio buttons for the lesion kind, where the last one enables a free-text box.
 * The inputs are public fields so outside code can read and fill them. The control holds no data
 * of its own beyond its child controls.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Lormebex.JamaBrzuszna
{
	public class ZmianaNerki : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.Container components = null;
		public TextBox Lokalizacja;
		private System.Windows.Forms.Label label5;
		public Lormebex.Common.NumericTextBox WielkoscX;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label2;
		public Lormebex.Common.NumericTextBox WielkoscY;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.RadioButton radioButton3;
		private System.Windows.Forms.RadioButton radioButton4;
		/// <summary>
		/// Sits in the same container as radioButton1 to radioButton4, so checking it unchecks
		/// them; its CheckedChanged handler drives whether Rodzaj is enabled.
		/// </summary>
		private System.Windows.Forms.RadioButton RodzajRadio;
		public System.Windows.Forms.TextBox Rodzaj;

		public ZmianaNerki()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Lokalizacja = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.WielkoscX = new Lormebex.Common.NumericTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.WielkoscY = new Lormebex.Common.NumericTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.radioButton3 = new System.Windows.Forms.RadioButton();
			this.radioButton4 = new System.Windows.Forms.RadioButton();
			this.RodzajRadio = new System.Windows.Forms.RadioButton();
			this.Rodzaj = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// Lokalizacja
			// 
			this.Lokalizacja.Location = new System.Drawing.Point(72, 24);
			this.Lokalizacja.MaxLength = 1000;
			this.Lokalizacja.Name = "Lokalizacja";
			this.Lokalizacja.Size = new System.Drawing.Size(496, 20);
			this.Lokalizacja.TabIndex = 6;
			this.Lokalizacja.Text = "";
			// 
			// label5
			// 
			this.label5.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label5.Location = new System.Drawing.Point(0, 28);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(72, 23);
			this.label5.TabIndex = 5;
			this.label5.Text = "Lokalizacja";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// WielkoscX
			// 
			this.WielkoscX.AllowFloat = true;
			this.WielkoscX.BackColor = System.Drawing.SystemColors.Window;
			this.WielkoscX.DefaultBgColor = System.Drawing.SystemColors.Window;
			this.WielkoscX.InvalidValueColor = System.Drawing.Color.Tomato;
			this.WielkoscX.Location = new System.Drawing.Point(104, 0);
			this.WielkoscX.MaxLength = 20;
			this.WielkoscX.Name = "WielkoscX";
			this.WielkoscX.Size = new System.Drawing.Size(40, 20);
			this.WielkoscX.TabIndex = 1;
			this.WielkoscX.Text = "0";
			this.WielkoscX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.WielkoscX.TextChanged += new System.EventHandler(this.WielkoscX_TextChanged);
			// 
			// label4
			// 
			this.label4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label4.Location = new System.Drawing.Point(0, 4);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(104, 23);
			this.label4.TabIndex = 0;
			this.label4.Text = "Wymiary: najdłuższy";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label2
			// 
			this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label2.Location = new System.Drawing.Point(152, 4);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(104, 23);
			this.label2.TabIndex = 2;
			this.label2.Text = "mm    X  najkrótszy";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label2.Click += new System.EventHandler(this.label2_Click);
			// 
			// WielkoscY
			// 
			this.WielkoscY.AllowFloat = true;
			this.WielkoscY.BackColor = System.Drawing.SystemColors.Window;
			this.WielkoscY.DefaultBgColor = System.Drawing.SystemColors.Window;
			this.WielkoscY.InvalidValueColor = System.Drawing.Color.Tomato;
			this.WielkoscY.Location = new System.Drawing.Point(256, 0);
			this.WielkoscY.MaxLength = 20;
			this.WielkoscY.Name = "WielkoscY";
			this.WielkoscY.Size = new System.Drawing.Size(40, 20);
			this.WielkoscY.TabIndex = 3;
			this.WielkoscY.Text = "0";
			this.WielkoscY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label3
			// 
			this.label3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label3.Location = new System.Drawing.Point(304, 4);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(28, 23);
			this.label3.TabIndex = 4;
			this.label3.Text = "mm ";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label1
			// 
			this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label1.Location = new System.Drawing.Point(0, 52);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(72, 23);
			this.label1.TabIndex = 7;
			this.label1.Text = "Rodzaj zmiany";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// radioButton1
			// 
			this.radioButton1.Checked = true;
			this.radioButton1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButton1.Location = new System.Drawing.Point(80, 48);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new System.Drawing.Size(64, 24);
			this.radioButton1.TabIndex = 8;
			this.radioButton1.TabStop = true;
			this.radioButton1.Text = "torbiel";
			// 
			// radioButton2
			// 
			this.radioButton2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButton2.Location = new System.Drawing.Point(144, 48);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new System.Drawing.Size(96, 24);
			this.radioButton2.TabIndex = 9;
			this.radioButton2.Text = "tkankowa (lita)";
			// 
			// radioButton3
			// 
			this.radioButton3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButton3.Location = new System.Drawing.Point(240, 48);
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.Size = new System.Drawing.Size(144, 24);
			this.radioButton3.TabIndex = 10;
			this.radioButton3.Text = "zbiornik płynu rzadkiego";
			// 
			// radioButton4
			// 
			this.radioButton4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButton4.Location = new System.Drawing.Point(392, 48);
			this.radioButton4.Name = "radioButton4";
			this.radioButton4.Size = new System.Drawing.Size(136, 24);
			this.radioButton4.TabIndex = 11;
			this.radioButton4.Text = "zbiornik płynu gęstego";
			// 
			// RodzajRadio
			// 
			this.RodzajRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.RodzajRadio.Location = new System.Drawing.Point(0, 72);
			this.RodzajRadio.Name = "RodzajRadio";
			this.RodzajRadio.Size = new System.Drawing.Size(48, 24);
			this.RodzajRadio.TabIndex = 12;
			this.RodzajRadio.Text = "inna";
			this.RodzajRadio.CheckedChanged += new System.EventHandler(this.RodzajRadio_CheckedChanged);
			// 
			// Rodzaj
			// 
			this.Rodzaj.Enabled = false;
			this.Rodzaj.Location = new System.Drawing.Point(48, 72);
			this.Rodzaj.MaxLength = 1000;
			this.Rodzaj.Name = "Rodzaj";
			this.Rodzaj.Size = new System.Drawing.Size(520, 20);
			this.Rodzaj.TabIndex = 13;
			this.Rodzaj.Text = "";
			// 
			// ZmianaNerki
			// 
			this.Controls.Add(this.Rodzaj);
			this.Controls.Add(this.RodzajRadio);
			this.Controls.Add(this.radioButton4);
			this.Controls.Add(this.radioButton3);
			this.Controls.Add(this.radioButton2);
			this.Controls.Add(this.radioButton1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.Lokalizacja);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.WielkoscX);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.WielkoscY);
			this.Controls.Add(this.label3);
			this.Name = "ZmianaNerki";
			this.Size = new System.Drawing.Size(568, 96);
			this.ResumeLayout(false);

		}
		#endregion

		private void InnaRadio_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		private void WielkoscX_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void label2_Click(object sender, System.EventArgs e)
		{
		
		}

		private void RodzajRadio_CheckedChanged(object sender, System.EventArgs e)
		{
			// Rodzaj starts disabled with radioButton1 checked, so it stays disabled until this
			// radio is checked and is disabled again when another radio is picked.
			Rodzaj.Enabled = RodzajRadio.Checked;
		}
	}
}
