/*
 * Describes a notification for one job, pairing a trigger value with an email address.
 */
using VallaLio.Seed.NLayer.Application;

namespace VallaLio.Business.Schedule.Service.ScheduleContext
{
    public class NotificationDto : EntityDto<int>
    {
        /// <summary>
        /// JobId is a plain key, while Job stays null until it is assigned separately.
        /// </summary>
        public int JobId { get; set; }
        public virtual JobDto Job { get; set; }

        public string NotificationOn { get; set; }
        public string Email { get; set; }
    }
}
