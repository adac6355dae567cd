/*
 * Drives the laboratory windows through their private controls and handlers, and checks the meter
 * and shunt uncertainty calculators. Settings wraps the tests that touch the settings file: it
 * keeps what the file held, writes a config with one multimeter and one shunt, runs the test, then
 * puts the old text back or deletes the file. A test arms UiDriver.WhenOpen or AnswerOK before the
 * action that opens a window or message box. It reaches controls by field name through
 * ConfigFixture.Field and calls private click handlers by name through Invoke. Results are read
 * from the shared config object or from a fresh CaliSystemConfig.Load.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common.Cail;
using Common.Resource;
using MSA;
using TorvaNex.Laboratory;
using TorvaNex.Laboratory.config;
using Xunit;

namespace TorvaNex.Tests
{
    /// <summary>The laboratory settings, the standard source and the report template; the settings file is put back after.</summary>
    public class LabTests
    {
        /// <summary>
        /// Runs the test against a known settings file. The previous text is read first and written
        /// back in the finally block, so a failed assertion still leaves the file as it was; a file
        /// that did not exist before is deleted.
        /// </summary>
        private static void Settings(Action<CaliSystemConfig> test)
        {
            string path = CaliSystemConfig.FilePath();
            string saved = File.Exists(path) ? File.ReadAllText(path) : null;
            try
            {
                // No BTS server on this port: the main window starts without a device tree.
                CaliSystemConfig config = new CaliSystemConfig { ServerPort = 1 };
                // Entry 0 is the multimeter (bResisMeter true) and entry 1 the shunt; the tests
                // reach the shunt as listResisMeterInfo[1]. Both due dates lie far ahead, so
                // neither record counts as expired.
                config.listResisMeterInfo.Add(new ResisMeterInfo { bResisMeter = true, digitalMeterDevInfo = { Model = "DMM", lCalInfo = { new MeterCalInfo { Model = "DMM", SerialNumber = "M1", AssetNumber = "A-1", DueDate = "2099-01-01" } } } });
                config.listResisMeterInfo.Add(new ResisMeterInfo { resisDevInfo = { Model = "SH", lCalInfo = { new ResisCalInfo { Model = "SH", SerialNumber = "S1", AssetNumber = "A-2", DueDate = "2099-01-01", Range = 10, MeasureR = 0.01 } } } });
                // Saving writes the laboratory values a new config starts with; the first test
                // relies on the saved temperature 23 to show that a refused save wrote nothing.
                config.Save();
                test(config);
            }
            finally
            {
                if (saved == null) File.Delete(path); else File.WriteAllText(path, saved);
            }
        }

        /// <summary>
        /// Calls a private instance handler of the (sender, EventArgs) shape, passing the owner as
        /// sender and EventArgs.Empty; a misspelt name makes GetMethod return null, and the call
        /// then throws.
        /// </summary>
        private static void Invoke(object owner, string method)
        {
            owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, new object[] { owner, EventArgs.Empty });
        }

        [Fact]
        public void LabBasicInfoAndCharacteristicsAreSavedAndBlankValuesAreRefused()
        {
            Settings(config =>
            {
                using (LabConfigWnd wnd = new LabConfigWnd(config))
                {
                    wnd.Show();
                    Application.DoEvents();
                    TextBox temperature = ConfigFixture.Field<TextBox>(wnd.BasicInfo, "txtTemperature");
                    temperature.Text = "";
                    // AnswerOK is armed before SaveAll: the list it returns gathers the message
                    // text shown during the save, and Single demands exactly one message.
                    List<string> refused = UiDriver.AnswerOK();
                    Assert.False(wnd.SaveAll());
                    Assert.Contains(Resource.BasicInforTemperHumidityNoEmpty, refused.Single());
                    temperature.Text = "21.5";
                    ConfigFixture.Field<TextBox>(wnd.BasicInfo, "txtCalibrationEngineer").Text = "Line-Ann";

                    // With the custom TUR chosen, an empty custom value is the second refusal the
                    // save must give.
                    ConfigFixture.Field<RadioButton>(wnd.Oter, "rbTURCustom").Checked = true;
                    TextBox tur = ConfigFixture.Field<TextBox>(wnd.Oter, "txtTURCustom");
                    tur.Text = "";
                    refused = UiDriver.AnswerOK();
                    Assert.False(wnd.SaveAll());
                    Assert.Contains(Resource.TUROrAcceptanceCustomNpeEmpty, refused.Single());
                    // After two refused saves the file still holds 23, the value Settings wrote: a
                    // refusal leaves the file untouched.
                    Assert.Equal(23, CaliSystemConfig.Load().laboratoryConfig.Temperature);
                    tur.Text = "5";
                    ConfigFixture.Field<RadioButton>(wnd.Oter, "rbM1").Checked = true;
                    ConfigFixture.Field<CheckBox>(wnd.Oter, "ckbWithACAL").Checked = true;
                    // A valid temperature, custom TUR 5, acceptance limit M1 and ACAL together
                    // make the save pass.
                    Assert.True(wnd.SaveAll());
                }
                // This is read from the file after the window is disposed, so these values prove
                // the save reached disk and not only the window.
                LaboratoryConfig read = CaliSystemConfig.Load().laboratoryConfig;
                Assert.Equal(21.5, read.Temperature);
                Assert.Equal("Line-Ann", read.CalibrationEngineer);
                Assert.Equal(CailEnum.eTUR.Custom, read.TURSet);
                Assert.Equal(5, read.TURCustom);
                Assert.Equal(CailEnum.eAcceptanceLimit.M1, read.AcceptanceLimitSet);
                Assert.True(read.WithACAL);
            });
        }

        [Fact]
        public void CalibrationRecordsAreAddedEditedAndDeletedAndADuplicateAssetNumberIsRefused()
        {
            Settings(config =>
            {
                using (LabConfigWnd wnd = new LabConfigWnd(config))
                {
                    wnd.Show();
                    Application.DoEvents();
                    LabTechnicalManagWnd page = wnd.TechnicalManag;
                    DataGridView instruments = ConfigFixture.Field<DataGridView>(page, "dgvTechnicalIndexManagement");
                    // Row 1 is the shunt, which matches listResisMeterInfo[1] in the assert below;
                    // the current cell picks the instrument the commands act on.
                    instruments.CurrentCell = instruments.Rows[1].Cells[0];
                    // The handler is registered before the click that opens
                    // TechnicalIndicatorsWnd; it writes 0.005 into the first row's value cell and
                    // confirms.
                    UiDriver.WhenOpen(w => w is TechnicalIndicatorsWnd, w =>
                    {
                        DataGridView grid = (DataGridView)w.Controls.Find("dataGridView", true)[0];
                        grid.Rows[0].Cells[1].Value = "0.005";
                        ((Button)w.Controls.Find("btnOK", true)[0]).PerformClick();
                    });
                    Invoke(page, "toolStripShow_Click");
                    // The window wrote straight into the config object the page shares, with no
                    // save in between.
                    Assert.Equal(0.005, config.listResisMeterInfo[1].resisDevInfo.Uncertainty);

                    // The double-click handler is called with the instrument grid as sender and
                    // null event args, before the new-record command below.
                    page.GetType().GetMethod("dgvTechnicalIndexManagement_MouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, new object[] { instruments, null });
                    // This handler fills the CaliInfoWnd that ToolStripNew_Click opens, giving a
                    // second record S2 with asset A-3, range 1 and resistance 0.1.
                    UiDriver.WhenOpen(w => w is CaliInfoWnd, w =>
                    {
                        ConfigFixture.Field<TextBox>(w, "txtSerialNumber").Text = "S2";
                        ConfigFixture.Field<TextBox>(w, "txtAssetNumber").Text = "A-3";
                        ConfigFixture.Field<TextBox>(w, "txtRange").Text = "1";
                        ConfigFixture.Field<TextBox>(w, "txtMeasureR").Text = "0.1";
                        Invoke(w, "btnOK_Click");
                    });
                    Invoke(page, "ToolStripNew_Click");
                    // A separate CaliInfoWnd is hooked by reflection to the page's private
                    // asset-number check, so its OK runs the same duplicate test; A-2 already
                    // exists and is refused with one message.
                    using (CaliInfoWnd duplicate = new CaliInfoWnd { devCaliInfo = new ResisCalInfo { Model = "SH" } })
                    {
                        duplicate.funJudgeAssetNumberEvent += s2 => (bool)page.GetType().GetMethod("CaliInfoWnd_funJudgeAssetNumberEvent", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, new object[] { s2 });
                        duplicate.Show();
                        ConfigFixture.Field<TextBox>(duplicate, "txtAssetNumber").Text = "A-2";
                        List<string> refused = UiDriver.AnswerOK();
                        Invoke(duplicate, "btnOK_Click");
                        Assert.Contains(Resource.OutsideShuntAssetDupliate, refused.Single());
                    }
                    // records is the live list inside the config, so later edits and deletions
                    // show in it without reloading.
                    List<ResisCalInfo> records = config.listResisMeterInfo[1].resisDevInfo.lCalInfo;
                    Assert.Equal(new[] { "A-2", "A-3" }, records.Select(r => r.AssetNumber));
                    Assert.Equal(0.1, records[1].MeasureR);

                    DataGridView grid2 = ConfigFixture.Field<DataGridView>(page, "dgvStandardInfoManagement");
                    // Row 0 of the record grid is A-2; the edit changes only the serial number,
                    // and the asset number stays A-2.
                    grid2.CurrentCell = grid2.Rows[0].Cells[0];
                    UiDriver.WhenOpen(w => w is CaliInfoWnd, w =>
                    {
                        ConfigFixture.Field<TextBox>(w, "txtSerialNumber").Text = "S1b";
                        Invoke(w, "btnOK_Click");
                    });
                    Invoke(page, "ToolStripCIEdit_Click");
                    Assert.Equal("S1b", records[0].SerialNumber);
                    Assert.Equal("A-2", records[0].AssetNumber);

                    // Delete acts on the current row, A-2, leaving A-3; delete-all then empties
                    // the list.
                    Invoke(page, "ToolStripDelete_Click");
                    Assert.Equal(new[] { "A-3" }, records.Select(r => r.AssetNumber));
                    Invoke(page, "ToolStripAllDelete_Click");
                    Assert.Empty(records);
                    Assert.True(wnd.SaveAll());
                }
                // The file, read anew after SaveAll, holds no records for the shunt.
                Assert.Empty(CaliSystemConfig.Load().listResisMeterInfo[1].resisDevInfo.lCalInfo);
            });
        }

        [Fact]
        public void StandardSourceRefusesAnExpiredShuntAndALowTurAndHandsBackTheChoice()
        {
            using (BenchFixture bench = new BenchFixture())
            {
                // The config comes from the bench fixture and points at its ports; box 4 is looked
                // up through the bench's first client.
                CaliSystemConfig config = bench.Config;
                // Range list 3 and TUR4 set what the window checks; the shunt model SH has two
                // records, and S2 has a due date in 2020, long past.
                config.listCaliAccuNeedCaliRange = new List<int> { 3 };
                config.laboratoryConfig.TURSet = CailEnum.eTUR.TUR4;
                config.listResisMeterInfo.Add(new ResisMeterInfo { bResisMeter = true, digitalMeterDevInfo = { Model = "DMM", lCalInfo = { new MeterCalInfo { Model = "DMM", SerialNumber = "M1", DueDate = "2099-01-01" } } } });
                config.listResisMeterInfo.Add(new ResisMeterInfo { resisDevInfo = { Model = "SH", Uncertainty = 0.002, lCalInfo = {
                    new ResisCalInfo { Model = "SH", SerialNumber = "S1", AssetNumber = "A-1", DueDate = "2099-01-01", Range = 10, MeasureR = 0.01 },
                    new ResisCalInfo { Model = "SH", SerialNumber = "S2", AssetNumber = "A-2", DueDate = "2020-01-01", Range = 10, MeasureR = 0.01 } } } });
                CailBox box = bench.Clients[0].LookForBox(Common.DevType.type.AD422, 1).Single(b => b.xwjID == 4);
                using (SelectStandardSourceWnd wnd = new SelectStandardSourceWnd(config) { box = box, listResisMeterInfo = config.listResisMeterInfo })
                {
                    wnd.Show();
                    Application.DoEvents();
                    ComboBox meter = ConfigFixture.Field<ComboBox>(wnd, "cmbSelectMultimeter");
                    DataGridView shunts = ConfigFixture.Field<DataGridView>(wnd, "dataGridViewSelectShunt");
                    Label tur = ConfigFixture.Field<Label>(wnd, "lblTUR");
                    Button ok = ConfigFixture.Field<Button>(wnd, "btnOK");
                    // One shunt row is offered to choose from.
                    Assert.Equal(1, shunts.Rows.Count);
                    // A tolerance of 0.01 ‰ leaves the standards too little room: the TUR is too low.
                    config.voltagePrecisRange = config.currentPrecisRange = 0.01;
                    meter.SelectedIndex = 0;
                    // Shunt cells take the text serial(model); S2 is expired, so OK is refused
                    // with a message naming model SH and asset A-2.
                    shunts.Rows[0].Cells[2].Value = "S2(SH)";
                    List<string> refused = UiDriver.AnswerOK();
                    Invoke(wnd, "btnOK_Click");
                    Assert.Contains(string.Format(Resource2.selStandardSourceErrTipFormat2, "SH", "A-2"), refused.Single());

                    shunts.Rows[0].Cells[2].Value = "S1(SH)";
                    // The TUR shown with the narrow tolerance is kept so it can be compared after
                    // widening.
                    string lowTur = tur.Text;
                    refused = UiDriver.AnswerOK();
                    Invoke(wnd, "btnOK_Click");
                    // Only the text before the first placeholder of the format is compared,
                    // because the rest is filled at run time.
                    Assert.Contains(Resource2.SmallestTURValuNotGreaterThan.Split('{')[0], refused.Single());

                    config.voltagePrecisRange = config.currentPrecisRange = 0.5;
                    // Going through -1 makes the selection change again, so the window works the
                    // TUR out anew with the 0.5 tolerance; the label must then differ from before.
                    meter.SelectedIndex = -1;
                    meter.SelectedIndex = 0;
                    Assert.NotEqual(lowTur, tur.Text);
                    Invoke(wnd, "btnOK_Click");
                    Assert.Equal(DialogResult.OK, wnd.DialogResult);
                    Assert.Equal("M1", wnd.meterCalInfo.SerialNumber);
                    // The chosen meter and shunt are handed back; the shunt sits under key 2 of
                    // dicResisCalInfo.
                    Assert.Equal("A-1", wnd.dicResisCalInfo[2].AssetNumber);
                }
            }
        }

        [Fact]
        public void UncertaintiesOfMeterAndShuntFollowTheirSpecifications()
        {
            MultUncer meter = new MultUncer();
            // Reading 5 on range 10: 0.0035 % of 5 is 0.000175 and 0.0005 % of 10 is 0.00005.
            // Their sum 0.000225 divided by √3 is about 0.00012990, and doubled for k = 2 about
            // 0.00025981, checked to 12 decimals.
            meter.Calculate(new MultUncerConfig { Reading = 5, Range = 10, AccuracyReading = 0.0035, AccuracyRange = 0.0005, K = 2 });
            Assert.Equal(2 * (0.0035 / 100 * 5 + 0.0005 / 100 * 10) / Math.Sqrt(3), meter.dExtendedUncertainty, 12);

            CurrentUncer current = new CurrentUncer();
            // The meter side is given no accuracy figures here.
            current.Calculate(new MultUncerConfig { Reading = 0.1, Range = 0.1, K = 2 }, new ShuntUncerConfig { Current = 10, MeasureR = 0.01, Uncertainty = 0.02 }, 10);
            // Only the shunt counts here: 0.02 % at k = 2 of 10 A, expanded again with k = 2.
            Assert.Equal(2 * 10 * 0.0001, current.dExtendedUncertainty, 12);
        }

        [Fact]
        public void ReportTemplateIsValidOneYearLessADayAndKeptInTheSettings()
        {
            Settings(config =>
            {
                using (global::TorvaNex.TorvaNex main = new global::TorvaNex.TorvaNex(config))
                {
                    main.Show();
                    // The menu item is found by name among the drop-down items of every top-level
                    // menu.
                    ToolStripItem item = main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(i => i.DropDownItems.OfType<ToolStripItem>()).Single(i => i.Name == "menuReportTemplate");
                    // The template dialog handler is armed before the menu click; every required
                    // text gets a value and both precisions are 0.05.
                    UiDriver.WhenOpen(w => w is TaskPage.CExportModelConfigWnd, w =>
                    {
                        foreach (string name in new[] { "txtReportNo", "txtEquipmentNo", "txtModelType", "txtPosition", "txtCaliPerson", "txtCheckPerson" })
                            ConfigFixture.Field<TextBox>(w, name).Text = name;
                        foreach (string name in new[] { "txtCurrStandards", "txtCurrRange", "txtVoltMPEV", "txtCurrMPEV" })
                            ConfigFixture.Field<TextBox>(w, name).Text = "1";
                        ConfigFixture.Field<ComboBox>(w, "cmbCurrPrecision").Text = "0.05";
                        ConfigFixture.Field<ComboBox>(w, "cmbVoltPrecision").Text = "0.05";
                        // 29 February 2024: one year on lands on 28 February 2025, since 2025 has
                        // no 29th, and one day less gives the 27th asserted below.
                        ConfigFixture.Field<DateTimePicker>(w, "dateTimePickerCalibrationDate").Value = new DateTime(2024, 2, 29);
                        ConfigFixture.Field<Button>(w, "btnOK").PerformClick();
                    });
                    item.PerformClick();
                    main.Close();
                }
                // This is read from the file after the main window closed, so the template went
                // into the settings.
                ExperTemplInfo_C read = CaliSystemConfig.Load().ExperTemplInfo;
                Assert.Equal("txtReportNo", read.strReportNo);
                Assert.Equal(new DateTime(2025, 2, 27), read.strExpiryDate);
                // The test sets neither instrument name; both come back as these resource texts.
                Assert.Equal(Common.Resource.Resource.AgilentMultimeter, read.MultiMeterName);
                Assert.Equal(Common.Resource.Resource.CurrSensor, read.CurrSensorName);
            });
        }
    }
}
