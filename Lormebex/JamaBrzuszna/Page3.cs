/*
 * Lays out the second liver page: a lesion count, a selector with the liver lesion editor beneath
 * it, the conclusions, lesion types and a character choice. ConnectData binds the selector and
 * editor to a record's lesion list.
 */
using System.Drawing;
using System.Windows.Forms;
using Lormebex.Common;

namespace Lormebex.JamaBrzuszna
{
	/// <summary>
	/// The second liver page: focal lesions, one entry each, and the conclusions.
	/// </summary>
	public class Page3 : UserControl
	{
		public CheckBox ZmianyCheckBox;
		public GroupBox ZmianyGroup;
		private RadioButton radioButton1;
		public NumericTextBox LiczbaZmian;
		/// <summary>
		/// Radio buttons 1 to 4 share ZmianyGroup, so only one way of giving the count is chosen at
		/// a time.
		/// </summary>
		private RadioButton radioButton2;
		private RadioButton radioButton3;
		private RadioButton radioButton4;
		public ItemSelector ZmianySelector;
		public ZmianaWatroby ZmianaWatroby;
		public GroupBox WnioskiGroup;
		/// <summary>
		/// Radio buttons 5 to 11 share WnioskiGroup, so only one conclusion is chosen; InneWnioski
		/// takes free text beside the last option.
		/// </summary>
		private RadioButton radioButton5;
		private RadioButton radioButton6;
		private RadioButton radioButton7;
		private RadioButton radioButton8;
		private RadioButton radioButton9;
		private RadioButton radioButton10;
		private RadioButton radioButton11;
		public TextBox InneWnioski;
		public GroupBox ZmianaWniosekGroup;
		private CheckBox checkBox1;
		private CheckBox checkBox2;
		private CheckBox checkBox3;
		private CheckBox checkBox4;
		private CheckBox checkBox5;
		private Label label1;
		/// <summary>
		/// Its own Panel keeps these three options exclusive among themselves and apart from the
		/// group choices.
		/// </summary>
		public Panel CharakterPanel;
		private RadioButton radioButton12;
		private RadioButton radioButton13;
		private RadioButton radioButton14;

		public Page3()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Binds the entry editors to the lists of the given record.
		/// </summary>
		public void ConnectData(AbstractDataModule d)
		{
			// The cast throws InvalidCastException if the value stored under ZMIANA_KEY is not a
			// DataList.
			ZmianySelector.Connect(ZmianaWatroby, typeof(ZmianaWatrobyDataModule), d, (DataList)d[WatrobaDataModule.ZMIANA_KEY]);
		}

		private void InitializeComponent()
		{
			this.ZmianyCheckBox = new CheckBox();
			this.ZmianyGroup = new GroupBox();
			this.radioButton1 = new RadioButton();
			this.LiczbaZmian = new NumericTextBox();
			this.radioButton2 = new RadioButton();
			this.radioButton3 = new RadioButton();
			this.radioButton4 = new RadioButton();
			this.ZmianySelector = new ItemSelector();
			this.ZmianaWatroby = new ZmianaWatroby();
			this.WnioskiGroup = new GroupBox();
			this.radioButton5 = new RadioButton();
			this.radioButton6 = new RadioButton();
			this.radioButton7 = new RadioButton();
			this.radioButton8 = new RadioButton();
			this.radioButton9 = new RadioButton();
			this.radioButton10 = new RadioButton();
			this.radioButton11 = new RadioButton();
			this.InneWnioski = new TextBox();
			this.ZmianaWniosekGroup = new GroupBox();
			this.checkBox1 = new CheckBox();
			this.checkBox2 = new CheckBox();
			this.checkBox3 = new CheckBox();
			this.checkBox4 = new CheckBox();
			this.checkBox5 = new CheckBox();
			this.label1 = new Label();
			this.CharakterPanel = new Panel();
			this.radioButton12 = new RadioButton();
			this.radioButton13 = new RadioButton();
			this.radioButton14 = new RadioButton();
			this.ZmianyGroup.SuspendLayout();
			this.WnioskiGroup.SuspendLayout();
			this.ZmianaWniosekGroup.SuspendLayout();
			this.CharakterPanel.SuspendLayout();
			this.SuspendLayout();
			this.ZmianyCheckBox.Location = new Point(8, 8);
			this.ZmianyCheckBox.Name = "ZmianyCheckBox";
			this.ZmianyCheckBox.Size = new Size(144, 24);
			this.ZmianyCheckBox.TabIndex = 0;
			this.ZmianyCheckBox.Text = "Zmiany ogniskowe";
			// ZmianyGroup
			this.ZmianyGroup.Controls.Add(this.radioButton1);
			this.ZmianyGroup.Controls.Add(this.LiczbaZmian);
			this.ZmianyGroup.Controls.Add(this.radioButton2);
			this.ZmianyGroup.Controls.Add(this.radioButton3);
			this.ZmianyGroup.Controls.Add(this.radioButton4);
			this.ZmianyGroup.Location = new Point(8, 34);
			this.ZmianyGroup.Name = "ZmianyGroup";
			this.ZmianyGroup.Size = new Size(632, 48);
			this.ZmianyGroup.TabIndex = 1;
			this.ZmianyGroup.TabStop = false;
			this.ZmianyGroup.Text = "Liczba zmian";
			this.radioButton1.Location = new Point(8, 16);
			this.radioButton1.Size = new Size(74, 24);
			this.radioButton1.TabIndex = 0;
			this.radioButton1.Text = "liczba";
			this.LiczbaZmian.Location = new Point(86, 18);
			this.LiczbaZmian.Name = "LiczbaZmian";
			this.LiczbaZmian.Size = new Size(48, 20);
			this.LiczbaZmian.TabIndex = 1;
			this.radioButton2.Location = new Point(138, 16);
			this.radioButton2.Size = new Size(67, 24);
			this.radioButton2.TabIndex = 2;
			this.radioButton2.Text = "kilka";
			this.radioButton3.Location = new Point(209, 16);
			this.radioButton3.Size = new Size(74, 24);
			this.radioButton3.TabIndex = 3;
			this.radioButton3.Text = "liczne";
			this.radioButton4.Location = new Point(287, 16);
			this.radioButton4.Size = new Size(88, 24);
			this.radioButton4.TabIndex = 4;
			this.radioButton4.Text = "rozsiane";
			this.ZmianySelector.Location = new Point(8, 84);
			this.ZmianySelector.Name = "ZmianySelector";
			this.ZmianySelector.Size = new Size(234, 26);
			this.ZmianySelector.TabIndex = 2;
			this.ZmianaWatroby.Location = new Point(8, 112);
			this.ZmianaWatroby.Name = "ZmianaWatroby";
			this.ZmianaWatroby.Size = new Size(616, 392);
			this.ZmianaWatroby.TabIndex = 3;
			// WnioskiGroup
			this.WnioskiGroup.Controls.Add(this.radioButton5);
			this.WnioskiGroup.Controls.Add(this.radioButton6);
			this.WnioskiGroup.Controls.Add(this.radioButton7);
			this.WnioskiGroup.Controls.Add(this.radioButton8);
			this.WnioskiGroup.Controls.Add(this.radioButton9);
			this.WnioskiGroup.Controls.Add(this.radioButton10);
			this.WnioskiGroup.Controls.Add(this.radioButton11);
			this.WnioskiGroup.Controls.Add(this.InneWnioski);
			this.WnioskiGroup.Location = new Point(8, 506);
			this.WnioskiGroup.Name = "WnioskiGroup";
			this.WnioskiGroup.Size = new Size(632, 126);
			this.WnioskiGroup.TabIndex = 4;
			this.WnioskiGroup.TabStop = false;
			this.WnioskiGroup.Text = "Wnioski diagnostyczne";
			this.radioButton5.Location = new Point(8, 16);
			this.radioButton5.Size = new Size(151, 24);
			this.radioButton5.TabIndex = 0;
			this.radioButton5.Text = "wątroba bez zmian";
			this.radioButton6.Location = new Point(163, 16);
			this.radioButton6.Size = new Size(172, 24);
			this.radioButton6.TabIndex = 1;
			this.radioButton6.Text = "stłuszczenie wątroby";
			this.radioButton7.Location = new Point(8, 42);
			this.radioButton7.Size = new Size(172, 24);
			this.radioButton7.TabIndex = 2;
			this.radioButton7.Text = "powiększenie wątroby";
			this.radioButton8.Location = new Point(184, 42);
			this.radioButton8.Size = new Size(291, 24);
			this.radioButton8.TabIndex = 3;
			this.radioButton8.Text = "obraz odpowiadający marskości wątroby";
			this.radioButton9.Location = new Point(8, 68);
			this.radioButton9.Size = new Size(256, 24);
			this.radioButton9.TabIndex = 4;
			this.radioButton9.Text = "cechy zastoju żylnego w wątrobie";
			this.radioButton10.Location = new Point(268, 68);
			this.radioButton10.Size = new Size(270, 24);
			this.radioButton10.TabIndex = 5;
			this.radioButton10.Text = "zmiana(y) ogniskowa(e) w wątrobie:";
			this.radioButton11.Location = new Point(8, 94);
			this.radioButton11.Size = new Size(60, 24);
			this.radioButton11.TabIndex = 6;
			this.radioButton11.Text = "inne";
			this.InneWnioski.Location = new Point(72, 96);
			this.InneWnioski.Name = "InneWnioski";
			this.InneWnioski.Size = new Size(552, 20);
			this.InneWnioski.TabIndex = 7;
			// ZmianaWniosekGroup
			this.ZmianaWniosekGroup.Controls.Add(this.checkBox1);
			this.ZmianaWniosekGroup.Controls.Add(this.checkBox2);
			this.ZmianaWniosekGroup.Controls.Add(this.checkBox3);
			this.ZmianaWniosekGroup.Controls.Add(this.checkBox4);
			this.ZmianaWniosekGroup.Controls.Add(this.checkBox5);
			this.ZmianaWniosekGroup.Location = new Point(8, 634);
			this.ZmianaWniosekGroup.Name = "ZmianaWniosekGroup";
			this.ZmianaWniosekGroup.Size = new Size(632, 48);
			this.ZmianaWniosekGroup.TabIndex = 5;
			this.ZmianaWniosekGroup.TabStop = false;
			this.ZmianaWniosekGroup.Text = "Zmiana ogniskowa";
			this.checkBox1.Location = new Point(8, 16);
			this.checkBox1.Size = new Size(81, 24);
			this.checkBox1.TabIndex = 0;
			this.checkBox1.Text = "torbiel";
			this.checkBox2.Location = new Point(93, 16);
			this.checkBox2.Size = new Size(95, 24);
			this.checkBox2.TabIndex = 1;
			this.checkBox2.Text = "naczyniak";
			this.checkBox3.Location = new Point(192, 16);
			this.checkBox3.Size = new Size(172, 24);
			this.checkBox3.TabIndex = 2;
			this.checkBox3.Text = "ognisko stłuszczenia";
			this.checkBox4.Location = new Point(368, 16);
			this.checkBox4.Size = new Size(109, 24);
			this.checkBox4.TabIndex = 3;
			this.checkBox4.Text = "zmiana lita";
			this.checkBox5.Location = new Point(481, 16);
			this.checkBox5.Size = new Size(102, 24);
			this.checkBox5.TabIndex = 4;
			this.checkBox5.Text = "zwapnienie";
			this.label1.Location = new Point(8, 686);
			this.label1.Size = new Size(73, 20);
			this.label1.TabIndex = 6;
			this.label1.Text = "charakter";
			// CharakterPanel
			this.CharakterPanel.Controls.Add(this.radioButton12);
			this.CharakterPanel.Controls.Add(this.radioButton13);
			this.CharakterPanel.Controls.Add(this.radioButton14);
			this.CharakterPanel.Location = new Point(85, 684);
			this.CharakterPanel.Name = "CharakterPanel";
			this.CharakterPanel.Size = new Size(311, 26);
			this.CharakterPanel.TabIndex = 7;
			this.radioButton12.Location = new Point(0, 0);
			this.radioButton12.Size = new Size(81, 24);
			this.radioButton12.TabIndex = 0;
			this.radioButton12.Text = "łagodny";
			this.radioButton13.Location = new Point(85, 0);
			this.radioButton13.Size = new Size(116, 24);
			this.radioButton13.TabIndex = 1;
			this.radioButton13.Text = "nieokreślony";
			this.radioButton14.Location = new Point(205, 0);
			this.radioButton14.Size = new Size(102, 24);
			this.radioButton14.TabIndex = 2;
			this.radioButton14.Text = "podejrzany";
			//
			// Page3
			//
			this.Controls.Add(this.ZmianyCheckBox);
			this.Controls.Add(this.ZmianyGroup);
			this.Controls.Add(this.ZmianySelector);
			this.Controls.Add(this.ZmianaWatroby);
			this.Controls.Add(this.WnioskiGroup);
			this.Controls.Add(this.ZmianaWniosekGroup);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.CharakterPanel);
			this.Name = "Page3";
			this.Size = new Size(648, 720);
			this.ZmianyGroup.ResumeLayout(false);
			this.WnioskiGroup.ResumeLayout(false);
			this.ZmianaWniosekGroup.ResumeLayout(false);
			this.CharakterPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
