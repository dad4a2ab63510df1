/*
 * Exercises the 11–14 week pregnancy exam end to end through the program's main window. Open fills
 * in a patient, picks the exam from the list, clicks open and hands back the module's control.
 * Each test then sets fields on its pages and checks what other pages, the data module, a chart or
 * the rendered report show. Some values are only taken over when their tab is shown or at the next
 * input on it, so the tests select tabs through Pokaz before reading them. The Util formulas are
 * also checked directly against fixed figures, under the Polish culture, so shown decimals carry a
 * comma.
 */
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
    /// <summary>
    /// xUnit builds a new instance for each test and disposes it afterwards, so the culture saved
    /// here is put back after every test and the static flag set in the constructor is reset before
    /// each one.
    /// </summary>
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

        /// <summary>
        /// Searches the whole control tree. Single throws unless exactly one control has the name,
        /// and the cast throws on a wrong type, so a missing, repeated or retyped control fails the
        /// test at once.
        /// </summary>
        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// The exam opened from the main window for a woman born 1984-03-01, dated 2024-03-01.
        /// </summary>
        private static MainForm Open(out Ciaza11Control c, string pesel = "84030112345")
        {
            MainForm form = new MainForm();
            form.Show();
            Find<TextBox>(form, "textBoxNazwisko").Text = "Anna Nowicka";
            Find<DateTimePicker>(form, "dateTimePickerUrodzenia").Value = new DateTime(1984, 3, 1);
            // The PESEL box may carry more ';'-separated fields after the number; one test passes
            // a fifth field to mark a smoker.
            Find<TextBox>(form, "textBoxPesel").Text = pesel;
            ListBox list = Find<ListBox>(form, "listBoxBadania");
            list.SelectedIndex = list.Items.IndexOf("Ciąża 11-14 tygodni");
            // The module exists only after this click, once the patient fields and the list choice
            // are set, so the control is read from OpenModule afterwards.
            Find<Button>(form, "buttonOtworz").PerformClick();
            c = (Ciaza11Control)form.OpenModule.Control;
            c.Page1.DaneFirmy.Text = c.Page1.Aparat.Text = "";
            // 2024-03-01 is the 40th anniversary of the birth date, so the mother's age used in
            // the risks is exactly 40.
            c.Page1.Opis.DataBadania.Value = new DateTime(2024, 3, 1);
            return form;
        }

        private static void Pokaz(Ciaza11Control c, string tab)
        {
            // Expects the tab control to be the module's first child. Selecting the tab is part of
            // what is tested, since some values are only brought over when their tab is shown.
            TabControl t = (TabControl)c.Controls[0];
            t.SelectedTab = t.TabPages.Cast<TabPage>().Single(p => p.Text == tab);
        }

        /// <summary>
        /// CRL 56 mm, nasal bone absent, then the Trisomia tab with the assessment on.
        /// </summary>
        private static void NiewidocznaKoscNosowa(Ciaza11Control c)
        {
            // Order matters: the nasal bone is set on Page3 first, and the assessment tick on the
            // Trisomia tab comes last, as the input there that makes the nasal bone count.
            c.Page3.CRL.Text = "56";
            c.Page3.KoszNosowaCheck.Checked = true;
            c.Page3.radioButton3.Checked = true;
            Pokaz(c, "Trisomia");
            c.Page7.CheckBoxRyzykoTrisomi.Checked = true;
        }

        private static AbstractDataModule Dane(MainForm form)
        {
            return form.OpenModule.Data;
        }

        [Fact]
        public void OpensWithItsEightTabsAndTheRisksComputed()
        {
            Ciaza11Control c;
            using (MainForm form = Open(out c))
            {
                // The tab titles, in order, are the module's pages; the T21 risk is already filled
                // in at opening, before any tab is visited.
                Assert.Equal(new[] { "Dane badania", "Budowa macicy", "Ocena zarodka", "Ocena serca", "Ocena przydatków i sz. m.", "Wykresy", "Trisomia", "Podsumowanie" },
                    ((TabControl)c.Controls[0]).TabPages.Cast<TabPage>().Select(t => t.Text));
                Assert.StartsWith("1:", c.Page7.TrisomyRiskMaT21.Text);
                Assert.False(c.Page1.checkBoxCiazaMnoga.Checked);
            }
        }

        [Fact]
        public void TrisomyTabTakesTheSmokerFromThePatientAndListsTheReferences()
        {
            Ciaza11Control c;
            using (MainForm form = Open(out c, "84030112345;;;;T"))
            {
                Pokaz(c, "Trisomia");
                // The fifth PESEL field, T, is what is expected to tick the smoker box once the
                // Trisomia tab is shown.
                Assert.True(c.Page7.pappa1.checkBoxSmoker.Checked);
                Assert.StartsWith("Piśmiennictwo\n[1] Morris", Find<Label>(c.Page7, "label8").Text);
            }
        }

        [Fact]
        public void SinglePregnancyTrimsTheEmbryosAndFlowsButNotTheChorions()
        {
            Ciaza11Control c;
            using (MainForm form = Open(out c))
            {
                // Multiple pregnancy enables the embryo selectors. Two plus clicks make three
                // embryos, which the Trisomia tab's selector follows, and one plus each adds a
                // second fetal flow and a second chorion.
                c.Page1.checkBoxCiazaMnoga.Checked = true;
                Assert.True(c.Page3.ZarodekSelector.Enabled && c.Page5.Zarodek2Selector.Enabled);
                c.Page3.ZarodekSelector.PlusButton_Click(null, null);
                c.Page3.ZarodekSelector.PlusButton_Click(null, null);
                c.Page4.PrzeplywyPlodu.PrzeplywySelector.PlusButton_Click(null, null);
                c.Page3.KosmowkaSelector.PlusButton_Click(null, null);
                Assert.Equal(3, c.Page7.ZarodekSelector.MaxItems);

                // Going back to a single pregnancy keeps only the first embryo and flow, leaves
                // both chorions, caps Page5's selector at one and disables the selectors that add.
                c.Page1.checkBoxCiazaMnoga.Checked = false;
                Assert.Equal(1, Dane(form).GetDataList(Ciaza11DataModule.ZARODKI_KEY).Count);
                Assert.Equal(1, Dane(form).GetDataList(Ciaza11DataModule.PLODY_KEY).Count);
                Assert.Equal(2, Dane(form).GetDataList(Ciaza11DataModule.KOSMOWKI_KEY).Count);
                Assert.Equal(1, c.Page5.Zarodek2Selector.MaxItems);
                Assert.False(c.Page3.ZarodekSelector.Enabled || c.Page4.PrzeplywyPlodu.PrzeplywySelector.Enabled);
            }
        }

        private static string[] Ryzyka(Page7 p)
        {
            // Reads by reflection every public Page7 field whose name starts with Trisomy, cast to
            // TextBox, so the array holds all LR rows and risks shown for the current embryo.
            return typeof(Page7).GetFields().Where(f => f.Name.StartsWith("Trisomy")).Select(f => ((TextBox)f.GetValue(p)).Text).ToArray();
        }

        /// <summary>
        /// Trisomia's "&lt;" shows embryo 1 the LR rows and risks that Ocena zarodka's selector shows it,
        /// and the report prints each embryo's own.
        /// </summary>
        [Fact]
        public void EveryEmbryoSelectorShowsAndPrintsTheRisksOfTheEmbryoShown()
        {
            Ciaza11Control c;
            using (MainForm form = Open(out c))
            {
                c.Page1.checkBoxCiazaMnoga.Checked = true;
                // Embryo 1 gets CRL 62 and NT 1.8. The plus click then moves to embryo 2, whose
                // CRL 70, NT 2.1, absent nasal bone and abnormal tricuspid flow make its risks
                // differ.
                c.Page3.CRL.Text = "62";
                c.Page3.NT.Text = "1.8";
                c.Page3.KoszNosowaCheck.Checked = c.Page3.radioButton4.Checked = true;
                c.Page3.ZarodekSelector.PlusButton_Click(null, null);
                c.Page3.CRL.Text = "70";
                c.Page3.NT.Text = "2.1";
                c.Page3.KoszNosowaCheck.Checked = c.Page3.radioButton3.Checked = c.Page3.radioButton10.Checked = true;
                c.Page5.checkBoxZastawkaTrojdzielna.Checked = c.Page5.radioZastawkaTrojNieprawidlowa.Checked = true;
                Pokaz(c, "Trisomia");
                c.Page7.CheckBoxRyzykoTrisomi.Checked = c.Page7.checkBox7.Checked = c.Page7.chWywiadT21.Checked = true;
                // The Trisomia tab opens on embryo 2, the last one edited, so its values are read
                // first.
                string[] drugi = Ryzyka(c.Page7);
                string suma2 = c.Page7.TrisomyRiskSumT21.Text;

                c.Page7.ZarodekSelector.LeftButton_Click(null, null);
                string[] pierwszy = Ryzyka(c.Page7);
                // The report is rendered while embryo 1 is shown, yet must list both embryos'
                // combined risks. The Page3 selector clicks that follow must switch Page7's rows
                // as well.
                string wydruk = form.CreateRender().Text;
                c.Page3.ZarodekSelector.RightButton_Click(null, null);
                Assert.Equal(drugi, Ryzyka(c.Page7));
                c.Page3.ZarodekSelector.LeftButton_Click(null, null);
                Assert.Equal(pierwszy, Ryzyka(c.Page7));
                Assert.NotEqual(drugi, pierwszy);
                Assert.Contains("Zarodek 1\nRyzyko kombinowane trisomii 21: " + c.Page7.TrisomyRiskSumT21.Text
                    + "\nZarodek 2\nRyzyko kombinowane trisomii 21: " + suma2 + "\n", wydruk);
            }
        }

        [Fact]
        public void BirthsEnableThePreviousPregnancyFields()
        {
            Ciaza11Control c;
            using (MainForm form = Open(out c))
            {
                Pappa.Pappa p = c.Page7.pappa1;
                // With no births entered the mother counts as nulliparous and the previous
                // pregnancy fields stay disabled; PorodNumer 2 reverses both.
                Assert.True(p.checkBoxNulliparous.Checked);
                Assert.False(p.checkBoxPreviousPE.Enabled || p.maternalPrevW.Enabled || p.maternalPrevInterval.Enabled);
                c.Page1.PorodNumer.Value = 2;
                Assert.False(p.checkBoxNulliparous.Checked);
                Assert.True(p.checkBoxPreviousPE.Enabled && p.maternalPrevW.Enabled && p.maternalPrevD.Enabled && p.maternalPrevInterval.Enabled);
            }
        }

        [Fact]
        public void MothersAgeFollowsTheExamDate()
        {
            Ciaza11Control c;
            using (MainForm form = Open(out c))
            {
                // Born 1984-03-01 and examined 2024-03-01 gives exactly 40 years; moving the exam
                // to 1985-03-01 gives exactly 1.
                Assert.Equal(40.0, c.wiekPacjent, 6);
                // Shown once, at Page1's Load, with the exam date the exam opened with (today).
                Assert.Equal(Math.Round((DateTime.Now - new DateTime(1984, 3, 1)).TotalDays / 365.25, 1).ToString(CultureInfo.InvariantCulture),
                    c.Page7.pappa1.ageMaternal.Text);
                c.Page1.Opis.DataBadania.Value = new DateTime(1985, 3, 1);
                Assert.Equal(1, c.wiekPacjent);
            }
        }

        [Fact]
        public void DueDateComesFromTheCrl()
        {
            Ciaza11Control c;
            using (MainForm form = Open(out c))
            {
                c.Page3.CRL.Text = "56";
                // CRL 56 mm puts 84 days in checkBox18's Tag. The due date agrees with a 280-day
                // term: 2024-03-01 plus 280 − 84 = 196 days is 13.09.2024.
                Assert.Equal(84, c.Page3.checkBox18.Tag);
                Assert.Equal("13.09.2024", c.Page3.TerminCRL.Text);
                // An exam date a week later moves the due date a week later too, so the CRL age is
                // counted from the exam date.
                c.Page1.Opis.DataBadania.Value = new DateTime(2024, 3, 8);
                Assert.Equal("20.09.2024", c.Page3.TerminCRL.Text);
                c.Page3.checkBox18.Checked = false;
                Assert.Equal("", c.Page3.TerminCRL.Text);
            }
        }

        /// <summary>
        /// Draws the chart onto a white 640×400 bitmap and counts strongly red pixels (red above
        /// 200, green and blue below 60). This is how the tests see whether the chart's point is
        /// drawn.
        /// </summary>
        private static int CzerwonePiksele(Lormebex.Wykresy.Wykres w)
        {
            using (Bitmap b = new Bitmap(640, 400))
            {
                using (Graphics g = Graphics.FromImage(b))
                {
                    g.Clear(Color.White);
                    w.Draw(g, new Rectangle(0, 0, 640, 400));
                }
                int n = 0;
                for (int x = 0; x < b.Width; x++)
                    for (int y = 0; y < b.Height; y++)
                    {
                        Color p = b.GetPixel(x, y);
                        n += p.R > 200 && p.G < 60 && p.B < 60 ? 1 : 0;
                    }
                return n;
            }
        }

        [Fact]
        public void CervicalLengthMarksTheRiskChart()
        {
            Ciaza11Control c;
            using (MainForm form = Open(out c))
            {
                // With no cervical length the chart has no red point; 10 mm draws one.
                Assert.Equal(0, CzerwonePiksele(c.Page6.WykresRisk));
                c.Page4.DlugoscSzyjki.Text = "10";
                Assert.True(CzerwonePiksele(c.Page6.WykresRisk) > 20);
                Assert.Equal(41.0, c.Page6.WykresRisk.getVal(10), 6);
                Assert.Equal(78.0, c.Page6.WykresRisk.getVal(2), 6);
                Assert.Equal(0.5, c.Page6.WykresRisk.getVal(55), 6);
                // "10,5" with a decimal comma is no number (the box turns red): the point stays at 10.
                int przed = CzerwonePiksele(c.Page6.WykresRisk);
                c.Page4.DlugoscSzyjki.Text = "10,5";
                Assert.Equal(przed, CzerwonePiksele(c.Page6.WykresRisk));
            }
        }

        [Fact]
        public void TrisomyRiskWithoutAndWithMarkers()
        {
            Ciaza11Control c;
            using (MainForm form = Open(out c))
            {
                c.Page3.CRL.Text = "56";
                Pokaz(c, "Trisomia");
                // At 40 years and CRL 56 (12 weeks) the priors are 1:60, 1:157 and 1:495;
                // calcMaternalRisk_StudyDate(40, 12)[0] is 0.0166346, about 1 in 60.1.
                Assert.Equal(new[] { "1:60", "1:157", "1:495" }, new[] { c.Page7.TrisomyRiskMaT21.Text, c.Page7.TrisomyRiskMaT18.Text, c.Page7.TrisomyRiskMaT13.Text });
                Assert.Equal("1:60", c.Page7.TrisomyRiskSumT21.Text);

                // Page3's nasal bone counts at the next input on the Trisomia tab.
                c.Page3.KoszNosowaCheck.Checked = true;
                c.Page3.radioButton3.Checked = true;
                c.Page7.CheckBoxRyzykoTrisomi.Checked = true;
                c.Page7.pappa1.HeightMaternal.Text = "170";
                Assert.Equal(new[] { "22,88", "20,18", "17,21" }, new[] { c.Page7.TrisomyLR_NB21.Text, c.Page7.TrisomyLR_NB18.Text, c.Page7.TrisomyLR_NB13.Text });
                Assert.True(c.Page7.checkBox_NB.Checked);
                Assert.Equal(SystemColors.Control, c.Page7.TrisomyLR_NB21.BackColor);
                // An LR not entered shows "-" on SlateGray, and its checkbox stays unticked.
                Assert.Equal("-", c.Page7.TrisomyLR_NT21.Text);
                Assert.Equal(Color.SlateGray, c.Page7.TrisomyLR_NT21.BackColor);
                Assert.False(c.Page7.checkBox_NT.Checked || c.Page7.checkBox_Biochemia.Checked);
                // The combined risks agree with dividing each prior's denominator by its LR: 60 /
                // 22.88 ≈ 2.6 gives 1:3, 157 / 20.18 ≈ 7.8 gives 1:8 and 495 / 17.21 ≈ 28.8 gives
                // 1:29.
                Assert.Equal(new[] { "1:3", "1:8", "1:29" }, new[] { c.Page7.TrisomyRiskSumT21.Text, c.Page7.TrisomyRiskSumT18.Text, c.Page7.TrisomyRiskSumT13.Text });

                c.Page7.checkBox_HPE.CheckState = CheckState.Checked;
                Assert.Equal("1:10", c.Page7.TrisomyRiskSumT13.Text);
                // Exomphalos from "?" to ticked: the box stays Checked, only its CheckState changes.
                c.Page7.checkBox_Exomphalos.CheckState = CheckState.Checked;
                Assert.Equal("+", c.Page7.TrisomyLR_Major18.Text);
                Assert.Equal("+", c.Page7.TrisomyLR_Major13.Text);
                c.Page7.chWywiadT21.Checked = true;
                Assert.Equal("1:50", c.Page7.TrisomyRiskMaT21.Text);
            }
        }

        [Fact]
        public void LikelihoodRatiosBeyondTheCutOffAreClipped()
        {
            Ciaza11Control c;
            using (MainForm form = Open(out c))
            {
                c.Page5.checkBoxZastawkaTrojdzielna.Checked = true;
                c.Page5.radioZastawkaTrojNieprawidlowa.Checked = true;
                NiewidocznaKoscNosowa(c);
                // T21: 22.8777 × 60.39996 > 1000, so both rows are scaled to a product of 1000.
                Assert.Equal(new[] { "19,46", "51,38" }, new[] { c.Page7.TrisomyLR_NB21.Text, c.Page7.TrisomyLR_TR21.Text });
                Assert.Equal(Color.Crimson, c.Page7.TrisomyLR_NB21.BackColor);
                Assert.Equal(Color.Crimson, c.Page7.TrisomyLR_TR21.BackColor);
                Assert.Equal("36,12", c.Page7.TrisomyLR_TR18.Text);
                Assert.Equal(SystemColors.Control, c.Page7.TrisomyLR_TR18.BackColor);
            }
            // A fresh window for the second case, so nothing carries over from the first.
            using (MainForm form = Open(out c))
            {
                // NT's T21 ratio is clipped up to 0.2, 1:60 × 0.2 is 1:300: below 1:100, so the nasal bone counts.
                c.Page3.NT.Text = "1.0";
                NiewidocznaKoscNosowa(c);
                Assert.Equal(new[] { "0,2", "22,88" }, new[] { c.Page7.TrisomyLR_NT21.Text, c.Page7.TrisomyLR_NB21.Text });
                Assert.Equal(Color.Crimson, c.Page7.TrisomyLR_NT21.BackColor);
                Assert.Equal(SystemColors.Control, c.Page7.TrisomyLR_NB21.BackColor);
            }
        }

        [Fact]
        public void PreEclampsiaRiskFromTheMotherAndTheMarkers()
        {
            Ciaza11Control c;
            using (MainForm form = Open(out c))
            {
                NiewidocznaKoscNosowa(c);
                Pappa.Pappa p = c.Page7.pappa1;
                p.HeightMaternal.Text = "170";
                // The PE risk stays empty until a marker is given. A PAPP-A MoM of 0.8 gives
                // 1:150, the same figure that Util.Gauss(54.03193, 6.8833, 37) gives below.
                Assert.Equal("", c.Page7.PERiskMa.Text);
                p.checkBoxPappa.Checked = true;
                p.radioButtonMoMPappa.Checked = true;
                p.pappaMom.Text = "0.8";
                Assert.Equal("1:150", c.Page7.PERiskMa.Text);
                p.checkBoxPLGF.Checked = p.checkBoxMAP.Checked = p.checkBoxuaPI.Checked = true;
                p.PLGFmom.Text = "0.7";
                p.MAPraw.Text = "1.05";
                p.uAPIraw.Text = "1.2";
                // Adding the PLGF, MAP and uaPI markers leaves the basic PE risk at 1:150 and puts
                // the combined 1:295 in PERiskMaSum.
                Assert.Equal("1:150", c.Page7.PERiskMa.Text);
                Assert.Equal("1:295", c.Page7.PERiskMaSum.Text);
            }
        }

        [Fact]
        public void ConcentrationsBecomeMoMsAndTheLabRiskReplacesTheirLR()
        {
            Ciaza11Control c;
            using (MainForm form = Open(out c))
            {
                NiewidocznaKoscNosowa(c);
                Pappa.Pappa p = c.Page7.pappa1;
                p.dataBadania.Value = new DateTime(2024, 3, 1);
                p.checkBoxPappa.Checked = p.radioButtonUlPappa.Checked = true;
                p.pappaUl.Text = "1.5";
                // The expected MoM comes from the same Util call at 84 days with the Kryptor
                // system. It is shown rounded to three places with a dot, not the culture's comma.
                double mom = Util.calcPappaMom(1.5, 84, 0, false, false, false, false, false, false, true, PappaSystem.Kryptor, 0);
                Assert.Equal(Math.Round(mom, 3).ToString(CultureInfo.InvariantCulture), p.pappaMom.Text);
                // The lab's T21 box shows the odds of the PAPP-A LR times the maternal prior at 40
                // years and 12 weeks.
                Assert.Equal(Util.convertRisk2Odds(Util.calcPappa_LR(mom, mom, 84, 0)[0] * Util.calcMaternalRisk_StudyDate(40, 12)[0]).ToString(CultureInfo.InvariantCulture), p.lrT21.Text);
                p.checkBoxLR.Checked = true;
                p.lrT21.Text = "120";
                // (1/120) / (1/60): the lab's risk over the prior.
                Assert.Equal("0,5", c.Page7.TrisomyLR_Biochemia21.Text);
            }
        }

        [Fact]
        public void ReportPrintsTheEntriesAndOnlyTheTickedRisks()
        {
            Ciaza11Control c;
            using (MainForm form = Open(out c))
            {
                NiewidocznaKoscNosowa(c);
                // Before the risk ticks, the report already lists the CRL, the due date, the nasal
                // bone and Nieródka, but no risk lines.
                string bez = form.CreateRender().Text;
                Assert.Contains("\nOcena zarodka\nCRL: 56\u00A0mm\nTermin porodu wg CRL: 13.09.2024\nKość nosowa: niewidoczna\nTrisomia\nNieródka\n\n \nBadanie wykonał ", bez);
                // These two ticks add the basic and combined T21 risk lines. The transfer date and
                // cervical length add their entries, and units follow a no-break space.
                c.Page7.checkBox6.Checked = c.Page7.checkBox7.Checked = true;
                c.Page4.DlugoscSzyjki.Text = "32";
                c.Page1.radioButtonTransfer.Checked = true;
                c.Page1.DataTransferu.Value = new DateTime(2023, 12, 22);
                // The signer's name after "Badanie wykonał" comes from the Podpis setting that
                // User.Current reads from the config file.
                Assert.Equal("Ciąża 11-14 tygodni\nPacjent: Anna Nowicka, data urodzenia: 01-03-1984, PESEL: 84030112345\nData badania: 01-03-2024\n"
                    + "Dane badania\nCiąża nr: 1\nTransfer zarodka: 22-12-2023\nWiek ciążowy: 12 tyg. 0 dni\n"
                    + "Ocena zarodka\nCRL: 56\u00A0mm\nTermin porodu wg CRL: 13.09.2024\nKość nosowa: niewidoczna\n"
                    + "Ocena przydatków i sz. m.\nDługość szyjki macicy: 32\u00A0mm\n"
                    + "Trisomia\nNieródka\nRyzyko podstawowe trisomii 21: 1:60\nRyzyko kombinowane trisomii 21: 1:3\n"
                    + "\n \nBadanie wykonał lek. Anna Nowak", form.CreateRender().Text);
            }
        }

        [Fact]
        public void UtilFollowsThePublishedFigures()
        {
            // Normal distribution function (A&S 26.2.17) and the PE check.
            Assert.Equal(0.5, Util.Gauss(0, 1, 0), 7);
            // 1.96 standard deviations above the mean gives the familiar 0.975.
            Assert.Equal(0.9750021, Util.Gauss(0, 1, 1.96), 6);
            // z = (37 − 54.03193) / 6.8833 ≈ −2.474, a lower tail of 0.0066733. convertRisk2Odds
            // gives 1 / 0.0066733 ≈ 149.9, rounded to 150, and keeps the sign, so −0.5 gives −2.
            Assert.Equal(0.0066733, Util.Gauss(54.03193, 6.8833, 37), 6);
            Assert.Equal(150, Util.convertRisk2Odds(Util.Gauss(54.03193, 6.8833, 37)));
            Assert.Equal(-2, Util.convertRisk2Odds(-0.5));
            // T21: Morris 2002 term risk × Snijders 1999 gestation factor; T18/T13: Snijders 1995.
            Assert.Equal(0.0166346, Util.calcMaternalRisk_StudyDate(40, 12)[0], 6);
            Assert.Equal(247, Util.convertRisk2Odds(Util.calcMaternalRisk_StudyDate(35, 12)[0]));
            Assert.Equal(86, Util.convertRisk2Odds(Util.calcMaternalRisk_StudyDate(40, 40)[0]));
            // Index 0 is T21, 1 is T18 and 2 is T13, the order of the Trisomia tab's rows; at 35
            // years and 16 weeks T18 and T13 are 1 in 837 and 1 in 2576.
            double[] r = Util.calcMaternalRisk_StudyDate(35, 16);
            Assert.Equal(new[] { 837.0, 2576.0 }, new[] { Math.Round(1 / r[1]), Math.Round(1 / r[2]) });
            // A gestation of 0 weeks gives the same risks as 10 weeks.
            Assert.Equal(Util.calcMaternalRisk_StudyDate(40, 10), Util.calcMaternalRisk_StudyDate(40, 0));
            // Not measured is +∞, outside the model's CRL range NaN; a thick NT raises every risk.
            Assert.True(double.IsPositiveInfinity(Util.calcLRFromMixtureNT(60, 0)[0]));
            Assert.True(double.IsNaN(Util.calcLRFromMixtureNT(40, 2.0)[0]));
            Assert.True(double.IsNaN(Util.calcLR_FHR(160, 84, 90)[2]));
            Assert.True(Util.calcLRFromMixtureNT(60, 3.5).All(lr => lr > 10));
            Assert.True(Util.calcLRFromMixtureNT(60, 1.4)[0] < 1);
            // PAPP-A at CRL 70 gives NaN, while a low MoM of 0.4 at 84 days raises every LR above
            // 1.
            Assert.True(double.IsNaN(Util.calcPappa_LR(0.5, 0.5, 70, 0)[0]));
            Assert.True(Util.calcPappa_LR(0.4, 0.4, 84, 0).All(lr => lr > 1));
        }
    }
}
