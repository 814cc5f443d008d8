/*
 * Checks that an error logged before start makes the next start ask whether to report it. The
 * question appears on the MessageBox, which keeps its default Name. Yes opens a compose form
 * holding the error, No opens none, and both end on Home.
 */
using System;
using ELLEDEX.MYdea.UI.Services;
using Xunit;
using MessageBox = ELLEDEX.MYdea.UI.Controls.MessageBox;
using View = ELLEDEX.MYdea.UI.Screens.View;

namespace ELLEDEX.MYdea.Tests
{
    public class ErrorReportTests
    {
        private const string Question = "Last time a fatal error occurred. Would you like to report the error?";

        [Fact]
        public void NextStartOffersToReportTheErrorOnce()
        {
            MainFormDriver.ResetState();
            new ErrorService().WriteErrorToLog(new InvalidOperationException("The kettle boiled over"));

            using (var app = new MainFormDriver(false))
            {
                var question = app.Find<MessageBox>("MessageBox");
                Assert.True(question.Visible);
                Assert.Equal(Question, question.Message);

                app.Tap("customYesButton");
                // The report's subject is fixed, and its body holds the exception message.
                Assert.Equal("MYdea error report", MainFormDriver.ComposeField("subjectTextBox"));
                Assert.Contains("The kettle boiled over", MainFormDriver.ComposeField("bodyTextBox"));
                Assert.Equal(View.Home, app.View.View);
            }

            using (var app = new MainFormDriver(false))
            {
                // A second start finds no question control at all, so the offer is not repeated.
                Assert.Empty(app.Form.Controls.Find("MessageBox", true));
                Assert.Equal(View.Home, app.View.View);
            }
        }

        [Fact]
        public void NoGoesOnToHomeWithoutAReport()
        {
            MainFormDriver.ResetState();
            new ErrorService().WriteErrorToLog(new InvalidOperationException("Lost"));

            using (var app = new MainFormDriver(false))
            {
                app.Tap("customNoButton");
                Assert.Null(MainFormDriver.ComposeForm);
                Assert.Equal(View.Home, app.View.View);
            }
        }
    }
}
