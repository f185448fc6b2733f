/*
 * Abstract entity base that adds to a hardware-based resource consumption an owning
 * ImplementationEntity, a reference to a Runnable, and two owned collections: memory section
 * locations and an object-reference list named ExterrnalLibrary. Every property follows the same
 * layering: the public getter or setter calls a private Try method in ThrowException mode, the Try
 * method runs the matching Check method, and only a passing check reads or writes the backing
 * field (or the inherited Owner). Each Check method first clears that property's stored error
 * messages when called with SetNewMessages. Fields are created in Initialize, copied one by one in
 * the copy constructor, and registered as owned entities in InitializeSubsettedRolls.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml.Serialization;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Implementation
{
        /// <summary>
        /// ExecutionTime - implements EntityBase which uses a eval method like get_..., bool Check{GetOrSet}...PROPERTYNAME, ...
        /// </summary>
        [ Serializable()]
        [ NotificationDelegation( "ExecutionTimeOwner", "Owner" )]
        public abstract class ExecutionTime : HardwareBasedResourceConsumption
        {
            #region local field properties
                /// <summary>
                /// Owned list of object references, exposed read-only through ExterrnalLibrary;
                /// Initialize builds it with a fixed Guid, and the copy constructor replaces it
                /// with a copy of the source's list.
                /// </summary>
                private torneTec.SystemDesk.Entities.EntityFoundation.Collections.ObjectReferenceList exterrnalLibrary;
                /// <summary>
                /// Owned list of memory section locations; it is exposed only as IEntityList with
                /// no setter, so callers change its contents, not the list object.
                /// </summary>
                private torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<MemorySectionLocation> memorySectionLocations;
                /// <summary>
                /// Reference wrapper for the Runnable; Initialize creates it with a null target,
                /// and the Runnable setter can replace the wrapper itself.
                /// </summary>
                private torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference runnable;
                private System.Guid runnableId;
            #endregion local field properties

            #region string constants of local field properties
                /// <summary>
                /// Keys into PropertyErrorMessages: each Check method removes the entry under its
                /// key before a SetNewMessages check. They end in "Gui" and differ from the names
                /// passed to NotifyPropertyChanged.
                /// </summary>
                private const string ExecutionTimeOwnerPropertyName = "ExecutionTimeOwnerGui";
                private const string ExterrnalLibraryPropertyName = "ExterrnalLibraryGui";
                private const string MemorySectionLocationsPropertyName = "MemorySectionLocationsGui";
                private const string RunnablePropertyName = "RunnableGui";
            #endregion string constants of local field properties

            #region Constructors
                /// <summary>
                /// Used by or-mapper
                /// </summary>
                public ExecutionTime(torneTec.SystemDesk.Entities.EntityFoundation.ORInitialize init) 
                    : base( init)
                {
                    // The OR-mapper path creates the three fields directly here, so they are
                    // non-null on this path as on the user path, which reaches the same Initialize
                    // through InitializeByConstructor.
                    Initialize();
                }
                /// <summary>
                /// Protected copy constructor of an abstract class, so only derived types call it;
                /// the base part is copied first, then the three owned fields are set from copies
                /// of the source's fields instead of being created by Initialize.
                /// </summary>
                protected ExecutionTime(ExecutionTime source, CopyKind copyKind, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
                : base(source, copyKind, copyProtocol)
                {
                    string messageString;
                    switch (copyKind)
                    {
                        case CopyKind.DeepCopy:
                            // The shared copy protocol is passed down, so an object reached twice
                            // in the copied graph maps to one copy; each "as" cast yields null if
                            // a copy comes back as another type.
                            runnable = (source.runnable.DeepCopy(copyProtocol) as ObjectReference);
                            memorySectionLocations = (source.memorySectionLocations.DeepCopy( copyProtocol) as EntityList<MemorySectionLocation>);
                            exterrnalLibrary = (source.exterrnalLibrary.DeepCopy(copyProtocol) as ObjectReferenceList);
                            break;
                        case torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy:
                            // A shallow copy creates new wrapper and list objects without a
                            // protocol; what they share with the source is decided by ShallowCopy
                            // on those types.
                            runnable = (source.runnable.ShallowCopy() as ObjectReference);
                            memorySectionLocations = (source.memorySectionLocations.ShallowCopy() as EntityList<MemorySectionLocation>);
                            exterrnalLibrary = (source.exterrnalLibrary.ShallowCopy() as ObjectReferenceList);
                            break;
                        // Any other value, e.g. (CopyKind)7, throws ArgumentException with the
                        // message "7 is not a valid enum for CopyKind".
                        default:
                            messageString = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                            throw new System.ArgumentException(messageString);
                    }
                    // Runs after the switch so it receives the new runnable copy, not the source's
                    // wrapper.
                    UpdateOwnerAfterCopy(runnable);
                }
                /// <summary>
                /// Used by the user to create a new component.
                /// </summary>
                /// <remarks>executes the InitializeByConstructor()</remarks>
                public ExecutionTime()
                : base()
                {
                    // Creates the fields through InitializeByConstructor; registering them as
                    // owned entities is left to InitializeSubsettedRolls.
                    InitializeByConstructor();
                }
            #endregion Constructors

            #region Property Methods
                #region ExecutionTimeOwner
                    #region Check-Methods
                        /// <summary>
                        ///	Methods check if the value of the property can be used"
                        /// </summary>
                        public bool CheckGetExecutionTimeOwner(params EntityMessageContainer[] messages )
                        {
                            // Public entry point uses CollectAndSetMessages, unlike the property
                            // accessors, which pass ThrowException to the same internal overload.
                            return CheckGetExecutionTimeOwner(ErrorHandlingEnum.CollectAndSetMessages, messages );
                        }
                        internal bool CheckGetExecutionTimeOwner( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
                        {
                            // With SetNewMessages the stale entry under "ExecutionTimeOwnerGui" is
                            // removed first, so only the outcome of this check remains; other
                            // modes leave earlier messages in place.
                            if ( errorHandling == ErrorHandlingEnum.SetNewMessages )
                            {
                                PropertyErrorMessages.Remove(ExecutionTimeOwnerPropertyName);
                            }
                            bool result = CheckGetOwner(errorHandling, messages);
                            // The && short-circuits: when the inherited Owner check fails, the
                            // ExecutionTimeOwner-specific check is skipped and adds no messages.
                            result = result && InternalCheckGetExecutionTimeOwner(errorHandling, messages);
                            return result;
                        }
                        internal bool InternalCheckGetExecutionTimeOwner(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
                        {
                            // Hands the inherited Owner to EntityBase's generic subsetted-property
                            // check with ImplementationEntity as the type argument, passing both
                            // property names so messages can refer to either.
                            return EntityBase.CheckGetSubsettedProperty<ImplementationEntity>(Owner, "Owner", "ExecutionTimeOwner", this, errorHandling, messages);
                        }
                        /// <summary>
                        ///	Methods check if the value of the property can be used"
                        /// </summary>
                        public bool CheckSetExecutionTimeOwner(ImplementationEntity value, params EntityMessageContainer[] messages )
                        {
                            return CheckSetExecutionTimeOwner(value, ErrorHandlingEnum.CollectAndSetMessages, messages );
                        }
                        internal bool CheckSetExecutionTimeOwner(ImplementationEntity value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
                        {
                            if ( errorHandling == ErrorHandlingEnum.SetNewMessages )
                            {
                                PropertyErrorMessages.Remove(ExecutionTimeOwnerPropertyName);
                            }
                            // Writeability is checked first; if the entity is not writeable,
                            // CheckSetOwner is never called for the value.
                            bool result = CheckIsWriteable(errorHandling, messages);
                            result = result && CheckSetOwner(value, errorHandling, messages);
                            return result;
                        }
                        #endregion Check-Methods
                    #region Property
                        /// <remarks>
                        /// possible property setter
                        /// </remarks>
                        public ImplementationEntity ExecutionTimeOwner
                        {
                            get
                            {
                                // The Try result is ignored: if a check fails without throwing,
                                // TryGetExecutionTimeOwner sets value to null and the getter
                                // returns null.
                                torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messageContainer = {};
                                ImplementationEntity value;
                                TryGetExecutionTimeOwner(out value, ErrorHandlingEnum.ThrowException, messageContainer);
                                return value;
                            }
                            set
                            {
                                torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messageContainer = {};
                                // The returned bool is discarded, so a rejected value that raises
                                // no exception leaves Owner unchanged without any signal to the
                                // caller.
                                TrySetExecutionTimeOwner(value, ErrorHandlingEnum.ThrowException, messageContainer); 
                            }
                        }
                    #endregion Property
                    #region Persistence - GetProperty, SetProperty, (Try)Get, TrySet, internal Set
                        private ImplementationEntity GetExecutionTimeOwner()
                        {
                            // Explicit cast: a null Owner returns null, while an Owner of any type
                            // other than ImplementationEntity throws InvalidCastException.
                            return (ImplementationEntity)Owner;
                        }

                        internal void SetExecutionTimeOwner(ImplementationEntity value)
                        {
                            // Assigning the current owner again raises no change notification; the
                            // notification carries "ExecutionTimeOwner", not "Owner", although
                            // Owner is the field that changes.
                            if (Owner != value)
                            {
                                Owner = value;
                                NotifyPropertyChanged("ExecutionTimeOwner");
                            }
                        }

                        private bool TryGetExecutionTimeOwner(out ImplementationEntity value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
                        {
                            bool result = true;
                            // Calls the internal overload, so the mode chosen by the caller
                            // (ThrowException from the property, CollectAndSetMessages from the
                            // public Try) reaches every nested check.
                            if (CheckGetExecutionTimeOwner(errorHandling, messages ))
                            {
                                value = GetExecutionTimeOwner();
                            }
                            else
                            {
                                result = false;
                                // An out parameter must be assigned on every path; null here goes
                                // together with the false result.
                                value = null;
                            }
                            return result;
                        }

                        public bool TryGetExecutionTimeOwner(out ImplementationEntity value, params EntityMessageContainer[] messages)
                        {
                            // Public Try form: failures are reported through the messages and the
                            // false result instead of the exception mode the property uses.
                            return TryGetExecutionTimeOwner(out value, ErrorHandlingEnum.CollectAndSetMessages, messages);
                        }

                        private bool TrySetExecutionTimeOwner(ImplementationEntity value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
                        {
                            bool result = true;
                            // Only a passing check reaches SetExecutionTimeOwner, which in turn
                            // skips values equal to the current Owner.
                            if ( CheckSetExecutionTimeOwner(value, errorHandling, messages ))
                            {
                                SetExecutionTimeOwner(value );
                            }
                            else
                            {
                                result = false;
                            }
                            return result;
                        }

                        public bool TrySetExecutionTimeOwner(ImplementationEntity value, params EntityMessageContainer[] messages)
                        {
                            // Public Try form of the setter, in CollectAndSetMessages mode.
                            return TrySetExecutionTimeOwner(value, ErrorHandlingEnum.CollectAndSetMessages, messages);
                        }
                    #endregion Persistence - GetProperty, SetProperty, (Try)Get, TrySet, internal Set
                #endregion ExecutionTimeOwner

                #region ExterrnalLibrary
                    #region Check-Methods
                    /// <summary>
                    ///	Methods check if the value of the property can be used"
                    /// </summary>
                    public bool CheckGetExterrnalLibrary(params EntityMessageContainer[] messages)
                    {
                        return CheckGetExterrnalLibrary(ErrorHandlingEnum.CollectAndSetMessages, messages);
                    }

                    /// <summary>
                    /// No condition restricts reading: the method only clears stale messages for
                    /// SetNewMessages and returns true, so every TryGetExterrnalLibrary call
                    /// succeeds in any mode.
                    /// </summary>
                    internal bool CheckGetExterrnalLibrary(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
                    {
                        if (errorHandling == ErrorHandlingEnum.SetNewMessages)
                        {
                            PropertyErrorMessages.Remove(ExterrnalLibraryPropertyName);
                        }
                        return true;
                    }
                    #endregion Check-Methods

                #region Property
                    /// <summary>
                    /// Read-only property: it returns the list object created in Initialize or by
                    /// the copy constructor.
                    /// </summary>
                    [Category("Debug")]
                    public torneTec.SystemDesk.Entities.EntityFoundation.Collections.IObjectReferenceList  ExterrnalLibrary
                    {
                        get
                        {
                            torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messageContainer = {} ;
                            torneTec.SystemDesk.Entities.EntityFoundation.Collections.IObjectReferenceList value;
                            // Since the check returns true, value is always the backing list here.
                            TryGetExterrnalLibrary( out value, ErrorHandlingEnum.ThrowException, messageContainer);
                            return value;
                        }
                    }
                    #endregion Property

                    #region Persistence - GetProperty, SetProperty, (Try)Get, TrySet, internal Set
                    private torneTec.SystemDesk.Entities.EntityFoundation.Collections.IObjectReferenceList GetExterrnalLibrary()
                    {
                        return exterrnalLibrary;
                    }
                    private bool TryGetExterrnalLibrary(out torneTec.SystemDesk.Entities.EntityFoundation.Collections.IObjectReferenceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
                    {
                        bool result = true;
                        if (CheckGetExterrnalLibrary(errorHandling, messages))
                        {
                            // Hands out the live list held in the field, so changes a caller makes
                            // to its contents change this entity.
                            value = GetExterrnalLibrary();
                        }
                        else
                        {
                            result = false;
                            value = null;
                        }
                        return result;
                    }

                    public bool TryGetExterrnalLibrary(out torneTec.SystemDesk.Entities.EntityFoundation.Collections.IObjectReferenceList value, params EntityMessageContainer[] messages)
                    {
                        return TryGetExterrnalLibrary(out value, ErrorHandlingEnum.CollectAndSetMessages, messages);
                    }
                    #endregion Persistence - GetProperty, SetProperty, (Try)Get, TrySet, internal Set
                #endregion ExterrnalLibrary

                #region MemorySectionLocations
                    #region Check-Methods
                    /// <summary>
                    ///	Methods check if the value of the property can be used"
                    /// </summary>
                    public bool CheckGetMemorySectionLocations(params EntityMessageContainer[] messages)
                    {
                        return CheckGetMemorySectionLocations(ErrorHandlingEnum.CollectAndSetMessages, messages);
                    }

                    /// <summary>
                    /// Same pattern as ExterrnalLibrary: stale messages are cleared for
                    /// SetNewMessages and reading is never refused.
                    /// </summary>
                    internal bool CheckGetMemorySectionLocations(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
                    {
                        if (errorHandling == ErrorHandlingEnum.SetNewMessages)
                        {
                            PropertyErrorMessages.Remove(MemorySectionLocationsPropertyName);
                        }
                        return true;
                    }
                    #endregion Check-Methods

                #region Property
                    /// <summary>
                    /// No setter: the list object stays the one from Initialize or the copy
                    /// constructor, and callers edit its contents.
                    /// </summary>
                    [Category("Debug")]
                    public torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<MemorySectionLocation>  MemorySectionLocations
                    {
                        get
                        {
                            torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messageContainer = {} ;
                            torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<MemorySectionLocation> value;
                            // The Try result is ignored; with the check always passing, value is
                            // the backing list.
                            TryGetMemorySectionLocations( out value, ErrorHandlingEnum.ThrowException, messageContainer);
                            return value;
                        }
                    }
                    #endregion Property

                    #region Persistence - GetProperty, SetProperty, (Try)Get, TrySet, internal Set
                    private torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<MemorySectionLocation> GetMemorySectionLocations()
                    {
                        return memorySectionLocations;
                    }
                    private bool TryGetMemorySectionLocations(out torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<MemorySectionLocation> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
                    {
                        bool result = true;
                        if (CheckGetMemorySectionLocations(errorHandling, messages))
                        {
                            // Returns the field itself, so callers share the live collection.
                            value = GetMemorySectionLocations();
                        }
                        else
                        {
                            result = false;
                            value = null;
                        }
                        return result;
                    }

                    public bool TryGetMemorySectionLocations(out torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<MemorySectionLocation> value, params EntityMessageContainer[] messages)
                    {
                        return TryGetMemorySectionLocations(out value, ErrorHandlingEnum.CollectAndSetMessages, messages);
                    }
                    #endregion Persistence - GetProperty, SetProperty, (Try)Get, TrySet, internal Set
                #endregion MemorySectionLocations

                #region Runnable
                    #region Check-Methods
                        /// <summary>
                        ///	Methods check if the value of the property can be used"
                        /// </summary>
                        public bool CheckGetRunnable(params EntityMessageContainer[] messages )
                        {
                            return CheckGetRunnable(ErrorHandlingEnum.CollectAndSetMessages, messages);
                        }

                        /// <summary>
                        /// Reading the reference is never refused; only stale messages under
                        /// "RunnableGui" are cleared for SetNewMessages.
                        /// </summary>
                        internal bool CheckGetRunnable(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
                        {
                            if (errorHandling == ErrorHandlingEnum.SetNewMessages)
                            {
                                PropertyErrorMessages.Remove(RunnablePropertyName);
                            }
                            return true;
                        }

                        /// <summary>
                        ///	Methods check if the value of the property can be used"
                        /// </summary>
                        public bool CheckSetRunnable(ObjectReference value, params EntityMessageContainer[] messages)
                        {
                            return CheckSetRunnable(value, ErrorHandlingEnum.CollectAndSetMessages, messages);
                        }

                        /// <summary>
                        /// The only condition for setting is writeability; the value, including
                        /// null or a reference to any target, is not inspected here.
                        /// </summary>
                        internal bool CheckSetRunnable(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
                        {
                            if (errorHandling == ErrorHandlingEnum.SetNewMessages)
                            {
                                PropertyErrorMessages.Remove(RunnablePropertyName);
                            }
                            bool result = CheckIsWriteable(errorHandling, messages);
                            return result;
                        }
                    #endregion Check-Methods

                    #region Property
                    /// <summary>
                    /// Exposes the reference wrapper; RunnableTarget below resolves it to the
                    /// Runnable object.
                    /// </summary>
                    [Category("Debug")]
                    public torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference  Runnable
                    {
                        get
                        {
                            torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messageContainer = { };
                            torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value;
                            TryGetRunnable(out value, ErrorHandlingEnum.ThrowException, messageContainer);
                            return value;
                        }
                        set
                        {
                            torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messageContainer = { } ;
                            // The returned bool is discarded, so a rejected write that does not
                            // throw leaves the reference unchanged.
                            TrySetRunnable(value, ErrorHandlingEnum.ThrowException, messageContainer);
                        }
                    }
                    #endregion Property

                #region Persistence - GetProperty, SetProperty, (Try)Get, TrySet, internal Set
                    private torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference GetRunnable()
                    {
                        return runnable;
                    }

                    /// <summary>
                    /// Replaces the whole wrapper, not just its target; only a value that differs
                    /// by != is stored and raises the "Runnable" notification.
                    /// </summary>
                    internal void SetRunnable(ObjectReference value)
                    {
                        if (runnable != value)
                        {
                            runnable = value;
                            NotifyPropertyChanged("Runnable");
                        }
                    }

                    private bool TryGetRunnable(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
                    {
                        bool result = true;
                        // Internal overload keeps the caller's error-handling mode; with the
                        // current check this branch always assigns the field.
                        if (CheckGetRunnable(errorHandling, messages))
                        {
                            value = GetRunnable();
                        }
                        else
                        {
                            result = false;
                            value = null;
                        }
                        return result;
                    }

                    public bool TryGetRunnable(out ObjectReference value, params EntityMessageContainer[] messages)
                    {
                        return TryGetRunnable(out value, ErrorHandlingEnum.CollectAndSetMessages, messages);
                    }

                    private bool TrySetRunnable(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
                    {
                        bool result = true;
                        // Only a writeable entity reaches SetRunnable.
                        if (CheckSetRunnable(value, errorHandling, messages))
                        {
                            SetRunnable(value);
                        }
                        else
                        {
                            result = false;
                        }
                        return result;
                    }

                    public bool TrySetRunnable(ObjectReference value, params EntityMessageContainer[] messages)
                    {
                        return TrySetRunnable(value, ErrorHandlingEnum.CollectAndSetMessages, messages);
                    }
                    #endregion Persistence - GetProperty, SetProperty, (Try)Get, TrySet, internal Set
                #endregion Runnable

                #region RunnableTarget
                #region Property
                /// <summary>
                /// Read-only view that resolves the reference: it reads the wrapper through
                /// TryGetRunnable in ThrowException mode and returns Target through "as", so a
                /// missing target or one that is not a Runnable gives null.
                /// </summary>
                [Category("Debug")]
                public torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.Runnable  RunnableTarget
                {
                    get
                    {
                        torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messageContainer = { };
                        torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference tempValue;
                        TryGetRunnable(out tempValue, ErrorHandlingEnum.ThrowException, messageContainer );
                        return tempValue.Target as torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.Runnable;
                    }
                }
                #endregion Property
                #endregion RunnableTarget
            #endregion Property Methods

            #region Initializing instance variables
                /// <summary>
                /// Creates the three owned fields: the reference starts with no target but typed to
                /// Runnable, the memory section list starts empty, and the ExterrnalLibrary list is
                /// built with a fixed Guid. The OR-mapper and user constructors call it; the copy
                /// constructor sets the fields from the source instead.
                /// </summary>
                private void Initialize()
                {
                    runnable = new torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference(null, typeof(torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.Runnable));
                    memorySectionLocations = new torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<MemorySectionLocation>();
                    exterrnalLibrary = new torneTec.SystemDesk.Entities.EntityFoundation.Collections.ObjectReferenceList(new Guid("{3A8F48F2-C12B-42d8-88C9-BF86556E22DD}"));
                }

                /// <summary>
                /// Init fileds by constructor.
                /// instance variables
                /// </summary>
                /// <includegi>false</includegi>
                private void InitializeByConstructor()
                {
                    Initialize();
                }

                /// <summary>
                /// Adds nothing beyond the base call; on the OR-mapper path the fields were already
                /// created by Initialize in the constructor.
                /// </summary>
                public override void InitializeByORMapper()
                {
                    base.InitializeByORMapper();


                }
                /// <summary>
                /// Initialize the entity which are a part of this entity
                /// </summary>
                protected override void InitializeSubsettedRolls()
                {
                    // This class's owned parts are registered before calling base, so they enter
                    // OwnedEntities ahead of the base classes' parts; the runnable is registered
                    // with this entity and the role name "Runnable".
                    OwnedEntities.RegisterEntity(runnable, this, "Runnable");
                    OwnedEntities.RegisterEntityList(memorySectionLocations);
                    OwnedEntities.RegisterEntityList(exterrnalLibrary);
                    base.InitializeSubsettedRolls();
                }
            #endregion Initializing instance variables
        }
}
