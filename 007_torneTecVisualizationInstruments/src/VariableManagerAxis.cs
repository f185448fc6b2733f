/*
 * Caches the points of one table-editor axis in several views: displayed, source, reference page,
 * work page, addresses and a source-to-text value pair list. Each view has a dirty flag and is
 * rebuilt lazily by its Update method on the next property read. Connection, variable, value and
 * display-format events set those flags and raise ValueChanged so subscribers read again. Every
 * edit path (step increments, paste, reference copy, selection writes) builds a value array,
 * checks monotony with an optional prompt and then calls SetValues. SetValues writes through
 * ValueStoreAccessor when connected and replaces the local array when not. When the axis is
 * unconnected, placeholder points 1..n can be created locally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Forms;
using torneTec.Common.Automation.Enums;
using torneTec.Common.VariableAccessLib;
using torneTec.Visualization;
using torneTec.Visualization.Instruments.TableEditor.Properties;


namespace torneTec.Visualization.Instruments.TableEditor
{
	/// <summary>
	/// Subclasses supply the selection model and clipboard copy. Beyond the base data, only
	/// IsAxisAutoCreated is written by GetObjectData and read back by the deserialization
	/// constructor.
	/// </summary>
	[Serializable]
	public abstract class VariableManagerAxis : VariableManagerTableEditor
	{
		/// <summary>
		/// Cached point addresses, rebuilt by UpdateAddress while AddressUpdateRequired is set;
		/// null when unconnected or for a fixed axis.
		/// </summary>
		private string[] address;
		/// <summary>
		/// Reference page values in source form, refreshed together with refPageValue under a
		/// single flag.
		/// </summary>
		private double[] refPageSourceValue;
		/// <summary>
		/// Reference page values in displayed form: read directly when no conversion applies, or
		/// computed from refPageSourceValue when custom conversion is enabled; not reassigned when
		/// only a conversion table exists.
		/// </summary>
		private double[] refPageValue;
		private bool refPageValueUpdateRequired;
		/// <summary>
		/// Raw axis values from the value store, loaded by UpdateValue together with value.
		/// </summary>
		private double[] sourceValue;
		/// <summary>
		/// Displayed axis values; when connected this is the same array as sourceValue if a
		/// conversion table exists, and when unconnected it holds locally written or auto-created
		/// points.
		/// </summary>
		private double[] value;
		/// <summary>
		/// Source value to converted text map built from base.ValuePairList; null when the base
		/// list is null or empty, and its presence selects source-form reference data elsewhere.
		/// </summary>
		private Dictionary<double, string> valuePairList;
		private bool valuePairListUpdateRequired;
		private double[] workPageValue;
		private bool workPageValueUpdateRequired;
		/// <summary>
		/// Index set that the selection-based edit methods read through Min, Max and Contains.
		/// </summary>
		internal abstract AxisSelection Selection { get; }
		internal abstract void CopySelectedValuesToClipboard();
		/// <summary>
		/// Starts true so the first read of Value or SourceValue loads from the value store.
		/// </summary>
		internal bool ValueUpdateRequired { get; set; } = true;

		protected VariableManagerAxis(DataContainer dataContainer) : base(dataContainer)
		{
			RegisterEvents();
		}

		/// <summary>
		/// Reads the "IsAxisCreated" key written by GetObjectData, then re-attaches the same
		/// handlers as the normal constructor.
		/// </summary>
		protected VariableManagerAxis(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			IsAxisAutoCreated = info.GetBoolean("IsAxisCreated");
			RegisterEvents();
		}

		/// <summary>
		/// The backing fields are not serialized, so handlers attached before serialization are not
		/// restored.
		/// </summary>
		[field: NonSerializedAttribute()]
		public event EventHandler ValueChanged;
		/// <summary>
		/// Raised when the point count changes, from CreateAxis and from UpdateValue when the
		/// source length differs from the previous one.
		/// </summary>
		[field: NonSerializedAttribute()]
		internal event EventHandler DimensionChanged;

		#region Public properties
		[System.ComponentModel.Browsable(false)]
		public override bool AddToIndex
		{
			// Standard and fixed axes are left out of the index; every other axis kind, including
			// the default kind returned without axis info, is added.
			get { return !(this.AxisKind == VaAxisKindConstants.VaStdAxisKind || this.AxisKind == VaAxisKindConstants.VaFixedAxisKind); }
		}
		public string[] Address
		{
			get
			{
				if (AddressUpdateRequired)
				{
					UpdateAddress();
				}

				return address;
			}
		}
		public VaAxisKindConstants AxisKind
		{
			get
			{
				IVaAxisVariableInfo variableInfo = GetVariableInfo() as IVaAxisVariableInfo;
				// Falls back to the enum default when there is no variable info or when the info
				// is not axis info.
				return variableInfo?.AxisKind ?? default;
			}
		}
		public override string DisplayName
		{
			get { return base.DisplayName; }
		}
		public bool IsMonoton
		{
			get { return Value.IsMonoton(); }
		}
		public bool IsResizable
		{
			get
			{
				IVaAxisVariableInfo variableInfo = GetVariableInfo() as IVaAxisVariableInfo;
				return variableInfo?.IsResizeable ?? false;
			}
		}
		public bool ReadOnly
		{
			// Beyond the base rule, fixed axes are never editable, and neither is an auto-created
			// placeholder axis while it has no connection.
			get { return (base.ReadOnly || this.AxisKind == VaAxisKindConstants.VaFixedAxisKind || (IsAxisAutoCreated && !base.IsConnected)); }
		}
		public double[] RefPageSourceValue
		{
			get
			{
				// RefPageSourceValue and RefPageValue share one flag, so reading either one
				// refreshes both caches.
				if (refPageValueUpdateRequired)
				{
					UpdateRefPageValue();
				}

				return refPageSourceValue;
			}
		}
		public double[] RefPageValue
		{
			get
			{
				if (refPageValueUpdateRequired)
				{
					UpdateRefPageValue();
				}

				return refPageValue;
			}
		}
		public double[] SourceValue
		{
			get
			{
				// Shares ValueUpdateRequired with Value, so one refresh loads both arrays.
				if (ValueUpdateRequired)
				{
					UpdateValue();
				}

				return sourceValue;
			}
		}
		public override bool SupportsDisplayFormatBin
		{
			// All three number formats are offered for placeholder or unconnected axes, whatever
			// the base allows.
			get { return base.SupportsDisplayFormatBin || IsAxisAutoCreated || !IsConnected; }
		}
		public override bool SupportsDisplayFormatDec
		{
			get { return base.SupportsDisplayFormatDec || IsAxisAutoCreated || !IsConnected; }
		}
		public override bool SupportsDisplayFormatHex
		{
			get { return base.SupportsDisplayFormatHex || IsAxisAutoCreated || !IsConnected; }
		}
		public double[] Value
		{
			get
			{
				if (ValueUpdateRequired)
				{
					UpdateValue();
				}

				return value;
			}
		}
		public bool ValueAvailable
		{
			// False for a null array or when any point is NaN, e.g. [1, NaN, 3] gives false; an
			// empty array gives true because Any finds nothing.
			get { return Value != null ? !Value.Any(p => double.IsNaN(p)) : false; }
		}
		public Dictionary<double, string> ValuePairList
		{
			get
			{
				if (valuePairListUpdateRequired)
				{
					UpdateValuePairList();
				}

				return valuePairList;
			}
		}
		public double[] WorkPageValue
		{
			get
			{
				if (workPageValueUpdateRequired)
				{
					UpdateWorkPageValue();
				}

				return workPageValue;
			}
		}
		#endregion

		#region Internal properties
		/// <summary>
		/// Defaults to false; set when the length changes in UpdateValue and after connection,
		/// variable or delete changes.
		/// </summary>
		internal bool AddressUpdateRequired { get; set; }
		internal int CurrentAxisPoints
		{
			// A null axis counts as three points, the same count that OnVariableChanged uses for
			// placeholder axes, so index guards accept 0..2 before any values exist.
			get { return Value != null ? Value.Length : 3; }
		}
		internal bool IsAxisAutoCreated { get; private set; }
		internal bool IsDeletePointsAllowed
		{
			// Deleting requires at least two points, so the last point can never be removed
			// through this check.
			get { return IsResizable && !ReadOnly && CurrentAxisPoints > 1 && VisualizationFeatures.Full; }
		}
		internal override bool IsDisconnectable
		{
			get
			{
				// True in the sweep modes, in multi-dimension mode while the function values are
				// unconnected, or whenever the manager is disabled.
				ConnectionMode currentConnectionMode = DataContainer.ConnectionMode;
				return currentConnectionMode == ConnectionMode.Sweep ||
					   currentConnectionMode == ConnectionMode.SweepManualSkip ||
					   currentConnectionMode == ConnectionMode.SweepAutomaticSkip ||
					   (DataContainer.ConnectionMode == ConnectionMode.MultiDimension && !DataContainer.FunctionValues.IsConnected) ||
					   !Enabled;
			}
		}
		internal bool IsInsertPointsAllowed
		{
			// Insert is possible only while below the maximum; a maximum of 0 (no dimension info)
			// blocks it.
			get { return MaximumAxisPoints > CurrentAxisPoints && IsResizable && !ReadOnly && VisualizationFeatures.Full; }
		}
		internal int MaximumAxisPoints
		{
			get
			{
				IVaVariableInfo variableInfo = GetVariableInfo();
				var dimensions = variableInfo?.Dimensions;
				// The first dimension of the variable info is the point limit; 0 when info or
				// dimensions are missing.
				return (dimensions != null && dimensions.Count > 0) ? variableInfo.Dimensions.Item(0) : 0;
			}
		}
		internal override List<VaVariableCharacteristicsConstants> SupportedVariableCharacteristics
		{
			get
			{
				// A new list is built on each read, so callers can change it without affecting
				// later reads.
				return new List<VaVariableCharacteristicsConstants>()
				{
					VaVariableCharacteristicsConstants.VaAxis,
					VaVariableCharacteristicsConstants.VaInputsAxis,
					VaVariableCharacteristicsConstants.VaValueAxis
				};
			}
		}
		protected override bool ConnectionAddEventsShouldBeRaised
		{
			// Add and remove connection events are raised only in multi-connection mode.
			get { return MultiConnectionModeEnabled; }
		}
		protected override bool ConnectionRemoveEventsShouldBeRaised
		{
			get { return MultiConnectionModeEnabled; }
		}
		protected override string RelatedAutomationPropertyName => "Variable";
		#endregion

		#region Protected properties
		protected override Type UnconnectedDataType => typeof(double);
		#endregion

		#region Public methods
		/// <summary>
		/// Subtracts the big step from each selected point and writes it to the store; with a
		/// conversion table the source step is used and only source values are written.
		/// </summary>
		public override void DecrementBig()
		{
			if (!ReadOnly)
			{
				// Do not consider any custom value conversion or range monitoring related to the write access
				// -> write source values (false) (regarding MAPort heading to avoid misinterpretation)
				SetSelectedValues(HasConversionTable ? BigIncrementSource : BigIncrement, WriteMode.Subtract, writeToValueStore: true, onlySource: HasConversionTable);
			}
		}
		/// <summary>
		/// Same as DecrementBig, using the small step.
		/// </summary>
		public override void DecrementSmall()
		{
			if (!ReadOnly)
			{
				// Do not consider any custom value conversion or range monitoring related to the write access
				// -> write source values (false) (regarding MAPort heading to avoid misinterpretation)
				SetSelectedValues(HasConversionTable ? SmallIncrementSource : SmallIncrement, WriteMode.Subtract, writeToValueStore: true, onlySource: HasConversionTable);
			}
		}
		// Added for AutomationX and ControlDeskView but not used within TableEditorInstrument
		public void DeleteAxisPoint(int index)
		{
			// Out-of-range indices are ignored; start and end index are equal, so exactly one
			// point is removed.
			if (CurrentAxisPoints > index && index >= 0)
			{
				// The store change is bracketed by begin and end notifications, the same pattern
				// as the insert and SetValues store paths.
				OnBeginValueChange();
				ValueStoreAccessor.DeleteAxisPoints(DataContainer.FunctionValues, Identifier, index, index);
				OnEndValueChange();
			}
		}
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			// The version key lets later readers tell layouts apart; only IsAxisCreated is read
			// back.
			info.AddValue("VariableManagerAxis_Version", 1);
			info.AddValue("IsAxisCreated", IsAxisAutoCreated);
		}
		/// <summary>
		/// Returns axis info chosen by the accessor's characteristic: direct info for axes and
		/// scalars, a points sub-variable for curves and maps, and in multi-connection mode always
		/// the accessor's info; null without an accessor or info.
		/// </summary>
		public override IVaVariableInfo GetVariableInfo(IVaVariableAccessor accessor)
		{
			IVaVariableInfo variableInfo = null;

			// Check only if we have a valid accessor at this point, i.e. ConnectionChangesTriggeredByInternals is true.
			// This is needed for unit tests. Otherwise we would never get the properties from the table if
			// ConnectionChangesTriggeredByInternals is false. Then the curve won't prepare itself correctly.
			if (accessor?.VariableInfo != null)
			{
				if (MultiConnectionModeEnabled)
				{
					variableInfo = accessor.VariableInfo;
				}
				else
				{
					switch (accessor.VariableInfo.VariableCharacteristics)
					{
						case VaVariableCharacteristicsConstants.VaInputsAxis:
						case VaVariableCharacteristicsConstants.VaValueAxis:
							variableInfo = accessor.VariableInfo;
							break;

						case VaVariableCharacteristicsConstants.VaCurve:
						case VaVariableCharacteristicsConstants.VaMap:
							// "AXIS_PTS_X" selects the points-axis sub-variable and every other
							// identifier the single-object variant, the same choice UpdateAddress
							// makes.
							variableInfo = GetVariableInfo(accessor, Identifier == "AXIS_PTS_X" ? VaStructureSubVariableConstants.VaPointsAxis : VaStructureSubVariableConstants.VaPointsAxisInSingleObjMode);
							break;

						case VaVariableCharacteristicsConstants.VaScalar:	// data set ASAM-2MC struct element, which behaves like an axis
							variableInfo = accessor.VariableInfo;
							break;

						default:
							break;
					}
				}

				// For table editor the parts of the struct which are displayed as curve do not have an IVaVariableInfo by themselves.
				// Moreover, the table editor has no explicit selection to specifiy a certain part of a struct. Therefore the VariableInfo
				// of a struct is returned here. For MDM this is all we need. Non-MDM variable cannot be renamed, i.e. no compliance with
				// ASAM-MC2 is needed.
				if (variableInfo == null && ConnectionObject.ConnectionChangesTriggeredByInternals)
				{
					variableInfo = accessor.VariableInfo;
				}
			}

			// May still be null for unhandled characteristics when internals did not trigger the
			// connection change.
			return variableInfo;
		}
		/// <summary>
		/// Adds the big step to each selected point; the step and source-only choice follow
		/// HasConversionTable as in DecrementBig.
		/// </summary>
		public override void IncrementBig()
		{
			if (!ReadOnly)
			{
				// Do not consider any custom value conversion or range monitoring related to the write access
				// -> write source values (false) (regarding MAPort heading to avoid misinterpretation)
				SetSelectedValues(HasConversionTable ? BigIncrementSource : BigIncrement, WriteMode.Add, writeToValueStore: true, onlySource: HasConversionTable);
			}
		}
		/// <summary>
		/// Same as IncrementBig, using the small step.
		/// </summary>
		public override void IncrementSmall()
		{
			if (!ReadOnly)
			{
				// Do not consider any custom value conversion or range monitoring related to the write access
				// -> write source values (false) (regarding MAPort heading to avoid misinterpretation)
				SetSelectedValues(HasConversionTable ? SmallIncrementSource : SmallIncrement, WriteMode.Add, writeToValueStore: true, onlySource: HasConversionTable);
			}
		}
		// Added for AutomationX and ControlDeskView but not used within TableEditorInstrument
		public void InsertAxisPoint(int index, double point)
		{
			// Wraps the single point in an array and uses the array overload.
			double[] points = { point };
			InsertAxisPoint(index, points);
		}
		// Added for AutomationX and ControlDeskView but not used within TableEditorInstrument
		public void InsertAxisPoint(int startIndex, double[] points)
		{
			OnBeginValueChange();
			// No range check is made here; index and length are passed to the store unchanged.
			ValueStoreAccessor.InsertAxisPoints(DataContainer.FunctionValues, Identifier, startIndex, points, HasConversionTable);
			OnEndValueChange();
		}
		/// <summary>
		/// Unconnected managers always count as supported; in multi-connection mode a missing
		/// variable info also counts as supported, otherwise both the variable and its conversion
		/// type must pass.
		/// </summary>
		public override bool IsMainVariableSupported()
		{
			if (IsConnected)
			{
				// MAPortDimension has a property identifier so we need to check the VariableInfo
				if (MultiConnectionModeEnabled)
				{
					IVaVariableInfo variableInfo = MainVariableAdapter.VariableAccessor.VariableInfo;
					return variableInfo == null || (ConnectionObjectTableEditor.VariableIsSupported(variableInfo) && ConnectionObjectTableEditor.IsConversionTypeSupported(variableInfo));
				}
				else
				{
					return ConnectionObjectTableEditor.VariableIsSupported(MainVariableAdapter.VariableAccessor.VariableInfo);
				}
			}
			else
			{
				return true;
			}
		}
		public override void LoadConnections()
		{
			// Remove connections to default connectable properties
			base.LoadConnections();

			// In case of an offline connection, check if connection is defined over "Variable"
			if (!MultiConnectionModeEnabled && VariableCharacteristics is VaVariableCharacteristicsConstants.VaInputsAxis or VaVariableCharacteristicsConstants.VaValueAxis)
			{
				SetMainConnection(null, true);
			}

			// An unsupported main variable leaves no values; DeleteValues clears every cache and
			// raises ValueChanged.
			if (!IsMainVariableSupported())
			{
				DeleteValues();
			}
		}

		/// <summary>
		/// Three paths: connected store writes bracketed by begin and end notifications, connected
		/// in-memory patching of the cached Value, and unconnected replacement of the whole local
		/// array.
		/// </summary>
		public void SetValues(int startIndex, double[] values, AxisWriteOptions axisWriteOptions, bool writeToValueStore = true, bool onlySource = false)
		{
			if (IsConnected)
			{
				// Writes past the end are silently dropped, e.g. 3 points, startIndex 2 with 2
				// values gives 4 > 3 and nothing happens.
				if (startIndex + values.Length <= CurrentAxisPoints)
				{
					// Get or set values
					if (IsConnected && writeToValueStore)
					{
						OnBeginValueChange();
						// CalculateSourceValue only needed if the write action of a user is enabled (e.g. through MAPort heading)
						if (CustomValueConversionEnabled && ValueConversionMode == ValueConversionMode.ConvertedAsMain)
						{
							// Source values are recomputed only for custom conversion in
							// converted-as-main mode, before the store write uses them.
							CalculateSourceValues(values);
						}

						ValueStoreAccessor.SetAxisValues(this, values, startIndex, axisWriteOptions, onlySource: onlySource);
						OnEndValueChange();
					}
					else
					{
						for (int i = 0; i < values.Length; i++)
						{
							// This patches the cached Value array itself; the next UpdateValue
							// replaces it with store data.
							Value[i + startIndex] = values[i];
						}

						OnValueChanged();
					}
				}
			}
			else
			{
				// Unconnected writes ignore startIndex and store the given array itself, not a
				// copy, as the new value.
				OnBeginValueChange();
				value = values;
				OnValueChanged();
				OnEndValueChange();
			}
		}
		public override bool VariableIsSupported(IVaVariableInfo variable)
		{
			// A null variable gives a null characteristic and falls to the default case, so it is
			// rejected.
			switch (variable?.VariableCharacteristics)
			{
				case VaVariableCharacteristicsConstants.VaAxis:
				case VaVariableCharacteristicsConstants.VaInputsAxis:
				case VaVariableCharacteristicsConstants.VaValueAxis:
					return true;

				default:
					return false;
			}
		}
		#endregion

		#region Internal methods
		/// <summary>
		/// Builds placeholder points 1..length, e.g. length 3 gives [1, 2, 3]; zero or negative
		/// lengths are ignored. The flag set here makes the axis read-only while unconnected and
		/// blocks PasteValue.
		/// </summary>
		internal void CreateAxis(int length)
		{
			if (length > 0)
			{
				IsAxisAutoCreated = true;

				value = new double[length];
				for (int i = 0; i < length; i++)
				{
					value[i] = i + 1;
				}
				// DimensionChanged is raised before ValueChanged so listeners can resize before
				// reading the values.
				DimensionChanged?.Invoke(this, EventArgs.Empty);
				OnValueChanged();
			}
		}
		/// <summary>
		/// Clears the caches and the selection and marks every view dirty. workPageValue is not
		/// nulled, but its flag forces a rebuild on the next read.
		/// </summary>
		internal void DeleteValues()
		{
			value = null;
			address = null;
			refPageValue = null;
			sourceValue = null;
			valuePairList = null;
			refPageSourceValue = null;
			Selection.Clear();

			ValueUpdateRequired = true;
			workPageValueUpdateRequired = true;
			refPageValueUpdateRequired = true;
			valuePairListUpdateRequired = true;
			AddressUpdateRequired = true;

			OnValueChanged();
		}
		/// <summary>
		/// Pastes nullable values starting at index, growing the axis first if allowed, then writes
		/// the whole merged array from 0 after a monotony check.
		/// </summary>
		internal void PasteValue(double?[] newValue, int index, bool onlySource = false)
		{
			if (!IsAxisAutoCreated && !ReadOnly)
			{
				double[] oldValue = Value;
				// Grow example: 5 points, maximum 8, index 3, 4 values gives 7 > 5 and newSize 2;
				// with maximum 6, newSize is capped to 6 - 5 = 1.
				if (IsInsertPointsAllowed && newValue.Length + index > CurrentAxisPoints)
				{
					int newSize;
					if (index + newValue.Length > MaximumAxisPoints)
					{
						newSize = MaximumAxisPoints - CurrentAxisPoints;
					}
					else
					{
						newSize = newValue.Length + index - CurrentAxisPoints;
					}

					// The new points are zeros inserted at index 0, ahead of the existing points.
					ValueStoreAccessor.InsertAxisPoints(DataContainer.FunctionValues, Identifier, 0, new double[newSize], HasConversionTable);
				}

				// CurrentAxisPoints is read again after any insert; the old values are copied to
				// the front of the result.
				double[] resultvalue = new double[CurrentAxisPoints];
				oldValue?.CopyTo(resultvalue, 0);

				// Check whether double arrays are from same length - when they're not only set first newValue.Length elements
				for (int i = 0; i < newValue.Length; ++i)
				{
					// Null entries, entries equal to 1e300 and entries past the end keep the
					// current value.
					if (i + index < resultvalue.Length && newValue[i].HasValue && newValue[i] != 1e300)
					{
						resultvalue[i + index] = (double)newValue[i];
					}
				}

				// Only a monotone result or a Yes answer to the prompt lets the write go ahead.
				if (CheckMonotony(resultvalue, DataContainer.AlertAxisMonotonyViolation))
				{
					// Data has not been sent from the ValueGrid. Do not consider any custom value conversion or range monitoring related to the write access
					// and write source value (regarding MAPort heading to avoid misinterpretation)
					AxisWriteOptions options = AxisWriteOptions.NoOptions;
					SetValues(0, resultvalue, options, onlySource: onlySource);
				}
			}
		}
		/// <summary>
		/// Adds every index; does nothing when no values are loaded.
		/// </summary>
		internal void SelectAll()
		{
			if (Value != null)
			{
				for (int i = 0; i < Value.Length; i++)
				{
					Selection.Add(i);
				}
			}
		}
		internal void SetReferenceValue()
		{
			// Source-form reference values are used whenever a value pair list exists; the local
			// name hides the field.
			double[] refPageValue = ValuePairList != null ? RefPageSourceValue : RefPageValue;

			if (refPageValue != null && Value != null)
			{
				// Grows the axis to the reference length by inserting copies of the first point at
				// index 0, e.g. 4 points and 6 reference points insert two copies of Value[0].
				if (CurrentAxisPoints < refPageValue.Length)
				{
					double[] newValues = new double[refPageValue.Length - Value.Length];
					for (int i = 0; i < newValues.Length; i++)
					{
						newValues[i] = Value[0];
					}

					InsertAxisPoint(0, newValues);
				}
				// Shrinks by deleting from index 0, e.g. 6 points and 4 reference points delete
				// twice.
				if (CurrentAxisPoints > refPageValue.Length)
				{
					// The number of extra points is computed once because every delete shrinks
					// CurrentAxisPoints.
					for (int i = 0, count = CurrentAxisPoints - refPageValue.Length; i < count; i++)
					{
						DeleteAxisPoint(0);
					}
				}

				// Do not consider any custom value conversion or range monitoring related to the write access
				// -> raw source reference values are written as source values
				SetValues(0, refPageValue, AxisWriteOptions.NoOptions, onlySource: ValuePairList != null);
			}
		}
		/// <summary>
		/// Copies reference values into the selected range. Selected indexes beyond the reference
		/// array keep their current values, and unselected gaps keep their current values too.
		/// </summary>
		internal void SetSelectedReferenceValues(TableEditorInterpolationModeConstants interpolationMode, bool alertAxisMonotonyViolation)
		{
			// Reads the field, not ValuePairList, so no rebuild is triggered and the last built
			// list decides.
			bool customValueConversionEnabled = valuePairList != null;
			double[] newRefPageValue = customValueConversionEnabled ? RefPageSourceValue : RefPageValue;

			if (newRefPageValue == null)
			{
				return;
			}

			int startIndex = Selection.Min();
			// Covers the span from the lowest to the highest selected index, e.g. selection {1, 3}
			// gives three values: indices 1 and 3 from the reference, index 2 from the current
			// value.
			double[] newValue = new double[Selection.Max() - startIndex + 1];

			for (int i = 0; i < newValue.Length; i++)
			{
				if (Selection.Contains(i + startIndex))
				{
					// Selected indices past the reference length keep the current value, and stay
					// 0 if the current array is shorter too.
					if (newRefPageValue.Length > i + startIndex)
					{
						newValue[i] = newRefPageValue[i + startIndex];
					}
					else if (value != null && value.Length > i + startIndex)
					{
						newValue[i] = value[i + startIndex];
					}
				}
				else if (value != null && value.Length > i + startIndex)
				{
					newValue[i] = value[i + startIndex];
				}
			}

			// Only the selected span is checked for monotony, not the whole axis as in
			// SetSelectedValues.
			if (CheckMonotony(newValue, alertAxisMonotonyViolation))
			{
				AxisWriteOptions options = AxisWriteOptions.NoOptions;
				// Interpolation needed
				if (AxisKind == VaAxisKindConstants.VaStdAxisKind || AxisKind == VaAxisKindConstants.VaInputAxisKind)
				{
					if (interpolationMode == TableEditorInterpolationModeConstants.VaInterpolationAlways)
					{
						options |= AxisWriteOptions.ExecuteInterpolation;
					}
					else if (interpolationMode == TableEditorInterpolationModeConstants.VaInterpolationCancel)
					{
						DialogResult result = MessageBox.Show(Resources.MESSAGEBOX_INTERPOLATION_QUESTION, Resources.MESSAGEBOX_INTERPOLATION_TITLE, MessageBoxButtons.YesNoCancel);

						if (result == DialogResult.Cancel)
						{
							// Cancel returns without raising ValueChanged, unlike the cancel path
							// in SetSelectedValues.
							return;
						}
						else if (result == DialogResult.Yes)
						{
							options |= AxisWriteOptions.ExecuteInterpolation;
						}
					}
				}

				// Ignore custom value conversion because newValue is already the converted/user value
				// Do consider the range monitoring regarding to the write access because newValue is incomparable with the MAPort value
				// Write source values too because newValue is already the converted/user value
				SetValues(startIndex, newValue, options, onlySource: customValueConversionEnabled);
			}
			else
			{
				// A refused monotony violation still raises ValueChanged so subscribers read the
				// unchanged values again.
				OnValueChanged();
			}
		}
		/// <summary>
		/// Applies one operation with newValue to each selected point. Connected axes write the
		/// selected span; unconnected axes write a full array from index 0.
		/// </summary>
		internal void SetSelectedValues(double newValue, WriteMode writeMode, bool writeToValueStore = true, bool onlySource = false)
		{
			// Always check monotony to avoid a non-monotony after the MAPort disable/enable cycle
			AxisWriteOptions axisWriteOptions = DataContainer.AlertAxisMonotonyViolation ? AxisWriteOptions.CheckMonotony : AxisWriteOptions.NoOptions;

			if (IsConnected)
			{
				if (this.AxisKind == VaAxisKindConstants.VaStdAxisKind || this.AxisKind == VaAxisKindConstants.VaInputAxisKind)
				{
					switch (DataContainer.InterpolationMode)
					{
						case TableEditorInterpolationModeConstants.VaInterpolationAlways:
							axisWriteOptions |= AxisWriteOptions.ExecuteInterpolation;
							break;
						case TableEditorInterpolationModeConstants.VaInterpolationCancel:
							// Already inside the connected branch, so this test is always true
							// here.
							if (IsConnected)
							{
								DialogResult result = MessageBox.Show(Resources.MESSAGEBOX_INTERPOLATION_QUESTION, Resources.MESSAGEBOX_INTERPOLATION_TITLE, MessageBoxButtons.YesNoCancel);
								if (result == DialogResult.Cancel)
								{
									OnValueChanged();
									return;
								}
								else if (result == DialogResult.Yes)
								{
									axisWriteOptions |= AxisWriteOptions.ExecuteInterpolation;
								}
							}
							break;
						default:
							break;
					}
				}

				// Span example: selection {0, 2}, Value [1, 2, 3], Add 5 gives newValues [6, 2,
				// 8].
				int startIndex = Selection.Min();
				double[] newValues = new double[Selection.Max() - startIndex + 1];
				for (int i = 0; i < newValues.Length; i++)
				{
					if (Selection.Contains(i + startIndex))
					{
						switch (writeMode)
						{
							case WriteMode.Assign:
								newValues[i] = newValue;
								break;
							case WriteMode.Add:
								newValues[i] = Value[i + startIndex] + newValue;
								break;
							case WriteMode.Subtract:
								newValues[i] = Value[i + startIndex] - newValue;
								break;
							case WriteMode.Mulitply:
								newValues[i] = Value[i + startIndex] * newValue;
								break;
							case WriteMode.Divide:
								newValues[i] = Value[i + startIndex] / newValue;
								break;
							default:
								break;
						}
					}
					else
					{
						newValues[i] = Value[i + startIndex];
					}
				}

				// A full-length copy is checked for monotony, so unselected points outside the
				// span count too; in the example [6, 2, 8] is not monotone and triggers the
				// prompt.
				double[] monotonyVerificationValues = new double[CurrentAxisPoints];
				for (int i = 0, j = 0; i < monotonyVerificationValues.Length; i++, j++)
				{
					if (Selection.Contains(i))
					{
						switch (writeMode)
						{
							case WriteMode.Assign:
								monotonyVerificationValues[j] = newValue;
								break;
							case WriteMode.Add:
								monotonyVerificationValues[j] = Value[i] + newValue;
								break;
							case WriteMode.Subtract:
								monotonyVerificationValues[j] = Value[i] - newValue;
								break;
							case WriteMode.Mulitply:
								monotonyVerificationValues[j] = Value[i] * newValue;
								break;
							case WriteMode.Divide:
								monotonyVerificationValues[j] = Value[i] / newValue;
								break;
							default:
								break;
						}
					}
					else
					{
						monotonyVerificationValues[j] = Value[i];
					}
				}

				if (CheckMonotony(monotonyVerificationValues, axisWriteOptions.HasFlag(AxisWriteOptions.CheckMonotony)))
				{
					SetValues(startIndex, newValues, axisWriteOptions, writeToValueStore, onlySource);
				}
				else
				{
					OnValueChanged();
				}
			}
			else
			{
				// Unconnected: missing current values count as 0, and a null Value yields a
				// three-point array from CurrentAxisPoints.
				double[] monotonyVerificationValues = new double[CurrentAxisPoints];
				for (int i = 0, j = 0; i < monotonyVerificationValues.Length; i++, j++)
				{
					if (Selection.Contains(i))
					{
						double currentValue = (Value != null && Value.Length > i) ? Value[i] : 0;
						switch (writeMode)
						{
							case WriteMode.Assign:
								monotonyVerificationValues[j] = newValue;
								break;
							case WriteMode.Add:
								monotonyVerificationValues[j] = currentValue + newValue;
								break;
							case WriteMode.Subtract:
								monotonyVerificationValues[j] = currentValue - newValue;
								break;
							case WriteMode.Mulitply:
								monotonyVerificationValues[j] = currentValue * newValue;
								break;
							case WriteMode.Divide:
								monotonyVerificationValues[j] = currentValue / newValue;
								break;
							default:
								break;
						}
					}
					else if (Value != null && Value.Length > i)
					{
						monotonyVerificationValues[j] = Value[i];
					}
				}

				if (CheckMonotony(monotonyVerificationValues, axisWriteOptions.HasFlag(AxisWriteOptions.CheckMonotony)))
				{
					SetValues(0, monotonyVerificationValues, axisWriteOptions, writeToValueStore, onlySource);
				}
				else
				{
					OnValueChanged();
				}
			}
		}
		/// <summary>
		/// Applies the operation to every point, ignoring the selection, with no monotony check or
		/// interpolation. For example, Multiply 2 on [1, 2, 3] gives [2, 4, 6]; a null or empty
		/// axis does nothing.
		/// </summary>
		internal void SetValues(double newValue, WriteMode writeMode)
		{
			double[] values = Value;

			if (values != null && values.Length > 0)
			{
				double[] newValues = new double[Value.Length];
				for (int i = 0; i < newValues.Length; i++)
				{
					switch (writeMode)
					{
						case WriteMode.Assign:
							newValues[i] = newValue;
							break;
						case WriteMode.Add:
							newValues[i] = Value[i] + newValue;
							break;
						case WriteMode.Subtract:
							newValues[i] = Value[i] - newValue;
							break;
						case WriteMode.Mulitply:
							newValues[i] = Value[i] * newValue;
							break;
						case WriteMode.Divide:
							newValues[i] = Value[i] / newValue;
							break;
						default:
							break;
					}
				}

				// Set values only if connected so that the update method only is called when
				// the setting should work. Otherwise an exception is thrown as the VA variables
				// are not set up properly.
				SetValues(0, newValues, AxisWriteOptions.NoOptions, IsConnected);
			}
		}
		#endregion

		#region Protected methods
		protected override CustomValueConversion CreateCustomValueConversion()
		{
			// Supplies the axis-specific conversion object to the base class.
			return new CustomValueConversionAxis(this);
		}

		/// <summary>
		/// Removes exactly the handlers that RegisterEvents added, using the same type checks.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);

			// De-register events
			if (SourceDisplayFormat is DisplayFormatManagerSource displayFormatManagerSource)
			{
				displayFormatManagerSource.DisplayFormatChanged -= DisplayFormat_DisplayFormatChanged;
			}

			if (ConvertedDisplayFormat is DisplayFormatManagerConverted displayFormatManagerConverted)
			{
				displayFormatManagerConverted.DisplayFormatChanged -= DisplayFormat_DisplayFormatChanged;
			}

			ToggleDelayedAjustment -= ToggleDelayedAdjustmentChanged;
		}

		/// <summary>
		/// Action which has to be realized right before base.OnMainConnectionChanged is called.
		/// </summary>
		/// <param name="e">Arguments of main connection changed event.</param>
		protected override void OnMainConnectionChanged(ConnectionChangeEventArgs e)
		{
			// The old selection index may not exist on the new variable, so it is reset to 0
			// before the base handler runs.
			if (Selection is not null && Selection.Count > 0)
			{
				// Reset selection, because it's not applicable anymore.
				if (Selection.MultiSelectionEnabled)
				{
					Selection.Set(0);
				}
				else
				{
					Selection.SelectedIndex = 0;
				}
			}

			// The connection mode is updated before the base handler, so the base logic sees the
			// current mode.
			DataContainer.UpdateConnectionMode();

			base.OnMainConnectionChanged(e);

			// Any new main connection ends the placeholder state.
			IsAxisAutoCreated = false;

			// Unconnected axes keep their local array; UpdateValue does nothing for them in any
			// case.
			if (IsConnected)
			{
				ValueUpdateRequired = true;
			}
			workPageValueUpdateRequired = true;
			refPageValueUpdateRequired = true;
			valuePairListUpdateRequired = true;
			AddressUpdateRequired = true;
			OnValueChanged();
		}
		/// <summary>
		/// Invalidates the value, work page, reference and pair list caches but not the addresses,
		/// then raises ValueChanged; warnings are refreshed only on an active page.
		/// </summary>
		protected override void OnValueChanged(EventArgs e)
		{
			base.OnValueChanged(e);

			ValueUpdateRequired = true;
			workPageValueUpdateRequired = true;
			refPageValueUpdateRequired = true;
			valuePairListUpdateRequired = true;

			OnValueChanged();

			if (DataContainer?.Page?.IsActive == true)
			{
				// update warnings if value changed while warning is already active
				DataContainer?.Instrument?.PageManager?.UpdateWarnings();
			}
		}
		protected override void OnVariableChanged(EventArgs e)
		{
			base.OnVariableChanged(e);

			// With neither this axis nor the function values connected, a three-point placeholder
			// axis is created.
			if (!IsConnected && !DataContainer.FunctionValues.IsConnected)
			{
				CreateAxis(3);
			}

			if (!IsMainVariableSupported())
			{
				DeleteValues();
			}

			ValueUpdateRequired = true;
			workPageValueUpdateRequired = true;
			refPageValueUpdateRequired = true;
			valuePairListUpdateRequired = true;
			AddressUpdateRequired = true;

			OnValueChanged();
		}

		/// <summary>
		/// Reconnection is done only in multi-connection mode; otherwise nothing happens.
		/// </summary>
		protected override void ReEstablishMainConnection()
		{
			if (MultiConnectionModeEnabled)
			{
				ConnectionObject.ReconnectMainVariableInMulticonnectionMode(this);
			}
		}
		#endregion

		#region Private methods
		/// <summary>
		/// Returns true for monotone input or when alerts are off; otherwise only Yes returns true,
		/// and No and Cancel both reject.
		/// </summary>
		private bool CheckMonotony(double[] newValues, bool alertAxisMonotonyViolation)
		{
			// Show warning message in case of a non-monotonous change
			if (!newValues.IsMonoton() && alertAxisMonotonyViolation)
			{
				DialogResult result = MessageBox.Show(Resources.MESSAGEBOX_MONOTONYVIOLATION_QUESTION,
													  Resources.MESSAGEBOX_MONOTONYVIOLATION_TITLE,
													  MessageBoxButtons.YesNoCancel);

				return result == DialogResult.Yes;
			}

			return true;
		}

		/// <summary>
		/// A format change only re-raises ValueChanged; no cache is invalidated.
		/// </summary>
		private void DisplayFormat_DisplayFormatChanged(DisplayFormatMode newMode)
		{
			OnValueChanged();
		}
		private void OnValueChanged()
		{
			ValueChanged?.Invoke(this, EventArgs.Empty);
		}
		/// <summary>
		/// Called from both constructors; handlers attach only when the format managers have the
		/// expected concrete types.
		/// </summary>
		private void RegisterEvents()
		{
			// Initial registration
			if (SourceDisplayFormat is DisplayFormatManagerSource displayFormatManagerSource)
			{
				displayFormatManagerSource.DisplayFormatChanged += DisplayFormat_DisplayFormatChanged;
			}

			if (ConvertedDisplayFormat is DisplayFormatManagerConverted displayFormatManagerConverted)
			{
				displayFormatManagerConverted.DisplayFormatChanged += DisplayFormat_DisplayFormatChanged;
			}

			ToggleDelayedAjustment += ToggleDelayedAdjustmentChanged;
		}
		/// <summary>
		/// Only the work page view depends on delayed adjustment, so only its cache is marked
		/// dirty.
		/// </summary>
		private void ToggleDelayedAdjustmentChanged(object sender, EventArgs eventArgs)
		{
			workPageValueUpdateRequired = true;
		}
		private void UpdateAddress()
		{
			if (AddressUpdateRequired)
			{
				address = null;
				// No canonical connection established -> we don't have a meaningful variable
				if (IsConnected && (this.AxisKind != VaAxisKindConstants.VaFixedAxisKind))
				{
					// In single-connection modes the points sub-variable chosen by identifier is
					// used; in multi modes the main variable info's original element is used.
					if (DataContainer.ConnectionMode != ConnectionMode.MultiConnections && DataContainer.ConnectionMode != ConnectionMode.MultiDimension)
					{
						VaStructureSubVariableConstants subElement = Identifier == "AXIS_PTS_X" ? VaStructureSubVariableConstants.VaPointsAxis : VaStructureSubVariableConstants.VaPointsAxisInSingleObjMode;
						IVaVariableInfo variableInfo = GetVariableInfo(MainVariableAccessor, subElement);
						if (variableInfo is not null)
						{
							address = GetAddresses(variableInfo.OriginalElement, MaximumAxisPoints);
						}
					}
					else
					{
						address = GetAddresses(GetVariableInfo().OriginalElement, MaximumAxisPoints);
					}
				}
			}
		}
		private void UpdateRefPageValue()
		{
			// The flag is cleared first, so the RefPageSourceValue reads below return the field
			// without calling this method again.
			refPageValueUpdateRequired = false;

			// Stale arrays from an earlier connection are dropped before reloading.
			if (IsConnected && refPageValue != null && !IsAxisAutoCreated)
			{
				refPageValue = null;
				refPageSourceValue = null;
			}

			if (this.AxisKind != VaAxisKindConstants.VaFixedAxisKind)
			{
				refPageSourceValue = ValueStoreAccessor.GetAxisValues(Identifier, base.RefPageSourceValue);

				if (!HasConversionTable && !CustomValueConversionEnabled)
				{
					refPageValue = ValueStoreAccessor.GetAxisValues(Identifier, base.RefPageValue);
				}

				// Each source point is copied and then converted in place, e.g. three source
				// points give three converted points in a new array.
				if (CustomValueConversionEnabled && RefPageSourceValue != null)
				{
					double[] values = new double[RefPageSourceValue.Length];
					// Update each converted reference value (update uses the source value of the ValueStore)
					for (int i = 0; i < values.Length; i++)
					{
						values[i] = RefPageSourceValue[i];
						CalculateConvertedValue(ref values[i]);
					}

					refPageValue = values;
				}
			}
		}
		private void UpdateValue()
		{
			// Cleared first, so the SourceValue reads below return the cached field instead of
			// calling this method again.
			ValueUpdateRequired = false;

			if (IsConnected)
			{
				// Because the flag is already cleared, this captures the previous length before
				// the reload.
				int? oldLength = SourceValue?.Length;
				value = null;

				sourceValue = ValueStoreAccessor.GetAxisValues(Identifier, base.SourceValue);

				if (CustomValueConversionEnabled && (base.Value is double[]))
				{
					value = (double[])base.Value;
				}
				else
				{
					// With a conversion table the displayed array is the source array itself.
					value = HasConversionTable ? SourceValue : ValueStoreAccessor.GetAxisValues(Identifier, base.Value);
				}

				// A length change, e.g. 5 to 6 points or null to 3, raises DimensionChanged and
				// marks the addresses dirty.
				if (oldLength != SourceValue?.Length)
				{
					DimensionChanged?.Invoke(this, EventArgs.Empty);
					AddressUpdateRequired = true;
				}
			}
		}
		private void UpdateValuePairList()
		{
			// Cleared first, so the ValuePairList writes below go to the new dictionary without
			// rebuilding it.
			valuePairListUpdateRequired = false;

			if ((base.ValuePairList != null) && (base.ValuePairList.Length > 0))
			{
				valuePairList = new Dictionary<double, string>(base.ValuePairList.Length);
				foreach (ValuePairListItem valuePairListItem in base.ValuePairList)
				{
					string value = Convert.ToString(valuePairListItem.ConvertedItem.Value);
					double key = Convert.ToDouble(valuePairListItem.SourceItem.Value);
					// Writing through the indexer means a repeated source key keeps the last
					// converted text.
					ValuePairList[key] = value;
				}
			}
			else
			{
				valuePairList = null;
			}
		}
		private void UpdateWorkPageValue()
		{
			workPageValueUpdateRequired = false;

			// Unconnected axes and axes with a conversion table have no work page values.
			if (!IsConnected || HasConversionTable)
			{
				workPageValue = null;
				return;
			}

			if (IsConnected || WorkPageValue != null)
			{
				workPageValue = null;
			}

			// With custom conversion the base array is used directly when it is a double array.
			if (CustomValueConversionEnabled && (base.WorkPageValue is double[]))
			{
				workPageValue = (double[])base.WorkPageValue;
				return;
			}

			workPageValue = ValueStoreAccessor.GetAxisValues(Identifier, base.WorkPageValue);
		}
		#endregion
	}
}
