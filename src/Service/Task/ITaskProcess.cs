using VallaLio.Business.Schedule.Service.ScheduleContext;
using System.Collections.Generic;

namespace VallaLio.Business.Schedule.Service.Task
{
    /// <summary>
    /// This interface represents a generic TaskProcess instance
    /// </summary>
    public interface ITaskProcess
    {
        /// <summary>
        /// The code by which TaskFactory finds this TaskProcess, compared ignoring case
        /// </summary>
        string UniqueCode { get; }

        /// <summary>
        /// This method executes the TaskProcess itself
        /// </summary>
        /// <param name="parameter">Task params</param>
        /// <param name="input">Input object relevant to the Task</param>
        /// <returns>A context object relevant to the taskprocess, it should be serializable</returns>
        object Run(ICollection<IAttributeValue> parameter, object input);
    }
}
