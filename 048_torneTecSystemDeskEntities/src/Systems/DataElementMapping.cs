namespace torneTec.SystemDesk.Entities.Systems
{
   using System;
   using System.Diagnostics;
   using System.Collections.Generic;
   using System.ComponentModel;
   using System.Drawing.Design;
   using torneTec.SystemDesk.Entities.EntityFoundation;
   using torneTec.SystemDesk.Entities.EntityFoundation.Core;
   using torneTec.SystemDesk.Entities.EntityFoundation.Collections;

   /// <summary>
   /// Describes how the values of two port signals are synchronized.
   /// </summary>
   [Serializable]
   [NotificationDelegation("ARSystem", "Owner")]
   public class DataElementMapping : Identifiable
   {
      private NamedObjectReference dataInterfaceElementValue;
      private Guid referenceId;
      private EntityList<FirstPortSignalMapping> signalMappings;

      #region 6.3

      #region ARSystem
      /// <summary>
      /// The error message keys use the Gui property names, because only the Gui accessors
      /// accumulate messages.
      /// </summary>
      private const string ARSystemPropertyName = "ARSystemGui";

      private bool CheckARSystem(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         bool result = true;

         // check specific things via specific methods
         result = result && InternalCheckARSystem(errorHandling, messages);
         return result;
      }

      private bool InternalCheckARSystem(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         return true;
      }

      /// <summary>
      /// Gets or sets a value indicating the <see cref="ARSystem"/> (checks the debugger state).
      /// Derived from the owner.
      /// </summary>
      /// <value>A value indicating the <see cref="ARSystem"/>.</value>
      [Category("Debug")]
      public ARSystem ARSystem
      {
         get
         {
            ARSystem result;
            // In ThrowExceptionInDebugMode a failed check throws in debug builds. Otherwise the
            // getter returns null.
            this.TryGetARSystem(out result, ErrorHandlingEnum.ThrowExceptionInDebugMode);
            return result;
         }
         set
         {
            TrySetARSystem(value, ErrorHandlingEnum.ThrowExceptionInDebugMode);
         }
      }

      /// <summary>
      /// Gets or sets a value indicating the <see cref="ARSystem"/> (checks the GUI state). Derived from the owner.
      /// </summary>
      /// <value>A value indicating the <see cref="ARSystem"/>.</value>
      [Category("Content")]
      public ARSystem ARSystemGui
      {
         get
         {
            ARSystem result;
            // Check errors are collected in PropertyErrorMessages under ARSystemPropertyName
            // instead of being thrown, so the GUI can show them. The getter then returns null.
            this.TryGetARSystem(out result, ErrorHandlingEnum.AccumulateExceptionMessages);
            return result;
         }
         set
         {
            TrySetARSystem(value, ErrorHandlingEnum.AccumulateExceptionMessages);
         }
      }

      /// <summary>
      /// Tries to get the <see cref="ARSystem">target entity</see> of the <see cref="ARSystem">sub setted</see>
      /// <see cref="DataElementMapping.ARSystem"/> property. If errorHandling is other than
      /// ThrowExceptionInDebugMode, the errors are captured in <see cref="EntityBase.PropertyErrorMessages"/>.
      /// </summary>
      /// <returns><c>false</c> if errors occurred, otherwise <c>true</c>.</returns>
      /// <remarks>This is not available on any released or beta level.</remarks>
      public bool TryGetARSystem(out ARSystem value, params EntityMessageContainer[] messages)
      {
         // The public overload is silent. Failure is reported only through the return value and
         // the message containers.
         return this.TryGetARSystem(out value, ErrorHandlingEnum.Silent, messages);
      }

      private bool TryGetARSystem(out ARSystem value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         bool result = true;
         // When the check fails, the out value is null, never a stale owner.
         if (CheckGetARSystem(errorHandling, messages))
            value = GetARSystem();
         else
         {
            result = false;
            value = null;
         }
         return result;
      }

      /// <summary>
      /// Checks the validity of the derived <see cref="ARSystem">target entity</see> of the
      /// <see cref="DataElementMapping.ARSystem"/> property.
      /// </summary>
      /// <remarks>This is not available on any released or beta level.</remarks>
      public bool CheckGetARSystem(params EntityMessageContainer[] messages)
      {
         return this.CheckGetARSystem(ErrorHandlingEnum.Silent, messages);
      }

      internal bool CheckGetARSystem(ErrorHandlingEnum errorHandling, params EntityMessageContainer [] messages)
      {
         // Any messages accumulated earlier for this property are removed before the check runs
         // again, so errors that no longer apply do not remain in the GUI state.
         if (errorHandling == ErrorHandlingEnum.AccumulateExceptionMessages)
            PropertyErrorMessages.Remove(ARSystemPropertyName);
         bool result = CheckARSystem(errorHandling, messages);
         // check referenced entities
         #region call owning check methods
         result = result && this.CheckGetOwner(errorHandling, messages);
         #endregion
         // check content methods
         result = result && this.InternalCheckGetARSystem(errorHandling, messages);
         return result;
      }

      internal bool CheckSetARSystem(ARSystem value, ErrorHandlingEnum errorHandling, params EntityMessageContainer [] messages)
      {
         // Stale messages are cleared here in the same way as in the get check, and only for the
         // accumulating mode.
         if (errorHandling == ErrorHandlingEnum.AccumulateExceptionMessages)
            PropertyErrorMessages.Remove(ARSystemPropertyName);
         // The writeability check runs first. Because of the short-circuit, no later check runs on
         // a read-only entity.
         bool result = CheckIsWriteable(errorHandling, messages);
         result = result && CheckARSystem(errorHandling, messages);
         // check referenced entities
         #region call owning check methods
         result = result && this.CheckSetOwner(value, errorHandling, messages);
         #endregion
         // check content methods
         result = result && InternalCheckSetARSystem(value, errorHandling, messages);
         return result;
      }

      /// <summary>
      /// Checks the validity of the <see cref="DataElementMapping.ARSystem"/> property.
      /// </summary>
      /// <remarks>This is not available on any released or beta level.</remarks>
      public bool CheckSetARSystem(ARSystem value, params EntityMessageContainer[] messages)
      {
         return this.CheckSetARSystem(value, ErrorHandlingEnum.Silent, messages);
      }

      private bool TrySetARSystem(ARSystem value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         bool result = true;
         // The value is written only when every set check passes. A failed check leaves Owner
         // unchanged and returns false.
         if (CheckSetARSystem(value, errorHandling, messages))
            SetARSystem(value);
         else
            result = false;
         return result;
      }

      /// <summary>
      /// Tries to set the <see cref="DataElementMapping.ARSystem"/> property.
      /// </summary>
      /// <returns><c>false</c> if errors occurred, otherwise <c>true</c>.</returns>
      public bool TrySetARSystem(ARSystem value, params EntityMessageContainer[] messages)
      {
         return this.TrySetARSystem(value, ErrorHandlingEnum.Silent, messages);
      }

      /// <summary>
      /// Checks the content of a specific method implementation of the <see cref="DataElementMapping"/> class concerning the "Get"
      /// feature of the <see cref="ARSystem">target entity</see> of the <see cref="ARSystem">sub setted</see>
      /// <see cref="DataElementMapping.ARSystem"/> property and throws a exception caused by errors found by this check.
      /// This method is internal and will be called via
      /// <see cref="DataElementMapping.CheckGetARSystem(ErrorHandlingEnum, EntityMessageContainer [])"/>.
      /// Additional implementations of this method may exist in the <see cref="DataElementMapping"/> class.
      /// </summary>
      /// <remarks>This is not available on any released or beta level.</remarks>
      internal bool InternalCheckGetARSystem(ErrorHandlingEnum errorHandling, params EntityMessageContainer [] messages)
      {
         // ARSystem is a subsetted view of Owner. This checks that Owner can be read as an
         // ARSystem through the "Owner" to "ARSystem" relation.
         return EntityFoundation.Core.EntityBase.CheckGetSubsettedProperty<ARSystem>(this.Owner, "Owner", "ARSystem", this, errorHandling, messages);
      }

      /// <summary>
      /// Checks the content of a specific method implementation of the <see cref="DataElementMapping"/> class concerning the "Set"
      /// feature of the <see cref="DataElementMapping.ARSystem"/> property and throws a exception caused by errors
      /// found by this check. It is performed with <see cref="DataElementMapping.CheckSetARSystem(ARSystem, ErrorHandlingEnum, EntityMessageContainer [])"/>.
      /// Additional "CheckSet" implementations of this method may exist in the <see cref="DataElementMapping"/> class.
      /// </summary>
      /// <remarks>This is not available on any released or beta level.</remarks>
      internal bool InternalCheckSetARSystem(ARSystem value, ErrorHandlingEnum errorHandling, params EntityMessageContainer [] messages)
      {
         return true;
      }

      private ARSystem GetARSystem()
      {
         // The cast throws InvalidCastException if Owner is set to a different, non-ARSystem type.
         return (ARSystem)Owner;
      }

      internal void SetARSystem(ARSystem value)
      {
         // The change notification fires only when the owner actually changes, so assigning the
         // same system again raises no event.
         if (Owner != value)
         {
            this.Owner = value;
            this.NotifyPropertyChanged("ARSystem");
         }
      }

      #endregion

      #region DataInterfaceElementValue
      private const string DataInterfaceElementValuePropertyName = "DataInterfaceElementValueGui";

      private bool CheckDataInterfaceElementValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         bool result = true;

         // check specific things via specific methods
         result = result && InternalCheckDataInterfaceElementValue(errorHandling, messages);
         return result;
      }

      private bool InternalCheckDataInterfaceElementValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         return true;
      }

      /// <summary>
      /// Gets or sets a value indicating the <see cref="DataInterfaceElementValue"/> (checks the debugger state).
      /// </summary>
      /// <value>A value indicating the associated <see cref="DataInterfaceElementValue">target entity</see>.</value>
      [Category("Debug")]
      public NamedObjectReference DataInterfaceElementValue
      {
         get
         {
            NamedObjectReference result;
            this.TryGetDataInterfaceElementValue(out result, ErrorHandlingEnum.ThrowExceptionInDebugMode);
            return result;
         }
         set
         {
            TrySetDataInterfaceElementValue(value, ErrorHandlingEnum.ThrowExceptionInDebugMode);
         }
      }

      /// <summary>
      /// Gets or sets a value indicating the <see cref="DataInterfaceElementValue"/> (checks the GUI state).
      /// </summary>
      /// <value>A value indicating the associated <see cref="DataInterfaceElementValue">target entity</see>.</value>
      [Category("Content")]
      public NamedObjectReference DataInterfaceElementValueGui
      {
         get
         {
            NamedObjectReference result;
            this.TryGetDataInterfaceElementValue(out result, ErrorHandlingEnum.AccumulateExceptionMessages);
            return result;
         }
         set
         {
            TrySetDataInterfaceElementValue(value, ErrorHandlingEnum.AccumulateExceptionMessages);
         }
      }


      /// <summary>
      /// Gets the <see cref="DataInterfaceElementValue">target entity</see> of the <see cref="DataInterfaceElementValue"/>
      /// property (<see cref="DataElementMapping.DataInterfaceElementValue"/>).
      /// </summary>
      [Category("Debug")]
      public Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementValue DataInterfaceElementValueTarget
      {
         get
         {
            NamedObjectReference value;
            this.TryGetDataInterfaceElementValue(out value, ErrorHandlingEnum.ThrowExceptionInDebugMode);
            // This relies on the get check succeeding. When the check fails, the reference is
            // null. A target of another type yields null through the as cast.
            return value.NamedTarget as Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementValue;
         }
      }

      /// <summary>
      /// Tries to get the associated <see cref="DataInterfaceElementValue">target entity</see> (<see cref="DataInterfaceElementValue"/>).
      /// If errorHandling is other than ThrowExceptionInDebugMode, the errors are captured in
      /// <see cref="EntityBase.PropertyErrorMessages"/>.
      /// </summary>
      /// <returns><c>false</c> if errors occurred, otherwise <c>true</c>.</returns>
      /// <remarks>This is not available on any released or beta level.</remarks>
      public bool TryGetDataInterfaceElementValue(out NamedObjectReference value, params EntityMessageContainer[] messages)
      {
         return this.TryGetDataInterfaceElementValue(out value, ErrorHandlingEnum.Silent, messages);
      }

      private bool TryGetDataInterfaceElementValue(out NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         bool result = true;
         // When the check fails, the out value is null rather than the stored reference.
         if (CheckGetDataInterfaceElementValue(errorHandling, messages))
            value = GetDataInterfaceElementValue();
         else
         {
            result = false;
            value = null;
         }
         return result;
      }

      /// <summary>
      /// Checks the validity of the associated <see cref="DataInterfaceElementValue">target entity</see> of the
      /// <see cref="DataInterfaceElementValue"/> property.
      /// </summary>
      /// <remarks>This is not available on any released or beta level.</remarks>
      public bool CheckGetDataInterfaceElementValue(params EntityMessageContainer[] messages)
      {
         return this.CheckGetDataInterfaceElementValue(ErrorHandlingEnum.Silent, messages);
      }

      internal bool CheckGetDataInterfaceElementValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer [] messages)
      {
         if (errorHandling == ErrorHandlingEnum.AccumulateExceptionMessages)
            PropertyErrorMessages.Remove(DataInterfaceElementValuePropertyName);
         bool result = CheckDataInterfaceElementValue(errorHandling, messages);
         // check content methods
         result = result && this.InternalCheckGetDataInterfaceElementValue(errorHandling, messages);
         return result;
      }

      internal bool CheckSetDataInterfaceElementValue(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer [] messages)
      {
         if (errorHandling == ErrorHandlingEnum.AccumulateExceptionMessages)
            PropertyErrorMessages.Remove(DataInterfaceElementValuePropertyName);
         bool result = CheckIsWriteable(errorHandling, messages);
         result = result && CheckDataInterfaceElementValue(errorHandling, messages);
         // check content methods
         result = result && InternalCheckSetDataInterfaceElementValue(value, errorHandling, messages);
         return result;
      }

      /// <summary>
      /// Checks the validity of the <see cref="DataInterfaceElementValue"/> property to be set with an associated
      /// <see cref="DataInterfaceElementValue">target entity</see>.
      /// </summary>
      /// <remarks>This is not available on any released or beta level.</remarks>
      public bool CheckSetDataInterfaceElementValue(NamedObjectReference value, params EntityMessageContainer[] messages)
      {
         return this.CheckSetDataInterfaceElementValue(value, ErrorHandlingEnum.Silent, messages);
      }

      private bool TrySetDataInterfaceElementValue(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         bool result = true;
         // The reference is replaced only after the writeability check passes. On failure, the
         // stored reference is kept.
         if (CheckSetDataInterfaceElementValue(value, errorHandling, messages))
            SetDataInterfaceElementValue(value);
         else
            result = false;
         return result;
      }

      /// <summary>
      /// Tries to set the <see cref="DataElementMapping.DataInterfaceElementValue"/> property.
      /// </summary>
      /// <returns><c>false</c> if errors occurred, otherwise <c>true</c>.</returns>
      public bool TrySetDataInterfaceElementValue(NamedObjectReference value, params EntityMessageContainer[] messages)
      {
         return this.TrySetDataInterfaceElementValue(value, ErrorHandlingEnum.Silent, messages);
      }

      /// <summary>
      /// Checks the content of a specific method implementation of the <see cref="DataElementMapping"/> class concerning the "Get"
      /// feature of the <see cref="DataElementMapping.DataInterfaceElementValue"/> property and throws a exception caused
      /// by errors found by this check. This method is internal and will be called via
      /// <see cref="DataElementMapping.CheckGetDataInterfaceElementValue(ErrorHandlingEnum, EntityMessageContainer [])"/>.
      /// Additional implementations of this method may exist in the <see cref="DataElementMapping"/> class.
      /// </summary>
      /// <remarks>This is not available on any released or beta level.</remarks>
      internal bool InternalCheckGetDataInterfaceElementValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer [] messages)
      {
         return true;
      }

      /// <summary>
      /// Checks the content of a specific method implementation of the <see cref="DataElementMapping"/> class concerning the "Set"
      /// feature of the <see cref="DataElementMapping.DataInterfaceElementValue"/> property and throws a exception caused
      /// by errors found by this check. It is performed with <see cref="DataElementMapping.CheckSetDataInterfaceElementValue(NamedObjectReference, ErrorHandlingEnum, EntityMessageContainer [])"/>.
      /// Additional "CheckSet" implementations of this method may exist in the
      /// <see cref="DataElementMapping"/> class.
      /// </summary>
      /// <remarks>This is not available on any released or beta level.</remarks>
      internal bool InternalCheckSetDataInterfaceElementValue(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer [] messages)
      {
         return true;
      }

      private NamedObjectReference GetDataInterfaceElementValue()
      {
         return dataInterfaceElementValue;
      }

      internal void SetDataInterfaceElementValue(NamedObjectReference value)
      {
         // This compares reference identity. Assigning the same reference object raises no change
         // notification.
         if(dataInterfaceElementValue != value)
         {
            dataInterfaceElementValue = value;
            this.NotifyPropertyChanged("DataInterfaceElementValue");
         }
      }

      #endregion

      #region SignalMappings
      private const string SignalMappingsPropertyName = "SignalMappingsGui";

      private bool CheckSignalMappings(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         bool result = true;

         // check specific things via specific methods
         result = result && InternalCheckSignalMappings(errorHandling, messages);
         return result;
      }

      private bool InternalCheckSignalMappings(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         return true;
      }

      /// <summary>
      /// Gets the <see cref="FirstPortSignalMapping">target entities</see> of the <see cref="SignalMappings"/> property
      /// (<see cref="DataElementMapping.SignalMappings"/>) (checks the debugger state).
      /// </summary>
      /// <value>Associated <see cref="FirstPortSignalMapping">target entities</see>.</value>      
      [Category("Debug")]
      public IEntityList<FirstPortSignalMapping> SignalMappings
      {
         get
         {
            IEntityList<FirstPortSignalMapping> result;
            this.TryGetSignalMappings(out result, ErrorHandlingEnum.ThrowExceptionInDebugMode);
            return result;
         }
      }

      /// <summary>
      /// Gets the <see cref="FirstPortSignalMapping">target entities</see> of the <see cref="SignalMappings"/> property
      /// (<see cref="DataElementMapping.SignalMappings"/>) (checks the GUI state).
      /// </summary>
      /// <value>Associated <see cref="FirstPortSignalMapping">target entities</see>.</value>      
      [Category("Content")]
      public IEntityList<FirstPortSignalMapping> SignalMappingsGui
      {
         get
         {
            IEntityList<FirstPortSignalMapping> result;
            this.TryGetSignalMappings(out result, ErrorHandlingEnum.AccumulateExceptionMessages);
            return result;
         }
      }

      /// <summary>
      /// Tries to get the associated <see cref="FirstPortSignalMapping">target entities</see> of the
      /// <see cref="DataElementMapping.SignalMappings"/> property. If errorHandling is other than ThrowExceptionInDebugMode,
      /// the errors are captured
      /// in <see cref="EntityBase.PropertyErrorMessages"/>.
      /// </summary>
      /// <returns><c>false</c> if errors occurred, otherwise <c>true</c>.</returns>
      /// <remarks>This is not available on any released or beta level.</remarks>
      public bool TryGetSignalMappings(out IEntityList<FirstPortSignalMapping> value, params EntityMessageContainer[] messages)
      {
         return this.TryGetSignalMappings(out value, ErrorHandlingEnum.Silent, messages);
      }

      private bool TryGetSignalMappings(out IEntityList<FirstPortSignalMapping> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         bool result = true;
         // The getter returns the live list, not a copy, so changes made by callers affect this
         // entity directly.
         if (CheckGetSignalMappings(errorHandling, messages))
            value = GetSignalMappings();
         else
         {
            result = false;
            value = null;
         }
         return result;
      }

      /// <summary>
      /// Checks the validity of the associated <see cref="FirstPortSignalMapping">target entities</see> of the
      /// <see cref="SignalMappings"/> property.
      /// </summary>
      /// <remarks>This is not available on any released or beta level.</remarks>
      public bool CheckGetSignalMappings(params EntityMessageContainer[] messages)
      {
         return this.CheckGetSignalMappings(ErrorHandlingEnum.Silent, messages);
      }

      internal bool CheckGetSignalMappings(ErrorHandlingEnum errorHandling, params EntityMessageContainer [] messages)
      {
         if (errorHandling == ErrorHandlingEnum.AccumulateExceptionMessages)
            PropertyErrorMessages.Remove(SignalMappingsPropertyName);
         bool result = CheckSignalMappings(errorHandling, messages);
         // check content methods
         result = result && this.InternalCheckGetSignalMappings(errorHandling, messages);
         return result;
      }

      /// <summary>
      /// Checks the content of a specific method implementation of the <see cref="DataElementMapping"/> class concerning the "Get"
      /// feature of the <see cref="DataElementMapping.SignalMappings"/> property and throws a exception caused by
      /// errors found by this check. This method is internal and will be called via
      /// <see cref="DataElementMapping.CheckGetSignalMappings(ErrorHandlingEnum, EntityMessageContainer [])"/>.
      /// Additional implementations of this method may exist in the <see cref="DataElementMapping"/> class.
      /// </summary>
      /// <remarks>This is not available on any released or beta level.</remarks>
      internal bool InternalCheckGetSignalMappings(ErrorHandlingEnum errorHandling, params EntityMessageContainer [] messages)
      {
         return true;
      }

      private IEntityList<FirstPortSignalMapping> GetSignalMappings()
      {
         return signalMappings;
      }
      #endregion

      #endregion

      #region Ctors

      /// <summary>
      /// Initializes a new instance of the <see cref="DataElementMapping"/> class. 
      /// </summary>
      /// <param name="dataInterfaceElementValue">The associated <see cref="DataInterfaceElementValue"/>(set the <see cref="DataInterfaceElementValue"/> property).</param>
      public DataElementMapping(Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementValue dataInterfaceElementValue)
      {
         this.InitializeByConstructor();

         // Initialize, reached through InitializeByConstructor, has already created an empty typed
         // reference. The element value is put into that existing object with Update rather than
         // by replacing the field, so the reference registered with the owned entities stays the
         // same object. This line must therefore come after InitializeByConstructor.
         this.dataInterfaceElementValue.Update(NamedObjectReference.CreateTemporaryNamedReference(dataInterfaceElementValue));

         // During InitializeByConstructor the reference still had no target, so InternalInitialize
         // subscribed nothing. The delete handler is attached here instead, directly on the
         // constructor argument.
         dataInterfaceElementValue.NotifyDeleted += new EventHandler(DataInterfaceElementValueNotifyDeletedEventHandler);
         // This records an undo/redo command under the "deleteHandler" key for the handler just
         // attached. It uses the same cached delegate instance as the subscription.
         UndoRedoWrapper.CreateEventRemoveCommand(this, "deleteHandler", DataInterfaceElementValueNotifyDeletedEventHandler);
      }

      /// <summary>
      /// The delegate is created once and then reused. Every subscription and every undo/redo
      /// removal command for this entity therefore refers to the identical handler instance.
      /// </summary>
      System.EventHandler dataInterfaceElementValueNotifyDeletedEventHandler = null;
      private System.EventHandler DataInterfaceElementValueNotifyDeletedEventHandler
      {
        get
        {
          // The delegate is created lazily on first use and then cached for all later uses.
          if(dataInterfaceElementValueNotifyDeletedEventHandler == null)
            dataInterfaceElementValueNotifyDeletedEventHandler = new System.EventHandler(DataInterfaceElementValueNotifyDeleted);
          return dataInterfaceElementValueNotifyDeletedEventHandler;
        }
      }

      /// <summary>
      /// If the <see cref="DataElementMapping"/> class has additional initialization methods, they are here explicitly called.
      /// These methods represent the non-<see cref="NamedObjectReference"/> reachable situation of
      /// <see cref="InitializeByORMapper">InitializeByORMapper()</see>. Additional
      /// <see cref="DataElementMapping">DataElementMapping</see> constructor implementations may use this method.
      /// </summary>
      /// <example>This is a sample Ctor-Implementation with InternalInitialize and existing target
      /// (without <see cref="EntityFoundation.ErrorHandlingEnum">ErrorHandlingEnum</see>):
      /// <code>
      ///  AdditionalPropertyValue = value;
      ///  if(CheckTarget(AdditionalPropertyTargetTypes.Container))
      ///  {
      ///     container = value;
      ///     container.NotifyDeleted +=... ; // own code
      ///     InternalInitialize();
      ///     MakePersistent();
      ///  }
      ///  else
      ///  	throw; // user code
      ///  </code>
      /// </example>
      private void InternalInitialize()
      {
         // The handler is attached only when the reference resolves to a
         // DataInterfaceElementValue. An unresolved reference leaves the entity without a delete
         // handler.
         if (DataInterfaceElementValue.CheckTargetAs<Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementValue>())
         {
            // The handler is attached through DataInterfaceElementValueTarget, whose getter checks
            // in ThrowExceptionInDebugMode.
            DataInterfaceElementValueTarget.NotifyDeleted += new EventHandler(DataInterfaceElementValueNotifyDeletedEventHandler);
            UndoRedoWrapper.CreateEventRemoveCommand(this, "deleteHandler", DataInterfaceElementValueNotifyDeletedEventHandler);
         }
      }

      /// <summary>
      /// This runs when the referenced element value is deleted. Work happens in three passes, and
      /// the order matters. First, dependent signal mappings are collected. Second, those mappings
      /// are deleted. Third, data element mappings left without signal mappings are deleted, and
      /// finally this entity is deleted. Items are collected into lists before any Delete call, so
      /// no collection is changed while it is being enumerated.
      /// </summary>
      private void DataInterfaceElementValueNotifyDeleted(object sender, EventArgs e)
      {
         List<FirstToSecondPortSignalMapping> signMapping = new List<FirstToSecondPortSignalMapping>();
         List<DataElementMapping> toDelete = new List<DataElementMapping>();
         // The ARSystem getter runs its checks in ThrowExceptionInDebugMode. Without an owning
         // system, only this entity is deleted.
         if(ARSystem != null)
         {
            FirstToSecondPortSignalMapping signalMap;
            foreach(DataElementMapping dataElementMapping in ARSystem.DataElementMappings)
            {
              // This mapping's own signal mappings are not collected here. They are dropped
              // together with the entity when Delete runs at the end.
              if(dataElementMapping != this)
              {
                foreach(FirstPortSignalMapping firstPortSignalMapping in dataElementMapping.signalMappings)
                {
                   if(firstPortSignalMapping is FirstToSecondPortSignalMapping)
                   {
                      signalMap = firstPortSignalMapping as FirstToSecondPortSignalMapping;
                      // A first-to-second mapping whose target does not resolve to a
                      // DataInterfaceElementValue is also collected for deletion, whatever the
                      // sender is.
                      if(signalMap.TargetDataInterfaceElementValue.CheckTargetAs<Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementValue>())
                      {
                        // The sender is compared as a DataElementValue. If the sender is not of
                        // that type, the cast yields null, and only mappings whose resolved target
                        // is null match.
                        if(signalMap.TargetDataInterfaceElementValueTarget == (sender as Entities.SoftwareSystems.InterfaceElements.DataElementValue))
                          signMapping.Add(signalMap);
                      }
                      else
                        signMapping.Add(signalMap);
                   }
                }
              }
            }
            foreach(FirstToSecondPortSignalMapping firstToSecondPortSignalMapping in signMapping)
            {
               firstToSecondPortSignalMapping.Delete();
            }

            // This second scan runs after the deletions above, so it also catches mappings that
            // the deletions left empty. It can include this entity itself if it holds no signal
            // mappings.
            foreach(DataElementMapping de in ARSystem.DataElementMappings)
            {
                if(de.signalMappings.Count == 0)
                   toDelete.Add(de);
            }
            foreach(DataElementMapping de in toDelete)
            {
               de.Delete();
            }
         }
         // This runs whether or not an owning system exists, so a deleted element value always
         // takes its mapping with it.
         Delete();
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="DataElementMapping"/> class via the O/R Mapper. Please do not use
      /// this constructor for custom application programming, which is reserved for the O/R mapper. For custom
      /// implementations use <see cref="Initialize()">Initialize()</see> instead. 
      /// </summary>
      /// <remarks>This is not available on any released or beta level.</remarks>
      public DataElementMapping(EntityFoundation.ORInitialize init) : base(init)
      {
         // The O/R mapper constructor only creates the empty fields. Handler subscription and
         // registration of the owned entities happen later, in InitializeByORMapper.
         Initialize();
      }

      // Initializes a deep or shallow copy.
      protected DataElementMapping(DataElementMapping source, EntityFoundation.Core.CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol)
      {
         // Deep copy copies the signal mapping list and the reference through the copy protocol.
         // Shallow copy copies them without it. Any other CopyKind value throws an
         // ArgumentException before ownership is updated.
         switch (copyKind)
         {
            case CopyKind.DeepCopy:
               // Passing the copy protocol lets entities that were already copied be reused rather
               // than duplicated.
               this.signalMappings = source.signalMappings.DeepCopy(copyProtocol) as EntityList<FirstPortSignalMapping>;
               this.dataInterfaceElementValue = source.dataInterfaceElementValue.DeepCopy(copyProtocol) as NamedObjectReference;
               this.InitializeForDeepCopy(source, copyProtocol);
               break;
            case CopyKind.ShallowCopy:
               this.signalMappings = source.signalMappings.ShallowCopy() as EntityList<FirstPortSignalMapping>;
               this.dataInterfaceElementValue = source.dataInterfaceElementValue.ShallowCopy() as NamedObjectReference;
               this.InitializeForShallowCopy(source);
               break;
            default:
               // Unknown CopyKind values are rejected, so a copy is never left with null
               // collections.
               string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
               throw new System.ArgumentException(message);
         }
         // This runs for both copy kinds, after the fields are assigned, so that the copied
         // reference belongs to the new entity.
         this.UpdateOwnerAfterCopy(this.dataInterfaceElementValue);
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="DataElementMapping"/> class.
      /// </summary>
      public DataElementMapping()
      {
         this.InitializeByConstructor();
      }

      #region initialization language elements

      /// <summary>
      /// Returns a deep copy of this entity. If the copy protocol already holds a copy of this entity, that copy is returned.
      /// The copy is created by calling the Ctor with deep copy kind and is then initialized like an entity loaded by the O/R mapper.
      /// </summary>
      internal override object DeepCopy(ICopyProtocol copyProtocol)
      {
         // If the protocol already holds a copy, that copy is returned. This keeps one copy per
         // source entity and stops cycles through back references from recursing without end.
         if (copyProtocol.Contains(this))
            return copyProtocol[this];
         else
         {
            DataElementMapping _DataElementMappingCopy = new DataElementMapping(this, CopyKind.DeepCopy, copyProtocol); // Ctor does call InitializeForDeepCopy
            // The copy constructor fills only the fields. Calling InitializeByORMapper afterwards
            // subscribes the delete handler and registers the owned lists, exactly as for an
            // entity loaded from storage.
            _DataElementMappingCopy.InitializeByORMapper();
            return _DataElementMappingCopy;
         }
      }

      /// <summary>
      /// This Method initialize the Entity for beeing created by constructor call.
      /// </summary>
      private void InitializeByConstructor()
      {
         // Init sub setted properties

         Initialize();
         // add aditional initialization method
         InternalInitialize();
         // call subsetted rolls initialization if and only if this is the "most derived" class. Thus we can use this...
         if(this.GetType() == typeof(DataElementMapping))
            this.InitializeSubsettedRolls(); 

         // Only the most derived type persists the entity. A subclass calling this method
         // therefore completes its own initialization before MakePersistent is called.
         if(this.GetType() == typeof(DataElementMapping))
            this.MakePersistent();
      }

      /// <summary>
      /// Refer to base class for documentation.
      /// </summary>
      /// <remarks>This is not available on any released or beta level.</remarks>
      public override void InitializeByORMapper()
      {
         // The base initialization runs first, so the fields loaded by the O/R mapper are in place
         // before InternalInitialize resolves the reference target.
         base.InitializeByORMapper();
         // add aditional initialization method
         InternalInitialize();
         // call subsetted rolls initialization if and only if this is the "most derived" class. Thus we can use this...
         if(this.GetType() == typeof(DataElementMapping))
            this.InitializeSubsettedRolls(); 
      }

      /// <summary>
      /// Initializes the embedded collections on deep copy.
      /// </summary>
      private void InitializeForDeepCopy(DataElementMapping source, EntityFoundation.Core.ICopyProtocol copyProtocol)
      {
      }

      /// <summary>
      /// Initializes the embedded collections on shallow copy.
      /// </summary>
      private void InitializeForShallowCopy(DataElementMapping source)
      {
      }

      /// <summary>
      /// Initializes the subsetted rolls by creating new instances and register it in the temp unobserved map. This is necessary for initialization by constructor call and by 
      /// O/R - Mapper.
      /// </summary>
      protected override void InitializeSubsettedRolls()
      {
          // this is a not subsetted property. Thus add it to the temp unobserved Map
          ((EntityFoundation.Collections.IReadOnlyUnionEntityList<HierarchicallyEntity>) base.OwnedEntities).RegisterEntityList(this.signalMappings);
          
          ((IReadOnlyUnionEntityList<HierarchicallyEntity>) base.OwnedEntities).RegisterEntity(this.dataInterfaceElementValue, this, "DataInterfaceElementValue");
          
          // Calling base class to initialize other sub setted rolls
          base.InitializeSubsettedRolls();
      }

      /// <summary>Initializes the hand written code of this type.</summary>
      private void Initialize()
      {
         // The reference starts with no target but is typed to DataInterfaceElementValue. It is
         // never null after initialization, so Update and CheckTargetAs can be called on it.
         this.signalMappings = new EntityList<FirstPortSignalMapping>();
         // Start init of Sub setted properties for the rest of Roll
         this.dataInterfaceElementValue = new NamedObjectReference(null, typeof(Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementValue));
      }

      /// <summary> 
      /// Returns a shallow copy.
      /// Copies only the properties which are subsetted.
      /// </summary>
      /// <remarks>This is not available on any released or beta level.</remarks>
      public override object ShallowCopy()
      {
         // A shallow copy needs no copy protocol, so null is passed here. The constructor's
         // ShallowCopy branch never uses it.
         DataElementMapping _DataElementMappingCopy = new DataElementMapping(this, CopyKind.ShallowCopy, null); // Ctor does call InitializeForShallowCopy
         _DataElementMappingCopy.InitializeShallowCopy(this);
         return _DataElementMappingCopy;
      }
      #endregion

      #endregion
   }
}
