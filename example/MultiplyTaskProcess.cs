using System.Collections.Generic;
using System.Linq;
using VallaLio.Business.Schedule.Service.ScheduleContext;
using VallaLio.Business.Schedule.Service.Task;

namespace Schedule.Example
{
    /// <summary>
    /// A caller's task process: multiplies the input by the step's Factor parameter.
    /// </summary>
    public class MultiplyTaskProcess : TaskProcess
    {
        public override string UniqueCode => "Multiply";

        protected override object OnExecute(ICollection<IAttributeValue> args, object input)
        {
            var factor = int.Parse(args.First(a => a.Code == "Factor").Value);
            return (int)input * factor;
        }
    }
}
