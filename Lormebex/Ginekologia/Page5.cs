/*
 * Builds a fixed 648 by 440 user control with no event handling: a checkbox, checked at start,
 * above a group box that holds one Jajnik editor.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Ginekologia
{
	/// <summary>
	/// The left ovary: whether it is seen, and its dimensions and description.
	/// </summary>
	public class Page5 : UserControl
	{
		public CheckBox checkBoxLWUW;
		public GroupBox JajnikLewyGroup;
		public Lormebex.Ginekologia.Jajnik JajnikLewy;

		public Page5()
		{
			InitializeComponent();
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.checkBoxLWUW = new CheckBox();
			this.JajnikLewyGroup = new GroupBox();
			this.JajnikLewy = new Lormebex.Ginekologia.Jajnik();
			this.JajnikLewyGroup.SuspendLayout();
			this.SuspendLayout();
			// 
			// checkBoxLWUW
			// 
			this.checkBoxLWUW.Location = new Point(8, 8);
			this.checkBoxLWUW.Name = "checkBoxLWUW";
			this.checkBoxLWUW.Size = new Size(240, 24);
			this.checkBoxLWUW.TabIndex = 0;
			this.checkBoxLWUW.Text = "jajnik lewy uwidoczniony";
			this.checkBoxLWUW.Checked = true;
			// 
			// JajnikLewyGroup
			// 
			this.JajnikLewyGroup.Controls.Add(this.JajnikLewy);
			this.JajnikLewyGroup.Location = new Point(8, 36);
			this.JajnikLewyGroup.Name = "JajnikLewyGroup";
			this.JajnikLewyGroup.Size = new Size(632, 196);
			this.JajnikLewyGroup.TabIndex = 1;
			this.JajnikLewyGroup.TabStop = false;
			this.JajnikLewyGroup.Text = "Jajnik lewy";
			// 
			// JajnikLewy
			// 
			this.JajnikLewy.Location = new Point(8, 20);
			this.JajnikLewy.Name = "JajnikLewy";
			this.JajnikLewy.Size = new Size(616, 168);
			this.JajnikLewy.TabIndex = 0;
			// 
			// Page5
			// 
			this.Controls.Add(this.checkBoxLWUW);
			this.Controls.Add(this.JajnikLewyGroup);
			this.Name = "Page5";
			this.Size = new Size(648, 440);
			this.JajnikLewyGroup.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
