using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using System;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Connection
{
	/// <summary>
	/// Represents a deadline constraint: If the <see cref="MaxTransferTimeDetail.MaxTransferTime"/> is exceeded the data is not transferred any more from the sender to the receiver.
	/// </summary>
	[Serializable]
	public class DeadlineDetail : MaxTransferTimeDetail
	{
    #region Constructor
    /// <summary>
    /// Class constructor for a <see cref="DeadlineDetail"/> element.
    /// </summary>
    /// <param name="associatedInterfaceElement">This parameter is currently not supported.</param>
    /// <param name="maxTransferTime">The maximum transfer time to assign to the <see cref="MaxTransferTimeDetail.MaxTransferTime"/> property of the element.</param>
    public DeadlineDetail(float maxTransferTime, torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementPart associatedInterfaceElement)
      : base(maxTransferTime, associatedInterfaceElement)
    {
      // Runs the constructor-only setup, which includes making the new detail persistent.
      this.InitializeByConstructor();
    }

    /// <summary>
    /// Creates a new instance of the <see cref="DeadlineDetail"/> class with 
    /// the specified ORInitialize object. This constructor is required by the 
    /// OR-Mapper.
    /// </summary>
    public DeadlineDetail(torneTec.SystemDesk.Entities.EntityFoundation.ORInitialize init)
      : base(init)
    {
    }

    #endregion Constructor - Public

    #region Public
    #region  Clone methods

    #region DeepCopy

    /// <summary>
    /// Protected constructor that implements the deep copy of the object passed as 
    /// parameter using a list of already copies objects (copyProtocol).
    /// </summary>
    /// <param name="source">The source object</param>
    /// <param name="copyKind">Specified if the copy is DeepCopy or ShallowCopy</param>
    /// <param name="copyProtocol">The list protocol of object already copied</param>
    protected DeadlineDetail(DeadlineDetail source, CopyKind copyKind, ICopyProtocol copyProtocol)
      : base(source, copyKind, copyProtocol)
    {
		// Both copy kinds are accepted with no extra per-class work. An undefined CopyKind value
		// throws ArgumentException.
		switch (copyKind)
		{
			case CopyKind.DeepCopy: 
                break;
			case CopyKind.ShallowCopy: 
                break;
			default:
                string errString = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                throw new ArgumentException(errString);
		}
    }

    /// <summary>
    /// Creates deep copy for EntityObject.
    /// </summary>
    /// <param name="copyProtocol">Protocol of performed copy process.</param>
    /// <returns>New instance of DeadlineDetail.</returns>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {      
      // Returns the copy already made for this instance, so that repeated or circular references
      // share one copy.
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }

      DeadlineDetail copiedObject = new DeadlineDetail(this, CopyKind.DeepCopy, copyProtocol);
      
      // Initialization after copying follows the OR-mapper path, which does not call
      // MakePersistent.
      copiedObject.InitializeByORMapper();
      return copiedObject;
    }

    #endregion
    #region InitializeByConstructor

    /// <summary>
    /// This method is called if an object of this type is created by its 
    /// constructor and not by the ORmapper.
    /// </summary>
    private void InitializeByConstructor()
    {
      // The exact-type test means a subclass skips this step and must do its own setup.
      if (this.GetType() == typeof(DeadlineDetail))
      {
        this.InitializeSubsettedRolls();
      }
      // Persisted only when the runtime type is exactly DeadlineDetail, and only after the rolls
      // are initialized. A subclass must call MakePersistent itself.
      if (this.GetType() == typeof(DeadlineDetail))
      {
        this.MakePersistent();
      }
    } 

    #endregion InitializeByConstructor
    #region InitializeByORMapper
    
    /// <summary>
    /// Implements initialization of an EntityObject by using of ORMapper.
    /// </summary>
    public override void InitializeByORMapper()
    {
      // The base initialization must run first, before this class's own rolls are set up.
      base.InitializeByORMapper();
      
      if (this.GetType() == typeof(DeadlineDetail))
      {
        this.InitializeSubsettedRolls();
      }
    } 
    #endregion InitializeByORMapper

    #region ShallowCopy
     /// <summary>
    /// Performs a shallow copy of an EntityObject.
    /// </summary>
    /// <returns>New instance of DeadlineDetail.</returns>
    public override object ShallowCopy()
    {
      DeadlineDetail shallowCopiedEntityObject = new DeadlineDetail(this, CopyKind.ShallowCopy, null);
      
      // Unlike the collection's ShallowCopy, this one initializes from the source object rather
      // than through InitializeByORMapper.
      shallowCopiedEntityObject.InitializeShallowCopy(this);
      
      return shallowCopiedEntityObject;
    }

     #endregion ShallowCopy

    #endregion
    #endregion
  }
}
