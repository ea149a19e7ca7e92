using System;
using System.Collections.Generic;
using System.Linq;
using VallaLio.Seed.NLayer.Application;

namespace VallaLio.Business.Schedule.Service.ScheduleContext
{
    /// <summary>
    /// <para>
    /// This class represents a generic JobDto instance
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
    public class JobDto : EntityDto<int>, IJob
    {
        /// <summary>
        /// This property indicates the Identifier name / friendly name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// This property indicates the Description for the Job 
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// This property indicates a datetimeoffset indicating when the job was deactivated. (Null if it is still active)
        /// </summary>
        public DateTimeOffset? DeactivatedDate { get; set; }

        /// <summary>
        /// This property indicates the note written why the job was deactivated.
        /// </summary>
        public string DeactivateNote { get; set; }

        /// <summary>
        /// This property indicates the datetimeoffset from which the job validity will begin.
        /// </summary>
        public DateTimeOffset ValidSince { get; set; }

        /// <summary>
        /// This property indicates the datetimeoffset from which the job will be no longer valid for execution.
        /// </summary>
        public DateTimeOffset ValidTo { get; set; }

        /// <summary>
        /// This property indicates the tasks associated with the job.
        /// </summary>
        public ICollection<ITask> Tasks { get; set; }

        /// <summary>
        /// This property indicates the steps associated with the job.
        /// </summary>
        public ICollection<IStep> Steps { get; set; }

        /// <summary>
        /// This property indicates the Timetables associated with the job.
        /// </summary>
        public ICollection<ITimeTable> TimeTables { get; set; }
    }
}
