/*
 * Counts sends to one mobile number over minute, hour and day windows, using Interlocked so
 * several threads can raise and reset the counters. Resets cascade downward: clearing the day also
 * clears the hour and the minute.
 */
using System.Threading;

namespace BaseDll.Mode.SC.Filter
{
    /// <summary>
    /// 忙号码
    /// </summary>
    public class HurryMobileBean
    {
        public string Mobile;
        public int MinuteNum;
        /// <summary>
        /// The limits are static and mutable, so they are shared by every instance, and changing
        /// one affects all numbers.
        /// </summary>
        public static int Minute_MaxNum = 3;
        public int HourNum;
        public static int Hour_MaxNum = 5;
        public int DayNum;
        public static int Day_MaxNum = 10;

        public HurryMobileBean()
        {
            MinuteNum = 0;
            HourNum = 0;
            DayNum = 0;
        }
        /// <summary>
        /// Each counter is raised atomically on its own; the three are not updated as one unit.
        /// </summary>
        public void IncrementNum()
        {
            Interlocked.Increment(ref MinuteNum);
            Interlocked.Increment(ref HourNum);
            Interlocked.Increment(ref DayNum);
        }
        public void ResetMinuteNum()
        {
            Interlocked.Exchange(ref MinuteNum, 0);
        }
        /// <summary>
        /// Example: with DayNum 7, HourNum 4 and MinuteNum 2, this leaves DayNum at 7 and both
        /// others at 0.
        /// </summary>
        public void ResetHourNum()
        {
            Interlocked.Exchange(ref HourNum, 0);
            ResetMinuteNum();
        }
        public void ResetDayNum()
        {
            Interlocked.Exchange(ref DayNum, 0);
            ResetHourNum();
        }
    }
}
