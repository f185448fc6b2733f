/*
 * Checks that XmlTree labels its root node with the text of a filtered child element. The tree is
 * built over a temporary file whose root is the required top-level element, so the root reads
 * "SystemDeskFormat [Name: Export]".
 */
using System;
using System.IO;
using torneTec.SystemDesk.Plugins.ImportExport.OpenFileDialogSDFormat;
using Xunit;

namespace torneTec.Tests.P054
{
    public class XmlTreeTests
    {
        [Fact]
        public void AFilterElementRightBelowTheRootLabelsTheRoot()
        {
            // A fresh GUID in the name lets runs share the temp folder without clashing.
            string file = Path.Combine(Path.GetTempPath(), "p054-" + Guid.NewGuid().ToString("N") + ".sdxml");
            File.WriteAllText(file, "<SystemDeskFormat><Name>Export</Name><Package><Name>Types</Name></Package></SystemDeskFormat>");
            try
            {
                XmlTree tree = new XmlTree(file) { RequiredTopLevelElement = "SystemDeskFormat" };
                tree.TreeNodeFilter.Add("Name");

                Assert.True(tree.BuildTree());

                // Tree and its Text are read by reflection, so the test needs no compile-time
                // reference to the node type.
                object root = typeof(XmlTree).GetProperty("Tree").GetValue(tree, null);
                Assert.Equal("SystemDeskFormat [Name: Export]", (string)root.GetType().GetProperty("Text").GetValue(root, null));
            }
            finally
            {
                // Deleting in finally removes the file even when BuildTree or an assertion fails.
                File.Delete(file);
            }
        }
    }
}
