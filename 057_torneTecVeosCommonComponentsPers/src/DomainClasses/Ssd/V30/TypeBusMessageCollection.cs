namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Ssd.V30
{
	/// <summary>
	/// Collection class for TypeBusMessage
	/// </summary>
	public class TypeBusMessageCollection : SsdObjectCollection<TypeBusMessage>, ITypeBusMessageCollection
  {
    #region Constructors and Destructor

    /// <summary>
    /// Constructor.
    /// </summary>
    public TypeBusMessageCollection()
    {
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="parent">
    /// The parent object.
    /// </param>
    public TypeBusMessageCollection(ISsdObjectBase parent)
      : base(parent)
    {
    }

    #endregion

    #region Methods
    
    /// <summary>
    ///  Defines the core functionality which is annexed to the element type which was initially passed to the <see cref="SsdObjectCollection"/>'s constructor.
    ///  At the same time it introduces the general hook for method injection when adding an instance of the generic's type parameter to the backing store.
    /// </summary>
    /// <param name="item">The instance of the element type which shall be added to the <see cref="SsdObjectCollection"/>.</param>
    public void Add(TypeBusMessage item)
    {
      // The parent link is set after the item is stored, so it always points at this collection,
      // even when the item was created with some other parent.
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Defines a factory method for creating instances of the element type which was initially passed to the <see cref="SsdObjectCollection"/>'s constructor.
    /// At the same time it introduces the general hook for method injection after the element was added to the <see cref="SsdObjectCollection"/>.
    /// </summary>
    /// <returns>An new instance of the element type which was added to the <see cref="SsdObjectCollection"/>.</returns>
    public TypeBusMessage AddNew()
    {
      // Created without a parent. ParentElement is assigned after the item is added, as in Add.
      TypeBusMessage instance = new TypeBusMessage();
      base.Add(instance);
      instance.ParentElement = this;
      return instance;
    }
										
    /// <summary>
    ///  Defines the core functionality which is annexed to the element type which was initially passed to the <see cref="SsdObjectCollection"/>'s constructor.
    ///  At the same time it introduces the general hook for method injection when inserting an instance of the generic's type parameter to the <see cref="SsdObjectCollection"/>.
    /// </summary>
    /// <param name="index">The zero-based index at which item should be inserted.</param>
    /// <param name="item">The instance of the element type which shall be inserted into the <see cref="SsdObjectCollection"/>.</param>
    public void Insert(int index, TypeBusMessage item)
    {
      // base.Insert throws before the parent is set when the index is out of range, so a rejected
      // item keeps its old parent.
      base.Insert(index, item);
      item.ParentElement = this;
    }
    #endregion
  }
}
