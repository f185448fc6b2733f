/*
 * Checks that saving an archive copies a VPU's variable description next to the archive under the
 * VPU's name, and that loading the archive points the reference at that copy. The constructor
 * makes a unique temp folder with a src subfolder, sets the signing key and starts the persistence
 * manager. Dispose shuts the manager down and deletes the folder, so every test starts from fresh
 * files and a fresh manager.
 */
using System;
using System.IO;
using System.Linq;
using torneTec.Examples;
using torneTec.Veos.Common.Components.PersistenceManager;
using torneTec.Veos.Common.Libraries.VeosCore.ComponentFoundation;
using torneTec.Veos.Common.Libraries.VeosObjectModel;
using Xunit;

namespace torneTec.Tests.P057
{
    [Collection("Veos messages")]
    public class VariableDescriptionsHandlerTests : IDisposable
    {
        private readonly string directory = Path.Combine(Path.GetTempPath(), "p057v-" + Guid.NewGuid());
        private readonly IPersistenceManager persistence;

        public VariableDescriptionsHandlerTests()
        {
            Directory.CreateDirectory(Path.Combine(directory, "src"));
            // The signing key is set before the persistence manager is started, in the same order
            // the other fixtures use.
            Part057.UseOwnSigningKey();
            persistence = ComponentContainer.Default.InitiateLifeCycleForComponent<IPersistenceManager>(null, true);
        }

        public void Dispose()
        {
            ComponentContainer.Default.ShutDownComponent<IPersistenceManager>();
            // The folder is deleted recursively, which also removes the archive and the copied
            // description the test wrote there.
            Directory.Delete(directory, true);
        }

        [Fact]
        public void AVariableDescriptionCopiedUnderTheVpuNameIsLinkedAfterSaveAndLoad()
        {
            string binary = Path.Combine(directory, "src", "vpu.elf");
            // One dummy file fills the executable, download and symbol table references below.
            File.WriteAllText(binary, "binary");
            string source = Path.Combine(directory, "src", "model.trc");
            File.WriteAllText(source, "-- variables");
            ISimulationSystem system = persistence.CreateSimulationSystem(Guid.NewGuid(), "Demo");
            IVpu vpu = system.AddNewVpu(Guid.NewGuid());
            vpu.Name = "Engine";
            vpu.VpuFileReferences.ExecutableFile.SetFileName(binary);
            vpu.VpuFileReferences.DownloadFile.SetFileName(binary);
            vpu.VpuFileReferences.SymbolTableFile.SetFileName(binary);
            vpu.VpuFileReferences.AddNewVariableDescription().SetFileName(source);

            string osa = Path.Combine(directory, "demo.osa");
            persistence.SaveArchive(osa, system);
            // The copy takes the VPU name "Engine" and the source's .trc extension, and it sits in
            // the archive's folder rather than in src.
            string copy = Path.Combine(directory, "Engine.trc");
            Assert.True(File.Exists(copy));

            ISimulationApplication application = persistence.LoadArchive(osa);
            IFileReference loaded = application.SimulationSystem.Vpus.Single().VpuFileReferences.VariableDescriptions.Single();
            // The loaded reference must resolve to the copy, not to the original under src.
            Assert.Equal(copy, loaded.Reference.FullName);
            // The loaded application is closed before Dispose deletes the folder it was read from.
            application.Close();
        }
    }
}
