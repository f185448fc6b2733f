/*
 * Defines the persistent ECU software composition, a composition owned by an ECU configuration
 * that refuses every composition, adapter, calibration and port child and carries only an optional
 * package group and a plain import text. New instances get a generated default name from their
 * owner, while DeepCopy creates copies through the copy protocol so each source element is copied
 * at most once. The package group is held as an ObjectReference field; the domain class info,
 * DeletePropertyChild and the OpenAccessEnhanced accessors all reach that one field. Those
 * accessors route every read and write through the OpenAccess state manager when the object is
 * attached to one and fall back to the plain field when it is not. Persistent field indexes are
 * counted after those of CompositionValue, so this class's single field sits at the inherited
 * field count.
 */
using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.Properties.ProjectsProperties;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Entities.SoftwareSystems
{
  /// <summary>
  /// Value description of an ECU software composition, 
  /// which contains the ports of an ECU.
  /// </summary>
  [
  Serializable, 
  Persistent, 
  IsSearchable, 
  StandardIcon(typeof(SoftwareSystemsResources), "EcuSoftwareCompositionIcon"),
  DomainClassInfo, 
  NotificationDelegation("OwningFolder", "Namespace"),
  ElementTypeName("ECU Software Composition"), 
  ContextID(101, 0x2d0, 0x127)
  ]
  public sealed partial class EcuSoftwareCompositionValue : CompositionValue, 
    global::torneTec.SystemDesk.Entities.EntityFoundation.Core.IStorePlainImportData, 
    global::torneTec.SystemDesk.Entities.EntityFoundation.Core.IAffectsBswConnections
  {
    #region OR-managed fields

    /// <summary>
    /// The composition owns the referenced package group, as the OwnedEntities marker says, and
    /// CreateDomainClassInfo registers the field under the same OwnedEntitiesAttribute.ID. The
    /// field is excluded from synchronization and from AUTOSAR import.
    /// </summary>
    [NonSynchronized]
    [NoAutosarImport]
    [OwnedEntities]
    private ObjectReference packageGroupReference;

    #endregion

    /// <summary>
    /// Built lazily by GetDomainClassInfo on first use and then shared by every instance of this
    /// class.
    /// </summary>
    private static DomainClassInfo staticClassInfo;

    /// <summary>
    /// Constructor used by the ORM. Do not use this constructor! 
    /// Use CreateNew() instead.
    /// </summary>
    /// <remarks><para><note type="inheritinfo">
    /// Override this method with an empty implementation 
    /// in order to prevent calling by the .NET Framework.
    /// </note></para></remarks>
    [Obsolete("Only ORM purposes")]
    private EcuSoftwareCompositionValue() 
    {
    }

    /// <summary>
    /// Copy constructor used only by DeepCopy; the base constructor copies the inherited state with
    /// the same copy protocol, and this class adds only the plain import text.
    /// </summary>
    private EcuSoftwareCompositionValue(EcuSoftwareCompositionValue source, ICopyProtocol copyProtocol)
      : base(source, copyProtocol) 
    {
      // The text is read from the source and written to the copy through the state-manager-aware
      // accessors, so a source whose field is not loaded yet is fetched first.
      OpenAccessEnhancedSetplainImportData(this, OpenAccessEnhancedGetplainImportData(source));
    }

    /// <summary>
    /// Creates a new ECU software composition value and adds it to the
    /// specified ECU configuration.
    /// </summary>
    /// <param name="name">Name of the software composition.</param>
    /// <param name="owner">The ECU configuration that is supposed to own 
    ///                     the software composition.</param>
    public EcuSoftwareCompositionValue(string name, EcuConfiguration owner) 
      : base(name, owner) 
    {
    }

    /// <summary>
    /// Creates a new ECU software composition value and adds it to the
    /// specified ECU configuration.
    /// </summary>
    /// <param name="owner">The ECU configuration that is supposed to own
    ///                     the software composition.</param>
    /// <remarks><para><note type="inheritinfo">
    /// Derived classes are supposed to implement this constructor with internal
    /// visibility. This prevents instantiation of the class outside the creator
    /// method, which would cause problems in later versions, if the constructor
    /// signature changes and provides default values.
    /// </note></para></remarks>
    public EcuSoftwareCompositionValue(EcuConfiguration owner) 
      : this(DefaultName(owner), owner) 
    {
    }

    /// <summary>
    /// Creates and initializes a new element of the type 
    /// <see cref="EcuSoftwareCompositionValue"/> and binds it
    /// to a <see cref="EcuConfiguration"/>. After this, the new object
    /// is initialized and bound to the specified owner. 
    /// The element name is created automatically.
    /// </summary>
    /// <param name="owner">
    /// Owning <see cref="EcuConfiguration"/> to which the new created
    /// EcuSoftwareCompositionValue to be assigned to bound to.
    /// </param>
    /// <returns>New generated EcuSoftwareCompositionValue-instance.</returns>
    /// <remarks><para><note type="inheritinfo">
    /// This companion method is supposed to be implemented with public(!) 
    /// visibility modifier. It is used by the framework and is therefore
    /// is required.
    /// In addition it can also be used by partners to create instances 
    /// of that type.
    /// </note></para></remarks>
    public static EcuSoftwareCompositionValue CreateNew(EcuConfiguration owner) 
    {
      // The object initializer runs after the constructor, so the name computed by DefaultName
      // during construction is replaced by one built from the ProjectsResources prefix.
      return new EcuSoftwareCompositionValue(owner) {
        Name = CreateNewDefaultName(owner, ProjectsResources.EcuSoftwareCompositionPrefix, null)
      };
    }

    /// <summary>
    /// Takes the broader Namespace type so it can be called from the constructor chain before the
    /// instance exists.
    /// </summary>
    private static string DefaultName(Namespace owner) 
    {
      // With no owner there is nothing to compare names against, so the bare prefix is used;
      // otherwise CreateNewDefaultName derives a name from the prefix within the owner.
      return (owner != null) 
        ? CreateNewDefaultName(owner, SoftwareSystemsResources.EcuSoftwareCompositionPrefix, null) 
        : SoftwareSystemsResources.EcuSoftwareCompositionPrefix;
    }


    /// <summary>
    /// Diplicates the ECU software compositoin value.
    /// </summary>
    /// <param name="copyProtocol">Copy protocol that keeps track of the 
    /// copied OR elements.</param>
    /// <returns>The new copied ECU software composition value.</returns>
    /// <remarks><para><note type="inheritinfo">
    /// If you derive from this element and you add references that need 
    /// to be copied as well, you need to override this method and call
    /// the copy method for every reference that is supposed to be 
    /// copied.
    /// </note></para></remarks>
    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      // The protocol maps already copied elements to their copies, so shared or cyclic references
      // resolve to one copy instead of copying again or recursing without end.
      if (copyProtocol.Contains(this)) 
      {
        // Returns the earlier copy as is, without running the initialization a second time.
        return copyProtocol[this];
      }
      // The copy constructor is expected to register the new copy with the protocol through the
      // base constructor, since nothing here adds it.
      EcuSoftwareCompositionValue temp = new EcuSoftwareCompositionValue(this, copyProtocol);
      // Runs the same initialization an element loaded by the ORM receives, after all copied
      // fields are in place.
      temp.InitializeByORMapper();
      return temp;
         
    }

    /// <summary>
    /// Deletes the specified property child.
    /// </summary>
    /// <param name="child">The property child to be deleted.</param>
    /// <returns>Returns <c>true</c> if the child has been deleted, 
    /// otherwise <c>false</c>.</returns>
    /// <remarks><para><note type="inheritinfo">
    /// If you add owned properties, you need to override this method 
    /// and add all owned value and ordered properties to the check.
    /// </note></para></remarks>
    protected override bool DeletePropertyChild(BaseElement child)
    {
      // Compares against the reference wrapper itself, not the package group it points to, so only
      // a caller holding this exact ObjectReference deletes it.
      if (ReferenceEquals(child, this.packageGroupReference)) 
      {
        // Clearing goes through the property setter so SetORProperty handles the removal and the
        // change notification instead of the field being nulled directly.
        PackageGroup = null;
        return true;
      }
      // Any other child is left to the base class, which knows the inherited owned properties.
      return base.DeletePropertyChild(child);
    }

    /// <summary>
    /// Checks whether or not the specified <see cref="CompositionValue"/> 
    /// can be added.
    /// </summary>
    /// <param name="compositionValue"><see cref="CompositionValue"/> 
    /// to be checked for being a valid child.</param>
    /// <returns><see cref="ElementCheckResult"/> that states 
    /// whether or not the specified <see cref="CompositionValue"/> 
    /// can be added.</returns>
    /// <remarks><para><note type="inheritinfo">
    /// Overwrite this method only if the value is invalid for any 
    /// treatment as child. This method is supposed to be used to 
    /// prevent object structures from becoming inconsistent. No checks 
    /// should be made here for the ability to edit the object 
    /// since that will be checked in the method 
    /// <see cref="AddComponentValue"/>.
    /// For checks on ability to edit the value objects use 
    /// <see cref="NamespaceMember.CheckIsWriteable"/>.
    /// </note></para></remarks>
    public override ElementCheckResult CheckAddCompositionValue(CompositionValue compositionValue)
    {
      // The argument is never read, so every composition, including null, gets the same result;
      // both delegates defer building the message and the exception until a caller asks for them.
      return new ElementCheckResult(delegate { return new CompositionIsInvalidChildOfEcuSoftwareCompositionMessage(); }, delegate { return new CompositionIsInvalidChildOfEcuSoftwareCompositionException(new CompositionIsInvalidChildOfEcuSoftwareCompositionMessage()); });
    }

    /// <summary>
    /// Checks whether it is possible to directly add a new 
    /// <see cref="CompositionValue"/> 
    /// while avoiding being confronted with the turnaround 
    /// that comes up as of V2.4, because of the deprecation 
    /// of the inheritance from <see cref="CompositionValue"/> 
    /// for <see cref="SoftwareComponentValue"/>.
    /// </summary>
    /// <remarks>
    /// <see cref="CheckAddNewCompositionValue()"/> is for value side 
    /// verification only which effects getting rid of out commented 
    /// code as part of member methods.
    /// </remarks>
    /// <returns>A check <see cref="ElementCheckResult"/>, which can
    /// be used to locally perform and transport such step's result.
    /// </returns>
    public override ElementCheckResult CheckAddNewCompositionValue()
    {
      // Passing null is harmless because CheckAddCompositionValue ignores its argument and always
      // answers the same way.
      return CheckAddCompositionValue(null);
    }

    /// <summary>
    /// Checks whether or not the specified 
    /// <see cref="AdapterSoftwareComponentValue"/> 
    /// can be added.
    /// </summary>
    /// <param name="adapterSoftwareComponentValue"><see cref="AdapterSoftwareComponentValue"/> 
    /// to be checked for being a valid child.</param>
    /// <returns><see cref="ElementCheckResult"/> that states 
    /// whether or not the specified 
    /// <see cref="AdapterSoftwareComponentValue"/> can be added.</returns>
    /// <remarks><para><note type="inheritinfo">
    /// Overwrite this method only if the value is invalid for any 
    /// treatment as child. This method is supposed to be used to 
    /// prevent object structures from becoming inconsistent. No checks 
    /// should be made here for the ability to edit the object 
    /// since that will be checked in the method 
    /// <see cref="AddAdapterComponentValue"/>.
    /// For checks on ability to edit the value objects use 
    /// <see cref="NamespaceMember.CheckIsWriteable"/>.
    /// </note></para></remarks>
    public override ElementCheckResult CheckAddAdapterSoftwareComponentValue(AdapterSoftwareComponentValue adapterSoftwareComponentValue)
    {
      // Same pattern as for compositions: the result is independent of the argument and builds the
      // adapter-specific message or exception only on demand.
      return new ElementCheckResult(delegate { return new AdapterComponentIsInvalidChildOfEcuSoftwareCompositionMessage(); }, delegate { return new AdapterComponentIsInvalidChildOfEcuSoftwareCompositionException(new AdapterComponentIsInvalidChildOfEcuSoftwareCompositionMessage()); });
    }

    /// <summary>
    /// Checks whether it is possible to directly add a new 
    /// <see cref="AdapterSoftwareComponentValue"/> 
    /// while avoiding being confronted with the turnaround 
    /// that comes up as of V2.4, because of the deprecation 
    /// of the inheritance from <see cref="SoftwareComponentValue"/> 
    /// for <see cref="SoftwareComponentValue"/>.
    /// </summary>
    /// <remarks>
    /// <see cref="CheckAddNewAdapterSoftwareComponentValue()"/> is for value side 
    /// verification only which effects getting rid of out commented 
    /// code as part of member methods.
    /// </remarks>
    /// <returns>A check <see cref="ElementCheckResult"/>, which can
    /// be used to locally perform and transport such step's result.
    /// </returns>
    public override ElementCheckResult CheckAddNewAdapterSoftwareComponentValue()
    {
      // Reuses the per-instance check with null; the answer is the same for any adapter component.
      return CheckAddAdapterSoftwareComponentValue(null);
    }

    /// <summary>
    /// Checks whether or not the specified 
    /// <see cref="CalibrationComponentValue"/> 
    /// can be added.
    /// </summary>
    /// <param name="calibrationComponentValue"><see cref="CalibrationComponentValue"/> 
    /// to be checked for being a valid child.</param>
    /// <returns><see cref="ElementCheckResult"/> that states 
    /// whether or not the specified <see cref="CalibrationComponentValue"/> 
    /// can be added.</returns>
    /// <remarks><para><note type="inheritinfo">
    /// Overwrite this method only if the value is invalid for any 
    /// treatment as child. This method is supposed to be used to 
    /// prevent object structures from becoming inconsistent. No checks 
    /// should be made here for the ability to edit the object 
    /// since that will be checked in the method 
    /// <see cref="AddCalibrationComponentValue"/>.
    /// For checks on ability to edit the value objects use 
    /// <see cref="NamespaceMember.CheckIsWriteable"/>.
    /// </note></para></remarks>
    public override ElementCheckResult CheckAddCalibrationComponentValue(CalibrationComponentValue calibrationComponentValue)
    {
      // The calibration check ignores its argument and always yields the calibration-specific
      // message and exception factories.
      return new ElementCheckResult(delegate { return new CalibrationComponentIsInvalidChildOfEcuSoftwareCompositionMessage(); }, delegate { return new CalibrationComponentIsInvalidChildOfEcuSoftwareCompositionException(new CalibrationComponentIsInvalidChildOfEcuSoftwareCompositionMessage()); });
    }

    /// <summary>
    /// Checks whether it is possible to directly add a new 
    /// <see cref="CalibrationComponentValue"/> 
    /// while avoiding being confronted with the turnaround 
    /// that comes up as of V2.4, because of the deprecation 
    /// of the inheritance from <see cref="SoftwareComponentValue"/> 
    /// for <see cref="SoftwareComponentValue"/>.
    /// </summary>
    /// <remarks>
    /// <see cref="CheckAddNewCalibrationComponentValue()"/> is for value side 
    /// verification only which effects getting rid of out commented 
    /// code as part of member methods.
    /// </remarks>
    /// <returns>A check <see cref="ElementCheckResult"/>, which can
    /// be used to locally perform and transport such step's result.
    /// </returns>
    public override ElementCheckResult CheckAddNewCalibrationComponentValue()
    {
      // Null stands for the not yet created component; the delegated check never dereferences it.
      return CheckAddCalibrationComponentValue(null);
    }

    /// <summary>
    /// Checks whether or not the specified <see cref="PortValue"/> 
    /// can be added.
    /// </summary>
    /// <param name="portValue"><see cref="PortValue"/> 
    /// to be checked for being a valid child.</param>
    /// <returns><see cref="ElementCheckResult"/> that states 
    /// whether or not the specified <see cref="PortValue"/> 
    /// can be added.</returns>
    /// <remarks><para><note type="inheritinfo">
    /// Overwrite this method only if the value is invalid for any treatment 
    /// as child. This method is supposed to be used to prevent object 
    /// structures from becoming inconsistent. No checks should be made here 
    /// for the ability to edit the object since that will be checked 
    /// in the method <see cref="AddPortValue"/>.
    /// For checks on ability to edit the value objects use 
    /// <see cref="NamespaceMember.CheckIsWriteable"/>.
    /// </note></para></remarks>
    public override ElementCheckResult CheckAddPortValue(PortValue portValue)
    {
      // Ports are answered like the other child kinds: the same lazily built message and exception
      // for every argument, null included.
      return new ElementCheckResult(delegate { return new PortIsInvalidChildOfEcuSoftwareCompositionMessage(); }, delegate { return new PortIsInvalidChildOfEcuSoftwareCompositionException(new PortIsInvalidChildOfEcuSoftwareCompositionMessage()); });
    }

    /// <summary>
    /// Checks whether it is possible to directly add a new 
    /// <see cref="PortValue"/> 
    /// while avoiding being confronted with the turnaround 
    /// that comes up as of V2.4, because of the deprecation 
    /// of the inheritance from <see cref="SoftwareComponentValue"/> 
    /// for <see cref="SoftwareComponentValue"/>.
    /// </summary>
    /// <remarks>
    /// <see cref="CheckAddNewPortValue()"/> is for value side 
    /// verification only which effects getting rid of out commented 
    /// code as part of member methods.
    /// </remarks>
    /// <returns>A check <see cref="ElementCheckResult"/>, which can
    /// be used to locally perform and transport such step's result.
    /// </returns>
    public override ElementCheckResult CheckAddNewPortValue()
    {
      // Delegates with null, relying on CheckAddPortValue not inspecting its argument.
      return CheckAddPortValue(null);
    }

    /// <summary>
    /// Represents a place holder for data that is unparsable in context
    /// of ARXML input/output.<br/>
    /// </summary>
    [NonSynchronized, UncheckedGetter, UncheckedSetter]
    public string PlainImportData
    {
      // Reading needs no writability check; the accessor loads the value through the state manager
      // when the object is attached.
      get { return OpenAccessEnhancedGetplainImportData(this); }
      set 
      {
        // CheckIsWriteable is only called when IsWriteable is false, so the usual write pays no
        // cost for building a check result.
        if (!IsWriteable)
          EvaluateResultForException(CheckIsWriteable());
        // Written through the state manager accessor so an attached object records the change for
        // persistence.
        OpenAccessEnhancedSetplainImportData(this, value); 
      }
    }

    #region IAffectsBswConnections members
    /// <summary>
    /// Reports the owning ECU configuration as the only one whose BSW connections this composition
    /// affects.
    /// </summary>
    public IList<EcuConfiguration> AffectedEcuConfigurationsForBswConnection
    {
      get 
      {
        // A fresh list per call, so callers may change it without touching this object.
        IList<EcuConfiguration> retVal = new List<EcuConfiguration>();
        // The double cast compiles for any Owner type but fails at run time unless the owner is an
        // EcuConfiguration; a null owner yields a list holding one null entry.
        retVal.Add((EcuConfiguration)(object)this.Owner);
        return retVal;
      }
    }
    #endregion // IAffectsBswConnections Members

    /// <summary>
    /// <c>PackageGroup</c> relation property for SoftwareComponents.
    /// </summary>
    /// <remarks>
    /// This property is derived from a generated field. The getter and setter
    /// methods call <see cref="BaseElement.GetORProperty"/> and 
    /// <see cref="BaseElement.SetORProperty"/> respectively. In addition, it is 
    /// possible to run specific code before and after the share operation 
    /// has been performed.
    /// </remarks>
    [NonSynchronized, PropertyChangedEvent, UncheckedGetter, UncheckedSetter]
    public PackageGroup PackageGroup
    {
      get
      {
        // A reference whose target is no longer alive reads as no package group, the same as an
        // unset reference.
        return (this.packageGroupReference != null && this.packageGroupReference.IsAlive) 
          ? ((PackageGroup)this.packageGroupReference.Target) 
          : null;
      }
      set
      {
        // SetORProperty gets the current reference and a callback to store the new one, so it can
        // replace the wrapper itself; the property name and the MainParent relevance are passed
        // along for change notification and synchronization.
        SetORProperty(
          this.packageGroupReference, 
          newOR => this.packageGroupReference = newOR,
          value,
          false,
          this,
          "PackageGroup",
          SynchronizationRelevanceKind.MainParent
            );
      }
    }

    #region Meta info
    /// <summary>
    /// Creates the DomainClassInfo-object for this class. This ensures
    /// that the inheritance mechanism between domain classes works properly.
    /// </summary>
    /// <returns>The DomainClassInfo object for this class.</returns>
    protected override DomainClassInfo CreateDomainClassInfo() 
    {
      // Starts from the base info so inherited fields stay registered and this class only appends
      // its own.
      DomainClassInfo info = base.CreateDomainClassInfo();
      // Registers the package group field with static accessors and the owned-entities flag, which
      // lets framework code read and write it without reflection.
      info.AddElementScalarFieldInfo(
        "packageGroupReference",
        ElementScalarFieldGetter_packageGroupReference,
        ElementScalarFieldSetter_packageGroupReference,
        OwnedEntitiesAttribute.ID
        );
      return info;
    }

    /// <summary>
    /// Static accessor for the domain class info; the cast assumes the item is this class, as only
    /// infos built here use it.
    /// </summary>
    private static ObjectReference ElementScalarFieldGetter_packageGroupReference(IBaseElement item)
    {
      return ((EcuSoftwareCompositionValue)item).packageGroupReference;
    }

    /// <summary>
    /// Counterpart setter; it assigns the field directly without going through the state manager.
    /// </summary>
    private static void ElementScalarFieldSetter_packageGroupReference(
      IBaseElement item,
      ObjectReference value
      )
    {
      ((EcuSoftwareCompositionValue) item).packageGroupReference = value;
    }

    
    /// <summary>
    /// Gets the domain class info for this instance.
    /// </summary>
    /// <remarks> <para><note type="implement">
    /// This property is used to cache the DomainClassInfo-object because
    /// it is needed quite often.
    /// </note></para> </remarks>
    /// <returns>Domain class info for this instance.</returns>
    protected override DomainClassInfo GetDomainClassInfo() 
    {
      // On first use the info is built once and cached in the static field; later calls return the
      // same object.
      if (staticClassInfo == null) 
      {
        staticClassInfo = CreateDomainClassInfo();
      }
      return staticClassInfo;
    }
    #endregion

    #region OpenAccessEnhanced
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetpackageGroupReference(global::torneTec.SystemDesk.Entities.SoftwareSystems.EcuSoftwareCompositionValue a)
    {
      // A null state manager means the object is not attached to persistence, so the field is used
      // as is.
      Telerik.OpenAccess.SPI.dataobjects.StateManager manager = a.OpenAccessEnhancedStateManager;
      if (manager != null)
      {
        // This class's fields are numbered after the inherited ones: if CompositionValue manages 5
        // fields, the package group reference has index 0 + 5 = 5.
        int index = 0 + OpenAccessEnhancedInheritedFieldCount;
        // Only a field not loaded yet is fetched from the manager, which receives the current
        // value along with the index.
        if (!manager.isLoaded(a, index))
        {
          // The manager's result is returned without being stored here; storing happens through
          // OpenAccessEnhancedReplaceField.
          return (global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)manager.getObjectField(a, index, a.packageGroupReference);
        }
      }
      // Used when detached or when the field is already loaded.
      return a.packageGroupReference;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetpackageGroupReference(global::torneTec.SystemDesk.Entities.SoftwareSystems.EcuSoftwareCompositionValue a, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference b)
    {
      // The write path mirrors the read path: attached objects go through the manager, detached
      // ones set the field directly.
      Telerik.OpenAccess.SPI.dataobjects.StateManager manager = a.OpenAccessEnhancedStateManager;
      if (manager != null)
      {
        // The manager gets both old and new value, so it can track the change and update the field
        // itself.
        manager.setObjectField(a, 0 + OpenAccessEnhancedInheritedFieldCount, a.packageGroupReference, b);
      }
      else
      {
        a.packageGroupReference = b;
      }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int i)
    {
      // The absolute index is shifted by the inherited count; with 5 inherited fields, i = 5 maps
      // to case 0 and i = 3 goes to the base class.
      switch (i - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          // Stores the value the state manager supplies for this index, which is how a lazily
          // loaded reference arrives in the field.
          this.packageGroupReference = (global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)OpenAccessEnhancedStateManager.replacingObjectField(this, i);
          return;
        default:
          // Indexes below this class's range belong to CompositionValue.
          base.OpenAccessEnhancedReplaceField(i);
          return;
      }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int i)
    {
      // Same index shift as ReplaceField, in the other direction: this hands the field's current
      // value to the manager.
      switch (i - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          // Gives the manager the live field, not a value loaded through the getter.
          OpenAccessEnhancedStateManager.providedObjectField(this, i, this.packageGroupReference);
          return;
        default:
          base.OpenAccessEnhancedProvideField(i);
          return;
      }
    }

    /// <summary>
    /// No field here is handled at any index; the base implementation is not called either.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedCopyField(int i)
    {
    }

    /// <summary>
    /// Matches the single entry in the fields array registered by the static constructor.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private static readonly int OpenAccessEnhancedSlotCount = 1;

    /// <summary>
    /// Static field initializers run before the static constructor body, so this count is ready
    /// before registration and before any instance reads an index.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private static readonly int OpenAccessEnhancedInheritedFieldCount = global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue.OpenAccessEnhancedGetManagedFieldCount();

    /// <summary>
    /// Registers the type with the persistence runtime when the class is first used, before any
    /// instance is created through the ORM.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    static EcuSoftwareCompositionValue()
    {
      // One element per persistent field of this class; adding a field would need the array size,
      // the slot count and the index math to change together.
      System.Reflection.FieldInfo[] fields = new System.Reflection.FieldInfo[1];

      // The field is looked up by name with NonPublic and Instance flags, so renaming
      // packageGroupReference would break the lookup here.
      fields[0] = typeof(global::torneTec.SystemDesk.Entities.SoftwareSystems.EcuSoftwareCompositionValue).GetField("packageGroupReference", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
      // Passes the type, its own fields, its persistent base type and a prototype instance built
      // with the private constructor, from which the runtime can call the NewInstance overloads.
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(
        typeof(global::torneTec.SystemDesk.Entities.SoftwareSystems.EcuSoftwareCompositionValue),
         fields,
           typeof(global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue),
          new global::torneTec.SystemDesk.Entities.SoftwareSystems.EcuSoftwareCompositionValue());
    }

    /// <summary>
    /// Subclasses would start numbering after this; with 5 inherited fields the total is 1 + 5 = 6.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetManagedFieldCount()
    {
      return 1 + OpenAccessEnhancedInheritedFieldCount;
    }

    /// <summary>
    /// The object id is not used; the runtime gets an empty instance attached to the given state
    /// manager.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid)
    {
      // Uses the private parameterless constructor, so no name or owner is set and no base
      // initialization for new elements runs.
      global::torneTec.SystemDesk.Entities.SoftwareSystems.EcuSoftwareCompositionValue result = new global::torneTec.SystemDesk.Entities.SoftwareSystems.EcuSoftwareCompositionValue();
      // The state manager is attached first, then the flags are reset, so later field reads go
      // through the manager.
      result.OpenAccessEnhancedReplaceStateManager(sm);
      result.OpenAccessEnhancedReplaceFlags();
      return result;
    }

    /// <summary>
    /// Same as the overload above without an object id.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
    {
      global::torneTec.SystemDesk.Entities.SoftwareSystems.EcuSoftwareCompositionValue result = new global::torneTec.SystemDesk.Entities.SoftwareSystems.EcuSoftwareCompositionValue();
      result.OpenAccessEnhancedReplaceStateManager(sm);
      result.OpenAccessEnhancedReplaceFlags();
      return result;
    }

    /// <summary>
    /// Adds nothing to the base clone because the only field of this class is a reference the base
    /// copy already carries.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override object OpenAccessEnhancedMemberwiseClone()
    {
      global::torneTec.SystemDesk.Entities.SoftwareSystems.EcuSoftwareCompositionValue result = (global::torneTec.SystemDesk.Entities.SoftwareSystems.EcuSoftwareCompositionValue)base.OpenAccessEnhancedMemberwiseClone();

      return result;
    }
    #endregion OpenAccessEnhanced
  } // EcuSoftwareComposition
} // torneTec.SystemDesk.Entities.SoftwareSystems
