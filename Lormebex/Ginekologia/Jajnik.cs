/*
 * A designer-built row of three numeric dimension boxes and a volume box, with a multiline
 * description box below. JajnikDataModule binds the dimensions as doubles and Objetosc and Opis as
 * strings.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Ginekologia
{
	/// <summary>
	/// Editor of one ovary on Page4/Page5: dimensions, volume and description (JajnikDataModule).
	/// </summary>
	public class Jajnik : UserControl
	{
		private Label label1;
		public Lormebex.Common.NumericTextBox WymiarX;
		private Label label2;
		public Lormebex.Common.NumericTextBox WymiarY;
		private Label label3;
		public Lormebex.Common.NumericTextBox WymiarZ;
		private Label label4;
		private Label label5;
		/// <summary>
		/// A plain TextBox rather than a NumericTextBox, so the volume is stored and printed
		/// exactly as typed.
		/// </summary>
		public TextBox Objetosc;
		private Label label6;
		private Label label7;
		public TextBox Opis;

		public Jajnik()
		{
			InitializeComponent();
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.WymiarX = new Lormebex.Common.NumericTextBox();
			this.label2 = new Label();
			this.WymiarY = new Lormebex.Common.NumericTextBox();
			this.label3 = new Label();
			this.WymiarZ = new Lormebex.Common.NumericTextBox();
			this.label4 = new Label();
			this.label5 = new Label();
			this.Objetosc = new TextBox();
			this.label6 = new Label();
			this.label7 = new Label();
			this.Opis = new TextBox();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new Point(0, 3);
			this.label1.Name = "label1";
			this.label1.TabIndex = 0;
			this.label1.Text = "wymiary";
			this.label1.AutoSize = true;
			// 
			// WymiarX
			// 
			this.WymiarX.Location = new Point(64, 0);
			this.WymiarX.Name = "WymiarX";
			this.WymiarX.Size = new Size(40, 20);
			this.WymiarX.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.Location = new Point(108, 3);
			this.label2.Name = "label2";
			this.label2.TabIndex = 2;
			this.label2.Text = "mm x";
			this.label2.AutoSize = true;
			// 
			// WymiarY
			// 
			this.WymiarY.Location = new Point(142, 0);
			this.WymiarY.Name = "WymiarY";
			this.WymiarY.Size = new Size(40, 20);
			this.WymiarY.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.Location = new Point(186, 3);
			this.label3.Name = "label3";
			this.label3.TabIndex = 4;
			this.label3.Text = "mm x";
			this.label3.AutoSize = true;
			// 
			// WymiarZ
			// 
			this.WymiarZ.Location = new Point(220, 0);
			this.WymiarZ.Name = "WymiarZ";
			this.WymiarZ.Size = new Size(40, 20);
			this.WymiarZ.TabIndex = 5;
			// 
			// label4
			// 
			this.label4.Location = new Point(264, 3);
			this.label4.Name = "label4";
			this.label4.TabIndex = 6;
			this.label4.Text = "mm";
			this.label4.AutoSize = true;
			// 
			// label5
			// 
			this.label5.Location = new Point(312, 3);
			this.label5.Name = "label5";
			this.label5.TabIndex = 7;
			this.label5.Text = "objętość";
			this.label5.AutoSize = true;
			// 
			// Objetosc
			// 
			this.Objetosc.Location = new Point(368, 0);
			this.Objetosc.Name = "Objetosc";
			this.Objetosc.Size = new Size(48, 20);
			this.Objetosc.TabIndex = 8;
			// 
			// label6
			// 
			this.label6.Location = new Point(420, 3);
			this.label6.Name = "label6";
			this.label6.TabIndex = 9;
			this.label6.Text = "cm³";
			this.label6.AutoSize = true;
			// 
			// label7
			// 
			this.label7.Location = new Point(0, 31);
			this.label7.Name = "label7";
			this.label7.TabIndex = 10;
			this.label7.Text = "opis (budowa, pęcherzyki, zmiany)";
			this.label7.AutoSize = true;
			// 
			// Opis
			// 
			this.Opis.Location = new Point(0, 48);
			this.Opis.Name = "Opis";
			this.Opis.Size = new Size(616, 120);
			this.Opis.TabIndex = 11;
			this.Opis.Multiline = true;
			this.Opis.ScrollBars = ScrollBars.Vertical;
			// 
			// Jajnik
			// 
			this.Controls.Add(this.label1);
			this.Controls.Add(this.WymiarX);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.WymiarY);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.WymiarZ);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.Objetosc);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.Opis);
			this.Name = "Jajnik";
			this.Size = new Size(616, 168);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Left empty: the ovary has no list to bind.
		/// </summary>
		public void ConnectData(AbstractDataModule data)
		{
		}
	}
}
