/*
 * Holds a timing record with an optional non-negative minimum delay, an owned transmission mode
 * declaration and a raw import string, and maps these three fields onto the Telerik OpenAccess
 * state manager. Public setters call a Try method, which runs the matching Check method and only
 * on success calls a private Set method; that method stores the value and reports a change only
 * when the value actually differs. Copying starts in DeepCopy, which first asks the copy protocol
 * for an existing copy and otherwise runs the private copy constructor. The persistence methods
 * address fields by offset from OpenAccessEnhancedInheritedFieldCount: 0 is minimumDelay, 1 is
 * plainImportData, 2 is transmissionModeDeclaration, and 3 and 4 are passed on to the embedded
 * delay value.
 */
using System;
using Telerik.OpenAccess;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  

namespace torneTec.SystemDesk.Entities.Communication
{
    //$ BEGIN STAMP -- 1.0

    //$ CLASSINFO 
    [Serializable]
    [EntityFoundation.FoundationAttributes.DomainClassInfo]
    [Persistent]
    public class IPduTiming : BaseElement, IStorePlainImportData, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
      /// <summary>
      /// Stored as ORDouble but exposed as double? through MinimumDelay, so every read and write
      /// converts between the two types; persistence slot offset 0, with offsets 3 and 4 belonging
      /// to this embedded value.
      /// </summary>
      private ORDouble minimumDelay;
      /// <summary>
      /// Marked as an owned child, and CreateDomainClassInfo registers it with the same ID, so
      /// copying and deletion treat the declaration as part of this element; persistence slot
      /// offset 2.
      /// </summary>
      [BaseElement.OwnedEntities()]
      private TransmissionModeDeclaration transmissionModeDeclaration;
      /// <summary>
      /// Raw import text with persistence slot offset 1; its setter skips the Check and
      /// change-update path that the other two fields use.
      /// </summary>
      private string plainImportData;
      /// <summary>
      /// The static constructor does not assign this field, and CreateDomainClassInfo builds and
      /// returns its own local instance.
      /// </summary>
      private static DomainClassInfo staticClassInfo;
      /// <summary>
      /// Number of persistent fields declared by BaseElement; every field index in this class is
      /// this count plus a local offset, so it must be set before any of those methods run.
      /// </summary>
      private static readonly int OpenAccessEnhancedInheritedFieldCount;
      /// <summary>
      /// Set to 5 in the static constructor, matching the five local offsets 0 to 4.
      /// </summary>
      private static readonly int OpenAccessEnhancedSlotCount;


      /// <summary>
      /// Used by the static constructor to build the prototype instance that is registered with
      /// OpenAccess.
      /// </summary>
      [Obsolete("Only for ORM purposes")]
      private IPduTiming()
      {
      }

      /// <summary>
      /// Creates a new instance of the IPduTiming class. Trigger the generation process by alway using the tryfunction.
      /// </summary>
      /// <param name="owner">the owner of the created element</param>
      //$ CONSTRUCTOR 
      public IPduTiming(IPduTriggeringValue owner) : base (owner)
      {
      }

      /// <summary>
      /// Creates a new instance of the IPduTiming class. Trigger the generation process by alway using the tryfunction.
      /// </summary>
      /// <param name="owner">the owner of the created element</param>
      //$ CONSTRUCTOR 
      public IPduTiming(SignalIPduValue owner) : base (owner)
      {
      }



      //$ COPYPROTCTOR
      private IPduTiming(IPduTiming source, ICopyProtocol copyProtocol) : base(source, copyProtocol)
      {
        // A null declaration stays null; otherwise DeepCopy goes through the same copy protocol,
        // so a declaration that was already copied is reused rather than duplicated.
        transmissionModeDeclaration = source.transmissionModeDeclaration != null ? source.transmissionModeDeclaration.DeepCopy(copyProtocol) as TransmissionModeDeclaration : null;
        

        // Primitives are copied after the declaration but before the owner update; this copies
        // minimumDelay and plainImportData as plain field assignments.
        InitializePrimitivesForCopy(source);
        
        // Runs after the field is assigned, so UpdateOwnerAfterCopy receives the copied
        // declaration and not the one from the source, which may be null.
        UpdateOwnerAfterCopy(transmissionModeDeclaration);
      }

      /// <summary>
      /// This method handles the deletion of mandatory child elements.. 
      /// </summary>
      /// <param name="child">The child to delete.</param>
      protected override bool DeletePropertyChild(BaseElement child)
      {
        // Only the declaration is handled here; any other child falls through to the base class.
        if (child == transmissionModeDeclaration)
        {
          // Going through the private setter clears the field and still reports the change through
          // UpdateAfterPropertyChange; it bypasses CheckSetTransmissionModeDeclaration, so
          // deletion does not depend on the writability check.
          SetTransmissionModeDeclaration(null);
          // Returning true tells the caller the child was found and removed at this level.
          return true;
        }

        // Children that are not this declaration are left for BaseElement to resolve.
        return base.DeletePropertyChild(child);
      }

      //$ PRIMITIVEPROPERTY 
      /// <summary>
      /// The Property for the attribute minimumDelay.
      /// 
      /// </summary>
      [System.ComponentModel.Category("Debug")]  
      //$ MAPOBJECTDEFAULTVALUE ()
      [FieldAlias("minimumDelay")]
      [PropertyChangedEvent()]
      //$ SIMPLEPROPERTYREAD 
      [UncheckedGetter]
      public double? MinimumDelay
      {
        //$ SIMPLEPROPERTYREAD minimumDelay 
        get  { return minimumDelay;}
        //$ SIMPLEPROPERTYWRITE minimumDelay BaseType=double
        set
        {
          // All validation lives in TrySetMinimumDelay; if the check fails the field is left
          // unchanged.
          ElementCheckResult result = TrySetMinimumDelay(value);
          // Hands the check result to EvaluateResultForException, so a rejected value reaches the
          // caller through that method instead of being dropped silently.
          EvaluateResultForException(result);
        }
      }

      //$ BEGIN TOCUSTOM -- Cannot execute in this class (uncheked): SimplePropertyWrite.SETTER | Cannot execute in this class (uncheked): SimplePropertyWrite.RAISE_EVENT_TEST
      private void SetMinimumDelay(double? value)
      {
        //$ BEGIN TOCUSTOM -- Cannot execute in this class (uncheked): SimplePropertyWrite.OLD_NEW_STORE
        double? result = minimumDelay;
        // The two values are compared as double?, so a null on either side is part of the
        // comparison.
        var source = value;
        // A change is detected when the values differ or exactly one side is null; setting 2.5
        // over 2.5, or null over null, stores nothing and sends no update.
        if(result != source || result == null ^ source == null)
        {
          // Assigns through the conversion from double? to ORDouble.
          minimumDelay = value;
          // Notifies listeners under the name MinimumDelay; DontUpdateCounter is passed, unlike
          // the declaration setter, which calls UpdateAfterPropertyChange.
          UpdateAfterPrimitiveChange("MinimumDelay", SynchronizationRelevanceKind.DontUpdateCounter);
        }
        //$ END TOCUSTOM - OLD_NEW_STORE
      }
      //$ END TOCUSTOM - SETTER

      /// <summary>
      /// The bool based try method for minimumDelay.
      /// </summary>
      /// <param name="value">the value to set</param>
      /// <returns>the result of the set operation</returns>
      //$ SIMPLEPROPERTYWRITE minimumDelay BaseType=double
      //$ BEGIN TOCUSTOM -- Cannot execute in this class (uncheked): SimplePropertyWrite.EVENT_ARGS
      public ElementCheckResult TrySetMinimumDelay(double? value)
      {
        // The check runs before any write, so a failed check leaves the object unchanged.
        var result = CheckSetMinimumDelay(value);
        // ElementCheckResult is used as a bool here; only a passing result leads to the write.
        if (result) 
        {
          // May still be a no-op when the value equals the current one.
          SetMinimumDelay(value);
        }
    
        // The full result is returned so callers can inspect why a value was rejected without an
        // exception being raised.
        return result;
      }
      //$ END TOCUSTOM - EVENT_ARGS

      /// <summary>
      /// The checking method for minimumDelay.
      /// </summary>
      /// <param name="value">the value to set</param>
      /// <returns>the result of the set operation</returns>
      //$ SIMPLEPROPERTYWRITE minimumDelay BaseType=double
      //$ BEGIN TOCUSTOM -- Cannot execute in this class (uncheked): SimplePropertyWrite.CHECK_ADDITIONAL
      public ElementCheckResult CheckSetMinimumDelay(double? value)
      {
        // Writability is checked first; a non-writable element fails regardless of the value.
        var checkResult = this.CheckIsWriteable();

        // Null skips the range check, so clearing the delay only requires writability.
        if (checkResult && value.HasValue)
        {
          // Combined with &=, so both the writability and the range result are kept; for example
          // -1.0 fails, while 0.0 and 3.5 pass.
          checkResult &= ElementCheckResultHelper.IsValueNotNegative(value.Value);
        }

    // Returned without side effects, so callers can use this method to validate ahead of time.
    return checkResult; 

      }
      //$ END TOCUSTOM - CHECK_ADDITIONAL

      //$ ELEMENTCONTAINMENTPROPERTY 
      /// <summary>
      /// The Property for the attribute transmissionModeDeclaration.
      /// 
      /// </summary>
      [FieldAlias("transmissionModeDeclaration")]
      [System.ComponentModel.Category("Debug")]  
      //$ MAPOBJECTDEFAULTVALUE ()
      [PropertyChangedEvent()]
      //$ SIMPLEPROPERTYREAD_CONTAINED 
      [UncheckedGetter]
      public TransmissionModeDeclaration TransmissionModeDeclaration
      {
        //$ SIMPLEPROPERTYREAD_CONTAINED transmissionModeDeclaration 
        get{return transmissionModeDeclaration;}
        //$ SIMPLEPROPERTYWRITE_CONTAINED transmissionModeDeclaration
        set
        {
          // Same path as MinimumDelay: check, then private set, then exception evaluation on
          // failure.
          ElementCheckResult result = TrySetTransmissionModeDeclaration(value);
          // A failed check leaves the previous declaration in place.
          EvaluateResultForException(result);
        }
      }

      //$ BEGIN TOCUSTOM -- Cannot execute in this class (uncheked): SimplePropertyWriteContained.SETTER | Cannot execute in this class (uncheked): SimplePropertyWriteContained.RAISE_EVENT_TEST
      private void SetTransmissionModeDeclaration(TransmissionModeDeclaration value)
      {
        //$ BEGIN TOCUSTOM -- Cannot execute in this class (uncheked): SimplePropertyWriteContained.OLD_NEW_STORE
        var result = transmissionModeDeclaration;
        // Compared by reference through the == and != operators on the declaration type.
        var source = value;

        // A change is stored only when the references differ; the extra null test has no effect
        // when both are null, since != already yields false.
        if(result != source && !(result == null && source == null)) 
        {
          // The old declaration is not deleted here; it is only passed on as the old value.
          transmissionModeDeclaration = value;
          // Passes both the old and new declaration so the change handling can act on the child
          // that left and the one that arrived.
          UpdateAfterPropertyChange(result, value,  "TransmissionModeDeclaration");
        }
        //$ END TOCUSTOM - OLD_NEW_STORE
      }
      //$ END TOCUSTOM - SETTER

      /// <summary>
      /// The bool based try method for transmissionModeDeclaration.
      /// </summary>
      /// <param name="value">the value to set</param>
      /// <returns>the result of the set operation</returns>
      //$ SIMPLEPROPERTYWRITE_CONTAINED transmissionModeDeclaration
      //$ BEGIN TOCUSTOM -- Cannot execute in this class (uncheked): SimplePropertyWriteContained.EVENT_ARGS
      public ElementCheckResult TrySetTransmissionModeDeclaration(TransmissionModeDeclaration value)
      {
        // Validation is done by CheckSetTransmissionModeDeclaration before anything is stored.
        var result = CheckSetTransmissionModeDeclaration(value);
        // Only a passing result leads to the write; otherwise the field stays as it was.
        if (result) 
        {
          // May still be a no-op when the same declaration is set again.
          SetTransmissionModeDeclaration(value);
        }
    
        // The result is returned unchanged for the caller or property setter to evaluate.
        return result;
      }
      //$ END TOCUSTOM - EVENT_ARGS

      /// <summary>
      /// The checking method for transmissionModeDeclaration.
      /// </summary>
      /// <param name="value">the value to set</param>
      /// <returns>the result of the set operation</returns>
      //$ SIMPLEPROPERTYWRITE_CONTAINED transmissionModeDeclaration
      //$ BEGIN TOCUSTOM -- Cannot execute in this class (uncheked): SimplePropertyWriteContained.CHECK_ADDITIONAL
      public ElementCheckResult CheckSetTransmissionModeDeclaration(TransmissionModeDeclaration value)
      {
        // Only writability is checked; any declaration, including null, is accepted when the
        // element is writable.
        ElementCheckResult checkResult = CheckIsWriteable();
    



    // No value-specific rules apply, unlike CheckSetMinimumDelay.
    return checkResult; 

      }
      //$ END TOCUSTOM - CHECK_ADDITIONAL

      //$ DEEPCOPY  BEGIN
      internal override object DeepCopy(ICopyProtocol copyProtocol)
      {
        // If this element was already copied under the same protocol, that copy is returned, so
        // shared or repeated references map to a single copy.
        if(copyProtocol.Contains(this)) return copyProtocol[this];

        // The copy constructor copies the base state, the declaration and the primitives.
        var copyElement = new IPduTiming(this, copyProtocol);
        // Runs on the finished copy, after all fields have been assigned.
        copyElement.InitializeByORMapper();
        
        // Returned as object; callers such as the copy constructor cast it back to the concrete
        // type.
        return copyElement;
      }
      //$ DEEPCOPY  END

      //$ PRIMITIVE_COPY_IN_COPYPROCTOR 
      private void InitializePrimitivesForCopy(IPduTiming source)
      {
        // Copied through ORDouble assignment; no change notification is raised on this path.
        minimumDelay = source.minimumDelay;
        
        // Copied as-is, including null.
        plainImportData = source.plainImportData;
        
      }

      /// <summary>
      /// Called when [entity update].
      /// </summary>
      //$ ENTITYUPDATE_SHALLOW  BEGIN
      protected override void ShallowEntityUpdate(BaseElement sourceEntity)
      {
        // The cast throws InvalidCastException if the source is not an IPduTiming; only the two
        // primitives are taken over, and the declaration is left untouched.
        InitializePrimitivesForCopy((IPduTiming)sourceEntity);
        // Subclass fields are copied first, then the base class copies its own state.
        base.ShallowEntityUpdate(sourceEntity);
      }
      //$ ENTITYUPDATE_SHALLOW  END


      //$ STRINGPROPERTY 
      /// <summary>
      ///   Gets or sets the plainImportData property.
      /// </summary>
      [UncheckedGetter]
      [UncheckedSetter]
      public string PlainImportData
      {
        //$ STRINGPROPERTY__NORMAL_READ plainImportData 
        get{return plainImportData;}
        //$ STRINGPROPERTY__PROTECTED_WRITE plainImportData
        set
        {
          // The writability check is evaluated only when the element is not writable.
          if(!this.IsWriteable)
          {
            // Turns the failed writability result into whatever EvaluateResultForException raises.
            BaseElement.EvaluateResultForException(this.CheckIsWriteable());
          }
          // Stored directly, with no Check method and no change update, unlike the other two
          // fields.
          plainImportData = value;
        }
      }

      //$ CREATEENTITYFOUNDATION_CONTENT
      protected override DomainClassInfo CreateDomainClassInfo()
      {
        // Starts from the base class info so inherited fields stay registered; this local is what
        // gets returned.
        var staticClassInfo = base.CreateDomainClassInfo();
        // The getter and setter delegates read and write the raw ORDouble field, bypassing the
        // checks and change updates in the property.
        staticClassInfo.AddPrimitiveScalarFieldInfo("minimumDelay", delegate(IBaseElement item) { return ((IPduTiming)item).minimumDelay; }, delegate(IBaseElement item, ORDouble value) {((IPduTiming)item).minimumDelay = value; });
        // The OwnedEntities ID marks the declaration as an owned child in the class info, matching
        // the attribute on the field.
        staticClassInfo.AddElementScalarFieldInfo("transmissionModeDeclaration", delegate(IBaseElement item) { return ((IPduTiming)item).transmissionModeDeclaration; }, delegate(IBaseElement item, TransmissionModeDeclaration value) {((IPduTiming)item).transmissionModeDeclaration = value; }, BaseElement.OwnedEntitiesAttribute.ID);
        // plainImportData is registered as a primitive string field with direct field access.
        staticClassInfo.AddPrimitiveScalarFieldInfo("plainImportData", delegate(IBaseElement item) { return ((IPduTiming)item).plainImportData; }, delegate(IBaseElement item, string value) {((IPduTiming)item).plainImportData = value; });

        // The returned info lists three fields in addition to those inherited from the base class.
        return staticClassInfo;
      }

      //$ BEGIN FORCHANGETRACKING
      //$ ENHANCED BEGIN
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble OpenAccessEnhancedGetminimumDelay(global::torneTec.SystemDesk.Entities.Communication.IPduTiming _this)
      {
        // Reads minimumDelay at offset 0; the state manager is only used when the object is
        // managed and the field is not yet loaded.
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
        // Set as a side effect inside the condition and reused when the field is fetched.
        int fieldIdx;
        // Receives either the value fetched through the state manager or the current field value.
        torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble embOA_valueClone;
        // With an inherited count of 10, for example, fieldIdx is 10; a zero or negative flag, no
        // state manager, or a loaded field skips this branch.
        if (_this.OpenAccessEnhancedFlags > (short)0 && (object)(stateManager = _this.OpenAccessEnhancedStateManager) != null && !stateManager.isLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)_this, fieldIdx = 0 + global::torneTec.SystemDesk.Entities.Communication.IPduTiming.OpenAccessEnhancedInheritedFieldCount))
        {
          // The current field value is passed along with the index when the state manager fetches
          // the field.
          embOA_valueClone = (torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble)stateManager.getObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)_this, fieldIdx, (object)_this.minimumDelay);
          // The returned value has its state manager cleared before it is handed out.
          embOA_valueClone.OpenAccessEnhancedReplaceStateManager((Telerik.OpenAccess.SPI.dataobjects.StateManager)null);
          // Its struct flags are also reset to 0 before return.
          embOA_valueClone.OpenAccessEnhancedReplaceStructFlags((short)0);
          // Returned after being reset.
          return embOA_valueClone;
        }
        // Fallback path when no load is needed; the value is reset the same way before return.
        embOA_valueClone = _this.minimumDelay;
        // Mirrors the reset in the load branch, so both paths return a value with no state manager
        // and zero flags.
        embOA_valueClone.OpenAccessEnhancedReplaceStateManager((Telerik.OpenAccess.SPI.dataobjects.StateManager)null);
        // Both paths reset the flags before returning.
        embOA_valueClone.OpenAccessEnhancedReplaceStructFlags((short)0);
        // Same result shape as the load branch.
        return embOA_valueClone;
      }
      //$ ENHANCED END

      //$ ENHANCED BEGIN
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetminimumDelay(global::torneTec.SystemDesk.Entities.Communication.IPduTiming _this, torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble value)
      {
        // Writes minimumDelay at offset 0.
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
        // Any nonzero flag plus a state manager routes the write through the manager, with both
        // old and new values.
        if (_this.OpenAccessEnhancedFlags != (short)0 && (object)(stateManager = _this.OpenAccessEnhancedStateManager) != null)
          stateManager.setObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)_this, 0 + global::torneTec.SystemDesk.Entities.Communication.IPduTiming.OpenAccessEnhancedInheritedFieldCount, (object)_this.minimumDelay, (object)value);
        else
        {
          // Unmanaged path: the value is stored directly and then bound to this object.
          _this.minimumDelay = value;
          // The stored value gets this object's state manager, which may be null here.
          _this.minimumDelay.OpenAccessEnhancedReplaceStateManager(_this.OpenAccessEnhancedStateManager);
          // Flags are passed down so the embedded value shares this object's state.
          _this.minimumDelay.OpenAccessEnhancedReplaceStructFlags(_this.OpenAccessEnhancedFlags);
          // The embedded value's own slots start at offset 3, so with an inherited count of 10 it
          // is initialised at 13.
          _this.minimumDelay.OpenAccessEnhancedInitEmbedded(3 + global::torneTec.SystemDesk.Entities.Communication.IPduTiming.OpenAccessEnhancedInheritedFieldCount);
        }
      }
      //$ ENHANCED END

      //$ ENHANCED BEGIN
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static string OpenAccessEnhancedGetplainImportData(global::torneTec.SystemDesk.Entities.Communication.IPduTiming _this)
      {
        // Reads plainImportData at offset 1.
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
        // Set inside the condition and reused only in the load branch.
        int fieldIdx;
        // The field is returned directly when flags are zero or negative, there is no state
        // manager, or the field is already loaded; otherwise the state manager supplies it.
        return _this.OpenAccessEnhancedFlags <= (short)0 || (object)(stateManager = _this.OpenAccessEnhancedStateManager) == null || stateManager.isLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)_this, fieldIdx = 1 + global::torneTec.SystemDesk.Entities.Communication.IPduTiming.OpenAccessEnhancedInheritedFieldCount) ? _this.plainImportData : stateManager.getStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)_this, fieldIdx, _this.plainImportData);
      }
      //$ ENHANCED END

      //$ ENHANCED BEGIN
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetplainImportData(global::torneTec.SystemDesk.Entities.Communication.IPduTiming _this, string value)
      {
        // Writes plainImportData at offset 1.
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
        // Managed writes go through setStringField with the old and new string; otherwise the
        // field is assigned directly.
        if (_this.OpenAccessEnhancedFlags != (short)0 && (object)(stateManager = _this.OpenAccessEnhancedStateManager) != null)
          stateManager.setStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)_this, 1 + global::torneTec.SystemDesk.Entities.Communication.IPduTiming.OpenAccessEnhancedInheritedFieldCount, _this.plainImportData, value);
        else
          _this.plainImportData = value;
      }
      //$ ENHANCED END

      //$ ENHANCED BEGIN
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static global::torneTec.SystemDesk.Entities.Communication.TransmissionModeDeclaration OpenAccessEnhancedGettransmissionModeDeclaration(global::torneTec.SystemDesk.Entities.Communication.IPduTiming _this)
      {
        // Reads transmissionModeDeclaration at offset 2.
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
        // Set inside the condition and reused only in the load branch.
        int fieldIdx;
        // Unlike the two primitive getters, flags are not tested here; only a missing state
        // manager or an already loaded field returns the field directly.
        return (stateManager = _this.OpenAccessEnhancedStateManager) == null || stateManager.isLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)_this, fieldIdx = 2 + global::torneTec.SystemDesk.Entities.Communication.IPduTiming.OpenAccessEnhancedInheritedFieldCount) ? _this.transmissionModeDeclaration : (global::torneTec.SystemDesk.Entities.Communication.TransmissionModeDeclaration)stateManager.getObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)_this, fieldIdx, (object)_this.transmissionModeDeclaration);
      }
      //$ ENHANCED END

      //$ ENHANCED BEGIN
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSettransmissionModeDeclaration(global::torneTec.SystemDesk.Entities.Communication.IPduTiming _this, global::torneTec.SystemDesk.Entities.Communication.TransmissionModeDeclaration value)
      {
        // Writes transmissionModeDeclaration at offset 2.
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
        // Any state manager takes over the write, whatever the flags; only when it is null is the
        // field assigned directly.
        if ((stateManager = _this.OpenAccessEnhancedStateManager) != null)
          stateManager.setObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)_this, 2 + global::torneTec.SystemDesk.Entities.Communication.IPduTiming.OpenAccessEnhancedInheritedFieldCount, (object)_this.transmissionModeDeclaration, (object)value);
        else
          _this.transmissionModeDeclaration = value;
      }
      //$ ENHANCED END

      //$ ENHANCED BEGIN
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public override void OpenAccessEnhancedReplaceField(int fieldIdx)
      {
        // Translates the absolute index into a local offset; with an inherited count of 10, an
        // index of 12 gives offset 2, the declaration, and any index below 10 goes to the base
        // class.
        switch (fieldIdx - global::torneTec.SystemDesk.Entities.Communication.IPduTiming.OpenAccessEnhancedInheritedFieldCount)
        {
        // Offset 0: the delay value is replaced from the state manager.
        case 0:
          // Alias for this, used for the assignment below.
          global::torneTec.SystemDesk.Entities.Communication.IPduTiming iPduTiming1 = this;
          // Fetches the replacement delay value for this index.
          object obj1 = this.OpenAccessEnhancedStateManager.replacingObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldIdx);
          // A null replacement leaves the current delay untouched.
          if (obj1 == null)
            break;
          // The replacement is cast to ORDouble and stored.
          iPduTiming1.minimumDelay = (torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble)obj1;
          // The new embedded value is bound to this object's state manager.
          this.minimumDelay.OpenAccessEnhancedReplaceStateManager(this.OpenAccessEnhancedStateManager);
          // It also receives this object's flags.
          this.minimumDelay.OpenAccessEnhancedReplaceStructFlags(this.OpenAccessEnhancedFlags);
          // Its slots are initialised at offset 3, matching the setter and the state manager
          // replacement.
          this.minimumDelay.OpenAccessEnhancedInitEmbedded(3 + global::torneTec.SystemDesk.Entities.Communication.IPduTiming.OpenAccessEnhancedInheritedFieldCount);
          // Ends the offset 0 case.
          break;
        // Offset 1: the import string is replaced as a string field.
        case 1:
          // Reads the replacement string for this index from the state manager.
          this.plainImportData = this.OpenAccessEnhancedStateManager.replacingStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldIdx);
          // Ends the offset 1 case.
          break;
        // Offset 2: the declaration is replaced as an object field.
        case 2:
          // Unlike offset 0, a null replacement is stored as well.
          this.transmissionModeDeclaration = (global::torneTec.SystemDesk.Entities.Communication.TransmissionModeDeclaration)this.OpenAccessEnhancedStateManager.replacingObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldIdx);
          // Ends the offset 2 case.
          break;
        // Offsets 3 and 4 belong to the embedded delay value.
        case 3:
        // Shares handling with offset 3.
        case 4:
          // Passed on with the absolute index, for the embedded value to handle.
          this.minimumDelay.OpenAccessEnhancedReplaceField(fieldIdx);
          // Ends the embedded-value case.
          break;
        // Any other offset, including negative ones, is handled by the base class.
        default:
          // Passed on with the original absolute index.
          base.OpenAccessEnhancedReplaceField(fieldIdx);
          // Ends the default case.
          break;
        }
      }
      //$ ENHANCED END

      //$ ENHANCED BEGIN
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public override void OpenAccessEnhancedProvideField(int fieldIdx)
      {
        // Uses the same offset mapping as OpenAccessEnhancedReplaceField, so the two methods must
        // stay in step.
        switch (fieldIdx - global::torneTec.SystemDesk.Entities.Communication.IPduTiming.OpenAccessEnhancedInheritedFieldCount)
        {
        // Offset 0 hands over the delay value as an object.
        case 0:
          // Passes the current delay value as an object to the state manager.
          this.OpenAccessEnhancedStateManager.providedObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldIdx, (object)this.minimumDelay);
          // Ends the offset 0 case.
          break;
        // Offset 1 hands over the import string as a string.
        case 1:
          // Passes the current string, which may be null.
          this.OpenAccessEnhancedStateManager.providedStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldIdx, this.plainImportData);
          // Ends the offset 1 case.
          break;
        // Offset 2 hands over the declaration reference.
        case 2:
          // Passes the current declaration as an object.
          this.OpenAccessEnhancedStateManager.providedObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldIdx, (object)this.transmissionModeDeclaration);
          // Ends the offset 2 case.
          break;
        // Offsets 3 and 4 are provided by the embedded delay value itself.
        case 3:
        // Shares handling with offset 3.
        case 4:
          // Called with the absolute index.
          this.minimumDelay.OpenAccessEnhancedProvideField(fieldIdx);
          // Ends the embedded-value case.
          break;
        // Inherited fields are provided by the base class.
        default:
          // Passed on with the original absolute index.
          base.OpenAccessEnhancedProvideField(fieldIdx);
          // Ends the default case.
          break;
        }
      }
      //$ ENHANCED END

      //$ ENHANCED BEGIN
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public override void OpenAccessEnhancedCopyField(int fieldIdx)
      {
      }
      //$ ENHANCED END

      //$ ENHANCED BEGIN
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static int OpenAccessEnhancedGetManagedFieldCount()
      {
        // Three own fields plus the two slots of the embedded delay value; with 10 inherited
        // fields this returns 15.
        return 5 + global::torneTec.SystemDesk.Entities.Communication.IPduTiming.OpenAccessEnhancedInheritedFieldCount;
      }
      //$ ENHANCED END

      //$ ENHANCED BEGIN
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public override void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
      {
        // The base class takes the new manager first, so the property read below returns it.
        base.OpenAccessEnhancedReplaceStateManager(sm);
        // Alias for this, used for the embedded value below.
        global::torneTec.SystemDesk.Entities.Communication.IPduTiming iPduTiming = this;
        // The embedded value is re-initialised at offset 3 before it receives the manager.
        iPduTiming.minimumDelay.OpenAccessEnhancedInitEmbedded(3 + global::torneTec.SystemDesk.Entities.Communication.IPduTiming.OpenAccessEnhancedInheritedFieldCount);
        // Passes on the manager just stored by the base call.
        iPduTiming.minimumDelay.OpenAccessEnhancedReplaceStateManager(this.OpenAccessEnhancedStateManager);
      }
      //$ ENHANCED END

      //$ ENHANCED BEGIN
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public override void OpenAccessEnhancedReplaceFlags()
      {
        // Base flags are updated first so the embedded value receives the current ones.
        base.OpenAccessEnhancedReplaceFlags();
        // Keeps the embedded delay value's flags in step with this object's flags.
        this.minimumDelay.OpenAccessEnhancedReplaceStructFlags(this.OpenAccessEnhancedFlags);
      }
      //$ ENHANCED END

      //$ ENHANCED BEGIN
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      static IPduTiming()
      {
        // Five local slots: three fields and two inside the embedded delay value.
        global::torneTec.SystemDesk.Entities.Communication.IPduTiming.OpenAccessEnhancedSlotCount = 5;
        // Must be set before registration and before any index arithmetic; it is read from
        // BaseElement's own count.
        global::torneTec.SystemDesk.Entities.Communication.IPduTiming.OpenAccessEnhancedInheritedFieldCount = (global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.OpenAccessEnhancedGetManagedFieldCount());
        // The field array order, minimumDelay, plainImportData and transmissionModeDeclaration,
        // matches offsets 0, 1 and 2; the prototype instance comes from the private parameterless
        // constructor.
        Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof (global::torneTec.SystemDesk.Entities.Communication.IPduTiming), new System.Reflection.FieldInfo[3]
        {
          typeof (global::torneTec.SystemDesk.Entities.Communication.IPduTiming).GetField("minimumDelay", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
          typeof (global::torneTec.SystemDesk.Entities.Communication.IPduTiming).GetField("plainImportData", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
          typeof (global::torneTec.SystemDesk.Entities.Communication.IPduTiming).GetField("transmissionModeDeclaration", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
        }, typeof (global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement), (Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)new global::torneTec.SystemDesk.Entities.Communication.IPduTiming());
      }
      //$ ENHANCED END

      //$ END FORCHANGETRACKING
    }
    //$ END STAMP 
}
