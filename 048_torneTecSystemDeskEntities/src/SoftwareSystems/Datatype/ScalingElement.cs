/*
 * Holds one scaling library element in six persisted fields: a display format, a scaling identity,
 * two conversions between internal and physical values, a unit reference and a package group
 * reference. Telerik OpenAccess reads and writes these fields through static get/set accessors.
 * Each public property setter calls its TrySet method, which runs a Check (writeable, plus a
 * 128-character limit on strings) and then the Set method; the primitive and conversion Set
 * methods skip unchanged values. Copies go through DeepCopy and a private copy constructor, and
 * synchronization from a ScalingValue writes the same fields. Two comparison methods decide
 * whether two scalings match.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Linq;
	using torneTec.SystemDesk.Entities.EntityFoundation;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
	using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
	using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
	using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
	using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
	using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;

	/// <summary>
	/// The persistence attribute and the PersistenceCapable interface work together with the static
	/// OpenAccessEnhanced accessors, the field switches and the static constructor at the end of
	/// the class, which register the six fields with OpenAccess.
	/// </summary>
	[System.Serializable]
	[torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.DomainClassInfo()]
	[StandardIcon(typeof(SoftwareSystemsResources), "ScalingIcon")]
	[ContextID(101, 0x2d0, 0x49)]
	[IsSearchable]
	[NamedPropertyChangedDelegation("PackageGroup", "PackageGroupReference")]
	[NamedPropertyChangedEvent("PackagGroupReference")]
	[ElementTypeName("Scaling")]
	[Telerik.OpenAccess.PersistentAttribute]
	public sealed class ScalingElement: 
		TypeElement, 
		ILockableElement, 
		IVCElement, 
		IARElement, 
		IPackageElement, 
		INamedEntity, 
		IBaseElement, 
		ICloneableEntity, 
		IContainsIcons, 
		IContainsCustomAttributes, 
		IEntityId, 
		IPossibleORefTarget, 
		ISortable, 
		IComparable, 
		IComparable<INamedEntity>, 
		IBrowsableEntity, 
		IScaling, 
		IOrResolvableLibraryElement, 
		Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		/// <summary>
		/// Format used to display the value
		/// </summary>
		private string displayFormat;

		/// <summary>
		/// Conversion from internal to physical value
		/// </summary>
		[OwnedEntities()]
		private Conversion internalToPhysConversion;

		/// <summary>
		/// Reference to group containing this scaling
		/// </summary>
		[OwnedEntities()]
		[NonSynchronized()]
		[NoAutosarImport()]
		private ObjectReference packageGroupReference = ObjectReference.CreateTemporaryReference(typeof(torneTec.SystemDesk.Entities.EntityFoundation.Core.PackageGroup));

		/// <summary>
		/// Conversion from physical to internal value
		/// </summary>
		[OwnedEntities()]
		private Conversion physToInternalConversion;

		/// <summary>
		/// Identifies the scaling (valid for reference unit) within a user specified namespace.
		/// </summary>
		private string scalingIdentity;

		/// <summary>
		/// Reference to the unit of the attribute value
		/// </summary>
		[OwnedEntities()]
		private ObjectReference unit;

		/// <summary>
		/// Built on the first GetDomainClassInfo call on any instance and then shared by every
		/// ScalingElement.
		/// </summary>
		private static torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo staticClassInfo;
		/// <summary>
		/// Number of managed fields below this class in the persistence layout; every field number
		/// here is a local index 0..5 plus this offset.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		/// <summary>
		/// Count of fields this class adds to the persistence layout, set to 6 in the static
		/// constructor.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount;
		
		/// <summary>
		/// Creates an instance of the <see cref="ScalingElement"/> type that is not type capable and not part of the deployed set of element types.
		/// Use this if you want to create temporary or local instances that are not part of any object tree.
		/// </summary>
		internal static ScalingElement CreateNew(torneTec.SystemDesk.Entities.Projects.LibraryFolder owner, ScalingValue valueElement)
		{
			// The value's name serves as both prefix and proposal, so CreateNewDefaultName derives
			// the new element's name in the owner folder from the ScalingValue's own name.
			string proposalName = Namespace.CreateNewDefaultName(owner, valueElement.Name, valueElement.Name);

			// The owner-taking constructor runs InitializeByConstructor, so the package group
			// reference is owned before any synchronization writes into the element.
			var element = new ScalingElement(proposalName, owner);
			
			// The value is linked to its library element before synchronizing, so the value
			// already points at the element whose fields are filled from it.
			valueElement.LibraryElementLink = element;
			
			// Copies the ScalingValue's properties into the new element and returns it; the
			// element has been constructed with the folder as owner.
			element.SynchronizeFromValue(valueElement);
			return element;
		}
		
		/// <summary>
		/// Gets the prefix for the element type.
		/// </summary>
		[UncheckedGetter()]
		public static string ScalingTypePrefix
		{
			get
			{
				// Read from the resources each time; DefaultName uses the same resource string as
				// the prefix for generated names.
				return SoftwareSystemsResources.ScalingTypePrefix;
			}
		}
		
		/// <summary>
		/// Gets the default name using a possible additional input for the name.
		/// </summary>
		private static string DefaultName(Namespace owner)
		{
			// Passes no proposal, so the generated name rests on the type prefix alone.
			return DefaultName(owner, null);
		}
		
		private static string DefaultName(Namespace owner, string proposalName)
		{
			// The owner may be null here when the owner-taking constructor is called without a
			// folder.
			return Namespace.CreateNewDefaultName(owner, SoftwareSystemsResources.ScalingTypePrefix, proposalName);
		}
		
		/// <summary>
		/// Creates persistent instance of ScalingElement.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		private ScalingElement()
		{
		}
		
		/// <summary>
		/// Creates an instance of the <see cref="ScalingElement"/> type.<br />
		/// The instance is owned by a container.
		/// </summary>
		/// <param name="name">The name for the new element. This sets the <see cref="INamedEntity.Name"/> value.</param>
		/// <param name="owner">The library folder instance that will own the new element.</param>
		public ScalingElement(string name, torneTec.SystemDesk.Entities.Projects.LibraryFolder owner) : 
				base(name, owner)
		{
			// Only the public constructors reach this; the ORM constructor and the copy
			// constructor skip it, and the copy constructor fixes ownership itself with
			// UpdateOwnerAfterCopy.
			this.InitializeByConstructor();
		}
		
		/// <summary>
		/// Creates an instance of the <see cref="ScalingElement"/> type.<br />
		/// The instance is temporary and must be added to a library folder to handle the lifetime of the new object correctly.
		/// </summary>
		/// <param name="name">The name for the new element. This sets the <see cref="INamedEntity.Name"/> value.</param>
		public ScalingElement(string name) : 
				this(name, null)
		{
		}
		
		/// <summary>
		/// Creates an instance of the <see cref="ScalingElement"/> type.<br />
		/// The instance is owned by a container.
		/// </summary>
		/// <param name="owner">The library folder instance that will own the new element.</param>
		public ScalingElement(torneTec.SystemDesk.Entities.Projects.LibraryFolder owner) : 
				this(DefaultName(owner), owner)
		{
		}
		
		/// <summary>
		/// Creates a copy of the specified object using the specified copy protocol
		/// </summary>
		private ScalingElement(ScalingElement source, ICopyProtocol copyProtocol) : 
				base(source, copyProtocol)
		{
			// Each conversion is deep-copied under the same copy protocol so that the copy owns
			// its own conversion objects; a missing conversion on the source stays null on the
			// copy.
			if ((OpenAccessEnhancedGetphysToInternalConversion(source) != null))
			{
				OpenAccessEnhancedSetphysToInternalConversion(this, OpenAccessEnhancedGetphysToInternalConversion(source).DeepCopy(copyProtocol) as Conversion);
			}
			else
			{
				OpenAccessEnhancedSetphysToInternalConversion(this, null);
			}
			if ((OpenAccessEnhancedGetinternalToPhysConversion(source) != null))
			{
				OpenAccessEnhancedSetinternalToPhysConversion(this, OpenAccessEnhancedGetinternalToPhysConversion(source).DeepCopy(copyProtocol) as Conversion);
			}
			else
			{
				OpenAccessEnhancedSetinternalToPhysConversion(this, null);
			}
			// Unit is copied only when the source has one; otherwise the copy's field keeps its
			// default null.
			if ((OpenAccessEnhancedGetunit(source) != null))
			{
				OpenAccessEnhancedSetunit(this, ((ObjectReference)(OpenAccessEnhancedGetunit(source).DeepCopy(copyProtocol))));
				this.UpdateOwnerAfterCopy(OpenAccessEnhancedGetunit(this));
			}
			// Primitive strings go straight through the field setters, so no write check, length
			// check or change update runs for the copy.
			this.InitializePrimitivesForCopy((source));
			// Ownership is reassigned for every owned field after all copies exist. No line here
			// copies the source's package group reference; the copy updates ownership on whatever
			// reference it already holds.
			this.UpdateOwnerAfterCopy(OpenAccessEnhancedGetinternalToPhysConversion(this));
			this.UpdateOwnerAfterCopy(OpenAccessEnhancedGetphysToInternalConversion(this));
			this.UpdateOwnerAfterCopy(OpenAccessEnhancedGetunit(this));
			this.UpdateOwnerAfterCopy(OpenAccessEnhancedGetpackageGroupReference(this));
		}
		
		/// <summary>
		/// Gets/Sets the packageGroup.
		/// </summary>
		[NonSynchronized()]
		[PropertyChangedEvent()]
		[UncheckedGetter()]
		public torneTec.SystemDesk.Entities.EntityFoundation.Core.PackageGroup PackageGroup
		{
			get
			{
				// Returns null instead of throwing when there is no reference or its target cannot
				// be resolved.
				return this.GetPackageGroup();
			}
			set
			{
				// The Try result is not returned here; a failed check goes to
				// EvaluateResultForException. Callers that want the result without that handling
				// use the Try path.
				ElementCheckResult result = this.TrySetPackageGroup((value));
				
				EvaluateResultForException(result);
			}
		}
		
		private ElementCheckResult TrySetPackageGroup(torneTec.SystemDesk.Entities.EntityFoundation.Core.PackageGroup value)
		{
			ElementCheckResult result = this.CheckSetPackageGroup((value));
			// The explicit bool conversion of ElementCheckResult decides the branch, so
			// SetPackageGroup runs only after the check passes.
			if ((bool)(result))
			{
				this.SetPackageGroup((value));
			}
			return result;
		}
		
		private void SetPackageGroup(torneTec.SystemDesk.Entities.EntityFoundation.Core.PackageGroup value)
		{
			bool updateOnPropertyChange = true;
			// SetORProperty gets the current reference and a callback that stores any replacement
			// reference in the persisted field. This property uses UpdateCounter as its relevance,
			// whereas Unit uses OwnerTypeChanged.
			SetORProperty(OpenAccessEnhancedGetpackageGroupReference(this), ((newOR) => 
						{
							OpenAccessEnhancedSetpackageGroupReference(this, newOR);
						}), (value), updateOnPropertyChange, this, "PackageGroup", SynchronizationRelevanceKind.UpdateCounter);
		}
		
		private ElementCheckResult CheckSetPackageGroup(torneTec.SystemDesk.Entities.EntityFoundation.Core.PackageGroup value)
		{
			// Only writeability is checked, so any group, including null, is accepted on a
			// writeable element.
			ElementCheckResult result = this.CheckIsWriteable();
			return result;
		}
		

        #region --- IPackageElement ---
        // The package group is held as PackageGroup; the package element contract reads it as a reference.
        ObjectReference IPackageElement.PackageGroupReference { get { return OpenAccessEnhancedGetpackageGroupReference(this); } }
        /// <summary>
        /// Resolves through the PackageGroup getter, so an unresolvable reference yields null here
        /// as well.
        /// </summary>
        PackageGroup IPackageElement.PackageGroupReferenceTarget { get { return PackageGroup; } }
        /// <summary>
        /// Always permits reading the reference, whatever messages are passed.
        /// </summary>
        bool IPackageElement.CheckGetPackageGroupReference(params EntityMessageContainer[] messages) { return true; }
        /// <summary>
        /// Clears the group only when it is exactly the one given; the clear runs through the
        /// checked PackageGroup setter.
        /// </summary>
        void IPackageElement.RemovePackageGroupReference(PackageGroup group)
        {
            if (PackageGroup == group)
            {
                PackageGroup = null;
            }
        }
        #endregion --- IPackageElement ---
        /// <summary>
        /// Always true; the lock check for this element never blocks reading the package group
        /// reference.
        /// </summary>
        bool ILockableElement.CheckToGetPackageGroupReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) { return true; }
		private torneTec.SystemDesk.Entities.EntityFoundation.Core.PackageGroup GetPackageGroup()
		{
			// CheckGetTarget is consulted before Target is read, so a reference whose target
			// cannot be reached yields null.
			if (((OpenAccessEnhancedGetpackageGroupReference(this) == null) || !((bool)(OpenAccessEnhancedGetpackageGroupReference(this).CheckGetTarget()))))
			{
				return null;
			}
			return ((torneTec.SystemDesk.Entities.EntityFoundation.Core.PackageGroup)(OpenAccessEnhancedGetpackageGroupReference(this).Target));
		}
		
		/// <summary>
		/// Removes reference to given packageGroup.
		/// </summary>
		/// <param name="group">PackageGroup element to remove</param>
		public void RemovePackageGroup(torneTec.SystemDesk.Entities.EntityFoundation.Core.PackageGroup group)
		{
			// Another group, or null while no group is set, leaves the reference untouched; a
			// match is cleared through the checked setter.
			if ((this.PackageGroup == group))
			{
				this.PackageGroup = null;
			}
		}
		/// <summary>
		/// Gets/Sets the displayFormat.
		/// </summary>
		[UncheckedGetter()]
		[Category("Debug")]
		[PropertyChangedEvent()]
		public string DisplayFormat
		{
			get
			{
				// Reads through the OpenAccess accessor, so an unloaded value is fetched from the
				// state manager first.
				return OpenAccessEnhancedGetdisplayFormat(this);
			}
			set
			{
				// A failing write check or a string longer than 128 characters ends up in
				// EvaluateResultForException, and nothing is stored.
				ElementCheckResult result = this.TrySetDisplayFormat((value));
				
				EvaluateResultForException(result);
			}
		}
		
		[Obsolete("Units are library elements now", false)]
		public torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.IUnit SetNewUnit(string name)
		{
			// The Owner must be a LibraryFolder: a different owner throws InvalidCastException on
			// the cast, and a null owner fails on the AddNewUnit call. The folder creates the
			// unit, which becomes Unit and is then renamed.
			this.Unit = ((torneTec.SystemDesk.Entities.Projects.LibraryFolder)(this.Owner)).AddNewUnit();
			((INamedEntity)(this.Unit)).TrySetName(name);
			return this.Unit;
		}
		
		/// <summary>
		/// Tries to set the displayFormat.
		/// </summary>
		/// <param name="value">The value to use for setting.</param>
		/// <returns>The result of the property.</returns>
		public ElementCheckResult TrySetDisplayFormat(string value)
		{
			// The check covers writeability and length; SetDisplayFormat runs only when both pass.
			ElementCheckResult result = this.CheckSetDisplayFormat((value));
			if ((bool)(result))
			{
				this.SetDisplayFormat((value));
			}
			return result;
		}
		
		/// <summary>
		/// Checks whether the property displayFormat can be set to value
		/// </summary>
		/// <param name="value">The value to use for setting.</param>
		/// <returns>The result of the check.</returns>
		public ElementCheckResult CheckSetDisplayFormat(string value)
		{
			ElementCheckResult result = this.CheckIsWriteable();
			// The && combines check results, so the length check counts only when the element is
			// writeable.
			result = result && IsStringNotTooLong(value);
			return result;
		}
		
		internal void SetDisplayFormat(string value)
		{
			// An unchanged value is skipped, so setting the same string again raises no change
			// update.
			if ((this.DisplayFormat != value))
			{
				OpenAccessEnhancedSetdisplayFormat(this, (value));
				// Reports the change with UpdateCounter relevance under the public property name.
				base.UpdateAfterPrimitiveChange("DisplayFormat", SynchronizationRelevanceKind.UpdateCounter);
			}
		}
		/// <summary>
		/// Gets/Sets the internalToPhysConversion.
		/// </summary>
		[PropertyChangedEvent()]
		[Category("Debug")]
		[UncheckedGetter()]
		public Conversion InternalToPhysConversion
		{
			get
			{
				return OpenAccessEnhancedGetinternalToPhysConversion(this);
			}
			set
			{
				ElementCheckResult result = this.TrySetInternalToPhysConversion((value));
				
				EvaluateResultForException(result);
			}
		}
		
		/// <summary>
		/// Tries to set the internalToPhysConversion.
		/// </summary>
		/// <param name="value">The value to use for setting.</param>
		/// <returns>The result of the property.</returns>
		public ElementCheckResult TrySetInternalToPhysConversion(Conversion value)
		{
			ElementCheckResult result = this.CheckSetInternalToPhysConversion((value));
			if ((bool)(result))
			{
				this.SetInternalToPhysConversion((value));
			}
			return result;
		}
		
		/// <summary>
		/// Checks whether the property internalToPhysConversion can be set to value
		/// </summary>
		/// <param name="value">The value to use for setting.</param>
		/// <returns>The result of the check.</returns>
		public ElementCheckResult CheckSetInternalToPhysConversion(Conversion value)
		{
			// Any conversion, including null, passes on a writeable element.
			ElementCheckResult result = this.CheckIsWriteable();
			return result;
		}
		
		[Obsolete("Units are library elements now", false)]
		public ElementCheckResult CheckSetNewUnit(string name)
		{
			ElementCheckResult result = this.CheckIsWriteable();
			// Requires a LibraryFolder owner for the cast; the add-permission comes from
			// CheckAddNewDataType on that folder.
			result = (result && ((torneTec.SystemDesk.Entities.Projects.LibraryFolder)(this.Owner)).CheckAddNewDataType());
			return result;
		}
		
		internal void SetInternalToPhysConversion(Conversion value)
		{
			// Skips an identical value, so the change update below runs only on a real change.
			if ((this.InternalToPhysConversion != value))
			{
				// The old conversion is captured before the field is overwritten, so
				// UpdateAfterPropertyChange receives both the outgoing and the incoming object.
				BaseElement oldValue = OpenAccessEnhancedGetinternalToPhysConversion(this);
				OpenAccessEnhancedSetinternalToPhysConversion(this, value);
				this.UpdateAfterPropertyChange(oldValue, (value), "InternalToPhysConversion");
			}
		}
		/// <summary>
		/// Gets/Sets the physToInternalConversion.
		/// </summary>
		[Category("Debug")]
		[PropertyChangedEvent()]
		[UncheckedGetter()]
		public Conversion PhysToInternalConversion
		{
			get
			{
				// Reads through the OpenAccess accessor, which fetches the field from the state
				// manager when it is not loaded.
				return OpenAccessEnhancedGetphysToInternalConversion(this);
			}
			set
			{
				ElementCheckResult result = this.TrySetPhysToInternalConversion((value));
				
				EvaluateResultForException(result);
			}
		}
		
		/// <summary>
		/// Tries to set the physToInternalConversion.
		/// </summary>
		/// <param name="value">The value to use for setting.</param>
		/// <returns>The result of the property.</returns>
		public ElementCheckResult TrySetPhysToInternalConversion(Conversion value)
		{
			ElementCheckResult result = this.CheckSetPhysToInternalConversion((value));
			if ((bool)(result))
			{
				// Reached only when the write check passed.
				this.SetPhysToInternalConversion((value));
			}
			return result;
		}
		
		/// <summary>
		/// Checks whether the property physToInternalConversion can be set to value
		/// </summary>
		/// <param name="value">The value to use for setting.</param>
		/// <returns>The result of the check.</returns>
		public ElementCheckResult CheckSetPhysToInternalConversion(Conversion value)
		{
			ElementCheckResult result = this.CheckIsWriteable();
			return result;
		}
		
		internal void SetPhysToInternalConversion(Conversion value)
		{
			// Same pattern as the internal-to-physical conversion: compare, remember the old
			// value, store, then report both values.
			if ((this.PhysToInternalConversion != value))
			{
				BaseElement oldValue = OpenAccessEnhancedGetphysToInternalConversion(this);
				OpenAccessEnhancedSetphysToInternalConversion(this, value);
				this.UpdateAfterPropertyChange(oldValue, (value), "PhysToInternalConversion");
			}
		}
		/// <summary>
		/// Gets/Sets the scalingIdentity.
		/// </summary>
		[Category("Debug")]
		[PropertyChangedEvent()]
		[UncheckedGetter()]
		public string ScalingIdentity
		{
			get
			{
				// Reads through the OpenAccess accessor, which falls back to the plain field when
				// no state manager is attached.
				return OpenAccessEnhancedGetscalingIdentity(this);
			}
			set
			{
				ElementCheckResult result = this.TrySetScalingIdentity((value));
				
				EvaluateResultForException(result);
			}
		}
		
		/// <summary>
		/// Tries to set the scalingIdentity.
		/// </summary>
		/// <param name="value">The value to use for setting.</param>
		/// <returns>The result of the property.</returns>
		public ElementCheckResult TrySetScalingIdentity(string value)
		{
			ElementCheckResult result = this.CheckSetScalingIdentity((value));
			if ((bool)(result))
			{
				this.SetScalingIdentity((value));
			}
			return result;
		}
		
		/// <summary>
		/// Checks whether the property scalingIdentity can be set to value
		/// </summary>
		/// <param name="value">The value to use for setting.</param>
		/// <returns>The result of the check.</returns>
		public ElementCheckResult CheckSetScalingIdentity(string value)
		{
			ElementCheckResult result = this.CheckIsWriteable();
			// The same 128-character limit as DisplayFormat; null passes.
			result = result && IsStringNotTooLong(value);
			return result;
		}
		
		internal void SetScalingIdentity(string value)
		{
			// Identical values are skipped, so no change update is raised.
			if ((this.ScalingIdentity != value))
			{
				OpenAccessEnhancedSetscalingIdentity(this, (value));
				base.UpdateAfterPrimitiveChange("ScalingIdentity", SynchronizationRelevanceKind.UpdateCounter);
			}
		}
		/// <summary>
		/// Gets/Sets the unit.
		/// </summary>
		[UncheckedGetter()]
		[PropertyChangedEvent()]
		public torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.IUnit Unit
		{
			get
			{
				// Either a missing reference or an unresolvable target gives null; a resolved
				// target is returned as the concrete Unit type.
				if (((OpenAccessEnhancedGetunit(this) == null) || !((bool)(OpenAccessEnhancedGetunit(this).CheckGetTarget()))))
				{
					return null;
				}
				return ((torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Unit)(OpenAccessEnhancedGetunit(this).Target));
			}
			set
			{
				// The cast to Unit means an IUnit implementation that is not a Unit throws
				// InvalidCastException before any check runs.
				ElementCheckResult result = this.TrySetUnit(((Unit)(value)));
				
				EvaluateResultForException(result);
			}
		}
		
		internal void SetUnit(Unit value)
		{
			// Unit changes use OwnerTypeChanged relevance, unlike the other properties, which use
			// UpdateCounter.
			SetORProperty(OpenAccessEnhancedGetunit(this), ((newOr) => 
						{
							OpenAccessEnhancedSetunit(this, newOr);
						}), (value), this, "Unit", SynchronizationRelevanceKind.OwnerTypeChanged);
		}
		
		/// <summary>
		/// Checks whether the property unit can be set to value
		/// </summary>
		/// <param name="value">The value to use for setting.</param>
		/// <returns>The result of the check.</returns>
		public ElementCheckResult CheckSetUnit(torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Unit value)
		{
			// Only writeability is checked; null clears the unit.
			var result = CheckIsWriteable();
			return result;
		}
		
		/// <summary>
		/// Tries to set the unit.
		/// </summary>
		/// <param name="value">The value to use for setting.</param>
		/// <returns>The result of the property.</returns>
		public ElementCheckResult TrySetUnit(torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Unit value)
		{
			// The unit is changed only after CheckSetUnit passes; the result is returned unchanged
			// either way.
			ElementCheckResult result = this.CheckSetUnit((value));
			if ((bool)(result))
			{
				this.SetUnit((value));
			}
			return result;
		}
		
		/// <summary>
		/// Compares only the two conversions, pairwise. When both sides hold a conversion,
		/// IsCompatibleConversion decides. Otherwise both must be the same reference, so null
		/// against null matches and null against a conversion does not. Example: this with both
		/// conversions null and compareElement with only PhysToInternal set gives true, then false.
		/// </summary>
		public bool IsCompatibleScaling(ScalingElement compareElement)
		{
			if ((this == compareElement))
			{
				return true;
			}
			
			bool isCompatible = true;
			
			// A null compareElement gives false immediately, so the conversion accessors below
			// never receive null.
			isCompatible = (isCompatible && (compareElement != null));
			if (!isCompatible)
			{
				return false;
			}
			// The && short-circuits, so once isCompatible is false no further
			// IsCompatibleConversion call is made.
			if ((OpenAccessEnhancedGetinternalToPhysConversion(this) != null) 
						&& (OpenAccessEnhancedGetinternalToPhysConversion(compareElement) != null))
			{
				isCompatible = (isCompatible 
							&& OpenAccessEnhancedGetinternalToPhysConversion(this).IsCompatibleConversion(OpenAccessEnhancedGetinternalToPhysConversion(compareElement)));
			}
			else
			{
				isCompatible = (isCompatible 
							&& (OpenAccessEnhancedGetinternalToPhysConversion(this) == OpenAccessEnhancedGetinternalToPhysConversion(compareElement)));
			}
			
			// The same rule is applied to the physical-to-internal pair.
			if ((OpenAccessEnhancedGetphysToInternalConversion(this) != null) 
						&& (OpenAccessEnhancedGetphysToInternalConversion(compareElement) != null))
			{
				isCompatible = (isCompatible 
							&& OpenAccessEnhancedGetphysToInternalConversion(this).IsCompatibleConversion(OpenAccessEnhancedGetphysToInternalConversion(compareElement)));
			}
			else
			{
				isCompatible = (isCompatible 
							&& (OpenAccessEnhancedGetphysToInternalConversion(this) == OpenAccessEnhancedGetphysToInternalConversion(compareElement)));
			}
			return isCompatible;
		}
		
		/// <summary>
		/// Builds on IsCompatibleScaling and also requires equal Name, Description and
		/// DisplayFormat, followed by the unit rule below.
		/// </summary>
		public bool IsCompatibleScalingForRTEView(ScalingElement compareElement)
		{
			if ((this == compareElement))
			{
				return true;
			}
			
			// A null compareElement makes this false, and the && short-circuits on the next lines
			// keep compareElement.Name and the other members from being read.
			bool isCompatible = this.IsCompatibleScaling(compareElement);
			
			isCompatible = (isCompatible && (this.Name == compareElement.Name));
			isCompatible = (isCompatible && (this.Description == compareElement.Description));
			isCompatible = (isCompatible && (this.DisplayFormat == compareElement.DisplayFormat));
			
			if (isCompatible)
			{
				// Two set units are compared with Equals. Otherwise both must be null; for
				// example, a unit on one side and none on the other gives false.
				if ((this.Unit != null) 
							&& (compareElement.Unit != null))
				{
					isCompatible = (isCompatible && ((object)(this.Unit)).Equals(compareElement.Unit));
				}
				else
				{
					isCompatible = (this.Unit == compareElement.Unit);
				}
			}
			return isCompatible;
		}
		/// <summary>
		/// Do all the initialization steps that are necessary  (e.g. creating independent objects) 
		/// </summary>
		private void Initialize()
		{
			// Makes this element the owner of its package group reference (an empty reference for a
			// freshly constructed element).
			UpdateOwner(OpenAccessEnhancedGetpackageGroupReference(this));
		}
		
		/// <summary>
		/// Inital steps for a element instance when it is created by a Constructor
		/// </summary>
		private void InitializeByConstructor()
		{
			// Runs only for construction through the public constructors.
			this.Initialize();
		}
		
		/// <summary>
		/// Writes the two strings through the field setters without checks or change updates; used
		/// by the copy constructor and ShallowEntityUpdate.
		/// </summary>
		private void InitializePrimitivesForCopy(ScalingElement source)
		{
			OpenAccessEnhancedSetdisplayFormat(this, source.DisplayFormat);
			OpenAccessEnhancedSetscalingIdentity(this, source.ScalingIdentity);
		}
		
		/// <summary>
		/// Takes the strings from the source first and then lets the base update its part; a source
		/// that is not a ScalingElement throws InvalidCastException.
		/// </summary>
		protected override void ShallowEntityUpdate(BaseElement sourceEntity)
		{
			this.InitializePrimitivesForCopy(((ScalingElement)(sourceEntity)));
			base.ShallowEntityUpdate(sourceEntity);
		}
		
		/// <summary>
		/// Null passes. A string of 128 characters passes and one of 129 fails; the failure carries
		/// factories for both a StringTooLongMessage and a StringTooLongException.
		/// </summary>
		private ElementCheckResult IsStringNotTooLong(string value)
		{
			if (((value != null) 
						&& (value.Length > 128)))
			{
				return new ElementCheckResult(() => 
						{
							return new StringTooLongMessage();
						}, () => 
							{
								return new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.StringTooLongException(new StringTooLongMessage());
							});
			}
			return ElementCheckResult.Empty;
		}
		
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// If this element was already copied under this protocol, that copy is returned
			// instead of a second one being built.
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			// The copy constructor deep-copies the owned children; InitializeByORMapper then runs
			// on the finished copy.
			ScalingElement result = new ScalingElement(this, copyProtocol);
			result.InitializeByORMapper();
			return result;
		}
		
		/// <summary>
		/// This method checks if the given child can be deleted and sets the right reference to null
		/// </summary>
		protected override bool DeletePropertyChild(BaseElement child)
		{
			// Each owned child is matched by identity against the four child fields; a match
			// clears that field and reports true, and any other child is passed to the base.
			if ((child == OpenAccessEnhancedGetinternalToPhysConversion(this)))
			{
				// Cleared through the public setter, so the write check applies and a failure goes
				// to EvaluateResultForException.
				this.InternalToPhysConversion = null;
				return true;
			}
			if ((child == OpenAccessEnhancedGetpackageGroupReference(this)))
			{
				this.PackageGroup = null;
				return true;
			}
			if ((child == OpenAccessEnhancedGetphysToInternalConversion(this)))
			{
				this.PhysToInternalConversion = null;
				return true;
			}
			if ((child == OpenAccessEnhancedGetunit(this)))
			{
				// SetUnit is called directly, so clearing the unit here skips the CheckSetUnit
				// write check.
				this.SetUnit(null);
				return true;
			}
			return base.DeletePropertyChild(child);
		}
		
		/// <summary>
		/// Scalings affect their windows when changing Name, Description and Owner
		/// </summary>
		internal override SynchronizationRelevanceKind UpdateCounterForNameAuthorDescription()
		{
			// Name, author and description changes are reported with UpdateCounter relevance.
			return SynchronizationRelevanceKind.UpdateCounter;
		}
		[Category("Debug")]
		[UncheckedGetter()]
		public override bool IsBrowsableEntity
		{
			get
			{
				// Always browsable, for every instance.
				return true;
			}
		}
		
		protected override List<ElementCheckResult> InternalSynchronizeFromValue(SynchronizableValueElement value)
		{
			// The base synchronization runs first; its check results are kept and this method
			// appends its own.
			List<ElementCheckResult> checks = base.InternalSynchronizeFromValue(value);
			
			// The value must be a ScalingValue; any other type throws InvalidCastException.
			ScalingValue scalingValue = (ScalingValue)value;
			
			checks.AddRange(this.SynchronizePrimitiveProperty(() => 
						{
							return scalingValue.DisplayFormat; // Getter
						}, (newItem) => 
							{
								// Writes the string straight into the field, bypassing the length
								// check and change update that the public setter applies.
								OpenAccessEnhancedSetdisplayFormat(this,newItem);
							})); // Setter
			checks.AddRange(SynchronizePrimitiveClonableProperty(() => 
						{
							return scalingValue.InternalToPhysConversion; // Getter
						}, (valueItem) => 
							{
								// A null conversion is written directly into the field. A non-null
								// one is deep-copied so that this element never shares the value's
								// conversion object, and then stored through
								// SetInternalToPhysConversion, which reports the change.
								if (valueItem == null)
								{
									OpenAccessEnhancedSetinternalToPhysConversion(this, valueItem);
								}
								else
								{
									SetInternalToPhysConversion((Conversion)valueItem.DeepCopy());
								}
							})); // Setter
			checks.AddRange(SynchronizePrimitiveClonableProperty(() => 
						{
							return scalingValue.PhysToInternalConversion; // Getter
						}, (valueItem) => 
							{
								// Same handling as the internal-to-physical conversion: direct
								// write for null, a deep copy through the reporting Set method
								// otherwise.
								if (valueItem == null)
								{
									OpenAccessEnhancedSetphysToInternalConversion(this, valueItem);
								}
								else
								{
									SetPhysToInternalConversion((Conversion)valueItem.DeepCopy());
								}
							})); // Setter
			checks.AddRange(this.SynchronizePrimitiveProperty(() => 
						{
							return scalingValue.ScalingIdentity; // Getter
						}, (newItem) => 
							{
								// Written directly, like DisplayFormat above.
								OpenAccessEnhancedSetscalingIdentity(this,newItem);
							})); // Setter
			// The unit goes through SynchronizeEntityProperty, with CreateUnitCopyInLibrary as the
			// way to create a library unit from the value and SetUnit as the setter.
			checks.AddRange(this.SynchronizeEntityProperty<Unit, UnitValue>(() => 
						{
							return ((UnitValue)(scalingValue.Unit)); // Getter
						}, CreateUnitCopyInLibrary, SetUnit)); // Setter
			
			return checks;
		}
		
		private void CreateUnitCopyInLibrary(IUnit value)
		{
			// A null value returns without touching the current unit, so this never clears it.
			if ((value == null))
			{
				return;
			}
			// FindFolder locates the library folder; the new unit is built from the UnitValue,
			// added to that folder and only then linked as this element's unit.
			torneTec.SystemDesk.Entities.Projects.LibraryFolder folder = this.FindFolder();
			
			Unit newItem = torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Unit.CreateNew(folder, ((UnitValue)(value)));
			folder.AddUnit(newItem);
			this.SetUnit(newItem);
		}
		
		public IList<ElementCheckResult> SynchronizeORFromValue(SynchronizableValueElement value)
		{
			// no OrReference in ScalingElement to synchronize
			return new List<ElementCheckResult>();
		}
		
		protected override torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo CreateDomainClassInfo()
		{
			// Starts from the base class info and adds the six fields by their field names. Owned
			// child fields are tagged with OwnedEntitiesAttribute.ID; the two strings are
			// registered as primitives.
			torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo classInfo = base.CreateDomainClassInfo();
			
			classInfo.AddPrimitiveScalarFieldInfo("displayFormat", new PrimitiveScalarFieldGetter<string>(PrimitiveScalarFieldGetter_displayFormat), new PrimitiveScalarFieldSetter<string>(PrimitiveScalarFieldSetter_displayFormat));
			classInfo.AddElementScalarFieldInfo("internalToPhysConversion", new ElementScalarFieldGetter<Conversion>(ElementScalarFieldGetter_internalToPhysConversion), new ElementScalarFieldSetter<Conversion>(ElementScalarFieldSetter_internalToPhysConversion), OwnedEntitiesAttribute.ID);
			classInfo.AddElementScalarFieldInfo("packageGroupReference", new ElementScalarFieldGetter<ObjectReference>(ElementScalarFieldGetter_packageGroupReference), new ElementScalarFieldSetter<ObjectReference>(ElementScalarFieldSetter_packageGroupReference), OwnedEntitiesAttribute.ID);
			classInfo.AddElementScalarFieldInfo("physToInternalConversion", new ElementScalarFieldGetter<Conversion>(ElementScalarFieldGetter_physToInternalConversion), new ElementScalarFieldSetter<Conversion>(ElementScalarFieldSetter_physToInternalConversion), OwnedEntitiesAttribute.ID);
			classInfo.AddPrimitiveScalarFieldInfo("scalingIdentity", new PrimitiveScalarFieldGetter<string>(PrimitiveScalarFieldGetter_scalingIdentity), new PrimitiveScalarFieldSetter<string>(PrimitiveScalarFieldSetter_scalingIdentity));
			classInfo.AddElementScalarFieldInfo("unit", new ElementScalarFieldGetter<ObjectReference>(ElementScalarFieldGetter_unit), new ElementScalarFieldSetter<ObjectReference>(ElementScalarFieldSetter_unit), OwnedEntitiesAttribute.ID);
			
			return classInfo;
		}
		
		/// <summary>
		/// Static delegates behind the DomainClassInfo entries; each casts the item to
		/// ScalingElement and goes through the same OpenAccess accessor as the properties, so a
		/// wrong item type throws InvalidCastException.
		/// </summary>
		private static string PrimitiveScalarFieldGetter_displayFormat(IBaseElement item)
		{
			return OpenAccessEnhancedGetdisplayFormat(((ScalingElement)(item)));
		}
		
		private static void PrimitiveScalarFieldSetter_displayFormat(IBaseElement item, string value)
		{
			OpenAccessEnhancedSetdisplayFormat(((ScalingElement)(item)), value);
		}
		
		private static Conversion ElementScalarFieldGetter_internalToPhysConversion(IBaseElement item)
		{
			return OpenAccessEnhancedGetinternalToPhysConversion(((ScalingElement)(item)));
		}
		
		private static void ElementScalarFieldSetter_internalToPhysConversion(IBaseElement item, Conversion value)
		{
			OpenAccessEnhancedSetinternalToPhysConversion(((ScalingElement)(item)), value);
		}
		
		private static ObjectReference ElementScalarFieldGetter_packageGroupReference(IBaseElement item)
		{
			return OpenAccessEnhancedGetpackageGroupReference(((ScalingElement)(item)));
		}
		
		private static void ElementScalarFieldSetter_packageGroupReference(IBaseElement item, ObjectReference value)
		{
			OpenAccessEnhancedSetpackageGroupReference(((ScalingElement)(item)), value);
		}
		
		private static Conversion ElementScalarFieldGetter_physToInternalConversion(IBaseElement item)
		{
			return OpenAccessEnhancedGetphysToInternalConversion(((ScalingElement)(item)));
		}
		
		private static void ElementScalarFieldSetter_physToInternalConversion(IBaseElement item, Conversion value)
		{
			OpenAccessEnhancedSetphysToInternalConversion(((ScalingElement)(item)), value);
		}
		
		private static string PrimitiveScalarFieldGetter_scalingIdentity(IBaseElement item)
		{
			return OpenAccessEnhancedGetscalingIdentity(((ScalingElement)(item)));
		}
		
		private static void PrimitiveScalarFieldSetter_scalingIdentity(IBaseElement item, string value)
		{
			OpenAccessEnhancedSetscalingIdentity(((ScalingElement)(item)), value);
		}
		
		private static ObjectReference ElementScalarFieldGetter_unit(IBaseElement item)
		{
			return OpenAccessEnhancedGetunit(((ScalingElement)(item)));
		}
		
		private static void ElementScalarFieldSetter_unit(IBaseElement item, ObjectReference value)
		{
			OpenAccessEnhancedSetunit(((ScalingElement)(item)), value);
		}
		
		protected override torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo GetDomainClassInfo()
		{
			// The info is built once by the first instance that asks and then cached in the static
			// field.
			if ((staticClassInfo == null))
			{
				staticClassInfo = this.CreateDomainClassInfo();
			}
			return staticClassInfo;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetdisplayFormat(ScalingElement element)
		{
			// Strings consult the state manager only when the flags are positive and the field is
			// not yet loaded; in every other case the in-memory field is returned.
			if ((element.OpenAccessEnhancedFlags > 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = element.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					int fieldNo = (0 + OpenAccessEnhancedInheritedFieldCount);
					if ((stateManager.isLoaded(element, fieldNo) == false))
					{
						return stateManager.getStringField(element, fieldNo, element.displayFormat);
					}
				}
			}
			return element.displayFormat;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetdisplayFormat(ScalingElement element, string value)
		{
			// Any non-zero flags route the write through the state manager when one is attached;
			// otherwise the field is assigned directly.
			if ((element.OpenAccessEnhancedFlags != 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = element.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					stateManager.setStringField(element, (0 + OpenAccessEnhancedInheritedFieldCount), element.displayFormat, value);
					return;
				}
			}
			element.displayFormat = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Conversion OpenAccessEnhancedGetinternalToPhysConversion(ScalingElement element)
		{
			// Object fields skip the flag test: an attached state manager is asked whenever the
			// field is not loaded.
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = element.OpenAccessEnhancedStateManager;
			if ((stateManager != null))
			{
				int fieldNo = (1 + OpenAccessEnhancedInheritedFieldCount);
				if ((stateManager.isLoaded(element, fieldNo) == false))
				{
					return ((Conversion)(stateManager.getObjectField(element, fieldNo, element.internalToPhysConversion)));
				}
			}
			return element.internalToPhysConversion;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetinternalToPhysConversion(ScalingElement element, Conversion value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = element.OpenAccessEnhancedStateManager;
			// With a state manager the write goes through setObjectField together with the old
			// value; without one the field is assigned directly.
			if ((stateManager != null))
			{
				stateManager.setObjectField(element, (1 + OpenAccessEnhancedInheritedFieldCount), element.internalToPhysConversion, value);
			}
			else
			{
				element.internalToPhysConversion = value;
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetpackageGroupReference(ScalingElement element)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = element.OpenAccessEnhancedStateManager;
			if ((stateManager != null))
			{
				// Local index 2, matching fieldInfos[2] in the static constructor and case 2 in
				// the field switches.
				int fieldNo = (2 + OpenAccessEnhancedInheritedFieldCount);
				if ((stateManager.isLoaded(element, fieldNo) == false))
				{
					return ((torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)(stateManager.getObjectField(element, fieldNo, element.packageGroupReference)));
				}
			}
			return element.packageGroupReference;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetpackageGroupReference(ScalingElement element, torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = element.OpenAccessEnhancedStateManager;
			if ((stateManager != null))
			{
				stateManager.setObjectField(element, (2 + OpenAccessEnhancedInheritedFieldCount), element.packageGroupReference, value);
			}
			else
			{
				element.packageGroupReference = value;
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Conversion OpenAccessEnhancedGetphysToInternalConversion(ScalingElement element)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = element.OpenAccessEnhancedStateManager;
			if ((stateManager != null))
			{
				int fieldNo = (3 + OpenAccessEnhancedInheritedFieldCount);
				if ((stateManager.isLoaded(element, fieldNo) == false))
				{
					return ((Conversion)(stateManager.getObjectField(element, fieldNo, element.physToInternalConversion)));
				}
			}
			return element.physToInternalConversion;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetphysToInternalConversion(ScalingElement element, Conversion value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = element.OpenAccessEnhancedStateManager;
			if ((stateManager != null))
			{
				stateManager.setObjectField(element, (3 + OpenAccessEnhancedInheritedFieldCount), element.physToInternalConversion, value);
			}
			else
			{
				element.physToInternalConversion = value;
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetscalingIdentity(ScalingElement element)
		{
			if ((element.OpenAccessEnhancedFlags > 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = element.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					// Local index 4, matching fieldInfos[4] and case 4 below.
					int fieldNo = (4 + OpenAccessEnhancedInheritedFieldCount);
					if ((stateManager.isLoaded(element, fieldNo) == false))
					{
						return stateManager.getStringField(element, fieldNo, element.scalingIdentity);
					}
				}
			}
			return element.scalingIdentity;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetscalingIdentity(ScalingElement element, string value)
		{
			if ((element.OpenAccessEnhancedFlags != 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = element.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					stateManager.setStringField(element, (4 + OpenAccessEnhancedInheritedFieldCount), element.scalingIdentity, value);
					return;
				}
			}
			element.scalingIdentity = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetunit(ScalingElement element)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = element.OpenAccessEnhancedStateManager;
			if ((stateManager != null))
			{
				// Local index 5, the last of the six slots.
				int fieldNo = (5 + OpenAccessEnhancedInheritedFieldCount);
				if ((stateManager.isLoaded(element, fieldNo) == false))
				{
					return ((torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)(stateManager.getObjectField(element, fieldNo, element.unit)));
				}
			}
			return element.unit;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetunit(ScalingElement element, torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = element.OpenAccessEnhancedStateManager;
			if ((stateManager != null))
			{
				stateManager.setObjectField(element, (5 + OpenAccessEnhancedInheritedFieldCount), element.unit, value);
			}
			else
			{
				element.unit = value;
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldIndex)
		{
			// The switch maps the state manager's global index to a local one. Example: with an
			// inherited count of 20, index 22 gives 2 and reloads packageGroupReference, while
			// index 7 gives -13 and goes to the base.
			int field = fieldIndex-OpenAccessEnhancedInheritedFieldCount;
			switch (field)
			{
				case 0:
					this.displayFormat = OpenAccessEnhancedStateManager.replacingStringField(this, fieldIndex);
					return;
				case 1:
					this.internalToPhysConversion = ((Conversion)(OpenAccessEnhancedStateManager.replacingObjectField(this, fieldIndex)));
					return;
				case 2:
					this.packageGroupReference = ((torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)(OpenAccessEnhancedStateManager.replacingObjectField(this, fieldIndex)));
					return;
				case 3:
					this.physToInternalConversion = ((Conversion)(OpenAccessEnhancedStateManager.replacingObjectField(this, fieldIndex)));
					return;
				case 4:
					this.scalingIdentity = OpenAccessEnhancedStateManager.replacingStringField(this, fieldIndex);
					return;
				case 5:
					this.unit = ((torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)(OpenAccessEnhancedStateManager.replacingObjectField(this, fieldIndex)));
					return;
			}
			base.OpenAccessEnhancedReplaceField(fieldIndex);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldIndex)
		{
			// Same mapping as ReplaceField: the current value of a local field 0..5 is handed to
			// the state manager, and any other index goes to the base.
			int field = fieldIndex-OpenAccessEnhancedInheritedFieldCount;
			switch (field)
			{
				case 0:
					OpenAccessEnhancedStateManager.providedStringField(this, fieldIndex, this.displayFormat);
					return;
				case 1:
					OpenAccessEnhancedStateManager.providedObjectField(this, fieldIndex, this.internalToPhysConversion);
					return;
				case 2:
					OpenAccessEnhancedStateManager.providedObjectField(this, fieldIndex, this.packageGroupReference);
					return;
				case 3:
					OpenAccessEnhancedStateManager.providedObjectField(this, fieldIndex, this.physToInternalConversion);
					return;
				case 4:
					OpenAccessEnhancedStateManager.providedStringField(this, fieldIndex, this.scalingIdentity);
					return;
				case 5:
					OpenAccessEnhancedStateManager.providedObjectField(this, fieldIndex, this.unit);
					return;
			}
			base.OpenAccessEnhancedProvideField(fieldIndex);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedCopyField(int fieldIndex)
		{
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static ScalingElement()
		{
			// Six slots, registered in the same order as the local indexes 0..5 used by the
			// accessors and switches; the order must stay in step in every place.
			OpenAccessEnhancedSlotCount = 6;
			// The offset is taken from LibraryElement, the type registered as the superclass
			// below.
			OpenAccessEnhancedInheritedFieldCount = torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.LibraryElement.OpenAccessEnhancedGetManagedFieldCount();
			System.Reflection.FieldInfo[] fieldInfos = new System.Reflection.FieldInfo[6];
			fieldInfos[0] = typeof(ScalingElement).GetField("displayFormat", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)));
			fieldInfos[1] = typeof(ScalingElement).GetField("internalToPhysConversion", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)));
			fieldInfos[2] = typeof(ScalingElement).GetField("packageGroupReference", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)));
			fieldInfos[3] = typeof(ScalingElement).GetField("physToInternalConversion", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)));
			fieldInfos[4] = typeof(ScalingElement).GetField("scalingIdentity", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)));
			fieldInfos[5] = typeof(ScalingElement).GetField("unit", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)));
			System.Type superType = typeof(torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.LibraryElement);
			// Registers the field list, the superclass and a prototype instance made with the ORM
			// constructor, which runs no initialization.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ScalingElement), fieldInfos, superType, new ScalingElement());
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Inherited count plus six; for example, 20 inherited fields give 26.
			return (6 + OpenAccessEnhancedInheritedFieldCount);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, object keyObject)
		{
			// Built with the ORM constructor, then given the state manager and fresh flags before
			// it is returned; the key object plays no part here.
			ScalingElement clone = new ScalingElement();
			clone.OpenAccessEnhancedReplaceStateManager(stateManager);
			clone.OpenAccessEnhancedReplaceFlags();
			return clone;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			ScalingElement clone = new ScalingElement();
			clone.OpenAccessEnhancedReplaceStateManager(stateManager);
			clone.OpenAccessEnhancedReplaceFlags();
			return clone;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			// Relies on the base clone and only casts the result to this type.
			ScalingElement clone = ((ScalingElement)(base.OpenAccessEnhancedMemberwiseClone()));
			return clone;
		}
	}
}
