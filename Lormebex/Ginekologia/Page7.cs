/*
 * Lays out a fixed 648 by 440 user control with no logic of its own: a labelled JajnikPrzeplywy
 * above a labelled JajnikInne, both public fields.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Ginekologia
{
	/// <summary>
	/// The right ovary, continued: flows and other findings.
	/// </summary>
	public class Page7 : UserControl
	{
		private Label label1;
		public Lormebex.Ginekologia.JajnikPrzeplywy JajnikPrawyPrzeplywy;
		private Label label2;
		public Lormebex.Ginekologia.JajnikInne JajnikPrawyInne;

		public Page7()
		{
			InitializeComponent();
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.JajnikPrawyPrzeplywy = new Lormebex.Ginekologia.JajnikPrzeplywy();
			this.label2 = new Label();
			this.JajnikPrawyInne = new Lormebex.Ginekologia.JajnikInne();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new Point(8, 11);
			this.label1.Name = "label1";
			this.label1.TabIndex = 0;
			this.label1.Text = "Przepływy w jajniku prawym";
			this.label1.AutoSize = true;
			// 
			// JajnikPrawyPrzeplywy
			// 
			this.JajnikPrawyPrzeplywy.Location = new Point(208, 8);
			this.JajnikPrawyPrzeplywy.Name = "JajnikPrawyPrzeplywy";
			this.JajnikPrawyPrzeplywy.Size = new Size(200, 24);
			this.JajnikPrawyPrzeplywy.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.Location = new Point(8, 43);
			this.label2.Name = "label2";
			this.label2.TabIndex = 2;
			this.label2.Text = "Inne";
			this.label2.AutoSize = true;
			// 
			// JajnikPrawyInne
			// 
			this.JajnikPrawyInne.Location = new Point(8, 60);
			this.JajnikPrawyInne.Name = "JajnikPrawyInne";
			this.JajnikPrawyInne.Size = new Size(632, 120);
			this.JajnikPrawyInne.TabIndex = 3;
			// 
			// Page7
			// 
			this.Controls.Add(this.label1);
			this.Controls.Add(this.JajnikPrawyPrzeplywy);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.JajnikPrawyInne);
			this.Name = "Page7";
			this.Size = new Size(648, 440);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
