/*
 * Drives the main page through its tree, context menus and dialogs, then checks the result both on
 * the page and on the bench through a second client. Each test builds and disposes its own
 * PageFixture, so page and bench state never carry over from one test to the next. PresetKB writes
 * coefficients the way another client would, and PageKB reads back what the page's own box object
 * holds. A value written by one and seen by the other therefore shows the page really went to the
 * bench. Dialog answers are registered with UiDriver before the menu click that opens the dialog,
 * because the dialogs are modal.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Common.Cail;
using Common.Cail.Calculate;
using Common.DevType;
using Common.Log;
using NwCaliEx.BLL;
using TorvaNex.TaskPage;
using Common;
using Xunit;

namespace TorvaNex.Tests
{
    public class PageTests
    {
        /// <summary>Writes a DA coefficient set to box 4 (CC) of middle machine 1 as another client would.</summary>
        private static void PresetKB(PageFixture f, int chl, int k, int b)
        {
            // CC 4 is found through the fixture's first bench client rather than through the page,
            // so the page's own box objects stay untouched.
            CailBox box = f.Bench.Clients[0].LookForBox(type.AD422, 1).Single(x => x.xwjID == 4);
            // The KB entry for the CC1 step with both indexes 0 is the one that PageKB and the
            // grid read back later; K and B are set on it before the write sends it.
            KBValue kb = box.GetChlKBValue(chl).GetKB((byte)CaliType.eStepType.CC1, 0, 0);
            kb.lDA_K = k;
            kb.lDA_B = b;
            // The channel must be occupied and then put into calibration before the write; because
            // && short-circuits, ChlStartCali is not tried if the occupation fails, and the test
            // fails at once.
            Assert.True(f.Other.QccupyXwjChl(box, chl, true) && f.Other.ChlStartCali(box, chl));
            Assert.True(f.Other.SetBoxCaliDatKBa(box, chl, CailEnum.StepADType.CC1_DA, 0, 0));
            // Releasing the occupation leaves the channel free for the page's own reads and
            // imports that follow.
            Assert.True(f.Other.QccupyXwjChl(box, chl, false));
        }

        /// <summary>
        /// Takes the first channel node of CC 4 and indexes its Box's dicChlKBValue by channel
        /// number; this throws if the page has not yet read that channel.
        /// </summary>
        private static KBValue PageKB(PageFixture f, int chl)
        {
            return f.Node("127.0.0.2", "CC 4").Nodes.OfType<CaliChlNode>().First().caliChl.Box.dicChlKBValue[chl].GetKB((byte)CaliType.eStepType.CC1, 0, 0);
        }

        [Fact]
        public void ClickingABoxShowsItsInformation()
        {
            using (PageFixture f = new PageFixture())
            {
                // The tree lists the three devices by IP in this order, and MainBox 1 on the first
                // device has eight child nodes.
                Assert.Equal(new[] { "127.0.0.2", "127.0.0.3", "127.0.0.4" }, f.Tree.Nodes.OfType<DevNode>().Select(n => n.Text));
                Assert.Equal(8, f.Node("127.0.0.2", "MainBox 1").Nodes.Count);

                // Clicking the node fills txtDevInfo; the checks below match substrings only, so
                // other lines in the text don't affect them.
                f.Click(f.Node("127.0.0.2", "MainBox 1"));

                string info = f.Control("txtDevInfo").Text;
                Assert.Contains("Range: 0.1A/1A/10A 5V", info);
                Assert.Contains("Box ID: 1", info);
                Assert.Contains("GUID: 0A1B2C3D4E5F0001", info);
                Assert.Contains("Language: EN", info);
            }
        }

        [Fact]
        public void ReadKBOfAChannelShowsTheBenchValuesInTheManualGrid()
        {
            using (PageFixture f = new PageFixture())
            {
                // Writes K 998000 and B -1500 to CH2, so the read cannot pass by returning an
                // untouched value.
                PresetKB(f, 2, 998000, -1500);
                TreeNode chl = f.Node("127.0.0.2", "CC 4", "CH2");
                f.Click(chl);
                f.Menu(chl, "ToolStripReadKB");

                DataGridView grid = (DataGridView)f.Control("dataGridViewEquipAdjust");
                Assert.True(grid.RowCount > 0);
                // The grid shows both values as eight hex digits: K 998000 cast to uint gives
                // 000F3A70, and B -1500 gives its 32-bit two's complement, FFFFFA24.
                Assert.Equal(((uint)998000).ToString("X8"), grid.Rows[0].Cells["colDA_K"].FormattedValue);
                Assert.Equal((-1500).ToString("X8"), grid.Rows[0].Cells["colDA_B"].FormattedValue);
            }
        }

        [Fact]
        public void ReadKBOfABoxReadsEveryChannel()
        {
            using (PageFixture f = new PageFixture())
            {
                // Only CH7 is preset, to K 1002000 and B 300; the other channels keep what the
                // bench already holds.
                PresetKB(f, 7, 1002000, 300);
                // Targeting the box node rather than a channel makes the read cover every channel,
                // and it finishes later, so the result is awaited below.
                f.Menu(f.Node("127.0.0.2", "CC 4"), "ToolStripReadKB");

                // WaitFor polls until all eight channels are in the page's dictionary, or gives up
                // and returns false, which fails the test.
                Assert.True(UiDriver.WaitFor(() => f.Node("127.0.0.2", "CC 4").Nodes.OfType<CaliChlNode>().First().caliChl.Box.dicChlKBValue.Count == 8));
                Assert.Equal(1002000, PageKB(f, 7).lDA_K_Save);
                // CH1 was never preset, so 1000000 is its value on the bench; seeing both values
                // shows that each channel was read separately.
                Assert.Equal(1000000, PageKB(f, 1).lDA_K_Save);
            }
        }

        [Fact]
        public void ExportedKBFileIsImportedBackToTheBox()
        {
            using (PageFixture f = new PageFixture())
            {
                // A fresh GUID name keeps the file apart from other runs; it is deleted at the end
                // only if every assertion before that passes.
                string file = Path.Combine(Path.GetTempPath(), System.Guid.NewGuid() + ".KBData");
                PresetKB(f, 3, 997000, 1200);
                TreeNode box = f.Node("127.0.0.2", "CC 4");
                // Import is for a box: with a channel chosen it does nothing.
                f.Menu(f.Node("127.0.0.2", "CC 4", "CH3"), "ToolStripImportKBValue");

                // The handler is registered before the menu click because the Save As dialog
                // blocks until it is answered; here it is given the temp path.
                UiDriver.WhenOpen(d => d.Text == "Save As", d => UiDriver.AcceptFile(d, file));
                f.Menu(box, "ToolStripExportKBValue");
                // Export is awaited until the file exists and isn't empty, and the file must
                // contain the preset K 997000 as text.
                Assert.True(UiDriver.WaitFor(() => File.Exists(file) && new FileInfo(file).Length > 0));
                Assert.Contains("997000", File.ReadAllText(file));

                // Overwrites CH3 on the bench with 1000000 and 0, so reading 997000 after the
                // import can only come from the file.
                PresetKB(f, 3, 1000000, 0);
                // The Open handler registers the ImportKbValueWnd handler before it accepts the
                // file, since accepting the file opens that window; OK is queued for the message
                // box that follows btnOK.
                UiDriver.WhenOpen(d => d.Text == "Open", d =>
                {
                    UiDriver.WhenOpen(w => w is ImportKbValueWnd, w =>
                    {
                        UiDriver.Answer(DialogResult.OK);
                        ((Button)w.Controls.Find("btnOK", true)[0]).PerformClick();
                    });
                    UiDriver.AcceptFile(d, file);
                });
                f.Menu(box, "ToolStripImportKBValue");

                // Reads back through a fresh lookup on the bench client, not the page, to see what
                // the import actually wrote to the device.
                CailBox read = f.Bench.Clients[0].LookForBox(type.AD422, 1).Single(x => x.xwjID == 4);
                Assert.True(f.Other.GetBoxCaliDatKBa(read, 3, CailEnum.StepADType.CC1_DA, 0, 0));
                Assert.Equal(997000, read.dicChlKBValue[3].GetKB((byte)CaliType.eStepType.CC1, 0, 0).lDA_K_Save);
                // After the import, the device must not be left with channels still occupied.
                Assert.False(f.Other.QueryDevOccupied(read.dev) && read.dev.OccupiedChl.Count > 0);
                File.Delete(file);
            }
        }

        [Fact]
        public void OccupiedChannelsAreReleasedAfterConfirmation()
        {
            using (PageFixture f = new PageFixture())
            {
                TreeNode box = f.Node("127.0.0.3", "Main 1");
                // Yes is queued before the menu click, to confirm the prompt the release command
                // raises.
                UiDriver.Answer(DialogResult.Yes);
                f.Menu(box, "ToolStripCheckXWJQuery");

                Device dev = ((BoxNode)box).box.dev;
                // The occupation query must succeed and report no occupied channels left on Main
                // 1's device.
                Assert.True(f.Other.QueryDevOccupied(dev));
                Assert.Empty(dev.OccupiedChl);
            }
        }

        [Fact]
        public void AuxZeroPointCalibrationRunsAfterConfirmation()
        {
            using (PageFixture f = new PageFixture())
            {
                TreeNode aux = f.Node("127.0.0.2", "Aux 2");
                // Zero point is for a box: with a channel chosen it does nothing.
                f.Menu(f.Node("127.0.0.2", "Aux 2", "CH1"), "nwToolStripStartZeroPoint");
                // Yes answers the confirmation, and the nested Answer then queues OK for the
                // message box that follows it.
                UiDriver.Answer(DialogResult.Yes, () => UiDriver.Answer(DialogResult.OK));
                f.Menu(aux, "nwToolStripStartZeroPoint");

                CailBox box = f.Bench.Clients[0].LookForBox(type.AD422, 1).Single(x => x.xwjID == 2);
                // Reads the zero point back from the bench for channel 1; a nonzero saved value at
                // index 0 shows the calibration ran, and the log must also hold the success text.
                Assert.True(f.Other.GetZeroPointCaliInfo(box, 1, 0, 0, 1));
                Assert.NotEqual(0, box.dicChlKBValue[1].dicZeroPoint[0].ZeroPointVal_save);
                Assert.Contains(Common.Resource.Resource.queryZeroCaliSuccess, f.Control("txtOutputLog").Text);
            }
        }

        [Fact]
        public void MainChannelZeroPointByRangeIsShownInTheManualGrid()
        {
            using (PageFixture f = new PageFixture())
            {
                TreeNode chl = f.Node("127.0.0.2", "CC 4", "CH4");
                // The range window opened by the menu is accepted with OK and its rows left as
                // they are.
                UiDriver.WhenOpen(w => w is ModifyBoxParam.CaliZeroPointWnd, w =>
                {
                    UiDriver.Answer(DialogResult.OK);
                    ((Button)w.Controls.Find("btnOK", true)[0]).PerformClick();
                });
                f.Menu(chl, "nwToolStripStartMainChlZeroPoint");

                // The channel is clicked before the read so the grid shows that channel; its zero
                // point cell must be neither empty nor 0.
                f.Click(chl);
                f.Menu(chl, "nwToolStripReadZeroPointInfo");
                DataGridView grid = (DataGridView)f.Control("dataGridViewEquipAdjust");
                string zero = (string)grid.Rows[0].Cells["colZeroPointInfo"].FormattedValue;
                Assert.NotEqual("", zero);
                Assert.NotEqual("0", zero);
            }
        }

        [Fact]
        public void MainChannelZeroPointByRangeOfAMainBoxReachesTheBench()
        {
            using (PageFixture f = new PageFixture())
            {
                // Set inside the handler while the range window is open, so it can be checked
                // after the window closes.
                int listed = 0;
                UiDriver.WhenOpen(w => w is ModifyBoxParam.CaliZeroPointWnd, w =>
                {
                    DataGridView grid = (DataGridView)w.Controls.Find("dataGridView", true)[0];
                    listed = grid.Rows.Count;
                    // Unticks column 1 on every row and ticks column 2 only on the row whose
                    // column 0 holds 1, so exactly one range is chosen.
                    foreach (DataGridViewRow row in grid.Rows)
                    {
                        row.Cells[1].Value = false;
                        row.Cells[2].Value = (int)row.Cells[0].Value == 1;
                    }
                    UiDriver.Answer(DialogResult.OK);
                    ((Button)w.Controls.Find("btnOK", true)[0]).PerformClick();
                });
                f.Menu(f.Node("127.0.0.3", "Main 1"), "nwToolStripStartMainChlZeroPoint");

                // Main 1 offers four ranges; with only the range valued 1 chosen, zero point index
                // 1 gets a value and index 0 stays 0.
                Assert.Equal(4, listed);
                CailBox box = f.Bench.Clients[0].LookForBox(type.AD422, 2).Single(x => x.xwjID == 1);
                Assert.True(f.Other.GetZeroPointCaliInfo(box, 1, 0, 0, 2));
                Assert.NotEqual(0, box.dicChlKBValue[1].dicZeroPoint[1].ZeroPointVal_save);
                Assert.Equal(0, box.dicChlKBValue[1].dicZeroPoint[0].ZeroPointVal_save);
            }
        }

        [Fact]
        public void OutputLogShowsLevelsClearsAndHides()
        {
            using (PageFixture f = new PageFixture())
            {
                RichTextBox log = (RichTextBox)f.Control("txtOutputLog");
                // One Error line and one Info line are sent; DoEvents pumps queued messages so the
                // text is in place before it is read.
                f.Page.SendTip(Leaver.Error, "an error line");
                f.Page.SendTip(Leaver.Info, "an info line");
                Application.DoEvents();
                Assert.Contains("an error line", log.Text);
                // Selecting the first five characters of the error line exposes its colour, which
                // must be #FF7E76.
                log.Select(log.Text.IndexOf("an error line"), 5);
                Assert.Equal(System.Drawing.ColorTranslator.FromHtml("#FF7E76").ToArgb(), log.SelectionColor.ToArgb());
                // The line must also reach today's log file, whose path LogFilePath builds from
                // the current date.
                Assert.Contains("an error line", File.ReadAllText(Common.LogNC.LogFilePath(System.DateTime.Now)));

                log.ContextMenuStrip.Items["ToolStripClear"].PerformClick();
                Assert.Equal("", log.Text);

                Button hide = (Button)f.Control("btnHideOutputBarArea");
                // The hide button toggles pnlTip and its own text: the first click hides the panel
                // and switches the label to the show text, and the second click shows the panel
                // again.
                hide.PerformClick();
                Assert.False(f.Control("pnlTip").Visible);
                Assert.Contains(Common.Resource.Resource.ShowOutputBarArea, hide.Text);
                hide.PerformClick();
                Assert.True(f.Control("pnlTip").Visible);
            }
        }

        [Fact]
        public void ScannedLineCodesAreKeptForTheBoxChannels()
        {
            using (PageFixture f = new PageFixture())
            {
                TreeNode box = f.Node("127.0.0.2", "MainBox 1");
                UiDriver.WhenOpen(w => w is ScanLineCodeWnd, w =>
                {
                    DataGridView grid = (DataGridView)w.Controls.Find("dataGridView", true)[0];
                    // Only row index 2 gets a line code; the checks expect it under channel 3 and
                    // expect rows left empty to be dropped, so one entry remains.
                    grid.Rows[2].Cells[1].Value = "LINE-0003";
                    ((Button)w.Controls.Find("btnOK", true)[0]).PerformClick();
                });
                f.Menu(box, "ToolStripScanLineCode");

                Assert.Equal("LINE-0003", ((BoxNode)box).box.dicChlLineCode[3]);
                Assert.Single(((BoxNode)box).box.dicChlLineCode);
            }
        }
    }
}
