namespace ELLEDEX.MYdea.UI.Screens
{
    public interface INavigationManager
    {
        /// <summary>
        /// Shows the view, handing it the data, such as the idea to show.
        /// </summary>
        void NavigateTo(View viewToNavigateTo, object data);
    }
}
