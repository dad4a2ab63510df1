namespace Lormebex.Ciaza.Ciaza11
{
    /// <summary>
    /// One fetus's flows; its editor has no fields.
    /// </summary>
    public class PlodDataModule : AbstractDataModule
    {
        public PlodDataModule()
        {
            name = "Plod";
        }
    }
}
