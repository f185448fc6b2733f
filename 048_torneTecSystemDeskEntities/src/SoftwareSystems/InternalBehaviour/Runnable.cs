/*
 * Runnable is an editable model entity owned by an InternalBehaviourEntity. It holds a concurrency
 * flag, an optional symbol, and owned lists of data accesses, operation accesses, used exclusive
 * areas, used inter-runnable variables, wait points and references to triggering RTE events. Each
 * property is read through a public wrapper, a private TryGet, a CheckGet and a private Get, and
 * written through TrySet, CheckSet and Set; the error mode decides whether a failed check throws,
 * updates the GUI error list or collects messages. Creating a runnable by name builds the lists,
 * wires the change handlers, registers the lists as owned roles and makes the object persistent,
 * while the ORInitialize path only builds the lists and leaves the wiring to InitializeByORMapper.
 * The category is computed from the lists on every read, and list changes announce that it may
 * have changed. Mode declaration group accesses are stored as custom string attributes that hold a
 * Guid and a queue length.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    /// <summary>
    /// Read-write implementation of IRunnable.
    /// </summary>
    [Serializable]
    [NotificationDelegation("RunnableNamespace", "Namespace")]
    public partial class Runnable : torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.LibraryElement, IRunnable, torneTec.SystemDesk.Entities.EntityFoundation.IBrowsableEntity
    {
        #region Fields

        /// <summary>
        /// Each constant names the Gui counterpart of a property. The CheckGet and CheckSet methods
        /// use it as the key for that property's entry in PropertyErrorMessages, and in
        /// UpdatePropertyErrorMessages mode they remove the key first, so a check that now passes
        /// leaves no stale message behind. The Symbol identifier check also passes
        /// SymbolPropertyName on, so its errors are filed under SymbolGui.
        /// </summary>
        private const string CanBeInvokedConcurrentlyPropertyName = "CanBeInvokedConcurrentlyGui";
        private const string CategoryPropertyName = "CategoryGui";
        private const string DataAccessPropertyName = "DataAccessGui";
        private const string OperationAccessPropertyName = "OperationAccessGui";
        private const string RunnableNamespacePropertyName = "RunnableNamespaceGui";
        private const string SymbolPropertyName = "SymbolGui";
        private const string TriggerEventsPropertyName = "TriggerEventsGui";
        private const string UsedExclusiveAreasDetailsPropertyName = "UsedExclusiveAreasDetailsGui";
        private const string UsedInterRunnableVariablesDetailPropertyName = "UsedInterRunnableVariablesDetailGui";
        private const string WaitPointsPropertyName = "WaitPointsGui";

        /// <summary>
        /// Backing fields read by the private Get methods and written by the Set methods. The list
        /// fields are created by Initialize or by the copy constructor and are registered by
        /// InitializeSubsettedRolls. The symbol field stays null or empty until set, and in that
        /// state GetSymbol derives a value instead.
        /// </summary>
        private bool canBeInvokedConcurrently;
        private EntityList<DataAccessDetail> dataAccess;
        private EntityList<OperationAccessDetail> operationAccess;
        private string symbol;
        private ObjectReferenceList triggerEvents;
        private EntityList<UsedExclusiveAreaDetail> usedExclusiveAreasDetails;
        private EntityList<UsedInterRunnableVariableDetail> usedInterRunnableVariablesDetail;
        private WaitPointList waitPoints;

        #endregion

        #region Static Fields

        #region Icons

        /// <summary>
        /// Gets the default image for all instances of Runnable.
        /// </summary>
        public static Image DefaultEntityIcon 
        { 
            get 
            { 
                return DefaultIcon.Value; 
            } 
        }
        
        /// <summary>
        /// The default image for instances of type Runnable.
        /// </summary>
        public static readonly KeyValuePair<string,Image> DefaultIcon = new KeyValuePair<string, Image>("Entities.SoftwareSystems.RunnableIcon", torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties.SoftwareSystemsResources.RunnableIcon);

        /// <summary>
        /// All the images for type Runnable
        /// </summary>
        public static readonly KeyValuePair<string,Image>[] AllIcons = new KeyValuePair<string,Image>[1]
				{
					DefaultIcon
				};

        #endregion
        #endregion

        #region NaN-definitions
        
        /// <summary>
        /// Static because it is called in the constructor initializer, where instance members
        /// cannot be used. CreateNewDefaultNameCIdentifier receives the owner namespace and the
        /// RunnablePrefix resource, so the default name is generated within that owner.
        /// </summary>
        private static string DefaultName(torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace owner)
        {
            return torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace.CreateNewDefaultNameCIdentifier(owner, SoftwareSystemsResources.RunnablePrefix, null);    
        }

        /// <summary>
        /// Copies canBeInvokedConcurrently and the stored symbol from the source before the base
        /// class updates the rest; the lists are not touched here. The cast requires the source to
        /// be a Runnable; any other entity throws InvalidCastException before the base update runs.
        /// </summary>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            this.InitializePrimitivesForCopy((torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.Runnable)sourceEntity);

            base.ShallowEntityUpdate(sourceEntity);
        }
        #endregion
         
        #region Constructors

        /// <summary>
        /// The name is checked as a C identifier in ThrowException mode after the base constructor
        /// has run. An invalid name therefore aborts construction before InitializeByConstructor
        /// creates the lists, wires the events and makes the object persistent.
        /// </summary>
        public Runnable(string name, InternalBehaviourEntity owner) : base(name, owner)
        {
            this.InternalCheckSetNameCIdentifier(name, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ThrowException, null);
            this.InitializeByConstructor();
        }

        /// <summary>
        /// Same as the named constructor, with a name from DefaultName for this owner. The
        /// generated name still goes through the identifier check in the chained constructor.
        /// </summary>
        public Runnable(InternalBehaviourEntity owner) : this(DefaultName(owner), owner)
        {
        }

        #endregion
        
        #region Initialize
        
        /// <summary>
        /// Creates the empty lists. The wait point list gets this runnable as its namespace
        /// context, and the trigger event list is an ObjectReferenceList built with a fixed Guid.
        /// Both the name-based path and the ORInitialize constructor call this; the copy
        /// constructor does not, because it takes its lists from the source.
        /// </summary>
        private void Initialize()
        {
            this.usedInterRunnableVariablesDetail = new EntityList<UsedInterRunnableVariableDetail>();
            this.dataAccess = new EntityList<DataAccessDetail>();
            this.waitPoints = new WaitPointList(this);
            this.operationAccess = new EntityList<OperationAccessDetail>();
            this.usedExclusiveAreasDetails = new EntityList<UsedExclusiveAreaDetail>();
            this.triggerEvents = new ObjectReferenceList(new System.Guid("{76F3A6F6-3763-4625-8E2C-ECD1F397FD40}"));
        }
                
        /// <summary>
        /// Wires behaviour that is not stored with the object, so it must run for every instance:
        /// the constructor path and InitializeByORMapper both call it once the list fields exist.
        /// The lists are read through the public properties, which use ThrowException mode.
        /// </summary>
        private void InternalInitialize()
        {

            // notify a change of the category whenever the respective lists change

            this.WaitPoints.ListChanged += (sender, e) => this.NotifyPropertyChanged("Category", NotifyPropertyChangedSetsIsDirty.no);
            this.DataAccess.ListChanged += (sender, e) => this.NotifyPropertyChanged("Category", NotifyPropertyChangedSetsIsDirty.no);
            this.OperationAccess.ListChanged += (sender, e) => this.NotifyPropertyChanged("Category", NotifyPropertyChangedSetsIsDirty.no);

            // Gives the data access and operation access lists a delegate that creates a new
            // DataAccessDetail or OperationAccessDetail. The other lists are given no factory
            // here.
            this.dataAccess.CreateNewItem = () => { return new DataAccessDetail(); };
            this.operationAccess.CreateNewItem = () => { return new OperationAccessDetail(); };
        }

        /// <summary>
        /// Nothing is cached; the category is derived on every read, and the ListChanged handlers
        /// only announce a possible change. The tests run in strict priority. Any wait point gives
        /// Cat2. Otherwise any operation access gives Cat1b. Otherwise any data access whose
        /// AccessType is Unknown or ExplicitWrite gives Cat1b. Everything else, including all three
        /// lists empty, gives Cat1a. Example: one wait point plus two ExplicitWrite accesses yields
        /// Cat2, because the wait point test returns first.
        /// </summary>
        private RunnableCategoryEnum GetCategory()
        {
            if (this.WaitPoints.Count > 0)
            {
                return RunnableCategoryEnum.Cat2;
            }
            if (this.OperationAccess.Count > 0)
            {
                return RunnableCategoryEnum.Cat1b;
            }
            // Stops at the first Unknown or ExplicitWrite entry. A list holding only other access
            // types runs to the end and falls through to Cat1a.
            foreach (DataAccessDetail access in this.DataAccess)
            {
                if ((access.AccessType == DataAccessTypeEnum.Unknown) || (access.AccessType == DataAccessTypeEnum.ExplicitWrite))
                {
                    return RunnableCategoryEnum.Cat1b;
                }
            }
            return RunnableCategoryEnum.Cat1a;
        }

        #endregion

        #region Mode Access

        /// <summary>
        /// Creates a custom attribute that can hold the information needed for a mode access of the runnable.
        /// </summary>
        public StringAttribute AddModeDeclarationGroupAccess(PortModeDeclarationGroup portModeDeclarationGroup, uint queueLength)
        {
            // The access is stored as a custom string attribute rather than a field. Its name is
            // ModeAccess followed by the group name, and its value is the group Id and the queue
            // length joined by a comma. Example: queue length 3 gives the Id text, a comma and 3,
            // which DecodeModeDeclarationGroupAccess splits back into a Guid and the number. Each
            // call adds an attribute and returns the created instance to the caller.
            StringAttribute attribute = new StringAttribute();
            attribute.Name = "ModeAccess" + portModeDeclarationGroup.Name;
            attribute.AttributeValue = string.Format("{0},{1}", portModeDeclarationGroup.Id, queueLength);
            this.CustomStringAttributes.Add(attribute);
            return attribute;
        }

        /// <summary>
        /// Decodes a custom attribute created with AddModeDeclarationGroupAccess.
        /// </summary>
        /// <param name="attributeValue">The AttributeValue of the custom attribute.</param>
        /// <param name="queueLength">The queue length of the mode access.</param>
        /// <returns>The mode declaration group if it is still registered, otherwise null.</returns>
        /// <exception cref="System.ArgumentException">If the attribute contains string not in the expected format.</exception>
        public PortModeDeclarationGroup DecodeModeDeclarationGroupAccess(string attributeValue, out uint queueLength)
        {
            // Only the first two comma-separated parts are used; any further parts are ignored.
            // queueLength starts at 1, but once TryParse runs it holds the parsed number, or 0 if
            // parsing failed. Example: a valid Guid followed by 5 sets queueLength to 5 and goes
            // on to look up the group. Text in the second part returns null with queueLength 0. A
            // value with no comma, including an empty string, throws ArgumentException.
            queueLength = 1;
            string[] splitted = attributeValue.Split(new char[] { ',' });
            if (2 > splitted.Length)
            {
                throw new ArgumentException("The format of a custom attribute is invalid.", "attributeValue");
            }
            if (!uint.TryParse(splitted[1], out queueLength))
            {
                return null;
            }
            Guid guid;
            try
            {
                // The Guid constructor throws FormatException for text that is not a Guid. Both
                // caught exception types become a null result instead of propagating, while
                // queueLength keeps the already parsed number.
                guid = new Guid(splitted[0]);
            }
            catch (FormatException)
            {
                return null;
            }
            catch (OverflowException)
            {
                return null;
            }
            // Looks up the group through a temporary reference typed as PortModeDeclarationGroup.
            // From here on, a null reference and an unresolvable target both give null, the same
            // result as the parse failures above.
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference reference =
                torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference.CreateTemporaryReference(
                    guid,
                    typeof(torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.PortModeDeclarationGroup));
            // we could not create the object reference --> guid not valid
            if (reference == null)
            {
                return null;
            }
            PortModeDeclarationGroup mdg;
            // could we get the target of the object reference --> mdg deleted
            if (reference.TryTargetAs<PortModeDeclarationGroup>(out mdg))
            {
                return mdg;
            }
            return null;
        }

        #endregion

        #region Trigger Events

        public void AddTriggerEvent(RteEvent trigger)
        {
            // Only an event whose Runnable reference already points at this runnable is added. Any
            // other event is ignored without an error or message. Nothing here checks whether the
            // event is already in the list.
            if (trigger.Runnable.EqualsTarget(this))
            {
                this.triggerEvents.Add(new torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference(trigger));
            }
        }

        internal void RemoveTriggerEvent(RteEvent trigger)
        {
            // Finds the reference that targets the event and removes it. An event that has no
            // reference in the list leaves the list unchanged.
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference reference = this.TriggerEvents.GetReferenceForTarget(trigger);
            if (reference != null)
            {
                this.triggerEvents.Remove(reference);
            }
        }

        #endregion

        #region Object Interrogation
        
        /// <summary>
        /// Adds AllIcons to the images from the base type and returns the result of AddRange, so
        /// the dictionary carries this type's icon next to the base type's. AllIcons holds a copy
        /// of DefaultIcon, which works because static field initializers run in declaration order
        /// and DefaultIcon is declared first.
        /// </summary>
        public override EntityImageDictionary EntityImages
        {
            get 
            {
                return base.EntityImages.AddRange(AllIcons);
            }
        }

        /// <summary>
        /// Returns the image for all instances of Runnable.
        /// </summary>
        public override KeyValuePair<string, Image> DefaultImageInformation
        {
            // The same pair that AllIcons contains, so the default image can also be found in
            // EntityImages under its key.
            get { return DefaultIcon; }
        }

        #endregion

        // CheckSet
        internal override bool InternalCheckSetName(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Runs the base name check and then the C identifier check. The && on a true start
            // always calls the base check, and &= always calls the identifier check, so both run
            // and both can add messages even when the first fails. The result is true only if both
            // pass. Example: a name the base accepts but that contains a space makes the result
            // false through the identifier check alone.
            bool dummy = true;
            dummy = dummy && base.InternalCheckSetName(value, errorHandling, messages);
            dummy &= this.InternalCheckSetNameCIdentifier(value, errorHandling, messages);
            return dummy;
        }
               
        #region Symbol_CheckImplementation

        /// <summary>
        /// Validates the symbol as a C identifier through Namespace.CheckSetCIdentifierString.
        /// Errors are keyed by SymbolPropertyName, so they appear under SymbolGui.
        /// </summary>
        internal bool InternalCheckSetSymbolCIdentifier(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool dummy = true;
            dummy = dummy && Namespace.CheckSetCIdentifierString(this, SymbolPropertyName, value, errorHandling, messages);
            return dummy;
        }
        #endregion Symbol_CheckImplementation

        // BrowsableEntity
        
        [Category("Debug")]
        public override bool IsBrowsableEntity { get { return true; } }

        [Category("Debug")]
        public override Pathname VisibleQualifiedName
        {
            get 
            {
                // When the name can be read and a namespace exists, the path is the namespace's
                // visible path with the name appended as one more segment. With no namespace, the
                // path is just the name, and an unreadable name gives an empty Pathname. Example:
                // runnable R in a namespace whose visible path has segments A and B gives segments
                // A, B, R.
                if (this.CheckGetName())
                {
                    if (this.CheckGetNamespace() && (this.Namespace != null))
                    {
                        return this.Namespace.VisibleQualifiedName.AppendPathSegment(this.Name);
                    }
                    return new Pathname(this.Name);
                }
                return new Pathname();
            }
        }

        [Category("Debug")]
        public override IBrowsableEntity GetVisibleEntity()
        {
            // A runnable is its own visible entity, which matches IsBrowsableEntity returning
            // true.
            return this;
        }

        #region Runnable eigens
        
        #region Constructors and Initializers

		public Runnable(ORInitialize init)
			: base(init)
		{
			// Used when the object is loaded rather than created. Only the empty lists are built
			// here; event wiring and list registration wait for InitializeByORMapper, and
			// MakePersistent is not called on this path.
			this.Initialize();
		}

        #endregion Constructors and Initializers


        // DeepCopy
        #region DeepCopy_Constructor

        protected Runnable(Runnable source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            // DeepCopy copies each list through the shared copy protocol, so an entity reachable
            // from several places maps to a single copy; ShallowCopy takes each list's own shallow
            // copy. Both kinds copy the concurrency flag and the raw symbol through
            // InitializePrimitivesForCopy. Event handlers are not wired here; DeepCopy and
            // ShallowCopy run their own initialization on the new object afterwards.
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    this.usedExclusiveAreasDetails = source.usedExclusiveAreasDetails.DeepCopy(copyProtocol) as EntityList<UsedExclusiveAreaDetail>;
                    this.usedInterRunnableVariablesDetail = source.usedInterRunnableVariablesDetail.DeepCopy(copyProtocol) as EntityList<UsedInterRunnableVariableDetail>;
                    this.dataAccess = source.dataAccess.DeepCopy(copyProtocol) as EntityList<DataAccessDetail>;
                    this.waitPoints = source.waitPoints.DeepCopy(copyProtocol) as WaitPointList;
                    this.operationAccess = source.operationAccess.DeepCopy(copyProtocol) as EntityList<OperationAccessDetail>;
                    this.triggerEvents = source.triggerEvents.DeepCopy(copyProtocol) as ObjectReferenceList;
                    // initialize primitive data types
                    this.InitializePrimitivesForCopy(source);
                    break;

                case CopyKind.ShallowCopy:
                    this.usedExclusiveAreasDetails = source.usedExclusiveAreasDetails.ShallowCopy() as EntityList<UsedExclusiveAreaDetail>;
                    this.usedInterRunnableVariablesDetail = source.usedInterRunnableVariablesDetail.ShallowCopy() as EntityList<UsedInterRunnableVariableDetail>;
                    this.dataAccess = source.dataAccess.ShallowCopy() as EntityList<DataAccessDetail>;
                    this.waitPoints = source.waitPoints.ShallowCopy() as WaitPointList;
                    this.operationAccess = source.operationAccess.ShallowCopy() as EntityList<OperationAccessDetail>;
                    this.triggerEvents = source.triggerEvents.ShallowCopy() as ObjectReferenceList;
                    // initialize primitive data types
                    this.InitializePrimitivesForCopy(source);
                    break;

                // Any CopyKind other than the two handled above throws ArgumentException naming
                // the value.
                default:
                    {
                        string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                        throw new System.ArgumentException(message);
                    }
            }
        }

        #endregion

        // Properties
        #region Property CanBeInvokedConcurrently


		#region Property CanBeInvokedConcurrently imlementation
        
        /// <summary>
        /// Gets or sets a value that indicates whether this Runnable can be invoked concurrently by the OS.
        /// </summary>
		[Category("Debug")]
		
		public bool CanBeInvokedConcurrently 
		{
			get 
			{
                bool dummyWillNeverBeUsed;
                // The public property passes ThrowException as the error mode and discards the
                // bool result. If the check fails without throwing, the caller receives the out
                // default of false.
                this.TryGetCanBeInvokedConcurrently(out dummyWillNeverBeUsed, ErrorHandlingEnum.ThrowException);
				return dummyWillNeverBeUsed;
			}
			set 
			{
                this.TrySetCanBeInvokedConcurrently(value, ErrorHandlingEnum.ThrowException);
			}
		}

        #endregion
        
        #region Property with GUI-Error-Handling Implementation

        /// <summary>
        /// Gets or sets a value that indicates whether this Runnable can be invoked concurrently by the OS.
        /// </summary>
        
        [Category("Content")]
        public bool CanBeInvokedConcurrentlyGui 
        {
            get 
            {
                bool dummyWillNeverBeUsed;
                // Returns the same value as CanBeInvokedConcurrently but checks in
                // UpdatePropertyErrorMessages mode, which first clears the
                // CanBeInvokedConcurrentlyGui entry so the property grid shows only current
                // errors.
                this.TryGetCanBeInvokedConcurrently(out dummyWillNeverBeUsed, ErrorHandlingEnum.UpdatePropertyErrorMessages);
                return dummyWillNeverBeUsed;
            }
            set 
            {
                this.TrySetCanBeInvokedConcurrently(value, ErrorHandlingEnum.UpdatePropertyErrorMessages);
            }
        }

        #endregion

        #endregion

        #region Property Category

        #region Property Category implementation
        
        /// <summary>
        /// Gets the category of the runnable.
        /// </summary>
		[Category("Debug")]
		
		public RunnableCategoryEnum Category 
		{
			get 
			{
                RunnableCategoryEnum dummyWillNeverBeUsed;
                // Read-only, because the value comes from GetCategory on each read. A failed check
                // would give Cat1a, but CheckGetCategory here always returns true.
                this.TryGetCategory(out dummyWillNeverBeUsed, ErrorHandlingEnum.ThrowException);
				return dummyWillNeverBeUsed;
			}
		}

        #endregion
        
        #region Property with GUI-Error-Handling Implementation

        /// <summary>
        /// Gets the category of the runnable.
        /// </summary>
        
        [Category("Content")]
        public RunnableCategoryEnum CategoryGui 
        {
            get 
            {
                RunnableCategoryEnum dummyWillNeverBeUsed;
                this.TryGetCategory(out dummyWillNeverBeUsed, ErrorHandlingEnum.UpdatePropertyErrorMessages);
                return dummyWillNeverBeUsed;
            }
        }

        #endregion

        #endregion

        #region Property DataAccess


		#region Owned access details

		/// <summary>
		/// The calibration accesses of this runnable: the calibration access details it owns, in
		/// the order of its members.
		/// </summary>
		public IList<CalibrationAccessDetail> CalibrationAccess
		{
			// Built fresh from OwnedMembers on each read, so it reflects current membership.
			// Adding to or removing from the returned list does not change the runnable.
			get { return this.GetOwnedMembers<CalibrationAccessDetail>(); }
		}

		/// <summary>
		/// The mode declaration group accesses of this runnable: the mode declaration group access
		/// details it owns, in the order of its members.
		/// </summary>
		public IList<ModeDeclarationGroupAccessDetail> ModeDeclarationGroupAccess
		{
			get { return this.GetOwnedMembers<ModeDeclarationGroupAccessDetail>(); }
		}

		/// <summary>
		/// Filters OwnedMembers by type with an as cast and keeps their order; members of any other
		/// type are skipped. It returns an empty list when nothing matches. The class constraint is
		/// required for the as cast.
		/// </summary>
		private List<T> GetOwnedMembers<T>() where T : class
		{
			List<T> result = new List<T>();
			foreach (object member in this.OwnedMembers)
			{
				T item = member as T;
				if (item != null)
					result.Add(item);
			}
			return result;
		}

		#endregion

		#region Property DataAccess implementation

        /// <summary>
        /// Gets detailed information about implicit data access within this Runnable.
        /// </summary>
		[Category("Debug")]
		
		public IEntityList<DataAccessDetail> DataAccess 
		{
			get 
			{
                IEntityList<DataAccessDetail> dummyWillNeverBeUsed;
                // Returns the runnable's own list field, not a copy, so edits made through it
                // change this runnable's data accesses and go through the ListChanged handler that
                // announces Category.
                this.TryGetDataAccess(out dummyWillNeverBeUsed, ErrorHandlingEnum.ThrowException);
				return dummyWillNeverBeUsed;
			}
		}

        #endregion
        
        #region Property with GUI-Error-Handling Implementation

        /// <summary>
        /// Gets detailed information about implicit data access within this Runnable.
        /// </summary>
        
        [Category("Content")]
        public IEntityList<DataAccessDetail> DataAccessGui 
        {
            get 
            {
                IEntityList<DataAccessDetail> dummyWillNeverBeUsed;
                this.TryGetDataAccess(out dummyWillNeverBeUsed, ErrorHandlingEnum.UpdatePropertyErrorMessages);
                return dummyWillNeverBeUsed;
            }
        }

        #endregion

        #endregion

        #region Property OperationAccess


		#region Property OperationAccess implementation

        /// <summary>
        /// Gets detailed information about invocation of RTE Events of other runnables within this Runnable.
        /// </summary>
		[Category("Debug")]
		
		public IEntityList<OperationAccessDetail> OperationAccess 
		{
			get 
			{
                IEntityList<OperationAccessDetail> dummyWillNeverBeUsed;
                // Returns the live operation access list. Adding its first entry moves a runnable
                // without wait points to Cat1b.
                this.TryGetOperationAccess(out dummyWillNeverBeUsed, ErrorHandlingEnum.ThrowException);
				return dummyWillNeverBeUsed;
			}
		}

        #endregion
        
        #region Property with GUI-Error-Handling Implementation

        /// <summary>
        /// Gets detailed information about invocation of RTE Events of other runnables within this Runnable.
        /// </summary>
        
        [Category("Content")]
        public IEntityList<OperationAccessDetail> OperationAccessGui 
        {
            get 
            {
                IEntityList<OperationAccessDetail> dummyWillNeverBeUsed;
                this.TryGetOperationAccess(out dummyWillNeverBeUsed, ErrorHandlingEnum.UpdatePropertyErrorMessages);
                return dummyWillNeverBeUsed;
            }
        }

        #endregion

        #endregion

        #region Property RunnableNamespace


		#region Property RunnableNamespace implementation
        
        /// <summary>
        /// Gets the Runnable Namespace context this Runnable belongs to.
        /// </summary>
		[Category("Debug")]
		
		public InternalBehaviourEntity RunnableNamespace 
		{
			get 
			{
                torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity dummyWillNeverBeUsed;
                // Gives the runnable's Namespace typed as InternalBehaviourEntity; there is no
                // setter and no Gui variant. Its check first requires a readable namespace and
                // then the subsetted type check.
                this.TryGetRunnableNamespace(out dummyWillNeverBeUsed, ErrorHandlingEnum.ThrowException);
				return dummyWillNeverBeUsed;
			}
		}

        #endregion

        #endregion

        #region Property Symbol


		#region Property Symbol imlementation

        /// <summary>
        /// Gets or sets the symbol of this Runnable.
        /// </summary>
		[Category("Debug")]
		
		public string Symbol 
		{
			get 
			{
                string dummyWillNeverBeUsed;
                // Returns the stored symbol or, when none is stored, the value GetSymbol derives,
                // so an unset symbol reads as a generated identifier or as the name.
                this.TryGetSymbol(out dummyWillNeverBeUsed, ErrorHandlingEnum.ThrowException);
				return dummyWillNeverBeUsed;
			}
			set 
			{
                // Goes through CheckSetSymbol: the runnable must be writable, and the value must
                // pass the C identifier check.
                this.TrySetSymbol(value, ErrorHandlingEnum.ThrowException);
			}
		}

        #endregion
        
        #region Property with GUI-Error-Handling Implementation

        /// <summary>
        /// Gets or sets the symbol of this Runnable.
        /// </summary>
        
        [Category("Content")]
        public string SymbolGui 
        {
            get 
            {
                string dummyWillNeverBeUsed;
                this.TryGetSymbol(out dummyWillNeverBeUsed, ErrorHandlingEnum.UpdatePropertyErrorMessages);
                return dummyWillNeverBeUsed;
            }
            set 
            {
                // Same rules as the Symbol setter, but a rejected value updates the SymbolGui
                // error entry instead of using ThrowException mode.
                this.TrySetSymbol(value, ErrorHandlingEnum.UpdatePropertyErrorMessages);
            }
        }

        #endregion

        #endregion

        #region Property TriggerEvents


		#region Property TriggerEvents implementation
        
        public IObjectReferenceList TriggerEvents 
		{
			get 
			{
                IObjectReferenceList dummyWillNeverBeUsed;
                // Entries are added by AddTriggerEvent and removed by RemoveTriggerEvent. There is
                // no Gui variant, although CheckGetTriggerEvents still clears
                // TriggerEventsPropertyName.
                this.TryGetTriggerEvents(out dummyWillNeverBeUsed, ErrorHandlingEnum.ThrowException);
				return dummyWillNeverBeUsed;
			}
		}

        #endregion

        #endregion

        #region Property UsedExclusiveAreasDetails


		#region Property UsedExclusiveAreasDetails implementation

        /// <summary>
        /// Gets detailed information about the exclusive areas this Runnable uses.
        /// </summary>
		[Category("Debug")]
		
		public IEntityList<UsedExclusiveAreaDetail> UsedExclusiveAreasDetails 
		{
			get 
			{
                IEntityList<UsedExclusiveAreaDetail> dummyWillNeverBeUsed;
                // Returns the live list of exclusive area usages, which is registered in
                // OwnedEntities; it has no effect on the category.
                this.TryGetUsedExclusiveAreasDetails(out dummyWillNeverBeUsed, ErrorHandlingEnum.ThrowException);
				return dummyWillNeverBeUsed;
			}
		}

        #endregion
        
        #region Property with GUI-Error-Handling Implementation

        /// <summary>
        /// Gets detailed information about the exclusive areas this Runnable uses.
        /// </summary>
        
        [Category("Content")]
        public IEntityList<UsedExclusiveAreaDetail> UsedExclusiveAreasDetailsGui 
        {
            get 
            {
                IEntityList<UsedExclusiveAreaDetail> dummyWillNeverBeUsed;
                this.TryGetUsedExclusiveAreasDetails(out dummyWillNeverBeUsed, ErrorHandlingEnum.UpdatePropertyErrorMessages);
                return dummyWillNeverBeUsed;
            }
        }

        #endregion

        #endregion

        #region Property UsedInterRunnableVariablesDetail


		#region Property UsedInterRunnableVariablesDetail implementation

        /// <summary>
        /// Gets detailed information about the inter runnable variables this Runnable uses.
        /// </summary>
		[Category("Debug")]
		
		public IEntityList<UsedInterRunnableVariableDetail> UsedInterRunnableVariablesDetail 
		{
			get 
			{
                IEntityList<UsedInterRunnableVariableDetail> dummyWillNeverBeUsed;
                // Returns the live list of inter-runnable variable usages, also registered in
                // OwnedEntities and not used by GetCategory.
                this.TryGetUsedInterRunnableVariablesDetail(out dummyWillNeverBeUsed, ErrorHandlingEnum.ThrowException);
				return dummyWillNeverBeUsed;
			}
		}

        #endregion
        
        #region Property with GUI-Error-Handling Implementation

        /// <summary>
        /// Gets detailed information about the inter runnable variables this Runnable uses.
        /// </summary>
        
        [Category("Content")]
        public IEntityList<UsedInterRunnableVariableDetail> UsedInterRunnableVariablesDetailGui 
        {
            get 
            {
                IEntityList<UsedInterRunnableVariableDetail> dummyWillNeverBeUsed;
                this.TryGetUsedInterRunnableVariablesDetail(out dummyWillNeverBeUsed, ErrorHandlingEnum.UpdatePropertyErrorMessages);
                return dummyWillNeverBeUsed;
            }
        }

        #endregion

        #endregion

        #region Property WaitPoints


		#region Property WaitPoints implementation

        /// <summary>
        /// Gets the collection of WaitPoints for this Runnable.
        /// </summary>
		[Category("Debug")]
		
		public WaitPointList WaitPoints 
		{
			get 
			{
                torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.Runnable.WaitPointList dummyWillNeverBeUsed;
                // Unlike the other lists, reading this runs CheckGetOwnedMembers, so the read can
                // fail. In that case the private TryGet yields null.
                this.TryGetWaitPoints(out dummyWillNeverBeUsed, ErrorHandlingEnum.ThrowException);
				return dummyWillNeverBeUsed;
			}
		}

        #endregion
        
        #region Property with GUI-Error-Handling Implementation

        /// <summary>
        /// Gets the collection of WaitPoints for this Runnable.
        /// </summary>
        
        [Category("Content")]
        public WaitPointList WaitPointsGui 
        {
            get 
            {
                torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.Runnable.WaitPointList dummyWillNeverBeUsed;
                this.TryGetWaitPoints(out dummyWillNeverBeUsed, ErrorHandlingEnum.UpdatePropertyErrorMessages);
                return dummyWillNeverBeUsed;
            }
        }

        #endregion

        #endregion

        #endregion
        // CheckGet
        #region Property CanBeInvokedConcurrently

		#region Property CanBeInvokedConcurrently_CheckImplementation
        
        internal bool CheckGetCanBeInvokedConcurrently(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
            // Has nothing to validate: it only clears the stale GUI message in
            // UpdatePropertyErrorMessages mode and always returns true. The Category, DataAccess,
            // OperationAccess, Symbol, TriggerEvents, UsedExclusiveAreasDetails and
            // UsedInterRunnableVariablesDetail checks below follow the same shape.
            if (errorHandling == ErrorHandlingEnum.UpdatePropertyErrorMessages )
            {
                this.PropertyErrorMessages.Remove(CanBeInvokedConcurrentlyPropertyName);
            }
            
            return true;
		}
        public bool CheckGetCanBeInvokedConcurrently(params EntityMessageContainer[] messages)
        {
            // Public overloads fix the mode to CollectDetailedMessages, so failures are reported
            // into the given containers.
            return this.CheckGetCanBeInvokedConcurrently(ErrorHandlingEnum.CollectDetailedMessages, messages);
        }

		#endregion
        
		#endregion

        #region Property Category

		#region Property Category_CheckImplementation
        
        internal bool CheckGetCategory(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
            if (errorHandling == ErrorHandlingEnum.UpdatePropertyErrorMessages )
            {
                this.PropertyErrorMessages.Remove(CategoryPropertyName);
            }
            
            return true;
		}
        public bool CheckGetCategory(params EntityMessageContainer[] messages)
        {
            return this.CheckGetCategory(ErrorHandlingEnum.CollectDetailedMessages, messages);
        }

		#endregion
        
		#endregion

        #region Property DataAccess
        
        public bool CheckGetDataAccess(params EntityMessageContainer[] messages)
        {
            return this.CheckGetDataAccess(ErrorHandlingEnum.CollectDetailedMessages, messages);
        }

        /// <summary>
        /// Only clears the DataAccessGui entry in UpdatePropertyErrorMessages mode; the result is
        /// always true.
        /// </summary>
        internal bool CheckGetDataAccess(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.UpdatePropertyErrorMessages)
            {
                this.PropertyErrorMessages.Remove(DataAccessPropertyName);
            }

            return true;
        }

        #endregion

        #region Property OperationAccess
        
        public bool CheckGetOperationAccess(params EntityMessageContainer[] messages)
        {
            return this.CheckGetOperationAccess(ErrorHandlingEnum.CollectDetailedMessages, messages);
        }

        internal bool CheckGetOperationAccess(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.UpdatePropertyErrorMessages)
            {
                this.PropertyErrorMessages.Remove(OperationAccessPropertyName);
            }

            return true;
        }

        #endregion

        #region Property RunnableNamespace
        
        public bool CheckGetRunnableNamespace(params EntityMessageContainer[] messages)
        {
            return this.CheckGetRunnableNamespace(ErrorHandlingEnum.CollectDetailedMessages, messages);
        }

        internal bool CheckGetRunnableNamespace(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Clears the stale message and then requires the base Namespace check to pass before
            // the subsetted type check runs. Because of &&, the type check is skipped when the
            // first check fails, so only the first failure is reported.
            bool ok = true;
            if (errorHandling == ErrorHandlingEnum.UpdatePropertyErrorMessages)
            {
                this.PropertyErrorMessages.Remove(RunnableNamespacePropertyName);
            }
            
            ok = ok && this.CheckGetNamespace(errorHandling, messages);

            ok = ok && this.InternalCheckGetRunnableNamespace(errorHandling, messages);

            return ok;
        }

        #endregion

        #region Property Symbol

		#region Property Symbol_CheckGetImplementation

        /// <summary>
        /// Clears the SymbolGui entry and always succeeds; validation of the symbol happens only on
        /// set.
        /// </summary>
        internal bool CheckGetSymbol(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
            if (errorHandling == ErrorHandlingEnum.UpdatePropertyErrorMessages )
            {
                this.PropertyErrorMessages.Remove(SymbolPropertyName);
            }
            
            return true;
		}

        public bool CheckGetSymbol(params EntityMessageContainer[] messages)
        {
            return this.CheckGetSymbol(ErrorHandlingEnum.CollectDetailedMessages, messages);
        }

		#endregion
        
		#endregion

        #region Property TriggerEvents

        #region Property TriggerEvents_CheckGetImplementation
        
        public bool CheckGetTriggerEvents(params EntityMessageContainer[] messages)
        {
            return this.CheckGetTriggerEvents(ErrorHandlingEnum.CollectDetailedMessages, messages);
        }

        internal bool CheckGetTriggerEvents(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.UpdatePropertyErrorMessages)
            {
                this.PropertyErrorMessages.Remove(TriggerEventsPropertyName);
            }

            return true;
        }
        #endregion
        #endregion

        #region Property UsedExclusiveAreasDetails
        
        public bool CheckGetUsedExclusiveAreasDetails(params EntityMessageContainer[] messages)
        {
            return this.CheckGetUsedExclusiveAreasDetails(ErrorHandlingEnum.CollectDetailedMessages, messages);
        }

        internal bool CheckGetUsedExclusiveAreasDetails(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.UpdatePropertyErrorMessages)
            {
                this.PropertyErrorMessages.Remove(UsedExclusiveAreasDetailsPropertyName);
            }

            return true;
        }

        #endregion

        #region Property UsedInterRunnableVariablesDetail
        
        public bool CheckGetUsedInterRunnableVariablesDetail(params EntityMessageContainer[] messages)
        {
            return this.CheckGetUsedInterRunnableVariablesDetail(ErrorHandlingEnum.CollectDetailedMessages, messages);
        }

        internal bool CheckGetUsedInterRunnableVariablesDetail(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.UpdatePropertyErrorMessages)
            {
                this.PropertyErrorMessages.Remove(UsedInterRunnableVariablesDetailPropertyName);
            }

            return true;
        }

        #endregion

        #region Property WaitPoints
        
        public bool CheckGetWaitPoints(params EntityMessageContainer[] messages)
        {
            return this.CheckGetWaitPoints(ErrorHandlingEnum.CollectDetailedMessages, messages);
        }

        internal bool CheckGetWaitPoints(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ok = true;
            if (errorHandling == ErrorHandlingEnum.UpdatePropertyErrorMessages)
            {
                this.PropertyErrorMessages.Remove(WaitPointsPropertyName);
            }

            // The result comes only from CheckGetOwnedMembers, because ok is overwritten here. The
            // wait point list is registered among the owned members by InitializeSubsettedRolls.
            ok = this.CheckGetOwnedMembers(errorHandling, messages);
            return ok;
        }

        #endregion

        // CheckSet
        #region Property CanBeInvokedConcurrently

		#region Property CanBeInvokedConcurrently_CheckSetImplementation
        
        internal bool CheckSetCanBeInvokedConcurrently(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
            // Any bool is an acceptable value, so the value is not inspected; writability is the
            // only condition.
            bool ok = true;
            if (errorHandling == ErrorHandlingEnum.UpdatePropertyErrorMessages )
            {
                this.PropertyErrorMessages.Remove(CanBeInvokedConcurrentlyPropertyName);
            }
            ok = this.CheckIsWriteable(errorHandling, messages);
            return ok;
		}


        public bool CheckSetCanBeInvokedConcurrently(bool value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetCanBeInvokedConcurrently(value, ErrorHandlingEnum.CollectDetailedMessages, messages);
        }
		#endregion
        
		#endregion

        #region Property Symbol

		#region Property Symbol_CheckSetImplementation

        internal bool CheckSetSymbol(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
            bool ok = true;
            if (errorHandling == ErrorHandlingEnum.UpdatePropertyErrorMessages )
            {
                this.PropertyErrorMessages.Remove(SymbolPropertyName);
            }
            // Writability is checked first. Because of &&, the identifier check runs only when the
            // runnable is writable, so a read-only runnable reports only the writability failure.
            ok = this.CheckIsWriteable(errorHandling, messages);
            ok = ok && this.InternalCheckSetSymbol(value, errorHandling, messages);
            return ok;
		}

        public bool CheckSetSymbol(string value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetSymbol(value, ErrorHandlingEnum.CollectDetailedMessages, messages);
        }
        
        internal bool InternalCheckSetSymbol(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Checks the value alone, without the writability test that CheckSetSymbol adds.
            return this.InternalCheckSetSymbolCIdentifier(value, errorHandling, messages);
            
        }
        #endregion

        #endregion

        #region NaNs_internal Get-Implementations
        
        #region AccessHelper_internal

        
        #region internal CheckGetAll
        
        #endregion
        
        #region internal TryGetAll
        
        #endregion
        
        #region internal CheckSetAll
        
        #endregion
        
        #region internal TrySetAll
        
        #endregion
        
        #endregion

        // DeepCopy
        #region DeepCopy_internal
        
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // takes care of multiple references
            if (copyProtocol.Contains(this))
            {
                // Returns the copy already recorded for this runnable, so a runnable reached more
                // than once during one deep copy is copied once and all references share that
                // copy.
                return copyProtocol[this];
            }

            // The copy constructor fills the fields; InitializeByORMapper then wires the list
            // events and registers the lists on the new object, as it does for a loaded entity.
            // MakePersistent is not called here.
            Runnable sub = new Runnable(this, CopyKind.DeepCopy, copyProtocol);
            sub.InitializeByORMapper();
            return sub;
        }
        #endregion
        
        // Properties
        #region Property CanBeInvokedConcurrently

		#region Property CanBeInvokedConcurrently getter
		private bool GetCanBeInvokedConcurrently()
		{
			return this.canBeInvokedConcurrently;
		}
		#endregion
        
		#endregion

        #region Property DataAccess

		#region Property DataAccess getter
		private IEntityList<DataAccessDetail> GetDataAccess()
		{
			return this.dataAccess;
		}

		#endregion
        #endregion

        #region Property OperationAccess

		#region Property OperationAccess getter
		private IEntityList<OperationAccessDetail> GetOperationAccess()
		{
			return this.operationAccess;
		}

		#endregion
        #endregion

        #region Property RunnableNamespace

		#region Property RunnableNamespace getter
		private InternalBehaviourEntity GetRunnableNamespace()
		{
			// Explicit cast of Namespace. The property reaches this only after
			// CheckGetRunnableNamespace has passed, which includes the InternalBehaviourEntity
			// type check. A null namespace casts to null.
			return (InternalBehaviourEntity) this.Namespace;
		}
		#endregion
        
		#endregion

        #region Property Symbol

		#region Property Symbol getter
		private string GetSymbol()
		{
			// A null or empty stored symbol means none is set. If the namespace check passes and
			// the namespace has a readable, non-null owner, CreateTwoPartCIdentifier builds the
			// symbol from the owner's name and this runnable's name (for example owner Swc and
			// name Run1). Otherwise the runnable's name is returned. The derived value is never
			// stored, so it follows later renames of either entity.
			if (this.symbol == null || this.symbol == string.Empty)
			{
				// The public overload runs in CollectDetailedMessages mode with no containers, so
				// a false result only selects the plain-name fallback. The owner is cast to
				// NamedEntity to read its name.
				if (this.CheckGetRunnableNamespace() && this.Namespace.CheckGetOwner() && this.Namespace.Owner != null)
				{
					return Namespace.CreateTwoPartCIdentifier(this, ((torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity) this.Namespace.Owner).Name, this.Name);
				}
				else
				{
					return this.Name;
				}
			}
			return this.symbol;
		}
		#endregion
        
		#endregion

        #region Property TriggerEvents

		#region Property TriggerEvents getter
		private IObjectReferenceList GetTriggerEvents()
		{
			return this.triggerEvents;
		}
		#endregion
        #endregion

        #region Property UsedExclusiveAreasDetails

		#region Property UsedExclusiveAreasDetails getter
		private IEntityList<UsedExclusiveAreaDetail> GetUsedExclusiveAreasDetails()
		{
			return this.usedExclusiveAreasDetails;
		}

		#endregion
        #endregion

        #region Property UsedInterRunnableVariablesDetail

		#region Property UsedInterRunnableVariablesDetail getter
		private IEntityList<UsedInterRunnableVariableDetail> GetUsedInterRunnableVariablesDetail()
		{
			return this.usedInterRunnableVariablesDetail;
		}

		#endregion
        #endregion

        #region Property WaitPoints

		#region Property WaitPoints getter
		private WaitPointList GetWaitPoints()
		{
			return this.waitPoints;
		}

		#endregion
        #endregion

        // Internal Initialization
        #region InitializeByConstructor_private
        
        private void InitializeByConstructor()
        {
            // Order matters: the lists must exist before InternalInitialize subscribes to them and
            // before InitializeSubsettedRolls registers them. Only an instance whose exact type is
            // Runnable registers its lists and is made persistent here; for a derived type neither
            // step happens in this method.
            this.Initialize();
            this.InternalInitialize();
            if (this.GetType() == typeof(Runnable))
            {
                this.InitializeSubsettedRolls();
            }
            if (this.GetType() == typeof(Runnable))
            {
                               
                // make object persistent
                this.MakePersistent();
                
            }
        }
        #endregion
        
        #region InitializeByORMapper_public
        
        public override void InitializeByORMapper()
        {
            // Runs after loading or deep copying: base initialization first, then event wiring
            // and, for the exact Runnable type, list registration. The list fields must already
            // exist, created by Initialize in the ORInitialize constructor or by the copy
            // constructor.
            base.InitializeByORMapper();
            this.InternalInitialize();
            if (this.GetType() == typeof(Runnable))
            {
                this.InitializeSubsettedRolls();
            }
        }
        
        #endregion

        #region Additional Internal Initializers
        #region InitializePrimitivesForCopy

        private void InitializePrimitivesForCopy(Runnable source)
        {
            // Copies the raw fields. An unset symbol stays unset, so the copy derives its own
            // symbol from its own name and namespace.
            this.canBeInvokedConcurrently = source.canBeInvokedConcurrently;
            this.symbol = source.symbol;
        }

        #endregion AttributeInitializer NaN

        #region InitializeSubsettedRolls_private
        protected override void InitializeSubsettedRolls()
        {
            // The wait point list goes into OwnedMembers, where GetOwnedMembers and
            // CheckGetOwnedMembers also look. Every other list, including the trigger event
            // references, goes into OwnedEntities. The base then registers its own roles.
            this.OwnedEntities.RegisterEntityList(this.usedExclusiveAreasDetails);
            
            this.OwnedEntities.RegisterEntityList(this.usedInterRunnableVariablesDetail);
            
            this.OwnedEntities.RegisterEntityList(this.dataAccess);
            this.OwnedMembers.RegisterEntityList(this.waitPoints);
            
            this.OwnedEntities.RegisterEntityList(this.operationAccess);
            
            this.OwnedEntities.RegisterEntityList(this.triggerEvents);

            base.InitializeSubsettedRolls();
        }
        #endregion

        #endregion
        // InternalCheckGet-Implementations
        #region Property DataAccess

        #endregion

        #region Property RunnableNamespace
        #region InternalCheckGetRunnableNamespace_internal
        internal bool InternalCheckGetRunnableNamespace(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Passes the namespace, the role name and the expected type InternalBehaviourEntity to
            // CheckGetSubsettedProperty, which decides whether the namespace fits that subsetted
            // role.
            return CheckGetSubsettedProperty<InternalBehaviourEntity>(this.Namespace, "Namespace", "InternalBehaviourEntity", this, errorHandling, messages);
        }
        #endregion

        #endregion

        #region Property Symbol

		#region Property Symbol CheckGetImplementation

		#endregion
		#endregion

        #endregion

        #region NaNs_internal Set-Implementations

        // Shallow Copy
        #region ShallowCopy_internal
        
        public override object ShallowCopy()
        {
            // Builds the copy through the copy constructor in ShallowCopy mode with no protocol,
            // then runs InitializeShallowCopy with this runnable as the source.
            Runnable sub = new Runnable(this, CopyKind.ShallowCopy, null);
            sub.InitializeShallowCopy(this);
            return sub;
        }
        #endregion
        
        // CheckSet
        #region Property CanBeInvokedConcurrently

		#region Property CanBeInvokedConcurrently setter
        internal void SetCanBeInvokedConcurrently(bool value)
		{
			// An unchanged value produces no undo entry and no notification. Otherwise the undo
			// command is created with the old and new values before the field changes, and then
			// the change is announced as CanBeInvokedConcurrently.
			if(this.canBeInvokedConcurrently != value)
			{
				UndoRedoWrapper.CreatePropertyChangeCommand(this, "CanBeInvokedConcurrently", this.canBeInvokedConcurrently, value);
				this.canBeInvokedConcurrently = value;
				this.NotifyPropertyChanged("CanBeInvokedConcurrently");
			}
		}
		#endregion
        
		#endregion

        #region Property Symbol

		#region Property Symbol setter
        internal void SetSymbol(string value)
		{
			// Compares by string value, so null and empty count as different even though GetSymbol
			// treats both as unset. Switching between them records an undo step without changing
			// what Symbol returns.
			if(this.symbol != value)
			{
				UndoRedoWrapper.CreatePropertyChangeCommand(this, "Symbol", this.symbol, value);
				this.symbol = value;
				this.NotifyPropertyChanged("Symbol");
			}
		}
		#endregion
        
		#endregion

        // TryGet
        #region Property CanBeInvokedConcurrently

        #region Property CanBeInvokedConcurrently_TryGetImplementation

        private bool TryGetCanBeInvokedConcurrently(out bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool ok = true;
			// Checks, then reads. On failure the result is false and the out value is false; the
			// reasons go wherever the error mode sends them.
			if(this.CheckGetCanBeInvokedConcurrently(errorHandling, messages))
			{
				value = this.GetCanBeInvokedConcurrently();
			}
			else
			{
				ok = false;
				value = false;
			}
			return ok;
		}

        public bool TryGetCanBeInvokedConcurrently(out bool value, params EntityMessageContainer[] messages)
        {
            // Public TryGet overloads use CollectDetailedMessages and report success through the
            // return value.
            return this.TryGetCanBeInvokedConcurrently(out value, ErrorHandlingEnum.CollectDetailedMessages, messages);
        }
		#endregion
        
		#endregion

        #region Property Category

        #region Property Category_TryGetImplementation

        private bool TryGetCategory(out RunnableCategoryEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool ok = true;
			if(this.CheckGetCategory(errorHandling, messages))
			{
				value = this.GetCategory();
			}
			else
			{
				ok = false;
				// On a failed check the out value defaults to Cat1a, the same value GetCategory
				// gives for empty lists.
				value = RunnableCategoryEnum.Cat1a;
			}
			return ok;
		}

        public bool TryGetCategory(out RunnableCategoryEnum value, params EntityMessageContainer[] messages)
        {
            return this.TryGetCategory(out value, ErrorHandlingEnum.CollectDetailedMessages, messages);
        }
		#endregion
        
		#endregion

        #region Property DataAccess

        private bool TryGetDataAccess(out IEntityList<DataAccessDetail> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ok = true;
            // The check always passes here, so the out value is the live list; null is only the
            // failure default.
            if (this.CheckGetDataAccess(errorHandling, messages))
            {
                value = this.GetDataAccess();
            }
            else
            {
                ok = false;
                value = null;
            }
            return ok;
        }

        public bool TryGetDataAccess(out IEntityList<DataAccessDetail> value, params EntityMessageContainer[] messages)
        {
            return this.TryGetDataAccess(out value, ErrorHandlingEnum.CollectDetailedMessages, messages);
        }
        #endregion

        #region Property OperationAccess

        private bool TryGetOperationAccess(out IEntityList<OperationAccessDetail> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ok = true;
            if (this.CheckGetOperationAccess(errorHandling, messages))
            {
                value = this.GetOperationAccess();
            }
            else
            {
                ok = false;
                value = null;
            }
            return ok;
        }

        public bool TryGetOperationAccess(out IEntityList<OperationAccessDetail> value, params EntityMessageContainer[] messages)
        {
            return this.TryGetOperationAccess(out value, ErrorHandlingEnum.CollectDetailedMessages, messages);
        }
        #endregion

        #region Property RunnableNamespace

        #region Property RunnableNamespace_TryGetImplementation

        private bool TryGetRunnableNamespace(out InternalBehaviourEntity value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool ok = true;
			// One of the two TryGet methods in this class whose check can fail, the other being
			// TryGetWaitPoints. The out value is then null.
			if(this.CheckGetRunnableNamespace(errorHandling, messages))
			{
				value = this.GetRunnableNamespace();
			}
			else
			{
				ok = false;
				value = null;
			}
			return ok;
		}

        public bool TryGetRunnableNamespace(out InternalBehaviourEntity value, params EntityMessageContainer[] messages)
        {
            return this.TryGetRunnableNamespace(out value, ErrorHandlingEnum.CollectDetailedMessages, messages);
        }

		#endregion
        
		#endregion

        #region Property Symbol

        #region Property Symbol_TryGetImplementation

        private bool TryGetSymbol(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool ok = true;
			// On success the value comes from GetSymbol and may be derived rather than stored.
			if(this.CheckGetSymbol(errorHandling, messages))
			{
				value = this.GetSymbol();
			}
			else
			{
				ok = false;
				value = null;
			}
			return ok;
		}

        public bool TryGetSymbol(out string value, params EntityMessageContainer[] messages)
        {
            return this.TryGetSymbol(out value, ErrorHandlingEnum.CollectDetailedMessages, messages);
        }

		#endregion
        
		#endregion

        #region Property TriggerEvents

        private bool TryGetTriggerEvents(out IObjectReferenceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ok = true;
            if (this.CheckGetTriggerEvents(errorHandling, messages))
            {
                value = this.GetTriggerEvents();
            }
            else
            {
                ok = false;
                value = null;
            }
            return ok;
        }

        public bool TryGetTriggerEvents(out IObjectReferenceList value, params EntityMessageContainer[] messages)
        {
            return this.TryGetTriggerEvents(out value, ErrorHandlingEnum.CollectDetailedMessages, messages);
        }
        #endregion

        #region Property UsedExclusiveAreasDetails

        private bool TryGetUsedExclusiveAreasDetails(out IEntityList<UsedExclusiveAreaDetail> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ok = true;
            if (this.CheckGetUsedExclusiveAreasDetails(errorHandling, messages))
            {
                value = this.GetUsedExclusiveAreasDetails();
            }
            else
            {
                ok = false;
                value = null;
            }
            return ok;
        }

        public bool TryGetUsedExclusiveAreasDetails(out IEntityList<UsedExclusiveAreaDetail> value, params EntityMessageContainer[] messages)
        {
            return this.TryGetUsedExclusiveAreasDetails(out value, ErrorHandlingEnum.CollectDetailedMessages, messages);
        }
        #endregion

        #region Property UsedInterRunnableVariablesDetail

        private bool TryGetUsedInterRunnableVariablesDetail(out IEntityList<UsedInterRunnableVariableDetail> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ok = true;
            if (this.CheckGetUsedInterRunnableVariablesDetail(errorHandling, messages))
            {
                value = this.GetUsedInterRunnableVariablesDetail();
            }
            else
            {
                ok = false;
                value = null;
            }
            return ok;
        }

        public bool TryGetUsedInterRunnableVariablesDetail(out IEntityList<UsedInterRunnableVariableDetail> value, params EntityMessageContainer[] messages)
        {
            return this.TryGetUsedInterRunnableVariablesDetail(out value, ErrorHandlingEnum.CollectDetailedMessages, messages);
        }
        #endregion

        #region Property WaitPoints

        private bool TryGetWaitPoints(out WaitPointList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ok = true;
            // Fails when CheckGetOwnedMembers fails, giving a null out value.
            if (this.CheckGetWaitPoints(errorHandling, messages))
            {
                value = this.GetWaitPoints();
            }
            else
            {
                ok = false;
                value = null;
            }
            return ok;
        }

        public bool TryGetWaitPoints(out WaitPointList value, params EntityMessageContainer[] messages)
        {
            return this.TryGetWaitPoints(out value, ErrorHandlingEnum.CollectDetailedMessages, messages);
        }
        #endregion

        // TrySet
        #region Property CanBeInvokedConcurrently
        
        #region Property CanBeInvokedConcurrently_TrySetImplementation
        private bool TrySetCanBeInvokedConcurrently(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool ok = true;
			// The setter runs only after the check passes. On failure the field stays unchanged
			// and the method returns false.
			if(this.CheckSetCanBeInvokedConcurrently(value, errorHandling, messages))
			{
				this.SetCanBeInvokedConcurrently(value);
			}
			else
			{
				ok = false;
			}
			return ok;
		}

        public bool TrySetCanBeInvokedConcurrently(bool value, params EntityMessageContainer[] messages)
        {
            return this.TrySetCanBeInvokedConcurrently(value, ErrorHandlingEnum.CollectDetailedMessages, messages);
        }
		#endregion
        
		#endregion

        #region Property Symbol
        
        #region Property Symbol_TrySetImplementation
        private bool TrySetSymbol(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool ok = true;
			// A null or empty value still goes through the C identifier check. If it is accepted
			// and stored, Symbol reads back the derived name.
			if(this.CheckSetSymbol(value, errorHandling, messages))
			{
				this.SetSymbol(value);
			}
			else
			{
				ok = false;
			}
			return ok;
		}

        public bool TrySetSymbol(string value, params EntityMessageContainer[] messages)
        {
            return this.TrySetSymbol(value, ErrorHandlingEnum.CollectDetailedMessages, messages);
        }
		#endregion
        
		#endregion

        #endregion

        #region nested class WaitPointList

        /// <summary>
        /// Read-write implementation of a list stuff created for 
        /// IRunnable.
        /// </summary>
        [Serializable]
		public class WaitPointList : WaitPointCollection
		{
			#region Constructor
			
			public WaitPointList(Runnable namespaceContext) : base(namespaceContext)
			{
				// The list is created with the owning runnable as its namespace context, and it
				// registers its roles only when its exact type is WaitPointList.
				this.InitializeByConstructor();
			}
			
			#endregion
			
			#region DeepCopy_internal
			
			internal override object DeepCopy(ICopyProtocol copyProtocol)
			{
				// takes care of multiple references
				if(copyProtocol.Contains(this))
				{
					// Same once-per-protocol rule as Runnable.DeepCopy. The new list is then
					// initialized as a loaded list.
					return copyProtocol[this];
				}

				WaitPointList sub = new WaitPointList(this, CopyKind.DeepCopy, copyProtocol);
				sub.InitializeByORMapper();
				return sub;
			}
			#endregion
			#region InitializeByConstructor_private

			private void InitializeByConstructor()
			{
				if(this.GetType() == typeof(Runnable.WaitPointList))
				{
					this.InitializeSubsettedRolls();
				}
			}
			#endregion
			#region ShallowCopy_internal
			
			public override object ShallowCopy()
			{
				WaitPointList sub = new WaitPointList(this, CopyKind.ShallowCopy, null);
				// Unlike Runnable.ShallowCopy, the shallow list copy is finished with
				// InitializeByORMapper instead of InitializeShallowCopy.
				sub.InitializeByORMapper();
				return sub;
			}
			#endregion
			#region Constructor for copying

			protected WaitPointList(WaitPointList source, CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol)
			{
				// The base constructor does the copying. This list has no fields of its own, so
				// neither kind needs more work, and any other kind throws ArgumentException.
				switch (copyKind)
				{
					case CopyKind.DeepCopy:
					// done
					break;
	
					case CopyKind.ShallowCopy:
					// done
					break;
					
					default:
					{
						string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
						throw new ArgumentException(message);
					}
				}
			}
	
			#endregion
		}

		#endregion nested class WaitPointList
    }

}
