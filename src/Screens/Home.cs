/*
 * The start screen: the logo opens About, MYdeas opens the list of saved ideas, and Got Idea opens
 * the capture screen unless the license check sends the user to Register. It keeps no idea of its
 * own and does nothing when navigated to.
 */
using System;
using System.Windows.Forms;
using ELLEDEX.MYdea.UI.Services;
using ELLEDEX.MYdea.UI.Domain;
using ELLEDEX.MYdea.UI.Controls;

namespace ELLEDEX.MYdea.UI.Screens
{
    public partial class Home : UserControl,
        IView

    {
        private readonly IdeaRepository ideaRepository = new IdeaRepository();
        private readonly LicenseService licenseService = new LicenseService();

        public Home()
        {
            InitializeComponent();
            customMYdeasButton.Text = "MYdeas";
            customGotIdeaButton.Text = "Got Idea!";
        }

        #region IView Members

        public View View
        {
            get { return View.Home; }
        }

        public void OnNavigateTo(View previousView, object data)
        {
        }


        public INavigationManager NavigationManager { get; set; }
        /// <summary>
        /// Always null, and any value set is dropped, since this screen holds no idea.
        /// </summary>
        public Idea CurrentIdea
        {
            get { return null; }
            set { }
        }

        #endregion

        #region Event Handlers

        private void logoButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            NavigationManager.NavigateTo(View.About, null);
        }


        private void gotIdeaButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Check for unlocked and 2+ ideas in the system
            if (licenseService.IsLicensed(false) == LicenseResult.No &&
                ideaRepository.FindIdeas().Count >= 2)
                NavigationManager.NavigateTo(View.Register, null);
            else
                NavigationManager.NavigateTo(View.GotIdea, null);
        }


        private void mydeasButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            NavigationManager.NavigateTo(View.Mydeas, null);
        }

        private void customMYdeasButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            NavigationManager.NavigateTo(View.Mydeas, null);
        }

        /// <summary>
        /// Register is shown only when the license check answers No and two or more ideas exist.
        /// For example, an unlicensed user with 2 ideas goes to Register and with 1 goes to
        /// GotIdea, and any other license answer reaches GotIdea. FindIdeas runs only when the
        /// answer is No, because &amp;&amp; stops at a false first test.
        /// </summary>
        private void customGotIdeaButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Check for unlocked and 2+ ideas in the system
            if (licenseService.IsLicensed(false) == LicenseResult.No &&
                ideaRepository.FindIdeas().Count >= 2)
                NavigationManager.NavigateTo(View.Register, null);
            else
                NavigationManager.NavigateTo(View.GotIdea, null);
        }

        #endregion
    }
}
