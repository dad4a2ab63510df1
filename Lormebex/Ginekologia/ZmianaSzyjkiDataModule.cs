using Lormebex.Printing;

namespace Lormebex.Ginekologia
{
	/// <summary>
	/// One cervical lesion of the list: location and two dimensions, the keys of a fibroid.
	/// </summary>
	public class ZmianaSzyjkiDataModule : MiesniakDataModule
	{
		public ZmianaSzyjkiDataModule()
		{
			name="ZmianaSzyjki";
		}

		public override Render FillRender(Render render) {
			render.Write("lokalizacja: "+GetString(LOK_KEY)+", wymiary: " + GetDouble(WYM_X_KEY).ToString(INV) + "\u00A0mm\u00A0x\u00A0" + GetDouble(WYM_Y_KEY).ToString(INV)+"\u00A0mm");
			render.NewLine();
			return render;
		}
	}
}
