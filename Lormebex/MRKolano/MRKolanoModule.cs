namespace Lormebex.MRKolano
{
    public class MRKolanoModule : AbstractModule
    {
        public MRKolanoModule()
        {
            // Both GetData and SetData cast the control to MRKolanoControl, so it must be of that
            // type.
            Control = new MRKolanoControl();
            Data = new MRKolanoDataModule();

            Data.Initialize();
        }

        public override void GetData()
        {
            MRKolanoControl mc = (MRKolanoControl)control;
            // GetData and SetData pass the same three pages in the same order.
            data.GetData(mc.Page1, mc.Page2, mc.PageSuma);
        }

        public override void SetData()
        {
            MRKolanoControl mc = (MRKolanoControl)control;
            data.SetData(mc.Page1, mc.Page2, mc.PageSuma);
        }

        public override string ToString()
        {
            return "Kolano";
        }

        public override void Dispose(bool disposing)
        {
            try
            {
                // Only the first child control is disposed, and only if one exists.
                if (control != null && control.Controls != null && control.Controls.Count > 0)
                    control.Controls[0].Dispose();
                data = null;
            }
            finally
            {
                // Base disposal is in finally, so it still runs if disposing the child throws.
                base.Dispose(disposing);
            }
        }
    }
}
