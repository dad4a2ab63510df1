/*
 * Exercises the abdominal ultrasound exam end to end through the main window: each test opens the
 * exam, ticks organ boxes on the first page, fills that organ's pages and compares the rendered
 * report text. Organs ticks boxes and reads their combined selection from the module data. Body
 * trims the rendered text to the part between the header and the closing block, so the assertions
 * see only organ findings. AbstractDataModule's SetRadioData and SetCheckBoxData set whole radio
 * and check-box groups from one number, so a test can state a group's choice compactly.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Lormebex.JamaBrzuszna;
using Xunit;

namespace Lormebex.Tests
{
    public class JamaBrzusznaTests
    {
        /// <summary>
        /// Units in the report are joined to their numbers with a no-break space, so expected
        /// strings splice this in rather than a plain space.
        /// </summary>
        private const string NBSP = "\u00A0";
        /// <summary>
        /// One shared instance serves only as a helper for setting radio and check-box groups on
        /// the pages; tests keep no state in it.
        /// </summary>
        private static readonly AbstractDataModule Groups = new AbstractDataModule();

        /// <summary>
        /// The exam as the main window opens it for a woman: MainFormTests.Open with the other sex.
        /// </summary>
        private static MainForm OpenForAWoman()
        {
            // Same steps as MainFormTests.Open except that the female radio is checked and no
            // patient fields are filled, so the exam opens with the female page set.
            MainForm form = new MainForm();
            form.Show();
            MRKolanoTests.Find<RadioButton>(form, "radioButtonKobieta").Checked = true;
            ListBox list = MRKolanoTests.Find<ListBox>(form, "listBoxBadania");
            // IndexOf returns -1 if the exam is not in the list, which clears the selection and
            // leaves nothing for the open button to open.
            list.SelectedIndex = list.Items.IndexOf("Jama brzuszna");
            MRKolanoTests.Find<Button>(form, "buttonOtworz").PerformClick();
            return form;
        }

        /// <summary>
        /// The open module's control is cast directly, so calling this while another exam is open
        /// throws InvalidCastException.
        /// </summary>
        private static JamaBrzusznaControl Control(MainForm form)
        {
            return (JamaBrzusznaControl)form.OpenModule.Control;
        }

        /// <summary>
        /// Ticks exactly the given organ boxes of Page1.
        /// </summary>
        private static JamaBrzusznaControl Organs(MainForm form, Func<Page1, CheckBox[]> boxes)
        {
            // Every box in ModulyGroup is set, not only the chosen ones, so boxes ticked earlier
            // or by default are cleared; foreach casts each child to CheckBox and would throw on
            // any other control in the group.
            JamaBrzusznaControl c = Control(form);
            CheckBox[] ticked = boxes(c.Page1);
            foreach (CheckBox b in c.Page1.ModulyGroup.Controls)
                b.Checked = ticked.Contains(b);
            return c;
        }

        /// <summary>
        /// The report between the header's empty line and the closing block.
        /// </summary>
        private static string Body(MainForm form)
        {
            // The header ends at the first empty line; two characters are added to step past it.
            string text = form.CreateRender().Text;
            int start = text.IndexOf("\n\n", StringComparison.Ordinal) + 2;
            // LastIndexOf finds the block before the examiner line, so organ text that happens to
            // contain that phrase cannot cut the body short.
            return text.Substring(start, text.LastIndexOf("\n \nBadanie wykonał", StringComparison.Ordinal) - start);
        }

        /// <summary>
        /// The order matters: tests compare this list, filtered to enabled pages, as a sequence, so
        /// expected page arrays must follow the same order.
        /// </summary>
        private static Control[] OrganPages(JamaBrzusznaControl c)
        {
            return new Control[] { c.Page2, c.Page3, c.Page13, c.Page4, c.Page5, c.Page6, c.Page7, c.Page8, c.Page14,
                c.Page9, c.Page15, c.Page10, c.GPage2, c.GPage4, c.GPage5 };
        }

        /// <summary>
        /// Ticks one organ at a time and checks three things: which pages become enabled, the
        /// heading the report starts with, and the number stored for the selection.
        /// </summary>
        [Fact]
        public void EachOrganBoxEnablesItsPagesAndPrintsByItsBit()
        {
            JamaBrzusznaControl c;
            using (MainForm form = MainFormTests.Open("Jama brzuszna"))
            {
                c = Control(form);
                // Each tuple is the box, the selection value it alone produces, the pages it
                // enables and the report's first line. The adrenal and bladder rows share 64 and
                // the same heading, so ticking either prints the same first line.
                var boxes = new[]
                {
                    Tuple.Create(c.Page1.Watroba, 1, new Control[] { c.Page2, c.Page3 }, "Wątroba\n"),
                    Tuple.Create(c.Page1.Pecherzyk, 2, new Control[] { c.Page13 }, "Pęcherzyk żółciowy\n"),
                    Tuple.Create(c.Page1.Trzustka, 4, new Control[] { c.Page4 }, "Trzustka\n"),
                    Tuple.Create(c.Page1.Sledziona, 8, new Control[] { c.Page5 }, "Śledziona\n"),
                    Tuple.Create(c.Page1.Przestrzen, 16, new Control[] { c.Page6 }, "Przestrzeń zaotrzewnowa\n"),
                    Tuple.Create(c.Page1.Nerki, 32, new Control[] { c.Page7, c.Page8, c.Page14 }, "Nerka prawa\n"),
                    Tuple.Create(c.Page1.Nadnercza, 64, new Control[] { c.Page9 }, "Nadnercza\n"),
                    Tuple.Create(c.Page1.Pecherz, 64, new Control[] { c.Page15 }, "Nadnercza\n"),
                    Tuple.Create(c.Page1.Gruczol, 128, new Control[] { c.Page10 }, "Gruczoł krokowy\n"),
                };
                foreach (var b in boxes)
                {
                    // Organs unticks the previous box, so only b.Item1 is ticked for each round.
                    Organs(form, p => new[] { b.Item1 });
                    Assert.Equal(b.Item3, OrganPages(c).Where(p => p.Enabled));
                    Assert.StartsWith(b.Item4, Body(form));
                    // The stored value is read straight after ticking, so it reflects the box
                    // changes without a GetData call in between.
                    Assert.Equal(b.Item2, form.OpenModule.Data.GetInt(JamaBrzusznaDataModule.MODULY_WYBRANE));
                }

                // Adrenals and bladder share a bit: after a reload both boxes are ticked.
                Organs(form, p => new[] { p.Watroba, p.Nerki, p.Nadnercza });
                // GetData writes the ticked boxes into the data: liver 1 + kidneys 32 + adrenals
                // 64 gives 97.
                form.OpenModule.GetData();
                Assert.Equal(97, form.OpenModule.Data.GetInt(JamaBrzusznaDataModule.MODULY_WYBRANE));
                // SetData writes the 64 bit back into both boxes that share it, so the bladder box
                // comes back ticked and its page enabled even though only the adrenal box was
                // ticked.
                form.OpenModule.SetData();
                Assert.True(c.Page1.Pecherz.Checked);
                Assert.True(c.Page15.Enabled);
            }
            // Closing the window closes the exam and releases its control.
            Assert.True(c.IsDisposed);
        }

        /// <summary>
        /// The patient's sex, chosen on the main window, fixes which boxes and pages exist before
        /// any organ is ticked.
        /// </summary>
        [Fact]
        public void SexDecidesProstateOrUterus()
        {
            using (MainForm form = MainFormTests.Open("Jama brzuszna"))
            {
                JamaBrzusznaControl c = Control(form);
                form.OpenModule.GetData();
                // For a man every bit from 1 to 128 is set, 255 in all.
                Assert.Equal(255, form.OpenModule.Data.GetInt(JamaBrzusznaDataModule.MODULY_WYBRANE));
                // The uterus box stays disabled for a man, so the gynecological pages and the
                // recommendations group on Page12 stay disabled too.
                Assert.False(c.Page1.Macica.Enabled);
                Assert.True(c.Page10.Enabled);
                Assert.False(c.GPage2.Enabled || c.GPage4.Enabled || c.GPage5.Enabled || c.Page12.ZaleceniaGroup.Enabled);
                Assert.Contains("\nGruczoł krokowy\n", Body(form));
                Assert.DoesNotContain("Narząd rodny", Body(form));
            }
            using (MainForm form = OpenForAWoman())
            {
                JamaBrzusznaControl c = Control(form);
                form.OpenModule.GetData();
                // For a woman 383 is 255 with the 128 bit cleared and the 256 bit set, so the
                // prostate value is not part of her selection.
                Assert.Equal(383, form.OpenModule.Data.GetInt(JamaBrzusznaDataModule.MODULY_WYBRANE));
                Assert.False(c.Page1.Gruczol.Enabled || c.Page1.Gruczol.Checked);
                Assert.False(c.Page10.Enabled);
                Assert.True(c.GPage2.Enabled && c.GPage4.Enabled && c.GPage5.Enabled && c.Page12.ZaleceniaGroup.Enabled);
                Assert.DoesNotContain("Gruczoł krokowy", Body(form));
            }
        }

        /// <summary>
        /// Sets liver size, the right lobe dimension, free fluid and a conclusion with two lesion
        /// types, then checks where each lands in the liver section.
        /// </summary>
        [Fact]
        public void LiverFindingsReachTheReport()
        {
            using (MainForm form = MainFormTests.Open("Jama brzuszna"))
            {
                JamaBrzusznaControl c = Organs(form, p => new[] { p.Watroba });
                Groups.SetRadioData(2, c.Page2.WielkoscGroup);
                c.Page2.WielkoscPlata.Text = "165";
                Groups.SetRadioData(2, c.Page2.OkolicaGroup);
                c.Page2.PlynWolny.SelectedIndex = 1;
                // SetCheckBoxData takes a bit mask: 3 ticks the first two boxes, and the expected
                // conclusion lists two lesion types.
                Groups.SetRadioData(6, c.Page3.WnioskiGroup);
                Groups.SetCheckBoxData(3, c.Page3.ZmianaWniosekGroup);
                Groups.SetRadioData(3, c.Page3.CharakterPanel);

                string body = Body(form);
                // The dimension is printed with the no-break space before "mm", as NBSP supplies.
                Assert.StartsWith("Wątroba\n   Wielkość:  powiększona, wymiar przednio-tylny prawego płata: 165" + NBSP + "mm. ", body);
                Assert.Contains(" Okolica wątroby: płyn_wolny w umiarkowanej ilości. ", body);
                // The double space before the character clause is part of the expected output and
                // must match exactly.
                Assert.EndsWith("Wnioski diagnostyczne: zmiana(y) ogniskowa(e) w wątrobie: torbiel, naczyniak,  charakter podejrzany\n", body);
            }
        }

        /// <summary>
        /// Enters two focal lesions through the lesion selector and expects them numbered 1 and 2
        /// in entry order.
        /// </summary>
        [Fact]
        public void LesionListPrintsEachEntryNumbered()
        {
            using (MainForm form = MainFormTests.Open("Jama brzuszna"))
            {
                JamaBrzusznaControl c = Organs(form, p => new[] { p.Watroba });
                c.Page3.ZmianyCheckBox.Checked = true;
                Groups.SetRadioData(2, c.Page3.ZmianyGroup);
                c.Page3.ZmianaWatroby.Ksztalt.Text = "owalny";
                c.Page3.ZmianaWatroby.WielkoscX.Text = "12";
                c.Page3.ZmianaWatroby.WielkoscY.Text = "8";
                Groups.SetRadioData(2, c.Page3.ZmianaWatroby.PlatPrawyPanel);
                Groups.SetRadioData(2, c.Page3.ZmianaWatroby.CzescTylnaPanel);
                // Called directly with a null sender, the plus button adds a new entry; the
                // ZmianaWatroby fields then edit that second entry, while the first keeps its
                // values.
                c.Page3.ZmianySelector.PlusButton_Click(null, EventArgs.Empty);
                c.Page3.ZmianaWatroby.Ksztalt.Text = "okrągły";
                c.Page3.ZmianaWatroby.WielkoscX.Text = "5";
                c.Page3.ZmianaWatroby.WielkoscY.Text = "5";
                Groups.SetRadioData(2, c.Page3.ZmianaWatroby.LokalizacjaGroup);
                // Echogenicity option 6 prints the free text from InnaEchogenicznosc instead of a
                // fixed word, as the second entry shows.
                Groups.SetRadioData(6, c.Page3.ZmianaWatroby.EchogenicznoscGroup);
                c.Page3.ZmianaWatroby.InnaEchogenicznosc.Text = "zwapniała";

                Assert.Contains("\nZmiana(y) ogniskowa(e): stwierdzono kilka\n"
                    + "Zmiana 1.kształt owalny, wymiary 12" + NBSP + "mm" + NBSP + "x" + NBSP + "8" + NBSP + "mm, lokalizacja płat prawy, część tylna, segment VII\n"
                    + "Objaw halo nieobecny, echogeniczność hiperechogeniczna\n"
                    + "Zmiana 2.kształt okrągły, wymiary 5" + NBSP + "mm" + NBSP + "x" + NBSP + "5" + NBSP + "mm, lokalizacja płat lewy, część przyśrodkowa, segment IVa\n"
                    + "Objaw halo nieobecny, echogeniczność zwapniała\n", Body(form));
            }
        }

        /// <summary>
        /// Ticks two organs at once; their sections print in the fixed organ order, gallbladder
        /// before pancreas.
        /// </summary>
        [Fact]
        public void GallbladderAndPancreasFindingsReachTheReport()
        {
            using (MainForm form = MainFormTests.Open("Jama brzuszna"))
            {
                JamaBrzusznaControl c = Organs(form, p => new[] { p.Pecherzyk, p.Trzustka });
                Groups.SetRadioData(2, c.Page13.ZawartoscGroup);
                c.Page13.kamieniePecherzyk.WielkoscX.Text = "7";
                // The width is kept as typed, "4.5" with a dot, in the stone dimensions.
                c.Page13.kamieniePecherzyk.WielkoscY.Text = "4.5";
                Groups.SetRadioData(2, c.Page13.WnioskiGroup);
                Groups.SetRadioData(1, c.Page4.WirsungGroup);
                Groups.SetRadioData(2, c.Page4.PrzebiegPanel);
                Groups.SetRadioData(2, c.Page4.SwiatloPanel);
                c.Page4.Zawartosc.Text = "złóg";
                Groups.SetRadioData(4, c.Page4.WnioskiGroup);

                Assert.Equal("Pęcherzyk żółciowy\n   Wielkość: prawidłowy. Ściana: prawidłowej grubości. Zawartość: kamica: 1.wielkość 7" + NBSP + "mm"
                    + NBSP + "x" + NBSP + "4.5" + NBSP + "mm.\nWnioski diagnostyczne: kamica pęcherzyka żółciowego\n"
                    + "Trzustka\n   Wielkość: prawidłowa. Echogeniczność: prawidłowa. Obrysy: prawidłowe. Przewód Wirsunga: nieposzerzony, przebieg: kręty, światło: z_zawartością: złóg. \n"
                    + "Wnioski diagnostyczne stłuszczenie trzustki\n", Body(form));
                // With the other duct choice, the course and lumen fields drop out of the line
                // even though they are still set.
                Groups.SetRadioData(2, c.Page4.WirsungGroup);
                Assert.Contains("Przewód Wirsunga: niewidoczny. \n", Body(form));
            }
        }

        /// <summary>
        /// First checks the default text of both sections with nothing entered, then changes every
        /// group and checks the full text again.
        /// </summary>
        [Fact]
        public void SpleenAndRetroperitoneumPrintTheirFindings()
        {
            using (MainForm form = MainFormTests.Open("Jama brzuszna"))
            {
                JamaBrzusznaControl c = Organs(form, p => new[] { p.Sledziona, p.Przestrzen });
                Assert.Equal("Śledziona\n   Wielkość: prawidłowa. Echogeniczność: prawidłowa. Wnęka: prawidłowa. \n"
                    + "Przestrzeń zaotrzewnowa\n   Aorta brzuszna: szerokość prawidłowa, budowa ściany prawidłowa, przebieg prawidłowy. "
                    + "Żyła próżna dolna: podatna na ucisk, budowa i przebieg prawidłowe. Odejście pni dużych naczyń: prawidłowe. \n"
                    + "Przestrzeń zaotrzewnowa: prawidłowa\n", Body(form));

                Groups.SetRadioData(2, c.Page5.WielkoscGroup);
                c.Page5.Wymiar.Text = "135.5";
                // A zero second dimension is left out of the report: only the bipolar dimension
                // appears after the change.
                c.Page5.WymiarPrzez.Text = "0";
                Groups.SetRadioData(6, c.Page5.EchogenicznoscGroup);
                c.Page5.InnaEchogenicznosc.Text = "niejednorodna";
                c.Page5.DodatkowaCheck.Checked = true;
                c.Page5.Dodatkowa.Text = "średnica 12 mm";
                c.Page5.Wnioski.Text = "splenomegalia";
                Groups.SetRadioData(2, c.Page6.SzerokoscPanel);
                c.Page6.Szerokosc.Text = "27.5";
                // The normal box must be cleared before SetCheckBoxData; with mask 5, that is 1 +
                // 4, two of the findings print, each followed by its text box value.
                c.Page6.PrzestrzenPrawidlowaCheck.Checked = false;
                Groups.SetCheckBoxData(5, c.Page6.PrzestrzenPanel);
                c.Page6.Powiekszone.Text = "okołoaortalne do 15 mm";
                c.Page6.Patologiczny.Text = "w lewym dole biodrowym";

                Assert.Equal("Śledziona\n   Wielkość: powiększona, wymiar w osi podłużnej (wymiar dwubiegunowy): 135.5" + NBSP + "mm. Echogeniczność: niejednorodna. "
                    + "Wnęka: prawidłowa. Śledziona dodatkowa: średnica 12 mm. \nWnioski diagnostyczne: splenomegalia\n"
                    + "Przestrzeń zaotrzewnowa\n   Aorta brzuszna: szerokość poszerzona - szerokość 27.5" + NBSP + "mm, budowa ściany prawidłowa, przebieg prawidłowy. "
                    + "Żyła próżna dolna: podatna na ucisk, budowa i przebieg prawidłowe. Odejście pni dużych naczyń: prawidłowe. \n"
                    + "Przestrzeń zaotrzewnowa: powiększone_węzły_chłonne: okołoaortalne do 15 mm, patologiczny_zbiornik_płynu: w lewym dole biodrowym\n", Body(form));
            }
        }

        /// <summary>
        /// Fills the left kidney page only, so EndsWith checks the left kidney and the
        /// recommendations while the right kidney keeps its defaults.
        /// </summary>
        [Fact]
        public void KidneysPrintTheirFindingsAndRecommendations()
        {
            using (MainForm form = MainFormTests.Open("Jama brzuszna"))
            {
                JamaBrzusznaControl c = Organs(form, p => new[] { p.Nerki });
                Nerka n = c.Page8.NerkaLewa;
                n.Dwubiegunowy.Text = "110";
                n.ZmianaOgniskowaCheckBox.Checked = true;
                n.ZmianaOgniskowa.WielkoscX.Text = "20";
                n.ZmianaOgniskowa.WielkoscY.Text = "18";
                n.ZmianyEchaCheck.Checked = true;
                // Mask 8 picks the deposits entry in the central echo group, which prints the
                // stone list that follows.
                Groups.SetCheckBoxData(8, n.ZmianyEchaCentralnegoGroup);
                n.Kamien.WielkoscX.Text = "4";
                n.Kamien.WielkoscY.Text = "3";
                Groups.SetCheckBoxData(1, n.Kamien);
                // Mask 9 is 1 + 8, and two recommendations are expected.
                Groups.SetCheckBoxData(9, c.Page14.ZaleceniaGroup);
                c.Page14.Wnioski.Text = "kamica nerki lewej";

                Assert.EndsWith("Nerka lewa\n   Wielkość prawidłowa. Wymiary: dwubiegunowy 110" + NBSP + "mm. Granice: regularne. "
                    + "Echogeniczność miąższu nerek w porównaniu z echogenicznością miąższu wątroby: niższa, jednorodna. "
                    + "Zmiany_ogniskowe : 1.torbiel, wymiary 20" + NBSP + "mm" + NBSP + "x" + NBSP + "18" + NBSP + "mm. "
                    + "Zmiany_w_obszarze_echa_centralnego: złogi: Liczba kamieni :1. 1.wielkość 4" + NBSP + "mm" + NBSP + "x" + NBSP + "3" + NBSP
                    + "mm, lokalizacja zwapnienia w miąższu nerek: biegun górny . \n"
                    + "Zalecenia: badanie ogólne moczu, konsultacja urologiczna\nWnioski: kamica nerki lewej\n", Body(form));
            }
        }

        /// <summary>
        /// Ticking the adrenal box also enables the bladder page, since both share a bit, so both
        /// sections print.
        /// </summary>
        [Fact]
        public void AdrenalsAndBladderPrintTheirFindings()
        {
            using (MainForm form = MainFormTests.Open("Jama brzuszna"))
            {
                JamaBrzusznaControl c = Organs(form, p => new[] { p.Nadnercza });
                // Mask 3 ticks both the right and left entries, so both size pairs appear.
                Groups.SetCheckBoxData(3, c.Page9.NadnerczaGroup);
                c.Page9.WielkoscPraweX.Text = "20";
                c.Page9.WielkoscPraweY.Text = "15";
                c.Page9.WielkoscLeweX.Text = "18";
                c.Page9.WielkoscLeweY.Text = "12";
                // The not-assessable box replaces the bladder findings with one fixed sentence.
                c.Page15.checkBoxPecherzNieDoOceny.Checked = true;
                Groups.SetCheckBoxData(1, c.Page15.ZaleceniaGroup);

                Assert.Equal("Nadnercza\n   Prawe: wielkość 20" + NBSP + "mm" + NBSP + "x" + NBSP + "15" + NBSP + "mm. Lewe: wielkość 18" + NBSP + "mm"
                    + NBSP + "x" + NBSP + "12" + NBSP + "mm.\nPola nadnerczowe:  bez zmian\n"
                    + "Pęcherz moczowy\n   Słabo wypełniony moczem, nie do oceny.\nZalecenia: badanie ogólne moczu\n", Body(form));
            }
        }

        /// <summary>
        /// The prostate editor starts with one entry, printed as "1."; the third dimension is
        /// joined with a plain " x " while the first two use NBSP.
        /// </summary>
        [Fact]
        public void ProstatePrintsEachEntry()
        {
            using (MainForm form = MainFormTests.Open("Jama brzuszna"))
            {
                JamaBrzusznaControl c = Organs(form, p => new[] { p.Gruczol });
                ZmianaKrokowy z = c.Page10.ZmianaKrokowa;
                z.Opis.Text = "gruczoł powiększony";
                z.WielkoscXGruczol.Text = "45";
                z.WielkoscYGruczol.Text = "40";
                z.WielkoscZ.Text = "38";
                z.Objetosc.Text = "36";

                Assert.Equal("Gruczoł krokowy\n   1. opis: gruczoł powiększony, wymiary: 45" + NBSP + "mm" + NBSP + "x" + NBSP + "40" + NBSP + "mm x 38"
                    + NBSP + "mm, objętość: 36" + NBSP + "cm³ \n", Body(form));
            }
        }

        /// <summary>
        /// The endometrium comment must appear exactly once and survive a SetData reload.
        /// </summary>
        [Fact]
        public void UterusPrintsItsEndometriumCommentOnce()
        {
            using (MainForm form = OpenForAWoman())
            {
                JamaBrzusznaControl c = Organs(form, p => new[] { p.Macica });
                c.GPage2.KomentarzEndo.Text = "obraz niejednorodny";
                Groups.SetCheckBoxData(2, c.Page12.ZaleceniaGroup);

                string body = Body(form);
                // The shape line is absent from the uterus section, as the next assertion checks.
                Assert.StartsWith("Narząd rodny\n   Macica\nBudowa: prawidłowa. ", body);
                Assert.DoesNotContain("Kształt", body);
                Assert.Contains("\nEndometrium: grubość 0" + NBSP + "mm. obraz niejednorodny. \n", body);
                Assert.EndsWith("\nZalecenia diagnostyczne: konsultacja ginekologiczna\n", body);
                // SetData rewrites the controls from the data, so equal text afterwards means the
                // comment was stored and read back.
                form.OpenModule.SetData();
                Assert.Equal("obraz niejednorodny", c.GPage2.KomentarzEndo.Text);
            }
        }

        /// <summary>
        /// An empty organ selection leaves only the closing block, which holds the Page12 comment,
        /// the summary page conclusions and recommendations, and the examiner chosen in the combo.
        /// </summary>
        [Fact]
        public void ClosingBlockPrintsConclusionsSummaryAndExaminer()
        {
            using (MainForm form = MainFormTests.Open("Jama brzuszna"))
            {
                JamaBrzusznaControl c = Organs(form, p => new CheckBox[0]);
                // The examiner combo is prefilled when the exam opens; the test then types a
                // different name and expects that one printed.
                Assert.Equal("lek. Anna Nowak", c.Page12.BadanieWykonalCombo.Text);
                c.Page12.Komentarz.Text = "obraz jamy brzusznej prawidłowy";
                c.Page12.BadanieWykonalCombo.Text = "dr Jan Wrona";
                c.PageSuma.Wnioski.Text = "bez zmian";
                c.PageSuma.textBoxZalecenia.Text = "kontrola za rok";

                Assert.EndsWith("\n\nWnioski diagnostyczne: obraz jamy brzusznej prawidłowy\nWnioski: bez zmian\nZalecenia: kontrola za rok\n \nBadanie wykonał dr Jan Wrona",
                    form.CreateRender().Text);
            }
        }
    }
}
