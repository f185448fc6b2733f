/*
 * Holds the release DVD configuration read from a signed UTF-8 XML file: the product selection,
 * MSI setups, EULA configurations and pre-install commands. The file constructor checks the
 * encoding and the signature, deserializes a temporary instance with XmlSerializer, and copies its
 * values into this one. Along the way it adjusts MaxPathLength and SessionManagerIncluded and, by
 * default, builds the instances of each product set. ValidateDvdConfig then gathers attribute
 * checks and cross-reference checks into one list of messages rather than throwing. DsRun carries
 * one pre-install command, and DsSelection holds the product set definitions and filters their
 * instances by UI action state.
 */
using torneTec.SetupGen.Logging;
using torneTec.SetupGen.MasterSetup.Core.EntityAttributes;
using torneTec.SetupGen.MasterSetup.Core.Enums;
using torneTec.SetupGen.MasterSetup.Core.Validation;
using torneTec.SetupGen.MasterSetup.Core.Validation.MasterSetupValidationAttributes;
using torneTec.SetupGen.MasterSetup.Helper;
using torneTec.SetupGen.MasterSetup.Helper.Cryptography;
using torneTec.SetupGen.MasterSetup.Helper.Errors;
using torneTec.SetupGen.MasterSetup.Helper.ObjectHelper;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace torneTec.SetupGen.MasterSetup.Core.Entities
{
    /// <summary>
    /// Root entity of the DVD configuration. The file is read with XmlSerializer, which maps public
    /// read/write properties by element name, so every property here is also an XML element of the
    /// configuration file.
    /// </summary>
    [DataContract(Namespace = "http://torneTec.SetupGen.MasterSetup.Entities")]
    public class DsReleaseDvdConfig : DsEntityBase
    {
        /// <summary>
        /// The validation attributes on these properties are evaluated through the inherited
        /// Validate call at the start of ValidateDvdConfig, so their messages end up in that
        /// method's result list.
        /// </summary>
        [DataMember]
        [IsCompatibilityMatch(ErrorMessage = "The <Compatibility> in dvd configuration file is not compatible with this application.")]
        [LogInfo]
        public string Compatibility { get; set; }

        [DataMember]
        [IsValidFolderName(ErrorMessage = "The <DvdId> in dvd configuration file must be a valid folder name.")]
        [LogInfo]
        public string DvdId { get; set; }

        /// <summary>
        /// Required with AllowEmptyStrings set to false rejects null, empty and whitespace-only
        /// text alike.
        /// </summary>
        [DataMember]
        [Required(AllowEmptyStrings = false, ErrorMessage = "The <DVDVersion> in dvd configuration file must not be null or empty.")]
        [LogInfo]
        public string DVDVersion { get; set; }

        [DataMember]
        [LogInfo]
        public bool UpdateSetup { get; set; }

        [DataMember]
        [Required(AllowEmptyStrings = false, ErrorMessage = "The <DvdReleaseName> in dvd configuration file must not be null or empty.")]
        [LogInfo]
        public string DvdReleaseName { get; set; }

        [DataMember]
        [Required(AllowEmptyStrings = false, ErrorMessage = "The <DVDUIName> in dvd configuration file must not be null or empty.")]
        [LogInfo]
        public string DVDUIName { get; set; }

        [DataMember]
        [Required(AllowEmptyStrings = false, ErrorMessage = "The <DVDARPName> in dvd configuration file must not be null or empty.")]
        [LogInfo]
        public string DVDARPName { get; set; }
        
        [DataMember]
        [Required(AllowEmptyStrings = false, ErrorMessage = "The <TitleSelectionPage> in dvd configuration file must not be null or empty.")]
        [LogInfo]
        public string TitleSelectionPage { get; set; }

        [DataMember]
        [Required(AllowEmptyStrings = false, ErrorMessage = "The <ItemNameSingular> in dvd configuration file must not be null or empty.")]
        [LogInfo]
        public string ItemNameSingular { get; set; }

        [DataMember]
        [Required(AllowEmptyStrings = false, ErrorMessage = "The <ItemNamePlural> in dvd configuration file must not be null or empty.")]
        [LogInfo]
        public string ItemNamePlural { get; set; }

        [DataMember]
        [Required(AllowEmptyStrings = false, ErrorMessage = "The <DvdReleaseUrl> in dvd configuration file must not be null or empty.")]
        [LogInfo]
        public string DvdReleaseUrl { get; set; }

        /// <summary>
        /// EnsureOneElement makes an empty MsiSetups list a validation error. Each entry is also
        /// checked in ValidateDvdConfig for its two product codes.
        /// </summary>
        [DataMember]
        [EnsureOneElement(ErrorMessage = "The <MsiSetups> in dvd configuration file must have at least one element.")]
        public List<DsMsiSetup> MsiSetups { get; set; }

        /// <summary>
        /// Referenced by name from each product set's Eulas list, and sorted after loading.
        /// ValidateDvdConfig requires it to be non-empty and to hold unique names and sequence
        /// numbers.
        /// </summary>
        [DataMember]
        public List<DsEulaConfiguration> DsEulaConfigurations { get; set; }

        /// <summary>
        /// Each entry's Command is resolved against DsBasicInformation.InitialDvdRoot during
        /// validation and must name an existing file there.
        /// </summary>
        [DataMember]
        public List<DsRun> DsPreInstallActions { get; set; }

        [DataMember]
        [LogInfo]
        public bool IsPreRelease { get; set; }

        /// <summary>
        /// The file constructor can raise this to true when any product set definition asks for it,
        /// even if the file itself says false.
        /// </summary>
        [DataMember]
        [LogInfo]
        public bool SessionManagerIncluded { get; set; }

        [DataMember]
        [LogInfo]
        public string DefaultTargetSubFolder { get; set; }

        [DataMember]
        [LogInfo]
        public bool RunSessionManagerDefault { get; set; }

        [DataMember]
        public DsSelection DsSelection { get; set; }

        [DataMember]
        [LogInfo]
        public string UnSupportedTargetDirWords { get; set; }

        [DataMember]
        [IsNotEmptyOrWhiteSpace(ErrorMessage = "The <SetupLock> in dvd configuration file must not be empty or whitespace.")]
        [LogInfo]
        public string SetupLock { get; set; }

        /// <summary>
        /// Kept as a string so that validation can report a bad value. The file constructor parses
        /// it and stores the result minus 12, so the value here is not what the file contains.
        /// </summary>
        [DataMember]        
        [IsValidIntString(ErrorMessage = "The <MaxPathLength> in dvd configuration file must represent a valid integer.")]
        [LogInfo]
        public string MaxPathLength { get; set; }

        [DataMember]   
        [Required(AllowEmptyStrings = false, ErrorMessage = "The <UnSupportedSourcePathChars> in dvd configuration file must not be null or empty.")]
        [LogInfo]
        public string UnSupportedSourcePathChars { get; set; }

        [DataMember]
        [LogInfo]
        public string GlobalDiskCostSystemMb { get; set; }

        /// <summary>
        /// Field initializers run before either constructor body. The file constructor replaces
        /// these four values with whatever the deserialized instance carries.
        /// </summary>
        [DataMember]
        public string Readme { get; set; } = "Readme.rtf";

        [DataMember]
        [LogInfo]
        public string HelpFile { get; set; } = "InstallingdSPACESoftware.pdf";

        [DataMember]
        public string PreReleaseDisclaimer { get; set; } = "PreReleaseDisclaimer.rtf";

        [DataMember]
        public string ResourcesFolder { get; set; } = "Resources";
        /// <summary>
        /// Parameterless constructor, which XmlSerializer requires. Elements missing from the XML
        /// keep the defaults set here; for example, RunSessionManagerDefault stays true and
        /// SetupLock stays null.
        /// </summary>
        public DsReleaseDvdConfig()
        {
            MaxPathLength = string.Empty;
            UnSupportedSourcePathChars = string.Empty;
            GlobalDiskCostSystemMb = string.Empty;
            UnSupportedTargetDirWords = string.Empty;
            SetupLock = null;
            DsSelection = new DsSelection();
            IsPreRelease = false;
            SessionManagerIncluded = false;
            RunSessionManagerDefault = true;
            DefaultTargetSubFolder = string.Empty;
            MsiSetups = new List<DsMsiSetup>();
            DsEulaConfigurations = new List<DsEulaConfiguration>();
            DsPreInstallActions = new List<DsRun>();
            DvdReleaseName = string.Empty;
            DVDUIName = string.Empty;
            DVDARPName = string.Empty;
            TitleSelectionPage = string.Empty;
            ItemNameSingular = string.Empty;
            ItemNamePlural = string.Empty;
            // The only string given a non-empty default, so a file without this element still
            // passes the Required check on DvdReleaseUrl.
            DvdReleaseUrl = "http://www.tornetec.com";
            DvdId = string.Empty;
            DVDVersion = string.Empty;
            UpdateSetup = false;
            Compatibility = string.Empty;
        }

        /// <summary>
        /// Loads and verifies cfgFile, then fills this instance from it. Any failure while reading,
        /// checking or deserializing surfaces as a plain Exception carrying only the inner message.
        /// Set generateInstances to false to skip building the product set instances.
        /// </summary>
        public DsReleaseDvdConfig(string cfgFile, bool generateInstances = true)
        {
            // Same defaults as the parameterless constructor. Most are overwritten from the file
            // below, but they set a known state before any step that can throw.
            MaxPathLength = string.Empty;
            UnSupportedSourcePathChars = string.Empty;
            GlobalDiskCostSystemMb = string.Empty;
            UnSupportedTargetDirWords = string.Empty;
            SetupLock = null;
            DsSelection = new DsSelection();
            IsPreRelease = false;
            SessionManagerIncluded = false;
            DVDVersion = string.Empty;
            UpdateSetup = false;
            RunSessionManagerDefault = true;
            DefaultTargetSubFolder = string.Empty;
            MsiSetups = new List<DsMsiSetup>();
            DsEulaConfigurations = new List<DsEulaConfiguration>();
            DsPreInstallActions = new List<DsRun>();
            DvdReleaseName = string.Empty;
            DVDUIName = string.Empty;
            DVDARPName = string.Empty;
            TitleSelectionPage = string.Empty;
            ItemNameSingular = string.Empty;
            ItemNamePlural = string.Empty;
            DvdReleaseUrl = "http://www.tornetec.com";
            DvdId = string.Empty;
            Compatibility = string.Empty;
            DsReleaseDvdConfig dvd;
            try
            {
                // The whole file is read as text first, because the signature check needs an
                // XmlDocument while the deserializer reads the raw stream.
                Logger.Instance.LogTraceMessage("Reading dvd configuration file: <" + cfgFile + ">");

                using (FileStream fs = new FileStream(cfgFile, FileMode.Open, FileAccess.Read))
                {
                    Encoding encoding = Encoding.GetEncoding("UTF-8");
                    using (StreamReader sr = new StreamReader(fs, encoding))
                    {
                        string line = sr.ReadToEnd();

                        // CurrentEncoding is checked only after ReadToEnd, since a byte order mark
                        // found while reading can switch the reader to another encoding. In that
                        // case the file is rejected before any XML parsing.
                        if (!sr.CurrentEncoding.Equals(Encoding.UTF8))
                        {
                            throw new Exception("Wrong encoding: is not UTF-8");
                        }

                        XmlDocument doc = new XmlDocument();
                        doc.LoadXml(line);

                        // The signature is verified before deserializing, so content that fails
                        // the check never fills any property of this instance.
                        bool verified = XmlSigning.Verify(doc);
                        if (!verified)
                        {
                            Exception ex = new Exception("Signature error: Cannot verify content of <" + cfgFile + ">.");
                            throw ex;
                        }
                        // ReadToEnd left the stream at its end. Rewinding lets XmlSerializer read
                        // the same bytes from the start.
                        fs.Position = 0;
                        // The namespace passed here must match the one on the XML root element, or
                        // deserialization fails and is rethrown by the catch below.
                        XmlSerializer xs = new XmlSerializer(typeof(DsReleaseDvdConfig), "http://torneTec.SetupGen.MasterSetup.Entities");
                        dvd = (DsReleaseDvdConfig)xs.Deserialize(fs);
                    }
                    fs.Close();
                    fs.Dispose();
                }
            }
            catch (Exception e)
            {
                // All causes (missing file, wrong encoding, malformed XML, failed signature,
                // deserializer errors) collapse into one Exception type with the original message.
                throw new Exception(e.Message);
            }

            // The deserialized object is only a temporary source; its values are copied field by
            // field into this instance. The selection, MSI setups and EULA configurations go
            // through ObjectCopier.CloneClass.
            this.DsSelection = ObjectCopier.CloneClass(dvd.DsSelection);
            DvdId = dvd.DvdId;
            DvdReleaseName = dvd.DvdReleaseName;
            DVDUIName = dvd.DVDUIName;
            DVDARPName = dvd.DVDARPName;
            TitleSelectionPage = dvd.TitleSelectionPage;
            ItemNameSingular = dvd.ItemNameSingular;
            ItemNamePlural = dvd.ItemNamePlural;
            DvdReleaseUrl = dvd.DvdReleaseUrl;
            IsPreRelease = dvd.IsPreRelease;
            SessionManagerIncluded = dvd.SessionManagerIncluded;
            DVDVersion = dvd.DVDVersion;
            UpdateSetup = dvd.UpdateSetup;
            RunSessionManagerDefault = dvd.RunSessionManagerDefault;
            DefaultTargetSubFolder = dvd.DefaultTargetSubFolder;
            // int.Parse throws here on a missing or non-numeric value, and this statement is
            // outside the try block. Example: a file value of 260 is stored as "248".
            MaxPathLength = (int.Parse(dvd.MaxPathLength) - 12).ToString();
            UnSupportedSourcePathChars = dvd.UnSupportedSourcePathChars;
            GlobalDiskCostSystemMb = dvd.GlobalDiskCostSystemMb;
            MsiSetups = ObjectCopier.CloneClass(dvd.MsiSetups);
            DsEulaConfigurations = ObjectCopier.CloneClass(dvd.DsEulaConfigurations);
            // Sort uses the default comparer of DsEulaConfiguration, so the list order after
            // loading is set by that type's comparison, not by the order in the file.
            DsEulaConfigurations.Sort();
            DsPreInstallActions = dvd.DsPreInstallActions;
            UnSupportedTargetDirWords = dvd.UnSupportedTargetDirWords;
            SetupLock = dvd.SetupLock;
            Compatibility = dvd.Compatibility;
            Readme = dvd.Readme;
            HelpFile = dvd.HelpFile;
            ResourcesFolder = dvd.ResourcesFolder;
            PreReleaseDisclaimer = dvd.PreReleaseDisclaimer;

            // SessionManagerIncluded is only ever raised here, never lowered. A single product set
            // whose flag is not false is enough to make it true for the whole DVD.
            foreach (var msiSetup in DsSelection.DsProductSetDefinitions)
            {
                if (!(msiSetup.SessionManagerIncluded == false))
                {
                    SessionManagerIncluded = true;
                    break;
                }
            }

            // The instances built here are what DsSelection's filter properties and the
            // per-instance feature checks in ValidateDvdConfig iterate over.
            if (generateInstances)
            {
                GenerateInstances();
            }

        }

        /// <summary>
        /// Builds the installable instances of every product set definition and appends them to its
        /// DsProductSetInstances. Each product set definition's features are validated here as
        /// well, with every error counted in DsErrorState and logged rather than thrown. It runs
        /// once from the file constructor; a second run would append a second set of instances.
        /// </summary>
        private void GenerateInstances()
        {
            // The only case that aborts instance generation. Feature validation errors below are
            // recorded but let the loop continue.
            if (DsSelection == null)
            {
                DsErrorState.IncrementErrorCount();
                Logger.Instance.LogErrorMessage("DsSelection is null");
                throw new Exception("DsSelection is null");
            }
            foreach (DsProductSet prodSetDef in DsSelection.DsProductSetDefinitions)
            {
                foreach (DsProductFeature prodFeature in prodSetDef.DsProductFeatures)
                {
                    List<string> results = prodFeature.ValidateDsProductFeature();
                    foreach (string error in results)
                    {
                        DsErrorState.IncrementErrorCount();
                        Logger.Instance.LogErrorMessage("Validation Error in ProductFeature: " + error);
                    }
                }

                // MultiInstance is nullable, and null is handled the same as false, so such a set
                // gets the single standard instance.
                if (prodSetDef.MultiInstance != null && (bool)prodSetDef.MultiInstance)
                {
                    // A multi-instance set gets exactly 15 instances with the one-character ids 1
                    // to 9 and A to F, in that order.
                    char[] iids = { '1', '2', '3', '4', '5', '6', '7', '8', '9', 'A', 'B', 'C', 'D', 'E', 'F' };
                    foreach (char iid in iids)
                    {
                        DsProductSetInstance inst = new DsProductSetInstance();
                        inst.Parent = prodSetDef;
                        // Every instance receives its own cloned feature list, so stamping
                        // InstanceId on its features and propagating selection state touches that
                        // instance's list and not the definition's.
                        inst.DsProductFeatures = ObjectCopier.CloneClass(prodSetDef.DsProductFeatures);
                        inst.InstanceId = iid.ToString();
                        if (inst.InstanceId.Equals("1")) {
                            inst.SelectionState = SelectionStateEnum.NotInstalledAndNotSelected;
                        }
                        else {
                            inst.SelectionState = SelectionStateEnum.NotInstalledAndNotSelected;
                        }
                        foreach (DsProductFeature feature in inst.DsProductFeatures)
                        {
                            feature.InstanceId = inst.InstanceId;
                        }
                        // Called after the features carry the instance id and the instance has its
                        // initial state, so that state reaches each feature.
                        inst.PropagateSelectionStateToProductFeatures();
                        prodSetDef.DsProductSetInstances.Add(inst);
                    }
                }
                else
                {
                    // A single-instance set gets exactly one instance with id "0", distinct from
                    // the multi-instance ids 1 to F.
                    DsProductSetInstance standardInstance = new DsProductSetInstance
                    {
                        Parent = prodSetDef,
                        SelectionState = SelectionStateEnum.NotInstalledAndNotSelected,
                        InstanceId = "0"
                    };
                    standardInstance.DsProductFeatures = ObjectCopier.CloneClass(prodSetDef.DsProductFeatures);
                    standardInstance.SelectionState = SelectionStateEnum.NotInstalledAndNotSelected;
                    foreach (DsProductFeature feature in standardInstance.DsProductFeatures)
                    {
                        feature.InstanceId = standardInstance.InstanceId;
                    }
                    standardInstance.PropagateSelectionStateToProductFeatures();
                    prodSetDef.DsProductSetInstances.Add(standardInstance);
                }
            }
        }

        /// <summary>
        /// Collects every validation message for the configuration and returns them; an empty list
        /// means the configuration passed. It checks this entity's attributes, the selection,
        /// pre-install commands, MSI product codes, EULA references and uniqueness, product set
        /// names and dependencies, and the features of every generated instance.
        /// </summary>
        public List<string> ValidateDvdConfig()
        {
            List<string> validationResults = new List<string>();
            List<string> results;
            // Validate from DsEntityBase reports the attribute failures of this object's own
            // properties into results.
            if (!Validate(out results))
            {
                validationResults.AddRange(results);
            }

            if (!DsSelection.Validate(out results))
            {
                validationResults.AddRange(results);
            }

            foreach (var item in DsPreInstallActions)
            {
                if (!item.Validate(out results))
                {
                    validationResults.AddRange(results);
                }

                //now check for the command line specified file
                try
                {
                    // Path.Combine and File.Exists run inside the try, so a Command that cannot
                    // form a path is reported as a message instead of ending validation.
                    if (!File.Exists(Path.Combine(DsBasicInformation.InitialDvdRoot, item.Command))) 
                    {
                        validationResults.AddRange(new List<string>() { "File in DVDInfo.xml element <DsRun> does not exist: " + item.Command });
                    }
                }
                catch (Exception e)
                {
                    validationResults.AddRange(new List<string>() { "Could not verify DVDInfo.xml element <DsRun> '" + item.Command + "'. Reason: " + e.Message });
                }
            }

            foreach (var item in MsiSetups)
            {
                // Together with the check below, a setup passes only when exactly one of
                // MainProductCodeM and MainProductCodeS is non-empty. Both empty and both set each
                // add a message.
                if (item.MainProductCodeM.Equals(Guid.Empty))
                {
                    if (item.MainProductCodeS.Equals(Guid.Empty))
                    {
                        validationResults.Add("One of the following Elements must be set in DVDInfo.xml for DsMsiSetup <" + item.DvdFolder + ">: MainProductCodeM or MainProductCodeS");
                    }
                }
                
                if (!item.MainProductCodeM.Equals(Guid.Empty))
                {
                    if (!item.MainProductCodeS.Equals(Guid.Empty))
                    {
                        validationResults.Add("Both Elements must be set at the same time in DVDInfo.xml for DsMsiSetup <" + item.DvdFolder + ">: MainProductCodeM or MainProductCodeS");
                    }
                }
            }            

            // Maps each EULA name referenced by a product set to the quoted names of all sets that
            // reference it. For example, "A" used by sets X and Y yields "'X' 'Y' ", which is
            // listed in the unknown-EULA message further down.
            Dictionary<string, string> eulaIds = new Dictionary<string, string>();

            foreach (DsProductSet item in DsSelection.DsProductSetDefinitions)
            {
                if (item.Eulas != null)
                {
                    foreach (string eula in item.Eulas)
                    {
                        if (!eulaIds.ContainsKey(eula))
                        {
                            eulaIds[eula] = string.Empty;
                        }
                        eulaIds[eula] = eulaIds[eula] + "'" + item.UniqueProductSetName + "' ";
                    }
                }
            }

            foreach (var item in DsEulaConfigurations)
            {
                List<string> eulaConfigResults = item.ValidateEulaConfiguration();
                foreach (string eulaConfigResult in eulaConfigResults)
                {
                    validationResults.Add("Could not validate DsEulaConfiguration " + item.UniqueEulaName + ": " + eulaConfigResult);
                }
            }

            bool found = false;
            int seqNr = -1;

            // An empty or null list adds its own message, and because found then stays false, the
            // missing-required-EULA message is added as well.
            if (DsEulaConfigurations == null || !DsEulaConfigurations.Any()) 
            {
                validationResults.Add("Could not find DsEulaConfiguration element in DVDInfo.xml.");
            }
            else
            {
                foreach (var item in DsEulaConfigurations)
                {
                    // torneTec_EULA must exist and carry sequence number 0. If the name appears
                    // more than once, the last occurrence's number is the one checked.
                    if (item.UniqueEulaName.Equals("torneTec_EULA"))
                    {
                        found = true;
                        seqNr = item.SequenceNumber;
                    }
                }
            }

            // The required EULA must be present and have sequence number 0; either failure gives
            // exactly one message.
            if (!found)
            {
                validationResults.Add("Could not find torneTec_EULA element in DVDInfo.xml.");
            }
            else
            {
                if (seqNr != 0)
                {
                    validationResults.Add(string.Format("Sequence number of {0} in DVDInfo.xml must be 0 but is {1}.",
                        "torneTec_EULA", seqNr));
                }
            }

            //Check uniqueness
            List<string> eulaNames = new List<string>();
            List<int> seqNumbers = new List<int>();

            // Names and sequence numbers are checked independently. Every repeat after the first
            // occurrence adds a message, so names A, B, A produce one duplicate-name message.
            foreach (var item in DsEulaConfigurations)
            {
                if (eulaNames.Contains(item.UniqueEulaName))
                {
                    validationResults.Add("The unique EULA name " + item.UniqueEulaName + " already exists in the DVDInfo.xml.");
                }
                else
                {
                    eulaNames.Add(item.UniqueEulaName);
                }

                if (seqNumbers.Contains(item.SequenceNumber))
                {
                    validationResults.Add(string.Format("The EULA sequence number ({0}) of {1} already exists in the DVDInfo.xml.",
                        item.SequenceNumber, item.UniqueEulaName));
                }
                else
                {
                    seqNumbers.Add(item.SequenceNumber);
                }
            }

            // Each EULA name a product set refers to must match the UniqueEulaName of some
            // configuration; otherwise one message lists every product set that refers to it.
            foreach (var item in eulaIds)
            {
                bool foundId = false;
                if (DsEulaConfigurations != null)
                {
                    foreach (var eula in DsEulaConfigurations)
                    {
                        if (eula.UniqueEulaName.Equals(item.Key))
                        {
                            foundId = true;
                        }
                    }
                }
                if (!foundId)
                {
                    validationResults.Add("Unknown Eula: '" + item.Key + "' in following Product Sets defined: " + item.Value);
                }
            }

            // On a duplicate product set name the first UiName is kept and each later duplicate
            // adds a message.
            Dictionary<string, string> prodNames = new Dictionary<string, string>();
            foreach (DsProductSet item in DsSelection.DsProductSetDefinitions)
            {
                if (prodNames.ContainsKey(item.UniqueProductSetName))
                {
                    validationResults.Add("Duplicate UniqueProductSetName: <" + item.UniqueProductSetName + "> found in DVDInfo.xml");
                }
                else
                {
                    prodNames[item.UniqueProductSetName] = item.UiName;
                }

                if (!item.Validate(out results))
                {
                    validationResults.AddRange(results);
                }

                // A dependency is accepted if any definition has that name, including the set
                // itself. Dependency chains are left to the
                // EnsureNoRecursiveProductSetDependencies attribute on DsSelection.
                foreach (string dep in item.ProductSetDependencies)
                {
                    bool depFound = false;
                    foreach (DsProductSet dep2 in DsSelection.DsProductSetDefinitions)
                    {
                        if (dep.Equals(dep2.UniqueProductSetName))
                        {
                            depFound = true;
                        }
                    }
                    if (!depFound)
                    {
                        validationResults.Add("Unknown ProductSet Dependency: <" + dep + "> in ProductSet <" + item.UniqueProductSetName + ">");
                    }
                }
                // Features are validated per generated instance, so a faulty feature in a
                // multi-instance set adds its messages once for each of the 15 instances.
                foreach (DsProductSetInstance prodInstance in item.DsProductSetInstances)
                {
                    foreach (DsProductFeature prodFeature in prodInstance.DsProductFeatures)
                    {
                        if (!prodFeature.Validate(out results))
                        {
                            validationResults.AddRange(results);
                        }
                    }
                }
            }
            return validationResults;
        }

        /// <summary>
        /// Logs one line per EULA configuration, between a header line and a footer line, and logs
        /// nothing when the list is null or empty.
        /// </summary>
        public void WriteEulaAcceptanceStatesToLog()
        {
            if ((DsEulaConfigurations != null) && (DsEulaConfigurations.Count > 0))
            {
                Logger.Instance.LogInfoMessage("--- EULA acceptance states ---");
                foreach (var eula in DsEulaConfigurations)
                {
                    // A EULA is reported as accepted only when both EulaAccepted and
                    // SaveAsAccepted are true.
                    bool accepted = eula.EulaAccepted && eula.SaveAsAccepted;
                    Logger.Instance.LogInfoMessage("; " + eula.UniqueEulaName + ": " + accepted.ToString());
                }

                Logger.Instance.LogInfoMessage("------------------------------");
            }
        }
    }
    /// <summary>
    /// One pre-install action. Its Command is relative to the DVD root and is checked for existence
    /// in ValidateDvdConfig.
    /// </summary>
    [DataContract(Namespace = "http://torneTec.SetupGen.MasterSetup.Entities")]
    public class DsRun : DsEntityBase
    {
        [DataMember(Order = 0)]
        [Required(AllowEmptyStrings = false, ErrorMessage = "The <Command> of PreInstallActions in dvd configuration file must not be null or empty.")]
        public string Command { get; set; }
        public DsRun()
        {
            Command = string.Empty;
        }

        /// <summary>
        /// Returns the attribute validation messages for this action, or an empty list when Command
        /// passes.
        /// </summary>
        public List<string> ValidateRun()
        {
            List<string> validationResults = new List<string>();
            List<string> results;
            if (!Validate(out results))
            {
                validationResults.AddRange(results);
            }

            return validationResults;
        }
    }
    /// <summary>
    /// Holds the product set definitions and offers filtered views over their generated instances.
    /// </summary>
    [DataContract(Namespace = "http://torneTec.SetupGen.MasterSetup.Entities")]
    public class DsSelection : DsEntityBase
    {
        /// <summary>
        /// Besides these attribute checks, ValidateDvdConfig also checks name uniqueness and
        /// dependency targets across this list.
        /// </summary>
        [DataMember(Order = 1)]
        [EnsureOneElement(ErrorMessage = "The <DsProductSetDefinitions> in dvd configuration file must have at least one element.")]
        [EnsureNoRecursiveProductSetDependencies(ErrorMessage = "The <DsProductSetDefinitions> in dvd configuration file must not have Product dependency chain.")]
        public List<DsProductSet> DsProductSetDefinitions { get; set; }

        /// <summary>
        /// Built anew on every read, so it always reflects the instances' current UiActionState
        /// values rather than a stored selection.
        /// </summary>
        public List<DsProductSetInstance> SelectedProductSetsInstancesSessionManagerIncluded
        {
            get { return FindSelectedProductSetsSessionManagerIncluded(); }
        }

        public List<DsProductSetInstance> SelectedProductSetsInstancesRunSessionManagerDefault
        {
            get { return FindSelectedProductSetsInstancesRunSessionManagerDefault(); }
        }
        public DsSelection()
        {
            DsProductSetDefinitions = new List<DsProductSet>();
        }

        /// <summary>
        /// Returns the instances, in definition order, of sets with SessionManagerIncluded not
        /// false whose UiActionState is Install, Update, DependentInstall or Repair. Any other
        /// action state is left out.
        /// </summary>
        private List<DsProductSetInstance> FindSelectedProductSetsSessionManagerIncluded()
        {
            var result = new List<DsProductSetInstance>();
            foreach (DsProductSet prodSet in DsProductSetDefinitions)
            {
                if (prodSet.SessionManagerIncluded == false)
                    continue;

                foreach (DsProductSetInstance inst in prodSet.DsProductSetInstances)
                {
                    if (inst.UiActionState == InstallationActionStateEnum.Install ||
                        inst.UiActionState == InstallationActionStateEnum.Update ||
                        inst.UiActionState == InstallationActionStateEnum.DependentInstall ||
                        inst.UiActionState == InstallationActionStateEnum.Repair)
                    {
                        result.Add(inst);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Same filter as FindSelectedProductSetsSessionManagerIncluded, but it skips the sets
        /// whose RunSessionManagerDefault is false.
        /// </summary>
        private List<DsProductSetInstance> FindSelectedProductSetsInstancesRunSessionManagerDefault()
        {
            var result = new List<DsProductSetInstance>();
            foreach (DsProductSet prodSet in DsProductSetDefinitions)
            {
                if (prodSet.RunSessionManagerDefault == false)
                    continue;

                foreach (DsProductSetInstance inst in prodSet.DsProductSetInstances)
                {
                    if (inst.UiActionState == InstallationActionStateEnum.Install ||
                        inst.UiActionState == InstallationActionStateEnum.Update ||
                        inst.UiActionState == InstallationActionStateEnum.DependentInstall ||
                        inst.UiActionState == InstallationActionStateEnum.Repair
                        )
                    {
                        result.Add(inst);
                    }
                }
            }
            return result;
        }
    }
}
