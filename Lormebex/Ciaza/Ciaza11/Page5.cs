/*
 * Holds the tricuspid valve checkbox and a two-choice group for it, under an embryo selector whose
 * AllowAddRemove is false, so items can be browsed but not added or removed here.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Ciaza.Ciaza11
{
    /// <summary>
    /// "Ocena serca": the tricuspid valve of the embryo shown.
    /// </summary>
    public class Page5 : UserControl
    {
        public ItemSelector Zarodek2Selector;
        public CheckBox checkBoxZastawkaTrojdzielna;
        public GroupBox groupBoxZastawka;
        public RadioButton radioZastawkaTrojOK;
        public RadioButton radioZastawkaTrojNieprawidlowa;
        private bool ciazaMnoga;

        public Page5()
        {
            InitializeComponent();
        }

        public bool CiazaMnoga
        {
            get { return ciazaMnoga; }
            set
            {
                ciazaMnoga = value;
                // Shown and enabled only for a multiple pregnancy.
                Zarodek2Selector.Visible = Zarodek2Selector.Enabled = value;
            }
        }

        private void InitializeComponent()
        {
            this.Zarodek2Selector = new ItemSelector();
            this.checkBoxZastawkaTrojdzielna = new CheckBox();
            this.groupBoxZastawka = new GroupBox();
            this.radioZastawkaTrojOK = new RadioButton();
            this.radioZastawkaTrojNieprawidlowa = new RadioButton();
            this.groupBoxZastawka.SuspendLayout();
            this.SuspendLayout();
            //
            // Zarodek2Selector
            //
            this.Zarodek2Selector.AllowAddRemove = false;
            this.Zarodek2Selector.Location = new Point(16, 8);
            this.Zarodek2Selector.Name = "Zarodek2Selector";
            this.Zarodek2Selector.SelectorText = "Zarodek";
            this.Zarodek2Selector.TabIndex = 0;
            //
            // checkBoxZastawkaTrojdzielna
            //
            this.checkBoxZastawkaTrojdzielna.Location = new Point(16, 52);
            this.checkBoxZastawkaTrojdzielna.Name = "checkBoxZastawkaTrojdzielna";
            this.checkBoxZastawkaTrojdzielna.Size = new Size(180, 24);
            this.checkBoxZastawkaTrojdzielna.TabIndex = 1;
            this.checkBoxZastawkaTrojdzielna.Text = "Zastawka trójdzielna";
            //
            // radioZastawkaTrojOK
            //
            this.radioZastawkaTrojOK.Location = new Point(12, 16);
            this.radioZastawkaTrojOK.Name = "radioZastawkaTrojOK";
            this.radioZastawkaTrojOK.Size = new Size(110, 22);
            this.radioZastawkaTrojOK.TabIndex = 0;
            this.radioZastawkaTrojOK.Text = "prawidłowa";
            //
            // radioZastawkaTrojNieprawidlowa
            //
            this.radioZastawkaTrojNieprawidlowa.Location = new Point(128, 16);
            this.radioZastawkaTrojNieprawidlowa.Name = "radioZastawkaTrojNieprawidlowa";
            this.radioZastawkaTrojNieprawidlowa.Size = new Size(120, 22);
            this.radioZastawkaTrojNieprawidlowa.TabIndex = 1;
            this.radioZastawkaTrojNieprawidlowa.Text = "nieprawidłowa";
            //
            // groupBoxZastawka
            //
            this.groupBoxZastawka.Controls.Add(this.radioZastawkaTrojOK);
            this.groupBoxZastawka.Controls.Add(this.radioZastawkaTrojNieprawidlowa);
            this.groupBoxZastawka.Location = new Point(200, 42);
            this.groupBoxZastawka.Name = "groupBoxZastawka";
            this.groupBoxZastawka.Size = new Size(260, 44);
            this.groupBoxZastawka.TabIndex = 2;
            this.groupBoxZastawka.TabStop = false;
            //
            // Page5
            //
            this.Controls.Add(this.Zarodek2Selector);
            this.Controls.Add(this.checkBoxZastawkaTrojdzielna);
            this.Controls.Add(this.groupBoxZastawka);
            this.Name = "Page5";
            this.Size = new Size(648, 100);
            this.groupBoxZastawka.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
