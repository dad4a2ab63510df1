using System.Windows.Forms;

namespace Lormebex.Ciaza.Ciaza11
{
    /// <summary>
    /// "Budowa macicy": an empty tab.
    /// </summary>
    public class Page2 : UserControl
    {
    }
}
