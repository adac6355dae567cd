/*
 * Tests the calibration config dialog against the settings file. ConfigFixture keeps the file's
 * text, writes a default CaliSystemConfig and opens CaliConfigWnd over the config and device
 * selection of a PageFixture, and Dispose restores or deletes the file. Tests pick a page with
 * Page<T>, set private controls through Field and Invoke, then call SaveAll and reload the file
 * with Load to see what was written. SaveRefused answers the refusal box and returns its text.
 * Because each fixture starts from defaults, a default value read after a refused save shows that
 * nothing was written.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common;
using Common.Cail;
using Common.Resource;
using TorvaNex.Config;
using TorvaNex.Config.Page;
using Xunit;

namespace TorvaNex.Tests
{
    /// <summary>The calibration config dialog over the task page's device tree; the settings file is put back after.</summary>
    public sealed class ConfigFixture : IDisposable
    {
        /// <summary>
        /// Null means no settings file existed before, so Dispose deletes the one the test wrote.
        /// </summary>
        private readonly string _saved;
        /// <summary>
        /// A property initializer runs before the constructor body, so the page fixture exists when
        /// the dialog is built over it.
        /// </summary>
        public PageFixture Tree { get; } = new PageFixture();
        public CaliConfigWnd Wnd { get; }

        public ConfigFixture()
        {
            string path = CaliSystemConfig.FilePath();
            // The old text is read before the default config is saved over it; reversing these
            // lines would lose it.
            _saved = File.Exists(path) ? File.ReadAllText(path) : null;
            new CaliSystemConfig().Save();
            Wnd = new CaliConfigWnd(Tree.Bench.Config, Tree.Page.CaliSelectDev);
            Wnd.Show();
        }

        /// <summary>The page of type <typeparamref name="T"/>, picked in the dialog's list.</summary>
        public T Page<T>() where T : CailPageBasisWnd
        {
            // Single throws if the dialog does not hold exactly one page of type T.
            T page = Wnd.listPage.OfType<T>().Single();
            // Selecting the index in the private list box makes the dialog show that page, and
            // DoEvents lets it load before the test touches its controls.
            Field<ListBox>(Wnd, "lstPage").SelectedIndex = Wnd.listPage.IndexOf(page);
            Application.DoEvents();
            return page;
        }

        public static T Field<T>(object owner, string name)
        {
            // GetField searches the runtime type only, so a private field declared in a base class
            // is not found; a miss gives null and GetValue then throws.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>OK with the message box that a refusal shows answered; the message shown, or null.</summary>
        public string SaveRefused()
        {
            string shown = null;
            // Registered before SaveAll because the refusal box is modal and would block the call
            // until it is answered.
            UiDriver.WhenOpen(m => m is NWControl.frmMessageBox, m =>
            {
                // The texts of all the box's controls are joined with "|", so callers can use
                // Contains to find the expected message anywhere in it.
                shown = string.Join("|", UiDriver.All(m).Select(c => c.Text));
                m.DialogResult = DialogResult.OK;
            });
            // SaveAll must report the refusal by returning false; shown stays null if no box
            // opened.
            Assert.False(Wnd.SaveAll());
            return shown;
        }

        public void Dispose()
        {
            Wnd.Dispose();
            Tree.Dispose();
            string path = CaliSystemConfig.FilePath();
            // Runs after the window and the page fixture are disposed, so the settings file is
            // left as it was found.
            if (_saved == null) File.Delete(path); else File.WriteAllText(path, _saved);
        }
    }

    public class ConfigTests
    {
        [Fact]
        public void ConfigDialogFromTheMenuKeepsAChangeAfterRestartAndCancelKeepsNothing()
        {
            using (ConfigFixture f = new ConfigFixture())
            using (global::TorvaNex.TorvaNex main = new global::TorvaNex.TorvaNex(f.Tree.Bench.Config))
            {
                main.Show();
                // Looks only at the second level of the main menu; Single fails if menuCaliConfig
                // is missing there or appears twice.
                ToolStripItem item = main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(i => i.DropDownItems.OfType<ToolStripItem>()).Single(i => i.Name == "menuCaliConfig");
                bool pagesTakeInput = false;
                // The dialog is modal and PerformClick returns only after it closes, so the
                // handler that fills and closes it must be registered before the click.
                UiDriver.WhenOpen(w => w is CaliConfigWnd, w =>
                {
                    // A page shown before the dialog's modal loop starts is disabled by it.
                    pagesTakeInput = ((CaliConfigWnd)w).listPage.All(p => p.Enabled);
                    ConfigFixture.Field<TextBox>(((CaliConfigWnd)w).listPage.OfType<CaliAccuWnd>().Single(), "txtTempPrecisRange").Text = "2.5";
                    UiDriver.All(w).OfType<Button>().Single(b => b.Text == Resource.ok).PerformClick();
                });
                item.PerformClick();
                Assert.True(pagesTakeInput);
                // Reading the file with Load shows that OK saved the value to disk, not only to
                // the dialog.
                Assert.Equal(2.5, CaliSystemConfig.Load().TemperaturePrecisRange);

                string shown = null;
                UiDriver.WhenOpen(w => w is CaliConfigWnd, w =>
                {
                    TextBox box = ConfigFixture.Field<TextBox>(((CaliConfigWnd)w).listPage.OfType<CaliAccuWnd>().Single(), "txtTempPrecisRange");
                    // The second opening must show the saved 2.5, proving the dialog reloads its
                    // pages from the config.
                    shown = box.Text;
                    box.Text = "3";
                    UiDriver.All(w).OfType<Button>().Single(b => b.Text == Resource.cancel).PerformClick();
                });
                item.PerformClick();
                Assert.Equal("2.5", shown);
                // After Cancel neither the config in memory nor the file may hold the 3 typed in.
                Assert.Equal(2.5, f.Tree.Bench.Config.TemperaturePrecisRange);
                Assert.Equal(2.5, CaliSystemConfig.Load().TemperaturePrecisRange);
                main.Close();
            }
        }

        [Fact]
        public void AccuracySettingsAreSavedAndABlankToleranceIsRefused()
        {
            using (ConfigFixture f = new ConfigFixture())
            {
                CaliAccuWnd page = f.Page<CaliAccuWnd>();
                ConfigFixture.Field<RadioButton>(page, "rbCustomType").Checked = true;
                ConfigFixture.Field<CheckBox>(page, "ckbNCV").Checked = true;
                ConfigFixture.Field<ComboBox>(page, "cmbTempTypeSelect").SelectedIndex = 2;
                ConfigFixture.Field<TextBox>(page, "txtvoltagePrecisRange").Text = "";
                // A blank voltage tolerance is refused, and the file keeps the default 0.5.
                Assert.Contains(Resource.AccuracyJudgmentTextBoxCannotBeEmpty, f.SaveRefused());
                Assert.Equal(0.5, CaliSystemConfig.Load().voltagePrecisRange);

                ConfigFixture.Field<TextBox>(page, "txtvoltagePrecisRange").Text = "0.2";
                Assert.True(f.Wnd.SaveAll());
                CaliSystemConfig read = CaliSystemConfig.Load();
                Assert.Equal(0.2, read.voltagePrecisRange);
                Assert.False(read.PrecisDefault);
                Assert.True(read.PrecTypeSel.bNCV);
                // The test expects combo index 2 to be saved as the NTC probe type.
                Assert.Equal(CailEnum.TempCaliProbetype.NTC, read.tempCaliProbetype);
            }
        }

        /// <summary>
        /// Finds a private instance method by name and argument types; a Button argument is matched
        /// to an object parameter (the sender), and other arguments by their runtime type through
        /// AssignableComparer. Single throws if no overload or more than one matches, and a null
        /// argument throws at GetType.
        /// </summary>
        private static void Invoke(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Instance).Single(m => m.Name == method && m.GetParameters().Length == args.Length
                && m.GetParameters().Select(p => p.ParameterType).SequenceEqual(args.Select(a => a.GetType() == typeof(Button) ? typeof(object) : a.GetType()), new AssignableComparer())).Invoke(owner, args);
        }

        /// <summary>
        /// Equals is one-way: it asks whether the declared parameter type accepts the given type,
        /// and SequenceEqual passes the parameter types as the first argument. The constant hash
        /// sends every hashing caller straight to Equals.
        /// </summary>
        private class AssignableComparer : IEqualityComparer<Type>
        {
            public bool Equals(Type declared, Type given) { return declared.IsAssignableFrom(given); }
            public int GetHashCode(Type t) { return 0; }
        }

        [Fact]
        public void AccuracyPointsFollowTheBoxRangesAndGoThroughCsvAndCustomWithoutPointsIsRefused()
        {
            using (ConfigFixture f = new ConfigFixture())
            {
                // The point editor sits in a private field of the accuracy-point page.
                CaliAccuPointWnd points = ConfigFixture.Field<CaliAccuPointWnd>(f.Page<CaliAccuPointPageWnd>(), "_precisionPointWnd");
                // Main 1 (127.0.0.3): 5 V, 1/10 A; the defaults are 7..100 % of each range.
                Assert.Contains(points._listPrecisionPointDefault, p => p.CaliStepType == CaliType.eStepType.直流电压基本误差 && p.nRangeID == 1 && p.dProportion == 45 && Math.Abs(p.dValue - 2.25) < 1e-9);
                Assert.Contains(points._listPrecisionPointDefault, p => p.CaliStepType == CaliType.eStepType.直流大电流基本误差 && p.nRangeID == 2 && Math.Abs(p.dValue + 7) < 1e-9);
                // The box has only one voltage range, so no voltage point may name a higher range.
                Assert.DoesNotContain(points._listPrecisionPointDefault, p => p.CaliStepType == CaliType.eStepType.直流电压基本误差 && p.nRangeID > 1);

                ConfigFixture.Field<RadioButton>(points, "rbCustom").Checked = true;
                Assert.Contains(Resource.CustomPrecisionPointCannotBeEmpty, f.SaveRefused());
                // The refused save leaves the selection type at Default in the file.
                Assert.Equal(CailEnum.SelectType.Default, CaliSystemConfig.Load().precisionSelectType);

                ConfigFixture.Field<Button>(points, "btnRestDefault").PerformClick();
                string file = Path.Combine(Path.GetTempPath(), "points.csv");
                File.Delete(file);
                // Closes any note box of that type name that opens after the export or import
                // finishes.
                Action closeNote = () => UiDriver.WhenOpen(m => m.GetType().Name == "MessageBoxForm", m => m.Close());
                // The note closer is armed before the file is accepted, so it is in place when the
                // note appears.
                UiDriver.WhenOpen(d => d.Text == "Save As", d => { closeNote(); UiDriver.AcceptFile(d, file); });
                ConfigFixture.Field<Button>(points, "btnExport").PerformClick();
                int count = points.listPrecisionPointCustom.Count;
                // Replacing ",1," with ",x," puts a non-number into the copy, so its import must
                // change nothing.
                File.WriteAllText(file + ".bad.csv", File.ReadAllText(file).Replace(",1,", ",x,"));
                // The bad import shows a box that is answered OK, and the custom list keeps its
                // length.
                UiDriver.WhenOpen(d => d.Text == "Open", d => { UiDriver.Answer(DialogResult.OK); UiDriver.AcceptFile(d, file + ".bad.csv"); });
                ConfigFixture.Field<Button>(points, "btnImport").PerformClick();
                Assert.Equal(count, points.listPrecisionPointCustom.Count);

                ConfigFixture.Field<RadioButton>(points, "rbValue").Checked = true;
                points.listPrecisionPointCustom.RemoveRange(1, count - 1);
                points.listPrecisionPointCustom[0].dValue = 1;
                // In value mode UpdateVules recomputes the proportion from the value: the test
                // expects 20 %, so a value of 1 is a fifth of that point's range.
                Invoke(points, "UpdateVules", 0);
                Assert.Equal(20, points.listPrecisionPointCustom[0].dProportion, 9);
                // Importing the good file puts back all the exported points.
                UiDriver.WhenOpen(d => d.Text == "Open", d => { closeNote(); UiDriver.AcceptFile(d, file); });
                ConfigFixture.Field<Button>(points, "btnImport").PerformClick();
                Assert.Equal(count, points.listPrecisionPointCustom.Count);

                Assert.True(f.Wnd.SaveAll());
                CaliSystemConfig read = CaliSystemConfig.Load();
                Assert.Equal(CailEnum.SelectType.Custom, read.precisionSelectType);
                // A custom list that is not empty saves, along with its Custom selection type.
                Assert.Equal(count, read.listPrecisionPointCustom.Count);
                File.Delete(file);
                File.Delete(file + ".bad.csv");
            }
        }

        [Fact]
        public void ExportRulesAreSavedWithTheirNameTemplateAndBlankOrDuplicateRulesAreRefused()
        {
            using (ConfigFixture f = new ConfigFixture())
            {
                ExportSetWnd page = f.Page<ExportSetWnd>();
                DataGridView grid = ConfigFixture.Field<DataGridView>(page, "dataGridViewExportSet");
                // Adds a grid row with BSN test type, txt format and the KLA template, but leaves
                // the file-name cell (column 4) empty.
                Func<int> addRule = () =>
                {
                    int row = grid.Rows.Add();
                    Invoke(page, "TypeComboBox_SelectedIndexChanged_Format", CailEnum.CaliTestType.BSN, row);
                    Invoke(page, "TypeComboBox_SelectedIndexChanged_Template", CailEnum.CaliTestType.BSN, CailEnum.eExportType.txt, row);
                    grid.Rows[row].Cells[0].Value = "BSN";
                    grid.Rows[row].Cells[1].Value = "txt";
                    grid.Rows[row].Cells[2].Value = "KLA";
                    grid.Rows[row].Cells[3].Value = "out";
                    return row;
                };
                int first = addRule();
                // The message names the row with a blank file name, counted from 1.
                Assert.Contains(string.Format(Resource1.ExportDataContentInRowTableCannotBeEmpty, 1), f.SaveRefused());

                grid.CurrentCell = grid.Rows[first].Cells[4];
                // Double-clicking column 4 opens the template editor; the handler sets a template
                // with placeholders, checks its preview and confirms.
                UiDriver.WhenOpen(w => w is EditSimulationWnd, w =>
                {
                    EditSimulationWnd edit = (EditSimulationWnd)w;
                    edit.editValue = "{Devsn}_{ChannelNum}.txt";
                    Assert.Equal("serial123_1.txt", edit.Preview());
                    UiDriver.All(w).OfType<Button>().Single(b => b.Text == Resource.ok).PerformClick();
                });
                Invoke(page, "dataGridViewExportSet_MouseDoubleClick", grid, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                // The confirmed template is written back into the file-name cell.
                Assert.Equal("{Devsn}_{ChannelNum}.txt", grid.Rows[first].Cells[4].Value);

                int second = addRule();
                grid.Rows[second].Cells[4].Value = "{Devsn}_{ChannelNum}.txt";
                // A second, identical rule is refused with a message naming BSN twice, and
                // removing it lets the save go through.
                Assert.Contains(string.Format(Resource2.exportSetErrTipFormat, "BSN", "BSN"), f.SaveRefused());
                grid.Rows.RemoveAt(second);

                Assert.True(f.Wnd.SaveAll());
                // Single shows that exactly one rule was stored.
                ExConfigpItem rule = CaliSystemConfig.Load().listExConfigpItem.Single();
                Assert.Equal(CailEnum.CustomExpTemplate.KLA, rule.customExpTemplate);
                Assert.Equal("{Devsn}_{ChannelNum}.txt", rule.fileName);
            }
        }

        [Fact]
        public void EquipmentAdjustmentVersionAndWaitSettingsAreSavedAndABlankWaitIsRefused()
        {
            using (ConfigFixture f = new ConfigFixture())
            {
                EquipAdjustWnd adjust = f.Page<EquipAdjustWnd>();
                ConfigFixture.Field<RadioButton>(adjust, "rbCustomType").Checked = true;
                ConfigFixture.Field<CheckBox>(adjust, "ckbNoCaliDC").Checked = true;
                ConfigFixture.Field<TextBox>(f.Page<VersionMatching>(), "tbLoginUrl").Text = "http://127.0.0.1:8080/login";
                TextBox toolCut = ConfigFixture.Field<TextBox>(f.Page<toolWaitSetPageWnd>(), "txtToolCut");
                toolCut.Text = "";
                // A blank tool wait is refused, and NoCaliDC stays false in the file.
                Assert.Contains(Resource.TimeWaitRelatedSetCannotBeEmpty, f.SaveRefused());
                Assert.False(CaliSystemConfig.Load().NoCaliDC);

                toolCut.Text = "500";
                Assert.True(f.Wnd.SaveAll());
                CaliSystemConfig read = CaliSystemConfig.Load();
                Assert.False(read.CalTypeDefault);
                Assert.True(read.NoCaliDC);
                Assert.Equal(500, read.ToolWaitTime);
                Assert.Equal("http://127.0.0.1:8080/login", read.UrlLogin_Version);
                // A successful save also writes CheckXwjVer.ini into the config folder.
                Assert.True(File.Exists(Path.Combine(BTS.ConfigDir(), "CheckXwjVer.ini")));
            }
        }

        [Fact]
        public void LineSequenceLimitsAndServerIPsAreCheckedBeforeSaving()
        {
            using (ConfigFixture f = new ConfigFixture())
            {
                LineReqTestWnd line = f.Page<LineReqTestWnd>();
                ConfigFixture.Field<TextBox>(line, "txtProtVoltMax").Text = "10";
                ConfigFixture.Field<TextBox>(line, "txtProtVoltMin").Text = "20";
                // A maximum of 10 below a minimum of 20 is refused.
                Assert.Contains(Resource.LineSequenceTesCannotBeLessThanTheLowerLimit, f.SaveRefused());
                ConfigFixture.Field<TextBox>(line, "txtProtVoltMax").Text = "600";

                DataGridView servers = ConfigFixture.Field<DataGridView>(f.Page<SearchZwjIP>(), "DataGridViewSearServerIP");
                // 300 is not a valid octet, so row 1 fails the IP check and the file keeps the
                // default 0.5.
                servers.Rows[0].Cells[0].Value = "127.0.0.300";
                Assert.Contains(string.Format(Resource1.ServerIPTableIpValueInLineIsNotInIpFormat, 1), f.SaveRefused());
                Assert.Equal(0.5, CaliSystemConfig.Load().ProtVoltMax2);

                servers.Rows[0].Cells[0].Value = "127.0.0.5";
                Assert.True(f.Wnd.SaveAll());
                CaliSystemConfig read = CaliSystemConfig.Load();
                // The test expects the 600 typed in to be stored as 0.6.
                Assert.Equal(0.6, read.ProtVoltMax2, 9);
                Assert.Equal(new[] { "127.0.0.5" }, read.listServerIP);
            }
        }

        [Fact]
        public void SegmentGridDefaultsSplitEachRangeEvenly()
        {
            using (ConfigFixture f = new ConfigFixture())
            {
                SetSectionGridWnd two = ConfigFixture.Field<SetSectionGridWnd>(f.Page<SetSectionGridPageWnd>(), "_SetSectionGridWnd_2");
                // Resets the second segment grid to its defaults before saving.
                Invoke(two, "btnRestDefault_Click", two, EventArgs.Empty);
                Assert.True(f.Wnd.SaveAll());

                List<CaliSegm> segments = CaliSystemConfig.Load().CaliSegmGather_2.listCaliSegm;
                // Main 1: two current ranges and one voltage range, two segments each.
                Assert.Equal(6, segments.Count);
                CaliSegm low = segments.Single(s => s.sType == CailEnum.CaliStype.X_Up && s.RangeID == 1 && s.SegmID == 1);
                CaliSegm high = segments.Single(s => s.sType == CailEnum.CaliStype.X_Up && s.RangeID == 1 && s.SegmID == 2);
                // Each range is split at 50 %: the first segment ends where the second begins.
                Assert.Equal(50, low.HighValueRatio, 9);
                Assert.Equal(low.HighValueRatio, high.lowValueRatio, 9);
                Assert.Equal(0.9, high.HighValue, 9);
                Assert.Equal(4.5, segments.Single(s => s.sType == CailEnum.CaliStype.Z && s.SegmID == 2).HighValue, 9);
            }
        }

        [Fact]
        public void CustomToolMappingIsSavedAndAnUnknownToolChannelIsRefused()
        {
            using (ConfigFixture f = new ConfigFixture())
            {
                // The mapping control is a private field of its page.
                CommonCtrl.toolMappingWnd mapping = ConfigFixture.Field<CommonCtrl.toolMappingWnd>(f.Page<toolMappingPageWnd>(), "_toolMappingWnd");
                ConfigFixture.Field<RadioButton>(mapping, "rbCustom").Checked = true;
                DataGridView grid = ConfigFixture.Field<DataGridView>(mapping, "dataGridView");
                int rows = grid.Rows.Count;
                Assert.True(rows > 0);
                grid.Rows[0].Cells[3].Value = 9;
                // Tool channel 9 is not known, and the message names it as "3-9".
                Assert.Contains(string.Format(Resource1.ToolingEquipmentBindingWithoutTooling, "3-9"), f.SaveRefused());
                grid.Rows[0].Cells[3].Value = 2;
                grid.Rows[1].Cells[3].Value = 1;
                Assert.True(f.Wnd.SaveAll());

                CaliSystemConfig read = CaliSystemConfig.Load();
                Assert.Equal(CailEnum.SelectType.Custom, read.DevToolSelectType);
                Assert.Equal(rows, read.listXWJToolCustom.Count);
                // Every grid row is saved, and the first row keeps tool channel 2.
                Assert.Equal(2, read.listXWJToolCustom[0].ToolChlID);
            }
        }
    }
}
