/*
 * Checks the licence paths: the About and Register screens while unlicensed, the key box's
 * filtering, and two saved ideas sending a new one to Register. It also checks the key's storage
 * in the registry and RpnService, which evaluates space-separated reverse Polish expressions. The
 * RPN results are expected to stay within 0 to 99999 and wrap round at both ends.
 */
using System;
using System.Windows.Forms;
using ELLEDEX.MYdea.UI.Domain;
using ELLEDEX.MYdea.UI.Services;
using Microsoft.Win32;
using Xunit;
using View = ELLEDEX.MYdea.UI.Screens.View;

namespace ELLEDEX.MYdea.Tests
{
    public class LicenceTests
    {
        private static void SaveTwoIdeas()
        {
            foreach (string name in new[] { "One", "Two" })
            {
                var idea = new Idea { Text = name };
                idea.Information.Name = name;
                idea.Information.Type = IdeaType.Write;
                new IdeaRepository().SaveIdea(idea);
            }
        }

        private static bool KeyBoxTakes(TextBox keyBox, char key)
        {
            var press = new KeyPressEventArgs(key);
            // OnKeyPress is protected, so it is called by reflection, which raises KeyPress to the
            // handlers the app attached.
            typeof(Control).GetMethod("OnKeyPress", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(keyBox, new object[] { press });
            // A handler refuses a character by setting Handled, so an unhandled press means the
            // box takes it.
            return !press.Handled;
        }

        [Fact]
        public void AboutShowsTheUnlicensedVersionAndLeadsToRegister()
        {
            using (var app = new MainFormDriver())
            {
                app.Tap("logoButton");
                Assert.Equal(View.About, app.View.View);
                Assert.Equal("Unlicensed version v1.1", app.Find<Label>("versionLabel").Text);

                app.Tap("customRegisterButton");
                Assert.Equal(View.Register, app.View.View);
                app.Tap("customBackButton");
                Assert.Equal(View.About, app.View.View);
                app.Tap("customBackButton");
                Assert.Equal(View.Home, app.View.View);
            }
        }

        [Fact]
        public void RegisterTakesFiveDigitsAndRefusesAWrongKey()
        {
            using (var app = new MainFormDriver())
            {
                app.Tap("logoButton");
                app.Tap("customRegisterButton");
                var nameBox = app.Find<TextBox>("nameTextBox");
                var keyBox = app.Find<TextBox>("licenseKeyTextBox");
                Assert.Equal(Environment.UserName, nameBox.Text);
                Assert.True(nameBox.Visible);
                Assert.Equal(5, keyBox.MaxLength);
                // Digits and backspace pass; letters and "-" are refused.
                Assert.True(KeyBoxTakes(keyBox, '7'));
                Assert.True(KeyBoxTakes(keyBox, '\b'));
                Assert.False(KeyBoxTakes(keyBox, 'a'));
                Assert.False(KeyBoxTakes(keyBox, '-'));

                nameBox.Text = "Test Owner";
                keyBox.Text = "1";
                // A one-digit key is refused: the result label reports failure, and the Register
                // button stays for another try.
                app.Tap("customRegisterButton");
                Assert.Equal("Registration failed", app.Find<Label>("registrationResultLabel").Text);
                Assert.True(app.Find<ELLEDEX.MYdea.UI.Controls.CustomButton>("customRegisterButton").Visible);

                app.Tap("customBackButton");
                Assert.Equal("Unlicensed version v1.1", app.Find<Label>("versionLabel").Text);
            }
        }

        [Fact]
        public void TwoIdeasLeadToRegisterInsteadOfANewIdea()
        {
            MainFormDriver.ResetState();
            SaveTwoIdeas();
            using (var app = new MainFormDriver(false))
            {
                app.Tap("customGotIdeaButton");
                Assert.Equal(View.Register, app.View.View);
                Assert.Equal("More ideas? Please register!", app.Find<Label>("registrationResultLabel").Text);
            }
        }

        [Fact]
        public void LicenseKeyIsStoredAsFiveDigits()
        {
            MainFormDriver.ResetState();
            // Setting the key on one service stores it. A fresh service reads it back padded to
            // five digits, and the same string sits in the current user's registry key.
            new LicenseService { LicenseKey = "42" };
            Assert.Equal("00042", new LicenseService().LicenseKey);
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(Constants.RegistryKey))
                Assert.Equal("00042", key.GetValue(Constants.LicenseKeyKeyName));
        }

        /// <summary>
        /// Traced: (3 + 4) * 2 = 14; (20 - 6) / 4 = 3 in integer division, and 3 % 5 = 3; 99999 + 2
        /// wraps to 1 and 0 - 5 to 99995, as if taken modulo 100000; the owner token takes a value
        /// from the owner name, which for A must be 65 to give 130.
        /// </summary>
        [Theory]
        [InlineData("3 4 + 2 *", 14)]
        [InlineData("20 6 - 4 / 5 %", 3)]
        [InlineData("99999 2 +", 1)]
        [InlineData("0 5 -", 99995)]
        [InlineData("owner 2 *", 130)]
        public void SolveRpnForEvaluatesOnAStack(string rpn, int expected)
        {
            Assert.Equal(expected, new RpnService().SolveRpnFor(rpn, "A"));
        }

        [Theory]
        [InlineData("1 +")]
        [InlineData("1 2")]
        [InlineData("1 x +")]
        public void SolveRpnForRefusesAMalformedExpression(string rpn)
        {
            Assert.ThrowsAny<FormatException>(() => new RpnService().SolveRpnFor(rpn, "A"));
        }

        [Fact]
        public void GeneratedRpnDependsOnTheOwner()
        {
            var service = new RpnService();
            // The same generated expression must give a result in range, differ between owners,
            // and repeat for the same owner.
            string rpn = service.GenerateRpn("Sample text");
            int first = service.SolveRpnFor(rpn, "Ann");
            int second = service.SolveRpnFor(rpn, "Bob");
            Assert.InRange(first, 0, 99999);
            Assert.NotEqual(first, second);
            Assert.Equal(first, service.SolveRpnFor(rpn, "Ann"));
        }
    }
}
