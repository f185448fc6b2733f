/*
 * Writes one internal-behavior entity into an XML document as an INTERNAL-BEHAVIOR element, with
 * children for events, exclusive areas, inter-runnable variables, per-instance memories, port
 * argument lists and runnables in a fixed order. ExportInternalBehaviourType is the entry point:
 * it first computes short unique names for every data and operation access of each runnable and
 * caches them in dataAccessToName. It then calls a Process method for each collection, which hands
 * each item to an Export method, and empties the cache at the end. References, named-entity
 * content, context references, init values and the data type and implementation exporters all come
 * from the BasicsExport parent. Mode and interface-element references are found by searching the
 * owning atomic component's ports for the parts that lead to the target.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;

using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.AutosarExport.Messages;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Core;
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;

namespace torneTec.SystemDesk.ImportExport.Autosar20Export.Internal
{
    /// <summary>
    /// Keeps per-export state in dataAccessToName, so an instance handles one behavior at a time;
    /// cached names are valid only between the precomputation in ExportInternalBehaviourType and
    /// the Clear at its end.
    /// </summary>
    public class InternalBehaviorExport
    {
        /// <summary>
        /// The two parts that lead from a component port to a mode declaration: the port's
        /// mode-switch interface part, then the mode declaration group part inside it.
        /// ExportModeIRef passes them in this order as the context path.
        /// </summary>
        struct InterfaceModePair
        {
            internal ModeSwitchInterfacePart interfacePart;
            internal ModeDeclarationGroupPart modeGroupPart;
        }
        /// <summary>
        /// Links one port argument list to one runnable it serves. names holds one generated name
        /// per argument, in the same order as list.Arguments. Because names is a reference, adding
        /// to it through a foreach copy of the struct still changes the list stored in the result.
        /// </summary>
        struct RunnablePortArgumentList
        {
            internal PortArgumentList list;
            internal Runnable runnable;
            internal List<string> names;
        }

        /// <summary>
        /// Owning exporter; it provides reference creation, named-entity export, context
        /// references, init values, the export depth settings and the sibling exporters for data
        /// types, variables and implementations.
        /// </summary>
        private BasicsExport parent;

        /// <summary>
        /// stores a name for each data access. This is to prevent postprocessing
        /// procedures from destroying documents by changing the .Name property
        /// of DataAccessDetail instances
        /// </summary>
        Dictionary<NamedEntity, string> dataAccessToName
            = new Dictionary<NamedEntity,string>();

        // Export function

		internal InternalBehaviorExport(BasicsExport parent)
		{
			this.parent = parent;
		}

        internal void ExportInternalBehaviourType(InternalBehaviourEntity entity)
        {
			// When the parent reports the entity as already exported, nothing is written at all.
			if (parent.CheckAlreadyExported(entity))
                return;

            // The INTERNAL-BEHAVIOR element goes under the package element that the parent creates
            // or reuses for this entity.
            XmlElement node = parent.CreateOrGetPackageStructure(entity);
			
            XmlElement valueNode = Common.CreateXmlElement(node, "INTERNAL-BEHAVIOR", string.Empty);
            parent.ExportNamedEntity(entity, valueNode);

            // COMPONENT-REF points at the owning component; it is left out when the parent returns
            // null for that owner.
            string reference = parent.CreateReference(entity.Owner as NamedEntity, true);
            if(reference != null)
                Common.CreateXmlElement(valueNode, "COMPONENT-REF", reference);

            // create access names in advance, so that it needs not be done while
            // exporting different events
            foreach (Runnable r in entity.Runnables)
            {
                // This step must come before ProcessEvents. EVENT-SOURCE-REF for call-return and
                // send-completed events is built through CreateUniqueName, which reads
                // dataAccessToName. Without the cache, those references would use the entity names
                // and would not match the SHORT-NAMEs written later for the runnables.
                CreateUniqueAccessNames(r);
            }
            

			// process event list
			ProcessEvents(entity.RteEvents, valueNode);
			
            // process exclusive area list 
            ProcessExclusiveAreas(entity.ExclusiveAreas, valueNode);

			// reorder exclusive area reference with respect to XSD schema
			XmlNode execConstrNode = valueNode.SelectSingleNode("EXECUTION-CONSTRAINTS");
			// If an EXECUTION-CONSTRAINTS child exists at this point, it is moved behind EVENTS
			// and EXCLUSIVE-AREAS. Everything appended afterwards then follows it, which gives the
			// order the schema expects.
			if (execConstrNode != null)
			{
				valueNode.RemoveChild(execConstrNode);
				valueNode.AppendChild(execConstrNode);
			}

			// process inter runnable variables
			ProcessInterRunnableVariable(entity, valueNode);

            // process per instance memories
            ProcessPerInstanceMemory(entity.PerInstanceMemorySections, valueNode);

            // process port argument list
            ProcessPortArgumentList(entity, valueNode);

            // process runnables
            ProcessRunnables(entity, valueNode);
            // The flag is always written, as the literal "true" or "false".
            if (entity.SupportsMultipleInstantiation)
                Common.CreateXmlElement(valueNode, "SUPPORTS-MULTIPLE-INSTANTIATION", "true");
            else
                Common.CreateXmlElement(valueNode, "SUPPORTS-MULTIPLE-INSTANTIATION", "false");


			// Implementations are exported only when the depth is above MainElement. Data types for
			// inter-runnable variables, by contrast, need the depth to be exactly
			// ReferencedElements.
			if (parent.Parent.ExportDepth > AutosarExportPlugin.ReferenceExportDepth.MainElement)
			{
                foreach (ImplementationEntity impl in entity.Implementations)
                {
                    parent.SwSystemExport.ImplementationExport.ExportImplementation(impl);
                }
			}

            // make dataAccessToName cache empty 
            dataAccessToName.Clear();
        }

        private void ProcessEvents(IEntityList<RteEvent> rteEvents, XmlElement parentNode) 
        {
            // An empty event list writes no EVENTS element at all.
            if(rteEvents.Count == 0)
                return;

            XmlElement eventsNode = Common.CreateXmlElement(parentNode, "EVENTS", string.Empty);

            foreach (RteEvent rteEvent in rteEvents)
            {
                // Dispatches on the runtime type, and the first matching branch wins. Events of
                // any type not listed here produce no output.
                if (rteEvent is AsynchronousServerCallReturnEvent)
                    ProcessAsynchronousServerCallReturnEvent(
                        rteEvent as AsynchronousServerCallReturnEvent, eventsNode);
                else if (rteEvent is DataReceiveErrorEvent)
                    ProcessDataReceiveErrorEvent(rteEvent as DataReceiveErrorEvent, eventsNode);
                else if (rteEvent is DataReceivedEvent)
                    ProcessDataReceivedEvent(rteEvent as DataReceivedEvent, eventsNode);
                else if (rteEvent is DataSendCompletedEvent)
                    ProcessDataSendCompletedEvent(rteEvent as DataSendCompletedEvent, eventsNode);
                else if (rteEvent is ModeSwitchEvent)
                    ProcessModeSwitchEvent(rteEvent as ModeSwitchEvent, eventsNode);
                else if (rteEvent is OperationInvokedEvent)
                    ProcessOperationInvokedEvent(rteEvent as OperationInvokedEvent, eventsNode);
                else if (rteEvent is TimingEvent)
                    ExportTimingEvent(rteEvent as TimingEvent, eventsNode);
            }
        }

        private void ExportTimingEvent(TimingEvent timingEvent, XmlElement node)
		{
			// PERIOD uses invariant formatting, so a cycle time of 0.005 is written as "0.005"
			// even under a culture that uses a decimal comma.
			XmlElement eventNode = ExportEvent(timingEvent, node, "TIMING-EVENT");
			Common.CreateXmlElement(eventNode, "PERIOD",
				timingEvent.CycleTime.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
		}

        private void ProcessAsynchronousServerCallReturnEvent(AsynchronousServerCallReturnEvent entity, 
            XmlElement parentNode)
        {
            // EVENT-SOURCE-REF is written only when both the server call point reference and its
            // target resolve.
            XmlElement valueNode = ExportEvent(entity, parentNode, "ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENT");
            if(entity.CheckGetServerCallPoint() && entity.ServerCallPoint.CheckGetTarget())
                ExportEventSourceRef(entity.ServerCallPointTarget, valueNode);
        }
        
        private void ExportEventSourceRef(NamedEntity callPoint, XmlElement node)
        {
            // The reference is relative: "<owner name>/<access name>". For a call point owned by
            // "Run1" whose cached name is "CallPoint", it gives "Run1/CallPoint". A null call
            // point, or one without an owner, writes no element.
            if (callPoint != null && callPoint.Owner != null)
            {
                StringBuilder builder =
                    new StringBuilder((callPoint.Owner as NamedEntity).Name);
                builder.Append("/");
                builder.Append(CreateUniqueName(callPoint));
                Common.CreateXmlElement(node, "EVENT-SOURCE-REF", builder.ToString());
            }
        }

        /// <summary>
        /// Data and operation accesses get the name cached by CreateUniqueAccessNames, via
        /// CreateDataAccessName, so the reference matches their SHORT-NAME. Every other entity gets
        /// its name from VariablesExport.
        /// </summary>
        private string CreateUniqueName(NamedEntity callPoint)
        {
            if (callPoint is DataAccessDetail || 
                callPoint is OperationAccessDetail)
                return CreateDataAccessName(callPoint);
            return VariablesExport.CreateUniqueName(callPoint);
        }

        /// <summary>
        /// START-ON-EVENT-REF is the plain name of the runnable the event triggers. It is null when
        /// the event is null or the runnable reference does not resolve or is not alive, and
        /// ExportEvent then leaves the element out.
        /// </summary>
        private string CreateStartOnEventRef(RteEvent event_)
        {
            if (event_ == null)
                return null;

            if (event_.CheckGetRunnable() && event_.Runnable.IsAlive)
                return (event_.Runnable.Target as NamedEntity).Name;
            
            return null;
        }

        private void ProcessDataReceivedEvent(DataReceivedEvent dataReceivedEvent, XmlElement parentNode)
        {
            XmlElement valueNode = ExportEvent(dataReceivedEvent, parentNode, "DATA-RECEIVED-EVENT");
			// DATA-IREF is added only when the event has an associated interface element
			// reference; ExportInterfaceElementIRef still checks that the reference resolves.
			if (dataReceivedEvent.CheckGetAssociatedInterfaceElement())
                ExportInterfaceElementIRef(dataReceivedEvent.AssociatedInterfaceElement, valueNode, "DATA-IREF"); 
        }
		private XmlElement ExportEvent(RteEvent rteEvent, XmlElement parentNode, string elementName)
		{
            // Shared head for every event kind: the element itself, the named-entity content, an
            // optional MODE-DEPENDENCY and an optional START-ON-EVENT-REF, in that order. Callers
            // append their type-specific children after this.
            XmlElement eventNode = Common.CreateXmlElement(parentNode, elementName, null);
			parent.ExportNamedEntity(rteEvent, eventNode);
            
			ExportModeDeps(rteEvent, eventNode);

            string startOnEventRef = CreateStartOnEventRef(rteEvent);
            if(startOnEventRef != null)
                Common.CreateXmlElement(eventNode, "START-ON-EVENT-REF", startOnEventRef);

			return eventNode;
		}
		private void ExportModeDeps(RteEvent event_, XmlElement parentNode)
		{
			// MODE-DEPENDENCY is written only when at least one disabled mode is still alive. Each
			// alive target is taken as a ModeDeclaration and exported as its own instance
			// reference.
			if (event_.DisabledModes.AliveTargets.Count > 0)
			{
                XmlElement valueNode = Common.CreateXmlElement(parentNode, 
                    "MODE-DEPENDENCY", string.Empty);
						
				valueNode = Common.CreateXmlElement(valueNode, 
					"DEPENDENT-ON-MODE-IREFS", string.Empty);
				foreach (IIdentifiable aliveTarget in event_.DisabledModes.AliveTargets)
				{
					ModeDeclaration mode = (ModeDeclaration) aliveTarget;
					// single is false here, so every port path that reaches the mode gets its own
					// DEPENDENT-ON-MODE-IREF.
					ExportModeIRef(event_, mode, valueNode, 
						"DEPENDENT-ON-MODE-IREF", false);
				}
			}
		}
		private List<InterfaceModePair> SearchModeParts(ModeDeclaration mode, AtomicSoftwareComponentType aswc)
		{
			// Walks assembly ports, then their mode receivers, then the mode declaration groups,
			// then the declarations, skipping any link that does not resolve. A pair is added for
			// each group that contains the mode. The break stops scanning only that group; other
			// groups and ports are still searched, so a mode reached through two ports yields two
			// pairs. The list is empty when no port reaches the mode.
			List<InterfaceModePair> result = new List<InterfaceModePair>();

			foreach (AssemblyPortPart anAssemblyPortPart in aswc.AssemblyPorts)
			{
				if (anAssemblyPortPart.CheckGetAssemblyEntityType())
				{
					foreach (ModeSwitchInterfacePart aModeSwitchInterfacePart in anAssemblyPortPart.AssemblyEntityType.ModeReceiver)
					{
						if (aModeSwitchInterfacePart.CheckGetModeSwitchEntityType())
						{
							foreach (ModeDeclarationGroupPart aModeDeclGrpPart in aModeSwitchInterfacePart.ModeSwitchEntityType.ModeDeclarationGroupInterfaceElements)
							{
                                if (aModeDeclGrpPart.CheckGetModeDeclarationGroupEntityType())
                                {
                                    foreach (ModeDeclaration aModeDecl in aModeDeclGrpPart.ModeDeclarationGroupEntityType.ModeDeclarations)
                                    {
                                        if (aModeDecl == mode)
                                        {
                                            InterfaceModePair entry;
                                            entry.interfacePart = aModeSwitchInterfacePart;
                                            entry.modeGroupPart = aModeDeclGrpPart;
                                            result.Add(entry);

                                            break;
                                        }
                                    }
                                }
							}
						}
					}
				}
			}

			return result;
		}
		private void ProcessDataSendCompletedEvent(DataSendCompletedEvent dataSendCompletedEvent, XmlElement parentNode)
		{
			XmlElement dsceNode = ExportEvent(dataSendCompletedEvent, parentNode, "DATA-SEND-COMPLETED-EVENT");

			// As for call-return events, the source reference needs both the send point reference
			// and its target to resolve.
			if (dataSendCompletedEvent.CheckGetDataSendPoint() && dataSendCompletedEvent.DataSendPoint.CheckGetTarget())
				ExportEventSourceRef(dataSendCompletedEvent.DataSendPointTarget, dsceNode);
		}
		private void ProcessModeSwitchEvent(ModeSwitchEvent modeSwitchEvent, XmlElement parentNode)
		{
			XmlElement mseNode = ExportEvent(modeSwitchEvent, parentNode, "MODE-SWITCH-EVENT");

			// ACTIVATION is the enum member name upper-cased with the invariant culture; no
			// separators are inserted between words.
			Common.CreateXmlElement(mseNode, "ACTIVATION", 
				modeSwitchEvent.Activation.ToString().ToUpperInvariant());

			if (modeSwitchEvent.CheckGetMode() && modeSwitchEvent.Mode.CheckGetTarget())
				ExportModeIRef(modeSwitchEvent, modeSwitchEvent.ModeTarget, mseNode, "MODE-IREF", true);            
		}
		private void ExportModeIRef(RteEvent event_, ModeDeclaration mode, XmlElement thisNode, string p, bool single)
		{
            // Mode references are built only for events whose owner's owner is an atomic software
            // component; for any other event this writes nothing.
            if (event_.Owner == null || !(event_.Owner.Owner is AtomicSoftwareComponentType))
                return;

			AtomicSoftwareComponentType aswc = event_.Owner.Owner as AtomicSoftwareComponentType;
			List<InterfaceModePair> candidates = SearchModeParts(mode, aswc);

			foreach (InterfaceModePair entry in candidates)
			{
				List<NamedEntity> path = new List<NamedEntity>();

				path.Add(entry.interfacePart);
				path.Add(entry.modeGroupPart);

				// The context path is always the interface part followed by the group part, and
				// the mode itself is the target.
				parent.ExportContextReference(thisNode, path, mode, p);

                if (single)
                    break;
			}
		}
		private void ProcessOperationInvokedEvent(OperationInvokedEvent operationInvokedEvent, XmlElement parentNode)
		{
			XmlElement ocNode = ExportEvent(operationInvokedEvent, parentNode, "OPERATION-INVOKED-EVENT");
			if (operationInvokedEvent.CheckGetAssociatedOperation())
                ExportInterfaceElementIRef(operationInvokedEvent.AssociatedOperation, ocNode, "OPERATION-IREF");
		}

        private void ExportInterfaceElementIRef(NamedObjectReference reference, XmlElement node, string elementName)
        {
            // Nothing is written for a null or unresolved reference. The target's interface
            // element entity part and that part's entity type must both resolve; the context
            // reference then pairs the interface element with that entity type.
            if (reference == null || !reference.CheckGetTarget())
                return;

            PortInterfaceElement target = reference.Target as PortInterfaceElement;

            if (target.CheckGetInterfaceElementEntityPart())
            {
                if(target.InterfaceElementEntityPart.CheckGetTarget() &&
                    target.InterfaceElementEntityPartTarget.CheckGetInterfaceElementEntityType())                
                parent.ExportContextReference(node, target,
                    target.InterfaceElementEntityPartTarget.InterfaceElementEntityType,
                        elementName);
            }
        }

        private void ProcessDataReceiveErrorEvent(DataReceiveErrorEvent dataReceiveErrorEvent, XmlElement parentNode)
        {
            // Returns without writing anything when either argument is null.
            if (dataReceiveErrorEvent == null || parentNode == null)
                return;

            XmlElement valueNode = ExportEvent(dataReceiveErrorEvent, parentNode, "DATA-RECEIVE-ERROR-EVENT");
			if (dataReceiveErrorEvent.CheckGetAssociatedInterfaceElement())
                ExportInterfaceElementIRef(dataReceiveErrorEvent.AssociatedInterfaceElement, valueNode, "DATA-IREF");                
        }
        
        private void ProcessExclusiveAreas(InternalBehaviourEntity.ExclusiveAreaList exclusiveAreaList, XmlElement parentNode)
        {
            // An empty list writes no EXCLUSIVE-AREAS element.
            if (exclusiveAreaList.Count == 0)
                return;

            XmlElement exclusiveAreasNode = Common.CreateXmlElement(parentNode, "EXCLUSIVE-AREAS", string.Empty);

            foreach (ExclusiveArea exclusiveArea in exclusiveAreaList)
            {
                ExportExclusiveArea(exclusiveArea, exclusiveAreasNode );
            }
        }

        private void ExportExclusiveArea(ExclusiveArea area, XmlElement node)
        {
            XmlElement valueNode = Common.CreateXmlElement(node, "EXCLUSIVE-AREA", string.Empty);
            parent.ExportNamedEntity(area, valueNode);
            // Only CodeSize maps to "CODE-SIZE"; every other Optimization value is written as
            // "EXECUTION-TIME".
            if (area.Optimization == ExecutionOptimizationType.CodeSize)
                Common.CreateXmlElement(valueNode, "EXECUTION-OPTIMIZATION", "CODE-SIZE");             
            else
                Common.CreateXmlElement(valueNode, "EXECUTION-OPTIMIZATION", "EXECUTION-TIME");                
        }

        private void ProcessInterRunnableVariable(InternalBehaviourEntity internalBehaviourEntity, XmlElement parentNode)
        {
            // Returns early on null arguments, and writes no container when there are no
            // variables.
            if ( internalBehaviourEntity == null || parentNode == null )
                return;
			
            if  (internalBehaviourEntity.InterRunnableVariables.Count > 0)
            {
                XmlElement interRunnableVariablesNode = Common.CreateXmlElement(parentNode, "INTER-RUNNABLE-VARIABLES", string.Empty);

                foreach (InterRunnableVariable interRunnableVariable in internalBehaviourEntity.InterRunnableVariables)
				{
					ExportInterrunnableVariable(
						interRunnableVariable, 
						interRunnableVariablesNode,
						internalBehaviourEntity);
				}
			}
            
		}
        private void ExportInterrunnableVariable(
			InterRunnableVariable interRunnableVariable, 
			XmlElement node,
			InternalBehaviourEntity owner)
		{
            XmlElement irvNode = Common.CreateXmlElement(node, "INTER-RUNNABLE-VARIABLE", string.Empty);
            parent.ExportNamedEntity(interRunnableVariable, irvNode);
			
			// TYPE-TREF is written only when the variable's data type reference resolves to an
			// entity type.
			if (interRunnableVariable.DataType != null && interRunnableVariable.DataType.CheckGetDataTypeEntityType())
			{
                // add reference
                Common.CreateXmlElement(irvNode, "TYPE-TREF", 
                    parent.CreateReference(interRunnableVariable.DataType.DataTypeEntityType, true));
				// The data type is exported only at exactly the ReferencedElements depth; at any
				// other depth only the reference is written.
				if (parent.Parent.ExportDepth == AutosarExportPlugin.ReferenceExportDepth.ReferencedElements)
					parent.SwSystemExport.DataTypeExport.ExportDataType(interRunnableVariable.DataType.DataTypeEntityType);
			}
			
			// The communication approach is written as the enum member name, upper-cased with the
			// invariant culture.
			Common.CreateXmlElement(irvNode, "COMMUNICATION-APPROACH", 
				interRunnableVariable.CommunicationApproach.ToString().ToUpperInvariant());

			// INIT-VALUE-REF needs an init value that is present and non-null, and a resolved data
			// type, because the parent builds the value from the owner, the value and that type.
			// The element text is whatever ExportInitValue returns.
			if (interRunnableVariable.CheckGetInitValue() 
				&& (interRunnableVariable.InitValue != null)
				&& (interRunnableVariable.DataType != null && interRunnableVariable.DataType.CheckGetDataTypeEntityType()))
			{
				Common.CreateXmlElement(irvNode, "INIT-VALUE-REF",
					parent.ExportInitValue(owner, interRunnableVariable.InitValue,
					interRunnableVariable.DataType.DataTypeEntityType));
			}
        }

        private void ProcessPerInstanceMemory(IEntityList<PerInstanceMemory> perInstanceMemorySections, XmlElement parentNode) 
        {
            // Without sections, no PER-INSTANCE-MEMORYS element is written.
            if (perInstanceMemorySections.Count > 0)
            {
                XmlElement perInstanceMemoriesNode = Common.CreateXmlElement(parentNode, "PER-INSTANCE-MEMORYS", string.Empty);

                foreach (PerInstanceMemory perInstanceMemory in perInstanceMemorySections)
                {
                    ExportPerInstanceMemory(perInstanceMemory, perInstanceMemoriesNode);
                }
            }
        }
        private void ExportPerInstanceMemory(PerInstanceMemory perInstanceMemory, XmlElement node)
        {
			XmlElement pimNode = Common.CreateXmlElement(node, "PER-INSTANCE-MEMORY", string.Empty);
            parent.ExportNamedEntity(perInstanceMemory, pimNode);

            // process type - the type must be defined anyway, as stated by the Autosar-schema
            if (!string.IsNullOrEmpty(perInstanceMemory.TypeInCode))
                Common.CreateXmlElement(pimNode, "TYPE", perInstanceMemory.TypeInCode);
            // TYPE-DEFINITION, like TYPE, is optional and written only when non-empty.
            if (!string.IsNullOrEmpty(perInstanceMemory.TypeDefinition))
                Common.CreateXmlElement(pimNode, "TYPE-DEFINITION", perInstanceMemory.TypeDefinition);
        }

        private void ProcessPortArgumentList(InternalBehaviourEntity internalBehaviourEntity, XmlElement parentNode)
        {
            IEntityList<PortArgumentList> list = internalBehaviourEntity.PortArgumentLists;
            // The container is created whenever lists exist. Lists with no matching runnable are
            // dropped in ExtractPortArgumentLists, and lists without arguments are dropped in
            // ExportArgumentList, so it can end up empty.
            if (list.Count > 0)
            {
                XmlElement valuesNode = Common.CreateXmlElement(parentNode, "PORT-ARGUMENT-LISTS", string.Empty);
                List<RunnablePortArgumentList> result = ExtractPortArgumentLists(internalBehaviourEntity.PortArgumentLists);
                foreach (RunnablePortArgumentList val in result)
                {
                    ExportArgumentList(val, valuesNode);
                }
            }
        }

        private List<RunnablePortArgumentList> ExtractPortArgumentLists(
            IEntityList<PortArgumentList> list)
        {
            List<RunnablePortArgumentList> result = new List<RunnablePortArgumentList>();

            // Each list yields one entry per runnable that serves it, so a list served by two
            // runnables is exported twice, each time with its own RUNNABLE-REF and names. A list
            // with no matching runnable is not exported; instead a PortArgumentListMessage
            // carrying the list owner's name is submitted under the root message.
            foreach (PortArgumentList sub in list)
            {
                List<Runnable> runnableCandidates = SearchRunnables(sub);
                if (runnableCandidates.Count > 0)
                {
                    foreach (Runnable candidate in runnableCandidates)
                    {
                        RunnablePortArgumentList session;
                        session.list = sub;
                        session.runnable = candidate;
                        session.names = new List<string>();
                        result.Add(session);
                    }
                }
                else
                    MessageForwarder.Submit(new PortArgumentListMessage(
                        (sub.PortArgumentListOwner as NamedEntity).Name),
                        parent.Parent.RootMessage);
            }

            // Names are generated after all entries are collected, so every entry of this behavior
            // shares one uniqueness scope.
            CreateUniquePortArgumentListNames(result);

            return result;
        }
        
        private void CreateUniquePortArgumentListNames(List<RunnablePortArgumentList> result) 
        {
            /* creates names that are unique for each PortArgumentList. 
             * This is necessary for arguments too, since argument values are
             * not stored within the corresponding data type, but in the argument 
             * list itself. */

            Folder owner = new Folder();
            // A single transient folder serves as the namespace for all argument names of this
            // behavior; each generated name is added to it as a child folder.
            owner.MakeTransient();

            // we cannot postpone the shortening of names, since otherwise
            // the syntax for PARM-PROTOTYPE references and the names of
            // VALUE-PROTOTYPEs may differ.

            foreach (RunnablePortArgumentList session in result)
            {
                foreach (DataTypeAssociatedConstant con in session.list.Arguments)
                {
                    // Every argument of an entry starts from the same base, "PA_" plus the
                    // runnable name. For example, two arguments of runnable "Run1" both start as
                    // "PA_Run1", and CreateNewDefaultNameCIdentifier, checked against the folders
                    // already added to owner, is what makes the second name differ from the first.
                    string name = "PA_" + session.runnable.Name;
                    Namespace.ShortenNameToCIdentifier(ref name, owner, 3);
                    name = Namespace.CreateNewDefaultNameCIdentifier(owner, name, null);
                    
                    Folder folder = new Folder();
                    folder.MakeTransient();
                    folder.Name = name;
                    // Registering the name as a child folder is what makes later calls treat it as
                    // taken.
                    owner.ChildFolders.Add(folder);

                    // Names are appended in argument order; ExportArgumentList relies on this when
                    // it reads them by index.
                    session.names.Add(name);
                }

            }

            // we won't delete the Folder instance created in this method,
            // since its purpose of cluttering the namespace of PRPortPrototypes
            // is achieved already.
        }

        private List<Runnable> SearchRunnables(PortArgumentList sub)
        {
            List<Runnable> result = new List<Runnable>();

            // An unresolved client-server interface part gives an empty result, which makes the
            // caller submit a message and skip the list.
            if(!sub.ClientServerInterfacePart.CheckGetTarget())
                return result;

            ClientServerInterfacePart csInterfacePart = sub.ClientServerInterfacePartTarget;
            InternalBehaviourEntity behaviour = sub.PortArgumentListOwner as InternalBehaviourEntity;

            // Scans every runnable of the behavior that owns the list. A runnable matches when one
            // of its alive trigger events is an OperationInvokedEvent whose associated server
            // resolves and whose owning client-server part equals the list's interface part.
            foreach (Runnable run in behaviour.Runnables)
            {
                foreach (IIdentifiable aliveTarget in run.TriggerEvents.AliveTargets)
                {
                    RteEvent rteEvent = (RteEvent)aliveTarget;

                    if (rteEvent is OperationInvokedEvent)
                    {
                        OperationInvokedEvent event_ 
                            = rteEvent as OperationInvokedEvent;

                        if (event_.AssociatedServer.CheckGetTarget() &&
                            event_.AssociatedServerTarget.OwnerClientServerPart 
                                == csInterfacePart)
                        {
                            // A runnable with several matching triggers is added only once.
                            if (!result.Contains(run))
                                result.Add(run);
                        }
                    }
                }
            }

            return result;
        }

        private void ExportArgumentList(RunnablePortArgumentList list, XmlElement node)
        {
			// An argument list without arguments writes nothing, not even PORT-ARGUMENT-LIST.
			if (list.list.Arguments.Count > 0)
			{
				XmlElement valueNode = Common.CreateXmlElement(node, "PORT-ARGUMENT-LIST", string.Empty);

                if (list.list.CheckGetClientServerInterfacePart() &&
                    list.list.ClientServerInterfacePart.CheckGetTarget())
                {
                    // The interface part's owner is taken as a PortType, and PORT-REF points at
                    // that port type's owner.
                    PortType port = (list.list.ClientServerInterfacePart.Target as HierarchicallyEntity).Owner as PortType;
                    Common.CreateXmlElement(valueNode, "PORT-REF", parent.CreateReference(port.Owner as NamedEntity, true));
                }
                
                Common.CreateXmlElement(valueNode, "RUNNABLE-REF", parent.CreateReference(list.runnable, true)); 

                XmlElement valuesNode = Common.CreateXmlElement(valueNode, "VALUES", string.Empty);
				// count walks names in step with Arguments; CreateUniquePortArgumentListNames
				// created exactly one name per argument, in the same order.
				int count = 0;
				foreach (DataTypeAssociatedConstant constant in list.list.Arguments)
				{
					DataType type = null;
					// type stays null when the constant has no resolvable type; the value is then
					// exported without a type, and no data type export follows.
					if (constant.DataType != null && constant.DataType.CheckGetEntityType())
						type = constant.DataType.DataTypeEntityType;
					parent.SwSystemExport.VariablesExport.ExportConstantValue(constant, type, valuesNode, list.names[count++]);
					// The data type is also exported when the parent is set to export referenced
					// entities.
					if (type != null && parent.Parent.ExportReferecedEntities)
						parent.SwSystemExport.DataTypeExport.ExportDataType(type);
				}
			}
        }

        private void ProcessRunnables(InternalBehaviourEntity internalBehaviourEntity, XmlElement parentNode)
        {
            InternalBehaviourEntity.RunnableList runnables = internalBehaviourEntity.Runnables;
            // No RUNNABLES element is written when there are no runnables.
            if (runnables.Count > 0)
            {
                XmlElement runnablesNode = Common.CreateXmlElement(parentNode, "RUNNABLES", string.Empty);

                foreach (Runnable runnable in runnables)
                {
                    ExportRunnable(runnable, runnablesNode);
                }
            }
        }

        private void ExportRunnable(Runnable runnable, XmlElement node)
        {
            // Children are appended in a fixed order, from top to bottom in this method. Both the
            // inter-runnable variable details and the exclusive area details are scanned twice,
            // once for each kind of child.
            XmlElement valueNode = Common.CreateXmlElement(node, "RUNNABLE-ENTITY", string.Empty);
            parent.ExportNamedEntity(runnable, valueNode);


            // The concurrency flag is always written, as "true" or "false".
            if (!runnable.CanBeInvokedConcurrently)
                Common.CreateXmlElement(valueNode, "CAN-BE-INVOKED-CONCURRENTLY", "false");
            else
                Common.CreateXmlElement(valueNode, "CAN-BE-INVOKED-CONCURRENTLY", "true");

            // All four containers are created as soon as there is any data access, even if some of
            // them stay empty. Each access is then put into one of them according to its access
            // type.
            if (runnable.DataAccess.Count > 0)
            {
                XmlElement readNode = Common.CreateXmlElement(valueNode, "DATA-READ-ACCESSS", string.Empty);
                XmlElement receiveNode = Common.CreateXmlElement(valueNode, "DATA-RECEIVE-POINTS", string.Empty);
                XmlElement sendNode = Common.CreateXmlElement(valueNode, "DATA-SEND-POINTS", string.Empty);
                XmlElement writeNode = Common.CreateXmlElement(valueNode, "DATA-WRITE-ACCESSS", string.Empty);

                foreach (DataAccessDetail accessDetail in runnable.DataAccess)
                {
                    ExportDataAccess(accessDetail, readNode, receiveNode, sendNode, writeNode, writeNode);
                }
            }


            // inside exclusive areas
            ExportInsideExclusiveArea(runnable.UsedExclusiveAreasDetails, valueNode);

			// read/write iv
            if (runnable.UsedInterRunnableVariablesDetail.Count > 0)
            {
                // This first pass, with read true, writes only READ-VARIABLE-REFS. The written
                // references come from a second pass placed after the wait points.
                ExportUsedInterRunnableVariableDetail(runnable.UsedInterRunnableVariablesDetail, valueNode, true);
            }

            // SERVER-CALL-POINTS exists only when the runnable has operation accesses.
            if (runnable.OperationAccess.Count > 0)
            {
                XmlElement serverCallPointNode = Common.CreateXmlElement(valueNode, "SERVER-CALL-POINTS", string.Empty);
                ExportServerCallPoint(runnable.OperationAccess, serverCallPointNode);
            }

            // SYMBOL is written only when non-empty.
            if (!string.IsNullOrEmpty(runnable.Symbol))
                Common.CreateXmlElement(valueNode, "SYMBOL", runnable.Symbol);

            // USES-EXCLUSIVE-AREAS comes after SYMBOL, while INSIDE-EXCLUSIVE-AREAS was written
            // earlier. Both scan the same detail list and keep only their own usage type.
            ExportUsesExclusiveArea(runnable.UsedExclusiveAreasDetails, valueNode);

            if(runnable.WaitPoints.Count > 0)
            {
                XmlElement waitPointsNode = Common.CreateXmlElement(valueNode, "WAIT-POINTS", string.Empty);

                foreach (WaitPoint point in runnable.WaitPoints)
                {
                    ExportWaitPoint(point, waitPointsNode);
                }
            }
            
            if (runnable.UsedInterRunnableVariablesDetail.Count > 0)
            {
                // The second pass writes WRITTEN-VARIABLE-REFS, after the wait points.
                ExportUsedInterRunnableVariableDetail(runnable.UsedInterRunnableVariablesDetail, valueNode, false);
            }

            // The runnable ends with its tool-specific data block.
            ExportSystemDeskSpecifcData(runnable, valueNode);
        }

        private void ExportUsedInterRunnableVariableDetail(
			IEntityList<UsedInterRunnableVariableDetail> details, XmlElement node, bool read)
        {
            // Both containers are created on first use, so a pass that finds nothing to write adds
            // no empty container.
            XmlElement variableRefsNode = null;
			XmlElement singleVariableRefNode = null;

			foreach (UsedInterRunnableVariableDetail variableDetail in details)
			{
				string reference = null;
				// reference stays null when the associated variable does not resolve; the ref
				// element is still created, with whatever content CreateXmlElement produces for
				// null.
				if (variableDetail.CheckGetAssociatedVariable() && variableDetail.AssociatedVariable.CheckGetTarget())
					reference = CreateIbReference(variableDetail.AssociatedVariableTarget);

				// Only Read counts as a read; every other access type is treated as a write.
				if (variableDetail.AccessType == VariableAccessType.Read)
				{
					if (read)
					{
						if (singleVariableRefNode == null)
							singleVariableRefNode = Common.CreateXmlElement(node, "READ-VARIABLE-REFS", string.Empty);

						Common.CreateXmlElement(singleVariableRefNode, "READ-VARIABLE-REF", reference);
					}
				}
				else
				{
					if (!read)
					{
						if (variableRefsNode == null)
							variableRefsNode = Common.CreateXmlElement(node, "WRITTEN-VARIABLE-REFS", string.Empty);
							
						Common.CreateXmlElement(variableRefsNode, "WRITTEN-VARIABLE-REF", reference);
					}
				}
			}
        }

        internal static string CreateIbReference(ObjectReference entity)
		{
			// Returns null for a null or unresolved reference; otherwise it uses the target as a
			// NamedEntity.
			if (entity == null || !entity.CheckGetTarget())
				return null;
			
			return CreateIbReference(entity.Target as NamedEntity);
		}
		
		internal static string CreateIbReference(NamedEntity entity)
		{
			// The reference is only the entity's short name, with no package path, so it is
			// relative to the enclosing behavior.
			return entity.Name;
		}

        private void ExportWaitPoint(WaitPoint waitPoint, XmlElement node)
        {
            XmlElement valueNode = Common.CreateXmlElement(node, "WAIT-POINT", string.Empty);
            parent.ExportNamedEntity(waitPoint, valueNode);
            // TIMEOUT is written with invariant formatting and is always present.
            Common.CreateXmlElement(valueNode, "TIMEOUT", waitPoint.Timeout.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));

            // TRIGGER-REFS is created whenever triggers exist. Unresolved triggers are skipped, so
            // the container can stay empty.
            if (waitPoint.TriggerEvents.Count > 0)
            {
				XmlElement triggerNode = Common.CreateXmlElement(valueNode, "TRIGGER-REFS", string.Empty);
                foreach(ObjectReference reference in waitPoint.TriggerEvents)
                {
                    string refValue = CreateIbReference(reference);
					if (refValue != null)
						Common.CreateXmlElement(triggerNode, "TRIGGER-REF", refValue);
                }
			}
        }

        private void ExportServerCallPoint(IEntityList<OperationAccessDetail> operationAccessDetails, XmlElement node)
        {
            XmlElement syncSCPNode = null;
            XmlElement asyncSCPNode = null;

            foreach (OperationAccessDetail operation in operationAccessDetails)
            {
                // Only Asynchronous gives an asynchronous call point; every other access type
                // becomes a synchronous one.
                if (operation.AccessType == OperationAccessTypeEnum.Asynchronous)
                {
                    asyncSCPNode = Common.CreateXmlElement(node, "ASYNCHRONOUS-SERVER-CALL-POINT", string.Empty);
                    parent.ExportNamedEntity(operation, asyncSCPNode);
                    // The SHORT-NAME written by ExportNamedEntity is fetched or created and then
                    // set to the cached unique name. This keeps it the same as the
                    // EVENT-SOURCE-REF built by ExportEventSourceRef.
                    Common.CreateOrGetElement(asyncSCPNode, "SHORT-NAME").InnerText = CreateUniqueName(operation);
					XmlElement opNode = Common.CreateXmlElement(asyncSCPNode, "OPERATION-IREFS", string.Empty);
                    // The asynchronous branch checks that the target resolves before exporting.
                    // The synchronous branch checks only that the reference exists, and relies on
                    // ExportInterfaceElementIRef to check the target.
                    if (operation.CheckGetAssociatedOperation() &&
                        operation.AssociatedOperation.CheckGetTarget())
                        ExportInterfaceElementIRef(operation.AssociatedOperation, 
                            opNode, "OPERATION-IREF");

                    Common.CreateXmlElement(asyncSCPNode, "TIMEOUT", 
                        operation.Timeout.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
                }
                else
                {
                    syncSCPNode = Common.CreateXmlElement(node, "SYNCHRONOUS-SERVER-CALL-POINT", string.Empty);
                    parent.ExportNamedEntity(operation, syncSCPNode);
                    Common.CreateOrGetElement(syncSCPNode, "SHORT-NAME").InnerText = CreateUniqueName(operation);
					XmlElement opNode = Common.CreateXmlElement(syncSCPNode, "OPERATION-IREFS", string.Empty);
                    
					if (operation.CheckGetAssociatedOperation())
                        ExportInterfaceElementIRef(operation.AssociatedOperation, 
                            opNode, "OPERATION-IREF");

                    Common.CreateXmlElement(syncSCPNode, "TIMEOUT", 
                        operation.Timeout.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
                }
            }
        }

        private void ExportUsesExclusiveArea(IEntityList<UsedExclusiveAreaDetail> areas, XmlElement node)
        {
            XmlElement optionalAreasNode = null;
			XmlElement singleAreaNode = null;

            foreach (UsedExclusiveAreaDetail area in areas)
            {
                // Only CanEnter details are written here; Within details go to
                // INSIDE-EXCLUSIVE-AREAS instead. CreateOrGetElement reuses an existing container
                // rather than adding a second one.
                if (area.UsageType == ExclusiveAreaUsageEnum.CanEnter)
                {
                    if (optionalAreasNode == null)
                        optionalAreasNode = Common.CreateOrGetElement(node, "USES-EXCLUSIVE-AREAS");

					singleAreaNode = Common.CreateXmlElement(optionalAreasNode, 
						"RUNNABLE-ENTITY-CAN-ENTER-EXCLUSIVE-AREA", string.Empty);
					// EXCLUSIVE-AREA-REF is the plain name of the associated area, as
					// CreateIbReference returns it.
					if (area.CheckGetAssociatedExclusiveArea())
						Common.CreateXmlElement(singleAreaNode, "EXCLUSIVE-AREA-REF",
							CreateIbReference(area.AssociatedExclusiveAreaTarget));
                }
            }
        }

        private void ExportInsideExclusiveArea(IEntityList<UsedExclusiveAreaDetail> areas, XmlElement node)
        {
            XmlElement withinAreasNode = null;
			XmlElement singleAreaNode = null;

            foreach (UsedExclusiveAreaDetail area in areas)
            {
				// Only Within details are written here; CanEnter details go to
				// USES-EXCLUSIVE-AREAS.
				if (area.UsageType == ExclusiveAreaUsageEnum.Within)
                {
                    if (withinAreasNode == null)
                        withinAreasNode = Common.CreateOrGetElement(node, "INSIDE-EXCLUSIVE-AREAS");
					singleAreaNode = Common.CreateXmlElement(withinAreasNode, 
						"RUNNABLE-ENTITY-RUNS-IN-EXCLUSIVE-AREA", string.Empty);
					if (area.CheckGetAssociatedExclusiveArea())
						Common.CreateXmlElement(singleAreaNode, "EXCLUSIVE-AREA-REF",
							CreateIbReference(area.AssociatedExclusiveAreaTarget));
                }
            }
        }

        private void ExportDataAccess(DataAccessDetail accessDetail, XmlElement readNode, XmlElement receiveNode, XmlElement sendNode, XmlElement writeNode, XmlElement parentNode)
        {
            // Implicit accesses become read or write accesses, and explicit ones become receive or
            // send points. An access type not covered by these four cases writes nothing.
            switch (accessDetail.AccessType)
            {
                case DataAccessTypeEnum.ImplicitRead:
                    ExportDataAccess("DATA-READ-ACCESS", accessDetail, readNode);
                    break;
                case DataAccessTypeEnum.ExplicitRead:
                    ExportDataAccess("DATA-RECEIVE-POINT", accessDetail, receiveNode);
                    break;
                case DataAccessTypeEnum.ExplicitWrite:
                    ExportDataAccess("DATA-SEND-POINT", accessDetail, sendNode);
                    break;
                case DataAccessTypeEnum.ImplicitWrite:
                    ExportDataAccess("DATA-WRITE-ACCESS", accessDetail, writeNode);
                    break;
            }
        }

        private void ExportDataAccess(string elementName, DataAccessDetail accessDetail, XmlElement node)
        {
            XmlElement valueNode = Common.CreateXmlElement(node, elementName, string.Empty);
            parent.ExportNamedEntity(accessDetail, valueNode);
            // The SHORT-NAME from ExportNamedEntity is replaced by the cached unique name, so
            // event source references built from the same cache point at it.
            XmlElement sn = Common.CreateOrGetElement(valueNode, "SHORT-NAME");
            sn.InnerText = CreateUniqueName(accessDetail);

            // DATA-ELEMENT-IREF is added only when an associated interface element reference
            // exists; resolution is checked inside ExportInterfaceElementIRef.
            if (accessDetail.CheckGetAssociatedInterfaceElement())
                ExportInterfaceElementIRef(accessDetail.AssociatedInterfaceElement, valueNode, "DATA-ELEMENT-IREF");
        }

        /// <summary>
        /// Searches the given data access detail for a unique name (to comply
        /// with Autosar regularities)
        /// </summary>
        /// <param name="accessDetail"></param>
        /// <returns></returns>
        private string CreateDataAccessName(NamedEntity accessDetail) 
        {
            string name;

            // see CreateUniqueAccessNames method for storing of correspondings 
            // name-detail-pairs. A test for name equivalence to type names is
            // however required, to cover the case that SystemDesk accessDetail object
            // name have not been changed 
            if ((accessDetail.Name == accessDetail.GetType().Name) &&
                dataAccessToName.TryGetValue(accessDetail, out name))
            {
                return name;
            }
            else 
                return accessDetail.Name;
        }

        private void CreateUniqueAccessNames(Runnable runnable) 
        {
            // One folder per runnable, so names are made unique only among the accesses of the
            // same runnable; the folder is deleted once all names are stored.
            Folder owningFolder = new Folder();

            foreach (DataAccessDetail child in runnable.DataAccess)
            {
                string name = ComposeAccessDetailName(child);
                name = ShortenAccesName(owningFolder, name);
                // The indexer overwrites any earlier entry for the same entity.
                dataAccessToName[child] = name;
            }

            // Operation accesses use the same folder as the data accesses, so both kinds are
            // shortened against the same set of taken names.
            foreach (OperationAccessDetail child in runnable.OperationAccess)
            {
                string name = ComposeOperationAccessDetailName(child);
                name = ShortenAccesName(owningFolder, name);
                dataAccessToName[child] = name;
            }

            // dispose owner 
            owningFolder.Delete();
        }

        private string ComposeOperationAccessDetailName(OperationAccessDetail child)
        {
            StringBuilder builder = new StringBuilder();

            // For port "P1" and element "Op", this builds "P1_Op". Without a port it builds "_Op",
            // and with an unresolved operation it falls back to "CallPoint".
            if (child.AssociatedOperation.CheckGetTarget())
            {
                PortOperation operation = child.AssociatedOperationTarget;
                PortType port = operation.OwnerInterfacePart.Owner as
                    PortType;

                if (port != null)
                    builder.Append(port.Name);

                if (operation.InterfaceElementEntityPart.CheckGetTarget())
                    builder.Append("_" +
                        operation.InterfaceElementEntityPartTarget.Name);
            }

            if (builder.Length == 0)
                builder.Append("CallPoint");

            return builder.ToString();
        }

        private string ShortenAccesName(Folder owner, string name)
        {
            // Names of 31 characters or fewer are returned as composed and are not registered in
            // the folder.
            if (name.Length <= 31)
                return name;

            // given length exceeds limitation, fouling Autosar XSD specifications.
            // -> shorten the name and create a virtual Folder instance inside
            // a virtual Folder, to make sure the new name is unique.

            Namespace.ShortenNameToCIdentifier(ref name, owner, 3);

            // With limit 29 and two separators, ShortenString keeps 13 characters from each end
            // with "__" between them, so the result has at most 28 characters before the
            // uniqueness step.
            name = ShortenString(name, 29, '_', 2);
            name = Namespace.CreateNewDefaultNameCIdentifier(owner, name, null);

            // The new child folder records the name as taken for the following accesses of the
            // same runnable.
            Folder folder = new Folder();
            folder.Name = name;
            owner.ChildFolders.Add(folder);

            return name;
        }
        
        /// <summary>
        /// helper method for shortening sequences with a given seperator.
        /// </summary>
        /// <param name="sequence">sequence to be shortened</param>
        /// <param name="limit">maximum length of result sequence</param>
        /// <param name="seperator">seperator to be left over</param>
        /// <param name="sep_count">number of seperators to be left over. sep_count 
        /// is limited by limit ( <= limit - 2), since the sequence will be split 
        /// in two pieces, each of the minimum size of one (1)</param>
        /// <returns></returns>
        private static string ShortenString(string sequence, int limit, char seperator, int sep_count)
        {
            // Shortens only when limit is above 2, sep_count is non-negative and the sequence is
            // longer than limit. remainSize is floor(limit/2) minus ceil(sep_count/2). With limit
            // 29 and sep_count 2 that is 14 - 1 = 13, so a 40-character input becomes its first 13
            // characters, "__" and its last 13 characters, 28 in all. Inputs at or under the limit
            // are returned unchanged.
            if (limit > 2 && sep_count >= 0 && sequence.Length > limit)
            {
                // calculate length of first part to be split
                int remainSize = (int)(Math.Floor((double)limit / 2)
                    - Math.Ceiling((double)sep_count / 2));

                // extract prefix 
                string result = sequence.Substring(0, remainSize);

                // append seperators 
                for (int i = 0; i < sep_count; i++)
                    result += seperator;

                // append suffix 
                result += sequence.Substring(sequence.Length - remainSize);

                return result;
            }
            else 
                return sequence;
        }

        private string ComposeAccessDetailName(DataAccessDetail child)
        {
            // pattern <DRP=data receive point, JALRENOR=data send point, DRA=data read access, DWA=data write access>_<portname>_<dataelementname>
            StringBuilder builder = new StringBuilder();

            // The prefix depends on the access type; the default branch covers ImplicitWrite and
            // any other value.
            switch (child.AccessType)
            {
                case DataAccessTypeEnum.ExplicitRead:
                    builder.Append("DRP_");
                    break;
                case DataAccessTypeEnum.ExplicitWrite:
                    builder.Append("JALRENOR_");
                    break;
                case DataAccessTypeEnum.ImplicitRead:
                    builder.Append("DRA_");
                    break;
                default:
                    builder.Append("DWA_");
                    break;
            }

            if (child.AssociatedInterfaceElement.CheckGetTarget())
            {
                PortDataInterfaceElement associatedInterfaceElement =
                    child.AssociatedInterfaceElementTarget;

                // Port and element names are appended only when the element's entity part
                // resolves. For example, ImplicitRead on port "Speed" with element "Value" gives
                // "DRA_Speed_Value", while an unresolved element leaves only the prefix, such as
                // "DRA_".
                if (associatedInterfaceElement.InterfaceElementEntityPart.CheckGetTarget())
                {
                    PortType port = associatedInterfaceElement.OwnerInterfacePart.Owner as PortType;

                    if (port != null)
                        builder.Append(port.Name);

                    builder.Append("_" + associatedInterfaceElement.InterfaceElementEntityPartTarget.Name);
                }
            }

            return builder.ToString();
        }

        private void ExportSystemDeskSpecifcData(Runnable runnable, XmlElement node)
        {
            // Writes nothing when the runnable or the node is null.
            if (runnable == null || node == null)
                return;

            Dictionary<string, string> values = 
                new Dictionary<string,string>();

            // The only entry is Category, written as the enum's ToString text.
            values["Category"] = runnable.Category.ToString();

            BasicsExport.ExportSystemDeskSpecificData(values, node);
        }

        internal void Clear()
        {
            // Drops all cached access names, just as ExportInternalBehaviourType does at the end
            // of each export.
            dataAccessToName.Clear();
        }
	}

}
