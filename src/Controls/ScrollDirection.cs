/*
 * The axes something may scroll along: both, horizontal or vertical.
 */
namespace ELLEDEX.MYdea.UI.Controls
{
    public enum ScrollDirection
    {
        Both,
        Horizontal,
        Vertical
    }
}
