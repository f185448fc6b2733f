/*
 * Writes one AUTOSAR internal behavior as XML, covering its RTE events, exclusive areas,
 * inter-runnable variables, per-instance memory, port API options and runnables. The shared
 * BasicsExport passed in at construction supplies package placement, references, named-entity
 * output and the sibling exporters. Before anything is written, short names for each runnable's
 * data and operation accesses are generated and cached in a dictionary. Event source references
 * and runnable call points later read that cache, so the name pass must run first. The cache is
 * cleared when the behavior is done, which keeps names from one behavior out of the next.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using System.Text;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using Projects = torneTec.SystemDesk.Entities.Projects;

namespace torneTec.SystemDesk.ImportExport.AutosarExport.Internal
{
	/// <summary>
	/// Exports an AUTOSAR-XML internal behavior
	/// </summary>
	public class InternalBehaviorExport
	{
		#region Member

		/// <summary>
		/// Groups a port argument list with a runnable and a list of generated names in one value.
		/// </summary>
		private struct RunnablePortArgumentList
		{
			internal PortArgumentList list;
			internal Runnable runnable;
			internal List<string> names;
		}

		/// <summary>
		/// Generated short names of data and operation accesses
		/// </summary>
		private Dictionary<NamedEntity, string>
			dataAccessToName = new Dictionary<NamedEntity, string>();

		/// <summary>
		/// Shared export context used for package nodes, references, named-entity output,
		/// export-depth settings and the data type, variable and implementation exporters.
		/// </summary>
		private BasicsExport parent;

		/// <summary>
		/// Internal constructor
		/// </summary>
		internal InternalBehaviorExport(BasicsExport parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// Empties the cache of generated access names; ExportInternalBehaviourType also does this
		/// after each behavior.
		/// </summary>
		internal void Clear()
		{
			dataAccessToName.Clear();
		}

		#endregion


		#region Interface

		#region Internal behavior

		/// <summary>
		/// Exports an InternalBehaviourEntity
		/// </summary>
		internal void ExportInternalBehaviourType(InternalBehaviourEntity entity)
		{
			// A behavior that is already exported produces no second INTERNAL-BEHAVIOR element.
			if (parent.CheckAlreadyExported(entity))
				return;

			XmlElement parentNode = parent.CreateOrGetPackageStructure(entity);
			XmlElement thisNode;
			thisNode = BasicsExport.CreateAndOrderXmlElement(parentNode, "INTERNAL-BEHAVIOR", entity.Name);
			parent.ExportNamedEntity(entity, thisNode);
			// COMPONENT-REF is written only when a reference to the owning component can be
			// created; a non-NamedEntity owner reaches CreateReference as null.
			if (parent.CreateReference(entity.Owner as NamedEntity, true) != null)
			{
				parent.ExportReference(thisNode, entity.Owner as NamedEntity, "COMPONENT-REF");
			}
			// Fills dataAccessToName for every runnable before events and runnables are written,
			// because CreateUniqueName looks names up there for event source references and call
			// points.
			foreach (Runnable runnable in entity.Runnables)
			{
				CreateUniqueAccessNames(runnable);
			}
			// The sections are produced in this sequence, and the boolean flag follows after all
			// of them.
			ProcessEvents(entity.RteEvents, thisNode);
			ProcessExclusiveAreas(entity.ExclusiveAreas, thisNode);
			ProcessInterRunnableVariable(entity, thisNode);
			ProcessPerInstanceMemory(entity.PerInstanceMemorySections, thisNode);
			ProcessPortArgumentList(entity, thisNode);
			ProcessRunnables(entity, thisNode);
			if (entity.SupportsMultipleInstantiation)
			{
				Common.CreateXmlElement(thisNode, "SUPPORTS-MULTIPLE-INSTANTIATION", "true");
			}
			else
			{
				Common.CreateXmlElement(thisNode, "SUPPORTS-MULTIPLE-INSTANTIATION", "false");
			}
			// Implementations are exported only when the export depth goes beyond the main
			// element.
			if (parent.Parent.ExportDepth > AutosarExportPlugin.ReferenceExportDepth.MainElement)
			{
				foreach (ImplementationEntity implementationEntity in entity.Implementations)
				{
					parent.SwSystemExport.ImplementationExport.ExportImplementation(implementationEntity);
				}
			}
			// Drops the generated names so that a later behavior cannot reuse entries keyed on
			// this behavior's accesses.
			dataAccessToName.Clear();
		}

		private void ProcessEvents(IEntityList<RteEvent> rteEvents, XmlElement parentNode)
		{
			// An empty event list writes no EVENTS container at all.
			if (rteEvents.Count == 0)
				return;

			XmlElement node =
				Common.CreateXmlElement(parentNode, "EVENTS", string.Empty);
			foreach (RteEvent entity in rteEvents)
			{				
				// Dispatches on the runtime type; an event matching none of these types is skipped
				// without output.
				if (entity is AsynchronousServerCallReturnEvent)
					ProcessAsynchronousServerCallReturnEvent(entity
						as AsynchronousServerCallReturnEvent, node);
				else if (entity is DataReceiveErrorEvent)
					ProcessDataReceiveErrorEvent(entity as DataReceiveErrorEvent, node);
				else if (entity is DataReceivedEvent)
					ProcessDataReceivedEvent(entity as DataReceivedEvent, node);
				else if (entity is DataSendCompletedEvent)
					ProcessDataSendCompletedEvent(entity
						as DataSendCompletedEvent, node);
				else if (entity is ModeSwitchEvent)
					ProcessModeSwitchEvent(entity as ModeSwitchEvent, node);
				else if (entity is OperationInvokedEvent)
					ProcessOperationInvokedEvent(entity
						as OperationInvokedEvent, node);
				else if (entity is TimingEvent)
					ExportTimingEvent(entity as TimingEvent, node);
			}
		}

		/// <summary>
		/// Exports a TimingEvent.
		/// </summary>
		/// <param name="timingEvent">TimingEvent to export</param>
		/// <param name="node">Parent element</param>
		private void ExportTimingEvent(TimingEvent timingEvent, XmlElement node)
		{
			XmlElement thisNode =
				ExportEvent(timingEvent, node, "TIMING-EVENT");
			// The cycle time is written with invariant formatting, so the decimal separator does
			// not depend on the machine culture.
			Common.CreateXmlElement(thisNode, "PERIOD",
				timingEvent.CycleTime.ToString(NumberFormatInfo.InvariantInfo));
		}

		private void ProcessAsynchronousServerCallReturnEvent(
			AsynchronousServerCallReturnEvent entity, XmlElement parentNode)
		{
			XmlElement thisNode =
				ExportEvent(entity, parentNode, "ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENT");
			// The source reference is written only when both the call point reference and its
			// target resolve; otherwise the event keeps only its common parts.
			if (entity.CheckGetServerCallPoint(new EntityMessageContainer[0]) &&
				entity.ServerCallPoint.CheckGetTarget(new EntityMessageContainer[0]))
			{
				ExportEventSourceRef(entity.ServerCallPointTarget, thisNode,
					"ASYNCHRONOUS-SERVER-CALL-POINT");
			}
		}

		/// <summary>
		/// Builds the reference text as the owner's reference plus "/" plus the generated unique
		/// name; for example, owner "/Pkg/Comp/IB/Run" and name "DRA_Port_Speed" give
		/// "/Pkg/Comp/IB/Run/DRA_Port_Speed". Nothing is written when the call point or its owner
		/// is null.
		/// </summary>
		private void ExportEventSourceRef(NamedEntity callPoint, XmlElement node, string destName)
		{
			if ((callPoint != null) && (callPoint.Owner != null))
			{
				StringBuilder sb = new StringBuilder(
					parent.CreateReference(callPoint.Owner as NamedEntity, false));
				sb.Append("/");
				sb.Append(CreateUniqueName(callPoint));
				XmlElement thisNode =
					Common.CreateXmlElement(node, "EVENT-SOURCE-REF", sb.ToString());
				Common.CreateAttribute(
					thisNode, "DEST", destName);
			}
		}

		/// <summary>
		/// Data and operation accesses take their names from the generated cache. Any other entity
		/// gets its name from VariablesExport.CreateUniqueName.
		/// </summary>
		private string CreateUniqueName(NamedEntity callPoint)
		{
			if (callPoint is DataAccessDetail || callPoint is OperationAccessDetail)
			{
                return CreateDataAccessName(callPoint);
			}
			else
			{
                return VariablesExport.CreateUniqueName(callPoint);
			}
			
		}

		/// <summary>
		/// Returns null when the event is null or has no live runnable, and ExportEvent then leaves
		/// out START-ON-EVENT-REF.
		/// </summary>
		private string CreateStartOnEventRef(RteEvent event_)
		{
			if (event_ == null)
				return null;
			if (event_.CheckGetRunnable(new EntityMessageContainer[0]) && event_.Runnable.IsAlive)
			{
				return parent.CreateReference(event_.Runnable.Target as NamedEntity, false);
			}
			return null;
		}

		private void ProcessDataReceivedEvent(DataReceivedEvent dataReceivedEvent, XmlElement parentNode)
		{
			XmlElement thisNode =
				ExportEvent(dataReceivedEvent, parentNode, "DATA-RECEIVED-EVENT");
			// DATA-IREF is written only when the associated interface element can be fetched;
			// ExportInterfaceElementIRef still checks the target itself.
			if (dataReceivedEvent.CheckGetAssociatedInterfaceElement(new EntityMessageContainer[0]))
			{
				ExportInterfaceElementIRef(dataReceivedEvent.AssociatedInterfaceElement, 
					thisNode, "DATA-IREF", "R-PORT-PROTOTYPE-REF", "DATA-ELEMENT-PROTOTYPE-REF");
			}
		}

		/// <summary>
		/// Common part of every event element: named-entity data, then mode dependencies, then the
		/// optional reference to the started runnable with DEST RUNNABLE-ENTITY.
		/// </summary>
		private XmlElement ExportEvent(RteEvent rteEvent, XmlElement parentNode, string elementName)
		{
			XmlElement thisNode =
				Common.CreateXmlElement(parentNode, elementName, null);
			parent.ExportNamedEntity(rteEvent, thisNode);
			ExportModeDeps(rteEvent, thisNode);
            string refValue = this.CreateStartOnEventRef(rteEvent);
			if (refValue != null)
			{
				XmlElement child =
					Common.CreateXmlElement(thisNode, "START-ON-EVENT-REF", refValue);
				Common.CreateAttribute(child, "DEST", "RUNNABLE-ENTITY");
			}
			return thisNode;
		}

		private void ExportModeDeps(RteEvent event_, XmlElement parentNode)
		{
			// Only live disabled-mode targets count. With none, no MODE-DEPENDENCY element is
			// written.
			if (event_.DisabledModes.AliveTargets.Count > 0)
			{
				XmlElement thisNode = Common.CreateXmlElement(
					parentNode, "MODE-DEPENDENCY", string.Empty);
				thisNode = Common.CreateXmlElement(thisNode, 
					"DEPENDENT-ON-MODE-IREFS", string.Empty);
				foreach (IIdentifiable mode in event_.DisabledModes.AliveTargets)
				{
					// Every live target must be a ModeDeclaration; the direct cast throws for any
					// other type.
					ModeDeclaration realMode = (ModeDeclaration)mode;
					// single is false here, so every port and mode group that contains the mode
					// yields its own set of references.
					ExportModeIRef(event_, realMode, thisNode, "DEPENDENT-ON-MODE-IREF", false);
				}
			}
		}

		/// <summary>
		/// Walks assembly ports, their mode receivers, each receiver's mode declaration groups and
		/// their modes, skipping any level whose type does not resolve. A pair is added for each
		/// group that contains the mode, so one mode can produce several pairs across groups,
		/// receivers and ports.
		/// </summary>
		private List<InterfaceModePair> SearchModeParts(ModeDeclaration mode, 
			AtomicSoftwareComponentType aswc)
		{
			List<InterfaceModePair> result = new List<InterfaceModePair>();
			InterfaceModePair pair;
			foreach (AssemblyPortPart port in aswc.AssemblyPorts)
			{
				if (port.CheckGetAssemblyEntityType(new EntityMessageContainer[0]))
				{
					foreach (ModeSwitchInterfacePart modeReceiver in port.AssemblyEntityType.ModeReceiver)
					{
						if (modeReceiver.CheckGetModeSwitchEntityType(new EntityMessageContainer[0]))
						{
							foreach (ModeDeclarationGroupPart interElementModeGroup in
								modeReceiver.ModeSwitchEntityType.ModeDeclarationGroupInterfaceElements)
							{
								if (interElementModeGroup.CheckGetModeDeclarationGroupEntityType(new EntityMessageContainer[0]))
								{
									foreach (ModeDeclaration mode_ in
										interElementModeGroup.ModeDeclarationGroupEntityType.ModeDeclarations)
									{
										if (mode_ == mode)
										{
											// pair is a struct, so Add stores a copy and reusing
											// the same local on the next match is harmless.
											pair.interfacePart = modeReceiver;
											pair.modeGroupPart = interElementModeGroup;
											result.Add(pair);
											// Leaves only the innermost mode loop; the search goes
											// on with the remaining groups, receivers and ports.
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
			XmlElement thisNode =
				ExportEvent(dataSendCompletedEvent, parentNode, "DATA-SEND-COMPLETED-EVENT");
			// DATA-SEND-POINT is written only when the send point reference and its target both
			// resolve.
			if (dataSendCompletedEvent.CheckGetDataSendPoint(new EntityMessageContainer[0]) 
				&& dataSendCompletedEvent.DataSendPoint.CheckGetTarget(new EntityMessageContainer[0]))
			{
				ExportEventSourceRef(
					dataSendCompletedEvent.DataSendPointTarget, thisNode, "DATA-SEND-POINT");
			}
		}

		private void ProcessModeSwitchEvent(ModeSwitchEvent modeSwitchEvent, XmlElement parentNode)
		{
			XmlElement thisNode =
				ExportEvent(modeSwitchEvent, parentNode, "MODE-SWITCH-EVENT");
			// The activation enum name is written upper-cased with invariant casing.
			Common.CreateXmlElement(thisNode, "ACTIVATION",
				modeSwitchEvent.Activation.ToString().ToUpperInvariant());
			if (modeSwitchEvent.CheckGetMode(new EntityMessageContainer[0]) && 
				modeSwitchEvent.Mode.CheckGetTarget(new EntityMessageContainer[0]))
			{
				// single is true, so only the first matching port and mode group is written for a
				// mode switch event.
				ExportModeIRef(modeSwitchEvent, modeSwitchEvent.ModeTarget, thisNode, "MODE-IREF", true);
			}
		}

        /// <summary>
        /// Splits a mode IREF into r-port, mode group and mode part.
        /// If single is set, only the first matching mode group is written.
        /// </summary>
		private void ExportModeIRef(RteEvent event_, ModeDeclaration mode, 
			XmlElement thisNode, string p, bool single)
		{
			// Requires the event's owner to sit in an atomic software component, whose assembly
			// ports are searched. Otherwise no element, not even the empty p container, is
			// written.
			if (event_.Owner == null || !(event_.Owner.Owner is AtomicSoftwareComponentType))
			{
				return;
			}
			AtomicSoftwareComponentType aswc = event_.Owner.Owner as AtomicSoftwareComponentType;
			List<InterfaceModePair> parts = SearchModeParts(mode, aswc);
			// The container named p is created even when no pairs were found, and it then stays
			// empty.
			thisNode =
				Common.CreateXmlElement(thisNode, p, string.Empty);
			string referencedRole;
			string destType;
			XmlElement childNode;
			foreach (InterfaceModePair pair in parts)
			{
				childNode = Common.CreateXmlElement(thisNode,
					"R-PORT-PROTOTYPE-REF",
					parent.CreateReference(pair.interfacePart.InterfaceOwnerType,
						true));
				// Only destType is used. It becomes the DEST attribute of the port reference, and
				// later of the mode reference.
				BasicsExport.GetReferenceNamesByType(
					pair.interfacePart.InterfaceOwnerType.GetType(),
					pair.interfacePart.InterfaceOwnerType,
					out referencedRole, out destType);
				Common.CreateAttribute(childNode, "DEST", destType);
				childNode =
					Common.CreateXmlElement(thisNode,
						"MODE-DECLARATION-GROUP-PROTOTYPE-REF",
						parent.CreateReference(pair.modeGroupPart, true));
				Common.CreateAttribute(childNode, "DEST", "MODE-DECLARATION-GROUP-PROTOTYPE");
				childNode =
					Common.CreateXmlElement(thisNode, "MODE-DECLARATION-REF",
						parent.CreateReference(mode, true));
				BasicsExport.GetReferenceNamesByType(mode.GetType(),
					mode, out referencedRole, out destType);
				Common.CreateAttribute(childNode, "DEST", destType);
				if (single)
				{
					break;
				}
			}
		}

		private void ProcessOperationInvokedEvent(OperationInvokedEvent operationInvokedEvent, XmlElement parentNode)
		{
			XmlElement thisNode =
				ExportEvent(operationInvokedEvent, parentNode, "OPERATION-INVOKED-EVENT");
			// Operation invoked events point into a provided port, so the context element is
			// P-PORT-PROTOTYPE-REF, while data and call-point IREFs use R-PORT-PROTOTYPE-REF.
			if (operationInvokedEvent.CheckGetAssociatedOperation(new EntityMessageContainer[0]))
			{
				ExportInterfaceElementIRef(operationInvokedEvent.AssociatedOperation, 
					thisNode, "OPERATION-IREF", "P-PORT-PROTOTYPE-REF", "OPERATION-PROTOTYPE-REF");
			}
		}

		/// <summary>
		/// Exports reference to an interface elment.
		/// </summary>
		/// <param name="reference">NamedObjectReference</param>
		/// <param name="node">parent node</param>
		/// <param name="elementName">IREF node name</param>
		/// <param name="contextName">context node name</param>
		/// <param name="typeName">type node name</param>
		private void ExportInterfaceElementIRef(
			NamedObjectReference reference,
			XmlElement node, string elementName, string contextName, string typeName)
		{
			// Silently returns when the reference is null or its target cannot be resolved.
			if (reference == null || !reference.CheckGetTarget(new EntityMessageContainer[0]))
				return;
			// The target is used as a PortInterfaceElement; the following checks then require its
			// entity part, that part's target and that target's element type to resolve before
			// anything is written.
			PortInterfaceElement interfaceReference =
				reference.Target as PortInterfaceElement;
			if (interfaceReference.CheckGetInterfaceElementEntityPart(new EntityMessageContainer[0]) &&
				interfaceReference.InterfaceElementEntityPart.CheckGetTarget(new EntityMessageContainer[0]) &&
				interfaceReference.InterfaceElementEntityPartTarget.CheckGetInterfaceElementEntityType(new EntityMessageContainer[0]))
			{
				// The context is the owning port type of the interface part, and the element is
				// the resolved interface element type.
				parent.ExportContextReference(node,
					interfaceReference.OwnerInterfacePart.InterfaceOwnerType,
					interfaceReference.InterfaceElementEntityPartTarget.InterfaceElementEntityType,
					elementName,
					typeName);
			}
		}

		private void  ProcessDataReceiveErrorEvent(DataReceiveErrorEvent dataReceiveErrorEvent, XmlElement parentNode)
		{
			// Null guard: a null event or parent node writes nothing.
			if ((dataReceiveErrorEvent == null) || (parentNode == null))
				return;
			XmlElement thisNode =
				ExportEvent(dataReceiveErrorEvent, parentNode, "DATA-RECEIVE-ERROR-EVENT");
			if (dataReceiveErrorEvent.CheckGetAssociatedInterfaceElement(new EntityMessageContainer[0]))
			{
				ExportInterfaceElementIRef(dataReceiveErrorEvent.AssociatedInterfaceElement, 
					thisNode, "DATA-IREF", "R-PORT-PROTOTYPE-REF", "DATA-ELEMENT-PROTOTYPE-REF");
			}
		}

		private void ProcessExclusiveAreas(
			InternalBehaviourEntity.ExclusiveAreaList exclusiveAreaList, 
			XmlElement parentNode)
		{
			// An empty list writes no EXCLUSIVE-AREAS container.
			if (exclusiveAreaList.Count == 0)
				return;

			XmlElement node =
				Common.CreateXmlElement(parentNode, "EXCLUSIVE-AREAS", string.Empty);
			foreach (ExclusiveArea area in exclusiveAreaList)
			{
				ExportExclusiveArea(area, node);
			}
		}

		private void ExportExclusiveArea(ExclusiveArea area, XmlElement node)
		{
			XmlElement thisNode =
				Common.CreateXmlElement(node, "EXCLUSIVE-AREA", string.Empty);
			parent.ExportNamedEntity(area, thisNode);
		}

		private void ProcessInterRunnableVariable(InternalBehaviourEntity internalBehaviourEntity, XmlElement parentNode)
		{
			if ((internalBehaviourEntity == null) ||
				(parentNode == null))
			{
				return;
			}
			// The container is created only when at least one inter-runnable variable exists.
			if (internalBehaviourEntity.InterRunnableVariables.Count > 0)
			{
				XmlElement thisNode =
					Common.CreateXmlElement(parentNode, "INTER-RUNNABLE-VARIABLES", string.Empty);
				foreach (InterRunnableVariable variable in
					internalBehaviourEntity.InterRunnableVariables)
				{
					ExportInterrunnableVariable(variable, thisNode, internalBehaviourEntity);
				}
			}
		}

		private void ExportInterrunnableVariable(
			InterRunnableVariable interRunnableVariable, 
			XmlElement node, InternalBehaviourEntity owner)
		{
			XmlElement thisNode =
				Common.CreateXmlElement(node, "INTER-RUNNABLE-VARIABLE", string.Empty);
			parent.ExportNamedEntity(interRunnableVariable, thisNode);
			// Data definition properties are written before the type reference, whether or not the
			// data type resolves.
			parent.SwSystemExport.DataTypeExport.ExportDataDefProps(thisNode, interRunnableVariable.DataType);
			if ((interRunnableVariable.DataType != null) &&
				interRunnableVariable.DataType.CheckGetDataTypeEntityType(new EntityMessageContainer[0]))
			{
				parent.ExportReference(thisNode,
					interRunnableVariable.DataType.DataTypeEntityType, 
					"TYPE-TREF");
				// The referenced data type is exported itself only when the depth is exactly
				// ReferencedElements.
				if (parent.Parent.ExportDepth == AutosarExportPlugin.ReferenceExportDepth.ReferencedElements)
				{
					parent.SwSystemExport.DataTypeExport.ExportDataType(
						interRunnableVariable.DataType.DataTypeEntityType);
				}
			}
			Common.CreateXmlElement(thisNode, "COMMUNICATION-APPROACH",
				interRunnableVariable.CommunicationApproach.ToString().ToUpperInvariant());
			// The init value is written only when it can be fetched, is non-null, and the
			// variable's data type resolves, because ExportInitValue needs that type. Its out
			// parameter provides the DEST attribute of INIT-VALUE-REF.
			if (interRunnableVariable.CheckGetInitValue(new EntityMessageContainer[0]) 
				&& interRunnableVariable.InitValue != null && interRunnableVariable.DataType != null 
				&& interRunnableVariable.DataType.CheckGetDataTypeEntityType(new EntityMessageContainer[0]))
			{
				string s = null;
				XmlElement child = Common.CreateXmlElement(thisNode, "INIT-VALUE-REF",
					parent.ExportInitValue(owner, interRunnableVariable.InitValue, 
					interRunnableVariable.DataType.DataTypeEntityType, out s));
				Common.CreateAttribute(child, "DEST", s);
			}
		}

		private void ProcessPerInstanceMemory(
			IEntityList<PerInstanceMemory> perInstanceMemorySections, 
			XmlElement parentNode)
		{
			if (perInstanceMemorySections.Count > 0)
			{
				XmlElement node =
					Common.CreateXmlElement(parentNode, "PER-INSTANCE-MEMORYS", string.Empty);
				foreach (PerInstanceMemory memory in perInstanceMemorySections)
				{
					ExportPerInstanceMemory(memory, node);
				}
			}
		}

		private void ExportPerInstanceMemory(PerInstanceMemory perInstanceMemory, 
			XmlElement node)
		{
			XmlElement thisNode =
				Common.CreateXmlElement(node, "PER-INSTANCE-MEMORY", string.Empty);
			parent.ExportNamedEntity(perInstanceMemory, thisNode);
			// TYPE and TYPE-DEFINITION are left out when their strings are null or empty.
			if (!string.IsNullOrEmpty(perInstanceMemory.TypeInCode))
			{
				Common.CreateXmlElement(thisNode, "TYPE", perInstanceMemory.TypeInCode);
			}
			if (!string.IsNullOrEmpty(perInstanceMemory.TypeDefinition))
			{
				Common.CreateXmlElement(thisNode, "TYPE-DEFINITION", perInstanceMemory.TypeDefinition);
			}
		}

		private void ProcessPortArgumentList(
			InternalBehaviourEntity internalBehaviourEntity, 
			XmlElement parentNode)
		{
			// PORT-API-OPTIONS appears only when the behavior has at least one port argument list.
			if (internalBehaviourEntity.PortArgumentLists.Count > 0)
			{
				XmlElement node =
					Common.CreateXmlElement(parentNode, "PORT-API-OPTIONS", string.Empty);
				foreach (PortArgumentList list in internalBehaviourEntity.PortArgumentLists)
				{
					ExportArgumentList(list, node);
				}
			}
		}

		/// <summary>
		/// Returns one name per argument, in argument order, so callers can index it alongside
		/// Arguments. A constant still carrying the literal default name
		/// "DataTypeAssociatedConstant" gets a name made from runnableName, shortened through
		/// ShortenString to at most 29 characters. Each such name is added as a child folder of a
		/// temporary context that later calls receive; the context is deleted before returning.
		/// </summary>
		private List<string> CreateUniquePortArgumentListNames(PortArgumentList result, string runnableName)
		{
			List<string> names = new List<string>();
			Projects.Folder context = new Projects.Folder();
			string name;
			Projects.Folder folder;
			foreach (DataTypeAssociatedConstant constant in result.Arguments)
			{
				name = constant.Name;
				if (constant.Name == "DataTypeAssociatedConstant")
				{
					name = runnableName;
					Namespace.ShortenNameToCIdentifier(ref name, context, 3);
					name = ShortenString(name, 29, '_', 2);
					name = Namespace.CreateNewDefaultNameCIdentifier(context, name, null);
					folder = new Projects.Folder();
					folder.Name = name;
					context.ChildFolders.Add(folder);
				}
				names.Add(name);
			}
			context.Delete();
			return names;
		}

		/// <summary>
		/// Collects runnables that are triggered by an operation invoked event whose server belongs
		/// to the list's client-server interface part. A runnable is added once for each matching
		/// trigger event, so it can appear more than once. An unresolved interface part gives an
		/// empty list.
		/// </summary>
		private List<Runnable> SearchRunnables(PortArgumentList sub)
		{
			List<Runnable> result = new List<Runnable>();
			if (!sub.ClientServerInterfacePart.CheckGetTarget(new EntityMessageContainer[0]))
				return result;
			ClientServerInterfacePart clInterface = sub.ClientServerInterfacePartTarget;
			InternalBehaviourEntity ibe = sub.PortArgumentListOwner;
			foreach (Runnable runnable in ibe.Runnables)
			{
				foreach (IIdentifiable idx in runnable.TriggerEvents.AliveTargets)
				{
					RteEvent rteEvent = (RteEvent)idx;
					if (rteEvent is OperationInvokedEvent)
					{
						OperationInvokedEvent oie = rteEvent 
							as OperationInvokedEvent;
						if (oie.AssociatedServer.CheckGetTarget(new EntityMessageContainer[0]) &&
							oie.AssociatedServerTarget.OwnerClientServerPart == clInterface)
						{
							result.Add(runnable);
						}
					}
				}
			}
			return result;
		}

		private void ExportArgumentList(PortArgumentList list, 
			XmlElement node)
		{
			// A list without arguments produces nothing, including no PORT-REF.
			if (list.Arguments.Count > 0)
			{
				XmlElement thisNode =
					Common.CreateXmlElement(node, "PORT-API-OPTION", string.Empty);
				// Called with "PortArgument", which is 12 characters, so ShortenString's
				// 29-character limit leaves it unchanged.
				List<string> names = CreateUniquePortArgumentListNames(list, "PortArgument");
				XmlElement setNode =
					Common.CreateXmlElement(thisNode, "PORT-ARG-VALUES", string.Empty);
				int i = 0;
				torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType type;
				foreach (DataTypeAssociatedConstant constant in list.Arguments)
				{					
					type = null;
					// type stays null when the constant has no data type or that type does not
					// resolve; the constant value is still exported, and only the data type export
					// is skipped.
					if (constant.DataType != null && 
						(constant.DataType as EntityPart).CheckGetEntityType(new EntityMessageContainer[0]))
					{
						type = constant.DataType.DataTypeEntityType;						
					}
					parent.SwSystemExport.VariablesExport.ExportConstantValue(constant,
						type, setNode, names[i]);
					if (type != null && parent.Parent.ExportReferecedEntities)
					{
						parent.SwSystemExport.DataTypeExport.ExportDataType(type);
					}
					i++;
				}
				if (list.CheckGetClientServerInterfacePart(new EntityMessageContainer[0]) 
					&& list.ClientServerInterfacePart.CheckGetTarget(new EntityMessageContainer[0]))
				{
					// The port reference is found by going from the interface part's target up to
					// its owning PortType, and from there to that port type's owner.
					PortType referencedPort =
						((list.ClientServerInterfacePart.Target as HierarchicallyEntity).Owner)
						as PortType;
					parent.ExportReference(thisNode, referencedPort.Owner as NamedEntity,
						"PORT-REF");
				}
			}
		}

		private void ProcessRunnables(
			InternalBehaviourEntity internalBehaviourEntity, 
			XmlElement parentNode)
		{
			InternalBehaviourEntity.RunnableList runnableList =
				internalBehaviourEntity.Runnables;
			if (runnableList.Count > 0)
			{
				XmlElement node =
					Common.CreateXmlElement(parentNode, "RUNNABLES", string.Empty);
				foreach (Runnable runnable in runnableList)
				{
					ExportRunnable(runnable, node);
				}
			}
		}

		private void ExportRunnable(Runnable runnable, 
			XmlElement node)
		{
			XmlElement thisNode =
				Common.CreateXmlElement(node, "RUNNABLE-ENTITY", string.Empty);
			parent.ExportNamedEntity(runnable, thisNode);
			// The concurrency flag is always written, as "true" or "false".
			if (!runnable.CanBeInvokedConcurrently)
				Common.CreateXmlElement(thisNode, "CAN-BE-INVOKED-CONCURRENTLY", "false");
			else
				Common.CreateXmlElement(thisNode, "CAN-BE-INVOKED-CONCURRENTLY", "true");
			if (runnable.DataAccess.Count > 0)
			{
				// The four access containers are created together whenever there is any data
				// access, even when no access falls into some of them.
				XmlElement readNode =
					Common.CreateXmlElement(thisNode, "DATA-READ-ACCESSS", string.Empty);
				XmlElement receiveNode =
					Common.CreateXmlElement(thisNode, "DATA-RECEIVE-POINTS", string.Empty);
				XmlElement sendNode =
					Common.CreateXmlElement(thisNode, "DATA-SEND-POINTS", string.Empty);
				XmlElement writeNode =
					Common.CreateXmlElement(thisNode, "DATA-WRITE-ACCESSS", string.Empty);
				foreach (DataAccessDetail dataAccess in runnable.DataAccess)
				{
					ExportDataAccess(dataAccess, readNode, receiveNode, sendNode, writeNode, writeNode);
				}
			}
			// Exclusive areas the runnable runs inside come before the read-variable references,
			// while CanEnter areas are written after SYMBOL.
			ExportInsideExclusiveArea(runnable.UsedExclusiveAreasDetails, thisNode);
			if (runnable.UsedInterRunnableVariablesDetail.Count > 0)
			{
				// Read inter-runnable variable references are written here, and written ones near
				// the end of the runnable, so the same detail list is walked twice with read set
				// to true and then false.
				ExportUsedInterRunnableVariableDetail(
					runnable.UsedInterRunnableVariablesDetail, thisNode, true);
			}
			if (runnable.OperationAccess.Count > 0)
			{
				XmlElement serverNode =
					Common.CreateXmlElement(thisNode, "SERVER-CALL-POINTS", string.Empty);
				ExportServerCallPoint(runnable.OperationAccess, serverNode);
			}
			if (!string.IsNullOrEmpty(runnable.Symbol))
			{
				Common.CreateXmlElement(thisNode, "SYMBOL", runnable.Symbol);
			}
			ExportUsesExclusiveArea(runnable.UsedExclusiveAreasDetails, thisNode);
			if (runnable.WaitPoints.Count > 0)
			{
				XmlElement waitNode =
					Common.CreateXmlElement(thisNode, "WAIT-POINTS", string.Empty);
				foreach (WaitPoint point in runnable.WaitPoints)
				{
					ExportWaitPoint(point, waitNode);
				}
			}
			if (runnable.UsedInterRunnableVariablesDetail.Count > 0)
			{
				ExportUsedInterRunnableVariableDetail(
					runnable.UsedInterRunnableVariablesDetail, thisNode, false);
			}
		}

		/// <summary>
		/// Depending on read, only read accesses or only non-read accesses are written. Each
		/// container is created lazily on its first match, so an empty selection writes no
		/// container.
		/// </summary>
		private void ExportUsedInterRunnableVariableDetail(
			IEntityList<UsedInterRunnableVariableDetail> details, 
			XmlElement node, bool read)
		{
			XmlElement writtenNode = null;
			XmlElement readNode = null;
			foreach (UsedInterRunnableVariableDetail detail in details)
			{
				if (detail.CheckGetAssociatedVariable(new EntityMessageContainer[0]) 
					&& detail.AssociatedVariable.CheckGetTarget(new EntityMessageContainer[0]))
				{
					// CreateReference runs for every resolvable detail, before its access type is
					// examined.
					parent.CreateReference(detail.AssociatedVariableTarget, true);
				}
				if (detail.AccessType == VariableAccessType.Read)
				{
					if (read)
					{
						if (readNode == null)
						{
							readNode = Common.CreateXmlElement(node, "READ-VARIABLE-REFS", string.Empty);
						}
						parent.ExportReference(readNode, detail.AssociatedVariableTarget, "READ-VARIABLE-REF");
					}
				}
				else if (!read)
				{
					if (writtenNode == null)
					{
						writtenNode = Common.CreateXmlElement(node, "WRITTEN-VARIABLE-REFS", string.Empty);
					}
					parent.ExportReference(writtenNode, detail.AssociatedVariableTarget, "WRITTEN-VARIABLE-REF");
				}
			}
		}

		private void ExportWaitPoint(WaitPoint waitPoint, XmlElement node)
		{
			XmlElement thisNode =
				Common.CreateXmlElement(node, "WAIT-POINT", string.Empty);
			parent.ExportNamedEntity(waitPoint, thisNode);
			// The timeout is written with invariant formatting.
			Common.CreateXmlElement(thisNode, "TIMEOUT",
				waitPoint.Timeout.ToString(NumberFormatInfo.InvariantInfo));
			if (waitPoint.TriggerEvents.Count > 0)
			{
				XmlElement triggers =
					Common.CreateXmlElement(thisNode, "TRIGGER-REFS", string.Empty);
				foreach (ObjectReference reference in waitPoint.TriggerEvents)
				{
					parent.ExportReference(triggers, reference, "TRIGGER-REF");
				}
			}
		}

		private void ExportServerCallPoint(
			IEntityList<OperationAccessDetail> operationAccessDetails, 
			XmlElement node)
		{
			// Each detail gets its own call-point element directly under the SERVER-CALL-POINTS
			// node; only Asynchronous counts as asynchronous, and every other access type is
			// written as synchronous.
			XmlElement syncNode = null;
			XmlElement asyncNode = null;
			foreach (OperationAccessDetail detail in operationAccessDetails)
			{
				if (detail.AccessType == OperationAccessTypeEnum.Asynchronous)
				{
					asyncNode =
						Common.CreateXmlElement(node, "ASYNCHRONOUS-SERVER-CALL-POINT", string.Empty);
					parent.ExportNamedEntity(detail, asyncNode);
					// Overwrites the SHORT-NAME written by ExportNamedEntity with the generated
					// name, so the call point matches the name used in event source references.
					XmlElement thisNode = Common.CreateOrGetElement(asyncNode, "SHORT-NAME");
					thisNode.InnerText = this.CreateUniqueName(detail);
					XmlElement opIrefs = 
						Common.CreateXmlElement(asyncNode, "OPERATION-IREFS", string.Empty);
					// The asynchronous branch checks the operation target before the IREF, while
					// the synchronous branch checks only that the reference can be fetched.
					if (detail.CheckGetAssociatedOperation(new EntityMessageContainer[0]) && 
						detail.AssociatedOperation.CheckGetTarget(new EntityMessageContainer[0]))
					{
						ExportInterfaceElementIRef(detail.AssociatedOperation, opIrefs,
							"OPERATION-IREF", "R-PORT-PROTOTYPE-REF", "OPERATION-PROTOTYPE-REF");
					}
					Common.CreateXmlElement(asyncNode, "TIMEOUT",
						detail.Timeout.ToString(NumberFormatInfo.InvariantInfo));
				}
				else
				{
					syncNode =
						Common.CreateXmlElement(node, "SYNCHRONOUS-SERVER-CALL-POINT", string.Empty);
					parent.ExportNamedEntity(detail, syncNode);
					XmlElement thisNode =Common.CreateOrGetElement(syncNode, "SHORT-NAME");
					thisNode.InnerText = this.CreateUniqueName(detail);
					XmlElement opIrefs = 
						Common.CreateXmlElement(syncNode, "OPERATION-IREFS", string.Empty);
					if (detail.CheckGetAssociatedOperation(new EntityMessageContainer[0]))
					{
						ExportInterfaceElementIRef(detail.AssociatedOperation, opIrefs,
							"OPERATION-IREF", "R-PORT-PROTOTYPE-REF", "OPERATION-PROTOTYPE-REF");
					}
					Common.CreateXmlElement(syncNode, "TIMEOUT",
						detail.Timeout.ToString(NumberFormatInfo.InvariantInfo));
				}
			}
		}

		/// <summary>
		/// Writes only CanEnter usages. The container is created on first use, and a child element
		/// is still written when its exclusive area cannot be fetched.
		/// </summary>
		private void ExportUsesExclusiveArea(
			IEntityList<UsedExclusiveAreaDetail> areas, 
			XmlElement node)
		{
			XmlElement xmlNode = null;
			XmlElement childNode = null;
			foreach (UsedExclusiveAreaDetail detail in areas)
			{
				if (detail.UsageType == ExclusiveAreaUsageEnum.CanEnter)
				{
					if (xmlNode == null)
						xmlNode = Common.CreateOrGetElement(node, "USES-EXCLUSIVE-AREAS");
					childNode = 
						Common.CreateXmlElement(xmlNode, "RUNNABLE-ENTITY-CAN-ENTER-EXCLUSIVE-AREA", 
						string.Empty);
					if (detail.CheckGetAssociatedExclusiveArea(new EntityMessageContainer[0]))
					{
						parent.ExportReference(childNode, detail.AssociatedExclusiveAreaTarget,
							"EXCLUSIVE-AREA-REF");
					}
				}
			}
		}

		/// <summary>
		/// Writes only Within usages, in the same way as ExportUsesExclusiveArea; areas with other
		/// usage types appear in neither list.
		/// </summary>
		private void ExportInsideExclusiveArea(
			IEntityList<UsedExclusiveAreaDetail> areas, 
			XmlElement node)
		{
			XmlElement xmlNode = null;
			XmlElement childNode = null;
			foreach (UsedExclusiveAreaDetail detail in areas)
			{
				if (detail.UsageType == ExclusiveAreaUsageEnum.Within)
				{
					if (xmlNode == null)
						xmlNode = Common.CreateOrGetElement(node, "INSIDE-EXCLUSIVE-AREAS");
					childNode = 
						Common.CreateXmlElement(xmlNode,
						"RUNNABLE-ENTITY-RUNS-IN-EXCLUSIVE-AREA", string.Empty);
					if (detail.CheckGetAssociatedExclusiveArea(new EntityMessageContainer[0]))
					{
						parent.ExportReference(childNode, 
							detail.AssociatedExclusiveAreaTarget,
							"EXCLUSIVE-AREA-REF");
					}
				}
			}
		}

		private void ExportDataAccess(DataAccessDetail accessDetail,
			XmlElement readNode, XmlElement receiveNode,
			XmlElement sendNode, XmlElement writeNode, XmlElement parentNode)
		{
			// Each access type is sent to its container. The parentNode argument is not used, and
			// access types other than these four produce no element.
			switch (accessDetail.AccessType)
			{
				case DataAccessTypeEnum.AccessData:
					ExportDataAccess("DATA-READ-ACCESS", accessDetail, readNode, false);
					break;
				case DataAccessTypeEnum.DataReceivePointByArgument:
					ExportDataAccess("DATA-RECEIVE-POINT", accessDetail, receiveNode, false);
					break;
				case DataAccessTypeEnum.DataSendPointByArgument:
					ExportDataAccess("DATA-SEND-POINT", accessDetail, sendNode, false);
					break;
				case DataAccessTypeEnum.PerInstanceMemory:
					ExportDataAccess("DATA-WRITE-ACCESS", accessDetail, writeNode, true);
					break;
			}
		}

		private void ExportDataAccess(string elementName, DataAccessDetail accessDetail, 
			XmlElement node, bool schemaSpecial)
		{
			XmlElement thisNode =
				Common.CreateXmlElement(node, elementName, string.Empty);
			parent.ExportNamedEntity(accessDetail, thisNode);
			// Replaces the SHORT-NAME written by ExportNamedEntity with the name from
			// CreateUniqueName, which is the same lookup used for event source references.
			var shortName = Common.CreateOrGetElement(thisNode, "SHORT-NAME");
			shortName.InnerText = CreateUniqueName(accessDetail);
			string elementType = "DATA-ELEMENT-IREF";
			// The alternative IREF element name is used only for per-instance-memory writes while
			// the 2.1.2 schema option is set.
			if (schemaSpecial && parent.Parent.Use212Schema)
			{
				elementType = "DATA-ELEMEMENT-IREF";
			}
			if (accessDetail.CheckGetAssociatedInterfaceElement(new EntityMessageContainer[0]))
			{
				ExportInterfaceElementIRef(accessDetail.AssociatedInterfaceElement,
					thisNode, elementType, "R-PORT-PROTOTYPE-REF", "DATA-ELEMENT-PROTOTYPE-REF");
			}
		}


		/// <summary>
		/// The cached name is used only when the entity's Name still equals its runtime type name.
		/// An entity with any other name keeps its own Name, and so does one missing from the
		/// cache.
		/// </summary>
		private string CreateDataAccessName(NamedEntity accessDetail)
		{
			if (accessDetail.Name == accessDetail.GetType().Name)
			{
				string name;
				if (dataAccessToName.TryGetValue(accessDetail, out name))
				{
					return name;
				}
			}
			return accessDetail.Name;
		}

		/// <summary>
		/// Names from both loops share one temporary context folder, so data and operation accesses
		/// of the same runnable are shortened against each other; the context is deleted
		/// afterwards.
		/// </summary>
		private void CreateUniqueAccessNames(Runnable runnable)
		{
			Projects.Folder context = new Projects.Folder();
			string name;
			foreach (DataAccessDetail entity in runnable.DataAccess)
			{
				name = ComposeAccessDetailName(entity);
				name = ShortenAccesName(context, name);
				// The indexer overwrites an earlier entry for the same entity instead of throwing
				// on a duplicate key.
				dataAccessToName[entity] = name;
			}
			string result;
			foreach (OperationAccessDetail accessDetail in runnable.OperationAccess)
			{
				result = ComposeOperationAccessDetailName(accessDetail);
				result = ShortenAccesName(context, result);
				dataAccessToName[accessDetail] = result;
			}
			context.Delete();
		}

		/// <summary>
		/// Builds "PortName_OperationName" from the owning port type and the operation's element.
		/// Either part is skipped when it does not resolve, and an empty result becomes
		/// "CallPoint".
		/// </summary>
		private string ComposeOperationAccessDetailName(OperationAccessDetail child)
		{
			StringBuilder stringBuilder = new StringBuilder();
			if (child.AssociatedOperation.CheckGetTarget(new EntityMessageContainer[0]))
			{
				PortOperation operation = child.AssociatedOperationTarget;
				PortType opOwner = (operation.OwnerInterfacePart as HierarchicallyEntity).Owner as PortType;
				if (opOwner != null)
				{
					stringBuilder.Append(opOwner.Name);
				}

				if (operation.InterfaceElementEntityPart.CheckGetTarget(new EntityMessageContainer[0]))
					stringBuilder.Append("_" + operation.InterfaceElementEntityPartTarget.Name);
			}
			if (stringBuilder.Length == 0)
				stringBuilder.Append("CallPoint");
			return stringBuilder.ToString();
		}


		/// <summary>
		/// Names of 31 characters or fewer are returned unchanged and are not added to the owner
		/// context. Longer names are shortened and then recorded as a child folder of the owner,
		/// which later calls receive.
		/// </summary>
		private string ShortenAccesName(Projects.Folder owner, string name)
		{
			if (name.Length <= 31)
				return name;
			Namespace.ShortenNameToCIdentifier(ref name, owner, 3);
			name = ShortenString(name, 29, '_', 2);
			name = Namespace.CreateNewDefaultNameCIdentifier(owner, name, null);
			Projects.Folder subFolder = new Projects.Folder();
			subFolder.Name = name;
			owner.ChildFolders.Add(subFolder);
			return name;
		}

		/// <summary>
		/// Keeps the start and end of the sequence and joins them with sep_count separators. For
		/// limit 29 and sep_count 2, walk_out is floor(14.5) minus ceil(1), which is 13, so a
		/// 40-character name becomes its first 13 characters, "__" and its last 13, 28 characters
		/// in all. When the sequence is no longer than limit, limit is 2 or less, or sep_count is
		/// negative, it is returned unchanged.
		/// </summary>
		private static string ShortenString(string sequence, int limit, char seperator, int sep_count)
		{
			if (limit > 2 && sep_count >= 0 && sequence.Length > limit)
			{
				int walk_out = (int) (Math.Floor((double) limit / 2) - Math.Ceiling((double)sep_count / 2));
				string result = sequence.Substring(0, walk_out);
				for (int i = 0; i < sep_count; i++)
				{
					result += seperator;
				}
				result += sequence.Substring(sequence.Length - walk_out);
				return result;
			}
			else
				return sequence;
		}

		/// <summary>
		/// The prefix shows the access kind: DRP receive point, JALRENOR send point, DRA read access,
		/// and DWA for every other kind. The port and element names follow, for example "DRA_" +
		/// "SpeedPort" + "_Speed". When the interface element cannot be resolved, the name is only
		/// the prefix.
		/// </summary>
		private string ComposeAccessDetailName(DataAccessDetail child)
		{
			StringBuilder stringBuilder = new StringBuilder();
			switch (child.AccessType)
			{
				case DataAccessTypeEnum.DataReceivePointByArgument:
					stringBuilder.Append("DRP_"); break;
				case DataAccessTypeEnum.DataSendPointByArgument:
					stringBuilder.Append("JALRENOR_"); break;
				case DataAccessTypeEnum.AccessData:
					stringBuilder.Append("DRA_"); break;
				default:
					stringBuilder.Append("DWA_"); break;
			}
			// The port and element parts are added only when the interface element and its entity
			// part both resolve.
			if (child.AssociatedInterfaceElement.CheckGetTarget(new EntityMessageContainer[0]))
			{
				PortDataInterfaceElement elem = child.AssociatedInterfaceElementTarget;
				if (elem.InterfaceElementEntityPart.CheckGetTarget(new EntityMessageContainer[0]))
				{
					PortType opOwner = (elem.OwnerInterfacePart as HierarchicallyEntity).Owner as PortType;
					if (opOwner != null)
					{
						stringBuilder.Append(opOwner.Name);
					}
					stringBuilder.Append("_" + elem.InterfaceElementEntityPartTarget.Name);
				}
			}
			return stringBuilder.ToString();
		}

		#endregion
		#endregion

		#region Entities

		/// <summary>
		/// Holds one match from SearchModeParts: the mode receiver interface part and the mode
		/// declaration group that contains the mode.
		/// </summary>
		private struct InterfaceModePair
		{
			internal ModeSwitchInterfacePart interfacePart;
			internal ModeDeclarationGroupPart modeGroupPart;
		}


		#endregion
	}
}
