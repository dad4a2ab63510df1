/*
 * Lays out two rows: public numeric boxes for a kidney stone's two sizes in millimetres, then
 * three private check boxes for upper pole, middle part and lower pole.
 */
using System.Drawing;
using System.Windows.Forms;
using Lormebex.Common;

namespace Lormebex.JamaBrzuszna
{
	/// <summary>
	/// Entry panel for one kidney stone: two dimensions in mm and, as check boxes placed directly
	/// on the panel, its location.
	/// </summary>
	public class Kamien : UserControl
	{
		private Label label1;
		public NumericTextBox WielkoscX;
		private Label label2;
		public NumericTextBox WielkoscY;
		private Label label3;
		private Label label4;
		private CheckBox checkBox1;
		private CheckBox checkBox2;
		private CheckBox checkBox3;

		public Kamien()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.WielkoscX = new NumericTextBox();
			this.label2 = new Label();
			this.WielkoscY = new NumericTextBox();
			this.label3 = new Label();
			this.label4 = new Label();
			this.checkBox1 = new CheckBox();
			this.checkBox2 = new CheckBox();
			this.checkBox3 = new CheckBox();
			this.SuspendLayout();
			this.label1.Location = new Point(0, 0);
			this.label1.Size = new Size(66, 20);
			this.label1.TabIndex = 0;
			this.label1.Text = "Wielkość";
			this.WielkoscX.Location = new Point(70, 0);
			this.WielkoscX.Name = "WielkoscX";
			this.WielkoscX.Size = new Size(48, 20);
			this.WielkoscX.TabIndex = 1;
			this.label2.Location = new Point(122, 0);
			this.label2.Size = new Size(38, 20);
			this.label2.TabIndex = 2;
			this.label2.Text = "mm x";
			this.WielkoscY.Location = new Point(164, 0);
			this.WielkoscY.Name = "WielkoscY";
			this.WielkoscY.Size = new Size(48, 20);
			this.WielkoscY.TabIndex = 3;
			this.label3.Location = new Point(216, 0);
			this.label3.Size = new Size(24, 20);
			this.label3.TabIndex = 4;
			this.label3.Text = "mm";
			this.label4.Location = new Point(0, 24);
			this.label4.Size = new Size(94, 20);
			this.label4.TabIndex = 5;
			this.label4.Text = "lokalizacja:";
			this.checkBox1.Location = new Point(98, 22);
			this.checkBox1.Size = new Size(116, 24);
			this.checkBox1.TabIndex = 6;
			this.checkBox1.Text = "biegun górny";
			this.checkBox2.Location = new Point(218, 22);
			this.checkBox2.Size = new Size(130, 24);
			this.checkBox2.TabIndex = 7;
			this.checkBox2.Text = "część środkowa";
			this.checkBox3.Location = new Point(352, 22);
			this.checkBox3.Size = new Size(116, 24);
			this.checkBox3.TabIndex = 8;
			this.checkBox3.Text = "biegun dolny";
			//
			// Kamien
			//
			this.Controls.Add(this.label1);
			this.Controls.Add(this.WielkoscX);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.WielkoscY);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.checkBox1);
			this.Controls.Add(this.checkBox2);
			this.Controls.Add(this.checkBox3);
			this.Name = "Kamien";
			this.Size = new Size(480, 48);
			this.ResumeLayout(false);
		}
	}
}
