/*
 * Defines a persisted component part that places a calibration component type inside a
 * composition, with no stored fields beyond those of its base. Its constructors chain so that any
 * missing name or type is filled in. An owner alone yields a default name; a name alone yields a
 * new CalibrationComponentType of that name; a type alone yields a name proposed from the type's
 * name. DeepCopy goes through the copy protocol, and the OpenAccess members register the type and
 * send every field index on to the base class.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing.Design;
	using System.Linq;
	using global::torneTec.SystemDesk.Core;
	using global::torneTec.SystemDesk.Entities.Diagrams;
	using global::torneTec.SystemDesk.Entities.Diagrams.Interfaces;
	using global::torneTec.SystemDesk.Entities.EntityFoundation;
	using global::torneTec.SystemDesk.Entities.EntityFoundation.Core;
	using global::torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
	using global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
	using global::torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
	using global::torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
    using global::torneTec.SystemDesk.Entities.Projects;
    using Telerik.OpenAccess;
	using global::System.Reflection;
	using global::Telerik.OpenAccess.RT;
	using global::Telerik.OpenAccess.SPI.dataobjects;

	[Serializable]
	[ElementTypeName("Calprm Component")]
	[ContextID(0x65, 720, 0x119)]
	[IsSearchable]
	[PersistentAttribute]
	[DomainClassInfo]
	[StandardIcon(typeof(SoftwareSystemsResources), "CalibrationComponentIcon")]
	public partial class CalibrationComponentPart : SoftwareComponentPart, ISoftwareComponentInformation, IContainsManagementInformation, ICalibrationComponentInDiagram, ISoftwareComponentInDiagram, IEntityInDiagram, INamedEntity, IBaseElement, ICloneableEntity, IContainsIcons, IContainsCustomAttributes, IEntityId, IPossibleORefTarget, ISortable, IComparable, IComparable<INamedEntity>, IBrowsableEntity
	{
		/// <summary>
		/// Number of managed fields taken from PartElement in the static constructor; field indices
		/// are offset by it before the empty switches.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		/// <summary>
		/// The class has no persistent slots of its own, so the static constructor sets this to 0.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount;
		private static DomainClassInfo staticClassInfo;

		[Category("Debug"), UncheckedGetter]
		public override bool IsBrowsableEntity
		{
			get
			{
				// Always true for this type, whatever the base would report.
				return true;
			}
		}

		/// <summary>
		/// Parameterless constructor for the ORM; the static constructor uses it to give
		/// PersistentClassesRegistry a prototype, and both OpenAccessEnhancedNewInstance overloads
		/// build on it.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected CalibrationComponentPart()
		{
		}

		/// <summary>
		/// Passes null as the base's first argument and the given type as library reference; the
		/// name-only constructor does the reverse.
		/// </summary>
		protected CalibrationComponentPart(CalibrationComponentType libraryReference, string name, CompositionType owner)
			: base(null, libraryReference, name, owner)
		{
		}

		/// <summary>
		/// Copy constructor used by DeepCopy; it hands both the source and the copy protocol to the
		/// base.
		/// </summary>
		protected CalibrationComponentPart(CalibrationComponentPart source, ICopyProtocol copyProtocol)
			: base(source, copyProtocol)
		{
		}

		/// <summary>
		/// A part made with only a name has no library type; it gets a new default type that is
		/// named like the part.
		/// </summary>
		internal CalibrationComponentPart(string name, CompositionType owner)
			: base(DefaultType(name), null, name, owner)
		{
		}

		/// <summary>
		/// The default name is proposed from the library type's name within the owner; a null
		/// libraryReference throws a NullReferenceException before any base constructor runs.
		/// </summary>
		internal CalibrationComponentPart(CalibrationComponentType libraryReference, CompositionType owner)
			: this(libraryReference, DefaultName(owner, libraryReference.Name), owner)
		{
		}

		/// <summary>
		/// With only an owner, a default name with no proposal is made, and the name-only
		/// constructor then also creates a default type of that name.
		/// </summary>
		internal CalibrationComponentPart(CompositionType owner)
			: this(DefaultName(owner), owner)
		{
		}

		/// <summary>
		/// Supplies the default name for a namespace context, using the same prefix-based rule as
		/// the constructors.
		/// </summary>
		protected override string CreateDefaultName(Namespace namespaceContext)
		{
			return DefaultName(namespaceContext);
		}

		private static string DefaultName(Namespace owner)
		{
			return DefaultName(owner, null);
		}

		/// <summary>
		/// Builds a C-identifier default name in the owner namespace from the calibration component
		/// prefix resource and the optional proposal; an empty IEnumerable array is passed as the
		/// last argument.
		/// </summary>
		private static string DefaultName(Namespace owner, string proposalName)
		{
			return Namespace.CreateNewDefaultNameCIdentifier(owner, SoftwareSystemsResources.CalibrationComponentPrefix, proposalName, new IEnumerable[0]);
		}

		/// <summary>
		/// Makes a default name in the owner, then a new type with that name.
		/// </summary>
		private static CalibrationComponentType DefaultType(CompositionType owner)
		{
			return DefaultType(DefaultName(owner));
		}

		private static CalibrationComponentType DefaultType(string name)
		{
			// Each call creates a distinct CalibrationComponentType object, with null as the
			// second argument.
			return new CalibrationComponentType(name, null);
		}

		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// If this part was already copied under this protocol, the recorded copy is returned,
			// so a part reached twice yields the same copy.
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			CalibrationComponentPart calibrationComponentPart = new CalibrationComponentPart(this, copyProtocol);
			calibrationComponentPart.InitializeByORMapper();
			return calibrationComponentPart;
		}

		protected override DomainClassInfo CreateDomainClassInfo()
		{
			DomainClassInfo domainClassInfo = base.CreateDomainClassInfo();
			return domainClassInfo;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldIndex)
		{
			// The switch has no cases because the class has no fields of its own, so every index,
			// offset or not, falls through to the base.
			switch (fieldIndex - OpenAccessEnhancedInheritedFieldCount)
			{
			}
			base.OpenAccessEnhancedReplaceField(fieldIndex);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldIndex)
		{
			// As in ReplaceField, there is no field of its own, so the base provides every index.
			switch (fieldIndex - OpenAccessEnhancedInheritedFieldCount)
			{
			}
			base.OpenAccessEnhancedProvideField(fieldIndex);
		}

		/// <summary>
		/// There are no own fields to copy, so every index goes to the base.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedCopyField(int fieldIndex)
		{
			base.OpenAccessEnhancedCopyField(fieldIndex);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		static CalibrationComponentPart()
		{
			// The inherited count comes from PartElement; with no fields of its own, the slot
			// count is 0 and an empty FieldInfo array is registered.
			OpenAccessEnhancedInheritedFieldCount = PartElement.OpenAccessEnhancedGetManagedFieldCount();
			OpenAccessEnhancedSlotCount = 0;
			FieldInfo[] array = new FieldInfo[0];
			Type baseType = typeof(PartElement);
			// Registers the type with PartElement as base type and a prototype built by the ORM
			// constructor.
			PersistentClassesRegistry.RegisterType(typeof(CalibrationComponentPart), array, baseType, new CalibrationComponentPart());
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static new int OpenAccessEnhancedGetManagedFieldCount()
		{
			// No fields are added here: if PartElement managed 12 fields, this returns 12.
			return 0 + OpenAccessEnhancedInheritedFieldCount;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, object changeSource)
		{
			// Builds an empty instance through the ORM constructor, attaches the given state
			// manager, then replaces its flags.
			CalibrationComponentPart calibrationComponentPart = new CalibrationComponentPart();
			calibrationComponentPart.OpenAccessEnhancedReplaceStateManager(stateManager);
			calibrationComponentPart.OpenAccessEnhancedReplaceFlags();
			return calibrationComponentPart;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
		{
			// Same steps as the overload above, without a change source.
			CalibrationComponentPart calibrationComponentPart = new CalibrationComponentPart();
			calibrationComponentPart.OpenAccessEnhancedReplaceStateManager(stateManager);
			calibrationComponentPart.OpenAccessEnhancedReplaceFlags();
			return calibrationComponentPart;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			// Only casts the base clone, since there are no fields of its own to adjust.
			CalibrationComponentPart calibrationComponentPart = (CalibrationComponentPart)base.OpenAccessEnhancedMemberwiseClone();
			return calibrationComponentPart;
		}
	}
}
