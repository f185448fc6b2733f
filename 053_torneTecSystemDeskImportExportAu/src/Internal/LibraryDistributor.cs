/*
 * Moves imported AUTOSAR elements (compositions, atomic and adapter components, data types,
 * sender-receiver, client-server and mode-switch interfaces, scalings, mode declaration groups,
 * internal behaviours and implementations) out of their imported package into library folders or
 * into the import target, or merges them into an existing element. Each Add method takes a result
 * node that carries the imported entity, an optional ReplacePartner, a distribution target and its
 * parent package node. In replace mode, a matching partner is deep-updated from the imported
 * entity. Otherwise, a folder is resolved through the parent ArDistributor and the entity is moved
 * from the package collection into the matching folder collection. The parent supplies the
 * replace-mode flag, folder lookup, post-update handling and package assignment.
 */
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using AUTOSAR = torneTec.SystemDesk.Entities.SoftwareSystems;
using AUTOSARInternalBehaviour = torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
  /// <summary>
  /// Class to distribute elements to library folders
  /// </summary>
  /// <remarks> CQ6680 </remarks>
  internal class LibraryDistributor
  {
    #region Internal construction

    /// <summary>
    /// Back reference to the owning distributor. Every Add method reads ReplaceMode from it and
    /// calls CreateOrGetFolder, AfterDeepUpdate or HandlePackageAssignment on it.
    /// </summary>
    private ArDistributor parent;

    internal LibraryDistributor(ArDistributor parent)
    {
      // A null argument leaves the field unset.
      if (parent == null) return;
      this.parent = parent;
    }

    #endregion

    #region ReplaceLibraryFunctions

    /// <summary>
    /// Searches for a reference on a given entity on children of the given node
    /// </summary>
    /// <param name="node">Node whose children should be analyzed</param>
    /// <param name="entity">entity which needs to be referenced</param>
    /// <returns>the first matching child with the entity which is referenced directly otherwise null</returns>
    private static ArResultNode SearchCorrespondingReference(ArResultNode node, EntityBase entity)
    {
      // Returns the first node in ReferencedBy that holds the same entity instance or carries the
      // same name as the entity. Name equality alone is enough, so a differently instanced element
      // with an equal name also matches.
      foreach (ArResultNode child in node.ReferencedBy)
        if (child.Entity == entity || child.Name == (entity as NamedEntity).Name) return child;
      return null;
    }

    #endregion

    #region Composition part

    /// <summary>
    /// Returns the existing composition after a merge in replace mode, or the imported composition
    /// after a placement attempt. Returns null when the mode does not fit, the partner or folder is
    /// locked, or no folder is found. The imported composition is returned even if CheckAdd refuses
    /// it.
    /// </summary>
    internal AUTOSAR.SoftwareComponent.CompositionType AddCompositionToLibrary(CompositionNode node)
    {
      IUpdateProtocol protocol;
      // The merge path runs only when the partner has the same kind as the imported element. A
      // partner of any other type falls through to the delete branch below.
      if ((node.ReplacePartner != null) && (node.ReplacePartner is AUTOSAR.SoftwareComponent.CompositionType))
      {
        if (!parent.ReplaceMode) return null;
        if (node.ReplacePartner.IsLocked) return null;
        // The imported composition temporarily borrows the partner's owner for the deep update,
        // and the owner is cleared again right after.
        node.ThisComposition.TrySetOwner(node.ReplacePartner.Owner);
        ArDistributor.DeepUpdate(node.ReplacePartner, node.ThisComposition, out protocol);
        node.ThisComposition.TrySetOwner(null);
        // The update protocol from DeepUpdate is handed to the parent together with the imported
        // entity, and package assignment is then done for the node.
        parent.AfterDeepUpdate(node.Entity, protocol);
        parent.HandlePackageAssignment(node);
        return node.ReplacePartner as AUTOSAR.SoftwareComponent.CompositionType;
      }

      // In replace mode, an element without a partner of the matching type is not placed at all,
      // so replace mode only updates existing elements.
      if (parent.ReplaceMode) return null;

      // Outside replace mode, any existing partner is deleted and unlinked so that the imported
      // element takes its place instead of merging.
      if (node.ReplacePartner != null)
      {
        node.ReplacePartner.Delete();
        node.ReplacePartner = null;
      }
      // The folder is created or fetched from the node's distribution target. A missing or locked
      // folder stops placement, and the entity stays in its package.
      LibraryFolder folder = parent.CreateOrGetFolder(node.TypeDistributionTarget);
      if (folder == null || folder.IsLocked) return null;
      NamedEntity alreadyAdded = IsAlreadyPresent(folder.CompositionTypes, node.Entity as NamedEntity);
      // On a name clash in the target folder, the element goes into a new subfolder instead. For
      // example, a second "Ctrl" goes into "CtrlSubFolder" under that folder.
      if (alreadyAdded != null) folder = RetargetElement(node, folder);
      
      // The move happens only if the folder collection accepts the element. MoveTo removes it from
      // the imported package's collection while adding it to the folder.
      if (folder.CompositionTypes.CheckAdd(node.ThisComposition))
      {
        (node.ParentPackageNode.Entity as ArPackage).CompositionTypes.MoveTo(node.ThisComposition, folder.CompositionTypes);
        parent.HandlePackageAssignment(node);
      }
      return node.ThisComposition;
    }

    /// <summary>
    /// Creates a child folder of the target whose name is derived from the node name, and returns
    /// it as the new destination.
    /// </summary>
    private LibraryFolder RetargetElement(ArResultNode node, LibraryFolder target)
    {
      LibraryFolder subfolder = new LibraryFolder();
      // The subfolder gets a fixed initial name before it is attached. The real name is set by the
      // TrySetName calls after the subfolder is added to the target.
      subfolder.Name = "a07291EDB3B467299904D34AB0C9CA5";

      target.ChildLibraryFolders.Add(subfolder);
      // Naming tries "<name>SubFolder" first, then appends 1, 2, 3 and so on until TrySetName
      // succeeds. If "CtrlSubFolder" and "CtrlSubFolder1" are both refused, the result is
      // "CtrlSubFolder2".
      if (!subfolder.TrySetName(node.Name + "SubFolder"))
      {
        int i = 0;
        do
        {
          i++;
        } while (!subfolder.TrySetName(node.Name + "SubFolder" + i.ToString()));
      }
      return subfolder;
    }

    /// <summary>
    /// Scans the list linearly and returns the first NamedEntity whose Name equals that of toAdd.
    /// Entries that are not NamedEntity are skipped, and null is returned when nothing matches.
    /// </summary>
    private static NamedEntity IsAlreadyPresent(System.Collections.IList list, NamedEntity toAdd)
    {
      foreach (object next in list)
        if (next is NamedEntity && (next as NamedEntity).Name == toAdd.Name)
          return next as NamedEntity;
      return null;
    }

    #endregion

    #region Component part

    /// <summary>
    /// Adapter components are routed to their own method first, so this body only handles atomic
    /// components and their folder collection.
    /// </summary>
    internal AUTOSAR.SoftwareComponent.AtomicSoftwareComponentType AddAswComponentToLibary(AtomicSoftwareComponentNode node)
    {
      if (node.ThisComponent is AUTOSAR.SoftwareComponent.AdapterSoftwareComponentType)
        return AddAdapterToLibrary(node);

      IUpdateProtocol protocol;
      if ((node.ReplacePartner != null) && (node.ReplacePartner is AUTOSAR.SoftwareComponent.AtomicSoftwareComponentType))
      {
        if (!parent.ReplaceMode) return null;
        if (node.ReplacePartner.IsLocked) return null;
        // The owner borrowed from the partner is not reset to null in this method after
        // DeepUpdate.
        node.ThisComponent.TrySetOwner(node.ReplacePartner.Owner);
        ArDistributor.DeepUpdate(node.ReplacePartner, node.ThisComponent, out protocol);
        parent.AfterDeepUpdate(node.Entity, protocol);
        parent.HandlePackageAssignment(node);
        return node.ReplacePartner as AUTOSAR.SoftwareComponent.AtomicSoftwareComponentType;
      }

      if (parent.ReplaceMode) return null;

      if (node.ReplacePartner != null)
      {
        node.ReplacePartner.Delete();
        node.ReplacePartner = null;
      }
      
      // As with compositions, a null or locked folder returns null, and an existing component with
      // the same name sends this one to a numbered subfolder.
      LibraryFolder folder = parent.CreateOrGetFolder(node.TypeDistributionTarget);
      if (folder == null || folder.IsLocked) return null;
      NamedEntity alreadyAdded = IsAlreadyPresent(folder.AtomicSoftwareComponentTypes, node.Entity as NamedEntity);
      if (alreadyAdded != null) folder = RetargetElement(node, folder);

      // The component is moved out of the package's atomic component collection only when the
      // folder accepts it, yet ThisComponent is returned in either case.
      if (folder.AtomicSoftwareComponentTypes.CheckAdd(node.ThisComponent))
      {
        (node.ParentPackageNode.Entity as ArPackage).AtomicSoftwareComponentTypes.MoveTo(node.ThisComponent, folder.AtomicSoftwareComponentTypes);
        parent.HandlePackageAssignment(node);
      }
      return node.ThisComponent;
    }

    /// <summary>
    /// Mirrors the atomic path but works on the adapter collections. ThisComponent is cast to the
    /// adapter type wherever the folder or package collection needs it.
    /// </summary>
    private AUTOSAR.SoftwareComponent.AdapterSoftwareComponentType AddAdapterToLibrary(AtomicSoftwareComponentNode node)
    {
      IUpdateProtocol protocol;

      if ((node.ReplacePartner != null) && (node.ReplacePartner is AUTOSAR.SoftwareComponent.AdapterSoftwareComponentType))
      {
        if (!parent.ReplaceMode) return null;
        if (node.ReplacePartner.IsLocked) return null;
        // The partner's owner is lent to the imported adapter for the deep update and not cleared
        // in this method.
        node.ThisComponent.TrySetOwner(node.ReplacePartner.Owner);
        ArDistributor.DeepUpdate(node.ReplacePartner, node.ThisComponent, out protocol);
        parent.AfterDeepUpdate(node.Entity, protocol);
        parent.HandlePackageAssignment(node);
        return node.ReplacePartner as AUTOSAR.SoftwareComponent.AdapterSoftwareComponentType;
      }

      if (parent.ReplaceMode) return null;

      if (node.ReplacePartner != null)
      {
        node.ReplacePartner.Delete();
        node.ReplacePartner = null;
      }

      LibraryFolder folder = parent.CreateOrGetFolder(node.TypeDistributionTarget);
      if (folder == null || folder.IsLocked) return null;
      NamedEntity alreadyAdded = IsAlreadyPresent(folder.AdapterSoftwareComponentTypes, node.Entity as NamedEntity);
      if (alreadyAdded != null) folder = RetargetElement(node, folder);

      // The same cast is used for CheckAdd and MoveTo. If the cast yields null, both calls receive
      // null.
      if (folder.AdapterSoftwareComponentTypes.CheckAdd(node.ThisComponent as AUTOSAR.SoftwareComponent.AdapterSoftwareComponentType))
      {
        (node.ParentPackageNode.Entity as ArPackage).AdapterSoftwareComponentTypes.MoveTo(node.ThisComponent as AUTOSAR.SoftwareComponent.AdapterSoftwareComponentType, folder.AdapterSoftwareComponentTypes);
        parent.HandlePackageAssignment(node);
      }
      return node.ThisComponent as AUTOSAR.SoftwareComponent.AdapterSoftwareComponentType;
    }
    #endregion

    #region DataType part

    /// <summary>
    /// Data types are merged or placed in the same way, but nothing is returned. Callers cannot
    /// tell from the result whether placement happened.
    /// </summary>
    internal void AddDataType(BaseTypeNode node)
    {
      IUpdateProtocol protocol;
      if ((node.ReplacePartner != null) && (node.ReplacePartner is AUTOSAR.Datatype.DataType))
      {
        if (!parent.ReplaceMode) return;
        // Unlike the other element kinds, the guard here is IsWriteable rather than IsLocked, so a
        // partner that is not writeable blocks the merge.
        if (!node.ReplacePartner.IsWriteable) return;
        // The imported type borrows the partner's owner during DeepUpdate, and the owner is
        // cleared again right after.
        node.ThisType.TrySetOwner(node.ReplacePartner.Owner);
        ArDistributor.DeepUpdate(node.ReplacePartner as AUTOSAR.Datatype.DataType, node.ThisType, out protocol);
        node.ThisType.TrySetOwner(null);
        parent.AfterDeepUpdate(node.Entity, protocol);
        parent.HandlePackageAssignment(node);
        return;
      }
      if (parent.ReplaceMode) return;
      if (node.ReplacePartner != null)
      {
        node.ReplacePartner.Delete();
        node.ReplacePartner = null;
      }
      LibraryFolder folder = parent.CreateOrGetFolder(node.TypeDistributionTarget);
      if (folder == null || folder.IsLocked) return;
      // The name check uses the folder's DataTypes collection. A clash moves the type into a newly
      // created numbered subfolder of that folder.
      NamedEntity alreadyAdded = IsAlreadyPresent(folder.DataTypes, node.Entity as NamedEntity);
      if (alreadyAdded != null) folder = RetargetElement(node, folder);

      if (folder.DataTypes.CheckAdd(node.ThisType))
      {
        (node.ParentPackageNode.Entity as ArPackage).DataTypes.MoveTo(node.ThisType, folder.DataTypes);
        parent.HandlePackageAssignment(node);
      }
    }
    #endregion

    #region SR-Interface part

    /// <summary>
    /// Places sender-receiver interfaces. A partner of another interface kind is deleted outside
    /// replace mode rather than merged.
    /// </summary>
    internal void AddSenderReceiverInterface(SenderReceiverInterfaceNode node)
    {
      IUpdateProtocol protocol;
      if ((node.ReplacePartner != null) && (node.ReplacePartner is AUTOSAR.Interface.SenderReceiverInterfaceType))
      {
        if (!parent.ReplaceMode) return;
        if (node.ReplacePartner.IsLocked) return;
        // The owner is lent for the deep update and reset to null right after.
        node.ThisInterface.TrySetOwner(node.ReplacePartner.Owner);
        ArDistributor.DeepUpdate(node.ReplacePartner as AUTOSAR.Interface.SenderReceiverInterfaceType, node.ThisInterface, out protocol);
        node.ThisInterface.TrySetOwner(null);
        parent.AfterDeepUpdate(node.Entity, protocol);
        parent.HandlePackageAssignment(node);
        return;
      }
      if (parent.ReplaceMode) return;
      if (node.ReplacePartner != null)
      {
        node.ReplacePartner.Delete();
        node.ReplacePartner = null;
      }
      LibraryFolder folder = parent.CreateOrGetFolder(node.TypeDistributionTarget);
      if (folder == null || folder.IsLocked) return;
      NamedEntity alreadyAdded = IsAlreadyPresent(folder.SenderReceiverInterfaceTypes, node.Entity as NamedEntity);
      if (alreadyAdded != null) folder = RetargetElement(node, folder);

      // The typed null array selects a CheckAdd overload that takes an EntityMessageContainer
      // array, so no messages are collected for the check.
      if (folder.SenderReceiverInterfaceTypes.CheckAdd(node.ThisInterface as AUTOSAR.Interface.SenderReceiverInterfaceType, (EntityMessageContainer[])null))
      {
        (node.ParentPackageNode.Entity as ArPackage).SenderReceiverInterfaceTypes.MoveTo(node.ThisInterface, folder.SenderReceiverInterfaceTypes);
        parent.HandlePackageAssignment(node);
      }
    }
    #endregion

    #region CS-Interface part
    
    /// <summary>
    /// Places client-server interfaces with the same merge, delete, folder and clash sequence as
    /// the other interface kinds.
    /// </summary>
    internal void AddClientServerInterface(ClientServerInterfaceNode node)
    {
      IUpdateProtocol protocol;
      if ((node.ReplacePartner != null) && (node.ReplacePartner is AUTOSAR.Interface.ClientServerInterfaceType))
      {
        if (!parent.ReplaceMode) return;
        if (node.ReplacePartner.IsLocked) return;
        // The owner is borrowed from the partner only for the duration of DeepUpdate.
        node.ThisInterface.TrySetOwner(node.ReplacePartner.Owner);
        ArDistributor.DeepUpdate(node.ReplacePartner as AUTOSAR.Interface.ClientServerInterfaceType, node.ThisInterface, out protocol);
        node.ThisInterface.TrySetOwner(null);
        parent.AfterDeepUpdate(node.Entity, protocol);
        parent.HandlePackageAssignment(node);
        return;
      }

      if (parent.ReplaceMode) return;

      if (node.ReplacePartner != null)
      {
        node.ReplacePartner.Delete();
        node.ReplacePartner = null;
      }

      LibraryFolder folder = parent.CreateOrGetFolder(node.TypeDistributionTarget);
      if (folder == null || folder.IsLocked) return;
      // A same-named client-server interface in the folder triggers a numbered subfolder instead
      // of a rejection.
      NamedEntity alreadyAdded = IsAlreadyPresent(folder.ClientServerInterfaceTypes, node.Entity as NamedEntity);
      if (alreadyAdded != null) folder = RetargetElement(node, folder);

      if (folder.ClientServerInterfaceTypes.CheckAdd(node.ThisInterface))
      {
        (node.ParentPackageNode.Entity as ArPackage).ClientServerInterfaceTypes.MoveTo(node.ThisInterface, folder.ClientServerInterfaceTypes);
        parent.HandlePackageAssignment(node);
      }
    }
    #endregion

    #region Scaling part

    /// <summary>
    /// Places scalings in the folder's ScalingTypes collection, or merges them into an existing
    /// scaling partner in replace mode.
    /// </summary>
    internal void AddScaling(ScalingNode node)
    {
      IUpdateProtocol protocol;
      if ((node.ReplacePartner != null) && (node.ReplacePartner is AUTOSAR.Datatype.ScalingType))
      {
        if (!parent.ReplaceMode) return;
        if (node.ReplacePartner.IsLocked) return;
        // The scaling borrows the partner's owner during DeepUpdate and drops it afterwards.
        node.ThisType.TrySetOwner(node.ReplacePartner.Owner);
        ArDistributor.DeepUpdate(node.ReplacePartner as AUTOSAR.Datatype.ScalingType, node.ThisType, out protocol);
        node.ThisType.TrySetOwner(null);
        parent.AfterDeepUpdate(node.Entity, protocol);
        parent.HandlePackageAssignment(node);
        return;
      }
      if (parent.ReplaceMode) return;
      if (node.ReplacePartner != null)
      {
        node.ReplacePartner.Delete();
        node.ReplacePartner = null;
      }
      LibraryFolder folder = parent.CreateOrGetFolder(node.TypeDistributionTarget);
      if (folder == null || folder.IsLocked) return;
      NamedEntity alreadyAdded = IsAlreadyPresent(folder.ScalingTypes, node.Entity as NamedEntity);
      if (alreadyAdded != null) folder = RetargetElement(node, folder);

      if (folder.ScalingTypes.CheckAdd(node.ThisType))
      {
        (node.ParentPackageNode.Entity as ArPackage).ScalingTypes.MoveTo(node.ThisType, folder.ScalingTypes);
        parent.HandlePackageAssignment(node);
      }
    }
    #endregion

    #region New ModeSwitchInterface part

    /// <summary>
    /// Takes a sender-receiver node but checks the partner against the mode-switch interface type
    /// and uses the ModeSwitchInterfaceTypes collections.
    /// </summary>
    internal void AddModeSwitchInterface(SenderReceiverInterfaceNode node)
    {
      // Package assignment runs before any check, so it happens even when the method later returns
      // early, and it runs again after a successful merge or move.
      parent.HandlePackageAssignment(node);
      IUpdateProtocol protocol;
      if ((node.ReplacePartner != null) && (node.ReplacePartner is AUTOSAR.Interface.ModeSwitchInterfaceType))
      {
        if (!parent.ReplaceMode) return;
        if (node.ReplacePartner.IsLocked) return;
        // The owner lent to the imported interface here is not cleared afterwards in this method.
        node.ThisInterface.TrySetOwner(node.ReplacePartner.Owner);
        ArDistributor.DeepUpdate(node.ReplacePartner, node.ThisInterface, out protocol);
        parent.AfterDeepUpdate(node.Entity, protocol);
        parent.HandlePackageAssignment(node);
        return;
      }
      if (parent.ReplaceMode) return;
      if (node.ReplacePartner != null)
      {
        node.ReplacePartner.Delete();
        node.ReplacePartner = null;
      }
      LibraryFolder folder = parent.CreateOrGetFolder(node.TypeDistributionTarget);
      if (folder == null || folder.IsLocked) return;
      NamedEntity alreadyAdded = IsAlreadyPresent(folder.ModeSwitchInterfaceTypes, node.Entity as NamedEntity);
      if (alreadyAdded != null) folder = RetargetElement(node, folder);

      // ThisInterface is cast to the mode-switch type for CheckAdd, and MoveTo takes the uncast
      // value.
      if (folder.ModeSwitchInterfaceTypes.CheckAdd(node.ThisInterface as AUTOSAR.Interface.ModeSwitchInterfaceType))
      {
        (node.ParentPackageNode.Entity as ArPackage).ModeSwitchInterfaceTypes.MoveTo(node.ThisInterface, folder.ModeSwitchInterfaceTypes);
        parent.HandlePackageAssignment(node);
      }
    }
    #endregion

    #region ModeDeclarationGroupPart

    /// <summary>
    /// Places the given ModeDeclarationGroupNode in the corresponding LibraryFolder dependent on its distribution target.
    /// </summary>
    /// <param name="node">The ModeDeclarationGroupNode to be placed in the corresponding LibraryFolder.</param>
    internal void AddModeDeclarationGroup(ModeDeclarationGroupNode node)
    {
      // As with mode-switch interfaces, package assignment runs up front and again after a
      // successful merge or placement.
      parent.HandlePackageAssignment(node);
      IUpdateProtocol protocol;
      if ((node.ReplacePartner != null) && (node.ReplacePartner is AUTOSAR.InterfaceElements.ModeDeclarationGroupType))
      {
        if (!parent.ReplaceMode) return;
        if (node.ReplacePartner.IsLocked) return;
        // The owner is borrowed only while DeepUpdate runs and is cleared right after.
        node.ThisEntity.TrySetOwner(node.ReplacePartner.Owner);
        ArDistributor.DeepUpdate(node.ReplacePartner, node.ThisEntity, out protocol);
        node.ThisEntity.TrySetOwner(null);
        parent.AfterDeepUpdate(node.Entity, protocol);
        parent.HandlePackageAssignment(node);
        return;
      }

      if (parent.ReplaceMode) return;

      if (node.ReplacePartner != null)
      {
        node.ReplacePartner.Delete();
        node.ReplacePartner = null;
      }
      LibraryFolder folder = parent.CreateOrGetFolder(node.TypeDistributionTarget);
      if (folder == null || folder.IsLocked) return;
      // A name clash in ModeDeclarationGroupTypes moves the group into a numbered subfolder.
      NamedEntity alreadyAdded = IsAlreadyPresent(folder.ModeDeclarationGroupTypes, node.Entity as NamedEntity);
      if (alreadyAdded != null) folder = RetargetElement(node, folder);

      if (folder.ModeDeclarationGroupTypes.CheckAdd(node.ThisEntity))
      {
        (node.ParentPackageNode.Entity as ArPackage).ModeDeclarationGroupTypes.MoveTo(node.ThisEntity, folder.ModeDeclarationGroupTypes);
        parent.HandlePackageAssignment(node);
      }
    }
    #endregion

    #region ImplementationPart        

    /// <summary>
    /// Places the given InternalBehaviourNode in the internal behaviours of the import target component type.
    /// </summary>
    /// <param name="node">The InternalBehaviourNode to be placed in the component type.</param>
    internal void AddInternalBehavior(InternalBehaviourNode node)
    {
      // The target component is the import target itself when that is an atomic component type.
      // Otherwise this value is null until the branch below resolves it.
      AUTOSAR.SoftwareComponent.AtomicSoftwareComponentType type = (parent.Parent.ImportTarget as AUTOSAR.SoftwareComponent.AtomicSoftwareComponentType);
      AUTOSAR.SoftwareComponent.AtomicSoftwareComponentValue value;

      // When the import target is a component instance, its type is reached through the entity
      // part target. If either lookup fails, nothing is placed.
      if (parent.Parent.ImportTarget is AUTOSAR.SoftwareComponent.AtomicSoftwareComponentValue)
      {
        value = parent.Parent.ImportTarget as AUTOSAR.SoftwareComponent.AtomicSoftwareComponentValue;
        if (value.AtomicSoftwareComponentEntityPart.CheckGetTarget() &&
            value.AtomicSoftwareComponentEntityPartTarget.CheckGetEntityType())
          type = value.AtomicSoftwareComponentEntityPartTarget.AtomicSoftwareComponentEntityType;
        else return;
      }

      IUpdateProtocol protocol;
      // Any partner takes the merge path here, with no type check, and the result goes into the
      // partner rather than into the component type.
      if (node.ReplacePartner != null)
      {
        if (!parent.ReplaceMode) return;
        if (node.ReplacePartner.IsLocked) return;
        node.ThisEntity.TrySetOwner(node.ReplacePartner.Owner);
        ArDistributor.DeepUpdate(node.ReplacePartner, node.ThisEntity, out protocol);
        node.ThisEntity.TrySetOwner(null);
        parent.AfterDeepUpdate(node.Entity, protocol);
        parent.HandlePackageAssignment(node);
        return;
      }

      // Replace mode without a partner leaves the behaviour unplaced.
      if (parent.ReplaceMode) return;

      // An existing behaviour with the same name is not duplicated. It becomes the node's
      // ReplacePartner, and the imported entity is deleted instead of being moved into a
      // subfolder.
      NamedEntity alreadyAdded = IsAlreadyPresent(type.InternalBehaviours, node.Entity as NamedEntity);
      if (alreadyAdded != null)
      {
        node.ReplacePartner = alreadyAdded;
        node.Entity.Delete();
        return;
      }

      // A new behaviour is moved from the package's InternalBehaviours into the component type's
      // collection only if CheckAdd accepts it.
      if (type.InternalBehaviours.CheckAdd(node.ThisEntity))
      {
        (node.ParentPackageNode.Entity as ArPackage).InternalBehaviours.MoveTo(node.ThisEntity, type.InternalBehaviours);
        parent.HandlePackageAssignment(node);
      }
    }

    /// <summary>
    /// Adds the implementations of the selected child ImplementationNodes to the given internal behaviour.
    /// </summary>
    /// <param name="node">The InternalBehaviourNode whose implementations are adjusted.</param>
    internal static void AdjustImpl(InternalBehaviourNode node)
    {
      // Only children that are ImplementationNode and selected for import are added. Each adds its
      // ThisResult to the behaviour's Implementations without a name check, and unselected
      // children are ignored.
      foreach(ArResultNode resultNode in node.Children)
        if (resultNode.SelectedForImport && resultNode is ImplementationNode)
        {
          var impl = resultNode as ImplementationNode;
          node.ThisEntity.Implementations.Add(impl.ThisResult);
        }
    }

    /// <summary>
    /// Places the given ImplementationNode in the implementations of the import target internal behaviour.
    /// </summary>
    /// <param name="node">The ImplementationNode to be placed in the internal behaviour.</param>
    internal void AddImplementation(ImplementationNode node)
    {
      // Places an implementation into the internal behaviour given as import target, or merges it
      // into its partner in replace mode.
      IUpdateProtocol protocol;
      if (node.ReplacePartner != null)
      {
        if (!parent.ReplaceMode) return;
        if (node.ReplacePartner.IsLocked) return;
        // The owner is lent for the deep update and reset to null afterwards.
        node.ThisResult.TrySetOwner(node.ReplacePartner.Owner);
        ArDistributor.DeepUpdate(node.ReplacePartner, node.ThisResult, out protocol);
        node.ThisResult.TrySetOwner(null);
        parent.AfterDeepUpdate(node.Entity, protocol);
        parent.HandlePackageAssignment(node);
        return;
      }

      if (parent.ReplaceMode) return;

      // The behaviour comes from the import target via an as-cast, so an import target of another
      // type leaves this variable null.
      AUTOSARInternalBehaviour.InternalBehaviourEntity behaviour = parent.Parent.ImportTarget as AUTOSARInternalBehaviour.InternalBehaviourEntity;
      NamedEntity alreadyAdded = IsAlreadyPresent(behaviour.Implementations, node.Entity as NamedEntity);
      // A same-named implementation already in the behaviour becomes the partner, and the imported
      // entity is deleted. In that case nothing is moved and package assignment is skipped.
      if (alreadyAdded != null)
      {
        node.ReplacePartner = alreadyAdded;
        node.Entity.Delete();
        return;
      }

      // The implementation leaves the package's Implementations collection only when the
      // behaviour's collection accepts it through CheckAdd.
      if (behaviour.Implementations.CheckAdd(node.ThisResult))
      {
        (node.ParentPackageNode.Entity as ArPackage).Implementations.MoveTo(node.ThisResult, behaviour.Implementations);
        parent.HandlePackageAssignment(node);
      }
    }


    #endregion
  }
}
