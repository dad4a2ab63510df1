using System;
using System.Drawing;
using System.Windows.Forms;
using Lormebex.Common;
using MyControls;

namespace Lormebex.MRKolano
{
    public partial class Page2 : UserControl
    {
        private TabPage tabPageWydCzyn;

        #region Component Designer generated code
        /// <remarks>Required method for Designer support - do not modify
        /// the contents of this method with the code editor.</remarks>
        private void InitializeComponent()
        {
            this.tabControl1 = new TabControl();
            this.tabPageACL = new TabPage();
            this.groupBoxACL = new GroupBox();
            this.radioButtonUrazIII = new RadioButton();
            this.radioButtonUrazII = new RadioButton();
            this.panel1 = new Panel();
            this.MR_Kol_ACL_Page2_Srodk_1 = new CommentUp();
            this.MR_Kol_ACL_Page2_Proks_1 = new Comment();
            this.label13 = new Label();
            this.textBoxKomentarzCzDyst = new TextBox();
            this.panel4 = new Panel();
            this.label14 = new Label();
            this.numericTextBoxCzDyst4Dl = new NumericTextBox();
            this.numericTextBoxCzDyst4Sz = new NumericTextBox();
            this.checkBoxCzDystPrzerwCalk = new CheckBox();
            this.label15 = new Label();
            this.numericTextBoxCzDyst3Dl = new NumericTextBox();
            this.numericTextBoxCzDyst3Sz = new NumericTextBox();
            this.checkBoxCzDystPrzerwCzesc = new CheckBox();
            this.label16 = new Label();
            this.numericTextBoxCzDyst2Dl = new NumericTextBox();
            this.numericTextBoxCzDyst2Sz = new NumericTextBox();
            this.checkBoxCzDystRozwl = new CheckBox();
            this.label17 = new Label();
            this.numericTextBoxCzDyst1Dl = new NumericTextBox();
            this.numericTextBoxCzDyst1Sz = new NumericTextBox();
            this.checkBoxCzDystObrzek = new CheckBox();
            this.checkBoxCzescDystalna = new CheckBox();
            this.label12 = new Label();
            this.panel3 = new Panel();
            this.label8 = new Label();
            this.numericTextBoxCzSrodk4Dl = new NumericTextBox();
            this.numericTextBoxCzSrodk4Sz = new NumericTextBox();
            this.checkBoxCzSrodkPrzerwCalk = new CheckBox();
            this.label9 = new Label();
            this.numericTextBoxCzSrodk3Dl = new NumericTextBox();
            this.numericTextBoxCzSrodk3Sz = new NumericTextBox();
            this.checkBoxCzSrodkPrzerwCz = new CheckBox();
            this.label10 = new Label();
            this.numericTextBoxCzSrodk2Dl = new NumericTextBox();
            this.numericTextBoxCzSrodk2Sz = new NumericTextBox();
            this.checkBoxCzSrodkRozwl = new CheckBox();
            this.label11 = new Label();
            this.numericTextBoxCzSrodk1Dl = new NumericTextBox();
            this.numericTextBoxCzSrodk1Sz = new NumericTextBox();
            this.checkBoxCzSrodkObrzek = new CheckBox();
            this.checkBoxCzescSrodkowa = new CheckBox();
            this.panel2 = new Panel();
            this.label7 = new Label();
            this.numericTextBoxCzProks4Dl = new NumericTextBox();
            this.numericTextBoxCzProks4Sz = new NumericTextBox();
            this.checkBoxCzProksPrzerwCalk = new CheckBox();
            this.label6 = new Label();
            this.numericTextBoxCzProks3Dl = new NumericTextBox();
            this.numericTextBoxCzProks3Sz = new NumericTextBox();
            this.checkBoxCzProksPrzerwCz = new CheckBox();
            this.label4 = new Label();
            this.numericTextBoxCzProks2Dl = new NumericTextBox();
            this.numericTextBoxCzProks2Sz = new NumericTextBox();
            this.checkBoxCzProksRozwl = new CheckBox();
            this.label3 = new Label();
            this.numericTextBoxCzProks1Dl = new NumericTextBox();
            this.numericTextBoxCzProks1Sz = new NumericTextBox();
            this.checkBoxCzProksObrzek = new CheckBox();
            this.checkBoxCzescProksymalna = new CheckBox();
            this.label1 = new Label();
            this.radioButtonUrazI = new RadioButton();
            this.radioButtonACLOK = new RadioButton();
            this.tabPage3 = new TabPage();
            this.groupBoxMCL = new GroupBox();
            this.radioButtonMCL_III = new RadioButton();
            this.radioButtonMCL_II = new RadioButton();
            this.panel9 = new Panel();
            this.label34 = new Label();
            this.textBoxMCL_CzDyst = new TextBox();
            this.panel10 = new Panel();
            this.label35 = new Label();
            this.numericTextBoxMCL_Dyst4Dl = new NumericTextBox();
            this.numericTextBoxMCL_Dyst4Sz = new NumericTextBox();
            this.checkBoxMCL_czDyst4 = new CheckBox();
            this.label36 = new Label();
            this.numericTextBoxMCL_Dyst3Dl = new NumericTextBox();
            this.numericTextBoxMCL_Dyst3Sz = new NumericTextBox();
            this.checkBoxMCL_czDyst3 = new CheckBox();
            this.label37 = new Label();
            this.numericTextBoxMCL_Dyst2Dl = new NumericTextBox();
            this.numericTextBoxMCL_Dyst2Sz = new NumericTextBox();
            this.checkBoxMCL_czDyst2 = new CheckBox();
            this.label38 = new Label();
            this.numericTextBoxMCL_Dyst1Dl = new NumericTextBox();
            this.numericTextBoxMCL_Dyst1Sz = new NumericTextBox();
            this.checkBoxMCL_czDyst1 = new CheckBox();
            this.checkBoxMCL_CzDyst = new CheckBox();
            this.label39 = new Label();
            this.textBoxMCL_CzSrodk = new TextBox();
            this.panel11 = new Panel();
            this.label40 = new Label();
            this.numericTextBoxMCL_Srodk4Dl = new NumericTextBox();
            this.numericTextBoxMCL_Srodk4Sz = new NumericTextBox();
            this.checkBoxMCL_czSrodk4 = new CheckBox();
            this.label41 = new Label();
            this.numericTextBoxMCL_Srodk3Dl = new NumericTextBox();
            this.numericTextBoxMCL_Srodk3Sz = new NumericTextBox();
            this.checkBoxMCL_czSrodk3 = new CheckBox();
            this.label42 = new Label();
            this.numericTextBoxMCL_Srodk2Dl = new NumericTextBox();
            this.numericTextBoxMCL_Srodk2Sz = new NumericTextBox();
            this.checkBoxMCL_czSrodk2 = new CheckBox();
            this.label43 = new Label();
            this.numericTextBoxMCL_Srodk1Dl = new NumericTextBox();
            this.numericTextBoxMCL_Srodk1Sz = new NumericTextBox();
            this.checkBoxMCL_czSrodk1 = new CheckBox();
            this.checkBoxMCL_CzSrodk = new CheckBox();
            this.panel12 = new Panel();
            this.label44 = new Label();
            this.numericTextBoxMCL_Proks4Dl = new NumericTextBox();
            this.numericTextBoxMCL_Proks4Sz = new NumericTextBox();
            this.checkBoxMCL_czProks4 = new CheckBox();
            this.label45 = new Label();
            this.numericTextBoxMCL_Proks3Dl = new NumericTextBox();
            this.numericTextBoxMCL_Proks3Sz = new NumericTextBox();
            this.checkBoxMCL_czProks3 = new CheckBox();
            this.label46 = new Label();
            this.numericTextBoxMCL_Proks2Dl = new NumericTextBox();
            this.numericTextBoxMCL_Proks2Sz = new NumericTextBox();
            this.checkBoxMCL_czProks2 = new CheckBox();
            this.label47 = new Label();
            this.numericTextBoxMCL_Proks1Dl = new NumericTextBox();
            this.numericTextBoxMCL_Proks1Sz = new NumericTextBox();
            this.checkBoxMCL_czProks1 = new CheckBox();
            this.checkBoxMCL_CzProks = new CheckBox();
            this.label48 = new Label();
            this.textBoxMCL_CzProks = new TextBox();
            this.radioButtonMCL_I = new RadioButton();
            this.radioButtonMCLOK = new RadioButton();
            this.tabPage2 = new TabPage();
            this.groupBoxWydCzyn = new GroupBox();
            this.radioButtonWydolCzynnOK = new RadioButton();
            this.radioButtonWydolCzynnNieobecna = new RadioButton();
            this.textBoxWydolnoscCzynn = new TextBox();
            this.label18 = new Label();
            this.tabPage1 = new TabPage();
            this.userTextBox1 = new UserTextBox();
            this.userLabel1 = new UserLabel();
            this.userCheckBox2 = new UserCheckBox();
            this.userCheckBox1 = new UserCheckBox();
            this.userGroupBox1 = new UserGroupBox();
            this.groupBox3 = new GroupBox();
            this.radioButton7 = new RadioButton();
            this.radioButton8 = new RadioButton();
            this.panel5 = new Panel();
            this.label19 = new Label();
            this.textBox5 = new TextBox();
            this.panel6 = new Panel();
            this.label20 = new Label();
            this.numericTextBox24 = new NumericTextBox();
            this.numericTextBox25 = new NumericTextBox();
            this.checkBox16 = new CheckBox();
            this.label21 = new Label();
            this.numericTextBox26 = new NumericTextBox();
            this.numericTextBox27 = new NumericTextBox();
            this.checkBox17 = new CheckBox();
            this.label22 = new Label();
            this.numericTextBox28 = new NumericTextBox();
            this.numericTextBox29 = new NumericTextBox();
            this.checkBox18 = new CheckBox();
            this.label23 = new Label();
            this.numericTextBox30 = new NumericTextBox();
            this.numericTextBox31 = new NumericTextBox();
            this.checkBox19 = new CheckBox();
            this.checkBox20 = new CheckBox();
            this.label24 = new Label();
            this.textBox6 = new TextBox();
            this.panel7 = new Panel();
            this.label25 = new Label();
            this.numericTextBox32 = new NumericTextBox();
            this.numericTextBox33 = new NumericTextBox();
            this.checkBox21 = new CheckBox();
            this.label26 = new Label();
            this.numericTextBox34 = new NumericTextBox();
            this.numericTextBox35 = new NumericTextBox();
            this.checkBox22 = new CheckBox();
            this.label27 = new Label();
            this.numericTextBox36 = new NumericTextBox();
            this.numericTextBox37 = new NumericTextBox();
            this.checkBox23 = new CheckBox();
            this.label28 = new Label();
            this.numericTextBox38 = new NumericTextBox();
            this.numericTextBox39 = new NumericTextBox();
            this.checkBox24 = new CheckBox();
            this.checkBox25 = new CheckBox();
            this.panel8 = new Panel();
            this.label29 = new Label();
            this.numericTextBox40 = new NumericTextBox();
            this.numericTextBox41 = new NumericTextBox();
            this.checkBox26 = new CheckBox();
            this.label30 = new Label();
            this.numericTextBox42 = new NumericTextBox();
            this.numericTextBox43 = new NumericTextBox();
            this.checkBox27 = new CheckBox();
            this.label31 = new Label();
            this.numericTextBox44 = new NumericTextBox();
            this.numericTextBox45 = new NumericTextBox();
            this.checkBox28 = new CheckBox();
            this.label32 = new Label();
            this.numericTextBox46 = new NumericTextBox();
            this.numericTextBox47 = new NumericTextBox();
            this.checkBox29 = new CheckBox();
            this.checkBox30 = new CheckBox();
            this.label33 = new Label();
            this.textBox7 = new TextBox();
            this.radioButton9 = new RadioButton();
            this.radioButton10 = new RadioButton();
            this.tabControl1.SuspendLayout();
            this.tabPageACL.SuspendLayout();
            this.groupBoxACL.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBoxMCL.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel12.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBoxWydCzyn.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageACL);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new Point(3, 5);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(697, 646);
            this.tabControl1.TabIndex = 10;
            // 
            // tabPageACL
            // 
            this.tabPageACL.Controls.Add(this.groupBoxACL);
            this.tabPageACL.Location = new Point(4, 22);
            this.tabPageACL.Name = "tabPageACL";
            this.tabPageACL.Padding = new Padding(3);
            this.tabPageACL.Size = new Size(689, 620);
            this.tabPageACL.TabIndex = 0;
            this.tabPageACL.Text = "Więzadło krzyżowe przednie ACL";
            this.tabPageACL.UseVisualStyleBackColor = true;
            // 
            // groupBoxACL
            // 
            this.groupBoxACL.Controls.Add(this.radioButtonUrazIII);
            this.groupBoxACL.Controls.Add(this.radioButtonUrazII);
            this.groupBoxACL.Controls.Add(this.panel1);
            this.groupBoxACL.Controls.Add(this.radioButtonUrazI);
            this.groupBoxACL.Controls.Add(this.radioButtonACLOK);
            this.groupBoxACL.Location = new Point(6, 6);
            this.groupBoxACL.Name = "groupBoxACL";
            this.groupBoxACL.Size = new Size(673, 608);
            this.groupBoxACL.TabIndex = 0;
            this.groupBoxACL.TabStop = false;
            this.groupBoxACL.Text = "Więzadło krzyżowe przednie";
            // 
            // radioButtonUrazIII
            // 
            this.radioButtonUrazIII.AutoSize = true;
            this.radioButtonUrazIII.Location = new Point(380, 58);
            this.radioButtonUrazIII.Name = "radioButtonUrazIII";
            this.radioButtonUrazIII.Size = new Size(154, 17);
            this.radioButtonUrazIII.TabIndex = 6;
            this.radioButtonUrazIII.Text = "uraz III stopnia - przerwanie";
            this.radioButtonUrazIII.UseVisualStyleBackColor = true;
            // 
            // radioButtonUrazII
            // 
            this.radioButtonUrazII.AutoSize = true;
            this.radioButtonUrazII.Location = new Point(199, 58);
            this.radioButtonUrazII.Name = "radioButtonUrazII";
            this.radioButtonUrazII.Size = new Size(155, 17);
            this.radioButtonUrazII.TabIndex = 5;
            this.radioButtonUrazII.Text = "uraz II stopnia - naderwanie";
            this.radioButtonUrazII.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.MR_Kol_ACL_Page2_Srodk_1);
            this.panel1.Controls.Add(this.MR_Kol_ACL_Page2_Proks_1);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.textBoxKomentarzCzDyst);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.checkBoxCzescDystalna);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.checkBoxCzescSrodkowa);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.checkBoxCzescProksymalna);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Enabled = false;
            this.panel1.Location = new Point(92, 81);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(575, 521);
            this.panel1.TabIndex = 4;
            // 
            // MR_Kol_ACL_Page2_Srodk_1
            // 
            this.MR_Kol_ACL_Page2_Srodk_1.Enabled = false;
            this.MR_Kol_ACL_Page2_Srodk_1.Location = new Point(220, 192);
            this.MR_Kol_ACL_Page2_Srodk_1.Name = "MR_Kol_ACL_Page2_Srodk_1";
            this.MR_Kol_ACL_Page2_Srodk_1.Size = new Size(352, 42);
            this.MR_Kol_ACL_Page2_Srodk_1.TabIndex = 28;
            // 
            // MR_Kol_ACL_Page2_Proks_1
            // 
            this.MR_Kol_ACL_Page2_Proks_1.Enabled = false;
            this.MR_Kol_ACL_Page2_Proks_1.Location = new Point(226, 3);
            this.MR_Kol_ACL_Page2_Proks_1.Name = "MR_Kol_ACL_Page2_Proks_1";
            this.MR_Kol_ACL_Page2_Proks_1.Size = new Size(346, 83);
            this.MR_Kol_ACL_Page2_Proks_1.TabIndex = 27;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new Point(154, 351);
            this.label13.Name = "label13";
            this.label13.Size = new Size(60, 13);
            this.label13.TabIndex = 26;
            this.label13.Text = "Komentarz:";
            // 
            // textBoxKomentarzCzDyst
            // 
            this.textBoxKomentarzCzDyst.Enabled = false;
            this.textBoxKomentarzCzDyst.Location = new Point(220, 344);
            this.textBoxKomentarzCzDyst.Multiline = true;
            this.textBoxKomentarzCzDyst.Name = "textBoxKomentarzCzDyst";
            this.textBoxKomentarzCzDyst.Size = new Size(352, 34);
            this.textBoxKomentarzCzDyst.TabIndex = 25;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label14);
            this.panel4.Controls.Add(this.numericTextBoxCzDyst4Dl);
            this.panel4.Controls.Add(this.numericTextBoxCzDyst4Sz);
            this.panel4.Controls.Add(this.checkBoxCzDystPrzerwCalk);
            this.panel4.Controls.Add(this.label15);
            this.panel4.Controls.Add(this.numericTextBoxCzDyst3Dl);
            this.panel4.Controls.Add(this.numericTextBoxCzDyst3Sz);
            this.panel4.Controls.Add(this.checkBoxCzDystPrzerwCzesc);
            this.panel4.Controls.Add(this.label16);
            this.panel4.Controls.Add(this.numericTextBoxCzDyst2Dl);
            this.panel4.Controls.Add(this.numericTextBoxCzDyst2Sz);
            this.panel4.Controls.Add(this.checkBoxCzDystRozwl);
            this.panel4.Controls.Add(this.label17);
            this.panel4.Controls.Add(this.numericTextBoxCzDyst1Dl);
            this.panel4.Controls.Add(this.numericTextBoxCzDyst1Sz);
            this.panel4.Controls.Add(this.checkBoxCzDystObrzek);
            this.panel4.Enabled = false;
            this.panel4.Location = new Point(42, 382);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(406, 99);
            this.panel4.TabIndex = 24;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new Point(249, 73);
            this.label14.Name = "label14";
            this.label14.Size = new Size(63, 13);
            this.label14.TabIndex = 18;
            this.label14.Text = "na długości";
            // 
            // numericTextBoxCzDyst4Dl
            // 
            this.numericTextBoxCzDyst4Dl.AllowFloat = true;
            this.numericTextBoxCzDyst4Dl.BackColor = SystemColors.Window;
            this.numericTextBoxCzDyst4Dl.DefaultBgColor = SystemColors.Window;
            this.numericTextBoxCzDyst4Dl.Enabled = false;
            this.numericTextBoxCzDyst4Dl.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBoxCzDyst4Dl.InvalidValueColor = Color.Tomato;
            this.numericTextBoxCzDyst4Dl.Location = new Point(318, 73);
            this.numericTextBoxCzDyst4Dl.MaxLength = 20;
            this.numericTextBoxCzDyst4Dl.Name = "numericTextBoxCzDyst4Dl";
            this.numericTextBoxCzDyst4Dl.Size = new Size(48, 20);
            this.numericTextBoxCzDyst4Dl.TabIndex = 17;
            this.numericTextBoxCzDyst4Dl.Text = "0";
            this.numericTextBoxCzDyst4Dl.TextAlign = HorizontalAlignment.Center;
            // 
            // numericTextBoxCzDyst4Sz
            // 
            this.numericTextBoxCzDyst4Sz.AllowFloat = true;
            this.numericTextBoxCzDyst4Sz.BackColor = SystemColors.Window;
            this.numericTextBoxCzDyst4Sz.DefaultBgColor = SystemColors.Window;
            this.numericTextBoxCzDyst4Sz.Enabled = false;
            this.numericTextBoxCzDyst4Sz.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBoxCzDyst4Sz.InvalidValueColor = Color.Tomato;
            this.numericTextBoxCzDyst4Sz.Location = new Point(195, 72);
            this.numericTextBoxCzDyst4Sz.MaxLength = 20;
            this.numericTextBoxCzDyst4Sz.Name = "numericTextBoxCzDyst4Sz";
            this.numericTextBoxCzDyst4Sz.Size = new Size(48, 20);
            this.numericTextBoxCzDyst4Sz.TabIndex = 16;
            this.numericTextBoxCzDyst4Sz.Text = "0";
            this.numericTextBoxCzDyst4Sz.TextAlign = HorizontalAlignment.Center;
            // 
            // checkBoxCzDystPrzerwCalk
            // 
            this.checkBoxCzDystPrzerwCalk.AutoSize = true;
            this.checkBoxCzDystPrzerwCalk.Location = new Point(3, 72);
            this.checkBoxCzDystPrzerwCalk.Name = "checkBoxCzDystPrzerwCalk";
            this.checkBoxCzDystPrzerwCalk.Size = new Size(189, 17);
            this.checkBoxCzDystPrzerwCalk.TabIndex = 15;
            this.checkBoxCzDystPrzerwCalk.Text = "przerwanie całkowite o szerokości";
            this.checkBoxCzDystPrzerwCalk.UseVisualStyleBackColor = true;
            this.checkBoxCzDystPrzerwCalk.CheckedChanged += new EventHandler(this.checkBoxCzDystPrzerwCalk_CheckedChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new Point(249, 50);
            this.label15.Name = "label15";
            this.label15.Size = new Size(63, 13);
            this.label15.TabIndex = 14;
            this.label15.Text = "na długości";
            // 
            // numericTextBoxCzDyst3Dl
            // 
            this.numericTextBoxCzDyst3Dl.AllowFloat = true;
            this.numericTextBoxCzDyst3Dl.BackColor = SystemColors.Window;
            this.numericTextBoxCzDyst3Dl.DefaultBgColor = SystemColors.Window;
            this.numericTextBoxCzDyst3Dl.Enabled = false;
            this.numericTextBoxCzDyst3Dl.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBoxCzDyst3Dl.InvalidValueColor = Color.Tomato;
            this.numericTextBoxCzDyst3Dl.Location = new Point(318, 50);
            this.numericTextBoxCzDyst3Dl.MaxLength = 20;
            this.numericTextBoxCzDyst3Dl.Name = "numericTextBoxCzDyst3Dl";
            this.numericTextBoxCzDyst3Dl.Size = new Size(48, 20);
            this.numericTextBoxCzDyst3Dl.TabIndex = 13;
            this.numericTextBoxCzDyst3Dl.Text = "0";
            this.numericTextBoxCzDyst3Dl.TextAlign = HorizontalAlignment.Center;
            // 
            // numericTextBoxCzDyst3Sz
            // 
            this.numericTextBoxCzDyst3Sz.AllowFloat = true;
            this.numericTextBoxCzDyst3Sz.BackColor = SystemColors.Window;
            this.numericTextBoxCzDyst3Sz.DefaultBgColor = SystemColors.Window;
            this.numericTextBoxCzDyst3Sz.Enabled = false;
            this.numericTextBoxCzDyst3Sz.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBoxCzDyst3Sz.InvalidValueColor = Color.Tomato;
            this.numericTextBoxCzDyst3Sz.Location = new Point(195, 49);
            this.numericTextBoxCzDyst3Sz.MaxLength = 20;
            this.numericTextBoxCzDyst3Sz.Name = "numericTextBoxCzDyst3Sz";
            this.numericTextBoxCzDyst3Sz.Size = new Size(48, 20);
            this.numericTextBoxCzDyst3Sz.TabIndex = 12;
            this.numericTextBoxCzDyst3Sz.Text = "0";
            this.numericTextBoxCzDyst3Sz.TextAlign = HorizontalAlignment.Center;
            // 
            // checkBoxCzDystPrzerwCzesc
            // 
            this.checkBoxCzDystPrzerwCzesc.AutoSize = true;
            this.checkBoxCzDystPrzerwCzesc.Location = new Point(3, 49);
            this.checkBoxCzDystPrzerwCzesc.Name = "checkBoxCzDystPrzerwCzesc";
            this.checkBoxCzDystPrzerwCzesc.Size = new Size(192, 17);
            this.checkBoxCzDystPrzerwCzesc.TabIndex = 11;
            this.checkBoxCzDystPrzerwCzesc.Text = "przerwanie częściowe o szerokości";
            this.checkBoxCzDystPrzerwCzesc.UseVisualStyleBackColor = true;
            this.checkBoxCzDystPrzerwCzesc.CheckedChanged += new EventHandler(this.checkBoxCzDystPrzerwCzesc_CheckedChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new Point(249, 27);
            this.label16.Name = "label16";
            this.label16.Size = new Size(63, 13);
            this.label16.TabIndex = 10;
            this.label16.Text = "na długości";
            // 
            // numericTextBoxCzDyst2Dl
            // 
            this.numericTextBoxCzDyst2Dl.AllowFloat = true;
            this.numericTextBoxCzDyst2Dl.BackColor = SystemColors.Window;
            this.numericTextBoxCzDyst2Dl.DefaultBgColor = SystemColors.Window;
            this.numericTextBoxCzDyst2Dl.Enabled = false;
            this.numericTextBoxCzDyst2Dl.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBoxCzDyst2Dl.InvalidValueColor = Color.Tomato;
            this.numericTextBoxCzDyst2Dl.Location = new Point(318, 27);
            this.numericTextBoxCzDyst2Dl.MaxLength = 20;
            this.numericTextBoxCzDyst2Dl.Name = "numericTextBoxCzDyst2Dl";
            this.numericTextBoxCzDyst2Dl.Size = new Size(48, 20);
            this.numericTextBoxCzDyst2Dl.TabIndex = 9;
            this.numericTextBoxCzDyst2Dl.Text = "0";
            this.numericTextBoxCzDyst2Dl.TextAlign = HorizontalAlignment.Center;
            // 
            // numericTextBoxCzDyst2Sz
            // 
            this.numericTextBoxCzDyst2Sz.AllowFloat = true;
            this.numericTextBoxCzDyst2Sz.BackColor = SystemColors.Window;
            this.numericTextBoxCzDyst2Sz.DefaultBgColor = SystemColors.Window;
            this.numericTextBoxCzDyst2Sz.Enabled = false;
            this.numericTextBoxCzDyst2Sz.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBoxCzDyst2Sz.InvalidValueColor = Color.Tomato;
            this.numericTextBoxCzDyst2Sz.Location = new Point(195, 26);
            this.numericTextBoxCzDyst2Sz.MaxLength = 20;
            this.numericTextBoxCzDyst2Sz.Name = "numericTextBoxCzDyst2Sz";
            this.numericTextBoxCzDyst2Sz.Size = new Size(48, 20);
            this.numericTextBoxCzDyst2Sz.TabIndex = 8;
            this.numericTextBoxCzDyst2Sz.Text = "0";
            this.numericTextBoxCzDyst2Sz.TextAlign = HorizontalAlignment.Center;
            // 
            // checkBoxCzDystRozwl
            // 
            this.checkBoxCzDystRozwl.AutoSize = true;
            this.checkBoxCzDystRozwl.Location = new Point(3, 26);
            this.checkBoxCzDystRozwl.Name = "checkBoxCzDystRozwl";
            this.checkBoxCzDystRozwl.Size = new Size(154, 17);
            this.checkBoxCzDystRozwl.TabIndex = 7;
            this.checkBoxCzDystRozwl.Text = "rozwłóknienie o szerokości";
            this.checkBoxCzDystRozwl.UseVisualStyleBackColor = true;
            this.checkBoxCzDystRozwl.CheckedChanged += new EventHandler(this.checkBoxCzDystRozwl_CheckedChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new Point(249, 4);
            this.label17.Name = "label17";
            this.label17.Size = new Size(63, 13);
            this.label17.TabIndex = 6;
            this.label17.Text = "na długości";
            // 
            // numericTextBoxCzDyst1Dl
            // 
            this.numericTextBoxCzDyst1Dl.AllowFloat = true;
            this.numericTextBoxCzDyst1Dl.BackColor = SystemColors.Window;
            this.numericTextBoxCzDyst1Dl.DefaultBgColor = SystemColors.Window;
            this.numericTextBoxCzDyst1Dl.Enabled = false;
            this.numericTextBoxCzDyst1Dl.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBoxCzDyst1Dl.InvalidValueColor = Color.Tomato;
            this.numericTextBoxCzDyst1Dl.Location = new Point(318, 4);
            this.numericTextBoxCzDyst1Dl.MaxLength = 20;
            this.numericTextBoxCzDyst1Dl.Name = "numericTextBoxCzDyst1Dl";
            this.numericTextBoxCzDyst1Dl.Size = new Size(48, 20);
            this.numericTextBoxCzDyst1Dl.TabIndex = 5;
            this.numericTextBoxCzDyst1Dl.Text = "0";
            this.numericTextBoxCzDyst1Dl.TextAlign = HorizontalAlignment.Center;
            // 
            // numericTextBoxCzDyst1Sz
            // 
            this.numericTextBoxCzDyst1Sz.AllowFloat = true;
            this.numericTextBoxCzDyst1Sz.BackColor = SystemColors.Window;
            this.numericTextBoxCzDyst1Sz.DefaultBgColor = SystemColors.Window;
            this.numericTextBoxCzDyst1Sz.Enabled = false;
            this.numericTextBoxCzDyst1Sz.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBoxCzDyst1Sz.InvalidValueColor = Color.Tomato;
            this.numericTextBoxCzDyst1Sz.Location = new Point(195, 3);
            this.numericTextBoxCzDyst1Sz.MaxLength = 20;
            this.numericTextBoxCzDyst1Sz.Name = "numericTextBoxCzDyst1Sz";
            this.numericTextBoxCzDyst1Sz.Size = new Size(48, 20);
            this.numericTextBoxCzDyst1Sz.TabIndex = 5;
            this.numericTextBoxCzDyst1Sz.Text = "0";
            this.numericTextBoxCzDyst1Sz.TextAlign = HorizontalAlignment.Center;
            // 
            // checkBoxCzDystObrzek
            // 
            this.checkBoxCzDystObrzek.AutoSize = true;
            this.checkBoxCzDystObrzek.Location = new Point(3, 3);
            this.checkBoxCzDystObrzek.Name = "checkBoxCzDystObrzek";
            this.checkBoxCzDystObrzek.Size = new Size(120, 17);
            this.checkBoxCzDystObrzek.TabIndex = 4;
            this.checkBoxCzDystObrzek.Text = "obrzęk o szerokości";
            this.checkBoxCzDystObrzek.UseVisualStyleBackColor = true;
            this.checkBoxCzDystObrzek.CheckedChanged += new EventHandler(this.checkBoxCzDystObrzek_CheckedChanged);
            // 
            // checkBoxCzescDystalna
            // 
            this.checkBoxCzescDystalna.AutoSize = true;
            this.checkBoxCzescDystalna.Location = new Point(6, 349);
            this.checkBoxCzescDystalna.Name = "checkBoxCzescDystalna";
            this.checkBoxCzescDystalna.Size = new Size(111, 17);
            this.checkBoxCzescDystalna.TabIndex = 23;
            this.checkBoxCzescDystalna.Text = "w części dystalnej";
            this.checkBoxCzescDystalna.UseVisualStyleBackColor = true;
            this.checkBoxCzescDystalna.CheckedChanged += new EventHandler(this.checkBoxCzescDystalna_CheckedChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(154, 195);
            this.label12.Name = "label12";
            this.label12.Size = new Size(60, 13);
            this.label12.TabIndex = 22;
            this.label12.Text = "Komentarz:";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.numericTextBoxCzSrodk4Dl);
            this.panel3.Controls.Add(this.numericTextBoxCzSrodk4Sz);
            this.panel3.Controls.Add(this.checkBoxCzSrodkPrzerwCalk);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.numericTextBoxCzSrodk3Dl);
            this.panel3.Controls.Add(this.numericTextBoxCzSrodk3Sz);
            this.panel3.Controls.Add(this.checkBoxCzSrodkPrzerwCz);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.numericTextBoxCzSrodk2Dl);
            this.panel3.Controls.Add(this.numericTextBoxCzSrodk2Sz);
            this.panel3.Controls.Add(this.checkBoxCzSrodkRozwl);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Controls.Add(this.numericTextBoxCzSrodk1Dl);
            this.panel3.Controls.Add(this.numericTextBoxCzSrodk1Sz);
            this.panel3.Controls.Add(this.checkBoxCzSrodkObrzek);
            this.panel3.Enabled = false;
            this.panel3.Location = new Point(42, 244);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(406, 99);
            this.panel3.TabIndex = 20;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(249, 73);
            this.label8.Name = "label8";
            this.label8.Size = new Size(63, 13);
            this.label8.TabIndex = 18;
            this.label8.Text = "na długości";
            // 
            // numericTextBoxCzSrodk4Dl
            // 
            this.numericTextBoxCzSrodk4Dl.AllowFloat = true;
            this.numericTextBoxCzSrodk4Dl.BackColor = SystemColors.Window;
            this.numericTextBoxCzSrodk4Dl.DefaultBgColor = SystemColors.Window;
            this.numericTextBoxCzSrodk4Dl.Enabled = false;
            this.numericTextBoxCzSrodk4Dl.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBoxCzSrodk4Dl.InvalidValueColor = Color.Tomato;
            this.numericTextBoxCzSrodk4Dl.Location = new Point(318, 73);
            this.numericTextBoxCzSrodk4Dl.MaxLength = 20;
            this.numericTextBoxCzSrodk4Dl.Name = "numericTextBoxCzSrodk4Dl";
            this.numericTextBoxCzSrodk4Dl.Size = new Size(48, 20);
            this.numericTextBoxCzSrodk4Dl.TabIndex = 17;
            this.numericTextBoxCzSrodk4Dl.Text = "0";
            this.numericTextBoxCzSrodk4Dl.TextAlign = HorizontalAlignment.Center;
            // 
            // numericTextBoxCzSrodk4Sz
            // 
            this.numericTextBoxCzSrodk4Sz.AllowFloat = true;
            this.numericTextBoxCzSrodk4Sz.BackColor = SystemColors.Window;
            this.numericTextBoxCzSrodk4Sz.DefaultBgColor = SystemColors.Window;
            this.numericTextBoxCzSrodk4Sz.Enabled = false;
            this.numericTextBoxCzSrodk4Sz.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBoxCzSrodk4Sz.InvalidValueColor = Color.Tomato;
            this.numericTextBoxCzSrodk4Sz.Location = new Point(195, 72);
            this.numericTextBoxCzSrodk4Sz.MaxLength = 20;
            this.numericTextBoxCzSrodk4Sz.Name = "numericTextBoxCzSrodk4Sz";
            this.numericTextBoxCzSrodk4Sz.Size = new Size(48, 20);
            this.numericTextBoxCzSrodk4Sz.TabIndex = 16;
            this.numericTextBoxCzSrodk4Sz.Text = "0";
            this.numericTextBoxCzSrodk4Sz.TextAlign = HorizontalAlignment.Center;
            // 
            // checkBoxCzSrodkPrzerwCalk
            // 
            this.checkBoxCzSrodkPrzerwCalk.AutoSize = true;
            this.checkBoxCzSrodkPrzerwCalk.Location = new Point(3, 72);
            this.checkBoxCzSrodkPrzerwCalk.Name = "checkBoxCzSrodkPrzerwCalk";
            this.checkBoxCzSrodkPrzerwCalk.Size = new Size(189, 17);
            this.checkBoxCzSrodkPrzerwCalk.TabIndex = 15;
            this.checkBoxCzSrodkPrzerwCalk.Text = "przerwanie całkowite o szerokości";
            this.checkBoxCzSrodkPrzerwCalk.UseVisualStyleBackColor = true;
            this.checkBoxCzSrodkPrzerwCalk.CheckedChanged += new EventHandler(this.checkBoxCzSrodkPrzerwCalk_CheckedChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(249, 50);
            this.label9.Name = "label9";
            this.label9.Size = new Size(63, 13);
            this.label9.TabIndex = 14;
            this.label9.Text = "na długości";
            // 
            // numericTextBoxCzSrodk3Dl
            // 
            this.numericTextBoxCzSrodk3Dl.AllowFloat = true;
            this.numericTextBoxCzSrodk3Dl.BackColor = SystemColors.Window;
            this.numericTextBoxCzSrodk3Dl.DefaultBgColor = SystemColors.Window;
            this.numericTextBoxCzSrodk3Dl.Enabled = false;
            this.numericTextBoxCzSrodk3Dl.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBoxCzSrodk3Dl.InvalidValueColor = Color.Tomato;
            this.numericTextBoxCzSrodk3Dl.Location = new Point(318, 50);
            this.numericTextBoxCzSrodk3Dl.MaxLength = 20;
            this.numericTextBoxCzSrodk3Dl.Name = "numericTextBoxCzSrodk3Dl";
            this.numericTextBoxCzSrodk3Dl.Size = new Size(48, 20);
            this.numericTextBoxCzSrodk3Dl.TabIndex = 13;
            this.numericTextBoxCzSrodk3Dl.Text = "0";
            this.numericTextBoxCzSrodk3Dl.TextAlign = HorizontalAlignment.Center;
            // 
            // numericTextBoxCzSrodk3Sz
            // 
            this.numericTextBoxCzSrodk3Sz.AllowFloat = true;
            this.numericTextBoxCzSrodk3Sz.BackColor = SystemColors.Window;
            this.numericTextBoxCzSrodk3Sz.DefaultBgColor = SystemColors.Window;
            this.numericTextBoxCzSrodk3Sz.Enabled = false;
            this.numericTextBoxCzSrodk3Sz.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBoxCzSrodk3Sz.InvalidValueColor = Color.Tomato;
            this.numericTextBoxCzSrodk3Sz.Location = new Point(195, 49);
            this.numericTextBoxCzSrodk3Sz.MaxLength = 20;
            this.numericTextBoxCzSrodk3Sz.Name = "numericTextBoxCzSrodk3Sz";
            this.numericTextBoxCzSrodk3Sz.Size = new Size(48, 20);
            this.numericTextBoxCzSrodk3Sz.TabIndex = 12;
            this.numericTextBoxCzSrodk3Sz.Text = "0";
            this.numericTextBoxCzSrodk3Sz.TextAlign = HorizontalAlignment.Center;
            // 
            // checkBoxCzSrodkPrzerwCz
            // 
            this.checkBoxCzSrodkPrzerwCz.AutoSize = true;
            this.checkBoxCzSrodkPrzerwCz.Location = new Point(3, 49);
            this.checkBoxCzSrodkPrzerwCz.Name = "checkBoxCzSrodkPrzerwCz";
            this.checkBoxCzSrodkPrzerwCz.Size = new Size(192, 17);
            this.checkBoxCzSrodkPrzerwCz.TabIndex = 11;
            this.checkBoxCzSrodkPrzerwCz.Text = "przerwanie częściowe o szerokości";
            this.checkBoxCzSrodkPrzerwCz.UseVisualStyleBackColor = true;
            this.checkBoxCzSrodkPrzerwCz.CheckedChanged += new EventHandler(this.checkBoxCzSrodkPrzerwCz_CheckedChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(249, 27);
            this.label10.Name = "label10";
            this.label10.Size = new Size(63, 13);
            this.label10.TabIndex = 10;
            this.label10.Text = "na długości";
            // 
            // numericTextBoxCzSrodk2Dl
            // 
            this.numericTextBoxCzSrodk2Dl.AllowFloat = true;
            this.numericTextBoxCzSrodk2Dl.BackColor = SystemColors.Window;
            this.numericTextBoxCzSrodk2Dl.DefaultBgColor = SystemColors.Window;
            this.numericTextBoxCzSrodk2Dl.Enabled = false;
            this.numericTextBoxCzSrodk2Dl.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBoxCzSrodk2Dl.InvalidValueColor = Color.Tomato;
            this.numericTextBoxCzSrodk2Dl.Location = new Point(318, 27);
            this.numericTextBoxCzSrodk2Dl.MaxLength = 20;
            this.numericTextBoxCzSrodk2Dl.Name = "numericTextBoxCzSrodk2Dl";
            this.numericTextBoxCzSrodk2Dl.Size = new Size(48, 20);
            this.numericTextBoxCzSrodk2Dl.TabIndex = 9;
            this.numericTextBoxCzSrodk2Dl.Text = "0";
            this.numericTextBoxCzSrodk2Dl.TextAlign = HorizontalAlignment.Center;
            // 
            // numericTextBoxCzSrodk2Sz
            // 
            this.numericTextBoxCzSrodk2Sz.AllowFloat = true;
            this.numericTextBoxCzSrodk2Sz.BackColor = SystemColors.Window;
            this.numericTextBoxCzSrodk2Sz.DefaultBgColor = SystemColors.Window;
            this.numericTextBoxCzSrodk2Sz.Enabled = false;
            this.numericTextBoxCzSrodk2Sz.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBoxCzSrodk2Sz.InvalidValueColor = Color.Tomato;
            this.numericTextBoxCzSrodk2Sz.Location = new Point(195, 26);
            this.numericTextBoxCzSrodk2Sz.MaxLength = 20;
            this.numericTextBoxCzSrodk2Sz.Name = "numericTextBoxCzSrodk2Sz";
            this.numericTextBoxCzSrodk2Sz.Size = new Size(48, 20);
            this.numericTextBoxCzSrodk2Sz.TabIndex = 8;
            this.numericTextBoxCzSrodk2Sz.Text = "0";
            this.numericTextBoxCzSrodk2Sz.TextAlign = HorizontalAlignment.Center;
            // 
            // checkBoxCzSrodkRozwl
            // 
            this.checkBoxCzSrodkRozwl.AutoSize = true;
            this.checkBoxCzSrodkRozwl.Location = new Point(3, 26);
            this.checkBoxCzSrodkRozwl.Name = "checkBoxCzSrodkRozwl";
            this.checkBoxCzSrodkRozwl.Size = new Size(154, 17);
            this.checkBoxCzSrodkRozwl.TabIndex = 7;
            this.checkBoxCzSrodkRozwl.Text = "rozwłóknienie o szerokości";
            this.checkBoxCzSrodkRozwl.UseVisualStyleBackColor = true;
            this.checkBoxCzSrodkRozwl.CheckedChanged += new EventHandler(this.checkBoxCzSrodkRozwl_CheckedChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(249, 4);
            this.label11.Name = "label11";
            this.label11.Size = new Size(63, 13);
            this.label11.TabIndex = 6;
            this.label11.Text = "na długości";
            // 
            // numericTextBoxCzSrodk1Dl
            // 
            this.numericTextBoxCzSrodk1Dl.AllowFloat = true;
            this.numericTextBoxCzSrodk1Dl.BackColor = SystemColors.Window;
            this.numericTextBoxCzSrodk1Dl.DefaultBgColor = SystemColors.Window;
            this.numericTextBoxCzSrodk1Dl.Enabled = false;
            this.numericTextBoxCzSrodk1Dl.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBoxCzSrodk1Dl.InvalidValueColor = Color.Tomato;
            this.numericTextBoxCzSrodk1Dl.Location = new Point(318, 4);
            this.numericTextBoxCzSrodk1Dl.MaxLength = 20;
            this.numericTextBoxCzSrodk1Dl.Name = "numericTextBoxCzSrodk1Dl";
            this.numericTextBoxCzSrodk1Dl.Size = new Size(48, 20);
            this.numericTextBoxCzSrodk1Dl.TabIndex = 5;
            this.numericTextBoxCzSrodk1Dl.Text = "0";
            this.numericTextBoxCzSrodk1Dl.TextAlign = HorizontalAlignment.Center;
            // 
            // numericTextBoxCzSrodk1Sz
            // 
            this.numericTextBoxCzSrodk1Sz.AllowFloat = true;
            this.numericTextBoxCzSrodk1Sz.BackColor = SystemColors.Window;
            this.numericTextBoxCzSrodk1Sz.DefaultBgColor = SystemColors.Window;
            this.numericTextBoxCzSrodk1Sz.Enabled = false;
            this.numericTextBoxCzSrodk1Sz.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBoxCzSrodk1Sz.InvalidValueColor = Color.Tomato;
            this.numericTextBoxCzSrodk1Sz.Location = new Point(195, 3);
            this.numericTextBoxCzSrodk1Sz.MaxLength = 20;
            this.numericTextBoxCzSrodk1Sz.Name = "numericTextBoxCzSrodk1Sz";
            this.numericTextBoxCzSrodk1Sz.Size = new Size(48, 20);
            this.numericTextBoxCzSrodk1Sz.TabIndex = 5;
            this.numericTextBoxCzSrodk1Sz.Text = "0";
            this.numericTextBoxCzSrodk1Sz.TextAlign = HorizontalAlignment.Center;
            // 
            // checkBoxCzSrodkObrzek
            // 
            this.checkBoxCzSrodkObrzek.AutoSize = true;
            this.checkBoxCzSrodkObrzek.Location = new Point(3, 3);
            this.checkBoxCzSrodkObrzek.Name = "checkBoxCzSrodkObrzek";
            this.checkBoxCzSrodkObrzek.Size = new Size(120, 17);
            this.checkBoxCzSrodkObrzek.TabIndex = 4;
            this.checkBoxCzSrodkObrzek.Text = "obrzęk o szerokości";
            this.checkBoxCzSrodkObrzek.UseVisualStyleBackColor = true;
            this.checkBoxCzSrodkObrzek.CheckedChanged += new EventHandler(this.checkBoxCzSrodkObrzek_CheckedChanged);
            // 
            // checkBoxCzescSrodkowa
            // 
            this.checkBoxCzescSrodkowa.AutoSize = true;
            this.checkBoxCzescSrodkowa.Location = new Point(6, 193);
            this.checkBoxCzescSrodkowa.Name = "checkBoxCzescSrodkowa";
            this.checkBoxCzescSrodkowa.Size = new Size(118, 17);
            this.checkBoxCzescSrodkowa.TabIndex = 19;
            this.checkBoxCzescSrodkowa.Text = "w części środkowej";
            this.checkBoxCzescSrodkowa.UseVisualStyleBackColor = true;
            this.checkBoxCzescSrodkowa.CheckedChanged += new EventHandler(this.checkBoxCzescSrodkowa_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.numericTextBoxCzProks4Dl);
            this.panel2.Controls.Add(this.numericTextBoxCzProks4Sz);
            this.panel2.Controls.Add(this.checkBoxCzProksPrzerwCalk);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.numericTextBoxCzProks3Dl);
            this.panel2.Controls.Add(this.numericTextBoxCzProks3Sz);
            this.panel2.Controls.Add(this.checkBoxCzProksPrzerwCz);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.numericTextBoxCzProks2Dl);
            this.panel2.Controls.Add(this.numericTextBoxCzProks2Sz);
            this.panel2.Controls.Add(this.checkBoxCzProksRozwl);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.numericTextBoxCzProks1Dl);
            this.panel2.Controls.Add(this.numericTextBoxCzProks1Sz);
            this.panel2.Controls.Add(this.checkBoxCzProksObrzek);
            this.panel2.Enabled = false;
            this.panel2.Location = new Point(39, 89);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(406, 99);
            this.panel2.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(249, 73);
            this.label7.Name = "label7";
            this.label7.Size = new Size(63, 13);
            this.label7.TabIndex = 18;
            this.label7.Text = "na długości";
            // 
            // numericTextBoxCzProks4Dl
            // 
            this.numericTextBoxCzProks4Dl.AllowFloat = true;
            this.numericTextBoxCzProks4Dl.BackColor = SystemColors.Window;
            this.numericTextBoxCzProks4Dl.DefaultBgColor = SystemColors.Window;
            this.numericTextBoxCzProks4Dl.Enabled = false;
            this.numericTextBoxCzProks4Dl.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBoxCzProks4Dl.InvalidValueColor = Color.Tomato;
            this.numericTextBoxCzProks4Dl.Location = new Point(318, 73);
            this.numericTextBoxCzProks4Dl.MaxLength = 20;
            this.numericTextBoxCzProks4Dl.Name = "numericTextBoxCzProks4Dl";
            this.numericTextBoxCzProks4Dl.Size = new Size(48, 20);
            this.numericTextBoxCzProks4Dl.TabIndex = 17;
            this.numericTextBoxCzProks4Dl.Text = "0";
            this.numericTextBoxCzProks4Dl.TextAlign = HorizontalAlignment.Center;
            // 
            // numericTextBoxCzProks4Sz
            // 
            this.numericTextBoxCzProks4Sz.AllowFloat = true;
            this.numericTextBoxCzProks4Sz.BackColor = SystemColors.Window;
            this.numericTextBoxCzProks4Sz.DefaultBgColor = SystemColors.Window;
            this.numericTextBoxCzProks4Sz.Enabled = false;
            this.numericTextBoxCzProks4Sz.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBoxCzProks4Sz.InvalidValueColor = Color.Tomato;
            this.numericTextBoxCzProks4Sz.Location = new Point(195, 72);
            this.numericTextBoxCzProks4Sz.MaxLength = 20;
            this.numericTextBoxCzProks4Sz.Name = "numericTextBoxCzProks4Sz";
            this.numericTextBoxCzProks4Sz.Size = new Size(48, 20);
            this.numericTextBoxCzProks4Sz.TabIndex = 16;
            this.numericTextBoxCzProks4Sz.Text = "0";
            this.numericTextBoxCzProks4Sz.TextAlign = HorizontalAlignment.Center;
            // 
            // checkBoxCzProksPrzerwCalk
            // 
            this.checkBoxCzProksPrzerwCalk.AutoSize = true;
            this.checkBoxCzProksPrzerwCalk.Location = new Point(3, 72);
            this.checkBoxCzProksPrzerwCalk.Name = "checkBoxCzProksPrzerwCalk";
            this.checkBoxCzProksPrzerwCalk.Size = new Size(189, 17);
            this.checkBoxCzProksPrzerwCalk.TabIndex = 15;
            this.checkBoxCzProksPrzerwCalk.Text = "przerwanie całkowite o szerokości";
            this.checkBoxCzProksPrzerwCalk.UseVisualStyleBackColor = true;
            this.checkBoxCzProksPrzerwCalk.CheckedChanged += new EventHandler(this.checkBoxCzProksPrzerwCalk_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(249, 50);
            this.label6.Name = "label6";
            this.label6.Size = new Size(63, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "na długości";
            // 
            // numericTextBoxCzProks3Dl
            // 
            this.numericTextBoxCzProks3Dl.AllowFloat = true;
            this.numericTextBoxCzProks3Dl.BackColor = SystemColors.Window;
            this.numericTextBoxCzProks3Dl.DefaultBgColor = SystemColors.Window;
            this.numericTextBoxCzProks3Dl.Enabled = false;
            this.numericTextBoxCzProks3Dl.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBoxCzProks3Dl.InvalidValueColor = Color.Tomato;
            this.numericTextBoxCzProks3Dl.Location = new Point(318, 50);
            this.numericTextBoxCzProks3Dl.MaxLength = 20;
            this.numericTextBoxCzProks3Dl.Name = "numericTextBoxCzProks3Dl";
            this.numericTextBoxCzProks3Dl.Size = new Size(48, 20);
            this.numericTextBoxCzProks3Dl.TabIndex = 13;
            this.numericTextBoxCzProks3Dl.Text = "0";
            this.numericTextBoxCzProks3Dl.TextAlign = HorizontalAlignment.Center;
            // 
            // numericTextBoxCzProks3Sz
            // 
            this.numericTextBoxCzProks3Sz.AllowFloat = true;
            this.numericTextBoxCzProks3Sz.BackColor = SystemColors.Window;
            this.numericTextBoxCzProks3Sz.DefaultBgColor = SystemColors.Window;
            this.numericTextBoxCzProks3Sz.Enabled = false;
            this.numericTextBoxCzProks3Sz.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBoxCzProks3Sz.InvalidValueColor = Color.Tomato;
            this.numericTextBoxCzProks3Sz.Location = new Point(195, 49);
            this.numericTextBoxCzProks3Sz.MaxLength = 20;
            this.numericTextBoxCzProks3Sz.Name = "numericTextBoxCzProks3Sz";
            this.numericTextBoxCzProks3Sz.Size = new Size(48, 20);
            this.numericTextBoxCzProks3Sz.TabIndex = 12;
            this.numericTextBoxCzProks3Sz.Text = "0";
            this.numericTextBoxCzProks3Sz.TextAlign = HorizontalAlignment.Center;
            // 
            // checkBoxCzProksPrzerwCz
            // 
            this.checkBoxCzProksPrzerwCz.AutoSize = true;
            this.checkBoxCzProksPrzerwCz.Location = new Point(3, 49);
            this.checkBoxCzProksPrzerwCz.Name = "checkBoxCzProksPrzerwCz";
            this.checkBoxCzProksPrzerwCz.Size = new Size(192, 17);
            this.checkBoxCzProksPrzerwCz.TabIndex = 11;
            this.checkBoxCzProksPrzerwCz.Text = "przerwanie częściowe o szerokości";
            this.checkBoxCzProksPrzerwCz.UseVisualStyleBackColor = true;
            this.checkBoxCzProksPrzerwCz.CheckedChanged += new EventHandler(this.checkBoxCzProksPrzerwCz_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(249, 27);
            this.label4.Name = "label4";
            this.label4.Size = new Size(63, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "na długości";
            // 
            // numericTextBoxCzProks2Dl
            // 
            this.numericTextBoxCzProks2Dl.AllowFloat = true;
            this.numericTextBoxCzProks2Dl.BackColor = SystemColors.Window;
            this.numericTextBoxCzProks2Dl.DefaultBgColor = SystemColors.Window;
            this.numericTextBoxCzProks2Dl.Enabled = false;
            this.numericTextBoxCzProks2Dl.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBoxCzProks2Dl.InvalidValueColor = Color.Tomato;
            this.numericTextBoxCzProks2Dl.Location = new Point(318, 27);
            this.numericTextBoxCzProks2Dl.MaxLength = 20;
            this.numericTextBoxCzProks2Dl.Name = "numericTextBoxCzProks2Dl";
            this.numericTextBoxCzProks2Dl.Size = new Size(48, 20);
            this.numericTextBoxCzProks2Dl.TabIndex = 9;
            this.numericTextBoxCzProks2Dl.Text = "0";
            this.numericTextBoxCzProks2Dl.TextAlign = HorizontalAlignment.Center;
            // 
            // numericTextBoxCzProks2Sz
            // 
            this.numericTextBoxCzProks2Sz.AllowFloat = true;
            this.numericTextBoxCzProks2Sz.BackColor = SystemColors.Window;
            this.numericTextBoxCzProks2Sz.DefaultBgColor = SystemColors.Window;
            this.numericTextBoxCzProks2Sz.Enabled = false;
            this.numericTextBoxCzProks2Sz.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBoxCzProks2Sz.InvalidValueColor = Color.Tomato;
            this.numericTextBoxCzProks2Sz.Location = new Point(195, 26);
            this.numericTextBoxCzProks2Sz.MaxLength = 20;
            this.numericTextBoxCzProks2Sz.Name = "numericTextBoxCzProks2Sz";
            this.numericTextBoxCzProks2Sz.Size = new Size(48, 20);
            this.numericTextBoxCzProks2Sz.TabIndex = 8;
            this.numericTextBoxCzProks2Sz.Text = "0";
            this.numericTextBoxCzProks2Sz.TextAlign = HorizontalAlignment.Center;
            // 
            // checkBoxCzProksRozwl
            // 
            this.checkBoxCzProksRozwl.AutoSize = true;
            this.checkBoxCzProksRozwl.Location = new Point(3, 26);
            this.checkBoxCzProksRozwl.Name = "checkBoxCzProksRozwl";
            this.checkBoxCzProksRozwl.Size = new Size(154, 17);
            this.checkBoxCzProksRozwl.TabIndex = 7;
            this.checkBoxCzProksRozwl.Text = "rozwłóknienie o szerokości";
            this.checkBoxCzProksRozwl.UseVisualStyleBackColor = true;
            this.checkBoxCzProksRozwl.CheckedChanged += new EventHandler(this.checkBoxCzProksRozwl_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(249, 4);
            this.label3.Name = "label3";
            this.label3.Size = new Size(63, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "na długości";
            // 
            // numericTextBoxCzProks1Dl
            // 
            this.numericTextBoxCzProks1Dl.AllowFloat = true;
            this.numericTextBoxCzProks1Dl.BackColor = SystemColors.Window;
            this.numericTextBoxCzProks1Dl.DefaultBgColor = SystemColors.Window;
            this.numericTextBoxCzProks1Dl.Enabled = false;
            this.numericTextBoxCzProks1Dl.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBoxCzProks1Dl.InvalidValueColor = Color.Tomato;
            this.numericTextBoxCzProks1Dl.Location = new Point(318, 4);
            this.numericTextBoxCzProks1Dl.MaxLength = 20;
            this.numericTextBoxCzProks1Dl.Name = "numericTextBoxCzProks1Dl";
            this.numericTextBoxCzProks1Dl.Size = new Size(48, 20);
            this.numericTextBoxCzProks1Dl.TabIndex = 5;
            this.numericTextBoxCzProks1Dl.Text = "0";
            this.numericTextBoxCzProks1Dl.TextAlign = HorizontalAlignment.Center;
            // 
            // numericTextBoxCzProks1Sz
            // 
            this.numericTextBoxCzProks1Sz.AllowFloat = true;
            this.numericTextBoxCzProks1Sz.BackColor = SystemColors.Window;
            this.numericTextBoxCzProks1Sz.DefaultBgColor = SystemColors.Window;
            this.numericTextBoxCzProks1Sz.Enabled = false;
            this.numericTextBoxCzProks1Sz.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBoxCzProks1Sz.InvalidValueColor = Color.Tomato;
            this.numericTextBoxCzProks1Sz.Location = new Point(195, 3);
            this.numericTextBoxCzProks1Sz.MaxLength = 20;
            this.numericTextBoxCzProks1Sz.Name = "numericTextBoxCzProks1Sz";
            this.numericTextBoxCzProks1Sz.Size = new Size(48, 20);
            this.numericTextBoxCzProks1Sz.TabIndex = 5;
            this.numericTextBoxCzProks1Sz.Text = "0";
            this.numericTextBoxCzProks1Sz.TextAlign = HorizontalAlignment.Center;
            // 
            // checkBoxCzProksObrzek
            // 
            this.checkBoxCzProksObrzek.AutoSize = true;
            this.checkBoxCzProksObrzek.Location = new Point(3, 3);
            this.checkBoxCzProksObrzek.Name = "checkBoxCzProksObrzek";
            this.checkBoxCzProksObrzek.Size = new Size(120, 17);
            this.checkBoxCzProksObrzek.TabIndex = 4;
            this.checkBoxCzProksObrzek.Text = "obrzęk o szerokości";
            this.checkBoxCzProksObrzek.UseVisualStyleBackColor = true;
            this.checkBoxCzProksObrzek.CheckedChanged += new EventHandler(this.checkBoxCzProksObrzek_CheckedChanged);
            // 
            // checkBoxCzescProksymalna
            // 
            this.checkBoxCzescProksymalna.AutoSize = true;
            this.checkBoxCzescProksymalna.Location = new Point(3, 2);
            this.checkBoxCzescProksymalna.Name = "checkBoxCzescProksymalna";
            this.checkBoxCzescProksymalna.Size = new Size(134, 17);
            this.checkBoxCzescProksymalna.TabIndex = 1;
            this.checkBoxCzescProksymalna.Text = "w części proksymalnej ";
            this.checkBoxCzescProksymalna.UseVisualStyleBackColor = true;
            this.checkBoxCzescProksymalna.CheckedChanged += new EventHandler(this.checkBoxCzescProksymalna_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(160, 6);
            this.label1.Name = "label1";
            this.label1.Size = new Size(60, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Komentarz:";
            // 
            // radioButtonUrazI
            // 
            this.radioButtonUrazI.AutoSize = true;
            this.radioButtonUrazI.Location = new Point(19, 58);
            this.radioButtonUrazI.Name = "radioButtonUrazI";
            this.radioButtonUrazI.Size = new Size(157, 17);
            this.radioButtonUrazI.TabIndex = 0;
            this.radioButtonUrazI.Text = "uraz I stopnia - naciągnięcie";
            this.radioButtonUrazI.UseVisualStyleBackColor = true;
            // 
            // radioButtonACLOK
            // 
            this.radioButtonACLOK.AutoSize = true;
            this.radioButtonACLOK.Checked = true;
            this.radioButtonACLOK.Location = new Point(19, 35);
            this.radioButtonACLOK.Name = "radioButtonACLOK";
            this.radioButtonACLOK.Size = new Size(80, 17);
            this.radioButtonACLOK.TabIndex = 0;
            this.radioButtonACLOK.TabStop = true;
            this.radioButtonACLOK.Text = "prawidłowe";
            this.radioButtonACLOK.UseVisualStyleBackColor = true;
            this.radioButtonACLOK.CheckedChanged += new EventHandler(this.radioButtonACLOK_CheckedChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBoxMCL);
            this.tabPage3.Location = new Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new Padding(3);
            this.tabPage3.Size = new Size(689, 620);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Więzadło poboczne przyśrodkowe MCL";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBoxMCL
            // 
            this.groupBoxMCL.Controls.Add(this.radioButtonMCL_III);
            this.groupBoxMCL.Controls.Add(this.radioButtonMCL_II);
            this.groupBoxMCL.Controls.Add(this.panel9);
            this.groupBoxMCL.Controls.Add(this.radioButtonMCL_I);
            this.groupBoxMCL.Controls.Add(this.radioButtonMCLOK);
            this.groupBoxMCL.Location = new Point(6, 6);
            this.groupBoxMCL.Name = "groupBoxMCL";
            this.groupBoxMCL.Size = new Size(673, 527);
            this.groupBoxMCL.TabIndex = 0;
            this.groupBoxMCL.TabStop = false;
            this.groupBoxMCL.Text = "Więzadło poboczne przyrodkowe";
            // 
            // radioButtonMCL_III
            // 
            this.radioButtonMCL_III.AutoSize = true;
            this.radioButtonMCL_III.Location = new Point(380, 58);
            this.radioButtonMCL_III.Name = "radioButtonMCL_III";
            this.radioButtonMCL_III.Size = new Size(154, 17);
            this.radioButtonMCL_III.TabIndex = 6;
            this.radioButtonMCL_III.Text = "uraz III stopnia - przerwanie";
            this.radioButtonMCL_III.UseVisualStyleBackColor = true;
            // 
            // radioButtonMCL_II
            // 
            this.radioButtonMCL_II.AutoSize = true;
            this.radioButtonMCL_II.Location = new Point(199, 58);
            this.radioButtonMCL_II.Name = "radioButtonMCL_II";
            this.radioButtonMCL_II.Size = new Size(155, 17);
            this.radioButtonMCL_II.TabIndex = 5;
            this.radioButtonMCL_II.Text = "uraz II stopnia - naderwanie";
            this.radioButtonMCL_II.UseVisualStyleBackColor = true;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.label34);
            this.panel9.Controls.Add(this.textBoxMCL_CzDyst);
            this.panel9.Controls.Add(this.panel10);
            this.panel9.Controls.Add(this.checkBoxMCL_CzDyst);
            this.panel9.Controls.Add(this.label39);
            this.panel9.Controls.Add(this.textBoxMCL_CzSrodk);
            this.panel9.Controls.Add(this.panel11);
            this.panel9.Controls.Add(this.checkBoxMCL_CzSrodk);
            this.panel9.Controls.Add(this.panel12);
            this.panel9.Controls.Add(this.checkBoxMCL_CzProks);
            this.panel9.Controls.Add(this.label48);
            this.panel9.Controls.Add(this.textBoxMCL_CzProks);
            this.panel9.Enabled = false;
            this.panel9.Location = new Point(92, 81);
            this.panel9.Name = "panel9";
            this.panel9.Size = new Size(575, 440);
            this.panel9.TabIndex = 4;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new Point(154, 291);
            this.label34.Name = "label34";
            this.label34.Size = new Size(60, 13);
            this.label34.TabIndex = 26;
            this.label34.Text = "Komentarz:";
            // 
            // textBoxMCL_CzDyst
            // 
            this.textBoxMCL_CzDyst.Enabled = false;
            this.textBoxMCL_CzDyst.Location = new Point(220, 284);
            this.textBoxMCL_CzDyst.Multiline = true;
            this.textBoxMCL_CzDyst.Name = "textBoxMCL_CzDyst";
            this.textBoxMCL_CzDyst.Size = new Size(352, 34);
            this.textBoxMCL_CzDyst.TabIndex = 25;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.label35);
            this.panel10.Controls.Add(this.numericTextBoxMCL_Dyst4Dl);
            this.panel10.Controls.Add(this.numericTextBoxMCL_Dyst4Sz);
            this.panel10.Controls.Add(this.checkBoxMCL_czDyst4);
            this.panel10.Controls.Add(this.label36);
            this.panel10.Controls.Add(this.numericTextBoxMCL_Dyst3Dl);
            this.panel10.Controls.Add(this.numericTextBoxMCL_Dyst3Sz);
            this.panel10.Controls.Add(this.checkBoxMCL_czDyst3);
            this.panel10.Controls.Add(this.label37);
            this.panel10.Controls.Add(this.numericTextBoxMCL_Dyst2Dl);
            this.panel10.Controls.Add(this.numericTextBoxMCL_Dyst2Sz);
            this.panel10.Controls.Add(this.checkBoxMCL_czDyst2);
            this.panel10.Controls.Add(this.label38);
            this.panel10.Controls.Add(this.numericTextBoxMCL_Dyst1Dl);
            this.panel10.Controls.Add(this.numericTextBoxMCL_Dyst1Sz);
            this.panel10.Controls.Add(this.checkBoxMCL_czDyst1);
            this.panel10.Enabled = false;
            this.panel10.Location = new Point(42, 322);
            this.panel10.Name = "panel10";
            this.panel10.Size = new Size(406, 99);
            this.panel10.TabIndex = 24;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new Point(249, 73);
            this.label35.Name = "label35";
            this.label35.Size = new Size(63, 13);
            this.label35.TabIndex = 18;
            this.label35.Text = "na długości";
            // 
            // numericTextBoxMCL_Dyst4Dl
            // 
            this.numericTextBoxMCL_Dyst4Dl.AllowFloat = true;
            this.numericTextBoxMCL_Dyst4Dl.BackColor = SystemColors.Window;
            this.numericTextBoxMCL_Dyst4Dl.DefaultBgColor = SystemColors.Window;
            this.numericTextBoxMCL_Dyst4Dl.Enabled = false;
            this.numericTextBoxMCL_Dyst4Dl.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBoxMCL_Dyst4Dl.InvalidValueColor = Color.Tomato;
            this.numericTextBoxMCL_Dyst4Dl.Location = new Point(318, 73);
            this.numericTextBoxMCL_Dyst4Dl.MaxLength = 20;
            this.numericTextBoxMCL_Dyst4Dl.Name = "numericTextBoxMCL_Dyst4Dl";
            this.numericTextBoxMCL_Dyst4Dl.Size = new Size(48, 20);
            this.numericTextBoxMCL_Dyst4Dl.TabIndex = 17;
            this.numericTextBoxMCL_Dyst4Dl.Text = "0";
            this.numericTextBoxMCL_Dyst4Dl.TextAlign = HorizontalAlignment.Center;
            // 
            // numericTextBoxMCL_Dyst4Sz
            // 
            this.numericTextBoxMCL_Dyst4Sz.AllowFloat = true;
            this.numericTextBoxMCL_Dyst4Sz.BackColor = SystemColors.Window;
            this.numericTextBoxMCL_Dyst4Sz.DefaultBgColor = SystemColors.Window;
            this.numericTextBoxMCL_Dyst4Sz.Enabled = false;
            this.numericTextBoxMCL_Dyst4Sz.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBoxMCL_Dyst4Sz.InvalidValueColor = Color.Tomato;
            this.numericTextBoxMCL_Dyst4Sz.Location = new Point(195, 72);
            this.numericTextBoxMCL_Dyst4Sz.MaxLength = 20;
            this.numericTextBoxMCL_Dyst4Sz.Name = "numericTextBoxMCL_Dyst4Sz";
            this.numericTextBoxMCL_Dyst4Sz.Size = new Size(48, 20);
            this.numericTextBoxMCL_Dyst4Sz.TabIndex = 16;
            this.numericTextBoxMCL_Dyst4Sz.Text = "0";
            this.numericTextBoxMCL_Dyst4Sz.TextAlign = HorizontalAlignment.Center;
            // 
            // checkBoxMCL_czDyst4
            // 
            this.checkBoxMCL_czDyst4.AutoSize = true;
            this.checkBoxMCL_czDyst4.Location = new Point(3, 72);
            this.checkBoxMCL_czDyst4.Name = "checkBoxMCL_czDyst4";
            this.checkBoxMCL_czDyst4.Size = new Size(189, 17);
            this.checkBoxMCL_czDyst4.TabIndex = 15;
            this.checkBoxMCL_czDyst4.Text = "przerwanie całkowite o szerokości";
            this.checkBoxMCL_czDyst4.UseVisualStyleBackColor = true;
            this.checkBoxMCL_czDyst4.CheckedChanged += new EventHandler(this.checkBoxMCL_czDyst4_CheckedChanged);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new Point(249, 50);
            this.label36.Name = "label36";
            this.label36.Size = new Size(63, 13);
            this.label36.TabIndex = 14;
            this.label36.Text = "na długości";
            // 
            // numericTextBoxMCL_Dyst3Dl
            // 
            this.numericTextBoxMCL_Dyst3Dl.AllowFloat = true;
            this.numericTextBoxMCL_Dyst3Dl.BackColor = SystemColors.Window;
            this.numericTextBoxMCL_Dyst3Dl.DefaultBgColor = SystemColors.Window;
            this.numericTextBoxMCL_Dyst3Dl.Enabled = false;
            this.numericTextBoxMCL_Dyst3Dl.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBoxMCL_Dyst3Dl.InvalidValueColor = Color.Tomato;
            this.numericTextBoxMCL_Dyst3Dl.Location = new Point(318, 50);
            this.numericTextBoxMCL_Dyst3Dl.MaxLength = 20;
            this.numericTextBoxMCL_Dyst3Dl.Name = "numericTextBoxMCL_Dyst3Dl";
            this.numericTextBoxMCL_Dyst3Dl.Size = new Size(48, 20);
            this.numericTextBoxMCL_Dyst3Dl.TabIndex = 13;
            this.numericTextBoxMCL_Dyst3Dl.Text = "0";
            this.numericTextBoxMCL_Dyst3Dl.TextAlign = HorizontalAlignment.Center;
            // 
            // numericTextBoxMCL_Dyst3Sz
            // 
            this.numericTextBoxMCL_Dyst3Sz.AllowFloat = true;
            this.numericTextBoxMCL_Dyst3Sz.BackColor = SystemColors.Window;
            this.numericTextBoxMCL_Dyst3Sz.DefaultBgColor = SystemColors.Window;
            this.numericTextBoxMCL_Dyst3Sz.Enabled = false;
            this.numericTextBoxMCL_Dyst3Sz.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBoxMCL_Dyst3Sz.InvalidValueColor = Color.Tomato;
            this.numericTextBoxMCL_Dyst3Sz.Location = new Point(195, 49);
            this.numericTextBoxMCL_Dyst3Sz.MaxLength = 20;
            this.numericTextBoxMCL_Dyst3Sz.Name = "numericTextBoxMCL_Dyst3Sz";
            this.numericTextBoxMCL_Dyst3Sz.Size = new Size(48, 20);
            this.numericTextBoxMCL_Dyst3Sz.TabIndex = 12;
            this.numericTextBoxMCL_Dyst3Sz.Text = "0";
            this.numericTextBoxMCL_Dyst3Sz.TextAlign = HorizontalAlignment.Center;
            // 
            // checkBoxMCL_czDyst3
            // 
            this.checkBoxMCL_czDyst3.AutoSize = true;
            this.checkBoxMCL_czDyst3.Location = new Point(3, 49);
            this.checkBoxMCL_czDyst3.Name = "checkBoxMCL_czDyst3";
            this.checkBoxMCL_czDyst3.Size = new Size(192, 17);
            this.checkBoxMCL_czDyst3.TabIndex = 11;
            this.checkBoxMCL_czDyst3.Text = "przerwanie częściowe o szerokości";
            this.checkBoxMCL_czDyst3.UseVisualStyleBackColor = true;
            this.checkBoxMCL_czDyst3.CheckedChanged += new EventHandler(this.checkBoxMCL_czDyst3_CheckedChanged);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new Point(249, 27);
            this.label37.Name = "label37";
            this.label37.Size = new Size(63, 13);
            this.label37.TabIndex = 10;
            this.label37.Text = "na długości";
            // 
            // numericTextBoxMCL_Dyst2Dl
            // 
            this.numericTextBoxMCL_Dyst2Dl.AllowFloat = true;
            this.numericTextBoxMCL_Dyst2Dl.BackColor = SystemColors.Window;
            this.numericTextBoxMCL_Dyst2Dl.DefaultBgColor = SystemColors.Window;
            this.numericTextBoxMCL_Dyst2Dl.Enabled = false;
            this.numericTextBoxMCL_Dyst2Dl.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBoxMCL_Dyst2Dl.InvalidValueColor = Color.Tomato;
            this.numericTextBoxMCL_Dyst2Dl.Location = new Point(318, 27);
            this.numericTextBoxMCL_Dyst2Dl.MaxLength = 20;
            this.numericTextBoxMCL_Dyst2Dl.Name = "numericTextBoxMCL_Dyst2Dl";
            this.numericTextBoxMCL_Dyst2Dl.Size = new Size(48, 20);
            this.numericTextBoxMCL_Dyst2Dl.TabIndex = 9;
            this.numericTextBoxMCL_Dyst2Dl.Text = "0";
            this.numericTextBoxMCL_Dyst2Dl.TextAlign = HorizontalAlignment.Center;
            // 
            // numericTextBoxMCL_Dyst2Sz
            // 
            this.numericTextBoxMCL_Dyst2Sz.AllowFloat = true;
            this.numericTextBoxMCL_Dyst2Sz.BackColor = SystemColors.Window;
            this.numericTextBoxMCL_Dyst2Sz.DefaultBgColor = SystemColors.Window;
            this.numericTextBoxMCL_Dyst2Sz.Enabled = false;
            this.numericTextBoxMCL_Dyst2Sz.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBoxMCL_Dyst2Sz.InvalidValueColor = Color.Tomato;
            this.numericTextBoxMCL_Dyst2Sz.Location = new Point(195, 26);
            this.numericTextBoxMCL_Dyst2Sz.MaxLength = 20;
            this.numericTextBoxMCL_Dyst2Sz.Name = "numericTextBoxMCL_Dyst2Sz";
            this.numericTextBoxMCL_Dyst2Sz.Size = new Size(48, 20);
            this.numericTextBoxMCL_Dyst2Sz.TabIndex = 8;
            this.numericTextBoxMCL_Dyst2Sz.Text = "0";
            this.numericTextBoxMCL_Dyst2Sz.TextAlign = HorizontalAlignment.Center;
            // 
            // checkBoxMCL_czDyst2
            // 
            this.checkBoxMCL_czDyst2.AutoSize = true;
            this.checkBoxMCL_czDyst2.Location = new Point(3, 26);
            this.checkBoxMCL_czDyst2.Name = "checkBoxMCL_czDyst2";
            this.checkBoxMCL_czDyst2.Size = new Size(154, 17);
            this.checkBoxMCL_czDyst2.TabIndex = 7;
            this.checkBoxMCL_czDyst2.Text = "rozwłóknienie o szerokości";
            this.checkBoxMCL_czDyst2.UseVisualStyleBackColor = true;
            this.checkBoxMCL_czDyst2.CheckedChanged += new EventHandler(this.checkBoxMCL_czDyst2_CheckedChanged);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new Point(249, 4);
            this.label38.Name = "label38";
            this.label38.Size = new Size(63, 13);
            this.label38.TabIndex = 6;
            this.label38.Text = "na długości";
            // 
            // numericTextBoxMCL_Dyst1Dl
            // 
            this.numericTextBoxMCL_Dyst1Dl.AllowFloat = true;
            this.numericTextBoxMCL_Dyst1Dl.BackColor = SystemColors.Window;
            this.numericTextBoxMCL_Dyst1Dl.DefaultBgColor = SystemColors.Window;
            this.numericTextBoxMCL_Dyst1Dl.Enabled = false;
            this.numericTextBoxMCL_Dyst1Dl.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBoxMCL_Dyst1Dl.InvalidValueColor = Color.Tomato;
            this.numericTextBoxMCL_Dyst1Dl.Location = new Point(318, 4);
            this.numericTextBoxMCL_Dyst1Dl.MaxLength = 20;
            this.numericTextBoxMCL_Dyst1Dl.Name = "numericTextBoxMCL_Dyst1Dl";
            this.numericTextBoxMCL_Dyst1Dl.Size = new Size(48, 20);
            this.numericTextBoxMCL_Dyst1Dl.TabIndex = 5;
            this.numericTextBoxMCL_Dyst1Dl.Text = "0";
            this.numericTextBoxMCL_Dyst1Dl.TextAlign = HorizontalAlignment.Center;
            // 
            // numericTextBoxMCL_Dyst1Sz
            // 
            this.numericTextBoxMCL_Dyst1Sz.AllowFloat = true;
            this.numericTextBoxMCL_Dyst1Sz.BackColor = SystemColors.Window;
            this.numericTextBoxMCL_Dyst1Sz.DefaultBgColor = SystemColors.Window;
            this.numericTextBoxMCL_Dyst1Sz.Enabled = false;
            this.numericTextBoxMCL_Dyst1Sz.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBoxMCL_Dyst1Sz.InvalidValueColor = Color.Tomato;
            this.numericTextBoxMCL_Dyst1Sz.Location = new Point(195, 3);
            this.numericTextBoxMCL_Dyst1Sz.MaxLength = 20;
            this.numericTextBoxMCL_Dyst1Sz.Name = "numericTextBoxMCL_Dyst1Sz";
            this.numericTextBoxMCL_Dyst1Sz.Size = new Size(48, 20);
            this.numericTextBoxMCL_Dyst1Sz.TabIndex = 5;
            this.numericTextBoxMCL_Dyst1Sz.Text = "0";
            this.numericTextBoxMCL_Dyst1Sz.TextAlign = HorizontalAlignment.Center;
            // 
            // checkBoxMCL_czDyst1
            // 
            this.checkBoxMCL_czDyst1.AutoSize = true;
            this.checkBoxMCL_czDyst1.Location = new Point(3, 3);
            this.checkBoxMCL_czDyst1.Name = "checkBoxMCL_czDyst1";
            this.checkBoxMCL_czDyst1.Size = new Size(120, 17);
            this.checkBoxMCL_czDyst1.TabIndex = 4;
            this.checkBoxMCL_czDyst1.Text = "obrzęk o szerokości";
            this.checkBoxMCL_czDyst1.UseVisualStyleBackColor = true;
            this.checkBoxMCL_czDyst1.CheckedChanged += new EventHandler(this.checkBoxMCL_czDyst1_CheckedChanged);
            // 
            // checkBoxMCL_CzDyst
            // 
            this.checkBoxMCL_CzDyst.AutoSize = true;
            this.checkBoxMCL_CzDyst.Location = new Point(6, 289);
            this.checkBoxMCL_CzDyst.Name = "checkBoxMCL_CzDyst";
            this.checkBoxMCL_CzDyst.Size = new Size(111, 17);
            this.checkBoxMCL_CzDyst.TabIndex = 23;
            this.checkBoxMCL_CzDyst.Text = "w części dystalnej";
            this.checkBoxMCL_CzDyst.UseVisualStyleBackColor = true;
            this.checkBoxMCL_CzDyst.CheckedChanged += new EventHandler(this.checkBoxMCL_CzDyst_CheckedChanged);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new Point(154, 153);
            this.label39.Name = "label39";
            this.label39.Size = new Size(60, 13);
            this.label39.TabIndex = 22;
            this.label39.Text = "Komentarz:";
            // 
            // textBoxMCL_CzSrodk
            // 
            this.textBoxMCL_CzSrodk.Enabled = false;
            this.textBoxMCL_CzSrodk.Location = new Point(220, 146);
            this.textBoxMCL_CzSrodk.Multiline = true;
            this.textBoxMCL_CzSrodk.Name = "textBoxMCL_CzSrodk";
            this.textBoxMCL_CzSrodk.Size = new Size(352, 34);
            this.textBoxMCL_CzSrodk.TabIndex = 21;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.label40);
            this.panel11.Controls.Add(this.numericTextBoxMCL_Srodk4Dl);
            this.panel11.Controls.Add(this.numericTextBoxMCL_Srodk4Sz);
            this.panel11.Controls.Add(this.checkBoxMCL_czSrodk4);
            this.panel11.Controls.Add(this.label41);
            this.panel11.Controls.Add(this.numericTextBoxMCL_Srodk3Dl);
            this.panel11.Controls.Add(this.numericTextBoxMCL_Srodk3Sz);
            this.panel11.Controls.Add(this.checkBoxMCL_czSrodk3);
            this.panel11.Controls.Add(this.label42);
            this.panel11.Controls.Add(this.numericTextBoxMCL_Srodk2Dl);
            this.panel11.Controls.Add(this.numericTextBoxMCL_Srodk2Sz);
            this.panel11.Controls.Add(this.checkBoxMCL_czSrodk2);
            this.panel11.Controls.Add(this.label43);
            this.panel11.Controls.Add(this.numericTextBoxMCL_Srodk1Dl);
            this.panel11.Controls.Add(this.numericTextBoxMCL_Srodk1Sz);
            this.panel11.Controls.Add(this.checkBoxMCL_czSrodk1);
            this.panel11.Enabled = false;
            this.panel11.Location = new Point(42, 184);
            this.panel11.Name = "panel11";
            this.panel11.Size = new Size(406, 99);
            this.panel11.TabIndex = 20;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new Point(249, 73);
            this.label40.Name = "label40";
            this.label40.Size = new Size(63, 13);
            this.label40.TabIndex = 18;
            this.label40.Text = "na długości";
            // 
            // numericTextBoxMCL_Srodk4Dl
            // 
            this.numericTextBoxMCL_Srodk4Dl.AllowFloat = true;
            this.numericTextBoxMCL_Srodk4Dl.BackColor = SystemColors.Window;
            this.numericTextBoxMCL_Srodk4Dl.DefaultBgColor = SystemColors.Window;
            this.numericTextBoxMCL_Srodk4Dl.Enabled = false;
            this.numericTextBoxMCL_Srodk4Dl.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBoxMCL_Srodk4Dl.InvalidValueColor = Color.Tomato;
            this.numericTextBoxMCL_Srodk4Dl.Location = new Point(318, 73);
            this.numericTextBoxMCL_Srodk4Dl.MaxLength = 20;
            this.numericTextBoxMCL_Srodk4Dl.Name = "numericTextBoxMCL_Srodk4Dl";
            this.numericTextBoxMCL_Srodk4Dl.Size = new Size(48, 20);
            this.numericTextBoxMCL_Srodk4Dl.TabIndex = 17;
            this.numericTextBoxMCL_Srodk4Dl.Text = "0";
            this.numericTextBoxMCL_Srodk4Dl.TextAlign = HorizontalAlignment.Center;
            // 
            // numericTextBoxMCL_Srodk4Sz
            // 
            this.numericTextBoxMCL_Srodk4Sz.AllowFloat = true;
            this.numericTextBoxMCL_Srodk4Sz.BackColor = SystemColors.Window;
            this.numericTextBoxMCL_Srodk4Sz.DefaultBgColor = SystemColors.Window;
            this.numericTextBoxMCL_Srodk4Sz.Enabled = false;
            this.numericTextBoxMCL_Srodk4Sz.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBoxMCL_Srodk4Sz.InvalidValueColor = Color.Tomato;
            this.numericTextBoxMCL_Srodk4Sz.Location = new Point(195, 72);
            this.numericTextBoxMCL_Srodk4Sz.MaxLength = 20;
            this.numericTextBoxMCL_Srodk4Sz.Name = "numericTextBoxMCL_Srodk4Sz";
            this.numericTextBoxMCL_Srodk4Sz.Size = new Size(48, 20);
            this.numericTextBoxMCL_Srodk4Sz.TabIndex = 16;
            this.numericTextBoxMCL_Srodk4Sz.Text = "0";
            this.numericTextBoxMCL_Srodk4Sz.TextAlign = HorizontalAlignment.Center;
            // 
            // checkBoxMCL_czSrodk4
            // 
            this.checkBoxMCL_czSrodk4.AutoSize = true;
            this.checkBoxMCL_czSrodk4.Location = new Point(3, 72);
            this.checkBoxMCL_czSrodk4.Name = "checkBoxMCL_czSrodk4";
            this.checkBoxMCL_czSrodk4.Size = new Size(189, 17);
            this.checkBoxMCL_czSrodk4.TabIndex = 15;
            this.checkBoxMCL_czSrodk4.Text = "przerwanie całkowite o szerokości";
            this.checkBoxMCL_czSrodk4.UseVisualStyleBackColor = true;
            this.checkBoxMCL_czSrodk4.CheckedChanged += new EventHandler(this.checkBoxMCL_czSrodk4_CheckedChanged);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new Point(249, 50);
            this.label41.Name = "label41";
            this.label41.Size = new Size(63, 13);
            this.label41.TabIndex = 14;
            this.label41.Text = "na długości";
            // 
            // numericTextBoxMCL_Srodk3Dl
            // 
            this.numericTextBoxMCL_Srodk3Dl.AllowFloat = true;
            this.numericTextBoxMCL_Srodk3Dl.BackColor = SystemColors.Window;
            this.numericTextBoxMCL_Srodk3Dl.DefaultBgColor = SystemColors.Window;
            this.numericTextBoxMCL_Srodk3Dl.Enabled = false;
            this.numericTextBoxMCL_Srodk3Dl.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBoxMCL_Srodk3Dl.InvalidValueColor = Color.Tomato;
            this.numericTextBoxMCL_Srodk3Dl.Location = new Point(318, 50);
            this.numericTextBoxMCL_Srodk3Dl.MaxLength = 20;
            this.numericTextBoxMCL_Srodk3Dl.Name = "numericTextBoxMCL_Srodk3Dl";
            this.numericTextBoxMCL_Srodk3Dl.Size = new Size(48, 20);
            this.numericTextBoxMCL_Srodk3Dl.TabIndex = 13;
            this.numericTextBoxMCL_Srodk3Dl.Text = "0";
            this.numericTextBoxMCL_Srodk3Dl.TextAlign = HorizontalAlignment.Center;
            // 
            // numericTextBoxMCL_Srodk3Sz
            // 
            this.numericTextBoxMCL_Srodk3Sz.AllowFloat = true;
            this.numericTextBoxMCL_Srodk3Sz.BackColor = SystemColors.Window;
            this.numericTextBoxMCL_Srodk3Sz.DefaultBgColor = SystemColors.Window;
            this.numericTextBoxMCL_Srodk3Sz.Enabled = false;
            this.numericTextBoxMCL_Srodk3Sz.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBoxMCL_Srodk3Sz.InvalidValueColor = Color.Tomato;
            this.numericTextBoxMCL_Srodk3Sz.Location = new Point(195, 49);
            this.numericTextBoxMCL_Srodk3Sz.MaxLength = 20;
            this.numericTextBoxMCL_Srodk3Sz.Name = "numericTextBoxMCL_Srodk3Sz";
            this.numericTextBoxMCL_Srodk3Sz.Size = new Size(48, 20);
            this.numericTextBoxMCL_Srodk3Sz.TabIndex = 12;
            this.numericTextBoxMCL_Srodk3Sz.Text = "0";
            this.numericTextBoxMCL_Srodk3Sz.TextAlign = HorizontalAlignment.Center;
            // 
            // checkBoxMCL_czSrodk3
            // 
            this.checkBoxMCL_czSrodk3.AutoSize = true;
            this.checkBoxMCL_czSrodk3.Location = new Point(3, 49);
            this.checkBoxMCL_czSrodk3.Name = "checkBoxMCL_czSrodk3";
            this.checkBoxMCL_czSrodk3.Size = new Size(192, 17);
            this.checkBoxMCL_czSrodk3.TabIndex = 11;
            this.checkBoxMCL_czSrodk3.Text = "przerwanie częściowe o szerokości";
            this.checkBoxMCL_czSrodk3.UseVisualStyleBackColor = true;
            this.checkBoxMCL_czSrodk3.CheckedChanged += new EventHandler(this.checkBoxMCL_czSrodk3_CheckedChanged);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new Point(249, 27);
            this.label42.Name = "label42";
            this.label42.Size = new Size(63, 13);
            this.label42.TabIndex = 10;
            this.label42.Text = "na długości";
            // 
            // numericTextBoxMCL_Srodk2Dl
            // 
            this.numericTextBoxMCL_Srodk2Dl.AllowFloat = true;
            this.numericTextBoxMCL_Srodk2Dl.BackColor = SystemColors.Window;
            this.numericTextBoxMCL_Srodk2Dl.DefaultBgColor = SystemColors.Window;
            this.numericTextBoxMCL_Srodk2Dl.Enabled = false;
            this.numericTextBoxMCL_Srodk2Dl.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBoxMCL_Srodk2Dl.InvalidValueColor = Color.Tomato;
            this.numericTextBoxMCL_Srodk2Dl.Location = new Point(318, 27);
            this.numericTextBoxMCL_Srodk2Dl.MaxLength = 20;
            this.numericTextBoxMCL_Srodk2Dl.Name = "numericTextBoxMCL_Srodk2Dl";
            this.numericTextBoxMCL_Srodk2Dl.Size = new Size(48, 20);
            this.numericTextBoxMCL_Srodk2Dl.TabIndex = 9;
            this.numericTextBoxMCL_Srodk2Dl.Text = "0";
            this.numericTextBoxMCL_Srodk2Dl.TextAlign = HorizontalAlignment.Center;
            // 
            // numericTextBoxMCL_Srodk2Sz
            // 
            this.numericTextBoxMCL_Srodk2Sz.AllowFloat = true;
            this.numericTextBoxMCL_Srodk2Sz.BackColor = SystemColors.Window;
            this.numericTextBoxMCL_Srodk2Sz.DefaultBgColor = SystemColors.Window;
            this.numericTextBoxMCL_Srodk2Sz.Enabled = false;
            this.numericTextBoxMCL_Srodk2Sz.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBoxMCL_Srodk2Sz.InvalidValueColor = Color.Tomato;
            this.numericTextBoxMCL_Srodk2Sz.Location = new Point(195, 26);
            this.numericTextBoxMCL_Srodk2Sz.MaxLength = 20;
            this.numericTextBoxMCL_Srodk2Sz.Name = "numericTextBoxMCL_Srodk2Sz";
            this.numericTextBoxMCL_Srodk2Sz.Size = new Size(48, 20);
            this.numericTextBoxMCL_Srodk2Sz.TabIndex = 8;
            this.numericTextBoxMCL_Srodk2Sz.Text = "0";
            this.numericTextBoxMCL_Srodk2Sz.TextAlign = HorizontalAlignment.Center;
            // 
            // checkBoxMCL_czSrodk2
            // 
            this.checkBoxMCL_czSrodk2.AutoSize = true;
            this.checkBoxMCL_czSrodk2.Location = new Point(3, 26);
            this.checkBoxMCL_czSrodk2.Name = "checkBoxMCL_czSrodk2";
            this.checkBoxMCL_czSrodk2.Size = new Size(154, 17);
            this.checkBoxMCL_czSrodk2.TabIndex = 7;
            this.checkBoxMCL_czSrodk2.Text = "rozwłóknienie o szerokości";
            this.checkBoxMCL_czSrodk2.UseVisualStyleBackColor = true;
            this.checkBoxMCL_czSrodk2.CheckedChanged += new EventHandler(this.checkBoxMCL_czSrodk2_CheckedChanged);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new Point(249, 4);
            this.label43.Name = "label43";
            this.label43.Size = new Size(63, 13);
            this.label43.TabIndex = 6;
            this.label43.Text = "na długości";
            // 
            // numericTextBoxMCL_Srodk1Dl
            // 
            this.numericTextBoxMCL_Srodk1Dl.AllowFloat = true;
            this.numericTextBoxMCL_Srodk1Dl.BackColor = SystemColors.Window;
            this.numericTextBoxMCL_Srodk1Dl.DefaultBgColor = SystemColors.Window;
            this.numericTextBoxMCL_Srodk1Dl.Enabled = false;
            this.numericTextBoxMCL_Srodk1Dl.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBoxMCL_Srodk1Dl.InvalidValueColor = Color.Tomato;
            this.numericTextBoxMCL_Srodk1Dl.Location = new Point(318, 4);
            this.numericTextBoxMCL_Srodk1Dl.MaxLength = 20;
            this.numericTextBoxMCL_Srodk1Dl.Name = "numericTextBoxMCL_Srodk1Dl";
            this.numericTextBoxMCL_Srodk1Dl.Size = new Size(48, 20);
            this.numericTextBoxMCL_Srodk1Dl.TabIndex = 5;
            this.numericTextBoxMCL_Srodk1Dl.Text = "0";
            this.numericTextBoxMCL_Srodk1Dl.TextAlign = HorizontalAlignment.Center;
            // 
            // numericTextBoxMCL_Srodk1Sz
            // 
            this.numericTextBoxMCL_Srodk1Sz.AllowFloat = true;
            this.numericTextBoxMCL_Srodk1Sz.BackColor = SystemColors.Window;
            this.numericTextBoxMCL_Srodk1Sz.DefaultBgColor = SystemColors.Window;
            this.numericTextBoxMCL_Srodk1Sz.Enabled = false;
            this.numericTextBoxMCL_Srodk1Sz.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBoxMCL_Srodk1Sz.InvalidValueColor = Color.Tomato;
            this.numericTextBoxMCL_Srodk1Sz.Location = new Point(195, 3);
            this.numericTextBoxMCL_Srodk1Sz.MaxLength = 20;
            this.numericTextBoxMCL_Srodk1Sz.Name = "numericTextBoxMCL_Srodk1Sz";
            this.numericTextBoxMCL_Srodk1Sz.Size = new Size(48, 20);
            this.numericTextBoxMCL_Srodk1Sz.TabIndex = 5;
            this.numericTextBoxMCL_Srodk1Sz.Text = "0";
            this.numericTextBoxMCL_Srodk1Sz.TextAlign = HorizontalAlignment.Center;
            // 
            // checkBoxMCL_czSrodk1
            // 
            this.checkBoxMCL_czSrodk1.AutoSize = true;
            this.checkBoxMCL_czSrodk1.Location = new Point(3, 3);
            this.checkBoxMCL_czSrodk1.Name = "checkBoxMCL_czSrodk1";
            this.checkBoxMCL_czSrodk1.Size = new Size(120, 17);
            this.checkBoxMCL_czSrodk1.TabIndex = 4;
            this.checkBoxMCL_czSrodk1.Text = "obrzęk o szerokości";
            this.checkBoxMCL_czSrodk1.UseVisualStyleBackColor = true;
            this.checkBoxMCL_czSrodk1.CheckedChanged += new EventHandler(this.checkBoxMCL_czSrodk1_CheckedChanged);
            // 
            // checkBoxMCL_CzSrodk
            // 
            this.checkBoxMCL_CzSrodk.AutoSize = true;
            this.checkBoxMCL_CzSrodk.Location = new Point(6, 151);
            this.checkBoxMCL_CzSrodk.Name = "checkBoxMCL_CzSrodk";
            this.checkBoxMCL_CzSrodk.Size = new Size(118, 17);
            this.checkBoxMCL_CzSrodk.TabIndex = 19;
            this.checkBoxMCL_CzSrodk.Text = "w części środkowej";
            this.checkBoxMCL_CzSrodk.UseVisualStyleBackColor = true;
            this.checkBoxMCL_CzSrodk.CheckedChanged += new EventHandler(this.checkBoxMCL_CzSrodk_CheckedChanged);
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.label44);
            this.panel12.Controls.Add(this.numericTextBoxMCL_Proks4Dl);
            this.panel12.Controls.Add(this.numericTextBoxMCL_Proks4Sz);
            this.panel12.Controls.Add(this.checkBoxMCL_czProks4);
            this.panel12.Controls.Add(this.label45);
            this.panel12.Controls.Add(this.numericTextBoxMCL_Proks3Dl);
            this.panel12.Controls.Add(this.numericTextBoxMCL_Proks3Sz);
            this.panel12.Controls.Add(this.checkBoxMCL_czProks3);
            this.panel12.Controls.Add(this.label46);
            this.panel12.Controls.Add(this.numericTextBoxMCL_Proks2Dl);
            this.panel12.Controls.Add(this.numericTextBoxMCL_Proks2Sz);
            this.panel12.Controls.Add(this.checkBoxMCL_czProks2);
            this.panel12.Controls.Add(this.label47);
            this.panel12.Controls.Add(this.numericTextBoxMCL_Proks1Dl);
            this.panel12.Controls.Add(this.numericTextBoxMCL_Proks1Sz);
            this.panel12.Controls.Add(this.checkBoxMCL_czProks1);
            this.panel12.Enabled = false;
            this.panel12.Location = new Point(39, 43);
            this.panel12.Name = "panel12";
            this.panel12.Size = new Size(406, 99);
            this.panel12.TabIndex = 4;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new Point(249, 73);
            this.label44.Name = "label44";
            this.label44.Size = new Size(63, 13);
            this.label44.TabIndex = 18;
            this.label44.Text = "na długości";
            // 
            // numericTextBoxMCL_Proks4Dl
            // 
            this.numericTextBoxMCL_Proks4Dl.AllowFloat = true;
            this.numericTextBoxMCL_Proks4Dl.BackColor = SystemColors.Window;
            this.numericTextBoxMCL_Proks4Dl.DefaultBgColor = SystemColors.Window;
            this.numericTextBoxMCL_Proks4Dl.Enabled = false;
            this.numericTextBoxMCL_Proks4Dl.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBoxMCL_Proks4Dl.InvalidValueColor = Color.Tomato;
            this.numericTextBoxMCL_Proks4Dl.Location = new Point(318, 73);
            this.numericTextBoxMCL_Proks4Dl.MaxLength = 20;
            this.numericTextBoxMCL_Proks4Dl.Name = "numericTextBoxMCL_Proks4Dl";
            this.numericTextBoxMCL_Proks4Dl.Size = new Size(48, 20);
            this.numericTextBoxMCL_Proks4Dl.TabIndex = 17;
            this.numericTextBoxMCL_Proks4Dl.Text = "0";
            this.numericTextBoxMCL_Proks4Dl.TextAlign = HorizontalAlignment.Center;
            // 
            // numericTextBoxMCL_Proks4Sz
            // 
            this.numericTextBoxMCL_Proks4Sz.AllowFloat = true;
            this.numericTextBoxMCL_Proks4Sz.BackColor = SystemColors.Window;
            this.numericTextBoxMCL_Proks4Sz.DefaultBgColor = SystemColors.Window;
            this.numericTextBoxMCL_Proks4Sz.Enabled = false;
            this.numericTextBoxMCL_Proks4Sz.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBoxMCL_Proks4Sz.InvalidValueColor = Color.Tomato;
            this.numericTextBoxMCL_Proks4Sz.Location = new Point(195, 72);
            this.numericTextBoxMCL_Proks4Sz.MaxLength = 20;
            this.numericTextBoxMCL_Proks4Sz.Name = "numericTextBoxMCL_Proks4Sz";
            this.numericTextBoxMCL_Proks4Sz.Size = new Size(48, 20);
            this.numericTextBoxMCL_Proks4Sz.TabIndex = 16;
            this.numericTextBoxMCL_Proks4Sz.Text = "0";
            this.numericTextBoxMCL_Proks4Sz.TextAlign = HorizontalAlignment.Center;
            // 
            // checkBoxMCL_czProks4
            // 
            this.checkBoxMCL_czProks4.AutoSize = true;
            this.checkBoxMCL_czProks4.Location = new Point(3, 72);
            this.checkBoxMCL_czProks4.Name = "checkBoxMCL_czProks4";
            this.checkBoxMCL_czProks4.Size = new Size(189, 17);
            this.checkBoxMCL_czProks4.TabIndex = 15;
            this.checkBoxMCL_czProks4.Text = "przerwanie całkowite o szerokości";
            this.checkBoxMCL_czProks4.UseVisualStyleBackColor = true;
            this.checkBoxMCL_czProks4.CheckedChanged += new EventHandler(this.checkBoxMCL_czProks4_CheckedChanged);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new Point(249, 50);
            this.label45.Name = "label45";
            this.label45.Size = new Size(63, 13);
            this.label45.TabIndex = 14;
            this.label45.Text = "na długości";
            // 
            // numericTextBoxMCL_Proks3Dl
            // 
            this.numericTextBoxMCL_Proks3Dl.AllowFloat = true;
            this.numericTextBoxMCL_Proks3Dl.BackColor = SystemColors.Window;
            this.numericTextBoxMCL_Proks3Dl.DefaultBgColor = SystemColors.Window;
            this.numericTextBoxMCL_Proks3Dl.Enabled = false;
            this.numericTextBoxMCL_Proks3Dl.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBoxMCL_Proks3Dl.InvalidValueColor = Color.Tomato;
            this.numericTextBoxMCL_Proks3Dl.Location = new Point(318, 50);
            this.numericTextBoxMCL_Proks3Dl.MaxLength = 20;
            this.numericTextBoxMCL_Proks3Dl.Name = "numericTextBoxMCL_Proks3Dl";
            this.numericTextBoxMCL_Proks3Dl.Size = new Size(48, 20);
            this.numericTextBoxMCL_Proks3Dl.TabIndex = 13;
            this.numericTextBoxMCL_Proks3Dl.Text = "0";
            this.numericTextBoxMCL_Proks3Dl.TextAlign = HorizontalAlignment.Center;
            // 
            // numericTextBoxMCL_Proks3Sz
            // 
            this.numericTextBoxMCL_Proks3Sz.AllowFloat = true;
            this.numericTextBoxMCL_Proks3Sz.BackColor = SystemColors.Window;
            this.numericTextBoxMCL_Proks3Sz.DefaultBgColor = SystemColors.Window;
            this.numericTextBoxMCL_Proks3Sz.Enabled = false;
            this.numericTextBoxMCL_Proks3Sz.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBoxMCL_Proks3Sz.InvalidValueColor = Color.Tomato;
            this.numericTextBoxMCL_Proks3Sz.Location = new Point(195, 49);
            this.numericTextBoxMCL_Proks3Sz.MaxLength = 20;
            this.numericTextBoxMCL_Proks3Sz.Name = "numericTextBoxMCL_Proks3Sz";
            this.numericTextBoxMCL_Proks3Sz.Size = new Size(48, 20);
            this.numericTextBoxMCL_Proks3Sz.TabIndex = 12;
            this.numericTextBoxMCL_Proks3Sz.Text = "0";
            this.numericTextBoxMCL_Proks3Sz.TextAlign = HorizontalAlignment.Center;
            // 
            // checkBoxMCL_czProks3
            // 
            this.checkBoxMCL_czProks3.AutoSize = true;
            this.checkBoxMCL_czProks3.Location = new Point(3, 49);
            this.checkBoxMCL_czProks3.Name = "checkBoxMCL_czProks3";
            this.checkBoxMCL_czProks3.Size = new Size(192, 17);
            this.checkBoxMCL_czProks3.TabIndex = 11;
            this.checkBoxMCL_czProks3.Text = "przerwanie częściowe o szerokości";
            this.checkBoxMCL_czProks3.UseVisualStyleBackColor = true;
            this.checkBoxMCL_czProks3.CheckedChanged += new EventHandler(this.checkBoxMCL_czProks3_CheckedChanged);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new Point(249, 27);
            this.label46.Name = "label46";
            this.label46.Size = new Size(63, 13);
            this.label46.TabIndex = 10;
            this.label46.Text = "na długości";
            // 
            // numericTextBoxMCL_Proks2Dl
            // 
            this.numericTextBoxMCL_Proks2Dl.AllowFloat = true;
            this.numericTextBoxMCL_Proks2Dl.BackColor = SystemColors.Window;
            this.numericTextBoxMCL_Proks2Dl.DefaultBgColor = SystemColors.Window;
            this.numericTextBoxMCL_Proks2Dl.Enabled = false;
            this.numericTextBoxMCL_Proks2Dl.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBoxMCL_Proks2Dl.InvalidValueColor = Color.Tomato;
            this.numericTextBoxMCL_Proks2Dl.Location = new Point(318, 27);
            this.numericTextBoxMCL_Proks2Dl.MaxLength = 20;
            this.numericTextBoxMCL_Proks2Dl.Name = "numericTextBoxMCL_Proks2Dl";
            this.numericTextBoxMCL_Proks2Dl.Size = new Size(48, 20);
            this.numericTextBoxMCL_Proks2Dl.TabIndex = 9;
            this.numericTextBoxMCL_Proks2Dl.Text = "0";
            this.numericTextBoxMCL_Proks2Dl.TextAlign = HorizontalAlignment.Center;
            // 
            // numericTextBoxMCL_Proks2Sz
            // 
            this.numericTextBoxMCL_Proks2Sz.AllowFloat = true;
            this.numericTextBoxMCL_Proks2Sz.BackColor = SystemColors.Window;
            this.numericTextBoxMCL_Proks2Sz.DefaultBgColor = SystemColors.Window;
            this.numericTextBoxMCL_Proks2Sz.Enabled = false;
            this.numericTextBoxMCL_Proks2Sz.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBoxMCL_Proks2Sz.InvalidValueColor = Color.Tomato;
            this.numericTextBoxMCL_Proks2Sz.Location = new Point(195, 26);
            this.numericTextBoxMCL_Proks2Sz.MaxLength = 20;
            this.numericTextBoxMCL_Proks2Sz.Name = "numericTextBoxMCL_Proks2Sz";
            this.numericTextBoxMCL_Proks2Sz.Size = new Size(48, 20);
            this.numericTextBoxMCL_Proks2Sz.TabIndex = 8;
            this.numericTextBoxMCL_Proks2Sz.Text = "0";
            this.numericTextBoxMCL_Proks2Sz.TextAlign = HorizontalAlignment.Center;
            // 
            // checkBoxMCL_czProks2
            // 
            this.checkBoxMCL_czProks2.AutoSize = true;
            this.checkBoxMCL_czProks2.Location = new Point(3, 26);
            this.checkBoxMCL_czProks2.Name = "checkBoxMCL_czProks2";
            this.checkBoxMCL_czProks2.Size = new Size(154, 17);
            this.checkBoxMCL_czProks2.TabIndex = 7;
            this.checkBoxMCL_czProks2.Text = "rozwłóknienie o szerokości";
            this.checkBoxMCL_czProks2.UseVisualStyleBackColor = true;
            this.checkBoxMCL_czProks2.CheckedChanged += new EventHandler(this.checkBoxMCL_czProks2_CheckedChanged);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new Point(249, 4);
            this.label47.Name = "label47";
            this.label47.Size = new Size(63, 13);
            this.label47.TabIndex = 6;
            this.label47.Text = "na długości";
            // 
            // numericTextBoxMCL_Proks1Dl
            // 
            this.numericTextBoxMCL_Proks1Dl.AllowFloat = true;
            this.numericTextBoxMCL_Proks1Dl.BackColor = SystemColors.Window;
            this.numericTextBoxMCL_Proks1Dl.DefaultBgColor = SystemColors.Window;
            this.numericTextBoxMCL_Proks1Dl.Enabled = false;
            this.numericTextBoxMCL_Proks1Dl.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBoxMCL_Proks1Dl.InvalidValueColor = Color.Tomato;
            this.numericTextBoxMCL_Proks1Dl.Location = new Point(318, 4);
            this.numericTextBoxMCL_Proks1Dl.MaxLength = 20;
            this.numericTextBoxMCL_Proks1Dl.Name = "numericTextBoxMCL_Proks1Dl";
            this.numericTextBoxMCL_Proks1Dl.Size = new Size(48, 20);
            this.numericTextBoxMCL_Proks1Dl.TabIndex = 5;
            this.numericTextBoxMCL_Proks1Dl.Text = "0";
            this.numericTextBoxMCL_Proks1Dl.TextAlign = HorizontalAlignment.Center;
            // 
            // numericTextBoxMCL_Proks1Sz
            // 
            this.numericTextBoxMCL_Proks1Sz.AllowFloat = true;
            this.numericTextBoxMCL_Proks1Sz.BackColor = SystemColors.Window;
            this.numericTextBoxMCL_Proks1Sz.DefaultBgColor = SystemColors.Window;
            this.numericTextBoxMCL_Proks1Sz.Enabled = false;
            this.numericTextBoxMCL_Proks1Sz.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBoxMCL_Proks1Sz.InvalidValueColor = Color.Tomato;
            this.numericTextBoxMCL_Proks1Sz.Location = new Point(195, 3);
            this.numericTextBoxMCL_Proks1Sz.MaxLength = 20;
            this.numericTextBoxMCL_Proks1Sz.Name = "numericTextBoxMCL_Proks1Sz";
            this.numericTextBoxMCL_Proks1Sz.Size = new Size(48, 20);
            this.numericTextBoxMCL_Proks1Sz.TabIndex = 5;
            this.numericTextBoxMCL_Proks1Sz.Text = "0";
            this.numericTextBoxMCL_Proks1Sz.TextAlign = HorizontalAlignment.Center;
            // 
            // checkBoxMCL_czProks1
            // 
            this.checkBoxMCL_czProks1.AutoSize = true;
            this.checkBoxMCL_czProks1.Location = new Point(3, 3);
            this.checkBoxMCL_czProks1.Name = "checkBoxMCL_czProks1";
            this.checkBoxMCL_czProks1.Size = new Size(120, 17);
            this.checkBoxMCL_czProks1.TabIndex = 4;
            this.checkBoxMCL_czProks1.Text = "obrzęk o szerokości";
            this.checkBoxMCL_czProks1.UseVisualStyleBackColor = true;
            this.checkBoxMCL_czProks1.CheckedChanged += new EventHandler(this.checkBoxMCL_czProks1_CheckedChanged);
            // 
            // checkBoxMCL_CzProks
            // 
            this.checkBoxMCL_CzProks.AutoSize = true;
            this.checkBoxMCL_CzProks.Location = new Point(3, 20);
            this.checkBoxMCL_CzProks.Name = "checkBoxMCL_CzProks";
            this.checkBoxMCL_CzProks.Size = new Size(134, 17);
            this.checkBoxMCL_CzProks.TabIndex = 1;
            this.checkBoxMCL_CzProks.Text = "w części proksymalnej ";
            this.checkBoxMCL_CzProks.UseVisualStyleBackColor = true;
            this.checkBoxMCL_CzProks.CheckedChanged += new EventHandler(this.checkBoxMCL_CzProks_CheckedChanged);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new Point(154, 10);
            this.label48.Name = "label48";
            this.label48.Size = new Size(60, 13);
            this.label48.TabIndex = 3;
            this.label48.Text = "Komentarz:";
            // 
            // textBoxMCL_CzProks
            // 
            this.textBoxMCL_CzProks.Enabled = false;
            this.textBoxMCL_CzProks.Location = new Point(220, 3);
            this.textBoxMCL_CzProks.Multiline = true;
            this.textBoxMCL_CzProks.Name = "textBoxMCL_CzProks";
            this.textBoxMCL_CzProks.Size = new Size(352, 34);
            this.textBoxMCL_CzProks.TabIndex = 2;
            // 
            // radioButtonMCL_I
            // 
            this.radioButtonMCL_I.AutoSize = true;
            this.radioButtonMCL_I.Location = new Point(19, 58);
            this.radioButtonMCL_I.Name = "radioButtonMCL_I";
            this.radioButtonMCL_I.Size = new Size(157, 17);
            this.radioButtonMCL_I.TabIndex = 0;
            this.radioButtonMCL_I.Text = "uraz I stopnia - naciągnięcie";
            this.radioButtonMCL_I.UseVisualStyleBackColor = true;
            // 
            // radioButtonMCLOK
            // 
            this.radioButtonMCLOK.AutoSize = true;
            this.radioButtonMCLOK.Checked = true;
            this.radioButtonMCLOK.Location = new Point(19, 35);
            this.radioButtonMCLOK.Name = "radioButtonMCLOK";
            this.radioButtonMCLOK.Size = new Size(80, 17);
            this.radioButtonMCLOK.TabIndex = 0;
            this.radioButtonMCLOK.TabStop = true;
            this.radioButtonMCLOK.Text = "prawidłowe";
            this.radioButtonMCLOK.UseVisualStyleBackColor = true;
            this.radioButtonMCLOK.CheckedChanged += new EventHandler(this.radioButtonMCLOK_CheckedChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBoxWydCzyn);
            this.tabPage2.Location = new Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(689, 620);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Wydolność czynnościowa";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBoxWydCzyn
            // 
            this.groupBoxWydCzyn.Controls.Add(this.radioButtonWydolCzynnOK);
            this.groupBoxWydCzyn.Controls.Add(this.radioButtonWydolCzynnNieobecna);
            this.groupBoxWydCzyn.Controls.Add(this.textBoxWydolnoscCzynn);
            this.groupBoxWydCzyn.Controls.Add(this.label18);
            this.groupBoxWydCzyn.Location = new Point(6, 6);
            this.groupBoxWydCzyn.Name = "groupBoxWydCzyn";
            this.groupBoxWydCzyn.Size = new Size(468, 218);
            this.groupBoxWydCzyn.TabIndex = 8;
            this.groupBoxWydCzyn.TabStop = false;
            this.groupBoxWydCzyn.Text = "Wydolność czynnościowa";
            // 
            // radioButtonWydolCzynnOK
            // 
            this.radioButtonWydolCzynnOK.AutoSize = true;
            this.radioButtonWydolCzynnOK.Checked = true;
            this.radioButtonWydolCzynnOK.Location = new Point(99, 35);
            this.radioButtonWydolCzynnOK.Name = "radioButtonWydolCzynnOK";
            this.radioButtonWydolCzynnOK.Size = new Size(293, 17);
            this.radioButtonWydolCzynnOK.TabIndex = 4;
            this.radioButtonWydolCzynnOK.TabStop = true;
            this.radioButtonWydolCzynnOK.Text = "obecna - Morfologiczne cechy wydolności czynnościowe";
            this.radioButtonWydolCzynnOK.UseVisualStyleBackColor = true;
            // 
            // radioButtonWydolCzynnNieobecna
            // 
            this.radioButtonWydolCzynnNieobecna.AutoSize = true;
            this.radioButtonWydolCzynnNieobecna.Location = new Point(99, 73);
            this.radioButtonWydolCzynnNieobecna.Name = "radioButtonWydolCzynnNieobecna";
            this.radioButtonWydolCzynnNieobecna.Size = new Size(321, 17);
            this.radioButtonWydolCzynnNieobecna.TabIndex = 7;
            this.radioButtonWydolCzynnNieobecna.TabStop = true;
            this.radioButtonWydolCzynnNieobecna.Text = "nieobecna - Morfologiczne cechy niewydolności czynnościowe";
            this.radioButtonWydolCzynnNieobecna.UseVisualStyleBackColor = true;
            // 
            // textBoxWydolnoscCzynn
            // 
            this.textBoxWydolnoscCzynn.Location = new Point(99, 139);
            this.textBoxWydolnoscCzynn.Multiline = true;
            this.textBoxWydolnoscCzynn.Name = "textBoxWydolnoscCzynn";
            this.textBoxWydolnoscCzynn.Size = new Size(352, 34);
            this.textBoxWydolnoscCzynn.TabIndex = 5;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new Point(33, 146);
            this.label18.Name = "label18";
            this.label18.Size = new Size(60, 13);
            this.label18.TabIndex = 6;
            this.label18.Text = "Komentarz:";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.userTextBox1);
            this.tabPage1.Controls.Add(this.userLabel1);
            this.tabPage1.Controls.Add(this.userCheckBox2);
            this.tabPage1.Controls.Add(this.userCheckBox1);
            this.tabPage1.Controls.Add(this.userGroupBox1);
            this.tabPage1.Location = new Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(689, 620);
            this.tabPage1.TabIndex = 3;
            this.tabPage1.Text = "Test";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // userTextBox1
            // 
            this.userTextBox1.Description = "";
            this.userTextBox1.Examination = "MRKolanoControl";
            this.userTextBox1.Language = Languages.Polish;
            this.userTextBox1.Location = new Point(403, 192);
            this.userTextBox1.Name = "userTextBox1";
            this.userTextBox1.PageIndex = 1;
            this.userTextBox1.PrintDescription = "";
            this.userTextBox1.Size = new Size(146, 21);
            this.userTextBox1.TabIndex = 4;
            this.userTextBox1.ValueBool = false;
            this.userTextBox1.ValueInt = 0;
            this.userTextBox1.ValueString = "";
            // 
            // userLabel1
            // 
            this.userLabel1.Description = "Komentarz";
            this.userLabel1.Examination = "MRKolanoControl";
            this.userLabel1.Language = Languages.Polish;
            this.userLabel1.Location = new Point(242, 191);
            this.userLabel1.Name = "userLabel1";
            this.userLabel1.PageIndex = 1;
            this.userLabel1.PrintDescription = "";
            this.userLabel1.Size = new Size(146, 21);
            this.userLabel1.TabIndex = 3;
            this.userLabel1.ValueBool = false;
            this.userLabel1.ValueInt = 0;
            this.userLabel1.ValueString = "";
            // 
            // userCheckBox2
            // 
            this.userCheckBox2.Description = "Wada";
            this.userCheckBox2.Examination = "MRKolanoControl";
            this.userCheckBox2.Language = Languages.Polish;
            this.userCheckBox2.Location = new Point(238, 164);
            this.userCheckBox2.Name = "userCheckBox2";
            this.userCheckBox2.PageIndex = 1;
            this.userCheckBox2.PrintDescription = "Wada";
            this.userCheckBox2.Size = new Size(107, 21);
            this.userCheckBox2.TabIndex = 2;
            this.userCheckBox2.ValueBool = false;
            this.userCheckBox2.ValueInt = 0;
            this.userCheckBox2.ValueString = "";
            // 
            // userCheckBox1
            // 
            this.userCheckBox1.Description = "Stan prawidłowy";
            this.userCheckBox1.Examination = "MRKolanoControl";
            this.userCheckBox1.Language = Languages.Polish;
            this.userCheckBox1.Location = new Point(242, 126);
            this.userCheckBox1.Name = "userCheckBox1";
            this.userCheckBox1.PageIndex = 1;
            this.userCheckBox1.PrintDescription = "Stan prawidłowy";
            this.userCheckBox1.Size = new Size(107, 21);
            this.userCheckBox1.TabIndex = 1;
            this.userCheckBox1.ValueBool = false;
            this.userCheckBox1.ValueInt = 0;
            this.userCheckBox1.ValueString = "";
            // 
            // userGroupBox1
            // 
            this.userGroupBox1.Description = "Staw kolanowy testowy";
            this.userGroupBox1.Examination = "MRKolanoControl";
            this.userGroupBox1.Language = Languages.Polish;
            this.userGroupBox1.Location = new Point(107, 51);
            this.userGroupBox1.Name = "userGroupBox1";
            this.userGroupBox1.PageIndex = 1;
            this.userGroupBox1.PrintDescription = "Staw kolanowy testowy";
            this.userGroupBox1.Size = new Size(502, 320);
            this.userGroupBox1.TabIndex = 0;
            this.userGroupBox1.ValueBool = false;
            this.userGroupBox1.ValueInt = 0;
            this.userGroupBox1.ValueString = "";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radioButton7);
            this.groupBox3.Controls.Add(this.radioButton8);
            this.groupBox3.Controls.Add(this.panel5);
            this.groupBox3.Controls.Add(this.radioButton9);
            this.groupBox3.Controls.Add(this.radioButton10);
            this.groupBox3.Location = new Point(30, 33);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(673, 527);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Więzadło krzyżowe przednie";
            // 
            // radioButton7
            // 
            this.radioButton7.AutoSize = true;
            this.radioButton7.Location = new Point(380, 58);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new Size(154, 17);
            this.radioButton7.TabIndex = 6;
            this.radioButton7.TabStop = true;
            this.radioButton7.Text = "uraz III stopnia - przerwanie";
            this.radioButton7.UseVisualStyleBackColor = true;
            // 
            // radioButton8
            // 
            this.radioButton8.AutoSize = true;
            this.radioButton8.Location = new Point(199, 58);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new Size(155, 17);
            this.radioButton8.TabIndex = 5;
            this.radioButton8.TabStop = true;
            this.radioButton8.Text = "uraz II stopnia - naderwanie";
            this.radioButton8.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label19);
            this.panel5.Controls.Add(this.textBox5);
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Controls.Add(this.checkBox20);
            this.panel5.Controls.Add(this.label24);
            this.panel5.Controls.Add(this.textBox6);
            this.panel5.Controls.Add(this.panel7);
            this.panel5.Controls.Add(this.checkBox25);
            this.panel5.Controls.Add(this.panel8);
            this.panel5.Controls.Add(this.checkBox30);
            this.panel5.Controls.Add(this.label33);
            this.panel5.Controls.Add(this.textBox7);
            this.panel5.Location = new Point(92, 81);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(575, 440);
            this.panel5.TabIndex = 4;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new Point(154, 291);
            this.label19.Name = "label19";
            this.label19.Size = new Size(60, 13);
            this.label19.TabIndex = 26;
            this.label19.Text = "Komentarz:";
            // 
            // textBox5
            // 
            this.textBox5.Location = new Point(220, 284);
            this.textBox5.Multiline = true;
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new Size(352, 34);
            this.textBox5.TabIndex = 25;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.label20);
            this.panel6.Controls.Add(this.numericTextBox24);
            this.panel6.Controls.Add(this.numericTextBox25);
            this.panel6.Controls.Add(this.checkBox16);
            this.panel6.Controls.Add(this.label21);
            this.panel6.Controls.Add(this.numericTextBox26);
            this.panel6.Controls.Add(this.numericTextBox27);
            this.panel6.Controls.Add(this.checkBox17);
            this.panel6.Controls.Add(this.label22);
            this.panel6.Controls.Add(this.numericTextBox28);
            this.panel6.Controls.Add(this.numericTextBox29);
            this.panel6.Controls.Add(this.checkBox18);
            this.panel6.Controls.Add(this.label23);
            this.panel6.Controls.Add(this.numericTextBox30);
            this.panel6.Controls.Add(this.numericTextBox31);
            this.panel6.Controls.Add(this.checkBox19);
            this.panel6.Location = new Point(42, 322);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(406, 99);
            this.panel6.TabIndex = 24;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new Point(249, 73);
            this.label20.Name = "label20";
            this.label20.Size = new Size(63, 13);
            this.label20.TabIndex = 18;
            this.label20.Text = "na długości";
            // 
            // numericTextBox24
            // 
            this.numericTextBox24.AllowFloat = true;
            this.numericTextBox24.BackColor = SystemColors.Window;
            this.numericTextBox24.DefaultBgColor = SystemColors.Window;
            this.numericTextBox24.Enabled = false;
            this.numericTextBox24.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBox24.InvalidValueColor = Color.Tomato;
            this.numericTextBox24.Location = new Point(318, 73);
            this.numericTextBox24.MaxLength = 20;
            this.numericTextBox24.Name = "numericTextBox24";
            this.numericTextBox24.Size = new Size(48, 20);
            this.numericTextBox24.TabIndex = 17;
            this.numericTextBox24.Text = "0";
            this.numericTextBox24.TextAlign = HorizontalAlignment.Center;
            // 
            // numericTextBox25
            // 
            this.numericTextBox25.AllowFloat = true;
            this.numericTextBox25.BackColor = SystemColors.Window;
            this.numericTextBox25.DefaultBgColor = SystemColors.Window;
            this.numericTextBox25.Enabled = false;
            this.numericTextBox25.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBox25.InvalidValueColor = Color.Tomato;
            this.numericTextBox25.Location = new Point(195, 72);
            this.numericTextBox25.MaxLength = 20;
            this.numericTextBox25.Name = "numericTextBox25";
            this.numericTextBox25.Size = new Size(48, 20);
            this.numericTextBox25.TabIndex = 16;
            this.numericTextBox25.Text = "0";
            this.numericTextBox25.TextAlign = HorizontalAlignment.Center;
            // 
            // checkBox16
            // 
            this.checkBox16.AutoSize = true;
            this.checkBox16.Location = new Point(3, 72);
            this.checkBox16.Name = "checkBox16";
            this.checkBox16.Size = new Size(189, 17);
            this.checkBox16.TabIndex = 15;
            this.checkBox16.Text = "przerwanie całkowite o szerokości";
            this.checkBox16.UseVisualStyleBackColor = true;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new Point(249, 50);
            this.label21.Name = "label21";
            this.label21.Size = new Size(63, 13);
            this.label21.TabIndex = 14;
            this.label21.Text = "na długości";
            // 
            // numericTextBox26
            // 
            this.numericTextBox26.AllowFloat = true;
            this.numericTextBox26.BackColor = SystemColors.Window;
            this.numericTextBox26.DefaultBgColor = SystemColors.Window;
            this.numericTextBox26.Enabled = false;
            this.numericTextBox26.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBox26.InvalidValueColor = Color.Tomato;
            this.numericTextBox26.Location = new Point(318, 50);
            this.numericTextBox26.MaxLength = 20;
            this.numericTextBox26.Name = "numericTextBox26";
            this.numericTextBox26.Size = new Size(48, 20);
            this.numericTextBox26.TabIndex = 13;
            this.numericTextBox26.Text = "0";
            this.numericTextBox26.TextAlign = HorizontalAlignment.Center;
            // 
            // numericTextBox27
            // 
            this.numericTextBox27.AllowFloat = true;
            this.numericTextBox27.BackColor = SystemColors.Window;
            this.numericTextBox27.DefaultBgColor = SystemColors.Window;
            this.numericTextBox27.Enabled = false;
            this.numericTextBox27.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBox27.InvalidValueColor = Color.Tomato;
            this.numericTextBox27.Location = new Point(195, 49);
            this.numericTextBox27.MaxLength = 20;
            this.numericTextBox27.Name = "numericTextBox27";
            this.numericTextBox27.Size = new Size(48, 20);
            this.numericTextBox27.TabIndex = 12;
            this.numericTextBox27.Text = "0";
            this.numericTextBox27.TextAlign = HorizontalAlignment.Center;
            // 
            // checkBox17
            // 
            this.checkBox17.AutoSize = true;
            this.checkBox17.Location = new Point(3, 49);
            this.checkBox17.Name = "checkBox17";
            this.checkBox17.Size = new Size(192, 17);
            this.checkBox17.TabIndex = 11;
            this.checkBox17.Text = "przerwanie częściowe o szerokości";
            this.checkBox17.UseVisualStyleBackColor = true;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new Point(249, 27);
            this.label22.Name = "label22";
            this.label22.Size = new Size(63, 13);
            this.label22.TabIndex = 10;
            this.label22.Text = "na długości";
            // 
            // numericTextBox28
            // 
            this.numericTextBox28.AllowFloat = true;
            this.numericTextBox28.BackColor = SystemColors.Window;
            this.numericTextBox28.DefaultBgColor = SystemColors.Window;
            this.numericTextBox28.Enabled = false;
            this.numericTextBox28.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBox28.InvalidValueColor = Color.Tomato;
            this.numericTextBox28.Location = new Point(318, 27);
            this.numericTextBox28.MaxLength = 20;
            this.numericTextBox28.Name = "numericTextBox28";
            this.numericTextBox28.Size = new Size(48, 20);
            this.numericTextBox28.TabIndex = 9;
            this.numericTextBox28.Text = "0";
            this.numericTextBox28.TextAlign = HorizontalAlignment.Center;
            // 
            // numericTextBox29
            // 
            this.numericTextBox29.AllowFloat = true;
            this.numericTextBox29.BackColor = SystemColors.Window;
            this.numericTextBox29.DefaultBgColor = SystemColors.Window;
            this.numericTextBox29.Enabled = false;
            this.numericTextBox29.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBox29.InvalidValueColor = Color.Tomato;
            this.numericTextBox29.Location = new Point(195, 26);
            this.numericTextBox29.MaxLength = 20;
            this.numericTextBox29.Name = "numericTextBox29";
            this.numericTextBox29.Size = new Size(48, 20);
            this.numericTextBox29.TabIndex = 8;
            this.numericTextBox29.Text = "0";
            this.numericTextBox29.TextAlign = HorizontalAlignment.Center;
            // 
            // checkBox18
            // 
            this.checkBox18.AutoSize = true;
            this.checkBox18.Location = new Point(3, 26);
            this.checkBox18.Name = "checkBox18";
            this.checkBox18.Size = new Size(154, 17);
            this.checkBox18.TabIndex = 7;
            this.checkBox18.Text = "rozwłóknienie o szerokości";
            this.checkBox18.UseVisualStyleBackColor = true;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new Point(249, 4);
            this.label23.Name = "label23";
            this.label23.Size = new Size(63, 13);
            this.label23.TabIndex = 6;
            this.label23.Text = "na długości";
            // 
            // numericTextBox30
            // 
            this.numericTextBox30.AllowFloat = true;
            this.numericTextBox30.BackColor = SystemColors.Window;
            this.numericTextBox30.DefaultBgColor = SystemColors.Window;
            this.numericTextBox30.Enabled = false;
            this.numericTextBox30.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBox30.InvalidValueColor = Color.Tomato;
            this.numericTextBox30.Location = new Point(318, 4);
            this.numericTextBox30.MaxLength = 20;
            this.numericTextBox30.Name = "numericTextBox30";
            this.numericTextBox30.Size = new Size(48, 20);
            this.numericTextBox30.TabIndex = 5;
            this.numericTextBox30.Text = "0";
            this.numericTextBox30.TextAlign = HorizontalAlignment.Center;
            // 
            // numericTextBox31
            // 
            this.numericTextBox31.AllowFloat = true;
            this.numericTextBox31.BackColor = SystemColors.Window;
            this.numericTextBox31.DefaultBgColor = SystemColors.Window;
            this.numericTextBox31.Enabled = false;
            this.numericTextBox31.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBox31.InvalidValueColor = Color.Tomato;
            this.numericTextBox31.Location = new Point(195, 3);
            this.numericTextBox31.MaxLength = 20;
            this.numericTextBox31.Name = "numericTextBox31";
            this.numericTextBox31.Size = new Size(48, 20);
            this.numericTextBox31.TabIndex = 5;
            this.numericTextBox31.Text = "0";
            this.numericTextBox31.TextAlign = HorizontalAlignment.Center;
            // 
            // checkBox19
            // 
            this.checkBox19.AutoSize = true;
            this.checkBox19.Location = new Point(3, 3);
            this.checkBox19.Name = "checkBox19";
            this.checkBox19.Size = new Size(120, 17);
            this.checkBox19.TabIndex = 4;
            this.checkBox19.Text = "obrzęk o szerokości";
            this.checkBox19.UseVisualStyleBackColor = true;
            // 
            // checkBox20
            // 
            this.checkBox20.AutoSize = true;
            this.checkBox20.Location = new Point(6, 289);
            this.checkBox20.Name = "checkBox20";
            this.checkBox20.Size = new Size(111, 17);
            this.checkBox20.TabIndex = 23;
            this.checkBox20.Text = "w części dystalnej";
            this.checkBox20.UseVisualStyleBackColor = true;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new Point(154, 153);
            this.label24.Name = "label24";
            this.label24.Size = new Size(60, 13);
            this.label24.TabIndex = 22;
            this.label24.Text = "Komentarz:";
            // 
            // textBox6
            // 
            this.textBox6.Location = new Point(220, 146);
            this.textBox6.Multiline = true;
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new Size(352, 34);
            this.textBox6.TabIndex = 21;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label25);
            this.panel7.Controls.Add(this.numericTextBox32);
            this.panel7.Controls.Add(this.numericTextBox33);
            this.panel7.Controls.Add(this.checkBox21);
            this.panel7.Controls.Add(this.label26);
            this.panel7.Controls.Add(this.numericTextBox34);
            this.panel7.Controls.Add(this.numericTextBox35);
            this.panel7.Controls.Add(this.checkBox22);
            this.panel7.Controls.Add(this.label27);
            this.panel7.Controls.Add(this.numericTextBox36);
            this.panel7.Controls.Add(this.numericTextBox37);
            this.panel7.Controls.Add(this.checkBox23);
            this.panel7.Controls.Add(this.label28);
            this.panel7.Controls.Add(this.numericTextBox38);
            this.panel7.Controls.Add(this.numericTextBox39);
            this.panel7.Controls.Add(this.checkBox24);
            this.panel7.Location = new Point(42, 184);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(406, 99);
            this.panel7.TabIndex = 20;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new Point(249, 73);
            this.label25.Name = "label25";
            this.label25.Size = new Size(63, 13);
            this.label25.TabIndex = 18;
            this.label25.Text = "na długości";
            // 
            // numericTextBox32
            // 
            this.numericTextBox32.AllowFloat = true;
            this.numericTextBox32.BackColor = SystemColors.Window;
            this.numericTextBox32.DefaultBgColor = SystemColors.Window;
            this.numericTextBox32.Enabled = false;
            this.numericTextBox32.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBox32.InvalidValueColor = Color.Tomato;
            this.numericTextBox32.Location = new Point(318, 73);
            this.numericTextBox32.MaxLength = 20;
            this.numericTextBox32.Name = "numericTextBox32";
            this.numericTextBox32.Size = new Size(48, 20);
            this.numericTextBox32.TabIndex = 17;
            this.numericTextBox32.Text = "0";
            this.numericTextBox32.TextAlign = HorizontalAlignment.Center;
            // 
            // numericTextBox33
            // 
            this.numericTextBox33.AllowFloat = true;
            this.numericTextBox33.BackColor = SystemColors.Window;
            this.numericTextBox33.DefaultBgColor = SystemColors.Window;
            this.numericTextBox33.Enabled = false;
            this.numericTextBox33.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBox33.InvalidValueColor = Color.Tomato;
            this.numericTextBox33.Location = new Point(195, 72);
            this.numericTextBox33.MaxLength = 20;
            this.numericTextBox33.Name = "numericTextBox33";
            this.numericTextBox33.Size = new Size(48, 20);
            this.numericTextBox33.TabIndex = 16;
            this.numericTextBox33.Text = "0";
            this.numericTextBox33.TextAlign = HorizontalAlignment.Center;
            // 
            // checkBox21
            // 
            this.checkBox21.AutoSize = true;
            this.checkBox21.Location = new Point(3, 72);
            this.checkBox21.Name = "checkBox21";
            this.checkBox21.Size = new Size(189, 17);
            this.checkBox21.TabIndex = 15;
            this.checkBox21.Text = "przerwanie całkowite o szerokości";
            this.checkBox21.UseVisualStyleBackColor = true;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new Point(249, 50);
            this.label26.Name = "label26";
            this.label26.Size = new Size(63, 13);
            this.label26.TabIndex = 14;
            this.label26.Text = "na długości";
            // 
            // numericTextBox34
            // 
            this.numericTextBox34.AllowFloat = true;
            this.numericTextBox34.BackColor = SystemColors.Window;
            this.numericTextBox34.DefaultBgColor = SystemColors.Window;
            this.numericTextBox34.Enabled = false;
            this.numericTextBox34.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBox34.InvalidValueColor = Color.Tomato;
            this.numericTextBox34.Location = new Point(318, 50);
            this.numericTextBox34.MaxLength = 20;
            this.numericTextBox34.Name = "numericTextBox34";
            this.numericTextBox34.Size = new Size(48, 20);
            this.numericTextBox34.TabIndex = 13;
            this.numericTextBox34.Text = "0";
            this.numericTextBox34.TextAlign = HorizontalAlignment.Center;
            // 
            // numericTextBox35
            // 
            this.numericTextBox35.AllowFloat = true;
            this.numericTextBox35.BackColor = SystemColors.Window;
            this.numericTextBox35.DefaultBgColor = SystemColors.Window;
            this.numericTextBox35.Enabled = false;
            this.numericTextBox35.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBox35.InvalidValueColor = Color.Tomato;
            this.numericTextBox35.Location = new Point(195, 49);
            this.numericTextBox35.MaxLength = 20;
            this.numericTextBox35.Name = "numericTextBox35";
            this.numericTextBox35.Size = new Size(48, 20);
            this.numericTextBox35.TabIndex = 12;
            this.numericTextBox35.Text = "0";
            this.numericTextBox35.TextAlign = HorizontalAlignment.Center;
            // 
            // checkBox22
            // 
            this.checkBox22.AutoSize = true;
            this.checkBox22.Location = new Point(3, 49);
            this.checkBox22.Name = "checkBox22";
            this.checkBox22.Size = new Size(192, 17);
            this.checkBox22.TabIndex = 11;
            this.checkBox22.Text = "przerwanie częściowe o szerokości";
            this.checkBox22.UseVisualStyleBackColor = true;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new Point(249, 27);
            this.label27.Name = "label27";
            this.label27.Size = new Size(63, 13);
            this.label27.TabIndex = 10;
            this.label27.Text = "na długości";
            // 
            // numericTextBox36
            // 
            this.numericTextBox36.AllowFloat = true;
            this.numericTextBox36.BackColor = SystemColors.Window;
            this.numericTextBox36.DefaultBgColor = SystemColors.Window;
            this.numericTextBox36.Enabled = false;
            this.numericTextBox36.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBox36.InvalidValueColor = Color.Tomato;
            this.numericTextBox36.Location = new Point(318, 27);
            this.numericTextBox36.MaxLength = 20;
            this.numericTextBox36.Name = "numericTextBox36";
            this.numericTextBox36.Size = new Size(48, 20);
            this.numericTextBox36.TabIndex = 9;
            this.numericTextBox36.Text = "0";
            this.numericTextBox36.TextAlign = HorizontalAlignment.Center;
            // 
            // numericTextBox37
            // 
            this.numericTextBox37.AllowFloat = true;
            this.numericTextBox37.BackColor = SystemColors.Window;
            this.numericTextBox37.DefaultBgColor = SystemColors.Window;
            this.numericTextBox37.Enabled = false;
            this.numericTextBox37.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBox37.InvalidValueColor = Color.Tomato;
            this.numericTextBox37.Location = new Point(195, 26);
            this.numericTextBox37.MaxLength = 20;
            this.numericTextBox37.Name = "numericTextBox37";
            this.numericTextBox37.Size = new Size(48, 20);
            this.numericTextBox37.TabIndex = 8;
            this.numericTextBox37.Text = "0";
            this.numericTextBox37.TextAlign = HorizontalAlignment.Center;
            // 
            // checkBox23
            // 
            this.checkBox23.AutoSize = true;
            this.checkBox23.Location = new Point(3, 26);
            this.checkBox23.Name = "checkBox23";
            this.checkBox23.Size = new Size(154, 17);
            this.checkBox23.TabIndex = 7;
            this.checkBox23.Text = "rozwłóknienie o szerokości";
            this.checkBox23.UseVisualStyleBackColor = true;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new Point(249, 4);
            this.label28.Name = "label28";
            this.label28.Size = new Size(63, 13);
            this.label28.TabIndex = 6;
            this.label28.Text = "na długości";
            // 
            // numericTextBox38
            // 
            this.numericTextBox38.AllowFloat = true;
            this.numericTextBox38.BackColor = SystemColors.Window;
            this.numericTextBox38.DefaultBgColor = SystemColors.Window;
            this.numericTextBox38.Enabled = false;
            this.numericTextBox38.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBox38.InvalidValueColor = Color.Tomato;
            this.numericTextBox38.Location = new Point(318, 4);
            this.numericTextBox38.MaxLength = 20;
            this.numericTextBox38.Name = "numericTextBox38";
            this.numericTextBox38.Size = new Size(48, 20);
            this.numericTextBox38.TabIndex = 5;
            this.numericTextBox38.Text = "0";
            this.numericTextBox38.TextAlign = HorizontalAlignment.Center;
            // 
            // numericTextBox39
            // 
            this.numericTextBox39.AllowFloat = true;
            this.numericTextBox39.BackColor = SystemColors.Window;
            this.numericTextBox39.DefaultBgColor = SystemColors.Window;
            this.numericTextBox39.Enabled = false;
            this.numericTextBox39.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBox39.InvalidValueColor = Color.Tomato;
            this.numericTextBox39.Location = new Point(195, 3);
            this.numericTextBox39.MaxLength = 20;
            this.numericTextBox39.Name = "numericTextBox39";
            this.numericTextBox39.Size = new Size(48, 20);
            this.numericTextBox39.TabIndex = 5;
            this.numericTextBox39.Text = "0";
            this.numericTextBox39.TextAlign = HorizontalAlignment.Center;
            // 
            // checkBox24
            // 
            this.checkBox24.AutoSize = true;
            this.checkBox24.Location = new Point(3, 3);
            this.checkBox24.Name = "checkBox24";
            this.checkBox24.Size = new Size(120, 17);
            this.checkBox24.TabIndex = 4;
            this.checkBox24.Text = "obrzęk o szerokości";
            this.checkBox24.UseVisualStyleBackColor = true;
            // 
            // checkBox25
            // 
            this.checkBox25.AutoSize = true;
            this.checkBox25.Location = new Point(6, 151);
            this.checkBox25.Name = "checkBox25";
            this.checkBox25.Size = new Size(118, 17);
            this.checkBox25.TabIndex = 19;
            this.checkBox25.Text = "w części środkowej";
            this.checkBox25.UseVisualStyleBackColor = true;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.label29);
            this.panel8.Controls.Add(this.numericTextBox40);
            this.panel8.Controls.Add(this.numericTextBox41);
            this.panel8.Controls.Add(this.checkBox26);
            this.panel8.Controls.Add(this.label30);
            this.panel8.Controls.Add(this.numericTextBox42);
            this.panel8.Controls.Add(this.numericTextBox43);
            this.panel8.Controls.Add(this.checkBox27);
            this.panel8.Controls.Add(this.label31);
            this.panel8.Controls.Add(this.numericTextBox44);
            this.panel8.Controls.Add(this.numericTextBox45);
            this.panel8.Controls.Add(this.checkBox28);
            this.panel8.Controls.Add(this.label32);
            this.panel8.Controls.Add(this.numericTextBox46);
            this.panel8.Controls.Add(this.numericTextBox47);
            this.panel8.Controls.Add(this.checkBox29);
            this.panel8.Location = new Point(39, 43);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(406, 99);
            this.panel8.TabIndex = 4;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new Point(249, 73);
            this.label29.Name = "label29";
            this.label29.Size = new Size(63, 13);
            this.label29.TabIndex = 18;
            this.label29.Text = "na długości";
            // 
            // numericTextBox40
            // 
            this.numericTextBox40.AllowFloat = true;
            this.numericTextBox40.BackColor = SystemColors.Window;
            this.numericTextBox40.DefaultBgColor = SystemColors.Window;
            this.numericTextBox40.Enabled = false;
            this.numericTextBox40.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBox40.InvalidValueColor = Color.Tomato;
            this.numericTextBox40.Location = new Point(318, 73);
            this.numericTextBox40.MaxLength = 20;
            this.numericTextBox40.Name = "numericTextBox40";
            this.numericTextBox40.Size = new Size(48, 20);
            this.numericTextBox40.TabIndex = 17;
            this.numericTextBox40.Text = "0";
            this.numericTextBox40.TextAlign = HorizontalAlignment.Center;
            // 
            // numericTextBox41
            // 
            this.numericTextBox41.AllowFloat = true;
            this.numericTextBox41.BackColor = SystemColors.Window;
            this.numericTextBox41.DefaultBgColor = SystemColors.Window;
            this.numericTextBox41.Enabled = false;
            this.numericTextBox41.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBox41.InvalidValueColor = Color.Tomato;
            this.numericTextBox41.Location = new Point(195, 72);
            this.numericTextBox41.MaxLength = 20;
            this.numericTextBox41.Name = "numericTextBox41";
            this.numericTextBox41.Size = new Size(48, 20);
            this.numericTextBox41.TabIndex = 16;
            this.numericTextBox41.Text = "0";
            this.numericTextBox41.TextAlign = HorizontalAlignment.Center;
            // 
            // checkBox26
            // 
            this.checkBox26.AutoSize = true;
            this.checkBox26.Location = new Point(3, 72);
            this.checkBox26.Name = "checkBox26";
            this.checkBox26.Size = new Size(189, 17);
            this.checkBox26.TabIndex = 15;
            this.checkBox26.Text = "przerwanie całkowite o szerokości";
            this.checkBox26.UseVisualStyleBackColor = true;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new Point(249, 50);
            this.label30.Name = "label30";
            this.label30.Size = new Size(63, 13);
            this.label30.TabIndex = 14;
            this.label30.Text = "na długości";
            // 
            // numericTextBox42
            // 
            this.numericTextBox42.AllowFloat = true;
            this.numericTextBox42.BackColor = SystemColors.Window;
            this.numericTextBox42.DefaultBgColor = SystemColors.Window;
            this.numericTextBox42.Enabled = false;
            this.numericTextBox42.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBox42.InvalidValueColor = Color.Tomato;
            this.numericTextBox42.Location = new Point(318, 50);
            this.numericTextBox42.MaxLength = 20;
            this.numericTextBox42.Name = "numericTextBox42";
            this.numericTextBox42.Size = new Size(48, 20);
            this.numericTextBox42.TabIndex = 13;
            this.numericTextBox42.Text = "0";
            this.numericTextBox42.TextAlign = HorizontalAlignment.Center;
            // 
            // numericTextBox43
            // 
            this.numericTextBox43.AllowFloat = true;
            this.numericTextBox43.BackColor = SystemColors.Window;
            this.numericTextBox43.DefaultBgColor = SystemColors.Window;
            this.numericTextBox43.Enabled = false;
            this.numericTextBox43.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBox43.InvalidValueColor = Color.Tomato;
            this.numericTextBox43.Location = new Point(195, 49);
            this.numericTextBox43.MaxLength = 20;
            this.numericTextBox43.Name = "numericTextBox43";
            this.numericTextBox43.Size = new Size(48, 20);
            this.numericTextBox43.TabIndex = 12;
            this.numericTextBox43.Text = "0";
            this.numericTextBox43.TextAlign = HorizontalAlignment.Center;
            // 
            // checkBox27
            // 
            this.checkBox27.AutoSize = true;
            this.checkBox27.Location = new Point(3, 49);
            this.checkBox27.Name = "checkBox27";
            this.checkBox27.Size = new Size(192, 17);
            this.checkBox27.TabIndex = 11;
            this.checkBox27.Text = "przerwanie częściowe o szerokości";
            this.checkBox27.UseVisualStyleBackColor = true;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new Point(249, 27);
            this.label31.Name = "label31";
            this.label31.Size = new Size(63, 13);
            this.label31.TabIndex = 10;
            this.label31.Text = "na długości";
            // 
            // numericTextBox44
            // 
            this.numericTextBox44.AllowFloat = true;
            this.numericTextBox44.BackColor = SystemColors.Window;
            this.numericTextBox44.DefaultBgColor = SystemColors.Window;
            this.numericTextBox44.Enabled = false;
            this.numericTextBox44.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBox44.InvalidValueColor = Color.Tomato;
            this.numericTextBox44.Location = new Point(318, 27);
            this.numericTextBox44.MaxLength = 20;
            this.numericTextBox44.Name = "numericTextBox44";
            this.numericTextBox44.Size = new Size(48, 20);
            this.numericTextBox44.TabIndex = 9;
            this.numericTextBox44.Text = "0";
            this.numericTextBox44.TextAlign = HorizontalAlignment.Center;
            // 
            // numericTextBox45
            // 
            this.numericTextBox45.AllowFloat = true;
            this.numericTextBox45.BackColor = SystemColors.Window;
            this.numericTextBox45.DefaultBgColor = SystemColors.Window;
            this.numericTextBox45.Enabled = false;
            this.numericTextBox45.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBox45.InvalidValueColor = Color.Tomato;
            this.numericTextBox45.Location = new Point(195, 26);
            this.numericTextBox45.MaxLength = 20;
            this.numericTextBox45.Name = "numericTextBox45";
            this.numericTextBox45.Size = new Size(48, 20);
            this.numericTextBox45.TabIndex = 8;
            this.numericTextBox45.Text = "0";
            this.numericTextBox45.TextAlign = HorizontalAlignment.Center;
            // 
            // checkBox28
            // 
            this.checkBox28.AutoSize = true;
            this.checkBox28.Location = new Point(3, 26);
            this.checkBox28.Name = "checkBox28";
            this.checkBox28.Size = new Size(154, 17);
            this.checkBox28.TabIndex = 7;
            this.checkBox28.Text = "rozwłóknienie o szerokości";
            this.checkBox28.UseVisualStyleBackColor = true;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new Point(249, 4);
            this.label32.Name = "label32";
            this.label32.Size = new Size(63, 13);
            this.label32.TabIndex = 6;
            this.label32.Text = "na długości";
            // 
            // numericTextBox46
            // 
            this.numericTextBox46.AllowFloat = true;
            this.numericTextBox46.BackColor = SystemColors.Window;
            this.numericTextBox46.DefaultBgColor = SystemColors.Window;
            this.numericTextBox46.Enabled = false;
            this.numericTextBox46.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBox46.InvalidValueColor = Color.Tomato;
            this.numericTextBox46.Location = new Point(318, 4);
            this.numericTextBox46.MaxLength = 20;
            this.numericTextBox46.Name = "numericTextBox46";
            this.numericTextBox46.Size = new Size(48, 20);
            this.numericTextBox46.TabIndex = 5;
            this.numericTextBox46.Text = "0";
            this.numericTextBox46.TextAlign = HorizontalAlignment.Center;
            // 
            // numericTextBox47
            // 
            this.numericTextBox47.AllowFloat = true;
            this.numericTextBox47.BackColor = SystemColors.Window;
            this.numericTextBox47.DefaultBgColor = SystemColors.Window;
            this.numericTextBox47.Enabled = false;
            this.numericTextBox47.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numericTextBox47.InvalidValueColor = Color.Tomato;
            this.numericTextBox47.Location = new Point(195, 3);
            this.numericTextBox47.MaxLength = 20;
            this.numericTextBox47.Name = "numericTextBox47";
            this.numericTextBox47.Size = new Size(48, 20);
            this.numericTextBox47.TabIndex = 5;
            this.numericTextBox47.Text = "0";
            this.numericTextBox47.TextAlign = HorizontalAlignment.Center;
            // 
            // checkBox29
            // 
            this.checkBox29.AutoSize = true;
            this.checkBox29.Location = new Point(3, 3);
            this.checkBox29.Name = "checkBox29";
            this.checkBox29.Size = new Size(120, 17);
            this.checkBox29.TabIndex = 4;
            this.checkBox29.Text = "obrzęk o szerokości";
            this.checkBox29.UseVisualStyleBackColor = true;
            // 
            // checkBox30
            // 
            this.checkBox30.AutoSize = true;
            this.checkBox30.Location = new Point(3, 20);
            this.checkBox30.Name = "checkBox30";
            this.checkBox30.Size = new Size(134, 17);
            this.checkBox30.TabIndex = 1;
            this.checkBox30.Text = "w części proksymalnej ";
            this.checkBox30.UseVisualStyleBackColor = true;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new Point(154, 10);
            this.label33.Name = "label33";
            this.label33.Size = new Size(60, 13);
            this.label33.TabIndex = 3;
            this.label33.Text = "Komentarz:";
            // 
            // textBox7
            // 
            this.textBox7.Location = new Point(220, 3);
            this.textBox7.Multiline = true;
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new Size(352, 34);
            this.textBox7.TabIndex = 2;
            // 
            // radioButton9
            // 
            this.radioButton9.AutoSize = true;
            this.radioButton9.Location = new Point(19, 58);
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.Size = new Size(157, 17);
            this.radioButton9.TabIndex = 0;
            this.radioButton9.TabStop = true;
            this.radioButton9.Text = "uraz I stopnia - naciągnięcie";
            this.radioButton9.UseVisualStyleBackColor = true;
            // 
            // radioButton10
            // 
            this.radioButton10.AutoSize = true;
            this.radioButton10.Location = new Point(19, 35);
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.Size = new Size(80, 17);
            this.radioButton10.TabIndex = 0;
            this.radioButton10.TabStop = true;
            this.radioButton10.Text = "prawidłowe";
            this.radioButton10.UseVisualStyleBackColor = true;
            // 
            // Page2
            // 
            this.Controls.Add(this.tabControl1);
            this.Name = "Page2";
            this.Size = new Size(709, 654);
            this.tabControl1.ResumeLayout(false);
            this.tabPageACL.ResumeLayout(false);
            this.groupBoxACL.ResumeLayout(false);
            this.groupBoxACL.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.groupBoxMCL.ResumeLayout(false);
            this.groupBoxMCL.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBoxWydCzyn.ResumeLayout(false);
            this.groupBoxWydCzyn.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
