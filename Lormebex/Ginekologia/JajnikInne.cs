/*
 * A single multiline box filling the control. JajnikDataModule binds Inne to INNE_KEY as a string.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Ginekologia
{
	/// <summary>
	/// Other findings of one ovary on Page7/Page8 (JajnikDataModule).
	/// </summary>
	public class JajnikInne : UserControl
	{
		public TextBox Inne;

		public JajnikInne()
		{
			InitializeComponent();
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.Inne = new TextBox();
			this.SuspendLayout();
			// 
			// Inne
			// 
			this.Inne.Location = new Point(0, 0);
			this.Inne.Name = "Inne";
			this.Inne.Size = new Size(632, 120);
			this.Inne.TabIndex = 0;
			this.Inne.Multiline = true;
			this.Inne.ScrollBars = ScrollBars.Vertical;
			// 
			// JajnikInne
			// 
			this.Controls.Add(this.Inne);
			this.Name = "JajnikInne";
			this.Size = new Size(632, 120);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
