/*
 * Checks library pieces that need no bench: the update history, the error log, the limited text
 * box, address validation, the INI file, the settings file and unit conversion. Each test works on
 * its own data. Those touching files use a unique name or marker, or restore the file they found.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Common;
using Common.Unit;
using NWControl;
using TorvaNex.UpdateLog;
using Xunit;

namespace TorvaNex.Tests
{
    public class LibraryTests
    {
        [Fact]
        public void UpdateRecordsHoldTheirVersionsAndLists()
        {
            // The records are held in a fixed order. A second call to GetAllUpdateRecord returns
            // the very same list instance, as Assert.Same checks.
            AllUpdateRecord all = new AllUpdateRecord();
            List<UpdateRecord> records = all.GetAllUpdateRecord();

            Assert.Equal(18, records.Count);
            Assert.Equal("BTSClient8.0.0_20210115", records[0].strVersionNumber);
            Assert.Equal(2, records[0].listNew.Count);
            // A kind of change with no items is null rather than an empty list, as listRepair of
            // the first record shows.
            Assert.Null(records[0].listRepair);
            Assert.Equal("BTSClient8.0.0_20200615", records.Last().strVersionNumber);
            Assert.Contains(records, r => r.listOptimize != null && r.listOptimize.Count > 0);
            Assert.Same(records, all.GetAllUpdateRecord());
        }

        [Fact]
        public void LogErrAppendsToTheDaysLogFile()
        {
            // The log goes into one file per day under LogData next to the executable, named Cali
            // followed by the date as yyyyMMdd.
            string path = Path.Combine(Application.StartupPath, "LogData", string.Format("Cali{0:yyyyMMdd}.log", DateTime.Now));
            // A new GUID marks this run's lines, so lines already in the day's file are ignored.
            string marker = Guid.NewGuid().ToString();

            LogNC.LogErr("first " + marker);
            LogNC.LogErr("second " + marker);

            string[] lines = File.ReadAllLines(path).Where(l => l.Contains(marker)).ToArray();
            Assert.Equal(2, lines.Length);
            Assert.EndsWith("first " + marker, lines[0]);
            Assert.EndsWith("second " + marker, lines[1]);
        }

        /// <summary>
        /// Subclass that exposes the protected OnValidating, so a test can run the range check that
        /// leaving the box would trigger.
        /// </summary>
        private class LimitBox : NwLimitTextBox
        {
            public void Leave()
            {
                OnValidating(new CancelEventArgs());
            }
        }

        [Fact]
        public void LimitTextBoxRefusesOtherTypesAndValuesOutsideItsRange()
        {
            LimitBox box = new LimitBox { TextInputType = NwLimitTextBox.InputType.Float, Min = -5, Max = 5 };
            box.Text = "-2.5";
            Assert.Equal("-2.5", box.Text);
            // Text that does not parse as a float, such as one with a second point or a letter, is
            // refused as it is set, and the last good text stays.
            box.Text = "-2.5.1";
            Assert.Equal("-2.5", box.Text);
            box.Text = "2a";
            Assert.Equal("-2.5", box.Text);

            // The range is checked only on validation. 7, above Max, and a bare minus sign are
            // both put back to the last good value, while 5, equal to Max, is kept.
            box.Text = "7";
            box.Leave();
            Assert.Equal("-2.5", box.Text);
            box.Text = "-";
            box.Leave();
            Assert.Equal("-2.5", box.Text);
            box.Text = "5";
            box.Leave();
            Assert.Equal("5", box.Text);
        }

        [Fact]
        public void LimitTextBoxWholeAndNonNegativeTypes()
        {
            LimitBox whole = new LimitBox { TextInputType = NwLimitTextBox.InputType.Integer, Min = -10, Max = 10 };
            whole.Text = "-3";
            Assert.Equal("-3", whole.Text);
            whole.Text = "-3.5";
            Assert.Equal("-3", whole.Text);

            // Num refuses a negative value even with Min at -10, and keeps the earlier 12.
            LimitBox count = new LimitBox { TextInputType = NwLimitTextBox.InputType.Num, Min = -10 };
            count.Text = "12";
            count.Text = "-1";
            Assert.Equal("12", count.Text);

            // With no input type set, any text is kept.
            LimitBox free = new LimitBox();
            free.Text = "any text";
            Assert.Equal("any text", free.Text);
        }

        [Theory]
        [InlineData("127.0.0.1", true)]
        [InlineData("192.168.1.255", true)]
        [InlineData("256.1.1.1", false)]
        [InlineData("1.2.3", false)]
        [InlineData("1.2.3.4.5", false)]
        [InlineData("1..3.4", false)]
        [InlineData("a.b.c.d", false)]
        [InlineData("", false)]
        public void IsIPAcceptsDottedQuadsOnly(string ip, bool expected)
        {
            // Only four dot-separated parts, each from 0 to 255, are accepted. Too few or too many
            // parts, an empty part, letters and the empty string are refused.
            Assert.Equal(expected, ValueValidate.IsIP(ip));
        }

        [Fact]
        public void IniFileRoundTrip()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ini");
            try
            {
                // Reading from a file that does not exist yet returns the default.
                Assert.Equal("none", IniFile.Read(file, "BTS", "Token", "none", 1024));
                IniFile.Write(file, "BTS", "Token", "abc");
                IniFile.Write(file, "Other", "Token", "xyz");
                IniFile.Write(file, "BTS", "TaskID", "7");
                IniFile.Write(file, "BTS", "Token", "def");

                Assert.Equal("def", IniFile.Read(file, "BTS", "Token", "none", 1024));
                Assert.Equal("7", IniFile.Read(file, "BTS", "TaskID", "none", 1024));
                Assert.Equal("xyz", IniFile.Read(file, "Other", "Token", "none", 1024));
                // A buffer size of 3 returns only the first two characters of the value.
                Assert.Equal("de", IniFile.Read(file, "BTS", "Token", "none", 3));
                Assert.Equal("none", IniFile.Read(file, "BTS", "Missing", "none", 1024));
                // Rewriting a key replaces its value in place, and each section keeps its keys in
                // the order they were first written.
                Assert.Equal(new[] { "[BTS]", "Token=def", "TaskID=7", "[Other]", "Token=xyz" }, File.ReadAllLines(file));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void SettingsAreReadBackAsSavedWithTheDefaultsReplaced()
        {
            string path = Common.Cail.CaliSystemConfig.FilePath();
            string saved = File.Exists(path) ? File.ReadAllText(path) : null;
            try
            {
                // Deleting the file makes Load fall back to defaults: one local server address,
                // one local meter address, and IsNewCali off.
                File.Delete(path);
                Common.Cail.CaliSystemConfig config = Common.Cail.CaliSystemConfig.Load();
                Assert.Equal(new[] { "127.0.0.1" }, config.listServerIP);
                Assert.Equal(new[] { "127.0.0.1" }, config.listOKMultIP);
                Assert.False(config.IsNewCali);

                config.listServerIP = new List<string> { "127.0.0.9" };
                config.bOnlySpeciZwjIP = true;
                config.Save();
                Common.Cail.CaliSystemConfig read = Common.Cail.CaliSystemConfig.Load();
                Assert.Equal(new[] { "127.0.0.9" }, read.listServerIP);
                Assert.True(read.bOnlySpeciZwjIP);
            }
            finally
            {
                if (saved == null) File.Delete(path); else File.WriteAllText(path, saved);
            }
        }

        [Fact]
        public void SystemUnitConvertsBetweenBaseAndDisplayUnits()
        {
            // Worked: 1.5 V shows as 1500 in mv and stays 1.5 in UNIT_V. 250 MilliAmp becomes 0.25
            // A base and 2 Amp stays 2. 0.5 under the resistance index becomes 0.0005. The
            // overload without a unit shows 0.12 as 120. ProtVoltMax converts back to the value it
            // started from.
            Assert.Equal(1500, SystemUnit.ToDisplayValue(1.5, UnitIndex.mv), 9);
            Assert.Equal(1.5, SystemUnit.ToDisplayValue(1.5, UnitIndex.UNIT_V), 9);
            Assert.Equal(0.25, SystemUnit.ToBaseValue(250, UnitIndex.MilliAmp), 9);
            Assert.Equal(2, SystemUnit.ToBaseValue(2, UnitIndex.Amp), 9);
            Assert.Equal(0.0005, SystemUnit.ToBaseValue(0.5, UnitIndex.c_iIndex_Resistance), 9);
            Assert.Equal(120, SystemUnit.ToDisplayValue(0.12), 9);
            Assert.Equal(3.3, SystemUnit.ToBaseValue(SystemUnit.ToDisplayValue(3.3, UnitIndex.ProtVoltMax), UnitIndex.ProtVoltMax), 9);
        }
    }
}
