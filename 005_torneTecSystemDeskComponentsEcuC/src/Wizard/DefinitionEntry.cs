/*
 * Represents one module definition chosen in the wizard, built either from an XML node in a
 * definition file or from a module definition already in the project. It holds how many module
 * configurations to create, the upper limit read from the definition's multiplicity, and which
 * manifest files to use: the suggested defaults, fetched from the plugin manager on first read, or
 * a user-edited list that is kept aside while the defaults are active. ApplyModules merges
 * existing project configurations with newly named ones into Modules until it holds Count plus the
 * existing count, adding every name it uses to the caller-supplied blockedNames list. Equality
 * uses Definition and Source, and GetError warns when the requested total exceeds Maximum.
 */
using System;
using System.Xml;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq.Expressions;
using DevExpress.XtraEditors.DXErrorProvider;
using torneTec.SystemDesk.BSWPluginBase.PluginInterface;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Internal;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate;
using torneTec.SystemDesk.GuiFoundation.Helper.PropertyChanged;
using Microsoft.Scripting.Utils;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Wizard
{
    /// <summary>
    /// Entry for a module in the definition
    /// </summary>
    internal class DefinitionEntry : BasePropertyChanged, DevExpress.XtraEditors.DXErrorProvider.IDXDataErrorInfo, IDisposable, IDefinitionEntry
    {
        /// <summary>
        /// Maps a definition path to the configurations already in the project; CurrentModuleCount
        /// and ApplyModules both call it, and Dispose sets it to null.
        /// </summary>
        private Func<string, IEnumerable<IEcucModuleConfigurationValues>> getModulesDelegate;
        public ObservableCollection<IModuleEntry> Modules { get; } = new ObservableCollection<IModuleEntry>();

        /// <summary>
        /// Available module id's with the current selected module
        /// </summary>
        public IEnumerable<IModuleEntry> CurrentModules => Modules.ToList();

        /// <summary>
        /// Stays null until UseDefaultBamf is first read, so it also serves as the flag that the
        /// defaults have been fetched. It holds a deferred Select, so each enumeration creates new
        /// entry objects.
        /// </summary>
        private IEnumerable<BamfFileEntry> defaultBamfFiles;

        /// <summary>
        /// Holds the edited list while the defaults are active, so that unchecking UseDefaultBamf
        /// can restore it.
        /// </summary>
        private IEnumerable<BamfFileEntry> prevBamfFiles;

        private ObservableCollection<BamfFileEntry> editBamfFiles;
        /// <summary>
        /// Filled on first read of CurrentModuleCount and never refreshed afterwards.
        /// </summary>
        private int? currentModuleCount;

        public DefinitionEntry(DefinitionFileEntry definitionFile, KeyValuePair<string, XmlNode> definitionReference,
            Func<string, IEnumerable<IEcucModuleConfigurationValues>> getModulesDelegate, PluginContext bamfContext,
            IList<string> blockedNames)
        {
            this.getModulesDelegate = getModulesDelegate;
            DefinitionFile = definitionFile;
            // For file-based entries, Source is the file path; Equals and GetHashCode depend on it
            // together with Definition.
            Source = definitionFile.Filename;
            Definition = definitionReference.Key;
            Count = 1;
            // The setter runs here with the field still false, so it stores an empty list in
            // prevBamfFiles without fetching defaults. When GetDefaultBamf runs later, it replaces
            // that list with the defaults, so the first uncheck fills the edited list with the
            // suggested files.
            UseDefaultBamf = true;
            // Assigned before GetUpperMultiplicity because IsTorneTecDefinition also reads this
            // node later.
            definitionXmlNode = definitionReference.Value;
            Maximum = GetUpperMultiplicity(definitionXmlNode);
            BamfContext = bamfContext;
            this.blockedNames = blockedNames;
        }

        public DefinitionEntry(IEcucModuleDef moduleDefinition,
            Func<string, IEnumerable<IEcucModuleConfigurationValues>> getModulesDelegate, PluginContext bamfContext,
            IList<string> blockedNames)
        {
            this.getModulesDelegate = getModulesDelegate;
            ModuleDefinition = moduleDefinition;
            // Project-based entries share the fixed Source "Project" and have no DefinitionFile.
            Source = "Project";
            Definition = moduleDefinition.AUTOSARPathName;
            Count = 1;
            UseDefaultBamf = true;
            Maximum = GetUpperMultiplicity(moduleDefinition);
            BamfContext = bamfContext;
            this.blockedNames = blockedNames;
        }

        /// <summary>
        /// Passed to the plugin manager when defaults are suggested, and checked by
        /// CanImportToProject.
        /// </summary>
        private PluginContext BamfContext { get; set; }

        private bool isSelected;
        private int count;
        private XmlNode definitionXmlNode;
        /// <summary>
        /// Supplied by the caller and extended by ApplyModules with every module name it uses.
        /// </summary>
        private readonly IList<string> blockedNames;

        /// <summary>
        /// Complete definition is selected for creating module configurations
        /// </summary>
        public bool IsSelected
        {
            get => isSelected;
            set
            {
                SetValue(ref isSelected, value);
                // Count notifications are also raised, so that validation bound to Count
                // (GetPropertyError) runs again when the selection changes.
                OnPropertyChanged(() => Count);
            }
        }

        /// <summary>
        /// Count of module configurations currently present in project
        /// </summary>
        public int CurrentModuleCount => (currentModuleCount ?? (currentModuleCount = getModulesDelegate(Definition).Count())).GetValueOrDefault();

        /// <summary>
        /// Count of module configurations which shall be created
        /// </summary>
        public int Count
        {
            get => count;
            set => SetValue(ref count, value);
        }

        /// <summary>
        /// User input on possible module count is allowed
        /// </summary>
        public bool AllowCountEdit => Maximum > 1;

        /// <summary>
        /// Multiple module configurations are created
        /// </summary>
        public bool WillBeMultiplyInstanciated => IsNotSpiDev() && Count + CurrentModuleCount > 1;

        private bool IsNotSpiDev()
        {
            return Definition != "/torneTec_Sim/SpiDev";
        }

        /// <summary>
        /// Maximum module configuration count
        /// </summary>
        public int Maximum { get; }

        /// <summary>
        /// Autosar path name
        /// </summary>
        public string Definition { get; private set; }

        /// <summary>
        /// Path to file or "Project"
        /// </summary>
        public string Source { get; private set; }

        /// <summary>
        ///  Definition File with the selected definition
        /// </summary>
        public IDefinitionFileEntry DefinitionFile { get; }

        /// <summary>
        /// Autosar module definition in project
        /// </summary>
        public IEcucModuleDef ModuleDefinition { get; }

        /// <summary>
        /// Name of the definition for ui
        /// </summary>
        public string DisplayText => Definition ?? "";

        /// <summary>
        /// Name of the definition for ui tooltip
        /// </summary>
        public string ToolTipText => Definition;

        /// <summary>
        /// Button to import module definition in project is accessible
        /// </summary>
        public bool CanImportToProject => DefinitionFile != null && DefinitionFile.IsAR4Definition && BamfContext == PluginContext.Hsbt;

        /// <summary>
        /// Selected definition will be imported into the project
        /// </summary>
        public bool ImportToProject { get; set; }

        /// <summary>
        /// Add configurations with default bamf file
        /// </summary>
        public bool UseDefaultBamf
        {
            // The first read triggers the fetch of default files; BamfFiles relies on this so that
            // defaultBamfFiles is set before it is used.
            get
            {
                if (defaultBamfFiles == null)
                {
                    GetDefaultBamf();
                }

                return useDefaultBamf;
            }
            set
            {
                // The early return keeps a redundant assignment from clearing or overwriting the
                // edited list.
                if (useDefaultBamf == value)
                {
                    return;
                }

                SetValue(ref useDefaultBamf, value);
                // Checking the flag stores the edited list aside and empties it; unchecking it
                // restores the stored list. For example, an edited [x, y] becomes empty when
                // checked and [x, y] again when unchecked.
                if (value)
                {
                    prevBamfFiles = EditBamfFiles.ToList();
                    EditBamfFiles.Clear();
                }
                else
                {
                    EditBamfFiles.Clear();
                    if (prevBamfFiles != null)
                    {
                        EditBamfFiles.AddRange(prevBamfFiles);
                    }
                }
            }
        }

        /// <summary>
        /// Editable bamf collection
        /// </summary>
        public ObservableCollection<BamfFileEntry> EditBamfFiles =>
            editBamfFiles ?? (editBamfFiles = new ObservableCollection<BamfFileEntry>());

        /// <summary>
        /// Returns current bamf list depending on use default collection flag
        /// </summary>
        public IEnumerable<string> BamfFiles
        {
            get
            {
                // Reading UseDefaultBamf first guarantees that defaultBamfFiles has been fetched
                // before the default branch enumerates it.
                return UseDefaultBamf
                    ? defaultBamfFiles.Select(bamf => bamf.Filename)
                    : EditBamfFiles.Select(bamf => bamf.Filename);
            }
        }

        private void GetDefaultBamf()
        {
            // Project entries ask for suggestions by module definition; file entries ask by file
            // name and definition path. Each constructor sets one of these sources.
            IEnumerable<string> defaultBamf = ModuleDefinition != null
                ? BswPluginManagerComponentAccess.BswPluginManager.GetSuggestedBuildActionManifestFiles(ModuleDefinition, BamfContext)
                : BswPluginManagerComponentAccess.BswPluginManager.GetSuggestedBuildActionManifestFiles(DefinitionFile.Filename, Definition,
                    BamfContext);

            defaultBamfFiles = defaultBamf.Select(s => new BamfFileEntry(this, s));
            // Materialises one set of default entries, so that unchecking UseDefaultBamf starts
            // from the suggestions.
            prevBamfFiles = new List<BamfFileEntry>(defaultBamfFiles);
        }

        private bool useDefaultBamf;

        /// <summary>
        /// A set UpperMultiplicity value takes precedence, for example 3 gives 3. Otherwise an
        /// UpperMultiplicityInfinite value of true gives int.MaxValue, and every other case gives
        /// 1.
        /// </summary>
        private int GetUpperMultiplicity(IEcucModuleDef moduleDefinition)
        {
            if (moduleDefinition == null)
            {
                return 1;
            }

            // first check for UpperMultiplicity 
            if (moduleDefinition.UpperMultiplicity.Value?.CalculatedValue() != null)
            {
                return (int) (moduleDefinition.UpperMultiplicity.Value?.CalculatedValue() ?? 1);
            }

            // second check for UpperMultiplicityInfinite
            if (moduleDefinition.UpperMultiplicityInfinite.Value != null)
            {
                if (moduleDefinition.UpperMultiplicityInfinite.Value.CalculatedValue().GetValueOrDefault())
                {
                    return int.MaxValue;
                }
            }

            // otherwise default value;
            return 1;
        }

        /// <summary>
        /// Checks the XML in the reverse order: UPPER-MULTIPLICITY-INFINITE with text "true" in any
        /// case, or "1", gives int.MaxValue. Otherwise UPPER-MULTIPLICITY text that parses, such as
        /// "4", is used. Missing or non-numeric values give 1. Each indexer returns the first child
        /// element with that name.
        /// </summary>
        private int GetUpperMultiplicity(XmlNode definitionNode)
        {
            if (definitionNode == null)
            {
                return 1;
            }

            // first check for UpperMultiplicityInfinite
            if (definitionNode["UPPER-MULTIPLICITY-INFINITE"] != null)
            {
                if (definitionNode["UPPER-MULTIPLICITY-INFINITE"].InnerText.ToLower() == "true" ||
                    definitionNode["UPPER-MULTIPLICITY-INFINITE"].InnerText.ToLower() == "1")
                {
                    return int.MaxValue;
                }
            }

            // second check for UpperMultiplicity 
            if (definitionNode["UPPER-MULTIPLICITY"] != null)
            {
                if (int.TryParse(definitionNode["UPPER-MULTIPLICITY"].InnerText, out int multiplicity))
                {
                    return multiplicity;
                }
            }

            // otherwise default value;
            return 1;
        }

        /// <summary>
        /// Autosar definition sources from torneTec should get a vendor id 35 (Fix for UI compatibility)
        /// </summary>
        /// <returns>True if definition is from torneTec</returns>
        internal bool IsTorneTecDefinition()
        {
            // Project entries are checked through the issued-by values of the admin data's
            // revisions; file entries through the descendant ISSUED-BY text nodes of the XML. Both
            // tests look for the vendor name case-insensitively.
            if (ModuleDefinition != null)
            {
                return ModuleDefinition.AdminData.Value != null && ModuleDefinition.AdminData.Value.DocRevisions.Any(dr =>
                    dr.IssuedBy.Value != null && dr.IssuedBy.Value.ToLowerInvariant().Contains("tornetec"));
            }

            if (definitionXmlNode?.OwnerDocument?.DocumentElement != null)
            {
                try
                {
                    // Binds the prefix "ar" to the root element's namespace so that the XPath
                    // matches namespaced elements.
                    XmlNamespaceManager nsManager = new XmlNamespaceManager(definitionXmlNode.OwnerDocument.NameTable);
                    nsManager.AddNamespace("ar", definitionXmlNode.OwnerDocument.DocumentElement.NamespaceURI);
                    XmlNodeList issuedBy = definitionXmlNode.SelectNodes(".//ar:ISSUED-BY/text()", nsManager);
                    return issuedBy != null && issuedBy.OfType<XmlText>().Any(el => 
                               el.InnerText.ToLowerInvariant().Contains("tornetec"));
                }
                catch
                {
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Generates module configurations depending on the number of instances and existing configurations
        /// </summary>
        public void ApplyModules()
        {
            // Runs in four steps: it blocks the names already in Modules, merges the existing
            // project configurations, generates new entries up to the target total, and trims any
            // surplus from the end.
            bool isTorneTecDefinition = IsTorneTecDefinition();
            IList<string> blockedVendorInfixApi = Modules.Select(m => m.VendorApiInfix).ToList();

            foreach (string name in Modules.Select(m => m.ModuleName))
            {
                if (!blockedNames.Contains(name))
                {
                    blockedNames.Add(name);
                }
            }

            // use existing configurations to fill up missing instances
            foreach (IEcucModuleConfigurationValues module in getModulesDelegate(Definition))
            {
                // When the helper reports false, missing values are filled in: the vendor id
                // becomes 35 or 0 depending on IsTorneTecDefinition, and an empty infix is
                // replaced with the next free "default"-based identifier.
                if (!Helper.DetermineVendorSpecificAttributes(module, out uint? vendorId, out string vendorApiInfix))
                {
                    // non torneTec module, diagnostics for unset torneTec specific attributes
                    vendorId = vendorId ?? (uint) (isTorneTecDefinition ? 35 : 0);
                    vendorApiInfix = !string.IsNullOrWhiteSpace(vendorApiInfix)
                        ? vendorApiInfix
                        : Helper.GetNextFreeIdentifier("default", blockedVendorInfixApi);
                }

                ModuleEntry entry = new ModuleEntry(this, module, blockedNames,
                    vendorId.GetValueOrDefault(), vendorApiInfix);
                // Entries equal to one already in Modules are not added again, but their infix is
                // still blocked.
                if (!Modules.Contains(entry))
                {
                    Modules.Add(entry);
                }

                blockedVendorInfixApi.Add(entry.VendorApiInfix);
            }

            // add missing module configuration instances
            string challenge = Definition.Substring(Definition.LastIndexOf("/", StringComparison.InvariantCulture) + 1);
            // Rebuilt from Modules after the merge, so that the generated infixes avoid every
            // infix now present.
            blockedVendorInfixApi = Modules.Select(m => m.VendorApiInfix).ToList();
            // The target is Count plus CurrentModuleCount; for example, Count 2 with 1 existing
            // and 1 entry in Modules adds 2 generated entries, ending at 3.
            while (Modules.Count < Count + CurrentModuleCount)
            {
                ModuleEntry entry = new ModuleEntry(this, Helper.GetNextFreeIdentifier(challenge, blockedNames),
                    blockedNames, (uint) (isTorneTecDefinition ? 35 : 0),
                    Helper.GetNextFreeIdentifier("default", blockedVendorInfixApi));

                Modules.Add(entry);
                // Each new name and infix is blocked immediately, so that the next iteration gets
                // distinct identifiers.
                blockedNames.Add(entry.ModuleName);
                blockedVendorInfixApi.Add(entry.VendorApiInfix);
            }

            // use only required number of instances
            while (Modules.Count > Count + CurrentModuleCount)
            {
                Modules.RemoveAt(Modules.Count - 1);
            }
        }

        protected bool Equals(DefinitionEntry other)
        {
            // The same definition path from two different sources gives two distinct entries.
            return string.Equals(Definition, other.Definition) &&
                   string.Equals(Source, other.Source);
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((DefinitionEntry) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = Definition?.GetHashCode() ?? 0;
                int hash2 = Source?.GetHashCode() ?? 0;
                // unchecked lets the multiplication by 397 wrap on overflow instead of throwing.
                return hash * 397 ^ hash2;
            }
        }

        public void GetPropertyError(string propertyName, ErrorInfo info)
        {
            // Only the Count column reports an error; every other property is left without one.
            if (propertyName == nameof(Count))
            {
                GetError(info);
            }
        }

        public void GetError(ErrorInfo info)
        {
            // Diagnostic multiple definition instances if upgrade from autosar 3 is not applied
            if (IsSelected && Count + CurrentModuleCount > Maximum)
            {
                info.ErrorType = ErrorType.Warning;
                info.ErrorText = Resources.RowValidationModuleCount;
            }
        }

        /// <summary>
        ///   Gets a value indicating whether this object is disposed.
        /// </summary>
        public bool IsDisposed { get; private set; }

        /// <summary>
        /// Implemented method of IDisposable interface, calls the private Dispose 
        ///   method
        /// </summary>
        public void Dispose()
        {
            // The flag makes repeated Dispose calls do nothing.
            if (!IsDisposed)
            {
                IsDisposed = true;
                Dispose(true);
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        ///  Dispose(bool) method called from IDisposable interface.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Releases the delegate reference; a CurrentModuleCount value cached before
                // disposal is still returned.
                getModulesDelegate = null;
            }
        }
    }
}
