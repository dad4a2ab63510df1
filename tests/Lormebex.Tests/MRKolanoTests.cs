/*
 * Drives the knee MR exam through the main window and checks both the rendered report and the
 * integers the module stores for the chosen options. Open fixes the exam date and blanks the
 * device and company fields so the header is stable; ChooseGradeIIWithProximalSwelling sets the
 * same anterior cruciate ligament choices used by two tests. Find, which looks up controls by name
 * through the whole tree, is also used by the other test classes.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Lormebex;
using Lormebex.Common;
using Lormebex.MRKolano;
using Lormebex.Printing;
using Xunit;

namespace Lormebex.Tests
{
    public class MRKolanoTests
    {
        /// <summary>
        /// The knee exam opened from the main window, dated 01-03-2024 09:30.
        /// </summary>
        private static MRKolanoModule Open(MainForm form)
        {
            // The exam date is fixed so the report's date line does not depend on when the test
            // runs.
            MRKolanoControl c = (MRKolanoControl)form.OpenModule.Control;
            c.Page1.Opis.DataBadania.Value = new DateTime(2024, 3, 1, 9, 30, 0);
            // Blanking these two fields keeps any device and company lines out of the report
            // header.
            c.Page1.Aparat.Text = "";
            c.Page1.DaneFirmy.Text = "";
            return (MRKolanoModule)form.OpenModule;
        }

        internal static T Find<T>(Control root, string name) where T : Control
        {
            // Controls.Find searches nested children and the first match is taken; a missing name
            // throws IndexOutOfRangeException.
            return (T)root.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// ACL grade II, proximal part with swelling of the given width and length, and
        /// functional competence present.
        /// </summary>
        private static void ChooseGradeIIWithProximalSwelling(Page2 p, string width, string length)
        {
            // The competence radio is checked last, so the report's final ACL line reads as
            // competent.
            Find<RadioButton>(p, "radioButtonUrazII").Checked = true;
            Find<CheckBox>(p, "checkBoxCzescProksymalna").Checked = true;
            Find<CheckBox>(p, "checkBoxCzProksObrzek").Checked = true;
            p.numericTextBoxCzProks1Sz.Text = width;
            p.numericTextBoxCzProks1Dl.Text = length;
            Find<RadioButton>(p, "radioButtonWydolCzynnOK").Checked = true;
        }

        [Fact]
        public void GradeIIWithProximalSwellingPrintsTheReport()
        {
            using (MainForm form = MainFormTests.Open("Kolano"))
            {
                MRKolanoModule m = Open(form);
                MRKolanoControl c = (MRKolanoControl)m.Control;
                ChooseGradeIIWithProximalSwelling(c.Page2, "3", "10");
                c.PageSuma.Wnioski.Text = "Uraz ACL.";

                Assert.Equal("Kolano\n"
                    + "Pacjent: Jan Kowalski, data urodzenia: 17-05-1980, PESEL: 80051712345\n"
                    + "Data badania: 01-03-2024\n"
                    + "Więzadło krzyżowe przednie: uraz II stopnia - naderwanie, w części proksymalnej obrzęk o szerokości 3mm na długości 10mm. \n"
                    + "Więzadło poboczne środkowe: poprawne\n"
                    + "Morfologiczne cechy wydolności czynnościowe. \n"
                    + "Wnioski: Uraz ACL.\n \nBadanie wykonał lek. Anna Nowak", form.CreateRender().Text);
                // The stored radio value for grade II is 3; the proximal swelling alone stores 1
                // in ACL_CHECKI.
                Assert.Equal(3, m.Data.GetInt(MRKolanoDataModule.ACL_RADIOMAIN));
                Assert.Equal(1, m.Data.GetInt(MRKolanoDataModule.ACL_CHECKI));
                Assert.Equal(1, m.Data.GetInt(MRKolanoDataModule.MCL_RADIOMAIN));
            }
        }

        [Fact]
        public void SegmentsPrintTheirFindingsInTheCurrentCulture()
        {
            // The culture is saved first and restored in finally, so a failing assertion does not
            // leave pl-PL set for later tests on this thread.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
            try
            {
                using (MainForm form = MainFormTests.Open("Kolano"))
                {
                    Page2 p = ((MRKolanoControl)Open(form).Control).Page2;
                    ChooseGradeIIWithProximalSwelling(p, "3", "12");
                    Find<CheckBox>(p, "checkBoxCzProksPrzerwCz").Checked = true;
                    // Typed with a dot, the widths print with a comma under pl-PL, as "2,5" and
                    // "1,5" in the expected text show.
                    p.numericTextBoxCzProks3Sz.Text = "2.5";
                    p.numericTextBoxCzProks3Dl.Text = "8";
                    // This free text is printed directly after the proximal findings, before the
                    // middle part's clause.
                    p.MR_Kol_ACL_Page2_Proks_1.Text = "Obraz pourazowy.";
                    Find<CheckBox>(p, "checkBoxCzescSrodkowa").Checked = true;
                    Find<CheckBox>(p, "checkBoxCzSrodkRozwl").Checked = true;
                    p.numericTextBoxCzSrodk2Sz.Text = "1.5";
                    p.numericTextBoxCzSrodk2Dl.Text = "6";

                    Assert.Contains("\nWięzadło krzyżowe przednie: uraz II stopnia - naderwanie, w części proksymalnej obrzęk o szerokości 3mm na długości 12mm, "
                        + "przerwanie częściowe o szerokości 2,5mm na długości 8mm. Obraz pourazowy., w części środkowej rozwłóknienie o szerokości 1,5mm na długości 6mm. \n"
                        + "Więzadło poboczne środkowe: poprawne\nMorfologiczne cechy wydolności czynnościowe. \n\n \nBadanie wykonał", form.CreateRender().Text);
                    // Swelling plus partial rupture gives 5, that is 1 + 4; ACL_CHECKMAIN is 3
                    // with both the proximal and middle parts ticked.
                    Assert.Equal(5, form.OpenModule.Data.GetInt(MRKolanoDataModule.ACL_CHECKI));
                    Assert.Equal(3, form.OpenModule.Data.GetInt(MRKolanoDataModule.ACL_CHECKMAIN));
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        /// <summary>
        /// The test tab's line follows the competence line and joins the check box's fixed text
        /// with the text box value.
        /// </summary>
        [Fact]
        public void TestTabPrintsItsFieldsAfterTheCompetenceLine()
        {
            using (MainForm form = MainFormTests.Open("Kolano"))
            {
                MRKolanoModule m = Open(form);
                Page2 p = ((MRKolanoControl)m.Control).Page2;
                Find<MyControls.UserCheckBox>(p, "userCheckBox1").Checked = true;
                Find<MyControls.UserTextBox>(p, "userTextBox1").Text = "bez wysięku";

                Assert.Contains("\nMorfologiczne cechy wydolności czynnościowe. \nStaw kolanowy testowy: Stan prawidłowy, bez wysięku\n\n \nBadanie wykonał", form.CreateRender().Text);
                // Initialize resets the data and SetData pushes it to the controls, so the box
                // ends unticked.
                m.Data.Initialize();
                m.SetData();
                Assert.False(Find<MyControls.UserCheckBox>(p, "userCheckBox1").Checked);
            }
        }
    }
}
