/*
 * Builds a fixed-size data-entry page in three stacked sections: cervix measurements and findings,
 * right and left uterine artery PI, RI and S/D values with a comment, and myometrium vascularity
 * options. Entry controls are public fields that other code reads directly, and the page holds no
 * logic beyond building its controls.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Ginekologia
{
	/// <summary>
	/// The cervix with its lesion list, the uterine arteries and the myometrium. The two check boxes
	/// on the page itself switch the flow and myometrium sections of the report on.
	/// </summary>
	public class Page3 : UserControl
	{
		private GroupBox groupBoxSzyjka;
		public CheckBox WymiaryCheck;
		public Lormebex.Common.NumericTextBox WymX;
		private Label label1;
		public Lormebex.Common.NumericTextBox WymY;
		private Label label2;
		public Lormebex.Common.NumericTextBox WymZ;
		private Label label3;
		/// <summary>
		/// Unlike the dimension boxes, the volume is a plain TextBox, so it accepts any text and is
		/// not computed from the three dimensions here.
		/// </summary>
		public TextBox Objetosc;
		private Label label4;
		public CheckBox ZmianaCheck;
		public Lormebex.ItemSelector ZmianaSelector;
		public Lormebex.Ginekologia.ZmianaSzyjki ZmianaSzyjki;
		public CheckBox PolipCheck;
		public Lormebex.Common.NumericTextBox PolipWymX;
		private Label label5;
		public Lormebex.Common.NumericTextBox polipWymY;
		private Label label6;
		public CheckBox ObecnySluzCheck;
		public CheckBox szyjka2;
		private CheckBox checkBox1;
		private GroupBox groupBoxPrzeplywy;
		private Label label7;
		private Label label8;
		public Lormebex.Common.NumericTextBox PrawaPI;
		private Label label9;
		public Lormebex.Common.NumericTextBox PrawaRI;
		private Label label10;
		public Lormebex.Common.NumericTextBox PrawaSD;
		private Label label11;
		private Label label12;
		public Lormebex.Common.NumericTextBox LewaPI;
		private Label label13;
		public Lormebex.Common.NumericTextBox LewaRI;
		private Label label14;
		public Lormebex.Common.NumericTextBox LewaSD;
		private Label label15;
		public TextBox PrzeplywyKoment;
		private CheckBox checkBox2;
		public GroupBox MyometriumGroup;
		private RadioButton radioButton1;
		private RadioButton radioButton2;
		/// <summary>
		/// Placing radioButton3 to radioButton6 in their own panel makes them a second exclusive
		/// group, separate from radioButton1 and radioButton2 in the group box.
		/// </summary>
		public Panel MyoZmianyPanel;
		private RadioButton radioButton3;
		private RadioButton radioButton4;
		private RadioButton radioButton5;
		private RadioButton radioButton6;
		public TextBox InneMyoZmiany;

		public Page3()
		{
			InitializeComponent();
		}

		#region Component Designer generated code
		/// <summary>
		/// Layout is suspended on every container before its children are added and resumed at the
		/// end, so positions are applied once. radioButton1 and radioButton3 start checked as the
		/// defaults of their groups.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBoxSzyjka = new GroupBox();
			this.WymiaryCheck = new CheckBox();
			this.WymX = new Lormebex.Common.NumericTextBox();
			this.label1 = new Label();
			this.WymY = new Lormebex.Common.NumericTextBox();
			this.label2 = new Label();
			this.WymZ = new Lormebex.Common.NumericTextBox();
			this.label3 = new Label();
			this.Objetosc = new TextBox();
			this.label4 = new Label();
			this.ZmianaCheck = new CheckBox();
			this.ZmianaSelector = new Lormebex.ItemSelector();
			this.ZmianaSzyjki = new Lormebex.Ginekologia.ZmianaSzyjki();
			this.PolipCheck = new CheckBox();
			this.PolipWymX = new Lormebex.Common.NumericTextBox();
			this.label5 = new Label();
			this.polipWymY = new Lormebex.Common.NumericTextBox();
			this.label6 = new Label();
			this.ObecnySluzCheck = new CheckBox();
			this.szyjka2 = new CheckBox();
			this.checkBox1 = new CheckBox();
			this.groupBoxPrzeplywy = new GroupBox();
			this.label7 = new Label();
			this.label8 = new Label();
			this.PrawaPI = new Lormebex.Common.NumericTextBox();
			this.label9 = new Label();
			this.PrawaRI = new Lormebex.Common.NumericTextBox();
			this.label10 = new Label();
			this.PrawaSD = new Lormebex.Common.NumericTextBox();
			this.label11 = new Label();
			this.label12 = new Label();
			this.LewaPI = new Lormebex.Common.NumericTextBox();
			this.label13 = new Label();
			this.LewaRI = new Lormebex.Common.NumericTextBox();
			this.label14 = new Label();
			this.LewaSD = new Lormebex.Common.NumericTextBox();
			this.label15 = new Label();
			this.PrzeplywyKoment = new TextBox();
			this.checkBox2 = new CheckBox();
			this.MyometriumGroup = new GroupBox();
			this.radioButton1 = new RadioButton();
			this.radioButton2 = new RadioButton();
			this.MyoZmianyPanel = new Panel();
			this.radioButton3 = new RadioButton();
			this.radioButton4 = new RadioButton();
			this.radioButton5 = new RadioButton();
			this.radioButton6 = new RadioButton();
			this.InneMyoZmiany = new TextBox();
			this.groupBoxSzyjka.SuspendLayout();
			this.groupBoxPrzeplywy.SuspendLayout();
			this.MyometriumGroup.SuspendLayout();
			this.MyoZmianyPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxSzyjka
			// 
			this.groupBoxSzyjka.Controls.Add(this.WymiaryCheck);
			this.groupBoxSzyjka.Controls.Add(this.WymX);
			this.groupBoxSzyjka.Controls.Add(this.label1);
			this.groupBoxSzyjka.Controls.Add(this.WymY);
			this.groupBoxSzyjka.Controls.Add(this.label2);
			this.groupBoxSzyjka.Controls.Add(this.WymZ);
			this.groupBoxSzyjka.Controls.Add(this.label3);
			this.groupBoxSzyjka.Controls.Add(this.Objetosc);
			this.groupBoxSzyjka.Controls.Add(this.label4);
			this.groupBoxSzyjka.Controls.Add(this.ZmianaCheck);
			this.groupBoxSzyjka.Controls.Add(this.ZmianaSelector);
			this.groupBoxSzyjka.Controls.Add(this.ZmianaSzyjki);
			this.groupBoxSzyjka.Controls.Add(this.PolipCheck);
			this.groupBoxSzyjka.Controls.Add(this.PolipWymX);
			this.groupBoxSzyjka.Controls.Add(this.label5);
			this.groupBoxSzyjka.Controls.Add(this.polipWymY);
			this.groupBoxSzyjka.Controls.Add(this.label6);
			this.groupBoxSzyjka.Controls.Add(this.ObecnySluzCheck);
			this.groupBoxSzyjka.Controls.Add(this.szyjka2);
			this.groupBoxSzyjka.Location = new Point(8, 4);
			this.groupBoxSzyjka.Name = "groupBoxSzyjka";
			this.groupBoxSzyjka.Size = new Size(632, 148);
			this.groupBoxSzyjka.TabIndex = 0;
			this.groupBoxSzyjka.TabStop = false;
			this.groupBoxSzyjka.Text = "Szyjka macicy";
			// 
			// WymiaryCheck
			// 
			this.WymiaryCheck.Location = new Point(8, 16);
			this.WymiaryCheck.Name = "WymiaryCheck";
			this.WymiaryCheck.Size = new Size(80, 24);
			this.WymiaryCheck.TabIndex = 0;
			this.WymiaryCheck.Text = "wymiary";
			// 
			// WymX
			// 
			this.WymX.Location = new Point(88, 18);
			this.WymX.Name = "WymX";
			this.WymX.Size = new Size(40, 20);
			this.WymX.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.Location = new Point(130, 21);
			this.label1.Name = "label1";
			this.label1.TabIndex = 2;
			this.label1.Text = "mm x";
			this.label1.AutoSize = true;
			// 
			// WymY
			// 
			this.WymY.Location = new Point(164, 18);
			this.WymY.Name = "WymY";
			this.WymY.Size = new Size(40, 20);
			this.WymY.TabIndex = 3;
			// 
			// label2
			// 
			this.label2.Location = new Point(206, 21);
			this.label2.Name = "label2";
			this.label2.TabIndex = 4;
			this.label2.Text = "mm x";
			this.label2.AutoSize = true;
			// 
			// WymZ
			// 
			this.WymZ.Location = new Point(240, 18);
			this.WymZ.Name = "WymZ";
			this.WymZ.Size = new Size(40, 20);
			this.WymZ.TabIndex = 5;
			// 
			// label3
			// 
			this.label3.Location = new Point(282, 21);
			this.label3.Name = "label3";
			this.label3.TabIndex = 6;
			this.label3.Text = "mm  objętość";
			this.label3.AutoSize = true;
			// 
			// Objetosc
			// 
			this.Objetosc.Location = new Point(360, 18);
			this.Objetosc.Name = "Objetosc";
			this.Objetosc.Size = new Size(48, 20);
			this.Objetosc.TabIndex = 7;
			// 
			// label4
			// 
			this.label4.Location = new Point(410, 21);
			this.label4.Name = "label4";
			this.label4.TabIndex = 8;
			this.label4.Text = "cm³";
			this.label4.AutoSize = true;
			// 
			// ZmianaCheck
			// 
			this.ZmianaCheck.Location = new Point(8, 42);
			this.ZmianaCheck.Name = "ZmianaCheck";
			this.ZmianaCheck.Size = new Size(120, 24);
			this.ZmianaCheck.TabIndex = 9;
			this.ZmianaCheck.Text = "zmiana w szyjce";
			// 
			// ZmianaSelector
			// 
			this.ZmianaSelector.Location = new Point(136, 42);
			this.ZmianaSelector.Name = "ZmianaSelector";
			this.ZmianaSelector.Size = new Size(234, 26);
			this.ZmianaSelector.TabIndex = 10;
			// 
			// ZmianaSzyjki
			// 
			this.ZmianaSzyjki.Location = new Point(136, 70);
			this.ZmianaSzyjki.Name = "ZmianaSzyjki";
			this.ZmianaSzyjki.Size = new Size(376, 48);
			this.ZmianaSzyjki.TabIndex = 11;
			// 
			// PolipCheck
			// 
			this.PolipCheck.Location = new Point(8, 120);
			this.PolipCheck.Name = "PolipCheck";
			this.PolipCheck.Size = new Size(128, 24);
			this.PolipCheck.TabIndex = 12;
			this.PolipCheck.Text = "polip szyjkowy";
			// 
			// PolipWymX
			// 
			this.PolipWymX.Location = new Point(136, 122);
			this.PolipWymX.Name = "PolipWymX";
			this.PolipWymX.Size = new Size(40, 20);
			this.PolipWymX.TabIndex = 13;
			// 
			// label5
			// 
			this.label5.Location = new Point(178, 125);
			this.label5.Name = "label5";
			this.label5.TabIndex = 14;
			this.label5.Text = "mm x";
			this.label5.AutoSize = true;
			// 
			// polipWymY
			// 
			this.polipWymY.Location = new Point(216, 122);
			this.polipWymY.Name = "polipWymY";
			this.polipWymY.Size = new Size(40, 20);
			this.polipWymY.TabIndex = 15;
			// 
			// label6
			// 
			this.label6.Location = new Point(258, 125);
			this.label6.Name = "label6";
			this.label6.TabIndex = 16;
			this.label6.Text = "mm";
			this.label6.AutoSize = true;
			// 
			// ObecnySluzCheck
			// 
			this.ObecnySluzCheck.Location = new Point(296, 120);
			this.ObecnySluzCheck.Name = "ObecnySluzCheck";
			this.ObecnySluzCheck.Size = new Size(120, 24);
			this.ObecnySluzCheck.TabIndex = 17;
			this.ObecnySluzCheck.Text = "śluz w kanale";
			// 
			// szyjka2
			// 
			this.szyjka2.Location = new Point(424, 120);
			this.szyjka2.Name = "szyjka2";
			this.szyjka2.Size = new Size(136, 24);
			this.szyjka2.TabIndex = 18;
			this.szyjka2.Text = "szyjka podwójna";
			// 
			// checkBox1
			// 
			this.checkBox1.Location = new Point(16, 156);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new Size(200, 24);
			this.checkBox1.TabIndex = 1;
			this.checkBox1.Text = "Przepływy naczyniowe";
			// 
			// groupBoxPrzeplywy
			// 
			this.groupBoxPrzeplywy.Controls.Add(this.label7);
			this.groupBoxPrzeplywy.Controls.Add(this.label8);
			this.groupBoxPrzeplywy.Controls.Add(this.PrawaPI);
			this.groupBoxPrzeplywy.Controls.Add(this.label9);
			this.groupBoxPrzeplywy.Controls.Add(this.PrawaRI);
			this.groupBoxPrzeplywy.Controls.Add(this.label10);
			this.groupBoxPrzeplywy.Controls.Add(this.PrawaSD);
			this.groupBoxPrzeplywy.Controls.Add(this.label11);
			this.groupBoxPrzeplywy.Controls.Add(this.label12);
			this.groupBoxPrzeplywy.Controls.Add(this.LewaPI);
			this.groupBoxPrzeplywy.Controls.Add(this.label13);
			this.groupBoxPrzeplywy.Controls.Add(this.LewaRI);
			this.groupBoxPrzeplywy.Controls.Add(this.label14);
			this.groupBoxPrzeplywy.Controls.Add(this.LewaSD);
			this.groupBoxPrzeplywy.Controls.Add(this.label15);
			this.groupBoxPrzeplywy.Controls.Add(this.PrzeplywyKoment);
			this.groupBoxPrzeplywy.Location = new Point(8, 178);
			this.groupBoxPrzeplywy.Name = "groupBoxPrzeplywy";
			this.groupBoxPrzeplywy.Size = new Size(632, 96);
			this.groupBoxPrzeplywy.TabIndex = 2;
			this.groupBoxPrzeplywy.TabStop = false;
			this.groupBoxPrzeplywy.Text = "";
			// 
			// label7
			// 
			this.label7.Location = new Point(8, 15);
			this.label7.Name = "label7";
			this.label7.TabIndex = 0;
			this.label7.Text = "tętnica maciczna prawa";
			this.label7.AutoSize = true;
			// 
			// label8
			// 
			this.label8.Location = new Point(148, 15);
			this.label8.Name = "label8";
			this.label8.TabIndex = 1;
			this.label8.Text = "PI";
			this.label8.AutoSize = true;
			// 
			// PrawaPI
			// 
			this.PrawaPI.Location = new Point(168, 12);
			this.PrawaPI.Name = "PrawaPI";
			this.PrawaPI.Size = new Size(40, 20);
			this.PrawaPI.TabIndex = 2;
			// 
			// label9
			// 
			this.label9.Location = new Point(216, 15);
			this.label9.Name = "label9";
			this.label9.TabIndex = 3;
			this.label9.Text = "RI";
			this.label9.AutoSize = true;
			// 
			// PrawaRI
			// 
			this.PrawaRI.Location = new Point(236, 12);
			this.PrawaRI.Name = "PrawaRI";
			this.PrawaRI.Size = new Size(40, 20);
			this.PrawaRI.TabIndex = 4;
			// 
			// label10
			// 
			this.label10.Location = new Point(284, 15);
			this.label10.Name = "label10";
			this.label10.TabIndex = 5;
			this.label10.Text = "S/D";
			this.label10.AutoSize = true;
			// 
			// PrawaSD
			// 
			this.PrawaSD.Location = new Point(312, 12);
			this.PrawaSD.Name = "PrawaSD";
			this.PrawaSD.Size = new Size(40, 20);
			this.PrawaSD.TabIndex = 6;
			// 
			// label11
			// 
			this.label11.Location = new Point(8, 41);
			this.label11.Name = "label11";
			this.label11.TabIndex = 7;
			this.label11.Text = "tętnica maciczna lewa";
			this.label11.AutoSize = true;
			// 
			// label12
			// 
			this.label12.Location = new Point(148, 41);
			this.label12.Name = "label12";
			this.label12.TabIndex = 8;
			this.label12.Text = "PI";
			this.label12.AutoSize = true;
			// 
			// LewaPI
			// 
			this.LewaPI.Location = new Point(168, 38);
			this.LewaPI.Name = "LewaPI";
			this.LewaPI.Size = new Size(40, 20);
			this.LewaPI.TabIndex = 9;
			// 
			// label13
			// 
			this.label13.Location = new Point(216, 41);
			this.label13.Name = "label13";
			this.label13.TabIndex = 10;
			this.label13.Text = "RI";
			this.label13.AutoSize = true;
			// 
			// LewaRI
			// 
			this.LewaRI.Location = new Point(236, 38);
			this.LewaRI.Name = "LewaRI";
			this.LewaRI.Size = new Size(40, 20);
			this.LewaRI.TabIndex = 11;
			// 
			// label14
			// 
			this.label14.Location = new Point(284, 41);
			this.label14.Name = "label14";
			this.label14.TabIndex = 12;
			this.label14.Text = "S/D";
			this.label14.AutoSize = true;
			// 
			// LewaSD
			// 
			this.LewaSD.Location = new Point(312, 38);
			this.LewaSD.Name = "LewaSD";
			this.LewaSD.Size = new Size(40, 20);
			this.LewaSD.TabIndex = 13;
			// 
			// label15
			// 
			this.label15.Location = new Point(8, 69);
			this.label15.Name = "label15";
			this.label15.TabIndex = 14;
			this.label15.Text = "komentarz";
			this.label15.AutoSize = true;
			// 
			// PrzeplywyKoment
			// 
			this.PrzeplywyKoment.Location = new Point(72, 66);
			this.PrzeplywyKoment.Name = "PrzeplywyKoment";
			this.PrzeplywyKoment.Size = new Size(552, 20);
			this.PrzeplywyKoment.TabIndex = 15;
			// 
			// checkBox2
			// 
			this.checkBox2.Location = new Point(16, 278);
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.Size = new Size(200, 24);
			this.checkBox2.TabIndex = 3;
			this.checkBox2.Text = "Myometrium";
			// 
			// MyometriumGroup
			// 
			this.MyometriumGroup.Controls.Add(this.radioButton1);
			this.MyometriumGroup.Controls.Add(this.radioButton2);
			this.MyometriumGroup.Controls.Add(this.MyoZmianyPanel);
			this.MyometriumGroup.Location = new Point(8, 300);
			this.MyometriumGroup.Name = "MyometriumGroup";
			this.MyometriumGroup.Size = new Size(632, 96);
			this.MyometriumGroup.TabIndex = 4;
			this.MyometriumGroup.TabStop = false;
			this.MyometriumGroup.Text = "";
			// 
			// radioButton1
			// 
			this.radioButton1.Location = new Point(8, 12);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new Size(180, 24);
			this.radioButton1.TabIndex = 0;
			this.radioButton1.Text = "unaczynienie prawidłowe";
			this.radioButton1.Checked = true;
			// 
			// radioButton2
			// 
			this.radioButton2.Location = new Point(8, 38);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new Size(208, 24);
			this.radioButton2.TabIndex = 1;
			this.radioButton2.Text = "unaczynienie w zakresie zmian";
			// 
			// MyoZmianyPanel
			// 
			this.MyoZmianyPanel.Controls.Add(this.radioButton3);
			this.MyoZmianyPanel.Controls.Add(this.radioButton4);
			this.MyoZmianyPanel.Controls.Add(this.radioButton5);
			this.MyoZmianyPanel.Controls.Add(this.radioButton6);
			this.MyoZmianyPanel.Controls.Add(this.InneMyoZmiany);
			this.MyoZmianyPanel.Location = new Point(216, 36);
			this.MyoZmianyPanel.Name = "MyoZmianyPanel";
			this.MyoZmianyPanel.Size = new Size(408, 56);
			this.MyoZmianyPanel.TabIndex = 2;
			// 
			// radioButton3
			// 
			this.radioButton3.Location = new Point(0, 2);
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.Size = new Size(136, 24);
			this.radioButton3.TabIndex = 0;
			this.radioButton3.Text = "typu obwodowego";
			this.radioButton3.Checked = true;
			// 
			// radioButton4
			// 
			this.radioButton4.Location = new Point(136, 2);
			this.radioButton4.Name = "radioButton4";
			this.radioButton4.Size = new Size(136, 24);
			this.radioButton4.TabIndex = 1;
			this.radioButton4.Text = "typu centralnego";
			// 
			// radioButton5
			// 
			this.radioButton5.Location = new Point(272, 2);
			this.radioButton5.Name = "radioButton5";
			this.radioButton5.Size = new Size(136, 24);
			this.radioButton5.TabIndex = 2;
			this.radioButton5.Text = "typu mieszanego";
			// 
			// radioButton6
			// 
			this.radioButton6.Location = new Point(0, 28);
			this.radioButton6.Name = "radioButton6";
			this.radioButton6.Size = new Size(52, 24);
			this.radioButton6.TabIndex = 3;
			this.radioButton6.Text = "inne";
			// 
			// InneMyoZmiany
			// 
			this.InneMyoZmiany.Location = new Point(56, 30);
			this.InneMyoZmiany.Name = "InneMyoZmiany";
			this.InneMyoZmiany.Size = new Size(352, 20);
			this.InneMyoZmiany.TabIndex = 4;
			// 
			// Page3
			// 
			this.Controls.Add(this.groupBoxSzyjka);
			this.Controls.Add(this.checkBox1);
			this.Controls.Add(this.groupBoxPrzeplywy);
			this.Controls.Add(this.checkBox2);
			this.Controls.Add(this.MyometriumGroup);
			this.Name = "Page3";
			this.Size = new Size(648, 440);
			this.groupBoxSzyjka.ResumeLayout(false);
			this.groupBoxPrzeplywy.ResumeLayout(false);
			this.MyometriumGroup.ResumeLayout(false);
			this.MyoZmianyPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
