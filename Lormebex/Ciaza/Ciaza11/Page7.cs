/*
 * Builds a trisomy risk page: a Pappa panel and a group of marker checkboxes, likelihood-ratio
 * fields and risk fields, all disabled until the top checkbox is ticked. Every marker, history and
 * LR checkbox change leads to recalcTrisomia, and so does any change the Pappa panel reports
 * through its changeState delegate. recalcTrisomia hands the work to the enclosing
 * Ciaza11Control's calcTrisomiaButton. This class never writes the read-only text boxes or sets
 * the LR checkboxes; it only lays them out and forwards events.
 */
using Lormebex;
using Lormebex.Common;
using Lormebex.Pappa;
using Lormebex.Wykresy;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Ciaza.Ciaza11
{
    public class Page7 : UserControl
    {
        public NTWykres WykresNT;
        public RiskWykres WykresRisk;
        public FHRWykres WykresFHR;
        public CheckBox CheckBoxRyzykoTrisomi;
        public GroupBox GroupTrisomia;
        public ItemSelector ZarodekSelector;
        private Label label8;
        public Pappa.Pappa pappa1;
        public GroupBox groupBoxSmallMarkers;
        public CheckBox checkBox4;
        public CheckBox checkBox3;
        public CheckBox checkBox2;
        public CheckBox checkBox1;
        public TextBox TrisomyLR_NT21;
        public TextBox TrisomyLR_DV21;
        public TextBox TrisomyLR_Biochemia21;
        public TextBox TrisomyLR_FHR21;
        public TextBox TrisomyLR_NB21;
        public TextBox TrisomyRiskSumT21;
        public TextBox TrisomyRiskMaT21;
        public TextBox TrisomyLR_TR21;
        public TextBox TrisomyLR_Minor21;
        public TextBox TrisomyRiskSumT13;
        public TextBox TrisomyRiskSumT18;
        public TextBox TrisomyRiskMaT13;
        public TextBox TrisomyRiskMaT18;
        private Label label15;
        private Label label14;
        private Label label13;
        public CheckBox checkBox11;
        public CheckBox checkBox10;
        public CheckBox checkBox9;
        public CheckBox checkBox8;
        public CheckBox checkBox7;
        public CheckBox checkBox6;
        public Panel panelRyzyko;
        private Label label1;
        private Label label4;
        /// <summary>
        /// The LR checkboxes inside have AutoCheck off, so a click does not toggle them. Only code
        /// that sets Checked changes them, and that still raises CheckedChanged and a
        /// recalculation.
        /// </summary>
        public GroupBox groupBoxLR;
        public CheckBox checkBox_NB;
        public CheckBox checkBox_NT;
        public CheckBox checkBox_DV;
        public CheckBox checkBox_Biochemia;
        public CheckBox checkBox_FHR;
        public CheckBox checkBox_TR;
        public CheckBox checkBox_Minor;
        public CheckBox chWywiadT13;
        public CheckBox chWywiadT18;
        public CheckBox chWywiadT21;
        public GroupBox groupBoxWywiadTrisomia;
        public TextBox TrisomyLR_NB13;
        public TextBox TrisomyLR_NB18;
        public TextBox TrisomyLR_TR13;
        public TextBox TrisomyLR_TR18;
        public TextBox TrisomyLR_FHR13;
        public TextBox TrisomyLR_FHR18;
        public TextBox TrisomyLR_Biochemia13;
        public TextBox TrisomyLR_Biochemia18;
        public TextBox TrisomyLR_DV13;
        public TextBox TrisomyLR_DV18;
        public TextBox TrisomyLR_NT13;
        public TextBox TrisomyLR_NT18;
        public ToolTip toolTip1;
        private Label label2;
        private Label label3;
        private Label label5;
        public GroupBox groupBox1;
        public CheckBox checkBox_HPE;
        public CheckBox checkBox_DH;
        public CheckBox checkBox_Megacystis;
        public CheckBox checkBox_AVSD;
        public CheckBox checkBox_Exomphalos;
        public CheckBox checkBox_Major;
        public TextBox TrisomyLR_Major21;
        public TextBox TrisomyLR_Major13;
        public TextBox TrisomyLR_Major18;
        private Label label7;
        private Label label6;
        public CheckBox checkBox5;
        public TextBox PERiskMa;
        public CheckBox checkBox12;
        public TextBox PERiskMaSum;
        private Label label9;
        private IContainer components;
        /// <summary>
        /// Backing field for CiazaMnoga; false until the property is set.
        /// </summary>
        private bool ciazaMnoga;

        public Page7()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Handlers are attached only after each checkbox's initial Checked and CheckState are set,
        /// so building the page fires no recalculation while it has no Ciaza11Control parent yet.
        /// The marker boxes use ThreeState and start Indeterminate, a third state besides checked
        /// and unchecked.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Page7));
            CheckBoxRyzykoTrisomi = new CheckBox();
            GroupTrisomia = new GroupBox();
            groupBox1 = new GroupBox();
            checkBox_HPE = new CheckBox();
            checkBox_DH = new CheckBox();
            checkBox_Megacystis = new CheckBox();
            checkBox_AVSD = new CheckBox();
            checkBox_Exomphalos = new CheckBox();
            groupBoxWywiadTrisomia = new GroupBox();
            chWywiadT21 = new CheckBox();
            chWywiadT13 = new CheckBox();
            chWywiadT18 = new CheckBox();
            groupBoxLR = new GroupBox();
            label7 = new Label();
            TrisomyLR_Major13 = new TextBox();
            TrisomyLR_Major18 = new TextBox();
            checkBox_Major = new CheckBox();
            TrisomyLR_Major21 = new TextBox();
            checkBox_Minor = new CheckBox();
            checkBox_TR = new CheckBox();
            checkBox_DV = new CheckBox();
            checkBox_Biochemia = new CheckBox();
            checkBox_FHR = new CheckBox();
            checkBox_NT = new CheckBox();
            checkBox_NB = new CheckBox();
            TrisomyLR_NB13 = new TextBox();
            TrisomyLR_NB18 = new TextBox();
            TrisomyLR_NB21 = new TextBox();
            TrisomyLR_TR13 = new TextBox();
            TrisomyLR_TR18 = new TextBox();
            label2 = new Label();
            TrisomyLR_TR21 = new TextBox();
            label3 = new Label();
            label5 = new Label();
            TrisomyLR_FHR13 = new TextBox();
            TrisomyLR_FHR18 = new TextBox();
            TrisomyLR_FHR21 = new TextBox();
            TrisomyLR_Biochemia13 = new TextBox();
            TrisomyLR_Biochemia18 = new TextBox();
            TrisomyLR_Biochemia21 = new TextBox();
            TrisomyLR_DV13 = new TextBox();
            TrisomyLR_DV18 = new TextBox();
            TrisomyLR_DV21 = new TextBox();
            TrisomyLR_NT13 = new TextBox();
            TrisomyLR_NT18 = new TextBox();
            TrisomyLR_NT21 = new TextBox();
            TrisomyLR_Minor21 = new TextBox();
            panelRyzyko = new Panel();
            label6 = new Label();
            label1 = new Label();
            label4 = new Label();
            TrisomyRiskMaT21 = new TextBox();
            TrisomyRiskMaT18 = new TextBox();
            checkBox11 = new CheckBox();
            TrisomyRiskMaT13 = new TextBox();
            checkBox10 = new CheckBox();
            TrisomyRiskSumT21 = new TextBox();
            checkBox9 = new CheckBox();
            TrisomyRiskSumT18 = new TextBox();
            checkBox8 = new CheckBox();
            TrisomyRiskSumT13 = new TextBox();
            checkBox7 = new CheckBox();
            label13 = new Label();
            checkBox6 = new CheckBox();
            label14 = new Label();
            label15 = new Label();
            groupBoxSmallMarkers = new GroupBox();
            checkBox4 = new CheckBox();
            checkBox3 = new CheckBox();
            checkBox2 = new CheckBox();
            checkBox1 = new CheckBox();
            ZarodekSelector = new ItemSelector();
            label8 = new Label();
            toolTip1 = new ToolTip(components);
            pappa1 = new Lormebex.Pappa.Pappa();
            checkBox5 = new CheckBox();
            PERiskMa = new TextBox();
            checkBox12 = new CheckBox();
            PERiskMaSum = new TextBox();
            label9 = new Label();
            GroupTrisomia.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBoxWywiadTrisomia.SuspendLayout();
            groupBoxLR.SuspendLayout();
            panelRyzyko.SuspendLayout();
            groupBoxSmallMarkers.SuspendLayout();
            SuspendLayout();
            // 
            // CheckBoxRyzykoTrisomi
            // 
            CheckBoxRyzykoTrisomi.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
            CheckBoxRyzykoTrisomi.ForeColor = Color.Green;
            CheckBoxRyzykoTrisomi.Location = new Point(20, 2);
            CheckBoxRyzykoTrisomi.Name = "CheckBoxRyzykoTrisomi";
            CheckBoxRyzykoTrisomi.Size = new Size(287, 24);
            CheckBoxRyzykoTrisomi.TabIndex = 0;
            CheckBoxRyzykoTrisomi.Text = "Ocena ryzyka Trisomii (w momencie porodu)";
            CheckBoxRyzykoTrisomi.CheckedChanged += new EventHandler(CheckBoxRyzykoTrisomi_CheckedChanged);
            // 
            // GroupTrisomia
            // 
            GroupTrisomia.Controls.Add(groupBox1);
            GroupTrisomia.Controls.Add(groupBoxWywiadTrisomia);
            GroupTrisomia.Controls.Add(groupBoxLR);
            GroupTrisomia.Controls.Add(panelRyzyko);
            GroupTrisomia.Controls.Add(groupBoxSmallMarkers);
            GroupTrisomia.Controls.Add(ZarodekSelector);
            GroupTrisomia.Enabled = false;
            GroupTrisomia.FlatStyle = FlatStyle.System;
            GroupTrisomia.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
            GroupTrisomia.ForeColor = SystemColors.ActiveCaption;
            GroupTrisomia.Location = new Point(24, 653);
            GroupTrisomia.Name = "GroupTrisomia";
            GroupTrisomia.Size = new Size(1051, 506);
            GroupTrisomia.TabIndex = 2;
            GroupTrisomia.TabStop = false;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(checkBox_HPE);
            groupBox1.Controls.Add(checkBox_DH);
            groupBox1.Controls.Add(checkBox_Megacystis);
            groupBox1.Controls.Add(checkBox_AVSD);
            groupBox1.Controls.Add(checkBox_Exomphalos);
            groupBox1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            groupBox1.Location = new Point(14, 150);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(926, 89);
            groupBox1.TabIndex = 4;
            groupBox1.TabStop = false;
            groupBox1.Text = "Duże markery";
            // 
            // checkBox_HPE
            // 
            checkBox_HPE.Checked = true;
            checkBox_HPE.CheckState = CheckState.Indeterminate;
            checkBox_HPE.FlatStyle = FlatStyle.System;
            checkBox_HPE.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox_HPE.ForeColor = Color.Navy;
            checkBox_HPE.Location = new Point(291, 58);
            checkBox_HPE.Name = "checkBox_HPE";
            checkBox_HPE.Size = new Size(162, 16);
            checkBox_HPE.TabIndex = 4;
            checkBox_HPE.Text = "holoprosencefalia (HPE)";
            checkBox_HPE.ThreeState = true;
            checkBox_HPE.CheckStateChanged += new EventHandler(checkBox_Exomphalos_CheckedChanged);
            // 
            // checkBox_DH
            // 
            checkBox_DH.Checked = true;
            checkBox_DH.CheckState = CheckState.Indeterminate;
            checkBox_DH.FlatStyle = FlatStyle.System;
            checkBox_DH.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox_DH.ForeColor = Color.Navy;
            checkBox_DH.Location = new Point(13, 58);
            checkBox_DH.Name = "checkBox_DH";
            checkBox_DH.Size = new Size(162, 16);
            checkBox_DH.TabIndex = 3;
            checkBox_DH.Text = "przepuklina przeponowa (DH)";
            checkBox_DH.ThreeState = true;
            checkBox_DH.CheckStateChanged += new EventHandler(checkBox_NB_CheckedChanged);
            // 
            // checkBox_Megacystis
            // 
            checkBox_Megacystis.Checked = true;
            checkBox_Megacystis.CheckState = CheckState.Indeterminate;
            checkBox_Megacystis.FlatStyle = FlatStyle.System;
            checkBox_Megacystis.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox_Megacystis.ForeColor = Color.Navy;
            checkBox_Megacystis.Location = new Point(595, 26);
            checkBox_Megacystis.Name = "checkBox_Megacystis";
            checkBox_Megacystis.Size = new Size(226, 15);
            checkBox_Megacystis.TabIndex = 2;
            checkBox_Megacystis.Text = "pęcherz moczowy olbrzymi (Megacystis)";
            checkBox_Megacystis.ThreeState = true;
            checkBox_Megacystis.CheckStateChanged += new EventHandler(checkBox_Exomphalos_CheckedChanged);
            // 
            // checkBox_AVSD
            // 
            checkBox_AVSD.Checked = true;
            checkBox_AVSD.CheckState = CheckState.Indeterminate;
            checkBox_AVSD.FlatStyle = FlatStyle.System;
            checkBox_AVSD.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox_AVSD.ForeColor = Color.Navy;
            checkBox_AVSD.Location = new Point(291, 26);
            checkBox_AVSD.Name = "checkBox_AVSD";
            checkBox_AVSD.Size = new Size(266, 15);
            checkBox_AVSD.TabIndex = 1;
            checkBox_AVSD.Text = "wspólny kanał przedionkowo-komorowy (AVSD)";
            checkBox_AVSD.ThreeState = true;
            checkBox_AVSD.CheckStateChanged += new EventHandler(checkBox_Exomphalos_CheckedChanged);
            // 
            // checkBox_Exomphalos
            // 
            checkBox_Exomphalos.Checked = true;
            checkBox_Exomphalos.CheckState = CheckState.Indeterminate;
            checkBox_Exomphalos.FlatStyle = FlatStyle.System;
            checkBox_Exomphalos.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox_Exomphalos.ForeColor = Color.Navy;
            checkBox_Exomphalos.Location = new Point(12, 24);
            checkBox_Exomphalos.Name = "checkBox_Exomphalos";
            checkBox_Exomphalos.Size = new Size(273, 17);
            checkBox_Exomphalos.TabIndex = 0;
            checkBox_Exomphalos.Text = "przepuklina przedniej ściany brzucha (Exomphalos)";
            checkBox_Exomphalos.ThreeState = true;
            checkBox_Exomphalos.CheckStateChanged += new EventHandler(checkBox_Exomphalos_CheckedChanged);
            // 
            // groupBoxWywiadTrisomia
            // 
            groupBoxWywiadTrisomia.Controls.Add(chWywiadT21);
            groupBoxWywiadTrisomia.Controls.Add(chWywiadT13);
            groupBoxWywiadTrisomia.Controls.Add(chWywiadT18);
            groupBoxWywiadTrisomia.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
            groupBoxWywiadTrisomia.Location = new Point(12, 19);
            groupBoxWywiadTrisomia.Name = "groupBoxWywiadTrisomia";
            groupBoxWywiadTrisomia.Size = new Size(325, 44);
            groupBoxWywiadTrisomia.TabIndex = 1;
            groupBoxWywiadTrisomia.TabStop = false;
            groupBoxWywiadTrisomia.Text = "Trisomie w wywiadzie";
            // 
            // chWywiadT21
            // 
            chWywiadT21.AutoSize = true;
            chWywiadT21.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            chWywiadT21.ForeColor = SystemColors.ControlText;
            chWywiadT21.Location = new Point(15, 19);
            chWywiadT21.Name = "chWywiadT21";
            chWywiadT21.Size = new Size(80, 17);
            chWywiadT21.TabIndex = 0;
            chWywiadT21.Text = "Trisomia 21";
            chWywiadT21.UseVisualStyleBackColor = true;
            chWywiadT21.CheckedChanged += new EventHandler(checkBox1_CheckStateChanged);
            // 
            // chWywiadT13
            // 
            chWywiadT13.AutoSize = true;
            chWywiadT13.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            chWywiadT13.ForeColor = SystemColors.ControlText;
            chWywiadT13.Location = new Point(217, 19);
            chWywiadT13.Name = "chWywiadT13";
            chWywiadT13.Size = new Size(80, 17);
            chWywiadT13.TabIndex = 2;
            chWywiadT13.Text = "Trisomia 13";
            chWywiadT13.UseVisualStyleBackColor = true;
            chWywiadT13.CheckedChanged += new EventHandler(checkBox1_CheckStateChanged);
            // 
            // chWywiadT18
            // 
            chWywiadT18.AutoSize = true;
            chWywiadT18.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            chWywiadT18.ForeColor = SystemColors.ControlText;
            chWywiadT18.Location = new Point(117, 19);
            chWywiadT18.Name = "chWywiadT18";
            chWywiadT18.Size = new Size(80, 17);
            chWywiadT18.TabIndex = 1;
            chWywiadT18.Text = "Trisomia 18";
            chWywiadT18.UseVisualStyleBackColor = true;
            chWywiadT18.CheckedChanged += new EventHandler(checkBox1_CheckStateChanged);
            // 
            // groupBoxLR
            // 
            groupBoxLR.Controls.Add(label7);
            groupBoxLR.Controls.Add(TrisomyLR_Major13);
            groupBoxLR.Controls.Add(TrisomyLR_Major18);
            groupBoxLR.Controls.Add(checkBox_Major);
            groupBoxLR.Controls.Add(TrisomyLR_Major21);
            groupBoxLR.Controls.Add(checkBox_Minor);
            groupBoxLR.Controls.Add(checkBox_TR);
            groupBoxLR.Controls.Add(checkBox_DV);
            groupBoxLR.Controls.Add(checkBox_Biochemia);
            groupBoxLR.Controls.Add(checkBox_FHR);
            groupBoxLR.Controls.Add(checkBox_NT);
            groupBoxLR.Controls.Add(checkBox_NB);
            groupBoxLR.Controls.Add(TrisomyLR_NB13);
            groupBoxLR.Controls.Add(TrisomyLR_NB18);
            groupBoxLR.Controls.Add(TrisomyLR_NB21);
            groupBoxLR.Controls.Add(TrisomyLR_TR13);
            groupBoxLR.Controls.Add(TrisomyLR_TR18);
            groupBoxLR.Controls.Add(label2);
            groupBoxLR.Controls.Add(TrisomyLR_TR21);
            groupBoxLR.Controls.Add(label3);
            groupBoxLR.Controls.Add(label5);
            groupBoxLR.Controls.Add(TrisomyLR_FHR13);
            groupBoxLR.Controls.Add(TrisomyLR_FHR18);
            groupBoxLR.Controls.Add(TrisomyLR_FHR21);
            groupBoxLR.Controls.Add(TrisomyLR_Biochemia13);
            groupBoxLR.Controls.Add(TrisomyLR_Biochemia18);
            groupBoxLR.Controls.Add(TrisomyLR_Biochemia21);
            groupBoxLR.Controls.Add(TrisomyLR_DV13);
            groupBoxLR.Controls.Add(TrisomyLR_DV18);
            groupBoxLR.Controls.Add(TrisomyLR_DV21);
            groupBoxLR.Controls.Add(TrisomyLR_NT13);
            groupBoxLR.Controls.Add(TrisomyLR_NT18);
            groupBoxLR.Controls.Add(TrisomyLR_NT21);
            groupBoxLR.Controls.Add(TrisomyLR_Minor21);
            groupBoxLR.Location = new Point(568, 241);
            groupBoxLR.Name = "groupBoxLR";
            groupBoxLR.Size = new Size(475, 259);
            groupBoxLR.TabIndex = 3;
            groupBoxLR.TabStop = false;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.ForeColor = SystemColors.ActiveCaptionText;
            label7.Location = new Point(250, 16);
            label7.Name = "label7";
            label7.Size = new Size(214, 13);
            label7.TabIndex = 24;
            label7.Text = "Współczynniki Likelihood Ratio (LR)";
            toolTip1.SetToolTip(label7, "Współczynniki zmniejszają (LR<1) lub zwiększają (LR>1) ryzyko trisomii");
            // 
            // TrisomyLR_Major13
            // 
            TrisomyLR_Major13.BorderStyle = BorderStyle.FixedSingle;
            TrisomyLR_Major13.Location = new Point(401, 234);
            TrisomyLR_Major13.Name = "TrisomyLR_Major13";
            TrisomyLR_Major13.ReadOnly = true;
            TrisomyLR_Major13.Size = new Size(70, 20);
            TrisomyLR_Major13.TabIndex = 22;
            TrisomyLR_Major13.TabStop = false;
            // 
            // TrisomyLR_Major18
            // 
            TrisomyLR_Major18.BorderStyle = BorderStyle.FixedSingle;
            TrisomyLR_Major18.Location = new Point(325, 234);
            TrisomyLR_Major18.Name = "TrisomyLR_Major18";
            TrisomyLR_Major18.ReadOnly = true;
            TrisomyLR_Major18.Size = new Size(70, 20);
            TrisomyLR_Major18.TabIndex = 23;
            TrisomyLR_Major18.TabStop = false;
            // 
            // checkBox_Major
            // 
            checkBox_Major.AutoCheck = false;
            checkBox_Major.AutoSize = true;
            checkBox_Major.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox_Major.ForeColor = SystemColors.ControlText;
            checkBox_Major.Location = new Point(4, 233);
            checkBox_Major.Name = "checkBox_Major";
            checkBox_Major.Size = new Size(125, 19);
            checkBox_Major.TabIndex = 20;
            checkBox_Major.Text = "Duże markery [12]";
            checkBox_Major.UseVisualStyleBackColor = true;
            checkBox_Major.CheckedChanged += new EventHandler(checkBox_NB_CheckedChanged);
            // 
            // TrisomyLR_Major21
            // 
            TrisomyLR_Major21.BorderStyle = BorderStyle.FixedSingle;
            TrisomyLR_Major21.Location = new Point(248, 234);
            TrisomyLR_Major21.Name = "TrisomyLR_Major21";
            TrisomyLR_Major21.ReadOnly = true;
            TrisomyLR_Major21.Size = new Size(70, 20);
            TrisomyLR_Major21.TabIndex = 21;
            TrisomyLR_Major21.TabStop = false;
            // 
            // checkBox_Minor
            // 
            checkBox_Minor.AutoCheck = false;
            checkBox_Minor.AutoSize = true;
            checkBox_Minor.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox_Minor.ForeColor = SystemColors.ControlText;
            checkBox_Minor.Location = new Point(4, 208);
            checkBox_Minor.Name = "checkBox_Minor";
            checkBox_Minor.Size = new Size(124, 19);
            checkBox_Minor.TabIndex = 0;
            checkBox_Minor.Text = "Małe markery [12]";
            checkBox_Minor.UseVisualStyleBackColor = true;
            checkBox_Minor.CheckedChanged += new EventHandler(checkBox_NB_CheckedChanged);
            // 
            // checkBox_TR
            // 
            checkBox_TR.AutoCheck = false;
            checkBox_TR.AutoSize = true;
            checkBox_TR.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox_TR.ForeColor = SystemColors.ControlText;
            checkBox_TR.Location = new Point(4, 136);
            checkBox_TR.Name = "checkBox_TR";
            checkBox_TR.Size = new Size(188, 19);
            checkBox_TR.TabIndex = 0;
            checkBox_TR.Text = "Zastawka trójdzielna (TR) [11]";
            checkBox_TR.UseVisualStyleBackColor = true;
            checkBox_TR.CheckedChanged += new EventHandler(checkBox_NB_CheckedChanged);
            // 
            // checkBox_DV
            // 
            checkBox_DV.AutoCheck = false;
            checkBox_DV.AutoSize = true;
            checkBox_DV.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox_DV.ForeColor = SystemColors.ControlText;
            checkBox_DV.Location = new Point(4, 112);
            checkBox_DV.Name = "checkBox_DV";
            checkBox_DV.Size = new Size(243, 19);
            checkBox_DV.TabIndex = 0;
            checkBox_DV.Text = "Przepływ w przewodzie żylnym (DV) [10]";
            checkBox_DV.UseVisualStyleBackColor = true;
            checkBox_DV.CheckedChanged += new EventHandler(checkBox_NB_CheckedChanged);
            // 
            // checkBox_Biochemia
            // 
            checkBox_Biochemia.AutoCheck = false;
            checkBox_Biochemia.AutoSize = true;
            checkBox_Biochemia.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox_Biochemia.ForeColor = SystemColors.ControlText;
            checkBox_Biochemia.Location = new Point(4, 86);
            checkBox_Biochemia.Name = "checkBox_Biochemia";
            checkBox_Biochemia.Size = new Size(171, 19);
            checkBox_Biochemia.TabIndex = 0;
            checkBox_Biochemia.Text = "Ryzyko biochemiczne [5-8]";
            checkBox_Biochemia.UseVisualStyleBackColor = true;
            checkBox_Biochemia.CheckedChanged += new EventHandler(checkBox_NB_CheckedChanged);
            // 
            // checkBox_FHR
            // 
            checkBox_FHR.AutoCheck = false;
            checkBox_FHR.AutoSize = true;
            checkBox_FHR.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox_FHR.ForeColor = SystemColors.ControlText;
            checkBox_FHR.Location = new Point(4, 184);
            checkBox_FHR.Name = "checkBox_FHR";
            checkBox_FHR.Size = new Size(140, 19);
            checkBox_FHR.TabIndex = 0;
            checkBox_FHR.Text = "Akcja serca (FHR) [9]";
            checkBox_FHR.UseVisualStyleBackColor = true;
            checkBox_FHR.CheckedChanged += new EventHandler(checkBox_NB_CheckedChanged);
            // 
            // checkBox_NT
            // 
            checkBox_NT.AutoCheck = false;
            checkBox_NT.AutoSize = true;
            checkBox_NT.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox_NT.ForeColor = SystemColors.ControlText;
            checkBox_NT.Location = new Point(4, 62);
            checkBox_NT.Name = "checkBox_NT";
            checkBox_NT.Size = new Size(173, 19);
            checkBox_NT.TabIndex = 0;
            checkBox_NT.Text = "Przezierność karku (NT) [3]";
            checkBox_NT.UseVisualStyleBackColor = true;
            checkBox_NT.CheckedChanged += new EventHandler(checkBox_NB_CheckedChanged);
            // 
            // checkBox_NB
            // 
            checkBox_NB.AutoCheck = false;
            checkBox_NB.AutoSize = true;
            checkBox_NB.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox_NB.ForeColor = SystemColors.ControlText;
            checkBox_NB.Location = new Point(4, 160);
            checkBox_NB.Name = "checkBox_NB";
            checkBox_NB.Size = new Size(143, 19);
            checkBox_NB.TabIndex = 0;
            checkBox_NB.Text = "Kość nosowa (NB) [4]";
            checkBox_NB.UseVisualStyleBackColor = true;
            checkBox_NB.CheckedChanged += new EventHandler(checkBox_NB_CheckedChanged);
            // 
            // TrisomyLR_NB13
            // 
            TrisomyLR_NB13.BorderStyle = BorderStyle.FixedSingle;
            TrisomyLR_NB13.Location = new Point(401, 160);
            TrisomyLR_NB13.Name = "TrisomyLR_NB13";
            TrisomyLR_NB13.ReadOnly = true;
            TrisomyLR_NB13.Size = new Size(70, 20);
            TrisomyLR_NB13.TabIndex = 0;
            TrisomyLR_NB13.TabStop = false;
            // 
            // TrisomyLR_NB18
            // 
            TrisomyLR_NB18.BorderStyle = BorderStyle.FixedSingle;
            TrisomyLR_NB18.Location = new Point(325, 160);
            TrisomyLR_NB18.Name = "TrisomyLR_NB18";
            TrisomyLR_NB18.ReadOnly = true;
            TrisomyLR_NB18.Size = new Size(70, 20);
            TrisomyLR_NB18.TabIndex = 0;
            TrisomyLR_NB18.TabStop = false;
            // 
            // TrisomyLR_NB21
            // 
            TrisomyLR_NB21.BorderStyle = BorderStyle.FixedSingle;
            TrisomyLR_NB21.Location = new Point(249, 160);
            TrisomyLR_NB21.Name = "TrisomyLR_NB21";
            TrisomyLR_NB21.ReadOnly = true;
            TrisomyLR_NB21.Size = new Size(70, 20);
            TrisomyLR_NB21.TabIndex = 0;
            TrisomyLR_NB21.TabStop = false;
            // 
            // TrisomyLR_TR13
            // 
            TrisomyLR_TR13.BorderStyle = BorderStyle.FixedSingle;
            TrisomyLR_TR13.Location = new Point(401, 136);
            TrisomyLR_TR13.Name = "TrisomyLR_TR13";
            TrisomyLR_TR13.ReadOnly = true;
            TrisomyLR_TR13.Size = new Size(70, 20);
            TrisomyLR_TR13.TabIndex = 3;
            TrisomyLR_TR13.TabStop = false;
            // 
            // TrisomyLR_TR18
            // 
            TrisomyLR_TR18.BorderStyle = BorderStyle.FixedSingle;
            TrisomyLR_TR18.Location = new Point(325, 136);
            TrisomyLR_TR18.Name = "TrisomyLR_TR18";
            TrisomyLR_TR18.ReadOnly = true;
            TrisomyLR_TR18.Size = new Size(70, 20);
            TrisomyLR_TR18.TabIndex = 3;
            TrisomyLR_TR18.TabStop = false;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label2.ForeColor = SystemColors.ControlText;
            label2.Location = new Point(250, 37);
            label2.Name = "label2";
            label2.Size = new Size(61, 13);
            label2.TabIndex = 19;
            label2.Text = "Trisomia 21";
            // 
            // TrisomyLR_TR21
            // 
            TrisomyLR_TR21.BorderStyle = BorderStyle.FixedSingle;
            TrisomyLR_TR21.Location = new Point(249, 136);
            TrisomyLR_TR21.Name = "TrisomyLR_TR21";
            TrisomyLR_TR21.ReadOnly = true;
            TrisomyLR_TR21.Size = new Size(70, 20);
            TrisomyLR_TR21.TabIndex = 3;
            TrisomyLR_TR21.TabStop = false;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label3.ForeColor = SystemColors.ControlText;
            label3.Location = new Point(326, 37);
            label3.Name = "label3";
            label3.Size = new Size(61, 13);
            label3.TabIndex = 19;
            label3.Text = "Trisomia 18";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label5.ForeColor = SystemColors.ControlText;
            label5.Location = new Point(402, 37);
            label5.Name = "label5";
            label5.Size = new Size(61, 13);
            label5.TabIndex = 19;
            label5.Text = "Trisomia 13";
            // 
            // TrisomyLR_FHR13
            // 
            TrisomyLR_FHR13.BorderStyle = BorderStyle.FixedSingle;
            TrisomyLR_FHR13.Location = new Point(401, 184);
            TrisomyLR_FHR13.Name = "TrisomyLR_FHR13";
            TrisomyLR_FHR13.ReadOnly = true;
            TrisomyLR_FHR13.Size = new Size(70, 20);
            TrisomyLR_FHR13.TabIndex = 6;
            TrisomyLR_FHR13.TabStop = false;
            // 
            // TrisomyLR_FHR18
            // 
            TrisomyLR_FHR18.BorderStyle = BorderStyle.FixedSingle;
            TrisomyLR_FHR18.Location = new Point(325, 184);
            TrisomyLR_FHR18.Name = "TrisomyLR_FHR18";
            TrisomyLR_FHR18.ReadOnly = true;
            TrisomyLR_FHR18.Size = new Size(70, 20);
            TrisomyLR_FHR18.TabIndex = 6;
            TrisomyLR_FHR18.TabStop = false;
            // 
            // TrisomyLR_FHR21
            // 
            TrisomyLR_FHR21.BorderStyle = BorderStyle.FixedSingle;
            TrisomyLR_FHR21.Location = new Point(249, 184);
            TrisomyLR_FHR21.Name = "TrisomyLR_FHR21";
            TrisomyLR_FHR21.ReadOnly = true;
            TrisomyLR_FHR21.Size = new Size(70, 20);
            TrisomyLR_FHR21.TabIndex = 6;
            TrisomyLR_FHR21.TabStop = false;
            // 
            // TrisomyLR_Biochemia13
            // 
            TrisomyLR_Biochemia13.BorderStyle = BorderStyle.FixedSingle;
            TrisomyLR_Biochemia13.Location = new Point(401, 86);
            TrisomyLR_Biochemia13.Name = "TrisomyLR_Biochemia13";
            TrisomyLR_Biochemia13.ReadOnly = true;
            TrisomyLR_Biochemia13.Size = new Size(70, 20);
            TrisomyLR_Biochemia13.TabIndex = 0;
            TrisomyLR_Biochemia13.TabStop = false;
            // 
            // TrisomyLR_Biochemia18
            // 
            TrisomyLR_Biochemia18.BorderStyle = BorderStyle.FixedSingle;
            TrisomyLR_Biochemia18.Location = new Point(325, 86);
            TrisomyLR_Biochemia18.Name = "TrisomyLR_Biochemia18";
            TrisomyLR_Biochemia18.ReadOnly = true;
            TrisomyLR_Biochemia18.Size = new Size(70, 20);
            TrisomyLR_Biochemia18.TabIndex = 0;
            TrisomyLR_Biochemia18.TabStop = false;
            // 
            // TrisomyLR_Biochemia21
            // 
            TrisomyLR_Biochemia21.BorderStyle = BorderStyle.FixedSingle;
            TrisomyLR_Biochemia21.Location = new Point(249, 86);
            TrisomyLR_Biochemia21.Name = "TrisomyLR_Biochemia21";
            TrisomyLR_Biochemia21.ReadOnly = true;
            TrisomyLR_Biochemia21.Size = new Size(70, 20);
            TrisomyLR_Biochemia21.TabIndex = 0;
            TrisomyLR_Biochemia21.TabStop = false;
            // 
            // TrisomyLR_DV13
            // 
            TrisomyLR_DV13.BorderStyle = BorderStyle.FixedSingle;
            TrisomyLR_DV13.Location = new Point(401, 112);
            TrisomyLR_DV13.Name = "TrisomyLR_DV13";
            TrisomyLR_DV13.ReadOnly = true;
            TrisomyLR_DV13.Size = new Size(70, 20);
            TrisomyLR_DV13.TabIndex = 6;
            TrisomyLR_DV13.TabStop = false;
            // 
            // TrisomyLR_DV18
            // 
            TrisomyLR_DV18.BorderStyle = BorderStyle.FixedSingle;
            TrisomyLR_DV18.Location = new Point(325, 112);
            TrisomyLR_DV18.Name = "TrisomyLR_DV18";
            TrisomyLR_DV18.ReadOnly = true;
            TrisomyLR_DV18.Size = new Size(70, 20);
            TrisomyLR_DV18.TabIndex = 6;
            TrisomyLR_DV18.TabStop = false;
            // 
            // TrisomyLR_DV21
            // 
            TrisomyLR_DV21.BorderStyle = BorderStyle.FixedSingle;
            TrisomyLR_DV21.Location = new Point(249, 112);
            TrisomyLR_DV21.Name = "TrisomyLR_DV21";
            TrisomyLR_DV21.ReadOnly = true;
            TrisomyLR_DV21.Size = new Size(70, 20);
            TrisomyLR_DV21.TabIndex = 6;
            TrisomyLR_DV21.TabStop = false;
            // 
            // TrisomyLR_NT13
            // 
            TrisomyLR_NT13.BorderStyle = BorderStyle.FixedSingle;
            TrisomyLR_NT13.Location = new Point(401, 62);
            TrisomyLR_NT13.Name = "TrisomyLR_NT13";
            TrisomyLR_NT13.ReadOnly = true;
            TrisomyLR_NT13.Size = new Size(70, 20);
            TrisomyLR_NT13.TabIndex = 3;
            TrisomyLR_NT13.TabStop = false;
            // 
            // TrisomyLR_NT18
            // 
            TrisomyLR_NT18.BorderStyle = BorderStyle.FixedSingle;
            TrisomyLR_NT18.Location = new Point(325, 62);
            TrisomyLR_NT18.Name = "TrisomyLR_NT18";
            TrisomyLR_NT18.ReadOnly = true;
            TrisomyLR_NT18.Size = new Size(70, 20);
            TrisomyLR_NT18.TabIndex = 3;
            TrisomyLR_NT18.TabStop = false;
            // 
            // TrisomyLR_NT21
            // 
            TrisomyLR_NT21.BorderStyle = BorderStyle.FixedSingle;
            TrisomyLR_NT21.Location = new Point(249, 62);
            TrisomyLR_NT21.Name = "TrisomyLR_NT21";
            TrisomyLR_NT21.ReadOnly = true;
            TrisomyLR_NT21.Size = new Size(70, 20);
            TrisomyLR_NT21.TabIndex = 3;
            TrisomyLR_NT21.TabStop = false;
            // 
            // TrisomyLR_Minor21
            // 
            TrisomyLR_Minor21.BorderStyle = BorderStyle.FixedSingle;
            TrisomyLR_Minor21.Location = new Point(249, 208);
            TrisomyLR_Minor21.Name = "TrisomyLR_Minor21";
            TrisomyLR_Minor21.ReadOnly = true;
            TrisomyLR_Minor21.Size = new Size(70, 20);
            TrisomyLR_Minor21.TabIndex = 6;
            TrisomyLR_Minor21.TabStop = false;
            // 
            // panelRyzyko
            // 
            panelRyzyko.Controls.Add(checkBox5);
            panelRyzyko.Controls.Add(PERiskMa);
            panelRyzyko.Controls.Add(checkBox12);
            panelRyzyko.Controls.Add(PERiskMaSum);
            panelRyzyko.Controls.Add(label9);
            panelRyzyko.Controls.Add(label6);
            panelRyzyko.Controls.Add(label1);
            panelRyzyko.Controls.Add(label4);
            panelRyzyko.Controls.Add(TrisomyRiskMaT21);
            panelRyzyko.Controls.Add(TrisomyRiskMaT18);
            panelRyzyko.Controls.Add(checkBox11);
            panelRyzyko.Controls.Add(TrisomyRiskMaT13);
            panelRyzyko.Controls.Add(checkBox10);
            panelRyzyko.Controls.Add(TrisomyRiskSumT21);
            panelRyzyko.Controls.Add(checkBox9);
            panelRyzyko.Controls.Add(TrisomyRiskSumT18);
            panelRyzyko.Controls.Add(checkBox8);
            panelRyzyko.Controls.Add(TrisomyRiskSumT13);
            panelRyzyko.Controls.Add(checkBox7);
            panelRyzyko.Controls.Add(label13);
            panelRyzyko.Controls.Add(checkBox6);
            panelRyzyko.Controls.Add(label14);
            panelRyzyko.Controls.Add(label15);
            panelRyzyko.Location = new Point(9, 245);
            panelRyzyko.Name = "panelRyzyko";
            panelRyzyko.Size = new Size(553, 245);
            panelRyzyko.TabIndex = 4;
            // 
            // label6
            // 
            label6.ForeColor = SystemColors.ActiveCaptionText;
            label6.Location = new Point(17, 161);
            label6.Name = "label6";
            label6.Size = new Size(397, 47);
            label6.TabIndex = 17;
            label6.Text = "Ryzyko kombinowane wylicza się jako ryzyko podstawowe pomnożone przez kolejne współczynniki LR dla danej trisomii";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label1.ForeColor = SystemColors.ControlText;
            label1.Location = new Point(9, 45);
            label1.Name = "label1";
            label1.Size = new Size(144, 15);
            label1.TabIndex = 0;
            label1.Text = "Ryzyko podstawowe [1-2]";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label4.ForeColor = SystemColors.ControlText;
            label4.Location = new Point(11, 91);
            label4.Name = "label4";
            label4.Size = new Size(149, 15);
            label4.TabIndex = 1;
            label4.Text = "Ryzyko kombinowane [13]";
            // 
            // TrisomyRiskMaT21
            // 
            TrisomyRiskMaT21.BorderStyle = BorderStyle.FixedSingle;
            TrisomyRiskMaT21.Location = new Point(179, 43);
            TrisomyRiskMaT21.Name = "TrisomyRiskMaT21";
            TrisomyRiskMaT21.ReadOnly = true;
            TrisomyRiskMaT21.Size = new Size(70, 20);
            TrisomyRiskMaT21.TabIndex = 4;
            TrisomyRiskMaT21.TabStop = false;
            // 
            // TrisomyRiskMaT18
            // 
            TrisomyRiskMaT18.BorderStyle = BorderStyle.FixedSingle;
            TrisomyRiskMaT18.Location = new Point(280, 43);
            TrisomyRiskMaT18.Name = "TrisomyRiskMaT18";
            TrisomyRiskMaT18.ReadOnly = true;
            TrisomyRiskMaT18.Size = new Size(70, 20);
            TrisomyRiskMaT18.TabIndex = 9;
            TrisomyRiskMaT18.TabStop = false;
            // 
            // checkBox11
            // 
            checkBox11.AutoSize = true;
            checkBox11.Location = new Point(362, 91);
            checkBox11.Name = "checkBox11";
            checkBox11.Size = new Size(15, 14);
            checkBox11.TabIndex = 15;
            toolTip1.SetToolTip(checkBox11, "Zaznacz, które ryzyko ma być drukowane");
            checkBox11.UseVisualStyleBackColor = true;
            // 
            // TrisomyRiskMaT13
            // 
            TrisomyRiskMaT13.BorderStyle = BorderStyle.FixedSingle;
            TrisomyRiskMaT13.Location = new Point(378, 43);
            TrisomyRiskMaT13.Name = "TrisomyRiskMaT13";
            TrisomyRiskMaT13.ReadOnly = true;
            TrisomyRiskMaT13.Size = new Size(70, 20);
            TrisomyRiskMaT13.TabIndex = 14;
            TrisomyRiskMaT13.TabStop = false;
            // 
            // checkBox10
            // 
            checkBox10.AutoSize = true;
            checkBox10.Location = new Point(362, 46);
            checkBox10.Name = "checkBox10";
            checkBox10.Size = new Size(15, 14);
            checkBox10.TabIndex = 13;
            toolTip1.SetToolTip(checkBox10, "Zaznacz, które ryzyko ma być drukowane");
            checkBox10.UseVisualStyleBackColor = true;
            // 
            // TrisomyRiskSumT21
            // 
            TrisomyRiskSumT21.BorderStyle = BorderStyle.FixedSingle;
            TrisomyRiskSumT21.Location = new Point(179, 88);
            TrisomyRiskSumT21.Name = "TrisomyRiskSumT21";
            TrisomyRiskSumT21.ReadOnly = true;
            TrisomyRiskSumT21.Size = new Size(70, 20);
            TrisomyRiskSumT21.TabIndex = 6;
            TrisomyRiskSumT21.TabStop = false;
            // 
            // checkBox9
            // 
            checkBox9.AutoSize = true;
            checkBox9.Location = new Point(264, 91);
            checkBox9.Name = "checkBox9";
            checkBox9.Size = new Size(15, 14);
            checkBox9.TabIndex = 10;
            toolTip1.SetToolTip(checkBox9, "Zaznacz, które ryzyko ma być drukowane");
            checkBox9.UseVisualStyleBackColor = true;
            // 
            // TrisomyRiskSumT18
            // 
            TrisomyRiskSumT18.BorderStyle = BorderStyle.FixedSingle;
            TrisomyRiskSumT18.Location = new Point(280, 88);
            TrisomyRiskSumT18.Name = "TrisomyRiskSumT18";
            TrisomyRiskSumT18.ReadOnly = true;
            TrisomyRiskSumT18.Size = new Size(70, 20);
            TrisomyRiskSumT18.TabIndex = 11;
            TrisomyRiskSumT18.TabStop = false;
            // 
            // checkBox8
            // 
            checkBox8.AutoSize = true;
            checkBox8.Location = new Point(264, 46);
            checkBox8.Name = "checkBox8";
            checkBox8.Size = new Size(15, 14);
            checkBox8.TabIndex = 8;
            toolTip1.SetToolTip(checkBox8, "Zaznacz, które ryzyko ma być drukowane");
            checkBox8.UseVisualStyleBackColor = true;
            // 
            // TrisomyRiskSumT13
            // 
            TrisomyRiskSumT13.BorderStyle = BorderStyle.FixedSingle;
            TrisomyRiskSumT13.Location = new Point(378, 88);
            TrisomyRiskSumT13.Name = "TrisomyRiskSumT13";
            TrisomyRiskSumT13.ReadOnly = true;
            TrisomyRiskSumT13.Size = new Size(70, 20);
            TrisomyRiskSumT13.TabIndex = 16;
            TrisomyRiskSumT13.TabStop = false;
            // 
            // checkBox7
            // 
            checkBox7.AutoSize = true;
            checkBox7.Location = new Point(161, 91);
            checkBox7.Name = "checkBox7";
            checkBox7.Size = new Size(15, 14);
            checkBox7.TabIndex = 5;
            toolTip1.SetToolTip(checkBox7, "Zaznacz, które ryzyko ma być drukowane");
            checkBox7.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label13.ForeColor = SystemColors.ControlText;
            label13.Location = new Point(183, 17);
            label13.Name = "label13";
            label13.Size = new Size(61, 13);
            label13.TabIndex = 2;
            label13.Text = "Trisomia 21";
            // 
            // checkBox6
            // 
            checkBox6.AutoSize = true;
            checkBox6.Location = new Point(161, 46);
            checkBox6.Name = "checkBox6";
            checkBox6.Size = new Size(15, 14);
            checkBox6.TabIndex = 3;
            toolTip1.SetToolTip(checkBox6, "Zaznacz, które ryzyko ma być drukowane");
            checkBox6.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label14.ForeColor = SystemColors.ControlText;
            label14.Location = new Point(284, 17);
            label14.Name = "label14";
            label14.Size = new Size(61, 13);
            label14.TabIndex = 7;
            label14.Text = "Trisomia 18";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label15.ForeColor = SystemColors.ControlText;
            label15.Location = new Point(382, 17);
            label15.Name = "label15";
            label15.Size = new Size(61, 13);
            label15.TabIndex = 12;
            label15.Text = "Trisomia 13";
            // 
            // groupBoxSmallMarkers
            // 
            groupBoxSmallMarkers.Controls.Add(checkBox4);
            groupBoxSmallMarkers.Controls.Add(checkBox3);
            groupBoxSmallMarkers.Controls.Add(checkBox2);
            groupBoxSmallMarkers.Controls.Add(checkBox1);
            groupBoxSmallMarkers.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            groupBoxSmallMarkers.Location = new Point(14, 91);
            groupBoxSmallMarkers.Name = "groupBoxSmallMarkers";
            groupBoxSmallMarkers.Size = new Size(926, 53);
            groupBoxSmallMarkers.TabIndex = 2;
            groupBoxSmallMarkers.TabStop = false;
            groupBoxSmallMarkers.Text = "Małe markery";
            // 
            // checkBox4
            // 
            checkBox4.Checked = true;
            checkBox4.CheckState = CheckState.Indeterminate;
            checkBox4.FlatStyle = FlatStyle.System;
            checkBox4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox4.ForeColor = Color.Navy;
            checkBox4.Location = new Point(592, 28);
            checkBox4.Name = "checkBox4";
            checkBox4.Size = new Size(162, 16);
            checkBox4.TabIndex = 3;
            checkBox4.Text = "hyperechogenne jelito";
            checkBox4.ThreeState = true;
            checkBox4.CheckStateChanged += new EventHandler(checkBox1_CheckStateChanged);
            // 
            // checkBox3
            // 
            checkBox3.Checked = true;
            checkBox3.CheckState = CheckState.Indeterminate;
            checkBox3.FlatStyle = FlatStyle.System;
            checkBox3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox3.ForeColor = Color.Navy;
            checkBox3.Location = new Point(395, 28);
            checkBox3.Name = "checkBox3";
            checkBox3.Size = new Size(191, 15);
            checkBox3.TabIndex = 2;
            checkBox3.Text = "ognisko hyperechogenne w sercu";
            checkBox3.ThreeState = true;
            checkBox3.CheckStateChanged += new EventHandler(checkBox1_CheckStateChanged);
            // 
            // checkBox2
            // 
            checkBox2.Checked = true;
            checkBox2.CheckState = CheckState.Indeterminate;
            checkBox2.FlatStyle = FlatStyle.System;
            checkBox2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox2.ForeColor = Color.Navy;
            checkBox2.Location = new Point(180, 28);
            checkBox2.Name = "checkBox2";
            checkBox2.Size = new Size(209, 15);
            checkBox2.TabIndex = 1;
            checkBox2.Text = "poszerzenie miedniczek nerkowych";
            checkBox2.ThreeState = true;
            checkBox2.CheckStateChanged += new EventHandler(checkBox1_CheckStateChanged);
            // 
            // checkBox1
            // 
            checkBox1.Checked = true;
            checkBox1.CheckState = CheckState.Indeterminate;
            checkBox1.FlatStyle = FlatStyle.System;
            checkBox1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox1.ForeColor = Color.Navy;
            checkBox1.Location = new Point(12, 26);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new Size(162, 17);
            checkBox1.TabIndex = 0;
            checkBox1.Text = "torbiel splotu pajęczynówki";
            checkBox1.ThreeState = true;
            checkBox1.CheckStateChanged += new EventHandler(checkBox1_CheckStateChanged);
            // 
            // ZarodekSelector
            // 
            ZarodekSelector.AllowAddRemove = false;
            ZarodekSelector.ChildControl = null;
            ZarodekSelector.ChildDataType = null;
            ZarodekSelector.CurrentItem = 1;
            ZarodekSelector.DataList = null;
            ZarodekSelector.Enabled = false;
            ZarodekSelector.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            ZarodekSelector.Location = new Point(14, 69);
            ZarodekSelector.MaxItems = 1;
            ZarodekSelector.Name = "ZarodekSelector";
            ZarodekSelector.NextSelector = null;
            ZarodekSelector.ParentData = null;
            ZarodekSelector.SelectorText = "Zarodek";
            ZarodekSelector.Size = new Size(216, 16);
            ZarodekSelector.TabIndex = 0;
            ZarodekSelector.UpBorder = 100;
            // 
            // label8
            // 
            label8.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label8.ForeColor = SystemColors.ControlText;
            label8.Location = new Point(18, 1170);
            label8.Name = "label8";
            label8.Size = new Size(959, 485);
            label8.TabIndex = 2;
            label8.Text = resources.GetString("label8.Text");
            // 
            // pappa1
            // 
            pappa1.Location = new Point(19, 32);
            pappa1.Name = "pappa1";
            pappa1.Size = new Size(1056, 615);
            pappa1.TabIndex = 1;
            // 
            // checkBox5
            // 
            checkBox5.AutoSize = true;
            checkBox5.Location = new Point(459, 91);
            checkBox5.Name = "checkBox5";
            checkBox5.Size = new Size(15, 14);
            checkBox5.TabIndex = 21;
            toolTip1.SetToolTip(checkBox5, "Zaznacz, które ryzyko ma być drukowane");
            checkBox5.UseVisualStyleBackColor = true;
            // 
            // PERiskMa
            // 
            PERiskMa.BorderStyle = BorderStyle.FixedSingle;
            PERiskMa.Location = new Point(475, 43);
            PERiskMa.Name = "PERiskMa";
            PERiskMa.ReadOnly = true;
            PERiskMa.Size = new Size(70, 20);
            PERiskMa.TabIndex = 20;
            PERiskMa.TabStop = false;
            // 
            // checkBox12
            // 
            checkBox12.AutoSize = true;
            checkBox12.Location = new Point(459, 46);
            checkBox12.Name = "checkBox12";
            checkBox12.Size = new Size(15, 14);
            checkBox12.TabIndex = 19;
            toolTip1.SetToolTip(checkBox12, "Zaznacz, które ryzyko ma być drukowane");
            checkBox12.UseVisualStyleBackColor = true;
            // 
            // PERiskMaSum
            // 
            PERiskMaSum.BorderStyle = BorderStyle.FixedSingle;
            PERiskMaSum.Location = new Point(475, 88);
            PERiskMaSum.Name = "PERiskMaSum";
            PERiskMaSum.ReadOnly = true;
            PERiskMaSum.Size = new Size(70, 20);
            PERiskMaSum.TabIndex = 22;
            PERiskMaSum.TabStop = false;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label9.ForeColor = SystemColors.ControlText;
            label9.Location = new Point(479, 17);
            label9.Name = "label9";
            label9.Size = new Size(21, 13);
            label9.TabIndex = 18;
            label9.Text = "PE";
            // 
            // Page7
            // 
            Controls.Add(CheckBoxRyzykoTrisomi);
            Controls.Add(GroupTrisomia);
            Controls.Add(label8);
            Controls.Add(pappa1);
            Name = "Page7";
            Size = new Size(1078, 1672);
            Load += new EventHandler(Page7_Load);
            GroupTrisomia.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            groupBoxWywiadTrisomia.ResumeLayout(false);
            groupBoxWywiadTrisomia.PerformLayout();
            groupBoxLR.ResumeLayout(false);
            groupBoxLR.PerformLayout();
            panelRyzyko.ResumeLayout(false);
            panelRyzyko.PerformLayout();
            groupBoxSmallMarkers.ResumeLayout(false);
            ResumeLayout(false);
        }

        private void CheckBoxRyzykoTrisomi_CheckedChanged(object sender, EventArgs e)
        {
            // The Pappa panel and the trisomy group are switched on and off together.
            pappa1.Enabled = GroupTrisomia.Enabled = CheckBoxRyzykoTrisomi.Checked;
            // The notice appears only when the assessment is being turned on and
            // Firma.KomunikatTrisomia is true.
            if (Firma.KomunikatTrisomia && CheckBoxRyzykoTrisomi.Checked)
            {
                AboutTri about = new AboutTri();
                about.ShowDialog();
                // Ticking the dialog's checkbox clears the flag, so the notice is not shown on
                // later ticks.
                Firma.KomunikatTrisomia = !about.checkBox1.Checked;
                // A form shown with ShowDialog is not disposed when closed, hence the explicit
                // Dispose.
                about.Dispose();
            }
        }

        public bool CiazaMnoga
        {
            get
            {
                return ciazaMnoga;
            }
            set
            {
                ciazaMnoga = value;
                // The embryo selector is shown and enabled only for a multiple pregnancy. For a
                // single pregnancy it is hidden, and it starts disabled with one item.
                ZarodekSelector.Visible = ZarodekSelector.Enabled = ciazaMnoga;
            }
        }

        private void Page7_Load(object sender, EventArgs e)
        {
            // Replaces the designer's resource text with the references from Util.
            label8.Text = Util.getReferencesForTrisomies();
            // From here on the Pappa panel reports its changes through this delegate, which
            // triggers the same recalculation as the checkboxes.
            pappa1.changeState = new ChangeState(recalcTrisomia);
        }

        /// <summary>
        /// Looks up a Ciaza11Control ancestor and asks it to recompute. Because the cast uses as, a
        /// missing or differently typed parent gives null and the call throws
        /// NullReferenceException.
        /// </summary>
        public void recalcTrisomia()
        {
            (Util.GetParent(this, typeof(Ciaza11Control)) as Ciaza11Control).calcTrisomiaButton();
        }

        /// <summary>
        /// Shared by the four small-marker boxes and the three history boxes.
        /// </summary>
        private void checkBox1_CheckStateChanged(object sender, EventArgs e)
        {
            recalcTrisomia();
        }

        private void CheckBoxTrisWywiad_CheckedChanged(object sender, EventArgs e)
        {
            recalcTrisomia();
        }

        /// <summary>
        /// Shared by the eight LR checkboxes and the three-state DH marker box.
        /// </summary>
        private void checkBox_NB_CheckedChanged(object sender, EventArgs e)
        {
            recalcTrisomia();
        }

        /// <summary>
        /// Also handles the other three-state large-marker boxes; all four subscribe to
        /// CheckStateChanged, which also fires between Checked and Indeterminate.
        /// </summary>
        private void checkBox_Exomphalos_CheckedChanged(object sender, EventArgs e)
        {
            // Like the other handlers, it only triggers the shared recalculation.
            recalcTrisomia();
        }
    }
}
