/*
 * Builds a job with one multiply step and four timetables, then prints each timetable's frequency
 * fields and each step's fields. It then looks up the step's task by its command code through
 * TaskFactory, runs it and prints the result. Last, it looks up a code that no task has and
 * catches the exception to print its refusal message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VallaLio.Business.Schedule.Service.ScheduleContext;
using VallaLio.Business.Schedule.Service.Task;

namespace Schedule.Example
{
    /// <summary>
    /// Configures a job as a caller would, then runs its step's task process by its code.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var start = new DateTimeOffset(2027, 1, 4, 0, 0, 0, TimeSpan.Zero);
            var end = start.AddMonths(6);
            // The command is lower case while MultiplyTaskProcess's code is "Multiply"; the lookup
            // ignores case, so it still finds that task.
            var step = new StepDto { Command = "multiply", Order = 1 };
            // MultiplyTaskProcess reads Factor with int.Parse, so a value that is not an integer
            // would throw when the task runs.
            step.Params.Add(new AttributeValueDto { Code = "Factor", Value = "3" });

            var job = new JobDto
            {
                Name = "Nightly totals",
                ValidSince = start,
                ValidTo = end,
                Steps = new List<IStep> { step },
                TimeTables = new List<ITimeTable>
                {
                    TimeTableDto.CreateDailyTimeTableDto(start, end, 2, new TimeSpan(8, 30, 0), "every other day"),
                    TimeTableDto.CreateMinutesTimeTableDto(start, end, 15, new TimeSpan(6, 0, 0), "quarter hours"),
                    TimeTableDto.CreateOneTimeTimeTableDto(start, end, new TimeSpan(23, 0, 0), "once"),
                    TimeTableDto.CreateWeeklyTimeTableDto(start, end, new List<DayOfWeek> { DayOfWeek.Tuesday, DayOfWeek.Saturday }, 2, new TimeSpan(7, 0, 0), "weekly"),
                }
            };

            Console.WriteLine($"Job: {job.Name}");
            foreach (var timeTable in job.TimeTables)
                Console.WriteLine($"  timetable {timeTable.Name}: type={timeTable.FrecuencyType} interval={timeTable.FrecuencyInterval} recurrence={timeTable.FrequencyRecurrenceFactor}");
            foreach (var jobStep in job.Steps)
                Console.WriteLine($"  step {jobStep.Order}: type={jobStep.StepType} command={jobStep.Command} params={jobStep.Params.Count}");

            var input = 14;
            // Factor "3" parses to 3, and input 14 times 3 gives a printed result of 42.
            var result = TaskFactory.GetInstance(step.Command).Run(step.Params, input);
            Console.WriteLine($"Task {step.Command} on input {input} with Factor={step.Params.First().Value}: {result}");

            try
            {
                // An unknown code throws an Exception whose message ends with that code.
                TaskFactory.GetInstance("NoSuchTask");
            }
            catch (Exception e)
            {
                Console.WriteLine($"Refused: {e.Message}");
            }
        }
    }
}
