/*
 * Lays out a single 22-pixel row starting at 0,0, which Page9 stacks under each selector. Callers
 * read WymiarX, WymiarY and Lokalizacja directly.
 */
using System.Drawing;
using System.Windows.Forms;
using Lormebex.Common;

namespace Lormebex.JamaBrzuszna
{
	/// <summary>
	/// Entry panel for one adrenal lesion: two dimensions in mm and the location.
	/// </summary>
	public class ZmianaNadnercza : UserControl
	{
		private Label label1;
		public NumericTextBox WymiarX;
		private Label label2;
		public NumericTextBox WymiarY;
		private Label label3;
		private Label label4;
		public TextBox Lokalizacja;

		public ZmianaNadnercza()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.WymiarX = new NumericTextBox();
			this.label2 = new Label();
			this.WymiarY = new NumericTextBox();
			this.label3 = new Label();
			this.label4 = new Label();
			this.Lokalizacja = new TextBox();
			this.SuspendLayout();
			this.label1.Location = new Point(0, 0);
			this.label1.Size = new Size(59, 20);
			this.label1.TabIndex = 0;
			this.label1.Text = "Wymiary";
			this.WymiarX.Location = new Point(63, 0);
			this.WymiarX.Name = "WymiarX";
			this.WymiarX.Size = new Size(48, 20);
			this.WymiarX.TabIndex = 1;
			this.label2.Location = new Point(115, 0);
			this.label2.Size = new Size(38, 20);
			this.label2.TabIndex = 2;
			this.label2.Text = "mm x";
			this.WymiarY.Location = new Point(157, 0);
			this.WymiarY.Name = "WymiarY";
			this.WymiarY.Size = new Size(48, 20);
			this.WymiarY.TabIndex = 3;
			this.label3.Location = new Point(209, 0);
			this.label3.Size = new Size(24, 20);
			this.label3.TabIndex = 4;
			this.label3.Text = "mm";
			this.label4.Location = new Point(237, 0);
			this.label4.Size = new Size(87, 20);
			this.label4.TabIndex = 5;
			this.label4.Text = "lokalizacja";
			this.Lokalizacja.Location = new Point(328, 0);
			this.Lokalizacja.Name = "Lokalizacja";
			this.Lokalizacja.Size = new Size(220, 20);
			this.Lokalizacja.TabIndex = 6;
			//
			// ZmianaNadnercza
			//
			this.Controls.Add(this.label1);
			this.Controls.Add(this.WymiarX);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.WymiarY);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.Lokalizacja);
			this.Name = "ZmianaNadnercza";
			this.Size = new Size(560, 22);
			this.ResumeLayout(false);
		}
	}
}
