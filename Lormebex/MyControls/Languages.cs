/*
 * Declares the Languages enum, whose only member is Polish.
 */
namespace MyControls
{
    public enum Languages
    {
        Polish
    }
}
