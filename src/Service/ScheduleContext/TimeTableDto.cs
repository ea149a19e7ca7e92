using VallaLio.Seed.NLayer.Application;
using System;
using System.Collections.Generic;
using System.Linq;
using VallaLio.Seed.Serialize;

namespace VallaLio.Business.Schedule.Service.ScheduleContext
{
    /// <summary>
    /// This class represents a generic TimeTable instance
    /// The time table represents a configuration to queue a job in certain specific
    /// time(s) according to the recurrence factors given. 
    /// </summary>
    /// <example>
    /// For example if the time table indicate a Weekly schedule
    /// and all days selected with once time of day execution, the time (In the Day Execution)
    /// will be queued on all days weekly.
    /// </example>
    public class TimeTableDto : EntityDto<int>, ITimeTable
    {
        /// <summary>
        /// A new timetable starts as Unknown, so one built without a factory has no real frequency
        /// until FrecuencyType is set.
        /// </summary>
        public TimeTableDto()
        {
            this.FrecuencyType = Code.FrecuencyTypes.Unknown;
        }

        /// <summary>
        /// This property indicates the job id associated with the timetable.
        /// </summary>
        public int JobId { get; set; }
        /// <summary>
        /// Declared virtual, unlike the other navigations here, so a subclass or persistence layer
        /// can override it.
        /// </summary>
        public virtual IJob Job { get; set; }

        /// <summary>
        /// This property indicates if the timetable is enabled or not.
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// This property indicates the starting date from which this timetable will 
        /// be valid.
        /// </summary>
        public DateTimeOffset ActiveStartDate { get; set; }

        /// <summary>
        /// This property indicates the end date from which this timetable will
        /// be invalid. If it is null this timetable will be valid for a 
        /// long period of time.
        /// </summary>
        public DateTimeOffset? ActiveEndDate { get; set; }

        /// <summary>
        /// This property indicates the friendly name for the timetable
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// This property indicates the Frequency Type; (For example once, daily, weekly, monthly, etc)
        /// </summary>
        public string FrecuencyType { get; set; }

        /// <summary>
        /// This property indicates the Frecuency interval (for example if frency type is daily 
        /// and frecuency interval is 1 it means every 1 day).
        /// In the case of monthly interval frecuency can indicate the number of day of the month
        /// and for weekly frecuency type can indicate an enum value of WeekDays.
        /// </summary>
        public string FrecuencyInterval { get; set; }

        /// <summary>
        /// This property indicates the frcuency recurrence factor that is (For example if the Frecuency 
        /// type is weekly; and the FRecurrence Factor is 2 it means that it will schedule this
        /// timetable two times per week).
        /// </summary>
        public int FrequencyRecurrenceFactor { get; set; }

        /// <summary>
        /// <para>
        /// This property indicates the time of day in which the frequency is relevant; this property
        /// is used in two ways:
        /// </para>
        /// <para>
        /// * if the frequency type is minutes it represents the starting point to be consider for calculating the
        /// recurrence of the event;
        /// </para>
        /// <para>
        /// * if the FrecuencyType indicates a specific time of day; this property represents the hour:minutes:seconds
        /// at which the timetable must be set. For the Frequency Type; to define a specific time of day you must use
        /// either; Daily, Weekly, Monthly or Ocassional
        /// </para>
        /// </summary>
        public TimeSpan FrecuencySubDayInterval { get; set; }

        /// <summary>
        /// This property represents the tasks scheduled/executed by the timetable
        /// </summary>
        public ICollection<ITask> Tasks { get; set; }

        /// <summary>
        /// Create a TimeTable with Daily frecuency
        /// </summary>
        /// <param name="startDate">Date from which the schedule will be valid</param>
        /// <param name="endDate">Date/From which the schedule will be invalidated,
        /// it can be null if there is no limit by date for the schedule</param>
        /// <param name="dailyInterval">the number of day for the interval at which this
        /// timetable will be applied to the Job</param>
        /// <param name="hourOfDay">Hour of the day</param>
        /// <param name="name">TimeTable name</param>
        /// <returns><see cref="TimeTableDto"/>TimeTableDto with Daily frecuency</returns>
        public static TimeTableDto CreateDailyTimeTableDto(DateTimeOffset startDate,
                    DateTimeOffset endDate,
                    int dailyInterval,
                    TimeSpan hourOfDay,
                    string name = null)
        {
            // Daily: FrecuencyInterval holds the day count as text, so 2 becomes "2", meaning
            // every two days. FrecuencySubDayInterval is the time of day, for example 08:30.
            // FrequencyRecurrenceFactor keeps its default of 0.
            // The timetable is returned enabled, and endDate is always stored, so ActiveEndDate is
            // never null when built here.
            return new TimeTableDto()
            {
                ActiveStartDate = startDate,
                ActiveEndDate = endDate,
                Enabled = true,
                FrecuencyInterval = dailyInterval.ToString(),
                FrecuencySubDayInterval = hourOfDay,
                FrecuencyType = VallaLio.Business.Schedule.Code.FrecuencyTypes.Daily,
                Name = name
            };
        }

        /// <summary>
        /// Create a TimeTable with Minutes frecuency
        /// </summary>
        /// <param name="startDate">Date from which the schedule will be valid</param>
        /// <param name="endDate">Date/From which the schedule will be invalidated,
        /// it can be null if there is no limit by date for the schedule</param>
        /// <param name="minutesInterval">the number of minutes for the interval at which this timetable will be applied to the Job</param>
        /// <param name="startAtBase">starting point to generate the schedule for a certain day</param>
        /// <param name="name">TimeTable name</param>
        /// <returns><see cref="TimeTableDto"/>TimeTableDto with Minutes frecuency</returns>
        public static TimeTableDto CreateMinutesTimeTableDto(DateTimeOffset startDate,
                    DateTimeOffset endDate,
                    int minutesInterval,
                    TimeSpan startAtBase,
                    string name = null)
        {
            // Minutes: FrecuencyInterval holds the minute count as text, for example "15", and
            // startAtBase is the point in the day the count is taken from. For example, 15 with a
            // base of 06:00 gives 06:00, 06:15, 06:30 and so on.
            // The minute interval is not checked, so a value of zero or less is stored as is.
            return new TimeTableDto()
            {
                ActiveStartDate = startDate,
                ActiveEndDate = endDate,
                Enabled = true,
                FrecuencyInterval = minutesInterval.ToString(),
                FrecuencySubDayInterval = startAtBase,
                FrecuencyType = VallaLio.Business.Schedule.Code.FrecuencyTypes.Minutes,
                Name = name
            };
        }

        /// <summary>
        /// Create a TimeTableDto with OneTime frequency type
        /// </summary>
        /// <param name="startDate">Date from which the schedule will be valid</param>
        /// <param name="endDate">Date/From which the schedule will be invalidated,
        /// it can be null if there is no limit by date for the schedule</param>
        /// <param name="hourOfDay">Hour of day at which the timetable will be applied.</param>
        /// <param name="name">TimeTable name</param>
        /// <returns></returns>
        public static TimeTableDto CreateOneTimeTimeTableDto(DateTimeOffset startDate,
                    DateTimeOffset endDate,
                    TimeSpan hourOfDay,
                    string name = null)
        {
            // OneTime: FrecuencyInterval is fixed at "0" since there is no repeat, and only the
            // date range and hourOfDay define the single run.
            // Like the other factories, this always sets ActiveEndDate from endDate.
            return new TimeTableDto()
            {
                ActiveStartDate = startDate,
                ActiveEndDate = endDate,
                Enabled = true,
                FrecuencyInterval = "0",
                FrecuencySubDayInterval = hourOfDay,
                FrecuencyType = VallaLio.Business.Schedule.Code.FrecuencyTypes.OneTime,
                Name = name
            };
        }

        /// <summary>
        /// Create a TimeTableDto with weekly frequency type
        /// </summary>
        /// <param name="startDate">Date from which the schedule will be valid</param>
        /// <param name="endDate">Date/From which the schedule will be invalidated,
        /// it can be null if there is no limit by date for the schedule</param>
        /// <param name="days">list of days of the week at which the timetable will be applied.</param>
        /// <param name="weeklyInterval">interval or recurrence factor of week number in
        /// the month; for example; if the factor is two; the timetable will run on the 
        /// second and fourth week of each month for the specified days.</param>
        /// <param name="hourOfDay">Hour of day at which the timetable will be applied.</param>
        /// <param name="name">TimeTable name</param>
        /// <returns></returns>
        public static TimeTableDto CreateWeeklyTimeTableDto(DateTimeOffset startDate,
                    DateTimeOffset endDate,
                    List<DayOfWeek> days,
                    int weeklyInterval,
                    TimeSpan hourOfDay,
                    string name = null
                    )
        {
            // Weekly: the days are stored in FrecuencyInterval as the text EnumSerializer makes
            // from the DayOfWeek values, not as WeekDays flags. The week interval goes into
            // FrequencyRecurrenceFactor. A null days list throws when Select is called on it, and
            // an empty list is serialized as given.
            // The same hourOfDay applies to every selected day.
            return new TimeTableDto()
            {
                ActiveStartDate = startDate,
                ActiveEndDate = endDate,
                Enabled = true,
                FrecuencyInterval = EnumSerializer.Serialize(days.Select(d => (Enum)d).ToArray()),
                FrecuencySubDayInterval = hourOfDay,
                FrecuencyType = VallaLio.Business.Schedule.Code.FrecuencyTypes.Weekly,
                FrequencyRecurrenceFactor = weeklyInterval,
                Name = name
            };
        }
    }
}
