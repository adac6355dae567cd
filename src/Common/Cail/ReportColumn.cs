/*
 * Describes the columns of the calibration result grids. The type enum names each column kind,
 * Text gives its header from the string table, and Width gives its default pixel width.
 * typeMiddleRight lists the kinds to right-align. CailDataGridViewCol tags a grid column with its
 * kind so code can find a column by ColType instead of by position. AutoLineInfo is an unrelated
 * plain record of one automatic line calibration run.
 */
using System.Windows.Forms;

namespace Common.Cail
{
    /// <summary>The columns of the calibration result grids.</summary>
    public static class ReportColumn
    {
        public enum type
        {
            Hint,
            RowType,
            IP,
            LAHW,
            Channel,
            Range,
            Point,
            Theors,
            Display,
            Metered,
            Instrument,
            InstrumentVOL,
            InstrumentAuxVOL,
            StartTime,
            EndTime,
            percentage,
        }

        /// <summary>Columns whose values are aligned right.</summary>
        public static readonly type[] typeMiddleRight = { type.Range, type.Point, type.Theors, type.Display, type.Metered, type.Instrument, type.InstrumentVOL, type.InstrumentAuxVOL };

        /// <summary>
        /// Headers come from the string table where one is mapped. RowType gets an empty header.
        /// Every other member falls back to its enum name: IP gives "IP" and percentage gives
        /// "percentage". InstrumentVOL is the only header built from two parts, giving "Voltage
        /// (V)".
        /// </summary>
        public static string Text(this type t)
        {
            switch (t)
            {
                case type.RowType: return string.Empty;
                case type.Point: return Resource.Resource.type;
                case type.InstrumentVOL: return Resource.Resource.volt + " (V)";
                case type.StartTime: return Resource.Resource.StartTime;
                case type.EndTime: return Resource.Resource.EndTime;
                case type.Range: return Resource.Resource.range;
                case type.Theors: return Resource.Resource.Settings;
                case type.Display: return Resource.Resource.DisplayValue;
                case type.Metered: return Resource.Resource.MultimeterValue;
                case type.Channel: return Resource.Resource.chlID;
                case type.LAHW: return Resource.Resource.BoxID;
                default: return t.ToString();
            }
        }

        /// <summary>
        /// Only the listed kinds get their own widths. Every other kind, such as Range, Channel,
        /// LAHW or InstrumentVOL, gets 80 pixels. Hint at 24 is the narrowest and Point at 220 the
        /// widest.
        /// </summary>
        public static int Width(this type t)
        {
            switch (t)
            {
                case type.Hint:
                    return 24;
                case type.StartTime:
                case type.EndTime:
                    return 140;
                case type.IP:
                    return 100;
                case type.Metered:
                case type.Display:
                    return 130;
                case type.Point:
                    return 220;
                case type.Theors:
                    return 110;
                default:
                    return 80;
            }
        }
    }

    /// <summary>A column of a calibration result grid, with the kind of value it shows.</summary>
    public class CailDataGridViewCol : DataGridViewTextBoxColumn
    {
        /// <summary>
        /// Set when a column is created; code that looks up a column by kind depends on it.
        /// </summary>
        public ReportColumn.type ColType { get; set; }
    }

    /// <summary>An automatic calibration run of a production line: the channels it is for and the instruments it uses.</summary>
    public class AutoLineInfo
    {
        public System.Collections.Generic.List<Channel> listChannel = new System.Collections.Generic.List<Channel>();
        /// <summary>0: main and auxiliary channels, 1: main only, 2: auxiliary only.</summary>
        public int caliMainAuxChl;
        public string strToolIP = string.Empty;
        public System.Collections.Generic.List<int> listToolXwjID = new System.Collections.Generic.List<int>();
        public string strMultiIP = string.Empty;
        public CailEnum.AutoCaliType caliType;
    }
}
