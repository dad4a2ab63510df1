using System.Windows.Forms;

namespace Lormebex.Naczynia
{
	/// <summary>
	/// Hosts the three report pages of the vessels exam. The pages are not added to Controls: the
	/// host shows them through GetPages.
	/// </summary>
	public class NaczyniaControl : System.Windows.Forms.UserControl, IAbstractControl, IDataControl
	{
		public Lormebex.Common.Page1 Page1;
		public Lormebex.Naczynia.Page2 Page2;
		public Lormebex.Common.PageSuma PageSuma;

		public NaczyniaControl()
		{
			this.Page1 = new Lormebex.Common.Page1();
			this.Page2 = new Lormebex.Naczynia.Page2();
			this.PageSuma = new Lormebex.Common.PageSuma();
		}

		/// <summary>
		/// The array order must match GetNames index for index.
		/// </summary>
		public System.Windows.Forms.Control[] GetPages()
		{
			return new System.Windows.Forms.Control[] { this.Page1, this.Page2, this.PageSuma };
		}

		public string[] GetNames()
		{
			return new string[] { "Dane badania", "Zespolenie", Lormebex.Common.PageSuma.tytul };
		}

		/// <summary>
		/// Left empty: the one anastomosis record is reached through the data module.
		/// </summary>
		public void ConnectData(AbstractDataModule data)
		{
		}
	}
}
