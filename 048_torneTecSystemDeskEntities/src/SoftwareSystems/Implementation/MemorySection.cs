namespace torneTec.SystemDesk.Entities.SoftwareSystems.Implementation
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Resources;
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
    using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
    using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
    using System.Text.RegularExpressions;

    /// <summary>
    /// MemorySection.
    /// </summary>
    [Serializable]
    [DomainClassInfoAttribute]
    [ElementTypeNameAttribute("Memory Section")]
    [global::Telerik.OpenAccess.Persistent]
    [ContextID(0x65, 0x2d0, 0x147)]    
    public class MemorySection : LibraryElement, IOrResolvableLibraryElement, global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Field for maintaining the value of the alignment property.
        /// </summary>
        private Nullable<int> alignment;

        /// <summary>
        /// Field for maintaining the value of the option property.
        /// </summary>
        private string option;

        /// <summary>
        /// Field for maintaining the value of the section name property.
        /// </summary>
        private string sectionName;

        /// <summary>
        /// Field for maintaining the value of the section type property.
        /// </summary>
        private MemorySectionType sectionType;

        /// <summary>
        /// Field for maintaining the value of the size property.
        /// </summary>
        private Nullable<int> size;

        /// <summary>
        /// Field for maintaining swAddrMethodRefs.
        /// </summary>
        [BaseElement.OwnedEntitiesAttribute]
        private ObjectReferenceList<ObjectReference> swAddrMethodRefs;

        /// <summary>
        /// Cached meta data of this element type.
        /// </summary>
        private static DomainClassInfo staticClassInfo;

        /// <summary>
        /// Number of persistent fields declared by the base classes.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Number of persistent fields declared by this class.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
                        
        /// <summary>
        /// Initializes a new instance of the <see cref="MemorySection"/> class.
        /// The constructor is called, when the element is retrieved from the database.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected MemorySection()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MemorySection"/> class.
        /// Default constructor.
        /// </summary>
        /// <param name="owner">
        /// Namespace owner of new instance.
        /// </param>
        public MemorySection(Namespace owner)
            : this(
                Namespace.CreateNewDefaultName(owner, SoftwareSystemsResources.MemorySectionPrefix, null),
                owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MemorySection"/> class.
        /// In this constructor an initializing with defined primitive attribute values will
        /// be done.
        /// </summary>
        /// <param name="name">Name of element type <i>MemorySection</i>.</param>
        /// <param name="owner">Namespace owner of new instance.</param>
        public MemorySection(string name, Namespace owner)
            : base(name, owner)
        {
            // Only constructors that go through here create the reference list. Instances loaded
            // by the ORM receive the list from the database instead.
            this.InitializeByConstructor();
        }

        /// <summary>
        /// Copy constructor; copies complete <see cref="MemorySection"/> by copying its instance fields.
        /// </summary>
        /// <param name="source">Source element for copy constructor.</param>
        /// <param name="copyProtocol">Provides information about list of just copied <see cref="BaseElement"/>s and the original-copy search function.</param>
        protected MemorySection(MemorySection source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            // The reference list is deep-copied through the copy protocol so that elements already
            // copied are reused. The new list's owner is then moved from the source to this copy.
            OpenAccessEnhancedSetswAddrMethodRefs(this, (ObjectReferenceList<ObjectReference>)OpenAccessEnhancedGetswAddrMethodRefs(source).DeepCopy(copyProtocol));
            OpenAccessEnhancedGetswAddrMethodRefs(this).UpdateEntityListOwnerAfterCopy(this);
            
            // Primitives are written through the raw accessors. This skips the writeable check and
            // any change notification during the copy.
            this.InitializePrimitivesForCopy(source);
        }

        /// <summary>
        /// Static create method.
        /// </summary>
        /// <param name="owner">Owner of the new element.</param>
        /// <param name="valueElement">Synchronizable value element</param>
        /// <returns>The new created library element.</returns>
        internal static MemorySection CreateNew(Namespace owner, MemorySectionValue valueElement)
        {
            // The value element's name serves both as the prefix and as the preferred name for the
            // new default name.
            string defaultName = Namespace.CreateNewDefaultName(owner, valueElement.Name, valueElement.Name);
            MemorySection result = new MemorySection(defaultName, owner);

            // The link is set before synchronizing, so the value element already points at this
            // new element while synchronization runs.
            valueElement.LibraryElementLink = result;
            result.SynchronizeFromValue(valueElement);

            return result;
        }

        #region Element type properties

        /// <summary>
        /// Gets or sets the alignment.
        /// </summary>
        /// <value>The alignment.</value>
        [UncheckedGetter]
        [PropertyChangedEvent]
        public Nullable<int> Alignment
        {
            get { return OpenAccessEnhancedGetalignment(this); }
            set { ElementCheckResult tryResult = TrySetAlignment(value); EvaluateResultForException(tryResult); }
        }

        /// <summary>
        /// Internal setter for the alignment property.
        /// </summary>
        /// <param name="value">The new value of alignment.</param>
        internal void SetAlignment( Nullable<int> value )
        {
            // Nullable.Equals treats two nulls as equal and a null and a value as different. The
            // change update fires only on a real change.
            if( !Nullable.Equals(this.Alignment, value) )
            {
                OpenAccessEnhancedSetalignment(this, value);
                this.UpdateAfterPrimitiveChange("Alignment", SynchronizationRelevanceKind.UpdateCounter);
            }
        }

        /// <summary>
        /// Checks, if the property <i>Alignment</i> can be set.
        /// </summary>
        /// <param name="value">The new value of alignment.</param>
        /// <returns>All new created check results in a list.</returns>
        public ElementCheckResult CheckSetAlignment( Nullable<int> value )
        {
            ElementCheckResult retValue = this.CheckIsWriteable();
            // Null is accepted and means no alignment. Only a non-null value below 1 is rejected,
            // so 0 or -4 fails while null or 1 passes. A non-writeable result is returned before
            // the range test.
            if( retValue && value < 1 && value != null )
            {
                return new ElementCheckResult(() => new AlignmentMustBeGreaterThanZeroMessage(this), 
                    () => new AlignmentMustBeGreaterThanZeroException(new AlignmentMustBeGreaterThanZeroMessage(this)));
            }

            return retValue;
        }

        /// <summary>
        /// Does check and set in one go and returns the check result.
        /// </summary>
        /// <param name="value">The new value of alignment.</param>
        /// <returns>All new created check results in a list.</returns>
        public ElementCheckResult TrySetAlignment( Nullable<int> value )
        {
            ElementCheckResult result = this.CheckSetAlignment( value );
            if ( result )
            {
                this.SetAlignment( value );
            }
            
            return( result );
        }

        /// <summary>
        /// Gets or sets the option.
        /// </summary>
        /// <value>The option.</value>
        [UncheckedGetter]
        [PropertyChangedEvent]
        public string Option
        {
            get { return OpenAccessEnhancedGetoption(this); }
            set { ElementCheckResult tryResult = TrySetOption(value); EvaluateResultForException(tryResult); }
        }

        /// <summary>
        /// Internal setter for the option property.
        /// </summary>
        /// <param name="value">The new value of option.</param>
        internal void SetOption( string value )
        {
            // Strings are compared by value with the == operator, so setting an equal string
            // raises no change update.
            if( this.Option != value )
            {
                OpenAccessEnhancedSetoption(this, value);
                this.UpdateAfterPrimitiveChange("Option", SynchronizationRelevanceKind.UpdateCounter);
            }
        }

        /// <summary>
        /// Checks, if the property <i>Option</i> can be set.
        /// </summary>
        /// <param name="value">The new value of option.</param>
        /// <returns>All new created check results in a list.</returns>
        public ElementCheckResult CheckSetOption( string value )
        {
            ElementCheckResult result;
            result = CheckIsWriteable();
            
            // An empty or null option is always accepted. Otherwise the option must be one or more
            // identifiers separated by ';'. Each identifier starts with a letter, followed by up
            // to 127 letters, digits or underscores, so each is at most 128 characters long. For
            // example, "a;b_1" matches, while "1a" or "a;" does not.
            if (!string.IsNullOrEmpty(value) && !Regex.IsMatch(value, "^([a-zA-Z][a-zA-Z0-9_]{0,127})(;[a-zA-Z][a-zA-Z0-9_]{0,127})*$"))
            {
                // This format error is returned even when the element is not writeable. In that
                // case it replaces the writeable result.
                return new ElementCheckResult(
                    () => new OptionsNotAnIdnetifierListMessage(),
                      () => new OptionsNotAnIdnetifierListException(new OptionsNotAnIdnetifierListMessage()));                
            }            

            return result;
        }

        /// <summary>
        /// Does check and set in one go and returns the check result.
        /// </summary>
        /// <param name="value">The new value of option.</param>
        /// <returns>All new created check results in a list.</returns>
        public ElementCheckResult TrySetOption( string value )
        {
            ElementCheckResult result = this.CheckSetOption( value );
            if ( result )
            {
                this.SetOption( value );
            }
            
            return( result );
        }

        /// <summary>
        /// Gets or sets the section name.
        /// </summary>
        /// <value>The section name.</value>
        [UncheckedGetter]
        [PropertyChangedEvent]
        public string SectionName
        {
            get { return OpenAccessEnhancedGetsectionName(this); }
            set { ElementCheckResult tryResult = TrySetSectionName(value); EvaluateResultForException(tryResult); }
        }

        /// <summary>
        /// Internal setter for the section name property.
        /// </summary>
        /// <param name="value">The new value of section name.</param>
        internal void SetSectionName( string value )
        {
            if( this.SectionName != value )
            {
                OpenAccessEnhancedSetsectionName(this, value);
                this.UpdateAfterPrimitiveChange("SectionName", SynchronizationRelevanceKind.UpdateCounter);
            }
        }

        /// <summary>
        /// Checks, if the property <i>SectionName</i> can be set.
        /// </summary>
        /// <param name="value">The new value of section name.</param>
        /// <returns>All new created check results in a list.</returns>
        public ElementCheckResult CheckSetSectionName( string value )
        {
            ElementCheckResult retValue = this.CheckIsWriteable();
            return retValue;
        }

        /// <summary>
        /// Does check and set in one go and returns the check result.
        /// </summary>
        /// <param name="value">The new value of section name.</param>
        /// <returns>All new created check results in a list.</returns>
        public ElementCheckResult TrySetSectionName( string value )
        {
            ElementCheckResult result = this.CheckSetSectionName( value );
            if ( result )
            {
                this.SetSectionName( value );
            }
            
            return( result );
        }

        /// <summary>
        /// Gets or sets the section type.
        /// </summary>
        /// <value>The section type.</value>
        [UncheckedGetter]
        [PropertyChangedEvent]
        public MemorySectionType SectionType
        {
            get { return OpenAccessEnhancedGetsectionType(this); }
            set { ElementCheckResult tryResult = TrySetSectionType(value); EvaluateResultForException(tryResult); }
        }

        /// <summary>
        /// Internal setter for the section type property.
        /// </summary>
        /// <param name="value">The new value of section type.</param>
        internal void SetSectionType( MemorySectionType value )
        {
            if( this.SectionType != value )
            {
                OpenAccessEnhancedSetsectionType(this, value);
                this.UpdateAfterPrimitiveChange("SectionType", SynchronizationRelevanceKind.UpdateCounter);
            }
        }

        /// <summary>
        /// Checks, if the property <i>SectionType</i> can be set.
        /// </summary>
        /// <param name="value">The new value of section type.</param>
        /// <returns>All new created check results in a list.</returns>
        public ElementCheckResult CheckSetSectionType( MemorySectionType value )
        {
            ElementCheckResult retValue = this.CheckIsWriteable();
            return retValue;
        }

        /// <summary>
        /// Does check and set in one go and returns the check result.
        /// </summary>
        /// <param name="value">The new value of section type.</param>
        /// <returns>All new created check results in a list.</returns>
        public ElementCheckResult TrySetSectionType( MemorySectionType value )
        {
            ElementCheckResult result = this.CheckSetSectionType( value );
            if ( result )
            {
                this.SetSectionType( value );
            }
            
            return( result );
        }

        /// <summary>
        /// Gets or sets the size.
        /// </summary>
        /// <value>The size.</value>
        [UncheckedGetter]
        [PropertyChangedEvent]
        public Nullable<int> Size
        {
            get { return OpenAccessEnhancedGetsize(this); }
            set { ElementCheckResult tryResult = TrySetSize(value); EvaluateResultForException(tryResult); }
        }

        /// <summary>
        /// Internal setter for the size property.
        /// </summary>
        /// <param name="value">The new value of size.</param>
        internal void SetSize( Nullable<int> value )
        {
            if( !Nullable.Equals(this.Size, value) )
            {
                OpenAccessEnhancedSetsize(this, value);
                this.UpdateAfterPrimitiveChange("Size", SynchronizationRelevanceKind.UpdateCounter);
            }
        }

        /// <summary>
        /// Checks, if the property <i>Size</i> can be set.
        /// </summary>
        /// <param name="value">The new value of size.</param>
        /// <returns>All new created check results in a list.</returns>
        public ElementCheckResult CheckSetSize( Nullable<int> value )
        {
            ElementCheckResult retValue = this.CheckIsWriteable();
            return retValue;
        }

        /// <summary>
        /// Does check and set in one go and returns the check result.
        /// </summary>
        /// <param name="value">The new value of size.</param>
        /// <returns>All new created check results in a list.</returns>
        public ElementCheckResult TrySetSize( Nullable<int> value )
        {
            ElementCheckResult result = this.CheckSetSize( value );
            if ( result )
            {
                this.SetSize( value );
            }
            
            return( result );
        }
        
        #endregion

        #region Element type lists

        /// <summary>
        /// Gets the sw addr method refs.
        /// </summary>
        /// <value>List with references on SwAddrMethod element.</value>
        [UncheckedGetter]        
        public IList<IBaseElement> SwAddrMethodRefs
        {
            // Only targets that are still alive are returned, so the count can be lower than the
            // number of stored references.
            get { return OpenAccessEnhancedGetswAddrMethodRefs(this).AliveTargets; }
        }
        
        /// <summary>
        /// Adds the sw addr method ref.
        /// </summary>
        /// <param name="entity">Element, which should be added.</param>
        /// <returns>
        /// Index if the added element in the entity or -1.
        /// </returns>
        public int AddSwAddrMethodRef( SwAddrMethod entity )
        {
            // A null entity is silently ignored and returns -1, unlike Check and Remove, which
            // assert on null.
            if ( entity == null )
            {
                return -1;
            }

            ElementCheckResult result = this.CheckAddSwAddrMethodRef( entity );
            // Throws if the method is already in the list or the element is not writeable.
            BaseElement.EvaluateResultForException( result );
            
            ObjectReference newSwAddrMethodRefsRefs;
            int addItem = 
                OpenAccessEnhancedGetswAddrMethodRefs(this).InternalAdd( 
                    entity, 
                    out newSwAddrMethodRefsRefs );

            // The change notification is raised only when the list actually accepted the
            // reference.
            if ( addItem > -1 )
            {
                EntityListChangedEventArgs eventParam = 
                    EntityListChangedEventArgs.AddItem( 
                        OpenAccessEnhancedGetswAddrMethodRefs(this), 
                        addItem, newSwAddrMethodRefsRefs);
                
                this.UpdateAfterORListChange( 
                    null, 
                    newSwAddrMethodRefsRefs,
                    OpenAccessEnhancedGetswAddrMethodRefs(this), 
                    eventParam );
            }

            return addItem;
        }

        /// <summary>
        /// Checks, if it is allowed to add a referenced <see cref="SwAddrMethod"/> element
        /// to the list <i>swAddrMethodRefs</i>.
        /// </summary>
        /// <param name="entity">The element, which should be added.</param>
        /// <returns>
        /// A new <see cref="ElementCheckResult"/> object which provides details on the result of the check.
        /// </returns>
        public ElementCheckResult CheckAddSwAddrMethodRef( SwAddrMethod entity )
        {
            DoAssert.IfArgumentNull( entity, "entity" );
            
            // The duplicate test is made against alive targets only. A reference whose target is
            // no longer alive does not block a new add.
            if ( this.SwAddrMethodRefs.Contains( entity ) )
            {
                return new ElementCheckResult( 
                    () => new SwAddrMethodAlreadyAssignedMessage( this, entity ), 
                    () => new SwAddrMethodAlreadyAssignedException( 
                        new SwAddrMethodAlreadyAssignedMessage( this, entity ) ) );
            }

            ElementCheckResult checkResult = this.CheckIsWriteable();
            return checkResult;
        }

        /// <summary>
        /// Removes a referenced <see cref="SwAddrMethod"/> element from the list <i>swAddrMethodRefs</i>.
        /// </summary>
        /// <param name="entity">The element, which should be removed.</param>
        /// <returns>Returns <c>true</c> if the element could be deleted otherwise <c>false</c></returns>
        public bool RemoveSwAddrMethodRefs( SwAddrMethod entity )
        {
            ElementCheckResult result = this.CheckRemoveSwAddrMethodRefs( entity );
            BaseElement.EvaluateResultForException( result );
            
            // remove ObjectReference from elment list by using the user-defined type
            ObjectReference refswAddrMethodRefs;
            if ( OpenAccessEnhancedGetswAddrMethodRefs(this).InternalRemove( 
                    entity, 
                    out refswAddrMethodRefs ) )
            {
                EntityListChangedEventArgs eventParam = 
                    EntityListChangedEventArgs.RemoveItem(
                        OpenAccessEnhancedGetswAddrMethodRefs(this), 
                        -1, 
                        refswAddrMethodRefs );
                
                this.UpdateAfterORListChange( 
                    entity, 
                    refswAddrMethodRefs,
                    OpenAccessEnhancedGetswAddrMethodRefs(this), 
                    eventParam );
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checks, if it is allowed to remove a <see cref="SwAddrMethod"/> element from
        /// the list <i>swAddrMethodRefs</i>.
        /// </summary>
        /// <param name="entity">The element, which should be removed.</param>
        /// <returns>
        /// A new <see cref="ElementCheckResult"/> object which provides details on the result of the check.
        /// </returns>
        public ElementCheckResult CheckRemoveSwAddrMethodRefs( SwAddrMethod entity )
        {
            DoAssert.IfArgumentNull( entity, "entity" );

            ElementCheckResult checkResult = this.CheckIsWriteable();
            return checkResult;
        }

        /// <summary>
        /// Clears some referenced <see cref="SwAddrMethod"/> elements from the list <i>swAddrMethodRefs</i>.
        /// </summary>
        public void ClearSwAddrMethodRefs()
        {
            // The references are copied before the list is cleared, so the event and
            // DeleteChildren still see them. DeleteChildren runs last, after listeners have been
            // told about the clear.
            List<ObjectReference> tempRefs = 
                new List<ObjectReference>(
                    OpenAccessEnhancedGetswAddrMethodRefs(this));
            OpenAccessEnhancedGetswAddrMethodRefs(this).InternalClear();
            
            EntityListChangedEventArgs eventParam = 
                EntityListChangedEventArgs.Cleared(
                    OpenAccessEnhancedGetswAddrMethodRefs(this), 
                    tempRefs );
            
            this.UpdateAfterORListChange( 
                null, 
                null,
                OpenAccessEnhancedGetswAddrMethodRefs(this), 
                eventParam );
            
            this.DeleteChildren( tempRefs );
        }

        #endregion

        /// <summary>
        /// Internal method for being used by - among others - copy constructor, 
        /// to delegate its work to class specific methods, i.e.
        /// now this method has to return a shallow copy of this instance.
        /// </summary>
        /// <param name="copyProtocol">Provides information about list of just copied BaseElements.</param>
        /// <returns>Returns a shallow copy of this object.</returns>
        internal override object DeepCopy( ICopyProtocol copyProtocol )
        {
            // If this element was already copied in this copy pass, the existing copy is returned.
            // This keeps shared references from being duplicated.
            if ( copyProtocol.Contains( this ) )
            {
                return copyProtocol[ this ];
            }

            MemorySection entity = new MemorySection( this, copyProtocol );
            // A copy is treated as ORM-initialized rather than constructor-initialized, so
            // Initialize is not run and the copied list is not replaced.
            entity.InitializeByORMapper();
            
            return entity;
        }
        
        /// <summary>
        /// Initializes all primitives stored in this object - for copy only.
        /// </summary>
        /// <param name="source">The source.</param>
        private void InitializePrimitivesForCopy(MemorySection source)
        {
            OpenAccessEnhancedSetalignment(this, OpenAccessEnhancedGetalignment(source));
            OpenAccessEnhancedSetoption(this, OpenAccessEnhancedGetoption(source));
            OpenAccessEnhancedSetsectionName(this, OpenAccessEnhancedGetsectionName(source));
            OpenAccessEnhancedSetsectionType(this, OpenAccessEnhancedGetsectionType(source));
            OpenAccessEnhancedSetsize(this, OpenAccessEnhancedGetsize(source));
        }

        /// <summary>
        /// Updates an element according to another of the same type and only repairs
        /// primitive attributes (primitive data and lists with primitive data) with their values.
        /// All element or list of elements references are ignored.
        /// </summary>
        /// <param name="source">The source element to be taken as reference.</param>
        protected override void ShallowEntityUpdate(BaseElement source)
        {
            // The cast assumes the source is a MemorySection; any other type throws an
            // InvalidCastException.
            this.InitializePrimitivesForCopy((MemorySection)source);

            base.ShallowEntityUpdate(source);
        }        
        
        /// <summary>
        /// Initializes a new instance created by a constructor.
        /// </summary>
        private void InitializeByConstructor()
        {
            this.Initialize();
        }

        /// <summary>
        /// Initializes all primitive attributes, general collections and relations to default values.
        /// </summary>
        private void Initialize()
        {
            OpenAccessEnhancedSetswAddrMethodRefs( this, new ObjectReferenceList<ObjectReference>( this ) );
        }

        /// <summary>
        /// Synchronize primitive data and groupable data to the <see cref="SynchronizableValueElement"/>.
        /// </summary>
        /// <param name="value">LibraryElement, which should be synchronized.</param>
        /// <returns>List with all results.</returns>
        protected override System.Collections.Generic.List<ElementCheckResult> InternalSynchronizeFromValue( SynchronizableValueElement value )
        {
            // Base properties are synchronized first, then this type's primitives are appended to
            // the same result list.
            List<ElementCheckResult> results = base.InternalSynchronizeFromValue(value);
            MemorySectionValue castedValue = (MemorySectionValue)value;

        // Values are written through the raw accessors, so the setter checks, such as alignment at
        // least 1 and the option format, are not applied during synchronization.
        results.AddRange( this.SynchronizePrimitiveProperty(() => castedValue.Alignment, item => OpenAccessEnhancedSetalignment(this, item)) );
        results.AddRange( this.SynchronizePrimitiveProperty(() => castedValue.Option, item => OpenAccessEnhancedSetoption(this, item)) );
        results.AddRange( this.SynchronizePrimitiveProperty(() => castedValue.SectionName, item => OpenAccessEnhancedSetsectionName(this, item)) );
        results.AddRange( this.SynchronizePrimitiveProperty(() => castedValue.SectionType, item => OpenAccessEnhancedSetsectionType(this, item)) );
        results.AddRange( this.SynchronizePrimitiveProperty(() => castedValue.Size, item => OpenAccessEnhancedSetsize(this, item)) );
            

            return results;
        }
        
        /// <summary>
        /// Some custom processing - called as part of base method AddWithoutTests.
        /// </summary>
        /// <param name="list">List element with type <see cref="IList"/> which should be added.</param>
        /// <param name="newObject">Object <see cref="System.Object"/> which has to be added.</param>
        internal override void AddWithoutTests( IList list, object newObject )
        {
            if ( list == OpenAccessEnhancedGetswAddrMethodRefs(this) )
            {
                // No duplicate or writeable check is made here. The caller must pass an
                // ObjectReference, not an SwAddrMethod.
                int addItem = 
                    OpenAccessEnhancedGetswAddrMethodRefs(this).InternalAdd(
                        (ObjectReference)newObject);
                
                EntityListChangedEventArgs eventParam = 
                    EntityListChangedEventArgs.AddItem( 
                        OpenAccessEnhancedGetswAddrMethodRefs(this), 
                        addItem, 
                        newObject);
                
                this.UpdateAfterListChange( 
                    null, 
                    (ObjectReference)newObject, 
                    OpenAccessEnhancedGetswAddrMethodRefs(this), 
                    eventParam);
                
                return;
            }
            
            base.AddWithoutTests( list, newObject );
        }
        
        /// <summary>
        /// Moves a referenced entity from one location in a list to another. 
        /// The return type <see cref="System.Boolean"/> indicates whether processing of element should be continued. 
        /// </summary>
        /// <param name="list">List with element type or <see cref="System.Object"/> 
        /// of typed element <i>MemorySection</i>.</param>
        /// <param name="from">The from.</param>
        /// <param name="to">The to.</param>
        /// <returns>Boolean, which defines, if further processing of derived call order is required.</returns>
        internal override bool Move( IList list, int from, int to )
        {
            if ( list == OpenAccessEnhancedGetswAddrMethodRefs(this) )
            {
                // A move to the same index, or a move the list refuses, raises no event. True is
                // still returned because the list belongs to this class.
                if( from != to && OpenAccessEnhancedGetswAddrMethodRefs(this).InternalMove(from, to) )
                {
                    ObjectReference newValue = OpenAccessEnhancedGetswAddrMethodRefs(this)[to];
                    EntityListChangedEventArgs eventParam = 
                        EntityListChangedEventArgs.ItemMovedInside( 
                            OpenAccessEnhancedGetswAddrMethodRefs(this), from, to, newValue );
                    
                    this.UpdateAfterORListChange( 
                        null, 
                        null, 
                        OpenAccessEnhancedGetswAddrMethodRefs(this), 
                        eventParam );
                }
                return true;
            }
            return base.Move( list, from, to );
        }
      
        /// <summary>
        /// Some custom processing - called as part of base method Add.
        /// </summary>
        /// <param name="list">List element with type <see cref="IList"/> which should be added.</param>
        /// <param name="newObject">Object <see cref="System.Object"/> which has to be added.</param>
        /// <returns>Returns position of first occurrence of added element in list.</returns>
        internal override int Add( IList list, object newObject )
        {
            if ( list == OpenAccessEnhancedGetswAddrMethodRefs(this) )
            {
                // The generic Add path takes an SwAddrMethod and runs the full checked add, unlike
                // AddWithoutTests, which takes an ObjectReference.
                return this.AddSwAddrMethodRef( ( SwAddrMethod )newObject );
            }
            
            return base.Add( list, newObject );
        }

        /// <summary>
        /// Some custom processing - called as part of base method CheckAdd.
        /// </summary>
        /// <param name="list">List element with type <see cref="IList"/> which should be checked.</param>
        /// <param name="newObject">Object <see cref="System.Object"/> which has to be checked.</param>
        /// <returns>The check result.</returns>
        internal override ElementCheckResult CheckAdd( IList list, object newObject )
        {
            if ( list == OpenAccessEnhancedGetswAddrMethodRefs(this) )
            {
                return this.CheckAddSwAddrMethodRef( ( SwAddrMethod )newObject );
            }
            
            return base.CheckAdd( list, newObject );
        }
        
        /// <summary>
        ///  Some custom processing - called as part of base method Remove.
        /// </summary>
        /// <param name="list">List element with type <see cref="IList"/> which should be removed.</param>
        /// <param name="oldObject">Object <see cref="System.Object"/> which has to be removed.</param>
        /// <returns>True if the element is deleted in the element list; False if not.</returns>
        internal override bool Remove( IList list, object oldObject )
        {
            if ( list == OpenAccessEnhancedGetswAddrMethodRefs(this) )
            {
                return this.
                    RemoveSwAddrMethodRefs( ( SwAddrMethod )oldObject );
            }
            
            return base.Remove( list, oldObject );
        }
        
        /// <summary>
        /// Some custom processing - called as part of base method CheckRemove.
        /// </summary>
        /// <param name="list">List element with type <see cref="IList"/> which should be checked.</param>
        /// <param name="oldObject">Object <see cref="System.Object"/> which has to be checked.</param>
        /// <returns>The check result.</returns>
        internal override ElementCheckResult CheckRemove( IList list, object oldObject )
        {
            if ( list == OpenAccessEnhancedGetswAddrMethodRefs(this) )
            {
                return this.CheckRemoveSwAddrMethodRefs( ( SwAddrMethod )oldObject );
            }
            
            return base.CheckRemove( list, oldObject );
        }
        
        /// <summary>
        /// Some custom processing - called as part of base method Sort.
        /// </summary>
        /// <param name="list">List element with type <see cref="IList"/> which should be sorted.</param>
        internal override void Sort( IList list )
        {
            if ( list == OpenAccessEnhancedGetswAddrMethodRefs(this) )
            {
                
                OpenAccessEnhancedGetswAddrMethodRefs(this).InternalSort();
                EntityListChangedEventArgs eventParam = 
                    EntityListChangedEventArgs.Reorganized( 
                        OpenAccessEnhancedGetswAddrMethodRefs(this) );
                
                this.UpdateAfterListChange( 
                    null, 
                    null, 
                    OpenAccessEnhancedGetswAddrMethodRefs(this), 
                    eventParam);
                
                return;
            }
            base.Sort( list );
        }
        
        /// <summary>
        ///  Some custom processing - called as part of base method Clear.
        /// </summary>
        /// <param name="list">List element with type <see cref="IList"/> which should be cleared.</param>
        internal override void Clear( IList list )
        {
            if ( list == OpenAccessEnhancedGetswAddrMethodRefs(this) )
            {
                this.ClearSwAddrMethodRefs();
                return;
            }

            base.Clear( list );
        }
        
      /// <summary>
      /// Synchronize all "normal" references to the synchronizable value element.
      /// </summary>
      /// <param name="value">Synchronizable value element value.</param>
      /// <returns>List with results or null.</returns>
      public IList<ElementCheckResult> SynchronizeORFromValue(SynchronizableValueElement value)
      {
            MemorySectionValue castedValue = (MemorySectionValue)value;

            this.SynchronizeListProperty<torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.SwAddrMethod, torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.SwAddrMethodValue>( null,
                () => castedValue.SwAddrMethods,
                item => 
                {
            // This assumes each value item's link points at an SwAddrMethod. A null link is
            // ignored by AddSwAddrMethodRef, but an already assigned method throws.
            this.AddSwAddrMethodRef( (torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.SwAddrMethod)item.LibraryElementLink );
                });
            

          // Always returns null, and any result of the list synchronization is not collected.
          return null;
          
      }
        
        /// <summary>
        /// Create new domain class info - do not use domain class info of base class!!.
        /// </summary>
        /// <returns>Return the meta data as domain object type.</returns>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            // The field names registered here must match the private field names, because the
            // persistence metadata refers to them by name.
            DomainClassInfo result = base.CreateDomainClassInfo();

            result.AddPrimitiveScalarFieldInfo(
                "alignment", 
                    (PrimitiveScalarFieldGetter<Nullable<int>>)PrimitiveScalarFieldGetter_alignment,
                    (PrimitiveScalarFieldSetter<Nullable<int>>)PrimitiveScalarFieldSetter_alignment);
                result.AddPrimitiveScalarFieldInfo(
                "option", 
                    (PrimitiveScalarFieldGetter<string>)PrimitiveScalarFieldGetter_option,
                    (PrimitiveScalarFieldSetter<string>)PrimitiveScalarFieldSetter_option);
                result.AddPrimitiveScalarFieldInfo(
                "sectionName", 
                    (PrimitiveScalarFieldGetter<string>)PrimitiveScalarFieldGetter_sectionName,
                    (PrimitiveScalarFieldSetter<string>)PrimitiveScalarFieldSetter_sectionName);
                result.AddPrimitiveScalarFieldInfo(
                "sectionType", 
                    (PrimitiveScalarFieldGetter<MemorySectionType>)PrimitiveScalarFieldGetter_sectionType,
                    (PrimitiveScalarFieldSetter<MemorySectionType>)PrimitiveScalarFieldSetter_sectionType);
                result.AddPrimitiveScalarFieldInfo(
                "size", 
                    (PrimitiveScalarFieldGetter<Nullable<int>>)PrimitiveScalarFieldGetter_size,
                    (PrimitiveScalarFieldSetter<Nullable<int>>)PrimitiveScalarFieldSetter_size);
                // The reference list is registered as owned, matching the OwnedEntities attribute
                // on the field.
                result.AddListFieldInfo<ObjectReference>(
                "swAddrMethodRefs", 
                    (ElementListFieldGetter<ObjectReference>) ElementListFieldGetter_swAddrMethodRefs,
                    BaseElement.OwnedEntitiesAttribute.ID);
            return result;
        }
        
        private static Nullable<int> PrimitiveScalarFieldGetter_alignment(IBaseElement item)
        {
            return OpenAccessEnhancedGetalignment((MemorySection)item);
        }
        
        private static void PrimitiveScalarFieldSetter_alignment(IBaseElement item, Nullable<int> value)
        {
            OpenAccessEnhancedSetalignment((MemorySection)item, value);
        }

        private static string PrimitiveScalarFieldGetter_option(IBaseElement item)
        {
            return OpenAccessEnhancedGetoption((MemorySection)item);
        }
        
        private static void PrimitiveScalarFieldSetter_option(IBaseElement item, string value)
        {
            OpenAccessEnhancedSetoption((MemorySection)item, value);
        }

        private static string PrimitiveScalarFieldGetter_sectionName(IBaseElement item)
        {
            return OpenAccessEnhancedGetsectionName((MemorySection)item);
        }
        
        private static void PrimitiveScalarFieldSetter_sectionName(IBaseElement item, string value)
        {
            OpenAccessEnhancedSetsectionName((MemorySection)item, value);
        }

        private static MemorySectionType PrimitiveScalarFieldGetter_sectionType(IBaseElement item)
        {
            return OpenAccessEnhancedGetsectionType((MemorySection)item);
        }
        
        private static void PrimitiveScalarFieldSetter_sectionType(IBaseElement item, MemorySectionType value)
        {
            OpenAccessEnhancedSetsectionType((MemorySection)item, value);
        }

        private static Nullable<int> PrimitiveScalarFieldGetter_size(IBaseElement item)
        {
            return OpenAccessEnhancedGetsize((MemorySection)item);
        }
        
        private static void PrimitiveScalarFieldSetter_size(IBaseElement item, Nullable<int> value)
        {
            OpenAccessEnhancedSetsize((MemorySection)item, value);
        }

        
        private static ObjectReferenceList<ObjectReference> ElementListFieldGetter_swAddrMethodRefs(IBaseElement item)
        {
            return OpenAccessEnhancedGetswAddrMethodRefs((MemorySection)item);
        }
        
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static Nullable<int> OpenAccessEnhancedGetalignment(MemorySection instance)
{
    if (instance.OpenAccessEnhancedFlags > 0)
    {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager StateManager = instance.OpenAccessEnhancedStateManager;
        if (StateManager != null)
        {
            // The field is read through the state manager only when flags are positive and the
            // slot is not loaded yet. Otherwise the in-memory field value is returned as it
            // stands.
            int index = 0 + OpenAccessEnhancedInheritedFieldCount;
            if (!StateManager.isLoaded(instance, index))
                return (System.Nullable<int>)StateManager.getObjectField(instance, index, instance.alignment);
        }
    }
    return instance.alignment;
}

[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetalignment(MemorySection instance, Nullable<int> value)
{
    // Setters route through the state manager whenever flags are non-zero, not only when they are
    // positive, so that the ORM records every change to a managed instance. Getters test for flags
    // above zero instead.
    if (instance.OpenAccessEnhancedFlags != 0)
    {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager StateManager = instance.OpenAccessEnhancedStateManager;
        if (StateManager != null)
        {
            StateManager.setObjectField(instance, 0 + OpenAccessEnhancedInheritedFieldCount, instance.alignment, value);
            return;
        }
    }
    instance.alignment = value;
}

[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGetoption(MemorySection instance)
{
    if (instance.OpenAccessEnhancedFlags > 0)
    {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager StateManager = instance.OpenAccessEnhancedStateManager;
        if (StateManager != null)
        {
            int index = 1 + OpenAccessEnhancedInheritedFieldCount;
            if (!StateManager.isLoaded(instance, index))
                return StateManager.getStringField(instance, index, instance.option);
        }
    }
    return instance.option;
}

[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetoption(MemorySection instance, string value)
{
    if (instance.OpenAccessEnhancedFlags != 0)
    {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager StateManager = instance.OpenAccessEnhancedStateManager;
        if (StateManager != null)
        {
            StateManager.setStringField(instance, 1 + OpenAccessEnhancedInheritedFieldCount, instance.option, value);
            return;
        }
    }
    instance.option = value;
}

[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGetsectionName(MemorySection instance)
{
    if (instance.OpenAccessEnhancedFlags > 0)
    {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager StateManager = instance.OpenAccessEnhancedStateManager;
        if (StateManager != null)
        {
            int index = 2 + OpenAccessEnhancedInheritedFieldCount;
            if (!StateManager.isLoaded(instance, index))
                return StateManager.getStringField(instance, index, instance.sectionName);
        }
    }
    return instance.sectionName;
}

[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetsectionName(MemorySection instance, string value)
{
    if (instance.OpenAccessEnhancedFlags != 0)
    {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager StateManager = instance.OpenAccessEnhancedStateManager;
        if (StateManager != null)
        {
            StateManager.setStringField(instance, 2 + OpenAccessEnhancedInheritedFieldCount, instance.sectionName, value);
            return;
        }
    }
    instance.sectionName = value;
}

[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.MemorySectionType OpenAccessEnhancedGetsectionType(MemorySection instance)
{
    if (instance.OpenAccessEnhancedFlags > 0)
    {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager StateManager = instance.OpenAccessEnhancedStateManager;
        if (StateManager != null)
        {
            int index = 3 + OpenAccessEnhancedInheritedFieldCount;
            if (!StateManager.isLoaded(instance, index))
                return (MemorySectionType)StateManager.getIntField(instance, index, (int)instance.sectionType);
        }
    }
    return instance.sectionType;
}

[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetsectionType(MemorySection instance, MemorySectionType value)
{
    if (instance.OpenAccessEnhancedFlags != 0)
    {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager StateManager = instance.OpenAccessEnhancedStateManager;
        if (StateManager != null)
        {
            StateManager.setIntField(instance, 3 + OpenAccessEnhancedInheritedFieldCount, (int)instance.sectionType, (int)value);
            return;
        }
    }
    instance.sectionType = value;
}

[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static Nullable<int> OpenAccessEnhancedGetsize(MemorySection instance)
{
    if (instance.OpenAccessEnhancedFlags > 0)
    {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager StateManager = instance.OpenAccessEnhancedStateManager;
        if (StateManager != null)
        {
            int index = 4 + OpenAccessEnhancedInheritedFieldCount;
            if (!StateManager.isLoaded(instance, index))
                return (System.Nullable<int>)StateManager.getObjectField(instance, index, instance.size);
        }
    }
    return instance.size;
}

[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetsize(MemorySection instance, Nullable<int> value)
{
    if (instance.OpenAccessEnhancedFlags != 0)
    {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager StateManager = instance.OpenAccessEnhancedStateManager;
        if (StateManager != null)
        {
            StateManager.setObjectField(instance, 4 + OpenAccessEnhancedInheritedFieldCount, instance.size, value);
            return;
        }
    }
    instance.size = value;
}

[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static ObjectReferenceList<ObjectReference> OpenAccessEnhancedGetswAddrMethodRefs(MemorySection instance)
{
    // Unlike the scalar accessors, the list accessors do not test the flags. They go through the
    // state manager whenever one is attached.
    global::Telerik.OpenAccess.SPI.dataobjects.StateManager StateManager = instance.OpenAccessEnhancedStateManager;
    if (StateManager != null)
    {
        int index = 5 + OpenAccessEnhancedInheritedFieldCount;
        if (!StateManager.isLoaded(instance, index))
            return (ObjectReferenceList<ObjectReference>)StateManager.getObjectField(instance, index, instance.swAddrMethodRefs);
    }
    return instance.swAddrMethodRefs;
}

[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetswAddrMethodRefs(MemorySection instance, ObjectReferenceList<ObjectReference> value)
{
    global::Telerik.OpenAccess.SPI.dataobjects.StateManager StateManager = instance.OpenAccessEnhancedStateManager;
    if (StateManager != null)
    {
        StateManager.setObjectField(instance, 5 + OpenAccessEnhancedInheritedFieldCount, instance.swAddrMethodRefs, value);
        return;
    }
    instance.swAddrMethodRefs = value;
}

[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public override void OpenAccessEnhancedReplaceField(int index)
{
    // The persistent slot index is the inherited field count plus a local offset of 0 to 5, in
    // declaration order: alignment, option, sectionName, sectionType, size, swAddrMethodRefs. This
    // order must match the offsets used in the getters and setters and the order of
    // persistentTypeFields in the static constructor. Indices below the local range fall to the
    // base class.
    switch (index - OpenAccessEnhancedInheritedFieldCount)
    {
        case 0: this.alignment = (System.Nullable<int>)OpenAccessEnhancedStateManager.replacingObjectField(this, index); break;
        case 1: this.option = OpenAccessEnhancedStateManager.replacingStringField(this, index); break;
        case 2: this.sectionName = OpenAccessEnhancedStateManager.replacingStringField(this, index); break;
        case 3: this.sectionType = (torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.MemorySectionType)OpenAccessEnhancedStateManager.replacingIntField(this, index); break;
        case 4: this.size = (System.Nullable<int>)OpenAccessEnhancedStateManager.replacingObjectField(this, index); break;
        case 5: this.swAddrMethodRefs = (ObjectReferenceList<ObjectReference>)OpenAccessEnhancedStateManager.replacingObjectField(this, index); break;
        default: base.OpenAccessEnhancedReplaceField(index); break;
    }
}

[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public override void OpenAccessEnhancedProvideField(int index)
{
    switch (index - OpenAccessEnhancedInheritedFieldCount)
    {
        case 0: OpenAccessEnhancedStateManager.providedObjectField(this, index, (object)this.alignment); break;
        case 1: OpenAccessEnhancedStateManager.providedStringField(this, index, this.option); break;
        case 2: OpenAccessEnhancedStateManager.providedStringField(this, index, this.sectionName); break;
        case 3: OpenAccessEnhancedStateManager.providedIntField(this, index, (int)this.sectionType); break;
        case 4: OpenAccessEnhancedStateManager.providedObjectField(this, index, (object)this.size); break;
        case 5: OpenAccessEnhancedStateManager.providedObjectField(this, index, (object)this.swAddrMethodRefs); break;
        default: base.OpenAccessEnhancedProvideField(index); break;
    }
}

/// <summary>
/// No fields are copied here; this class copies its fields through the copy constructor and
/// InitializePrimitivesForCopy instead.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public override void OpenAccessEnhancedCopyField(int index)
{
}

[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
static MemorySection()
{
    // The slot count of 6 must equal the number of persistent fields registered below and the
    // number of switch cases in ReplaceField and ProvideField. Adding a persistent field means
    // raising this count and adding a case in each place.
    OpenAccessEnhancedSlotCount = 6;
    // Local slots start after the base class's managed fields. If the base class has, for example,
    // 20 managed fields, alignment takes index 20 and swAddrMethodRefs takes index 25.
    OpenAccessEnhancedInheritedFieldCount = torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.LibraryElement.OpenAccessEnhancedGetManagedFieldCount();
    global::System.Reflection.FieldInfo[] persistentTypeFields = new global::System.Reflection.FieldInfo[6];
    persistentTypeFields[0] = typeof(MemorySection).GetField("alignment", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
    persistentTypeFields[1] = typeof(MemorySection).GetField("option", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
    persistentTypeFields[2] = typeof(MemorySection).GetField("sectionName", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
    persistentTypeFields[3] = typeof(MemorySection).GetField("sectionType", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
    persistentTypeFields[4] = typeof(MemorySection).GetField("size", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
    persistentTypeFields[5] = typeof(MemorySection).GetField("swAddrMethodRefs", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
    global::System.Type superClass = typeof(torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.LibraryElement);
    // The type is registered with a prototype instance built through the protected ORM
    // constructor. That constructor does not call Initialize, so the prototype has no reference
    // list.
    global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(MemorySection), persistentTypeFields, superClass, new MemorySection());
}

[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public static int OpenAccessEnhancedGetManagedFieldCount()
{
    // Derived persistent classes use this total as their own inherited field count. With 20
    // inherited fields, this method returns 26.
    return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
}

[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager SM, object oid)
{
    // Both NewInstance overloads create an empty instance through the ORM constructor, then attach
    // the state manager and refresh the flags before returning. The oid argument is not used.
    MemorySection instance = new MemorySection();
    instance.OpenAccessEnhancedReplaceStateManager(SM);
    instance.OpenAccessEnhancedReplaceFlags();
    return instance;
}

[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager SM)
{
    MemorySection instance = new MemorySection();
    instance.OpenAccessEnhancedReplaceStateManager(SM);
    instance.OpenAccessEnhancedReplaceFlags();
    return instance;
}

[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
protected override object OpenAccessEnhancedMemberwiseClone()
{
    // The base clone is used unchanged. The reference list is not copied here, so the clone shares
    // it with the original.
    MemorySection result = (MemorySection)base.OpenAccessEnhancedMemberwiseClone();
    return (object)result;
}
    }
}
