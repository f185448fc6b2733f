namespace torneTec.SystemDesk.Entities.Diagrams
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Runtime.CompilerServices;
	using torneTec.SystemDesk.Core;
	using torneTec.SystemDesk.Entities;
	using torneTec.SystemDesk.Entities.Diagrams.Exceptions;
	using torneTec.SystemDesk.Entities.EntityFoundation;
	using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
	using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
	using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
	using torneTec.SystemDesk.Entities.Properties;
	using torneTec.SystemDesk.Entities.Properties.DiagramsProperties;
	using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
	using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
	using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
	using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
	/// <summary>
	/// Diagram that shows exactly one software component type. The type is stored as the diagram's
	/// Owner, and the single GraphicalComponent drawn for it is kept in sync by name. The
	/// NotificationDelegation attribute maps the SoftwareComponentType property onto Owner.
	/// </summary>
	[Serializable]
	[NotificationDelegation("SoftwareComponentType", "Owner")]
	public class GraphicalComponentTypeDiagram : GraphicalDiagram, IGraphicalComponentDiagram, IGraphicalDiagram, IHierarchicallyEntity, IHierarchicallyEntityOwnerId, INamedEntity, IIdentifiable, IEntityBase, ICloneableEntity, IContainsIcons, IEntityBaseExternal, IContainsCustomAttributes, IEntityId, IPossibleORefTarget, ISortable, IComparable, IComparable<INamedEntity>, IBrowsableEntity, IEntityContainer
	{

		/// <summary>
		/// Default icon.</summary>
		public static readonly KeyValuePair<string, Image> DefaultIcon = 
			new KeyValuePair<string, Image>("Entities.Diagrams.GraphicalComponentDiagramIcon",
			                                (Image) DiagramsResources.SwComponentDiagramIcon);

		/// <summary>
		/// Gets all icons.</summary>
		public static readonly KeyValuePair<string, Image>[] AllIcons = new KeyValuePair<string, Image>[] 
			{
				DefaultIcon
			};

		private const string ComponentPropertyName = "ComponentGui";

		private const string SoftwareComponentTypePropertyName = "SoftwareComponentTypeGui";

		private const string NamePropertyName = "NameGui";

		private GraphicalComponent component;

		private Guid componentId;

		[NonSerialized]
		private System.ComponentModel.PropertyChangedEventHandler componentPropertyChangedEventHandler;

		/// <summary>
		/// Checks whether the specified selection of elements can be deleted from a component type diagram.</summary>
		/// <param name="selection">
		/// List of elements that are selected.</param>
		/// <param name="errorHandling">
		/// The <see cref="ErrorHandlingEnum"/> for handling of checker errors.</param>
		/// <param name="messages">
		/// Property error messages for every failed check.</param>
		/// <returns>
		/// <code>true</code> if the elements can be deleted, <code>false</code> if not and an error can be handled through <code>errorHandling</code>.</returns>
		/// <exception cref="Exceptions.ErrorAccordingToErrorHandlingEnumException">
		/// Thrown if <code>errorHandling</code> is equal to <code>ErrorHandlingEnum.ThrowException</code> and the check fails.</exception>
		public static bool CheckDeleteSelection(List<IIdentifiable> selection, 
				ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool checkOk = true;
			foreach (IIdentifiable element in selection)
			{
				if (element is GraphicalBoundary)
				{
					GraphicalBoundary boundary = (GraphicalBoundary)element;
                    // Each check short-circuits on the one before it, so a null Diagram stops the
                    // dereferences that follow. Once checkOk is false, all later && checks are
                    // skipped, including those for later elements.
                    checkOk = checkOk && boundary.Diagram != null;
					checkOk = checkOk && boundary.Diagram.CheckGetBoundaries(errorHandling, messages);
					checkOk = checkOk && boundary.Diagram.Boundaries.CheckDeleteBoundary(boundary, errorHandling, messages);
                }
				else if (element is GraphicalText)
				{
					GraphicalText text = (GraphicalText)element;
                    checkOk = checkOk && text.Diagram != null;
					checkOk = checkOk && text.Diagram.CheckGetTexts(errorHandling, messages);
					checkOk = checkOk && text.Diagram.Texts.CheckDeleteText(text, errorHandling, messages);
				}
				else if (element is GraphicalTextNotice)
				{
                    GraphicalTextNotice notice = (GraphicalTextNotice)element;
                    checkOk = checkOk && notice.Diagram != null;
                    checkOk = checkOk && notice.Diagram.CheckGetTextNotices(errorHandling, messages);
                    checkOk = checkOk && notice.Diagram.TextNotices.CheckDeleteTextNotice(notice, errorHandling, messages);
				}
                else if (element is GraphicalDiagramNotice)
                {
                    GraphicalDiagramNotice notice = (GraphicalDiagramNotice)element;
                    checkOk = checkOk && notice.Diagram != null;
                    checkOk = checkOk && notice.Diagram.CheckDeleteDiagramNotice(errorHandling, messages);
                }
				else if (element is GraphicalComponent)
				{
					// A component is never deletable from its own type diagram. It is rejected
					// with a message, and &= still reports it even after an earlier failure.
					checkOk &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SoftwareComponentInComponentDiagramCantBeDeletedErrorProviderString, errorHandling, messages);
				}
				else if (element is GraphicalAssemblyPort)
				{
					GraphicalAssemblyPort port = (GraphicalAssemblyPort)element;
					// The port's owning component must exist before its port collection can be
					// checked.
					checkOk = checkOk && port.Component != null;
					checkOk = checkOk && port.Component.CheckGetAssemblyPorts(errorHandling, messages);
					checkOk = checkOk && port.Component.AssemblyPorts.CheckDeleteAssemblyPort(port, errorHandling, messages);
				}
				else if (element is GraphicalInterface)
				{
					GraphicalInterface graphicalInterface = (GraphicalInterface)element;
                    // An interface is deleted through the port that owns it.
                    checkOk = checkOk && graphicalInterface.Port != null;
					checkOk = checkOk && graphicalInterface.Port.CheckGetInterfaces(errorHandling, messages);
					checkOk = checkOk && graphicalInterface.Port.Interfaces.CheckDeleteInterface(graphicalInterface, errorHandling, messages);
				}
				else if (element is GraphicalInterfaceElement)
				{
					GraphicalInterfaceElement interfaceElement = (GraphicalInterfaceElement)element;
                    // An interface element is deleted through the interface that owns it.
                    checkOk = checkOk && interfaceElement.Interface != null;
					checkOk = checkOk && interfaceElement.Interface.CheckGetInterfaceElements(errorHandling, messages);
					checkOk = checkOk && interfaceElement.Interface.InterfaceElements.CheckDeleteInterfaceElement(interfaceElement, errorHandling, messages);
				}				
			}
			// True for an empty selection, because no check runs.
			return checkOk;
		}

		/// <summary>
		/// Checks whether the elements of the specified selection can be copied.</summary>
		/// <param name="selection">
		/// List of elements that are selected.</param>
		/// <param name="errorHandling">
		/// The <see cref="ErrorHandlingEnum"/> for handling of checker errors.</param>
		/// <param name="messages">
		/// Property error messages for every failed check.</param>
		/// <returns>
		/// <code>true</code> if the elements can be copied, <code>false</code> if not and an error can be handled through <code>errorHandling</code>.</returns>
		/// <exception cref="Exceptions.ErrorAccordingToErrorHandlingEnumException">
		/// Thrown if <code>errorHandling</code> is equal to <code>ErrorHandlingEnum.ThrowException</code> and the check fails.</exception>
		public static bool CheckCopySelection(List<IIdentifiable> selection, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool checkOk = true;

			DiagramElementSet diagramElementSet = new DiagramElementSet();
			// A null selection fails. With error returning, checkOk is false, so the Count access
			// below is skipped.
			if (selection == null)
			{
				checkOk &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionMustNotBeNullErrorProviderString, errorHandling, messages);
			}

			if (checkOk)
			{
				// An empty selection is rejected here, while the delete check accepts it.
				if (selection.Count == 0)
				{
					checkOk &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionMustNotBeEmptyErrorProviderString, errorHandling, messages);
				}

				if (checkOk)
				{
					foreach (IIdentifiable element in selection)
					{
						// The set is filled first, so the foreign-element and content checks look
						// at the whole selection at once.
						diagramElementSet.Add(element);
					}

					// A selection that mixes in elements of another diagram cannot be copied.
					if (diagramElementSet.ContainsForeignElements())
					{
						checkOk &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionMustNotContainForeignElementsErrorProviderString, errorHandling, messages);
					}

					// The content check runs only when no earlier check failed, so only one
					// message is reported.
					if (checkOk && !CheckSelectionContentForCopyAndPaste(diagramElementSet))
					{
						checkOk &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionCantBeCopiedToTargetErrorProviderString, errorHandling, messages);
					}
				}
			}
            
			return checkOk;
		}

		private static bool CheckSelectionContentForCopyAndPaste(DiagramElementSet diagramElementSet)
		{
			bool ok = false;
			// Non-empty and every element must be among the additional diagram elements. Example:
			// a selection of a text and a boundary passes, but adding a port fails.
			ok = !diagramElementSet.IsEmpty() && diagramElementSet.IsSubsetOf(DiagramElementSet.AdditionalDiagramElements);
			return ok;
		}

		#region interface IGraphicalComponentDiagram
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
		internal GraphicalComponentTypeDiagram(string name, GraphicalComponent graphicalComponent)
			: base(name)
		{
			// A null component is rejected before any member reads it.
			DoAssert.IfArgumentNull(graphicalComponent, "graphicalComponent");

            // The field is set before SoftwareComponentType and Name. The Name setter reads
            // Component and would fail if the field were still empty.
            this.component = graphicalComponent;

			// The type comes from the given component, so the owner and the component agree from
			// the start.
			SoftwareComponentType = Component.SoftwareComponentTypeTarget;

			Name = Component.Name;

			// Subscribes, synchronizes and persists only after the type, the component and the
			// name are in place.
			InitializeByConstructor(true);
		}
		
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
		internal GraphicalComponentTypeDiagram(string name, SoftwareComponentType softwareComponentType)
			: base(name)
		{
			DoAssert.IfArgumentNull(softwareComponentType, "softwareComponentType");
			
			// Store Software Component Type
			SoftwareComponentType = softwareComponentType;
   
			// Create Graphical Component
			CreateGraphicalComponent();

            // Initialization runs before the component's layout so the component is already
            // attached and subscribed.
            InitializeByConstructor(true);

			// Initialize Parent
			Component.InitializeInSwComponentDiagram();
			// Ports are laid out last, once the component is set up in the diagram.
			Component.LayoutAssemblyPorts();
		}


		/// <summary>
		/// Constructor for <code>GraphicalComponentDiagram</code> for use by User.
		/// Sets a new <code>SoftwareComponentPart</code> according to the given argument.
		/// </summary>
		internal GraphicalComponentTypeDiagram(string name, SoftwareComponentPart softwareComponentPartContext)
		: base(name)
		{
			DoAssert.IfArgumentNull(softwareComponentPartContext, "softwareComponentPartContext");
			
			// Store Software Component Type
			if (softwareComponentPartContext.SoftwareComponentEntityType != null)
			{
				// The type is taken from the part. A part without a type is refused below.
				this.SoftwareComponentType = softwareComponentPartContext.SoftwareComponentEntityType;
	   
				// Create Graphical Component
                this.CreateGraphicalComponent(softwareComponentPartContext);
				this.InitializeByConstructor(true);
	   
				// Initialize Parent
				this.Component.InitializeInSwComponentDiagram();

                ((GraphicalComponent.AssemblyPortCollection)this.Component.AssemblyPorts).CreateNewGraphicalAssemblyPortsForTechnicalSoftwareComponentType();
                this.Component.LayoutAssemblyPorts();
			}
			else
			{
				// Thrown when the part has no component type.
				throw new ArgumentNullException("Component-type must not be null.");
			}
		}
		
		/// <summary>
		/// Constructor for <code>GraphicalComponentDiagram</code> for use by User.
		/// Sets a new <code>SoftwareComponentPart</code> according to the given argument.
		/// </summary>
		internal GraphicalComponentTypeDiagram(string name, SoftwareComponentValue softwareComponentValueContext)
		: base(name)
		{
			DoAssert.IfArgumentNull(softwareComponentValueContext, "softwareComponentValueContext");

			// The part reference must resolve and be non-null. Otherwise the constructor throws.
			if (softwareComponentValueContext.SoftwareComponentEntityPart.CheckGetTarget() 
					&& softwareComponentValueContext.SoftwareComponentEntityPartTarget != null)
			{
				SoftwareComponentPart part = softwareComponentValueContext.SoftwareComponentEntityPartTarget;

				if (part.SoftwareComponentEntityType != null)
				{
					// From here the same sequence is used as for a part context, applied to the
					// value's part.
					this.SoftwareComponentType = part.SoftwareComponentEntityType;

					// Create Graphical Component
                    this.CreateGraphicalComponent(part);
					this.InitializeByConstructor(true);

					// Initialize Parent
					this.Component.InitializeInSwComponentDiagram();

                    ((GraphicalComponent.AssemblyPortCollection)this.Component.AssemblyPorts).CreateNewGraphicalAssemblyPortsForTechnicalSoftwareComponentType();
                    this.Component.LayoutAssemblyPorts();
				}
				else
				{
					throw new ArgumentNullException("Component-type must not be null.");
				}
			}
			else
			{
				// Thrown when the value's part reference does not resolve.
				throw new ArgumentNullException("Component-part must not be null.");
			}
		}

		internal GraphicalComponentTypeDiagram(GraphicalComponentTypeDiagram originalObject, bool makePersistent)
			: base(originalObject)
		{
			// The copy is made persistent only when the caller asks for it.
			InitializeByConstructor(makePersistent);
		}

	    #region id = Name
		public override string Name
		{
			get { return base.Name; }
			set
			{
				// The diagram and the component are renamed only when both name checks pass.

				// check both diagram name and component name
				if (CheckSetName(value) && Component.CheckSetName(value))
				{
					// The undo command is recorded with the old diagram name before base.Name is
					// overwritten, so undo restores the previous value.
					EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "Name", base.Name, value);
					base.Name = value;
					// then set both diagram name and component name
					// Important: set component name which sets diagram name PER NOTIFICATION!
					Component.Name = value;
				}
			}
		}

        /// <summary>
        /// GUI edits go through Name, so they also rename the component and record an undo step.
        /// </summary>
        public override string NameGui
        {
            get { return base.NameGui; }
            set { this.Name = value; }
        }

		public override bool CheckSetName(string name, params EntityMessageContainer[] messages)
		{
			// Null names are rejected by assertion rather than reported through the message
			// containers.
			DoAssert.IfArgumentNull(name, "name");
			
			bool checkOk = true;
			// Only writeability and the presence of a component are checked. Name rules of the
			// component itself are checked separately by the caller.
			checkOk = checkOk && CheckIsWriteable(ErrorHandlingEnum.ReturnCheckResult, messages);
			// no check of Component, because componentDiagram calling the Set Name is initialized by component
			if (Component == null)
			{
				checkOk &= DoErrorHandlingSetter("Name", DiagramsResources.ComponentObjectInComponentDiagramIsNullErrorProviderString, null, ErrorHandlingEnum.ReturnCheckResult, messages);
			}

			// check diagram name only - don't check the component!
			return checkOk;
		}

		public override bool CheckSetName(params EntityMessageContainer[] messages)
		{
			bool checkOk = true;
			checkOk = checkOk && CheckIsWriteable(ErrorHandlingEnum.ReturnCheckResult, messages);
			// no check of Component, because componentDiagram calling the Set Name is initialized by component
			if (Component == null)
			{
				checkOk &= DoErrorHandlingSetter("Name", DiagramsResources.ComponentObjectInComponentDiagramIsNullErrorProviderString, null, ErrorHandlingEnum.ReturnCheckResult, messages);
			}

            // check diagram name only - don't check the component!
			return checkOk;
		}

		/// <summary>
		/// Reads and writes the stored name without the undo command and without renaming the
		/// component. This is for callers that must not start the rename round trip.
		/// </summary>
		internal string DiagramName
		{
			get { return base.Name; }
			set { base.Name = value; }
		}
	    #endregion

		#region ILinkableEntity members
		public override EntityBase ContainedEntity
		{
			get
			{
				// With ThrowException the getter fails instead of returning null when the owning
				// type is gone.
				CheckGetContainedEntity(ErrorHandlingEnum.ThrowException);
				return SoftwareComponentType as EntityBase;
			}
		}

		public override bool CheckGetContainedEntity(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool ok = true;

			if (SoftwareComponentType == null)
			{
				ok &= DoErrorHandlingGetter("ContainedEntity", DiagramsResources.ContainedTechnicalEntityNotAliveErrorProviderString, null, errorHandling, messages);
			}

			return ok;
		}

		public override bool IsFaulty
		{
			get
			{
				bool isFaulty = false;

				// The reference check is evaluated only when the type is non-null, because of the
				// short-circuit.
				if (this.SoftwareComponentType == null || !this.CheckGetSoftwareComponentType())
				{
					isFaulty = true;
				}

				return isFaulty;
			}
		}
		#endregion
		#endregion // interface IGraphicalComponentDiagram
		
		#region public methods
		public void InitialSynchronizeWithTechnicalEntities()
		{
			// Guards against re-entry. Setting Name below renames the component, whose change
			// notification can lead back here.
			if (initialSynchronizationDone)
			{
				return;
			}

			// The flag is set before any work, so a nested call during this method returns at once
			// instead of repeating it.
			initialSynchronizationDone = true;
	
			// The diagram takes the component's name, not the other way round, on first
			// synchronization.
			if (this.Name != Component.Name)
			{
				this.Name = Component.Name;
			}
			
			Component.InitialSynchronizeWithTechnicalEntities();
	
			// A diagram whose component type can no longer be resolved deletes itself after
			// synchronizing.
			if (!this.CheckGetContainedEntity(ErrorHandlingEnum.ReturnCheckResult))
			{
				this.Delete();
			}
		}
		#endregion // public methods
		
		#region private methods for initialization and synchronisation with model structur components
		private void Initialize()
		{
		}

		private void InternalInitialize()
		{
			// Create the ComponentPropertyChangedEventHandler and attach it to the softwareComponentPart
			this.componentPropertyChangedEventHandler = new System.ComponentModel.PropertyChangedEventHandler(this.ComponentPropertyChangedEventHandler);
			((IEntityBase) Component.SoftwareComponentType.Target).PropertyChanged += this.componentPropertyChangedEventHandler;

			// Runs on every initialization path, both constructor and ORMapper, but does its work
			// only once per instance.
			this.InitialSynchronizeWithTechnicalEntities();     
		}

		#endregion // private methods for initialization and synchronisation with model structur components

		#region public methods
		public override GraphicalAssemblyPort FindAssemblyPort(AssemblyPortPart assemblyPortPart, SoftwareComponentPart softwareComponentPart)
		{
			// With ThrowException a failed check throws, so the null return below is reached only
			// if the check passes without throwing.
			if (CheckFindAssemblyPort(assemblyPortPart, softwareComponentPart, ErrorHandlingEnum.ThrowException))
			{
				// The part argument is checked but not used for the lookup. Only the assembly port
				// part selects the port.
				return Component.AssemblyPorts.FindAssemblyPort(assemblyPortPart);
			}
			return null;
		}
        
		public override bool CheckFindAssemblyPort(AssemblyPortPart assemblyPortPart, SoftwareComponentPart softwareComponentPart, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			DoAssert.IfArgumentNull(assemblyPortPart, "assemblyPortPart");
			DoAssert.IfArgumentNull(softwareComponentPart, "softwareComponentPart");

			bool checkOk = true;

			if (Component == null)
			{
				checkOk &= this.DoErrorHandlingMethodCheck(DiagramsResources.ComponentObjectInComponentDiagramIsNullErrorProviderString, errorHandling, messages);
			}
			
			return checkOk;
		}
        
		public override bool ShowsAssemblyPort(AssemblyPortPart assemblyPortPart, SoftwareComponentPart softwareComponentPart)
		{
			return CheckShowsAssemblyPort(assemblyPortPart, softwareComponentPart, ErrorHandlingEnum.ThrowException) 
					&& FindAssemblyPort(assemblyPortPart, softwareComponentPart) != null;
		}
        
		public override bool CheckShowsAssemblyPort(AssemblyPortPart assemblyPortPart, SoftwareComponentPart softwareComponentPart, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			DoAssert.IfArgumentNull(assemblyPortPart, "assemblyPortPart");
			
			return CheckFindAssemblyPort(assemblyPortPart, softwareComponentPart, errorHandling, messages);
		}

		public GraphicalInterfaceElement FindInterfaceElement(InterfaceElementPart interfaceElementPart)
		{
			if (CheckFindInterfaceElement(interfaceElementPart, ErrorHandlingEnum.ThrowException))
			{
				// Ports and interfaces are searched in collection order, and the first match wins.
				// Example: if two interfaces both return an element, the one on the earlier port
				// is returned.
				foreach (GraphicalAssemblyPort port in Component.AssemblyPorts)
				{
					foreach (GraphicalInterface graphicalInterface in port.Interfaces)
					{
						GraphicalInterfaceElement graphicalInterfaceElement =
                            graphicalInterface.InterfaceElements.FindInterfaceElement(interfaceElementPart);
						if (graphicalInterfaceElement != null)
						{
							return graphicalInterfaceElement;
						}
					}
				}
			}
			return null;
		}
		
        
		public bool CheckFindInterfaceElement(InterfaceElementPart interfaceElementPart, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			DoAssert.IfArgumentNull(interfaceElementPart, "interfaceElementPart");
			
			bool checkOk = true;

			if (Component == null)
			{
				checkOk &= this.DoErrorHandlingMethodCheck(DiagramsResources.ComponentObjectInComponentDiagramIsNullErrorProviderString, errorHandling, messages);
			}

			return checkOk;
		}
        
		public bool ShowsInterfaceElement(InterfaceElementPart interfaceElementPart)
		{
			return FindInterfaceElement(interfaceElementPart) != null;
		}
        
		public bool CheckShowsInterfaceElement(InterfaceElementPart interfaceElementPart, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			DoAssert.IfArgumentNull(interfaceElementPart, "interfaceElementPart");
			
			return CheckFindInterfaceElement(interfaceElementPart, errorHandling, messages);
		}

		public GraphicalInterface FindInterface(InterfacePart interfacePart)
		{
			if (CheckFindInterface(interfacePart, ErrorHandlingEnum.ThrowException))
			{
				// The first port whose interfaces contain the part decides the result.
				foreach (GraphicalAssemblyPort port in Component.AssemblyPorts)
				{
					GraphicalInterface graphicalInterface = port.Interfaces.FindInterface(interfacePart);
					if (graphicalInterface != null)
					{
						return graphicalInterface;
					}
				}
			}
			return null;
		}
		
        
		public bool CheckFindInterface(InterfacePart interfacePart, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			DoAssert.IfArgumentNull(interfacePart, "interfacePart");
			
			bool checkOk = true;

			if (Component == null)
			{
				checkOk &= this.DoErrorHandlingMethodCheck(DiagramsResources.ComponentObjectInComponentDiagramIsNullErrorProviderString, errorHandling, messages);
			}

			return checkOk;
		}
        
		public bool ShowsInterface(InterfacePart interfacePart)
		{
			return FindInterface(interfacePart) != null;
		}
        
		public bool CheckShowsInterface(InterfacePart interfacePart, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			DoAssert.IfArgumentNull(interfacePart, "interfacePart");
			
			return CheckFindInterface(interfacePart, errorHandling, messages);
		}
        
        
		internal override void UpdateBoundaryElements(GraphicalBoundary graphicalBoundary, bool smallerBoundary)
		{
			// The base class handles diagram-level elements. The component, its ports, its
			// interfaces and the notices at each of those levels are handled here.
			base.UpdateBoundaryElements(graphicalBoundary, smallerBoundary);
            
			if (Component != null)
			{
				UpdateBoundaryElement(Component, graphicalBoundary, smallerBoundary);
				// Text notices attached to the component itself move with the boundary as well.
				foreach (GraphicalTextNotice textNotice in Component.TextNotices)
				{
					UpdateBoundaryElement(textNotice, graphicalBoundary, smallerBoundary);
				}
            
				foreach (GraphicalPort port in Component.AssemblyPorts)
				{
					foreach (GraphicalInterface graphicalInterface in port.Interfaces)
					{
						UpdateBoundaryElement(graphicalInterface, graphicalBoundary, smallerBoundary);
						foreach (GraphicalTextNotice textNotice in graphicalInterface.TextNotices)
						{
							UpdateBoundaryElement(textNotice, graphicalBoundary, smallerBoundary);
						}
					}
					foreach (GraphicalTextNotice textNotice in port.TextNotices)
					{
						UpdateBoundaryElement(textNotice, graphicalBoundary, smallerBoundary);
					}
				}
			}
		}
		#endregion // public methods

		#region protected methods
		///<summary>
		/// Creates the new <see cref="GraphicalComponent"/> fitting to the given <see cref="SoftwareComponentType"/>.
		///</summary>
		protected void CreateGraphicalComponent()
		{
			// Picks the graphical class from the runtime type of the component type. A type
			// matching none of the three branches leaves the component field unchanged.
			if (SoftwareComponentType is AdapterSoftwareComponentType)
			{
				this.component = new GraphicalAdapter(SoftwareComponentType as AdapterSoftwareComponentType, PointF.Empty, this);
			}
			else if (SoftwareComponentType is AtomicSoftwareComponentType)
			{
				this.component = new GraphicalAtomicComponent(SoftwareComponentType as AtomicSoftwareComponentType, PointF.Empty, this);
			}
			else if (SoftwareComponentType is CompositionType)
			{
				this.component = new GraphicalComposition(SoftwareComponentType as CompositionType, PointF.Empty, this);
			}
		}

		///<summary>
		/// Creates the new <see cref="GraphicalComponent"/> fitting to the given <see cref="SoftwareComponentPart"/>.
		///</summary>
		protected void CreateGraphicalComponent(SoftwareComponentPart softwareComponentPartContext)
		{
			// Same dispatch as above, keyed on the part type, so the component is built in the
			// context of that part.
			if (softwareComponentPartContext is AdapterSoftwareComponentPart)
			{
				this.component = new GraphicalAdapter(softwareComponentPartContext as AdapterSoftwareComponentPart, PointF.Empty, this);
			}
			else if (softwareComponentPartContext is AtomicSoftwareComponentPart)
			{
				this.component = new GraphicalAtomicComponent(softwareComponentPartContext as AtomicSoftwareComponentPart, PointF.Empty, this);
			}
			else if (softwareComponentPartContext is CompositionPart)
			{
				this.component = new GraphicalComposition(softwareComponentPartContext as CompositionPart, PointF.Empty, this);
			}
		}
		#endregion // protected methods

		#region other public methods
		public override GraphicalComposition ConvertAtomicComponentToComposition(GraphicalAtomicComponent graphicalAtomicComponent)
		{
			if (CheckConvertAtomicComponentToComposition(graphicalAtomicComponent, ErrorHandlingEnum.ThrowException))
			{
				//--------------------- do SystemDesk Core
				// first convert component type
				AtomicSoftwareComponentType coreType = graphicalAtomicComponent.AtomicSoftwareComponentTypeTarget;
				CompositionType coreComponentType = null;
				
                // The core type is converted first, so the new graphical composition below refers
                // to the converted type.
                coreType.ConvertToCompositionType(coreComponentType);

				// second convert component
				GraphicalComposition newComponent = new GraphicalComposition(coreComponentType, graphicalAtomicComponent.Position, this);

				// then set old attributes.
				this.component = newComponent;
				// Display attributes are copied one by one so the composition looks like the
				// atomic component it replaces.
				newComponent.ShowsName = graphicalAtomicComponent.ShowsName;
				newComponent.ShowsCategory = graphicalAtomicComponent.ShowsCategory;
				newComponent.BackgroundColor = graphicalAtomicComponent.BackgroundColor;
				newComponent.LabelAlignment = graphicalAtomicComponent.LabelAlignment;
				newComponent.LineColor = graphicalAtomicComponent.LineColor;
                newComponent.Size = graphicalAtomicComponent.Size;

				// third move assemblyports and update references
				foreach (GraphicalAssemblyPort port in graphicalAtomicComponent.AssemblyPorts)
				{
					GraphicalComponent.AssemblyPortCollection assemblyPorts = (GraphicalComponent.AssemblyPortCollection) graphicalAtomicComponent.AssemblyPorts;
					// Ports are moved rather than copied, so they keep their identity and the
					// references held by interfaces and connections.
					assemblyPorts.MoveTo(port, (GraphicalComponent.AssemblyPortCollection)newComponent.AssemblyPorts);
				}

                // fourth update boundary reference and textNotices
                GraphicalBoundary oldBoundary = graphicalAtomicComponent.BoundaryTarget;
                // The boundary membership is swapped so the boundary keeps enclosing the
                // replacement component.
                if (oldBoundary != null)
				{
                    oldBoundary.BoundaryElements.Remove(graphicalAtomicComponent);
                    oldBoundary.BoundaryElements.Add(newComponent);
				}
				// Text notices are moved to the new component, the same as the ports.
				foreach (GraphicalTextNotice textNotice in graphicalAtomicComponent.TextNotices)
				{
					GraphicalNodeElement.TextNoticeCollection textNotices = (GraphicalNodeElement.TextNoticeCollection) graphicalAtomicComponent.TextNotices;
					textNotices.MoveTo(textNotice, (GraphicalNodeElement.TextNoticeCollection) newComponent.TextNotices);
				}

				return newComponent;
			}

			return null;
		}
        
		///<summary>
		/// Checks, whether an atomic component can be converted to a composition
		/// </summary>
		///<param name="errorHandling">used when errors occure</param>
		///<param name="messages">EntityMessageContainer to all alternativ errorhandling</param>
		///<exception cref="ErrorAccordingToErrorHandlingEnumException">ErrorHandlingEnum does not match</exception>
		///<returns>true, if atomic component can be converted</returns>
		public override bool CheckConvertAtomicComponentToComposition(GraphicalAtomicComponent graphicalAtomicComponent,
		                                                             ErrorHandlingEnum errorHandling,
		                                                             params EntityMessageContainer[] messages)
		{
			DoAssert.IfArgumentNull(graphicalAtomicComponent, "graphicalAtomicComponent");
			
			bool checkOk = true;
			// Writeability is required before the component can be replaced.
			checkOk = checkOk && CheckIsWriteable(errorHandling, messages);
   
			if (!graphicalAtomicComponent.AtomicSoftwareComponentType.CheckGetTarget())
			{
				checkOk &= this.DoErrorHandlingMethodCheck(DiagramsResources.ComponentObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
			}
			else
			{
			// The target composition is taken from the owner of the current atomic type, and the
			// core check decides whether the conversion is allowed.
			CompositionType componentType = graphicalAtomicComponent.AtomicSoftwareComponentTypeTarget.Owner as CompositionType;
			checkOk &= graphicalAtomicComponent.AtomicSoftwareComponentTypeTarget.CheckConvertToCompositionType(componentType, errorHandling, messages);
			}

			return checkOk;
		}


        public override List<IIdentifiable> PasteSelectionAsNew(List<IIdentifiable> selection, PointF offset)
        {
            List<IIdentifiable> result = new List<IIdentifiable>();

            // Pasting also requires the diagram to still have its component type. Otherwise an
            // empty list is returned and nothing is added.
            if ((this.CheckPasteSelectionAsNew(selection, offset, ErrorHandlingEnum.ThrowException)) && (this.SoftwareComponentType != null))
			{
                // Copies are placed at the given offset. The copied elements are then attached to
                // this diagram.
                result = GraphicalDiagram.CopyEntities(selection, offset, false, true);

                this.AddCopy(result);
            }

            return result;
        }

        public override bool CheckPasteSelectionAsNew(List<IIdentifiable> selection, PointF offset, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool checkOk = true;
            // Unlike copying, pasting needs a writeable diagram.
            checkOk = checkOk && CheckIsWriteable(errorHandling, messages);

			DiagramElementSet diagramElementSet = new DiagramElementSet();
            if (selection == null)
            {
                checkOk &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionMustNotBeNullErrorProviderString, errorHandling, messages);
            }

            // A null selection makes checkOk false when errors are returned instead of thrown, so
            // Count is never read on null.
            if (checkOk)
            {
                if (selection.Count == 0)
                {
                    checkOk &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionMustNotBeEmptyErrorProviderString, errorHandling, messages);
                }

                if (checkOk)
                {
                    foreach (IIdentifiable element in selection)
                    {
                        diagramElementSet.Add(element);
                    }

			        // Elements belonging to a foreign diagram fail the paste before the content
			        // check runs.
			        if (diagramElementSet.ContainsForeignElements())
			        {
				        checkOk &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionMustNotContainForeignElementsErrorProviderString, errorHandling, messages);
			        }

            		// Only additional diagram elements can be pasted. The component, ports and
            		// interfaces are fixed by the type and cannot be duplicated.
            		if (checkOk && !CheckSelectionContentForCopyAndPaste(diagramElementSet))
                    {
                        checkOk &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionCantBeCopiedToTargetErrorProviderString, errorHandling, messages);
				    }
                }
            }
            
            return checkOk;
        }

        private void AddCopy(List<IIdentifiable> copiedEntities)
        {
            // Each copy goes into the collection matching its type. Texts and text notices are
            // told apart inside the text element branch.
            foreach (Identifiable copiedEntity in copiedEntities)
            {
                if (copiedEntity is GraphicalTextElement)
                {
                    if (copiedEntity is GraphicalText)
                    {
                        this.TextsInternal.Add((GraphicalText)copiedEntity);
                    }
                    else if (copiedEntity is GraphicalTextNotice)
                    {
                        this.TextNoticesInternal.Add((GraphicalTextNotice)copiedEntity);
                    }
                }
                else if (copiedEntity is GraphicalBoundary)
                {
                    this.BoundariesInternal.Add((GraphicalBoundary)copiedEntity);
                }

                // The owner is set for every copied entity, including those not added to a typed
                // collection above.
                copiedEntity.TrySetOwner(this);
            }
        }

        internal override void DisableLibraryLink(EntityPart entityPart, ICopyProtocol copyProtocol)
        {
            DoAssert.IfArgumentNull(entityPart, "entityPart");

            // Only interface parts shown on this diagram are affected. Other parts are ignored.
            if (entityPart is InterfacePart && ShowsInterface((InterfacePart)entityPart))
            {
                GraphicalInterface graphicalInterface = FindInterface((InterfacePart)entityPart);
                // The diagram's interface is rebound through the copy protocol. A partial failure
                // throws instead of leaving mixed references.
                if (!graphicalInterface.UpdatePartReferences(copyProtocol))
                {
                    throw new UpdatePartReferencesException(String.Format("Some parts of {0} could not be updated", this));
                }
            }
        }

        internal override void EnableLibraryLink(EntityPart entityPart, ICopyProtocol copyProtocol)
        {
            // Enabling and disabling both rebind the shown interface through the copy protocol, so
            // one method serves both.
            DisableLibraryLink(entityPart, copyProtocol);
        }
		#endregion // other public methods

        #region event handling methods
        /// <summary>
        ///  This EventHandler gets called when a property changed event on the <code>softwareComponentPart</code> is fired.
        /// </summary>
        /// <param name="sender"> object that fires the event</param>
        /// <param name="e"> reference to <code>PropertyChangedEventArgs</code> object</param>
        private void ComponentPropertyChangedEventHandler(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
			// Only a rename of the component type is mirrored. The Name setter then pushes the
			// name back to the component.
			if (e.PropertyName.Equals("Name"))
			{
				Name = Component.Name;
			}
		}
        #endregion // event handling methods

        #region Icon methods
        public override EntityImageDictionary EntityImages
        {
            get
            {
                // Adds this diagram's icons to the base set on every call.
                return base.EntityImages.AddRange(AllIcons);
            }
        }

        public override KeyValuePair<string, Image> DefaultImageInformation
        {
            get { return DefaultIcon; }
        }
        #endregion // icon methods

		#region generated code

				#region constructors

		/// <summary>
		/// Default constructor and constructor for deserialization of persistent entities.
		/// </summary>
		public GraphicalComponentTypeDiagram(ORInitialize init) 
		:
			base(init)
		{
			// The ORMapper path only runs the empty Initialize here. Subscription and registration
			// happen later in InitializeByORMapper.
			Initialize();
		}

			/// <summary>
			/// Initializes a new instance of the<code>GraphicalComponentTypeDiagram</code> class.
			/// </summary> 
        protected GraphicalComponentTypeDiagram(GraphicalComponentTypeDiagram source, CopyKind copyKind, ICopyProtocol copyProtocol)
        :
            base(source, copyKind, copyProtocol)
        {
            string message;

			// Only deep and shallow copies are supported. Any other kind throws.
			switch (copyKind)
			{
				case CopyKind.DeepCopy:
			
					// copy members
					if (source.component != null)
					{
						// A deep copy clones the component through the same protocol, so shared
						// objects are cloned once.
						this.component = source.component.DeepCopy(copyProtocol) as GraphicalComponent;
					}
					else
					{
						this.component = null;
					}
			
					InitializeForDeepCopy(source, copyProtocol);
					break;				
		
				case CopyKind.ShallowCopy:
					// copy members
					if (source.component != null)
					{
						// A shallow copy gets its own component object via the component's
						// ShallowCopy.
						this.component = source.component.ShallowCopy() as GraphicalComponent;
					}
					else
					{
						this.component = null;
					}

					InitializeForShallowCopy(source);
					break;
		
				default:
					message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw new ArgumentException(message);
			}
			
		    // The copied component is made to belong to the new diagram, not the source.
		    UpdateOwnerAfterCopy(this.component);

        }

		#endregion

			#region properties

		#region id = Component
		/// <summary>
		/// Getter of the property <code>Component</code>.
		/// </summary> 
		/// <exception cref="Exceptions.NotAliveException">
		/// If the element is not available or of wrong type anymore,
		/// where this one should be thrown.</exception>
		/// <exception cref="Exceptions.ErrorAccordingToErrorHandlingEnumException">
		/// If the specified error handling is equal to <code>ErrorHandlingEnum.ThrowException</code>,
		/// where this one should be thrown</exception>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
        [System.ComponentModel.Category("Debug")]
		public GraphicalComponent Component
		{
			get
			{
				GraphicalComponent value;
				// With ThrowException a failing check throws, so the getter never returns a silent
				// null.
				TryGetComponent(out value, ErrorHandlingEnum.ThrowException);
				return value;
			}
		}

		/// <summary>
		/// Check-method for the <code>Component</code> property getter-call.
		/// </summary>
		public bool CheckGetComponent(params EntityMessageContainer[] messages)
		{
			return CheckGetComponent(ErrorHandlingEnum.ReturnCheckResult, messages);
		}

		/// <summary>
		/// Check-method for the <code>Component</code> property getter-call.
		/// </summary>
		/// <exception cref="Exceptions.ErrorAccordingToErrorHandlingEnumException">
		/// If the specified error handling is equal to <code>ErrorHandlingEnum.ThrowException</code>,
		/// where this one should be thrown</exception>		
		internal bool CheckGetComponent(
			ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
		
            // For the GUI mode, the last stored message for this property is cleared first, so
            // only the current result is kept.
            if (errorHandling == ErrorHandlingEnum.ReturnPropertyLastError)
			{
				PropertyErrorMessages.Remove(ComponentPropertyName);
			}
			bool checkOk = this.CheckComponent(errorHandling, messages);
			checkOk = checkOk && this.InternalCheckGetComponent(errorHandling, messages);
			return checkOk;
		}
		#endregion

		#region id = Component.Gui
		/// <summary>
		/// Getter of the property <code>Component.Gui</code>.
		/// </summary> 
		/// <exception cref="Exceptions.NotAliveException">
		/// If the element is not available or of wrong type anymore,
		/// where this one should be thrown.</exception>
		/// <exception cref="Exceptions.ErrorAccordingToErrorHandlingEnumException">
		/// If the specified error handling is equal to <code>ErrorHandlingEnum.ThrowException</code>,
		/// where this one should be thrown</exception>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1045:DoNotPassTypesByReference", MessageId = "1#")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
        [System.ComponentModel.Category("Content")]
		public GraphicalComponent ComponentGui
		{
			get
			{
				GraphicalComponent value;
				// GUI getter: failures are stored as property messages and null is returned
				// instead of throwing.
				TryGetComponent(out value, ErrorHandlingEnum.ReturnPropertyLastError);
				return value;
			}
		}
		#endregion


		#region id = SoftwareComponentType



		/// <summary>
		/// Getter of the property <code>SoftwareComponentType</code>.
		/// </summary> 
		/// <exception cref="Exceptions.NotAliveException">
		/// If the element is not available or of wrong type anymore,
		/// where this one should be thrown.</exception>
		/// <exception cref="Exceptions.ErrorAccordingToErrorHandlingEnumException">
		/// If the specified error handling is equal to <code>ErrorHandlingEnum.ThrowException</code>,
		/// where this one should be thrown</exception>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1045:DoNotPassTypesByReference", MessageId = "1#")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
		[System.ComponentModel.Category("Debug")]
		public SoftwareComponentType SoftwareComponentType
		{
			get
			{
				SoftwareComponentType value;
				TryGetSoftwareComponentType(out value, ErrorHandlingEnum.ThrowException);
				return value;
			}
			set
			{
				TrySetSoftwareComponentType(value, ErrorHandlingEnum.ThrowException);
			}
		}

		/// <summary>
		/// Check-method for the <code>SoftwareComponentType</code> property getter-call.
		/// </summary>
		public bool CheckGetSoftwareComponentType(params EntityMessageContainer[] messages)
		{
			return CheckGetSoftwareComponentType(ErrorHandlingEnum.ReturnCheckResult, messages);
		}

		/// <summary>
		/// Check-method for the <code>SoftwareComponentType</code> property getter-call.
		/// </summary>
		/// <exception cref="Exceptions.ErrorAccordingToErrorHandlingEnumException">
		/// If the specified error handling is equal to <code>ErrorHandlingEnum.ThrowException</code>,
		/// where this one should be thrown</exception>		
		internal bool CheckGetSoftwareComponentType(
			ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
		
            if (errorHandling == ErrorHandlingEnum.ReturnPropertyLastError)
			{
				// Clears the previous GUI error for the type before rechecking.
				PropertyErrorMessages.Remove(SoftwareComponentTypePropertyName);
			}
			bool checkOk = this.CheckSoftwareComponentType(errorHandling, messages);
			// The type is read from Owner, so Owner must be readable as well.
			checkOk = checkOk && this.CheckGetOwner(errorHandling, messages);
			checkOk = checkOk && this.InternalCheckGetSoftwareComponentType(errorHandling, messages);
			return checkOk;
		}

		/// <summary>
		/// Check-method for the <code>SoftwareComponentType</code> property setter-call.
		/// </summary>
		/// <param name="value">
		/// The value to set.</param>
		public bool CheckSetSoftwareComponentType(SoftwareComponentType value, params EntityMessageContainer[] messages)
		{
			return CheckSetSoftwareComponentType(value, ErrorHandlingEnum.ReturnCheckResult, messages);
		}

		/// <summary>
		/// Check-method for the <code>SoftwareComponentType</code> property setter-call.
		/// </summary>
		/// <param name="value">
		/// The value to set.</param>
		/// <exception cref="Exceptions.ErrorAccordingToErrorHandlingEnumException">
		/// If the specified error handling is equal to <code>ErrorHandlingEnum.ThrowException</code>,
		/// where this one should be thrown</exception>		
		internal bool CheckSetSoftwareComponentType(SoftwareComponentType value, 
			ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
            if (errorHandling == ErrorHandlingEnum.ReturnPropertyLastError)
			{
				PropertyErrorMessages.Remove(SoftwareComponentTypePropertyName);
			}
			bool checkOk = this.CheckIsWriteable(errorHandling, messages);
			checkOk = checkOk && this.CheckSoftwareComponentType(errorHandling, messages);
			// Setting the type sets Owner, so the owner setter's rules apply as well.
			checkOk = checkOk && this.CheckSetOwner(value, errorHandling, messages);
			checkOk = checkOk && this.InternalCheckSetSoftwareComponentType(value, errorHandling, messages);
			return checkOk;
		}

		/// <summary>
		/// Check-method for handling of the property <code>SoftwareComponentType</code>.
		/// </summary>
		private bool CheckSoftwareComponentType(
			ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool checkOk = true;
			checkOk = checkOk && this.InternalCheckSoftwareComponentType(errorHandling, messages);
			return checkOk;
		}
		#endregion

		#region id = SoftwareComponentType.Gui
		/// <summary>
		/// Getter of the property <code>SoftwareComponentType.Gui</code>.
		/// </summary> 
		/// <exception cref="Exceptions.NotAliveException">
		/// If the element is not available or of wrong type anymore,
		/// where this one should be thrown.</exception>
		/// <exception cref="Exceptions.ErrorAccordingToErrorHandlingEnumException">
		/// If the specified error handling is equal to <code>ErrorHandlingEnum.ThrowException</code>,
		/// where this one should be thrown</exception>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1045:DoNotPassTypesByReference", MessageId = "1#")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
		[System.ComponentModel.Category("Content")]
		public SoftwareComponentType SoftwareComponentTypeGui
		{
			get
			{
				SoftwareComponentType value;
				TryGetSoftwareComponentType(out value, ErrorHandlingEnum.ReturnPropertyLastError);
				return value;
			}
			set
			{
				// GUI setter: a failed check records a message and leaves the owner unchanged.
				TrySetSoftwareComponentType(value, ErrorHandlingEnum.ReturnPropertyLastError);
			}
		}
		#endregion

		#endregion



		/// <summary>
		/// Internal method <code>DeepCopy</code> that implements the IEntityBase interface.
		/// This method creates a deep memberwise copy of this object and do a dynamic cast
		/// to the more concret type.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// Returns the clone already made for this object, which keeps shared references shared
			// and stops cycles.
			if (copyProtocol.Contains(this))
			{
			    return copyProtocol[this];
			}

			// execute constructor 
			GraphicalComponentTypeDiagram clone = new GraphicalComponentTypeDiagram(this, CopyKind.DeepCopy, copyProtocol);

			// first Initialize method (ORMapper)
			clone.InitializeByORMapper();

			return clone;
		}

			#region methods


		/// <summary>
		/// Try-method for the <code>Component</code> property getter-call.
		/// </summary>
		private bool TryGetComponent(out GraphicalComponent value, 
			ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool checkOk = true;
			
			if (this.CheckGetComponent(errorHandling, messages))
			{
				// Returned only after the checks pass. Otherwise value is null and the result is
				// false.
				value = this.GetComponent();
			}
			else
			{
				checkOk = false;
				value = default(GraphicalComponent);
			}
			return checkOk;
		}
		
		/// <summary>
		/// Try-method for the <code>Component</code> property getter-call.
		/// </summary>
		public bool TryGetComponent(out GraphicalComponent value, params EntityMessageContainer[] messages)
		{
			return this.TryGetComponent(out value, ErrorHandlingEnum.ReturnCheckResult, messages);
		}




		/// <summary>
		/// Try-method for the <code>SoftwareComponentType</code> property getter-call.
		/// </summary>
		private bool TryGetSoftwareComponentType(out SoftwareComponentType value, 
			ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool checkOk = true;
			
			if (this.CheckGetSoftwareComponentType(errorHandling, messages))
			{
				value = this.GetSoftwareComponentType();
			}
			else
			{
				checkOk = false;
				value = default(SoftwareComponentType);
			}
			return checkOk;
		}
		
		/// <summary>
		/// Try-method for the <code>SoftwareComponentType</code> property getter-call.
		/// </summary>
		public bool TryGetSoftwareComponentType(out SoftwareComponentType value, params EntityMessageContainer[] messages)
		{
			return this.TryGetSoftwareComponentType(out value, ErrorHandlingEnum.ReturnCheckResult, messages);
		}

		/// <summary>
		/// Try-method for the <code>SoftwareComponentType</code> property setter-call.
		/// </summary>
		/// <param name="value">
		/// The value to set.</param>
		private bool TrySetSoftwareComponentType(SoftwareComponentType value, 
			ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool checkOk = true;
			
			if (this.CheckSetSoftwareComponentType(value, errorHandling, messages))
			{
				this.SetSoftwareComponentType(value);
			}
			else
			{
				checkOk = false;
			}
			return checkOk;
		}
		
		/// <summary>
		/// Try-method for the <code>SoftwareComponentType</code> property setter-call.
		/// </summary>
		/// <param name="value">
		/// The value to set.</param>
		public bool TrySetSoftwareComponentType(SoftwareComponentType value, params EntityMessageContainer[] messages)
		{
			return this.TrySetSoftwareComponentType(value, ErrorHandlingEnum.ReturnCheckResult, messages);
		}


		/// <summary>
		/// Getter method for property <code>component</code>.
		/// Access to the predecessor must be enabled with false.
		/// </summary>
		private GraphicalComponent GetComponent()
		{
			return this.component;
		}

		/// <summary>
		/// Getter method for property <code>SoftwareComponentType</code>.
		/// Access to the predecessor must be enabled with false.
		/// </summary>
		private SoftwareComponentType GetSoftwareComponentType()
		{
			// The component type is not stored separately. It is the Owner cast to the type.
			return (SoftwareComponentType)this.Owner;
		}

			#endregion

		#region methods for initializing
		/// <summary>
		/// Initialize method for constructor called if the object is generated by using the
		/// new-operator and not the Open-Or-Create-operator of the system-desk-framework.
		/// </summary>
		/// <param name="makePersistent">Indicator to call the MakePersistent method or not.</param>
		private void InitializeByConstructor(bool makePersistent)
		{

			// Order: the empty Initialize, then subscription and sync, then registration, then
			// persistence.
			Initialize();
			
			this.InternalInitialize();
			
			// Only the exact type registers its roles here, so a subclass can do so after its own
			// initialization.
			if (this.GetType() == typeof(GraphicalComponentTypeDiagram))
			{
				this.InitializeSubsettedRolls();
			}

			// Persisting is also limited to the exact type and to callers that request it.
			if (makePersistent && this.GetType() == typeof(GraphicalComponentTypeDiagram))
			{
				this.MakePersistent();
			}
		}

		/// <summary>
		/// Initialize method for persistent parts of non concrete entity type.
		/// This method configures the object together with the ORMapper.
		/// All instance members are set to the values of the data source.
		/// </summary>
		public override void InitializeByORMapper()
		{
			base.InitializeByORMapper();
            
			// The event handler field is not serialized, so a loaded or cloned diagram must
			// subscribe again here.
			this.InternalInitialize();
            
			if (this.GetType() == typeof(GraphicalComponentTypeDiagram))
			{
				this.InitializeSubsettedRolls();
			}
		}


		/// <summary>
		/// Initialize of members for deep copy called in <code>DeepCopy</code>.
		/// <param name="source">The source for coping.</param>
		/// <param name="copyProtocol">The protocol for corresponding objects.</param>
		/// </summary>
		private void InitializeForDeepCopy(GraphicalComponentTypeDiagram source, ICopyProtocol copyProtocol)
		{

		}


		/// <summary>
		/// Initialize of members for shallow copy called in <code>Clone</code>.
		/// <param name="source">The source for coping.</param>
		/// </summary>
		private void InitializeForShallowCopy(GraphicalComponentTypeDiagram source)
		{

		}

		/// <summary>
		/// Register the part and element collections of this object in the
		/// element list of the object union. Call method of the base class GraphicalDiagram.
		/// This method is called after a deep copy or by the ORMapper.
		/// The reference object (argument) is needed for resolving the 
		/// unions with two parameters.
		/// </summary>
		protected override void InitializeSubsettedRolls()
		{
			((IReadOnlyUnionEntityList<HierarchicallyEntity>)this.OwnedEntities).RegisterEntity(this.component, this, "Component");
			// The component is registered before the base roles, as one of the owned entities
			// under the name Component.
			base.InitializeSubsettedRolls();
		}

		#endregion
	
		#region check methods for check of variables of nonconcrete class for deep copy

		/// <summary>
		/// Check-method for check of all persistent members according to variable <code>component</code> for deep copy.
		/// This method is called from CheckComponent
		/// with the constant value <code>errorHandling=ErrorHandlingEnum.ThrowException</code>.
		/// This method is called from CheckComponent
		/// with the constant value <code>errorHandling=ErrorHandlingEnum.ReturnCheckResult</code>.
		/// </summary>
		/// <param name="errorHandling">The ErrorHandlingEnum for handling of checker problems.</param>
		private bool CheckComponent(
			ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool checkOk = true;
			checkOk = checkOk && this.InternalCheckComponent(errorHandling, messages);
			return checkOk;
		}

		/// <summary>
		/// Internal-check-method for check of all persistent members according to variable <code>component</code> for deep copy.
		/// This method is called from CheckComponent
		/// with errorHandling=ErrorHandlingEnum.ThrowException.
		/// This method is called from CheckComponent
		/// with errorHandling=ErrorHandlingEnum.AppendErrorMessage.
		/// </summary>
		/// <param name="errorHandling">The ErrorHandlingEnum for handling of checker problems.</param>
		private bool InternalCheckComponent(
			ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool checkOk = true;
			return checkOk;
		}

		/// <summary>
		/// Internal-check-method for check of getter call related to property <code>Component</code>.
		/// </summary>
		/// <param name="errorHandling">The ErrorHandlingEnum for handling of checker problems.</param>
		internal bool InternalCheckGetComponent(
			ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool checkOk = true;
			return checkOk;
		}
		#endregion

		#region check methods for check of variables id = SoftwareComponentType
		#region methods for variable <code>SoftwareComponentType</code>


		/// <summary>
		/// Internal-check-method for check of getter call related to property <code>SoftwareComponentType</code>.
		/// </summary>
		/// <param name="errorHandling">The ErrorHandlingEnum for handling of checker problems.</param>
		internal bool InternalCheckGetSoftwareComponentType(
			ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Succeeds only if the owner has the type SoftwareComponentType.
			return EntityBase.CheckGetSubsettedProperty<SoftwareComponentType>(this.Owner, "Owner", "SoftwareComponentType", this, errorHandling, messages);
		}

		/// <summary>
		/// Internal-check-method for check of setter call related to property <code>SoftwareComponentType</code>.
		/// </summary>
		/// <param name="errorHandling">The ErrorHandlingEnum for handling of checker problems.</param>
		internal bool InternalCheckSetSoftwareComponentType(
		    SoftwareComponentType value,
			ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool checkOk = true;
			return checkOk;
		}

		/// <summary>
		/// Check-method for check of setter call related to property <code>SoftwareComponentType</code>.
		/// This method is called from CheckSoftwareComponentType 
		/// with errorHandling=ErrorHandlingEnum.ThrowException.
		/// This method is called from CheckSoftwareComponentType 
		/// with errorHandling=ErrorHandlingEnum.AppendErrorMessage.
		/// </summary>
		/// <param name="errorHandling">The ErrorHandlingEnum for handling of checker problems.</param>
		private bool InternalCheckSoftwareComponentType(
			ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool checkOk = true;
			return checkOk;
		}
		#endregion
		#endregion
		#region methods for variable <code>SoftwareComponentType</code>
		/// <summary>
		/// Setter method for property <code>SoftwareComponentType</code>.
		/// Access to the predecessor must be enabled with false.
		/// </summary>
		/// <param name="value">The value to set.</param>
		internal void SetSoftwareComponentType(SoftwareComponentType value)
		{
			// Owner is set and the change is notified only when the value actually changes, so
			// equal assignments stay quiet.
			if (this.Owner != value)
			{
				this.Owner = value;
				this.NotifyPropertyChanged("SoftwareComponentType");
			}
        }

        #endregion

		#region method for shallow copy
		/// <summary>
		/// Internal method <code>Clone</code>.
		/// This method creates a shallow memberwise copy of this object.
		/// Shallow copy is a exact bit field of object represented in memory.
		/// A shallow copy has same object reference.
		/// Cast to more concret type is done by the caller.
		/// </summary>
		public override object ShallowCopy()
		{
			// The shallow copy shares the source's references, except for the component, which
			// gets its own shallow copy.
			GraphicalComponentTypeDiagram copy = new GraphicalComponentTypeDiagram(this, CopyKind.ShallowCopy, null);
			copy.InitializeShallowCopy(this);
			return copy;
		}
		#endregion
		#endregion //generated code
	}
}
