/*
 * Bundles what a compile needs: the code, which is read-only here, a reference collector, a class
 * name, and an assembly name and path.
 */
namespace VallaLio.Business.Schedule.Service.ScriptCompiler
{
    public interface ICompilerInstructions
    {
        IAssemblyReferenceCollector AssemblyLocations { get; set; }
        string Code { get; }

        string ClassName { get; set; }

        string AssemblyName { get; set; }

        string AssemblyPath { get; set; }
    }
}
