/*
 * Copies the sample installed release from examples/037 into a fresh temp folder and returns that
 * folder, with the session file and target-system file paths as out values. The sample XML files
 * are rewritten so that the machine paths in them point into the new folder. Resource files are
 * copied unchanged.
 */
using System;
using System.IO;
using System.Text;

namespace torneTec.Tests.P037
{
    /// <summary>
    /// The sample installed release of examples/037 (saved sessions, target-system description,
    /// resources), with its machine folders moved below a new temp folder.
    /// </summary>
    internal static class SampleRelease
    {
        public static string Make(out string sessionFile, out string targetSystemFile)
        {
            // Five parent steps from the application base directory lead to the folder holding
            // examples/037.
            string samples = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "examples", "037");
            string root = Path.Combine(Path.GetTempPath(), "p037-" + Guid.NewGuid().ToString("N"));
            string data = Path.Combine(root, "sample");
            Directory.CreateDirectory(Path.Combine(data, "Resources"));
            foreach (string file in new[] { "InstallSessionData.xml", "InstallSessionDataPartlyKept.xml", "TargetSystem.xml", "ExecutableList.xml" })
            {
                // Each listed file has the sample's fixed root path replaced by root, so every
                // folder named in it lies below the new temp folder.
                File.WriteAllText(Path.Combine(data, file), File.ReadAllText(Path.Combine(samples, file)).Replace("/tmp/torneTec037", root), Encoding.UTF8);
            }
            foreach (string file in Directory.GetFiles(Path.Combine(samples, "Resources")))
            {
                File.Copy(file, Path.Combine(data, "Resources", Path.GetFileName(file)));
            }
            sessionFile = Path.Combine(data, "InstallSessionData.xml");
            targetSystemFile = Path.Combine(data, "TargetSystem.xml");
            return root;
        }
    }
}
