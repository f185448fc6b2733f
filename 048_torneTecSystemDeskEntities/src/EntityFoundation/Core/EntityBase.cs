/*
 * Abstract base for entities: it tracks deleted, dirty and copy state, passes property changes on
 * to several kinds of subscribers and supplies shared check helpers. A change enters
 * NotifyPropertyChanged, which calls internal handlers, wrapping entities, explicit listeners and
 * GUI handlers in turn, then raises the property names delegated by NotificationDelegation
 * attributes and finally sets IsDirty. Setting IsDirty true marks the project dirty, or, for
 * copies, the shallow-copy dirty flag. The pool, undo/redo wrapper, temp-entity flag and per-type
 * caches are static and shared by every entity. Check helpers throw, return false, or also record
 * per-property errors, depending on ErrorHandlingEnum.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;
using System.Drawing;


using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.Properties;

using System.Resources;
using torneTec.Common.MessageHandler;
using EntityFoundationProperties = torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
   [Serializable]
   [NotificationDelegation("IsLocked", "IsWriteable")]
   [NotificationDelegation("IsLocked", "ActualImage")]
   [NotificationDelegation("IsWriteable", "ActualImage")]
   [TypeConverter(typeof(GlobalizedExpandableObjectConverter))]
   [Editor("torneTec.SystemDesk.Components.EntityPropertyEditor, torneTec.SystemDesk.Components.PropertyInspector", typeof(ComponentEditor))]
   public abstract partial class EntityBase : IEntityBase, IContainsIcons, IEntityBaseExternal, IPropertyChangedListener, INotifyPropertyChanged, ICloneable, ICloneableEntity, IDataErrorInfo
   {
      #region Fields and Constants

      /// <summary>
      /// Column size limits available to derived entities, ascending from 10 up to 32000.
      /// </summary>
      protected const int DBColumnSizeSmallest = 10;
      protected const int DBColumnSizeSmall = 128;
      protected const int DBColumnSizeNormal = 256;
      protected const int DBColumnSizeLarge = 512;
      protected const int DBColumnSizeLarger = 4000;
      protected const int DBColumnSizeLargest = 32000;

      /// <summary>
      /// Suffixes appended to a type's full name, with dots replaced by underscores, to build
      /// resource keys in GetContextInfo. For example, type A.B with ElementTypeNamePostfix gives
      /// the key A_B_ElementTypeName.
      /// </summary>
      private const string MainModulPostfix = "_MainModul";
      private const string SubModulPostfix = "_SubModul";
      private const string ContextIDPostfix = "_ContextID";
      private const string ElementTypeNamePostfix = "_ElementTypeName";
      /// <summary>
      /// Key under which CheckGetIsLocked removes a previous lock error from PropertyErrorMessages
      /// before checking again in error-provider mode.
      /// </summary>
      private const string IsLockedPropertyName = "IsLockedGui";

      /// <summary>
      ///   The ORMapper pool.
      /// </summary>
      private static torneTec.SystemDesk.Components.IPool pool;

      /// <summary>
      ///   If this reference is valid, this entity is included in the this node's subentity list.
      ///   I.e. if this entity is included in a sequence, this reference will refer to
      ///   the including list object.
      /// </summary>
      [NonSerialized]
      private IEntityList includedInList;

      /// <summary>
      ///   A flag managing whether this object has been marked for deletion or not.
      /// </summary>
      [NonSerialized]
      private bool isDeleted = false;

      /// <summary>
      ///   A flag managing whether the content of this object has been modified or not.
      /// </summary>
      [NonSerialized]
      private bool isDirty = false;

      /// <summary>
      /// Copy-state flags. They are set by the copy constructor according to CopyKind and cleared
      /// by MakePersistent. They carry no NonSerialized attribute, so unlike the flags above they
      /// take part in serialization. isShallowCopyDirty only changes through IsShallowCopyDirty
      /// while isShallowCopied is set.
      /// </summary>
      private bool isShallowCopyDirty = false;
      private bool isShallowCopied = false;
      private bool isDeepCopied = false;

      /// <summary>
      ///   A flag managing whether property change notifications are sent.
      /// </summary>
      [NonSerialized]
      private bool doNotify = true;

      /// <summary>
      ///   Event handler methods which are triggered and called by this object in case of deletion of this object.
      /// </summary>
      private event EventHandler deleteHandler;

      /// <summary>
      ///   Event handler methods which are triggered and called by this object in case of changes to this objects properties.
      /// </summary>
      private event PropertyChangedEventHandler propertyChangedHandlers;

      /// <summary>
      ///   Event handler methods which are triggered and called by this object in case of changes to this objects internal properties that are not visible for external users/modules.
      /// </summary>
      private event PropertyChangedEventHandler internalPropertyChangedHandlers;

      /// <summary>
      /// Entities this one has subscribed to through RegisterPropertyEvents.
      /// WrappedEntityPropertyChanged only relays changes from senders found in this list, and
      /// UnregisterPropertyEvents empties it.
      /// </summary>
      private List<EntityBase> wrappedEntities = new List<EntityBase>();

      /// <summary>
      /// Per-property error texts, appended by the named getter and setter error helpers in
      /// CollectErrorProviderReturn mode and read back through IDataErrorInfo.
      /// </summary>
      private ValidationErrorDictionary propertyErrorMessages = new ValidationErrorDictionary();

      /// <summary>
      /// For each runtime type, maps a property name to the further names to raise when it changes.
      /// Initialize fills it once per type from NotificationDelegation attributes, and all
      /// instances of that type share the entry.
      /// </summary>
      private static Dictionary<Type, NotificationDelegationDictionary> notificationDelegations = new Dictionary<Type, NotificationDelegationDictionary>();

      /// <summary>
      /// Created lazily on the first add, so null means no listener was ever added;
      /// NotifyPropertyChanged checks for null before iterating.
      /// </summary>
      private List<IPropertyChangedListener> propertyChangedListeners = null;
      /// <summary>
      /// Entities that wrap this one. Each gets a WrappedEntityPropertyChanged call on every change
      /// here, so it can raise the change again under its own property name.
      /// </summary>
      private List<EntityBase> wrappedPropertyChangedListeners = null;

      /// <summary>
      /// Static recorder that Delete uses to log field changes; it is suspended while temp entities
      /// are created and can be replaced through UndoRedoWrapper.
      /// </summary>
      private static VoidUndoRedoWrapper undoRedoWrapper = new VoidUndoRedoWrapper();

      /// <summary>
      /// While true, MakePersistent skips the pool and the IsDirty setter ignores every assignment.
      /// </summary>
      private static bool createTempEntity = false;

      /// <summary>
      /// For each receiving runtime type, maps a sender property name to the receiver property name
      /// to raise. When several items name the same sender property, the first registered mapping
      /// is kept.
      /// </summary>
      private static Dictionary<Type, Dictionary<string, string>> propertyEventWrapperNames = new Dictionary<Type, Dictionary<string, string>>();

      /// <summary>
      /// Describes one relay: when EventSender changes SenderPropertyName, the receiving entity
      /// raises ReceiverPropertyName. Being a mutable struct, setting a property on a copy leaves
      /// the stored item unchanged.
      /// </summary>
      internal struct PropertyEventWrapperItem
      {
         private EntityBase eventSender;

         private string senderPropertyName;

         private string receiverPropertyName;

         public PropertyEventWrapperItem(EntityBase eventSender, string senderPropertyName, string receiverPropertyName)
         {
            this.eventSender = eventSender;
            this.senderPropertyName = senderPropertyName;
            this.receiverPropertyName = receiverPropertyName;
         }

         public string SenderPropertyName
         {
            get { return senderPropertyName; }
            set { senderPropertyName = value; }
         }

         public string ReceiverPropertyName
         {
            get { return receiverPropertyName; }
            set { receiverPropertyName = value; }
         }

         public EntityBase EventSender
         {
            get { return eventSender; }
            set { eventSender = value; }
         }
      };

      #endregion

      #region Pool handling infrastructure

      /// <summary>
      ///   The ORMapper pool.
      /// </summary>
      public static torneTec.SystemDesk.Components.IPool Pool
      {
         // Static and shared by every entity. While it is null, persistence, deletion marking and
         // the tracking check in IsShallowCopied are all skipped.
         get { return pool; }
         set { pool = value; }
      }
      #endregion Pool handling infrastructure

      #region Owner handling infrastructure

      /// <summary>
      ///   For external use.
      ///   Answers a list of owned object references.
      /// </summary>
      public virtual List<IObjectReference> GetOwnedORefs()
      {
         // Base entities own no references. A new list is returned on every call, so a caller may
         // add to it without affecting later calls.
         return new List<IObjectReference>();
      }

      #endregion Owner handling infrastructure

      #region --------------------- Ctor and Init------------------------------------------------------

      /// <summary>
      /// Fills the per-type delegation cache before InternalInitialize runs.
      /// </summary>
      public EntityBase()
      {
         InitializeByConstructor();
      }

      /// <summary>
      ///   To be called from subclass ORMapperFactory.
      /// </summary>
      /// <param name="init"></param>
      public EntityBase(ORInitialize init)
      {
         // Only fills the per-type delegation cache. Instance initialization is left to
         // InitializeByORMapper, and the init argument is not read.
         Initialize();
      }

      /// <summary>
      /// Both branches copy only isDeleted here. Neither calls Initialize, so if no instance of the
      /// type was built by the other constructors, NotifyPropertyChanged finds no delegation entry
      /// and raises no delegated names for this copy.
      /// </summary>
      protected EntityBase(EntityBase source, CopyKind copyKind, ICopyProtocol copyProtocol)
      {
         switch (copyKind)
         {
            case CopyKind.DeepCopy:
               IsDeepCopied = true;
               this.InitializePrimitivesForCopy(source);
               // Registers source to copy in the protocol, which is used here as a dictionary, so
               // later lookups of the source find this copy.
               this.InitializeForDeepCopy(source, copyProtocol);
               break;
            case CopyKind.ShallowCopy:
               IsShallowCopied = true;
               this.InitializePrimitivesForCopy(source);
               this.InitializeForShallowCopy(source);
               break;
            default:
               // Reached for values outside the two named kinds, for example an integer cast to
               // CopyKind.
               var msg = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
               throw new System.ArgumentException(msg);
         }
      }

      internal override void UnregisterEvents()
      {
         // Drops every subscriber to the deletion, GUI and internal change events at once. The
         // explicit listener lists and the wrapped-entity relays stay in place.
         deleteHandler = null;
         propertyChangedHandlers = null;
         internalPropertyChangedHandlers = null;
      }

      /// <summary>
      /// Writes are ignored unless the entity is flagged as shallow-copied, so on originals and
      /// deep copies this keeps whatever value it already holds.
      /// </summary>
      internal virtual bool IsShallowCopyDirty
      {
         get
         {
            return isShallowCopyDirty;
         }
         set
         {
            if (isShallowCopied)
               isShallowCopyDirty = value;
         }
      }

      /// <summary>
      /// For an Identifiable entity with a pool, the flag only counts while the pool still tracks
      /// the object; otherwise the raw flag is returned. The internal setter writes the field
      /// directly, without the pool check.
      /// </summary>
      public virtual bool IsShallowCopied
      {
         get
         {
            if (pool != null && this is Identifiable)
               return isShallowCopied && pool.IsObjectTracked(this);
            else
               return isShallowCopied;
         }
         internal set
         {
            isShallowCopied = value;
         }
      }

      internal bool IsDeepCopied
      {
         get
         {
            return isDeepCopied;
         }
         private set
         {
            isDeepCopied = value;
         }
      }
      /// <summary>
      /// True for either kind of copy. The shallow part reads the raw field, so unlike
      /// IsShallowCopied it does not depend on pool tracking.
      /// </summary>
      public virtual bool IsCopied { get { return isShallowCopied || IsDeepCopied;} }

      #endregion

      #region --------------------Failure Handling --------------------


      #region  Internal Checks

      /// <summary>
      /// In error-provider mode the stale IsLockedGui error is cleared first, so a passing check
      /// leaves no old message behind. The two stages are joined with a short-circuit AND, so
      /// InternalCheckGetIsLocked is skipped once CheckIsLocked fails. At this level both stages
      /// return true.
      /// </summary>
      internal virtual bool CheckGetIsLocked(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         if (errorHandling == ErrorHandlingEnum.CollectErrorProviderReturn)
         {
            PropertyErrorMessages.Remove(IsLockedPropertyName);
         }
         var result = CheckIsLocked(errorHandling, messages);
         result = result && InternalCheckGetIsLocked(errorHandling, messages);
         return result;
      }

      /// <summary>
      /// Collects messages instead of throwing.
      /// </summary>
      public virtual bool CheckGetIsLocked(params EntityMessageContainer[] messages)
      {
         return this.CheckGetIsLocked(ErrorHandlingEnum.CollectMsgReturn, messages);
      }

      #endregion

      #region Checks

      private bool CheckIsLocked(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         var result = true;
         result = result && InternalCheckIsLocked(errorHandling, messages);
         return result;
      }

      #endregion

      #region  Internal Checks

      /// <summary>
      /// Hook for derived types to refuse reading IsLocked; the base accepts.
      /// </summary>
      internal virtual bool InternalCheckGetIsLocked(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         return true;
      }

      private bool InternalCheckIsLocked(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         return true;
      }

      #endregion

      #endregion

      #region DirtyMgt

      /// <summary>
      ///   For internal and external use. Returns value indicating, whether
      ///   something in this instance has been changed so that all users of
      ///   this entity should be informed.
      /// </summary>
      protected enum NotifyPropertyChangedSetsIsDirty
      {
         /// <summary>
         /// Only yes makes NotifyPropertyChanged set IsDirty, after all subscribers have run; no
         /// raises the events without touching dirty state.
         /// </summary>
         yes,
         no
      }

      /// <summary>
      /// Order: internal handlers, wrapping entities, explicit listeners, GUI handlers, delegated
      /// names, then IsDirty. doNotify gates the internal and GUI events and the delegation. The
      /// wrapped relays and explicit listeners run even when doNotify is false, as it is after
      /// Delete.
      /// </summary>
      protected virtual void NotifyPropertyChanged(string propertyName, bool includeSubsetDelegation, NotifyPropertyChangedSetsIsDirty setIsDirty)
      {

         PropertyChangedEventArgs eventArgs = new PropertyChangedEventArgs(propertyName);

         if (internalPropertyChangedHandlers != null && doNotify)
            internalPropertyChangedHandlers(this, eventArgs);

         if (wrappedPropertyChangedListeners != null)
         {
            // The indexed loop rereads Count on every pass, so a relay that changes this list does
            // not raise the enumerator exception a foreach would.
            for (var i = 0; i < wrappedPropertyChangedListeners.Count; i++)
            {
               EntityBase listener = wrappedPropertyChangedListeners[i];
               listener.WrappedEntityPropertyChanged(this, propertyName, setIsDirty);
            }
         }

         if (propertyChangedListeners != null)
         {
            // Listeners must not add or remove entries here during the call, because the List
            // enumerator throws InvalidOperationException when the list is modified.
            foreach (IPropertyChangedListener listener in propertyChangedListeners)
               listener.EntityPropertyChanged(this, eventArgs);
         }

         if (propertyChangedHandlers != null && doNotify)
            propertyChangedHandlers(this, eventArgs);

         if (doNotify)
         {
            // Delegated names are raised with includeSubsetDelegation false, so delegation reaches
            // only one level from the changed property, and each delegated name inherits
            // setIsDirty. The lookup is keyed by the runtime type, not by EntityBase.
            if (includeSubsetDelegation)
               if (notificationDelegations.ContainsKey(GetType()))
                  if (notificationDelegations[GetType()].ContainsKey(propertyName))
                     FirePropertyChanges(notificationDelegations[GetType()][propertyName], setIsDirty);
         }

         // Dirty state is set last, after every subscriber has run, so handlers that read IsDirty
         // still see the earlier value.
         if (setIsDirty == NotifyPropertyChangedSetsIsDirty.yes)
            IsDirty = true;
      }

      protected void NotifyPropertyChanged(string propertyName)
      {
         // Default form: delegation is on and the entity is marked dirty.
         NotifyPropertyChanged(propertyName, NotifyPropertyChangedSetsIsDirty.yes);
      }

      protected void NotifyPropertyChanged(string propertyName, NotifyPropertyChangedSetsIsDirty setIsDirty)
      {
         NotifyPropertyChanged(propertyName, true, setIsDirty);
      }

      protected void NotifyPropertyChanged(string propertyName, bool includeSubsetDelegation)
      {
         NotifyPropertyChanged(propertyName, includeSubsetDelegation, NotifyPropertyChangedSetsIsDirty.yes);
      }

      private void FirePropertyChanges(IList<string> properties, NotifyPropertyChangedSetsIsDirty setIsDirty)
      {
         foreach (string prop in properties)
            NotifyPropertyChanged(prop, false, setIsDirty);
      }

      /// <summary>
      /// Passes through the bool overload, so every delegated name marks the entity dirty
      /// regardless of the caller.
      /// </summary>
      private void FirePropertyChanges(IList<string> properties)
      {
         foreach (string prop in properties)
            NotifyPropertyChanged(prop, false);
      }

      internal void FirePropertyChangedEvent(string propertyName)
      {
         // Entry for other classes in the assembly: full delegation, and the entity is marked
         // dirty.
         NotifyPropertyChanged(propertyName);
      }

      #endregion

      #region DirtyMgt --- NotifyDeleted

      /// <summary>
      /// Raised by Delete through FireDeleteEvent, after the entity has been flagged deleted and
      /// removed from its containing list.
      /// </summary>
      public event EventHandler NotifyDeleted
      {
         add
         {
            deleteHandler += value;
         }
         remove
         {
            deleteHandler -= value;
         }
      }

      private void FireDeleteEvent()
      {
         // Raising nothing when there are no subscribers avoids invoking a null delegate.
         if (deleteHandler != null)
            deleteHandler(this, EventArgs.Empty);
      }

      #endregion

      #region Property Changed Notification

      protected event PropertyChangedEventHandler GuiPropertyChanged
      {
         add
         {
            // The first GUI subscriber triggers RegisterPropertyEvents, so wrapped-entity relays
            // are only built once something outside the entities listens. Removing the last
            // subscriber leaves the relays registered.
            if (propertyChangedHandlers == null) RegisterPropertyEvents(this.PropertyChangedWrapperItems);
            propertyChangedHandlers += value;
         }
         remove
         {
            propertyChangedHandlers -= value;
         }
      }

      private event PropertyChangedEventHandler InternalPropertyChanged
      {
        add
        {
            this.internalPropertyChangedHandlers += value;
        }
        remove
        {
            this.internalPropertyChangedHandlers -= value;
        }
      }

      public event PropertyChangedEventHandler PropertyChanged
      {
         add
         {
            // Routes by the handler's target: delegates whose target is an entity go to the
            // internal event, while all others, including static methods whose target is null, go
            // to the GUI event. Removal applies the same test, so a handler is removed from the
            // event it was added to.
            if (value.Target is IEntityBase)
            {
               this.InternalPropertyChanged += value;
            }
            else
            {
               this.GuiPropertyChanged += value;
            }
         }
         remove
         {
            if (value.Target is IEntityBase)
            {
               this.InternalPropertyChanged -= value;
            }
            else
            {
               this.GuiPropertyChanged -= value;
            }
         }
      }

      public void AddPropertyChangedListener(IPropertyChangedListener listener)
      {
         // The list is created on demand, and Contains drops duplicates. Listeners registered here
         // get EntityPropertyChanged even while doNotify is false.
         if (propertyChangedListeners == null)
         {
            propertyChangedListeners = new List<IPropertyChangedListener>();
         }

         if (!propertyChangedListeners.Contains(listener))
         {
            propertyChangedListeners.Add(listener);
         }
      }

      public void RemovePropertyChangedListener(IPropertyChangedListener listener)
      {
         if (propertyChangedListeners != null)
         {
            propertyChangedListeners.Remove(listener);
         }
      }

      public void AddWrappedPropertyChangedListener(EntityBase listener)
      {
         // Called by a wrapping entity's RegisterPropertyEvents. Duplicates are dropped, so
         // registering the same wrapper again adds no second relay.
         if (wrappedPropertyChangedListeners == null)
         {
            wrappedPropertyChangedListeners = new List<EntityBase>();
         }

         if (!wrappedPropertyChangedListeners.Contains(listener))
         {
            wrappedPropertyChangedListeners.Add(listener);
         }
      }

      public void RemoveWrappedPropertyChangedListener(EntityBase listener)
      {
         if (wrappedPropertyChangedListeners != null)
         {
            wrappedPropertyChangedListeners.Remove(listener);
         }
      }

      private void WrappedEntityPropertyChanged(object sender, string propertyName)
      {
         // Relays only when the sender is one of this entity's wrapped entities and this runtime
         // type maps the name. This form always marks this entity dirty.
         if (sender is EntityBase
            && this.wrappedEntities.Contains((EntityBase) sender)
            && propertyEventWrapperNames.ContainsKey(GetType())
            && propertyEventWrapperNames[GetType()].ContainsKey(propertyName))
         {
            NotifyPropertyChanged(propertyEventWrapperNames[GetType()][propertyName]);
         }
      }

      private void WrappedEntityPropertyChanged(object sender, string propertyName, NotifyPropertyChangedSetsIsDirty setIsDirty)
      {
         // Same test as above, but the caller's setIsDirty is passed on. For example, if the map
         // holds Name mapped to OwnerName, a Name change on a wrapped sender raises OwnerName here
         // with the same dirty choice.
         if (sender is EntityBase
            && this.wrappedEntities.Contains((EntityBase) sender)
            && propertyEventWrapperNames.ContainsKey(GetType())
            && propertyEventWrapperNames[GetType()].ContainsKey(propertyName))
         {
            NotifyPropertyChanged(propertyEventWrapperNames[GetType()][propertyName], setIsDirty);
         }
      }

      /// <summary>
      /// Inherited from <see cref="IPropertyChangedListener"/>
      /// Must be public since interface methods are consider public
      /// </summary>
      public override void EntityPropertyChanged(object sender, PropertyChangedEventArgs e)
      {

      }

      /// <summary>
      /// Register's to the property changed event of additional wrapped entities via <see cref="PropertyChangedWrapperItems"/>
      /// </summary>
      /// <param name="wrapperItems"></param>
      private void RegisterPropertyEvents(IEnumerable<PropertyEventWrapperItem> wrapperItems)
      {
         // Creates this type's name map on first use. For each item whose sender is not yet
         // wrapped, it subscribes and then lets the sender register its own items, so chains of
         // wrappers relay upward. The Contains check stops the recursion when two entities wrap
         // each other. Name mappings live per type, so all instances of a type share them.
         if (!propertyEventWrapperNames.ContainsKey(GetType()))
         {
            propertyEventWrapperNames.Add(GetType(), new Dictionary<string, string>());
         }

         foreach (var wrapperItem in wrapperItems)
         {
            if (!this.wrappedEntities.Contains(wrapperItem.EventSender))
            {
               this.wrappedEntities.Add(wrapperItem.EventSender);

               wrapperItem.EventSender.AddWrappedPropertyChangedListener(this);
               wrapperItem.EventSender.RegisterPropertyEvents(wrapperItem.EventSender.PropertyChangedWrapperItems);
            }

            // Add's the key for the eventsender event wrapper property
            if (!propertyEventWrapperNames[GetType()].ContainsKey(wrapperItem.SenderPropertyName))
            {
               // Keeps only the first receiver for a sender name in this type; a later item with
               // the same sender name but another receiver is ignored.
               propertyEventWrapperNames[GetType()].Add(wrapperItem.SenderPropertyName, wrapperItem.ReceiverPropertyName);
            }
         }
      }


      private void EntityBase_InternalPropertyChanged(object sender, PropertyChangedEventArgs e)
      {
      }

      private void UnregisterPropertyEvents()
      {
         // Detaches this entity from every wrapped sender. The per-type name map is kept for later
         // registrations.
         foreach (var wrapperEntity in this.wrappedEntities)
         {
            wrapperEntity.RemoveWrappedPropertyChangedListener(this);
         }

         this.wrappedEntities.Clear();
      }

      internal void UpdatePropertyEvents()
      {
         // Tears down every relay, then rebuilds them only if a GUI handler or a wrapping entity
         // still listens, matching the lazy setup in GuiPropertyChanged.
         UnregisterPropertyEvents();

         if (propertyChangedHandlers != null
            || (wrappedPropertyChangedListeners != null && wrappedPropertyChangedListeners.Count > 0))
         {
            RegisterPropertyEvents(this.PropertyChangedWrapperItems);
         }
      }

      internal virtual IEnumerable<PropertyEventWrapperItem> PropertyChangedWrapperItems
      {
         get
         {
            // Base entities wrap nothing. Derived types override this to list the senders and the
            // property names to relay.
            return new List<PropertyEventWrapperItem>();
         }
      }
      #endregion Property Changed Notification

      #region Deleted Mgt

      /// <summary>
      ///   Marks an entity for deletion.
      ///   It depends on the mechanisms of the ORMapper when the database is updated to reflect this deletion.
      /// </summary>
      public virtual void Delete()
      {
         // Runs only for an entity not yet deleted. CheckDelete uses ThrowError, so a refused
         // deletion throws instead of returning. Each field change is recorded for undo before it
         // is made.
         if (!IsDeleted && CheckDelete(ErrorHandlingEnum.ThrowError))
         {
            UndoRedoWrapper.CreateFieldChangeCommand(this, "isDeleted", this.isDeleted, true);
            isDeleted = true;

            // The pool is only asked to mark deletion, by Id, for Identifiable entities that are
            // not shallow copies.
            if (pool != null && this is Identifiable && !IsShallowCopied)
            {
               pool.MarkForDeletion(this, ((Identifiable)this).Id);
            }
            // Notifications are switched off before leaving the list and firing the delete event.
            // From here on the internal and GUI events and the delegation stay silent, while the
            // explicit and wrapped listeners still run.
            UndoRedoWrapper.CreateFieldChangeCommand(this, "doNotify", this.doNotify, false);
            doNotify = false;

            if (IncludedInList != null) // delete also from sequence
               IncludedInList.Remove(this);

            FireDeleteEvent();
            // Marks the project dirty directly, even for copies, unlike the IsDirty setter.
            torneTec.SystemDesk.Entities.Projects.Project.IsProjectDirty = true;
         }
      }

      /// <summary>
      /// Checks whether this element can be deleted. This check is only needed once, the deletion is performed in the normal <see cref="Delete()"/> method call
      /// </summary>
      public virtual bool CheckDelete(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         // Fails only for an undeleted package element in the project library whose package group
         // is not writable. Each value is read only after its own check passes, so an unreadable
         // reference or target lets the deletion pass.
         bool result = true;

         if (!IsDeleted && this is IPackageElement && this is HierarchicallyEntity && ((HierarchicallyEntity)this).IsInProjectLibrary)
         {
            IPackageElement packageElement = (IPackageElement)this;

            if (packageElement.CheckGetPackageGroupReference())
            {
               ObjectReference packageGroupReference = packageElement.PackageGroupReference;

               if (packageGroupReference != null && packageElement.PackageGroupReference.CheckGetTarget())
               {
                  PackageGroup packageGroup = packageElement.PackageGroupReferenceTarget;

                  if (packageGroup != null && !packageGroup.IsPackageGroupWritable)
                  {
                     result &= EntityBase.DoErrorHandlingRemove(this, EntityFoundationProperties.EntityFoundationResources.CheckRemoveElementOwnerFromPackageGroupErrorMessage, errorHandling, messages);
                  }
               }
            }
         }

         return result;
      }

      public bool CheckDelete(params EntityMessageContainer[] messages)
      {
         // Collects messages instead of throwing.
         return this.CheckDelete(ErrorHandlingEnum.CollectMsgReturn, messages);
      }
      /// <summary>
      ///   Unmarks an entity for deletion.
      /// </summary>
      public override void UnDelete()
      {
         // Clears the deleted flag and turns notifications back on before raising IsDeleted, so
         // GUI handlers see the change. It records no undo command, leaves the pool and the list
         // as they are, and marks the entity dirty through the notification.
         isDeleted = false;
         doNotify = true;
         NotifyPropertyChanged("IsDeleted");
      }

      public bool DoNotify
      {
         // The same flag that Delete clears. False silences the internal and GUI events and the
         // delegation, but not the listener lists.
         get { return doNotify; }
         set { doNotify = value; }
      }

      public bool ProjectIsDirty
      {
         // Reads and writes the static project-wide flag, so every entity sees the same value.
         get { return torneTec.SystemDesk.Entities.Projects.Project.IsProjectDirty; }
         set { torneTec.SystemDesk.Entities.Projects.Project.IsProjectDirty = value; }
      }

      public override bool IsDirty
      {
         get
         {
            return isDirty;
         }

         set
         {
            // Assignments are dropped while temp entities are being created.
            if (CreateTempEntity)
            {
               return;
            }

            if (this is ObjectReference || this is NamedObjectReference)
            {
               // Object references only take the value when NeedsPersistence is true; otherwise
               // the whole assignment, including the project flag below, is skipped.
               if ((this as ObjectReference).NeedsPersistence)
               {
                  isDirty = (bool)value;
               }
               else
               {
                  return;
               }
            }
            else
            {
               isDirty = value;
            }

            // Only true propagates: a normal entity marks the whole project dirty, while a copy,
            // or an entity whose owner is a copy, sets IsShallowCopyDirty instead, which itself
            // only sticks for shallow copies. Setting false never clears the project flag.
            if (value)
            {
               if (!IsCopied && !IsOwnerCopied)
               {
                  torneTec.SystemDesk.Entities.Projects.Project.IsProjectDirty = true;
               }
               else
               {
                  IsShallowCopyDirty = true;
               }
            }
         }
      }

      protected virtual bool IsOwnerCopied
      {
         // Hook for derived types whose owner can be a copy; base entities report no copied owner.
         get { return false; }
      }

      #endregion

      #region --------------------------- Name Handling -----------------------------------------------------------

      protected virtual string GenerateInitialName()
      {
         // Defaults to the runtime class name, for example Port for an instance of a class named
         // Port.
         return this.GetType().Name;
      }

      #endregion

      #region ----------------------- Tracking Handling -----------------------------------------------------------

      [Obsolete("tbd: AlexK")]
      public void trackNewObject()
      {
      }

      #endregion

      #region --------------------------- Persistence -------------------------------------------------------------

      /// <summary>
      ///   Makes this entity persistent in the pool unless temporary entities are being created.
      /// </summary>
      public virtual void MakePersistent()
      {
         // Skips the pool when temp entities are being created or no pool is set, but always
         // clears both copy flags. After this call the entity no longer counts as a copy, and
         // dirtiness goes to the project again.
         if (!createTempEntity && Pool != null)
         {
            pool.MakePersistent(this);
         }
         IsShallowCopied = false;
         this.isDeepCopied = false;
      }

      internal virtual void MakeEntityPersistent()
      {
         // Overridable internal entry that ends in MakePersistent.
         MakePersistent();
      }

      #endregion

      #region --------------------------- IsWriteable -------------------------------------------------------------

      private bool GetIsLocked()
      {
         // The base lock state is always unlocked. IsLocked reaches it only after CheckGetIsLocked
         // has passed.
         return false;
      }

      public bool IsWriteable
      {
         get
         {
            // The class attributes pair IsLocked with IsWriteable and ActualImage for change
            // notification.
            return !this.IsLocked;
         }
      }

      /// <summary>
      ///   Checks whether a value to the entity can be accepted.
      /// </summary>
      public bool CheckIsWriteable(EntityMessageContainer[] messages)
      {
         // Takes a plain array rather than params; a null array is accepted, because the helpers
         // only add messages when the array has entries.
         return this.CheckIsWriteable(ErrorHandlingEnum.CollectMsgReturn, messages);
      }

      /// <summary>
      ///   Checks whether a value to the entity can be accepted.
      /// </summary>
      public bool CheckIsWriteable(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         // First checks that IsLocked can be read, then reports the writeable error if the entity
         // is locked. IsLocked itself checks with ThrowError, but it is read only after the same
         // getter check has just passed.
         bool result = CheckGetIsLocked(errorHandling, messages);
         if (result && IsLocked)
         {
            result &= this.DoErrorHandlingSetter(EntityFoundationProperties.EntityFoundationResources.CheckIsWriteableErrorMessage, errorHandling, messages);
         }
         return result;
      }

      #endregion

      #region Updates

      protected virtual void ShallowEntityUpdate(EntityBase sourceEntity)
      {

      }

      public void ShallowUpdate(EntityBase sourceEntity)
      {
         // Skips updating from itself. After the derived copy step, it raises a change for every
         // public property found by reflection; each marks the entity dirty and fires delegations.
         // An exception from one notification is swallowed, so the remaining properties are still
         // raised. A type with 12 public properties yields 12 notifications plus their delegated
         // names.
         if (sourceEntity != this)
         {
            ShallowEntityUpdate((EntityBase) sourceEntity);

            Type classType = this.GetType();

            foreach (PropertyInfo info in classType.GetProperties())
            {
               try
               {
                  NotifyPropertyChanged(info.Name);
               }
               catch {}
            }
         }
      }

      /// <summary>
      /// Hook called by InitializeShallowCopy, with true on the source and false on the copy.
      /// </summary>
      protected virtual void UpdateAfterShallowCopy(bool isSource)
      {

      }

      protected virtual void InitializeShallowCopy(EntityBase source)
      {
         // The copy gets ORMapper initialization first, then the source and the copy adjust, in
         // that order.
         InitializeByORMapper();

         source.UpdateAfterShallowCopy(true);
         this.UpdateAfterShallowCopy(false);
      }

      #endregion

      #region DeepUpdate

      public void DeepUpdate(EntityBase sourceEntity)
      {
         IUpdateProtocol protocol;
         DeepUpdate(sourceEntity, out protocol);
      }

      public void DeepUpdate(EntityBase sourceEntity, out IUpdateProtocol protocol)
      {
         // The update is bracketed by the root project's started and ended events, and the finally
         // block sends the ended event even when the update throws, provided a root project
         // existed at the start. Object references in the protocol are updated only after the
         // whole tree has been walked.
         Project rootProject = Project.RootProject;

         if (rootProject != null)
            rootProject.FireUpdateStartedEvent();

         try
         {
            protocol = new DeepUpdateProtocol();
            this.DeepUpdateWithProtocol(sourceEntity, protocol);
            ((DeepUpdateProtocol)protocol).UpdateObjectReferences();
            protocol.DeepUpdatedEnded();
         }
         finally
         {
            if (rootProject != null)
               rootProject.FireUpdateEndedEvent();
         }

      }

      internal virtual void DeepUpdateWithProtocol(EntityBase sourceEntity, IUpdateProtocol protocol)
      {
         // The pair is recorded even for a null or identical source. A shallow-copy source that
         // never became dirty is skipped, so an unchanged copy does not overwrite and re-notify
         // the target; originals and deep copies always update.
         protocol.AddUpdatePartners(sourceEntity, this);

         if (this != sourceEntity)
         {
            if (sourceEntity == null)
            {
               return;
            }
            if (!sourceEntity.IsShallowCopied || sourceEntity.IsShallowCopyDirty)
            {
               ShallowUpdate(sourceEntity);
            }
         }
      }

      internal virtual bool AreDeepUpdateIdentically(EntityBase sourceEntity)
      {
         // Compares only runtime types, and a null source gives false. Two instances of the same
         // subclass match; a subclass and its base class do not.
         bool identically = sourceEntity != null && GetType() == sourceEntity.GetType();
         return identically;
      }

      internal override void CheckAfterDeepCopy(ICopyProtocol protocol)
      {

      }

      protected internal virtual void DeepUpdatedEnded()
      {

      }

      #endregion

      #region DeepCopy

      public virtual object DeepCopy()
      {
         // Each call uses a fresh protocol, so copies made by separate calls share no
         // source-to-copy map.
         ICopyProtocol copyProtocol = new DeepCopyProtocol();
         var result = DeepCopyWithProtocol(copyProtocol);
         return result;
      }

      internal virtual object DeepCopyWithProtocol(ICopyProtocol protocol)
      {

         // After copying, unresolved references and post-copy checks run on the protocol. Then,
         // when both sides are hierarchical and the owner can be read and set, the copy gets the
         // source's owner.
         object result = DeepCopy(protocol);
         protocol.UpdateUnresolvedObjectReferences();
         protocol.CheckAfterCopy();

         HierarchicallyEntity copyHierarchicallyEntity = result as HierarchicallyEntity;
         HierarchicallyEntity sourceHierarchicallyEntity = this as HierarchicallyEntity;

         if (copyHierarchicallyEntity != null && sourceHierarchicallyEntity != null)
         {
            if (sourceHierarchicallyEntity.CheckGetOwner() && copyHierarchicallyEntity.CheckSetOwner(sourceHierarchicallyEntity.Owner))
            {
               copyHierarchicallyEntity.SetOwner(sourceHierarchicallyEntity.Owner);
            }
         }

         return result;
      }



      private void InitializeForDeepCopy(EntityBase source, System.Collections.IDictionary copyProtocol)
      {
         // Keyed by the source, so a later lookup of the same source yields this copy.
         copyProtocol[source] = this;
      }

      private void InitializeForShallowCopy(EntityBase source)
      {
      }

      private void Initialize()
      {
         // Fills the static delegation cache once per runtime type; later instances of the same
         // type reuse that entry.
         Type type = this.GetType();
         if (!notificationDelegations.ContainsKey(type))
         {
            NotificationDelegationDictionary dic = new NotificationDelegationDictionary();
            notificationDelegations.Add(this.GetType(), dic);
            FillNotificationDelegations(dic, type);
         }
      }

      #endregion

      #region Clone

      public object Clone()
      {
         // ICloneable here always yields a deep copy with a fresh protocol.
         return DeepCopy();
      }
      #endregion

      #region LoadInformation

      /// <summary>
      /// Generic Overlay method, default used by Entities which overrides the <see cref="DefaultImageInformation"/> property
      /// </summary>
      /// <param name="bmpToOverlay">The key value pair KVP(string imageKey, Image image) to check and overlay</param>
      /// <returns></returns>
      public KeyValuePair<string, Image> DefaultImageOverlayMethod(KeyValuePair<string, Image> bmpToOverlay)
      {
         // The source key plus the Default suffix forms a new key, so overlaid and plain images
         // stay apart; the default icon is drawn in the bottom-right corner.
         var imageName = IconHelper.CreateImageOverlayName(bmpToOverlay.Key, "Default");
         var image = IconHelper.OverlayBitmap(bmpToOverlay.Value, EntityFoundationProperties.EntityFoundationResources.DefaultIcon,
                                              99, ImageCornerEnum.BottomRight);
         return new KeyValuePair<string, Image>(imageName, image);
      }

      /// <summary>
      /// Default method to overlay an image with the lock overlay
      /// </summary>
      /// <param name="bmpToOverlay"></param>
      /// <returns></returns>
      private KeyValuePair<string, Image> LockImageOverlayMethod(KeyValuePair<string, Image> bmpToOverlay)
      {
         // Only a locked entity gets the lock overlay at the top-left. A writeable entity gets
         // back the input pair unchanged, key included.
         if (!CheckIsWriteable(ErrorHandlingEnum.CollectMsgReturn))
         {
            var imageName = IconHelper.CreateImageOverlayName(bmpToOverlay.Key, "Locked");
            var image = IconHelper.OverlayBitmap(bmpToOverlay.Value, EntityFoundationProperties.EntityFoundationResources.LockIcon,
                                                 99, ImageCornerEnum.TopLeft);
            return new KeyValuePair<string, Image>(imageName, image);
         }
         return bmpToOverlay;
      }

      /// <summary>
      /// Default method to overlay an image with the reference overlay
      /// </summary>
      /// <param name="bmpToOverlay"></param>
      /// <returns></returns>
      public KeyValuePair<string, Image> ReferenceImageOverlayMethod(KeyValuePair<string, Image> bmpToOverlay)
      {
         // The reference, disabled-reference and faulty overlays all use the bottom-left corner,
         // each with its own key suffix.
         var imageName = IconHelper.CreateImageOverlayName(bmpToOverlay.Key, "Referenced");
         var image = IconHelper.OverlayBitmap(bmpToOverlay.Value, EntityFoundationProperties.EntityFoundationResources.ReferenceIcon,
                                              99,
                                              ImageCornerEnum.BottomLeft);
         return new KeyValuePair<string, Image>(imageName, image);
      }

      /// <summary>
      /// Default method to overlay an image with the disabled reference overlay
      /// </summary>
      /// <param name="bmpToOverlay"></param>
      /// <returns></returns>
      public KeyValuePair<string, Image> DisabledReferenceImageOverlayMethod(KeyValuePair<string, Image> bmpToOverlay)
      {
         var imageName = IconHelper.CreateImageOverlayName(bmpToOverlay.Key, "DisabledReference");
         var image = IconHelper.OverlayBitmap(bmpToOverlay.Value, EntityFoundationProperties.EntityFoundationResources.DisabledReferenceIcon,
                                              99,
                                              ImageCornerEnum.BottomLeft);
         return new KeyValuePair<string, Image>(imageName, image);
      }

      /// <summary>
      /// Default method to overlay an image with the faulty type overlay
      /// </summary>
      /// <param name="bmpToOverlay"></param>
      /// <returns></returns>
      public KeyValuePair<string, Image> FaultyTypeImageOverlayMethod(KeyValuePair<string, Image> bmpToOverlay)
      {
         var imageName = IconHelper.CreateImageOverlayName(bmpToOverlay.Key, "Faulty");
         var image = IconHelper.OverlayBitmap(bmpToOverlay.Value, EntityFoundationProperties.EntityFoundationResources.FaultyTypeIcon,
                                              99,
                                              ImageCornerEnum.BottomLeft);
         return new KeyValuePair<string, Image>(imageName, image);
      }

      /// <summary>
      /// Virtual method which handles the modification of the current entity bitmap stock. By default a overlay mechanism will be called.
      /// </summary>
      protected virtual KeyValuePair<string, Image> DefaultImageToActualImage(KeyValuePair<string, Image> defaultImage)
      {
         //Set the lock overlay if the entity is not writeable

         var actualImage = LockImageOverlayMethod(defaultImage);

         // Derived types override this to add overlays; the base result is the lock overlay alone.
         return actualImage;
      }

      /// <summary>
      /// Default implementation to get the <see cref="EntityImageDictionary"/> for this entity.
      /// </summary>
      public override EntityImageDictionary EntityImages
      {
         get
         {
            // A new dictionary is built on every read, so a caller's changes do not affect later
            // reads.
            var bmp = new EntityImageDictionary();
            // Add default Lock-Method as last
            bmp.AddOverlayMethod(LockImageOverlayMethod);
            return bmp;
         }
      }

      /// <summary>
      /// returns a KVP{string name of image, Image image} information of the entity default icon.
      /// </summary>
      public virtual KeyValuePair<string, Image> DefaultImageInformation
      {
         // Base entities have no icon: the default pair has a null key and a null image, which
         // ActualImageInformation passes through without overlays.
         get { return default(KeyValuePair<string, Image>); }
      }

      /// <summary>
      /// Returns a KVP{string name of image, Image image} information of the entity actual icon. 
      /// </summary>
      public KeyValuePair<string, Image> ActualImageInformation
      {
         get
         {
            var defaultImage = DefaultImageInformation;
            // Overlays are applied only when both key and image are present; a pair missing either
            // is returned as it is.
            if (defaultImage.Key != null && defaultImage.Value != null)
               return DefaultImageToActualImage(defaultImage);
            return defaultImage;
         }
      }

      /// <summary>
      /// Returns the default image for the GUI representation.
      /// </summary>
      public Image DefaultImage
      {
         get
         {
            return this.DefaultImageInformation.Value;
         }
      }

      /// <summary>
      ///   Returns the default image key for the GUI representation.
      /// </summary>
      public string DefaultImageKey
      {
         get { return DefaultImageInformation.Key; }
      }

      /// <summary>
      /// Returns the actual image for the GUI representation. This function calls the protected virtual method DefaultImageToActualImage().
      /// </summary>
      public Image ActualImage
      {
         get
         {
            // Overlays are recomputed on every read, so reading ActualImage and ActualImageKey
            // separately does the work twice.
            return this.ActualImageInformation.Value;
         }
      }

      /// <summary>
      /// Returns the actual image key for the GUI representation. This function calls the protected virtual method DefaultImageToActualImage().
      /// </summary>
      public string ActualImageKey
      {
         get { return ActualImageInformation.Key; }
      }

      #endregion

      /// <summary>
      ///   Returns the self identifying element type.
      /// </summary>
      public override string ToString()
      {
         // Gives the resource-defined element type name when one exists, and the class name
         // otherwise.
         return this.ElementType;
      }

      public override bool IsFaulty
      {
         get
         {
            // Base entities never report themselves as faulty.
            return false;
         }
      }

      public void MakeTransient()
      {
         // Does nothing without a pool. Unlike MakePersistent, it ignores CreateTempEntity and
         // leaves the copy flags untouched.
         if (Pool != null)
         {
            Pool.MakeTransient(this);
         }
      }

      #region IDataErrorInfo implementation

      /// <summary>
      /// 	Gets an error message indicating what is wrong with this object.
      /// </summary>
      string IDataErrorInfo.Error
      {
         // The entry under the null key serves as the object-wide error text.
         get { return this.PropertyErrorMessages[null]; }
      }

      /// <summary>
      /// 	Gets the error message for the property with the given name.
      /// </summary>
      string IDataErrorInfo.this[string propertyName]
      {
         // Texts appended by the named getter and setter helpers in error-provider mode appear
         // here under their property name.
         get { return this.PropertyErrorMessages[propertyName]; }
      }

      #endregion

      #region subsetted roles handling

      protected virtual void InitializeSubsettedRolls()
      {
         // The lambda captures nothing, so its target is not an entity, and PropertyChanged routes
         // it to GuiPropertyChanged. For a shallow copy, the first call therefore sets up the
         // wrapped-entity relays even when no GUI code has subscribed.
         if (this.IsShallowCopied)
         {
            this.PropertyChanged += (object sender, PropertyChangedEventArgs e) =>
               {
               };
         }
      }

      #endregion
      /// <summary>
      /// Get the type of the entity as string
      /// </summary>
      public override string ElementType
      {
         get
         {
            // Prefers a resource-defined name. For a type A.B.Port the key is
            // A_B_Port_ElementTypeName; with no such entry the result is Port.
            string contextElementTypeName = GetElementTypeName(GetType());
            if (contextElementTypeName != null)
               return contextElementTypeName;
            else
               return GetType().Name;
         }
      }

      internal void UnmarkForDeletion()
      {
         // Acts only on deleted entities. Unlike UnDelete, it clears the pool mark but leaves
         // doNotify off, raises no notification and records no undo.
         if (this.IsDeleted)
         {
            this.isDeleted = false;

            if (pool != null && this is Identifiable)
            {
               pool.UnmarkForDeletion(this);
            }
         }
      }

      #region Unloading
      /// <summary>
      /// Nothing is released at this level.
      /// </summary>
      public override void UnloadEntity()
      {
      }
      #endregion Unloading

      #region Generic error handling

      #region Static methods

      protected static bool CheckGetSubsettedProperty<T>(object subsettedProperty, string subsettedPropertyName, string resultPropertyName, EntityBase errorObject, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         // Null passes; only a non-null value that is not a T fails, reported as a getter error on
         // resultPropertyName with the subsetted name filled into the message. With T as int, a
         // boxed 5 passes, a string fails and null passes.
         if (subsettedProperty != null && !(subsettedProperty is T))
         {
            string errorMessage = string.Format(EntityFoundationProperties.EntityFoundationResources.InternalCheckGetSubsettedPropertyNotDefinedErrorMessage, subsettedPropertyName);

            return EntityBase.DoErrorHandlingGetter(errorObject, resultPropertyName, errorMessage, null, errorHandling, messages);
         }
         return true;
      }

      /// <summary>
      /// All helpers below share one pattern: ThrowError throws, both collect modes return false,
      /// and an undefined enum value throws. Only on return is a message added, and only to the
      /// first container; further containers in the array are ignored. An empty differing exception
      /// text falls back to the provider text.
      /// </summary>
      internal static bool DoErrorHandlingAdd(string errorProviderMessage, string differingExceptionErrorMessage, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         bool result = true;

         if (string.IsNullOrEmpty(differingExceptionErrorMessage))
         {
            differingExceptionErrorMessage = errorProviderMessage;
         }

         switch (errorHandling)
         {
            case ErrorHandlingEnum.ThrowError:
               throw new InternalCheckAddFailedException(differingExceptionErrorMessage);
            case ErrorHandlingEnum.CollectErrorProviderReturn:

               result = false;
               break;
            case ErrorHandlingEnum.CollectMsgReturn:

               result = false;
               break;
            default:
               throw new InternalCheckAddFailedException("Undefined enum value");
         }

         if ((messages != null) && (messages.Length > 0))
         {
            messages[0].AddMessage(new InternalCheckAddFailedMessage(errorProviderMessage));
         }

         return result;
      }
      /// <summary>
      /// Like the form above, but the exception and the message carry the failing entity; the
      /// undefined-enum exception is built from the text alone.
      /// </summary>
      internal static bool DoErrorHandlingAdd(EntityBase errorObject, string errorProviderMessage, string differingExceptionErrorMessage, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         bool result = true;

         if (string.IsNullOrEmpty(differingExceptionErrorMessage))
         {
            differingExceptionErrorMessage = errorProviderMessage;
         }

         switch (errorHandling)
         {
            case ErrorHandlingEnum.ThrowError:
               throw new InternalCheckAddEntityFailedException(errorObject, differingExceptionErrorMessage);
            case ErrorHandlingEnum.CollectErrorProviderReturn:
               result = false;
               break;
            case ErrorHandlingEnum.CollectMsgReturn:
               result = false;
               break;
            default:
               throw new InternalCheckAddEntityFailedException("Undefined enum value");
         }

         if ((messages != null) && (messages.Length > 0))
         {
            messages[0].AddMessage(new InternalCheckAddEntityFailedMessage(errorObject, errorProviderMessage));
         }

         return result;
      }

      /// <summary>
      /// In error-provider mode the text is also appended under propertyName on the failing entity,
      /// so IDataErrorInfo shows it for that property.
      /// </summary>
      internal static bool DoErrorHandlingSetter(EntityBase errorObject, string propertyName, string errorProviderMessage, string differingExceptionErrorMessage, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         bool result = true;

         if (string.IsNullOrEmpty(differingExceptionErrorMessage))
         {
            differingExceptionErrorMessage = errorProviderMessage;
         }

         switch (errorHandling)
         {
            case ErrorHandlingEnum.ThrowError:
               throw new InternalCheckSetFailedException(errorObject, propertyName, differingExceptionErrorMessage);
            case ErrorHandlingEnum.CollectErrorProviderReturn:
               errorObject.PropertyErrorMessages.Append(propertyName, errorProviderMessage);
               result = false;
               break;
            case ErrorHandlingEnum.CollectMsgReturn:
               result = false;
               break;
            default:
               throw new InternalCheckSetFailedException(errorObject, propertyName, "Undefined enum value");
         }

         if ((messages != null) && (messages.Length > 0))
         {
            messages[0].AddMessage(new InternalCheckSetFailedErrorMessage(errorObject, errorProviderMessage));
         }

         return result;
      }

      /// <summary>
      /// There is no separate exception text here: the same text is thrown and collected, and
      /// neither collect mode stores a property error.
      /// </summary>
      internal static bool DoErrorHandlingRemove(EntityBase errorObject, string exceptionErrorMessage, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         bool result = true;

         switch (errorHandling)
         {
            case ErrorHandlingEnum.ThrowError:
               throw new InternalCheckRemoveFailedException(errorObject, exceptionErrorMessage);
            case ErrorHandlingEnum.CollectErrorProviderReturn:
            case ErrorHandlingEnum.CollectMsgReturn:
               result = false;
               break;
            default:
               throw new InternalCheckRemoveFailedException(errorObject, "Undefined enum value");
         }

         if ((messages != null) && (messages.Length > 0))
         {
            messages[0].AddMessage(new InternalCheckRemoveFailedErrorMessage(errorObject, exceptionErrorMessage));
         }

         return result;
      }

      /// <summary>
      /// Common setter failure with no property name, so no property error is stored;
      /// CheckIsWriteable reports through this form.
      /// </summary>
      internal static bool DoErrorHandlingSetter(EntityBase errorObject, string exceptionErrorMessage, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         bool result = true;

         switch (errorHandling)
         {
            case ErrorHandlingEnum.ThrowError:
               throw new InternalCheckSetCommonFailedException(errorObject, exceptionErrorMessage);
            case ErrorHandlingEnum.CollectErrorProviderReturn:
            case ErrorHandlingEnum.CollectMsgReturn:
               result = false;
               break;
            default:
               throw new InternalCheckSetCommonFailedException(errorObject, "Undefined enum value");
         }

         if ((messages != null) && (messages.Length > 0))
         {
            messages[0].AddMessage(new InternalCheckSetCommonFailedErrorMessage(errorObject, exceptionErrorMessage));
         }

         return result;
      }

      /// <summary>
      /// Mirrors the named setter helper: in error-provider mode the text is appended under
      /// propertyName, while the exception and message types mark a getter failure.
      /// </summary>
      internal static bool DoErrorHandlingGetter(EntityBase errorObject, string propertyName, string errorProviderMessage, string differingExceptionErrorMessage, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         bool result = true;

         if (string.IsNullOrEmpty(differingExceptionErrorMessage))
         {
            differingExceptionErrorMessage = errorProviderMessage;
         }

         switch (errorHandling)
         {
            case ErrorHandlingEnum.ThrowError:
               throw new InternalCheckGetFailedException(errorObject, propertyName, differingExceptionErrorMessage);
            case ErrorHandlingEnum.CollectErrorProviderReturn:
               errorObject.PropertyErrorMessages.Append(propertyName, errorProviderMessage);
               result = false;
               break;
            case ErrorHandlingEnum.CollectMsgReturn:
               result = false;
               break;
            default:
               throw new InternalCheckGetFailedException(errorObject, propertyName, "Undefined enum value");
         }

         if ((messages != null) && (messages.Length > 0))
         {
            messages[0].AddMessage(new InternalCheckGetFailedErrorMessage(errorObject, errorProviderMessage));
         }

         return result;
      }
      /// <summary>
      /// Common getter failure with no property name, so even error-provider mode stores nothing in
      /// PropertyErrorMessages.
      /// </summary>
      internal static bool DoErrorHandlingGetter(EntityBase errorObject, string exceptionErrorMessage, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         bool result = true;

         switch (errorHandling)
         {
            case ErrorHandlingEnum.ThrowError:
               throw new InternalCheckGetCommonFailedException(errorObject, exceptionErrorMessage);
            case ErrorHandlingEnum.CollectErrorProviderReturn:
            case ErrorHandlingEnum.CollectMsgReturn:
               result = false;
               break;
            default:
               throw new InternalCheckGetCommonFailedException(errorObject, "Undefined enum value");
         }

         if ((messages != null) && (messages.Length > 0))
         {
            messages[0].AddMessage(new InternalCheckGetCommonFailedErrorMessage(errorObject, exceptionErrorMessage));
         }

         return result;
      }

      /// <summary>
      /// Reports a failed method precondition. The exception and the message are built from the
      /// text alone.
      /// </summary>
      internal static bool DoErrorHandlingMethodCheck(EntityBase errorObject, string exceptionErrorMessage, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         bool result = true;

         switch (errorHandling)
         {
            case ErrorHandlingEnum.ThrowError:
               throw new InternalCheckMethodFailedException(exceptionErrorMessage);
            case ErrorHandlingEnum.CollectErrorProviderReturn:
            case ErrorHandlingEnum.CollectMsgReturn:
               result = false;
               break;
            default:
               throw new InternalCheckMethodFailedException("Undefined enum value");
         }

         if ((messages != null) && (messages.Length > 0))
         {
            messages[0].AddMessage(new InternalCheckMethodFailedErrorMessage(exceptionErrorMessage));
         }

         return result;
      }

      #endregion

      #region Convenience methods

      /// <summary>
      ///   MUST! be called from every check setter methode, when the old error handling mode shall be executed
      /// </summary>
      protected bool DoErrorHandlingSetter(string propertyName, string errorProviderMessage, string differingExceptionErrorMessage, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         // The instance shortcuts below pass this entity as the failing object to the static
         // helpers.
         return EntityBase.DoErrorHandlingSetter(this, propertyName, errorProviderMessage, differingExceptionErrorMessage, errorHandling, messages);
      }

      /// <summary>
      ///   MUST! be called from every check setter methode, when the old error handling mode shall be executed
      /// </summary>
      protected bool DoErrorHandlingSetter(string exceptionErrorMessage, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         return EntityBase.DoErrorHandlingSetter(this, exceptionErrorMessage, errorHandling, messages);
      }

      /// <summary>
      ///   MUST! be called from every check getter methode, when the old error handling mode shall be executed
      /// </summary>
      protected bool DoErrorHandlingGetter(string propertyName, string errorProviderMessage, string differingExceptionErrorMessage, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         return EntityBase.DoErrorHandlingGetter(this, propertyName, errorProviderMessage, differingExceptionErrorMessage, errorHandling, messages);
      }

      /// <summary>
      ///   MUST! be called from every check getter methode, when the old error handling mode shall be executed
      /// </summary>
      protected bool DoErrorHandlingGetter(string exceptionErrorMessage, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         return EntityBase.DoErrorHandlingGetter(this, exceptionErrorMessage, errorHandling, messages);
      }

      /// <summary>
      ///   MUST! be called from every check common methode, when the old error handling mode shall be executed
      /// </summary>
      protected bool DoErrorHandlingMethodCheck(string exceptionErrorMessage, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         return EntityBase.DoErrorHandlingMethodCheck(this, exceptionErrorMessage, errorHandling, messages);
      }

      internal bool CheckPropertyGetterNotNullErrorHandling(object property, string propertyName, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         // Only null fails. The message gets the property name filled in and goes through the
         // common getter helper, so no per-property error is stored even in error-provider mode.
         if (property == null)
         {
            string errorMessage = string.Format(EntityFoundationProperties.EntityFoundationResources.CheckGetPropertyNull_ErrorProvider, propertyName);

            return this.DoErrorHandlingGetter(errorMessage, errorHandling, messages);
         }
         return true;
      }

      #endregion
      #endregion Generic error handling

      private bool GetIsDeleted()
      {
         return this.isDeleted;
      }

      public bool IsDeleted
      {
         get { return GetIsDeleted(); }
      }

      private ValidationErrorDictionary GetPropertyErrorMessages()
      {
         return this.propertyErrorMessages;
      }

      /// <summary>
      /// The same instance for the entity's lifetime; CheckGetIsLocked and the named helpers change
      /// it in place.
      /// </summary>
      internal ValidationErrorDictionary PropertyErrorMessages
      {
         get { return GetPropertyErrorMessages(); }
      }

      #region IsLocked (api property → determining if the entity is internal/read-only etc.)
      public override bool IsLocked
      {
         get
         {
            bool result;
            // Uses ThrowError, so a refused lock check surfaces as an exception rather than as a
            // silent false.
            TryGetIsLocked(out result, ErrorHandlingEnum.ThrowError);
            return result;
         }
      }

      private bool TryGetIsLocked(out bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         // Returns whether the value could be read. On failure the value is false, which looks
         // like unlocked, so callers must check the return value first.
         bool result = true;

         if (CheckGetIsLocked(errorHandling, messages))
         {
            value = GetIsLocked();
         }
         else
         {
            result = false;
            value = false;
         }
         return result;
      }

      public virtual bool TryGetIsLocked(out bool value, params EntityMessageContainer[] messages)
      {
         // Collects messages instead of throwing.
         return TryGetIsLocked(out value, ErrorHandlingEnum.CollectMsgReturn, messages);
      }
      #endregion

      #region Initialization

      private void InitializePrimitivesForCopy(EntityBase source)
      {
         // Only the deleted flag carries over to copies; dirty, notification, listener and error
         // state start from their field initializers.
         this.isDeleted = source.isDeleted;
      }

      private void InitializeByConstructor()
      {
         // The delegation cache is filled before instance initialization.
         Initialize();
         this.InternalInitialize();
      }

      public override void InitializeByORMapper()
      {
         // Also called by InitializeShallowCopy. It runs the instance initialization only, not the
         // per-type delegation cache.
         this.InternalInitialize();
      }

      private void InternalInitialize()
      {
      }
      #endregion

      #region Context Info Handling
      public static int GetMainModul(Type entityType)
      {
         // Returns -1 when the resource is missing or is not an integer; GetHelpContext treats
         // negatives as absent.
         return GetIntegerContextInfo(entityType, MainModulPostfix);
      }

      public static int GetSubModul(Type entityType)
      {
         return GetIntegerContextInfo(entityType, SubModulPostfix);
      }

      public static int GetContextID(Type entityType)
      {
         return GetIntegerContextInfo(entityType, ContextIDPostfix);
      }

      public static string GetElementTypeName(Type entityType)
      {
         return GetContextInfo(entityType, ElementTypeNamePostfix);
      }

      private static string GetContextInfo(Type entityType, string postfix)
      {
         string result = null;
         try
         {
            // Any failure, such as a null type or a lookup error, is swallowed and yields null.
            var name = entityType.FullName;
            name = name.Replace(".", "_");
            name = name + postfix;
            result = Entities.Properties.EntityContextInfo.EntityContextInfo.ResourceManager.GetString(name);
         }
         catch {}
         return result;
      }

      private static int GetIntegerContextInfo(Type entityType, string postfix)
      {
         var theContextInfoString = GetContextInfo(entityType, postfix);

         int result;

         // TryParse rejects null, so a missing resource also ends at -1. A resource value 12 gives
         // 12.
         if (Int32.TryParse(theContextInfoString, out result))
         {
            return result;
         }
         return -1;
      }
      #endregion

      #region Help Support

      /// <summary>
      /// Retrieves a help context based on a given entity type.
      /// </summary>
      /// <param name="entityType">
      /// The type of entity for which the help context shall be determined.
      /// </param>
      /// <returns>
      /// The help context of the specified entity type.
      /// </returns>
      public static IHelpContext GetHelpContext(Type entityType)
      {
         var mainModul = GetMainModul(entityType);
         var subModul = GetSubModul(entityType);
         var contextID = GetContextID(entityType);

         // All three numbers must be non-negative, and 0 is allowed: 3, 0, 17 creates a context,
         // while 3, -1, 17 returns null.
         if ((mainModul >= 0) && (subModul >= 0) && (contextID >= 0))
         {
            return HelpManager.CreateHelpContext(mainModul, subModul, contextID);
         }

         return null;
      }

      /// <summary>
      /// Retrieves a help context based on a given entity.
      /// </summary>
      /// <param name="entity">
      /// The entity for which the help context shall be determined.
      /// </param>
      /// <returns>
      /// The help context of the specified entity.
      /// </returns>
      public static IHelpContext GetHelpContext(EntityBase entity)
      {
         // entity must not be null. Its runtime type is used, so a subclass gets its own
         // resources.
         return GetHelpContext(entity.GetType());
      }
      #endregion Help Support

      #region Eventhandling
      /// <summary>
      /// Method which helps to avoid double registration  / subscription to an event
      /// </summary>
      /// <param name="list">the event list to check</param>
      /// <param name="value">the value to check (unsubscribed event)</param>
      /// <returns></returns>
      public static bool IncludedInEventHandlerList(MulticastDelegate list, Delegate value)
      {
         // Matches on both target and method, so the same method bound to another instance does
         // not count. value is dereferenced only when list has entries.
         if (list != null)
         {
            // Only necessary to check when a multicast is filled
            foreach (var point in list.GetInvocationList())
            {
               // Checks the behind assigned method
               if (point.Target == value.Target && point.Method == value.Method)
                  return true;
            }
         }
         return false;
      }


      private static void FillNotificationDelegations(NotificationDelegationDictionary resultDictionary, Type classType)
      {
         // Reads every NotificationDelegation attribute found on the runtime type, then lets the
         // dictionary merge them.
         var attribs = (NotificationDelegationAttribute[])(Attribute.GetCustomAttributes(classType, typeof(NotificationDelegationAttribute)));

         foreach (NotificationDelegationAttribute attrib in attribs)
            resultDictionary.Add(attrib);

         resultDictionary.MergeDelegations();
      }

      #endregion

      public static VoidUndoRedoWrapper UndoRedoWrapper
      {
         // Static: replacing it affects every entity, including the recording done in Delete.
         get { return undoRedoWrapper; }
         set { undoRedoWrapper = value; }
      }

      public static string GetActualUser()
      {
         // The user name of the current process's account.
         return System.Environment.UserName;
      }

      public static bool CreateTempEntity
      {
         get { return createTempEntity; }
         private set { createTempEntity = value; }
      }

      internal static void StartTempEntityCreation()
      {
         // Must be paired with StopTempEntityCreation; in between, nothing is persisted or marked
         // dirty, and undo recording is suspended. The flag is static with no nesting count, so an
         // inner Stop also ends the mode for an outer caller.
         CreateTempEntity = true;
         UndoRedoWrapper.SuspendRecording();
      }

      internal static void StopTempEntityCreation()
      {
         CreateTempEntity = false;
         UndoRedoWrapper.ResumeRecording();
      }

      internal IEntityList IncludedInList
      {
         // When set, Delete removes the entity from this list. The field is NonSerialized, so it
         // is null after deserialization.
         get { return includedInList; }
         set { includedInList = value; }
      }
   }
}
