using System;
using System.Collections.Generic;
using System.Reflection;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
  /// <summary>
  /// Child sorting (IChildSortableEntity) of elements whose sorted state is the EnsureDefaultSorting
  /// flag of their own ordered child lists: a list holds children of a type when the type is its
  /// item type or derives from it; a null type means all of the element's ordered lists.
  /// </summary>
  internal static class ChildSorting
  {
    private static IEnumerable<KeyValuePair<Type, PropertyInfo>> ListsOf(object owner, List<object> lists)
    {
      for (Type t = owner.GetType(); t != null && t != typeof(object); t = t.BaseType)
      {
        foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly))
        {
          Type fieldType = field.FieldType;
          if (!fieldType.IsGenericType || fieldType.GetGenericTypeDefinition() != typeof(OrderedEntityList<>))
            continue;
          object list = field.GetValue(owner);
          if (list == null)
            continue;
          lists.Add(list);
          yield return new KeyValuePair<Type, PropertyInfo>(fieldType.GetGenericArguments()[0], fieldType.GetProperty("EnsureDefaultSorting"));
        }
      }
    }

    private static List<KeyValuePair<object, PropertyInfo>> Matching(object owner, Type type)
    {
      var lists = new List<object>();
      var result = new List<KeyValuePair<object, PropertyInfo>>();
      foreach (KeyValuePair<Type, PropertyInfo> entry in ListsOf(owner, lists))
      {
        if (type == null || entry.Key.IsAssignableFrom(type))
          result.Add(new KeyValuePair<object, PropertyInfo>(lists[lists.Count - 1], entry.Value));
      }
      return result;
    }

    public static bool AreChildsSortable(object owner, Type type)
    {
      return Matching(owner, type).Count > 0;
    }

    public static bool AreChildsSorted(object owner, Type type)
    {
      List<KeyValuePair<object, PropertyInfo>> lists = Matching(owner, type);
      if (lists.Count == 0)
        return false;
      foreach (KeyValuePair<object, PropertyInfo> list in lists)
      {
        if (!(bool) list.Value.GetValue(list.Key, null))
          return false;
      }
      return true;
    }

    public static void SetChildsSorted(object owner, Type type, bool value)
    {
      foreach (KeyValuePair<object, PropertyInfo> list in Matching(owner, type))
        list.Value.SetValue(list.Key, value, null);
    }
  }
}
