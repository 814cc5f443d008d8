/*
 * Shows the About screen. Each time the screen is navigated to, it writes the license state and
 * the assembly's major and minor version into versionLabel. Its two buttons lead to the Home and
 * Register views.
 */
using System;
using System.Windows.Forms;
using ELLEDEX.MYdea.UI.Domain;
using ELLEDEX.MYdea.UI.Services;
using ELLEDEX.MYdea.UI.Controls;
using System.Reflection;

namespace ELLEDEX.MYdea.UI.Screens
{
    public partial class About : UserControl, IView
    {
        private readonly LicenseService licenseService = new LicenseService();

        public About()
        {
            InitializeComponent();

            customRegisterButton.Text = "Register";
            customBackButton.Text = "Go Back";
        }

        #region IView Members

        public View View
        {
            get { return View.About; }
        }

        public INavigationManager NavigationManager { get; set; }

        /// <summary>
        /// The getter always returns null and the setter discards its value, so this screen never
        /// holds an idea.
        /// </summary>
        public Idea CurrentIdea
        {
            get { return null; }
            set { }
        }

        public void OnNavigateTo(View previousView, Object data)
        {
            RenderView();
        }

        private void RenderView()
        {
            var assemblyName = Assembly.GetExecutingAssembly().GetName()
                .Version;

            var result = licenseService.IsLicensed(false);
            // Any result other than Yes is shown as unlicensed.
            if (result == LicenseResult.Yes)
                versionLabel.Text = String.Format("Licensed version v{0}.{1}",
                    assemblyName.Major, assemblyName.Minor);
            else
                versionLabel.Text =
                    String.Format("Unlicensed version v{0}.{1}",
                        assemblyName.Major,
                        assemblyName.Minor);
        }

        #endregion

        private void customBackButton_Click(object sender, EventArgs e)
        {
            NavigationManager.NavigateTo(View.Home, null);
        }

        private void customRegisterButton_Click(object sender, EventArgs e)
        {
            NavigationManager.NavigateTo(View.Register, null);
        }
    }
}
