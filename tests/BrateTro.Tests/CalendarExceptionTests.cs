/*
 * Tests CalendarException in two cases: which task dates count as spanning a holiday, and how an
 * exception whose end comes before its start is placed for drawing.
 */
using System;
using BrateTro.Models;
using Xunit;

namespace BrateTro.Tests
{
    /// <summary>
    /// The calendar exceptions that break a task's line and that the calendar bands draw.
    /// </summary>
    public class CalendarExceptionTests
    {
        [Fact]
        public void OnlyATaskRunningAcrossTheWholeExceptionSpansIt()
        {
            // The holiday runs from 24 December 2024 to 2 January 2025; each assertion below keeps
            // the task's finish well past it and moves only the start.
            var holiday = new CalendarException() { Start = new DateTime(2024, 12, 24), End = new DateTime(2025, 1, 2) };

            Assert.True(holiday.TaskSpansAnException(new DateTime(2024, 12, 1), new DateTime(2025, 1, 31)));
            // A task that starts on the holiday's first day does not span it, so the task must
            // start strictly before the exception.
            Assert.False(holiday.TaskSpansAnException(new DateTime(2024, 12, 24), new DateTime(2025, 1, 31)));
            Assert.False(holiday.TaskSpansAnException(new DateTime(2024, 12, 30), new DateTime(2025, 1, 31)));
        }

        [Fact]
        public void ReversedExceptionDrawsFromItsEarlierDateWithAPositiveSpan()
        {
            var reversed = new CalendarException() { Start = new DateTime(2025, 1, 11), End = new DateTime(2025, 1, 1) };

            // With the dates swapped, drawing starts at 1 January, and the span is 11 January
            // minus 1 January, which is 10 days rather than -10.
            Assert.Equal(new DateTime(2025, 1, 1), reversed.DrawingStart);
            Assert.Equal(10, reversed.Span);
        }
    }
}
