/*
 * Pairs a GinekologiaControl with a GinekologiaDataModule that is initialized at construction, and
 * GetData and SetData pass the control and its ten pages to the data module in one call.
 */
using System;
using Lormebex;
using Lormebex.Ginekologia;

namespace Lormebex.Ginekologia
{
	/// <summary>
	/// Moduł Ginekologia
	/// </summary>
	public class GinekologiaModule : AbstractModule
	{
		public GinekologiaModule()
		{
			base.Control=new GinekologiaControl();
			base.Data=new GinekologiaDataModule();
			Data.Initialize();
		}

		public override void GetData() {
			GinekologiaControl gc = (GinekologiaControl)control;
			data.GetData(gc, gc.Page1, gc.Page2, gc.Page3, gc.Page4, gc.Page5, gc.Page6, gc.Page7, gc.Page8, gc.Page9, gc.PageSuma);
		}
		
		public override void SetData() {
			GinekologiaControl gc = (GinekologiaControl)control;
			data.SetData(gc, gc.Page1, gc.Page2, gc.Page3, gc.Page4, gc.Page5, gc.Page6, gc.Page7, gc.Page8, gc.Page9, gc.PageSuma);
		}
		
		public override String ToString()  {
			return "Narząd rodny";
		}
		
		public override void Dispose(bool disposing)
		{
			try {
				// Only the first child control is disposed, and only if there is one, while the
				// finally block makes base.Dispose run even if that throws.
				if(control.Controls != null && control.Controls.Count >0)
					control.Controls[0].Dispose();
				data=null;
			} finally {
				base.Dispose(disposing);
			}
		}
		
	}
}
