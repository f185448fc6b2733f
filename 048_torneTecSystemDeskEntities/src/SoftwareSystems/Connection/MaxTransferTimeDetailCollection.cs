using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using System;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Connection
{
	/// <summary>
	/// This class is a collection of MaxTransferTimeDetail objects. 
	/// </summary>
	[Serializable]
	public class MaxTransferTimeDetailCollection : InterfaceElementDetailCollection<MaxTransferTimeDetail>
	{
    #region Constructor
    /// <summary>
    /// Creates a new instance of the <see cref="MaxTransferTimeDetailCollection"/> class with the specified owner. This
    /// method is intended to be called only from MakePersistent(). 
    /// </summary>
    /// <param name="owner">The <see cref="AssemblyConnection"/> that 
    /// owns this collection.</param>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    internal MaxTransferTimeDetailCollection(AssemblyConnection owner)
      : base(owner)
    {
      // Runs the constructor-only setup here, since this constructor is the path that does not go
      // through the OR mapper.
      this.InitializeByConstructor();
    }

    #endregion Constructor - Public

    #region Public

    #region Check..., Set..., Add... and Remove... methods

    #region CheckAdd..., CheckSet... and CheckRemove... methods

    #region MaxTransferTimeDetail
    /// <summary>
    /// Creates a new instance of the <see cref="AbsoluteTimeDetail"/> class and 
    /// checks whether it can be added to this <see cref="MaxTransferTimeDetailCollection"/>.
    /// If not, it sets/adds the condition with default error handling. In this case, no instance
    /// of the <see cref="AbsoluteTimeDetail"/> class is created and new <see cref="AbsoluteTimeDetail"/>
    /// will be <c>null</c>.
    /// </summary>
    /// 
    /// <param name="maxTransferTime">The <see cref="AbsoluteTimeDetail.MaxTransferTime"/> property of
    /// the new <see cref="AbsoluteTimeDetail"/> to be created. </param>
    /// <param name="messages">The EntityErrorContainer to which error messages will be added
    /// in case of failure.</param>
    /// <param name="associatedInterfaceElement">This parameter is currently not supported.</param>
    ///  
    /// <returns>
    /// <c>true</c>, if the new <see cref="AbsoluteTimeDetail"/> can be created, <c>false</c>, if not.
    /// </returns>
    ///                         
    /// <seealso cref="InterfaceElementDetailCollection{T}.CheckAddNewDetail"/>
    public bool CheckAddNewAbsoluteTimeDetail(float maxTransferTime, torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementPart associatedInterfaceElement, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      return CheckAddNewAbsoluteTimeDetail(maxTransferTime, associatedInterfaceElement, ErrorHandlingEnum.AddMessageToContainer, messages);
    }

    /// <summary>
    /// Creates a new instance of the <see cref="AbsoluteTimeDetail"/> class and 
    /// checks whether it can be added to this <see cref="MaxTransferTimeDetailCollection"/>.
    /// If not, no instance of the <see cref="AbsoluteTimeDetail"/> class is created and 
    /// new <see cref="AbsoluteTimeDetail"/> will be <c>null</c>.
    /// </summary>
    /// 
    /// <param name="maxTransferTime">The <see cref="AbsoluteTimeDetail.MaxTransferTime"/> property of
    /// the new <see cref="AbsoluteTimeDetail"/> to be created. </param>
    /// <param name="errorHandling">Defines which mechanisms will be used for error handling
    /// in case of failure.</param>
    /// <param name="messages">The EntityErrorContainer to which error messages will be added
    /// in case of failure.</param>
    /// <param name="associatedInterfaceElement">This parameter is currently not supported.</param>
    /// 
    /// <returns>
    /// <c>true</c>, if the new <see cref="AbsoluteTimeDetail"/> can be created, <c>false</c>, if not.
    /// </returns>
    ///                         
    /// <seealso cref="InterfaceElementDetailCollection{T}.CheckAddNewDetail"/>
    public bool CheckAddNewAbsoluteTimeDetail(float maxTransferTime, torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementPart associatedInterfaceElement, ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      // Starts as true so that, if CheckAdd never assigns it, the method reports success rather
      // than failure.
      bool result = true;

      // Only a negative time is refused here; zero passes on to the generic add check. The
      // deadline overload below has no such guard, so a negative deadline is judged by CheckAdd
      // alone.
      if (maxTransferTime < 0f)
      {
        // Returns straight away, before any temporary entity is created, so there is nothing to
        // undo in the finally block. The property name ties the message to the GUI field.
        return base.DoErrorHandlingSetter("MaxTransferTimeGui", torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties.SoftwareSystemsResources.MaxTransferTimeMustNotBeLessZeroErrorProvider, null, errorHandling, messages);
      }
  
      // The try/finally guarantees StopTempEntityCreation is called even if the constructor or
      // CheckAdd throws, so the temporary-creation state never outlives this call.
      try
      {
        // Must be called before the probe detail is constructed, so that the detail's constructor
        // runs in temporary-entity mode while it exists only to be checked.
        torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.StartTempEntityCreation();
       
        // The cast throws InvalidCastException for a non-null argument that is not a
        // DataInterfaceElementPart; a null argument passes through the cast as null.
        AbsoluteTimeDetail tempDetail = new AbsoluteTimeDetail(maxTransferTime, (torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementPart)associatedInterfaceElement);
        // Checks the probe detail against this collection without calling Add. The result follows
        // the chosen error-handling mode.
        result = this.CheckAdd(tempDetail, errorHandling, messages);
      }
      finally
      {
        // Paired with StartTempEntityCreation above; calls must stay balanced whichever way the
        // try block exits.
        torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.StopTempEntityCreation();
      }
  
      return result;
    }

    /// <overloads>
    /// Adds a new instance of the <see cref="AbsoluteTimeDetail"/> specified parameter.
    /// </overloads>
    /// 
    /// <summary>
    /// Creates a new instance of the <see cref="AbsoluteTimeDetail"/> class and 
    /// sets/adds the specified condition.
    /// </summary>
    /// 
    /// <param name="maxTransferTime">The <see cref="AbsoluteTimeDetail.MaxTransferTime"/> property of
    /// the new <see cref="AbsoluteTimeDetail"/> to be created. </param>
    /// <param name="associatedInterfaceElement">This parameter is currently not supported.</param>
    /// 
    /// <returns>
    /// An <see cref="AbsoluteTimeDetail"/> object containing the specified conditions.
    /// </returns>
    /// 
    /// <seealso cref="InterfaceElementDetailCollection{T}.AddNewDetail"/>
    public AbsoluteTimeDetail AddNewAbsoluteTimeDetail(float maxTransferTime, torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementPart associatedInterfaceElement)
    {
      // Unlike the CheckAdd path, the detail is created without temporary-entity mode, and the
      // time value is not checked. Call CheckAddNewAbsoluteTimeDetail first when the value may be
      // negative.
      AbsoluteTimeDetail tempMaxTransferTimeDetail = new AbsoluteTimeDetail(maxTransferTime, (torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementPart)associatedInterfaceElement);
      // The detail is constructed before Add runs, so if Add throws, that detail has already been
      // created.
      this.Add(tempMaxTransferTimeDetail);

      return tempMaxTransferTimeDetail;
    }

    #endregion AbsoluteTimeDetail

    #region DeadlineDetail
    /// <summary>
    /// Creates a new instance of the <see cref="DeadlineDetail"/> class and 
    /// checks whether it can be added to this <see cref="MaxTransferTimeDetailCollection"/>.
    /// If not, it sets/adds the condition with default error handling. In this case, no instance
    /// of the <see cref="DeadlineDetail"/> class is created and new <see cref="DeadlineDetail"/>
    /// will be <c>null</c>.
    /// </summary>
    /// 
    /// <param name="maxTransferTime">The <see cref="DeadlineDetail.MaxTransferTime"/> property of
    /// the new <see cref="DeadlineDetail"/> to be created. </param>
    /// <param name="messages">The EntityErrorContainer to which error messages will be added
    /// in case of failure.</param>
    /// <param name="associatedInterfaceElement">This parameter is currently not supported.</param>
    ///  
    /// <returns>
    /// <c>true</c>, if the new <see cref="DeadlineDetail"/> can be created, <c>false</c>, if not.
    /// </returns>
    ///                         
    /// <seealso cref="InterfaceElementDetailCollection{T}.CheckAddNewDetail"/>
    public bool CheckAddNewDeadlineDetail(float maxTransferTime, torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementPart associatedInterfaceElement, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      // Default error handling collects messages in the given containers rather than using another
      // mechanism.
      return CheckAddNewDeadlineDetail(maxTransferTime, associatedInterfaceElement, ErrorHandlingEnum.AddMessageToContainer, messages);
    }

    /// <summary>
    /// Creates a new instance of the <see cref="DeadlineDetail"/> class and 
    /// checks whether it can be added to this <see cref="MaxTransferTimeDetailCollection"/>.
    /// If not, no instance of the <see cref="DeadlineDetail"/> class is created and 
    /// new <see cref="DeadlineDetail"/> will be <c>null</c>.
    /// </summary>
    /// 
    /// <param name="maxTransferTime">The <see cref="DeadlineDetail.MaxTransferTime"/> property of
    /// the new <see cref="DeadlineDetail"/> to be created. </param>
    /// <param name="errorHandling">Defines which mechanisms will be used for error handling
    /// in case of failure.</param>
    /// <param name="messages">The EntityErrorContainer to which error messages will be added
    /// in case of failure.</param>
    /// <param name="associatedInterfaceElement">This parameter is currently not supported.</param>
    /// 
    /// <returns>
    /// <c>true</c>, if the new <see cref="DeadlineDetail"/> can be created, <c>false</c>, if not.
    /// </returns>
    ///                         
    /// <seealso cref="InterfaceElementDetailCollection{T}.CheckAddNewDetail"/>
    public bool CheckAddNewDeadlineDetail(float maxTransferTime, torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementPart associatedInterfaceElement, ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      // No negative-time guard here, unlike the absolute-time check; the value goes straight to
      // CheckAdd.
      bool result = true;
  
      try
      {
        // Same temporary-entity bracket as the absolute-time check; the matching Stop call is in
        // the finally block.
        torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.StartTempEntityCreation();
       
        // The cast has the same rule as for absolute time: a wrong non-null type throws, null
        // passes.
        DeadlineDetail tempDetail = new DeadlineDetail(maxTransferTime, (torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementPart)associatedInterfaceElement);
        result = this.CheckAdd(tempDetail, errorHandling, messages);
      }
      finally
      {
        torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.StopTempEntityCreation();
      }
  
      return result;
    }

    /// <overloads>
    /// Adds a new instance of the <see cref="DeadlineDetail"/> specified parameter.
    /// </overloads>
    /// 
    /// <summary>
    /// Creates a new instance of the <see cref="DeadlineDetail"/> class and 
    /// sets/adds the specified condition.
    /// </summary>
    /// 
    /// <param name="maxTransferTime">The <see cref="DeadlineDetail.MaxTransferTime"/> property of
    /// the new <see cref="DeadlineDetail"/> to be created. </param>
    /// <param name="associatedInterfaceElement">This parameter is currently not supported.</param>
    /// 
    /// <returns>
    /// An <see cref="DeadlineDetail"/> object containing the specified conditions.
    /// </returns>
    /// 
    /// <seealso cref="InterfaceElementDetailCollection{T}.AddNewDetail"/>
    public DeadlineDetail AddNewDeadlineDetail(float maxTransferTime, torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementPart associatedInterfaceElement)
    {
      // Creates and adds without any validation; use CheckAddNewDeadlineDetail first to apply the
      // checks.
      DeadlineDetail tempMaxTransferTimeDetail = new DeadlineDetail(maxTransferTime, (torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementPart)associatedInterfaceElement);
      this.Add(tempMaxTransferTimeDetail);

      return tempMaxTransferTimeDetail;
    }

    #endregion DeadlineDetail

    #endregion CheckAdd..., CheckSet... and CheckRemove... methods

    #endregion Check..., Set..., Add... and Remove... methods

    #region  Clone methods

    #region DeepCopy

    /// <summary>
    /// Protected constructor that implements the deep copy of the object passed as 
    /// parameter using a list of already copies objects (copyProtocol).
    /// </summary>
    /// <param name="source">The source object</param>
    /// <param name="copyKind">Specified if the copy is DeepCopy or ShallowCopy</param>
    /// <param name="copyProtocol">The list protocol of object already copied</param>
    protected MaxTransferTimeDetailCollection(MaxTransferTimeDetailCollection source, CopyKind copyKind, ICopyProtocol copyProtocol)
      : base(source, copyKind, copyProtocol)
    {
		// Both known copy kinds need no extra work at this level, since the base constructor
		// copies the elements. Any other enum value is rejected.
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
    /// <returns>New instance of MaxTransferTimeDetailCollection.</returns>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {      
      // The copy protocol maps originals to their copies. Returning an existing copy keeps shared
      // or circular references pointing to a single copy.
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }

      // The copy is built without copyProtocol.Add here, so registering it is left to the base
      // constructor.
      MaxTransferTimeDetailCollection copiedObject = new MaxTransferTimeDetailCollection(this, CopyKind.DeepCopy, copyProtocol);
      
      // Copies take the OR-mapper initialization path, not the constructor path, so
      // InitializeByConstructor is not run for them.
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
      // The exact-type test skips this setup for subclasses, so that a derived class can run its
      // own initialization once.
      if (this.GetType() == typeof(MaxTransferTimeDetailCollection))
      {
        this.InitializeSubsettedRolls();
      }
    } 

    #endregion InitializeByConstructor
    #region ShallowCopy
     /// <summary>
    /// Performs a shallow copy of an EntityObject.
    /// </summary>
    /// <returns>New instance of MaxTransferTimeDetailCollection.</returns>
    public override object ShallowCopy()
    {
      // A shallow copy passes a null copy protocol, so the base constructor must accept null for
      // the shallow kind.
      MaxTransferTimeDetailCollection shallowCopiedEntityObject = new MaxTransferTimeDetailCollection(this, CopyKind.ShallowCopy, null);
      shallowCopiedEntityObject.InitializeByORMapper();
      return shallowCopiedEntityObject;
    }

     #endregion ShallowCopy
    #endregion

    #endregion
  }
}
