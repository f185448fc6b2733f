/*
 * Converts software-component entities (component types, parts, values and interface delegation
 * connections) to and from XML elements. The static Write methods emit one element per entity.
 * They pass inherited fields to shared base writers and write child collections through
 * WriteHelper with delegate callbacks. Each instance Read method consumes the same elements in
 * exactly the same order, builds a fresh entity, and sets private fields by reflection where no
 * setter is used. It then registers the entity in the shared conversion context's InitCallList.
 * Excluded entities become library references by Guid on the read side, and a "WithPart" variant
 * carries a value together with the part it instantiates.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Reflection;
using PIF = torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation;

namespace torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat.Serialization
{
  /// <summary>
  /// Writers are static and stateless, while readers are instance methods because they need the
  /// importing parent's sibling serializers and its conversion context. Every Read method must
  /// mirror its Write counterpart field for field, because the XmlReader only moves forward and
  /// there are no lookahead or skip steps beyond the explicit element-name checks.
  /// </summary>
  class ComponentSerializer
  {
    /// <summary>
    /// Field names handed to WriteHelper.WritePlainData and ReadHelper.ReadFields for atomic
    /// component types. Because both sides use the same array, adding or reordering an entry
    /// changes the element order in the file and in the reader together.
    /// </summary>
    private static string[] primitivesAtomicSoftwareComponentType = new string[] {
      "areInternalBehavioursSorted",
      "isSensorActuator",
    };

    /// <summary>
    /// Plain fields written for composition types right after the base SoftwareComponentType data.
    /// This array is used by WriteCompositionType and ReadCompositionType, so both stay in step.
    /// </summary>
    private static string[] primitivesCompositionType = new string[] {
      "areAdapterSoftwareComponentsSorted",
      "areAtomicSoftwareComponentsSorted",
      "areCombinedPortsSorted",
      "areCompositionsSorted",
      "areCompositionTypeDiagramsSorted",
      "areSelectorSoftwareComponentsSorted",
    };

    /// <summary>
    /// Plain fields for composition values. This array is shared by WriteCompositionValue,
    /// WriteCompositionValueWithPart and ReadPureCompositionValue, so all three agree on the order.
    /// </summary>
    private static string[] primitivesCompositionValue = new string[] {
      "areAdapterSoftwareComponentsSorted",
      "areAtomicSoftwareComponentsSorted",
      "areCompositionsSorted",
      "areCompositionTypeDiagramsSorted",
      "areCompositionValueDiagramsSorted",
      "areSelectorSoftwareComponentsSorted",
      "ensureChildsSorted",
    };

    /// <summary>
    /// Plain fields for every software component value, written by WriteSoftwareComponentValue and
    /// read by ReadSoftwareComponentValue before the port values.
    /// </summary>
    private static string[] primitivesSoftwareComponentValue = new string[] {
      "arePortSorted",
    };

    /// <summary>
    /// Shared conversion state; each reader appends the entity it builds to context.InitCallList.
    /// </summary>
    private ThisConversionContext context;
    /// <summary>
    /// Importer that owns this serializer. Readers reach the other serializers (core, port,
    /// diagram, connection and so on) through it.
    /// </summary>
    private ImportEntryClass parent;
    /// <summary>
    /// The context reference is read from the parent once here, so the serializer keeps using that
    /// context object for its whole lifetime.
    /// </summary>
    internal ComponentSerializer(ImportEntryClass parent) 
    {
      this.parent = parent;
      this.context = parent.Context;
    }

    /// <summary>AtomicSoftwareComponentType</summary>
    internal static void WriteAtomicSoftwareComponentType(Object entity_, XmlWriter writer, Dictionary<Entities.EntityFoundation.Core.EntityBase, int> excludeList)
    {
      // The 'as' cast yields null for a null or differently typed argument, and then only an empty
      // AtomicSoftwareComponentType element is written.
      PIF.AtomicSoftwareComponentType entity = entity_ as PIF.AtomicSoftwareComponentType;
      writer.WriteStartElement("AtomicSoftwareComponentType");
      // The body is skipped when WriteHelper.HandleExcludedEntity returns true for an entity in
      // excludeList. The element is then still opened and closed, so the reader always finds it.
      if (entity != null && !WriteHelper.HandleExcludedEntity(entity, excludeList, writer))
      {
        ComponentSerializer.WriteAtomicSoftwareComponentTypeBase(entity, writer, excludeList);
      }
      writer.WriteEndElement();
    }

    /// <summary>
    /// Convenience overload for callers that do not care whether the type was excluded; the
    /// exclusion id is discarded.
    /// </summary>
    internal Entities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentType ReadAtomicSoftwareComponentType(XmlReader reader, Entities.EntityFoundation.Core.HierarchicallyEntity owner)
    {
      Guid excludeId;
      return ReadAtomicSoftwareComponentType(reader, owner, out excludeId);
    }
    /// <summary>
    /// Returns null in two cases: for an empty element, and for an excluded entity, where excludeId
    /// carries the id. Otherwise it returns a fully read type that has been queued for
    /// initialisation.
    /// </summary>
    internal Entities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentType ReadAtomicSoftwareComponentType(XmlReader reader, Entities.EntityFoundation.Core.HierarchicallyEntity owner, out Guid excludeId)
    {
      excludeId = Guid.Empty;
      // An empty element is what the writer produces for a null entity, so null round-trips as
      // null.
      if (ReadHelper.HandleEmptyElement(reader, "AtomicSoftwareComponentType"))
      {
        return null;
      }
      // On exclusion the method returns before consuming the end tag, so callers must call
      // reader.ReadEndElement themselves. The part readers do exactly that after setting the
      // library reference.
      if (ReadHelper.HandleExcludedEntity(reader, out excludeId))
      {
        return null;
      }
      PIF.AtomicSoftwareComponentType result = new PIF.AtomicSoftwareComponentType(ReadHelper.dummyOr);
      // Fills the new instance from the stream in the order written by
      // WriteAtomicSoftwareComponentTypeBase.
      parent.ComponentSerializer.ReadAtomicSoftwareComponentType(result, reader);
      // The owner is detached while the entity is queued and reattached right after with an empty
      // message container array. The owner that is restored is the one the helper returned, not
      // the owner parameter.
      Entities.EntityFoundation.Core.HierarchicallyEntity ownerResult = ReadHelper.TemporaryRemoveOwner(result);
      context.InitCallList.Add(result);
      result.TrySetOwner(ownerResult, new Entities.EntityFoundation.EntityMessageContainer[0]);
      // Consumes the type's closing tag. A part reader that embeds this type therefore does not
      // close it again on the non-excluded path.
      reader.ReadEndElement();
      return result;
    }

    /// <summary>AtomicSoftwareComponentType</summary>
    internal static void WriteAtomicSoftwareComponentTypeBase(PIF.AtomicSoftwareComponentType entity, XmlWriter writer, Dictionary<Entities.EntityFoundation.Core.EntityBase, int> excludeList)
    {
      // The write order is base type data, plain fields, IDE project config, the
      // internalBehaviours list, then the package group reference.
      // ReadAtomicSoftwareComponentType(entity, reader) reads in the same sequence, and Adapter
      // types reuse this body unchanged.
      ComponentSerializer.WriteSoftwareComponentType(entity, writer, excludeList);
      WriteHelper.WritePlainData(entity, ComponentSerializer.primitivesAtomicSoftwareComponentType, writer, typeof(PIF.AtomicSoftwareComponentType));
      IdeConfigurationSerializer.WriteIdeProjectConfig(entity.IdeProjectConfigData, writer);
      // Internal behaviours go through the exclude-aware delegate, so an excluded behaviour is
      // written through the same exclusion handling used for types.
      WriteHelper.WriteList(entity.InternalBehaviours, writer, new WriteDelegateExclude(InternalBehaviourSerializer.WriteInternalBehaviourEntity), "internalBehaviours", excludeList);
      CoreSerializer.WriteGroupReference(entity.PackageGroupReference, writer);
    }

    /// <summary>AtomicSoftwareComponentType</summary>
    internal void ReadAtomicSoftwareComponentType(PIF.AtomicSoftwareComponentType entity, XmlReader reader)
    {
      // Base SoftwareComponentType data comes first, matching WriteSoftwareComponentType being
      // called first in the writer.
      parent.ComponentSerializer.ReadSoftwareComponentType(entity, reader);
      ReadHelper.ReadFields(entity, ComponentSerializer.primitivesAtomicSoftwareComponentType, reader, typeof(PIF.AtomicSoftwareComponentType));
      entity.IdeProjectConfigData = parent.IdeConfigurationSerializer.ReadIdeProjectConfig(reader, entity);
      // ReadListExclusive is paired with the exclude-aware WriteList, so behaviours written as
      // excluded can be read back without a full body.
      ReadHelper.ReadListExclusive(entity, reader, new ReadDelegateExclusive(parent.InternalBehaviorSerializer.ReadInternalBehaviourEntity), "internalBehaviours", typeof(PIF.AtomicSoftwareComponentType));
      // The group reference is read into the entity's existing PackageGroupReference object
      // instead of replacing it.
      parent.CoreSerializer.ReadGroupReference(entity.PackageGroupReference, reader);
    }

    /// <summary>SoftwareComponentType</summary>
    internal static void WriteSoftwareComponentType(PIF.SoftwareComponentType entity, XmlWriter writer, Dictionary<Entities.EntityFoundation.Core.EntityBase, int> excludeList)
    {
      // Order: the software system entity type data, the assemblyPorts list taken from the entity
      // itself, then the component type diagram. ReadSoftwareComponentType follows the same order.
      SoftwareSystemSerializer.WriteSoftwareSystemEntityType(entity, writer);
      // This overload takes the entity plus typeof(SoftwareComponentType) instead of a collection,
      // unlike the collection-based calls elsewhere.
      WriteHelper.WriteList(entity, writer, new WriteDelegateExclude(PortSerializer.WriteAssemblyPortPart), "assemblyPorts", typeof(PIF.SoftwareComponentType), excludeList);
      DiagramSerializer.WriteGraphicalComponentTypeDiagram(entity.ComponentTypeDiagram, writer);
    }

    /// <summary>SoftwareComponentType</summary>
    internal void ReadSoftwareComponentType(PIF.SoftwareComponentType entity, XmlReader reader)
    {
      parent.SoftwareSystemSerializer.ReadSoftwareSystemEntityType(entity, reader);
      ReadHelper.ReadList(entity, reader, new ReadDelegate(parent.PortSerializer.ReadAssemblyPortPart), "assemblyPorts", typeof(PIF.SoftwareComponentType));
      // The diagram is read with the entity as owner and stored in the non-public
      // componentTypeDiagram field by reflection. Renaming that field makes InvokeMember throw
      // MissingFieldException at import time, not at compile time.
      typeof(PIF.SoftwareComponentType).InvokeMember("componentTypeDiagram", BindingFlags.SetField | BindingFlags.Instance | BindingFlags.NonPublic, null, entity, new Object[] { parent.DiagramSerializer.ReadGraphicalComponentTypeDiagram(reader, entity) });
    }

    /// <summary>
    /// Dispatches on runtime type. Null writes an empty SoftwareComponentValue placeholder, and
    /// atomic values and composition values get their own elements. Any other type writes no
    /// element at all.
    /// </summary>
    internal static void WriteSoftwareComponentValueEntry(Object entity, XmlWriter writer, Dictionary<Entities.EntityFoundation.Core.EntityBase, int> excludeList)
    {
      if (entity == null)
      {
        writer.WriteElementString("SoftwareComponentValue", String.Empty);
        return;
      }
      if (entity is PIF.AtomicSoftwareComponentValue)
      {
        ComponentSerializer.WriteAtomicSoftwareComponentValue(entity as PIF.AtomicSoftwareComponentValue, writer, excludeList);
      }
      else if (entity is PIF.CompositionValue)
      {
        ComponentSerializer.WriteCompositionValue(entity as PIF.CompositionValue, writer, excludeList);
      }
    }

    internal PIF.SoftwareComponentValue ReadSoftwareComponentValueEntry(XmlReader reader, Entities.EntityFoundation.Core.HierarchicallyEntity owner)
    {
      // Dispatches on the current element name, which is the one written by
      // WriteSoftwareComponentValueEntry.
      switch (reader.Name)
      {
        case "AtomicSoftwareComponentValue":
          return parent.ComponentSerializer.ReadAtomicSoftwareComponentValue(reader, owner);
        case "CompositionValue":
          return parent.ComponentSerializer.ReadCompositionValue(reader, owner);
        // The empty placeholder written for a null entry carries no content, so a single Read
        // steps past it.
        case "SoftwareComponentValue":
          reader.Read();
          return null;
        // An unrecognised element name returns null and leaves the reader where it was.
        default:
          return null;
      }
    }

    /// <summary>AdapterSoftwareComponentPart</summary>
    internal static void WriteAdapterSoftwareComponentPart(Object entity_, XmlWriter writer, Dictionary<Entities.EntityFoundation.Core.EntityBase, int> excludeList)
    {
      // The adapter part is written as atomic part data, which reduces to the software system part
      // data, plus an optional embedded type.
      PIF.AdapterSoftwareComponentPart entity = entity_ as PIF.AdapterSoftwareComponentPart;
      writer.WriteStartElement("AdapterSoftwareComponentPart");
      if (entity != null)
      {
        ComponentSerializer.WriteAtomicSoftwareComponentPartBase(entity, writer, excludeList);
      }
      // Only an embedded type is written inline, as a nested AdapterSoftwareComponentType element.
      // Parts of any other access kind carry only the part data written above.
      if (entity.EntityTypeAccess == Entities.EntityFoundation.TypedElements.EntityTypeAccessKind.Embedded)
      {
        ComponentSerializer.WriteAdapterSoftwareComponentType(entity.AdapterEntityType, writer, excludeList);
      }
      writer.WriteEndElement();
    }

    /// <summary>
    /// Unlike the type readers, the owner is set before any content is read and is never detached.
    /// </summary>
    internal PIF.AdapterSoftwareComponentPart ReadAdapterSoftwareComponentPart(XmlReader reader, Entities.EntityFoundation.Core.HierarchicallyEntity owner)
    {
      if (ReadHelper.HandleEmptyElement(reader, "AdapterSoftwareComponentPart"))
      {
        return null;
      }
      PIF.AdapterSoftwareComponentPart result = new PIF.AdapterSoftwareComponentPart(ReadHelper.dummyOr);
      result.TrySetOwner(owner, null);
      parent.ComponentSerializer.ReadAtomicSoftwareComponentPart(result, reader);
      // The next element's name alone decides whether an embedded type follows. This mirrors the
      // Embedded check in the writer.
      if (reader.Name == "AdapterSoftwareComponentType")
      {
        Guid excludeId;
        PIF.AdapterSoftwareComponentType asct = parent.ComponentSerializer.ReadAdapterSoftwareComponentType(reader, result, out excludeId);
        // For an excluded type the part keeps only a library reference by id. The extra
        // ReadEndElement closes the type element, because the type reader returned before its end
        // tag.
        if (excludeId != Guid.Empty)
        {
          ReadHelper.SetReference(result.AdapterLibraryReference, excludeId, typeof(PIF.AdapterSoftwareComponentType));
          reader.ReadEndElement();
        }
        else
        {
          // For an inline type, the type is stored in the non-public entityType field of the
          // EntityPart base class. The type reader was given this part as owner and has already
          // closed its own element.
          typeof(Entities.EntityFoundation.TypedElements.EntityPart).InvokeMember("entityType", BindingFlags.SetField | BindingFlags.Instance | BindingFlags.NonPublic, null, result, new Object[] { asct });
        }
      }
      // The part is queued after any nested type, because the type reader queues itself first. In
      // InitCallList, inner entities therefore precede the entities that contain them.
      context.InitCallList.Add(result);
      reader.ReadEndElement();
      return result;
    }

    /// <summary>AdapterSoftwareComponentType</summary>
    internal static void WriteAdapterSoftwareComponentType(Object entity_, XmlWriter writer, Dictionary<Entities.EntityFoundation.Core.EntityBase, int> excludeList)
    {
      // Adapter types carry no extra fields and reuse the atomic type body, so only the element
      // name differs from WriteAtomicSoftwareComponentType.
      PIF.AdapterSoftwareComponentType entity = entity_ as PIF.AdapterSoftwareComponentType;
      writer.WriteStartElement("AdapterSoftwareComponentType");
      if (entity != null && !WriteHelper.HandleExcludedEntity(entity, excludeList, writer))
      {
        ComponentSerializer.WriteAtomicSoftwareComponentTypeBase(entity, writer, excludeList);
      }
      writer.WriteEndElement();
    }

    /// <summary>
    /// Overload that discards the exclusion id.
    /// </summary>
    internal PIF.AdapterSoftwareComponentType ReadAdapterSoftwareComponentType(XmlReader reader, Entities.EntityFoundation.Core.HierarchicallyEntity owner)
    {
      Guid excludeId = Guid.Empty;
      return ReadAdapterSoftwareComponentType(reader, owner, out excludeId );
    }

    /// <summary>
    /// Same flow as the atomic type reader: empty check, exclusion check, reuse of the atomic body
    /// reader, detach owner, queue, reattach, close.
    /// </summary>
    internal PIF.AdapterSoftwareComponentType ReadAdapterSoftwareComponentType(XmlReader reader, Entities.EntityFoundation.Core.HierarchicallyEntity owner, out Guid excludeId)
    {
      excludeId = Guid.Empty;
      if (ReadHelper.HandleEmptyElement(reader, "AdapterSoftwareComponentType"))
      {
        return null;
      }
      if (ReadHelper.HandleExcludedEntity(reader, out excludeId))
      {
        return null;
      }
      PIF.AdapterSoftwareComponentType result = new PIF.AdapterSoftwareComponentType(ReadHelper.dummyOr);
      parent.ComponentSerializer.ReadAtomicSoftwareComponentType(result, reader);
      Entities.EntityFoundation.Core.HierarchicallyEntity ownerResult = ReadHelper.TemporaryRemoveOwner(result);
      context.InitCallList.Add(result);
      result.TrySetOwner(ownerResult, new Entities.EntityFoundation.EntityMessageContainer[0]);
      reader.ReadEndElement();
      return result;
    }

    /// <summary>AdapterSoftwareComponentValueWithPart</summary>
    internal static void WriteAdapterSoftwareComponentValueWithPart(Object entity_, XmlWriter writer, Dictionary<Entities.EntityFoundation.Core.EntityBase, int> excludeList)
    {
      // A value written together with the part it instantiates, inside a single
      // AdapterSoftwareComponentValueWithPart element.
      PIF.AdapterSoftwareComponentValue entity = entity_ as PIF.AdapterSoftwareComponentValue;
      writer.WriteStartElement("AdapterSoftwareComponentValueWithPart");
      if (entity != null)
      {
        ComponentSerializer.WriteSoftwareComponentValue(entity, writer, excludeList);
      }
      // The part is written only when both the value's part reference and that reference's target
      // can be obtained. Otherwise the element holds only the value data.
      if (entity.CheckGetAdapterEntityPart()
        && entity.AdapterEntityPart.CheckGetTarget())
      {
        ComponentSerializer.WriteAdapterSoftwareComponentPart(entity.AdapterEntityPartTarget, writer, excludeList);
      }
      writer.WriteEndElement();
    }

    /// <summary>
    /// Reads the value data first, then the nested part, and then links them with
    /// SetEntityPartTarget.
    /// </summary>
    internal PIF.AdapterSoftwareComponentValue ReadAdapterSoftwareComponentValueWithPart(XmlReader reader, Entities.EntityFoundation.Core.HierarchicallyEntity owner)
    {
      if (ReadHelper.HandleEmptyElement(reader, "AdapterSoftwareComponentValueWithPart"))
      {
        return null;
      }
      PIF.AdapterSoftwareComponentValue result = new PIF.AdapterSoftwareComponentValue(ReadHelper.dummyOr);
      result.TrySetOwner(owner, null);
      parent.ComponentSerializer.ReadSoftwareComponentValue(result, reader);
      // The part is read with the value's owner, not the value, as its owner. SetEntityPartTarget
      // then overwrites the part's owner field.
      Entities.EntityFoundation.TypedElements.EntityPart entityPart = parent.ComponentSerializer.ReadAdapterSoftwareComponentPart(reader, owner);

      SetEntityPartTarget(result, entityPart, owner);

      context.InitCallList.Add(result);
      reader.ReadEndElement();
      return result;
    }

    /// <summary>AdapterSoftwareComponentValue</summary>
    internal static void WriteAdapterSoftwareComponentValue(Object entity_, XmlWriter writer, Dictionary<Entities.EntityFoundation.Core.EntityBase, int> excludeList)
    {
      // Plain adapter value with no part; the reader is ReadAdapterSoftwareComponentValue.
      PIF.AdapterSoftwareComponentValue entity = entity_ as PIF.AdapterSoftwareComponentValue;
      writer.WriteStartElement("AdapterSoftwareComponentValue");
      if (entity != null)
      {
        WriteSoftwareComponentValue(entity, writer, excludeList);
      }
      writer.WriteEndElement();
    }

    /// <summary>
    /// Owner is set first, then the shared SoftwareComponentValue data is read, queued and closed.
    /// </summary>
    internal PIF.AdapterSoftwareComponentValue ReadAdapterSoftwareComponentValue(XmlReader reader, Entities.EntityFoundation.Core.HierarchicallyEntity owner)
    {
      if (ReadHelper.HandleEmptyElement(reader, "AdapterSoftwareComponentValue"))
      {
        return null;
      }
      PIF.AdapterSoftwareComponentValue result = new PIF.AdapterSoftwareComponentValue(ReadHelper.dummyOr);
      result.TrySetOwner(owner, null);
      parent.ComponentSerializer.ReadSoftwareComponentValue(result, reader);
      context.InitCallList.Add(result);
      reader.ReadEndElement();
      return result;
    }

    /// <summary>AtomicSoftwareComponentPart</summary>
    internal static void WriteAtomicSoftwareComponentPart(Object entity_, XmlWriter writer, Dictionary<Entities.EntityFoundation.Core.EntityBase, int> excludeList)
    {
      // Same layout as the adapter part: part base data, then an inline
      // AtomicSoftwareComponentType only when the access kind is Embedded.
      PIF.AtomicSoftwareComponentPart entity = entity_ as PIF.AtomicSoftwareComponentPart;
      writer.WriteStartElement("AtomicSoftwareComponentPart");
      if (entity != null)
      {
        ComponentSerializer.WriteAtomicSoftwareComponentPartBase(entity, writer, excludeList);
      }
      if (entity.EntityTypeAccess == Entities.EntityFoundation.TypedElements.EntityTypeAccessKind.Embedded)
      {
        ComponentSerializer.WriteAtomicSoftwareComponentType(entity.AtomicSoftwareComponentEntityType, writer, excludeList);
      }
      writer.WriteEndElement();
    }

    /// <summary>
    /// Reads part data, then an optional embedded or excluded atomic type, following the same
    /// two-branch logic as ReadAdapterSoftwareComponentPart.
    /// </summary>
    internal PIF.AtomicSoftwareComponentPart ReadAtomicSoftwareComponentPart(XmlReader reader, Entities.EntityFoundation.Core.HierarchicallyEntity owner)
    {
      if (ReadHelper.HandleEmptyElement(reader, "AtomicSoftwareComponentPart"))
      {
        return null;
      }
      PIF.AtomicSoftwareComponentPart result = new PIF.AtomicSoftwareComponentPart(ReadHelper.dummyOr);
      result.TrySetOwner(owner, null);
      parent.ComponentSerializer.ReadAtomicSoftwareComponentPart(result, reader);
      if (reader.Name == "AtomicSoftwareComponentType")
      {
        Guid excludeId;
        PIF.AtomicSoftwareComponentType asct = parent.ComponentSerializer.ReadAtomicSoftwareComponentType(reader, result, out excludeId);
        // Excluded type: a library reference by id, plus an explicit close of the type element,
        // which the type reader left open.
        if (excludeId != Guid.Empty)
        {
          ReadHelper.SetReference(result.AtomicSoftwareComponentLibraryReference, excludeId, typeof(PIF.AtomicSoftwareComponentType));
          reader.ReadEndElement();
        }
        else
        {
          // Inline type: assigned to the private entityType field of EntityPart by reflection.
          typeof(Entities.EntityFoundation.TypedElements.EntityPart).InvokeMember("entityType", BindingFlags.SetField | BindingFlags.Instance | BindingFlags.NonPublic, null, result, new Object[] { asct });
        }
      }
      context.InitCallList.Add(result);
      reader.ReadEndElement();
      return result;
    }

    /// <summary>
    /// Atomic parts add nothing to the generic software component part, so this forwards to
    /// WriteSoftwareComponentPart. Adapter parts use it too.
    /// </summary>
    private static void WriteAtomicSoftwareComponentPartBase(PIF.AtomicSoftwareComponentPart entity, XmlWriter writer, Dictionary<Entities.EntityFoundation.Core.EntityBase, int> excludeList)
    {
      ComponentSerializer.WriteSoftwareComponentPart(entity, writer, excludeList);
    }

    /// <summary>
    /// Read counterpart of WriteAtomicSoftwareComponentPartBase, used for both atomic and adapter
    /// parts.
    /// </summary>
    internal void ReadAtomicSoftwareComponentPart(PIF.AtomicSoftwareComponentPart entity, XmlReader reader)
    {
      parent.ComponentSerializer.ReadSoftwareComponentPart(entity, reader);
    }

    /// <summary>AtomicSoftwareComponentValueWithPart</summary>
    internal static void WriteAtomicSoftwareComponentValueWithPart(Object entity_, XmlWriter writer, Dictionary<Entities.EntityFoundation.Core.EntityBase, int> excludeList)
    {
      // Value plus instantiated part in one element, built the same way as the adapter variant but
      // with atomic types.
      PIF.AtomicSoftwareComponentValue entity = entity_ as PIF.AtomicSoftwareComponentValue;
      writer.WriteStartElement("AtomicSoftwareComponentValueWithPart");
      if (entity != null)
      {
        ComponentSerializer.WriteSoftwareComponentValue(entity, writer, excludeList);
      }
      if (entity.CheckGetAtomicSoftwareComponentEntityPart()
        && entity.AtomicSoftwareComponentEntityPart.CheckGetTarget())
      {
        ComponentSerializer.WriteAtomicSoftwareComponentPart(entity.AtomicSoftwareComponentEntityPartTarget, writer, excludeList);
      }
      writer.WriteEndElement();
    }

    /// <summary>
    /// Links a freshly read value to a freshly read part by writing private fields directly,
    /// bypassing any setters. The owner must be an EntityValue or a SoftwareSystem; for anything
    /// else the cast on the next lines yields null and dereferencing it throws.
    /// </summary>
    internal void SetEntityPartTarget(Entities.EntityFoundation.TypedElements.EntityValue entityValue, Entities.EntityFoundation.TypedElements.EntityPart target, Entities.EntityFoundation.Core.HierarchicallyEntity owner)
    {
      // A value read directly under a software system is treated as living in that system's
      // top-level composition value. For example, for owner S the lookup continues from
      // S.TopLevelCompositionValue.
      if (owner is Entities.SoftwareSystems.SoftwareSystem)
      {
        owner = (owner as Entities.SoftwareSystems.SoftwareSystem).TopLevelCompositionValue;
      }
      // The type instantiated by the enclosing value becomes the new owner of the part. For
      // example, if the enclosing composition value's part targets composition type T, the part is
      // re-homed under T.
      Entities.EntityFoundation.Core.HierarchicallyEntity entityType = (owner as Entities.EntityFoundation.TypedElements.EntityValue).EntityPartTarget.EntityType;
      Entities.EntityFoundation.Core.ObjectReference r = entityValue.EntityPart;

      // Points the value's part reference at the part by setting ObjectReference's non-public
      // target field.
      typeof(Entities.EntityFoundation.Core.ObjectReference).InvokeMember("target", BindingFlags.SetField | BindingFlags.Instance | BindingFlags.NonPublic, null, r, new Object[] { target });
      // Sets HierarchicallyEntity's non-public owner field on the part. This replaces the owner
      // given when the part was read, without going through TrySetOwner.
      typeof(Entities.EntityFoundation.Core.HierarchicallyEntity).InvokeMember("owner", BindingFlags.SetField | BindingFlags.Instance | BindingFlags.NonPublic, null, target, new Object[] { entityType });

    }


    /// <summary>
    /// Reads value data, then the nested AtomicSoftwareComponentPart, then links them. The part's
    /// element comes after the value's content, matching the writer.
    /// </summary>
    internal PIF.AtomicSoftwareComponentValue ReadAtomicSoftwareComponentValueWithPart(XmlReader reader, Entities.EntityFoundation.Core.HierarchicallyEntity owner)
    {
      if (ReadHelper.HandleEmptyElement(reader, "AtomicSoftwareComponentValueWithPart"))
      {
        return null;
      }
      PIF.AtomicSoftwareComponentValue result = new PIF.AtomicSoftwareComponentValue(ReadHelper.dummyOr);
      result.TrySetOwner(owner, null);
      this.ReadSoftwareComponentValue(result, reader);
      Entities.EntityFoundation.TypedElements.EntityPart entityPart = this.ReadAtomicSoftwareComponentPart(reader, owner);

      SetEntityPartTarget(result, entityPart, owner);

      context.InitCallList.Add(result);
      reader.ReadEndElement();
      return result;
    }

    /// <summary>AtomicSoftwareComponentValue</summary>
    internal static void WriteAtomicSoftwareComponentValue(Object entity_, XmlWriter writer, Dictionary<Entities.EntityFoundation.Core.EntityBase, int> excludeList)
    {
      // Plain atomic value: only the shared SoftwareComponentValue data inside an
      // AtomicSoftwareComponentValue element.
      PIF.AtomicSoftwareComponentValue entity = entity_ as PIF.AtomicSoftwareComponentValue;
      writer.WriteStartElement("AtomicSoftwareComponentValue");
      if (entity != null)
      {
        WriteSoftwareComponentValue(entity, writer, excludeList);
      }
      writer.WriteEndElement();
    }

    /// <summary>
    /// Mirror of WriteAtomicSoftwareComponentValue. Owner is set, shared value data is read, and
    /// the value is queued and closed.
    /// </summary>
    internal PIF.AtomicSoftwareComponentValue ReadAtomicSoftwareComponentValue(XmlReader reader, Entities.EntityFoundation.Core.HierarchicallyEntity owner)
    {
      if (ReadHelper.HandleEmptyElement(reader, "AtomicSoftwareComponentValue"))
      {
        return null;
      }
      PIF.AtomicSoftwareComponentValue result = new PIF.AtomicSoftwareComponentValue(ReadHelper.dummyOr);
      result.TrySetOwner(owner, null);
      this.ReadSoftwareComponentValue(result, reader);
      context.InitCallList.Add(result);
      reader.ReadEndElement();
      return result;
    }

    /// <summary>CompositionPart</summary>
    internal static void WriteCompositionPart(Object entity_, XmlWriter writer, Dictionary<Entities.EntityFoundation.Core.EntityBase, int> excludeList)
    {
      // Unlike the adapter and atomic part writers, the Embedded check sits inside the null guard,
      // so a null part gives an empty element.
      PIF.CompositionPart entity = entity_ as PIF.CompositionPart;
      writer.WriteStartElement("CompositionPart");
      if (entity != null)
      {
        ComponentSerializer.WriteSoftwareComponentPart(entity, writer, excludeList);
        if (entity.EntityTypeAccess == Entities.EntityFoundation.TypedElements.EntityTypeAccessKind.Embedded)
        {
          ComponentSerializer.WriteCompositionType(entity.CompositionEntityType, writer, excludeList);
        }
      }
      writer.WriteEndElement();
    }

    /// <summary>
    /// Same embedded-or-excluded handling as the atomic part reader, but for composition types and
    /// the CompositionLibraryReference.
    /// </summary>
    internal PIF.CompositionPart ReadCompositionPart(XmlReader reader, Entities.EntityFoundation.Core.HierarchicallyEntity owner)
    {
      if (ReadHelper.HandleEmptyElement(reader, "CompositionPart"))
      {
        return null;
      }
      PIF.CompositionPart result = new PIF.CompositionPart(ReadHelper.dummyOr);
      result.TrySetOwner(owner, null);
      parent.ComponentSerializer.ReadSoftwareComponentPart(result, reader);
      if (reader.Name == "CompositionType")
      {
        Guid excludeId;
        PIF.CompositionType ct = parent.ComponentSerializer.ReadCompositionType(reader, result, out excludeId);
        if (excludeId != Guid.Empty)
        {
          ReadHelper.SetReference(result.CompositionLibraryReference, excludeId, typeof(PIF.CompositionType));
          reader.ReadEndElement();
        }
        else
        {
          typeof(Entities.EntityFoundation.TypedElements.EntityPart).InvokeMember("entityType", BindingFlags.SetField | BindingFlags.Instance | BindingFlags.NonPublic, null, result, new Object[] { ct });
        }
      }
      context.InitCallList.Add(result);
      reader.ReadEndElement();
      return result;
    }

    /// <summary>CompositionType</summary>
    internal static void WriteCompositionType(Object entity_, XmlWriter writer, Dictionary<Entities.EntityFoundation.Core.EntityBase, int> excludeList)
    {
      // Writes base type data, plain fields, then child lists in a fixed order. The order is
      // adapters, assembly connections, atomics, compositions, delegation connections, selectors,
      // assembly ports, delegation ports, diagrams, default diagram reference and group reference.
      // ReadCompositionType reads them in exactly this order.
      PIF.CompositionType entity = entity_ as PIF.CompositionType;
      writer.WriteStartElement("CompositionType");
      if (entity != null && !WriteHelper.HandleExcludedEntity(entity, excludeList, writer))
      {
        ComponentSerializer.WriteSoftwareComponentType(entity, writer, excludeList);
        WriteHelper.WritePlainData(entity, ComponentSerializer.primitivesCompositionType, writer, typeof(PIF.CompositionType));
        WriteHelper.WriteList(entity.AdapterSoftwareComponents, writer, new WriteDelegateExclude(WriteAdapterSoftwareComponentPart), "AdapterSoftwareComponents", excludeList);
        WriteHelper.WriteList(entity.AssemblyConnections, writer, new WriteDelegate(ConnectionSerializer.WriteAssemblyConnection), "AssemblyConnections");
        WriteHelper.WriteList(entity.AtomicSoftwareComponents, writer, new WriteDelegateExclude(WriteAtomicSoftwareComponentPart), "AtomicSoftwareComponents", excludeList);
        WriteHelper.WriteList(entity.Compositions, writer, new WriteDelegateExclude(WriteCompositionPart), "Compositions", excludeList);
        WriteHelper.WriteList(entity.DelegationConnections, writer, new WriteDelegate(ConnectionSerializer.WriteDelegationConnection), "DelegationConnections");
        WriteHelper.WriteList(entity.SelectorSoftwareComponents, writer, new WriteDelegateExclude(WriteSelectorSoftwareComponentPart), "SelectorSoftwareComponents", excludeList);
        // Both port lists iterate the same CombinedPortCollection, once through the assembly-port
        // writer and once through the delegation-port writer. The reader pairs the two lists by
        // position.
        WriteHelper.WriteList(entity.AssemblyPorts as PIF.CombinedPortCollection, writer, new WriteDelegateExclude(PortSerializer.WriteAssemblyPortPart), "assemblyPorts", typeof(PIF.CombinedPortCollection), excludeList);
        WriteHelper.WriteList(entity.AssemblyPorts as PIF.CombinedPortCollection, writer, new WriteDelegateExclude(PortSerializer.WriteDelegationPortPart), "delegationPorts", typeof(PIF.CombinedPortCollection), excludeList);
        WriteHelper.WriteList(entity.CompositionTypeDiagrams, writer, new WriteDelegate(DiagramSerializer.WriteGraphicalCompositionTypeDiagram), "CompositionTypeDiagrams");
        // defaultDiagram is a private field read by reflection. The 'as' cast gives null if it
        // holds something other than an ObjectReference.
        Entities.EntityFoundation.Core.ObjectReference r = typeof(PIF.CompositionType).InvokeMember("defaultDiagram", BindingFlags.GetField | BindingFlags.Instance | BindingFlags.NonPublic, null, entity, null) as Entities.EntityFoundation.Core.ObjectReference;
        CoreSerializer.WriteObjectReference(r, writer);
        CoreSerializer.WriteGroupReference(entity.PackageGroupReference, writer);
      }
      writer.WriteEndElement();
    }

    /// <summary>
    /// Overload that discards the exclusion id.
    /// </summary>
    internal PIF.CompositionType ReadCompositionType(XmlReader reader, Entities.EntityFoundation.Core.HierarchicallyEntity owner)
    {
      Guid excludeId;
      return ReadCompositionType(reader, owner, out excludeId);
    }

    /// <summary>
    /// Besides the usual empty and excluded checks, this reader rebuilds the port pairing that the
    /// writer split into two parallel lists.
    /// </summary>
    internal PIF.CompositionType ReadCompositionType(XmlReader reader, Entities.EntityFoundation.Core.HierarchicallyEntity owner, out Guid excludeId)
    {
      excludeId = Guid.Empty;
      if (ReadHelper.HandleEmptyElement(reader, "CompositionType"))
      {
        return null;
      }
      if (ReadHelper.HandleExcludedEntity(reader, out excludeId))
      {
        return null;
      }
      PIF.CompositionType result = new PIF.CompositionType(ReadHelper.dummyOr);
      // A new CombinedPortCollection owned by the result is stored in the private combinedPorts
      // field before any content is read, so port data read afterwards has a collection to go
      // into.
      typeof(PIF.CompositionType).InvokeMember("combinedPorts", BindingFlags.SetField | BindingFlags.Instance | BindingFlags.NonPublic, null, result, new Object[] { new PIF.CombinedPortCollection(result) });
      parent.ComponentSerializer.ReadSoftwareComponentType(result, reader);
      // Unlike the atomic type reader, the owner is detached before the plain fields and child
      // lists are read. It stays detached until the end of the method.
      Entities.EntityFoundation.Core.HierarchicallyEntity ownerResult = ReadHelper.TemporaryRemoveOwner(result);
      ReadHelper.ReadFields(result, ComponentSerializer.primitivesCompositionType, reader, typeof(PIF.CompositionType));
      ReadHelper.ReadList(result, result.AdapterSoftwareComponents, reader, new ReadDelegate(parent.ComponentSerializer.ReadAdapterSoftwareComponentPart), "AdapterSoftwareComponents");
      ReadHelper.ReadList(result, result.AssemblyConnections, reader, new ReadDelegate(parent.ConnectionSerializer.ReadAssemblyConnection), "AssemblyConnections");
      ReadHelper.ReadList(result, result.AtomicSoftwareComponents, reader, new ReadDelegate(parent.ComponentSerializer.ReadAtomicSoftwareComponentPart), "AtomicSoftwareComponents");
      ReadHelper.ReadList(result, result.Compositions, reader, new ReadDelegate(this.ReadCompositionPart), "Compositions");
      ReadHelper.ReadList(result, result.DelegationConnections, reader, new ReadDelegate(parent.ConnectionSerializer.ReadDelegationConnection), "DelegationConnections");
      ReadHelper.ReadList(result, result.SelectorSoftwareComponents, reader, new ReadDelegate(this.ReadSelectorSoftwareComponentPart), "SelectorSoftwareComponents");
      // Assembly and delegation ports are collected into local lists first, because each partner
      // must exist before the two can be linked.
      List<Entities.SoftwareSystems.Port.AssemblyPortPart> assemblyPorts = new List<torneTec.SystemDesk.Entities.SoftwareSystems.Port.AssemblyPortPart>();
      ReadHelper.ReadList(result, assemblyPorts, reader, new ReadDelegate(parent.PortSerializer.ReadAssemblyPortPart), "assemblyPorts");
      List<Entities.SoftwareSystems.Port.DelegationPortPart> delegationPorts = new List<torneTec.SystemDesk.Entities.SoftwareSystems.Port.DelegationPortPart>();
      ReadHelper.ReadList(result, delegationPorts, reader, new ReadDelegate(parent.PortSerializer.ReadDelegationPortPart), "delegationPorts");
      IEnumerator<Entities.SoftwareSystems.Port.AssemblyPortPart> ap = assemblyPorts.GetEnumerator();
      IEnumerator<Entities.SoftwareSystems.Port.DelegationPortPart> dp = delegationPorts.GetEnumerator();
      // Pairs ports by index and stops at the shorter list. For example, with 3 assembly and 3
      // delegation ports, pair 0 links to 0, 1 to 1 and 2 to 2. With 3 and 2, the third assembly
      // port keeps no delegation partner.
      while (ap.MoveNext() && dp.MoveNext())
      {
        // The link is set in both directions: the assembly port delegates to its partner, and the
        // delegation port records its corresponding assembly port.
        ap.Current.DelegateToPort.Update(dp.Current);
        dp.Current.CorrespondingAssemblyPort.Update(ap.Current);
      }
      // Only the assembly ports are added to the type. Delegation ports stay reachable through the
      // links set above.
      foreach (Entities.SoftwareSystems.Port.AssemblyPortPart item in assemblyPorts)
      {
        result.AssemblyPorts.Add(item);
      }
      ReadHelper.ReadList(result, result.CompositionTypeDiagrams, reader, new ReadDelegate(parent.DiagramSerializer.ReadGraphicalCompositionTypeDiagram), "CompositionTypeDiagrams");
      // The default diagram reference is optional, and whether it is present is judged from the
      // element name alone.
      if (reader.LocalName == "ObjectReference")
      {
        typeof(PIF.CompositionType).InvokeMember("defaultDiagram", BindingFlags.SetField | BindingFlags.Instance | BindingFlags.NonPublic, null, result, new Object[] { parent.CoreSerializer.ReadNewObjectReference(reader, result) });
      }
      parent.CoreSerializer.ReadGroupReference(result.PackageGroupReference, reader);
      context.InitCallList.Add(result);
      // The owner captured before the lists were read is restored only after the type has been
      // queued.
      result.TrySetOwner(ownerResult, new Entities.EntityFoundation.EntityMessageContainer[0]);
      reader.ReadEndElement();
      return result;
    }

    /// <summary>
    /// Shared body for CompositionValue and CompositionValueWithPart. It does not consume the
    /// closing tag, so each caller reads its own trailing content and then closes the element.
    /// </summary>
    internal void ReadPureCompositionValue(PIF.CompositionValue result, XmlReader reader, Entities.EntityFoundation.Core.HierarchicallyEntity owner)
    {
      result.TrySetOwner(owner, null);
      ReadSoftwareComponentValue(result, reader);
      // Plain composition value fields follow the shared value data, in the order of
      // primitivesCompositionValue.
      ReadHelper.ReadFields(result, ComponentSerializer.primitivesCompositionValue, reader, typeof(PIF.CompositionValue));

      result.AdapterValues.GetEnumerator();
      result.AtomicSoftwareComponentValues.GetEnumerator();
      result.CompositionValues.GetEnumerator();
      result.CompositionValueDiagrams.GetEnumerator();
      result.SelectorValues.GetEnumerator();
      result.GraphicalCompositionTypeDiagramReferences.GetEnumerator();

      // The lists are read in the writer's order: adapter values, atomic values, value diagrams,
      // nested composition values, type diagram references, then selector values.
      ReadHelper.ReadList(result, reader, new ReadDelegate(parent.ComponentSerializer.ReadAdapterSoftwareComponentValue), "adapterValues", typeof(PIF.CompositionValue));
      ReadHelper.ReadList(result, reader, new ReadDelegate(parent.ComponentSerializer.ReadAtomicSoftwareComponentValue), "atomicSoftwareComponentValues", typeof(PIF.CompositionValue));
      ReadHelper.ReadList(result, result.CompositionValueDiagrams, reader, new ReadDelegate(parent.DiagramSerializer.ReadGraphicalCompositionValueDiagram), "compositionValueDiagrams");
      // Nested composition values recurse through ReadCompositionValue with this value as the list
      // owner.
      ReadHelper.ReadList(result, reader, new ReadDelegate(this.ReadCompositionValue), "compositionValues", typeof(PIF.CompositionValue));
      ReadHelper.ReadList(result, result.GraphicalCompositionTypeDiagramReferences, reader, new ReadDelegate(parent.DiagramSerializer.ReadGraphicalCompositionTypeDiagramReference), "graphicalCompositionTypeDiagramReferences");
      ReadHelper.ReadList(result, reader, new ReadDelegate(parent.ComponentSerializer.ReadSelectorSoftwareComponentValue), "selectorValues", typeof(PIF.CompositionValue));
      // WriteCompositionValue writes the default diagram reference here, but
      // WriteCompositionValueWithPart does not. Checking the element name lets both layouts share
      // this reader; in the WithPart case the next element is CompositionPart and the branch is
      // skipped.
      if (reader.Name == "ObjectReference")
      {
        typeof(PIF.CompositionValue).InvokeMember("defaultDiagram", BindingFlags.SetField | BindingFlags.Instance | BindingFlags.NonPublic, null, result, new Object[] { parent.CoreSerializer.ReadNewObjectReference(reader, result) });
      }
    }

    /// <summary>CompositionValueWithPart</summary>
    internal static void WriteCompositionValueWithPart(Object entity_, XmlWriter writer, Dictionary<Entities.EntityFoundation.Core.EntityBase, int> excludeList)
    {
      // Same content as WriteCompositionValue without the default diagram reference, followed by
      // the instantiated CompositionPart when its reference resolves.
      PIF.CompositionValue entity = entity_ as PIF.CompositionValue;
      writer.WriteStartElement("CompositionValueWithPart");
      if (entity != null)
      {
        WriteSoftwareComponentValue(entity, writer, excludeList);
        WriteHelper.WritePlainData(entity, ComponentSerializer.primitivesCompositionValue, writer, typeof(PIF.CompositionValue));
        WriteHelper.WriteList(entity, writer, new WriteDelegateExclude(WriteAdapterSoftwareComponentValue), "adapterValues", typeof(PIF.CompositionValue), excludeList);
        WriteHelper.WriteList(entity, writer, new WriteDelegateExclude(WriteAtomicSoftwareComponentValue), "atomicSoftwareComponentValues", typeof(PIF.CompositionValue), excludeList);
        WriteHelper.WriteList(entity.CompositionValueDiagrams, writer, new WriteDelegate(DiagramSerializer.WriteGraphicalCompositionValueDiagram), "compositionValueDiagrams");
        WriteHelper.WriteList(entity, writer, new WriteDelegateExclude(WriteCompositionValue), "compositionValues", typeof(PIF.CompositionValue), excludeList);
        WriteHelper.WriteList(entity.GraphicalCompositionTypeDiagramReferences, writer, new WriteDelegate(DiagramSerializer.WriteGraphicalCompositionTypeDiagramReference), "graphicalCompositionTypeDiagramReferences");
        WriteHelper.WriteList(entity, writer, new WriteDelegateExclude(WriteSelectorSoftwareComponentValue), "selectorValues", typeof(PIF.CompositionValue), excludeList);
      }

      // The part follows the value's lists inside the same element. ReadCompositionValueWithPart
      // expects it right after ReadPureCompositionValue returns.
      if (entity.CheckGetCompositionEntityPart()
        && entity.CompositionEntityPart.CheckGetTarget())
      {
        ComponentSerializer.WriteCompositionPart(entity.CompositionEntityPartTarget, writer, excludeList);
      }
      writer.WriteEndElement();
    }

    /// <summary>
    /// Reads the value body, then the nested composition part, and re-homes that part with
    /// SetEntityPartTarget.
    /// </summary>
    internal PIF.CompositionValue ReadCompositionValueWithPart(XmlReader reader, Entities.EntityFoundation.Core.HierarchicallyEntity owner)
    {
      if (ReadHelper.HandleEmptyElement(reader, "CompositionValueWithPart"))
      {
        return null;
      }
      PIF.CompositionValue result = new PIF.CompositionValue(ReadHelper.dummyOr);
      ReadPureCompositionValue(result, reader, owner);


      // Read with the value's owner; SetEntityPartTarget then replaces the part's owner field.
      Entities.EntityFoundation.TypedElements.EntityPart entityPart = this.ReadCompositionPart(reader, owner);

      SetEntityPartTarget(result, entityPart, owner);

      context.InitCallList.Add(result);
      reader.ReadEndElement();
      return result;
    }

    /// <summary>CompositionValue</summary>
    internal static void WriteCompositionValue(Object entity_, XmlWriter writer, Dictionary<Entities.EntityFoundation.Core.EntityBase, int> excludeList)
    {
      // Value body plus the private defaultDiagram reference fetched by reflection as the last
      // child.
      PIF.CompositionValue entity = entity_ as PIF.CompositionValue;
      writer.WriteStartElement("CompositionValue");
      if (entity != null)
      {
        WriteSoftwareComponentValue(entity, writer, excludeList);
        WriteHelper.WritePlainData(entity, ComponentSerializer.primitivesCompositionValue, writer, typeof(PIF.CompositionValue));
        WriteHelper.WriteList(entity, writer, new WriteDelegateExclude(WriteAdapterSoftwareComponentValue), "adapterValues", typeof(PIF.CompositionValue), excludeList);
        WriteHelper.WriteList(entity, writer, new WriteDelegateExclude(WriteAtomicSoftwareComponentValue), "atomicSoftwareComponentValues", typeof(PIF.CompositionValue), excludeList);
        WriteHelper.WriteList(entity.CompositionValueDiagrams, writer, new WriteDelegate(DiagramSerializer.WriteGraphicalCompositionValueDiagram), "compositionValueDiagrams");
        WriteHelper.WriteList(entity, writer, new WriteDelegateExclude(WriteCompositionValue), "compositionValues", typeof(PIF.CompositionValue), excludeList);
        WriteHelper.WriteList(entity.GraphicalCompositionTypeDiagramReferences, writer, new WriteDelegate(DiagramSerializer.WriteGraphicalCompositionTypeDiagramReference), "graphicalCompositionTypeDiagramReferences");
        WriteHelper.WriteList(entity, writer, new WriteDelegateExclude(WriteSelectorSoftwareComponentValue), "selectorValues", typeof(PIF.CompositionValue), excludeList);
        // An empty argument array is passed for a field get, which InvokeMember accepts just as it
        // accepts null.
        Object o = typeof(PIF.CompositionValue).InvokeMember("defaultDiagram", BindingFlags.GetField | BindingFlags.Instance | BindingFlags.NonPublic, null, entity, new Object[0]);
        CoreSerializer.WriteObjectReference(o as Entities.EntityFoundation.Core.ObjectReference, writer);
      }
      writer.WriteEndElement();
    }

    /// <summary>
    /// The body, including the optional default diagram reference, is handled by
    /// ReadPureCompositionValue. Here the value is only queued and the element closed.
    /// </summary>
    internal PIF.CompositionValue ReadCompositionValue(XmlReader reader, Entities.EntityFoundation.Core.HierarchicallyEntity owner)
    {
      if (ReadHelper.HandleEmptyElement(reader, "CompositionValue"))
      {
        return null;
      }
      PIF.CompositionValue result = new PIF.CompositionValue(ReadHelper.dummyOr);
      ReadPureCompositionValue(result, reader, owner);


      context.InitCallList.Add(result);
      reader.ReadEndElement();
      return result;
    }

    /// <summary>ConnectionEnd</summary>
    internal static void WriteConnectionEnd(PIF.InterfaceDelegationConnection.ConnectionEnd entity, XmlWriter writer)
    {
      // Writes the end's identity, a named reference to the interface part and a reference to the
      // port, in that order.
      writer.WriteStartElement("ConnectionEnd");
      if (entity != null)
      {
        CoreSerializer.WriteIdentifiable(entity, writer);
        CoreSerializer.WriteNamedObjectReference(entity.InterfacePart, writer);
        CoreSerializer.WriteObjectReference(entity.Port, writer);
      }
      writer.WriteEndElement();
    }

    /// <summary>
    /// Reads the three pieces in the writer's order into objects that already exist on the new
    /// ConnectionEnd.
    /// </summary>
    internal PIF.InterfaceDelegationConnection.ConnectionEnd ReadConnectionEnd(XmlReader reader, Entities.EntityFoundation.Core.HierarchicallyEntity owner)
    {
      if (ReadHelper.HandleEmptyElement(reader, "ConnectionEnd"))
      {
        return null;
      }
      PIF.InterfaceDelegationConnection.ConnectionEnd result = new PIF.InterfaceDelegationConnection.ConnectionEnd(ReadHelper.dummyOr);
      result.TrySetOwner(owner, null);
      parent.CoreSerializer.ReadIdentifiable(result, reader);
      parent.CoreSerializer.ReadNamedObjectReference(result.InterfacePart, reader);
      parent.CoreSerializer.ReadExistingObjectReference(result.Port, reader);
      context.InitCallList.Add(result);
      reader.ReadEndElement();
      return result;
    }

    /// <summary>InterfaceDelegationConnection</summary>
    internal static void WriteInterfaceDelegationConnection(Object entity_, XmlWriter writer)
    {
      // A connection is its identity followed by exactly two ConnectionEnd elements, first end
      // then second end.
      PIF.InterfaceDelegationConnection entity = entity_ as PIF.InterfaceDelegationConnection;
      writer.WriteStartElement("InterfaceDelegationConnection");
      if (entity != null)
      {
        CoreSerializer.WriteIdentifiable(entity, writer);
        WriteConnectionEnd(entity.FirstEnd, writer);
        WriteConnectionEnd(entity.SecondEnd, writer);
      }
      writer.WriteEndElement();
    }

    internal PIF.InterfaceDelegationConnection ReadInterfaceDelegationConnection(XmlReader reader, Entities.EntityFoundation.Core.HierarchicallyEntity owner)
    {
      if (ReadHelper.HandleEmptyElement(reader, "InterfaceDelegationConnection"))
      {
        return null;
      }
      // Both ends are read with the connection as owner and stored in the private firstEnd and
      // secondEnd fields by reflection. Swapping the two reads would swap the ends.
      PIF.InterfaceDelegationConnection result = new PIF.InterfaceDelegationConnection(ReadHelper.dummyOr);
      result.TrySetOwner(owner, null);
      parent.CoreSerializer.ReadIdentifiable(result, reader);
      PIF.InterfaceDelegationConnection.ConnectionEnd ce = ReadConnectionEnd(reader, result);
      typeof(PIF.InterfaceDelegationConnection).InvokeMember("firstEnd", BindingFlags.SetField | BindingFlags.Instance | BindingFlags.NonPublic, null, result, new Object[] { ce });
      ce = ReadConnectionEnd(reader, result);
      typeof(PIF.InterfaceDelegationConnection).InvokeMember("secondEnd", BindingFlags.SetField | BindingFlags.Instance | BindingFlags.NonPublic, null, result, new Object[] { ce });
      context.InitCallList.Add(result);
      reader.ReadEndElement();
      return result;
    }



    /// <summary>SelectorSoftwareComponentPart</summary>
    internal static void WriteSelectorSoftwareComponentPart(Object entity_, XmlWriter writer, Dictionary<Entities.EntityFoundation.Core.EntityBase, int> excludeList)
    {
      // Part data, then an inline SelectorSoftwareComponentType only for embedded access, both
      // inside the null guard.
      PIF.SelectorSoftwareComponentPart entity = entity_ as PIF.SelectorSoftwareComponentPart;
      writer.WriteStartElement("SelectorSoftwareComponentPart");
      if (entity != null)
      {
        ComponentSerializer.WriteSoftwareComponentPart(entity, writer, excludeList);
        if (entity.EntityTypeAccess == Entities.EntityFoundation.TypedElements.EntityTypeAccessKind.Embedded)
        {
          ComponentSerializer.WriteSelectorSoftwareComponentType(entity.SelectorEntityType, writer, excludeList);
        }
      }
      writer.WriteEndElement();
    }

    /// <summary>
    /// The part is not given the owner parameter. Instead it is detached after its base data is
    /// read and reattached to that detached owner once it has been queued.
    /// </summary>
    internal PIF.SelectorSoftwareComponentPart ReadSelectorSoftwareComponentPart(XmlReader reader, Entities.EntityFoundation.Core.HierarchicallyEntity owner)
    {
      if (ReadHelper.HandleEmptyElement(reader, "SelectorSoftwareComponentPart"))
      {
        return null;
      }
      PIF.SelectorSoftwareComponentPart result = new PIF.SelectorSoftwareComponentPart(ReadHelper.dummyOr);
      parent.ComponentSerializer.ReadSoftwareComponentPart(result, reader);
      Entities.EntityFoundation.Core.HierarchicallyEntity ownerResult = ReadHelper.TemporaryRemoveOwner(result);
      if (reader.Name == "SelectorSoftwareComponentType")
      {
        Guid excludeId;
        PIF.SelectorSoftwareComponentType sct = parent.ComponentSerializer.ReadSelectorSoftwareComponentType(reader, result, out excludeId);
        // Excluded selector type: a library reference by id on SoftwareComponentLibraryReference,
        // plus an explicit close of the type element.
        if (excludeId != Guid.Empty)
        {
          ReadHelper.SetReference(result.SoftwareComponentLibraryReference, excludeId, typeof(PIF.SelectorSoftwareComponentType));
          reader.ReadEndElement();
        }
        else
        {
          typeof(Entities.EntityFoundation.TypedElements.EntityPart).InvokeMember("entityType", BindingFlags.SetField | BindingFlags.Instance | BindingFlags.NonPublic, null, result, new Object[] { sct });
        }
      }
      context.InitCallList.Add(result);
      result.TrySetOwner(ownerResult, new Entities.EntityFoundation.EntityMessageContainer[0]);
      reader.ReadEndElement();
      return result;
    }

    /// <summary>SelectorSoftwareComponentType</summary>
    internal static void WriteSelectorSoftwareComponentType(PIF.SelectorSoftwareComponentType entity, XmlWriter writer, Dictionary<Entities.EntityFoundation.Core.EntityBase, int> excludeList)
    {
      // Selector types add their interface delegation connections after the shared
      // SoftwareComponentType data.
      writer.WriteStartElement("SelectorSoftwareComponentType");
      if (entity != null && !WriteHelper.HandleExcludedEntity(entity, excludeList, writer))
      {
        ComponentSerializer.WriteSoftwareComponentType(entity, writer, excludeList);
        WriteHelper.WriteList(entity.InterfaceDelegations, writer, new WriteDelegate(ComponentSerializer.WriteInterfaceDelegationConnection), "InterfaceDelegations");
      }
      writer.WriteEndElement();
    }

    /// <summary>
    /// Overload that discards the exclusion id.
    /// </summary>
    internal PIF.SelectorSoftwareComponentType ReadSelectorSoftwareComponentType(XmlReader reader, Entities.EntityFoundation.Core.HierarchicallyEntity owner)
    {
      Guid excludeId;
      return ReadSelectorSoftwareComponentType(reader, owner, out excludeId);
    }

    /// <summary>
    /// Unlike the atomic and composition type readers, the owner is set once up front and is never
    /// detached around queueing.
    /// </summary>
    internal PIF.SelectorSoftwareComponentType ReadSelectorSoftwareComponentType(XmlReader reader, Entities.EntityFoundation.Core.HierarchicallyEntity owner, out Guid excludeId)
    {
      excludeId = Guid.Empty;
      if (ReadHelper.HandleEmptyElement(reader, "SelectorSoftwareComponentType"))
      {
        return null;
      }
      if (ReadHelper.HandleExcludedEntity(reader, out excludeId))
      {
        return null;
      }
      PIF.SelectorSoftwareComponentType result = new PIF.SelectorSoftwareComponentType(ReadHelper.dummyOr);
      result.TrySetOwner(owner, null);
      parent.ComponentSerializer.ReadSoftwareComponentType(result, reader);
      // Interface delegations are read into the type's existing collection with the type as owner.
      ReadHelper.ReadList(result, result.InterfaceDelegations, reader, new ReadDelegate(parent.ComponentSerializer.ReadInterfaceDelegationConnection), "InterfaceDelegations");
      context.InitCallList.Add(result);
      reader.ReadEndElement();
      return result;
    }


    /// <summary>SelectorSoftwareComponentValueWithPart</summary>
    internal static void WriteSelectorSoftwareComponentValueWithPart(Object entity_, XmlWriter writer, Dictionary<Entities.EntityFoundation.Core.EntityBase, int> excludeList)
    {
      // Value plus instantiated selector part in one element, written like the atomic and adapter
      // WithPart variants.
      PIF.SelectorSoftwareComponentValue entity = entity_ as PIF.SelectorSoftwareComponentValue;
      writer.WriteStartElement("SelectorSoftwareComponentValueWithPart");
      if (entity != null)
      {
        ComponentSerializer.WriteSoftwareComponentValue(entity, writer, excludeList);
      }
      if (entity.CheckGetSelectorEntityPart()
        && entity.SelectorEntityPart.CheckGetTarget())
      {
        ComponentSerializer.WriteSelectorSoftwareComponentPart(entity.SelectorEntityPartTarget, writer, excludeList);
      }
      writer.WriteEndElement();
    }

    /// <summary>
    /// Reads the value, then the nested selector part read with the value's owner, then links them
    /// with SetEntityPartTarget.
    /// </summary>
    internal PIF.SelectorSoftwareComponentValue ReadSelectorSoftwareComponentValueWithPart(XmlReader reader, Entities.EntityFoundation.Core.HierarchicallyEntity owner)
    {
      if (ReadHelper.HandleEmptyElement(reader, "SelectorSoftwareComponentValueWithPart"))
      {
        return null;
      }
      PIF.SelectorSoftwareComponentValue result = new PIF.SelectorSoftwareComponentValue(ReadHelper.dummyOr);
      result.TrySetOwner(owner, null);
      parent.ComponentSerializer.ReadSoftwareComponentValue(result, reader);
      Entities.EntityFoundation.TypedElements.EntityPart entityPart = parent.ComponentSerializer.ReadSelectorSoftwareComponentPart(reader, owner);

      SetEntityPartTarget(result, entityPart, owner);

      context.InitCallList.Add(result);
      reader.ReadEndElement();
      return result;
    }

    /// <summary>SelectorSoftwareComponentValue</summary>
    internal static void WriteSelectorSoftwareComponentValue(Object entity_, XmlWriter writer, Dictionary<Entities.EntityFoundation.Core.EntityBase, int> excludeList)
    {
      // Plain selector value carrying only the shared SoftwareComponentValue data.
      PIF.SelectorSoftwareComponentValue entity = entity_ as PIF.SelectorSoftwareComponentValue;
      writer.WriteStartElement("SelectorSoftwareComponentValue");
      if (entity != null)
      {
        WriteSoftwareComponentValue(entity, writer, excludeList);
      }
      writer.WriteEndElement();
    }

    /// <summary>
    /// Mirror of WriteSelectorSoftwareComponentValue.
    /// </summary>
    internal PIF.SelectorSoftwareComponentValue ReadSelectorSoftwareComponentValue(XmlReader reader, Entities.EntityFoundation.Core.HierarchicallyEntity owner)
    {
      if (ReadHelper.HandleEmptyElement(reader, "SelectorSoftwareComponentValue"))
      {
        return null;
      }
      PIF.SelectorSoftwareComponentValue result = new PIF.SelectorSoftwareComponentValue(ReadHelper.dummyOr);
      result.TrySetOwner(owner, null);
      parent.ComponentSerializer.ReadSoftwareComponentValue(result, reader);
      context.InitCallList.Add(result);
      reader.ReadEndElement();
      return result;
    }
    
    /// <summary>SoftwareComponentValue</summary>
    private static void WriteSoftwareComponentValue(PIF.SoftwareComponentValue entity, XmlWriter writer, Dictionary<Entities.EntityFoundation.Core.EntityBase, int> excludeList)
    {
      // Shared body for every value kind: software system entity value data, plain fields, then
      // the portValues list read from the entity itself.
      SoftwareSystemSerializer.WriteSoftwareSystemEntityValue(entity, writer);
      WriteHelper.WritePlainData(entity, ComponentSerializer.primitivesSoftwareComponentValue, writer, typeof(PIF.SoftwareComponentValue));
      WriteHelper.WriteList(entity, writer, new WriteDelegateExclude(PortSerializer.WritePortValue), "portValues", typeof(PIF.SoftwareComponentValue), excludeList);

    }

    /// <summary>SoftwareComponentValue</summary>
    internal void ReadSoftwareComponentValue(PIF.SoftwareComponentValue entity, XmlReader reader)
    {
      // Reads exactly what WriteSoftwareComponentValue wrote, in the same three steps.
      parent.SoftwareSystemSerializer.ReadSoftwareSystemEntityValue(entity, reader);
      ReadHelper.ReadFields(entity, ComponentSerializer.primitivesSoftwareComponentValue, reader, typeof(PIF.SoftwareComponentValue));
      ReadHelper.ReadList(entity, reader, new ReadDelegate(parent.PortSerializer.ReadPortValue), "portValues", typeof(PIF.SoftwareComponentValue));
    }

    /// <summary>
    /// Every part kind (adapter, atomic, composition, selector) funnels into this and adds no
    /// component-specific fields.
    /// </summary>
    private static void WriteSoftwareComponentPart(PIF.SoftwareComponentPart entity, XmlWriter writer, Dictionary<Entities.EntityFoundation.Core.EntityBase, int> excludeList)
    {
      SoftwareSystemSerializer.WriteSoftwareSystemEntityPart(entity, writer);
    }

    /// <summary>
    /// Read counterpart of WriteSoftwareComponentPart, reached from every part reader in this
    /// class.
    /// </summary>
    internal void ReadSoftwareComponentPart(PIF.SoftwareComponentPart entity, XmlReader reader)
    {
      parent.SoftwareSystemSerializer.ReadSoftwareSystemEntityPart(entity, reader);
    }

  }
}
