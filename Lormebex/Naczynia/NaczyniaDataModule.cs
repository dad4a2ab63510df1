/*
 * Extends the shared exam data with the summary page's five entries, the current user's signature
 * and a ZespolenieDataModule sub-module. The shared pages pass through MainForm's helpers, and
 * Page2 passes through the sub-module. The report runs in this order: the header, the anastomosis
 * section, the closing summary and the signature.
 */
using System.Windows.Forms;
using Lormebex.Printing;

namespace Lormebex.Naczynia
{
	/// <summary>
	/// The vessels exam's data: the summary page's keys, the signature and one anastomosis record.
	/// </summary>
	public class NaczyniaDataModule : MainDataModule
	{
		public static readonly string INNE = "innerez";
		public static readonly string WNIOSKI = "wnioskibad";
		public static readonly string INNEMATERIALY = "innebad";
		public static readonly string LEKARZEKIER = "lekkier";
		public static readonly string LEKARZEKONS = "lekkons";
		public static readonly string BADANIE_KEY = "badanie";
		public static readonly string ZESPOLENIE_KEY = "*Zespolenie:zespolenie";

		public NaczyniaDataModule()
		{
			name = "Naczynia";
		}

		public override string NazwaBadania()
		{
			return "Naczynia";
		}

		public override void Initialize()
		{
			base.Initialize();
			this[INNE] = "";
			this[WNIOSKI] = "";
			this[INNEMATERIALY] = "";
			this[LEKARZEKIER] = "";
			this[LEKARZEKONS] = "";
			// The signature is taken from the current user when the module is initialized, not
			// when the report is printed.
			this[BADANIE_KEY] = User.Current.Podpis;
			ZespolenieDataModule z = new ZespolenieDataModule();
			z.Initialize();
			this[ZESPOLENIE_KEY] = z;
		}

		public override void GetData(Control control)
		{
			base.GetData(control);
			if ((control is Lormebex.Common.Page1) || (control is Lormebex.Common.PageSuma))
			{
				MainForm.GetDodDane(this, control);
			}
			if (control is Page2)
			{
				// The record binds the Zespolenie control itself; the page would give an empty map.
				((ZespolenieDataModule)this[ZESPOLENIE_KEY]).GetData(((Page2)control).Zespolenie);
			}
		}

		public override void SetData(Control control)
		{
			base.SetData(control);
			if ((control is Lormebex.Common.Page1) || (control is Lormebex.Common.PageSuma))
			{
				MainForm.SetDodDane(this, control);
			}
			if (control is Page2)
			{
				((ZespolenieDataModule)this[ZESPOLENIE_KEY]).SetData(((Page2)control).Zespolenie);
			}
		}

		public override Render FillRender(Render render)
		{
			render = base.FillRender(render);
			render.Font(Render.DefaultBoldFont);
			render.Write("Zespolenie ");
			render.Font(Render.DefaultFont);
			render = ((ZespolenieDataModule)this[ZESPOLENIE_KEY]).FillRender(render);
			// The summary values go in this order: INNEMATERIALY, LEKARZEKONS, WNIOSKI, then INNE.
			render = FunHelp.lastPagePrint(render,
				GetString(INNEMATERIALY),
				GetString(LEKARZEKONS),
				GetString(WNIOSKI),
				GetString(INNE));
			render.NewLine();
			render.Write(" ");
			render.NewLine();
			render.Write("Badanie wykonał ");
			// Only the signature is written between SetMargin and ResetMargin.
			render.SetMargin();
			render.Write(GetString(BADANIE_KEY));
			render.ResetMargin();
			return render;
		}
	}
}
