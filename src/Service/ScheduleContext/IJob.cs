using System;
using System.Collections.Generic;
using System.Linq;

namespace VallaLio.Business.Schedule.Service.ScheduleContext
{
    /// <summary>
    /// <para>
    /// This interface represents a generic Job instance
    /// </para>
    /// <para>
    /// A Job is the main element  of the Schedule Module.
    /// A Job is a business process that must accomplish a certain 
    /// sequence of tasks (Ordered Tasks) for fulfilling the business 
    /// requirement.A Job is composed of Tasks that are organized by
    /// the Time they must be executed.
    /// </para>
    /// <para>
    /// A job can be executed multiple times. Each execution is a task.
    /// All task that belong to the same job will be executed sequentially in the
    /// order they were scheduled to execute.
    /// </para>
    /// <para>
    /// Each job has its own configuration which is defined using two properties: Steps and Timetables. These two properties define "---How-to Execute" and "---when to execute"  
    /// </para>
    /// </summary>
    public interface IJob
    {
        /// <summary>
        /// This property indicates the Job primary key;/ identifier.
        /// </summary>
        int Id { get; set; }

        /// <summary>
        /// This property indicates the Identifier name / friendly name
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// This property indicates the Description for the Job 
        /// </summary>
        string Description { get; set; }

        /// <summary>
        /// This property indicates a datetimeoffset indicating when the job was deactivated. (Null if it is still active)
        /// </summary>
        DateTimeOffset? DeactivatedDate { get; set; }

        /// <summary>
        /// This property indicates the note written why the job was deactivated.
        /// </summary>
        string DeactivateNote { get; set; }

        /// <summary>
        /// This property indicates the datetimeoffset from which the job validity will begin.
        /// </summary>
        DateTimeOffset ValidSince { get; set; }

        /// <summary>
        /// This property indicates the datetimeoffset from which the job will be no longer valid for execution.
        /// </summary>
        DateTimeOffset ValidTo { get; set; }


        /// <summary>
        /// This property indicates the steps associated with the job.
        /// </summary>
        ICollection<IStep> Steps { get; set; }

        /// <summary>
        /// This property indicates the Timetables associated with the job.
        /// </summary>
        ICollection<ITimeTable> TimeTables { get; set; }

        /// <summary>
        /// This property indicates the tasks associated with the job.
        /// </summary>
        ICollection<ITask> Tasks { get; set; }

    }
}
