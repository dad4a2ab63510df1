/*
 * Two numeric boxes on one row. JajnikDataModule binds PI and RI as doubles, and FillRender prints
 * each one only when it is filled.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Ginekologia
{
	/// <summary>
	/// Flow indices of one ovary on Page7/Page8 (JajnikDataModule).
	/// </summary>
	public class JajnikPrzeplywy : UserControl
	{
		private Label label1;
		public Lormebex.Common.NumericTextBox PI;
		private Label label2;
		public Lormebex.Common.NumericTextBox RI;

		public JajnikPrzeplywy()
		{
			InitializeComponent();
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.PI = new Lormebex.Common.NumericTextBox();
			this.label2 = new Label();
			this.RI = new Lormebex.Common.NumericTextBox();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new Point(0, 3);
			this.label1.Name = "label1";
			this.label1.TabIndex = 0;
			this.label1.Text = "PI";
			this.label1.AutoSize = true;
			// 
			// PI
			// 
			this.PI.Location = new Point(24, 0);
			this.PI.Name = "PI";
			this.PI.Size = new Size(48, 20);
			this.PI.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.Location = new Point(96, 3);
			this.label2.Name = "label2";
			this.label2.TabIndex = 2;
			this.label2.Text = "RI";
			this.label2.AutoSize = true;
			// 
			// RI
			// 
			this.RI.Location = new Point(120, 0);
			this.RI.Name = "RI";
			this.RI.Size = new Size(48, 20);
			this.RI.TabIndex = 3;
			// 
			// JajnikPrzeplywy
			// 
			this.Controls.Add(this.label1);
			this.Controls.Add(this.PI);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.RI);
			this.Name = "JajnikPrzeplywy";
			this.Size = new Size(200, 24);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
