/*
 * Modal "Zdjęcie zapisane" notice that closes after one second, on a click, or on any key, which
 * KeyPreview routes to the form past the label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace Rejestrator
{
	/// <summary>
	/// Powiadomienie "Zdjęcie zapisane"; zamyka się samo po sekundzie, albo kliknięciem lub klawiszem.
	/// </summary>
	public class foto : Form
	{
		public Label label1;
		private Timer timer1;

		public foto()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.timer1 = new Timer();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Dock = DockStyle.Fill;
			this.label1.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold);
			this.label1.Name = "label1";
			this.label1.Text = "Zdjęcie zapisane";
			this.label1.TextAlign = ContentAlignment.MiddleCenter;
			this.label1.Click += new EventHandler(this.zamknij);
			// 
			// timer1
			// 
			this.timer1.Interval = 1000;
			this.timer1.Tick += new EventHandler(this.zamknij);
			// 
			// foto
			// 
			this.ClientSize = new Size(280, 80);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "foto";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Rejestrator";
			this.Shown += new EventHandler(this.foto_Shown);
			this.FormClosed += new FormClosedEventHandler(this.foto_FormClosed);
			this.KeyDown += new KeyEventHandler(this.zamknij);
			this.ResumeLayout(false);
		}

		private void foto_Shown(object sender, EventArgs e)
		{
			// The timer starts only once the form is shown, so the second counts from when it
			// appears.
			timer1.Start();
		}

		// Okno jest modalne: DialogResult je zamyka, także gdy nad nim jest otwarte drugie powiadomienie.
		private void zamknij(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
		}

		private void foto_FormClosed(object sender, FormClosedEventArgs e)
		{
			timer1.Stop();
		}
	}
}
