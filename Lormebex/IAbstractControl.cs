using System.Windows.Forms;

namespace Lormebex
{
    /// <summary>
    /// An exam's control: its pages and their titles, as parallel arrays. The main window shows them.
    /// </summary>
    public interface IAbstractControl
    {
        Control[] GetPages();
        string[] GetNames();
    }
}
