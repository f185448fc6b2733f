/*
 * Converts SystemDesk entities to XML elements and back. The writers are static and chain down the
 * type hierarchy: WriteNamedEntity calls WriteIdentifiable, which calls WriteHierarchicallyEntity,
 * before each level adds its own fields. The readers are instance methods that consume the same
 * elements in the same order, so a change to one side must be matched on the other. While reading,
 * entities that the readers create are queued on the shared context's InitCallList, each
 * Identifiable is registered in the parent's shadowPool by id, and owners are resolved against the
 * parent's project root. Members that cannot be set directly are set through reflection.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using System.Reflection;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems;

namespace torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat.Serialization {
  /// <summary>
  /// Serializes/deserializes SystemDesk objects to/from XML.
  /// </summary>
  internal class CoreSerializer {
    /// <summary>
    /// Static, so every CoreSerializer instance shares this one group. Each constructor call
    /// renames it and makes it writeable again, and IsLockedWorkaround collects package elements
    /// into it.
    /// </summary>
    private static PackageGroup dummyGroup = new PackageGroup();

    /// <summary>
    /// These field-name arrays are handed to both WriteHelper.WritePlainData and
    /// ReadHelper.ReadFields for the matching type, so editing an array changes the written XML and
    /// the expected input at the same time.
    /// </summary>
    static string[] primitivesNamedEntity = new string[] {"author","name"};
    static string[] primitivesIdentifiable = new string[] {"id"};
    static string[] primitivesStringAttribute = new string[] { "stringAttributeValue" };
    static string[] primitivesCustomFileAttribute = new string[] { "fileAttributeValue" };
    static string[] primitivesNamedObjectReference = new string[] { "packageTargetPath" };
    static string[] primitivesObjectReference = new string[] { "targetGuid" };
    static string[] primitivesHierarchicallyEntity = new string[] { "sequenceNo" };
    static string[] primitivesEntityValue = new string[] { "author" };
    static string[] primitivesPackageGroup = new string[] { "aRFile", "vCConfigurationName", "vCFile" };
    /// <summary>
    /// Internal rather than private, so code outside this class can use the connectionGuid field
    /// list.
    /// </summary>
    internal static string[] primitivesObjectReferenceListBase = new string[] { "connectionGuid" };


    /// <summary>
    /// Taken from the parent at construction; the readers add entities to its InitCallList and pass
    /// package group data to it.
    /// </summary>
    private ThisConversionContext context;
    private ImportEntryClass parent;

    /// <summary>
    /// Keeps the parent importer, which later supplies the shadowPool, the project root for owner
    /// tags and parent.CoreSerializer.
    /// </summary>
    internal CoreSerializer(ImportEntryClass parent) {
      this.parent = parent;
      this.context = parent.Context;

      dummyGroup.Name = "dummyGroup";
      dummyGroup.ForceIsWriteable = true;
    }

    #region EntityType
    #region Write
    /// <summary>
    /// EntityType and Namespace add nothing of their own, so their XML is exactly a NamedEntity's.
    /// </summary>
    internal static void WriteEntityType(EntityType entity, XmlWriter writer) {
      WriteNamespace(entity, writer);
    }
    #endregion
    #region Read
    internal void ReadEntityType(EntityType entity, XmlReader reader) {
      ReadNamespace(entity, reader);
    }
    #endregion
    #endregion

    #region Namespace

    #region Write
    internal static void WriteNamespace(Namespace entity, XmlWriter writer) {
      WriteNamedEntity(entity, writer);
    }
    #endregion
    #region Read
    internal void ReadNamespace(Namespace entity, XmlReader reader) {
      ReadNamedEntity(entity, reader);
    }
    #endregion

    #endregion

    #region EntityPart
    #region Write

    /// <summary>
    /// Writes the NamedEntity part, followed by one NamedObjectReference element for the library
    /// reference.
    /// </summary>
    internal static void WriteEntityPart(EntityPart entity, XmlWriter writer) {
      WriteNamedEntity(entity, writer);
      WriteNamedObjectReference(entity.LibraryReference, writer);
    }
    #endregion
    #region Read
    internal void ReadEntityPart(EntityPart entity, XmlReader reader) {
      ReadNamedEntity(entity, reader);
      // Fills the reference object that already sits on the entity, instead of creating a new one.
      // The call goes through parent.CoreSerializer rather than this instance.
      parent.CoreSerializer.ReadNamedObjectReference((NamedObjectReference)(object)entity.LibraryReference,reader);
    }
    #endregion
    #endregion

    #region NamedEntity

    #region Read
    /// <summary>
    /// Follows WriteNamedEntity's order: the Identifiable part, then the description element, then
    /// author and name. The description text is held in s until the fields are read and only then
    /// attached.
    /// </summary>
    internal void ReadNamedEntity(NamedEntity entity, XmlReader reader) {
      //id, author
      ReadIdentifiable(entity, reader);

      //description
      string s = ReadDescription(reader);

      //name, primitives
      ReadHelper.ReadFields(entity, primitivesNamedEntity, reader, typeof(NamedEntity));

      // s is passed by reference so the helper can rewrite the description text before any setter
      // sees it.
      ReadHelper.ConvertLFToCR(ref s);

      //Attach descripiton
      if (entity.GetType().ToString() == "torneTec.SystemDesk.Entities.EntityFoundation.Variables.Function" ||
          entity is EntityPart || //AR File Name tag is missing
          entity.GetType().ToString() == "torneTec.SystemDesk.Entities.Projects.Topologies.Nodes.ECUDeploymentLight.Tasks.InterruptSource" || //hardwareNodeName is missing
          entity.GetType().ToString() == "torneTec.SystemDesk.Entities.Implementations.CommunicationConfiguration.HostServiceComponent.ConnectionConfiguration") {
        //Fix bug; generate description NullReferenceException
        entity.TrySetDescription("###");
      }
      // For Function, InterruptSource and ConnectionConfiguration (matched by full type name) and
      // for any EntityPart, the placeholder "###" has just been set, so this call replaces an
      // existing description. Every other entity receives s directly.
      entity.TrySetDescription(s);

      // Sets a member named description by reflection, which also reaches non-public setters. Any
      // exception, such as when no such property exists, is swallowed so reading continues.
      try {
        entity.GetType().InvokeMember("description",
          BindingFlags.SetProperty
          | BindingFlags.Public
          | BindingFlags.NonPublic
          | BindingFlags.Instance,
          null, entity, new object[] { s });
      } catch {
        // silent exception to avoid bug messages when using PackageConverter
      }
    }
    #endregion

    #region Write
    /// <summary>
    /// Element order is Identifiable part, description, then author and name. ReadNamedEntity
    /// relies on this order.
    /// </summary>
    internal static void WriteNamedEntity(NamedEntity entity, XmlWriter writer) {
      WriteIdentifiable(entity, writer);
      WriteDescription(entity, writer);
      //write primitives
      WriteHelper.WritePlainData(entity, primitivesNamedEntity, writer, typeof(NamedEntity));
    }
    #endregion

    #region Description
    #region Read
    /// <summary>
    /// Returns the text of the element the reader is on and moves past it. The reader must be
    /// positioned on the description element written by WriteDescription.
    /// </summary>
    internal string ReadDescription(XmlReader reader) {
      return reader.ReadElementContentAsString();
    }
    #endregion
    #region Write
    internal static void WriteDescription(NamedEntity entity, XmlWriter writer) {
      writer.WriteElementString("description", entity.Description);
    }
    #endregion
    #endregion

    #region Identifiable
    #region Read
    /// <summary>
    /// Reads the hierarchy part (owner tag, sequenceNo), the id, then the file attribute list and
    /// the string attribute list. The id must be read before the shadowPool lookup below uses it.
    /// </summary>
    internal void ReadIdentifiable(Identifiable entity, XmlReader reader) {
      ReadHierarchicallyEntity(entity, reader);

      //primitives
      ReadHelper.ReadFields(entity, primitivesIdentifiable, reader, typeof(Identifiable));

      ReadHelper.ReadList(entity, entity.CustomFileAttributes, reader, ReadCustomFileAttribute, "CustomFileAttributes");
      ReadHelper.ReadList(entity, entity.CustomStringAttributes, reader, ReadStringAttribute, "CustomStringAttributes");

      // If an id has already been registered, the first entity read with that id stays in the pool
      // and this one is not added.
      if (!parent.Parent.shadowPool.ContainsKey(entity.Id)) {
        parent.Parent.shadowPool.Add(entity.Id, entity);
      }

      ReadHelper.HandleUnchagedIds(entity, parent.Parent);
    }
    #endregion
    #region Write
    internal static void WriteIdentifiable(Identifiable entity, XmlWriter writer) {
      WriteHierarchicallyEntity(entity, writer);

      //primitives
      WriteHelper.WritePlainData(entity, primitivesIdentifiable, writer, typeof(Identifiable));

      // File attributes come before string attributes here, and ReadIdentifiable reads them in
      // that same order.
      WriteHelper.WriteList(entity.CustomFileAttributes, writer, WriteCustomFileAttribute, "CustomFileAttributes");
      WriteHelper.WriteList(entity.CustomStringAttributes, writer, WriteStringAttribute, "CustomStringAttributes");
    }

    #region Writes StringAttribute
    /// <summary>
    /// Takes object so it fits as the WriteList callback. A null item still writes an empty
    /// StringAttribute element, which the reader's HandleEmptyElement check turns back into null.
    /// </summary>
    internal static void WriteStringAttribute(object entity, XmlWriter writer) {
      writer.WriteStartElement("StringAttribute");
      if (entity != null) {
        StringAttribute entityReal = entity as StringAttribute;
        WriteStringAttributeBase(entityReal, writer);
      }
      writer.WriteEndElement();
    }
    /// <summary>
    /// The field lookup uses the runtime type, while ReadStringAttribute looks up with
    /// typeof(StringAttribute).
    /// </summary>
    internal static void WriteStringAttributeBase(StringAttribute entity, XmlWriter writer) {
      //id, author, name, primitives
      WriteCustomAttribute(entity, writer);
      WriteHelper.WritePlainData(entity, primitivesStringAttribute, writer, entity.GetType());
    }
    #endregion
    #region Reads StringAttribute
    /// <summary>
    /// Reads one list item. An empty element yields null. Otherwise a new attribute is built on
    /// ReadHelper.dummyOr, given its owner, filled, queued for initialization, and its closing tag
    /// is consumed.
    /// </summary>
    internal StringAttribute ReadStringAttribute(XmlReader reader, HierarchicallyEntity owner) {
      if (ReadHelper.HandleEmptyElement(reader, @"StringAttribute"))
        return null;
      StringAttribute entity = new StringAttribute(ReadHelper.dummyOr);

      entity.TrySetOwner(owner, null);

      ReadStringAttribute(entity, reader);

      // Queued on the shared context's InitCallList. The queued initialization is not run in this
      // class.
      context.InitCallList.Add(entity);
      // The closing tag is consumed only after all fields, because the reader must be past the
      // last field element.
      reader.ReadEndElement();
      return entity;
    }
    internal void ReadStringAttribute(StringAttribute entity, XmlReader reader) {
      ReadCustomAttribute(entity, reader);
      ReadHelper.ReadFields(entity, primitivesStringAttribute, reader, typeof(StringAttribute));      
    }
    #endregion
    #region Write CustomFileAttribute
    /// <summary>
    /// Same shape as WriteStringAttribute, with the fileAttributeValue field. A null item produces
    /// an empty CustomFileAttribute element.
    /// </summary>
    private static void WriteCustomFileAttribute(object entity, XmlWriter writer) {
      writer.WriteStartElement("CustomFileAttribute");
      if (entity != null) {
        CustomFileAttribute entityReal = entity as CustomFileAttribute;
        WriteCustomAttribute(entityReal, writer);
        WriteHelper.WritePlainData(entity, primitivesCustomFileAttribute, writer, entity.GetType());
      }
      writer.WriteEndElement();
    }
    #endregion
    #region Read CustomFileAttribute
    /// <summary>
    /// Same steps as ReadStringAttribute, written inline: empty element gives null, otherwise
    /// create, set owner, read, queue, then consume the end tag.
    /// </summary>
    internal CustomFileAttribute ReadCustomFileAttribute(XmlReader reader, HierarchicallyEntity owner) {
      if (ReadHelper.HandleEmptyElement(reader, "CustomFileAttribute"))
        return null;
      CustomFileAttribute entity = new CustomFileAttribute(ReadHelper.dummyOr);
      entity.TrySetOwner(owner, null);
      //custom attribute (id, author, name)
      ReadCustomAttribute(entity, reader);
      //read primitives
      ReadHelper.ReadFields(entity, primitivesCustomFileAttribute, reader, typeof(CustomFileAttribute));
      context.InitCallList.Add((Identifiable)entity);
      reader.ReadEndElement();

      return entity;
    }
    #endregion
    #region Write CustomAttribute
    /// <summary>
    /// A custom attribute is written as a plain NamedEntity, so its id, author, name and
    /// description come from that chain.
    /// </summary>
    private static void WriteCustomAttribute(CustomAttribute entity, XmlWriter writer) {
      //id, author, name, primitives
      WriteNamedEntity(entity, writer);
    }
    #endregion
    #region Read CustomAttribute
    internal void ReadCustomAttribute(CustomAttribute entity, XmlReader reader) {
      //id, author, name, primitives
      ReadNamedEntity(entity, reader);
    }
    #endregion

    #endregion
    #endregion
    #endregion

    #region NamedObjectReference
    #region Write
    /// <summary>
    /// A null reference, an object that is not a NamedObjectReference, or an IsEmpty reference all
    /// produce an empty NamedObjectReference element. Otherwise the element holds the
    /// ObjectReference part, packageTargetPath, then targetQualifiedName.
    /// </summary>
    internal static void WriteNamedObjectReference(object entity_, XmlWriter writer) {
      NamedObjectReference entity = entity_ as NamedObjectReference;
      writer.WriteStartElement("NamedObjectReference");
      if (entity != null && !entity.IsEmpty) {
        //id, author, name, memory, targettype, primitives
        WriteObjectReferenceBase(entity, writer);
        //write primitives
        WriteHelper.WritePlainData(entity, primitivesNamedObjectReference, writer, typeof(NamedObjectReference));
        //qualified name (string)
        writer.WriteElementString("targetQualifiedName", entity.TargetQualifiedName);
      }
      writer.WriteEndElement();
    }
    #endregion
    #region Read
    /// <summary>
    /// Reads an entire NamedObjectReference entity
    /// </summary>
    internal NamedObjectReference ReadNewNamedObjectReference(XmlReader reader, HierarchicallyEntity owner) {
      // Unlike ReadNamedObjectReference, an empty element still produces a new reference that is
      // owned and queued for initialization, so this method never returns null.
      bool fEmptyElement = false;
      //read start element
      if (ReadHelper.HandleEmptyElement(reader, "NamedObjectReference")) {
        fEmptyElement = true;
      }
      NamedObjectReference entity = new NamedObjectReference(ReadHelper.dummyOr);
      entity.TrySetOwner(owner, null);
      if (!fEmptyElement) {
        //id, author, name, memory, targettype
        ReadObjectReference(entity, reader);
        //read presented primitives
        ReadHelper.ReadFields(entity, primitivesNamedObjectReference, reader, typeof(NamedObjectReference));
        ReadTargetName(reader, entity);

        // The end tag is consumed only when the element had content; HandleEmptyElement has
        // already handled the empty case.
        reader.ReadEndElement();
      }

      //add default Name value and/or type if needed
      context.InitCallList.Add(entity);

      return entity;
    }
    //Reads a NamedObjectReference part and attach it to an existing entity
    internal void ReadNamedObjectReference(NamedObjectReference entity, XmlReader reader) {
      // Fills an existing reference. An empty element leaves the entity untouched and does not
      // queue it.
      if (ReadHelper.HandleEmptyElement(reader, "NamedObjectReference"))
        return;
      //id author name memory targettype
      ReadObjectReference(entity, reader);
      ReadHelper.ReadFields(entity, primitivesNamedObjectReference, reader, typeof(NamedObjectReference));
      ReadTargetName(reader, entity);
      context.InitCallList.Add(entity);
      reader.ReadEndElement();
    }

    //Is needed for converting to 8.4.1 types
    internal void ReadTargetName(XmlReader reader, NamedObjectReference entity) {
      // Reads the targetQualifiedName element written last by WriteNamedObjectReference and
      // assigns it through a setter that may be non-public.
      object name = reader.ReadElementString("targetQualifiedName");
      typeof(NamedObjectReference).InvokeMember("targetQualifiedName", BindingFlags.SetProperty | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, entity, new object[] { name });
    }

    #endregion
    #endregion
    #region ObjectReference
    #region Write
    /// <summary>
    /// Same empty rule as WriteNamedObjectReference, but with no packageTargetPath or qualified
    /// name after the base part.
    /// </summary>
    internal static void WriteObjectReference(object entity_, XmlWriter writer) {
      ObjectReference entity = entity_ as ObjectReference;
      writer.WriteStartElement("ObjectReference");
      if (entity != null && !entity.IsEmpty) {
        //id, author, name, primitives
        WriteObjectReferenceBase(entity, writer);
      }
      writer.WriteEndElement();
    }
    #endregion
    #region Object Reference Base
    #region Write
    /// <summary>
    /// Writes the Identifiable part, then targetGuid, then one target-type element.
    /// ReadObjectReference reads that last element by content alone, whichever of the two writers
    /// produced it.
    /// </summary>
    internal static void WriteObjectReferenceBase(ObjectReference entity, XmlWriter writer) {
      //id, author, name, memory
      WriteIdentifiable(entity, writer);
      //primitives
      WriteHelper.WritePlainData(entity, primitivesObjectReference, writer, typeof(ObjectReference));
      // WriteNormalizedValue is tried first; only when it returns false is a TargetType element
      // written with the assembly-qualified type name.
      if (!WriteHelper.WriteNormalizedValue(entity, "targetType", writer))
        //targettype
        writer.WriteElementString("TargetType", entity.TargetType.AssemblyQualifiedName);
    }
    #endregion
    #region Read
    //Reads entire ObjectReference-Entity
    internal ObjectReference ReadNewObjectReference(XmlReader reader, HierarchicallyEntity owner) {
      // An empty element still yields a new, owned and queued reference, so callers such as
      // ReadEntityValue always get an object back.
      bool fEmptyDescription = false;
      if (ReadHelper.HandleEmptyElement(reader, "ObjectReference")) {
        fEmptyDescription = true;
      }
      ObjectReference entity = new ObjectReference(ReadHelper.dummyOr);
      entity.TrySetOwner(owner, null);
      if (!fEmptyDescription) {
        //read presented values and add it to given base entity
        ReadObjectReference(entity, reader);
        //read end element
        reader.ReadEndElement();
      }
      context.InitCallList.Add(entity);
      return entity;
    }
    /// <summary>
    /// Fills an existing reference. An empty element returns at once without queueing.
    /// </summary>
    internal void ReadExistingObjectReference(ObjectReference entity, XmlReader reader) {
      if (ReadHelper.HandleEmptyElement(reader, "ObjectReference")) {
        return;
      }
      //read presented values and add it to given base entity
      ReadObjectReference(entity, reader);
      //read end element
      reader.ReadEndElement();
      context.InitCallList.Add(entity);
    }
    /// <summary>
    /// Custom attributes are initialized before ReadIdentifiable, which reads the entity's
    /// CustomFileAttributes and CustomStringAttributes lists.
    /// </summary>
    private void ReadObjectReference(ObjectReference entity, XmlReader reader) {
      //id, author, name, memory
      entity.InitializeCustomAttributes();
      ReadIdentifiable(entity, reader);

      //read presented primitives
      ReadHelper.ReadFields(entity, primitivesObjectReference, reader, typeof(ObjectReference));

      //targetType
      string type = reader.ReadElementContentAsString();

      // A type string that ReadHelper.GetType cannot resolve throws and aborts the read. The type
      // fields in ReadObjectReferenceListBase are skipped in that case instead.
      Type realType = ReadHelper.GetType(type);
      if (realType == null) {
        throw new Exception("Error while getting specified type.");
      }
      // targetType is set by reflection, reaching a setter that may be non-public.
      typeof(ObjectReference).InvokeMember("targetType", BindingFlags.SetProperty | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, entity, new object[] { realType });
    }
    #endregion
    #endregion
    #endregion
    #region HierarchicallyEntity
    #region Write
    /// <summary>
    /// Clears SystemDeskExportPlugin.IsFirstElement whenever an owner is written. A ProjectLibrary
    /// owner is checked before Project, and a Folder counts only when its own owner is a Project.
    /// Each of these three cases writes a marker element with "1"; any other owner is written as
    /// the ownerId field.
    /// </summary>
    private static void WrtiteOwnerTag(HierarchicallyEntity entity, XmlWriter writer) {
      SystemDeskExportPlugin.IsFirstElement = false;
      //ownerIsLibrary
      if (entity.Owner is ProjectLibrary) {
        writer.WriteElementString("ownerIsProjectLibrary", "1");
      }//ownerIsProject
      else if (entity.Owner is Project) {
        writer.WriteElementString("ownerIsProject", "1");
      }//ownerIsProjectFolder
      else if (entity.Owner is Folder && entity.Owner.Owner is Project) {
        writer.WriteElementString("ownerIsProjectFolder", "1");
      } else
        WriteHelper.WritePlainData(entity, new string[] { "ownerId" }, writer, typeof(HierarchicallyEntity));
    }
    /// <summary>
    /// Dispatches on the current element name. If it matches none of the four tags, nothing is
    /// consumed and the reader stays on that element for the next field read.
    /// </summary>
    internal void ReadOwnerTag(HierarchicallyEntity entity, XmlReader reader) {
      string tag = reader.Name;

      //ownerIsLibrary
      if (tag == "ownerIsProjectLibrary") {
        entity.TrySetOwner(parent.Parent.ProjectRoot.ProjectLibrary);
        reader.ReadElementString();
      } else if (tag == "ownerIsProject") {
        entity.TrySetOwner(parent.Parent.ProjectRoot);
        reader.ReadElementString();
      } else if (tag == "ownerIsProjectFolder") {
        // ownerIsProjectFolder maps to ProjectRoot.Root, the folder written for owners that sit
        // directly under the project.
        entity.TrySetOwner(parent.Parent.ProjectRoot.Root);
        reader.ReadElementString();
      } else if (tag == "ownerId") {
        // The Guid constructor throws if the element text is not a valid GUID.
        Guid id = new Guid((string)reader.ReadElementContentAsString());
        SetCorrectOwnerId(entity,id);
      }
    }
    /// <summary>
    /// If the entity's current owner is a Package, a PackageGroup or null, the owner is looked up
    /// by id in EntityBase.Pool and set when found. A SoftwareSystem owner is replaced by its
    /// TopLevelCompositionValue. Any other owner is left alone.
    /// </summary>
    internal void SetCorrectOwnerId(HierarchicallyEntity entity, Guid ownerId) {
      System.Reflection.FieldInfo ownerIdInfo = typeof(HierarchicallyEntity).GetField("ownerId", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
      //PackageGroup and Package must set with TrySetOwner
      if ((entity.Owner is Package) ||
                  (entity.Owner is PackageGroup) ||
                  (entity.Owner == null)) {
        Identifiable owner = torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.Pool.GetObject(typeof(Identifiable), ownerId) as Identifiable;
        if (owner != null) {
          entity.TrySetOwner(owner);
        }
      } else if (entity.Owner is torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystem) {
        entity.TrySetOwner(((torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystem)entity.Owner).TopLevelCompositionValue);
      }
      // The private ownerId field is always set to the read id, even when the pool lookup found no
      // owner.
      ownerIdInfo.SetValue(entity, ownerId);
    }

    /// <summary>
    /// WriteEntityBase writes nothing, so the XML starts with the owner tag, followed by
    /// sequenceNo. ReadHierarchicallyEntity reads them in this order.
    /// </summary>
    internal static void WriteHierarchicallyEntity(HierarchicallyEntity entity, XmlWriter writer) {
      WriteEntityBase(entity, writer);
      WrtiteOwnerTag(entity, writer);
      //primitives
      WriteHelper.WritePlainData(entity, primitivesHierarchicallyEntity, writer, typeof(HierarchicallyEntity));
    }

    #endregion
    #region Read
    //Workaround for Error in SystemDesk 6.3

    internal void IsLockedWorkaround(HierarchicallyEntity entity) {
      // Only IPackageElement entities are added to the shared static dummyGroup; anything else is
      // ignored.
      if (entity is torneTec.SystemDesk.Entities.EntityFoundation.Core.IPackageElement) {
        dummyGroup.AddElementToPackageGroup((IPackageElement)entity);
      }
    }

    internal void ReadHierarchicallyEntity(HierarchicallyEntity entity, XmlReader reader) {
      ReadOwnerTag(entity, reader);

      // Every read entity is marked dirty after its owner is resolved and before sequenceNo is
      // read.
      entity.IsDirty = true;
      //primivite
      ReadHelper.ReadFields(entity, primitivesHierarchicallyEntity, reader, typeof(HierarchicallyEntity));
    }
    #endregion
    #endregion
    #region EntityBase
    #region Write
    /// <summary>
    /// The body is empty, so the EntityBase level adds no XML.
    /// </summary>
    internal static void WriteEntityBase(EntityBase entity, XmlWriter writer) {
    }
    #endregion
    #endregion
    #region EntityValue
    #region Write
    /// <summary>
    /// Writes the Identifiable part, then author, then the entity part as an ObjectReference
    /// element.
    /// </summary>
    internal static void WriteEntityValue(EntityValue entity, XmlWriter writer) {
      //id, author, name, memory
      WriteIdentifiable(entity, writer);
      //primitives
      WriteHelper.WritePlainData(entity, primitivesEntityValue, writer, typeof(EntityValue));
      //entity part
      WriteObjectReference(entity.EntityPart, writer);
    }
    #endregion
    #region Read
    /// <summary>
    /// Reads back in WriteEntityValue's order. The entity part is always a new ObjectReference
    /// owned by this value, even when its element was empty.
    /// </summary>
    internal void ReadEntityValue(EntityValue entity, System.Xml.XmlReader reader) {
      //id, author, name, memory
      ReadIdentifiable(entity, reader);
      //primitives
      ReadHelper.ReadFields(entity, primitivesEntityValue, reader, typeof(EntityValue));

      //entity part
      ObjectReference entityPart = ReadNewObjectReference(reader, entity);
      object value = entityPart;
      // entityPart is set by reflection, reaching a setter that may be non-public.
      typeof(EntityValue).InvokeMember("entityPart", BindingFlags.SetProperty | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, entity, new object[] { value });
    }
    #endregion
    #endregion

    #region GroupReference
    #region Write
    /// <summary>
    /// The element has content only when the reference is non-null, alive and non-empty, and its
    /// target resolves to a PackageGroup. The content is the ObjectReference part followed by the
    /// whole group; otherwise the element is empty.
    /// </summary>
    internal static void WriteGroupReference(ObjectReference reference, XmlWriter writer) {
      //reference can be null or empty
      writer.WriteStartElement("GroupReference");
      IIdentifiable target = null;
      PackageGroup group = null;
      if (reference != null && reference.IsAlive && !reference.IsEmpty) {
        reference.TryGetTarget(out target);
      }
      group = target as PackageGroup;
      if (reference != null && group != null) {
        //id, author, name, memory, targettype
        WriteObjectReferenceBase(reference, writer);
        WritePackageGroup(group, writer);
        
      }
      writer.WriteEndElement();
    }
    #endregion
    #region Read
    /// <summary>
    /// Reads the reference in place, then the embedded package group. The group is not returned
    /// here; ReadPackageGroup hands it to the context.
    /// </summary>
    internal void ReadGroupReference(ObjectReference entity, XmlReader reader) {
      if (ReadHelper.HandleEmptyElement(reader, "GroupReference")) {
        return;
      }
      ReadObjectReference(entity, reader);
      ReadPackageGroup(reader);
      reader.ReadEndElement();
      context.InitCallList.Add(entity);
    }
    #endregion
    #endregion
    #region PackageGroup
    #region Write
    /// <summary>
    /// Writes the NamedEntity part, the three group fields, then a Path element. Path is the
    /// qualified name without its first and last segments plus a trailing slash. For example,
    /// segments [root, A, B, G] become [A, B], and Path is that pathname's string form followed by
    /// "/". At least two segments are needed, since two are removed.
    /// </summary>
    internal static void WritePackageGroup(PackageGroup entity, XmlWriter writer) {
      WriteNamedEntity(entity, writer);
      WriteHelper.WritePlainData(entity, primitivesPackageGroup, writer, typeof(PackageGroup));
      Pathname path = entity.QualifiedName;
      //remove root and name properties
      path.NameList.RemoveAt(0);
      path.NameList.RemoveAt(path.NameList.Count - 1);
      writer.WriteElementString("Path", (string)path + "/");
      
    }

    /// <summary>
    /// Builds a new group on ReadHelper.dummyOr and reads the Path element last. The Path text is
    /// passed with the group to AddGroupInformation; the group is not attached to any owner here.
    /// </summary>
    internal PackageGroup ReadPackageGroup(XmlReader reader) {
      PackageGroup entity = new PackageGroup(ReadHelper.dummyOr);
      ReadNamedEntity(entity, reader);
      ReadHelper.ReadFields(entity, primitivesPackageGroup, reader, typeof(PackageGroup));
      parent.Context.AddGroupInformation(entity, reader.ReadElementContentAsString());
      return entity;
    }
    #endregion
    #endregion

    #region NamedObjectReferenceList
    #region Write
    /// <summary>
    /// The as cast turns any object that is not a NamedObjectReferenceList into null, which is then
    /// passed on as is.
    /// </summary>
    internal static void WriteNamedObjectReferenceList(object entity_, XmlWriter writer) {
      NamedObjectReferenceList entity = entity_ as NamedObjectReferenceList;
      WriteObjectReferenceListBase(entity, writer);
    }
    #endregion
    #region Read
    /// <summary>
    /// Always builds an OrderedNamedObjectReferenceList with Guid.Empty, whatever list type was
    /// written.
    /// </summary>
    internal OrderedNamedObjectReferenceList ReadNamedObjectReferenceList(XmlReader reader) {
      OrderedNamedObjectReferenceList entity = new OrderedNamedObjectReferenceList(Guid.Empty);
      ReadObjectReferenceListBase(entity, reader);
      return entity;
    }
    #endregion
    #endregion
    #region ObjectReferenceListBase
    #region Write
    /// <summary>
    /// Writes connectionGuid, then the items in a BaseList element, then compatibleType and
    /// referencedTargetType as assembly-qualified names. A null type is written as an empty string.
    /// </summary>
    internal static void WriteObjectReferenceListBase(ObjectReferenceListBase<torneTec.SystemDesk.Entities.EntityFoundation.Core.INamedEntity, torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference> entity, XmlWriter writer) {
      //write container part
      WriteHelper.WritePlainData(entity, primitivesObjectReferenceListBase, writer, typeof(ObjectReferenceListBase<INamedEntity, NamedObjectReference>));
      //write base list elements
      WriteHelper.WriteList(entity, writer, WriteNamedObjectReference, "BaseList");
      //write MemberType
      Type myType = typeof(ObjectReferenceListBase<INamedEntity, NamedObjectReference>);

      // Both type fields are read by reflection from the generic base type, so their names must
      // match the fields declared there.
      Type compatibleType = myType.InvokeMember("compatibleType", BindingFlags.GetField | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, entity, null) as System.Type;
      Type referencedTargetType = myType.InvokeMember("referencedTargetType", BindingFlags.GetField | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, entity, null) as System.Type;
      
      writer.WriteElementString("compatibleType", compatibleType == null ? string.Empty : compatibleType.AssemblyQualifiedName);
      writer.WriteElementString("referencedTargetType", referencedTargetType == null ? string.Empty : referencedTargetType.AssemblyQualifiedName);
    }

    #endregion
    #region Read
    internal void ReadObjectReferenceListBase(ObjectReferenceListBase<torneTec.SystemDesk.Entities.EntityFoundation.Core.INamedEntity, torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference> entity, System.Xml.XmlReader reader) {
      //node and strings
      ReadHelper.ReadFields(entity, primitivesObjectReferenceListBase, reader, typeof(ObjectReferenceListBase<INamedEntity, NamedObjectReference>));
      //List write
      ReadHelper.ReadList(null, entity, reader, ReadNewNamedObjectReference, "BaseList");
      //write memberType
      object qualifier = reader.ReadElementContentAsString();
      // A name that does not resolve leaves compatibleType unchanged instead of throwing.
      System.Type type = System.Type.GetType((string)qualifier);
      if (type != null)
        typeof(ObjectReferenceListBase<INamedEntity, NamedObjectReference>).InvokeMember("compatibleType", BindingFlags.SetField | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, entity, new object[] { type });

      // The second element is always read, whatever the first contained, so the reader ends up
      // past both type elements.
      qualifier = reader.ReadElementContentAsString();
      type = System.Type.GetType((string)qualifier);
      if (type != null)
        typeof(ObjectReferenceListBase<INamedEntity, NamedObjectReference>).InvokeMember("referencedTargetType", BindingFlags.SetField | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, entity, new object[] { type });
    }
    #endregion
    #endregion
  }

}
