using System;

namespace VallaLio.Business.Schedule.Service.ScheduleContext
{
    /// <summary>
    /// This interface represents a generic TaskEvent instance
    /// Information about a task and the job that it is associated with.
    /// </summary>
    public interface ITaskEvent
    {

        /// <summary>
        /// This property indicates the identifier
        /// </summary>
        int Id { get; set; }

        /// <summary>
        /// This property indicates the Job id associated with the event
        /// </summary>
        int JobId { get; set; }
        /// <summary>
        /// Navigation to the job; the Job_ fields keep a copy of its values in the event itself.
        /// </summary>
        IJob Job { get; set; }

        /// <summary>
        /// This property indicates the task id associated with the event
        /// </summary>
        int TaskId { get; set; }
        /// <summary>
        /// Navigation to the task; the Task_ fields keep a copy of its state at the time of the
        /// event.
        /// </summary>
        ITask Task { get; set; }

        /// <summary>
        /// This property indicates the step in which the event occurred
        /// </summary>
        int? StepId { get; set; }
        /// <summary>
        /// Null when the event concerns the whole task rather than a single step.
        /// </summary>
        IStep Step { get; set; }

        /// <summary>
        /// This property indicates the Job name
        /// </summary>
        string Job_Name { get; set; }

        /// <summary>
        /// This property indicates the Job ValidSince property
        /// </summary>
        DateTimeOffset Job_ValidSince { get; set; }

        /// <summary>
        /// This property indicates the Job ValidTo property
        /// </summary>
        DateTimeOffset Job_ValidTo { get; set; }

        /// <summary>
        /// This property indicates the Job DeactivatedDate property
        /// </summary>
        DateTimeOffset? Job_DeactivatedDate { get; set; }

        /// <summary>
        /// This property indicates the Job DeactivateNote property
        /// </summary>
        string Job_DeactivateNote { get; set; }

        /// <summary>
        /// This property indicates the Task ExecuteOn property
        /// </summary>
        DateTimeOffset? Task_ExecuteOn { get; set; }

        /// <summary>
        /// This property indicates the Task ExecutionStarted property
        /// </summary>
        DateTimeOffset? Task_ExecutionStarted { get; set; }

        /// <summary>
        /// This property indicates the Task Done property
        /// </summary>
        DateTimeOffset? Task_Done { get; set; }

        /// <summary>
        /// This property indicates the Task DeactivatedDate property
        /// </summary>
        DateTimeOffset? Task_DeactivatedDate { get; set; }

        /// <summary>
        /// This property indicates the Task DeactivatedNote property
        /// </summary>
        string Task_DeactivatedNote { get; set; }

        /// <summary>
        /// This property indicates the Task CanceledDate property
        /// </summary>
        DateTimeOffset? Task_CanceledDate { get; set; }

        /// <summary>
        /// This property indicates the Task CanceledNote property
        /// </summary>
        string Task_CanceledNote { get; set; }

        /// <summary>
        /// This property indicates the Task Failed property
        /// </summary>
        bool? Task_Failed { get; set; }

        /// <summary>
        /// This property indicates the Step Command property
        /// </summary>
        string Step_Command { get; set; }

        /// <summary>
        /// This property indicates the Step Params property
        /// </summary>
        string Step_Params { get; set; }

        /// <summary>
        /// This property indicates the Event Data property
        /// </summary>
        string EventData { get; set; }

        /// <summary>
        /// This property indicates the Event Code property
        /// </summary>
        string EventCode { get; set; }

        /// <summary>
        /// This property indicates the Event Date property
        /// </summary>
        DateTimeOffset EventDate { get; set; }

        /// <summary>
        /// This property indicates the Event operator property
        /// </summary>
        string Operator { get; set; }
    }
}
