using VallaLio.Seed.NLayer.Application;
using System;
using System.Linq;

namespace VallaLio.Business.Schedule.Service.ScheduleContext
{
    /// <summary>
    /// This class represents a generic Task instance
    /// The Task is an instance of the execution of all the steps for 
    /// a job. A Job can execute each time the Timetable schedule 
    /// </summary>
    public class TaskDto : EntityDto<int>, ITask
    {
        /// <summary>
        /// This property indicates the datetimeoffset on which the task must be 
        /// executed next time.
        /// </summary>
        public DateTimeOffset ExecuteOn { get; set; }

        /// <summary>
        /// This property indicates the datetimeoffset when the execution has begun
        /// </summary>
        public DateTimeOffset? ExecutionStarted { get; set; }

        /// <summary>
        /// This property indicates the datetimeoffset when the execution has ended.
        /// </summary>
        public DateTimeOffset? Done { get; set; }

        /// <summary>
        /// This property indicates where the last execution has gone wrong.
        /// </summary>
        public bool? Failed { get; set; }

        /// <summary>
        /// This property indicates the datetimeoffset where the job was deactivated
        /// </summary>
        public DateTimeOffset? DeactivatedDate { get; set; }

        /// <summary>
        /// This property indicates the deactivating job note.
        /// </summary>
        public string DeactivateNote { get; set; }

        /// <summary>
        /// This property indicates the id of the timetable from which the task 
        /// originates.
        /// </summary>
        public int TimeTableId { get; set; }
        /// <summary>
        /// Navigation to the timetable whose schedule produced this task, matching TimeTableId.
        /// </summary>
        public ITimeTable TimeTable { get; set; }

        /// <summary>
        /// This property indicates the id of the Job associated with the task.
        /// </summary>
        public int JobId { get; set; }
        /// <summary>
        /// Navigation to the owning job, matching JobId. A task is dated by ExecuteOn, while
        /// ExecutionStarted, Done and Failed stay null until a run sets them.
        /// </summary>
        public IJob Job { get; set; }

        /// <summary>
        /// This property indicates the datetimeoffset of task cancelation.
        /// </summary>
        public DateTimeOffset? CanceledDate { get; set; }

        /// <summary>
        /// This property indicates the cancelation note.
        /// </summary>
        public string CanceledNote { get; set; }
    }
}
