/*
 * Lays out a fixed 648 by 440 user control of inputs with no event handling: six containers each
 * scope a radio group whose first option starts checked, while checkboxes, numeric boxes and text
 * fields sit beside them.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Ginekologia
{
	/// <summary>
	/// The endometrium, fluid in the cavity, the lesions in the cavity with their list, an IUD,
	/// residua, and other findings on the uterus.
	/// </summary>
	public class Page9 : UserControl
	{
		private Label label1;
		public Lormebex.Common.NumericTextBox GruboscEndometrium;
		private Label label2;
		public CheckBox EchoSrodkowe;
		public CheckBox NiewidoczneCheck;
		public GroupBox EchostrukturaGroup;
		/// <summary>
		/// Exclusive only with radioButton2 and radioButton3, because radio buttons group by their
		/// parent container.
		/// </summary>
		private RadioButton radioButton1;
		private RadioButton radioButton2;
		private RadioButton radioButton3;
		public TextBox InnaEchostruktura;
		public GroupBox GraniceZewnetrzneGroup;
		private RadioButton radioButton4;
		private RadioButton radioButton5;
		public GroupBox PlynGroup;
		private RadioButton radioButton6;
		private RadioButton radioButton7;
		private Label label3;
		public Lormebex.Common.NumericTextBox PlynSzerokosc;
		private Label label4;
		public CheckBox ObrazCheck;
		public Panel ObrazPanel;
		private RadioButton radioButton8;
		private RadioButton radioButton9;
		private RadioButton radioButton10;
		private RadioButton radioButton11;
		public CheckBox UnaczynienieCheck;
		public Panel UnaczynieniePanel;
		private RadioButton radioButton12;
		private RadioButton radioButton13;
		private RadioButton radioButton14;
		public TextBox InneUnaczynienie;
		public CheckBox ZmianaWJamieCheck;
		public Lormebex.ItemSelector ZmianaWJamieSelector;
		public Lormebex.Ginekologia.ZmianaWJamie ZmianaWJamie;
		public CheckBox WkladkaCheck;
		public GroupBox WkladkaGroup;
		private RadioButton radioButton15;
		private RadioButton radioButton16;
		public TextBox NieprawidlowaWkladka;
		/// <summary>
		/// postAbort and postPart are separate checkboxes, so both may be set at once.
		/// </summary>
		public CheckBox postAbort;
		public CheckBox postPart;
		private Label label5;
		public TextBox InneOcenaMacicy;

		public Page9()
		{
			InitializeComponent();
		}

		#region Component Designer generated code
		/// <summary>
		/// Layout is suspended on each radio container and on the control itself, then resumed with
		/// false at the end, so no layout pass runs while children are added and placed.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.GruboscEndometrium = new Lormebex.Common.NumericTextBox();
			this.label2 = new Label();
			this.EchoSrodkowe = new CheckBox();
			this.NiewidoczneCheck = new CheckBox();
			this.EchostrukturaGroup = new GroupBox();
			this.radioButton1 = new RadioButton();
			this.radioButton2 = new RadioButton();
			this.radioButton3 = new RadioButton();
			this.InnaEchostruktura = new TextBox();
			this.GraniceZewnetrzneGroup = new GroupBox();
			this.radioButton4 = new RadioButton();
			this.radioButton5 = new RadioButton();
			this.PlynGroup = new GroupBox();
			this.radioButton6 = new RadioButton();
			this.radioButton7 = new RadioButton();
			this.label3 = new Label();
			this.PlynSzerokosc = new Lormebex.Common.NumericTextBox();
			this.label4 = new Label();
			this.ObrazCheck = new CheckBox();
			this.ObrazPanel = new Panel();
			this.radioButton8 = new RadioButton();
			this.radioButton9 = new RadioButton();
			this.radioButton10 = new RadioButton();
			this.radioButton11 = new RadioButton();
			this.UnaczynienieCheck = new CheckBox();
			this.UnaczynieniePanel = new Panel();
			this.radioButton12 = new RadioButton();
			this.radioButton13 = new RadioButton();
			this.radioButton14 = new RadioButton();
			this.InneUnaczynienie = new TextBox();
			this.ZmianaWJamieCheck = new CheckBox();
			this.ZmianaWJamieSelector = new Lormebex.ItemSelector();
			this.ZmianaWJamie = new Lormebex.Ginekologia.ZmianaWJamie();
			this.WkladkaCheck = new CheckBox();
			this.WkladkaGroup = new GroupBox();
			this.radioButton15 = new RadioButton();
			this.radioButton16 = new RadioButton();
			this.NieprawidlowaWkladka = new TextBox();
			this.postAbort = new CheckBox();
			this.postPart = new CheckBox();
			this.label5 = new Label();
			this.InneOcenaMacicy = new TextBox();
			this.EchostrukturaGroup.SuspendLayout();
			this.GraniceZewnetrzneGroup.SuspendLayout();
			this.PlynGroup.SuspendLayout();
			this.ObrazPanel.SuspendLayout();
			this.UnaczynieniePanel.SuspendLayout();
			this.WkladkaGroup.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new Point(8, 11);
			this.label1.Name = "label1";
			this.label1.TabIndex = 0;
			this.label1.Text = "grubość";
			this.label1.AutoSize = true;
			// 
			// GruboscEndometrium
			// 
			this.GruboscEndometrium.Location = new Point(64, 8);
			this.GruboscEndometrium.Name = "GruboscEndometrium";
			this.GruboscEndometrium.Size = new Size(40, 20);
			this.GruboscEndometrium.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.Location = new Point(108, 11);
			this.label2.Name = "label2";
			this.label2.TabIndex = 2;
			this.label2.Text = "mm";
			this.label2.AutoSize = true;
			// 
			// EchoSrodkowe
			// 
			this.EchoSrodkowe.Location = new Point(144, 6);
			this.EchoSrodkowe.Name = "EchoSrodkowe";
			this.EchoSrodkowe.Size = new Size(168, 24);
			this.EchoSrodkowe.TabIndex = 3;
			this.EchoSrodkowe.Text = "obecne echo środkowe";
			// 
			// NiewidoczneCheck
			// 
			this.NiewidoczneCheck.Location = new Point(320, 6);
			this.NiewidoczneCheck.Name = "NiewidoczneCheck";
			this.NiewidoczneCheck.Size = new Size(184, 24);
			this.NiewidoczneCheck.TabIndex = 4;
			this.NiewidoczneCheck.Text = "endometrium niewidoczne";
			// 
			// EchostrukturaGroup
			// 
			this.EchostrukturaGroup.Controls.Add(this.radioButton1);
			this.EchostrukturaGroup.Controls.Add(this.radioButton2);
			this.EchostrukturaGroup.Controls.Add(this.radioButton3);
			this.EchostrukturaGroup.Controls.Add(this.InnaEchostruktura);
			this.EchostrukturaGroup.Location = new Point(8, 32);
			this.EchostrukturaGroup.Name = "EchostrukturaGroup";
			this.EchostrukturaGroup.Size = new Size(320, 64);
			this.EchostrukturaGroup.TabIndex = 5;
			this.EchostrukturaGroup.TabStop = false;
			this.EchostrukturaGroup.Text = "Echostruktura";
			// 
			// radioButton1
			// 
			this.radioButton1.Location = new Point(8, 14);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new Size(88, 24);
			this.radioButton1.TabIndex = 0;
			this.radioButton1.Text = "jednorodna";
			this.radioButton1.Checked = true;
			// 
			// radioButton2
			// 
			this.radioButton2.Location = new Point(100, 14);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new Size(104, 24);
			this.radioButton2.TabIndex = 1;
			this.radioButton2.Text = "niejednorodna";
			// 
			// radioButton3
			// 
			this.radioButton3.Location = new Point(208, 14);
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.Size = new Size(56, 24);
			this.radioButton3.TabIndex = 2;
			this.radioButton3.Text = "inna";
			// 
			// InnaEchostruktura
			// 
			this.InnaEchostruktura.Location = new Point(8, 38);
			this.InnaEchostruktura.Name = "InnaEchostruktura";
			this.InnaEchostruktura.Size = new Size(304, 20);
			this.InnaEchostruktura.TabIndex = 3;
			// 
			// GraniceZewnetrzneGroup
			// 
			this.GraniceZewnetrzneGroup.Controls.Add(this.radioButton4);
			this.GraniceZewnetrzneGroup.Controls.Add(this.radioButton5);
			this.GraniceZewnetrzneGroup.Location = new Point(336, 32);
			this.GraniceZewnetrzneGroup.Name = "GraniceZewnetrzneGroup";
			this.GraniceZewnetrzneGroup.Size = new Size(304, 44);
			this.GraniceZewnetrzneGroup.TabIndex = 6;
			this.GraniceZewnetrzneGroup.TabStop = false;
			this.GraniceZewnetrzneGroup.Text = "Granice zewnętrzne";
			// 
			// radioButton4
			// 
			this.radioButton4.Location = new Point(8, 14);
			this.radioButton4.Name = "radioButton4";
			this.radioButton4.Size = new Size(88, 24);
			this.radioButton4.TabIndex = 0;
			this.radioButton4.Text = "wyraźne";
			this.radioButton4.Checked = true;
			// 
			// radioButton5
			// 
			this.radioButton5.Location = new Point(100, 14);
			this.radioButton5.Name = "radioButton5";
			this.radioButton5.Size = new Size(104, 24);
			this.radioButton5.TabIndex = 1;
			this.radioButton5.Text = "niewyraźne";
			// 
			// PlynGroup
			// 
			this.PlynGroup.Controls.Add(this.radioButton6);
			this.PlynGroup.Controls.Add(this.radioButton7);
			this.PlynGroup.Controls.Add(this.label3);
			this.PlynGroup.Controls.Add(this.PlynSzerokosc);
			this.PlynGroup.Controls.Add(this.label4);
			this.PlynGroup.Location = new Point(8, 100);
			this.PlynGroup.Name = "PlynGroup";
			this.PlynGroup.Size = new Size(632, 44);
			this.PlynGroup.TabIndex = 7;
			this.PlynGroup.TabStop = false;
			this.PlynGroup.Text = "Płyn w jamie macicy";
			// 
			// radioButton6
			// 
			this.radioButton6.Location = new Point(8, 14);
			this.radioButton6.Name = "radioButton6";
			this.radioButton6.Size = new Size(144, 24);
			this.radioButton6.TabIndex = 0;
			this.radioButton6.Text = "brak płynu w jamie";
			this.radioButton6.Checked = true;
			// 
			// radioButton7
			// 
			this.radioButton7.Location = new Point(156, 14);
			this.radioButton7.Name = "radioButton7";
			this.radioButton7.Size = new Size(144, 24);
			this.radioButton7.TabIndex = 1;
			this.radioButton7.Text = "płyn w jamie macicy";
			// 
			// label3
			// 
			this.label3.Location = new Point(308, 19);
			this.label3.Name = "label3";
			this.label3.TabIndex = 2;
			this.label3.Text = "szerokość";
			this.label3.AutoSize = true;
			// 
			// PlynSzerokosc
			// 
			this.PlynSzerokosc.Location = new Point(372, 16);
			this.PlynSzerokosc.Name = "PlynSzerokosc";
			this.PlynSzerokosc.Size = new Size(40, 20);
			this.PlynSzerokosc.TabIndex = 3;
			// 
			// label4
			// 
			this.label4.Location = new Point(416, 19);
			this.label4.Name = "label4";
			this.label4.TabIndex = 4;
			this.label4.Text = "mm";
			this.label4.AutoSize = true;
			// 
			// ObrazCheck
			// 
			this.ObrazCheck.Location = new Point(8, 150);
			this.ObrazCheck.Name = "ObrazCheck";
			this.ObrazCheck.Size = new Size(144, 24);
			this.ObrazCheck.TabIndex = 8;
			this.ObrazCheck.Text = "odpowiada obrazem";
			// 
			// ObrazPanel
			// 
			this.ObrazPanel.Controls.Add(this.radioButton8);
			this.ObrazPanel.Controls.Add(this.radioButton9);
			this.ObrazPanel.Controls.Add(this.radioButton10);
			this.ObrazPanel.Controls.Add(this.radioButton11);
			this.ObrazPanel.Location = new Point(152, 148);
			this.ObrazPanel.Name = "ObrazPanel";
			this.ObrazPanel.Size = new Size(488, 28);
			this.ObrazPanel.TabIndex = 9;
			// 
			// radioButton8
			// 
			this.radioButton8.Location = new Point(0, 2);
			this.radioButton8.Name = "radioButton8";
			this.radioButton8.Size = new Size(112, 24);
			this.radioButton8.TabIndex = 0;
			this.radioButton8.Text = "proliferacyjna";
			this.radioButton8.Checked = true;
			// 
			// radioButton9
			// 
			this.radioButton9.Location = new Point(112, 2);
			this.radioButton9.Name = "radioButton9";
			this.radioButton9.Size = new Size(128, 24);
			this.radioButton9.TabIndex = 1;
			this.radioButton9.Text = "okołoowulacyjny";
			// 
			// radioButton10
			// 
			this.radioButton10.Location = new Point(240, 2);
			this.radioButton10.Name = "radioButton10";
			this.radioButton10.Size = new Size(104, 24);
			this.radioButton10.TabIndex = 2;
			this.radioButton10.Text = "sekrecyjna";
			// 
			// radioButton11
			// 
			this.radioButton11.Location = new Point(344, 2);
			this.radioButton11.Name = "radioButton11";
			this.radioButton11.Size = new Size(136, 24);
			this.radioButton11.TabIndex = 3;
			this.radioButton11.Text = "pomenopauzalny";
			// 
			// UnaczynienieCheck
			// 
			this.UnaczynienieCheck.Location = new Point(8, 178);
			this.UnaczynienieCheck.Name = "UnaczynienieCheck";
			this.UnaczynienieCheck.Size = new Size(136, 24);
			this.UnaczynienieCheck.TabIndex = 10;
			this.UnaczynienieCheck.Text = "unaczynienie";
			// 
			// UnaczynieniePanel
			// 
			this.UnaczynieniePanel.Controls.Add(this.radioButton12);
			this.UnaczynieniePanel.Controls.Add(this.radioButton13);
			this.UnaczynieniePanel.Controls.Add(this.radioButton14);
			this.UnaczynieniePanel.Controls.Add(this.InneUnaczynienie);
			this.UnaczynieniePanel.Location = new Point(144, 176);
			this.UnaczynieniePanel.Name = "UnaczynieniePanel";
			this.UnaczynieniePanel.Size = new Size(496, 28);
			this.UnaczynieniePanel.TabIndex = 11;
			// 
			// radioButton12
			// 
			this.radioButton12.Location = new Point(0, 2);
			this.radioButton12.Name = "radioButton12";
			this.radioButton12.Size = new Size(96, 24);
			this.radioButton12.TabIndex = 0;
			this.radioButton12.Text = "prawidłowe";
			this.radioButton12.Checked = true;
			// 
			// radioButton13
			// 
			this.radioButton13.Location = new Point(100, 2);
			this.radioButton13.Name = "radioButton13";
			this.radioButton13.Size = new Size(96, 24);
			this.radioButton13.TabIndex = 1;
			this.radioButton13.Text = "wzmożone";
			// 
			// radioButton14
			// 
			this.radioButton14.Location = new Point(200, 2);
			this.radioButton14.Name = "radioButton14";
			this.radioButton14.Size = new Size(56, 24);
			this.radioButton14.TabIndex = 2;
			this.radioButton14.Text = "inne";
			// 
			// InneUnaczynienie
			// 
			this.InneUnaczynienie.Location = new Point(256, 4);
			this.InneUnaczynienie.Name = "InneUnaczynienie";
			this.InneUnaczynienie.Size = new Size(240, 20);
			this.InneUnaczynienie.TabIndex = 3;
			// 
			// ZmianaWJamieCheck
			// 
			this.ZmianaWJamieCheck.Location = new Point(8, 208);
			this.ZmianaWJamieCheck.Name = "ZmianaWJamieCheck";
			this.ZmianaWJamieCheck.Size = new Size(160, 24);
			this.ZmianaWJamieCheck.TabIndex = 12;
			this.ZmianaWJamieCheck.Text = "zmiana w jamie macicy";
			// 
			// ZmianaWJamieSelector
			// 
			this.ZmianaWJamieSelector.Location = new Point(168, 208);
			this.ZmianaWJamieSelector.Name = "ZmianaWJamieSelector";
			this.ZmianaWJamieSelector.Size = new Size(234, 26);
			this.ZmianaWJamieSelector.TabIndex = 13;
			// 
			// ZmianaWJamie
			// 
			this.ZmianaWJamie.Location = new Point(168, 236);
			this.ZmianaWJamie.Name = "ZmianaWJamie";
			this.ZmianaWJamie.Size = new Size(440, 48);
			this.ZmianaWJamie.TabIndex = 14;
			// 
			// WkladkaCheck
			// 
			this.WkladkaCheck.Location = new Point(8, 298);
			this.WkladkaCheck.Name = "WkladkaCheck";
			this.WkladkaCheck.Size = new Size(184, 24);
			this.WkladkaCheck.TabIndex = 15;
			this.WkladkaCheck.Text = "wkładka wewnątrzmaciczna";
			// 
			// WkladkaGroup
			// 
			this.WkladkaGroup.Controls.Add(this.radioButton15);
			this.WkladkaGroup.Controls.Add(this.radioButton16);
			this.WkladkaGroup.Controls.Add(this.NieprawidlowaWkladka);
			this.WkladkaGroup.Location = new Point(192, 286);
			this.WkladkaGroup.Name = "WkladkaGroup";
			this.WkladkaGroup.Size = new Size(448, 64);
			this.WkladkaGroup.TabIndex = 16;
			this.WkladkaGroup.TabStop = false;
			this.WkladkaGroup.Text = "";
			// 
			// radioButton15
			// 
			this.radioButton15.Location = new Point(8, 10);
			this.radioButton15.Name = "radioButton15";
			this.radioButton15.Size = new Size(144, 24);
			this.radioButton15.TabIndex = 0;
			this.radioButton15.Text = "ułożenie prawidłowe";
			this.radioButton15.Checked = true;
			// 
			// radioButton16
			// 
			this.radioButton16.Location = new Point(156, 10);
			this.radioButton16.Name = "radioButton16";
			this.radioButton16.Size = new Size(160, 24);
			this.radioButton16.TabIndex = 1;
			this.radioButton16.Text = "ułożenie nieprawidłowe";
			// 
			// NieprawidlowaWkladka
			// 
			this.NieprawidlowaWkladka.Location = new Point(8, 36);
			this.NieprawidlowaWkladka.Name = "NieprawidlowaWkladka";
			this.NieprawidlowaWkladka.Size = new Size(432, 20);
			this.NieprawidlowaWkladka.TabIndex = 2;
			// 
			// postAbort
			// 
			this.postAbort.Location = new Point(8, 356);
			this.postAbort.Name = "postAbort";
			this.postAbort.Size = new Size(168, 24);
			this.postAbort.TabIndex = 17;
			this.postAbort.Text = "residua post abortum";
			// 
			// postPart
			// 
			this.postPart.Location = new Point(184, 356);
			this.postPart.Name = "postPart";
			this.postPart.Size = new Size(168, 24);
			this.postPart.TabIndex = 18;
			this.postPart.Text = "residua post partum";
			// 
			// label5
			// 
			this.label5.Location = new Point(8, 391);
			this.label5.Name = "label5";
			this.label5.TabIndex = 19;
			this.label5.Text = "inne (ocena macicy)";
			this.label5.AutoSize = true;
			// 
			// InneOcenaMacicy
			// 
			this.InneOcenaMacicy.Location = new Point(136, 388);
			this.InneOcenaMacicy.Name = "InneOcenaMacicy";
			this.InneOcenaMacicy.Size = new Size(504, 20);
			this.InneOcenaMacicy.TabIndex = 20;
			// 
			// Page9
			// 
			this.Controls.Add(this.label1);
			this.Controls.Add(this.GruboscEndometrium);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.EchoSrodkowe);
			this.Controls.Add(this.NiewidoczneCheck);
			this.Controls.Add(this.EchostrukturaGroup);
			this.Controls.Add(this.GraniceZewnetrzneGroup);
			this.Controls.Add(this.PlynGroup);
			this.Controls.Add(this.ObrazCheck);
			this.Controls.Add(this.ObrazPanel);
			this.Controls.Add(this.UnaczynienieCheck);
			this.Controls.Add(this.UnaczynieniePanel);
			this.Controls.Add(this.ZmianaWJamieCheck);
			this.Controls.Add(this.ZmianaWJamieSelector);
			this.Controls.Add(this.ZmianaWJamie);
			this.Controls.Add(this.WkladkaCheck);
			this.Controls.Add(this.WkladkaGroup);
			this.Controls.Add(this.postAbort);
			this.Controls.Add(this.postPart);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.InneOcenaMacicy);
			this.Name = "Page9";
			this.Size = new Size(648, 440);
			this.EchostrukturaGroup.ResumeLayout(false);
			this.GraniceZewnetrzneGroup.ResumeLayout(false);
			this.PlynGroup.ResumeLayout(false);
			this.ObrazPanel.ResumeLayout(false);
			this.UnaczynieniePanel.ResumeLayout(false);
			this.WkladkaGroup.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
