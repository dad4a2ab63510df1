/*
 * Holds one set of keyed values for a form page, fills it with defaults, binds it to the controls
 * of a Page4 through a DataMap, and writes it into a Render as formatted text. Initialize must run
 * first, because FillRender reads every key with typed getters and expects each one to hold a
 * value of the kind set there. GetData and SetData each build a new DataMap from GetDataMap and
 * run one transfer. FillRender reads only the stored values, never the controls, so it shows
 * whatever the last transfer or Initialize left behind.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Lormebex.Printing;

namespace Lormebex.JamaBrzuszna
{
	/// <summary>
	/// One keyed record, with its own key constants, default values, control bindings and text
	/// output.
	/// </summary>
	public class TrzustkaDataModule : AbstractDataModule
	{
		/// <summary>
		/// Each constant is the key under which a value is stored, and the same key is used in
		/// Initialize, GetDataMap and FillRender. Changing a key's string changes only the storage
		/// name; the code refers to the constant everywhere.
		/// </summary>
		public static readonly string WYMIARY_KEY = "wymiary";
		public static readonly string POWIEKSZONA_KEY = "powieksz";
		public static readonly string WIRSUNG_POSZERZ_KEY = "wir_posz";
		public static readonly string WIRSUNG_PRZEBIEG_KEY = "wir_przeb";
		public static readonly string WIRSUNG_SWIATLO_KEY = "wie_swiat";
		public static readonly string ZMIANY_RODZAJ_KEY = "zmiany_rodz";
		public static readonly string ZMIANY_LICZBA_KEY = "zmiany_licz";
		public static readonly string WNIOSKI_ZMIANA_KEY = "wnioski_zmian";
		public static readonly string WNIOSKI_CHARAKTER_KEY = "wnioski_char";
		public static readonly string INNE_WNIOSKI_KEY = "inne_wnioski";
		public static readonly string OBRYSY_KEY = "obrysy";
		public static readonly string INNE_OBRYSY_KEY = "obr_inne";
		public static readonly string ZAWARTOSC_KEY = "zawart";

		/// <summary>
		/// These keys are handled the same way as the group above; the split into two groups has no
		/// effect in the code shown.
		/// </summary>
		public static readonly string GLOWA_KEY = "glowa";
		public static readonly string TRZON_KEY = "trzon";
		public static readonly string OGON_KEY = "ogon";
		public static readonly string ECHOGENICZNOSC_KEY = "echogen";
		public static readonly string INNAECHOGENICZNOSC_KEY = "echogen_inna";
		public static readonly string WIRSUNG_KEY= "wirsung";
		public static readonly string WIRSUNG_SZEROKOSC_KEY= "wirsung_szer";
		public static readonly string ZMIANY_OBECNE_KEY= "zmiany_ob";
		public static readonly string ZMIANY_KEY= "ZmianaTrzustki:zmiany";
		public static readonly string WNIOSKI_KEY = "wnioski";
		public static readonly string ZWLOKNIENIA_OB_KEY = "zwoknienia_ob";
		public static readonly string ZWLOKNIENIA_KEY = "zwloknienia";
		public static readonly string ROWNOMIERNIE_KEY = "rownomiernie";
		public static readonly string LOZA_OB_KEY = "loza_ob";
		public static readonly string NIEWIDOCZNA_KEY  = "niewidocz_ob";
		public static readonly string LOZA_KEY = "loza";
		public static readonly string USUNIECIE_KEY = "usuniecie";
		public static readonly string USUNIECIE_KOMENT_KEY = "usuniecie_koment";


		/// <summary>
		/// The base constructor runs first, then name is set to "Trzustka".
		/// </summary>
		public TrzustkaDataModule() : base()
		{
			this.name = "Trzustka";
		}

        public override void Initialize()
        {
            // The base class initializes first, and the defaults below are then written over
            // whatever it set.
            base.Initialize();

            // Measurements start at 0.0, so a record that was never edited prints "0 mm" values
            // when the size branch is chosen.
            this[GLOWA_KEY] = 0.0;
            this[TRZON_KEY] = 0.0;
            this[OGON_KEY] = 0.0;
            this[ECHOGENICZNOSC_KEY] = 1;
            this[INNAECHOGENICZNOSC_KEY] = "";
            this[WIRSUNG_KEY] = 1;
            this[WIRSUNG_SZEROKOSC_KEY] = 0.0;
            this[ZMIANY_OBECNE_KEY] = false;
            // The list is created empty and typed to ZmianaTrzustkiDataModule, and FillRender
            // calls FillRender on each of its items.
            this[ZMIANY_KEY] = new DataList(typeof(ZmianaTrzustkiDataModule));
            this[WNIOSKI_KEY] = 1;

            // Integer choice keys start at 1, which is the first case each branch of FillRender
            // checks (for example "prawidłowa" for size and "nieposzerzony" for the duct).
            // NIEWIDOCZNA_KEY and LOZA_OB_KEY start false, so a fresh record renders the full
            // description.
            this[WYMIARY_KEY] = 1;
            this[POWIEKSZONA_KEY] = 1;
            this[WIRSUNG_POSZERZ_KEY] = 1;
            this[WIRSUNG_PRZEBIEG_KEY] = 1;
            this[WIRSUNG_SWIATLO_KEY] = 1;
            this[ZMIANY_RODZAJ_KEY] = 1;
            this[ZMIANY_LICZBA_KEY] = 0;
            this[WNIOSKI_ZMIANA_KEY] = 1;
            this[WNIOSKI_CHARAKTER_KEY] = 1;
            this[INNE_WNIOSKI_KEY] = "";
            this[OBRYSY_KEY] = 1;
            this[INNE_OBRYSY_KEY] = "";
            this[ZAWARTOSC_KEY] = "";
            this[ZWLOKNIENIA_OB_KEY] = false;
            this[ZWLOKNIENIA_KEY] = "";
            this[ROWNOMIERNIE_KEY] = 1;
            this[LOZA_OB_KEY] = false;
            this[NIEWIDOCZNA_KEY] = false;
            this[LOZA_KEY] = "";
            // USUNIECIE_KEY starts at 0, and FillRender skips Strings.GetCombination when the
            // value is 0.
            this[USUNIECIE_KEY] = 0;
            this[USUNIECIE_KOMENT_KEY] = "";

        }


		public override DataMap GetDataMap(Control control)
		{
			// The map wraps this module, and every Register call below ties one key to one control
			// of the page.
			DataMap map = new DataMap(this);

            // Only a Page4 gets registrations. For any other control the map is returned with
            // nothing registered.
            if (control is Page4)
            {
                Page4 c = control as Page4;

                // Keys registered with typeof(RadioButton) are given the group or panel that
                // contains the buttons, and their stored value is the integer FillRender compares
                // against 1, 2, 3 and so on.
                map.Register(WYMIARY_KEY, c.WymiaryGroup, typeof(RadioButton));
                map.Register(POWIEKSZONA_KEY, c.PowiekszonaPanel, typeof(RadioButton));
                map.Register(GLOWA_KEY, c.Glowa, typeof(double));
                map.Register(TRZON_KEY, c.Trzon, typeof(double));
                map.Register(OGON_KEY, c.Ogon, typeof(double));
                map.Register(ECHOGENICZNOSC_KEY, c.EchogenicznoscGroup, typeof(RadioButton));
                map.Register(INNAECHOGENICZNOSC_KEY, c.InnaEchogenicznosc, typeof(string));
                map.Register(OBRYSY_KEY, c.ObrysyGroup, typeof(RadioButton));
                map.Register(INNE_OBRYSY_KEY, c.InneObrysy, typeof(string));
                map.Register(WIRSUNG_KEY, c.WirsungGroup, typeof(RadioButton));
                map.Register(WIRSUNG_POSZERZ_KEY, c.PoszerzonyPanel, typeof(RadioButton));
                map.Register(WIRSUNG_SZEROKOSC_KEY, c.WirsungSzerokosc, typeof(double));
                map.Register(WIRSUNG_PRZEBIEG_KEY, c.PrzebiegPanel, typeof(RadioButton));
                map.Register(WIRSUNG_SWIATLO_KEY, c.SwiatloPanel, typeof(RadioButton));
                map.Register(ZMIANY_OBECNE_KEY, c.ZmianaCheckBox, typeof(bool));
                map.Register(ZMIANY_RODZAJ_KEY, c.ZmianaGroup, typeof(RadioButton));
                map.Register(ZMIANY_LICZBA_KEY, c.LiczbaZmian, typeof(int));
                // This is the only four-argument registration. It passes both the ZmianaSelector
                // and the ZmianaTrzustki control for the list key, with the item type of the list.
                map.Register(ZMIANY_KEY, c.ZmianaSelector, typeof(ZmianaTrzustkiDataModule), c.ZmianaTrzustki);
                map.Register(WNIOSKI_KEY, c.WnioskiGroup, typeof(RadioButton));
                map.Register(WNIOSKI_ZMIANA_KEY, c.ZmianaWniosekGroup, typeof(RadioButton));
                map.Register(WNIOSKI_CHARAKTER_KEY, c.CharakterPanel, typeof(RadioButton));
                map.Register(INNE_WNIOSKI_KEY, c.InneWnioski, typeof(string));
                map.Register(OBRYSY_KEY, c.ObrysyGroup, typeof(RadioButton));
                map.Register(INNE_OBRYSY_KEY, c.InneObrysy, typeof(string));
                map.Register(ZAWARTOSC_KEY, c.Zawartosc, typeof(string));
                map.Register(ZWLOKNIENIA_OB_KEY, c.ZwloknieniaCheck, typeof(bool));
                map.Register(ZWLOKNIENIA_KEY, c.Zwloknienia, typeof(string));
                map.Register(ROWNOMIERNIE_KEY, c.RownomiernyPanel, typeof(RadioButton));
                map.Register(LOZA_OB_KEY, c.LozaCheck, typeof(bool));
                map.Register(NIEWIDOCZNA_KEY, c.checkBoxNIEWIDOCZNA, typeof(bool));
                map.Register(LOZA_KEY, c.Loza, typeof(string));
                // USUNIECIE_KEY is registered as CheckBox, and FillRender passes its integer to
                // Strings.GetCombination rather than to Strings.GetString.
                map.Register(USUNIECIE_KEY, c.UsunieciePanel, typeof(CheckBox));
                map.Register(USUNIECIE_KOMENT_KEY, c.Usuniecie, typeof(string));
            }


			return map;
		}


		public override void GetData(Control control)
		{
			// A new map is built on each call, so the bindings always match the control that is
			// passed in.
			GetDataMap(control).Get();
		}


		public override void SetData(Control control)
		{
			// This works like GetData but calls Set on the map instead of Get.
			GetDataMap(control).Set();
		}


        /// <summary>
        /// The render is written in place and returned. The heading is bold, and the body is
        /// indented by three spaces, with SetMargin and ResetMargin around it.
        /// </summary>
        public override Render FillRender(Render render)
        {
            render.Font(Render.DefaultBoldFont);

            render.Write("Trzustka");

            render.Font(Render.DefaultFont);
            render.NewLine();

            render.Write("   ");

            render.SetMargin();


            // "Niewidoczna" takes precedence over the bed flag. When it is set, LOZA_KEY and every
            // other field are ignored, and only one sentence is written.
            bool nieWidoczna = GetBool(NIEWIDOCZNA_KEY);
            bool loza = GetBool(LOZA_OB_KEY);



            if (nieWidoczna)
            {
                render.Write("Niewidoczna, przesłonięta przez gazy jelitowe");

            }
            else
            {
                if (loza)
                {
                    render.Write("Loża po usuniętej trzustce: " + GetString(LOZA_KEY));

                }
                else
                {

                    render.Write("Wielkość: ");

                    // Size values 2 and 3 write the extent and the three measurements, and 4
                    // writes the removal details. Any other value writes nothing after "Wielkość:
                    // " except the closing ". ".
                    int wymiary = GetInt(WYMIARY_KEY);
                    if (wymiary == 1) render.Write("prawidłowa");
                    if (wymiary == 2 || wymiary == 3)
                    {
                        render.Font(Render.DefaultUnderlineFont);

                        // Only the word "powiększona" or "zmniejszona" is underlined, because the
                        // font is reset before the extent is written. For example, wymiary 2,
                        // powiek 1 and glowa 25.5 give "powiększona w całości, wymiary: głowa 25.5
                        // mm, …".
                        if (wymiary == 2) render.Write("powiększona ");
                        if (wymiary == 3) render.Write("zmniejszona ");

                        render.Font(Render.DefaultFont);

                        int powiek = GetInt(POWIEKSZONA_KEY);
                        if (powiek == 1) render.Write("w całości");
                        if (powiek == 2) render.Write("odcinkowo");
                        render.Write(", wymiary: ");
                        render.Write("głowa ");
                        // The no-break space keeps each number on the same line as "mm".
                        render.Write(GetDouble(GLOWA_KEY).ToString(INV) + "\u00A0mm, ");
                        render.Write("trzon ");
                        render.Write(GetDouble(TRZON_KEY).ToString(INV) + "\u00A0mm, ");
                        render.Write("ogon ");
                        render.Write(GetDouble(OGON_KEY).ToString(INV) + "\u00A0mm");
                    }

                    if (wymiary == 4)
                    {
                        render.Write("stan po usunięciu ");
                        int usuniecie = GetInt(USUNIECIE_KEY);
                        if (usuniecie != 0)
                        {
                            // The stored integer and the TRZUSTKA_USUN table are passed together,
                            // and the result is written only when the value is nonzero.
                            render.Write(Strings.GetCombination(usuniecie, Strings.Jama.TRZUSTKA_USUN));
                        }

                        // The comment is appended with a leading ", " only when EmptyVal reports a
                        // value, so an empty comment leaves no trailing comma.
                        if (!EmptyVal(USUNIECIE_KOMENT_KEY))
                            render.Write(", " + GetString(USUNIECIE_KOMENT_KEY));

                    }

                    render.Write(". ");
                    render.Write("Echogeniczność: ");

                    int echo = GetInt(ECHOGENICZNOSC_KEY);
                    // Value 6 switches from the ECHOGEN_TRZUSTKA table text to the free text in
                    // INNAECHOGENICZNOSC_KEY.
                    if (echo != 6)
                    {
                        render.Write(Strings.GetString(echo, Strings.Jama.ECHOGEN_TRZUSTKA));
                    }
                    else
                    {
                        render.Write(GetString(INNAECHOGENICZNOSC_KEY));
                    }


                    // The fibrosis text is added only while its checkbox flag is true; the text is
                    // kept but not printed when the flag is false.
                    if (GetBool(ZWLOKNIENIA_OB_KEY))
                    {
                        render.Write(", ze zwłóknieniami " + GetString(ZWLOKNIENIA_KEY));
                    }

                    render.Write(". ");

                    render.Write("Obrysy: ");
                    int obrysy = GetInt(OBRYSY_KEY);
                    if (obrysy == 1) render.Write("prawidłowe");
                    // The underline font is switched on after value 1 is checked and switched off
                    // before value 4, so only "nieregularne" and "zatarte" are underlined. Value 4
                    // prints the free text in default font.
                    render.Font(Render.DefaultUnderlineFont);
                    if (obrysy == 2) render.Write("nieregularne");
                    if (obrysy == 3) render.Write("zatarte");
                    render.Font(Render.DefaultFont);
                    if (obrysy == 4) render.Write(GetString(INNE_OBRYSY_KEY));

                    render.Write(". ");

                    render.Write("Przewód Wirsunga: ");
                    int wirsung = GetInt(WIRSUNG_KEY);
                    if (wirsung == 1) render.Write("nieposzerzony");
                    if (wirsung == 2) render.Write("niewidoczny");
                    if (wirsung == 3)
                    {
                        render.Font(Render.DefaultUnderlineFont);
                        render.Write("poszerzony");
                        render.Font(Render.DefaultFont);
                        // The variable poszerz is reused for ROWNOMIERNIE_KEY after the extent is
                        // written. Both are read only when the duct value is 3.
                        int poszerz = GetInt(WIRSUNG_POSZERZ_KEY);
                        if (poszerz == 1) render.Write(" odcinkowo");
                        if (poszerz == 2) render.Write(" w całości");
                        poszerz = GetInt(ROWNOMIERNIE_KEY);
                        if (poszerz == 1) render.Write(", równomiernie");
                        if (poszerz == 2) render.Write(", nierównomiernie");

                        // The maximum width is added only when EmptyVal reports a value for
                        // WIRSUNG_SZEROKOSC_KEY.
                        if (!EmptyVal(WIRSUNG_SZEROKOSC_KEY))
                        {
                            render.Write(", szerokość maksymalna " + GetDouble(WIRSUNG_SZEROKOSC_KEY).ToString(INV) + "\u00A0mm");
                        }
                    }
                    // Course and lumen are printed under value 1, the branch that writes
                    // "nieposzerzony". The widened branch (3) prints extent, evenness and width
                    // instead.
                    if (wirsung == 1)
                    {
                        render.Write(", przebieg: ");
                        int wir = GetInt(WIRSUNG_PRZEBIEG_KEY);
                        if (wir == 1) render.Write("regularny");
                        if (wir == 2) render.Write("kręty");

                        render.Write(", światło: ");
                        wir = GetInt(WIRSUNG_SWIATLO_KEY);
                        if (wir == 1) render.Write("prawidłowe");
                        if (wir == 2)
                        {
                            render.Font(Render.DefaultUnderlineFont);
                            render.Write("z_zawartością: ");
                            render.Font(Render.DefaultFont);
                            render.Write(GetString(ZAWARTOSC_KEY));
                        }
                    }

                    render.Write(". ");

                    // The whole focal-change sentence, including the list, is skipped while
                    // ZMIANY_OBECNE_KEY is false, even when the list holds items.
                    bool zmiany = GetBool(ZMIANY_OBECNE_KEY);
                    if (zmiany)
                    {
                        render.Font(Render.DefaultUnderlineFont);
                        render.Write("Zmiany_ogniskowe: ");
                        render.Font(Render.DefaultFont);
                        int rodzaj = GetInt(ZMIANY_RODZAJ_KEY);
                        // Only kind 1 prints LiczbaZmian. Kinds 2 to 4 print a word instead, and
                        // any other kind prints nothing before ": ".
                        if (rodzaj == 1) render.Write("liczba: " + GetInt(ZMIANY_LICZBA_KEY).ToString());
                        if (rodzaj == 2) render.Write("kilka");
                        if (rodzaj == 3) render.Write("liczne");
                        if (rodzaj == 4) render.Write("rozsiane");
                        render.Write(": ");

                        DataList lista = GetDataList(ZMIANY_KEY);
                        // The loop runs i from 1 to Count and uses the same i as both the printed
                        // label and the list index. Each item is rendered by its own FillRender,
                        // and the render it returns is kept. A comma separates items but does not
                        // follow the last one, so three items give "1.…, 2.…, 3.…." with a final
                        // period.
                        for (int i = 1; i <= lista.Count; i++)
                        {
                            render.Write(i.ToString() + ".");
                            render = lista[i].FillRender(render);
                            if (i < lista.Count)
                            {
                                render.Write(", ");
                            }
                        }
                        render.Write(".");
                    }

                    render.NewLine();

                    int wnioski = GetInt(WNIOSKI_KEY);

                    render.Write("Wnioski diagnostyczne ");

                    // Value 6 prints the free text in INNE_WNIOSKI_KEY. Other values print the
                    // entry from the WNIOSKI_TRZUSTKA table, underlined for every value except 1,
                    // and the font is reset right after.
                    if (wnioski != 6)
                    {
                        if (wnioski != 1)
                        {
                            render.Font(Render.DefaultUnderlineFont);
                        }
                        render.Write(Strings.GetString(wnioski, Strings.Jama.WNIOSKI_TRZUSTKA));
                        render.Font(Render.DefaultFont);

                        // Only conclusion 5 adds the kind ("torbielowata"/"lita") and the ",
                        // charakter" part. Values outside 1 and 2 leave those parts empty.
                        if (wnioski == 5)
                        {
                            int we = GetInt(WNIOSKI_ZMIANA_KEY);
                            if (we == 1) render.Write(" torbielowata");
                            if (we == 2) render.Write(" lita");

                            render.Write(", charakter ");
                            we = GetInt(WNIOSKI_CHARAKTER_KEY);
                            if (we == 1) render.Write("łagodny");
                            if (we == 2) render.Write("podejrzany");
                        }
                    }
                    else
                    {
                        render.Write(GetString(INNE_WNIOSKI_KEY));
                    }
                }
            }

            // This pairs with SetMargin near the start, so the next section of the render starts
            // without the indent.
            render.ResetMargin();
            render.NewLine();

            return render;
        }

    }
}
