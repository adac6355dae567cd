using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using Common.Cail.Calculate;

namespace Common.Cail
{
    /// <summary>
    /// Helpers shared by the calibration windows.
    /// </summary>
    public static class CaliCallMethod
    {
        /// <summary>Gives <paramref name="thread"/> the UI language of the settings.</summary>
        public static void ThreadUpdateLanguage(Thread thread, CaliSystemConfig config)
        {
            BTS.RefreshLanguage(config.Language, thread, true);
        }

        /// <summary>
        /// A calibration point of <paramref name="chl"/>: type code <paramref name="byCaliType"/>,
        /// range and segment (0-based), low or high point, set value (base units).
        /// <paramref name="toolBox"/> and <paramref name="multBox"/> are the tool box and the
        /// multimeter box the point is measured through, null for a direct measurement.
        /// </summary>
        public static CaliGridDate GetInitCaliDate(CaliChannel chl, CailBox toolBox, CailBox multBox, int rangeIndex, int segIndex, byte byCaliType, CailEnum.PointLoc loc, double setValue)
        {
            bool current = CaliType.GetMultType(byCaliType) == CailEnum.MultType.Current;
            return new CaliGridDate
            {
                caliChl = chl,
                RowType = (CaliType.eStepType)byCaliType,
                byCaliType = byCaliType,
                IP = chl.Box.dev == null ? string.Empty : chl.Box.dev.IP,
                Dev = chl.xwjID,
                ChlID = chl.ChlID,
                nRangeIndex = rangeIndex,
                nRangeVal = current ? Calculate.BoxCalc.GetBoxCurrRangeVal(chl.Box, rangeIndex) : Calculate.BoxCalc.GetBoxVoltRangeVal(chl.Box, rangeIndex),
                segIndex = segIndex,
                loc = loc,
                SetValue = setValue,
            };
        }

        /// <summary>The K/B of a channel for a type code, range and segment as last read or worked out; null when none is known.</summary>
        public static KBValue GetKBValue(CaliChannel chl, byte byCaliType, int rangeIndex, int segIndex)
        {
            ChlKBValue store;
            if (chl == null || !chl.Box.dicChlKBValue.TryGetValue(chl.ChlID, out store)) return null;
            KBValue kb;
            return store.dicKBValue.TryGetValue(ChlKBValue.Key(byCaliType, rangeIndex, segIndex), out kb) ? kb : null;
        }

        /// <summary>The zero point of a channel's range as last read; null when none is known.</summary>
        public static ZeroPointValue GetZeroPointValue(CaliChannel chl, byte byCaliType, int rangeIndex)
        {
            ChlKBValue store;
            if (chl == null || !chl.Box.dicChlKBValue.TryGetValue(chl.ChlID, out store)) return null;
            ZeroPointValue zero;
            return store.dicZeroPoint.TryGetValue(rangeIndex, out zero) ? zero : null;
        }

        /// <summary>The row colour of a step type: current rows and voltage rows apart.</summary>
        public static Color GetCaliTypeBackgroundColor(CaliType.eStepType type)
        {
            return CaliType.GetMultType((byte)type) == CailEnum.MultType.Current ? Color.FromArgb(74, 83, 96) : Color.FromArgb(60, 70, 84);
        }

        /// <summary>
        /// The default binding of channels to tool channels: the channels of the main boxes, then
        /// of the auxiliary boxes, each in ID order, take the tool channels one after another,
        /// tool box after tool box.
        /// </summary>
        public static void DevToolRestCustomDefault(out List<XWJTool> listTool, List<CailBox> listToolBox, List<CailBox> listMainBox, List<CailBox> listAuxBox)
        {
            listTool = new List<XWJTool>();
            List<CailBox> tools = listToolBox.OrderBy(b => b.xwjID).ToList();
            int toolIndex = 0;
            int toolChl = 0;
            foreach (CailBox box in listMainBox.OrderBy(b => b.xwjID).Concat(listAuxBox.OrderBy(b => b.xwjID)))
            {
                for (int chl = 1; chl <= box.LogicChannelNum; chl++)
                {
                    if (toolIndex >= tools.Count)
                    {
                        return;
                    }
                    listTool.Add(new XWJTool { XWJID = box.xwjID, XWJChlID = chl, ToolID = tools[toolIndex].xwjID, ToolChlID = toolChl + 1 });
                    if (++toolChl >= tools[toolIndex].LogicChannelNum)
                    {
                        toolChl = 0;
                        toolIndex++;
                    }
                }
            }
        }
        /// <summary>
        /// The full scale (display units) of range <paramref name="rangeId"/> (1-based) for the
        /// points of <paramref name="type"/>: the main box's current or voltage ranges, the
        /// auxiliary box's voltage ranges for INM; 0 for a range the boxes do not have.
        /// </summary>
        public static double GetRangeValue(BoxRangeValueClass boxRange, CaliType.eStepType type, int rangeId)
        {
            if (boxRange == null) return 0;
            bool current = CaliType.GetMultType((byte)type) == CailEnum.MultType.Current;
            RangeValueClass box = type == CaliType.eStepType.INM电压影响量 ? boxRange.AuxRangeValueClass : boxRange.mainRangeValueClass;
            double value;
            if (box == null || !(current ? box.dicCurr : box.dicVol).TryGetValue(rangeId - 1, out value)) return 0;
            return SystemUnit.ToDisplayValue(value, current ? Common.Unit.UnitIndex.ElectricCurrentMainUnitIndex : Common.Unit.UnitIndex.ElectricVoltageMainUnitIndex);
        }

        /// <summary>
        /// The default segments of an adjustment with <paramref name="segmentCount"/> segments a
        /// range: each current range split evenly into charge (X_Up) segments, each voltage range
        /// into Z segments.
        /// </summary>
        public static IEnumerable<CaliSegm> GetlistCaliSegm(int segmentCount, BoxRangeValueClass boxRange)
        {
            List<CaliSegm> list = new List<CaliSegm>();
            if (boxRange == null || segmentCount < 1) return list;
            foreach (var group in new[] { new { Type = CailEnum.CaliStype.X_Up, Step = CaliType.eStepType.y, Ranges = boxRange.mainRangeValueClass.dicCurr.Keys },
                                          new { Type = CailEnum.CaliStype.Z, Step = CaliType.eStepType.x, Ranges = boxRange.mainRangeValueClass.dicVol.Keys } })
            {
                foreach (int range in group.Ranges.OrderBy(r => r))
                {
                    double full = GetRangeValue(boxRange, group.Step, range + 1);
                    for (int seg = 1; seg <= segmentCount; seg++)
                    {
                        CaliSegm segm = new CaliSegm { IsSelect = true, SegmID = seg, RangeID = range + 1, sType = group.Type };
                        segm.lowValueRatio = seg == 1 ? 10 : 100.0 * (seg - 1) / segmentCount;
                        segm.HighValueRatio = seg == segmentCount ? 90 : 100.0 * seg / segmentCount;
                        segm.lowValue = full * segm.lowValueRatio / 100;
                        segm.HighValue = full * segm.HighValueRatio / 100;
                        list.Add(segm);
                    }
                }
            }
            return list;
        }
    }
}
