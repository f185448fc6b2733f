/*
 * Models one signal entry of an ECU COM configuration: six value settings (signal type,
 * processing, signal property, transfer property, init value and length), a reference to a network
 * signal, two owned notification objects, and a parent ComConfiguration kept in the inherited
 * Owner. Each setting goes through the same chain: a public property calls a TryGet or TrySet
 * method, which runs the matching CheckGet or CheckSet chain and calls the private getter or
 * internal setter only if the checks pass. The plain properties pass DontCheckAndThrow and ignore
 * the result, while the ...Gui twins use the public Try methods, which fix the mode to
 * ThrowException. Setters skip unchanged values, raise NotifyPropertyChanged and, for value-typed
 * settings, first record an undo command. The constructors, the copy routines and
 * InitializeSubsettedRolls set up the network-signal reference and register the owned members with
 * OwnedEntities.
 */
namespace torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Drawing;
    using System.Linq;
    using System.ComponentModel;

    using torneTec;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    #endregion


    /// <summary>
    /// Mapping between communication-network related signals and the software module.
    /// </summary>
    #region Attributes

    [Serializable]
    [NotificationDelegation("ComConfiguration", "Owner")]

    #endregion

    public class ComSignal : ComTransferableContainer
    {
        #region Public static readonly Information

        /// <summary>
        /// Default image of a ComSignal without an icon file
        /// </summary>
        #region Attributes

        #endregion
        public static readonly KeyValuePair<string, Image> DefaultIcon =
            new KeyValuePair<string, Image>("Entities.EcuConfigurations.ComSignalDefault", torneTec.SystemDesk.Entities.Properties.EcuConfigurationsProperties.EcuConfigurationsResources.ComSignalDefault);

        /// <summary>
        /// Determines all icons that represent instances of type ComSignal
        /// </summary>
        #region Attributes

        #endregion
        public static readonly KeyValuePair<string, Image>[] AllIcons =
            new KeyValuePair<string, Image>[] { DefaultIcon };
        #endregion

        # region Properties

        # region SignalType Properties

        #region Member Variables

        /// <summary>
        /// Backend store for property SignalType
        /// </summary>
        private ComSignalTypeEnum signalType;

        #endregion

        #region Member Variables

        /// <summary>
        /// SystemDesk's Display name for property <see cref="SignalType"/> in the GUI  
        /// </summary>
        private const string SignalTypePropertyName = "SignalTypeGui";

        #endregion

        #region Attributes

        #endregion
        /// <summary>
        /// Debug-category accessor that passes DontCheckAndThrow and throws away the bool result.
        /// If a set is rejected, the field stays unchanged and the caller is not told. If a get is
        /// rejected, it returns default(ComSignalTypeEnum). Change notifications from both accessor
        /// pairs are raised under the name "SignalType", not "SignalTypeGui".
        /// </summary>
        [Category("Debug")]
        #region Attributes

        #endregion
        public ComSignalTypeEnum SignalType
        {
            get
            {
                ComSignalTypeEnum value;
                TryGetSignalType(out value, ErrorHandlingEnum.DontCheckAndThrow);
                return value;
            }
            set
            {
                TrySetSignalType(value, ErrorHandlingEnum.DontCheckAndThrow);
            }
        }

        #region Attributes

        #endregion
        /// <summary>
        /// Content-category twin of SignalType shown in the GUI. It calls the public
        /// TryGetSignalType and TrySetSignalType, which pin the mode to ThrowException, and it also
        /// ignores their result. Its name matches SignalTypePropertyName, the key that the check
        /// chains remove from PropertyErrorMessages in DeleteInvalidProperties mode.
        /// </summary>
        [Category("Content")]
        #region Attributes

        #endregion
        public ComSignalTypeEnum SignalTypeGui
        {
            get
            {
                ComSignalTypeEnum value;
                TryGetSignalType(out value);
                return value;
            }
            set
            {
                TrySetSignalType(value);
            }
        } 

        #region Getter

        /// <summary>
        /// Raw field read with no checks. TryGetSignalType is its only caller, and it calls this
        /// only after CheckGetSignalType has passed.
        /// </summary>
        private ComSignalTypeEnum GetSignalType()
        {
            return this.signalType;
        }
        #endregion
        #region Setter

        /// <summary>
        /// Runs no checks, so code inside the assembly that calls it directly bypasses the whole
        /// check chain. If the value is unchanged, nothing happens: no undo entry and no
        /// notification. The undo command is created before the field is overwritten because it
        /// needs the old value; a change from A to B records (A, B) and then notifies "SignalType".
        /// </summary>
        internal void SetSignalType(ComSignalTypeEnum value)
        {
            if (this.signalType != value)
            {
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "SignalType", this.signalType, value);
                this.signalType = value;
                NotifyPropertyChanged("SignalType");
            }
        }
        #endregion

        #region TrySetter

        /// <summary>
        /// Writes the value only if CheckSetSignalType passes in the given mode. It returns true
        /// when the value was written or was already equal, and false when a check rejected it.
        /// Every accessor of this property ends up here.
        /// </summary>
        private bool TrySetSignalType(ComSignalTypeEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool no_error = true;
            if (CheckSetSignalType(value, errorHandling, messages))
            {
                SetSignalType(value);
            }
            else
            {
                no_error = false;
            }
            return no_error;
        }
        #region Attributes

        #endregion

        /// <summary>
        /// Public entry that fixes the mode to ThrowException; the optional messages are passed to
        /// every check in the chain.
        /// </summary>
        public bool TrySetSignalType(ComSignalTypeEnum value, params EntityMessageContainer[] messages)
        {
            return TrySetSignalType(value, ErrorHandlingEnum.ThrowException, messages);
        }

        /// <summary>
        /// Value-specific hook of the set chain. It returns true for any enum value, including
        /// values outside the defined members, so the chain never rejects a signal type because of
        /// its content.
        /// </summary>
        internal bool InternalCheckSetSignalType(ComSignalTypeEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        #region Attributes

        #endregion

        /// <summary>
        /// Lets a caller test whether a set would pass, in ThrowException mode, without writing
        /// anything.
        /// </summary>
        public bool CheckSetSignalType(ComSignalTypeEnum value, params EntityMessageContainer[] messages)
        {
            return CheckSetSignalType(value, ErrorHandlingEnum.ThrowException, messages);
        }

        /// <summary>
        /// The chain runs in this order: clear stale errors (DeleteInvalidProperties mode only),
        /// check writeability, run the shared property check, then the value hook. Because
        /// &amp;&amp; short-circuits, the later checks do not run and add no messages once
        /// CheckIsWriteable fails.
        /// </summary>
        internal bool CheckSetSignalType(ComSignalTypeEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // In DeleteInvalidProperties mode, the entry filed under "SignalTypeGui" is removed
            // first, so the checks that follow decide afresh whether the property is still
            // invalid.
            if (errorHandling == ErrorHandlingEnum.DeleteInvalidProperties)
            {
                PropertyErrorMessages.Remove(SignalTypePropertyName);
            }
            bool no_error = CheckIsWriteable(errorHandling, messages);
            no_error = no_error && CheckSignalType(errorHandling, messages);
            no_error = no_error && InternalCheckSetSignalType(value, errorHandling, messages);

            return no_error;
        }

        #endregion
        #region TryGetter

        /// <summary>
        /// Reads the field only after CheckGetSignalType succeeds. On failure it returns false and
        /// sets the out value to the enum's zero value, so a caller that ignores the bool cannot
        /// tell a failed read from a stored zero.
        /// </summary>
        private bool TryGetSignalType(out ComSignalTypeEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool no_error = true;
            if (CheckGetSignalType(errorHandling, messages))
            {
                value = GetSignalType();
            }
            else
            {
                no_error = false;
                value = default(ComSignalTypeEnum);
            }
            return no_error;
        }
        #region Attributes

        #endregion

        public bool TryGetSignalType(out ComSignalTypeEnum value, params EntityMessageContainer[] messages)
        {
            return TryGetSignalType(out value, ErrorHandlingEnum.ThrowException, messages);
        }

        /// <summary>
        /// Get hook; it returns true, so the get chain's result depends only on CheckSignalType.
        /// </summary>
        internal bool InternalCheckGetSignalType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        #region Attributes

        #endregion

        public bool CheckGetSignalType(params EntityMessageContainer[] messages)
        {
            return CheckGetSignalType(ErrorHandlingEnum.ThrowException, messages);
        }

        /// <summary>
        /// Unlike the set chain, this runs no writeability check, so a signal that cannot be
        /// written can still be read.
        /// </summary>
        internal bool CheckGetSignalType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.DeleteInvalidProperties)
            {
                PropertyErrorMessages.Remove(SignalTypePropertyName);
            }
            bool no_error = CheckSignalType(errorHandling, messages);
            no_error = no_error && InternalCheckGetSignalType(errorHandling, messages);
            return no_error;
        }



        /// <summary>
        /// Shared by the get and set chains, so a rule added to InternalCheckSignalType affects
        /// both reading and writing.
        /// </summary>
        private bool CheckSignalType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool no_error = true;
            no_error = no_error && InternalCheckSignalType(errorHandling, messages);
            return no_error;
        }

        /// <summary>
        /// Returns true in every mode, so CheckSignalType always passes.
        /// </summary>
        private bool InternalCheckSignalType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        #endregion

        # endregion

        
        # region NetworkSignal Properties

        #region Member Variables

        /// <summary>
        /// Backend store for property NetworkSignal
        /// </summary>
        private NamedObjectReference networkSignal;

        #endregion

        #region Member Variables

        /// <summary>
        /// SystemDesk's Display name for property <see cref="NetworkSignal"/> in the GUI  
        /// </summary>
        private const string NetworkSignalPropertyName = "NetworkSignalGui";

        #endregion

        #region Attributes

        #endregion
        /// <summary>
        /// Returns the NamedObjectReference wrapper itself, not the signal it points to;
        /// NetworkSignalTarget resolves it. Assigning replaces the whole wrapper object rather than
        /// changing its target.
        /// </summary>
        [Category("Debug")]
        #region Attributes

        #endregion
        public NamedObjectReference NetworkSignal
        {
            get
            {
                NamedObjectReference value;
                TryGetNetworkSignal(out value, ErrorHandlingEnum.DontCheckAndThrow);
                return value;
            }
            set
            {
                TrySetNetworkSignal(value, ErrorHandlingEnum.DontCheckAndThrow);
            }
        }

        #region Attributes

        #endregion
        [Category("Content")]
        #region Attributes

        #endregion
        public NamedObjectReference NetworkSignalGui
        {
            get
            {
                NamedObjectReference value;
                TryGetNetworkSignal(out value);
                return value;
            }
            set
            {
                TrySetNetworkSignal(value);
            }
        } 

        #region Getter

        private NamedObjectReference GetNetworkSignal()
        {
            return this.networkSignal;
        }
        #endregion
        #region Setter

        /// <summary>
        /// The object casts force a reference comparison and bypass any == overload, so two
        /// distinct wrappers that point to the same target still count as a change. Unlike the
        /// value-typed setters, this creates no undo command.
        /// </summary>
        internal void SetNetworkSignal(NamedObjectReference value)
        {
            if ((object)this.networkSignal != (object)value)
            {
                this.networkSignal = value;
                NotifyPropertyChanged("NetworkSignal");
            }
        }
        #endregion

        #region TrySetter

        /// <summary>
        /// The value is passed only to InternalCheckSetNetworkSignal, which returns true. A null
        /// wrapper therefore passes the set chain whenever the object is writeable.
        /// </summary>
        private bool TrySetNetworkSignal(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool no_error = true;
            if (CheckSetNetworkSignal(value, errorHandling, messages))
            {
                SetNetworkSignal(value);
            }
            else
            {
                no_error = false;
            }
            return no_error;
        }
        #region Attributes

        #endregion

        public bool TrySetNetworkSignal(NamedObjectReference value, params EntityMessageContainer[] messages)
        {
            return TrySetNetworkSignal(value, ErrorHandlingEnum.ThrowException, messages);
        }

        internal bool InternalCheckSetNetworkSignal(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        #region Attributes

        #endregion

        public bool CheckSetNetworkSignal(NamedObjectReference value, params EntityMessageContainer[] messages)
        {
            return CheckSetNetworkSignal(value, ErrorHandlingEnum.ThrowException, messages);
        }

        /// <summary>
        /// Same order as the other set chains: stale "NetworkSignalGui" errors, writeability, the
        /// shared check, then the value hook.
        /// </summary>
        internal bool CheckSetNetworkSignal(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.DeleteInvalidProperties)
            {
                PropertyErrorMessages.Remove(NetworkSignalPropertyName);
            }
            bool no_error = CheckIsWriteable(errorHandling, messages);
            no_error = no_error && CheckNetworkSignal(errorHandling, messages);
            no_error = no_error && InternalCheckSetNetworkSignal(value, errorHandling, messages);

            return no_error;
        }

        #endregion
        #region TryGetter

        /// <summary>
        /// On failure, the out value is null, the default for a reference type.
        /// </summary>
        private bool TryGetNetworkSignal(out NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool no_error = true;
            if (CheckGetNetworkSignal(errorHandling, messages))
            {
                value = GetNetworkSignal();
            }
            else
            {
                no_error = false;
                value = default(NamedObjectReference);
            }
            return no_error;
        }
        #region Attributes

        #endregion

        public bool TryGetNetworkSignal(out NamedObjectReference value, params EntityMessageContainer[] messages)
        {
            return TryGetNetworkSignal(out value, ErrorHandlingEnum.ThrowException, messages);
        }

        internal bool InternalCheckGetNetworkSignal(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        #region Attributes

        #endregion

        public bool CheckGetNetworkSignal(params EntityMessageContainer[] messages)
        {
            return CheckGetNetworkSignal(ErrorHandlingEnum.ThrowException, messages);
        }

        /// <summary>
        /// Read chain without a writeability check; it clears "NetworkSignalGui" errors only in
        /// DeleteInvalidProperties mode.
        /// </summary>
        internal bool CheckGetNetworkSignal(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.DeleteInvalidProperties)
            {
                PropertyErrorMessages.Remove(NetworkSignalPropertyName);
            }
            bool no_error = CheckNetworkSignal(errorHandling, messages);
            no_error = no_error && InternalCheckGetNetworkSignal(errorHandling, messages);
            return no_error;
        }

        #region Attributes

        #endregion
        /// <summary>
        /// Read-only view that resolves the reference's NamedTarget. The as cast yields null when
        /// the target is missing or is not a ComNetworkSignal, so callers must check for null. It
        /// has no setter; a new target must be set through the NetworkSignal wrapper.
        /// </summary>
        [Category("Debug")]
        #region Attributes

        #endregion
        public ComNetworkSignal NetworkSignalTarget
        {
            get
            {
                NamedObjectReference value;
                TryGetNetworkSignal(out value, ErrorHandlingEnum.DontCheckAndThrow);
                return value.NamedTarget as ComNetworkSignal;
            }
        }

        /// <summary>
        /// Shared check for the network signal; both the get and set chains run it, so anything
        /// added to its hook applies to both.
        /// </summary>
        private bool CheckNetworkSignal(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool no_error = true;
            no_error = no_error && InternalCheckNetworkSignal(errorHandling, messages);
            return no_error;
        }

        private bool InternalCheckNetworkSignal(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        #endregion

        #endregion

        # region NotificationSignal Properties

        #region Member Variables

        /// <summary>
        /// Backend store for property NotificationSignal
        /// </summary>
        private ComNotificationSignal notificationSignal;

        #endregion

        #region Member Variables

        /// <summary>
        /// SystemDesk's Display name for property <see cref="NotificationSignal"/> in the GUI  
        /// </summary>
        private const string NotificationSignalPropertyName = "NotificationSignalGui";

        #endregion

        #region Attributes

        #endregion
        /// <summary>
        /// Holds the ComNotificationSignal object directly rather than through a reference.
        /// InitializeSubsettedRolls registers it under "NotificationSignal" and the deep copy
        /// duplicates it, so it is treated as content owned by this signal. It stays null after the
        /// default constructor until something assigns it.
        /// </summary>
        [Category("Debug")]
        #region Attributes

        #endregion
        public ComNotificationSignal NotificationSignal
        {
            get
            {
                ComNotificationSignal value;
                TryGetNotificationSignal(out value, ErrorHandlingEnum.DontCheckAndThrow);
                return value;
            }
            set
            {
                TrySetNotificationSignal(value, ErrorHandlingEnum.DontCheckAndThrow);
            }
        }

        #region Attributes

        #endregion
        [Category("Content")]
        #region Attributes

        #endregion
        public ComNotificationSignal NotificationSignalGui
        {
            get
            {
                ComNotificationSignal value;
                TryGetNotificationSignal(out value);
                return value;
            }
            set
            {
                TrySetNotificationSignal(value);
            }
        } 

        #region Getter

        private ComNotificationSignal GetNotificationSignal()
        {
            return this.notificationSignal;
        }
        #endregion
        #region Setter

        /// <summary>
        /// Compares by reference and creates no undo command. Replacing the object here changes
        /// only this field; the OwnedEntities registration is made in InitializeSubsettedRolls, not
        /// in this setter.
        /// </summary>
        internal void SetNotificationSignal(ComNotificationSignal value)
        {
            if ((object)this.notificationSignal != (object)value)
            {
                this.notificationSignal = value;
                NotifyPropertyChanged("NotificationSignal");
            }
        }
        #endregion

        #region TrySetter

        /// <summary>
        /// Same gate as the other Try setters: the value is written only after writeability, the
        /// shared check and the value hook all pass.
        /// </summary>
        private bool TrySetNotificationSignal(ComNotificationSignal value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool no_error = true;
            if (CheckSetNotificationSignal(value, errorHandling, messages))
            {
                SetNotificationSignal(value);
            }
            else
            {
                no_error = false;
            }
            return no_error;
        }
        #region Attributes

        #endregion

        public bool TrySetNotificationSignal(ComNotificationSignal value, params EntityMessageContainer[] messages)
        {
            return TrySetNotificationSignal(value, ErrorHandlingEnum.ThrowException, messages);
        }

        internal bool InternalCheckSetNotificationSignal(ComNotificationSignal value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        #region Attributes

        #endregion

        public bool CheckSetNotificationSignal(ComNotificationSignal value, params EntityMessageContainer[] messages)
        {
            return CheckSetNotificationSignal(value, ErrorHandlingEnum.ThrowException, messages);
        }

        /// <summary>
        /// In DeleteInvalidProperties mode, the "NotificationSignalGui" entry is removed before the
        /// checks run again.
        /// </summary>
        internal bool CheckSetNotificationSignal(ComNotificationSignal value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.DeleteInvalidProperties)
            {
                PropertyErrorMessages.Remove(NotificationSignalPropertyName);
            }
            bool no_error = CheckIsWriteable(errorHandling, messages);
            no_error = no_error && CheckNotificationSignal(errorHandling, messages);
            no_error = no_error && InternalCheckSetNotificationSignal(value, errorHandling, messages);

            return no_error;
        }

        #endregion
        #region TryGetter

        /// <summary>
        /// A failed read returns false with a null out value, which looks the same as having no
        /// notification signal.
        /// </summary>
        private bool TryGetNotificationSignal(out ComNotificationSignal value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool no_error = true;
            if (CheckGetNotificationSignal(errorHandling, messages))
            {
                value = GetNotificationSignal();
            }
            else
            {
                no_error = false;
                value = default(ComNotificationSignal);
            }
            return no_error;
        }
        #region Attributes

        #endregion

        public bool TryGetNotificationSignal(out ComNotificationSignal value, params EntityMessageContainer[] messages)
        {
            return TryGetNotificationSignal(out value, ErrorHandlingEnum.ThrowException, messages);
        }

        internal bool InternalCheckGetNotificationSignal(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        #region Attributes

        #endregion

        public bool CheckGetNotificationSignal(params EntityMessageContainer[] messages)
        {
            return CheckGetNotificationSignal(ErrorHandlingEnum.ThrowException, messages);
        }

        /// <summary>
        /// Get chain for the notification signal; it does not consult CheckIsWriteable.
        /// </summary>
        internal bool CheckGetNotificationSignal(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.DeleteInvalidProperties)
            {
                PropertyErrorMessages.Remove(NotificationSignalPropertyName);
            }
            bool no_error = CheckNotificationSignal(errorHandling, messages);
            no_error = no_error && InternalCheckGetNotificationSignal(errorHandling, messages);
            return no_error;
        }



        /// <summary>
        /// Single shared rule for the notification signal, used by both the get and set chains.
        /// </summary>
        private bool CheckNotificationSignal(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool no_error = true;
            no_error = no_error && InternalCheckNotificationSignal(errorHandling, messages);
            return no_error;
        }

        private bool InternalCheckNotificationSignal(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        #endregion

        # endregion

        # region Processing Properties

        #region Member Variables

        /// <summary>
        /// Backend store for property Processing
        /// </summary>
        private ComSignalProcessingEnum processing;

        #endregion

        #region Member Variables

        /// <summary>
        /// SystemDesk's Display name for property <see cref="Processing"/> in the GUI  
        /// </summary>
        private const string ProcessingPropertyName = "ProcessingGui";

        #endregion

        #region Attributes

        #endregion
        /// <summary>
        /// Debug accessor for the processing mode. A rejected write is silently dropped, and a
        /// rejected read returns the zero value of ComSignalProcessingEnum.
        /// </summary>
        [Category("Debug")]
        #region Attributes

        #endregion
        public ComSignalProcessingEnum Processing
        {
            get
            {
                ComSignalProcessingEnum value;
                TryGetProcessing(out value, ErrorHandlingEnum.DontCheckAndThrow);
                return value;
            }
            set
            {
                TrySetProcessing(value, ErrorHandlingEnum.DontCheckAndThrow);
            }
        }

        #region Attributes

        #endregion
        /// <summary>
        /// GUI-facing twin of Processing that goes through the public Try methods in ThrowException
        /// mode; its name is the error key "ProcessingGui".
        /// </summary>
        [Category("Content")]
        #region Attributes

        #endregion
        public ComSignalProcessingEnum ProcessingGui
        {
            get
            {
                ComSignalProcessingEnum value;
                TryGetProcessing(out value);
                return value;
            }
            set
            {
                TrySetProcessing(value);
            }
        } 

        #region Getter

        private ComSignalProcessingEnum GetProcessing()
        {
            return this.processing;
        }
        #endregion
        #region Setter

        /// <summary>
        /// The old value is captured in the undo command before the field is replaced, so undo can
        /// restore it; an unchanged value records nothing and raises no "Processing" notification.
        /// </summary>
        internal void SetProcessing(ComSignalProcessingEnum value)
        {
            if (this.processing != value)
            {
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "Processing", this.processing, value);
                this.processing = value;
                NotifyPropertyChanged("Processing");
            }
        }
        #endregion

        #region TrySetter

        /// <summary>
        /// Writes only after CheckSetProcessing passes; a false result means the field kept its
        /// previous value.
        /// </summary>
        private bool TrySetProcessing(ComSignalProcessingEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool no_error = true;
            if (CheckSetProcessing(value, errorHandling, messages))
            {
                SetProcessing(value);
            }
            else
            {
                no_error = false;
            }
            return no_error;
        }
        #region Attributes

        #endregion

        public bool TrySetProcessing(ComSignalProcessingEnum value, params EntityMessageContainer[] messages)
        {
            return TrySetProcessing(value, ErrorHandlingEnum.ThrowException, messages);
        }

        internal bool InternalCheckSetProcessing(ComSignalProcessingEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        #region Attributes

        #endregion

        public bool CheckSetProcessing(ComSignalProcessingEnum value, params EntityMessageContainer[] messages)
        {
            return CheckSetProcessing(value, ErrorHandlingEnum.ThrowException, messages);
        }

        /// <summary>
        /// Order: remove stale "ProcessingGui" errors if requested, then writeability, the shared
        /// check and the value hook; a failing step stops the rest.
        /// </summary>
        internal bool CheckSetProcessing(ComSignalProcessingEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.DeleteInvalidProperties)
            {
                PropertyErrorMessages.Remove(ProcessingPropertyName);
            }
            bool no_error = CheckIsWriteable(errorHandling, messages);
            no_error = no_error && CheckProcessing(errorHandling, messages);
            no_error = no_error && InternalCheckSetProcessing(value, errorHandling, messages);

            return no_error;
        }

        #endregion
        #region TryGetter

        /// <summary>
        /// A failed read gives false and the zero enum value.
        /// </summary>
        private bool TryGetProcessing(out ComSignalProcessingEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool no_error = true;
            if (CheckGetProcessing(errorHandling, messages))
            {
                value = GetProcessing();
            }
            else
            {
                no_error = false;
                value = default(ComSignalProcessingEnum);
            }
            return no_error;
        }
        #region Attributes

        #endregion

        public bool TryGetProcessing(out ComSignalProcessingEnum value, params EntityMessageContainer[] messages)
        {
            return TryGetProcessing(out value, ErrorHandlingEnum.ThrowException, messages);
        }

        internal bool InternalCheckGetProcessing(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        #region Attributes

        #endregion

        public bool CheckGetProcessing(params EntityMessageContainer[] messages)
        {
            return CheckGetProcessing(ErrorHandlingEnum.ThrowException, messages);
        }

        /// <summary>
        /// Read chain: the shared check, then the get hook, with no writeability test.
        /// </summary>
        internal bool CheckGetProcessing(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.DeleteInvalidProperties)
            {
                PropertyErrorMessages.Remove(ProcessingPropertyName);
            }
            bool no_error = CheckProcessing(errorHandling, messages);
            no_error = no_error && InternalCheckGetProcessing(errorHandling, messages);
            return no_error;
        }



        /// <summary>
        /// Shared rule for Processing used by reads and writes; its hook returns true.
        /// </summary>
        private bool CheckProcessing(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool no_error = true;
            no_error = no_error && InternalCheckProcessing(errorHandling, messages);
            return no_error;
        }

        private bool InternalCheckProcessing(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        #endregion

        # endregion

        # region SignalProperty Properties

        #region Member Variables

        /// <summary>
        /// Backend store for property SignalProperty
        /// </summary>
        private SignalPropertyEnum signalProperty;

        #endregion

        #region Member Variables

        /// <summary>
        /// SystemDesk's Display name for property <see cref="SignalProperty"/> in the GUI  
        /// </summary>
        private const string SignalPropertyPropertyName = "SignalPropertyGui";

        #endregion

        #region Attributes

        #endregion
        /// <summary>
        /// Debug accessor for SignalProperty. Like the other Debug accessors, it ignores whether
        /// the get or set succeeded.
        /// </summary>
        [Category("Debug")]
        #region Attributes

        #endregion
        public SignalPropertyEnum SignalProperty
        {
            get
            {
                SignalPropertyEnum value;
                TryGetSignalProperty(out value, ErrorHandlingEnum.DontCheckAndThrow);
                return value;
            }
            set
            {
                TrySetSignalProperty(value, ErrorHandlingEnum.DontCheckAndThrow);
            }
        }

        #region Attributes

        #endregion
        /// <summary>
        /// Content-category counterpart that uses ThrowException mode through the public Try
        /// methods; the key "SignalPropertyGui" matches it.
        /// </summary>
        [Category("Content")]
        #region Attributes

        #endregion
        public SignalPropertyEnum SignalPropertyGui
        {
            get
            {
                SignalPropertyEnum value;
                TryGetSignalProperty(out value);
                return value;
            }
            set
            {
                TrySetSignalProperty(value);
            }
        } 

        #region Getter

        private SignalPropertyEnum GetSignalProperty()
        {
            return this.signalProperty;
        }
        #endregion
        #region Setter

        /// <summary>
        /// Skips equal values. Otherwise it records an undo command with the old and new enum
        /// values, assigns the field and notifies "SignalProperty", in that order.
        /// </summary>
        internal void SetSignalProperty(SignalPropertyEnum value)
        {
            if (this.signalProperty != value)
            {
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "SignalProperty", this.signalProperty, value);
                this.signalProperty = value;
                NotifyPropertyChanged("SignalProperty");
            }
        }
        #endregion

        #region TrySetter

        /// <summary>
        /// Returns true if the value was stored or was already the same, and false if a check
        /// failed.
        /// </summary>
        private bool TrySetSignalProperty(SignalPropertyEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool no_error = true;
            if (CheckSetSignalProperty(value, errorHandling, messages))
            {
                SetSignalProperty(value);
            }
            else
            {
                no_error = false;
            }
            return no_error;
        }
        #region Attributes

        #endregion

        public bool TrySetSignalProperty(SignalPropertyEnum value, params EntityMessageContainer[] messages)
        {
            return TrySetSignalProperty(value, ErrorHandlingEnum.ThrowException, messages);
        }

        internal bool InternalCheckSetSignalProperty(SignalPropertyEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        #region Attributes

        #endregion

        public bool CheckSetSignalProperty(SignalPropertyEnum value, params EntityMessageContainer[] messages)
        {
            return CheckSetSignalProperty(value, ErrorHandlingEnum.ThrowException, messages);
        }

        /// <summary>
        /// In DeleteInvalidProperties mode, this drops the "SignalPropertyGui" entry and then runs
        /// writeability, the shared check and the value hook, stopping at the first failure.
        /// </summary>
        internal bool CheckSetSignalProperty(SignalPropertyEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.DeleteInvalidProperties)
            {
                PropertyErrorMessages.Remove(SignalPropertyPropertyName);
            }
            bool no_error = CheckIsWriteable(errorHandling, messages);
            no_error = no_error && CheckSignalProperty(errorHandling, messages);
            no_error = no_error && InternalCheckSetSignalProperty(value, errorHandling, messages);

            return no_error;
        }

        #endregion
        #region TryGetter

        /// <summary>
        /// On a failed check, the out value becomes the zero value of SignalPropertyEnum and the
        /// method returns false.
        /// </summary>
        private bool TryGetSignalProperty(out SignalPropertyEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool no_error = true;
            if (CheckGetSignalProperty(errorHandling, messages))
            {
                value = GetSignalProperty();
            }
            else
            {
                no_error = false;
                value = default(SignalPropertyEnum);
            }
            return no_error;
        }
        #region Attributes

        #endregion

        public bool TryGetSignalProperty(out SignalPropertyEnum value, params EntityMessageContainer[] messages)
        {
            return TryGetSignalProperty(out value, ErrorHandlingEnum.ThrowException, messages);
        }

        internal bool InternalCheckGetSignalProperty(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        #region Attributes

        #endregion

        public bool CheckGetSignalProperty(params EntityMessageContainer[] messages)
        {
            return CheckGetSignalProperty(ErrorHandlingEnum.ThrowException, messages);
        }

        /// <summary>
        /// Get chain for SignalProperty; it has no writeability step.
        /// </summary>
        internal bool CheckGetSignalProperty(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.DeleteInvalidProperties)
            {
                PropertyErrorMessages.Remove(SignalPropertyPropertyName);
            }
            bool no_error = CheckSignalProperty(errorHandling, messages);
            no_error = no_error && InternalCheckGetSignalProperty(errorHandling, messages);
            return no_error;
        }



        /// <summary>
        /// Shared check whose hook returns true, so it passes in every mode.
        /// </summary>
        private bool CheckSignalProperty(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool no_error = true;
            no_error = no_error && InternalCheckSignalProperty(errorHandling, messages);
            return no_error;
        }

        private bool InternalCheckSignalProperty(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        #endregion

        # endregion

        # region NotificationError Properties

        #region Member Variables

        /// <summary>
        /// Backend store for property NotificationError
        /// </summary>
        private ComNotificationError notificationError;

        #endregion

        #region Member Variables

        /// <summary>
        /// SystemDesk's Display name for property <see cref="NotificationError"/> in the GUI  
        /// </summary>
        private const string NotificationErrorPropertyName = "NotificationErrorGui";

        #endregion

        #region Attributes

        #endregion
        /// <summary>
        /// Owned ComNotificationError, stored directly. It is registered in OwnedEntities under
        /// "NotificationError" and deep-copied along with this signal; it is null until assigned.
        /// </summary>
        [Category("Debug")]
        #region Attributes

        #endregion
        public ComNotificationError NotificationError
        {
            get
            {
                ComNotificationError value;
                TryGetNotificationError(out value, ErrorHandlingEnum.DontCheckAndThrow);
                return value;
            }
            set
            {
                TrySetNotificationError(value, ErrorHandlingEnum.DontCheckAndThrow);
            }
        }

        #region Attributes

        #endregion
        [Category("Content")]
        #region Attributes

        #endregion
        public ComNotificationError NotificationErrorGui
        {
            get
            {
                ComNotificationError value;
                TryGetNotificationError(out value);
                return value;
            }
            set
            {
                TrySetNotificationError(value);
            }
        } 

        #region Getter

        private ComNotificationError GetNotificationError()
        {
            return this.notificationError;
        }
        #endregion
        #region Setter

        /// <summary>
        /// Reference comparison through object casts; no undo command is recorded, and the
        /// notification is raised under "NotificationError".
        /// </summary>
        internal void SetNotificationError(ComNotificationError value)
        {
            if ((object)this.notificationError != (object)value)
            {
                this.notificationError = value;
                NotifyPropertyChanged("NotificationError");
            }
        }
        #endregion

        #region TrySetter

        /// <summary>
        /// Writes the error object only after CheckSetNotificationError passes; a null value is not
        /// rejected by any check here.
        /// </summary>
        private bool TrySetNotificationError(ComNotificationError value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool no_error = true;
            if (CheckSetNotificationError(value, errorHandling, messages))
            {
                SetNotificationError(value);
            }
            else
            {
                no_error = false;
            }
            return no_error;
        }
        #region Attributes

        #endregion

        public bool TrySetNotificationError(ComNotificationError value, params EntityMessageContainer[] messages)
        {
            return TrySetNotificationError(value, ErrorHandlingEnum.ThrowException, messages);
        }

        internal bool InternalCheckSetNotificationError(ComNotificationError value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        #region Attributes

        #endregion

        public bool CheckSetNotificationError(ComNotificationError value, params EntityMessageContainer[] messages)
        {
            return CheckSetNotificationError(value, ErrorHandlingEnum.ThrowException, messages);
        }

        /// <summary>
        /// Clears "NotificationErrorGui" entries on request, then checks writeability, the shared
        /// rule and the value hook in that order.
        /// </summary>
        internal bool CheckSetNotificationError(ComNotificationError value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.DeleteInvalidProperties)
            {
                PropertyErrorMessages.Remove(NotificationErrorPropertyName);
            }
            bool no_error = CheckIsWriteable(errorHandling, messages);
            no_error = no_error && CheckNotificationError(errorHandling, messages);
            no_error = no_error && InternalCheckSetNotificationError(value, errorHandling, messages);

            return no_error;
        }

        #endregion
        #region TryGetter

        /// <summary>
        /// Returns false and null when the read check fails.
        /// </summary>
        private bool TryGetNotificationError(out ComNotificationError value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool no_error = true;
            if (CheckGetNotificationError(errorHandling, messages))
            {
                value = GetNotificationError();
            }
            else
            {
                no_error = false;
                value = default(ComNotificationError);
            }
            return no_error;
        }
        #region Attributes

        #endregion

        public bool TryGetNotificationError(out ComNotificationError value, params EntityMessageContainer[] messages)
        {
            return TryGetNotificationError(out value, ErrorHandlingEnum.ThrowException, messages);
        }

        internal bool InternalCheckGetNotificationError(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        #region Attributes

        #endregion

        public bool CheckGetNotificationError(params EntityMessageContainer[] messages)
        {
            return CheckGetNotificationError(ErrorHandlingEnum.ThrowException, messages);
        }

        /// <summary>
        /// Read chain for NotificationError: the shared rule, then the get hook.
        /// </summary>
        internal bool CheckGetNotificationError(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.DeleteInvalidProperties)
            {
                PropertyErrorMessages.Remove(NotificationErrorPropertyName);
            }
            bool no_error = CheckNotificationError(errorHandling, messages);
            no_error = no_error && InternalCheckGetNotificationError(errorHandling, messages);
            return no_error;
        }



        private bool CheckNotificationError(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool no_error = true;
            no_error = no_error && InternalCheckNotificationError(errorHandling, messages);
            return no_error;
        }

        private bool InternalCheckNotificationError(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        #endregion

        # endregion

        # region SignalTransferProperty Properties

        #region Member Variables

        /// <summary>
        /// Backend store for property SignalTransferProperty
        /// </summary>
        private ComSignalTransferEnum signalTransferProperty;

        #endregion

        #region Member Variables

        /// <summary>
        /// SystemDesk's Display name for property <see cref="SignalTransferProperty"/> in the GUI  
        /// </summary>
        private const string SignalTransferPropertyPropertyName = "SignalTransferPropertyGui";

        #endregion

        #region Attributes

        #endregion
        /// <summary>
        /// Debug accessor for the transfer setting; a rejected set is dropped without any signal to
        /// the caller.
        /// </summary>
        [Category("Debug")]
        #region Attributes

        #endregion
        public ComSignalTransferEnum SignalTransferProperty
        {
            get
            {
                ComSignalTransferEnum value;
                TryGetSignalTransferProperty(out value, ErrorHandlingEnum.DontCheckAndThrow);
                return value;
            }
            set
            {
                TrySetSignalTransferProperty(value, ErrorHandlingEnum.DontCheckAndThrow);
            }
        }

        #region Attributes

        #endregion
        /// <summary>
        /// GUI twin that goes through ThrowException mode; its error key is
        /// "SignalTransferPropertyGui".
        /// </summary>
        [Category("Content")]
        #region Attributes

        #endregion
        public ComSignalTransferEnum SignalTransferPropertyGui
        {
            get
            {
                ComSignalTransferEnum value;
                TryGetSignalTransferProperty(out value);
                return value;
            }
            set
            {
                TrySetSignalTransferProperty(value);
            }
        } 

        #region Getter

        private ComSignalTransferEnum GetSignalTransferProperty()
        {
            return this.signalTransferProperty;
        }
        #endregion
        #region Setter

        /// <summary>
        /// An unchanged value is a no-op. Otherwise the undo command gets the old and new values
        /// before the field changes, then "SignalTransferProperty" is notified.
        /// </summary>
        internal void SetSignalTransferProperty(ComSignalTransferEnum value)
        {
            if (this.signalTransferProperty != value)
            {
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "SignalTransferProperty", this.signalTransferProperty, value);
                this.signalTransferProperty = value;
                NotifyPropertyChanged("SignalTransferProperty");
            }
        }
        #endregion

        #region TrySetter

        /// <summary>
        /// Returns false, leaving the field unchanged, when any set check fails.
        /// </summary>
        private bool TrySetSignalTransferProperty(ComSignalTransferEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool no_error = true;
            if (CheckSetSignalTransferProperty(value, errorHandling, messages))
            {
                SetSignalTransferProperty(value);
            }
            else
            {
                no_error = false;
            }
            return no_error;
        }
        #region Attributes

        #endregion

        public bool TrySetSignalTransferProperty(ComSignalTransferEnum value, params EntityMessageContainer[] messages)
        {
            return TrySetSignalTransferProperty(value, ErrorHandlingEnum.ThrowException, messages);
        }

        internal bool InternalCheckSetSignalTransferProperty(ComSignalTransferEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        #region Attributes

        #endregion

        public bool CheckSetSignalTransferProperty(ComSignalTransferEnum value, params EntityMessageContainer[] messages)
        {
            return CheckSetSignalTransferProperty(value, ErrorHandlingEnum.ThrowException, messages);
        }

        /// <summary>
        /// Same set-chain order as the other settings, keyed to "SignalTransferPropertyGui" when
        /// stale errors are cleared.
        /// </summary>
        internal bool CheckSetSignalTransferProperty(ComSignalTransferEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.DeleteInvalidProperties)
            {
                PropertyErrorMessages.Remove(SignalTransferPropertyPropertyName);
            }
            bool no_error = CheckIsWriteable(errorHandling, messages);
            no_error = no_error && CheckSignalTransferProperty(errorHandling, messages);
            no_error = no_error && InternalCheckSetSignalTransferProperty(value, errorHandling, messages);

            return no_error;
        }

        #endregion
        #region TryGetter

        /// <summary>
        /// A failed read yields false and the zero value of ComSignalTransferEnum.
        /// </summary>
        private bool TryGetSignalTransferProperty(out ComSignalTransferEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool no_error = true;
            if (CheckGetSignalTransferProperty(errorHandling, messages))
            {
                value = GetSignalTransferProperty();
            }
            else
            {
                no_error = false;
                value = default(ComSignalTransferEnum);
            }
            return no_error;
        }
        #region Attributes

        #endregion

        public bool TryGetSignalTransferProperty(out ComSignalTransferEnum value, params EntityMessageContainer[] messages)
        {
            return TryGetSignalTransferProperty(out value, ErrorHandlingEnum.ThrowException, messages);
        }

        internal bool InternalCheckGetSignalTransferProperty(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        #region Attributes

        #endregion

        public bool CheckGetSignalTransferProperty(params EntityMessageContainer[] messages)
        {
            return CheckGetSignalTransferProperty(ErrorHandlingEnum.ThrowException, messages);
        }

        /// <summary>
        /// Read chain without a writeability check.
        /// </summary>
        internal bool CheckGetSignalTransferProperty(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.DeleteInvalidProperties)
            {
                PropertyErrorMessages.Remove(SignalTransferPropertyPropertyName);
            }
            bool no_error = CheckSignalTransferProperty(errorHandling, messages);
            no_error = no_error && InternalCheckGetSignalTransferProperty(errorHandling, messages);
            return no_error;
        }



        private bool CheckSignalTransferProperty(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool no_error = true;
            no_error = no_error && InternalCheckSignalTransferProperty(errorHandling, messages);
            return no_error;
        }

        private bool InternalCheckSignalTransferProperty(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        #endregion

        # endregion

        # region ComConfiguration Properties

        #region Member Variables

        /// <summary>
        /// SystemDesk's Display name for property <see cref="ComConfiguration"/> in the GUI  
        /// </summary>
        private const string ComConfigurationPropertyName = "ComConfigurationGui";

        #endregion
        #region Getter

        /// <summary>
        /// The parent configuration lives in the inherited Owner, not in a field of its own. There
        /// is no Debug/Gui pair: this one property uses DontCheckAndThrow for both get and set and
        /// ignores the results.
        /// </summary>
        public ComConfiguration ComConfiguration
        {
            get
            {
                ComConfiguration value;
                TryGetComConfiguration(out value, ErrorHandlingEnum.DontCheckAndThrow);
                return value;
            }
            set
            {
                TrySetComConfiguration(value, ErrorHandlingEnum.DontCheckAndThrow);
            }
        }
        #endregion
        #region Getter

        /// <summary>
        /// Hard cast: it throws InvalidCastException if Owner holds something other than a
        /// ComConfiguration, and a null Owner casts to null. TryGetComConfiguration reaches it only
        /// after the owner-type check has passed.
        /// </summary>
        private ComConfiguration GetComConfiguration()
        {
            return (ComConfiguration)Owner;
        }
        #endregion
        #region Setter

        /// <summary>
        /// Writes Owner directly, so base-class code that reads the owner sees the change too. It
        /// compares by reference, records no undo command, and notifies "ComConfiguration" rather
        /// than "Owner".
        /// </summary>
        internal void SetComConfiguration(ComConfiguration value)
        {
            if ((object)Owner != (object)value)
            {
                Owner = value;
                NotifyPropertyChanged("ComConfiguration");
            }
        }
        #endregion

        #region TrySetter

        /// <summary>
        /// Assigns the new owner only after CheckSetComConfiguration passes, including the
        /// base-class owner rules.
        /// </summary>
        private bool TrySetComConfiguration(ComConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool no_error = true;
            if (CheckSetComConfiguration(value, errorHandling, messages))
            {
                SetComConfiguration(value);
            }
            else
            {
                no_error = false;
            }
            return no_error;
        }
        #region Attributes

        #endregion

        public bool TrySetComConfiguration(ComConfiguration value, params EntityMessageContainer[] messages)
        {
            return TrySetComConfiguration(value, ErrorHandlingEnum.ThrowException, messages);
        }

        internal bool InternalCheckSetComConfiguration(ComConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        #region Attributes

        #endregion

        public bool CheckSetComConfiguration(ComConfiguration value, params EntityMessageContainer[] messages)
        {
            return CheckSetComConfiguration(value, ErrorHandlingEnum.ThrowException, messages);
        }

        /// <summary>
        /// The only set chain here that hands the value to a check other than its hook:
        /// CheckSetOwner runs after the shared check, so the rules for changing an owner apply to
        /// the new configuration as well.
        /// </summary>
        internal bool CheckSetComConfiguration(ComConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.DeleteInvalidProperties)
            {
                PropertyErrorMessages.Remove(ComConfigurationPropertyName);
            }
            bool no_error = CheckIsWriteable(errorHandling, messages);
            no_error = no_error && CheckComConfiguration(errorHandling, messages);
            no_error = no_error && CheckSetOwner(value, errorHandling, messages);
            no_error = no_error && InternalCheckSetComConfiguration(value, errorHandling, messages);

            return no_error;
        }

        #endregion
        #region TryGetter

        /// <summary>
        /// Returns false with a null configuration when any owner check fails, which also keeps the
        /// hard cast in GetComConfiguration from running.
        /// </summary>
        private bool TryGetComConfiguration(out ComConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool no_error = true;
            if (CheckGetComConfiguration(errorHandling, messages))
            {
                value = GetComConfiguration();
            }
            else
            {
                no_error = false;
                value = default(ComConfiguration);
            }
            return no_error;
        }
        #region Attributes

        #endregion

        public bool TryGetComConfiguration(out ComConfiguration value, params EntityMessageContainer[] messages)
        {
            return TryGetComConfiguration(out value, ErrorHandlingEnum.ThrowException, messages);
        }

        /// <summary>
        /// Checks that the owner can be read and is a ComConfiguration.
        /// </summary>
        internal bool InternalCheckGetComConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool no_error = CheckGetOwner(errorHandling, messages);
            // The && keeps the type test from running on an owner that could not be read; the
            // strings name the generic role and its ComConfiguration subset.
            no_error = no_error && EntityBase.CheckGetSubsettedProperty<ComConfiguration>(Owner, "Owner", "ComConfiguration", this, errorHandling, messages);
            return no_error;
        }

        #region Attributes

        #endregion

        public bool CheckGetComConfiguration(params EntityMessageContainer[] messages)
        {
            return CheckGetComConfiguration(ErrorHandlingEnum.ThrowException, messages);
        }

        /// <summary>
        /// Runs the shared check, then CheckGetOwner, then InternalCheckGetComConfiguration, which
        /// tests readability and the owner's runtime type before any cast.
        /// </summary>
        internal bool CheckGetComConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.DeleteInvalidProperties)
            {
                PropertyErrorMessages.Remove(ComConfigurationPropertyName);
            }
            bool no_error = CheckComConfiguration(errorHandling, messages);
            no_error = no_error && CheckGetOwner(errorHandling, messages);
            no_error = no_error && InternalCheckGetComConfiguration(errorHandling, messages);
            return no_error;
        }



        private bool CheckComConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool no_error = true;
            no_error = no_error && InternalCheckComConfiguration(errorHandling, messages);
            return no_error;
        }

        private bool InternalCheckComConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        #endregion

        # endregion

        # region InitValue Properties

        #region Member Variables

        /// <summary>
        /// Backend store for property InitValue
        /// </summary>
        private ulong initValue;

        #endregion

        #region Getter

        private ulong GetInitValue()
        {
            return this.initValue;
        }
        #endregion
        #region Setter

        /// <summary>
        /// Any ulong from 0 to ulong.MaxValue is accepted, since no check looks at the value.
        /// Changing 0 to 255 records an undo command with (0, 255), then stores 255 and notifies
        /// "InitValue".
        /// </summary>
        internal void SetInitValue(ulong value)
        {
            if (this.initValue != value)
            {
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "InitValue", this.initValue, value);
                this.initValue = value;
                NotifyPropertyChanged("InitValue");
            }
        }
        #endregion

        #region TryGetter

        /// <summary>
        /// A failed read returns 0, which looks the same as a stored init value of 0 unless the
        /// bool is checked.
        /// </summary>
        private bool TryGetInitValue(out ulong value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool no_error = true;
            if (CheckGetInitValue(errorHandling, messages))
            {
                value = GetInitValue();
            }
            else
            {
                no_error = false;
                value = default(ulong);
            }
            return no_error;
        }
        #region Attributes

        #endregion

        public bool TryGetInitValue(out ulong value, params EntityMessageContainer[] messages)
        {
            return TryGetInitValue(out value, ErrorHandlingEnum.ThrowException, messages);
        }

        /// <summary>
        /// Get chain for InitValue. InitValuePropertyName is declared further down, which C# allows
        /// for constants; the key removed here is "InitValueGui".
        /// </summary>
        internal bool CheckGetInitValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.DeleteInvalidProperties)
            {
                PropertyErrorMessages.Remove(InitValuePropertyName);
            }
            bool no_error = CheckInitValue(errorHandling, messages);
            no_error = no_error && InternalCheckGetInitValue(errorHandling, messages);
            return no_error;
        }

        internal bool InternalCheckGetInitValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        #region Attributes

        #endregion

        public bool CheckGetInitValue(params EntityMessageContainer[] messages)
        {
            return CheckGetInitValue(ErrorHandlingEnum.ThrowException, messages);
        }

        #endregion

        #region TrySetter

        /// <summary>
        /// Stores the init value only after CheckSetInitValue passes and returns whether the checks
        /// allowed it.
        /// </summary>
        private bool TrySetInitValue(ulong value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool no_error = true;
            if (CheckSetInitValue(value, errorHandling, messages))
            {
                SetInitValue(value);
            }
            else
            {
                no_error = false;
            }
            return no_error;
        }
        #region Attributes

        #endregion

        public bool TrySetInitValue(ulong value, params EntityMessageContainer[] messages)
        {
            return TrySetInitValue(value, ErrorHandlingEnum.ThrowException, messages);
        }

        /// <summary>
        /// Writeability first, then the shared InitValue rule, then the value hook;
        /// short-circuiting stops at the first failure.
        /// </summary>
        internal bool CheckSetInitValue(ulong value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.DeleteInvalidProperties)
            {
                PropertyErrorMessages.Remove(InitValuePropertyName);
            }
            bool no_error = CheckIsWriteable(errorHandling, messages);
            no_error = no_error && CheckInitValue(errorHandling, messages);
            no_error = no_error && InternalCheckSetInitValue(value, errorHandling, messages);

            return no_error;
        }

        internal bool InternalCheckSetInitValue(ulong value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        #region Attributes

        #endregion

        public bool CheckSetInitValue(ulong value, params EntityMessageContainer[] messages)
        {
            return CheckSetInitValue(value, ErrorHandlingEnum.ThrowException, messages);
        }

        /// <summary>
        /// Shared InitValue rule used by both chains; its hook returns true.
        /// </summary>
        private bool CheckInitValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool no_error = true;
            no_error = no_error && InternalCheckInitValue(errorHandling, messages);
            return no_error;
        }

        private bool InternalCheckInitValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        #endregion

        #region Member Variables

        /// <summary>
        /// SystemDesk's Display name for property <see cref="InitValue"/> in the GUI  
        /// </summary>
        private const string InitValuePropertyName = "InitValueGui";

        #endregion

        #region Attributes

        #endregion
        /// <summary>
        /// Debug accessor for InitValue that passes DontCheckAndThrow and ignores success.
        /// </summary>
        [Category("Debug")]
        #region Attributes

        #endregion
        public ulong InitValue
        {
            get
            {
                ulong value;
                TryGetInitValue(out value, ErrorHandlingEnum.DontCheckAndThrow);
                return value;
            }
            set
            {
                TrySetInitValue(value, ErrorHandlingEnum.DontCheckAndThrow);
            }
        }

        #region Attributes

        #endregion
        /// <summary>
        /// GUI accessor for InitValue; it runs the checks in ThrowException mode through the public
        /// Try methods.
        /// </summary>
        [Category("Content")]
        #region Attributes

        #endregion
        public ulong InitValueGui
        {
            get
            {
                ulong value;
                TryGetInitValue(out value);
                return value;
            }
            set
            {
                TrySetInitValue(value);
            }
        } 

        # endregion

        # region Length Properties

        #region Member Variables

        /// <summary>
        /// Backend store for property Length
        /// </summary>
        private uint length;

        #endregion

        #region Getter

        private uint GetLength()
        {
            return this.length;
        }
        #endregion
        #region Setter

        /// <summary>
        /// Any uint is accepted, including 0. Changing 8 to 16 records an undo command with (8,
        /// 16), then stores 16 and notifies "Length".
        /// </summary>
        internal void SetLength(uint value)
        {
            if (this.length != value)
            {
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "Length", this.length, value);
                this.length = value;
                NotifyPropertyChanged("Length");
            }
        }
        #endregion

        #region TryGetter

        /// <summary>
        /// On failure, the out value is 0 and the result is false, so a zero length and a failed
        /// read look the same without the bool.
        /// </summary>
        private bool TryGetLength(out uint value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool no_error = true;
            if (CheckGetLength(errorHandling, messages))
            {
                value = GetLength();
            }
            else
            {
                no_error = false;
                value = default(uint);
            }
            return no_error;
        }
        #region Attributes

        #endregion

        public bool TryGetLength(out uint value, params EntityMessageContainer[] messages)
        {
            return TryGetLength(out value, ErrorHandlingEnum.ThrowException, messages);
        }

        /// <summary>
        /// Read chain for Length, keyed to "LengthGui" when stale errors are cleared.
        /// </summary>
        internal bool CheckGetLength(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.DeleteInvalidProperties)
            {
                PropertyErrorMessages.Remove(LengthPropertyName);
            }
            bool no_error = CheckLength(errorHandling, messages);
            no_error = no_error && InternalCheckGetLength(errorHandling, messages);
            return no_error;
        }

        internal bool InternalCheckGetLength(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        #region Attributes

        #endregion

        public bool CheckGetLength(params EntityMessageContainer[] messages)
        {
            return CheckGetLength(ErrorHandlingEnum.ThrowException, messages);
        }

        #endregion

        #region TrySetter

        /// <summary>
        /// Writes the length only after CheckSetLength passes.
        /// </summary>
        private bool TrySetLength(uint value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool no_error = true;
            if (CheckSetLength(value, errorHandling, messages))
            {
                SetLength(value);
            }
            else
            {
                no_error = false;
            }
            return no_error;
        }
        #region Attributes

        #endregion

        public bool TrySetLength(uint value, params EntityMessageContainer[] messages)
        {
            return TrySetLength(value, ErrorHandlingEnum.ThrowException, messages);
        }

        /// <summary>
        /// Checks writeability, then the shared Length rule, then the value hook; nothing in the
        /// chain compares the value with other settings such as InitValue.
        /// </summary>
        internal bool CheckSetLength(uint value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.DeleteInvalidProperties)
            {
                PropertyErrorMessages.Remove(LengthPropertyName);
            }
            bool no_error = CheckIsWriteable(errorHandling, messages);
            no_error = no_error && CheckLength(errorHandling, messages);
            no_error = no_error && InternalCheckSetLength(value, errorHandling, messages);

            return no_error;
        }

        internal bool InternalCheckSetLength(uint value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        #region Attributes

        #endregion

        public bool CheckSetLength(uint value, params EntityMessageContainer[] messages)
        {
            return CheckSetLength(value, ErrorHandlingEnum.ThrowException, messages);
        }

        private bool CheckLength(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool no_error = true;
            no_error = no_error && InternalCheckLength(errorHandling, messages);
            return no_error;
        }

        private bool InternalCheckLength(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        #endregion

        #region Member Variables

        /// <summary>
        /// SystemDesk's Display name for property <see cref="Length"/> in the GUI  
        /// </summary>
        private const string LengthPropertyName = "LengthGui";

        #endregion

        #region Attributes

        #endregion
        /// <summary>
        /// Debug accessor for Length; failed checks are not reported to the caller.
        /// </summary>
        [Category("Debug")]
        #region Attributes

        #endregion
        public uint Length
        {
            get
            {
                uint value;
                TryGetLength(out value, ErrorHandlingEnum.DontCheckAndThrow);
                return value;
            }
            set
            {
                TrySetLength(value, ErrorHandlingEnum.DontCheckAndThrow);
            }
        }

        #region Attributes

        #endregion
        /// <summary>
        /// GUI accessor for Length that runs the checks in ThrowException mode.
        /// </summary>
        [Category("Content")]
        #region Attributes

        #endregion
        public uint LengthGui
        {
            get
            {
                uint value;
                TryGetLength(out value);
                return value;
            }
            set
            {
                TrySetLength(value);
            }
        } 

        # endregion

        #endregion

        #region Constructors

        /// <summary>
        /// Gives networkSignal an empty NamedObjectReference typed to ComNetworkSignal. Because of
        /// this, NetworkSignalTarget and InitializeSubsettedRolls receive a wrapper rather than
        /// null on objects built by the default or ORInitialize constructors.
        /// </summary>
        private void Initialize()
        {
            networkSignal = new NamedObjectReference(null, typeof(ComNetworkSignal));

        }

        /// <summary>
        /// Set-up path for the default constructor: create the reference, run the local hook, then
        /// register owned members and make the object persistent.
        /// </summary>
        private void InitializeByConstructor()
        {
            Initialize();
            InternalInitialize();
            // Both steps run only when the object is exactly a ComSignal; when a subclass is being
            // constructed, they are skipped here.
            if (this.GetType() == typeof(ComSignal))
            {
                InitializeSubsettedRolls();
            }
            if (this.GetType() == typeof(ComSignal))
            {
                MakePersistent();
            }
        }

        /// <summary>
        /// Empty hook shared by the constructor path and the OR-mapper path.
        /// </summary>
        private void InternalInitialize()
        {


        }

        /// <summary>
        /// Load path: the ORInitialize constructor has already called Initialize, so this runs only
        /// the base set-up, the local hook and, for an exact ComSignal, the OwnedEntities
        /// registration.
        /// </summary>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
            InternalInitialize();
            // Registers the loaded networkSignal, notificationSignal and notificationError only
            // for an exact ComSignal, matching the constructor path.
            if (this.GetType() == typeof(ComSignal))
            {
                InitializeSubsettedRolls();
            }
        }


        #endregion
        #region Public properties

        /// <summary>
        /// Determines the qualified name of an entity. The qualified name is only valid until save/reload.
        /// </summary> 
        #region Attributes

        #endregion

        public override Pathname QualifiedName
        {
            // If the name is readable and the configuration's qualified name is available, the
            // result is that path extended by "Signals" and the signal name. Otherwise it is the
            // bare name, or an empty Pathname when the name itself fails its check.
            get
            {
                // Don't catch exceptions
                bool checks_ok = this.CheckGetName();
                if (checks_ok)
                {
                    // Each use of ComConfiguration runs the owner get chain again. Example: for a
                    // configuration whose qualified name has segments X and Y and a signal named
                    // Speed, the result has segments X, Y, Signals, Speed.
                    if (this.CheckGetComConfiguration() && ComConfiguration != null && ComConfiguration.CheckGetQualifiedName())
                    {
                        return ComConfiguration.QualifiedName.AppendPathSegment("Signals").AppendPathSegment(this.Name);
                    }
                    else
                    {
                        // Fallback when there is no usable parent: the path is just the signal's
                        // own name.
                        return new Pathname(Name);
                    }
                }
                else
                {
                    return new Pathname();
                }
            }
        }

        #endregion

        #region Name

        /// <summary>
        /// Extends the base name check: a name must first pass the base rules and then the
        /// C-identifier rule. The C-identifier check does not run once the base rules reject the
        /// name.
        /// </summary>
        internal override bool InternalCheckSetName(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool no_error = base.InternalCheckSetName(value, errorHandling, messages);
            no_error = no_error && InternalCheckSetNameCIdentifier(value, errorHandling, messages);

            return no_error;
        }



        #endregion

        #region Image

        /// <summary>
        /// Returns a dictionary containing all possible images which can be used to display 
        /// this entity to the user. These may include indications for containing errors.
        /// The index which is used to lookup the correct image can be retrieved by calling 
        /// the methods WorstErrorClass and WorstErrorSeverity.
        /// </summary>
        public override EntityImageDictionary EntityImages
        {
            get
            {
                // Adds the icons in AllIcons, which contains only DefaultIcon, to the base class's
                // image dictionary.
                return base.EntityImages.AddRange(AllIcons);
            }
        }

        /// <summary>
        /// Retrieves the default image which is used to represent this entity and the 
        /// key which is required to access it through the image collection.
        /// This may be null, should normally not be vital and can be ignored during
        /// speed optimizations.
        /// </summary>
        public override KeyValuePair<string, Image> DefaultImageInformation
        {
            get
            {
                // Always the same static pair, so every ComSignal shows the same default icon.
                return DefaultIcon;
            }
        }
        #endregion

        #region IsBrowsableEntity
        [Category("Debug")]
        /// <summary>
        /// Returns true if and only if this entity represents a browsable entity.
        /// This may be true for non-basic elements, since they must be inserted 
        /// into a non-basic element tree sometimes. This returns false for a 
        /// basic entity, since it cannot contain Subentities.
        /// </summary> 
        #region Attributes

        #endregion

        public override bool IsBrowsableEntity
        {
            // Hard-coded to true for every ComSignal.
            get { return true; }
        }
        #endregion

        # region Persistent ID Properties

        #region Member Variables

        /// <summary>
        /// Backend store for property NetworkSignalId
        /// </summary>
        private System.Guid networkSignalId = Guid.Empty;

        #endregion

        #region Member Variables

        /// <summary>
        /// Backend store for property NotificationSignalId
        /// </summary>
        private System.Guid notificationSignalId = Guid.Empty;

        #endregion

        #region Member Variables

        /// <summary>
        /// Backend store for property NotificationErrorId
        /// </summary>
        private System.Guid notificationErrorId = Guid.Empty;

        #endregion

        # endregion

        #region DebugHelpers

        #region VisibleQualifiedName
        [Category("Debug")]
        #region Attributes

        #endregion

        public override Pathname VisibleQualifiedName
        {
            // Builds the path the same way as QualifiedName but from the parent's
            // VisibleQualifiedName; the guard still tests the parent's CheckGetQualifiedName.
            get
            {
                if (this.CheckGetName())
                {
                    if (this.CheckGetComConfiguration() && ComConfiguration != null && ComConfiguration.CheckGetQualifiedName())
                    {
                        return ComConfiguration.VisibleQualifiedName.AppendPathSegment("Signals").AppendPathSegment(this.Name);
                    }
                    else
                    {
                        return new Pathname(Name);
                    }
                }
                else
                {
                    return new Pathname();
                }
            }
        }

        #endregion
        [Category("Debug")]
        #region Attributes

        #endregion

        public override IBrowsableEntity GetVisibleEntity()
        {
            // The signal is its own visible entity and is not replaced by a parent in the browsed
            // tree.
            return this;
        }

        #endregion

        #region Copy

        #region ControlInstance

        /// <exclude/>
        public ComSignal(ORInitialize init)
            : base(init)
        {
            // OR-mapper constructor: it only creates the network reference, and
            // InitializeByORMapper finishes the set-up after loading.
            Initialize();
        }

        #region Attributes

        #endregion

        /// <summary>
        /// Copy constructor used by DeepCopy and ShallowCopy. Deep copies clone the network
        /// reference and both notification objects through the copy protocol; shallow copies clone
        /// the reference wrapper but share the notification objects. Both kinds then copy the six
        /// value fields and re-parent the network reference.
        /// </summary>
        protected ComSignal(ComSignal source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    // DeepCopy through the protocol returns an already made copy if the same
                    // object was copied before, so shared objects stay shared in the copy.
                    this.networkSignal = source.networkSignal.DeepCopy(copyProtocol) as NamedObjectReference;
                    // The notification objects may be null, so they are deep-copied only when
                    // present; otherwise the copy keeps null too.
                    if (source.notificationSignal != null)
                    {
                        this.notificationSignal = source.notificationSignal.DeepCopy(copyProtocol) as ComNotificationSignal;
                    }
                    else
                    {
                        this.notificationSignal = null;
                    }
                    if (source.notificationError != null)
                    {
                        this.notificationError = source.notificationError.DeepCopy(copyProtocol) as ComNotificationError;
                    }
                    else
                    {
                        this.notificationError = null;
                    }
                    // Points the owner of each copied notification object at this new signal
                    // instead of the source.
                    UpdateOwnerAfterCopy(this.notificationSignal);
                    UpdateOwnerAfterCopy(this.notificationError);
                    // Copies the six value fields straight from the source, bypassing the setters,
                    // so no undo commands or notifications are created during copying.
                    InitializePrimitivesForCopy(source);
                    InitializeForDeepCopy(source, copyProtocol);
                    break;

                // A shallow copy gets a new reference wrapper, but the notification objects are
                // the same instances the source holds.
                case CopyKind.ShallowCopy:
                    this.networkSignal = source.networkSignal.ShallowCopy() as NamedObjectReference;
                    this.notificationSignal = source.notificationSignal;
                    this.notificationError = source.notificationError;
                    InitializePrimitivesForCopy(source);
                    InitializeForShallowCopy(source);
                    break;

                // Any other CopyKind value is rejected with an ArgumentException that names the
                // value.
                default:
                    string message = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(message);
            }
            // Runs for both copy kinds, so the network reference is always re-owned by the new
            // signal.
            UpdateOwnerAfterCopy(this.networkSignal);
        }

        /// <exclude/>
        public ComSignal()
        {
            // The normal constructor for a new signal creates the reference, registers owned
            // members and makes the object persistent.
            InitializeByConstructor();
        }

        #endregion

        #region Copy

        private void InitializeForDeepCopy(ComSignal source, ICopyProtocol copyProtocol)
        {
        }



        /// <summary>
        /// Uses the copy protocol so that an object reached twice in one deep copy is copied only
        /// once.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // If this signal has already been copied in the current operation, the existing copy
            // is returned instead of a second one.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            var comSignalCopy = new ComSignal(this, CopyKind.DeepCopy, copyProtocol);
            // Finishes the new copy like a loaded object, which registers its copied members in
            // OwnedEntities.
            comSignalCopy.InitializeByORMapper();
            return comSignalCopy;
        }

        public override object ShallowCopy()
        {
            // Passes a null copy protocol; the ShallowCopy branch of the copy constructor does not
            // use it.
            var comSignalCopy = new ComSignal(this, CopyKind.ShallowCopy, null);
            // Completes the shallow copy with the base-class step, using this signal as the
            // source.
            comSignalCopy.InitializeShallowCopy(this);
            return comSignalCopy;
        }

        #region Attributes

        #endregion

        /// <summary>
        /// Refreshes the six value fields from another signal and then lets the base class update
        /// its part. The cast throws InvalidCastException if sourceEntity is not a ComSignal.
        /// </summary>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            InitializePrimitivesForCopy((ComSignal)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        private void InitializeForShallowCopy(ComSignal source)
        {
        }



        /// <summary>
        /// Only the value-typed fields are copied here; the reference, the notification objects and
        /// the owner are handled by the callers.
        /// </summary>
        private void InitializePrimitivesForCopy(ComSignal source)
        {
            this.initValue = source.initValue;
            this.length = source.length;
            this.signalType = source.signalType;
            this.processing = source.processing;
            this.signalProperty = source.signalProperty;
            this.signalTransferProperty = source.signalTransferProperty;

        }

        #endregion

        #region Subsetted Rolls

        /// <summary>
        /// Registers the three owned members in the OwnedEntities union under their role names,
        /// then lets the base class register its own. It reads the current fields, so it must run
        /// after they are set by construction, loading or copying.
        /// </summary>
        protected override void InitializeSubsettedRolls()
        {
            ((IReadOnlyUnionEntityList<HierarchicallyEntity>)OwnedEntities).RegisterEntity(networkSignal, this, "NetworkSignal");
            ((IReadOnlyUnionEntityList<HierarchicallyEntity>)OwnedEntities).RegisterEntity(notificationSignal, this, "NotificationSignal");
            ((IReadOnlyUnionEntityList<HierarchicallyEntity>)OwnedEntities).RegisterEntity(notificationError, this, "NotificationError");


            base.InitializeSubsettedRolls();
        }



        #endregion



        #endregion
    }
}
