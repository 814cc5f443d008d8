/*
 * A two-valued result, either Yes or No.
 */
namespace ELLEDEX.MYdea.UI.Services
{
    public enum LicenseResult
    {
        Yes,
        No
    }
}
