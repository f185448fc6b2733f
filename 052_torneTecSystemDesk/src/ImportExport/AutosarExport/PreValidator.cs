/*
 * Checks entities before AUTOSAR export in two independent ways. Validate and ValidateGroup run
 * only the multiport check: they walk atomic components, compositions and library folders depth
 * first, and the first port type with more than one interface stops the check and submits a
 * MultiportAbortMessage. The ValidateNameCollisions overloads instead fill a ConflictNode tree
 * with the AUTOSAR paths of the package elements reachable from a group. They follow owned
 * entities and, depending on the plugin's ExportDepth, part types, library references, internal
 * behaviours and implementations. A path seen twice makes them return false without submitting a
 * message.
 */
using System;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ImportExportBasics;
using torneTec.SystemDesk.AutosarExport.Messages;
using torneTec.SystemDesk.ImportExport.AutosarExport.Internal;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;

namespace torneTec.SystemDesk.ImportExport.AutosarExport
{
    /// <summary>
    /// Class that checks one exported element for compliance with
    /// the Existing Autosar component design definition.
    /// </summary>
  class PreValidator : PreExportValidator
  {
    AutosarExportPlugin parent;
    /// <summary>
    /// Keeps the plugin, whose FileName, Converter, ExportDepth and TryToExtractPackageGroup feed
    /// the name-collision checks.
    /// </summary>
    public PreValidator(AutosarExportPlugin p)
    {
      this.parent = p;
    }

    public override bool Validate(EntityBase entityToExport)
    {
      // Only the multiport rule runs here; name collisions are checked through
      // ValidateNameCollisions.
      return ValidateMultiports(entityToExport);
    }

    public override bool ValidateGroup(ExportGroupInformation groupExport)
    {
      // Stops at the first failing entity, so at most one MultiportAbortMessage is submitted per
      // group.
      foreach (EntityBase entity in groupExport.EntityList)
      {
        if (!this.ValidateMultiports(entity))
          return false;
      }
      return true;
    }

    internal bool ValidateNameCollisions(EntityBase entity)
    {
      ExportGroupInformation groupExport = null;
      // A PackageGroup is expanded by the plugin into its group; any other entity becomes a
      // one-element group named after the plugin's current FileName.
      if (entity is PackageGroup)
      {
        groupExport = this.parent.TryToExtractPackageGroup(entity);
      }
      else
      {
        groupExport = new ExportGroupInformation(this.parent.FileName);
        groupExport.EntityList.Add(entity);
      }
      return ValidateNameCollisions(groupExport);
    }

    internal bool ValidateNameCollisions(ExportGroupInformation groupExport)
    {
      // One root per group, so the paths of all entities in the group are compared with each
      // other; the root's own name never enters a path. Entities that are not a
      // HierarchicallyEntity become null through the cast and pass.
      ConflictNode root = new ConflictNode("dummy");
      foreach (EntityBase entity in groupExport.EntityList)
      {
        if (!ValidateCollision(root, entity as HierarchicallyEntity))
          return false;
      }
      return true;
    }

    private bool ValidateCollision(ConflictNode node, HierarchicallyEntity entityToExport)
    {
      if (entityToExport == null)
        return true;

      string fullname;

      // Software systems and their direct children are traversed but not registered. Example: if
      // the converter yields "/Pkg/" and the name is "Comp", TryAddName splits "/Pkg/Comp" at the
      // '/' after the first character into node "/Pkg" and leaf "/Comp". A second entity giving
      // the same string finds that leaf and returns false.
      if ((entityToExport is IPackageElement)
          && !(entityToExport is SoftwareSystem)
          && !(entityToExport.Owner is SoftwareSystem))
      {
        fullname = this.parent.Converter.CreateAutosarPath(entityToExport as NamedEntity) +
          (entityToExport as NamedEntity).Name;
        if (!node.TryAddName(fullname, entityToExport))
          return false;
      }

      // Owned entities are routed by kind. Parts go through their type. An EcuConfiguration inside
      // another one is skipped, as is one under an ARSystem whose MappedRunnables is null.
      // Internal behaviours and implementations depend on export depth, and everything else
      // recurses. The first false is returned at once.
      foreach (HierarchicallyEntity element in entityToExport.OwnedEntities)
      {
        if (element is EntityPart)
        {
          if (!ValidateEntityPartCollision(node, element as EntityPart))
            return false;
        }
        else if (element is EcuConfiguration && entityToExport is EcuConfiguration)
        {
          //skip
        }
        else if ((element is EcuConfiguration)
          && (entityToExport is ARSystem)
          && ((element as EcuConfiguration).MappedRunnables == null))
        {
          //skip
        }
        else if ((element is InternalBehaviourEntity) || (element is ImplementationEntity))
        {
          if (!ValidateIbImplCollision(node, element))
            return false;
        }
        else
        {
          if (!ValidateCollision(node, element))
            return false;
        }
      }

      return true;
    }

    private bool ValidateIbImplCollision(ConflictNode node, HierarchicallyEntity entity)
    {
      // At MainElement depth, internal behaviours and implementations are left out of the tree.
      if ((entity == null) ||
          (this.parent.ExportDepth == AutosarExportPlugin.ReferenceExportDepth.MainElement))
        return true;

      return ValidateCollision(node, entity);
    }
    private bool ValidateEntityPartCollision(ConflictNode node, EntityPart entity)
    {
      // A part adds nothing when its type cannot be resolved or the export depth is MainElement.
      if ((entity == null) ||
          !entity.CheckGetEntityType() ||
          (this.parent.ExportDepth == AutosarExportPlugin.ReferenceExportDepth.MainElement))
        return true;

      // Library references are not followed at ChildElements depth, nor when their target cannot
      // be resolved; otherwise the referenced target is registered instead of the part's type.
      if ((entity.EntityTypeAccess == EntityTypeAccessKind.LibraryReference) &&
          (parent.ExportDepth == AutosarExportPlugin.ReferenceExportDepth.ChildElements))
        return true;

      if ((entity.EntityTypeAccess == EntityTypeAccessKind.LibraryReference) &&
          (!entity.LibraryReference.CheckGetTarget()))
        return true;

      if (entity.EntityTypeAccess == EntityTypeAccessKind.LibraryReference)
        return ValidateCollision(node, entity.LibraryReferenceTarget);
      else
        return ValidateCollision(node, entity.EntityType);
    }

    private bool ValidateMultiports(EntityBase entityToExport)
    {
      // The offending port type itself is reported, with a link encoded under the key "entity".
      PortType multiport = ValidateMultiportsInternal(entityToExport);
      if (multiport != null)
      {
        MessageForwarder.SubmitDisplay(new MultiportAbortMessage(
          multiport,
          MessageForwarder.EncodeParameterLinkInfo("entity", multiport)));
        return false;
      }
      return true;
    }

    private PortType ValidateMultiportsInternal(EntityBase entityToExport)
    {
      // Entity kinds other than atomic components, compositions and library folders fall through
      // to null and so pass.
      if (entityToExport is AtomicSoftwareComponentType)
        return HasMultiports((entityToExport as SoftwareComponentType).AssemblyPorts);
      if (entityToExport is CompositionType)
      {
        CompositionType composition = entityToExport as CompositionType;
        PortType test = HasMultiports(composition.AssemblyPorts);
        if (test != null)
          return test;
        // The component type of each part is checked recursively, so nested compositions are
        // searched depth first; parts whose type cannot be resolved are skipped.
        foreach (SoftwareComponentPart element in composition.SoftwareComponents)
        {
          if (element.CheckGetSoftwareComponentEntityType())
          {
            test = ValidateMultiportsInternal(element.SoftwareComponentEntityType);
            if (test != null)
              return test;
          }
        }
      }
      if (entityToExport is LibraryFolder)
      {
        LibraryFolder folder = entityToExport as LibraryFolder;
        PortType tmp = null;
        // Searched in a fixed order: atomic, composition and adapter component types, then child
        // folders; the first hit wins.
        foreach (AtomicSoftwareComponentType component in folder.AtomicSoftwareComponentTypes)
        {
          tmp = ValidateMultiportsInternal(component);
          if (tmp != null)
            return tmp;
        }
        foreach (CompositionType composition in folder.CompositionTypes)
        {
          tmp = ValidateMultiportsInternal(composition);
          if (tmp != null)
            return tmp;
        }
        foreach (AdapterSoftwareComponentType sensor in folder.AdapterSoftwareComponentTypes)
        {
          tmp = ValidateMultiportsInternal(sensor);
          if (tmp != null)
            return tmp;
        }
        foreach (LibraryFolder sub in folder.ChildLibraryFolders)
        {
          tmp = ValidateMultiportsInternal(sub);
          if (tmp != null)
            return tmp;
        }
      }
      return null;
    }

    private PortType HasMultiports(IAssemblyPortList list)
    {
      if (list == null)
        return null;
      foreach (PortPart port in list)
      {
        // A port counts as a multiport when its resolved port type lists more than one interface;
        // ports with unresolved types are ignored.
        if (port.CheckGetPortEntityType() && (port.PortEntityType.Interfaces.Count > 1))
          return port.PortEntityType;
      }
      return null;
    }
  }
}
