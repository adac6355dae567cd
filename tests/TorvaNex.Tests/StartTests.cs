/*
 * Builds the main window with a fresh CaliSystemConfig, shows it and checks that one of its top
 * menu's drop-down items is named menuSkin.
 */
using System.Linq;
using System.Windows.Forms;
using Common.Cail;
using Xunit;

namespace TorvaNex.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithItsMenu()
        {
            using (global::TorvaNex.TorvaNex main = new global::TorvaNex.TorvaNex(new CaliSystemConfig()))
            {
                main.Show();
                // Pumps pending window messages so the shown form finishes loading before its
                // visibility is read.
                Application.DoEvents();
                Assert.True(main.Visible);
                MenuStrip menu = main.MainMenuStrip;
                Assert.NotNull(menu);
                Assert.Contains(menu.Items.OfType<ToolStripMenuItem>().SelectMany(i => i.DropDownItems.OfType<ToolStripItem>()),
                    i => i.Name == "menuSkin");
                main.Close();
            }
        }
    }
}
