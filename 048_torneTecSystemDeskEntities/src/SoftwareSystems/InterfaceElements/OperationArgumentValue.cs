using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using Telerik.OpenAccess;

#region Namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements


namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
	/// <summary>
	///	Argument of an operation value, in contrast to a value an operation argument can only be seen
	///	from an operation.
	/// <dummy scope="internal"/>
	/// </summary>
	[Serializable]
	[ContextID(101, 720, 299)]
	[ElementTypeName("Operation Argument")]
	[Persistent]
	[DomainClassInfo]
	[StandardIcon(typeof(SoftwareSystemsResources), "OperationArgumentIcon")]
	public class OperationArgumentValue : VariableValue, IAffectsConnectionAnalysis
	{
		[Namespace.OwnedMembers]
		private MeasurementValue measurementData;
		private ArgumentModeEnum argumentMode;

		#region Additional API which first has to be promoted to Scripting setting property per setting property
		
		/// <summary>
		/// Create a new instance from the scratch
		/// <of>owner</of>
		/// </summary>
		/// <param name="owner">The owner of this element.</param>
		internal static OperationArgumentValue CreateNew(OperationValue owner, OperationArgument libraryElement)
		{
			// LibraryElementLink must be set before synchronizing, because
			// InternalSynchronizeFromLibrary casts it to OperationArgument and reads mode and
			// measurement from it.
			var result = new OperationArgumentValue(owner) { LibraryElementLink = libraryElement };
			result.SynchronizeFromLibrary(); 
			return result;
		}
				
		#endregion
		#region Overridden stuff (public)
		[Category("Debug")]
		/// <summary>
		/// <importance>High</importance>
		/// <preliminary>False</preliminary>
		/// <unstable>False</unstable>
		/// <validRange>IN, OUT, INOUT</validRange>
		/// <dummy scope="internal"/>
		/// </summary>
		[PropertyChangedEvent]
		[UncheckedGetter]
		public ArgumentModeEnum ArgumentMode
		{
			get
			{
				return argumentMode;
			}
			set
			{
				// The check and set run together; a failed check is turned into an exception by
				// EvaluateResultForException instead of being returned.
				var result = TrySetArgumentMode(value);
				BaseElement.EvaluateResultForException(result);
			}
		}
		/// <summary>
		/// Creates a new instance from scratch
		/// <dummy scope="internal"/>
		/// <tool>true</tool>
		/// </summary>
		/// <param name="owner">The owner of this element.</param>
		public static OperationArgumentValue CreateNew(OperationValue owner) { return new OperationArgumentValue(owner); }
		#endregion
		#region Additional API which first has to be promoted to its default scoping
		/// <summary>
		/// Returns true if the 'externArgument' operation argument is compatible to this instance.
		/// This is given if the same data type or compatible data types are used in this instance and the instance in 'externalArgument'.
		/// <dummy scope="internal"/>
		/// </summary>
		public bool IsCompatibleArgument(OperationArgumentValue externArgument) {
			// Arguments with different directions are never compatible, whatever their data types,
			// and a null argument is never compatible.
			bool result = externArgument != null && (ArgumentMode == externArgument.ArgumentMode);
			// Data types are compared only when both sides can resolve a merged data type; if both
			// are null they still match, and a type on only one side does not.
			if (result && CheckGetMergedDataType() && externArgument.CheckGetMergedDataType()) return DataType.IsCompatibleDataType(externArgument.DataType);
			if (result && DataType==null && externArgument.DataType==null) return true;
			return false;
		}
		#endregion
		#region Internal & protected & property child stuff

		protected override void ShallowEntityUpdate(BaseElement sourceEntity) {
			// The direction is copied before the base update runs, so the base class already sees
			// the new mode.
			InitializePrimitivesForCopy((OperationArgumentValue)sourceEntity);		
			base.ShallowEntityUpdate(sourceEntity);
		}
		string CreateDefaultName(Namespace namespaceContext)
		{
			return DefaultName(namespaceContext);
		}
		static string DefaultName(BaseElement owner)
		{
			// The name is built from the argument prefix and made unique within the owner's
			// namespace.
			return Namespace.CreateNewDefaultName(owner, SoftwareSystemsResources.ArgumentPrefix, null);
		}
		/// <summary>
		/// This method copies all available attributes from the given argument for the deep copy action.
		/// </summary>
		/// <param name="source">The argument to be copied</param>
		void InitializePrimitivesForCopy(OperationArgumentValue source)
		{
			argumentMode = source.argumentMode;
		}
		/// <summary>
		/// <dummy scope="internal"/>
		/// </summary>
		/// <param name="child">The child to be removed from this object.</param>
		/// <returns>True when the given child was/could be removed from the internal structures, then the event for removing is fired automatically.</returns>
		protected override bool DeletePropertyChild(BaseElement child) {
			// Only the owned measurement is handled here; removing it leaves CalibrationAccess at
			// NotAccessible, and any other child goes to the base class.
			if (child == measurementData) {
				measurementData = null;
				return true;
			}
			return base.DeletePropertyChild(child);
		}
		#endregion
		#region Setter & Checker & Initialiser
		/// <summary>
		/// <dummy scope="internal"/>
		/// </summary>
		/// <param name="value">The value that shall be set in the <see cref="ArgumentMode" /> property of this element.</param>
		public ElementCheckResult TrySetArgumentMode(ArgumentModeEnum value)
		{
			var result = CheckSetArgumentMode(value);
			if (result) 
			{
				SetArgumentMode(value);
			}
			return result;
		}
		/// <summary>
		/// <dummy scope="internal"/>
		/// </summary>
		/// <param name="value">The value that shall be set in the <see cref="ArgumentMode" /> property of this element.</param>
		public ElementCheckResult CheckSetArgumentMode(ArgumentModeEnum value)
		{
			var result = CheckIsArgumentModeWriteable();
			return result;
		}
		/// <summary>
		/// <dummy scope="internal"/>
		/// </summary>
		public ElementCheckResult CheckIsArgumentModeWriteable()
		{
			// Direction can be written only while the synchronized property is writable, so an
			// argument bound to a library element can reject local edits.
			return CheckIsSynchronizedPropertyWritable();
		}
		#endregion
		#region O## OpenAccess specific stuff 
		 #region Constructor
		/// <summary>
		/// Hidden copy constructor for creating a deep copy of an instance of this
		/// class. It is used from <see cref="DeepCopy" />.
		/// <tool>true</tool>
		/// </summary>
		///
		/// <param name="source">
		/// An instance of this class which this instance shall be copied from.
		/// </param>
		/// <param name="copyProtocol">
		/// <dummy scope="internal"/> 
		/// </param>
		///
		protected OperationArgumentValue(OperationArgumentValue source, ICopyProtocol copyProtocol)
			: base(source, copyProtocol)
		{
			// The measurement is deep copied through the same copy protocol, so an element already
			// copied in this operation is reused instead of duplicated.
			if (source.measurementData != null) {
				this.measurementData = source.measurementData.DeepCopy(copyProtocol) as
					 torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.MeasurementValue;
			}
			InitializePrimitivesForCopy(source);
			// The copied measurement is still owned by the source until its owner is reset here;
			// this runs after the copy, and the measurement may be null.
			UpdateOwnerAfterCopy(measurementData);
		}

		#endregion

		#region Internal stuff

		/// <summary>
		/// This constructor creates a new <see cref="OperationArgumentValue" />
		/// object with the argument mode IN. It
		/// must not be removed! 
		/// </summary>
		/// <param name="owner">The owner of this <see cref="OperationArgumentValue" /> object.</param>
		///	<param name="name">The name of this object.</param>
		internal OperationArgumentValue(string name, OperationValue owner) 
			: base(name, owner) {	
			// Every new argument starts as IN until a library sync or a setter changes it.
			argumentMode = ArgumentModeEnum.IN;
		}
		/// <summary>
		/// <dummy scope="internal"/>
		/// <tool>true</tool>
		/// </summary>
		/// <param name="owner">The owner of this element.</param>
		internal OperationArgumentValue(OperationValue owner) 
			: this (DefaultName(owner), owner) { }

		#endregion
		#region Misc 
		/// <summary>
		///	Creates a deep copy of this object.
		/// <tool>true</tool>
		/// </summary>
		/// <returns>The copied object.</returns>
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// Returning the entry already in the protocol keeps shared and cyclic references to a
			// single copy.
			if (copyProtocol.Contains(this))
				return copyProtocol[this];
			var result = new OperationArgumentValue(this, copyProtocol);
			// The new copy is set up for the ORM only after the copy constructor has filled its
			// fields.
			result.InitializeByORMapper();
			return result; 
		}
		#endregion Misc
		#region Image code 
		protected override KeyValuePair<string, System.Drawing.Image> DefaultImageToActualImage(KeyValuePair<string, System.Drawing.Image> defaultImage)
		{
			// Only an argument with some calibration access gets the measurement overlay; the base
			// image is computed first so the overlay goes on top of whatever the base class
			// produced.
			if (CalibrationAccess != CalibrationAccessKind.NotAccessible) {
				var imageToChangeByOverlay = base.DefaultImageToActualImage(defaultImage);
				return MeasurementImageOverlayMethod(imageToChangeByOverlay);
			} else {
				return base.DefaultImageToActualImage(defaultImage);
			}
		}
		private KeyValuePair<string, System.Drawing.Image> MeasurementImageOverlayMethod (KeyValuePair<string, System.Drawing.Image> bmpToOverlay) 
		{
			// The overlaid image gets its own key derived from the base key, so the plain and
			// overlaid icons can be told apart under different names.
			var overlayName = IconHelper.CreateImageOverlayName(bmpToOverlay.Key, "Default");
			// The measurement icon goes in the bottom right corner of the base image.
			var overlayBmp = IconHelper.OverlayBitmap (bmpToOverlay.Value, SoftwareSystemsResources.MeasurementIcon, 99, ImageCornerEnum.BottomRight);
			return new KeyValuePair<string, System.Drawing.Image> (overlayName, overlayBmp);
		}

		#endregion
		/// <summary>
		/// <dummy scope="internal"/>
		/// <param name="value"></param>
		/// </summary>
		internal void SetArgumentMode(ArgumentModeEnum value)
		{
			// Setting the same mode again does nothing, so no change notification and no counter
			// update happen.
			if (argumentMode != value)
			{
				argumentMode = value;
				UpdateAfterPrimitiveChange("ArgumentMode", SynchronizationRelevanceKind.UpdateCounter);
			}
		}
		/// <summary>
		/// Only ORM purposes
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected OperationArgumentValue() { }
		#endregion
		#region Additional API which first has to be promoted to Scripting setting property per setting property
		#region Specific class implementation of synchronization
		protected override List<ElementCheckResult> InternalSynchronizeFromLibrary()
		{
			var result = base.InternalSynchronizeFromLibrary();
			OperationArgument libraryLink = (OperationArgument) this.LibraryElementLink;
			// Direction is taken over from the library argument, writing the field directly so no
			// UpdateAfterPrimitiveChange is raised for it here.
			result.AddRange(SynchronizableValueElement.SynchronizePrimitiveProperty<ArgumentModeEnum>(() => libraryLink.ArgumentMode, value => argumentMode = value));
			// The measurement follows the library's measurement; when one has to be built,
			// SetNewMeasurementDataInstance creates an instance owned by this argument.
			result.AddRange(SynchronizeEntityProperty( () => measurementData, null, 
				() => libraryLink.MeasurementData, null, SetNewMeasurementDataInstance));
			return result;
		}
		MeasurementValue SetNewMeasurementDataInstance (Entities.SoftwareSystems.CalMeas.Measurement item) {
			var result = MeasurementValue.CreateNew(this, item);
			measurementData = result;
			return result;
		}
		#endregion
		#endregion

		#region promoted API from inheritance
 		#region obsolete stuff and pragmas to suppress warnings
		#pragma warning disable 0618
		#region promoted property MeasurementData

		/// <summary>
		/// Measurement instance and/or measurement data to a signal.
		/// </summary>
		/// <unstable>False</unstable>
		/// <validRange/>
		/// <dummy scope="public"/>
		[UncheckedGetter]
		[PropertyChangedEvent]
		public Entities.SoftwareSystems.CalMeas.MeasurementValue MeasurementData
		{
			get {return this.measurementData;}
		}

		#endregion
		#region promoted property CalibrationAccess

		/// <summary>
		/// Defines if the element is accessible to create measurement instances and measurement data set instances.
		/// </summary>
		/// <unstable>False</unstable>
		/// <validRange/>
		/// <dummy scope="public"/>
		[PropertyChangedEvent]
		[UncheckedGetter]
		public torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.CalibrationAccessKind CalibrationAccess
		{
			get 
			{
				// With no measurement attached the argument counts as not accessible; every caller
				// that tests CalibrationAccess, including the icon overlay, relies on this
				// fallback.
				if (measurementData != null) {
					return measurementData.CalibrationAccess;
				} else {
					return CalibrationAccessKind.NotAccessible;
				}
			}
			set {
				var result = TrySetCalibrationAccess(value);
				BaseElement.EvaluateResultForException(result);
			}
		}
		public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult
			TrySetCalibrationAccess (torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.CalibrationAccessKind value)
		{
			var result = CheckSetCalibrationAccess (value);
			if (result)
			{
				SetCalibrationAccess(value);
			}
			return result;
		}
		internal void SetCalibrationAccess (
				torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.CalibrationAccessKind value)
		{
			// MeasurementValue.SetCalibrationAccess takes the current measurement, possibly null,
			// and hands back the instance to keep; its result replaces the field, so the
			// measurement can be created or dropped here.
			measurementData = Entities.SoftwareSystems.CalMeas.MeasurementValue.SetCalibrationAccess(measurementData, this, value);
			UpdateAfterPrimitiveChange("CalibrationAccess", SynchronizationRelevanceKind.UpdateCounter);
		}
		public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckSetCalibrationAccess
			(Entities.SoftwareSystems.CalMeas.CalibrationAccessKind value)
		{
			var result = CheckIsCalibrationAccessWriteable();
			// Any access other than NotAccessible needs measurementData to exist first, so a
			// request on an argument without a measurement is rejected here before the
			// measurement's own check runs.
			result = result && DoesMeasurementExist();
			if (measurementData != null) result = result && measurementData.CheckSetCalibrationAccess(value);
			return result;
		}
		public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckIsCalibrationAccessWriteable()
		{
			return CheckIsSynchronizedPropertyWritable();
		}
		ElementCheckResult DoesMeasurementExist()
		{
			// CalibrationAccess reads through measurementData and gives NotAccessible when it is
			// null, so as written this condition cannot be true together with a null
			// measurementData and the result is always Empty.
			if ((CalibrationAccess != CalibrationAccessKind.NotAccessible) && (measurementData == null)) {
				return new ElementCheckResult(()=>new MeasurementNotExistingMessage(ToString()),
					()=>new MeasurementNotExistingException(new MeasurementNotExistingMessage(ToString())));
			} else {
				return (ElementCheckResult.Empty);
			}
		} 
		#endregion
		#endregion
		#endregion


        #region DomainClassInfo

        protected override 
torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo
CreateDomainClassInfo()

        {
            var di = base.CreateDomainClassInfo();

            // The persistence metadata registers measurementData as an owned member, matching the
            // OwnedMembers attribute on the field, and argumentMode as a primitive; the names must
            // match the field names.
            di.AddElementScalarFieldInfo<torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.MeasurementValue>("measurementData", ElementScalarFieldGetter_measurementData, ElementScalarFieldSetter_measurementData, torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace.OwnedMembersAttribute.ID);
            di.AddPrimitiveScalarFieldInfo<torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.ArgumentModeEnum>("argumentMode", PrimitiveScalarFieldGetter_argumentMode, PrimitiveScalarFieldSetter_argumentMode);

            return di;
        }

        private static torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.MeasurementValue ElementScalarFieldGetter_measurementData(torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement item)
        {
            return ((torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationArgumentValue)item).measurementData;
        }

        private static void ElementScalarFieldSetter_measurementData(torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement item, torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.MeasurementValue value)
        {
            ((torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationArgumentValue)item).measurementData = value;
        }

        private static torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.ArgumentModeEnum PrimitiveScalarFieldGetter_argumentMode(torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement item)
        {
            return ((torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationArgumentValue)item).argumentMode;
        }

        private static void PrimitiveScalarFieldSetter_argumentMode(torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement item, torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.ArgumentModeEnum value)
        {
            ((torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationArgumentValue)item).argumentMode = value;
        }

        #endregion
	}
}

#endregion
