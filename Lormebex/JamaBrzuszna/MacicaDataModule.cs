/*
 * Keeps one form's findings as keyed values in the AbstractDataModule store, copies them between
 * several form pages and that store, and turns them into report text. Initialize gives every key a
 * default, including two JajnikDataModule children and a DataList of MiesniakDataModule entries.
 * GetData copies control values into the store and SetData copies them back, each choosing its
 * fields by the runtime type of the page passed, so one instance serves Page2, GPage2, Page4,
 * Page5 and Page12. FillRender reads the same keys and writes formatted text into a Render,
 * handing the child sections to their own FillRender. Initialize has to run before the other
 * methods, because they cast the stored child entries directly.
 */
using Lormebex.Ginekologia;
using Lormebex.Printing;

namespace Lormebex.JamaBrzuszna
{
	/// <summary>
	/// Each constant below is only the lookup string for one stored value, so GetData, SetData and
	/// FillRender must all use the same constant for a field or one method will write a value the
	/// others never read.
	/// </summary>
	public class MacicaDataModule : AbstractDataModule
	{
		#region Keys
		public static readonly string ECHOSTRUKTURA_KEY = "echostrukt";
		public static readonly string INNA_ECHOSTRUKTURA_KEY = "inna_echostrukt";

		/// <summary>
		/// The keys ending in 2 hold a second set of body measurements. Page2 supplies them only
		/// while panel1 is visible, and FillRender prints them only when BUDOWA_KEY is 3.
		/// </summary>
		public static readonly string DLUGOSC_TRZON_KEY2 = "dlug_trzon2";
		public static readonly string AP_TRZON_KEY2 = "ap_trzon2";
		public static readonly string SZEROKOSC_TRZON_KEY2 = "szer_trzon2";
		public static readonly string OBJETOSC_KEY2 = "objetosc2";

		public static readonly string WIELKOSC_RODZ_KEY = "wielkosc_rodz";
		public static readonly string BUDOWA_ECHOGEN_KEY = "bud_echogen";
		public static readonly string OBRYS_TRZONU_KEY = "obrys_trzonu";
		public static readonly string ADENOMIOZA_KEY = "adenomioza";
		public static readonly string KSZTALT_KEY = "ksztalt";
		public static readonly string KSZTALT_KOMENTARZ_KEY = "ksztalt_kom";
		public static readonly string BUDOWA_KEY = "bud";
		public static readonly string MIESNIAK_OB_KEY = "miesniak_obecny";
		/// <summary>
		/// This key holds a DataList of MiesniakDataModule rather than a scalar; GetChildData and
		/// SetChildData move it to and from page.Miesniak through page.MiesniakSelector.
		/// </summary>
		public static readonly string MIESNIAK_KEY = "BrzuchMiesniak:miesniak";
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
		public static readonly string MACICA_USUNIETA_KEY = "mac_usun";
		public static readonly string STAN_PO_USUNIECIU_KEY = "stan_usun";
		public static readonly string INNE_TEKST_KEY = "inne_tekst";
		public static readonly string OBJETOSC_KEY = "objetosc";
		public static readonly string TOTALNE_KEY = "total";

		/// <summary>
		/// These two keys hold whole JajnikDataModule objects. The matching *_UW_KEY flags decide
		/// in FillRender whether the child's own text or the not-visualised sentence is printed.
		/// </summary>
		public static readonly string JAJNIK_PRAWY = "*Jajnik:prawy";
		public static readonly string JAJNIK_LEWY = "*Jajnik:lewy";
		public static readonly string JAJNIK_PRAWY_UW_KEY = "jnik_prawyuw";
		public static readonly string JAJNIK_LEWY_UW_KEY = "jajnik_lewy_w";

		/// <summary>
		/// ENDOMETRIUM_CHECK gates the whole endometrium paragraph in FillRender, together with
		/// MACICA_USUNIETA_KEY being false.
		/// </summary>
		public static readonly string ENDOMETRIUM_CHECK = "endomcheck";
		public static readonly string ENDOMETRIUM_KEY = "endom";
		public static readonly string ENDO_GRUB_KEY = "endo_grub";
		public static readonly string PLYN_OB_KEY = "plyn_ob";
		public static readonly string PLYN_KEY = "plyn";
		public static readonly string PLYN_SZER_KEY = "plyn_szer";
		public static readonly string KOMENTARZ_ENDO_KEY = "komentarz_endo";
		public static readonly string ZALECENIA_KEY = "zalecenia";
		#endregion

		/// <summary>
		/// The constructor only sets the module name; stored values come from Initialize.
		/// </summary>
		public MacicaDataModule() : base()
		{
			name = "MacicaBrzuch";
		}

		/// <summary>
		/// Calls the base first and then assigns each key, so these defaults win over anything the
		/// base sets for the same key. Radio selections start at 1, the checkbox combinations
		/// KSZTALT_KEY and ZALECENIA_KEY start at 0 (which FillRender treats as nothing chosen),
		/// measurements start at 0.0 and free text at an empty string.
		/// </summary>
		public override void Initialize()
		{
			base.Initialize();

			this[JAJNIK_LEWY_UW_KEY] = true;
			this[JAJNIK_PRAWY_UW_KEY] = true;
			// Volumes are kept as the raw text of the page field, not as a double, so FillRender
			// prints them exactly as typed.
			this[OBJETOSC_KEY2] = "";

			this[ECHOSTRUKTURA_KEY] = 1;
			this[INNA_ECHOSTRUKTURA_KEY] = "";

			this[DLUGOSC_TRZON_KEY2] = 0.0;
			this[AP_TRZON_KEY2] = 0.0;
			this[SZEROKOSC_TRZON_KEY2] = 0.0;

			this[WIELKOSC_RODZ_KEY] = 1;
			this[BUDOWA_ECHOGEN_KEY] = 1;
			this[OBRYS_TRZONU_KEY] = 1;
			this[ADENOMIOZA_KEY] = false;
			this[KSZTALT_KEY] = 0;
			this[KSZTALT_KOMENTARZ_KEY] = "";
			this[BUDOWA_KEY] = 1;
			// Each call to Initialize stores a new, empty list, replacing any entries collected
			// before.
			this[MIESNIAK_KEY] = new DataList(typeof(Lormebex.Ginekologia.MiesniakDataModule));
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
			this[MACICA_USUNIETA_KEY] = false;
			this[STAN_PO_USUNIECIU_KEY] = "";
			this[INNE_TEKST_KEY] = "";
			this[OBJETOSC_KEY] = "";
			this[TOTALNE_KEY] = 1;
			this[MIESNIAK_OB_KEY] = false;
			this[MIESNIAKI_OB_KEY] = false;

			// Each child is initialised before it is stored, so its own keys exist when GetData,
			// SetData or FillRender is later forwarded to it.
			var jajnikPrawy = new Lormebex.Ginekologia.JajnikDataModule();
			jajnikPrawy.Initialize();
			this[JAJNIK_PRAWY] = jajnikPrawy;

			var jajnikLewy = new Lormebex.Ginekologia.JajnikDataModule();
			jajnikLewy.Initialize();
			this[JAJNIK_LEWY] = jajnikLewy;
			this[ENDOMETRIUM_CHECK] = true;
			this[ENDOMETRIUM_KEY] = 1;
			this[ENDO_GRUB_KEY] = 0.0;
			this[PLYN_OB_KEY] = false;
			this[PLYN_KEY] = 1;
			this[PLYN_SZER_KEY] = 0.0;
			this[KOMENTARZ_ENDO_KEY] = "";
			this[ZALECENIA_KEY] = 0;
		}

		/// <summary>
		/// Only the blocks whose type test matches the control run; keys owned by other pages keep
		/// their current values. The tests are separate ifs, not else-ifs.
		/// </summary>
		public override void GetData(System.Windows.Forms.Control control)
		{
			if (control is Lormebex.Ginekologia.Page2)
			{
				var page = control as Lormebex.Ginekologia.Page2;
				this[KSZTALT_KEY] = GetCheckBoxData(page.KsztaltGroup);
				this[KSZTALT_KOMENTARZ_KEY] = page.Komentarz.Text;
				this[BUDOWA_KEY] = GetRadioData(page.BudowaGroup);
				this[MIESNIAK_OB_KEY] = page.MiesniakRadio.Checked;
				this[MIESNIAKI_OB_KEY] = page.MiesniakiRadio.Checked;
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
				// When the second measurement panel is hidden, its three values are set to 0.0
				// instead of being read, so numbers typed while it was visible do not survive.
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

			if (control is GPage2)
			{
				var page = control as GPage2;
				this[ENDOMETRIUM_CHECK] = page.checkBoxEndometrium.Checked;
				this[ENDOMETRIUM_KEY] = GetRadioData(page.EndometriumGroup);
				this[ENDO_GRUB_KEY] = page.GruboscEndometrium.DoubleValue;

				this[PLYN_OB_KEY] = page.PlynCheck.Checked;
				this[PLYN_KEY] = GetRadioData(page.PlynPanel);
				this[PLYN_SZER_KEY] = page.Plyn.DoubleValue;
				this[KOMENTARZ_ENDO_KEY] = page.KomentarzEndo.Text;

				this[ECHOSTRUKTURA_KEY] = GetRadioData(page.EchostrukturaGroup);
				this[INNA_ECHOSTRUKTURA_KEY] = page.InnaEchostruktura.Text;
			}

			// The right JajnikDataModule reads its own fields from page.JajnikPrawy; this module
			// stores only the visibility checkbox.
			if (control is Lormebex.Ginekologia.Page4)
			{

				((Lormebex.Ginekologia.JajnikDataModule)this[JAJNIK_PRAWY]).GetData(((Lormebex.Ginekologia.Page4)control).JajnikPrawy);

				var page = (Lormebex.Ginekologia.Page4)control;
				this[JAJNIK_PRAWY_UW_KEY] = page.checkBoxWidacPR.Checked;
			}

			// Same split for the left side: the flag is stored here and the remaining fields go to
			// the left JajnikDataModule from page.JajnikLewy.
			if (control is Lormebex.Ginekologia.Page5)
			{
				var page = (Lormebex.Ginekologia.Page5)control;
				this[JAJNIK_LEWY_UW_KEY] = page.checkBoxLWUW.Checked;
				((Lormebex.Ginekologia.JajnikDataModule)this[JAJNIK_LEWY]).GetData(((Lormebex.Ginekologia.Page5)control).JajnikLewy);
			}

			// Stores the checked boxes of ZaleceniaGroup as one combined value; FillRender expands
			// it with Strings.GetCombination.
			if (control is Page12)
			{
				this[ZALECENIA_KEY] = GetCheckBoxData(((Page12)control).ZaleceniaGroup);

			}
		}

		/// <summary>
		/// Mirrors GetData page by page. Doubles are written back as text formatted with INV, and
		/// the three measurements ending in 2 are written whether or not panel1 is visible, so
		/// after a hidden-panel GetData they show 0.
		/// </summary>
		public override void SetData(System.Windows.Forms.Control control)
		{
			if (control is Lormebex.Ginekologia.Page2)
			{
				var page = control as Lormebex.Ginekologia.Page2;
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
				page.dlugosc2.Text = GetDouble(DLUGOSC_TRZON_KEY2).ToString(INV);
				page.ap2.Text = GetDouble(AP_TRZON_KEY2).ToString(INV);
				page.szerokosc2.Text = GetDouble(SZEROKOSC_TRZON_KEY2).ToString(INV);
				page.StanPoUsunieciuMacicyCheckBox.Checked = GetBool(MACICA_USUNIETA_KEY);
				page.StanPoUsunieciu.Text = GetString(STAN_PO_USUNIECIU_KEY);
				page.InneTekst.Text = GetString(INNE_TEKST_KEY);
				page.Objetosc.Text = GetString(OBJETOSC_KEY);
				page.objetosc2.Text = GetString(OBJETOSC_KEY2);
				SetRadioData(TOTALNE_KEY, page.UsuniecieGroup);
				SetRadioData(WIELKOSC_RODZ_KEY, page.WielkoscTrzonuGroup);
				SetRadioData(BUDOWA_ECHOGEN_KEY, page.EchogenPanel);
				SetRadioData(OBRYS_TRZONU_KEY, page.ObrysTrzonuPanel);
				page.Adenomioza.Checked = GetBool(ADENOMIOZA_KEY);
			}

			if (control is Lormebex.Ginekologia.Page4)
			{
				var page = (Lormebex.Ginekologia.Page4)control;
				page.checkBoxWidacPR.Checked = GetBool(JAJNIK_PRAWY_UW_KEY);
				((Lormebex.Ginekologia.JajnikDataModule)this[JAJNIK_PRAWY]).SetData(((Lormebex.Ginekologia.Page4)control).JajnikPrawy);
			}

			if (control is Lormebex.Ginekologia.Page5)
			{
				var page = (Lormebex.Ginekologia.Page5)control;
				page.checkBoxLWUW.Checked = GetBool(JAJNIK_LEWY_UW_KEY);
				((Lormebex.Ginekologia.JajnikDataModule)this[JAJNIK_LEWY]).SetData(((Lormebex.Ginekologia.Page5)control).JajnikLewy);
			}

			// The two numeric fields go through SetNumeric here, while Page2 sets its numeric
			// boxes through Text.
			if (control is GPage2)
			{
				var page = control as GPage2;
				SetRadioData(ENDOMETRIUM_KEY, page.EndometriumGroup);
				page.checkBoxEndometrium.Checked = GetBool(ENDOMETRIUM_CHECK);
				SetNumeric(ENDO_GRUB_KEY, page.GruboscEndometrium);
				page.PlynCheck.Checked = GetBool(PLYN_OB_KEY);
				SetRadioData(PLYN_KEY, page.PlynPanel);
				SetNumeric(PLYN_SZER_KEY, page.Plyn);
				page.KomentarzEndo.Text = GetString(KOMENTARZ_ENDO_KEY);
				SetRadioData(ECHOSTRUKTURA_KEY, page.EchostrukturaGroup);
				page.InnaEchostruktura.Text = GetString(INNA_ECHOSTRUKTURA_KEY);

			}

			if (control is Page12)
			{
				SetCheckBoxData(ZALECENIA_KEY, ((Page12)control).ZaleceniaGroup);
			}
		}

		/// <summary>
		/// Writes into the Render it is given and returns it; where a child's FillRender returns a
		/// Render, that one is used from then on. Each SetMargin is paired with a ResetMargin, so
		/// the indent opened after a heading applies only to that section.
		/// </summary>
		public override Render FillRender(Render render)
		{
			render.Font(Render.DefaultBoldFont);
			render.Write("Narząd rodny");
			render.Font(Render.DefaultFont);
			render.NewLine();
			render.Write("   ");
			render.SetMargin();

			// When MACICA_USUNIETA_KEY is true, both the body block and the endometrium block are
			// skipped and only the removal sentence is printed.
			bool mac_usun = GetBool(MACICA_USUNIETA_KEY);
			int totalne = GetInt(TOTALNE_KEY);

			if (!mac_usun)
			{

				int ksztalt = GetInt(KSZTALT_KEY);
				string ksztaltKomentarz = GetString(KSZTALT_KOMENTARZ_KEY);
				render.Font(Render.DefaultBoldFont);
				render.Write("Macica");
				render.Font(Render.DefaultFont);
				render.NewLine();
				// The shape sentence is skipped only when the combination is 0 and the comment is
				// empty. For example, a combination of 0 with the comment "x" prints "Kształt: .
				// x. ".
				if (!(ksztalt == 0 && Empty(ksztaltKomentarz)))
				{
					render.Write("Kształt: ");
					if (ksztalt != 0)
					{
						render.Write(Strings.GetCombination(ksztalt, Strings.Ginekologia.KSZTALT));
					}
					if (!Empty(ksztaltKomentarz))
					{
						render.Write(". " + ksztaltKomentarz);
					}
					render.Write(". ");
				}

				int budowa = GetInt(BUDOWA_KEY);
				render.Write("Budowa: ");
				// The value 5 switches to the free text in INNA_BUDOWA_KEY; any other value is
				// looked up in Strings.Ginekologia.BUDOWA.
				if (budowa != 5)
				{
					render.Write(Strings.GetString(budowa, Strings.Ginekologia.BUDOWA));
				}
				else
				{
					render.Write(GetString(INNA_BUDOWA_KEY));
				}
				render.Write(". ");

				int echogen = GetInt(BUDOWA_ECHOGEN_KEY);
				render.Write("Echogeniczność: ");
				// Only 1 prints the first word; every other value, including 0, prints the
				// alternative. The test on obrys below works the same way.
				if (echogen == 1) render.Write("jednorodna");
				else render.Write("niejednorodna");
				render.Write(". ");

				int obrys = GetInt(OBRYS_TRZONU_KEY);
				render.Write("Obrysy trzonu: ");
				if (obrys == 1) render.Write("równe");
				else render.Write("nierówne");
				render.Write(". ");

				if (GetBool(ADENOMIOZA_KEY))
				{
					render.Write("Obraz miometrium podejrzany o adenomiozę. ");
				}

				render.NewLine();

				#region Miesni
				// The loop runs j from 1 to list.Count inclusive, indexes the list with j and
				// prints j as the item's number. Each item's text is drawn with the margin set
				// just after that number.
				if (GetBool(MIESNIAK_OB_KEY))
				{
					render.NewLine();
					render.Font(Render.DefaultUnderlineFont);
					render.Write("Zmiany_o_zmiennej_echostrukturze_najprawdopodobniej_-_mięśniak: ");
					render.Font(Render.DefaultFont);
					render.NewLine();
					var list = GetDataList(MIESNIAK_KEY);
					for (int j = 1; j <= list.Count; ++j)
					{
						render.Write(j.ToString());
						render.SetMargin();
						render = list[j].FillRender(render);
						render.ResetMargin();
					}
				}
				// This flag is tested independently of MIESNIAK_OB_KEY, so if both are stored
				// true, both blocks print.
				if (GetBool(MIESNIAKI_OB_KEY))
				{
					render.Font(Render.DefaultUnderlineFont);
					render.Write("Macica_w_całości_powiększona_przez_liczne_zmiany_zmienne_echogenicznie_-_mięśniaki: ");
					render.Font(Render.DefaultFont);
					bool najwiekszy = GetBool(MIESNIAK_NAJWIEKSZY_KEY);
					if (najwiekszy)
					{
						render.Write(" największy ");
						int wymiar = GetInt(MIESNIAK_WYMIAR_KEY);
						// MIESNIAK_WYMIAR_KEY 1 prints the single diameter; any other value prints
						// two sizes. For example, X 30 and Y 20 give "wymiary 30 mm x 20 mm".
						if (wymiar == 1)
						{
							render.Write("średnica ");
							render.Write(GetDouble(MIESNIAK_SREDNICA_KEY).ToString(INV));
							// The non-breaking spaces keep a number and its unit on the same
							// printed line.
							render.Write("\u00A0mm");
						}
						else
						{
							render.Write("wymiary ");
							render.Write(GetDouble(MIESNIAK_WYMIAR_X_KEY).ToString(INV));
							render.Write("\u00A0mm\u00A0x\u00A0");
							render.Write(GetDouble(MIESNIAK_WYMIAR_Y_KEY).ToString(INV));
							render.Write("\u00A0mm");
						}
					}
					string lokalizacja = GetString(MIESNIAK_LOKALIZACJA_KEY);
					if (!Empty(lokalizacja))
					{
						render.Write(" lokalizacja " + lokalizacja);
					}
					render.Write(". ");
					render.NewLine();
				}
				#endregion

				int echostruktura = GetInt(ECHOSTRUKTURA_KEY);
				render.Write("echostruktura ");
				// ECHOSTRUKTURA_KEY 3 switches to the free text in INNA_ECHOSTRUKTURA_KEY; other
				// values are looked up in Strings.Ginekologia.ECHOSTRUKTURA.
				if (echostruktura != 3)
				{
					render.Write(Strings.GetString(echostruktura, Strings.Ginekologia.ECHOSTRUKTURA));
				}
				else
				{
					render.Write(GetString(INNA_ECHOSTRUKTURA_KEY));
				}
				if (!EmptyVal(INNE_TEKST_KEY))
				{
					render.Write(GetString(INNE_TEKST_KEY));
					render.Write(". ");
				}

				// BUDOWA_KEY is read again. The value 3 prints two labelled measurement sets, the
				// first from the plain keys and the second from the keys ending in 2; any other
				// value prints one set. Inside a set, each size and the volume appear only if
				// EmptyVal reports them as filled.
				budowa = GetInt(BUDOWA_KEY);
				if (budowa != 3)
				{
					render.Write(" Wielkość trzonu ");
					if (!EmptyVal(DLUGOSC_TRZON_KEY))
					{
						render.Write("długość ");
						render.Write(GetDouble(DLUGOSC_TRZON_KEY).ToString(INV) + "\u00A0mm ");
					}
					if (!EmptyVal(AP_TRZON_KEY))
					{
						render.Write("ap ");
						render.Write(GetDouble(AP_TRZON_KEY).ToString(INV) + "\u00A0mm ");
					}
					if (!EmptyVal(SZEROKOSC_TRZON_KEY))
					{
						render.Write("szerokość ");
						render.Write(GetDouble(SZEROKOSC_TRZON_KEY).ToString(INV) + "\u00A0mm");
					}
					if (!EmptyVal(OBJETOSC_KEY))
					{
						render.Write(", objętość " + GetString(OBJETOSC_KEY) + "\u00A0cm³");
					}
				}
				else
				{
					render.Write("Wielkość lewego trzonu ");
					if (!EmptyVal(DLUGOSC_TRZON_KEY))
					{
						render.Write("długość ");
						render.Write(GetDouble(DLUGOSC_TRZON_KEY).ToString(INV) + "\u00A0mm ");
					}
					if (!EmptyVal(AP_TRZON_KEY))
					{
						render.Write("ap ");
						render.Write(GetDouble(AP_TRZON_KEY).ToString(INV) + "\u00A0mm ");
					}
					if (!EmptyVal(SZEROKOSC_TRZON_KEY))
					{
						render.Write("szerokość ");
						render.Write(GetDouble(SZEROKOSC_TRZON_KEY).ToString(INV) + "\u00A0mm");
					}
					if (!EmptyVal(OBJETOSC_KEY))
					{
						render.Write(", objętość " + GetString(OBJETOSC_KEY) + "\u00A0cm³");
					}
					render.Write(" Wielkość prawego trzonu ");
					if (!EmptyVal(DLUGOSC_TRZON_KEY2))
					{
						render.Write("długość ");
						render.Write(GetDouble(DLUGOSC_TRZON_KEY2).ToString(INV) + "\u00A0mm ");
					}
					if (!EmptyVal(AP_TRZON_KEY2))
					{
						render.Write("ap ");
						render.Write(GetDouble(AP_TRZON_KEY2).ToString(INV) + "\u00A0mm ");
					}
					if (!EmptyVal(SZEROKOSC_TRZON_KEY2))
					{
						render.Write("szerokość ");
						render.Write(GetDouble(SZEROKOSC_TRZON_KEY2).ToString(INV) + "\u00A0mm");
					}
					if (!EmptyVal(OBJETOSC_KEY2))
					{
						render.Write(", objętość " + GetString(OBJETOSC_KEY2) + "\u00A0cm³");
					}
				}

				// The budowa variable is reused here for the size category from WIELKOSC_RODZ_KEY:
				// 1 is normal, 2 enlarged, 3 reduced. Any other value prints no word.
				budowa = GetInt(WIELKOSC_RODZ_KEY);

				// EmptyAll over the three first-set measurements decides whether a comma comes
				// before the size word; the second set plays no part in this test.
				if (!EmptyAll(DLUGOSC_TRZON_KEY, SZEROKOSC_TRZON_KEY, AP_TRZON_KEY))
				{
					render.Write(", ");
				}

				if (budowa == 1) render.Write("prawidłowa");
				if (budowa == 2) render.Write("powiększona");
				if (budowa == 3) render.Write("zmniejszona");
				render.NewLine();
			}
			else
			{
				// TOTALNE_KEY 2 selects the subtotal wording; 1 and any other value keep the
				// default word.
				string totalString = "totalnym";
				if (GetInt(TOTALNE_KEY) == 2) totalString = "subtotalnym";
				render.Write("Stan po " + totalString + " usunięciu macicy ");
				render.Write(GetString(STAN_PO_USUNIECIU_KEY));
				render.Write(". ");
			}

			// ENDOMETRIUM_KEY 1 prints the thickness from ENDO_GRUB_KEY and 2 prints the fixed
			// phrase; any other value leaves only the label. PLYN_KEY is handled the same way,
			// with 2 adding PLYN_SZER_KEY.
			if (!mac_usun && GetBool(ENDOMETRIUM_CHECK))
			{
				render.Write("Endometrium: ");
				var endom = GetInt(ENDOMETRIUM_KEY);
				if (endom == 1) render.Write("grubość " + GetDouble(ENDO_GRUB_KEY).ToString(INV) + "\u00A0mm. ");
				if (endom == 2) render.Write("linijne o nierównych brzegach. ");

				if (GetBool(PLYN_OB_KEY))
				{
					render.Write("Płyn w jamie macicy: ");
					var plynR = GetInt(PLYN_KEY);
					if (plynR == 1) render.Write("nie stwierdza się");
					if (plynR == 2) render.Write("płyn - szerokość " + GetDouble(PLYN_SZER_KEY).ToString(INV) + "\u00A0mm");
					render.Write(". ");
				}

				// The comment is underlined, and the default font is restored before the closing
				// full stop.
				if (!EmptyVal(KOMENTARZ_ENDO_KEY))
				{
					render.Font(Render.DefaultUnderlineFont);
					render.Write(GetString(KOMENTARZ_ENDO_KEY));
					render.Font(Render.DefaultFont);
					render.Write(". ");
				}
			}

			// Closes the indented block opened after the first heading, so the sections for the
			// two JajnikDataModule children start at the outer margin and open their own.
			render.NewLine();
			render.ResetMargin();

			// Bold is set before the test so it applies to the heading. The else branch switches
			// back to the default font before writing its sentence.
			render.Font(Render.DefaultBoldFont);
			if (GetBool(JAJNIK_PRAWY_UW_KEY))
			{
				render.Write("Jajnik prawy");
				render.Font(Render.DefaultFont);
				render.NewLine();
				render.Write("   ");
				render.SetMargin();

				// A cast to the base type is enough here because only FillRender is needed; the
				// Render it returns replaces the local one.
				render = ((AbstractDataModule)this[JAJNIK_PRAWY]).FillRender(render);
				render.ResetMargin();
			}
			else
			{
				render.Font(Render.DefaultFont);
				render.Write("Jajnika prawego nie uwidoczniono");
				render.NewLine();
			}

			render.Font(Render.DefaultBoldFont);
			if (GetBool(JAJNIK_LEWY_UW_KEY))
			{
				render.Write("Jajnik lewy");
				render.Font(Render.DefaultFont);
				render.NewLine();
				render.Write("   ");
				render.SetMargin();

				render = ((AbstractDataModule)this[JAJNIK_LEWY]).FillRender(render);
				render.ResetMargin();
			}
			else
			{
				render.Font(Render.DefaultFont);
				render.Write("Jajnika lewego nie uwidoczniono");
				render.NewLine();
			}

			// A value of 0 prints nothing. Any other value is expanded through
			// Strings.GetCombination against Strings.Jama.MACICA_ZALECENIA and printed on its own
			// line.
			int zalecenia = GetInt(ZALECENIA_KEY);
			if (zalecenia != 0)
			{
				render.Write("Zalecenia diagnostyczne: " + Strings.GetCombination(zalecenia, Strings.Jama.MACICA_ZALECENIA));
				render.NewLine();
			}
			return render;
		}
	}
}
