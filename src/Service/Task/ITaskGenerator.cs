/*
 * Declares one member that turns a collection of attribute values into a schedule job.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace VallaLio.Business.Schedule.Service.Task
{
    public interface ITaskGenerator
    {
        ScheduleContext.IJob GenerateJob(ICollection<ScheduleContext.IAttributeValue> parameter);
    }
}
