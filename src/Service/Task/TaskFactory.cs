/*
 * Finds each public, concrete ITaskProcess type in the loaded non-dynamic assemblies and builds
 * one instance of it with its parameterless constructor. GetInstance then returns the instance
 * whose UniqueCode matches the requested code. The list is built under a lock on the first lookup
 * and reused afterwards, so callers share the same instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;


namespace VallaLio.Business.Schedule.Service.Task
{

    public static class TaskFactory
    {
        private static readonly object ThisLock = new Object();
        /// <summary>
        /// Stays null until a full scan succeeds, and GetInstance reads it only after
        /// InitializeTasks returns.
        /// </summary>
        private static List<ITaskProcess> taskInstances = null;


        public static ITaskProcess GetInstance(String code)
        {

            InitializeTasks();

            // Matching ignores case, so "import" finds a task coded "IMPORT". If two tasks share a
            // code, the first one found wins.
            var instance = taskInstances.FirstOrDefault(task => task.UniqueCode.Equals(code, StringComparison.InvariantCultureIgnoreCase));

            if (instance == null)
                throw new Exception("Unable to return a task instance: " + code);

            return instance;
        }


        private static void InitializeTasks()
        {
            lock (ThisLock)
            {
                // Once the list is built, later calls return here and the scan is not repeated.
                if (taskInstances != null) return;

                var instances = new List<ITaskProcess>();

                Type parentType = typeof(ITaskProcess);

                var assemblies = AppDomain.CurrentDomain.GetAssemblies().Where(a => a.IsDynamic == false);

                foreach (Assembly thisAssembly in assemblies)
                {
                    try
                    {
                        // Only public types are scanned. An assembly whose dependencies can't be
                        // found is skipped by the catch below.
                        Type[] types = thisAssembly.GetExportedTypes();

                        foreach (Type type in types)
                        {
                            if (parentType.IsAssignableFrom(type))
                            {
                                if (type.IsInterface || type.IsAbstract)
                                {
                                    continue;
                                }
                                else
                                {
                                    instances.Add((ITaskProcess)Activator.CreateInstance(type));
                                }
                            }
                        }
                    }
                    catch (System.IO.FileNotFoundException)
                    {
                        continue;
                    }
                }

                // The list is published only once every task is built, so a failed build is
                // retried on the next call.
                taskInstances = instances;
            }
        }


    }


}
