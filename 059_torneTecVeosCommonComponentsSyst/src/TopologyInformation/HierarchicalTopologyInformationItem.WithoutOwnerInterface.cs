namespace torneTec.Veos.Common.Components.SystemBuilder.Internal.TopologyInformation
{
  using System;
  using torneTec.Veos.Common.Libraries.BuilderTypes.Topology;
  using torneTec.Veos.Common.Libraries.VeosObjectModel;

  /// <summary>
  ///   This class contains the base functionality of all <see cref="TopologyInformationObject{TWrappedObjectType,TInformationObjectOwner}" /> subclasses,
  ///   that are part (through their <see cref="IHierarchicalTopologyItem{TOwningElement}.Owner" />) of a hierarchical structure.
  ///   Examples for such objects are the instances of <see cref="InstanceTopologyInformationItem" /> or <see cref="RealTimeApplicationTopologyInformationItem" />.
  ///   <para>
  ///     This is an abstract class that provides common functionality to its deriving classes. It is suggested to derive from this class instead of implementing the interfaces on your own.
  ///     Use the implementing subclasses as examples on how to derive from this class.
  ///   </para>
  /// </summary>
  /// <typeparam name="TWrappedObjectType">The type of object this <see cref="IHierarchicalTopologyItem{TOwningElement}" /> class wraps. This can be any VEOS object that implements an interface which is derived from <see cref="INamedSimulationObject" />.</typeparam>
  /// <typeparam name="TInformationObjectOwner">The type of the owner of this class. Each subclass should only use its very own section of the topology information tree. This needs to be taken into account when implementing your own derived classes.</typeparam>
  internal abstract class HierarchicalTopologyInformationItem<TWrappedObjectType, TInformationObjectOwner> : TopologyInformationObject<TWrappedObjectType, TInformationObjectOwner>, IHierarchicalTopologyItem<TInformationObjectOwner>
    where TWrappedObjectType : INamedSimulationObject
    where TInformationObjectOwner : TopologyInformationObjectBase, ITopologyInformationObject
  {
    #region Implementation of IHierarchicalTopologyItem{TOwningElement}

    /// <summary>
    ///   Gets the owning topology information object.
    /// </summary>
    /// <value>
    ///   The <see cref="IHierarchicalTopologyItem{TOwningElement}.Owner" />.
    /// </value>
    public TInformationObjectOwner Owner
    {
      // The getter reads the base class's OwningElement, so Owner and OwningElement always refer
      // to the same object.
      get
      {
        // The owner comes from the base class and is fixed at construction, so an item never moves
        // to another owner; the value is not checked here and may be null if the base allows it.
        return OwningElement;
      }
    }

    #endregion



    /// <summary>
    ///   Initializes a new instance of the <see cref="HierarchicalTopologyInformationItem{TWrappedObjectType,TInformationObjectOwner}" /> class and
    ///   wraps the given object instance.
    /// </summary>
    /// <param name="wrappedObject">
    ///   The object that shall be be wrapped with this topology element
    ///   (e.g. an <see cref="ECU">Embedded control unit</see>).
    /// </param>
    /// <param name="owner">
    ///   The <see cref="ITopologyInformationObject" /> owning the new <paramref name="wrappedObject" />
    ///   (e.g. the <see cref="ValidIECInstances">BusTargetEcu</see> owns a bus <see cref="IECInstance">instance</see>).
    /// </param>
    /// <exception cref="ArgumentNullException">
    ///   If parameter <paramref name="wrappedObject" /> is <see langword="null" />.
    /// </exception>
    /// <exception cref="InvalidOperationException">
    ///   Caused by <see cref="InstanceTopologyInformationItem" /> because parameter <paramref name="wrappedObject" /> is not an ECU or bus.
    /// </exception>
    protected HierarchicalTopologyInformationItem(TWrappedObjectType wrappedObject, TInformationObjectOwner owner) : base(wrappedObject, owner)
    {
    }

    /// <summary>
    ///   Initializes a new instance of the <see cref="HierarchicalTopologyInformationItem{TWrappedObjectType,TInformationObjectOwner}" /> class and assigns the given properties to it.
    /// </summary>
    /// <param name="name">
    ///   The name of the new element. Can be used as an element identifier by its owner.
    /// </param>
    /// <param name="id">
    ///   The id of the new element. Can be used as an element identifier by its owner.
    /// </param>
    /// <param name="owner">
    ///   The owner of the new element. Cannot be changed after its instantiation.
    /// </param>
    /// <exception cref="ArgumentNullException">
    ///   If the given parameter is <see langword="null" />.
    /// </exception>
    protected HierarchicalTopologyInformationItem(string name, Guid id, TInformationObjectOwner owner) : base(name, id, owner)
    {
    }

  }
}
