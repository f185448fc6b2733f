using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

using torneTec.SessionManager;
using torneTec.SessionManager.Interfaces;

namespace torneTec.SetupGen.InstallationInformationAdapter
{
    /// <summary>
    /// The installation sets of this machine: each set the installation manager knows, described by
    /// the InstallationSetInfo.xml in its installation root (a set without that file has no products).
    /// </summary>
    public class InstallationInformation
    {
        public const string InstallationSetInfoFileName = "InstallationSetInfo.xml";

        public InstallationInformation()
        {
            ISessionManager manager = SessionManagerFactory.CreateInstance();
            manager.Initialize();
            InstallationSetsList = manager.InstallationSets.Select(Read).ToList();
        }

        public IList<InstallationSet> InstallationSetsList { get; private set; }

        private static InstallationSet Read(IInstallationSet registered)
        {
            InstallationSet set = new InstallationSet { Guid = registered.GUID };
            string file = string.IsNullOrEmpty(registered.InstallationRoot) ? null : Path.Combine(registered.InstallationRoot, InstallationSetInfoFileName);
            if (file == null || !File.Exists(file))
            {
                return set;
            }
            XElement root = XDocument.Load(file).Root;
            set.Version = (string)root.Attribute("Version");
            set.SetupBuildNumber = (string)root.Attribute("SetupBuildNumber");
            foreach (XElement p in root.Elements("Product"))
            {
                Product product = new Product
                {
                    UniqueName = (string)p.Attribute("UniqueName"),
                    Version = (string)p.Attribute("Version"),
                    MajorVersion = Number(p, "MajorVersion"),
                    MinorVersion = Number(p, "MinorVersion"),
                    MaintenanceVersion = Number(p, "MaintenanceVersion"),
                    BuildVersion = Number(p, "BuildVersion")
                };
                foreach (XElement e in p.Elements("Extension"))
                {
                    product.Extensions.Add(new Extension
                    {
                        Kind = (string)e.Attribute("Kind"),
                        HotFixLevel = (string)e.Attribute("HotFixLevel"),
                        Version = (string)e.Attribute("Version"),
                        MajorVersion = Number(e, "MajorVersion"),
                        MinorVersion = Number(e, "MinorVersion"),
                        MaintenanceVersion = Number(e, "MaintenanceVersion"),
                        BuildVersion = Number(e, "BuildVersion")
                    });
                }
                set.Products.Add(product);
            }
            return set;
        }

        /// <summary>
        /// An integer attribute; -1 when it is missing or not a number.
        /// </summary>
        private static int Number(XElement element, string name)
        {
            int value;
            return int.TryParse((string)element.Attribute(name), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : -1;
        }
    }

    /// <summary>
    /// An installed installation set: its GUID (main product code), setup version and build, products.
    /// </summary>
    public class InstallationSet
    {
        public string Guid { get; set; }
        public string Version { get; set; }
        public string SetupBuildNumber { get; set; }
        public IList<Product> Products { get; } = new List<Product>();
    }

    /// <summary>
    /// A product of a set with its version (text and fields; -1 = not given) and extensions.
    /// </summary>
    public class Product
    {
        public string UniqueName { get; set; }
        public string Version { get; set; }
        public int MajorVersion { get; set; }
        public int MinorVersion { get; set; }
        public int MaintenanceVersion { get; set; }
        public int BuildVersion { get; set; }
        public IList<Extension> Extensions { get; } = new List<Extension>();

        public override string ToString()
        {
            return UniqueName + " " + Version;
        }
    }

    /// <summary>
    /// An installed extension (patch, hotfix, service pack) of a product.
    /// </summary>
    public class Extension
    {
        public string Kind { get; set; }
        public string HotFixLevel { get; set; }
        public string Version { get; set; }
        public int MajorVersion { get; set; }
        public int MinorVersion { get; set; }
        public int MaintenanceVersion { get; set; }
        public int BuildVersion { get; set; }
    }
}
