/*
 * Runs the module opened as "Narząd rodny" end to end: each test fills controls on its pages as a
 * user would, then renders the whole report and compares its text. Open fixes the exam and
 * last-period times and blanks two free-text fields first. Check ticks controls by caption
 * anywhere in a control tree. Tekst renders afresh on every call, so each assertion sees the
 * controls' current state. The last test also round-trips module data through GetData and SetData.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Lormebex.Ginekologia;
using Xunit;

namespace Lormebex.Tests
{
    public class GinekologiaTests
    {
        /// <summary>
        /// These are the report's first three lines: title, patient and exam date. Only the first
        /// test compares against the full text that starts with them.
        /// </summary>
        private const string Naglowek = "Narząd rodny\nPacjent: Jan Kowalski, data urodzenia: 17-05-1980, PESEL: 80051712345\nData badania: 14-03-2024\n";

        /// <summary>
        /// The exam opened from the main window, dated: exam 14-03-2024 10:00,
        /// last period 01-03-2024 08:00.
        /// </summary>
        private static GinekologiaControl Open(MainForm form)
        {
            // The cast assumes the module opened under this caption has a GinekologiaControl as
            // its control.
            GinekologiaControl c = (GinekologiaControl)form.OpenModule.Control;
            // The period falls on the 1st and the exam on the 14th of the same month, so the cycle
            // day is 14 in every test that leaves these values unchanged.
            c.Page1.Opis.DataBadania.Value = new DateTime(2024, 3, 14, 10, 0, 0);
            c.Page1.OstatniaMiesiaczka.Value = new DateTime(2024, 3, 1, 8, 0, 0);
            // Both fields are emptied, and every expected report string is written for them being
            // blank.
            c.Page1.Aparat.Text = "";
            c.Page1.DaneFirmy.Text = "";
            return c;
        }

        /// <summary>
        /// Ticks the radio button or check box with the caption, as a user does.
        /// </summary>
        private static void Check(Control root, string text)
        {
            // Walks the whole tree depth-first and ticks every match, not just the first; it does
            // not search inside a matched control. It never unticks, so clearing is done on the
            // control itself.
            foreach (Control k in root.Controls)
            {
                // Ticking a radio button lets WinForms uncheck its siblings in the same container.
                if (k.Text == text && k is RadioButton)
                    ((RadioButton)k).Checked = true;
                else if (k.Text == text && k is CheckBox)
                    ((CheckBox)k).Checked = true;
                else
                    Check(k, text);
            }
        }

        private static string Tekst(MainForm form)
        {
            // Renders anew on each call, so the text reflects the controls at the moment of the
            // assertion.
            return form.CreateRender().Text;
        }

        [Fact]
        public void TheWholeReportPrintsWithTheUterineBodySize()
        {
            using (MainForm form = MainFormTests.Open("Narząd rodny"))
            {
                GinekologiaControl c = Open(form);
                c.Page2.Dlugosc.Text = "72.5";
                c.Page2.Ap.Text = "40";
                c.Page2.Szerokosc.Text = "45";

                // The tab captions fix the order of the pages.
                Assert.Equal(new[] { "Dane badania", "Trzon macicy", "Szyjka, przepływy", "Endometrium", "Jajnik prawy", "Jajnik prawy II",
                    "Jajnik lewy", "Jajnik lewy II", "Zatoka Douglasa", "Podsumowanie" },
                    ((TabControl)c.Controls[0]).TabPages.Cast<TabPage>().Select(t => t.Text));
                // With only the body sizes filled, the defaults print the normal wording. The
                // cycle-day sentence follows the header, an empty endometrium thickness prints as
                // 0 mm, and the ovary lines stay bare. The report closes with a line holding one
                // space and the default signature.
                Assert.Equal(Naglowek + "Data ostatniej miesiączki 01-03-2024. Dzień cyklu: 14.\n\nOPIS\nTrzon macicy\n"
                    + "Budowa: prawidłowa. Echogeniczność: jednorodna. Obrysy trzonu: równe. \n"
                    + "Wielkość trzonu długość 72.5 mm ap 40 mm szerokość 45 mm, prawidłowa\nSzyjka macicy\n - prawidłowa\n"
                    + "Endometrium grubość 0 mm, echostruktura jednorodna, granice zewnętrzne wyraźne, nie stwierdza się płynu w jamie macicy. \n"
                    + "Przydatki prawe \n   Jajnik prawy: \nPrzydatki lewe \n   Jajnik lewy:    \nZatoka Douglasa: bez płynu\n"
                    + "\n \nBadanie wykonał lek. Anna Nowak", Tekst(form));
            }
        }

        [Fact]
        public void CycleDayLeavesTheTimeOfDayOut()
        {
            using (MainForm form = MainFormTests.Open("Narząd rodny"))
            {
                Page1 p = Open(form).Page1;
                // One millisecond past the exam's time of day still gives 14, because only
                // calendar days count. The first day is included, so the 1st to the 14th is day
                // 14.
                p.OstatniaMiesiaczka.Value = new DateTime(2024, 3, 1, 10, 0, 0, 1);
                Assert.Equal("14", p.DzienCyklu.Text);
                Assert.Contains("\nData ostatniej miesiączki 01-03-2024. Dzień cyklu: 14.\n", Tekst(form));

                // A last period after the exam gives 0, not a negative day.
                p.OstatniaMiesiaczka.Value = new DateTime(2024, 3, 20, 8, 0, 0);
                Assert.Equal("0", p.DzienCyklu.Text);
                Assert.Contains(". Dzień cyklu: 0.\n", Tekst(form));

                ((RadioButton)p.Controls.Find("radioButton2", false).Single()).Checked = true;
                p.OstatnieMiesiaczkaText.Text = "menopauza od 5 lat";
                Assert.Equal("", p.DzienCyklu.Text);
                Assert.Contains("\nData ostatniej miesiączki menopauza od 5 lat\n", Tekst(form));
            }
        }

        [Fact]
        public void UterineBodyPrintsShapeStructureAndBothBodies()
        {
            using (MainForm form = MainFormTests.Open("Narząd rodny"))
            {
                Page2 p = Open(form).Page2;
                // Both shape captions join with ", ", and the comment follows as its own sentence.
                Check(p.KsztaltGroup, "kulisty");
                Check(p.KsztaltGroup, "asymetryczny");
                p.Komentarz.Text = "nieco spłaszczony";
                // A double uterus relabels the first size row as the left body and prints the left
                // and right bodies separately. Empty dimensions are left out, and a volume prints
                // only where one is given.
                p.PodwojnaRadio.Checked = true;
                p.Dlugosc.Text = "50";
                p.dlugosc2.Text = "48";
                p.objetosc2.Text = "30";
                Check(p.WielkoscTrzonuGroup, "powiększona");
                Check(p.EchogenPanel, "niejednorodna");
                Check(p.ObrysTrzonuPanel, "nierówne");
                // Adenomyosis adds its sentence after the contour, and the size verdict closes the
                // line after the last body.
                p.Adenomioza.Checked = true;

                Assert.Equal("lewy trzon:    długość", p.label8.Text);
                Assert.Contains("\nTrzon macicy\nKształt: kulisty, asymetryczny. nieco spłaszczony.\n"
                    + "Budowa: macica podwójna. Echogeniczność: niejednorodna. Obrysy trzonu: nierówne. Obraz miometrium podejrzany o adenomiozę. \n"
                    + "Wielkość lewego trzonu długość 50 mm  Wielkość prawego trzonu długość 48 mm , objętość 30 cm³, powiększona\nSzyjka macicy\n", Tekst(form));
            }
        }

        [Fact]
        public void FibroidListPrintsBothEntries()
        {
            using (MainForm form = MainFormTests.Open("Narząd rodny"))
            {
                Page2 p = Open(form).Page2;
                // Choosing this radio switches the structure to focal changes and prints the
                // fibroid list.
                p.MiesniakRadio.Checked = true;
                p.Miesniak.Lokalizacja.Text = "ściana przednia";
                p.Miesniak.WymiarX.Text = "22";
                p.Miesniak.WymiarY.Text = "18.5";
                // Plus stores the first entry; the fields then hold the second, which the render
                // also prints as entry 2.
                p.MiesniakSelector.PlusButton_Click(null, EventArgs.Empty);
                p.Miesniak.Lokalizacja.Text = "dno";
                p.Miesniak.WymiarX.Text = "10";
                p.Miesniak.WymiarY.Text = "8";

                // List lines use "1. " and non-breaking spaces around "mm" and "x", and the
                // heading keeps its underscores.
                Assert.Contains("\nBudowa: nieprawidłowa - zmiany ogniskowe. Echogeniczność: jednorodna. Obrysy trzonu: równe. \n"
                    + "Zmiana(y)_o_zmiennej_echostrukturze_najprawdopodobniej_-_mięśniak(i)\n"
                    + "1. lokalizacja: ściana przednia, wymiary: 22\u00A0mm\u00A0x\u00A018.5\u00A0mm\n"
                    + "2. lokalizacja: dno, wymiary: 10\u00A0mm\u00A0x\u00A08\u00A0mm\nWielkość trzonu prawidłowa\n", Tekst(form));
            }
        }

        [Fact]
        public void AfterRemovalOnlyASubtotalRemovalKeepsTheCervix()
        {
            using (MainForm form = MainFormTests.Open("Narząd rodny"))
            {
                GinekologiaControl c = Open(form);
                // The default removal is total: the year prints and the uterus, cervix and
                // endometrium sections drop out, but the Page9 uterus comment stays.
                c.Page2.StanPoUsunieciuMacicyCheckBox.Checked = true;
                c.Page2.StanPoUsunieciu.Text = "2019";
                c.Page9.InneOcenaMacicy.Text = "kikut bez zmian";
                Assert.Contains("\nOPIS\nStan_po_totalnym_usunięciu_macicy 2019\nkikut bez zmian\nPrzydatki prawe", Tekst(form));

                // A subtotal removal brings the cervix section back ahead of that comment.
                Check(c.Page2.UsuniecieGroup, "subtotalne");
                Assert.Contains("\nOPIS\nStan_po_subtotalnym_usunięciu_macicy 2019\nSzyjka macicy\n - prawidłowa\nkikut bez zmian\nPrzydatki prawe", Tekst(form));
            }
        }

        [Fact]
        public void CervixLesionsFlowsAndMyometriumPrintWhenSwitchedOn()
        {
            using (MainForm form = MainFormTests.Open("Narząd rodny"))
            {
                Page3 p = Open(form).Page3;
                p.WymiaryCheck.Checked = true;
                p.WymX.Text = "30";
                p.WymY.Text = "25";
                p.Objetosc.Text = "9";
                p.ZmianaCheck.Checked = true;
                p.ZmianaSzyjki.Lokalizacja.Text = "tarcza";
                p.ZmianaSzyjki.WymiarX.Text = "8";
                p.ZmianaSzyjki.WymiarY.Text = "6";
                p.PolipCheck.Checked = true;
                p.PolipWymX.Text = "5";
                p.polipWymY.Text = "4";
                p.ObecnySluzCheck.Checked = true;
                p.PrawaPI.Text = "2.1";
                p.LewaRI.Text = "0.8";
                Check(p.MyometriumGroup, "unaczynienie w zakresie zmian");
                Check(p.MyoZmianyPanel, "typu mieszanego");
                // Cervical lesions are numbered as "1." with no space, unlike the fibroid list.
                string szyjka = "\nSzyjka macicy\nWymiary: 30 mm x 25 mm, objętość: 9 cm³\n\nZe_zmianą:\n"
                    + "1.lokalizacja: tarcza, wymiary: 8\u00A0mm\u00A0x\u00A06\u00A0mm\n"
                    + "Zmiana_hiperechogeniczna_w_kanale_-_polip_szyjkowy: wymiary: 5 mm x 4 mm, obecny śluz szyjkowy w kanale\n";
                string przeplywy = "Przepływy naczyniowe\n   Tętnica maciczna prawa: PI 2.1 \nTętnica maciczna lewa: RI 0.8 \n";
                string myometrium = "Myometrium unaczynienie w zakresie zmian typu mieszanego\n";
                // With the flow and myometrium boxes unticked, neither section prints, even though
                // their fields hold values.
                Assert.Contains(szyjka + "Endometrium ", Tekst(form));

                // Once ticked, the flows section prints only the filled index for each artery.
                Check(p, "Przepływy naczyniowe");
                Assert.Contains(szyjka + przeplywy + "Endometrium ", Tekst(form));

                // Check cannot untick, so the flows box is cleared directly before ticking
                // Myometrium, whose two choices join into one line.
                p.Controls.OfType<CheckBox>().First(k => k.Text == "Przepływy naczyniowe").Checked = false;
                Check(p, "Myometrium");
                Assert.Contains(szyjka + myometrium + "Endometrium ", Tekst(form));
            }
        }

        [Fact]
        public void EndometriumAndCavityFindingsPrintUnlessNotSeen()
        {
            using (MainForm form = MainFormTests.Open("Narząd rodny"))
            {
                Page9 p = Open(form).Page9;
                // Each filled finding adds its clause or line: fluid width, phase,
                // vascularisation, the cavity lesion with the polyp note, the device position text
                // and the residua line.
                p.GruboscEndometrium.Text = "8.5";
                p.EchoSrodkowe.Checked = true;
                Check(p.EchostrukturaGroup, "inna");
                p.InnaEchostruktura.Text = "warstwowa";
                Check(p.GraniceZewnetrzneGroup, "niewyraźne");
                Check(p.PlynGroup, "płyn w jamie macicy");
                p.PlynSzerokosc.Text = "3";
                p.ObrazCheck.Checked = true;
                Check(p.ObrazPanel, "sekrecyjna");
                p.UnaczynienieCheck.Checked = true;
                Check(p.UnaczynieniePanel, "wzmożone");
                p.ZmianaWJamieCheck.Checked = true;
                p.ZmianaWJamie.Lokalizacja.Text = "dno";
                p.ZmianaWJamie.WymiaryX.Text = "7";
                p.ZmianaWJamie.WymiaryY.Text = "5";
                p.ZmianaWJamie.checkBoxPlp.Checked = true;
                p.WkladkaCheck.Checked = true;
                Check(p.WkladkaGroup, "ułożenie nieprawidłowe");
                p.NieprawidlowaWkladka.Text = "w szyjce";
                p.postAbort.Checked = true;

                Assert.Contains("\nSzyjka macicy\n\nEndometrium grubość 8.5 mm, obecne echo środkowe, echostruktura warstwowa, granice zewnętrzne niewyraźne, "
                    + "płyn w jamie macicy - szerokość 3 mm. \nOdpowiada obrazem: fazie sekrecyjnej\nUnaczynienie endometrium wzmożone\n"
                    + "Zmiana(y)_hiperechogeniczna(e)_w_jamie_macicy: \n1.lokalizacja: dno, wymiary: 7\u00A0mm\u00A0x\u00A05\u00A0mm, najpewniej polip(y) endometrialny(e)\n"
                    + "Obecna wkładka wewnątrzmaciczna: ułożenie nieprawidłowe: w szyjce\nObraz odpowiada residua post abortum\nPrzydatki prawe", Tekst(form));

                // Not seen overrides everything filled above and shrinks the section to one
                // sentence.
                p.NiewidoczneCheck.Checked = true;
                Assert.Contains("\nEndometrium niewidoczne. \nPrzydatki prawe", Tekst(form));
            }
        }

        [Fact]
        public void OvariesPrintTheirTwoPagesOrThatTheyAreNotSeen()
        {
            using (MainForm form = MainFormTests.Open("Narząd rodny"))
            {
                GinekologiaControl c = Open(form);
                // The right ovary's dimensions and volume use non-breaking spaces, and its Page7
                // flows and other-findings text follow.
                Jajnik j = c.Page4.JajnikPrawy;
                j.WymiarX.Text = "30";
                j.WymiarY.Text = "20";
                j.WymiarZ.Text = "15";
                j.Objetosc.Text = "4.5";
                j.Opis.Text = "pęcherzyk dominujący";
                c.Page7.JajnikPrawyPrzeplywy.PI.Text = "1.2";
                c.Page7.JajnikPrawyPrzeplywy.RI.Text = "0.6";
                c.Page7.JajnikPrawyInne.Inne.Text = "przydatek bez zmian";
                // Left-ovary text is set but must not print, because the left ovary is about to be
                // marked as not seen.
                c.Page8.JajnikLewyInne.Inne.Text = "nie drukuje się";
                // Unticking this box disables the left ovary group and replaces its section with
                // the not-seen sentence.
                c.Page5.checkBoxLWUW.Checked = false;

                Assert.False(c.Page5.JajnikLewyGroup.Enabled);
                Assert.Contains("\nPrzydatki prawe \n   Jajnik prawy: wymiary 30\u00A0mm\u00A0x\u00A020\u00A0mm\u00A0x\u00A015\u00A0mm. Objętość 4.5\u00A0cm³. pęcherzyk dominujący\n"
                    + "Przepływy: PI 1.2 RI 0.6\nprzydatek bez zmian\nJajnika lewego nie uwidoczniono\nZatoka Douglasa: ", Tekst(form));
            }
        }

        [Fact]
        public void DouglasBladderCommentSummaryAndDoctorCloseTheReport()
        {
            using (MainForm form = MainFormTests.Open("Narząd rodny"))
            {
                GinekologiaControl c = Open(form);
                Page6 p = c.Page6;
                // Ticking "wypełniona przez" and then choosing what fills it prints both together.
                Check(p.ZatokaDouglasa, "wypełniona przez");
                Check(p.WypelnionyPanel, "jajnik lewy");
                p.GuzCheck.Checked = true;
                p.Guz.Text = "4 cm";
                p.PecherzCheck.Checked = true;
                Check(p.PecherzGroup, "ściana nieprawidłowa");
                p.NieprawidlowaSciana.Text = "pogrubiała";
                p.PecherzKoment.Text = "zalega mocz";
                p.Kat.Text = "90°";
                p.InneZmiany.Text = "wolny płyn";
                p.Komentarz.Text = "Kontrola.";
                // The doctor typed into the combo replaces the default signature line.
                p.BadanieWykonalCombo.Text = "dr Ewa Kos";
                c.PageSuma.Wnioski.Text = "Mięśniaki.";
                c.PageSuma.textBoxZalecenia.Text = "Kontrola za rok.";

                // The report must end here, with the summary page's conclusions and
                // recommendations after the comment and before the signature.
                Assert.EndsWith("\nZatoka Douglasa: wypełniona przez jajnik lewy\nStwierdza się guz w miednicy mniejszej : 4 cm\n"
                    + "Pęcherz moczowy: ściana nieprawidłowa: pogrubiała, zalega mocz\nKąt cewkowo-pęcherzowy: 90°\n"
                    + "Inne zmiany podejrzane w zakresie jamy brzusznej i miednicy mniejszej: wolny płyn\nKontrola.\n"
                    + "Wnioski: Mięśniaki.\nZalecenia: Kontrola za rok.\n \nBadanie wykonał dr Ewa Kos", Tekst(form));

                // Reloaded from the record: a consultant ticked since is unticked again.
                CheckedListBox konsultanci = c.PageSuma.listBoxLekKons;
                konsultanci.Items.AddRange(new object[] { "dr Jan Wrona", "dr Piotr Sowa" });
                konsultanci.SetItemChecked(1, true);
                // GetData records the consultant that is checked now, and SetData restores that
                // state, so the later tick on the first consultant is undone.
                form.OpenModule.GetData();
                konsultanci.SetItemChecked(0, true);
                form.OpenModule.SetData();
                Assert.Equal(new[] { "dr Piotr Sowa" }, konsultanci.CheckedItems.Cast<string>());
            }
        }
    }
}
