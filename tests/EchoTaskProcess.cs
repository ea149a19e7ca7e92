using System.Collections.Generic;
using VallaLio.Business.Schedule.Service.ScheduleContext;
using VallaLio.Business.Schedule.Service.Task;

namespace Schedule.Tests
{
    /// <summary>
    /// A caller's task process: it hands back the params and input it was given.
    /// </summary>
    public class EchoTaskProcess : TaskProcess
    {
        public override string UniqueCode => "TestEcho";

        protected override object OnExecute(ICollection<IAttributeValue> args, object input)
        {
            return (args, input);
        }
    }
}
