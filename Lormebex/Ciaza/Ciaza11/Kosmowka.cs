using System.Windows.Forms;

namespace Lormebex.Ciaza.Ciaza11
{
    /// <summary>
    /// The editor of one chorion (KosmowkaDataModule); it has no fields.
    /// </summary>
    public class Kosmowka : UserControl
    {
    }
}
