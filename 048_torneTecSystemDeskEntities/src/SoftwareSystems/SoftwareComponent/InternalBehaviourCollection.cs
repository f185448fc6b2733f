using System;
using System.ComponentModel;

using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;

using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.Simulations;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;






namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
 /// <summary>
   /// Represents a collection 'InternalBehaviourCollection'.
  ///  </summary> 
  [Serializable()]
  [NotificationDelegation("AtomicSoftwareComponentNamespaceContext","NamespaceContext")]
  public class InternalBehaviourCollection : SoftwareSystemBaseCollection<InternalBehaviourEntity>
  {
  
  /// <summary>
  /// This is the key under which errors for the role are kept in PropertyErrorMessages. It differs
  /// from the role's own name.
  /// </summary>
  private const string AtomicSoftwareComponentNamespaceContextPropertyName = "AtomicSoftwareComponentNamespaceContextGui";
  ///<summary> 
  /// Creates an instance of the class <see cref="InternalBehaviourEntity" />.
  /// </summary> 
  public override 
   InternalBehaviourEntity CreateNew() 
  {
    // New items are bound to the component that owns this collection.
    return new InternalBehaviourEntity(this.AtomicSoftwareComponentNamespaceContext);
    
  }


    // Calculated Role   
    #region DefaultInternalBehaviour  
    ///<summary> 
    /// Checks whether a new instance of class <see cref="InternalBehaviourEntity" /> can be added to the current collection.
    /// The operation is restricted by the <paramref name="messages"/> parameter. The settings of the messages 
    /// denote if the execution is susceptible and the requested message type will be passed 
    /// to the caller.
    /// </summary> 
    /// <param name="messages">Container for EntityMessages corresponding the entire operation.</param>
    /// <returns>A value of <strong>true</strong> if all checks pass, otherwise <strong>false</strong>.</returns>
    public 
     bool CheckAddNewInternalBehaviour(params  EntityMessageContainer[] messages) 
    {
      // The default handling is Supress.
      return this.CheckAddNewInternalBehaviour(ErrorHandlingEnum.Supress,messages);
    }
    
    ///<summary> 
    /// Checks whether a new instance of class <see cref="InternalBehaviourEntity" /> can be added to the current collection.
    /// The operation is restricted by the <paramref name="messages"/> parameter. The settings of the messages 
    /// denote if the execution is susceptible and the requested message type will be passed 
    /// to the caller.
    /// </summary> 
    /// <param name="errorHandling">Availability of messages to be codirectional or countervariant
    /// to the supression state of the message.</param>
    /// <param name="messages">Container for EntityMessages corresponding the entire operation.</param>
    /// <returns>A value of <strong>true</strong> if all checks pass, otherwise <strong>false</strong>.</returns>
    public 
     bool CheckAddNewInternalBehaviour(ErrorHandlingEnum errorHandling, params  EntityMessageContainer[] messages) 
    {
      return this.CheckAddNew(errorHandling, messages);
    }
    
    ///<summary> 
    /// Creates a new instance of class <see cref="InternalBehaviourEntity" /> and adds it to the current collection.
    /// </summary> 
    /// <returns>New created object of type <see cref="InternalBehaviourEntity" />.</returns>
    public 
     InternalBehaviourEntity AddNewInternalBehaviour() 
    {
      return this.AddNew();
    }
    
    private InternalBehaviourEntity defaultInternalBehaviour;
    
    
    /// <summary>
    ///  Gets or sets the value of the calculated role 'DefaultInternalBehaviour'.
    ///  </summary>  
    /// <remarks>
    /// This reference directs to the default InternalBehaviour.
    /// </remarks> 
    public 
    InternalBehaviourEntity DefaultInternalBehaviour
    {
      // This getter has side effects. It keeps the cached default in step with the component's
      // DefaultInternalBehaviour role and may write a repaired value back to that role.
      get
      {
        if (this.AtomicSoftwareComponentNamespaceContext.DefaultInternalBehaviour.CheckGetTarget())
        {
          InternalBehaviourEntity newdefaultInternalBehaviour = this.AtomicSoftwareComponentNamespaceContext.DefaultInternalBehaviourTarget; 
          if (this.defaultInternalBehaviour != newdefaultInternalBehaviour)
          {
            if (newdefaultInternalBehaviour != null) {
              // A target that is not in this collection is not accepted. If the collection is
              // empty, the cached field keeps whatever it held before.
              if (this.Contains(newdefaultInternalBehaviour)) {
                this.defaultInternalBehaviour = newdefaultInternalBehaviour;
              } else if (this.Count > 0) {
                // The first item becomes the default and is written back, so the stored role and
                // the cache agree on the next read.
                this.AtomicSoftwareComponentNamespaceContext.DefaultInternalBehaviour.Update(this[0]);
                this.defaultInternalBehaviour = this[0];
              }
            } else {
              // A role that resolves to null clears the cache, so the getter returns null.
              this.defaultInternalBehaviour = newdefaultInternalBehaviour;
            }
          }
        } else if (this.AtomicSoftwareComponentNamespaceContext.DefaultInternalBehaviour.IsEmpty) {
            if (this.Count > 0) {
              this.AtomicSoftwareComponentNamespaceContext.DefaultInternalBehaviour.Update(this[0]);
              this.defaultInternalBehaviour = this[0];
            }
        }  else {
            // The role can be neither read nor is it empty, so the cache is dropped and null is
            // returned.
            this.defaultInternalBehaviour = null;
        }
        return this.defaultInternalBehaviour;
      }
      set
      {
        // Assigning the current value again does nothing, so no notifications fire. Membership is
        // not checked here. On the next read the getter replaces a non-member with the first item.
        if (this.defaultInternalBehaviour != value)
        {
          this.defaultInternalBehaviour = value;
          // The role is updated before the notifications, so handlers reading the default see the
          // new value.
          this.AtomicSoftwareComponentNamespaceContext.DefaultInternalBehaviour.Update(value);
          // Every item is told to refresh 'ActualImage', not only the old and new default.
          foreach (InternalBehaviourEntity item in this) {
            item.FirePropertyChangedEvent("ActualImage");
          }
          NotifyPropertyChanged("DefaultInternalBehaviour");
        }
      }
    }
    #endregion  
  
    #region GUI notifications
  
    // GUI notifications
    protected override bool InternalRemove(InternalBehaviourEntity item, bool bare) {
      bool result;
      result = base.InternalRemove(item, bare);
      // Removing an item can change which item the getter falls back to, which is always the first
      // one. So all remaining items refresh 'ActualImage'.
      foreach (InternalBehaviourEntity instance in this) {
         instance.FirePropertyChangedEvent("ActualImage");
      }
      return result;
    }
    
    protected override void InternalReplace(int index, InternalBehaviourEntity item) {
      base.InternalReplace(index, item);
      // A replacement at index 0 can change the fallback default, so all items refresh
      // 'ActualImage' after the base replace.
      foreach (InternalBehaviourEntity instance in this) {
        instance.FirePropertyChangedEvent("ActualImage");
      }
    }
            
    #endregion 
  
    #region Misc  
  
    // Misc    
  
   
  /// <summary>
  /// Inner standard constructor for using in <see cref="CreateNew" /> respectively in <strong>Initialize</strong> methods..
  /// </summary>   
  internal
  InternalBehaviourCollection(AtomicSoftwareComponentType namespaceContext) : 
    base(namespaceContext) {
    this.defaultInternalBehaviour = null;
    this.InitializeByConstructor();
  }
  ///<summary> 
  /// Inner copy constructor for using in <see cref="ICloneableEntity" />.
  /// </summary> 
  protected
  InternalBehaviourCollection(InternalBehaviourCollection source, CopyKind copyKind, ICopyProtocol copyProtocol) : 
          base(source, copyKind, copyProtocol)
  {
    // Only shallow and deep copies are accepted. Any other value throws ArgumentException, but
    // only after the base copy constructor has run.
    switch(copyKind) {
      case torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy:
      case torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.DeepCopy:
      break;
      default:
           string exceptionStringResult;
           exceptionStringResult = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
      throw new System.ArgumentException(exceptionStringResult);
    }
  }
      
  #endregion 
  
  #region Role
       
       
   /// <summary>
   ///  Gets the value of the role 'AtomicSoftwareComponentNamespaceContext'.
   ///  </summary>  
   /// <remarks>
   /// This reference directs to the actual SoftwareComponent.
   /// </remarks> 
   [Category("Debug")]
   public
      virtual AtomicSoftwareComponentType AtomicSoftwareComponentNamespaceContext
   {
     get
     {
       AtomicSoftwareComponentType result;
       // With Ignore, a context that cannot be obtained gives null instead of messages or an
       // error. Callers such as the DefaultInternalBehaviour getter dereference it directly.
       this.TryGetAtomicSoftwareComponentNamespaceContext(out result, ErrorHandlingEnum.Ignore); 
       return result;
     }
   }
    
   ///<summary> 
   /// Checks if the role 'AtomicSoftwareComponentNamespaceContext' can be queried and possibly queue up messages.
   ///  </summary>   
   /// <param name="messages">
   ///   Container for <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer"/>.
   /// </param>        
   /// <returns>
   /// A value of <strong>true</strong>, if it is possible to get the role 'AtomicSoftwareComponentNamespaceContext', otherwise <strong>false</strong>.
   /// </returns>
   public 
   bool CheckGetAtomicSoftwareComponentNamespaceContext(params EntityMessageContainer[] messages)
   {
     return this.CheckGetAtomicSoftwareComponentNamespaceContext(ErrorHandlingEnum.Supress, messages);              
   }
   
   ///<summary> 
   /// Checks if the role 'AtomicSoftwareComponentNamespaceContext' can be queried and possibly queue up messages.
   ///  </summary>   
   /// <param name="messages">
   ///   Container for <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer"/>.
   /// </param>      
   ///<param name="errorHandling"> 
   /// Availability of messages to be codirectional or countervariant to the supression state of the message.
   /// </param>  
   /// <returns>  A value of <strong>true</strong> if it is possible to get the role 'AtomicSoftwareComponentNamespaceContext', otherwise <strong>false</strong>.
   /// </returns>          
   internal
   bool CheckGetAtomicSoftwareComponentNamespaceContext(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
   {
     // Process mode first drops any earlier error stored under the GUI property key, so a stale
     // message does not outlive a passing check.
     if (errorHandling == ErrorHandlingEnum.Process){
       this.PropertyErrorMessages.Remove(AtomicSoftwareComponentNamespaceContextPropertyName);
     }
    bool result = this.CheckGetNamespaceContext(errorHandling, messages);      
    // The check short-circuits. The subset check runs only when the plain NamespaceContext could
    // be read.
    result = result && this.InternalCheckGetAtomicSoftwareComponentNamespaceContext(errorHandling, messages);      
    return result;
   }
    
    
    // internal role
  
  ///<summary>
  /// Checks if the role 'AtomicSoftwareComponentNamespaceContext' can be derived from the namespace context.
  ///  </summary>             
  /// <param name="messages">
  ///   Container for <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer"/>.
  /// </param> 
  /// <param name="errorHandling"> 
  /// Availability of messages to be codirectional or countervariant to the supression state of the message.
  /// </param>   
  /// <returns>  A value of <strong>true</strong> if it is possible to get the role 'AtomicSoftwareComponentNamespaceContext', otherwise <strong>false</strong>.
  /// </returns>      
  internal
  bool InternalCheckGetAtomicSoftwareComponentNamespaceContext(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
  {
   bool result;
   result = EntityBase.CheckGetSubsettedProperty<AtomicSoftwareComponentType>(this.NamespaceContext, "NamespaceContext", "AtomicSoftwareComponentNamespaceContext", this, errorHandling, messages);
   return result;
  }
      
  ///<summary> 
  /// Will try to get the role 'AtomicSoftwareComponentNamespaceContext'.
  /// </summary>             
  /// <param name="value">
  /// Out-parameter for the item which is returned, if the operation succeeds.
  /// </param>  
  /// <param name="messages">
  ///   Container for <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer"/>.
  /// </param> 
  /// <param name="errorHandling"> 
  /// Availability of messages to be codirectional or countervariant to the supression state of the message.
  /// </param>   
  /// <returns>  A value of <strong>true</strong> if it is possible to get the role 'AtomicSoftwareComponentNamespaceContext', otherwise <strong>false</strong>.
  /// </returns>
  private
  bool TryGetAtomicSoftwareComponentNamespaceContext(out AtomicSoftwareComponentType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
  {
    bool result = true;    
    if (this.CheckGetAtomicSoftwareComponentNamespaceContext(errorHandling, messages))
    {
    value = this.GetAtomicSoftwareComponentNamespaceContext();
    }
    else
    {
      result = false;
      value = null; 
    }
    return result;     
  }
  
      
  ///<summary> 
  /// Will try to get the role 'AtomicSoftwareComponentNamespaceContext'.
  /// </summary>             
  /// <param name="value">
  /// Out-parameter for the item which is returned, if the operation succeeds.
  /// </param>  
  /// <param name="messages">
  ///   Container for <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer"/>.
  /// </param> 
  /// <returns>  A value of <strong>true</strong> if it is possible to get the role 'AtomicSoftwareComponentNamespaceContext', otherwise <strong>false</strong>.
  /// </returns>   
  public
    bool TryGetAtomicSoftwareComponentNamespaceContext(out AtomicSoftwareComponentType value, params EntityMessageContainer[] messages)
  {
    return this.TryGetAtomicSoftwareComponentNamespaceContext(out value, ErrorHandlingEnum.Supress, messages);              
  }
 
  private 
  AtomicSoftwareComponentType GetAtomicSoftwareComponentNamespaceContext() {
    // The cast is guarded only by the check in TryGet. Called without that check, a context of
    // another type would throw InvalidCastException.
    return (AtomicSoftwareComponentType) this.NamespaceContext;
  }     
  
 
  #endregion 
            
  #region ICloneableEntity
       
  /// <summary>
  ///   The method <strong>DeepCopy</strong> is the essental method of the interface
  ///   <strong>ICloneableEntity</strong> and clones a complete network of classes
  ///   implementing the interface <strong>IEntityBase</strong>.
  /// </summary>
  /// <remarks>
  ///   To guarantee the class consistency of the model you have to handle the
  ///   sequence of copies carefully. Because of this, the method has a parameter
  ///   <strong>CopyProtocol</strong> to manage the class consistency.  
  ///   The method is always called at source instance which service is requested.  
  ///   It's only important to consider following rule: Always clone a subsetted   
  ///   role of an entity together with all more common subsetted roles.
  ///   So the complete class consistency is kept.
  /// </remarks>
  /// <param name="copyProtocol">
  ///   Protocol object to manage the consistency of a sequence of copy processes.
  /// </param>
  /// <returns>
  ///   Returns the deep copy of the <strong>IEntityBase</strong> object.
  /// </returns>
   internal override
   object
   DeepCopy(ICopyProtocol copyProtocol)
   {
      // A source already in the protocol returns its existing copy. Shared or cyclic references
      // are therefore copied once.
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }

      InternalBehaviourCollection copy = 
        new InternalBehaviourCollection(this, CopyKind.DeepCopy, copyProtocol);
      // The copy is finished the same way as an instance loaded from storage.
      copy.InitializeByORMapper();
      return copy;
   }

  /// <summary>
  ///   The method <strong>ShallowCopy</strong> is one method of the interface
  ///   <strong>ICloneableEntity</strong> and clones the instance.
  /// </summary>
  /// <returns>
  ///   Returns the shallow copy of the <strong>IEntityBase</strong> object.
  /// </returns>
  public override object ShallowCopy()
  {
    InternalBehaviourCollection copy = 
    new InternalBehaviourCollection(this, CopyKind.ShallowCopy, null);
    copy.InitializeByORMapper();
    return copy;
  }
   
   #endregion 
    
  
    #region Initialization of entity class instance
    
    // Initialization of entity class instance
    private
    void InitializeByConstructor() {
      // The exact-type test leaves subclasses to run their own initialisation, so subsetted roles
      // are not initialised twice.
      if (this.GetType() == typeof(InternalBehaviourCollection) )  { 
          // Initializes the calculated roles 'SubsettedRolls'.
          this.InitializeSubsettedRolls();
      }
    }
	  
    #endregion 

  }
}
