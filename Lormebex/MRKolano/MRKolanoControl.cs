/*
 * Creates three page controls in the constructor and hands them to a caller through GetPages, with
 * their titles from GetNames. The two arrays line up by index, so the first title belongs to
 * Page1, the second to Page2 and the third to PageSuma. The constructor also makes an options
 * group box on Page1 visible.
 */
using System.Windows.Forms;
using Lormebex.Common;
namespace Lormebex.MRKolano
{
	public class MRKolanoControl : System.Windows.Forms.UserControl ,IAbstractControl ,IDataControl 
	{
		public MRKolanoControl()
		{
 
			InitializeComponent();
      Page1=new Lormebex.Common.Page1();
      this.Page2=new Lormebex.MRKolano.Page2();
      this.PageSuma=new Lormebex.Common.PageSuma();
      this.Page1.groupBoxOpcjeBadania.Visible=true; 

		}
    public Lormebex.Common.Page1 Page1;
    public Lormebex.MRKolano.Page2 Page2;
    public Lormebex.Common.PageSuma PageSuma;

		protected override void Dispose( bool disposing )
		{
      if( disposing )
      {
        if (components != null) 
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }

		private System.ComponentModel.Container components = null;

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}

    public System.Windows.Forms.Control[] GetPages()
    {
      System.Windows.Forms.Control[] pages = 
        new System.Windows.Forms.Control[]
      {
        this.Page1,
        this.Page2,
        this.PageSuma
      };
      return pages;
    }

    /// <summary>
    /// Keep this order in step with GetPages, because titles are matched to pages only by position;
    /// adding a page means adding its title at the same index.
    /// </summary>
    public string[] GetNames()
    {
      string[] names=
      {
        "Dane badania" ,
        "Kolano" ,
        Lormebex.Common.PageSuma.tytul
      };
      return names;
    }

    #region IDataControl Members

    public void ConnectData(AbstractDataModule data)
    {
    }

    #endregion

  }
}
