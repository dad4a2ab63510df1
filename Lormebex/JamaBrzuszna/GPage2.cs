/*
 * Extends the inherited uterus page downward from y 448. It adds an endometrium checkbox and
 * group, a fluid checkbox with a two-choice panel, a width box and mm label, a comment box, and an
 * echostructure group with a free-text "inna" box. The page grows to 632 by 624.
 */
using System.Drawing;
using System.Windows.Forms;
using Lormebex.Common;

namespace Lormebex.JamaBrzuszna
{
	/// <summary>
	/// The gynaecology uterus page with the endometrium, the fluid in the uterine cavity and the
	/// echostructure added below it.
	/// </summary>
	public class GPage2 : Lormebex.Ginekologia.Page2
	{
		public CheckBox checkBoxEndometrium;
		public GroupBox EndometriumGroup;
		private RadioButton radioButton1;
		public NumericTextBox GruboscEndometrium;
		private Label label1;
		private RadioButton radioButton2;
		public CheckBox PlynCheck;
		public Panel PlynPanel;
		private RadioButton radioButton3;
		private RadioButton radioButton4;
		public NumericTextBox Plyn;
		private Label label2;
		private Label label3;
		public TextBox KomentarzEndo;
		public GroupBox EchostrukturaGroup;
		private RadioButton radioButton5;
		private RadioButton radioButton6;
		private RadioButton radioButton7;
		public TextBox InnaEchostruktura;

		public GPage2()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.checkBoxEndometrium = new CheckBox();
			this.EndometriumGroup = new GroupBox();
			this.radioButton1 = new RadioButton();
			this.GruboscEndometrium = new NumericTextBox();
			this.label1 = new Label();
			this.radioButton2 = new RadioButton();
			this.PlynCheck = new CheckBox();
			this.PlynPanel = new Panel();
			this.radioButton3 = new RadioButton();
			this.radioButton4 = new RadioButton();
			this.Plyn = new NumericTextBox();
			this.label2 = new Label();
			this.label3 = new Label();
			this.KomentarzEndo = new TextBox();
			this.EchostrukturaGroup = new GroupBox();
			this.radioButton5 = new RadioButton();
			this.radioButton6 = new RadioButton();
			this.radioButton7 = new RadioButton();
			this.InnaEchostruktura = new TextBox();
			this.EndometriumGroup.SuspendLayout();
			this.PlynPanel.SuspendLayout();
			this.EchostrukturaGroup.SuspendLayout();
			this.SuspendLayout();
			this.checkBoxEndometrium.Location = new Point(8, 448);
			this.checkBoxEndometrium.Name = "checkBoxEndometrium";
			this.checkBoxEndometrium.Size = new Size(109, 24);
			this.checkBoxEndometrium.TabIndex = 100;
			this.checkBoxEndometrium.Text = "Endometrium";
			// EndometriumGroup
			this.EndometriumGroup.Controls.Add(this.radioButton1);
			this.EndometriumGroup.Controls.Add(this.GruboscEndometrium);
			this.EndometriumGroup.Controls.Add(this.label1);
			this.EndometriumGroup.Controls.Add(this.radioButton2);
			this.EndometriumGroup.Location = new Point(8, 474);
			this.EndometriumGroup.Name = "EndometriumGroup";
			this.EndometriumGroup.Size = new Size(632, 48);
			this.EndometriumGroup.TabIndex = 101;
			this.EndometriumGroup.TabStop = false;
			this.EndometriumGroup.Text = "Endometrium";
			this.radioButton1.Location = new Point(8, 16);
			this.radioButton1.Size = new Size(81, 24);
			this.radioButton1.TabIndex = 0;
			this.radioButton1.Text = "grubość";
			this.GruboscEndometrium.Location = new Point(93, 18);
			this.GruboscEndometrium.Name = "GruboscEndometrium";
			this.GruboscEndometrium.Size = new Size(48, 20);
			this.GruboscEndometrium.TabIndex = 1;
			this.label1.Location = new Point(145, 18);
			this.label1.Size = new Size(24, 20);
			this.label1.TabIndex = 2;
			this.label1.Text = "mm";
			this.radioButton2.Location = new Point(173, 16);
			this.radioButton2.Size = new Size(235, 24);
			this.radioButton2.TabIndex = 3;
			this.radioButton2.Text = "linijne o nierównych brzegach";
			this.PlynCheck.Location = new Point(8, 524);
			this.PlynCheck.Name = "PlynCheck";
			this.PlynCheck.Size = new Size(165, 24);
			this.PlynCheck.TabIndex = 102;
			this.PlynCheck.Text = "Płyn w jamie macicy";
			// PlynPanel
			this.PlynPanel.Controls.Add(this.radioButton3);
			this.PlynPanel.Controls.Add(this.radioButton4);
			this.PlynPanel.Location = new Point(177, 524);
			this.PlynPanel.Name = "PlynPanel";
			this.PlynPanel.Size = new Size(303, 26);
			this.PlynPanel.TabIndex = 103;
			this.radioButton3.Location = new Point(0, 0);
			this.radioButton3.Size = new Size(151, 24);
			this.radioButton3.TabIndex = 0;
			this.radioButton3.Text = "nie stwierdza się";
			this.radioButton4.Location = new Point(155, 0);
			this.radioButton4.Size = new Size(144, 24);
			this.radioButton4.TabIndex = 1;
			this.radioButton4.Text = "płyn - szerokość";
			this.Plyn.Location = new Point(484, 526);
			this.Plyn.Name = "Plyn";
			this.Plyn.Size = new Size(48, 20);
			this.Plyn.TabIndex = 104;
			this.label2.Location = new Point(536, 526);
			this.label2.Size = new Size(24, 20);
			this.label2.TabIndex = 105;
			this.label2.Text = "mm";
			this.label3.Location = new Point(8, 552);
			this.label3.Size = new Size(73, 20);
			this.label3.TabIndex = 106;
			this.label3.Text = "komentarz";
			this.KomentarzEndo.Location = new Point(85, 552);
			this.KomentarzEndo.Name = "KomentarzEndo";
			this.KomentarzEndo.Size = new Size(500, 20);
			this.KomentarzEndo.TabIndex = 107;
			// EchostrukturaGroup
			this.EchostrukturaGroup.Controls.Add(this.radioButton5);
			this.EchostrukturaGroup.Controls.Add(this.radioButton6);
			this.EchostrukturaGroup.Controls.Add(this.radioButton7);
			this.EchostrukturaGroup.Controls.Add(this.InnaEchostruktura);
			this.EchostrukturaGroup.Location = new Point(8, 574);
			this.EchostrukturaGroup.Name = "EchostrukturaGroup";
			this.EchostrukturaGroup.Size = new Size(477, 48);
			this.EchostrukturaGroup.TabIndex = 108;
			this.EchostrukturaGroup.TabStop = false;
			this.EchostrukturaGroup.Text = "Echostruktura";
			this.radioButton5.Location = new Point(8, 16);
			this.radioButton5.Size = new Size(102, 24);
			this.radioButton5.TabIndex = 0;
			this.radioButton5.Text = "jednorodna";
			this.radioButton6.Location = new Point(114, 16);
			this.radioButton6.Size = new Size(123, 24);
			this.radioButton6.TabIndex = 1;
			this.radioButton6.Text = "niejednorodna";
			this.radioButton7.Location = new Point(241, 16);
			this.radioButton7.Size = new Size(60, 24);
			this.radioButton7.TabIndex = 2;
			this.radioButton7.Text = "inna";
			this.InnaEchostruktura.Location = new Point(305, 18);
			this.InnaEchostruktura.Name = "InnaEchostruktura";
			this.InnaEchostruktura.Size = new Size(164, 20);
			this.InnaEchostruktura.TabIndex = 3;
			//
			// GPage2
			//
			this.Controls.Add(this.checkBoxEndometrium);
			this.Controls.Add(this.EndometriumGroup);
			this.Controls.Add(this.PlynCheck);
			this.Controls.Add(this.PlynPanel);
			this.Controls.Add(this.Plyn);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.KomentarzEndo);
			this.Controls.Add(this.EchostrukturaGroup);
			this.Name = "GPage2";
			this.Size = new Size(632, 624);
			this.EndometriumGroup.ResumeLayout(false);
			this.PlynPanel.ResumeLayout(false);
			this.EchostrukturaGroup.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
