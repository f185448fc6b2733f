using System;
using System.IO;
using System.Text;

namespace torneTec.Tests.P037
{
    /// <summary>
    /// The sample installed release of examples/037 (saved sessions, target-system description,
    /// resources, the --load file) with the release's media of examples/038 (folder dvd), its
    /// machine folders moved below a new temp folder.
    /// </summary>
    internal static class SampleRelease
    {
        public static string Make(out string sessionFile, out string targetSystemFile)
        {
            string samples = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "examples", "037");
            string root = Path.Combine(Path.GetTempPath(), "p037-" + Guid.NewGuid().ToString("N"));
            string data = Path.Combine(root, "sample");
            Directory.CreateDirectory(Path.Combine(data, "Resources"));
            foreach (string file in new[] { "InstallSessionData.xml", "InstallSessionDataPartlyKept.xml", "TargetSystem.xml", "ExecutableList.xml", "Setup.ini" })
            {
                File.WriteAllText(Path.Combine(data, file), File.ReadAllText(Path.Combine(samples, file)).Replace("/tmp/torneTec037", root), Encoding.UTF8);
            }
            string media = Path.Combine(samples, "..", "038", "dvd");
            foreach (string file in Directory.GetFiles(media, "*", SearchOption.AllDirectories))
            {
                string copy = Path.Combine(data, "dvd", file.Substring(media.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(copy));
                File.Copy(file, copy);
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
