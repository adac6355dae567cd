/*
 * Runs the page and the upload helper against a separate services process that answers the web
 * calls and records every request body, so tests can check exactly what was sent. ServicesFixture
 * starts that process on a free port, points WebUrl.Host at it and writes the login file.
 * Disposing it kills the process, clears the host and deletes the file, so the fixture must exist
 * before any code logs in or posts. Production builds a production-mode page with a multimeter
 * asset, Scan feeds an asset code into the grid, and Start presses Start on CH1 of CC 4. Kept then
 * shows which calls were made and with which bodies.
 */
using System;
using System.Diagnostics;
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
using Xunit;

namespace TorvaNex.Tests
{
    /// <summary>The web services stand-in (its own process) on a free port, and the login file GetCaliTaskID.ini.</summary>
    public sealed class ServicesFixture : IDisposable
    {
        /// <summary>
        /// The login file lives in the config directory; the constructor writes it and Dispose
        /// removes it, so no login outlives the fixture.
        /// </summary>
        private readonly string _ini = Path.Combine(BTS.ConfigDir(), "GetCaliTaskID.ini");
        private readonly Process _services;

        public ServicesFixture(string ini)
        {
            int port = BenchFixture.FreePort();
            string dir = BenchFixture.Dir;
            // Starts Services.exe under mono with services.json and the chosen port as arguments;
            // standard output is redirected so the constructor can wait on it.
            _services = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" \"{1}\" {2}", Path.Combine(dir, "Services.exe"), Path.Combine(dir, "services.json"), port))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            // Waits for the first output line before any call is made; if the process exits first,
            // ReadLine returns null instead of blocking.
            _services.StandardOutput.ReadLine();
            WebUrl.Host = "http://127.0.0.1:" + port;
            // The given key lines are placed under a [BTS] section; tests add Token=stale so they
            // can check that the stale token gets replaced.
            File.WriteAllText(_ini, "[BTS]\n" + ini);
        }

        public string Ini(string key)
        {
            // Reads a key through the same helper the page uses, with an empty string when the key
            // is missing.
            return CaliRTData_Upload.ReadIni_GetCaliTaskID(key, "");
        }

        /// <summary>The bodies the stand-in kept from the calls whose path ends with <paramref name="name"/>.</summary>
        public System.Collections.Generic.List<JToken> Kept(string name)
        {
            using (WebClient client = new WebClient())
            {
                // Downloads every kept record, keeps those whose path ends with name and returns
                // their bodies in the order /records lists them; tests use Last for the latest
                // call of a kind.
                return JArray.Parse(client.DownloadString(WebUrl.Host + "/records")).Where(r => ((string)r["path"]).EndsWith(name)).Select(r => r["body"]).ToList();
            }
        }

        public void Dispose()
        {
            // WaitForExit after Kill ensures the process is gone before the host is cleared and
            // the next fixture takes a port.
            _services.Kill();
            _services.WaitForExit();
            WebUrl.Host = string.Empty;
            File.Delete(_ini);
        }
    }

    /// <summary>Production mode, uploads, certificate upload and serial numbers against the services stand-in.</summary>
    public class ServiceTests
    {
        /// <summary>
        /// Login file lines with account, password and department; tests append a Token line or
        /// replace the password.
        /// </summary>
        private const string Login = "account=engineer\npassword=cal-2026\nDepartment=Calibration\n";

        /// <summary>The main window in production mode, with the settings' multimeter A-1001 and the engineer the assets belong to.</summary>
        private static PageFixture Production()
        {
            // CC 4's serial, as the serial-number dialog kept it.
            Directory.CreateDirectory("GuidToSerial");
            // Serial file named after CC 4's GUID in the working directory; Start expects CC 4 to
            // come up with serial SN-0001 from it.
            File.WriteAllText(Path.Combine("GuidToSerial", "0A1B2C3D4E5F0004.json"), "{\"Guid\":\"0A1B2C3D4E5F0004\",\"SerialNumber\":\"SN-0001\",\"Normalflag\":true}");
            // Production mode, an engineer name and one resistance meter entry with asset A-1001,
            // which the tests expect as row 0 of the asset grid.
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
            // The window is activated and the grid focused first, because BeginEdit must succeed
            // here; the assertion message reports focus and visibility when it doesn't.
            f.Host.Activate();
            grid.Focus();
            grid.CurrentCell = grid.Rows[1].Cells["dgvMeterColAssetCode"];
            Assert.True(grid.BeginEdit(true), "focus " + grid.ContainsFocus + " visible " + grid.Visible);
            grid.EditingControl.Text = code;
            // Moving the current cell to another column ends the edit, which is when the page
            // handles the scanned text.
            grid.CurrentCell = grid.Rows[1].Cells["dgvMeterColAssetType"];
            return grid;
        }

        /// <summary>Selects CH1 of CC 4 (serial SN-0001 from its file) and presses Start.</summary>
        private static CailBox Start(PageFixture f)
        {
            TreeNode chl = f.Node("127.0.0.2", "CC 4", "CH1");
            CailBox box = ((CaliChlNode)chl).caliChl.Box;
            // The serial must already come from the file that Production wrote, not from this
            // method.
            Assert.Equal("SN-0001", box.SerialNumber);
            // Start runs with zero point calibration marked successful on the box.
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
                // Scanning asset 2003 fills row 1 with range type SH-10A and marks it effective,
                // while row 0 keeps the configured A-1001.
                DataGridView grid = Scan(f, "https://assets.example/scan?AssetId=2003&t=1");
                Assert.Equal("A-1001", grid.Rows[0].Cells["dgvMeterColAssetCode"].Value);
                Assert.Equal("SH-10A", grid.Rows[1].Cells["dgvMeterColRangeType"].Value);
                Assert.Equal(true, grid.Rows[1].Cells["dgvMeterColEffective"].Value);

                CailBox box = Start(f);

                // Start must have logged in again, since the stale token is gone, and must have
                // stored a start time.
                Assert.NotEqual("stale", s.Ini("Token"));
                Assert.NotEqual("", s.Ini("StartTime"));
                // task_betch was called exactly once; its first element carries the box serial and
                // both assets as kits, the configured one first.
                JToken task = s.Kept("task_betch").Single()[0];
                Assert.Equal("SN-0001", (string)task["production_code"]);
                Assert.Equal(new[] { "A-1001", "A-2003" }, task["works"][0]["kits"].Select(k => (string)k));
                // The box must hold nine task IDs after Start.
                Assert.Equal(9, box.dicCaliTaskID.Count);
                Assert.True(f.Control("btnEquipAdjustStop").Enabled);

                ((Button)f.Control("btnEquipAdjustStop")).PerformClick();
                // Start records usage type 0 and Stop records type 1, in that order.
                Assert.Equal(new[] { 0, 1 }, s.Kept("UpdateAssetsUsageRecord").Select(r => (int)r["Type"]));
                // The expected user name joins the department from the login file and the
                // configured engineer with a hyphen.
                Assert.Equal("Calibration-Engineer", (string)s.Kept("UpdateAssetsUsageRecord")[0]["UserName"]);
            }
        }

        [Fact]
        public void ARefusedLoginAtStartIsShownInTheOutputLog()
        {
            using (ServicesFixture s = new ServicesFixture("account=engineer\npassword=wrong\n"))
            using (PageFixture f = Production())
            {
                // With the wrong password the token stays empty, and erpLoginFail filled with
                // LoginErr is already in the log, without pressing Start.
                Assert.Equal("", s.Ini("Token"));
                Assert.Contains(string.Format(Common.Resource.Resource1.erpLoginFail, CaliRTData_Upload.LoginErr), f.Control("txtOutputLog").Text);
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
                // A 50 ms timer answers every visible frmMessageBox with OK and counts them, since
                // a refusal may come at the scan or at Start, and the number of boxes is not
                // fixed.
                using (Timer answer = new Timer { Interval = 50 })
                {
                    answer.Tick += (o, e) => Application.OpenForms.OfType<NWControl.frmMessageBox>().Where(w => w.Visible).ToList().ForEach(w => { boxes++; w.DialogResult = DialogResult.OK; });
                    answer.Start();
                    DataGridView grid = Scan(f, "https://assets.example/scan?" + code + "&t=1");
                    // shown tells whether the scan was accepted into the asset cell: expired and
                    // foreign assets are accepted, an unknown one is not.
                    Assert.Equal(shown, grid.Rows[1].Cells["dgvMeterColAssetCode"].Value != null);
                    // An accepted asset is refused at Start; an unknown one has its edit cancelled
                    // instead.
                    if (shown)
                        Start(f);
                    else
                        grid.CancelEdit();
                    // At least one message box must have appeared, and Stop stays disabled because
                    // nothing started.
                    Assert.True(UiDriver.WaitFor(() => boxes > 0));
                    Assert.False(f.Control("btnEquipAdjustStop").Enabled);
                }
                // No usage record is posted in any refused case.
                Assert.Empty(s.Kept("UpdateAssetsUsageRecord"));
            }
        }

        [Fact]
        public void ARefusedShuntReplacedInItsRowIsNoLongerCheckedOrUsed()
        {
            using (ServicesFixture s = new ServicesFixture(Login + "Token=stale\n"))
            using (PageFixture f = Production())
            {
                Scan(f, "https://assets.example/scan?AssetId=2005&t=1");
                // Armed before Start so that the refusal of asset 2005 is answered and its text
                // captured.
                var refused = UiDriver.AnswerOK();
                Start(f);
                Assert.True(UiDriver.WaitFor(() => refused.Count > 0));
                // Rescanning row 1 with 2003 replaces the refused asset; the next Start must pass
                // and send only A-1001 and A-2003.
                DataGridView grid = Scan(f, "https://assets.example/scan?AssetId=2003&t=1");
                Assert.Equal("A-2003", grid.Rows[1].Cells["dgvMeterColAssetCode"].Value);

                Start(f);
                Assert.Equal(new[] { "A-1001", "A-2003" }, s.Kept("task_betch").Last()[0]["works"][0]["kits"].Select(k => (string)k));
                Assert.True(f.Control("btnEquipAdjustStop").Enabled);
            }
        }

        [Fact]
        public void AnAdjustedRowInProductionUploadsItsTwoPointsAndTheKBToTheChannelsSubTask()
        {
            using (ServicesFixture s = new ServicesFixture(Login + "Token=stale\n"))
            using (PageFixture f = Production())
            {
                Scan(f, "https://assets.example/scan?AssetId=2003&t=1");
                TreeNode chl = f.Node("127.0.0.2", "CC 4", "CH1");
                CailBox box = ((CaliChlNode)chl).caliChl.Box;
                box.SerialNumber = "SN-0001";
                ManualTests.AdjustFirstRow(f, chl);

                long sub = box.dicCaliTaskID["127.0.0.2_4_1"];
                // Two rt_data posts, First then Second, both on that sub-task, plus one kb_value
                // post with a nonzero da_k.
                Assert.Equal(new[] { "First", "Second" }, s.Kept("rt_data").Select(r => (string)r["point"]));
                Assert.All(s.Kept("rt_data"), r => Assert.Equal(sub, (long)r["sub_task_id"]));
                JToken kb = s.Kept("kb_value").Single();
                Assert.Equal(sub, (long)kb["sub_task_id"]);
                Assert.NotEqual(0, (int)kb["da_k"]);
            }
        }

        [Fact]
        public void AuxZeroPointResultIsUploadedWhenLoggedInInBothBoxModels()
        {
            using (ServicesFixture s = new ServicesFixture(Login))
            {
                // Logs in directly so a token exists; UpdateERPInfo hands it to the page with the
                // flag false and an empty list.
                Assert.True(CaliRTData_Upload.Login());
                using (PageFixture f = new PageFixture())
                {
                    f.Page.UpdateERPInfo(s.Ini("Token"), false, new System.Collections.Generic.List<string>());
                    // Yes confirms the zero point run and OK then answers the result message.
                    UiDriver.Answer(DialogResult.Yes, () => UiDriver.Answer(DialogResult.OK));
                    f.Menu(f.Node("127.0.0.2", "Aux 2"), "nwToolStripStartZeroPoint");
                    // The old model posts exactly one zero_point_result carrying Aux 2's GUID and
                    // success.
                    JToken old = s.Kept("zero_point_result").Single();
                    Assert.Equal("0A1B2C3D4E5F0002", (string)old["low_guid"]);
                    Assert.True((bool)old["success"]);
                    Assert.Contains(Common.Resource.Resource.tcAuxChlZeroCaliUploadSuccess, f.Control("txtOutputLog").Text);
                }
                using (PageFixture f = new PageFixture(c => c.IsNewCali = true))
                {
                    // Only the confirmation is queued here; the upload relies on the token still
                    // held in the login file.
                    UiDriver.Answer(DialogResult.Yes);
                    f.Menu(f.Node("127.0.0.4", "WHBPH 2"), "nwToolStripStartZeroPoint");
                    // Last picks this page's post, since the earlier page's record is still kept
                    // by the same services process.
                    JToken fresh = s.Kept("zero_point_result").Last();
                    Assert.Equal("0A1B2C3D4E5F0202", (string)fresh["low_guid"]);
                    Assert.True((bool)fresh["success"]);
                }
            }
        }

        [Fact]
        public void CertificateDataIsPostedWithTheServerGuidFromTheDatabase()
        {
            // Sixteen ASCII characters, so the posted size must be 16.
            string file = Path.Combine(Path.GetTempPath(), "certificate.xls");
            File.WriteAllText(file, "certificate data");
            using (ServicesFixture s = new ServicesFixture(Login + "Token=stale\n"))
            using (PageFixture f = new PageFixture(c => c.laboratoryConfig.UrlPostFile = WebUrl.Host + "/api/File/Upload", true))
            {
                CailBox main, aux;
                f.Page.CaliSelectDev.GetBoxRangeValue(out main, out aux);
                // The main box's serial SN-7 must appear in loginfo between underscores.
                main.SerialNumber = "SN-7";
                System.Collections.Generic.List<string> shown = null;
                // The Open handler arms AnswerOK before accepting the file, so the result message
                // is answered and its text captured.
                UiDriver.WhenOpen(d => d.Text == "Open", d =>
                {
                    shown = UiDriver.AnswerOK();
                    UiDriver.AcceptFile(d, file);
                });
                ((ToolStripMenuItem)f.Host.MainMenuStrip.Items["menuCertificateUpload"]).PerformClick();

                JToken posted = s.Kept("Upload").Single();
                // The posted name is fixed rather than the chosen temp file name, and loginfo must
                // end with the GUID expected from the database.
                Assert.Equal("校准证书所需数据.xls", (string)posted["file"]);
                Assert.Equal(16, (int)posted["size"]);
                Assert.Contains("_SN-7_", (string)posted["loginfo"]);
                Assert.EndsWith("_5A3C00000000A001", (string)posted["loginfo"]);
                Assert.Contains(Common.Resource.Resource.post + Common.Resource.Resource.success, shown.Single());
            }
        }

        [Fact]
        public void CertificateUploadCanBeCancelledWhileTheServerDoesNotAnswer()
        {
            // A loopback listener on a free port that never answers, so the upload stays waiting
            // until it is cancelled.
            TcpListener silent = new TcpListener(IPAddress.Loopback, 0);
            silent.Start();
            try
            {
                using (BenchFixture b = new BenchFixture())
                using (ServicesFixture s = new ServicesFixture(Login))
                {
                    b.Config.laboratoryConfig.UrlPostFile = "http://127.0.0.1:" + ((IPEndPoint)silent.LocalEndpoint).Port + "/api/File/Upload";
                    // The wait window is shown modally below; while it is open, the handler queues
                    // OK for the abort message and presses btnExit.
                    using (SELRONIX.UploadWaitWnd wnd = new SELRONIX.UploadWaitWnd(b.Config, "", typeof(ServiceTests).Assembly.Location) { ListClient = b.Clients, SvrIP = "127.0.0.1" })
                    {
                        // The aborted upload reports the abort in a message box of its own.
                        UiDriver.WhenOpen(w => w == wnd, w =>
                        {
                            UiDriver.Answer(DialogResult.OK);
                            ConfigFixture.Field<Button>(w, "btnExit").PerformClick();
                        });
                        // Cancelling must not return OK and must leave strPostFileInfo empty.
                        Assert.NotEqual(DialogResult.OK, wnd.ShowDialog());
                        Assert.Equal("", wnd.strPostFileInfo);
                    }
                }
            }
            finally
            {
                // Stopped in finally so the port is released even when an assertion fails.
                silent.Stop();
            }
        }

        [Fact]
        public void OldModelSerialNumbersAreSavedAndAQualityAccountBindsThemAndSwitchesTheLanguage()
        {
            using (ServicesFixture s = new ServicesFixture(Login))
            using (PageFixture f = new PageFixture())
            {
                // The page gets an empty token with the flag true before the serial dialog opens.
                f.Page.UpdateERPInfo("", true, new System.Collections.Generic.List<string>());
                System.Collections.Generic.List<string> saved = null;
                UiDriver.WhenOpen(w => w is SELRONIX.SerialNumberInput, w =>
                {
                    // listSNB holds the dialog's rows; row 0 is set to SN-100 and row 1's
                    // buttonAdd1 is pressed, and the checks expect box 5 to end up with SN-104.
                    System.Collections.Generic.List<SerialNumberBase> rows = ConfigFixture.Field<System.Collections.Generic.List<SerialNumberBase>>(w, "listSNB");
                    ConfigFixture.Field<TextBox>(rows[0], "SerialNumberText").Text = "SN-100";
                    ConfigFixture.Field<Button>(rows[1], "buttonAdd1").PerformClick();
                    saved = UiDriver.AnswerOK();
                    // btnModify saves; the checks expect the GUID file, a BindGuidSn post and a
                    // language switch record by the logged-in account.
                    ConfigFixture.Field<Button>(w, "btnModify").PerformClick();
                });
                f.Menu(f.Node("127.0.0.2"), "ToolStripSerialNumberInput");

                Assert.Equal("SN-104", (string)JObject.Parse(File.ReadAllText(Path.Combine("GuidToSerial", "0A1B2C3D4E5F0005.json")))["SerialNumber"]);
                JToken bound = s.Kept("BindGuidSn").Single();
                Assert.Equal("0A1B2C3D4E5F0005", (string)bound["guid"]);
                Assert.Equal("SN-104", (string)bound["sn"]);
                JToken record = s.Kept("SaveSwitchLanguageRecord").Single();
                Assert.True((bool)record["switchStatus"]);
                Assert.Equal("engineer", (string)record["switchUser"]);
                // After the switch, box 5 must report CN.
                Assert.Equal("CN", f.Bench.Clients[0].LookForBox(Common.DevType.type.AD422, 1).Single(x => x.xwjID == 5).DeviceLanguageIsChinese());
                Assert.Contains(Common.Resource.Resource.SerialNum + Common.Resource.Resource.SetSuccessfully, saved.Single());
            }
        }

        [Fact]
        public void AnUploadLogsInOnceOn401AndFailsWhenTheLoginIsRefused()
        {
            using (ServicesFixture s = new ServicesFixture(Login + "Token=stale\n"))
            {
                string err;
                // With a stale token the first post gets a 401, logs in once and succeeds on the
                // retry; only one zero_point_result is kept.
                Assert.True(CaliRTData_Upload.Post(AuxZeroPointCaliResult_Up.UrlZeroPoint, new { unit_id = 1 }, out err));
                Assert.NotEqual("stale", s.Ini("Token"));
                Assert.Single(s.Kept("zero_point_result"));

                // A sub-task the service never gave is refused with its message.
                Assert.False(CaliRTData_Upload.Post(CaliRTData_Upload.UrlRTData, new { sub_task_id = 1 }, out err));
                // The service's error message is passed back through err.
                Assert.Contains("unknown task", err);

                // With a stale token and a wrong password the retried login is refused, Post
                // returns false and no second record is kept.
                CaliRTData_Upload.WriteIni_GetCaliTaskID("Token", "stale");
                CaliRTData_Upload.WriteIni_GetCaliTaskID("password", "wrong");
                Assert.False(CaliRTData_Upload.Post(AuxZeroPointCaliResult_Up.UrlZeroPoint, new { unit_id = 1 }, out err));
                Assert.Single(s.Kept("zero_point_result"));
            }
        }
    }
}
