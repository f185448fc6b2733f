/*
 * Models a calibration component as a software component type that can own one optional package
 * group reference and that accepts only provided calibration interface ports. Instances come from
 * the name-based constructors, from CreateNewCalibrationComponent, or from CreateNew, which builds
 * a library type from a calibration value and links the value to it. The package group is held as
 * an ObjectReference: the public property reads it through GetPackageGroup and writes it through a
 * writeability check and then SetPackageGroup. The same field is also listed in the domain class
 * info and registered with Telerik OpenAccess, which addresses it by its index after the base
 * class's persistent fields.
 */
using System;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.Diagrams.Interfaces;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using Telerik.OpenAccess;
using System.Linq;
using System.ComponentModel;
namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    /// <summary>
    /// Represents a calibration component in a software system.
    /// </summary>
	[Serializable]
    [ElementTypeName("Calprm Component")]
    [DomainClassInfo]
    [EntityFoundation.FoundationAttributes.StandardIcon(typeof(SoftwareSystemsResources), "CalibrationComponentIcon")]
    [IsSearchable]
    [ContextID(101, 720, 280)]
    [Persistent]
    sealed public class CalibrationComponentType : SoftwareComponentType, ICalibrationComponentInDiagram
    {
        /// <summary>
        /// Factory.
        /// </summary>
        static internal CalibrationComponentType CreateNew(LibraryFolder owner, CalibrationComponentValue valueElement)
        {
            // The new type is named after the value element, turned into a default name within
            // owner, so it is named after the value it comes from.
            String newName = Namespace.CreateNewDefaultName(owner, valueElement.Name, valueElement.Name);

            CalibrationComponentType newCalibrationElement = new CalibrationComponentType(newName, owner);
            // The value element is linked to the new library type before SynchronizeFromValue
            // copies the value's data into that type, and the linked type is what is returned.
            valueElement.LibraryElementLink = newCalibrationElement;
            newCalibrationElement.SynchronizeFromValue(valueElement);
            return newCalibrationElement;
        }

        /// <summary>
        /// Only ORM purposes
        /// </summary>
        [Obsolete("Only ORM purposes")]
        private CalibrationComponentType()
        {
        }

        /// <summary>
        /// Needed for DeepCopy
        /// </summary>
        private CalibrationComponentType(CalibrationComponentType source, ICopyProtocol copyProtocol)
            : base(source, CopyKind.DeepCopy, copyProtocol)
        {
            // The copy does not keep the source's package group. The reference is cleared, and
            // UpdateOwnerAfterCopy is then passed the now-null field.
            packageGroupReference = null;

            UpdateOwnerAfterCopy(packageGroupReference); // Cleanup copyProtocol
        }

        /// <summary>
        /// Creates a new instance of Software Component.
        /// </summary>
        /// <param name="name">New Name</param>
        /// <param name="owner">New owner</param>
        public CalibrationComponentType(string name, LibraryFolder owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Creates a new instance of <see cref="SoftwareComponentType"/>.
        /// </summary>
        /// <param name="owner">Owner of the software component.</param>
        public CalibrationComponentType(LibraryFolder owner)
            : this(DefaultName(owner), owner)
        {
        }

        /// <summary>
        /// This entity is displayed in the browser view.
        /// </summary>
        [UncheckedGetter]
        [System.ComponentModel.Category("Debug")]
        public override bool IsBrowsableEntity { get { return true; } }

        #region Single-link: PackageGroup
        /// <summary>
        /// Reading returns null when no group is set or the reference cannot be resolved. Writing
        /// goes through TrySetPackageGroup and throws via EvaluateResultForException when the check
        /// fails.
        /// </summary>
        [UncheckedGetter]
        [PropertyChangedEvent]
        [NonSynchronized]
        public PackageGroup PackageGroup
        {
            get { return GetPackageGroup(); }
            set
            {
                ElementCheckResult result = TrySetPackageGroup(value);
                BaseElement.EvaluateResultForException(result);
            }
        }
        /// <summary>
        /// The group is changed only when the check passes. The result is returned either way, so
        /// the property setter can turn a failure into an exception.
        /// </summary>
        private ElementCheckResult TrySetPackageGroup(PackageGroup value)
        {
            ElementCheckResult result = CheckSetPackageGroup(value);
            if (result)
            {
                SetPackageGroup(value);
            }

            return result;
        }
        /// <summary>
        /// Writeability is the only rule checked, so any value, including null, is accepted while
        /// the element is writeable.
        /// </summary>
        public ElementCheckResult CheckSetPackageGroup(PackageGroup value)
        {
            ElementCheckResult result = CheckIsWriteable();

            return result;
        }
        #endregion

        /// <summary>
        /// Hides the base factory with the same name. The new name is built from the calibration
        /// prefix as a C identifier that is free within owner.
        /// </summary>
        public static new CalibrationComponentType CreateNewCalibrationComponent(LibraryFolder owner)
        {
            string proposalName = Namespace.CreateNewDefaultNameCIdentifier(owner,
                SoftwareSystemsResources.CalibrationComponentPrefix);
            return new CalibrationComponentType(proposalName, owner);
        }

        #region Delete
        /// <summary>
        /// Clears the group only if the given group is the current one; any other group leaves it
        /// unchanged. It calls SetPackageGroup directly, so no writeability check is made here,
        /// unlike the property setter.
        /// </summary>
        public void RemovePackageGroup(PackageGroup group)
        {
            if (PackageGroup == group)
            {
                SetPackageGroup(null);
            }
        }
        /// <summary>
        /// When the child being deleted is the reference object itself, the field is nulled and
        /// true reports the child as handled. Any other child is passed to the base class.
        /// </summary>
        protected override bool DeletePropertyChild(BaseElement child)
        {
            if (child == packageGroupReference)
            {
                packageGroupReference = null;

                return true;
            }

            return base.DeletePropertyChild(child);
        }
        #endregion

        #region Helper Methods

        /// <summary>
        /// A null proposal leaves the name to the prefix alone, as used by the constructor that
        /// takes only an owner.
        /// </summary>
        static private string DefaultName(Namespace owner)
        {
            return DefaultName(owner, null);
        }

        static private string DefaultName(Namespace owner, string proposalName)
        {
            return Namespace.CreateNewDefaultNameCIdentifier(owner, SoftwareSystemsResources.CalibrationComponentPrefix, proposalName);
        }

        /// <summary>
        /// CheckGetTarget must succeed before Target is cast. An unresolvable reference is treated
        /// the same as no group.
        /// </summary>
        private PackageGroup GetPackageGroup()
        {
            if (packageGroupReference == null
                || !packageGroupReference.CheckGetTarget())
            {
                return null;
            }

            return (PackageGroup)packageGroupReference.Target;
        }
        #endregion

        #region IInternalCopyable Members

        /// <summary>
        /// copyProtocol maps each source element to its copy. Returning an existing copy keeps one
        /// copy per element and stops endless recursion when elements refer to each other in a
        /// cycle.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            CalibrationComponentType result = new CalibrationComponentType(this, copyProtocol);
            // The copy constructor only fills fields, so the ORM-side setup is run afterwards,
            // before the copy is handed out.
            result.InitializeByORMapper();
            return result;
        }
        #endregion

        /// <summary>
        /// SetORProperty gets the current reference and a lambda that can replace the reference
        /// object itself. The "PackageGroup" name matches the property marked with
        /// PropertyChangedEvent.
        /// </summary>
        internal void SetPackageGroup(PackageGroup value)
        {
            SetORProperty(packageGroupReference,
                          newOR => packageGroupReference = newOR,
                          value,
                          true,
                          this,
                          "PackageGroup");
        }

        /// <summary>
        /// Does a check of the specified assemblyPortPart can be added to the owner of this entity.
        /// </summary>
        /// <param name="assemblyPortPart">Port to add</param>
        /// <returns>The result.</returns>
        public override ElementCheckResult CheckAddPort(PortElement assemblyPortPart)
        {
            // The base rules are checked first, and the interface rules run only if they pass. A
            // port with no interface passes. A non-calibration interface fails with an
            // interface-kind message. A calibration interface in Required mode fails with a
            // receiver message.
            ElementCheckResult addResult = base.CheckAddPort(assemblyPortPart);
            if (addResult)
            {
                InterfacePart iFace = assemblyPortPart.InterfacePart;
                if (iFace != null && !(iFace is CalibrationInterfacePart))
                {
                    InvalidSoftwareComponentForInterfacKindMessage message
                        = new InvalidSoftwareComponentForInterfacKindMessage(iFace.ElementType, this.ElementType);

                    InvalidSoftwareComponentForInterfacKindException exception
                        = new InvalidSoftwareComponentForInterfacKindException(message);

                    // Message and exception are built at once, and the lambdas hand them out later
                    // on demand.
                    addResult = new ElementCheckResult(
                        () => { return message; },
                        () => { return exception; });
                }
                else if (iFace != null && iFace.InterfaceMode == InterfaceClass.Required)
                {
                    InvalidSoftwareComponentForCalibrationInterfaceReceiverMessage message 
                        = new InvalidSoftwareComponentForCalibrationInterfaceReceiverMessage(this.ElementType);

                    InvalidSoftwareComponentForCalibrationInterfaceReceiverException exception
                        = new InvalidSoftwareComponentForCalibrationInterfaceReceiverException(message);

                    addResult = new ElementCheckResult(
                        () => { return message; },
                        () => { return exception; });
                }
            }
            return addResult;
        }

        #region Domain Class and Field Setup

        /// <summary>
        /// Registers the reference field with its static getter and setter and the owned-entities
        /// attribute ID, matching the BaseElement.OwnedEntities attribute on the field.
        /// </summary>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo result = base.CreateDomainClassInfo();

            result.AddElementScalarFieldInfo<ObjectReference>(
                "packageGroupReference",
                ElementScalarFieldGetter_packageGroupReference,
                ElementScalarFieldSetter_packageGroupReference,
                BaseElement.OwnedEntitiesAttribute.ID);

            return result;
        }

        static ObjectReference ElementScalarFieldGetter_packageGroupReference(IBaseElement item) { return ((CalibrationComponentType)item).packageGroupReference; }
        static void ElementScalarFieldSetter_packageGroupReference(IBaseElement item, ObjectReference value) { ((CalibrationComponentType)item).packageGroupReference = value; }

        /// <summary>
        /// Built once on first request and shared by all instances. No lock is taken, so two
        /// threads may each build one.
        /// </summary>
        private static DomainClassInfo staticClassInfo;
        protected override DomainClassInfo GetDomainClassInfo()
        {
            if (staticClassInfo == null)
            {
                staticClassInfo = CreateDomainClassInfo();
            }
            return staticClassInfo;
        }

        #endregion
 
        #region OPEN_ACCESS_original CODE
		//------------------------------------------------------------
		// BEGIN sophisticated persistent field
		// don't even think of changing this code (OpenAccess)
		//------------------------------------------------------------
		
		
		/// <summary>
		/// The number of fields introduced by this class.
		/// The count includes sophisticated fields defined in this type,
		/// but not those of parent types in the persistent type hierarchy.
		/// This field provides a constant with the value of 1.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount = 1;
		/// <summary>
		/// The number of persistent fields declared by the base classes, set in the static
		/// constructor. This class's single field has that number as its index; for example, with
		/// 20 inherited fields it is index 20.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static CalibrationComponentType()
		{
			// The field is found by name through reflection, so renaming packageGroupReference
			// without changing this string leaves a null entry in the array.
			System.Reflection.FieldInfo[] persistentFields = new System.Reflection.FieldInfo[OpenAccessEnhancedSlotCount];
			persistentFields[0] = typeof(CalibrationComponentType).GetField("packageGroupReference",
							System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance);
			System.Type managedType = typeof(SoftwareComponentType);
			System.Type persistentType = typeof(CalibrationComponentType);
			// static constructor
			OpenAccessEnhancedInheritedFieldCount = SoftwareComponentType.OpenAccessEnhancedGetManagedFieldCount();
			// Registers the type with its field list and base type, using an instance made by the
			// ORM-only constructor as a prototype.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(persistentType, persistentFields, managedType, new CalibrationComponentType());
		}
		
		/// <summary>
		/// The reference to the owned package group, or null when none is set. It is excluded from
		/// synchronization and from AUTOSAR import by its attributes.
		/// </summary>
		[NonSynchronized]
		[BaseElement.OwnedEntities]
		[NoAutosarImport]
		private torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference packageGroupReference;
		
		/// <summary>
		/// Total persistent field count seen from this type: 1 own field plus every inherited
		/// field.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static new int OpenAccessEnhancedGetManagedFieldCount()
		{
			return OpenAccessEnhancedSlotCount
				+ OpenAccessEnhancedInheritedFieldCount;
		}

		/// <summary>
		/// With a state manager attached and the field not loaded yet, the value is fetched through
		/// getObjectField. Otherwise the in-memory field is returned as it is.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetpackageGroupReference(CalibrationComponentType instance)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
				if (!sm.isLoaded(instance, fieldNumber))
				{
					return (torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)sm.getObjectField(instance, fieldNumber, instance.packageGroupReference);
				}
			}
			return instance.packageGroupReference;
		}

		/// <summary>
		/// With a state manager attached, the change goes through setObjectField with the old and
		/// new values and the method returns without assigning. Only a detached instance assigns
		/// the field directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetpackageGroupReference(CalibrationComponentType instance, torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.setObjectField(instance, 0 + OpenAccessEnhancedInheritedFieldCount, instance.packageGroupReference, value);
				return;
			}
			instance.packageGroupReference = value;
		}
		
		/// <summary>
		/// The index is made relative to this class: 0 is packageGroupReference, which is taken
		/// from the state manager. Every other index belongs to a base class and is passed up.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldIndex)
		{
			switch(fieldIndex - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:	packageGroupReference = (torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)OpenAccessEnhancedStateManager.replacingObjectField(this, fieldIndex); return;
				default: base.OpenAccessEnhancedReplaceField(fieldIndex); return;
			}
		}

		/// <summary>
		/// Hands the current value of packageGroupReference to the state manager for relative index
		/// 0, and passes other indexes to the base class.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldIndex)
		{
			switch(fieldIndex - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:	OpenAccessEnhancedStateManager.providedObjectField(this, fieldIndex, packageGroupReference); break;
				default: base.OpenAccessEnhancedProvideField(fieldIndex); break;
			}
		}

		/// <summary>
		/// For this class's own field no copy step is taken; only inherited indexes are passed to
		/// the base class.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedCopyField(int fieldIndex)
		{
			switch(fieldIndex - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0: break;
				default: base.OpenAccessEnhancedCopyField(fieldIndex); break;
			}
		}

		/// <summary>
		/// Builds an empty instance with the ORM constructor, attaches the state manager and then
		/// resets the flags, in that order.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
		{
			CalibrationComponentType created = new CalibrationComponentType();
			created.OpenAccessEnhancedReplaceStateManager(sm);
			created.OpenAccessEnhancedReplaceFlags();
			return created;
		}
		
		/// <summary>
		/// Builds the instance the same way as the overload without an object id.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid)
		{
			CalibrationComponentType created = new CalibrationComponentType();
			created.OpenAccessEnhancedReplaceStateManager(sm);
			created.OpenAccessEnhancedReplaceFlags();
			return created;
		}

		/// <summary>
		/// The base clone is cast to this type and returned; no per-field work is added for
		/// packageGroupReference.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			CalibrationComponentType created = (CalibrationComponentType)base.OpenAccessEnhancedMemberwiseClone();
			return created;
		}
		//------------------------------------------------------------
        #endregion

    }
}
