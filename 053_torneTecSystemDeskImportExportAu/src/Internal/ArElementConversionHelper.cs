/*
 * Builds model entities for AUTOSAR software component types, compositions, connectors and
 * communication specs while an AUTOSAR XML file is read, and defers every step that must look up
 * other model elements. The Create methods called during parsing either build result nodes at once
 * or queue records in the private lists. ProcessSecondPass must run once the whole model structure
 * exists. It resolves the queued records through the parent context's SearchElement in a fixed
 * order: component prototypes first, so that connectors can find the component parts they refer
 * to, then connectors, init values and service connector hints. Resolution problems become
 * submitted messages, and exceptions are reported per record, so one bad entry does not stop the
 * rest; Clear empties every queue.
 */
using System;
using System.Collections.Generic;

using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
using torneTec.SystemDesk.ImportExport.AutosarImport.Messages;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;
using System.Xml;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
  /// <summary>
  /// This class provides functions for aggregating the AUTOSAR Element Part.
  /// <br/>
  /// <br/>main element types covered:
  /// <br/>SoftwareComponentType
  /// <br/>ComponentType
  /// <br/>CompositionSwComponentType
  /// </summary>
  public class ArElementConversionHelper
  {
    /// <summary>
    /// Queued data for one assembly connector. CreateAssemblyConnector sets only resultNode, but
    /// ProcessAssemblyConnector reads providerRef, requesterRef and identifiable, so these must be
    /// filled before ProcessSecondPass.
    /// </summary>
    internal class AssemblyConnectorStruct
    {
      internal DelayedContextReference providerRef;
      internal DelayedContextReference requesterRef;
      internal ArResultNode resultNode;
      internal ArBasicsImport.IdentifiableData identifiable;
      /// <summary>
      /// Starts as an empty list, so a connector without parsed comSpecs passes through
      /// ProcessConnectorComSpecs without adding anything.
      /// </summary>
      internal List<ConnectorComSpec> comSpecs = new List<ConnectorComSpec>();
    }

    /// <summary>
    /// Shared by delegation connectors and service connectors. The two references are not bound to
    /// a role; ProcessDelegationConnector works out which side is the outer port by checking which
    /// reference resolves without a component.
    /// </summary>
    internal class DelegationConnectorStruct
    {
      internal DelayedContextReference firstReference;
      internal DelayedContextReference secondReference;
      internal ArBasicsImport.IdentifiableData identifiable;
      internal ArResultNode resultNode;
    }

    /// <summary>
    /// Queued COMPONENT-PROTOTYPE. An empty typeRef is reported as an incomplete prototype in
    /// LinkComponentType instead of being resolved.
    /// </summary>
    internal class ComponentStruct
    {
      internal ArBasicsImport.IdentifiableData identifiableData;
      internal string typeRef;
      internal CompositionNode resultNode;
    }

    /// <summary>
    /// Conversion context used for element lookup, the current file name, the recognized AUTOSAR
    /// version and, through parent.Parent.Parent, message submission.
    /// </summary>
    private ArConversionContext parent;
    private ArBasicsImport basics;
    /// <summary>
    /// Each of the following lists collects work for ProcessSecondPass, and Clear empties them all.
    /// </summary>
    private List<ComponentStruct> delayedComponents = new List<ComponentStruct>();
    private List<AssemblyConnectorStruct> delayedAsseblyConnectors = new List<AssemblyConnectorStruct>();
    private List<DelegationConnectorStruct> delayedDelegationConnectors = new List<DelegationConnectorStruct>();
    /// <summary>
    /// Atomic component nodes whose ComSpecs init values LinkSoftwareComponentInitvalues resolves
    /// in the second pass.
    /// </summary>
    private List<AtomicSoftwareComponentNode> swcInitList = new List<AtomicSoftwareComponentNode>();
    /// <summary>
    /// Kept apart from delayedDelegationConnectors because these entries produce only name hints on
    /// ports and never a connection.
    /// </summary>
    private List<DelegationConnectorStruct> serviceConnectors = new List<DelegationConnectorStruct>();

    /// <summary>
    /// Constructor.
    /// </summary>
    public ArElementConversionHelper(ArConversionContext parent, ArBasicsImport basics)
    {
      this.parent = parent;
      this.basics = basics;
    }

    /// <summary>
    /// Creates an atomic software component structure and recursively 
    /// sets all recognizable features.
    /// <br/>
    /// </summary>
    /// <param name="data"> contains the information about the 
    /// name and output and introduction fields of an atomic 
    /// software component.
    ///  <br/></param>
    /// <param name="package"> is for argument list conformity only and has no meaning for synthesis atomic 
    /// software components. (reserved for future purposes).
    /// <br/></param>
    /// <returns>
    /// A new atomic software component structure with recognized features.
    /// <br/>
    /// </returns>
    internal AtomicSoftwareComponentNode CreateAtomicSoftwareComponent(ArBasicsImport.IdentifiableData data, ArPackage package, ArResultNode parentNode, bool serviceComponent)
    {
      // The description text decides whether a plain atomic type or an adapter type is created.
      AtomicSoftwareComponentType type = CreateAswcByHint(data.desc);
      this.basics.ExtractNamedEntity(type, data);
      AtomicSoftwareComponentNode node = new AtomicSoftwareComponentNode(type, this.parent.CurrentFileName);
      
      node.Parent = parentNode;
      node.PackagePartner = this.parent.SearchInProject(node);
      node.FileName = parent.CurrentFileName;
      // Registering the node here is what later gets its comspec init values resolved.
      swcInitList.Add(node);
      // A service component is flagged by a custom string attribute named ServiceComponent that
      // carries no value. InitializeCustomAttributes is called first so that the attribute
      // collection exists before Add.
      if (serviceComponent)
      {
        StringAttribute attribut = new StringAttribute();
        attribut.Name = "ServiceComponent";
        type.InitializeCustomAttributes();
        type.CustomStringAttributes.Add(attribut);
      }
      return node;
    }

    /// <summary>
    /// Returns a plain AtomicSoftwareComponentType when the description is null, empty or lacks the
    /// adapter marker, and an AdapterSoftwareComponentType otherwise.
    /// </summary>
    private AtomicSoftwareComponentType CreateAswcByHint(string desc)
    {
      if (String.IsNullOrEmpty(desc) || desc.IndexOf("[torneTec]Adapter[/torneTec]") < 0)
      {
        return new AtomicSoftwareComponentType(ArBasicsImport.OrDummy);
      }

      int idx = desc.IndexOf("[torneTec]Adapter[/torneTec]");
      desc.Remove(idx, 24);
      return new AdapterSoftwareComponentType(ArBasicsImport.OrDummy);
    }
    
    /// <summary>
    /// Creates an composition software component structure and recursively 
    /// sets all recognizable features.
    /// <br/>
    /// </summary>
    /// <param name="data"> contains the information about the 
    /// name and output and introduction fields of a composition 
    /// software component.
    /// <br/></param>
    /// <returns>
    /// A new atomic composition component structure with recognized features.
    /// <br/>
    /// </returns>
    internal CompositionNode CreateCompositionType(ArBasicsImport.IdentifiableData data, ArResultNode parentNode, bool ecuComposition)
    {
      // The non-public instance field combinedPorts is set by reflection to a new
      // CombinedPortCollection that is bound to this type.
      CompositionType type = new CompositionType(ArBasicsImport.OrDummy);
      type.GetType().InvokeMember("combinedPorts",
                                  System.Reflection.BindingFlags.SetField | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic,
                                   null, type, new object[] { new CombinedPortCollection(type) });
      this.basics.ExtractNamedEntity(type, data);
      CompositionNode node = new CompositionNode(type, this.parent.CurrentFileName);
      node.Parent = parentNode;
      node.PackagePartner = this.parent.SearchInProject(node);
      // An ECU composition is marked the same way as a service component, with a value-less
      // attribute named EcuSwComposition.
      if (ecuComposition)
      {
        StringAttribute attribut = new StringAttribute();
        attribut.Name = "EcuSwComposition";
        type.InitializeCustomAttributes();
        type.CustomStringAttributes.Add(attribut);
      }
      return node;
    }

    /// <summary>
    /// Creates a data collection for an assembly connector connection.
    /// The Autosar model connection provider requester is 
    /// virtually the same as the torneTec model assembly connection first port - second port.
    /// references to the connection partners can only be resolved after the model 
    /// structure has been completely generated => late access to the object 
    /// model via the 2nd read import step.
    /// <br/>
    /// </summary>
    /// <param name="resultNode"></param>
    /// <returns>a cached ConnectionDescriptor class</returns>
    internal AssemblyConnectorStruct CreateAssemblyConnector(ArResultNode resultNode)
    {
      // Nothing is resolved here. The entry is only queued and handed back so the parser can fill
      // in its references, identifiable data and comSpecs.
      AssemblyConnectorStruct entry = new AssemblyConnectorStruct();
      entry.resultNode = resultNode;
      this.delayedAsseblyConnectors.Add(entry);
      return entry;
    }

    /// <summary>
    /// Creates a data collection for a service connector connection.
    /// The Autosar service connector can only propagate naming hints because they 
    /// are represented implicitly over the connections between the software components and
    /// the deploed services and modifiers.
    /// </summary>
    /// <param name="resultNode"></param>
    /// <returns></returns>
    internal DelegationConnectorStruct CreateServiceConnector(ArResultNode resultNode)
    {
      // Queued into serviceConnectors, which HandleServiceConnectors processes last in the second
      // pass.
      DelegationConnectorStruct entry = new DelegationConnectorStruct();
      entry.resultNode = resultNode;
      serviceConnectors.Add(entry);
      return entry;
    }

    /// <summary>
    /// major function for setting up communication specifications for connections.
    /// the autosar connections are to be recognized as one connection per port 
    /// with multiple transmitters/receivers, but torneTec clearifies all connections, and
    /// every transmission is represented by a single connection.
    /// 
    /// </summary>
    /// <param name="comSpecs"></param>
    /// <param name="assemblyConnection"></param>
    /// <param name="node"> </param>
    private void ProcessConnectorComSpecs(List<ConnectorComSpec> comSpecs, AssemblyConnection assemblyConnection, ArResultNode node)
    {
      // Each spec describes one data element of the connection, and every spec adds its own jitter
      // and transfer-time details to the same AssemblyConnection.
      foreach (ConnectorComSpec spec in comSpecs)
      {
        CreateSenderReceiverComSpec(spec, assemblyConnection, node);
      }
    }

    /// <summary>
    /// try to resolve the AUTOSAR port description, and set communication specs for 
    /// one transmitting connection of compound ones. 
    /// </summary>
    /// <param name="data"></param>
    /// <param name="assemblyConnection"></param>
    /// <param name="node"> </param>
    private void CreateSenderReceiverComSpec(ConnectorComSpec data, 
                                             AssemblyConnection assemblyConnection,
                                             ArResultNode node)
    {
      // "??" stands in for the name in messages when the connection owner is missing or is not a
      // NamedEntity.
      String connectionName = "??";
      if ((assemblyConnection.Owner != null) && (assemblyConnection.Owner is NamedEntity))
      {
        connectionName = (assemblyConnection.Owner as NamedEntity).Name;
      }
      
      // An invalid element reference is reported and the spec is dropped, so no detail is added
      // for it.
      if (data.elementReference.IsInvalid())
      {
        this.parent.Parent.Parent.SubmitMessage(new MissingReferenceInComSpec(connectionName));
        return;
      }
      ArConversionContext.TranslateContextReference(data.elementReference.contextRefs);
     
      // node is passed by reference, so SearchElement may move it. A result that is not a
      // DataInterfaceElementPart counts as missing.
      DataInterfaceElementPart part = this.parent.SearchElement(data.elementReference.typeRef.referenceContent,
                                                                ref node, false) as DataInterfaceElementPart;
      if (part == null)
      {
        this.parent.Parent.Parent.SubmitMessage(new MissingReferenceInComSpec(connectionName));
        return;
      }
      // The nullable floats hold only the values present in the file. Each present value adds one
      // detail tied to the resolved data element part, and absent values add nothing.
      if (data.maxJitter != null)
      {
        MaxJitterDetail detail = new MaxJitterDetail((float)data.maxJitter, part);
        assemblyConnection.MaxJitter.Add(detail);
      }
      if (data.maxTransferTime != null)
      {
        AbsoluteTimeDetail detail = new AbsoluteTimeDetail((float)data.maxTransferTime, part);
        assemblyConnection.MaxTransferTime.Add(detail);
      }
    }
    /// <summary>
    /// check data structures for existence, unpack the elements.
    /// </summary>
    /// <param name="conRef">the contextReference ARpath or SYMBOLIC NAME - unsplitted</param>
    /// <param name="elemTypeRef"> the element reference</param>
    /// <param name="node"> the model resultNode outer loop hosted during parsing of the enclosing swcomposition type</param>
    /// <returns></returns>
    private DataInterfaceElementPart LookupDataInterfaceElementPart(String conRef, String elemTypeRef, ArResultNode node)
    {
      // Returns null without any lookup when either input is null.
      if ((conRef == null) || (elemTypeRef == null))
      {
        return null;
      }

      elemTypeRef = ArConversionContext.GetLastQualifiers(elemTypeRef, 1);
      // The element reference, reduced by GetLastQualifiers with count 1, is appended to the
      // context path after a '/'. The joined string is the single path passed to SearchElement.
      conRef += '/' + elemTypeRef;
      return this.parent.SearchElement(conRef, ref node, false) as DataInterfaceElementPart;
    }

    /// <summary>
    /// second pass for connections is necessary because the component structure is not defined at first time.
    /// 
    /// </summary>
    internal void ProcessSecondPass()
    {
      // The order matters. Component parts created by DelayedComponentCreation must exist before
      // the connector steps, because HandlePortIRef looks those parts up by name.
      DelayedComponentCreation();
      DelayedAssemblyConnectorCreation();
      DelayedDelegationConnectorCreation();
      LinkSoftwareComponentInitvalues();
      HandleServiceConnectors();
    }

    /// <summary>
    /// Runs after all connectors have been created, so the delegation ports it meets already have
    /// their corresponding assembly ports.
    /// </summary>
    private void HandleServiceConnectors()
    {
      foreach (DelegationConnectorStruct spec in serviceConnectors)
      {
        HandleServiceConnector(spec);
      }
    }

    /// <summary>
    /// Resolves both ends of a service connector to assembly ports and records the second port's
    /// name on the first port. No connection is created.
    /// </summary>
    private void HandleServiceConnector(DelegationConnectorStruct data)
    {
      ArResultNode node = data.resultNode; //; this is the node of the outer component
      String connectorName = "??";
      if (!String.IsNullOrEmpty(data.identifiable.name))
      {
        connectorName = data.identifiable.name;
      }

      // Both references must be valid. Otherwise the connector is reported as missing references
      // and skipped.
      if (data.firstReference.IsInvalid() || data.secondReference.IsInvalid())
      {
        this.parent.Parent.Parent.SubmitMessage(new MissingConnectorReferences(connectorName, node.Name));
        return;
      }
      
      PortPart firstPortPart; PortPart secondPortPart; 
      SoftwareComponentPart firstComponentPart; SoftwareComponentPart secondComponentPart;

      // The || short-circuits, so the second reference is not resolved when the first one fails.
      // Either failure produces the same unresolved message.
      if
      (
        !HandlePortIRef(data.firstReference, out firstComponentPart, out firstPortPart, node) ||
        !HandlePortIRef(data.secondReference, out secondComponentPart, out secondPortPart, node)
      )
      {
        this.parent.Parent.Parent.SubmitMessage(new UnresolvedConnectorReferences(connectorName, node.Name));
        return;
      }
      // A delegation port is replaced by the assembly port it maps to. If that mapping cannot be
      // followed the result is null, and the type check below rejects it.
      if (firstPortPart is DelegationPortPart)
      {
        firstPortPart = ExtractAssemblyPort(firstPortPart as DelegationPortPart);
      }
      if (secondPortPart is DelegationPortPart)
      {
        secondPortPart = ExtractAssemblyPort(secondPortPart as DelegationPortPart);
      }
      if (!(firstPortPart is AssemblyPortPart) || !(secondPortPart is AssemblyPortPart))
      {
        this.parent.Parent.Parent.SubmitMessage(new UnresolvedConnectorReferences(connectorName, node.Name));
        return;
      }
      // The hint always goes onto the first port and names the second, so the order of the two
      // references sets which port is treated as the application side.
      StoreServiceConnectorHint(firstPortPart, (secondPortPart as NamedEntity).Name);
    }

    /// <summary>
    /// Creates the custom attribute collection only when it is still null. Every call adds a new
    /// ConnectedServicePortName entry, so two service connectors on one port leave two entries.
    /// </summary>
    private void StoreServiceConnectorHint(PortPart applicationPort, string servicePortName)
    {
      if (applicationPort.CustomStringAttributes == null)
      {
        applicationPort.InitializeCustomAttributes();
      }
      StringAttribute stringAttribute = new StringAttribute();
      stringAttribute.Name = "ConnectedServicePortName";
      stringAttribute.StringAttributeValue = servicePortName;
      applicationPort.CustomStringAttributes.Add(stringAttribute);
    }

    /// <summary>
    /// Runs for every atomic component registered by CreateAtomicSoftwareComponent, and for each
    /// comspec of each one.
    /// </summary>
    private void LinkSoftwareComponentInitvalues()
    {
      foreach(AtomicSoftwareComponentNode nodeATC in swcInitList)
      {
        foreach(SoftwareComponentNode.SpecStruct spec in nodeATC.ComSpecs)
        {
          LinkInitValues(spec, nodeATC);
        }
      }
    }

    /// <summary>
    /// Each connector is processed inside its own try block. An exception is reported with the
    /// composition's path and name, and the loop goes on with the next connector.
    /// </summary>
    private void DelayedDelegationConnectorCreation()
    {
      foreach (DelegationConnectorStruct data in delayedDelegationConnectors)
      {
        try
        {
          ProcessDelegationConnector(data);
        }
        catch (Exception ex)
        {
          this.parent.Parent.ReportException(ex, (String)data.resultNode.ArPath, data.resultNode.Name);
        }
      }

    }

    /// <summary>
    /// One reference names the composition's own outer port with no component context, and the
    /// other names a port on an inner component. The branches below sort them into delegationPort,
    /// assemblyPort and the inner component.
    /// </summary>
    private void ProcessDelegationConnector(DelegationConnectorStruct data)
    {
      ArResultNode node = data.resultNode; //; this is the node for the composition type
      // Null references return silently, because the messages for them were submitted when they
      // were parsed.
      if ((data.firstReference == null) || (data.secondReference == null))
      {
        // Messages have already been issued
        return;
      }
      CompositionType compositionType = node.Entity as CompositionType;
      
      PortPart firstPort;
      SoftwareComponentPart firstComponent;
      // After this call, firstComponent stays null exactly when the reference carried no context
      // references, which marks it as the outer port.
      HandleDelegationPortRef(data.firstReference, out firstPort, out firstComponent, node);
      
      PortPart secondPort;
      SoftwareComponentPart secondComponent;
      HandleDelegationPortRef(data.secondReference, out secondPort, out secondComponent, node);

      DelegationPortPart delegationPort;
      AssemblyPortPart assemblyPort;
      // When the first reference is the outer port, the second is the inner port. If the inner
      // port is itself a delegation port of a nested composition, its corresponding assembly port
      // target is used instead.
      if (firstComponent == null)
      {
        delegationPort = firstPort as DelegationPortPart;
        if (secondPort is AssemblyPortPart)
        {
          assemblyPort = secondPort as AssemblyPortPart;
        }
        else
        {
          assemblyPort = (secondPort as DelegationPortPart).CorrespondingAssemblyPort.Target as AssemblyPortPart;
        }
      }
      else
      {
        // Mirror case: the second reference is the outer port. The inner component is copied into
        // secondComponent, so the code below reads one variable in both cases.
        delegationPort = secondPort as DelegationPortPart;
        if (firstPort is AssemblyPortPart)
        {
          assemblyPort = firstPort as AssemblyPortPart;
        }
        else
        {
          assemblyPort = (firstPort as DelegationPortPart).CorrespondingAssemblyPort.Target as AssemblyPortPart;
        }
        secondComponent = firstComponent;
      }
      
      // Any part left unresolved, including a failed cast to DelegationPortPart, is reported as an
      // unresolved delegation connection with a fallback "??" name.
      if ((delegationPort == null) || (assemblyPort == null) || (secondComponent == null))
      {
        String connectorName = "??";
        if (!String.IsNullOrEmpty(data.identifiable.name))
        {
          connectorName = data.identifiable.name;
        }
        this.parent.Parent.Parent.SubmitMessage(new UnresolvedDelegationConnection(connectorName, node.Name));
        return;
      }
      // The connection is added to the composition, and the connector's remaining identifiable
      // data is kept through StoreUnsupportedNamed.
      DelegationConnection con = compositionType.DelegationConnections.AddNewDelegationConnection(delegationPort, assemblyPort, (SoftwareComponentPart)secondComponent) as DelegationConnection;
      ArBasicsImport.StoreUnsupportedNamed(con, data.identifiable);
    }

    /// <summary>
    /// With context references, the port is looked up together with its component through
    /// HandlePortIRef; the out values stay null on failure. Without them, a delegation port is
    /// searched by the type reference from the parent package node and componentPart stays null.
    /// </summary>
    private void HandleDelegationPortRef(DelayedContextReference data, out PortPart portPart, out SoftwareComponentPart componentPart, 
                                        ArResultNode resultNode)
    {
      componentPart = null;
      portPart = null;
      ArResultNode parentNode = resultNode.ParentPackageNode;
      if (data.contextRefs.Count > 0)
      {
        HandlePortIRef(data, out componentPart, out portPart, resultNode);
        return;
      }
      portPart = parent.SearchDelegationPort(data.typeRef.referenceContent, ref parentNode);
    }

    /// <summary>
    /// Same per-connector error isolation as in DelayedDelegationConnectorCreation.
    /// </summary>
    private void DelayedAssemblyConnectorCreation()
    {
      foreach (AssemblyConnectorStruct data in delayedAsseblyConnectors)
      {
        try
        {
          ProcessAssemblyConnector(data);
        }
        catch (Exception ex)
        {
          this.parent.Parent.ReportException(ex, (String)data.resultNode.ArPath, data.resultNode.Name);
        }
      }

    }

    /// <summary>
    /// The provider port becomes the first port of the new AssemblyConnection and the requester
    /// port the second. Delegation ports are first mapped to their assembly ports.
    /// </summary>
    private void ProcessAssemblyConnector(AssemblyConnectorStruct data)
    {
      ArResultNode node = data.resultNode; //; this is the node for the composition type
      String connectorName = "??";
      if (!String.IsNullOrEmpty(data.identifiable.name))
      {
        connectorName = data.identifiable.name;
      }
      if (data.providerRef.IsInvalid() || data.requesterRef.IsInvalid())
      {
        this.parent.Parent.Parent.SubmitMessage(new MissingConnectorReferences(connectorName, node.Name));
        return;
      }
      CompositionType compositionType = node.Entity as CompositionType;
      PortPart port1;
      SoftwareComponentPart component1;
      PortPart port2;
      SoftwareComponentPart component2;
      // The provider is resolved first. When it fails, the requester is not looked up.
      if
      (
        !HandlePortIRef(data.providerRef, out component1, out port1, node) ||
        !HandlePortIRef(data.requesterRef, out component2, out port2, node)
      )
      {
        this.parent.Parent.Parent.SubmitMessage(new UnresolvedConnectorReferences(connectorName, node.Name));
        return;
      }
      if (port1 is DelegationPortPart)
      {
        port1 = ExtractAssemblyPort(port1 as DelegationPortPart);
      }
      if (port2 is DelegationPortPart)
      {
        port2 = ExtractAssemblyPort(port2 as DelegationPortPart);
      }
      // Covers lookups that returned some other PortPart subtype and delegation ports whose
      // assembly port could not be followed, which gave null.
      if (!(port1 is AssemblyPortPart) || !(port2 is AssemblyPortPart))
      {
        this.parent.Parent.Parent.SubmitMessage(new UnresolvedConnectorReferences(connectorName, node.Name));
        return;
      }
      // A connection that touches a service port is reported and not created, so its comSpecs are
      // not processed either.
      if (DropServiceConnection(port1, port2, data))
      {
        return;
      }
      AssemblyConnection con = compositionType.AssemblyConnections.AddNewAssemblyConnection(port1 as AssemblyPortPart, component1, port2 as AssemblyPortPart, component2) as AssemblyConnection;
      ArBasicsImport.StoreUnsupportedNamed(con, data.identifiable);
      // The comSpecs are applied only after the connection exists, because each detail is added to
      // that connection's lists.
      ProcessConnectorComSpecs(data.comSpecs, con, node);
    }

    /// <summary>
    /// Returns true when either port's type counts as a service port. The drop message carries the
    /// provider reference's file position and file link, the connector name and the composition
    /// name.
    /// </summary>
    private bool DropServiceConnection(PortPart firstPort, PortPart secondPort, AssemblyConnectorStruct data)
    {
      if (IsServicePort(firstPort.PortEntityType) || IsServicePort(secondPort.PortEntityType))
      {
        this.parent.Parent.Parent.SubmitMessage(new ServicePortConnectionDropMessage(data.providerRef.typeRef.GetFilePosition(), 
                                                                                     MessageForwarder.EncodeParameterLinkInfo("url", data.providerRef.typeRef.file), 
                                                                                     data.identifiable.name, 
                                                                                     data.resultNode.Name));
        return true;
      }
      return false;
    }

    /// <summary>
    /// A port is a service port only when its type has exactly one interface, that interface's
    /// entity type resolves, and that type has IsService set. Zero or several interfaces give
    /// false.
    /// </summary>
    private bool IsServicePort(PortType portType)
    {
      if (portType.Interfaces.Count == 1)
      {
        InterfacePart interfacePart = portType.Interfaces[0];
        if (interfacePart.CheckGetEntityType() && (interfacePart.InterfaceEntityType.IsService))
        {
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Returns null when the delegation port has no resolvable corresponding assembly port or that
    /// link has no resolvable target.
    /// </summary>
    private static PortPart ExtractAssemblyPort(DelegationPortPart port)
    {
      if (port.CheckGetCorrespondingAssemblyPort() && port.CorrespondingAssemblyPort.CheckGetTarget())
      {
        return port.CorrespondingAssemblyPort.Target as PortPart;
      }
      return null;
    }

    /// <summary>
    /// Resolves a context reference to an optional component part and a required port part. An
    /// empty translated context means no component is expected. The result is false when a context
    /// was given but no component was found, or when no port was found.
    /// </summary>
    private bool HandlePortIRef(DelayedContextReference reference, out SoftwareComponentPart component, out PortPart port, 
                                ArResultNode resultNode)
    {
      component = null;
      port = null;
      ArResultNode amy = resultNode.ParentPackageNode; //unscoped synonym -> port nodes defined in using import parents
      String entryName = ArConversionContext.TranslateContextReference(reference.contextRefs);
      component = this.parent.SearchElement(entryName, ref amy, false) as SoftwareComponentPart;
      // SearchElement takes the start node by reference and may change it, so it is reset before
      // the port lookup starts from the same package node.
      amy = resultNode.ParentPackageNode;
      port = this.parent.SearchElement(reference.typeRef.referenceContent, ref amy, false) as PortPart;
      if (!String.IsNullOrEmpty(entryName) && (component == null))
      {
        // Messages have already been issued
        return false;
      }
      if (port == null)
      {
        // Messages have already been issued
        return false;
      }
      return true;
    }

    /// <summary>
    /// Creates a data collection for a queueing delegation connector connection.
    /// The Autosar model connection provider requester is 
    /// virtually the same as the torneTec model assembly connection first port - second port.
    /// references to the connection partners can only be resolved after the model 
    /// structure has been completely generated => late access to the object 
    /// model via the 2nd read import step.
    /// <br/>
    /// </summary>
    /// <param name="resultNode"></param>
    /// <returns>a cached ConnectionDescriptor class</returns>
    internal DelegationConnectorStruct CreateDelegationConnector(XmlReader reader, ArResultNode resultNode)
    {
      // Unlike the assembly and service variants, this reads the connector's identifiable data
      // from the reader at once. Only the port references are left for the caller to fill.
      DelegationConnectorStruct entry = new DelegationConnectorStruct();
      entry.resultNode = resultNode;
      entry.identifiable = parent.Parent.ParseIdentifiable(reader);
      delayedDelegationConnectors.Add(entry);
      return entry;
    }

    /// <summary>
    /// Creates a data collection for an aggregating COMPONENT-PROTOTYPE.
    /// The Autosar aggregation can only proceed after the model structure has been 
    /// completely generated, so namespaces can be hosted, virtual classes can be linked to
    /// components.
    /// <br/>
    /// </summary>
    /// <param name="resultNode"></param>
    /// <returns>a new ComponentStruct-class</returns>
    internal ComponentStruct CreateComponentPrototype(ArBasicsImport.IdentifiableData data, CompositionNode resultNode)
    {
      // Only the identifiable data and the owning composition node are stored here. typeRef is
      // read in LinkComponentType and stays empty unless the caller sets it.
      ComponentStruct entry = new ComponentStruct();
      entry.identifiableData = data;
      entry.resultNode = resultNode;
      this.delayedComponents.Add(entry);
      return entry;
    }

    /// <summary>
    /// Second pass for all aggregated components.
    /// </summary>
    private void DelayedComponentCreation()
    {
      // Each prototype is linked inside its own try block, so an exception is reported against its
      // composition and the loop continues.
      foreach (ComponentStruct data in this.delayedComponents)
      {
        try
        {
          LinkComponentType(data);
        }
        catch (Exception ex)
        {
          this.parent.Parent.ReportException(ex, (String)data.resultNode.ArPath, data.resultNode.Name);
        }
      }

    }

    /// <summary>
    /// Second pass for all aggregated components. try to resolve the model path to component reference definition 
    /// with references formed by import. 
    /// </summary>
    /// <param name="data"></param>
    private void LinkComponentType(ComponentStruct data)
    {
      CompositionNode node = data.resultNode;
      String entityName = data.resultNode.Name;
      CompositionType compositionType = node.Entity as CompositionType;
      if (String.IsNullOrEmpty(data.typeRef))
      {
        this.parent.Parent.Parent.SubmitMessage(new IncompleteComponentPrototype(entityName, node.Name));
        return;
      }
      // Lookup starts at the composition's parent node. Because amy is passed by reference, after
      // the call it may point at the node where the type was found, and the code below uses that.
      ArResultNode amy = node.Parent; // unscoped synonymous -> types are always defined in using import parents
      SoftwareComponentType typeRefType = this.parent.SearchElement(data.typeRef, ref amy) as SoftwareComponentType;
      if (typeRefType == null)
      {
        this.parent.Parent.Parent.SubmitMessage(new IncompleteComponentPrototype(entityName, node.Name));
        return;
      }
      SoftwareComponentPart instance;
      // An atomic type is instantiated in AtomicSoftwareComponents; any other component type goes
      // to Compositions.
      if (typeRefType is AtomicSoftwareComponentType)
      {
        instance = compositionType.AtomicSoftwareComponents.AddInstance(typeRefType as AtomicSoftwareComponentType) as AtomicSoftwareComponentPart;
      }
      else
      {
        instance = compositionType.Compositions.AddInstance(typeRefType as CompositionType) as CompositionPart;
      }
      // Names the new instance from the prototype's identifiable data, with the extra true flag.
      this.basics.ExtractNamedEntity(instance, data.identifiableData, true);
      ArResultNode cn = new ArResultNode(instance, this.parent.CurrentFileName);
      cn.Visible = true;
      node.AddChild(cn);
      // When a node was found, the link is recorded in both directions: that node is marked as
      // referenced by the composition, and the new child lists it in ReferencedBy.
      if (amy != null)
      {
        amy.AddReferencedBy(node);
        cn.ReferencedBy.Add(amy);
      }
      // Compositions are never added to swcInitList, so the init values of their comspecs are
      // linked here, once for each component prototype linked into the composition.
      foreach (SoftwareComponentNode.SpecStruct spec in node.ComSpecs)
      {
        LinkInitValues(spec, node);
      }
    }

    /// <summary>
    /// An empty initValue means there is nothing to link. An empty path is reported but does not
    /// stop the lookup. An unresolved constant is reported and leaves InitValue unset.
    /// </summary>
    private void LinkInitValues(SoftwareComponentNode.SpecStruct spec, SoftwareComponentNode resultNode)
    {
      if (String.IsNullOrEmpty(spec.initValue))
      {
        return;
      }
      String entityName = "??";
      if (resultNode.Entity is Namespace)
      {
        entityName = (resultNode.Entity as Namespace).QualifiedName.ToString();
      }
      if (String.IsNullOrEmpty(spec.path))
      {
        this.parent.Parent.Parent.SubmitMessage(new InvalidComSpec(entityName));
      }
      ArResultNode amy = resultNode.ParentPackageNode; //; unscoped synonym -> constants may derive from imports
      // The found constant is deep-copied before assignment, so each comspec value owns its own
      // ConstantValue and does not share the one in the model.
      ConstantValue constant = this.parent.SearchElement(spec.initValue, ref amy) as ConstantValue;
      if (constant == null)
      {
        this.parent.Parent.Parent.SubmitMessage(new UnservolvedInitReference(spec.initValue, entityName));
        return;
      }
      (spec.value as DataElementValue).InitValue = constant.DeepCopy() as ConstantValue;
    }

    /// <summary>
    /// constructs a OperationValue class which is the base class for server - and SenderReceiverCompSpecVal
    /// use xml documents to produce the element references.
    /// inherited from file 1.3x to version 2.1
    /// <br/>
    /// </summary>
    /// <param name="data"></param>
    /// <param name="compositionNode"></param>
    internal void CreateServerComSpec(XmlReader data, SoftwareComponentNode compositionNode)
    {
      // The reader is forward-only, so OPERATION-IREF is read first and only then the optional
      // QUEUE-LENGTH. The spec is always added, even when its path could not be built.
      String entityName = "??";
      if (compositionNode.Entity is Namespace)
      {
        entityName = (compositionNode.Entity as Namespace).QualifiedName.ToString();
      }
      DelayedContextReference contextReference = parent.Parent.ParseContextReference(data, compositionNode, "OPERATION-IREF");
      OperationValue value = new OperationValue(ArBasicsImport.OrDummy);
      SoftwareComponentNode.SpecStruct spec = new SoftwareComponentNode.SpecStruct(); 
      spec.value = value;
      spec.isProvided = true;
      
      
      // A path is built only when a type reference exists. Otherwise the spec keeps no path and an
      // invalid comspec message names the component.
      if (!contextReference.typeRef.IsEmpty())
      {
        ArResultNode na = compositionNode.ParentPackageNode;
        spec.path = TranslateCompsecRef(contextReference, na);
      }
      else
      {
        this.parent.Parent.Parent.SubmitMessage(new InvalidComSpec(entityName));
      }
      if (ArBasicsImport.IsElement(data, "QUEUE-LENGTH"))
      {
        value.ServerQueueLength = data.ReadElementContentAsInt();
      }
      compositionNode.ComSpecs.Add(spec);
    }
    
    /// <summary>
    /// add Model value with recognized elements
    /// <br/>
    /// </summary>
    /// <param name="data"></param>
    /// <param name="compositionNode"></param>
    internal void CreateEventReceiverComSpec(XmlReader data, SoftwareComponentNode compositionNode)
    {
      // Reads DATA-ELEMENT-IREF, skips any FILTER element, and reads an optional QUEUE-LENGTH into
      // the receiver queue length. The spec is added even without a path.
      String entityName = "??";
      if (compositionNode.Entity is Namespace)
      {
        entityName = (compositionNode.Entity as Namespace).QualifiedName.ToString();
      }
      EventMessageValue value = new EventMessageValue(ArBasicsImport.OrDummy);
      SoftwareComponentNode.SpecStruct spec = new SoftwareComponentNode.SpecStruct();
      spec.value = value;
      spec.isProvided = false;
      DelayedContextReference contextReference = parent.Parent.ParseContextReference(data, compositionNode, "DATA-ELEMENT-IREF");
      
      if (!contextReference.typeRef.IsEmpty())
      {
        ArResultNode na = compositionNode.ParentPackageNode;
        spec.path = TranslateCompsecRef(contextReference, na);
      }
      else
      {
        this.parent.Parent.Parent.SubmitMessage(new InvalidComSpec(entityName));
      }
      if (ArBasicsImport.IsElement(data, "FILTER"))
      {
        data.Skip();
      }
      
      /* in contrast to the CP-specification this is not done through BASE-QUEUING-SPEC
       * Autosar decided to place LOST-DATA options aside **/
      if (ArBasicsImport.IsElement(data, "QUEUE-LENGTH"))
      {
        value.ReceiverQueueLength = data.ReadElementContentAsInt();
      }

      compositionNode.ComSpecs.Add(spec);
    }
    
    /// <summary>
    /// add Model value with recognized elements
    /// <br/>
    /// </summary>
    /// <param name="data"></param>
    /// <param name="compositionNode"></param>
    internal EventMessageValue CreateEventSenderComSpec(XmlReader data, SoftwareComponentNode compositionNode)
    {
      // The element order depends on the version. For Autosar2_1, DATA-ELEMENT-IREF comes before a
      // single TRANSMISSION-ACKNOWLEDGE; otherwise an ACKNOWLEDGEMENTS list comes before
      // DATA-ELEMENT-IREF. The reader must follow the file's order.
      EventMessageValue value = new EventMessageValue(ArBasicsImport.OrDummy);
      DelayedContextReference contextReference = null;
      if (this.parent.RecognizedVersion == AutosarVersion.Autosar2_1)
      {
        contextReference = parent.Parent.ParseContextReference(data, compositionNode, "DATA-ELEMENT-IREF");
        ParseTransmissionAcknowledge(data, value.SenderAcknowledgement);
      }
      else
      {
        if (ArBasicsImport.PassElement(data, "ACKNOWLEDGEMENTS"))
        {
          // Reads child elements until the reader reaches a non-element node, such as the closing
          // ACKNOWLEDGEMENTS tag, or the end of the input.
          while (!data.EOF && (data.NodeType == XmlNodeType.Element))
          {
            AcknowledgementRequest request = ParseAcknowledgementRequest(data);
            if (request != null)
            {
              value.SenderAcknowledgement.Add(request);
            }
          }
          ArBasicsImport.PassEndElement(data, "ACKNOWLEDGEMENTS");
        }
        contextReference = parent.Parent.ParseContextReference(data, compositionNode, "DATA-ELEMENT-IREF");
      }
      SoftwareComponentNode.SpecStruct spec = new SoftwareComponentNode.SpecStruct(); 
      spec.value = value;
      spec.isProvided = true;
      String entityName = "??";
      if (compositionNode.Entity is Namespace)
      {
        entityName = (compositionNode.Entity as Namespace).QualifiedName.ToString();
      }
      // Without a type reference the value is returned but no spec is added to the node.
      if (!contextReference.typeRef.IsEmpty())
      {
        ArResultNode na = compositionNode.ParentPackageNode;
        spec.path = TranslateCompsecRef(contextReference, na);
      }
      else
      {
        this.parent.Parent.Parent.SubmitMessage(new InvalidComSpec(entityName));
        return value;
      }

      compositionNode.ComSpecs.Add(spec);
      return value;
    }
    
    /// <summary>
    /// 
    /// add Model value with recognized elements
    /// </summary>
    /// <param name="data"></param>
    /// <param name="compositionNode"></param>
    internal void CreateDataReceiverComSpec(XmlReader data, 
                                            SoftwareComponentNode compositionNode)
    {
      // With the default version, ALIVE-TIMEOUT is read before FILTER; with any other version the
      // order is reversed. After both come the optional INIT-VALUE-REF and RESYNC-TIME elements.
      DataElementValue spec = new DataElementValue(ArBasicsImport.OrDummy);
      String entityName = "??";
      if (compositionNode.Entity is Namespace)
      {
        entityName = (compositionNode.Entity as Namespace).QualifiedName.ToString();
      }
      SoftwareComponentNode.SpecStruct comSpec = new SoftwareComponentNode.SpecStruct();
      comSpec.value = spec;
      comSpec.isProvided = false;
      DelayedContextReference contextReference = parent.Parent.ParseContextReference(data, compositionNode, "DATA-ELEMENT-IREF");
      
      if (!contextReference.typeRef.IsEmpty())
      {
        ArResultNode na = compositionNode.ParentPackageNode;
        comSpec.path = TranslateCompsecRef(contextReference, na);
      }
      else
      {
        this.parent.Parent.Parent.SubmitMessage(new InvalidComSpec(entityName));
      }

      /*
       * Autosar sometimes handles filter settings, then aliveTimeouts
       * AliveTimeout done through QueueBaseSpec.
       */

      if (this.parent.RecognizedVersion == default(AutosarVersion))
      {
        if (ArBasicsImport.IsElement(data, "ALIVE-TIMEOUT"))
        {
          spec.ReceiverAliveTimeout = data.ReadElementContentAsFloat();
        }
        // PassElement enters FILTER, CreateFilter reads its child element, and ReadEndElement
        // closes FILTER.
        if (ArBasicsImport.PassElement(data, "FILTER"))
        {
          spec.ReceiverFilter = CreateFilter(data);
          data.ReadEndElement();
        }
      }
      else
      {
        if (ArBasicsImport.PassElement(data, "FILTER"))
        {
          spec.ReceiverFilter = CreateFilter(data);
          data.ReadEndElement();
        }
        if (ArBasicsImport.IsElement(data, "ALIVE-TIMEOUT"))
        {
          spec.ReceiverAliveTimeout = data.ReadElementContentAsFloat();
        }
      }
      if (ArBasicsImport.IsElement(data, "INIT-VALUE-REF"))
      {
        // Only the stripped reference text is stored here. LinkInitValues turns it into a constant
        // in the second pass.
        comSpec.initValue = ArConversionContext.StripInitRef(data.ReadElementContentAsString());
      }
      if (ArBasicsImport.IsElement(data, "RESYNC-TIME"))
      {
        spec.ReceiverResyncTime = data.ReadElementContentAsFloat();
      }
      compositionNode.ComSpecs.Add(comSpec);
    }

    /// <summary>
    /// Joins the GetLastQualifiers(..., 1) result of every context reference, each followed by '/',
    /// then appends GetLastQualifiers of the type reference with count 2. Example: context results
    /// "c1" and "c2" with type part "t" give "c1/c2/t". With no context references the result is
    /// just "t".
    /// </summary>
    internal String TranslateCompsecRef(DelayedContextReference reference, ArResultNode node)
    {
      String ret = String.Empty;
      foreach (DelayedReference entry in reference.contextRefs)
      {
        ret += ArConversionContext.GetLastQualifiers(entry.referenceContent, 1) + "/";
      }
      ret += ArConversionContext.GetLastQualifiers(reference.typeRef.referenceContent, 2);
      
      return ret;
    }

    /// <summary>
    /// Maps the local name of the current element to a DataFilterKind and skips that element. For a
    /// name that is not listed, the kind keeps its default and the reader is not moved.
    /// </summary>
    internal static DataFilter CreateFilter(XmlReader data)
    {
      DataFilter dataFilter = new DataFilter();
      switch(data.LocalName)
      {
        case "ALWAYS":
          dataFilter.FilterKind = DataFilterKind.Always;
          data.Skip();
          break;
        case "MASKED-NEW-DIFFERS-MASKED-OLD":
          dataFilter.FilterKind = DataFilterKind.MaskedNewDiffersMaskedOld;
          data.Skip();
          break;
        case "MASKED-NEW-DIFFERS-X":
          dataFilter.FilterKind = DataFilterKind.MaskedNewDiffersX;
          data.Skip();
          break;
        case "MASKED-NEW-EQUALS-MASKED-OLD":
          dataFilter.FilterKind = DataFilterKind.MaskedNewEqualsMaskedOld;
          data.Skip();
          break;
        case "MASKED-NEW-EQUALS-X":
          dataFilter.FilterKind = DataFilterKind.MaskedNewEqualsX;
          data.Skip();
          break;
        case "NEVER":
          dataFilter.FilterKind = DataFilterKind.Never;
          data.Skip();
          break;
        case "NEW-IS-DIFFERENT":
          dataFilter.FilterKind = DataFilterKind.NewIsDifferent;
          data.Skip();
          break;
        case "NEW-IS-EQUAL":
          dataFilter.FilterKind = DataFilterKind.NewIsEqual;
          data.Skip();
          break;
        case "NEW-IS-GREATER":
          dataFilter.FilterKind = DataFilterKind.NewIsGreater;
          data.Skip();
          break;
        case "NEW-IS-GREATER-OR-EQUAL":
          dataFilter.FilterKind = DataFilterKind.NewIsGreaterOrEqual;
          data.Skip();
          break;
        case "NEW-IS-LESS":
          dataFilter.FilterKind = DataFilterKind.NewIsLess;
          data.Skip();
          break;
        case "NEW-IS-LESS-OR-EQUAL":
          dataFilter.FilterKind = DataFilterKind.NewIsLessOrEqual;
          data.Skip();
          break;
        case "NEW-IS-OUTSIDE":
          dataFilter.FilterKind = DataFilterKind.NewIsOutside;
          data.Skip();
          break;
        case "NEW-IS-WITHIN":
          dataFilter.FilterKind = DataFilterKind.NewIsWithin;
          data.Skip();
          break;
        case "ONE-EVERY-N":
          dataFilter.FilterKind = DataFilterKind.OneEveryN;
          data.Skip();
          break;
      }
      return dataFilter;
    }

    /// <summary>
    /// Empties every pending queue, so records from one import are not processed again by a later
    /// ProcessSecondPass.
    /// </summary>
    internal void Clear()
    {
      delayedComponents.Clear();
      delayedAsseblyConnectors.Clear();
      delayedDelegationConnectors.Clear();
      swcInitList.Clear();
      serviceConnectors.Clear();
    }

    /// <summary>
    /// Builds a plain atomic type flagged with IsSensorActuator. The adapter hint and the service
    /// marker are not applied, and the node is not added to swcInitList.
    /// </summary>
    internal AtomicSoftwareComponentNode CreateSensorActuator(ArBasicsImport.IdentifiableData data,
                                                              ArResultNode parentNode)
    {
      AtomicSoftwareComponentType type = new AtomicSoftwareComponentType(ArBasicsImport.OrDummy);
      this.basics.ExtractNamedEntity(type, data);
      type.IsSensorActuator = true;
      AtomicSoftwareComponentNode node = new AtomicSoftwareComponentNode(type, this.parent.CurrentFileName);
      node.Parent = parentNode;
      node.PackagePartner = this.parent.SearchInProject(node);
      node.FileName = parent.CurrentFileName;
      return node;
    }

    /// <summary>
    /// send data and options to model. 
    /// paths are resolved later, when instantiating component and types are known.
    /// </summary>
    /// <param name="reader"></param>
    /// <param name="compositionNode"></param>
    /// <returns></returns>
    internal SoftwareComponentNode.SpecStruct CreateDataSenderComSpec(XmlReader reader,
                                                                      SoftwareComponentNode compositionNode)
    {
      // With the default version, an ACKNOWLEDGEMENTS list comes before DATA-ELEMENT-IREF; with
      // any other version, DATA-ELEMENT-IREF comes before a single TRANSMISSION-ACKNOWLEDGE.
      // CAN-INVALIDATE and INIT-VALUE-REF follow in both cases.
      SoftwareComponentNode.SpecStruct comSpec = new SoftwareComponentNode.SpecStruct();
      DataElementValue element = new DataElementValue(ArBasicsImport.OrDummy);
      comSpec.value = element;
      comSpec.isProvided = true;
      if (this.parent.RecognizedVersion == default(AutosarVersion))
      {
        if(ArBasicsImport.PassElement(reader, "ACKNOWLEDGEMENTS"))
        {
          while (!reader.EOF && (reader.NodeType == XmlNodeType.Element))
          {
            AcknowledgementRequest request = ParseAcknowledgementRequest(reader);
            if (request != null)
            {
              element.SenderAcknowledgement.Add(request);
            }
          }
          ArBasicsImport.PassEndElement(reader, "ACKNOWLEDGEMENTS");
        }
        comSpec.path = TranslateCompsecRef(parent.Parent.ParseContextReference(reader, compositionNode, "DATA-ELEMENT-IREF"),
          compositionNode.ParentPackageNode);
      }
      else
      {
        comSpec.path = TranslateCompsecRef(parent.Parent.ParseContextReference(reader, compositionNode, "DATA-ELEMENT-IREF"),
          compositionNode.ParentPackageNode);
        ParseTransmissionAcknowledge(reader, element.SenderAcknowledgement);
      }
      if (ArBasicsImport.IsElement(reader, "CAN-INVALIDATE"))
      {
        // The CAN-INVALIDATE boolean is written into the non-public instance field
        // senderCanInvalidete by reflection.
        element.GetType().InvokeMember("senderCanInvalidete",
                                       System.Reflection.BindingFlags.SetField | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic,
                                        null, element, new object[] { reader.ReadElementContentAsBoolean() });
      }
      if (ArBasicsImport.IsElement(reader, "INIT-VALUE-REF"))
      {
        comSpec.initValue = ArConversionContext.StripInitRef(reader.ReadElementContentAsString());
      }
      compositionNode.ComSpecs.Add(comSpec);
      return comSpec;
    }

    /// <summary>
    /// Adds at most one request, and only when the TRANSMISSION-ACKNOWLEDGE element contains
    /// TIMEOUT. The closing tag is read whether or not a timeout was present.
    /// </summary>
    private void ParseTransmissionAcknowledge(XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<AcknowledgementRequest> value)
    {
      if (ArBasicsImport.PassElement(reader, "TRANSMISSION-ACKNOWLEDGE"))
      {
        if (ArBasicsImport.IsElement(reader, "TIMEOUT"))
        {
          AcknowledgementRequest request = new AcknowledgementRequest();
          // The timeout text is converted to double by the shared conversion helper and then
          // narrowed to float.
          request.Timeout = (float)ArDataTypeConversionHelper.ConvertToDouble(reader.ReadElementContentAsString());
          value.Add(request);
        }
        reader.ReadEndElement();
      }
    }

    /// <summary>
    /// Returns null when the current element is not ACKNOWLEDGEMENT-REQUEST. TIMEOUT and TYPE are
    /// both optional, but TIMEOUT is recognized only when it comes before TYPE.
    /// </summary>
    private AcknowledgementRequest ParseAcknowledgementRequest(XmlReader reader)
    {
      if (ArBasicsImport.PassElement(reader, "ACKNOWLEDGEMENT-REQUEST"))
      {
        AcknowledgementRequest request = new AcknowledgementRequest();
        if (ArBasicsImport.IsElement(reader, "TIMEOUT"))
        {
          request.Timeout = (float)ArDataTypeConversionHelper.ConvertToDouble(reader.ReadElementContentAsString());
        }
        if (ArBasicsImport.IsElement(reader, "TYPE"))
        {
          request.AccessType = ExtractRequestType(reader.ReadElementContentAsString());
        }
        reader.ReadEndElement();
        return request;
      }
      return null;
    }

    /// <summary>
    /// The comparison ignores case: "reception" becomes "RECEPTION" and maps to Reception. Every
    /// other value, including an empty one, maps to Transmission.
    /// </summary>
    private AcknowledgementType ExtractRequestType(string p)
    {
      p = p.ToUpperInvariant();
      switch (p)
      {
        case "RECEPTION":
          return AcknowledgementType.Reception;
      }
      return AcknowledgementType.Transmission;
    }

    /// <summary>
    /// Per-data-element connector spec read from the file. A null float means the value was not
    /// given, and CreateSenderReceiverComSpec adds details only for jitter and maximum transfer
    /// time.
    /// </summary>
    internal struct ConnectorComSpec
    {
      internal DelayedContextReference elementReference;
      internal float? maxJitter;
      internal float? maxTransferTime;
      internal float? minTransferTime;
    }
  }
}
