/*
 * A WinForms user control that lays out the anastomosis editor: two site check boxes, a
 * normal/abnormal radio pair, and a bordered panel of abnormal findings with a further panel
 * nested inside it. WinForms makes radio buttons mutually exclusive per parent container, so the
 * nesting creates three independent choices. The panels, text boxes and numeric boxes are public
 * fields for outside binding, while the check boxes, radios and labels stay private.
 */
using System.Windows.Forms;

namespace Lormebex.Naczynia
{
	/// <summary>
	/// The editor of one vascular anastomosis, bound by ZespolenieDataModule.GetDataMap. Each
	/// radio group and the site check boxes are the direct children of their own container, and
	/// the TabIndex order gives their values: górne = bit 1, dolne = bit 2; the radios count from 1.
	/// </summary>
	public class Zespolenie : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Label labelUmiejscowienie;
		private System.Windows.Forms.CheckBox checkBoxGorne;
		private System.Windows.Forms.CheckBox checkBoxDolne;
		private System.Windows.Forms.RadioButton radioButtonPrawidlowe;
		private System.Windows.Forms.RadioButton radioButtonNieprawidlowe;
		/// <summary>
		/// Parent of the rozejście/zwężenie radio pair, so that choice is separate from the
		/// prawidłowe/nieprawidłowe pair on the control itself.
		/// </summary>
		public System.Windows.Forms.Panel NieprawidlowePanel;
		private System.Windows.Forms.RadioButton radioButtonRozejscie;
		/// <summary>
		/// Sits inside NieprawidlowePanel, so tętniak and krwiak form a third exclusive pair that
		/// picking rozejście or zwężenie does not clear.
		/// </summary>
		public System.Windows.Forms.Panel RozejsciePanel;
		private System.Windows.Forms.RadioButton radioButtonTetniak;
		private System.Windows.Forms.Label labelLok;
		public System.Windows.Forms.TextBox LokRozejscie;
		private System.Windows.Forms.Label labelWym;
		public System.Windows.Forms.TextBox WymRozejscie;
		private System.Windows.Forms.RadioButton radioButtonKrwiak;
		private System.Windows.Forms.RadioButton radioButtonZwezenie;
		private System.Windows.Forms.Label labelMorfo;
		public System.Windows.Forms.TextBox Morfo;
		private System.Windows.Forms.Label labelPredkosc;
		public Lormebex.Common.NumericTextBox Predkosc;
		private System.Windows.Forms.Label labelMs;
		private System.Windows.Forms.Label labelZwezenie;
		public Lormebex.Common.NumericTextBox Zwezenie;
		private System.Windows.Forms.Label labelProcent;

		private System.ComponentModel.Container components = null;

		public Zespolenie()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Layout is suspended on both panels and on the control while children are added, and
		/// resumed only at the end.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelUmiejscowienie = new System.Windows.Forms.Label();
			this.checkBoxGorne = new System.Windows.Forms.CheckBox();
			this.checkBoxDolne = new System.Windows.Forms.CheckBox();
			this.radioButtonPrawidlowe = new System.Windows.Forms.RadioButton();
			this.radioButtonNieprawidlowe = new System.Windows.Forms.RadioButton();
			this.NieprawidlowePanel = new System.Windows.Forms.Panel();
			this.radioButtonRozejscie = new System.Windows.Forms.RadioButton();
			this.RozejsciePanel = new System.Windows.Forms.Panel();
			this.radioButtonTetniak = new System.Windows.Forms.RadioButton();
			this.labelLok = new System.Windows.Forms.Label();
			this.LokRozejscie = new System.Windows.Forms.TextBox();
			this.labelWym = new System.Windows.Forms.Label();
			this.WymRozejscie = new System.Windows.Forms.TextBox();
			this.radioButtonKrwiak = new System.Windows.Forms.RadioButton();
			this.radioButtonZwezenie = new System.Windows.Forms.RadioButton();
			this.labelMorfo = new System.Windows.Forms.Label();
			this.Morfo = new System.Windows.Forms.TextBox();
			this.labelPredkosc = new System.Windows.Forms.Label();
			this.Predkosc = new Lormebex.Common.NumericTextBox();
			this.labelMs = new System.Windows.Forms.Label();
			this.labelZwezenie = new System.Windows.Forms.Label();
			this.Zwezenie = new Lormebex.Common.NumericTextBox();
			this.labelProcent = new System.Windows.Forms.Label();
			this.NieprawidlowePanel.SuspendLayout();
			this.RozejsciePanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelUmiejscowienie
			// 
			this.labelUmiejscowienie.Location = new System.Drawing.Point(8, 12);
			this.labelUmiejscowienie.Name = "labelUmiejscowienie";
			this.labelUmiejscowienie.Size = new System.Drawing.Size(100, 20);
			this.labelUmiejscowienie.Text = "umiejscowienie:";
			// 
			// checkBoxGorne
			// 
			this.checkBoxGorne.Location = new System.Drawing.Point(112, 8);
			this.checkBoxGorne.Name = "checkBoxGorne";
			this.checkBoxGorne.Size = new System.Drawing.Size(90, 24);
			this.checkBoxGorne.TabIndex = 0;
			this.checkBoxGorne.Text = "górne";
			// 
			// checkBoxDolne
			// 
			this.checkBoxDolne.Location = new System.Drawing.Point(208, 8);
			this.checkBoxDolne.Name = "checkBoxDolne";
			this.checkBoxDolne.Size = new System.Drawing.Size(90, 24);
			this.checkBoxDolne.TabIndex = 1;
			this.checkBoxDolne.Text = "dolne";
			// 
			// radioButtonPrawidlowe
			// 
			this.radioButtonPrawidlowe.Location = new System.Drawing.Point(8, 40);
			this.radioButtonPrawidlowe.Name = "radioButtonPrawidlowe";
			this.radioButtonPrawidlowe.Size = new System.Drawing.Size(120, 24);
			this.radioButtonPrawidlowe.TabIndex = 2;
			this.radioButtonPrawidlowe.Text = "prawidłowe";
			// 
			// radioButtonNieprawidlowe
			// 
			this.radioButtonNieprawidlowe.Location = new System.Drawing.Point(8, 68);
			this.radioButtonNieprawidlowe.Name = "radioButtonNieprawidlowe";
			this.radioButtonNieprawidlowe.Size = new System.Drawing.Size(120, 24);
			this.radioButtonNieprawidlowe.TabIndex = 3;
			this.radioButtonNieprawidlowe.Text = "nieprawidłowe";
			// 
			// NieprawidlowePanel
			// 
			this.NieprawidlowePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.NieprawidlowePanel.Controls.Add(this.radioButtonRozejscie);
			this.NieprawidlowePanel.Controls.Add(this.RozejsciePanel);
			this.NieprawidlowePanel.Controls.Add(this.radioButtonZwezenie);
			this.NieprawidlowePanel.Controls.Add(this.labelMorfo);
			this.NieprawidlowePanel.Controls.Add(this.Morfo);
			this.NieprawidlowePanel.Controls.Add(this.labelPredkosc);
			this.NieprawidlowePanel.Controls.Add(this.Predkosc);
			this.NieprawidlowePanel.Controls.Add(this.labelMs);
			this.NieprawidlowePanel.Controls.Add(this.labelZwezenie);
			this.NieprawidlowePanel.Controls.Add(this.Zwezenie);
			this.NieprawidlowePanel.Controls.Add(this.labelProcent);
			this.NieprawidlowePanel.Location = new System.Drawing.Point(24, 96);
			this.NieprawidlowePanel.Name = "NieprawidlowePanel";
			this.NieprawidlowePanel.Size = new System.Drawing.Size(616, 336);
			this.NieprawidlowePanel.TabIndex = 4;
			// 
			// radioButtonRozejscie
			// 
			this.radioButtonRozejscie.Location = new System.Drawing.Point(8, 8);
			this.radioButtonRozejscie.Name = "radioButtonRozejscie";
			this.radioButtonRozejscie.Size = new System.Drawing.Size(220, 24);
			this.radioButtonRozejscie.TabIndex = 0;
			this.radioButtonRozejscie.Text = "rozejście się zespolenia";
			// 
			// RozejsciePanel
			// 
			this.RozejsciePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.RozejsciePanel.Controls.Add(this.radioButtonTetniak);
			this.RozejsciePanel.Controls.Add(this.labelLok);
			this.RozejsciePanel.Controls.Add(this.LokRozejscie);
			this.RozejsciePanel.Controls.Add(this.labelWym);
			this.RozejsciePanel.Controls.Add(this.WymRozejscie);
			this.RozejsciePanel.Controls.Add(this.radioButtonKrwiak);
			this.RozejsciePanel.Location = new System.Drawing.Point(24, 36);
			this.RozejsciePanel.Name = "RozejsciePanel";
			this.RozejsciePanel.Size = new System.Drawing.Size(584, 124);
			this.RozejsciePanel.TabIndex = 1;
			// 
			// radioButtonTetniak
			// 
			this.radioButtonTetniak.Location = new System.Drawing.Point(8, 6);
			this.radioButtonTetniak.Name = "radioButtonTetniak";
			this.radioButtonTetniak.Size = new System.Drawing.Size(200, 24);
			this.radioButtonTetniak.TabIndex = 0;
			this.radioButtonTetniak.Text = "tętniak rzekomy";
			// 
			// labelLok
			// 
			this.labelLok.Location = new System.Drawing.Point(28, 38);
			this.labelLok.Name = "labelLok";
			this.labelLok.Size = new System.Drawing.Size(90, 20);
			this.labelLok.Text = "lokalizacja:";
			// 
			// LokRozejscie
			// 
			this.LokRozejscie.Location = new System.Drawing.Point(120, 36);
			this.LokRozejscie.Name = "LokRozejscie";
			this.LokRozejscie.Size = new System.Drawing.Size(450, 20);
			this.LokRozejscie.TabIndex = 1;
			// 
			// labelWym
			// 
			this.labelWym.Location = new System.Drawing.Point(28, 66);
			this.labelWym.Name = "labelWym";
			this.labelWym.Size = new System.Drawing.Size(90, 20);
			this.labelWym.Text = "wymiary:";
			// 
			// WymRozejscie
			// 
			this.WymRozejscie.Location = new System.Drawing.Point(120, 64);
			this.WymRozejscie.Name = "WymRozejscie";
			this.WymRozejscie.Size = new System.Drawing.Size(450, 20);
			this.WymRozejscie.TabIndex = 2;
			// 
			// radioButtonKrwiak
			// 
			this.radioButtonKrwiak.Location = new System.Drawing.Point(8, 92);
			this.radioButtonKrwiak.Name = "radioButtonKrwiak";
			this.radioButtonKrwiak.Size = new System.Drawing.Size(300, 24);
			this.radioButtonKrwiak.TabIndex = 3;
			this.radioButtonKrwiak.Text = "krwiak w tkankach otaczających";
			// 
			// radioButtonZwezenie
			// 
			this.radioButtonZwezenie.Location = new System.Drawing.Point(8, 168);
			this.radioButtonZwezenie.Name = "radioButtonZwezenie";
			this.radioButtonZwezenie.Size = new System.Drawing.Size(200, 24);
			this.radioButtonZwezenie.TabIndex = 2;
			this.radioButtonZwezenie.Text = "zwężenie";
			// 
			// labelMorfo
			// 
			this.labelMorfo.Location = new System.Drawing.Point(32, 202);
			this.labelMorfo.Name = "labelMorfo";
			this.labelMorfo.Size = new System.Drawing.Size(160, 20);
			this.labelMorfo.Text = "ocena morfologiczna:";
			// 
			// Morfo
			// 
			this.Morfo.Location = new System.Drawing.Point(196, 200);
			this.Morfo.Name = "Morfo";
			this.Morfo.Size = new System.Drawing.Size(400, 20);
			this.Morfo.TabIndex = 3;
			// 
			// labelPredkosc
			// 
			this.labelPredkosc.Location = new System.Drawing.Point(32, 234);
			this.labelPredkosc.Name = "labelPredkosc";
			this.labelPredkosc.Size = new System.Drawing.Size(160, 20);
			this.labelPredkosc.Text = "prędkość przepływu:";
			// 
			// Predkosc
			// 
			this.Predkosc.Location = new System.Drawing.Point(196, 232);
			this.Predkosc.Name = "Predkosc";
			this.Predkosc.Size = new System.Drawing.Size(80, 20);
			this.Predkosc.TabIndex = 4;
			// 
			// labelMs
			// 
			this.labelMs.Location = new System.Drawing.Point(280, 234);
			this.labelMs.Name = "labelMs";
			this.labelMs.Size = new System.Drawing.Size(40, 20);
			this.labelMs.Text = "m/s";
			// 
			// labelZwezenie
			// 
			this.labelZwezenie.Location = new System.Drawing.Point(32, 266);
			this.labelZwezenie.Name = "labelZwezenie";
			this.labelZwezenie.Size = new System.Drawing.Size(160, 20);
			this.labelZwezenie.Text = "zwężenie:";
			// 
			// Zwezenie
			// 
			this.Zwezenie.Location = new System.Drawing.Point(196, 264);
			this.Zwezenie.Name = "Zwezenie";
			this.Zwezenie.Size = new System.Drawing.Size(80, 20);
			this.Zwezenie.TabIndex = 5;
			// 
			// labelProcent
			// 
			this.labelProcent.Location = new System.Drawing.Point(280, 266);
			this.labelProcent.Name = "labelProcent";
			this.labelProcent.Size = new System.Drawing.Size(40, 20);
			this.labelProcent.Text = "%";
			// 
			// Zespolenie
			// 
			this.Controls.Add(this.labelUmiejscowienie);
			this.Controls.Add(this.checkBoxGorne);
			this.Controls.Add(this.checkBoxDolne);
			this.Controls.Add(this.radioButtonPrawidlowe);
			this.Controls.Add(this.radioButtonNieprawidlowe);
			this.Controls.Add(this.NieprawidlowePanel);
			this.Name = "Zespolenie";
			this.Size = new System.Drawing.Size(648, 440);
			this.NieprawidlowePanel.ResumeLayout(false);
			this.NieprawidlowePanel.PerformLayout();
			this.RozejsciePanel.ResumeLayout(false);
			this.RozejsciePanel.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
