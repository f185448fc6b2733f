/*
 * Reads AUTOSAR XML for client-server interfaces and communication clusters with a forward-only
 * XmlReader, and builds SystemDesk entities and result nodes as it goes.
 * ParseClientServerInterface and ParseCommunicationCluster create a root entity and node under a
 * package node. They then pass the reader down through nested Parse methods, each handling one
 * element or container and forwarding the owning entity and result node. Because the reader cannot
 * go back, each method checks its optional children in a fixed order and closes what it entered
 * with ReadEndElement. References are only collected while reading; the Link methods resolve the
 * collected lists in a later pass and report each failure without stopping.
 */
using System;
using System.Xml;
using System.Linq;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.Topology;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;
using static torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ArBasicsImport;
using static torneTec.SystemDesk.ImportExport.AutosarImport.Internal.ArBasicsImport;
using IdentifiableData = torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ArBasicsImport.IdentifiableData;
namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion
{
   partial class Parser
   {
      #region Parse

      /// <summary>
      /// Handles the event-controlled timing inside the false branch of an I-PDU transmission mode,
      /// creating it through AddNewFalseEventControlledTiming under the IPduTiming owner. It reads
      /// the same children, in the same order, as ParseeventControlledTiming, which serves signal
      /// triggerings instead.
      /// </summary>
      internal void ParseeventControlledTiming2(XmlReader reader, IPduTiming ownerElement, CanClusterValueResultNode ownerNode)
      {
         if (PassElement(reader, "EVENT-CONTROLLED-TIMING"))
         {
            // The timing is created as soon as the element is entered, so an empty
            // EVENT-CONTROLLED-TIMING still adds one; fields whose children are absent keep
            // whatever the new object starts with.
            var ownEl = context.CommunicationContext.AddNewFalseEventControlledTiming(ownerElement, ownerNode);
            var own2 = ownerNode;
            ParsedebounceTime(reader, ownEl, own2);
            // NUMBER-OF-REPEATS is checked only between debounce time and repetition period, which
            // matches the order the reader meets them in.
            if (IsElement(reader, "NUMBER-OF-REPEATS")) { ownEl.NumberOfRepetitions = ReadInt(reader); }
            ParserepetitionPeriod(reader, ownEl, own2);
            reader.ReadEndElement();
         }
      }
      /// <summary>
      /// Adds no entity of its own: cyclic and event-controlled timings are both attached directly
      /// to the IPduTiming passed in, cyclic first.
      /// </summary>
      internal void ParseTransmissionModeDeclarationtransmissionModeFalseTiming(XmlReader reader, IPduTiming ownerElement, CanClusterValueResultNode ownerNode)
      {
         if (PassElement(reader,"TRANSMISSION-MODE-FALSE-TIMING"))
         {
            var own1 = ownerElement;
            var own2 = ownerNode;
            ParsecyclicTiming1(reader, own1, own2);
            ParseeventControlledTiming2(reader, own1, own2);
            reader.ReadEndElement();
         }
      }
      /// <summary>
      /// Reads the transmission mode conditions before the false-branch timing; both work on the
      /// same IPduTiming and result node.
      /// </summary>
      internal void ParseIPduTimingtransmissionModeDeclaration(XmlReader reader, IPduTiming ownerElement, CanClusterValueResultNode ownerNode)
      {
         if (PassElement(reader, "TRANSMISSION-MODE-DECLARATION"))
         {
            var own1 = ownerElement;
            var own2 = ownerNode;
            ParseTransmissionModeDeclarationtransmissionModeConditions(reader, own1, own2);
            ParseTransmissionModeDeclarationtransmissionModeFalseTiming(reader, own1, own2);
            reader.ReadEndElement();
         }
      }
      /// <summary>
      /// Loops until the container's end tag or end of input, and hands each child to
      /// ParseiPduTriggering.
      /// </summary>
      internal void ParsePhysicalChanneliPduTriggerings(XmlReader reader, PhysicalChannelValue ownerElement, CanClusterValueResultNode ownerNode)
      {
         if (PassElement(reader, "I-PDU-TRIGGERINGS"))
         {
            var own1 = ownerElement;
            var own2 = ownerNode;
            while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
            {
               ParseiPduTriggering(reader, own1, own2);
            }
            reader.ReadEndElement();
         }
      }
      /// <summary>
      /// Creates an I-signal triggering on the channel, names it from the identifiable data, then
      /// reads cyclic timing, event-controlled timing, port references and the signal reference, in
      /// that order.
      /// </summary>
      internal void ParseiSignalTriggering(XmlReader reader, PhysicalChannelValue ownerElement, CanClusterValueResultNode ownerNode)
      {
         IdentifiableData id;
         if (parent.PassIdentifiableElement(reader, "I-SIGNAL-TRIGGERING", out id))
         {
            var natEntity = context.CommunicationContext.AddNewISignalTriggering(id, ownerElement, ownerNode);
            parent.ExtractNamedEntity(natEntity, id);
            var own1 = natEntity;
            var own2 = ownerNode;
            ParsecyclicTiming(reader, own1, own2);
            ParseeventControlledTiming(reader, own1, own2);
            ParseISignalTriggeringiSignalPortRefs(reader, own1, own2);
            // The signal reference is recorded with its owning triggering and node;
            // LinkISignalTriggeringsignalRef resolves it in a later pass.
            if (IsElement(reader, "SIGNAL-REF")) ISignalTriggeringsignalRef.Add(parent.ReadReference(reader, own1, own2));
            reader.ReadEndElement();
         }
      }
      /// <summary>
      /// Creates a cyclic timing for a signal triggering, then reads FINAL-REPETITIONS, repeating
      /// time and starting time in schema order; a missing FINAL-REPETITIONS leaves the value as
      /// created.
      /// </summary>
      internal void ParsecyclicTiming(XmlReader reader, ISignalTriggeringValue ownerElement, CanClusterValueResultNode ownerNode)
      {
         if (PassElement(reader, "CYCLIC-TIMING"))
         {
            var own1 = context.CommunicationContext.AddNewSignalTriggeringCyclicTiming(ownerElement, ownerNode);
            var own2 = ownerNode;
            if (IsElement(reader, "FINAL-REPETITIONS")) { own1.FinalRepetitions = ReadInt(reader); }
            ParserepeatingTime(reader, own1, own2);
            ParsestartingTime(reader, own1, own2);
            reader.ReadEndElement();
         }
      }
      /// <summary>
      /// Same child order as ParseeventControlledTiming2, but the owner is a signal triggering and
      /// the timing comes from AddNewSignalTriggeringEventControlledTiming.
      /// </summary>
      internal void ParseeventControlledTiming(XmlReader reader, ISignalTriggeringValue ownerElement, CanClusterValueResultNode ownerNode)
      {
         if (PassElement(reader, "EVENT-CONTROLLED-TIMING"))
         {
            var ownEl = context.CommunicationContext.AddNewSignalTriggeringEventControlledTiming(ownerElement, ownerNode);
            var own2 = ownerNode;
            ParsedebounceTime(reader, ownEl, own2);
            if (IsElement(reader, "NUMBER-OF-REPEATS")) { ownEl.NumberOfRepetitions = ReadInt(reader); }
            ParserepetitionPeriod(reader, ownEl, own2);
            reader.ReadEndElement();
         }
      }

      /// <summary>
      /// Resolves every I-signal port reference gathered by ParseISignalTriggeringiSignalPortRefs.
      /// It must run after parsing has filled the list, because references added later are not
      /// linked.
      /// </summary>
      internal void LinkISignalTriggeringiSignalPortRef()
      {
         foreach (var item in ISignalTriggeringiSignalPortRef)
         {
            // Progress is reported once per reference and before the attempt, so references that
            // fail still advance the progress count.
            parent.Parent.DoProgressImport();
            try
            {
               // Each reference gets its own try, so one unresolved port does not stop the rest of
               // the list.
               context.CommunicationContext.LinkISignalTriggeringToISignalPort(item);
            }
            catch (Exception e)
            {
               // The report carries the reference's file position, file, AR path, entity type name
               // and node name, so the bad reference can be located in the source XML.
               parent.ReportException(e, item.GetFilePosition(), item.file, item.Node.ArPath, item.Node.Entity.GetType().Name, item.Node.Name);
            }
         }
      }
      /// <summary>
      /// Collects each I-SIGNAL-PORT-REF in the container with its owning triggering and node, for
      /// LinkISignalTriggeringiSignalPortRef to resolve later.
      /// </summary>
      internal void ParseISignalTriggeringiSignalPortRefs(XmlReader reader, ISignalTriggeringValue ownerElement, CanClusterValueResultNode ownerNode)
      {
         if (PassElement(reader, "I-SIGNAL-PORT-REFS"))
         {
            var own1 = ownerElement;
            var own2 = ownerNode;
            while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
            {
                  if (IsElement(reader, "I-SIGNAL-PORT-REF")) ISignalTriggeringiSignalPortRef.Add(parent.ReadReference(reader, own1, own2));
            }
            reader.ReadEndElement();
         }
      }
      /// <summary>
      /// Resolves the collected SIGNAL-REF entries, one try per item as in
      /// LinkISignalTriggeringiSignalPortRef, so a failing item is reported and the loop goes on.
      /// </summary>
      internal void LinkISignalTriggeringsignalRef()
      {
         foreach (var item in ISignalTriggeringsignalRef)
         {
            parent.Parent.DoProgressImport();
            try
            {
               context.CommunicationContext.LinkISignalTriggeringToISignal(item);
            }
            catch (Exception e)
            {
               parent.ReportException(e, item.GetFilePosition(), item.file, item.Node.ArPath, item.Node.Entity.GetType().Name, item.Node.Name);
            }
         }
      }
      /// <summary>
      /// Loops over I-SIGNAL-TRIGGERINGS, handing each child to ParseiSignalTriggering with the
      /// same channel and node.
      /// </summary>
      internal void ParsePhysicalChanneliSignalTriggerings(XmlReader reader, PhysicalChannelValue ownerElement, CanClusterValueResultNode ownerNode)
      {
         if (PassElement(reader, "I-SIGNAL-TRIGGERINGS"))
         {
            var own1 = ownerElement;
            var own2 = ownerNode;
            while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
            {
               ParseiSignalTriggering(reader, own1, own2);
            }
            reader.ReadEndElement();
         }
      }
      /// <summary>
      /// Creates a generic physical channel through TopologyContext and names it, then reads frame,
      /// I-PDU and I-signal triggerings in that order before the transport-protocol children.
      /// </summary>
      internal void ParsephysicalChannel(XmlReader reader, CanClusterValue ownerElement, CanClusterValueResultNode ownerNode)
      {
         IdentifiableData id;
         if (parent.PassIdentifiableElement(reader, "PHYSICAL-CHANNEL", out id))
         {
            var natEntity = context.TopologyContext.AddNewPhysicalChannel(id, ownerElement, ownerNode);
            parent.ExtractNamedEntity(natEntity, id);
            var own1 = natEntity;
            var own2 = ownerNode;
            ParsePhysicalChannelframeTriggeringss(reader, own1, own2);
            ParsePhysicalChanneliPduTriggerings(reader, own1, own2);
            ParsePhysicalChanneliSignalTriggerings(reader, own1, own2);
            // TP-ADDRESSS, TP-CHANNELS and TP-NODES are not mapped to fields; each is handed to
            // StoreUnsupportedData together with the channel, and only when it is the current
            // element.
            if(reader.LocalName == "TP-ADDRESSS")
            {
               StoreUnsupportedData(reader, natEntity);
            }
            if(reader.LocalName == "TP-CHANNELS")
            {
               StoreUnsupportedData(reader, natEntity);
            }
            if(reader.LocalName == "TP-NODES")
            {
               StoreUnsupportedData(reader, natEntity);
            }
            reader.ReadEndElement();
         }
      }
      /// <summary>
      /// Each iteration tries the FlexRay form first and then the generic form. Example: with a
      /// FLEXRAY-PHYSICAL-CHANNEL followed by a PHYSICAL-CHANNEL, the first call reads the first
      /// child and the second call reads the next one in the same iteration; the following check
      /// then meets the end tag and stops.
      /// </summary>
      internal void ParseCommunicationClusterphysicalChannels(XmlReader reader, CanClusterValue ownerElement, CanClusterValueResultNode ownerNode)
      {
         if (PassElement(reader, "PHYSICAL-CHANNELS"))
         {
            var own1 = ownerElement;
            var own2 = ownerNode;
            while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
            {
               ParseflexrayPhysicalChannel(reader, own1, own2);
               ParsephysicalChannel(reader, own1, own2);
            }
            reader.ReadEndElement();
         }
      }
      /// <summary>
      /// Entry point for one CLIENT-SERVER-INTERFACE under a package node. Any exception while
      /// reading it is passed to HandleElementException along with the package path.
      /// </summary>
      internal void ParseClientServerInterface(XmlReader reader, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes.PackageNode ownerElement)
      {
         // Starts as null so the catch block can pass id even when the exception comes before
         // PassIdentifiableElement assigns it.
         IdentifiableData id = null;
         try
         {
            if (parent.PassIdentifiableElement(reader, "CLIENT-SERVER-INTERFACE", out id))
            {
               parent.Parent.DoProgressImport();
               // When a node of this name and type already exists in the package or is not
               // allowed, PassEndElement moves past the element and nothing is created.
               if (parent.ConversionContext.NodeAlreadyExistingOrProhibited(reader, ownerElement, typeof(ClientServerInterfaceNode), id.name))
               {
                  parent.PassEndElement(reader, id, "CLIENT-SERVER-INTERFACE");
                  return;
               }
               // The node is tied to the file currently being converted and is added to the
               // package before its children are parsed, so child creation already has a node to
               // attach to.
               var natEntity = new ClientServerInterfaceType(id.name, null);
               var result = new ClientServerInterfaceNode(natEntity, parent.ConversionContext.CurrentFileName);
               parent.ExtractNamedEntity(natEntity, id);
               ownerElement.TryAddChild(result);
               result.PackagePartner = context.SearchPackagePartner(result);
               // ReadElementContentAsBoolean accepts the XML Schema forms, so "true" and "1" both
               // give true; any other text throws and ends in the catch below.
               if (IsElement(reader, "IS-SERVICE")) { natEntity.IsService = reader.ReadElementContentAsBoolean(); }
               ParseClientServerInterfaceoperations(reader, natEntity, result);
               ParseClientServerInterfacepossibleErrors(reader, natEntity, result);
               reader.ReadEndElement();
            }
         }
         catch (Exception e)
         {
            // One failing interface is handled here, so parsing of the surrounding package can
            // carry on with later elements.
            parent.HandleElementException(reader, e, id, "CLIENT-SERVER-INTERFACE", ownerElement.FullPath);
         }
      }
      /// <summary>
      /// Creates an operation through InterfaceContext, names it, then reads its arguments before
      /// its possible-error references. Only the result node is passed on as owner node; the
      /// operation itself is passed as the owning element.
      /// </summary>
      internal void ParseoperationPrototype(XmlReader reader, ClientServerInterfaceType ownerElement, ClientServerInterfaceNode ownerNode)
      {
         IdentifiableData id;
         if (parent.PassIdentifiableElement(reader, "OPERATION-PROTOTYPE", out id))
         {
            var natEntity = context.InterfaceContext.CreateOperation(id, ownerElement, ownerNode);
            parent.ExtractNamedEntity(natEntity, id);
            var own1 = ownerNode;
            ParseOperationPrototypearguments(reader, natEntity, own1);
            ParseOperationPrototypepossibleErrorRefs(reader, natEntity, own1);
            reader.ReadEndElement();
         }
      }
      /// <summary>
      /// Adds an argument to the operation and fills it from the data-definition properties, then
      /// from the name, type reference and direction.
      /// </summary>
      internal void ParseargumentPrototype(XmlReader reader, Operation ownerElement, ClientServerInterfaceNode ownerNode)
      {
         IdentifiableData id;
         if (parent.PassIdentifiableElement(reader, "ARGUMENT-PROTOTYPE", out id))
         {
            var result = ownerElement.AddNewOperationArgument();
            // The data-definition properties are parsed before ExtractNamedEntity runs; the
            // container is then handed both the identifiable data and itself in
            // ConsumeCalMeasSDGs.
            DataDefPropContainer data = parent.DataTypeParser.ParseDataDefProps(reader, result, ownerNode);
            data.ConsumeCalMeasSDGs(id, data);
            parent.ExtractNamedEntity(result, id);
            // The type reference is skipped, not read.
            if (IsElement(reader, "TYPE-TREF")) { reader.Skip(); }
            // The DIRECTION text is turned into an argument mode by
            // InterfaceParser.TranslateArgumentDirection.
            if (IsElement(reader, "DIRECTION")) { result.ArgumentMode = parent.InterfaceParser.TranslateArgumentDirection(ReadElementContentAsString(reader)); }
            reader.ReadEndElement();
         }
      }
      internal void ParseOperationPrototypearguments(XmlReader reader, Operation ownerElement, ClientServerInterfaceNode ownerNode)
      {
         if (PassElement(reader, "ARGUMENTS"))
         {
            var own1 = ownerElement;
            var own2 = ownerNode;
            while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
            {
               ParseargumentPrototype(reader, own1, own2);
            }
            reader.ReadEndElement();
         }
      }
      /// <summary>
      /// Resolves every collected POSSIBLE-ERROR-REF through HandlePossibleErrorRef after parsing;
      /// each failure is reported with its file position and AR path, and the loop continues.
      /// </summary>
      internal void LinkOperationPrototypepossibleErrorRef()
      {
         foreach (var item in OperationPrototypepossibleErrorRef)
         {
            parent.Parent.DoProgressImport();
            try
            {
               context.InterfaceContext.HandlePossibleErrorRef(item);
            }
            catch (Exception e)
            {
               parent.ReportException(e, item.GetFilePosition(), item.file, item.Node.ArPath, item.Node.Entity.GetType().Name, item.Node.Name);
            }
         }
      }
      /// <summary>
      /// Records each POSSIBLE-ERROR-REF with its owning operation and interface node for
      /// LinkOperationPrototypepossibleErrorRef.
      /// </summary>
      internal void ParseOperationPrototypepossibleErrorRefs(XmlReader reader, Operation ownerElement, ClientServerInterfaceNode ownerNode)
      {
         if (PassElement(reader, "POSSIBLE-ERROR-REFS"))
         {
            var own1 = ownerElement;
            var own2 = ownerNode;
            while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
            {
                  if (IsElement(reader, "POSSIBLE-ERROR-REF")) OperationPrototypepossibleErrorRef.Add(parent.ReadReference(reader, own1, own2));
            }
            reader.ReadEndElement();
         }
      }
      /// <summary>
      /// Loops over OPERATIONS, parsing each child as an operation prototype of the same interface.
      /// </summary>
      internal void ParseClientServerInterfaceoperations(XmlReader reader, ClientServerInterfaceType ownerElement, ClientServerInterfaceNode ownerNode)
      {
         if (PassElement(reader, "OPERATIONS"))
         {
            var own1 = ownerElement;
            var own2 = ownerNode;
            while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
            {
               ParseoperationPrototype(reader, own1, own2);
            }
            reader.ReadEndElement();
         }
      }
      /// <summary>
      /// Adds an application error to the interface and names it; ERROR-CODE is optional and read
      /// as an integer.
      /// </summary>
      internal void ParseapplicationError(XmlReader reader, ClientServerInterfaceType ownerElement, ClientServerInterfaceNode ownerNode)
      {
         IdentifiableData id;
         if(parent.PassIdentifiableElement(reader, "APPLICATION-ERROR", out id))
         {
            var natEntity = ownerElement.AddNewApplicationError();
            parent.ExtractNamedEntity(natEntity, id);
            if (IsElement(reader, "ERROR-CODE")) { natEntity.ErrorCode = ReadInt(reader); }
            reader.ReadEndElement();
         }
      }
      /// <summary>
      /// Loops over POSSIBLE-ERRORS, parsing each child as an application error of the same
      /// interface.
      /// </summary>
      internal void ParseClientServerInterfacepossibleErrors(XmlReader reader, ClientServerInterfaceType ownerElement, ClientServerInterfaceNode ownerNode)
      {
         if (PassElement(reader, "POSSIBLE-ERRORS"))
         {
            var own1 = ownerElement;
            var own2 = ownerNode;
            while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
            {
               ParseapplicationError(reader, own1, own2);
            }
            reader.ReadEndElement();
         }
      }
      /// <summary>
      /// Entry point for one COMMUNICATION-CLUSTER, built the same way as
      /// ParseClientServerInterface: a duplicate or prohibited check, then entity and node
      /// creation, then the children in schema order. Any exception goes to HandleElementException.
      /// </summary>
      internal void ParseCommunicationCluster(XmlReader reader, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes.PackageNode ownerElement)
      {
         IdentifiableData id = null;
         try
         {
            if(parent.PassIdentifiableElement(reader, "COMMUNICATION-CLUSTER", out id))
            {
               parent.Parent.DoProgressImport();
               if (parent.ConversionContext.NodeAlreadyExistingOrProhibited(reader, ownerElement, typeof(CommunicationClusterValueResultNode), id.name))
               {
                  parent.PassEndElement(reader, id, "COMMUNICATION-CLUSTER");
                  return;
               }
               var natEntity = new CommunicationClusterValue(id.name, null);
               var result = new CommunicationClusterValueResultNode(natEntity, parent.ConversionContext.CurrentFileName);
               parent.ExtractNamedEntity(natEntity, id);
               ownerElement.TryAddChild(result);
               result.PackagePartner = context.SearchPackagePartner(result);
               // The scalar children are checked in the order the reader meets them; any that is
               // absent leaves its property as the constructor set it.
               if(IsElement(reader, "MAX-FRAME-LENGTH"))
               {
                  natEntity.MaxFrameLength = ReadInt(reader);
               }
               // These two NM settings are consumed by parent.Skip and dropped, while the next
               // three are handed to StoreUnsupportedData with the cluster.
               parent.Skip(reader, "NM-COORDINATOR-SYNC-PRIO");
               parent.Skip(reader, "NM-GLOBAL-COORDINATOR-TIME");
               if(reader.LocalName == "NM-NODE-DETECTION-ENABLED")
               {
                  StoreUnsupportedData(reader, natEntity);
               }
               if(reader.LocalName == "NM-NODE-ID-ENABLED")
               {
                  StoreUnsupportedData(reader, natEntity);
               }
               if(reader.LocalName == "NM-REPEAT-MESSAGE-SUPPORT")
               {
                  StoreUnsupportedData(reader, natEntity);
               }
               // Physical channels sit between the NM settings and PROTOCOL-NAME, so they must be
               // read here for the protocol fields below to be reached.
               ParseCommunicationClusterphysicalChannels(reader, natEntity, result);
               if(IsElement(reader, "PROTOCOL-NAME"))
               {
                  natEntity.ProtocolName = ReadElementContentAsString(reader);
               }
               if(IsElement(reader, "PROTOCOL-VERSION"))
               {
                  natEntity.ProtocolVersion = ReadElementContentAsString(reader);
               }
               if(IsElement(reader, "SPEED"))
               {
                  natEntity.Speed = ReadInt(reader);
               }

               // Closes COMMUNICATION-CLUSTER once SPEED, the last child checked, has been
               // handled.
               reader.ReadEndElement();
            }
         }
         catch (Exception e)
         {
            parent.HandleElementException(reader, e, id, "COMMUNICATION-CLUSTER", ownerElement.FullPath);
         }
      }
      /// <summary>
      /// Creates a FlexRay channel through the same AddNewPhysicalChannel call as the generic form
      /// and reads the same triggerings and TP children, followed by the FlexRay-only children.
      /// </summary>
      internal void ParseflexrayPhysicalChannel(XmlReader reader, CommunicationClusterValue ownerElement, CommunicationClusterValueResultNode ownerNode)
      {
         IdentifiableData id;
         if (parent.PassIdentifiableElement(reader, "FLEXRAY-PHYSICAL-CHANNEL", out id))
         {
            var natEntity = context.TopologyContext.AddNewPhysicalChannel(id, ownerElement, ownerNode);
            parent.ExtractNamedEntity(natEntity, id);
            var own1 = natEntity;
            var own2 = ownerNode;
            ParsePhysicalChannelframeTriggeringss(reader, own1, own2);
            ParsePhysicalChanneliPduTriggerings(reader, own1, own2);
            ParsePhysicalChanneliSignalTriggerings(reader, own1, own2);
            if (reader.LocalName == "TP-ADDRESSS")
            {
               StoreUnsupportedData(reader, natEntity);
            }
            if (reader.LocalName == "TP-CHANNELS")
            {
               StoreUnsupportedData(reader, natEntity);
            }
            if (reader.LocalName == "TP-NODES")
            {
               StoreUnsupportedData(reader, natEntity);
            }

            // CHANNEL-NAME does not rename the channel; ExtractNamedEntity has already named it
            // from the identifiable data, and this value is handed to StoreUnsupportedData.
            if (reader.LocalName == "CHANNEL-NAME")
            {
               StoreUnsupportedData(reader, natEntity);
            }

            // PDU-POOLS, TP-CONNECTION-CONTROLS and TP-ECUSS are handled like the other unmapped
            // children, and only when each is the current element.
            if (reader.LocalName == "PDU-POOLS")
            {
               StoreUnsupportedData(reader, natEntity);
            }
            if (reader.LocalName == "TP-CONNECTION-CONTROLS")
            {
               StoreUnsupportedData(reader, natEntity);
            }
            if (reader.LocalName == "TP-ECUSS")
            {
               StoreUnsupportedData(reader, natEntity);
            }
            reader.ReadEndElement();
         }
      }
      /// <summary>
      /// Creates a CAN frame triggering on the channel and names it. Port references and FRAME-REF
      /// are stored for later linking, I-PDU-TRIGGERING-REFS and RX-IDENTIFIER-RANGE are skipped,
      /// the addressing mode is converted by the parent, and IDENTIFIER is read as an integer.
      /// </summary>
      internal void ParsecanFrameTriggering(XmlReader reader, PhysicalChannelValue ownerElement, CommunicationClusterValueResultNode ownerNode)
      {
         IdentifiableData id;
         if (parent.PassIdentifiableElement(reader, "CAN-FRAME-TRIGGERING", out id))
         {
            var natEntity = context.CommunicationContext.AddNewCanFrameTriggering(id, ownerElement, ownerNode);
            parent.ExtractNamedEntity(natEntity, id);
            var own1 = natEntity;
            var own2 = ownerNode;
            ParseFrameTriggeringframePortRefs(reader, own1, own2);
            if (IsElement(reader, "FRAME-REF")) FrameTriggeringframeRef.Add(parent.ReadReference(reader, own1, own2));
            parent.Skip(reader, "I-PDU-TRIGGERING-REFS");
            // The addressing mode is converted between FRAME-REF and IDENTIFIER so the reader is
            // in position for the identifier check that follows.
            parent.ConvertCanAddressingMode(reader, natEntity, own2);
            if (IsElement(reader, "IDENTIFIER")) { natEntity.Identifier = ReadInt(reader); }
            parent.Skip(reader, "RX-IDENTIFIER-RANGE");
            reader.ReadEndElement();
         }
      }
      /// <summary>
      /// Collects each FRAME-PORT-REF with its owning triggering and node for a later linking pass.
      /// </summary>
      internal void ParseFrameTriggeringframePortRefs(XmlReader reader, CanFrameTriggeringValue ownerElement, CommunicationClusterValueResultNode ownerNode)
      {
         if (PassElement(reader, "FRAME-PORT-REFS"))
         {
            var own1 = ownerElement;
            var own2 = ownerNode;
            while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
            {
                  // Any other child is skipped, so every iteration moves the reader forward and
                  // the loop reaches the end tag.
                  if (IsElement(reader, "FRAME-PORT-REF")) FrameTriggeringframePortRef.Add(parent.ReadReference(reader, own1, own2));
                  else reader.Skip();
            }
            reader.ReadEndElement();
         }
      }
      #endregion
   }
}
