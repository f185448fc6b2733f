using System;
using System.Collections;
using System.Drawing;
using torneTec.Common.Automation;
using torneTec.Common.Automation.Enums;
using torneTec.Common.VariableAccessLib;
using torneTec.Visualization.Automation.Internal;

namespace torneTec.Visualization.Searching
{
    public partial interface ISearchByInvalidConnection
    {
        bool Search();
    }

    public partial interface ISearchByUnconnected
    {
        bool Search();
    }

    public partial interface ISearchByUnresolvedMapping
    {
        bool Search();
    }

    public partial interface ISearchByVariableName
    {
        bool Search(string searchPhrase);
    }

    public partial interface ISearchByVariableName2
    {
        bool Search(string searchPhrase, bool withRegularExpressions);
    }

    public partial interface ISearchFullText
    {
        bool Search(string searchPhrase);
    }

    public partial interface ISearchFullText2
    {
        bool Search(string searchPattern, bool withRegularExpressions);
    }

    /// <summary>A criterion of the layout search, named in an instrument's supported search criteria.</summary>
    public sealed partial class SearchCriterionFullText
    {
    }

    /// <summary>A criterion of the layout search, named in an instrument's supported search criteria.</summary>
    public sealed partial class SearchCriterionInstrumentName
    {
    }

    /// <summary>A criterion of the layout search, named in an instrument's supported search criteria.</summary>
    public sealed partial class SearchCriterionInvalidConnection
    {
    }

    /// <summary>A criterion of the layout search, named in an instrument's supported search criteria.</summary>
    public sealed partial class SearchCriterionUnconnected
    {
    }

    /// <summary>A criterion of the layout search, named in an instrument's supported search criteria.</summary>
    public sealed partial class SearchCriterionUnresolvedMapping
    {
    }

    /// <summary>A criterion of the layout search, named in an instrument's supported search criteria.</summary>
    public sealed partial class SearchCriterionVariableName
    {
    }
}
