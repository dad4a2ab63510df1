using System;
using System.Windows.Forms;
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
			((AbstractDataModule)Data).Initialize();
		}

		public override void GetData() {
			// The double cast allows casting from the field's static type to GinekologiaControl.
			GinekologiaControl gc = (GinekologiaControl)(object)control;
			((AbstractDataModule)data).GetData(gc, gc.Page1, gc.Page2, gc.Page3, gc.Page4, gc.Page5, gc.Page6, gc.Page7, gc.Page8, gc.Page9, gc.PageSuma);
		}
		
		public override void SetData() {
			GinekologiaControl gc = (GinekologiaControl)(object)control;
			((AbstractDataModule)data).SetData(gc, gc.Page1, gc.Page2, gc.Page3, gc.Page4, gc.Page5, gc.Page6, gc.Page7, gc.Page8, gc.Page9, gc.PageSuma);
		}
		
		public override String ToString()  {
			return "Narząd rodny";
		}
		
		public override void Dispose(bool disposing)
		{
			try {
				// Only the first child control is disposed, and only if there is one.
				if(((Control)(object)control).Controls != null && ((Control)(object)control).Controls.Count >0)
					((Control)(object)control).Controls[0].Dispose();
				// The data reference is dropped before base disposal. That disposal runs even if
				// the steps above throw.
				data=null;
			} finally {
				base.Dispose(disposing);
			}
		}
		
	}
}
