/*
 * Extension helpers that look up tags, properties and relations by exact name, using the first
 * match in each collection. They also filter element lists by type through an XPath navigator
 * supplied by the data set.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Xml.XPath;

namespace TorneTec.DataAccessOperations.DataTransformation;

public static class Extensions
{
  #region IElement

  /// <summary>
  /// For each name, only the first property with that name is removed, so duplicates stay. Names
  /// that match nothing are skipped without error.
  /// </summary>
  public static void RemoveProperties(this IElement element, params string[] propertyNames)
  {
    foreach (var p in propertyNames)
    {
      var property = element.Properties.FirstOrDefault(prop => prop.Name == p);
      if (property != null)
      {
        element.Properties.Remove(property);
      }
    }
  }
  #endregion

  #region IReadOnlyElement

  /// <summary>
  /// Returns null when no property has the name, or when the first match's Value is null. Callers
  /// cannot tell these two cases apart.
  /// </summary>
  public static string GetPropertyValue(this IReadOnlyElement element, string propertyName)
  {
    return element.Properties.FirstOrDefault(p =>p.Name==propertyName)?.Value;
  }

  /// <summary>
  /// Returns the first relation with the given name, or null if there is none.
  /// </summary>
  public static IRelation GetRelation(this IElement element, string relationName)
  {
    return element.Relations.FirstOrDefault(r=>r.Name == relationName);
  }

  public static IReadOnlyRelation<IReadOnlyElement> GetRelation(this IReadOnlyElement element, string relationName)
  {
    return element.Relations.FirstOrDefault(r=>r.Name == relationName);
  }

  #endregion

  #region IElement list

  /// <summary>
  /// The type string is used verbatim as one XPath step: for example, "Type1" becomes the query
  /// "/Type1". The result is a new list, so later changes to the data set do not alter it.
  /// </summary>
  public static IList<IElement> GetElementsOfType(this IList<IElement> elements, string type, IDataSet dataSet)
  {
    return dataSet.GetNavigator(elements).Select($"/{type}").GetElements(dataSet).ToList();
  }

  public static IList<IReadOnlyElement> GetElementsOfType(this IList<IReadOnlyElement> elements, string type, IReadOnlyDataSet dataSet)
  {
    return dataSet.GetNavigator(elements).Select($"/{type}").GetElements(dataSet).ToList();
  }

  #endregion

  #region Try methods

  /// <summary>
  /// Sets the out value to the first property whose name matches and returns whether one was found.
  /// When nothing matches, the result is false and the out value is null.
  /// </summary>
  public static bool TryGetProperty(this IElement element, string propertyName, [SuppressMessage("ReSharper", "RedundantNullableFlowAttribute")] out IProperty? property)
  {
    property = element.Properties.FirstOrDefault(x => x.Name == propertyName);
    return property != null;
  }

  public static bool TryGetProperty(this IReadOnlyElement element, string propertyName, [SuppressMessage("ReSharper", "RedundantNullableFlowAttribute")] out IReadOnlyProperty? property)
  {
    property = element.Properties.FirstOrDefault(x => x.Name == propertyName);
    return property != null;
  }

  public static bool TryGetRelation(this IElement element, string relationName, [SuppressMessage("ReSharper", "RedundantNullableFlowAttribute")] out IRelation? relation)
  {
    relation = element.Relations.FirstOrDefault(r=>r.Name == relationName);
    return relation != null;
  }

  public static bool TryGetRelation(this IReadOnlyElement element, string relationName, [SuppressMessage("ReSharper", "RedundantNullableFlowAttribute")] out IReadOnlyRelation<IReadOnlyElement>? relation)
  {
    relation = element.Relations.FirstOrDefault(r=>r.Name == relationName);
    return relation != null;
  }

  /// <summary>
  /// Follows the same first-match rule for tags. When no tag has the name, the result is false and
  /// the out value is null.
  /// </summary>
  public static bool TryGetTag(this IElement element, string name, [SuppressMessage("ReSharper", "RedundantNullableFlowAttribute")] out ITag? tag)
  {
    tag = element.Tags.FirstOrDefault(x => x.Name == name);
    return tag != null;
  }

  public static bool TryGetTag(this IReadOnlyElement element, string name, [SuppressMessage("ReSharper", "RedundantNullableFlowAttribute")] out IReadOnlyTag? tag)
  {
    tag = element.Tags.FirstOrDefault(x => x.Name == name);
    return tag != null;
  }

  #endregion

  #region XPathNodeIterator

  /// <summary>
  /// Delegates to the data set, which turns XPath nodes back into elements. Both overloads need the
  /// data set whose navigator produced the iterator.
  /// </summary>
  public static IEnumerable<IReadOnlyElement> GetElements(this XPathNodeIterator iterator, IReadOnlyDataSet dataSet)
  {
    return dataSet.GetElements(iterator);
  }

  public static IEnumerable<IElement> GetElements(this XPathNodeIterator iterator, IDataSet dataSet)
  {
    return dataSet.GetElements(iterator);
  }

  #endregion
}
