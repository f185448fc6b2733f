using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EcuConfigurations.Core;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations
{
    /// <summary>
    /// Class generated from: <see cref="IOSMsgFlag"/>
    /// <simplesectsep/>
    /// Represents a flag that is sent by a function.
    /// </summary>
    [Serializable]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "This style guide exception is necessary for the interaction designer to work.")]
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This style guide exception is necessary for the interaction designer to work.")]
    public class OSMsgFlag : EcuConfigurationContainer, IOSMsgNotification
    {
        #region Property Names
        /// <summary>
        /// The key is the Gui property name. Messages for both FlagName and FlagNameGui are stored
        /// and cleared under it.
        /// </summary>
        private const string FlagNamePropertyName = "FlagNameGui";
        #endregion

        #region ShallowUpdate
        /// <summary>
        /// Defines the internal shallow update for the <see cref="OSMsgFlag"/> class.
        /// </summary>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            // The flag name is copied before the base update, so base logic sees the updated
            // value. A non-OSMsgFlag source throws InvalidCastException on the cast.
            InitializePrimitivesForCopy((OSMsgFlag)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }
        #endregion

        #region Constructors/Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="OSMsgFlag"/> class.
        /// </summary>
        public OSMsgFlag()
            : base(true)
        {
            // Only this constructor persists the entity. The ORMapper and copy constructors leave
            // that to their own paths.
            InitializeByConstructor();
        }

        internal bool InternalCheckSetFlagName(string value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // The C identifier check runs only after the general string check passes, so only the
            // first failing rule is reported.
            bool isValid = Namespace.CheckSetString(this, FlagNamePropertyName, value, errorHandling, messages);
            isValid = isValid && Namespace.CheckSetCIdentifierString(this, FlagNamePropertyName, value, errorHandling, messages);
            return isValid;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OSMsgFlag"/> class using the supplied initialize object.
        /// </summary>
        /// <param name="init"><see cref="ORInitialize"/> object passed from the <see cref="ORMapper"/> during hydration.</param>
        public OSMsgFlag(ORInitialize init)
            : base(init)
        {
            // Initialize is empty for this class, so hydration does all of its work in
            // InitializeByORMapper.
            Initialize();
        }

        /// <summary>
        /// Initializes a new instance of the OSMsgFlag class as clone of the <paramref name="source" /> instance.
        /// </summary>
        /// <param name="source">Source instance.</param>
        /// <param name="copyKind">Kind of copy operation: DeepCopy or ShallowCopy</param>
        /// <param name="copyProtocol">Copy protocol for avoiding double copying during deep copy. Null in case of shallow copy.</param>
        protected OSMsgFlag(OSMsgFlag source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            // There is no owned collection, so both copy kinds copy only the flag name.
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    InitializePrimitivesForCopy(source);
                    InitializeForDeepCopy(source, copyProtocol);
                    break;
                case CopyKind.ShallowCopy:
                    InitializePrimitivesForCopy(source);
                    InitializeForShallowCopy(source);
                    break;
                default:
                    // Any unknown CopyKind value is rejected with an ArgumentException.
                    string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(message);
            }
        }

        #endregion
        #region Properties and backing fields
        /// <summary>
        /// Defines the backing store for the <see cref="FlagName"/>
        /// property.
        /// </summary>
        private string flagName;

        /// <summary>
        /// Defines the private backing access for the <see cref="FlagName"/> property.
        /// </summary>
        /// <returns>Defines the value that is supplied as a type of <see cref="System.String"/>.</returns>
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para>See <see href="path:Entities%5CSpecifications%5CEcuConfigurations%5COSConfigurations%5COSMsgFlag.xml#ce90534b-fed2-483d-858d-8478842c29cc"/>.</para>
        /// </block>
        /// </remarks>
        private string GetFlagName()
        {
            return flagName;
        }

        /// <summary>
        /// Sets a "new" value for <see cref="FlagName"/> property.
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para>"ce90534b-fed2-483d-858d-8478842c29cc"</para>
        /// </block>
        /// </remarks>
        /// </summary>
        /// <param name="value">Defines the new value that is supplied as a type of <see cref="System.String"/>.</param>
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para>See <see href="path:Entities%5CSpecifications%5CEcuConfigurations%5COSConfigurations%5COSMsgFlag.xml#ce90534b-fed2-483d-858d-8478842c29cc"/>.</para>
        /// </block>
        /// </remarks>
        internal void SetFlagName(string value)
        {
            // Assigning an unchanged value, null included, creates no undo entry and raises no
            // notification.
            if (flagName != value)
            {
                // The old value is captured before it is overwritten, so the order of these lines
                // must not change.
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "FlagName", flagName, value);
                flagName = value;
                NotifyPropertyChanged("FlagName");
            }
        }

        /// <summary>
        /// Accesses the <see cref="FlagName"/> property indicating whether an exception
        /// should be thrown if errors occur.
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para>"ce90534b-fed2-483d-858d-8478842c29cc"</para>
        /// </block>
        /// </remarks>
        /// </summary>
        /// <param name="value">Defines the output parameter value that is supplied as a type of <see cref="System.String"/>.</param>
        /// <param name="errorHandling">The error handling enumeration value.</param>
        /// <param name="messages">Message container for collecting the information about errors.</param>
        /// <returns><see langword="true"/> value is returned if there is no error; otherwise, exception or <see langword="false"/> value is returned.</returns>
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para>See <see href="path:Entities%5CSpecifications%5CEcuConfigurations%5COSConfigurations%5COSMsgFlag.xml#ce90534b-fed2-483d-858d-8478842c29cc"/>.</para>
        /// </block>
        /// </remarks>
        private bool TryGetFlagName(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool returnValue = true;

            if (CheckGetFlagName(errorHandling, messages))
            {
                value = GetFlagName();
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
        /// <simplesectsep/> Accesses the <see cref="FlagName"/> property indicating whether an error should be reported by return value or thrown as an exception.
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para> 
        /// <code language="C#">
        /// if (TryGetFlagName(out value, param_n))
        /// {
        ///     // do something with "value"
        /// }
        /// </code> </para>
        /// <para>"ce90534b-fed2-483d-858d-8478842c29cc"</para>
        /// </block>
        /// </remarks>
        /// </summary>
        /// <param name="value">Defines the output parameter value that is supplied as a type of <see cref="System.String"/>.</param>
        /// <param name="messages">Message container for collecting the information about errors.</param>
        /// <returns><see langword="true"/> value is returned if there is no error; otherwise an exception is thrown.</returns>
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para>See <see href="path:Entities%5CSpecifications%5CEcuConfigurations%5COSConfigurations%5COSMsgFlag.xml#ce90534b-fed2-483d-858d-8478842c29cc"/>.</para>
        /// </block>
        /// </remarks>
        public bool TryGetFlagName(out string value, params EntityMessageContainer[] messages)
        {
            return TryGetFlagName(out value, ErrorHandlingEnum.Exception, messages);
        }

        /// <summary>
        /// Checks that it is allowed to retrieve the <see cref="FlagName"/> property.
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para>"ce90534b-fed2-483d-858d-8478842c29cc"</para>
        /// </block>
        /// </remarks>
        /// </summary>
        /// <param name="errorHandling">The error handling enumeration value.</param>
        /// <param name="messages">Message container for collecting the information about errors.</param>
        /// <returns><see langword="true"/> value is returned if there is no error; otherwise, exception or <see langword="false"/> value is returned.</returns>
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para>See <see href="path:Entities%5CSpecifications%5CEcuConfigurations%5COSConfigurations%5COSMsgFlag.xml#ce90534b-fed2-483d-858d-8478842c29cc"/>.</para>
        /// </block>
        /// </remarks>
        internal bool CheckGetFlagName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // In ReturnValue mode a previous error for this property is removed before the checks
            // run again.
            if (errorHandling == ErrorHandlingEnum.ReturnValue)
            {
                PropertyErrorMessages.Remove(FlagNamePropertyName);
            }
            bool isValid = CheckFlagName(errorHandling, messages);
            isValid = isValid && InternalCheckGetFlagName(errorHandling, messages);
            return isValid;
        }

        ///<summary>
        ///Checks if it is possible to read property (associated member)
        ///</summary>
        internal bool InternalCheckGetFlagName(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        /// <summary>
        /// Checks the ability to get the <see cref="FlagName"/> property.
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para>"ce90534b-fed2-483d-858d-8478842c29cc"</para>
        /// </block>
        /// </remarks>
        /// </summary>
        /// <param name="messages">Message container for collecting the information about errors.</param>
        /// <returns><see langword="true"/> value is returned if there is no error; otherwise an exception is thrown.</returns>
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para>See <see href="path:Entities%5CSpecifications%5CEcuConfigurations%5COSConfigurations%5COSMsgFlag.xml#ce90534b-fed2-483d-858d-8478842c29cc"/>.</para>
        /// </block>
        /// </remarks>
        public bool CheckGetFlagName(params EntityMessageContainer[] messages)
        {
            return CheckGetFlagName(ErrorHandlingEnum.Exception, messages);
        }

        ///<summary>
        ///Sets the value, if errors an exception is thrown.
        ///</summary>
        private bool TrySetFlagName(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool returnValue = true;

            // SetFlagName performs no checks of its own, so validation happens only on this path.
            if (CheckSetFlagName(value, errorHandling, messages))
            {
                SetFlagName(value);
            }
            else
            {
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Defines the "non-CheckSet..." set methods for the <see cref="FlagName"/> property.
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para>"ce90534b-fed2-483d-858d-8478842c29cc"</para>
        /// </block>
        /// </remarks>
        /// </summary>
        /// <param name="value">Defines the new value that is supplied as a type of <see cref="System.String"/>.</param>
        /// <param name="messages">Message container for collecting the information about errors.</param>
        /// <returns><see langword="true"/> value is returned if there is no error; otherwise an exception is thrown.</returns>
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para>See <see href="path:Entities%5CSpecifications%5CEcuConfigurations%5COSConfigurations%5COSMsgFlag.xml#ce90534b-fed2-483d-858d-8478842c29cc"/>.</para>
        /// </block>
        /// </remarks>
        public bool TrySetFlagName(string value, params EntityMessageContainer[] messages)
        {
            return TrySetFlagName(value, ErrorHandlingEnum.Exception, messages);
        }

        /// <summary>
        /// Checks that it is allowed to write the <see cref="FlagName"/> property.
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para>"ce90534b-fed2-483d-858d-8478842c29cc"</para>
        /// </block>
        /// </remarks>
        /// </summary>
        /// <param name="value">Defines the new value that is supplied as a type of <see cref="System.String"/>.</param>
        /// <param name="errorHandling">The error handling enumeration value.</param>
        /// <param name="messages">Message container for collecting the information about errors.</param>
        /// <returns><see langword="true"/> value is returned if there is no error; otherwise, exception or <see langword="false"/> value is returned.</returns>
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para>See <see href="path:Entities%5CSpecifications%5CEcuConfigurations%5COSConfigurations%5COSMsgFlag.xml#ce90534b-fed2-483d-858d-8478842c29cc"/>.</para>
        /// </block>
        /// </remarks>
        internal bool CheckSetFlagName(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ReturnValue)
            {
                PropertyErrorMessages.Remove(FlagNamePropertyName);
            }
            // Writability is checked first, and failing it skips the name checks.
            bool isValid = CheckIsWriteable(errorHandling, messages);
            isValid = isValid && CheckFlagName(errorHandling, messages);
            isValid = isValid && InternalCheckSetFlagName(value, errorHandling, messages);
            return isValid;
        }

        /// <summary>
        /// Checks that it is allowed to write the <see cref="FlagName"/> property.
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para>"ce90534b-fed2-483d-858d-8478842c29cc"</para>
        /// </block>
        /// </remarks>
        /// </summary>
        /// <param name="value">Defines the new value that is supplied as a type of <see cref="System.String"/>.</param>
        /// <param name="messages">Message container for collecting the information about errors.</param>
        /// <returns><see langword="true"/> value is returned if there is no error; otherwise an exception is thrown.</returns>
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para>See <see href="path:Entities%5CSpecifications%5CEcuConfigurations%5COSConfigurations%5COSMsgFlag.xml#ce90534b-fed2-483d-858d-8478842c29cc"/>.</para>
        /// </block>
        /// </remarks>
        public bool CheckSetFlagName(string value, params EntityMessageContainer[] messages)
        {
            return CheckSetFlagName(value, ErrorHandlingEnum.Exception, messages);
        }

        /// <summary>
        /// Defines the common checking operations for the <see cref="FlagName"/> property.
        /// </summary>
        /// <param name="errorHandling">The error handling enumeration value.</param>
        /// <param name="messages">Message container for collecting the information about errors.</param>
        /// <returns><see langword="true"/> value is returned if there is no error; otherwise, exception or <see langword="false"/> value is returned.</returns>
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para>See <see href="path:Entities%5CSpecifications%5CEcuConfigurations%5COSConfigurations%5COSMsgFlag.xml#ce90534b-fed2-483d-858d-8478842c29cc"/>.</para>
        /// </block>
        /// </remarks>
        private bool CheckFlagName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool isValid = true;

            // function call of internally supplemented methods
            isValid = isValid && InternalCheckFlagName(errorHandling, messages);

            return isValid;
        }

        /// <summary>
        /// Defines the internal methods for checking the <see cref="FlagName"/> property.
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para>"ce90534b-fed2-483d-858d-8478842c29cc"</para>
        /// </block>
        /// </remarks>
        /// </summary>
        /// <param name="errorHandling">The error handling enumeration value.</param>
        /// <param name="messages">Message container for collecting the information about errors.</param>
        /// <returns><see langword="true"/> value is returned if there is no error; otherwise, exception or <see langword="false"/> value is returned.</returns>
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para>See <see href="path:Entities%5CSpecifications%5CEcuConfigurations%5COSConfigurations%5COSMsgFlag.xml#ce90534b-fed2-483d-858d-8478842c29cc"/>.</para>
        /// </block>
        /// </remarks>
        private bool InternalCheckFlagName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        /// <summary>
        /// Sets the flag name.
        /// </summary>
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para>"ce90534b-fed2-483d-858d-8478842c29cc"</para>
        /// </block>
        /// </remarks>
        [System.ComponentModel.Category("Debug")]
        public System.String FlagName
        {
            get
            {
                System.String value;
                TryGetFlagName(out value, ErrorHandlingEnum.Throw);
                return value;
            }
            set
            {
                // An invalid name throws, and flagName keeps its previous value.
                TrySetFlagName(value, ErrorHandlingEnum.Throw);
            }
        }
        /// <summary>
        /// Sets the flag name.
        /// </summary>
        /// <remarks>
        /// <block subset="none" type="behaviors">
        /// <para>"ce90534b-fed2-483d-858d-8478842c29cc"</para>
        /// </block>
        /// </remarks>
        [System.ComponentModel.Category("Content")]
        public System.String FlagNameGui
        {
            get
            {
                System.String value;
                TryGetFlagName(out value, ErrorHandlingEnum.ReturnValue);
                return value;
            }
            set
            {
                // A rejected name is ignored without an exception. The error stays under
                // FlagNameGui.
                TrySetFlagName(value, ErrorHandlingEnum.ReturnValue);
            }
        }

        #endregion
        #region Initialize
        private void Initialize()
        {
        }

        private void InitializeByConstructor()
        {
            Initialize();
            InternalInitialize();

            // call for initializing subsetted rolls
            if (this.GetType() == typeof(OSMsgFlag))
            {
                InitializeSubsettedRolls();
            }

            // make the entity persistent
            if (GetType() == typeof(OSMsgFlag))
            {
                // The entity is persisted only after role registration.
                MakePersistent();
            }
        }

        private void InternalInitialize()
        {
        }

        /// <summary>
        /// Defines the ORMapper initialization of the <see cref="OSMsgFlag"/> class.
        /// </summary>
        public override void InitializeByORMapper()
        {
            // Base initialization first, then the local steps, the same order used for loading and
            // for deep-copy clones.
            base.InitializeByORMapper();
            InternalInitialize();

            // call for initializing subsetted rolls
            if (this.GetType() == typeof(OSMsgFlag))
            {
                InitializeSubsettedRolls();
            }
        }
        #endregion

        #region CopyRelatedMethods

        #region DeepCopies

        /// <summary>
        /// Defines the initialization for a deep copy performed for the <see cref="OSMsgFlag"/> class.
        /// </summary>
        private void InitializeForDeepCopy(OSMsgFlag source, ICopyProtocol copyProtocol)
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
            // Returning the existing clone keeps each entity copied once per copy operation.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            OSMsgFlag clone = new OSMsgFlag(this, CopyKind.DeepCopy, copyProtocol);
            // The clone is finished the way a loaded entity is finished.
            clone.InitializeByORMapper();
            return clone;
        }

        #endregion

        #region ShallowCopies
        /// <summary>
        /// Defines the initialization for a shallow copy performed for the <see cref="OSMsgFlag"/> class.
        /// </summary>
        private void InitializeForShallowCopy(OSMsgFlag source)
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
            OSMsgFlag clone = new OSMsgFlag(this, CopyKind.ShallowCopy, null);
            // A shallow clone is finished through InitializeShallowCopy with the source as
            // argument.
            clone.InitializeShallowCopy(this);
            return clone;
        }

        #endregion

        #region InitializePrimitivesForCopy

        /// <summary>
        /// Initializes the primitive fields of a copy.
        /// </summary>
        private void InitializePrimitivesForCopy(OSMsgFlag source)
        {
            // Primitive properties
            this.flagName = source.flagName;
        }
        #endregion

        #endregion

        /// <summary>
        /// Defines the subsetted rolls initialization of the <see cref="OSMsgFlag"/> class.
        /// </summary>
        protected override void InitializeSubsettedRolls()
        {
            // No owned lists exist here, so only base roles are registered.
            base.InitializeSubsettedRolls();
        }
    }
}
