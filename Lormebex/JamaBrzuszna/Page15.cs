/*
 * Lays out the bladder page from top to bottom: a not-assessable checkbox, a findings group, a
 * lesion checkbox with a selector and the ZmianaPecherza editor, a comment box and four
 * recommendation checkboxes.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.JamaBrzuszna
{
	/// <summary>
	/// The urinary bladder page: filling, findings, focal lesions, a comment and the
	/// recommendations.
	/// </summary>
	public class Page15 : UserControl
	{
		public CheckBox checkBoxPecherzNieDoOceny;
		public GroupBox PecherzMoczowyGroup;
		/// <summary>
		/// All four radio buttons sit in PecherzMoczowyGroup, so only one finding can be chosen at
		/// a time; each of the last three has a location box beside it.
		/// </summary>
		private RadioButton radioButton1;
		private RadioButton radioButton2;
		private Label label1;
		public TextBox Uchylek;
		private RadioButton radioButton3;
		private Label label2;
		public TextBox Kamien;
		private RadioButton radioButton4;
		private Label label3;
		public TextBox Utere;
		public CheckBox ZmianaPecherzaCheck;
		public ItemSelector ZmianaPecherzaSelector;
		public ZmianaPecherza ZmianaPecherza;
		private Label label4;
		public TextBox PecherzKomentarz;
		public GroupBox ZaleceniaGroup;
		/// <summary>
		/// Private and unnamed, so other code can reach them only through ZaleceniaGroup.Controls.
		/// </summary>
		private CheckBox checkBox1;
		private CheckBox checkBox2;
		private CheckBox checkBox3;
		private CheckBox checkBox4;

		public Page15()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.checkBoxPecherzNieDoOceny = new CheckBox();
			this.PecherzMoczowyGroup = new GroupBox();
			this.radioButton1 = new RadioButton();
			this.radioButton2 = new RadioButton();
			this.label1 = new Label();
			this.Uchylek = new TextBox();
			this.radioButton3 = new RadioButton();
			this.label2 = new Label();
			this.Kamien = new TextBox();
			this.radioButton4 = new RadioButton();
			this.label3 = new Label();
			this.Utere = new TextBox();
			this.ZmianaPecherzaCheck = new CheckBox();
			this.ZmianaPecherzaSelector = new ItemSelector();
			this.ZmianaPecherza = new ZmianaPecherza();
			this.label4 = new Label();
			this.PecherzKomentarz = new TextBox();
			this.ZaleceniaGroup = new GroupBox();
			this.checkBox1 = new CheckBox();
			this.checkBox2 = new CheckBox();
			this.checkBox3 = new CheckBox();
			this.checkBox4 = new CheckBox();
			this.PecherzMoczowyGroup.SuspendLayout();
			this.ZaleceniaGroup.SuspendLayout();
			this.SuspendLayout();
			this.checkBoxPecherzNieDoOceny.Location = new Point(8, 8);
			this.checkBoxPecherzNieDoOceny.Name = "checkBoxPecherzNieDoOceny";
			this.checkBoxPecherzNieDoOceny.Size = new Size(291, 24);
			this.checkBoxPecherzNieDoOceny.TabIndex = 0;
			this.checkBoxPecherzNieDoOceny.Text = "Słabo wypełniony moczem, nie do oceny";
			// PecherzMoczowyGroup
			this.PecherzMoczowyGroup.Controls.Add(this.radioButton1);
			this.PecherzMoczowyGroup.Controls.Add(this.radioButton2);
			this.PecherzMoczowyGroup.Controls.Add(this.label1);
			this.PecherzMoczowyGroup.Controls.Add(this.Uchylek);
			this.PecherzMoczowyGroup.Controls.Add(this.radioButton3);
			this.PecherzMoczowyGroup.Controls.Add(this.label2);
			this.PecherzMoczowyGroup.Controls.Add(this.Kamien);
			this.PecherzMoczowyGroup.Controls.Add(this.radioButton4);
			this.PecherzMoczowyGroup.Controls.Add(this.label3);
			this.PecherzMoczowyGroup.Controls.Add(this.Utere);
			this.PecherzMoczowyGroup.Location = new Point(8, 34);
			this.PecherzMoczowyGroup.Name = "PecherzMoczowyGroup";
			this.PecherzMoczowyGroup.Size = new Size(632, 126);
			this.PecherzMoczowyGroup.TabIndex = 1;
			this.PecherzMoczowyGroup.TabStop = false;
			this.PecherzMoczowyGroup.Text = "Pęcherz moczowy";
			this.radioButton1.Location = new Point(8, 16);
			this.radioButton1.Size = new Size(102, 24);
			this.radioButton1.TabIndex = 0;
			this.radioButton1.Text = "prawidłowy";
			this.radioButton2.Location = new Point(8, 42);
			this.radioButton2.Size = new Size(81, 24);
			this.radioButton2.TabIndex = 1;
			this.radioButton2.Text = "uchyłek";
			this.label1.Location = new Point(93, 44);
			this.label1.Size = new Size(87, 20);
			this.label1.TabIndex = 2;
			this.label1.Text = "lokalizacja";
			this.Uchylek.Location = new Point(184, 44);
			this.Uchylek.Name = "Uchylek";
			this.Uchylek.Size = new Size(440, 20);
			this.Uchylek.TabIndex = 3;
			this.radioButton3.Location = new Point(8, 68);
			this.radioButton3.Size = new Size(74, 24);
			this.radioButton3.TabIndex = 4;
			this.radioButton3.Text = "kamień";
			this.label2.Location = new Point(86, 70);
			this.label2.Size = new Size(87, 20);
			this.label2.TabIndex = 5;
			this.label2.Text = "lokalizacja";
			this.Kamien.Location = new Point(177, 70);
			this.Kamien.Name = "Kamien";
			this.Kamien.Size = new Size(447, 20);
			this.Kamien.TabIndex = 6;
			this.radioButton4.Location = new Point(8, 94);
			this.radioButton4.Size = new Size(109, 24);
			this.radioButton4.TabIndex = 7;
			this.radioButton4.Text = "ureterocele";
			this.label3.Location = new Point(121, 96);
			this.label3.Size = new Size(87, 20);
			this.label3.TabIndex = 8;
			this.label3.Text = "lokalizacja";
			this.Utere.Location = new Point(212, 96);
			this.Utere.Name = "Utere";
			this.Utere.Size = new Size(412, 20);
			this.Utere.TabIndex = 9;
			this.ZmianaPecherzaCheck.Location = new Point(8, 162);
			this.ZmianaPecherzaCheck.Name = "ZmianaPecherzaCheck";
			this.ZmianaPecherzaCheck.Size = new Size(144, 24);
			this.ZmianaPecherzaCheck.TabIndex = 2;
			this.ZmianaPecherzaCheck.Text = "Zmiany ogniskowe";
			this.ZmianaPecherzaSelector.Location = new Point(156, 162);
			this.ZmianaPecherzaSelector.Name = "ZmianaPecherzaSelector";
			this.ZmianaPecherzaSelector.Size = new Size(234, 26);
			this.ZmianaPecherzaSelector.TabIndex = 3;
			this.ZmianaPecherza.Location = new Point(8, 190);
			this.ZmianaPecherza.Name = "ZmianaPecherza";
			this.ZmianaPecherza.Size = new Size(544, 120);
			this.ZmianaPecherza.TabIndex = 4;
			this.label4.Location = new Point(8, 312);
			this.label4.Size = new Size(73, 20);
			this.label4.TabIndex = 5;
			this.label4.Text = "komentarz";
			this.PecherzKomentarz.Location = new Point(85, 312);
			this.PecherzKomentarz.Name = "PecherzKomentarz";
			this.PecherzKomentarz.Size = new Size(555, 20);
			this.PecherzKomentarz.TabIndex = 6;
			// ZaleceniaGroup
			this.ZaleceniaGroup.Controls.Add(this.checkBox1);
			this.ZaleceniaGroup.Controls.Add(this.checkBox2);
			this.ZaleceniaGroup.Controls.Add(this.checkBox3);
			this.ZaleceniaGroup.Controls.Add(this.checkBox4);
			this.ZaleceniaGroup.Location = new Point(8, 334);
			this.ZaleceniaGroup.Name = "ZaleceniaGroup";
			this.ZaleceniaGroup.Size = new Size(632, 74);
			this.ZaleceniaGroup.TabIndex = 7;
			this.ZaleceniaGroup.TabStop = false;
			this.ZaleceniaGroup.Text = "Zalecenia";
			this.checkBox1.Location = new Point(8, 16);
			this.checkBox1.Size = new Size(172, 24);
			this.checkBox1.TabIndex = 0;
			this.checkBox1.Text = "badanie ogólne moczu";
			this.checkBox2.Location = new Point(184, 16);
			this.checkBox2.Size = new Size(179, 24);
			this.checkBox2.TabIndex = 1;
			this.checkBox2.Text = "kontrolne badanie USG";
			this.checkBox3.Location = new Point(8, 42);
			this.checkBox3.Size = new Size(193, 24);
			this.checkBox3.TabIndex = 2;
			this.checkBox3.Text = "konsultacja urologiczna";
			this.checkBox4.Location = new Point(205, 42);
			this.checkBox4.Size = new Size(186, 24);
			this.checkBox4.TabIndex = 3;
			this.checkBox4.Text = "tomografia komputerowa";
			//
			// Page15
			//
			this.Controls.Add(this.checkBoxPecherzNieDoOceny);
			this.Controls.Add(this.PecherzMoczowyGroup);
			this.Controls.Add(this.ZmianaPecherzaCheck);
			this.Controls.Add(this.ZmianaPecherzaSelector);
			this.Controls.Add(this.ZmianaPecherza);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.PecherzKomentarz);
			this.Controls.Add(this.ZaleceniaGroup);
			this.Name = "Page15";
			this.Size = new Size(648, 418);
			this.PecherzMoczowyGroup.ResumeLayout(false);
			this.ZaleceniaGroup.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
