using System;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
// Resharper disable file RedundantUsing
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas
{
    /// <summary>
    /// Library-side measurement; its value counterpart MeasurementValue links back to it through
    /// LibraryElementLink.
    /// </summary>
    [Persistent, DomainClassInfo]
    public sealed class Measurement : CalMeasElement
    {
        #region class factory methods
        /// <summary>
        /// Creates a measurement element and initializes it from a measurement element value.
        /// </summary>
        /// <param name="owner">Owner of the measurement element.</param>
        /// <param name="valueElement">value element used for initialization. Implicitly sets the LibraryElement Property of the value element.</param>
        /// <returns>A Measurement object, that is fully initialized from the parameter set.</returns>
        internal static Measurement CreateNew(LibraryElement owner, MeasurementValue valueElement)
        {
            // A default name based on the value's name is generated so that it does not clash
            // inside the owner.
            Measurement newLibraryElement = new Measurement(Namespace.CreateNewDefaultName(owner, null, valueElement.Name), owner);

            // The link is set before synchronizing, so the value refers to the new element when
            // its data is copied in.
            valueElement.LibraryElementLink = newLibraryElement;
            newLibraryElement.SynchronizeFromValue(valueElement);

            return newLibraryElement;
        }
        #endregion

        #region undocumented framework methods
        /// <summary>
        /// Shared by all instances and built lazily by GetDomainClassInfo.
        /// </summary>
        static EntityFoundation.Core.DomainClassInfo staticClassInfo;
        #endregion

        /// <summary>
        /// only for ORM Purpose
        /// </summary>
        [Obsolete("Only ORM purposes")]
        private Measurement()
        {            
        }


        public Measurement(NamedEntity owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Measurement"/> class.
        /// </summary>
        /// <param name="name">Name of the element.</param>
        /// <param name="owner">Owner of the element.</param>
        private Measurement(string name, Namespace owner)
            : base(name, owner)
        {
        }

       
        /// <summary>
        /// Initializes a new instance of the <see cref="Measurement"/> class being a shallow copy of its original source which is specified by its property "LibraryElementLink".
        /// </summary>
        /// <param name="source">The source Measurement object (actually the property "LibraryElementLink" is used as source).</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        private Measurement(Measurement source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
        }

        /// <summary>
        /// Deep copy the specified copy protocol.
        /// </summary>
        /// <param name="copyProtocol">copy protocol to be applied when parent element is deep-copied itself</param>
        /// <returns>a new instance of the called class that is a copy of the called class.</returns>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // An element already copied within this protocol is returned again, so shared or
            // cyclic references are copied once.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            Measurement newMeasurement = new Measurement(this, copyProtocol);
            // The copy is made through a private constructor, so the ORM-style initialization is
            // run explicitly here.
            newMeasurement.InitializeByORMapper();

            return newMeasurement;
        }

        /// <summary>
        ///		Applies a calibration access to a measurement element, creating or deleting the element as required.
        /// </summary>
        /// <param name="measurementData">The existing measurement element, or null.</param>
        /// <param name="owner">The owner of the measurement element.</param>
        /// <param name="value">The calibration access to apply.</param>
        /// <returns>The resulting measurement element, or null if it is not accessible.</returns>
        internal static Measurement SetCalibrationAccess(Measurement measurementData, NamedEntity owner, CalibrationAccessKind value)
        {
            if (measurementData != null)
            {
                // Access is written before a possible deletion, so even a deleted element ends
                // with NotAccessible.
                measurementData.CalibrationAccess = value;
                if (value == CalibrationAccessKind.NotAccessible)
                {
                    measurementData.Delete();
                    // Owner gets an old-to-null change for "MeasurementData" after deletion so
                    // that it drops its reference.
                    owner.UpdateAfterPropertyChange(measurementData, null, "MeasurementData");
                    return null;
                }
                else
                {
                    return measurementData;
                }
            }
            else
            {
                // Null input together with NotAccessible creates nothing and returns null.
                if (value != CalibrationAccessKind.NotAccessible)
                {
                    measurementData = new Measurement(owner);
                    // The owner is notified before the access is set, so at that point the new
                    // element still has its default access.
                    owner.UpdateAfterPropertyChange(null, measurementData, "MeasurementData");
                    measurementData.CalibrationAccess = value;
                }

                return measurementData;
            }

        }                

        protected override EntityFoundation.Core.DomainClassInfo CreateDomainClassInfo()
        {
            EntityFoundation.Core.DomainClassInfo result = base.CreateDomainClassInfo();

            return result;
        }

        protected override EntityFoundation.Core.DomainClassInfo GetDomainClassInfo()
        {
            // Lazy creation without locking; concurrent first calls may each build the info, and
            // the last one is stored.
            if (staticClassInfo == null)
                staticClassInfo = CreateDomainClassInfo();
            return staticClassInfo;
        }
    }
}
