/*
 * Moves one liver lesion between a ZmianaWatroby control and the keyed store and renders it as two
 * lines of text. Location is a small tree: LOKALIZACJA_KEY picks the top level, LOKALIZACJA_P_KEY
 * or LOKALIZACJA_L_KEY picks a part under it, and one of four segment keys picks the segment under
 * that part. Each of these is held as a radio index from its own panel. GetData and SetData act
 * only on a ZmianaWatroby. FillRender follows only the branch the stored indexes select, so
 * segment values on other branches are kept but not printed.
 */
using System.Windows.Forms;
using Lormebex.Common;
using Lormebex.Printing;

namespace Lormebex.JamaBrzuszna
{
	public class ZmianaWatrobyDataModule : AbstractDataModule
	{
		public static readonly string KSZTALT_KEY      = "ksztalt";
		public static readonly string WYMIARY_X_KEY      = "wymx";
		public static readonly string WYMIARY_Y_KEY      = "wymy";
		public static readonly string HALO_KEY     = "halo";
		public static readonly string LOKALIZACJA_KEY     = "lok";
		public static readonly string LOKALIZACJA_L_KEY     = "lok_l";
		public static readonly string LOKALIZACJA_P_KEY     = "lok_p";
		public static readonly string LOKALIZACJA_LP_KEY   = "lok_lp";
		public static readonly string LOKALIZACJA_LT_KEY   = "lok_lt";
		public static readonly string LOKALIZACJA_PP_KEY   = "lok_pp";
		public static readonly string LOKALIZACJA_PB_KEY   = "lok_pb";
		public static readonly string LOKALIZACJA_KOMENT_KEY = "lok_koment";
		public static readonly string ECHOGENICZNOSC_KEY  = "echogen";
		public static readonly string INNA_ECHOGENICZNOSC_KEY  = "inna_echogen";


		public ZmianaWatrobyDataModule()
		{
			this.name = "ZmianaWatroby";
		}

		public override void Initialize()
		{
			base.Initialize();
			this[KSZTALT_KEY] = "";
			this[WYMIARY_X_KEY] = 0.0;
			this[WYMIARY_Y_KEY] = 0.0;
			// Every radio key starts at index 1, so a fresh module renders the first branch at
			// each level: LOKALIZACJA_P_KEY, then LOKALIZACJA_LP_KEY.
			this[HALO_KEY] = 1;
			this[LOKALIZACJA_KEY] = 1;
			this[LOKALIZACJA_L_KEY] = 1;
			this[LOKALIZACJA_LP_KEY] = 1;
			this[LOKALIZACJA_LT_KEY] = 1;
			this[LOKALIZACJA_P_KEY] = 1;
			this[LOKALIZACJA_PP_KEY] = 1;
			this[LOKALIZACJA_PB_KEY] = 1;
			this[LOKALIZACJA_KOMENT_KEY] = "";
			this[ECHOGENICZNOSC_KEY] = 1;
			this[INNA_ECHOGENICZNOSC_KEY] = "";
		}

		public override void GetData(Control control)
		{
			if( control is ZmianaWatroby ) {
				ZmianaWatroby zmiana = (ZmianaWatroby)control;
				this[KSZTALT_KEY] = zmiana.Ksztalt.Text;
				this[WYMIARY_X_KEY] = zmiana.WielkoscX.DoubleValue;
				this[WYMIARY_Y_KEY] = zmiana.WielkoscY.DoubleValue;
				this[HALO_KEY] = GetRadioData(zmiana.HaloGroup);
				this[LOKALIZACJA_KEY] = GetRadioData(zmiana.LokalizacjaGroup);
				// Panel-to-key pairing here must match the branch lookups in FillRender:
				// CzescPrzedniaPanel feeds LP, CzescTylnaPanel LT, CzescBocznaPanel PB and
				// CzescPrzysrodkowaPanel PP.
				this[LOKALIZACJA_L_KEY] = GetRadioData(zmiana.PlatLewyPanel);
				this[LOKALIZACJA_LP_KEY] = GetRadioData(zmiana.CzescPrzedniaPanel);
				this[LOKALIZACJA_LT_KEY] = GetRadioData(zmiana.CzescTylnaPanel);
				this[LOKALIZACJA_P_KEY] = GetRadioData(zmiana.PlatPrawyPanel);
				this[LOKALIZACJA_PB_KEY] = GetRadioData(zmiana.CzescBocznaPanel);
				this[LOKALIZACJA_PP_KEY] = GetRadioData(zmiana.CzescPrzysrodkowaPanel);
				this[LOKALIZACJA_KOMENT_KEY] = zmiana.LokalizacjaKomentarz.Text;
				this[ECHOGENICZNOSC_KEY] = GetRadioData(zmiana.EchogenicznoscGroup);
				this[INNA_ECHOGENICZNOSC_KEY] = zmiana.InnaEchogenicznosc.Text;
			}
		}

		public override void SetData(Control control)
		{
			if( control is ZmianaWatroby ) {
				ZmianaWatroby zmiana = (ZmianaWatroby)control;
				zmiana.Ksztalt.Text = GetString(KSZTALT_KEY);
				zmiana.WielkoscX.Text = GetDouble(WYMIARY_X_KEY).ToString(INV);
				zmiana.WielkoscY.Text = GetDouble(WYMIARY_Y_KEY).ToString(INV);
				SetRadioData(HALO_KEY,zmiana.HaloGroup);
				SetRadioData(GetInt(LOKALIZACJA_KEY),zmiana.LokalizacjaGroup);
				SetRadioData(GetInt(LOKALIZACJA_L_KEY),zmiana.PlatLewyPanel);
				SetRadioData(LOKALIZACJA_LP_KEY,zmiana.CzescPrzedniaPanel);
				SetRadioData(LOKALIZACJA_LT_KEY,zmiana.CzescTylnaPanel);
				SetRadioData(GetInt(LOKALIZACJA_P_KEY),zmiana.PlatPrawyPanel);
				SetRadioData(LOKALIZACJA_PB_KEY,zmiana.CzescBocznaPanel);
				SetRadioData(LOKALIZACJA_PP_KEY,zmiana.CzescPrzysrodkowaPanel);
				zmiana.LokalizacjaKomentarz.Text = GetString(LOKALIZACJA_KOMENT_KEY);
				SetRadioData(GetInt(ECHOGENICZNOSC_KEY),zmiana.EchogenicznoscGroup);
				zmiana.InnaEchogenicznosc.Text = GetString(INNA_ECHOGENICZNOSC_KEY);
			}
		}

		public override Render FillRender(Render render)
		{
			// Shape is written without an emptiness check, so an empty shape still prints the
			// "kształt" label.
			render.Write("kształt " + GetString(KSZTALT_KEY));
			render.Write(", wymiary ");
			render.Write(GetDouble(WYMIARY_X_KEY).ToString(INV) + "\u00A0mm\u00A0x\u00A0");
			render.Write(GetDouble(WYMIARY_Y_KEY).ToString(INV) + "\u00A0mm");
			render.Write(", lokalizacja ");
			int plat = GetInt(LOKALIZACJA_KEY);
			render.Write(Strings.GetString(plat, Strings.Jama.LOKALIZACJA_ZMIANY_WATROBY) + ", ");
			// Example: plat 1 with LOKALIZACJA_P_KEY 2 writes the LOKALIZACJA_ZMIANY_WATROBY entry
			// and ", ", then LOKALIZACJA_PRAWA_ZMIANY_WATROBY entry 2 and ", ", then the
			// LOK_TYLNA_WATROBY entry for LOKALIZACJA_LT_KEY.
			if( plat == 1 ) {                                                                  
				int czesc = GetInt(LOKALIZACJA_P_KEY);
				render.Write(Strings.GetString(czesc, Strings.Jama.LOKALIZACJA_PRAWA_ZMIANY_WATROBY) + ", ");
				if( czesc == 1) {
					int segment = GetInt(LOKALIZACJA_LP_KEY);
					render.Write(Strings.GetString(segment, Strings.Jama.LOK_PRZEDNIA_WATROBY));
				}
				if( czesc == 2 ) { 
					int segment = GetInt(LOKALIZACJA_LT_KEY);
					render.Write(Strings.GetString(segment, Strings.Jama.LOK_TYLNA_WATROBY));
				}
			}
			// Under plat 2 the part comes from LOKALIZACJA_L_KEY, and the segment comes from PP
			// for part 1 or PB for part 2. A plat other than 1 or 2 writes only its table text and
			// separator, and a part other than 1 or 2 writes no segment.
			if( plat == 2 ) {			
				int czesc = GetInt(LOKALIZACJA_L_KEY);
				render.Write(Strings.GetString(czesc, Strings.Jama.LOKALIZACJA_LEWA_ZMIANY_WATROBY) + ", ");
				if( czesc == 1 ) {				
					int segment = GetInt(LOKALIZACJA_PP_KEY);
					render.Write(Strings.GetString(segment, Strings.Jama.LOK_PRZYSRODKOWA_WATROBY));
				}
				if( czesc == 2) {
					int segment = GetInt(LOKALIZACJA_PB_KEY);
					render.Write(Strings.GetString(segment, Strings.Jama.LOK_BOCZNA_WATROBY));
				}		
				}
			{
				// A non-empty location comment is appended to the same line before it ends.
				if( !EmptyVal(LOKALIZACJA_KOMENT_KEY) ) {
					render.Write(", " + GetString(LOKALIZACJA_KOMENT_KEY));
				}
			}
			render.NewLine();
			render.Write("Objaw halo ");
			int halo = GetInt(HALO_KEY);
			render.Write(Strings.GetString(halo, Strings.Jama.HALO));
			render.Write(", echogeniczność ");
			int echogenicznosc = GetInt(ECHOGENICZNOSC_KEY);
			// Echogenicity index 6 prints the free text from INNA_ECHOGENICZNOSC_KEY instead of a
			// table entry; any other index is looked up in ECHOGENICZNOSC_ZMIANY_WATROBY.
			if( echogenicznosc != 6 ) render.Write(Strings.GetString(echogenicznosc, Strings.Jama.ECHOGENICZNOSC_ZMIANY_WATROBY));
			else render.Write(GetString(INNA_ECHOGENICZNOSC_KEY));
			render.NewLine();
			return render;
		}
	}
}
