/*
 * Defines a runnable unit that returns its result as an untyped object.
 */
namespace VallaLio.Business.Schedule.Service.ScriptCompiler
{
    public interface IResultProducer
    {

        object Run();
    }
}
