/*
 * Collects package elements into seventeen typed reference lists, one per element kind, and
 * registers them all into one union list that the rest of the code walks as PackageElements.
 * Adding an element first takes it out of its current group's matching list, then stores a
 * reference here, points the element's group reference at this group and refreshes its lock state;
 * removal and Delete undo that link. Version control behaviour comes from static handler delegates
 * shared by every instance, and changes to Status or ForceIsWriteable push lock updates to each
 * alive member. Property access runs through Check, TryGet/TrySet and Get/Set layers that differ
 * only in error handling. Construction creates the lists, then runs InternalInitialize, then
 * registers the lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;


using torneTec.SystemDesk.Core;

using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.Properties;

using torneTec.SystemDesk.Entities.Projects;

using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;

using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;

using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

using torneTec.SystemDesk.Entities.HardwareSystems;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.CommunicationSystems;
using torneTec.SystemDesk.Entities.Simulations;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{


  using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using EntityFoundationProperties = torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;

  /// <summary>
  /// Represents a group of package elements that is handled as one unit by the version control system.
  /// </summary>
  [Serializable]
  [NotificationDelegation("GroupOwner", "Namespace")]
  public partial class PackageGroup : NamedEntity, IBrowsableEntity
  {
    /// <summary>
    /// Keys for PropertyErrorMessages. A Check method called with ExplicitValue removes its
    /// property's entry before checking, so a message left over from an earlier GUI edit does not
    /// stay attached to the property once the check runs again.
    /// </summary>
    private const string PackageGroupReferencePropertyName = "PackageGroupReferenceGui";
    private const string AdapterSoftwareComponentTypePackageElementsPropertyName = "AdapterSoftwareComponentTypePackageElementsGui";
    private const string ARFilePropertyName = "ARFileGui";
    private const string ARSystemPackageElementsPropertyName = "ARSystemPackageElementsGui";
    private const string AtomicSoftwareComponentTypePackageElementsPropertyName = "AtomicSoftwareComponentTypePackageElementsGui";
    private const string CommunicationSystemPackageElementsPropertyName = "CommunicationSystemPackageElementsGui";
    private const string CompositionTypePackageElementsPropertyName = "CompositionTypePackageElementsGui";
    private const string DataTypePackageElementsPropertyName = "DataTypePackageElementsGui";
    private const string EcuConfigurationPackageElementsPropertyName = "EcuConfigurationPackageElementsGui";
    private const string FolderPackageElementsPropertyName = "FolderPackageElementsGui";
    private const string ForceIsWriteablePropertyName = "ForceIsWriteableGui";
    private const string GroupOwnerPropertyName = "GroupOwnerGui";
    private const string HardwareSystemPackageElementsPropertyName = "HardwareSystemPackageElementsGui";
    private const string ImplementationEntityPackageElementsPropertyName = "ImplementationEntityPackageElementsGui";
    private const string InterfaceTypePackageElementsPropertyName = "InterfaceTypePackageElementsGui";
    private const string InternalBehaviourEntityPackageElementsPropertyName = "InternalBehaviourEntityPackageElementsGui";
    private const string LibraryFolderPackageElementsPropertyName = "LibraryFolderPackageElementsGui";
    private const string ModeDeclarationPackageElementsPropertyName = "ModeDeclarationPackageElementsGui";
    private const string PackageElementsPropertyName = "PackageElementsGui";
    private const string ScalingTypePackageElementsPropertyName = "ScalingTypePackageElementsGui";
    private const string SoftwareSystemPackageElementsPropertyName = "SoftwareSystemPackageElementsGui";
    private const string ModuleCofigurationPackageElementsPropertyName = "ModuleCofigurationPackageElementsPropertyName";
    private const string VCConfigurationNamePropertyName = "VCConfigurationNameGui";
    private const string VCFilePropertyName = "VCFileGui";
    private const string VcStatusPropertyName = "VcStatusGui";

    /// <summary>
    /// One reference list per element kind. GetListForPackageElement decides which list an element
    /// belongs in, and InitializeSubsettedRolls registers all seventeen lists into packageElements
    /// so the union view sees their contents.
    /// </summary>
    private ObjectReferenceList adapterSoftwareComponentTypePackageElements;
    private Uri aRFile;
    private ObjectReferenceList arSystemPackageElements;
    private ObjectReferenceList atomicSoftwareComponentTypePackageElements;
    private ObjectReferenceList communicationSystemPackageElements;
    private ObjectReferenceList compositionTypePackageElements;
    private ObjectReferenceList dataTypePackageElements;
    private ObjectReferenceList ecuConfigurationPackageElements;
    private ObjectReferenceList folderPackageElements;
    private bool forceIsWriteable;
    private ObjectReferenceList hardwareSystemPackageElements;
    private ObjectReferenceList implementationEntityPackageElements;
    private ObjectReferenceList interfaceTypePackageElements;
    private ObjectReferenceList internalBehaviourEntityPackageElements;
    private ObjectReferenceList libraryFolderPackageElements;
    private ObjectReferenceList modeDeclarationPackageElements;
    /// <summary>
    /// Union view over the typed lists; in this class it is filled only by registering those lists
    /// in InitializeSubsettedRolls, and Delete empties it through ClearIncludedLists.
    /// </summary>
    private UnionObjectReferenceList packageElements;
    private ObjectReferenceList scalingTypePackageElements;
    private ObjectReferenceList softwareSystemPackageElements;
    private ObjectReferenceList moduleConfigurationPackageElements;
    private String vCConfigurationName;
    private Uri vCFile;
    /// <summary>
    /// Marked NonSerialized, so after deserialization this field holds its type's default until
    /// SetVcStatus, a copy or a shallow update sets it.
    /// </summary>
    [NonSerialized]
    private VersionControlGroupStatus vcStatus;
    /// <summary>
    /// Version control hint only; changed through the IsModified setter, which records an undo step
    /// before it changes the value.
    /// </summary>
    private bool isModified;

    /// <summary>
    /// Defines a delegate to return the available configuration names.
    /// </summary>
    public delegate List<string> GetConfigurationNamesHandler();

    /// <summary>
    /// Defines a delegate to return the configuration path with the given index.
    /// </summary>
    public delegate string GetConfigurationPathHandler(string configurationName);

    /// <summary>
    /// Defines a delegate to return the info text for the version control status tooltip.
    /// </summary>
    public delegate string GetPackageGroupStatusInfoHandler(PackageGroup group);

    /// <summary>
    /// The icon to be used for this entity.
    /// </summary>
    public static readonly KeyValuePair<string, Image> DefaultIcon = new KeyValuePair<string, Image>("Entities.PackageGroup.PackageGroupIcon", EntityFoundationProperties.EntityFoundationResources.PackageGroupIcon);


    /// <summary>
    /// A collection of all the icons used for this entity that will implicitly be added to <see cref="EntityImages"/>.
    /// </summary>
    public static readonly KeyValuePair<string, Image>[] AllIcons = new KeyValuePair<string, Image>[] 
      { 
        DefaultIcon 
      };

    /// <summary>
    /// Creates a new package group with a valid generated name for the given owner package.
    /// </summary>
    /// <param name="owner">The package that determines the name of the new group.</param>
    /// <returns>The new package group.</returns>
    public static PackageGroup CreateNewPackage(Package owner)
    {
      // Reads only the owner's existing member names to build a unique name from the resource
      // prefix. The new group is not added to owner in this method; the owner only decides which
      // names are already taken.
      string name = ((IDerivedNamedEntityList<NamedEntity>)owner.OwnedMembers).GenerateValidNameWithPrefix(PackageGroupPrefix);
      return new PackageGroup() { Name = name };
    }

    /// <summary>
    /// Gets the package group prefix string for automatically created names.
    /// </summary>
    public static string PackageGroupPrefix
    {
      // Read from the resource table on each access, so generated names follow whatever prefix the
      // resources hold.
      get { return EntityFoundationProperties.EntityFoundationResources.PackageGroupPrefix; }
    }

    /// <summary>
    /// Defines a delegate to notify about the creation of a <see cref="PackageGroup"/>.
    /// </summary>
    /// <param name="group"></param>
    public delegate void PackageGroupCreatedHandler(PackageGroup group);

    /// <summary>
    /// Static, so one handler serves every PackageGroup. InternalInitialize passes each new or
    /// mapped group to it; when it is null that method sets the status to NotUnderVersionControl
    /// instead.
    /// </summary>
    private static PackageGroupCreatedHandler createHandler = null;

    /// <summary>
    /// Gets or sets the version control system handler that create a new package group on demand.
    /// </summary>
    public static PackageGroupCreatedHandler CreateHandler
    {
      // Private getter: outside code can install a handler, but only this class can read and call
      // it.
      private get { return createHandler; }
      set { createHandler = value; }
    }

    /// <summary>
    /// Shared by all instances; VersionControlGetConfigurationNames returns null while no handler
    /// is installed.
    /// </summary>
    private static GetConfigurationNamesHandler configurationNameHandler;

    /// <summary>
    /// Gets or sets the version control system handler that return the list of available configurations.
    /// </summary>
    public static GetConfigurationNamesHandler ConfigurationNameHandler
    {
      // Private getter, public setter, the same access pattern as the other handler properties.
      private get { return configurationNameHandler; }
      set { configurationNameHandler = value; }
    }

    /// <summary>
    /// Shared by all instances; VersionControlGetConfigurationPath returns null while no handler is
    /// installed.
    /// </summary>
    private static GetConfigurationPathHandler configurationPathHandler;

    /// <summary>
    /// Gets or sets the version control system handler that return the configuration path for the given configuration name.
    /// </summary>
    public static GetConfigurationPathHandler ConfigurationPathHandler
    {
      private get { return configurationPathHandler; }
      set { configurationPathHandler = value; }
    }

    /// <summary>
    /// Shared by all instances; VersionControlGetStatusInfo returns null while no handler is
    /// installed.
    /// </summary>
    private static GetPackageGroupStatusInfoHandler packageGroupStatusInfoHandler;

    /// <summary>
    /// Gets or sets the version control system handler that return the group status description.
    /// </summary>
    public static GetPackageGroupStatusInfoHandler PackageGroupStatusInfoHandler
    {
      private get { return packageGroupStatusInfoHandler; }
      set { packageGroupStatusInfoHandler = value; }
    }

    /// <summary>
    /// Finds the group reference that applies to an element by walking up its owner chain until a
    /// package element with a non-empty reference appears, so an element inherits the group of its
    /// nearest grouped ancestor. Example: a data type whose own reference is empty, owned by a
    /// folder whose reference is set, yields the folder's reference. Returns null when the element
    /// is null, its reference cannot be read, it is not a HierarchicallyEntity, or the chain runs
    /// out.
    /// </summary>
    internal static ObjectReference GetRelevantPackageGroupReference(IPackageElement element)
    {
      // if packageGroupReference is empty, search ar-package reference through the owning packages
      if (element != null && element.CheckGetPackageGroupReference())
      {
        // A set reference on the element itself wins over anything further up.
        if (!element.PackageGroupReference.IsEmpty)
        {
          return element.PackageGroupReference;
        }
        else if (element is HierarchicallyEntity)
        {
          // GetOwnerPackageElement skips owners that are not package elements; a null result ends
          // the recursion at the null check of the next call.
          return GetRelevantPackageGroupReference(GetOwnerPackageElement(element as HierarchicallyEntity));
        }
      }

      return null;
    }

    /// <summary>
    /// Unlike GetRelevantPackageGroupReference this starts at the element's owner, not the element,
    /// and returns the resolved group object. Ancestors with an empty reference are skipped by
    /// recursing further up; the first ancestor with a set reference ends the search, returning its
    /// target if it resolves and null otherwise.
    /// </summary>
    private static PackageGroup GetOwnerPackageGroup(IPackageElement element)
    {
      if (element is HierarchicallyEntity)
      {
        IPackageElement packageElement = GetOwnerPackageElement(element as HierarchicallyEntity);
        // An ancestor whose group reference cannot be read or is null stops the search with null
        // rather than continuing upward.
        if ((packageElement != null) && packageElement.CheckGetPackageGroupReference() && packageElement.PackageGroupReference != null)
        {
          if (packageElement.PackageGroupReference.IsEmpty)
          {
            return GetOwnerPackageGroup(packageElement as IPackageElement);
          }
          else if (packageElement.PackageGroupReference.CheckGetTarget())
          {
            return packageElement.PackageGroupReferenceTarget;
          }
        }
      }

      return null;
    }

    /// <summary>
    /// Climbs Owner links past owners that are not package elements until an IPackageElement is
    /// found. Returns null at the top of the hierarchy or when the owner cannot be read.
    /// </summary>
    private static IPackageElement GetOwnerPackageElement(HierarchicallyEntity element)
    {
      if (element.CheckGetOwner() && element.Owner != null)
      {
        if (element.Owner is IPackageElement)
        {
          return element.Owner as IPackageElement;
        }
        else
        {
          return GetOwnerPackageElement(element.Owner);
        }
      }
      return null;
    }

    /// <summary>
    /// Returns the configuration names.
    /// </summary>
    /// <returns></returns>
    public List<string> VersionControlGetConfigurationNames()
    {
      // Returns null rather than an empty list when no handler is installed, so callers must
      // handle null.
      if (PackageGroup.ConfigurationNameHandler != null)
      {
        return ConfigurationNameHandler();
      }
      return null;
    }


    /// <summary>
    /// Get the configuration path for the given configuration name.
    /// </summary>
    /// <param name="configurationName">Configuration name.</param>
    /// <returns></returns>
    public string VersionControlGetConfigurationPath(String configurationName)
    {
      // Passes the name through unchanged to the installed handler; null when none is installed.
      if (PackageGroup.ConfigurationPathHandler != null)
      {
        return configurationPathHandler(configurationName);
      }
      return null;
    }

    /// <summary>
    /// Get the info text for the version control tooltip.
    /// </summary>
    /// <returns></returns>
    public string VersionControlGetStatusInfo()
    {
      // Hands this group to the handler so the tooltip text can be built from this group's own
      // state.
      if (PackageGroup.PackageGroupStatusInfoHandler != null)
      {
        return packageGroupStatusInfoHandler(this);
      }
      return null;
    }

    private INamedEntity GetElementInList(string elementName, IList list)
    {
      INamedEntity result = null;
      for (IEnumerator enumerator = list.GetEnumerator(); result == null && enumerator.MoveNext();)
      {
        result = enumerator.Current as INamedEntity;
      }
      return result;
    }

    /// <summary>
    /// Clears the back-reference on each resolvable member. The references themselves stay in the
    /// typed lists; Delete empties those afterwards.
    /// </summary>
    private void RemoveAllElementsFromPackageGroup()
    {
      foreach (ObjectReference reference in PackageElements)
      {
        // References whose target cannot be resolved are skipped, since there is no target to tell
        // to drop the link.
        if (reference.CheckGetTarget() && reference.Target is IPackageElement)
        {
          IPackageElement target = reference.Target as IPackageElement;
          target.RemovePackageGroupReference(this);
        }
      }
    }

    /// <summary>
    /// Delete this entity. The entity will be deleted, even if there are still references to this entity, which 
    /// results in dangling references. <see cref="EntityBase.CheckDelete(ErrorHandlingEnum, EntityMessageContainer[])"/>
    /// can be used to check for such invalid entities, although it will result in prohibiting a deletion even if there
    /// are still other strong references to this entity.
    /// </summary>
    public override void Delete()
    {
      // Order matters: back-references are cleared while PackageElements still lists the members.
      // After ClearIncludedLists there would be nothing left to walk, and the members would keep
      // pointing at a deleted group.
      RemoveAllElementsFromPackageGroup();
      PackageElements.ClearIncludedLists();
      base.Delete();
    }

    /// <summary>
    /// Returns TRUE if this entity can be deleted and all of its elements can be removed from the package group.
    /// </summary>
    /// <param name="errorHandling">The error handling to apply.</param>
    /// <param name="messages">Contains error messages in case of error handling.</param>
    /// <returns>TRUE if the entity is deletable, FALSE otherwise.</returns>
    public override bool CheckDelete(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // The base check runs first. Only if it passes is every member checked for removal, and the
      // first member that cannot be removed ends the check with false without looking at the rest.
      bool result = base.CheckDelete(errorHandling, messages);
      if (result)
      {
        foreach (ObjectReference childElement in PackageElements)
        {
          if (!CheckRemoveElementFromPackageGroup(childElement, errorHandling, messages))
          {
            return false;
          }
        }
      }

      return result;
    }

    /// <summary>
    /// Maps an element to the typed list for its kind by testing types in this fixed order. The
    /// first match wins, so an element that matches more than one type goes to the earlier list.
    /// Returns null for any other kind; AddElementToPackageGroup and the old-group lookup use the
    /// result directly, so only these kinds can be added.
    /// </summary>
    private IObjectReferenceList GetListForPackageElement(IPackageElement element)
    {
      if (element is DataType)
      {
        return DataTypePackageElements;
      }
      else if (element is ScalingType)
      {
        return ScalingTypePackageElements;
      }
      else if (element is InterfaceType)
      {
        return InterfaceTypePackageElements;
      }
      else if (element is CompositionType)
      {
        return CompositionTypePackageElements;
      }
      else if (element is HardwareSystem)
      {
        return HardwareSystemPackageElements;
      }
      else if (element is Folder)
      {
        return FolderPackageElements;
      }
      else if (element is InternalBehaviourEntity)
      {
        return InternalBehaviourEntityPackageElements;
      }
      else if (element is ImplementationEntity)
      {
        return ImplementationEntityPackageElements;
      }
      else if (element is SoftwareSystem)
      {
        return SoftwareSystemPackageElements;
      }
      else if (element is ARSystem)
      {
        return ARSystemPackageElements;
      }
      else if (element is EcuConfiguration)
      {
        return EcuConfigurationPackageElements;
      }
      else if (element is LibraryFolder)
      {
        return LibraryFolderPackageElements;
      }
      else if (element is ModeDeclarationGroupType)
      {
        return ModeDeclarationPackageElements;
      }
      else if (element is CommunicationSystem)
      {
        return CommunicationSystemPackageElements;
      }
      else if (element is AdapterSoftwareComponentType)
      {
        return AdapterSoftwareComponentTypePackageElements;
      }
      else if (element is AtomicSoftwareComponentType)
      {
        return AtomicSoftwareComponentTypePackageElements;
      }
      else if (element is ModuleConfiguration)
      {
        return ModuleConfigurationPackageElements;
      }
      else
      {
        return null;
      }
    }


    /// <summary>
    /// Returns TRUE if the given element is deletable from the package group.
    /// </summary>
    /// <returns>TRUE if the element is deletable, FALSE otherwise.</returns>
    /// <param name="messages">Contains error messages if package cannot be accessed.</param>
    public bool CheckRemoveElementFromPackageGroup(IPackageElement element, params EntityMessageContainer[] messages)
    {
      // Defaults to Trace handling, the same default every messages-only overload in this class
      // uses.
      return CheckRemoveElementFromPackageGroup(element, ErrorHandlingEnum.Trace, messages);
    }

    /// <summary>
    /// Returns TRUE if the given element is deletable from the package group. ErrorHandlingEnum.Implicit and ErrorHandlingEnum.ExplicitValue throw 
    /// an exception if element cannot be deleted.
    /// </summary>
    /// <param name="element">The element to remove.</param>
    /// <param name="errorHandling">See <see cref="DoErrorHandlingRemove"/> for documentation.</param>
    /// <returns>TRUE if the given element is deletable. See <paramref name="errorHandling"/> for more details.</returns>
    /// <param name="messages">Contains error messages in case of error handling.</param>
    public bool CheckRemoveElementFromPackageGroup(IPackageElement element, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      // Membership comes first: an element with no reference in PackageElements fails at once, and
      // the lock checks below do not run.
      result = result && PackageElements.GetReferenceForTarget(element) != null;

      // Check independet from the messages
      if (result && element is ILockableElement && (element as HierarchicallyEntity).IsInProjectLibrary)
      {
        // Resolves the element's current group through its own reference. If that group cannot be
        // written, DoErrorHandlingRemove reports the error and its return value becomes the
        // result.
        if (result && element.CheckGetPackageGroupReference() && element.PackageGroupReference != null
          && element.PackageGroupReference.CheckGetTarget() && element.PackageGroupReferenceTarget != null)
        {
          PackageGroup relevantPackageGroup = element.PackageGroupReferenceTarget;
          if (!element.PackageGroupReferenceTarget.IsPackageGroupWritable)
          {
            result = DoErrorHandlingRemove(element as EntityBase, EntityFoundationProperties.EntityFoundationResources.CheckRemoveElementFromPackageGroupErrorMessage, errorHandling, messages);
          }
        }
        // Also requires the nearest grouped owner's group to be writable; a false result from the
        // step above skips this check.
        result = result && CheckOwnerPackageGroupIsWritable(element, errorHandling, messages);
      }
      return result;
    }

    /// <summary>
    /// Passes when no owner group is found, when that group is writable, or when
    /// DoErrorHandlingRemove returns true for the owner message; the three are tried in that order
    /// and later ones run only if earlier ones fail.
    /// </summary>
    private static bool CheckOwnerPackageGroupIsWritable(IPackageElement element, ErrorHandlingEnum errorHandling, EntityMessageContainer[] messages)
    {
      PackageGroup relevantPackageGroup = GetOwnerPackageGroup(element);
      return relevantPackageGroup == null || relevantPackageGroup.IsPackageGroupWritable || DoErrorHandlingRemove(element as EntityBase, EntityFoundationProperties.EntityFoundationResources.CheckRemoveElementOwnerFromPackageGroupErrorMessage, errorHandling, messages);
    }

    /// <summary>
    /// Returns TRUE if the given element is deletable from the package group.
    /// </summary>
    /// <returns>TRUE if the element is deletable, FALSE otherwise.</returns>
    /// <param name="messages">Contains error messages if package cannot be accessed.</param>
    public bool CheckRemoveElementFromPackageGroup(ObjectReference element, params EntityMessageContainer[] messages)
    {
      // Defaults to Trace handling for callers that hold only a reference.
      return CheckRemoveElementFromPackageGroup(element, ErrorHandlingEnum.Trace, messages);
    }

    /// <summary>
    /// Returns TRUE if the given element is deletable from the package group. ErrorHandlingEnum.Implicit and ErrorHandlingEnum.ExplicitValue throw 
    /// an exception if element cannot be deleted.
    /// </summary>
    /// <param name="element">The element to remove.</param>
    /// <param name="errorHandling">See <see cref="DoErrorHandlingRemove"/> for documentation.</param>
    /// <returns>TRUE if the given element is deletable. See <paramref name="errorHandling"/> for more details.</returns>
    /// <param name="messages">Contains error messages in case of error handling.</param>
    public bool CheckRemoveElementFromPackageGroup(ObjectReference element, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // A reference whose target cannot be resolved fails before the element checks run; the same
      // error handling is passed on to both steps.
      bool result = element.CheckGetTarget(errorHandling, messages);
      result = result && CheckRemoveElementFromPackageGroup(element.GetTargetAs<IPackageElement>(), errorHandling, messages);
      return result;
    }

    /// <summary>
    /// Removes the given element from the package group.
    /// </summary>
    /// <param name="element">The element to remove.</param>
    /// <exception cref="EntityException">The element is not part of the package group.</exception>
    public void RemoveElementFromPackageGroup(IPackageElement element)
    {
      // Wraps the element in a temporary reference so both overloads share one removal path;
      // FindElementReference then locates the stored reference that matches it.
      RemoveElementFromPackageGroup(ObjectReference.CreateTemporaryReference(element));
    }

    /// <summary>
    /// Removes the given element from the package group.
    /// </summary>
    /// <param name="elementRef">The element reference to remove.</param>
    /// <exception cref="EntityException">The element is not part of the package group.</exception>
    public void RemoveElementFromPackageGroup(ObjectReference elementRef)
    {
      // Runs the check with Implicit handling; when it returns false, the lists and the element
      // are left untouched.
      if (CheckRemoveElementFromPackageGroup(elementRef, ErrorHandlingEnum.Implicit))
      {
        IObjectReferenceList list;
        // FindElementReference reports through list which typed list holds the stored reference,
        // so the removal acts on that list and not on the union view.
        ObjectReference reference = PackageElements.FindElementReference(elementRef, out list);

        if ((list != null) && (reference != null))
        {
          // The stored reference is removed before the back-reference is cleared, and the target
          // is read from the stored reference rather than from elementRef.
          list.Remove(reference);

          if (reference.CheckGetTarget() && reference.Target is IPackageElement)
          {
            IPackageElement target = reference.Target as IPackageElement;
            target.RemovePackageGroupReference(this);
          }
        }
      }
    }


    /// <summary>
    /// Returns TRUE if the given element can be added to this package.
    /// </summary>
    /// <param name="element">The element to add.</param>
    /// <returns>TRUE if the element can be added, FALSE otherwise.</returns>
    /// <param name="messages">Contains error messages.</param>
    public bool CheckAddElementToPackageGroup(IPackageElement element, params EntityMessageContainer[] messages)
    {
      // Defaults to Trace handling, matching the removal overloads.
      return CheckAddElementToPackageGroup(element, ErrorHandlingEnum.Trace, messages);
    }

    /// <summary>
    /// Returns TRUE if the given element is addable to the package group. ErrorHandlingEnum.Implicit and ErrorHandlingEnum.ExplicitValue throw 
    /// an exception if the element is not read only.
    /// </summary>
    /// <param name="element">The element to add.</param>
    /// <param name="errorHandling">See <see cref="DoErrorHandlingAdd"/> for documentation.</param>
    /// <returns>TRUE if the element is read only otherwise FALSE. See <paramref name="errorHandling"/> for more details.</returns>
    /// <param name="messages">Contains error messages.</param>
    public bool CheckAddElementToPackageGroup(IPackageElement element, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      // This group's writability is checked first, and its error-handling result seeds result for
      // the lock checks below.
      if (!IsPackageGroupWritable)
      {
        result = DoErrorHandlingAdd(element as EntityBase, EntityFoundationProperties.EntityFoundationResources.CheckAddElementToPackageGroupErrorMessage, null, errorHandling, messages);
      }

      // Check independet from the messages
      if (result && element is ILockableElement && (element as HierarchicallyEntity).IsInProjectLibrary)
      {
        if (result && element.CheckGetPackageGroupReference() && element.PackageGroupReference != null
          && element.PackageGroupReference.CheckGetTarget() && element.PackageGroupReferenceTarget != null)
        {
          PackageGroup relevantPackageGroup = element.PackageGroupReferenceTarget;
          if (!element.PackageGroupReferenceTarget.IsPackageGroupWritable)
          {
            result = DoErrorHandlingRemove(element as EntityBase, EntityFoundationProperties.EntityFoundationResources.CheckRemoveElementFromPackageGroupErrorMessage, errorHandling, messages);
          }
        }
        result = result && CheckOwnerPackageGroupIsWritable(element, errorHandling, messages);
      }

      return result;
    }

    /// <summary>
    /// Adds the given element to the package group.
    /// </summary>
    /// <param name="element">The element to add.</param>
    public void AddElementToPackageGroup(IPackageElement element)
    {
      // A null element is rejected here before any check runs.
      DoAssert.IfArgumentNull(element, "element");
      // Implicit handling; the body runs only when every check passes.
      if (CheckAddElementToPackageGroup(element, ErrorHandlingEnum.Implicit))
      {
        // If the element's group reference cannot be read, nothing is added at all.
        if (element.CheckGetPackageGroupReference())
        {
          // Takes the element out of the group it belongs to now, using that group's typed list
          // for the element's kind; the old group is found through the reference target.
          if (element.PackageGroupReference.CheckGetTarget())
          {
            // When this group is already the element's group, its own stored reference is removed
            // here and then re-created below with a fresh TargetDeleted handler.
            PackageGroup oldPackageGroup = element.PackageGroupReference.Target as PackageGroup;
            IObjectReferenceList oldList = oldPackageGroup.GetListForPackageElement(element);
            ObjectReference oldReference = oldList.GetReferenceForTarget(element);
            if (oldReference != null)
            {
              oldList.Remove(oldReference);
            }
          }

          IObjectReferenceList list = GetListForPackageElement(element);
          // No second reference is added when the element is already in this list.
          ObjectReference newReference = list.GetReferenceForTarget(element);
          if (newReference == null)
          {
            var or = new ObjectReference(element);
            list.Add(or);
            // When a member is deleted, this handler purges dead references from all typed lists
            // through UpdatePackageElements.
            or.TargetDeleted = new EventHandler((sender, args) => { UpdatePackageElements(); });

            // set package group reference and update locked status
            element.PackageGroupReference.Update(this);
            // After the element's reference points at this group, a lockable element recomputes
            // its lock state against it.
            if (element is ILockableElement)
            {
              (element as ILockableElement).UpdateLockStatus(this);
            }
          }
        }
      }
    }


    /// <summary>
    /// Two passes: dead references are gathered first and deleted afterwards, so the enumeration
    /// over PackageElements finishes before any of them is touched. Called from every TargetDeleted
    /// handler and from InternalInitialize.
    /// </summary>
    private void UpdatePackageElements()
    {
      List<ObjectReference> wrongReferenceList = new List<ObjectReference>();

      foreach (ObjectReference objRef in PackageElements)
      {
        // IsAlive false marks a reference whose target is gone.
        if (!objRef.IsAlive)
        {
          wrongReferenceList.Add(objRef);
        }
      }

      foreach (ObjectReference objRef in wrongReferenceList)
      {
        objRef.Delete();
      }
    }


    /// <summary>
    /// No-op when the value is unchanged, so repeated sets create no undo step and no notification.
    /// </summary>
    internal void SetVcStatus(VersionControlGroupStatus value)
    {
      if (this.vcStatus != value)
      {
        // The undo command is created before the field changes so it captures the old value.
        UndoRedoWrapper.CreatePropertyChangeCommand(this, "VcStatus", this.vcStatus, value);
        this.vcStatus = value;
        NotifyPropertyChanged("VcStatus");

        // update locked status
        foreach (IIdentifiable element in PackageElements.GetAliveTargetsWrapperEnumerable())
        {
          // Each alive lockable member is told to recompute its lock state against this group
          // after the status change.
          if (element is ILockableElement)
          {
            (element as ILockableElement).UpdateLockStatus(this);
          }
        }
      }
    }

    /// <summary>
    /// Searches the members first, then this group's own named children through the base class. The
    /// search stops as soon as more than one match has been collected: if the first member adds one
    /// match and the second adds another, the count is 2 and both the remaining members and the
    /// base search are skipped.
    /// </summary>
    internal override void InternalGetElementByAUTOSARPath(Pathname autosarPath, int pathPosition, List<INamedEntity> resultElements)
    {
      foreach (IIdentifiable element in PackageElements.GetAliveTargetsWrapperEnumerable())
      {
        if (element is NamedEntity)
        {
          (element as NamedEntity).InternalGetElementByAUTOSARPath(autosarPath, pathPosition, resultElements);

          if (resultElements.Count > 1)
          {
            return;
          }
        }
      }

      base.InternalGetElementByAUTOSARPath(autosarPath, pathPosition, resultElements);
    }

    /// <summary>
    /// Null or empty values pass without any check; only non-empty values longer than 128
    /// characters go to DoErrorHandlingSetter, whose return value decides the result. Example: a
    /// 129-character name reports CheckUserInputTooLongErrorMessage under the GUI property key,
    /// while a 128-character name passes.
    /// </summary>
    internal bool InternalCheckSetVCConfigurationName(String value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      if (!String.IsNullOrEmpty(value))
      {

        if (value.Length > 128)
        {
          result &= DoErrorHandlingSetter(VCConfigurationNamePropertyName, EntityFoundationProperties.EntityFoundationResources.CheckUserInputTooLongErrorMessage, null, errorHandling, messages);
        }
      }

      return result;
    }


    /// <summary>
    /// The icons associated with this entity. See <see cref="IBrowsableEntity"/> for details.
    /// </summary>
    [Category("Debug")]
    public override EntityImageDictionary EntityImages
    {
      // Returns the base images combined with AllIcons through AddRange, each time the property is
      // read.
      get { return base.EntityImages.AddRange(AllIcons); }
    }

    /// <summary>
    /// Returns the default icon for this entity. See <see cref="IBrowsableEntity"/> for details.
    /// </summary>
    [Category("Debug")]
    public override KeyValuePair<string, Image> DefaultImageInformation
    {
      // Returns the shared static icon entry, not a per-instance copy.
      get { return DefaultIcon; }
    }

    /// <summary>
    /// Only the union list is deep-copied here; the copy constructor has copied the typed lists
    /// before calling this.
    /// </summary>
    private void InitializeForDeepCopy(PackageGroup source, ICopyProtocol copyProtocol)
    {
      packageElements = source.packageElements.DeepCopy(copyProtocol) as UnionObjectReferenceList;
    }


    /// <summary>
    /// Only the union list is shallow-copied here; the typed lists are copied by the copy
    /// constructor just before.
    /// </summary>
    private void InitializeForShallowCopy(PackageGroup source)
    {
      packageElements = source.packageElements.ShallowCopy() as UnionObjectReferenceList;
    }

    /// <summary>
    /// Updates openArTargetEntity properties from source.
    /// </summary>
    /// <param name="sourceEntity">Source for update.</param>
    protected override void ShallowEntityUpdate(EntityBase sourceEntity)
    {
      // Primitive fields are taken from the source before the base update runs; the reference
      // lists are not touched by this update.
      this.InitializePrimitivesForCopy((PackageGroup)sourceEntity);

      base.ShallowEntityUpdate(sourceEntity);
    }

    /// <summary>
    /// Runs for both constructed and mapper-loaded groups. An installed CreateHandler receives the
    /// group; without one the status is set to NotUnderVersionControl. Dead references are then
    /// purged, and each of the seventeen typed lists gets TargetDeleted handlers so later deletions
    /// of members trigger the purge again.
    /// </summary>
    private void InternalInitialize()
    {
      if (CreateHandler != null)
      {
        CreateHandler(this);
      }
      else
      {
        status = VersionControlSystemGroupStatus.NotUnderVersionControl;
      }

      UpdatePackageElements();

      UpdateTargetDeletedEvent(this.dataTypePackageElements);
      UpdateTargetDeletedEvent(this.scalingTypePackageElements);
      UpdateTargetDeletedEvent(this.interfaceTypePackageElements);
      UpdateTargetDeletedEvent(this.compositionTypePackageElements);
      UpdateTargetDeletedEvent(this.hardwareSystemPackageElements);
      UpdateTargetDeletedEvent(this.folderPackageElements);
      UpdateTargetDeletedEvent(this.atomicSoftwareComponentTypePackageElements);
      UpdateTargetDeletedEvent(this.internalBehaviourEntityPackageElements);
      UpdateTargetDeletedEvent(this.implementationEntityPackageElements);
      UpdateTargetDeletedEvent(this.softwareSystemPackageElements);
      UpdateTargetDeletedEvent(this.arSystemPackageElements);
      UpdateTargetDeletedEvent(this.ecuConfigurationPackageElements);
      UpdateTargetDeletedEvent(this.modeDeclarationPackageElements);
      UpdateTargetDeletedEvent(this.libraryFolderPackageElements);
      UpdateTargetDeletedEvent(this.communicationSystemPackageElements);
      UpdateTargetDeletedEvent(this.adapterSoftwareComponentTypePackageElements);
      UpdateTargetDeletedEvent(this.moduleConfigurationPackageElements);
    }

    /// <summary>
    /// The handler is assigned, not added, so running this again replaces an earlier handler on
    /// each reference instead of stacking a second one.
    /// </summary>
    private void UpdateTargetDeletedEvent(ObjectReferenceList list)
    {
      foreach (ObjectReference objRef in list)
      {
        objRef.TargetDeleted = new EventHandler((sender, args) => { UpdatePackageElements(); });
      }
    }


    /// <summary>
    /// Pushes the current state to every alive lockable member; shared by the Status setter and
    /// SetForceIsWriteable.
    /// </summary>
    private void VCStatusUpdated()
    {
      // update locked status
      foreach (IIdentifiable element in PackageElements.GetAliveTargetsWrapperEnumerable())
      {
        if (element is ILockableElement)
        {
          (element as ILockableElement).UpdateLockStatus(this);
        }
      }
    }


    /// <summary>
    /// Returns or sets the status of the group.
    /// </summary>
    public VersionControlSystemGroupStatus Status
    {
      get
      {
        return status;
      }
      set
      {
        // Unchanged values produce no undo step, no notification and no lock refresh.
        if (status != value)
        {
          UndoRedoWrapper.CreatePropertyChangeCommand(this, "Status", status, value);
          status = value;
          NotifyPropertyChanged("Status");
          // ActualImage is notified too because DefaultImageToActualImage picks the lock overlay
          // from status.
          NotifyPropertyChanged("ActualImage");

          // Members refresh their lock state only after the new status is stored and announced.
          VCStatusUpdated();
        }
      }
    }

    /// <summary>
    /// Changes the flag with an undo step, notifies ForceIsWriteable and ActualImage, then
    /// refreshes members' lock state through VCStatusUpdated; unchanged values do nothing.
    /// </summary>
    internal void SetForceIsWriteable(bool value)
    {
      if (forceIsWriteable != value)
      {
        UndoRedoWrapper.CreatePropertyChangeCommand(this, "ForceIsWriteable", forceIsWriteable, value);
        forceIsWriteable = value;
        NotifyPropertyChanged("ForceIsWriteable");
        NotifyPropertyChanged("ActualImage");

        VCStatusUpdated();
      }
    }

    /// <summary>
    /// Returns a value indicating whether the package group is writable or not.
    /// </summary>
    public bool IsPackageGroupWritable
    {
      get
      {
        // Returns true whatever status and forceIsWriteable hold.
        return true;
      }
    }

    /// <summary>
    /// Returns or sets a value indicating whether the package group has been modified (only a hint concerning version control).
    /// </summary>
    public bool IsModified
    {
      get
      {
        return isModified;
      }
      set
      {
        // Unchanged values create no undo step and no notification.
        if (isModified != value)
        {
          UndoRedoWrapper.CreatePropertyChangeCommand(this, "IsModified", isModified, value);
          isModified = value;
          NotifyPropertyChanged("IsModified");
        }
      }
    }

    /// <summary>
    /// Returns whether this entity is browsable. See <see cref="IBrowsableEntity"/> for details.
    /// </summary>
    [Category("Debug")]
    public override bool IsBrowsableEntity
    {
      get { return true; }
    }

    /// <summary>
    /// Returns the visible qualified name of this entity. See <see cref="IBrowsableEntity"/> for details.
    /// </summary>
    [Category("Debug")]
    public override Pathname VisibleQualifiedName
    {
      // Uses the full qualified name, since this entity is its own visible entity.
      get { return QualifiedName; }
    }

    /// <summary>
    /// Returns the visible entity, which is this entity itself. See <see cref="IBrowsableEntity"/> for details.
    /// </summary>
    [Category("Debug")]
    public override IBrowsableEntity GetVisibleEntity()
    {
      return this;
    }

    /// <summary>
    /// Adds a lock overlay to the default image if the group is checked in or locked.
    /// </summary>
    /// <param name="defaultImage">The default image.</param>
    /// <returns>The image to display.</returns>
    protected override KeyValuePair<string, Image> DefaultImageToActualImage(KeyValuePair<string, Image> defaultImage)
    {
      // Only CheckedIn and Locked get the lock overlay; the overlay key is built from the default
      // key plus "Locked" so the overlaid image has its own key. Other statuses use the base
      // conversion.
      if (status == VersionControlSystemGroupStatus.CheckedIn || status == VersionControlSystemGroupStatus.Locked)
      {
        string overlayName = IconHelper.CreateImageOverlayName(defaultImage.Key, "Locked");
        Image overlayImage = IconHelper.OverlayBitmap(defaultImage.Value, EntityFoundationProperties.EntityFoundationResources.LockIcon, 99, ImageCornerEnum.TopLeft);
        return new KeyValuePair<string, Image>(overlayName, overlayImage);
      }

      return base.DefaultImageToActualImage(defaultImage);
    }

    /// <summary>
    /// Starts as NotUnderVersionControl; InternalInitialize sets it again when no CreateHandler is
    /// installed, and an installed handler can change it through Status.
    /// </summary>
    private VersionControlSystemGroupStatus status = VersionControlSystemGroupStatus.NotUnderVersionControl;

    /// <summary>
    /// Implicit object reference constructor.
    /// </summary>
    public PackageGroup(ORInitialize init)
      : base(init)
    {
      // Creates the typed and union lists; this constructor does not itself call
      // InternalInitialize or register the lists.
      Initialize();
    }

    /// <summary>
    /// Copy constructor.
    /// </summary>
    protected PackageGroup(PackageGroup source, CopyKind copyKind, ICopyProtocol copyProtocol)
      : base(source, copyKind, copyProtocol)
    {
      // Each typed list is copied by the chosen kind, then the primitive fields, then the union
      // list. Any CopyKind other than DeepCopy or ShallowCopy throws ArgumentException naming the
      // value. The copied lists are not registered into the union here; DeepCopy does that
      // afterwards through InitializeByORMapper.
      CopyKind ck = copyKind;
      switch (ck)
      {
        case CopyKind.DeepCopy:
          this.dataTypePackageElements = source.dataTypePackageElements.DeepCopy(copyProtocol) as ObjectReferenceList;
          this.scalingTypePackageElements = source.scalingTypePackageElements.DeepCopy(copyProtocol) as ObjectReferenceList;
          this.interfaceTypePackageElements = source.interfaceTypePackageElements.DeepCopy(copyProtocol) as ObjectReferenceList;
          this.compositionTypePackageElements = source.compositionTypePackageElements.DeepCopy(copyProtocol) as ObjectReferenceList;
          this.hardwareSystemPackageElements = source.hardwareSystemPackageElements.DeepCopy(copyProtocol) as ObjectReferenceList;
          this.folderPackageElements = source.folderPackageElements.DeepCopy(copyProtocol) as ObjectReferenceList;
          this.atomicSoftwareComponentTypePackageElements = source.atomicSoftwareComponentTypePackageElements.DeepCopy(copyProtocol) as ObjectReferenceList;
          this.internalBehaviourEntityPackageElements = source.internalBehaviourEntityPackageElements.DeepCopy(copyProtocol) as ObjectReferenceList;
          this.implementationEntityPackageElements = source.implementationEntityPackageElements.DeepCopy(copyProtocol) as ObjectReferenceList;
          this.softwareSystemPackageElements = source.softwareSystemPackageElements.DeepCopy(copyProtocol) as ObjectReferenceList;
          this.arSystemPackageElements = source.arSystemPackageElements.DeepCopy(copyProtocol) as ObjectReferenceList;
          this.ecuConfigurationPackageElements = source.ecuConfigurationPackageElements.DeepCopy(copyProtocol) as ObjectReferenceList;
          this.modeDeclarationPackageElements = source.modeDeclarationPackageElements.DeepCopy(copyProtocol) as ObjectReferenceList;
          this.libraryFolderPackageElements = source.libraryFolderPackageElements.DeepCopy(copyProtocol) as ObjectReferenceList;
          this.communicationSystemPackageElements = source.communicationSystemPackageElements.DeepCopy(copyProtocol) as ObjectReferenceList;
          this.adapterSoftwareComponentTypePackageElements = source.adapterSoftwareComponentTypePackageElements.DeepCopy(copyProtocol) as ObjectReferenceList;
          this.moduleConfigurationPackageElements = source.moduleConfigurationPackageElements.DeepCopy(copyProtocol) as ObjectReferenceList;

          // Primitive fields are copied after the lists and before the union list in both
          // branches.
          InitializePrimitivesForCopy(source);
          this.InitializeForDeepCopy(source, copyProtocol);
          break;
        case CopyKind.ShallowCopy:
          this.dataTypePackageElements = source.dataTypePackageElements.ShallowCopy() as ObjectReferenceList;
          this.scalingTypePackageElements = source.scalingTypePackageElements.ShallowCopy() as ObjectReferenceList;
          this.interfaceTypePackageElements = source.interfaceTypePackageElements.ShallowCopy() as ObjectReferenceList;
          this.compositionTypePackageElements = source.compositionTypePackageElements.ShallowCopy() as ObjectReferenceList;
          this.hardwareSystemPackageElements = source.hardwareSystemPackageElements.ShallowCopy() as ObjectReferenceList;
          this.folderPackageElements = source.folderPackageElements.ShallowCopy() as ObjectReferenceList;
          this.atomicSoftwareComponentTypePackageElements = source.atomicSoftwareComponentTypePackageElements.ShallowCopy() as ObjectReferenceList;
          this.internalBehaviourEntityPackageElements = source.internalBehaviourEntityPackageElements.ShallowCopy() as ObjectReferenceList;
          this.implementationEntityPackageElements = source.implementationEntityPackageElements.ShallowCopy() as ObjectReferenceList;
          this.softwareSystemPackageElements = source.softwareSystemPackageElements.ShallowCopy() as ObjectReferenceList;
          this.arSystemPackageElements = source.arSystemPackageElements.ShallowCopy() as ObjectReferenceList;
          this.ecuConfigurationPackageElements = source.ecuConfigurationPackageElements.ShallowCopy() as ObjectReferenceList;
          this.modeDeclarationPackageElements = source.modeDeclarationPackageElements.ShallowCopy() as ObjectReferenceList;
          this.libraryFolderPackageElements = source.libraryFolderPackageElements.ShallowCopy() as ObjectReferenceList;
          this.communicationSystemPackageElements = source.communicationSystemPackageElements.ShallowCopy() as ObjectReferenceList;
          this.adapterSoftwareComponentTypePackageElements = source.adapterSoftwareComponentTypePackageElements.ShallowCopy() as ObjectReferenceList;
          this.moduleConfigurationPackageElements = source.moduleConfigurationPackageElements.ShallowCopy() as ObjectReferenceList;

          InitializePrimitivesForCopy(source);
          this.InitializeForShallowCopy(source);
          break;
        default:
          String message = String.Format("{0} is not a valid enum for CopyKind", ck.ToString());
          throw new ArgumentException(message);
      }
    }

    /// <summary>
    /// Standard constructor.
    /// </summary>
    public PackageGroup()
    {
      // Runs the full construction sequence, including making an exact PackageGroup persistent.
      this.InitializeByConstructor();
    }

    public IObjectReferenceList AdapterSoftwareComponentTypePackageElements
    {
      get
      {
        IObjectReferenceList item;
        // CheckGetPackageElements returns true, so this getter returns the field.
        TryGetAdapterSoftwareComponentTypePackageElements(out item, ErrorHandlingEnum.Implicit);
        return item;
      }
    }

    /// <summary>
    /// Plain property for code; ARFileGui below runs the same Try methods with ExplicitValue so
    /// that errors are kept per property for the GUI.
    /// </summary>
    [Category("Debug")]
    public Uri ARFile
    {
      get
      {
        Uri value;
        TryGetARFile(out value, ErrorHandlingEnum.Implicit);
        return value;
      }
      set
      {
        TrySetARFile(value, ErrorHandlingEnum.Implicit);
      }
    }

    /// <summary>
    /// GUI twin of ARFile; ExplicitValue clears this property's stored message before checking.
    /// </summary>
    [Category("General")]
    public Uri ARFileGui
    {
      get
      {
        Uri value;
        TryGetARFile(out value, ErrorHandlingEnum.ExplicitValue);
        return value;
      }
      set
      {
        TrySetARFile(value, ErrorHandlingEnum.ExplicitValue);
      }
    }

    /// <summary>
    /// Read through the Implicit Try path like the other typed lists.
    /// </summary>
    public IObjectReferenceList ARSystemPackageElements
    {
      get
      {
        IObjectReferenceList item;
        TryGetARSystemPackageElements(out item, ErrorHandlingEnum.Implicit);
        return item;
      }
    }

    public IObjectReferenceList AtomicSoftwareComponentTypePackageElements
    {
      get
      {
        IObjectReferenceList item;
        TryGetAtomicSoftwareComponentTypePackageElements(out item, ErrorHandlingEnum.Implicit);
        return item;
      }
    }

    public bool CheckGetAdapterSoftwareComponentTypePackageElements(params EntityMessageContainer[] messages)
    {
      // Trace-handling overload of the check below.
      return CheckGetAdapterSoftwareComponentTypePackageElements(ErrorHandlingEnum.Trace, messages);
    }

    /// <summary>
    /// Typed list checks defer to CheckGetPackageElements, so each typed list shown here can be
    /// read whenever the union can.
    /// </summary>
    internal bool CheckGetAdapterSoftwareComponentTypePackageElements(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ExplicitValue)
      {
        PropertyErrorMessages.Remove(AdapterSoftwareComponentTypePackageElementsPropertyName);
      }

      bool result = CheckGetPackageElements(errorHandling, messages);
      return result;
    }

    /// <summary>
    /// No condition of its own; with ExplicitValue it only clears the stored GUI message, then
    /// passes.
    /// </summary>
    internal bool CheckGetARFile(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ExplicitValue)
      {
        PropertyErrorMessages.Remove(ARFilePropertyName);
      }

      bool result = true;
      return result;
    }

    public bool CheckGetARFile(params EntityMessageContainer[] messages)
    {
      return CheckGetARFile(ErrorHandlingEnum.Trace, messages);
    }

    public bool CheckGetARSystemPackageElements(params EntityMessageContainer[] messages)
    {
      return CheckGetARSystemPackageElements(ErrorHandlingEnum.Trace, messages);
    }

    internal bool CheckGetARSystemPackageElements(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ExplicitValue)
      {
        PropertyErrorMessages.Remove(ARSystemPackageElementsPropertyName);
      }

      bool result = CheckGetPackageElements(errorHandling, messages);
      return result;
    }

    public bool CheckGetAtomicSoftwareComponentTypePackageElements(params EntityMessageContainer[] messages)
    {
      return CheckGetAtomicSoftwareComponentTypePackageElements(ErrorHandlingEnum.Trace, messages);
    }

    internal bool CheckGetAtomicSoftwareComponentTypePackageElements(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ExplicitValue)
      {
        PropertyErrorMessages.Remove(AtomicSoftwareComponentTypePackageElementsPropertyName);
      }

      bool result = CheckGetPackageElements(errorHandling, messages);
      return result;
    }

    public bool CheckGetCommunicationSystemPackageElements(params EntityMessageContainer[] messages)
    {
      return CheckGetCommunicationSystemPackageElements(ErrorHandlingEnum.Trace, messages);
    }

    internal bool CheckGetCommunicationSystemPackageElements(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ExplicitValue)
      {
        PropertyErrorMessages.Remove(CommunicationSystemPackageElementsPropertyName);
      }

      bool result = CheckGetPackageElements(errorHandling, messages);
      return result;
    }

    public bool CheckGetCompositionTypePackageElements(params EntityMessageContainer[] messages)
    {
      return CheckGetCompositionTypePackageElements(ErrorHandlingEnum.Trace, messages);
    }

    internal bool CheckGetCompositionTypePackageElements(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ExplicitValue)
      {
        PropertyErrorMessages.Remove(CompositionTypePackageElementsPropertyName);
      }

      bool result = CheckGetPackageElements(errorHandling, messages);
      return result;
    }

    public bool CheckGetDataTypePackageElements(params EntityMessageContainer[] messages)
    {
      return CheckGetDataTypePackageElements(ErrorHandlingEnum.Trace, messages);
    }

    internal bool CheckGetDataTypePackageElements(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ExplicitValue)
      {
        PropertyErrorMessages.Remove(DataTypePackageElementsPropertyName);
      }

      bool result = CheckGetPackageElements(errorHandling, messages);
      return result;
    }

    public bool CheckGetEcuConfigurationPackageElements(params EntityMessageContainer[] messages)
    {
      return CheckGetEcuConfigurationPackageElements(ErrorHandlingEnum.Trace, messages);
    }

    internal bool CheckGetEcuConfigurationPackageElements(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ExplicitValue)
      {
        PropertyErrorMessages.Remove(EcuConfigurationPackageElementsPropertyName);
      }

      bool result = CheckGetPackageElements(errorHandling, messages);
      return result;
    }

    public bool CheckGetFolderPackageElements(params EntityMessageContainer[] messages)
    {
      return CheckGetFolderPackageElements(ErrorHandlingEnum.Trace, messages);
    }

    internal bool CheckGetFolderPackageElements(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ExplicitValue)
      {
        PropertyErrorMessages.Remove(FolderPackageElementsPropertyName);
      }

      bool result = CheckGetPackageElements(errorHandling, messages);
      return result;
    }

    /// <summary>
    /// No condition of its own; reading the flag always passes after the stored message is cleared.
    /// </summary>
    internal bool CheckGetForceIsWriteable(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ExplicitValue)
      {
        PropertyErrorMessages.Remove(ForceIsWriteablePropertyName);
      }

      bool result = true;
      return result;
    }

    public bool CheckGetForceIsWriteable(params EntityMessageContainer[] messages)
    {
      return CheckGetForceIsWriteable(ErrorHandlingEnum.Trace, messages);
    }

    public bool CheckGetGroupOwner(params EntityMessageContainer[] messages)
    {
      return CheckGetGroupOwner(ErrorHandlingEnum.Trace, messages);
    }

    internal bool CheckGetGroupOwner(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ExplicitValue)
      {
        PropertyErrorMessages.Remove(GroupOwnerPropertyName);
      }

      // The group owner is stored as Namespace, so the readability check is the Namespace check.
      bool result = CheckGetNamespace(errorHandling, messages);
      return result;
    }

    public bool CheckGetHardwareSystemPackageElements(params EntityMessageContainer[] messages)
    {
      return CheckGetHardwareSystemPackageElements(ErrorHandlingEnum.Trace, messages);
    }

    internal bool CheckGetHardwareSystemPackageElements(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ExplicitValue)
      {
        PropertyErrorMessages.Remove(HardwareSystemPackageElementsPropertyName);
      }

      bool result = CheckGetPackageElements(errorHandling, messages);
      return result;
    }

    public bool CheckGetImplementationEntityPackageElements(params EntityMessageContainer[] messages)
    {
      return CheckGetImplementationEntityPackageElements(ErrorHandlingEnum.Trace, messages);
    }

    internal bool CheckGetImplementationEntityPackageElements(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ExplicitValue)
      {
        PropertyErrorMessages.Remove(ImplementationEntityPackageElementsPropertyName);
      }

      bool result = CheckGetPackageElements(errorHandling, messages);
      return result;
    }

    public bool CheckGetInterfaceTypePackageElements(params EntityMessageContainer[] messages)
    {
      return CheckGetInterfaceTypePackageElements(ErrorHandlingEnum.Trace, messages);
    }

    internal bool CheckGetInterfaceTypePackageElements(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ExplicitValue)
      {
        PropertyErrorMessages.Remove(InterfaceTypePackageElementsPropertyName);
      }

      bool result = CheckGetPackageElements(errorHandling, messages);
      return result;
    }

    public bool CheckGetInternalBehaviourEntityPackageElements(params EntityMessageContainer[] messages)
    {
      return CheckGetInternalBehaviourEntityPackageElements(ErrorHandlingEnum.Trace, messages);
    }

    internal bool CheckGetInternalBehaviourEntityPackageElements(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ExplicitValue)
      {
        PropertyErrorMessages.Remove(InternalBehaviourEntityPackageElementsPropertyName);
      }

      bool result = CheckGetPackageElements(errorHandling, messages);
      return result;
    }

    public bool CheckGetLibraryFolderPackageElements(params EntityMessageContainer[] messages)
    {
      return CheckGetLibraryFolderPackageElements(ErrorHandlingEnum.Trace, messages);
    }

    internal bool CheckGetLibraryFolderPackageElements(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ExplicitValue)
      {
        PropertyErrorMessages.Remove(LibraryFolderPackageElementsPropertyName);
      }

      bool result = CheckGetPackageElements(errorHandling, messages);
      return result;
    }

    public bool CheckGetModeDeclarationPackageElements(params EntityMessageContainer[] messages)
    {
      return CheckGetModeDeclarationPackageElements(ErrorHandlingEnum.Trace, messages);
    }

    internal bool CheckGetModeDeclarationPackageElements(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ExplicitValue)
      {
        PropertyErrorMessages.Remove(ModeDeclarationPackageElementsPropertyName);
      }

      bool result = CheckGetPackageElements(errorHandling, messages);
      return result;
    }

    public bool CheckGetPackageElements(params EntityMessageContainer[] messages)
    {
      return CheckGetPackageElements(ErrorHandlingEnum.Trace, messages);
    }

    /// <summary>
    /// The root readability check for all the typed lists; it returns true after clearing its GUI
    /// message.
    /// </summary>
    internal bool CheckGetPackageElements(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ExplicitValue)
      {
        PropertyErrorMessages.Remove(PackageElementsPropertyName);
      }

      bool result = true;
      return result;
    }

    public bool CheckGetScalingTypePackageElements(params EntityMessageContainer[] messages)
    {
      return CheckGetScalingTypePackageElements(ErrorHandlingEnum.Trace, messages);
    }

    internal bool CheckGetScalingTypePackageElements(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ExplicitValue)
      {
        PropertyErrorMessages.Remove(ScalingTypePackageElementsPropertyName);
      }

      bool result = CheckGetPackageElements(errorHandling, messages);
      return result;
    }

    public bool CheckGetSoftwareSystemPackageElements(params EntityMessageContainer[] messages)
    {
      return CheckGetSoftwareSystemPackageElements(ErrorHandlingEnum.Trace, messages);
    }

    internal bool CheckGetSoftwareSystemPackageElements(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ExplicitValue)
      {
        PropertyErrorMessages.Remove(SoftwareSystemPackageElementsPropertyName);
      }

      bool result = CheckGetPackageElements(errorHandling, messages);
      return result;
    }

    /// <summary>
    /// No condition of its own; reading the configuration name always passes.
    /// </summary>
    internal bool CheckGetVCConfigurationName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ExplicitValue)
      {
        PropertyErrorMessages.Remove(VCConfigurationNamePropertyName);
      }

      bool result = true;
      return result;
    }

    public bool CheckGetVCConfigurationName(params EntityMessageContainer[] messages)
    {
      return CheckGetVCConfigurationName(ErrorHandlingEnum.Trace, messages);
    }

    internal bool CheckGetVCFile(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ExplicitValue)
      {
        PropertyErrorMessages.Remove(VCFilePropertyName);
      }

      bool result = true;
      return result;
    }

    public bool CheckGetVCFile(params EntityMessageContainer[] messages)
    {
      return CheckGetVCFile(ErrorHandlingEnum.Trace, messages);
    }

    /// <summary>
    /// No condition of its own; reading the status always passes.
    /// </summary>
    internal bool CheckGetVcStatus(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ExplicitValue)
      {
        PropertyErrorMessages.Remove(VcStatusPropertyName);
      }

      bool result = true;
      return result;
    }

    public bool CheckGetVcStatus(params EntityMessageContainer[] messages)
    {
      return CheckGetVcStatus(ErrorHandlingEnum.Trace, messages);
    }

    /// <summary>
    /// Setting requires only that the entity be writable; the value itself is not examined.
    /// </summary>
    internal bool CheckSetARFile(Uri value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ExplicitValue)
      {
        PropertyErrorMessages.Remove(ARFilePropertyName);
      }

      bool result = this.CheckIsWriteable(errorHandling, messages);
      return result;
    }

    public bool CheckSetARFile(Uri value, params EntityMessageContainer[] messages)
    {
      return CheckSetARFile(value, ErrorHandlingEnum.Trace, messages);
    }

    /// <summary>
    /// Only entity writability is checked; the new flag value is not examined.
    /// </summary>
    internal bool CheckSetForceIsWriteable(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ExplicitValue)
      {
        PropertyErrorMessages.Remove(ForceIsWriteablePropertyName);
      }

      bool result = this.CheckIsWriteable(errorHandling, messages);
      return result;
    }

    public bool CheckSetForceIsWriteable(bool value, params EntityMessageContainer[] messages)
    {
      return CheckSetForceIsWriteable(value, ErrorHandlingEnum.Trace, messages);
    }

    public bool CheckSetGroupOwner(Package value, params EntityMessageContainer[] messages)
    {
      return CheckSetGroupOwner(value, ErrorHandlingEnum.Trace, messages);
    }

    /// <summary>
    /// Writability first, then the Namespace rules for value; the second check runs only if the
    /// first passes.
    /// </summary>
    internal bool CheckSetGroupOwner(Package value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ExplicitValue)
      {
        PropertyErrorMessages.Remove(GroupOwnerPropertyName);
      }

      bool result = this.CheckIsWriteable(errorHandling, messages);
      result = result && CheckSetNamespace(value, errorHandling, messages);
      return result;
    }

    /// <summary>
    /// The length check runs only after writability passes.
    /// </summary>
    internal bool CheckSetVCConfigurationName(String value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ExplicitValue)
      {
        PropertyErrorMessages.Remove(VCConfigurationNamePropertyName);
      }

      bool result = this.CheckIsWriteable(errorHandling, messages);
      result = result && this.InternalCheckSetVCConfigurationName(value, errorHandling, messages);
      return result;
    }

    public bool CheckSetVCConfigurationName(String value, params EntityMessageContainer[] messages)
    {
      return CheckSetVCConfigurationName(value, ErrorHandlingEnum.Trace, messages);
    }

    /// <summary>
    /// Only entity writability is checked; the Uri itself is not examined.
    /// </summary>
    internal bool CheckSetVCFile(Uri value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ExplicitValue)
      {
        PropertyErrorMessages.Remove(VCFilePropertyName);
      }

      bool result = this.CheckIsWriteable(errorHandling, messages);
      return result;
    }

    public bool CheckSetVCFile(Uri value, params EntityMessageContainer[] messages)
    {
      return CheckSetVCFile(value, ErrorHandlingEnum.Trace, messages);
    }

    /// <summary>
    /// Only entity writability is checked; the new status is not examined.
    /// </summary>
    internal bool CheckSetVcStatus(VersionControlGroupStatus value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ExplicitValue)
      {
        PropertyErrorMessages.Remove(VcStatusPropertyName);
      }

      bool result = this.CheckIsWriteable(errorHandling, messages);
      return result;
    }

    public bool CheckSetVcStatus(VersionControlGroupStatus value, params EntityMessageContainer[] messages)
    {
      return CheckSetVcStatus(value, ErrorHandlingEnum.Trace, messages);
    }

    public IObjectReferenceList CommunicationSystemPackageElements
    {
      get
      {
        IObjectReferenceList item;
        TryGetCommunicationSystemPackageElements(out item, ErrorHandlingEnum.Implicit);
        return item;
      }
    }

    public IObjectReferenceList CompositionTypePackageElements
    {
      get
      {
        IObjectReferenceList item;
        TryGetCompositionTypePackageElements(out item, ErrorHandlingEnum.Implicit);
        return item;
      }
    }

    public IObjectReferenceList DataTypePackageElements
    {
      get
      {
        IObjectReferenceList item;
        TryGetDataTypePackageElements(out item, ErrorHandlingEnum.Implicit);
        return item;
      }
    }


    /// <summary>
    /// If this group was already copied in this copy operation, the existing clone is returned, so
    /// a group reached twice in the graph yields one clone and cyclic references end.
    /// </summary>
    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }
      else
      {
        // The copy constructor fills the lists and fields; initialization follows in the next
        // step.
        PackageGroup clone = new PackageGroup(this, CopyKind.DeepCopy, copyProtocol);

        // After a deep copy of a persistent entity the clone will still be not persistent. 
        //  To handle this clone('s target entities) will be initialized.
        clone.InitializeByORMapper();
        return clone;
      }
    }

    public IObjectReferenceList EcuConfigurationPackageElements
    {
      get
      {
        IObjectReferenceList item;
        TryGetEcuConfigurationPackageElements(out item, ErrorHandlingEnum.Implicit);
        return item;
      }
    }

    public IObjectReferenceList FolderPackageElements
    {
      get
      {
        IObjectReferenceList item;
        TryGetFolderPackageElements(out item, ErrorHandlingEnum.Implicit);
        return item;
      }
    }

    /// <summary>
    /// Reads and writes through the Implicit Try methods; the setter ends in SetForceIsWriteable,
    /// so a change also refreshes member lock state.
    /// </summary>
    public bool ForceIsWriteable
    {
      get
      {
        bool value;
        TryGetForceIsWriteable(out value, ErrorHandlingEnum.Implicit);
        return value;
      }
      set
      {
        TrySetForceIsWriteable(value, ErrorHandlingEnum.Implicit);
      }
    }

    /// <summary>
    /// The private getters return fields directly; the Try methods guard them with the matching
    /// Check.
    /// </summary>
    private IObjectReferenceList GetAdapterSoftwareComponentTypePackageElements()
    {
      return this.adapterSoftwareComponentTypePackageElements;
    }

    private Uri GetARFile()
    {
      return this.aRFile;
    }

    private IObjectReferenceList GetARSystemPackageElements()
    {
      return this.arSystemPackageElements;
    }

    private IObjectReferenceList GetAtomicSoftwareComponentTypePackageElements()
    {
      return this.atomicSoftwareComponentTypePackageElements;
    }

    private IObjectReferenceList GetCommunicationSystemPackageElements()
    {
      return this.communicationSystemPackageElements;
    }

    private IObjectReferenceList GetCompositionTypePackageElements()
    {
      return this.compositionTypePackageElements;
    }

    private IObjectReferenceList GetDataTypePackageElements()
    {
      return this.dataTypePackageElements;
    }

    private IObjectReferenceList GetEcuConfigurationPackageElements()
    {
      return this.ecuConfigurationPackageElements;
    }

    private IObjectReferenceList GetFolderPackageElements()
    {
      return this.folderPackageElements;
    }

    private bool GetForceIsWriteable()
    {
      return this.forceIsWriteable;
    }

    /// <summary>
    /// Namespace cast to Package; a namespace of any other type makes the cast throw
    /// InvalidCastException.
    /// </summary>
    private Package GetGroupOwner()
    {
      return (Package)Namespace;
    }

    private IObjectReferenceList GetHardwareSystemPackageElements()
    {
      return this.hardwareSystemPackageElements;
    }

    private IObjectReferenceList GetImplementationEntityPackageElements()
    {
      return this.implementationEntityPackageElements;
    }

    private IObjectReferenceList GetInterfaceTypePackageElements()
    {
      return this.interfaceTypePackageElements;
    }

    private IObjectReferenceList GetInternalBehaviourEntityPackageElements()
    {
      return this.internalBehaviourEntityPackageElements;
    }

    private IObjectReferenceList GetLibraryFolderPackageElements()
    {
      return this.libraryFolderPackageElements;
    }

    private IObjectReferenceList GetModeDeclarationPackageElements()
    {
      return this.modeDeclarationPackageElements;
    }

    private IUnionObjectReferenceList GetPackageElements()
    {
      return this.packageElements;
    }

    private IObjectReferenceList GetScalingTypePackageElements()
    {
      return this.scalingTypePackageElements;
    }

    private IObjectReferenceList GetSoftwareSystemPackageElements()
    {
      return this.softwareSystemPackageElements;
    }

    private String GetVCConfigurationName()
    {
      return this.vCConfigurationName;
    }

    private Uri GetVCFile()
    {
      return this.vCFile;
    }

    private VersionControlGroupStatus GetVcStatus()
    {
      return this.vcStatus;
    }

    /// <summary>
    /// Reads and writes go through Namespace, via TryGetGroupOwner and TrySetGroupOwner with
    /// Implicit handling.
    /// </summary>
    public Package GroupOwner
    {
      get
      {
        Package value;
        TryGetGroupOwner(out value, ErrorHandlingEnum.Implicit);
        return value;
      }
      set
      {
        TrySetGroupOwner(value, ErrorHandlingEnum.Implicit);
      }
    }

    public IObjectReferenceList HardwareSystemPackageElements
    {
      get
      {
        IObjectReferenceList item;
        TryGetHardwareSystemPackageElements(out item, ErrorHandlingEnum.Implicit);
        return item;
      }
    }

    public IObjectReferenceList ImplementationEntityPackageElements
    {
      get
      {
        IObjectReferenceList item;
        TryGetImplementationEntityPackageElements(out item, ErrorHandlingEnum.Implicit);
        return item;
      }
    }

    /// <summary>
    /// Creates empty lists; each typed list is constructed with its own fixed Guid, while the union
    /// list takes none. This runs before InternalInitialize, which walks these lists.
    /// </summary>
    private void Initialize()
    {
      this.dataTypePackageElements = new ObjectReferenceList(new Guid("{90DFFB41-FA68-4b30-9062-6609B548291A}"));
      this.scalingTypePackageElements = new ObjectReferenceList(new Guid("{956D8680-6CC9-474c-BE8E-D9879EB50D01}"));
      this.interfaceTypePackageElements = new ObjectReferenceList(new Guid("{2F5B4047-B69F-4f2f-BE7B-052FC43587E6}"));
      this.compositionTypePackageElements = new ObjectReferenceList(new Guid("{8EE0BAF9-A9BE-455b-91BA-81CA1FF2E8C0}"));
      this.hardwareSystemPackageElements = new ObjectReferenceList(new Guid("{7E63C1E4-1140-496f-A50F-43FA21E6DF97}"));
      this.folderPackageElements = new ObjectReferenceList(new Guid("{A01CE58B-FD08-4f78-A28E-FB2FC84BAD63}"));
      this.atomicSoftwareComponentTypePackageElements = new ObjectReferenceList(new Guid("{7F76D7C0-2A52-4256-93DC-94F6AA62DD3B}"));
      this.internalBehaviourEntityPackageElements = new ObjectReferenceList(new Guid("{2166625B-3E0E-4a56-96C1-00FFAB1CF019}"));
      this.implementationEntityPackageElements = new ObjectReferenceList(new Guid("{EE3A7D24-DD76-450a-8EAF-228D8630FECB}"));
      this.softwareSystemPackageElements = new ObjectReferenceList(new Guid("{13D6C5C8-310E-4ce5-A0BF-ACB9CD422D0E}"));
      this.arSystemPackageElements = new ObjectReferenceList(new Guid("{834A89BB-99FC-49d8-A5B0-60915429F672}"));
      this.ecuConfigurationPackageElements = new ObjectReferenceList(new Guid("{79D90B0D-6993-46b2-A985-B6CA4F6A58FD}"));
      this.modeDeclarationPackageElements = new ObjectReferenceList(new Guid("{D65789C0-4058-48ff-853E-B15DDE6B7F57}"));
      this.libraryFolderPackageElements = new ObjectReferenceList(new Guid("{03E1632E-872D-4334-A298-8756F5F0BD4C}"));
      this.communicationSystemPackageElements = new ObjectReferenceList(new Guid("{C798AC00-0B0B-4cef-813A-0FCDE9618A19}"));
      this.adapterSoftwareComponentTypePackageElements = new ObjectReferenceList(new Guid("{C4BFF694-607F-422a-9CC9-96EC865140D1}"));
      this.moduleConfigurationPackageElements = new ObjectReferenceList(new Guid("{1353EEC3-751C-45ec-9335-738FFC4DC07D}"));
      this.packageElements = new UnionObjectReferenceList();
    }

    /// <summary>
    /// Order: lists created, handlers and status set up, then, only for an exact PackageGroup,
    /// lists registered into the union and the group made persistent. The type test keeps this last
    /// step from running here when the runtime type is derived.
    /// </summary>
    private void InitializeByConstructor()
    {
      this.Initialize();
      this.InternalInitialize();
      if (this.GetType() == typeof(PackageGroup))
      {
        this.InitializeSubsettedRolls();

        // make this class persistent
        this.MakePersistent();
      }
    }

    /// <summary>
    /// Used for mapper-loaded groups and after DeepCopy; the lists already exist then, so it skips
    /// Initialize and does not call MakePersistent.
    /// </summary>
    public override void InitializeByORMapper()
    {
      base.InitializeByORMapper();

      this.InternalInitialize();
      if (this.GetType() == typeof(PackageGroup))
      {
        this.InitializeSubsettedRolls();
      }
    }

    /// <summary>
    /// Copies the five value fields aRFile, forceIsWriteable, vCConfigurationName, vCFile and
    /// vcStatus; reference lists are handled by the callers.
    /// </summary>
    private void InitializePrimitivesForCopy(PackageGroup source)
    {
      this.aRFile = source.aRFile;
      this.forceIsWriteable = source.forceIsWriteable;
      this.vCConfigurationName = source.vCConfigurationName;
      this.vCFile = source.vCFile;
      this.vcStatus = source.vcStatus;
    }

    /// <summary>
    /// Registers all seventeen typed lists into the union, then the union into OwnedEntities, so a
    /// change in any typed list shows up in PackageElements and in the owned entities.
    /// </summary>
    protected override void InitializeSubsettedRolls()
    {
      // initialization of all subsetting roll collections
      this.PackageElements.RegisterEntityList(this.dataTypePackageElements);
      this.PackageElements.RegisterEntityList(this.scalingTypePackageElements);
      this.PackageElements.RegisterEntityList(this.interfaceTypePackageElements);
      this.PackageElements.RegisterEntityList(this.compositionTypePackageElements);
      this.PackageElements.RegisterEntityList(this.hardwareSystemPackageElements);
      this.PackageElements.RegisterEntityList(this.folderPackageElements);
      this.PackageElements.RegisterEntityList(this.atomicSoftwareComponentTypePackageElements);
      this.PackageElements.RegisterEntityList(this.internalBehaviourEntityPackageElements);
      this.PackageElements.RegisterEntityList(this.implementationEntityPackageElements);
      this.PackageElements.RegisterEntityList(this.softwareSystemPackageElements);
      this.PackageElements.RegisterEntityList(this.arSystemPackageElements);
      this.PackageElements.RegisterEntityList(this.ecuConfigurationPackageElements);
      this.PackageElements.RegisterEntityList(this.modeDeclarationPackageElements);
      this.PackageElements.RegisterEntityList(this.libraryFolderPackageElements);
      this.PackageElements.RegisterEntityList(this.communicationSystemPackageElements);
      this.PackageElements.RegisterEntityList(this.adapterSoftwareComponentTypePackageElements);
      this.PackageElements.RegisterEntityList(this.moduleConfigurationPackageElements);
      // Register package elements to owned entities to signal package element changes to the owning package
      this.OwnedEntities.RegisterEntityList(this.packageElements);

      // Base registration runs last, after this class has registered its own lists.
      base.InitializeSubsettedRolls();
    }

    public IObjectReferenceList InterfaceTypePackageElements
    {
      get
      {
        IObjectReferenceList item;
        TryGetInterfaceTypePackageElements(out item, ErrorHandlingEnum.Implicit);
        return item;
      }
    }

    public IObjectReferenceList InternalBehaviourEntityPackageElements
    {
      get
      {
        IObjectReferenceList item;
        TryGetInternalBehaviourEntityPackageElements(out item, ErrorHandlingEnum.Implicit);
        return item;
      }
    }

    public IObjectReferenceList LibraryFolderPackageElements
    {
      get
      {
        IObjectReferenceList item;
        TryGetLibraryFolderPackageElements(out item, ErrorHandlingEnum.Implicit);
        return item;
      }
    }

    public IObjectReferenceList ModeDeclarationPackageElements
    {
      get
      {
        IObjectReferenceList item;
        TryGetModeDeclarationPackageElements(out item, ErrorHandlingEnum.Implicit);
        return item;
      }
    }

    /// <summary>
    /// Virtual; every member walk in this class goes through this property.
    /// </summary>
    public virtual IUnionObjectReferenceList PackageElements
    {
      get
      {
        IUnionObjectReferenceList item;
        TryGetPackageElements(out item, ErrorHandlingEnum.Implicit);
        return item;
      }
    }

    public IObjectReferenceList ScalingTypePackageElements
    {
      get
      {
        IObjectReferenceList item;
        TryGetScalingTypePackageElements(out item, ErrorHandlingEnum.Implicit);
        return item;
      }
    }

    /// <summary>
    /// Uri's equality operator compares by value, so setting an equal Uri creates no undo step and
    /// no notification.
    /// </summary>
    internal void SetARFile(Uri value)
    {
      if (this.aRFile != value)
      {
        UndoRedoWrapper.CreatePropertyChangeCommand(this, "ARFile", this.aRFile, value);
        this.aRFile = value;
        NotifyPropertyChanged("ARFile");
      }
    }

    /// <summary>
    /// Stores the owner as Namespace and notifies GroupOwner; setting the same package does
    /// nothing.
    /// </summary>
    internal void SetGroupOwner(Package value)
    {
      if (this.Namespace != value)
      {
        this.Namespace = value;
        NotifyPropertyChanged("GroupOwner");
      }
    }

    /// <summary>
    /// String inequality compares contents, so an equal string with a different instance is no
    /// change.
    /// </summary>
    internal void SetVCConfigurationName(String value)
    {
      if (this.vCConfigurationName != value)
      {
        UndoRedoWrapper.CreatePropertyChangeCommand(this, "VCConfigurationName", this.vCConfigurationName, value);
        this.vCConfigurationName = value;
        NotifyPropertyChanged("VCConfigurationName");
      }
    }

    /// <summary>
    /// Same pattern as SetARFile: value comparison, undo step, then notification.
    /// </summary>
    internal void SetVCFile(Uri value)
    {
      if (this.vCFile != value)
      {
        UndoRedoWrapper.CreatePropertyChangeCommand(this, "VCFile", this.vCFile, value);
        this.vCFile = value;
        NotifyPropertyChanged("VCFile");
      }
    }

    /// <summary>
    /// No copy protocol is used; InitializeShallowCopy finishes the clone after the copy
    /// constructor.
    /// </summary>
    public override object ShallowCopy()
    {
      PackageGroup clone = new PackageGroup(this, CopyKind.ShallowCopy, null);
      clone.InitializeShallowCopy(this);
      return clone;
    }

    public IObjectReferenceList SoftwareSystemPackageElements
    {
      get
      {
        IObjectReferenceList item;
        TryGetSoftwareSystemPackageElements(out item, ErrorHandlingEnum.Implicit);
        return item;
      }
    }

    public IObjectReferenceList ModuleConfigurationPackageElements
    {
      // Returns the field directly, without the Check and TryGet path the other typed lists use.
      get { return moduleConfigurationPackageElements; }
    }

    /// <summary>
    /// Returns false with a null value when the check fails, otherwise the field through the
    /// private getter; the same pattern repeats for every TryGet below.
    /// </summary>
    private bool TryGetAdapterSoftwareComponentTypePackageElements(out IObjectReferenceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetAdapterSoftwareComponentTypePackageElements(errorHandling, messages))
      {
        value = this.GetAdapterSoftwareComponentTypePackageElements();
      }
      else
      {
        result = false;
        value = null;
      }
      return result;
    }

    /// <summary>
    /// Trace overload; the public entry point for callers that want a bool instead of the Implicit
    /// property behaviour.
    /// </summary>
    public bool TryGetAdapterSoftwareComponentTypePackageElements(out IObjectReferenceList value, params EntityMessageContainer[] messages)
    {
      return TryGetAdapterSoftwareComponentTypePackageElements(out value, ErrorHandlingEnum.Trace, messages);
    }

    /// <summary>
    /// CheckGetARFile always passes, so this returns the stored Uri, which may itself be null.
    /// </summary>
    private bool TryGetARFile(out Uri value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetARFile(errorHandling, messages))
      {
        value = this.GetARFile();
      }
      else
      {
        result = false;
        value = null;
      }
      return result;
    }

    public bool TryGetARFile(out Uri value, params EntityMessageContainer[] messages)
    {
      return TryGetARFile(out value, ErrorHandlingEnum.Trace, messages);
    }

    private bool TryGetARSystemPackageElements(out IObjectReferenceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetARSystemPackageElements(errorHandling, messages))
      {
        value = this.GetARSystemPackageElements();
      }
      else
      {
        result = false;
        value = null;
      }
      return result;
    }

    public bool TryGetARSystemPackageElements(out IObjectReferenceList value, params EntityMessageContainer[] messages)
    {
      return TryGetARSystemPackageElements(out value, ErrorHandlingEnum.Trace, messages);
    }

    private bool TryGetAtomicSoftwareComponentTypePackageElements(out IObjectReferenceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetAtomicSoftwareComponentTypePackageElements(errorHandling, messages))
      {
        value = this.GetAtomicSoftwareComponentTypePackageElements();
      }
      else
      {
        result = false;
        value = null;
      }
      return result;
    }

    public bool TryGetAtomicSoftwareComponentTypePackageElements(out IObjectReferenceList value, params EntityMessageContainer[] messages)
    {
      return TryGetAtomicSoftwareComponentTypePackageElements(out value, ErrorHandlingEnum.Trace, messages);
    }

    private bool TryGetCommunicationSystemPackageElements(out IObjectReferenceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetCommunicationSystemPackageElements(errorHandling, messages))
      {
        value = this.GetCommunicationSystemPackageElements();
      }
      else
      {
        result = false;
        value = null;
      }
      return result;
    }

    public bool TryGetCommunicationSystemPackageElements(out IObjectReferenceList value, params EntityMessageContainer[] messages)
    {
      return TryGetCommunicationSystemPackageElements(out value, ErrorHandlingEnum.Trace, messages);
    }

    private bool TryGetCompositionTypePackageElements(out IObjectReferenceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetCompositionTypePackageElements(errorHandling, messages))
      {
        value = this.GetCompositionTypePackageElements();
      }
      else
      {
        result = false;
        value = null;
      }
      return result;
    }

    public bool TryGetCompositionTypePackageElements(out IObjectReferenceList value, params EntityMessageContainer[] messages)
    {
      return TryGetCompositionTypePackageElements(out value, ErrorHandlingEnum.Trace, messages);
    }

    private bool TryGetDataTypePackageElements(out IObjectReferenceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetDataTypePackageElements(errorHandling, messages))
      {
        value = this.GetDataTypePackageElements();
      }
      else
      {
        result = false;
        value = null;
      }
      return result;
    }

    public bool TryGetDataTypePackageElements(out IObjectReferenceList value, params EntityMessageContainer[] messages)
    {
      return TryGetDataTypePackageElements(out value, ErrorHandlingEnum.Trace, messages);
    }

    private bool TryGetEcuConfigurationPackageElements(out IObjectReferenceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetEcuConfigurationPackageElements(errorHandling, messages))
      {
        value = this.GetEcuConfigurationPackageElements();
      }
      else
      {
        result = false;
        value = null;
      }
      return result;
    }

    public bool TryGetEcuConfigurationPackageElements(out IObjectReferenceList value, params EntityMessageContainer[] messages)
    {
      return TryGetEcuConfigurationPackageElements(out value, ErrorHandlingEnum.Trace, messages);
    }

    private bool TryGetFolderPackageElements(out IObjectReferenceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetFolderPackageElements(errorHandling, messages))
      {
        value = this.GetFolderPackageElements();
      }
      else
      {
        result = false;
        value = null;
      }
      return result;
    }

    public bool TryGetFolderPackageElements(out IObjectReferenceList value, params EntityMessageContainer[] messages)
    {
      return TryGetFolderPackageElements(out value, ErrorHandlingEnum.Trace, messages);
    }

    /// <summary>
    /// On a failed check the out value is false, which is indistinguishable from a stored false
    /// without the return value.
    /// </summary>
    private bool TryGetForceIsWriteable(out bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetForceIsWriteable(errorHandling, messages))
      {
        value = this.GetForceIsWriteable();
      }
      else
      {
        result = false;
        value = false;
      }
      return result;
    }

    public bool TryGetForceIsWriteable(out bool value, params EntityMessageContainer[] messages)
    {
      return TryGetForceIsWriteable(out value, ErrorHandlingEnum.Trace, messages);
    }

    /// <summary>
    /// The value comes from GetGroupOwner, so the Namespace cast happens only after the check
    /// passes.
    /// </summary>
    private bool TryGetGroupOwner(out Package value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetGroupOwner(errorHandling, messages))
      {
        value = this.GetGroupOwner();
      }
      else
      {
        result = false;
        value = null;
      }
      return result;
    }

    public bool TryGetGroupOwner(out Package value, params EntityMessageContainer[] messages)
    {
      return TryGetGroupOwner(out value, ErrorHandlingEnum.Trace, messages);
    }

    private bool TryGetHardwareSystemPackageElements(out IObjectReferenceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetHardwareSystemPackageElements(errorHandling, messages))
      {
        value = this.GetHardwareSystemPackageElements();
      }
      else
      {
        result = false;
        value = null;
      }
      return result;
    }

    public bool TryGetHardwareSystemPackageElements(out IObjectReferenceList value, params EntityMessageContainer[] messages)
    {
      return TryGetHardwareSystemPackageElements(out value, ErrorHandlingEnum.Trace, messages);
    }

    private bool TryGetImplementationEntityPackageElements(out IObjectReferenceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetImplementationEntityPackageElements(errorHandling, messages))
      {
        value = this.GetImplementationEntityPackageElements();
      }
      else
      {
        result = false;
        value = null;
      }
      return result;
    }

    public bool TryGetImplementationEntityPackageElements(out IObjectReferenceList value, params EntityMessageContainer[] messages)
    {
      return TryGetImplementationEntityPackageElements(out value, ErrorHandlingEnum.Trace, messages);
    }

    private bool TryGetInterfaceTypePackageElements(out IObjectReferenceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetInterfaceTypePackageElements(errorHandling, messages))
      {
        value = this.GetInterfaceTypePackageElements();
      }
      else
      {
        result = false;
        value = null;
      }
      return result;
    }

    public bool TryGetInterfaceTypePackageElements(out IObjectReferenceList value, params EntityMessageContainer[] messages)
    {
      return TryGetInterfaceTypePackageElements(out value, ErrorHandlingEnum.Trace, messages);
    }

    private bool TryGetInternalBehaviourEntityPackageElements(out IObjectReferenceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetInternalBehaviourEntityPackageElements(errorHandling, messages))
      {
        value = this.GetInternalBehaviourEntityPackageElements();
      }
      else
      {
        result = false;
        value = null;
      }
      return result;
    }

    public bool TryGetInternalBehaviourEntityPackageElements(out IObjectReferenceList value, params EntityMessageContainer[] messages)
    {
      return TryGetInternalBehaviourEntityPackageElements(out value, ErrorHandlingEnum.Trace, messages);
    }

    private bool TryGetLibraryFolderPackageElements(out IObjectReferenceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetLibraryFolderPackageElements(errorHandling, messages))
      {
        value = this.GetLibraryFolderPackageElements();
      }
      else
      {
        result = false;
        value = null;
      }
      return result;
    }

    public bool TryGetLibraryFolderPackageElements(out IObjectReferenceList value, params EntityMessageContainer[] messages)
    {
      return TryGetLibraryFolderPackageElements(out value, ErrorHandlingEnum.Trace, messages);
    }

    private bool TryGetModeDeclarationPackageElements(out IObjectReferenceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetModeDeclarationPackageElements(errorHandling, messages))
      {
        value = this.GetModeDeclarationPackageElements();
      }
      else
      {
        result = false;
        value = null;
      }
      return result;
    }

    public bool TryGetModeDeclarationPackageElements(out IObjectReferenceList value, params EntityMessageContainer[] messages)
    {
      return TryGetModeDeclarationPackageElements(out value, ErrorHandlingEnum.Trace, messages);
    }

    /// <summary>
    /// Guards the union list the same way as the typed lists; CheckGetPackageElements always
    /// passes.
    /// </summary>
    private bool TryGetPackageElements(out IUnionObjectReferenceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetPackageElements(errorHandling, messages))
      {
        value = this.GetPackageElements();
      }
      else
      {
        result = false;
        value = null;
      }
      return result;
    }

    public bool TryGetPackageElements(out IUnionObjectReferenceList value, params EntityMessageContainer[] messages)
    {
      return TryGetPackageElements(out value, ErrorHandlingEnum.Trace, messages);
    }

    private bool TryGetScalingTypePackageElements(out IObjectReferenceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetScalingTypePackageElements(errorHandling, messages))
      {
        value = this.GetScalingTypePackageElements();
      }
      else
      {
        result = false;
        value = null;
      }
      return result;
    }

    public bool TryGetScalingTypePackageElements(out IObjectReferenceList value, params EntityMessageContainer[] messages)
    {
      return TryGetScalingTypePackageElements(out value, ErrorHandlingEnum.Trace, messages);
    }

    private bool TryGetSoftwareSystemPackageElements(out IObjectReferenceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetSoftwareSystemPackageElements(errorHandling, messages))
      {
        value = this.GetSoftwareSystemPackageElements();
      }
      else
      {
        result = false;
        value = null;
      }
      return result;
    }

    public bool TryGetSoftwareSystemPackageElements(out IObjectReferenceList value, params EntityMessageContainer[] messages)
    {
      return TryGetSoftwareSystemPackageElements(out value, ErrorHandlingEnum.Trace, messages);
    }

    /// <summary>
    /// Returns the stored name, which may be null or empty since the setter check lets those
    /// through.
    /// </summary>
    private bool TryGetVCConfigurationName(out String value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetVCConfigurationName(errorHandling, messages))
      {
        value = this.GetVCConfigurationName();
      }
      else
      {
        result = false;
        value = null;
      }
      return result;
    }

    public bool TryGetVCConfigurationName(out String value, params EntityMessageContainer[] messages)
    {
      return TryGetVCConfigurationName(out value, ErrorHandlingEnum.Trace, messages);
    }

    private bool TryGetVCFile(out Uri value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetVCFile(errorHandling, messages))
      {
        value = this.GetVCFile();
      }
      else
      {
        result = false;
        value = null;
      }
      return result;
    }

    public bool TryGetVCFile(out Uri value, params EntityMessageContainer[] messages)
    {
      return TryGetVCFile(out value, ErrorHandlingEnum.Trace, messages);
    }

    private bool TryGetVcStatus(out VersionControlGroupStatus value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetVcStatus(errorHandling, messages))
      {
        value = this.GetVcStatus();
      }
      else
      {
        result = false;
        value = null;
      }
      return result;
    }

    public bool TryGetVcStatus(out VersionControlGroupStatus value, params EntityMessageContainer[] messages)
    {
      return TryGetVcStatus(out value, ErrorHandlingEnum.Trace, messages);
    }

    /// <summary>
    /// SetARFile runs only after CheckSetARFile passes; a false result means nothing changed.
    /// </summary>
    private bool TrySetARFile(Uri value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckSetARFile(value, errorHandling, messages))
      {
        this.SetARFile(value);
      }
      else
      {
        result = false;
      }
      return result;
    }

    public bool TrySetARFile(Uri value, params EntityMessageContainer[] messages)
    {
      return TrySetARFile(value, ErrorHandlingEnum.Trace, messages);
    }

    /// <summary>
    /// A successful set goes through SetForceIsWriteable, so it also updates ActualImage and member
    /// lock states.
    /// </summary>
    private bool TrySetForceIsWriteable(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckSetForceIsWriteable(value, errorHandling, messages))
      {
        this.SetForceIsWriteable(value);
      }
      else
      {
        result = false;
      }
      return result;
    }

    public bool TrySetForceIsWriteable(bool value, params EntityMessageContainer[] messages)
    {
      return TrySetForceIsWriteable(value, ErrorHandlingEnum.Trace, messages);
    }

    /// <summary>
    /// SetGroupOwner runs only after both writability and the Namespace check pass.
    /// </summary>
    private bool TrySetGroupOwner(Package value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckSetGroupOwner(value, errorHandling, messages))
      {
        this.SetGroupOwner(value);
      }
      else
      {
        result = false;
      }
      return result;
    }

    public bool TrySetGroupOwner(Package value, params EntityMessageContainer[] messages)
    {
      return TrySetGroupOwner(value, ErrorHandlingEnum.Trace, messages);
    }

    /// <summary>
    /// The name is stored only after writability and the 128-character limit pass.
    /// </summary>
    private bool TrySetVCConfigurationName(String value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckSetVCConfigurationName(value, errorHandling, messages))
      {
        this.SetVCConfigurationName(value);
      }
      else
      {
        result = false;
      }
      return result;
    }

    public bool TrySetVCConfigurationName(String value, params EntityMessageContainer[] messages)
    {
      return TrySetVCConfigurationName(value, ErrorHandlingEnum.Trace, messages);
    }

    /// <summary>
    /// SetVCFile runs only after the writability check passes.
    /// </summary>
    private bool TrySetVCFile(Uri value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckSetVCFile(value, errorHandling, messages))
      {
        this.SetVCFile(value);
      }
      else
      {
        result = false;
      }
      return result;
    }

    public bool TrySetVCFile(Uri value, params EntityMessageContainer[] messages)
    {
      return TrySetVCFile(value, ErrorHandlingEnum.Trace, messages);
    }

    /// <summary>
    /// Goes through SetVcStatus, so a successful set also refreshes member lock states.
    /// </summary>
    private bool TrySetVcStatus(VersionControlGroupStatus value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckSetVcStatus(value, errorHandling, messages))
      {
        this.SetVcStatus(value);
      }
      else
      {
        result = false;
      }
      return result;
    }

    public bool TrySetVcStatus(VersionControlGroupStatus value, params EntityMessageContainer[] messages)
    {
      return TrySetVcStatus(value, ErrorHandlingEnum.Trace, messages);
    }

    /// <summary>
    /// Plain property with Implicit handling; the Gui twin below keeps errors per property for the
    /// GUI.
    /// </summary>
    [Category("Debug")]
    public String VCConfigurationName
    {
      get
      {
        String value;
        TryGetVCConfigurationName(out value, ErrorHandlingEnum.Implicit);
        return value;
      }
      set
      {
        TrySetVCConfigurationName(value, ErrorHandlingEnum.Implicit);
      }
    }

    /// <summary>
    /// GUI twin of VCConfigurationName; a too-long name is reported under VCConfigurationNameGui.
    /// </summary>
    [Category("General")]
    public String VCConfigurationNameGui
    {
      get
      {
        String value;
        TryGetVCConfigurationName(out value, ErrorHandlingEnum.ExplicitValue);
        return value;
      }
      set
      {
        TrySetVCConfigurationName(value, ErrorHandlingEnum.ExplicitValue);
      }
    }

    /// <summary>
    /// Plain property with Implicit handling for code callers.
    /// </summary>
    [Category("Debug")]
    public Uri VCFile
    {
      get
      {
        Uri value;
        TryGetVCFile(out value, ErrorHandlingEnum.Implicit);
        return value;
      }
      set
      {
        TrySetVCFile(value, ErrorHandlingEnum.Implicit);
      }
    }

    /// <summary>
    /// GUI twin of VCFile with ExplicitValue handling, which clears the stored message before each
    /// check.
    /// </summary>
    [Category("General")]
    public Uri VCFileGui
    {
      get
      {
        Uri value;
        TryGetVCFile(out value, ErrorHandlingEnum.ExplicitValue);
        return value;
      }
      set
      {
        TrySetVCFile(value, ErrorHandlingEnum.ExplicitValue);
      }
    }
  }
}
