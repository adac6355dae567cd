/*
 * The new-model counterpart of boxModifyconfig. The constructor decides once from the box type
 * which settings apply and keeps them in a private list that Has queries. The public fields carry
 * the values the configuration pages enter. The list itself is never exposed, so callers can only
 * ask about one setting at a time.
 */
using System.Collections.Generic;

namespace Common.NewCali
{
    /// <summary>
    /// New settings for a box (new box model), filled by the pages of the box configuration window.
    /// </summary>
    public class CaliXwjConfig
    {
        public enum ConfTypes
        {
            SetBoxID,
            SetVoltRange,
            SetCurrRangeIndex,
            SetCurrRangeCount,
            SetSeries,
            SetParallel,
            SetPosterType,
            SetAuxTempType,
            SetToolXwjType,
            VoltNumber,
            CurNumber,
        }

        private readonly List<ConfTypes> _listConf = new List<ConfTypes>();

        public int BoxID;
        public Dictionary<int, double> DicVoltRange = new Dictionary<int, double>();
        public Dictionary<int, double> DicCurrRange = new Dictionary<int, double>();
        public byte CurrRangeNum;
        public int VoltSegNum;
        public int CurrSegNum;
        public CaliEnum.TempComponentTypes TempType;
        public int LogicStart;
        public ushort ToolLogicChlNum;
        public CaliEnum.SampleRates SampleRate;
        public byte DvSupport;

        public CaliXwjConfig(CaliEnum.XwjTypes xwjType)
        {
            _listConf.Add(ConfTypes.SetBoxID);
            // SetBoxID applies to every type. 万用表 gets nothing more, WHBPH and WHBQZ add the
            // temperature type, and Tool adds the tool type. Every other type adds the seven
            // main-channel settings.
            switch (xwjType)
            {
                case CaliEnum.XwjTypes.万用表:
                    break;
                case CaliEnum.XwjTypes.WHBPH:
                case CaliEnum.XwjTypes.WHBQZ:
                    _listConf.Add(ConfTypes.SetAuxTempType);
                    break;
                case CaliEnum.XwjTypes.Tool:
                    _listConf.Add(ConfTypes.SetToolXwjType);
                    break;
                default:
                    _listConf.AddRange(new[] { ConfTypes.SetVoltRange, ConfTypes.SetCurrRangeIndex, ConfTypes.SetCurrRangeCount,
                        ConfTypes.SetSeries, ConfTypes.VoltNumber, ConfTypes.CurNumber, ConfTypes.SetPosterType });
                    break;
            }
        }

        /// <summary>Whether a box of this kind has the setting.</summary>
        public bool Has(ConfTypes conf)
        {
            // A linear search over at most eight entries.
            return _listConf.Contains(conf);
        }
    }
}
