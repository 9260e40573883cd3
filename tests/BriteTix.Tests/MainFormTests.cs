using System.Windows.Forms;
using BriteTix.UI;
using Xunit;

namespace BriteTix.Tests
{
    [CollectionDefinition("WinForms", DisableParallelization = true)]
    public class WinFormsCollection { }

    /// <summary>The main window, made and shown as Program does.</summary>
    [Collection("WinForms")]
    public class MainFormTests
    {
        internal static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void StartOpensTheWelcomePanelWithImportEnabledAndExportGreyed()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                Application.DoEvents();

                Assert.Equal("BriteTix - New Project", form.Text);
                Assert.True(Find<Panel>(form, "pnlAbout").Visible);
                Assert.StartsWith("Product Serial Number: ", Find<Label>(form, "lblSerialNumber").Text);
                Assert.Matches(@"^Generate Code: \d+$", Find<Label>(form, "lblGenerateCode").Text);
                Assert.Equal(Cursors.Hand, Find<Label>(form, "ImportButton").Cursor);
                Assert.Equal(Cursors.Default, Find<Label>(form, "ExportProjectButton").Cursor);
                Assert.False(form.IsRegisteredVersion);
            }
        }
    }
}
