/*
 * Holds one gynecological ultrasound record as keyed values in the base module's indexer.
 * Initialize fills in defaults, GetData copies a form page's controls into the store, and SetData
 * copies them back. FillRender turns the stored values into report text. Right and left ovary data
 * live in two nested JajnikDataModule instances that are shared between several pages. Initialize
 * must run before the other methods, because they cast the ovary and list entries it creates and
 * would fail on a missing entry.
 */
using System;
using System.Globalization;
using Lormebex.Printing;
using Lormebex.Common;
using System.Windows.Forms;

namespace Lormebex.Ginekologia
{
	/// <summary>
	/// Each page type is handled by its own branch in GetData and SetData. FillRender reads the
	/// same keys, so a key renamed here changes both the stored data and the printed report.
	/// </summary>
	public class GinekologiaDataModule : MainDataModule
	{
		/// <summary>
		/// Keys for the summary page (PageSuma): conclusions, other materials, recommendations,
		/// referring doctor and consulting doctors.
		/// </summary>
		public static readonly string INNE = "innerez";
		public static readonly string WNIOSKI = "wnioskibad";
		public static readonly string INNEMATERIALY = "innebad";
		public static readonly string LEKARZEKIER = "lekkier";
		public static readonly string LEKARZEKONS = "lekkons";


		/// <summary>
		/// Page1 keys: the last-period date, a free-text alternative, and the mode radio that picks
		/// which of the two FillRender prints.
		/// </summary>
		public static readonly string OM_KEY = "om";
		public static readonly string OM_TEXT_KEY = "om_tekst";
		public static readonly string OM_RODZAJ_KEY = "om_rodzaj";
		/// <summary>
		/// Page2 keys for the uterine body: shape, structure, fibroids, dimensions and
		/// echogenicity. WIELKOSC_RODZ_KEY also belongs to this group.
		/// </summary>
		public static readonly string KSZTALT_KEY = "ksztalt";
		public static readonly string KSZTALT_KOMENTARZ_KEY = "ksztalt_kom";
		public static readonly string BUDOWA_KEY = "bud";
		public static readonly string MIESNIAK_OB_KEY = "miesniak_obecny";
		/// <summary>
		/// Holds a DataList of MiesniakDataModule items that GetChildData and SetChildData fill
		/// from the page's list and selector.
		/// </summary>
		public static readonly string MIESNIAK_KEY = "Miesniak:miesniak";
		public static readonly string MIESNIAKI_OB_KEY = "miesniaki_obecne";
		public static readonly string MIESNIAK_NAJWIEKSZY_KEY = "miesn_najw";
		public static readonly string MIESNIAK_WYMIAR_KEY = "miesn_wym";
		public static readonly string MIESNIAK_SREDNICA_KEY = "miesn_sred";
		public static readonly string MIESNIAK_WYMIAR_X_KEY = "miesn_wym_x";
		public static readonly string MIESNIAK_WYMIAR_Y_KEY = "miesn_wym_y";
		public static readonly string MIESNIAK_LOKALIZACJA_KEY = "miesn_lok";
		public static readonly string INNA_BUDOWA_KEY = "bud_inna";
		public static readonly string DLUGOSC_TRZON_KEY = "dlug_trzon";
		public static readonly string AP_TRZON_KEY = "ap_trzon";
		public static readonly string SZEROKOSC_TRZON_KEY = "szer_trzon";

		/// <summary>
		/// Also Page2 keys. The "2" variants hold the second body's dimensions, which FillRender
		/// prints only when the structure value is 3. TOTALNE_KEY picks total (1) or subtotal
		/// removal.
		/// </summary>
		public static readonly string MACICA_USUNIETA_KEY = "mac_usun";
		public static readonly string STAN_PO_USUNIECIU_KEY = "stan_usun";
		public static readonly string DLUGOSC_TRZON_KEY2 = "dlug_trzon2";
		public static readonly string AP_TRZON_KEY2 = "ap_trzon2";
		public static readonly string SZEROKOSC_TRZON_KEY2 = "szer_trzon2";
		public static readonly string INNE_TEKST_KEY = "inne_tekst";
		public static readonly string OBJETOSC_KEY = "objetosc";
		public static readonly string OBJETOSC_KEY2 = "objetosc2";
		public static readonly string TOTALNE_KEY = "total";

		public static readonly string BUDOWA_ECHOGEN_KEY = "bud_echogen";
		public static readonly string OBRYS_TRZONU_KEY = "obrys_trzonu";
		public static readonly string ADENOMIOZA_KEY = "adenomioza";

		/// <summary>
		/// Page3 keys: cervix changes, stored as a flag plus a DataList of ZmianaSzyjkiDataModule
		/// items.
		/// </summary>
		public static readonly string ZMIANA_SZYJKI_OB_KEY = "zmiana_szyjki_ob";
		public static readonly string ZMIANA_SZYJKI_KEY = "ZmianaSzyjki:zmiana_szyjki";

		/// <summary>
		/// Page9 keys for the endometrium: thickness, midline echo and echostructure. Value 3 means
		/// the free-text variant is used.
		/// </summary>
		public static readonly string GRUBOSC_ENDOMETRIUM_KEY = "grub_end";
		public static readonly string ECHO_SRODKOWE_KEY = "echo_sr";
		public static readonly string ECHOSTRUKTURA_KEY = "echostrukt";
		public static readonly string INNA_ECHOSTRUKTURA_KEY = "inna_echostrukt";

		public static readonly string GRANICE_KEY = "granice";

		public static readonly string PLYN_KEY = "plyn";
		public static readonly string PLYN_SZEROKOSC_KEY = "plyn_szer";
		public static readonly string INNE_SZYJKA_KEY = "inne_szyj";

		/// <summary>
		/// Page3 Doppler indices for the right and left uterine artery. A value counts as absent in
		/// the report when EmptyVal reports it empty.
		/// </summary>
		public static string PRAWA_PI_KEY = "pr_pi";
		public static string PRAWA_RI_KEY = "pr_ri";
		public static string PRAWA_SD_KEY = "pr_sd";
		public static string LEWA_PI_KEY = "le_pi";
		public static string LEWA_RI_KEY = "le_ri";
		public static string LEWA_SD_KEY = "le_sd";
		public static readonly string MYOMETRIUM_KEY = "myo";
		public static readonly string MYOMETRIUM_ZMIANY_KEY = "myo_zmiany";
		public static readonly string MYOMETRIUM_INNE_ZMIANY_KEY = "myo_inne_zmiany";

		/// <summary>
		/// Page9 keys for endometrial vascularity. A radio value of 3 switches to the free-text
		/// key.
		/// </summary>
		public static readonly string ENDO_UNACZYNIENIE_KEY = "endo_unacz";
		public static readonly string ENDO_INNE_UNACZYNIENIE_KEY = "endo_inne_unacz";

		/// <summary>
		/// Page9 keys for the intrauterine device: the presence checkbox, the position radio (1 is
		/// correct), and the text describing a wrong position.
		/// </summary>
		public static readonly string WKLADKA_KEY = "wkladka";
		public static readonly string WKLADKA_CHECK = "wkladk_c";
		public static readonly string WKLADKA_NIE_KEY = "wkladkanp";

		
		public static readonly string PRZEPLYWY_KOMENT = "przep_koment";
		
		/// <summary>
		/// Bit flags from Page3's checkboxes. FillRender tests bit 1 for the flow section and bit 2
		/// for the myometrium section.
		/// </summary>
		public static readonly string ENABLED_DATA = "enabled_data";
				
		/// <summary>
		/// Page3 keys for cervix dimensions, volume, mucus and polyp size.
		/// </summary>
		public static readonly string WYMIARY_OB_KEY = "wymiary_ob";
		public static readonly string WYM_X_KEY = "wymx";
		public static readonly string WYM_Y_KEY = "wymy";
		public static readonly string WYM_Z_KEY = "wymz";
		public static readonly string SLUZ_OB_KEY = "sluz_ob";

		public static readonly string POLIP_OB_KEY = "polip_ob";
		public static readonly string POLIP_X_KEY = "polip_x";
		public static readonly string POLIP_Y_KEY = "polip_y";
		/// <summary>
		/// Page9 flags for cavity changes and the two residua findings.
		/// </summary>
		public static readonly string ZMIANY_W_JAMIE_OB_KEY = "zmiana_w_jamie_ob";
		public static readonly string POSTPART = "postabort";
		public static readonly string POSTABORT = "postport";

		/// <summary>
		/// Page9 list of cavity changes, held as a DataList of ZmianaWJamieDataModule items.
		/// </summary>
		public static readonly string ZMIANY_W_JAMIE_KEY = "ZmianaWJamie:zmiana_w_jamie";
		public static readonly string OBJETOSC_SZYJKI_KEY = "obj_szyj";
		public static readonly string SZYJKA_PODW = "szyjkapodw";

		/// <summary>
		/// Page9 keys for the matching-image choice and the endometrium-not-visible flag. The ovary
		/// keys hold JajnikDataModule objects; the "_w" flags say whether each ovary was seen.
		/// </summary>
		public static readonly string ODPOWIADA_OB_KEY = "odpowiada_ob";
		public static readonly string ODPOWIADA_KEY = "odpowiada";
		public static readonly string ENDO_NIEWIDOCZNE_KEY = "endo_niewid";
		public static readonly string JAJNIK_PRAWY_KEY = "*Jajnik:jajnik_prawy";
		public static readonly string JAJNIK_PRAWY_UW_KEY = "jajnik_prawy_w";
		public static readonly string JAJNIK_LEWY_KEY = "*Jajnik:jajnik_lewy";
		public static readonly string JAJNIK_LEWY_UW_KEY = "jajnik_lewy_w";
		/// <summary>
		/// Page6 keys for the pouch of Douglas, the general comment and the examining doctor.
		/// </summary>
		public static readonly string DOUGLAS_KEY = "douglas";
		public static readonly string PLYN_DOUGLAS_SZER_KEY = "plyn_dgl_szer";
		public static readonly string JAJNIK_DOUGLAS_KEY = "jaj_dgl";
		public static readonly string INNE_DOUGLAS_KEY = "inne_dgl";
		public static readonly string KOMENTARZ_KEY = "koment";
		public static readonly string BADANIE_KEY = "badanie";		
		public static readonly string ENDO_UNACZYNIENIE_OB_KEY = "endo_un_ob";	
		/// <summary>
		/// Page6 keys for the bladder, the urethrovesical angle, other abdominal findings and a
		/// pelvic mass.
		/// </summary>
		public static readonly string PECHERZ_OB_KEY = "pecherz_ob";
		public static readonly string SCIANA_KEY = "pecherz_sciana";
		public static readonly string SCIANA_N_KEY = "pecherz_sciana_n";
		public static readonly string PECHERZ_KOMENT_KEY = "pecherz_koment";
		public static readonly string KAT_KEY = "kat";
		public static readonly string INNE_ZMIANY_BRZUCH_KEY = "inne_zmiany_brzuch";
        public static readonly string WIELKOSC_RODZ_KEY = "wielkosc_rodz";
		public static readonly string GUZ_OB_KEY = "guz_ob";
		public static readonly string GUZ_KEY = "guz_koment";
        



        /// <summary>
        /// Only sets the module name. Every value is seeded later in Initialize.
        /// </summary>
        public GinekologiaDataModule()
			: base()
		{
			name = "Ginekologia";
		}

        /// <summary>
        /// The exam's display name.
        /// </summary>
        public override string NazwaBadania()
        {
            return "Narząd rodny";
        }
		/// <summary>
		/// Seeds every key that GetData, SetData and FillRender read. The radio defaults of 1 are
		/// the values FillRender prints as normal: for example, PLYN 1 prints "no fluid" and SCIANA
		/// 1 prints "prawidłowa".
		/// </summary>
		public override void Initialize()
		{
			base.Initialize();
			this[WNIOSKI] = "";
			this[INNEMATERIALY] = "";
			this[LEKARZEKIER] = "";
			this[LEKARZEKONS] = "";
			this[INNE] = "";

			// The last-period date defaults to today. With OM_RODZAJ_KEY at 1 (date mode), the
			// cycle-day calculation then counts from the day the record was created.
			this[OM_KEY] = DateTime.Now;
			this[OM_TEXT_KEY] = "";
			this[OM_RODZAJ_KEY] = 1;
			// Zero means no shape combination, so FillRender prints a shape line only when a
			// comment is present.
			this[KSZTALT_KEY] = 0;
			this[KSZTALT_KOMENTARZ_KEY] = "";
			this[BUDOWA_KEY] = 1;
			// Empty child lists are created here so that SetChildData and the FillRender loops
			// always find a DataList.
			this[MIESNIAK_KEY] = new DataList(typeof(MiesniakDataModule));
			this[MIESNIAK_NAJWIEKSZY_KEY] = false;
			this[MIESNIAK_WYMIAR_KEY] = 1;
			this[MIESNIAK_SREDNICA_KEY] = 0.0;
			this[MIESNIAK_WYMIAR_X_KEY] = 0.0;
			this[MIESNIAK_WYMIAR_Y_KEY] = 0.0;
			this[MIESNIAK_LOKALIZACJA_KEY] = "";
			this[INNA_BUDOWA_KEY] = "";
			this[DLUGOSC_TRZON_KEY] = 0.0;
			this[AP_TRZON_KEY] = 0.0;
			this[SZEROKOSC_TRZON_KEY] = 0.0;
			this[DLUGOSC_TRZON_KEY2] = 0.0;
			this[AP_TRZON_KEY2] = 0.0;
			this[SZEROKOSC_TRZON_KEY2] = 0.0;

			this[MACICA_USUNIETA_KEY] = false;
			this[STAN_PO_USUNIECIU_KEY] = "";
			this[ZMIANA_SZYJKI_OB_KEY] = false;
			this[ZMIANA_SZYJKI_KEY] = new DataList(typeof(ZmianaSzyjkiDataModule));
			this[GRUBOSC_ENDOMETRIUM_KEY] = 0.0;
			this[ECHO_SRODKOWE_KEY] = false;
			this[ECHOSTRUKTURA_KEY] = 1;
			this[INNA_ECHOSTRUKTURA_KEY] = "";			
			this[WKLADKA_KEY] = 1;
			this[WKLADKA_CHECK] = false;
			this[WKLADKA_NIE_KEY] = "";
			this[GRANICE_KEY] = 1;
			this[PLYN_KEY] = 1;
			this[PLYN_SZEROKOSC_KEY] = 0.0;
			this[INNE_SZYJKA_KEY] = "";
			// Each ovary module is initialized before it is stored, so its own defaults are ready
			// when Page4, Page5, Page7 or Page8 read or write it.
			JajnikDataModule jajnikPrawy = new JajnikDataModule();
			jajnikPrawy.Initialize();
			this[JAJNIK_PRAWY_KEY] = jajnikPrawy;
			JajnikDataModule jajnikLewy = new JajnikDataModule();
			jajnikLewy.Initialize();
			this[JAJNIK_LEWY_KEY] = jajnikLewy;
			// Both ovaries default to seen, so the report prints their sections unless the
			// checkbox is cleared.
			this[JAJNIK_LEWY_UW_KEY] = true;
			this[JAJNIK_PRAWY_UW_KEY] = true;

			this[DOUGLAS_KEY] = 1;
			this[PLYN_DOUGLAS_SZER_KEY] = 0.0;
			this[JAJNIK_DOUGLAS_KEY] = 1;
			this[INNE_DOUGLAS_KEY] = "";
			this[KOMENTARZ_KEY] = "";
			// The examining doctor defaults to the current user's signature. Page6 can overwrite
			// it later.
			this[BADANIE_KEY] = User.Current.Podpis;
			this[PRAWA_PI_KEY] = 0.0;
			this[PRAWA_RI_KEY] = 0.0;
			this[PRAWA_SD_KEY] = 0.0;
			this[LEWA_PI_KEY] = 0.0;
			this[LEWA_RI_KEY] = 0.0;
			this[LEWA_SD_KEY] = 0.0;

			this[MYOMETRIUM_KEY] = 1;
			this[MYOMETRIUM_ZMIANY_KEY] = 1;
			this[MYOMETRIUM_INNE_ZMIANY_KEY] = "";
			
			this[ENDO_UNACZYNIENIE_KEY] = 1;
			this[ENDO_INNE_UNACZYNIENIE_KEY] = "";

			this[MIESNIAK_OB_KEY] = false;
			this[MIESNIAKI_OB_KEY] = false;
			// Zero clears both bits, so by default the report has no flow or myometrium section.
			this[ENABLED_DATA] = 0;
			this[PRZEPLYWY_KOMENT] = "";
			this[ENDO_UNACZYNIENIE_OB_KEY] = false;
			
			this[INNE_TEKST_KEY] = "";
			this[OBJETOSC_KEY] = "";
			this[OBJETOSC_KEY2] = "";
			// With 1 the report reads "totalnym" if the uterus is marked as removed.
			this[TOTALNE_KEY] = 1;
			this[WYMIARY_OB_KEY] = false;
			this[WYM_X_KEY] = 0.0;
			this[WYM_Y_KEY] = 0.0;
			this[WYM_Z_KEY] = 0.0;
			this[SLUZ_OB_KEY] = false;
			this[POLIP_OB_KEY] = false;
			this[SZYJKA_PODW] = false;
			this[POLIP_X_KEY] = 0.0;
			this[POLIP_Y_KEY] = 0.0;
			this[ZMIANY_W_JAMIE_OB_KEY] = false;
			this[POSTABORT] = false;
			this[POSTPART] = false;
			this[ZMIANY_W_JAMIE_KEY] = new DataList(typeof(ZmianaWJamieDataModule));
			
			this[OBJETOSC_SZYJKI_KEY] = "";
			this[ODPOWIADA_OB_KEY] = false;
			this[ODPOWIADA_KEY] = 1;
			this[PECHERZ_OB_KEY] = false;
			this[SCIANA_KEY] = 1;
			this[SCIANA_N_KEY] = "";
			this[PECHERZ_KOMENT_KEY] = "";
			this[KAT_KEY] = "";
			this[INNE_ZMIANY_BRZUCH_KEY] = "";

			this[WIELKOSC_RODZ_KEY] = 1;

			this[BUDOWA_ECHOGEN_KEY] = 1;
			this[OBRYS_TRZONU_KEY] = 1;
			this[ADENOMIOZA_KEY] = false;

			this[GUZ_OB_KEY] = false;
			this[GUZ_KEY] = "";

			this[ENDO_NIEWIDOCZNE_KEY] = false;

		}
		
		/// <summary>
		/// Called with one page control at a time. The summary page is checked by its own if
		/// statement, and every other page goes through a single else-if chain, so at most one page
		/// branch runs per call.
		/// </summary>
		public override void GetData(Control control)
		{
			base.GetData (control);

			if (control is Lormebex.Common.PageSuma)
			{
				Lormebex.Common.PageSuma page = (Lormebex.Common.PageSuma)control;

				this[WNIOSKI] = page.Wnioski.Text;
				this[INNEMATERIALY] = page.textBoxInneMaterialy.Text;
				this[INNE] = page.textBoxZalecenia.Text;

				string lekarzekier = "";
				
				lekarzekier = page.comboBoxLekKier.Text;
					
				this[LEKARZEKIER] = lekarzekier;
				
				lekarzekier = "";
				// Joins the checked consultants, each followed by '\n'. For example, checked "A"
				// and "B" build "A\nB\n", and the trim below turns that into "A\nB". SetData
				// splits on the same '\n'.
				foreach(string item in page.listBoxLekKons.CheckedItems)
				{
					lekarzekier +=item + '\n';
				}
				// The Equals check skips the trim when nothing is checked, since Substring with a
				// length of -1 would throw.
				if (!lekarzekier.Equals(""))
				{
					lekarzekier = lekarzekier.Substring(0, lekarzekier.Length - 1);
				}

				this[LEKARZEKONS] = lekarzekier;
			}
			
			if (control is Page1)
			{
				this[OM_KEY] = ((Page1)control).OstatniaMiesiaczka.Value;
				this[OM_TEXT_KEY] = ((Page1)control).OstatnieMiesiaczkaText.Text;
				// The radio value is read from the whole page control, not from a named group.
				this[OM_RODZAJ_KEY] = GetRadioData(control);
			}
			else if (control is Page2)
			{
				Page2 page = (Page2)control;
				this[KSZTALT_KEY] = GetCheckBoxData(page.KsztaltGroup);
				this[KSZTALT_KOMENTARZ_KEY] = page.Komentarz.Text;
				this[BUDOWA_KEY] = GetRadioData(page.BudowaGroup);
				this[MIESNIAK_OB_KEY] = page.MiesniakRadio.Checked;
				this[MIESNIAKI_OB_KEY] = page.MiesniakiRadio.Checked;
				// Copies the fibroid list from the page's editor and selector into the DataList
				// under MIESNIAK_KEY.
				GetChildData(MIESNIAK_KEY, page.Miesniak, page.MiesniakSelector);
				this[MIESNIAK_NAJWIEKSZY_KEY] = page.Najwiekszy.Checked;
				this[MIESNIAK_WYMIAR_KEY] = GetRadioData(page.NajwiekszyPanel);
				this[MIESNIAK_SREDNICA_KEY] = page.Srednica.DoubleValue;
				this[MIESNIAK_WYMIAR_X_KEY] = page.WymiaryX.DoubleValue;
				this[MIESNIAK_WYMIAR_Y_KEY] = page.WymiaryY.DoubleValue;
				this[MIESNIAK_LOKALIZACJA_KEY] = page.Lokalizacja.Text;
				this[INNA_BUDOWA_KEY] = page.Inne.Text;
				this[DLUGOSC_TRZON_KEY] = page.Dlugosc.DoubleValue;
				this[AP_TRZON_KEY] = page.Ap.DoubleValue;
				this[SZEROKOSC_TRZON_KEY] = page.Szerokosc.DoubleValue;
				// Second-body dimensions are saved only while their panel is visible. Otherwise
				// they are zeroed, so values typed before the panel was hidden cannot reach the
				// report.
				if (page.panel1.Visible)
				{
					this[DLUGOSC_TRZON_KEY2] = page.dlugosc2.DoubleValue;
				    this[AP_TRZON_KEY2] = page.ap2.DoubleValue;
				    this[SZEROKOSC_TRZON_KEY2] = page.szerokosc2.DoubleValue;
				}
				else 
				{
					this[DLUGOSC_TRZON_KEY2] = 0.0;
				    this[AP_TRZON_KEY2] = 0.0;
				    this[SZEROKOSC_TRZON_KEY2] = 0.0;
				}

				this[MACICA_USUNIETA_KEY] = page.StanPoUsunieciuMacicyCheckBox.Checked;
				this[STAN_PO_USUNIECIU_KEY] = page.StanPoUsunieciu.Text;
				this[INNE_TEKST_KEY] = page.InneTekst.Text;
				this[OBJETOSC_KEY] = page.Objetosc.Text;
				this[OBJETOSC_KEY2] = page.objetosc2.Text;
				this[TOTALNE_KEY] = GetRadioData(page.UsuniecieGroup);
				this[WIELKOSC_RODZ_KEY] = GetRadioData(page.WielkoscTrzonuGroup);

				this[BUDOWA_ECHOGEN_KEY] = GetRadioData(page.EchogenPanel);
				this[OBRYS_TRZONU_KEY] = GetRadioData(page.ObrysTrzonuPanel);
				this[ADENOMIOZA_KEY] = page.Adenomioza.Checked;
			}
			else if (control is Page3)
			{
				Page3 page = (Page3)control;
				this[ZMIANA_SZYJKI_OB_KEY] = page.ZmianaCheck.Checked;
				GetChildData(ZMIANA_SZYJKI_KEY, page.ZmianaSzyjki, page.ZmianaSelector);

				this[PRAWA_PI_KEY] = page.PrawaPI.DoubleValue;
				this[PRAWA_RI_KEY] = page.PrawaRI.DoubleValue;
				this[PRAWA_SD_KEY] = page.PrawaSD.DoubleValue;
				this[LEWA_PI_KEY] = page.LewaPI.DoubleValue;
				this[LEWA_RI_KEY] = page.LewaRI.DoubleValue;
				this[LEWA_SD_KEY] = page.LewaSD.DoubleValue;
	
				this[MYOMETRIUM_KEY] = GetRadioData(page.MyometriumGroup);
				this[MYOMETRIUM_ZMIANY_KEY] = GetRadioData(page.MyoZmianyPanel);
				this[MYOMETRIUM_INNE_ZMIANY_KEY] = page.InneMyoZmiany.Text;
				this[PRZEPLYWY_KOMENT] = page.PrzeplywyKoment.Text;
				// Packs the page's checkboxes into one integer, which FillRender later tests bit
				// by bit.
				this[ENABLED_DATA] = GetCheckBoxData(control);

				this[WYMIARY_OB_KEY] = page.WymiaryCheck.Checked;
				this[WYM_X_KEY] = page.WymX.DoubleValue;
				this[WYM_Y_KEY] = page.WymY.DoubleValue;
				this[WYM_Z_KEY] = page.WymZ.DoubleValue;
				this[OBJETOSC_SZYJKI_KEY] = page.Objetosc.Text;
				this[SLUZ_OB_KEY] = page.ObecnySluzCheck.Checked;
				this[POLIP_OB_KEY] = page.PolipCheck.Checked;
				this[POLIP_X_KEY] = page.PolipWymX.DoubleValue;
				this[POLIP_Y_KEY] = page.polipWymY.DoubleValue;
				this[SZYJKA_PODW] = page.szyjka2.Checked;


			}
			else if (control is Page9)
			{
				Page9 page = control as Page9;
				this[GRUBOSC_ENDOMETRIUM_KEY] = page.GruboscEndometrium.DoubleValue;
				this[ECHO_SRODKOWE_KEY] = page.EchoSrodkowe.Checked;
				this[ECHOSTRUKTURA_KEY] = GetRadioData(page.EchostrukturaGroup);
				this[INNA_ECHOSTRUKTURA_KEY] = page.InnaEchostruktura.Text;
				
				this[WKLADKA_KEY] = GetRadioData(page.WkladkaGroup);
				this[WKLADKA_CHECK] = page.WkladkaCheck.Checked;
				this[WKLADKA_NIE_KEY] = page.NieprawidlowaWkladka.Text;

				this[GRANICE_KEY] = GetRadioData(page.GraniceZewnetrzneGroup);

				this[PLYN_KEY] = GetRadioData(page.PlynGroup);
				this[PLYN_SZEROKOSC_KEY] = page.PlynSzerokosc.DoubleValue;
				this[INNE_SZYJKA_KEY] = page.InneOcenaMacicy.Text;
				this[ENDO_UNACZYNIENIE_KEY] = GetRadioData(page.UnaczynieniePanel);
				this[ENDO_INNE_UNACZYNIENIE_KEY] = page.InneUnaczynienie.Text;
				this[ENDO_UNACZYNIENIE_OB_KEY] = page.UnaczynienieCheck.Checked;
				this[ODPOWIADA_OB_KEY] = page.ObrazCheck.Checked;
				this[ODPOWIADA_KEY] = GetRadioData(page.ObrazPanel);
				this[ZMIANY_W_JAMIE_OB_KEY] = page.ZmianaWJamieCheck.Checked;
				this[POSTABORT] = page.postAbort.Checked;
				this[POSTPART] = page.postPart.Checked;
				GetChildData(ZMIANY_W_JAMIE_KEY, page.ZmianaWJamie, page.ZmianaWJamieSelector);

				this[ENDO_NIEWIDOCZNE_KEY] = page.NiewidoczneCheck.Checked;
			}
			else if (control is Page4)
			{
				// Page4 writes the visibility flag here and hands the ovary panel to the shared
				// right-ovary module.
				Page4 page = (Page4)control;
				this[JAJNIK_PRAWY_UW_KEY] = page.checkBoxWidacPR.Checked;
				JajnikDataModule j = (JajnikDataModule)this[JAJNIK_PRAWY_KEY];
				j.GetData(page.JajnikPrawy);
			}
			else if (control is Page5)
			{
				Page5 page = (Page5)control;
				this[JAJNIK_LEWY_UW_KEY] = page.checkBoxLWUW.Checked;
				JajnikDataModule j = (JajnikDataModule)this[JAJNIK_LEWY_KEY];
				j.GetData(page.JajnikLewy);
			}
			else if (control is Page6)
			{
				Page6 page = (Page6)control;
				this[DOUGLAS_KEY] = GetRadioData(page.ZatokaDouglasa);
				this[PLYN_DOUGLAS_SZER_KEY] = page.Szerokosc.DoubleValue;
				this[JAJNIK_DOUGLAS_KEY] = GetRadioData(page.WypelnionyPanel);
				this[INNE_DOUGLAS_KEY] = page.Inne.Text;
				this[KOMENTARZ_KEY] = page.Komentarz.Text;
				this[BADANIE_KEY] = page.BadanieWykonalCombo.Text;
				this[PECHERZ_OB_KEY] = page.PecherzCheck.Checked;
				this[SCIANA_KEY] = GetRadioData(page.PecherzGroup);
				this[SCIANA_N_KEY] = page.NieprawidlowaSciana.Text;
				this[PECHERZ_KOMENT_KEY] = page.PecherzKoment.Text;
				this[KAT_KEY] = page.Kat.Text;
				this[INNE_ZMIANY_BRZUCH_KEY] = page.InneZmiany.Text;
				this[GUZ_OB_KEY] = page.GuzCheck.Checked;
				this[GUZ_KEY] = page.Guz.Text;

			}
			else if (control is Page7)
			{
				Page7 page = (Page7)control;
				// Page7 sends three controls to the same right-ovary instance that Page4 filled,
				// so it keeps adding to that module's state instead of replacing the object.
				JajnikDataModule j = (JajnikDataModule)this[JAJNIK_PRAWY_KEY];
				j.GetData(page.JajnikPrawyPrzeplywy);
				j.GetData(page.JajnikPrawyInne);

				j.GetData(page);
			}
			else if (control is Page8)
			{
				// The same as Page7, but for the left ovary that Page5 fills.
				Page8 page = (Page8)control;
				JajnikDataModule j = (JajnikDataModule)this[JAJNIK_LEWY_KEY];
				j.GetData(page.JajnikLewyPrzeplywy);
				j.GetData(page.JajnikLewyInne);
				j.GetData(page);
			}

		}

		/// <summary>
		/// The mirror of GetData, restoring one page's controls from the store. It uses the same
		/// branch structure and keys, so any field added to one method needs a matching line in the
		/// other.
		/// </summary>
		public override void SetData(Control control)
		{
			base.SetData (control);

			if (control is Lormebex.Common.PageSuma)
			{
				Lormebex.Common.PageSuma page = (Lormebex.Common.PageSuma)control;

				page.Wnioski.Text = GetString(WNIOSKI);
				page.textBoxInneMaterialy.Text = GetString(INNEMATERIALY);
				page.textBoxZalecenia.Text = GetString(INNE);

				
				// The referring doctor is restored only if the exact stored text is one of the
				// combo's items. Otherwise the combo keeps its current text.
				string lekarzekier = GetString(LEKARZEKIER);
				string[] lekarze = lekarzekier.Split('\n');

				if (page.comboBoxLekKier.Items.Contains(lekarzekier))
				{
					page.comboBoxLekKier.Text = lekarzekier;
				}

				lekarzekier = GetString(LEKARZEKONS);
				lekarze = lekarzekier.Split('\n');

				// All checks are cleared first, and then only names from the stored list that
				// match an item are re-checked. Unknown names are dropped silently.
				page.listBoxLekKons.ClearSelected();
				for (int i = 0; i < page.listBoxLekKons.Items.Count; i++)
					page.listBoxLekKons.SetItemChecked(i, false);
				foreach (string s in lekarze)
				{				
					int index = page.listBoxLekKons.Items.IndexOf(s);
					if (index >= 0)
						page.listBoxLekKons.SetItemChecked(index, true);
				}

			}
			// Restores the date, the text and the radio that chooses between them. This matches
			// the three values Page1 saves.
			if (control is Page1)
			{
				((Page1)control).OstatniaMiesiaczka.Value = GetDateTime(OM_KEY);
				((Page1)control).OstatnieMiesiaczkaText.Text = GetString(OM_TEXT_KEY);
				SetRadioData(OM_RODZAJ_KEY, control);
			}
			else if (control is Page2)
			{
				Page2 page = (Page2)control;
				SetCheckBoxData(KSZTALT_KEY, page.KsztaltGroup);
				page.Komentarz.Text = GetString(KSZTALT_KOMENTARZ_KEY);
				SetRadioData(BUDOWA_KEY, page.BudowaGroup);
				page.MiesniakRadio.Checked = GetBool(MIESNIAK_OB_KEY);
				page.MiesniakiRadio.Checked = GetBool(MIESNIAKI_OB_KEY);
				SetChildData(MIESNIAK_KEY, page.Miesniak, page.MiesniakSelector);
				page.Najwiekszy.Checked = GetBool(MIESNIAK_NAJWIEKSZY_KEY);
				SetRadioData(MIESNIAK_WYMIAR_KEY, page.NajwiekszyPanel);
				page.Srednica.Text = GetDouble(MIESNIAK_SREDNICA_KEY).ToString(INV);
				page.WymiaryX.Text = GetDouble(MIESNIAK_WYMIAR_X_KEY).ToString(INV);
				page.WymiaryY.Text = GetDouble(MIESNIAK_WYMIAR_Y_KEY).ToString(INV);
				page.Lokalizacja.Text = GetString(MIESNIAK_LOKALIZACJA_KEY);
				page.Inne.Text = GetString(INNA_BUDOWA_KEY);
				page.Dlugosc.Text = GetDouble(DLUGOSC_TRZON_KEY).ToString(INV);
				page.Ap.Text = GetDouble(AP_TRZON_KEY).ToString(INV);
				page.Szerokosc.Text = GetDouble(SZEROKOSC_TRZON_KEY).ToString(INV);
				// Second-body values are written even when they are zero. GetData stores 0.0 for
				// them whenever the panel was hidden.
				page.dlugosc2.Text = GetDouble(DLUGOSC_TRZON_KEY2).ToString(INV);
			    page.ap2.Text = GetDouble(AP_TRZON_KEY2).ToString(INV);
			    page.szerokosc2.Text = GetDouble(SZEROKOSC_TRZON_KEY2).ToString(INV);
				page.StanPoUsunieciuMacicyCheckBox.Checked = GetBool(MACICA_USUNIETA_KEY);
				page.StanPoUsunieciu.Text = GetString(STAN_PO_USUNIECIU_KEY);
				page.InneTekst.Text = GetString(INNE_TEKST_KEY);
				page.Objetosc.Text = GetString(OBJETOSC_KEY);
				page.objetosc2.Text = GetString(OBJETOSC_KEY2);
				SetRadioData(TOTALNE_KEY, page.UsuniecieGroup);
				SetRadioData(WIELKOSC_RODZ_KEY,page.WielkoscTrzonuGroup);


				SetRadioData(BUDOWA_ECHOGEN_KEY, page.EchogenPanel);
				SetRadioData(OBRYS_TRZONU_KEY, page.ObrysTrzonuPanel);
				page.Adenomioza.Checked = GetBool(ADENOMIOZA_KEY);
			}

			else if (control is Page3)
			{
				Page3 page = (Page3)control;
				page.ZmianaCheck.Checked = GetBool(ZMIANA_SZYJKI_OB_KEY);
				SetChildData(ZMIANA_SZYJKI_KEY, page.ZmianaSzyjki, page.ZmianaSelector);

				// Invariant culture always uses '.' as the decimal separator, so 1.25 shows as
				// "1.25" even under Polish settings.
				page.PrawaPI.Text = GetDouble(PRAWA_PI_KEY).ToString(System.Globalization.CultureInfo.InvariantCulture);
				page.PrawaRI.Text = GetDouble(PRAWA_RI_KEY).ToString(System.Globalization.CultureInfo.InvariantCulture);
				page.PrawaSD.Text = GetDouble(PRAWA_SD_KEY).ToString(System.Globalization.CultureInfo.InvariantCulture);
				page.LewaPI.Text = GetDouble(LEWA_PI_KEY).ToString(System.Globalization.CultureInfo.InvariantCulture);
				page.LewaRI.Text = GetDouble(LEWA_RI_KEY).ToString(System.Globalization.CultureInfo.InvariantCulture);
				page.LewaSD.Text = GetDouble(LEWA_SD_KEY).ToString(System.Globalization.CultureInfo.InvariantCulture);
	
				SetRadioData(MYOMETRIUM_KEY, page.MyometriumGroup);
				SetRadioData(MYOMETRIUM_ZMIANY_KEY, page.MyoZmianyPanel);
				page.InneMyoZmiany.Text = GetString(MYOMETRIUM_INNE_ZMIANY_KEY);
				page.PrzeplywyKoment.Text = GetString(PRZEPLYWY_KOMENT);
				// Spreads the stored bit flags back over the page's checkboxes, reversing
				// GetCheckBoxData.
				SetCheckBoxData(ENABLED_DATA, page);
				

				page.WymiaryCheck.Checked = GetBool(WYMIARY_OB_KEY);
				SetNumeric(WYM_X_KEY, page.WymX);
				SetNumeric(WYM_Y_KEY, page.WymY);
				SetNumeric(WYM_Z_KEY, page.WymZ);
				page.Objetosc.Text = GetString(OBJETOSC_SZYJKI_KEY);
				page.ObecnySluzCheck.Checked = GetBool(SLUZ_OB_KEY);
				page.PolipCheck.Checked = GetBool(POLIP_OB_KEY);
				SetNumeric(POLIP_X_KEY,page.PolipWymX);
				SetNumeric(POLIP_Y_KEY,page.polipWymY);
				page.szyjka2.Checked = GetBool(SZYJKA_PODW);

			}
			else if (control is Page9)
			{
				Page9 page = control as Page9;
				page.GruboscEndometrium.Text = GetDouble(GRUBOSC_ENDOMETRIUM_KEY).ToString(INV);
				page.EchoSrodkowe.Checked = GetBool(ECHO_SRODKOWE_KEY);
				SetRadioData(ECHOSTRUKTURA_KEY, page.EchostrukturaGroup);
				page.InnaEchostruktura.Text = GetString(INNA_ECHOSTRUKTURA_KEY);

				SetRadioData(WKLADKA_KEY, page.WkladkaGroup);
				page.WkladkaCheck.Checked = GetBool(WKLADKA_CHECK);
				page.NieprawidlowaWkladka.Text = GetString(WKLADKA_NIE_KEY);

				SetRadioData(GRANICE_KEY, page.GraniceZewnetrzneGroup);

				SetRadioData(PLYN_KEY, page.PlynGroup);
				SetNumeric(PLYN_SZEROKOSC_KEY, page.PlynSzerokosc);
				page.InneOcenaMacicy.Text = GetString(INNE_SZYJKA_KEY);
				page.UnaczynienieCheck.Checked = GetBool(ENDO_UNACZYNIENIE_OB_KEY);
				SetRadioData(ENDO_UNACZYNIENIE_KEY, page.UnaczynieniePanel);
				page.InneUnaczynienie.Text = GetString(ENDO_INNE_UNACZYNIENIE_KEY);
				page.ObrazCheck.Checked = GetBool(ODPOWIADA_OB_KEY);
				SetRadioData(ODPOWIADA_KEY, page.ObrazPanel);
				page.ZmianaWJamieCheck.Checked = GetBool(ZMIANY_W_JAMIE_OB_KEY);
				SetChildData(ZMIANY_W_JAMIE_KEY, page.ZmianaWJamie, page.ZmianaWJamieSelector);
				page.postPart.Checked = GetBool(POSTPART);
				page.postAbort.Checked = GetBool(POSTABORT);

				page.NiewidoczneCheck.Checked = GetBool(ENDO_NIEWIDOCZNE_KEY);
			}
			else if (control is Page4)
			{
				Page4 page = (Page4)control;
				page.checkBoxWidacPR.Checked = GetBool(JAJNIK_PRAWY_UW_KEY);
				// The ovary module owns its own keys, so only the visibility flag is set here.
				// Everything else is delegated.
				JajnikDataModule j = (JajnikDataModule)this[JAJNIK_PRAWY_KEY];
				j.SetData(page.JajnikPrawy);			
			}
			else if (control is Page5)
			{
				Page5 page = (Page5)control;
				page.checkBoxLWUW.Checked = GetBool(JAJNIK_LEWY_UW_KEY);
				JajnikDataModule j = (JajnikDataModule)this[JAJNIK_LEWY_KEY];
				j.SetData(page.JajnikLewy);			
			}
			else if (control is Page6)
			{
				Page6 page = (Page6)control;
				SetRadioData(DOUGLAS_KEY, page.ZatokaDouglasa);
				page.Szerokosc.Text = GetDouble(PLYN_DOUGLAS_SZER_KEY).ToString(INV);
				SetRadioData(JAJNIK_DOUGLAS_KEY, page.WypelnionyPanel);
				page.Inne.Text = GetString(INNE_DOUGLAS_KEY);
				page.Komentarz.Text = GetString(KOMENTARZ_KEY);
				page.BadanieWykonalCombo.Text = GetString(BADANIE_KEY);
				page.PecherzCheck.Checked = GetBool(PECHERZ_OB_KEY);
				SetRadioData(SCIANA_KEY, page.PecherzGroup);
				page.NieprawidlowaSciana.Text = GetString(SCIANA_N_KEY);
				page.PecherzKoment.Text = GetString(PECHERZ_KOMENT_KEY);
				page.Kat.Text = GetString(KAT_KEY);
				page.InneZmiany.Text =  GetString(INNE_ZMIANY_BRZUCH_KEY);
				page.GuzCheck.Checked = GetBool(GUZ_OB_KEY); 
				page.Guz.Text = GetString(GUZ_KEY);
			}
			else if (control is Page7)
			{
				// Restores all three right-ovary controls from the shared module, in the same
				// order GetData reads them.
				Page7 page = (Page7)control;
				JajnikDataModule j = (JajnikDataModule)this[JAJNIK_PRAWY_KEY];
				j.SetData(page.JajnikPrawyPrzeplywy);
				j.SetData(page.JajnikPrawyInne);

				j.SetData(page);
			}
			else if (control is Page8)
			{
				Page8 page = (Page8)control;
				JajnikDataModule j = (JajnikDataModule)this[JAJNIK_LEWY_KEY];
				j.SetData(page.JajnikLewyPrzeplywy);
				j.SetData(page.JajnikLewyInne);

				j.SetData(page);
			}

		}


		/// <summary>
		/// Builds the report in this order: menstrual data, uterine body or the removal note,
		/// cervix, flows, myometrium, endometrium, ovaries, pouch of Douglas, bladder, and other
		/// findings, then the shared closing block and the signer. The base output comes first.
		/// Child modules write their own parts into the same render, which is passed back and
		/// reassigned.
		/// </summary>
		public override Render FillRender(Render render)
		{
			render = base.FillRender(render);

			render.Write("Data ostatniej miesiączki ");
			// Mode 1 prints the date and the cycle day. Any other mode prints the free text
			// instead.
			if (GetInt(OM_RODZAJ_KEY) == 1)
			{
				render.Write(GetDateTime(OM_KEY).ToString("dd-MM-yyyy"));
				render.Write(". ");
				// DC stays 0 whenever the exam date is missing or earlier than the period date. It
				// also stays 0 if the cast fails, because the empty catch swallows the exception
				// and 0 is printed.
				int DC = 0;
				
				try
				{
					BadanieDataModule badanie = (BadanieDataModule)this[BADANIE_TAB_KEY];
					DateTime date = (DateTime)badanie[BadanieDataModule.DATA_BADANIA_KEY];
					
					// .Date drops the time of day, so only calendar days count. Example: a period
					// on the 1st and an exam on the 10th give a span of 9, so DC is 10, with the
					// first day of the period counted as day 1.
					TimeSpan span = date.Date.Subtract(GetDateTime(OM_KEY).Date);
					if (span.Days >= 0)
					{
						DC = span.Days + 1;
					}
				}
					
				catch (Exception) 
				{}
						
				render.Write("Dzień cyklu: " + DC.ToString() + ".");				
			}
			else
			{
				render.Write(GetString(OM_TEXT_KEY));
			}
			render.NewLine();
			render.NewLine();
			render.Font(Render.DefaultBoldFont);
			render.Write("OPIS");
			render.Font(Render.DefaultFont);
			render.NewLine();

			// The removed flag decides three sections: the body section or the removal note,
			// whether the cervix is shown, and whether the endometrium is shown.
			bool macica_usunieta = GetBool(MACICA_USUNIETA_KEY);
			int totale = GetInt(TOTALNE_KEY);
			if(!macica_usunieta)
			{
				int ksztalt = GetInt(KSZTALT_KEY);
				string ksztalt_komentarz = GetString(KSZTALT_KOMENTARZ_KEY);

				render.Font(Render.DefaultBoldFont);
				render.Write("Trzon macicy");
				render.Font(Render.DefaultFont);
				render.NewLine();
				// The shape line appears when there is a shape combination, a comment, or both.
				// Both together print as "<shape>. <comment>.".
				if (ksztalt != 0 || !Empty(ksztalt_komentarz))
				{
					render.Write("Kształt: ");
					if (ksztalt != 0)
					{
						render.Write(Strings.GetCombination(ksztalt, Strings.Ginekologia.KSZTALT));
					}
					if (!Empty(ksztalt_komentarz))
					{
						render.Write(". " + ksztalt_komentarz + ".");
					}
					render.NewLine();
				}

				int budowa = GetInt(BUDOWA_KEY);
				render.Write("Budowa: ");

				// Structure 5 prints the free text. Every other value is looked up in the BUDOWA
				// string table.
				if (budowa != 5)
				{
					render.Write(Strings.GetString(budowa, Strings.Ginekologia.BUDOWA));
				}
				else
				{
					render.Write(GetString(INNA_BUDOWA_KEY));
				}

				int budowa_echo = GetInt(BUDOWA_ECHOGEN_KEY);
				render.Write(". ");
				render.Write("Echogeniczność: ");
				// Only 1 prints "jednorodna". Any other value, including 0, prints
				// "niejednorodna". The outline check below works the same way.
				if(budowa_echo==1)
					render.Write("jednorodna");
				else render.Write("niejednorodna");
				render.Write(". ");

				int obrys = GetInt(OBRYS_TRZONU_KEY);
				render.Write("Obrysy trzonu: ");
				if(obrys==1)
					render.Write("równe");
				else render.Write("nierówne");
				render.Write(". ");

				if(GetBool(ADENOMIOZA_KEY))
					render.Write("Obraz miometrium podejrzany o adenomiozę. ");

 
				render.NewLine();


				if (GetBool(MIESNIAK_OB_KEY))
				{
					render.Font(Render.DefaultUnderlineFont);
					render.Write("Zmiana(y)_o_zmiennej_echostrukturze_najprawdopodobniej_-_mięśniak(i)");
					render.Font(Render.DefaultFont);
					render.NewLine();
					DataList list = GetDataList(MIESNIAK_KEY);
					// The loop runs from 1 to Count and indexes list[i], so DataList items are
					// addressed from 1 here. Each item is numbered, and its own FillRender writes
					// inside a margin set after the number.
					for (int i = 1; i <= list.Count; i++)
					{
						render.Write(i.ToString());
						render.SetMargin();
						render = list[i].FillRender(render);

						render.ResetMargin();
					}
				}
				
				// Multiple fibroids are reported separately from the list above. Both sections can
				// print if both flags are set.
				if (GetBool(MIESNIAKI_OB_KEY))
				{					
					render.Font(Render.DefaultUnderlineFont);
					render.Write("macica_w_całości_powiększona_przez_liczne_zmiany_zmienne_echogenicznie_-_mięśniaki");
					render.Font(Render.DefaultFont);
					render.NewLine();
					bool najw = GetBool(MIESNIAK_NAJWIEKSZY_KEY);
					if (najw)
					{
						render.Write(" największy ");
						int wym_rodz = GetInt(MIESNIAK_WYMIAR_KEY);
						// Dimension kind 1 prints a single diameter. Any other value prints X by
						// Y, for example "wymiary 30 mm x 25 mm".
						if (wym_rodz == 1)
						{
							render.Write("średnica ");
							render.Write(GetDouble(MIESNIAK_SREDNICA_KEY).ToString(INV));
							render.Write(" mm");
						}
						else
						{
							render.Write("wymiary ");
							render.Write(GetDouble(MIESNIAK_WYMIAR_X_KEY).ToString(INV));
							render.Write(" mm x ");
							render.Write(GetDouble(MIESNIAK_WYMIAR_Y_KEY).ToString(INV));
							render.Write(" mm");
						}
					}

					string loc = GetString(MIESNIAK_LOKALIZACJA_KEY);
					if (!Empty(loc))
					{
						render.Write(" lokalizacja " + loc);
					}

					render.NewLine();
				}

				if(!EmptyVal(INNE_TEKST_KEY))
				{
					render.Write(GetString(INNE_TEKST_KEY));
					render.NewLine();
				}

			// Structure 3 reports two bodies, left from the plain keys and right from the "2"
			// keys. Any other structure reports one body.
			int bud = GetInt(BUDOWA_KEY);

			if (bud != 3)
			{
				render.Write("Wielkość trzonu ");
				
				if(!EmptyVal(DLUGOSC_TRZON_KEY))
				{
					render.Write("długość ");
					render.Write(GetDouble(DLUGOSC_TRZON_KEY).ToString(INV) + " mm ");
				}
				
				if(!EmptyVal(AP_TRZON_KEY))
				{
					render.Write("ap ");
					render.Write(GetDouble(AP_TRZON_KEY).ToString(INV) + " mm ");
				}

				if(!EmptyVal(SZEROKOSC_TRZON_KEY))
				{
					render.Write("szerokość ");
					render.Write(GetDouble(SZEROKOSC_TRZON_KEY).ToString(INV) + " mm");

				}
				
				if(!EmptyVal(OBJETOSC_KEY))
				{
					render.Write(", objętość " + GetString(OBJETOSC_KEY) + " cm³");
				}
			}
			else
			{
				// The left body reuses the same keys as the single-body case above. Only the right
				// body reads the "2" keys.
				render.Write("Wielkość lewego trzonu ");
				
				if(!EmptyVal(DLUGOSC_TRZON_KEY))
				{
					render.Write("długość ");
					render.Write(GetDouble(DLUGOSC_TRZON_KEY).ToString(INV) + " mm ");
				}
				
				if(!EmptyVal(AP_TRZON_KEY))
				{
					render.Write("ap ");
					render.Write(GetDouble(AP_TRZON_KEY).ToString(INV) + " mm ");
				}

				if(!EmptyVal(SZEROKOSC_TRZON_KEY))
				{
					render.Write("szerokość ");
					render.Write(GetDouble(SZEROKOSC_TRZON_KEY).ToString(INV) + " mm");

				}
				
				if(!EmptyVal(OBJETOSC_KEY))
				{
					render.Write(", objętość " + GetString(OBJETOSC_KEY) + " cm³");

				}
				render.Write(" Wielkość prawego trzonu ");
				
				if(!EmptyVal(DLUGOSC_TRZON_KEY2))
				{
					render.Write("długość ");
					render.Write(GetDouble(DLUGOSC_TRZON_KEY2).ToString(INV) + " mm ");
				}
				
				if(!EmptyVal(AP_TRZON_KEY2))
				{
					render.Write("ap ");
					render.Write(GetDouble(AP_TRZON_KEY2).ToString(INV) + " mm ");
				}

				if(!EmptyVal(SZEROKOSC_TRZON_KEY2))
				{
					render.Write("szerokość ");
					render.Write(GetDouble(SZEROKOSC_TRZON_KEY2).ToString(INV) + " mm");

				}
				
				if(!EmptyVal(OBJETOSC_KEY2))
				{
					render.Write(", objętość " + GetString(OBJETOSC_KEY2) + " cm³");

				}
			}

			// The comma goes before the size class only when at least one of the three main
			// dimensions is set. Size values other than 1 to 3 print no word.
			int wmr = GetInt(WIELKOSC_RODZ_KEY);
			if(!EmptyAll(DLUGOSC_TRZON_KEY,SZEROKOSC_TRZON_KEY,AP_TRZON_KEY)) render.Write(", ");
			if (wmr==1)render.Write("prawidłowa");
			if (wmr==2)render.Write("powiększona");
			if (wmr==3)render.Write("zmniejszona");
			render.NewLine();
			
			}
			
			else
			{
				// TOTALNE 1 gives "totalnym". Any other value gives "subtotalnym".
				string stan;
				if(GetInt(TOTALNE_KEY)==1)
					stan="totalnym";
				else
					stan="subtotalnym";
				render.Font(Render.DefaultUnderlineFont);
				render.Write("Stan_po_"+stan+"_usunięciu_macicy ");
				render.Font(Render.DefaultFont);
				render.Write(GetString(STAN_PO_USUNIECIU_KEY));
				render.NewLine();
			}

			
			
			// The cervix is described when the uterus is present, or after subtotal removal
			// (TOTALNE 2), where the cervix can remain.
			if(!macica_usunieta || totale==2)
			{
				render.Font(Render.DefaultBoldFont);
				render.Write("Szyjka macicy");
				render.Font(Render.DefaultFont);
				render.NewLine();

				if (GetBool(WYMIARY_OB_KEY))
				{
					render.Write("Wymiary: ");
					render.Write(GetDouble(WYM_X_KEY).ToString(INV));
					render.Write(" mm x ");
					render.Write(GetDouble(WYM_Y_KEY).ToString(INV));
					render.Write(" mm");

					if(!EmptyVal(WYM_Z_KEY))
					{
						render.Write(" x " + GetDouble(WYM_Z_KEY).ToString(INV) + " mm");
					}

					if(!EmptyVal(OBJETOSC_SZYJKI_KEY))
					{
						render.Write(", objętość: "+GetString(OBJETOSC_SZYJKI_KEY)+" cm³");
					}

					render.NewLine();
				}
				bool zmsz = GetBool(ZMIANA_SZYJKI_OB_KEY);
				bool zmpol = GetBool(POLIP_OB_KEY);
				bool zmwj = GetBool(ZMIANY_W_JAMIE_OB_KEY);

				// "- prawidłowa" appears only when there is no cervix change, no polyp and no
				// cavity change. A cavity change alone also suppresses it.
				if(zmsz == false && zmpol == false && zmwj == false)
				{
					render.Write(" - prawidłowa");
				}

				render.NewLine();
				if (zmsz == true)
				{
					render.Font(Render.DefaultUnderlineFont);
					render.Write("Ze_zmianą:");
					render.Font(Render.DefaultFont);

					render.NewLine();
					DataList zmlista = GetDataList(ZMIANA_SZYJKI_KEY);
					// Numbered from 1, the same as the fibroid list, with each change written by
					// its own module.
					for (int i = 1; i <= zmlista.Count; i++)
					{
						render.Write(i.ToString() + ".");
						render.SetMargin();
						render = zmlista[i].FillRender(render);
						render.ResetMargin();
					}
				}

				if (GetBool(SZYJKA_PODW) == true)
				{
					render.Write("Szyjka podwójna");
					render.NewLine();

				}

				
				// Mucus is mentioned only inside the polyp line. If the mucus flag is set without
				// a polyp, nothing about it is printed.
				if (GetBool(POLIP_OB_KEY)==true)
				{
					render.Font(Render.DefaultUnderlineFont);
					render.Write("Zmiana_hiperechogeniczna_w_kanale_-_polip_szyjkowy: ");
					render.Font(Render.DefaultFont);
					render.Write("wymiary: ");
					render.Write(GetDouble(POLIP_X_KEY).ToString(INV));
					render.Write(" mm x ");
					render.Write(GetDouble(POLIP_Y_KEY).ToString(INV));
					render.Write(" mm");
					if (GetBool(SLUZ_OB_KEY)==true)
					{
						render.Write(", obecny śluz szyjkowy w kanale");
					}
					render.NewLine();
				}

			}



			// ENABLED_DATA is read as bit flags. (x | b) == x holds only when bit b is already set
			// in x. Example: with 2, the flow test gives 2|1 = 3, which is not 2, so flows are
			// skipped, while 2|2 = 2 prints the myometrium section. With 3, both print.
			int endstat = GetInt(ENABLED_DATA);

			if((endstat | 1) == endstat)
			{
				render.Font(Render.DefaultBoldFont);
				render.Write("Przepływy naczyniowe");
				render.Font(Render.DefaultFont);
				render.NewLine();
				render.Write("   ");
				render.SetMargin();

				// Each artery's heading and closing line break appear only when at least one of
				// its three indices is non-empty. Each index is printed only when it is non-empty
				// itself.
				if(!EmptyAll(PRAWA_PI_KEY, PRAWA_SD_KEY, PRAWA_RI_KEY)) render.Write("Tętnica maciczna prawa: ");

				if(!EmptyVal(PRAWA_PI_KEY)) render.Write("PI " + GetDouble(PRAWA_PI_KEY).ToString(CultureInfo.InvariantCulture) + " ");
				if (!EmptyVal(PRAWA_SD_KEY)) render.Write("S/D " + GetDouble(PRAWA_SD_KEY).ToString(CultureInfo.InvariantCulture) + " ");
				if (!EmptyVal(PRAWA_RI_KEY)) render.Write("RI " + GetDouble(PRAWA_RI_KEY).ToString(CultureInfo.InvariantCulture) + " ");
 				
				if(!EmptyAll(PRAWA_PI_KEY, PRAWA_SD_KEY, PRAWA_RI_KEY)) render.NewLine();

				if(!EmptyAll(LEWA_PI_KEY, LEWA_SD_KEY, LEWA_RI_KEY)) render.Write("Tętnica maciczna lewa: ");

								
				if(!EmptyVal(LEWA_PI_KEY)) render.Write("PI " + GetDouble(LEWA_PI_KEY).ToString(CultureInfo.InvariantCulture) + " ");
				if (!EmptyVal(LEWA_SD_KEY)) render.Write("S/D " + GetDouble(LEWA_SD_KEY).ToString(CultureInfo.InvariantCulture) + " ");
				if (!EmptyVal(LEWA_RI_KEY)) render.Write("RI " + GetDouble(LEWA_RI_KEY).ToString(CultureInfo.InvariantCulture) + " ");

				if(!EmptyAll(LEWA_PI_KEY, LEWA_SD_KEY, LEWA_RI_KEY)) render.NewLine();
			
				render.ResetMargin();

				if(!EmptyVal(PRZEPLYWY_KOMENT))
				{
					render.Write(GetString(PRZEPLYWY_KOMENT));
					render.NewLine();
				}
			}


			// Myometrium value 1 prints normal vascularity. Otherwise a changes value below 4
			// comes from the MYO_ZMIANY table, and 4 or higher prints the free text.
			if((endstat | 2) == endstat)
			{
				render.Font(Render.DefaultBoldFont);
				render.Write("Myometrium ");
				render.Font(Render.DefaultFont);

				int zmiany = GetInt(MYOMETRIUM_KEY);
				
				
				if(zmiany == 1)
				{
					render.Write("unaczynienie prawidłowe");
				}
				else
				{
					render.Write("unaczynienie w zakresie zmian ");
					zmiany = GetInt(MYOMETRIUM_ZMIANY_KEY);
					if(zmiany < 4)
					{
						render.Write(Strings.GetString(zmiany, Strings.Ginekologia.MYO_ZMIANY));
					}
					else
					{
						render.Write(GetString(MYOMETRIUM_INNE_ZMIANY_KEY));
					}
				}

				render.NewLine();

			}


			// The endometrium section is printed only when the uterus is present. The not-visible
			// flag replaces all of its details with "niewidoczne.".
			if(!macica_usunieta)
			{
				render.Font(Render.DefaultBoldFont);
				render.Write("Endometrium ");
				render.Font(Render.DefaultFont);

				if(!GetBool(ENDO_NIEWIDOCZNE_KEY))
				{
					render.Write("grubość ");
					render.Write(GetDouble(GRUBOSC_ENDOMETRIUM_KEY).ToString(INV));
					render.Write(" mm, ");
					if(GetBool(ECHO_SRODKOWE_KEY))
						render.Write("obecne echo środkowe, ");
					int ecst = GetInt(ECHOSTRUKTURA_KEY);
					render.Write("echostruktura ");
					// Echostructure 3 means the free text. Any other value is looked up in the
					// ECHOSTRUKTURA table.
					if(ecst != 3)
						render.Write(Strings.GetString(ecst ,Strings.Ginekologia.ECHOSTRUKTURA));
					else
						render.Write(GetString(INNA_ECHOSTRUKTURA_KEY));
					render.Write(", granice zewnętrzne ");
					render.Write(Strings.GetString(GetInt(GRANICE_KEY), Strings.Ginekologia.GRANICE));

					render.Write(", ");
					// Fluid value 1 states no fluid. Any other value prints the width from
					// PLYN_SZEROKOSC_KEY.
					int plyn = GetInt(PLYN_KEY);
					if(plyn == 1)
						render.Write("nie stwierdza się płynu w jamie macicy. ");
					else
					{
						render.Write("płyn w jamie macicy - szerokość ");
						render.Write(GetDouble(PLYN_SZEROKOSC_KEY).ToString(INV)+" mm. ");
					}

					render.NewLine();

					if(GetBool(ODPOWIADA_OB_KEY))
					{
						render.Write("Odpowiada obrazem: ");
						render.Write(Strings.GetString(GetInt(ODPOWIADA_KEY), Strings.Ginekologia.OBRAZ));
						render.NewLine();
					}

					if(GetBool(ENDO_UNACZYNIENIE_OB_KEY))
					{
						int un = GetInt(ENDO_UNACZYNIENIE_KEY);
						// Vascularity 3 prints the free text. Other values come from the
						// ENDO_UNACZYNIENIE table.
						if (un != 3)
							render.Write(Strings.GetString(un, Strings.Ginekologia.ENDO_UNACZYNIENIE));
						else
							render.Write(GetString(ENDO_INNE_UNACZYNIENIE_KEY));
						render.NewLine();
					}

					if(GetBool(ZMIANY_W_JAMIE_OB_KEY))
					{
						render.Font(Render.DefaultUnderlineFont);
						render.Write("Zmiana(y)_hiperechogeniczna(e)_w_jamie_macicy: ");
						render.Font(Render.DefaultFont);
						render.NewLine();
						DataList zmianawj = GetDataList(ZMIANY_W_JAMIE_KEY);
						for (int i = 1; i <= zmianawj.Count; i++)
						{
							render.Write(i.ToString() + ".");
							render.SetMargin();
							render = zmianawj[i].FillRender(render);
							render.ResetMargin();
						}
					}

					// A wrong IUD position adds its description only when the text is non-empty.
					if(GetBool(WKLADKA_CHECK))
					{
						int ulozenie = GetInt(WKLADKA_KEY);
						render.Write("Obecna wkładka wewnątrzmaciczna: ");
						if(ulozenie == 1)
							render.Write("ułożenie prawidłowe");
						else
						{
							render.Write("ułożenie nieprawidłowe");
							if(!EmptyVal(WKLADKA_NIE_KEY))
							{
								render.Write(": ");
								render.Write(GetString(WKLADKA_NIE_KEY));
							}
						}
						render.NewLine();
					}

					// The two residua lines depend on separate flags, so both can appear.
					if(GetBool(POSTABORT))
					{
						render.Font(Render.DefaultUnderlineFont);
						render.Write("Obraz odpowiada residua post abortum");
						render.Font(Render.DefaultFont);
						render.NewLine();
					}

					if(GetBool(POSTPART))
					{

						render.Font(Render.DefaultUnderlineFont);
						render.Write("Obraz odpowiada residua post partum"); 
						render.Font(Render.DefaultFont);
						render.NewLine();

					}

				}
				else
				{
					render.Write("niewidoczne. ");
					render.NewLine();
				}
			}


			// This Page9 free text is printed whether or not the uterus was removed.
			string inneszyjka = GetString(INNE_SZYJKA_KEY);

			if (!Empty(inneszyjka))
			{
				render.Write(inneszyjka);
				render.NewLine();
			}

			// The casts expect the ovary modules that Initialize stored under these keys.
			JajnikDataModule jp = (JajnikDataModule)this[JAJNIK_PRAWY_KEY];
			JajnikDataModule jl = (JajnikDataModule)this[JAJNIK_LEWY_KEY];
			
			
			// Bold is set before the branch. The not-seen branch switches back to the default
			// font, so its sentence is printed in regular weight.
			render.Font(Render.DefaultBoldFont);
			if (GetBool(JAJNIK_PRAWY_UW_KEY))
			{
				render.Write("Przydatki prawe ");
				render.Font(Render.DefaultFont);
				render.NewLine();
				render.Write("   ");
				render.Write("Jajnik prawy: ");
				render.SetMargin();
				render = jp.FillRender(render);
				render.ResetMargin();
			}
			else
			{
				render.Font(Render.DefaultFont);
				render.Write("Jajnika prawego nie uwidoczniono");
				render.NewLine();
			}
			
			if (GetBool(JAJNIK_LEWY_UW_KEY))
			{
				render.Font(Render.DefaultBoldFont);
				render.Write("Przydatki lewe ");
				render.Font(Render.DefaultFont);
				render.NewLine();
				render.Write("   ");
				render.Write("Jajnik lewy:    ");
				render.SetMargin();
				render = jl.FillRender(render);
				render.ResetMargin();
			}
			else
			{
				render.Font(Render.DefaultFont);
				render.Write("Jajnika lewego nie uwidoczniono");
				render.NewLine();
			}

			render.Font(Render.DefaultBoldFont);
			render.Write("Zatoka Douglasa: ");
			render.Font(Render.DefaultFont);
			// Value 2 prints the table text underlined, followed by the fluid width in mm. Value 3
			// adds the filling text from the DOUGLAS_JAJNIK table. Value 4 prints only the free
			// text.
			int doug = GetInt(DOUGLAS_KEY);
			if (doug == 2)
			{
				render.Font(Render.DefaultUnderlineFont);
			}
			// The font is reset right after the table text, so only the label is underlined and
			// the width that follows is not.
			if (doug != 4)
			{
				render.Write(Strings.GetString(doug, Strings.Ginekologia.DOUGLAS));
				render.Font(Render.DefaultFont);
				if (doug == 2)
				{
					render.Write(" " + GetDouble(PLYN_DOUGLAS_SZER_KEY).ToString(INV) + " mm");
				}
				if (doug == 3)
				{
					render.Write(" " + Strings.GetString(GetInt(JAJNIK_DOUGLAS_KEY), Strings.Ginekologia.DOUGLAS_JAJNIK));
				}
			}
			else
			{
				render.Write(GetString(INNE_DOUGLAS_KEY));
			}
			// This reset also covers the free-text branch, which never changes the font.
			render.Font(Render.DefaultFont);
			render.NewLine();
			if (GetBool(GUZ_OB_KEY))
			{
				render.Write("Stwierdza się guz w miednicy mniejszej : ");
				render.Write(GetString(GUZ_KEY));
				render.NewLine();
			}
			if (GetBool(PECHERZ_OB_KEY))
			{
				render.Font(Render.DefaultBoldFont);
				render.Write("Pęcherz moczowy: ");
				render.Font(Render.DefaultFont);
				render.Write("ściana ");

				// Wall value 1 prints "prawidłowa" and value 2 prints an underlined
				// "nieprawidłowa" with optional details. Any other value leaves only "ściana "
				// before the comment.
				int scian = GetInt(SCIANA_KEY);
				if (scian == 1)
				{
					render.Write("prawidłowa");
				}
				if (scian == 2)
				{
					render.Font(Render.DefaultUnderlineFont);
					render.Write("nieprawidłowa");
					render.Font(Render.DefaultFont);
					if (!EmptyVal(SCIANA_N_KEY))
					{
						render.Write(": " + GetString(SCIANA_N_KEY));
					}
				}

				if (!EmptyVal(PECHERZ_KOMENT_KEY))
				{
					render.Write(", " + GetString(PECHERZ_KOMENT_KEY));
				}
				render.NewLine();
			}

			if (!EmptyVal(KAT_KEY))
			{
				render.Font(Render.DefaultBoldFont);
				render.Write("Kąt cewkowo-pęcherzowy: ");
				render.Font(Render.DefaultFont);
				render.Write(GetString(KAT_KEY));
				render.NewLine();
			}
			if (!EmptyVal(INNE_ZMIANY_BRZUCH_KEY))
			{
				render.Font(Render.DefaultBoldFont);
				render.Write("Inne zmiany podejrzane w zakresie jamy brzusznej i miednicy mniejszej: ");
				render.Font(Render.DefaultFont);
				render.Write(GetString(INNE_ZMIANY_BRZUCH_KEY));
				render.NewLine();
			}
			string kom = GetString(KOMENTARZ_KEY);
			if (!Empty(kom))
			{
				render.Write(kom);
				render.NewLine();
			}

			// The summary-page fields go to the shared closing helper, and the render it returns
			// replaces the current one before the signer is added.
			render = FunHelp.lastPagePrint(render, GetString(INNEMATERIALY), GetString(LEKARZEKONS), GetString(WNIOSKI), GetString(INNE));
			render.NewLine();
			render.Write(" ");
			render.NewLine();
			// The signer name is written inside a margin set after the label, so any wrapped lines
			// of the name stay aligned under it.
			render.Write("Badanie wykonał ");
			render.SetMargin();
			render.Write(GetString(BADANIE_KEY));
			render.ResetMargin();

			return render;
		}
	}
}
