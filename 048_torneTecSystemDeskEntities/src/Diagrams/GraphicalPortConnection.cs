/*
 * Models a connection drawn between ports on a composition diagram. It holds a reference to the
 * underlying connection entity, a colour, a visibility flag and an owned collection of text
 * notices, and its owner is the composition diagram. Each property follows one path: the public
 * getter or setter calls TryGet/TrySet, which runs a CheckGet/CheckSet chain (writability, a
 * general check, then a specific internal check) and only then calls the private Get/Set that
 * touches the field and raises the change notification. Gui-suffixed properties run the same chain
 * in ResetAndLogException mode, while the plain ones use InvokeExceptionCreation. The nested
 * TextNoticeCollection adds and removes text notices, giving each one a freshly wired notice
 * connection, and pasting copies text notices from a selection into that collection.
 */
namespace torneTec.SystemDesk.Entities.Diagrams
{
    using System;
    using System.Collections;
    using System.Drawing;
    using System.Security;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.SystemDesk.Components;
    using torneTec.SystemDesk.Entities.Diagrams;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
    using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;

    /// <remarks>
    /// DERIVED ENTITY - MANUALLY EXTENDED PART
    /// </remarks>
    [Serializable]
    [NotificationDelegation("CompositionDiagram", "Owner")]
    public abstract class GraphicalPortConnection : GraphicalConnection, IEntityContainer
    {
        #region constants

        /// <summary>
        /// These Gui-suffixed names are keys into PropertyErrorMessages; every CheckGet/CheckSet
        /// method running in ResetAndLogException mode removes its key before rechecking, so a
        /// message from an earlier failed check is replaced by the result of the new one.
        /// </summary>
        private const string ColorPropertyName = "ColorGui";

        private const string CompositionDiagramPropertyName = "CompositionDiagramGui";

        private const string ConnectionPropertyName = "ConnectionGui";

        private const string TextNoticesPropertyName = "TextNoticesGui";

        private const string VisiblePropertyName = "VisibleGui";

        #endregion
        /// <summary>
        /// Excluded from serialization and hidden from the property grid; it starts as a temporary
        /// reference with no target and is only retargeted through Update, as the offset copy
        /// constructor does.
        /// </summary>
        [NonSerialized]
        [Browsable(false)]
        private ObjectReference auxiliaryConnection = ObjectReference.CreateTemporaryReference((IIdentifiable)null);

        /// <summary>
        /// Derived connection kinds supply the interface types the connection links and the entity
        /// it contains, each paired with a check method that follows the same errorHandling
        /// convention as the checks below.
        /// </summary>
        public abstract IList<InterfaceType> ConnectedInterfaceTypes { get; }
        public abstract bool CheckGetConnectedInterfaceTypes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
        public abstract EntityBase ContainedEntity { get; }
        public abstract bool CheckGetContainedEntity(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
  
        #region members

        /// <summary>
        /// Reference to the underlying connection entity. Initialize creates it empty,
        /// InitializeSubsettedRolls registers it as an owned entity, and SetConnection replaces it
        /// as a whole rather than retargeting it.
        /// </summary>
        private ObjectReference connection;

        // Type of container: CollectionGenerator
        private TextNoticeCollection textNotices;

        /// <summary>
        /// Black is fully opaque, so the default passes InternalCheckSetColor, which accepts only
        /// alpha 255.
        /// </summary>
        private Color color = Color.Black;

        /// <summary>
        /// Defaults to false, so a new connection starts hidden until Visible is set; the copy
        /// paths carry the value over through InitializePrimitivesForCopy.
        /// </summary>
        protected bool visible;

	    #endregion
 
        #region auxiliary methods

        /// <summary>
        /// Builds the list of copies for a paste, passing makePersistent on to each copy; only
        /// GraphicalTextNotice elements are copied. PasteSelection calls it only after
        /// CheckPasteSelection has confirmed that the selection holds nothing but text notes.
        /// </summary>
        private static List<IIdentifiable> CopyGraphicalEntities(
	        List<IIdentifiable> selection, bool makePersistent) {
		
	        List<IIdentifiable>	copies = new List<IIdentifiable>(); 
            Identifiable copy = null;
		
	        foreach (Identifiable element in selection) {
		
		        if (element is GraphicalTextNotice) {
			        copy = new GraphicalTextNotice((GraphicalTextNotice)element, makePersistent);
		        }

		        copies.Add(copy);
	        }
		
	        return copies;
        }
        #endregion

        #region constructors

        /// <summary>
        /// Creates a new connection inside the given diagram; the base constructor takes the owner,
        /// then InitializeByConstructor creates the connection reference and the text-notice
        /// collection.
        /// </summary>
        internal GraphicalPortConnection(GraphicalCompositionTypeDiagram owner) : base(owner) {

        	InitializeByConstructor();
        }

        internal GraphicalPortConnection(GraphicalPortConnection originalObject,
             PointF offset, bool makePersistent) : base(originalObject, offset, makePersistent) {

            // Must run before the Connection update below, because Initialize creates the empty
            // reference that Update then fills.
            InitializeByConstructor();

            this.visible = originalObject.Visible;
			// The copy points at the same connection entity as the original, but through its own
			// temporary reference instead of reusing the original's reference object.
			this.Connection.Update(ObjectReference.CreateTemporaryReference(originalObject.ConnectionTarget));

			ObjectReference auxiliaryConnectionOriginal = originalObject.AuxiliaryConnection;

			// The auxiliary target is carried over only while it can still be reached; otherwise
			// the copy keeps the empty temporary reference from the field initializer.
			if (auxiliaryConnectionOriginal.CheckGetTarget()) {
				this.AuxiliaryConnection.Update(ObjectReference.CreateTemporaryReference(
						auxiliaryConnectionOriginal.Target));
			}
        }
        #endregion

        /// <summary>
        /// Returns the reference object itself and has no setter, so callers retarget it with
        /// Update instead of assigning a new reference.
        /// </summary>
        [Browsable(false)]
        public ObjectReference AuxiliaryConnection
        {
        	get { return this.auxiliaryConnection; }
        }

        public bool Visible {

			get {
				return visible;
			}

			set {

				// The port-reference check runs only when the value actually changes, so assigning
				// the current value records no undo step and sends no notification.
				if ((visible != value) && @CheckSetVisible(value, ErrorHandlingEnum.InvokeExceptionCreation)) {

					// The undo command captures the old and new values before the field is
					// overwritten.
					UndoRedoWrapper.CreatePropertyChangeCommand(this, "Visible", visible, value);
					visible = value;

					NotifyPropertyChanged("Visible");
					
					// Showing a connection also makes the ports at its ends visible; hiding it
					// leaves the ports as they are.
					if (value)
					{
						if (this is GraphicalAssemblyConnection)
						{
							GraphicalAssemblyPort sourcePort = null;
							GraphicalAssemblyPort destinationPort = null;

							// An empty reference means that end has no port and is skipped; a
							// non-empty one has already been required to be alive by
							// CheckSetVisible.
							if (!((GraphicalAssemblyConnection)this).SourcePort.IsEmpty)
							{
								sourcePort = ((GraphicalAssemblyConnection)this).SourcePortTarget;
							}
							if (!((GraphicalAssemblyConnection)this).DestinationPort.IsEmpty)
							{
								destinationPort = ((GraphicalAssemblyConnection)this).DestinationPortTarget;
							}
							if (sourcePort != null)
							{
								sourcePort.Visible = true;
							}
							if (destinationPort != null)
							{
								destinationPort.Visible = true;
							}
						}
						else if (this is GraphicalDelegationConnection)
						{

							// A delegation connection has only the assembly port end to reveal.
							GraphicalAssemblyPort assemblyPort = null;

							if (!((GraphicalDelegationConnection)this).AssemblyPort.IsEmpty)
							{
								assemblyPort = ((GraphicalDelegationConnection)this).AssemblyPortTarget;
							}
							if (assemblyPort != null)
							{
								assemblyPort.Visible = true;
							}
						}
					}
				}
			}
        }
        /// <summary>
        /// Requires the entity to be writable, and for every non-empty port reference at the
        /// connection's ends requires its target to be alive; empty references pass. For an
        /// assembly connection both source and destination are checked, and each dead one reports
        /// its own error. The visible argument itself is never inspected, so hiding and showing are
        /// held to the same rules.
        /// </summary>
        public bool CheckSetVisible(bool visible, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;

            result = result && CheckIsWriteable(errorHandling, messages);

            if (this is GraphicalAssemblyConnection)
            {
                if (!((GraphicalAssemblyConnection)this).SourcePort.IsEmpty &&
                    !((GraphicalAssemblyConnection)this).SourcePort.CheckGetTarget())
                {
                    // &= rather than && here, so a dead destination port is still reported after
                    // the writability check or the source check has already failed.
                    result &= DoErrorHandlingSetter("Visible",
                        Properties.DiagramsProperties.DiagramsResources.PortObjectReferenceNotAliveErrorProviderString,
                        null, errorHandling, messages);
                }
                if (!((GraphicalAssemblyConnection)this).DestinationPort.IsEmpty &&
                    !((GraphicalAssemblyConnection)this).DestinationPort.CheckGetTarget())
                {
                    result &= DoErrorHandlingSetter("Visible",
                        Properties.DiagramsProperties.DiagramsResources.PortObjectReferenceNotAliveErrorProviderString,
                        null, errorHandling, messages);
                }
            }
            else if (this is GraphicalDelegationConnection)
            {
                if (!((GraphicalDelegationConnection)this).AssemblyPort.IsEmpty &&
                    !((GraphicalDelegationConnection)this).AssemblyPort.CheckGetTarget())
                {
                    result &= DoErrorHandlingSetter("Visible",
                        Properties.DiagramsProperties.DiagramsResources.PortObjectReferenceNotAliveErrorProviderString,
                        null, errorHandling, messages);
                }
            }

            return result;
        }

        /// <summary>
        /// The same object as CompositionDiagram, exposed under the general diagram type; it goes
        /// through the getter that runs in exception mode.
        /// </summary>
        public GraphicalDiagram Diagram
        {
            get { return this.CompositionDiagram; }
        }

        #region private methods

        /// <summary>
        /// private method for internal setting-up the object
        /// this method has to call after every constructor and after every ORMapping 
        /// </summary>
        private void Initialize()
        {

            // Both fields are built fresh here; the deep and shallow copy constructor skips this
            // method and assigns them from the source instead.
            this.textNotices = new TextNoticeCollection(this);
        
            // The new reference has no target and is restricted to the port-to-port Connection
            // type that ConnectionTarget casts to.
            this.connection = new ObjectReference(null, typeof(Connection<PortPart, SoftwareComponentPart, PortPart, SoftwareComponentPart>));
			
        }
        #endregion

        #region System.Object overridden methods

        #region ToString()

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>A string that represents the current object.</returns>
        public override string ToString()
        {
            string toString = string.Empty;
          
            return toString;
        }
        #endregion

        #endregion

        #region public methods

        /// <summary>
        /// Returns the pasted copies, or an empty list when the check fails without throwing. The
        /// copies are created persistent and then attached to this connection by AddCopy.
        /// </summary>
        public List<IIdentifiable> PasteSelection(List<IIdentifiable> selection) {

			List<IIdentifiable> paste = new List<IIdentifiable>();

			if (@CheckPasteSelection(selection, ErrorHandlingEnum.InvokeExceptionCreation)) {
					
				paste = CopyGraphicalEntities(selection, true);

                AddCopy(paste);
			}
			return paste;
        }
		
        /// <summary>
        /// Validates in stages, each reached only when all earlier ones passed: writable, selection
        /// not null, not empty, no foreign elements, and only text notes. For example, a selection
        /// holding a text note plus another kind of diagram element that passes the foreign-element
        /// test fails only at the final stage, with the cannot-be-copied message.
        /// </summary>
        public bool CheckPasteSelection(List<IIdentifiable> selection, ErrorHandlingEnum errorHandling,
                                        params EntityMessageContainer[] messages) {


			bool successful = true;

			successful = successful && CheckIsWriteable(errorHandling, messages);

			DiagramElementSet selectedElements = new DiagramElementSet();
			if (selection == null) {
				successful &= EntityBase.DoErrorHandlingMethodCheck(
					null, Entities.Properties.DiagramsProperties.DiagramsResources
					.SelectionMustNotBeNullErrorProviderString, errorHandling, messages);
			}
			
			// This guard keeps selection.Count from being read when selection was null.
			if (successful) {
					if (selection.Count == 0) {
						successful &= EntityBase.DoErrorHandlingMethodCheck(
							null, Entities.Properties.DiagramsProperties.DiagramsResources
							.SelectionMustNotBeEmptyErrorProviderString, errorHandling, messages);
					}
				
					if (successful) {
			
						// The elements are gathered into a DiagramElementSet so that its
						// classification queries can be used on them.
						foreach (IIdentifiable element in selection) {
							selectedElements.Add(element);
						}

						if (selectedElements.ContainsForeignElements()) {
							successful &= EntityBase.DoErrorHandlingMethodCheck(
									null, Entities.Properties.DiagramsProperties.DiagramsResources
									.SelectionMustNotContainForeignElementsErrorProviderString
									, errorHandling, messages);
						}
						
						if (successful) {
                            // The IsEmpty test repeats the empty-selection rule on the set itself,
                            // so a set that contains no elements is never treated as copyable.
                            bool canBeCopied = (!selectedElements.IsEmpty() &&
                                                 selectedElements.ContainsOnly(DiagramElements.TextNote));

							if(!canBeCopied) {
								successful &= EntityBase.DoErrorHandlingMethodCheck(
									null, Entities.Properties.DiagramsProperties.DiagramsResources
									.SelectionCantBeCopiedToTargetErrorProviderString
									, errorHandling, messages);
							}
						}
					}

				}
			
			return successful;
        }

        /// <summary>
        /// Attaches each pasted text notice: it sets the owner, moves the notice to the
        /// connection's first point, adds it through AddTextNotice (which also creates its notice
        /// connection and sets its PortConnection) and synchronizes it last, once it belongs to the
        /// collection.
        /// </summary>
        private void AddCopy(List<IIdentifiable> paste) {

            foreach (Identifiable entity in paste)
            {
                if (entity is GraphicalTextNotice)
                {
                    GraphicalTextNotice textNotice = (GraphicalTextNotice)entity;
                    textNotice.TrySetOwner(this);
                    
                    // Pasted notices are placed at the connection's first point, not at the
                    // coordinates they were copied from.
                    if (Points[0] != null && Points[0].Position != null)
                    {
                        textNotice.Position = new PointF(Points[0].Position.X, Points[0].Position.Y);
                    }
                    
                    ((TextNoticeCollection)TextNotices).AddTextNotice(textNotice);


                    textNotice.SynchronizeWithParent();
                }
            }
        }

		/// <summary>
		/// Accepts only fully opaque colours. For example, Color.FromArgb(255, 0, 0, 255) passes,
		/// while Color.FromArgb(128, 0, 0, 255) fails because its alpha is 128.
		/// </summary>
		internal bool InternalCheckSetColor(Color value, ErrorHandlingEnum errorHandling,
				                            params EntityMessageContainer[] messages) {
			return (value.A == 255);
		}

		#endregion
	
		#region DeepCopy and ShallowCopy functionality

		#region OR_Mapping specific constructors
		
		/// <summary>
		/// The constructor used by the OR mapper. It runs Initialize but not InternalInitialize,
		/// which InitializeByORMapper calls once the primitive properties are mapped.
		/// </summary>
		public GraphicalPortConnection(ORInitialize init) : base(init) {
        	this.Initialize();
        }

		/// <summary>Initializes deep copy specific members.</summary> 
		/// <remarks>Part of copy infrastructure.</remarks> 
		protected GraphicalPortConnection(
			GraphicalPortConnection source, CopyKind copyKind, ICopyProtocol copyProtocol)
			: base(source, copyKind, copyProtocol) { 

			// A deep copy copies the connection reference and the notice collection through the
			// copy protocol; a shallow copy uses each object's ShallowCopy. Both branches then
			// copy the colour and visibility. Any other CopyKind throws ArgumentException before
			// the owner update below is reached.
			switch (copyKind) { 
			case CopyKind.DeepCopy: 
				this.connection = source.connection.DeepCopy(copyProtocol) as ObjectReference;
				this.textNotices = source.textNotices.DeepCopy(copyProtocol) as TextNoticeCollection;

				InitializePrimitivesForCopy(source);

				// Call to initialize constructor-settable fields for deep copying.
				InitializeForDeepCopy(source, copyProtocol); 
				break; 

			case CopyKind.ShallowCopy: 
				this.connection = source.connection.ShallowCopy() as ObjectReference;
				this.textNotices = source.textNotices.ShallowCopy() as TextNoticeCollection;

				InitializePrimitivesForCopy(source);

				// Call to initialize constructor-settable fields for shallow copying.
				InitializeForShallowCopy(source); 
				break; 

			default: 
				string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
				throw new ArgumentException(message); 
			}

				// Update owner after copying
            this.UpdateOwnerAfterCopy(this.connection);
		} 
		#endregion

		/// <summary>
		/// General per-property checks shared by the getter and setter chains; each defers to its
		/// InternalCheck counterpart, and all of those shown for these properties return true.
		/// </summary>
		private bool CheckColor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) { 

			bool successful = true;

			successful = successful && this.InternalCheckColor(errorHandling, messages); 

			return successful;
		}

		private bool CheckCompositionDiagram(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) { 

			bool successful = true;

			successful = successful && this.InternalCheckCompositionDiagram(errorHandling, messages); 

			return successful;
		}

		private bool CheckConnection(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) { 

			bool successful = true;

			successful = successful && this.InternalCheckConnection(errorHandling, messages); 

			return successful;
		}

		/// <summary>
		/// Removes the stored colour error in reset mode, then runs the general check followed by
		/// the getter-specific one; the &amp;&amp; chain stops at the first failure.
		/// </summary>
		internal bool CheckGetColor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) { 

			if (errorHandling == ErrorHandlingEnum.ResetAndLogException) { 
				PropertyErrorMessages.Remove(ColorPropertyName);
			}
			bool successful = true;

			successful = successful && this.CheckColor(errorHandling, messages); 

			successful = successful && this.InternalCheckGetColor(errorHandling, messages);
	
			return successful;
		} 


		public bool CheckGetColor(params EntityMessageContainer[] messages) { 

            return CheckGetColor(ErrorHandlingEnum.InvokeExceptionCreation, messages);
		} 

		public bool CheckGetCompositionDiagram(params EntityMessageContainer[] messages) { 

            return CheckGetCompositionDiagram(ErrorHandlingEnum.InvokeExceptionCreation, messages);
		} 

		/// <summary>
		/// Because the composition diagram is stored as Owner, reading it also requires the base
		/// owner getter check to pass before the subsetted-property check runs.
		/// </summary>
		internal bool CheckGetCompositionDiagram(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) { 

			if (errorHandling == ErrorHandlingEnum.ResetAndLogException) { 
				PropertyErrorMessages.Remove(CompositionDiagramPropertyName);
			}
			bool successful = true;

			successful = successful && this.CheckCompositionDiagram(errorHandling, messages); 
			successful = successful && base.CheckGetOwner(errorHandling, messages); 

			successful = successful && this.InternalCheckGetCompositionDiagram(errorHandling, messages);
	
			return successful;
		} 


		public bool CheckGetConnection(params EntityMessageContainer[] messages) { 

            return CheckGetConnection(ErrorHandlingEnum.InvokeExceptionCreation, messages);
		} 

		/// <summary>
		/// Same shape as the colour getter check; both internal steps return true, so in practice
		/// it only clears the stored error in reset mode.
		/// </summary>
		internal bool CheckGetConnection(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
			
			if (errorHandling == ErrorHandlingEnum.ResetAndLogException) { 
				PropertyErrorMessages.Remove(ConnectionPropertyName);
			}
			bool successful = true;

			successful = successful && this.CheckConnection(errorHandling, messages); 

			successful = successful && this.InternalCheckGetConnection(errorHandling, messages);
	
			return successful;
		} 


		public bool CheckGetTextNotices(params EntityMessageContainer[] messages) { 

            return CheckGetTextNotices(ErrorHandlingEnum.InvokeExceptionCreation, messages);
		} 

		/// <summary>
		/// Text notices have no setter, so this getter chain is the only check run for them.
		/// </summary>
		internal bool CheckGetTextNotices(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) { 

			if (errorHandling == ErrorHandlingEnum.ResetAndLogException) { 
				PropertyErrorMessages.Remove(TextNoticesPropertyName);
			}
			bool successful = true;

			successful = successful && this.CheckTextNotices(errorHandling, messages); 

			successful = successful && this.InternalCheckGetTextNotices(errorHandling, messages);
	
			return successful;
		} 


		/// <summary>
		/// Order matters: writability first, then the general check, then the alpha rule, and the
		/// first failure stops the chain.
		/// </summary>
		internal bool CheckSetColor(Color value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) { 

			if (errorHandling == ErrorHandlingEnum.ResetAndLogException) { 
				PropertyErrorMessages.Remove(ColorPropertyName);
			}
			bool successful = true;

			successful = successful && this.CheckIsWriteable(errorHandling, messages); 

			successful = successful && this.CheckColor(errorHandling, messages); 

			successful = successful && this.InternalCheckSetColor(value, errorHandling, messages);
	
			return successful;
		} 


		public bool CheckSetColor(Color value, params EntityMessageContainer[] messages) { 

            return CheckSetColor(value, ErrorHandlingEnum.InvokeExceptionCreation, messages);
		} 

		public bool CheckSetCompositionDiagram(GraphicalCompositionTypeDiagram value, params EntityMessageContainer[] messages) { 

            return CheckSetCompositionDiagram(value, ErrorHandlingEnum.InvokeExceptionCreation, messages);
		} 

		/// <summary>
		/// Besides the writability and general checks, the new diagram must pass the base
		/// CheckSetOwner, since setting it replaces Owner.
		/// </summary>
		internal bool CheckSetCompositionDiagram(GraphicalCompositionTypeDiagram value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) { 

			if (errorHandling == ErrorHandlingEnum.ResetAndLogException) { 
				PropertyErrorMessages.Remove(CompositionDiagramPropertyName);
			}
			bool successful = true;

			successful = successful && this.CheckIsWriteable(errorHandling, messages); 

			successful = successful && this.CheckCompositionDiagram(errorHandling, messages); 

			successful = successful && this.CheckSetOwner(value, errorHandling, messages); 

			successful = successful && this.InternalCheckSetCompositionDiagram(value, errorHandling, messages);
	
			return successful;
		} 


		public bool CheckSetConnection(ObjectReference value, params EntityMessageContainer[] messages) {

            return CheckSetConnection(value, ErrorHandlingEnum.InvokeExceptionCreation, messages);
        } 

		/// <summary>
		/// Checks writability only; the specific setter check accepts any reference, including
		/// null.
		/// </summary>
		internal bool CheckSetConnection(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) { 

			if (errorHandling == ErrorHandlingEnum.ResetAndLogException) { 
				PropertyErrorMessages.Remove(ConnectionPropertyName);
			}
			bool successful = true;

			successful = successful && this.CheckIsWriteable(errorHandling, messages); 

			successful = successful && this.CheckConnection(errorHandling, messages); 

			successful = successful && this.InternalCheckSetConnection(value, errorHandling, messages);
	
			return successful;
		} 

		private bool CheckTextNotices(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) { 

			bool successful = true;

			successful = successful && this.InternalCheckTextNotices(errorHandling, messages); 

			return successful;
		}

		#region select return value
		/// <summary>
		///Color.
		/// </summary>
		[Category("Debug")]
		public Color Color
		{
			// If the check fails without throwing, the getter returns default(Color) rather than
			// the stored colour.
			get { 
				Color value;
				TryGetColor(out value, ErrorHandlingEnum.InvokeExceptionCreation);
				return value;
			}
			set { TrySetColor(value, ErrorHandlingEnum.InvokeExceptionCreation); }
		}

		/// <summary>
		///Color.
		/// </summary>
		[GlobalizedCategory("Content")]
		public Color ColorGui
		{
			// Property-grid variant: it runs in ResetAndLogException mode, so the stored error for
			// ColorGui is refreshed on every read and write.
			get { 
				Color value;
				TryGetColor(out value, ErrorHandlingEnum.ResetAndLogException);
				return value;
			}
			set { TrySetColor(value, ErrorHandlingEnum.ResetAndLogException); }
		}

		/// <summary>
		///CompositionDiagram.
		/// </summary>
		[Category("Debug")]
		public GraphicalCompositionTypeDiagram CompositionDiagram
		{
			get { 
				GraphicalCompositionTypeDiagram value;
				TryGetCompositionDiagram(out value, ErrorHandlingEnum.InvokeExceptionCreation);
				return value;
			}
			// Internal so that only code in this assembly can move the connection to another
			// diagram; the set goes through the owner checks.
			internal set { TrySetCompositionDiagram(value, ErrorHandlingEnum.InvokeExceptionCreation); }
		}

		/// <summary>
		///Connection.
		/// </summary>
		[Category("Debug")]
		public virtual ObjectReference Connection
		{
			get { 
				ObjectReference value;
				TryGetConnection(out value, ErrorHandlingEnum.InvokeExceptionCreation);
				return value;
			}
			internal set { TrySetConnection(value, ErrorHandlingEnum.InvokeExceptionCreation); }
		}

		/// <summary>
		///Connection/ConnectionTarget.
		/// </summary>
		[Category("Debug")]
        public virtual Connection<PortPart, SoftwareComponentPart, PortPart, SoftwareComponentPart> ConnectionTarget
		{
			// Yields null when the reference's target is not a port-to-port Connection of exactly
			// these type arguments, because of the as cast.
			get { 
				ObjectReference propertyValue;
				TryGetConnection(out propertyValue, ErrorHandlingEnum.InvokeExceptionCreation);
				return propertyValue.Target as Connection<PortPart, SoftwareComponentPart, PortPart, SoftwareComponentPart>;
			}
		}

		private Color GetColor() {
		
			return this.color;
		}

		private GraphicalCompositionTypeDiagram GetCompositionDiagram() {
		
			// The cast relies on InternalCheckGetCompositionDiagram having validated Owner through
			// CheckGetSubsettedProperty first.
			return (GraphicalCompositionTypeDiagram)this.Owner;
		}

		private ObjectReference GetConnection() {
		
			return this.connection;
		}

		private IReadOnlyTextNoticeCollection GetTextNotices() {
		
			return textNotices;
		}

		/// <summary>
		/// Shared by both diagram-side constructors; running Initialize before InternalInitialize
		/// means the fields exist before any extension setup runs.
		/// </summary>
		private void InitializeByConstructor()
        {
			this.Initialize();
			this.InternalInitialize();
        }

		/// <summary>
		/// This methode is calling after the ORMapper has updated all primitive properties of an instance.
		/// So you can call methods, which depend on 'primitve' (YAXLib) property values.
		/// If you do have to initialize anything, which depends on GDO roll-objects,
		/// please use the IInitializationEvents interface.
		/// </summary>
		public override void InitializeByORMapper()
		{
			// The base mapping initialization runs first, then the extension hook; Initialize has
			// already run in the ORInitialize constructor.
			base.InitializeByORMapper();
			this.InternalInitialize();
		}

		/// <summary>Initializes members for deep copying. </summary> 
		/// <remarks>Part of copy infrastructure.</remarks> 
		private void InitializeForDeepCopy(
			GraphicalPortConnection source, ICopyProtocol copyProtocol) { 
		}

		/// <summary>Initializes members for shallow copying. </summary> 
		/// <remarks>Part of copy infrastructure.</remarks> 
		private void InitializeForShallowCopy(
			GraphicalPortConnection source) { 
		}

		/// <summary>Copies all primitive members of the source object. </summary> 
		/// <remarks>Part of copy infrastructure.</remarks> 
		private void InitializePrimitivesForCopy(
			GraphicalPortConnection source) { 

			// Only colour and visibility count as primitives here. This method serves both copy
			// kinds and ShallowEntityUpdate, so a new primitive field added to the class has to be
			// copied here as well.
			color = source.color;
			visible = source.visible;

		}

		/// <summary>
		/// Registers the connection reference under the name Connection, and the text-notice list,
		/// as owned entities before the superclass registers its own.
		/// </summary>
		protected override void InitializeSubsettedRolls() {

			// OwnedEntities
			OwnedEntities.RegisterEntity(connection, this, "Connection");
			OwnedEntities.RegisterEntityList(textNotices);

			// initialize subsets of superclass
			base.InitializeSubsettedRolls();
		} 

		private bool InternalCheckColor(ErrorHandlingEnum errorHandling,									params EntityMessageContainer[] messages) { 

			return true;

		}

		private bool InternalCheckCompositionDiagram(
			ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) { 

			return true;
		}

		private bool InternalCheckConnection(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) { 

			return true;
		}

		internal bool InternalCheckGetColor(ErrorHandlingEnum errorHandling,									params EntityMessageContainer[] messages) { 

			return true;

		}

		internal bool InternalCheckGetCompositionDiagram(
			ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) { 

			// Delegates to CheckGetSubsettedProperty with Owner as the value and "Owner" and
			// "CompositionDiagram" as the property names.
			return CheckGetSubsettedProperty<GraphicalCompositionTypeDiagram>(Owner, "Owner", "CompositionDiagram", this, errorHandling, messages);
		}

		internal bool InternalCheckGetConnection(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) { 

			return true;

		}

		internal bool InternalCheckGetTextNotices(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) { 

			return true;
		}

		internal bool InternalCheckSetCompositionDiagram(
			GraphicalCompositionTypeDiagram value, ErrorHandlingEnum errorHandling, 
			params EntityMessageContainer[] messages) { 

			return true;
		}

		internal bool InternalCheckSetConnection(ObjectReference value, ErrorHandlingEnum errorHandling,
			params EntityMessageContainer[] messages) { 

			return true;
		}

		private bool InternalCheckTextNotices(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) { 

			return true;
		}

		private void InternalInitialize() { 

			// no implementation
		}

		/// <summary>
		/// Changes nothing when the value is equal; otherwise it records an undo command before
		/// assigning and then notifies.
		/// </summary>
		internal void SetColor(Color value) {

			if (color != value) {
		  
				UndoRedoWrapper.CreatePropertyChangeCommand(this, "Color", color, value);
				color = value;

				NotifyPropertyChanged("Color");
			}
		}

		/// <summary>
		/// Changes the diagram by assigning Owner; unlike SetColor, no undo command is recorded
		/// here.
		/// </summary>
		internal void SetCompositionDiagram(GraphicalCompositionTypeDiagram value) {

			if (Owner != value) {
		  
				Owner = value;

				NotifyPropertyChanged("CompositionDiagram");
			}
		}

		/// <summary>
		/// Replaces the whole reference object and notifies; no undo command is recorded.
		/// </summary>
		internal void SetConnection(ObjectReference value) {

			if (connection != value) {
		  
				connection = value;

				NotifyPropertyChanged("Connection");
			}
		}

		/// <summary>
		///TextNotices.
		/// </summary>
		[Category("Debug")]
		public IReadOnlyTextNoticeCollection TextNotices
		{
			// Read-only view; text notices are added or removed through the TextNoticeCollection
			// methods, reached by casting, as AddCopy does.
			get { 
				IReadOnlyTextNoticeCollection value;
				TryGetTextNotices(out value, ErrorHandlingEnum.InvokeExceptionCreation);
				return value;
			}
			}

		/// <summary>
		///TextNotices.
		/// </summary>
		[Category("Content")]
		public IReadOnlyTextNoticeCollection TextNoticesGui
		{
			get { 
				IReadOnlyTextNoticeCollection value;
				TryGetTextNotices(out value, ErrorHandlingEnum.ResetAndLogException);
				return value;
			}
			}

		/// <summary>
		/// Each TryGet method follows the same pattern: run the CheckGet chain, read the field only
		/// on success, and otherwise return false with a default or null value.
		/// </summary>
		private bool TryGetColor(out Color value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) { 

			bool successful = true;
			if (CheckGetColor(errorHandling, messages)) { 
				value = GetColor();
			}
			else { 
				successful = false;
				value = default(Color);
			} 

			return successful;
		}

		public bool TryGetColor(out Color value, params EntityMessageContainer[] messages) { 

			return TryGetColor(out value, ErrorHandlingEnum.InvokeExceptionCreation, messages);
		}

		private bool TryGetCompositionDiagram(out GraphicalCompositionTypeDiagram value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) { 

			bool successful = true;
			if (CheckGetCompositionDiagram(errorHandling, messages)) { 
				value = GetCompositionDiagram();
			}
			else { 
				successful = false;
				value = null;
			} 

			return successful;
		}

		/// <summary>
		/// TryGetCompositionDiagram calls CheckGetCompositionDiagram with ErrorHandlingEnum.CreateExceptions.
		/// </summary>
		public bool TryGetCompositionDiagram(out GraphicalCompositionTypeDiagram value, params EntityMessageContainer[] messages) { 

			return TryGetCompositionDiagram(out value, ErrorHandlingEnum.InvokeExceptionCreation, messages);
		}

		private bool TryGetConnection(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) { 

			bool successful = true;
			if (CheckGetConnection(errorHandling, messages)) { 
				value = GetConnection();
			}
			else { 
				successful = false;
				value = null;
			} 

			return successful;
		}

		/// <summary>
		/// TryGetConnection calls CheckGetConnection with ErrorHandlingEnum.CreateExceptions.
		/// </summary>
		public bool TryGetConnection(out ObjectReference value, params EntityMessageContainer[] messages) { 

			return TryGetConnection(out value, ErrorHandlingEnum.InvokeExceptionCreation, messages);
		}

		private bool TryGetTextNotices(out IReadOnlyTextNoticeCollection value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) { 

			bool successful = true;
			if (CheckGetTextNotices(errorHandling, messages)) { 
				value = GetTextNotices();
			}
			else { 
				successful = false;
				value = null;
			} 

			return successful;
		}

		public bool TryGetTextNotices(out IReadOnlyTextNoticeCollection value, params EntityMessageContainer[] messages) { 

			return TryGetTextNotices(out value, ErrorHandlingEnum.InvokeExceptionCreation, messages);
		}

		/// <summary>
		/// Each TrySet method runs the CheckSet chain and writes only on success, returning false
		/// otherwise without touching the field.
		/// </summary>
		private bool TrySetColor(Color value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) { 

			bool successful = true;

			if (CheckSetColor(value, errorHandling, messages)) { 

				SetColor(value);
			}
			else { 

				successful = false;
			}

			return successful;

		}

		public bool TrySetColor(Color value, params EntityMessageContainer[] messages) { 

			return TrySetColor(value, ErrorHandlingEnum.InvokeExceptionCreation, messages);
		}

		private bool TrySetCompositionDiagram(
			GraphicalCompositionTypeDiagram value, ErrorHandlingEnum errorHandling, 
			params EntityMessageContainer[] messages) { 

			bool successful = true;

			if (CheckSetCompositionDiagram(value, errorHandling, messages)) { 

				SetCompositionDiagram(value);
			}
			else { 

				successful = false;
			}

			return successful;

		}

		/// <summary>
		/// TrySetCompositionDiagram calls CheckSetCompositionDiagram with ErrorHandlingEnum.CreateExceptions.
		/// </summary>
		internal bool TrySetCompositionDiagram(GraphicalCompositionTypeDiagram value, params EntityMessageContainer[] messages) { 

			return TrySetCompositionDiagram(value, ErrorHandlingEnum.InvokeExceptionCreation, messages);
		}

		private bool TrySetConnection(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) { 

			bool successful = true;

			if (CheckSetConnection(value, errorHandling, messages)) { 

				SetConnection(value);
			}
			else { 

				successful = false;
			}

			return successful;

		}

		/// <summary>
		/// TrySetConnection calls CheckSetConnection with ErrorHandlingEnum.CreateExceptions.
		/// </summary>
		internal bool TrySetConnection(ObjectReference value, params EntityMessageContainer[] messages) { 

			return TrySetConnection(value, ErrorHandlingEnum.InvokeExceptionCreation, messages);
		}

		#endregion
		#endregion



		/// <summary>
		/// Refreshes colour and visibility from the source before the base update; a source that is
		/// not a GraphicalPortConnection makes the cast throw InvalidCastException.
		/// </summary>
		protected override void ShallowEntityUpdate(EntityBase sourceEntity) {

			this.InitializePrimitivesForCopy((GraphicalPortConnection)sourceEntity);

			// Call base entity
			base.ShallowEntityUpdate(sourceEntity);
		} 



		#region TextNoticeCollection

		/// <summary>
		/// TextNoticeCollection.
		/// </summary>
		[Serializable]
		public class TextNoticeCollection : EntityList<GraphicalTextNotice>, IReadOnlyTextNoticeCollection {

		#region constants

		/// <summary>
		/// Error-message key for the back-reference to the owning connection, cleared in reset mode
		/// by CheckGetGraphicalPortConnection.
		/// </summary>
		private const string GraphicalPortConnectionPropertyName = "GraphicalPortConnectionGui";

		#endregion

		#region members

		/// <summary>
		/// Back-reference to the connection that owns this collection; new notices are built with
		/// it, and AddTextNotice assigns it to each notice's PortConnection.
		/// </summary>
		private GraphicalPortConnection graphicalPortConnection;
		#endregion

		/// <summary>
		/// Only stores the owner; no further initialization runs in this constructor.
		/// </summary>
		public TextNoticeCollection(GraphicalPortConnection graphicalPortConnection) : base()
        {
            this.graphicalPortConnection = graphicalPortConnection;
        }

        ///<summary> This operation adds a new text-notice to this port-connection.
        ///Method of class TextNoticeCollection.</summary>
        public GraphicalTextNotice AddNewTextNotice() { 

            // PointF.Empty is (0, 0), which skips the negative-coordinate test in
            // CheckAddNewTextNotice.
            return AddNewTextNotice(PointF.Empty);
        }

		/// <summary>
		/// CheckAddNewTextNotice calls CheckAddNewTextNotice. 
		/// </summary>
		public bool CheckAddNewTextNotice(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) { 

            // (0, 0) equals PointF.Empty, so only the writability check applies to this overload.
            return CheckAddNewTextNotice(new PointF(0, 0), errorHandling, messages);
		}

        ///<summary> This operation adds a new text-notice to this port-connection.
        ///Method of class TextNoticeCollection.</summary>
        public GraphicalTextNotice AddNewTextNotice(PointF position) { 

            // On success the notice is built for the owning connection and given its notice
            // connection before it is added, so it never sits in the list without one; on a
            // failure that does not throw, null is returned.
            if (CheckAddNewTextNotice(position, ErrorHandlingEnum.InvokeExceptionCreation)) {

				GraphicalTextNotice graphicalTextNotice = new GraphicalTextNotice(position, GraphicalPortConnection);

				CreateNoticeConnection(graphicalTextNotice);

                Add(graphicalTextNotice);

                return graphicalTextNotice;
            } 
			else { 

                return null;
            }
        }

		/// <summary>
		/// CheckAddNewTextNotice.
		/// </summary>
        public bool CheckAddNewTextNotice(PointF position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) { 

			bool successful = true;

			// Writability is decided by the owning port connection, not by the collection.
			successful = successful && this.graphicalPortConnection.CheckIsWriteable(errorHandling, messages);

            // The negative test applies only to a non-empty position. For example, (-5, 10) fails
            // because X is below zero, (3, 0) passes, and (0, 0) is skipped entirely.
            if (position != PointF.Empty) { 

				if (position.X < 0 || position.Y < 0) {
					successful &= this.DoErrorHandlingMethodCheck(
						Entities.Properties.DiagramsProperties.DiagramsResources
						.NegativePositionCoordinatesErrorProviderString, 
						errorHandling, 
						messages);
				}
			}

			return successful;
        }

        /// <summary>
        /// Method should not be used directly - just by GraphicalEntities
        /// </summary>
        internal void AddTextNotice(GraphicalTextNotice textNotice)
        {
            // Order used for pasted notices: wire a new notice connection, add the notice to the
            // list, then point the notice back at the owning connection.
            CreateNoticeConnection(textNotice);

            Add(textNotice);

            textNotice.PortConnection = GraphicalPortConnection;
            
        }

        /// <summary>
        /// This method removes a given text-notice from this port-connection.
        /// </summary>
        /// <param name="graphicalTextNotice">The text-notice, which has to be removed.</param>
        public bool DeleteTextNotice(GraphicalTextNotice graphicalTextNotice)
        {
            // Returns false when the check fails without throwing or when the notice is not in
            // this collection; in that case the notice connection has still been cleared.
            bool delete = false;

            if (CheckDeleteTextNotice(graphicalTextNotice, ErrorHandlingEnum.InvokeExceptionCreation))
            {
                // Clears every link held by the notice connection, then drops the notice's own
                // link to it, before the notice leaves the list.
                graphicalTextNotice.Connection.NodePort = null;
                graphicalTextNotice.Connection.NoticePort = null;
                graphicalTextNotice.Connection.Notice = null;
                graphicalTextNotice.Connection = null;

                delete = Remove(graphicalTextNotice);

                if (delete)
                {
                    // A notice that also sits in a boundary is removed from the boundary's
                    // elements; if that removal fails, BoundaryException is thrown after the
                    // notice has already left this collection.
                    if (!graphicalTextNotice.Boundary.IsEmpty)
                    {
                        delete &= graphicalTextNotice.BoundaryTarget.BoundaryElements.Remove(graphicalTextNotice);
                    }

                    if (!delete)
                    {
                        throw new torneTec.SystemDesk.Entities.Diagrams.Exceptions.BoundaryException("Unable to remove text-notice from previous boundary.");
                    }
                }
            }

            return delete;
        }

        public bool CheckDeleteTextNotice(GraphicalTextNotice graphicalTextNotice,
                                          ErrorHandlingEnum errorHandling,
                                          params EntityMessageContainer[] messages)
        {
            // The only rule is that a set boundary reference must still be alive; an empty
            // boundary passes, and writability is not checked here.
            bool successful = true;

            //Check if Boundary is set and alive
            if (!graphicalTextNotice.Boundary.IsEmpty &&
                !graphicalTextNotice.Boundary.CheckGetTarget())
            {
                successful &= DoErrorHandlingMethodCheck(
                    torneTec.SystemDesk.Entities.Properties.DiagramsProperties.DiagramsResources.BoundaryObjectReferenceNotAliveErrorProviderString,
                    errorHandling, messages);
            }

            return successful;
        }

        private void CreateNoticeConnection(GraphicalTextNotice textNotice)
        {
            // Creates a link in both directions: the notice points at its new connection and the
            // connection points back at the notice.
            GraphicalNoticeConnection connection = new GraphicalNoticeConnection(textNotice);
            textNotice.Connection = connection;
            connection.Notice = textNotice;
        }

        private void CreateNoticeConnectionCopy(GraphicalTextNotice textNotice, GraphicalTextNotice textNoticeCopy, PointF offset)
        {
            // Builds a persistent copy of the notice's current connection shifted by offset,
            // stores it on textNotice and sets the copy's Notice to textNoticeCopy.
            GraphicalNoticeConnection connection = new GraphicalNoticeConnection(textNotice.Connection, offset, true);
            textNotice.Connection = connection;
            connection.Notice = textNoticeCopy;
        }

		#region DeepCopy and ShallowCopy functionality
		protected TextNoticeCollection(TextNoticeCollection source,CopyKind copyKind, ICopyProtocol copyProtocol)
		:base( source, copyKind, copyProtocol) 
		{ 

			// The owner back-reference is copied with the same copy kind, deep through the
			// protocol or shallow; a null owner stays null, and any other CopyKind throws
			// ArgumentException.
			switch (copyKind) { 
			case CopyKind.DeepCopy: 
				if (source.graphicalPortConnection != null) {
					this.graphicalPortConnection = source.graphicalPortConnection.DeepCopy(copyProtocol) as GraphicalPortConnection;
				}
				else { 
					this.graphicalPortConnection = null;
				}

				// Call to initialize constructor-settable fields for deep copying.
				InitializeForDeepCopy(source, copyProtocol); 
				break; 

			case CopyKind.ShallowCopy: 
				if (source.graphicalPortConnection != null) {
					this.graphicalPortConnection = source.graphicalPortConnection.ShallowCopy() as GraphicalPortConnection;
				}
				else { 
					this.graphicalPortConnection = null;
				}

				// Call to initialize constructor-settable fields for shallow copying.
				InitializeForShallowCopy(source); 
				break; 

			default: 
				string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
				throw new ArgumentException(message); 
			}
		} 
		#endregion

		/// <summary>
		/// Same getter-check pattern as the owning class; both internal steps return true, so only
		/// the reset-mode cleanup has an effect.
		/// </summary>
		public bool CheckGetGraphicalPortConnection(params EntityMessageContainer[] messages) { 

            return CheckGetGraphicalPortConnection(ErrorHandlingEnum.InvokeExceptionCreation, messages);
		} 

		internal bool CheckGetGraphicalPortConnection(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) { 

			if (errorHandling == ErrorHandlingEnum.ResetAndLogException) { 
				PropertyErrorMessages.Remove(GraphicalPortConnectionPropertyName);
			}
			bool successful = true;

			successful = successful && this.CheckGraphicalPortConnection(errorHandling, messages); 

			successful = successful && this.InternalCheckGetGraphicalPortConnection(errorHandling, messages);
	
			return successful;
		} 

		private bool CheckGraphicalPortConnection(
			ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) { 

			bool successful = true;

			successful = successful && this.InternalCheckGraphicalPortConnection(errorHandling, messages); 

			return successful;
		}

		/// <summary>
		/// An instance already in the copy protocol returns its existing copy, so a collection
		/// reached twice during one deep copy is copied only once.
		/// </summary>
		internal override object DeepCopy(ICopyProtocol copyProtocol) {
		
			if (copyProtocol.Contains(this)) {
				return copyProtocol[this];
			}
			else {
                TextNoticeCollection clone = new TextNoticeCollection(this,
                                                        CopyKind.DeepCopy, copyProtocol);
                // The clone gets the same post-mapping initialization that a mapped instance
                // receives.
                clone.InitializeByORMapper();
				return clone;
			}
		}

		private GraphicalPortConnection GetGraphicalPortConnection() {
		
			return this.graphicalPortConnection;
		}

		/// <summary>
		///GraphicalPortConnection.
		/// </summary>
		[Category("Debug")]
		public GraphicalPortConnection GraphicalPortConnection
		{
			get { 
				GraphicalPortConnection value;
				TryGetGraphicalPortConnection(out value, ErrorHandlingEnum.InvokeExceptionCreation);
				return value;
			}
		}

		/// <summary>
		/// private method for internal setting-up the object
		/// this method has to call after every constructor and after every ORMapping 
		/// </summary>
		private void Initialize()
		{
		}

		/// <summary>
		/// Internal constructor to set-up the object (public constructos, ORMapper)
		/// </summary>
		private void InitializeByConstructor()
        {
			this.Initialize();
			this.InternalInitialize();

            // The subsetted-roll registration runs here only when the runtime type is exactly
            // TextNoticeCollection, so derived collection types skip it in this method.
            if (this.GetType() == typeof(GraphicalPortConnection.TextNoticeCollection))
                this.InitializeSubsettedRolls();
		}

		/// <summary>Initializes members for deep copying. </summary> 
		/// <remarks>Part of copy infrastructure.</remarks> 
		private void InitializeForDeepCopy(
			TextNoticeCollection source, ICopyProtocol copyProtocol) { 
		}

		/// <summary>Initializes members for shallow copying. </summary> 
		/// <remarks>Part of copy infrastructure.</remarks> 
		private void InitializeForShallowCopy(
			TextNoticeCollection source) { 
		}

		/// <summary>
		/// This methode is intended to initialize all subsetting roll.
		/// </summary>
		protected override void InitializeSubsettedRolls() {

			// Registers no roles of its own and only forwards to the base registration.
			base.InitializeSubsettedRolls();
		}

		/// <summary>
		///Specific implementation of Check-method for the getter of GraphicalPortConnection.
		///May be used for incremental checks.
		/// </summary>
		internal bool InternalCheckGetGraphicalPortConnection(
			ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) { 


// no manual settings			
			return true;
		}
	
		/// <summary>
		///Specific implementation of Check-method for the method GraphicalPortConnection.
		///May be used for incremental checks.
		/// </summary>
		private bool InternalCheckGraphicalPortConnection(
			ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) { 


// no manual settings			
			return true;
		}

		/// <summary>
		/// private method for internal setting-up the object
		/// this method has to call after every constructor and after every ORMapping 
		/// </summary>
		private void InternalInitialize()
		{
		}

		/// <summary>
		///  This methode is calling by shallow copy functionality. For more details see documentation of EntityBase.CreateShallowCopy().
		/// </summary>
		public override object ShallowCopy() { 

			// Passes a null protocol, which the shallow branch of the copy constructor never uses;
			// the clone also runs InitializeByORMapper.
			TextNoticeCollection clone = new TextNoticeCollection(this,CopyKind.ShallowCopy, null);
            clone.InitializeByORMapper();
			return clone;
		} 
		/// <summary>
		/// On a failed check it returns false and a null owner instead of reading the field.
		/// </summary>
		private bool TryGetGraphicalPortConnection(out GraphicalPortConnection value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) { 

			bool successful = true;
			if (CheckGetGraphicalPortConnection(errorHandling, messages)) { 
				value = GetGraphicalPortConnection();
			}
			else { 
				successful = false;
				value = null;
			} 

			return successful;
		}

		/// <summary>
		/// TryGetGraphicalPortConnection calls CheckGetGraphicalPortConnection with ErrorHandlingEnum.CreateExceptions.
		/// </summary>
		public bool TryGetGraphicalPortConnection(out GraphicalPortConnection value, params EntityMessageContainer[] messages) { 

			return TryGetGraphicalPortConnection(out value, ErrorHandlingEnum.InvokeExceptionCreation, messages);
		}
	}

		#endregion
	}

}
