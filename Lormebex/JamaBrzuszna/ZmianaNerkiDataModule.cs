using System.Windows.Forms;
using Lormebex.Printing;

namespace Lormebex.JamaBrzuszna
{
	/// <summary>
	/// One focal lesion of a kidney: its kind, two dimensions and location, printed as a fragment
	/// such as "torbiel, wymiary 12 mm x 8 mm, lokalizacja biegun górny".
	/// </summary>
	public class ZmianaNerkiDataModule : AbstractDataModule
	{
		public static readonly string WYM_X_KEY = "wymx";
		public static readonly string WYM_Y_KEY = "wymy";
		public static readonly string LOK_KEY = "lok";
		public static readonly string RODZAJ_KEY = "rodzaj";
		public static readonly string RODZAJ_INNY_KEY = "rodzaj_inny";

		public ZmianaNerkiDataModule()
		{
			name = "ZmianaNerki";
		}

		public override void Initialize()
		{
			base.Initialize();
			this[WYM_X_KEY] = 0.0;
			this[WYM_Y_KEY] = 0.0;
			this[LOK_KEY] = "";
			this[RODZAJ_KEY] = 1;
			this[RODZAJ_INNY_KEY] = "";
		}

		public override void GetData(Control control)
		{
			if (control is ZmianaNerki)
			{
				ZmianaNerki z = (ZmianaNerki)control;
				this[WYM_X_KEY] = z.WielkoscX.DoubleValue;
				this[WYM_Y_KEY] = z.WielkoscY.DoubleValue;
				this[LOK_KEY] = z.Lokalizacja.Text;
				this[RODZAJ_KEY] = GetRadioData(z);
				this[RODZAJ_INNY_KEY] = z.Rodzaj.Text;
			}
		}

		public override void SetData(Control control)
		{
			if (control is ZmianaNerki)
			{
				ZmianaNerki z = (ZmianaNerki)control;
				z.WielkoscX.Text = GetDouble(WYM_X_KEY).ToString(INV);
				z.WielkoscY.Text = GetDouble(WYM_Y_KEY).ToString(INV);
				z.Lokalizacja.Text = GetString(LOK_KEY);
				SetRadioData(RODZAJ_KEY, z);
				z.Rodzaj.Text = GetString(RODZAJ_INNY_KEY);
			}
		}

		/// <summary>
		/// The kind comes from the editor's radios in their order; the fifth is the free text.
		/// </summary>
		public override Render FillRender(Render render)
		{
			int rodzaj = GetInt(RODZAJ_KEY);
			if (rodzaj == 5)
				render.Write(GetString(RODZAJ_INNY_KEY));
			else
				render.Write(Strings.GetString(rodzaj, new string[] { "torbiel", "zmiana tkankowa (lita)", "zbiornik płynu rzadkiego", "zbiornik płynu gęstego" }));
			render.Write(", wymiary " + GetDouble(WYM_X_KEY).ToString(INV) + "\u00A0mm\u00A0x\u00A0" + GetDouble(WYM_Y_KEY).ToString(INV) + "\u00A0mm");
			if (!EmptyVal(LOK_KEY))
				render.Write(", lokalizacja " + GetString(LOK_KEY));
			return render;
		}
	}
}
