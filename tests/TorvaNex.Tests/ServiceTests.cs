using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Common;
using Common.Cail;
using Common.Helper;
using Newtonsoft.Json.Linq;
using NwCaliEx.BLL;
using Services;
using Xunit;

namespace TorvaNex.Tests
{
    /// <summary>The web services stand-in on a free port, and the login file GetCaliTaskID.ini.</summary>
    public sealed class ServicesFixture : IDisposable
    {
        private readonly string _ini = Path.Combine(BTS.ConfigDir(), "GetCaliTaskID.ini");
        public ServiceServer Services { get; }

        public ServicesFixture(string ini)
        {
            Services = new ServiceServer(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "services.json"));
            Services.Start(0);
            WebUrl.Host = "http://127.0.0.1:" + Services.Port;
            File.WriteAllText(_ini, "[BTS]\n" + ini);
        }

        public string Ini(string key)
        {
            return CaliRTData_Upload.ReadIni_GetCaliTaskID(key, "");
        }

        public void Dispose()
        {
            Services.Stop();
            WebUrl.Host = string.Empty;
            File.Delete(_ini);
        }
    }

    /// <summary>Production mode, uploads, certificate upload and serial numbers against the services stand-in.</summary>
    public class ServiceTests
    {
        private const string Login = "account=engineer\npassword=cal-2026\nDepartment=Calibration\n";

        /// <summary>The main window in production mode, with the settings' multimeter A-1001 and the engineer the assets belong to.</summary>
        private static PageFixture Production()
        {
            return new PageFixture(c =>
            {
                c.IsProduceMode = true;
                c.laboratoryConfig.CalibrationEngineer = "Engineer";
                c.listResisMeterInfo.Add(new ResisMeterInfo { bResisMeter = true, digitalMeterDevInfo = { lCalInfo = { new MeterCalInfo { AssetNumber = "A-1001" } } } });
            }, true);
        }

        /// <summary>Scans <paramref name="code"/> into the asset grid's row 1 and leaves the cell, as a scanner does.</summary>
        private static DataGridView Scan(PageFixture f, string code)
        {
            DataGridView grid = (DataGridView)f.Control("dataGridViewMeterAssetInfo");
            f.Host.Activate();
            grid.Focus();
            grid.CurrentCell = grid.Rows[1].Cells["dgvMeterColAssetCode"];
            Assert.True(grid.BeginEdit(true), "focus " + grid.ContainsFocus + " visible " + grid.Visible);
            grid.EditingControl.Text = code;
            grid.CurrentCell = grid.Rows[1].Cells["dgvMeterColAssetType"];
            return grid;
        }

        /// <summary>Selects CH1 of CC 4 (serial SN-0001) and presses Start.</summary>
        private static CailBox Start(PageFixture f)
        {
            TreeNode chl = f.Node("127.0.0.2", "CC 4", "CH1");
            CailBox box = ((CaliChlNode)chl).caliChl.Box;
            box.SerialNumber = "SN-0001";
            box.IsZeroPointCaliSuccess = true;
            f.Click(chl);
            ((Button)f.Control("btnEquipAdjustStart")).PerformClick();
            return box;
        }

        [Fact]
        public void ProductionStartLogsInAgainOnAStaleTokenFetchesTaskIdsAndRecordsUsage()
        {
            using (ServicesFixture s = new ServicesFixture(Login + "Token=stale\n"))
            using (PageFixture f = Production())
            {
                DataGridView grid = Scan(f, "https://assets.example/scan?AssetId=2003&t=1");
                Assert.Equal("A-1001", grid.Rows[0].Cells["dgvMeterColAssetCode"].Value);
                Assert.Equal("SH-10A", grid.Rows[1].Cells["dgvMeterColRangeType"].Value);
                Assert.Equal(true, grid.Rows[1].Cells["dgvMeterColEffective"].Value);

                CailBox box = Start(f);

                Assert.NotEqual("stale", s.Ini("Token"));
                Assert.NotEqual("", s.Ini("StartTime"));
                JToken task = s.Services.Kept("task_betch").Single()[0];
                Assert.Equal("SN-0001", (string)task["production_code"]);
                Assert.Equal(new[] { "A-1001", "A-2003" }, task["works"][0]["kits"].Select(k => (string)k));
                Assert.Equal(9, box.dicCaliTaskID.Count);
                Assert.True(f.Control("btnEquipAdjustStop").Enabled);

                ((Button)f.Control("btnEquipAdjustStop")).PerformClick();
                Assert.Equal(new[] { 0, 1 }, s.Services.Kept("UpdateAssetsUsageRecord").Select(r => (int)r["Type"]));
                Assert.Equal("Calibration-Engineer", (string)s.Services.Kept("UpdateAssetsUsageRecord")[0]["UserName"]);
            }
        }

        [Theory]
        [InlineData("AssetId=2004", true)]   // expired: shown, then refused at start
        [InlineData("AssetId=9999", false)]  // unknown: the scan is refused
        [InlineData("AssetId=2005", true)]   // another department's: the owner check refuses
        public void ProductionStartIsRefusedForAnExpiredUnknownOrForeignAsset(string code, bool shown)
        {
            using (ServicesFixture s = new ServicesFixture(Login + "Token=stale\n"))
            using (PageFixture f = Production())
            {
                int boxes = 0;
                using (Timer answer = new Timer { Interval = 50 })
                {
                    answer.Tick += (o, e) => Application.OpenForms.OfType<NWControl.frmMessageBox>().Where(w => w.Visible).ToList().ForEach(w => { boxes++; w.DialogResult = DialogResult.OK; });
                    answer.Start();
                    DataGridView grid = Scan(f, "https://assets.example/scan?" + code + "&t=1");
                    Assert.Equal(shown, grid.Rows[1].Cells["dgvMeterColAssetCode"].Value != null);
                    if (shown)
                        Start(f);
                    else
                        grid.CancelEdit();
                    Assert.True(UiDriver.WaitFor(() => boxes > 0));
                    Assert.False(f.Control("btnEquipAdjustStop").Enabled);
                }
                Assert.Empty(s.Services.Kept("UpdateAssetsUsageRecord"));
            }
        }

        [Fact]
        public void AnUploadLogsInOnceOn401AndFailsWhenTheLoginIsRefused()
        {
            using (ServicesFixture s = new ServicesFixture(Login + "Token=stale\n"))
            {
                string err;
                Assert.True(CaliRTData_Upload.Post(AuxZeroPointCaliResult_Up.UrlZeroPoint, new { unit_id = 1 }, out err));
                Assert.NotEqual("stale", s.Ini("Token"));
                Assert.Single(s.Services.Kept("zero_point_result"));

                // A sub-task the service never gave is refused with its message.
                Assert.False(CaliRTData_Upload.Post(CaliRTData_Upload.UrlRTData, new { sub_task_id = 1 }, out err));
                Assert.Contains("unknown task", err);

                s.Services.ExpireTokens();
                IniFile.Write(Path.Combine(BTS.ConfigDir(), "GetCaliTaskID.ini"), "BTS", "password", "wrong");
                Assert.False(CaliRTData_Upload.Post(AuxZeroPointCaliResult_Up.UrlZeroPoint, new { unit_id = 1 }, out err));
                Assert.Single(s.Services.Kept("zero_point_result"));
            }
        }
    }
}
