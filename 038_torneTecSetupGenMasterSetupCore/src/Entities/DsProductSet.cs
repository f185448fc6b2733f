using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using torneTec.SetupGen.Logging;
using torneTec.SetupGen.MasterSetup.Core.Enums;
using torneTec.SetupGen.MasterSetup.Core.Validation;
using torneTec.SetupGen.MasterSetup.Helper.FileSystem;
using torneTec.SetupGen.MasterSetup.Helper.ObjectHelper;
using torneTec.SetupGen.MasterSetup.Helper.Registry;

using ConfigurationManager = System.Configuration.ConfigurationManager;

namespace torneTec.SetupGen.MasterSetup.Core.Entities
{
    /// <summary>
    /// IsReference keeps shared references intact, which instances pointing back through Parent
    /// need.
    /// </summary>
    [DataContract(Namespace = "http://torneTec.SetupGen.MasterSetup.Entities", IsReference = true)]
    public class DsProductSet : DsEntityBase, IComparable<DsProductSet>
    {
        #region Constructor

        /// <summary>
        /// Create a new DsProductSet instance
        /// </summary>
        public DsProductSet()
        {
            UiImage = string.Empty;
            UiProdSetDescription = string.Empty;
            DsProductSetInstances = new List<DsProductSetInstance>();
            // Null means unset for these flags, which is different from false.
            MultiInstance = null;
            SessionManagerIncluded = null;
            RunSessionManagerDefault = null;
            DsProductFeatures = new List<DsProductFeature>();
            ProductSetDependencies = new List<string>();
            UiName = string.Empty;
            UniqueProductSetName = string.Empty;
            UiProdSetLockMessage = string.Empty;
            NotOnMedia = false;
            UiProdSetLockMessageDetails = string.Empty;
            UiProdSetWarnMessage = string.Empty;
            UiProdSetWarnMessageDetails = string.Empty;
            UiSelected = false;
            UiSearchCount = 0;
            UiSearchIndex = 0;
            SortOrder = 0;
            AdditionalDiskCostSystemMb = 0;
            AdditionalDiskCostTargetMb = 0;
            Eulas = new List<string>();
        }

        #endregion

        #region DataMembers

        /// <summary>
        /// product set name to be used within all metadata files and MDF
        /// </summary>
        [DataMember(Order = 0)]
        [Required(AllowEmptyStrings = false, ErrorMessage = "The <UniqueProductSetName> of DsProductSet must not be null or empty.")]
        public string UniqueProductSetName { get; set; }

        /// <summary>
        /// product set name to be used within GUI
        ///  </summary>
        [DataMember(Order = 1)]
        public string UiName { get; set; }

        /// <summary>
        /// list of names on which this product set  is dependent (list of other product sets)
        /// empty list if no dependency
        /// </summary>
        [DataMember(Order = 2)]
        public List<string> ProductSetDependencies { get; set; }

        /// <summary>
        /// definition of all available features of this product set
        /// </summary>
        [DataMember(Order = 3)]
        public List<DsProductFeature> DsProductFeatures { get; set; }

        /// <summary>
        /// just the name of picture file which fits to product set
        /// name needed here to be loaded later when displaying product set within GUI
        /// needed to be stored at master setup folder: DefaultImagePath from setup generator config file
        /// </summary>
        [DataMember(Order = 4)]
        public string UiImage { get; set; }

        /// <summary>
        /// medium sized text (approx 2-6 lines) associated with product set
        /// that describes the hardware, software or other relevant information
        /// default is empty string
        /// </summary>
        [DataMember(Order = 5)]
        public string UiProdSetDescription { get; set; }

        /// <summary>
        /// collection of all instances this product set is containing
        /// there needs to be at least one instance available if UiSelected = true
        /// </summary>
        [DataMember(Order = 6)]
        public List<DsProductSetInstance> DsProductSetInstances { get; set; }

        /// <summary>
        /// Collection of MSU, MST, (CPK, DMX, XDL) user interface names to be used within GUI.<br/>
        /// This shows the UiMsuName of each aggregated DsProduct.
        /// </summary>
        [DataMember(Order = 7)]
        public List<string> DsProductUiNames { get; set; }

        /// <summary>
        /// non empty string iff (if and only if) this product set can not be selected / installed
        /// must be displayed within the gui as a warning
        /// </summary>
        [DataMember(Order = 8)]
        public string UiProdSetLockMessage { get; set; }

        /// <summary>
        /// detailed description of <see cref="UiProdSetLockMessage"/>
        /// displayed under specialized circumstances within gui as a detail
        /// </summary>
        [DataMember(Order = 9)]
        public string UiProdSetLockMessageDetails { get; set; }

        /// <summary>
        /// non empty string iff (if and only if) this product set can be selected / installed
        /// but product set should be displayed within gui as a warning, yellow
        /// </summary>
        [DataMember(Order = 10)]
        public string UiProdSetWarnMessage { get; set; }

        /// <summary>
        /// detailed description of <see cref="UiProdSetWarnMessage"/>
        /// displayed under specialized circumstances within gui as a detail
        /// </summary>
        [DataMember(Order = 11)]
        public string UiProdSetWarnMessageDetails { get; set; }

        /// <summary>
        /// contains an integer which specify the sorting of the productsets within the gui
        /// lowest number will be on the top of the list
        /// </summary>
        [DataMember(Order = 12)]
        [Required(AllowEmptyStrings = false, ErrorMessage = "The <SortOrder> of DsProductSet must not be null or empty.")]
        public int SortOrder { get; set; }

        /// <summary>
        /// additional disk cost for the target drive
        /// </summary>
        [DataMember(Order = 13)]
        [Required(AllowEmptyStrings = false, ErrorMessage = "The <AdditionalDiskCostTargetMb> of DsProductSet must not be null or empty.")]
        public int AdditionalDiskCostTargetMb { get; set; }

        /// <summary>
        /// additional disk cost for the system drive
        /// can be useful for some tools e.g. OCAWorks, SystemDesk
        /// </summary>
        [DataMember(Order = 14)]
        [Required(AllowEmptyStrings = false, ErrorMessage = "The <AdditionalDiskCostSystemMb> of DsProductSet must not be null or empty.")]
        public int AdditionalDiskCostSystemMb { get; set; }

        /// <summary>
        /// if and only if a product set provides the possibility to install only a single instance
        /// for instance, currently only needed for the Tracetool, which allows to just install a single instance
        /// </summary>
        [DataMember(Order = 15)]
        public bool? MultiInstance { get; set; }

        /// <summary>
        /// If set to true with non-multi-installable products, the media will not be checked and the MST may not be available.
        /// </summary>
        [DataMember(Order = 16)]
        public bool NotOnMedia { get; set; }

        /// <summary>
        /// list of EULA pdf files for each product in the product set
        /// direct access of <see cref="string"/> should be avoided by using DsBasicInformation.GlobalMaxEuls
        /// otherwise performance will run down massively
        /// </summary>
        [DataMember(Order = 17)]
        public List<string> Eulas { get; set; }

        /// <summary>
        /// indicator if the ProductSet Contains one or more Products containing the SessionManager
        /// flag is used for adding the option to run the SessionManager to the target dir selection page
        /// </summary>
        [DataMember(Order = 18)]
        public bool? SessionManagerIncluded { get; set; }

        /// <summary>
        /// indicator if the ProductSet should be run after installation by default
        /// flag is stored to the registry and used for the default value at the target dir selection page
        /// </summary>
        [DataMember(Order = 19)]
        public bool? RunSessionManagerDefault { get; set; }
        #endregion

        #region Public Properties

        [XmlIgnore]
        public Uri UiImagePath
        {
            get
            {
                // Plain concatenation: BaseDirectory ends with a separator, and the configured
                // DefaultImagePath must be relative for the result to stay under it.
                string fullPath = AppDomain.CurrentDomain.BaseDirectory + Path.Combine(ConfigurationManager.AppSettings["DefaultImagePath"], UiImage);
                return new Uri(fullPath, UriKind.Absolute);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether is selected in UI.
        /// </summary>
        /// <value><c>true</c> if UI selected; otherwise, <c>false</c>.</value>
        [XmlIgnore]
        public bool UiSelected { get; set; }

        /// <summary>
        /// Gets or sets the UI search count.
        /// </summary>
        /// <value>The UI search count.</value>
        [XmlIgnore]
        public int UiSearchCount { get; set; }

        /// <summary>
        /// Gets or sets the UI search index.
        /// </summary>
        /// <value>The UI search index.</value>
        [XmlIgnore]
        public int UiSearchIndex { get; set; }

        /// <summary>
        /// Gets the unique identifier.
        /// </summary>
        /// <value>The unique identifier.</value>
        [XmlIgnore]
        internal Guid UiGuid
        {
            get
            {
                // The identifier is created lazily on first read and then kept for this object's
                // lifetime. It is not serialized.
                if (uiGuid.Equals(Guid.Empty))
                {
                    uiGuid = Guid.NewGuid();
                }
                return uiGuid;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is locked.
        /// </summary>
        /// <value><c>true</c> if this instance is locked; otherwise, <c>false</c>.</value>
        [XmlIgnore]
        public bool IsLocked
        {
            get
            {
                // A non-empty lock message alone marks the set as locked.
                return !string.IsNullOrEmpty(UiProdSetLockMessage);
            }
        }

        #endregion

        #region Fields
        private Guid uiGuid;
        #endregion

        #region Public Methods

        /// <summary>
        /// validates the product set and checks that it does not depend on itself
        /// </summary>
        /// <param name="valErrors">The val errors.</param>
        /// <returns><c>true</c> if the product set is valid, <c>false</c> otherwise.</returns>
        public override bool Validate(out List<string> valErrors)
        {
            // The self-reference check runs only when base validation passed, so base errors hide
            // it. Every self-referencing entry is reported.
            bool retVal = base.Validate(out valErrors);

            // compare all dependencies against the own UniqueProductSetName to detect self reference
            if (retVal)
            {
                foreach (string dependency in ProductSetDependencies)
                {
                    if (dependency.Equals(UniqueProductSetName))
                    {
                        retVal = false;
                        var message = "Error: Self referencing UniqueProductSetName: <" + UniqueProductSetName + ">, has ProductSetDependencies to <" + dependency + ">";
                        valErrors.Add(message);
                        Logger.Instance.LogErrorMessage(message);
                    }
                }
            }

            return retVal;
        }
        
        /// <summary>
        /// Gets the MSU, MST, (DMX, CPK, XDL) user interface names.
        /// <see cref="DsProductUiNames"/>
        /// </summary>
        /// <returns>The names as a bulleted list, one per line.</returns>
        public string GetProductList()
        {
            if (this.DsProductUiNames == null)
            {
                return string.Empty;
            }
            var retVal = string.Empty;
            foreach (var name in DsProductUiNames)
            {
                if (!string.IsNullOrEmpty(name))
                {
                    // Empty or null names are skipped; each entry ends with CRLF, so a non-empty
                    // result always has a trailing line break.
                    retVal += $"- {name}\r\n";
                }
            }
            return retVal;
        }

        public string GetProductDependencyList(IEnumerable<string> names)
        {
            var retVal = string.Empty;
            if (names != null)
            {
                foreach (var name in names)
                {
                    if (!string.IsNullOrEmpty(name))
                    {
                        retVal += $"- {name}\r\n";
                    }
                }
            }
            return retVal;
        }

        public bool HasSearchTerm(string search)
        {
            // An empty search returns false without touching UiSearchCount, so the previous count
            // stays in place.
            if (string.IsNullOrEmpty(search))
            {
                return false;
            }

            // Description and dependency names are joined with no separator, and the UI names are
            // appended directly too, so a match can span the boundary between two parts.
            var strthis = UiProdSetDescription + string.Join(" ", ProductSetDependencies);
            if (DsProductUiNames != null)
            {
                strthis += string.Join(" ", DsProductUiNames);
            }

            // Counts every position where the lowercased search term starts, so overlapping hits
            // count separately: searching "aa" in "aaa" gives 2. The count feeds paging in
            // DsProductSetCollection, where UiSearchIndex runs from 1 to this value.
            UiSearchCount = strthis.ToLower().Select((c, i) => strthis.ToLower().Substring(i)).Count(sub => sub.StartsWith(search.ToLower()));
            return UiSearchCount > 0;
        }

        public Tuple<string, Dictionary<string, List<int>>> GetSummary(InstallationActionStateEnum state, List<string> referencedReleases, bool getReferencedTags = false, bool showAll = false)
        {
            var name = string.Empty;
            var paths = new Dictionary<string, List<int>>();

            // Only instances whose current action equals the requested state are summarised; name
            // ends up holding the UiName of the last instance that was not skipped.
            var instances = DsProductSetInstances.Where(e => e.UiActionState == state).ToList();
            foreach (var instance in instances)
            {
                // Unless showAll is set, instances that are already installed and only pulled in
                // as dependencies are left out of the summary.
                if (!showAll && instance.UiActionState == InstallationActionStateEnum.DependentInstall &&
                    (instance.SelectionState == SelectionStateEnum.InstalledAndSelected || 
                     instance.SelectionState == SelectionStateEnum.InstalledAndNotSelected))
                {
                    continue;
                }

                // Unless showAll is set, installed and selected instances whose action is disabled
                // are also left out.
                if (!showAll && instance.UiActionState == InstallationActionStateEnum.DisabledSelected &&
                    instance.SelectionState == SelectionStateEnum.InstalledAndSelected)
                {
                    continue;
                }

                // When tags are not requested, an instance with no products still supplies its
                // name but adds no paths.
                if (getReferencedTags || instance.Products.Count != 0)
                {
                    foreach (var product in instance.Products)
                    {
                        var tagRequirements = product.ReferencedReleases.Count > 0;
                        // Repair and Update summaries take every product; other states take only
                        // products whose having referenced releases matches getReferencedTags.
                        if (tagRequirements == getReferencedTags || state == InstallationActionStateEnum.Repair || state == InstallationActionStateEnum.Update)
                        {
                            name = instance.UiName;
                            var tagsAvailable = new List<int>();

                            if (state != InstallationActionStateEnum.Update)
                            {
                                // Sorts the product's own list in place, so this call changes the
                                // data it reads.
                                product.ReferencedReleases.Sort();
                                foreach (var r in product.ReferencedReleases.Where(r => product.ReferencedReleases.Contains(r)))
                                {
                                    // Tags are reported as 1-based positions in the caller's
                                    // referencedReleases list. A release missing from that list
                                    // gives IndexOf -1, so it shows up as 0.
                                    tagsAvailable.Add(referencedReleases.IndexOf(r) + 1);
                                }
                            }

                            var uiPath = product.UiPath;
                            // With no UiPath, or when running config-only, the path is rebuilt
                            // from the global target directory for the product's bit size, for
                            // example GlobalTargetDirX64 + subfolder + instance postfix.
                            if (string.IsNullOrEmpty(product.UiPath) || CommandParameters.MsCmdLineStates.Configonly)
                            {
                                var installPath = Path.Combine(product.UiBitSize.Equals("x64") ? DsBasicInformation.GlobalTargetDirX64 : DsBasicInformation.GlobalTargetDirX86, product.UiSubFolder + instance.UiInstancePathPostfix);
                                uiPath = FoldersCaseSensitive.GetPathCaseSensitive(installPath);
                            }

                            // Products that resolve to the same path overwrite each other, so the
                            // last one's tags win.
                            paths[uiPath] = tagsAvailable;
                        }
                    }
                }
                else
                {
                    name = instance.UiName;
                }
            }

            return new Tuple<string, Dictionary<string, List<int>>>(name, paths);
        }

        public DsProductSet Clone(string dvdId, InstallStateEnum installState)
        {
            //Aborted installation rollback action
            var aborted = AbortedFlags.GetAbortedFlag(dvdId) > 0;

            Logger.Instance.LogTraceMessage("Cloning data for DsProductSet.UniqueProductSetName <{0}>", UniqueProductSetName);

            // The actions are changed on the copy only; the source set's instances keep their
            // states.
            var retVal = ObjectCopier.CloneClass(this);

            foreach (var instance in retVal.DsProductSetInstances)
            {
                Logger.Instance.LogTraceMessage($"Start instance ID <{instance.InstanceId}> Before clone: instance.SelectionState: {instance.SelectionState}, instance.UiActionState: {instance.UiActionState}, instance.UiActionDefaultState: {instance.UiActionDefaultState}");

                // Reads the source instances, not the copy, and is the same on every pass; if any
                // source instance is in Update, every newly selected instance is cloned as an
                // update.
                var isUpdate = this.DsProductSetInstances.Any(i => i.UiActionState == InstallationActionStateEnum.Update);
                switch (instance.SelectionState)
                {
                    case SelectionStateEnum.InstalledAndNotSelected:
                        if (installState == InstallStateEnum.Repair)
                        {
                            // On repair, an installed instance that is no longer selected is kept,
                            // not removed.
                            instance.UiActionState = InstallationActionStateEnum.NoAction;
                            instance.UiActionDefaultState = InstallationActionStateEnum.IsInstalled;
                        }
                        else
                        {
                            instance.UiActionState = InstallationActionStateEnum.Deinstall;
                            instance.UiActionDefaultState = InstallationActionStateEnum.Deinstall;
                        }

                        break;

                    case SelectionStateEnum.InstalledAndSelected:
                        // keep status which is set by command parameter

                        // check if there is an aborted installation action
                        if (installState == InstallStateEnum.Repair)
                        {
                            // Loading a file or an aborted run makes the installed instance
                            // modifiable; otherwise it stays fixed as selected.
                            instance.UiActionState = !string.IsNullOrEmpty(CommandParameters.MsCmdLineStates.LoadFileName) || aborted
                                ? InstallationActionStateEnum.ModifyAction
                                : InstallationActionStateEnum.DisabledSelected;
                            instance.UiActionDefaultState = InstallationActionStateEnum.IsInstalled;
                        }
                        else
                        {
                            // A config-only modify without a loaded file means no action on
                            // installed instances.
                            instance.UiActionState = CommandParameters.MsCmdLineStates.Configonly &&
                                                     string.IsNullOrEmpty(CommandParameters.MsCmdLineStates.LoadFileName) &&
                                                     installState == InstallStateEnum.Modify
                                                         ? InstallationActionStateEnum.NoAction
                                                         : InstallationActionStateEnum.DisabledSelected;
                            instance.UiActionDefaultState = InstallationActionStateEnum.IsInstalled;
                        }
                        break;

                    case SelectionStateEnum.NotInstalledAndSelected:
                        if (isUpdate)
                        {
                            instance.UiActionState = InstallationActionStateEnum.Update;
                            instance.UiActionDefaultState = InstallationActionStateEnum.Update;
                        }
                        else
                        {
                            instance.UiActionState = InstallationActionStateEnum.Install;
                            instance.UiActionDefaultState = InstallationActionStateEnum.Install;
                        }

                        break;

                    default:
                        // The default state is left unchanged here, unlike in the other cases.
                        instance.UiActionState = InstallationActionStateEnum.NoAction;
                        break;
                }

                Logger.Instance.LogTraceMessage($"End instance   ID <{instance.InstanceId}> After clone : instance.SelectionState: {instance.SelectionState}, instance.UiActionState: {instance.UiActionState}, instance.UiActionDefaultState: {instance.UiActionDefaultState}");

                // sets the parent
                instance.Parent = retVal;
            }

            return retVal;
        }

        public int CompareTo(DsProductSet other)
        {
            // Sets with equal SortOrder are ordered by UiName in the current culture; otherwise
            // the lower SortOrder comes first. A null other throws.
            if (this.SortOrder == other.SortOrder)
            {
                return string.Compare(this.UiName, other.UiName, StringComparison.CurrentCulture);
            }

            return this.SortOrder.CompareTo(other.SortOrder);
        }

        public string GetOrphanInstallPaths(List<Guid> orphanGuids)
        {
            var retVal = new StringBuilder();
            foreach (var instance in DsProductSetInstances)
            {
                foreach (var feature in instance.DsProductFeatures)
                {
                    // Lists only features that are unselected on uninstall-all and whose
                    // TransformedMpc is not in orphanGuids; one line per feature.
                    if (orphanGuids.Contains(feature.TransformedMpc) || !feature.UnselectOnUninstallAll)
                    {
                        continue;
                    }

                    retVal.AppendLine($"[i]Installation Path: {feature.InstallLocation}");
                }
            }

            return retVal.ToString();
        }

        #endregion
    }
}
