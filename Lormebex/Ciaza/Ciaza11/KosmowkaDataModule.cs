namespace Lormebex.Ciaza.Ciaza11
{
    /// <summary>
    /// One chorion; its editor has no fields.
    /// </summary>
    public class KosmowkaDataModule : AbstractDataModule
    {
        public KosmowkaDataModule()
        {
            name = "Kosmowka";
        }
    }
}
