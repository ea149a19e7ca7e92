using System;
using System.Linq;

namespace VallaLio.Business.Schedule.Service.ScheduleContext
{
    /// <summary>
    /// This interface represents a generic Task instance
    /// The Task is an instance of the execution of all the steps for 
    /// a job. A Job can execute each time the Timetable schedule 
    /// </summary>
    public interface ITask
    {
        /// <summary>
        /// This property indicates task identifier
        /// </summary>
        int Id { get; set; }

        /// <summary>
        /// This property indicates the datetimeoffset on which the task must be 
        /// executed next time.
        /// </summary>
        DateTimeOffset ExecuteOn { get; set; }

        /// <summary>
        /// This property indicates the datetimeoffset when the execution has begun
        /// </summary>
        DateTimeOffset? ExecutionStarted { get; set; }

        /// <summary>
        /// This property indicates the datetimeoffset when the execution has ended.
        /// </summary>
        DateTimeOffset? Done { get; set; }

        /// <summary>
        /// This property indicates where the last execution has gone wrong.
        /// </summary>
        bool? Failed { get; set; }

        /// <summary>
        /// This property indicates the datetimeoffset where the job was deactivated
        /// </summary>
        DateTimeOffset? DeactivatedDate { get; set; }

        /// <summary>
        /// This property indicates the deactivating job note.
        /// </summary>
        string DeactivateNote { get; set; }

        /// <summary>
        /// This property indicates the id of the timetable from which the task 
        /// originates.
        /// </summary>
        int TimeTableId { get; set; }
        /// <summary>
        /// Navigation to the originating timetable, matching TimeTableId.
        /// </summary>
        ITimeTable TimeTable { get; set; }

        /// <summary>
        /// This property indicates the id of the Job associated with the task.
        /// </summary>
        int JobId { get; set; }
        /// <summary>
        /// Navigation to the owning job, matching JobId. The nullable dates and Failed stay null
        /// until the matching lifecycle event happens.
        /// </summary>
        IJob Job { get; set; }

        /// <summary>
        /// This property indicates the datetimeoffset of task cancelation.
        /// </summary>
        DateTimeOffset? CanceledDate { get; set; }

        /// <summary>
        /// This property indicates the cancelation note.
        /// </summary>
        string CanceledNote { get; set; }
    }
}
