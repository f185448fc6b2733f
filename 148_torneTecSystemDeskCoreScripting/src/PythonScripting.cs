using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using IronPython.Hosting;
using IronPython.Runtime.Types;
using Microsoft.Scripting.Hosting;

namespace torneTec.SystemDesk.Core.Scripting
{
    /// <summary>Where a script finds its imports and which assemblies it may use.</summary>
    public class PythonExecutionOptions
    {
        public IList<string> SearchPaths { get; } = new List<string>();

        public IList<Assembly> RequiredAssemblies { get; } = new List<Assembly>();
    }

    /// <summary>Loads Python scripts for execution.</summary>
    public interface IPythonExecutionService
    {
        PythonExecutionOptions CreateExecutionOptions();

        PythonScript LoadPythonScript(string file, PythonExecutionOptions options);
    }

    /// <summary>The scripting service on IronPython: one engine per script.</summary>
    public class PythonExecutionService : IPythonExecutionService
    {
        public PythonExecutionOptions CreateExecutionOptions() => new PythonExecutionOptions();

        public PythonScript LoadPythonScript(string file, PythonExecutionOptions options)
        {
            var engine = Python.CreateEngine();
            var searchPaths = engine.GetSearchPaths().ToList();
            searchPaths.AddRange(options.SearchPaths);
            engine.SetSearchPaths(searchPaths);
            foreach (var assembly in options.RequiredAssemblies)
            {
                engine.Runtime.LoadAssembly(assembly);
            }
            return new PythonScript(engine, file);
        }
    }

    /// <summary>A loaded script file and the scope it runs in.</summary>
    public partial class PythonScript
    {
        private readonly ScriptEngine engine;
        private readonly ScriptScope scope;

        internal PythonScript(ScriptEngine engine, string file)
        {
            this.engine = engine;
            File = file;
            scope = engine.CreateScope();
            scope.SetVariable("__file__", file);
        }

        public string File { get; }

        /// <summary>Runs one line (or block) of Python in the script's scope.</summary>
        public void ExecuteCommand(string command)
        {
            engine.Execute(command, scope);
        }

        /// <summary>Runs the script file in its scope.</summary>
        public void Execute()
        {
            engine.CreateScriptSourceFromFile(File).Execute(scope);
        }

        /// <summary>The names of the script's classes that derive from <typeparamref name="T"/> (T itself excluded).</summary>
        public IList<string> GetTypeNames<T>()
        {
            var names = new List<string>();
            foreach (var name in scope.GetVariableNames())
            {
                if (scope.GetVariable(name) is PythonType pythonType)
                {
                    var clrType = pythonType.__clrtype__();
                    if (clrType != typeof(T) && typeof(T).IsAssignableFrom(clrType))
                    {
                        names.Add(name);
                    }
                }
            }
            return names;
        }

        /// <summary>Creates an instance of the script's class <paramref name="typeName"/>.</summary>
        public T CreateInstance<T>(string typeName)
        {
            object instance = engine.Operations.Invoke((object)scope.GetVariable(typeName));
            return (T)instance;
        }

        /// <summary>The exception as Python reports it (with the script's traceback).</summary>
        public string FormatException(Exception exception)
        {
            return engine.GetService<ExceptionOperations>().FormatException(exception);
        }
    }
}

namespace torneTec.SystemDesk.Core.Reflection
{
    /// <summary>Resolves assemblies that fail to load from extra folders registered while they are needed.</summary>
    public static class AssemblyResolver
    {
        private static readonly List<string> locations = new List<string>();

        static AssemblyResolver()
        {
            AppDomain.CurrentDomain.AssemblyResolve += Resolve;
        }

        public static void AddAssemblyLocation(string directory)
        {
            lock (locations)
            {
                locations.Add(directory);
            }
        }

        public static void RemoveAssemblyLocation(string directory)
        {
            lock (locations)
            {
                locations.Remove(directory);
            }
        }

        private static Assembly Resolve(object sender, ResolveEventArgs args)
        {
            var fileName = new AssemblyName(args.Name).Name + ".dll";
            string[] directories;
            lock (locations)
            {
                directories = locations.ToArray();
            }
            foreach (var directory in directories)
            {
                var path = Path.Combine(directory, fileName);
                if (File.Exists(path))
                {
                    return Assembly.LoadFrom(path);
                }
            }
            return null;
        }
    }
}
