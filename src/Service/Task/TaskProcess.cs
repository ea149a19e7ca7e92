using VallaLio.Business.Schedule.Service.ScheduleContext;
using System.Collections.Generic;

namespace VallaLio.Business.Schedule.Service.Task
{
    /// <summary>
    /// This class represents a generic TaskProcess instance
    /// </summary>
    public abstract class TaskProcess : ITaskProcess
    {
        /// <summary>
        /// The code by which TaskFactory finds this TaskProcess; each subclass names its own
        /// </summary>
        public abstract string UniqueCode { get; }

        /// <summary>
        /// This method executes the step process itself
        /// </summary>
        /// <param name="args">Step params</param>
        /// <param name="input">Input object relevant to the step</param>
        /// <returns>A context object relevant to the stage, it should be serializable, 
        /// because it will be used like input for the next stage process</returns>
        protected abstract object OnExecute(ICollection<IAttributeValue> args, object input);

        /// <summary>
        /// This method executes the TaskProcess itself
        /// </summary>
        /// <param name="args">Task params</param>
        /// <param name="input">Input object relevant to the Task</param>
        /// <returns>A context object relevant to the taskprocess, it should be serializable</returns>
        public object Run(ICollection<IAttributeValue> args, object input)
        {
            // Run adds nothing around OnExecute, so the args and input reach the subclass
            // unchanged and whatever it returns or throws reaches the caller as is. Subclasses
            // supply their behaviour only through OnExecute; Run is not virtual and cannot be
            // overridden.
            return OnExecute(args, input);
        }
    }
}
