/*
 * Builds the summary page in code, then fills both doctor pickers from configuration; the
 * referring-doctor combo also accepts typed names, and a single click checks a consulting doctor.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Common
{
    /// <summary>
    /// The shared summary page: conclusions, recommendations, other materials and the doctors.
    /// The doctors' lists come from the appSettings LekarzeKierujacy and LekarzeKonsultujacy,
    /// names separated by ';'.
    /// </summary>
    public class PageSuma : UserControl
    {
        public static readonly string tytul = "Podsumowanie";

        public TextBox Wnioski;
        public TextBox textBoxZalecenia;
        public TextBox textBoxInneMaterialy;
        public ComboBox comboBoxLekKier;
        public CheckedListBox listBoxLekKons;

        public PageSuma()
        {
            InitializeComponent();
            // Runs after InitializeComponent, which creates the lists these items go into.
            comboBoxLekKier.Items.AddRange(Lekarze("LekarzeKierujacy"));
            listBoxLekKons.Items.AddRange(Lekarze("LekarzeKonsultujacy"));
        }

        /// <summary>
        /// A missing key yields an empty array. Example: "A; ;B" splits to "A", " ", "B", trims to
        /// "A", "", "B", and the filter leaves "A", "B".
        /// </summary>
        private static string[] Lekarze(string key)
        {
            string value = ConfigurationManager.AppSettings[key] ?? "";
            string[] names = value.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < names.Length; i++)
            {
                names[i] = names[i].Trim();
            }
            return Array.FindAll(names, s => s.Length > 0);
        }

        private static Label Etykieta(string text, int x, int y)
        {
            Label label = new Label();
            label.Location = new Point(x, y);
            label.Size = new Size(300, 20);
            label.Text = text;
            label.TextAlign = ContentAlignment.MiddleLeft;
            return label;
        }

        /// <summary>
        /// Labels are created inline and not kept in fields, so only the five input controls are
        /// reachable from outside.
        /// </summary>
        private void InitializeComponent()
        {
            this.Wnioski = new TextBox();
            this.textBoxZalecenia = new TextBox();
            this.textBoxInneMaterialy = new TextBox();
            this.comboBoxLekKier = new ComboBox();
            this.listBoxLekKons = new CheckedListBox();
            this.SuspendLayout();
            //
            // Wnioski
            //
            this.Wnioski.Location = new Point(16, 28);
            this.Wnioski.Multiline = true;
            this.Wnioski.Name = "Wnioski";
            this.Wnioski.ScrollBars = ScrollBars.Vertical;
            this.Wnioski.Size = new Size(616, 96);
            this.Wnioski.TabIndex = 0;
            //
            // textBoxZalecenia
            //
            this.textBoxZalecenia.Location = new Point(16, 152);
            this.textBoxZalecenia.Multiline = true;
            this.textBoxZalecenia.Name = "textBoxZalecenia";
            this.textBoxZalecenia.ScrollBars = ScrollBars.Vertical;
            this.textBoxZalecenia.Size = new Size(616, 64);
            this.textBoxZalecenia.TabIndex = 1;
            //
            // textBoxInneMaterialy
            //
            this.textBoxInneMaterialy.Location = new Point(16, 244);
            this.textBoxInneMaterialy.Multiline = true;
            this.textBoxInneMaterialy.Name = "textBoxInneMaterialy";
            this.textBoxInneMaterialy.ScrollBars = ScrollBars.Vertical;
            this.textBoxInneMaterialy.Size = new Size(616, 64);
            this.textBoxInneMaterialy.TabIndex = 2;
            //
            // comboBoxLekKier
            //
            this.comboBoxLekKier.DropDownStyle = ComboBoxStyle.DropDown;
            this.comboBoxLekKier.Location = new Point(16, 336);
            this.comboBoxLekKier.Name = "comboBoxLekKier";
            this.comboBoxLekKier.Size = new Size(300, 21);
            this.comboBoxLekKier.TabIndex = 3;
            //
            // listBoxLekKons
            //
            this.listBoxLekKons.CheckOnClick = true;
            this.listBoxLekKons.IntegralHeight = false;
            this.listBoxLekKons.Location = new Point(332, 336);
            this.listBoxLekKons.Name = "listBoxLekKons";
            this.listBoxLekKons.Size = new Size(300, 92);
            this.listBoxLekKons.TabIndex = 4;
            //
            // PageSuma
            //
            this.Controls.Add(this.listBoxLekKons);
            this.Controls.Add(this.comboBoxLekKier);
            this.Controls.Add(this.textBoxInneMaterialy);
            this.Controls.Add(this.textBoxZalecenia);
            this.Controls.Add(this.Wnioski);
            this.Controls.Add(Etykieta("Lekarze konsultujący", 332, 316));
            this.Controls.Add(Etykieta("Lekarz kierujący", 16, 316));
            this.Controls.Add(Etykieta("Inne materiały", 16, 224));
            this.Controls.Add(Etykieta("Zalecenia", 16, 132));
            this.Controls.Add(Etykieta("Wnioski", 16, 8));
            this.Name = "PageSuma";
            this.Size = new Size(648, 440);
            this.ResumeLayout(false);
        }
    }
}
