namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
  /// <summary>
  /// DataElementType
  /// </summary>
  [System.Serializable]
  public class DataElementType : torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementType, 
    torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.IDataElementType, 
    torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ILimited, 
    torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.IScaleable
  {
    #region Public properties

    // Keep in mind that EntityImages of IDataInterfaceElementType must be overridden too!
    public override torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityImageDictionary EntityImages
    {
      // Adds this type's icons to those of the base class, so all inherited icons stay available.
      get { return base.EntityImages.AddRange(DataElementInformation.AllIcons); }
    }

    public static System.Drawing.Image DefaultEntityIcon
    {
      get { return torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementInformation.DefaultIcon.Value; }
    }
    
    public override System.Collections.Generic.KeyValuePair<string, System.Drawing.Image> DefaultImageInformation
    {
      get { return torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementInformation.DefaultIcon; }
    }


    // For debugging/administration purposes. Indicates an object (that is a torneTec.SystemDesk.Entities.EntityFoundation.IBrowsableEntity) whether it is generally visible in class browser or not.
    [System.ComponentModel.Category("Debug")]
    public override bool IsBrowsableEntity
    {
      // Always false: data elements are reached through their owner in the class browser.
      get { return false; }
    }

    // For debugging/administration purposes. Returns the qualified name as it would be displayed in a class browser.
    [System.ComponentModel.Category("Debug")]
    public override torneTec.SystemDesk.Entities.EntityFoundation.Core.Pathname VisibleQualifiedName
    {
      get
      {
        if (CheckGetName())
        {
          // An element with an owner shows the owner's path rather than its own name; without one
          // it falls back to a path made of its name alone.
          if (CheckGetOwner() && Owner != null)
            return (Owner as torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystemEntityPart).VisibleQualifiedName;
          else
            return new torneTec.SystemDesk.Entities.EntityFoundation.Core.Pathname(Name);
        }
        // With no readable name, an empty Pathname is returned instead of null.
        return new torneTec.SystemDesk.Entities.EntityFoundation.Core.Pathname();
      }
    }

    /// <summary>
    /// For debugging/administration purposes: Returns the object (that is a torneTec.SystemDesk.Entities.EntityFoundation.IBrowsableEntity) which is to be shown in the class browser (not necessarily this object's direct owner).
    /// </summary>
    [System.ComponentModel.Category("Debug")]
    public override torneTec.SystemDesk.Entities.EntityFoundation.IBrowsableEntity GetVisibleEntity()
    {
      // Returns null when there is no owner, since this element is never shown in the class
      // browser itself.
      if (CheckGetOwner() && Owner != null)
        return (Owner as torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystemEntityPart).GetVisibleEntity();
      return null;
    }
    #endregion

    
    
    #region Construction, destruction, initialization: System.Type(.Serializable), management information

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="name">Name of the new object</param>
    /// <param name="owner">Owner of the new object</param>
    public DataElementType(string name, torneTec.SystemDesk.Entities.Projects.LibraryFolder owner)
      : base(name, owner)
    {
      InitializeByConstructor();
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="init">Init data for the new object</param>
    public DataElementType(torneTec.SystemDesk.Entities.EntityFoundation.ORInitialize init)
      : base(init)
    {
    }

    /// <summary>
    /// Copy constructor
    /// </summary>
    /// <param name="source">Instance to copy from</param>
    /// <param name="copyKind">Kind of copy</param>
    /// <param name="copyProtocol">Copy protocol</param>
    protected DataElementType(DataElementType source, torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind copyKind, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
      : base(source, copyKind, copyProtocol)
    {
      string msg;
      // Only deep and shallow copies are accepted; any other CopyKind value throws
      // ArgumentException after the base copy constructor has already run.
      switch (copyKind)
      {
        case torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.DeepCopy:
        case torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy:
          break;
        default:
          msg = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
          throw new System.ArgumentException(msg);
      }
    }

    /// <summary>
    /// Creates a new instance of the object that is a deep copy of this instance
    /// </summary>
    /// <param name="copyProtocol">Copy protocol</param>
    /// <returns>Deep copied instance of this object</returns>
    internal override object DeepCopy(torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
    {
      // Returning the copy the protocol already holds keeps shared or cyclic references pointing
      // to one copy and stops endless recursion.
      if (copyProtocol.Contains(this))
        return copyProtocol[this];

      DataElementType newObj = new DataElementType(this, torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.DeepCopy, copyProtocol);
      // A deep copy is finished like a loaded object, so it gets the base initialization and its
      // roles without being made persistent here.
      newObj.InitializeByORMapper();

      return newObj;
    }

    /// <summary>
    /// Called by constructors.
    /// </summary>
    private void InitializeByConstructor()
    {
      // The exact-type test means only a direct DataElementType runs these steps here; a subclass
      // constructor is expected to run its own, so roles are not set up twice and the object is
      // not made persistent before the subclass is fully built.
      if (GetType() == typeof(torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementType))
        InitializeSubsettedRolls();

      // Persistence comes after the subsetted roles are initialized, so the object is stored with
      // its roles already set.
      if (GetType() == typeof(torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementType))
        MakePersistent();
    }

    /// <summary>
    /// Called directly after construction when object is loaded from the ORMapper.
    /// </summary>
    public override void InitializeByORMapper()
    {
      base.InitializeByORMapper();

      // Same exact-type test as in InitializeByConstructor: loading from the ORMapper sets up
      // roles but never calls MakePersistent, since the object already comes from storage.
      if (GetType() == typeof(torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementType))
        InitializeSubsettedRolls();
    }

    /// <summary>
    /// Implements the MEMBER_SEMANTICS_SHALLOW copy protocol.
    /// Creates a new instance of the object that is a shallow copy of this instance.
    /// </summary>
    /// <returns>Shallow copied object.</returns>
    public override object ShallowCopy()
    {
      // A shallow copy passes a null protocol, so the copy chain must not depend on one for
      // ShallowCopy.
      DataElementType newObj = new DataElementType(this, torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy, null);
      newObj.InitializeShallowCopy(this);

      return newObj;
    }
    #endregion
  }
}
