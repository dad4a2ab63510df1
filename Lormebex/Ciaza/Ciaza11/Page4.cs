/*
 * Shows the cervical length box above the fetal flows control; CiazaMnoga only governs that
 * control's item selector.
 */
using System.Drawing;
using System.Windows.Forms;
using Lormebex.Common;

namespace Lormebex.Ciaza.Ciaza11
{
    /// <summary>
    /// "Ocena przydatków i sz. m.": the cervical length and the fetal flows.
    /// </summary>
    public class Page4 : UserControl
    {
        public NumericTextBox DlugoscSzyjki;
        public PrzeplywyPlodu PrzeplywyPlodu;
        private Label label1;
        private bool ciazaMnoga;

        public Page4()
        {
            InitializeComponent();
        }

        public bool CiazaMnoga
        {
            get { return ciazaMnoga; }
            set
            {
                ciazaMnoga = value;
                // The selector is hidden and disabled together when the pregnancy is not multiple.
                PrzeplywyPlodu.PrzeplywySelector.Visible = PrzeplywyPlodu.PrzeplywySelector.Enabled = value;
            }
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.DlugoscSzyjki = new NumericTextBox();
            this.PrzeplywyPlodu = new PrzeplywyPlodu();
            this.SuspendLayout();
            //
            // label1
            //
            this.label1.Location = new Point(16, 18);
            this.label1.Name = "label1";
            this.label1.Size = new Size(180, 20);
            this.label1.Text = "Długość szyjki macicy [mm]";
            //
            // DlugoscSzyjki
            //
            this.DlugoscSzyjki.Location = new Point(200, 16);
            this.DlugoscSzyjki.Name = "DlugoscSzyjki";
            this.DlugoscSzyjki.Size = new Size(80, 20);
            this.DlugoscSzyjki.TabIndex = 0;
            //
            // PrzeplywyPlodu
            //
            this.PrzeplywyPlodu.Location = new Point(16, 52);
            this.PrzeplywyPlodu.Name = "PrzeplywyPlodu";
            this.PrzeplywyPlodu.TabIndex = 1;
            //
            // Page4
            //
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DlugoscSzyjki);
            this.Controls.Add(this.PrzeplywyPlodu);
            this.Name = "Page4";
            this.Size = new Size(648, 120);
            this.ResumeLayout(false);
        }
    }
}
