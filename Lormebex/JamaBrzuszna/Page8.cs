/*
 * Same layout as Page7, but the Nerka editor is exposed as NerkaLewa, so callers can reach each
 * kidney separately.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.JamaBrzuszna
{
	/// <summary>
	/// The left kidney.
	/// </summary>
	public class Page8 : UserControl
	{
		public Nerka NerkaLewa;

		public Page8()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.NerkaLewa = new Nerka();
			this.SuspendLayout();
			this.NerkaLewa.Location = new Point(8, 8);
			this.NerkaLewa.Name = "NerkaLewa";
			this.NerkaLewa.Size = new Size(632, 660);
			this.NerkaLewa.TabIndex = 0;
			//
			// Page8
			//
			this.Controls.Add(this.NerkaLewa);
			this.Name = "Page8";
			this.Size = new Size(648, 678);
			this.ResumeLayout(false);
		}
	}
}
