/*
 * Holds the shared state of one AUTOSAR import run and hands it to a set of conversion helpers,
 * each built with this context and the parent importer. Parsing code creates package nodes, checks
 * for name clashes, looks up elements and values through the search helper, and records
 * vendor-to-AUTOSAR reference mappings. After parsing, LinkDelayedReferences runs the queued OR
 * mapper initializers and then each helper's second pass in a fixed order to resolve references
 * left open. EnableResultNode decides which result nodes may be offered for import, based on the
 * node's entity, its parent and the import target. Clear resets the helpers and the version for
 * the next run.
 */
using System.Collections.Generic;
using System.Text;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.HardwareSystems;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;
using torneTec.SystemDesk.ImportExport.AutosarImport.Messages;
using torneTec.SystemDesk.ImportExportBasics;
using System;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
    /// <summary>
    /// context 
    /// </summary>
    public class ArConversionContext : ConversionContextBase
    {
        /// <summary>
        /// Parent importer
        /// </summary>
        public ArConversionContext(ArBasicsImport parent)
        {
            // The helpers below receive this context before initCallList and unitHelper are
            // assigned, so they should not use those members while being constructed.
            this.parent = parent;

            dataTypeHelper = new ArDataTypeConversionHelper(this, parent);
            elementHelper = new ArElementConversionHelper(this, parent);
            implementationHelper = new ArImplementationConversionHelper(this, parent);
            interfaceHelper = new ArInterfaceConversionHelper(this, parent);
            internalBehaviorHelper = new ArInternalBehaviorConversionHelper(this, parent);
            portHelper = new ArPortConversionHelper(this, parent);
            ecuHelper = new EcuConfigurationImportContext(this, parent);
            initCallList = new List<EntityBase>();
            unitHelper = new ArUnitConversionHelper(this, parent);
            // Unlike the conversion helpers, the search helper is built from the importer's own
            // parent rather than from this context.
            searchHelper = new SearchHelper(parent.Parent);

        }

        /// <summary>
        /// clears context
        /// </summary>
        public override void Clear()
        {
            // Only the helpers, the OR mapper call list and the recognized version are reset;
            // vendorMappings, currentFileName, ignoreReferenceCase and the search helper keep
            // their values across a Clear.
            dataTypeHelper.Clear();
            elementHelper.Clear();
            implementationHelper.Clear();
            interfaceHelper.Clear();
            internalBehaviorHelper.Clear();
            portHelper.Clear();
            ecuHelper.Clear();
            initCallList.Clear();
            unitHelper.Clear();

            recognizedVersion = AutosarVersion.Autosar2;
        }

        /// <summary>
        /// Checks, what kind of element is the selected and enable similar ones, 
        /// what can replace this one.
        /// </summary>
        internal void EnableResultNode(ArResultNode node)
        {
            // Nodes without an entity, without a parent node, or whose parent has no entity are
            // left with their current PotentiallyEnabled value.
            if (node.Entity == null || node.Parent == null || node.Parent.Entity == null)
                return;

            EntityBase parentEntity = node.Parent.Entity;

            // Directly under a package, the import target decides: the first matching target test
            // sets the flag and returns, so later tests are never reached for that target. If no
            // target matches, the flag is left unchanged.
            if (parentEntity is ArPackage)
            {
                if (parent.Parent.ImportTarget is LibraryFolder)
                {
                    // Importing into a library folder admits the reusable type-level elements and
                    // constants.
                    node.PotentiallyEnabled =
                        node.Entity is AtomicSoftwareComponentType ||
                        node.Entity is CompositionType ||
                        node.Entity is DataType ||
                        node.Entity is ModeDeclarationGroupType ||
                        node.Entity is ScalingType ||
                        node.Entity is InterfaceType ||
                        node.Entity is ConstantValueBase;
                    return;
                }
                if (parent.Parent.ImportTarget is CompositionValue)
                {
                    node.PotentiallyEnabled =
                        node.Entity is AtomicSoftwareComponentType ||
                        node.Entity is CompositionType;
                    return;
                }
                if (parent.Parent.ImportTarget is AtomicSoftwareComponentValue)
                {
                    // An internal behaviour is admitted only when it would replace nothing or
                    // replace another internal behaviour.
                    node.PotentiallyEnabled =
                        node.Entity is InternalBehaviourEntity &&
                        (node.ReplacePartner == null || node.ReplacePartner is InternalBehaviourEntity);
                    return;
                }
                if (parent.Parent.ImportTarget is AtomicSoftwareComponentType)
                {
                    node.PotentiallyEnabled =
                        node.Entity is InternalBehaviourEntity;
                    return;
                }
                if (parent.Parent.ImportTarget is torneTec.SystemDesk.Entities.HardwareSystems.Ecu)
                {
                    // An ECU configuration is admitted only once the importer has a system set in
                    // ArSystem.
                    node.PotentiallyEnabled =
                        node.Entity is EcuConfiguration
                        && parent.Parent.ArSystem != null;
                    return;
                }
                if (parent.Parent.ImportTarget is CompositionType)
                {
                    node.PotentiallyEnabled =
                        node.Entity is AtomicSoftwareComponentType ||
                        node.Entity is CompositionType;
                    return;
                }
                if (parent.Parent.ImportTarget is InternalBehaviourEntity)
                {
                    node.PotentiallyEnabled =
                        node.Entity is ImplementationEntity &&
                        (node.ReplacePartner == null || node.ReplacePartner is ImplementationEntity);
                    return;
                }
                if (parent.Parent.ImportTarget is Project ||
                    parent.Parent.ImportTarget is Folder)
                {
                    // For a project or folder target only top-level compositions are offered,
                    // meaning those no other node references (ReferencedBy is empty).
                    node.PotentiallyEnabled =
                        node.Entity is CompositionType && node.ReferencedBy.Count == 0;
                    return;
                }
                if (parent.Parent.ImportTarget is EcuConfiguration)
                {
                    node.PotentiallyEnabled =
                        node.Entity is ModuleConfiguration;
                    return;
                }
            }
            else
            {
                // Outside a package only internal behaviours and implementations are considered;
                // any other entity keeps its current flag.
                if (node.Entity is InternalBehaviourEntity)
                {
                    // Enabled when nested under a software component node, when the target is a
                    // component type, or when the target is a component value and the replace
                    // partner is absent or is also an internal behaviour.
                    node.PotentiallyEnabled =
                        node.Parent is AtomicSoftwareComponentNode ||
                        parent.Parent.ImportTarget is AtomicSoftwareComponentType ||
                        (parent.Parent.ImportTarget is AtomicSoftwareComponentValue
                        && (node.ReplacePartner == null || node.ReplacePartner is InternalBehaviourEntity));
                    return;
                }
                if (node.Entity is ImplementationEntity)
                {
                    // Because && binds tighter than ||, an internal behaviour target alone enables
                    // the node; otherwise the parent must be an internal behaviour node and the
                    // replace partner absent or also an implementation.
                    node.PotentiallyEnabled =
                        parent.Parent.ImportTarget is InternalBehaviourEntity ||
                        node.Parent is InternalBehaviourNode &&
                        (node.ReplacePartner == null || node.ReplacePartner is ImplementationEntity);
                    return;
                }
            }
        }

        /// <summary>
        /// Creates AR package
        /// </summary>
        internal ArResultNode CreateArPackage(ArBasicsImport.IdentifiableData data, ArPackage ownerPackage, ArResultNode parentNode)
        {
            // Reuses an existing child of the same name so that repeated package declarations, for
            // example across files, merge into one node; the found node's type is not checked
            // here.
            ArResultNode child = SearchHelper.SearchNodeByName(parentNode, data.name);
            if (child != null) return child;

            return CreateArPackage(data.name, ownerPackage, parentNode);
        }

        /// <summary>
        /// Creates AR package
        /// </summary>
        internal ArResultNode CreateArPackage(string name, ArPackage ownerPackage, ArResultNode parentNode)
        {
            // Always creates a new package, registers it in the owner's SubPackages and adds a new
            // node under parentNode, without checking for an existing name; callers wanting reuse
            // go through the other overload.
            ArPackage package = new ArPackage(name, ownerPackage);
            ownerPackage.SubPackages.Add(package);

            // The node is tagged with CurrentFileName, so that property must be set to the file
            // being read before packages are created.
            ArResultNode node = new PackageNode(package, CurrentFileName);
            parentNode.AddChild(node);

            return node;
        }

        /// <summary>
        /// Resolves all not yet resolved references from AUTOSAR XML file.
        /// </summary>
        internal void LinkDelayedReferences()
        {
            // OR mapper initializers run before every second pass, so entities queued in
            // InitCallList are initialized before any helper links references to them. Reordering
            // the later calls changes which references are already linked when each subsequent
            // pass runs.
            InitializerForOrMapper();
            unitHelper.ProcessSecondPass();
            DataTypeHelper.ProcessSecondPass();
            PortHelper.LinkDelayedPortReferences();
            ImplementationHelper.ProcessSecondPass();
            InternalBehaviorHelper.ProcessSecondPass();
            ElementHelper.ProcessSecondPass();
            InterfaceHelper.ProcessSecondPass();
            EcuHelper.ProcessSecondPass();
        }

        #region Initializer for OR Mapper call helpers

        /// <summary>
        /// Calls InitializeByORMapper once per queued entity, in the order they were added; the
        /// list is not emptied here, only by Clear.
        /// </summary>
        private void InitializerForOrMapper()
        {
            foreach (EntityBase entity in initCallList)
            {
                entity.InitializeByORMapper();
            }
        }

        #endregion

        #region Getter methods

        public ArImplementationConversionHelper ImplementationHelper
        {
            get { return implementationHelper; }
        }

        public ArIntermediateResults ArResults
        {
            // Yields null when Results is not an ArIntermediateResults.
            get { return Results as ArIntermediateResults; }
        }

        #endregion

        #region Properties

        public ArElementConversionHelper ElementHelper
        {
            get
            {
                return elementHelper;
            }
        }

        public ArInternalBehaviorConversionHelper InternalBehaviorHelper
        {
            get { return internalBehaviorHelper; }
        }

        public ArInterfaceConversionHelper InterfaceHelper
        {
            get { return interfaceHelper; }
        }

        public ArPortConversionHelper PortHelper
        {
            get { return portHelper; }
        }

        internal EcuConfigurationImportContext EcuHelper
        {
            get { return ecuHelper; }
        }

        public ArDataTypeConversionHelper DataTypeHelper
        {
            get { return dataTypeHelper; }
        }

        public ArBasicsImport Parent
        {
            get { return parent; }
        }

        #endregion

        #region Node checking helpers

        /// <summary>
        /// Compares exact runtime types, so a node whose type is a subclass of the expected type
        /// still counts as a conflict and aborts the import with an UnrecoverableErrorException
        /// carrying the node's path and the element name.
        /// </summary>
        internal static void CheckUnresolvableConflict(ArResultNode node, Type type, string elementName)
        {
            if (!node.GetType().Equals(type))
            {
                throw new UnrecoverableErrorException(node.ArPath.ToString(), elementName);
            }
        }

        #endregion

        #region Reference resolver helpers

        /// <summary>
        /// Creates reference from list of delayed contexts
        /// </summary>
        internal static string TranslateContextReference(List<DelayedReference> contexts)
        {
            // Keeps the last two names of each reference after the first.
            return TranslateContextReference(contexts, 2);
        }

        /// <summary>
        /// Creates reference from list of delayed contexts
        /// </summary>
        internal static string TranslateContextReference(List<DelayedReference> refsNode, int qualifiers)
        {
            // The first reference is appended whole; each later one is cut to its last qualifiers
            // names by GetLastQualifiers and joined with '/'. If the first reference content is
            // empty, the length test stays false and the next reference is also appended whole. An
            // empty list yields an empty string.
            StringBuilder link = new StringBuilder();
            foreach (DelayedReference refNode in refsNode)
            {
                if (link.Length > 0)
                {
                    link.Append('/');
                    link.Append(GetLastQualifiers(refNode.referenceContent, qualifiers));
                }
                else
                {
                    link.Append(refNode.referenceContent);
                }
            }

            return link.ToString();
        }

        #endregion

        #region HACK's

        /// <summary>
        /// HACK: some modeling tools use wrong reference format
        /// So this method try to extract the last count names from this reference
        /// </summary>
        internal static string GetLastQualifiers(string reference, int count)
        {
            // A null reference is passed through as null rather than raising an error.
            if (reference == null) return null;
            // extract value tokens
            string[] value = SearchHelper.ExtractDelimitedValues(reference);
            // References with fewer than count tokens are returned unchanged; with count 2, a
            // reference holding a single token comes back as given.
            if (value.Length <= count - 1) return reference;

            StringBuilder sb = new StringBuilder();
            // Joins the last count tokens with '/'. Example with tokens A, B, C and count 2: the
            // loop starts at index 1, giving "B", then "B/C". A reference with exactly count
            // tokens is rebuilt from its tokens rather than returned as is, and a count of zero or
            // less yields an empty string.
            for (int i = value.Length - count; i < value.Length; i++)
            {
                if (i != value.Length && sb.Length > 0)
                    sb.Append('/');
                sb.Append(value[i]);

            }

            return sb.ToString();
        }

        #endregion
        #region Fields
        // Some autosar versions has initializer for OR Mapper

        #region fields
        private List<EntityBase> initCallList;

        #endregion
        /// <summary>
        /// Source file name stamped on package nodes created by CreateArPackage.
        /// </summary>
        private string currentFileName;
        private ArDataTypeConversionHelper dataTypeHelper;
        /// <summary>
        /// elements helper
        /// </summary>
        private ArElementConversionHelper elementHelper;
        private ArImplementationConversionHelper implementationHelper;
        private ArInternalBehaviorConversionHelper internalBehaviorHelper;
        private ArInterfaceConversionHelper interfaceHelper;
        private ArPortConversionHelper portHelper;
        /// <summary>
        /// Defaults to true, so vendor mappings are stored in upper case unless a caller turns this
        /// off.
        /// </summary>
        private bool ignoreReferenceCase = true;

        private ArBasicsImport parent;
        private EcuConfigurationImportContext ecuHelper;
        /// <summary>
        /// Maps vendor references to AUTOSAR references; filled only through AddEcuMapping.
        /// </summary>
        private Dictionary<string, string> vendorMappings = new Dictionary<string, string>();

        
        /// <summary>
        /// Entities added here get InitializeByORMapper called at the start of
        /// LinkDelayedReferences.
        /// </summary>
        public List<EntityBase> InitCallList
        {
            get { return initCallList; }
        }

        #endregion

        #region conversion helper

        public string CurrentFileName
        {
            get { return currentFileName; }
            set { currentFileName = value; }
        }

        public ArUnitConversionHelper UnitHelper
        {
            get { return unitHelper; }
            // A replaced unit helper is the one that Clear and LinkDelayedReferences act on
            // afterwards.
            set { unitHelper = value; }
        }

        #region unit helper

        private ArUnitConversionHelper unitHelper;
        #endregion

        #endregion

        #region Mapping helpers

        public bool IgnoreReferenceCase
        {
            get { return ignoreReferenceCase; }
            set { ignoreReferenceCase = value; }
        }

        public Dictionary<string, string> VendorMappings
        {
            get { return vendorMappings; }
        }

        internal void AddEcuMapping(string vendorReference, string autosarReference)
        {
            // Both sides are upper-cased with the invariant culture so keys compare the same
            // regardless of case; changing IgnoreReferenceCase later does not re-key mappings
            // already stored. A null argument fails here when case is ignored, or in Add
            // otherwise.
            if (ignoreReferenceCase)
            {
                vendorReference = vendorReference.ToUpperInvariant();
                autosarReference = autosarReference.ToUpperInvariant();
            }
            // A repeated vendor reference replaces the earlier mapping, so the last call wins.
            if (vendorMappings.ContainsKey(vendorReference))
            {
                vendorMappings.Remove(vendorReference);
            }
            vendorMappings.Add(vendorReference, autosarReference);
        }

        #endregion

        #region search helpers

        /// <summary>
        /// true if node already exists
        /// throw exception if the existing node has a different type
        /// </summary>
        internal bool NodeAlreadyExisting(ArResultNode parentNode, Type type, string name)
        {
            // An existing node of a different type throws before any message is sent; one of the
            // same type produces a conflict message naming the element and the parent's path and
            // reports true so the caller can skip creating a duplicate.
            ArResultNode res = SearchHelper.SearchNodeByName(parentNode, name);
            if (res != null)
            {
                CheckUnresolvableConflict(res, type, name);
                parent.Parent.SubmitMessage(new ImportConflictMessage(name, (string)parentNode.ArPath));

                return true;
            }
            return false;
        }

        /// <summary>
        /// Search element in project
        /// </summary>
        internal HierarchicallyEntity SearchElement(string reference, ref ArResultNode node)
        {
            // This overload always passes true for skipParts.
            return searchHelper.SearchElement(reference, ref node, true);
        }

        /// <summary>
        /// Search element in project (specific search used for ComSpec)
        /// </summary>
        internal HierarchicallyEntity SearchElement(string reference, ref ArResultNode node, bool skipParts)
        {
            return searchHelper.SearchElement(reference, ref node, skipParts);
        }

        /// <summary>
        /// Search element in project
        /// </summary>
        internal PortPart SearchDelegationPort(string reference, ref ArResultNode parentNode)
        {
            return searchHelper.SearchDelegationPort(reference, ref parentNode);
        }

        /// <summary>
        /// Search and value element in project
        /// </summary>
        internal EntityValue SearchValueInProject(string reference, ArResultNode contextNode)
        {
            // With a context node the reference is first made absolute relative to that node;
            // without one it is looked up as given.
            return contextNode == null ? searchHelper.SearchValueInProject(reference) :
                searchHelper.SearchValueInProject(SearchHelper.MakeAbsoluteReference(reference, contextNode));
        }

        /// <summary>
        /// Search the element at the node's full path in project
        /// </summary>
        /// <param name="node"></param>
        internal HierarchicallyEntity SearchInProject(ArResultNode node)
        {
            // Nodes with a null or empty full path are not searched and yield null.
            if (string.IsNullOrEmpty(node.FullPath.Path))
                return null;

            return searchHelper.SearchInProject(node.FullPath.ToString(), true);
        }

        /// <summary>
        /// Search value inside another value
        /// </summary>
        internal EntityValue SearchInValue(EntityValue value, string path)
        {
            // A null or empty path yields null; otherwise the path is split into tokens and
            // matched from the first token against the given value.
            if (string.IsNullOrEmpty(path))
                return null;
            // extract value tokens
            string[] value_tokens = SearchHelper.ExtractDelimitedValues(path);
            return searchHelper.SearchInValues(value, value_tokens, 0);
        }

        #region fields
        private SearchHelper searchHelper;
        #endregion

        internal SearchHelper Search { get { return searchHelper; } }

        #region helper's

        internal static string StripInitRef(string reference)
        {
            // Returns an empty string, not null, for null or empty input.
            if (string.IsNullOrEmpty(reference))
                return string.Empty;

            int index = reference.LastIndexOf("/");
            Pathname path = new Pathname(reference);
            // Drops the part after the last '/' only when Pathname finds more than one name; for
            // "A/B" with two names, "A" is returned, while a single-name reference comes back
            // unchanged.
            if (index >= 0 && path.NameList.Count > 1)
            {
                //define navigation start
                return reference.Substring(0, index);
            }
            return reference;
        }

        #endregion
        #endregion

        #region AutosarVersion

        internal AutosarVersion RecognizedVersion
        {
            // Set back to Autosar2 by Clear; before the first Clear the field holds the enum's
            // default value.
            get => recognizedVersion;
            set => recognizedVersion = value;
        }

        private AutosarVersion recognizedVersion;

        #endregion
    }
}
