/*
 * Checks that the main window opens an exam for the patient entered on it and carries that patient
 * into the report header and the module data. Open fills the patient fields, selects the exam by
 * its list text and clicks the open button, as a user would; the other test classes build on it.
 * The second test moves summary-page fields into MainDataModule and back with the static
 * GetDodDane and SetDodDane.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Lormebex.Common;
using Lormebex.MRKolano;
using Xunit;

namespace Lormebex.Tests
{
    public class MainFormTests
    {
        private static T Find<T>(Control parent, string name) where T : Control
        {
            // Single throws both when the name is missing and when several nested controls share
            // it.
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// The main window with the exam opened for Jan Kowalski, as the user opens it.
        /// </summary>
        internal static MainForm Open(string exam)
        {
            MainForm form = new MainForm();
            form.Show();
            ListBox list = Find<ListBox>(form, "listBoxBadania");
            Find<TextBox>(form, "textBoxNazwisko").Text = "Jan Kowalski";
            Find<RadioButton>(form, "radioButtonMezczyzna").Checked = true;
            Find<DateTimePicker>(form, "dateTimePickerUrodzenia").Value = new DateTime(1980, 5, 17);
            Find<TextBox>(form, "textBoxPesel").Text = "80051712345";
            // Selection comes after the patient fields, so the module opens with them already
            // filled.
            list.SelectedIndex = list.Items.IndexOf(exam);
            Find<Button>(form, "buttonOtworz").PerformClick();
            return form;
        }

        [Fact]
        public void OpensKolanoForThePatient()
        {
            using (MainForm form = Open("Kolano"))
            {
                // Assert.Single fails unless the module control has exactly one child, which must
                // be the tab control.
                Control only = Assert.Single(form.OpenModule.Control.Controls.Cast<Control>());
                Assert.Equal(new[] { "Dane badania", "Kolano", "Podsumowanie" },
                    ((TabControl)only).TabPages.Cast<TabPage>().Select(t => t.Text));
                // The personal data sit in a nested module under DANE_OSOBOWE_KEY; the sex is
                // stored as the radio's text.
                AbstractDataModule d = (AbstractDataModule)form.OpenModule.Data[MainDataModule.DANE_OSOBOWE_KEY];
                Assert.Equal("mężczyzna", d[DaneOsoboweDataModule.PLEC_KEY]);
                Assert.StartsWith("Kolano\nPacjent: Jan Kowalski, data urodzenia: 17-05-1980, PESEL: 80051712345\n",
                    form.CreateRender().Text);
            }
        }

        [Fact]
        public void DodDaneMovesTheSummaryPage()
        {
            // Both pages get the same item lists, so a consultant's index means the same person on
            // each.
            Func<PageSuma> page = () =>
            {
                PageSuma p = new PageSuma();
                p.comboBoxLekKier.Items.Add("dr Adam Lis");
                p.listBoxLekKons.Items.AddRange(new object[] { "dr Ewa Kos", "dr Jan Wrona", "dr Piotr Sowa" });
                return p;
            };
            MainDataModule data = new MainDataModule();
            data.Initialize();
            using (PageSuma from = page())
            using (PageSuma to = page())
            {
                from.Wnioski.Text = "Uraz ACL.";
                from.textBoxZalecenia.Text = "Kontrola za 3 miesiące.";
                from.textBoxInneMaterialy.Text = "RTG";
                from.comboBoxLekKier.Text = "dr Adam Lis";
                from.listBoxLekKons.SetItemChecked(0, true);
                from.listBoxLekKons.SetItemChecked(2, true);

                // GetDodDane copies the page into data; checked consultants are joined with "\n"
                // in list order under "lekkons".
                MainForm.GetDodDane(data, from);
                Assert.Equal("Kontrola za 3 miesiące.", data["innerez"]);
                Assert.Equal("dr Ewa Kos\ndr Piotr Sowa", data["lekkons"]);
                // Index 1 is ticked on the target first; after SetDodDane only the two stored
                // consultants are checked, so restoring replaces existing checks rather than
                // adding to them.
                to.listBoxLekKons.SetItemChecked(1, true);
                MainForm.SetDodDane(data, to);

                Assert.Equal("Uraz ACL.", to.Wnioski.Text);
                Assert.Equal("Kontrola za 3 miesiące.", to.textBoxZalecenia.Text);
                Assert.Equal("RTG", to.textBoxInneMaterialy.Text);
                Assert.Equal("dr Adam Lis", to.comboBoxLekKier.Text);
                Assert.Equal(new[] { "dr Ewa Kos", "dr Piotr Sowa" }, to.listBoxLekKons.CheckedItems.Cast<string>());
            }
        }
    }
}
