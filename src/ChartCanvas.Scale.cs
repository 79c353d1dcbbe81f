using System;
using System.Collections.Generic;

namespace BrateTro
{
    /// <summary>
    /// The scale rules of the axes, kept apart from the drawing.
    /// </summary>
    public partial class ChartCanvas
    {
        /// <summary>
        /// Whole units of the time scale from the first unit boundary in range, stepping over as
        /// many units at a time as keeps the count at or below maxCount: months from 17 Feb 2024
        /// to 3 Mar 2025 with room for 12 give Mar-24, May-24 ... Mar-25.
        /// </summary>
        public static IEnumerable<DateTime> DateTicks(DateTime min, DateTime max, TimeScaleUnits units, int maxCount)
        {
            double[] unitDays = { 1, 7, 365.25 / 12, 365.25 / 4, 365.25 };
            int step = Math.Max(1, (int)Math.Ceiling((max - min).TotalDays / unitDays[(int)units] / Math.Max(maxCount, 1)));
            DateTime first = StartOfUnit(min, units);
            for (DateTime d = first < min ? AddUnits(first, units, 1) : first; d <= max; d = AddUnits(d, units, step))
            {
                yield return d;
            }
        }

        /// <summary>
        /// Weeks start on Sunday and quarters in January, April, July and October.
        /// </summary>
        public static DateTime StartOfUnit(DateTime d, TimeScaleUnits units)
        {
            switch (units)
            {
                case TimeScaleUnits.days: return d.Date;
                case TimeScaleUnits.weeks: return d.Date.AddDays(-(int)d.DayOfWeek);
                case TimeScaleUnits.months: return new DateTime(d.Year, d.Month, 1);
                case TimeScaleUnits.quarters: return new DateTime(d.Year, (d.Month - 1) / 3 * 3 + 1, 1);
                default: return new DateTime(d.Year, 1, 1);
            }
        }

        public static DateTime AddUnits(DateTime d, TimeScaleUnits units, int count)
        {
            switch (units)
            {
                case TimeScaleUnits.days: return d.AddDays(count);
                case TimeScaleUnits.weeks: return d.AddDays(7 * count);
                case TimeScaleUnits.months: return d.AddMonths(count);
                case TimeScaleUnits.quarters: return d.AddMonths(3 * count);
                default: return d.AddYears(count);
            }
        }

        /// <summary>
        /// For example 5 May 2024 reads "05-May-24" for days and weeks, "May-24" for months,
        /// "Q2 2024" for quarters and "2024" for years.
        /// </summary>
        public static string DateLabel(DateTime d, TimeScaleUnits units)
        {
            switch (units)
            {
                case TimeScaleUnits.days:
                case TimeScaleUnits.weeks: return d.ToString("dd-MMM-yy");
                case TimeScaleUnits.months: return d.ToString("MMM-yy");
                case TimeScaleUnits.quarters: return $"Q{(d.Month + 2) / 3} {d.Year}";
                default: return d.ToString("yyyy");
            }
        }

        /// <summary>
        /// Multiples of the step in range. The step is the chart's scale unit, or a tenth of the
        /// range's power of ten when that is not set, doubled until at most maxCount remain: 0 to
        /// 1000 with a unit of 50 and room for 10 gives 0, 100, 200 ... 1000.
        /// </summary>
        public static IEnumerable<double> PositionTicks(double min, double max, double unit, int maxCount)
        {
            double range = max - min;
            if (range <= 0)
            {
                yield break;
            }
            double step = unit > 0 ? unit : Math.Pow(10, Math.Floor(Math.Log10(range)) - 1);
            while (range / step > Math.Max(maxCount, 1))
            {
                step *= 2;
            }
            for (long i = (long)Math.Ceiling(min / step); i * step <= max; i++)
            {
                yield return i * step;
            }
        }
    }
}
