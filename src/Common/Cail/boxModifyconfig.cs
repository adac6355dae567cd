/*
 * Handles box settings for the older box model. eboxConfig names the settings a box configuration
 * window can change. boxModifyconfig keeps the box type fixed at construction and derives from it
 * which settings apply, while its public fields carry the new values the configuration pages
 * enter.
 */
using System.Collections.Generic;

namespace Common.Cail
{
    /// <summary>The settings of a box that the box configuration window can change.</summary>
    public enum eboxConfig
    {
        SetBoxID,
        SetVoltRange,
        SetCurrRange,
        SetCurrRangeCount,
        SetSeries,
        SetParallel,
        SetMainXwjType,
        SetAuxTempType,
        SetToolXwjType,
        FTChangeVolatage,
        FTChangeCurrent,
    }

    /// <summary>
    /// New settings for a box (old box model), filled by the pages of the box configuration window.
    /// </summary>
    public class boxModifyconfig
    {
        /// <summary>
        /// Fixed at construction, so GetListBoxConfig always answers for the same box type.
        /// </summary>
        private readonly CailEnum.BoxType _boxType;

        public int nBoxiD;
        /// <summary>
        /// Ranges keyed by an int index; the class does not check the keys or values.
        /// </summary>
        public Dictionary<int, double> dicVoltRange = new Dictionary<int, double>();
        public Dictionary<int, double> dicCurrRange = new Dictionary<int, double>();
        public int currEffectiveRangeNumber;
        public int nVoltSection;
        public int nCurrSection;
        public CailEnum.AuxTempType TempType;
        public int LogicStartIndex;
        public ushort ToolLogicChlNum;
        public CailEnum.SampleRate SampleRate;
        public byte ByteDVSupport;

        public boxModifyconfig(CailEnum.BoxType boxType)
        {
            _boxType = boxType;
        }

        /// <summary>The settings a box of this kind has.</summary>
        public List<eboxConfig> GetListBoxConfig()
        {
            // Every box type gets SetBoxID first. Aux adds only the temperature type and Tool only
            // the tool type. Unknow stays at the box ID alone. Every other type adds the seven
            // main-channel settings in the order listed. A new list is built on each call, so the
            // caller may change it.
            List<eboxConfig> list = new List<eboxConfig> { eboxConfig.SetBoxID };
            switch (_boxType)
            {
                case CailEnum.BoxType.Aux:
                    list.Add(eboxConfig.SetAuxTempType);
                    break;
                case CailEnum.BoxType.Tool:
                    list.Add(eboxConfig.SetToolXwjType);
                    break;
                case CailEnum.BoxType.Unknow:
                    break;
                default:
                    list.AddRange(new[] { eboxConfig.SetVoltRange, eboxConfig.SetCurrRange, eboxConfig.SetCurrRangeCount,
                        eboxConfig.SetSeries, eboxConfig.FTChangeVolatage, eboxConfig.FTChangeCurrent, eboxConfig.SetMainXwjType });
                    break;
            }
            return list;
        }
    }
}
