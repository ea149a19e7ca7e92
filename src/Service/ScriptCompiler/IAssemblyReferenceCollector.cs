/*
 * Defines a collector that gathers metadata references from given assemblies and exposes them as a
 * list of strings.
 */
using System.Collections.Generic;
using System.Reflection;

namespace VallaLio.Business.Schedule.Service.ScriptCompiler
{
    public interface IAssemblyReferenceCollector
    {

        List<string> ReferenceList { get; }

        void CollectMetadataReferences(Assembly assembly);



    }
}
