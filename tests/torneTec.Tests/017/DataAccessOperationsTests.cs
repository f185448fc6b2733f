/*
 * Tests for the data-access operation facades: Platform, RealTimeApplication, ApplicationData,
 * ExternalArtifacts and Property. Each facade forwards its calls to a functor that a module sets
 * through the facade's Setter. The static Module class installs one set of test functors for the
 * whole process and records platform scans in a shared list. The test class constructor calls
 * Module.Install, which runs the static constructor before the first facade call. The later tests
 * rely on these functors staying in place: a second set is refused, and an operation whose functor
 * was never set is not supported.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using TorneTec.DataAccessOperations;
using TorneTec.Evdevik.Data;
using TorneTec.Evdevik.Data.Kernel.Serialization;
using torneTec.Common.Foundation.BasicDataStructures.Steerer;
using torneTec.Common.Foundation.FundamentalTypes;
using Xunit;

namespace torneTec.Tests.P017
{
    /// <summary>
    /// The facade's functors are write-once per process, so one module is installed for all tests.
    /// </summary>
    internal static class Module
    {
        /// <summary>
        /// Shared by all tests that scan; every write goes through lock (Calls) because xUnit may
        /// run test classes in parallel.
        /// </summary>
        public static readonly List<string> Calls = new List<string>();

        /// <summary>
        /// Runs once, the first time Module is touched. Every functor is assigned here exactly
        /// once, because a second assignment throws.
        /// </summary>
        static Module()
        {
            Platform.Setter.ScanForPlatformFunctor = (address, timeout) =>
            {
                lock (Calls) Calls.Add("scan " + address);
                // The scan succeeds only for a loopback address, and then hands back a new
                // MemoryStream as the platform.
                return new Pair<IResult, IDisposable>(new Result(IPAddress.IsLoopback(address)), new MemoryStream());
            };
            // Succeeds when the steerer lets the operation continue and a platform was given. The
            // id handed out is the length of the file name, so "app.rta" gives 7.
            RealTimeApplication.Setter.DownloadFunctor = (steerer, platform, rtaFile) =>
                new Pair<IResult, ulong>(new Result(steerer.Continue() && platform != null), (ulong)rtaFile.Length);
            // Export adds a relation accessor named "Exported", puts each entity in it as a top
            // node with no parent, and serializes that relation into the stream.
            ApplicationData.Setter.ExportFunctor = (access, stream, entities) =>
            {
                var relation = access.DataAspect.AddRelationAccessor("Exported");
                foreach (var entity in entities) relation.Add(entity, null);
                Serializer.Create(access, stream).Serialize(relation);
                return Result.Success;
            };
            ApplicationData.Setter.ImportFunctor = (access, stream) =>
            {
                // Import deserializes the whole stream into the target access, which recreates the
                // "Exported" relation and its objects there.
                Deserializer.Create(access, stream).Deserialize();
                return Result.Success;
            };
            // Returns an empty list of generated collections and passes the caller's context back
            // as the used objects.
            ApplicationData.Setter.ImportMultipleContextFunctor = (access, context, stream, mode, quantity) =>
                new Triple<IResult, ICollection<ICollection<IObjectBase>>, ICollection<IObjectBase>>(
                    Result.Success, new List<ICollection<IObjectBase>>(), context);
            // Opens the file whose path is stored in the artifact's "Location" string property,
            // using the caller's FileMode. The access mode is ignored.
            ExternalArtifacts.Setter.OpenFunctor = (access, artifact, mode, fileMode) =>
                File.Open(access.DataAspect.GetDataAccessor<string>("Location").GetValue(artifact), fileMode);
            // False (unchanged) while the file at Location exists, and Undefined once it is gone.
            ExternalArtifacts.Setter.HasReferencedArtifactChangedFunctor = (access, artifact) =>
                File.Exists(access.DataAspect.GetDataAccessor<string>("Location").GetValue(artifact)) ? Bool3.False : Bool3.Undefined;
        }

        /// <summary>
        /// Empty on purpose: calling it forces the static constructor to run before a test uses the
        /// facades.
        /// </summary>
        public static void Install() { }
    }

    public class DataAccessOperationsTests
    {
        /// <summary>
        /// Runs before every test; only the first call has any effect.
        /// </summary>
        public DataAccessOperationsTests() { Module.Install(); }

        [Fact]
        public void ScanForPlatformResolvesTheHostAndHandsOverTheFoundPlatform()
        {
            IDisposable platform;
            IResult result = Platform.ScanForPlatform("127.0.0.1", TimeSpan.FromSeconds(1), out platform);
            Assert.True(result.Succeeded);
            Assert.NotNull(platform);
            // The scan is recorded with its address text. Contains is used because other tests add
            // entries to the same list.
            Assert.Contains("scan 127.0.0.1", Module.Calls);
        }

        [Fact]
        public void ScanForPlatformWithAnEmptyHostFailsWithoutAPlatform()
        {
            IDisposable platform;
            // An empty host fails before or inside the functor, and no platform is handed out.
            IResult result = Platform.ScanForPlatform("", TimeSpan.FromSeconds(1), out platform);
            Assert.False(result.Succeeded);
            Assert.Null(platform);
            // The failed result carries no message information.
            Assert.Null(result.MessageInformation);
        }

        [Fact]
        public void DownloadHandsTheApplicationIdOfTheModuleOut()
        {
            ulong id;
            // The MemoryStream is passed as the platform, so it is non-null. The id comes from the
            // 7 characters of "app.rta".
            IResult result = RealTimeApplication.Download(new SimpleSteerer(), new MemoryStream(), "app.rta", out id);
            Assert.True(result.Succeeded);
            Assert.Equal(7UL, id);
        }

        [Fact]
        public void ExportedEntitiesComeBackByImport()
        {
            var source = new Access();
            // "Name" is registered on the source access only; the target gets it through
            // deserialization.
            var names = source.DataAspect.AddDataAccessor<string>("Name");
            var engine = source.DataAspect.CreateObject();
            names.SetValue(engine, "Engine");
            var stream = new MemoryStream();
            // The engine object goes through the export functor into the "Exported" relation and
            // is serialized into the stream.
            Assert.True(ApplicationData.Export(source, stream, new[] { engine }).Succeeded);

            var target = new Access();
            // A new stream over the written bytes, read from position 0, so import sees exactly
            // what was exported.
            Assert.True(ApplicationData.Import(target, new MemoryStream(stream.ToArray())).Succeeded);
            // The relation created by the export comes back in the target with the engine as its
            // only top node.
            var imported = target.DataAspect.GetRelationAccessor("Exported").TopNodes.Single();
            Assert.Equal("Engine", target.DataAspect.GetDataAccessor<string>("Name").GetValue(imported));
        }

        [Fact]
        public void ImportMultipleWithContextUsesTheContextFunctor()
        {
            var context = new List<IObjectBase> { new ObjectBase() };
            ICollection<ICollection<IObjectBase>> generated;
            ICollection<IObjectBase> used;
            // The mode Add and the quantity 2 are passed through but ignored by the test functor.
            // Only the context matters here.
            IResult result = ApplicationData.ImportMultiple(new Access(), context, new MemoryStream(), ApplicationData.ImportMode.Add, 2, out generated, out used);
            Assert.True(result.Succeeded);
            // The same list instance comes back as the used objects, not a copy.
            Assert.Same(context, used);
        }

        [Fact]
        public void ExternalArtifactsAreOpenedThroughTheModule()
        {
            var access = new Access();
            var location = access.DataAspect.AddDataAccessor<string>("Location");
            var artifact = access.DataAspect.CreateObject();
            var file = Path.GetTempFileName();
            File.WriteAllText(file, "a2l");
            location.SetValue(artifact, file);
            // The "Location" value set above is the path the open functor uses. FileMode.Open
            // requires the file to exist.
            using (var reader = new StreamReader(ExternalArtifacts.Open(access, artifact, ExternalArtifacts.AccessMode.UseExternalResource, FileMode.Open)))
            {
                Assert.Equal("a2l", reader.ReadToEnd());
            }
            // The file still exists, so the artifact reports False (not changed).
            Assert.Equal(Bool3.False, ExternalArtifacts.HasReferencedArtifactChanged(access, artifact));
            File.Delete(file);
            // Once the file is deleted, the functor's other branch gives Undefined.
            Assert.Equal(Bool3.Undefined, ExternalArtifacts.HasReferencedArtifactChanged(access, artifact));
            // Module never sets this functor, so creating an access instance throws
            // NotSupportedException.
            Assert.Throws<NotSupportedException>(() => AccessPlatformSynchronisation.CreateAccessInstance());
        }

        [Fact]
        public void ExportChecksItsArgumentsAfterTheFunctor()
        {
            // Null entities must surface as ArgumentNullException, not as an error from inside the
            // functor's loop.
            Assert.Throws<ArgumentNullException>(() => ApplicationData.Export(new Access(), new MemoryStream(), null));
        }

        [Fact]
        public void AFunctorCanBeSetOnlyOnce()
        {
            // The scan functor was already set in Module's static constructor, so assigning it
            // again throws with this exact message.
            var e = Assert.Throws<InvalidOperationException>(() => Platform.Setter.ScanForPlatformFunctor = (a, t) => null);
            Assert.Equal("The operation functor has already been set.", e.Message);
        }

        [Fact]
        public void CustomPropertiesWithoutTheirFunctorAreNotSupported()
        {
            // A null argument to CreateCustomProperty gives ArgumentNullException, even though its
            // functor is not set.
            Assert.Throws<ArgumentNullException>(() => TorneTec.DataAccessOperations.Property.CreateCustomProperty(new Access(), null));
            // With no functor set, GetCustomProperties throws NotSupportedException with the fixed
            // message checked below.
            var e = Assert.Throws<NotSupportedException>(() => TorneTec.DataAccessOperations.Property.GetCustomProperties(new Access()));
            Assert.Equal("The operation functor has not been set.", e.Message);
        }
    }
}
