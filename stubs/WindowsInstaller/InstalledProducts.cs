// Stand-in for the Windows Installer automation object's installed-product queries (the indexed
// properties RelatedProducts(UpgradeCode) and ProductInfo(Product, Attribute)). They read the local
// product store that the msiexec stand-in writes: <store>/<ProductCode>/<property> files
// (store: $MSI_STANDIN_STORE, default /tmp/msi-standin), with the installed package in LocalPackage.
using System;
using System.Collections.Generic;
using System.IO;

namespace WindowsInstaller
{
    internal static class ProductStore
    {
        internal static string Folder
        {
            get
            {
                string store = Environment.GetEnvironmentVariable("MSI_STANDIN_STORE");
                return string.IsNullOrEmpty(store) ? "/tmp/msi-standin" : store;
            }
        }
    }

    /// <summary>
    /// Installer.RelatedProducts[UpgradeCode]: the product codes of the installed products whose
    /// package has that UpgradeCode.
    /// </summary>
    public sealed class RelatedProductsAccessor
    {
        private readonly Installer installer;

        internal RelatedProductsAccessor(Installer installer)
        {
            this.installer = installer;
        }

        public IEnumerable<string> this[string UpgradeCode]
        {
            get
            {
                var codes = new List<string>();
                if (!Directory.Exists(ProductStore.Folder))
                {
                    return codes;
                }
                foreach (string product in Directory.GetDirectories(ProductStore.Folder))
                {
                    string packageFile = Path.Combine(product, "LocalPackage");
                    if (!File.Exists(packageFile))
                    {
                        continue;
                    }
                    View view = installer.OpenDatabase(File.ReadAllText(packageFile).Trim(), 0)
                        .OpenView("SELECT `Value` FROM `Property` WHERE `Property` = 'UpgradeCode'");
                    view.Execute(null);
                    Record record = view.Fetch();
                    view.Close();
                    if (record != null && string.Equals(record.get_StringData(1), UpgradeCode, StringComparison.OrdinalIgnoreCase))
                    {
                        codes.Add(Path.GetFileName(product));
                    }
                }
                return codes;
            }
        }
    }

    /// <summary>
    /// Installer.ProductInfo[Product, Attribute]: an installed product's property (VersionString,
    /// InstallLocation, ...); an unknown product or property fails as the COM object does.
    /// </summary>
    public sealed class ProductInfoAccessor
    {
        public string this[string Product, string Attribute]
        {
            get
            {
                string file = Path.Combine(ProductStore.Folder, Product.ToUpperInvariant(), Attribute);
                if (!File.Exists(file))
                {
                    throw new System.Runtime.InteropServices.COMException("ProductInfo,Product,Attribute", unchecked((int)0x80004005));
                }
                return File.ReadAllText(file);
            }
        }
    }
}
