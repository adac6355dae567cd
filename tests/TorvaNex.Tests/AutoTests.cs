/*
 * Drives the task page's automatic window end to end against the bench that PageFixture builds.
 * Each test sets config values in the fixture's lambda, ticks channel nodes and calls Run, which
 * starts a mode, waits for the worker thread to stop and reads that mode's rows from the window.
 * The tests then check the rows' error flags, error texts and timings. Runs on one fixture share
 * ticked nodes and grid history, so a later Run can pass no nodes and reuse the earlier ticks
 * until ClearHistory or an untick resets them. A few tests call the static judges or the
 * repeatability dialog directly.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Common.Cail;
using NwCaliEx.BLL;
using Xunit;

namespace TorvaNex.Tests
{
    /// <summary>The automatic runs of the task page's auto window, on ticked channels of the bench.</summary>
    public class AutoTests
    {
        /// <summary>Ticks the channels, picks the mode and runs it to its end; the rows of the mode's grid.</summary>
        private static List<CaliGridDate> Run(PageFixture f, string mode, string grid, params TreeNode[] chls)
        {
            // Nodes are only ticked here, never unticked, so nodes ticked by an earlier Run on the
            // same fixture join this run unless the test clears them itself.
            foreach (TreeNode chl in chls) chl.Checked = true;
            ((RadioButton)f.Control(mode)).Checked = true;
            ((Button)f.Control("btnStart")).PerformClick();
            TaskPage.AutoWnd auto = f.Page.AutoWnd;
            // Checking for null first keeps the wait from passing before the start click has
            // created the thread; if WaitFor gives up, the assert fails the test.
            Assert.True(UiDriver.WaitFor(() => auto.threadRun != null && !auto.threadRun.IsAlive));
            // Lets queued UI messages run so the grid reflects the finished run before its
            // RowCount is compared below.
            Application.DoEvents();
            // The private _dicGridData is keyed by grid control; the list it returns is the one
            // the window keeps, and the last check of the first test relies on ClearHistory
            // emptying this same list.
            List<CaliGridDate> rows = ((System.Collections.IDictionary)auto.GetType().GetField("_dicGridData", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(auto))
                [f.Control(grid)] as List<CaliGridDate>;
            // Guards that the backing list and the grid the user sees agree, so later checks on
            // the list also speak for the grid.
            Assert.Equal(rows.Count, ((DataGridView)f.Control(grid)).RowCount);
            return rows;
        }

        [Fact]
        public void AutoAdjustmentWritesKBForEverySegmentAndMarksAFaultyChannel()
        {
            using (PageFixture f = new PageFixture(c => c.listEquipAdjustNeedCaliRange = new List<int> { 2 }))
            {
                // Main 1 (127.0.0.3): current range 2 and the voltage range, one segment each, low
                // and high point: 4 rows a channel; the bench reports CH4 faulty.
                List<CaliGridDate> rows = Run(f, "rbAutoEquipAdjust", "dataGridViewEquipAdjust", f.Node("127.0.0.3", "Main 1", "CH1"), f.Node("127.0.0.3", "Main 1", "CH4"));
                // 2 channels times 4 rows each gives 8.
                Assert.Equal(8, rows.Count);
                // Passing strErr as the message puts the channel's own error text in the failure
                // output.
                Assert.All(rows.Where(r => r.ChlID == 1), r => Assert.False(r.bError, r.strErr));
                Assert.All(rows.Where(r => r.ChlID == 4), r => Assert.True(r.bError));

                // After the adjustment the channel puts out what it is set to: the accuracy check passes.
                f.Node("127.0.0.3", "Main 1", "CH4").Checked = false;
                List<CaliGridDate> accu = Run(f, "rbAutoCaliAccu", "dataGridViewCaliAccu", f.Node("127.0.0.3", "Main 1", "CH1"));
                // Because && binds tighter than ||, this keeps CC1 rows of range index 1 plus
                // every CV1 row of any range.
                List<CaliGridDate> adjusted = accu.Where(r => r.nRangeIndex == 1 && r.byCaliType == (byte)CaliType.eStepType.CC1 || r.byCaliType == (byte)CaliType.eStepType.CV1).ToList();
                Assert.Equal(6, adjusted.Count);
                Assert.All(adjusted, r => Assert.False(r.bError, r.strErr));
                // No nodes are passed: CH1 is still ticked from the run above, and the second
                // accuracy mode must give more rows than the first on the same channel.
                List<CaliGridDate> seven = Run(f, "rbAutoCaliAccu2", "dataGridViewCaliAccu2");
                Assert.True(seven.Count > accu.Count);

                ((RadioButton)f.Control("rbAutoEquipAdjust")).Checked = true;
                // The adjustment mode is selected first so the history cleared is the one whose
                // rows and grid are checked next.
                f.Page.AutoWnd.ClearHistory();
                Application.DoEvents();
                Assert.Empty(rows);
                Assert.Equal(0, ((DataGridView)f.Control("dataGridViewEquipAdjust")).RowCount);
            }
        }

        [Fact]
        public void AutoAdjustmentLeavesAChannelThatAnotherClientHoldsHeld()
        {
            using (PageFixture f = new PageFixture(c => c.listEquipAdjustNeedCaliRange = new List<int> { 2 }))
            {
                // The layout's other client holds CH2 and CH3 of Main 1 (127.0.0.3).
                List<CaliGridDate> rows = Run(f, "rbAutoEquipAdjust", "dataGridViewEquipAdjust", f.Node("127.0.0.3", "Main 1", "CH1"), f.Node("127.0.0.3", "Main 1", "CH2"));
                Assert.All(rows.Where(r => r.ChlID == 1), r => Assert.False(r.bError, r.strErr));
                // Rows for the channel the other client holds must carry an error, while CH1 on
                // the same box passes.
                Assert.All(rows.Where(r => r.ChlID == 2), r => Assert.True(r.bError));
                CailBox main = ((CaliChlNode)f.Node("127.0.0.3", "Main 1", "CH1")).caliChl.Box;
                // The test expects the other client's QccupyXwjChl call on channel 2 of the same
                // box to return false after the run.
                Assert.False(f.Other.QccupyXwjChl(main, 2, true));
            }
        }

        [Fact]
        public void ToolFaultRuleSkipsASegmentWorseThanItsLimitUnlessOutOfToleranceKBIsWritten()
        {
            // Unadjusted, Main 1 CH1 is 2 ‰ off: worse than the 1 ‰ limit.
            using (PageFixture f = new PageFixture(c => { c.listEquipAdjustNeedCaliRange = new List<int> { 2 }; c.ToolErrPassAdjust = true; c.OneCaliPrecisRange = 1; }))
            {
                List<CaliGridDate> rows = Run(f, "rbAutoEquipAdjust", "dataGridViewEquipAdjust", f.Node("127.0.0.3", "Main 1", "CH1"));
                // A skipped segment is flagged as an error and never gets an end time, so EndTime
                // stays at DateTime.MinValue.
                Assert.All(rows, r => Assert.True(r.bError && r.EndTime == System.DateTime.MinValue));
                // The flag is set on the bench's config object and the history is cleared, so the
                // next run on the still-ticked CH1 writes fresh rows.
                f.Bench.Config.WriteErrorKB = true;
                f.Page.AutoWnd.ClearHistory();
                rows = Run(f, "rbAutoEquipAdjust", "dataGridViewEquipAdjust");
                Assert.All(rows, r => Assert.False(r.bError, r.strErr));
            }
        }

        [Fact]
        public void AccuracyCheckWaitsAfterEachOutputAndReadsAFailingPointAgain()
        {
            // Unadjusted, Main 1 CH1 puts out 2 ‰ too little: its points fail the 0.5 ‰ tolerance.
            using (PageFixture f = new PageFixture(c => { c.listCaliAccuNeedCaliRange = new List<int> { 2 }; c.VoltOutputWait = 200; c.MaxRetestCount = 3; }))
            {
                List<CaliGridDate> rows = Run(f, "rbAutoCaliAccu", "dataGridViewCaliAccu", f.Node("127.0.0.3", "Main 1", "CH1"));
                // With VoltOutputWait at 200, every point takes at least 200 ms from start to end.
                Assert.All(rows, r => Assert.True((r.EndTime - r.StartTime).TotalMilliseconds >= 200));
                Assert.NotEmpty(rows.Where(r => r.bError));
                // A failing point is read MaxRetestCount times with the wait each time, so 3 × 200
                // gives at least 600 ms; the elapsed time is shown if it is shorter.
                Assert.All(rows.Where(r => r.bError), r => Assert.True((r.EndTime - r.StartTime).TotalMilliseconds >= 3 * 200, (r.EndTime - r.StartTime).ToString()));
            }
        }

        [Fact]
        public void APointThatPassesFewerTimesInARowThanNeededFailsSayingSo()
        {
            // Every read passes a tolerance of the whole range, but two tests can't give the three passes in a row needed.
            using (PageFixture f = new PageFixture(c => { c.listCaliAccuNeedCaliRange = new List<int> { 2 }; c.voltagePrecisRange = c.currentPrecisRange = 1000; c.MaxRetestCount = 2; c.nTestOKCount = 3; }))
            {
                // A tolerance of 1000 makes every single read pass, yet only 2 tests are allowed
                // while nTestOKCount asks for 3 passes in a row.
                List<CaliGridDate> rows = Run(f, "rbAutoCaliAccu", "dataGridViewCaliAccu", f.Node("127.0.0.3", "Main 1", "CH1"));
                Assert.NotEmpty(rows);
                // The error text must be exactly the resource string filled with the 2 tests
                // allowed and the 3 passes needed.
                Assert.All(rows, r => Assert.True(r.bError && r.strErr == string.Format(Common.Resource.Resource.TestOKCountNotReached, 2, 3), r.strErr));
            }
        }

        [Fact]
        public void ThreePointCheckTakesTheLowestAMiddleAndTheHighestPointOfEachRange()
        {
            // Five positive set values of type 17 in range 0, plus a negative point appended to
            // the same range.
            List<CaliGridDate> points = new[] { 0.7, 0.2, 0.45, 1.0, 0.07 }.Select(v => new CaliGridDate { byCaliType = 17, nRangeIndex = 0, SetValue = v })
                .Concat(new[] { new CaliGridDate { byCaliType = 17, nRangeIndex = 0, SetValue = -0.5 } }).ToList();
            // Sorted, the positive values are 0.07, 0.2, 0.45, 0.7 and 1.0: the lowest is 0.07,
            // the middle (third of five) is 0.45 and the highest is 1.0, and -0.5 is left out of
            // the result.
            Assert.Equal(new[] { 0.07, 0.45, 1.0 }, AutoCaliAccu.ThreePoints(points).Select(p => p.SetValue));
        }
        [Fact]
        public void RepeatabilityConfigKeepsTypesRangesCountAndChannelsAndRefusesNoType()
        {
            // The nested usings dispose the dialog before the fixture.
            using (PageFixture f = new PageFixture())
            using (SELRONIX.AClassConfig wnd = new SELRONIX.AClassConfig(f.Bench.Config, f.Bench.Clients))
            {
                wnd.Show();
                Application.DoEvents();
                TreeView tree = ConfigFixture.Field<TreeView>(wnd, "tvAClassBox");
                // Only the main and aux units of the box appear under its node, in this order.
                Assert.Equal(new[] { "Main 1", "Aux 3" }, tree.Nodes["127.0.0.3"].Nodes.Cast<TreeNode>().Select(n => n.Text));
                tree.Nodes["127.0.0.3"].Nodes["1"].Nodes["4"].Checked = true;
                // Every type check box is cleared so that no type is chosen.
                foreach (string name in new[] { "ckbCCsel", "ckbDCsel", "ckbCVsel", "ckbDVsel", "ckbStyeFollow", "ckbAux", "ckbNCVsel", "ckbNDVsel" })
                    ConfigFixture.Field<CheckBox>(wnd, name).Checked = false;
                // Answers the message box that the refusal shows; btnOk_Click is private, so it is
                // invoked through reflection.
                UiDriver.Answer(DialogResult.OK);
                wnd.GetType().GetMethod("btnOk_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(wnd, new object[] { wnd, System.EventArgs.Empty });
                // With no type chosen the dialog must not close with OK.
                Assert.NotEqual(DialogResult.OK, wnd.DialogResult);

                ConfigFixture.Field<CheckBox>(wnd, "ckbCVsel").Checked = true;
                ConfigFixture.Field<CheckBox>(wnd, "ckbRangFollow").Checked = false;
                // With range follow off, only range 2 is ticked, which becomes
                // listCaliAccuNeedCaliRange { 2 }.
                for (int r = 1; r <= 8; r++) ConfigFixture.Field<CheckBox>(wnd, "ckbRang" + r).Checked = r == 2;
                // The times box feeds nRepetition.
                ConfigFixture.Field<TextBox>(wnd, "txtTimes").Text = "5";
                wnd.GetType().GetMethod("btnOk_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(wnd, new object[] { wnd, System.EventArgs.Empty });
                Assert.Equal(DialogResult.OK, wnd.DialogResult);
                Assert.Equal(5, f.Bench.Config.nRepetition);
                Assert.Equal(new[] { 2 }, f.Bench.Config.listCaliAccuNeedCaliRange);
                Assert.True(f.Bench.Config.PrecTypeSel.bCV);
                Assert.False(f.Bench.Config.PrecTypeSel.bCC);
                Assert.Equal("127.0.0.3-1-4", wnd.GetSelectChannel().Single().ToString());
            }
        }
        [Fact]
        public void LineSequenceTestsPassAWellChannelAndFailAFaultyOne()
        {
            using (PageFixture f = new PageFixture())
            {
                // Both line-sequence modes run on one fixture; each writes to its own grid.
                foreach (string mode in new[] { "rbAutoLineSequence", "rbAutoLineSequence2" })
                {
                    string grid = mode == "rbAutoLineSequence" ? "dataGridViewLineSequence" : "dataGridViewLineSequence2";
                    // A well channel and a faulty channel each give exactly one row per mode.
                    List<CaliGridDate> rows = Run(f, mode, grid, f.Node("127.0.0.3", "Main 1", "CH1"), f.Node("127.0.0.3", "Main 1", "CH4"));
                    Assert.False(rows.Single(r => r.ChlID == 1).bError, rows.Single(r => r.ChlID == 1).strErr);
                    Assert.True(rows.Single(r => r.ChlID == 4).bError);
                }
            }
        }

        [Fact]
        public void LineSequenceJudgesCurrentLoopVoltageAndVoltageLimits()
        {
            CaliSystemConfig config = new CaliSystemConfig();
            // An empty result means pass; with default limits, 1.02 against 1 passes, 0.9 fails
            // and a last argument of 0.6 fails.
            Assert.Equal("", LineSequence.JudgeTest1(config, 1, 1.02, 0.1));
            Assert.NotEqual("", LineSequence.JudgeTest1(config, 1, 0.9, 0.1));
            Assert.NotEqual("", LineSequence.JudgeTest1(config, 1, 1, 0.6));
            // Likewise for JudgeTest2 with the default config: 3.61 passes, while 4.6, or 4.2 with
            // a last argument of 0, fails.
            Assert.Equal("", LineSequence.JudgeTest2(config, 3.61, 0.1));
            Assert.NotEqual("", LineSequence.JudgeTest2(config, 4.6, 0.1));
            Assert.NotEqual("", LineSequence.JudgeTest2(config, 4.2, 0));
        }

        [Fact]
        public void AutoLineRunsTheChosenTestOnItsChannelsAndEnds()
        {
            using (PageFixture f = new PageFixture())
            {
                CailBox main = ((CaliChlNode)f.Node("127.0.0.3", "Main 1", "CH1")).caliChl.Box;
                bool ended = false;
                // Subscribed before AutoStart so that an end raised quickly is not missed.
                f.Page.AutoWnd.actAutoLineEnd += () => ended = true;
                AutoLineInfo line = new AutoLineInfo { caliType = CailEnum.AutoCaliType.CaliLine8, caliMainAuxChl = 1 };
                // The real channel ID is the box's logical start plus one, the same channel as
                // CaliChannel(main, 1).
                line.listChannel.Add(new Common.Channel { RealChlID = main.LogicStart + 1, DevUid = new CaliChannel(main, 1).DevUid });
                // AutoStart skips the radio buttons and the start button and takes the test type
                // and channels from the AutoLineInfo.
                f.Page.AutoWnd.AutoStart(line);
                Assert.True(UiDriver.WaitFor(() => ended));
                Application.DoEvents();
                // CaliLine8 on one channel fills one row in the first line-sequence grid.
                Assert.Equal(1, ((DataGridView)f.Control("dataGridViewLineSequence")).RowCount);
            }
        }
    }
}
