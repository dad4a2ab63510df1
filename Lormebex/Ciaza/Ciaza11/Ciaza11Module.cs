namespace Lormebex.Ciaza.Ciaza11
{
    /// <summary>
    /// The pregnancy exam at 11–14 weeks: a Ciaza11Control with a Ciaza11DataModule.
    /// </summary>
    public class Ciaza11Module : AbstractModule
    {
        public Ciaza11Module()
        {
            Control = new Ciaza11Control();
            Data = new Ciaza11DataModule();

            Data.Initialize();
        }

        public override void GetData()
        {
            Ciaza11Control c = (Ciaza11Control)control;
            data.GetData(c.Page1, c.Page2, c.Page3, c.Page4, c.Page5, c.Page6, c.Page7, c.PageSuma);
        }

        public override void SetData()
        {
            Ciaza11Control c = (Ciaza11Control)control;
            data.SetData(c.Page1, c.Page2, c.Page3, c.Page4, c.Page5, c.Page6, c.Page7, c.PageSuma);
        }

        public override string ToString()
        {
            return "Ciąża 11-14 tygodni";
        }

        /// <summary>
        /// Only the first child control (the tabs) is disposed; the base disposal runs even if
        /// that throws.
        /// </summary>
        public override void Dispose(bool disposing)
        {
            try
            {
                if (control != null && control.Controls != null && control.Controls.Count > 0)
                    control.Controls[0].Dispose();
                data = null;
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
    }
}
