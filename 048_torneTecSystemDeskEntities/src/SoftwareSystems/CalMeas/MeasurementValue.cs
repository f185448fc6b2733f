using System;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas
{
    /// <summary>
    /// Value-side measurement, created from a library Measurement and kept in step with it through
    /// SynchronizeFromLibrary.
    /// </summary>
    [Persistent, DomainClassInfo]
    public class MeasurementValue : CalMeasElementValue
    {
        #region undocumented framework methods
        /// <summary>
        /// Declared for cached class info; this class builds it through CreateDomainClassInfo
        /// without caching.
        /// </summary>
        static EntityFoundation.Core.DomainClassInfo staticClassInfo;
        #endregion

        #region class factory methods
        /// <summary>
        /// Creates a new measurement element value element owned by a data element value and initializes it from a measurement element.
        /// </summary>
        /// <param name="owner">The data element that owns this value.</param>
        /// <param name="libraryElement">Library element that is referenced by this value element. The library element is used to initialize the new value element.</param>
        /// <returns>A new measurement element value element.</returns>
        internal static MeasurementValue CreateNew(DataElementValue owner, Measurement libraryElement)
        {
            MeasurementValue newItem = new MeasurementValue(owner);
            // The link must be set before SynchronizeFromLibrary, which reads its data from the
            // linked library element.
            newItem.LibraryElementLink = libraryElement;
            newItem.SynchronizeFromLibrary();
            return newItem;
        }
        #endregion

        #region class factory methods
        /// <summary>
        /// Creates a new measurement element value element owned by a runnable operation argument value and initializes it from a measurement element.
        /// </summary>
        /// <param name="owner">The operation argument value that owns this value.</param>
        /// <param name="libraryElement">Library element that is referenced by this value element. The library element is used to initialize the new value element.</param>
        /// <returns>A new measurement element value element.</returns>
        internal static MeasurementValue CreateNew(OperationArgumentValue owner, Measurement libraryElement)
        {
            MeasurementValue newItem = new MeasurementValue(owner);
            // Same order as the other overloads: link first, then sync from the library.
            newItem.LibraryElementLink = libraryElement;
            newItem.SynchronizeFromLibrary();
            return newItem;
        }
        #endregion

        #region class factory methods
        /// <summary>
        /// Creates a new measurement element value element owned by an inter-runnable variable value and initializes it from a measurement element.
        /// </summary>
        /// <param name="owner">The inter-runnable variable value that owns this value.</param>
        /// <param name="libraryElement">Library element that is referenced by this value element. The library element is used to initialize the new value element.</param>
        /// <returns>A new measurement element value element.</returns>
        internal static MeasurementValue CreateNew(InterRunnableVariableValue owner, Measurement libraryElement)
        {
            MeasurementValue newItem = new MeasurementValue(owner);
            // Same order as the other overloads: link first, then sync from the library.
            newItem.LibraryElementLink = libraryElement;
            newItem.SynchronizeFromLibrary();
            return newItem;
        }
        #endregion

        /// <summary>
        /// Only ORM purposes
        /// </summary>
        [Obsolete("Only ORM purposes")]
        private MeasurementValue()
        {            
        }

        public MeasurementValue(BaseElement owner)
            : base(owner)
        {
        }

        protected MeasurementValue(MeasurementValue source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
        }

        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // Returns the copy already made within this protocol, so shared or cyclic references
            // map to one copy.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            MeasurementValue newMeasurementValue = new MeasurementValue(this, copyProtocol);
            // The copy constructor skips ORM initialization, so it is run here before the copy is
            // returned.
            newMeasurementValue.InitializeByORMapper();

            return newMeasurementValue;
        }

        /// <summary>
        ///		Applies a calibration access to a measurement element value, creating or deleting the value as required.
        /// </summary>
        /// <param name="measurementData">The existing measurement element value, or null.</param>
        /// <param name="owner">The owner of the measurement element value.</param>
        /// <param name="value">The calibration access to apply.</param>
        /// <returns>The resulting measurement element value, or null if it is not accessible.</returns>
        internal static MeasurementValue SetCalibrationAccess(MeasurementValue measurementData, Namespace owner, CalibrationAccessKind value)
        {
            if (measurementData != null)
            {
                // Access is written even when the value is about to be deleted.
                measurementData.CalibrationAccess = value;
                if (value == CalibrationAccessKind.NotAccessible)
                {
                    measurementData.Delete();
                    // Owner is told "MeasurementData" went from this value to null, so it clears
                    // its reference.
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
                // A missing value stays missing for NotAccessible; null is returned in that case.
                if (value != CalibrationAccessKind.NotAccessible)
                {
                    measurementData = new MeasurementValue(owner);
                    // Owner is notified before the access is set, so handlers see the new value
                    // with its default access.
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
    }
}
