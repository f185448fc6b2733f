using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EcuConfigurations.Core;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations
{
    /// <summary>
    /// Class generated from: <see cref="IOSMsgComCallback"/>
    /// <simplesectsep/>
    /// Represents exchange logic (task, function) between OS Messages and functions.
    /// </summary>
    [Serializable]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "This style guide exception is necessary for the interaction designer to work.")]
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This style guide exception is necessary for the interaction designer to work.")]
    public class OSMsgComCallback : EcuConfigurationContainer, IOSMsgNotification
    {
        #region Property Names
        /// <summary>
        /// Property names are the Gui property names, so the error messages removed and recorded
        /// under these keys are those shown against the GUI-bound properties.
        /// </summary>
        private const string OSMessagesPropertyName = "OSMessagesGui";
        private const string CallbackNamePropertyName = "CallbackNameGui";
        #endregion

        #region ShallowUpdate
        /// <summary>
        /// Defines the internal shallow update for the <see cref="OSMsgComCallback"/> class.
        /// </summary>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            // Primitives are copied before the base update runs, so the base logic already sees
            // this entity carrying the source's callback name. The cast throws
            // InvalidCastException when the source is not an OSMsgComCallback.
            InitializePrimitivesForCopy((OSMsgComCallback)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }
        #endregion

        #region Constructors/Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="OSMsgComCallback"/> class.
        /// </summary>
        public OSMsgComCallback()
            : base(true)
        {
            // Only the parameterless constructor runs the full construction path. The ORMapper
            // constructor only allocates the list, and hydration finishes later in
            // InitializeByORMapper.
            InitializeByConstructor();
        }

        /// <summary>
        /// The generic string check runs first. The C identifier check runs only when that passes,
        /// so with Exception or Throw handling at most one failure is raised for a single value.
        /// </summary>
        internal bool InternalCheckSetCallbackName(string value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool isValid = Namespace.CheckSetString(this, CallbackNamePropertyName, value, errorHandling, messages);
            isValid = isValid && Namespace.CheckSetCIdentifierString(this, CallbackNamePropertyName, value, errorHandling, messages);
            return isValid;
        }

        /// <summary>
        /// After a deep copy, this removes every OS message reference whose target was not copied
        /// in the same operation. Without it the clone would point at entities outside the copied
        /// set.
        /// </summary>
        internal override void CheckAfterDeepCopy(ICopyProtocol protocol)
        {
            // The references are copied into a separate list first because Delete may change the
            // OSMessages collection, and removing items while enumerating that collection would
            // throw.
            List<ObjectReference> osMessagesList = new List<ObjectReference>();
            foreach (ObjectReference objectReference in OSMessages)
            {
                osMessagesList.Add(objectReference);
            }
            foreach (ObjectReference objectReference in osMessagesList)
            {
                // The conditions are ordered so that each one is safe only after the ones before
                // it. An empty reference is never resolved, and Target is read only after
                // CheckGetTarget succeeded. The protocol is cast to Hashtable, so any other
                // ICopyProtocol implementation ends in a NullReferenceException here.
                if (objectReference.IsEmpty
                    || !objectReference.CheckGetTarget()
                    || (objectReference.Target == null)
                    || (!(protocol as Hashtable).ContainsValue(objectReference.Target)))
                {
                    objectReference.Delete();
                }
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OSMsgComCallback"/> class using the supplied initialize object.
        /// </summary>
        /// <param name="init"><see cref="ORInitialize"/> object passed from the <see cref="ORMapper"/> during hydration.</param>
        public OSMsgComCallback(ORInitialize init)
            : base(init)
        {
            // This path skips InternalInitialize, InitializeSubsettedRolls and MakePersistent. The
            // mapper is expected to call InitializeByORMapper after loading.
            Initialize();
        }

        /// <summary>
        /// Initializes a new instance of the OSMsgComCallback class as clone of the <paramref name="source" /> instance.
        /// </summary>
        /// <param name="source">Source instance.</param>
        /// <param name="copyKind">Kind of copy operation: DeepCopy or ShallowCopy</param>
        /// <param name="copyProtocol">Copy protocol for avoiding double copying during deep copy. Null in case of shallow copy.</param>
        protected OSMsgComCallback(OSMsgComCallback source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            // The reference list is copied before the primitives, in both branches. A deep copy
            // copies the list through the same protocol, so references inside it resolve against
            // the shared copy map. A shallow copy gives the clone its own list object.
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    osMessages = source.osMessages.DeepCopy(copyProtocol) as ObjectReferenceList;
                    InitializePrimitivesForCopy(source);
                    InitializeForDeepCopy(source, copyProtocol);
                    break;
                case CopyKind.ShallowCopy:
                    osMessages = source.osMessages.ShallowCopy() as ObjectReferenceList;
                    InitializePrimitivesForCopy(source);
                    InitializeForShallowCopy(source);
                    break;
                default:
                    // Any CopyKind value other than DeepCopy or ShallowCopy, including an
                    // undefined integer cast to the enum, is rejected here rather than leaving
                    // osMessages null.
                    string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(message);
            }
        }

        #endregion
        #region Properties and backing fields
        /// <summary>
        /// Defines the backing store for the <see cref="OSMessages"/>
        /// collection property.
        /// <simplesectsep/>
        /// <remarks>
        /// The backing store is an instance of the <see cref="ObjectReferenceList"/> that
        /// uses the generated unique identifier "{F68FBC9B-4778-4e69-A7FD-E2BF3CC58177}".
        /// </remarks>
        /// </summary>
        private ObjectReferenceList osMessages;

        /// <summary>
        /// Accesses the <see cref="OSMessages"/> and returns null if there
        /// is an error.
        /// <simplesectsep/>
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para>"giadc137-5526-41b9-8e5e-2b219407e33a"</para>
        /// </block>
        /// </remarks>
        /// </summary>
        /// <value>Defines the value that is supplied as a type of <see cref="IObjectReferenceList"/>.</value>
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para>See <see href="path:Entities%5CSpecifications%5CEcuConfigurations%5COSConfigurations%5COSMsgComCallback.xml#giadc137-5526-41b9-8e5e-2b219407e33a"/>.</para>
        /// </block>
        /// </remarks>
        [System.ComponentModel.Category("Debug")]
        public IObjectReferenceList OSMessages
        {
            get
            {
                IObjectReferenceList value;
                // Throw handling means a failed check raises an exception, so this getter never
                // silently returns null. The GUI variant below returns null instead.
                TryGetOSMessages(out value, ErrorHandlingEnum.Throw);
                return value;
            }
        }
        /// <summary>
        /// Accesses the <see cref="OSMessages"/> and returns null if there
        /// is an error.
        /// <simplesectsep/>
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para>"giadc137-5526-41b9-8e5e-2b219407e33a"</para>
        /// </block>
        /// </remarks>
        /// </summary>
        /// <value>Defines the value that is supplied as a type of <see cref="IObjectReferenceList"/>.</value>
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para>See <see href="path:Entities%5CSpecifications%5CEcuConfigurations%5COSConfigurations%5COSMsgComCallback.xml#giadc137-5526-41b9-8e5e-2b219407e33a"/>.</para>
        /// </block>
        /// </remarks>
        [System.ComponentModel.Category("Content")]
        public IObjectReferenceList OSMessagesGui
        {
            get
            {
                IObjectReferenceList value;
                // ReturnValue handling reports failures through PropertyErrorMessages and the
                // return value, so a property grid bound to this can show null without an
                // exception.
                TryGetOSMessages(out value, ErrorHandlingEnum.ReturnValue);
                return value;
            }
        }

        /// <summary>
        /// Defines the private backing access for the <see cref="OSMessages"/> property.
        /// </summary>
        /// <returns>Defines the value that is supplied as a type of <see cref="IObjectReferenceList"/>.</returns>
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para>See <see href="path:Entities%5CSpecifications%5CEcuConfigurations%5COSConfigurations%5COSMsgComCallback.xml#giadc137-5526-41b9-8e5e-2b219407e33a"/>.</para>
        /// </block>
        /// </remarks>
        private IObjectReferenceList GetOSMessages()
        {
            return osMessages;
        }


        /// <summary>
        /// Accesses the <see cref="OSMessages"/> property indicating whether an exception
        /// should be thrown if errors occur.
        /// <simplesectsep/>
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para>"giadc137-5526-41b9-8e5e-2b219407e33a"</para>
        /// </block>
        /// </remarks>
        /// </summary>
        /// <param name="value">Defines the output parameter value that is supplied as a type of <see cref="IObjectReferenceList"/>.</param>
        /// <param name="errorHandling">The error handling enumeration value.</param>
        /// <param name="messages">Message container for collecting the information about errors.</param>
        /// <returns><see langword="true"/> value is returned if there is no error; otherwise, exception or <see langword="false"/> value is returned.</returns>
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para>See <see href="path:Entities%5CSpecifications%5CEcuConfigurations%5COSConfigurations%5COSMsgComCallback.xml#giadc137-5526-41b9-8e5e-2b219407e33a"/>.</para>
        /// </block>
        /// </remarks>
        private bool TryGetOSMessages(out IObjectReferenceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool returnValue = true;

            if (CheckGetOSMessages(errorHandling, messages))
            {
                // The live backing list is returned, not a copy, so changes the caller makes to it
                // go straight into this entity.
                value = GetOSMessages();
            }
            else
            {
                returnValue = false;
                value = null;
            }

            return returnValue;
        }

        /// <summary>
        /// An API that is based on returning bool in the case of error.
        /// <simplesectsep/> Accesses the <see cref="OSMessages"/> property indicating whether an error should be reported by return value or thrown as an exception.
        /// <simplesectsep/>
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para> 
        /// <code language="C#">
        /// if (TryGetOSMessages(out value, param_n))
        /// {
        ///     // do something with "value"
        /// }
        /// </code> </para>
        /// <para>"giadc137-5526-41b9-8e5e-2b219407e33a"</para>
        /// </block>
        /// </remarks>
        /// </summary>
        /// <param name="value">Defines the output parameter value that is supplied as a type of <see cref="IObjectReferenceList"/>.</param>
        /// <param name="messages">Message container for collecting the information about errors.</param>
        /// <returns><see langword="true"/> value is returned if there is no error; otherwise an exception is thrown.</returns>
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para>See <see href="path:Entities%5CSpecifications%5CEcuConfigurations%5COSConfigurations%5COSMsgComCallback.xml#giadc137-5526-41b9-8e5e-2b219407e33a"/>.</para>
        /// </block>
        /// </remarks>
        public bool TryGetOSMessages(out IObjectReferenceList value, params EntityMessageContainer[] messages)
        {
            // The public overload always uses Exception handling. Only the GUI properties and
            // internal callers can pick ReturnValue.
            return TryGetOSMessages(out value, ErrorHandlingEnum.Exception, messages);
        }

        ///<summary>
        ///Checks if it is possible to read property (associated member)
        ///</summary>
        internal bool InternalCheckGetOSMessages(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        /// <summary>
        /// Checks the ability to get the <see cref="OSMessages"/> property.
        /// </summary>
        /// <param name="messages">Message container for collecting the information about errors.</param>
        /// <returns><see langword="true"/> value is returned if there is no error; otherwise an exception is thrown.</returns>
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para>See <see href="path:Entities%5CSpecifications%5CEcuConfigurations%5COSConfigurations%5COSMsgComCallback.xml#giadc137-5526-41b9-8e5e-2b219407e33a"/>.</para>
        /// </block>
        /// </remarks>
        public bool CheckGetOSMessages(params EntityMessageContainer[] messages)
        {
            return CheckGetOSMessages(ErrorHandlingEnum.Exception, messages);
        }

        /// <summary>
        /// Checks that it is allowed to retrieve the <see cref="OSMessages"/> property.
        /// </summary>
        /// <param name="errorHandling">The error handling enumeration value.</param>
        /// <param name="messages">Message container for collecting the information about errors.</param>
        /// <returns><see langword="true"/> value is returned if there is no error; otherwise, exception or <see langword="false"/> value is returned.</returns>
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para>See <see href="path:Entities%5CSpecifications%5CEcuConfigurations%5COSConfigurations%5COSMsgComCallback.xml#giadc137-5526-41b9-8e5e-2b219407e33a"/>.</para>
        /// </block>
        /// </remarks>
        internal bool CheckGetOSMessages(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // The stale error entry for this property is cleared only in ReturnValue mode, so that
            // a check that now passes leaves no old message behind in the GUI.
            if (errorHandling == ErrorHandlingEnum.ReturnValue)
            {
                PropertyErrorMessages.Remove(OSMessagesPropertyName);
            }
            bool isValid = CheckOSMessages(errorHandling, messages);
            // The read check runs only if the common property check passed. The short-circuit
            // keeps later checks from adding a second error message.
            isValid = isValid && InternalCheckGetOSMessages(errorHandling, messages);
            return isValid;
        }

        /// <summary>
        /// Checks that it is allowed to retrieve the <see cref="OSMessages"/> property.
        /// </summary>
        /// <param name="errorHandling">ErrorHandlingEnum value determining the reaction on a call to "Check...".</param>
        /// <param name="messages">Message container for collecting the information about errors.</param>
        /// <returns><see langword="true"/> value is returned if there is no error; otherwise, exception or <see langword="false"/> value is returned.</returns>
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para>See <see href="path:Entities%5CSpecifications%5CEcuConfigurations%5COSConfigurations%5COSMsgComCallback.xml#giadc137-5526-41b9-8e5e-2b219407e33a"/>.</para>
        /// </block>
        /// </remarks>
        private bool CheckOSMessages(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool isValid = true;

            // function call of internally supplemented methods
            isValid = isValid && InternalCheckOSMessages(errorHandling, messages);

            return isValid;
        }

        /// <summary>
        /// Defines the internal methods for checking the <see cref="OSMessages"/> property.
        /// </summary>
        /// <param name="errorHandling">The error handling enumeration value.</param>
        /// <param name="messages">Message container for collecting the information about errors.</param>
        /// <returns><see langword="true"/> value is returned if there is no error; otherwise, exception or <see langword="false"/> value is returned.</returns>
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para>See <see href="path:Entities%5CSpecifications%5CEcuConfigurations%5COSConfigurations%5COSMsgComCallback.xml#giadc137-5526-41b9-8e5e-2b219407e33a"/>.</para>
        /// </block>
        /// </remarks>
        private bool InternalCheckOSMessages(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        /// <summary>
        /// Defines the backing store for the <see cref="CallbackName"/>
        /// property.
        /// </summary>
        private string callbackName;

        /// <summary>
        /// Defines the private backing access for the <see cref="CallbackName"/> property.
        /// </summary>
        /// <returns>Defines the value that is supplied as a type of <see cref="System.String"/>.</returns>
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para>See <see href="path:Entities%5CSpecifications%5CEcuConfigurations%5COSConfigurations%5COSMsgComCallback.xml#2fb72b8a-0caa-4b77-ae30-16d5e04329b1"/>.</para>
        /// </block>
        /// </remarks>
        private string GetCallbackName()
        {
            return callbackName;
        }

        /// <summary>
        /// Sets a "new" value for <see cref="CallbackName"/> property.
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para>"2fb72b8a-0caa-4b77-ae30-16d5e04329b1"</para>
        /// </block>
        /// </remarks>
        /// </summary>
        /// <param name="value">Defines the new value that is supplied as a type of <see cref="System.String"/>.</param>
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para>See <see href="path:Entities%5CSpecifications%5CEcuConfigurations%5COSConfigurations%5COSMsgComCallback.xml#2fb72b8a-0caa-4b77-ae30-16d5e04329b1"/>.</para>
        /// </block>
        /// </remarks>
        internal void SetCallbackName(string value)
        {
            // Setting an equal value, including null to null, records no undo command and raises
            // no change notification. This keeps the undo history free of empty steps.
            if (callbackName != value)
            {
                // The undo command is created before the field changes, so it captures the old
                // value. This must stay before the assignment.
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "CallbackName", callbackName, value);
                callbackName = value;
                // The notification goes out after the field is updated, so any handlers reading
                // CallbackName see the new value.
                NotifyPropertyChanged("CallbackName");
            }
        }

        /// <summary>
        /// Accesses the <see cref="CallbackName"/> property indicating whether an exception
        /// should be thrown if errors occur.
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para>"2fb72b8a-0caa-4b77-ae30-16d5e04329b1"</para>
        /// </block>
        /// </remarks>
        /// </summary>
        /// <param name="value">Defines the output parameter value that is supplied as a type of <see cref="System.String"/>.</param>
        /// <param name="errorHandling">The error handling enumeration value.</param>
        /// <param name="messages">Message container for collecting the information about errors.</param>
        /// <returns><see langword="true"/> value is returned if there is no error; otherwise, exception or <see langword="false"/> value is returned.</returns>
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para>See <see href="path:Entities%5CSpecifications%5CEcuConfigurations%5COSConfigurations%5COSMsgComCallback.xml#2fb72b8a-0caa-4b77-ae30-16d5e04329b1"/>.</para>
        /// </block>
        /// </remarks>
        private bool TryGetCallbackName(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool returnValue = true;

            if (CheckGetCallbackName(errorHandling, messages))
            {
                value = GetCallbackName();
            }
            else
            {
                returnValue = false;
                value = null;
            }

            return returnValue;
        }

        /// <summary>
        /// An API that is based on returning bool in the case of error.
        /// <simplesectsep/> Accesses the <see cref="CallbackName"/> property indicating whether an error should be reported by return value or thrown as an exception.
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para> 
        /// <code language="C#">
        /// if (TryGetCallbackName(out value, param_n))
        /// {
        ///     // do something with "value"
        /// }
        /// </code> </para>
        /// <para>"2fb72b8a-0caa-4b77-ae30-16d5e04329b1"</para>
        /// </block>
        /// </remarks>
        /// </summary>
        /// <param name="value">Defines the output parameter value that is supplied as a type of <see cref="System.String"/>.</param>
        /// <param name="messages">Message container for collecting the information about errors.</param>
        /// <returns><see langword="true"/> value is returned if there is no error; otherwise an exception is thrown.</returns>
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para>See <see href="path:Entities%5CSpecifications%5CEcuConfigurations%5COSConfigurations%5COSMsgComCallback.xml#2fb72b8a-0caa-4b77-ae30-16d5e04329b1"/>.</para>
        /// </block>
        /// </remarks>
        public bool TryGetCallbackName(out string value, params EntityMessageContainer[] messages)
        {
            return TryGetCallbackName(out value, ErrorHandlingEnum.Exception, messages);
        }

        ///<summary>
        ///Checks if it is possible to read property (associated member)
        ///</summary>
        internal bool InternalCheckGetCallbackName(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        /// <summary>
        /// Checks the ability to get the <see cref="CallbackName"/> property.
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para>"2fb72b8a-0caa-4b77-ae30-16d5e04329b1"</para>
        /// </block>
        /// </remarks>
        /// </summary>
        /// <param name="messages">Message container for collecting the information about errors.</param>
        /// <returns><see langword="true"/> value is returned if there is no error; otherwise an exception is thrown.</returns>
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para>See <see href="path:Entities%5CSpecifications%5CEcuConfigurations%5COSConfigurations%5COSMsgComCallback.xml#2fb72b8a-0caa-4b77-ae30-16d5e04329b1"/>.</para>
        /// </block>
        /// </remarks>
        public bool CheckGetCallbackName(params EntityMessageContainer[] messages)
        {
            return CheckGetCallbackName(ErrorHandlingEnum.Exception, messages);
        }

        /// <summary>
        /// Checks that it is allowed to retrieve the <see cref="CallbackName"/> property.
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para>"2fb72b8a-0caa-4b77-ae30-16d5e04329b1"</para>
        /// </block>
        /// </remarks>
        /// </summary>
        /// <param name="errorHandling">The error handling enumeration value.</param>
        /// <param name="messages">Message container for collecting the information about errors.</param>
        /// <returns><see langword="true"/> value is returned if there is no error; otherwise, exception or <see langword="false"/> value is returned.</returns>
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para>See <see href="path:Entities%5CSpecifications%5CEcuConfigurations%5COSConfigurations%5COSMsgComCallback.xml#2fb72b8a-0caa-4b77-ae30-16d5e04329b1"/>.</para>
        /// </block>
        /// </remarks>
        internal bool CheckGetCallbackName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ReturnValue)
            {
                PropertyErrorMessages.Remove(CallbackNamePropertyName);
            }
            bool isValid = CheckCallbackName(errorHandling, messages);
            isValid = isValid && InternalCheckGetCallbackName(errorHandling, messages);
            return isValid;
        }

        ///<summary>
        ///Sets the value, if errors an exception is thrown.
        ///</summary>
        private bool TrySetCallbackName(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool returnValue = true;

            // Validation covers writability, the common checks and the C identifier rule.
            // SetCallbackName itself performs no validation, so internal callers that use it
            // directly bypass all of these checks.
            if (CheckSetCallbackName(value, errorHandling, messages))
            {
                SetCallbackName(value);
            }
            else
            {
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Defines the "non-CheckSet..." set methods for the <see cref="CallbackName"/> property.
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para>"2fb72b8a-0caa-4b77-ae30-16d5e04329b1"</para>
        /// </block>
        /// </remarks>
        /// </summary>
        /// <param name="value">Defines the new value that is supplied as a type of <see cref="System.String"/>.</param>
        /// <param name="messages">Message container for collecting the information about errors.</param>
        /// <returns><see langword="true"/> value is returned if there is no error; otherwise an exception is thrown.</returns>
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para>See <see href="path:Entities%5CSpecifications%5CEcuConfigurations%5COSConfigurations%5COSMsgComCallback.xml#2fb72b8a-0caa-4b77-ae30-16d5e04329b1"/>.</para>
        /// </block>
        /// </remarks>
        public bool TrySetCallbackName(string value, params EntityMessageContainer[] messages)
        {
            return TrySetCallbackName(value, ErrorHandlingEnum.Exception, messages);
        }

        /// <summary>
        /// Checks that it is allowed to write the <see cref="CallbackName"/> property.
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para>"2fb72b8a-0caa-4b77-ae30-16d5e04329b1"</para>
        /// </block>
        /// </remarks>
        /// </summary>
        /// <param name="value">Defines the new value that is supplied as a type of <see cref="System.String"/>.</param>
        /// <param name="errorHandling">The error handling enumeration value.</param>
        /// <param name="messages">Message container for collecting the information about errors.</param>
        /// <returns><see langword="true"/> value is returned if there is no error; otherwise, exception or <see langword="false"/> value is returned.</returns>
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para>See <see href="path:Entities%5CSpecifications%5CEcuConfigurations%5COSConfigurations%5COSMsgComCallback.xml#2fb72b8a-0caa-4b77-ae30-16d5e04329b1"/>.</para>
        /// </block>
        /// </remarks>
        internal bool CheckSetCallbackName(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ReturnValue)
            {
                PropertyErrorMessages.Remove(CallbackNamePropertyName);
            }
            // The writable check comes first, so a read-only entity reports only that failure and
            // the value-specific checks are never reached.
            bool isValid = CheckIsWriteable(errorHandling, messages);
            isValid = isValid && CheckCallbackName(errorHandling, messages);
            isValid = isValid && InternalCheckSetCallbackName(value, errorHandling, messages);
            return isValid;
        }

        /// <summary>
        /// Checks that it is allowed to write the <see cref="CallbackName"/> property.
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para>"2fb72b8a-0caa-4b77-ae30-16d5e04329b1"</para>
        /// </block>
        /// </remarks>
        /// </summary>
        /// <param name="value">Defines the new value that is supplied as a type of <see cref="System.String"/>.</param>
        /// <param name="messages">Message container for collecting the information about errors.</param>
        /// <returns><see langword="true"/> value is returned if there is no error; otherwise an exception is thrown.</returns>
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para>See <see href="path:Entities%5CSpecifications%5CEcuConfigurations%5COSConfigurations%5COSMsgComCallback.xml#2fb72b8a-0caa-4b77-ae30-16d5e04329b1"/>.</para>
        /// </block>
        /// </remarks>
        public bool CheckSetCallbackName(string value, params EntityMessageContainer[] messages)
        {
            return CheckSetCallbackName(value, ErrorHandlingEnum.Exception, messages);
        }

        /// <summary>
        /// Defines the common checking operations for the <see cref="CallbackName"/> property.
        /// </summary>
        /// <param name="errorHandling">The error handling enumeration value.</param>
        /// <param name="messages">Message container for collecting the information about errors.</param>
        /// <returns><see langword="true"/> value is returned if there is no error; otherwise, exception or <see langword="false"/> value is returned.</returns>
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para>See <see href="path:Entities%5CSpecifications%5CEcuConfigurations%5COSConfigurations%5COSMsgComCallback.xml#2fb72b8a-0caa-4b77-ae30-16d5e04329b1"/>.</para>
        /// </block>
        /// </remarks>
        private bool CheckCallbackName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool isValid = true;

            // function call of internally supplemented methods
            isValid = isValid && InternalCheckCallbackName(errorHandling, messages);

            return isValid;
        }

        /// <summary>
        /// Defines the internal methods for checking the <see cref="CallbackName"/> property.
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para>"2fb72b8a-0caa-4b77-ae30-16d5e04329b1"</para>
        /// </block>
        /// </remarks>
        /// </summary>
        /// <param name="errorHandling">The error handling enumeration value.</param>
        /// <param name="messages">Message container for collecting the information about errors.</param>
        /// <returns><see langword="true"/> value is returned if there is no error; otherwise, exception or <see langword="false"/> value is returned.</returns>
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para>See <see href="path:Entities%5CSpecifications%5CEcuConfigurations%5COSConfigurations%5COSMsgComCallback.xml#2fb72b8a-0caa-4b77-ae30-16d5e04329b1"/>.</para>
        /// </block>
        /// </remarks>
        private bool InternalCheckCallbackName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        /// <summary>
        /// Sets the name of the callback which can be connected to the OSMsgComCallback.
        /// </summary>
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para>"2fb72b8a-0caa-4b77-ae30-16d5e04329b1"</para>
        /// </block>
        /// </remarks>
        [System.ComponentModel.Category("Debug")]
        public System.String CallbackName
        {
            get
            {
                System.String value;
                TryGetCallbackName(out value, ErrorHandlingEnum.Throw);
                return value;
            }
            set
            {
                // Goes through the checked setter with Throw handling. An invalid name raises an
                // exception and the old value stays in place.
                TrySetCallbackName(value, ErrorHandlingEnum.Throw);
            }
        }
        /// <summary>
        /// Sets the name of the callback which can be connected to the OSMsgComCallback.
        /// </summary>
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para>"2fb72b8a-0caa-4b77-ae30-16d5e04329b1"</para>
        /// </block>
        /// </remarks>
        [System.ComponentModel.Category("Content")]
        public System.String CallbackNameGui
        {
            get
            {
                System.String value;
                TryGetCallbackName(out value, ErrorHandlingEnum.ReturnValue);
                return value;
            }
            set
            {
                // With ReturnValue handling, a rejected name is silently not applied. The reason
                // is left in PropertyErrorMessages under CallbackNameGui.
                TrySetCallbackName(value, ErrorHandlingEnum.ReturnValue);
            }
        }

        #endregion
        #region Initialize
        private void Initialize()
        {
            // Each entity gets its own list, identified by this fixed GUID. The same GUID is
            // documented on the osMessages field.
            this.osMessages = new ObjectReferenceList(new Guid("{F68FBC9B-4778-4e69-A7FD-E2BF3CC58177}"));
        }

        private void InitializeByConstructor()
        {
            Initialize();
            InternalInitialize();

            // call for initializing subsetted rolls
            if (this.GetType() == typeof(OSMsgComCallback))
            {
                InitializeSubsettedRolls();
            }

            // make the entity persistent
            if (GetType() == typeof(OSMsgComCallback))
            {
                // Persistence is the last step, after the list exists and the roles are
                // registered. Moving it earlier would persist an entity whose owned list is not
                // registered.
                MakePersistent();
            }
        }

        private void InternalInitialize()
        {
        }

        /// <summary>
        /// Defines the ORMapper initialization of the <see cref="OSMsgComCallback"/> class.
        /// </summary>
        public override void InitializeByORMapper()
        {
            // The base initialization runs first. It is also called on deep-copy clones, which is
            // how they get their roles registered without going through MakePersistent.
            base.InitializeByORMapper();
            InternalInitialize();

            // call for initializing subsetted rolls
            if (this.GetType() == typeof(OSMsgComCallback))
            {
                InitializeSubsettedRolls();
            }
        }
        #endregion

        #region CopyRelatedMethods

        #region DeepCopies

        /// <summary>
        /// Defines the initialization for a deep copy performed for the <see cref="OSMsgComCallback"/> class.
        /// </summary>
        private void InitializeForDeepCopy(OSMsgComCallback source, ICopyProtocol copyProtocol)
        {
        }

        /// <summary>
        /// Makes a deep copy of an entity and all related properties and collections.
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para>For specifying the desired copy behavior of entity properties, use the <see cref="DeepCopyPropertyAttribute"/>.</para>
        /// <para>For specifying the desired copy behavior of entity collections, use the <see cref="DeepCopyCollectionAttribute"/>.</para>
        /// <para>For preventing an entity property from propagating the DeepCopy operation, mark it with the <see cref="NoDeepCopyAttribute"/>.</para>
        /// <para>For more details, see the help on <see cref="Copy"/>.</para>
        /// </block>
        /// </remarks>
        /// </summary>
        /// <param name="copyProtocol">Copy protocol for avoiding double copies.</param>
        /// <returns>Source or cloned instance.</returns>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // If this entity was already copied in the current operation, the existing clone is
            // returned. This keeps shared and cyclic references pointing at a single copy.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            OSMsgComCallback clone = new OSMsgComCallback(this, CopyKind.DeepCopy, copyProtocol);
            // A clone built by the copy constructor has not been initialized yet, so it is
            // finished here the same way a loaded entity would be.
            clone.InitializeByORMapper();
            return clone;
        }

        #endregion

        #region ShallowCopies
        /// <summary>
        /// Defines the initialization for a shallow copy performed for the <see cref="OSMsgComCallback"/> class.
        /// </summary>
        private void InitializeForShallowCopy(OSMsgComCallback source)
        {
        }

        /// <summary>
        /// Makes a shallow copy of an entity.
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <simplesectsep/>
        /// <para>This method creates a new entity and copies its properties.</para>
        /// <para>Related entities (e.g. collection entries) are not copied: only the references are set to the new entity.</para>
        /// <para>For more details on copy operations, see the help on <see cref="Copy"/>.</para>
        /// </block>
        /// </remarks>
        /// </summary>
        /// <returns>Cloned instance.</returns>
        public override object ShallowCopy()
        {
            OSMsgComCallback clone = new OSMsgComCallback(this, CopyKind.ShallowCopy, null);
            // The shallow clone is completed through InitializeShallowCopy and not
            // InitializeByORMapper, unlike the deep copy.
            clone.InitializeShallowCopy(this);
            return clone;
        }

        #endregion

        #region InitializePrimitivesForCopy

        /// <summary>
        /// Initializes the primitive fields of a copy.
        /// </summary>
        private void InitializePrimitivesForCopy(OSMsgComCallback source)
        {
            // Primitive properties
            this.callbackName = source.callbackName;
        }
        #endregion

        #endregion

        /// <summary>
        /// Defines the subsetted rolls initialization of the <see cref="OSMsgComCallback"/> class.
        /// </summary>
        protected override void InitializeSubsettedRolls()
        {
            // The OS message list is registered as owned before the base registration runs, so the
            // base can see it.
            OwnedEntities.RegisterEntityList(this.osMessages);
            base.InitializeSubsettedRolls();
        }
    }
}
