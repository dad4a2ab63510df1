/*
 * Lays out the adrenal page. A group box holds the overall state radios, a checkbox and size pair
 * for each side, and an abnormalities field. Below it are a fluid lesion row and a solid lesion
 * row, each under its own ItemSelector, then a comment box.
 */
using System.Drawing;
using System.Windows.Forms;
using Lormebex.Common;

namespace Lormebex.JamaBrzuszna
{
	/// <summary>
	/// The adrenals page: the adrenal fields, the size of each adrenal, and the fluid and solid
	/// lesions.
	/// </summary>
	public class Page9 : UserControl
	{
		public GroupBox NadnerczaGroup;
		private RadioButton radioButton1;
		private RadioButton radioButton2;
		private RadioButton radioButton3;
		private RadioButton radioButton4;
		private CheckBox checkBox1;
		private Label label1;
		public NumericTextBox WielkoscPraweX;
		private Label label2;
		public NumericTextBox WielkoscPraweY;
		private Label label3;
		private CheckBox checkBox2;
		private Label label4;
		public NumericTextBox WielkoscLeweX;
		private Label label5;
		public NumericTextBox WielkoscLeweY;
		private Label label6;
		private Label label7;
		public TextBox NieprawidlowosciNadnercza;
		private Label label8;
		public ItemSelector ZmianaPlynowaSelector;
		public ZmianaNadnercza ZmianaPlynowa;
		private Label label9;
		public ItemSelector ZmianaLitaSelector;
		public ZmianaNadnercza ZmianaLita;
		private Label label10;
		public TextBox NadnerczaKomentarz;

		public Page9()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Only the four state radios share NadnerczaGroup, so they exclude only one another. The
		/// two side checkboxes can be ticked independently. Each ItemSelector sits on the page
		/// directly above the ZmianaNadnercza row it is paired with.
		/// </summary>
		private void InitializeComponent()
		{
			this.NadnerczaGroup = new GroupBox();
			this.radioButton1 = new RadioButton();
			this.radioButton2 = new RadioButton();
			this.radioButton3 = new RadioButton();
			this.radioButton4 = new RadioButton();
			this.checkBox1 = new CheckBox();
			this.label1 = new Label();
			this.WielkoscPraweX = new NumericTextBox();
			this.label2 = new Label();
			this.WielkoscPraweY = new NumericTextBox();
			this.label3 = new Label();
			this.checkBox2 = new CheckBox();
			this.label4 = new Label();
			this.WielkoscLeweX = new NumericTextBox();
			this.label5 = new Label();
			this.WielkoscLeweY = new NumericTextBox();
			this.label6 = new Label();
			this.label7 = new Label();
			this.NieprawidlowosciNadnercza = new TextBox();
			this.label8 = new Label();
			this.ZmianaPlynowaSelector = new ItemSelector();
			this.ZmianaPlynowa = new ZmianaNadnercza();
			this.label9 = new Label();
			this.ZmianaLitaSelector = new ItemSelector();
			this.ZmianaLita = new ZmianaNadnercza();
			this.label10 = new Label();
			this.NadnerczaKomentarz = new TextBox();
			this.NadnerczaGroup.SuspendLayout();
			this.SuspendLayout();
			// NadnerczaGroup
			this.NadnerczaGroup.Controls.Add(this.radioButton1);
			this.NadnerczaGroup.Controls.Add(this.radioButton2);
			this.NadnerczaGroup.Controls.Add(this.radioButton3);
			this.NadnerczaGroup.Controls.Add(this.radioButton4);
			this.NadnerczaGroup.Controls.Add(this.checkBox1);
			this.NadnerczaGroup.Controls.Add(this.label1);
			this.NadnerczaGroup.Controls.Add(this.WielkoscPraweX);
			this.NadnerczaGroup.Controls.Add(this.label2);
			this.NadnerczaGroup.Controls.Add(this.WielkoscPraweY);
			this.NadnerczaGroup.Controls.Add(this.label3);
			this.NadnerczaGroup.Controls.Add(this.checkBox2);
			this.NadnerczaGroup.Controls.Add(this.label4);
			this.NadnerczaGroup.Controls.Add(this.WielkoscLeweX);
			this.NadnerczaGroup.Controls.Add(this.label5);
			this.NadnerczaGroup.Controls.Add(this.WielkoscLeweY);
			this.NadnerczaGroup.Controls.Add(this.label6);
			this.NadnerczaGroup.Controls.Add(this.label7);
			this.NadnerczaGroup.Controls.Add(this.NieprawidlowosciNadnercza);
			this.NadnerczaGroup.Location = new Point(8, 8);
			this.NadnerczaGroup.Name = "NadnerczaGroup";
			this.NadnerczaGroup.Size = new Size(632, 122);
			this.NadnerczaGroup.TabIndex = 0;
			this.NadnerczaGroup.TabStop = false;
			this.NadnerczaGroup.Text = "Pola nadnerczowe";
			this.radioButton1.Location = new Point(8, 16);
			this.radioButton1.Size = new Size(95, 24);
			this.radioButton1.TabIndex = 0;
			this.radioButton1.Text = "bez zmian";
			this.radioButton2.Location = new Point(107, 16);
			this.radioButton2.Size = new Size(109, 24);
			this.radioButton2.TabIndex = 1;
			this.radioButton2.Text = "powiększone";
			this.radioButton3.Location = new Point(220, 16);
			this.radioButton3.Size = new Size(130, 24);
			this.radioButton3.TabIndex = 2;
			this.radioButton3.Text = "zmiany płynowe";
			this.radioButton4.Location = new Point(354, 16);
			this.radioButton4.Size = new Size(186, 24);
			this.radioButton4.TabIndex = 3;
			this.radioButton4.Text = "zmiany lite (tkankowe)";
			this.checkBox1.Location = new Point(8, 42);
			this.checkBox1.Size = new Size(67, 24);
			this.checkBox1.TabIndex = 4;
			this.checkBox1.Text = "prawe";
			this.label1.Location = new Point(79, 44);
			this.label1.Size = new Size(66, 20);
			this.label1.TabIndex = 5;
			this.label1.Text = "wielkość";
			this.WielkoscPraweX.Location = new Point(149, 44);
			this.WielkoscPraweX.Name = "WielkoscPraweX";
			this.WielkoscPraweX.Size = new Size(48, 20);
			this.WielkoscPraweX.TabIndex = 6;
			this.label2.Location = new Point(201, 44);
			this.label2.Size = new Size(38, 20);
			this.label2.TabIndex = 7;
			this.label2.Text = "mm x";
			this.WielkoscPraweY.Location = new Point(243, 44);
			this.WielkoscPraweY.Name = "WielkoscPraweY";
			this.WielkoscPraweY.Size = new Size(48, 20);
			this.WielkoscPraweY.TabIndex = 8;
			this.label3.Location = new Point(295, 44);
			this.label3.Size = new Size(24, 20);
			this.label3.TabIndex = 9;
			this.label3.Text = "mm";
			this.checkBox2.Location = new Point(8, 68);
			this.checkBox2.Size = new Size(60, 24);
			this.checkBox2.TabIndex = 10;
			this.checkBox2.Text = "lewe";
			this.label4.Location = new Point(72, 70);
			this.label4.Size = new Size(66, 20);
			this.label4.TabIndex = 11;
			this.label4.Text = "wielkość";
			this.WielkoscLeweX.Location = new Point(142, 70);
			this.WielkoscLeweX.Name = "WielkoscLeweX";
			this.WielkoscLeweX.Size = new Size(48, 20);
			this.WielkoscLeweX.TabIndex = 12;
			this.label5.Location = new Point(194, 70);
			this.label5.Size = new Size(38, 20);
			this.label5.TabIndex = 13;
			this.label5.Text = "mm x";
			this.WielkoscLeweY.Location = new Point(236, 70);
			this.WielkoscLeweY.Name = "WielkoscLeweY";
			this.WielkoscLeweY.Size = new Size(48, 20);
			this.WielkoscLeweY.TabIndex = 14;
			this.label6.Location = new Point(288, 70);
			this.label6.Size = new Size(24, 20);
			this.label6.TabIndex = 15;
			this.label6.Text = "mm";
			this.label7.Location = new Point(8, 94);
			this.label7.Size = new Size(122, 20);
			this.label7.TabIndex = 16;
			this.label7.Text = "nieprawidłowości";
			this.NieprawidlowosciNadnercza.Location = new Point(134, 94);
			this.NieprawidlowosciNadnercza.Name = "NieprawidlowosciNadnercza";
			this.NieprawidlowosciNadnercza.Size = new Size(490, 20);
			this.NieprawidlowosciNadnercza.TabIndex = 17;
			this.label8.Location = new Point(8, 134);
			this.label8.Size = new Size(108, 20);
			this.label8.TabIndex = 1;
			this.label8.Text = "Zmiany płynowe";
			this.ZmianaPlynowaSelector.Location = new Point(120, 132);
			this.ZmianaPlynowaSelector.Name = "ZmianaPlynowaSelector";
			this.ZmianaPlynowaSelector.Size = new Size(234, 26);
			this.ZmianaPlynowaSelector.TabIndex = 2;
			this.ZmianaPlynowa.Location = new Point(8, 160);
			this.ZmianaPlynowa.Name = "ZmianaPlynowa";
			this.ZmianaPlynowa.Size = new Size(560, 22);
			this.ZmianaPlynowa.TabIndex = 3;
			this.label9.Location = new Point(8, 186);
			this.label9.Size = new Size(87, 20);
			this.label9.TabIndex = 4;
			this.label9.Text = "Zmiany lite";
			this.ZmianaLitaSelector.Location = new Point(99, 184);
			this.ZmianaLitaSelector.Name = "ZmianaLitaSelector";
			this.ZmianaLitaSelector.Size = new Size(234, 26);
			this.ZmianaLitaSelector.TabIndex = 5;
			this.ZmianaLita.Location = new Point(8, 212);
			this.ZmianaLita.Name = "ZmianaLita";
			this.ZmianaLita.Size = new Size(560, 22);
			this.ZmianaLita.TabIndex = 6;
			this.label10.Location = new Point(8, 236);
			this.label10.Size = new Size(73, 20);
			this.label10.TabIndex = 7;
			this.label10.Text = "komentarz";
			this.NadnerczaKomentarz.Location = new Point(85, 236);
			this.NadnerczaKomentarz.Name = "NadnerczaKomentarz";
			this.NadnerczaKomentarz.Size = new Size(555, 20);
			this.NadnerczaKomentarz.TabIndex = 8;
			//
			// Page9
			//
			this.Controls.Add(this.NadnerczaGroup);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.ZmianaPlynowaSelector);
			this.Controls.Add(this.ZmianaPlynowa);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.ZmianaLitaSelector);
			this.Controls.Add(this.ZmianaLita);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.NadnerczaKomentarz);
			this.Name = "Page9";
			this.Size = new Size(648, 266);
			this.NadnerczaGroup.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
