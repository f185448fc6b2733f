using System;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.Properties.TopologyProperties;
using torneTec.SystemDesk.Entities.Topology.Exceptions;
using torneTec.SystemDesk.Entities.Topology.Messages;
using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Entities.Topology
{
	/// <summary> 
	/// torneTec.SystemDesk.Entities.Topology.CanCommunicationControllerValue type. The type can be created via the method CreateNew() 
	/// and afterwards added to the context using the Add method of the respective context object (e.g. 
	/// DomainModel.CanCommunicationControllerValueContext).
	/// </summary>
	[IsSearchable]
	[ContextID(101, 920, 91)]
	[StandardIcon(typeof(TopologyResources), "_033609_16")]
	[PersistentAttribute]
	[ElementTypeName("CAN Controller")]
	[Serializable]
	[DomainClassInfo]
	public sealed class CanCommunicationControllerValue : CommunicationControllerValue, global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{

		#region Fields

		/// <summary>
		/// The five fields below are persisted. Their declaration order fixes their managed slot
		/// offsets 0 to 4, as registered in the static constructor.
		/// </summary>
		private int numberOfSamples;

		/// <summary>
		/// This is a struct wrapper and is embedded, not stored as a plain double. Its internal
		/// fields occupy managed offsets 5 and 6.
		/// </summary>
		private ORDouble propagationDelay;

		private int syncJumpWidth;

		private int timeSeg0;

		private int timeSeg1;

		/// <summary>
		/// Number of managed fields declared by the base classes, taken from
		/// CommunicationControllerValue when the class is first used. All local slot indexes are
		/// added to it.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		private static readonly int OpenAccessEnhancedSlotCount;

		#endregion

		#region Attributes

		/// <summary> 
		/// Gets or sets the number of samples.
		/// </summary>
		/// <value> 
		/// The number of samples as integer value.
		/// </value>
		/// <exception cref="NumberOfSamplesIsInvalidException" accessor="set">
		/// If the value is not a value of <see cref="CanNumberOfSamples"/>.
		/// </exception>
		/// <exception cref="ElementIsReadOnlyException" accessor="set"> 
		/// If the CAN communication controller is read only.
		/// </exception>
		[PropertyChangedEvent]
		[FieldAliasAttribute("numberOfSamples")]
		[UncheckedGetter]
		[System.ComponentModel.Category( "Debug" )]
		public int NumberOfSamples
		{
			get
			{
				return OpenAccessEnhancedGetnumberOfSamples( this );
			}
			set
			{
				// The public setters throw on rejection. The TrySet methods return the same result
				// without throwing.
				var result = this.TrySetNumberOfSamples( value );
				BaseElement.EvaluateResultForException( result );
			}
		}

		private void SetNumberOfSamples( int value )
		{
			// Change notification and the ORM write happen only when the value actually differs,
			// so assigning the current value is a no-op. Validation has already passed in TrySet.
			if( OpenAccessEnhancedGetnumberOfSamples( this ) != value )
			{
				OpenAccessEnhancedSetnumberOfSamples( this, value );
				// The change is raised as a property change but without updating the
				// synchronization counter.
				this.UpdateAfterPrimitiveChange( "NumberOfSamples", SynchronizationRelevanceKind.DontUpdateCounter );
			}
		}

		/// <overloads> 
		/// Sets the number of samples.
		/// </overloads>
		/// <summary> 
		/// Tries to set the number of samples. The operation can fail if the value is invalid.
		/// </summary>
		/// <returns> 
		/// Returns an ElementCheckResult instance that gives information about operation success. 
		/// </returns>
		/// <include file='./IDoc.xml' path='doc/remarks[@name="ElementSet"]/*' />
		public ElementCheckResult TrySetNumberOfSamples( int value )
		{
			// Validation runs before any write. A failed check leaves the stored value unchanged
			// and is returned to the caller.
			var tryCheckResult = this.CheckSetNumberOfSamples( value );
			if( tryCheckResult )
			{
				this.SetNumberOfSamples( value );
			}
			return tryCheckResult;
		}

		/// <overloads> 
		/// Checks if the current value of the number of samples can be modified with the specified value.
		/// </overloads>
		/// <summary> 
		/// Checks the modification of the number of samples. The setting fails if the value is invalid. 
		/// </summary>
		public ElementCheckResult CheckSetNumberOfSamples( int value )
		{
			// The writability check comes first, and later checks are combined with &&. A
			// read-only element therefore reports the read-only result rather than a value error.
			ElementCheckResult iResult = this.CheckIsWriteable();
			iResult = iResult && this.IsNumberOfSamplesValid( value );
			return iResult;
		}

		private ElementCheckResult IsNumberOfSamplesValid( int value )
		{
			// Only the two CanNumberOfSamples members are accepted. Any other integer, including
			// 0, is rejected.
			if( !( ( value == (int)CanNumberOfSamples.SingleSample ) || ( value == (int)CanNumberOfSamples.TripleSample ) ) )
			{
				// Message and exception are created lazily through delegates, so nothing is built
				// unless the result is actually reported or thrown.
				return new ElementCheckResult( () => new NumberOfSamplesIsInvalidMessage( value ),
				                               () => new NumberOfSamplesIsInvalidException(
					                               new NumberOfSamplesIsInvalidMessage( value ) ) );
			}
			return ElementCheckResult.Empty;
		}

		/// <summary> 
		/// Gets or sets the propagation delay.
		/// </summary>
		/// <value> 
		/// The propagation delay as double value.
		/// </value>
		/// <exception cref="PropertyIsNaNOrInfinityException" accessor="set">
		/// If the value is NaN or Infinity.
		/// </exception>
		/// <exception cref="PropertyIsNegativeException" accessor="set">
		/// If the value is negative.
		/// </exception>
		/// <exception cref="ElementIsReadOnlyException" accessor="set"> 
		/// If the CAN communication controller is read only.
		/// </exception>
		[FieldAliasAttribute("propagationDelay")]
		[PropertyChangedEvent]
		[UncheckedGetter]
		[System.ComponentModel.Category( "Debug" )]
		public double PropagationDelay
		{
			get
			{
				return OpenAccessEnhancedGetpropagationDelay( this );
			}
			set
			{
				var result = this.TrySetPropagationDelay( value );
				BaseElement.EvaluateResultForException( result );
			}
		}

		private void SetPropagationDelay( double value )
		{
			if( OpenAccessEnhancedGetpropagationDelay( this ) != value )
			{
				OpenAccessEnhancedSetpropagationDelay( this, value );
				this.UpdateAfterPrimitiveChange( "PropagationDelay", SynchronizationRelevanceKind.DontUpdateCounter );
			}
		}

		/// <overloads> 
		/// Sets the propagation delay.
		/// </overloads>
		/// <summary> 
		/// Tries to set the propagation delay. The operation can fail if the value is invalid.
		/// </summary>
		/// <returns> 
		/// Returns an ElementCheckResult instance that gives information about operation success. 
		/// </returns>
		/// <include file='./IDoc.xml' path='doc/remarks[@name="ElementSet"]/*' />
		public ElementCheckResult TrySetPropagationDelay( double value )
		{
			var tryCheckResult = this.CheckSetPropagationDelay( value );
			if( tryCheckResult )
			{
				this.SetPropagationDelay( value );
			}
			return tryCheckResult;
		}

		/// <overloads> 
		/// Checks if the current value of the propagation delay can be modified with the specified value.
		/// </overloads>
		/// <summary> 
		/// Checks the modification of the propagation delay. The setting fails if the value is invalid. 
		/// </summary>
		public ElementCheckResult CheckSetPropagationDelay( double value )
		{
			ElementCheckResult iResult = this.CheckIsWriteable();
			iResult = iResult && this.IsPropagationDelayValid( value );
			return iResult;
		}

		private ElementCheckResult IsPropagationDelayValid( double value )
		{
			ElementCheckResult iResult = ElementCheckResult.Empty;
			// NaN and infinity are rejected before the sign test. Zero is allowed, and it is the
			// initial value.
			iResult = iResult && ElementCheckResultHelper.IsValueNotNaNOrInfinity( value );
			iResult = iResult && ElementCheckResultHelper.IsValueNotNegative( value );
			return iResult;
		}

		/// <summary> 
		/// Gets or sets the synchronization jump width.
		/// </summary>
		/// <value> 
		/// The synchronization jump width as integer value.
		/// </value>
		/// <exception cref="PropertyIsNegativeException" accessor="set">
		/// If the value is negative.
		/// </exception>
		/// <exception cref="ElementIsReadOnlyException" accessor="set"> 
		/// If the CAN communication controller is read only.
		/// </exception>
		[FieldAliasAttribute("syncJumpWidth")]
		[PropertyChangedEvent]
		[UncheckedGetter]
		[System.ComponentModel.Category( "Debug" )]
		public int SyncJumpWidth
		{
			get
			{
				return OpenAccessEnhancedGetsyncJumpWidth( this );
			}
			set
			{
				var result = this.TrySetSyncJumpWidth( value );
				BaseElement.EvaluateResultForException( result );
			}
		}

		private void SetSyncJumpWidth( int value )
		{
			if( OpenAccessEnhancedGetsyncJumpWidth( this ) != value )
			{
				OpenAccessEnhancedSetsyncJumpWidth( this, value );
				this.UpdateAfterPrimitiveChange( "SyncJumpWidth", SynchronizationRelevanceKind.DontUpdateCounter );
			}
		}

		/// <overloads> 
		/// Sets the synchronization jump width.
		/// </overloads>
		/// <summary> 
		/// Tries to set the synchronization jump width. The operation can fail if the value is invalid.
		/// </summary>
		/// <returns> 
		/// Returns an ElementCheckResult instance that gives information about operation success. 
		/// </returns>
		/// <include file='./IDoc.xml' path='doc/remarks[@name="ElementSet"]/*' />
		public ElementCheckResult TrySetSyncJumpWidth( int value )
		{
			var tryCheckResult = this.CheckSetSyncJumpWidth( value );
			if( tryCheckResult )
			{
				this.SetSyncJumpWidth( value );
			}
			return tryCheckResult;
		}

		/// <overloads> 
		/// Checks if the current value of the synchronization jump width can be modified with the specified value.
		/// </overloads>
		/// <summary> 
		/// Checks the modification of the synchronization jump width. The setting fails if the value is invalid. 
		/// </summary>
		public ElementCheckResult CheckSetSyncJumpWidth( int value )
		{
			ElementCheckResult iResult = this.CheckIsWriteable();
			iResult = iResult && this.IsSyncJumpWidthValid( value );
			return iResult;
		}

		private ElementCheckResult IsSyncJumpWidthValid( int value )
		{
			ElementCheckResult iResult = ElementCheckResult.Empty;
			// Zero is allowed for the jump width and both time segments. Only negative values are
			// rejected, and there is no upper bound or cross-field check.
			iResult = iResult && ElementCheckResultHelper.IsValueNotNegative( value );
			return iResult;
		}

		/// <summary> 
		/// Gets or sets the time segment 0.
		/// </summary>
		/// <value> 
		/// The time segment 0 as integer value.
		/// </value>
		/// <exception cref="PropertyIsNegativeException" accessor="set">
		/// If the value is negative.
		/// </exception>
		/// <exception cref="ElementIsReadOnlyException" accessor="set"> 
		/// If the CAN communication controller is read only.
		/// </exception>
		[FieldAliasAttribute("timeSeg0")]
		[PropertyChangedEvent]
		[UncheckedGetter]
		[System.ComponentModel.Category( "Debug" )]
		public int TimeSeg0
		{
			get
			{
				return OpenAccessEnhancedGettimeSeg0( this );
			}
			set
			{
				var result = this.TrySetTimeSeg0( value );
				BaseElement.EvaluateResultForException( result );
			}
		}

		private void SetTimeSeg0( int value )
		{
			if( OpenAccessEnhancedGettimeSeg0( this ) != value )
			{
				OpenAccessEnhancedSettimeSeg0( this, value );
				this.UpdateAfterPrimitiveChange( "TimeSeg0", SynchronizationRelevanceKind.DontUpdateCounter );
			}
		}

		/// <overloads> 
		/// Sets the time segment 0.
		/// </overloads>
		/// <summary> 
		/// Tries to set the time segment 0. The operation can fail if the value is invalid.
		/// </summary>
		/// <returns> 
		/// Returns an ElementCheckResult instance that gives information about operation success. 
		/// </returns>
		/// <include file='./IDoc.xml' path='doc/remarks[@name="ElementSet"]/*' />
		public ElementCheckResult TrySetTimeSeg0( int value )
		{
			var tryCheckResult = this.CheckSetTimeSeg0( value );
			if( tryCheckResult )
			{
				this.SetTimeSeg0( value );
			}
			return tryCheckResult;
		}

		/// <overloads> 
		/// Checks if the current value of the time segment 0 can be modified with the specified value.
		/// </overloads>
		/// <summary> 
		/// Checks the modification of the time segment 0. The setting fails if the value is invalid. 
		/// </summary>
		public ElementCheckResult CheckSetTimeSeg0( int value )
		{
			ElementCheckResult iResult = this.CheckIsWriteable();
			iResult = iResult && this.IsTimeSeg0Valid( value );
			return iResult;
		}

		private ElementCheckResult IsTimeSeg0Valid( int value )
		{
			ElementCheckResult iResult = ElementCheckResult.Empty;
			iResult = iResult && ElementCheckResultHelper.IsValueNotNegative( value );
			return iResult;
		}

		/// <summary> 
		/// Gets or sets the time segment 1.
		/// </summary>
		/// <value> 
		/// The time segment 1 as integer value.
		/// </value>
		/// <exception cref="PropertyIsNegativeException" accessor="set">
		/// If the value is negative.
		/// </exception>
		/// <exception cref="ElementIsReadOnlyException" accessor="set"> 
		/// If the CAN communication controller is read only.
		/// </exception>
		[FieldAliasAttribute("timeSeg1")]
		[PropertyChangedEvent]
		[UncheckedGetter]
		[System.ComponentModel.Category( "Debug" )]
		public int TimeSeg1
		{
			get
			{
				return OpenAccessEnhancedGettimeSeg1( this );
			}
			set
			{
				var result = this.TrySetTimeSeg1( value );
				BaseElement.EvaluateResultForException( result );
			}
		}

		private void SetTimeSeg1( int value )
		{
			if( OpenAccessEnhancedGettimeSeg1( this ) != value )
			{
				OpenAccessEnhancedSettimeSeg1( this, value );
				this.UpdateAfterPrimitiveChange( "TimeSeg1", SynchronizationRelevanceKind.DontUpdateCounter );
			}
		}

		/// <overloads> 
		/// Sets the time segment 1.
		/// </overloads>
		/// <summary> 
		/// Tries to set the time segment 1. The operation can fail if the value is invalid.
		/// </summary>
		/// <returns> 
		/// Returns an ElementCheckResult instance that gives information about operation success. 
		/// </returns>
		/// <include file='./IDoc.xml' path='doc/remarks[@name="ElementSet"]/*' />
		public ElementCheckResult TrySetTimeSeg1( int value )
		{
			var tryCheckResult = this.CheckSetTimeSeg1( value );
			if( tryCheckResult )
			{
				this.SetTimeSeg1( value );
			}
			return tryCheckResult;
		}

		/// <overloads> 
		/// Checks if the current value of the time segment 1 can be modified with the specified value.
		/// </overloads>
		/// <summary> 
		/// Checks the modification of the time segment 1. The setting fails if the value is invalid. 
		/// </summary>
		public ElementCheckResult CheckSetTimeSeg1( int value )
		{
			ElementCheckResult iResult = this.CheckIsWriteable();
			iResult = iResult && this.IsTimeSeg1Valid( value );
			return iResult;
		}

		private ElementCheckResult IsTimeSeg1Valid( int value )
		{
			ElementCheckResult iResult = ElementCheckResult.Empty;
			iResult = iResult && ElementCheckResultHelper.IsValueNotNegative( value );
			return iResult;
		}

		#endregion

		#region Check-Methods

		/// <summary>
		/// Checks if the specified physical channel value can be set as channel. 
		/// </summary>
		/// <param name="value"> The new physical channel value. </param>
		/// <returns> Returns an ElementCheckResult instance that gives information about operation success. </returns>
		protected internal override ElementCheckResult IsChannelValidForController( PhysicalChannelValue value )
		{
			ElementCheckResult iResult = base.IsChannelValidForController( value );
			// Besides the base rules, the channel must be a CanPhysicalChannelValue, so a CAN
			// controller cannot be attached to another bus type.
			iResult = iResult && BaseElement.CheckGetSubsettedProperty<CanPhysicalChannelValue>( value, "Channel" );
			return iResult;
		}

		#endregion

		#region Factory-Methods

		/// <summary> 
		/// Creates a new instance of the CanCommunicationControllerValue class.
		/// </summary>
		public static CanCommunicationControllerValue CreateNew( EcuInstanceValue owner )
		{
			// Name is assigned after the constructor has already set a default name from the same
			// prefix, so the object initializer overwrites it.
			return new CanCommunicationControllerValue( owner )
				{
					Name = Namespace.CreateNewDefaultName( owner, TopologyResources.CanCommunicationControllerValuePrefix, null )
				};
		}

		#endregion

		#region Constructors and Destructors
		
		/// <summary>
		/// Standard constructor for OR-Mapper only, never use this constructor.
		/// </summary>
		[Obsolete( "Only for ORM purposes", true )]
		private CanCommunicationControllerValue()
		{ }

		/// <summary> 
		/// Standard constructor
		/// </summary>
		public CanCommunicationControllerValue( string name, EcuInstanceValue owner ) : base( name, owner )
		{
			// Defaults are applied through the public setters, so they pass validation and raise
			// change notifications. SingleSample is used because 0 would fail the
			// number-of-samples check.
			this.InitializeByConstructor();
		}
		
		/// <summary> 
		/// Standard constructor
		/// </summary>
		public CanCommunicationControllerValue( EcuInstanceValue owner ) : this( DefaultName( owner, null ), owner )
		{
		}

		/// <summary>
		/// Constructor for copy and paste purposes
		/// </summary>
		private CanCommunicationControllerValue( CanCommunicationControllerValue source, ICopyProtocol copyProtocol )
			: base( source, copyProtocol )
		{
			// The copy constructor copies raw field values through the ORM accessors. It skips
			// validation, change events and the default initialization that the public
			// constructors perform.
			this.InitializePrimitivesForCopy( source );
		}

		#endregion

		#region Methods

		private static string DefaultName( EcuInstanceValue owner, string proposalName )
		{
			return Namespace.CreateNewDefaultName( owner, TopologyResources.CanCommunicationControllerValuePrefix, proposalName );
		}

		private void Initialize()
        {
			this.NumberOfSamples = (int)CanNumberOfSamples.SingleSample;
			this.PropagationDelay = 0.0d;
			this.SyncJumpWidth = 0;
			this.TimeSeg0 = 0;
			this.TimeSeg1 = 0;
		}

		/// <summary> Initialize by constructor </summary>
		private void InitializeByConstructor()
		{
			this.Initialize();
		}

		/// <summary> Creates a deep copy of this element. </summary>
		internal override object DeepCopy( ICopyProtocol copyProtocol )
		{
			// The copy protocol maps each source to its copy, so shared or cyclic references
			// resolve to one copy instead of recursing or duplicating.
			if( copyProtocol.Contains( this ) )
			{
				return copyProtocol[this];
			}
			var copy = new CanCommunicationControllerValue( this, copyProtocol );
			// The copy is created outside the ORM default path and then completes initialization
			// as if the mapper had loaded it.
			copy.InitializeByORMapper();
			return copy;
		}

		private void InitializePrimitivesForCopy( CanCommunicationControllerValue source )
		{
			// Direct accessor writes: the source is assumed to be valid already, so no checks or
			// notifications happen.
			OpenAccessEnhancedSetnumberOfSamples( this, OpenAccessEnhancedGetnumberOfSamples( source ) );
			OpenAccessEnhancedSetsyncJumpWidth( this, OpenAccessEnhancedGetsyncJumpWidth( source ) );
			OpenAccessEnhancedSettimeSeg0( this, OpenAccessEnhancedGettimeSeg0( source ) );
			OpenAccessEnhancedSettimeSeg1( this, OpenAccessEnhancedGettimeSeg1( source ) );
			OpenAccessEnhancedSetpropagationDelay( this, OpenAccessEnhancedGetpropagationDelay( source ) );
		}

		/// <summary>
		/// Copies the object field values from the new object to this
		/// </summary>
		/// <param name="sourceEntity"> The object, whose field values should be copied </param>
		protected override void ShallowEntityUpdate( BaseElement sourceEntity )
		{
			// The cast throws if sourceEntity is not a CanCommunicationControllerValue. This
			// class's fields are copied before the base fields.
			this.InitializePrimitivesForCopy( ( CanCommunicationControllerValue )sourceEntity );
			base.ShallowEntityUpdate( sourceEntity );
		}

		#endregion

		#region Reflection

		/// <summary>
		/// Create domain class info
		/// </summary>
		/// <returns>The created domain class info</returns>
		protected override DomainClassInfo CreateDomainClassInfo()
		{
			DomainClassInfo result = base.CreateDomainClassInfo();
	
			// The field names must match the private field names and FieldAlias values exactly,
			// and the type arguments must match the field types (ORDouble, not double).
			result.AddPrimitiveScalarFieldInfo<System.Int32>("numberOfSamples", PrimitiveScalarFieldGetter_numberOfSamples, PrimitiveScalarFieldSetter_numberOfSamples);
			result.AddPrimitiveScalarFieldInfo<torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble>("propagationDelay", PrimitiveScalarFieldGetter_propagationDelay, PrimitiveScalarFieldSetter_propagationDelay);
			result.AddPrimitiveScalarFieldInfo<System.Int32>("syncJumpWidth", PrimitiveScalarFieldGetter_syncJumpWidth, PrimitiveScalarFieldSetter_syncJumpWidth);
			result.AddPrimitiveScalarFieldInfo<System.Int32>("timeSeg0", PrimitiveScalarFieldGetter_timeSeg0, PrimitiveScalarFieldSetter_timeSeg0);
			result.AddPrimitiveScalarFieldInfo<System.Int32>("timeSeg1", PrimitiveScalarFieldGetter_timeSeg1, PrimitiveScalarFieldSetter_timeSeg1);
			
			return result;
		}

		private static int PrimitiveScalarFieldGetter_numberOfSamples(IBaseElement item)
		{
			return OpenAccessEnhancedGetnumberOfSamples((CanCommunicationControllerValue)item);
		}

		private static void PrimitiveScalarFieldSetter_numberOfSamples(IBaseElement item, int value)
		{
			OpenAccessEnhancedSetnumberOfSamples((CanCommunicationControllerValue)item, value);
		}

		private static torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble PrimitiveScalarFieldGetter_propagationDelay(IBaseElement item)
		{
			return OpenAccessEnhancedGetpropagationDelay((CanCommunicationControllerValue)item);
		}

		private static void PrimitiveScalarFieldSetter_propagationDelay(IBaseElement item, torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble value)
		{
			OpenAccessEnhancedSetpropagationDelay((CanCommunicationControllerValue)item, value);
		}

		private static int PrimitiveScalarFieldGetter_syncJumpWidth(IBaseElement item)
		{
			return OpenAccessEnhancedGetsyncJumpWidth((CanCommunicationControllerValue)item);
		}

		private static void PrimitiveScalarFieldSetter_syncJumpWidth(IBaseElement item, int value)
		{
			OpenAccessEnhancedSetsyncJumpWidth((CanCommunicationControllerValue)item, value);
		}

		private static int PrimitiveScalarFieldGetter_timeSeg0(IBaseElement item)
		{
			return OpenAccessEnhancedGettimeSeg0((CanCommunicationControllerValue)item);
		}

		private static void PrimitiveScalarFieldSetter_timeSeg0(IBaseElement item, int value)
		{
			OpenAccessEnhancedSettimeSeg0((CanCommunicationControllerValue)item, value);
		}

		private static int PrimitiveScalarFieldGetter_timeSeg1(IBaseElement item)
		{
			return OpenAccessEnhancedGettimeSeg1((CanCommunicationControllerValue)item);
		}

		private static void PrimitiveScalarFieldSetter_timeSeg1(IBaseElement item, int value)
		{
			OpenAccessEnhancedSettimeSeg1((CanCommunicationControllerValue)item, value);
		}

		private static DomainClassInfo staticClassInfo;

		/// <summary>
		/// Get domain class info
		/// </summary>
		/// <returns>The domain class info</returns>
		protected override DomainClassInfo GetDomainClassInfo()
		{
            // The lazily created class info is cached in a static shared by all instances. The
            // check is not locked, so concurrent first calls may each build one and the last
            // assignment wins.
            if (staticClassInfo == null)
            {
                staticClassInfo = this.CreateDomainClassInfo();
            }

            return staticClassInfo;
		}


        // BEGIN GENERATED CODE
#region OpenAccessEnhancedProperties - generated
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Int32 OpenAccessEnhancedGetnumberOfSamples(global::torneTec.SystemDesk.Entities.Topology.CanCommunicationControllerValue instance) {
            // The field is lazily loaded only when the flags are positive and a state manager is
            // attached. Otherwise the in-memory field value is returned directly.
            if (instance.OpenAccessEnhancedFlags > 0) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    int index = 0 + OpenAccessEnhancedInheritedFieldCount;  
                    if (!stateManager.isLoaded(instance, index)) {
                        return (global::System.Int32)(stateManager.getIntField(instance, index, instance.numberOfSamples));
                    }
                }
            }
            return instance.numberOfSamples;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetnumberOfSamples(global::torneTec.SystemDesk.Entities.Topology.CanCommunicationControllerValue instance, global::System.Int32 value) {
            // Writes go through the state manager whenever one is attached and the flags are
            // non-zero, so that the change is tracked. Without a manager, or with zero flags, the
            // field is written directly.
            if (instance.OpenAccessEnhancedFlags != 0) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    stateManager.setIntField(instance, 0 + OpenAccessEnhancedInheritedFieldCount, instance.numberOfSamples, value);
                }
                else {
                    instance.numberOfSamples = value;
                }
            }
            else {
                instance.numberOfSamples = value;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble OpenAccessEnhancedGetpropagationDelay(global::torneTec.SystemDesk.Entities.Topology.CanCommunicationControllerValue instance) {
            if (instance.OpenAccessEnhancedFlags > 0) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    int index = 1 + OpenAccessEnhancedInheritedFieldCount;  
                    if (!stateManager.isLoaded(instance, index)) {
						// The loaded struct is detached (no state manager, flags 0) before it is
						// returned. Callers therefore receive a plain value and cannot reach ORM
						// state through it.
						global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble structValue = (global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble)(stateManager.getObjectField(instance, index, instance.propagationDelay));
						structValue.OpenAccessEnhancedReplaceStateManager(null);
						structValue.OpenAccessEnhancedReplaceStructFlags(0);
                        return structValue;
                    }
                }
            }
			// The same detaching is done on the in-memory path, so a returned ORDouble never
			// carries a state manager.
			global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble emptyStructValue = instance.propagationDelay;
			emptyStructValue.OpenAccessEnhancedReplaceStateManager(null);
			emptyStructValue.OpenAccessEnhancedReplaceStructFlags(0);
            return emptyStructValue;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetpropagationDelay(global::torneTec.SystemDesk.Entities.Topology.CanCommunicationControllerValue instance, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble value) {
            if (instance.OpenAccessEnhancedFlags != 0) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    stateManager.setObjectField(instance, 1 + OpenAccessEnhancedInheritedFieldCount, instance.propagationDelay, value);
                }
                else {
                    // When there is no state manager, the new struct value is still bound to the
                    // owner's current manager, flags and embedded index 5, as ReplaceField does.
                    instance.propagationDelay = value;
                    instance.propagationDelay.OpenAccessEnhancedReplaceStateManager(instance.OpenAccessEnhancedStateManager);
                    instance.propagationDelay.OpenAccessEnhancedReplaceStructFlags(instance.OpenAccessEnhancedFlags);
                    instance.propagationDelay.OpenAccessEnhancedInitEmbedded(5 + OpenAccessEnhancedInheritedFieldCount);
                }
            }
            else {
                instance.propagationDelay = value;
                instance.propagationDelay.OpenAccessEnhancedReplaceStateManager(instance.OpenAccessEnhancedStateManager);
                instance.propagationDelay.OpenAccessEnhancedReplaceStructFlags(instance.OpenAccessEnhancedFlags);
                instance.propagationDelay.OpenAccessEnhancedInitEmbedded(5 + OpenAccessEnhancedInheritedFieldCount);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Int32 OpenAccessEnhancedGetsyncJumpWidth(global::torneTec.SystemDesk.Entities.Topology.CanCommunicationControllerValue instance) {
            if (instance.OpenAccessEnhancedFlags > 0) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    int index = 2 + OpenAccessEnhancedInheritedFieldCount;  
                    if (!stateManager.isLoaded(instance, index)) {
                        return (global::System.Int32)(stateManager.getIntField(instance, index, instance.syncJumpWidth));
                    }
                }
            }
            return instance.syncJumpWidth;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsyncJumpWidth(global::torneTec.SystemDesk.Entities.Topology.CanCommunicationControllerValue instance, global::System.Int32 value) {
            if (instance.OpenAccessEnhancedFlags != 0) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    stateManager.setIntField(instance, 2 + OpenAccessEnhancedInheritedFieldCount, instance.syncJumpWidth, value);
                }
                else {
                    instance.syncJumpWidth = value;
                }
            }
            else {
                instance.syncJumpWidth = value;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Int32 OpenAccessEnhancedGettimeSeg0(global::torneTec.SystemDesk.Entities.Topology.CanCommunicationControllerValue instance) {
            if (instance.OpenAccessEnhancedFlags > 0) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    int index = 3 + OpenAccessEnhancedInheritedFieldCount;  
                    if (!stateManager.isLoaded(instance, index)) {
                        return (global::System.Int32)(stateManager.getIntField(instance, index, instance.timeSeg0));
                    }
                }
            }
            return instance.timeSeg0;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettimeSeg0(global::torneTec.SystemDesk.Entities.Topology.CanCommunicationControllerValue instance, global::System.Int32 value) {
            if (instance.OpenAccessEnhancedFlags != 0) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    stateManager.setIntField(instance, 3 + OpenAccessEnhancedInheritedFieldCount, instance.timeSeg0, value);
                }
                else {
                    instance.timeSeg0 = value;
                }
            }
            else {
                instance.timeSeg0 = value;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Int32 OpenAccessEnhancedGettimeSeg1(global::torneTec.SystemDesk.Entities.Topology.CanCommunicationControllerValue instance) {
            if (instance.OpenAccessEnhancedFlags > 0) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    int index = 4 + OpenAccessEnhancedInheritedFieldCount;  
                    if (!stateManager.isLoaded(instance, index)) {
                        return (global::System.Int32)(stateManager.getIntField(instance, index, instance.timeSeg1));
                    }
                }
            }
            return instance.timeSeg1;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettimeSeg1(global::torneTec.SystemDesk.Entities.Topology.CanCommunicationControllerValue instance, global::System.Int32 value) {
            if (instance.OpenAccessEnhancedFlags != 0) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    stateManager.setIntField(instance, 4 + OpenAccessEnhancedInheritedFieldCount, instance.timeSeg1, value);
                }
                else {
                    instance.timeSeg1 = value;
                }
            }
            else {
                instance.timeSeg1 = value;
            }
        }
#endregion OpenAccessEnhancedProperties - generated

#region Queryable properties - generated
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int index)
        {
            // Indexes are global across the inheritance chain, so the inherited count is
            // subtracted to get the local slot. Anything outside 0 to 6 belongs to the base class.
            switch(index - OpenAccessEnhancedInheritedFieldCount) {
                case 0:
                    this.numberOfSamples = global::System.Convert.ToInt32(OpenAccessEnhancedStateManager.replacingIntField(this, index));
                    break;
                case 1:
                    // A null struct from the state manager leaves the current propagationDelay
                    // untouched instead of overwriting it with a default value.
                    object newStructOf_propagationDelay = OpenAccessEnhancedStateManager.replacingObjectField(this, index);
                    if (newStructOf_propagationDelay == null) {
                    	return;
                    }
                    // ORDouble is assigned by value, so after every replacement the new copy has
                    // to be re-attached to the state manager, given the current flags and its
                    // embedded base index 5. If that is skipped, its own slots 5 and 6 stop
                    // resolving.
                    this.propagationDelay = (global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble)newStructOf_propagationDelay;
                    propagationDelay.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
                    propagationDelay.OpenAccessEnhancedReplaceStructFlags(this.OpenAccessEnhancedFlags);
                    propagationDelay.OpenAccessEnhancedInitEmbedded(5 + OpenAccessEnhancedInheritedFieldCount);
                    break;
                case 2:
                    this.syncJumpWidth = global::System.Convert.ToInt32(OpenAccessEnhancedStateManager.replacingIntField(this, index));
                    break;
                case 3:
                    this.timeSeg0 = global::System.Convert.ToInt32(OpenAccessEnhancedStateManager.replacingIntField(this, index));
                    break;
                case 4:
                    this.timeSeg1 = global::System.Convert.ToInt32(OpenAccessEnhancedStateManager.replacingIntField(this, index));
                    break;
                // Offsets 5 and 6 are the fields of the embedded ORDouble, so they are forwarded
                // to the struct rather than handled here.
                case 5:
                case 6:
                    propagationDelay.OpenAccessEnhancedReplaceField(index);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(index);
                    break;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int index)
        {
            switch(index - OpenAccessEnhancedInheritedFieldCount) {
                case 0:
                    OpenAccessEnhancedStateManager.providedIntField(this, index, this.numberOfSamples);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, this.propagationDelay);
                    break;
                case 2:
                    OpenAccessEnhancedStateManager.providedIntField(this, index, this.syncJumpWidth);
                    break;
                case 3:
                    OpenAccessEnhancedStateManager.providedIntField(this, index, this.timeSeg0);
                    break;
                case 4:
                    OpenAccessEnhancedStateManager.providedIntField(this, index, this.timeSeg1);
                    break;
                case 5:
                case 6:
                    propagationDelay.OpenAccessEnhancedProvideField(index);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(index);
                    break;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedCopyField(int index)
        {
        }
#endregion Queryable properties - generated
		/// <summary>
		/// Registers the type with the ORM when the class is first touched.
		/// OpenAccessEnhancedInheritedFieldCount must be read from the base class here, before any
		/// instance is used, because every managed-field index in this class is an offset from it.
		/// The keyFields order (numberOfSamples, propagationDelay, syncJumpWidth, timeSeg0,
		/// timeSeg1) must match slots 0 to 4 of the accessor and switch code, so reordering or
		/// inserting a field means renumbering all of them together.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static CanCommunicationControllerValue() {
            // Seven slots: the five declared fields at offsets 0 to 4, plus offsets 5 and 6 for
            // the two managed fields inside the embedded propagationDelay struct. This count must
            // stay equal to the 7 in OpenAccessEnhancedGetManagedFieldCount and to the case labels
            // in ReplaceField and ProvideField.
            OpenAccessEnhancedSlotCount = 7;
            OpenAccessEnhancedInheritedFieldCount = global::torneTec.SystemDesk.Entities.Topology.CommunicationControllerValue.OpenAccessEnhancedGetManagedFieldCount();
            global::System.Reflection.FieldInfo[] keyFields = new global::System.Reflection.FieldInfo[5];
            keyFields[0] = typeof(global::torneTec.SystemDesk.Entities.Topology.CanCommunicationControllerValue).GetField("numberOfSamples", System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
            keyFields[1] = typeof(global::torneTec.SystemDesk.Entities.Topology.CanCommunicationControllerValue).GetField("propagationDelay", System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
            keyFields[2] = typeof(global::torneTec.SystemDesk.Entities.Topology.CanCommunicationControllerValue).GetField("syncJumpWidth", System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
            keyFields[3] = typeof(global::torneTec.SystemDesk.Entities.Topology.CanCommunicationControllerValue).GetField("timeSeg0", System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
            keyFields[4] = typeof(global::torneTec.SystemDesk.Entities.Topology.CanCommunicationControllerValue).GetField("timeSeg1", System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
            System.Type superType = typeof(global::torneTec.SystemDesk.Entities.Topology.CommunicationControllerValue);
            // Passes a prototype built through the private parameterless constructor. The true
            // flag lets Activator reach that private constructor, which the Obsolete(error)
            // attribute keeps away from ordinary code.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::torneTec.SystemDesk.Entities.Topology.CanCommunicationControllerValue), keyFields, superType, (global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)global::System.Activator.CreateInstance(typeof(global::torneTec.SystemDesk.Entities.Topology.CanCommunicationControllerValue), true));
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Int32 OpenAccessEnhancedGetManagedFieldCount() {
            // A derived persistent class uses this value as its own inherited field count. For
            // example, if the base reports 20, this class owns indexes 20 to 26 and reports 27.
            return 7 + OpenAccessEnhancedInheritedFieldCount;
        }


        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            base.OpenAccessEnhancedReplaceStateManager(stateManager);
			// The embedded struct carries its own state manager reference. It has to follow the
			// owner's reference whenever the owner's changes, or reads through it would use a
			// stale manager.
			this.propagationDelay.OpenAccessEnhancedInitEmbedded(5 + OpenAccessEnhancedInheritedFieldCount);
			this.propagationDelay.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
	    }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceFlags() {
            base.OpenAccessEnhancedReplaceFlags();
			// Keeps the struct's flags in step with the owner's so that its lazy-load checks
			// behave the same way.
			propagationDelay.OpenAccessEnhancedReplaceStructFlags(OpenAccessEnhancedFlags);
		}
		// END GENERATED CODE
        #endregion


    }
}
