using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using ELLEDEX.MYdea.UI.Domain;
using ELLEDEX.MYdea.UI.Extensions;
using ELLEDEX.MYdea.UI.Services;

namespace ELLEDEX.MYdea.UI.Screens
{
    public partial class NameIt : UserControl, IView
    {
        private readonly IIdeaRepository ideaRepository;

        public NameIt()
        {
            // Required for Windows Form Designer support
            InitializeComponent();

            customBackButton.Text = "Go Back";
            customGotItButton.Text = "Got It";

            // Create instances of class level objects
            ideaRepository = new IdeaRepository();
        }

        #region IView Members

        public Idea CurrentIdea { get; set; }

        public View View
        {
            get { return Screens.View.NameIt; }
        }

        public INavigationManager NavigationManager { get; set; }

        public void OnNavigateTo(View previousView, object data)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Fields are only refilled when arriving from GotIdea; arriving from any other view
            // leaves them as they were.
            if (previousView == Screens.View.GotIdea)
            {
                // Retrieve the idea from the data
                CurrentIdea = data as Idea;
                // If the data is not an Idea, the screen goes Home and none of the fields below
                // are filled.
                if (CurrentIdea == null)
                {
                    NavigationManager.NavigateTo(Screens.View.Home, null);
                }
                else
                {
                    // If needed, assign an idea name
                    if (String.IsNullOrEmpty(CurrentIdea.Information.Name))
                    {
                        // A name is only generated when the idea has none, so coming back here
                        // after Go Back keeps the name and uses no new number. CreateSubKey opens
                        // the key under the current user, creating it if needed.
                        RegistryKey key = Registry.CurrentUser.CreateSubKey(Services.Constants.RegistryKey);
                        if (key != null)
                        {
                            // If no value is stored yet, this defaults to "1", so the first idea
                            // gets number 1. The stored value is the next number to hand out.
                            String strLastIdeaNumber = key.GetValue(Services.Constants.LastIdeaNumberKeyName, "1").ToString();
                            int lastIdeaNumber = int.Parse(strLastIdeaNumber);
                            // The counter advances as soon as a name is generated, so the number
                            // stays used even if the idea is never saved. For example, if 5 is
                            // stored, this idea uses 5 and 6 is left for the next one.
                            key.SetValue(Services.Constants.LastIdeaNumberKeyName, (lastIdeaNumber + 1));
                            key.Close();

                            CurrentIdea.Information.Name = Services.Constants.IdeaPattern.FormatX(lastIdeaNumber);
                        }
                    }

                    // Setup all of the visible items
                    writingLabel.Text = CurrentIdea.Text;
                    drawingBox.Image = CurrentIdea.Graphics;
                    // Setting the text raises TextChanged, which writes the same name back to the
                    // idea.
                    nameTextBox.Text = CurrentIdea.Information.Name;
                    if (!String.IsNullOrEmpty(CurrentIdea.PhotoFileName))
                    {
                        // The last photo shown is released, and the new one is read into memory so
                        // its file can still be deleted or taken again.
                        if (photoBox.Image != null) photoBox.Image.Dispose();
                        photoBox.Image = new Bitmap(new MemoryStream(File.ReadAllBytes(CurrentIdea.PhotoFileName)));
                    }

                    // Render the screen
                    RenderForMode();
                }
            }

            Cursor.Current = Cursors.Default;
        }

        #endregion

        #region Private Methods

        private void RenderForMode()
        {
            // Show the input panel
            inputPanel.Enabled = true;

            // Set the control visible state
            writingLabel.Visible = CurrentIdea.Information.Type == IdeaType.Write;
            drawingBox.Visible = CurrentIdea.Information.Type == IdeaType.Draw;
            photoBox.Visible = CurrentIdea.Information.Type == IdeaType.Photo;

            // Handle focus
            nameTextBox.SelectAll();
            // Selecting the text before focusing means typing replaces the default name.
            nameTextBox.Focus();

            // We need to adjust the height
            Height = inputPanel.VisibleDesktop.Height;
        }

        #endregion

        #region Control Events

        private void nameTextBox_GotFocus(object sender, EventArgs e)
        {
        }

        private void nameTextBox_LostFocus(object sender, EventArgs e)
        {
        }

        private void inputPanel_EnabledChanged(object sender, EventArgs e)
        {
            // Keeps the Bottom-anchored buttons above the input panel whenever it opens or closes.
            Height = inputPanel.VisibleDesktop.Height;
        }

        /// <summary>
        /// Each edit goes straight into the idea, so both Go Back and Got It carry the current
        /// name.
        /// </summary>
        private void nameTextBox_TextChanged(object sender, EventArgs e)
        {
            // Store the updated name
            CurrentIdea.Information.Name = nameTextBox.Text;
        }

        private void customBackButton_Click(object sender, EventArgs e)
        {
            // Hide the input panel
            inputPanel.Enabled = false;

            // Go back to the Got It! screen
            NavigationManager.NavigateTo(Screens.View.GotIdea, CurrentIdea);
        }

        /// <summary>
        /// The idea is saved before navigating, and ViewIt receives this same instance.
        /// </summary>
        private void customGotItButton_Click(object sender, EventArgs e)
        {
            // Save the idea
            ideaRepository.SaveIdea(CurrentIdea);

            // Hide the input panel
            inputPanel.Enabled = false;

            // Go to pop to details screen
            NavigationManager.NavigateTo(Screens.View.ViewIt, CurrentIdea);
        }

        #endregion
    }
}
