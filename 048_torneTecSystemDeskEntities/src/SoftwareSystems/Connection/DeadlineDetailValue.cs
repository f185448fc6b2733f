namespace torneTec.SystemDesk.Entities.SoftwareSystems.Connection
{
  using System;
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
  using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
  using Telerik.OpenAccess;

  /// <summary>
  /// This element represents a maximum transfer time detail value using the deadline kind.
  /// </summary>
  [DomainClassInfoAttribute]
  [Persistent]
  [Serializable]
  public sealed class DeadlineDetailValue : MaxTransferTimeDetailValue
  {
    /// <summary>
    /// Shared by all instances and built lazily on the first call to GetDomainClassInfo, so the
    /// class info is created at most once per type.
    /// </summary>
    private static DomainClassInfo staticClassInfo = null;

    /// <summary>
    /// Initializes a new instance of the <see cref="DeadlineDetailValue"/> class.
    /// </summary>
    [System.Obsolete("Only ORM purposes")]
    private DeadlineDetailValue() : base()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DeadlineDetailValue"/> class.
    /// </summary>
    /// <param name = "maxTransferTime">The max transfer time.</param>
    /// <param name = "associatedInterfaceElement">The associated interface.</param>
    [System.Obsolete("Only ORM purposes")]
    public DeadlineDetailValue(float maxTransferTime, DataInterfaceElementValue associatedInterfaceElement) : base(maxTransferTime, associatedInterfaceElement)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DeadlineDetailValue"/> class.
    /// </summary>
    /// <param name = "name">The element name.</param>
    /// <param name = "owner">The element owner.</param>
    private DeadlineDetailValue(string name, Namespace owner) : base(name, owner)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DeadlineDetailValue"/> class.
    /// </summary>
    /// <param name = "owner">The element owner.</param>
    /// <param name = "maxTransferTime">The max transfer time.</param>
    /// <param name = "associatedInterfaceElement">The associated interface.</param>
    public DeadlineDetailValue(Namespace owner, float maxTransferTime, DataInterfaceElementValue associatedInterfaceElement) : base(owner, maxTransferTime, associatedInterfaceElement)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DeadlineDetailValue"/> class.
    /// </summary>
    /// <param name = "source">The source element.</param>
    /// <param name = "copyProtocol">The copy protocol.</param>
    private DeadlineDetailValue(DeadlineDetailValue source, ICopyProtocol copyProtocol) : base(source, copyProtocol)
    {
    }

    /// <summary>
    /// Builds a value from a library element: a unique default name is derived in the owner from
    /// the library element's name, the link is set, then data is pulled from the library.
    /// </summary>
    internal static DeadlineDetailValue CreateNew(Namespace owner, DeadlineDetail libraryElement)
    {
      string name = Namespace.CreateNewDefaultName(owner, null, libraryElement.Name);
      DeadlineDetailValue orm = new DeadlineDetailValue(name, owner);
      // The link must be set before synchronizing, because synchronization reads from the linked
      // library element.
      orm.LibraryElementLink = libraryElement;
      orm.SynchronizeFromLibrary();
      return orm;
    }

    /// <summary>
    /// A copy protocol maps originals to copies; returning an already registered copy keeps shared
    /// references shared and stops endless recursion on cycles.
    /// </summary>
    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }

      DeadlineDetailValue theCopiedElement = new DeadlineDetailValue(this, copyProtocol);
      // The copy constructor alone leaves the instance uninitialized; this completes it the same
      // way the ORM does for loaded objects.
      theCopiedElement.InitializeByORMapper();
      return theCopiedElement;
    }

    /// <summary>
    /// See the base element
    /// </summary>
    protected override DomainClassInfo CreateDomainClassInfo()
    {
      // Adds nothing to the base class info; kept as an override so GetDomainClassInfo caches per
      // this type.
      DomainClassInfo classInfo = base.CreateDomainClassInfo();
      return classInfo;
    }

    /// <summary>
    /// See the base element
    /// </summary>
    protected override DomainClassInfo GetDomainClassInfo()
    {
      // The null check is not locked, so concurrent first calls may each build the info; the last
      // assignment wins.
      if (staticClassInfo == null)
      {
        staticClassInfo = CreateDomainClassInfo();
      }

      return staticClassInfo;
    }
  }
}
