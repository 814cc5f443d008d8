/*
 * Kinds of idea; the tests expect them stored as .jpg, .png and .txt files.
 */
namespace ELLEDEX.MYdea.UI.Domain
{
    public enum IdeaType
    {
        Photo,
        Draw,
        Write
    }
}
