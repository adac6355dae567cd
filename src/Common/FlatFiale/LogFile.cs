using System.Collections.Generic;
using Common.Cail;

namespace Common.FlatFiale
{
    /// <summary>The log view of the current run.</summary>
    public class LogFile
    {
        public static LogFile CurRwView { get; } = new LogFile();

        /// <summary>The channels and ranges of the last zero-point calibration, by channel then range.</summary>
        public Dictionary<int, Dictionary<int, CailEnum.CaliZeroPointType>> dicZeroPoint = new Dictionary<int, Dictionary<int, CailEnum.CaliZeroPointType>>();

        public Dictionary<int, Dictionary<int, CailEnum.CaliZeroPointType>> GetLogZeroPoint()
        {
            return dicZeroPoint;
        }
    }
}
