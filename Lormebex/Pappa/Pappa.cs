/*
 * Builds the maternal, biochemistry and pre-eclampsia inputs in code, using small helpers that
 * place a control, name it, give it the next tab index in its parent and attach a change handler.
 * Each wired event ends in RaiseChangeState, which calls the changeState delegate held in a public
 * field and blocks re-entrant calls through a flag. The form raises nothing until a caller assigns
 * changeState.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Lormebex.Common;

namespace Lormebex.Pappa
{
    /// <summary>
    /// Takes no arguments, so a listener learns only that some input changed and must read the
    /// public fields itself.
    /// </summary>
    public delegate void ChangeState();

    /// <summary>
    /// The mother's data, the first-trimester biochemistry and the pre-eclampsia markers of the
    /// 11–14 weeks exam. Every change of an input calls changeState.
    /// </summary>
    public class Pappa : UserControl
    {
        public TextBox ageMaternal;
        public NumericTextBox HeightMaternal;
        public NumericTextBox WeightMaternal;
        public ComboBox comboBoxEthnic;
        public CheckBox checkBoxSmoker;
        public CheckBox checkBoxIVF;
        public CheckBox checkBoxNulliparous;
        public CheckBox checkBoxPreviousPE;
        public NumericTextBox maternalPrevW;
        public NumericTextBox maternalPrevD;
        public NumericTextBox maternalPrevInterval;
        public CheckBox checkBoxChronicHypertension;
        public CheckBox checkBoxSystemicLupusErythematosus;
        public CheckBox checkBoxDiabetesI;
        public CheckBox checkBoxDiabetesII;
        public DateTimePicker dataBadania;
        public ComboBox comboBoxAnalizator;
        public CheckBox checkBoxPappa;
        public RadioButton radioButtonUlPappa;
        public RadioButton radioButtonMoMPappa;
        public NumericTextBox pappaUl;
        public NumericTextBox pappaMom;
        public CheckBox checkBoxhcga;
        public RadioButton radioButtonULhCG;
        public RadioButton radioButtonMoMhCG;
        public NumericTextBox hcgUl;
        public NumericTextBox hcgMom;
        public CheckBox checkBoxLR;
        public NumericTextBox lrT21;
        public NumericTextBox lrT18;
        public NumericTextBox lrT13;
        public CheckBox checkBoxPLGF;
        public NumericTextBox PLGFmom;
        public CheckBox checkBoxMAP;
        public NumericTextBox MAPraw;
        public CheckBox checkBoxuaPI;
        public NumericTextBox uAPIraw;
        /// <summary>
        /// Null until assigned from outside; while it is null, RaiseChangeState returns at once.
        /// </summary>
        public ChangeState changeState;
        /// <summary>
        /// True while changeState runs, so when the handler itself sets a box or check state, that
        /// change does not call the handler again.
        /// </summary>
        private bool zmiana;

        public Pappa()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The finally block clears the flag even if the handler throws; otherwise every later
        /// change would be ignored.
        /// </summary>
        private void RaiseChangeState(object sender, EventArgs e)
        {
            if (changeState == null || zmiana)
                return;
            zmiana = true;
            try
            {
                changeState();
            }
            finally
            {
                zmiana = false;
            }
        }

        private static Label Etykieta(Control parent, string text, int x, int y, int width)
        {
            Label label = new Label();
            // Shifted down by 3 so the label text lines up with the 20-pixel-high box placed at
            // the same y.
            label.Location = new Point(x, y + 3);
            label.Size = new Size(width, 18);
            label.Text = text;
            parent.Controls.Add(label);
            return label;
        }

        private void Pole(Control parent, Control box, string name, int x, int y, int width)
        {
            box.Location = new Point(x, y);
            box.Name = name;
            box.Size = new Size(width, 20);
            // The parent's child count before the Add, so tab order follows creation order; labels
            // are counted too, so indices skip. In groupBoxMatka the first label is child 0 and
            // ageMaternal gets 1.
            box.TabIndex = parent.Controls.Count;
            // Only numeric boxes get TextChanged; ageMaternal is a plain, read-only TextBox and
            // raises nothing, and the combo boxes and date picker are wired separately.
            if (box is NumericTextBox)
                box.TextChanged += new EventHandler(RaiseChangeState);
            parent.Controls.Add(box);
        }

        private void Pole(Control parent, CheckBox box, string name, string text, int x, int y, int width)
        {
            Pole(parent, box, name, x, y, width);
            // Overrides the 20-pixel height the base overload set, because check boxes need 22.
            box.Size = new Size(width, 22);
            box.Text = text;
            box.CheckedChanged += new EventHandler(RaiseChangeState);
        }

        /// <summary>
        /// Radios sit at y 0 inside a 22-high panel; each PAPP-A and hCG pair has its own panel, so
        /// the two pairs are separate exclusive groups.
        /// </summary>
        private void Pole(Control parent, RadioButton radio, string name, string text, int x)
        {
            Pole(parent, radio, name, x, 0, 90);
            radio.Size = new Size(90, 22);
            radio.Text = text;
            radio.CheckedChanged += new EventHandler(RaiseChangeState);
        }

        /// <summary>
        /// SelectedIndex is set to 0 before SelectedIndexChanged is attached, so the initial
        /// selection does not call changeState.
        /// </summary>
        private void InitializeComponent()
        {
            GroupBox groupBoxMatka = new GroupBox();
            GroupBox groupBoxBiochemia = new GroupBox();
            GroupBox groupBoxPE = new GroupBox();
            Panel panelPappa = new Panel();
            Panel panelhCG = new Panel();
            this.ageMaternal = new TextBox();
            this.HeightMaternal = new NumericTextBox();
            this.WeightMaternal = new NumericTextBox();
            this.comboBoxEthnic = new ComboBox();
            this.checkBoxSmoker = new CheckBox();
            this.checkBoxIVF = new CheckBox();
            this.checkBoxNulliparous = new CheckBox();
            this.checkBoxPreviousPE = new CheckBox();
            this.maternalPrevW = new NumericTextBox();
            this.maternalPrevD = new NumericTextBox();
            this.maternalPrevInterval = new NumericTextBox();
            this.checkBoxChronicHypertension = new CheckBox();
            this.checkBoxSystemicLupusErythematosus = new CheckBox();
            this.checkBoxDiabetesI = new CheckBox();
            this.checkBoxDiabetesII = new CheckBox();
            this.dataBadania = new DateTimePicker();
            this.comboBoxAnalizator = new ComboBox();
            this.checkBoxPappa = new CheckBox();
            this.radioButtonUlPappa = new RadioButton();
            this.radioButtonMoMPappa = new RadioButton();
            this.pappaUl = new NumericTextBox();
            this.pappaMom = new NumericTextBox();
            this.checkBoxhcga = new CheckBox();
            this.radioButtonULhCG = new RadioButton();
            this.radioButtonMoMhCG = new RadioButton();
            this.hcgUl = new NumericTextBox();
            this.hcgMom = new NumericTextBox();
            this.checkBoxLR = new CheckBox();
            this.lrT21 = new NumericTextBox();
            this.lrT18 = new NumericTextBox();
            this.lrT13 = new NumericTextBox();
            this.checkBoxPLGF = new CheckBox();
            this.PLGFmom = new NumericTextBox();
            this.checkBoxMAP = new CheckBox();
            this.MAPraw = new NumericTextBox();
            this.checkBoxuaPI = new CheckBox();
            this.uAPIraw = new NumericTextBox();
            this.SuspendLayout();
            //
            // groupBoxMatka
            //
            groupBoxMatka.Location = new Point(4, 4);
            groupBoxMatka.Size = new Size(516, 400);
            groupBoxMatka.Text = "Dane matki";
            Etykieta(groupBoxMatka, "Wiek matki [lata]", 12, 20, 240);
            Pole(groupBoxMatka, this.ageMaternal, "ageMaternal", 260, 20, 80);
            this.ageMaternal.ReadOnly = true;
            Etykieta(groupBoxMatka, "Wzrost [cm]", 12, 46, 240);
            Pole(groupBoxMatka, this.HeightMaternal, "HeightMaternal", 260, 46, 80);
            Etykieta(groupBoxMatka, "Masa ciała [kg]", 12, 72, 240);
            Pole(groupBoxMatka, this.WeightMaternal, "WeightMaternal", 260, 72, 80);
            Etykieta(groupBoxMatka, "Pochodzenie etniczne", 12, 98, 240);
            Pole(groupBoxMatka, this.comboBoxEthnic, "comboBoxEthnic", 260, 98, 200);
            this.comboBoxEthnic.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxEthnic.Items.AddRange(new object[] { "europejskie", "afrokaraibskie", "południowoazjatyckie", "wschodnioazjatyckie", "mieszane" });
            this.comboBoxEthnic.SelectedIndex = 0;
            this.comboBoxEthnic.SelectedIndexChanged += new EventHandler(RaiseChangeState);
            Pole(groupBoxMatka, this.checkBoxSmoker, "checkBoxSmoker", "Palenie tytoniu", 12, 126, 300);
            Pole(groupBoxMatka, this.checkBoxIVF, "checkBoxIVF", "Ciąża po zapłodnieniu in vitro", 12, 150, 300);
            Pole(groupBoxMatka, this.checkBoxNulliparous, "checkBoxNulliparous", "Nieródka", 12, 174, 300);
            Pole(groupBoxMatka, this.checkBoxPreviousPE, "checkBoxPreviousPE", "PE w poprzedniej ciąży", 12, 198, 300);
            Etykieta(groupBoxMatka, "Poprzednia ciąża trwała [tyg.] [dni]", 12, 224, 240);
            Pole(groupBoxMatka, this.maternalPrevW, "maternalPrevW", 260, 224, 50);
            Pole(groupBoxMatka, this.maternalPrevD, "maternalPrevD", 316, 224, 50);
            this.maternalPrevW.AllowFloat = this.maternalPrevD.AllowFloat = false;
            Etykieta(groupBoxMatka, "Odstęp od poprzedniego porodu [lata]", 12, 250, 240);
            Pole(groupBoxMatka, this.maternalPrevInterval, "maternalPrevInterval", 260, 250, 80);
            Pole(groupBoxMatka, this.checkBoxChronicHypertension, "checkBoxChronicHypertension", "Przewlekłe nadciśnienie tętnicze", 12, 276, 300);
            Pole(groupBoxMatka, this.checkBoxSystemicLupusErythematosus, "checkBoxSystemicLupusErythematosus", "Toczeń / zespół antyfosfolipidowy", 12, 300, 300);
            Pole(groupBoxMatka, this.checkBoxDiabetesI, "checkBoxDiabetesI", "Cukrzyca typu 1", 12, 324, 300);
            Pole(groupBoxMatka, this.checkBoxDiabetesII, "checkBoxDiabetesII", "Cukrzyca typu 2", 12, 348, 300);
            //
            // groupBoxBiochemia
            //
            groupBoxBiochemia.Location = new Point(532, 4);
            groupBoxBiochemia.Size = new Size(516, 330);
            groupBoxBiochemia.Text = "Biochemia";
            Etykieta(groupBoxBiochemia, "Data pobrania krwi", 12, 20, 160);
            Pole(groupBoxBiochemia, this.dataBadania, "dataBadania", 180, 20, 140);
            this.dataBadania.Format = DateTimePickerFormat.Short;
            this.dataBadania.ValueChanged += new EventHandler(RaiseChangeState);
            Etykieta(groupBoxBiochemia, "Analizator", 12, 46, 160);
            Pole(groupBoxBiochemia, this.comboBoxAnalizator, "comboBoxAnalizator", 180, 46, 200);
            this.comboBoxAnalizator.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxAnalizator.Items.AddRange(new object[] { "Kryptor" });
            this.comboBoxAnalizator.SelectedIndex = 0;
            this.comboBoxAnalizator.SelectedIndexChanged += new EventHandler(RaiseChangeState);
            Pole(groupBoxBiochemia, this.checkBoxPappa, "checkBoxPappa", "PAPP-A", 12, 76, 150);
            panelPappa.Location = new Point(180, 76);
            panelPappa.Size = new Size(190, 22);
            Pole(panelPappa, this.radioButtonUlPappa, "radioButtonUlPappa", "stężenie", 0);
            Pole(panelPappa, this.radioButtonMoMPappa, "radioButtonMoMPappa", "MoM", 96);
            groupBoxBiochemia.Controls.Add(panelPappa);
            Etykieta(groupBoxBiochemia, "PAPP-A [U/l]", 12, 102, 100);
            Pole(groupBoxBiochemia, this.pappaUl, "pappaUl", 112, 102, 80);
            Etykieta(groupBoxBiochemia, "PAPP-A [MoM]", 220, 102, 100);
            Pole(groupBoxBiochemia, this.pappaMom, "pappaMom", 320, 102, 80);
            Pole(groupBoxBiochemia, this.checkBoxhcga, "checkBoxhcga", "wolna β-hCG", 12, 134, 150);
            panelhCG.Location = new Point(180, 134);
            panelhCG.Size = new Size(190, 22);
            Pole(panelhCG, this.radioButtonULhCG, "radioButtonULhCG", "stężenie", 0);
            Pole(panelhCG, this.radioButtonMoMhCG, "radioButtonMoMhCG", "MoM", 96);
            groupBoxBiochemia.Controls.Add(panelhCG);
            Etykieta(groupBoxBiochemia, "β-hCG [U/l]", 12, 160, 100);
            Pole(groupBoxBiochemia, this.hcgUl, "hcgUl", 112, 160, 80);
            Etykieta(groupBoxBiochemia, "β-hCG [MoM]", 220, 160, 100);
            Pole(groupBoxBiochemia, this.hcgMom, "hcgMom", 320, 160, 80);
            Pole(groupBoxBiochemia, this.checkBoxLR, "checkBoxLR", "Ryzyko z laboratorium", 12, 192, 250);
            Etykieta(groupBoxBiochemia, "T21 1:", 12, 218, 44);
            Pole(groupBoxBiochemia, this.lrT21, "lrT21", 56, 218, 80);
            Etykieta(groupBoxBiochemia, "T18 1:", 148, 218, 44);
            Pole(groupBoxBiochemia, this.lrT18, "lrT18", 192, 218, 80);
            Etykieta(groupBoxBiochemia, "T13 1:", 284, 218, 44);
            Pole(groupBoxBiochemia, this.lrT13, "lrT13", 328, 218, 80);
            //
            // groupBoxPE
            //
            groupBoxPE.Location = new Point(532, 340);
            groupBoxPE.Size = new Size(516, 110);
            groupBoxPE.Text = "Markery preeklampsji (PE)";
            Pole(groupBoxPE, this.checkBoxPLGF, "checkBoxPLGF", "PlGF", 12, 20, 100);
            Etykieta(groupBoxPE, "PlGF [MoM]", 180, 20, 100);
            Pole(groupBoxPE, this.PLGFmom, "PLGFmom", 290, 20, 80);
            Pole(groupBoxPE, this.checkBoxMAP, "checkBoxMAP", "MAP", 12, 48, 100);
            Etykieta(groupBoxPE, "MAP [MoM]", 180, 48, 100);
            Pole(groupBoxPE, this.MAPraw, "MAPraw", 290, 48, 80);
            Pole(groupBoxPE, this.checkBoxuaPI, "checkBoxuaPI", "UtA-PI", 12, 76, 100);
            Etykieta(groupBoxPE, "UtA-PI [MoM]", 180, 76, 100);
            Pole(groupBoxPE, this.uAPIraw, "uAPIraw", 290, 76, 80);
            //
            // Pappa
            //
            this.Controls.Add(groupBoxMatka);
            this.Controls.Add(groupBoxBiochemia);
            this.Controls.Add(groupBoxPE);
            this.Name = "Pappa";
            this.Size = new Size(1056, 615);
            this.ResumeLayout(false);
        }
    }
}
