/*
 * Lays out the closing page: a multiline conclusions box, three recommendation checkboxes and an
 * editable list for the examining doctor.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.JamaBrzuszna
{
	/// <summary>
	/// The conclusions, the recommendations for the reproductive organs and the examining doctor.
	/// </summary>
	public class Page12 : UserControl
	{
		private Label label1;
		public TextBox Komentarz;
		public GroupBox ZaleceniaGroup;
		private CheckBox checkBox1;
		private CheckBox checkBox2;
		private CheckBox checkBox3;
		private Label label2;
		/// <summary>
		/// DropDown style lets a name be typed that is not in the list, which holds only
		/// User.Current.Podpis.
		/// </summary>
		public ComboBox BadanieWykonalCombo;

		public Page12()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.Komentarz = new TextBox();
			this.ZaleceniaGroup = new GroupBox();
			this.checkBox1 = new CheckBox();
			this.checkBox2 = new CheckBox();
			this.checkBox3 = new CheckBox();
			this.label2 = new Label();
			this.BadanieWykonalCombo = new ComboBox();
			this.ZaleceniaGroup.SuspendLayout();
			this.SuspendLayout();
			this.label1.Location = new Point(8, 8);
			this.label1.Size = new Size(157, 20);
			this.label1.TabIndex = 0;
			this.label1.Text = "Wnioski diagnostyczne";
			this.Komentarz.Location = new Point(8, 30);
			this.Komentarz.Multiline = true;
			this.Komentarz.Name = "Komentarz";
			this.Komentarz.Size = new Size(632, 96);
			this.Komentarz.TabIndex = 1;
			// ZaleceniaGroup
			this.ZaleceniaGroup.Controls.Add(this.checkBox1);
			this.ZaleceniaGroup.Controls.Add(this.checkBox2);
			this.ZaleceniaGroup.Controls.Add(this.checkBox3);
			this.ZaleceniaGroup.Location = new Point(8, 128);
			this.ZaleceniaGroup.Name = "ZaleceniaGroup";
			this.ZaleceniaGroup.Size = new Size(632, 48);
			this.ZaleceniaGroup.TabIndex = 2;
			this.ZaleceniaGroup.TabStop = false;
			this.ZaleceniaGroup.Text = "Zalecenia (narząd rodny)";
			this.checkBox1.Location = new Point(8, 16);
			this.checkBox1.Size = new Size(207, 24);
			this.checkBox1.TabIndex = 0;
			this.checkBox1.Text = "badanie USG przezpochwowe";
			this.checkBox2.Location = new Point(219, 16);
			this.checkBox2.Size = new Size(214, 24);
			this.checkBox2.TabIndex = 1;
			this.checkBox2.Text = "konsultacja ginekologiczna";
			this.checkBox3.Location = new Point(437, 16);
			this.checkBox3.Size = new Size(179, 24);
			this.checkBox3.TabIndex = 2;
			this.checkBox3.Text = "kontrolne badanie USG";
			this.label2.Location = new Point(8, 178);
			this.label2.Size = new Size(115, 20);
			this.label2.TabIndex = 3;
			this.label2.Text = "Badanie wykonał";
			this.BadanieWykonalCombo.DropDownStyle = ComboBoxStyle.DropDown;
			this.BadanieWykonalCombo.Location = new Point(127, 178);
			this.BadanieWykonalCombo.Name = "BadanieWykonalCombo";
			this.BadanieWykonalCombo.Size = new Size(300, 21);
			this.BadanieWykonalCombo.TabIndex = 4;
			//
			// Page12
			//
			this.Controls.Add(this.label1);
			this.Controls.Add(this.Komentarz);
			this.Controls.Add(this.ZaleceniaGroup);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.BadanieWykonalCombo);
			this.Name = "Page12";
			this.Size = new Size(648, 209);
			this.BadanieWykonalCombo.Items.Add(User.Current.Podpis);
			this.ZaleceniaGroup.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
