/*
 * Builds a timetable with each TimeTableDto factory over a one-year window and checks the
 * frequency fields and active dates that each factory sets.
 */
using System;
using System.Collections.Generic;
using VallaLio.Business.Schedule.Code;
using VallaLio.Business.Schedule.Service.ScheduleContext;
using Xunit;

namespace Schedule.Tests
{
    /// <summary>
    /// Configuring a job: each TimeTableDto factory fills the frequency fields as its comments say.
    /// </summary>
    public class TimeTableDtoTests
    {
        private static readonly DateTimeOffset Start = new DateTimeOffset(2026, 1, 1, 0, 0, 0, TimeSpan.Zero);
        private static readonly DateTimeOffset End = Start.AddYears(1);
        private static readonly TimeSpan At = new TimeSpan(8, 30, 0);

        [Fact]
        public void FactoriesSetTypeIntervalAndRecurrence()
        {
            var daily = TimeTableDto.CreateDailyTimeTableDto(Start, End, 2, At, "daily");
            // The daily interval is stored as text, "2" rather than 2, and the recurrence factor
            // stays 0.
            Assert.Equal((FrecuencyTypes.Daily, "2", 0, At, true), (daily.FrecuencyType, daily.FrecuencyInterval, daily.FrequencyRecurrenceFactor, daily.FrecuencySubDayInterval, daily.Enabled));

            // The name argument is left out here, so the factory takes it as optional.
            var minutes = TimeTableDto.CreateMinutesTimeTableDto(Start, End, 15, At);
            Assert.Equal((FrecuencyTypes.Minutes, "15"), (minutes.FrecuencyType, minutes.FrecuencyInterval));

            var oneTime = TimeTableDto.CreateOneTimeTimeTableDto(Start, End, At);
            // The one-time factory takes no interval argument, yet its interval text is "0".
            Assert.Equal((FrecuencyTypes.OneTime, "0"), (oneTime.FrecuencyType, oneTime.FrecuencyInterval));

            var weekly = TimeTableDto.CreateWeeklyTimeTableDto(Start, End, new List<DayOfWeek> { DayOfWeek.Tuesday, DayOfWeek.Saturday }, 2, At);
            // Weekly puts the day names, joined by commas in the order given, into the interval
            // text, and its 2 argument into the recurrence factor.
            Assert.Equal((FrecuencyTypes.Weekly, "Tuesday,Saturday", 2, At), (weekly.FrecuencyType, weekly.FrecuencyInterval, weekly.FrequencyRecurrenceFactor, weekly.FrecuencySubDayInterval));
            Assert.Equal((Start, (DateTimeOffset?)End), (weekly.ActiveStartDate, weekly.ActiveEndDate));
        }
    }
}
