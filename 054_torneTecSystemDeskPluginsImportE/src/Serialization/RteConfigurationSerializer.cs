/*
 * Converts an RTE configuration entity tree to and from XML, with one write/read pair per entity
 * type. Static Write methods always emit one element per entity, left empty when the entity is
 * null. They recurse into child entities and lists by passing WriteDelegate callbacks to
 * WriteHelper. Instance Read methods mirror the same element order. On an empty element they
 * return null; otherwise they construct the entity, set its owner, then read base data, plain
 * fields, references and children. Each finally queues the entity on the shared context's
 * InitCallList and consumes the closing tag.
 */
using System;
using System.Reflection;
using System.Xml;

using torneTec.SystemDesk.Entities.EcuConfigurations.Core;
using torneTec.SystemDesk.Entities.EcuConfigurations.RteConfigurations;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat.Serialization
{
  internal class RteConfigurationSerializer
  {
    /// <summary>
    /// Taken from the parent at construction; every Read method appends its result to
    /// context.InitCallList, so all entities read through this instance collect in one shared list.
    /// </summary>
    ThisConversionContext context;

    /// <summary>
    /// Supplies the CoreSerializer and EcuConfigurationCoreSerializer instances the readers use for
    /// base data and references; the writers call static members instead and need no instance.
    /// </summary>
    ImportEntryClass parent;

    internal RteConfigurationSerializer(ImportEntryClass parent)
    {
      this.parent = parent;
      context = parent.Context;
    }

    /// <summary>
    /// Writes identifiable data first and then the fields named in primitivesCodeGeneratorOptions;
    /// ReadCodeGeneratorOptions reads in exactly this order, so the two must change together.
    /// </summary>
    internal static void WriteCodeGeneratorOptions(CodeGeneratorOptions entity, XmlWriter writer)
    {
      writer.WriteStartElement("CodeGeneratorOptions");
      if (entity != null)
      {
        CoreSerializer.WriteIdentifiable(entity, writer);
        WriteHelper.WritePlainData(entity, primitivesCodeGeneratorOptions, writer,
          typeof(CodeGeneratorOptions));
      }
      writer.WriteEndElement();
    }

    internal CodeGeneratorOptions ReadCodeGeneratorOptions(XmlReader reader, HierarchicallyEntity owner)
    {
      // An empty element stands for a null entity, as produced by the writer when it was given
      // null.
      if (ReadHelper.HandleEmptyElement(reader, "CodeGeneratorOptions"))
        return null;

      CodeGeneratorOptions result = new CodeGeneratorOptions(ReadHelper.dummyOr);
      // The owner is set right after construction, before any content is read into the entity.
      result.TrySetOwner(owner, null);
      parent.CoreSerializer.ReadIdentifiable(result, reader);
      ReadHelper.ReadFields(result, primitivesCodeGeneratorOptions, reader,
        typeof(CodeGeneratorOptions));
      // Queued only after all of its content is read, so for containers the children read inside
      // land in InitCallList before their parent.
      context.InitCallList.Add(result);
      // Consumes the closing tag; anything the steps above did not read would make this call fail.
      reader.ReadEndElement();
      return result;
    }

    /// <summary>
    /// Takes Object so it matches WriteDelegate for WriteHelper.WriteList; a null or
    /// non-EventMapping argument yields an empty element.
    /// </summary>
    internal static void WriteEventMapping(Object entity_, XmlWriter writer)
    {
      EventMapping entity = entity_ as EventMapping;
      writer.WriteStartElement("EventMapping");
      if (entity != null)
      {
        CoreSerializer.WriteIdentifiable(entity, writer);
        CoreSerializer.WriteObjectReference(entity.OSEvent, writer);
        CoreSerializer.WriteObjectReference(entity.RteEvent, writer);
      }
      writer.WriteEndElement();
    }

    internal EventMapping ReadEventMapping(XmlReader reader, HierarchicallyEntity owner)
    {
      if (ReadHelper.HandleEmptyElement(reader, "EventMapping"))
        return null;

      EventMapping result = new EventMapping(ReadHelper.dummyOr);
      result.TrySetOwner(owner, null);
      parent.CoreSerializer.ReadIdentifiable(result, reader);
      ReadHelper.ReadFields(result, primitivesEventMapping, reader,
        typeof(EventMapping));
      // Passes the reference objects the new entity already holds, so OSEvent and then RteEvent
      // are filled in place, in the order the writer emitted them.
      parent.CoreSerializer.ReadExistingObjectReference(result.OSEvent, reader);
      parent.CoreSerializer.ReadExistingObjectReference(result.RteEvent, reader);
      context.InitCallList.Add(result);
      reader.ReadEndElement();
      return result;
    }

    /// <summary>
    /// Serves both ExclusiveAreaProtectionSelections and IrvAccessProtectionSelections; each list
    /// is distinguished only by its wrapping list element name.
    /// </summary>
    internal static void WriteProtectionMechanismSelection(Object entity_, XmlWriter writer)
    {
      ProtectionMechanismSelection entity = entity_ as ProtectionMechanismSelection;
      writer.WriteStartElement("ProtectionMechanismSelection");
      if (entity != null)
      {
        EcuConfigurationCoreSerializer.WriteEcuConfigurationContainer(
          entity, writer);
        WriteHelper.WritePlainData(entity, primitivesProtectionMechanismSelection,
          writer, typeof(ProtectionMechanismSelection));
        // OSResource is written as a named reference and ProtectedEntity as a plain object
        // reference; the reader uses the matching Read calls in the same order.
        CoreSerializer.WriteNamedObjectReference(entity.OSResource, writer);
        CoreSerializer.WriteObjectReference(entity.ProtectedEntity, writer);
      }
      writer.WriteEndElement();
    }

    internal ProtectionMechanismSelection ReadProtectionMechanismSelection(XmlReader reader,
            HierarchicallyEntity owner)
    {
      if (ReadHelper.HandleEmptyElement(reader, "ProtectionMechanismSelection"))
        return null;

      ProtectionMechanismSelection result =
        new ProtectionMechanismSelection(ReadHelper.dummyOr);
      result.TrySetOwner(owner, null);
      parent.EcuConfigurationCoreSerializer.ReadEcuConfigurationContainer(
        result, reader);
      ReadHelper.ReadFields(result, primitivesProtectionMechanismSelection,
        reader, typeof(ProtectionMechanismSelection));
      parent.CoreSerializer.ReadNamedObjectReference(result.OSResource, reader);
      parent.CoreSerializer.ReadExistingObjectReference(result.ProtectedEntity,
        reader);
      context.InitCallList.Add(result);
      reader.ReadEndElement();
      return result;
    }

    internal static void WriteRteConfiguration(RteConfiguration entity, XmlWriter writer)
    {
      writer.WriteStartElement("RteConfiguration");
      if (entity != null)
      {
        EcuConfigurationSerializer.WriteModuleConfigurationBase(entity, writer);
        // Writing attempts to make this configuration the owner of its CodeGeneratorOptions, so
        // serializing can change the model's ownership when that object had another owner.
        if (entity.CodeGeneratorOptions != null)
          entity.CodeGeneratorOptions.TrySetOwner(entity);
        // Called even when the options are null, which writes an empty element; this keeps the
        // element sequence fixed for the reader.
        WriteCodeGeneratorOptions(entity.CodeGeneratorOptions, writer);
        WriteDataMappings(entity.DataMappings, writer);
        WriteHelper.WriteList(entity.EventMappings, writer,
          new WriteDelegate(WriteEventMapping), "EventMappings");
        WriteHelper.WriteList(entity.ExclusiveAreaProtectionSelections, writer,
          new WriteDelegate(WriteProtectionMechanismSelection),
          "ExclusiveAreaProtectionSelections");
        WriteHelper.WriteList(entity.GeneratedFiles, writer,
          new WriteDelegate(WriteGeneratedFile), "GeneratedFiles");
        WriteHelper.WriteList(entity.IrvAccessProtectionSelections, writer,
          new WriteDelegate(WriteProtectionMechanismSelection),
          "IrvAccessProtectionSelections");
        WriteHelper.WriteList(entity.RunnableMappings, writer,
          new WriteDelegate(WriteRunnableMapping), "RunnableMappings");
      }
      writer.WriteEndElement();
    }

    internal RteConfiguration ReadRteConfiguration(XmlReader reader,
            HierarchicallyEntity owner)
    {
      // The element order below must match WriteRteConfiguration: module base, code generator
      // options, data mappings, then the five lists.
      if (ReadHelper.HandleEmptyElement(reader, "RteConfiguration"))
        return null;

      RteConfiguration result = new RteConfiguration(ReadHelper.dummyOr);
      result.TrySetOwner(owner, null);
      parent.EcuConfigurationSerializer.ReadModuleConfiguration(result, reader);
      // The options are stored through reflection into the non-public instance field
      // codeGeneratorOptions; if that field is renamed, InvokeMember throws MissingFieldException
      // at runtime. The options are read with the configuration itself as owner.
      typeof(RteConfiguration).InvokeMember("codeGeneratorOptions",
        BindingFlags.SetField | BindingFlags.NonPublic | BindingFlags.Instance,
        null, result, new Object[] { ReadCodeGeneratorOptions(reader, result) });
      result.DataMappings = ReadDataMappings(reader, owner);
      // Each ReadList call takes the new configuration as owner, fills the given collection, and
      // expects the same list element name its writer used.
      ReadHelper.ReadList(result, result.EventMappings, reader, 
        new ReadDelegate(ReadEventMapping), "EventMappings");
      ReadHelper.ReadList(result, result.ExclusiveAreaProtectionSelections, reader, 
        new ReadDelegate(ReadProtectionMechanismSelection),
        "ExclusiveAreaProtectionSelections");
      ReadHelper.ReadList(result, result.GeneratedFiles, reader, 
        new ReadDelegate(ReadGeneratedFile), "GeneratedFiles");
      ReadHelper.ReadList(result, result.IrvAccessProtectionSelections, reader, 
        new ReadDelegate(ReadProtectionMechanismSelection),
        "IrvAccessProtectionSelections");
      ReadHelper.ReadList(result, result.RunnableMappings, reader, 
        new ReadDelegate(ReadRunnableMapping), "RunnableMappings");
      context.InitCallList.Add(result);
      reader.ReadEndElement();
      return result;
    }

    internal static void WriteGeneratedFile(Object entity_, XmlWriter writer)
    {
      GeneratedFile entity = entity_ as GeneratedFile;
      writer.WriteStartElement("GeneratedFile");
      if (entity != null)
      {
        CoreSerializer.WriteIdentifiable(entity, writer);
        WriteHelper.WritePlainData(entity, primitivesGeneratedFile, writer,
          typeof(GeneratedFile));
      }
      writer.WriteEndElement();
    }

    internal GeneratedFile ReadGeneratedFile(XmlReader reader, HierarchicallyEntity owner)
    {
      if (ReadHelper.HandleEmptyElement(reader, "GeneratedFile"))
        return null;

      GeneratedFile result = new GeneratedFile(ReadHelper.dummyOr);
      result.TrySetOwner(owner, null);
      parent.CoreSerializer.ReadIdentifiable(result, reader);
      ReadHelper.ReadFields(result, primitivesGeneratedFile, reader, typeof(GeneratedFile));
      context.InitCallList.Add(result);
      reader.ReadEndElement();
      return result;
    }

    /// <summary>
    /// A null mapping is written as an empty DataSRKindMapping element. A DataSRPrimitive is
    /// written as its own element. Any other type writes nothing at all.
    /// </summary>
    internal static void WriteDataSRKindMapping (Object entity, XmlWriter writer)
    {
      if (entity == null)
      {
        writer.WriteElementString("DataSRKindMapping", String.Empty);
        return;
      }
      if (entity is DataSRPrimitive)
        WriteDataSRPrimitive(entity as DataSRPrimitive, writer);
    }

    /// <summary>
    /// Dispatches on the name of the current element without consuming it first. For example, a
    /// null kind written as an empty DataSRKindMapping element is skipped by the single Read and
    /// yields null. An unrecognized name returns null and leaves the reader in place for the
    /// following reference.
    /// </summary>
    internal DataSRKindMapping ReadDataSRKindMapping (XmlReader reader, HierarchicallyEntity owner)
    {
      switch (reader.Name)
      {
      case "DataSRPrimitive":
        return ReadDataSRPrimitive(reader, owner);
      case "DataSRKindMapping":
        reader.Read();
        return null;
      default:
        return null;
      }
    }

    internal static void WriteDataSRMapping(Object entity_, XmlWriter writer)
    {
      DataSRMapping entity = entity_ as DataSRMapping;
      writer.WriteStartElement("DataSRMapping");
      if (entity != null)
      {
        EcuConfigurationCoreSerializer.WriteEcuConfigurationContainer(entity, writer);
        WriteDataSRKindMapping(entity.DataSRKindMapping, writer);
        CoreSerializer.WriteNamedObjectReference(entity.DataInterfaceElementValue, writer);
      }
      writer.WriteEndElement();
    }

    internal DataSRMapping ReadDataSRMapping(XmlReader reader, HierarchicallyEntity owner)
    {
      if (ReadHelper.HandleEmptyElement(reader, "DataSRMapping"))
        return null;

      DataSRMapping result = new DataSRMapping(ReadHelper.dummyOr);
      result.TrySetOwner(owner, null);
      parent.EcuConfigurationCoreSerializer.ReadEcuConfigurationContainer(result, reader);
      // The kind mapping is read with this DataSRMapping as owner, between the container data and
      // the DataInterfaceElementValue reference, matching the writer.
      result.DataSRKindMapping = ReadDataSRKindMapping(reader, result);
      parent.CoreSerializer.ReadNamedObjectReference(
        result.DataInterfaceElementValue, reader);
      context.InitCallList.Add(result);
      reader.ReadEndElement();
      return result;
    }

    internal static void WriteDataSRPrimitive(DataSRPrimitive entity, XmlWriter writer)
    {
      writer.WriteStartElement("DataSRPrimitive");
      if (entity != null)
      {
        EcuConfigurationCoreSerializer.WriteEcuConfigurationContainer(entity, writer);
        // Only the container data and the ComSignal reference are stored; the reader fills the
        // existing ComSignal reference in place.
        CoreSerializer.WriteNamedObjectReference(entity.ComSignal, writer);
      }
      writer.WriteEndElement();
    }

    internal DataSRPrimitive ReadDataSRPrimitive(XmlReader reader, HierarchicallyEntity owner)
    {
      if (ReadHelper.HandleEmptyElement(reader, "DataSRPrimitive"))
        return null;

      DataSRPrimitive result = new DataSRPrimitive(ReadHelper.dummyOr);
      result.TrySetOwner(owner, null);
      parent.EcuConfigurationCoreSerializer.ReadEcuConfigurationContainer(
        result, reader);
      parent.CoreSerializer.ReadNamedObjectReference(result.ComSignal, reader);
      context.InitCallList.Add(result);
      reader.ReadEndElement();
      return result;
    }

    internal static void WriteDataMappings(DataMappings entity, XmlWriter writer)
    {
      // The element name is spelled Datamappings with a lower-case m; ReadDataMappings checks the
      // same spelling, so both must stay identical.
      writer.WriteStartElement("Datamappings");
      if (entity != null)
      {
        EcuConfigurationCoreSerializer.WriteEcuConfigurationContainer(entity, writer);
        WriteHelper.WriteList(entity.DataSRMappings, writer,
          new WriteDelegate(WriteDataSRMapping), "DataSRMappings");
      }
      writer.WriteEndElement();
    }

    internal DataMappings ReadDataMappings(XmlReader reader, HierarchicallyEntity owner)
    {
      if (ReadHelper.HandleEmptyElement(reader, "Datamappings"))
        return null;

      DataMappings result = new DataMappings(ReadHelper.dummyOr);
      result.TrySetOwner(owner, null);
      parent.EcuConfigurationCoreSerializer.ReadEcuConfigurationContainer(result, reader);
      ReadHelper.ReadList(result, result.DataSRMappings, reader, 
        new ReadDelegate(ReadDataSRMapping), "DataSRMappings");
      context.InitCallList.Add(result);
      reader.ReadEndElement();
      return result;
    }

    internal static void WriteRunnableMapping(Object entity_, XmlWriter writer)
    {
      RunnableMapping entity = entity_ as RunnableMapping;
      writer.WriteStartElement("RunnableMapping");
      if (entity != null)
      {
        EcuConfigurationCoreSerializer.WriteEcuConfigurationContainer(entity, writer);
        // Each runnable is written as a named object reference inside the Runnables list, followed
        // by the Task reference.
        WriteHelper.WriteList(entity.Runnables, writer, 
          new WriteDelegate(CoreSerializer.WriteNamedObjectReference), "Runnables");
        CoreSerializer.WriteNamedObjectReference(entity.Task, writer);
      }
      writer.WriteEndElement();
    }

    internal RunnableMapping ReadRunnableMapping(XmlReader reader, 
      HierarchicallyEntity owner)
    {
      if (ReadHelper.HandleEmptyElement(reader, "RunnableMapping"))
        return null;

      RunnableMapping result = new RunnableMapping(ReadHelper.dummyOr);
      result.TrySetOwner(owner, null);
      parent.EcuConfigurationCoreSerializer.ReadEcuConfigurationContainer(result, reader);
      // List items are read with ReadNewNamedObjectReference, which produces one reference object
      // per item for the Runnables collection. The single Task reference is instead filled in
      // place with ReadNamedObjectReference.
      ReadHelper.ReadList(result, result.Runnables, reader, 
        new ReadDelegate(parent.CoreSerializer.ReadNewNamedObjectReference), 
        "Runnables");
      parent.CoreSerializer.ReadNamedObjectReference(result.Task, reader);
      context.InitCallList.Add(result);
      reader.ReadEndElement();
      return result;
    }

    /// <summary>
    /// Names of the fields handled as plain data for each type; the writer and reader pass the same
    /// array, so one edit here updates both directions.
    /// </summary>
    static String[] primitivesCodeGeneratorOptions =
      {"outputDirectory", "ddTemplateFile"};
    /// <summary>
    /// EventMapping has no plain fields, so ReadFields receives an empty list for it.
    /// </summary>
    static String[] primitivesEventMapping = {};
    static String[] primitivesProtectionMechanismSelection =
      {"canBeOmitted", "protectionType"};
    static String[] primitivesGeneratedFile = {"urIdentifier"};
  }
}
