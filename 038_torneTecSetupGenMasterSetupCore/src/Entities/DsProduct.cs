using System;
using System.Linq;
using System.Runtime.Serialization;
using torneTec.SetupGen.Logging;

namespace torneTec.SetupGen.MasterSetup.Core.Entities
{
    /// <summary>
    /// A product setup on the release DVD: its folder under Products (DsMsiSetup.DvdFolder), its
    /// SetupInfo.xml and its MSI packages with their table data.
    /// </summary>
    [DataContract(Namespace = "http://torneTec.SetupGen.MasterSetup.Entities")]
    public class DsProduct : DsSetupBase
    {
        public DsProduct()
        {
        }

        /// <summary>
        /// Reads the product in &lt;DVD root&gt;\Products\&lt;dvdFolder&gt;: SetupInfo.xml, the MSI files and their tables.
        /// </summary>
        public DsProduct(string dvdFolder)
        {
            ProductSubFolderDvd = dvdFolder;
            Logger.Instance.LogTraceMessage("Reading product <{0}>", DvdProductPath);
            SetupInfoXml = new DsSetupInfo(SetupInfoXmlFileName);
            if (FindProductMsiFilesOnDvd(DvdProductPath) && IsOnMediaDvd)
            {
                InitProductDvd();
            }
        }
    
        /// <summary>
        /// Sets IsOsCompatible and OsWarn from the supported operating systems of SetupInfo.xml and the
        /// OS of this machine: no list means every OS; a listed OS may carry a warning; else incompatible.
        /// </summary>
        public void SetPreconditionFlags()
        {
            var osNames = SetupInfoXml?.DsSupportedOs?.DsOsNames;
            if (osNames == null || osNames.Count == 0)
            {
                IsOsCompatible = true;
                OsWarn = false;
                return;
            }

            DsOsName match = osNames.FirstOrDefault(os => os.OsName.Equals(DsTargetSystemInformations.Instance.OsName, StringComparison.OrdinalIgnoreCase));
            IsOsCompatible = match != null;
            OsWarn = match != null && match.OsWarn;
        }
    }
}
