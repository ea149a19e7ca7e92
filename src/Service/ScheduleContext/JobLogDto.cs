/*
 * Carries one planned log entry for a job, with its log type and a data string.
 */
using VallaLio.Seed.NLayer.Application;

namespace VallaLio.Business.Schedule.Service.ScheduleContext
{
    public class JobLogDto : EntityDto<int>
    {
        public string PlannedLogType { get; set; }
        public string Data { get; set; }

        /// <summary>
        /// JobId and Job are separate auto-properties, so setting one does not update the other.
        /// </summary>
        public int JobId { get; set; }
        public virtual JobDto Job { get; set; }
    }
}
