/*
 * Exercises the calibration calls against the bench. Each test builds a BenchFixture, finds a box
 * through the first client, and drives CaliFunction or CaliSelectDev, then checks what the device
 * reports back. The writes follow the order the device requires: the channel is occupied,
 * calibration is started, and only then are coefficients or zero points written. Values are read
 * back through a box looked up anew, not through the object that was written.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Common.Cail;
using Common.Cail.Calculate;
using Common.DevType;
using Network;
using NwCaliEx.BLL;
using TorvaNex.TaskPage;
using Xunit;

namespace TorvaNex.Tests
{
    public class DeviceTests
    {
        /// <summary>
        /// Finds the AD422 box with the given device id on the first client and keeps the one whose
        /// xwjID equals xwj. Single throws when none or several match, so a changed bench layout
        /// fails here rather than later.
        /// </summary>
        private static CailBox Box(BenchFixture bench, int devId, int xwj)
        {
            return bench.Clients[0].LookForBox(type.AD422, devId).Single(b => b.xwjID == xwj);
        }

        [Fact]
        public void OnlySpecifiedMiddleMachinesAreShownAndAServerThatCannotBeReachedHidesNoOther()
        {
            using (BenchFixture bench = new BenchFixture())
            using (TreeView tree = new TreeView())
            {
                // An extra client is put first on a free port where nothing listens, so the tree
                // must be built past a server that cannot be reached.
                bench.Clients.Insert(0, new Client("127.0.0.1", BenchFixture.FreePort()));
                bench.Config.bOnlySpeciZwjIP = true;
                bench.Config.listZwjIP.Add("127.0.0.3");
                new CaliSelectDev(tree, bench.Config, bench.Clients).UpdateTree();

                // With bOnlySpeciZwjIP set, only the address listed in listZwjIP gets a device
                // node. The directly connected node still appears exactly once.
                Assert.Equal(new[] { "127.0.0.3" }, tree.Nodes.OfType<DevNode>().Select(d => d.Text));
                Assert.Single(tree.Nodes.OfType<DirectlyConnectMultNode>());
            }
        }

        [Fact]
        public void KBIsReadFromAndWrittenToTheBox()
        {
            using (BenchFixture bench = new BenchFixture())
            {
                CaliFunction cf = new CaliFunction(bench.Clients);
                CailBox box = Box(bench, 1, 1);

                Assert.True(cf.QccupyXwjChl(box, 2, true));
                Assert.True(cf.GetBoxCaliDatKBa(box, 2, CailEnum.StepADType.CC1_DA, 0, 1));
                KBValue kb = box.dicChlKBValue[2].GetKB((byte)CaliType.eStepType.CC1, 1, 0);
                Assert.Equal(1000000, kb.lDA_K_Save);

                kb.lDA_K = 998000;
                kb.lDA_B = -1500;
                // The write is refused while calibration is not started. The same write succeeds
                // once ChlStartCali has run on the occupied channel.
                Assert.False(cf.SetBoxCaliDatKBa(box, 2, CailEnum.StepADType.CC1_DA, 0, 1));
                Assert.True(cf.ChlStartCali(box, 2));
                Assert.True(cf.SetBoxCaliDatKBa(box, 2, CailEnum.StepADType.CC1_DA, 0, 1));

                CailBox again = Box(bench, 1, 1);
                Assert.True(cf.GetBoxCaliDatKBa(again, 2, CailEnum.StepADType.CC1_DA, 0, 1));
                KBValue read = again.dicChlKBValue[2].GetKB((byte)CaliType.eStepType.CC1, 1, 0);
                // The written K and B come back in the _Save fields. The AD step, which was never
                // written, still reads 1000000, the same value the DA K read before the write.
                Assert.Equal(998000, read.lDA_K_Save);
                Assert.Equal(-1500, read.lDA_B_Save);
                Assert.True(cf.GetBoxCaliDatKBa(again, 2, CailEnum.StepADType.CC1_AD, 0, 1));
                Assert.Equal(1000000, read.lAD_K_Save);
            }
        }

        [Fact]
        public void TemperatureOffsetsRoundTripAndAreBounded()
        {
            using (BenchFixture bench = new BenchFixture())
            {
                CaliFunction cf = new CaliFunction(bench.Clients);
                CailBox box = Box(bench, 1, 2);
                // Eight values, the count the box takes, including both ends, -50 and 50. A single
                // 51 in the later set is outside the bound and the whole set is refused.
                short[] offsets = { -50, -23, 0, 1, 12, 25, 49, 50 };

                Assert.True(cf.SetAuxTempOffset(box, offsets));
                CailBox read = Box(bench, 1, 2);
                Assert.True(cf.GetAuxTempOffset(read));
                Assert.Equal(offsets, read.ArrayTempOffet);
                Assert.False(cf.SetAuxTempOffset(box, new short[] { 51, 0, 0, 0, 0, 0, 0, 0 }));
            }
        }

        [Fact]
        public void OccupancyQueryFindsOccupiedChannelsAndReleaseFreesThem()
        {
            using (BenchFixture bench = new BenchFixture())
            {
                CaliFunction cf = new CaliFunction(bench.Clients);
                CailBox box = Box(bench, 2, 1);
                Client client = bench.Clients[0];
                List<CaliChannel> chls = Enumerable.Range(0, box.LogicChannelNum).Select(i => client.GetCailChannel(box, i)).ToList();

                // This box comes with channels 2 and 3 already occupied, so occupying channel 2
                // again or starting calibration on it fails.
                Assert.True(cf.QueryDevOccupied(box.dev));
                Assert.Equal(new[] { 2, 3 }, chls.Where(c => c.IsOccupy).Select(c => c.ChlID));
                Assert.False(cf.QccupyXwjChl(box, 2, true));
                Assert.False(cf.ChlStartCali(box, 2));

                foreach (CaliChannel chl in chls)
                {
                    // A release is sent for every channel and the results are ignored. Afterwards
                    // no channel reports IsOccupy, including 2 and 3, which were held before.
                    cf.QccupyXwjChl(box, chl.ChlID, false);
                }
                Assert.True(cf.QueryDevOccupied(box.dev));
                Assert.DoesNotContain(chls, c => c.IsOccupy);
            }
        }

        [Fact]
        public void ZeroPointCalibrationIsStoredAndReadBack()
        {
            using (BenchFixture bench = new BenchFixture())
            {
                CaliFunction cf = new CaliFunction(bench.Clients);
                CailBox box = Box(bench, 1, 1);
                string info = "";

                Assert.True(cf.QccupyAllXwjChl(box, true));
                // Zero-point calibration is refused until the box-wide ChlStartCali has run on the
                // occupied box.
                Assert.False(cf.SetStartZeroPointCali(box, 0, ref info));
                Assert.True(cf.ChlStartCali(box));
                Assert.True(cf.SetStartZeroPointCali(box, 0, ref info));
                // The read fills dicZeroPoint of channel 3 with three entries. Entries 0 and 2
                // must hold the same non-zero saved value.
                Assert.True(cf.GetZeroPointCaliInfo(box, 3, 0, 0, 3));

                Dictionary<int, ZeroPointValue> zero = box.dicChlKBValue[3].dicZeroPoint;
                Assert.Equal(3, zero.Count);
                Assert.NotEqual(0, zero[0].ZeroPointVal_save);
                Assert.Equal(zero[0].ZeroPointVal_save, zero[2].ZeroPointVal_save);
            }
        }
    }
}
