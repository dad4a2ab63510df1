/*
 * Tests the vascular exam's anastomosis page: its defaults, and the report lines for stenosis and
 * for dehiscence with a pseudoaneurysm. Open fixes the date, blanks the device and company fields
 * and returns the Zespolenie editor; Check ticks any mix of radios and check boxes by name before
 * the rendered text is compared.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Lormebex.Naczynia;
using Xunit;

namespace Lormebex.Tests
{
    public class NaczyniaTests
    {
        /// <summary>
        /// The anastomosis editor of the vessels exam opened from the main window, dated 1 March 2024.
        /// </summary>
        private static Zespolenie Open(MainForm form)
        {
            NaczyniaControl c = (NaczyniaControl)form.OpenModule.Control;
            c.Page1.Opis.DataBadania.Value = new DateTime(2024, 3, 1, 9, 30, 0);
            c.Page1.Aparat.Text = "";
            c.Page1.DaneFirmy.Text = "";
            // The fixed date and empty fields keep the report header the same on every run.
            return c.Page2.Zespolenie;
        }

        private static void Check(Control root, params string[] names)
        {
            foreach (string name in names)
            {
                Control c = MRKolanoTests.Find<Control>(root, name);
                // Controls that are not radio buttons are cast to CheckBox, so any other type of
                // control throws InvalidCastException.
                if (c is RadioButton)
                    ((RadioButton)c).Checked = true;
                else
                    ((CheckBox)c).Checked = true;
            }
        }

        [Fact]
        public void OpensWithANormalAnastomosis()
        {
            using (MainForm form = MainFormTests.Open("Naczynia"))
            {
                Zespolenie z = Open(form);
                Assert.Equal(new[] { "Dane badania", "Zespolenie", "Podsumowanie" },
                    ((TabControl)form.OpenModule.Control.Controls[0]).TabPages.Cast<TabPage>().Select(t => t.Text));
                // Each of the three radios is checked at start, one per choice group, giving a
                // normal anastomosis.
                Assert.True(new[] { "radioButtonPrawidlowe", "radioButtonRozejscie", "radioButtonTetniak" }
                    .All(n => MRKolanoTests.Find<RadioButton>(z, n).Checked));
                Assert.Equal("0", z.Zwezenie.Text);

                // With defaults the only finding line is the normal one, followed by an empty
                // summary.
                Assert.EndsWith("\nData badania: 01-03-2024\nZespolenie prawidłowe\n\n \nBadanie wykonał lek. Anna Nowak",
                    form.CreateRender().Text);
            }
        }

        [Fact]
        public void StenosisPrintsItsValues()
        {
            using (MainForm form = MainFormTests.Open("Naczynia"))
            {
                Zespolenie z = Open(form);
                // Ticking both sites makes the heading name upper and lower together.
                Check(z, "checkBoxGorne", "checkBoxDolne", "radioButtonNieprawidlowe", "radioButtonZwezenie");
                z.Morfo.Text = "blaszka miażdżycowa";
                z.Predkosc.Text = "2.5";
                z.Zwezenie.Text = "60";
                ((NaczyniaControl)form.OpenModule.Control).PageSuma.Wnioski.Text = "Zwężenie zespolenia.";

                Assert.Equal("Naczynia\n"
                    + "Pacjent: Jan Kowalski, data urodzenia: 17-05-1980, PESEL: 80051712345\n"
                    + "Data badania: 01-03-2024\n"
                    + "Zespolenie górne i dolne: nieprawidłowe: zwężenie: ocena morfologiczna: blaszka miażdżycowa, "
                    + "prędkość przepływu 2.5\u00A0m/s, zwężenie 60\u00A0%\n"
                    + "Wnioski: Zwężenie zespolenia.\n \nBadanie wykonał lek. Anna Nowak", form.CreateRender().Text);
            }
        }

        [Fact]
        public void DehiscencePrintsThePseudoaneurysm()
        {
            using (MainForm form = MainFormTests.Open("Naczynia"))
            {
                Zespolenie z = Open(form);
                // Only the upper site is ticked, and the dehiscence line prints the location and
                // the dimensions text as typed.
                Check(z, "checkBoxGorne", "radioButtonNieprawidlowe", "radioButtonTetniak");
                z.LokRozejscie.Text = "ściana przednia";
                z.WymRozejscie.Text = "25 x 18 mm";

                Assert.Contains("\nZespolenie górne: nieprawidłowe: rozejście się zespolenia: tętniak rzekomy lokalizacja: ściana przednia wymiary: 25 x 18 mm\n",
                    form.CreateRender().Text);
            }
        }
    }
}
