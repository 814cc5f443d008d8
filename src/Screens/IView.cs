using ELLEDEX.MYdea.UI.Domain;

namespace ELLEDEX.MYdea.UI.Screens
{
    public interface IView
    {
        View View { get; }

        /// <summary>
        /// Called before the view is shown, with the view being left and the data handed on.
        /// </summary>
        void OnNavigateTo(View previousView, object data);

        INavigationManager NavigationManager { get; set; }

        Idea CurrentIdea { get; set; }
    }
}
