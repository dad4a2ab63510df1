using System.Windows.Forms;

namespace Lormebex.Common
{
    /// <summary>
    /// A button with an image and a style. The style is only kept; it is drawn as a Button.
    /// </summary>
    public class XPButton : Button
    {
        public XPStyle BtnStyle { get; set; }
    }
}
