/*
 * Drives the running form through MainFormDriver to check browsing saved ideas: the list of boxes,
 * opening an idea, e-mailing it, deleting it behind a Yes/No question, and moving among the
 * screens. Each form test resets state and writes its ideas straight through IdeaRepository. Only
 * then does it start the app with false, so the ideas exist before the list is built. The last
 * test works on a bare IdeaRepeater with no form and checks its paging arithmetic.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ELLEDEX.MYdea.UI.Controls;
using ELLEDEX.MYdea.UI.Domain;
using ELLEDEX.MYdea.UI.Services;
using Xunit;
using View = ELLEDEX.MYdea.UI.Screens.View;

namespace ELLEDEX.MYdea.Tests
{
    public class BrowseTests
    {
        /// <summary>
        /// Only the argument that matches the type is normally given, and the rest stay null; the
        /// Idea is returned as saved.
        /// </summary>
        private static Idea Save(string name, IdeaType type, string text = null, Bitmap drawing = null, string photo = null)
        {
            var idea = new Idea { Text = text, Graphics = drawing, PhotoFileName = photo };
            idea.Information.Name = name;
            idea.Information.Type = type;
            new IdeaRepository().SaveIdea(idea);
            // Creation times order the list.
            Thread.Sleep(20);
            return idea;
        }

        private static List<IdeaRepeaterItem> Boxes(MainFormDriver app)
        {
            // Sorted by Top, so the first box is the one highest on screen, whatever order the
            // repeater added its controls in.
            return app.Find<IdeaRepeater>("ideaRepeater").Controls.Cast<IdeaRepeaterItem>().OrderBy(b => b.Top).ToList();
        }

        private static void OpenIdea(MainFormDriver app, string name)
        {
            app.Tap("customMYdeasButton");
            // A one-point stroke at (50, 20) inside the box acts as a tap. Single fails the test
            // if the name matches no box or more than one.
            app.Stroke(Boxes(app).Single(b => b.Idea.Name == name), new Point(50, 20));
        }

        [Fact]
        public void ListShowsTheTwoNewestIdeasNewestFirst()
        {
            MainFormDriver.ResetState();
            Save("Oldest", IdeaType.Write, "a");
            Save("Middle", IdeaType.Write, "b");
            Save("Newest", IdeaType.Write, "c");

            using (var app = new MainFormDriver(false))
            {
                app.Tap("customMYdeasButton");

                Assert.Equal(View.Mydeas, app.View.View);
                // Three ideas were saved 20 ms apart, but the list is expected to hold only the
                // two newest, newest first. No up or down button shows because there is nothing to
                // page to.
                Assert.Equal(new[] { "Newest", "Middle" }, Boxes(app).Select(b => b.Idea.Name));
                Assert.False(app.Find<CustomButton>("customUpButton").Visible);
                Assert.False(app.Find<CustomButton>("customDownButton").Visible);

                app.Tap("customBackButton");
                Assert.Equal(View.Home, app.View.View);
            }
        }

        [Fact]
        public void TappingABoxViewsTheIdea()
        {
            MainFormDriver.ResetState();
            // Thirty copies of a 28-character sentence, joined by spaces, make text long enough
            // that the label can be dragged.
            string longText = string.Join(" ", Enumerable.Repeat("A long thought that goes on.", 30).ToArray());
            Save("Essay", IdeaType.Write, longText);
            using (var drawing = new Bitmap(198, 198))
                Save("Sketch", IdeaType.Draw, drawing: drawing);

            using (var app = new MainFormDriver(false))
            {
                OpenIdea(app, "Essay");
                Assert.Equal(View.ViewIt, app.View.View);
                Assert.Equal("Essay", app.Find<ScrollableLabel>("nameLabel").Text);
                var writing = app.Find<ScrollableLabel>("writingLabel");
                Assert.Equal(longText, writing.Text);
                Assert.True(writing.Visible);
                // The drag runs from y 180 to y 30, so the content is expected to move up by its
                // length: 30 - 180 = -150.
                app.Stroke(writing.Content, new Point(100, 180), new Point(100, 30));
                Assert.Equal(-150, writing.Content.Top);

                app.Tap("customMydeasButton");
                Assert.Equal(View.Mydeas, app.View.View);
                // Back in the list, the Sketch box is opened. A drawn idea shows drawingBox at the
                // saved 198 by 198 size and hides the writing label that Essay used.
                app.Stroke(Boxes(app).Single(b => b.Idea.Name == "Sketch"), new Point(50, 20));
                Assert.Equal("Sketch", app.Find<ScrollableLabel>("nameLabel").Text);
                Assert.True(app.Find<PictureBox>("drawingBox").Visible);
                Assert.Equal(new Size(198, 198), app.Find<PictureBox>("drawingBox").Image.Size);
                Assert.False(app.Find<ScrollableLabel>("writingLabel").Visible);
            }
        }

        [Fact]
        public void EmailComposesAMessageWithTheIdeaFile()
        {
            MainFormDriver.ResetState();
            Save("Sunset", IdeaType.Photo, photo: MainFormDriver.MakePicture(Color.Orange));

            using (var app = new MainFormDriver(false))
            {
                OpenIdea(app, "Sunset");
                Assert.NotNull(app.Find<PictureBox>("photoBox").Image);
                app.Tap("customActionsButton");
                Assert.Equal(View.Actions, app.View.View);
                app.Tap("customEmailButton");

                Assert.NotNull(MainFormDriver.ComposeForm);
                // The subject is "MYdea: " plus the idea name. The stub's attachment label shows
                // only the file name, so a photo idea is expected to be stored as its name with
                // .jpg.
                Assert.Equal("MYdea: Sunset", MainFormDriver.ComposeField("subjectTextBox"));
                Assert.Equal("Sunset.jpg", MainFormDriver.ComposeField("attachmentsLabel"));
                Assert.Contains("Idea created with MYdea", MainFormDriver.ComposeField("bodyTextBox"));
            }
        }

        [Fact]
        public void DeleteAsksFirstAndDeletesOnYes()
        {
            MainFormDriver.ResetState();
            Save("Doodle", IdeaType.Draw, drawing: new Bitmap(198, 198));
            // A drawn idea is expected to be stored under Constants.IdeaPath as its name with
            // .png.
            string file = Path.Combine(Constants.IdeaPath, "Doodle.png");

            using (var app = new MainFormDriver(false))
            {
                OpenIdea(app, "Doodle");
                app.Tap("customActionsButton");
                app.Tap("customDeleteButton");
                var question = app.Find<ELLEDEX.MYdea.UI.Controls.MessageBox>("deleteMessageBox");
                Assert.True(question.Visible);
                Assert.Equal("Are you sure?", question.Message);

                // No only hides the question: the file stays and the Actions screen remains, so
                // the same Delete button can ask again.
                app.Tap("customNoButton");
                Assert.False(question.Visible);
                Assert.True(File.Exists(file));
                Assert.Equal(View.Actions, app.View.View);

                app.Tap("customDeleteButton");
                // Yes deletes the file and returns to Home, not to the list.
                app.Tap("customYesButton");
                Assert.False(File.Exists(file));
                Assert.Equal(View.Home, app.View.View);
            }
        }

        [Fact]
        public void ActionsLeadHomeOrBackToTheSameIdea()
        {
            MainFormDriver.ResetState();
            Save("Plan", IdeaType.Write, "Step one");

            using (var app = new MainFormDriver(false))
            {
                OpenIdea(app, "Plan");
                app.Tap("customActionsButton");
                // The Actions screen shows the idea's name. Back returns to the viewer with the
                // same idea's text, while Home leaves the idea.
                Assert.Equal("Plan", app.Find<Label>("nameLabel").Text);
                app.Tap("customBackButton");
                Assert.Equal(View.ViewIt, app.View.View);
                Assert.Equal("Step one", app.Find<ScrollableLabel>("writingLabel").Text);

                app.Tap("customActionsButton");
                app.Tap("customHomeButton");
                Assert.Equal(View.Home, app.View.View);
            }
        }

        [Fact]
        public void ListPagesHalfAPageAndStopsAtBothEnds()
        {
            using (var repeater = new IdeaRepeater { Size = new Size(220, 245), SpaceBetweenItems = 5 })
            {
                repeater.Ideas = Enumerable.Range(1, 10).Select(i => new IdeaInformation { Name = "Idea " + i }).ToList();
                Control first = repeater.Controls[0];
                Control last = repeater.Controls[9];
                // Boxes sit 50 apart, so ten of them need 9 * 50 plus one box height, more than
                // the 245 shown. That is why only down is open at first.
                Assert.Equal(50, repeater.Controls[1].Top);
                Assert.False(repeater.HasItemsUp());
                Assert.True(repeater.HasItemsDown());

                repeater.ScrollDown();
                // One step moves half the height, 245 / 2 = 122 in integer division, taking the
                // first box from 0 to -122.
                Assert.Equal(-122, first.Top);
                Assert.True(repeater.HasItemsUp());

                while (repeater.HasItemsDown())
                    repeater.ScrollDown();
                // Steps of 122 would overshoot, so the last step is expected to stop with the last
                // box's bottom exactly on the repeater's bottom edge.
                Assert.Equal(repeater.Height, last.Bottom);

                repeater.ScrollUp();
                Assert.True(repeater.HasItemsDown());
                while (repeater.HasItemsUp())
                    repeater.ScrollUp();
                // Going up stops the same way, with the first box back at 0 and not below it.
                Assert.Equal(0, first.Top);
            }
        }
    }
}
