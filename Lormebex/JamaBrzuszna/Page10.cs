/*
 * Lays out the prostate page, with an item selector at the top and the ZmianaKrokowy lesion panel
 * directly beneath it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.JamaBrzuszna
{
	/// <summary>
	/// The prostate page: its findings, one entry each.
	/// </summary>
	public class Page10 : UserControl
	{
		public ItemSelector ZmianaSelector;
		public ZmianaKrokowy ZmianaKrokowa;

		public Page10()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.ZmianaSelector = new ItemSelector();
			this.ZmianaKrokowa = new ZmianaKrokowy();
			this.SuspendLayout();
			this.ZmianaSelector.Location = new Point(8, 8);
			this.ZmianaSelector.Name = "ZmianaSelector";
			this.ZmianaSelector.Size = new Size(234, 26);
			this.ZmianaSelector.TabIndex = 0;
			this.ZmianaKrokowa.Location = new Point(8, 36);
			this.ZmianaKrokowa.Name = "ZmianaKrokowa";
			this.ZmianaKrokowa.Size = new Size(554, 44);
			this.ZmianaKrokowa.TabIndex = 1;
			//
			// Page10
			//
			this.Controls.Add(this.ZmianaSelector);
			this.Controls.Add(this.ZmianaKrokowa);
			this.Name = "Page10";
			this.Size = new Size(648, 90);
			this.ResumeLayout(false);
		}
	}
}
