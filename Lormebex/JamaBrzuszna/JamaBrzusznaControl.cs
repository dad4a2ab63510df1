/*
 * Hosts an examination form as a set of pages. The constructor builds every page once. GetPages
 * and GetNames return the pages and their titles in matching order. ConnectData binds the organ
 * pages to sections of the supplied data module. Page1's module checkboxes decide which organ
 * pages are enabled, through the ModulyChanged event, and three more handlers toggle parts of the
 * Ginekologia pages. The constructor must run before ConnectData, because ConnectData reaches into
 * page fields such as Page9's selectors.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.JamaBrzuszna
{
    public class JamaBrzusznaControl : UserControl, IAbstractControl, IDataControl
    {
        #region pola

        public Page1 Page1;
        public Page2 Page2;
        public Page3 Page3;
        public Page4 Page4;
        public Page5 Page5;
        public Page6 Page6;
        public Page7 Page7;
        public Page8 Page8;
        public Page9 Page9;
        public Page15 Page15;
        public Page10 Page10;
        public Page12 Page12;
        public Page13 Page13;
        public Page14 Page14;
        public Lormebex.Common.PageSuma PageSuma;
        public GPage2 GPage2;
        /// <summary>
        /// GPage4 and GPage5 are Ginekologia types, unlike the Page4 and Page5 fields above, which
        /// are classes of this namespace.
        /// </summary>
        public Ginekologia.Page4 GPage4;
        public Ginekologia.Page5 GPage5;

        /// <summary>
        /// Holds this default until ConnectData replaces it with the value stored under PLEC_KEY in
        /// the personal-data module.
        /// </summary>
        string plec = "kobieta";
        #endregion

        public JamaBrzusznaControl()
        {
            InitializeComponent();
            Page1 = new Page1();
            // The subscription is made before Page1 can load, so the automatic ticking in Page1's
            // Load handler already reaches Page1_ModulyChanged and enables the matching pages.
            Page1.ModulyChanged += new ModulyChanged(Page1_ModulyChanged);
            Page2 = new Page2();
            Page3 = new Page3();
            Page4 = new Page4();
            Page5 = new Page5();
            Page6 = new Page6();
            Page7 = new Page7();
            Page8 = new Page8();
            Page9 = new Page9();
            Page15 = new Page15();
            Page10 = new Page10();
			PageSuma = new Lormebex.Common.PageSuma();
            Page12 = new Page12();
            Page13 = new Page13();
            Page14 = new Page14();
            GPage2 = new GPage2();
            GPage4 = new Ginekologia.Page4();
            GPage5 = new Ginekologia.Page5();

            // Organ pages start disabled until Page1 reports its ticked modules. Page1,
            // Page12 and PageSuma are not disabled here.
            Page2.Enabled = Page3.Enabled = false;
            Page13.Enabled = false;
            Page4.Enabled = false;
            Page5.Enabled = false;
            Page6.Enabled = false;
            Page7.Enabled = Page8.Enabled = Page14.Enabled = false;
            Page9.Enabled = false;
            Page15.Enabled = false;
            Page10.Enabled = false;
            GPage2.Enabled = GPage4.Enabled = GPage5.Enabled = false;

            // Each handler toggles a dependent control of the same page whenever the named
            // checkbox or radio button changes.
            GPage4.checkBoxWidacPR.CheckedChanged += new System.EventHandler(checkBoxWidacPR_CheckedChanged);
            GPage5.checkBoxLWUW.CheckedChanged += new System.EventHandler(checkBoxLWUW_CheckedChanged);
            GPage2.PodwojnaRadio.CheckedChanged += new EventHandler(PodwojnaRadio_CheckedChanged);
        }

        public Control[] GetPages()
        {
            // Index i here pairs with index i of GetNames, and both arrays hold 18 entries; for
            // example, index 3 is Page13 with the title Pęcherzyk żółciowy. The order does not
            // follow the field numbers, so a new page must be inserted at the same position in
            // both arrays.
            return new Control[] {
                Page1, Page2,Page3, Page13, Page4, Page5, Page6, Page7, Page8, Page14, Page9, Page15, Page10,
                GPage2, GPage4, GPage5, Page12, PageSuma
                };
        }

        public string[] GetNames()
        {
            // The last title is read from PageSuma's static tytul, so it always matches that page.
            return new string[] { 
                "Dane badania",
				"Wątroba I",
				"Wątroba II",
				"Pęcherzyk żółciowy",
				"Trzustka",
				"Śledziona",
				"Przestrzeń zaotrzewnowa",
                "Nerka prawa",
                "Nerka lewa",
				"Nerki - zalecenia",
				"Nadnercza",
				"Pęcherz moczowy",
				"Gruczoł krokowy",
                "Ocena macicy",
                "Jajnik prawy",
                "Jajnik lewy",
                "Wnioski",
                Lormebex.Common.PageSuma.tytul
            };
		}

        public void ConnectData(AbstractDataModule data)
        {
            // The direct cast throws InvalidCastException if the entry under DANE_OSOBOWE_KEY is
            // another type.
            var d = (Common.DaneOsoboweDataModule)data[MainDataModule.DANE_OSOBOWE_KEY];
            plec = (string)d[Common.DaneOsoboweDataModule.PLEC_KEY];

            // Jama Brzuszna
            AbstractDataModule ow = (AbstractDataModule)data[JamaBrzusznaDataModule.WATROBA_KEY];
            // Of the two liver pages, only Page3 is bound in this method.
            Page3.ConnectData(ow);

            AbstractDataModule lg = (AbstractDataModule)data[JamaBrzusznaDataModule.PECHERZYK_KEY];
            Page13.ConnectData(lg);

            AbstractDataModule tr = (AbstractDataModule)data[JamaBrzusznaDataModule.TRZUSTKA_KEY];
            Page4.ConnectData(tr);

            AbstractDataModule sl = (AbstractDataModule)data[JamaBrzusznaDataModule.SLEDZIONA_KEY];
            Page5.ConnectData(sl);

            AbstractDataModule np = (AbstractDataModule)data[JamaBrzusznaDataModule.NERKA_PRAWA_KEY];
            AbstractDataModule nl = (AbstractDataModule)data[JamaBrzusznaDataModule.NERKA_LEWA_KEY];
            // The kidney data goes to controls nested inside Page7 and Page8, not to the pages
            // themselves.
            Page7.NerkaPrawa.ConnectData(np);
            Page8.NerkaLewa.ConnectData(nl);

            AbstractDataModule n = (AbstractDataModule)data[JamaBrzusznaDataModule.NADNERCZA_PECHERZ_KEY];
            // Page9 and Page15 share the single module n; each selector gets its editing control,
            // an item type, that module and its own DataList taken from n under a different key.
            Page9.ZmianaLitaSelector.Connect(Page9.ZmianaLita, typeof(ZmianaNadnerczaDataModule), n, (DataList)n[NadnerczaPecherzDataModule.ZMIANA_LITA_KEY]);
            Page9.ZmianaPlynowaSelector.Connect(Page9.ZmianaPlynowa, typeof(ZmianaNadnerczaDataModule), n, (DataList)n[NadnerczaPecherzDataModule.ZMIANA_PLYN_KEY]);
            Page15.ZmianaPecherzaSelector.Connect(Page15.ZmianaPecherza, typeof(ZmianaPecherzaDataModule), n, (DataList)n[NadnerczaPecherzDataModule.ZMIANA_PECHERZA_KEY]);

            AbstractDataModule gk = (AbstractDataModule)data[JamaBrzusznaDataModule.KROK_KEY];
            Page10.ZmianaSelector.Connect(Page10.ZmianaKrokowa, typeof(ZmianaKrokowyDataModule), gk, (DataList)gk[GruczolKrokowyDataModule.ZMIANY]);

            AbstractDataModule m = (AbstractDataModule)data[JamaBrzusznaDataModule.MACICA_KEY];
            // The myoma list and both ovary sub-modules are all read from the one module m stored
            // under MACICA_KEY.
            GPage2.MiesniakSelector.Connect(GPage2.Miesniak, typeof(Ginekologia.MiesniakDataModule), m, (DataList)m[MacicaDataModule.MIESNIAK_KEY]);
            GPage4.JajnikPrawy.ConnectData(
                (AbstractDataModule)m[MacicaDataModule.JAJNIK_PRAWY]
                );
            GPage5.JajnikLewy.ConnectData(
                (AbstractDataModule)m[MacicaDataModule.JAJNIK_LEWY]
                );
        }

        #region Inicjalizacja dekompozycja

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets only the name and the size 664 by 655; no page is added as a child control here.
        /// </summary>
        private void InitializeComponent()
        {

            this.SuspendLayout();

            this.Name = "JamaBrzusznaControl";
            this.Size = new System.Drawing.Size(664, 655);
            this.ResumeLayout(false);
        }

        #endregion

        #region zdarzenia

        private void Page1_ModulyChanged()
        {
            // Runs on every module checkbox change and recomputes all mappings at once. The liver
            // box drives Page2 and Page3, the kidneys box drives Page7, Page8 and Page14, and the
            // uterus box drives all three Ginekologia pages. Page1, Page12 and PageSuma are never
            // changed here.
            Page2.Enabled = Page3.Enabled = Page1.Watroba.Checked;
            Page13.Enabled = Page1.Pecherzyk.Checked;
            Page4.Enabled = Page1.Trzustka.Checked;
            Page5.Enabled = Page1.Sledziona.Checked;
            Page6.Enabled = Page1.Przestrzen.Checked;
            Page7.Enabled = Page8.Enabled = Page14.Enabled = Page1.Nerki.Checked;
            Page9.Enabled = Page1.Nadnercza.Checked;
            Page15.Enabled = Page1.Pecherz.Checked;
            Page10.Enabled = Page1.Gruczol.Checked;

            GPage2.Enabled = GPage4.Enabled = GPage5.Enabled = Page1.Macica.Checked;
        }

        private void checkBoxWidacPR_CheckedChanged(object sender, System.EventArgs e)
        {
            // Enables the right-ovary group only while checkBoxWidacPR is ticked.
            GPage4.JajnikPrawyGroup.Enabled = GPage4.checkBoxWidacPR.Checked;
        }

        private void checkBoxLWUW_CheckedChanged(object sender, System.EventArgs e)
        {
            GPage5.JajnikLewyGroup.Enabled = GPage5.checkBoxLWUW.Checked;
        }        
        
        private void PodwojnaRadio_CheckedChanged(object sender, EventArgs e)
        {
            // When checked, panel1 is shown and label8 gets the longer text. When unchecked, the
            // panel is hidden and the label is restored to the plain text.
            if(GPage2.PodwojnaRadio.Checked) {
                GPage2.panel1.Visible = true;
                GPage2.label8.Text = "lewy trzon:    długość";
            } else {
                GPage2.panel1.Visible = false;
                GPage2.label8.Text = "długość";
            }
        }
        #endregion

    }
}
