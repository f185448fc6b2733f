#pragma warning disable 1591

namespace torneTec.SystemDesk.Entities.Communication
{
	using System;
	using System.ComponentModel;
	using System.Linq;
	using System.Xml.Serialization;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
	using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
	using torneTec.SystemDesk.Entities.Topology;
	using torneTec.SystemDesk.Entities.Communication.Exceptions;
	using torneTec.SystemDesk.Entities.Communication.Messages;
	using torneTec.SystemDesk.Entities.Properties.CommunicationProperties;

	/// <summary>
	/// Class containing a LIN frame triggering. Please see the ASAM FIBEX specification for a semantic description of the properties.
	/// </summary>
	[Serializable]
	[torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.DomainClassInfo]
	[StandardIcon(typeof (CommunicationResources), "_033631_16")]
	[ContextID(101, 820, 23)]
	[ElementTypeName("LIN Frame Triggering")]
	[Telerik.OpenAccess.Persistent]
	[IsSearchable]
	public sealed class LinFrameTriggeringValue : torneTec.SystemDesk.Entities.Communication.FrameTriggeringValue
	{

		/// <summary>
		/// Null means no identifier is assigned.
		/// </summary>
		private System.Nullable<System.Int32> identifier;

		private static torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo staticClassInfo;

		/// <summary>
		/// Enhanced is the default for new objects, and the getter returns it until it is set
		/// otherwise.
		/// </summary>
		private torneTec.SystemDesk.Entities.Communication.LinChecksumType checksumType = LinChecksumType.Enhanced;



		/// <summary>
		/// Serves object-relational mapping (ORM) purposes. It must not be deleted or changed in any other way.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		private LinFrameTriggeringValue()
		{
		}



		/// <summary>
		/// Constructor for a LIN frame triggering object.
		/// It is initialized with the passed arguments and a default value for <see cref="ChecksumType"/>.
		/// </summary>
		/// <param name="name">The desired name of the new object.</param>
		/// <param name="owner">The owner object into which the new instance shall be built in.</param>
		public LinFrameTriggeringValue(System.String name, torneTec.SystemDesk.Entities.Topology.PhysicalChannelValue owner) : base(name, owner)
		{
		}
		/// <summary>
		/// Constructor for a LIN frame triggering object.
		/// It is initialized with the passed arguments and a default value for <see cref="FrameTriggeringValue.Name"/> and <see cref="ChecksumType"/>.
		/// </summary>
		/// <param name="owner">The owner object into which the new instance shall be built in.</param>
		public LinFrameTriggeringValue(torneTec.SystemDesk.Entities.Topology.PhysicalChannelValue owner) : this(DefaultName(owner, null), owner)
		{
		}



		/// <summary>
		/// The copy constructor takes both primitives straight from the source, skipping the
		/// writeability and range checks of the public setters.
		/// </summary>
		private LinFrameTriggeringValue(LinFrameTriggeringValue source, ICopyProtocol copyProtocol) : base(source, copyProtocol)
		{
			InitializePrimitivesForCopy(source);
		}



		/// <summary>
		/// The default name is derived from the channel and the LIN frame triggering prefix;
		/// passing null as proposalName leaves the choice to Namespace.CreateNewDefaultName.
		/// </summary>
		static private string DefaultName(torneTec.SystemDesk.Entities.Topology.PhysicalChannelValue owner, string proposalName)
		{
			return torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace.CreateNewDefaultName(owner, CommunicationResources.LinFrameTriggeringValuePrefix, proposalName);
		}



		/// <summary>
		/// Description for property ChecksumType:
		/// <para>Gets or sets the checksum type.</para>
		/// </summary>
		/// <value>The type of this property is <see cref="torneTec.SystemDesk.Entities.Communication.LinChecksumType"/>.</value>
		/// <remarks>The default value is <see cref="torneTec.SystemDesk.Entities.Communication.LinChecksumType.Enhanced"/>. If the value is not set, a read operation returns the default value.</remarks>
		[Telerik.OpenAccess.FieldAlias("checksumType")]
		[System.ComponentModel.Category("Debug")]
		[torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.PropertyChangedEvent]
		[torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetter]
		public torneTec.SystemDesk.Entities.Communication.LinChecksumType ChecksumType
		{
			get
			{
				return checksumType;
			}
			set
			{
				ElementCheckResult result = TrySetChecksumType(value);
				// The property setter throws when the check fails, while TrySetChecksumType
				// returns the failed result instead.
				BaseElement.EvaluateResultForException(result);
			}
		}
		void SetChecksumType(LinChecksumType value)
		{
			// Assigning the current value again is a no-op, so no change notification is raised
			// for it.
			if (checksumType != value)
			{
				// all changes of member are recorded within this method!
				this.checksumType = value;
				// Change tracking happens only here; code that writes the field directly (copying,
				// the field setters below) bypasses notification.
				UpdateAfterPrimitiveChange(nameof(ChecksumType), SynchronizationRelevanceKind.DontUpdateCounter);
			}
		}
		/// <summary>
		/// Executes All Checks of <see cref="CheckSetChecksumType(LinChecksumType)"/> and, if successful, sets the value.
		/// </summary>
		public ElementCheckResult TrySetChecksumType(LinChecksumType value)
		{
			ElementCheckResult result = CheckSetChecksumType(value);
			if (result)
			{
				SetChecksumType(value);
			}
			return result;
		}
		/// <summary>
		/// Approach for Checking the correctness of <see cref="ChecksumType"/>.
		/// <para>Gets or sets the checksum type.</para>
		/// </summary>
		public ElementCheckResult CheckSetChecksumType(LinChecksumType value)
		{
			return CheckIsWriteable();
		}

		/// <summary>
		/// Description for property Identifier:
		/// <para>Gets or sets the LIN identifier (0...59; 60...63 reserved) of the frame referenced by this calling.</para>
		/// </summary>
		/// <value>The type of this property is <see cref="System.Nullable{System.Int32}"/>.</value>
		/// <remarks>The default value is <see langword="null"/>. If the value is not set, a read operation returns the default value.</remarks>
		[Telerik.OpenAccess.FieldAlias("identifier")]
		[torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.PropertyChangedEvent]
		[torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetter]
		[System.ComponentModel.Category("Debug")]
		public System.Nullable<System.Int32> Identifier
		{
			get
			{
				return identifier;
			}
			set
			{
				ElementCheckResult result = TrySetIdentifier(value);
				// Same pattern as ChecksumType: the setter throws on a failed check, while
				// TrySetIdentifier reports it without throwing.
				BaseElement.EvaluateResultForException(result);
			}
		}
		void SetIdentifier(System.Nullable<System.Int32> value)
		{
			// Nullable.Equals treats two nulls as equal and null against a number as different, so
			// clearing an already empty identifier records no change.
			if (!Nullable.Equals(identifier, value))
			{
				// all changes of member are recorded within this method!
				this.identifier = value;
				UpdateAfterPrimitiveChange(nameof(Identifier), SynchronizationRelevanceKind.DontUpdateCounter);
			}
		}
		/// <summary>
		/// Executes All Checks of <see cref="CheckSetIdentifier(System.Nullable{System.Int32})"/> and, if successful, sets the value.
		/// </summary>
		public ElementCheckResult TrySetIdentifier(System.Nullable<System.Int32> value)
		{
			ElementCheckResult result = CheckSetIdentifier(value);
			if (result)
			{
				SetIdentifier(value);
			}
			return result;
		}
		/// <summary>
		/// Approach for Checking the correctness of <see cref="Identifier"/>.
		/// <para>Gets or sets the LIN identifier (0...59; 60...63 reserved) of the frame referenced by this calling.</para>
		/// </summary>
		public ElementCheckResult CheckSetIdentifier(System.Nullable<System.Int32> value)
		{
			ElementCheckResult res = CheckIsWriteable();
			// The range check runs only when the element is writeable, so a write-protected
			// element reports that failure and not an out-of-range one.
			res = res && IsIdentifierValid(value);
			return res;
		}
		ElementCheckResult IsIdentifierValid(System.Nullable<System.Int32> value)
		{
			if (value != null)
			{
				// Values 0..63 are accepted, including the reserved 60..63; anything outside that
				// range, such as -1 or 64, is rejected. Null skips the range test and is always
				// valid.
				if ((value.Value < 0) || (value.Value > 63))
				{
					// The message and exception are built lazily through delegates, so nothing is
					// allocated unless the failed result is reported or thrown.
					return new ElementCheckResult(() => { return new LinIdentifierInvalidMessage(value.Value); }, () => { return new LinIdentifierInvalidException(new LinIdentifierInvalidMessage(value.Value)); });
				}
			}
			return ElementCheckResult.Empty;
		}



		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// Returning the copy already recorded in the protocol keeps shared or cyclic
			// references pointing at a single copy, not a duplicate.
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			LinFrameTriggeringValue cpy = new LinFrameTriggeringValue(this, copyProtocol);
			// The copy skips the ORM constructor path, so it is initialized here before being
			// handed out.
			cpy.InitializeByORMapper();
			return cpy;
		}



		/// <summary>
		/// Fields are assigned directly, so a copy or update raises no property change and records
		/// no change.
		/// </summary>
		private void InitializePrimitivesForCopy(LinFrameTriggeringValue source)
		{
			this.checksumType = source.checksumType;
			this.identifier = source.identifier;
		}



		/// <summary>Copies the single primitive properties of the source object to this instance. Do not use this method directly.</summary>
		protected override void ShallowEntityUpdate(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement sourceEntity)
		{
			// The source must be a LinFrameTriggeringValue; any other element makes the cast throw
			// before the base update runs.
			InitializePrimitivesForCopy((LinFrameTriggeringValue)(object)sourceEntity);
			base.ShallowEntityUpdate(sourceEntity);
		}



		/// <summary> 
		/// Description for property IsBrowsableEntity:
		/// <para>Returns always true.</para> 
		/// </summary> 
		[System.ComponentModel.Category("Debug")]
		public override bool IsBrowsableEntity
		{
			get
			{
				return true;
			}
		}
		/// <summary> 
		/// Description for method 'CreateDomainClassInfo':
		/// <para>Method returns a new instance of 'DomainClassInfo', where the function appends its own fields informations to the base class's informations.</para> 
		/// </summary> 
		protected override torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo CreateDomainClassInfo()
		{
			torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo info = base.CreateDomainClassInfo();
			// Field names given here must match the private field names, since
			// nameof(checksumType) and nameof(identifier) are the keys tied to these getter and
			// setter delegates.
			info.AddPrimitiveScalarFieldInfo<LinChecksumType>(nameof(checksumType), (PrimitiveScalarFieldGetter<LinChecksumType>) PrimitiveScalarFieldGetter_checksumType, (PrimitiveScalarFieldSetter<LinChecksumType>) PrimitiveScalarFieldSetter_checksumType);
			info.AddPrimitiveScalarFieldInfo<System.Nullable<System.Int32>>(nameof(identifier), (PrimitiveScalarFieldGetter<System.Nullable<System.Int32>>) PrimitiveScalarFieldGetter_identifier, (PrimitiveScalarFieldSetter<System.Nullable<System.Int32>>) PrimitiveScalarFieldSetter_identifier);
			return info;
		}
		static LinChecksumType PrimitiveScalarFieldGetter_checksumType(IBaseElement item)
		{
			return ((LinFrameTriggeringValue)(object)item).checksumType;
		}
		static void PrimitiveScalarFieldSetter_checksumType(IBaseElement item, LinChecksumType value)
		{
			((LinFrameTriggeringValue)(object)item).checksumType = value;
		}
		static System.Nullable<System.Int32> PrimitiveScalarFieldGetter_identifier(IBaseElement item)
		{
			return ((LinFrameTriggeringValue)(object)item).identifier;
		}
		static void PrimitiveScalarFieldSetter_identifier(IBaseElement item, System.Nullable<System.Int32> value)
		{
			((LinFrameTriggeringValue)(object)item).identifier = value;
		}
		/// <summary>
		/// Returns the static <see cref="DomainClassInfo"/> of the current object.
		/// </summary>
		/// <returns>Returns <see cref="DomainClassInfo"/>.</returns>
		protected override DomainClassInfo GetDomainClassInfo()
		{
			// The class info is built lazily once and shared by all instances; the null check has
			// no lock, so concurrent first calls may each build one.
			if (staticClassInfo == null)
			{
				staticClassInfo = CreateDomainClassInfo();
			}
			return staticClassInfo;
		}

	}

}

#pragma warning restore 1591
