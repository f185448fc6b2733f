/*
 * Discovers startup handlers by loading the assemblies that match a name pattern in this
 * assembly's directory and creating one instance of each concrete public class implementing
 * IStartup. Loading and type scanning run in parallel, so the handlers come back in no set order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace torneTec.ControlDesk.Infrastructure.Startup
{
    internal static class StartupHandlerFinder
    {
        public static IEnumerable<IStartup> FindStartupHandler()
        {
            try
            {
                // Files with comhost in the path are skipped, as are assemblies referencing any
                // assembly whose name contains nunit in any case. Each handler is created through
                // a public parameterless constructor. ToList runs the whole parallel query inside
                // the try, so its failures arrive as one AggregateException.
                return Directory.EnumerateFiles(
                            Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) ?? throw new ArgumentException(),
                                          "torneTec.ControlDesk.*.dll"
                                       )
                                .Where(dll => !dll.Contains("comhost"))
                                .AsParallel()
                                .Select(Assembly.LoadFrom)
                                .Where(ass => !ass.GetReferencedAssemblies()
                                                  .Any(assName => assName.Name!.ToLowerInvariant().Contains("nunit")))
                                .SelectMany(GetStartupImplementationTypes)
                                .Select(t => (IStartup)Activator.CreateInstance(t)!).ToList();
            }
            catch (AggregateException ex)
            {
                // A single failure is rethrown unwrapped with its original stack trace; several
                // are rethrown together in the aggregate.
                ExceptionDispatchInfo.Capture(ex.InnerExceptions.Count == 1 ? ex.InnerExceptions[0] : ex).Throw();
                // Never reached because Throw does not return; it only satisfies the method's
                // return requirement.
                return null!;
            }
        }

        private static IEnumerable<Type> GetStartupImplementationTypes(Assembly assembly)
        {
            Type IStartupType = typeof(IStartup);
            List<Type> types = new List<Type>();

            if (assembly != null)
            {
                IEnumerable<Type> exportedTypes;
                try
                {
                    exportedTypes = assembly.ExportedTypes;
                }
                catch (ReflectionTypeLoadException ex)
                {
                    // Under Mono the public types of a WPF assembly cannot load (there is no WPF);
                    // the types that do load are searched.
                    exportedTypes = ex.Types.Where(t => t != null && t.IsPublic);
                }

                foreach (Type t in exportedTypes)
                {
                    // Only concrete classes are kept, since Activator.CreateInstance cannot
                    // instantiate interfaces or abstract types.
                    if (t.IsClass && !t.IsAbstract && IStartupType.IsAssignableFrom(t))
                    {
                        types.Add(t);
                    }
                }
            }

            return types;
        }
    }
}
