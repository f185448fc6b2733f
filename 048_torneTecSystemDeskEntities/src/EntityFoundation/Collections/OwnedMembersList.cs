using System;
using System.ComponentModel;
using System.Linq;

using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Properties;
using torneTec.SystemDesk.Entities.Simulations;
using EntityFoundationProperties = torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
  /// <summary>
  /// Subset of <see cref="UnionNamedEntityList{T}"/> of <see cref="NamedEntity"/>,
  /// checking of preconditions for owned namespace association according to
  /// MM 3.3.1.
  /// </summary>
[Serializable]
public class OwnedMembersList : 
    torneTec.SystemDesk.Entities.EntityFoundation.Collections.UnionNamedEntityList<torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity>,
     torneTec.SystemDesk.Entities.EntityFoundation.Collections.IListItemAddedCheckOwner
{

    /// <summary>
    /// Entity Change notification subscribtion helper.
    /// </summary>
    private PropertyChangedEventHandler nameChangedHandler;
    /// <summary>
    /// Entity Change notification subscribtion helper.
    /// </summary>
    private PropertyChangedEventHandler NameChangedHandler {
        // The handler is created once and cached so the same delegate instance is used for
        // subscribe and unsubscribe; a new delegate would not match on removal.
        get {
            if (nameChangedHandler == null) {
                nameChangedHandler =
                    new PropertyChangedEventHandler(
                        this.EntityNamePropertyNameChanged);
            }

            return nameChangedHandler;
        }
    }
        
    /// <summary>
    /// Internal method to check whether the added object (<see cref="NamedEntity"/>)
    /// is realized with different id but same name. If <paramref name="errorHandling"/>
    /// is set to <see cref="ErrorHandlingEnum.THROW"/> an InvalidNamespaceListItemException 
    /// is thrown for reporting invalid objects (<see cref="NamedEntity"/>) instances. 
    /// If this parameter is set to <see cref="ErrorHandlingEnum.MESSAGE"/> the object will not be 
    /// added to the list and a message is to be posted.
    /// </summary>
    /// <param name="itemObject">
    /// Object that will be added to the list. An exception is thrown or a message is posted
    /// if the added object has different id but same name as already contained in the list.
    /// The check does not consider derivation.
    /// </param>
    /// <param name="errorHandling">
    /// Determines whether an exception should be thrown on error or a message
    /// is to be posted.
    /// </param>
    /// <param name="messages">
    /// Error messages to be posted if <paramref name="errorHandling"/> is set to
    /// <see cref="ErrorHandlingEnum.MESSAGE"/>.
    /// </param>
    /// <returns>
    /// <c>true</c> if the object can be added, <c>false</c> otherwise.
    /// </returns>
    /// <exception cref="InvalidNamespaceListItemException">
    /// Thrown if <paramref name="errorHandling"/> is set to
    /// <see cref="ErrorHandlingEnum.THROW"/> and the previous scenario applies.
    /// </exception>
    private bool CheckInternalAddListItem(
        object itemObject,
        ErrorHandlingEnum errorHandling,
        params EntityMessageContainer[] messages) {
        
        // Stays true unless message-mode error handling rejects the item.
        bool addObject = true;

        // Known scenario: cast to NamedEntity has been validated before
        NamedEntity item = (NamedEntity)itemObject;

        // Check unique naming scenario
        if (!CheckUniqueName(item)) {

            // Throw exception / Post message to be considered to avoid forgetting this scenario
            if (errorHandling == ErrorHandlingEnum.THROW) {
                // In THROW mode the item is rejected by exception and nothing is added.
                throw new InvalidNamespaceListItemException(item);
            }
            else {
                // In MESSAGE mode the result of the error handling decides whether the add goes
                // ahead, and the caller must honour a false result.
                addObject &= EntityBase.DoErrorHandlingAdd(
                    (EntityBase)item,
                    EntityFoundationProperties.EntityFoundationResources.
                        InvalidNamespaceListItemErrorMessage,
                    null,
                    errorHandling,
                    messages);
            }
        }

        return addObject;
    }

    /// <summary>
    /// Callback of <see cref="INotifyPropertyChanged"/> of entities already contained in the
    /// list. Check unique naming scenario after the name of the given entity has been
    /// changed.
    /// </summary>
    /// <param name="sender">
    /// Entity that has raised PropertyChanged event.
    /// </param>
    /// <param name="e">
    /// Event argument of <see cref="PropertyChangedEventHandler"/>.
    /// </param>
    /// <exception cref="InvalidNamespaceListItemException">
    /// Thrown if the new name of a contained entiy leads to illegal
    /// name overlap, e.g. two objects with different ids but same name.
    /// </exception>
    private void EntityNamePropertyNameChanged(object sender, PropertyChangedEventArgs e) {

        // Only named entities are checked; events from other senders are ignored.
        if (sender is NamedEntity) {

            // An entity no longer in the list still has a subscription, which is removed lazily on
            // its next change.
            if (Contains((NamedEntity)sender)) {

                // Only a change of Name can break uniqueness, so other properties are ignored.
                if (e.PropertyName == "Name") {

                    INamedEntity element = (INamedEntity)sender;

                    if (!CheckUniqueName(element)) {
                        // The rename has already happened when this throws, so the exception
                        // reports the clash but does not undo it.
                        throw new InvalidNamespaceListItemException(element);
                    }
                }
            }
            else {
                ((NamedEntity)sender).
                        PropertyChanged -= NameChangedHandler;
            }
        }

    }

    /// <summary>
    /// Add the check methods for the given list.
    /// </summary>
    protected override void AddCheckMethods(IEntityList list) {
        
        // No checks of its own are added here; only the base checks apply.
        base.AddCheckMethods(list);
    }

    /// <summary>
    /// Subscribe to change notifications of the registered entity.
    /// </summary>
    /// <param name="item">
    /// A NamedEntity that has been registered to this list.
    /// </param>
    protected override void RegisteredEntityAdded(NamedEntity item) {
        // Subscribe for Change notification
        item.PropertyChanged += this.NameChangedHandler;

        // Base call should be invoked at end of method
        base.RegisteredEntityAdded(item);
    }

    /// <summary>
    /// Unsubscribe from change notifications of the removed entity.
    /// </summary>
    /// <param name="item">
    /// A registered NamedEntity just removed from this list.
    /// </param>
    protected override void RegisteredEntityRemoved(NamedEntity item) {
        // Unsubscribe for Change notification
        item.PropertyChanged -= this.NameChangedHandler;

        // Base call should be invoked at end of method
        base.RegisteredEntityRemoved(item);
    }

    /// <summary>
    /// Unsubscribe from change notifications of the moved entity,
    /// automatically called by an entity list this one is a union of.
    /// </summary>
    /// <param name="item">
    /// A registered NamedEntity just removed from this list.
    /// </param>
    protected override void RegisteredEntityMovedExtern(
        NamedEntity item)
    {
        // Unsubscribe for Change notification
        item.PropertyChanged -= this.NameChangedHandler;

        // Base call should be invoked at end of method
        base.RegisteredEntityMovedExtern(item);
    }

    /// <summary>
    /// Check whether the given <see cref="INamedEntity"/> has a unique
    /// name in this list. Returns true if no other object with different
    /// id but same name is contained in the list.
    /// </summary>
    /// 
    /// <param name="item">
    /// Object (<see cref="INamedEntity"/>) to check for unique 
    /// name (current name of the object will be considered).
    /// The check does not consider derivation.
    /// </param>
    /// <returns>
    /// True if no other object with same name but different id is available 
    /// in this list else false.
    /// </returns>
    public bool CheckUniqueName(INamedEntity item) {
        // Checks the item's current name; the two-argument overload checks a name before it is
        // assigned.
        return CheckUniqueName(item, item.Name);
    }

    /// <summary>
    /// Checks whether the given <see cref="INamedEntity"/> has a unique
    /// name in this list. Returns true if no other object with different
    /// id but same name is contained in the list.
    /// </summary>
    /// <param name="item">
    /// Object (<see cref="INamedEntity"/>) to check for unique 
    /// name (name parameter), always matching 
    /// object (not its id) itself is allowed.
    /// The check does not consider derivation.
    /// </param>
    /// <param name="name">
    /// Name to check.
    /// </param>
    /// <returns>
    /// True if no other object with same name but different id is available 
    /// in this list else false.
    /// </returns>
    public bool CheckUniqueName(INamedEntity item, string name) {
            
        // Linear scan over every element, so each check is proportional to the list size.
        foreach (INamedEntity otherItem in this) {

            // The item itself is skipped by reference, and another object with the same id is
            // accepted as the same element, so only a name clash with a different id fails.
            if (item != otherItem &&
                name == otherItem.Name &&
                otherItem.Id != item.Id) {

                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Check whether the given item raises errors when added to the list.
    /// </summary>
    /// <param name="item">
    /// Item to be added, actually type checked as <see cref="NamedEntity"/>.
    /// </param>
    /// <param name="errorHandling">
    /// Determines whether an exception should be thrown on error or a message
    /// is to be posted.
    /// </param>
    /// <param name="messages">
    /// Error messages to be posted if <paramref name="errorHandling"/> is set to
    /// <see cref="ErrorHandlingEnum.MESSAGE"/>.
    /// </param>
    /// <returns>
    /// <see langword="true"/> if no exception is to be thrown, <see langword="false"/> otherwise.
    /// Attention: If <paramref name="errorHandling"/> is set to <see cref="ErrorHandlingEnum.MESSAGE"/>
    /// client code has to guarantee not to add an object which is not to be added to the
    /// list if this method returns <see langword="false"/>.
    /// </returns>
    public bool CheckItemToBeAdded(
        object item,
        ErrorHandlingEnum errorHandling,
        params EntityMessageContainer[] messages) {

            // itemObject must be a NamedEntity; the cast inside throws for any other type.
            return this.CheckInternalAddListItem(item, errorHandling, messages);
        }

    /// <summary>
    /// Release the cached name change handler.
    /// </summary>
    internal virtual void UnregisterEvents() {
        // Only the cached delegate is dropped; entities still subscribed keep their subscription.
        nameChangedHandler = null;
    }

    /// <summary>
    /// Copy constructor used for deep and shallow copies.
    /// </summary>
    protected OwnedMembersList(
        OwnedMembersList source,
        CopyKind copyKind,
        ICopyProtocol copyProtocol)
        : base(source, copyKind, copyProtocol) {

        // The base constructor has already copied the shared state before the kind-specific step
        // runs.
        switch (copyKind) {
            case CopyKind.DeepCopy:
                InitializeForDeepCopy(source, copyProtocol);
                return;
            case CopyKind.ShallowCopy:
                InitializeForShallowCopy(source);
                return;
            default:
                // Only DeepCopy and ShallowCopy are supported; any other value fails construction.
                throw new ArgumentException(
                    String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString()));
        }
    }

    public OwnedMembersList() {
        InitializeByConstructor();
    }

    /// <summary>
    /// The protocol maps originals to copies, so an already copied list is returned instead of
    /// copied again, which stops recursion on cycles.
    /// </summary>
    internal override object DeepCopy(ICopyProtocol copyProtocol) {
        if (copyProtocol.Contains(this)) {
            return copyProtocol[this];
        }
        OwnedMembersList copy =
            new OwnedMembersList(this, CopyKind.DeepCopy, copyProtocol);
        copy.InitializeByORMapper();
        return copy;
    }

    private void Initialize() {
    }

    private void InitializeByConstructor() {
        Initialize();
        InternalInitialize();
        // Only the exact type runs subsetted-role setup here, so a derived class can do it once
        // after its own initialisation.
        if (GetType() == typeof(OwnedMembersList)) {
            InitializeSubsettedRolls();
        }
    }

    private void InitializeForDeepCopy(OwnedMembersList source, ICopyProtocol copyProtocol) {
    }

    private void InitializeForShallowCopy(OwnedMembersList source) {
    }

    protected override void InitializeSubsettedRolls() {
        base.InitializeSubsettedRolls();
    }

    private void InternalInitialize() {
    }

    /// <summary>
    /// A shallow copy needs no protocol, so null is passed.
    /// </summary>
    public override object ShallowCopy() {
        OwnedMembersList copy =
            new OwnedMembersList(this, CopyKind.ShallowCopy, null);
        copy.InitializeByORMapper();
        return copy;
    }
}
}
