using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Lormebex.Ciaza;
using Lormebex.Ciaza.Ciaza11;
using Xunit;

namespace Lormebex.Tests
{
    public class Ciaza11Tests : IDisposable
    {
        private readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture;

        public Ciaza11Tests()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
            Firma.KomunikatTrisomia = false;
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = culture;
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// The exam opened from the main window for a woman born 1984-03-01, dated 2024-03-01.
        /// </summary>
        private static MainForm Open(out Ciaza11Control c)
        {
            MainForm form = new MainForm();
            form.Show();
            Find<TextBox>(form, "textBoxNazwisko").Text = "Anna Nowicka";
            Find<DateTimePicker>(form, "dateTimePickerUrodzenia").Value = new DateTime(1984, 3, 1);
            Find<TextBox>(form, "textBoxPesel").Text = "84030112345";
            ListBox list = Find<ListBox>(form, "listBoxBadania");
            list.SelectedIndex = list.Items.IndexOf("Ciąża 11-14 tygodni");
            Find<Button>(form, "buttonOtworz").PerformClick();
            c = (Ciaza11Control)form.OpenModule.Control;
            c.Page1.DaneFirmy.Text = c.Page1.Aparat.Text = "";
            c.Page1.Opis.DataBadania.Value = new DateTime(2024, 3, 1);
            return form;
        }

        private static void Pokaz(Ciaza11Control c, string tab)
        {
            TabControl t = (TabControl)c.Controls[0];
            t.SelectedTab = t.TabPages.Cast<TabPage>().Single(p => p.Text == tab);
        }

        /// <summary>
        /// E1 and E2: CRL 56 mm, nasal bone absent, then the Trisomia tab with the assessment on.
        /// </summary>
        private static void PrzykladE2(Ciaza11Control c)
        {
            c.Page3.CRL.Text = "56";
            c.Page3.KoszNosowaCheck.Checked = true;
            c.Page3.radioButton3.Checked = true;
            Pokaz(c, "Trisomia");
            c.Page7.CheckBoxRyzykoTRisomi.Checked = true;
        }

        [Fact]
        public void Probe()
        {
            Ciaza11Control c;
            using (MainForm form = Open(out c))
            {
                PrzykladE2(c);
                c.Page7.checkBox6.Checked = c.Page7.checkBox7.Checked = true;
                Console.WriteLine("TERMIN " + c.Page3.TerminCRL.Text + " age " + c.wiekPacjent + " " + c.Page7.pappa1.ageMaternal.Text);
                Console.WriteLine("NB " + c.Page7.TrisomyLR_NB21.Text + "/" + c.Page7.TrisomyLR_NB18.Text + "/" + c.Page7.TrisomyLR_NB13.Text);
                Console.WriteLine("MA " + c.Page7.TrisomyRiskMaT21.Text + " " + c.Page7.TrisomyRiskMaT18.Text + " " + c.Page7.TrisomyRiskMaT13.Text);
                Console.WriteLine("SUM " + c.Page7.TrisomyRiskSumT21.Text + " " + c.Page7.TrisomyRiskSumT18.Text + " " + c.Page7.TrisomyRiskSumT13.Text);
                Console.WriteLine(form.CreateRender().Text);
            }
        }
    }
}
