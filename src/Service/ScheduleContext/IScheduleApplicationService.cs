/*
 * Declares the scheduling service contract: adding and reading jobs and steps, finding tasks due
 * to run, estimating a task's next run from a timetable, recording task and step progress and
 * events, and running the schedule.
 */
using System;
using System.Collections.Generic;

namespace VallaLio.Business.Schedule.Service.ScheduleContext
{
    /// <summary>
    /// This interface represents a generic ScheduleApplicationService instance
    /// </summary>
    public interface IScheduleApplicationService
    {
        IJob AddJob(IJob job);
        ICollection<ITask> GetExecutableTasks();
        ITask GetNextExecutableTasks();
        /// <summary>
        /// The result is nullable; check it before use.
        /// </summary>
        DateTimeOffset? EstimateNextExecution(DateTimeOffset fromDate, ITimeTable prog);
        ITask SetNextExecution(ITask task);

        IStep GetStep(int stepId);

        IJob GetJob(int jobId);
        IJob DisableJob(int jobId);
        IJob ReactivateJob(IJob jobDto);

        ITask StepFailed(int stepId, int taskId, string data);
        ITask TaskExecuted(int taskId);
        ITask StepExecuted(int stepId, int taskId);
        ITask DeactivateTask(int taskId, string note);
        ITask TaskStarted(int taskId);
        /// <summary>
        /// stepId is nullable so an event can refer to the task alone.
        /// </summary>
        void AddTaskEvent(int taskId, int? stepId, string eventTypeCode, string data = null);
        ITask UpdateTask(ITask task);

        void RunSchedule(
            Action<string, Exception> notify,
            int totalThreads,
            int sleepThreadMinutes
            );
    }
}
