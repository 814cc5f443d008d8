/*
 * Action screen for a single idea, reached from ViewIt, showing its name with email, delete, home
 * and back buttons. The host-assigned NavigationManager handles all moves between screens.
 * OnNavigateTo takes the Idea passed as data, or goes Home if the data is not an Idea. Email
 * builds a message with the idea's file attached and opens the compose form. Delete asks through
 * an in-screen message box, then removes the idea from the repository and returns Home.
 */
using System;
using System.Windows.Forms;
using Microsoft.WindowsMobile.PocketOutlook;
using ELLEDEX.MYdea.UI.Controls;
using ELLEDEX.MYdea.UI.Services;

namespace ELLEDEX.MYdea.UI.Screens
{
    public partial class ActionIt : UserControl, IView
    {
        private readonly IIdeaRepository ideaRepository;

        public ActionIt()
        {
            InitializeComponent();
            ideaRepository = new IdeaRepository();
            customEmailButton.Text = "Email";
            customDeleteButton.Text = "Delete";
            customHomeButton.Text = "Home";
            customBackButton.Text = "Go Back";
        }

        public Domain.Idea CurrentIdea { get; set; }

        #region IView Members

        public View View
        {
            get { return View.Actions; }
        }

        public INavigationManager NavigationManager { get; set; }

        /// <summary>
        /// Only arrivals from ViewIt load data. From any other view, CurrentIdea and the label keep
        /// whatever they held before.
        /// </summary>
        public void OnNavigateTo(View previousView, object data)
        {
            if (previousView == View.ViewIt)
            {
                CurrentIdea = data as Domain.Idea;
                if (CurrentIdea == null)
                    NavigationManager.NavigateTo(View.Home, null);
                else
                {
                    nameLabel.Text = CurrentIdea.Information.Name;
                    RenderForMode();
                }
            }
        }
        #endregion

        private void RenderForMode()
        {
            // Hides a delete confirmation that may still be showing from an earlier visit.
            deleteMessageBox.Visible = false;
        }

        private EmailMessage CreateEmailMessage()
        {
            var message = new EmailMessage
            {
                Subject = String.Format("MYdea: {0}", CurrentIdea.Information.Name),
                BodyText = String.Format("{0}{0}{0} - Idea created with MYdea: http://mydea.example/ -",
                                         Environment.NewLine)
            };

            // The attachment is the file named in the idea's information. CurrentIdea is non-null
            // here after a normal arrival from ViewIt.
            message.Attachments.Add(new Attachment(CurrentIdea.Information.FileName));
            return message;
        }

        private void backButton_Click(object sender, EventArgs e)
        {
        }

        private void customEmailButton_Click(object sender, EventArgs eventArgs)
        {
            // The wait cursor covers only building the message and is reset before the compose
            // form opens.
            Cursor.Current = Cursors.WaitCursor;
            var message = CreateEmailMessage();
            Cursor.Current = Cursors.Default;
            MessagingApplication.DisplayComposeForm(message);
        }

        private void customDeleteButton_Click(object sender, EventArgs eventArgs)
        {
            // The callback receives the user's choice. Any answer other than Yes leaves the idea
            // and the screen as they were.
            deleteMessageBox.Show(result =>
                                      {
                                          if (result == ELLEDEX.MYdea.UI.Controls.MessageBox.MessageBoxResult.Yes)
                                          {
                                              Cursor.Current = Cursors.WaitCursor;
                                              ideaRepository.Delete(CurrentIdea);
                                              NavigationManager.NavigateTo(View.Home, null);
                                          }
                                      });
        }

        private void customHomeButton_Click(object sender, EventArgs eventArgs)
        {
            NavigationManager.NavigateTo(View.Home, null);
        }

        private void customBackButton_Click(object sender, EventArgs eventArgs)
        {
            // Passing CurrentIdea back lets ViewIt show the same idea again.
            NavigationManager.NavigateTo(View.ViewIt, CurrentIdea);
        }
    }
}
