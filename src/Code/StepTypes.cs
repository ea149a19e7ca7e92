namespace VallaLio.Business.Schedule.Code
{
    /// <summary>
    /// Model of the different types of steps that can be implemented in a Schedule Step
    /// </summary>
    public static class StepTypes
    {
        /// <summary>
        /// A step's StepType holds one of these codes, and StepDto defaults to TaskProcess.
        /// </summary>
        public const string Roslyn = "Roslyn";
        public const string TaskProcess = "TaskProcess";
    }
}
