/*
 * Checks that the implementation page empties its compiler name and vendor boxes when rebound from
 * an implementation that has a compiler to one that has none.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using torneTec.Examples;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation;
using Xunit;

namespace torneTec.Tests.P050
{
    public class ImplementationGeneralControlTests
    {
        [Fact]
        public void RebindingToAnImplementationWithoutCompilerClearsTheCompilerBoxes()
        {
            var withCompiler = new ImplementationEntity("A", null);
            withCompiler.CompilerGui = new CompilerDescription("gcc", null);
            withCompiler.CompilerGui.VendorGui = "GNU";

            using (var control = new ImplementationGeneralControl())
            {
                control.DataObjects = new List<object> { withCompiler };
                Assert.Equal("gcc", Part050DialogManager.Find<TextBox>(control, "compilerNameTextBox").Text);
                // The second implementation has no CompilerGui, so both boxes must fall back to
                // empty strings instead of keeping "gcc" and its vendor.
                control.DataObjects = new List<object> { new ImplementationEntity("B", null) };

                Assert.Equal("", Part050DialogManager.Find<TextBox>(control, "compilerNameTextBox").Text);
                Assert.Equal("", Part050DialogManager.Find<TextBox>(control, "compilerVendorTextBox").Text);
            }
        }
    }
}
