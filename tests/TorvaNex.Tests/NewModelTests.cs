using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Common.Cail;
using Common.DevType;
using Common.NewCali;
using NwCaliEx;
using NwCaliEx.Models;
using Newtonsoft.Json.Linq;
using TorvaNex.Models;

using Xunit;

namespace TorvaNex.Tests
{
    /// <summary>The new box model (IsNewCali) against the new-model boxes of middle machine 127.0.0.4.</summary>
    public class NewModelTests
    {
        /// <summary>
        /// Switches the new model on through the config action that PageFixture takes.
        /// </summary>
        private static PageFixture NewModel()
        {
            return new PageFixture(c => c.IsNewCali = true);
        }

        private static CaliXwjBox Box(PageFixture f, string name)
        {
            // This is the page's copy of the box, held in the tree node's Info; Bench reads the
            // box on the bench, so a test can check both sides of a write.
            return ((CaliXwjNodeInfo)((CaliNodeEx)f.Node("127.0.0.4", name)).Info).Xwj;
        }

        /// <summary>The box as the bench has it now.</summary>
        private static CaliXwjBox Bench(PageFixture f, int xwj)
        {
            // Single throws unless exactly one box carries that ID, so a test fails when an ID
            // change did not land.
            return f.Bench.Clients[0].LookForXwjBox(type.AD422, 3).Single(b => b.XwjID == xwj);
        }

        private static string Log(PageFixture f)
        {
            return f.Control("txtOutputLog").Text;
        }

        [Fact]
        public void TreeShowsEachBoxUnderItsKindWithItsLayout()
        {
            using (PageFixture f = NewModel())
            {
                // Each child is named by kind and then ID, in ID order, with the multimeter under
                // its resource name.
                Assert.Equal(new[] { "Compatible 1", "WHBPH 2", "WHBQZ 3", "Tool 4", "Tool 5", "Tool 6", Common.Resource.Resource.Multimeter + " 7" },
                    f.Node("127.0.0.4").Nodes.Cast<TreeNode>().Select(n => n.Text));
                // These starting values are the ones later tests change: Tool 4 is single range
                // with impedance 0.001, Tool 6 has two channels, the multimeter has voltage range
                // 3 and WHBPH 2 a thermocouple.
                Assert.Equal(CaliEnum.ToolOrRangTypes.SingleRange, Box(f, "Tool 4").ToolOrRangType);
                Assert.Equal(0.001, Box(f, "Tool 4").SplitFlow);
                Assert.Equal(4, Box(f, "Tool 5").DicChlSplitFlowList[0].Count);
                Assert.Equal(CaliEnum.ToolOrRangTypes.MultiChl, Box(f, "Tool 6").ToolOrRangType);
                Assert.Equal(2, Box(f, "Tool 6").DicChlSplitFlowList.Count);
                Assert.Equal(3, Box(f, Common.Resource.Resource.Multimeter + " 7").XwjMultimeter.MeterVoltRange);
                Assert.Equal(CaliEnum.TempComponentTypes.Type_Thermocouple, Box(f, "WHBPH 2").TempRange.TempType);
                Assert.Equal(2, Box(f, "Compatible 1").CurrSegNum);

                // Clicking the node fills the info box with the box ID and its current ranges.
                f.Click(f.Node("127.0.0.4", "Compatible 1"));
                Assert.Contains("Box ID: 1", f.Control("txtDevInfo").Text);
                Assert.Contains("1A/10A", f.Control("txtDevInfo").Text);
            }
        }

        [Fact]
        public void BoxConfigPagesFollowTheBoxKindAndUnshownFieldsKeepTheBoxValues()
        {
            // Has decides which config pages a box kind gets: a Tool box has the tool-type page
            // but no voltage range, and a WHBQZ has the auxiliary temperature page while the
            // multimeter does not.
            Assert.True(new CaliXwjConfig(CaliEnum.XwjTypes.Tool).Has(CaliXwjConfig.ConfTypes.SetToolXwjType));
            Assert.False(new CaliXwjConfig(CaliEnum.XwjTypes.Tool).Has(CaliXwjConfig.ConfTypes.SetVoltRange));
            Assert.True(new CaliXwjConfig(CaliEnum.XwjTypes.WHBQZ).Has(CaliXwjConfig.ConfTypes.SetAuxTempType));
            Assert.False(new CaliXwjConfig(CaliEnum.XwjTypes.万用表).Has(CaliXwjConfig.ConfTypes.SetAuxTempType));

            CaliXwjBox box = new CaliXwjBox { XwjID = 3, XwjType = CaliEnum.XwjTypes.WHBPH, VoltSegNum = 2, DicVoltRange = { { 0, 5 } } };
            box.TempRange.TempType = CaliEnum.TempComponentTypes.Type_Thermocouple;
            // ConfigOf merges the two sources. Fields set on the config passed in, ID 7 and
            // thermistor, win; fields left unset come from the box, so two voltage segments and
            // range 5 under key 0 are sent unchanged.
            CaliXwjConfig sent = XwjHelper.ConfigOf(box, new CaliXwjConfig(box.XwjType) { BoxID = 7, TempType = CaliEnum.TempComponentTypes.Type_Thermistor });
            Assert.Equal(7, sent.BoxID);
            Assert.Equal(CaliEnum.TempComponentTypes.Type_Thermistor, sent.TempType);
            Assert.Equal(2, sent.VoltSegNum);
            Assert.Equal(5, sent.DicVoltRange[0]);
        }

        [Fact]
        public void ReadKBTakesEveryKeyOfTheBoxAndAChannelReadOccupiesThatChannelOnly()
        {
            using (PageFixture f = NewModel())
            {
                // Another client holds CH2: a read of CH1 still works, a read of the whole box does not.
                CailBox other = f.Bench.Clients[0].LookForBox(type.AD422, 3).Single(b => b.xwjID == 1);
                // Channel 2 of box 1 is occupied through f.Other, which finds the box by the older
                // lookup keyed on xwjID.
                Assert.True(f.Other.QccupyXwjChl(other, 2, true));
                CaliXwjBox main = Box(f, "Compatible 1");
                f.Menu(f.Node("127.0.0.4", "Compatible 1", "CH1"), "ToolStripReadKB");
                // WaitFor polls until channel 1 appears in DicChlKB, since the read does not
                // finish within the menu call.
                Assert.True(UiDriver.WaitFor(() => main.DicChlKB.ContainsKey(1)));
                // CC1 DA/AD: 2 ranges x 2 segments; CV1 DA/AD: 1 range x 1 segment.
                Assert.Equal(5, main.DicChlKB[1].DicKB.Count);
                Assert.All(main.DicChlKB[1].DicKB.Values, kb => Assert.Equal(1000000, kb.lAD_K));
                Assert.True(UiDriver.WaitFor(() => Log(f).Contains(string.Format(Common.Resource.Resource1.readKbValFinal, main + " CH1"))));

                // The whole-box read needs every channel, so the held CH2 makes it fail and no
                // entry for channel 2 is added.
                f.Menu(f.Node("127.0.0.4", "Compatible 1"), "ToolStripReadKB");
                Assert.True(UiDriver.WaitFor(() => Log(f).Contains(Common.Resource.Resource.ReadKB + ": " + Common.Resource.Resource.failed)));
                Assert.False(main.DicChlKB.ContainsKey(2));

                CaliXwjBox aux = Box(f, "WHBQZ 3");
                f.Menu(f.Node("127.0.0.4", "WHBQZ 3"), "ToolStripReadKB");
                // The auxiliary box yields eight channels; channel 8 holds two INM keys, segment 0
                // and then segment 1.
                Assert.True(UiDriver.WaitFor(() => aux.DicChlKB.Count == 8));
                Assert.Equal(new[] { ChlKBValue.Key((byte)CaliType.eStepType.INM, 0, 0), ChlKBValue.Key((byte)CaliType.eStepType.INM, 0, 1) }, aux.DicChlKB[8].DicKB.Keys);

                string file = Path.Combine(Path.GetTempPath(), "box.JsonKB");
                // Deleting first means the File.Exists check inside WaitFor can only be met by
                // this export; the Save As dialog is answered with this path.
                File.Delete(file);
                UiDriver.WhenOpen(d => d.Text == "Save As", d => UiDriver.AcceptFile(d, file));
                f.Menu(f.Node("127.0.0.4", "WHBQZ 3"), "ToolStripExportKBValue");
                Assert.True(UiDriver.WaitFor(() => File.Exists(file) && Log(f).Contains(Common.Resource.Resource.ExportKB + ": " + Common.Resource.Resource.success)));
                // Clearing the table proves the import, not the earlier read, refills the eight
                // channels; the count is checked without waiting, so it is filled by the time the
                // menu call returns.
                aux.DicChlKB.Clear();
                UiDriver.WhenOpen(d => d.Text == "Open", d => UiDriver.AcceptFile(d, file));
                f.Menu(f.Node("127.0.0.4", "WHBQZ 3"), "ToolStripImportKBValue");
                Assert.Equal(8, aux.DicChlKB.Count);
                Assert.True(UiDriver.WaitFor(() => Log(f).Contains(Common.Resource.Resource.ImportKB + ": " + Common.Resource.Resource.success)));
                File.Delete(file);
            }
        }

        [Fact]
        public void AnEditedKBFileImportedReachesTheBoxAndReleasesItsChannelsButAnOccupiedChannelRefusesIt()
        {
            using (PageFixture f = NewModel())
            {
                string file = Path.Combine(Path.GetTempPath(), "main.JsonKB");
                File.Delete(file);
                UiDriver.WhenOpen(d => d.Text == "Save As", d => UiDriver.AcceptFile(d, file));
                f.Menu(f.Node("127.0.0.4", "Compatible 1"), "ToolStripExportKBValue");
                Assert.True(UiDriver.WaitFor(() => Log(f).Contains(Common.Resource.Resource.ExportKB + ": " + Common.Resource.Resource.success)));
                JObject json = JObject.Parse(File.ReadAllText(file));
                // The exported JSON is keyed by channel number as text, then DicKB, then the key
                // that ChlKBValue.Key builds; the CC1 entry with arguments 1, 1 on channel 2 is
                // edited.
                JToken kb = json["2"]["DicKB"][ChlKBValue.Key((byte)CaliType.eStepType.CC1, 1, 1)];
                kb["lDA_K"] = 999000;
                kb["lAD_B"] = 7;
                File.WriteAllText(file, json.ToString());

                UiDriver.WhenOpen(d => d.Text == "Open", d => UiDriver.AcceptFile(d, file));
                f.Menu(f.Node("127.0.0.4", "Compatible 1"), "ToolStripImportKBValue");
                Assert.True(UiDriver.WaitFor(() => Log(f).Contains(Common.Resource.Resource.ImportKB + ": " + Common.Resource.Resource.success)));
                CailBox other = f.Bench.Clients[0].LookForBox(type.AD422, 3).Single(b => b.xwjID == 1);
                // f.Other reads both the DA and the AD data of that entry from the box, and the
                // edited lDA_K 999000 and lAD_B 7 show there.
                Assert.True(f.Other.GetBoxCaliDatKBa(other, 2, CailEnum.StepADType.CC1_DA, 1, 1));
                Assert.True(f.Other.GetBoxCaliDatKBa(other, 2, CailEnum.StepADType.CC1_AD, 1, 1));
                Assert.Equal(999000, other.GetChlKBValue(2).GetKB((byte)CaliType.eStepType.CC1, 1, 1).lDA_K);
                Assert.Equal(7, other.GetChlKBValue(2).GetKB((byte)CaliType.eStepType.CC1, 1, 1).lAD_B);

                // f.Other can occupy channel 3, which shows the import left it free; while it is
                // held, the next import of the same file fails.
                Assert.True(f.Other.QccupyXwjChl(other, 3, true));
                UiDriver.WhenOpen(d => d.Text == "Open", d => UiDriver.AcceptFile(d, file));
                f.Menu(f.Node("127.0.0.4", "Compatible 1"), "ToolStripImportKBValue");
                Assert.True(UiDriver.WaitFor(() => Log(f).Contains(Common.Resource.Resource.ImportKB + ": " + Common.Resource.Resource.failed)));
                File.Delete(file);
            }
        }

        [Fact]
        public void ShuntImpedanceIsWrittenShownAgainAndTextIsRefused()
        {
            using (PageFixture f = NewModel())
            {
                object shown = null;
                List<string> refused = null;
                // One opening of the window covers three steps: reading the shown value, a refused
                // text entry and then a valid one.
                UiDriver.WhenOpen(w => w is ModifyBoxParam.ModifyImpedanceWnd, w =>
                {
                    DataGridView grid = (DataGridView)w.Controls.Find("dataGridView", true)[0];
                    shown = grid.Rows[0].Cells[1].Value;
                    grid.Rows[0].Cells[1].Value = "abc";
                    refused = UiDriver.AnswerOK();
                    ((Button)w.Controls.Find("btnOK", true)[0]).PerformClick();
                    grid.Rows[0].Cells[1].Value = "2";
                    ((Button)w.Controls.Find("btnOK", true)[0]).PerformClick();
                });
                f.Menu(f.Node("127.0.0.4", "Tool 4"), "ToolStripImpedance");
                // The grid shows the impedance at a thousand times the stored SplitFlow: 0.001
                // shows as 1.0, and entering 2 stores 0.002 on the bench and on the page alike.
                Assert.Equal(1.0, (double)shown, 9);
                Assert.Contains(Common.Resource.Resource.ShuntImpedance + Common.Resource.Resource.NotANumberType, refused.Single());
                Assert.Equal(0.002, Bench(f, 4).SplitFlow, 9);
                Assert.Equal(0.002, Box(f, "Tool 4").SplitFlow, 9);

                // Cancelling the window leaves Tool 5's first value at 0.1 on the bench.
                UiDriver.WhenOpen(w => w is ModifyBoxParam.ModifyImpedanceWnd, w => ((Button)w.Controls.Find("btnCancel", true)[0]).PerformClick());
                f.Menu(f.Node("127.0.0.4", "Tool 5"), "ToolStripImpedance");
                Assert.Equal(0.1, Bench(f, 5).DicChlSplitFlowList[0][0], 9);

                UiDriver.WhenOpen(w => w is ModifyBoxParam.ModifyChlImpedanceWnd, w =>
                {
                    DataGridView grid = ConfigFixture.Field<DataGridView>(w, "dataGridViewImpedance");
                    // Row 1 is checked and given 50; it lands as channel 0's second value, 0.05,
                    // while channel 1's first value stays 0.2.
                    grid.Rows[1].Cells[0].Value = true;
                    grid.Rows[1].Cells[3].Value = "50";
                    ConfigFixture.Field<Button>(w, "btnModify").PerformClick();
                });
                f.Menu(f.Node("127.0.0.4", "Tool 6"), "ToolStripImpedance");
                Assert.Equal(0.05, Bench(f, 6).DicChlSplitFlowList[0][1], 9);
                Assert.Equal(0.2, Bench(f, 6).DicChlSplitFlowList[1][0], 9);
            }
        }

        [Fact]
        public void MultimeterBoxSettingsAreWrittenWithTheRightMessage()
        {
            using (PageFixture f = NewModel())
            {
                List<string> shown = null;
                UiDriver.WhenOpen(w => w is ModifyBoxParam.ModifyMeter, w =>
                {
                    // Voltage range index 1 is written as range 1, replacing the 3 the tree
                    // showed, and the message reports success.
                    ConfigFixture.Field<ComboBox>(w, "cmbVoltRange").SelectedIndex = 1;
                    shown = UiDriver.AnswerOK();
                    ConfigFixture.Field<Button>(w, "btnSet").PerformClick();
                });
                f.Menu(f.Node("127.0.0.4", Common.Resource.Resource.Multimeter + " 7"), "ToolStripSetMeter");
                Assert.Contains(Common.Resource.Resource.SetMeter + " " + Common.Resource.Resource.success, shown.Single());
                Assert.Equal(1, Bench(f, 7).XwjMultimeter.MeterVoltRange);
                Assert.Equal(2, Bench(f, 7).XwjMultimeter.MeterCurrRange);
            }
        }

        [Fact]
        public void BoxConfigRefusesAnIdAbove32AndAChangedIdShowsAfterRefresh()
        {
            using (PageFixture f = NewModel())
            {
                List<string> refused = null;
                UiDriver.WhenOpen(w => w is boxConfig.boxConfigSet, w =>
                {
                    TextBox id = UiDriver.All(w).OfType<boxConfig.Page.BoxIDWnd>().Select(p => ConfigFixture.Field<TextBox>(p, "txtBoxID")).Single();
                    Button modify = ConfigFixture.Field<Button>(w, "btnModify");
                    // ID 40 is above 32 and refused; First takes that refusal, the earliest
                    // message collected, before 9 is confirmed with OK and written.
                    id.Text = "40";
                    refused = UiDriver.AnswerOK();
                    modify.PerformClick();
                    id.Text = "9";
                    UiDriver.Answer(DialogResult.OK);
                    modify.PerformClick();
                });
                f.Menu(f.Node("127.0.0.4", "Compatible 1"), "ToolStripModifyBoxConfig");
                Assert.Contains(Common.Resource.Resource.devTypeBoxIdErr, refused.First());
                // The bench takes the new ID, but the tree shows Compatible 9 only after the
                // refresh.
                Assert.True(UiDriver.WaitFor(() => f.Bench.Clients[0].LookForXwjBox(type.AD422, 3).Any(b => b.XwjID == 9)));
                f.Menu(f.Node("127.0.0.4"), "ToolStripRefresh");
                CaliXwjBox box = Box(f, "Compatible 9");
                // The new ID keeps the box's ranges and segment count.
                Assert.Equal(5, box.DicVoltRange[0]);
                Assert.Equal(10, box.DicChargeCurrRange[1]);
                Assert.Equal(2, box.CurrSegNum);
                Assert.Contains(Common.Resource.Resource.BoxConfiguration + ": " + Common.Resource.Resource.success, Log(f));
                // The query succeeds and lists no occupied channel, so configuring the box left no
                // channel held.
                Assert.True(f.Other.QueryDevOccupied(box.Dev));
                Assert.Empty(box.Dev.OccupiedChl);

                // An auxiliary box: a new ID and the other temperature type both reach the bench, and the tip names the type chosen.
                List<string> tip = null;
                UiDriver.WhenOpen(w => w is boxConfig.boxConfigSet, w =>
                {
                    // WHBPH 2 started as a thermocouple box; both ID 12 and the thermistor type
                    // must reach the bench.
                    UiDriver.All(w).OfType<boxConfig.Page.BoxIDWnd>().Select(p => ConfigFixture.Field<TextBox>(p, "txtBoxID")).Single().Text = "12";
                    UiDriver.All(w).OfType<boxConfig.Page.AuxTempTypeWnd>().Select(p => ConfigFixture.Field<RadioButton>(p, "rbThermistor")).Single().Checked = true;
                    tip = UiDriver.AnswerOK();
                    ConfigFixture.Field<Button>(w, "btnModify").PerformClick();
                });
                f.Menu(f.Node("127.0.0.4", "WHBPH 2"), "ToolStripModifyBoxConfig");
                Assert.Contains(CailEnum.Text(CailEnum.AuxTempType.THERMISTOR), tip.Single());
                Assert.True(UiDriver.WaitFor(() => f.Bench.Clients[0].LookForXwjBox(type.AD422, 3).Any(b => b.XwjID == 12 && b.TempRange.TempType == CaliEnum.TempComponentTypes.Type_Thermistor)));
            }
        }

        [Fact]
        public void ACancelledTemperatureTypeIsNeitherKeptNorSentLater()
        {
            using (PageFixture f = NewModel())
            {
                // WHBQZ 3 has a thermistor (PT100): thermocouple is chosen, then cancelled in the confirmation and in the dialog.
                UiDriver.WhenOpen(w => w is boxConfig.boxConfigSet, w =>
                {
                    // Thermocouple is picked, the confirmation is answered Cancel and the dialog
                    // is then cancelled; the page's box keeps its thermistor type.
                    UiDriver.All(w).OfType<boxConfig.Page.AuxTempTypeWnd>().Select(p => ConfigFixture.Field<RadioButton>(p, "rbthermocouple")).Single().Checked = true;
                    UiDriver.Answer(DialogResult.Cancel);
                    ConfigFixture.Field<Button>(w, "btnModify").PerformClick();
                    ConfigFixture.Field<Button>(w, "btnCancel").PerformClick();
                });
                f.Menu(f.Node("127.0.0.4", "WHBQZ 3"), "ToolStripModifyBoxConfig");
                Assert.Equal(CaliEnum.TempComponentTypes.Type_Thermistor, Box(f, "WHBQZ 3").TempRange.TempType);

                // A later change of the box ID alone leaves the box's temperature type as it was.
                UiDriver.WhenOpen(w => w is boxConfig.boxConfigSet, w =>
                {
                    // Only the ID changes this time; the bench box, now found as 13, must still be
                    // a thermistor, so the cancelled choice was not carried into this send.
                    UiDriver.All(w).OfType<boxConfig.Page.BoxIDWnd>().Select(p => ConfigFixture.Field<TextBox>(p, "txtBoxID")).Single().Text = "13";
                    UiDriver.Answer(DialogResult.OK);
                    ConfigFixture.Field<Button>(w, "btnModify").PerformClick();
                });
                f.Menu(f.Node("127.0.0.4", "WHBQZ 3"), "ToolStripModifyBoxConfig");
                Assert.True(UiDriver.WaitFor(() => f.Bench.Clients[0].LookForXwjBox(type.AD422, 3).Any(b => b.XwjID == 13)));
                Assert.Equal(CaliEnum.TempComponentTypes.Type_Thermistor, Bench(f, 13).TempRange.TempType);
            }
        }

        [Fact]
        public void SerialNumbersAreNumberedUpAndSavedToTheBoxes()
        {
            using (PageFixture f = NewModel())
            {
                List<string> refused = null;
                List<string> saved = null;
                UiDriver.WhenOpen(w => w is SELRONIX.SerialNumberInput, w =>
                {
                    // The window offers two rows, sorted by Index; row 0 reaches box 2 and row 1
                    // box 3, as the asserts below show.
                    List<SerialNumberBase> rows = UiDriver.All(w).OfType<SerialNumberBase>().OrderBy(r => r.Index).ToList();
                    Assert.Equal(2, rows.Count);
                    TextBox first = ConfigFixture.Field<TextBox>(rows[0], "SerialNumberText");
                    Button modify = ConfigFixture.Field<Button>(w, "btnModify");
                    // A serial without the '-' sign is refused when saved after the copy into row
                    // 1.
                    first.Text = "SN0041";
                    ConfigFixture.Field<Button>(rows[1], "buttonCopy").PerformClick();
                    refused = UiDriver.AnswerOK();
                    modify.PerformClick();
                    first.Text = "SN-0041";
                    // With SN-0041 in row 0, Add1 in row 1 numbers it up: 0041 plus one gives
                    // SN-42, without the leading zeros.
                    ConfigFixture.Field<Button>(rows[1], "buttonAdd1").PerformClick();
                    // Row 1 is marked abnormal with a note, which the bench stores as NormalFlag
                    // false and AbnormalString.
                    ConfigFixture.Field<CheckBox>(rows[1], "abnormalCheckBox").Checked = true;
                    ConfigFixture.Field<TextBox>(rows[1], "abnormalText").Text = "scratch";
                    saved = UiDriver.AnswerOK();
                    modify.PerformClick();
                });
                f.Menu(f.Node("127.0.0.4"), "ToolStripSerialNumberInput");
                Assert.Contains(string.Format(Common.Resource.Resource.LostSignCheck, "-"), refused.Single());
                Assert.Contains(Common.Resource.Resource.SerialNum + Common.Resource.Resource.SetSuccessfully, saved.Single());
                Assert.Equal("SN-0041", Bench(f, 2).SerialNumber);
                Assert.Equal("SN-42", Bench(f, 3).SerialNumber);
                Assert.False(Bench(f, 3).NormalFlag);
                Assert.Equal("scratch", Bench(f, 3).AbnormalString);
            }
        }

        [Fact]
        public void ZeroPointOfMainAndAuxChannelsIsReportedInTheOutputLog()
        {
            using (PageFixture f = NewModel())
            {
                f.Menu(f.Node("127.0.0.4", "Compatible 1"), "nwToolStripStartMainChlZeroPoint");
                // The main-channel zero point is logged as the box's text followed by the success
                // message.
                Assert.True(UiDriver.WaitFor(() => Log(f).Contains(Box(f, "Compatible 1") + ": " + Common.Resource.Resource.queryZeroCaliSuccess)));
                // The auxiliary command asks for confirmation, so Yes is armed before the menu
                // item runs.
                UiDriver.Answer(DialogResult.Yes);
                f.Menu(f.Node("127.0.0.4", "WHBPH 2"), "nwToolStripStartZeroPoint");
                Assert.True(UiDriver.WaitFor(() => Log(f).Contains(Box(f, "WHBPH 2") + ": " + Common.Resource.Resource.queryZeroCaliSuccess)));
                CailBox aux = f.Bench.Clients[0].LookForBox(type.AD422, 3).Single(b => b.xwjID == 2);
                // f.Other can then read the zero-point data back from the auxiliary box.
                Assert.True(f.Other.GetZeroPointCaliInfo(aux, 1, 0, 0, 1));
            }
        }
        [Fact]
        public void TemperatureOffsetsAndTablesWorkOnTheNewBoxes()
        {
            using (BenchFixture bench = new BenchFixture())
            {
                // XwjHelper is used directly on the bench clients, with no page.
                XwjHelper helper = new XwjHelper(bench.Clients);
                CaliXwjBox aux = bench.Clients[0].LookForXwjBox(type.AD422, 3).Single(b => b.XwjID == 2);
                Assert.True(helper.SetAuxTempOffset(aux, new short[] { 1, 2, 3, 4, 5, 6, 7, 8 }));
                // The local offsets are zeroed so that the read must fill them from the box: index
                // 2 comes back as 3.
                aux.TempOffset = new short[8];
                Assert.True(helper.GetAuxTempOffset(aux));
                Assert.Equal(3, aux.TempOffset[2]);
                // An offset of 90 in the first place is refused.
                Assert.False(helper.SetAuxTempOffset(aux, new short[] { 90, 0, 0, 0, 0, 0, 0, 0 }));
                // A two-point comparison table is accepted.
                Assert.True(helper.SetComparisonTable(aux, false, new List<TempeTable> { new TempeTable { SerialID = 1, Temperature = 0, value = 0 }, new TempeTable { SerialID = 2, Temperature = 10, value = 0.4 } }, 10));
            }
            using (PageFixture f = NewModel())
            {
                // Steps of a tenth of a degree differ in the last bit once subtracted, yet are even.
                string file = Path.Combine(Path.GetTempPath(), "tenths.txt");
                // Three tab-separated rows under a header, stepping 25.1, 25.2, 25.3.
                File.WriteAllText(file, "index\tT\tR\n1\t25.1\t100\n2\t25.2\t101\n3\t25.3\t102");
                Form shown = null;
                // The file dialog has the same title as the table window, so the table window is
                // excluded from this match.
                UiDriver.WhenOpen(d => d.Text == Common.Resource.Resource.ThermistorTempeTable && !(d is TaskPage.ContrastTableWnd), d => UiDriver.AcceptFile(d, file));
                // Whichever opens next, the table window or a message box, is kept and closed with
                // OK; IsType below shows the steps were taken as even and the table was shown.
                UiDriver.WhenOpen(w => w is TaskPage.ContrastTableWnd || w is NWControl.frmMessageBox, w => { shown = w; w.DialogResult = DialogResult.OK; });
                f.Menu(f.Node("127.0.0.4", "WHBQZ 3"), "ToolStripThermistorTempeTable");
                Assert.IsType<TaskPage.ContrastTableWnd>(shown);
                File.Delete(file);
            }
        }
    }
}
