namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
  using System;

  using torneTec.SystemDesk.Entities.EntityFoundation.Core;

  /// <summary>
  /// Stores a list of entities sorted by a numeric position.
  /// </summary>
  /// <typeparam name="T"></typeparam>
  [Serializable]
  public partial class OrderedEntityList<T> : EntityList<T>, IOrderedEntityList
    where T : ISortable, IEntityBase
  {
    /// <summary>
    /// One handler instance is created and cached, so the same delegate is used for subscribing and
    /// unsubscribing.
    /// </summary>
    private EventHandler onItemNeedsUpdatePositionHandler;

    private bool ensureDefaultSorting = true;

    public OrderedEntityList(bool ensureDefaultSorting)
    {
      this.ensureDefaultSorting = ensureDefaultSorting;
    }

    /// <summary>
    /// Initializes a new instance of the <c>OrderedEntityList</c>.
    /// </summary>
    public OrderedEntityList() : this(false)
    {
      // This constructor leaves sorting switched off, even though the field starts out as true.
      this.InitializeByConstructor();
    }

    public EventHandler OnItemNeedsUpdatePositionHandler
    {
      get
      {
        if (this.onItemNeedsUpdatePositionHandler == null)
        {
          this.onItemNeedsUpdatePositionHandler = new EventHandler(this.ItemOnNeedsUpdatePosition);
        }
        return this.onItemNeedsUpdatePositionHandler;
      }
    }

    /// <summary>
    /// The index the item takes in the sorted list: after every other item that sorts before it
    /// or equal to it. The item itself is not counted, so for an item already in the list it is
    /// the index to move it to.
    /// </summary>
    private int ComputeCorrectPosition(T item)
    {
      int position = 0;
      for (int i = 0; i < this.Count; i++)
      {
        T other = this[i];
        if (!ReferenceEquals(other, item) && ((IComparable)other).CompareTo(item) <= 0)
        {
          position++;
        }
      }
      return position;
    }

    private void OrdedItemAdded(T item)
    {
      ((ISortable)item).OnNeedsUpdatePosition += this.OnItemNeedsUpdatePositionHandler;
    }

    private void OrdedItemRemoved(T item)
    {
      ((ISortable)item).OnNeedsUpdatePosition -= this.OnItemNeedsUpdatePositionHandler;
    }

    void ItemOnNeedsUpdatePosition(object sender, EventArgs e)
    {
      // Only items of type T are moved. With sorting off, a position change leaves the item where
      // it is.
      if (this.EnsureDefaultSorting && 
        sender is T)
      {
        T item = (T) sender;
        int from = this.IndexOf((T) sender);
        // The item is moved from its current index to the index its new position calls for.
        int to = this.ComputeCorrectPosition(item);
        base.InternalMove(from, to);
      }
    }

    protected override void InternalAdd(T item, bool bare)
    {
      if (this.EnsureDefaultSorting)
      {
        int index = this.ComputeCorrectPosition(item);
        // An index equal to Count means the item sorts after all others, so it is appended and not
        // inserted.
        if (index == this.Count)
        {
          base.InternalAdd(item, bare);
        }
        else
        {
          base.InternalInsert(index, item);
        }
      }
      else
      {
        base.InternalAdd(item, bare);
      }
      // Every added item is subscribed for position changes, whether or not sorting is on, so that
      // switching sorting on later can react to them.
      this.OrdedItemAdded(item);
    }

    protected internal override void InternalInsert(int index, T item)
    {
      if (this.EnsureDefaultSorting)
      {
        // While sorting is on, the requested index is ignored and the item goes where its position
        // puts it.
        int correctIndex = this.ComputeCorrectPosition(item);
        if (correctIndex == this.Count)
        {
          base.InternalAdd(item, false);
        }
        else
        {
          base.InternalInsert(correctIndex, item);
        }
      }
      else
      {
        base.InternalInsert(index, item);
      }
      this.OrdedItemAdded(item);
    }

    protected internal override bool InternalMove(int from, int to)
    {
      if (this.EnsureDefaultSorting)
      {
        T item = this[from];
        int correctIndex = this.ComputeCorrectPosition(item);
        // A target that differs from the sorted index is redirected through Move to the sorted
        // index. When the target already matches, the move goes straight to the base.
        if (to != correctIndex)
        {
          return this.Move(from, correctIndex);
        }
        return base.InternalMove(from, to);
      }
      return base.InternalMove(from, to);
    }

    protected override bool InternalRemove(T item, bool bare)
    {
      if (base.InternalRemove(item, bare))
      {
        // The item is unsubscribed only when the base actually removed it, so an item that was not
        // in the list keeps its subscription.
        this.OrdedItemRemoved(item);
        return true;
      }
      return false;
    }

    protected override void InternalReplace(int index, T item)
    {
      var oldItem = this[index];
      base.InternalReplace(index, item);
      // The subscription moves from the old item to the new one, so the replaced item no longer
      // triggers moves in this list.
      this.OrdedItemRemoved(oldItem);
      this.OrdedItemAdded(item);
      if (this.EnsureDefaultSorting)
      {
        int correctIndex = this.ComputeCorrectPosition(item);
        // The new item may have a different position than the one it replaced, so it is moved to
        // its sorted index.
        if (index != correctIndex)
        {
          base.InternalMove(index, correctIndex);
        }
      }
    }

    internal void SetEnsureDefaultSorting(bool value)
    {
      if (this.ensureDefaultSorting != value)
      {
        // The change is recorded for undo before the field changes, with the old and new values.
        EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "EnsureDefaultSorting", this.ensureDefaultSorting, value);
        this.ensureDefaultSorting = value;
        // Sorting on switching it on happens only when the list is loaded; an unloaded list is
        // sorted when IsLoaded is set.
        if (value && this.IsLoaded) 
        {
          this.Sort();
        }
        this.NotifyPropertyChanged("EnsureDefaultSorting");
      }
    }

    public override bool IsLoaded
    {
      get
      {
        return base.IsLoaded;
      }
      set
      {
        // The sort runs before the flag is set, so the list is already in order when it reports
        // itself as loaded.
        if (this.EnsureDefaultSorting)
        {
          this.Sort();
        }
        base.IsLoaded = value;
      }
    }

    #region copy ctor
    /// <summary>
    /// Initializes a new instance of the <cref name="OrderedEntityList" /> class as a copy of a existing <cref name="OrderedEntityList" />. 
    /// </summary>
    /// <param name="source">The existing <cref name="OrderedEntityList" />> that should be copied.</param>
    /// <param name="copyKind">The kind of copying to be used for the new instance.</param>
    /// <param name="copyProtocol"></param>
    /// <remarks>Equivalent to ShallowCopy or DeepCopy. Uses CopyKind to distinguish. Could be used by derived classes to call them.</remarks>
    protected OrderedEntityList(OrderedEntityList<T> source, CopyKind copyKind, ICopyProtocol copyProtocol)
      : base(source, copyKind, copyProtocol)
    {
      switch (copyKind)
      {
        case CopyKind.DeepCopy:
          // The sorting flag is copied in both kinds of copy. The parameterless constructor's
          // default of off does not apply to copies.
          this.InitializePrimitivesForCopy(source);
          this.InitializeForDeepCopy(source, copyProtocol);
          return;
        case CopyKind.ShallowCopy:
          this.InitializePrimitivesForCopy(source);
          this.InitializeForShallowCopy(source);
          return;
        default:
          {
            string message = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
            throw new ArgumentException(message);
          }
      }
    }
    #endregion

    /// <summary>
    /// Returns a deep copy of the <cref name="OrderedEntityList" />. 
    /// </summary>
    /// <param name="copyProtocol"></param>
    /// <remarks>Every descendant must override and call the protected CopyCtor for OrderedEntityList.</remarks>
    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      // Returns the copy already recorded, so shared references in one copy run map to a single
      // copy.
      if (copyProtocol.Contains(this)) 
      { 
        return copyProtocol[this]; 
      }

      OrderedEntityList<T> deepCopy = new OrderedEntityList<T>(this, CopyKind.DeepCopy, copyProtocol);
      deepCopy.InitializeByORMapper();

      return deepCopy;
    }

    /// <summary>
    /// Default sorting is by position property, if specified.
    /// </summary>
    public bool EnsureDefaultSorting 
    { 
      get
      {
        return this.GetEnsureDefaultSorting();
      }
      set
      {
        this.SetEnsureDefaultSorting(value);
      }
    }

    private bool GetEnsureDefaultSorting()
    {
      return this.ensureDefaultSorting;
    }

    /// <summary>
    /// Initialization of fields, arrays, collections and collection wrapers will be executed here.
    /// </summary>
    /// <remarks>
    /// Is called inside constructors.
    /// </remarks>
    private void Initialize()
    {
    }

    /// <summary>
    /// Method which is invoked by all normal constructors.
    /// </summary>
    private void InitializeByConstructor()
    {
      this.Initialize();
      this.InternalInitialize();
      // Roll registration runs here only for exactly this type, not for derived types.
      if (this.GetType() == typeof(OrderedEntityList<T>))
      {
        this.InitializeSubsettedRolls();
      }
    }

    private void InitializeForDeepCopy(OrderedEntityList<T> source, ICopyProtocol copyProtocol)
    {          
    }
    
    private void InitializeForShallowCopy(OrderedEntityList<T> source)
    {
    }

    private void InitializePrimitivesForCopy(OrderedEntityList<T> source)
    {
      this.ensureDefaultSorting = source.ensureDefaultSorting;
    }

    /// <summary>
    /// Called from inner parts of generated code to initialize the derived part of redefined rolls.
    /// </summary>
    protected override void InitializeSubsettedRolls()
    {
      base.InitializeSubsettedRolls();
    }

    private void InternalInitialize()
    {
    }

    /// <summary>
    /// Returns a shallow copy of the <cref name="OrderedEntityList" />. 
    /// </summary>
    public override object ShallowCopy()
    {
      OrderedEntityList<T> copy = new OrderedEntityList<T>(this, CopyKind.ShallowCopy, null);
      copy.InitializeByORMapper();

      return copy;
    }
  }
}
