namespace Lormebex.Common
{
    /// <summary>
    /// The look of an XPButton.
    /// </summary>
    public enum XPStyle
    {
        Default
    }
}
