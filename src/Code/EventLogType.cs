/*
 * Fixed string codes for kinds of task events; each constant's value is its own name, so a code
 * compares as plain text.
 */
namespace VallaLio.Business.Schedule.Code
{
    public static class EventLogType
    {
        public const string Created = "Created";
        public const string InStepExecution = "InStepExecution";
        public const string InExecution = "InExecution";
        public const string StepEnded = "StepEnded";
        public const string Ended = "Ended";
        public const string Canceled = "Canceled";
        public const string Disabled = "Disabled";
        public const string Rescheduled = "Rescheduled";
        public const string Reruned = "Reruned";
        public const string Priorized = "Priorized";
    }
}
