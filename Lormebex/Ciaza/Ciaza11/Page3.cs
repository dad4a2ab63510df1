/*
 * Builds the embryo assessment tab from measurement boxes, two-choice group boxes for the nasal
 * bone, the ductus venosus flow and chorionicity, and the embryo and chorion selectors. Typing
 * into CRL recomputes an age in days from it. CiazaMnoga shows or hides both selectors together.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Lormebex.Common;

namespace Lormebex.Ciaza.Ciaza11
{
    /// <summary>
    /// "Ocena zarodka": the measurements of the embryo shown, the due date by CRL, and the
    /// chorions.
    /// </summary>
    public class Page3 : UserControl
    {
        public ItemSelector ZarodekSelector;
        public NumericTextBox CRL;
        public NumericTextBox NT;
        public NumericTextBox ASP;
        public NumericTextBox DVPIV;
        public TextBox TerminCRL;
        public Panel CRLPanel;
        public CheckBox checkBox18;
        public CheckBox checkBox20;
        public CheckBox checkBox22;
        public CheckBox checkBox23;
        public CheckBox checkBox24;
        public CheckBox KoszNosowaCheck;
        public GroupBox groupBoxKoscNosowa;
        public RadioButton radioButton3;
        public RadioButton radioButton4;
        public CheckBox checkBoxPZyla;
        public GroupBox groupBoxDV;
        public RadioButton radioButton5;
        public RadioButton radioButton6;
        public GroupBox groupBoxKosmowkowosc;
        public RadioButton radioButton9;
        public RadioButton radioButton10;
        public ItemSelector KosmowkaSelector;
        public Kosmowka Kosmowka;
        private bool ciazaMnoga;

        public Page3()
        {
            InitializeComponent();
        }

        public bool CiazaMnoga
        {
            get { return ciazaMnoga; }
            set
            {
                ciazaMnoga = value;
                // Visible and Enabled move together, so with a single pregnancy neither selector
                // can be reached.
                ZarodekSelector.Visible = ZarodekSelector.Enabled = value;
                KosmowkaSelector.Visible = KosmowkaSelector.Enabled = value;
            }
        }

        /// <summary>
        /// The gestational age in days by CRL [mm] (Robinson &amp; Fleming, Br J Obstet Gynaecol
        /// 1975;82:702–710), kept in the "CRL" box's Tag for the due date.
        /// </summary>
        public void CRL_TextChanged(object sender, EventArgs e)
        {
            double crl = CRL.DoubleValue;
            // Example: CRL 45 mm gives 8.052 × 6.708 + 23.73 = 77.74, stored as 78; a value of 0
            // or less stores 0.
            checkBox18.Tag = crl > 0 ? (int)Math.Round(8.052 * Math.Sqrt(crl) + 23.73) : 0;
        }

        public void BPD_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds an unnamed label shifted 2 px down, so its text lines up with a 20 px input
        /// placed at the same y.
        /// </summary>
        private static Label Etykieta(string text, int x, int y, int width)
        {
            Label label = new Label();
            label.Location = new Point(x, y + 2);
            label.Size = new Size(width, 20);
            label.Text = text;
            return label;
        }

        /// <summary>
        /// Places a radio button at y = 16 inside its group box; callers pass x values of 12 and
        /// 148 for a two-choice row, with tab indexes 0 and 1.
        /// </summary>
        private static void Radio(RadioButton radio, string name, string text, int x, int tabIndex)
        {
            radio.Location = new Point(x, 16);
            radio.Name = name;
            radio.Size = new Size(130, 22);
            radio.TabIndex = tabIndex;
            radio.Text = text;
        }

        private void InitializeComponent()
        {
            this.ZarodekSelector = new ItemSelector();
            this.CRL = new NumericTextBox();
            this.NT = new NumericTextBox();
            this.ASP = new NumericTextBox();
            this.DVPIV = new NumericTextBox();
            this.TerminCRL = new TextBox();
            this.CRLPanel = new Panel();
            this.checkBox18 = new CheckBox();
            this.checkBox20 = new CheckBox();
            this.checkBox22 = new CheckBox();
            this.checkBox23 = new CheckBox();
            this.checkBox24 = new CheckBox();
            this.KoszNosowaCheck = new CheckBox();
            this.groupBoxKoscNosowa = new GroupBox();
            this.radioButton3 = new RadioButton();
            this.radioButton4 = new RadioButton();
            this.checkBoxPZyla = new CheckBox();
            this.groupBoxDV = new GroupBox();
            this.radioButton5 = new RadioButton();
            this.radioButton6 = new RadioButton();
            this.groupBoxKosmowkowosc = new GroupBox();
            this.radioButton9 = new RadioButton();
            this.radioButton10 = new RadioButton();
            this.KosmowkaSelector = new ItemSelector();
            this.Kosmowka = new Kosmowka();
            this.CRLPanel.SuspendLayout();
            this.groupBoxKoscNosowa.SuspendLayout();
            this.groupBoxDV.SuspendLayout();
            this.groupBoxKosmowkowosc.SuspendLayout();
            this.SuspendLayout();
            //
            // ZarodekSelector
            //
            this.ZarodekSelector.AllowAddRemove = true;
            this.ZarodekSelector.Location = new Point(16, 8);
            this.ZarodekSelector.Name = "ZarodekSelector";
            this.ZarodekSelector.SelectorText = "Zarodek";
            this.ZarodekSelector.TabIndex = 0;
            //
            // CRL, NT, ASP
            //
            this.CRL.Location = new Point(200, 42);
            this.CRL.Name = "CRL";
            this.CRL.Size = new Size(80, 20);
            this.CRL.TabIndex = 1;
            this.CRL.TextChanged += new EventHandler(this.CRL_TextChanged);
            this.NT.Location = new Point(200, 68);
            this.NT.Name = "NT";
            this.NT.Size = new Size(80, 20);
            this.NT.TabIndex = 2;
            this.ASP.Location = new Point(200, 94);
            this.ASP.Name = "ASP";
            this.ASP.Size = new Size(80, 20);
            this.ASP.TabIndex = 3;
            //
            // CRLPanel
            //
            this.checkBox18.Checked = true;
            this.checkBox18.Location = new Point(0, 0);
            this.checkBox18.Name = "checkBox18";
            this.checkBox18.Size = new Size(60, 22);
            this.checkBox18.TabIndex = 0;
            this.checkBox18.Text = "CRL";
            this.checkBox20.Name = "checkBox20";
            this.checkBox20.TabIndex = 1;
            this.checkBox20.Visible = false;
            this.checkBox22.Name = "checkBox22";
            this.checkBox22.TabIndex = 2;
            this.checkBox22.Visible = false;
            this.checkBox23.Name = "checkBox23";
            this.checkBox23.TabIndex = 3;
            this.checkBox23.Visible = false;
            this.checkBox24.Name = "checkBox24";
            this.checkBox24.TabIndex = 4;
            this.checkBox24.Visible = false;
            this.CRLPanel.Controls.AddRange(new Control[] { this.checkBox18, this.checkBox20, this.checkBox22, this.checkBox23, this.checkBox24 });
            this.CRLPanel.Location = new Point(300, 40);
            this.CRLPanel.Name = "CRLPanel";
            this.CRLPanel.Size = new Size(70, 24);
            this.CRLPanel.TabIndex = 4;
            //
            // TerminCRL
            //
            this.TerminCRL.Location = new Point(530, 68);
            this.TerminCRL.Name = "TerminCRL";
            this.TerminCRL.ReadOnly = true;
            this.TerminCRL.Size = new Size(100, 20);
            this.TerminCRL.TabIndex = 5;
            //
            // KoszNosowaCheck, groupBoxKoscNosowa
            //
            this.KoszNosowaCheck.Location = new Point(16, 136);
            this.KoszNosowaCheck.Name = "KoszNosowaCheck";
            this.KoszNosowaCheck.Size = new Size(170, 24);
            this.KoszNosowaCheck.TabIndex = 6;
            this.KoszNosowaCheck.Text = "Kość nosowa";
            Radio(this.radioButton3, "radioButton3", "niewidoczna", 12, 0);
            Radio(this.radioButton4, "radioButton4", "widoczna", 148, 1);
            this.groupBoxKoscNosowa.Controls.Add(this.radioButton3);
            this.groupBoxKoscNosowa.Controls.Add(this.radioButton4);
            this.groupBoxKoscNosowa.Location = new Point(200, 124);
            this.groupBoxKoscNosowa.Name = "groupBoxKoscNosowa";
            this.groupBoxKoscNosowa.Size = new Size(290, 44);
            this.groupBoxKoscNosowa.TabIndex = 7;
            this.groupBoxKoscNosowa.TabStop = false;
            //
            // checkBoxPZyla, groupBoxDV, DVPIV
            //
            this.checkBoxPZyla.Location = new Point(16, 186);
            this.checkBoxPZyla.Name = "checkBoxPZyla";
            this.checkBoxPZyla.Size = new Size(180, 36);
            this.checkBoxPZyla.TabIndex = 8;
            this.checkBoxPZyla.Text = "Przepływ w przewodzie żylnym";
            Radio(this.radioButton5, "radioButton5", "prawidłowy", 12, 0);
            Radio(this.radioButton6, "radioButton6", "nieprawidłowy", 148, 1);
            this.groupBoxDV.Controls.Add(this.radioButton5);
            this.groupBoxDV.Controls.Add(this.radioButton6);
            this.groupBoxDV.Location = new Point(200, 178);
            this.groupBoxDV.Name = "groupBoxDV";
            this.groupBoxDV.Size = new Size(290, 44);
            this.groupBoxDV.TabIndex = 9;
            this.groupBoxDV.TabStop = false;
            this.DVPIV.Location = new Point(200, 232);
            this.DVPIV.Name = "DVPIV";
            this.DVPIV.Size = new Size(80, 20);
            this.DVPIV.TabIndex = 10;
            //
            // groupBoxKosmowkowosc
            //
            Radio(this.radioButton9, "radioButton9", "jednokosmówkowa", 12, 0);
            Radio(this.radioButton10, "radioButton10", "dwukosmówkowa", 148, 1);
            this.groupBoxKosmowkowosc.Controls.Add(this.radioButton9);
            this.groupBoxKosmowkowosc.Controls.Add(this.radioButton10);
            this.groupBoxKosmowkowosc.Location = new Point(16, 264);
            this.groupBoxKosmowkowosc.Name = "groupBoxKosmowkowosc";
            this.groupBoxKosmowkowosc.Size = new Size(290, 44);
            this.groupBoxKosmowkowosc.TabIndex = 11;
            this.groupBoxKosmowkowosc.TabStop = false;
            this.groupBoxKosmowkowosc.Text = "Kosmówkowość";
            //
            // KosmowkaSelector, Kosmowka
            //
            this.KosmowkaSelector.Location = new Point(16, 320);
            this.KosmowkaSelector.Name = "KosmowkaSelector";
            this.KosmowkaSelector.SelectorText = "Kosmówka";
            this.KosmowkaSelector.TabIndex = 12;
            this.Kosmowka.Location = new Point(16, 350);
            this.Kosmowka.Name = "Kosmowka";
            this.Kosmowka.Size = new Size(240, 10);
            //
            // Page3
            //
            this.Controls.Add(this.ZarodekSelector);
            this.Controls.Add(Etykieta("CRL [mm]", 16, 42, 180));
            this.Controls.Add(this.CRL);
            this.Controls.Add(Etykieta("NT [mm]", 16, 68, 180));
            this.Controls.Add(this.NT);
            this.Controls.Add(Etykieta("Akcja serca płodu [/min]", 16, 94, 180));
            this.Controls.Add(this.ASP);
            this.Controls.Add(this.CRLPanel);
            this.Controls.Add(Etykieta("Termin porodu wg CRL", 380, 68, 148));
            this.Controls.Add(this.TerminCRL);
            this.Controls.Add(this.KoszNosowaCheck);
            this.Controls.Add(this.groupBoxKoscNosowa);
            this.Controls.Add(this.checkBoxPZyla);
            this.Controls.Add(this.groupBoxDV);
            this.Controls.Add(Etykieta("PI przewodu żylnego", 16, 232, 180));
            this.Controls.Add(this.DVPIV);
            this.Controls.Add(this.groupBoxKosmowkowosc);
            this.Controls.Add(this.KosmowkaSelector);
            this.Controls.Add(this.Kosmowka);
            this.Name = "Page3";
            this.Size = new Size(648, 370);
            this.CRLPanel.ResumeLayout(false);
            this.groupBoxKoscNosowa.ResumeLayout(false);
            this.groupBoxDV.ResumeLayout(false);
            this.groupBoxKosmowkowosc.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
