/*
 * Converts XML documents into data sets and back again.
 */
using System.Xml.Linq;

namespace TorneTec.DataAccessOperations.DataTransformation;

public interface IDataSetXmlTransformation
{
  IDataSet From(XDocument xml);
  XDocument To(IReadOnlyDataSet dataSet);
}
