using VallaLio.Seed.NLayer.Application;
using System.Collections.Generic;

namespace VallaLio.Business.Schedule.Service.ScheduleContext
{
    /// <summary>
    /// This class represents a generic StepDto instance
    /// A step is a sequential process that will be executed until the task
    /// is completed. Each step has an order of execution.
    /// </summary>
    public class StepDto : EntityDto<int>, IStep
    {
        public StepDto()
        {
            // Params starts as an empty set rather than null, so a new step can be given
            // parameters without first creating the collection.
            this.Params = new HashSet<IAttributeValue>();
            // A new step defaults to the TaskProcess type unless the caller sets StepType to
            // another code.
            this.StepType = Code.StepTypes.TaskProcess;
        }

        /// <summary>
        /// This property indicates Job associated with the step
        /// </summary>
        public int JobId { get; set; }
        /// <summary>
        /// Navigation to the owning job; JobId holds the same link as a key.
        /// </summary>
        public IJob Job { get; set; }

        /// <summary>
        /// This property indicates (depending on the step type) the command 
        /// that will be executed as part of the step.
        /// </summary>
        public string Command { get; set; }

        /// <summary>
        /// This property indicates the params that will be sent to the step at the execution time
        /// </summary>
        public ICollection<IAttributeValue> Params { get; set; }

        /// <summary>
        /// This property indicates the order within the job of this step
        /// </summary>
        public int Order { get; set; }

        /// <summary>
        /// StepType holds one of the string codes in StepTypes.
        /// </summary>
        public string StepType { get; set; }

    }
}
