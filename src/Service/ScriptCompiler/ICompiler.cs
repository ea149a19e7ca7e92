/*
 * Defines turning source code into an Assembly, drawing references from a collector, with an
 * optional assembly name and path.
 */
using System.Reflection;

namespace VallaLio.Business.Schedule.Service.ScriptCompiler
{
    public interface ICompiler { 
    
          Assembly Compile(string code, IAssemblyReferenceCollector referenceCollection, string assemblyName = null, string assemblyPath = null);


    }
}
