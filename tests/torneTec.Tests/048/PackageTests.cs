/*
 * Builds a two-level package tree under the project's root package and checks that an AUTOSAR
 * path, taken relative to the root, finds the named package at either depth.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using Xunit;

namespace torneTec.Tests.P048
{
    [Collection("Pool component")]
    public class PackageTests
    {
        [Fact]
        public void APathFindsThePackageItNames()
        {
            var project = new Project { Name = "Demo" };
            Package outer = Package.CreateNewPackage(project.RootPackage);
            outer.Name = "Outer";
            // CreateNewPackage does not add the package to its owner, so each package is added to
            // SubPackages explicitly here, as ProjectTests also shows.
            project.RootPackage.SubPackages.Add(outer);
            Package inner = Package.CreateNewPackage(outer);
            inner.Name = "Inner";
            outer.SubPackages.Add(inner);

            // The path "Outer/Inner" goes down one level per segment, starting from the root
            // package.
            Assert.Same(inner, project.RootPackage.GetElementByAUTOSARPath(new Pathname("Outer/Inner")));
            Assert.Same(outer, project.RootPackage.GetElementByAUTOSARPath(new Pathname("Outer")));
        }
    }
}
