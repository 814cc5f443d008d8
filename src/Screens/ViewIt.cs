/*
 * Shows one saved idea in read-only form. Only navigation from NameIt, Mydeas or Actions loads the
 * Idea passed as data; navigation from any other view leaves the previous contents and CurrentIdea
 * as they were. Loading fills the name, text, drawing and photo, and RenderForMode then shows only
 * the part that matches the idea's type.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ELLEDEX.MYdea.UI.Domain;
using ELLEDEX.MYdea.UI.Services;
using System.Drawing;
using ELLEDEX.MYdea.UI.Controls;

namespace ELLEDEX.MYdea.UI.Screens
{
    public partial class ViewIt : UserControl, IView
    {
        public ViewIt()
        {
            InitializeComponent();

            customMydeasButton.Text = "Go Back";
            customActionsButton.Text = "Actions";
        }

        public Idea CurrentIdea { get; set; }

        #region IView Members

        public View View
        {
            get { return View.ViewIt; }
        }

        public INavigationManager NavigationManager { get; set; }

        public void OnNavigateTo(View previousView, Object data)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (previousView == View.NameIt || previousView == View.Mydeas || previousView == View.Actions)
            {
                // Data that is null or not an Idea sends the user back to Home.
                CurrentIdea = data as Idea;

                if (CurrentIdea == null)
                    NavigationManager.NavigateTo(View.Home, null);
                else
                {
                    nameLabel.Text = CurrentIdea.Information.Name;

                    writingLabel.Text = CurrentIdea.Text;
                    drawingBox.Image = CurrentIdea.Graphics;

                    // With no photo file name, photoBox keeps whatever image it already held.
                    if (!String.IsNullOrEmpty(CurrentIdea.PhotoFileName))
                    {
                        // The last photo shown is released, and the new one is read into memory so
                        // its file can still be deleted or taken again.
                        if (photoBox.Image != null) photoBox.Image.Dispose();
                        photoBox.Image = new Bitmap(new MemoryStream(File.ReadAllBytes(CurrentIdea.PhotoFileName)));
                    }

                    RenderForMode();
                }
            }

            Cursor.Current = Cursors.Default;
        }

        #endregion

        private void RenderForMode()
        {
            // One of the three parts is visible for Write, Draw or Photo; any other type hides all
            // three.
            writingLabel.Visible = CurrentIdea.Information.Type == IdeaType.Write;
            drawingBox.Visible = CurrentIdea.Information.Type == IdeaType.Draw;
            photoBox.Visible = CurrentIdea.Information.Type == IdeaType.Photo;
        }

        private void customActionsButton_Click(object sender, EventArgs e)
        {
            // Passes the idea on screen as the navigation data.
            NavigationManager.NavigateTo(View.Actions, CurrentIdea);
        }

        private void customMydeasButton_Click(object sender, EventArgs e)
        {
            NavigationManager.NavigateTo(View.Mydeas, null);
        }
    }
}
