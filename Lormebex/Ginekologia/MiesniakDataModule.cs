using Lormebex.Printing;
using System.Windows.Forms;

namespace Lormebex.Ginekologia
{
	/// <summary>
	/// One fibroid of the list: location and two dimensions.
	/// </summary>
	public class MiesniakDataModule : AbstractDataModule
	{
		public static readonly string LOK_KEY = "lok";
		public static readonly string WYM_X_KEY = "wymx";
		public static readonly string WYM_Y_KEY = "wymy";
		public MiesniakDataModule()
		{
			name="Miesniak";
		}

		public override void Initialize() {
			base.Initialize();
			this[LOK_KEY]="";
			this[WYM_X_KEY] = 0.0;
			this[WYM_Y_KEY] = 0.0;
		}

		public override DataMap GetDataMap(Control control) {
			DataMap map = new DataMap(this);
			if(control is Miesniak) {
				Miesniak m = (control as Miesniak);
				map.Register(LOK_KEY, m.Lokalizacja, typeof(string));
				map.Register(WYM_X_KEY, m.WymiarX, typeof(double));
				map.Register(WYM_Y_KEY, m.WymiarY, typeof(double));
			}
			return map;
		}

		/// <summary>
		/// The callers write the entry's number without a dot, so the line starts with ". ".
		/// </summary>
		public override Render FillRender(Render render) {
			render.Write(". lokalizacja: "+GetString(LOK_KEY)+", wymiary: " + GetDouble(WYM_X_KEY).ToString(INV) + "\u00A0mm\u00A0x\u00A0" + GetDouble(WYM_Y_KEY).ToString(INV)+"\u00A0mm");
			render.NewLine();
			return render;
		}
	}
}
