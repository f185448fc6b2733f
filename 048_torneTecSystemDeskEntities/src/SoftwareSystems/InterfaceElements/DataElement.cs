#region Namespaces

// $Begin: using$

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using torneTec.SystemDesk.Entities.Diagrams.Interfaces;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

using Telerik.OpenAccess;

// $End$

#endregion

// $Begin: namespace$

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
	#region DataElement

	/// <summary>
	/// A persistent data element owned by a sender-receiver interface type that can own one
	/// Measurement, and the measurement's calibration access drives both its icon and its
	/// validation. CreateNew names the element after a library value, links that value back to it
	/// and synchronizes from it, and the measurement is filled through
	/// InternalSynchronizeFromValue. Changing CalibrationAccess follows a check-then-set pattern:
	/// CheckSetCalibrationAccess validates, and only a passing result lets SetCalibrationAccess
	/// replace the stored measurement. Whenever access is anything other than NotAccessible, the
	/// icon gets a measurement overlay in its bottom-right corner. Field metadata for the
	/// measurement is built once and cached in a static shared by all instances.
	/// </summary>
	[Serializable]
	[DomainClassInfo]
	[IsSearchable]
	[ContextID(101, 720, 153)]
	[Persistent]
	[ElementTypeName("Data Element")]
	[StandardIcon(typeof(SoftwareSystemsResources), "DataElementIcon")]
	public sealed class DataElement : DataInterfaceElement, IMeasurable, IDataElementInDiagram
	{
		#region Members

		/// <summary>
		/// Passed as the gap argument to IconHelper.OverlayBitmap when the measurement icon is
		/// drawn onto the element's image.
		/// </summary>
		private const int MeasurementIconGap = 99;

		/// <summary>
		/// Registered again with OwnedEntitiesAttribute.ID in CreateDomainClassInfo, and cleared by
		/// DeletePropertyChild when this child is deleted.
		/// </summary>
		[OwnedEntities]
		private Measurement measurementData;

		/// <summary>
		/// Filled lazily by GetDomainClassInfo; being static, one instance serves every
		/// DataElement.
		/// </summary>
		private static DomainClassInfo _staticClassInfo;
		#endregion // Members
		
		#region Creation and Copy Functionalities

		internal static DataElement CreateNew(SenderReceiverInterfaceType owner, DataElementValue valueElement)
		{
			// The new name is derived from the value element's name in the context of the owner.
			string name = Namespace.CreateNewDefaultName(owner, valueElement.Name, valueElement.Name);

			DataElement result = new DataElement(name, owner);
			// The value is linked to the new element before SynchronizeFromValue runs, which
			// copies the value's data, including its measurement, into the element.
			valueElement.LibraryElementLink = result;
			result.SynchronizeFromValue(valueElement);
			return result;
		}

        private DataElement(DataElement source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            // The measurement is copied through the same copy protocol as the element, so
            // references already copied elsewhere map to the same copy; with no source measurement
            // the field stays null.
            if (source.MeasurementData != null)
                measurementData = source.MeasurementData.DeepCopy(copyProtocol) as Measurement;

            UpdateOwnerAfterCopy(MeasurementData);
        }

		internal DataElement(SenderReceiverInterfaceType owner)
			: base(string.Empty, owner)
		{ }

		private DataElement(string name, SenderReceiverInterfaceType owner)
			: base(name, owner)
		{ }

		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// An element reached twice while copying a graph is created only once; later requests
			// get the recorded copy.
			if (copyProtocol.Contains(this))
			{
				// element was already created as part of other elements
				return copyProtocol[this];
			}
			else
			{
				DataElement copy = new DataElement(this, copyProtocol);
				// Only a freshly built copy is initialized for the ORM; a copy returned from the
				// protocol is left untouched.
				copy.InitializeByORMapper();
				
				return copy;
			}
		}

		#endregion

		#region image access

        protected override System.Collections.Generic.KeyValuePair<string, Image> DefaultImageToActualImage(
            System.Collections.Generic.KeyValuePair<string, Image> defaultImage)
        {
            KeyValuePair<string, Image> result;

            // With no measurement the CalibrationAccess getter yields NotAccessible, so the base
            // image is returned unchanged.
            if (this.CalibrationAccess != CalibrationAccessKind.NotAccessible)
            {
                var actualImage = base.DefaultImageToActualImage(defaultImage);
                result = MeasurementImageOverlayMethod(actualImage);
            }
            else
            {
                result = base.DefaultImageToActualImage(defaultImage);
            }
            
            return result;
        }

        private KeyValuePair<string, Image> MeasurementImageOverlayMethod(KeyValuePair<string, Image> bmpToOverlay)
        {
            // The overlaid image gets its own name, built from the base key and "Default", so it
            // is named differently from the plain image.
            string imageName =
                IconHelper.CreateImageOverlayName(bmpToOverlay.Key, "Default");
            Image result = IconHelper.OverlayBitmap(
                bmpToOverlay.Value, SoftwareSystemsResources.MeasurementIcon, MeasurementIconGap, ImageCornerEnum.BottomRight);
            return new KeyValuePair<string, Image>(imageName, result);
        }

        private void UpdateIcon()
        {
            // The icon is derived from other state, so its change notification does not mark the
            // element dirty.
            NotifyPropertyChanged("ActualImage", NotifyPropertyChangedSetsIsDirty.no);

            // When the owner is itself a DataElement, its icon is refreshed too, and this repeats
            // up a chain of nested data elements.
            if (Owner is DataElement)
                ((DataElement)Owner).UpdateIcon();
        }
		#endregion

        protected override bool DeletePropertyChild(BaseElement child)
        {
            // Compared by reference; the field is cleared directly, so the setter's icon refresh
            // does not run here.
            if (child == measurementData)
            {
                measurementData = null;
                return true;
            }
               
            return base.DeletePropertyChild(child);
        }

        #region Constructor for ORM purposes

        [Obsolete("Only ORM purposes")]
        private DataElement()
        {}

        #endregion // Constructor for ORM purposes

        #region browsable properties

        [Category("Debug")]
        [UncheckedGetter]
        public override bool IsBrowsableEntity { get { return true; } }

        [PropertyChangedEvent]
        [UncheckedSetter]
        [UncheckedGetter]
        public Measurement MeasurementData
        {
            get { return (Measurement)measurementData; }
            // Only assignments through this setter refresh the icon; direct field writes in
            // SetCalibrationAccess, synchronization and the domain-info setter skip it.
            private set { measurementData = value;  UpdateIcon(); }
        }

        #endregion // browsable properties

        #region read-write access

        [PropertyChangedEvent]
        [UncheckedGetter]
        public CalibrationAccessKind CalibrationAccess
        {
            get
            {
                // Access is read from the measurement; with none, the element reports
                // NotAccessible.
                if (MeasurementData != null)
                {
                    return MeasurementData.CalibrationAccess;
                }
                else
                {
                    return CalibrationAccessKind.NotAccessible;
                }
            }
            set
            {
                // Setting goes through the same check as TrySetCalibrationAccess, and its result
                // is handed to EvaluateResultForException.
                BaseElement.EvaluateResultForException(TrySetCalibrationAccess(value));
            }
        }

        public ElementCheckResult TrySetCalibrationAccess(CalibrationAccessKind value)
        {
            ElementCheckResult result = CheckSetCalibrationAccess(value);

            // The check result is tested as a boolean; a failing check leaves the element
            // unchanged and is returned to the caller.
            if (result)
            {
                SetCalibrationAccess(value);
            }

            return result;
        }

        internal void SetCalibrationAccess(CalibrationAccessKind value)
        {
            // The current measurement, which may be null, is passed in and the returned
            // measurement replaces the field.
            measurementData = Measurement.SetCalibrationAccess(this.MeasurementData, this, value);
            this.UpdateAfterPrimitiveChange("CalibrationAccess", SynchronizationRelevanceKind.UpdateCounter);
        }

        public ElementCheckResult CheckSetCalibrationAccess(CalibrationAccessKind value)
        {
            ElementCheckResult checkResult = DoesMeasurementExist();

            // The measurement's own check is combined with && only when one exists; otherwise the
            // result is that of DoesMeasurementExist alone.
            if (MeasurementData != null)
            {
                checkResult = checkResult && MeasurementData.CheckSetCalibrationAccess(value);
            }

            return checkResult;
        }

        private ElementCheckResult DoesMeasurementExist()
        {
            if (CalibrationAccess != CalibrationAccessKind.NotAccessible && MeasurementData == null)
            {
                return new ElementCheckResult(
                    () => new MeasurementNotExistingMessage(this.ToString()),
                    () => new MeasurementNotExistingException(new MeasurementNotExistingMessage(this.ToString())));
            }

            return ElementCheckResult.Empty;
        }
        #endregion // read-write access

        #region value relevant issues

        protected override System.Collections.Generic.List<ElementCheckResult>
                            InternalSynchronizeFromValue(SynchronizableValueElement value)
        {
            var result = base.InternalSynchronizeFromValue(value);
            // The value's measurement is synchronized with three callbacks: a getter for the value
            // side, SetNewMeasurementData for creating a new one, and an assigner that stores an
            // existing library item directly in the field.
            result.AddRange(
                this.SynchronizeEntityProperty<Measurement, MeasurementValue>(
                        () => ((DataElementValue)value).MeasurementData,
                        SetNewMeasurementData,
                        libraryItem => this.measurementData = libraryItem));

            return result;
        }

        private void SetNewMeasurementData(MeasurementValue valueItem)
        {
            // The new measurement is created with this element as owner; assigning it through the
            // property also refreshes the icon.
            Measurement libraryItem = Measurement.CreateNew(this, valueItem);
            this.MeasurementData = libraryItem;
        }

        #endregion // value relevant issues

        #region domain class info

        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo result = base.CreateDomainClassInfo();

            // Exposes measurementData as a scalar field with a getter and setter delegate, tagged
            // as owned, so generic code can read and write it by name.
            result.AddElementScalarFieldInfo<Measurement>(
                "measurementData",
                ElementScalarFieldGetter_measurementData,
                ElementScalarFieldSetter_measurementData,
                OwnedEntitiesAttribute.ID);

            return result;
        }

        private static Measurement ElementScalarFieldGetter_measurementData(IBaseElement item)
        {
            return ((DataElement)item).MeasurementData;
        }

        /// <summary>
        /// Writes the field directly, bypassing the property setter and its icon refresh.
        /// </summary>
        private static void ElementScalarFieldSetter_measurementData(IBaseElement item, Measurement value)
        {
            ((DataElement)item).measurementData = value;
        }

        protected sealed override DomainClassInfo GetDomainClassInfo()
        {
            // Built on the first call and reused afterwards.
            if (_staticClassInfo == null)
            {
                _staticClassInfo = CreateDomainClassInfo();
            }
            return _staticClassInfo;
        }

        #endregion // domain class info
	}

	#endregion
}

// $End$
