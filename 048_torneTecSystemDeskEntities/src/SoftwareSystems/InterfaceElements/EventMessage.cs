/*
 * Defines the persistent event message element of a sender-receiver interface type, built on
 * DataInterfaceElement. New elements come from a linked value element, whose name seeds the
 * default name and whose data is copied in. Deep copies go through a copy protocol so each source
 * maps to a single copy. A lazily built domain class info is kept once per type, and static
 * registration tells the persistence layer about the type and its inherited field count.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Schema;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
    using Telerik.OpenAccess;
    using EntityFoundationElements = torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;

    [Serializable]
    [Persistent, ContextID(101, 720, 156), StandardIcon(typeof(SoftwareSystemsResources), "EventMessageIcon")]
    [DomainClassInfo, IsSearchable, ElementTypeName("Event Message")]
    sealed public class EventMessage : DataInterfaceElement, IEventMessage
    {
        /// <summary>
        /// Sets LibraryElementLink on the value element first, then calls SynchronizeFromValue, so
        /// the value element and the new message end up linked to each other.
        /// </summary>
        internal static EventMessage CreateNew(SenderReceiverInterfaceType owner, EventMessageValue valueElement)
        {
            // The value element's name is passed both as the base name and as the fallback name
            // for the owner-scoped default name.
            string name = Namespace.CreateNewDefaultName(owner, valueElement.Name, valueElement.Name);
            EventMessage result = new EventMessage(name, owner);
            valueElement.LibraryElementLink = result;
            result.SynchronizeFromValue(valueElement);
            return result;
        }

        #region Copy

        private EventMessage(EventMessage source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
        }

        /// <summary>
        /// Returns the already recorded copy when the protocol holds this element, so an element
        /// reached twice in one copy operation does not get a second copy.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            EventMessage copy = new EventMessage(this, copyProtocol);
            // The copy is initialised the same way as an instance loaded by the mapper.
            copy.InitializeByORMapper();
            return copy;
        }

        #endregion

        #region Constructor/Destructor

        /// <summary>
        /// Parameterless constructor used by the static registration and by both
        /// OpenAccessEnhancedNewInstance overloads to make blank instances.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        private EventMessage()
        {
        }

        /// <summary>
        /// Creates the message with an empty name under the given owner.
        /// </summary>
        public EventMessage(SenderReceiverInterfaceType owner)
            : base(string.Empty, owner)
        {
        }

        private EventMessage(string name, SenderReceiverInterfaceType owner)
            : base(name, owner)
        {
        }

        #endregion

        #region IBrowsableEntity Members

        /// <summary>
        /// Always true for this type.
        /// </summary>
        [Category("Debug")]
        public override bool IsBrowsableEntity
        {
            get
            {
                return true;
            }
        }

        #endregion

        #region DomainClassInfo

        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo result = base.CreateDomainClassInfo();
            return result;
        }

        /// <summary>
        /// The info is built on the first call and then shared by every instance through the static
        /// field.
        /// </summary>
        protected override DomainClassInfo GetDomainClassInfo()
        {
            if (staticClassInfo == null)
            {
                staticClassInfo = CreateDomainClassInfo();
            }
            return staticClassInfo;
        }

        #endregion

        #region Persistence Capable
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int i)
        {
            // The index is offset by the inherited field count; this class lists no managed fields
            // of its own, so every index ends at the default case and is handled by the base
            // class.
            switch (i - OpenAccessEnhancedInheritedFieldCount)
            {
                default:
                    break;
            }
            base.OpenAccessEnhancedReplaceField(i);
        }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int i)
        {
            // Same offset logic as OpenAccessEnhancedReplaceField: every index is passed on to the
            // base class.
            switch (i - OpenAccessEnhancedInheritedFieldCount)
            {
                default:
                    break;
            }
            base.OpenAccessEnhancedProvideField(i);
        }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedCopyField(int i)
        {
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static EventMessage()
        {
            OpenAccessEnhancedSlotCount = 0;
            // Reading the base count here fixes the offset used by the field methods above for the
            // life of the process.
            OpenAccessEnhancedInheritedFieldCount = DataInterfaceElement.OpenAccessEnhancedGetManagedFieldCount();
            System.Reflection.FieldInfo[] typeManagedFields =
                new System.Reflection.FieldInfo[] { };
            Type persistentBaseClass = typeof(torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElement);
            // Registers the type with an empty field list, DataInterfaceElement as its persistent
            // base, and a prototype built with the parameterless constructor.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(EventMessage), typeManagedFields, persistentBaseClass, new EventMessage());
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Adds no fields to the inherited count, so the result equals the base class's field
            // count.
            return 0 + OpenAccessEnhancedInheritedFieldCount;
        }

        static readonly int OpenAccessEnhancedInheritedFieldCount;
        static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// The oid argument is not used; the instance only gets the state manager and fresh flags.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm, Object oid)
        {
            EventMessage instance = new EventMessage();
            instance.OpenAccessEnhancedReplaceStateManager(sm);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
        {
            EventMessage instance = new EventMessage();
            instance.OpenAccessEnhancedReplaceStateManager(sm);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Object OpenAccessEnhancedMemberwiseClone()
        {
            EventMessage copy = (EventMessage)base.OpenAccessEnhancedMemberwiseClone();
            return copy;
        }

        #endregion

        #region Attributes

        /// <summary>
        /// Cache shared by all EventMessage instances and filled by GetDomainClassInfo.
        /// </summary>
        static DomainClassInfo staticClassInfo;

        #endregion
    }
}
