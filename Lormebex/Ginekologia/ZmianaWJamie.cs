/*
 * Lays out one editor row: a location box, two numeric dimension boxes with "mm x" and "mm"
 * labels, and a polyp checkbox. The fields are public so data code can read and fill them.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Ginekologia
{
	/// <summary>
	/// Editor of one lesion in the uterine cavity of the list on Page9 (ZmianaWJamieDataModule).
	/// </summary>
	public class ZmianaWJamie : UserControl
	{
		private Label label1;
		public TextBox Lokalizacja;
		private Label label2;
		public Lormebex.Common.NumericTextBox WymiaryX;
		private Label label3;
		public Lormebex.Common.NumericTextBox WymiaryY;
		private Label label4;
		public CheckBox checkBoxPlp;

		public ZmianaWJamie()
		{
			InitializeComponent();
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.Lokalizacja = new TextBox();
			this.label2 = new Label();
			this.WymiaryX = new Lormebex.Common.NumericTextBox();
			this.label3 = new Label();
			this.WymiaryY = new Lormebex.Common.NumericTextBox();
			this.label4 = new Label();
			this.checkBoxPlp = new CheckBox();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new Point(0, 3);
			this.label1.Name = "label1";
			this.label1.TabIndex = 0;
			this.label1.Text = "lokalizacja";
			this.label1.AutoSize = true;
			// 
			// Lokalizacja
			// 
			this.Lokalizacja.Location = new Point(72, 0);
			this.Lokalizacja.Name = "Lokalizacja";
			this.Lokalizacja.Size = new Size(300, 20);
			this.Lokalizacja.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.Location = new Point(0, 27);
			this.label2.Name = "label2";
			this.label2.TabIndex = 2;
			this.label2.Text = "wymiary";
			this.label2.AutoSize = true;
			// 
			// WymiaryX
			// 
			this.WymiaryX.Location = new Point(72, 24);
			this.WymiaryX.Name = "WymiaryX";
			this.WymiaryX.Size = new Size(40, 20);
			this.WymiaryX.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.Location = new Point(116, 27);
			this.label3.Name = "label3";
			this.label3.TabIndex = 4;
			this.label3.Text = "mm x";
			this.label3.AutoSize = true;
			// 
			// WymiaryY
			// 
			this.WymiaryY.Location = new Point(156, 24);
			this.WymiaryY.Name = "WymiaryY";
			this.WymiaryY.Size = new Size(40, 20);
			this.WymiaryY.TabIndex = 5;
			// 
			// label4
			// 
			this.label4.Location = new Point(200, 27);
			this.label4.Name = "label4";
			this.label4.TabIndex = 6;
			this.label4.Text = "mm";
			this.label4.AutoSize = true;
			// 
			// checkBoxPlp
			// 
			this.checkBoxPlp.Location = new Point(232, 22);
			this.checkBoxPlp.Name = "checkBoxPlp";
			this.checkBoxPlp.Size = new Size(208, 24);
			this.checkBoxPlp.TabIndex = 7;
			this.checkBoxPlp.Text = "najpewniej polip endometrialny";
			// 
			// ZmianaWJamie
			// 
			this.Controls.Add(this.label1);
			this.Controls.Add(this.Lokalizacja);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.WymiaryX);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.WymiaryY);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.checkBoxPlp);
			this.Name = "ZmianaWJamie";
			this.Size = new Size(440, 48);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
