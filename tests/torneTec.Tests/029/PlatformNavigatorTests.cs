/*
 * Drives a platform navigator controller inside a host session loaded from
 * examples/029/platforms.xml. It checks what the session shows: tree lines, columns, tool tips,
 * context menus, selection and drops. Each test builds its session through Create, which keeps it
 * so Dispose can release it. xUnit makes a new instance per test, so the platforms are loaded
 * afresh every time. Lines are the visible rows, with two spaces of indent per level and column
 * cells joined by a vertical bar.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PlatformStandIn;
using torneTec.Common.PlatformNavigator;
using torneTec.Examples;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.PlatformManagement.Foundation.PlatformNodes;
using Xunit;

namespace torneTec.Tests.P029
{
    /// <summary>
    /// The navigator in a host window, with the stand-in platforms of examples/029/platforms.xml.
    /// </summary>
    public class PlatformNavigatorTests : IDisposable
    {
        private readonly List<Platform> platforms;
        private Part029.Session session;

        public PlatformNavigatorTests()
        {
            var dir = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the base directory one parent at a time until a folder holding
            // examples/029 is found, so the tests need that folder above the build output.
            while (!Directory.Exists(Path.Combine(dir, "examples", "029")))
                dir = Path.GetDirectoryName(dir);
            platforms = Platform.Load(Path.Combine(dir, "examples", "029", "platforms.xml"));
        }

        private PlatformNavigatorController Create(long columns)
        {
            // columns is a set of column flags; 1 shows only the name column.
            session = new Part029.Session(platforms, columns);
            return session.Navigator;
        }

        public void Dispose()
        {
            session?.Dispose();
        }

        [Fact]
        public void ShowsPlatformsSortedWithTheirNodesAndThePlaceholderWithoutThem()
        {
            var navigator = Create(1);
            // With no platforms loaded, the tree shows a single placeholder row.
            Assert.Equal(new[] { "<Empty node>" }, session.Lines());

            navigator.AddNodes(platforms);
            // Platforms are listed sorted by name, not in load order, and adding them refreshes
            // each platform exactly once.
            Assert.Equal(new[] { "MicroAutoBox", "  DS1007 Processor Board", "SCALEXIO", "  DS6001 Processor Board", "    Ethernet", "    IOCNET" }, session.Lines());
            Assert.All(platforms, p => Assert.Equal(1, p.Refreshes));

            // Removing the first loaded platform drops it together with its nodes, leaving only
            // the other platform's rows. Clear brings the placeholder back.
            navigator.RemoveNode(platforms[0]);
            Assert.Equal(new[] { "MicroAutoBox", "  DS1007 Processor Board" }, session.Lines());
            navigator.Clear();
            Assert.Equal(new[] { "<Empty node>" }, session.Lines());
        }

        [Fact]
        public void UpdateShowsANodeAPlatformAdded()
        {
            var navigator = Create(1);
            navigator.AddNodes(platforms);
            var board = (PlatformNode<HardwareNode>)platforms[1].Root.Children.First();
            // The new node goes under the platform's first board. UpdatePlatformNode makes the
            // navigator show it at the third level, hence four spaces.
            platforms[1].Add(board, new HardwareNode { HardwareType = "Interface", Text = "CAN" });
            navigator.UpdatePlatformNode(platforms[1], new UpdatePlatformEventArgs(board, true));
            Assert.Contains("    CAN", session.Lines());
        }

        [Fact]
        public void LockedNavigatorDiscardsPlatformsAndShowsNoToolTips()
        {
            var navigator = Create(1);
            navigator.Locked = true;
            // Platforms added while locked are discarded, not held until unlocking, so they have
            // to be added again.
            navigator.AddNodes(platforms);
            Assert.Equal(new[] { "<Empty node>" }, session.Lines());

            navigator.Locked = false;
            navigator.AddNodes(platforms);
            // A tool tip reads the node text followed by its type in brackets. It is null while
            // the navigator is locked.
            Assert.Equal("MicroAutoBox (MpSystem)", session.ToolTip("MicroAutoBox"));
            navigator.Locked = true;
            Assert.Null(session.ToolTip("MicroAutoBox"));
        }

        [Fact]
        public void SelectingANodeReportsTheChangeAndThePropertyPagesHearOfIt()
        {
            var navigator = Create(1);
            navigator.AddNodes(platforms);
            var pages = new Pages();
            navigator.PropertyPages = pages;
            var changes = new List<SelectionChangedEventArgs>();
            navigator.SelectionChanged += (s, e) => changes.Add(e);

            var board = session.FindNode("DS6001 Processor Board");
            navigator.SelectNode(board);
            var ethernet = session.FindNode("Ethernet");
            navigator.SelectNode(ethernet);

            Assert.Same(ethernet, navigator.SelectedNode());
            Assert.Equal("Ethernet", session.SelectedText);
            Assert.Equal(2, changes.Count);
            // Each SelectNode raises SelectionChanged, and the second event names the previously
            // selected board as LastSelectedNode.
            Assert.Same(board, changes[1].LastSelectedNode);
            // The property pages are told each selected node's type, in selection order.
            Assert.Equal(new[] { "ProcessorBoard", "Interface" }, pages.Types);
        }

        /// <summary>
        /// Records the node type of every RefreshProperties call; LockSelection always returns
        /// false.
        /// </summary>
        private class Pages : IPNPropertyPages
        {
            public readonly List<string> Types = new List<string>();
            public void Destroy() { }
            public void RefreshProperties(object deviceNode, string nodeType) { Types.Add(nodeType); }
            public bool LockSelection => false;
        }

        [Fact]
        public void VisibleColumnsAreTheFlagsGiven()
        {
            // 13 sets the flags for the name, overlay and experiment columns. Each row then shows
            // its text, an icon and whether it is in the experiment.
            var navigator = Create(13);
            navigator.AddNodes(platforms);
            Assert.Equal(new[] { "'Name' column", "'Overlay' column", "'Experiment' column" }, session.Columns());
            Assert.Contains("SCALEXIO | [icon] | In experiment", session.Lines());
            Assert.Contains("MicroAutoBox | [icon] | Not in experiment", session.Lines());
        }

        [Fact]
        public void AllColumnsIsNotImplemented()
        {
            var navigator = Create(1);
            // -1 asks for all columns; that throws NotImplementedException and leaves the single
            // name column.
            Assert.Throws<NotImplementedException>(() => navigator.SetVisibleColumns(-1));
            Assert.Single(session.Columns());
        }

        [Fact]
        public void ContextMenuPutsTheDefaultEntryFirstAndRunsItOnDoubleClick()
        {
            var navigator = Create(1);
            navigator.AddNodes(platforms);
            navigator.SelectNode(session.FindNode("DS6001 Processor Board"));
            // The default entry Properties comes first, and - separates the groups of entries.
            Assert.Equal(new[] { "Properties", "-", "Load Application", "Reset", "-", "Expand all", "Collapse all", "Filter", "Customize columns" },
                         session.ContextMenu());

            // A double click runs the default entry, which the platform logs as the node text, a
            // colon and the entry.
            session.DoubleClick("DS6001 Processor Board");
            Assert.Equal(new[] { "DS6001 Processor Board: Properties" }, platforms[0].Invoked);
        }

        [Fact]
        public void ContextMenuOfALeafWithoutColumnMoveHasNoExpandFilterOrCustomize()
        {
            var navigator = Create(1);
            navigator.AllowColumnMove(false);
            navigator.AddNodes(platforms);
            navigator.SelectNode(session.FindNode("IOCNET"));
            // A leaf has nothing to expand, and with column moving off the filter and customize
            // entries go too, leaving an empty menu.
            Assert.Empty(session.ContextMenu());
        }

        [Fact]
        public void FilterShowsOnlyMatchingDevicesAndTheirParents()
        {
            var navigator = Create(1);
            navigator.AddNodes(platforms);
            // The filter keeps the matching devices and the parents that lead to them, and hides
            // the platform that has none.
            session.ChooseFilter("dsConnectedDevices");
            Assert.Equal(new[] { "SCALEXIO", "  DS6001 Processor Board", "    Ethernet", "    IOCNET" }, session.Lines());
        }

        [Fact]
        public void FilesDroppedOnABoardGoToTheDropFunctionOthersAreRefused()
        {
            var navigator = Create(1);
            navigator.AddNodes(platforms);
            session.Drop("DS1007 Processor Board", "a.sdf");
            // Only board nodes accept dropped files; the drop on a non-board node is refused and
            // not recorded.
            session.Drop("Ethernet", "b.sdf");
            Assert.Equal(new[] { "DS1007 Processor Board <- a.sdf" }, session.Drops);

            // With drag and drop disabled even a board refuses the file, so the drop list stays at
            // one entry.
            navigator.DragDropDisabled = true;
            session.Drop("DS1007 Processor Board", "c.sdf");
            Assert.Single(session.Drops);
        }
    }
}
