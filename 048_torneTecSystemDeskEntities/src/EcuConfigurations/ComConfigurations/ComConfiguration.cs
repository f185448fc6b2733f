using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;

using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.Properties;
using EcuConfigurationsProperties = torneTec.SystemDesk.Entities.Properties.EcuConfigurationsProperties;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations
{
    /// <summary>
    /// This interface translates
    /// COM transport configuration A COM transport configuration. COM means the 
    ///             communication component of the ECU (not to mix up with Component Object 
    ///             Model - Microsofr).
    /// </summary>
    [Serializable]
    public class ComConfiguration : ModuleConfiguration
    {
    
        /// <summary>
        /// These names are the keys for PropertyErrorMessages. They must match the Gui property
        /// names, or errors shown for a property are never cleared.
        /// </summary>
        private const string ComSignalsPropertyName = "ComSignalsGui";
        private const string ComIPdusPropertyName = "ComIPdusGui";
        private const string ComIPduGroupsPropertyName = "ComIPduGroupsGui";
        private const string NetworkSignalsPropertyName = "NetworkSignalsGui";
        private const string GeneralSettingsPropertyName = "GeneralSettingsGui";
        /// <summary>
        /// Default icon image.
        /// </summary>
        public static readonly KeyValuePair<string, Image> DefaultIcon = new KeyValuePair<string, Image>("Entities.EcuConfigurations.ComConfgurationDefault", EcuConfigurationsProperties.EcuConfigurationsResources.ComConfgurationDefault);
        /// <summary>
        /// All icon images.
        /// </summary>
        public static readonly KeyValuePair<string, Image>[] AllIcons = new KeyValuePair<string, Image>[] { DefaultIcon };
        private EntityList<torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComSignal> comSignals;
        private EntityList<torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComIPdu> comIPdus;
        private EntityList<torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComIPduGroup> comIPduGroups;
        private EntityList<torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComNetworkSignal> networkSignals;
        private torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComGeneral generalSettings;
        private Guid generalSettingsId;

        /// <summary>
        /// Creates the general settings before InitializeByConstructor, because
        /// InitializeSubsettedRolls registers generalSettings as an owned entity and would
        /// otherwise register null. Only this constructor creates a ComGeneral; the ORInitialize
        /// constructor leaves it for the mapper to fill.
        /// </summary>
        public ComConfiguration()
            :
            base(true)
        {
            generalSettings = new torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComGeneral();
            InitializeByConstructor();
            
            // InitializeCustomAttributes runs before the prefixes are added, so the six default
            // naming prefixes go into an initialized collection.
            InitializeCustomAttributes();
            // Six default prefixes, one Rx and one Tx for each kind: "CAN_" for IPdus, "CAN_SIG_"
            // for signals and "CAN_NWSIG_" for network signals. Each is added as a new
            // StringAttribute, so every instance owns its own six entries.
            StringAttribute da1 = new StringAttribute();
            da1.Name = "ComIPduRxPrefix";
			da1.AttributeValue = "CAN_";
            CustomStringAttributes.Add(da1);

            da1 = new StringAttribute();
            da1.Name = "ComIPduTxPrefix";
			da1.AttributeValue = "CAN_";
            CustomStringAttributes.Add(da1);
            
            da1 = new StringAttribute();
            da1.Name = "ComSignalRxPrefix";
			da1.AttributeValue = "CAN_SIG_";
            CustomStringAttributes.Add(da1);
            
            da1 = new StringAttribute();
            da1.Name = "ComSignalTxPrefix";
			da1.AttributeValue = "CAN_SIG_";
            CustomStringAttributes.Add(da1);
            
            da1 = new StringAttribute();
            da1.Name = "ComNetworkSignalRxPrefix";
			da1.AttributeValue = "CAN_NWSIG_";
            CustomStringAttributes.Add(da1);
            
            da1 = new StringAttribute();
            da1.Name = "ComNetworkSignalTxPrefix";
            da1.AttributeValue = "CAN_NWSIG_";
            CustomStringAttributes.Add(da1);
        }

        private void InitializeForShallowCopy(ComConfiguration source)
        {
        }



        /// <summary>
        /// Lists all ComIPdus belonging to a ComIPduGroup
        /// </summary>
        /// <param name="comIPduGroup"></param>
        /// <returns></returns>
        public IList<ComIPdu> GetComIpdusPerComIpduGroup(ComIPduGroup comIPduGroup)
        {
            // A new list is returned on each call. It is empty when no IPdu belongs to the group,
            // so callers never get null.
            List<ComIPdu> list = new List<ComIPdu>();
            ComIPduGroup ipduGroup;

            // Reads through ComIPdus, so the access check in ThrowException mode applies to this
            // lookup as well.
            foreach (ComIPdu ipdu in ComIPdus)
            {
                // An IPdu whose group reference cannot be resolved to a ComIPduGroup is skipped.
                // The match is on the resolved group object, so the result lists every IPdu that
                // points at exactly this group.
                if (ipdu.IPduGroup.TryTargetAs<ComIPduGroup>(out ipduGroup) && ipduGroup == comIPduGroup)
                    list.Add(ipdu);
            }

            return list;
        }

        /// <summary>
        /// Delivers the specific image list for the ComConfiguration object.
        /// </summary>
		/// \if EXTERNAL
        /// <remarks>
        /// This override method will be called by SystemDesk in order to visualize the ComConfiguration 
        /// objects in the context of the system under test modeling.
        /// The use of this property is recommended for internal purposes only.
        /// <br />
        /// <br />
        /// [Supported by SystemDesk automation: yes - getter-only object]
        /// </remarks>
        /// <returns>
        /// The specific image list containing images of different sizes for the visualization of a ComConfiguration object.
        /// </returns>
		/// \endif
        public override EntityImageDictionary EntityImages
        {
            // Adds AllIcons to the base image dictionary, so the base images stay available next
            // to this class's icons.
            get { return base.EntityImages.AddRange(AllIcons); }
        }
        /// <summary>
        /// Gets the default image of this class with its key.
        /// </summary>
		/// \if EXTERNAL
		/// <remarks>
        /// <b>Image keys:</b> <br />
        ///     Entities.EcuConfigurations.ComConfgurationDefault 
        /// </remarks>
		/// \endif
        public override KeyValuePair<string, Image> DefaultImageInformation
        {
            // Hands back the shared static pair. All instances report the same key and image.
            get { return DefaultIcon; }
        }
        /// <summary>
        /// Gets the value whether the entity visible as object and can be searched for. 
        /// </summary>
		/// \if EXTERNAL
		/// <remarks>
        /// [Supported by SystemDesk automation: no - getter-only object]
        /// </remarks>
		/// \endif
        [Category("Debug")]
        public override bool IsBrowsableEntity
        {
            // Always true, so every ComConfiguration is shown and can be searched for.
            get { return true; }
        }

        /// <summary>
        /// Returns the entity's own qualified name, because GetVisibleEntity returns this object
        /// itself.
        /// </summary>
        [Category("Debug")]
        public override Pathname VisibleQualifiedName
        {
            get
            {
                return QualifiedName;
            }
        }

        [Category("Debug")]
        public override IBrowsableEntity GetVisibleEntity()
        {
            return this;
        }

        /// <summary>
        /// Used when the OR mapper materializes an entity. This path only creates the four empty
        /// lists. It adds no default prefixes and no general settings, since those come from stored
        /// data, and InitializeByORMapper registers ownership afterwards.
        /// </summary>
        public ComConfiguration(ORInitialize init)
            :
            base(init)
        {
            Initialize();
        }
        /// <summary>
        /// copy constructor
        /// </summary>
        protected ComConfiguration(ComConfiguration source, CopyKind copyKind, ICopyProtocol copyProtocol)
            :
            base(source, copyKind, copyProtocol)
        {
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    // Each child list is deep copied through the same protocol, so children that
                    // refer to each other still point into the copied set. The "as" cast gives
                    // null if a copy returns a different list type.
                    comSignals = source.comSignals.DeepCopy(copyProtocol) as EntityList<ComSignal>;
                    comIPdus = source.comIPdus.DeepCopy(copyProtocol) as EntityList<ComIPdu>;
                    comIPduGroups = source.comIPduGroups.DeepCopy(copyProtocol) as EntityList<ComIPduGroup>;
                    networkSignals = source.networkSignals.DeepCopy(copyProtocol) as EntityList<ComNetworkSignal>;
                    // A source without general settings gives a clone without them. Calling
                    // DeepCopy on the null value would throw.
                    if (source.generalSettings != null)
                    {
                        this.generalSettings = source.generalSettings.DeepCopy(copyProtocol) as ComGeneral;
                    }
                    else
                    {
                        this.generalSettings = null;
                    }
                    // Must follow the generalSettings assignment, so the copied settings point
                    // back to the clone and not to the source. It runs even when generalSettings
                    // was set to null.
                    UpdateOwnerAfterCopy(generalSettings);
                    InitializeForDeepCopy(source, copyProtocol);
                    break;
                case CopyKind.ShallowCopy:
                    comSignals = source.comSignals.ShallowCopy() as EntityList<ComSignal>;
                    comIPdus = source.comIPdus.ShallowCopy() as EntityList<ComIPdu>;
                    comIPduGroups = source.comIPduGroups.ShallowCopy() as EntityList<ComIPduGroup>;
                    networkSignals = source.networkSignals.ShallowCopy() as EntityList<ComNetworkSignal>;
                    // The shallow clone shares the same ComGeneral instance with the source. A
                    // change made through either object is seen by both.
                    this.generalSettings = source.generalSettings;
                    InitializeForShallowCopy(source);
                    break;
                // Only DeepCopy and ShallowCopy are handled. Any other CopyKind value throws
                // ArgumentException, which names the value.
                default:
                    string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(message);
            }
        
        }

        #region Operations


        /// <summary>
        /// Gets all ComSignal child objects. A ComSignals represents 
        ///             the data element(s) carried by an PDU.
        /// </summary>
		/// \if EXTERNAL
        /// <value>This property returns a collection containing the requested ComSignals objects without any.
        /// error messages.</value>
		/// \endif
        [Category("Debug")]
		/// \if EXTERNAL
        /// <remarks>
        /// [Supported by SystemDesk automation: no - getter-only object]
        /// </remarks>
		/// \endif
        public IEntityList<torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComSignal> ComSignals
        {
            get
            {
                // The ThrowException mode is used for the plain property, while the Gui variant
                // records errors under the property name instead.
                IEntityList<torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComSignal> value;
                // ReSharper disable once RedundantCast
                // ReSharper disable once RedundantArgumentDefaultValue
                TryGetComSignals(out value, (ErrorHandlingEnum)ErrorHandlingEnum.ThrowException);
                return value;
                
            }
        }

        /// <summary>
        /// Gets all ComSignal child objects. A ComSignals represents 
        ///             the data element(s) carried by an PDU.
        /// </summary>
		/// \if EXTERNAL
        /// <value>This property returns a collection containing the requested ComSignals objects without any.
        /// possible error messages.</value>
		/// \endif
        [Category("Content")]
        public IEntityList<torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComSignal> ComSignalsGui
        {
            // Used by the property grid in the "Content" category; a failure is recorded in
            // PropertyErrorMessages under ComSignalsGui.
            get
            {
                IEntityList<torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComSignal> value;
                // ReSharper disable once RedundantCast
                TryGetComSignals(out value, (ErrorHandlingEnum)ErrorHandlingEnum.SetPropertyError);
                return value;
            }
        }

        private IEntityList<torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComSignal> GetComSignals()
        {
            return this.comSignals;
        }


        private bool TryGetComSignals(out IEntityList<torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComSignal> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            if (CheckGetComSignals((ErrorHandlingEnum)errorHandling, messages))
                value = GetComSignals();
            else
            {
                success = false;
                // When the check fails, value is set to null and false is returned. The Gui
                // getters pass that null straight to the caller.
                value = null;
            }
            return success;
        }

        /// <summary>
        /// Gets all ComSignal child objects. A ComSignals represents 
        ///             the data element(s) carried by an PDU.
        /// </summary>
		/// \if EXTERNAL
        /// <param name="value">This parameter returns a collection containing the requested ComSignals objects if 
        /// the operation is successful. In case of an exception value remains unchanged and data access is denied.</param>
        /// <param name="messages">List of messages. On return, this parameter may have been updated to contain all messages which are 
        /// related to the method call and should be considered when the method call fails or unexpected behaviour occurs.</param>
		/// <remarks>
        /// [Supported by SystemDesk automation: no - getter-only object]
        /// </remarks>
		/// \endif
        public bool TryGetComSignals(out IEntityList<torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComSignal> value, params EntityMessageContainer[] messages)
        {
            // The public overload always uses DoActionWithMessages, so failures are reported
            // through the messages and the bool result.
            return TryGetComSignals(out value, ErrorHandlingEnum.DoActionWithMessages, messages);
        }

        
        /// <summary>
        /// Always returns true here, so access to ComSignals depends only on CheckComSignals and
        /// what the base class contributes.
        /// </summary>
        internal bool InternalCheckGetComSignals(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            return success;
        }

		/// \if EXTERNAL
        /// <returns>Returns true if property <see cref="ComSignals"/> can be fetched without restrictions, otherwise false.</returns>
        /// <remarks>
        /// [Supported by SystemDesk automation: no - getter-only object]
        /// </remarks>
		/// \endif
        public bool CheckGetComSignals(params EntityMessageContainer[] messages)
        {
            return CheckGetComSignals(ErrorHandlingEnum.DoActionWithMessages, messages);
        }
        internal bool CheckGetComSignals(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // In SetPropertyError mode the old error for this property is cleared before the check
            // runs again. After a check that passes, no stale message stays behind; after one that
            // fails, only the new messages remain.
            if (errorHandling == ErrorHandlingEnum.SetPropertyError)
                PropertyErrorMessages.Remove(ComSignalsPropertyName);

            // Reading runs the general content check first and then the get-specific check. The &&
            // stops at the first failure, so later checks add no messages once one has failed.
            bool success = CheckComSignals((ErrorHandlingEnum)errorHandling, messages);
            success = success && InternalCheckGetComSignals((ErrorHandlingEnum)errorHandling, messages);
            return success;
        }

        private bool CheckComSignals(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            success = success && InternalCheckComSignals((ErrorHandlingEnum)errorHandling, messages);
            return success;
        }

        /// <summary>
        /// Always returns true, so the content check for ComSignals never fails in this class.
        /// </summary>
        private bool InternalCheckComSignals(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            return success;
        }


        /// <summary>
        /// Gets all ComIPdu child objects.
        /// </summary>
		/// \if EXTERNAL
        /// <value>This property returns a collection containing the requested ComIPdus objects without any.
        /// error messages.</value>
		/// \endif
        [Category("Debug")]
		/// \if EXTERNAL
        /// <remarks>
        /// [Supported by SystemDesk automation: no - getter-only object]
        /// </remarks>
		/// \endif
        public IEntityList<torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComIPdu> ComIPdus
        {
            get
            {
                IEntityList<torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComIPdu> value;
                // ReSharper disable once RedundantCast
                // ReSharper disable once RedundantArgumentDefaultValue
                TryGetComIPdus(out value, (ErrorHandlingEnum)ErrorHandlingEnum.ThrowException);
                return value;
                
            }
        }

        /// <summary>
        /// Gets all ComIPdu child objects.
        /// </summary>
		/// \if EXTERNAL
        /// <value>This property returns a collection containing the requested ComIPdus objects without any.
        /// possible error messages.</value>
		/// \endif
        [Category("Content")]
        public IEntityList<torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComIPdu> ComIPdusGui
        {
            get
            {
                IEntityList<torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComIPdu> value;
                // ReSharper disable once RedundantCast
                TryGetComIPdus(out value, (ErrorHandlingEnum)ErrorHandlingEnum.SetPropertyError);
                return value;
            }
        }

        private IEntityList<torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComIPdu> GetComIPdus()
        {
            return this.comIPdus;
        }


        private bool TryGetComIPdus(out IEntityList<torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComIPdu> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            if (CheckGetComIPdus((ErrorHandlingEnum)errorHandling, messages))
                value = GetComIPdus();
            else
            {
                success = false;
                value = null;
            }
            return success;
        }

        /// <summary>
        /// Gets all ComIPdu child objects.
        /// </summary>
		/// \if EXTERNAL
        /// <param name="value">This parameter returns a collection containing the requested ComIPdus objects if 
        /// the operation is successful. In case of an exception value remains unchanged and data access is denied.</param>
        /// <param name="messages">List of messages. On return, this parameter may have been updated to contain all messages which are 
        /// related to the method call and should be considered when the method call fails or unexpected behaviour occurs.</param>
		/// <remarks>
        /// [Supported by SystemDesk automation: no - getter-only object]
        /// </remarks>
		/// \endif
        public bool TryGetComIPdus(out IEntityList<torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComIPdu> value, params EntityMessageContainer[] messages)
        {
            return TryGetComIPdus(out value, ErrorHandlingEnum.DoActionWithMessages, messages);
        }

        
        internal bool InternalCheckGetComIPdus(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            return success;
        }

		/// \if EXTERNAL
        /// <returns>Returns true if property <see cref="ComIPdus"/> can be fetched without restrictions, otherwise false.</returns>
        /// <remarks>
        /// [Supported by SystemDesk automation: no - getter-only object]
        /// </remarks>
		/// \endif
        public bool CheckGetComIPdus(params EntityMessageContainer[] messages)
        {
            return CheckGetComIPdus(ErrorHandlingEnum.DoActionWithMessages, messages);
        }
        internal bool CheckGetComIPdus(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.SetPropertyError)
                PropertyErrorMessages.Remove(ComIPdusPropertyName);

            bool success = CheckComIPdus((ErrorHandlingEnum)errorHandling, messages);
            success = success && InternalCheckGetComIPdus((ErrorHandlingEnum)errorHandling, messages);
            return success;
        }

        private bool CheckComIPdus(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            success = success && InternalCheckComIPdus((ErrorHandlingEnum)errorHandling, messages);
            return success;
        }

        private bool InternalCheckComIPdus(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            return success;
        }


        /// <summary>
        /// Gets all ComIPduGroup child objects.  PDU group is used 
        ///             for grouping of ComIPdus.
        /// </summary>
		/// \if EXTERNAL
        /// <value>This property returns a collection containing the requested ComIPduGroups objects without any.
        /// error messages.</value>
		/// \endif
        [Category("Debug")]
		/// \if EXTERNAL
        /// <remarks>
        /// [Supported by SystemDesk automation: no - getter-only object]
        /// </remarks>
		/// \endif
        public IEntityList<torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComIPduGroup> ComIPduGroups
        {
            get
            {
                IEntityList<torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComIPduGroup> value;
                // ReSharper disable once RedundantCast
                // ReSharper disable once RedundantArgumentDefaultValue
                TryGetComIPduGroups(out value, (ErrorHandlingEnum)ErrorHandlingEnum.ThrowException);
                return value;
                
            }
        }

        /// <summary>
        /// Gets all ComIPduGroup child objects.  PDU group is used 
        ///             for grouping of ComIPdus.
        /// </summary>
		/// \if EXTERNAL
        /// <value>This property returns a collection containing the requested ComIPduGroups objects without any.
        /// possible error messages.</value>
		/// \endif
        [Category("Content")]
        public IEntityList<torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComIPduGroup> ComIPduGroupsGui
        {
            get
            {
                IEntityList<torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComIPduGroup> value;
                // ReSharper disable once RedundantCast
                TryGetComIPduGroups(out value, (ErrorHandlingEnum)ErrorHandlingEnum.SetPropertyError);
                return value;
            }
        }

        private IEntityList<torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComIPduGroup> GetComIPduGroups()
        {
            return this.comIPduGroups;
        }


        private bool TryGetComIPduGroups(out IEntityList<torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComIPduGroup> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            if (CheckGetComIPduGroups((ErrorHandlingEnum)errorHandling, messages))
                value = GetComIPduGroups();
            else
            {
                success = false;
                value = null;
            }
            return success;
        }

        /// <summary>
        /// Gets all ComIPduGroup child objects.  PDU group is used 
        ///             for grouping of ComIPdus.
        /// </summary>
		/// \if EXTERNAL
        /// <param name="value">This parameter returns a collection containing the requested ComIPduGroups objects if 
        /// the operation is successful. In case of an exception value remains unchanged and data access is denied.</param>
        /// <param name="messages">List of messages. On return, this parameter may have been updated to contain all messages which are 
        /// related to the method call and should be considered when the method call fails or unexpected behaviour occurs.</param>
		/// <remarks>
        /// [Supported by SystemDesk automation: no - getter-only object]
        /// </remarks>
		/// \endif
        public bool TryGetComIPduGroups(out IEntityList<torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComIPduGroup> value, params EntityMessageContainer[] messages)
        {
            return TryGetComIPduGroups(out value, ErrorHandlingEnum.DoActionWithMessages, messages);
        }

        
        internal bool InternalCheckGetComIPduGroups(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            return success;
        }

		/// \if EXTERNAL
        /// <returns>Returns true if property <see cref="ComIPduGroups"/> can be fetched without restrictions, otherwise false.</returns>
        /// <remarks>
        /// [Supported by SystemDesk automation: no - getter-only object]
        /// </remarks>
		/// \endif
        public bool CheckGetComIPduGroups(params EntityMessageContainer[] messages)
        {
            return CheckGetComIPduGroups(ErrorHandlingEnum.DoActionWithMessages, messages);
        }
        internal bool CheckGetComIPduGroups(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.SetPropertyError)
                PropertyErrorMessages.Remove(ComIPduGroupsPropertyName);

            bool success = CheckComIPduGroups((ErrorHandlingEnum)errorHandling, messages);
            success = success && InternalCheckGetComIPduGroups((ErrorHandlingEnum)errorHandling, messages);
            return success;
        }

        private bool CheckComIPduGroups(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            success = success && InternalCheckComIPduGroups((ErrorHandlingEnum)errorHandling, messages);
            return success;
        }

        private bool InternalCheckComIPduGroups(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            return success;
        }


        /// <summary>
        /// Gets all network signals related to this COM 
        ///             configuration.
        /// </summary>
		/// \if EXTERNAL
        /// <value>This property returns a collection containing the requested ComNetworkSignals objects without any.
        /// error messages.</value>
		/// \endif
        [Category("Debug")]
		/// \if EXTERNAL
        /// <remarks>
        /// [Supported by SystemDesk automation: no - getter-only object]
        /// </remarks>
		/// \endif
        public IEntityList<torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComNetworkSignal> NetworkSignals
        {
            get
            {
                IEntityList<torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComNetworkSignal> value;
                // ReSharper disable once RedundantCast
                // ReSharper disable once RedundantArgumentDefaultValue
                TryGetNetworkSignals(out value, (ErrorHandlingEnum)ErrorHandlingEnum.ThrowException);
                return value;
                
            }
        }

        /// <summary>
        /// Gets all network signals related to this COM 
        ///             configuration.
        /// </summary>
		/// \if EXTERNAL
        /// <value>This property returns a collection containing the requested ComNetworkSignals objects without any.
        /// possible error messages.</value>
		/// \endif
        [Category("Content")]
        public IEntityList<torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComNetworkSignal> NetworkSignalsGui
        {
            get
            {
                IEntityList<torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComNetworkSignal> value;
                // ReSharper disable once RedundantCast
                TryGetNetworkSignals(out value, (ErrorHandlingEnum)ErrorHandlingEnum.SetPropertyError);
                return value;
            }
        }

        private IEntityList<torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComNetworkSignal> GetNetworkSignals()
        {
            return this.networkSignals;
        }


        private bool TryGetNetworkSignals(out IEntityList<torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComNetworkSignal> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            if (CheckGetNetworkSignals((ErrorHandlingEnum)errorHandling, messages))
                value = GetNetworkSignals();
            else
            {
                success = false;
                value = null;
            }
            return success;
        }

        /// <summary>
        /// Gets all network signals related to this COM 
        ///             configuration.
        /// </summary>
		/// \if EXTERNAL
        /// <param name="value">This parameter returns a collection containing the requested ComNetworkSignals objects if 
        /// the operation is successful. In case of an exception value remains unchanged and data access is denied.</param>
        /// <param name="messages">List of messages. On return, this parameter may have been updated to contain all messages which are 
        /// related to the method call and should be considered when the method call fails or unexpected behaviour occurs.</param>
		/// <remarks>
        /// [Supported by SystemDesk automation: no - getter-only object]
        /// </remarks>
		/// \endif
        public bool TryGetNetworkSignals(out IEntityList<torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComNetworkSignal> value, params EntityMessageContainer[] messages)
        {
            return TryGetNetworkSignals(out value, ErrorHandlingEnum.DoActionWithMessages, messages);
        }

        
        internal bool InternalCheckGetNetworkSignals(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            return success;
        }

		/// \if EXTERNAL
        /// <returns>Returns true if property <see cref="NetworkSignals"/> can be fetched without restrictions, otherwise false.</returns>
        /// <remarks>
        /// [Supported by SystemDesk automation: no - getter-only object]
        /// </remarks>
		/// \endif
        public bool CheckGetNetworkSignals(params EntityMessageContainer[] messages)
        {
            return CheckGetNetworkSignals(ErrorHandlingEnum.DoActionWithMessages, messages);
        }
        internal bool CheckGetNetworkSignals(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.SetPropertyError)
                PropertyErrorMessages.Remove(NetworkSignalsPropertyName);

            bool success = CheckNetworkSignals((ErrorHandlingEnum)errorHandling, messages);
            success = success && InternalCheckGetNetworkSignals((ErrorHandlingEnum)errorHandling, messages);
            return success;
        }

        private bool CheckNetworkSignals(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            success = success && InternalCheckNetworkSignals((ErrorHandlingEnum)errorHandling, messages);
            return success;
        }

        private bool InternalCheckNetworkSignals(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            return success;
        }


        /// <summary>
        /// Gets or sets the COM general settings.
        /// </summary>
		/// \if EXTERNAL
        /// <value>This property returns the requested ComGeneral object without any error messages.</value>
        /// <exception cref="CaleriumException(s)">This property uses exceptions to indicate error conditions.</exception>
		/// \endif
        [Category("Debug")]
        public torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComGeneral GeneralSettings
        {
            get
            {
                torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComGeneral value;
                TryGetGeneralSettings(out value, (ErrorHandlingEnum)ErrorHandlingEnum.ThrowException);
                return value;
                
            }
            set
            {
                // In ThrowException mode a failed check surfaces in the check chain rather than
                // through the bool result, which is ignored here.
                TrySetGeneralSettings(value, (ErrorHandlingEnum)ErrorHandlingEnum.ThrowException);
            }
        }

        /// <summary>
        /// Gets or sets the COM general settings.
        /// </summary>
		/// \if EXTERNAL
        /// <value>This property returns the requested ComGeneral object without any possible error messages.</value>
		/// \endif
        [Category("Content")]
        public torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComGeneral GeneralSettingsGui
        {
            get
            {
                torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComGeneral value;
                TryGetGeneralSettings(out value, (ErrorHandlingEnum)ErrorHandlingEnum.SetPropertyError);
                return value;
            }
            set
            {
                // In SetPropertyError mode a rejected value leaves the old settings in place, and
                // the reason is recorded under GeneralSettingsGui.
                TrySetGeneralSettings(value, (ErrorHandlingEnum)ErrorHandlingEnum.SetPropertyError);
            }
        }

        private torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComGeneral GetGeneralSettings()
        {
            return this.generalSettings;
        }

        internal void SetGeneralSettings(torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComGeneral value)
        {
            // Compares references. Assigning the same instance again changes nothing and raises no
            // notification, while null and a non-null value count as different.
            if (this.generalSettings != value)
            {
                this.generalSettings = value;
                // The name "GeneralSettings" matches the role name used in
                // InitializeSubsettedRolls, so listeners and the ownership registry refer to the
                // same property.
                this.NotifyPropertyChanged("GeneralSettings");
            }
        }

        private bool TrySetGeneralSettings(torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComGeneral value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            // SetGeneralSettings runs only after every check has passed. On failure the stored
            // settings stay unchanged and false is returned.
            if (CheckSetGeneralSettings(value, (ErrorHandlingEnum)errorHandling, messages))
                SetGeneralSettings(value);
            else
                success = false;
            return success;
        }

        /// <summary>
        /// Gets or sets the COM general settings.
        /// </summary>
		/// \if EXTERNAL
        /// <param name="value">This parameter passes the ComGeneral.Setting value to the property's
        /// setter. If passed by valid, the set access is granted. In case of an exception at set value, the 
        /// set access is denied and remains unchanged.</param>
        /// <param name="messages">List of messages. On return, this parameter may have been updated to contain all messages which are 
        /// related to the method call and should be considered when the method call fails or unexpected behaviour occurs.</param>
		/// \endif
        public bool TrySetGeneralSettings(torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComGeneral value, params EntityMessageContainer[] messages)
        {
            return TrySetGeneralSettings(value, ErrorHandlingEnum.DoActionWithMessages, messages);
        }

        /// <summary>
        /// Always returns true for any value, including null, so the value passed in never affects
        /// whether it can be set.
        /// </summary>
        internal bool InternalCheckSetGeneralSettings(torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComGeneral value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            return success;
        }

		/// \if EXTERNAL
        /// <returns>Returns true if property <see cref="GeneralSettings"/> can be set for the given value
        /// without restrictions, otherwise false.</returns>
        /// \endif
        public bool CheckSetGeneralSettings(torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComGeneral value, params EntityMessageContainer[] messages)
        {
            return CheckSetGeneralSettings(value, ErrorHandlingEnum.DoActionWithMessages, messages);
        }

        internal bool CheckSetGeneralSettings(torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComGeneral value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.SetPropertyError)
                PropertyErrorMessages.Remove(GeneralSettingsPropertyName);

            // Setting is allowed only when the entity is writeable. Reading has no such check, so
            // a read-only configuration can still be read but not changed.
            bool success = CheckIsWriteable((ErrorHandlingEnum)errorHandling, messages);
            // Runs only when the writeable check passes, so a read-only entity reports just the
            // writeability messages.
            success = success && CheckGeneralSettings((ErrorHandlingEnum)errorHandling, messages);
            success = success && InternalCheckSetGeneralSettings(value, (ErrorHandlingEnum)errorHandling, messages);
            return success;
        }

        private bool TryGetGeneralSettings(out torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComGeneral value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            // Unlike the setter, the getter skips CheckIsWriteable, so reading stays possible on
            // entities that cannot be written.
            if (CheckGetGeneralSettings(errorHandling, messages))
                value = GetGeneralSettings();
            else
            {
                success = false;
                value = null;
            }
            return success;
        }

        /// <summary>
        /// Gets or sets the COM general settings.
        /// </summary>
		/// \if EXTERNAL
        /// <param name="value">This parameter returns the requested ComGeneral object if 
        /// the operation is successful. In case of an exception value remains unchanged and data access is denied.</param>
        /// <param name="messages">List of messages. On return, this parameter may have been updated to contain all messages which are 
        /// related to the method call and should be considered when the method call fails or unexpected behaviour occurs.</param>
        /// <remarks>
        /// [Supported by SystemDesk automation: yes - read-only object]
        /// <br />
        /// <br />
        /// XML-API: Read Element
        /// </remarks>
		/// \endif
        public bool TryGetGeneralSettings(out torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComGeneral value, params EntityMessageContainer[] messages)
        {
            return TryGetGeneralSettings(out value, ErrorHandlingEnum.DoActionWithMessages, messages);
        }

        
        internal bool InternalCheckGetGeneralSettings(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            return success;
        }

		/// \if EXTERNAL
        /// <returns>Returns true if property <see cref="GeneralSettings"/> can be fetched without restrictions, otherwise false.</returns>
        /// <remarks>
        /// [Supported by SystemDesk automation: yes - read-only object]
        /// <br />
        /// <br />
        /// XML-API: Read Element
        /// </remarks>
		/// \endif
        public bool CheckGetGeneralSettings(params EntityMessageContainer[] messages)
        {
            return CheckGetGeneralSettings(ErrorHandlingEnum.DoActionWithMessages, messages);
        }
        internal bool CheckGetGeneralSettings(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Getter and setter share the key GeneralSettingsGui, so a read in SetPropertyError
            // mode also clears an error left by an earlier rejected set.
            if (errorHandling == ErrorHandlingEnum.SetPropertyError)
                PropertyErrorMessages.Remove(GeneralSettingsPropertyName);

            bool success = CheckGeneralSettings((ErrorHandlingEnum)errorHandling, messages);
            success = success && InternalCheckGetGeneralSettings((ErrorHandlingEnum)errorHandling, messages);
            return success;
        }

        private bool CheckGeneralSettings(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            success = success && InternalCheckGeneralSettings((ErrorHandlingEnum)errorHandling, messages);
            return success;
        }

        private bool InternalCheckGeneralSettings(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            return success;
        }


        /// <summary>
        /// Builds fresh empty lists. Both the default constructor and the OR mapper constructor
        /// depend on this, so the lists exist before any registration or access.
        /// </summary>
        private void Initialize()
        {
            this.comSignals = new torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComSignal>();
            this.comIPdus = new torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComIPdu>();
            this.comIPduGroups = new torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComIPduGroup>();
            this.networkSignals = new torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComNetworkSignal>();
        }

        private void InitializeByConstructor()
        {
            Initialize();
            InternalInitialize();
            // The GetType check means only an object whose runtime type is exactly
            // ComConfiguration registers its owned lists here. A derived class must call
            // InitializeSubsettedRolls itself, so the registration runs once and after its own
            // fields exist.
            if (GetType() == typeof(ComConfiguration))
            {
                InitializeSubsettedRolls();
            }
            // MakePersistent runs only for the exact type and only after the owned lists are
            // registered. A derived type persists itself once its own setup is complete, so a
            // half-built object is never made persistent.
            if (GetType() == typeof(ComConfiguration))
            {
                MakePersistent();
            }
        }

        private void InternalInitialize()
        {
        }

        /// <summary>
        /// Initializes the object when materializing from the DB. 
        ///S houldn't be called by user code.
        /// </summary>
		/// \if EXTERNAL
        /// <remarks>
        /// This method is used internally by specific OR Mappers (i.e. WilsonORMapper) to initialize the EPS class and 
        /// is not intended for direct DAPI usage.
        /// </remarks>
		/// \endif
        public override void InitializeByORMapper()
        {
            // The base class initializes first, then this class's own hook runs. The same
            // exact-type rule applies as in construction, so derived mapped types register their
            // own roles.
            base.InitializeByORMapper();
            this.InternalInitialize();
            if (GetType() == typeof(ComConfiguration))
            {
                InitializeSubsettedRolls();
            }
        }

        private void InitializeForDeepCopy(ComConfiguration source, ICopyProtocol copyProtocol)
        {
        }

        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // An entity that is already copied in this run is returned from the protocol rather
            // than cloned again. Two references to the same source therefore map to one clone, and
            // a cycle back to this object ends here instead of recursing.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            else
            {
                ComConfiguration clone = new ComConfiguration(this, CopyKind.DeepCopy, copyProtocol);
                // The copy constructor registers no owned entities. InitializeByORMapper does that
                // for the clone, through InitializeSubsettedRolls, after all lists and the general
                // settings are copied. Without this call the clone would own no children.
                clone.InitializeByORMapper();
                return clone;
            }
        }

        public override object ShallowCopy()
        {
            // The shallow path never uses copyProtocol in this class, so null is passed.
            // InitializeShallowCopy then handles whatever setup the base type needs for a shallow
            // clone.
            ComConfiguration clone = new ComConfiguration(this, CopyKind.ShallowCopy, null);
            clone.InitializeShallowCopy(this);
            return clone;
        }

        /// <summary>
        /// Registers the four child lists and the general settings as owned by this configuration,
        /// and then lets the base class register its own roles. It must run after the fields hold
        /// their final instances, because registration sees the objects present at that moment.
        /// </summary>
        protected override void InitializeSubsettedRolls()
        {
            OwnedEntities.RegisterEntityList(comSignals);
            OwnedEntities.RegisterEntityList(comIPdus);
            OwnedEntities.RegisterEntityList(comIPduGroups);
            OwnedEntities.RegisterEntityList(networkSignals);
            // generalSettings may be null here after a deep copy of a source without settings.
            OwnedEntities.RegisterEntity(generalSettings, this, "GeneralSettings");
            base.InitializeSubsettedRolls();
        }

        #endregion
    }
}
