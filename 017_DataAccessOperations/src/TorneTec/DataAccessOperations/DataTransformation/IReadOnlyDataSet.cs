/*
 * A read-only view of a data set: its version, tags and root elements. It also hands out new ids
 * and maps elements to an XPath navigator and back.
 */
using System.Collections.Generic;
using System.Xml.XPath;

namespace TorneTec.DataAccessOperations.DataTransformation;

public interface IReadOnlyDataSet
{
    double Version { get; }
    IReadOnlyCollection<IReadOnlyTag> Tags { get; }
    IReadOnlyCollection<IReadOnlyElement> RootElements { get; }

    long GetNextId();
    XPathNavigator GetNavigator(IEnumerable<IReadOnlyElement> elements);
    IEnumerable<IReadOnlyElement> GetElements(XPathNodeIterator xPathNodeIterator);

}
