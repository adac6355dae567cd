// Stand-in for the one DevComponents DotNetBar control the report-template window uses: a grid
// column for dates. DotNetBar is a commercial library no registry serves; this column keeps the
// members its designer sets and is an ordinary text column that takes a date as text.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eCornerType
    {
        Square,
    }

    public class ElementStyle
    {
        public string Class { get; set; }
        public eCornerType CornerType { get; set; }
    }
}

namespace DevComponents.Editors
{
    public enum eHorizontalAlignment
    {
        Left,
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class MonthCalendarSettings
    {
        public DateTime[] AnnuallyMarkedDates { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public Size CalendarDimensions { get; set; }
        public bool CanCustomize { get; set; }
        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();
        public DateTime DisplayMonth { get; set; }
        public DateTime[] MarkedDates { get; set; }
        public DateTime[] MonthlyMarkedDates { get; set; }
        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
        public DayOfWeek[] WeeklyMarkedDays { get; set; }
    }

    public class DataGridViewDateTimeInputColumn : DataGridViewTextBoxColumn
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public Editors.eHorizontalAlignment InputHorizontalAlignment { get; set; }
        public MonthCalendarSettings MonthCalendar { get; } = new MonthCalendarSettings();
    }
}
