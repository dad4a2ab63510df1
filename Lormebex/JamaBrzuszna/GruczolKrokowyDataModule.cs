using System.Windows.Forms;
using Lormebex.Printing;

namespace Lormebex.JamaBrzuszna
{
	/// <summary>
	/// The prostate: a list of findings from Page10, printed numbered under the heading
	/// "Gruczoł krokowy".
	/// </summary>
	public class GruczolKrokowyDataModule : AbstractDataModule
	{
		public static readonly string ZMIANY = "ZmianaKrokowy:zmiany";

		public GruczolKrokowyDataModule()
		{
			name = "GruczolKrokowy";
		}

		public override void Initialize()
		{
			base.Initialize();
			this[ZMIANY] = new DataList(typeof(ZmianaKrokowyDataModule));
		}

		public override void GetData(Control control)
		{
			if (control is Page10)
			{
				Page10 p = (Page10)control;
				GetChildData(ZMIANY, p.ZmianaKrokowa, p.ZmianaSelector);
			}
		}

		public override void SetData(Control control)
		{
			if (control is Page10)
			{
				Page10 p = (Page10)control;
				SetChildData(ZMIANY, p.ZmianaKrokowa, p.ZmianaSelector);
			}
		}

		/// <summary>
		/// Each entry ends its own line, so the next number starts a new one.
		/// </summary>
		public override Render FillRender(Render render)
		{
			render.Font(Render.DefaultBoldFont);
			render.Write("Gruczoł krokowy");
			render.Font(Render.DefaultFont);
			render.NewLine();
			DataList list = GetDataList(ZMIANY);
			for (int i = 1; i <= list.Count; i++)
			{
				render.Write("   " + i.ToString() + ". ");
				render.SetMargin();
				render = list[i].FillRender(render);
				render.ResetMargin();
			}
			return render;
		}
	}
}
