/*
 * Holds one embryo's exam values in the base module's keyed store and moves them between that
 * store and the Page3, Page5 and Page7 controls. Initialize writes a default for every key.
 * GetData and SetData check which page they were given and hand its controls to
 * Ciaza11DataModule.Pobierz and Ustaw. Linie turns the stored values into Polish report lines, and
 * FillRender writes those lines to a Render.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Lormebex.Printing;

namespace Lormebex.Ciaza.Ciaza11
{
    /// <summary>
    /// One embryo: its values on Page3, Page5 and Page7, under the controls' names in lower case.
    /// </summary>
    public class ZarodekDataModule : AbstractDataModule
    {
        public static readonly string CRL_KEY = "crl";
        public static readonly string TERMIN_CRL_KEY = "termin_crl";
        private static readonly string DATOWANIE_KEY = "datowanie";

        // Page7's markers, in the order of the report, with their captions.
        private static readonly string[] MARKERY = { "checkbox1", "checkbox2", "checkbox3", "checkbox4", "checkbox_hpe", "checkbox_dh",
            "checkbox_avsd", "checkbox_exomphalos", "checkbox_megacystis" };
        /// <summary>
        /// Linie pairs MARKERY_OPIS[i] with MARKERY[i], so both arrays must keep the same nine
        /// positions.
        /// </summary>
        private static readonly string[] MARKERY_OPIS = { "torbiel splotu pajęczynówki", "poszerzenie miedniczek nerkowych",
            "ognisko hyperechogenne w sercu", "hyperechogenne jelito", "holoprosencefalia (HPE)", "przepuklina przeponowa (DH)",
            "wspólny kanał przedionkowo-komorowy (AVSD)", "przepuklina przedniej ściany brzucha (Exomphalos)",
            "pęcherz moczowy olbrzymi (Megacystis)" };

        public ZarodekDataModule()
        {
            name = "Zarodek";
        }

        /// <summary>
        /// Zero selections give no report line, because Wybor maps 0 to "". Indeterminate markers
        /// give no line either, since Linie skips them.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();
            this[CRL_KEY] = 0.0;
            this[TERMIN_CRL_KEY] = "";
            this["nt"] = 0.0;
            this["asp"] = 0.0;
            this["dvpiv"] = 0.0;
            this[DATOWANIE_KEY] = 1;
            this["kosznosowacheck"] = false;
            this["groupboxkoscnosowa"] = 0;
            this["checkboxpzyla"] = false;
            this["groupboxdv"] = 0;
            this["groupboxkosmowkowosc"] = 0;
            this["checkboxzastawkatrojdzielna"] = false;
            this["groupboxzastawka"] = 0;
            // Markers are stored as the int of a CheckState. Indeterminate means "not assessed".
            foreach (string key in MARKERY)
                this[key] = (int)CheckState.Indeterminate;
            foreach (string key in new[] { "trisomyriskmat21", "trisomyriskmat18", "trisomyriskmat13", "trisomyrisksumt21", "trisomyrisksumt18", "trisomyrisksumt13" })
                this[key] = "";
        }

        /// <summary>
        /// The base class reads first. After that, only Page3, Page5 and Page7 add embryo keys, and
        /// any other control gets the base handling alone.
        /// </summary>
        public override void GetData(Control control)
        {
            base.GetData(control);
            if (control is Page3)
            {
                Page3 p = (Page3)control;
                Ciaza11DataModule.Pobierz(this, p.CRL, p.NT, p.ASP, p.DVPIV, p.KoszNosowaCheck, p.groupBoxKoscNosowa, p.checkBoxPZyla,
                    p.groupBoxDV, p.groupBoxKosmowkowosc);
                // The due date by CRL is stored as the text box's raw text.
                this[TERMIN_CRL_KEY] = p.TerminCRL.Text;
                this[DATOWANIE_KEY] = GetCheckBoxData(p.CRLPanel);
            }
            else if (control is Page5)
            {
                Page5 p = (Page5)control;
                Ciaza11DataModule.Pobierz(this, p.checkBoxZastawkaTrojdzielna, p.groupBoxZastawka);
            }
            else if (control is Page7)
            {
                Page7 p = (Page7)control;
                // Markery gives the nine marker checkboxes of Page7.
                Ciaza11DataModule.Pobierz(this, Markery(p));
                Ciaza11DataModule.Pobierz(this, p.TrisomyRiskMaT21, p.TrisomyRiskMaT18, p.TrisomyRiskMaT13, p.TrisomyRiskSumT21,
                    p.TrisomyRiskSumT18, p.TrisomyRiskSumT13);
            }
        }

        /// <summary>
        /// This mirrors GetData. For Page7, only the markers are written back to the controls.
        /// </summary>
        public override void SetData(Control control)
        {
            base.SetData(control);
            if (control is Page3)
            {
                Page3 p = (Page3)control;
                Ciaza11DataModule.Ustaw(this, p.CRL, p.NT, p.ASP, p.DVPIV, p.KoszNosowaCheck, p.groupBoxKoscNosowa, p.checkBoxPZyla,
                    p.groupBoxDV, p.groupBoxKosmowkowosc);
                SetCheckBoxData(DATOWANIE_KEY, p.CRLPanel);
                p.TerminCRL.Text = GetString(TERMIN_CRL_KEY);
            }
            else if (control is Page5)
            {
                Page5 p = (Page5)control;
                Ciaza11DataModule.Ustaw(this, p.checkBoxZastawkaTrojdzielna, p.groupBoxZastawka);
            }
            else if (control is Page7)
            {
                Ciaza11DataModule.Ustaw(this, Markery((Page7)control));
            }
        }

        /// <summary>
        /// Lists the checkboxes in MARKERY's order. GetData and SetData both use it, so the two
        /// stay in step.
        /// </summary>
        private static Control[] Markery(Page7 p)
        {
            return new Control[] { p.checkBox1, p.checkBox2, p.checkBox3, p.checkBox4, p.checkBox_HPE, p.checkBox_DH, p.checkBox_AVSD,
                p.checkBox_Exomphalos, p.checkBox_Megacystis };
        }

        /// <summary>
        /// i is a 1-based option number. For example, Wybor(2, "niewidoczna", "widoczna") gives
        /// "widoczna", while 0, a negative i or an i past the list gives "".
        /// </summary>
        private static string Wybor(int i, params string[] opisy)
        {
            return i >= 1 && i <= opisy.Length ? opisy[i - 1] : "";
        }

        /// <summary>
        /// The embryo's report lines: "caption: value", each only when it holds a value.
        /// </summary>
        public List<string> Linie()
        {
            // Lines come in a fixed order: CRL and due date, NT, heart rate, nasal bone, ductus
            // venosus, chorionicity, tricuspid valve, then the markers.
            List<string> l = new List<string>();
            Ciaza11DataModule.Liczba(l, this, "CRL", CRL_KEY, "mm");
            if (!EmptyVal(TERMIN_CRL_KEY))
                l.Add("Termin porodu wg CRL: " + GetString(TERMIN_CRL_KEY));
            Ciaza11DataModule.Liczba(l, this, "NT", "nt", "mm");
            Ciaza11DataModule.Liczba(l, this, "Akcja serca płodu", "asp", "/min");
            string s = Wybor(GetInt("groupboxkoscnosowa"), "niewidoczna", "widoczna");
            // The nasal bone line needs both the checkbox ticked and an option chosen. The ductus
            // venosus and tricuspid lines follow the same rule.
            if (GetBool("kosznosowacheck") && s != "")
                l.Add("Kość nosowa: " + s);
            s = Wybor(GetInt("groupboxdv"), "prawidłowy", "nieprawidłowy");
            if (GetBool("checkboxpzyla") && s != "")
                l.Add("Przepływ w przewodzie żylnym: " + s);
            Ciaza11DataModule.Liczba(l, this, "PI przewodu żylnego", "dvpiv", "");
            s = Wybor(GetInt("groupboxkosmowkowosc"), "jednokosmówkowa", "dwukosmówkowa");
            // Chorionicity has no checkbox, so any chosen option is reported.
            if (s != "")
                l.Add("Kosmówkowość: " + s);
            s = Wybor(GetInt("groupboxzastawka"), "prawidłowa", "nieprawidłowa");
            if (GetBool("checkboxzastawkatrojdzielna") && s != "")
                l.Add("Zastawka trójdzielna: " + s);
            for (int i = 0; i < MARKERY.Length; i++)
            {
                // A Checked marker gives "caption: tak" and an Unchecked one "caption: nie". For
                // example, checkbox_dh set to Checked adds "przepuklina przeponowa (DH): tak".
                if (GetInt(MARKERY[i]) != (int)CheckState.Indeterminate)
                    l.Add(MARKERY_OPIS[i] + ": " + (GetInt(MARKERY[i]) == (int)CheckState.Checked ? "tak" : "nie"));
            }
            return l;
        }

        /// <summary>
        /// Writes each line from Linie followed by a line break, then returns the same render it
        /// was given, so calls can be chained.
        /// </summary>
        public override Render FillRender(Render render)
        {
            foreach (string linia in Linie())
            {
                render.Write(linia);
                render.NewLine();
            }
            return render;
        }
    }
}
