/*
 * Models a calendar exception as a start and end date. The default constructor sets a ten-day
 * range starting now, and the copy constructor copies both dates. Span and DrawingStart give the
 * same result when Start and End are swapped.
 */
using System;

namespace BrateTro.Models
{
    public class CalendarException
    {
        public DateTime Start { get; set; }
        public DateTime End { get; set; }

        public double Span { get { return Math.Abs((End- Start).TotalDays); } }

        public bool TaskSpansAnException(DateTime StartDate, DateTime FinishDate)
        {
            // Returns true only when the exception lies strictly inside the task's dates. For a
            // task from the 1st to the 20th, an exception from the 5th to the 10th gives true. One
            // from the 1st to the 10th gives false, because the comparisons are strict.
            if (StartDate < Start && End < FinishDate)
                return true;
            else
                return false;
        }

        public DateTime DrawingStart
        {
            get
            {
                if (Start < End) return Start; else return End;
            }
        }

        public CalendarException()
        {
            Start = DateTime.Now;
            End = Start.AddDays(10);
        }

        public CalendarException(CalendarException ex)
        {
            Start = ex.Start;
            End = ex.End;
        }
    }
}
