/*
 * Lays out a two-row prostate entry panel whose public fields are read and written directly by
 * other code.
 */
using System.Drawing;
using System.Windows.Forms;
using Lormebex.Common;

namespace Lormebex.JamaBrzuszna
{
	/// <summary>
	/// Entry panel for the prostate: a description, three dimensions in mm and the volume in cm³.
	/// </summary>
	public class ZmianaKrokowy : UserControl
	{
		private Label label1;
		public TextBox Opis;
		private Label label2;
		public NumericTextBox WielkoscXGruczol;
		private Label label3;
		public NumericTextBox WielkoscYGruczol;
		private Label label4;
		public NumericTextBox WielkoscZ;
		private Label label5;
		private Label label6;
		/// <summary>
		/// Objetosc is a plain TextBox, while the three dimensions are NumericTextBox fields. This
		/// control does not fill it from them.
		/// </summary>
		public TextBox Objetosc;
		private Label label7;

		public ZmianaKrokowy()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.Opis = new TextBox();
			this.label2 = new Label();
			this.WielkoscXGruczol = new NumericTextBox();
			this.label3 = new Label();
			this.WielkoscYGruczol = new NumericTextBox();
			this.label4 = new Label();
			this.WielkoscZ = new NumericTextBox();
			this.label5 = new Label();
			this.label6 = new Label();
			this.Objetosc = new TextBox();
			this.label7 = new Label();
			this.SuspendLayout();
			this.label1.Location = new Point(0, 0);
			this.label1.Size = new Size(38, 20);
			this.label1.TabIndex = 0;
			this.label1.Text = "Opis";
			this.Opis.Location = new Point(42, 0);
			this.Opis.Name = "Opis";
			this.Opis.Size = new Size(500, 20);
			this.Opis.TabIndex = 1;
			this.label2.Location = new Point(0, 22);
			this.label2.Size = new Size(59, 20);
			this.label2.TabIndex = 2;
			this.label2.Text = "Wymiary";
			this.WielkoscXGruczol.Location = new Point(63, 22);
			this.WielkoscXGruczol.Name = "WielkoscXGruczol";
			this.WielkoscXGruczol.Size = new Size(48, 20);
			this.WielkoscXGruczol.TabIndex = 3;
			this.label3.Location = new Point(115, 22);
			this.label3.Size = new Size(38, 20);
			this.label3.TabIndex = 4;
			this.label3.Text = "mm x";
			this.WielkoscYGruczol.Location = new Point(157, 22);
			this.WielkoscYGruczol.Name = "WielkoscYGruczol";
			this.WielkoscYGruczol.Size = new Size(48, 20);
			this.WielkoscYGruczol.TabIndex = 5;
			this.label4.Location = new Point(209, 22);
			this.label4.Size = new Size(38, 20);
			this.label4.TabIndex = 6;
			this.label4.Text = "mm x";
			this.WielkoscZ.Location = new Point(251, 22);
			this.WielkoscZ.Name = "WielkoscZ";
			this.WielkoscZ.Size = new Size(48, 20);
			this.WielkoscZ.TabIndex = 7;
			this.label5.Location = new Point(303, 22);
			this.label5.Size = new Size(24, 20);
			this.label5.TabIndex = 8;
			this.label5.Text = "mm";
			this.label6.Location = new Point(331, 22);
			this.label6.Size = new Size(66, 20);
			this.label6.TabIndex = 9;
			this.label6.Text = "objętość";
			this.Objetosc.Location = new Point(401, 22);
			this.Objetosc.Name = "Objetosc";
			this.Objetosc.Size = new Size(60, 20);
			this.Objetosc.TabIndex = 10;
			this.label7.Location = new Point(465, 22);
			this.label7.Size = new Size(31, 20);
			this.label7.TabIndex = 11;
			this.label7.Text = "cm³";
			//
			// ZmianaKrokowy
			//
			this.Controls.Add(this.label1);
			this.Controls.Add(this.Opis);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.WielkoscXGruczol);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.WielkoscYGruczol);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.WielkoscZ);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.Objetosc);
			this.Controls.Add(this.label7);
			this.Name = "ZmianaKrokowy";
			this.Size = new Size(554, 44);
			this.ResumeLayout(false);
		}
	}
}
