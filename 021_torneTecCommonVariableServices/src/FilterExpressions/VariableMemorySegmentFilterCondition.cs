/*
 * Holds one memory segment as a filter condition and turns it into a segment filter. The segment
 * is set either directly through MemorySegment or through MemorySegmentName, which the property
 * grid fills from VariableMemorySegmentsTypeConverter. The getter and the converter both use
 * NeedsUniqueName and CreateUniqueMemorySegmentName, so a picked string maps back to the segment
 * it was built from. The candidate segments come from the condition type's MemorySegments list.
 * CreateFilter copies the segment and the logical operator into a new segment filter, and
 * GetObjectData together with the protected constructor carries the segment through serialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Text;
using torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.LogicalExpressions;
using torneTec.Common.BasicVarDesc;
using torneTec.Common.VariableServices.Properties;
using torneTec.Common.VariableServicesInterfaces.FilterExpressions;
using torneTec.Common.VDFilterServices;
using torneTec.Visualization;
using torneTec.Visualization.PropertyGrid;

namespace torneTec.Common.VariableServices.FilterExpressions
{
    /// <summary>Filters for a variable memory segment</summary>
    [Serializable]
    [ComVisible(true)]
    [Guid("856271A5-6B09-4F08-9C2D-9EDD418FC92B")]
    [ClassInterface(ClassInterfaceType.None)]
    public class VariableMemorySegmentFilterCondition : LogicalCondition, IVsVariableMemorySegmentFilterCondition, ISerializable
    {
        /// <summary>
        /// Selected segment; while it is null, MemorySegmentName and the segment part of
        /// ConditionText are empty strings.
        /// </summary>
        private IVsMemorySegment memorySegment;

        /// <summary>
        /// Initializes a new instance of the <see cref="VariableMemorySegmentFilterCondition"/> class.
        /// </summary>
        public VariableMemorySegmentFilterCondition(VariableMemorySegmentFilterConditionType type) :
            base(type)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VariableMemorySegmentFilterCondition"/> class using the specified serialization info and context.
        /// </summary>
        /// <param name="info">Object with all required data to create this instance</param>
        /// <param name="context">Streaming context for the deserializing</param>
        protected VariableMemorySegmentFilterCondition(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
            // Checks the stored layout version against 1, the value GetObjectData writes, before
            // any field of this class is read.
            info.CheckVersion(1, true);
            // The key must match the one GetObjectData writes; the base constructor has already
            // restored the inherited state before this line runs.
            memorySegment = (IVsMemorySegment)info.GetValue("memorySegment", typeof(IVsMemorySegment));
        }

        #region Static members

        /// <summary>
        /// Builds the display name used when segments from different variable descriptions are
        /// mixed: description name, a slash, then segment name. Example: description "X" and
        /// segment "RAM" give "X/RAM"; a null or empty description name gives just "RAM", and a
        /// null segment gives an empty string.
        /// </summary>
        internal static string CreateUniqueMemorySegmentName(IVsMemorySegment memorySegment)
        {
            var name = new StringBuilder();

            if (memorySegment != null)
            {
                if (!string.IsNullOrEmpty(memorySegment.VariableDescriptionName))
                {
                    name.Append(memorySegment.VariableDescriptionName);
                    name.Append("/");
                }

                name.Append(memorySegment.Name);
            }

            return name.ToString();
        }

        /// <summary>
        /// Tells whether plain segment names could be ambiguous, that is, whether the list spans
        /// more than one VariableDescriptionName. A null list or fewer than two segments give
        /// false. Example: segments from descriptions "X" and "Y" give true; two segments both from
        /// "X" give false, even if their segment names repeat.
        /// </summary>
        internal static bool NeedsUniqueName(IVsMemorySegments memorySegments)
        {
            bool hasUniqueName = false;

            if (memorySegments != null && memorySegments.Count > 1)
            {
                // The first segment is the reference; the cast needs the list to implement IList,
                // which VariableMemorySegments does through ObservableCollection.
                var vdName = ((IList<IVsMemorySegment>)memorySegments)[0].VariableDescriptionName;

                foreach (IVsMemorySegment segment in memorySegments)
                {
                    // Ordinal string comparison; the first segment with a different description
                    // ends the scan.
                    if (vdName != segment.VariableDescriptionName)
                    {
                        hasUniqueName = true;
                        break;
                    }
                }
            }

            return hasUniqueName;
        }

        #endregion

        #region IVsVariableMemorySegmentFilterCondition Members

        /// <summary>
        /// Memory segment of the filter condition
        /// </summary>
        [Browsable(false)]
        public IVsMemorySegment MemorySegment
        {
            get { return memorySegment; }
            set
            {
                memorySegment = value;
                // ConditionText is built from the segment, so listeners of both properties are
                // notified.
                OnPropertyChanged(nameof(MemorySegment));
                OnPropertyChanged(nameof(ConditionText));
            }
        }

        /// <summary>
        /// Name of the memory segment for the property grid
        /// </summary>
        [Browsable(true)]
        [TypeConverter(typeof(VariableMemorySegmentsTypeConverter))]
        [LocalizableCategory("FilterExpressions_MemorySegmentFilterPropertyCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDisplayName("FilterExpressions_MemorySegmentFilterColumnPropertyName", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("FilterExpressions_MemorySegmentFilterColumnPropertyDescription", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [HelpID(16781317)]
        public string MemorySegmentName
        {
            get
            {
                // Stays empty when no segment is selected.
                string result = string.Empty;

                if (MemorySegment != null)
                {
                    bool needUniqueName = false;
                    // Without a type of the expected kind, needUniqueName stays false and the
                    // plain segment name is returned.
                    var type = Type as IVsVariableMemorySegmentFilterConditionType;

                    if (type != null)
                    {
                        needUniqueName = NeedsUniqueName(type.MemorySegments);
                    }

                    // Same rule as VariableMemorySegmentsTypeConverter, so the shown string equals
                    // one of the drop-down entries and the setter can map it back.
                    if (needUniqueName)
                    {
                        result = CreateUniqueMemorySegmentName(MemorySegment);
                    }
                    else
                    {
                        result = MemorySegment.Name;
                    }
                }

                return result;
            }
            set
            {
                // Only segments in the type's list can be chosen; if the type is of another kind,
                // MemorySegment is left unchanged.
                if (Type is IVsVariableMemorySegmentFilterConditionType type)
                {
                    bool needUniqueName = NeedsUniqueName(type.MemorySegments);

                    // Takes the first segment whose displayed name equals the value, so of two
                    // segments with the same displayed name only the first is reachable. If none
                    // matches, MemorySegment keeps its old value.
                    foreach (IVsMemorySegment segment in type.MemorySegments)
                    {
                        if (needUniqueName)
                        {
                            if (value == CreateUniqueMemorySegmentName(segment))
                            {
                                MemorySegment = segment;
                                break;
                            }
                        }
                        else
                        {
                            if (value == segment.Name)
                            {
                                MemorySegment = segment;
                                break;
                            }
                        }
                    }
                }

                // Raised even when no segment matched, so the grid re-reads the current name.
                OnPropertyChanged(nameof(MemorySegmentName));
            }
        }

        #endregion

        #region IVsFilterCondition members

        /// <summary>
        /// Creates a new filter object
        /// </summary>
        /// <returns>
        /// The filter for the selected memory segment, or <see langword="null"/> if the condition is disabled.
        /// </returns>
        public IVDFilter CreateFilter()
        {
            IVDFilterConfig config = null;

            if (Enabled)
            {
                var filter = new FilterVariableByVSMemorySegmentClass();
                filter.MemorySegment = MemorySegment;
                config = filter;
                // Numeric cast, so the values of the condition's operator enum must line up with
                // VDFSLogicalOperators.
                config.LogicalOperator = (VDFSLogicalOperators)LogicalOperator;
            }

            return config;
        }

        /// <summary>
        /// Text description of the filter
        /// </summary>
        [Browsable(false)]
        public override string ConditionText
        {
            get
            {
                string inverter = string.Empty;
                string segmentName = string.Empty;

                if (MemorySegment != null)
                {
                    // Uses the plain segment name, not the unique form, even when descriptions are
                    // mixed.
                    segmentName = MemorySegment.Name;
                }

                if (Inverted)
                {
                    // NotOperator plus a space when inverted; otherwise the template receives an
                    // empty string.
                    inverter = NotOperator + " ";
                }

                // Argument 0 is the inverter, argument 1 the segment name, formatted with the
                // current culture.
                return string.Format(CultureInfo.CurrentCulture, Resources.FilterExpressions_VariableMemorySegmentFilterConditionTextTemplate, inverter, segmentName);
            }
        }

        #endregion

        /// <summary>
        /// Overridden only to attach Browsable(false), which hides it from the property grid; get
        /// and set pass straight to the base.
        /// </summary>
        [Browsable(false)]
        public override bool Inverted
        {
            get
            {
                return base.Inverted;
            }
            set
            {
                base.Inverted = value;
            }
        }

        #region ISerializable Members

        /// <summary>
        /// Because the class lists ISerializable itself, this public new method is what
        /// ISerializable calls map to; it writes the base data first, then the version and the
        /// segment under the keys the protected constructor reads.
        /// </summary>
        public new void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue(ExtensionMethods.Version, 1);
            info.AddValue("memorySegment", memorySegment);
        }

        #endregion

    }
}
