using System;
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
    }
}
