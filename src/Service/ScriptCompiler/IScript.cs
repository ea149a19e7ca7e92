/*
 * Defines a runnable unit that returns nothing, unlike IResultProducer.
 */
namespace VallaLio.Business.Schedule.Service.ScriptCompiler
{
    public interface IScript
    {

        void Run();
    }
}
