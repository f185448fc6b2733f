/*
 * Installs its own implementations into the data-access facade's function slots and then calls the
 * facade as a client would. A platform counts as found only at this machine's addresses, and a
 * download only records the file name under a new id. Export adds an "Exported" relation to the
 * source model and serializes it to the stream. Import deserializes the stream into a fresh model.
 * Custom properties are kept per Access object in a static dictionary. InstallModule must run
 * before any facade call, which is why Run calls it first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using TorneTec.DataAccessOperations;
using TorneTec.Evdevik.Data;
using TorneTec.Evdevik.Data.Kernel.Serialization;
using torneTec.Common.Foundation.BasicDataStructures.Steerer;
using torneTec.Common.Foundation.FundamentalTypes;

namespace torneTec.Examples
{
    /// <summary>
    /// Does the data-access module's part for 017: installs the module's functions into the
    /// facade, then scans for the platform at the host given, downloads the .rta file given to it,
    /// exports the entities named to a stream and imports them into a new data model, and
    /// creates a custom property.
    /// Usage: 017 host rtaFile [entity names...]
    /// </summary>
    public static class Part017
    {
        /// <summary>A platform found by the module's scan.</summary>
        private sealed class DemoPlatform : IDisposable
        {
            /// <summary>
            /// Also serves as the IDisposable handle that the scan hands back.
            /// </summary>
            public DemoPlatform(IPAddress address) { Address = address; }
            public IPAddress Address { get; }
            /// <summary>
            /// Maps download id to file name; ids count up from 1.
            /// </summary>
            public readonly Dictionary<ulong, string> Applications = new Dictionary<ulong, string>();
            public void Dispose() { }
        }

        /// <summary>
        /// Static, so custom properties stay in place across calls for as long as the same Access
        /// object is used.
        /// </summary>
        private static readonly Dictionary<Access, List<Pair<string, Type>>> customProperties = new Dictionary<Access, List<Pair<string, Type>>>();

        /// <summary>The module's functions: platforms answer on this machine's addresses only.</summary>
        private static void InstallModule()
        {
            // An address counts as local if it is loopback or equals a unicast address of any
            // network interface. Only then is a platform returned; otherwise the handle is null
            // and the result reports failure.
            Platform.Setter.ScanForPlatformFunctor = (address, timeout) =>
            {
                bool local = IPAddress.IsLoopback(address) || NetworkInterface.GetAllNetworkInterfaces()
                    .SelectMany(n => n.GetIPProperties().UnicastAddresses).Any(a => a.Address.Equals(address));
                return new Pair<IResult, IDisposable>(new Result(local), local ? new DemoPlatform(address) : null);
            };
            RealTimeApplication.Setter.DownloadFunctor = (steerer, platform, rtaFile) =>
            {
                var target = platform as DemoPlatform;
                // Fails with id 0 in three cases: the platform is not a DemoPlatform (including
                // the null left by a failed scan), the file does not exist, or the steerer returns
                // false from Continue.
                if (target == null || !File.Exists(rtaFile) || !steerer.Continue())
                {
                    return new Pair<IResult, ulong>(Result.Error, 0);
                }
                // The first download onto a platform gets id 1 and the second gets id 2.
                ulong id = (ulong)target.Applications.Count + 1;
                target.Applications.Add(id, Path.GetFileName(rtaFile));
                return new Pair<IResult, ulong>(Result.Success, id);
            };
            ApplicationData.Setter.ExportFunctor = (access, stream, entities) =>
            {
                // The relation is added to the source model, so the serialized data contains it
                // and the import side can look it up by the same name.
                var exported = access.DataAspect.AddRelationAccessor("Exported");
                foreach (var entity in entities) exported.Add(entity, null);
                Serializer.Create(access, stream).Serialize(exported); // not disposed: the stream stays the caller's
                return Result.Success;
            };
            ApplicationData.Setter.ImportFunctor = (access, stream) =>
            {
                // Objects are read into the Access passed in; Run passes a new, empty one.
                Deserializer.Create(access, stream).Deserialize();
                return Result.Success;
            };
            TorneTec.DataAccessOperations.Property.Setter.SetCreateCustomPropertyFunctor((access, name, type) =>
            {
                var list = CustomPropertiesOf(access);
                // A duplicate name returns Error and leaves the list unchanged.
                if (list.Any(p => p.First == name)) return Result.Error;
                list.Add(new Pair<string, Type>(name, type));
                return Result.Success;
            });
            // Returns a copy, so callers cannot change the stored list.
            TorneTec.DataAccessOperations.Property.Setter.SetGetCustomPropertiesFunctor(access => CustomPropertiesOf(access).ToList());
        }

        /// <summary>
        /// Creates and stores an empty list on the first request for an Access.
        /// </summary>
        private static List<Pair<string, Type>> CustomPropertiesOf(Access access)
        {
            List<Pair<string, Type>> list;
            if (!customProperties.TryGetValue(access, out list)) customProperties.Add(access, list = new List<Pair<string, Type>>());
            return list;
        }

        public static int Run(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: 017 host rtaFile [entity names...]");
                return 1;
            }
            InstallModule();

            IDisposable platform;
            // args[0] is passed as text, and the out platform stays null when the host is not
            // local.
            IResult scan = Platform.ScanForPlatform(args[0], TimeSpan.FromSeconds(1), out platform);
            Console.WriteLine($"scan {args[0]}: {scan.Succeeded}, platform: {((platform as DemoPlatform)?.Address.ToString() ?? "none")}");

            ulong applicationId;
            // Runs even after a failed scan; the download then reports failure with id 0.
            IResult download = RealTimeApplication.Download(new SimpleSteerer(), platform, args[1], out applicationId);
            Console.WriteLine($"download {args[1]}: {download.Succeeded}, application id {applicationId}");

            var access = new Access();
            var names = access.DataAspect.AddDataAccessor<string>("Name");
            // Each entity is a new object whose "Name" value is one of the remaining arguments;
            // with no names, the export has no entities.
            var entities = args.Skip(2).Select(n => { var e = access.DataAspect.CreateObject(); names.SetValue(e, n); return e; }).ToList();
            var stream = new MemoryStream();
            IResult export = ApplicationData.Export(access, stream, entities);
            // Rewinds the stream; without this, Import would start reading at the end of what
            // Export wrote.
            stream.Position = 0;
            var imported = new Access();
            IResult import = ApplicationData.Import(imported, stream);
            var importedNames = imported.DataAspect.GetDataAccessor<string>("Name");
            // ?? covers the case where no "Exported" relation came through, and prints an empty
            // list then.
            Console.WriteLine($"export: {export.Succeeded}, import: {import.Succeeded}, imported: " + string.Join(", ",
                (imported.DataAspect.GetRelationAccessor("Exported")?.TopNodes ?? Enumerable.Empty<IObjectBase>()).Select(e => importedNames.GetValue(e))));

            // Registered on the source model, so GetCustomProperties(access) below lists it, e.g.
            // "Priority:Int32". Calling it a second time with the same name would return Error.
            TorneTec.DataAccessOperations.Property.CreateCustomProperty<int>(access, "Priority");
            Console.WriteLine("custom properties: " + string.Join(", ", TorneTec.DataAccessOperations.Property.GetCustomProperties(access).Select(p => p.First + ":" + p.Second.Name)));
            return 0;
        }
    }
}
