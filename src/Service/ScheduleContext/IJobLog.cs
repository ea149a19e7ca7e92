/*
 * Describes a log entry attached to a job, holding its type label and data.
 */
using System;

namespace VallaLio.Business.Schedule.Service.ScheduleContext
{
    public interface IJobLog
    {
        int Id { get; set; }
        String PlannedLogType { get; set; }
        String Data { get; set; }


        int JobId { get; set; }
        IJob Job { get; set; }
    }
}
