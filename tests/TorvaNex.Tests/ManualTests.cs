/*
 * Drives the manual pages of the task page through PageFixture: equipment adjustment with its xlsx
 * and pdf export, channel release when the selection changes or a zero point is refused, and the
 * manual accuracy check. The helpers press the page's buttons in the order it needs: start, type
 * the meter reading, then fill. Dialogs are answered through UiDriver handlers set up before the
 * click that opens them. The fixture's other client, f.Other, presets coefficients and queries
 * which channels the device holds. Exports are read back with NPOI or as raw PDF text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Common.Cail;
using NPOI.XSSF.UserModel;
using NwCaliEx.BLL.Export;
using Xunit;

namespace TorvaNex.Tests
{
    /// <summary>The manual pages: equipment adjustment with its export, and the accuracy check.</summary>
    public class ManualTests
    {
        /// <summary>Adjusts the first row (low and high point) of <paramref name="chl"/>, typing the set values as meter readings.</summary>
        internal static void AdjustFirstRow(PageFixture f, TreeNode chl)
        {
            f.Click(chl);
            Button start = (Button)f.Control("btnEquipAdjustStart");
            TextBox mult = (TextBox)f.Control("txtMult");
            // The box counts as zero-point calibrated, so Start asks nothing.
            ((CaliChlNode)chl).caliChl.Box.IsZeroPointCaliSuccess = true;
            // Each point needs its own Start. The meter box is given the set value, so the reading
            // equals the target, and Fill then stores the point.
            start.PerformClick();
            mult.Text = f.Control("txtFirstPointSet").Text;
            ((Button)f.Control("btnFirstPointFill")).PerformClick();
            start.PerformClick();
            mult.Text = f.Control("txtSecondPointSet").Text;
            ((Button)f.Control("btnSecondPointFill")).PerformClick();
            ((Button)f.Control("btnEquipAdjustStop")).PerformClick();
        }

        /// <summary>Adjusts the row to adjust with 50 read at both points, which is refused.</summary>
        private static void AdjustWithEqualReadings(PageFixture f)
        {
            Button start = (Button)f.Control("btnEquipAdjustStart");
            // Both points read 50, which leaves no slope between them, so the second Fill is
            // refused with ReadingsEqualNoKB.
            start.PerformClick();
            f.Control("txtMult").Text = "50";
            ((Button)f.Control("btnFirstPointFill")).PerformClick();
            start.PerformClick();
            f.Control("txtMult").Text = "50";
            List<string> refused = UiDriver.AnswerOK();
            ((Button)f.Control("btnSecondPointFill")).PerformClick();
            Assert.Contains(Common.Resource.Resource.ReadingsEqualNoKB, refused.Single());
        }

        /// <summary>Double-clicks the first row of the adjustment grid, which makes it the row to adjust.</summary>
        private static void SelectFirstRow(PageFixture f)
        {
            DataGridView grid = (DataGridView)f.Control("dataGridViewEquipAdjust");
            grid.CurrentCell = grid.Rows[0].Cells[1];
            // The handler is called directly with a null event argument, and the current cell
            // decides which row becomes the row to adjust.
            f.Page.Manual_EquipAdjustWnd.GetType().GetMethod("dataGridViewEquipAdjust_MouseDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(f.Page.Manual_EquipAdjustWnd, new object[] { grid, null });
        }

        /// <summary>
        /// Exports through the grid's context menu and handles the Save As dialog. A null file
        /// cancels the dialog. Otherwise the next message box is answered No and the path is
        /// accepted.
        /// </summary>
        private static void Export(PageFixture f, string file)
        {
            ContextMenuStrip menu = f.Control("dataGridViewEquipAdjust").ContextMenuStrip;
            UiDriver.WhenOpen(d => d.Text == "Save As", d =>
            {
                if (file == null)
                {
                    UiDriver.All(d).OfType<Button>().First(b => b.Text == "Cancel").PerformClick();
                    return;
                }
                UiDriver.Answer(DialogResult.No);
                UiDriver.AcceptFile(d, file);
            });
            menu.Items["ToolStripManuallyExportCurrData"].PerformClick();
        }

        [Fact]
        public void ExportOfAnAdjustedSegmentWritesXlsxAndPdfWithTheOtherRowsNotAdjusted()
        {
            using (PageFixture f = new PageFixture())
            {
                AdjustFirstRow(f, f.Node("127.0.0.2", "CC 4", "CH1"));
                // The second row fails: its two readings are equal.
                Button start = (Button)f.Control("btnEquipAdjustStart");
                AdjustWithEqualReadings(f);
                // A later check run of the first row, never filled in, leaves its times alone.
                SelectFirstRow(f);
                // The pause of more than a second makes any overwritten start time differ in its
                // seconds, so the check below that start is not after end would catch it.
                System.Threading.Thread.Sleep(1100);
                start.PerformClick();
                ((Button)f.Control("btnEquipAdjustStop")).PerformClick();
                string xlsx = Path.Combine(Path.GetTempPath(), "adjust.xlsx");
                string pdf = Path.Combine(Path.GetTempPath(), "adjust.pdf");
                File.Delete(xlsx);
                File.Delete(pdf);
                Export(f, xlsx);
                Export(f, pdf);
                // The third export is cancelled and must leave the files written so far as they
                // are.
                Export(f, null);

                XSSFWorkbook book;
                using (FileStream fs = File.OpenRead(xlsx)) book = new XSSFWorkbook(fs);
                NPOI.SS.UserModel.ISheet sheet = book.GetSheetAt(0);
                // Row 1 is the adjusted first row. It must have OK in column 8, a non-empty column
                // 7, and a start in column 9 not after the end in column 10 by ordinal text order.
                Assert.Equal("OK", sheet.GetRow(1).GetCell(8).StringCellValue);
                Assert.NotEqual("", sheet.GetRow(1).GetCell(7).StringCellValue);
                Assert.True(string.CompareOrdinal(sheet.GetRow(1).GetCell(9).StringCellValue, sheet.GetRow(1).GetCell(10).StringCellValue) <= 0);
                Assert.Equal(Common.Resource.Resource.ReadingsEqualNoKB, sheet.GetRow(2).GetCell(8).StringCellValue);
                Assert.True(sheet.LastRowNum > 2);
                // Every row from 3 on must read Not adjusted, and there must be at least one such
                // row.
                Assert.All(Enumerable.Range(3, sheet.LastRowNum - 2), r => Assert.Equal("Not adjusted", sheet.GetRow(r).GetCell(8).StringCellValue));

                string text = Encoding.ASCII.GetString(File.ReadAllBytes(pdf));
                Assert.StartsWith("%PDF", text);
                // The PDF is searched as ASCII text, where each shown string appears as a
                // parenthesised operand of a Tj operator.
                Assert.Contains("(OK)", text);
                // A long text is broken into lines within its column.
                string shown = string.Join(" ", System.Text.RegularExpressions.Regex.Matches(text, @"\((.*?)\) ?Tj").Cast<System.Text.RegularExpressions.Match>().Select(m => m.Groups[1].Value));
                Assert.Contains(Common.Resource.Resource.ReadingsEqualNoKB, shown);
                // Splitting on the literal gives one more piece than there are matches. The count
                // must therefore equal the xlsx rows from 3 to LastRowNum, which number LastRowNum
                // − 2.
                Assert.Equal(sheet.LastRowNum - 2, text.Split(new[] { "(Not adjusted)" }, StringSplitOptions.None).Length - 1);
                File.Delete(xlsx);
                File.Delete(pdf);
            }
        }
        [Fact]
        public void AFailedReAdjustmentExportsItsOwnStartAndNoEnd()
        {
            using (PageFixture f = new PageFixture())
            {
                AdjustFirstRow(f, f.Node("127.0.0.2", "CC 4", "CH1"));
                // The first row again, with equal readings.
                SelectFirstRow(f);
                AdjustWithEqualReadings(f);
                string xlsx = Path.Combine(Path.GetTempPath(), "readjust.xlsx");
                File.Delete(xlsx);
                Export(f, xlsx);
                XSSFWorkbook book;
                using (FileStream fs = File.OpenRead(xlsx)) book = new XSSFWorkbook(fs);
                NPOI.SS.UserModel.IRow row = book.GetSheetAt(0).GetRow(1);
                // The failed re-run replaces row 1's result and start time, and it leaves the end
                // cell empty.
                Assert.Equal(Common.Resource.Resource.ReadingsEqualNoKB, row.GetCell(8).StringCellValue);
                Assert.NotEqual("", row.GetCell(9).StringCellValue);
                Assert.Equal("", row.GetCell(10).StringCellValue);
                File.Delete(xlsx);
            }
        }

        [Fact]
        public void SwitchingChannelAndARefusedZeroPointReleaseOnlyWhatThisProgramOccupied()
        {
            using (PageFixture f = new PageFixture())
            {
                // A point put out on CH3 ends, and its channel is released, when CH5 is chosen.
                TreeNode ch3 = f.Node("127.0.0.2", "CC 4", "CH3");
                f.Click(ch3);
                CailBox cc = ((CaliChlNode)ch3).caliChl.Box;
                cc.IsZeroPointCaliSuccess = true;
                ((Button)f.Control("btnEquipAdjustStart")).PerformClick();
                Assert.True(f.Other.QueryDevOccupied(cc.dev));
                // Occupied channels are listed as box_channel text, so CH3 of CC 4 shows as 4_3.
                Assert.Contains("4_3", cc.dev.OccupiedChl);
                f.Click(f.Node("127.0.0.2", "CC 4", "CH5"));
                Assert.True(f.Other.QueryDevOccupied(cc.dev));
                Assert.DoesNotContain("4_3", cc.dev.OccupiedChl);
                // The point ended with the switch to CH5, so Stop is disabled.
                Assert.False(f.Control("btnEquipAdjustStop").Enabled);

                // Zero point by range of Main 1, whose CH2 and CH3 the layout's other client holds: CH1 is released again, CH2 and CH3 stay held.
                List<string> refused = null;
                // The handler first sets up the OK answer for the refusal that the zero-point
                // window's OK brings up, and then presses that OK.
                UiDriver.WhenOpen(w => w is ModifyBoxParam.CaliZeroPointWnd, w =>
                {
                    refused = UiDriver.AnswerOK();
                    ((Button)w.Controls.Find("btnOK", true)[0]).PerformClick();
                });
                TreeNode main = f.Node("127.0.0.3", "Main 1");
                f.Menu(main, "nwToolStripStartMainChlZeroPoint");
                // The message names channel 2, the first channel that could not be occupied.
                Assert.Contains(string.Format(Common.Resource.Resource1.ChlFailedOccupyEndAdjustment, 2), refused.Single());
                Common.Device dev = ((BoxNode)main).box.dev;
                Assert.True(f.Other.QueryDevOccupied(dev));
                // Only the two channels the other client holds stay occupied. The CH1 occupied by
                // this program was released again.
                Assert.Equal(new[] { "1_2", "1_3" }, dev.OccupiedChl.OrderBy(c => c));
            }
        }

        /// <summary>Sets the DA coefficients of one key of a channel on the bench, as another client would.</summary>
        private static void PresetKB(PageFixture f, int devId, int xwj, int chl, CailEnum.StepADType stepAD, int range, int k)
        {
            CailBox box = f.Bench.Clients[0].LookForBox(Common.DevType.type.AD422, devId).Single(x => x.xwjID == xwj);
            box.GetChlKBValue(chl).GetKB((byte)CailEnum.StepType(stepAD), range, 0).lDA_K = k;
            // Occupy, start, write and release follow the order the device requires for a
            // coefficient write, and every step must succeed.
            Assert.True(f.Other.QccupyXwjChl(box, chl, true) && f.Other.ChlStartCali(box, chl));
            Assert.True(f.Other.SetBoxCaliDatKBa(box, chl, stepAD, 0, (byte)range));
            Assert.True(f.Other.QccupyXwjChl(box, chl, false));
        }

        /// <summary>Puts out row <paramref name="row"/>, reads the meter and judges it; the point afterwards.</summary>
        private static CaliGridDate RunPoint(PageFixture f, TaskPage.Manual_CaliAccuWnd page, int row)
        {
            DataGridView grid = (DataGridView)f.Control("dataGridViewAccu");
            grid.CurrentCell = grid.Rows[row].Cells[0];
            ((Button)f.Control("btnStart")).PerformClick();
            ((Button)f.Control("btnGet")).PerformClick();
            ((Button)f.Control("btnFill")).PerformClick();
            // Once Fill has run, the row's entry in ListPoint holds the judged result.
            return page.ListPoint[row];
        }

        [Fact]
        public void ManualAccuracyJudgesPointsOfCcAndCvChannelsAndStopReleasesTheChannel()
        {
            // Tolerance 10 ‰ of the range: the bench's own errors pass on the high ranges.
            using (PageFixture f = new PageFixture(c => c.currentPrecisRange = c.voltagePrecisRange = 10))
            {
                ((RadioButton)f.Control("rbManualCaliAccu")).Checked = true;
                TaskPage.Manual_CaliAccuWnd page = (TaskPage.Manual_CaliAccuWnd)f.Page.Manual_CaliAccuWnd;
                // Only range 2 of this channel gets an altered DA K. That is why the range-1 point
                // at 0.7 passes and the range-2 point at 7 fails.
                PresetKB(f, 1, 4, 1, CailEnum.StepADType.CC1_DA, 2, 1100000);
                f.Click(f.Node("127.0.0.2", "CC 4", "CH1"));
                // Choosing a CC channel fills the point list with CC1 steps only.
                Assert.All(page.ListPoint, p => Assert.Equal((byte)CaliType.eStepType.CC1, p.byCaliType));
                int pass = page.ListPoint.FindIndex(p => p.nRangeIndex == 1 && Math.Abs(p.SetValue - 0.7) < 1e-9);
                int fail = page.ListPoint.FindIndex(p => p.nRangeIndex == 2 && Math.Abs(p.SetValue - 7) < 1e-9);
                Assert.False(RunPoint(f, page, pass).bError);
                Assert.True(RunPoint(f, page, fail).bError);
                // Through the bench's 100 mΩ shunt the meter reads the voltage across it, judged as the current.
                ((CheckBox)f.Control("ckbShuntResistance")).Checked = true;
                f.Control("txtShuntResistance").Text = "100";
                CaliGridDate shunted = RunPoint(f, page, pass);
                Assert.False(shunted.bError, shunted.strErr);
                // Worked: 0.7 A through 100 mΩ, which is 0.1 Ω, gives 0.07 V in the meter box,
                // compared to three decimals.
                Assert.Equal(0.7 * 0.1, double.Parse(f.Control("txtMult").Text), 3);
                ((CheckBox)f.Control("ckbShuntResistance")).Checked = false;

                // On this CV box only channel 1 is preset, so the 3.5 point passes on CH2 and
                // fails on CH1.
                PresetKB(f, 2, 2, 1, CailEnum.StepADType.CV1_DA, 0, 1100000);
                f.Click(f.Node("127.0.0.3", "CV 2", "CH2"));
                Assert.All(page.ListPoint, p => Assert.Equal((byte)CaliType.eStepType.CV1, p.byCaliType));
                Assert.False(RunPoint(f, page, page.ListPoint.FindIndex(p => Math.Abs(p.SetValue - 3.5) < 1e-9)).bError);
                f.Click(f.Node("127.0.0.3", "CV 2", "CH1"));
                Assert.True(RunPoint(f, page, page.ListPoint.FindIndex(p => Math.Abs(p.SetValue - 3.5) < 1e-9)).bError);

                DataGridView grid = (DataGridView)f.Control("dataGridViewAccu");
                grid.CurrentCell = grid.Rows[0].Cells[0];
                ((Button)f.Control("btnStart")).PerformClick();
                CailBox cv = f.Bench.Clients[0].LookForBox(Common.DevType.type.AD422, 2).Single(x => x.xwjID == 2);
                Assert.True(f.Other.QueryDevOccupied(cv.dev));
                Assert.Contains("2_1", cv.dev.OccupiedChl);
                f.Control("txtMult").Text = "";
                List<string> refused = new List<string>();
                // An empty meter value makes Fill show a frmMessageBox. The handler joins the
                // texts of all its controls and closes it with OK.
                UiDriver.WhenOpen(m => m is NWControl.frmMessageBox, m => { refused.Add(string.Join("|", UiDriver.All(m).Select(c => c.Text))); m.DialogResult = DialogResult.OK; });
                ((Button)f.Control("btnFill")).PerformClick();
                Assert.Contains(Common.Resource.Resource.MultimeterValue + Common.Resource.Resource.cannotBeEmpty, refused.Single());
                ((Button)f.Control("btnStop")).PerformClick();
                // Stop releases CH1 of the CV box, and the device still answers the occupancy
                // query.
                Assert.True(f.Other.QueryDevOccupied(cv.dev));
                Assert.DoesNotContain("2_1", cv.dev.OccupiedChl);
            }
        }

        [Fact]
        public void AccuracyPointsFollowTheSettingsForTheBoxAndAreJudgedInPerMilleOfTheRange()
        {
            using (BenchFixture bench = new BenchFixture())
            {
                CailBox cc = bench.Clients[0].LookForBox(Common.DevType.type.AD422, 1).Single(x => x.xwjID == 4);
                // Custom point selection with a tolerance of 0.05 of the range. Of the four custom
                // points, only one is kept for a CC channel: the unselected one, the voltage one
                // and the one on range 5 give nothing.
                CaliSystemConfig config = new CaliSystemConfig { precisionSelectType = CailEnum.SelectType.Custom, currentPrecisRange = 0.05 };
                config.listPrecisionPointCustom.AddRange(new[]
                {
                    new PrecisionPoint { IsSelect = true, CaliStepType = CaliType.eStepType.直流电流基本误差, nRangeID = 2, dProportion = 50 },
                    new PrecisionPoint { IsSelect = false, CaliStepType = CaliType.eStepType.直流电流基本误差, nRangeID = 1, dProportion = 50 },
                    new PrecisionPoint { IsSelect = true, CaliStepType = CaliType.eStepType.直流电压基本误差, nRangeID = 1, dProportion = 50 },
                    new PrecisionPoint { IsSelect = true, CaliStepType = CaliType.eStepType.直流电流基本误差, nRangeID = 5, dProportion = 50 },
                });
                CaliGridDate point = TaskPage.Manual_CaliAccuWnd.GetAccuPoints(config, new CaliChannel(cc, 1)).Single();
                Assert.Equal(0.5, point.SetValue, 9);
                // nRangeID 2 comes back as nRangeIndex 1, and dProportion 50 of the 1 A range
                // gives a set value of 0.5.
                Assert.Equal(1, point.nRangeIndex);

                // Turning off bCC in PrecTypeSel removes every current point.
                config.PrecTypeSel.bCC = false;
                Assert.Empty(TaskPage.Manual_CaliAccuWnd.GetAccuPoints(config, new CaliChannel(cc, 1)));

                // 0.05 ‰ of the 1 A range is 50 µA.
                point.MeterValue = 0.50004;
                // 0.50004 is 40 µA off and passes. 0.50006 is 60 µA off, beyond the 50 µA limit,
                // and fails.
                Assert.True(TaskPage.Manual_CaliAccuWnd.Judge(config, point));
                point.MeterValue = 0.50006;
                Assert.False(TaskPage.Manual_CaliAccuWnd.Judge(config, point));
            }
        }
    }
}
