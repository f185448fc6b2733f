/*
 * Represents a release DVD. The constructor checks the DVD root, loads DVDInfo.xml from the
 * application folder, validates it, and requires a Products/Common folder; each failure raises the
 * global error count and throws. InitializeProducts must run afterwards: it builds a DsProduct for
 * each configured MSI setup, keys it by the main product code read from its SetupInfo.xml, sets
 * the pre-release flag, and copies CpForceTargetDir onto matching UI products in every product set
 * instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using torneTec.SetupGen.Logging;
using torneTec.SetupGen.MasterSetup.Core.Validation;
using torneTec.SetupGen.MasterSetup.Helper;
using torneTec.SetupGen.MasterSetup.Helper.Errors;

namespace torneTec.SetupGen.MasterSetup.Core.Entities;

[DataContract(Namespace = "http://torneTec.SetupGen.MasterSetup.Entities")]
public class DsReleaseDvd : DsEntityBase
{
    /// <summary>
    /// This property is not a DataMember, so it is not serialized.
    /// </summary>
    public string DvdConfigFile { get; set; }

    [DataMember(Order = 0)]
    public DsReleaseDvdConfig DsReleaseDvDConfig { get; set; }

    [DataMember(Order = 1)]
    public Dictionary<Guid, DsProduct> DsProductSetupsOnDvd { get; set; }

    public DsReleaseDvd()
    {
        DsProductSetupsOnDvd = new Dictionary<Guid, DsProduct>();
        DvdConfigFile = string.Empty;

        #region initialize installation directory of dsProduct
        
        if (!Directory.Exists(DsBasicInformation.InitialDvdRoot))
        {
            DsErrorState.IncrementErrorCount();
            throw new FileNotFoundException($"DVD path not found: <{DsBasicInformation.InitialDvdRoot}>");
        }
        // The configuration file is looked up next to the running application, not on the DVD
        // root.
        DvdConfigFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DVDInfo.xml");
        if (!File.Exists(DvdConfigFile))
        {
            DsErrorState.IncrementErrorCount();
            throw new FileNotFoundException($"DVD configuration file not found: <{DvdConfigFile}>");
        }

        // Fill basic values from DVD XML configuration
        DsReleaseDvDConfig = new DsReleaseDvdConfig(DvdConfigFile, true);

        // Validate DVD xml
        List<string> listErrors = new List<string>();
        // All validation errors are logged one by one before a single exception is thrown for the
        // whole file.
        listErrors.AddRange(DsReleaseDvDConfig.ValidateDvdConfig());
        if (listErrors.Count > 0)
        {
            Logger.Instance.LogErrorMessage("Validation errors occurred:");
            foreach (string error in listErrors)
            {
                Logger.Instance.LogErrorMessage("Validation error: {0}", error);
            }

            DsErrorState.IncrementErrorCount();
            throw new Exception($"Validation error of dvd configuration file <{DvdConfigFile}>!");
        }

        var commonDir = Path.Combine(DsBasicInformation.InitialDvdRoot, "Products", "Common");
        if (!Directory.Exists(commonDir))
        {
            DsErrorState.IncrementErrorCount();
            throw new DirectoryNotFoundException($"<Common> directory on DVD not found: <{commonDir}>");
        }
        #endregion
    }

    /// <summary>
    /// Failures come back as false rather than as exceptions. doErrorCount only decides whether the
    /// global error counter is raised.
    /// </summary>
    public bool InitializeProducts(bool doErrorCount = true)
    {
        var ok = true;
        try
        {
            Logger.Instance.LogTraceMessage("InitializeProducts");

            foreach (DsMsiSetup dsMsiSetup in DsReleaseDvDConfig.MsiSetups)
            {
                Logger.Instance.LogTraceMessage("Initialize DsMsiSetup: {0}", dsMsiSetup.MainProductCode);
                var dsProduct = new DsProduct(dsMsiSetup.DvdFolder);
                // The product is stored before the code check, so a mismatched product stays in
                // the dictionary. A later setup with the same code replaces the earlier entry.
                DsProductSetupsOnDvd[dsProduct.SetupInfoXml.MainProductCode] = dsProduct;

                if (!dsMsiSetup.MainProductCode.Equals(dsProduct.SetupInfoXml.MainProductCode))
                {
                    Logger.Instance.LogErrorMessage("Mainproductcode of DVDInfo.DsMsiSetup {0} does not match Mainproductcode of SetupInfo.xml {1}", dsMsiSetup.MainProductCode, dsProduct.SetupInfoXml.MainProductCode);
                    if (doErrorCount)
                    {
                        DsErrorState.IncrementErrorCount();
                    }
                    // This return ends the whole loop, so the setups that follow are not
                    // initialized.
                    return false;
                }

                if (!string.IsNullOrEmpty(dsProduct.SetupInfoXml.PreReleaseFlag) && dsProduct.SetupInfoXml.PreReleaseFlag.Equals("1", StringComparison.OrdinalIgnoreCase))
                {
                    Logger.Instance.LogTraceMessage("PreRelease Flag found for {0}.", dsProduct.SetupInfoXmlFileName);
                    // Only "1", compared without case, sets the flag, and nothing here ever resets
                    // it to false.
                    DsReleaseDvDConfig.IsPreRelease = true;
                }
                    
                SyncPropertiesFromMsiTables(dsProduct);
            }
        }
        catch (Exception e)
        {
            if (doErrorCount)
            {
                DsErrorState.IncrementErrorCount();
            }
            // Only the exception message is logged. Products added before the failure stay in the
            // dictionary.
            Logger.Instance.LogErrorMessage("{0}", e.Message);
            ok = false;
        }

        return ok;
    }

    /// <summary>
    /// Find the msi information in DvdConfig.Setups.DsSelection.DsProductSetDefinitions
    /// </summary>
    private void SyncPropertiesFromMsiTables(DsProduct dsProd)
    {
        foreach (var dsProductSet in DsReleaseDvDConfig.DsSelection.DsProductSetDefinitions)
        {
            foreach (var dsPsi in dsProductSet.DsProductSetInstances)
            {
                foreach (var dsUiProd in dsPsi.Products)
                {
                    // Only UI products that do not yet force a target directory take the value.
                    // Once the flag is true it is never cleared here, even if a later matching
                    // product has it false.
                    if (dsUiProd.MainProductCode.Equals(dsProd.SetupInfoXml.MainProductCode) && !dsUiProd.CpForceTargetdir)
                    {
                        dsUiProd.CpForceTargetdir = dsProd.CpForceTargetDir;
                    }
                }
            }
        }
    }
}
