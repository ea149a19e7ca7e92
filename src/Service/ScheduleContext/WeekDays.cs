/*
 * Day flags with one bit per day, Sunday = 1 up to Saturday = 64, so any set of days combines by
 * bitwise OR.
 */
using System;

namespace VallaLio.Business.Schedule.Service.ScheduleContext
{
    /// <summary>
    /// Flags with all the week days combination
    /// </summary>
    [Flags]
    public enum WeekDays
    {
        Sunday = 1,
        Monday = 2,
        Tuesday = 4,
        Wednesday = 8,
        Thursday = 16,
        Friday = 32,
        Saturday = 64,
        WeekDays = Monday | Tuesday | Wednesday | Thursday | Friday,
        WeekEnds = Sunday | Saturday,
        /// <summary>
        /// EveryDay sums to 127.
        /// </summary>
        EveryDay = Monday | Tuesday | Wednesday | Thursday | Friday | Saturday | Sunday
    }
}
