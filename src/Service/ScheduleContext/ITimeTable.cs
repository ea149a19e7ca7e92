using System;
using System.Collections.Generic;
using System.Linq;

namespace VallaLio.Business.Schedule.Service.ScheduleContext
{
    /// <summary>
    /// This interface represents a generic TimeTable instance
    /// The time table represents a configuration to queue a job in certain specific
    /// time(s) according to the recurrence factors given. 
    /// </summary>
    /// <example>
    /// For example if the time table indicate a Weekly schedule
    /// and all days selected with once time of day execution, the time (In the Day Execution)
    /// will be queued on all days weekly.
    /// </example>
    public interface ITimeTable
    {
        /// <summary>
        /// This property indicates the Primary key of the table
        /// </summary>
        int Id { get; set; }

        /// <summary>
        /// This property indicates the job id associated with the timetable.
        /// </summary>
        int JobId { get; set; }
        /// <summary>
        /// Navigation to the owning job, matching JobId. FrecuencyInterval is text whose meaning
        /// depends on FrecuencyType: a count of days or minutes, "0" for one time, or serialized
        /// days of the week for weekly, as the TimeTableDto factories fill it.
        /// </summary>
        IJob Job { get; set; }

        /// <summary>
        /// This property indicates if the timetable is enabled or not.
        /// </summary>
        bool Enabled { get; set; }

        /// <summary>
        /// This property indicates the starting date from which this timetable will 
        /// be valid.
        /// </summary>
        DateTimeOffset ActiveStartDate { get; set; }

        /// <summary>
        /// This property indicates the end date from which this timetable will
        /// be invalid. If it is null this timetable will be valid for a 
        /// long period of time.
        /// </summary>
        DateTimeOffset? ActiveEndDate { get; set; }

        /// <summary>
        /// This property indicates the friendly name for the timetable
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// This property indicates the Frequency Type; (For example once, daily, weekly, monthly, etc)
        /// </summary>
        string FrecuencyType { get; set; }

        /// <summary>
        /// This property indicates the Frecuency interval (for example if frency type is daily 
        /// and frecuency interval is 1 it means every 1 day).
        /// In the case of monthly interval frecuency can indicate the number of day of the month
        /// and for weekly frecuency type can indicate an enum value of WeekDays.
        /// </summary>
        string FrecuencyInterval { get; set; }

        /// <summary>
        /// This property indicates the frcuency recurrence factor that is (For example if the Frecuency 
        /// type is weekly; and the FRecurrence Factor is 2 it means that it will schedule this
        /// timetable two times per week).
        /// </summary>
        int FrequencyRecurrenceFactor { get; set; }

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
        TimeSpan FrecuencySubDayInterval { get; set; }

        /// <summary>
        /// This property represents the tasks scheduled/executed by the timetable
        /// </summary>
        ICollection<ITask> Tasks { get; set; }
    }
}
