namespace VallaLio.Business.Schedule.Service.ScheduleContext
{
    /// <summary>
    /// This class represents a generic AttributeValueDto instance
    /// </summary>
    public class AttributeValueDto : IAttributeValue
    {
        /// <summary>
        /// Code is the key of the parameter and Value its text, kept as a string whatever type the
        /// step expects.
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// Value is a plain string, so any typed value must be parsed by the process that reads it.
        /// </summary>
        public string Value { get; set; }
    }
}
