/*
 * Lays out a fixed 648 by 440 user control with no logic of its own: a labelled JajnikPrzeplywy
 * above a labelled JajnikInne, both public fields.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Ginekologia
{
	/// <summary>
	/// The left ovary, continued: flows and other findings.
	/// </summary>
	public class Page8 : UserControl
	{
		private Label label1;
		public Lormebex.Ginekologia.JajnikPrzeplywy JajnikLewyPrzeplywy;
		private Label label2;
		public Lormebex.Ginekologia.JajnikInne JajnikLewyInne;

		public Page8()
		{
			InitializeComponent();
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.JajnikLewyPrzeplywy = new Lormebex.Ginekologia.JajnikPrzeplywy();
			this.label2 = new Label();
			this.JajnikLewyInne = new Lormebex.Ginekologia.JajnikInne();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new Point(8, 11);
			this.label1.Name = "label1";
			this.label1.TabIndex = 0;
			this.label1.Text = "Przepływy w jajniku lewym";
			this.label1.AutoSize = true;
			// 
			// JajnikLewyPrzeplywy
			// 
			this.JajnikLewyPrzeplywy.Location = new Point(208, 8);
			this.JajnikLewyPrzeplywy.Name = "JajnikLewyPrzeplywy";
			this.JajnikLewyPrzeplywy.Size = new Size(200, 24);
			this.JajnikLewyPrzeplywy.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.Location = new Point(8, 43);
			this.label2.Name = "label2";
			this.label2.TabIndex = 2;
			this.label2.Text = "Inne";
			this.label2.AutoSize = true;
			// 
			// JajnikLewyInne
			// 
			this.JajnikLewyInne.Location = new Point(8, 60);
			this.JajnikLewyInne.Name = "JajnikLewyInne";
			this.JajnikLewyInne.Size = new Size(632, 120);
			this.JajnikLewyInne.TabIndex = 3;
			// 
			// Page8
			// 
			this.Controls.Add(this.label1);
			this.Controls.Add(this.JajnikLewyPrzeplywy);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.JajnikLewyInne);
			this.Name = "Page8";
			this.Size = new Size(648, 440);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
