using System;
using System.Collections;
using System.Drawing;
using torneTec.Common.Automation;
using torneTec.Common.Automation.Enums;
using torneTec.Common.VariableAccessLib;
using torneTec.Visualization.Automation.Internal;

namespace torneTec.Visualization.Searching
{
    public interface ISearchByInvalidConnection
    {
        bool Search();
    }

    public interface ISearchByUnconnected
    {
        bool Search();
    }

    public interface ISearchByUnresolvedMapping
    {
        bool Search();
    }

    public interface ISearchByVariableName
    {
        bool Search(string searchPhrase);
    }

    public interface ISearchByVariableName2
    {
        bool Search(string searchPhrase, bool withRegularExpressions);
    }

    public interface ISearchFullText
    {
        bool Search(string searchPhrase);
    }

    public interface ISearchFullText2
    {
        bool Search(string searchPattern, bool withRegularExpressions);
    }

    /// <summary>A criterion of the layout search, named in an instrument's supported search criteria.</summary>
    public sealed class SearchCriterionFullText
    {
    }

    /// <summary>A criterion of the layout search, named in an instrument's supported search criteria.</summary>
    public sealed class SearchCriterionInstrumentName
    {
    }

    /// <summary>A criterion of the layout search, named in an instrument's supported search criteria.</summary>
    public sealed class SearchCriterionInvalidConnection
    {
    }

    /// <summary>A criterion of the layout search, named in an instrument's supported search criteria.</summary>
    public sealed class SearchCriterionUnconnected
    {
    }

    /// <summary>A criterion of the layout search, named in an instrument's supported search criteria.</summary>
    public sealed class SearchCriterionUnresolvedMapping
    {
    }

    /// <summary>A criterion of the layout search, named in an instrument's supported search criteria.</summary>
    public sealed class SearchCriterionVariableName
    {
    }
}
