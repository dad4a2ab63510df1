/*
 * Keeps the values for the report section headed "Wątroba" under string keys, binds them to
 * controls on Page2 and Page3, and writes them out as formatted report text. GetDataMap registers
 * each key with a control and a value type. GetData and SetData build that map fresh on every call
 * and run Get or Set on it. Initialize puts every key back to its default. FillRender reads the
 * values back and writes one labelled phrase per group, passing each entry of the ZMIANA_KEY list
 * to its own ZmianaWatrobyDataModule.FillRender.
 */
using System.Windows.Forms;
using Lormebex.Printing;
namespace Lormebex.JamaBrzuszna
{
	public class WatrobaDataModule : AbstractDataModule
	{		
		/// <summary>
		/// Keys under which values are stored in this module; GetDataMap, Initialize and FillRender
		/// must all use the same key for a value to round-trip from control to stored value to
		/// printed text.
		/// </summary>
		public static readonly string WIELKOSC_KEY              = "wielkosc";
		public static readonly string WIELKOSC_WYMIAR_KEY       = "wielkosc_wym";
		public static readonly string OBRYSY_KEY                = "obrysy";
		public static readonly string INNE_OBRYSY_KEY           = "inne_obrysy";
		public static readonly string ECHOGENICZNOSC_KEY        = "echogen";
		public static readonly string INNA_ECHOGENICZNOSC_KEY   = "inna_echogen";
		public static readonly string PIEN_KEY                  = "pien";
		public static readonly string PIEN_NIEPRAWIDLOWY_KEY    = "pien_niep";
		public static readonly string ZOLCIOWY_KEY              = "zolc";
		public static readonly string ZOLCIOWY_SRED_KEY         = "zolc_sred";
		public static readonly string ZOLCIOWY_KOMENT_KEY       = "zolc_koment";
		public static readonly string TETNICA_KEY               = "tetn";
		public static readonly string TETNICA_NIEPRAW_KEY       = "tetn_niep";
		public static readonly string ZYLY_KEY                  = "zyly";
		public static readonly string ZYLY_KOMENT_KEY           = "zyly_koment";
		public static readonly string DROGI_KEY                 = "drogi";
		public static readonly string DROGI_KOMENT_KEY          = "drogi_koment";
		public static readonly string PLAT_OGON_KEY             = "plat_ogon";
		public static readonly string CLRL_KEY                  = "clrl";
		public static readonly string OKOLICA_KEY               = "okolica";
		public static readonly string PLYN_KEY                  = "plyn";
		public static readonly string PLYN_KOMENT_KEY           = "plyn_koemtn";
		public static readonly string ZBIORNIK_ECHO_KEY         = "zbiornik_echo";
		public static readonly string ZBIORNIK_KOMENT_KEY       = "zbiornik_koment";
		public static readonly string ZMIANY_OBECNE_KEY         = "zmiany_b";
		public static readonly string ZMIANY_RODZ_KEY           = "zmiany_rodz";
		public static readonly string ZMIANY_LICZBA_KEY         = "zmiany_licz";
		/// <summary>
		/// Unlike the other keys, this one holds a DataList of ZmianaWatrobyDataModule entries
		/// rather than a scalar; Initialize replaces it with an empty list.
		/// </summary>
		public static readonly string ZMIANA_KEY                = "ZmianaWatroby:zmiany";
		public static readonly string WNIOSKI_KEY               = "wnios";
		public static readonly string INNE_WNIOSKI_KEY          = "wnios_inne";
		public static readonly string WNIOSKI_OGNISKOWE_KEY     = "wnioski_ogn";
		public static readonly string WNIOSKI_CHARAKTER_KEY     = "wnioski_charakt";
		public static readonly string WNEKA_KEY                 = "wneka";
		public static readonly string WNEKA_NIEP_KEY            = "wneka_niep";
		public static readonly string WYMIARY_PLAT_KEY          = "wymiary_plat";
		public static readonly string WYMIARY_PLAT_OB_KEY       = "wymiary_plat_ob";
		public static readonly string INNA_WIELKOSC_KEY         = "inna_wielkosc";

		public static readonly string INNY_PLAT_KEY         = "inny_plat";
		
		public WatrobaDataModule()
		{
			name = "Watroba";
		}
		
		/// <summary>
		/// Builds a new map on each call; a control that is neither Page2 nor Page3 gets an empty
		/// map, so Get and Set on it do nothing.
		/// </summary>
		public override DataMap GetDataMap(Control control)
		{
			DataMap map = new DataMap(this);
			// The two type checks are independent, so each page registers only its own keys and
			// one module serves both pages.
			if (control is Page2)
			{
				Page2 page = control as Page2;
				map.Register(WIELKOSC_KEY,page.WielkoscGroup,typeof(RadioButton));
				// Registered as int, but Initialize seeds this key with 0.0 and FillRender reads
				// it with GetDouble; ZOLCIOWY_SRED_KEY and CLRL_KEY follow the same pattern.
				map.Register(WIELKOSC_WYMIAR_KEY,page.WielkoscPlata,typeof(int));
				map.Register(OBRYSY_KEY,page.ObrysyGroup,typeof(RadioButton));
				map.Register(INNE_OBRYSY_KEY,page.InneObrysy,typeof(string));
				map.Register(ECHOGENICZNOSC_KEY,page.EchogenicznoscGroup,typeof(RadioButton));
				map.Register(INNA_ECHOGENICZNOSC_KEY,page.InnaEchogenicznosc,typeof(string));
				map.Register(PIEN_KEY,page.PienGroup,typeof(RadioButton));
				map.Register(PIEN_NIEPRAWIDLOWY_KEY,page.NieprawidlowyPien,typeof(string));
				map.Register(ZOLCIOWY_KEY,page.ZolciowyGroup,typeof(RadioButton));
				map.Register(ZOLCIOWY_SRED_KEY,page.SrednicaZolciowy,typeof(int));
				map.Register(ZOLCIOWY_KOMENT_KEY,page.NieprawidlowosciZolciowy,typeof(string));
				map.Register(TETNICA_KEY,page.TetnicaWatrobowaGroup,typeof(RadioButton));
				map.Register(TETNICA_NIEPRAW_KEY,page.NieprawidlowaTetnica,typeof(string));
				map.Register(ZYLY_KEY,page.ZylyGroup,typeof(RadioButton));
				map.Register(ZYLY_KOMENT_KEY,page.ZylyKomentarz,typeof(string));
				map.Register(DROGI_KEY,page.DrogiGroup,typeof(RadioButton));
				map.Register(DROGI_KOMENT_KEY,page.DrogiKomentarz,typeof(string));
				map.Register(PLAT_OGON_KEY,page.OgoniastyGroup,typeof(RadioButton));
				map.Register(CLRL_KEY,page.CLRL,typeof(int));
				map.Register(OKOLICA_KEY,page.OkolicaGroup,typeof(RadioButton));
				map.Register(PLYN_KEY,page.PlynWolny,typeof(int));
				map.Register(PLYN_KOMENT_KEY,page.PlynWolnyKoment,typeof(string));
				map.Register(ZBIORNIK_ECHO_KEY,page.EchogenicznoscZbiornik,typeof(string));
				map.Register(ZBIORNIK_KOMENT_KEY,page.ZbiornikKoment,typeof(string));
				map.Register(WNEKA_KEY,page.WnekaPanel,typeof(RadioButton));
				map.Register(WNEKA_NIEP_KEY,page.NieprawidlowaWneka,typeof(string));
				map.Register(WYMIARY_PLAT_OB_KEY,page.WymiaryPlatCheck,typeof(bool));
				map.Register(WYMIARY_PLAT_KEY,page.WymiaryPlat,typeof(string));
				map.Register(INNA_WIELKOSC_KEY,page.InnaWielkosc,typeof(string));

				map.Register(INNY_PLAT_KEY,page.InnyPlat,typeof(string));
				
			}
			if (control is Page3)
			{
				Page3 page3 = control as Page3;
				// This registration passes page3.ZmianaWatroby as an extra argument alongside the
				// selector control.
				map.Register(ZMIANA_KEY,page3.ZmianySelector,typeof(ZmianaWatrobyDataModule),page3.ZmianaWatroby);
				map.Register(ZMIANY_OBECNE_KEY,page3.ZmianyCheckBox,typeof(bool));
				map.Register(ZMIANY_RODZ_KEY,page3.ZmianyGroup,typeof(RadioButton));
				map.Register(ZMIANY_LICZBA_KEY,page3.LiczbaZmian,typeof(int));
				map.Register(ZMIANA_KEY,page3.ZmianySelector,typeof(ZmianaWatrobyDataModule));
				map.Register(WNIOSKI_KEY,page3.WnioskiGroup,typeof(RadioButton));
				map.Register(INNE_WNIOSKI_KEY,page3.InneWnioski,typeof(string));
				// Stored as an int (0 by default) and rendered through Strings.GetCombination;
				// when it is 0, FillRender writes no focal-lesion list.
				map.Register(WNIOSKI_OGNISKOWE_KEY,page3.ZmianaWniosekGroup,typeof(CheckBox));
				map.Register(WNIOSKI_CHARAKTER_KEY,page3.CharakterPanel,typeof(RadioButton));
			}
			return map;
		}
		
		/// <summary>
		/// Calls base.Initialize before seeding values. Radio-group keys default to 1, which
		/// FillRender treats as the normal case, e.g. WIELKOSC_KEY = 1 prints "niepowiększona".
		/// Text keys default to "" and boolean keys to false.
		/// </summary>
		public override void Initialize()
		{
			base.Initialize();
			this[WIELKOSC_KEY] = 1;
			this[WIELKOSC_WYMIAR_KEY] = 0.0;
			this[OBRYSY_KEY] = 1;
			this[INNE_OBRYSY_KEY] = "";
			this[ECHOGENICZNOSC_KEY] = 1;
			this[INNA_ECHOGENICZNOSC_KEY] = "";
			this[PIEN_KEY] = 1;
			this[PIEN_NIEPRAWIDLOWY_KEY] = "";
			this[ZOLCIOWY_KEY] = 1;
			this[ZOLCIOWY_SRED_KEY] = 0.0;
			this[ZOLCIOWY_KOMENT_KEY] = "";
			this[TETNICA_KEY] = 1;
			this[TETNICA_NIEPRAW_KEY] = "";
			this[ZYLY_KEY] = 1;
			this[ZYLY_KOMENT_KEY] = "";
			this[DROGI_KEY] = 1;
			this[DROGI_KOMENT_KEY] = "";
			this[PLAT_OGON_KEY] = 1;
			this[CLRL_KEY] = 0.0;
			this[OKOLICA_KEY] = 1;
			this[PLYN_KEY] = 0;
			this[PLYN_KOMENT_KEY] = "";
			this[ZBIORNIK_ECHO_KEY] = "";
			this[ZBIORNIK_KOMENT_KEY] = "";
			this[ZMIANY_OBECNE_KEY] = false;
			this[ZMIANY_RODZ_KEY] = 1;
			this[ZMIANY_LICZBA_KEY] = 0;
			// A new empty list on every Initialize, so any lesion entries added before are
			// dropped.
			this[ZMIANA_KEY] = new DataList(typeof(ZmianaWatrobyDataModule));
			this[WNIOSKI_KEY] = 1;
			this[INNE_WNIOSKI_KEY] = "";
			this[WNIOSKI_OGNISKOWE_KEY] = 0;
			this[WNIOSKI_CHARAKTER_KEY] = 1;
			this[WNEKA_KEY] = 1;
			this[WNEKA_NIEP_KEY] = "";
			this[WYMIARY_PLAT_OB_KEY] = false;
			this[WYMIARY_PLAT_KEY] = "";
			this[INNA_WIELKOSC_KEY] = "";

			this[INNY_PLAT_KEY] = "";
		}
		
		/// <summary>
		/// Builds a map for the given control and calls Get on it; SetData does the same with Set,
		/// so both depend on GetDataMap recognising the control.
		/// </summary>
		public override void GetData(Control control)
		{
			this.GetDataMap(control).Get();
		}
		
		public override void SetData(Control control)
		{
			this.GetDataMap(control).Set();
		}
		
		/// <summary>
		/// Writes the section as one paragraph of "Label: value. " phrases under a bold heading,
		/// then the focal-lesion block and the conclusions. A group code outside the handled values
		/// prints only its label and the trailing ". ". Returns the Render that was passed in, or
		/// the one handed back by the last lesion module.
		/// </summary>
		public override Render FillRender(Render render)
		{
			render.Font(Render.DefaultBoldFont);
			render.Write("Wątroba");
			render.Font(Render.DefaultFont);
			render.NewLine();
			render.Write("   ");
			// Starts the indented margin for the body; ResetMargin at the end of the method closes
			// it, including after any lesion margins.
			render.SetMargin();
			
			render.Write("Wielkość: ");
			
			
			int wielkosc = GetInt(WIELKOSC_KEY);
			
			if (wielkosc == 1)
				render.Write("niepowiększona");
			if (wielkosc == 2)
			{
				render.Font(Render.DefaultUnderlineFont);
				render.Write(" powiększona, ");
				render.Font(Render.DefaultFont);
				render.Write("wymiar przednio-tylny prawego płata: ");
				render.Write(GetDouble(WIELKOSC_WYMIAR_KEY).ToString(INV)+"\u00A0mm");
				
			}
			if (wielkosc == 3)
			{
				render.Write(GetString(INNA_WIELKOSC_KEY));
			}
			render.Write(". ");
			
			render.Write("Obrysy: ");
			int obrys = GetInt(OBRYSY_KEY);
			if (obrys == 1)
				render.Write("regularne (gładkie)");
			if (obrys == 2)
			{
				render.Font(Render.DefaultUnderlineFont);
				render.Write("nieregularne");
				render.Font(Render.DefaultFont);
			}
			if (obrys == 3)
				render.Write(GetString(INNE_OBRYSY_KEY));
			render.Write(". ");
			
			render.Write("Echogeniczność wątroby: ");
			int echogen = GetInt(ECHOGENICZNOSC_KEY);
			// Code 5 means free text, so INNA_ECHOGENICZNOSC_KEY is printed. Any other code is
			// looked up directly in the ECHOGENICZNOSC_WATROBY table.
			if (echogen != 5)
			{
				render.Write(Strings.GetString(echogen,Strings.Jama.ECHOGENICZNOSC_WATROBY));
			}
			else
			{
				render.Write(GetString(INNA_ECHOGENICZNOSC_KEY));
			}
			render.Write(". ");
			
			render.Write("Pień i gałęzi żyły wrotnej: ");
			int pien = GetInt(PIEN_KEY);
			if (pien == 1)
				render.Write("prawidłowa szerokość i przebieg");
			if (pien == 2)
			{
				render.Font(Render.DefaultUnderlineFont);
				render.Write("nieprawdłowości: ");
				render.Font(Render.DefaultFont);
				render.Write(GetString(PIEN_NIEPRAWIDLOWY_KEY));
			}
			render.Write(". ");
			
			render.Write("Drogi żółciowe wewnątrzwątrobowe: ");
			// pien is reused as the selected code for each following group.
			pien = GetInt(DROGI_KEY);
			if (pien == 1)
				render.Write("nieposzerzone");
			if (pien == 2)
			{
				render.Write("poszerzone");
			}
			// The comment is appended whenever it is non-empty, whatever code is selected; with a
			// code other than 1 or 2 the ", " follows the label directly.
			if (!EmptyVal(DROGI_KOMENT_KEY))
				render.Write(", "+GetString(DROGI_KOMENT_KEY));
			
			render.Write(". ");
			
			render.Write("Przewód żółciowy wspólny: ");
			pien = GetInt(ZOLCIOWY_KEY);
			if (pien == 1)
				render.Write("nieposzerzony");
			if (pien == 2)
			{
				render.Font(Render.DefaultUnderlineFont);
				render.Write("poszerzony:");
				render.Font(Render.DefaultFont);
				render.Write(" średnica ");
				
				render.Write(GetDouble(ZOLCIOWY_SRED_KEY).ToString(INV)+"\u00A0mm");
				
			}
			// As with the bile-duct comment, this block is written even when the duct is not
			// widened, as long as the comment text is non-empty.
			if (!EmptyVal(ZOLCIOWY_KOMENT_KEY))
			{
				render.Write(", ");
				render.Font(Render.DefaultUnderlineFont);
				render.Write("nieprawidłowości: ");
				render.Font(Render.DefaultFont);
				render.Write(GetString(ZOLCIOWY_KOMENT_KEY));
			}
			render.Write(". ");
			
			render.Write("Tętnica wątrobowa wspólna: ");
			pien = GetInt(TETNICA_KEY);
			if (pien == 1)
				render.Write("prawidłowa szerokość i przebieg");
			if (pien == 2)
			{
				render.Font(Render.DefaultUnderlineFont);
				render.Write("nieprawidłowości: ");
				render.Font(Render.DefaultFont);
				render.Write(GetString(TETNICA_NIEPRAW_KEY));
			}
			render.Write(". ");
			
			render.Write("Żyły wątrobowe: ");
			pien = GetInt(ZYLY_KEY);
			if (pien == 1)
				render.Write("prawidłowa szerokość");
			if (pien == 2)
			{
				render.Font(Render.DefaultUnderlineFont);
				render.Write("poszerzone");
				render.Font(Render.DefaultFont);
			}
			if (pien == 3)
			{
				render.Write("zwężone");
			}
			if (!EmptyVal(ZYLY_KOMENT_KEY))
				render.Write(", "+GetString(ZYLY_KOMENT_KEY));
			
			render.Write(". ");
			
			render.Write("Płat ogoniasty: ");
			pien = GetInt(PLAT_OGON_KEY);
			if (pien == 1)
				render.Write("prawidłowy");
			if (pien == 2)
			{
				render.Font(Render.DefaultUnderlineFont);
				render.Write("powiększony");
				render.Font(Render.DefaultFont);
				// CL/RL is printed without a unit, unlike the millimetre values above.
				render.Write(", CL/RL: "+GetDouble(CLRL_KEY).ToString(INV));
			}
			if (pien == 3)
				render.Write(GetString(INNY_PLAT_KEY));
			// Dimensions depend only on the checkbox, not on the selected code, and are written as
			// raw text followed by " mm" with an ordinary space.
			if (GetBool(WYMIARY_PLAT_OB_KEY))
			{
				render.Write(", wymiary "+GetString(WYMIARY_PLAT_KEY)+" mm");
			}
			render.Write(". ");
			
			render.Write("Okolica wątroby: ");
			pien = GetInt(OKOLICA_KEY);
			if (pien == 1)
				render.Write("prawidłowa");
			if (pien == 2)
			{
				render.Font(Render.DefaultUnderlineFont);
				render.Write("płyn_wolny ");
				render.Font(Render.DefaultFont);
				
				int plyn = GetInt(PLYN_KEY);
				// PLYN_KEY is stored 0-based (default 0), while the other Strings.GetString calls
				// get 1-based codes directly, so the +1 converts it; for example, a stored 0
				// selects entry 1 of PLYN_WOLNY.
				render.Write(Strings.GetString(plyn+1,Strings.Jama.PLYN_WOLNY));
				if (!EmptyVal(PLYN_KOMENT_KEY))
					render.Write(", "+GetString(PLYN_KOMENT_KEY));
				
			}
			if (pien == 3)
			{
				render.Font(Render.DefaultUnderlineFont);
				render.Write("zbiornik_płynu: ");
				render.Font(Render.DefaultFont);
				render.Write("echogeniczność "+GetString(ZBIORNIK_ECHO_KEY));
				// The reservoir echogenicity is printed even when empty; only the comment is
				// conditional.
				if (!EmptyVal(ZBIORNIK_KOMENT_KEY))
				{
					render.Write(", "+GetString(ZBIORNIK_KOMENT_KEY));
				}
				
			}
			
			render.Write(". ");
			render.Write("Ocena wnęki ");
			
			pien = GetInt(WNEKA_KEY);
			if (pien == 1)
				render.Write("prawidłowa");
			if (pien == 2)
			{
				render.Font(Render.DefaultUnderlineFont);
				render.Write("nieprawidłowa");
				render.Font(Render.DefaultFont);
				render.Write(" - "+GetString(WNEKA_NIEP_KEY));
			}
			render.Write(".");
			render.NewLine();
			// The label is underlined only when lesions are present; the font is reset right after
			// the label in both cases.
			if (GetBool(ZMIANY_OBECNE_KEY))
				render.Font(Render.DefaultUnderlineFont);
			render.Write("Zmiana(y) ogniskowa(e): ");
			render.Font(Render.DefaultFont);
			if (GetBool(ZMIANY_OBECNE_KEY))
			{
				render.Write("stwierdzono ");
				pien = GetInt(ZMIANY_RODZ_KEY);
				
				if (pien == 1)
					render.Write("liczba : "+GetInt(ZMIANY_LICZBA_KEY).ToString());
				if (pien == 2)
					render.Write("kilka");
				if (pien == 3)
					render.Write("liczne");
				if (pien == 4)
					render.Write("rozsiane");
				
				render.NewLine();
				
				DataList list = GetDataList(ZMIANA_KEY);
				// i runs from 1 to list.Count and serves both as the printed lesion number and as
				// the list index. Each lesion renders inside its own margin, and the Render it
				// returns is used for the rest of the output.
				for (int i = 1; i <= list.Count; i++)
				{
					render.Write("Zmiana " + i.ToString() + ".");
					render.SetMargin();
					render = list[i].FillRender(render);
					render.ResetMargin();
				}
			}
			else
			{
				// Without lesions the stored lesion list is not printed at all, even if it still
				// holds entries.
				render.Write("nie stwierdzono");
				render.NewLine();
			}
			
			render.Write("Wnioski diagnostyczne: ");
			
			pien = GetInt(WNIOSKI_KEY);				
			// Any conclusion other than code 1 is underlined. Code 7 is free text from
			// INNE_WNIOSKI_KEY and skips the table lookup. The font is reset before any details
			// are written, so those details are never underlined.
			if (pien != 1)
				render.Font(Render.DefaultUnderlineFont);
			if (pien != 7)
			{
				render.Write(Strings.GetString(pien,Strings.Jama.WNIOSKI_WATROBA));
			}
			render.Font(Render.DefaultFont);
			// Code 6 adds focal details, e.g. ogniskowe 0 with charakter 2 prints table entry 6,
			// then " charakter " and entry 2 of WNIOSKI_WATROBA_CHARAKTER.
			if (pien == 6)
			{
				int ogniskowe = GetInt(WNIOSKI_OGNISKOWE_KEY);
				int charakter = GetInt(WNIOSKI_CHARAKTER_KEY);
				if (ogniskowe != 0)
				{
					render.Write(" "+Strings.GetCombination(ogniskowe,Strings.Jama.WNIOSKI_WATROBA_ZMIANA)+", ");
				}
				render.Write(" charakter ");
				render.Write(Strings.GetString(charakter,Strings.Jama.WNIOSKI_WATROBA_CHARAKTER));
			}
			if (pien == 7)
			{
				render.Write(GetString(INNE_WNIOSKI_KEY));
			}
			// Ends the margin opened after the heading and closes the section with a line break so
			// the next module starts on a fresh line.
			render.ResetMargin();
			render.NewLine();
			return render;
		}
		
	}
}
