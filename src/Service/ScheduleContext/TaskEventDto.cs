using System;
using VallaLio.Seed.NLayer.Application;

namespace VallaLio.Business.Schedule.Service.ScheduleContext
{
    /// <summary>
    /// This class represents a generic TaskEventDto instance
    /// Information about a task and the job that it is associated with.
    /// </summary>
    public class TaskEventDto : EntityDto<int>, ITaskEvent
    {

        /// <summary>
        /// This property indicates the Job id associated with the event
        /// </summary>
        public int JobId { get; set; }
        /// <summary>
        /// Navigation to the job; the Job_ fields below hold a flat copy of its values as they
        /// stood when the event was written.
        /// </summary>
        public IJob Job { get; set; }

        /// <summary>
        /// This property indicates the task id associated with the event
        /// </summary>
        public int TaskId { get; set; }
        /// <summary>
        /// Navigation to the task; the Task_ fields below hold a flat copy of its state as it stood
        /// when the event was written.
        /// </summary>
        public ITask Task { get; set; }

        /// <summary>
        /// This property indicates the step in which the event occurred
        /// </summary>
        public int? StepId { get; set; }

        /// <summary>
        /// The Job_ fields copy job values into the event, so the log can be read without loading
        /// the job and keeps those values even if the job changes later.
        /// </summary>
        public string Job_Name { get; set; }

        public DateTimeOffset Job_ValidSince { get; set; }

        public DateTimeOffset Job_ValidTo { get; set; }

        public DateTimeOffset? Job_DeactivatedDate { get; set; }

        public string Job_DeactivateNote { get; set; }


        /// <summary>
        /// Every Task_ field is nullable, so an event can be stored without a task snapshot.
        /// </summary>
        public DateTimeOffset? Task_ExecuteOn { get; set; }
        public DateTimeOffset? Task_ExecutionStarted { get; set; }
        public DateTimeOffset? Task_Done { get; set; }
        public DateTimeOffset? Task_DeactivatedDate { get; set; }
        public string Task_DeactivatedNote { get; set; }
        public DateTimeOffset? Task_CanceledDate { get; set; }
        public string Task_CanceledNote { get; set; }
        public bool? Task_Failed { get; set; }

        public string Step_Command { get; set; }
        /// <summary>
        /// Step_Params is a single string, so the step parameter collection must be flattened into
        /// text before it is stored.
        /// </summary>
        public string Step_Params { get; set; }
        public string EventData { get; set; }
        /// <summary>
        /// EventCode holds one of the string codes in EventLogType.
        /// </summary>
        public string EventCode { get; set; }
        public DateTimeOffset EventDate { get; set; }
        /// <summary>
        /// Operator is a free-text string with no format set by this type.
        /// </summary>
        public string Operator { get; set; }

        /// <summary>
        /// Navigation to the step; it may stay unset because StepId is nullable for events that
        /// belong to the whole task.
        /// </summary>
        public IStep Step { get; set; }
    }
}
