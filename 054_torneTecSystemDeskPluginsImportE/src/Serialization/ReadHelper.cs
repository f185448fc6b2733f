/*
 * Reads entity state from XML into objects by reflection. ReadFields and ReadOptionalFields look
 * up instance fields by name, and ReadValueForField converts the current element's text to each
 * field's type and sets it. The list readers fetch a collection field by name and fill it with
 * items from a caller-supplied delegate until the enclosing end element. The remaining helpers
 * resolve types from the entity assembly, attach excluded children, set references and record
 * project, root-folder and project-library ids on the import plugin. All methods are static and
 * work only on the XmlReader passed in, advancing it, so callers must place the reader on the
 * element to be consumed before each call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Reflection;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation;

using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using System.Drawing;

namespace torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat.Serialization
{
  internal class ReadHelper
  {
    internal static torneTec.SystemDesk.Entities.EntityFoundation.ORInitialize dummyOr;

    #region FieldReaders

    /// <summary>
    /// Reads one element per name in fieldList, in list order, so the XML must hold the fields in
    /// exactly this sequence; element names are never compared with field names. An empty element
    /// only advances the reader and leaves the field unchanged. Otherwise the field is resolved on
    /// type as a public or non-public instance field and filled by ReadValueForField.
    /// </summary>
    internal static void ReadFields(object target, string[] fieldList, XmlReader reader, System.Type type)
    {
      foreach (string fieldName in fieldList)
      {
        if (!reader.IsEmptyElement)
        {
          FieldInfo field = type.GetField(fieldName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
          ReadValueForField(target, field, reader);
        }
        else
        {
          reader.Read();
        }
      }
    }

    /// <summary>
    /// Unlike ReadFields, this consumes only elements whose local name matches a listed field,
    /// comparing the current name with each entry in turn. It returns at once if the reader is not
    /// on an element, for example on an end element. The loop goes on after a match, so a following
    /// element is read as well when its name appears later in fieldList; list order therefore
    /// decides which optional fields one call can pick up.
    /// </summary>
    internal static void ReadOptionalFields(object target, string[] fieldList, XmlReader reader, System.Type type)
    {
      if (reader.NodeType != XmlNodeType.Element)
      {
        return;
      }

      foreach (string fieldName in fieldList)
      {
        if (reader.LocalName == fieldName)
        {
          if (!reader.IsEmptyElement)
          {
            FieldInfo field = type.GetField(fieldName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            ReadValueForField(target, field, reader);
          }
          else
          {
            reader.Read();
          }
        }
      }
    }

    //Methode zur Behandlung eines Sonderfalls, bei dem zu speichernde Werte in einem internationalen Format vorliegen
    //dabei koennen unterschiedliche Dezimal-Trenner und Tausender-Trenner verwendet werden (Beispiel: Kommazahl 1.000,56)

    //Uses the W3C XML Schema Definition Language Datatypes
    //bahaviour is bad due to possibility of differentially handling points and commaes
    internal static double ReadElementQuirkyContentAsDouble(XmlReader reader)
    {
      string doubleValue = reader.ReadElementContentAsString();
      double returnValue = 0;
      try
      {
        // Tries the invariant XML number format first, for example "1000.56".
        returnValue = XmlConvert.ToDouble(doubleValue);
      }
      catch
      {
        // If the first parse throws, '.' is treated as a thousands separator and ',' as the
        // decimal separator, so "1.000,56" becomes "1000,56" and then "1000.56". Text that fails
        // both ways throws from the second conversion.
        doubleValue = doubleValue.Replace(".","");
        doubleValue = doubleValue.Replace(',', '.');
        returnValue = XmlConvert.ToDouble(doubleValue);
      }

      return returnValue;
    }


    #endregion


    #region FieldHandling

    /// <summary>
    /// Chooses a conversion from the field's declared type, reads the whole current element's text
    /// and stores the result by reflection. Each branch consumes the element, so the reader ends on
    /// the following node. For a field type not listed here, both the field and the reader are left
    /// untouched.
    /// </summary>
    private static void ReadValueForField(object target, FieldInfo fi, XmlReader reader)
    {
      System.Type curType = fi.FieldType;

      // The reflected name of Nullable<T> is "Nullable`1", so the prefix check catches it and the
      // branches below see T; for example, int? is read as int.
      if (curType.Name.StartsWith("Nullable"))
      {
        curType = System.Nullable.GetUnderlyingType(curType);
      }

      if (curType == typeof(string))
      {
        String value = reader.ReadElementContentAsString();

        fi.SetValue(target, value);
        return;
      }

      #region simple datatypes

      // Enum fields are read from the element as their integer value.
      if (curType == typeof(int) || curType.IsEnum)
      {
        int value = reader.ReadElementContentAsInt();

        fi.SetValue(target, value);
        return;
      }
      if (curType == typeof(float))
      {
        float value = reader.ReadElementContentAsFloat();

        fi.SetValue(target, value);
        return;
      }
      if (curType == typeof(uint))
      {
        uint value = (uint)reader.ReadElementContentAsLong();

        fi.SetValue(target, value);
        return;
      }
      if (curType == typeof(double))
      {
        double value = reader.ReadElementContentAsDouble();

        fi.SetValue(target, value);
        return;
      }
      if (curType == typeof(bool))
      {
        // Boolean.Parse accepts "true" or "false" in any letter case, with surrounding whitespace.
        string value = reader.ReadElementContentAsString();

        fi.SetValue(target, Boolean.Parse(value));
        return;
      }
      if (curType == typeof(long))
      {
        long value = reader.ReadElementContentAsLong();

        fi.SetValue(target, value);
        return;
      }
      if (curType == typeof(ulong))
      {
        ulong value = (ulong)reader.ReadElementContentAsLong();

        fi.SetValue(target, value);
        return;
      }
      if (curType == typeof(byte))
      {
        byte value = (byte)reader.ReadElementContentAsFloat();

        fi.SetValue(target, value);
        return;
      }
      #endregion simple datatypes
      #region special datatypes

      if (curType == typeof(System.Guid))
      {
        System.Guid value = new System.Guid(reader.ReadElementContentAsString());

        //Applies to projects from the old format
        if (value == System.Guid.Empty && fi.Name == "id")
        {
          // Only a field named exactly "id" gets a fresh Guid when empty; other Guid fields keep
          // Guid.Empty.
          value = System.Guid.NewGuid();
        }
        fi.SetValue(target, value);
        return;
      }
      if (curType == typeof(Pathname))
      {
        Pathname value = new Pathname(reader.ReadElementContentAsString());

        fi.SetValue(target, value);
        return;
      }
      if (curType == typeof(Color))
      {
        // WritePlainData writes Color.ToString(): "Color [Red]" or "Color [A=255, R=1, G=2, B=3]".
        string text = reader.ReadElementContentAsString();
        // For "Color [A=255, R=1, G=2, B=3]" the part between the brackets splits into four "X=n"
        // pieces, giving FromArgb(255, 1, 2, 3). For "Color [Red]" there is a single piece, so
        // FromName("Red") is used.
        string inner = text.Substring(text.IndexOf('[') + 1).TrimEnd(']');
        string[] argb = inner.Split(',');
        Color value = argb.Length == 4
          ? Color.FromArgb(int.Parse(argb[0].Split('=')[1]), int.Parse(argb[1].Split('=')[1]), int.Parse(argb[2].Split('=')[1]), int.Parse(argb[3].Split('=')[1]))
          : Color.FromName(inner);

        fi.SetValue(target, value);
        return;
      }
      if (curType == typeof(System.Version))
      {
        System.Version value = new System.Version(reader.ReadElementContentAsString());

        fi.SetValue(target, value);
        return;
      }
      if (curType == typeof(System.Uri))
      {
        // RelativeOrAbsolute lets a relative path become a relative Uri instead of throwing.
        System.Uri value = new System.Uri(reader.ReadElementContentAsString(), System.UriKind.RelativeOrAbsolute);

        fi.SetValue(target, value);
        return;
      }
      #endregion special datatypes

      return;
    }

    #endregion


    #region Listhandling

    /// <summary>
    /// Searches the list's runtime type and then each base type for an instance method named
    /// InternalAdd with two parameters, the second of type bool, and invokes the first match with
    /// true for that flag. If nothing in the chain has one, it falls back to IList.Add. Walking
    /// base types is needed for private methods declared on ancestors, which GetMethods on a
    /// derived type does not return.
    /// </summary>
    internal static void CallInternalAdd(IList list, object toAdd)
    {
      //because of collection reorganization the internalAdd Method was introduced in the Entity Foundation
      //using this Method to avoid manipulating of the PersistenceSuppression properties
      MethodInfo info = null;
      System.Type listType = list.GetType();
      do
      {
        info = Array.Find(listType.GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance),
          m => m.Name == "InternalAdd" && m.GetParameters().Length == 2 && m.GetParameters()[1].ParameterType == typeof(bool));
        if (info == null)
        {
          listType = listType.BaseType;
        }
      }
      while (info == null && listType != null);

      if (info == null)
      {
        list.Add(toAdd);
      }
      else
      {
        info.Invoke(list, new object[2] { toAdd, true });
      }
    }

    //asserts
    //the name of the XmlElement is the same as the name of the IList
    //each item is read with the passed readMethod
    internal static void ReadList(HierarchicallyEntity owner, IList list, XmlReader reader, ReadDelegate readMethod, string name)
    {
      if (list != null)
      {
        list.GetEnumerator();
      }
      /* workaround for a weird problem at import with VDS Data Store files */
      if (list == null || reader.Name != name)
      {
        // Returns without consuming anything when there is no list or the reader is on another
        // element, so the caller's position is unchanged and it can go on with the next element.
        return;
      }

      reader.ReadStartElement();
      // Each delegate call must move the reader past one item, or the loop never reaches the end
      // element. Items returned as null are consumed but not added.
      while (reader.NodeType != XmlNodeType.EndElement)
      {
        object item = readMethod.Invoke(reader, owner);
        if (item != null)
        {
          list.GetEnumerator();

          CallInternalAdd(list, item);
        }
      }

      reader.ReadEndElement();
    }

    //asserts
    //the name of the XmlElement is the same as the name of the IList
    //each item is read with the passed readMethod
    internal static void ReadList(object entity, XmlReader reader, ReadDelegate readMethod, string name, System.Type type)
    {
      // Gets the collection from a non-public instance field whose name equals the element name.
      // If the field does not hold an IList, list is null and the other overload returns without
      // reading. An entity that is not a HierarchicallyEntity is passed on as a null owner.
      var list = type.InvokeMember(name, BindingFlags.GetField | BindingFlags.NonPublic | BindingFlags.Instance, null, entity, null) as IList;

      ReadHelper.ReadList(entity as HierarchicallyEntity, list, reader, readMethod, name);
    }


    //exclusive list handling for entities which have excluded children
    internal static void ReadListExclusive(object entity, XmlReader reader, ReadDelegateExclusive readMethod, string name, System.Type type)
    {
      // Uses the same field lookup as ReadList, but items go through IList.Add rather than
      // CallInternalAdd. A null item means the delegate reported an excluded child through
      // excludedId. That id goes to HandleSpecialExcludes, and then an end element is consumed
      // before the loop goes on.
      var list = type.InvokeMember(name, BindingFlags.GetField | BindingFlags.NonPublic | BindingFlags.Instance, null, entity, null) as IList;

      /* workaround for a weird problem at import with VDS Data Store files */
      if (reader.Name != name)
      {
        return;
      }

      reader.ReadStartElement();
      Guid excludedId = Guid.Empty;

      while (reader.NodeType != XmlNodeType.EndElement)
      {
        object item = readMethod(reader, entity as HierarchicallyEntity, out excludedId);

        if (item != null)
        {
          list.Add(item);
        }
        else
        {
          HandleSpecialExcludes(entity, excludedId);
          reader.ReadEndElement();
        }
      }

      reader.ReadEndElement();
    }
    #endregion

    /// <summary>
    /// In some cases it is necessary to add an excluded child anyway
    /// This is known for: AtomicSoftwareComponentType,
    /// this method is called if an excluded child couldn't be handled.
    /// </summary>
    internal static bool HandleSpecialExcludes(object entity, Guid excludedId)
    {
      bool specialHandling = false;
      // Looks up the excluded entity by id in the shared EntityBase.Pool. If the lookup yields
      // nothing that is an Identifiable, neither branch matches and the method returns false.
      Identifiable excluded = EntityBase.Pool.GetObject(typeof(Identifiable), excludedId) as Identifiable;

      // Only two pairings are handled: an internal behaviour under an atomic software component
      // type, and an implementation under an internal behaviour. Every other combination adds
      // nothing and returns false.
      if (excluded is InternalBehaviourEntity)
      {
        if (entity is AtomicSoftwareComponentType)
        {
          AtomicSoftwareComponentType AtomicSoftwareComponentType = entity as AtomicSoftwareComponentType;
          AtomicSoftwareComponentType.InternalBehaviours.TryAdd(excluded as InternalBehaviourEntity);
          specialHandling = true;
        }
      }
      else if (excluded is ImplementationEntity)
      {
        if (entity is InternalBehaviourEntity)
        {
          InternalBehaviourEntity InternalBehaviourEntity = entity as InternalBehaviourEntity;
          InternalBehaviourEntity.Implementations.TryAdd(excluded as ImplementationEntity);
          specialHandling = true;
        }
      }

      return specialHandling;
    }

    /// <summary>
    /// For an empty element such as &lt;List/&gt;, it steps over it and returns true so the caller
    /// skips reading children. Otherwise it consumes the start tag named elementName and returns
    /// false so the caller reads the content. A start tag with a different name is written to the
    /// console instead of being thrown.
    /// </summary>
    internal static bool HandleEmptyElement(XmlReader reader, string elementName)
    {
      if (reader.IsEmptyElement)
      {
        /* in case of empty list element read next node */
        reader.Read();
        return true;
      }
      else
      {
        try
        {
          reader.ReadStartElement(elementName);
        }
        catch (System.Exception e)
        {
          System.Console.WriteLine(e.Message);
        }
      }

      return false;
    }

    /// <summary>
    /// Recognizes an ExcludedChild element, whose text is a Guid, and consumes it. For any other
    /// element the reader is not moved and excludeId is Guid.Empty.
    /// </summary>
    internal static bool HandleExcludedEntity(XmlReader reader, out Guid excludeId)
    {
      if (reader.Name == "ExcludedChild")
      {
        excludeId = new Guid(reader.ReadElementContentAsString());
        return true;
      }
      else
      {
        excludeId = Guid.Empty;
        return false;
      }
    }

    /// <summary>
    /// Inserts '\r' before each '\n' that is not already preceded by one, so "a\nb" becomes
    /// "a\r\nb".
    /// </summary>
    internal static void ConvertLFToCR(ref string s)
    {
      // A one-character "\n" has no earlier character for the loop to inspect, so it is handled
      // here and becomes "\r\n".
      if ((s.Length == 1) && (s[0] == '\n'))
      {
        s = s.Insert(0, "\r");
      }

      for (int i = 0; i < s.Length - 1; i++)
        {
          char nextChar = s[i + 1];
          if ((nextChar == '\n') && (s[i] != '\r'))
          {
            // The extra increment moves i onto the inserted '\r', so the next pass checks the '\n'
            // just handled and the character after it. Traced, "a\n\nb" becomes "a\r\n\r\nb".
            s = s.Insert(i + 1, "\r");
            //overlap the next empty line\n\n 
            i++;
          }
        }
    }

    internal static void SetReference(ObjectReference objectReference, Guid excludeId, System.Type type)
    {
      // Writes the non-public targetGuid and targetType fields directly by reflection, so the
      // reference gets its target id and type without going through any public member.
      typeof(ObjectReference).InvokeMember("targetGuid", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.SetField, null, objectReference, new object[1] { excludeId });

      typeof(ObjectReference).InvokeMember("targetType", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.SetField, null, objectReference, new object[1] { type });
    }

    //additional id is needed for overwriting project.xml and structure.xml with unchanged ids 
    internal static void HandleUnchagedIds(Identifiable entity, SystemDeskImportPlugin plugin)
    {
      // Records on plugin.unchangedIDs the id of a project, of a folder whose owner is a project,
      // or of the project library; any other entity is ignored. The folder test calls
      // CheckGetOwner before it reads Owner.
      if (entity is Project)
      {
        plugin.unchangedIDs.projectId = entity.Id;
      }
      else if (entity is Folder && (entity as Folder).CheckGetOwner() && (entity as Folder).Owner is Project) //root folder
      {
        plugin.unchangedIDs.rootFolderId = entity.Id;
      }
      else if(entity is ProjectLibrary)
      {
        plugin.unchangedIDs.projectLibraryId = entity.Id;
      }
    }


    /// <summary>
    /// Returns all types of the assembly that defines AtomicSoftwareComponentType, which serves as
    /// the pool for type-name lookup. Exceptions are rethrown to the caller.
    /// </summary>
    internal static System.Type[] GetAllEntityTypes()
    {
      System.Type[] typeArray = null;
      try
      {
        System.Reflection.Assembly entityAssembly = System.Reflection.Assembly.GetAssembly(typeof(AtomicSoftwareComponentType));
        typeArray = entityAssembly.GetTypes();
      }
      catch (System.Exception e)
      {
        e.ToString();
        throw e;
      }

      return typeArray;
    }


    /// <summary>
    /// Wraps TryGetTypeFromLibrary and throws a general Exception when no entity type matches.
    /// </summary>
    internal static System.Type GetType(string typeName)
    {
      System.Type type = null;
      if (!TryGetTypeFromLibrary(typeName, out type))
      {
        throw new Exception("Error while getting specified type.");
      }

      return type;
    }

    internal static bool TryGetTypeFromLibrary(string typeName, out System.Type type)
    {
      System.Type[] typeArray = GetAllEntityTypes();
      type = null;

      // Only the text before the first comma, the namespace-qualified name, is compared, so the
      // assembly part is ignored; for example, "A.B.C, Lib" matches any entity type named A.B.C.
      // The first match in assembly order wins. typeName must contain a comma, or Remove throws.
      string cutTypeName = typeName.Remove(typeName.IndexOf(','));
      foreach (System.Type t in typeArray)
      {
        string s = t.AssemblyQualifiedName.Remove(t.AssemblyQualifiedName.IndexOf(','));
        if (s == cutTypeName)
        {
          type = t;
          return true;
        }
      }
      return false;
    }

    internal static HierarchicallyEntity TemporaryRemoveOwner(HierarchicallyEntity entity)
    {
      if (entity == null)
      {
        return null;
      }
      // Keeps the previous owner so the caller can put it back later. A null entity returns null,
      // the same result as an entity that had no owner.
      HierarchicallyEntity owner = entity.Owner;

      //don't rely on the fact that setting owner to null doesn't crash
      typeof(HierarchicallyEntity).InvokeMember("owner", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.SetField, null, entity, new object[1] { null });
      return owner;

    }
  }
}
