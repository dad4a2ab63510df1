/*
 * Lays out a fixed-size panel of input fields for one lesion entry: free-text shape, location and
 * comment boxes, two numeric dimension boxes in mm, and an echogenicity radio group. The inputs
 * are public so outside code can read and fill them. The control holds no logic beyond building
 * this layout.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Lormebex.Common;

namespace Lormebex.JamaBrzuszna
{
	public class ZmianaPecherza : UserControl
	{
		public System.Windows.Forms.GroupBox EchoStrukturaGroup;
		public System.Windows.Forms.RadioButton MieszanaRadio;
		public System.Windows.Forms.RadioButton BezechowaRadio;
		public System.Windows.Forms.RadioButton HypoRadio;
		/// <summary>
		/// HyperRadio is checked at creation, so the group never starts with no selection.
		/// </summary>
		public System.Windows.Forms.RadioButton HyperRadio;
		/// <summary>
		/// Both dimension boxes accept fractional values (AllowFloat) and start at "0".
		/// </summary>
		public Lormebex.Common.NumericTextBox WielkoscY;
		public Lormebex.Common.NumericTextBox WielkoscX;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label5;
		public System.Windows.Forms.TextBox Umiejscowienie;
		public System.Windows.Forms.RadioButton NormoRadio;
		public System.Windows.Forms.TextBox Ksztalt;
		public System.Windows.Forms.TextBox Komentarz;
		private System.Windows.Forms.Label label6;
		private System.ComponentModel.Container components = null;

		public ZmianaPecherza()
		{
			InitializeComponent();
		}

		#region Cleanup
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container is released only on a managed dispose and only if it is not
			// null.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.EchoStrukturaGroup = new System.Windows.Forms.GroupBox();
			this.BezechowaRadio = new System.Windows.Forms.RadioButton();
			this.MieszanaRadio = new System.Windows.Forms.RadioButton();
			this.NormoRadio = new System.Windows.Forms.RadioButton();
			this.HypoRadio = new System.Windows.Forms.RadioButton();
			this.HyperRadio = new System.Windows.Forms.RadioButton();
			this.WielkoscY = new Lormebex.Common.NumericTextBox();
			this.WielkoscX = new Lormebex.Common.NumericTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.Umiejscowienie = new System.Windows.Forms.TextBox();
			this.Ksztalt = new System.Windows.Forms.TextBox();
			this.Komentarz = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.EchoStrukturaGroup.SuspendLayout();
			this.SuspendLayout();
			// 
			// EchoStrukturaGroup
			// 
			this.EchoStrukturaGroup.Controls.Add(this.BezechowaRadio);
			this.EchoStrukturaGroup.Controls.Add(this.MieszanaRadio);
			this.EchoStrukturaGroup.Controls.Add(this.NormoRadio);
			this.EchoStrukturaGroup.Controls.Add(this.HypoRadio);
			this.EchoStrukturaGroup.Controls.Add(this.HyperRadio);
			this.EchoStrukturaGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.EchoStrukturaGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.EchoStrukturaGroup.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.EchoStrukturaGroup.Location = new System.Drawing.Point(0, 48);
			this.EchoStrukturaGroup.Name = "EchoStrukturaGroup";
			this.EchoStrukturaGroup.Size = new System.Drawing.Size(544, 48);
			this.EchoStrukturaGroup.TabIndex = 9;
			this.EchoStrukturaGroup.TabStop = false;
			this.EchoStrukturaGroup.Text = "Echogeniczność";
			// 
			// BezechowaRadio
			// 
			this.BezechowaRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.BezechowaRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.BezechowaRadio.ForeColor = System.Drawing.SystemColors.ControlText;
			this.BezechowaRadio.Location = new System.Drawing.Point(448, 16);
			this.BezechowaRadio.Name = "BezechowaRadio";
			this.BezechowaRadio.Size = new System.Drawing.Size(88, 24);
			this.BezechowaRadio.TabIndex = 4;
			this.BezechowaRadio.Text = "bezechowa";
			// 
			// MieszanaRadio
			// 
			this.MieszanaRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.MieszanaRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.MieszanaRadio.ForeColor = System.Drawing.SystemColors.ControlText;
			this.MieszanaRadio.Location = new System.Drawing.Point(368, 16);
			this.MieszanaRadio.Name = "MieszanaRadio";
			this.MieszanaRadio.Size = new System.Drawing.Size(80, 24);
			this.MieszanaRadio.TabIndex = 3;
			this.MieszanaRadio.Text = "mieszana";
			// 
			// NormoRadio
			// 
			this.NormoRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.NormoRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.NormoRadio.ForeColor = System.Drawing.SystemColors.ControlText;
			this.NormoRadio.Location = new System.Drawing.Point(240, 16);
			this.NormoRadio.Name = "NormoRadio";
			this.NormoRadio.Size = new System.Drawing.Size(128, 24);
			this.NormoRadio.TabIndex = 2;
			this.NormoRadio.Text = "normoechogeniczna";
			// 
			// HypoRadio
			// 
			this.HypoRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.HypoRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.HypoRadio.ForeColor = System.Drawing.SystemColors.ControlText;
			this.HypoRadio.Location = new System.Drawing.Point(128, 16);
			this.HypoRadio.Name = "HypoRadio";
			this.HypoRadio.Size = new System.Drawing.Size(112, 24);
			this.HypoRadio.TabIndex = 1;
			this.HypoRadio.Text = "hipoechogeniczna";
			// 
			// HyperRadio
			// 
			this.HyperRadio.Checked = true;
			this.HyperRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.HyperRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.HyperRadio.ForeColor = System.Drawing.SystemColors.ControlText;
			this.HyperRadio.Location = new System.Drawing.Point(8, 16);
			this.HyperRadio.Name = "HyperRadio";
			this.HyperRadio.Size = new System.Drawing.Size(120, 24);
			this.HyperRadio.TabIndex = 0;
			this.HyperRadio.TabStop = true;
			this.HyperRadio.Text = "hiperechogeniczna";
			// 
			// WielkoscY
			// 
			this.WielkoscY.AllowFloat = true;
			this.WielkoscY.BackColor = System.Drawing.SystemColors.Window;
			this.WielkoscY.DefaultBgColor = System.Drawing.SystemColors.Window;
			this.WielkoscY.InvalidValueColor = System.Drawing.Color.Tomato;
			this.WielkoscY.Location = new System.Drawing.Point(480, 0);
			this.WielkoscY.MaxLength = 20;
			this.WielkoscY.Name = "WielkoscY";
			this.WielkoscY.Size = new System.Drawing.Size(40, 20);
			this.WielkoscY.TabIndex = 5;
			this.WielkoscY.Text = "0";
			this.WielkoscY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// WielkoscX
			// 
			this.WielkoscX.AllowFloat = true;
			this.WielkoscX.BackColor = System.Drawing.SystemColors.Window;
			this.WielkoscX.DefaultBgColor = System.Drawing.SystemColors.Window;
			this.WielkoscX.InvalidValueColor = System.Drawing.Color.Tomato;
			this.WielkoscX.Location = new System.Drawing.Point(384, 0);
			this.WielkoscX.MaxLength = 20;
			this.WielkoscX.Name = "WielkoscX";
			this.WielkoscX.Size = new System.Drawing.Size(40, 20);
			this.WielkoscX.TabIndex = 3;
			this.WielkoscX.Text = "0";
			this.WielkoscX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label3
			// 
			this.label3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label3.Location = new System.Drawing.Point(528, 5);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(28, 19);
			this.label3.TabIndex = 6;
			this.label3.Text = "mm ";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label2
			// 
			this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label2.Location = new System.Drawing.Point(432, 5);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(48, 19);
			this.label2.TabIndex = 4;
			this.label2.Text = "mm    X ";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label4
			// 
			this.label4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label4.Location = new System.Drawing.Point(328, 5);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(56, 19);
			this.label4.TabIndex = 2;
			this.label4.Text = "Wymiary";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label1
			// 
			this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label1.Location = new System.Drawing.Point(0, 5);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(48, 19);
			this.label1.TabIndex = 0;
			this.label1.Text = "Kształt";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label5
			// 
			this.label5.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label5.Location = new System.Drawing.Point(0, 29);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(88, 19);
			this.label5.TabIndex = 7;
			this.label5.Text = "Lokalizacja";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Umiejscowienie
			// 
			this.Umiejscowienie.Location = new System.Drawing.Point(64, 24);
			this.Umiejscowienie.MaxLength = 1000;
			this.Umiejscowienie.Name = "Umiejscowienie";
			this.Umiejscowienie.Size = new System.Drawing.Size(480, 20);
			this.Umiejscowienie.TabIndex = 8;
			this.Umiejscowienie.Text = "";
			// 
			// Ksztalt
			// 
			this.Ksztalt.Location = new System.Drawing.Point(64, 0);
			this.Ksztalt.MaxLength = 1000;
			this.Ksztalt.Name = "Ksztalt";
			this.Ksztalt.Size = new System.Drawing.Size(256, 20);
			this.Ksztalt.TabIndex = 1;
			this.Ksztalt.Text = "";
			// 
			// Komentarz
			// 
			this.Komentarz.Location = new System.Drawing.Point(64, 100);
			this.Komentarz.MaxLength = 1000;
			this.Komentarz.Name = "Komentarz";
			this.Komentarz.Size = new System.Drawing.Size(480, 20);
			this.Komentarz.TabIndex = 11;
			this.Komentarz.Text = "";
			// 
			// label6
			// 
			this.label6.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label6.Location = new System.Drawing.Point(0, 102);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(56, 19);
			this.label6.TabIndex = 10;
			this.label6.Text = "Komentarz";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ZmianaPecherza
			// 
			this.Controls.Add(this.Komentarz);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.Ksztalt);
			this.Controls.Add(this.Umiejscowienie);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.EchoStrukturaGroup);
			this.Controls.Add(this.WielkoscY);
			this.Controls.Add(this.WielkoscX);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label1);
			this.Name = "ZmianaPecherza";
			this.Size = new System.Drawing.Size(544, 120);
			this.EchoStrukturaGroup.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
