using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Projects;

using torneTec.SystemDesk.ImportExport.AutosarImport.Distribution;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;
using torneTec.SystemDesk.ImportExport.AutosarImport.Messages;
using torneTec.SystemDesk.ImportExportBasics;
using torneTec.SystemDesk.Core;
using torneTec.Common.MessageHandler;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System;
using System.Xml;
using System.IO;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology;
using torneTec.SystemDesk.Entities.Topology;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Communication;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate;
using torneTec.SystemDesk.Entities.Systems;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion
{
  /// <summary>
  /// Keeps information about internal reference mechanisms used in the conversion process.
  /// </summary>
  public class ArConversionContext : ConversionContextBase
  {
    private bool ignoreReferenceCase = true;

    private ComponentContext componentContext;
    private DataTypeContext dataTypeContext;
    private ImplementationContext implementationContext;
    private InterfaceContext interfaceContext;
    private InternalBehaviorContext internalBehaviorContext;

    private ArBasicsImport parent;
    private EcuConfigurationContext ecuConfigurationContext;

    private UnitContext unitContext;
    private SystemContext systemContext;
    private TopologyContext topologyContext;
    private CommunicationContext communicationContext;

    private string currentFileName;
    private SearchHelper searchHelper;
    private Dictionary<string, string> vendorMappings = new Dictionary<string, string>();
    private List<PackageEntityNode> swcValueNodes = new List<PackageEntityNode>();
    private AutosarVersion recognizedVersion;

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="parent">Reference to warpper object.</param>
    public ArConversionContext(ArBasicsImport parent)
    {
      this.parent = parent;
      this.componentContext = new ComponentContext(this, parent);
      this.implementationContext = new ImplementationContext(this, parent);
      this.dataTypeContext = new DataTypeContext(this, parent);
      this.internalBehaviorContext = new InternalBehaviorContext(this, parent);
      this.interfaceContext = new InterfaceContext(this, parent);
      this.ecuConfigurationContext = new EcuConfigurationContext(this, parent);
      this.unitContext = new UnitContext(this, parent);
      this.searchHelper = new SearchHelper(parent.Parent);
      this.systemContext = new SystemContext(this);
      this.communicationContext = new CommunicationContext(this);
      this.topologyContext = new TopologyContext(this, parent);
    }

    /// <summary>
    /// Overwrites method Clear of base class. Clears all context information.
    /// </summary>
    /// <remarks>Overwritten method to clear all contexts in ComponentModelImport. 
    /// It follows principle of base class that is called automatically. That is, the 
    /// base class calls this method from within its own Clear method.</remarks>
    public override void Clear()
    {
      componentContext.Clear();
      implementationContext.Clear();
      dataTypeContext.Clear();
      interfaceContext.Clear();
      internalBehaviorContext.Clear();
      systemContext.Clear();
      swcValueNodes.Clear();
      topologyContext.Clear();
      communicationContext.Clear();
    }

    #region Clearing

    /// <summary>
    /// Clears the context after import process
    /// </summary>
    internal void FinalClear()
    {
      this.parent.MainParser.Clear();
      systemContext.FinalClear();
      ecuConfigurationContext.FinalClear();
      searchHelper.Clear();
    }
    #endregion


    #region Create methods

    /// <summary>
    /// Create a new package node.
    /// </summary>
    /// <param name="data">xml identifier information.</param>
    /// <param name="parentNode">The suggested parent package node.</param>
    /// <returns>The new or existing package node; null if existing node is not a package.</returns>
    internal PackageNode CreatePackage(ArBasicsImport.IdentifiableData data,
      PackageNode parentNode)
    {
      // An existing package of the same name is reused. Any other node type under that name is
      // reported as a conflict and returns null.
      BaseNode existingNode = SearchHelper.SearchNodeByName(parentNode, data.name);
      if (existingNode != null)
      {
        if (!(existingNode is PackageNode))
        {
          this.parent.Parent.SubmitMessage(new ImportConflictMessage(this.parent.GetCurrentFilePosition(),
            MessageForwarder.EncodeParameterLinkInfo("url", CurrentFileName), parentNode.Name, parentNode.ArPath));
          return null;
        }

        return (PackageNode)existingNode;
      }
      else
      {
        return CreatePackage(parentNode, data);
      }
    }

    /// <summary>
    /// Create the contents of an ModuleConfiguration.
    /// </summary>
    /// <param name="data">xml identifier information of the ModuleConfiguration.</param>
    /// <param name="parentNode">The surrounding package node.</param>
    /// <returns>New ModuleConfigurationNode</returns>
    internal ModuleConfigurationNode CreateModuleConfiguration(ArBasicsImport.IdentifiableData data, PackageNode parentNode)
    {
      ModuleConfiguration modelModuleConfiguration = new ModuleConfiguration();
      this.parent.ExtractNamedEntity(modelModuleConfiguration, data);
      return new ModuleConfigurationNode(modelModuleConfiguration, parent.ConversionContext.CurrentFileName, this.RecognizedVersion);
    }

    /// <summary>
    /// Create a new package node.
    /// </summary>
    /// <param name="parentNode">The suggested parent package node.</param>
    /// <param name="data">The data holder.</param>
    /// <returns>The new package node.</returns>
    internal PackageNode CreatePackage(PackageNode parentNode, ArBasicsImport.IdentifiableData data)
    {
      // The node is tied to the file being read, and is added to the parent only through
      // TryAddChild.
      PackageNode node = new PackageNode(CurrentFileName, data);
      parentNode.TryAddChild(node);
      return node;
    }

    #endregion

    #region Linking

    /// <summary>
    /// Start the linking process.
    /// </summary>
    internal void LinkSimpleReferences()
    {
      // Moving values into the library runs before any linking, since a user abort here clears all
      // contexts and the results; linking must not continue on cleared state.
      if (!this.MoveSwcValuePartnersToLibrary())
      {
        return;
      }

      // The second parser pass runs only after the library move, so it works on the values as they
      // stand after instantiation.
      this.parent.MainParser.ProcessSecondPass();
      this.AskForSystemSynchronization();

      // The contexts are linked in this order: implementations, data types, interfaces, component
      // ports, internal behaviour, components, systems, communication, topology, ECU
      // configurations. Port links precede internal behaviour and the remaining component links.
      this.ImplementationContext.LinkSimpleReferences();

      this.dataTypeContext.LinkSimpleReferences();

      this.interfaceContext.LinkSimpleReferences();

      this.ComponentContext.LinkSimplePortReferences();

      this.internalBehaviorContext.LinkSimpleReferences();

      this.ComponentContext.LinkSimpleReferences();

      this.systemContext.LinkSimpleReferences();

      this.communicationContext.LinkSimpleReferences();

      this.topologyContext.LinkSimpleReferences();

      this.ecuConfigurationContext.LinkSimpleReferences();

      // Only soft links to swc values are made here, since prelinkOnly is true.
      LinkReferencesToSwcValues(true);
    }

    /// <summary>
    /// Move swc value partners into library if neccessary.
    /// </summary>
    /// <returns>if user aborted the process returns false.</returns>
    private bool MoveSwcValuePartnersToLibrary()
    {
      // Owner systems are collected without duplicates, so each system is instantiated only once
      // even when several of its values were found.
      List<SystemValue> systemsToInstantiate = new List<SystemValue>();

      foreach (PackageEntityNode node in this.swcValueNodes)
      {
        // The cast assumes every stored partner is a ValueElement; StoreSwcValueParnter only
        // stores entities accepted by IsTopLevelSwcValue.
        SystemValue ownerSystem = GetOwnerSystem((ValueElement)node.PackagePartner);

        if (ownerSystem != null && !systemsToInstantiate.Contains(ownerSystem))
        {
          systemsToInstantiate.Add(ownerSystem);
        }
      }

      if (systemsToInstantiate.Count > 0)
      {
        return HandleSystemInstantiation(systemsToInstantiate);
      }

      return true;
    }

    /// <summary>
    /// Ask user to allow instantiation of all outer components.
    /// </summary>
    /// <param name="systemsToInstantiate">All top level SWCValues found in the current import</param>
    /// <returns>false if user aborted</returns>
    private bool HandleSystemInstantiation(List<SystemValue> systemsToInstantiate)
    {
      // The message names only the first system, even when several are to be instantiated; the
      // caller ensures the list is not empty.
      ReferencedSwcValueFoundMessage message = new ReferencedSwcValueFoundMessage(systemsToInstantiate[0].Name, MessageForwarder.EncodeParameterLinkInfo("url", systemsToInstantiate[0]));
      IMessage submitted = MessageForwarder.Submit(message, this.parent.Parent.RootMessage);
      submitted.DefaultButton = DialogResultCode.Yes;
      DialogResultCode result = MessageForwarder.DisplayMessage(submitted);

      // Only an explicit No aborts; any other dialog result goes on with instantiation.
      if (result == DialogResultCode.No)
      {
        HandleImportAbort();
        return false;
      }

      foreach (SystemValue system in systemsToInstantiate)
      {
        InstantiateSystem(system);
      }

      return true;
    }

    /// <summary>
    /// Move all instantiateable values into library and instantiate them.
    /// </summary>
    /// <param name="system">System to proccess.</param>
    private void InstantiateSystem(SystemValue system)
    {
      foreach (SoftwareComponentValue swc in ((CompositionValue)system.SoftwareArchitecture).ComponentValues)
      {
        // Instantiateable component values are moved into the library; Detached ones are marked
        // NonLibraryEntity; all other statuses are left as they are.
        if (swc.LibraryLinkStatus == LibraryLinkStatusEnum.Instantiateable)
        {
          this.MoveSwcValueToLibrary(swc);
        }
        else if (swc.LibraryLinkStatus == LibraryLinkStatusEnum.Detached)
        {
          swc.LibraryLinkStatus = LibraryLinkStatusEnum.NonLibraryEntity;
        }
      }

      // Ports are read from the software architecture cast as SoftwareComponentValue, while the
      // loop above casts the same property to CompositionValue.
      foreach (PortValue port in ((SoftwareComponentValue)system.SoftwareArchitecture).PortValues)
      {
        // Ports without an interface value are skipped.
        if (port.InterfaceValue != null)
        {
          if (port.InterfaceValue.LibraryLinkStatus == LibraryLinkStatusEnum.Instantiateable)
          {
            this.MoveSwcValueToLibrary(port.InterfaceValue);
          }
          else if (port.InterfaceValue.LibraryLinkStatus == LibraryLinkStatusEnum.Detached)
          {
            port.InterfaceValue.LibraryLinkStatus = LibraryLinkStatusEnum.NonLibraryEntity;
          }
        }
      }
    }

    /// <summary>
    /// Move a given swc value to library.
    /// </summary>
    /// <param name="swc">value to move</param>
    private void MoveSwcValueToLibrary(SynchronizableValueElement swc)
    {
      LibraryFolder folder = CreateOrGetFolderForInstantiation(swc);
      folder.CreateTypeFromValue(swc);
    }

    /// <summary>
    /// Create required sub folders and destination folder for library move
    /// </summary>
    /// <param name="swc">Swc to proccess.</param>
    /// <returns>Final destination folder.</returns>
    private LibraryFolder CreateOrGetFolderForInstantiation(SynchronizableValueElement swc)
    {
      List<string> folderList = new List<string>();
      // This first entry is a placeholder, because the distributor strips the root path level.
      // Without it the project library name would be lost from the folder path.
      folderList.Add("dummy"); // distributor will strip root path level...
      // The project library name comes second, so the folder path starts at the library, followed
      // by the package qualifiers of the value.
      folderList.Add(parent.Parent.ProjectRoot.ProjectLibrary.Name);
      folderList.AddRange(ExtractQualifiersFromStructure(swc));

      return ((ArDistributor)parent.Parent.Distributor).CreateOrGetFolder(folderList, swc.Name);
    }

    /// <summary>
    /// create list of string
    /// </summary>
    /// <param name="swc">use ARPath</param>
    /// <returns>list of string of</returns>
    private IList<string> ExtractQualifiersFromStructure(SynchronizableValueElement swc)
    {
      var folderList = new List<string>(swc.VisibleQualifiedName.NameList);
      // The first two name entries are dropped as the server and project levels; the last is
      // dropped because it is the element's own name and the folder is named after the package
      // path only. Example: Server/Project/Pkg/Sub/Swc gives the folders Pkg, Sub.
      folderList.RemoveRange(0, 2);           // ignore Server / Project in front
      folderList.RemoveAt(folderList.Count - 1); // package of last name
      return folderList;
    }

    /// <summary>
    /// Clears all cotnexts and removes nodes from graph. Also closes import dialog.
    /// </summary>
    private void HandleImportAbort()
    {
      // The clearing order matters: contexts first, then parser and search state, then the
      // results. Results is set to null afterwards, so later code must not expect a result tree.
      this.Clear();
      this.FinalClear();
      this.Results.Clear();
      this.Results = null;
      MessageForwarder.SubmitDisplay(new ImportAbortByUser(), this.parent.Parent.RootMessage);
    }

    /// <summary>
    /// Get owner system of input element.
    /// </summary>
    /// <param name="valueElement">Element to search owner from.</param>
    /// <returns>System finally containing input element.</returns>
    private SystemValue GetOwnerSystem(ValueElement valueElement)
    {
      BaseElement owner = valueElement.Owner;
      // Walks up the owner chain until a SystemValue is reached. Returns null when the element has
      // no system above it.
      while (!(owner is SystemValue) && owner != null)
      {
        owner = owner.Owner;
      }

      return owner as SystemValue;
    }

    /// <summary>
    /// Link references for contexts using swc values.
    /// </summary>
    /// <param name="prelinkOnly">If true says that only softlinking is executed.</param>
    internal void LinkReferencesToSwcValues(bool prelinkOnly)
    {
      systemContext.LinkReferencesToSwcValues(prelinkOnly);
      communicationContext.LinkReferencesToSwcValues(prelinkOnly);
      ecuConfigurationContext.LinkReferencesToSwcValues(prelinkOnly);
    }

    /// <summary>
    /// Ask user whether a select system to synchronized or not.
    /// </summary>
    private void AskForSystemSynchronization()
    {
    }

    #endregion

    #region Properties

    /// <summary>
    /// Get implementation context of the import.
    /// </summary>
    public ImplementationContext ImplementationContext
    {
      get { return this.implementationContext; }
    }

    /// <summary>
    /// Get the datatype context.
    /// </summary>
    public DataTypeContext DataTypeContext
    {
      get { return this.dataTypeContext; }
    }

    /// <summary>
    /// Get the InterfaceContext.
    /// </summary>
    public InterfaceContext InterfaceContext
    {
      get { return this.interfaceContext; }
    }

    /// <summary>
    /// Get the behavior context.
    /// </summary>
    public InternalBehaviorContext InternalBehaviorContext
    {
      get { return this.internalBehaviorContext; }
    }

    /// <summary>
    /// Helper to receive intermediate results as ArIntermediateResults.
    /// </summary>
    public ArIntermediateResults ArResults
    {
      get
      {
        return Results as ArIntermediateResults;
      }
    }

    /// <summary>
    /// Get the ComponentContext.
    /// </summary>
    public ComponentContext ComponentContext
    {
      get { return this.componentContext; }
    }

    /// <summary>
    /// Get the EcuConfigurationContext.
    /// </summary>
    internal EcuConfigurationContext EcuConfigurationContext
    {
      get { return ecuConfigurationContext; }
    }

    /// <summary>
    /// Get the System context.
    /// </summary>
    public SystemContext SystemContext
    {
      get { return this.systemContext; }
    }

    /// <summary>
    /// Get the communication context.
    /// </summary>
    public CommunicationContext CommunicationContext
    {
      get { return this.communicationContext; }
    }

    /// <summary>
    /// Get the topology context.
    /// </summary>
    public TopologyContext TopologyContext
    {
      get { return this.topologyContext; }
    }

    /// <summary>
    /// Get detailed information about the parent process (ArBasicsImport).
    /// </summary>
    public ArBasicsImport Parent
    {
      get { return parent; }
    }

    /// <summary>
    /// check if there is an unresolvable conflict of nodes
    /// </summary>
    /// <param name="reader">current xml reader</param>
    /// <param name="node">current node</param>
    /// <param name="type">the type of the node that wants to override it</param>
    /// <param name="elementName">name of the currently searching entity</param>
    internal void CheckUnresolvableConflict(XmlReader reader, PackageEntityNode node, Type type, string elementName)
    {
      if (!node.GetType().Equals(type))
      {
        this.parent.Parent.SubmitMessage(new ImportConflictMessage(ArBasicsImport.GetFilePosition(reader), MessageForwarder.EncodeParameterLinkInfo("url", ArBasicsImport.ConvertUri(reader.BaseURI)), node.Name, node.ParentPackageNode.ArPath));
      }
    }

    /// <summary>
    /// Get last qualifiers from a reference (namespace or package).
    /// </summary>
    /// <param name="reference">Context reference to adapt.</param>
    /// <param name="count">Amount of qualifiers.</param>
    /// <returns>Adapted context reference.</returns>
    internal static string GetLastQualifiers(string reference, int count)
    {
      // A null reference yields null; the split uses SearchHelper.ExtractDelimitedValues.
      if (reference == null)
      {
        return null;
      }

      string[] namespaces = SearchHelper.ExtractDelimitedValues(reference);

      // With fewer than count - 1 qualifiers the reference is returned unchanged. Exactly count -
      // 1 qualifiers also returns it whole, but exactly count qualifiers goes on to the loop
      // below.
      if (namespaces.Length <= count - 1)
      {
        return reference;
      }

      StringBuilder builder = new StringBuilder();
      // Joins the last count qualifiers with '/'. Example: qualifiers A, B, C, D with count 2 give
      // "C/D"; no leading slash is written, because a separator is only added once the builder
      // already holds text.
      for (int i = namespaces.Length - count; i < namespaces.Length; i++)
      {
        if (i != namespaces.Length && builder.Length > 0)
        {
          builder.Append('/');
        }

        builder.Append(namespaces[i]);
      }

      return builder.ToString();
    }

    /// <summary>
    /// Get and Set the current xml file name while reading and processing
    /// </summary>
    public string CurrentFileName
    {
      get { return this.currentFileName; }
      set { this.currentFileName = value; }
    }

    /// <summary>
    /// Get and Set unit context.
    /// </summary>
    public UnitContext UnitContext
    {
      get { return this.unitContext; }
      set { this.unitContext = value; }
    }

    /// <summary>
    /// Get and Set if the case of references will be ignored
    /// </summary>
    public bool IgnoreReferenceCase
    {
      get { return this.ignoreReferenceCase; }
      set { this.ignoreReferenceCase = value; }
    }

    /// <summary>
    /// Test if a new node to create is already existing or suppressed by data restrictions
    /// </summary>
    /// <param name="reader">xml parser object</param>
    /// <param name="parentNode">current node</param>
    /// <param name="type">type of the new node</param>
    /// <param name="name">name of the new node</param>
    /// <returns>true on ok conditions, false when node shouldn't be created</returns>
    internal bool NodeAlreadyExistingOrProhibited(XmlReader reader, PackageNode parentNode, Type type, string name)
    {
      // A license violation suppresses the node before any target-specific rule is applied.
      if (this.parent.ViolatesLicenseRestriction(reader, type, name))
      {
        return true;
      }

      // Returns true, meaning the node is suppressed, for every type except the listed ones when
      // the import target is an atomic component. Only these types are imported into such a
      // target, and the name check below is skipped for them.
      if (this.parent.Parent.ImportTarget is AtomicSoftwareComponentType)
      {
        return !type.Equals(typeof (InternalBehaviourNode))
            && !type.Equals(typeof (ImplementationNode))
            && !type.Equals(typeof(DataConstraintNode))
            && !type.Equals(typeof(ConstantSpecificationNode));
      }

      // An internal behaviour target accepts only implementations, data constraints and constant
      // specifications.
      if (this.parent.Parent.ImportTarget is InternalBehaviourEntity)
      {
        return !type.Equals(typeof (ImplementationNode))
            && !type.Equals(typeof(DataConstraintNode))
            && !type.Equals(typeof(ConstantSpecificationNode));
      }

      // An ECU software composition target accepts only the type-level node kinds listed here.
      if (this.parent.Parent.ImportTarget is EcuSoftwareCompositionValue)
      {
        return !type.Equals(typeof (AtomicSoftwareComponentNode))
            && !type.Equals(typeof(CalibrationInterfaceNode))
            && !type.Equals(typeof(ClientServerInterfaceNode))
            && !type.Equals(typeof(DataTypeNode))
            && !type.Equals(typeof(ModeDeclarationGroupNode))
            && !type.Equals(typeof(InternalBehaviourNode))
            && !type.Equals(typeof(ImplementationNode))
            && !type.Equals(typeof(RecordLayoutNode))
            && !type.Equals(typeof(SenderReceiverInterfaceNode))
            && !type.Equals(typeof(ScalingNode))
            && !type.Equals(typeof(UnitNode))
            && !type.Equals(typeof(DataConstraintNode))
            && !type.Equals(typeof(ConstantSpecificationNode));
      }

      // Without a target restriction, a node with the same name in the parent suppresses creation.
      // A type mismatch is also reported as a conflict.
      PackageEntityNode foundNode = SearchHelper.SearchNodeByName(parentNode, name) as PackageEntityNode;

      if (foundNode != null)
      {
        CheckUnresolvableConflict(reader, foundNode, type, name);
        return true;
      }

      return false;
    }

    /// <summary>
    /// Search an element regarding its xml reference
    /// </summary>
    /// <param name="reference">reference with unresolved reference and its xml position</param>
    /// <param name="type">search regarding type (null if type agnostic)</param>
    /// <param name="refererName">name of the element that wants to resolve the reference</param>
    /// <param name="referredElement">type of the element referred as string</param>
    /// <returns>the found element (null on error) or null if element couldn't be found</returns>
    internal NamedEntity SearchAndHandle(DelayedReference reference, Type type, string refererName, string referredElement)
    {
      PackageEntityNode referredNode;
      return SearchAndHandle(reference, type, refererName, referredElement, out referredNode, false);
    }

    internal NamedEntity SearchAndHandle(DelayedReference reference, Type type,
      string refererName, string referredElement, out PackageEntityNode referredNode, bool inProjectOnly)
    {
      string reference_ = reference.referenceContent;
      PackageEntityNode referrer = (PackageEntityNode)reference.Node;
      referredNode = null;

      if (reference_ == null)
      {
        return null;
      }

      // Searching in imported nodes as well as the project is the default, unless inProjectOnly is
      // set.
      NamedEntity result = this.searchHelper.SearchElement(reference_, out referredNode, inProjectOnly);

      if (result == null)
      {
        this.parent.Parent.SubmitMessage(new MandatoryReferenceMessage(reference.GetFilePosition(),
          MessageForwarder.EncodeParameterLinkInfo("url", reference.file), refererName,
          reference.Node.Name, referredElement, reference.referenceContent));

        return null;
      }
      else if (type != null && result.GetType() != type && !result.GetType().IsSubclassOf(type))
      {
        this.parent.Parent.SubmitMessage(new WrongTypeFoundMessage(reference.GetFilePosition(),
          MessageForwarder.EncodeParameterLinkInfo("url", reference.file), refererName,
          reference.Node.Name, result.GetType().Name, reference.autosarType));

        return null;
      }
      else
      {
        // Records the dependency on the imported node, except for self-references.
        if (referredNode != null && referredNode != referrer)
        {
          referredNode.AddReferencedBy(referrer);
        }

        return result;
      }
    }

    /// <summary>
    /// Search a delegation port with path and contex reference.
    /// </summary>
    /// <param name="reference">Reference to search with.</param>
    /// <param name="parentNode">package node that should contain the data.</param>
    /// <returns>if found, returns delegation port.</returns>
    internal PortElement SearchDelegationPort(string reference, out PackageEntityNode parentNode)
    {
      return this.searchHelper.SearchDelegationPort(reference, out parentNode);
    }

    /// <summary>
    /// Search a context SwcValue within the working project.
    /// </summary>
    /// <param name="node">Node to store partner reference.</param>
    /// <returns>Found partner or null if nothing found.</returns>
    internal NamedEntity SearchPackagePartner(PackageEntityNode node)
    {
      if (string.IsNullOrEmpty(node.FullPath))
      {
        return null;
      }

      // Remembers the project counterpart of the node. Top-level swc values among the counterparts
      // become starting points for library instantiation.
      NamedEntity result = this.searchHelper.SearchInProject(node.FullPath.ToString());
      this.StoreSwcValueParnter(result, node);
      node.PackagePartner = result;
      return result;
    }

    /// <summary>
    /// Store old swc value found to be beginning point for instantiation.
    /// </summary>
    /// <param name="result">Result of search.</param>
    /// <param name="node">node related to result.</param>
    private void StoreSwcValueParnter(NamedEntity result, PackageEntityNode node)
    {
      if (this.IsTopLevelSwcValue(result))
      {
        this.swcValueNodes.Add(node);
      }
    }

    /// <summary>
    /// Check whether element is top level swc value (behavior, composition, interface or datatype).
    /// </summary>
    /// <param name="entity">Entity to check.</param>
    /// <returns>True if top level SwcValue.</returns>
    private bool IsTopLevelSwcValue(NamedEntity entity)
    {
      // Systems and ECU software compositions are component values too, but they never count as
      // top level here.
      if (entity is SoftwareComponentValue)
      {
        return (!(entity is SoftwareSystem))
            && (!(entity is EcuSoftwareCompositionValue));
      }

      return entity is InternalBehaviourEntityValue
          || entity is InterfaceValue
          || entity is DataTypeValue
          || entity is ScalingValue
          || entity is ScalingValue;
    }

    /// <summary>
    /// Get search helper.
    /// </summary>
    internal SearchHelper Search
    {
      get { return this.searchHelper; }
    }

    /// <summary>
    /// Strip the initref keyword from the end of a reference (if existent).
    /// </summary>
    /// <param name="reference">reference to adapt.</param>
    /// <returns>adapted reference.</returns>
    internal static string StripInitRef(string reference)
    {
      if (string.IsNullOrEmpty(reference))
      {
        return string.Empty;
      }

      // Drops the last path segment when the path has more than one name. Example: "/A/B/INIT"
      // gives "/A/B". A single-name path is returned unchanged, and null or empty input gives an
      // empty string.
      int finalDelimIndex = reference.LastIndexOf("/");
      Pathname pathname = new Pathname(reference);
      if (finalDelimIndex >= 0 && pathname.NameList.Count > 1)
      {
        string x = reference.Substring(0, finalDelimIndex);
        return x;
      }

      return reference;
    }

    internal AutosarVersion RecognizedVersion
    {
      get { return this.recognizedVersion; }
      set { this.recognizedVersion = value; }
    }

    /// <summary>
    /// Create package structure.
    /// </summary>
    /// <param name="path">Path to create.</param>
    /// <returns>Leaf node.</returns>
    internal PackageNode CreateArPackageStructure(string path)
    {
      string[] delimitedValues = SearchHelper.ExtractDelimitedValues(path);
      PackageNode root = this.parent.Parent.ThisIntermediateResults.RootNode;
      PackageNode current = root;
      PackageNode next;

      // Existing packages are reused segment by segment, and missing ones are created. Example:
      // "/A/B" with only A present creates just B below A.
      foreach (string value in delimitedValues)
      {
        next = SearchHelper.SearchNodeByName(current, value) as PackageNode;

        if (next == null)
        {
          ArBasicsImport.IdentifiableData id = new ArBasicsImport.IdentifiableData();
          id.name = value;
          current = this.CreatePackage(current, id);
        }
        else
        {
          current = next;
        }
      }

      return current;
    }

    /// <summary>
    /// Solves and Handles a context reference
    /// </summary>
    /// <param name="reference">reference to handle</param>
    /// <param name="types">expected types</param>
    /// <param name="refererName">referers name for message handling</param>
    /// <param name="inProjectOnly">Search only in project (not in imported nodes?)</param>
    /// <returns>result of reference solving</returns>
    internal List<KeyValuePair<NamedEntity, PackageEntityNode>> SolveAndHandleContextReference(DelayedContextReference
      reference, Type[] types, string refererName, bool inProjectOnly)
    {
      if (reference.IsInvalid())
      {
        parent.Parent.SubmitMessage(new MandatoryReferenceMessage(reference.typeRef.GetFilePosition(),
          MessageForwarder.EncodeParameterLinkInfo("url", reference.typeRef.file), refererName,
          reference.typeRef.Node.Name, reference.typeRef.autosarType, reference.typeRef.referenceContent));
        // An empty list tells the caller to cancel the conversion of this element.
        return new List<KeyValuePair<NamedEntity, PackageEntityNode>>(); // cancels conversion
      }

      List<KeyValuePair<NamedEntity, PackageEntityNode>> context = Search.SolveContextReference(reference,
        inProjectOnly);

      int i = 0;
      // The context types are checked only when more than one pair and more than one type are
      // given. Pairs are checked against types in order, and the last type is left for the target
      // check below.
      if (context.Count > 1 && types != null && types.Length > 1)
      {
        foreach (KeyValuePair<NamedEntity, PackageEntityNode> pair in context)
        {
          if (i == types.Length - 1)
          {
            break;
          }

          if (pair.Key == null)
          {
            parent.Parent.SubmitMessage(new MandatoryReferenceMessage(reference.contextRefs[i].GetFilePosition(),
              MessageForwarder.EncodeParameterLinkInfo("url", reference.typeRef.file), refererName,
              reference.typeRef.Node.Name, types[i].Name, reference.contextRefs[i].referenceContent));
            return new List<KeyValuePair<NamedEntity, PackageEntityNode>>(); // cancels conversion
          }

          if (!pair.Key.GetType().Equals(types[i]) && !pair.Key.GetType().IsSubclassOf(types[i]))
          {
            parent.Parent.SubmitMessage(new WrongTypeFoundMessage(reference.contextRefs[i].GetFilePosition(),
              MessageForwarder.EncodeParameterLinkInfo("url", reference.typeRef.file), refererName,
              reference.typeRef.Node.Name, context[i].Key.ElementType, reference.contextRefs[i].autosarType));
            return new List<KeyValuePair<NamedEntity, PackageEntityNode>>(); // cancels conversion
          }

          ++i;
        }

        // Fewer context pairs than types minus one means the context path is incomplete.
        if (i != types.Length - 1)
        {
          parent.Parent.SubmitMessage(new MandatoryReferenceMessage(reference.typeRef.GetFilePosition(),
            MessageForwarder.EncodeParameterLinkInfo("url", reference.typeRef.file), refererName,
            reference.typeRef.Node.Name, reference.typeRef.autosarType, reference.typeRef.referenceContent));
          return new List<KeyValuePair<NamedEntity, PackageEntityNode>>(); // cancels conversion
        }
      }

      // Index i points at the target entry: 0 when no context checks ran, otherwise types.Length -
      // 1. The context list is assumed to hold that index.
      if (context[i].Key == null)
      {
        parent.Parent.SubmitMessage(new MandatoryReferenceMessage(reference.typeRef.GetFilePosition(),
          MessageForwarder.EncodeParameterLinkInfo("url", reference.typeRef.file), refererName,
          reference.typeRef.Node.Name, types != null ? types[i].Name : reference.typeRef.autosarType,
          reference.typeRef.referenceContent));
        return new List<KeyValuePair<NamedEntity, PackageEntityNode>>(); // cancels conversion
      }

      // Every imported node in the resolved path records the referrer, not just the target.
      foreach (KeyValuePair<NamedEntity, PackageEntityNode> pair in context)
      {
        if (pair.Value != null)
        {
          pair.Value.AddReferencedBy((PackageEntityNode)reference.typeRef.Node);
        }
      }

      return context;
    }

    /// <summary>
    /// Solves and Handles context references of types swcvalues and their possible subtypes.
    /// </summary>
    /// <param name="reference">reference to handle</param>
    /// <param name="expectedType">expected type that will be handled</param>
    /// <param name="refererName">referers name for message handling</param>
    /// <returns>result of reference solving</returns>
    internal ValueElement SearchAndHandleSwcValue(DelayedContextReference reference, Type expectedType, string refererName)
    {
      if (reference.IsInvalid())
      {
        parent.Parent.SubmitMessage(new MandatoryReferenceMessage(reference.typeRef.GetFilePosition(),
          MessageForwarder.EncodeParameterLinkInfo("url", reference.typeRef.file), refererName,
          reference.typeRef.Node.Name, expectedType.Name, reference.typeRef.referenceContent));
        return null; // cancels conversion
      }

      ValueElement value = Search.SolveValueContextReference(reference);

      if (value == null)
      {
        parent.Parent.SubmitMessage(new MandatoryReferenceMessage(reference.typeRef.GetFilePosition(),
          MessageForwarder.EncodeParameterLinkInfo("url", reference.typeRef.file), refererName,
          reference.typeRef.Node.Name, expectedType.Name, reference.typeRef.referenceContent));
        return null; // cancels conversion
      }

      return value; // expect no known outgoing references
    }

    /// <summary>
    /// Search first ECU configuration.
    /// </summary>
    /// <param name="node">Node found node.</param>
    /// <returns>First ECU Configuration value found</returns>
    internal EcuConfiguration SearchFirstEcuConfiguration(out PackageEntityNode node)
    {
      // Imported results are searched first; the project is searched only when the import holds no
      // ECU configuration, and then the out node stays as the search left it.
      EcuConfiguration result = this.ArResults.RootNode.SearchFirstType(typeof(EcuConfiguration), out node) as EcuConfiguration;

      if (result != null)
      {
        return result;
      }

      return this.SearchFirstEcuConfiguration(this.parent.Parent.ProjectRoot.Root);
    }

    /// <summary>
    /// Search first ECU configuration.
    /// </summary>
    /// <param name="folder">project folder to search in.</param>
    /// <returns>First ECU Configuration value found</returns>
    private EcuConfiguration SearchFirstEcuConfiguration(Folder folder)
    {
      foreach (SystemValue system in folder.SystemValues)
      {
        // Systems without hardware topology are skipped. Within a folder, its own systems are
        // checked before its child folders.
        if (system.HardwareTopology == null)
        {
          continue;
        }

        foreach (EcuInstanceValue ecu in system.HardwareTopology.Ecus)
        {
          IEnumerator<EcuConfiguration> enumerator = ecu.EcuConfigurations.GetEnumerator();
          if (enumerator.MoveNext())
          {
            return enumerator.Current;
          }
        }
      }

      foreach (Folder childFolder in folder.ChildFolders)
      {
        EcuConfiguration config = this.SearchFirstEcuConfiguration(childFolder);
        if (config != null)
        {
          return config;
        }
      }

      return null;
    }

    /// <summary>
    /// Search matching ECU Instance.
    /// </summary>
    /// <param name="node">Found node.</param>
    /// <param name="name">Matching name</param>
    /// <returns>The found node.</returns>
    /// <remarks>This method takes either imported nodes or project nodes even when several matching objects are given.</remarks>
    internal EcuInstanceValue SearchFirstMatchingEcuInstance(out PackageEntityNode node, string name)
    {
      // first search in assets to import
      var ecus = new List<EcuInstanceValueResultNode>();
      CollectImportedEcuInstances(this.ArResults.RootNode, ecus);

      if (ecus.Count > 0)
      {
        foreach (var ecuNode in ecus)
        {
          // A case-insensitive match in either direction counts, so "Ecu" matches "EcuFront" and
          // the reverse. Without a match the first imported ECU is used, and imported ECUs always
          // take precedence over project ECUs.
          if (ecuNode.Name.ToLowerInvariant().Contains(name.ToLowerInvariant())
            || name.ToLowerInvariant().Contains(ecuNode.Name.ToLowerInvariant()))
          {
            node = ecuNode;
            return (EcuInstanceValue)ecuNode.ThisEntity;
          }
        }

        // no match, extract first one
        node = ecus.First();
        return (EcuInstanceValue)node.ThisEntity;
      }

      // Project ECUs have no result node, so the out node is null for them.
      node = null;
      // nothing found so search in project
      var projectEcus = new List<EcuInstanceValue>();
      CollectEcuInstancesInProject(this.parent.Parent.ProjectRoot.Root, projectEcus);

      if (projectEcus.Count > 0)
      {
        foreach (var ecu in projectEcus)
        {
          if (ecu.Name.ToLowerInvariant().Contains(name.ToLowerInvariant())
           || name.ToLowerInvariant().Contains(ecu.Name.ToLowerInvariant()))
          {
            return ecu;
          }
        }

        return projectEcus.First();
      }

      return null;
    }

    private static void CollectEcuInstancesInProject(Folder folder, List<EcuInstanceValue> result)
    {
      foreach (SystemValue system in folder.SystemValues)
      {
        if (system.HardwareTopology != null)
        {
          result.AddRange(system.HardwareTopology.Ecus);
        }
      }

      foreach (Folder childFolder in folder.ChildFolders)
      {
        CollectEcuInstancesInProject(childFolder, result);
      }
    }

    private static void CollectImportedEcuInstances(BaseNode node, List<EcuInstanceValueResultNode> result)
    {
      PackageNode p = node as PackageNode;
      if (p != null)
      {
        foreach (BaseNode child in p.Children)
        {
          CollectImportedEcuInstances(child, result);
        }
      }
      else if (node is EcuInstanceValueResultNode)
      {
        EcuInstanceValueResultNode ecu = node as EcuInstanceValueResultNode;
        result.Add(ecu);
      }
    }

    /// <summary>
    /// Search first System.
    /// </summary>
    /// <param name="node">Node found node.</param>
    /// <returns>First system definition value found</returns>
    internal SystemValue GetFirstSystem(out PackageEntityNode node)
    {
      // Imported systems are preferred over systems already in the project.
      SystemValue result = this.ArResults.RootNode.SearchFirstType(typeof(SystemValue), out node) as SystemValue;

      if (result != null)
      {
        return result;
      }

      return this.GetFirstSystem(this.parent.Parent.ProjectRoot.Root);
    }

    /// <summary>
    /// Get the first present system in the project.
    /// </summary>
    /// <param name="folder">Folder containing single system value typed entities.</param>
    /// <returns>The first system value found.</returns>
    private SystemValue GetFirstSystem(Folder folder)
    {
      // A folder's own systems are checked before its child folders, depth first.
      IEnumerator<SystemValue> enumerator = folder.SystemValues.GetEnumerator();

      if (enumerator.MoveNext())
      {
        return enumerator.Current;
      }

      foreach (Folder childFolder in folder.ChildFolders)
      {
        SystemValue system = this.GetFirstSystem(childFolder);

        if (system != null)
        {
          return system;
        }
      }

      return null;
    }

    #endregion
  }
}
