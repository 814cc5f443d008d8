/*
 * Main window that builds one instance of each screen at load, keyed by its View value, and shows
 * one screen at a time by clearing its Controls and adding the chosen one. Screens navigate
 * through it as their INavigationManager. On load, if the previous run ended in a fatal error, it
 * first offers to compose an error report email, and it shows Home only after that choice. It then
 * keeps the splash screen up until the splash has been visible for at least two seconds.
 */
using System;
using System.Windows.Forms;
using ELLEDEX.MYdea.UI.Screens;
using System.Collections.Generic;
using System.Threading;
using ELLEDEX.MYdea.UI.Services;
using ELLEDEX.MYdea.UI.Controls;
using Microsoft.WindowsMobile.PocketOutlook;
using System.ComponentModel;
using View = ELLEDEX.MYdea.UI.Screens.View;
using MessageBox = ELLEDEX.MYdea.UI.Controls.MessageBox;

namespace ELLEDEX.MYdea.UI
{
    public partial class MainForm : Form, INavigationManager
    {
        View currentView;
        private readonly ErrorService errorService = new ErrorService();

        /// <summary>
        /// Screen instances are created once and reused, so a screen added again on a later visit
        /// is the same object.
        /// </summary>
        readonly IDictionary<View, IView> views = new Dictionary<View, IView>();

        public MainForm()
        {
            InitializeComponent();
        }

        private View CurrentView
        {
            get { return currentView; }
            set { currentView = value; }
        }

        public void NavigateTo(View viewToNavigateTo, object data)
        {
            Cursor.Current = Cursors.WaitCursor;

            if(Controls.Count > 0)
                Controls.Clear();

            if(views.Keys.Contains(viewToNavigateTo))
            {
                IView view = views[viewToNavigateTo];

                // This is called before CurrentView changes, so the screen receives the view being
                // left, which is the default View value on the first navigation.
                view.OnNavigateTo(CurrentView, data);

                Controls.Add(view as Control);
                CurrentView = viewToNavigateTo;
            } else
            {
                System.Windows.Forms.MessageBox.Show(string.Format("Trying to navigate to non-existing view: {0}", viewToNavigateTo));
                // An unknown view falls back to Home.
                NavigateTo(View.Home, null);
            }

            Cursor.Current = Cursors.Default;
        }

        private void NavigateToDefaultView()
        {
            NavigateTo(View.Home, null);
        }

        private void InitializeViews()
        {
            AddView(() => new Home());
            AddView(() => new GotIdea());
            AddView(() => new NameIt());
            AddView(() => new About());
            AddView(() => new Register());
            AddView(() => new MYdeas());
            AddView(() => new ViewIt());
            AddView(() => new ActionIt());
        }

        public void AddView(Func<IView> createView)
        {
            var view = createView();
            view.NavigationManager = this;
            // The views set focus before they are shown, which needs their windows made, as the
            // device makes them at once.
            (view as Control).CreateControl();
            // Dictionary.Add throws if two screens report the same View.
            views.Add(view.View, view);
        }

        void MainForm_Load(object sender, EventArgs e)
        {
            InitializeViews();

            if (errorService.IsLastRunErrored())
            {
                var messageBox = new MessageBox {Message = "Last time a fatal error occurred. Would you like to report the error?"};
                messageBox.Height += 40; // Because it has two lines.
                
                Controls.Add(messageBox);
                // Home is shown from inside the callback, after the user answers, whatever the
                // answer.
                messageBox.Show(result =>
                                    {
                                        if (result == MessageBox.MessageBoxResult.Yes)
                                        {
                                            EmailMessage message = errorService.GenerateEmailMessage();
                                            MessagingApplication.DisplayComposeForm(message);
                                        }

                                    	NavigateToDefaultView();
                                    });
            } else
            {
                NavigateToDefaultView();
            }
			if (Program.SplashForm != null)
			{
				// Polls every 50 ms, blocking this thread, until the splash has been up for 2000
				// ms.
				while (Program.SplashForm.GetUpMilliseconds() < 2000)
				{
					Thread.Sleep(50);
				}
				Program.CloseSplash();
			}
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Also closes the splash screen when the form closes.
            Program.CloseSplash();

            base.OnClosing(e);
        }
    }
}
