/*
 * Declares the contracts, enums and one attribute behind the variable browser's filtering, with no
 * logic of their own. A filter manager exposes the condition types on offer, a collection of
 * filter expressions and the filter they combine into. Each expression wraps a logical expression
 * whose Filter is an IVDFilter. The conditions of such an expression come in four kinds: wildcard
 * on a column, variable type, variable state and memory segment. Each kind produces a filter
 * through CreateFilter, and each has a matching condition type interface that lists the values a
 * condition of that kind may take.
 */
using System;
using System.Collections;
using torneTec.Common.PropertyGrid;
using System.ComponentModel;
using torneTec.Common.VDFilterServices;
using torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Interfaces;

namespace torneTec.Common.VariableServicesInterfaces.FilterExpressions
{
    /// <summary>The filter expressions of the variable browser and the filter they make up.</summary>
    public interface IVsVariableFilterManager : INotifyPropertyChanged
    {
        ILogicalConditionTypes FilterConditionTypes { get; }
        IVsVariableFilterExpressions FilterExpressions { get; }
        /// <summary>The base filter and the active filter joined; null when neither is set.</summary>
        IVDFilter RelevantFilter { get; }
    }

    /// <summary>
    /// Kind of a filter expression; vsUserDefined is 0 and is therefore the default of a fresh
    /// field of this type.
    /// </summary>
    public enum VsVariableFilterExpressionTypeConstants
    {
        vsUserDefined,
        vsPredefined_RecentlyUsed,
        vsStandardWildcardCompleteMatch,
        vsStandardWildcardSubString,
    }

    public interface IVsVariableFilterExpression : INotifyPropertyChanged
    {
        VsVariableFilterExpressionTypeConstants Type { get; set; }
        int MenuOrderIndex { get; set; }
        IVsFilterExpression FilterExpression { get; set; }
        /// <summary>
        /// IsActive and IsBaseFilter mark the expressions that RelevantFilter joins, one acting as
        /// the active filter and one as the base filter.
        /// </summary>
        bool IsActive { get; set; }
        bool IsBaseFilter { get; set; }
    }

    public interface IVsVariableFilterExpressions : IEnumerable
    {
        int Count { get; }
        /// <summary>
        /// The new modifier hides IEnumerable.GetEnumerator, which has the same signature, so one
        /// public method in an implementing class satisfies both.
        /// </summary>
        new IEnumerator GetEnumerator();
        /// <summary>
        /// Paired with Count for indexed walks over the expressions.
        /// </summary>
        IVsVariableFilterExpression Item(int index);
    }

    /// <summary>A logical expression that makes a filter of its conditions.</summary>
    public interface IVsFilterExpression : ILogicalExpression
    {
        IVDFilter Filter { get; }
    }

    /// <summary>An expression whose filter is given rather than made of conditions.</summary>
    public interface IVsPredefinedFilterExpression : IVsFilterExpression
    {
        /// <summary>
        /// Unlike Filter, this one has a setter, so the filter is handed in rather than built from
        /// conditions.
        /// </summary>
        IVDFilter PredefinedFilter { get; set; }
    }

    /// <summary>A condition that makes one filter.</summary>
    public interface IVsFilterCondition
    {
        /// <summary>
        /// Each condition kind below implements this together with ILogicalCondition, so it can sit
        /// in a logical expression and still produce its own filter.
        /// </summary>
        IVDFilter CreateFilter();
    }

    /// <summary>
    /// None and VsVariableWildcardFilterColumnUnknown carry no LocalizableEnumDescription, so only
    /// the remaining members have display text; None is 0 and is therefore the default value.
    /// </summary>
    public enum VsVariableWildcardFilterColumns
    {
        None,
        VsVariableWildcardFilterColumnUnknown,
        [LocalizableEnumDescription("Name")]
        VsVariableWildcardFilterColumnName,
        [LocalizableEnumDescription("Description")]
        VsVariableWildcardFilterColumnDescription,
        [LocalizableEnumDescription("Unit")]
        VsVariableWildcardFilterColumnUnit,
        [LocalizableEnumDescription("Minimum")]
        VsVariableWildcardFilterColumnMinimum,
        [LocalizableEnumDescription("Maximum")]
        VsVariableWildcardFilterColumnMaximum,
        [LocalizableEnumDescription("Operation")]
        VsVariableWildcardFilterColumnOperation,
        [LocalizableEnumDescription("Type")]
        VsVariableWildcardFilterColumnType,
    }

    public interface IVsVariableWildcardFilterColumns : IEnumerable
    {
        int Count { get; }
        VsVariableWildcardFilterColumns Item(int index);
    }

    public interface IVsVariableWildcardFilterCondition : IVsFilterCondition, ILogicalCondition
    {
        VsVariableWildcardFilterColumns Column { get; set; }
        string Wildcard { get; set; }
        bool MatchCase { get; set; }
    }

    public interface IVsVariableWildcardFilterConditionType
    {
        /// <summary>
        /// The VsVariableWildcardFilterColumns values that a wildcard condition of this type may
        /// put in Column.
        /// </summary>
        IVsVariableWildcardFilterColumns SupportedColumns { get; }
    }

    /// <summary>Marks a variable type as a parameter or a measured data type.</summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class VsVariableTypeClassification : Attribute
    {
        /// <summary>
        /// None is 0, which is the value an unset classification reads as.
        /// </summary>
        public enum StereoTypes
        {
            None,
            Parameter,
            Data,
        }

        /// <summary>
        /// The stereotype is fixed at construction, because StereoType has no setter.
        /// </summary>
        public VsVariableTypeClassification(StereoTypes stereoType)
        {
            StereoType = stereoType;
        }

        public StereoTypes StereoType { get; }
    }

    /// <summary>
    /// VsVariableTypeUnknown and VsVariableTypeAll have no classification. The three parameter
    /// kinds are tagged Parameter and the seven others Data, so code reading the attribute can
    /// split a type list into those two groups.
    /// </summary>
    public enum VsVariableTypeConstants
    {
        VsVariableTypeUnknown,
        [LocalizableEnumDescription("All")]
        VsVariableTypeAll,
        [LocalizableEnumDescription("Parameter"), VsVariableTypeClassification(VsVariableTypeClassification.StereoTypes.Parameter)]
        VsVariableTypeParameter,
        [LocalizableEnumDescription("Parameter reference"), VsVariableTypeClassification(VsVariableTypeClassification.StereoTypes.Parameter)]
        VsVariableTypeParameterReference,
        [LocalizableEnumDescription("Constant"), VsVariableTypeClassification(VsVariableTypeClassification.StereoTypes.Parameter)]
        VsVariableTypeConstant,
        [LocalizableEnumDescription("Measurement"), VsVariableTypeClassification(VsVariableTypeClassification.StereoTypes.Data)]
        VsVariableTypeMeasurement,
        [LocalizableEnumDescription("Variable"), VsVariableTypeClassification(VsVariableTypeClassification.StereoTypes.Data)]
        VsVariableTypeVariable,
        [LocalizableEnumDescription("Array"), VsVariableTypeClassification(VsVariableTypeClassification.StereoTypes.Data)]
        VsVariableTypeArray,
        [LocalizableEnumDescription("Analog in/out"), VsVariableTypeClassification(VsVariableTypeClassification.StereoTypes.Data)]
        VsVariableTypeAnalogInOut,
        [LocalizableEnumDescription("Digital in/out"), VsVariableTypeClassification(VsVariableTypeClassification.StereoTypes.Data)]
        VsVariableTypeDigitalInOut,
        [LocalizableEnumDescription("PWM in"), VsVariableTypeClassification(VsVariableTypeClassification.StereoTypes.Data)]
        VsVariableTypePWMIn,
        [LocalizableEnumDescription("PWM out"), VsVariableTypeClassification(VsVariableTypeClassification.StereoTypes.Data)]
        VsVariableTypePWMOut,
    }

    public interface IVsVariableTypes : IEnumerable
    {
        int Count { get; }
        VsVariableTypeConstants Item(int index);
        /// <summary>
        /// Takes object rather than VsVariableTypeConstants, so the compiler does not check what is
        /// added.
        /// </summary>
        void Add(object newItem);
    }

    public interface IVsVariableTypeFilterCondition : IVsFilterCondition, ILogicalCondition
    {
        /// <summary>
        /// Getter only, so the matched types are changed through Add on the returned collection,
        /// not by replacing it.
        /// </summary>
        IVsVariableTypes VariableTypes { get; }
    }

    public interface IVsVariableTypeFilterConditionType
    {
        IVsVariableTypes SupportedTypes { get; }
    }

    /// <summary>
    /// Has no None member: Parameter is 0, so a default VsVariableStates reads as Parameter.
    /// </summary>
    public enum VsVariableStates
    {
        [LocalizableEnumDescription("Parameter")]
        Parameter,
        [LocalizableEnumDescription("Signal")]
        Signal,
        [LocalizableEnumDescription("Calibration data")]
        Caldata,
        [LocalizableEnumDescription("Required input")]
        Input,
        [LocalizableEnumDescription("Output")]
        Output,
        [LocalizableEnumDescription("Calibratable")]
        Calibratable,
    }

    public interface IVsVariableStates : IEnumerable
    {
        int Count { get; }
        VsVariableStates Item(int index);
        /// <summary>
        /// Takes object, the same as IVsVariableTypes.Add, so the item type is not checked by the
        /// compiler.
        /// </summary>
        void Add(object newItem);
    }

    public interface IVsVariableStateFilterCondition : IVsFilterCondition, ILogicalCondition
    {
        /// <summary>
        /// Getter only, so states are added through the returned collection.
        /// </summary>
        IVsVariableStates VariableStates { get; }
    }

    public interface IVsVariableStateFilterConditionType
    {
        IVsVariableStates SupportedStates { get; }
    }

    /// <summary>A memory area of a variable description.</summary>
    public interface IVsMemorySegment
    {
        string Name { get; set; }
        int Address { get; set; }
        int Size { get; set; }
        /// <summary>
        /// Links the segment to its variable description by name, not by reference.
        /// </summary>
        string VariableDescriptionName { get; set; }
    }

    public interface IVsMemorySegments : IEnumerable
    {
        int Count { get; }
        IVsMemorySegment Item(int index);
        void Add(object newItem);
    }

    public interface IVsVariableMemorySegmentFilterCondition : IVsFilterCondition, ILogicalCondition
    {
        /// <summary>
        /// Holds one segment per condition, while the type and state conditions hold collections.
        /// </summary>
        IVsMemorySegment MemorySegment { get; set; }
    }

    public interface IVsVariableMemorySegmentFilterConditionType
    {
        /// <summary>
        /// The segments that a memory-segment condition can be given.
        /// </summary>
        IVsMemorySegments MemorySegments { get; }
    }
}
