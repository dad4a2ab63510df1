/*
 * Moves one bladder lesion between a ZmianaPecherza control and the keyed store and writes it out
 * as text. GetData reads the shape, two sizes, location, the selected echogenicity radio index and
 * a comment from the control. SetData writes the same values back, formatting the sizes with INV;
 * both methods ignore any other control type. FillRender reads only from the store.
 */
using System.Windows.Forms;
using Lormebex.Common;
using Lormebex.Printing;

namespace Lormebex.JamaBrzuszna
{
	/// <summary>
	/// Holds one bladder lesion with the same keys and entry layout as the pancreas module. It
	/// reuses the pancreas echostructure string table for its echogenicity text.
	/// </summary>
	public class ZmianaPecherzaDataModule : AbstractDataModule
	{
		public static readonly string KSZTALT_KEY      = "ksztalt";
		public static readonly string WYMIARY_X_KEY      = "wymx";
		public static readonly string WYMIARY_Y_KEY      = "wymy";
		public static readonly string LOKALIZACJA_KEY  = "lok";
		public static readonly string ECHOGENICZNOSC_KEY  = "echogen";
		public static readonly string KOMENTARZ_KEY = "koment";


		public ZmianaPecherzaDataModule()
		{
			this.name = "ZmianaPecherza";
		}

		public override void Initialize()
		{
			base.Initialize();
			this[KSZTALT_KEY] = "";
			this[WYMIARY_X_KEY] = 0.0;
			this[WYMIARY_Y_KEY] = 0.0;
			this[LOKALIZACJA_KEY] = "";
			// Echogenicity starts at radio index 1, which is also the index FillRender looks up in
			// the string table.
			this[ECHOGENICZNOSC_KEY] = 1;
			this[KOMENTARZ_KEY] = "";
		}

		public override void GetData(Control control)
		{
			if( control is ZmianaPecherza ) {
				ZmianaPecherza zmiana = (ZmianaPecherza)control;
				this[KSZTALT_KEY] = zmiana.Ksztalt.Text;
				this[WYMIARY_X_KEY] = zmiana.WielkoscX.DoubleValue;
				this[WYMIARY_Y_KEY] = zmiana.WielkoscY.DoubleValue;
				this[LOKALIZACJA_KEY] = zmiana.Umiejscowienie.Text;
				this[ECHOGENICZNOSC_KEY] = GetRadioData(zmiana.EchoStrukturaGroup);
				this[KOMENTARZ_KEY] = zmiana.Komentarz.Text;
			}
		}

		public override void SetData(Control control)
		{
			if( control is ZmianaPecherza ) {
				ZmianaPecherza zmiana = (ZmianaPecherza)control;
				zmiana.Ksztalt.Text = GetString(KSZTALT_KEY);
				zmiana.WielkoscX.Text = GetDouble(WYMIARY_X_KEY).ToString(INV);
				zmiana.WielkoscY.Text = GetDouble(WYMIARY_Y_KEY).ToString(INV);
				zmiana.Umiejscowienie.Text = GetString(LOKALIZACJA_KEY);
				SetRadioData(GetInt(ECHOGENICZNOSC_KEY),zmiana.EchoStrukturaGroup);
				zmiana.Komentarz.Text = GetString(KOMENTARZ_KEY);
			}
		}

		public override Render FillRender(Render render)
		{
			{
				// Shape and location are optional: each clause is written only when its value is
				// non-empty, while sizes and echogenicity always appear.
				if( !EmptyVal(KSZTALT_KEY) ) {
					render.Write("kształt " + GetString(KSZTALT_KEY) + ", ");
				}
			}
			render.Write("wymiary ");
			// Non-breaking spaces keep each number with its unit; X=12.5 and Y=8 give "12.5 mm x 8
			// mm".
			render.Write(GetDouble(WYMIARY_X_KEY).ToString(INV) + "\u00A0mm\u00A0x\u00A0");
			render.Write(GetDouble(WYMIARY_Y_KEY).ToString(INV) + "\u00A0mm");
			{
				string loc = GetString(LOKALIZACJA_KEY);
				if( !Empty(loc) ) {
					render.Write(", lokalizacja " + loc);
				}
			}
			render.Write(", echogeniczność ");
			int echogenicznosc = GetInt(ECHOGENICZNOSC_KEY);
			render.Write(Strings.GetString(echogenicznosc, Strings.Jama.ECHOSTRUKTURA_ZMIANY_TRZUSTKI));
			// Unlike the pancreas module, the line ends after echogenicity, and a non-empty
			// comment is printed on its own line followed by another line break.
			render.NewLine();
			{
				if( !EmptyVal(KOMENTARZ_KEY) ) {
					render.Write(GetString(KOMENTARZ_KEY));
					render.NewLine();
				}
			}
			return render;
		}

	}
}
