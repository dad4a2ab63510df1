/*
 * Holds the 11–14 weeks exam's values, moves them between the exam's pages and the store, and
 * writes them into the printed report. Initialize gives every key a typed default, and those types
 * matter later: Pobierz keeps a number box as int or double according to what is already stored,
 * and the Get helpers and EmptyVal read keys by type. GetData and SetData run the base move first,
 * then the extra MainForm data for Page1 and PageSuma, then a branch chosen by page type:
 * Pobierz/Ustaw for plain fields, GetChildData/SetChildData for the embryo, chorion and fetal-flow
 * lists. FillRender builds each section as a list of lines and prints it through Sekcja, which
 * skips empty sections.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Lormebex.Common;
using Lormebex.Printing;

namespace Lormebex.Ciaza.Ciaza11
{
    /// <summary>
    /// The 11–14 weeks exam's data: its own fields under the controls' names in lower case, the
    /// embryos, chorions and fetal flows as lists, and the report.
    /// </summary>
    public class Ciaza11DataModule : MainDataModule
    {
        /// <summary>
        /// Keys of the three child lists; each list holds data modules of the type Lista is given
        /// for it in Initialize, and is indexed from 1.
        /// </summary>
        public static readonly string ZARODKI_KEY = "Zarodek:zarodki";
        public static readonly string KOSMOWKI_KEY = "Kosmowka:kosmowki";
        public static readonly string PLODY_KEY = "Plod:plody";
        public static readonly string INNE = "innerez";
        public static readonly string WNIOSKI = "wnioskibad";
        public static readonly string INNEMATERIALY = "innebad";
        public static readonly string LEKARZEKIER = "lekkier";
        public static readonly string LEKARZEKONS = "lekkons";
        public static readonly string BADANIE_KEY = "badanie";
        /// <summary>
        /// The 1-based position of the checked radio directly on Page1; FillRender uses it to pick
        /// the date line (1 transfer, 2 last period, 3 due date, per RADIO_DATY and KEY_DATY).
        /// </summary>
        private static readonly string TYP_DATY_KEY = "typ_daty";

        public Ciaza11DataModule()
        {
            name = "Ciaza11";
        }

        public override string NazwaBadania()
        {
            return "Ciąża 11-14 tygodni";
        }

        public override void Initialize()
        {
            // Clearing first drops every key a previous exam left, so only the defaults below
            // remain.
            base.Initialize();
            // Each list starts with one initialized entry, so the pages always have an entry to
            // show.
            this[ZARODKI_KEY] = Lista(typeof(ZarodekDataModule));
            this[KOSMOWKI_KEY] = Lista(typeof(KosmowkaDataModule));
            this[PLODY_KEY] = Lista(typeof(PlodDataModule));
            this[INNE] = "";
            this[WNIOSKI] = "";
            this[INNEMATERIALY] = "";
            this[LEKARZEKIER] = "";
            this[LEKARZEKONS] = "";
            // Printed after "Badanie wykonał" at the end of the report.
            this[BADANIE_KEY] = User.Current.Podpis;

            // Ints here and doubles below are not interchangeable: for a NumericTextBox, Pobierz
            // stores IntValue only when the key already holds an int, and DoubleValue otherwise.
            this["ciazanumer"] = 1;
            this["porodnumer"] = 0;
            this["checkboxciazamnoga"] = false;
            // Selects the second radio, the last-period date.
            this[TYP_DATY_KEY] = 2;
            this["ostatniamiesiaczka"] = DateTime.Today;
            this["datatransferu"] = DateTime.Today;
            this["dataznanaporodu"] = DateTime.Today;
            // While this stays empty, FillRender leaves out both the date line and the gestational
            // age.
            this["wiekciazowy"] = "";
            this["dlugoscszyjki"] = 0.0;
            // Flags; the radio button keys hold one radio's Checked each, since Pobierz reads a
            // RadioButton on its own, not as a group.
            foreach (string key in new[] { "checkboxryzykotrisomi", "chwywiadt21", "chwywiadt18", "chwywiadt13", "checkbox6", "checkbox8",
                "checkbox10", "checkbox12", "checkbox7", "checkbox9", "checkbox11", "checkbox5", "checkboxsmoker", "checkboxivf",
                "checkboxnulliparous", "checkboxpreviouspe", "checkboxchronichypertension", "checkboxsystemiclupuserythematosus",
                "checkboxdiabetesi", "checkboxdiabetesii", "checkboxpappa", "radiobuttonulpappa", "radiobuttonmompappa", "checkboxhcga",
                "radiobuttonulhcg", "radiobuttonmomhcg", "checkboxlr", "checkboxplgf", "checkboxmap", "checkboxuapi" })
                this[key] = false;
            // Doubles at 0.0, which Ustaw shows as an empty box and Liczba and EmptyVal treat as
            // no value.
            foreach (string key in new[] { "heightmaternal", "weightmaternal", "maternalprevinterval", "pappaul", "pappamom", "hcgul",
                "hcgmom", "lrt21", "lrt18", "lrt13", "plgfmom", "mapraw", "uapiraw" })
                this[key] = 0.0;
            this["maternalprevw"] = 0;
            this["maternalprevd"] = 0;
            this["comboboxethnic"] = 0;
            this["comboboxanalizator"] = 0;
            this["databadania"] = DateTime.Today;
            // While these stay empty, the pre-eclampsia risk lines are left out of the report.
            this["periskma"] = "";
            this["periskmasum"] = "";
        }

        private static DataList Lista(Type typ)
        {
            DataList list = new DataList(typ);
            AbstractDataModule d = (AbstractDataModule)Activator.CreateInstance(typ);
            d.Initialize();
            list.Add(d);
            return list;
        }

        /// <summary>
        /// Control → store under the control's name in lower case: a number box as the stored
        /// type (int or double), a three-state box as its CheckState, a radio group as its
        /// position.
        /// </summary>
        internal static void Pobierz(AbstractDataModule d, params Control[] pola)
        {
            foreach (Control c in pola)
            {
                // The key is the control's Name lower-cased, e.g. "CiazaNumer" → "ciazanumer",
                // which is how the controls meet the keys set in Initialize.
                string key = c.Name.ToLowerInvariant();
                // Order matters: a NumericTextBox is tested before the Text fallback, and a
                // three-state CheckBox before the plain CheckBox branch, which would otherwise
                // take it; a missing key is not an int, so it gets a double.
                if (c is NumericTextBox)
                    d[key] = d[key] is int ? (object)((NumericTextBox)c).IntValue : ((NumericTextBox)c).DoubleValue;
                else if (c is CheckBox && ((CheckBox)c).ThreeState)
                    d[key] = (int)((CheckBox)c).CheckState;
                else if (c is CheckBox)
                    d[key] = ((CheckBox)c).Checked;
                else if (c is RadioButton)
                    d[key] = ((RadioButton)c).Checked;
                else if (c is ComboBox)
                    d[key] = ((ComboBox)c).SelectedIndex;
                else if (c is DateTimePicker)
                    d[key] = ((DateTimePicker)c).Value;
                else if (c is NumericUpDown)
                    d[key] = (int)((NumericUpDown)c).Value;
                else if (c is GroupBox)
                    d[key] = d.GetRadioData(c);
                else
                    d[key] = c.Text;
            }
        }

        /// <summary>
        /// Store → control, the reverse of Pobierz; a number 0 leaves the box empty.
        /// </summary>
        internal static void Ustaw(AbstractDataModule d, params Control[] pola)
        {
            foreach (Control c in pola)
            {
                // Each branch reads the key with the Get helper matching what Pobierz stores for
                // that control type.
                string key = c.Name.ToLowerInvariant();
                // Any stored number is shown as a double with invariant formatting, e.g. int 3 →
                // "3", 28.5 → "28.5"; 0 leaves the box empty. A ComboBox's stored index must lie
                // within its items, and a date must lie within the picker's range.
                if (c is NumericTextBox)
                    c.Text = d.GetDouble(key) == 0 ? "" : d.GetDouble(key).ToString(INV);
                else if (c is CheckBox && ((CheckBox)c).ThreeState)
                    ((CheckBox)c).CheckState = (CheckState)d.GetInt(key);
                else if (c is CheckBox)
                    ((CheckBox)c).Checked = d.GetBool(key);
                else if (c is RadioButton)
                    ((RadioButton)c).Checked = d.GetBool(key);
                else if (c is ComboBox)
                    ((ComboBox)c).SelectedIndex = d.GetInt(key);
                else if (c is DateTimePicker)
                    ((DateTimePicker)c).Value = d.GetDateTime(key);
                else if (c is NumericUpDown)
                    ((NumericUpDown)c).Value = d.GetInt(key);
                else if (c is GroupBox)
                    d.SetRadioData(key, c);
                else
                    c.Text = d.GetString(key);
            }
        }

        private static Control[] PolaPage1(Page1 p)
        {
            // Page1's plain fields; its date-type radios and gestational age are handled by
            // GetData and SetData themselves.
            return new Control[] { p.CiazaNumer, p.PorodNumer, p.checkBoxCiazaMnoga, p.OstatniaMiesiaczka, p.DataTransferu, p.dataZnanaPorodu };
        }

        private static Control[] PolaPage7(Page7 p)
        {
            // Page7's own ticks come first, then the boxes of its pappa1 panel, whose lower-cased
            // names are keys from Initialize.
            Pappa.Pappa a = p.pappa1;
            // Used by both GetData and SetData, so both directions cover the same controls.
            return new Control[] { p.CheckBoxRyzykoTrisomi, p.chWywiadT21, p.chWywiadT18, p.chWywiadT13, p.checkBox6, p.checkBox8,
                p.checkBox10, p.checkBox12, p.checkBox7, p.checkBox9, p.checkBox11, p.checkBox5,
                a.HeightMaternal, a.WeightMaternal, a.comboBoxEthnic, a.checkBoxSmoker, a.checkBoxIVF, a.checkBoxNulliparous,
                a.checkBoxPreviousPE, a.maternalPrevW, a.maternalPrevD, a.maternalPrevInterval, a.checkBoxChronicHypertension,
                a.checkBoxSystemicLupusErythematosus, a.checkBoxDiabetesI, a.checkBoxDiabetesII, a.dataBadania, a.comboBoxAnalizator,
                a.checkBoxPappa, a.radioButtonUlPappa, a.radioButtonMoMPappa, a.pappaUl, a.pappaMom, a.checkBoxhcga, a.radioButtonULhCG,
                a.radioButtonMoMhCG, a.hcgUl, a.hcgMom, a.checkBoxLR, a.lrT21, a.lrT18, a.lrT13, a.checkBoxPLGF, a.PLGFmom, a.checkBoxMAP,
                a.MAPraw, a.checkBoxuaPI, a.uAPIraw };
        }

        public override void GetData(Control control)
        {
            // The base move runs first, so the page-specific reads below have the last word on any
            // key they share.
            base.GetData(control);
            if ((control is Page1) || (control is PageSuma))
            {
                MainForm.GetDodDane(this, control);
            }
            // The page checks form one chain, so a control gets at most one page branch.
            if (control is Page1)
            {
                Page1 p = (Page1)control;
                Pobierz(this, PolaPage1(p));
                // GetRadioData counts only radios placed directly on Page1, ranked by TabIndex,
                // then position; 0 means none checked.
                this[TYP_DATY_KEY] = GetRadioData(p);
                // Stored as the box's text, so the report prints it as shown.
                this["wiekciazowy"] = p.WiekCiazowy.Text;
            }
            else if (control is Page3)
            {
                Page3 p = (Page3)control;
                // The embryo list is edited on Page3, Page5 and Page7, each through its own
                // selector; each saves only the entry its selector shows, clamped to 1..Count.
                GetChildData(ZARODKI_KEY, p, p.ZarodekSelector);
                GetChildData(KOSMOWKI_KEY, p.Kosmowka, p.KosmowkaSelector);
            }
            else if (control is Page4)
            {
                Page4 p = (Page4)control;
                // Stored as a double, since its default is 0.0.
                Pobierz(this, p.DlugoscSzyjki);
                GetChildData(PLODY_KEY, p.PrzeplywyPlodu, p.PrzeplywyPlodu.PrzeplywySelector);
            }
            else if (control is Page5)
            {
                GetChildData(ZARODKI_KEY, control, ((Page5)control).Zarodek2Selector);
            }
            else if (control is Page7)
            {
                Page7 p = (Page7)control;
                Pobierz(this, PolaPage7(p));
                // PERiskMa and PERiskMaSum are read on their own, outside PolaPage7.
                Pobierz(this, p.PERiskMa, p.PERiskMaSum);
                GetChildData(ZARODKI_KEY, p, p.ZarodekSelector);
            }
        }

        public override void SetData(Control control)
        {
            base.SetData(control);
            if ((control is Page1) || (control is PageSuma))
            {
                MainForm.SetDodDane(this, control);
            }
            if (control is Page1)
            {
                Page1 p = (Page1)control;
                Ustaw(this, PolaPage1(p));
                // Checks the radio whose 1-based position equals the stored value and clears the
                // rest; 0 or an out-of-range value leaves none checked.
                SetRadioData(TYP_DATY_KEY, p);
            }
            else if (control is Page3)
            {
                Page3 p = (Page3)control;
                // SetChildData rebinds each selector to the list this module holds now, so after
                // Initialize or a load the selectors no longer point at old lists.
                SetChildData(ZARODKI_KEY, p, p.ZarodekSelector);
                SetChildData(KOSMOWKI_KEY, p.Kosmowka, p.KosmowkaSelector);
            }
            else if (control is Page4)
            {
                Page4 p = (Page4)control;
                Ustaw(this, p.DlugoscSzyjki);
                SetChildData(PLODY_KEY, p.PrzeplywyPlodu, p.PrzeplywyPlodu.PrzeplywySelector);
            }
            else if (control is Page5)
            {
                SetChildData(ZARODKI_KEY, control, ((Page5)control).Zarodek2Selector);
            }
            else if (control is Page7)
            {
                Page7 p = (Page7)control;
                Ustaw(this, PolaPage7(p));
                SetChildData(ZARODKI_KEY, p, p.ZarodekSelector);
            }
        }

        /// <summary>
        /// Adds "caption: value unit" when the number is not 0; the unit follows a no-break space.
        /// </summary>
        internal static void Liczba(List<string> l, AbstractDataModule d, string opis, string key, string jednostka)
        {
            // EmptyVal skips missing, "", int 0 and double 0.0, so a 0 measurement is not printed;
            // e.g. dlugoscszyjki 32.5 gives "Długość szyjki macicy: 32.5 mm", with a dot decimal
            // from the invariant culture.
            if (!d.EmptyVal(key))
                l.Add(opis + ": " + d.GetDouble(key).ToString(INV) + (jednostka != "" ? "\u00A0" + jednostka : ""));
        }

        private void Flaga(List<string> l, string key, string opis)
        {
            // A missing key reads as false.
            if (GetBool(key))
                l.Add(opis);
        }

        private static void Sekcja(Render render, string tytul, List<string> linie)
        {
            // An empty list prints nothing, not even the title.
            if (linie.Count == 0)
                return;
            render.Font(Render.DefaultBoldFont);
            render.Write(tytul);
            render.Font(Render.DefaultFont);
            render.NewLine();
            foreach (string linia in linie)
            {
                // A line marked with \u0001 is an embryo's heading, in bold.
                if (linia.StartsWith("\u0001"))
                    render.Font(Render.DefaultBoldFont);
                // The font is reset after every line, so only the marked line is bold.
                render.Write(linia.TrimStart('\u0001'));
                render.Font(Render.DefaultFont);
                render.NewLine();
            }
        }

        /// <summary>
        /// "Zarodek i" in bold when there is more than one embryo.
        /// </summary>
        private static void Zarodek(Render render, DataList zarodki, int i)
        {
            // A single embryo gets no heading.
            if (zarodki.Count <= 1)
                return;
            render.Font(Render.DefaultBoldFont);
            render.Write("Zarodek " + i);
            render.Font(Render.DefaultFont);
            render.NewLine();
        }

        private static readonly string[] RADIO_DATY = { "Transfer zarodka", "Ostatnia miesiączka", "Termin porodu" };
        private static readonly string[] KEY_DATY = { "datatransferu", "ostatniamiesiaczka", "dataznanaporodu" };
        /// <summary>
        /// Triples of print tick key on this module, risk key on each embryo module, and caption;
        /// e.g. "checkbox6" allows trisomyriskmat21 to be printed after "Ryzyko podstawowe trisomii
        /// 21: ".
        /// </summary>
        private static readonly string[] RYZYKA = { "checkbox6", "trisomyriskmat21", "Ryzyko podstawowe trisomii 21: ",
            "checkbox8", "trisomyriskmat18", "Ryzyko podstawowe trisomii 18: ", "checkbox10", "trisomyriskmat13", "Ryzyko podstawowe trisomii 13: ",
            "checkbox7", "trisomyrisksumt21", "Ryzyko kombinowane trisomii 21: ", "checkbox9", "trisomyrisksumt18", "Ryzyko kombinowane trisomii 18: ",
            "checkbox11", "trisomyrisksumt13", "Ryzyko kombinowane trisomii 13: " };

        public override Render FillRender(Render render)
        {
            render = base.FillRender(render);
            render.Font(Render.DefaultFont);

            List<string> l = new List<string>();
            l.Add("Ciąża nr: " + GetInt("ciazanumer"));
            // Births are printed only above 0, while the pregnancy number always is.
            if (GetInt("porodnumer") > 0)
                l.Add("Liczba porodów: " + GetInt("porodnumer"));
            Flaga(l, "checkboxciazamnoga", "Ciąża mnoga");
            int typ = GetInt(TYP_DATY_KEY);
            // typ outside 1..3 (0 when no radio was checked) prints no date; e.g. typ 2 prints
            // "Ostatnia miesiączka: " with ostatniamiesiaczka as dd-MM-yyyy.
            if (!EmptyVal("wiekciazowy") && typ >= 1 && typ <= 3)
            {
                l.Add(RADIO_DATY[typ - 1] + ": " + GetDateTime(KEY_DATY[typ - 1]).ToString("dd-MM-yyyy", INV));
                l.Add("Wiek ciążowy: " + GetString("wiekciazowy"));
            }
            Sekcja(render, "Dane badania", l);

            DataList zarodki = GetDataList(ZARODKI_KEY);
            // The "Ocena zarodka" heading is printed only if at least one embryo has lines of its
            // own; each embryo then renders itself.
            bool sa = false;
            for (int i = 1; i <= zarodki.Count; i++)
                sa |= ((ZarodekDataModule)zarodki[i]).Linie().Count > 0;
            if (sa)
            {
                render.Font(Render.DefaultBoldFont);
                render.Write("Ocena zarodka");
                render.Font(Render.DefaultFont);
                render.NewLine();
                for (int i = 1; i <= zarodki.Count; i++)
                {
                    Zarodek(render, zarodki, i);
                    render = zarodki[i].FillRender(render);
                }
            }

            l = new List<string>();
            Liczba(l, this, "Długość szyjki macicy", "dlugoscszyjki", "mm");
            // Printed only when the cervix length is not 0.
            Sekcja(render, "Ocena przydatków i sz. m.", l);

            if (GetBool("checkboxryzykotrisomi"))
                FillRenderTrisomia(render, zarodki);

            // The four free-text fields go to FunHelp.lastPagePrint, and its returned render is
            // the one used for the rest.
            render = FunHelp.lastPagePrint(render, GetString(INNEMATERIALY), GetString(LEKARZEKONS), GetString(WNIOSKI), GetString(INNE));
            render.NewLine();
            render.Write(" ");
            render.NewLine();
            render.Write("Badanie wykonał ");
            render.SetMargin();
            render.Write(GetString(BADANIE_KEY));
            render.ResetMargin();
            return render;
        }

        private void FillRenderTrisomia(Render render, DataList zarodki)
        {
            List<string> l = new List<string>();
            List<string> wywiad = new List<string>();
            // E.g. ticks for 21 and 13 give "Trisomie w wywiadzie: Trisomia 21, Trisomia 13".
            foreach (string t in new[] { "21", "18", "13" })
            {
                if (GetBool("chwywiadt" + t))
                    wywiad.Add("Trisomia " + t);
            }
            if (wywiad.Count > 0)
                l.Add("Trisomie w wywiadzie: " + string.Join(", ", wywiad.ToArray()));
            Liczba(l, this, "Wzrost", "heightmaternal", "cm");
            Liczba(l, this, "Masa ciała", "weightmaternal", "kg");
            string[] pochodzenie = { "", "afrokaraibskie", "południowoazjatyckie", "wschodnioazjatyckie", "mieszane" };
            // Index 0 and any index past the list print no origin; e.g. 2 gives
            // "południowoazjatyckie".
            if (GetInt("comboboxethnic") > 0 && GetInt("comboboxethnic") < pochodzenie.Length)
                l.Add("Pochodzenie etniczne: " + pochodzenie[GetInt("comboboxethnic")]);
            Flaga(l, "checkboxsmoker", "Palenie tytoniu");
            Flaga(l, "checkboxivf", "Ciąża po zapłodnieniu in vitro");
            Flaga(l, "checkboxnulliparous", "Nieródka");
            Flaga(l, "checkboxpreviouspe", "PE w poprzedniej ciąży");
            // Printed when either part is not 0; e.g. 39 and 0 give "Poprzednia ciąża trwała: 39
            // tyg. 0 dni".
            if (!EmptyAll("maternalprevw", "maternalprevd"))
                l.Add("Poprzednia ciąża trwała: " + GetInt("maternalprevw") + " tyg. " + GetInt("maternalprevd") + " dni");
            Liczba(l, this, "Odstęp od poprzedniego porodu", "maternalprevinterval", "lat");
            Flaga(l, "checkboxchronichypertension", "Przewlekłe nadciśnienie tętnicze");
            Flaga(l, "checkboxsystemiclupuserythematosus", "Toczeń / zespół antyfosfolipidowy");
            Flaga(l, "checkboxdiabetesi", "Cukrzyca typu 1");
            Flaga(l, "checkboxdiabetesii", "Cukrzyca typu 2");
            bool pappa = GetBool("checkboxpappa"), hcg = GetBool("checkboxhcga");
            if (pappa || hcg)
                l.Add("Data pobrania krwi: " + GetDateTime("databadania").ToString("dd-MM-yyyy", INV));
            // The analyzer line appears only when a ticked marker is entered as a U/l
            // concentration; the int is cast to PappaSystem and printed by its enum name.
            if ((pappa && GetBool("radiobuttonulpappa")) || (hcg && GetBool("radiobuttonulhcg")))
                l.Add("Analizator: " + (PappaSystem)GetInt("comboboxanalizator"));
            if (pappa)
                Biochemia(l, "PAPP-A", "pappaul", "pappamom", GetBool("radiobuttonulpappa"));
            if (hcg)
                Biochemia(l, "β-hCG", "hcgul", "hcgmom", GetBool("radiobuttonulhcg"));
            // The stored numbers go through GetString with the invariant culture, e.g. 250.0
            // prints as "1:250".
            if (GetBool("checkboxlr"))
                l.Add("Ryzyko z laboratorium: T21 1:" + GetString("lrt21") + ", T18 1:" + GetString("lrt18") + ", T13 1:" + GetString("lrt13"));
            if (GetBool("checkboxplgf"))
                Liczba(l, this, "PlGF", "plgfmom", "MoM");
            if (GetBool("checkboxmap"))
                Liczba(l, this, "MAP", "mapraw", "MoM");
            if (GetBool("checkboxuapi"))
                Liczba(l, this, "UtA-PI", "uapiraw", "MoM");

            // The risks of each embryo, then pre-eclampsia once; each only with its print tick.
            for (int i = 1; i <= zarodki.Count; i++)
            {
                // A risk line needs both the exam-level print tick and a non-empty value on that
                // embryo.
                List<string> r = new List<string>();
                for (int k = 0; k < RYZYKA.Length; k += 3)
                {
                    if (GetBool(RYZYKA[k]) && !zarodki[i].EmptyVal(RYZYKA[k + 1]))
                        r.Add(RYZYKA[k + 2] + zarodki[i].GetString(RYZYKA[k + 1]));
                }
                if (r.Count > 0 && zarodki.Count > 1)
                    l.Add("\u0001Zarodek " + i);
                l.AddRange(r);
            }
            // The pre-eclampsia risks are printed once for the exam, after all embryos.
            if (GetBool("checkbox12") && !EmptyVal("periskma"))
                l.Add("Ryzyko podstawowe PE: " + GetString("periskma"));
            if (GetBool("checkbox5") && !EmptyVal("periskmasum"))
                l.Add("Ryzyko kombinowane PE: " + GetString("periskmasum"));
            Sekcja(render, "Trisomia", l);
        }

        private void Biochemia(List<string> l, string opis, string keyUl, string keyMom, bool stezenie)
        {
            // E.g. U/l chosen, pappaul 2.5 and pappamom 0.8 give "PAPP-A: 2.5 U/l, 0.8 MoM"; with
            // U/l chosen but 0 entered, or MoM chosen, only a non-zero MoM is printed.
            string mom = GetDouble(keyMom).ToString(INV) + "\u00A0MoM";
            if (stezenie && !EmptyVal(keyUl))
                l.Add(opis + ": " + GetDouble(keyUl).ToString(INV) + "\u00A0U/l, " + mom);
            else if (!EmptyVal(keyMom))
                l.Add(opis + ": " + mom);
        }
    }
}
