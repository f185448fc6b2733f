// Stand-in for the native COM filter server of variable descriptions: the filter objects the variable
// services configure and hand on (to the variable browser, which applies them). Each holds the
// configuration its callers set.
using System;
using System.Collections;
using System.Collections.Generic;
using torneTec.Common.BasicVarDesc;

namespace torneTec.Common.VDFilterServices
{
    /// <summary>How a filter joins the result of the filter before it (values match the logical-expression operators).</summary>
    public enum VDFSLogicalOperators
    {
        vdFSUndefined = -1,
        VDFSLogicalOperatorAnd = 0,
        VDFSLogicalOperatorOr = 1,
    }

    /// <summary>The result a filter reports for a variable that meets its condition.</summary>
    public enum VDFilterResult
    {
        VDFilterResultTrue = 0,
        VDFilterResultFalse = 1,
        VDFilterResultNegated = 1,
        vdFilterNoMatch = 1,
    }

    [Flags]
    public enum VDVariableFilterFlags : uint
    {
        VDVariableFilterFlagNone = 0,
        VDVariableFilterFlagCaseSensitive = 1,
    }

    public enum VDFSVariableInformations
    {
        VDFSVariableInformationName,
        VDFSVariableInformationDescription,
        VDFSVariableInformationUnit,
        VDFSVariableInformationMinimum,
        VDFSVariableInformationMaximum,
        VDFSVariableInformationOperation,
        VDFSVariableInformationType,
    }

    public enum VDFSVariableStates
    {
        ParameterState,
        SignalState,
        CaldataState,
        RequiredInputState,
        OutputState,
        CalibratableState,
    }

    /// <summary>A filter: says whether a variable passes.</summary>
    public interface IVDFilter
    {
    }

    /// <summary>The settings every filter has.</summary>
    public interface IVDFilterConfig : IVDFilter
    {
        VDFSLogicalOperators LogicalOperator { get; set; }
        VDFilterResult MatchValue { get; set; }
    }

    public interface IVDFilterGroup : IVDFilterConfig
    {
        IVDFilters Filters { get; }
    }

    public interface IVDFilterVariableByType : IVDFilterConfig
    {
        VDVariableTypeConstants Type { get; set; }
    }

    public interface IVDFilterVariableByInformationWildcard : IVDFilterConfig
    {
        VDFSVariableInformations VariableInformations { get; set; }
        string Wildcard { get; set; }
        uint Flags { get; set; }
    }

    public abstract class FilterBase : IVDFilterConfig
    {
        public VDFSLogicalOperators LogicalOperator { get; set; } = VDFSLogicalOperators.VDFSLogicalOperatorAnd;
        public VDFilterResult MatchValue { get; set; } = VDFilterResult.VDFilterResultTrue;
    }

    internal class FilterList : IVDFilters
    {
        private readonly List<IVDFilter> filters = new List<IVDFilter>();
        public int Count => filters.Count;
        public void Add(object filter) => filters.Add((IVDFilter)filter);
        public IEnumerator GetEnumerator() => filters.GetEnumerator();
    }

    /// <summary>Filters joined in order, each with its own operator.</summary>
    public class FilterGroupClass : FilterBase, IVDFilterGroup
    {
        public IVDFilters Filters { get; } = new FilterList();

    }

    public class FilterVariableByTypeClass : FilterBase, IVDFilterVariableByType
    {
        public VDVariableTypeConstants Type { get; set; }

    }

    public class FilterVariableByInformationWildcardClass : FilterBase, IVDFilterVariableByInformationWildcard
    {
        public VDFSVariableInformations VariableInformations { get; set; }
        public string Wildcard { get; set; }
        public uint Flags { get; set; }

    }

    /// <summary>Passes variables in a state; the use manager (IVsVariableUseManager) tells the variables' use.</summary>
    public class FilterVariableByStateClass : FilterBase
    {
        public VDFSVariableStates State { get; set; }

        public object UseManager { get; set; }

    }

    /// <summary>Passes variables lying in a memory segment (IVsMemorySegment).</summary>
    public class FilterVariableByVSMemorySegmentClass : FilterBase
    {
        public object MemorySegment { get; set; }

    }
}
