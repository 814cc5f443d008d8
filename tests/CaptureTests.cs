/*
 * Checks making a new idea through the form. A mode is chosen by swiping the mode bar, then the
 * idea is written, drawn or photographed, named on Name It and saved with Got It. Afterwards it
 * shows on View It and lies as a file under Constants.IdeaPath. These tests start MainFormDriver
 * without arguments and seed nothing, and the default names they expect, Idea - 1 and Idea - 2,
 * count from the start of each test. The last test saves straight through IdeaRepository to check
 * how repeated names get numbered.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ELLEDEX.MYdea.UI.Controls;
using ELLEDEX.MYdea.UI.Domain;
using ELLEDEX.MYdea.UI.Screens;
using ELLEDEX.MYdea.UI.Services;
using View = ELLEDEX.MYdea.UI.Screens.View;
using Xunit;

namespace ELLEDEX.MYdea.Tests
{
    public class CaptureTests
    {
        /// <summary>
        /// The label in the middle of the mode bar; the tests read the current mode from it.
        /// </summary>
        private static string ModeShown(MainFormDriver app)
        {
            return app.Find<Label>("currentModeLabel").Text;
        }

        [Fact]
        public void WrittenIdeaIsNamedSavedAndShown()
        {
            using (var app = new MainFormDriver())
            {
                app.Tap("customGotIdeaButton");
                // A new idea starts in Draw, and a swipe of +100 turns the ring to Write.
                Assert.Equal("Draw", ModeShown(app));
                app.SwipeModeBar(100);
                Assert.Equal("Write", ModeShown(app));

                app.Find<TextBox>("writingTextBox").Text = "Buy a boat";
                app.Tap("customNameItButton");

                Assert.Equal(View.NameIt, app.View.View);
                Assert.Equal("Buy a boat", app.Find<ScrollableLabel>("writingLabel").Text);
                var nameTextBox = app.Find<TextBox>("nameTextBox");
                // The name box holds the default name with all of it selected, so typing replaces
                // it.
                Assert.Equal("Idea - 1", nameTextBox.Text);
                Assert.Equal("Idea - 1", nameTextBox.SelectedText);

                nameTextBox.Text = "Boat";
                app.Tap("customGotItButton");

                // A written idea is stored as its name with .txt, holding only the text.
                Assert.Equal("Buy a boat", File.ReadAllText(Path.Combine(Constants.IdeaPath, "Boat.txt")));
                Assert.Equal(View.ViewIt, app.View.View);
                Assert.Equal("Boat", app.Find<ScrollableLabel>("nameLabel").Text);
                Assert.Equal("Buy a boat", app.Find<ScrollableLabel>("writingLabel").Text);
                Assert.True(app.Find<ScrollableLabel>("writingLabel").Visible);
            }
        }

        [Fact]
        public void DrawnIdeaKeepsItsStrokes()
        {
            using (var app = new MainFormDriver())
            {
                app.Tap("customGotIdeaButton");
                var canvas = app.Find<DrawingControl>("drawingControl");
                // Three points along y = 100, 80 apart.
                app.Stroke(canvas, new Point(20, 100), new Point(100, 100), new Point(180, 100));
                app.Tap("customNameItButton");

                Image shown = app.Find<PictureBox>("drawingBox").Image;
                // Name It already shows the strokes, black at the middle point (100, 100).
                Assert.Equal(Color.Black.ToArgb(), ((Bitmap)shown).GetPixel(100, 100).ToArgb());

                app.Tap("customGotItButton");
                using (var saved = new Bitmap(Path.Combine(Constants.IdeaPath, "Idea - 1.png")))
                {
                    // (60, 100) lies between the first two points, so black there shows the points
                    // are joined by a line. (60, 50) is off the stroke and stays white.
                    Assert.Equal(Color.Black.ToArgb(), saved.GetPixel(60, 100).ToArgb());
                    Assert.Equal(Color.White.ToArgb(), saved.GetPixel(60, 50).ToArgb());
                }
                Assert.Equal(View.ViewIt, app.View.View);
                // View It shows the very Image object that Name It showed, not a copy.
                Assert.Same(shown, app.Find<PictureBox>("drawingBox").Image);

                // The next idea starts on a clean canvas.
                app.Tap("customMydeasButton");
                app.Tap("customBackButton");
                app.Tap("customGotIdeaButton");
                // The canvas is read at the point the earlier stroke crossed.
                Assert.Equal(Color.White.ToArgb(), app.Find<DrawingControl>("drawingControl").BackGroundImage.GetPixel(100, 100).ToArgb());
            }
        }

        [Fact]
        public void PhotoIdeaTakesThePictureFromTheCamera()
        {
            string picture = MainFormDriver.MakePicture(Color.Red);
            using (var app = new MainFormDriver())
            {
                app.Tap("customGotIdeaButton");
                app.SwipeModeBar(-100);
                Assert.Equal("Photo", ModeShown(app));
                var pictureButton = app.Find<ImageButton>("takePictureButton");
                // With no photo, the take-picture button sits at (95, 122); once a photo exists it
                // is expected at (169, 181).
                Assert.Equal(new Point(95, 122), pictureButton.Location);

                // Name It without a photo opens the camera instead.
                MainFormDriver.ChooseInNextCameraDialog(picture);
                app.Tap("customNameItButton");
                // The screen stays on GotIdea, now with the picture in photoBox.
                Assert.Equal(View.GotIdea, app.View.View);
                Assert.NotNull(app.Find<PictureBox>("photoBox").Image);
                Assert.Equal(new Point(169, 181), pictureButton.Location);

                // A second photo takes the place of the first on the screen and in the idea.
                string second = MainFormDriver.MakePicture(Color.Blue);
                MainFormDriver.ChooseInNextCameraDialog(second);
                app.Tap("takePictureButton");
                Color shown = ((Bitmap)app.Find<PictureBox>("photoBox").Image).GetPixel(32, 24);
                // One pixel at (32, 24) is checked by range rather than exactly, and the message
                // shows the colour found if the check fails.
                Assert.True(shown.B > 200 && shown.R < 50, shown.ToString());

                app.Tap("customNameItButton");
                Assert.Equal(View.NameIt, app.View.View);
                Assert.True(app.Find<PictureBox>("photoBox").Visible);
                Assert.NotNull(app.Find<PictureBox>("photoBox").Image);

                app.Tap("customGotItButton");
                // The saved file matches the second picture byte for byte, so the photo is kept
                // unchanged and the second one replaced the first.
                Assert.Equal(File.ReadAllBytes(second), File.ReadAllBytes(Path.Combine(Constants.IdeaPath, "Idea - 1.jpg")));
                Assert.Equal(View.ViewIt, app.View.View);
                Assert.True(app.Find<PictureBox>("photoBox").Visible);
            }
        }

        [Fact]
        public void SwipesTurnTheModeRingAndNameItKeepsTheModeForTheNextIdea()
        {
            using (var app = new MainFormDriver())
            {
                app.Tap("customGotIdeaButton");
                // Two swipes of +100 go Draw, Write, Photo. The side labels show Write before and
                // Draw after, so the ring wraps round.
                app.SwipeModeBar(100);
                app.SwipeModeBar(100);
                Assert.Equal("Photo", ModeShown(app));
                Assert.Equal("Write", app.Find<Label>("previousModeLabel").Text);
                Assert.Equal("Draw", app.Find<Label>("nextModeLabel").Text);
                // A swipe of -100 turns the ring one step back.
                app.SwipeModeBar(-100);
                Assert.Equal("Write", ModeShown(app));
                // A tap is no swipe.
                app.SwipeModeBar(0);
                Assert.Equal("Write", ModeShown(app));

                // Name It followed by Back twice leads GotIdea, then Home. The next idea is
                // expected to open in Write, the mode last used.
                app.Tap("customNameItButton");
                app.Tap("customBackButton");
                app.Tap("customBackButton");
                Assert.Equal(View.Home, app.View.View);
                app.Tap("customGotIdeaButton");
                Assert.Equal("Write", ModeShown(app));
            }
        }

        [Fact]
        public void GoingBackKeepsTheIdeaAndItsName()
        {
            using (var app = new MainFormDriver())
            {
                app.Tap("customGotIdeaButton");
                app.SwipeModeBar(100);
                app.Find<TextBox>("writingTextBox").Text = "Kite";
                app.Tap("customNameItButton");
                // Back from Name It returns to the idea with its text intact.
                app.Tap("customBackButton");

                Assert.Equal(View.GotIdea, app.View.View);
                Assert.Equal("Kite", app.Find<TextBox>("writingTextBox").Text);
                app.Tap("customNameItButton");
                // Visiting Name It again keeps the default name Idea - 1 rather than taking a new
                // number.
                Assert.Equal("Idea - 1", app.Find<TextBox>("nameTextBox").Text);
                app.Tap("customBackButton");
                app.Tap("customBackButton");
                Assert.Equal(View.Home, app.View.View);

                app.Tap("customGotIdeaButton");
                // A new idea started from Home has empty text. Its default name is Idea - 2,
                // although the first idea was never saved.
                Assert.Equal("", app.Find<TextBox>("writingTextBox").Text);
                app.Tap("customNameItButton");
                Assert.Equal("Idea - 2", app.Find<TextBox>("nameTextBox").Text);
            }
        }

        [Fact]
        public void SavingANameTwiceNumbersTheSecond()
        {
            using (var app = new MainFormDriver())
            {
                // Two passes save two written ideas, both named x. Only the first pass swipes to
                // Write, since the mode carries over to the next idea. Between passes the test
                // goes to My ideas and back to reach Home.
                for (int i = 0; i < 2; i++)
                {
                    app.Tap("customGotIdeaButton");
                    if (i == 0)
                        app.SwipeModeBar(100);
                    app.Find<TextBox>("writingTextBox").Text = "Text " + i;
                    app.Tap("customNameItButton");
                    app.Find<TextBox>("nameTextBox").Text = "x";
                    app.Tap("customGotItButton");
                    if (i == 0)
                    {
                        app.Tap("customMydeasButton");
                        app.Tap("customBackButton");
                    }
                }

                Assert.Equal("Text 0", File.ReadAllText(Path.Combine(Constants.IdeaPath, "x.txt")));
                // The second save gets " (1)" added, and the viewer shows that numbered name.
                Assert.Equal("Text 1", File.ReadAllText(Path.Combine(Constants.IdeaPath, "x (1).txt")));
                Assert.Equal("x (1)", app.Find<ScrollableLabel>("nameLabel").Text);

                // The numbered idea is the one deleted.
                app.Tap("customActionsButton");
                app.Tap("customDeleteButton");
                app.Tap("customYesButton");
                Assert.True(File.Exists(Path.Combine(Constants.IdeaPath, "x.txt")));
                // Delete removes only the numbered file.
                Assert.False(File.Exists(Path.Combine(Constants.IdeaPath, "x (1).txt")));
            }
        }
    
        [Fact]
        public void SavedNamesAreNumbered()
        {
            MainFormDriver.ResetState();
            var repository = new IdeaRepository();
            // Three saves of x give x, x (1) and x (2). A bracket with no number, as in x (a),
            // stays part of the name and gets its own " (1)"; v2) likewise becomes v2) (1).
            foreach (string name in new[] { "x", "x", "x", "x (a)", "x (a)", "v2)", "v2)" })
            {
                var idea = new Idea { Text = name };
                idea.Information.Name = name;
                idea.Information.Type = IdeaType.Write;
                repository.SaveIdea(idea);
            }
            Assert.True(File.Exists(Path.Combine(Constants.IdeaPath, "x (1).txt")));
            Assert.True(File.Exists(Path.Combine(Constants.IdeaPath, "x (2).txt")));
            Assert.True(File.Exists(Path.Combine(Constants.IdeaPath, "x (a) (1).txt")));
            Assert.True(File.Exists(Path.Combine(Constants.IdeaPath, "v2) (1).txt")));
        }
    }
}
