/*
 * Lays out five recommendation checkboxes in one group, with a single-line conclusions box below
 * them.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.JamaBrzuszna
{
	/// <summary>
	/// The recommendations and conclusions for both kidneys.
	/// </summary>
	public class Page14 : UserControl
	{
		public GroupBox ZaleceniaGroup;
		/// <summary>
		/// These checkboxes are private and unnamed, so other code can reach them only through
		/// ZaleceniaGroup.Controls.
		/// </summary>
		private CheckBox checkBox1;
		private CheckBox checkBox2;
		private CheckBox checkBox3;
		private CheckBox checkBox4;
		private CheckBox checkBox5;
		private Label label1;
		public TextBox Wnioski;

		public Page14()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.ZaleceniaGroup = new GroupBox();
			this.checkBox1 = new CheckBox();
			this.checkBox2 = new CheckBox();
			this.checkBox3 = new CheckBox();
			this.checkBox4 = new CheckBox();
			this.checkBox5 = new CheckBox();
			this.label1 = new Label();
			this.Wnioski = new TextBox();
			this.ZaleceniaGroup.SuspendLayout();
			this.SuspendLayout();
			// ZaleceniaGroup
			this.ZaleceniaGroup.Controls.Add(this.checkBox1);
			this.ZaleceniaGroup.Controls.Add(this.checkBox2);
			this.ZaleceniaGroup.Controls.Add(this.checkBox3);
			this.ZaleceniaGroup.Controls.Add(this.checkBox4);
			this.ZaleceniaGroup.Controls.Add(this.checkBox5);
			this.ZaleceniaGroup.Location = new Point(8, 8);
			this.ZaleceniaGroup.Name = "ZaleceniaGroup";
			this.ZaleceniaGroup.Size = new Size(632, 74);
			this.ZaleceniaGroup.TabIndex = 0;
			this.ZaleceniaGroup.TabStop = false;
			this.ZaleceniaGroup.Text = "Zalecenia";
			this.checkBox1.Location = new Point(8, 16);
			this.checkBox1.Size = new Size(172, 24);
			this.checkBox1.TabIndex = 0;
			this.checkBox1.Text = "badanie ogólne moczu";
			this.checkBox2.Location = new Point(184, 16);
			this.checkBox2.Size = new Size(242, 24);
			this.checkBox2.TabIndex = 1;
			this.checkBox2.Text = "oznaczenie stężenia kreatyniny";
			this.checkBox3.Location = new Point(430, 16);
			this.checkBox3.Size = new Size(179, 24);
			this.checkBox3.TabIndex = 2;
			this.checkBox3.Text = "kontrolne badanie USG";
			this.checkBox4.Location = new Point(8, 42);
			this.checkBox4.Size = new Size(193, 24);
			this.checkBox4.TabIndex = 3;
			this.checkBox4.Text = "konsultacja urologiczna";
			this.checkBox5.Location = new Point(205, 42);
			this.checkBox5.Size = new Size(207, 24);
			this.checkBox5.TabIndex = 4;
			this.checkBox5.Text = "konsultacja nefrologiczna";
			this.label1.Location = new Point(8, 84);
			this.label1.Size = new Size(59, 20);
			this.label1.TabIndex = 1;
			this.label1.Text = "Wnioski";
			this.Wnioski.Location = new Point(71, 84);
			this.Wnioski.Name = "Wnioski";
			this.Wnioski.Size = new Size(569, 20);
			this.Wnioski.TabIndex = 2;
			//
			// Page14
			//
			this.Controls.Add(this.ZaleceniaGroup);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.Wnioski);
			this.Name = "Page14";
			this.Size = new Size(648, 114);
			this.ZaleceniaGroup.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
