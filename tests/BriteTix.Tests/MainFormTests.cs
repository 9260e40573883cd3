/*
 * Each test builds a MainForm, shows it and pumps messages with Application.DoEvents, then finds
 * controls by name and checks their text, visibility, cursor or enabled state. One test calls the
 * private RefreshPictureViewer through reflection. Both test classes share the "WinForms"
 * collection, so they run one at a time.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using BriteTix.UI;
using Xunit;

namespace BriteTix.Tests
{
    /// <summary>
    /// With DisableParallelization, xUnit runs this collection apart from all others, so no two
    /// forms are built at once.
    /// </summary>
    [CollectionDefinition("WinForms", DisableParallelization = true)]
    public class WinFormsCollection { }

    /// <summary>The main window, made and shown as Program does.</summary>
    [Collection("WinForms")]
    public class MainFormTests
    {
        internal static T Find<T>(Control form, string name) where T : Control
        {
            // Searches nested controls too and takes the first match; a name no control has makes
            // [0] throw IndexOutOfRangeException, and a control of another type throws
            // InvalidCastException.
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void StartOpensTheWelcomePanelWithImportEnabledAndExportGreyed()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                // Lets the messages queued while the form was shown run before the asserts.
                Application.DoEvents();

                Assert.Equal("BriteTix - New Project", form.Text);
                Assert.True(Find<Panel>(form, "pnlAbout").Visible);
                Assert.StartsWith("Product Serial Number: ", Find<Label>(form, "lblSerialNumber").Text);
                Assert.Matches(@"^Generate Code: \d+$", Find<Label>(form, "lblGenerateCode").Text);
                // The test reads the Hand cursor as a clickable label and Default as a greyed one.
                Assert.Equal(Cursors.Hand, Find<Label>(form, "ImportButton").Cursor);
                Assert.Equal(Cursors.Default, Find<Label>(form, "ExportProjectButton").Cursor);
                Assert.False(form.IsRegisteredVersion);
            }
        }

        [Fact]
        public void TheSizeTabNotesTheLargestPaperSizeThePhotoFills()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                // As the import handler: the photo is imported, then the viewer and tool box refresh.
                form.ProjectData.ImportOriginalImage(ProjectDataTests.MakePhoto(1500, 2100, 300, Color.Green, Color.Red));
                // The private method is found by name; if it is renamed, GetMethod gives null and
                // Invoke throws NullReferenceException.
                typeof(MainForm).GetMethod("RefreshPictureViewer", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { true });

                Assert.True(Find<Panel>(form, "pnlRecommendedSize").Visible);
                // 1500 x 2100 pixels at 300 DPI is 5" x 7", so the label ends with that size.
                Assert.EndsWith("photo is 5\" x 7\"", Find<Label>(form, "lRecommendedSize").Text);
            }
        }
    }
}

namespace BriteTix.Tests
{
    using System;
    using System.Diagnostics;
    using System.Windows.Forms;
    using BriteTix.Properties;
    using BriteTix.UI;
    using Xunit;

    [Collection("WinForms")]
    public class RegistrationAndLinksTests
    {
        [Fact]
        public void AWrongPhoneCodeLeavesTheProgramUnregistered()
        {
            using (MainForm form = new MainForm())
            {
                // The old code is put back in finally, so a failing assert still leaves the value
                // as it was found.
                string oldCode = form.LocalActivateData.LocalActivateCode;
                try
                {
                    // As the activation dialog applies a typed code.
                    form.LocalActivateData.LocalActivateCode = "WRONG-CODE";
                    form.RefreshRegisteredVersionStatus();

                    Assert.False(form.IsRegisteredVersion);
                    Assert.False(form.ProjectData.IsRegisteredVersion);
                }
                finally
                {
                    form.LocalActivateData.LocalActivateCode = oldCode;
                }
            }
        }

        [Theory]
        [InlineData("localhost", true)]
        [InlineData("no-such-host.invalid", false)]
        public void TheLinksTabIsEnabledOnceTheCheckHostAnswers(string host, bool enabled)
        {
            // Settings.Default is one shared object, so the host is restored in finally for the
            // other tests.
            object oldHost = Settings.Default["UrlCheckAccessToInternet"];
            Settings.Default["UrlCheckAccessToInternet"] = host;
            try
            {
                using (MainForm form = new MainForm())
                {
                    form.Show();
                    Label wait = MainFormTests.Find<Label>(form, "lblWait");
                    Stopwatch clock = Stopwatch.StartNew();
                    // Pumps messages until lblWait hides or 15 seconds pass. The .invalid domain
                    // is reserved and never resolves, so that row must finish with the links
                    // disabled.
                    do Application.DoEvents(); while (wait.Visible && clock.ElapsedMilliseconds < 15000);

                    Assert.False(wait.Visible);
                    Assert.Equal(enabled, MainFormTests.Find<Panel>(form, "pnlLinks").Enabled);
                    Assert.Equal(enabled, form.IsConnectToInet);
                }
            }
            finally
            {
                Settings.Default["UrlCheckAccessToInternet"] = oldHost;
            }
        }
    }
}
