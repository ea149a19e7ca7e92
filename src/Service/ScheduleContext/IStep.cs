using System.Collections.Generic;

namespace VallaLio.Business.Schedule.Service.ScheduleContext
{
    /// <summary>
    /// This interface represents a generic Step instance
    /// A step is a sequential process that will be executed until the task
    /// is completed. Each step has an order of execution.
    /// </summary>
    public interface IStep
    {

        /// <summary>
        /// This property indicates the primary key for the Step object.
        /// </summary>
        int Id { get; set; }

        /// <summary>
        /// This property indicates Job associated with the step
        /// </summary>
        int JobId { get; set; }
        /// <summary>
        /// Navigation to the owning job; JobId carries the same link as a key.
        /// </summary>
        IJob Job { get; set; }

        /// <summary>
        /// This property indicates (depending on the step type) the command 
        /// that will be executed as part of the step.
        /// </summary>
        string Command { get; set; }

        /// <summary>
        /// This property indicates the params that will be sent to the step at the execution time
        /// </summary>
        ICollection<IAttributeValue> Params { get; set; }

        /// <summary>
        /// This property indicates the order within the job of this step
        /// </summary>
        int Order { get; set; }

        /// <summary>
        /// This property indicates the type of the step
        /// </summary>
        string StepType { get; set; }

    }
}
