/*
 * Holds the general operating-system settings of an ECU configuration: a status, a hooks entity, a
 * scalability class, the owning OS configuration and four on/off flags. Every setting follows one
 * path: a public property picks an error-handling mode and calls a private TryGet or TrySet. That
 * method runs a chain of checks and only then reads the field or calls the internal Set method.
 * Each Set method records an undo command before changing the field and raises a change
 * notification afterwards. The hooks entity is owned by this object and registered in
 * OwnedEntities, while the owning configuration is kept in the base Owner rather than in a field
 * of its own.
 */
using System;
using System.Collections.Generic;

using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EcuConfigurations.Core;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations
{
    #region class OSGeneral

    /// <summary>
    /// The NotificationDelegation arguments pair the OSConfiguration property with the base Owner,
    /// which matches how GetOSConfiguration and SetOSConfiguration read and write Owner instead of
    /// a field.
    /// </summary>
    [Serializable]
    [NotificationDelegation("OSConfiguration", "Owner")]
    public class OSGeneral : EcuConfigurationContainer
    {
        #region properties
        #region property names
        /// <summary>
        /// These constants are the keys under which property errors are stored in
        /// PropertyErrorMessages. Each names the Gui property, while NotifyPropertyChanged and the
        /// undo commands use the name without the suffix, so the two sets of names must not be
        /// mixed up.
        /// </summary>
        private const string OSStatusPropertyName = "OSStatusGui";
        private const string OSHooksPropertyName = "OSHooksGui";
        private const string OSScalabilityClassPropertyName = "OSScalabilityClassGui";
        private const string OSConfigurationPropertyName = "OSConfigurationGui";
        private const string OSStackMonitoringPropertyName = "OSStackMonitoringGui";
        private const string OSUseGetServiceIdPropertyName = "OSUseGetServiceIdGui";
        private const string OSUseParameterAccessPropertyName = "OSUseParameterAccessGui";
        private const string OSUseResSchedulerPropertyName = "OSUseResSchedulerGui";
        #endregion
        #region fields

        /// <summary>
        /// The three flags from here start false on a new instance because of C# field defaults;
        /// only osUseResScheduler below starts true.
        /// </summary>
        private bool osStackMonitoring;
        private bool osUseGetServiceId;
        private bool osUseParameterAccess;
        /// <summary>
        /// A fresh OSGeneral reports true for OSUseResScheduler. The fallback on a failed get is
        /// still false, so a failed check and a real value of false look the same to a caller of
        /// the property.
        /// </summary>
        private bool osUseResScheduler = true;

        /// <summary>
        /// Starts at the enum's zero value, which is not necessarily OSStatus.Extended, the value
        /// that TryGetOSStatus hands back when its check fails.
        /// </summary>
        private OSStatus osStatus;
        /// <summary>
        /// Owned child entity: the parameterless constructor creates it, SetOSHooks replaces it,
        /// and both SetOSHooks and InitializeSubsettedRolls register it in OwnedEntities under the
        /// role "OSHooks".
        /// </summary>
        private OSHooks osHooks;
        private OSScalabilityClass osScalabilityClass;
        private Guid osHooksId;

        #endregion

        #endregion

        /// <summary>
        /// The hooks are created before InitializeByConstructor so that InitializeSubsettedRolls
        /// registers a real OSHooks object rather than null.
        /// </summary>
        public OSGeneral() : base(true)
        {
            this.osHooks = new OSHooks();
            InitializeByConstructor();
        }

        /// <summary>
        /// Copies the six primitive fields from the source and then lets the base class update the
        /// rest. The cast throws InvalidCastException when the source is not an OSGeneral, and
        /// osHooks is left as it is.
        /// </summary>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            this.InitializePrimitivesForCopy((OSGeneral)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }
        /// <summary>
        /// Leaves osHooks null and calls only the empty Initialize. The hooks are registered later,
        /// when InitializeByORMapper calls InitializeSubsettedRolls.
        /// </summary>
        public OSGeneral(ORInitialize init) : base(init)
        {
            this.Initialize();
        }

        /// <summary>
        /// Copy constructor used by DeepCopy and ShallowCopy. The base constructor runs first, so
        /// the base state is already copied when the switch below fills in the hooks and the
        /// primitive fields.
        /// </summary>
        protected OSGeneral(OSGeneral source, CopyKind copyKind, ICopyProtocol copyProtocol):base(source, copyKind, copyProtocol)
        {
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    // The hooks are cloned through the same copyProtocol as the rest of the deep
                    // copy, so the clone belongs to the same copy run. A missing source hooks
                    // gives a null hooks in the copy.
                    if (source.osHooks != null)
                    {
                        // The as-cast yields null instead of throwing if the clone is not an
                        // OSHooks.
                        this.osHooks = source.osHooks.DeepCopy(copyProtocol) as OSHooks;
                    }
                    else
                    {
                        this.osHooks = null;
                    }
                    // This runs once the new hooks reference is in place and before the primitives
                    // are copied, so the owner update sees the final hooks object of the copy.
                    this.UpdateOwnerAfterCopy(this.osHooks);
                    this.InitializePrimitivesForCopy(source);
                    this.InitializeForDeepCopy(source, copyProtocol);
                    break;
                case CopyKind.ShallowCopy:
                    // Shallow copy shares the very same hooks instance with the source. Unlike the
                    // deep branch, no owner update is made for it.
                    this.osHooks = source.osHooks;

                    this.InitializePrimitivesForCopy(source);
                    this.InitializeForShallowCopy(source);
                    break;
                default:
                    // Any other CopyKind value is rejected with an ArgumentException whose message
                    // names the value, before any field of the copy is filled.
                    string ex = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(ex);
            }
        }

        #region OSStatus

        /// <summary>
        /// Debug-facing accessor in ThrowWhenCheckingFailed mode. The bool result of TryGetOSStatus
        /// is discarded, so when the check fails without throwing, the getter returns the fallback
        /// OSStatus.Extended.
        /// </summary>
        [Category("Debug")]
	    public OSStatus OSStatus
	    {
    	    get 
            {
                OSStatus returnValue;
                this.TryGetOSStatus(out returnValue, ErrorHandlingEnum.ThrowWhenCheckingFailed);
                return returnValue;
            }
            set
		    {
                this.TrySetOSStatus(value, ErrorHandlingEnum.ThrowWhenCheckingFailed);
            } 
        }

        /// <summary>
        /// GUI-facing accessor in CollectMessageWhenCheckingFailed mode. The check first clears the
        /// stored error under "OSStatusGui", so a message left from an earlier failure disappears
        /// once the value checks out.
        /// </summary>
        [Category("Content")]
        public OSStatus OSStatusGui
	    {
    	    get 
            {
                OSStatus returnValue;
                this.TryGetOSStatus(out returnValue, ErrorHandlingEnum.CollectMessageWhenCheckingFailed);
                return returnValue; 
            }
            set 
            {
                this.TrySetOSStatus(value, ErrorHandlingEnum.CollectMessageWhenCheckingFailed);                
            }
        }

        /// <summary>
        /// Raw field read with no checks; it is reached only through TryGetOSStatus after
        /// CheckGetOSStatus has passed.
        /// </summary>
        private OSStatus GetOSStatus()
        {
            return osStatus;
        }

        /// <summary>
        /// Skips all checks, so internal callers must ensure the entity may be written. Setting an
        /// equal value does nothing: no undo entry and no notification.
        /// </summary>
        internal void SetOSStatus(OSStatus value)
        { 
            if (this.osStatus != value)
            {
                // The undo command is built while osStatus still holds the old value, so it
                // captures both the old value and the new one.
                EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "OSStatus", osStatus, value);
                osStatus = value;
                this.NotifyPropertyChanged("OSStatus");
            }
        }

        /// <summary>
        /// Runs the set checks in the given mode and writes only if they pass. It returns false
        /// instead of throwing when a non-throwing mode rejects the value.
        /// </summary>
        private bool TrySetOSStatus(OSStatus value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool setSucceeded = true;
            if (this.CheckSetOSStatus(value, errorHandling, messages))
            {
                SetOSStatus(value);
            }
            else
            {
                setSucceeded = false;
            }

            return setSucceeded;
        }

        /// <summary>
        /// Public entry for callers that want a success flag. It uses AddMessageWhenCheckingFailed,
        /// so failure text goes into the supplied message containers.
        /// </summary>
        public bool TrySetOSStatus(OSStatus value, params EntityMessageContainer[] messages)
        {
            return this.TrySetOSStatus(value, ErrorHandlingEnum.AddMessageWhenCheckingFailed, messages);
        }

        /// <summary>
        /// Accepts every value. Whether a status can be set is therefore decided by
        /// CheckIsWriteable and CheckOSStatus alone.
        /// </summary>
        internal bool InternalCheckSetOSStatus(OSStatus value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        /// <summary>
        /// Public form of the set check; it validates without changing anything, so a UI can ask
        /// before calling TrySetOSStatus.
        /// </summary>
        public bool CheckSetOSStatus(OSStatus value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetOSStatus(value, ErrorHandlingEnum.AddMessageWhenCheckingFailed, messages);
        }

        /// <summary>
        /// The order matters: clear any stale GUI error, then check writeability, then the property
        /// check, then the value check. Each step runs only while passed is still true, so a
        /// read-only entity reports one writeability failure and no further messages.
        /// </summary>
        internal bool CheckSetOSStatus(OSStatus value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.CollectMessageWhenCheckingFailed)
            {
                this.PropertyErrorMessages.Remove(OSGeneral.OSStatusPropertyName);
            }

            bool passed = CheckIsWriteable(errorHandling, messages);
            passed = passed && this.CheckOSStatus(errorHandling, messages);
            passed = passed && this.InternalCheckSetOSStatus(value, errorHandling, messages);

            return passed;
        }

        /// <summary>
        /// On failure the out value is OSStatus.Extended, so callers must test the returned bool
        /// rather than the value to tell failure from a stored Extended.
        /// </summary>
        private bool TryGetOSStatus(out OSStatus value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool getSucceeded = true;
            if (this.CheckGetOSStatus(errorHandling, messages))
            {
                value = GetOSStatus();
            }
            else
            {
                getSucceeded = false;
                value = OSStatus.Extended;
            }
            return getSucceeded;
        }

        /// <summary>
        /// Public reader that reports failure through the return value and the message containers
        /// instead of an exception.
        /// </summary>
        public bool TryGetOSStatus(out OSStatus value, params EntityMessageContainer[] messages)
        {
            return this.TryGetOSStatus(out value, ErrorHandlingEnum.AddMessageWhenCheckingFailed, messages);
        }

        internal bool InternalCheckGetOSStatus(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        public bool CheckGetOSStatus(params EntityMessageContainer[] messages)
        {
            return this.CheckGetOSStatus(ErrorHandlingEnum.AddMessageWhenCheckingFailed, messages);
        }

        /// <summary>
        /// Unlike the set check, this does not call CheckIsWriteable, so the status stays readable
        /// on an entity that cannot be written.
        /// </summary>
        internal bool CheckGetOSStatus(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.CollectMessageWhenCheckingFailed)
            {
                this.PropertyErrorMessages.Remove(OSGeneral.OSStatusPropertyName);
            }

            bool passed = this.CheckOSStatus(errorHandling, messages);
            passed = passed && this.InternalCheckGetOSStatus(errorHandling, messages);

            return passed;
        }

        /// <summary>
        /// The check shared by the get and the set paths; both CheckGetOSStatus and
        /// CheckSetOSStatus call it before their own internal check.
        /// </summary>
        private bool CheckOSStatus(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool passed = true;
            passed = passed && this.InternalCheckOSStatus(errorHandling, messages);
            return passed;
        }

        private bool InternalCheckOSStatus(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        #endregion

        #region OSHooks

        /// <summary>
        /// Throwing accessor for the hooks. The getter returns null if the check fails in a mode
        /// that does not throw.
        /// </summary>
        [Category("Debug")]
	    public OSHooks OSHooks
	    {
    	    get 
            {
                OSHooks returnValue;
                this.TryGetOSHooks(out returnValue, ErrorHandlingEnum.ThrowWhenCheckingFailed);
                return returnValue;
            }
            set
		    {
                this.TrySetOSHooks(value, ErrorHandlingEnum.ThrowWhenCheckingFailed);
            } 
        }

        /// <summary>
        /// GUI accessor for the hooks; it clears and re-collects errors under the key "OSHooksGui".
        /// </summary>
        [Category("Content")]
        public OSHooks OSHooksGui
	    {
    	    get 
            {
                OSHooks returnValue;
                this.TryGetOSHooks(out returnValue, ErrorHandlingEnum.CollectMessageWhenCheckingFailed);
                return returnValue; 
            }
            set 
            {
                this.TrySetOSHooks(value, ErrorHandlingEnum.CollectMessageWhenCheckingFailed);                
            }
        }

        /// <summary>
        /// Returns the stored reference itself, so changes made through it act on the owned hooks
        /// of this entity.
        /// </summary>
        private OSHooks GetOSHooks()
        {
            return osHooks;
        }

        /// <summary>
        /// The undo command is created before the field changes, so it captures the old hooks. The
        /// new hooks replace the old ones in the owned-entity registration.
        /// </summary>
        internal void SetOSHooks(OSHooks value)
        { 
            // Setting the same hooks object again is skipped, so it is neither re-registered nor
            // recorded for undo.
            if (this.osHooks != value)
            {
                EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "OSHooks", osHooks, value);
                this.osHooks = value;
                ((IReadOnlyUnionEntityList<HierarchicallyEntity>)this.OwnedEntities).RegisterEntity(this.osHooks, this, "OSHooks");
                // The notification is raised only after the new hooks are registered, so listeners
                // see the updated ownership.
                this.NotifyPropertyChanged("OSHooks");
            }
        }

        /// <summary>
        /// Private set path for the hooks: the check chain runs first, and SetOSHooks with its undo
        /// entry and registration runs only if it passes.
        /// </summary>
        private bool TrySetOSHooks(OSHooks value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool setSucceeded = true;
            if (this.CheckSetOSHooks(value, errorHandling, messages))
            {
                SetOSHooks(value);
            }
            else
            {
                setSucceeded = false;
            }

            return setSucceeded;
        }

        public bool TrySetOSHooks(OSHooks value, params EntityMessageContainer[] messages)
        {
            return this.TrySetOSHooks(value, ErrorHandlingEnum.AddMessageWhenCheckingFailed, messages);
        }

        /// <summary>
        /// Accepts any value, null included; no step in CheckSetOSHooks looks at the hooks object
        /// itself.
        /// </summary>
        internal bool InternalCheckSetOSHooks(OSHooks value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            
            return true;
        }

        public bool CheckSetOSHooks(OSHooks value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetOSHooks(value, ErrorHandlingEnum.AddMessageWhenCheckingFailed, messages);
        }

        /// <summary>
        /// Same order as the status check: clear the GUI error, check writeability, then the
        /// property check, then the value check.
        /// </summary>
        internal bool CheckSetOSHooks(OSHooks value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.CollectMessageWhenCheckingFailed)
            {
                this.PropertyErrorMessages.Remove(OSGeneral.OSHooksPropertyName);
            }

            bool passed = CheckIsWriteable(errorHandling, messages);
            passed = passed && this.CheckOSHooks(errorHandling, messages);
            passed = passed && this.InternalCheckSetOSHooks(value, errorHandling, messages);

            return passed;
        }

        /// <summary>
        /// On failure the out value is null, which a caller cannot tell apart from hooks that
        /// really are null without looking at the returned bool.
        /// </summary>
        private bool TryGetOSHooks(out OSHooks value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool getSucceeded = true;
            if (this.CheckGetOSHooks(errorHandling, messages))
            {
                value = GetOSHooks();
            }
            else
            {
                getSucceeded = false;
                value = null;
            }
            return getSucceeded;
        }

        public bool TryGetOSHooks(out OSHooks value, params EntityMessageContainer[] messages)
        {
            return this.TryGetOSHooks(out value, ErrorHandlingEnum.AddMessageWhenCheckingFailed, messages);
        }

        internal bool InternalCheckGetOSHooks(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        public bool CheckGetOSHooks(params EntityMessageContainer[] messages)
        {
            return this.CheckGetOSHooks(ErrorHandlingEnum.AddMessageWhenCheckingFailed, messages);
        }

        /// <summary>
        /// Reading the hooks does not require the entity to be writeable; only the property check
        /// and the internal get check run.
        /// </summary>
        internal bool CheckGetOSHooks(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.CollectMessageWhenCheckingFailed)
            {
                this.PropertyErrorMessages.Remove(OSGeneral.OSHooksPropertyName);
            }

            bool passed = this.CheckOSHooks(errorHandling, messages);
            passed = passed && this.InternalCheckGetOSHooks(errorHandling, messages);

            return passed;
        }

        private bool CheckOSHooks(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool passed = true;
            passed = passed && this.InternalCheckOSHooks(errorHandling, messages);
            return passed;
        }

        private bool InternalCheckOSHooks(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        #endregion

        #region OSScalabilityClass

        /// <summary>
        /// Throwing accessor; a failed check in a mode that does not throw leaves the getter
        /// returning OSScalabilityClass.Auto.
        /// </summary>
        [Category("Debug")]
	    public OSScalabilityClass OSScalabilityClass
	    {
    	    get 
            {
                OSScalabilityClass returnValue;
                this.TryGetOSScalabilityClass(out returnValue, ErrorHandlingEnum.ThrowWhenCheckingFailed);
                return returnValue;
            }
            set
		    {
                this.TrySetOSScalabilityClass(value, ErrorHandlingEnum.ThrowWhenCheckingFailed);
            } 
        }

        /// <summary>
        /// GUI accessor; its errors are kept under the key "OSScalabilityClassGui".
        /// </summary>
        [Category("Content")]
        public OSScalabilityClass OSScalabilityClassGui
	    {
    	    get 
            {
                OSScalabilityClass returnValue;
                this.TryGetOSScalabilityClass(out returnValue, ErrorHandlingEnum.CollectMessageWhenCheckingFailed);
                return returnValue; 
            }
            set 
            {
                this.TrySetOSScalabilityClass(value, ErrorHandlingEnum.CollectMessageWhenCheckingFailed);                
            }
        }

        private OSScalabilityClass GetOSScalabilityClass()
        {
            return osScalabilityClass;
        }

        /// <summary>
        /// Writes only on a real change, after recording the old and new class for undo, and then
        /// notifies under "OSScalabilityClass".
        /// </summary>
        internal void SetOSScalabilityClass(OSScalabilityClass value)
        { 
            if (this.osScalabilityClass != value)
            {
                EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "OSScalabilityClass", osScalabilityClass, value);
                osScalabilityClass = value;
                this.NotifyPropertyChanged("OSScalabilityClass");
            }
        }

        private bool TrySetOSScalabilityClass(OSScalabilityClass value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool setSucceeded = true;
            if (this.CheckSetOSScalabilityClass(value, errorHandling, messages))
            {
                SetOSScalabilityClass(value);
            }
            else
            {
                setSucceeded = false;
            }

            return setSucceeded;
        }

        public bool TrySetOSScalabilityClass(OSScalabilityClass value, params EntityMessageContainer[] messages)
        {
            return this.TrySetOSScalabilityClass(value, ErrorHandlingEnum.AddMessageWhenCheckingFailed, messages);
        }

        internal bool InternalCheckSetOSScalabilityClass(OSScalabilityClass value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        public bool CheckSetOSScalabilityClass(OSScalabilityClass value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetOSScalabilityClass(value, ErrorHandlingEnum.AddMessageWhenCheckingFailed, messages);
        }

        /// <summary>
        /// Gate for every write of the scalability class; the value itself is not judged, since
        /// InternalCheckSetOSScalabilityClass accepts all values.
        /// </summary>
        internal bool CheckSetOSScalabilityClass(OSScalabilityClass value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.CollectMessageWhenCheckingFailed)
            {
                this.PropertyErrorMessages.Remove(OSGeneral.OSScalabilityClassPropertyName);
            }

            bool passed = CheckIsWriteable(errorHandling, messages);
            passed = passed && this.CheckOSScalabilityClass(errorHandling, messages);
            passed = passed && this.InternalCheckSetOSScalabilityClass(value, errorHandling, messages);

            return passed;
        }

        /// <summary>
        /// The fallback on failure is Auto, so a stored Auto and a failed read differ only in the
        /// returned bool.
        /// </summary>
        private bool TryGetOSScalabilityClass(out OSScalabilityClass value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool getSucceeded = true;
            if (this.CheckGetOSScalabilityClass(errorHandling, messages))
            {
                value = GetOSScalabilityClass();
            }
            else
            {
                getSucceeded = false;
                value = OSScalabilityClass.Auto;
            }
            return getSucceeded;
        }

        public bool TryGetOSScalabilityClass(out OSScalabilityClass value, params EntityMessageContainer[] messages)
        {
            return this.TryGetOSScalabilityClass(out value, ErrorHandlingEnum.AddMessageWhenCheckingFailed, messages);
        }

        internal bool InternalCheckGetOSScalabilityClass(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        public bool CheckGetOSScalabilityClass(params EntityMessageContainer[] messages)
        {
            return this.CheckGetOSScalabilityClass(ErrorHandlingEnum.AddMessageWhenCheckingFailed, messages);
        }

        /// <summary>
        /// Read check without a writeability test; it clears the GUI error first only in collect
        /// mode.
        /// </summary>
        internal bool CheckGetOSScalabilityClass(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.CollectMessageWhenCheckingFailed)
            {
                this.PropertyErrorMessages.Remove(OSGeneral.OSScalabilityClassPropertyName);
            }

            bool passed = this.CheckOSScalabilityClass(errorHandling, messages);
            passed = passed && this.InternalCheckGetOSScalabilityClass(errorHandling, messages);

            return passed;
        }

        private bool CheckOSScalabilityClass(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool passed = true;
            passed = passed && this.InternalCheckOSScalabilityClass(errorHandling, messages);
            return passed;
        }

        private bool InternalCheckOSScalabilityClass(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        #endregion

        #region OSConfiguration

        /// <summary>
        /// Throwing accessor for the owning configuration. Its value lives in the base Owner, not
        /// in a field of this class.
        /// </summary>
        [Category("Debug")]
	    public OSConfiguration OSConfiguration
	    {
    	    get 
            {
                OSConfiguration returnValue;
                this.TryGetOSConfiguration(out returnValue, ErrorHandlingEnum.ThrowWhenCheckingFailed);
                return returnValue;
            }
            set
		    {
                this.TrySetOSConfiguration(value, ErrorHandlingEnum.ThrowWhenCheckingFailed);
            } 
        }

        /// <summary>
        /// GUI accessor for the owning configuration; its errors are kept under the key
        /// "OSConfigurationGui".
        /// </summary>
        [Category("Content")]
        public OSConfiguration OSConfigurationGui
	    {
    	    get 
            {
                OSConfiguration returnValue;
                this.TryGetOSConfiguration(out returnValue, ErrorHandlingEnum.CollectMessageWhenCheckingFailed);
                return returnValue; 
            }
            set 
            {
                this.TrySetOSConfiguration(value, ErrorHandlingEnum.CollectMessageWhenCheckingFailed);                
            }
        }

        /// <summary>
        /// Owner is cast directly. TryGetOSConfiguration calls this only after the get checks have
        /// run CheckGetSubsettedProperty on Owner.
        /// </summary>
        private OSConfiguration GetOSConfiguration()
        {
            return (OSConfiguration) Owner;
        }

        /// <summary>
        /// Unlike the other setters, no undo command is created here; the change goes through the
        /// base Owner setter. The notification uses the name "OSConfiguration".
        /// </summary>
        internal void SetOSConfiguration(OSConfiguration value)
        { 
            if (this.Owner != value)
            {
                this.Owner = value;
                this.NotifyPropertyChanged("OSConfiguration");
            }
        }

        private bool TrySetOSConfiguration(OSConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool setSucceeded = true;
            if (this.CheckSetOSConfiguration(value, errorHandling, messages))
            {
                SetOSConfiguration(value);
            }
            else
            {
                setSucceeded = false;
            }

            return setSucceeded;
        }

        public bool TrySetOSConfiguration(OSConfiguration value, params EntityMessageContainer[] messages)
        {
            return this.TrySetOSConfiguration(value, ErrorHandlingEnum.AddMessageWhenCheckingFailed, messages);
        }

        internal bool InternalCheckSetOSConfiguration(OSConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        public bool CheckSetOSConfiguration(OSConfiguration value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetOSConfiguration(value, ErrorHandlingEnum.AddMessageWhenCheckingFailed, messages);
        }

        /// <summary>
        /// Adds CheckSetOwner between the property check and the internal check, so the base class
        /// can reject the new owner before the value check runs.
        /// </summary>
        internal bool CheckSetOSConfiguration(OSConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.CollectMessageWhenCheckingFailed)
            {
                this.PropertyErrorMessages.Remove(OSGeneral.OSConfigurationPropertyName);
            }

            bool passed = CheckIsWriteable(errorHandling, messages);
            passed = passed && this.CheckOSConfiguration(errorHandling, messages);
            passed = passed && this.CheckSetOwner(value, errorHandling, messages);
            passed = passed && this.InternalCheckSetOSConfiguration(value, errorHandling, messages);

            return passed;
        }

        /// <summary>
        /// The fallback on a failed read is null.
        /// </summary>
        private bool TryGetOSConfiguration(out OSConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool getSucceeded = true;
            if (this.CheckGetOSConfiguration(errorHandling, messages))
            {
                value = GetOSConfiguration();
            }
            else
            {
                getSucceeded = false;
                value = null;
            }
            return getSucceeded;
        }

        public bool TryGetOSConfiguration(out OSConfiguration value, params EntityMessageContainer[] messages)
        {
            return this.TryGetOSConfiguration(out value, ErrorHandlingEnum.AddMessageWhenCheckingFailed, messages);
        }

        /// <summary>
        /// Passes only if reading Owner is allowed and Owner passes CheckGetSubsettedProperty for
        /// OSConfiguration with the role names "Owner" and "OSConfiguration".
        /// </summary>
        internal bool InternalCheckGetOSConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool passed = this.CheckGetOwner(errorHandling, messages);
            passed = passed && EntityBase.CheckGetSubsettedProperty<OSConfiguration>(this.Owner, "Owner", "OSConfiguration", this, errorHandling, messages);
            return passed;
        }

        public bool CheckGetOSConfiguration(params EntityMessageContainer[] messages)
        {
            return this.CheckGetOSConfiguration(ErrorHandlingEnum.AddMessageWhenCheckingFailed, messages);
        }

        /// <summary>
        /// Runs the property check, the owner read check and then InternalCheckGetOSConfiguration,
        /// in that order and stopping at the first failure.
        /// </summary>
        internal bool CheckGetOSConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.CollectMessageWhenCheckingFailed)
            {
                this.PropertyErrorMessages.Remove(OSGeneral.OSConfigurationPropertyName);
            }

            bool passed = this.CheckOSConfiguration(errorHandling, messages);
            passed = passed && this.CheckGetOwner(errorHandling, messages);
            passed = passed && this.InternalCheckGetOSConfiguration(errorHandling, messages);

            return passed;
        }

        private bool CheckOSConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool passed = true;
            passed = passed && this.InternalCheckOSConfiguration(errorHandling, messages);
            return passed;
        }

        private bool InternalCheckOSConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        #endregion

        #region OSStackMonitoring

        /// <summary>
        /// The flag regions below keep the same set of methods, with the public properties placed
        /// at the end of each region.
        /// </summary>
        private bool GetOSStackMonitoring()
        {
            return osStackMonitoring;
        }

        /// <summary>
        /// Internal writer for the flag: no checks, and nothing happens when the value is
        /// unchanged. Otherwise it records undo, writes and notifies under "OSStackMonitoring".
        /// </summary>
        internal void SetOSStackMonitoring(bool value)
        { 
            if (this.osStackMonitoring != value)
            {
                EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "OSStackMonitoring", osStackMonitoring, value);
                osStackMonitoring = value;
                this.NotifyPropertyChanged("OSStackMonitoring");
            }
        }

        /// <summary>
        /// Returns false in the out value when the check fails, which is also the flag's default.
        /// </summary>
        private bool TryGetOSStackMonitoring(out bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool getSucceeded = true;
            if (this.CheckGetOSStackMonitoring(errorHandling, messages))
            {
                value = GetOSStackMonitoring();

            }
            else
            {
                getSucceeded = false;
                value = false;
            }
            return getSucceeded;
        }

        public bool TryGetOSStackMonitoring(out bool value, params EntityMessageContainer[] messages)
        {
            return this.TryGetOSStackMonitoring(out value, ErrorHandlingEnum.AddMessageWhenCheckingFailed, messages);
        }

        /// <summary>
        /// Clears the stored GUI error only in collect mode; other modes leave
        /// PropertyErrorMessages untouched.
        /// </summary>
        internal bool CheckGetOSStackMonitoring(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.CollectMessageWhenCheckingFailed)
            {
                this.PropertyErrorMessages.Remove(OSGeneral.OSStackMonitoringPropertyName);
            }

            bool passed = this.CheckOSStackMonitoring(errorHandling, messages);
            passed = passed && this.InternalCheckGetOSStackMonitoring(errorHandling, messages);

            return passed;
        }

        internal bool InternalCheckGetOSStackMonitoring(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        public bool CheckGetOSStackMonitoring(params EntityMessageContainer[] messages)
        {
            return this.CheckGetOSStackMonitoring(ErrorHandlingEnum.AddMessageWhenCheckingFailed, messages);
        }

        private bool TrySetOSStackMonitoring(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool setSucceeded = true;
            if (this.CheckSetOSStackMonitoring(value, errorHandling, messages))
            {
                SetOSStackMonitoring(value);
            }
            else
            {
                setSucceeded = false;
            }

            return setSucceeded;
        }

        public bool TrySetOSStackMonitoring(bool value, params EntityMessageContainer[] messages)
        {
            return this.TrySetOSStackMonitoring(value, ErrorHandlingEnum.AddMessageWhenCheckingFailed, messages);
        }

        /// <summary>
        /// Write gate for the flag: writeability first, then the property check, then the value
        /// check, which accepts both true and false.
        /// </summary>
        internal bool CheckSetOSStackMonitoring(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.CollectMessageWhenCheckingFailed)
            {
                this.PropertyErrorMessages.Remove(OSGeneral.OSStackMonitoringPropertyName);
            }

            bool passed = CheckIsWriteable(errorHandling, messages);
            passed = passed && this.CheckOSStackMonitoring(errorHandling, messages);
            passed = passed && this.InternalCheckSetOSStackMonitoring(value, errorHandling, messages);

            return passed;
        }

        internal bool InternalCheckSetOSStackMonitoring(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        public bool CheckSetOSStackMonitoring(bool value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetOSStackMonitoring(value, ErrorHandlingEnum.AddMessageWhenCheckingFailed, messages);
        }

        /// <summary>
        /// Shared by the get and set checks of the flag; it passes whenever
        /// InternalCheckOSStackMonitoring passes.
        /// </summary>
        private bool CheckOSStackMonitoring(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool passed = true;
            passed = passed && this.InternalCheckOSStackMonitoring(errorHandling, messages);
            return passed;
        }

        private bool InternalCheckOSStackMonitoring(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        /// <summary>
        /// Throwing accessor for stack monitoring; the Gui twin below collects errors under
        /// "OSStackMonitoringGui" instead.
        /// </summary>
        [Category("Debug")]
	    public bool OSStackMonitoring
	    {
    	    get 
            {
                bool returnValue;
                this.TryGetOSStackMonitoring(out returnValue, ErrorHandlingEnum.ThrowWhenCheckingFailed);
                return returnValue;
            }
            set
		    {
                this.TrySetOSStackMonitoring(value, ErrorHandlingEnum.ThrowWhenCheckingFailed);
            } 
        }

        [Category("Content")]
        public bool OSStackMonitoringGui
	    {
    	    get 
            {
                bool returnValue;
                this.TryGetOSStackMonitoring(out returnValue, ErrorHandlingEnum.CollectMessageWhenCheckingFailed);
                return returnValue; 
            }
            set 
            {
                this.TrySetOSStackMonitoring(value, ErrorHandlingEnum.CollectMessageWhenCheckingFailed);                
            }
        }

        #endregion

        #region OSUseGetServiceId

        private bool GetOSUseGetServiceId()
        {
            return osUseGetServiceId;
        }

        /// <summary>
        /// Same pattern as the other flag writers: an equal value is ignored, and otherwise undo is
        /// recorded before the field changes.
        /// </summary>
        internal void SetOSUseGetServiceId(bool value)
        { 
            if (this.osUseGetServiceId != value)
            {
                EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "OSUseGetServiceId", osUseGetServiceId, value);
                osUseGetServiceId = value;
                this.NotifyPropertyChanged("OSUseGetServiceId");
            }
        }

        /// <summary>
        /// Reports false both for a stored false and for a failed check; the returned bool tells
        /// the two apart.
        /// </summary>
        private bool TryGetOSUseGetServiceId(out bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool getSucceeded = true;
            if (this.CheckGetOSUseGetServiceId(errorHandling, messages))
            {
                value = GetOSUseGetServiceId();

            }
            else
            {
                getSucceeded = false;
                value = false;
            }
            return getSucceeded;
        }

        public bool TryGetOSUseGetServiceId(out bool value, params EntityMessageContainer[] messages)
        {
            return this.TryGetOSUseGetServiceId(out value, ErrorHandlingEnum.AddMessageWhenCheckingFailed, messages);
        }

        internal bool CheckGetOSUseGetServiceId(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.CollectMessageWhenCheckingFailed)
            {
                this.PropertyErrorMessages.Remove(OSGeneral.OSUseGetServiceIdPropertyName);
            }

            bool passed = this.CheckOSUseGetServiceId(errorHandling, messages);
            passed = passed && this.InternalCheckGetOSUseGetServiceId(errorHandling, messages);

            return passed;
        }

        internal bool InternalCheckGetOSUseGetServiceId(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        public bool CheckGetOSUseGetServiceId(params EntityMessageContainer[] messages)
        {
            return this.CheckGetOSUseGetServiceId(ErrorHandlingEnum.AddMessageWhenCheckingFailed, messages);
        }

        private bool TrySetOSUseGetServiceId(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool setSucceeded = true;
            if (this.CheckSetOSUseGetServiceId(value, errorHandling, messages))
            {
                SetOSUseGetServiceId(value);
            }
            else
            {
                setSucceeded = false;
            }

            return setSucceeded;
        }

        public bool TrySetOSUseGetServiceId(bool value, params EntityMessageContainer[] messages)
        {
            return this.TrySetOSUseGetServiceId(value, ErrorHandlingEnum.AddMessageWhenCheckingFailed, messages);
        }

        /// <summary>
        /// Writes to this flag are refused when CheckIsWriteable fails, before the flag-specific
        /// checks run.
        /// </summary>
        internal bool CheckSetOSUseGetServiceId(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.CollectMessageWhenCheckingFailed)
            {
                this.PropertyErrorMessages.Remove(OSGeneral.OSUseGetServiceIdPropertyName);
            }

            bool passed = CheckIsWriteable(errorHandling, messages);
            passed = passed && this.CheckOSUseGetServiceId(errorHandling, messages);
            passed = passed && this.InternalCheckSetOSUseGetServiceId(value, errorHandling, messages);

            return passed;
        }

        internal bool InternalCheckSetOSUseGetServiceId(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        public bool CheckSetOSUseGetServiceId(bool value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetOSUseGetServiceId(value, ErrorHandlingEnum.AddMessageWhenCheckingFailed, messages);
        }

        private bool CheckOSUseGetServiceId(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool passed = true;
            passed = passed && this.InternalCheckOSUseGetServiceId(errorHandling, messages);
            return passed;
        }

        private bool InternalCheckOSUseGetServiceId(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        /// <summary>
        /// Debug accessor using the throwing mode; OSUseGetServiceIdGui below collects errors
        /// instead.
        /// </summary>
        [Category("Debug")]
	    public bool OSUseGetServiceId
	    {
    	    get 
            {
                bool returnValue;
                this.TryGetOSUseGetServiceId(out returnValue, ErrorHandlingEnum.ThrowWhenCheckingFailed);
                return returnValue;
            }
            set
		    {
                this.TrySetOSUseGetServiceId(value, ErrorHandlingEnum.ThrowWhenCheckingFailed);
            } 
        }

        [Category("Content")]
        public bool OSUseGetServiceIdGui
	    {
    	    get 
            {
                bool returnValue;
                this.TryGetOSUseGetServiceId(out returnValue, ErrorHandlingEnum.CollectMessageWhenCheckingFailed);
                return returnValue; 
            }
            set 
            {
                this.TrySetOSUseGetServiceId(value, ErrorHandlingEnum.CollectMessageWhenCheckingFailed);                
            }
        }

        #endregion

        #region OSUseParameterAccess

        private bool GetOSUseParameterAccess()
        {
            return osUseParameterAccess;
        }

        /// <summary>
        /// Records the old and new flag for undo before the write, so undo can restore the previous
        /// value.
        /// </summary>
        internal void SetOSUseParameterAccess(bool value)
        { 
            if (this.osUseParameterAccess != value)
            {
                EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "OSUseParameterAccess", osUseParameterAccess, value);
                osUseParameterAccess = value;
                this.NotifyPropertyChanged("OSUseParameterAccess");
            }
        }

        /// <summary>
        /// On a failed check the out value is false and the method returns false.
        /// </summary>
        private bool TryGetOSUseParameterAccess(out bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool getSucceeded = true;
            if (this.CheckGetOSUseParameterAccess(errorHandling, messages))
            {
                value = GetOSUseParameterAccess();

            }
            else
            {
                getSucceeded = false;
                value = false;
            }
            return getSucceeded;
        }

        public bool TryGetOSUseParameterAccess(out bool value, params EntityMessageContainer[] messages)
        {
            return this.TryGetOSUseParameterAccess(out value, ErrorHandlingEnum.AddMessageWhenCheckingFailed, messages);
        }

        internal bool CheckGetOSUseParameterAccess(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.CollectMessageWhenCheckingFailed)
            {
                this.PropertyErrorMessages.Remove(OSGeneral.OSUseParameterAccessPropertyName);
            }

            bool passed = this.CheckOSUseParameterAccess(errorHandling, messages);
            passed = passed && this.InternalCheckGetOSUseParameterAccess(errorHandling, messages);

            return passed;
        }

        internal bool InternalCheckGetOSUseParameterAccess(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        public bool CheckGetOSUseParameterAccess(params EntityMessageContainer[] messages)
        {
            return this.CheckGetOSUseParameterAccess(ErrorHandlingEnum.AddMessageWhenCheckingFailed, messages);
        }

        private bool TrySetOSUseParameterAccess(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool setSucceeded = true;
            if (this.CheckSetOSUseParameterAccess(value, errorHandling, messages))
            {
                SetOSUseParameterAccess(value);
            }
            else
            {
                setSucceeded = false;
            }

            return setSucceeded;
        }

        public bool TrySetOSUseParameterAccess(bool value, params EntityMessageContainer[] messages)
        {
            return this.TrySetOSUseParameterAccess(value, ErrorHandlingEnum.AddMessageWhenCheckingFailed, messages);
        }

        /// <summary>
        /// Same check order as the other setters; a read-only entity stops at CheckIsWriteable.
        /// </summary>
        internal bool CheckSetOSUseParameterAccess(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.CollectMessageWhenCheckingFailed)
            {
                this.PropertyErrorMessages.Remove(OSGeneral.OSUseParameterAccessPropertyName);
            }

            bool passed = CheckIsWriteable(errorHandling, messages);
            passed = passed && this.CheckOSUseParameterAccess(errorHandling, messages);
            passed = passed && this.InternalCheckSetOSUseParameterAccess(value, errorHandling, messages);

            return passed;
        }

        internal bool InternalCheckSetOSUseParameterAccess(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        public bool CheckSetOSUseParameterAccess(bool value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetOSUseParameterAccess(value, ErrorHandlingEnum.AddMessageWhenCheckingFailed, messages);
        }

        private bool CheckOSUseParameterAccess(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool passed = true;
            passed = passed && this.InternalCheckOSUseParameterAccess(errorHandling, messages);
            return passed;
        }

        private bool InternalCheckOSUseParameterAccess(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        /// <summary>
        /// Throwing accessor; OSUseParameterAccessGui below is the collecting variant.
        /// </summary>
        [Category("Debug")]
	    public bool OSUseParameterAccess
	    {
    	    get 
            {
                bool returnValue;
                this.TryGetOSUseParameterAccess(out returnValue, ErrorHandlingEnum.ThrowWhenCheckingFailed);
                return returnValue;
            }
            set
		    {
                this.TrySetOSUseParameterAccess(value, ErrorHandlingEnum.ThrowWhenCheckingFailed);
            } 
        }

        [Category("Content")]
        public bool OSUseParameterAccessGui
	    {
    	    get 
            {
                bool returnValue;
                this.TryGetOSUseParameterAccess(out returnValue, ErrorHandlingEnum.CollectMessageWhenCheckingFailed);
                return returnValue; 
            }
            set 
            {
                this.TrySetOSUseParameterAccess(value, ErrorHandlingEnum.CollectMessageWhenCheckingFailed);                
            }
        }

        #endregion

        #region OSUseResScheduler

        private bool GetOSUseResScheduler()
        {
            return osUseResScheduler;
        }

        /// <summary>
        /// Writer for the flag that starts as true. Changing it to false records undo with the old
        /// value true.
        /// </summary>
        internal void SetOSUseResScheduler(bool value)
        { 
            if (this.osUseResScheduler != value)
            {
                EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "OSUseResScheduler", osUseResScheduler, value);
                osUseResScheduler = value;
                this.NotifyPropertyChanged("OSUseResScheduler");
            }
        }

        /// <summary>
        /// The fallback false differs from the field's initial true, so a failed read of a fresh
        /// instance reports false.
        /// </summary>
        private bool TryGetOSUseResScheduler(out bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool getSucceeded = true;
            if (this.CheckGetOSUseResScheduler(errorHandling, messages))
            {
                value = GetOSUseResScheduler();

            }
            else
            {
                getSucceeded = false;
                value = false;
            }
            return getSucceeded;
        }

        public bool TryGetOSUseResScheduler(out bool value, params EntityMessageContainer[] messages)
        {
            return this.TryGetOSUseResScheduler(out value, ErrorHandlingEnum.AddMessageWhenCheckingFailed, messages);
        }

        internal bool CheckGetOSUseResScheduler(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.CollectMessageWhenCheckingFailed)
            {
                this.PropertyErrorMessages.Remove(OSGeneral.OSUseResSchedulerPropertyName);
            }

            bool passed = this.CheckOSUseResScheduler(errorHandling, messages);
            passed = passed && this.InternalCheckGetOSUseResScheduler(errorHandling, messages);

            return passed;
        }

        internal bool InternalCheckGetOSUseResScheduler(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        public bool CheckGetOSUseResScheduler(params EntityMessageContainer[] messages)
        {
            return this.CheckGetOSUseResScheduler(ErrorHandlingEnum.AddMessageWhenCheckingFailed, messages);
        }

        private bool TrySetOSUseResScheduler(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool setSucceeded = true;
            if (this.CheckSetOSUseResScheduler(value, errorHandling, messages))
            {
                SetOSUseResScheduler(value);
            }
            else
            {
                setSucceeded = false;
            }

            return setSucceeded;
        }

        public bool TrySetOSUseResScheduler(bool value, params EntityMessageContainer[] messages)
        {
            return this.TrySetOSUseResScheduler(value, ErrorHandlingEnum.AddMessageWhenCheckingFailed, messages);
        }

        /// <summary>
        /// Write gate: writeability, the property check, then the value check, which accepts any
        /// bool.
        /// </summary>
        internal bool CheckSetOSUseResScheduler(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.CollectMessageWhenCheckingFailed)
            {
                this.PropertyErrorMessages.Remove(OSGeneral.OSUseResSchedulerPropertyName);
            }

            bool passed = CheckIsWriteable(errorHandling, messages);
            passed = passed && this.CheckOSUseResScheduler(errorHandling, messages);
            passed = passed && this.InternalCheckSetOSUseResScheduler(value, errorHandling, messages);

            return passed;
        }

        internal bool InternalCheckSetOSUseResScheduler(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        public bool CheckSetOSUseResScheduler(bool value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetOSUseResScheduler(value, ErrorHandlingEnum.AddMessageWhenCheckingFailed, messages);
        }

        private bool CheckOSUseResScheduler(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool passed = true;
            passed = passed && this.InternalCheckOSUseResScheduler(errorHandling, messages);
            return passed;
        }

        private bool InternalCheckOSUseResScheduler(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        /// <summary>
        /// Throwing accessor; OSUseResSchedulerGui below records its errors under
        /// "OSUseResSchedulerGui".
        /// </summary>
        [Category("Debug")]
	    public bool OSUseResScheduler
	    {
    	    get 
            {
                bool returnValue;
                this.TryGetOSUseResScheduler(out returnValue, ErrorHandlingEnum.ThrowWhenCheckingFailed);
                return returnValue;
            }
            set
		    {
                this.TrySetOSUseResScheduler(value, ErrorHandlingEnum.ThrowWhenCheckingFailed);
            } 
        }

        [Category("Content")]
        public bool OSUseResSchedulerGui
	    {
    	    get 
            {
                bool returnValue;
                this.TryGetOSUseResScheduler(out returnValue, ErrorHandlingEnum.CollectMessageWhenCheckingFailed);
                return returnValue; 
            }
            set 
            {
                this.TrySetOSUseResScheduler(value, ErrorHandlingEnum.CollectMessageWhenCheckingFailed);                
            }
        }

        #endregion

              #region private methods
        /// <summary>
        /// Empty, and called by the ORInitialize constructor and by InitializeByConstructor.
        /// </summary>
        private void Initialize()
        {
        }

        /// <summary>
        /// Both steps are guarded by an exact type test, so a derived class gets neither the hooks
        /// registration nor MakePersistent from here. In the base class the hooks are registered
        /// before the object is made persistent.
        /// </summary>
        private void InitializeByConstructor()
        {
            this.Initialize();
            this.InternalInitialize();
            if (this.GetType() == typeof(OSGeneral))
            {
                InitializeSubsettedRolls();
            }
             if (this.GetType() == typeof(OSGeneral))
            {
                MakePersistent();
            }
        }

        private void InternalInitialize()
        {
        }

        /// <summary>
        /// Used after ORInitialize construction and after a deep copy. The base class runs first,
        /// then the hooks are registered; MakePersistent is not called on this path.
        /// </summary>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
            this.InternalInitialize();
            if (this.GetType() == typeof(OSGeneral))
            {
                InitializeSubsettedRolls();
            }
        }

        private void InitializeForDeepCopy(OSGeneral source, ICopyProtocol copyProtocol)
        {
        }

        private void InitializeForShallowCopy(OSGeneral source)
        {
        }
        
        /// <summary>
        /// For Internal use only
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol) 
        {
            // If this entity was already copied in the same run, the existing copy is returned.
            // Shared references stay shared in the copy, and cycles end here.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            // The copy constructor clones the hooks. InitializeByORMapper then registers those
            // hooks in the copy's own OwnedEntities.
            OSGeneral returnValue = new OSGeneral(this, CopyKind.DeepCopy, copyProtocol);
            returnValue.InitializeByORMapper();
            return returnValue;
        }
        
        /// <summary>
        /// For Internal use only
        /// </summary>
        public override object ShallowCopy() 
        {
            // The null copy protocol is not used, since the shallow branch of the constructor
            // never reads it. The copy shares the source's hooks.
            OSGeneral returnValue = new OSGeneral(this, CopyKind.ShallowCopy, null);
            returnValue.InitializeShallowCopy(this); 
            return returnValue;
        }
        
        /// <summary>
        /// Copies exactly the six value fields. The hooks reference is handled separately by each
        /// caller: cloned, shared or left as it is.
        /// </summary>
        private void InitializePrimitivesForCopy(OSGeneral source)
        {
            this.osStackMonitoring = source.osStackMonitoring;
            this.osUseGetServiceId = source.osUseGetServiceId;
            this.osUseParameterAccess = source.osUseParameterAccess;
            this.osUseResScheduler = source.osUseResScheduler;
            this.osStatus = source.osStatus;
            this.osScalabilityClass = source.osScalabilityClass;
        }
        
        /// <summary>
        /// Registers the current hooks under the role "OSHooks" before the base class registers its
        /// own roles. A null osHooks, as after the ORInitialize constructor, is passed as it is.
        /// </summary>
        protected override void InitializeSubsettedRolls()
        {
            ((IReadOnlyUnionEntityList<HierarchicallyEntity>)this.OwnedEntities).RegisterEntity(this.osHooks, this, "OSHooks");
            base.InitializeSubsettedRolls();
        }
        #endregion
    }

    #endregion

}
