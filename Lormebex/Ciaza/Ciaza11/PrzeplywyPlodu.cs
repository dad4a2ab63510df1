/*
 * A 240×30 control whose only child is an ItemSelector captioned "Płód" in its top-left corner,
 * with adding and removing allowed.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Ciaza.Ciaza11
{
    /// <summary>
    /// The editor of one fetus's flows (PlodDataModule) with its selector.
    /// </summary>
    public class PrzeplywyPlodu : UserControl
    {
        public ItemSelector PrzeplywySelector;

        public PrzeplywyPlodu()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.PrzeplywySelector = new ItemSelector();
            this.SuspendLayout();
            //
            // PrzeplywySelector
            //
            this.PrzeplywySelector.AllowAddRemove = true;
            this.PrzeplywySelector.Location = new Point(0, 0);
            this.PrzeplywySelector.Name = "PrzeplywySelector";
            this.PrzeplywySelector.SelectorText = "Płód";
            this.PrzeplywySelector.TabIndex = 0;
            //
            // PrzeplywyPlodu
            //
            this.Controls.Add(this.PrzeplywySelector);
            this.Name = "PrzeplywyPlodu";
            this.Size = new Size(240, 30);
            this.ResumeLayout(false);
        }
    }
}
