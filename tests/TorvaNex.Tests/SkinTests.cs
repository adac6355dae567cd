/*
 * Checks the skin window's font colour button against the shared SkinControl singleton, opened
 * through the main window's menu. The assembly attribute turns off parallel test runs, which these
 * tests need because the singleton and open forms are shared across tests. Each test resets
 * useSkin to Default first, and the first also restores the customized skin afterwards.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common.Cail;
using NWControl;
using TorvaNex.Skin;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TorvaNex.Tests
{
    public class SkinTests
    {
        /// <summary>
        /// Opens the skin window from the main menu, gives the font colour button
        /// <paramref name="start"/>, clicks it and ends the colour dialog with
        /// <paramref name="answer"/>; <paramref name="check"/> runs while both windows are open.
        /// </summary>
        private static void PickFontColor(global::TorvaNex.TorvaNex main, Color start, DialogResult answer, System.Action<Form> check)
        {
            UiDriver.WhenOpen(f => f is CustomizeSkinWnd, wnd =>
            {
                // Arms a second handler for the colour dialog, taken as the first opened form that
                // isn't an NwFormNone, and ends it by setting its DialogResult.
                UiDriver.WhenOpen(f => !(f is NwFormNone), dlg => dlg.DialogResult = answer);
                Button button = wnd.Controls.Find("btnfontColor", true).OfType<Button>().First();
                // The button starts at this colour, so a cancelled dialog must leave it unchanged.
                button.BackColor = start;
                button.PerformClick();
                // check runs after the colour dialog has ended but before the skin window closes.
                check(wnd);
                wnd.Close();
            });
            // menuSkin is found among the drop-down items of the top menus; clicking it opens the
            // skin window, which runs the handler above.
            main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(i => i.DropDownItems.OfType<ToolStripMenuItem>())
                .First(i => i.Name == "menuSkin").PerformClick();
        }

        [Fact]
        public void PickedColourIsAppliedToOpenWindowsAtOnce()
        {
            SkinControl.GetInstance().useSkin = eSkin.Default;
            using (global::TorvaNex.TorvaNex main = new global::TorvaNex.TorvaNex(new CaliSystemConfig()))
            {
                main.Show();
                Color labelColor = Color.Empty;
                PickFontColor(main, Color.Red, DialogResult.OK, wnd => labelColor = wnd.Controls.Find("lblfontColor", true)[0].ForeColor);

                // OK switches the skin to Customize and applies red to the singleton, the label
                // and the main window that was already open.
                Assert.Equal(eSkin.Customize, SkinControl.GetInstance().useSkin);
                Assert.Equal(Color.Red.ToArgb(), SkinControl.GetInstance().fontColor.ToArgb());
                Assert.Equal(Color.Red.ToArgb(), labelColor.ToArgb());
                Assert.Equal(Color.Red.ToArgb(), main.ForeColor.ToArgb());
            }
            // Resets the singleton so later tests start from the default skin.
            SkinControl.GetInstance().customizeSkin = new CustomizeSkin();
            SkinControl.GetInstance().useSkin = eSkin.Default;
        }

        [Fact]
        public void CancelledColourDialogChangesNothing()
        {
            SkinControl.GetInstance().useSkin = eSkin.Default;
            Color before = SkinControl.GetInstance().fontColor;
            using (global::TorvaNex.TorvaNex main = new global::TorvaNex.TorvaNex(new CaliSystemConfig()))
            {
                main.Show();
                Color buttonColor = Color.Empty;
                PickFontColor(main, Color.Blue, DialogResult.Cancel, wnd => buttonColor = wnd.Controls.Find("btnfontColor", true)[0].BackColor);

                // Cancel leaves the skin, its font colour and the main window unchanged, and the
                // button keeps its starting blue.
                Assert.Equal(eSkin.Default, SkinControl.GetInstance().useSkin);
                Assert.Equal(before.ToArgb(), SkinControl.GetInstance().fontColor.ToArgb());
                Assert.Equal(before.ToArgb(), main.ForeColor.ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), buttonColor.ToArgb());
            }
        }
    }
}
