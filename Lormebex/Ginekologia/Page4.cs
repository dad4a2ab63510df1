/*
 * Builds a fixed 648 by 440 user control with no event handling: a checkbox, checked at start,
 * above a group box that holds one Jajnik editor.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Ginekologia
{
	/// <summary>
	/// The right ovary: whether it is seen, and its dimensions and description.
	/// </summary>
	public class Page4 : UserControl
	{
		public CheckBox checkBoxWidacPR;
		public GroupBox JajnikPrawyGroup;
		public Lormebex.Ginekologia.Jajnik JajnikPrawy;

		public Page4()
		{
			InitializeComponent();
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.checkBoxWidacPR = new CheckBox();
			this.JajnikPrawyGroup = new GroupBox();
			this.JajnikPrawy = new Lormebex.Ginekologia.Jajnik();
			this.JajnikPrawyGroup.SuspendLayout();
			this.SuspendLayout();
			// 
			// checkBoxWidacPR
			// 
			this.checkBoxWidacPR.Location = new Point(8, 8);
			this.checkBoxWidacPR.Name = "checkBoxWidacPR";
			this.checkBoxWidacPR.Size = new Size(240, 24);
			this.checkBoxWidacPR.TabIndex = 0;
			this.checkBoxWidacPR.Text = "jajnik prawy uwidoczniony";
			this.checkBoxWidacPR.Checked = true;
			// 
			// JajnikPrawyGroup
			// 
			this.JajnikPrawyGroup.Controls.Add(this.JajnikPrawy);
			this.JajnikPrawyGroup.Location = new Point(8, 36);
			this.JajnikPrawyGroup.Name = "JajnikPrawyGroup";
			this.JajnikPrawyGroup.Size = new Size(632, 196);
			this.JajnikPrawyGroup.TabIndex = 1;
			this.JajnikPrawyGroup.TabStop = false;
			this.JajnikPrawyGroup.Text = "Jajnik prawy";
			// 
			// JajnikPrawy
			// 
			this.JajnikPrawy.Location = new Point(8, 20);
			this.JajnikPrawy.Name = "JajnikPrawy";
			this.JajnikPrawy.Size = new Size(616, 168);
			this.JajnikPrawy.TabIndex = 0;
			// 
			// Page4
			// 
			this.Controls.Add(this.checkBoxWidacPR);
			this.Controls.Add(this.JajnikPrawyGroup);
			this.Name = "Page4";
			this.Size = new Size(648, 440);
			this.JajnikPrawyGroup.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
