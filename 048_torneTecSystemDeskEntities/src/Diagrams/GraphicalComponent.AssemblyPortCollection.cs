using System;
using System.Collections;
using System.Collections.Generic;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Diagrams.Exceptions;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using System.ComponentModel;
using DiagramsProperties = torneTec.SystemDesk.Entities.Properties.DiagramsProperties;

namespace torneTec.SystemDesk.Entities.Diagrams
{
	public abstract partial class GraphicalComponent 
	{
		/// <summary>
		/// Represents a list of assembly port elements of a graphical component.
		/// </summary>
		public partial class AssemblyPortCollection : EntityList<GraphicalAssemblyPort>, IReadOnlyAssemblyPortCollection
		{
			#region events

			/// <summary>
			/// Returns the event handler for the AssemblyPorts list changed event.
			/// </summary>
			private ListChangedEventHandler AssemblyPortPartListChangedEventHandler
			{
				get
				{
					// The handler is created once and cached, so the same instance is used for
					// every += and -=.
					if (assemblyPortPartListChangedEventHandler == null)
					{
						assemblyPortPartListChangedEventHandler =
							new ListChangedEventHandler(AssemblyPortsListChanged);
					}
					return assemblyPortPartListChangedEventHandler;
				}
			}

			/// <summary>
			/// Returns the event handler for the AssemblyPorts list changed event.
			/// </summary>
			private ListChangedEventHandler AssemblyPortTypeListChangedEventHandler
			{
				get
				{
					if (assemblyPortTypeListChangedEventHandler == null)
					{
						assemblyPortTypeListChangedEventHandler =
							new ListChangedEventHandler(AssemblyPortsListChanged);
					}
					return assemblyPortTypeListChangedEventHandler;
				}
			}

			#endregion events

			#region methods

			#region check operations

			#endregion check operations

			#region relations & roles
			#region assembly interface

			/// <summary>
			/// Deletes a graphical assembly port element from the assembly port list,
			/// the corresponding assembly port from the software component type or the software component part
			/// and graphically from the corresponding component or composition diagram.
			/// </summary>
			/// <param name="graphicalAssemblyPort">The graphical assembly port element to delete from the assembly port list.</param>
			public bool DeleteAssemblyPort(GraphicalAssemblyPort graphicalAssemblyPort)
			{
				DoAssert.IfArgumentNull(graphicalAssemblyPort, nameof(graphicalAssemblyPort));

				// This stays false when the check fails or neither diagram kind applies, so a
				// rejected deletion reports false without throwing.
				bool notificationsReceived 						= false;

				if (CheckDeleteAssemblyPort(graphicalAssemblyPort, ErrorHandlingEnum.DoNotThrow))
				{
					if (graphicalComponent.CheckGetCompositionDiagram())
					{
						// The handler is detached while the model port is removed, so this
						// collection's own AssemblyPortsListChanged does not react to the removal
						// and try to delete the graphical port a second time. Here the diagram
						// port is disconnected and removed explicitly afterwards.
						graphicalComponent.SoftwareComponentPartTarget.AssemblyPorts.ListChanged -=
							AssemblyPortPartListChangedEventHandler;
						// The result starts from the model removal. Each later step is combined
						// with &=, so the result stays false once any step fails. The later steps
						// still run, because &= always evaluates its right side. For example,
						// true, then false, then true gives false.
						notificationsReceived 					= GraphicalComponent.SoftwareComponentPartTarget.AssemblyPorts.Remove(
							graphicalAssemblyPort.PortPart.Target as AssemblyPortPart);
						graphicalComponent.SoftwareComponentPartTarget.AssemblyPorts.ListChanged +=
							AssemblyPortPartListChangedEventHandler;

						if (notificationsReceived)
						{
							if (GraphicalComponent.CompositionDiagram != null)
							{
								notificationsReceived				&= graphicalAssemblyPort.RemoveTextNotices();
								notificationsReceived				&= GraphicalComponent.CompositionDiagram.DisconnectPort(
									graphicalAssemblyPort, true);
							}
							notificationsReceived					&= Remove(graphicalAssemblyPort);
						}
					}
					else
					if (graphicalComponent.CheckGetComponentDiagram())
					{
						// The type target is preferred. Only when it is null does the code fall
						// back to the entity type of the part target.
						SoftwareComponentType softwareComponentType = null;
						softwareComponentType						= graphicalComponent.SoftwareComponentTypeTarget;

						if (softwareComponentType == null)
						{
							softwareComponentType					= graphicalComponent.SoftwareComponentPartTarget.SoftwareComponentEntityType;
						}

						if (softwareComponentType != null && softwareComponentType.AssemblyPorts != null)
						{
							// This is the same handler detach and reattach as in the composition
							// branch, applied to the type's port list. No graphical cleanup runs
							// here unless the model removal succeeded.
							softwareComponentType.AssemblyPorts.ListChanged -=
								AssemblyPortPartListChangedEventHandler;
							notificationsReceived 					= softwareComponentType.AssemblyPorts.Remove(
								graphicalAssemblyPort.PortPart.Target as AssemblyPortPart);
							softwareComponentType.AssemblyPorts.ListChanged +=
								AssemblyPortPartListChangedEventHandler;
						}

						if (notificationsReceived)
						{
							// The interfaces are copied into a separate list first, because
							// DeleteInterface changes graphicalAssemblyPort.Interfaces and that
							// collection cannot be modified while it is being enumerated.
							List<GraphicalInterface> graphicalInterfaces
														= new List<GraphicalInterface>();
							notificationsReceived				&= graphicalAssemblyPort.RemoveTextNotices();
							foreach (GraphicalInterface graphicalInterface in
								graphicalAssemblyPort.Interfaces)
							{
								graphicalInterfaces.Add(graphicalInterface);
							}
							foreach (GraphicalInterface graphicalInterface in
								graphicalInterfaces)
							{
								graphicalAssemblyPort.Interfaces.
									DeleteInterface(graphicalInterface);
							}
							notificationsReceived					&= Remove(graphicalAssemblyPort);
						}
					}
				}

				return notificationsReceived;
			}

			/// <summary>
			/// Checks if a GraphicalAssemblyPort element can be deleted from the assembly port list, from the corresponding software component
			/// part collection and graphically from the corresponding component or composition diagram.
			/// </summary>
			/// <param name="graphicalAssemblyPort">The GraphicalAssemblyPort element to delete from the component assembly port list.</param>
			/// <param name="errorHandling">The error handling method to use. Default is ErrorHandlingEnum.Throw.</param>
			/// <param name="messages">The EntityMessageContainer objects are used to return check information messages.</param>
			/// <returns>true if the graphical assembly port was removable, otherwise false</returns>
			public bool CheckDeleteAssemblyPort(GraphicalAssemblyPort graphicalAssemblyPort, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
			{
				// The write check uses short-circuit &&, so it is skipped once the result is
				// false. The port-part and diagram checks below use &=, so they still run and
				// report their messages. The containment check runs only if everything before it
				// passed.
				bool isCheckSuccessful 								= true;

				// The graphical component for which an assembly port shall be deleted must not be immutable
				isCheckSuccessful 									= isCheckSuccessful &&
					GraphicalComponent.CheckIsWriteable(errorHandling, messages);
				// The graphical assembly port element must have valid component assembly port part
				if (!graphicalAssemblyPort.AssemblyPortPart.CheckGetTarget())
				{
					isCheckSuccessful 								&=	DoErrorHandlingMethodCheck(
						DiagramsProperties.DiagramsResources.PortObjectReferenceNotAvailableErrorProviderString,
						errorHandling, messages);
				}
				// The graphical assembly port for which the shall be deleted must be valid
				if (isCheckSuccessful && !Contains(graphicalAssemblyPort))
				{
					isCheckSuccessful 								&= DoErrorHandlingMethodCheck(
						DiagramsProperties.DiagramsResources.InvalidPortPositionRatioErrorProviderString,
						errorHandling, messages);
				}
				// The graphical assembly port element must have a valid parent diagram
				if (GraphicalComponent.Diagram == null)
				{
					isCheckSuccessful 								&= DoErrorHandlingMethodCheck(
						DiagramsProperties.DiagramsResources.OwnerMustNotBeNullErrorProviderString,
						errorHandling, messages);
				}

				if (isCheckSuccessful)
				{
					// For a component diagram, the port is checked against the component type's
					// assembly ports.
					if (GraphicalComponent.Diagram is IGraphicalComponentDiagram)
					{
						// SoftwareComponentType of the graphical component
						if (!GraphicalComponent.SoftwareComponentType.CheckGetTarget())
						{
							isCheckSuccessful 						&= DoErrorHandlingMethodCheck(
								DiagramsProperties.DiagramsResources.ComponentObjectReferenceNotAvailableErrorProviderString,
								errorHandling, messages);
						}
						if (isCheckSuccessful)
						{
							isCheckSuccessful 						&= GraphicalComponent.SoftwareComponentTypeTarget.CheckGetAssemblyPorts(messages);
							if (isCheckSuccessful)
							{
								isCheckSuccessful					&=
									GraphicalComponent.SoftwareComponentTypeTarget.AssemblyPorts.CheckRemove(
									graphicalAssemblyPort.AssemblyPortPartTarget, messages);
							}
						}
					}

					// For a composition diagram, the port is checked against the component part's
					// assembly ports. If the component value is not set, a part whose type is a
					// library reference cannot be changed and is rejected.
					if (GraphicalComponent.Diagram is IGraphicalCompositionDiagram)
					{
						// SoftwareComponentPart of the graphical component
						if (!GraphicalComponent.SoftwareComponentPart.CheckGetTarget())
						{
							isCheckSuccessful 						&= DoErrorHandlingMethodCheck(
								DiagramsProperties.DiagramsResources.ComponentObjectReferenceNotAvailableErrorProviderString,
								errorHandling, messages);
						}
						if (isCheckSuccessful)
						{
							// assembly component
							if (GraphicalComponent.CheckGetSoftwareComponentValue(ErrorHandlingEnum.DoNotThrow) &&
								GraphicalComponent.SoftwareComponentValue != null)
							{
								isCheckSuccessful					= isCheckSuccessful &&
									GraphicalComponent.CheckLibraryRelevance(errorHandling, messages);
							}
							else
							if (GraphicalComponent.SoftwareComponentPartTarget.EntityTypeAccess == 
								EntityFoundation.TypedElements.EntityTypeAccessKind.LibraryReference)
							{
								isCheckSuccessful					&= DoErrorHandlingMethodCheck(
									String.Format(DiagramsProperties.DiagramsResources.EntityTypeAccessDeniedErrorProviderString, GraphicalComponent),
									errorHandling, messages);
							}
							
							if (isCheckSuccessful)
							{
								isCheckSuccessful 					&= GraphicalComponent.SoftwareComponentPartTarget.CheckGetAssemblyPorts(messages);
								if (isCheckSuccessful)
								{
									isCheckSuccessful				&=
										GraphicalComponent.SoftwareComponentPartTarget.AssemblyPorts.CheckRemove(
										graphicalAssemblyPort.AssemblyPortPartTarget, messages);
								}
							}
						}
					}
				}

				return isCheckSuccessful;
			}

			private bool DeleteAssemblyPorts(IEnumerable enumerable)
			{
				bool notificationsReceived							= false;
				EntityList<AssemblyPortPart> entityList 			= enumerable as EntityList<AssemblyPortPart>;

				if (entityList != null)
				{
					notificationsReceived							= true;
					// After the first failed deletion the flag stays false and the remaining parts
					// are skipped, not deleted. Input that is not an EntityList<AssemblyPortPart>
					// deletes nothing and returns false.
					foreach (AssemblyPortPart assemblyPortPart in entityList)
					{
						if (notificationsReceived)
						{
							notificationsReceived					&= DeleteGraphicalAssemblyPort(
								FindAssemblyPort(assemblyPortPart));
						}
					}

				}

				return notificationsReceived;
			}

			private bool DeleteGraphicalAssemblyPort(GraphicalAssemblyPort graphicalAssemblyPort)
			{
				bool notificationsReceived							= true;

				// A null port, such as a part with no graphical counterpart, counts as success, so
				// the list-change handler does not throw for ports that were never shown.
				if (graphicalAssemblyPort != null)
				{
					notificationsReceived							= graphicalAssemblyPort.RemoveTextNotices();
					// A port is disconnected from the composition diagram only when one exists and
					// the component's part target resolves. Text notices are removed in every
					// case.
					if (GraphicalComponent.CheckGetCompositionDiagram() &&
					GraphicalComponent.SoftwareComponentPart.CheckGetTarget())
					{
						notificationsReceived						&= GraphicalComponent.CompositionDiagram.DisconnectPort(
							graphicalAssemblyPort, true);
					}

					notificationsReceived							&= Remove(graphicalAssemblyPort);
				}

				return notificationsReceived;
			}

			/// <summary>
			/// Finds a graphical assembly port element in the list by referring to an entity.
			/// </summary>
			/// <param name="assemblyPortPart">The entity identifying a graphical assembly port element.</param>
			/// <returns>The found graphical assembly port element; null if not found.</returns>
			public GraphicalAssemblyPort FindAssemblyPort(AssemblyPortPart assemblyPortPart)
			{
				List<GraphicalAssemblyPort>	deletionCandidates		= new List<GraphicalAssemblyPort>();
				GraphicalAssemblyPort graphicalAssemblyPort 		= null;

				// This has a side effect. Graphical ports whose port-part reference is empty are
				// collected during the scan and deleted afterwards, because removing them inside
				// the foreach would change the list being enumerated. If several entries match,
				// the last one wins.
				foreach (GraphicalAssemblyPort graphic in this)
				{
					if (graphic.AssemblyPortPart.IsEmpty)
					{
						deletionCandidates.Add(graphic);
					}
					if (graphic.AssemblyPortPart.EqualsTarget(assemblyPortPart))
					{
						graphicalAssemblyPort						= graphic;
					}
				}

				foreach (GraphicalAssemblyPort deletean in deletionCandidates)
				{
					DeleteGraphicalAssemblyPort(deletean);
				}

				return graphicalAssemblyPort;
			}

			/// <summary>
			/// Determines whether a graphical assembly port element is contained in the assembly port list by referring to an entity.
			/// </summary>
			/// <param name="assemblyPortPart">The entity identifying a graphical assembly port element.</param>
			/// <returns>true if a graphical assembly port element is contained, otherwise false.</returns>
			public bool ShowsAssemblyPort(AssemblyPortPart assemblyPortPart)
			{
				// This goes through FindAssemblyPort, so a plain query also deletes graphical
				// ports with empty references.
				return ! ( FindAssemblyPort(assemblyPortPart) == null);
			}
			#endregion assembly interface
			#endregion relations & roles

			#region check members
			#endregion check members

			#region basic implementation
			#region event handlers

			private void AssemblyPortsListChanged(object sender, ListChangedEventArgs lce)
			{
				bool notificationsReceived							= true;
				EntityListChangedEventArgs entityLce 				= lce as EntityListChangedEventArgs;
				switch (entityLce.EntityListChangedType)
				{
					case EntityListChangedType.Clear:
						Clear();
						break;
					case EntityListChangedType.EntitiesAdded:
						AddAssemblyPorts(entityLce.NewEntityList);
						break;
					case EntityListChangedType.EntitiesRemoved:
						DeleteAssemblyPorts(entityLce.RemovedEntityList);
						break;
					// For replacements the new port is added before the old one is removed. Only
					// the two replace cases feed the failure flag that triggers the exception
					// below. The other failures are ignored.
					case EntityListChangedType.EntitiesReplaced:
						AddAssemblyPorts(entityLce.NewEntityList);
						notificationsReceived						= DeleteAssemblyPorts(entityLce.RemovedEntityList);
						break;
					case EntityListChangedType.EntityAdded:
						AddAssemblyPort(entityLce.NewEntity as AssemblyPortPart);
						break;
					case EntityListChangedType.EntityInserted:
						AddAssemblyPort(entityLce.NewEntity as AssemblyPortPart);
						break;
					case EntityListChangedType.EntityRemoved:
						DeleteGraphicalAssemblyPort(FindAssemblyPort(entityLce.RemovedEntity as AssemblyPortPart));
						break;
					case EntityListChangedType.EntityReplaced:
						AddAssemblyPort(entityLce.NewEntity as AssemblyPortPart);
						notificationsReceived						= DeleteGraphicalAssemblyPort(
							FindAssemblyPort(entityLce.RemovedEntity as AssemblyPortPart));
						break;
					// Moves inside or outside the list need no change to the diagram port set, so
					// they are deliberately left without action.
					case EntityListChangedType.EntityMovedInside:
						break;
					case EntityListChangedType.EntitiesMovedInside:
						break;
					case EntityListChangedType.EntityMovedOutside:
						break;
					case EntityListChangedType.EntitiesMovedOutside:
						break;
				}
				if (!notificationsReceived)
				{
					throw new EntitySychronizationException("An error occurred during synchronization of technical entities and diagram entities.");
				}
			}
			#endregion event handlers

			// CommonClear
			/// <summary>
			/// Removes all elements from the collection.
			/// </summary>
			public override void Clear()
			{
				EList.GetEnumerator();
				// The current elements are snapshotted before deletion, because the Cleared
				// notification must report the ports that were removed. Afterwards the list is
				// empty.
				List<GraphicalAssemblyPort>	deletionCandidates		= new List<GraphicalAssemblyPort>(EList);

				// Each call removes this[0], so the loop always takes the current head until Count
				// reaches 0.
				while (Count > 0)
				{
					DeleteGraphicalAssemblyPort(this[0]);
				}
				NotifyListChanged(EntityListChangedEventArgs.Cleared(this, deletionCandidates));
			}


			// copy constructor
						
			/// <summary>
			/// The copy constructor.
			/// </summary>
			/// <param name="source">The source instance to be copied.</param>
			/// <param name="copyKind">This parameter is used to indicate if a copy is to be made as a deep copy or as a shallow copy.</param>
			/// <param name="copyProtocol">The copy protocol that will be filled in case of deep copies.</param>
			/// <exception cref="System.ArgumentException" />
			protected AssemblyPortCollection(GraphicalComponent.AssemblyPortCollection source, CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol)
			{
				switch (copyKind)
				{
					case CopyKind.DeepCopy:
						if (source.graphicalComponent != null)
							graphicalComponent = source.graphicalComponent.DeepCopy(copyProtocol) as GraphicalComponent; else graphicalComponent = null;
						InitializeForDeepCopy(source, copyProtocol);
						break;
					case CopyKind.ShallowCopy:
						if (source.graphicalComponent != null)
							graphicalComponent = source.graphicalComponent.ShallowCopy() as GraphicalComponent; else graphicalComponent = null;
						InitializeForShallowCopy(source);
						break;
					// Any CopyKind other than deep or shallow is rejected with an
					// ArgumentException.
					default:
						string errorMessage;
						errorMessage = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
						throw new System.ArgumentException(errorMessage);
				}
			}


			#region check properties

			/// <summary>
			/// Checks if there is a valid graphical component related to this instance.
			/// </summary>
			/// <param name="messages">The EntityMessageContainer objects are used to return check information messages.</param>
			/// <returns>true if a valid graphical component exists, otherwise false.</returns>
			/// <exception cref="torneTec.ExceptionEntityFoundation.PropertyException">Thrown if property check fails.</exception>
			public bool CheckGetGraphicalComponent(params EntityMessageContainer[] messages)
			{
				return CheckGetGraphicalComponent(ErrorHandlingEnum.Throw, messages);
			}

			/// <summary>
			/// Checks if there is a valid graphical component related to this instance using a user-defined error handling method.
			/// </summary>
			/// <param name="errorHandling">The user-defined error handling method to use.</param>
			/// <param name="messages">The EntityMessageContainer objects are used to return check information messages.</param>
			/// <returns>true if a valid graphical component exists, otherwise false.</returns>
			internal bool CheckGetGraphicalComponent(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
			{				
				// In this mode any stale error message for the property is cleared before the
				// check runs again.
				if (errorHandling == ErrorHandlingEnum.ThrowAndResetPropertyErrorMessage)
					PropertyErrorMessages.Remove(GraphicalComponentPropertyName);

				bool isCheckSuccessful = CheckGraphicalComponent(errorHandling, messages);
				// The second check runs only if the first passed.
				isCheckSuccessful = isCheckSuccessful && InternalCheckGetGraphicalComponent(errorHandling, messages);
				return isCheckSuccessful;
			}
				
			private bool CheckGraphicalComponent(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
			{
				bool isCheckSuccessful = true;
				isCheckSuccessful = isCheckSuccessful && InternalCheckGraphicalComponent(errorHandling, messages);
				return isCheckSuccessful;
			}

			#endregion check properties

			#region copy methods

			// DeepCopy
			internal override object DeepCopy(ICopyProtocol copyProtocol)
			{
				// The copy protocol maps originals to copies already made. Returning that copy
				// keeps a shared collection from being copied twice and stops endless recursion on
				// cyclic references.
				if (copyProtocol.Contains(this))
				{
					return copyProtocol[this];
				}

				AssemblyPortCollection copy =
					new AssemblyPortCollection(this, CopyKind.DeepCopy, copyProtocol);
				copy.InitializeByORMapper();
				return copy;
			}

			// ShallowCopy
			/// <summary>
			/// Creates a shallow copy of this instance.
			/// </summary>
			/// <returns>An exact copy of this instance (all properties are copied).</returns>
			public override object ShallowCopy()
			{
				AssemblyPortCollection copy 						= new AssemblyPortCollection(this, CopyKind.ShallowCopy, null);
				copy.InitializeByORMapper();
				return copy;
			}
			#endregion copy methods

			// Get item methods
			#region get item methods
			private bool TryGetGraphicalComponent(out GraphicalComponent value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
			{
				bool result = true;
				if (CheckGetGraphicalComponent(errorHandling, messages))
					value = GetGraphicalComponent();
				else
				{
					result = false;
					value = null;
				}
				return result;
			}

			/// <summary>
			/// Tries to get the graphical component related to this instance.
			/// </summary>
			/// <param name="value">The result variable the compoment referred to is returned in.</param>
			/// <param name="messages">The EntityMessageContainer objects are used to return check information messages.</param>
			/// <returns>true if a valid reference exists and if the result variable was set successfully, otherwise false.</returns>
			/// <exception cref="torneTec.ExceptionEntityFoundation.PropertyException">Thrown if reference check returns false.</exception>
			public bool TryGetGraphicalComponent(out GraphicalComponent value, params EntityMessageContainer[] messages)
			{
				return TryGetGraphicalComponent(out value, ErrorHandlingEnum.Throw, messages);
			}
			
			private GraphicalComponent GetGraphicalComponent()
			{
				return graphicalComponent;
			}
			#endregion get item methods

			
			/// <summary>
			/// Gets the graphical component related to this instance.
			/// </summary>
			/// <returns>The component object referred to; null if no object is referred to.</returns>
			[System.ComponentModel.CategoryAttribute("Debug")]
			public GraphicalComponent GraphicalComponent
			{
				get
				{
					GraphicalComponent value;
					// With DoNotThrow, a failed check yields null instead of an exception, so
					// callers must handle a null component.
					TryGetGraphicalComponent(out value, ErrorHandlingEnum.DoNotThrow);
					return value;
				}
			}
			
			#region initialization methods (common parts only)

			private void InitializeByConstructor()
			{
				// initialize member and dependent states
				Initialize();
				// call user defined initialization
				InternalInitialize();

				// The subsetted roles are initialized only for this exact type, so that a derived
				// type does not initialize them before its own constructor runs.
				if (GetType() == typeof(AssemblyPortCollection))
					InitializeSubsettedRolls();
			}

			private void Initialize()
			{ /* no member state to be initialized */ }
			
			private void InitializeForDeepCopy(GraphicalComponent.AssemblyPortCollection source, ICopyProtocol copyProtocol)
			{ /* no member state to be initialized */ }

			private void InitializeForShallowCopy(GraphicalComponent.AssemblyPortCollection source)
			{ /* no member state to be initialized */ }

			protected override void InitializeSubsettedRolls()
			{
				base.InitializeSubsettedRolls();
			}
			#endregion initialization methods (common parts only)

			#region NOT generated methods

			internal bool InternalCheckGetGraphicalComponent(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
			{
				bool isCheckSuccessful = true;
				
				return isCheckSuccessful;
			}

			private bool InternalCheckGraphicalComponent(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
			{
				bool isCheckSuccessful = true;

				return isCheckSuccessful;
			}
			#endregion NOT generated methods
			#endregion basic implementation
			#endregion methods
		}
	}
}
