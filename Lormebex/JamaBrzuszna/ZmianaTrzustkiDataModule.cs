/*
 * Moves one pancreas lesion between a ZmianaTrzustki control and the keyed store and renders it as
 * one run of text. GetData and SetData pair up field by field (shape, two sizes, location,
 * echogenicity radio index, comment) and act only on a ZmianaTrzustki. FillRender works only from
 * the stored values, so it reflects the control only after GetData.
 */
using System.Windows.Forms;
using Lormebex.Common;
using Lormebex.Printing;

namespace Lormebex.JamaBrzuszna
{
	public class ZmianaTrzustkiDataModule : AbstractDataModule
	{
		public static readonly string KSZTALT_KEY      = "ksztalt";
		public static readonly string WYMIARY_X_KEY      = "wymx";
		public static readonly string WYMIARY_Y_KEY      = "wymy";
		public static readonly string LOKALIZACJA_KEY  = "lok";
		public static readonly string ECHOGENICZNOSC_KEY  = "echogen";
		public static readonly string KOMENTARZ_KEY = "koment";


		public ZmianaTrzustkiDataModule()
		{
			this.name = "ZmianaTrzustki";
		}

		public override void Initialize()
		{
			base.Initialize();
			this[KSZTALT_KEY] = "";
			this[WYMIARY_X_KEY] = 0.0;
			this[WYMIARY_Y_KEY] = 0.0;
			this[LOKALIZACJA_KEY] = "";
			// Echogenicity defaults to radio index 1; SetData selects that radio and FillRender
			// looks the same index up in ECHOSTRUKTURA_ZMIANY_TRZUSTKI.
			this[ECHOGENICZNOSC_KEY] = 1;
			this[KOMENTARZ_KEY] = "";
		}

		public override void GetData(Control control)
		{
			if( control is ZmianaTrzustki ) {
				ZmianaTrzustki zmiana = (ZmianaTrzustki)control;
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
			if( control is ZmianaTrzustki ) {
				ZmianaTrzustki zmiana = (ZmianaTrzustki)control;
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
				if( !EmptyVal(KSZTALT_KEY) ) {
					// The shape clause carries its own trailing comma, so an empty shape leaves
					// the text starting straight at "wymiary".
					render.Write("kształt " + GetString(KSZTALT_KEY) + ", ");
				}
			}
			render.Write("wymiary ");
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
			// With shape, location and comment all empty, the output after Initialize is "wymiary
			// 0 mm x 0 mm, echogeniczność " followed by the table entry for index 1.
			render.Write(Strings.GetString(echogenicznosc, Strings.Jama.ECHOSTRUKTURA_ZMIANY_TRZUSTKI));
			{
				if( !EmptyVal(KOMENTARZ_KEY) ) {
					// The comment follows inline after a comma with no line break, so the caller
					// decides where the text ends.
					render.Write(", ");
					render.Write(GetString(KOMENTARZ_KEY));
				}
			}
			return render;
		}

	}
}
