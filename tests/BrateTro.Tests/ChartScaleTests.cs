/*
 * Tests the static axis helpers of ChartCanvas: date ticks and labels per time unit, and numeric
 * position ticks whose step grows until the count is within the given limit.
 */
using System;
using System.Linq;
using Xunit;

namespace BrateTro.Tests
{
    /// <summary>
    /// The scales of the chart's time and position axes.
    /// </summary>
    public class ChartScaleTests
    {
        [Fact]
        public void DateTicksStartAtTheFirstWholeUnitAndStepToFit()
        {
            // Ticks start at 1 March, the first whole month after 17 February. The second tick is
            // 1 May, so the step is two months, because monthly ticks up to March 2025 would not
            // fit in 12.
            var months = ChartCanvas.DateTicks(new DateTime(2024, 2, 17), new DateTime(2025, 3, 3), TimeScaleUnits.months, 12).ToList();
            Assert.Equal(new DateTime(2024, 3, 1), months.First());
            Assert.Equal(new DateTime(2024, 5, 1), months[1]);
            Assert.True(months.Count <= 12);

            // 1 May 2024 is a Wednesday, so the first whole week starts on Sunday 5 May.
            var weeks = ChartCanvas.DateTicks(new DateTime(2024, 5, 1), new DateTime(2024, 5, 31), TimeScaleUnits.weeks, 10).ToList();
            Assert.All(weeks, d => Assert.Equal(DayOfWeek.Sunday, d.DayOfWeek));
            Assert.Equal(new DateTime(2024, 5, 5), weeks.First());

            Assert.Equal(new DateTime(2024, 4, 1), ChartCanvas.StartOfUnit(new DateTime(2024, 5, 20), TimeScaleUnits.quarters));
            Assert.Equal("Q2 2024", ChartCanvas.DateLabel(new DateTime(2024, 5, 5), TimeScaleUnits.quarters));
        }

        [Fact]
        public void PositionTicksDoubleTheStepUntilTheyFit()
        {
            // Doubling the step of 50 once gives 100 and eleven values from 0 to 1000 inclusive.
            Assert.Equal(new double[] { 0, 100, 200, 300, 400, 500, 600, 700, 800, 900, 1000 }, ChartCanvas.PositionTicks(0, 1000, 50, 10));
            // A step of 0 still yields ticks, here four apart from 12; only the first three are
            // compared.
            Assert.Equal(new double[] { 12, 16, 20 }, ChartCanvas.PositionTicks(12, 45, 0, 10).Take(3));
            // A range with equal ends gives no ticks at all.
            Assert.Empty(ChartCanvas.PositionTicks(5, 5, 1, 10));
        }
    }
}
