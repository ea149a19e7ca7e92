using System;
using System.Collections.Generic;
using VallaLio.Business.Schedule.Service.ScheduleContext;
using VallaLio.Business.Schedule.Service.Task;

namespace Schedule.Tests
{
    /// <summary>
    /// A caller's task process whose constructor fails the first time it runs.
    /// </summary>
    public class FlakyTaskProcess : TaskProcess
    {
        private static int constructed;

        public FlakyTaskProcess()
        {
            if (constructed++ == 0)
                throw new InvalidOperationException("first construction fails");
        }

        public override string UniqueCode => "TestFlaky";

        protected override object OnExecute(ICollection<IAttributeValue> args, object input)
        {
            return input;
        }
    }
}
