/*
 * Checks that TaskFactory finds a task process by its code regardless of case, keeps one instance
 * per task, passes params and input through unchanged, and refuses unknown codes.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using VallaLio.Business.Schedule.Service.ScheduleContext;
using VallaLio.Business.Schedule.Service.Task;
using Xunit;

namespace Schedule.Tests
{
    /// <summary>
    /// Running a task process by its code through TaskFactory.
    /// </summary>
    public class TaskFactoryTests
    {
        /// <summary>
        /// FlakyTaskProcess's counter is static, so the first lookup fails only if nothing in this
        /// process has built one yet; its constructor's exception arrives wrapped in
        /// TargetInvocationException.
        /// </summary>
        [Fact]
        public void FindsTaskByCodeIgnoringCaseAndRunsIt()
        {
            // A task whose constructor fails must not leave the factory with a partial list.
            Assert.Throws<TargetInvocationException>(() => TaskFactory.GetInstance("TestEcho"));
            Assert.IsType<FlakyTaskProcess>(TaskFactory.GetInstance("testflaky"));
            var task = TaskFactory.GetInstance("testECHO");
            var args = new List<IAttributeValue> { new AttributeValueDto { Code = "Factor", Value = "3" } };
            var input = new object();

            var result = ((ICollection<IAttributeValue>, object))task.Run(args, input);

            Assert.IsType<EchoTaskProcess>(task);
            // A repeated lookup returns the very same instance.
            Assert.Same(task, TaskFactory.GetInstance("TestEcho"));
            Assert.Same(args, result.Item1);
            Assert.Same(input, result.Item2);
            var refused = Assert.Throws<Exception>(() => TaskFactory.GetInstance("NoSuchTask"));
            Assert.Equal("Unable to return a task instance: NoSuchTask", refused.Message);
        }
    }
}
