/*
 * Reads an SSD file through the system-model editor service, looks up and deletes the element at a
 * path, and writes the changed model to a second file. The service comes from a
 * dependency-injection container built by CreateHost. The same read result is passed to find,
 * delete and write, so the file written reflects the deletion.
 */
using System;
using System.IO;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using torneTec.SimulationSystems.DataModel.Abstractions.Base;
using torneTec.SimulationSystems.SystemModelEditor.SsdSupport;
using torneTec.SimulationSystems.SystemModelEditor.SsdSupport.Abstractions.Workflows;

namespace torneTec.Examples
{
    /// <summary>
    /// Does the system-model editor's part for 006: registers the plug-in's services, reads the .ssd
    /// file, finds the element at the path, deletes it and writes the result:
    /// `006 in.ssd System/Component out.ssd`.
    /// </summary>
    public static class Part006
    {
        /// <summary>
        /// Registers NullLogger&lt;T&gt; as the open generic ILogger&lt;T&gt;, so any service
        /// asking for a logger gets one that discards output; then the plug-in adds its own
        /// services.
        /// </summary>
        public static ServiceProvider CreateHost()
        {
            var services = new ServiceCollection();
            services.AddSingleton(typeof(ILogger<>), typeof(NullLogger<>));
            new SystemModelEditorPlugin().ConfigureServices(services);
            return services.BuildServiceProvider();
        }

        public static int Run(string[] args)
        {
            // Disposing the provider at the end also disposes the disposable singletons it
            // created.
            using (var host = CreateHost())
            {
                var service = host.GetRequiredService<ISsdService>();
                torneTec.SimulationSystems.DataModel.Abstractions.Results.IResult<torneTec.SimulationSystems.DataModel.Abstractions.ISystemStructureDescription> read;
                using (var input = File.OpenRead(args[0]))
                {
                    read = service.Read(input);
                }
                // Issues are printed before the failure test, so a failed read still shows why.
                foreach (var issue in read.Issues) Console.WriteLine(issue);
                // A failed read returns 1 and no find, delete or write is attempted.
                if (read.IsFailed) return 1;

                var found = service.FindObject(read.ResultElement, args[1]);
                Console.WriteLine($"found {args[1]}: {found.ResultElement?.ToString() ?? "nothing"}");
                // Runs whether or not the lookup above found anything; the outcome shows only as
                // IsSuccess.
                var deleted = service.Delete<ISystemDataElement>(read.ResultElement, args[1]);
                Console.WriteLine("deleted: " + deleted.IsSuccess);

                using (var output = File.Create(args[2]))
                {
                    // The model is written whether or not the delete succeeded; Run returns 0 once
                    // the read has succeeded.
                    var written = service.WriteToStream(read.ResultElement, output);
                    foreach (var issue in written.Issues) Console.WriteLine(issue);
                    Console.WriteLine("written: " + written.IsSuccess);
                }
            }
            return 0;
        }
    }
}
