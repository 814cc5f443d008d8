/*
 * A screen for capturing a new idea by writing, drawing or taking a photo, one mode at a time.
 * Unless the user returns from NameIt, OnNavigateTo starts a fresh Idea in the mode last used,
 * read from the registry. RenderForMode then shows only the controls for CurrentIdea's type, and
 * gestures on the mode changer step that type forward or back. Name It stores the type for next
 * time and passes CurrentIdea on to NameIt.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;
using ELLEDEX.Touch;
using System.IO;
using ELLEDEX.MYdea.UI.Domain;
using ELLEDEX.MYdea.UI.Extensions;
using System.Drawing;
using ELLEDEX.MYdea.UI.Services;

namespace ELLEDEX.MYdea.UI.Screens
{
    public partial class GotIdea : UserControl, IView
    {
        public GotIdea()
        {
            Factor = new SizeF(1, 1);
            InitializeComponent();
            customBackButton.Text = "Go Back";
            customNameItButton.Text = "Name It";
            modeChangerControl.GestureRecognized += ModeChangerControlGestureRecognized;
        }

        /// <summary>
        /// Factor keeps the DPI scale so RenderForMode can place the picture button in design
        /// units. For example, a factor of 2 turns (95, 122) into (190, 244). It starts at 1 by 1,
        /// the factor at the design DPI, where ScaleControl may not be called.
        /// </summary>
        protected override void ScaleControl( SizeF factor, BoundsSpecified specified )
        {
            Factor = factor;
            base.ScaleControl( factor, specified );
        }

        protected SizeF Factor { get; set; }

        public Idea CurrentIdea { get; set; }

        #region IView Members

        public View View
        {
            get { return View.GotIdea; }
        }

        /// <summary>
        /// Coming back from NameIt keeps the idea, drawing and photo, so only the text box and the
        /// mode display are refreshed; any other previous view discards them.
        /// </summary>
        public void OnNavigateTo(View previousView, object data)
        {
            Cursor.Current = Cursors.WaitCursor;

            //returning from nameIt
            if (previousView != View.NameIt)
            {
                CurrentIdea = new Idea();
                var registryKey = Registry.CurrentUser.CreateSubKey(Constants.RegistryKey);
                if( registryKey != null)
                {
                    var type = registryKey.GetValue( Constants.LastIdeaTypeKeyName, IdeaType.Draw.ToString() ).ToString();
                    // A missing value falls back to Draw, and an unrecognized stored name gives
                    // default(IdeaType) instead of an exception.
                    CurrentIdea.Information.Type = type.Parse<IdeaType>(true);
                    registryKey.Close();
                }

                ResetDrawingArea();
                ResetPhotoArea();
            }
            writingTextBox.Text = CurrentIdea.Text;
            RenderForMode();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Clearing the box before disposing keeps it from showing a disposed image, and the empty
        /// box lets RenderForMode load the photo again.
        /// </summary>
        private void ResetPhotoArea()
        {
            // The photo shown is disposed, which frees its memory.
            var image = photoBox.Image;
            photoBox.Image = null;
            if (image != null) image.Dispose();
        }


        public INavigationManager NavigationManager { get; set; }

        #endregion

        /// <summary>
        /// A right gesture moves to the type that modeChangerControl.Modes reports as Next, and a
        /// left one moves to Previous; other gestures change nothing.
        /// </summary>
        private void ModeChangerControlGestureRecognized(object sender, GestureRecognizedEventArgs e)
        {
            if (e.Gesture == GestureType.Right)
            {
                CurrentIdea.Information.Type = modeChangerControl.Modes.Next;
                RenderForMode();
            }
            else if (e.Gesture == GestureType.Left)
            {
                CurrentIdea.Information.Type = modeChangerControl.Modes.Previous;
                RenderForMode();
            }
        }

        #region Drawing Code
        /// <summary>
        /// Replaces whatever the drawing control held with the background image that the designer
        /// loads from the same resource.
        /// </summary>
        private void ResetDrawingArea()
        {
            var resources = new ComponentResourceManager(typeof(GotIdea));
            drawingControl.BackGroundImage = (Bitmap)resources.GetObject("drawingControl.BackGroundImage");
        }
        #endregion

        #region Mode Code

        /// <summary>
        /// Shows only the controls of the current type: the drawing control for Draw, the text box
        /// and soft keyboard for Write, and the photo box and camera button for Photo.
        /// </summary>
        public void RenderForMode()
        {
            Cursor.Current = Cursors.WaitCursor;

            modeChangerControl.Current = CurrentIdea.Information.Type;

            drawingControl.Visible = CurrentIdea.Information.Type == IdeaType.Draw;

            writingTextBox.Visible = CurrentIdea.Information.Type == IdeaType.Write;
            // Changing this raises EnabledChanged, whose handler fits the screen's height to the
            // area the keyboard leaves free.
            inputPanel.Enabled = CurrentIdea.Information.Type == IdeaType.Write;
            if (CurrentIdea.Information.Type == IdeaType.Write)
                writingTextBox.Focus();

            takePictureButton.Visible = CurrentIdea.Information.Type == IdeaType.Photo;
            photoBox.Visible = CurrentIdea.Information.Type == IdeaType.Photo;
            // The photo is loaded from file only while the box is empty, which ResetPhotoArea
            // ensures for new ideas and new photos. It is read into memory, so the file stays free
            // for the next photo.
            if (photoBox.Visible && photoBox.Image == null)
            {
                if (!string.IsNullOrEmpty(CurrentIdea.PhotoFileName))
                {
                    photoBox.Image = new Bitmap(new MemoryStream(File.ReadAllBytes(CurrentIdea.PhotoFileName)));
                }
            }

            // With a photo shown the button moves to the lower right, and otherwise it sits
            // mid-box. Coordinates are design units scaled by Factor and truncated, so a factor of
            // 1.5 puts the first position at (253, 271).
            if (this.photoBox.Image != null)
            {
                this.takePictureButton.Location = new Point((int)(169*Factor.Width), (int)(181*Factor.Height));
            }
            else
            {
                this.takePictureButton.Location = new Point((int)(95 * Factor.Width), (int)(122 * Factor.Height));
            }
            Cursor.Current = Cursors.Default;
        }

        #endregion

        #region Event Handlers

        private void writingTextBox_GotFocus(object sender, EventArgs e)
        {
        }

        private void writingTextBox_LostFocus(object sender, EventArgs e)
        {
        }

        private void inputPanel_EnabledChanged(object sender, EventArgs e)
        {
            // Sizes the screen to the visible desktop area, both as the keyboard opens and as it
            // closes.
            Height = inputPanel.VisibleDesktop.Height;
        }

        private void writingTextBox_TextChanged(object sender, EventArgs e)
        {
            // Keeps CurrentIdea.Text current on every edit, so switching modes or returning from
            // NameIt loses no text.
            CurrentIdea.Text = writingTextBox.Text;
        }

        private void takePictureButton_Click(object sender, EventArgs e)
        {
            // Every photo uses the same temporary file name, and a null or empty result from the
            // camera leaves the idea and display unchanged.
            var fileName = new FileInfo(Path.Combine(Path.GetTempPath(), "tempIdeaPhoto.jpg"));
            var imageFile = CameraHelper.TakePicture(fileName);

            if (!string.IsNullOrEmpty(imageFile))
            {
                CurrentIdea.PhotoFileName = imageFile;
                // The box is emptied first so RenderForMode loads the new photo instead of keeping
                // the old one.
                ResetPhotoArea();
                RenderForMode();
            }
        }

        private void customNameItButton_Click(object sender, EventArgs e)
        {
            // In Photo mode with no photo yet, Name It opens the camera instead of moving on.
            if (CurrentIdea.Information.Type == IdeaType.Photo && string.IsNullOrEmpty(CurrentIdea.PhotoFileName))
            {
                takePictureButton_Click(this, EventArgs.Empty);
            }
            else
            {
                // The drawing control's bitmap becomes Graphics in every mode, and the type is
                // saved so the next new idea opens in it.
                CurrentIdea.Graphics = drawingControl.BackGroundImage;
                var registryKey = Registry.CurrentUser.CreateSubKey(Constants.RegistryKey);
                if (registryKey != null)
                {
                    registryKey.SetValue(Constants.LastIdeaTypeKeyName, CurrentIdea.Information.Type);
                    registryKey.Close();
                }
                inputPanel.Enabled = false;
                NavigationManager.NavigateTo(View.NameIt, CurrentIdea);
            }
        }

        private void customBackButton_Click(object sender, EventArgs e)
        {
            // The keyboard is switched off before leaving so it does not stay over the next
            // screen.
            inputPanel.Enabled = false;
            NavigationManager.NavigateTo(View.Home, null);
        }

        #endregion
    }
}
