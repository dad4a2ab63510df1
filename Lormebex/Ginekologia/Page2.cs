/*
 * A designer-built layout with no logic of its own; its behaviour is wired from outside. Radio
 * buttons exclude each other only within their own container, so each of BudowaGroup,
 * NajwiekszyPanel, WielkoscTrzonuGroup, EchogenPanel, ObrysTrzonuPanel and UsuniecieGroup is a
 * separate choice with one option checked by default. The shapes in KsztaltGroup are checkboxes,
 * so several can be ticked at once. GinekologiaControl shows panel1 and retitles label8 when
 * PodwojnaRadio changes, and ConnectData links MiesniakSelector to the Miesniak editor.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Ginekologia
{
	/// <summary>
	/// The uterine body: shape, structure with the fibroid list, size of one or two bodies,
	/// echogenicity, outline, and the state after removal of the uterus.
	/// </summary>
	public class Page2 : UserControl
	{
		public GroupBox KsztaltGroup;
		private CheckBox checkBox1;
		private CheckBox checkBox2;
		private CheckBox checkBox3;
		private CheckBox checkBox4;
		private Label label1;
		public TextBox Komentarz;
		public GroupBox BudowaGroup;
		private RadioButton radioButton1;
		public RadioButton MiesniakRadio;
		/// <summary>
		/// PodwojnaRadio shares BudowaGroup with the other structure options, so choosing any of
		/// them unchecks it, and the handler in GinekologiaControl hides panel1 again.
		/// </summary>
		public RadioButton PodwojnaRadio;
		public RadioButton MiesniakiRadio;
		private RadioButton radioButton2;
		public TextBox Inne;
		private GroupBox groupBoxMiesniaki;
		public Lormebex.ItemSelector MiesniakSelector;
		public Lormebex.Ginekologia.Miesniak Miesniak;
		public CheckBox Najwiekszy;
		public Panel NajwiekszyPanel;
		private RadioButton radioButton3;
		public Lormebex.Common.NumericTextBox Srednica;
		private RadioButton radioButton4;
		public Lormebex.Common.NumericTextBox WymiaryX;
		private Label label2;
		public Lormebex.Common.NumericTextBox WymiaryY;
		private Label label3;
		public TextBox Lokalizacja;
		public GroupBox WielkoscTrzonuGroup;
		/// <summary>
		/// label8 is public because GinekologiaControl rewrites its text to name the left body.
		/// </summary>
		public Label label8;
		public Lormebex.Common.NumericTextBox Dlugosc;
		private Label label4;
		public Lormebex.Common.NumericTextBox Ap;
		private Label label5;
		public Lormebex.Common.NumericTextBox Szerokosc;
		private Label label6;
		public TextBox Objetosc;
		private Label label7;
		/// <summary>
		/// panel1 holds the second body's dimensions and starts hidden; only the PodwojnaRadio
		/// handler makes it visible.
		/// </summary>
		public TrzonPanel panel1;
		private Label label9;
		public Lormebex.Common.NumericTextBox dlugosc2;
		private Label label10;
		public Lormebex.Common.NumericTextBox ap2;
		private Label label11;
		public Lormebex.Common.NumericTextBox szerokosc2;
		private Label label12;
		public TextBox objetosc2;
		private Label label13;
		private RadioButton radioButton5;
		private RadioButton radioButton6;
		private RadioButton radioButton7;
		private Label label14;
		/// <summary>
		/// The panel exists to keep its two radio buttons apart from the obrys pair, which form a
		/// separate choice.
		/// </summary>
		public Panel EchogenPanel;
		private RadioButton radioButton8;
		private RadioButton radioButton9;
		private Label label15;
		public Panel ObrysTrzonuPanel;
		private RadioButton radioButton10;
		private RadioButton radioButton11;
		public CheckBox Adenomioza;
		private Label label16;
		public TextBox InneTekst;
		public CheckBox StanPoUsunieciuMacicyCheckBox;
		public TextBox StanPoUsunieciu;
		public GroupBox UsuniecieGroup;
		private RadioButton radioButton12;
		private RadioButton radioButton13;

		public Page2()
		{
			InitializeComponent();
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.KsztaltGroup = new GroupBox();
			this.checkBox1 = new CheckBox();
			this.checkBox2 = new CheckBox();
			this.checkBox3 = new CheckBox();
			this.checkBox4 = new CheckBox();
			this.label1 = new Label();
			this.Komentarz = new TextBox();
			this.BudowaGroup = new GroupBox();
			this.radioButton1 = new RadioButton();
			this.MiesniakRadio = new RadioButton();
			this.PodwojnaRadio = new RadioButton();
			this.MiesniakiRadio = new RadioButton();
			this.radioButton2 = new RadioButton();
			this.Inne = new TextBox();
			this.groupBoxMiesniaki = new GroupBox();
			this.MiesniakSelector = new Lormebex.ItemSelector();
			this.Miesniak = new Lormebex.Ginekologia.Miesniak();
			this.Najwiekszy = new CheckBox();
			this.NajwiekszyPanel = new Panel();
			this.radioButton3 = new RadioButton();
			this.Srednica = new Lormebex.Common.NumericTextBox();
			this.radioButton4 = new RadioButton();
			this.WymiaryX = new Lormebex.Common.NumericTextBox();
			this.label2 = new Label();
			this.WymiaryY = new Lormebex.Common.NumericTextBox();
			this.label3 = new Label();
			this.Lokalizacja = new TextBox();
			this.WielkoscTrzonuGroup = new GroupBox();
			this.label8 = new Label();
			this.Dlugosc = new Lormebex.Common.NumericTextBox();
			this.label4 = new Label();
			this.Ap = new Lormebex.Common.NumericTextBox();
			this.label5 = new Label();
			this.Szerokosc = new Lormebex.Common.NumericTextBox();
			this.label6 = new Label();
			this.Objetosc = new TextBox();
			this.label7 = new Label();
			this.panel1 = new TrzonPanel();
			this.label9 = new Label();
			this.dlugosc2 = new Lormebex.Common.NumericTextBox();
			this.label10 = new Label();
			this.ap2 = new Lormebex.Common.NumericTextBox();
			this.label11 = new Label();
			this.szerokosc2 = new Lormebex.Common.NumericTextBox();
			this.label12 = new Label();
			this.objetosc2 = new TextBox();
			this.label13 = new Label();
			this.radioButton5 = new RadioButton();
			this.radioButton6 = new RadioButton();
			this.radioButton7 = new RadioButton();
			this.label14 = new Label();
			this.EchogenPanel = new Panel();
			this.radioButton8 = new RadioButton();
			this.radioButton9 = new RadioButton();
			this.label15 = new Label();
			this.ObrysTrzonuPanel = new Panel();
			this.radioButton10 = new RadioButton();
			this.radioButton11 = new RadioButton();
			this.Adenomioza = new CheckBox();
			this.label16 = new Label();
			this.InneTekst = new TextBox();
			this.StanPoUsunieciuMacicyCheckBox = new CheckBox();
			this.StanPoUsunieciu = new TextBox();
			this.UsuniecieGroup = new GroupBox();
			this.radioButton12 = new RadioButton();
			this.radioButton13 = new RadioButton();
			this.KsztaltGroup.SuspendLayout();
			this.BudowaGroup.SuspendLayout();
			this.groupBoxMiesniaki.SuspendLayout();
			this.NajwiekszyPanel.SuspendLayout();
			this.WielkoscTrzonuGroup.SuspendLayout();
			this.panel1.SuspendLayout();
			this.EchogenPanel.SuspendLayout();
			this.ObrysTrzonuPanel.SuspendLayout();
			this.UsuniecieGroup.SuspendLayout();
			this.SuspendLayout();
			// 
			// KsztaltGroup
			// 
			this.KsztaltGroup.Controls.Add(this.checkBox1);
			this.KsztaltGroup.Controls.Add(this.checkBox2);
			this.KsztaltGroup.Controls.Add(this.checkBox3);
			this.KsztaltGroup.Controls.Add(this.checkBox4);
			this.KsztaltGroup.Controls.Add(this.label1);
			this.KsztaltGroup.Controls.Add(this.Komentarz);
			this.KsztaltGroup.Location = new Point(8, 4);
			this.KsztaltGroup.Name = "KsztaltGroup";
			this.KsztaltGroup.Size = new Size(632, 44);
			this.KsztaltGroup.TabIndex = 0;
			this.KsztaltGroup.TabStop = false;
			this.KsztaltGroup.Text = "Kształt";
			// 
			// checkBox1
			// 
			this.checkBox1.Location = new Point(8, 16);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new Size(96, 24);
			this.checkBox1.TabIndex = 0;
			this.checkBox1.Text = "prawidłowy";
			// 
			// checkBox2
			// 
			this.checkBox2.Location = new Point(108, 16);
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.Size = new Size(72, 24);
			this.checkBox2.TabIndex = 1;
			this.checkBox2.Text = "kulisty";
			// 
			// checkBox3
			// 
			this.checkBox3.Location = new Point(184, 16);
			this.checkBox3.Name = "checkBox3";
			this.checkBox3.Size = new Size(104, 24);
			this.checkBox3.TabIndex = 2;
			this.checkBox3.Text = "nieregularny";
			// 
			// checkBox4
			// 
			this.checkBox4.Location = new Point(292, 16);
			this.checkBox4.Name = "checkBox4";
			this.checkBox4.Size = new Size(112, 24);
			this.checkBox4.TabIndex = 3;
			this.checkBox4.Text = "asymetryczny";
			// 
			// label1
			// 
			this.label1.Location = new Point(408, 19);
			this.label1.Name = "label1";
			this.label1.TabIndex = 4;
			this.label1.Text = "uwagi";
			this.label1.AutoSize = true;
			// 
			// Komentarz
			// 
			this.Komentarz.Location = new Point(448, 16);
			this.Komentarz.Name = "Komentarz";
			this.Komentarz.Size = new Size(176, 20);
			this.Komentarz.TabIndex = 5;
			// 
			// BudowaGroup
			// 
			this.BudowaGroup.Controls.Add(this.radioButton1);
			this.BudowaGroup.Controls.Add(this.MiesniakRadio);
			this.BudowaGroup.Controls.Add(this.PodwojnaRadio);
			this.BudowaGroup.Controls.Add(this.MiesniakiRadio);
			this.BudowaGroup.Controls.Add(this.radioButton2);
			this.BudowaGroup.Controls.Add(this.Inne);
			this.BudowaGroup.Location = new Point(8, 52);
			this.BudowaGroup.Name = "BudowaGroup";
			this.BudowaGroup.Size = new Size(632, 68);
			this.BudowaGroup.TabIndex = 1;
			this.BudowaGroup.TabStop = false;
			this.BudowaGroup.Text = "Budowa";
			// 
			// radioButton1
			// 
			this.radioButton1.Location = new Point(8, 14);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new Size(92, 24);
			this.radioButton1.TabIndex = 0;
			this.radioButton1.Text = "prawidłowa";
			this.radioButton1.Checked = true;
			// 
			// MiesniakRadio
			// 
			this.MiesniakRadio.Location = new Point(104, 14);
			this.MiesniakRadio.Name = "MiesniakRadio";
			this.MiesniakRadio.Size = new Size(204, 24);
			this.MiesniakRadio.TabIndex = 1;
			this.MiesniakRadio.Text = "zmiany ogniskowe (mięśniak)";
			// 
			// PodwojnaRadio
			// 
			this.PodwojnaRadio.Location = new Point(312, 14);
			this.PodwojnaRadio.Name = "PodwojnaRadio";
			this.PodwojnaRadio.Size = new Size(136, 24);
			this.PodwojnaRadio.TabIndex = 2;
			this.PodwojnaRadio.Text = "macica podwójna";
			// 
			// MiesniakiRadio
			// 
			this.MiesniakiRadio.Location = new Point(452, 14);
			this.MiesniakiRadio.Name = "MiesniakiRadio";
			this.MiesniakiRadio.Size = new Size(148, 24);
			this.MiesniakiRadio.TabIndex = 3;
			this.MiesniakiRadio.Text = "liczne mięśniaki";
			// 
			// radioButton2
			// 
			this.radioButton2.Location = new Point(8, 38);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new Size(56, 24);
			this.radioButton2.TabIndex = 4;
			this.radioButton2.Text = "inna";
			// 
			// Inne
			// 
			this.Inne.Location = new Point(68, 40);
			this.Inne.Name = "Inne";
			this.Inne.Size = new Size(556, 20);
			this.Inne.TabIndex = 5;
			// 
			// groupBoxMiesniaki
			// 
			this.groupBoxMiesniaki.Controls.Add(this.MiesniakSelector);
			this.groupBoxMiesniaki.Controls.Add(this.Miesniak);
			this.groupBoxMiesniaki.Controls.Add(this.Najwiekszy);
			this.groupBoxMiesniaki.Controls.Add(this.NajwiekszyPanel);
			this.groupBoxMiesniaki.Controls.Add(this.label3);
			this.groupBoxMiesniaki.Controls.Add(this.Lokalizacja);
			this.groupBoxMiesniaki.Location = new Point(8, 124);
			this.groupBoxMiesniaki.Name = "groupBoxMiesniaki";
			this.groupBoxMiesniaki.Size = new Size(632, 100);
			this.groupBoxMiesniaki.TabIndex = 2;
			this.groupBoxMiesniaki.TabStop = false;
			this.groupBoxMiesniaki.Text = "Mięśniaki";
			// 
			// MiesniakSelector
			// 
			this.MiesniakSelector.Location = new Point(8, 16);
			this.MiesniakSelector.Name = "MiesniakSelector";
			this.MiesniakSelector.Size = new Size(234, 26);
			this.MiesniakSelector.TabIndex = 0;
			// 
			// Miesniak
			// 
			this.Miesniak.Location = new Point(248, 14);
			this.Miesniak.Name = "Miesniak";
			this.Miesniak.Size = new Size(376, 48);
			this.Miesniak.TabIndex = 1;
			// 
			// Najwiekszy
			// 
			this.Najwiekszy.Location = new Point(8, 66);
			this.Najwiekszy.Name = "Najwiekszy";
			this.Najwiekszy.Size = new Size(88, 24);
			this.Najwiekszy.TabIndex = 2;
			this.Najwiekszy.Text = "największy:";
			// 
			// NajwiekszyPanel
			// 
			this.NajwiekszyPanel.Controls.Add(this.radioButton3);
			this.NajwiekszyPanel.Controls.Add(this.Srednica);
			this.NajwiekszyPanel.Controls.Add(this.radioButton4);
			this.NajwiekszyPanel.Controls.Add(this.WymiaryX);
			this.NajwiekszyPanel.Controls.Add(this.label2);
			this.NajwiekszyPanel.Controls.Add(this.WymiaryY);
			this.NajwiekszyPanel.Location = new Point(96, 64);
			this.NajwiekszyPanel.Name = "NajwiekszyPanel";
			this.NajwiekszyPanel.Size = new Size(336, 28);
			this.NajwiekszyPanel.TabIndex = 3;
			// 
			// radioButton3
			// 
			this.radioButton3.Location = new Point(0, 2);
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.Size = new Size(72, 24);
			this.radioButton3.TabIndex = 0;
			this.radioButton3.Text = "średnica";
			this.radioButton3.Checked = true;
			// 
			// Srednica
			// 
			this.Srednica.Location = new Point(72, 4);
			this.Srednica.Name = "Srednica";
			this.Srednica.Size = new Size(40, 20);
			this.Srednica.TabIndex = 1;
			// 
			// radioButton4
			// 
			this.radioButton4.Location = new Point(128, 2);
			this.radioButton4.Name = "radioButton4";
			this.radioButton4.Size = new Size(72, 24);
			this.radioButton4.TabIndex = 2;
			this.radioButton4.Text = "wymiary";
			// 
			// WymiaryX
			// 
			this.WymiaryX.Location = new Point(200, 4);
			this.WymiaryX.Name = "WymiaryX";
			this.WymiaryX.Size = new Size(40, 20);
			this.WymiaryX.TabIndex = 3;
			// 
			// label2
			// 
			this.label2.Location = new Point(242, 7);
			this.label2.Name = "label2";
			this.label2.TabIndex = 4;
			this.label2.Text = "x";
			this.label2.AutoSize = true;
			// 
			// WymiaryY
			// 
			this.WymiaryY.Location = new Point(260, 4);
			this.WymiaryY.Name = "WymiaryY";
			this.WymiaryY.Size = new Size(40, 20);
			this.WymiaryY.TabIndex = 5;
			// 
			// label3
			// 
			this.label3.Location = new Point(436, 69);
			this.label3.Name = "label3";
			this.label3.TabIndex = 4;
			this.label3.Text = "lokalizacja";
			this.label3.AutoSize = true;
			// 
			// Lokalizacja
			// 
			this.Lokalizacja.Location = new Point(504, 68);
			this.Lokalizacja.Name = "Lokalizacja";
			this.Lokalizacja.Size = new Size(120, 20);
			this.Lokalizacja.TabIndex = 5;
			// 
			// WielkoscTrzonuGroup
			// 
			this.WielkoscTrzonuGroup.Controls.Add(this.label8);
			this.WielkoscTrzonuGroup.Controls.Add(this.Dlugosc);
			this.WielkoscTrzonuGroup.Controls.Add(this.label4);
			this.WielkoscTrzonuGroup.Controls.Add(this.Ap);
			this.WielkoscTrzonuGroup.Controls.Add(this.label5);
			this.WielkoscTrzonuGroup.Controls.Add(this.Szerokosc);
			this.WielkoscTrzonuGroup.Controls.Add(this.label6);
			this.WielkoscTrzonuGroup.Controls.Add(this.Objetosc);
			this.WielkoscTrzonuGroup.Controls.Add(this.label7);
			this.WielkoscTrzonuGroup.Controls.Add(this.panel1);
			this.WielkoscTrzonuGroup.Controls.Add(this.radioButton5);
			this.WielkoscTrzonuGroup.Controls.Add(this.radioButton6);
			this.WielkoscTrzonuGroup.Controls.Add(this.radioButton7);
			this.WielkoscTrzonuGroup.Location = new Point(8, 228);
			this.WielkoscTrzonuGroup.Name = "WielkoscTrzonuGroup";
			this.WielkoscTrzonuGroup.Size = new Size(632, 96);
			this.WielkoscTrzonuGroup.TabIndex = 3;
			this.WielkoscTrzonuGroup.TabStop = false;
			this.WielkoscTrzonuGroup.Text = "Wielkość trzonu";
			// 
			// label8
			// 
			this.label8.Location = new Point(8, 19);
			this.label8.Name = "label8";
			this.label8.Size = new Size(136, 16);
			this.label8.TabIndex = 0;
			this.label8.Text = "długość";
			// 
			// Dlugosc
			// 
			this.Dlugosc.Location = new Point(144, 16);
			this.Dlugosc.Name = "Dlugosc";
			this.Dlugosc.Size = new Size(40, 20);
			this.Dlugosc.TabIndex = 1;
			// 
			// label4
			// 
			this.label4.Location = new Point(188, 19);
			this.label4.Name = "label4";
			this.label4.TabIndex = 2;
			this.label4.Text = "mm   ap";
			this.label4.AutoSize = true;
			// 
			// Ap
			// 
			this.Ap.Location = new Point(240, 16);
			this.Ap.Name = "Ap";
			this.Ap.Size = new Size(40, 20);
			this.Ap.TabIndex = 3;
			// 
			// label5
			// 
			this.label5.Location = new Point(284, 19);
			this.label5.Name = "label5";
			this.label5.TabIndex = 4;
			this.label5.Text = "mm   szerokość";
			this.label5.AutoSize = true;
			// 
			// Szerokosc
			// 
			this.Szerokosc.Location = new Point(384, 16);
			this.Szerokosc.Name = "Szerokosc";
			this.Szerokosc.Size = new Size(40, 20);
			this.Szerokosc.TabIndex = 5;
			// 
			// label6
			// 
			this.label6.Location = new Point(428, 19);
			this.label6.Name = "label6";
			this.label6.TabIndex = 6;
			this.label6.Text = "mm   objętość";
			this.label6.AutoSize = true;
			// 
			// Objetosc
			// 
			this.Objetosc.Location = new Point(520, 16);
			this.Objetosc.Name = "Objetosc";
			this.Objetosc.Size = new Size(48, 20);
			this.Objetosc.TabIndex = 7;
			// 
			// label7
			// 
			this.label7.Location = new Point(572, 19);
			this.label7.Name = "label7";
			this.label7.TabIndex = 8;
			this.label7.Text = "cm³";
			this.label7.AutoSize = true;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.label9);
			this.panel1.Controls.Add(this.dlugosc2);
			this.panel1.Controls.Add(this.label10);
			this.panel1.Controls.Add(this.ap2);
			this.panel1.Controls.Add(this.label11);
			this.panel1.Controls.Add(this.szerokosc2);
			this.panel1.Controls.Add(this.label12);
			this.panel1.Controls.Add(this.objetosc2);
			this.panel1.Controls.Add(this.label13);
			this.panel1.Location = new Point(8, 40);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(616, 24);
			this.panel1.TabIndex = 9;
			this.panel1.Visible = false;
			// 
			// label9
			// 
			this.label9.Location = new Point(0, 5);
			this.label9.Name = "label9";
			this.label9.TabIndex = 0;
			this.label9.Text = "prawy trzon:    długość";
			this.label9.AutoSize = true;
			// 
			// dlugosc2
			// 
			this.dlugosc2.Location = new Point(136, 2);
			this.dlugosc2.Name = "dlugosc2";
			this.dlugosc2.Size = new Size(40, 20);
			this.dlugosc2.TabIndex = 1;
			// 
			// label10
			// 
			this.label10.Location = new Point(180, 5);
			this.label10.Name = "label10";
			this.label10.TabIndex = 2;
			this.label10.Text = "mm   ap";
			this.label10.AutoSize = true;
			// 
			// ap2
			// 
			this.ap2.Location = new Point(232, 2);
			this.ap2.Name = "ap2";
			this.ap2.Size = new Size(40, 20);
			this.ap2.TabIndex = 3;
			// 
			// label11
			// 
			this.label11.Location = new Point(276, 5);
			this.label11.Name = "label11";
			this.label11.TabIndex = 4;
			this.label11.Text = "mm   szerokość";
			this.label11.AutoSize = true;
			// 
			// szerokosc2
			// 
			this.szerokosc2.Location = new Point(376, 2);
			this.szerokosc2.Name = "szerokosc2";
			this.szerokosc2.Size = new Size(40, 20);
			this.szerokosc2.TabIndex = 5;
			// 
			// label12
			// 
			this.label12.Location = new Point(420, 5);
			this.label12.Name = "label12";
			this.label12.TabIndex = 6;
			this.label12.Text = "mm   objętość";
			this.label12.AutoSize = true;
			// 
			// objetosc2
			// 
			this.objetosc2.Location = new Point(512, 2);
			this.objetosc2.Name = "objetosc2";
			this.objetosc2.Size = new Size(48, 20);
			this.objetosc2.TabIndex = 7;
			// 
			// label13
			// 
			this.label13.Location = new Point(564, 5);
			this.label13.Name = "label13";
			this.label13.TabIndex = 8;
			this.label13.Text = "cm³";
			this.label13.AutoSize = true;
			// 
			// radioButton5
			// 
			this.radioButton5.Location = new Point(8, 66);
			this.radioButton5.Name = "radioButton5";
			this.radioButton5.Size = new Size(96, 24);
			this.radioButton5.TabIndex = 10;
			this.radioButton5.Text = "prawidłowa";
			this.radioButton5.Checked = true;
			// 
			// radioButton6
			// 
			this.radioButton6.Location = new Point(108, 66);
			this.radioButton6.Name = "radioButton6";
			this.radioButton6.Size = new Size(104, 24);
			this.radioButton6.TabIndex = 11;
			this.radioButton6.Text = "powiększona";
			// 
			// radioButton7
			// 
			this.radioButton7.Location = new Point(216, 66);
			this.radioButton7.Name = "radioButton7";
			this.radioButton7.Size = new Size(104, 24);
			this.radioButton7.TabIndex = 12;
			this.radioButton7.Text = "zmniejszona";
			// 
			// label14
			// 
			this.label14.Location = new Point(8, 333);
			this.label14.Name = "label14";
			this.label14.TabIndex = 4;
			this.label14.Text = "echogeniczność";
			this.label14.AutoSize = true;
			// 
			// EchogenPanel
			// 
			this.EchogenPanel.Controls.Add(this.radioButton8);
			this.EchogenPanel.Controls.Add(this.radioButton9);
			this.EchogenPanel.Location = new Point(108, 328);
			this.EchogenPanel.Name = "EchogenPanel";
			this.EchogenPanel.Size = new Size(208, 24);
			this.EchogenPanel.TabIndex = 5;
			// 
			// radioButton8
			// 
			this.radioButton8.Location = new Point(0, 0);
			this.radioButton8.Name = "radioButton8";
			this.radioButton8.Size = new Size(96, 24);
			this.radioButton8.TabIndex = 0;
			this.radioButton8.Text = "jednorodna";
			this.radioButton8.Checked = true;
			// 
			// radioButton9
			// 
			this.radioButton9.Location = new Point(100, 0);
			this.radioButton9.Name = "radioButton9";
			this.radioButton9.Size = new Size(104, 24);
			this.radioButton9.TabIndex = 1;
			this.radioButton9.Text = "niejednorodna";
			// 
			// label15
			// 
			this.label15.Location = new Point(328, 333);
			this.label15.Name = "label15";
			this.label15.TabIndex = 6;
			this.label15.Text = "obrysy trzonu";
			this.label15.AutoSize = true;
			// 
			// ObrysTrzonuPanel
			// 
			this.ObrysTrzonuPanel.Controls.Add(this.radioButton10);
			this.ObrysTrzonuPanel.Controls.Add(this.radioButton11);
			this.ObrysTrzonuPanel.Location = new Point(420, 328);
			this.ObrysTrzonuPanel.Name = "ObrysTrzonuPanel";
			this.ObrysTrzonuPanel.Size = new Size(176, 24);
			this.ObrysTrzonuPanel.TabIndex = 7;
			// 
			// radioButton10
			// 
			this.radioButton10.Location = new Point(0, 0);
			this.radioButton10.Name = "radioButton10";
			this.radioButton10.Size = new Size(72, 24);
			this.radioButton10.TabIndex = 0;
			this.radioButton10.Text = "równe";
			this.radioButton10.Checked = true;
			// 
			// radioButton11
			// 
			this.radioButton11.Location = new Point(80, 0);
			this.radioButton11.Name = "radioButton11";
			this.radioButton11.Size = new Size(88, 24);
			this.radioButton11.TabIndex = 1;
			this.radioButton11.Text = "nierówne";
			// 
			// Adenomioza
			// 
			this.Adenomioza.Location = new Point(8, 354);
			this.Adenomioza.Name = "Adenomioza";
			this.Adenomioza.Size = new Size(224, 24);
			this.Adenomioza.TabIndex = 8;
			this.Adenomioza.Text = "obraz podejrzany o adenomiozę";
			// 
			// label16
			// 
			this.label16.Location = new Point(240, 359);
			this.label16.Name = "label16";
			this.label16.TabIndex = 9;
			this.label16.Text = "inne";
			this.label16.AutoSize = true;
			// 
			// InneTekst
			// 
			this.InneTekst.Location = new Point(272, 356);
			this.InneTekst.Name = "InneTekst";
			this.InneTekst.Size = new Size(368, 20);
			this.InneTekst.TabIndex = 10;
			// 
			// StanPoUsunieciuMacicyCheckBox
			// 
			this.StanPoUsunieciuMacicyCheckBox.Location = new Point(8, 390);
			this.StanPoUsunieciuMacicyCheckBox.Name = "StanPoUsunieciuMacicyCheckBox";
			this.StanPoUsunieciuMacicyCheckBox.Size = new Size(172, 24);
			this.StanPoUsunieciuMacicyCheckBox.TabIndex = 11;
			this.StanPoUsunieciuMacicyCheckBox.Text = "stan po usunięciu macicy";
			// 
			// StanPoUsunieciu
			// 
			this.StanPoUsunieciu.Location = new Point(184, 392);
			this.StanPoUsunieciu.Name = "StanPoUsunieciu";
			this.StanPoUsunieciu.Size = new Size(200, 20);
			this.StanPoUsunieciu.TabIndex = 12;
			// 
			// UsuniecieGroup
			// 
			this.UsuniecieGroup.Controls.Add(this.radioButton12);
			this.UsuniecieGroup.Controls.Add(this.radioButton13);
			this.UsuniecieGroup.Location = new Point(392, 378);
			this.UsuniecieGroup.Name = "UsuniecieGroup";
			this.UsuniecieGroup.Size = new Size(248, 42);
			this.UsuniecieGroup.TabIndex = 13;
			this.UsuniecieGroup.TabStop = false;
			this.UsuniecieGroup.Text = "usunięcie";
			// 
			// radioButton12
			// 
			this.radioButton12.Location = new Point(8, 14);
			this.radioButton12.Name = "radioButton12";
			this.radioButton12.Size = new Size(96, 24);
			this.radioButton12.TabIndex = 0;
			this.radioButton12.Text = "totalne";
			this.radioButton12.Checked = true;
			// 
			// radioButton13
			// 
			this.radioButton13.Location = new Point(112, 14);
			this.radioButton13.Name = "radioButton13";
			this.radioButton13.Size = new Size(104, 24);
			this.radioButton13.TabIndex = 1;
			this.radioButton13.Text = "subtotalne";
			// 
			// Page2
			// 
			this.Controls.Add(this.KsztaltGroup);
			this.Controls.Add(this.BudowaGroup);
			this.Controls.Add(this.groupBoxMiesniaki);
			this.Controls.Add(this.WielkoscTrzonuGroup);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.EchogenPanel);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.ObrysTrzonuPanel);
			this.Controls.Add(this.Adenomioza);
			this.Controls.Add(this.label16);
			this.Controls.Add(this.InneTekst);
			this.Controls.Add(this.StanPoUsunieciuMacicyCheckBox);
			this.Controls.Add(this.StanPoUsunieciu);
			this.Controls.Add(this.UsuniecieGroup);
			this.Name = "Page2";
			this.Size = new Size(648, 440);
			this.KsztaltGroup.ResumeLayout(false);
			this.BudowaGroup.ResumeLayout(false);
			this.groupBoxMiesniaki.ResumeLayout(false);
			this.NajwiekszyPanel.ResumeLayout(false);
			this.WielkoscTrzonuGroup.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.EchogenPanel.ResumeLayout(false);
			this.ObrysTrzonuPanel.ResumeLayout(false);
			this.UsuniecieGroup.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
