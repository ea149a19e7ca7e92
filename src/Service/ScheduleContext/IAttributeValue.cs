namespace VallaLio.Business.Schedule.Service.ScheduleContext
{
    /// <summary>
    /// This interface represents a generic AttributeValue instance
    /// </summary>
    public interface IAttributeValue
    {
        /// <summary>
        /// Code identifies the parameter and Value carries its text.
        /// </summary>
        string Code { get; set; }
        string Value { get; set; }
    }
}
