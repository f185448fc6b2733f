namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
  using System.Collections.Generic;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;

  /// <summary>
  ///  AUTOSAR server communication spec value
  /// </summary>
  [DomainClassInfo]
  [System.Serializable]
  [Telerik.OpenAccess.Persistent]
  public sealed class ServerComSpecValue : SynchronizableValueElement, IARServerComSpec
  {
    /// <summary>
    /// Creates the new.
    /// </summary>
    /// <param name="owner">The owner.</param>
    /// <param name="libraryElement">The library element.</param>
    /// <returns></returns>
    internal static ServerComSpecValue CreateNew(OperationValue owner, ServerComSpec libraryElement)
    {
      var newObject = new ServerComSpecValue(owner);
      newObject.LibraryElementLink = libraryElement;
      // The name is derived from the library element's name and made unique within the owner
      // before synchronization. libraryElement must not be null, since its Name is read here.
      newObject.Name = Namespace.CreateNewDefaultName(owner, null, libraryElement.Name);
      // Pulls the queue length and other synchronized values from the library element. Until this
      // runs, the field holds its initial value of 1.
      newObject.SynchronizeFromLibrary();
      return newObject;
    }

    /// <summary>
    /// Only ORM purposes
    /// </summary>
    [System.Obsolete("Only ORM purposes")]
    private ServerComSpecValue()
    {
    }

    // ReSharper disable InconsistentNaming

    /// <summary>
    /// Initializes a new instance of the <see cref="ServerComSpecValue"/> class.
    /// </summary>
    /// <param name="owner">The owner.</param>
    internal ServerComSpecValue(OperationValue owner)
      :
        base(owner)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ServerComSpecValue"/> class.
    /// </summary>
    /// <param name="source">The source.</param>
    /// <param name="copyProtocol">The copy protocol.</param>
    private ServerComSpecValue(ServerComSpecValue source, ICopyProtocol copyProtocol)
      : base(source, copyProtocol)
    {
      InitializePrimitivesForCopy(source);
    }

    /// <summary>
    /// Deeps the copy.
    /// </summary>
    /// <param name="copyProtocol">The copy protocol.</param>
    /// <returns></returns>
    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      // Returning the copy already recorded in the protocol keeps an element that is reached twice
      // during one deep copy from being duplicated.
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }

      // The copy constructor copies the queue length before InitializeByORMapper runs on the new
      // instance.
      var newCopy = new ServerComSpecValue(this, copyProtocol);
      newCopy.InitializeByORMapper();
      return newCopy;
    }

    // ReSharper disable RedundantCast
    /// <summary>
    /// Initializes the primitives for copy.
    /// </summary>
    /// <param name="source">The source.</param>
    private void InitializePrimitivesForCopy(ServerComSpecValue source)
    {
      this.serverQueueLength = source.serverQueueLength;
    }

    /// <summary>
    /// Shallows the entity update.
    /// </summary>
    /// <param name="sourceEntity">The source entity.</param>
    protected override void ShallowEntityUpdate(BaseElement sourceEntity)
    {
      // The queue length is copied before the base update runs, so the base sees this element
      // already holding the source's value. The cast throws if the source is not a
      // ServerComSpecValue.
      InitializePrimitivesForCopy((ServerComSpecValue)sourceEntity);
      base.ShallowEntityUpdate(sourceEntity);
    }

    /// <summary>
    /// Gets or sets the length of the server queue.
    /// </summary>
    /// <value>
    /// The length of the server queue.
    /// </value>
    [PropertyChangedEvent]
    [UncheckedGetter]
    public int ServerQueueLength
    {
      get
      {
        return this.serverQueueLength;
      }

      set
      {
        // The check result is turned into an exception here, so the setter throws when the value
        // is not writable, while TrySetServerQueueLength returns the failure instead.
        var checkResult = TrySetServerQueueLength(value);
        BaseElement.EvaluateResultForException(checkResult);
      }
    }

    /// <summary>
    /// Tries the set server queue length.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <returns></returns>
    public ElementCheckResult TrySetServerQueueLength(int value)
    {
      ElementCheckResult checkResult = this.CheckSetServerQueueLength(value);

      // The field only changes when the check passes and the value actually differs. Writing the
      // same value again raises no change notification and does not bump the synchronization
      // counter.
      if (checkResult && this.serverQueueLength != value)
      {
        this.serverQueueLength = value;

        // This runs after the field is assigned, so listeners and the update counter see the new
        // length.
        UpdateAfterPrimitiveChange("ServerQueueLength", SynchronizationRelevanceKind.UpdateCounter);
      }

      return checkResult;
    }

    /// <summary>
    /// Checks the set server queue length.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <returns></returns>
    public ElementCheckResult CheckSetServerQueueLength(int value)
    {
      return CheckIsServerQueueLengthWriteable();
    }

    /// <summary>
    /// Checks the is server queue length writeable.
    /// </summary>
    /// <returns></returns>
    public ElementCheckResult CheckIsServerQueueLengthWriteable()
    {
      return CheckIsSynchronizedPropertyWritable();
    }

    /// <summary>
    /// This method indicates if the synchronized properties are writable.
    /// </summary>
    /// <returns>
    /// ElementCheckResult with the results. If it is not writeable the properties IsValid and Exception are set.
    /// </returns>
    public override ElementCheckResult CheckIsSynchronizedPropertyWritable()
    {
      // Writability of this value is decided entirely by the owning OperationValue. This cast
      // assumes the owner is always an OperationValue, which both public constructors require.
      return ((OperationValue)this.Owner).CheckIsProvidedComSpecWriteable();
    }

    /// <summary>
    /// Synchronizes all property values of this object from the link.
    /// </summary>
    /// <returns>
    /// A list of those checks that failed due to read-only properties or type mismatch.
    /// </returns>
    protected override List<ElementCheckResult> InternalSynchronizeFromLibrary()
    {
      var collector = base.InternalSynchronizeFromLibrary();
      // The private field is assigned directly, bypassing TrySetServerQueueLength. The writability
      // check and change notification do not apply while pulling the value from the linked
      // ServerComSpec.
      collector.AddRange(SynchronizePrimitiveProperty(() => ((ServerComSpec)this.LibraryElementLink).ServerQueueLength, (item) => this.serverQueueLength = item));
      return collector;
    }

    /// <summary>
    /// Creates the domain class info.
    /// </summary>
    /// <returns></returns>
    protected override DomainClassInfo CreateDomainClassInfo()
    {
      var classInfo = base.CreateDomainClassInfo();
      // Registers the field under its private name with static accessors, letting persistence read
      // and write it without going through the checked property.
      classInfo.AddPrimitiveScalarFieldInfo(
        "serverQueueLength",
        new PrimitiveScalarFieldGetter<int>(PrimitiveScalarFieldGetter_serverQueueLength),
        new PrimitiveScalarFieldSetter<int>(PrimitiveScalarFieldSetter_serverQueueLength));

      return classInfo;
    }

    /// <summary>
    /// Primitives the scalar field getter_server queue length.
    /// </summary>
    /// <param name="item">The item.</param>
    /// <returns></returns>
    private static int PrimitiveScalarFieldGetter_serverQueueLength(IBaseElement item)
    {
      return ((ServerComSpecValue)item).serverQueueLength;
    }

    /// <summary>
    /// Primitives the scalar field setter_server queue length.
    /// </summary>
    /// <param name="item">The item.</param>
    /// <param name="value">The value.</param>
    private static void PrimitiveScalarFieldSetter_serverQueueLength(IBaseElement item, int value)
    {
      ((ServerComSpecValue)item).serverQueueLength = value;
    }

    /// <summary>
    /// Gets the class info.
    /// </summary>
    /// <returns>
    /// Delivers the class info.
    /// </returns>
    protected override DomainClassInfo GetDomainClassInfo()
    {
      if (staticClassInfo == null)
      {
        staticClassInfo = CreateDomainClassInfo();
      }

      return staticClassInfo;
    }
    
    /// <summary>
    /// serverQueueLength.
    /// </summary>
    // ReSharper disable ConvertToAutoProperty
    private int serverQueueLength = 1;
    /// <summary>
    /// The static class info.
    /// </summary>
    private static DomainClassInfo staticClassInfo;
  }
}
