/*
 * Writes this machine's installations to an XML file as one Configuration element, which carries
 * the given name and description. Each installation becomes an Installation element with its
 * MATLAB integration root paths nested inside it. An existing file is replaced only when overwrite
 * is set.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace torneTec.InstallationManager.API
{
    /// <summary>
    /// The configuration of this machine: its installation sets and their MATLAB integrations.
    /// </summary>
    public class ConfigurationInfo : Internal.Configuration
    {
        public void ExportConfiguration(string name, string description, string target, bool overwrite)
        {
            // When the target exists and overwrite is false, the method throws before it reads
            // anything or writes anything.
            if (File.Exists(target) && !overwrite)
            {
                throw new IOException("The configuration file " + target + " exists.");
            }
            ConfigurationChange change = ConfigurationChange.RecreateInstance();
            var document = new XDocument(
                new XElement("Configuration",
                    new XAttribute("Name", name ?? string.Empty),
                    new XAttribute("Description", description ?? string.Empty),
                    change.Installations.Select(i => new XElement("Installation",
                        new XAttribute("Guid", i.Guid),
                        new XAttribute("RootPath", i.RootPath),
                        new XAttribute("TypeName", i.TypeName),
                        new XAttribute("Version", i.Version),
                        new XAttribute("IsActive", i.IsActive),
                        i.ReadIntegrations().Select(m => new XElement("MatlabIntegration", new XAttribute("RootPath", m)))))));
            // GetFullPath comes first so that a bare file name resolves to the current directory
            // instead of an empty folder name, which CreateDirectory would reject.
            string folder = Path.GetDirectoryName(Path.GetFullPath(target));
            Directory.CreateDirectory(folder);
            document.Save(target);
        }
    }
}
