/*
 * Describes a reusable step template: its type and command text, a parameter list, a retry count
 * and whether it yields results.
 */
using VallaLio.Seed.NLayer.Application;
using System.Collections.Generic;

namespace VallaLio.Business.Schedule.Service.ScheduleContext
{
    public class StepTemplateDto : EntityDto<int>
    {
       
        public string Name { get; set; }
        public string Description { get; set; }
        public string StepType { get; set; }
        public string Command { get; set; }
        /// <summary>
        /// Params defaults to null rather than an empty list until it is assigned.
        /// </summary>
        public List<AttributeValueDto> Params { get; set; }
        public int RetryAmount { get; set; }
        public bool YieldResults { get; set; }

    }
}
