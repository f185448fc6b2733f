/*
 * Tests copy, cut and paste between library folders through CutCopyPasteHelper and the static
 * project clipboard. Pasting by id uses whatever was put on the clipboard beforehand. The caller's
 * OperationDelegate receives the pasted element and places it, for example by adding it to a
 * folder or by changing its owner. The tests also pin down the copy naming rules: C-identifier
 * types get Copy_ and CopyN_ prefixes, while folders and compositions get "Copy of" and "Copy (N)
 * of". Because the clipboard is static, each test fills or clears it before use.
 */
using System.Linq;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.Projects.Clipboard;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using Xunit;

namespace torneTec.Tests.P048
{
    [Collection("Pool component")]
    public class CopyPasteTests
    {
        [Fact]
        public void CopiedFolderIsPastedUnderAFreeCopyName()
        {
            var root = new LibraryFolder { Name = "Library" };
            var sensors = new LibraryFolder { Name = "Sensors" };
            root.ChildLibraryFolders.Add(sensors);
            sensors.AtomicSoftwareComponentTypes.Add(new AtomicSoftwareComponentType("SpeedSensor", sensors));
            // Pasting by id only finds the folder once it is on the clipboard; an id that is
            // missing from it is skipped, as PasteOfAGuidNotOnTheClipboardDoesNothing shows.
            Project.SetClipboardDataFromCopy(sensors);

            // The delegate adds the pasted copy to the root's child folders and reports whether
            // TryAdd succeeded.
            OperationDelegate paste = e => ElementCheckResult.FromBool(root.ChildLibraryFolders.TryAdd((LibraryFolder)e));
            Assert.True(CutCopyPasteHelper.CopyAndPaste(sensors.Id, root, paste));
            Assert.True(CutCopyPasteHelper.CopyAndPaste(sensors.Id, root, paste));

            // Skip(1) drops the original Sensors folder and leaves the two copies in paste order.
            var copies = root.ChildLibraryFolders.Skip(1).ToList();
            // The second paste sees that "Copy of Sensors" is taken and numbers the next copy 2.
            Assert.Equal(new[] { "Copy of Sensors", "Copy (2) of Sensors" }, copies.Select(f => f.Name));
            Assert.All(copies, f => Assert.Equal("SpeedSensor", f.AtomicSoftwareComponentTypes.Single().Name));
            // The contained component type is copied as well, not shared between the original and
            // the copy.
            Assert.NotSame(sensors.AtomicSoftwareComponentTypes.Single(), copies[0].AtomicSoftwareComponentTypes.Single());
        }

        [Fact]
        public void CopiedComponentTypeGetsACIdentifierCopyNameAndACompositionAPlainOne()
        {
            var folder = new LibraryFolder { Name = "Components" };
            var sensor = new AtomicSoftwareComponentType("SpeedSensor", folder);
            folder.AtomicSoftwareComponentTypes.Add(sensor);
            var body = new CompositionType("Body", folder);
            folder.CompositionTypes.Add(body);

            // This overload takes the element itself, so no clipboard setup is needed here.
            Assert.True(CutCopyPasteHelper.CopyAndPaste(sensor, folder, e => ElementCheckResult.FromBool(folder.AtomicSoftwareComponentTypes.TryAdd((AtomicSoftwareComponentType)e))));
            Assert.True(CutCopyPasteHelper.CopyAndPaste(sensor, folder, e => ElementCheckResult.FromBool(folder.AtomicSoftwareComponentTypes.TryAdd((AtomicSoftwareComponentType)e))));
            Assert.True(CutCopyPasteHelper.CopyAndPaste(body, folder, e => ElementCheckResult.FromBool(folder.CompositionTypes.TryAdd((CompositionType)e))));

            // The first copy is named Copy_SpeedSensor and the second Copy2_SpeedSensor, each in a
            // C-identifier form.
            Assert.Equal(new[] { "SpeedSensor", "Copy_SpeedSensor", "Copy2_SpeedSensor" }, folder.AtomicSoftwareComponentTypes.Select(t => t.Name));
            // A composition copy gets the spaced "Copy of" form instead.
            Assert.Equal("Copy of Body", folder.CompositionTypes.Last().Name);
        }

        [Fact]
        public void CutElementIsMovedByTheDelegate()
        {
            var source = new LibraryFolder();
            var target = new LibraryFolder();
            var calibration = new CalibrationComponentType("Calibration", source);
            // The flag confirms that the clipboard now holds a cut and not a copy.
            Project.SetClipboardDataFromCut(calibration);
            Assert.True(ProjectClipboard.ClipboardContainsCutResult);

            // For a cut, the delegate moves the same object by setting its owner, rather than
            // adding a copy.
            OperationDelegate move = e => ElementCheckResult.FromBool(((CalibrationComponentType)e).TrySetOwner(target));
            Assert.True(CutCopyPasteHelper.CutAndPaste(calibration.Id, target, move));
            Assert.Same(target, calibration.Owner);
        }

        [Fact]
        public void PasteOfAGuidNotOnTheClipboardDoesNothing()
        {
            var root = new LibraryFolder();
            // The clipboard is static, so it is emptied first to avoid leftovers from other tests.
            Project.ClearClipboardData();
            bool called = false;

            ElementCheckResult result = CutCopyPasteHelper.CopyAndPaste(root.Id, root, e => { called = true; return ElementCheckResult.Empty; });

            // An id that is not on the clipboard still counts as success, yet the delegate never
            // runs and the clipboard stays empty.
            Assert.True(result);
            Assert.False(called);
            Assert.Empty(ProjectClipboard.ClipboardData);
        }

        [Fact]
        public void DefaultNameIsOneAboveTheHighestNumberInUse()
        {
            var inUse = new[] { "Port", "Port2", "Port7" }.Select(n => new LibraryFolder { Name = n }).ToList();

            // Port, Port2 and Port7 are in use, so the result is 7 + 1, Port8. With only Port in
            // use the result is Port1. A proposed name that is free, Speed, is kept. A null
            // proposal falls back to the base name.
            Assert.Equal("Port8", Namespace.CreateNewDefaultName("Port", "Port", inUse));
            Assert.Equal("Port1", Namespace.CreateNewDefaultName("Port", "Port", inUse.Take(1).ToList()));
            Assert.Equal("Speed", Namespace.CreateNewDefaultName("Port", "Speed", inUse));
            Assert.Equal("Port8", Namespace.CreateNewDefaultName("Port", null, inUse));
        }
    }
}
