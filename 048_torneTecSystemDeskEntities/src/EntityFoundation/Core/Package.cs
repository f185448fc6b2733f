using System;
using System.Collections.Generic;
using System.Drawing;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;


using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

using torneTec.SystemDesk.Entities.Properties;
using EntityFoundationProperties = torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;
namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
	#region Package

	[Serializable]
	[NotificationDelegation("PackageOwner", "Namespace")]
	public partial class Package : Namespace, IBrowsableEntity
	{
		#region Property names

		private const string GroupsPropertyName = "GroupsGui";
		private const string PackageOwnerPropertyName = "PackageOwnerGui";
		private const string PathPropertyName = "PathGui";
		private const string SubPackagesPropertyName = "SubPackagesGui";

		#endregion

		#region Attributes

		private int level;
		private bool result;
	
		#endregion

		#region Associations

		/// <summary>
		/// Subsets: OwnedMembers
		/// Opposite: PackageOwner
		/// </summary>
		private OrderedEntityList<PackageGroup> groups;

		private string path;

		/// <summary>
		/// Subsets: OwnedMembers
		/// Opposite: PackageOwner
		/// </summary>
		private OrderedEntityList<Package> subPackages;
		
		#endregion

		#region EntityFactory methods

		/// <summary>
		/// Creates a new Entity of type Package.
		/// </summary>
		/// <param name="owner">owner of new Package instance.</param>
		/// <returns>New object instance of type Package.</returns>
		/// <exception cref="EntityException">Thrown in case of any error.</exception>
		public static Package CreateNewPackage(Package owner)
		{
			// The name is made unique among the owner's members using the localized prefix. The
			// new package is not added to the owner here, and a null owner throws.
			string newName = owner.OwnedMembers.GenerateValidNameWithPrefix(PackagePrefix);

			Package result = new Package();
			result.Name = newName;

			return result;
		}

		#endregion

		#region Static Properties

		/// <summary>
		/// Gets a localized string for this class' default name prefix
		/// </summary>
		public static string PackagePrefix
		{
			get
			{
				return EntityFoundationProperties.EntityFoundationResources.PackagePrefix;
			}
		}

		#endregion

		#region Instance Properties

		/// <summary>
		/// Gets a list of all icons of the corresponding entity.
		/// This property will get the whole set of visualisation information packages for a single entity type.
		/// How these informations shall be applied, depends on the concrete Package implementation.
		/// This property is target of SystemDesk property grid infrastructure explanations.
		/// </summary>
		[System.ComponentModel.Category("Debug")]
		public override EntityImageDictionary EntityImages
		{
			get
			{
				// The base icons are extended with this class's icons, which currently means only
				// DefaultIcon.
				return base.EntityImages.AddRange(AllIcons);
			}
		}

		/// <summary>
		/// Gets the default image information to present an icon for this class in generic
		/// GUIs like the SystemDesk Outline window.
		/// This property is target of SystemDesk property grid infrastructure explanations.
		/// </summary>
		[System.ComponentModel.Category("Debug")]
		public override KeyValuePair<string, Image> DefaultImageInformation
		{
			get
			{
				return DefaultIcon;
			}
		}

		#endregion

		#region Model navigation

		/// <summary>
		/// Returns the <see cref="INamedEntity"/> instance that corresponds to the given AUTOSAR path if there is
		/// an entity with this path, null otherwise.
		/// Will only allow searches for pathnames relative to this instance.
		/// </summary>
		/// <param name="autosarPath">A relative AUTOSAR path defining the <see cref="INamedEntity"/> object
		/// to retrieve</param>
		/// <returns>An instance of <see cref="INamedEntity"/> or null</returns>
		public INamedEntity GetElementByAUTOSARPath(Pathname autosarPath)
		{
			// The list collects every entity whose path matches along the recursion. Its final
			// count decides whether the result is unique.
			List<INamedEntity> resultElements = new List<INamedEntity>();
			InternalGetElementByAUTOSARPath(autosarPath, 0, resultElements);

			// Only a single, unambiguous hit is returned. Zero hits or several hits both give
			// null.
			if (resultElements.Count == 1)
			{
				return resultElements[0];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Internal method for navigation: Merely has something to do with models
		/// </summary>
		/// <param name="autosarPath">Query path</param>
		/// <param name="pathPosition">Current position in query path</param>
		/// <param name="resultElements">Return parameter -> result list</param>
		internal override void InternalGetElementByAUTOSARPath(Pathname autosarPath, Int32 pathPosition, List<INamedEntity> resultElements)
		{
			// A root package (no PackageOwner) does not match its own name against the path. It
			// resets the position so that its children compare against element 0 of the query.
			if (!IsRootPackage)
			{
				// A name mismatch prunes this whole subtree. Nothing below this package is
				// visited.
				if (pathPosition >= autosarPath.NameList.Count || !autosarPath.NameList[pathPosition].Equals(Name))
				{
					return;
				}
				// The last element of the query names this package, so it is a match.
				if (pathPosition == autosarPath.NameList.Count - 1)
				{
					resultElements.Add(this);
					return;
				}
			}
			else
			{
				// if autosarPath is relative, we just continue starting at the first key of the query
				// If autosarPath is fully qualified, we continue starting at index zero
				pathPosition = -1;
			}

			// Each child gets pathPosition + 1. A non-root package at position p has matched
			// NameList[p], so its children try NameList[p + 1]. For example, with the query "A/B",
			// package A matches index 0 and its sub-package B is checked at index 1.
			foreach (Package pkg in SubPackages)
			{
				pkg.InternalGetElementByAUTOSARPath(autosarPath, pathPosition + 1, resultElements);
				// The search stops as soon as more than one match is collected, because
				// GetElementByAUTOSARPath treats two or more hits the same as none. Searching the
				// rest of the tree cannot change that outcome.
				if (resultElements.Count > 1)
				{
					return;
				}
			}

			// Groups are searched only after all sub-packages. A sub-package and a group that
			// resolve the same path both land in the list, and the caller then returns null.
			foreach (PackageGroup grp in Groups)
			{
				grp.InternalGetElementByAUTOSARPath(autosarPath, pathPosition + 1, resultElements);
				if (resultElements.Count > 1)
				{
					return;
				}
			}
		}

		#endregion

		internal Boolean IsRootPackage
		{
			get
			{
				// A package counts as root whenever PackageOwner is null. That includes a package
				// owned by a Project, because PackageOwner only reads the Namespace cast to
				// Package.
				return (PackageOwner == null);
			}
		}

		#region Property-Setter

		/// <summary>
		/// The level is recomputed each time the owner changes. It is 0 directly under a Project
		/// and the owner's level plus one under a Package. For example, Project &gt; P1 &gt; P2
		/// gives P2 the level 1.
		/// </summary>
		internal override void SetOwner(HierarchicallyEntity value)
		{
			// The base owner is set first because the level below is derived from Owner.
			base.SetOwner(value);
			//calculate the level of a package
			if (Owner is torneTec.SystemDesk.Entities.Projects.Project)
			{
				level = 0;
			}
			else if (Owner != null && Owner is Package)
			{
				// The owner's level must already be set, so a level is only right when packages
				// are attached from the top down. For other owner kinds the previous level is
				// kept.
				level = (Owner as Package).level + 1;
			}
		}
		#endregion

		protected override void ShallowEntityUpdate(EntityBase sourceEntity)
		{
			// The path is copied before the base update runs, so the base sees the primitives
			// already refreshed.
			InitializePrimitivesForCopy((Package)sourceEntity);
			base.ShallowEntityUpdate(sourceEntity);
		}

		#region Move methods

		/// <summary>
		/// This list is used for SubPackages so that moving a package also vetoes subtrees that
		/// hold a locked group. The destination's own add check runs first.
		/// </summary>
		public class PackageList : OrderedEntityList<Package>
		{
			public override bool CheckMoveTo(Package entity, EntityList<Package> destinationList, Int32 newIndex, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
			{
				Boolean result = destinationList.CheckAdd(entity, errorHandling, messages);
				if (result)
				{
					// The first locked group found anywhere in the moved package's subtree blocks
					// the move. The error message names that group and the package.
					PackageGroup lockedPackage = entity.IncludedFirstLockedGroup;
					if (lockedPackage != null)
					{
						String errorString = String.Format(CultureInfo.CurrentCulture, EntityFoundationProperties.EntityFoundationResources.CheckMovePackageWithLockedGroupErrorString, lockedPackage.NameGui, entity.NameGui);
						// Combining with &= keeps an earlier false. The error-handling call
						// decides whether the failure turns into a message or a default value.
						result &= EntityBase.DoErrorHandlingMethodCheck(entity, errorString, errorHandling, messages);
					}
				}
				return result;
			}
		}

		/// <summary>
		/// This list is used for Groups. A group that is not writable can never be moved, even when
		/// the destination would accept it.
		/// </summary>
		public class GroupList : OrderedEntityList<PackageGroup>
		{
			public override bool CheckMoveTo(PackageGroup entity, EntityList<PackageGroup> destinationList, Int32 newIndex, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
			{
				Boolean result = destinationList.CheckAdd(entity, errorHandling, messages);
				if (result)
				{
					if (!entity.IsPackageGroupWritable)
					{
						String errorString = String.Format(CultureInfo.CurrentCulture, EntityFoundationProperties.EntityFoundationResources.CheckMoveLockedGroupErrorString, entity.NameGui);
						result &= EntityBase.DoErrorHandlingMethodCheck(entity, errorString, errorHandling, messages);
					}
				}
				return result;
			}
		}

		#endregion

		/// <summary>
		/// This is a depth-first search. The package's own groups are checked before any
		/// sub-package, so the group it returns is the nearest locked one in list order. It returns
		/// null when nothing is locked or nothing is readable.
		/// </summary>
		public PackageGroup IncludedFirstLockedGroup
		{
			get 
			{
				// The read check comes before Groups is used so that an unreadable list is skipped
				// instead of being walked.
				if (CheckGetGroups() && Groups != null)
				{
					foreach (PackageGroup group in Groups)
					{
						if (!group.IsPackageGroupWritable)
						{
							return group;
						}
					}
				}

				// The recursion descends into every sub-package. The cost grows with the size of
				// the whole subtree.
				if (CheckGetSubPackages() && SubPackages != null)
				{
					foreach (Package package in SubPackages)
					{
						PackageGroup locked = package.IncludedFirstLockedGroup;
						if (locked != null)
						{
							return locked;
						}
					}
				}

				return null;
			}
		}

		#region IBrowsableEntity Members

		[System.ComponentModel.Category("Debug")]
		public override bool IsBrowsableEntity
		{
			get
			{
				return true;
			}
		}

		[System.ComponentModel.Category("Debug")]
		public override Pathname VisibleQualifiedName
		{
			get
			{
				return QualifiedName;
			}
		}

		[System.ComponentModel.Category("Debug")]
		public override IBrowsableEntity GetVisibleEntity()
		{
			return this;
		}

		#endregion

		#region Parent checks

		/// <summary>
		/// Checks whether the target package lies below the source package in the package hierarchy.
		/// </summary>
		/// <param name="source">Package that may be an ancestor.</param>
		/// <param name="target">Package whose owners are inspected.</param>
		/// <returns>True if source is an owner of target on any level; otherwise false.</returns>
		public Boolean CheckIsTargetPackageChildOfSourcePackage(Package source, Package target)
		{
			// The result field must be reset before each walk, because CheckParent only ever sets
			// it to true.
			result = false;
			CheckParent(source, target);
			return result;
		}

		private void CheckParent(Package source, Package target)
		{
			// The walk climbs owners as long as PackageOwner is readable. It ends at a root, where
			// PackageOwner is null. A null target would throw here.
			for (Package current = target; current.CheckGetPackageOwner(); current = current.PackageOwner)
			{
				// Reference identity is used so that equally named packages in other places never
				// count as ancestors.
				if (Object.ReferenceEquals(current.PackageOwner, source))
				{
					result = true;
					return;
				}
			}
		}

		#endregion

		#region init/termination
		/// <summary>
		/// Initialization method for constructor use.
		/// Class relations will be set up here.
		/// This method must be called as soon as any destructive (updating or writing)
		/// operation happens on the entity - this is usually the case from within the user
		/// code, so the best is to call this once and right after the constructor is executed.
		/// </summary>
		private void Initialize()
		{
			// The PackageList and GroupList subclasses are installed here so that move checks on
			// these roles use the lock rules above.
			this.subPackages = new PackageList();
			this.groups = new GroupList();
		}

		/// <summary>
		/// Initializes a newly constructed Package and makes it persistent.
		/// </summary>
		private void InitializeByConstructor()
		{
			this.Initialize();
			this.InternalInitialize();
			// These steps run only for exactly Package. Derived types do the subsetting and
			// persisting themselves, which avoids registering the lists twice or persisting before
			// the derived constructor is finished.
			if (GetType() == typeof(Package))
			{
				this.InitializeSubsettedRolls();
			}
			if (GetType() == typeof(Package))
			{
				this.MakePersistent();
			}
		}

		/// <summary>
		/// Package block to introduce legal construction of Package objects.
		/// </summary>
		public Package(ORInitialize init)
			: base(init)
		{
			this.Initialize();
		}

		/// <summary>
        /// Protected copy constructor used by copy methods
		/// </summary>
        protected Package(Package source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
		{
            // A deep copy recursively copies the children through the copy protocol. A shallow
            // copy copies only the lists. The path is copied in both cases.
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    subPackages = source.subPackages.DeepCopy(copyProtocol) as OrderedEntityList<Package>;
                    groups = source.groups.DeepCopy(copyProtocol) as OrderedEntityList<PackageGroup>;
                    InitializePrimitivesForCopy(source);
                    InitializeForDeepCopy(source, copyProtocol);
                    break;
                case CopyKind.ShallowCopy:
                    subPackages = source.subPackages.ShallowCopy() as OrderedEntityList<Package>;
                    groups = source.groups.ShallowCopy() as OrderedEntityList<PackageGroup>;
                    InitializePrimitivesForCopy(source);
                    InitializeForShallowCopy(source);
                    break;
                default:
                    // Any CopyKind value other than the two above is rejected with an
                    // ArgumentException.
                    String strMessage = String.Format(CultureInfo.CurrentCulture, "{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(strMessage);
            }
        }

		/// <summary>
		/// Public constructor to ensure construction of Package objects.
		/// </summary>
		public Package()
		{
			this.InitializeByConstructor();
		}
		#endregion

        #region check getters
        /// <summary>
		/// Checks read accessibility of property Groups.
		/// </summary>
		/// <param name="messages">Containers to add error messages to that shall be concerned in the check.</param>
		/// <returns>True (default return) if readable, otherwise result is defined by messages or,
		/// in their absence by the default <see cref="ErrorHandlingEnum"/>.</returns>
		public Boolean CheckGetGroups(params EntityMessageContainer[] messages)
		{
			return CheckGetGroups(ErrorHandlingEnum.Default, messages);
		}

		/// <summary>
		/// Provides actual implementation for <see cref="CheckGetGroups(EntityMessageContainer[])"/>.
		/// Uses "high" granularity (where appropriate).
		/// Please do not use this method and replace every call with <see cref="CheckGetGroups(EntityMessageContainer[])"/>.
		/// </summary>
		/// <param name="errorHandling">Controls usage of error message containers.</param>
		/// <param name="messages">Containers to add error messages to that shall be concerned in the check.</param>
		/// <returns>True (default return) if readable, otherwise result is defined by messages or,
		/// in their absence by given <see cref="ErrorHandlingEnum"/>.</returns>
		internal Boolean CheckGetGroups(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// ClearContainers drops the stored messages for this property before the check runs
			// again, so stale errors do not survive a check that now passes.
			if (errorHandling == ErrorHandlingEnum.ClearContainers)
			{
				PropertyErrorMessages.Remove(GroupsPropertyName);
			}
			// The checks are combined with &&, so they short-circuit: later checks are skipped,
			// and add no messages, once an earlier one fails. The same pattern is used in every
			// checker below.
			Boolean result = this.CheckGroups(errorHandling, messages);
			result = result && this.CheckGetOwnedMembers(errorHandling, messages);
			result = result && this.InternalCheckGetGroups(errorHandling, messages);

			return result;
		}

		/// <summary>
		/// Checks read accessibility of property PackageOwner.
		/// </summary>
		/// <param name="messages">Containers to add error messages to that shall be concerned in the check.</param>
		/// <returns>True (default return) if readable, otherwise result is defined by messages or,
		/// in their absence by the default <see cref="ErrorHandlingEnum"/>.</returns>
		public Boolean CheckGetPackageOwner(params EntityMessageContainer[] messages)
		{
			return CheckGetPackageOwner(ErrorHandlingEnum.Default, messages);
		}

		/// <summary>
		/// Provides actual implementation for <see cref="CheckGetPackageOwner(EntityMessageContainer[])"/>.
		/// Uses "high" granularity (where appropriate).
		/// Please do not use this method and replace every call with <see cref="CheckGetPackageOwner(EntityMessageContainer[])"/>.
		/// </summary>
		/// <param name="errorHandling">Controls usage of error message containers.</param>
		/// <param name="messages">Containers to add error messages to that shall be concerned in the check.</param>
		/// <returns>True (default return) if readable, otherwise result is defined by messages or,
		/// in their absence by given <see cref="ErrorHandlingEnum"/>.</returns>
		internal Boolean CheckGetPackageOwner(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ClearContainers)
			{
				PropertyErrorMessages.Remove(PackageOwnerPropertyName);
			}
			// Reading PackageOwner also requires Namespace to be readable, because the owner is
			// stored there.
			Boolean result = this.CheckPackageOwner(errorHandling, messages);
			result = result && this.CheckGetNamespace(errorHandling, messages);
			result = result && this.InternalCheckGetPackageOwner(errorHandling, messages);

			return result;
		}

		/// <summary>
		/// Checks read accessibility of property Path.
		/// </summary>
		/// <param name="errorHandling">Controls usage of error message containers.</param>
		/// <param name="messages">Containers to add error messages to that shall be concerned in the check.</param>
		/// <returns>True (default return) if readable, otherwise result is defined by messages or,
		/// in their absence by given <see cref="ErrorHandlingEnum"/>.</returns>
		internal Boolean CheckGetPath(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ClearContainers)
			{
				PropertyErrorMessages.Remove(PathPropertyName);
			}
			Boolean result = this.CheckPath(errorHandling, messages);
			result = result && this.InternalCheckGetPath(errorHandling, messages);

			return result;
		}

		/// <summary>
		/// Checks read accessibility of property Path.
		/// </summary>
		/// <param name="messages">Containers to add error messages to that shall be concerned in the check.</param>
		/// <returns>True (default return) if readable, otherwise result is defined by messages or,
		/// in their absence by the default <see cref="ErrorHandlingEnum"/>.</returns>
		public Boolean CheckGetPath(params EntityMessageContainer[] messages)
		{
			return CheckGetPath(ErrorHandlingEnum.Default, messages);
		}

		/// <summary>
		/// Checks read accessibility of property SubPackages.
		/// </summary>
		/// <param name="messages">Containers to add error messages to that shall be concerned in the check.</param>
		/// <returns>True (default return) if readable, otherwise result is defined by messages or,
		/// in their absence by the default <see cref="ErrorHandlingEnum"/>.</returns>
		public Boolean CheckGetSubPackages(params EntityMessageContainer[] messages)
		{
			return CheckGetSubPackages(ErrorHandlingEnum.Default, messages);
		}

		/// <summary>
		/// Provides actual implementation for <see cref="CheckGetSubPackages(EntityMessageContainer[])"/>.
		/// Uses "high" granularity (where appropriate).
		/// Please do not use this method and replace every call with <see cref="CheckGetSubPackages(EntityMessageContainer[])"/>.
		/// </summary>
		/// <param name="errorHandling">Controls usage of error message containers.</param>
		/// <param name="messages">Containers to add error messages to that shall be concerned in the check.</param>
		/// <returns>True (default return) if readable, otherwise result is defined by messages or,
		/// in their absence by given <see cref="ErrorHandlingEnum"/>.</returns>
		internal Boolean CheckGetSubPackages(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ClearContainers)
			{
				PropertyErrorMessages.Remove(SubPackagesPropertyName);
			}
			Boolean result = this.CheckSubPackages(errorHandling, messages);
			result = result && this.CheckGetOwnedMembers(errorHandling, messages);
			result = result && this.InternalCheckGetSubPackages(errorHandling, messages);

			return result;
		}
		#endregion

		#region checkers
		/// <summary>
		/// Provides actual implementation for <see cref="CheckGroups(EntityMessageContainer[])"/>.
		/// </summary>
		/// <param name="errorHandling">Controls usage of error message containers.</param>
		/// <param name="messages">Containers to add error messages to that shall be concerned in the check.</param>
		/// <returns>True (default return) if property is valid to some degree, otherwise result is defined by messages or,
		/// in their absence, by the <see cref="ErrorHandlingEnum"/> param.</returns>
		private Boolean CheckGroups(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			Boolean result = true;
			result = result && this.InternalCheckGroups(errorHandling, messages);

			return result;
		}

		/// <summary>
		/// Provides actual implementation for <see cref="CheckPackageOwner(EntityMessageContainer[])"/>.
		/// </summary>
		/// <param name="errorHandling">Controls usage of error message containers.</param>
		/// <param name="messages">Containers to add error messages to that shall be concerned in the check.</param>
		/// <returns>True (default return) if property is valid to some degree, otherwise result is defined by messages or,
		/// in their absence, by the <see cref="ErrorHandlingEnum"/> param.</returns>
		private Boolean CheckPackageOwner(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			Boolean result = true;
			result = result && this.InternalCheckPackageOwner(errorHandling, messages);

			return result;
		}

		/// <summary>
		/// Provides actual implementation for <see cref="CheckPath(EntityMessageContainer[])"/>.
		/// </summary>
		/// <param name="errorHandling">Controls usage of error message containers.</param>
		/// <param name="messages">Containers to add error messages to that shall be concerned in the check.</param>
		/// <returns>True (default return) if property is valid to some degree, otherwise result is defined by messages or,
		/// in their absence, by the <see cref="ErrorHandlingEnum"/> param.</returns>
		private Boolean CheckPath(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			Boolean result = true;
			result = result && this.InternalCheckPath(errorHandling, messages);

			return result;
		}

		/// <summary>
		/// Provides actual implementation for <see cref="CheckSetPackageOwner(Package,EntityMessageContainer[])"/>.
		/// Uses "full" granularity (where appropriate).
		/// Please do not use this method and replace every call with <see cref="CheckSetPackageOwner(Package,EntityMessageContainer[])"/>.
		/// </summary>
		/// <param name="value">Value to assign.</param>
		/// <param name="messages">Containers to add error messages to that shall be concerned in the check.</param>
		/// <returns>True (default return) if valid, otherwise result is defined by messages or,
		/// in their absence, by the default <see cref="ErrorHandlingEnum"/>.</returns>
		public Boolean CheckSetPackageOwner(Package value, params EntityMessageContainer[] messages)
		{
			return CheckSetPackageOwner(value, ErrorHandlingEnum.Default, messages);
		}

		/// <summary>
		/// Provides actual implementation for <see cref="CheckSetPackageOwner(Package,EntityMessageContainer[])"/>.
		/// </summary>
		/// <param name="value">Value to assign.</param>
		/// <param name="errorHandling">Controls usage of error message containers.</param>
		/// <param name="messages">Containers to add error messages to that shall be concerned in the check.</param>
		/// <returns>True (default return) if valid, otherwise result is defined by messages or,
		/// in their absence, by given <see cref="ErrorHandlingEnum"/>.</returns>
		internal Boolean CheckSetPackageOwner(Package value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ClearContainers)
			{
				PropertyErrorMessages.Remove(PackageOwnerPropertyName);
			}
			// Writability of the entity is checked first, so a read-only entity fails before any
			// value check runs.
			Boolean result = this.CheckIsWriteable(errorHandling, messages);
			result = result && this.CheckPackageOwner(errorHandling, messages);
			// The new owner is validated as a Namespace value, because setting PackageOwner writes
			// to Namespace.
			result = result && this.CheckSetNamespace(value, errorHandling, messages);
			result = result && this.InternalCheckSetPackageOwner(value, errorHandling, messages);

			return result;
		}

		/// <summary>
		/// Checks parameter validity for property Path.
		/// </summary>
		/// <param name="value">Value to assign.</param>
		/// <param name="errorHandling">Controls usage of error message containers.</param>
		/// <param name="messages">Containers to add error messages to that shall be concerned in the check.</param>
		/// <returns>True (default return) if valid, otherwise result is defined by messages or,
		/// in their absence, by given <see cref="ErrorHandlingEnum"/>.</returns>
		internal Boolean CheckSetPath(String value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ClearContainers)
			{
				PropertyErrorMessages.Remove(PathPropertyName);
			}
			Boolean result = this.CheckIsWriteable(errorHandling, messages);
			result = result && this.CheckPath(errorHandling, messages);
			result = result && this.InternalCheckSetPath(value, errorHandling, messages);

			return result;
		}

		/// <summary>
		/// Checks parameter validity for property Path.
		/// </summary>
		/// <param name="value">Value to assign.</param>
		/// <param name="messages">Containers to add error messages to that shall be concerned in the check.</param>
		/// <returns>True (default return) if property is valid to some degree, otherwise result is defined by messages or,
		/// in their absence, by the <see cref="ErrorHandlingEnum"/> param.</returns>
		public Boolean CheckSetPath(String value, params EntityMessageContainer[] messages)
		{
			return CheckSetPath(value, ErrorHandlingEnum.Default, messages);
		}

		/// <summary>
		/// Provides actual implementation for <see cref="CheckSubPackages(EntityMessageContainer[])"/>.
		/// </summary>
		/// <param name="errorHandling">Controls usage of error message containers.</param>
		/// <param name="messages">Containers to add error messages to that shall be concerned in the check.</param>
		/// <returns>True (default return) if property is valid to some degree, otherwise result is defined by messages or,
		/// in their absence, by the <see cref="ErrorHandlingEnum"/> param.</returns>
		private Boolean CheckSubPackages(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			Boolean result = true;
			result = result && this.InternalCheckSubPackages(errorHandling, messages);

			return result;
		}
		#endregion

		#region DeepCopy
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
            // If this package was already copied in the same operation, the existing copy is
            // returned. This keeps shared references shared and stops cycles from recursing
            // forever.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            // The copy is built before InitializeByORMapper is called, so the subsetting
            // registration runs on the lists the copy constructor has filled.
            Package result = new Package(this, CopyKind.DeepCopy, copyProtocol);
			result.InitializeByORMapper();

			return result;
		}
		#endregion

		#region AccessorSynchronizers
		private IEntityList<PackageGroup> GetGroups()
		{
			return groups;
		}

		private Package GetPackageOwner()
		{
			// PackageOwner is the Namespace viewed as a Package. This cast throws if the Namespace
			// holds some other type.
			return (Package)this.Namespace;
		}

		private string GetPath()
		{
			return path;
		}

		private IEntityList<Package> GetSubPackages()
		{
			return subPackages;
		}

		/// <summary>
		/// When the read check fails, the out value is null and the result is false, so callers
		/// must check the return value before using the list.
		/// </summary>
		private Boolean TryGetGroups(out IEntityList<PackageGroup> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			Boolean result = true;
			if (this.CheckGetGroups(errorHandling, messages))
			{
				value = this.GetGroups();
			}
			else
			{
				result = false;
				value = null;
			}
			return result;
		}

		private Boolean TryGetPackageOwner(out Package value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			Boolean result = true;
			if (this.CheckGetPackageOwner(errorHandling, messages))
			{
				value = this.GetPackageOwner();
			}
			else
			{
				result = false;
				value = null;
			}
			return result;
		}

		private Boolean TryGetPath(out String value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			Boolean result = true;
			if (this.CheckGetPath(errorHandling, messages))
			{
				value = this.GetPath();
			}
			else
			{
				result = false;
				value = null;
			}
			return result;
		}

		private Boolean TryGetSubPackages(out IEntityList<Package> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			Boolean result = true;
			if (this.CheckGetSubPackages(errorHandling, messages))
			{
				value = this.GetSubPackages();
			}
			else
			{
				result = false;
				value = null;
			}
			return result;
		}

		private Boolean TrySetPackageOwner(Package value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			Boolean result = true;
			if (this.CheckSetPackageOwner(value, errorHandling, messages))
			{
				this.SetPackageOwner(value);
			}
			else
			{
				result = false;
			}
			return result;
		}

		private Boolean TrySetPath(String value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			Boolean result = true;
			if (this.CheckSetPath(value, errorHandling, messages))
			{
				this.SetPath(value);
			}
			else
			{
				result = false;
			}
			return result;
		}
		#endregion

		#region Accessors
		/// <summary>
		/// Synchronizer of the property Groups.
		/// </summary>
		public IEntityList<PackageGroup> Groups
		{
			get
			{
				IEntityList<PackageGroup> result;
				// FallBackToDefaultValue means a failed check yields null here instead of
				// throwing. Callers such as IncludedFirstLockedGroup test for null.
				TryGetGroups(out result, ErrorHandlingEnum.FallBackToDefaultValue);
				return result;
			}
		}

		/// <summary>
		/// Synchronizer of the property PackageOwner.
		/// </summary>
		public Package PackageOwner
		{
			get
			{
				Package result;
				TryGetPackageOwner(out result, ErrorHandlingEnum.FallBackToDefaultValue);
				return result;
			}
			set
			{
				// An invalid owner is silently ignored under FallBackToDefaultValue. Use
				// TrySetPackageOwner to learn whether the assignment happened.
				TrySetPackageOwner(value, ErrorHandlingEnum.FallBackToDefaultValue);
			}
		}

		/// <summary>
		/// Synchronizer of the property Path.
		/// </summary>
		public String Path
		{
			get
			{
				string result;
				TryGetPath(out result, ErrorHandlingEnum.FallBackToDefaultValue);
				return result;
			}
			set
			{
				TrySetPath(value, ErrorHandlingEnum.FallBackToDefaultValue);
			}
		}

		/// <summary>
		/// Synchronizer of the property SubPackages.
		/// </summary>
		public IEntityList<Package> SubPackages
		{
			get
			{
				IEntityList<Package> result;
				TryGetSubPackages(out result, ErrorHandlingEnum.FallBackToDefaultValue);
				return result;
			}
		}
		#endregion

		#region Initializers

		/// <summary>
		/// Applies a u/d - semantic initialization in case of a construction by the ORMapper.
		/// Class relations will also be set up here.
		/// </summary>
		public override void InitializeByORMapper()
		{
			base.InitializeByORMapper();
			this.InternalInitialize();
			// This is the same exact-type guard as in InitializeByConstructor, so derived types do
			// not register the lists twice.
			if (GetType() == typeof(Package))
			{
				this.InitializeSubsettedRolls();
			}
		}

		private void InitializeForDeepCopy(Package source, ICopyProtocol copyProtocol)
		{
		}

		private void InitializeForShallowCopy(Package source)
		{
		}

		private void InitializePrimitivesForCopy(Package source)
		{
			this.path = source.path;
		}

		/// <summary>
		/// Initializes the subsetted roll connections.
		/// </summary>
		protected override void InitializeSubsettedRolls()
		{
			// The lists are registered with OwnedMembers, which is what makes sub-packages and
			// groups count as owned members, for example when names are generated for new members.
			this.OwnedMembers.RegisterEntityList(this.subPackages);
			this.OwnedMembers.RegisterEntityList(this.groups);
			base.InitializeSubsettedRolls();
		}
		#endregion

		#region internal Checkers
		/// <summary>
		/// Provides actual implementation for <see cref="InternalCheckGetGroups(EntityMessageContainer[])"/>.
		/// </summary>
		/// <param name="errorHandling">Controls usage of error message containers.</param>
		/// <param name="messages">Containers to add error messages to that shall be concerned in the check.</param>
		/// <returns>True (default return) if property is valid to some degree, otherwise result is defined by messages or,
		/// in their absence, by the <see cref="ErrorHandlingEnum.FallBackToDefaultValue"/> param.</returns>
		internal Boolean InternalCheckGetGroups(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		/// <summary>
		/// Provides actual implementation for <see cref="InternalCheckGetPackageOwner(EntityMessageContainer[])"/>.
		/// </summary>
		/// <param name="errorHandling">Controls usage of error message containers.</param>
		/// <param name="messages">Containers to add error messages to that shall be concerned in the check.</param>
		/// <returns>True (default return) if property is valid to some degree, otherwise result is defined by messages or,
		/// in their absence, by the <see cref="ErrorHandlingEnum.FallBackToDefaultValue"/> param.</returns>
		internal Boolean InternalCheckGetPackageOwner(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// This verifies that the subsetted Namespace value can be read as a Package.
			return CheckGetSubsettedProperty<Package>(this.Namespace, "Namespace", "PackageOwner", this, errorHandling, messages);
		}

		/// <summary>
		/// Provides actual implementation for <see cref="InternalCheckGetPath(EntityMessageContainer[])"/>.
		/// </summary>
		/// <param name="errorHandling">Controls usage of error message containers.</param>
		/// <param name="messages">Containers to add error messages to that shall be concerned in the check.</param>
		/// <returns>True (default return) if property is valid to some degree, otherwise result is defined by messages or,
		/// in their absence, by the <see cref="ErrorHandlingEnum.FallBackToDefaultValue"/> param.</returns>
		internal Boolean InternalCheckGetPath(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		/// <summary>
		/// Provides actual implementation for <see cref="InternalCheckGetSubPackages(EntityMessageContainer[])"/>.
		/// </summary>
		/// <param name="errorHandling">Controls usage of error message containers.</param>
		/// <param name="messages">Containers to add error messages to that shall be concerned in the check.</param>
		/// <returns>True (default return) if property is valid to some degree, otherwise result is defined by messages or,
		/// in their absence, by the <see cref="ErrorHandlingEnum.FallBackToDefaultValue"/> param.</returns>
		internal Boolean InternalCheckGetSubPackages(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		/// <summary>
		/// Provides actual implementation for <see cref="InternalCheckGroups(EntityMessageContainer[])"/>.
		/// </summary>
		/// <param name="errorHandling">Controls usage of error message containers.</param>
		/// <param name="messages">Containers to add error messages to that shall be concerned in the check.</param>
		/// <returns>True (default return) if property is valid to some degree, otherwise result is defined by messages or,
		/// in their absence, by the <see cref="ErrorHandlingEnum.FallBackToDefaultValue"/> param.</returns>
		private Boolean InternalCheckGroups(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		/// <summary>
		/// Provides actual implementation for <see cref="InternalCheckPackageOwner(EntityMessageContainer[])"/>.
		/// </summary>
		/// <param name="errorHandling">Controls usage of error message containers.</param>
		/// <param name="messages">Containers to add error messages to that shall be concerned in the check.</param>
		/// <returns>True (default return) if property is valid to some degree, otherwise result is defined by messages or,
		/// in their absence, by the <see cref="ErrorHandlingEnum.FallBackToDefaultValue"/> param.</returns>
		private Boolean InternalCheckPackageOwner(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		/// <summary>
		/// Provides actual implementation for <see cref="InternalCheckPath(EntityMessageContainer[])"/>.
		/// </summary>
		/// <param name="errorHandling">Controls usage of error message containers.</param>
		/// <param name="messages">Containers to add error messages to that shall be concerned in the check.</param>
		/// <returns>True (default return) if property is valid to some degree, otherwise result is defined by messages or,
		/// in their absence, by the <see cref="ErrorHandlingEnum.FallBackToDefaultValue"/> param.</returns>
		private Boolean InternalCheckPath(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		/// <summary>
		/// Provides actual implementation for <see cref="InternalCheckSetPackageOwner(Package, EntityMessageContainer[])"/>.
		/// </summary>
		/// <param name="value">Value to assign.</param>
		/// <param name="errorHandling">Controls usage of error message containers.</param>
		/// <param name="messages">Containers to add error messages to that shall be concerned in the check.</param>
		/// <returns>True (default return) if valid, otherwise result is defined by messages or,
		/// in their absence, by the <see cref="ErrorHandlingEnum.FallBackToDefaultValue"/> param.</returns>
		internal Boolean InternalCheckSetPackageOwner(Package value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		/// <summary>
		/// Provides actual implementation for <see cref="InternalCheckSetPath(String,EntityMessageContainer[])"/>.
		/// </summary>
		/// <param name="value">Value to assign.</param>
		/// <param name="errorHandling">Controls usage of error message containers.</param>
		/// <param name="messages">Containers to add error messages to that shall be concerned in the check.</param>
		/// <returns>True (default return) if valid, otherwise result is defined by messages or,
		/// in their absence, by the <see cref="ErrorHandlingEnum.FallBackToDefaultValue"/> param.</returns>
		internal Boolean InternalCheckSetPath(String value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			Boolean result = true;
			// Null and empty paths are always allowed. Only paths longer than DBColumnSizeLarge
			// are rejected, so that the value fits in its database column.
			if (!string.IsNullOrEmpty(value) && value.Length > DBColumnSizeLarge)
			{
				result &= this.DoErrorHandlingSetter(PathPropertyName, EntityFoundationProperties.EntityFoundationResources.CheckUserInputTooLongErrorMessage, null, errorHandling, messages);
			}
			return result;
		}

		/// <summary>
		/// Provides actual implementation for <see cref="InternalCheckSubPackages(EntityMessageContainer[])"/>.
		/// </summary>
		/// <param name="errorHandling">Controls usage of error message containers.</param>
		/// <param name="messages">Containers to add error messages to that shall be concerned in the check.</param>
		/// <returns>True (default return) if property is valid to some degree, otherwise result is defined by messages or,
		/// in their absence, by the <see cref="ErrorHandlingEnum.FallBackToDefaultValue"/> param.</returns>
		private Boolean InternalCheckSubPackages(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		#endregion

		#region internal Initializers
		/// <summary>
		/// Performs additional processing for u/d - semantic relation objects initialization.
		/// </summary>
		private void InternalInitialize()
		{
		}
		#endregion

		#region internal Setters
		internal void SetPackageOwner(Package value)
		{
			// Assigning the same owner does nothing and sends no notification.
			if (this.Namespace != value)
			{
				// No undo command is recorded here, unlike SetPath.
				this.Namespace = value;
				this.NotifyPropertyChanged("PackageOwner");
			}
		}

		internal void SetPath(String value)
		{
			// An unchanged path records no undo step and sends no notification.
			if (this.path != value)
			{
				// The undo command is created before the field changes, so it captures the old
				// value.
				UndoRedoWrapper.CreatePropertyChangeCommand(this, "Path", this.path, value);
				this.path = value;
				this.NotifyPropertyChanged("Path");
			}
		}
		#endregion

		#region shallowcopy
        /// <summary>
        /// Creates a shallow copy of the current entity. 
        /// </summary>
        /// <returns>The shallow copy.</returns>
        /// <remarks>
        /// The copying implementation is generated by SystemDesk. The user shouldn't modify this code!
        /// If you need to to additional things in your shallow copy implementation, for instance you are
        /// using SystemDesk's ShallowCopy mechanism to create misc. entities for e.g. GUI-purposes which 
        /// not necessarily should be part of the model, you may simply use this methods implementation as 
        /// a blueprint and create a new one by calling the constructor needed and overwrite the properties 
        /// neccessary. Use the ShallowCopySuffix-property to tag the copy, which can be done for implicit 
        /// type handling.
        /// </remarks>
		public override object ShallowCopy()
		{
            Package result = new Package(this, CopyKind.ShallowCopy, null);
			// InitializeShallowCopy is called on the copy, and unlike DeepCopy no copy protocol is
			// used.
			result.InitializeShallowCopy(this);

			return result;
		}
		#endregion

        #region TryGet and TrySet methods

        /// <summary>
        /// Tries to gets the value of the property Groups.
        /// The value can be found in the out-parameter value.
        /// </summary>
        /// <param name="value">Holds the value of the property (out-parameter).</param>
        /// <param name="messages">Collects all occurring messages.</param>
        /// <returns>
        /// True if the value is retrieved sucessfully; otherwise false.
        /// </returns>
        /// <remarks>
        /// The tryget implementation is generated by SystemDesk. The user shouldn't modify this code!
        /// </remarks>
        public Boolean TryGetGroups(out IEntityList<PackageGroup> value, params EntityMessageContainer[] messages)
        {
            return TryGetGroups(out value, ErrorHandlingEnum.Default, messages);
        }

        /// <summary>
        /// Tries to gets the value of the property PackageOwner.
        /// The value can be found in the out-parameter value.
        /// </summary>
        /// <param name="value">Holds the value of the property (out-parameter).</param>
        /// <param name="messages">Collects all occurring messages.</param>
        /// <returns>
        /// True if the value is retrieved sucessfully; otherwise false.
        /// </returns>
        /// <remarks>
        /// The tryget implementation is generated by SystemDesk. The user shouldn't modify this code!
        /// </remarks>
        public Boolean TryGetPackageOwner(out Package value, params EntityMessageContainer[] messages)
        {
            return TryGetPackageOwner(out value, ErrorHandlingEnum.Default, messages);
        }

        /// <summary>
        /// Tries to gets the value of the property Path.
        /// The value can be found in the out-parameter value.
        /// </summary>
        /// <param name="value">Holds the value of the property (out-parameter).</param>
        /// <param name="messages">Collects all occurring messages.</param>
        /// <returns>
        /// True if the value is retrieved sucessfully; otherwise false.
        /// </returns>
        /// <remarks>
        /// The tryget implementation is generated by SystemDesk. The user shouldn't modify this code!
        /// </remarks>
        public Boolean TryGetPath(out String value, params EntityMessageContainer[] messages)
        {
            return TryGetPath(out value, ErrorHandlingEnum.Default, messages);
        }

        /// <summary>
        /// Tries to gets the value of the property SubPackages.
        /// The value can be found in the out-parameter value.
        /// </summary>
        /// <param name="value">Holds the value of the property (out-parameter).</param>
        /// <param name="messages">Collects all occurring messages.</param>
        /// <returns>
        /// True if the value is retrieved sucessfully; otherwise false.
        /// </returns>
        /// <remarks>
        /// The tryget implementation is generated by SystemDesk. The user shouldn't modify this code!
        /// </remarks>
        public Boolean TryGetSubPackages(out IEntityList<Package> value, params EntityMessageContainer[] messages)
        {
            return TryGetSubPackages(out value, ErrorHandlingEnum.Default, messages);
        }

        /// <summary>
        /// Tries to set the property PackageOwner to the specified value.
        /// The value is given in the in-parameter value.
        /// </summary>
        /// <param name="value">Holds the value to set.</param>
        /// <param name="messages">Collects all occurring messages.</param>
        /// <returns>True if the value is set sucessfully; otherwise false.</returns>
        /// <remarks>
        /// The tryset implementation is generated by SystemDesk. The user shouldn't modify this code!
        /// </remarks>
        public Boolean TrySetPackageOwner(Package value, params EntityMessageContainer[] messages)
        {
            return TrySetPackageOwner(value, ErrorHandlingEnum.Default, messages);
        }

        /// <summary>
        /// Tries to set the property Path to the specified value.
        /// The value is given in the in-parameter value.
        /// </summary>
        /// <param name="value">Holds the value to set.</param>
        /// <param name="messages">Collects all occurring messages.</param>
        /// <returns>True if the value is set sucessfully; otherwise false.</returns>
        /// <remarks>
        /// The tryset implementation is generated by SystemDesk. The user shouldn't modify this code!
        /// </remarks>
        public Boolean TrySetPath(String value, params EntityMessageContainer[] messages)
        {
            return TrySetPath(value, ErrorHandlingEnum.Default, messages);
        }
        #endregion


        public static readonly KeyValuePair<string, Image> DefaultIcon = new KeyValuePair<string, Image>("Entities.Package.PackageIcon", EntityFoundationProperties.EntityFoundationResources.PackageIcon);

        /// <summary>
        /// This array must include DefaultIcon so that EntityImages always contains the default
        /// image.
        /// </summary>
        public static readonly KeyValuePair<string, Image>[] AllIcons = new KeyValuePair<string, Image>[] {DefaultIcon};
	}
	#endregion
}
