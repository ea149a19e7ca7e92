/*
 * Describes a reusable step definition: its type, command, parameter values, retry count and
 * whether the step yields results.
 */
using System;
using System.Collections.Generic;

namespace VallaLio.Business.Schedule.Service.ScheduleContext
{

    public interface IStepTemplate
    {
        int Id { get; set; }
        String Name { get; set; }
        String Description { get; set; }

        String StepType { get; set; }
        String Command { get; set; }
        List<IAttributeValue> Params { get; set; }

        int RetryAmount { get; set; }

        bool YieldResults { get; set; }
    }
}
