/*
 * Builds the spleen page as a fixed-position WinForms panel, with child controls nested in group
 * boxes. After construction, ConnectData must be given a record so the lesion selector can work
 * with that record's lesion list.
 */
using System.Drawing;
using System.Windows.Forms;
using Lormebex.Common;

namespace Lormebex.JamaBrzuszna
{
	/// <summary>
	/// The spleen page: removal, size, echogenicity, focal lesions, hilum, accessory spleen and the
	/// conclusions.
	/// </summary>
	public class Page5 : UserControl
	{
		public CheckBox UsuniecieCheck;
		public TextBox Usuniecie;
		public GroupBox WielkoscGroup;
		/// <summary>
		/// The radios have no names or handlers. Each set sits in its own GroupBox, so checking one
		/// clears only the others in the same group.
		/// </summary>
		private RadioButton radioButton1;
		private RadioButton radioButton2;
		private Label label1;
		public NumericTextBox Wymiar;
		private Label label2;
		private Label label3;
		public NumericTextBox WymiarPrzez;
		private Label label4;
		public GroupBox EchogenicznoscGroup;
		private RadioButton radioButton3;
		private RadioButton radioButton4;
		private RadioButton radioButton5;
		private RadioButton radioButton6;
		private RadioButton radioButton7;
		private RadioButton radioButton8;
		public TextBox InnaEchogenicznosc;
		public CheckBox ZmianaCheckBox;
		public GroupBox ZmianaGroup;
		private RadioButton radioButton9;
		public NumericTextBox LiczbaZmian;
		private RadioButton radioButton10;
		private RadioButton radioButton11;
		private RadioButton radioButton12;
		public ItemSelector ZmianaSelector;
		public ZmianaSledziony ZmianaSledziony;
		public GroupBox WnekaGroup;
		private RadioButton radioButton13;
		private RadioButton radioButton14;
		private RadioButton radioButton15;
		private RadioButton radioButton16;
		private RadioButton radioButton17;
		public TextBox NieprawidlowaWneka;
		public CheckBox DodatkowaCheck;
		public TextBox Dodatkowa;
		private Label label5;
		public TextBox Wnioski;

		public Page5()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Binds the entry editors to the lists of the given record.
		/// </summary>
		public void ConnectData(AbstractDataModule d)
		{
			// Passes the shared ZmianaSledziony editor, the type of entry to use, the owning
			// record and its lesion list. The cast throws if the value under ZMIANY_KEY is not a
			// DataList.
			ZmianaSelector.Connect(ZmianaSledziony, typeof(ZmianaSledzionyDataModule), d, (DataList)d[SledzionaDataModule.ZMIANY_KEY]);
		}

		/// <summary>
		/// Layout is suspended on each group and on the page until every child is placed and added.
		/// TabIndex starts again at 0 inside each group, because tab order is kept per container.
		/// </summary>
		private void InitializeComponent()
		{
			this.UsuniecieCheck = new CheckBox();
			this.Usuniecie = new TextBox();
			this.WielkoscGroup = new GroupBox();
			this.radioButton1 = new RadioButton();
			this.radioButton2 = new RadioButton();
			this.label1 = new Label();
			this.Wymiar = new NumericTextBox();
			this.label2 = new Label();
			this.label3 = new Label();
			this.WymiarPrzez = new NumericTextBox();
			this.label4 = new Label();
			this.EchogenicznoscGroup = new GroupBox();
			this.radioButton3 = new RadioButton();
			this.radioButton4 = new RadioButton();
			this.radioButton5 = new RadioButton();
			this.radioButton6 = new RadioButton();
			this.radioButton7 = new RadioButton();
			this.radioButton8 = new RadioButton();
			this.InnaEchogenicznosc = new TextBox();
			this.ZmianaCheckBox = new CheckBox();
			this.ZmianaGroup = new GroupBox();
			this.radioButton9 = new RadioButton();
			this.LiczbaZmian = new NumericTextBox();
			this.radioButton10 = new RadioButton();
			this.radioButton11 = new RadioButton();
			this.radioButton12 = new RadioButton();
			this.ZmianaSelector = new ItemSelector();
			this.ZmianaSledziony = new ZmianaSledziony();
			this.WnekaGroup = new GroupBox();
			this.radioButton13 = new RadioButton();
			this.radioButton14 = new RadioButton();
			this.radioButton15 = new RadioButton();
			this.radioButton16 = new RadioButton();
			this.radioButton17 = new RadioButton();
			this.NieprawidlowaWneka = new TextBox();
			this.DodatkowaCheck = new CheckBox();
			this.Dodatkowa = new TextBox();
			this.label5 = new Label();
			this.Wnioski = new TextBox();
			this.WielkoscGroup.SuspendLayout();
			this.EchogenicznoscGroup.SuspendLayout();
			this.ZmianaGroup.SuspendLayout();
			this.WnekaGroup.SuspendLayout();
			this.SuspendLayout();
			this.UsuniecieCheck.Location = new Point(8, 8);
			this.UsuniecieCheck.Name = "UsuniecieCheck";
			this.UsuniecieCheck.Size = new Size(221, 24);
			this.UsuniecieCheck.TabIndex = 0;
			this.UsuniecieCheck.Text = "Stan po usunięciu śledziony";
			this.Usuniecie.Location = new Point(233, 10);
			this.Usuniecie.Name = "Usuniecie";
			this.Usuniecie.Size = new Size(407, 20);
			this.Usuniecie.TabIndex = 1;
			// WielkoscGroup
			this.WielkoscGroup.Controls.Add(this.radioButton1);
			this.WielkoscGroup.Controls.Add(this.radioButton2);
			this.WielkoscGroup.Controls.Add(this.label1);
			this.WielkoscGroup.Controls.Add(this.Wymiar);
			this.WielkoscGroup.Controls.Add(this.label2);
			this.WielkoscGroup.Controls.Add(this.label3);
			this.WielkoscGroup.Controls.Add(this.WymiarPrzez);
			this.WielkoscGroup.Controls.Add(this.label4);
			this.WielkoscGroup.Location = new Point(8, 34);
			this.WielkoscGroup.Name = "WielkoscGroup";
			this.WielkoscGroup.Size = new Size(632, 70);
			this.WielkoscGroup.TabIndex = 2;
			this.WielkoscGroup.TabStop = false;
			this.WielkoscGroup.Text = "Wielkość";
			this.radioButton1.Location = new Point(8, 16);
			this.radioButton1.Size = new Size(102, 24);
			this.radioButton1.TabIndex = 0;
			this.radioButton1.Text = "prawidłowa";
			this.radioButton2.Location = new Point(114, 16);
			this.radioButton2.Size = new Size(109, 24);
			this.radioButton2.TabIndex = 1;
			this.radioButton2.Text = "powiększona";
			this.label1.Location = new Point(8, 42);
			this.label1.Size = new Size(143, 20);
			this.label1.TabIndex = 2;
			this.label1.Text = "wymiar dwubiegunowy";
			this.Wymiar.Location = new Point(155, 42);
			this.Wymiar.Name = "Wymiar";
			this.Wymiar.Size = new Size(48, 20);
			this.Wymiar.TabIndex = 3;
			this.label2.Location = new Point(207, 42);
			this.label2.Size = new Size(24, 20);
			this.label2.TabIndex = 4;
			this.label2.Text = "mm";
			this.label3.Location = new Point(235, 42);
			this.label3.Size = new Size(143, 20);
			this.label3.TabIndex = 5;
			this.label3.Text = "wymiar przezwnękowy";
			this.WymiarPrzez.Location = new Point(382, 42);
			this.WymiarPrzez.Name = "WymiarPrzez";
			this.WymiarPrzez.Size = new Size(48, 20);
			this.WymiarPrzez.TabIndex = 6;
			this.label4.Location = new Point(434, 42);
			this.label4.Size = new Size(24, 20);
			this.label4.TabIndex = 7;
			this.label4.Text = "mm";
			// EchogenicznoscGroup
			this.EchogenicznoscGroup.Controls.Add(this.radioButton3);
			this.EchogenicznoscGroup.Controls.Add(this.radioButton4);
			this.EchogenicznoscGroup.Controls.Add(this.radioButton5);
			this.EchogenicznoscGroup.Controls.Add(this.radioButton6);
			this.EchogenicznoscGroup.Controls.Add(this.radioButton7);
			this.EchogenicznoscGroup.Controls.Add(this.radioButton8);
			this.EchogenicznoscGroup.Controls.Add(this.InnaEchogenicznosc);
			this.EchogenicznoscGroup.Location = new Point(8, 106);
			this.EchogenicznoscGroup.Name = "EchogenicznoscGroup";
			this.EchogenicznoscGroup.Size = new Size(632, 100);
			this.EchogenicznoscGroup.TabIndex = 3;
			this.EchogenicznoscGroup.TabStop = false;
			this.EchogenicznoscGroup.Text = "Echogeniczność";
			this.radioButton3.Location = new Point(8, 16);
			this.radioButton3.Size = new Size(102, 24);
			this.radioButton3.TabIndex = 0;
			this.radioButton3.Text = "prawidłowa";
			this.radioButton4.Location = new Point(114, 16);
			this.radioButton4.Size = new Size(109, 24);
			this.radioButton4.TabIndex = 1;
			this.radioButton4.Text = "podwyższona";
			this.radioButton5.Location = new Point(227, 16);
			this.radioButton5.Size = new Size(88, 24);
			this.radioButton5.TabIndex = 2;
			this.radioButton5.Text = "obniżona";
			this.radioButton6.Location = new Point(8, 42);
			this.radioButton6.Size = new Size(123, 24);
			this.radioButton6.TabIndex = 3;
			this.radioButton6.Text = "niejednorodna";
			this.radioButton7.Location = new Point(135, 42);
			this.radioButton7.Size = new Size(214, 24);
			this.radioButton7.TabIndex = 4;
			this.radioButton7.Text = "podwyższona, niejednorodna";
			this.radioButton8.Location = new Point(8, 68);
			this.radioButton8.Size = new Size(60, 24);
			this.radioButton8.TabIndex = 5;
			this.radioButton8.Text = "inna";
			this.InnaEchogenicznosc.Location = new Point(72, 70);
			this.InnaEchogenicznosc.Name = "InnaEchogenicznosc";
			this.InnaEchogenicznosc.Size = new Size(552, 20);
			this.InnaEchogenicznosc.TabIndex = 6;
			this.ZmianaCheckBox.Location = new Point(8, 208);
			this.ZmianaCheckBox.Name = "ZmianaCheckBox";
			this.ZmianaCheckBox.Size = new Size(144, 24);
			this.ZmianaCheckBox.TabIndex = 4;
			this.ZmianaCheckBox.Text = "Zmiany ogniskowe";
			// ZmianaGroup
			this.ZmianaGroup.Controls.Add(this.radioButton9);
			this.ZmianaGroup.Controls.Add(this.LiczbaZmian);
			this.ZmianaGroup.Controls.Add(this.radioButton10);
			this.ZmianaGroup.Controls.Add(this.radioButton11);
			this.ZmianaGroup.Controls.Add(this.radioButton12);
			this.ZmianaGroup.Location = new Point(8, 234);
			this.ZmianaGroup.Name = "ZmianaGroup";
			this.ZmianaGroup.Size = new Size(632, 48);
			this.ZmianaGroup.TabIndex = 5;
			this.ZmianaGroup.TabStop = false;
			this.ZmianaGroup.Text = "Liczba zmian";
			this.radioButton9.Location = new Point(8, 16);
			this.radioButton9.Size = new Size(74, 24);
			this.radioButton9.TabIndex = 0;
			this.radioButton9.Text = "liczba";
			this.LiczbaZmian.Location = new Point(86, 18);
			this.LiczbaZmian.Name = "LiczbaZmian";
			this.LiczbaZmian.Size = new Size(48, 20);
			this.LiczbaZmian.TabIndex = 1;
			this.radioButton10.Location = new Point(138, 16);
			this.radioButton10.Size = new Size(67, 24);
			this.radioButton10.TabIndex = 2;
			this.radioButton10.Text = "kilka";
			this.radioButton11.Location = new Point(209, 16);
			this.radioButton11.Size = new Size(74, 24);
			this.radioButton11.TabIndex = 3;
			this.radioButton11.Text = "liczne";
			this.radioButton12.Location = new Point(287, 16);
			this.radioButton12.Size = new Size(88, 24);
			this.radioButton12.TabIndex = 4;
			this.radioButton12.Text = "rozsiane";
			this.ZmianaSelector.Location = new Point(8, 284);
			this.ZmianaSelector.Name = "ZmianaSelector";
			this.ZmianaSelector.Size = new Size(234, 26);
			this.ZmianaSelector.TabIndex = 6;
			this.ZmianaSledziony.Location = new Point(8, 312);
			this.ZmianaSledziony.Name = "ZmianaSledziony";
			this.ZmianaSledziony.Size = new Size(544, 120);
			this.ZmianaSledziony.TabIndex = 7;
			// WnekaGroup
			this.WnekaGroup.Controls.Add(this.radioButton13);
			this.WnekaGroup.Controls.Add(this.radioButton14);
			this.WnekaGroup.Controls.Add(this.radioButton15);
			this.WnekaGroup.Controls.Add(this.radioButton16);
			this.WnekaGroup.Controls.Add(this.radioButton17);
			this.WnekaGroup.Controls.Add(this.NieprawidlowaWneka);
			this.WnekaGroup.Location = new Point(8, 434);
			this.WnekaGroup.Name = "WnekaGroup";
			this.WnekaGroup.Size = new Size(632, 74);
			this.WnekaGroup.TabIndex = 8;
			this.WnekaGroup.TabStop = false;
			this.WnekaGroup.Text = "Wnęka";
			this.radioButton13.Location = new Point(8, 16);
			this.radioButton13.Size = new Size(102, 24);
			this.radioButton13.TabIndex = 0;
			this.radioButton13.Text = "prawidłowa";
			this.radioButton14.Location = new Point(114, 16);
			this.radioButton14.Size = new Size(165, 24);
			this.radioButton14.TabIndex = 1;
			this.radioButton14.Text = "śledziona dodatkowa";
			this.radioButton15.Location = new Point(283, 16);
			this.radioButton15.Size = new Size(207, 24);
			this.radioButton15.TabIndex = 2;
			this.radioButton15.Text = "powiększone węzły chłonne";
			this.radioButton16.Location = new Point(8, 42);
			this.radioButton16.Size = new Size(144, 24);
			this.radioButton16.TabIndex = 3;
			this.radioButton16.Text = "krążenie oboczne";
			this.radioButton17.Location = new Point(156, 42);
			this.radioButton17.Size = new Size(60, 24);
			this.radioButton17.TabIndex = 4;
			this.radioButton17.Text = "inna";
			this.NieprawidlowaWneka.Location = new Point(220, 44);
			this.NieprawidlowaWneka.Name = "NieprawidlowaWneka";
			this.NieprawidlowaWneka.Size = new Size(404, 20);
			this.NieprawidlowaWneka.TabIndex = 5;
			this.DodatkowaCheck.Location = new Point(8, 510);
			this.DodatkowaCheck.Name = "DodatkowaCheck";
			this.DodatkowaCheck.Size = new Size(165, 24);
			this.DodatkowaCheck.TabIndex = 9;
			this.DodatkowaCheck.Text = "Śledziona dodatkowa";
			this.Dodatkowa.Location = new Point(177, 512);
			this.Dodatkowa.Name = "Dodatkowa";
			this.Dodatkowa.Size = new Size(463, 20);
			this.Dodatkowa.TabIndex = 10;
			this.label5.Location = new Point(8, 536);
			this.label5.Size = new Size(157, 20);
			this.label5.TabIndex = 11;
			this.label5.Text = "Wnioski diagnostyczne";
			this.Wnioski.Location = new Point(169, 536);
			this.Wnioski.Name = "Wnioski";
			this.Wnioski.Size = new Size(471, 20);
			this.Wnioski.TabIndex = 12;
			//
			// Page5
			//
			this.Controls.Add(this.UsuniecieCheck);
			this.Controls.Add(this.Usuniecie);
			this.Controls.Add(this.WielkoscGroup);
			this.Controls.Add(this.EchogenicznoscGroup);
			this.Controls.Add(this.ZmianaCheckBox);
			this.Controls.Add(this.ZmianaGroup);
			this.Controls.Add(this.ZmianaSelector);
			this.Controls.Add(this.ZmianaSledziony);
			this.Controls.Add(this.WnekaGroup);
			this.Controls.Add(this.DodatkowaCheck);
			this.Controls.Add(this.Dodatkowa);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.Wnioski);
			this.Name = "Page5";
			this.Size = new Size(648, 566);
			this.WielkoscGroup.ResumeLayout(false);
			this.EchogenicznoscGroup.ResumeLayout(false);
			this.ZmianaGroup.ResumeLayout(false);
			this.WnekaGroup.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
