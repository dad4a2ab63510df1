/*
 * Adds nothing to Wykres; with no curve, Draw stops after the empty title.
 */
namespace Lormebex.Wykresy
{
    public class FHRWykres : Wykres
    {
    }
}
