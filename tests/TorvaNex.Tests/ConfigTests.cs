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
        private readonly string _saved;
        public PageFixture Tree { get; } = new PageFixture();
        public CaliConfigWnd Wnd { get; }

        public ConfigFixture()
        {
            string path = CaliSystemConfig.FilePath();
            _saved = File.Exists(path) ? File.ReadAllText(path) : null;
            new CaliSystemConfig().Save();
            Wnd = new CaliConfigWnd(Tree.Bench.Config, Tree.Page.CaliSelectDev);
        }

        public T Page<T>() where T : CailPageBasisWnd
        {
            return Wnd.listPage.OfType<T>().Single();
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>OK with the message box that a refusal shows answered; the message shown, or null.</summary>
        public string SaveRefused()
        {
            string shown = null;
            UiDriver.WhenOpen(m => m is NWControl.frmMessageBox, m =>
            {
                shown = string.Join("|", UiDriver.All(m).Select(c => c.Text));
                m.DialogResult = DialogResult.OK;
            });
            Assert.False(Wnd.SaveAll());
            return shown;
        }

        public void Dispose()
        {
            Wnd.Dispose();
            Tree.Dispose();
            string path = CaliSystemConfig.FilePath();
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
                ToolStripItem item = main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(i => i.DropDownItems.OfType<ToolStripItem>()).Single(i => i.Name == "menuCaliConfig");
                UiDriver.WhenOpen(w => w is CaliConfigWnd, w =>
                {
                    ConfigFixture.Field<TextBox>(((CaliConfigWnd)w).listPage.OfType<CaliAccuWnd>().Single(), "txtTempPrecisRange").Text = "2.5";
                    UiDriver.All(w).OfType<Button>().Single(b => b.Text == Resource.ok).PerformClick();
                });
                item.PerformClick();
                Assert.Equal(2.5, CaliSystemConfig.Load().TemperaturePrecisRange);

                string shown = null;
                UiDriver.WhenOpen(w => w is CaliConfigWnd, w =>
                {
                    TextBox box = ConfigFixture.Field<TextBox>(((CaliConfigWnd)w).listPage.OfType<CaliAccuWnd>().Single(), "txtTempPrecisRange");
                    shown = box.Text;
                    box.Text = "3";
                    UiDriver.All(w).OfType<Button>().Single(b => b.Text == Resource.cancel).PerformClick();
                });
                item.PerformClick();
                Assert.Equal("2.5", shown);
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
                Assert.Contains(Resource.AccuracyJudgmentTextBoxCannotBeEmpty, f.SaveRefused());
                Assert.Equal(0.05, CaliSystemConfig.Load().voltagePrecisRange);

                ConfigFixture.Field<TextBox>(page, "txtvoltagePrecisRange").Text = "0.2";
                Assert.True(f.Wnd.SaveAll());
                CaliSystemConfig read = CaliSystemConfig.Load();
                Assert.Equal(0.2, read.voltagePrecisRange);
                Assert.False(read.PrecisDefault);
                Assert.True(read.PrecTypeSel.bNCV);
                Assert.Equal(CailEnum.TempCaliProbetype.NTC, read.tempCaliProbetype);
            }
        }
    }
}
