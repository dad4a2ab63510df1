using System.Windows.Forms;

namespace Lormebex.Naczynia
{
	/// <summary>
	/// The "Zespolenie" tab of the vessels exam: it only hosts the anastomosis editor.
	/// </summary>
	public class Page2 : System.Windows.Forms.UserControl
	{
		public Zespolenie Zespolenie;

		public Page2()
		{
			this.Zespolenie = new Zespolenie();
			this.Zespolenie.Location = new System.Drawing.Point(8, 8);
			this.Zespolenie.Name = "Zespolenie";
			this.Zespolenie.TabIndex = 0;
			this.Controls.Add(this.Zespolenie);
			this.Name = "Page2";
			this.Size = new System.Drawing.Size(664, 456);
		}
	}
}
