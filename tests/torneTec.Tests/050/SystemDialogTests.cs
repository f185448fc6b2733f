/*
 * Opens the port and connection dialogs through a test dialog manager, on a small software system
 * built for each test instance, and checks the one-line summaries that the helpers return or the
 * controls that the dialog shows. Each instance installs the in-memory pool, builds its own
 * connection in a fresh project library, and clears the static BaseElement.Pool on disposal. The
 * shared "Pool component" collection keeps these classes from running in parallel while that
 * static is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using torneTec.Examples;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using Xunit;

namespace torneTec.Tests.P050
{
    /// <summary>
    /// The value-side dialogs of J1 opened as the host's dialog manager opens them (examples Part050System), on the
    /// port and connection values of a software system the model builds itself, with the in-memory host pool.
    /// </summary>
    [Collection("Pool component")]
    public sealed class SystemDialogTests : IDisposable
    {
        private readonly Part050Pool pool = Part050Pool.Install();
        private readonly Part050DialogManager manager = new Part050DialogManager();
        private readonly AssemblyConnectionValue connection = Part050.BuildSystem(new Project { Name = "Demo" }.ProjectLibrary);

        public void Dispose()
        {
            // Clearing the static keeps the next test class from working against this instance's
            // pool.
            BaseElement.Pool = null;
        }

        [Fact]
        public void J1_PortValueDialogAppliesTheTypedDescription()
        {
            var port = (PortValue)connection.FirstAssemblyEnd;

            string line = Part050.EditPortDescription(manager, port, "Wheel speed");

            Assert.Equal("PortValueDialog: description '' -> 'Wheel speed' (OK)", line);
        }

        [Fact]
        public void J1_AssemblyConnectorDialogSetsTheDataElementsMaxJitter()
        {
            string line = Part050.EditMaxJitter(manager, connection, "VehicleSpeed", "0.005");

            Assert.Equal("AssemblyConnectorValuePropertyDialog: max jitter of VehicleSpeed none -> 0.005 (OK)", line);
            // A flush count above zero shows that the edit reached the pool, not only the dialog.
            Assert.True(pool.Flushes > 0);
        }

        [Fact]
        public void J1_AssemblyConnectorDialogsTreeShowsTheElementsNames()
        {
            var rows = new List<string>();
            // The callback runs while the dialog is open; Rows flattens the tree parents-first,
            // giving the expected two runs of four names, one per connection end.
            manager.User = dialog => rows.AddRange(Rows(Part050DialogManager.Find<TreeView>(dialog, "treeViewControlAssemblyConnection").Nodes));

            manager.ShowDialog(connection);

            Assert.Equal(new[] { "SpeedSensor", "SpeedOut", "SpeedInterface", "VehicleSpeed",
                "SpeedController", "SpeedIn", "SpeedInterface", "VehicleSpeed" }, rows);
        }

        private static IEnumerable<string> Rows(TreeNodeCollection nodes)
        {
            // Pre-order walk: each node's own text comes first, then the texts of its whole
            // subtree, recursively.
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n.Text }.Concat(Rows(n.Nodes)));
        }

        [Fact]
        public void PortValueOfALibraryComponentKeepsItsNameAndTheDialogStaysOpen()
        {
            var port = (PortValue)connection.FirstAssemblyEnd;

            string line = Part050.RenamePortValue(manager, port, "WheelSpeedOut");

            // The rename is refused, so the name stays SpeedOut and the summary reports the dialog
            // as left open and cancelled.
            Assert.Equal("PortValueDialog: name SpeedOut -> SpeedOut (left open, cancelled)", line);
        }
    }
}
