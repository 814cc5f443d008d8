/*
 * Checks that a fresh start lands on the home screen, with the logo shown and both main buttons
 * carrying their expected captions.
 */
using ELLEDEX.MYdea.UI.Controls;
using ELLEDEX.MYdea.UI.Screens;
using Xunit;

namespace ELLEDEX.MYdea.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainFormOpensOnHome()
        {
            using (var app = new MainFormDriver())
            {
                Assert.Equal(View.Home, app.View.View);
                Assert.NotNull(app.Find<ImageButton>("logoButton"));
                Assert.Equal("Got Idea!", app.Find<CustomButton>("customGotIdeaButton").Text);
                Assert.Equal("MYdeas", app.Find<CustomButton>("customMYdeasButton").Text);
            }
        }
    }
}
