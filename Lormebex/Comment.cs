using System.Windows.Forms;

namespace Lormebex
{
    /// <summary>
    /// A multiline comment box.
    /// </summary>
    public class Comment : TextBox
    {
        public Comment()
        {
            Multiline = true;
        }
    }
}
