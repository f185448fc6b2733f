/*
 * Converts a project tree to and from XML. A Project element carries identity data, its primitive
 * flags, a ProjectLibrary and a root Folder, and folders nest recursively while handing their
 * system and type lists to sibling serializers. The static writers emit child elements in a fixed
 * order, and the instance readers consume them in that same order, so any change to one side must
 * be mirrored on the other. Readers reach the sibling serializers and the conversion context
 * through the parent entry object. Each rebuilt project, folder, library folder and library is
 * added to the context's InitCallList only after its children, so children come before their
 * owners.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using System.Reflection;
using System.Collections.Generic;


using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.Systems;







using torneTec.SystemDesk.Core;





namespace torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat.Serialization
{
    // serialization and deserialization of project entity
    internal class ProjectSerializer
    {
        // needed to reach the context
        private ThisConversionContext context; 
        /// <summary>
        /// Supplies the conversion context and the sibling serializers that the read methods call.
        /// </summary>
        private ImportEntryClass parent;

        // primitive data fields of entity classes

        internal static String[] primitivesProject = new String[]    
        { 
            "isARSystemsListSorted",
            "isChildFolderListSorted",   
            "isCommunicationSystemsListSorted",
            "isHardwareSystemsListSorted",
            "isSoftwareSystemsListSorted",
            "connectionString",
        };
        /// <summary>
        /// Same flags as primitivesProject minus connectionString.
        /// </summary>
        private static String[] primitivesFolder = new String[]    
        { 
            "isARSystemsListSorted",
            "isChildFolderListSorted",   
            "isCommunicationSystemsListSorted",
            "isHardwareSystemsListSorted",
            "isSoftwareSystemsListSorted",
        };
        /// <summary>
        /// Used both for plain library folders and for the project library, because both go through
        /// WriteLibraryFolderBase and the body-only ReadLibraryFolder.
        /// </summary>
        private static String[] primitivesLibraryFolder = new String[]    
        {
            "isAdapterSoftwareComponentTypesListSorted",
            "isAtomicSoftwareComponentTypesListSorted",
            "isChildLibraryFolderListSorted",    
            "isClientServerInterfaceTypesListSorted",
            "isCompositionTypesListSorted",
            "isDataTypesListSorted",
            "isModeDeclarationGroupTypesListSorted",
            "isModeSwitchInterfaceTypesListSorted",
            "isScalingTypesListSorted",
            "isSenderReceiverInterfaceTypesListSorted",            
        };
        
        /// <summary>
        /// The context is cached once here, so if parent.Context later returns a different object,
        /// this instance keeps using the first one.
        /// </summary>
        internal ProjectSerializer(ImportEntryClass parent)
        {
            this.parent = parent;
            this.context = parent.Context;
        }

        /// <summary>
        /// Writes identity, primitives, project library and root folder in that order, which is the
        /// order ReadProject expects. A null or non-Project argument still produces an empty
        /// Project element. The exclude list is passed only to the root folder.
        /// </summary>
        internal static void WriteProject(Object entity_, XmlWriter writer, Dictionary<EntityBase, int> excludeList)
        {
            Project entity = entity_ as Project;
            writer.WriteStartElement("Project");
            if (entity != null)
            {
                CoreSerializer.WriteIdentifiable(entity, writer);
                WriteHelper.WritePlainData(entity, primitivesProject, writer, typeof(Project));
                WriteProjectLibrary(entity.ProjectLibrary, writer);
                WriteFolder(entity.Root, writer, excludeList);
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// The reader must sit on the Project start tag; Read steps past it before the identity is
        /// read. The project gets a null owner as the top of the hierarchy, and it becomes the
        /// owner of its library and root folder.
        /// </summary>
        internal Project ReadProject(XmlReader reader)
        {
            Project entity = new Project(ReadHelper.dummyOr);
            entity.TrySetOwner(null, null);
            reader.Read();
            parent.CoreSerializer.ReadIdentifiable(entity, reader);
            ReadHelper.ReadFields(entity, primitivesProject, reader, typeof(Project));

            // set project library
            ProjectLibrary newProjectLibrary = ReadProjectLibrary(reader, entity);
            // set library field directly
            FieldInfo fieldInfo = typeof(Project).GetField(
                "projectLibrary",
                BindingFlags.Instance
               | BindingFlags.Public | BindingFlags.NonPublic
            );
            fieldInfo.SetValue(entity, newProjectLibrary);
          
            Folder newRoot = ReadFolder(reader, entity);
            fieldInfo = typeof(Project).GetField(
                "root",
                BindingFlags.Instance
               | BindingFlags.Public | BindingFlags.NonPublic
            );
            fieldInfo.SetValue(entity, newRoot);
            // Added last, so for a project whose root holds one child folder the list order is
            // library, child folder, root, project.
            context.InitCallList.Add(entity);

            // Consumes the closing Project tag so the caller's reader is positioned after the
            // whole project.
            reader.ReadEndElement();
            return entity;
        }      

        /// <summary>
        /// Its signature matches WriteDelegateExclude, which lets it recurse into child folders.
        /// The exclude list reaches only child folders and software systems; the other lists use
        /// plain WriteDelegate. The group reference sits between hardware and software systems,
        /// matching ReadFolder.
        /// </summary>
        internal static void WriteFolder(Object entity_, XmlWriter writer, Dictionary<EntityBase, int> excludeList)
        {
            Folder entity = entity_ as Folder;
            writer.WriteStartElement("Folder");
            if (entity != null)
            {
                CoreSerializer.WriteNamespace(entity, writer);
                WriteHelper.WritePlainData(entity, primitivesFolder, writer, typeof(Folder));
                WriteHelper.WriteList(entity.ChildFolders, writer,
                   new WriteDelegateExclude(WriteFolder), "ChildFolders", excludeList);
                WriteHelper.WriteList(entity.CommunicationSystems, writer,
                   new WriteDelegate(CommunicationSystemSerializer.WriteCommunicationSystem), "CommunicationSystems");
                WriteHelper.WriteList(entity.HardwareSystems, writer,
                   new WriteDelegate(HarwareSystemSerializer.WriteHardwareSystem), "HardwareSystems");
                CoreSerializer.WriteGroupReference(entity.PackageGroupReference, writer);
                WriteHelper.WriteList(entity.SoftwareSystems, writer,
                   new WriteDelegateExclude(SoftwareSystemSerializer.WriteSoftwareSystem), "SoftwareSystems", excludeList);
                WriteHelper.WriteList(entity.Systems, writer,
                   new WriteDelegate(SystemSerializer.WriteARSystem), "Systems");
            }
            writer.WriteEndElement();
        }

        internal Folder ReadFolder(XmlReader reader, HierarchicallyEntity owner)
        {
            // An empty Folder element, as WriteFolder emits for a null folder, yields null instead
            // of a folder.
            if (ReadHelper.HandleEmptyElement(reader, "Folder")) return null;
            Folder entity = new Folder(ReadHelper.dummyOr);
            entity.TrySetOwner(owner, null);
            parent.CoreSerializer.ReadNamespace(entity, reader);
            ReadHelper.ReadFields(entity, primitivesFolder, reader, typeof(Folder));
            // Passing ReadFolder as the delegate makes nested ChildFolders elements recurse to any
            // depth.
            ReadHelper.ReadList(entity, entity.ChildFolders, reader, new ReadDelegate(ReadFolder), "ChildFolders");
            ReadHelper.ReadList(entity, entity.CommunicationSystems, reader, new ReadDelegate(parent.CommunicationSystemSerializer.ReadCommunicationSystem), "CommunicationSystems");
            ReadHelper.ReadList(entity, entity.HardwareSystems, reader, new ReadDelegate(parent.HarwareSystemSerializer.ReadHardwareSystem), "HardwareSystems");
            // Read at this position because WriteFolder writes the group reference between the
            // hardware and software system lists.
            parent.CoreSerializer.ReadGroupReference(entity.PackageGroupReference, reader);
            ReadHelper.ReadList(entity, entity.SoftwareSystems, reader, new ReadDelegate(parent.SoftwareSystemSerializer.ReadSoftwareSystem), "SoftwareSystems");
            ReadHelper.ReadList(entity, entity.Systems, reader, new ReadDelegate(parent.SystemSerializer.ReadARSystem), "Systems");
            // Registered only after all nested lists are read, so nested folders and systems that
            // register themselves precede this folder.
            context.InitCallList.Add(entity);

            reader.ReadEndElement();
            return entity;
        }        

        #region Library Folder

        /// <summary>
        /// Wraps the shared body in a LibraryFolder element. A null or non-LibraryFolder argument
        /// writes an empty element, which ReadLibraryFolder turns back into null.
        /// </summary>
        internal static void WriteLibraryFolder(Object entity_, XmlWriter writer)
        {
            LibraryFolder entity = entity_ as LibraryFolder;
            writer.WriteStartElement("LibraryFolder");
            if (entity != null)
            {
                WriteLibraryFolderBase(entity, writer);
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes only the content without an enclosing element, so WriteProjectLibrary can reuse
        /// it. Eight lists use WriteDelegateExclude with a null exclude list; ChildLibraryFolders
        /// and ScalingTypes use plain WriteDelegate. The group reference comes last here, unlike in
        /// folders.
        /// </summary>
        internal static void WriteLibraryFolderBase(LibraryFolder entity, XmlWriter writer)
        {
            CoreSerializer.WriteNamespace(entity, writer);
            WriteHelper.WritePlainData(entity, primitivesLibraryFolder, writer, typeof(LibraryFolder));
            WriteHelper.WriteList(entity.AdapterSoftwareComponentTypes, writer,
               new WriteDelegateExclude(ComponentSerializer.WriteAdapterSoftwareComponentType), "AdapterSoftwareComponentTypes", null);
            WriteHelper.WriteList(entity.AtomicSoftwareComponentTypes, writer,
               new WriteDelegateExclude(ComponentSerializer.WriteAtomicSoftwareComponentType), "AtomicSoftwareComponentTypes", null);
            WriteHelper.WriteList(entity.ChildLibraryFolders, writer,
               new WriteDelegate(WriteLibraryFolder), "ChildLibraryFolders");
            WriteHelper.WriteList(entity.ClientServerInterfaceTypes, writer,
               new WriteDelegateExclude(InterfaceSerializer.WriteClientServerInterfaceType), "ClientServerInterfaceTypes", null);
            WriteHelper.WriteList(entity.CompositionTypes, writer,
               new WriteDelegateExclude(ComponentSerializer.WriteCompositionType), "CompositionTypes", null);
            WriteHelper.WriteList(entity.DataTypes, writer,
               new WriteDelegateExclude(DataTypeSerializer.WriteDataType), "DataTypes", null);           
            WriteHelper.WriteList(entity.ModeDeclarationGroupTypes, writer,
               new WriteDelegateExclude(InterfaceElementSerializer.WriteModeDeclarationGroupType), "ModeDeclarationGroupTypes", null);
            WriteHelper.WriteList(entity.ModeSwitchInterfaceTypes, writer,
               new WriteDelegateExclude(InterfaceSerializer.WriteModeSwitchInterfaceType), "ModeSwitchInterfaceTypes", null);
            WriteHelper.WriteList(entity.ScalingTypes, writer, new WriteDelegate(DataTypeSerializer.WriteScalingType), "ScalingTypes");
            WriteHelper.WriteList(entity.SenderReceiverInterfaceTypes, writer,
               new WriteDelegateExclude(InterfaceSerializer.WriteSenderReceiverInterfaceType), "SenderReceiverInterfaceTypes", null);
            CoreSerializer.WriteGroupReference(entity.PackageGroupReference, writer);
        }

        /// <summary>
        /// Creates the folder, sets its owner, fills it through the body reader, registers it and
        /// consumes its end tag.
        /// </summary>
        internal LibraryFolder ReadLibraryFolder(XmlReader reader, HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "LibraryFolder")) return null;
            LibraryFolder entity = new LibraryFolder(ReadHelper.dummyOr);
            entity.TrySetOwner(owner, null);
            ReadLibraryFolder(entity, reader);
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }

        /// <summary>
        /// Reads the body in exactly the order WriteLibraryFolderBase writes it. It does not
        /// consume the end tag; the wrapping readers do that after registering the entity.
        /// </summary>
        internal void ReadLibraryFolder(LibraryFolder entity, XmlReader reader)
        {
            parent.CoreSerializer.ReadNamespace(entity, reader);
            ReadHelper.ReadFields(entity, primitivesLibraryFolder, reader, typeof(LibraryFolder));
            ReadHelper.ReadList(entity, entity.AdapterSoftwareComponentTypes, reader, new ReadDelegate(parent.ComponentSerializer.ReadAdapterSoftwareComponentType), "AdapterSoftwareComponentTypes");
            ReadHelper.ReadList(entity, entity.AtomicSoftwareComponentTypes, reader, new ReadDelegate(parent.ComponentSerializer.ReadAtomicSoftwareComponentType), "AtomicSoftwareComponentTypes");
            // The method group resolves to the two-parameter overload, which matches ReadDelegate,
            // giving recursion into nested library folders.
            ReadHelper.ReadList(entity, entity.ChildLibraryFolders, reader, new ReadDelegate(ReadLibraryFolder), "ChildLibraryFolders");
            ReadHelper.ReadList(entity, entity.ClientServerInterfaceTypes, reader, new ReadDelegate(parent.InterfaceSerializer.ReadClientServerInterfaceType), "ClientServerInterfaceTypes");
            ReadHelper.ReadList(entity, entity.CompositionTypes, reader, new ReadDelegate(parent.ComponentSerializer.ReadCompositionType), "CompositionTypes");
            ReadHelper.ReadList(entity, entity.DataTypes, reader, new ReadDelegate(parent.DataTypeSerializer.ReadDataType), "DataTypes");            
            ReadHelper.ReadList(entity, entity.ModeDeclarationGroupTypes, reader, new ReadDelegate(parent.InterfaceElementSerializer.ReadModeDeclarationGroupType), "ModeDeclarationGroupTypes");
            ReadHelper.ReadList(entity, entity.ModeSwitchInterfaceTypes, reader, new ReadDelegate(parent.InterfaceSerializer.ReadModeSwitchInterfaceType), "ModeSwitchInterfaceTypes");
            ReadHelper.ReadList(entity, entity.ScalingTypes, reader, new ReadDelegate(parent.DataTypeSerializer.ReadScalingType), "ScalingTypes");
            ReadHelper.ReadList(entity, entity.SenderReceiverInterfaceTypes, reader, new ReadDelegate(parent.InterfaceSerializer.ReadSenderReceiverInterfaceType), "SenderReceiverInterfaceTypes");
            // The group reference is read last, mirroring its position in WriteLibraryFolderBase.
            parent.CoreSerializer.ReadGroupReference(entity.PackageGroupReference, reader);            
        }
        #endregion

        /// <summary>
        /// Puts the shared library body inside a ProjectLibrary element. WriteProject passes
        /// entity.ProjectLibrary straight in.
        /// </summary>
        internal static void WriteProjectLibrary(ProjectLibrary entity, XmlWriter writer)
        {
            writer.WriteStartElement("ProjectLibrary");
            WriteLibraryFolderBase(entity, writer);
            writer.WriteEndElement();
        }

        /// <summary>
        /// Mirrors ReadLibraryFolder but creates a ProjectLibrary. For an empty element it returns
        /// null, and ReadProject then stores that null in the projectLibrary field.
        /// </summary>
        internal ProjectLibrary ReadProjectLibrary(XmlReader reader, HierarchicallyEntity owner)
        {
            if (ReadHelper.HandleEmptyElement(reader, "ProjectLibrary")) return null;
            ProjectLibrary entity = new ProjectLibrary(ReadHelper.dummyOr);
            entity.TrySetOwner(owner, null);
            ReadLibraryFolder(entity, reader);
            context.InitCallList.Add(entity);
            reader.ReadEndElement();
            return entity;
        }
    }
}
