/*
 * Builds the fixed top of an exam page in code: the company-data box, then two 300-wide groups
 * side by side for date and device, then the options group.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Common
{
    /// <summary>
    /// The shared "Dane badania" page: company data, exam date, device and the exam options group.
    /// Subclasses place their own controls from y = 384 down, and touch the controls below from
    /// their own InitializeComponent, so the constructor builds all of them first. No RadioButton
    /// or CheckBox is a direct child: subclasses read their own radios from the whole page.
    /// </summary>
    public class Page1 : UserControl
    {
        public TextBox DaneFirmy;
        public GroupBox OpisGroup;
        public OpisBadania Opis;
        public GroupBox AparatGroup;
        public TextBox Aparat;
        /// <summary>
        /// Starts hidden and empty; it ends at y = 368 (208 + 160), inside the 384 height.
        /// </summary>
        public GroupBox groupBoxOpcjeBadania;

        public Page1()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Label label = new Label();
            this.DaneFirmy = new TextBox();
            this.OpisGroup = new GroupBox();
            this.Opis = new OpisBadania();
            this.AparatGroup = new GroupBox();
            this.Aparat = new TextBox();
            this.groupBoxOpcjeBadania = new GroupBox();
            this.OpisGroup.SuspendLayout();
            this.AparatGroup.SuspendLayout();
            this.SuspendLayout();
            //
            // label
            //
            label.Location = new Point(16, 8);
            label.Size = new Size(200, 20);
            label.Text = "Dane firmy";
            label.TextAlign = ContentAlignment.MiddleLeft;
            //
            // DaneFirmy
            //
            this.DaneFirmy.Location = new Point(16, 28);
            this.DaneFirmy.Multiline = true;
            this.DaneFirmy.Name = "DaneFirmy";
            this.DaneFirmy.ScrollBars = ScrollBars.Vertical;
            this.DaneFirmy.Size = new Size(616, 88);
            this.DaneFirmy.TabIndex = 0;
            //
            // OpisGroup
            //
            this.OpisGroup.Controls.Add(this.Opis);
            this.OpisGroup.Location = new Point(16, 128);
            this.OpisGroup.Name = "OpisGroup";
            this.OpisGroup.Size = new Size(300, 64);
            this.OpisGroup.TabIndex = 1;
            this.OpisGroup.TabStop = false;
            this.OpisGroup.Text = "Dane badania";
            //
            // Opis
            //
            this.Opis.Location = new Point(12, 28);
            this.Opis.Name = "Opis";
            this.Opis.TabIndex = 0;
            //
            // AparatGroup
            //
            this.AparatGroup.Controls.Add(this.Aparat);
            this.AparatGroup.Location = new Point(332, 128);
            this.AparatGroup.Name = "AparatGroup";
            this.AparatGroup.Size = new Size(300, 64);
            this.AparatGroup.TabIndex = 2;
            this.AparatGroup.TabStop = false;
            this.AparatGroup.Text = "Aparat";
            //
            // Aparat
            //
            this.Aparat.Location = new Point(12, 28);
            this.Aparat.Name = "Aparat";
            this.Aparat.Size = new Size(276, 20);
            this.Aparat.TabIndex = 0;
            //
            // groupBoxOpcjeBadania
            //
            this.groupBoxOpcjeBadania.Location = new Point(16, 208);
            this.groupBoxOpcjeBadania.Name = "groupBoxOpcjeBadania";
            this.groupBoxOpcjeBadania.Size = new Size(616, 160);
            this.groupBoxOpcjeBadania.TabIndex = 3;
            this.groupBoxOpcjeBadania.TabStop = false;
            this.groupBoxOpcjeBadania.Text = "Opcje badania";
            this.groupBoxOpcjeBadania.Visible = false;
            //
            // Page1
            //
            this.Controls.Add(this.groupBoxOpcjeBadania);
            this.Controls.Add(this.AparatGroup);
            this.Controls.Add(this.OpisGroup);
            this.Controls.Add(this.DaneFirmy);
            this.Controls.Add(label);
            this.Name = "Page1";
            this.Size = new Size(648, 384);
            this.OpisGroup.ResumeLayout(false);
            this.AparatGroup.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
