namespace torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.Properties.EcuConfigurationsProperties;
    using torneTec.SystemDesk.Entities.Properties;

    /// <summary>
    /// <para>Represents an AUTOSAR COM IPDU</para>
    ///             <para><i>Language revision:1.0.9</i></para>
    ///             <para><i>Product status:alpha</i></para>
    /// </summary>
    [Serializable]
    [NotificationDelegation("ComConfiguration", "Owner")]
    public class ComIPdu : ComTransferableContainer
    {        
        /// <summary>
        /// Specifies the max COM IPDU size.
        /// </summary>
        internal const uint MaxComIPduSize = 64;

        /// <summary>
        /// The name of the 'Direction' property.
        /// </summary>
        private const string DirectionPropertyName = "DirectionGui";

        /// <summary>
        /// The name of the 'TxModeFalse' property.
        /// </summary>
        private const string TxModeFalsePropertyName = "TxModeFalseGui";

        /// <summary>
        /// The name of the 'Pdu' property.
        /// </summary>
        private const string PduPropertyName = "PduGui";

        /// <summary>
        /// The name of the 'TxModeTrue' property.
        /// </summary>
        private const string TxModeTruePropertyName = "TxModeTrueGui";

        /// <summary>
        /// The name of the 'IPduGroup' property.
        /// </summary>
        private const string IPduGroupPropertyName = "IPduGroupGui";

        /// <summary>
        /// The name of the 'ComConfiguration' property.
        /// </summary>
        private const string ComConfigurationPropertyName = "ComConfigurationGui";

        /// <summary>
        /// The name of the 'ComIPduCallout' property.
        /// </summary>
        private const string ComIPduCalloutPropertyName = "ComIPduCalloutGui";

        /// <summary>
        /// The name of the 'ComIPduMinimumDelayFactor' property.
        /// </summary>
        private const string ComIPduMinimumDelayFactorPropertyName = "ComIPduMinimumDelayFactorGui";

        /// <summary>
        /// The name of the 'ComIPduSize' property.
        /// </summary>
        private const string ComIPduSizePropertyName = "ComIPduSizeGui";

        /// <summary>
        /// The name of the 'ComIPduUnusedAreasDefault' property.
        /// </summary>
        private const string ComIPduUnusedAreasDefaultPropertyName = "ComIPduUnusedAreasDefaultGui";

        /// <summary>
        /// The 'ComIPduCallout' property.
        /// </summary>
        private string comIPduCallout;

        /// <summary>
        /// The 'ComIPduMinimumDelayFactor' property.
        /// </summary>
        private uint comIPduMinimumDelayFactor;

        /// <summary>
        /// The 'ComIPduSize' property.
        /// </summary>
        private uint comIPduSize;

        /// <summary>
        /// The 'ComIPduUnusedAreasDefault' property.
        /// </summary>
        private byte comIPduUnusedAreasDefault = 255;

        /// <summary>
        /// The 'Direction' property.
        /// </summary>
        private ComDirectionEnum direction;

        /// <summary>
        /// The 'TxModeFalse' property.
        /// </summary>
        private ComTxMode txModeFalse;

        /// <summary>
        /// The 'Pdu' property.
        /// </summary>
        private NamedObjectReference pdu;

        /// <summary>
        /// The 'TxModeTrue' property.
        /// </summary>
        private ComTxMode txModeTrue;

        /// <summary>
        /// The 'IPduGroup' property.
        /// </summary>
        private NamedObjectReference iPduGroup;

        /// <summary>
        /// Identifiers of the referenced or owned entities, kept next to the object fields; nothing
        /// in this class reads or writes them.
        /// </summary>
        private Guid pduId;
        private Guid txModeTrueId;
        private Guid iPduGroupId;
        private Guid txModeFalseId;

        # region 'public static readonly' member variables

        /// <summary>
        /// Image for instances of <see cref="ComIPdu">ComIPdu</see> in the default view and default license.
        /// </summary>
        public static readonly System.Collections.Generic.KeyValuePair<string, System.Drawing.Image> DefaultIcon =
                new System.Collections.Generic.KeyValuePair<string, System.Drawing.Image>("Entities.EcuConfigurations.ComIPDUDefault",
                EcuConfigurationsResources.ComIPDUDefault);

        /// <summary>
        /// Images for instances of <see cref="ComIPdu">ComIPdu</see>.
        /// </summary>
        public static readonly System.Collections.Generic.KeyValuePair<string, System.Drawing.Image>[] AllIcons = 
                new System.Collections.Generic.KeyValuePair<string, System.Drawing.Image>[] {DefaultIcon };
        # endregion

        /// <summary>
        /// Both transmit modes start as fresh ComTxMode objects, so a newly created entry never
        /// holds null modes. InitializeByConstructor then creates the Pdu and IPduGroup references.
        /// </summary>
        public ComIPdu() 
        {
            this.txModeTrue = new ComTxMode();
            this.txModeFalse = new ComTxMode();
            // This must run after the transmit modes exist, because InitializeSubsettedRolls
            // registers txModeFalse and txModeTrue as owned entities.
            this.InitializeByConstructor();
        }

        /// <summary>
        /// Only for internal use. 
        /// <para />This property is used to create a unique key for the OR-Mapping.
        /// </summary>
        public override Pathname QualifiedName
        {
            // The key is ComConfiguration path + "IPdus" + Name when a readable owner exists.
            // Without one it is the bare Name, and without a readable name it is an empty path.
            get
            {
                if (this.CheckGetName())
                {
                    // If the owner check or the owner's qualified-name check fails, the name falls
                    // back to the unqualified form instead of failing.
                    if (this.CheckGetComConfiguration() &&
                        this.ComConfiguration != null &&
                        this.ComConfiguration.CheckGetQualifiedName())
                    {
                        Pathname namespaceElement = this.ComConfiguration.QualifiedName;
                        // For an owner path A/B and Name "X" the result is A/B/IPdus/X.
                        return namespaceElement.AppendPathSegment("IPdus").AppendPathSegment(this.Name);
                    }
                    else
                    {
                        return new Pathname(this.Name);
                    }
                }
                else
                {
                    return new Pathname();
                }
            }
        }

        /// <summary>
        /// Updates the primitive properties of *this* entity with the values of the source entity.
        /// </summary>
        /// <param name="sourceEntity">The source entity.</param>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            // Copies the primitives before the base update. Direction, size, delay factor, callout
            // and fill byte come from the source; references and transmit modes are not touched
            // here.
            this.InitializePrimitivesForCopy((ComIPdu)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        /// <summary>
        /// Initializes this instance for shallow copy.
        /// </summary>
        /// <param name="source">The source.</param>
        private void InitializeForShallowCopy(ComIPdu source)
        {
        }

        /// <summary>
        /// Internal check for setting the property.
        /// </summary>
        /// <param name="value">The value to be set.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the value can be set; otherwise <b>false</b>.
        /// </returns>
        internal bool InternalCheckSetComIPduSize(uint value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool checkIsValid = true;
            // MaxComIPduSize is inclusive: 64 passes and 65 fails. Zero is accepted because the
            // value is unsigned and no lower bound is checked.
            if (value > MaxComIPduSize)
            {
                // The &= keeps the result false once the handler reports the error. How the error
                // surfaces depends on errorHandling.
                checkIsValid &= this.DoErrorHandlingSetter(ComIPduSizePropertyName, EcuConfigurationsResources.ComIPduSizeInvalidErrorMessage,
                    (string)null, errorHandling, messages);
            }

            return checkIsValid;
        }

        /// <summary>
        /// Internal check for setting the property.
        /// </summary>
        /// <param name="value">The value to be set.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the value can be set; otherwise <b>false</b>.
        /// </returns>
        internal bool InternalCheckSetComIPduCallout(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool checkIsValid = true;

            // An empty callout name means no callout and skips the identifier check. Null is not
            // equal to String.Empty, so null still goes through CheckSetCIdentifierString.
            if (value != System.String.Empty)
            {
                // Only a non-empty name must be a valid C identifier.
                checkIsValid = checkIsValid &&
                               Namespace.CheckSetCIdentifierString(this,
                               ComIPduCalloutPropertyName,
                               value,
                               errorHandling,
                               messages);
            }

            return checkIsValid;
        }

        /// <summary>
        /// Gets the entity image dictionary of all icons of this entity.
        /// </summary>
        /// <value>The entity image dictionary of all icons of the entity.</value>
        /// <seealso href="SystemDesk~torneTec.SystemDesk.Entities.NamedObjects.EntityBase~EntityImages.html">EntityBase.EntityImages</seealso>
        public override EntityImageDictionary EntityImages
        {
            get
            {
                // Adds this class's icons to those the base supplies.
                return base.EntityImages.AddRange(ComIPdu.AllIcons);
            }
        }

        /// <summary>
        /// Gets a pair consisting of the resource key and the default image.
        /// </summary>
        /// <value>The default icon of the entity.</value>
        /// <seealso href="SystemDesk~torneTec.SystemDesk.Entities.NamedObjects.EntityBase~DefaultImageInformation.html">EntityBase.DefaultImageInformation</seealso>
        public override System.Collections.Generic.KeyValuePair<string, Image> DefaultImageInformation
        {
            get
            {
                return ComIPdu.DefaultIcon;
            }
        }

        #region IBrowsableEntity Members

        /// <omitdocumentation/>
        [Category("Debug")]
        public override bool IsBrowsableEntity
        {
            get { return true; }
        }

        /// <omitdocumentation/>
        [Category("Debug")]
        public override Pathname VisibleQualifiedName
        {
            get
            {
                if (this.CheckGetName())
                {
                    if (this.CheckGetComConfiguration() &&
                        this.ComConfiguration != null &&
                        this.ComConfiguration.CheckGetQualifiedName())
                    {
                        Pathname namespaceElement = this.ComConfiguration.VisibleQualifiedName;
                        return namespaceElement.AppendPathSegment("IPdus").AppendPathSegment(this.Name);
                    }
                    else
                    {
                        return new Pathname(this.Name);
                    }
                }
                else
                {
                    return new Pathname();
                }
            }
        }

        /// <omitdocumentation/>
        [Category("Debug")]
        public override IBrowsableEntity GetVisibleEntity()
        {
            return this;
        }

        #endregion

        #region OR Mapping Support

        /// <summary>
        /// Constructor needed by OR Mapping derived classes.
        /// </summary>
        /// <param name="init">The object providing all state informations.</param>
        ///
        /// <exclude/>
        public ComIPdu(ORInitialize init) : base(init)
        {
            // The OR-mapper path only creates the Pdu and IPduGroup references here. Transmit
            // modes and primitive values come from the mapper's state, and the subsetted roles are
            // set up later in InitializeByORMapper.
            this.Initialize();
        }

        #endregion

        #region Copy

        /// <summary>
        /// Constructs a new instance of this type as a copy of the <paramref name="source"/> instance.
        /// </summary>
        /// <param name="source">The instance to be copied.</param>
        /// <param name="copyKind">Specifies whether to create a deep copy or a shallow copy of the original entity.</param>
        /// <param name="copyProtocol">The protocol of already copied entities and performed copy operations, related to
        /// copying action. May be <b>Null</b>, if all participating entities are upgradable and do not implement some
        /// network contracts. This parameter is only evaluated for copy operation<see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.DeepCopy">CopyKind.DeepCopy</see>.</param>
        ///
        /// <exclude/>
        protected ComIPdu(ComIPdu source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            // The deep copy clones the owned transmit modes and both references through
            // copyProtocol. The shallow copy shares the transmit mode objects and only makes
            // shallow copies of the references.
            switch (copyKind)
            {
                case CopyKind.DeepCopy:

                    // A null transmit mode on the source stays null on the copy instead of being
                    // cloned.
                    if (source.txModeFalse != null)
                    {
                        this.txModeFalse = source.txModeFalse.DeepCopy(copyProtocol) as ComTxMode;
                    }
                    else
                    {
                        this.txModeFalse = null;
                    }

                    // No null check here, so the source must always hold a Pdu reference.
                    // Initialize always creates one.
                    this.pdu = source.pdu.DeepCopy(copyProtocol) as NamedObjectReference;

                    if (source.txModeTrue != null)
                    {
                        this.txModeTrue = source.txModeTrue.DeepCopy(copyProtocol) as ComTxMode;
                    }
                    else
                    {
                        this.txModeTrue = null;
                    }

                    // As with Pdu, the source must hold an IPduGroup reference.
                    this.iPduGroup = source.iPduGroup.DeepCopy(copyProtocol) as NamedObjectReference;

                    // The cloned transmit modes are re-owned by this copy, so they are not left
                    // pointing at the source as owner.
                    this.UpdateOwnerAfterCopy(this.txModeFalse);
                    this.UpdateOwnerAfterCopy(this.txModeTrue);

                    this.InitializePrimitivesForCopy(source);
                    this.InitializeForDeepCopy(source, copyProtocol);

                    break;
                case CopyKind.ShallowCopy:

                    // The transmit modes are shared with the source, so changing a mode through
                    // either entity affects both.
                    this.txModeFalse = source.txModeFalse;
                    this.pdu = source.pdu.ShallowCopy() as NamedObjectReference;
                    this.txModeTrue = source.txModeTrue;
                    this.iPduGroup = source.iPduGroup.ShallowCopy() as NamedObjectReference;

                    this.InitializePrimitivesForCopy(source);
                    this.InitializeForShallowCopy(source);

                    break;
                default:
                    // Only DeepCopy and ShallowCopy are handled; any other CopyKind value aborts
                    // construction.
                    string message = string.Format("{0} is not a valid enum for CopyKind",
                        copyKind.ToString());
                    throw new ArgumentException(message);
            }

            // Runs for both copy kinds, because each branch creates new reference objects that
            // must be owned by this copy.
            this.UpdateOwnerAfterCopy(this.pdu);
            this.UpdateOwnerAfterCopy(this.iPduGroup);
        }
        
        #endregion

        /// <summary>
        /// Gets or sets the value of the 'Direction' property.
        /// </summary>
        /// <value>
        /// The returned value of the 'Direction' property is of type ComDirectionEnum.
        /// </value>
        [Category("Debug")]
        public ComDirectionEnum Direction
        {
            // The plain property uses silent error handling, so a failed check returns the
            // fallback value instead of throwing.
            get
            {
                ComDirectionEnum result;
                this.TryGetDirection(out result, ErrorHandlingEnum.SilentErrorHandling);
                return result;
            }

            set
            {
                this.TrySetDirection(value, ErrorHandlingEnum.SilentErrorHandling);
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'DirectionGui' property.
        /// </summary>
        /// <value>
        /// The returned value of the 'DirectionGui' property is of type ComDirectionEnum.
        /// </value>
        [Category("Content")]
        public ComDirectionEnum DirectionGui
        {
            // The Gui variant throws on a failed check, so the property grid can show the error.
            get
            {
                ComDirectionEnum result;
                this.TryGetDirection(out result, ErrorHandlingEnum.ThrowExceptionErrorHandling);
                return result;
            }

            set
            {
                this.TrySetDirection(value, ErrorHandlingEnum.ThrowExceptionErrorHandling);
            }
        }

        private ComDirectionEnum GetDirection()
        {
            return this.direction;
        }

        /// <summary>
        /// Sets the value of the 'Direction' property.
        /// </summary>
        /// <param name="value">
        /// The new value. The method expects values of type ComDirectionEnum.
        /// </param>
        ///
        /// <exclude/>
        internal void SetDirection(ComDirectionEnum value)
        {
            // Setting an unchanged value creates no undo command and raises no notification.
            if (this.direction != value)
            {
                // The undo command must be recorded while the old value is still in the field, so
                // it has to come before the assignment.
                ComIPdu.UndoRedoWrapper.CreatePropertyChangeCommand(
                   this, "Direction", this.direction, value);
                this.direction = value;
                this.NotifyPropertyChanged("Direction");
            }
        }

        /// <summary>
        /// Try setting the property.
        /// </summary>
        /// <param name="value">The value to be set.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the property has been successfully set; otherwise <b>false</b>.
        /// </returns>
        private bool TrySetDirection(ComDirectionEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool callSucceeded = true;

            if (this.CheckSetDirection(
                    value,
                    errorHandling,
                    messages
                ))
            {
                this.SetDirection(value);
            }
            else
            {
                callSucceeded = false;
            }

            return callSucceeded;
        }

        /// <summary>
        /// Sets the value of the 'Direction' property.
        /// </summary>
        /// <param name="value">The value to be set.</param>
        /// <param name="messages">The messages presenting the results of the operation.</param>
        /// <returns>
        /// <b>true</b> if the property has been successfully set; otherwise <b>false</b>.
        /// If the operation failed and <paramref name="messages"/> is an empty array or if there are only
        /// messages with a severity equal to <see cref="SeverityLevel.Info">SeverityLevel.Info</see>,
        /// <see cref="SeverityLevel.Status">SeverityLevel.Status</see> or
        /// <see cref="SeverityLevel.Warning">SeverityLevel.Warning</see> the result of the operation is not
        /// explainable and no problem handling can be applied. In this case you can call the method with an element
        /// of type <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessages.EntityMessageCollector">EntityMessageCollector</see>
        /// to collect its remaining messages (e.g. messages that have not been parametrized); the elements, retrieved via its
        /// <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessages.EntityMessageCollector.Messages">Messages</see>
        /// property, are filled with additional information about the conflict.
        /// </returns>
        /// <exclude/>
        public bool TrySetDirection(ComDirectionEnum value, params EntityMessageContainer[] messages)
        {
            // The public overload reports problems through messages instead of throwing or staying
            // silent.
            return this.TrySetDirection(value, ErrorHandlingEnum.ReturnMessagesErrorHandlingAfterExecution, messages);
        }

        /// <summary>
        /// Internal check for setting the property.
        /// </summary>
        /// <param name="value">The value to be set.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the value can be set; otherwise <b>false</b>.
        /// </returns>
        internal bool InternalCheckSetDirection(ComDirectionEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool checkIsValid = true;

            return checkIsValid;
        }

        /// <summary>
        /// Checks the setting of the property.
        /// </summary>
        /// <param name="value">The value to be checked; can be null.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the value can be set; otherwise <b>false</b>.
        /// </returns>
        public bool CheckSetDirection(ComDirectionEnum value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetDirection(
                       value,
                       ErrorHandlingEnum.ReturnMessagesErrorHandlingAfterExecution,
                       messages
                   );
        }

        /// <summary>
        /// Checks the setting of the property.
        /// </summary>
        /// <param name="value">The value to be checked; can be null.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the value can be set; otherwise <b>false</b>.
        /// </returns>
        ///
        /// <exclude/>
        internal bool CheckSetDirection(ComDirectionEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // In throw mode, a stale error left by an earlier failed attempt is cleared first, so
            // only the current check's outcome is shown.
            if (errorHandling == ErrorHandlingEnum.ThrowExceptionErrorHandling)
            {
                PropertyErrorMessages.Remove(ComIPdu.DirectionPropertyName);
            }

            // Every setter first checks that the entity is writeable; the property-specific checks
            // run only when that passes.
            bool checkIsValid = this.CheckIsWriteable(errorHandling, messages);

            checkIsValid = checkIsValid && this.CheckDirection(errorHandling, messages);

            checkIsValid = checkIsValid && this.InternalCheckSetDirection(value, errorHandling, messages);

            return checkIsValid;
        }

        /// <summary>
        /// Try getting the property.
        /// </summary>
        /// <param name="value">The requested value.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the property has been successfully get; otherwise <b>false</b>.
        /// </returns>
        private bool TryGetDirection(out ComDirectionEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool callSucceeded = true;

            if (this.CheckGetDirection(errorHandling, messages))
            {
                value = this.GetDirection();
            }
            else
            {
                callSucceeded = false;
                // On a failed check the out value is Received, not the stored direction.
                value = ComDirectionEnum.Received;
            }

            return callSucceeded;
        }

        /// <summary>
        /// Gets the value of the 'Direction' property.
        /// </summary>
        /// <param name="value">
        /// The value of the 'Direction' property of type ComDirectionEnum.
        /// </param>
        /// <param name="messages">The messages presenting the results of the operation.</param>
        /// <returns>
        /// <b>true</b> if the property has been successfully get; otherwise <b>false</b>.
        /// If the operation failed and <paramref name="messages"/> is an empty array or if there are only
        /// messages with a severity equal to <see cref="SeverityLevel.Info">SeverityLevel.Info</see>,
        /// <see cref="SeverityLevel.Status">SeverityLevel.Status</see> or
        /// <see cref="SeverityLevel.Warning">SeverityLevel.Warning</see> the result of the operation is not
        /// explainable and no problem handling can be applied. In this case you can call the method with an element
        /// of type <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessages.EntityMessageCollector">EntityMessageCollector</see>
        /// to collect its remaining messages (e.g. messages that have not been parametrized); the elements, retrieved via its
        /// <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessages.EntityMessageCollector.Messages">Messages</see>
        /// property, are filled with additional information about the conflict.
        /// </returns>
        /// <exclude/>
        public bool TryGetDirection(out ComDirectionEnum value, params EntityMessageContainer[] messages)
        {
            return this.TryGetDirection(out value, ErrorHandlingEnum.ReturnMessagesErrorHandlingAfterExecution, messages);
        }

        /// <summary>
        /// Internal check for getting the property.
        /// </summary>
        /// <param name="value">The requested value.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the requested value can be get; otherwise <b>false</b>.
        /// </returns>
        internal bool InternalCheckGetDirection(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool checkIsValid = true;

            return checkIsValid;
        }

        /// <summary>
        /// Checks the getting of the property.
        /// </summary>
        /// <param name="value">The requested value.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the requested value can be get; otherwise <b>false</b>.
        /// </returns>
        public bool CheckGetDirection(params EntityMessageContainer[] messages)
        {
            return this.CheckGetDirection(
                       ErrorHandlingEnum.ReturnMessagesErrorHandlingAfterExecution,
                       messages
                   );
        }

        /// <summary>
        /// Checks the getting of the property.
        /// </summary>
        /// <param name="value">The requested value.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the requested value can be get; otherwise <b>false</b>.
        /// </returns>
        ///
        /// <exclude/>
        internal bool CheckGetDirection(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ThrowExceptionErrorHandling)
            {
                PropertyErrorMessages.Remove(ComIPdu.DirectionPropertyName);
            }

            bool checkIsValid = this.CheckDirection(errorHandling, messages);

            checkIsValid = checkIsValid && this.InternalCheckGetDirection(errorHandling, messages);

            return checkIsValid;
        }

        /// <summary>
        /// Check the setting and/or getting of the property.
        /// </summary>
        /// <param name="errorHandling">
        /// Determines how the method deals with invalid data. The method expects values of type <see cref="torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum">ErrorHandlingEnum</see>.
        /// </param>
        /// <param name="messages">The messages presenting the results of the cheking the explicit
        /// and implict references.</param>
        /// <returns>
        /// <b>True</b> if the property can be processed; otherwise <b>false</b>.
        /// </returns>
        private bool CheckDirection(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool checkIsValid = true;

            checkIsValid = checkIsValid && this.InternalCheckDirection(errorHandling, messages);

            return checkIsValid;
        }

        /// <summary>
        /// Check the setting and/or getting of the property.
        /// </summary>
        /// <param name="errorHandling">
        /// Determines how the method deals with invalid data. The method expects values of type <see cref="torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum">ErrorHandlingEnum</see>.
        /// </param>
        /// <param name="messages">The messages presenting the results of the cheking the explicit
        /// and implict references.</param>
        /// <returns>
        /// <b>True</b> if the property can be processed; otherwise <b>false</b>.
        /// </returns>
        private bool InternalCheckDirection(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool checkIsValid = true;

            return checkIsValid;
        }

        /// <summary>
        /// Gets or sets the value of the 'TxModeFalse' property.
        /// </summary>
        /// <value>
        /// The returned value of the 'TxModeFalse' property is of type ComTxMode.
        /// </value>
        [Category("Debug")]
        public ComTxMode TxModeFalse
        {
            get
            {
                ComTxMode result;
                this.TryGetTxModeFalse(out result, ErrorHandlingEnum.SilentErrorHandling);
                return result;
            }

            set
            {
                this.TrySetTxModeFalse(value, ErrorHandlingEnum.SilentErrorHandling);
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'TxModeFalseGui' property.
        /// </summary>
        /// <value>
        /// The returned value of the 'TxModeFalseGui' property is of type ComTxMode.
        /// </value>
        [Category("Content")]
        public ComTxMode TxModeFalseGui
        {
            get
            {
                ComTxMode result;
                this.TryGetTxModeFalse(out result, ErrorHandlingEnum.ThrowExceptionErrorHandling);
                return result;
            }

            set
            {
                this.TrySetTxModeFalse(value, ErrorHandlingEnum.ThrowExceptionErrorHandling);
            }
        }

        private ComTxMode GetTxModeFalse()
        {
            return this.txModeFalse;
        }

        /// <summary>
        /// Sets the value of the 'TxModeFalse' property.
        /// </summary>
        /// <param name="value">
        /// The new value. The method expects values of type ComTxMode.
        /// </param>
        ///
        /// <exclude/>
        internal void SetTxModeFalse(ComTxMode value)
        {
            // Unlike Direction and the primitive values, a change to TxModeFalse records no undo
            // command.
            if (this.txModeFalse != value)
            {
                this.txModeFalse = value;
                this.NotifyPropertyChanged("TxModeFalse");
            }
        }

        /// <summary>
        /// Try setting the property.
        /// </summary>
        /// <param name="value">The value to be set.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the property has been successfully set; otherwise <b>false</b>.
        /// </returns>
        private bool TrySetTxModeFalse(ComTxMode value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool callSucceeded = true;

            if (this.CheckSetTxModeFalse(
                    value,
                    errorHandling,
                    messages
                ))
            {
                this.SetTxModeFalse(value);
            }
            else
            {
                callSucceeded = false;
            }

            return callSucceeded;
        }

        /// <summary>
        /// Sets the value of the 'TxModeFalse' property.
        /// </summary>
        /// <param name="value">The value to be set.</param>
        /// <param name="messages">The messages presenting the results of the operation.</param>
        /// <returns>
        /// <b>true</b> if the property has been successfully set; otherwise <b>false</b>.
        /// If the operation failed and <paramref name="messages"/> is an empty array or if there are only
        /// messages with a severity equal to <see cref="SeverityLevel.Info">SeverityLevel.Info</see>,
        /// <see cref="SeverityLevel.Status">SeverityLevel.Status</see> or
        /// <see cref="SeverityLevel.Warning">SeverityLevel.Warning</see> the result of the operation is not
        /// explainable and no problem handling can be applied. In this case you can call the method with an element
        /// of type <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessages.EntityMessageCollector">EntityMessageCollector</see>
        /// to collect its remaining messages (e.g. messages that have not been parametrized); the elements, retrieved via its
        /// <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessages.EntityMessageCollector.Messages">Messages</see>
        /// property, are filled with additional information about the conflict.
        /// </returns>
        /// <exclude/>
        public bool TrySetTxModeFalse(ComTxMode value, params EntityMessageContainer[] messages)
        {
            return this.TrySetTxModeFalse(value, ErrorHandlingEnum.ReturnMessagesErrorHandlingAfterExecution, messages);
        }

        /// <summary>
        /// Internal check for setting the property.
        /// </summary>
        /// <param name="value">The value to be set.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the value can be set; otherwise <b>false</b>.
        /// </returns>
        internal bool InternalCheckSetTxModeFalse(ComTxMode value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool checkIsValid = true;

            return checkIsValid;
        }

        /// <summary>
        /// Checks the setting of the property.
        /// </summary>
        /// <param name="value">The value to be checked; can be null.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the value can be set; otherwise <b>false</b>.
        /// </returns>
        public bool CheckSetTxModeFalse(ComTxMode value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetTxModeFalse(
                       value,
                       ErrorHandlingEnum.ReturnMessagesErrorHandlingAfterExecution,
                       messages
                   );
        }

        /// <summary>
        /// Checks the setting of the property.
        /// </summary>
        /// <param name="value">The value to be checked; can be null.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the value can be set; otherwise <b>false</b>.
        /// </returns>
        ///
        /// <exclude/>
        internal bool CheckSetTxModeFalse(ComTxMode value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ThrowExceptionErrorHandling)
            {
                PropertyErrorMessages.Remove(ComIPdu.TxModeFalsePropertyName);
            }

            bool checkIsValid = this.CheckIsWriteable(errorHandling, messages);

            checkIsValid = checkIsValid && this.CheckTxModeFalse(errorHandling, messages);

            checkIsValid = checkIsValid && this.InternalCheckSetTxModeFalse(value, errorHandling, messages);

            return checkIsValid;
        }

        /// <summary>
        /// Try getting the property.
        /// </summary>
        /// <param name="value">The requested value.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the property has been successfully get; otherwise <b>false</b>.
        /// </returns>
        private bool TryGetTxModeFalse(out ComTxMode value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool callSucceeded = true;

            if (this.CheckGetTxModeFalse(errorHandling, messages))
            {
                value = this.GetTxModeFalse();
            }
            else
            {
                callSucceeded = false;
                // On a failed check the caller gets null instead of the stored mode.
                value = null;
            }

            return callSucceeded;
        }

        /// <summary>
        /// Gets the value of the 'TxModeFalse' property.
        /// </summary>
        /// <param name="value">
        /// The value of the 'TxModeFalse' property of type ComTxMode.
        /// </param>
        /// <param name="messages">The messages presenting the results of the operation.</param>
        /// <returns>
        /// <b>true</b> if the property has been successfully get; otherwise <b>false</b>.
        /// If the operation failed and <paramref name="messages"/> is an empty array or if there are only
        /// messages with a severity equal to <see cref="SeverityLevel.Info">SeverityLevel.Info</see>,
        /// <see cref="SeverityLevel.Status">SeverityLevel.Status</see> or
        /// <see cref="SeverityLevel.Warning">SeverityLevel.Warning</see> the result of the operation is not
        /// explainable and no problem handling can be applied. In this case you can call the method with an element
        /// of type <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessages.EntityMessageCollector">EntityMessageCollector</see>
        /// to collect its remaining messages (e.g. messages that have not been parametrized); the elements, retrieved via its
        /// <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessages.EntityMessageCollector.Messages">Messages</see>
        /// property, are filled with additional information about the conflict.
        /// </returns>
        /// <exclude/>
        public bool TryGetTxModeFalse(out ComTxMode value, params EntityMessageContainer[] messages)
        {
            return this.TryGetTxModeFalse(out value, ErrorHandlingEnum.ReturnMessagesErrorHandlingAfterExecution, messages);
        }

        /// <summary>
        /// Internal check for getting the property.
        /// </summary>
        /// <param name="value">The requested value.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the requested value can be get; otherwise <b>false</b>.
        /// </returns>
        internal bool InternalCheckGetTxModeFalse(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool checkIsValid = true;

            return checkIsValid;
        }

        /// <summary>
        /// Checks the getting of the property.
        /// </summary>
        /// <param name="value">The requested value.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the requested value can be get; otherwise <b>false</b>.
        /// </returns>
        public bool CheckGetTxModeFalse(params EntityMessageContainer[] messages)
        {
            return this.CheckGetTxModeFalse(
                       ErrorHandlingEnum.ReturnMessagesErrorHandlingAfterExecution,
                       messages
                   );
        }

        /// <summary>
        /// Checks the getting of the property.
        /// </summary>
        /// <param name="value">The requested value.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the requested value can be get; otherwise <b>false</b>.
        /// </returns>
        ///
        /// <exclude/>
        internal bool CheckGetTxModeFalse(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ThrowExceptionErrorHandling)
            {
                PropertyErrorMessages.Remove(ComIPdu.TxModeFalsePropertyName);
            }

            bool checkIsValid = this.CheckTxModeFalse(errorHandling, messages);

            checkIsValid = checkIsValid && this.InternalCheckGetTxModeFalse(errorHandling, messages);

            return checkIsValid;
        }

        /// <summary>
        /// Check the setting and/or getting of the property.
        /// </summary>
        /// <param name="errorHandling">
        /// Determines how the method deals with invalid data. The method expects values of type <see cref="torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum">ErrorHandlingEnum</see>.
        /// </param>
        /// <param name="messages">The messages presenting the results of the cheking the explicit
        /// and implict references.</param>
        /// <returns>
        /// <b>True</b> if the property can be processed; otherwise <b>false</b>.
        /// </returns>
        private bool CheckTxModeFalse(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool checkIsValid = true;

            checkIsValid = checkIsValid && this.InternalCheckTxModeFalse(errorHandling, messages);

            return checkIsValid;
        }

        /// <summary>
        /// Check the setting and/or getting of the property.
        /// </summary>
        /// <param name="errorHandling">
        /// Determines how the method deals with invalid data. The method expects values of type <see cref="torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum">ErrorHandlingEnum</see>.
        /// </param>
        /// <param name="messages">The messages presenting the results of the cheking the explicit
        /// and implict references.</param>
        /// <returns>
        /// <b>True</b> if the property can be processed; otherwise <b>false</b>.
        /// </returns>
        private bool InternalCheckTxModeFalse(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool checkIsValid = true;

            return checkIsValid;
        }

        /// <summary>
        /// Gets or sets the value of the 'Pdu' property.
        /// </summary>
        /// <value>
        /// The returned value of the 'Pdu' property is of type NamedObjectReference.
        /// </value>
        [Category("Debug")]
        public NamedObjectReference Pdu
        {
            get
            {
                NamedObjectReference result;
                this.TryGetPdu(out result, ErrorHandlingEnum.SilentErrorHandling);
                return result;
            }

            set
            {
                this.TrySetPdu(value, ErrorHandlingEnum.SilentErrorHandling);
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'PduGui' property.
        /// </summary>
        /// <value>
        /// The returned value of the 'PduGui' property is of type NamedObjectReference.
        /// </value>
        [Category("Content")]
        public NamedObjectReference PduGui
        {
            get
            {
                NamedObjectReference result;
                this.TryGetPdu(out result, ErrorHandlingEnum.ThrowExceptionErrorHandling);
                return result;
            }

            set
            {
                this.TrySetPdu(value, ErrorHandlingEnum.ThrowExceptionErrorHandling);
            }
        }

        private NamedObjectReference GetPdu()
        {
            return this.pdu;
        }

        /// <summary>
        /// Sets the value of the 'Pdu' property.
        /// </summary>
        /// <param name="value">
        /// The new value. The method expects values of type NamedObjectReference.
        /// </param>
        ///
        /// <exclude/>
        internal void SetPdu(NamedObjectReference value)
        {
            // A Pdu change records no undo command, and the reference is compared by identity.
            if (this.pdu != value)
            {
                this.pdu = value;
                this.NotifyPropertyChanged("Pdu");
            }
        }

        /// <summary>
        /// Try setting the property.
        /// </summary>
        /// <param name="value">The value to be set.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the property has been successfully set; otherwise <b>false</b>.
        /// </returns>
        private bool TrySetPdu(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool callSucceeded = true;

            if (this.CheckSetPdu(
                    value,
                    errorHandling,
                    messages
                ))
            {
                this.SetPdu(value);
            }
            else
            {
                callSucceeded = false;
            }

            return callSucceeded;
        }

        /// <summary>
        /// Sets the value of the 'Pdu' property.
        /// </summary>
        /// <param name="value">The value to be set.</param>
        /// <param name="messages">The messages presenting the results of the operation.</param>
        /// <returns>
        /// <b>true</b> if the property has been successfully set; otherwise <b>false</b>.
        /// If the operation failed and <paramref name="messages"/> is an empty array or if there are only
        /// messages with a severity equal to <see cref="SeverityLevel.Info">SeverityLevel.Info</see>,
        /// <see cref="SeverityLevel.Status">SeverityLevel.Status</see> or
        /// <see cref="SeverityLevel.Warning">SeverityLevel.Warning</see> the result of the operation is not
        /// explainable and no problem handling can be applied. In this case you can call the method with an element
        /// of type <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessages.EntityMessageCollector">EntityMessageCollector</see>
        /// to collect its remaining messages (e.g. messages that have not been parametrized); the elements, retrieved via its
        /// <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessages.EntityMessageCollector.Messages">Messages</see>
        /// property, are filled with additional information about the conflict.
        /// </returns>
        /// <exclude/>
        public bool TrySetPdu(NamedObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.TrySetPdu(value, ErrorHandlingEnum.ReturnMessagesErrorHandlingAfterExecution, messages);
        }

        /// <summary>
        /// Internal check for setting the property.
        /// </summary>
        /// <param name="value">The value to be set.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the value can be set; otherwise <b>false</b>.
        /// </returns>
        internal bool InternalCheckSetPdu(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool checkIsValid = true;

            return checkIsValid;
        }

        /// <summary>
        /// Checks the setting of the property.
        /// </summary>
        /// <param name="value">The value to be checked; can be null.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the value can be set; otherwise <b>false</b>.
        /// </returns>
        public bool CheckSetPdu(NamedObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetPdu(
                       value,
                       ErrorHandlingEnum.ReturnMessagesErrorHandlingAfterExecution,
                       messages
                   );
        }

        /// <summary>
        /// Checks the setting of the property.
        /// </summary>
        /// <param name="value">The value to be checked; can be null.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the value can be set; otherwise <b>false</b>.
        /// </returns>
        ///
        /// <exclude/>
        internal bool CheckSetPdu(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ThrowExceptionErrorHandling)
            {
                PropertyErrorMessages.Remove(ComIPdu.PduPropertyName);
            }

            bool checkIsValid = this.CheckIsWriteable(errorHandling, messages);

            checkIsValid = checkIsValid && this.CheckPdu(errorHandling, messages);

            checkIsValid = checkIsValid && this.InternalCheckSetPdu(value, errorHandling, messages);

            return checkIsValid;
        }

        /// <summary>
        /// Try getting the property.
        /// </summary>
        /// <param name="value">The requested value.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the property has been successfully get; otherwise <b>false</b>.
        /// </returns>
        private bool TryGetPdu(out NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool callSucceeded = true;

            if (this.CheckGetPdu(errorHandling, messages))
            {
                value = this.GetPdu();
            }
            else
            {
                callSucceeded = false;
                // On a failed check the caller gets null, which PduTarget does not guard against.
                value = null;
            }

            return callSucceeded;
        }

        /// <summary>
        /// Gets the value of the 'Pdu' property.
        /// </summary>
        /// <param name="value">
        /// The value of the 'Pdu' property of type NamedObjectReference.
        /// </param>
        /// <param name="messages">The messages presenting the results of the operation.</param>
        /// <returns>
        /// <b>true</b> if the property has been successfully get; otherwise <b>false</b>.
        /// If the operation failed and <paramref name="messages"/> is an empty array or if there are only
        /// messages with a severity equal to <see cref="SeverityLevel.Info">SeverityLevel.Info</see>,
        /// <see cref="SeverityLevel.Status">SeverityLevel.Status</see> or
        /// <see cref="SeverityLevel.Warning">SeverityLevel.Warning</see> the result of the operation is not
        /// explainable and no problem handling can be applied. In this case you can call the method with an element
        /// of type <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessages.EntityMessageCollector">EntityMessageCollector</see>
        /// to collect its remaining messages (e.g. messages that have not been parametrized); the elements, retrieved via its
        /// <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessages.EntityMessageCollector.Messages">Messages</see>
        /// property, are filled with additional information about the conflict.
        /// </returns>
        /// <exclude/>
        public bool TryGetPdu(out NamedObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.TryGetPdu(out value, ErrorHandlingEnum.ReturnMessagesErrorHandlingAfterExecution, messages);
        }

        /// <summary>
        /// Internal check for getting the property.
        /// </summary>
        /// <param name="value">The requested value.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the requested value can be get; otherwise <b>false</b>.
        /// </returns>
        internal bool InternalCheckGetPdu(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool checkIsValid = true;

            return checkIsValid;
        }

        /// <summary>
        /// Checks the getting of the property.
        /// </summary>
        /// <param name="value">The requested value.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the requested value can be get; otherwise <b>false</b>.
        /// </returns>
        public bool CheckGetPdu(params EntityMessageContainer[] messages)
        {
            return this.CheckGetPdu(
                       ErrorHandlingEnum.ReturnMessagesErrorHandlingAfterExecution,
                       messages
                   );
        }

        /// <summary>
        /// Checks the getting of the property.
        /// </summary>
        /// <param name="value">The requested value.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the requested value can be get; otherwise <b>false</b>.
        /// </returns>
        ///
        /// <exclude/>
        internal bool CheckGetPdu(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ThrowExceptionErrorHandling)
            {
                PropertyErrorMessages.Remove(ComIPdu.PduPropertyName);
            }

            bool checkIsValid = this.CheckPdu(errorHandling, messages);

            checkIsValid = checkIsValid && this.InternalCheckGetPdu(errorHandling, messages);

            return checkIsValid;
        }

        /// <summary>
        /// Check the setting and/or getting of the property.
        /// </summary>
        /// <param name="errorHandling">
        /// Determines how the method deals with invalid data. The method expects values of type <see cref="torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum">ErrorHandlingEnum</see>.
        /// </param>
        /// <param name="messages">The messages presenting the results of the cheking the explicit
        /// and implict references.</param>
        /// <returns>
        /// <b>True</b> if the property can be processed; otherwise <b>false</b>.
        /// </returns>
        private bool CheckPdu(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool checkIsValid = true;

            checkIsValid = checkIsValid && this.InternalCheckPdu(errorHandling, messages);

            return checkIsValid;
        }

        /// <summary>
        /// Check the setting and/or getting of the property.
        /// </summary>
        /// <param name="errorHandling">
        /// Determines how the method deals with invalid data. The method expects values of type <see cref="torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum">ErrorHandlingEnum</see>.
        /// </param>
        /// <param name="messages">The messages presenting the results of the cheking the explicit
        /// and implict references.</param>
        /// <returns>
        /// <b>True</b> if the property can be processed; otherwise <b>false</b>.
        /// </returns>
        private bool InternalCheckPdu(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool checkIsValid = true;

            return checkIsValid;
        }

        /// <summary>
        /// Gets the value of the 'PduTarget' property.
        /// </summary>
        /// <value>
        /// The value of the 'PduTarget' property is of type Pdu.
        /// </value>
        [Category("Debug")]
        public Pdu PduTarget
        {
            // PduTarget dereferences the reference without a null check. If the silent get fails
            // and yields null, this throws a NullReferenceException.
            get
            {
                NamedObjectReference pduReference;
                this.TryGetPdu(out pduReference, ErrorHandlingEnum.SilentErrorHandling);
                // Evaluates to null when the target is missing or is not a Pdu.
                return pduReference.NamedTarget as Pdu;
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'TxModeTrue' property.
        /// </summary>
        /// <value>
        /// The returned value of the 'TxModeTrue' property is of type ComTxMode.
        /// </value>
        [Category("Debug")]
        public ComTxMode TxModeTrue
        {
            get
            {
                ComTxMode result;
                this.TryGetTxModeTrue(out result, ErrorHandlingEnum.SilentErrorHandling);
                return result;
            }

            set
            {
                this.TrySetTxModeTrue(value, ErrorHandlingEnum.SilentErrorHandling);
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'TxModeTrueGui' property.
        /// </summary>
        /// <value>
        /// The returned value of the 'TxModeTrueGui' property is of type ComTxMode.
        /// </value>
        [Category("Content")]
        public ComTxMode TxModeTrueGui
        {
            get
            {
                ComTxMode result;
                this.TryGetTxModeTrue(out result, ErrorHandlingEnum.ThrowExceptionErrorHandling);
                return result;
            }

            set
            {
                this.TrySetTxModeTrue(value, ErrorHandlingEnum.ThrowExceptionErrorHandling);
            }
        }

        private ComTxMode GetTxModeTrue()
        {
            return this.txModeTrue;
        }

        /// <summary>
        /// Sets the value of the 'TxModeTrue' property.
        /// </summary>
        /// <param name="value">
        /// The new value. The method expects values of type ComTxMode.
        /// </param>
        ///
        /// <exclude/>
        internal void SetTxModeTrue(ComTxMode value)
        {
            // Like TxModeFalse, a TxModeTrue change records no undo command.
            if (this.txModeTrue != value)
            {
                this.txModeTrue = value;
                this.NotifyPropertyChanged("TxModeTrue");
            }
        }

        /// <summary>
        /// Try setting the property.
        /// </summary>
        /// <param name="value">The value to be set.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the property has been successfully set; otherwise <b>false</b>.
        /// </returns>
        private bool TrySetTxModeTrue(ComTxMode value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool callSucceeded = true;

            if (this.CheckSetTxModeTrue(
                    value,
                    errorHandling,
                    messages
                ))
            {
                this.SetTxModeTrue(value);
            }
            else
            {
                callSucceeded = false;
            }

            return callSucceeded;
        }

        /// <summary>
        /// Sets the value of the 'TxModeTrue' property.
        /// </summary>
        /// <param name="value">The value to be set.</param>
        /// <param name="messages">The messages presenting the results of the operation.</param>
        /// <returns>
        /// <b>true</b> if the property has been successfully set; otherwise <b>false</b>.
        /// If the operation failed and <paramref name="messages"/> is an empty array or if there are only
        /// messages with a severity equal to <see cref="SeverityLevel.Info">SeverityLevel.Info</see>,
        /// <see cref="SeverityLevel.Status">SeverityLevel.Status</see> or
        /// <see cref="SeverityLevel.Warning">SeverityLevel.Warning</see> the result of the operation is not
        /// explainable and no problem handling can be applied. In this case you can call the method with an element
        /// of type <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessages.EntityMessageCollector">EntityMessageCollector</see>
        /// to collect its remaining messages (e.g. messages that have not been parametrized); the elements, retrieved via its
        /// <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessages.EntityMessageCollector.Messages">Messages</see>
        /// property, are filled with additional information about the conflict.
        /// </returns>
        /// <exclude/>
        public bool TrySetTxModeTrue(ComTxMode value, params EntityMessageContainer[] messages)
        {
            return this.TrySetTxModeTrue(value, ErrorHandlingEnum.ReturnMessagesErrorHandlingAfterExecution, messages);
        }

        /// <summary>
        /// Internal check for setting the property.
        /// </summary>
        /// <param name="value">The value to be set.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the value can be set; otherwise <b>false</b>.
        /// </returns>
        internal bool InternalCheckSetTxModeTrue(ComTxMode value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool checkIsValid = true;

            return checkIsValid;
        }

        /// <summary>
        /// Checks the setting of the property.
        /// </summary>
        /// <param name="value">The value to be checked; can be null.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the value can be set; otherwise <b>false</b>.
        /// </returns>
        public bool CheckSetTxModeTrue(ComTxMode value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetTxModeTrue(
                       value,
                       ErrorHandlingEnum.ReturnMessagesErrorHandlingAfterExecution,
                       messages
                   );
        }

        /// <summary>
        /// Checks the setting of the property.
        /// </summary>
        /// <param name="value">The value to be checked; can be null.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the value can be set; otherwise <b>false</b>.
        /// </returns>
        ///
        /// <exclude/>
        internal bool CheckSetTxModeTrue(ComTxMode value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ThrowExceptionErrorHandling)
            {
                PropertyErrorMessages.Remove(ComIPdu.TxModeTruePropertyName);
            }

            bool checkIsValid = this.CheckIsWriteable(errorHandling, messages);

            checkIsValid = checkIsValid && this.CheckTxModeTrue(errorHandling, messages);

            checkIsValid = checkIsValid && this.InternalCheckSetTxModeTrue(value, errorHandling, messages);

            return checkIsValid;
        }

        /// <summary>
        /// Try getting the property.
        /// </summary>
        /// <param name="value">The requested value.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the property has been successfully get; otherwise <b>false</b>.
        /// </returns>
        private bool TryGetTxModeTrue(out ComTxMode value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool callSucceeded = true;

            if (this.CheckGetTxModeTrue(errorHandling, messages))
            {
                value = this.GetTxModeTrue();
            }
            else
            {
                callSucceeded = false;
                // On a failed check the caller gets null.
                value = null;
            }

            return callSucceeded;
        }

        /// <summary>
        /// Gets the value of the 'TxModeTrue' property.
        /// </summary>
        /// <param name="value">
        /// The value of the 'TxModeTrue' property of type ComTxMode.
        /// </param>
        /// <param name="messages">The messages presenting the results of the operation.</param>
        /// <returns>
        /// <b>true</b> if the property has been successfully get; otherwise <b>false</b>.
        /// If the operation failed and <paramref name="messages"/> is an empty array or if there are only
        /// messages with a severity equal to <see cref="SeverityLevel.Info">SeverityLevel.Info</see>,
        /// <see cref="SeverityLevel.Status">SeverityLevel.Status</see> or
        /// <see cref="SeverityLevel.Warning">SeverityLevel.Warning</see> the result of the operation is not
        /// explainable and no problem handling can be applied. In this case you can call the method with an element
        /// of type <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessages.EntityMessageCollector">EntityMessageCollector</see>
        /// to collect its remaining messages (e.g. messages that have not been parametrized); the elements, retrieved via its
        /// <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessages.EntityMessageCollector.Messages">Messages</see>
        /// property, are filled with additional information about the conflict.
        /// </returns>
        /// <exclude/>
        public bool TryGetTxModeTrue(out ComTxMode value, params EntityMessageContainer[] messages)
        {
            return this.TryGetTxModeTrue(out value, ErrorHandlingEnum.ReturnMessagesErrorHandlingAfterExecution, messages);
        }

        /// <summary>
        /// Internal check for getting the property.
        /// </summary>
        /// <param name="value">The requested value.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the requested value can be get; otherwise <b>false</b>.
        /// </returns>
        internal bool InternalCheckGetTxModeTrue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool checkIsValid = true;

            return checkIsValid;
        }

        /// <summary>
        /// Checks the getting of the property.
        /// </summary>
        /// <param name="value">The requested value.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the requested value can be get; otherwise <b>false</b>.
        /// </returns>
        public bool CheckGetTxModeTrue(params EntityMessageContainer[] messages)
        {
            return this.CheckGetTxModeTrue(
                       ErrorHandlingEnum.ReturnMessagesErrorHandlingAfterExecution,
                       messages
                   );
        }

        /// <summary>
        /// Checks the getting of the property.
        /// </summary>
        /// <param name="value">The requested value.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the requested value can be get; otherwise <b>false</b>.
        /// </returns>
        ///
        /// <exclude/>
        internal bool CheckGetTxModeTrue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ThrowExceptionErrorHandling)
            {
                PropertyErrorMessages.Remove(ComIPdu.TxModeTruePropertyName);
            }

            bool checkIsValid = this.CheckTxModeTrue(errorHandling, messages);

            checkIsValid = checkIsValid && this.InternalCheckGetTxModeTrue(errorHandling, messages);

            return checkIsValid;
        }

        /// <summary>
        /// Check the setting and/or getting of the property.
        /// </summary>
        /// <param name="errorHandling">
        /// Determines how the method deals with invalid data. The method expects values of type <see cref="torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum">ErrorHandlingEnum</see>.
        /// </param>
        /// <param name="messages">The messages presenting the results of the cheking the explicit
        /// and implict references.</param>
        /// <returns>
        /// <b>True</b> if the property can be processed; otherwise <b>false</b>.
        /// </returns>
        private bool CheckTxModeTrue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool checkIsValid = true;

            checkIsValid = checkIsValid && this.InternalCheckTxModeTrue(errorHandling, messages);

            return checkIsValid;
        }

        /// <summary>
        /// Check the setting and/or getting of the property.
        /// </summary>
        /// <param name="errorHandling">
        /// Determines how the method deals with invalid data. The method expects values of type <see cref="torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum">ErrorHandlingEnum</see>.
        /// </param>
        /// <param name="messages">The messages presenting the results of the cheking the explicit
        /// and implict references.</param>
        /// <returns>
        /// <b>True</b> if the property can be processed; otherwise <b>false</b>.
        /// </returns>
        private bool InternalCheckTxModeTrue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool checkIsValid = true;

            return checkIsValid;
        }

        /// <summary>
        /// Gets or sets the value of the 'IPduGroup' property.
        /// </summary>
        /// <value>
        /// The returned value of the 'IPduGroup' property is of type NamedObjectReference.
        /// </value>
        [Category("Debug")]
        public NamedObjectReference IPduGroup
        {
            get
            {
                NamedObjectReference result;
                this.TryGetIPduGroup(out result, ErrorHandlingEnum.SilentErrorHandling);
                return result;
            }

            set
            {
                this.TrySetIPduGroup(value, ErrorHandlingEnum.SilentErrorHandling);
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'IPduGroupGui' property.
        /// </summary>
        /// <value>
        /// The returned value of the 'IPduGroupGui' property is of type NamedObjectReference.
        /// </value>
        [Category("Content")]
        public NamedObjectReference IPduGroupGui
        {
            get
            {
                NamedObjectReference result;
                this.TryGetIPduGroup(out result, ErrorHandlingEnum.ThrowExceptionErrorHandling);
                return result;
            }

            set
            {
                this.TrySetIPduGroup(value, ErrorHandlingEnum.ThrowExceptionErrorHandling);
            }
        }

        private NamedObjectReference GetIPduGroup()
        {
            return this.iPduGroup;
        }

        /// <summary>
        /// Sets the value of the 'IPduGroup' property.
        /// </summary>
        /// <param name="value">
        /// The new value. The method expects values of type NamedObjectReference.
        /// </param>
        ///
        /// <exclude/>
        internal void SetIPduGroup(NamedObjectReference value)
        {
            // An IPduGroup change records no undo command.
            if (this.iPduGroup != value)
            {
                this.iPduGroup = value;
                this.NotifyPropertyChanged("IPduGroup");
            }
        }

        /// <summary>
        /// Try setting the property.
        /// </summary>
        /// <param name="value">The value to be set.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the property has been successfully set; otherwise <b>false</b>.
        /// </returns>
        private bool TrySetIPduGroup(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool callSucceeded = true;

            if (this.CheckSetIPduGroup(
                    value,
                    errorHandling,
                    messages
                ))
            {
                this.SetIPduGroup(value);
            }
            else
            {
                callSucceeded = false;
            }

            return callSucceeded;
        }

        /// <summary>
        /// Sets the value of the 'IPduGroup' property.
        /// </summary>
        /// <param name="value">The value to be set.</param>
        /// <param name="messages">The messages presenting the results of the operation.</param>
        /// <returns>
        /// <b>true</b> if the property has been successfully set; otherwise <b>false</b>.
        /// If the operation failed and <paramref name="messages"/> is an empty array or if there are only
        /// messages with a severity equal to <see cref="SeverityLevel.Info">SeverityLevel.Info</see>,
        /// <see cref="SeverityLevel.Status">SeverityLevel.Status</see> or
        /// <see cref="SeverityLevel.Warning">SeverityLevel.Warning</see> the result of the operation is not
        /// explainable and no problem handling can be applied. In this case you can call the method with an element
        /// of type <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessages.EntityMessageCollector">EntityMessageCollector</see>
        /// to collect its remaining messages (e.g. messages that have not been parametrized); the elements, retrieved via its
        /// <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessages.EntityMessageCollector.Messages">Messages</see>
        /// property, are filled with additional information about the conflict.
        /// </returns>
        /// <exclude/>
        public bool TrySetIPduGroup(NamedObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.TrySetIPduGroup(value, ErrorHandlingEnum.ReturnMessagesErrorHandlingAfterExecution, messages);
        }

        /// <summary>
        /// Internal check for setting the property.
        /// </summary>
        /// <param name="value">The value to be set.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the value can be set; otherwise <b>false</b>.
        /// </returns>
        internal bool InternalCheckSetIPduGroup(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool checkIsValid = true;

            return checkIsValid;
        }

        /// <summary>
        /// Checks the setting of the property.
        /// </summary>
        /// <param name="value">The value to be checked; can be null.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the value can be set; otherwise <b>false</b>.
        /// </returns>
        public bool CheckSetIPduGroup(NamedObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetIPduGroup(
                       value,
                       ErrorHandlingEnum.ReturnMessagesErrorHandlingAfterExecution,
                       messages
                   );
        }

        /// <summary>
        /// Checks the setting of the property.
        /// </summary>
        /// <param name="value">The value to be checked; can be null.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the value can be set; otherwise <b>false</b>.
        /// </returns>
        ///
        /// <exclude/>
        internal bool CheckSetIPduGroup(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ThrowExceptionErrorHandling)
            {
                PropertyErrorMessages.Remove(ComIPdu.IPduGroupPropertyName);
            }

            bool checkIsValid = this.CheckIsWriteable(errorHandling, messages);

            checkIsValid = checkIsValid && this.CheckIPduGroup(errorHandling, messages);

            checkIsValid = checkIsValid && this.InternalCheckSetIPduGroup(value, errorHandling, messages);

            return checkIsValid;
        }

        /// <summary>
        /// Try getting the property.
        /// </summary>
        /// <param name="value">The requested value.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the property has been successfully get; otherwise <b>false</b>.
        /// </returns>
        private bool TryGetIPduGroup(out NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool callSucceeded = true;

            if (this.CheckGetIPduGroup(errorHandling, messages))
            {
                value = this.GetIPduGroup();
            }
            else
            {
                callSucceeded = false;
                // On a failed check the caller gets null, which IPduGroupTarget does not guard
                // against.
                value = null;
            }

            return callSucceeded;
        }

        /// <summary>
        /// Gets the value of the 'IPduGroup' property.
        /// </summary>
        /// <param name="value">
        /// The value of the 'IPduGroup' property of type NamedObjectReference.
        /// </param>
        /// <param name="messages">The messages presenting the results of the operation.</param>
        /// <returns>
        /// <b>true</b> if the property has been successfully get; otherwise <b>false</b>.
        /// If the operation failed and <paramref name="messages"/> is an empty array or if there are only
        /// messages with a severity equal to <see cref="SeverityLevel.Info">SeverityLevel.Info</see>,
        /// <see cref="SeverityLevel.Status">SeverityLevel.Status</see> or
        /// <see cref="SeverityLevel.Warning">SeverityLevel.Warning</see> the result of the operation is not
        /// explainable and no problem handling can be applied. In this case you can call the method with an element
        /// of type <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessages.EntityMessageCollector">EntityMessageCollector</see>
        /// to collect its remaining messages (e.g. messages that have not been parametrized); the elements, retrieved via its
        /// <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessages.EntityMessageCollector.Messages">Messages</see>
        /// property, are filled with additional information about the conflict.
        /// </returns>
        /// <exclude/>
        public bool TryGetIPduGroup(out NamedObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.TryGetIPduGroup(out value, ErrorHandlingEnum.ReturnMessagesErrorHandlingAfterExecution, messages);
        }

        /// <summary>
        /// Internal check for getting the property.
        /// </summary>
        /// <param name="value">The requested value.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the requested value can be get; otherwise <b>false</b>.
        /// </returns>
        internal bool InternalCheckGetIPduGroup(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool checkIsValid = true;

            return checkIsValid;
        }

        /// <summary>
        /// Checks the getting of the property.
        /// </summary>
        /// <param name="value">The requested value.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the requested value can be get; otherwise <b>false</b>.
        /// </returns>
        public bool CheckGetIPduGroup(params EntityMessageContainer[] messages)
        {
            return this.CheckGetIPduGroup(
                       ErrorHandlingEnum.ReturnMessagesErrorHandlingAfterExecution,
                       messages
                   );
        }

        /// <summary>
        /// Checks the getting of the property.
        /// </summary>
        /// <param name="value">The requested value.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the requested value can be get; otherwise <b>false</b>.
        /// </returns>
        ///
        /// <exclude/>
        internal bool CheckGetIPduGroup(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ThrowExceptionErrorHandling)
            {
                PropertyErrorMessages.Remove(ComIPdu.IPduGroupPropertyName);
            }

            bool checkIsValid = this.CheckIPduGroup(errorHandling, messages);

            checkIsValid = checkIsValid && this.InternalCheckGetIPduGroup(errorHandling, messages);

            return checkIsValid;
        }

        /// <summary>
        /// Check the setting and/or getting of the property.
        /// </summary>
        /// <param name="errorHandling">
        /// Determines how the method deals with invalid data. The method expects values of type <see cref="torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum">ErrorHandlingEnum</see>.
        /// </param>
        /// <param name="messages">The messages presenting the results of the cheking the explicit
        /// and implict references.</param>
        /// <returns>
        /// <b>True</b> if the property can be processed; otherwise <b>false</b>.
        /// </returns>
        private bool CheckIPduGroup(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool checkIsValid = true;

            checkIsValid = checkIsValid && this.InternalCheckIPduGroup(errorHandling, messages);

            return checkIsValid;
        }

        /// <summary>
        /// Check the setting and/or getting of the property.
        /// </summary>
        /// <param name="errorHandling">
        /// Determines how the method deals with invalid data. The method expects values of type <see cref="torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum">ErrorHandlingEnum</see>.
        /// </param>
        /// <param name="messages">The messages presenting the results of the cheking the explicit
        /// and implict references.</param>
        /// <returns>
        /// <b>True</b> if the property can be processed; otherwise <b>false</b>.
        /// </returns>
        private bool InternalCheckIPduGroup(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool checkIsValid = true;

            return checkIsValid;
        }

        /// <summary>
        /// Gets the value of the 'IPduGroupTarget' property.
        /// </summary>
        /// <value>
        /// The value of the 'IPduGroupTarget' property is of type ComIPduGroup.
        /// </value>
        [Category("Debug")]
        public ComIPduGroup IPduGroupTarget
        {
            get
            {
                NamedObjectReference iPduGroupReference;
                this.TryGetIPduGroup(out iPduGroupReference, ErrorHandlingEnum.SilentErrorHandling);
                // Evaluates to null when the target is missing or is not a ComIPduGroup.
                return iPduGroupReference.NamedTarget as ComIPduGroup;
            }
        }

        /// <summary>
        /// The ComConfiguration that contains this entity.
        /// </summary>
        /// <value>
        /// The value of the 'ComConfiguration' property is of type ComConfiguration.
        /// </value>
        public ComConfiguration ComConfiguration
        {
            get
            {
                ComConfiguration result;
                this.TryGetComConfiguration(out result, ErrorHandlingEnum.SilentErrorHandling);
                return result;
            }

            set
            {
                this.TrySetComConfiguration(value, ErrorHandlingEnum.SilentErrorHandling);
            }
        }

        private ComConfiguration GetComConfiguration()
        {
            // The ComConfiguration is the Owner cast directly. The cast throws if Owner holds some
            // other type, so getters run InternalCheckGetComConfiguration first.
            return (ComConfiguration)this.Owner;
        }

        /// <summary>
        /// Sets the value of the 'ComConfiguration' property.
        /// </summary>
        /// <param name="value">
        /// The new value. The method expects values of type ComConfiguration.
        /// </param>
        ///
        /// <exclude/>
        internal void SetComConfiguration(ComConfiguration value)
        {
            if (this.Owner != value)
            {
                // Reassigning Owner moves this entry under another configuration. The ownership
                // check in CheckSetComConfiguration has already passed at this point.
                this.Owner = value;
                this.NotifyPropertyChanged("ComConfiguration");
            }
        }

        /// <summary>
        /// Try setting the property.
        /// </summary>
        /// <param name="value">The value to be set.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the property has been successfully set; otherwise <b>false</b>.
        /// </returns>
        private bool TrySetComConfiguration(ComConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool callSucceeded = true;

            if (this.CheckSetComConfiguration(
                    value,
                    errorHandling,
                    messages
                ))
            {
                this.SetComConfiguration(value);
            }
            else
            {
                callSucceeded = false;
            }

            return callSucceeded;
        }

        /// <summary>
        /// Sets the value of the 'ComConfiguration' property.
        /// </summary>
        /// <param name="value">The value to be set.</param>
        /// <param name="messages">The messages presenting the results of the operation.</param>
        /// <returns>
        /// <b>true</b> if the property has been successfully set; otherwise <b>false</b>.
        /// If the operation failed and <paramref name="messages"/> is an empty array or if there are only
        /// messages with a severity equal to <see cref="SeverityLevel.Info">SeverityLevel.Info</see>,
        /// <see cref="SeverityLevel.Status">SeverityLevel.Status</see> or
        /// <see cref="SeverityLevel.Warning">SeverityLevel.Warning</see> the result of the operation is not
        /// explainable and no problem handling can be applied. In this case you can call the method with an element
        /// of type <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessages.EntityMessageCollector">EntityMessageCollector</see>
        /// to collect its remaining messages (e.g. messages that have not been parametrized); the elements, retrieved via its
        /// <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessages.EntityMessageCollector.Messages">Messages</see>
        /// property, are filled with additional information about the conflict.
        /// </returns>
        /// <exclude/>
        public bool TrySetComConfiguration(ComConfiguration value, params EntityMessageContainer[] messages)
        {
            return this.TrySetComConfiguration(value, ErrorHandlingEnum.ReturnMessagesErrorHandlingAfterExecution, messages);
        }

        /// <summary>
        /// Internal check for setting the property.
        /// </summary>
        /// <param name="value">The value to be set.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the value can be set; otherwise <b>false</b>.
        /// </returns>
        internal bool InternalCheckSetComConfiguration(ComConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool checkIsValid = true;

            return checkIsValid;
        }

        /// <summary>
        /// Checks the setting of the property.
        /// </summary>
        /// <param name="value">The value to be checked; can be null.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the value can be set; otherwise <b>false</b>.
        /// </returns>
        public bool CheckSetComConfiguration(ComConfiguration value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetComConfiguration(
                       value,
                       ErrorHandlingEnum.ReturnMessagesErrorHandlingAfterExecution,
                       messages
                   );
        }

        /// <summary>
        /// Checks the setting of the property.
        /// </summary>
        /// <param name="value">The value to be checked; can be null.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the value can be set; otherwise <b>false</b>.
        /// </returns>
        ///
        /// <exclude/>
        internal bool CheckSetComConfiguration(ComConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ThrowExceptionErrorHandling)
            {
                PropertyErrorMessages.Remove(ComIPdu.ComConfigurationPropertyName);
            }

            bool checkIsValid = this.CheckIsWriteable(errorHandling, messages);

            checkIsValid = checkIsValid && this.CheckComConfiguration(errorHandling, messages);

            // The owner-specific check runs only after the writeable and property checks succeed.
            checkIsValid = checkIsValid && this.CheckSetOwner(value, errorHandling, messages);

            checkIsValid = checkIsValid && this.InternalCheckSetComConfiguration(value, errorHandling, messages);

            return checkIsValid;
        }

        /// <summary>
        /// Try getting the property.
        /// </summary>
        /// <param name="value">The requested value.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the property has been successfully get; otherwise <b>false</b>.
        /// </returns>
        private bool TryGetComConfiguration(out ComConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool callSucceeded = true;

            if (this.CheckGetComConfiguration(errorHandling, messages))
            {
                value = this.GetComConfiguration();
            }
            else
            {
                callSucceeded = false;
                // On a failed check the caller gets null.
                value = null;
            }

            return callSucceeded;
        }

        /// <summary>
        /// Gets the value of the 'ComConfiguration' property.
        /// </summary>
        /// <param name="value">
        /// The value of the 'ComConfiguration' property of type ComConfiguration.
        /// </param>
        /// <param name="messages">The messages presenting the results of the operation.</param>
        /// <returns>
        /// <b>true</b> if the property has been successfully get; otherwise <b>false</b>.
        /// If the operation failed and <paramref name="messages"/> is an empty array or if there are only
        /// messages with a severity equal to <see cref="SeverityLevel.Info">SeverityLevel.Info</see>,
        /// <see cref="SeverityLevel.Status">SeverityLevel.Status</see> or
        /// <see cref="SeverityLevel.Warning">SeverityLevel.Warning</see> the result of the operation is not
        /// explainable and no problem handling can be applied. In this case you can call the method with an element
        /// of type <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessages.EntityMessageCollector">EntityMessageCollector</see>
        /// to collect its remaining messages (e.g. messages that have not been parametrized); the elements, retrieved via its
        /// <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessages.EntityMessageCollector.Messages">Messages</see>
        /// property, are filled with additional information about the conflict.
        /// </returns>
        /// <exclude/>
        public bool TryGetComConfiguration(out ComConfiguration value, params EntityMessageContainer[] messages)
        {
            return this.TryGetComConfiguration(out value, ErrorHandlingEnum.ReturnMessagesErrorHandlingAfterExecution, messages);
        }

        /// <summary>
        /// Internal check for getting the property.
        /// </summary>
        /// <param name="value">The requested value.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the requested value can be get; otherwise <b>false</b>.
        /// </returns>
        internal bool InternalCheckGetComConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool checkIsValid = this.CheckGetOwner(errorHandling, messages);

            // Fails the get when Owner is set to something other than a ComConfiguration, which
            // keeps the cast in GetComConfiguration from throwing.
            checkIsValid = checkIsValid && EntityBase.CheckGetSubsettedProperty<ComConfiguration>(
                                                                       this.Owner,
                                                                       "Owner",
                                                                       "ComConfiguration",
                                                                       this,
                                                                       errorHandling,
                                                                       messages);

            return checkIsValid;
        }

        /// <summary>
        /// Checks the getting of the property.
        /// </summary>
        /// <param name="value">The requested value.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the requested value can be get; otherwise <b>false</b>.
        /// </returns>
        public bool CheckGetComConfiguration(params EntityMessageContainer[] messages)
        {
            return this.CheckGetComConfiguration(
                       ErrorHandlingEnum.ReturnMessagesErrorHandlingAfterExecution,
                       messages
                   );
        }

        /// <summary>
        /// Checks the getting of the property.
        /// </summary>
        /// <param name="value">The requested value.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the requested value can be get; otherwise <b>false</b>.
        /// </returns>
        ///
        /// <exclude/>
        internal bool CheckGetComConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ThrowExceptionErrorHandling)
            {
                PropertyErrorMessages.Remove(ComIPdu.ComConfigurationPropertyName);
            }

            bool checkIsValid = this.CheckComConfiguration(errorHandling, messages);

            // CheckGetOwner also runs inside InternalCheckGetComConfiguration, so it is evaluated
            // twice on this path.
            checkIsValid = checkIsValid && this.CheckGetOwner(errorHandling, messages);

            checkIsValid = checkIsValid && this.InternalCheckGetComConfiguration(errorHandling, messages);

            return checkIsValid;
        }

        /// <summary>
        /// Check the setting and/or getting of the property.
        /// </summary>
        /// <param name="errorHandling">
        /// Determines how the method deals with invalid data. The method expects values of type <see cref="torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum">ErrorHandlingEnum</see>.
        /// </param>
        /// <param name="messages">The messages presenting the results of the cheking the explicit
        /// and implict references.</param>
        /// <returns>
        /// <b>True</b> if the property can be processed; otherwise <b>false</b>.
        /// </returns>
        private bool CheckComConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool checkIsValid = true;

            checkIsValid = checkIsValid && this.InternalCheckComConfiguration(errorHandling, messages);

            return checkIsValid;
        }

        /// <summary>
        /// Check the setting and/or getting of the property.
        /// </summary>
        /// <param name="errorHandling">
        /// Determines how the method deals with invalid data. The method expects values of type <see cref="torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum">ErrorHandlingEnum</see>.
        /// </param>
        /// <param name="messages">The messages presenting the results of the cheking the explicit
        /// and implict references.</param>
        /// <returns>
        /// <b>True</b> if the property can be processed; otherwise <b>false</b>.
        /// </returns>
        private bool InternalCheckComConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool checkIsValid = true;

            return checkIsValid;
        }

        private string GetComIPduCallout()
        {
            return this.comIPduCallout;
        }

        /// <summary>
        /// Sets the value of the 'ComIPduCallout' property.
        /// </summary>
        /// <param name="value">
        /// The new value. The method expects values of type string.
        /// </param>
        ///
        /// <exclude/>
        internal void SetComIPduCallout(string value)
        {
            // Null and empty are different values here, so switching between them counts as a
            // change and is recorded for undo.
            if (this.comIPduCallout != value)
            {
                ComIPdu.UndoRedoWrapper.CreatePropertyChangeCommand(
                    this, "ComIPduCallout", this.comIPduCallout, value);

                this.comIPduCallout = value;
                this.NotifyPropertyChanged("ComIPduCallout");
            }
        }

        /// <summary>
        /// Try getting the property.
        /// </summary>
        /// <param name="value">The requested value.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the property has been successfully get; otherwise <b>false</b>.
        /// </returns>
        private bool TryGetComIPduCallout(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool callSucceeded = true;

            if (this.CheckGetComIPduCallout(errorHandling, messages))
            {
                value = this.GetComIPduCallout();
            }
            else
            {
                callSucceeded = false;
                // On a failed check the caller gets null, not an empty string.
                value = null;
            }

            return callSucceeded;
        }

        /// <summary>
        /// Gets the value of the 'ComIPduCallout' property.
        /// </summary>
        /// <param name="value">
        /// The value of the 'ComIPduCallout' property of type string.
        /// </param>
        /// <param name="messages">The messages presenting the results of the operation.</param>
        /// <returns>
        /// <b>true</b> if the property has been successfully get; otherwise <b>false</b>.
        /// If the operation failed and <paramref name="messages"/> is an empty array or if there are only
        /// messages with a severity equal to <see cref="SeverityLevel.Info">SeverityLevel.Info</see>,
        /// <see cref="SeverityLevel.Status">SeverityLevel.Status</see> or
        /// <see cref="SeverityLevel.Warning">SeverityLevel.Warning</see> the result of the operation is not
        /// explainable and no problem handling can be applied. In this case you can call the method with an element
        /// of type <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessages.EntityMessageCollector">EntityMessageCollector</see>
        /// to collect its remaining messages (e.g. messages that have not been parametrized); the elements, retrieved via its
        /// <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessages.EntityMessageCollector.Messages">Messages</see>
        /// property, are filled with additional information about the conflict.
        /// </returns>
        /// <exclude/>
        public bool TryGetComIPduCallout(out string value, params EntityMessageContainer[] messages)
        {
            return this.TryGetComIPduCallout(out value, ErrorHandlingEnum.ReturnMessagesErrorHandlingAfterExecution, messages);
        }

        /// <summary>
        /// Checks the getting of the property.
        /// </summary>
        /// <param name="value">The requested value.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the requested value can be get; otherwise <b>false</b>.
        /// </returns>
        ///
        /// <exclude/>
        internal bool CheckGetComIPduCallout(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ThrowExceptionErrorHandling)
            {
                PropertyErrorMessages.Remove(ComIPdu.ComIPduCalloutPropertyName);
            }

            bool checkIsValid = this.CheckComIPduCallout(errorHandling, messages);

            checkIsValid = checkIsValid && this.InternalCheckGetComIPduCallout(errorHandling, messages);

            return checkIsValid;
        }

        /// <summary>
        /// Internal check for getting the property.
        /// </summary>
        /// <param name="value">The requested value.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the requested value can be get; otherwise <b>false</b>.
        /// </returns>
        internal bool InternalCheckGetComIPduCallout(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool checkIsValid = true;

            return checkIsValid;
        }

        /// <summary>
        /// Checks the getting of the property.
        /// </summary>
        /// <param name="value">The requested value.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the requested value can be get; otherwise <b>false</b>.
        /// </returns>
        public bool CheckGetComIPduCallout(params EntityMessageContainer[] messages)
        {
            return this.CheckGetComIPduCallout(
                       ErrorHandlingEnum.ReturnMessagesErrorHandlingAfterExecution,
                       messages
                   );
        }

        /// <summary>
        /// Try setting the property.
        /// </summary>
        /// <param name="value">The value to be set.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the property has been successfully set; otherwise <b>false</b>.
        /// </returns>
        private bool TrySetComIPduCallout(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool callSucceeded = true;

            if (this.CheckSetComIPduCallout(
                    value,
                    errorHandling,
                    messages
                ))
            {
                this.SetComIPduCallout(value);
            }
            else
            {
                callSucceeded = false;
            }

            return callSucceeded;
        }

        /// <summary>
        /// Sets the value of the 'ComIPduCallout' property.
        /// </summary>
        /// <param name="value">The value to be set.</param>
        /// <param name="messages">The messages presenting the results of the operation.</param>
        /// <returns>
        /// <b>true</b> if the property has been successfully set; otherwise <b>false</b>.
        /// If the operation failed and <paramref name="messages"/> is an empty array or if there are only
        /// messages with a severity equal to <see cref="SeverityLevel.Info">SeverityLevel.Info</see>,
        /// <see cref="SeverityLevel.Status">SeverityLevel.Status</see> or
        /// <see cref="SeverityLevel.Warning">SeverityLevel.Warning</see> the result of the operation is not
        /// explainable and no problem handling can be applied. In this case you can call the method with an element
        /// of type <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessages.EntityMessageCollector">EntityMessageCollector</see>
        /// to collect its remaining messages (e.g. messages that have not been parametrized); the elements, retrieved via its
        /// <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessages.EntityMessageCollector.Messages">Messages</see>
        /// property, are filled with additional information about the conflict.
        /// </returns>
        /// <exclude/>
        public bool TrySetComIPduCallout(string value, params EntityMessageContainer[] messages)
        {
            return this.TrySetComIPduCallout(value, ErrorHandlingEnum.ReturnMessagesErrorHandlingAfterExecution, messages);
        }

        /// <summary>
        /// Checks the setting of the property.
        /// </summary>
        /// <param name="value">The value to be checked; can be null.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the value can be set; otherwise <b>false</b>.
        /// </returns>
        ///
        /// <exclude/>
        internal bool CheckSetComIPduCallout(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ThrowExceptionErrorHandling)
            {
                PropertyErrorMessages.Remove(ComIPdu.ComIPduCalloutPropertyName);
            }

            bool checkIsValid = this.CheckIsWriteable(errorHandling, messages);

            checkIsValid = checkIsValid && this.CheckComIPduCallout(errorHandling, messages);

            checkIsValid = checkIsValid && this.InternalCheckSetComIPduCallout(value, errorHandling, messages);

            return checkIsValid;
        }

        /// <summary>
        /// Checks the setting of the property.
        /// </summary>
        /// <param name="value">The value to be checked; can be null.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the value can be set; otherwise <b>false</b>.
        /// </returns>
        public bool CheckSetComIPduCallout(string value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetComIPduCallout(
                       value,
                       ErrorHandlingEnum.ReturnMessagesErrorHandlingAfterExecution,
                       messages
                   );
        }

        /// <summary>
        /// Check the setting and/or getting of the property.
        /// </summary>
        /// <param name="errorHandling">
        /// Determines how the method deals with invalid data. The method expects values of type <see cref="torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum">ErrorHandlingEnum</see>.
        /// </param>
        /// <param name="messages">The messages presenting the results of the cheking the explicit
        /// and implict references.</param>
        /// <returns>
        /// <b>True</b> if the property can be processed; otherwise <b>false</b>.
        /// </returns>
        private bool CheckComIPduCallout(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool checkIsValid = true;

            checkIsValid = checkIsValid && this.InternalCheckComIPduCallout(errorHandling, messages);

            return checkIsValid;
        }

        /// <summary>
        /// Check the setting and/or getting of the property.
        /// </summary>
        /// <param name="errorHandling">
        /// Determines how the method deals with invalid data. The method expects values of type <see cref="torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum">ErrorHandlingEnum</see>.
        /// </param>
        /// <param name="messages">The messages presenting the results of the cheking the explicit
        /// and implict references.</param>
        /// <returns>
        /// <b>True</b> if the property can be processed; otherwise <b>false</b>.
        /// </returns>
        private bool InternalCheckComIPduCallout(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool checkIsValid = true;

            return checkIsValid;
        }

        /// <summary>
        /// Gets or sets the value of the 'ComIPduCallout' property.
        /// </summary>
        /// <value>
        /// The returned value of the 'ComIPduCallout' property is of type string.
        /// </value>
        [Category("Debug")]
        public string ComIPduCallout
        {
            get
            {
                string result;
                this.TryGetComIPduCallout(out result, ErrorHandlingEnum.SilentErrorHandling);
                return result;
            }

            set
            {
                this.TrySetComIPduCallout(value, ErrorHandlingEnum.SilentErrorHandling);
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'ComIPduCalloutGui' property.
        /// </summary>
        /// <value>
        /// The returned value of the 'ComIPduCalloutGui' property is of type string.
        /// </value>
        [Category("Content")]
        public string ComIPduCalloutGui
        {
            get
            {
                string result;
                this.TryGetComIPduCallout(out result, ErrorHandlingEnum.ThrowExceptionErrorHandling);
                return result;
            }

            set
            {
                this.TrySetComIPduCallout(value, ErrorHandlingEnum.ThrowExceptionErrorHandling);
            }
        }

        private uint GetComIPduMinimumDelayFactor()
        {
            return this.comIPduMinimumDelayFactor;
        }

        /// <summary>
        /// Sets the value of the 'ComIPduMinimumDelayFactor' property.
        /// </summary>
        /// <param name="value">
        /// The new value. The method expects values of type uint.
        /// </param>
        ///
        /// <exclude/>
        internal void SetComIPduMinimumDelayFactor(uint value)
        {
            if (this.comIPduMinimumDelayFactor != value)
            {
                ComIPdu.UndoRedoWrapper.CreatePropertyChangeCommand(
                    this, "ComIPduMinimumDelayFactor", this.comIPduMinimumDelayFactor, value);

                this.comIPduMinimumDelayFactor = value;
                this.NotifyPropertyChanged("ComIPduMinimumDelayFactor");
            }
        }

        /// <summary>
        /// Try getting the property.
        /// </summary>
        /// <param name="value">The requested value.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the property has been successfully get; otherwise <b>false</b>.
        /// </returns>
        private bool TryGetComIPduMinimumDelayFactor(out uint value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool callSucceeded = true;

            if (this.CheckGetComIPduMinimumDelayFactor(errorHandling, messages))
            {
                value = this.GetComIPduMinimumDelayFactor();
            }
            else
            {
                callSucceeded = false;
                // On a failed check the caller gets 0, which cannot be told apart from a stored 0
                // without the return value.
                value = 0;
            }

            return callSucceeded;
        }

        /// <summary>
        /// Gets the value of the 'ComIPduMinimumDelayFactor' property.
        /// </summary>
        /// <param name="value">
        /// The value of the 'ComIPduMinimumDelayFactor' property of type uint.
        /// </param>
        /// <param name="messages">The messages presenting the results of the operation.</param>
        /// <returns>
        /// <b>true</b> if the property has been successfully get; otherwise <b>false</b>.
        /// If the operation failed and <paramref name="messages"/> is an empty array or if there are only
        /// messages with a severity equal to <see cref="SeverityLevel.Info">SeverityLevel.Info</see>,
        /// <see cref="SeverityLevel.Status">SeverityLevel.Status</see> or
        /// <see cref="SeverityLevel.Warning">SeverityLevel.Warning</see> the result of the operation is not
        /// explainable and no problem handling can be applied. In this case you can call the method with an element
        /// of type <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessages.EntityMessageCollector">EntityMessageCollector</see>
        /// to collect its remaining messages (e.g. messages that have not been parametrized); the elements, retrieved via its
        /// <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessages.EntityMessageCollector.Messages">Messages</see>
        /// property, are filled with additional information about the conflict.
        /// </returns>
        /// <exclude/>
        public bool TryGetComIPduMinimumDelayFactor(out uint value, params EntityMessageContainer[] messages)
        {
            return this.TryGetComIPduMinimumDelayFactor(out value, ErrorHandlingEnum.ReturnMessagesErrorHandlingAfterExecution, messages);
        }

        /// <summary>
        /// Checks the getting of the property.
        /// </summary>
        /// <param name="value">The requested value.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the requested value can be get; otherwise <b>false</b>.
        /// </returns>
        ///
        /// <exclude/>
        internal bool CheckGetComIPduMinimumDelayFactor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ThrowExceptionErrorHandling)
            {
                PropertyErrorMessages.Remove(ComIPdu.ComIPduMinimumDelayFactorPropertyName);
            }

            bool checkIsValid = this.CheckComIPduMinimumDelayFactor(errorHandling, messages);

            checkIsValid = checkIsValid && this.InternalCheckGetComIPduMinimumDelayFactor(errorHandling, messages);

            return checkIsValid;
        }

        /// <summary>
        /// Internal check for getting the property.
        /// </summary>
        /// <param name="value">The requested value.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the requested value can be get; otherwise <b>false</b>.
        /// </returns>
        internal bool InternalCheckGetComIPduMinimumDelayFactor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool checkIsValid = true;

            return checkIsValid;
        }

        /// <summary>
        /// Checks the getting of the property.
        /// </summary>
        /// <param name="value">The requested value.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the requested value can be get; otherwise <b>false</b>.
        /// </returns>
        public bool CheckGetComIPduMinimumDelayFactor(params EntityMessageContainer[] messages)
        {
            return this.CheckGetComIPduMinimumDelayFactor(
                       ErrorHandlingEnum.ReturnMessagesErrorHandlingAfterExecution,
                       messages
                   );
        }

        /// <summary>
        /// Try setting the property.
        /// </summary>
        /// <param name="value">The value to be set.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the property has been successfully set; otherwise <b>false</b>.
        /// </returns>
        private bool TrySetComIPduMinimumDelayFactor(uint value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool callSucceeded = true;

            if (this.CheckSetComIPduMinimumDelayFactor(
                    value,
                    errorHandling,
                    messages
                ))
            {
                this.SetComIPduMinimumDelayFactor(value);
            }
            else
            {
                callSucceeded = false;
            }

            return callSucceeded;
        }

        /// <summary>
        /// Sets the value of the 'ComIPduMinimumDelayFactor' property.
        /// </summary>
        /// <param name="value">The value to be set.</param>
        /// <param name="messages">The messages presenting the results of the operation.</param>
        /// <returns>
        /// <b>true</b> if the property has been successfully set; otherwise <b>false</b>.
        /// If the operation failed and <paramref name="messages"/> is an empty array or if there are only
        /// messages with a severity equal to <see cref="SeverityLevel.Info">SeverityLevel.Info</see>,
        /// <see cref="SeverityLevel.Status">SeverityLevel.Status</see> or
        /// <see cref="SeverityLevel.Warning">SeverityLevel.Warning</see> the result of the operation is not
        /// explainable and no problem handling can be applied. In this case you can call the method with an element
        /// of type <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessages.EntityMessageCollector">EntityMessageCollector</see>
        /// to collect its remaining messages (e.g. messages that have not been parametrized); the elements, retrieved via its
        /// <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessages.EntityMessageCollector.Messages">Messages</see>
        /// property, are filled with additional information about the conflict.
        /// </returns>
        /// <exclude/>
        public bool TrySetComIPduMinimumDelayFactor(uint value, params EntityMessageContainer[] messages)
        {
            return this.TrySetComIPduMinimumDelayFactor(value, ErrorHandlingEnum.ReturnMessagesErrorHandlingAfterExecution, messages);
        }

        /// <summary>
        /// Checks the setting of the property.
        /// </summary>
        /// <param name="value">The value to be checked; can be null.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the value can be set; otherwise <b>false</b>.
        /// </returns>
        ///
        /// <exclude/>
        internal bool CheckSetComIPduMinimumDelayFactor(uint value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ThrowExceptionErrorHandling)
            {
                PropertyErrorMessages.Remove(ComIPdu.ComIPduMinimumDelayFactorPropertyName);
            }

            bool checkIsValid = this.CheckIsWriteable(errorHandling, messages);

            checkIsValid = checkIsValid && this.CheckComIPduMinimumDelayFactor(errorHandling, messages);

            // The delay factor has no range check, so any uint value is accepted.
            checkIsValid = checkIsValid && this.InternalCheckSetComIPduMinimumDelayFactor(value, errorHandling, messages);

            return checkIsValid;
        }

        /// <summary>
        /// Internal check for setting the property.
        /// </summary>
        /// <param name="value">The value to be set.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the value can be set; otherwise <b>false</b>.
        /// </returns>
        internal bool InternalCheckSetComIPduMinimumDelayFactor(uint value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool checkIsValid = true;

            return checkIsValid;
        }

        /// <summary>
        /// Checks the setting of the property.
        /// </summary>
        /// <param name="value">The value to be checked; can be null.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the value can be set; otherwise <b>false</b>.
        /// </returns>
        public bool CheckSetComIPduMinimumDelayFactor(uint value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetComIPduMinimumDelayFactor(
                       value,
                       ErrorHandlingEnum.ReturnMessagesErrorHandlingAfterExecution,
                       messages
                   );
        }

        /// <summary>
        /// Check the setting and/or getting of the property.
        /// </summary>
        /// <param name="errorHandling">
        /// Determines how the method deals with invalid data. The method expects values of type <see cref="torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum">ErrorHandlingEnum</see>.
        /// </param>
        /// <param name="messages">The messages presenting the results of the cheking the explicit
        /// and implict references.</param>
        /// <returns>
        /// <b>True</b> if the property can be processed; otherwise <b>false</b>.
        /// </returns>
        private bool CheckComIPduMinimumDelayFactor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool checkIsValid = true;

            checkIsValid = checkIsValid && this.InternalCheckComIPduMinimumDelayFactor(errorHandling, messages);

            return checkIsValid;
        }

        /// <summary>
        /// Check the setting and/or getting of the property.
        /// </summary>
        /// <param name="errorHandling">
        /// Determines how the method deals with invalid data. The method expects values of type <see cref="torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum">ErrorHandlingEnum</see>.
        /// </param>
        /// <param name="messages">The messages presenting the results of the cheking the explicit
        /// and implict references.</param>
        /// <returns>
        /// <b>True</b> if the property can be processed; otherwise <b>false</b>.
        /// </returns>
        private bool InternalCheckComIPduMinimumDelayFactor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool checkIsValid = true;

            return checkIsValid;
        }

        /// <summary>
        /// Gets or sets the value of the 'ComIPduMinimumDelayFactor' property.
        /// </summary>
        /// <value>
        /// The returned value of the 'ComIPduMinimumDelayFactor' property is of type uint.
        /// </value>
        [Category("Debug")]
        public uint ComIPduMinimumDelayFactor
        {
            get
            {
                uint result;
                this.TryGetComIPduMinimumDelayFactor(out result, ErrorHandlingEnum.SilentErrorHandling);
                return result;
            }

            set
            {
                this.TrySetComIPduMinimumDelayFactor(value, ErrorHandlingEnum.SilentErrorHandling);
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'ComIPduMinimumDelayFactorGui' property.
        /// </summary>
        /// <value>
        /// The returned value of the 'ComIPduMinimumDelayFactorGui' property is of type uint.
        /// </value>
        [Category("Content")]
        public uint ComIPduMinimumDelayFactorGui
        {
            get
            {
                uint result;
                this.TryGetComIPduMinimumDelayFactor(out result, ErrorHandlingEnum.ThrowExceptionErrorHandling);
                return result;
            }

            set
            {
                this.TrySetComIPduMinimumDelayFactor(value, ErrorHandlingEnum.ThrowExceptionErrorHandling);
            }
        }

        private uint GetComIPduSize()
        {
            return this.comIPduSize;
        }

        /// <summary>
        /// Sets the value of the 'ComIPduSize' property.
        /// </summary>
        /// <param name="value">
        /// The new value. The method expects values of type uint.
        /// </param>
        ///
        /// <exclude/>
        internal void SetComIPduSize(uint value)
        {
            if (this.comIPduSize != value)
            {
                ComIPdu.UndoRedoWrapper.CreatePropertyChangeCommand(
                    this, "ComIPduSize", this.comIPduSize, value);

                this.comIPduSize = value;
                this.NotifyPropertyChanged("ComIPduSize");
            }
        }

        /// <summary>
        /// Try getting the property.
        /// </summary>
        /// <param name="value">The requested value.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the property has been successfully get; otherwise <b>false</b>.
        /// </returns>
        private bool TryGetComIPduSize(out uint value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool callSucceeded = true;

            if (this.CheckGetComIPduSize(errorHandling, messages))
            {
                value = this.GetComIPduSize();
            }
            else
            {
                callSucceeded = false;
                // On a failed check the caller gets 0. That is also a valid stored size, so the
                // return value must be checked.
                value = 0;
            }

            return callSucceeded;
        }

        /// <summary>
        /// Gets the value of the 'ComIPduSize' property.
        /// </summary>
        /// <param name="value">
        /// The value of the 'ComIPduSize' property of type uint.
        /// </param>
        /// <param name="messages">The messages presenting the results of the operation.</param>
        /// <returns>
        /// <b>true</b> if the property has been successfully get; otherwise <b>false</b>.
        /// If the operation failed and <paramref name="messages"/> is an empty array or if there are only
        /// messages with a severity equal to <see cref="SeverityLevel.Info">SeverityLevel.Info</see>,
        /// <see cref="SeverityLevel.Status">SeverityLevel.Status</see> or
        /// <see cref="SeverityLevel.Warning">SeverityLevel.Warning</see> the result of the operation is not
        /// explainable and no problem handling can be applied. In this case you can call the method with an element
        /// of type <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessages.EntityMessageCollector">EntityMessageCollector</see>
        /// to collect its remaining messages (e.g. messages that have not been parametrized); the elements, retrieved via its
        /// <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessages.EntityMessageCollector.Messages">Messages</see>
        /// property, are filled with additional information about the conflict.
        /// </returns>
        /// <exclude/>
        public bool TryGetComIPduSize(out uint value, params EntityMessageContainer[] messages)
        {
            return this.TryGetComIPduSize(out value, ErrorHandlingEnum.ReturnMessagesErrorHandlingAfterExecution, messages);
        }

        /// <summary>
        /// Checks the getting of the property.
        /// </summary>
        /// <param name="value">The requested value.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the requested value can be get; otherwise <b>false</b>.
        /// </returns>
        ///
        /// <exclude/>
        internal bool CheckGetComIPduSize(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ThrowExceptionErrorHandling)
            {
                PropertyErrorMessages.Remove(ComIPdu.ComIPduSizePropertyName);
            }

            bool checkIsValid = this.CheckComIPduSize(errorHandling, messages);

            checkIsValid = checkIsValid && this.InternalCheckGetComIPduSize(errorHandling, messages);

            return checkIsValid;
        }

        /// <summary>
        /// Internal check for getting the property.
        /// </summary>
        /// <param name="value">The requested value.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the requested value can be get; otherwise <b>false</b>.
        /// </returns>
        internal bool InternalCheckGetComIPduSize(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool checkIsValid = true;

            return checkIsValid;
        }

        /// <summary>
        /// Checks the getting of the property.
        /// </summary>
        /// <param name="value">The requested value.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the requested value can be get; otherwise <b>false</b>.
        /// </returns>
        public bool CheckGetComIPduSize(params EntityMessageContainer[] messages)
        {
            return this.CheckGetComIPduSize(
                       ErrorHandlingEnum.ReturnMessagesErrorHandlingAfterExecution,
                       messages
                   );
        }

        /// <summary>
        /// Try setting the property.
        /// </summary>
        /// <param name="value">The value to be set.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the property has been successfully set; otherwise <b>false</b>.
        /// </returns>
        private bool TrySetComIPduSize(uint value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool callSucceeded = true;

            if (this.CheckSetComIPduSize(
                    value,
                    errorHandling,
                    messages
                ))
            {
                this.SetComIPduSize(value);
            }
            else
            {
                callSucceeded = false;
            }

            return callSucceeded;
        }

        /// <summary>
        /// Sets the value of the 'ComIPduSize' property.
        /// </summary>
        /// <param name="value">The value to be set.</param>
        /// <param name="messages">The messages presenting the results of the operation.</param>
        /// <returns>
        /// <b>true</b> if the property has been successfully set; otherwise <b>false</b>.
        /// If the operation failed and <paramref name="messages"/> is an empty array or if there are only
        /// messages with a severity equal to <see cref="SeverityLevel.Info">SeverityLevel.Info</see>,
        /// <see cref="SeverityLevel.Status">SeverityLevel.Status</see> or
        /// <see cref="SeverityLevel.Warning">SeverityLevel.Warning</see> the result of the operation is not
        /// explainable and no problem handling can be applied. In this case you can call the method with an element
        /// of type <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessages.EntityMessageCollector">EntityMessageCollector</see>
        /// to collect its remaining messages (e.g. messages that have not been parametrized); the elements, retrieved via its
        /// <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessages.EntityMessageCollector.Messages">Messages</see>
        /// property, are filled with additional information about the conflict.
        /// </returns>
        /// <exclude/>
        public bool TrySetComIPduSize(uint value, params EntityMessageContainer[] messages)
        {
            return this.TrySetComIPduSize(value, ErrorHandlingEnum.ReturnMessagesErrorHandlingAfterExecution, messages);
        }

        /// <summary>
        /// Checks the setting of the property.
        /// </summary>
        /// <param name="value">The value to be checked; can be null.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the value can be set; otherwise <b>false</b>.
        /// </returns>
        ///
        /// <exclude/>
        internal bool CheckSetComIPduSize(uint value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ThrowExceptionErrorHandling)
            {
                PropertyErrorMessages.Remove(ComIPdu.ComIPduSizePropertyName);
            }

            bool checkIsValid = this.CheckIsWriteable(errorHandling, messages);

            checkIsValid = checkIsValid && this.CheckComIPduSize(errorHandling, messages);

            // The upper bound of MaxComIPduSize is enforced here and only on set. Values loaded by
            // the OR mapper or copied by InitializePrimitivesForCopy bypass this check.
            checkIsValid = checkIsValid && this.InternalCheckSetComIPduSize(value, errorHandling, messages);

            return checkIsValid;
        }

        /// <summary>
        /// Checks the setting of the property.
        /// </summary>
        /// <param name="value">The value to be checked; can be null.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the value can be set; otherwise <b>false</b>.
        /// </returns>
        public bool CheckSetComIPduSize(uint value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetComIPduSize(
                       value,
                       ErrorHandlingEnum.ReturnMessagesErrorHandlingAfterExecution,
                       messages
                   );
        }

        /// <summary>
        /// Check the setting and/or getting of the property.
        /// </summary>
        /// <param name="errorHandling">
        /// Determines how the method deals with invalid data. The method expects values of type <see cref="torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum">ErrorHandlingEnum</see>.
        /// </param>
        /// <param name="messages">The messages presenting the results of the cheking the explicit
        /// and implict references.</param>
        /// <returns>
        /// <b>True</b> if the property can be processed; otherwise <b>false</b>.
        /// </returns>
        private bool CheckComIPduSize(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool checkIsValid = true;

            checkIsValid = checkIsValid && this.InternalCheckComIPduSize(errorHandling, messages);

            return checkIsValid;
        }

        /// <summary>
        /// Check the setting and/or getting of the property.
        /// </summary>
        /// <param name="errorHandling">
        /// Determines how the method deals with invalid data. The method expects values of type <see cref="torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum">ErrorHandlingEnum</see>.
        /// </param>
        /// <param name="messages">The messages presenting the results of the cheking the explicit
        /// and implict references.</param>
        /// <returns>
        /// <b>True</b> if the property can be processed; otherwise <b>false</b>.
        /// </returns>
        private bool InternalCheckComIPduSize(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool checkIsValid = true;

            return checkIsValid;
        }

        /// <summary>
        /// Gets or sets the value of the 'ComIPduSize' property.
        /// </summary>
        /// <value>
        /// The returned value of the 'ComIPduSize' property is of type uint.
        /// </value>
        [Category("Debug")]
        public uint ComIPduSize
        {
            get
            {
                uint result;
                this.TryGetComIPduSize(out result, ErrorHandlingEnum.SilentErrorHandling);
                return result;
            }

            set
            {
                this.TrySetComIPduSize(value, ErrorHandlingEnum.SilentErrorHandling);
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'ComIPduSizeGui' property.
        /// </summary>
        /// <value>
        /// The returned value of the 'ComIPduSizeGui' property is of type uint.
        /// </value>
        [Category("Content")]
        public uint ComIPduSizeGui
        {
            get
            {
                uint result;
                this.TryGetComIPduSize(out result, ErrorHandlingEnum.ThrowExceptionErrorHandling);
                return result;
            }

            set
            {
                this.TrySetComIPduSize(value, ErrorHandlingEnum.ThrowExceptionErrorHandling);
            }
        }

        private byte GetComIPduUnusedAreasDefault()
        {
            return this.comIPduUnusedAreasDefault;
        }

        /// <summary>
        /// Sets the value of the 'ComIPduUnusedAreasDefault' property.
        /// </summary>
        /// <param name="value">
        /// The new value. The method expects values of type byte.
        /// </param>
        ///
        /// <exclude/>
        internal void SetComIPduUnusedAreasDefault(byte value)
        {
            if (this.comIPduUnusedAreasDefault != value)
            {
                ComIPdu.UndoRedoWrapper.CreatePropertyChangeCommand(
                    this, "ComIPduUnusedAreasDefault", this.comIPduUnusedAreasDefault, value);

                this.comIPduUnusedAreasDefault = value;
                this.NotifyPropertyChanged("ComIPduUnusedAreasDefault");
            }
        }

        /// <summary>
        /// Try getting the property.
        /// </summary>
        /// <param name="value">The requested value.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the property has been successfully get; otherwise <b>false</b>.
        /// </returns>
        private bool TryGetComIPduUnusedAreasDefault(out byte value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool callSucceeded = true;

            if (this.CheckGetComIPduUnusedAreasDefault(errorHandling, messages))
            {
                value = this.GetComIPduUnusedAreasDefault();
            }
            else
            {
                callSucceeded = false;
                // On a failed check the caller gets 0, not the field's initial 255.
                value = 0;
            }

            return callSucceeded;
        }

        /// <summary>
        /// Gets the value of the 'ComIPduUnusedAreasDefault' property.
        /// </summary>
        /// <param name="value">
        /// The value of the 'ComIPduUnusedAreasDefault' property of type byte.
        /// </param>
        /// <param name="messages">The messages presenting the results of the operation.</param>
        /// <returns>
        /// <b>true</b> if the property has been successfully get; otherwise <b>false</b>.
        /// If the operation failed and <paramref name="messages"/> is an empty array or if there are only
        /// messages with a severity equal to <see cref="SeverityLevel.Info">SeverityLevel.Info</see>,
        /// <see cref="SeverityLevel.Status">SeverityLevel.Status</see> or
        /// <see cref="SeverityLevel.Warning">SeverityLevel.Warning</see> the result of the operation is not
        /// explainable and no problem handling can be applied. In this case you can call the method with an element
        /// of type <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessages.EntityMessageCollector">EntityMessageCollector</see>
        /// to collect its remaining messages (e.g. messages that have not been parametrized); the elements, retrieved via its
        /// <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessages.EntityMessageCollector.Messages">Messages</see>
        /// property, are filled with additional information about the conflict.
        /// </returns>
        /// <exclude/>
        public bool TryGetComIPduUnusedAreasDefault(out byte value, params EntityMessageContainer[] messages)
        {
            return this.TryGetComIPduUnusedAreasDefault(out value, ErrorHandlingEnum.ReturnMessagesErrorHandlingAfterExecution, messages);
        }

        /// <summary>
        /// Checks the getting of the property.
        /// </summary>
        /// <param name="value">The requested value.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the requested value can be get; otherwise <b>false</b>.
        /// </returns>
        ///
        /// <exclude/>
        internal bool CheckGetComIPduUnusedAreasDefault(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ThrowExceptionErrorHandling)
            {
                PropertyErrorMessages.Remove(ComIPdu.ComIPduUnusedAreasDefaultPropertyName);
            }

            bool checkIsValid = this.CheckComIPduUnusedAreasDefault(errorHandling, messages);

            checkIsValid = checkIsValid && this.InternalCheckGetComIPduUnusedAreasDefault(errorHandling, messages);

            return checkIsValid;
        }

        /// <summary>
        /// Internal check for getting the property.
        /// </summary>
        /// <param name="value">The requested value.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the requested value can be get; otherwise <b>false</b>.
        /// </returns>
        internal bool InternalCheckGetComIPduUnusedAreasDefault(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool checkIsValid = true;

            return checkIsValid;
        }

        /// <summary>
        /// Checks the getting of the property.
        /// </summary>
        /// <param name="value">The requested value.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the requested value can be get; otherwise <b>false</b>.
        /// </returns>
        public bool CheckGetComIPduUnusedAreasDefault(params EntityMessageContainer[] messages)
        {
            return this.CheckGetComIPduUnusedAreasDefault(
                       ErrorHandlingEnum.ReturnMessagesErrorHandlingAfterExecution,
                       messages
                   );
        }

        /// <summary>
        /// Try setting the property.
        /// </summary>
        /// <param name="value">The value to be set.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the property has been successfully set; otherwise <b>false</b>.
        /// </returns>
        private bool TrySetComIPduUnusedAreasDefault(byte value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool callSucceeded = true;

            if (this.CheckSetComIPduUnusedAreasDefault(
                    value,
                    errorHandling,
                    messages
                ))
            {
                this.SetComIPduUnusedAreasDefault(value);
            }
            else
            {
                callSucceeded = false;
            }

            return callSucceeded;
        }

        /// <summary>
        /// Sets the value of the 'ComIPduUnusedAreasDefault' property.
        /// </summary>
        /// <param name="value">The value to be set.</param>
        /// <param name="messages">The messages presenting the results of the operation.</param>
        /// <returns>
        /// <b>true</b> if the property has been successfully set; otherwise <b>false</b>.
        /// If the operation failed and <paramref name="messages"/> is an empty array or if there are only
        /// messages with a severity equal to <see cref="SeverityLevel.Info">SeverityLevel.Info</see>,
        /// <see cref="SeverityLevel.Status">SeverityLevel.Status</see> or
        /// <see cref="SeverityLevel.Warning">SeverityLevel.Warning</see> the result of the operation is not
        /// explainable and no problem handling can be applied. In this case you can call the method with an element
        /// of type <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessages.EntityMessageCollector">EntityMessageCollector</see>
        /// to collect its remaining messages (e.g. messages that have not been parametrized); the elements, retrieved via its
        /// <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessages.EntityMessageCollector.Messages">Messages</see>
        /// property, are filled with additional information about the conflict.
        /// </returns>
        /// <exclude/>
        public bool TrySetComIPduUnusedAreasDefault(byte value, params EntityMessageContainer[] messages)
        {
            return this.TrySetComIPduUnusedAreasDefault(value, ErrorHandlingEnum.ReturnMessagesErrorHandlingAfterExecution, messages);
        }

        /// <summary>
        /// Checks the setting of the property.
        /// </summary>
        /// <param name="value">The value to be checked; can be null.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the value can be set; otherwise <b>false</b>.
        /// </returns>
        ///
        /// <exclude/>
        internal bool CheckSetComIPduUnusedAreasDefault(byte value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ThrowExceptionErrorHandling)
            {
                PropertyErrorMessages.Remove(ComIPdu.ComIPduUnusedAreasDefaultPropertyName);
            }

            bool checkIsValid = this.CheckIsWriteable(errorHandling, messages);

            checkIsValid = checkIsValid && this.CheckComIPduUnusedAreasDefault(errorHandling, messages);

            // Any byte value from 0 to 255 is accepted.
            checkIsValid = checkIsValid && this.InternalCheckSetComIPduUnusedAreasDefault(value, errorHandling, messages);

            return checkIsValid;
        }

        /// <summary>
        /// Internal check for setting the property.
        /// </summary>
        /// <param name="value">The value to be set.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the value can be set; otherwise <b>false</b>.
        /// </returns>
        internal bool InternalCheckSetComIPduUnusedAreasDefault(byte value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool checkIsValid = true;

            return checkIsValid;
        }

        /// <summary>
        /// Checks the setting of the property.
        /// </summary>
        /// <param name="value">The value to be checked; can be null.</param>
        /// <param name="errorHandling">Determines how the method handles a check error.</param>
        /// <param name="messages">The messages presenting the results of the check.</param>
        /// <returns>
        /// <b>true</b> if the value can be set; otherwise <b>false</b>.
        /// </returns>
        public bool CheckSetComIPduUnusedAreasDefault(byte value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetComIPduUnusedAreasDefault(
                       value,
                       ErrorHandlingEnum.ReturnMessagesErrorHandlingAfterExecution,
                       messages
                   );
        }

        /// <summary>
        /// Check the setting and/or getting of the property.
        /// </summary>
        /// <param name="errorHandling">
        /// Determines how the method deals with invalid data. The method expects values of type <see cref="torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum">ErrorHandlingEnum</see>.
        /// </param>
        /// <param name="messages">The messages presenting the results of the cheking the explicit
        /// and implict references.</param>
        /// <returns>
        /// <b>True</b> if the property can be processed; otherwise <b>false</b>.
        /// </returns>
        private bool CheckComIPduUnusedAreasDefault(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool checkIsValid = true;

            checkIsValid = checkIsValid && this.InternalCheckComIPduUnusedAreasDefault(errorHandling, messages);

            return checkIsValid;
        }

        /// <summary>
        /// Check the setting and/or getting of the property.
        /// </summary>
        /// <param name="errorHandling">
        /// Determines how the method deals with invalid data. The method expects values of type <see cref="torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum">ErrorHandlingEnum</see>.
        /// </param>
        /// <param name="messages">The messages presenting the results of the cheking the explicit
        /// and implict references.</param>
        /// <returns>
        /// <b>True</b> if the property can be processed; otherwise <b>false</b>.
        /// </returns>
        private bool InternalCheckComIPduUnusedAreasDefault(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool checkIsValid = true;

            return checkIsValid;
        }

        /// <summary>
        /// Gets or sets the value of the 'ComIPduUnusedAreasDefault' property.
        /// </summary>
        /// <value>
        /// The returned value of the 'ComIPduUnusedAreasDefault' property is of type byte.
        /// </value>
        [Category("Debug")]
        public byte ComIPduUnusedAreasDefault
        {
            get
            {
                byte result;
                this.TryGetComIPduUnusedAreasDefault(out result, ErrorHandlingEnum.SilentErrorHandling);
                return result;
            }

            set
            {
                this.TrySetComIPduUnusedAreasDefault(value, ErrorHandlingEnum.SilentErrorHandling);
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'ComIPduUnusedAreasDefaultGui' property.
        /// </summary>
        /// <value>
        /// The returned value of the 'ComIPduUnusedAreasDefaultGui' property is of type byte.
        /// </value>
        [Category("Content")]
        public byte ComIPduUnusedAreasDefaultGui
        {
            get
            {
                byte result;
                this.TryGetComIPduUnusedAreasDefault(out result, ErrorHandlingEnum.ThrowExceptionErrorHandling);
                return result;
            }

            set
            {
                this.TrySetComIPduUnusedAreasDefault(value, ErrorHandlingEnum.ThrowExceptionErrorHandling);
            }
        }

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        private void Initialize()
        {
            // Each reference starts empty (null target) but is typed, so it can only hold a Pdu or
            // a ComIPduGroup. Copy and target code relies on these objects never being null.
            this.pdu = new NamedObjectReference((INamedEntity)null, typeof(Pdu));
            this.iPduGroup = new NamedObjectReference((INamedEntity)null, typeof(ComIPduGroup));
        }
        
        /// <summary>
        /// Initializes this instance.
        /// </summary>
        private void InitializeByConstructor()
        {
            // Initialize must come first, because InitializeSubsettedRolls registers the pdu and
            // iPduGroup objects it creates.
            this.Initialize();
            this.InternalInitialize();

            // The exact-type test keeps a derived class from running this part of the setup early;
            // a derived class must do it from its own constructor.
            if (this.GetType() == typeof(ComIPdu))
            {
                this.InitializeSubsettedRolls();
            }
            
            if (this.GetType() == typeof(ComIPdu))
            {
                // A new entity is made persistent only once fully set up, and only for the exact
                // type.
                this.MakePersistent();
            }
        }        
        
        private void InternalInitialize()
        {
        }

        #region Command Methods and Properties

        /// <summary>
        /// Called after the entity has been initialized by OR mapper.
        /// </summary>
        ///
        /// <exclude/>
        public override void InitializeByORMapper()
        {
            // The base mapper initialization runs first, then the roles are registered against the
            // restored state.
            base.InitializeByORMapper();

            this.InternalInitialize();

            if (this.GetType() == typeof(ComIPdu))
            {
                this.InitializeSubsettedRolls();
            }
        }

        /// <summary>
        /// Initializes this instance for the deep copy operation.
        /// </summary>
        /// <param name="source">The source entity.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        private void InitializeForDeepCopy(ComIPdu source, ICopyProtocol copyProtocol)
        {
        }

        /// <summary>
        /// A (deeply for association and containment rolls) copied object of the current entity.
        /// </summary>
        /// <param name="copyProtocol">The protocol of already copied entities and performed copy operations, related to
        /// copying action.</param>
        /// <returns>
        /// The (deeply) copied object.
        /// </returns>
        ///
        /// <exclude/>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // An entity already copied in this operation returns its existing copy. Shared or
            // cyclic references therefore get one copy, and the recursion terminates.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            else
            {
                // The copy then goes through the OR-mapper initialization, which registers its
                // owned roles.
                ComIPdu copiedEntity = new ComIPdu(this, CopyKind.DeepCopy, copyProtocol);
                copiedEntity.InitializeByORMapper();
                return copiedEntity;
            }
        }

        /// <summary>
        /// A shallow copied object of the current entity.
        /// </summary>
        ///
        /// <exclude/>
        public override object ShallowCopy()
        {
            // No copy protocol is needed because nothing is deep-copied.
            ComIPdu copiedEntity = new ComIPdu(this, CopyKind.ShallowCopy, (ICopyProtocol)(null));
            copiedEntity.InitializeShallowCopy(this);
            return copiedEntity;
        }                

        /// <summary>
        /// Initializes primitives for copy.
        /// </summary>
        /// <param name="source">The copy source.</param>
        private void InitializePrimitivesForCopy(ComIPdu source)
        {
            // Only the primitive values are copied. The referenced entities and transmit modes are
            // handled separately by the copy constructor.
            this.comIPduCallout = source.comIPduCallout;
            this.comIPduMinimumDelayFactor = source.comIPduMinimumDelayFactor;
            this.comIPduSize = source.comIPduSize;
            this.comIPduUnusedAreasDefault = source.comIPduUnusedAreasDefault;
            this.direction = source.direction;
        }

        /// <summary>
        /// The method initializes the role members for the subsetted rolls by the 'Owner' roll.
        /// </summary>
        ///
        /// <exclude/>
        protected override void InitializeSubsettedRolls()
        {
            ((IReadOnlyUnionEntityList<HierarchicallyEntity>)this.OwnedEntities).RegisterEntity(this.txModeFalse, this, "TxModeFalse");
            ((IReadOnlyUnionEntityList<HierarchicallyEntity>)this.OwnedEntities).RegisterEntity(this.pdu, this, "Pdu");
            ((IReadOnlyUnionEntityList<HierarchicallyEntity>)this.OwnedEntities).RegisterEntity(this.txModeTrue, this, "TxModeTrue");
            ((IReadOnlyUnionEntityList<HierarchicallyEntity>)this.OwnedEntities).RegisterEntity(this.iPduGroup, this, "IPduGroup");

            // The base registrations run after this class's roles have been registered.
            base.InitializeSubsettedRolls();
        }
        
        #endregion
    }
}
