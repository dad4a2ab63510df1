/*
 * Stores a Kamien control's two sizes and its location checkbox value in the module's keyed
 * storage, copies them back to the control, and renders them as a text fragment. GetData and
 * SetData act only when handed a Kamien and do nothing for any other control. FillRender reads
 * only the stored values, so entered data reaches the output only after GetData has run.
 */
using System.Windows.Forms;
using Lormebex.Common;
using Lormebex.Printing;

namespace Lormebex.JamaBrzuszna
{
	public class KamienDataModule : AbstractDataModule
	{                    
		public static readonly string WIELKOSC_X_KEY = "wielx";	
		public static readonly string WIELKOSC_Y_KEY = "wiely";	
		public static readonly string LOKALIZACJA_KEY = "lokalizacja";

		public KamienDataModule()
		{
			this.name = "Kamien";
		}

		public override void Initialize()
		{
			base.Initialize();
			// Defaults are set after base.Initialize(): both sizes start at 0.0 and location at 0,
			// which FillRender treats as no location at all.
			this[WIELKOSC_X_KEY] = 0.0;
			this[WIELKOSC_Y_KEY] = 0.0;
			this[LOKALIZACJA_KEY] = 0;
		}

		public override void GetData(Control control)
		{
			if( control is Kamien ) {                 
				Kamien kamien = (Kamien)control;
				this[WIELKOSC_X_KEY] = kamien.WielkoscX.DoubleValue;
				this[WIELKOSC_Y_KEY] = kamien.WielkoscY.DoubleValue;
				this[LOKALIZACJA_KEY] = GetCheckBoxData(kamien);
			}
		}

		public override void SetData(Control control)
		{
			if( control is Kamien ) {
				Kamien kamien = (Kamien)control;
				kamien.WielkoscX.Text = GetDouble(WIELKOSC_X_KEY).ToString(INV);
				kamien.WielkoscY.Text = GetDouble(WIELKOSC_Y_KEY).ToString(INV);
				SetCheckBoxData(LOKALIZACJA_KEY, kamien);
			}
		}

		public override Render FillRender(Render render)
		{
			render.Write("wielkość ");
			render.Write(GetDouble(WIELKOSC_X_KEY).ToString(INV) + "\u00A0mm\u00A0x\u00A0");
			render.Write(GetDouble(WIELKOSC_Y_KEY).ToString(INV) + "\u00A0mm");
			int lok = GetInt(LOKALIZACJA_KEY);
			// A zero location skips the whole clause; any other value goes to
			// Strings.GetCombination with the KAMIEN_LOK table.
			if( lok != 0 ) {
				render.Write(", lokalizacja zwapnienia w miąższu nerek: ");
				render.Write(Strings.GetCombination(lok, Strings.Jama.KAMIEN_LOK));
			}
			render.Write(" ");
			return render;
		}
	}
}
