/*
 * Drives the temperature offset window against a bench fixture. Offsets written through
 * CaliFunction appear in the eight channel boxes, and edited values are written back by the Set
 * button and read again. Out-of-range entries are reset. Offsets are kept as shorts in tenths of a
 * degree, as the expected texts show.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Common;
using Common.Cail;
using Common.DevType;
using Common.Log;
using NwCaliEx.BLL;
using TorvaNex.TaskPage;
using Xunit;

namespace TorvaNex.Tests
{
    /// <summary>Keeps the messages a job reports.</summary>
    internal class TipRecorder : ITipLog
    {
        /// <summary>
        /// Every reported message with its level, in arrival order; public so the assertions can
        /// search it.
        /// </summary>
        public List<KeyValuePair<Leaver, string>> Tips = new List<KeyValuePair<Leaver, string>>();

        public void SendTip(Leaver leaver, string strMsg)
        {
            Tips.Add(new KeyValuePair<Leaver, string>(leaver, strMsg));
        }
    }

    public class TempOffsetTests
    {
        private static TextBox Box(Form wnd, int i)
        {
            // Searches child controls at every depth; if no box has that name, the index throws.
            return (TextBox)wnd.Controls.Find("ltbChnlValue_" + i, true)[0];
        }

        [Fact]
        public void TempOffsetWindowShowsAndWritesTheBoxOffsets()
        {
            using (BenchFixture bench = new BenchFixture())
            {
                CaliFunction cf = new CaliFunction(bench.Clients);
                CailBox box = bench.Clients[0].LookForBox(type.AD422, 1).Single(b => b.xwjID == 2);
                // Seeds known values: -23 shows as -2.3, 5 as 0.5 and 50 as 5.
                Assert.True(cf.SetAuxTempOffset(box, new short[] { -23, 0, 5, 0, 0, 0, 0, 50 }));
                TipRecorder tips = new TipRecorder();

                using (TempOffsetWnd wnd = new TempOffsetWnd(box, cf, tips))
                {
                    wnd.Show();
                    Assert.Equal("-2.3", Box(wnd, 1).Text);
                    Assert.Equal("0.5", Box(wnd, 3).Text);
                    Assert.Equal("5", Box(wnd, 8).Text);

                    // Only boxes 2 and 8 change. 1.25 is expected to be stored as 12 and -4 as
                    // -40, while the other channels keep their seeded values.
                    Box(wnd, 2).Text = "1.25";
                    Box(wnd, 8).Text = "-4";
                    ((Button)wnd.Controls.Find("btnSet", true)[0]).PerformClick();
                }

                // Fetches a fresh box object, so the expected values come from GetAuxTempOffset
                // and not from the instance the window edited.
                CailBox read = bench.Clients[0].LookForBox(type.AD422, 1).Single(b => b.xwjID == 2);
                Assert.True(cf.GetAuxTempOffset(read));
                Assert.Equal(new short[] { -23, 12, 5, 0, 0, 0, 0, -40 }, read.ArrayTempOffet);
                Assert.Contains(tips.Tips, t => t.Value == string.Format(Common.Resource.Resource.SetTempOffsetSuccessful, 2));
            }
        }

        [Fact]
        public void TempOffsetOutsideFiveDegreesIsRefused()
        {
            using (BenchFixture bench = new BenchFixture())
            {
                CaliFunction cf = new CaliFunction(bench.Clients);
                CailBox box = bench.Clients[0].LookForBox(type.AD422, 1).Single(b => b.xwjID == 2);
                using (TempOffsetWnd wnd = new TempOffsetWnd(box, cf, new TipRecorder()))
                {
                    wnd.Show();
                    Box(wnd, 4).Text = "7";
                    // Validation resets a value beyond five degrees either way to 0, so both 7 and
                    // -5.5 are refused.
                    wnd.ValidateChildren();
                    Assert.Equal("0", Box(wnd, 4).Text);
                    Box(wnd, 4).Text = "-5.5";
                    wnd.ValidateChildren();
                    Assert.Equal("0", Box(wnd, 4).Text);
                }
            }
        }
    }
}
