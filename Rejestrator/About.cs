/*
 * Fixed-size "O programie" dialog with a title, a one-line description and an OK button that also
 * answers Enter.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace Rejestrator
{
	/// <summary>
	/// Okno "O programie".
	/// </summary>
	public class About : Form
	{
		private Label label1;
		private Label label2;
		private Button buttonOK;

		public About()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.label2 = new Label();
			this.buttonOK = new Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold);
			this.label1.Location = new Point(16, 16);
			this.label1.Name = "label1";
			this.label1.Size = new Size(320, 28);
			this.label1.Text = "Rejestrator";
			// 
			// label2
			// 
			this.label2.Location = new Point(16, 52);
			this.label2.Name = "label2";
			this.label2.Size = new Size(320, 32);
			this.label2.Text = "Zapis zdjęć i klipów z urządzenia przechwytującego.";
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = DialogResult.OK;
			this.buttonOK.Location = new Point(256, 92);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new Size(80, 26);
			this.buttonOK.TabIndex = 0;
			this.buttonOK.Text = "OK";
			// 
			// About
			// 
			this.AcceptButton = this.buttonOK;
			this.ClientSize = new Size(352, 132);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.buttonOK);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "About";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "O programie";
			this.ResumeLayout(false);
		}
	}
}
