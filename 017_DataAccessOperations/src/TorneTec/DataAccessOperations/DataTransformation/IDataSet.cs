using System.Collections.Generic;
using System.Xml.XPath;

namespace TorneTec.DataAccessOperations.DataTransformation;

/// <summary>
///   Ensures a column-based structure where elements have classifications and can have properties as well as
///   relations to other elements in addition to tags against the individual element or the whole set of data.
/// </summary>
/// <example>
/// Natural XML schema, for a logical dataset ("Elements" as columns with rows of properties and relations) may look like
/// <code>
/// &lt;DataSet Version="3.0">
///     &lt;Tags>
///         &lt;Tag Name="Tag1" Value="Tag1-Value" />
///     &lt;/Tags>
///     &lt;Elements>
///         &lt;Element Id="32c67188-1d39-49d2-9136-700aeb3028a5" Type="Type1" SubType="SubType1">
///             &lt;Tags>
///                 &lt;Tag Name="Tag1" Value="Tag1-Value" />
///             &lt;/Tags>
///             &lt;Properties>
///                 &lt;Property Name="Property1" Identifying="True" Values="Value1"/>
///             &lt;/Properties>
///             &lt;Relations>
///                 &lt;Relation Name="Relation1" Containness="Integral" Identifying="False">
///                     &lt;Element Type="Type2" SubType="SubType2">
///                         &lt;Tags>
///                             &lt;Tag Name="Tag1" Value="Tag1-Value" />
///                         &lt;/Tags>
///                         &lt;Properties>
///                             &lt;Property Name="Property1" Identifying="True" Value="Value1"/>
///                             &lt;Property Name="Property2" Identifying="False" Values="Value1|Value2|Value3"/>
///                         &lt;/Properties>
///                         &lt;Relations/>
///                     &lt;/Element>
///                 &lt;/Relation>
///             &lt;/Relations>
///         &lt;/Element>
///     &lt;/Elements>
/// &lt;/DataSet>
/// </code>
/// </example>
public interface IDataSet : IReadOnlyDataSet
{
    /// <summary>
    /// The new members hide the read-only ones and add write access; implementations must keep both
    /// views consistent.
    /// </summary>
    new double Version { get; set; }
    new IList<ITag> Tags { get; }
    new IList<IElement> RootElements { get; }

    /// <summary>
    /// A navigator over the given elements; feed the results of its Select into GetElements to get
    /// the typed elements back.
    /// </summary>
    XPathNavigator GetNavigator(IEnumerable<IElement> elements);
    IEnumerable<IElement> GetElements(XPathNodeIterator xPathNodeIterator);
    IElement CreateElement(string type, string? subType = null);
    ITag AddTag(string name, string value);

}
