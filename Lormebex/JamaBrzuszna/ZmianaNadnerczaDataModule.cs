/*
 * Holds two dimensions and a location text for one finding. It binds them to a ZmianaNadnercza
 * control for reading and writing, and prints them as a phrase that continues a sentence started
 * by the caller.
 */
using System.Windows.Forms;

namespace Lormebex.JamaBrzuszna
{
	/// <summary>
	/// Summary description for ZmianaNadnerczaModule.
	/// </summary>
	public class ZmianaNadnerczaDataModule : AbstractDataModule
	{
		public static readonly string WYM_X_KEY="wymx";
		public static readonly string WYM_Y_KEY="wymy";
		public static readonly string LOK_KEY="lok";

		public ZmianaNadnerczaDataModule():base()
		{
			name="ZmianaNadnercza";
		}

		public override void Initialize()
		{
			base.Initialize();

			base[WYM_X_KEY]=0.0;
			base[WYM_Y_KEY]=0.0;
			base[LOK_KEY] = "";
		}

		public override DataMap GetDataMap(Control control)
		{
			var dataMap=new DataMap(this);

			if(control is ZmianaNadnercza)
			{
				var page = control as ZmianaNadnercza;
				// Both dimensions are registered as doubles, matching the 0.0 defaults and the
				// GetDouble calls in FillRender.
				dataMap.Register(WYM_X_KEY, page.WymiarX, typeof(double));
				dataMap.Register(WYM_Y_KEY, page.WymiarY, typeof(double));
				dataMap.Register(LOK_KEY, page.Lokalizacja, typeof(string));
			}
			
			return dataMap;
		}

		public override void GetData(Control control)
		{
			GetDataMap(control).Get();
		}

		public override void SetData(Control control)
		{
			GetDataMap(control).Set();
		}

		public override Lormebex.Printing.Render FillRender(Lormebex.Printing.Render render)
		{
			// Output starts with a space and no heading, so it continues the caller's text.
			// Example: 12 and 8.5 give " o wymiarze 12 mm x 8.5 mm", with non-breaking spaces and
			// invariant formatting.
			render.Write(" o wymiarze ");
			render.Write(base.GetDouble(WYM_X_KEY).ToString(INV)+"\u00A0mm\u00A0x\u00A0");
			render.Write(base.GetDouble(WYM_Y_KEY).ToString(INV)+"\u00A0mm");
			if(!base.EmptyVal(LOK_KEY))
			{
				render.Write(", lokalizacja: "+base.GetString(LOK_KEY));
			}
			return render;
		}


	}
}
