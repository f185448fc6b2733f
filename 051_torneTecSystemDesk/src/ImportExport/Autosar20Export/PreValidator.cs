/*
 * Checks entities before an AUTOSAR export for two problems: port types that carry more than one
 * interface, and AUTOSAR paths that would clash. Validate and ValidateGroup run only the multiport
 * check, which reports the first offending port type through MessageForwarder and fails. The
 * name-collision check walks the owned-entity tree of each exported entity and registers each path
 * plus name in one shared ConflictNode. How far it follows parts, internal behaviours and
 * implementations depends on the parent plugin's ExportDepth. Both checks stop at the first
 * failure.
 */
using torneTec.SystemDesk.AutosarExport.Messages;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.ImportExport.Autosar20Export.Internal;
using torneTec.SystemDesk.ImportExportBasics;

namespace torneTec.SystemDesk.ImportExport.Autosar20Export
{
  internal class PreValidator : PreExportValidator
  {
    /// <summary>
    /// Export plugin that supplies the file name, package-group extraction, path converter and
    /// export depth used by the collision checks.
    /// </summary>
    private AutosarExportPlugin parent;

    public PreValidator(AutosarExportPlugin p)
    {
      parent = p;
    }


    public override bool Validate(EntityBase entityToExport)
    {
      return ValidateMultiports(entityToExport);
    }

    /// <summary>
    /// Stops at the first failing entity, so a group yields at most one abort message even if
    /// several entities contain multiports.
    /// </summary>
    public override bool ValidateGroup(ExportGroupInformation groupExport)
    {
      foreach (EntityBase entity in groupExport.EntityList)
      {
        if (!ValidateMultiports(entity))
        {
          return false;
        }
      }

      return true;
    }

    internal bool ValidateNameCollisions(EntityBase entity)
    {
      ExportGroupInformation groupExport = null;
      // A PackageGroup is expanded by the plugin; any other entity is wrapped in a one-element
      // group under the plugin's file name, so both cases share the group overload.
      if (entity is PackageGroup)
      {
        groupExport = parent.TryToExtractPackageGroup(entity);
      }
      else
      {
        groupExport = new ExportGroupInformation(parent.FileName);
        groupExport.EntityList.Add(entity);
      }

      return ValidateNameCollisions(groupExport);
    }

    internal bool ValidateNameCollisions(ExportGroupInformation groupExport)
    {
      // One node is shared by all entities of the group, so a name registered by one exported
      // entity also collides with the same name from another.
      ConflictNode node = new ConflictNode("dummy");
      foreach (EntityBase entity in groupExport.EntityList)
      {
        // Entities that are not HierarchicallyEntity become null here and pass unchecked.
        if (!ValidateCollision(node, entity as HierarchicallyEntity))
          return false;
      }

      return true;
    }

    private bool ValidateCollision(ConflictNode node, HierarchicallyEntity entityToExport)
    {
      if (entityToExport == null)
      {
        return true;
      }

      //// the export injects for all software system entities a virtual root entity as MetaDataPackage with an empty relative path
      if (entityToExport is IPackageElement && !(entityToExport is SoftwareSystem) && !(entityToExport.Owner is SoftwareSystem))
      {
        string path = parent.Converter.CreateAutosarPath(entityToExport as NamedEntity);
        // The key is the plain concatenation of the converter's path and the element name; a false
        // result from TryAddName aborts the whole walk.
        if (!node.TryAddName(path + (entityToExport as NamedEntity).Name, entityToExport))
          return false;
      }

      // Children are walked depth-first; an EntityPart is not registered itself but followed into
      // its type.
      foreach (HierarchicallyEntity child in entityToExport.OwnedEntities)
      {
        if (child is EntityPart)
        {
          if (ValidateEntityPartCollision(node, child as EntityPart))
          {
            continue;
          }

          return false;
        }
        else if (child is EcuConfiguration && entityToExport is EcuConfiguration)
        {
          /////////////////////////////
          //// in this case the EcuConfiguration is a nested one
          continue;
        }
        else if (child is EcuConfiguration && entityToExport is ARSystem && (child as EcuConfiguration).MappedRunnables == null)
        {
          //// an ecu configuration which claims root
          continue;
        }
        else if (child is InternalBehaviourEntity || child is ImplementationEntity)
        {
          // Internal behaviours and implementations are skipped when the export depth is MainElement.
          if (ValidateIbImplCollision(node, child))
            continue;

          return false;
        }
        else
        {
          if (!ValidateCollision(node, child))
            return false;
        }
      }

      return true;
    }

    private bool ValidateIbImplCollision(ConflictNode node, HierarchicallyEntity entity)
    {
      // A null entity passes, and at MainElement depth these children are not walked at all.
      if (entity == null || parent.ExportDepth == AutosarExportPlugin.ReferenceExportDepth.MainElement)
      {
        return true;
      }

      return ValidateCollision(node, entity);
    }


    private bool ValidateEntityPartCollision(ConflictNode node, EntityPart entity)
    {
      // Parts whose type cannot be resolved are ignored, as they are when the export depth is
      // MainElement.
      if (entity == null || !entity.CheckGetEntityType() || parent.ExportDepth == AutosarExportPlugin.ReferenceExportDepth.MainElement)
      {
        return true;
      }

      // At ChildElements depth a library-referenced type is not followed; at other depths an
      // unresolvable target is skipped and a resolved target is walked instead of the part's own
      // type.
      if (entity.EntityTypeAccess == EntityTypeAccessKind.LibraryReference && parent.ExportDepth == AutosarExportPlugin.ReferenceExportDepth.ChildElements)
      {
        return true;
      }
      else if (entity.EntityTypeAccess == EntityTypeAccessKind.LibraryReference && !entity.LibraryReference.CheckGetTarget())
      {
        return true;
      }
      else if (entity.EntityTypeAccess == EntityTypeAccessKind.LibraryReference)
      {
        return ValidateCollision(node, entity.LibraryReferenceTarget);
      }

      // Parts not using a library reference are checked through their directly resolved entity
      // type.
      return ValidateCollision(node, entity.EntityType);
    }




    private bool ValidateMultiports(EntityBase entityToExport)
    {
      PortType erroredPort = ValidateMultiportsInternal(entityToExport);

      // Only the first multiport found is reported, with a link encoded so the message can point
      // at that port type.
      if (erroredPort != null)
      {
        MessageForwarder.SubmitDisplay(new MultiportAbortMessage(erroredPort,
          MessageForwarder.EncodeParameterLinkInfo("entity", erroredPort)));
        {
          return false;
        }
      }

      return true;
    }

    private PortType ValidateMultiportsInternal(EntityBase entityToExport)
    {
      if (entityToExport is AtomicSoftwareComponentType)
      {
        // An atomic component is checked only on its own assembly ports, with no recursion.
        return HasMultiports((entityToExport as SoftwareComponentType).AssemblyPorts);
      }

      if (entityToExport is CompositionType)
      {
        CompositionType cmp = entityToExport as CompositionType;
        PortType port = HasMultiports(cmp.AssemblyPorts);
        if (port != null)
          return port;

        // Child parts whose component type cannot be resolved are skipped; resolved types are
        // searched recursively, so nested compositions are covered.
        foreach (SoftwareComponentPart child in cmp.SoftwareComponents)
        {
          if (child.CheckGetSoftwareComponentEntityType())
          {
            port = ValidateMultiportsInternal(child.SoftwareComponentEntityType);
            if (port != null)
              return port;
          }
        }
      }

      if (entityToExport is LibraryFolder)
      {
        LibraryFolder lib = entityToExport as LibraryFolder;
        PortType port = null;
        // Folder contents are searched in a fixed order (atomic, composition, adapter types, then
        // subfolders), and the first multiport found ends the search.
        foreach (SoftwareComponentType child in lib.AtomicSoftwareComponentTypes)
        {
          port = ValidateMultiportsInternal(child);
          if (port != null)
          {
            return port;
          }
        }

        foreach (SoftwareComponentType child in lib.CompositionTypes)
        {
          port = ValidateMultiportsInternal(child);
          if (port != null)
          {
            return port;
          }
        }

        foreach (SoftwareComponentType child in lib.AdapterSoftwareComponentTypes)
        {
          port = ValidateMultiportsInternal(child);
          if (port != null)
          {
            return port;
          }
        }

        foreach (LibraryFolder child in lib.ChildLibraryFolders)
        {
          port = ValidateMultiportsInternal(child);
          if (port != null)
          {
            return port;
          }
        }
      }

      return null;
    }


    private PortType HasMultiports(IAssemblyPortList list)
    {
      // A null port list is treated as having no multiports.
      if (list == null)
        return null;

      foreach (AssemblyPortPart part in list)
      {
        if (part.CheckGetPortEntityType())
        {
          // A port type listing more than one interface counts as a multiport; parts whose port
          // type cannot be resolved are ignored.
          if (part.PortEntityType.Interfaces.Count > 1)
            return part.PortEntityType;
        }
      }

      return null;
    }
  }
}
