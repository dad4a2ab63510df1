namespace Lormebex.Ciaza
{
    /// <summary>
    /// The analysers whose PAPP-A and free β-hCG medians Util holds, in the order of the Pappa
    /// panel's "Analizator" list. The first is the analyser of the reference medians [5].
    /// </summary>
    public enum PappaSystem
    {
        Kryptor = 0
    }
}
