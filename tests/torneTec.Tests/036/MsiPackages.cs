using System;
using System.IO;
using System.Xml.Linq;

namespace torneTec.Tests.P036
{
    /// <summary>
    /// Writes MSI packages in the Windows Installer stand-in's XML form, and keeps the installed
    /// products of these tests in their own store (the msiexec and msi.dll stand-ins read
    /// MSI_STANDIN_STORE).
    /// </summary>
    internal static class MsiPackages
    {
        public static readonly string Store = Path.Combine(Path.GetTempPath(), "msi-standin-tests");

        static MsiPackages()
        {
            Environment.SetEnvironmentVariable("MSI_STANDIN_STORE", Store);
        }

        public static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "p036-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static string Write(string folder, string productCode, string version, string fileName = "Product.msi")
        {
            Environment.SetEnvironmentVariable("MSI_STANDIN_STORE", Store);
            string path = Path.Combine(folder, fileName);
            new XDocument(new XElement("MsiDatabase",
                Table("Property", new[] { "Property:s72", "Value:l0" },
                    new[] { "ProductCode", productCode }, new[] { "ProductVersion", version },
                    new[] { "ProductName", "Test product " + version }, new[] { "Manufacturer", "torneTec" }),
                Table("CustomAction", new[] { "Action:s72", "Type:i2", "Source:S72", "Target:S255" },
                    new[] { "SetDirINSTALLDIR", "51", "INSTALLDIR", "[ProgramFilesFolder]Test" },
                    new[] { "Other", "1", "x", "y" }))).Save(path);
            return path;
        }

        internal static XElement Table(string name, string[] columns, params string[][] rows)
        {
            XElement table = new XElement("Table", new XAttribute("Name", name));
            foreach (string c in columns)
            {
                table.Add(new XElement("Column", new XAttribute("Name", c.Split(':')[0]), new XAttribute("Type", c.Split(':')[1])));
            }
            foreach (string[] row in rows)
            {
                XElement r = new XElement("Row");
                foreach (string f in row)
                {
                    r.Add(new XElement("Field", f));
                }
                table.Add(r);
            }
            return table;
        }
    }
}
