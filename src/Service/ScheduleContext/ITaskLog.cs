/*
 * Describes a task log entry, identified by code, carrying data and linked to a job.
 */
using System;

namespace VallaLio.Business.Schedule.Service.ScheduleContext
{
    public interface ITaskLog
    {
        int Id { get; set; }
        String TaskLogCode { get; set; }
        String Data { get; set; }


        int JobId { get; set; }
        IJob Job { get; set; }
    }
}
