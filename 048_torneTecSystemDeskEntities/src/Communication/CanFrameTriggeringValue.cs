using System;
using System.ComponentModel;
using System.Linq;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Communication.Exceptions;
using torneTec.SystemDesk.Entities.Communication.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.Topology;
using Telerik.OpenAccess;
using torneTec.SystemDesk.Entities.Properties.CommunicationProperties;

namespace torneTec.SystemDesk.Entities.Communication
{
	/// <summary>
	/// Persistent CAN frame triggering that stores an addressing mode and a frame identifier. The
	/// identifier is range-checked against the current addressing mode each time it is set.
	/// </summary>
	[DomainClassInfo]
	[ContextID(101, 820, 22)]
	[ElementTypeName("CAN Frame Triggering")]
	[StandardIcon(typeof(CommunicationResources), "_033631_16")]
	[IsSearchable]
	[Serializable]
	[Persistent]
	public class CanFrameTriggeringValue : FrameTriggeringValue
	{
		#region Fields

		/// <summary>
		/// Decides which identifier range IsIdentifierValid applies. It is copied together with
		/// identifier by InitializePrimitivesForCopy.
		/// </summary>
		private CanAdressingModeType canAddressingMode;
		
		/// <summary>
		/// Always within 0..2047 or 0..536870911 when set through the Identifier setter or
		/// TrySetIdentifier. Writes through the domain-class field accessor or the copy path skip
		/// the check.
		/// </summary>
		private int identifier;
		
		#endregion // Fields

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="CanFrameTriggeringValue"/> class.
		/// </summary>
		/// <remarks><para><note>Only ORM purposes <seealso cref="IEntityFactory.CreateElement()"/></note></para></remarks>
		[Obsolete("Only ORM purposes")]
		protected CanFrameTriggeringValue()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CanFrameTriggeringValue"/> class.
		/// </summary>
		/// <param name="name">The name for the new <see cref="CanFrameTriggeringValue"/> object. If name is <see langword="null"/>, a default name is assigned to the newly created object.</param>
		/// <param name="owner">The owner of the <see cref="CanFrameTriggeringValue"/> element. Must not be <see langword="null"/>.</param>
		public CanFrameTriggeringValue(string name, PhysicalChannelValue owner) : base(name, owner)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CanFrameTriggeringValue"/> class in accordance with the default name rule.
		/// </summary>
		/// <param name="owner">The owner of the <see cref="CanFrameTriggeringValue"/> element. Must not be <see langword="null"/>.</param>
		/// <remarks>The new add-on gets a unique name using the default name rule.</remarks>
		public CanFrameTriggeringValue(PhysicalChannelValue owner) : this(DefaultName(owner, null), owner) 
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CanFrameTriggeringValue"/> class as a copy of an existing instance.
		/// </summary>
		/// <param name="source">The object to copy.</param>
		/// <param name="copyProtocol">A copy protocol object that serves as a context and repository for this copy operation.</param>
		protected CanFrameTriggeringValue(CanFrameTriggeringValue source, ICopyProtocol copyProtocol)
			: base(source, copyProtocol)
		{
			// Primitives are copied after the base copy constructor runs, so the base part of the
			// copy is built before these fields are filled.
			InitializePrimitivesForCopy(source);
		}

		#endregion // Constructors

		#region Public Methods

		private static string DefaultName(PhysicalChannelValue owner, string proposalName)
		{
			// The prefix comes from the resources. proposalName may be null, as the owner-only
			// constructor passes it.
			return Namespace.CreateNewDefaultName(owner, CommunicationResources.CanFrameTriggeringValuePrefix, proposalName);
		}

		#endregion // Public Methods

		#region Public Properties

		/// <summary>
		/// This property represents the CAN addressing mode.
		/// </summary>
		[FieldAlias("canAddressingMode")]
		[UncheckedGetter]
		[Category("Debug")]
		[PropertyChangedEvent]
		public CanAdressingModeType CanAddressingMode
		{
			get { return canAddressingMode; }
			set
			{
				ElementCheckResult checkResult = TrySetCanAddressingMode(value);
				// Throws when the check fails. TrySetCanAddressingMode is the non-throwing
				// variant.
				EvaluateResultForException(checkResult);
			}
		}

		void SetCanAddressingMode(CanAdressingModeType value)
		{
			// Assigning an equal value raises no change notification.
			if (canAddressingMode != value)
			{
				canAddressingMode = value;
				UpdateAfterPrimitiveChange("CanAddressingMode", SynchronizationRelevanceKind.DontUpdateCounter);
			}
		}

		/// <summary>
		/// This method corresponds to the CanAddressingMode property setter, but contains no exception generation. CanAddressingMode property 
		/// setter should be used preferably instead of this method.
		/// </summary>
		/// <param name="value">The new CanAddressingMode property value to be set.</param>
		public ElementCheckResult TrySetCanAddressingMode(CanAdressingModeType value)
		{
			ElementCheckResult checkResult = CheckSetCanAddressingMode(value);
			// The value is stored only when the check succeeds. The result is returned either way,
			// so callers can inspect why a set was refused.
			if (checkResult)
			{
				SetCanAddressingMode(value);
			}
			return checkResult;
		}

		/// <summary>
		/// This method checks the possibility of setting the CanAddressingMode property.
		/// Use this method for background checks. The method takes locks of SecurityGroups be written into account.
		/// </summary>
		/// <param name="value">The new CanAddressingMode property value to be set.</param>
		/// <returns>The check result of setting the CanAddressingMode property.</returns>
		public ElementCheckResult CheckSetCanAddressingMode(CanAdressingModeType value)
		{
			// The only condition on the addressing mode is writeability. Any enum value is
			// accepted.
			return CheckIsWriteable();
		}

		/// <summary>
		/// This property represents the CAN identifier.
		/// </summary>
		[FieldAlias("identifier")]
		[UncheckedGetter]
		[PropertyChangedEvent]
		[Category("Debug")]
		public int Identifier
		{
			get { return identifier; }
			set
			{
				ElementCheckResult checkResult = TrySetIdentifier(value);
				// Throws CanIdentifierInvalidException or a writeability error when the check
				// fails.
				EvaluateResultForException(checkResult);
			}
		}

		void SetIdentifier(int value)
		{
			// Assigning an equal value raises no change notification.
			if (identifier != value)
			{
				identifier = value;
				UpdateAfterPrimitiveChange("Identifier", SynchronizationRelevanceKind.DontUpdateCounter);
			}
		}

		/// <summary>
		/// This method corresponds to the Identifier property setter, but contains no exception generation. Identifier property 
		/// setter should be used preferably instead of this method.
		/// </summary>
		/// <param name="value">The new Identifier property value to be set.</param>
		public ElementCheckResult TrySetIdentifier(int value)
		{
			ElementCheckResult checkResult = CheckSetIdentifier(value);
			if (checkResult)
			{
				SetIdentifier(value);
			}
			return checkResult;
		}

		/// <summary>
		/// This method checks the possibility of setting the Identifier property.
		/// Use this method for background checks. The method takes locks of SecurityGroups be written into account.
		/// </summary>
		/// <param name="value">The new Identifier property value to be set.</param>
		/// <returns>The check result of setting the Identifier property.</returns>
		public ElementCheckResult CheckSetIdentifier(int value)
		{
			ElementCheckResult checkResult = CheckIsWriteable();

			// The range is checked only if the element is writeable. A locked element therefore
			// reports only the lock and not a range error.
			if (checkResult)
			{
				checkResult = checkResult & IsIdentifierValid(value);
			}
			return checkResult;
		}

		#endregion // Public Properties

		#region Non public methods

		/// <summary>
		/// Validates against the mode stored now, so the mode must be set before the identifier.
		/// For example, 3000 is refused in Standard mode but accepted in any other mode.
		/// </summary>
		private ElementCheckResult IsIdentifierValid(int value)
		{
			if (canAddressingMode == CanAdressingModeType.Standard)
			{
				// Standard mode allows 11 bits: 2^11 - 1 = 2047.
				if (value < 0 || value > 2047)
				{
					// Both the message and the exception are created lazily through delegates.
					// They carry the rejected value.
					return new ElementCheckResult(() => new CanIdentifierInvalidMessage(value), () => new CanIdentifierInvalidException(new CanIdentifierInvalidMessage(value)));
				}
			}
			else
			{
				// Every mode other than Standard is treated as extended and allows 29 bits: 2^29 -
				// 1 = 536870911.
				if (value < 0 || value > 536870911)
				{
					return new ElementCheckResult(() => new CanIdentifierInvalidMessage(value), () => new CanIdentifierInvalidException(new CanIdentifierInvalidMessage(value)));
				}
			}

			return ElementCheckResult.Empty;
		}

		#endregion // Non public methods

		#region Undo support

		#region Copying

		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// Returning the copy already registered keeps shared or cyclic references pointing to
			// a single copy.
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			
			var result = new CanFrameTriggeringValue(this, copyProtocol);
			// A copy made through the constructor still needs the ORM initialization that loaded
			// instances get.
			result.InitializeByORMapper();
			return result;
		}

		void InitializePrimitivesForCopy(CanFrameTriggeringValue source)
		{
			canAddressingMode = source.canAddressingMode;
			identifier = source.identifier;
		}

		/// <summary>
		/// Synchronizes this entity with the specified other one.
		/// </summary>
		/// <param name="sourceEntity">The source entity.</param>
		protected override void ShallowEntityUpdate(BaseElement sourceEntity)
		{
			// Values are assigned directly, without the check or change notification, so undo can
			// restore any stored state.
			InitializePrimitivesForCopy((CanFrameTriggeringValue)sourceEntity);
			base.ShallowEntityUpdate(sourceEntity);
		}
		#endregion // Copying
		#endregion // Undo support

		#region IBrowsableEntity

		/// <summary>
		/// Gets a value indicating whether this element is a browsable entity.
		/// </summary>
		/// <value>If <see langword="true"/>, this element is a browsable entity; otherwise <see langword="false"/>.</value>
		[Category("Debug")]
		public override bool IsBrowsableEntity
		{
			get { return true; }
		}
		#endregion // IBrowsableEntity

		#region IDomainClass Members

		/// <summary>
		/// Creates class member information for this domain class.
		/// </summary>
		/// <returns>New class member information.</returns>
		protected override DomainClassInfo CreateDomainClassInfo()
		{
			DomainClassInfo domainClassInfo = base.CreateDomainClassInfo();

			// These accessors let the framework read and write the fields directly, bypassing the
			// property checks.
			domainClassInfo.AddPrimitiveScalarFieldInfo<CanAdressingModeType>("canAddressingMode",
				item => ((CanFrameTriggeringValue)item).canAddressingMode,
				(item, value) => ((CanFrameTriggeringValue)item).canAddressingMode = value);

			domainClassInfo.AddPrimitiveScalarFieldInfo<int>("identifier",
				item => ((CanFrameTriggeringValue)item).identifier,
				(item, value) => ((CanFrameTriggeringValue)item).identifier = value);

			return domainClassInfo;
		}

		#endregion

		}
}
