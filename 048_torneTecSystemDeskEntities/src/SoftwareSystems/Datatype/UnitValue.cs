using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using Telerik.OpenAccess;


namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
    /// <summary>
    /// A hybrid synchronizable value element.
    /// </summary>
    [Serializable]
    [ElementTypeName( "Unit" )]
    [StandardIcon( typeof( SoftwareSystemsResources ), "UnitIcon" )]
    [PersistentAttribute()]
    [ContextID( 101, 720, 331 )]
    [DomainClassInfo()]
    public class UnitValue : SynchronizableValueElement, IUnit
    {
        string displayName;

        int ampere;

        int candela;

        int kelvin;

        int kilogram;

        int meter;

        int mole;

        int second;

        /// <summary>
        /// A gradient of 1 and offset of 0 are the neutral defaults. ToString and a fresh,
        /// unsynchronized unit both rely on these values.
        /// </summary>
        ORDouble gradient = 1;
        ORDouble offset = 0;

        static DomainClassInfo staticClassInfo;

        /// <summary>
        /// Only ORM purposes
        /// </summary>
        [Obsolete( "Only ORM purposes" )]
        protected UnitValue()
        {
        }

        /// <summary>
        /// Create a new instance of this type (not resident in any container)
        /// </summary>
        /// <param name="owner">The element where this instance is attached to</param>
        public UnitValue( Namespace owner ) :
            this( Namespace.CreateNewDefaultName( owner, SoftwareSystemsResources.UnitPrefix, null ), owner )
        {
        }

        /// <summary>
        /// Create a new instance of this type (not resident in any container)
        /// </summary>
        /// <param name="name">The name of the element</param>
        /// <param name="owner">The element where this instance is attached to</param>
        public UnitValue( string name, Namespace owner ) :
            base( name, owner )
        {
        }
        /// <summary>
        /// Create the unit value from a unit library element.
        /// </summary>
        internal static UnitValue CreateNew( Namespace owner, Unit libraryElement )
        {
            // The unit takes the library element's name. The link must be set before
            // SynchronizeFromLibrary, because synchronization reads every value through
            // LibraryElementLink.
            UnitValue result = new UnitValue( libraryElement.Name, owner );
            result.LibraryElementLink = libraryElement;
            // Synchronization copies display name, exponents, gradient and offset from the library
            // unit. Without it the new unit keeps the field defaults: gradient 1, offset 0, all
            // exponents 0.
            result.SynchronizeFromLibrary();
            return result;
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        protected UnitValue( UnitValue source, ICopyProtocol copyProtocol ) :
            base( source, copyProtocol )
        {
            // Fields are copied directly, not through the setters. A copy therefore skips the
            // writability check and raises no change events.
            InitializePrimitivesForCopy( source );
        }



        #region IUnit Members

        /// <summary>
        /// Display name of the unit. <br/>
        /// DisplayName property is a value implementation property.
        /// </summary>
        [PropertyChangedEvent()]
        [UncheckedGetter()]
        public string DisplayName
        {
            get
            {
                return displayName;
            }
            set
            {
                // The setter throws through EvaluateResultForException when the write check fails.
                // Use TrySetDisplayName to receive the check result instead.
                ElementCheckResult result = TrySetDisplayName( value );
                BaseElement.EvaluateResultForException( result );
            }
        }

        /// <summary>
        /// This skips the writability check, so callers must have checked already. Setting an equal
        /// value does nothing, so no change is raised.
        /// </summary>
        internal void SetDisplayName( string value )
        {
            if(DisplayName != value)
            {
                displayName = value;
                // The property name passed here must match the property exactly for change
                // notification to reach listeners.
                UpdateAfterPrimitiveChange( "DisplayName",
                    SynchronizationRelevanceKind.UpdateCounter );
            }
        }

        /// <summary>
        /// Checks whether it is possible to set the value of the DisplayName property. <br/>
        /// DisplayName property is a value implementation property.
        /// </summary>
        public ElementCheckResult CheckSetDisplayName( string value )
        {
            // Only writability is checked. The value itself is not validated, so null is accepted.
            ElementCheckResult result = CheckIsWriteable();
            return result;
        }

        /// <summary>
        /// Tries to set the value of the DisplayName property. <br/>
        /// DisplayName property is a value implementation property.
        /// </summary>
        public ElementCheckResult TrySetDisplayName( string value )
        {
            // The value is written only when the check succeeds. The check result is returned
            // either way.
            ElementCheckResult result = CheckSetDisplayName( value );
            if ( result )
                SetDisplayName( value );

            return result;
        }

        /// <summary>
        /// The ampere exponent of the unit. <br/>
        /// Ampere property is a value implementation property.
        /// </summary>
        [PropertyChangedEvent()]
        [UncheckedGetter()]
        public int Ampere
        {
            get
            {
                return ampere;
            }
            set
            {
                ElementCheckResult result = TrySetAmpere( value );
                BaseElement.EvaluateResultForException( result );
            }
        }

        /// <summary>
        /// An unchanged value makes no update call and so raises no change event. Any int is
        /// accepted, including negative exponents such as -1 for a unit per second.
        /// </summary>
        internal void SetAmpere( int value )
        {
            if(Ampere != value)
            {
                ampere = value;
                UpdateAfterPrimitiveChange( "Ampere",
                    SynchronizationRelevanceKind.UpdateCounter );
            }
        }

        /// <summary>
        /// Checks whether it is possible to set the value of the Ampere property. <br/>
        /// Ampere property is a value implementation property.
        /// </summary>
        public ElementCheckResult CheckSetAmpere( int value )
        {
            ElementCheckResult result = CheckIsWriteable();
            return result;
        }

        /// <summary>
        /// Tries to set the value of the Ampere property. <br/>
        /// Ampere property is a value implementation property.
        /// </summary>
        public ElementCheckResult TrySetAmpere( int value )
        {
            // Same check-then-set pattern as TrySetDisplayName: nothing changes if the element is
            // not writeable.
            ElementCheckResult result = CheckSetAmpere( value );
            if ( result )
                SetAmpere( value );

            return result;
        }

        /// <summary>
        /// The candela exponent of the unit. <br/>
        /// Candela property is a value implementation property.
        /// </summary>
        [UncheckedGetter()]
        [PropertyChangedEvent()]
        public int Candela
        {
            get
            {
                return candela;
            }
            set
            {
                ElementCheckResult result = TrySetCandela( value );
                BaseElement.EvaluateResultForException( result );
            }
        }

        internal void SetCandela( int value )
        {
            if(Candela != value)
            {
                candela = value;
                UpdateAfterPrimitiveChange( "Candela",
                    SynchronizationRelevanceKind.UpdateCounter );
            }
        }

        /// <summary>
        /// Checks whether it is possible to set the value of the Candela property. <br/>
        /// Candela property is a value implementation property.
        /// </summary>
        public ElementCheckResult CheckSetCandela( int value )
        {
            ElementCheckResult result = CheckIsWriteable();
            return result;
        }

        /// <summary>
        /// Tries to set the value of the Candela property. <br/>
        /// Candela property is a value implementation property.
        /// </summary>
        public ElementCheckResult TrySetCandela( int value )
        {
            ElementCheckResult result = CheckSetCandela( value );
            if ( result )
                SetCandela( value );

            return result;
        }

        /// <summary>
        /// The gradient of the unit.  <br/>
        /// Gradient property is a value implementation property.
        /// </summary>
        [UncheckedGetter()]
        [PropertyChangedEvent()]
        public Double Gradient
        {
            get
            {
                return (Double)gradient;
            }
            set
            {
                ElementCheckResult result = TrySetGradient( value );
                BaseElement.EvaluateResultForException( result );
            }
        }

        /// <summary>
        /// The comparison is done on the Double values. NaN never equals itself, so setting NaN
        /// raises a change every time.
        /// </summary>
        internal void SetGradient( Double value )
        {
            if(Gradient != value)
            {
                // The value is stored as ORDouble, the persisted field type.
                gradient = (ORDouble)value;
                UpdateAfterPrimitiveChange( "Gradient",
                    SynchronizationRelevanceKind.UpdateCounter );
            }
        }

        /// <summary>
        /// Checks whether it is possible to set the value of the Gradient property. <br/>
        /// Gradient property is a value implementation property.
        /// </summary>
        public ElementCheckResult CheckSetGradient( Double value )
        {
            ElementCheckResult result = CheckIsWriteable();
            return result;
        }

        /// <summary>
        /// Tries to set the value of the Gradient property. <br/>
        /// Gradient property is a value implementation property.
        /// </summary>
        public ElementCheckResult TrySetGradient( Double value )
        {
            ElementCheckResult result = CheckSetGradient( value );
            if ( result )
                SetGradient( value );

            return result;
        }

        /// <summary>
        /// The kelvin exponent of the unit. <br/>
        /// Kelvin property is a value implementation property.
        /// </summary>
        [UncheckedGetter()]
        [PropertyChangedEvent()]
        public int Kelvin
        {
            get
            {
                return kelvin;
            }
            set
            {
                ElementCheckResult result = TrySetKelvin( value );
                BaseElement.EvaluateResultForException( result );
            }
        }

        internal void SetKelvin( int value )
        {
            if(Kelvin != value)
            {
                kelvin = value;
                UpdateAfterPrimitiveChange( "Kelvin",
                    SynchronizationRelevanceKind.UpdateCounter );
            }
        }

        /// <summary>
        /// Checks whether it is possible to set the value of the Kelvin property. <br/>
        /// Kelvin property is a value implementation property.
        /// </summary>
        public ElementCheckResult CheckSetKelvin( int value )
        {
            ElementCheckResult result = CheckIsWriteable();
            return result;
        }

        /// <summary>
        /// Tries to set the value of the Kelvin property. <br/>
        /// Kelvin property is a value implementation property.
        /// </summary>
        public ElementCheckResult TrySetKelvin( int value )
        {
            ElementCheckResult result = CheckSetKelvin( value );
            if ( result )
                SetKelvin( value );

            return result;
        }

        /// <summary>
        /// The kilogram exponent of the unit. <br/>
        /// Kilogram property is a value implementation property.
        /// </summary>
        [PropertyChangedEvent()]
        [UncheckedGetter()]
        public int Kilogram
        {
            get
            {
                return kilogram;
            }
            set
            {
                ElementCheckResult result = TrySetKilogram( value );
                BaseElement.EvaluateResultForException( result );
            }
        }

        internal void SetKilogram( int value )
        {
            if(Kilogram != value)
            {
                kilogram = value;
                UpdateAfterPrimitiveChange( "Kilogram",
                    SynchronizationRelevanceKind.UpdateCounter );
            }
        }

        /// <summary>
        /// Checks whether it is possible to set the value of the Kilogram property. <br/>
        /// Kilogram property is a value implementation property.
        /// </summary>
        public ElementCheckResult CheckSetKilogram( int value )
        {
            ElementCheckResult result = CheckIsWriteable();
            return result;
        }

        /// <summary>
        /// Tries to set the value of the Kilogram property. <br/>
        /// Kilogram property is a value implementation property.
        /// </summary>
        public ElementCheckResult TrySetKilogram( int value )
        {
            ElementCheckResult result = CheckSetKilogram( value );
            if ( result )
                SetKilogram( value );

            return result;
        }

        /// <summary>
        /// The meter exponent of the unit. <br/>
        /// Meter property is a value implementation property.
        /// </summary>
        [PropertyChangedEvent()]
        [UncheckedGetter()]
        public int Meter
        {
            get
            {
                return meter;
            }
            set
            {
                ElementCheckResult result = TrySetMeter( value );
                BaseElement.EvaluateResultForException( result );
            }
        }

        internal void SetMeter( int value )
        {
            if(Meter != value)
            {
                meter = value;
                UpdateAfterPrimitiveChange( "Meter",
                    SynchronizationRelevanceKind.UpdateCounter );
            }
        }

        /// <summary>
        /// Checks whether it is possible to set the value of the Meter property. <br/>
        /// Meter property is a value implementation property.
        /// </summary>
        public ElementCheckResult CheckSetMeter( int value )
        {
            ElementCheckResult result = CheckIsWriteable();
            return result;
        }

        /// <summary>
        /// Tries to set the value of the Meter property. <br/>
        /// Meter property is a value implementation property.
        /// </summary>
        public ElementCheckResult TrySetMeter( int value )
        {
            ElementCheckResult result = CheckSetMeter( value );
            if ( result )
                SetMeter( value );

            return result;
        }

        /// <summary>
        /// The mole exponent of the unit. <br/>
        /// Mole property is a value implementation property.
        /// </summary>
        [PropertyChangedEvent()]
        [UncheckedGetter()]
        public int Mole
        {
            get
            {
                return mole;
            }
            set
            {
                ElementCheckResult result = TrySetMole( value );
                BaseElement.EvaluateResultForException( result );
            }
        }

        internal void SetMole( int value )
        {
            if(Mole != value)
            {
                mole = value;
                UpdateAfterPrimitiveChange( "Mole",
                    SynchronizationRelevanceKind.UpdateCounter );
            }
        }

        /// <summary>
        /// Checks whether it is possible to set the value of the Mole property. <br/>
        /// Mole property is a value implementation property.
        /// </summary>
        public ElementCheckResult CheckSetMole( int value )
        {
            ElementCheckResult result = CheckIsWriteable();
            return result;
        }

        /// <summary>
        /// Tries to set the value of the Mole property. <br/>
        /// Mole property is a value implementation property.
        /// </summary>
        public ElementCheckResult TrySetMole( int value )
        {
            ElementCheckResult result = CheckSetMole( value );
            if ( result )
                SetMole( value );

            return result;
        }

        /// <summary>
        /// The offset of the unit. <br/>
        /// Offset property is a value implementation property.
        /// </summary>
        [PropertyChangedEvent()]
        [UncheckedGetter()]
        public Double Offset
        {
            get
            {
                return (Double)offset;
            }
            set
            {
                ElementCheckResult result = TrySetOffset( value );
                BaseElement.EvaluateResultForException( result );
            }
        }

        /// <summary>
        /// Same Double comparison as the gradient. Only a real change triggers the update.
        /// </summary>
        internal void SetOffset( Double value )
        {
            if(Offset != value)
            {
                offset = (ORDouble)value;
                UpdateAfterPrimitiveChange( "Offset",
                    SynchronizationRelevanceKind.UpdateCounter );
            }
        }

        /// <summary>
        /// Checks whether it is possible to set the value of the Offset property. <br/>
        /// Offset property is a value implementation property.
        /// </summary>
        public ElementCheckResult CheckSetOffset( Double value )
        {
            ElementCheckResult result = CheckIsWriteable();
            return result;
        }

        /// <summary>
        /// Tries to set the value of the Offset property. <br/>
        /// Offset property is a value implementation property.
        /// </summary>
        public ElementCheckResult TrySetOffset( Double value )
        {
            ElementCheckResult result = CheckSetOffset( value );
            if ( result )
                SetOffset( value );

            return result;
        }

        /// <summary>
        /// The second exponent of the unit. <br/>
        /// Second property is a value implementation property.
        /// </summary>
        [UncheckedGetter()]
        [PropertyChangedEvent()]
        public int Second
        {
            get
            {
                return second;
            }
            set
            {
                ElementCheckResult result = TrySetSecond( value );
                BaseElement.EvaluateResultForException( result );
            }
        }

        internal void SetSecond( int value )
        {
            if(Second != value)
            {
                second = value;
                UpdateAfterPrimitiveChange( "Second",
                    SynchronizationRelevanceKind.UpdateCounter );
            }
        }

        /// <summary>
        /// Checks whether it is possible to set the value of the Second property. <br/>
        /// Second property is a value implementation property.
        /// </summary>
        public ElementCheckResult CheckSetSecond( int value )
        {
            ElementCheckResult result = CheckIsWriteable();
            return result;
        }

        /// <summary>
        /// Tries to set the value of the Second property. <br/>
        /// Second property is a value implementation property.
        /// </summary>
        public ElementCheckResult TrySetSecond( int value )
        {
            ElementCheckResult result = CheckSetSecond( value );
            if ( result )
                SetSecond( value );

            return result;
        }
        #endregion

        /// <inheritdoc />
        public override string ToString()
        {
            // Deleted elements fall back to the base text, so none of the unit fields are read
            // once the element is gone.
            if ( !IsDeleted)
            {
                StringBuilder sb = new StringBuilder();
                // An empty or null name adds no "name : " prefix. A unit with an empty name and
                // all default values therefore prints as an empty string.
                if (!string.IsNullOrEmpty(Name))
                    sb.AppendFormat("{0} : ", Name);
            
                // The offset is printed only when it is not 0, and it comes before the gradient,
                // giving text like "273.15 + ...". Numbers use the current culture through
                // AppendFormat.
                if(Offset != 0.0)
                    sb.AppendFormat("{0} + ", Offset);
                // The gradient is printed only when it is not 1, matching the field default. A
                // plain SI unit therefore shows just its exponents.
                if (Gradient != 1.0)
                    sb.AppendFormat("{0} ", Gradient);
                // Only non-zero exponents appear, always in this fixed order. The
                // SoftwareSystemsResources format strings take the exponent as argument {0}.
                if (Ampere != 0)
                    sb.AppendFormat(SoftwareSystemsResources.UnitAmpere, Ampere);
                if (Candela != 0)
                    sb.AppendFormat(SoftwareSystemsResources.UnitCandela, Candela);
                if (Kelvin != 0)
                    sb.AppendFormat(SoftwareSystemsResources.UnitKelvin, Kelvin);
                if (Kilogram != 0)
                    sb.AppendFormat(SoftwareSystemsResources.UnitKilogram, Kilogram);
                if (Meter != 0)
                    sb.AppendFormat(SoftwareSystemsResources.UnitMeter, Meter);
                if (Mole != 0)
                    sb.AppendFormat(SoftwareSystemsResources.UnitMole, Mole);
                if (Second != 0)
                    sb.AppendFormat(SoftwareSystemsResources.UnitSecond, Second);

                // Each prefix piece ends in " : ", " + " or a space. Trimming these characters
                // drops whatever is left dangling when later pieces are absent. For example, a
                // name "km" with only the defaults gives "km : ", which becomes "km". Any trailing
                // ':', ' ' or '+' from the resource formats is removed too.
                return sb.ToString().TrimEnd(new char[] { ':', ' ', '+' });
            }
            return base.ToString();
        }
        #region PropertyGridEntries

        /// <inheritdoc />
        [UncheckedGetter()]
        public sealed override bool IsTypeOnlySynchronized
        {
            get
            {
                // Type-only synchronization holds only while this unit has its own non-empty
                // library link. The owner must also not be a synchronizable value with a non-empty
                // link of its own. When the owner is linked, this returns false.
                if ( LibraryElementLink != null && !LibraryElementLink.IsEmpty )
                {
                    // An owner that is not a SynchronizableValueElement (the as-cast gives null)
                    // counts the same as an unlinked owner.
                    SynchronizableValueElement exposableParent = Owner as SynchronizableValueElement;
                    if ( exposableParent == null || exposableParent.LibraryElementLink == null || exposableParent.LibraryElementLink.IsEmpty )
                        return true;
                }

                return false;
            }
        }

        /// <inheritdoc />
        [Category( "Debug" )]
        [UncheckedGetter()]
        public override bool IsBrowsableEntity
        {
            // Always true, under the Debug property grid category.
            get { return true; }
        }
        #endregion PropertyGridEntries

        private bool EqualsInternal(UnitValue unit)
        {
            // Equality needs compatibility plus the same Name and Description. DisplayName is not
            // compared.
            return IsCompatible(unit) && Name == unit.Name && Description == unit.Description;
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            // A null or non-UnitValue argument gives false before the cast is reached.
            return obj is UnitValue && EqualsInternal((UnitValue)obj);
        }

        /// <summary>
        /// Compatible means the same gradient, offset and all seven exponents. Name, display name
        /// and description are ignored. The double values are compared exactly, so 0.1+0.2 and 0.3
        /// count as different.
        /// </summary>
        internal bool IsCompatible(UnitValue compareElement)
        {
            return Gradient == compareElement.Gradient
                   && Offset == compareElement.Offset
                   && Ampere == compareElement.Ampere
                   && Candela == compareElement.Candela
                   && Kelvin == compareElement.Kelvin
                   && Kilogram == compareElement.Kilogram
                   && Meter == compareElement.Meter
                   && Mole == compareElement.Mole
                   && Second == compareElement.Second;
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // The hash comes from the base class and does not use the values compared in Equals.
            return base.GetHashCode();
        }

        #region Copy

        internal override object DeepCopy( ICopyProtocol copyProtocol )
        {
            // The copy protocol maps each source to its clone. Returning the registered clone
            // keeps one copy per source when the same element is reached twice in a copy graph.
            if ( copyProtocol.Contains( this ) )
                return copyProtocol[ this ];

            UnitValue clone = new UnitValue( this, copyProtocol );

            // Register instance that has been created here in the process.
            // It's fine to do this here (finally) because the copy process of this entity and
            // it's parent may be aborted by any exception in each inheriting entity.
            clone.InitializeByORMapper();
            return clone;
        }

        /// <summary>
        /// Every persisted field must be listed here. A field added to the class but left out of
        /// this list would be lost both in copies and in ShallowEntityUpdate.
        /// </summary>
        void InitializePrimitivesForCopy( UnitValue source )
        {
            displayName = source.displayName;
            ampere = source.ampere;
            candela = source.candela;
            // Gradient and offset are copied as ORDouble values, without converting through
            // Double.
            gradient = source.gradient;
            kelvin = source.kelvin;
            kilogram = source.kilogram;
            meter = source.meter;
            mole = source.mole;
            offset = source.offset;
            second = source.second;
        }

        /// <inheritdoc />
        protected override void ShallowEntityUpdate( BaseElement source )
        {
            // This cast throws if the source is not a UnitValue. The own fields are written before
            // the base update runs.
            InitializePrimitivesForCopy(((UnitValue)source));
            base.ShallowEntityUpdate( source );
        }

        #endregion

        #region SynchronizeFromLibrary

        /// <inheritdoc />
        protected override List<ElementCheckResult> InternalSynchronizeFromLibrary()
        {
            // The base synchronization runs first. Its result count decides below whether name,
            // author, description and custom attributes are also synchronized.
            List<ElementCheckResult> result = base.InternalSynchronizeFromLibrary();

            // The direct cast throws InvalidCastException if the link is not a Unit. Callers must
            // only link Unit library elements.
            Unit castedElement = (Unit)LibraryElementLink;
            //filter duplicate events                              
            if ( LibraryLinkStatus != LibraryLinkStatusEnum.None && result.Count == 0 )
            {
                result.AddRange( SynchronizeNameAuthorDescription() );
                result.AddRange( this.SynchronizeCustomAttributes() );
            }
            // Each value goes through the public setter, so the writability check and the change
            // notification apply to synchronized values just as to user edits. A failed check
            // throws from the setter through EvaluateResultForException.
            result.AddRange( SynchronizePrimitiveProperty( () => castedElement.DisplayName, item => DisplayName = item ) );
            result.AddRange( SynchronizePrimitiveProperty( () => castedElement.Ampere, item => Ampere = item ) );
            result.AddRange( SynchronizePrimitiveProperty( () => castedElement.Candela, item => Candela = item ) );
            result.AddRange( SynchronizePrimitiveProperty( () => castedElement.Gradient, item => Gradient = item ) );
            result.AddRange( SynchronizePrimitiveProperty( () => castedElement.Kelvin, item => Kelvin = item ) );
            result.AddRange( SynchronizePrimitiveProperty( () => castedElement.Kilogram, item => Kilogram = item ) );
            result.AddRange( SynchronizePrimitiveProperty( () => castedElement.Meter, item => Meter = item ) );
            result.AddRange( SynchronizePrimitiveProperty( () => castedElement.Mole, item => Mole = item ) );
            result.AddRange( SynchronizePrimitiveProperty( () => castedElement.Offset, item => Offset = item ) );
            result.AddRange( SynchronizePrimitiveProperty( () => castedElement.Second, item => Second = item ) );
            return result;
        }
        #endregion

        #region DomainClassInfo

        /// <inheritdoc />
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            // Each field name must match its field for the persisted value to be read and written.
            // The accessors bypass the setters, so loading raises no change events.
            var result = base.CreateDomainClassInfo();
            result.AddPrimitiveScalarFieldInfo( "displayName", PrimitiveScalarFieldGetter_displayName, PrimitiveScalarFieldSetter_displayName );
            result.AddPrimitiveScalarFieldInfo( "ampere", PrimitiveScalarFieldGetter_ampere, PrimitiveScalarFieldSetter_ampere );
            result.AddPrimitiveScalarFieldInfo( "candela", PrimitiveScalarFieldGetter_candela, PrimitiveScalarFieldSetter_candela );
            result.AddPrimitiveScalarFieldInfo( "gradient", PrimitiveScalarFieldGetter_gradient, PrimitiveScalarFieldSetter_gradient );
            result.AddPrimitiveScalarFieldInfo( "kelvin", PrimitiveScalarFieldGetter_kelvin, PrimitiveScalarFieldSetter_kelvin );
            result.AddPrimitiveScalarFieldInfo( "kilogram", PrimitiveScalarFieldGetter_kilogram, PrimitiveScalarFieldSetter_kilogram );
            result.AddPrimitiveScalarFieldInfo( "meter", PrimitiveScalarFieldGetter_meter, PrimitiveScalarFieldSetter_meter );
            result.AddPrimitiveScalarFieldInfo( "mole", PrimitiveScalarFieldGetter_mole, PrimitiveScalarFieldSetter_mole );
            result.AddPrimitiveScalarFieldInfo( "offset", PrimitiveScalarFieldGetter_offset, PrimitiveScalarFieldSetter_offset );
            result.AddPrimitiveScalarFieldInfo( "second", PrimitiveScalarFieldGetter_second, PrimitiveScalarFieldSetter_second );
            return result;
        }

        /// <summary>
        /// This accessor casts the item directly and throws if it is not a UnitValue.
        /// </summary>
        static String PrimitiveScalarFieldGetter_displayName( IBaseElement item )
        {
            return ((UnitValue)item).displayName;
        }
        static void PrimitiveScalarFieldSetter_displayName( IBaseElement item, String value )
        {
            ((UnitValue)item).displayName = value;
        }

        static int PrimitiveScalarFieldGetter_ampere( IBaseElement item )
        {
            return ((UnitValue)item).ampere;
        }
        static void PrimitiveScalarFieldSetter_ampere( IBaseElement item, int value )
        {
            ((UnitValue)item).ampere = value;
        }

        static int PrimitiveScalarFieldGetter_candela( IBaseElement item )
        {
            return ((UnitValue)item).candela;
        }
        static void PrimitiveScalarFieldSetter_candela( IBaseElement item, int value )
        {
            ((UnitValue)item).candela = value;
        }

        /// <summary>
        /// The ORDouble field is exposed unconverted, so the stored value goes to persistence as it
        /// is.
        /// </summary>
        static ORDouble PrimitiveScalarFieldGetter_gradient( IBaseElement item )
        {
            return ((UnitValue)item).gradient;
        }
        static void PrimitiveScalarFieldSetter_gradient( IBaseElement item, ORDouble value )
        {
            ((UnitValue)item).gradient = value;
        }

        static int PrimitiveScalarFieldGetter_kelvin( IBaseElement item )
        {
            return ((UnitValue)item).kelvin;
        }
        static void PrimitiveScalarFieldSetter_kelvin( IBaseElement item, int value )
        {
            ((UnitValue)item).kelvin = value;
        }

        static int PrimitiveScalarFieldGetter_kilogram( IBaseElement item )
        {
            return ((UnitValue)item).kilogram;
        }
        static void PrimitiveScalarFieldSetter_kilogram( IBaseElement item, int value )
        {
            ((UnitValue)item).kilogram = value;
        }

        static int PrimitiveScalarFieldGetter_meter( IBaseElement item )
        {
            return ((UnitValue)item).meter;
        }
        static void PrimitiveScalarFieldSetter_meter( IBaseElement item, int value )
        {
            ((UnitValue)item).meter = value;
        }

        static int PrimitiveScalarFieldGetter_mole( IBaseElement item )
        {
            return ((UnitValue)item).mole;
        }
        static void PrimitiveScalarFieldSetter_mole( IBaseElement item, int value )
        {
            ((UnitValue)item).mole = value;
        }

        static ORDouble PrimitiveScalarFieldGetter_offset( IBaseElement item )
        {
            return ((UnitValue)item).offset;
        }
        static void PrimitiveScalarFieldSetter_offset( IBaseElement item, ORDouble value )
        {
            ((UnitValue)item).offset = value;
        }

        static int PrimitiveScalarFieldGetter_second( IBaseElement item )
        {
            return ((UnitValue)item).second;
        }
        static void PrimitiveScalarFieldSetter_second( IBaseElement item, int value )
        {
            ((UnitValue)item).second = value;
        }
        #endregion
    }
}
