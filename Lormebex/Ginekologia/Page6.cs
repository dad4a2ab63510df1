/*
 * Lays out a fixed 648 by 440 user control of inputs with no event handling; three containers each
 * scope a radio group whose first option starts checked.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Ginekologia
{
	/// <summary>
	/// The Douglas pouch, a tumour in the small pelvis, the bladder, the urethrovesical angle, other
	/// changes, the closing comment and the examining doctor.
	/// </summary>
	public class Page6 : UserControl
	{
		public GroupBox ZatokaDouglasa;
		private RadioButton radioButton1;
		private RadioButton radioButton2;
		public Lormebex.Common.NumericTextBox Szerokosc;
		private Label label1;
		private RadioButton radioButton3;
		/// <summary>
		/// Nested inside ZatokaDouglasa, it gives radioButton4 to radioButton6 their own exclusive
		/// group, apart from radioButton1, 2, 3 and 7.
		/// </summary>
		public Panel WypelnionyPanel;
		private RadioButton radioButton4;
		private RadioButton radioButton5;
		private RadioButton radioButton6;
		private RadioButton radioButton7;
		public TextBox Inne;
		public CheckBox GuzCheck;
		public TextBox Guz;
		public CheckBox PecherzCheck;
		/// <summary>
		/// Its caption is empty, so it only frames radioButton8, radioButton9 and the two text
		/// boxes.
		/// </summary>
		public GroupBox PecherzGroup;
		private RadioButton radioButton8;
		private RadioButton radioButton9;
		public TextBox NieprawidlowaSciana;
		private Label label2;
		public TextBox PecherzKoment;
		private Label label3;
		public TextBox Kat;
		private Label label4;
		public TextBox InneZmiany;
		private Label label5;
		public TextBox Komentarz;
		private Label label6;
		/// <summary>
		/// DropDown style lets a name be typed as well as picked.
		/// </summary>
		public ComboBox BadanieWykonalCombo;

		public Page6()
		{
			InitializeComponent();
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.ZatokaDouglasa = new GroupBox();
			this.radioButton1 = new RadioButton();
			this.radioButton2 = new RadioButton();
			this.Szerokosc = new Lormebex.Common.NumericTextBox();
			this.label1 = new Label();
			this.radioButton3 = new RadioButton();
			this.WypelnionyPanel = new Panel();
			this.radioButton4 = new RadioButton();
			this.radioButton5 = new RadioButton();
			this.radioButton6 = new RadioButton();
			this.radioButton7 = new RadioButton();
			this.Inne = new TextBox();
			this.GuzCheck = new CheckBox();
			this.Guz = new TextBox();
			this.PecherzCheck = new CheckBox();
			this.PecherzGroup = new GroupBox();
			this.radioButton8 = new RadioButton();
			this.radioButton9 = new RadioButton();
			this.NieprawidlowaSciana = new TextBox();
			this.label2 = new Label();
			this.PecherzKoment = new TextBox();
			this.label3 = new Label();
			this.Kat = new TextBox();
			this.label4 = new Label();
			this.InneZmiany = new TextBox();
			this.label5 = new Label();
			this.Komentarz = new TextBox();
			this.label6 = new Label();
			this.BadanieWykonalCombo = new ComboBox();
			this.ZatokaDouglasa.SuspendLayout();
			this.WypelnionyPanel.SuspendLayout();
			this.PecherzGroup.SuspendLayout();
			this.SuspendLayout();
			// 
			// ZatokaDouglasa
			// 
			this.ZatokaDouglasa.Controls.Add(this.radioButton1);
			this.ZatokaDouglasa.Controls.Add(this.radioButton2);
			this.ZatokaDouglasa.Controls.Add(this.Szerokosc);
			this.ZatokaDouglasa.Controls.Add(this.label1);
			this.ZatokaDouglasa.Controls.Add(this.radioButton3);
			this.ZatokaDouglasa.Controls.Add(this.WypelnionyPanel);
			this.ZatokaDouglasa.Controls.Add(this.radioButton7);
			this.ZatokaDouglasa.Controls.Add(this.Inne);
			this.ZatokaDouglasa.Location = new Point(8, 4);
			this.ZatokaDouglasa.Name = "ZatokaDouglasa";
			this.ZatokaDouglasa.Size = new Size(632, 96);
			this.ZatokaDouglasa.TabIndex = 0;
			this.ZatokaDouglasa.TabStop = false;
			this.ZatokaDouglasa.Text = "Zatoka Douglasa";
			// 
			// radioButton1
			// 
			this.radioButton1.Location = new Point(8, 14);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new Size(88, 24);
			this.radioButton1.TabIndex = 0;
			this.radioButton1.Text = "bez płynu";
			this.radioButton1.Checked = true;
			// 
			// radioButton2
			// 
			this.radioButton2.Location = new Point(100, 14);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new Size(120, 24);
			this.radioButton2.TabIndex = 1;
			this.radioButton2.Text = "płyn o szerokości";
			// 
			// Szerokosc
			// 
			this.Szerokosc.Location = new Point(220, 16);
			this.Szerokosc.Name = "Szerokosc";
			this.Szerokosc.Size = new Size(40, 20);
			this.Szerokosc.TabIndex = 2;
			// 
			// label1
			// 
			this.label1.Location = new Point(262, 19);
			this.label1.Name = "label1";
			this.label1.TabIndex = 3;
			this.label1.Text = "mm";
			this.label1.AutoSize = true;
			// 
			// radioButton3
			// 
			this.radioButton3.Location = new Point(8, 40);
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.Size = new Size(136, 24);
			this.radioButton3.TabIndex = 4;
			this.radioButton3.Text = "wypełniona przez";
			// 
			// WypelnionyPanel
			// 
			this.WypelnionyPanel.Controls.Add(this.radioButton4);
			this.WypelnionyPanel.Controls.Add(this.radioButton5);
			this.WypelnionyPanel.Controls.Add(this.radioButton6);
			this.WypelnionyPanel.Location = new Point(148, 38);
			this.WypelnionyPanel.Name = "WypelnionyPanel";
			this.WypelnionyPanel.Size = new Size(336, 28);
			this.WypelnionyPanel.TabIndex = 5;
			// 
			// radioButton4
			// 
			this.radioButton4.Location = new Point(0, 2);
			this.radioButton4.Name = "radioButton4";
			this.radioButton4.Size = new Size(104, 24);
			this.radioButton4.TabIndex = 0;
			this.radioButton4.Text = "jajnik prawy";
			this.radioButton4.Checked = true;
			// 
			// radioButton5
			// 
			this.radioButton5.Location = new Point(108, 2);
			this.radioButton5.Name = "radioButton5";
			this.radioButton5.Size = new Size(104, 24);
			this.radioButton5.TabIndex = 1;
			this.radioButton5.Text = "jajnik lewy";
			// 
			// radioButton6
			// 
			this.radioButton6.Location = new Point(216, 2);
			this.radioButton6.Name = "radioButton6";
			this.radioButton6.Size = new Size(104, 24);
			this.radioButton6.TabIndex = 2;
			this.radioButton6.Text = "oba jajniki";
			// 
			// radioButton7
			// 
			this.radioButton7.Location = new Point(8, 66);
			this.radioButton7.Name = "radioButton7";
			this.radioButton7.Size = new Size(56, 24);
			this.radioButton7.TabIndex = 6;
			this.radioButton7.Text = "inne";
			// 
			// Inne
			// 
			this.Inne.Location = new Point(68, 68);
			this.Inne.Name = "Inne";
			this.Inne.Size = new Size(556, 20);
			this.Inne.TabIndex = 7;
			// 
			// GuzCheck
			// 
			this.GuzCheck.Location = new Point(8, 106);
			this.GuzCheck.Name = "GuzCheck";
			this.GuzCheck.Size = new Size(176, 24);
			this.GuzCheck.TabIndex = 1;
			this.GuzCheck.Text = "guz w miednicy mniejszej";
			// 
			// Guz
			// 
			this.Guz.Location = new Point(184, 108);
			this.Guz.Name = "Guz";
			this.Guz.Size = new Size(456, 20);
			this.Guz.TabIndex = 2;
			// 
			// PecherzCheck
			// 
			this.PecherzCheck.Location = new Point(8, 144);
			this.PecherzCheck.Name = "PecherzCheck";
			this.PecherzCheck.Size = new Size(136, 24);
			this.PecherzCheck.TabIndex = 3;
			this.PecherzCheck.Text = "pęcherz moczowy";
			// 
			// PecherzGroup
			// 
			this.PecherzGroup.Controls.Add(this.radioButton8);
			this.PecherzGroup.Controls.Add(this.radioButton9);
			this.PecherzGroup.Controls.Add(this.NieprawidlowaSciana);
			this.PecherzGroup.Controls.Add(this.label2);
			this.PecherzGroup.Controls.Add(this.PecherzKoment);
			this.PecherzGroup.Location = new Point(148, 132);
			this.PecherzGroup.Name = "PecherzGroup";
			this.PecherzGroup.Size = new Size(492, 64);
			this.PecherzGroup.TabIndex = 4;
			this.PecherzGroup.TabStop = false;
			this.PecherzGroup.Text = "";
			// 
			// radioButton8
			// 
			this.radioButton8.Location = new Point(8, 10);
			this.radioButton8.Name = "radioButton8";
			this.radioButton8.Size = new Size(128, 24);
			this.radioButton8.TabIndex = 0;
			this.radioButton8.Text = "ściana prawidłowa";
			this.radioButton8.Checked = true;
			// 
			// radioButton9
			// 
			this.radioButton9.Location = new Point(140, 10);
			this.radioButton9.Name = "radioButton9";
			this.radioButton9.Size = new Size(144, 24);
			this.radioButton9.TabIndex = 1;
			this.radioButton9.Text = "ściana nieprawidłowa";
			// 
			// NieprawidlowaSciana
			// 
			this.NieprawidlowaSciana.Location = new Point(288, 12);
			this.NieprawidlowaSciana.Name = "NieprawidlowaSciana";
			this.NieprawidlowaSciana.Size = new Size(196, 20);
			this.NieprawidlowaSciana.TabIndex = 2;
			// 
			// label2
			// 
			this.label2.Location = new Point(8, 41);
			this.label2.Name = "label2";
			this.label2.TabIndex = 3;
			this.label2.Text = "uwagi";
			this.label2.AutoSize = true;
			// 
			// PecherzKoment
			// 
			this.PecherzKoment.Location = new Point(56, 38);
			this.PecherzKoment.Name = "PecherzKoment";
			this.PecherzKoment.Size = new Size(428, 20);
			this.PecherzKoment.TabIndex = 4;
			// 
			// label3
			// 
			this.label3.Location = new Point(8, 207);
			this.label3.Name = "label3";
			this.label3.TabIndex = 5;
			this.label3.Text = "kąt cewkowo-pęcherzowy";
			this.label3.AutoSize = true;
			// 
			// Kat
			// 
			this.Kat.Location = new Point(160, 204);
			this.Kat.Name = "Kat";
			this.Kat.Size = new Size(480, 20);
			this.Kat.TabIndex = 6;
			// 
			// label4
			// 
			this.label4.Location = new Point(8, 231);
			this.label4.Name = "label4";
			this.label4.TabIndex = 7;
			this.label4.Text = "inne zmiany w jamie brzusznej i miednicy mniejszej";
			this.label4.AutoSize = true;
			// 
			// InneZmiany
			// 
			this.InneZmiany.Location = new Point(8, 248);
			this.InneZmiany.Name = "InneZmiany";
			this.InneZmiany.Size = new Size(632, 52);
			this.InneZmiany.TabIndex = 8;
			this.InneZmiany.Multiline = true;
			this.InneZmiany.ScrollBars = ScrollBars.Vertical;
			// 
			// label5
			// 
			this.label5.Location = new Point(8, 307);
			this.label5.Name = "label5";
			this.label5.TabIndex = 9;
			this.label5.Text = "komentarz";
			this.label5.AutoSize = true;
			// 
			// Komentarz
			// 
			this.Komentarz.Location = new Point(8, 324);
			this.Komentarz.Name = "Komentarz";
			this.Komentarz.Size = new Size(632, 52);
			this.Komentarz.TabIndex = 10;
			this.Komentarz.Multiline = true;
			this.Komentarz.ScrollBars = ScrollBars.Vertical;
			// 
			// label6
			// 
			this.label6.Location = new Point(8, 389);
			this.label6.Name = "label6";
			this.label6.TabIndex = 11;
			this.label6.Text = "badanie wykonał";
			this.label6.AutoSize = true;
			// 
			// BadanieWykonalCombo
			// 
			this.BadanieWykonalCombo.Location = new Point(112, 386);
			this.BadanieWykonalCombo.Name = "BadanieWykonalCombo";
			this.BadanieWykonalCombo.Size = new Size(320, 21);
			this.BadanieWykonalCombo.TabIndex = 12;
			this.BadanieWykonalCombo.DropDownStyle = ComboBoxStyle.DropDown;
			// 
			// Page6
			// 
			this.Controls.Add(this.ZatokaDouglasa);
			this.Controls.Add(this.GuzCheck);
			this.Controls.Add(this.Guz);
			this.Controls.Add(this.PecherzCheck);
			this.Controls.Add(this.PecherzGroup);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.Kat);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.InneZmiany);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.Komentarz);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.BadanieWykonalCombo);
			this.Name = "Page6";
			this.Size = new Size(648, 440);
			this.ZatokaDouglasa.ResumeLayout(false);
			this.WypelnionyPanel.ResumeLayout(false);
			this.PecherzGroup.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
