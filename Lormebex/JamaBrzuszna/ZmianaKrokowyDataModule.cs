/*
 * Stores one lesion's description, three dimensions and volume, and prints them on a single line.
 * GetDataMap binds each key to a field of a ZmianaKrokowy control, together with the type the key
 * is stored as. GetData and SetData each build that map fresh and run it in one direction: control
 * to module, or module to control.
 */
using System.Windows.Forms;
using Lormebex.Printing;

namespace Lormebex.JamaBrzuszna {
	public class ZmianaKrokowyDataModule : AbstractDataModule {
		public static readonly string OPIS_KEY = "opis";
		public static readonly string WYM_X_KEY = "wymx";
		public static readonly string WYM_Y_KEY = "wymy";
		public static readonly string WYM_Z_KEY = "wymz";
		public static readonly string OBJ_KEY = "obj";

		public ZmianaKrokowyDataModule() {
			this.name = "ZmianaKrokowy";
		}

		public override void Initialize() {
			base.Initialize();
			this[OPIS_KEY] = "";
			this[WYM_X_KEY] = 0.0;
			this[WYM_Y_KEY] = 0.0;
			this[WYM_Z_KEY] = 0.0;
			this[OBJ_KEY] = "";
		}

		/// <summary>
		/// For any other control type the map is returned with no bindings.
		/// </summary>
		public override DataMap GetDataMap(Control control) {
			DataMap map = new DataMap(this);

			if(control is ZmianaKrokowy) {
				ZmianaKrokowy zp = control as ZmianaKrokowy;
				map.Register(OPIS_KEY, zp.Opis, typeof(string));

				map.Register(WYM_X_KEY, zp.WielkoscXGruczol, typeof(double));
				map.Register(WYM_Y_KEY, zp.WielkoscYGruczol, typeof(double));
				map.Register(WYM_Z_KEY, zp.WielkoscZ, typeof(double));
				map.Register(OBJ_KEY, zp.Objetosc, typeof(string));
			}

			return map;
		}


		public override void GetData(Control control) {
		   	this.GetDataMap(control).Get();
		}

		public override void SetData(Control control) {
		   	this.GetDataMap(control).Set();
		}

		public override Render FillRender(Render render) {
			double wymiarZ;

			if(!this.EmptyVal(OPIS_KEY)) {
				render.Write("opis: " + this.GetString(OPIS_KEY) + ", ");
			}

			render.Write("wymiary: " + this.GetDouble(WYM_X_KEY).ToString(AbstractDataModule.INV) + "\xA0mm\xA0x\xA0");
			render.Write(this.GetDouble(WYM_Y_KEY).ToString(AbstractDataModule.INV) + "\xA0mm");
			
			// A zero Z dimension means only two dimensions are printed: X=12, Y=8, Z=0 gives
			// "wymiary: 12 mm x 8 mm" with no volume. A non-zero Z adds the third dimension and
			// the volume text as stored.
			wymiarZ = this.GetDouble(WYM_Z_KEY);
			if(wymiarZ != 0) {
				render.Write(" x " + wymiarZ.ToString(AbstractDataModule.INV) + "\xA0mm, ");
				render.Write("objętość: " + this.GetString(OBJ_KEY) + "\u00A0cm³ ");
			}

			render.NewLine();
			return render;
		}
	}
}
