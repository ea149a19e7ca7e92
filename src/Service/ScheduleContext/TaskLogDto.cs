/*
 * Carries one task log entry for a job, keyed by a code string with a data string.
 */
using VallaLio.Seed.NLayer.Application;

namespace VallaLio.Business.Schedule.Service.ScheduleContext
{
    public class TaskLogDto : EntityDto<int>
    {
        public string TaskLogCode { get; set; }
        public string Data { get; set; }

        public int JobId { get; set; }
        /// <summary>
        /// Unlike JobLogDto, this navigation property is not virtual.
        /// </summary>
        public JobDto Job { get; set; }
    }
}
