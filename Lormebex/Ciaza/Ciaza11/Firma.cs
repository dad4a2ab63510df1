namespace Lormebex.Ciaza.Ciaza11
{
    /// <summary>
    /// Settings of the program's user; not saved, so the trisomy notice is on at each start.
    /// </summary>
    public static class Firma
    {
        public static bool KomunikatTrisomia { get; set; } = true;
    }
}
