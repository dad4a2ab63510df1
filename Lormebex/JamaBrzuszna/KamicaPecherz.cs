/*
 * Lays out a single row of labels around two public numeric boxes, where a gallbladder stone's two
 * sizes are typed in millimetres.
 */
using System.Drawing;
using System.Windows.Forms;
using Lormebex.Common;

namespace Lormebex.JamaBrzuszna
{
	/// <summary>
	/// Entry panel for one gallbladder stone: its two dimensions in mm.
	/// </summary>
	public class KamicaPecherz : UserControl
	{
		private Label label1;
		public NumericTextBox WielkoscX;
		private Label label2;
		public NumericTextBox WielkoscY;
		private Label label3;

		public KamicaPecherz()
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
			this.SuspendLayout();
			this.label1.Location = new Point(0, 0);
			this.label1.Size = new Size(122, 20);
			this.label1.TabIndex = 0;
			this.label1.Text = "Kamień: wielkość";
			this.WielkoscX.Location = new Point(126, 0);
			this.WielkoscX.Name = "WielkoscX";
			this.WielkoscX.Size = new Size(48, 20);
			this.WielkoscX.TabIndex = 1;
			this.label2.Location = new Point(178, 0);
			this.label2.Size = new Size(38, 20);
			this.label2.TabIndex = 2;
			this.label2.Text = "mm x";
			this.WielkoscY.Location = new Point(220, 0);
			this.WielkoscY.Name = "WielkoscY";
			this.WielkoscY.Size = new Size(48, 20);
			this.WielkoscY.TabIndex = 3;
			this.label3.Location = new Point(272, 0);
			this.label3.Size = new Size(24, 20);
			this.label3.TabIndex = 4;
			this.label3.Text = "mm";
			//
			// KamicaPecherz
			//
			this.Controls.Add(this.label1);
			this.Controls.Add(this.WielkoscX);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.WielkoscY);
			this.Controls.Add(this.label3);
			this.Name = "KamicaPecherz";
			this.Size = new Size(308, 22);
			this.ResumeLayout(false);
		}
	}
}
