/*
 * A fixed-size dialog with a notice, a public check box that callers can read afterwards, and an
 * OK button that closes it with DialogResult.OK.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Ciaza.Ciaza11
{
    /// <summary>
    /// The notice shown when the trisomy risk assessment is switched on.
    /// </summary>
    public class AboutTri : Form
    {
        public CheckBox checkBox1;
        private Label label1;
        private Button buttonOK;

        public AboutTri()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.checkBox1 = new CheckBox();
            this.buttonOK = new Button();
            this.SuspendLayout();
            //
            // label1
            //
            this.label1.Location = new Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(376, 64);
            this.label1.Text = "Obliczone ryzyko jest oszacowaniem statystycznym, a nie rozpoznaniem. Zależy od poprawności pomiarów i danych wprowadzonych do programu.";
            //
            // checkBox1
            //
            this.checkBox1.Location = new Point(12, 84);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(240, 24);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "Nie pokazuj ponownie";
            //
            // buttonOK
            //
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Location = new Point(308, 84);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(80, 26);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            //
            // AboutTri
            //
            this.AcceptButton = this.buttonOK;
            this.ClientSize = new Size(400, 122);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutTri";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Ocena ryzyka trisomii";
            this.ResumeLayout(false);
        }
    }
}
