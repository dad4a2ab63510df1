/*
 * Keeps one gallbladder stone's two sizes, copies them between the model and a KamicaPecherz
 * panel, and prints them as one phrase; any other control passed to GetData or SetData is ignored.
 */
using System.Windows.Forms;
using Lormebex.Printing;

namespace Lormebex.JamaBrzuszna
{
	/// <summary>
	/// One gallbladder stone: its two dimensions, printed as "wielkość X mm x Y mm".
	/// </summary>
	public class KamicaPecherzDataModule : AbstractDataModule
	{
		public static readonly string WIELKOSC_X_KEY = "wielx";
		public static readonly string WIELKOSC_Y_KEY = "wiely";

		public KamicaPecherzDataModule()
		{
			name = "KamicaPecherz";
		}

		public override void Initialize()
		{
			base.Initialize();
			// Both sizes start as 0.0, so an unread stone prints as "wielkość 0 mm x 0 mm".
			this[WIELKOSC_X_KEY] = 0.0;
			this[WIELKOSC_Y_KEY] = 0.0;
		}

		public override void GetData(Control control)
		{
			if (control is KamicaPecherz)
			{
				KamicaPecherz k = (KamicaPecherz)control;
				this[WIELKOSC_X_KEY] = k.WielkoscX.DoubleValue;
				this[WIELKOSC_Y_KEY] = k.WielkoscY.DoubleValue;
			}
		}

		public override void SetData(Control control)
		{
			if (control is KamicaPecherz)
			{
				KamicaPecherz k = (KamicaPecherz)control;
				// The INV format is the one FillRender uses, so the box shows each size as the
				// report prints it.
				k.WielkoscX.Text = GetDouble(WIELKOSC_X_KEY).ToString(INV);
				k.WielkoscY.Text = GetDouble(WIELKOSC_Y_KEY).ToString(INV);
			}
		}

		public override Render FillRender(Render render)
		{
			// Non-breaking spaces keep the sizes and units together, so 12 and 8 print as
			// "wielkość 12 mm x 8 mm".
			render.Write("wielkość " + GetDouble(WIELKOSC_X_KEY).ToString(INV) + "\u00A0mm\u00A0x\u00A0" + GetDouble(WIELKOSC_Y_KEY).ToString(INV) + "\u00A0mm");
			return render;
		}
	}
}
