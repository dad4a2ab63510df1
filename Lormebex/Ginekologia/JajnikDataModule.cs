/*
 * Holds one ovary under eight keys, binds them to three different editors and writes them as
 * report text. GetDataMap picks its registrations by the runtime type of the control it is given,
 * so the same module is mapped once for each editor. FillRender writes dimensions, volume and
 * description on one line, then an optional flow line and an optional line of other findings.
 */
using Lormebex.Printing;
using System.Windows.Forms;

namespace Lormebex.Ginekologia
{
	/// <summary>
	/// One ovary: dimensions, volume and description (Jajnik), flow indices (JajnikPrzeplywy) and
	/// other findings (JajnikInne). Each editor moves only its own keys; any other control, the
	/// pages themselves included, moves nothing.
	/// </summary>
	public class JajnikDataModule : AbstractDataModule
	{
		public static readonly string WYM_X_KEY = "wymx";
		public static readonly string WYM_Y_KEY = "wymy";
		public static readonly string WYM_Z_KEY = "wymz";
		public static readonly string OBJ_KEY = "obj";
		public static readonly string OPIS_KEY = "opis";
		public static readonly string PI_KEY = "pi";
		public static readonly string RI_KEY = "ri";
		public static readonly string INNE_KEY = "inne";
		public JajnikDataModule()
		{
			name="Jajnik";
		}

		public override void Initialize() {
			base.Initialize();
			// Numeric keys start at 0.0 and text keys at an empty string. FillRender tests these
			// values with EmptyVal and EmptyAll to decide which parts to skip.
			this[WYM_X_KEY] = 0.0;
			this[WYM_Y_KEY] = 0.0;
			this[WYM_Z_KEY] = 0.0;
			this[OBJ_KEY] = "";
			this[OPIS_KEY] = "";
			this[PI_KEY] = 0.0;
			this[RI_KEY] = 0.0;
			this[INNE_KEY] = "";
		}

		public override DataMap GetDataMap(Control control) {
			DataMap map = new DataMap(this);
			// The type checks run in order. A control that matches none of them gets a map with no
			// registrations.
			if(control is Jajnik) {
				Jajnik j = (control as Jajnik);
				map.Register(WYM_X_KEY, j.WymiarX, typeof(double));
				map.Register(WYM_Y_KEY, j.WymiarY, typeof(double));
				map.Register(WYM_Z_KEY, j.WymiarZ, typeof(double));
				map.Register(OBJ_KEY, j.Objetosc, typeof(string));
				map.Register(OPIS_KEY, j.Opis, typeof(string));
			}
			else if(control is JajnikPrzeplywy) {
				JajnikPrzeplywy p = (control as JajnikPrzeplywy);
				map.Register(PI_KEY, p.PI, typeof(double));
				map.Register(RI_KEY, p.RI, typeof(double));
			}
			else if(control is JajnikInne) {
				map.Register(INNE_KEY, (control as JajnikInne).Inne, typeof(string));
			}
			return map;
		}

		/// <summary>
		/// Always ends with a line break; the caller writes the ovary's name and the margin.
		/// </summary>
		public override Render FillRender(Render render) {
			// The block is skipped when EmptyAll holds for X and Y. Otherwise both are written,
			// even if only one passes EmptyVal, and Z is added only when it does. With X=30, Y=20
			// and Z filled, the output is "wymiary 30 mm x 20 mm x …" followed by ". ", with
			// non-breaking spaces keeping each number beside its unit.
			if (!EmptyAll(WYM_X_KEY, WYM_Y_KEY)) {
				render.Write("wymiary " + GetDouble(WYM_X_KEY).ToString(INV) + "\u00A0mm\u00A0x\u00A0" + GetDouble(WYM_Y_KEY).ToString(INV) + "\u00A0mm");
				if (!EmptyVal(WYM_Z_KEY)) render.Write("\u00A0x\u00A0" + GetDouble(WYM_Z_KEY).ToString(INV) + "\u00A0mm");
				render.Write(". ");
			}
			// The volume goes in as its stored string, with no numeric formatting.
			if (!EmptyVal(OBJ_KEY)) render.Write("Objętość " + GetString(OBJ_KEY) + "\u00A0cm³. ");
			if (!EmptyVal(OPIS_KEY)) render.Write(GetString(OPIS_KEY));
			// This line break is written even when nothing came before it, so the ovary's first
			// line always ends.
			render.NewLine();
			// The flow line appears only when PI or RI has a value, and each index is written only
			// when it is filled.
			if (!EmptyAll(PI_KEY, RI_KEY)) {
				render.Write("Przepływy:");
				if (!EmptyVal(PI_KEY)) render.Write(" PI " + GetDouble(PI_KEY).ToString(INV));
				if (!EmptyVal(RI_KEY)) render.Write(" RI " + GetDouble(RI_KEY).ToString(INV));
				render.NewLine();
			}
			if (!EmptyVal(INNE_KEY)) { render.Write(GetString(INNE_KEY)); render.NewLine(); }
			return render;
		}
	}
}
