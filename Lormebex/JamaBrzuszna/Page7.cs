/*
 * Holds one Nerka editor, set 8 pixels from the top-left corner of a 648×678 page.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.JamaBrzuszna
{
	/// <summary>
	/// The right kidney.
	/// </summary>
	public class Page7 : UserControl
	{
		public Nerka NerkaPrawa;

		public Page7()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.NerkaPrawa = new Nerka();
			this.SuspendLayout();
			this.NerkaPrawa.Location = new Point(8, 8);
			this.NerkaPrawa.Name = "NerkaPrawa";
			this.NerkaPrawa.Size = new Size(632, 660);
			this.NerkaPrawa.TabIndex = 0;
			//
			// Page7
			//
			this.Controls.Add(this.NerkaPrawa);
			this.Name = "Page7";
			this.Size = new Size(648, 678);
			this.ResumeLayout(false);
		}
	}
}
