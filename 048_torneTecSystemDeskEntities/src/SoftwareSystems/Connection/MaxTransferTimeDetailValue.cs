/*
 * Stores a single float limit on data transfer time for a connection detail, with a sealed
 * absolute-time variant as the only concrete type here. Writes through the property go through
 * SetMaxTransferTime so that a change update is raised, while copying, library synchronization and
 * the field accessors registered in the domain class info all write the field directly. New
 * absolute values are named after a library element, linked to it and then synchronized, so their
 * limit is taken from that element. Deep copies reuse any clone already recorded in the copy
 * protocol, and the class info for the sealed type is built once and cached in a static field.
 */
#pragma warning disable 1591
using System;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using System.Linq;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.Serialization;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using Telerik.OpenAccess;
#pragma warning restore 1591
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Connection
{
    #region MaxTransferTimeDetailValue
    /// <summary>
    /// Superclass to distinguish concrete concepts of maximum time transfer. <br />Note: This is an O/R-Mapping superclass and must not be instantiated !
    /// </summary>
    [Serializable]
    [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.DomainClassInfo]
    [Persistent]
    public abstract class MaxTransferTimeDetailValue : DataInterfaceElementDetailValue
    {
        /// <summary>
        /// Backing value for MaxTransferTime; it keeps the float default 0 when the name and owner
        /// constructor is used, until a synchronization or a setter assigns it.
        /// </summary>
        private float maxTransferTime;

        [System.Obsolete("Only ORM purposes")]
        protected MaxTransferTimeDetailValue() : base() { }
        [System.Obsolete("Only ORM purposes")]
        protected MaxTransferTimeDetailValue(float maxTransferTime, torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementValue associatedInterfaceElement): base(associatedInterfaceElement)
        {
            this.maxTransferTime = maxTransferTime;
        }
        protected MaxTransferTimeDetailValue(torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace owner, float maxTransferTime, torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementValue associatedInterfaceElement)
            : base(owner, associatedInterfaceElement)
        {
            this.maxTransferTime = maxTransferTime;
        }

        protected MaxTransferTimeDetailValue(string name, torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace owner): base(name, owner)
        {
        }

        protected MaxTransferTimeDetailValue(MaxTransferTimeDetailValue source, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol): base(source, copyProtocol)
        {
            // Only this float is copied here; everything else the source carries is copied by the
            // base copy constructor.
            InitializePrimitivesForCopy(source);
        }
        /// <summary>
        ///Maximum runtime that is available for the data transfer from one ECU to another ECU (local transfer time overhead). 
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        [PropertyChangedEvent]
        [UncheckedGetter()]
        [UncheckedSetter()]
        public float MaxTransferTime
        {
            get
            {
                return this.maxTransferTime;
            }
            set
            {
                // Routed through SetMaxTransferTime instead of assigning the field, so that
                // property writes also raise the change update.
                this.SetMaxTransferTime(value);
            }
        }
        internal void SetMaxTransferTime(float value)
        {
            this.maxTransferTime = value;
            // The string must match the public property name, and the UpdateCounter kind is passed
            // with it so the change is recorded as an update; assigning the field directly skips
            // this step.
            this.UpdateAfterPrimitiveChange("MaxTransferTime", torneTec.SystemDesk.Entities.EntityFoundation.Core.SynchronizationRelevanceKind.UpdateCounter);
        }

        /// <summary>
        /// This is the counter part of Copy. It has to be overwritten for all inherited classes. 
        /// </summary>
        /// <param name="sourceEntity">The source entity</param>
        protected override void ShallowEntityUpdate(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement sourceEntity)
        {
            // The cast throws InvalidCastException if the source is not a
            // MaxTransferTimeDetailValue, and this type's float is taken over before the base
            // class updates its own state.
            InitializePrimitivesForCopy((MaxTransferTimeDetailValue)(object)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        private void InitializePrimitivesForCopy(MaxTransferTimeDetailValue source)
        {
            this.maxTransferTime = source.maxTransferTime;
        }
        /// <summary>
        /// Implementation of synchronization from library
        /// </summary>
        /// <returns>Results describing the changes made in names or structure</returns>
        protected override List<torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult> InternalSynchronizeFromLibrary()
        {
            List<torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult> results = base.InternalSynchronizeFromLibrary();
            // The getter reads the limit from the linked library element and the setter writes the
            // field directly, so a value taken over from the library raises no property change
            // update.
            results.AddRange(SynchronizableValueElement.SynchronizePrimitiveProperty<System.Single>(delegate()
            {
                // LibraryElementLink must already be set and be a MaxTransferTimeDetail, or the
                // cast throws; CreateNew sets the link before it calls synchronization.
                MaxTransferTimeDetail details = (MaxTransferTimeDetail)(object)this.LibraryElementLink;
                return details.MaxTransferTime;
            }, delegate(float item)
            {
                this.maxTransferTime = item;
            }));
            return results;
        }

        /// <summary>
        /// Creates the domain class information for this element type
        /// </summary>
        /// <returns>The domain class information</returns>
        protected override torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo CreateDomainClassInfo()
        {
            torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo info = base.CreateDomainClassInfo();
            // The registered name matches the private field, and the static getter and setter let
            // generic code read and write it on any instance without going through the property.
            info.AddPrimitiveScalarFieldInfo<float>("maxTransferTime", new PrimitiveScalarFieldGetter<float>(MaxTransferTimeDetailValue.PrimitiveScalarFieldGetter_maxTransferTime), new PrimitiveScalarFieldSetter<float>(MaxTransferTimeDetailValue.PrimitiveScalarFieldSetter_maxTransferTime));
            return info;
        }
        private static float PrimitiveScalarFieldGetter_maxTransferTime(IBaseElement item)
        {
            // The item must be a MaxTransferTimeDetailValue, or the cast throws
            // InvalidCastException.
            return ((MaxTransferTimeDetailValue)item).maxTransferTime;
        }
        private static void PrimitiveScalarFieldSetter_maxTransferTime(IBaseElement item, float value)
        {
            ((MaxTransferTimeDetailValue)item).maxTransferTime = value;
        }

    }
    #endregion

    #region AbsoluteTimeDetailValue
    /// <summary>
    /// Absolute time transfer that is considered for the related connection.
    /// </summary>
    [Serializable]
    [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.DomainClassInfo]
    [Persistent]
    public sealed class AbsoluteTimeDetailValue : MaxTransferTimeDetailValue
    {
        [System.Obsolete("Only ORM purposes")]
        private AbsoluteTimeDetailValue() : base() { }

        private AbsoluteTimeDetailValue(AbsoluteTimeDetailValue source, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol): base(source, copyProtocol)
        {
        }
        [System.Obsolete("Only ORM purposes")]
        public AbsoluteTimeDetailValue(float maxTransferTime, torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementValue associatedInterfaceElement): base(maxTransferTime, associatedInterfaceElement)
        {
        }
        public AbsoluteTimeDetailValue(torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace owner, float maxTransferTime, torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementValue associatedInterfaceElement)
            : base(owner, maxTransferTime, associatedInterfaceElement)
        {
        }

        private AbsoluteTimeDetailValue(string name, torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace owner): base(name, owner)
        {
        }

        internal static AbsoluteTimeDetailValue CreateNew(AssemblyConnectionValue owner, AbsoluteTimeDetail libraryElement)
        {
            // The default name is derived from the library element's name within the new owner.
            string name = Namespace.CreateNewDefaultName(owner, null, libraryElement.Name);
            AbsoluteTimeDetailValue result = new AbsoluteTimeDetailValue(name, owner);
            // The link must be in place before SynchronizeFromLibrary, because synchronization
            // reads the limit through it; a value built here starts at 0 and then takes the
            // library element's MaxTransferTime, for example 2.5.
            result.LibraryElementLink = libraryElement;
            result.SynchronizeFromLibrary();
            return result;
        }   
        /// <summary>
        /// Implementation of copy constructor
        /// </summary>
        /// <param name="copyProtocol">Protocol containing elements already copied</param>
        /// <returns>Copy of element</returns>
        internal override object DeepCopy(torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            // If this element was already copied in the same deep copy, the recorded clone is
            // returned, so an element reached twice yields one copy and a reference cycle does not
            // recurse forever.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            // The copy constructor passes the protocol down through the base chain and then copies
            // the transfer time.
            AbsoluteTimeDetailValue copyClone = new AbsoluteTimeDetailValue(this, copyProtocol);
            copyClone.InitializeByORMapper();
            return copyClone;
        }
        /// <summary>
        /// Creates the domain class information for this element type
        /// </summary>
        /// <returns>The domain class information</returns>
        protected override torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo CreateDomainClassInfo()
        {
            torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo info = base.CreateDomainClassInfo();
            // The sealed type adds no fields of its own, so the base information, which includes
            // the maxTransferTime field, is used unchanged.
            return info;
        }
        /// <summary>
        /// get the DomainClassInfo for this instance
        /// </summary>
        /// <returns>The domain class information</returns>
        protected override torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo GetDomainClassInfo()
        {
            // The information is built from the first instance that asks for it and is then shared
            // by every AbsoluteTimeDetailValue.
            if ((staticClassInfo == null))
            {
                staticClassInfo = this.CreateDomainClassInfo();
            }
            return staticClassInfo;
        }
        /// <summary>
        /// Static, so one cached value is held per type rather than per instance.
        /// </summary>
        private static torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo staticClassInfo;
        
    }
    #endregion
}
#pragma warning restore 1591
