using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace QuabeRio
{
    #region DateRange
    /// <summary>
    /// Reflects a start and an end DateTime object and gives
    /// methods to check overlapping issues.
    /// </summary>
    public class DateRange
    {
        /// <summary>
        /// The start date.
        /// </summary>
        public virtual DateTime Start { get; set; }

        /// <summary>
        /// The end date.
        /// </summary>
        public virtual DateTime End { get; set; }

        /// <summary>
        /// The ID.
        /// </summary>
        public virtual int ID { get; set; }

        /// <summary>
        /// The total duration between start and end.
        /// </summary>
        public virtual TimeSpan TotalDuration { get { return this.End - this.Start; } }

        /// <summary>
        /// The constructors do not check that end comes after start.
        /// </summary>
        public DateRange(DateTime start, DateTime end)
        {
            this.Start = start;
            this.End = end;
        }

        public DateRange(DateTime start, TimeSpan totalDuration)
        {
            this.Start = start;
            this.End = start + totalDuration;
        }

        public DateRange(int id, DateTime start, DateTime end)
        {
            this.ID = id;
            this.Start = start;
            this.End = end;
        }

        public DateRange(int id, DateTime start, TimeSpan totalDuration)
        {
            this.ID = id;
            this.Start = start;
            this.End = start + totalDuration;
        }

        /// <summary>
        /// Test if the date is in this range, from the start to the end but not including the end
        /// itself actually, since the end qualifies the first second after.
        /// </summary>
        /// <param name="time">The date to test.</param>
        /// <returns>True or false.</returns>
        public virtual bool Contains(DateTime time)
        {
            return time >= this.Start && time < this.End;
        }

        /// <summary>
        /// Test if the date range is in this range.
        /// </summary>
        /// <param name="range">The range to test.</param>
        /// <returns>True or false.</returns>
        public virtual bool Contains(DateRange range)
        {
            // The end of the inner range must be strictly before this end, so a range does not
            // contain an equal range.
            return range.Start >= this.Start && range.End < this.End;
        }

        /// <summary>
        /// Test if this range fits into a given range, or the contrary: the given range
        /// does contain this range.
        /// </summary>
        /// <param name="range">The range containing this range?</param>
        /// <returns>True or false.</returns>
        public virtual bool FitsInto(DateRange range)
        {
            return range.Contains(this);
        }

        /// <summary>
        /// Expands a copy of the date range into the future by some days.
        /// </summary>
        /// <param name="days">The number of days to expand this range by.</param>
        /// <returns>The expanded date range.</returns>
        public DateRange ExpandForwardsByDays(int days)
        {
            return new DateRange(this.Start, this.End.AddDays(days));
        }

        /// <summary>
        /// Expands a copy of the date range into the past by some days.
        /// </summary>
        /// <param name="days">The number of days to expand this range by.</param>
        /// <returns>The expanded date range.</returns>
        public DateRange ExpandBackwardsByDays(int days)
        {
            return new DateRange(this.Start.AddDays(-days), this.End);
        }

        /// <summary>
        /// Expands a copy of the date range into the future by some days, and into
        /// the past by some days.
        /// </summary>
        /// <param name="days">The number of days to expand this range by.</param>
        /// <returns>The expanded date range.</returns>
        public DateRange ExpandToBothDirectionsByDays(int days)
        {
            return this.ExpandBackwardsByDays(days).ExpandForwardsByDays(days);
        }

        /// <summary>
        /// Expands a copy of the date range into the future by some weeks.
        /// </summary>
        /// <param name="weeks">The number of weeks to expand this range by.</param>
        /// <returns>The expanded date range.</returns>
        public DateRange ExpandForwardsByWeeks(int weeks)
        {
            return this.ExpandForwardsByDays(weeks * 7);
        }

        /// <summary>
        /// Expands a copy of the date range into the past by some weeks.
        /// </summary>
        /// <param name="weeks">The number of weeks to expand this range by.</param>
        /// <returns>The expanded date range.</returns>
        public DateRange ExpandBackwardsByWeeks(int weeks)
        {
            return this.ExpandBackwardsByDays(weeks * 7);
        }

        /// <summary>
        /// Expands a copy of the date range into the future by some weeks, and into
        /// the past by some weeks.
        /// </summary>
        /// <param name="weeks">The number of weeks to expand this range by.</param>
        /// <returns>The expanded date range.</returns>
        public DateRange ExpandToBothDirectionsByWeeks(int weeks)
        {
            return this.ExpandBackwardsByWeeks(weeks).ExpandForwardsByWeeks(weeks);
        }

        /// <summary>
        /// Test if the other date range overlaps to this one, that is if one
        /// of the other's extremities are in this range.
        /// </summary>
        /// <param name="other">The other date range.</param>
        /// <returns>True or false</returns>
        public bool DoesOverlap(DateRange other)
        {
            // Only checks whether the other range's ends fall inside this one, so an other range
            // that fully covers this one is not counted as overlapping.
            return this.Contains(other.Start) || this.Contains(other.End);
        }

        /// <summary>
        /// The range overlapping between this one and a given one.
        /// </summary>
        /// <param name="other">The other date range.</param>
        /// <returns>The overlapping date range.</returns>
        public DateRange Overlap(DateRange other)
        {
            if (this.DoesOverlap(other))
                return new DateRange(Max(this.Start, other.Start), Min(this.End, other.End));
            else
                return null;
        }

        /// <summary>
        /// The time range overlapping between this one and a given one.
        /// </summary>
        /// <param name="other">The other date range.</param>
        /// <returns>The overlapping date range.</returns>
        public TimeSpan OverlapTimeSpan(DateRange other)
        {
            var overlap = this.Overlap(other);
            if (overlap != null)
                return overlap.TotalDuration;
            else
                return new TimeSpan();
        }

        public void MapFrom(DateRange other)
        {
            this.Start = other.Start;
            this.End = other.End;
        }

        private static DateTime Min(DateTime date1, DateTime date2)
        {
            return date1 < date2 ? date1 : date2;
        }

        private static DateTime Max(DateTime date1, DateTime date2)
        {
            return date1 > date2 ? date1 : date2;
        }

    }
    #endregion

    public class DateRangeWithIDSeemsObsolete
    {
    }

    #region TimeSpanRange
    /// <summary>
    /// Reflects a start and an end TimeSpan object.
    /// </summary>
    public class TimeSpanRange
    {
        /// <summary>
        /// The start date.
        /// </summary>
        public TimeSpan Start { get; protected set; }

        /// <summary>
        /// The end date.
        /// </summary>
        public TimeSpan End { get; protected set; }

        public TimeSpanRange(TimeSpan start, TimeSpan end)
        {
            this.Start = start;
            this.End = end;
        }
    }
    #endregion

    #region Week
    /// <summary>
    /// A seven-day range starting on the first day of a calendar week, with the end exclusive.
    /// </summary>
    public class Week
    {
        private DateRange dateRange;

        private Week(DateRange dateRange)
        {
            this.dateRange = dateRange;
        }

        public Week(Week week) : this(week.DateRange)
        {
        }

        public DateRange Range
        {
            get { return this.dateRange; }
        }

        public static Week FromDate(DateTime date)
        {
            DateTime start = FirstDateOfWeekByDateTime(date);
            // The end is exclusive: the start of the next week.
            DateTime end = start.AddDays(7);
            DateRange weekRange = new DateRange(start, end);

            return new Week(weekRange);
        }

        public static Week FromNumberAndYear(int weekNumber, int year)
        {
            // Any date of the wanted week works here, since FromDate snaps it to the week's first
            // day.
            DateTime yearelejeBeginning = FirstDate(year, weekNumber);
            return FromDate(yearelejeBeginning);
        }

        /// <summary>
        /// Every week from the one holding the start up to the one holding the end; there is always
        /// at least one.
        /// </summary>
        public static List<Week> WeeksContainingDateRange(DateRange dateRange)
        {
            Week firstWeek = Week.FromDate(dateRange.Start);
            // A range ending exactly on a week boundary still includes that following week.
            Week lastWeek = Week.FromDate(dateRange.End);

            List<Week> weeks = new List<Week>();
            Week itWeek = firstWeek;
            do
            {
                weeks.Add(itWeek);
                itWeek = itWeek.NextWeek;
            } while (itWeek <= lastWeek);

            return weeks;
        }

        // See:
        // http://stackoverflow.com/questions/662379/calculate-date-from-week-number
        //
        public static DateTime FirstDate(int year, int weekOfYear)
        {
            DateTime jan1 = new DateTime(year, 1, 1);
            // The Thursday of the week holding January 1 may lie in the previous year: Saturday
            // Jan 1 gives an offset of -2.
            int daysOffset = DayOfWeek.Thursday - jan1.DayOfWeek;
            DateTime firstThursday = jan1.AddDays(daysOffset);
            var cal = CultureInfo.CurrentCulture.Calendar;
            int firstWeek = cal.GetWeekOfYear(firstThursday, CultureInfo.CurrentCulture.DateTimeFormat.CalendarWeekRule, CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek);

            if (firstWeek == 1)
            {
                // When the first Thursday is already week 1, adding weekOfYear * 7 would land one
                // week too late.
                weekOfYear -= 1;
            }

            // Going back 3 days from a Thursday gives that week's Monday.
            return firstThursday.AddDays(weekOfYear * 7).AddDays(-3);
        }

        #region Static functions 

        public static DateTime FirstDateOfWeekByDateTime(DateTime dateTime)
        {
            DayOfWeek firstDayInWeek = CultureInfo.InvariantCulture.Calendar.GetDayOfWeek(dateTime);
            // Monday to Wednesday are moved to Thursday, so the week is numbered in the year that
            // holds its Thursday.
            if (firstDayInWeek >= DayOfWeek.Monday && firstDayInWeek <= DayOfWeek.Wednesday)
                dateTime = dateTime.AddDays(3);

            int weekNum = CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(dateTime, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
            return FirstDate(dateTime.Year, weekNum);
        }


        public static bool operator >(Week lhs, Week rhs)
        {
            if (lhs.Year > rhs.Year)
                return true;

            if (lhs.Year < rhs.Year)
                return false;

            return lhs.WeekNumber > rhs.WeekNumber;
        }

        public static bool operator <(Week lhs, Week rhs)
        {
            if (lhs.Year < rhs.Year)
                return true;

            if (lhs.Year > rhs.Year)
                return false;

            return lhs.WeekNumber < rhs.WeekNumber;
        }

        public static bool operator >=(Week lhs, Week rhs)
        {
            return !(lhs < rhs);
        }

        public static bool operator <=(Week lhs, Week rhs)
        {
            return !(lhs > rhs);
        }

        public override bool Equals(object obj)
        {
            var week = obj as Week;
            // Uses the default comparer on DateRange, which does not override Equals, so two weeks
            // are equal only when they share the same range object.
            return week != null &&
                   EqualityComparer<DateRange>.Default.Equals(dateRange, week.dateRange);
        }

        public override int GetHashCode()
        {
            return -1682401098 + EqualityComparer<DateRange>.Default.GetHashCode(dateRange);
        }

        #endregion
        #region Instance variables

        public DateTime Start
        {
            get
            {
                return dateRange.Start;
            }
        }

        public DateTime End
        {
            get
            {
                return dateRange.End;
            }
        }


        /// <value>
        /// The range of the days in this week.
        /// </value>
        public DateRange DateRange
        {
            get
            {
                return this.dateRange;
            }

        }

        public bool Contains(DateTime dateTime)
        {
            return this.DateRange.Contains(dateTime);
        }

        public bool Contains(DateRange dateRange)
        {
            return this.DateRange.Contains(dateRange);
        }

        public Week WeekOffsetByWeekNumber(int number)
        {
            // Goes through FromDate again, so the result always starts at a week start.
            return FromDate(Start.AddDays(number * 7));
        }

        public Week NextWeek
        {
            get
            {
                return WeekOffsetByWeekNumber(1);
            }
        }

        public Week PreviousWeek
        {
            get
            {
                return WeekOffsetByWeekNumber(-1);
            }
        }

        public int WeekNumber
        {
            get
            {
                CultureInfo ci = CultureInfo.CurrentCulture;

                var cal = CultureInfo.CurrentCulture.Calendar;
                // Uses the current culture's week rule with Monday as the first day, unlike the
                // fixed four-day rule used in FirstDateOfWeekByDateTime.
                return cal.GetWeekOfYear(Start, ci.DateTimeFormat.CalendarWeekRule, DayOfWeek.Monday);
            }
        }

        public int Year
        {
            get { return Start.Year; }
        }


        #endregion
    }
    #endregion
}
