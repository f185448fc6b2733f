/*
 * Holds the calibration and measurement settings of a value element (access kind, display
 * identifier, format, unique name and variable group) and keeps them in step with a linked library
 * element. Each public property setter calls a Try method. The Try method asks a Check method
 * whether the change is allowed and, only if it is, calls an internal Set method; the setter then
 * passes the check result to EvaluateResultForException. The internal Set methods write the field
 * only when the value differs and then report the change through UpdateAfterPrimitiveChange. A new
 * instance gets a default unique name and variable group chosen by its owner's type, while copies
 * and shallow updates take all five fields directly from the source.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using Telerik.OpenAccess;
using FoundationAttributes = torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas
{
	/// <summary>A base element for calibration and measurement values.</summary>
	[FoundationAttributes.DomainClassInfo]
	[Persistent]
	public abstract class CalMeasElementValue : SynchronizableValueElement, IOrResolvable
	{
		/// <summary>
		/// Decides whether UniqueName may be empty: while it is NotAccessible, a null or empty
		/// unique name passes CheckSetUniqueName.
		/// </summary>
		protected CalibrationAccessKind calibrationAccess;
		private string format;
		private string uniqueName;
		private string variableGroup;
		/// <summary>
		/// Unlike the other string fields, which start as null, this one starts as an empty string.
		/// </summary>
		string displayIdentifier = string.Empty;

		#region Properties

		[FoundationAttributes.PropertyChangedEvent]
		[UncheckedGetter]
		public CalibrationAccessKind CalibrationAccess
		{
			get { return calibrationAccess; }
			set
			{
				// Callers that want the check result itself, rather than the setter's handling of
				// it, can call TrySetCalibrationAccess directly.
				var result = TrySetCalibrationAccess(value);
				EvaluateResultForException(result);
			}
		}

		public ElementCheckResult TrySetCalibrationAccess(CalibrationAccessKind value)
		{
			var result = CheckSetCalibrationAccess(value);
			// The check result is used as a condition, so the field changes only when the check
			// passes; a failing result is returned untouched.
			if (result)
			{
				SetCalibrationAccess(value);
			}
			return result;
		}

		internal void SetCalibrationAccess(CalibrationAccessKind value)
		{
			// Assigning the current value again does nothing, so it raises no change notification
			// and no counter update.
			if (calibrationAccess != value)
			{
				// Leaving NotAccessible seeds UniqueName and VariableGroup with the defaults for
				// the owner's type. For example, NotAccessible to any other kind triggers this,
				// but a switch between two accessible kinds does not. These two changes are
				// reported before the CalibrationAccess change itself.
				if (calibrationAccess == CalibrationAccessKind.NotAccessible && value != CalibrationAccessKind.NotAccessible)
				{
					InitializeMakroStrings();
				}
				calibrationAccess = value;
				UpdateAfterPrimitiveChange("CalibrationAccess", SynchronizationRelevanceKind.UpdateCounter);
			}
		}

		public ElementCheckResult CheckSetCalibrationAccess(CalibrationAccessKind value)
		{
			// The requested value is not inspected; the only test is whether synchronized
			// properties are writable right now.
			var result = CheckIsCalibrationAccessWriteable();
			return result;
		}

		public ElementCheckResult CheckIsCalibrationAccessWriteable()
		{
			return CheckIsSynchronizedPropertyWritable();
		}

		[FoundationAttributes.PropertyChangedEvent]
		[UncheckedGetter]
		public string DisplayIdentifier
		{
			get { return displayIdentifier; }
			set
			{
				var result = TrySetDisplayIdentifier(value);
				EvaluateResultForException(result);
			}
		}

		public ElementCheckResult TrySetDisplayIdentifier(string value)
		{
			var result = CheckSetDisplayIdentifier(value);
			if (result)
			{
				SetDisplayIdentifier(value);
			}
			return result;
		}

		internal void SetDisplayIdentifier(string value)
		{
			// String comparison here is ordinal, so switching between null and an empty string
			// counts as a change and is reported.
			if (displayIdentifier != value)
			{
				displayIdentifier = value;
				UpdateAfterPrimitiveChange("DisplayIdentifier", SynchronizationRelevanceKind.UpdateCounter);
			}
		}

		public ElementCheckResult CheckSetDisplayIdentifier(string value)
		{
			var result = CheckIsDisplayIdentifierWriteable();
			return result;
		}

		public ElementCheckResult CheckIsDisplayIdentifierWriteable()
		{
			return CheckIsSynchronizedPropertyWritable();
		}

		[FoundationAttributes.PropertyChangedEvent]
		[UncheckedGetter]
		public string Format
		{
			get { return format; }
			set
			{
				var result = TrySetFormat(value);
				EvaluateResultForException(result);
			}
		}

		public ElementCheckResult TrySetFormat(string value)
		{
			var result = CheckSetFormat(value);
			if (result)
			{
				SetFormat(value);
			}
			return result;
		}

		internal void SetFormat(string value)
		{
			if (format != value)
			{
				format = value;
				UpdateAfterPrimitiveChange("Format", SynchronizationRelevanceKind.UpdateCounter);
			}
		}

		public ElementCheckResult CheckSetFormat(string value)
		{
			var result = CheckIsFormatWriteable();
			return result;
		}

		public ElementCheckResult CheckIsFormatWriteable()
		{
			return CheckIsSynchronizedPropertyWritable();
		}

		[FoundationAttributes.PropertyChangedEvent]
		[UncheckedGetter]
		public string UniqueName
		{
			get { return uniqueName; }
			set
			{
				var result = TrySetUniqueName(value);
				EvaluateResultForException(result);
			}
		}

		public ElementCheckResult TrySetUniqueName(string value)
		{
			var result = CheckSetUniqueName(value);
			if (result)
			{
				SetUniqueName(value);
			}
			return result;
		}

		internal void SetUniqueName(string value)
		{
			if (uniqueName != value)
			{
				uniqueName = value;
				UpdateAfterPrimitiveChange("UniqueName", SynchronizationRelevanceKind.UpdateCounter);
			}
		}

		public ElementCheckResult CheckSetUniqueName(string value)
		{
			// The && on ElementCheckResult short-circuits, so a failed writability check is
			// returned without running the emptiness rule. That rule reads the current
			// calibrationAccess, not a pending one.
			var result = CheckIsUniqueNameWriteable() && IsUniqueNameNotEmpty(value);
			return result;
		}

		private ElementCheckResult IsUniqueNameNotEmpty(string value)
		{
			// Example: with calibrationAccess NotAccessible, "" passes; with any other kind, both
			// "" and null fail. The message and exception are built only when the result asks for
			// them, through the lambdas.
			if (calibrationAccess != CalibrationAccessKind.NotAccessible && string.IsNullOrEmpty(value))
			{
				return new ElementCheckResult(
					() => new UniqueNameMustNotBeEmptyMessage(),
					() => new UniqueNameMustNotBeEmptyException(new UniqueNameMustNotBeEmptyMessage()));
			}
			// A passing check is represented by ElementCheckResult.Empty.
			return ElementCheckResult.Empty;
		}

		public ElementCheckResult CheckIsUniqueNameWriteable()
		{
			return CheckIsSynchronizedPropertyWritable();
		}

		[FoundationAttributes.PropertyChangedEvent]
		[UncheckedGetter]
		public string VariableGroup
		{
			get { return variableGroup; }
			set
			{
				var result = TrySetVariableGroup(value);
				EvaluateResultForException(result);
			}
		}

		public ElementCheckResult TrySetVariableGroup(string value)
		{
			var result = CheckSetVariableGroup(value);
			if (result)
			{
				SetVariableGroup(value);
			}
			return result;
		}

		internal void SetVariableGroup(string value)
		{
			if (variableGroup != value)
			{
				variableGroup = value;
				UpdateAfterPrimitiveChange("VariableGroup", SynchronizationRelevanceKind.UpdateCounter);
			}
		}

		public ElementCheckResult CheckSetVariableGroup(string value)
		{
			var result = CheckIsVariableGroupWriteable();
			return result;
		}

		public ElementCheckResult CheckIsVariableGroupWriteable()
		{
			return CheckIsSynchronizedPropertyWritable();
		}

		#endregion

		#region Constructors

		/// <summary>
		/// This constructor does no initialization. All fields keep their defaults, and no
		/// owner-based default names are set.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected CalMeasElementValue()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CalMeasElementValue" /> class.
		/// </summary>
		/// <param name="owner">The owner.</param>
		protected CalMeasElementValue(BaseElement owner)
			: base(null, owner, null)
		{
			// Runs whatever the calibration access kind is, so every element created with an owner
			// starts with default names.
			InitializeByConstructor();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CalMeasElementValue" /> class.
		/// </summary>
		/// <param name="source">The source.</param>
		/// <param name="copyProtocol"></param>
		protected CalMeasElementValue(CalMeasElementValue source, ICopyProtocol copyProtocol)
			: base(source, copyProtocol)
		{
			// The copy writes the fields directly. It bypasses the Check methods and raises no
			// change notifications.
			InitializePrimitivesForCopy(source);
		}

		void InitializeMakroStrings()
		{
			// The type tests run in order and the first match wins, so an owner matching several
			// listed types takes the earliest branch. A null owner or an unlisted type falls to
			// the final else branch.
			var ownerValue = Owner;
			if (ownerValue is DataElementValue)
			{
				SetUniqueName(SoftwareSystemsResources.DataElementMeasurementDefaultUniqueName);
			}
			else if (ownerValue is OperationArgumentValue)
			{
				SetUniqueName(SoftwareSystemsResources.OperationArgumentMeasurementDefaultUniqueName);
			}
			else if (ownerValue is InterRunnableVariableValue)
			{
				SetUniqueName(SoftwareSystemsResources.IRVMeasurementDefaultUniqueName);
			}
			else if (ownerValue is IBCalibrationParameterValue)
			{
				SetUniqueName(SoftwareSystemsResources.IBCalibrationElementDefaultUniqueName);
			}
			else if (ownerValue is CalibrationElementValue)
			{
				SetUniqueName(SoftwareSystemsResources.PortCalibrationElementDefaultUniqueName);
			}
			else
			{
				SetUniqueName(SoftwareSystemsResources.PortCalibrationElementDefaultUniqueName);
			}
			// The variable group is reset to the same default whatever the owner's type.
			SetVariableGroup(SoftwareSystemsResources.DefaultVariableGroup);
		}

		private void InitializeByConstructor()
		{
			InitializeMakroStrings();
		}

		private void InitializePrimitivesForCopy(CalMeasElementValue source)
		{
			// These are raw field assignments with no writability check and no
			// UpdateAfterPrimitiveChange call.
			calibrationAccess = source.calibrationAccess;
			displayIdentifier = source.displayIdentifier;
			format = source.format;
			uniqueName = source.uniqueName;
			variableGroup = source.variableGroup;
		}

		/// <summary>
		/// Sets shallow copies of all children into this entity.
		/// </summary>
		/// <param name="sourceEntity">The source entity.</param>
		protected override void ShallowEntityUpdate(BaseElement sourceEntity)
		{
			// The cast throws if the source is not a CalMeasElementValue. This class's fields are
			// copied before the base class performs its own shallow update.
			InitializePrimitivesForCopy((CalMeasElementValue)sourceEntity);
			base.ShallowEntityUpdate(sourceEntity);
		}
		#endregion

		#region Synchronization
		/// <summary>
		/// Synchronizes from library.
		/// </summary>
		/// <returns></returns>
		///PSReviewed
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Ok because of synchronization.")]
		protected override List<ElementCheckResult> InternalSynchronizeFromLibrary()
		{
			// The base class results come first, and each property's results are appended after
			// them in the order listed.
			var checkResultList = base.InternalSynchronizeFromLibrary();
			// The cast assumes the library link of a value element is a CalMeasElement. The setter
			// lambdas write the fields directly, so synchronization skips the Check methods and
			// the empty-unique-name rule.
			var libraryLink = (CalMeasElement)LibraryElementLink;
			checkResultList.AddRange(SynchronizePrimitiveProperty(() => libraryLink.CalibrationAccess, item => calibrationAccess = item));
			checkResultList.AddRange(SynchronizePrimitiveProperty(() => libraryLink.DisplayIdentifier, item => displayIdentifier = item));
			checkResultList.AddRange(SynchronizePrimitiveProperty(() => libraryLink.Format, item => format = item));
			checkResultList.AddRange(SynchronizePrimitiveProperty(() => libraryLink.UniqueName, item => uniqueName = item));
			checkResultList.AddRange(SynchronizePrimitiveProperty(() => libraryLink.VariableGroup, item => variableGroup = item));
			return checkResultList;
		}

		#endregion

		#region EntityFoundation
		///PSReviewed
		protected override DomainClassInfo CreateDomainClassInfo()
		{
			// Registers string fields by name, each with a getter and setter pair. The getters
			// read through the public properties, while the setters write the fields directly and
			// skip the Check and Set path.
			var domainClassInfo = base.CreateDomainClassInfo();

			// Primitive scalar fields.
			domainClassInfo.AddPrimitiveScalarFieldInfo<string>("displayIdentifier", PrimitiveScalarFieldGetter_displayIdentifier, PrimitiveScalarFieldSetter_displayIdentifier);
			domainClassInfo.AddPrimitiveScalarFieldInfo<string>("format", PrimitiveScalarFieldGetter_format, PrimitiveScalarFieldSetter_format);
			domainClassInfo.AddPrimitiveScalarFieldInfo<string>("uniqueName", PrimitiveScalarFieldGetter_uniqueName, PrimitiveScalarFieldSetter_uniqueName);
			domainClassInfo.AddPrimitiveScalarFieldInfo<string>("variableGroup", PrimitiveScalarFieldGetter_variableGroup, PrimitiveScalarFieldSetter_variableGroup);

			return domainClassInfo;
		}

		private static string PrimitiveScalarFieldGetter_displayIdentifier(IBaseElement item)
		{
			// Reading through the property returns the field unchanged, because the getter has no
			// logic.
			return ((CalMeasElementValue)item).DisplayIdentifier;
		}

		private static void PrimitiveScalarFieldSetter_displayIdentifier(IBaseElement item, string value)
		{
			((CalMeasElementValue)item).displayIdentifier = value;
		}

		/// <summary>
		/// Like the other registered getters, this casts the item and throws if it is not a
		/// CalMeasElementValue.
		/// </summary>
		private static string PrimitiveScalarFieldGetter_format(IBaseElement item)
		{
			return ((CalMeasElementValue)item).Format;
		}

		private static void PrimitiveScalarFieldSetter_format(IBaseElement item, string value)
		{
			((CalMeasElementValue)item).format = value;
		}

		private static string PrimitiveScalarFieldGetter_uniqueName(IBaseElement item)
		{
			// Returns the stored unique name even when it is null or empty; the emptiness rule
			// applies only when the value is set through the property.
			return ((CalMeasElementValue)item).UniqueName;
		}

		private static void PrimitiveScalarFieldSetter_uniqueName(IBaseElement item, string value)
		{
			((CalMeasElementValue)item).uniqueName = value;
		}

		private static string PrimitiveScalarFieldGetter_variableGroup(IBaseElement item)
		{
			// Returns whatever the default initialization, a copy, synchronization or a setter
			// last stored.
			return ((CalMeasElementValue)item).VariableGroup;
		}

		private static void PrimitiveScalarFieldSetter_variableGroup(IBaseElement item, string value)
		{
			((CalMeasElementValue)item).variableGroup = value;
		}

		#endregion
	}
}
