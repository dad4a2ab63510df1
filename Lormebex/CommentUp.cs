using System.Windows.Forms;

namespace Lormebex
{
    /// <summary>
    /// A multiline comment box, the shorter kind placed above its findings.
    /// </summary>
    public class CommentUp : TextBox
    {
        public CommentUp()
        {
            Multiline = true;
        }
    }
}
