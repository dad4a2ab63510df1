namespace Lormebex.Ginekologia
{
	/// <summary>
	/// The panel of the second uterine body on Page2. Visible reports the panel's own shown state,
	/// so that it still reads true while Page2's tab is not the one on screen.
	/// </summary>
	public class TrzonPanel : System.Windows.Forms.Panel
	{
		private bool pokazany;
		public new bool Visible { get { return pokazany; } set { pokazany = value; base.Visible = value; } }
	}
}
