/*
 * Holds the public parameters of a CAN interface configuration as one container in a parameter
 * tree: ten boolean switches, one long count and one enumeration value. Both constructors run
 * _init, which creates one Parameter object per setting, owned by this container and keyed by the
 * setting's name, and gives every one except the enumeration a starting value. Each public
 * property passes reads and writes straight to its Parameter's GetValue and SetValue, so the
 * Parameter objects hold all of the container's per-setting state. A static table, shared by every
 * instance, lists the same twelve names with their definition paths for callers of
 * GetPropertyInformation. A few IModuleContainer members are forwarded to same-named members
 * reached through this instance.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    using torneTec.Common.ViVaModuleInterfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;
    using torneTec.CmnEcuConfigBaseServices;
   
    /// <summary>
    /// This container contains the public configuration (parameters) of the CAN Interface. <br/>
    /// <br/><b>Origin:</b> AUTOSAR_ECUC
    /// <br/><b>Multiplicity:</b> 1...1
    /// <br/><b>ReferencePath:</b> /torneTec_Sim/CanIf/CanIfPublicConfiguration
    /// <br/>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:caa733e5-3d3e-4fc4-a494-431e81c02f56")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanIfPublicConfiguration")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration")]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Choice)]
    [global::System.ComponentModel.Description("This container contains the public configuration (parameters) of the CAN Interface.")]
    [global::System.ComponentModel.Category("CanIfPublicConfiguration")]
    [global::System.ComponentModel.Browsable(false)]
    public class CanIfPublicConfiguration : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.ICanIfPublicConfiguration, torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome
    {
        #region Member Variables
        
        /// <summary>
        /// Each of these twelve fields wraps one setting in a Parameter&lt;T&gt; that _init creates
        /// with this container as owner. The fields stay null until _init runs, which is why both
        /// constructors call it before any property can be used.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanIfDevErrorDetect;
        /// <summary>
        /// Given true by _init, like _CanIfDevErrorDetect and _CanIfVersionInfoApi; all other
        /// boolean fields start false.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanIfMultipleDriverSupport;
        /// <summary>
        /// The only integer setting, typed long rather than int; _init gives it the starting value
        /// 1.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _CanIfNumberOfCanHwUnits;
        /// <summary>
        /// Typed with the enumeration from the interfaces namespace. Unlike the other eleven fields
        /// it gets no SetValue call in _init, so its starting state is whatever a freshly built
        /// Parameter of that enum type holds.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumCanIfPublicHandleTypeEnum> _CanIfPublicHandleTypeEnum;
        /// <summary>
        /// This field and the six declared after it, down to _CanIfSetDynamicTxIdApi, all start
        /// false after _init.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanIfPublicPnSupport;
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanIfPublicTxConfirmPollingSupport;
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanIfPublicWakeupCheckValidSupport;
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanIfReadRxPduDataApi;
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanIfReadRxPduNotifyStatusApi;
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanIfReadTxPduNotifyStatusApi;
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanIfSetDynamicTxIdApi;
        /// <summary>
        /// Given true by _init, matching the "true" DefaultValue string on its property.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanIfVersionInfoApi;


        #endregion
        #region Constructors
        
        /// <summary>
        /// Constructor, needed for reflection.
        /// </summary>
        public CanIfPublicConfiguration()
        {
            // The implicit parameterless base constructor runs before this line. Without the _init
            // call every Parameter field would remain null, and the first property get or set
            // would throw NullReferenceException.
            _init();
        }
        
        /// <summary>
        /// Constructor with parameters name and parent
        /// </summary>
        /// <param name="name">Container name</param>
        /// <param name="parent">Container parent</param>
        public CanIfPublicConfiguration(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            // base(parent, name) has already run when _init is reached, so the Parameter objects
            // are created for an instance that already has its parent and name. Both constructors
            // leave the twelve settings in the same starting state.
            _init();
        }
        #endregion
        #region Properties
        /// <summary>
        /// Enables and disables the development error detection and notification mechanism. <br/>
        /// <br/>
        /// True: Enabled<br/>
        /// False: Disabled<br/>
        /// <br/><b>Origin:</b> AUTOSAR_ECUC
        /// <br/><b>Multiplicity:</b> 1...1
        /// <br/><b>ReferencePath:</b> /torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfDevErrorDetect
        /// <br/> 
        /// <br/>
        /// </summary>
        [global::System.ComponentModel.DefaultValue("true")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfDevErrorDetect")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Remove)]
        [global::System.ComponentModel.Description("Enables and disables the development error detection and notification mechanism.\r\n\r\n                                True: Enabled\r\n                                False: Disabled")]
        [global::System.ComponentModel.Category("CanIfPublicConfiguration")]
        public bool CanIfDevErrorDetect
        {
            // Reads the flag from the Parameter built in _init. Until a setter runs, it returns
            // true, the value _init assigns and the value named by the DefaultValue string above.
            get
            {
                return _CanIfDevErrorDetect.GetValue();
            }
            set
            {
                // Hands the value to the Parameter with no check in this class. A repeated
                // assignment of the same value simply repeats the SetValue call.
                _CanIfDevErrorDetect.SetValue(value);
            }
        }

        /// <summary>
        /// Selects support for multiple CAN Drivers. <br/>
        /// <br/>
        /// True: Enabled<br/>
        /// False: Disabled<br/>
        /// <br/><b>Origin:</b> AUTOSAR_ECUC
        /// <br/><b>Multiplicity:</b> 1...1
        /// <br/><b>ReferencePath:</b> /torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfMultipleDriverSupport
        /// <br/> 
        /// <br/>
        /// </summary>
        [global::System.ComponentModel.DefaultValue("true")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfMultipleDriverSupport")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Remove)]
        [global::System.ComponentModel.Description("Selects support for multiple CAN Drivers.\r\n\r\n                                True: Enabled\r\n                                False: Disabled")]
        [global::System.ComponentModel.Category("CanIfPublicConfiguration")]
        public bool CanIfMultipleDriverSupport
        {
            // Uses the same pass-through pattern as CanIfDevErrorDetect and likewise reads true
            // right after construction.
            get
            {
                return _CanIfMultipleDriverSupport.GetValue();
            }
            set
            {
                // This class keeps no copy of the value; the Parameter field is its only storage
                // for this setting.
                _CanIfMultipleDriverSupport.SetValue(value);
            }
        }

        /// <summary>
        /// Number of served CAN hardware units.<br/>
        /// Range: 1..max. number of underlying supported CAN Hardware units<br/>
        /// <br/><b>Origin:</b> AUTOSAR_ECUC
        /// <br/><b>Multiplicity:</b> 1...1
        /// <br/><b>ReferencePath:</b> /torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfNumberOfCanHwUnits
        /// <br/> 
        /// <br/>
        /// </summary>
        [global::System.ComponentModel.DefaultValue("1")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfNumberOfCanHwUnits")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("-9223372036854775808")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Remove)]
        [global::System.ComponentModel.Description("Number of served CAN hardware units.\r\n\r\n                                Range: 1..max. number of underlying supported CAN Hardware units")]
        [global::System.ComponentModel.Category("CanIfPublicConfiguration")]
        public long CanIfNumberOfCanHwUnits
        {
            // Returns the long held by the Parameter, which _init sets to 1. The getter does no
            // conversion or clamping of its own.
            get
            {
                return _CanIfNumberOfCanHwUnits.GetValue();
            }
            set
            {
                // This setter performs no range test, so a value such as 0 or -5 is passed to
                // SetValue unchanged. Any limit handling is left to Parameter<long>.
                _CanIfNumberOfCanHwUnits.SetValue(value);
            }
        }

        /// <summary>
        /// This parameter is used to configure the Can_HwHandleType. The Can_HwHandleType represents the hardware object handles of a CAN hardware unit. For CAN hardware units with more than 255 HW objects the extended range shall be used (UINT16). <br/>
        /// <br/><b>Origin:</b> AUTOSAR_ECUC
        /// <br/><b>Multiplicity:</b> 1...1
        /// <br/><b>ReferencePath:</b> /torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfPublicHandleTypeEnum
        /// <br/> 
        /// <br/>
        /// </summary>
        [global::System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfPublicHandleTypeEnum")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.EnumerationOrFunctionName)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Remove)]
        [global::System.ComponentModel.Description("This parameter is used to configure the Can_HwHandleType. The Can_HwHandleType represents the hardware object handles of a CAN hardware unit. For CAN hardware units with more than 255 HW objects the extended range shall be used (UINT16).")]
        [global::System.ComponentModel.Category("CanIfPublicConfiguration")]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumCanIfPublicHandleTypeEnum CanIfPublicHandleTypeEnum
        {
            // _init assigns no value to this Parameter, so what a read returns before any set
            // depends on how Parameter treats an unassigned enum. Every other getter in this class
            // has a starting value to return.
            get
            {
                return _CanIfPublicHandleTypeEnum.GetValue();
            }
            set
            {
                // Within this class, assigning through this setter is the only way this setting
                // receives a value, because _init leaves it unset.
                _CanIfPublicHandleTypeEnum.SetValue(value);
            }
        }

        /// <summary>
        /// Selects support of Partial Networking features in CanIf.<br/>
        /// True: Enabled<br/>
        /// False:  Disabled<br/>
        /// <br/><b>Origin:</b> AUTOSAR_ECUC
        /// <br/><b>Multiplicity:</b> 1...1
        /// <br/><b>ReferencePath:</b> /torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfPublicPnSupport
        /// <br/> 
        /// <br/>
        /// </summary>
        [global::System.ComponentModel.DefaultValue("false")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfPublicPnSupport")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Remove)]
        [global::System.ComponentModel.Description("Selects support of Partial Networking features in CanIf.\r\n                                True: Enabled\r\n                                False:  Disabled")]
        [global::System.ComponentModel.Category("CanIfPublicConfiguration")]
        public bool CanIfPublicPnSupport
        {
            // Returns false until a caller sets it. The SetValue(false) in _init and the "false"
            // DefaultValue string agree.
            get
            {
                return _CanIfPublicPnSupport.GetValue();
            }
            set
            {
                // Setting this only changes the stored parameter. Nothing in this class reacts to
                // the change or adjusts any other setting in response.
                _CanIfPublicPnSupport.SetValue(value);
            }
        }

        /// <summary>
        /// Configuration parameter to enable/disable the API to poll for Tx <br/>
        /// Confirmation state. <br/>
        /// <br/><b>Origin:</b> AUTOSAR_ECUC
        /// <br/><b>Multiplicity:</b> 1...1
        /// <br/><b>ReferencePath:</b> /torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfPublicTxConfirmPollingSupport
        /// <br/> 
        /// <br/>
        /// </summary>
        [global::System.ComponentModel.DefaultValue("false")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfPublicTxConfirmPollingSupport")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Remove)]
        [global::System.ComponentModel.Description("Configuration parameter to enable/disable the API to poll for Tx \r\n                                Confirmation state.")]
        [global::System.ComponentModel.Category("CanIfPublicConfiguration")]
        public bool CanIfPublicTxConfirmPollingSupport
        {
            // Like every getter here, it depends on _init having created the field, and both
            // constructors guarantee that.
            get
            {
                return _CanIfPublicTxConfirmPollingSupport.GetValue();
            }
            set
            {
                // Stores through SetValue. The property name, the string passed to the Parameter
                // constructor in _init, the ShortName-style DefinitionRef path and the
                // propertyInformation entry all use the same name, so a rename must touch every
                // one of them.
                _CanIfPublicTxConfirmPollingSupport.SetValue(value);
            }
        }

        /// <summary>
        /// Selects support for wake up validation<br/>
        /// True: Enabled<br/>
        /// False: Disabled<br/>
        /// <br/><b>Origin:</b> AUTOSAR_ECUC
        /// <br/><b>Multiplicity:</b> 1...1
        /// <br/><b>ReferencePath:</b> /torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfPublicWakeupCheckValidSupport
        /// <br/> 
        /// <br/>
        /// </summary>
        [global::System.ComponentModel.DefaultValue("false")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfPublicWakeupCheckValidSupport")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Remove)]
        [global::System.ComponentModel.Description("Selects support for wake up validation\r\n                                True: Enabled\r\n                                False: Disabled")]
        [global::System.ComponentModel.Category("CanIfPublicConfiguration")]
        public bool CanIfPublicWakeupCheckValidSupport
        {
            // Reads false after construction. The last segment of the DefinitionRef path above is
            // the property name itself.
            get
            {
                return _CanIfPublicWakeupCheckValidSupport.GetValue();
            }
            set
            {
                // The only effect is the SetValue call; there is no validation and no other side
                // effect.
                _CanIfPublicWakeupCheckValidSupport.SetValue(value);
            }
        }

        /// <summary>
        /// Enables / Disables the API CanIf_ReadRxPduData() for reading received L-PDU data.<br/>
        /// <br/> 
        /// True: Enabled<br/>
        /// False: Disabled<br/>
        /// <br/><b>Origin:</b> AUTOSAR_ECUC
        /// <br/><b>Multiplicity:</b> 1...1
        /// <br/><b>ReferencePath:</b> /torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfReadRxPduDataApi
        /// <br/> 
        /// <br/>
        /// </summary>
        [global::System.ComponentModel.DefaultValue("false")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfReadRxPduDataApi")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Remove)]
        [global::System.ComponentModel.Description("Enables / Disables the API CanIf_ReadRxPduData() for reading received L-PDU data.\r\n\r\n                                True: Enabled\r\n                                False: Disabled")]
        [global::System.ComponentModel.Category("CanIfPublicConfiguration")]
        public bool CanIfReadRxPduDataApi
        {
            // Starts false and is stored in its own Parameter, apart from the other read-API
            // switches.
            get
            {
                return _CanIfReadRxPduDataApi.GetValue();
            }
            set
            {
                // Only records the choice. It neither reads nor changes
                // CanIfReadRxPduNotifyStatusApi; the two settings are stored independently.
                _CanIfReadRxPduDataApi.SetValue(value);
            }
        }

        /// <summary>
        /// Enables and disables the API for reading the received L-PDU data. <br/>
        /// <br/>
        /// True: Enabled<br/>
        /// False: Disabled<br/>
        /// <br/><b>Origin:</b> AUTOSAR_ECUC
        /// <br/><b>Multiplicity:</b> 1...1
        /// <br/><b>ReferencePath:</b> /torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfReadRxPduNotifyStatusApi
        /// <br/> 
        /// <br/>
        /// </summary>
        [global::System.ComponentModel.DefaultValue("false")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfReadRxPduNotifyStatusApi")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Remove)]
        [global::System.ComponentModel.Description("Enables and disables the API for reading the received L-PDU data.\r\n\r\n                                True: Enabled\r\n                                False: Disabled")]
        [global::System.ComponentModel.Category("CanIfPublicConfiguration")]
        public bool CanIfReadRxPduNotifyStatusApi
        {
            // Returns this setting's own flag, false after construction, whatever the neighbouring
            // read-API flags hold.
            get
            {
                return _CanIfReadRxPduNotifyStatusApi.GetValue();
            }
            set
            {
                // Writes through to this setting's own Parameter only.
                _CanIfReadRxPduNotifyStatusApi.SetValue(value);
            }
        }

        /// <summary>
        /// Enables and disables the API for reading the notification status of transmit and receive L-PDUs.<br/>
        /// <br/> 
        /// True: Enabled<br/>
        /// False: Disabled<br/>
        /// <br/><b>Origin:</b> AUTOSAR_ECUC
        /// <br/><b>Multiplicity:</b> 1...1
        /// <br/><b>ReferencePath:</b> /torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfReadTxPduNotifyStatusApi
        /// <br/> 
        /// <br/>
        /// </summary>
        [global::System.ComponentModel.DefaultValue("false")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfReadTxPduNotifyStatusApi")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Remove)]
        [global::System.ComponentModel.Description("Enables and disables the API for reading the notification status of transmit and receive L-PDUs.\r\n\r\n                                True: Enabled\r\n                                False: Disabled")]
        [global::System.ComponentModel.Category("CanIfPublicConfiguration")]
        public bool CanIfReadTxPduNotifyStatusApi
        {
            // Reads false until set; _init seeds it in the same block of false-valued booleans as
            // the two receive-side flags.
            get
            {
                return _CanIfReadTxPduNotifyStatusApi.GetValue();
            }
            set
            {
                // Passes the value on as is. Turning it on does not switch on any related flag in
                // this class.
                _CanIfReadTxPduNotifyStatusApi.SetValue(value);
            }
        }

        /// <summary>
        /// Enables and disables the API for reconfiguration of the  CAN Identifier for each Transmit L-PDU.<br/>
        /// <br/> 
        /// True: Enabled<br/>
        /// False: Disabled<br/>
        /// <br/><b>Origin:</b> AUTOSAR_ECUC
        /// <br/><b>Multiplicity:</b> 1...1
        /// <br/><b>ReferencePath:</b> /torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfSetDynamicTxIdApi
        /// <br/> 
        /// <br/>
        /// </summary>
        [global::System.ComponentModel.DefaultValue("false")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfSetDynamicTxIdApi")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Remove)]
        [global::System.ComponentModel.Description("Enables and disables the API for reconfiguration of the  CAN Identifier for each Transmit L-PDU.\r\n\r\n                                True: Enabled\r\n                                False: Disabled")]
        [global::System.ComponentModel.Category("CanIfPublicConfiguration")]
        public bool CanIfSetDynamicTxIdApi
        {
            // The last of the booleans that _init seeds with false; it returns that value until a
            // caller assigns one.
            get
            {
                return _CanIfSetDynamicTxIdApi.GetValue();
            }
            set
            {
                // Records the flag through SetValue with no further logic in this class.
                _CanIfSetDynamicTxIdApi.SetValue(value);
            }
        }

        /// <summary>
        /// Enables and disables the API  for reading the version information about the CAN Interface. <br/>
        /// <br/>
        /// True: Enabled<br/>
        /// False: Disabled<br/>
        /// <br/><b>Origin:</b> AUTOSAR_ECUC
        /// <br/><b>Multiplicity:</b> 1...1
        /// <br/><b>ReferencePath:</b> /torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfVersionInfoApi
        /// <br/> 
        /// <br/>
        /// </summary>
        [global::System.ComponentModel.DefaultValue("true")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfVersionInfoApi")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Remove)]
        [global::System.ComponentModel.Description("Enables and disables the API  for reading the version information about the CAN Interface.\r\n\r\n                                True: Enabled\r\n                                False: Disabled")]
        [global::System.ComponentModel.Category("CanIfPublicConfiguration")]
        public bool CanIfVersionInfoApi
        {
            // One of three boolean settings that start true, together with CanIfDevErrorDetect and
            // CanIfMultipleDriverSupport.
            get
            {
                return _CanIfVersionInfoApi.GetValue();
            }
            set
            {
                // Stores through SetValue exactly like the other eleven setters. No setter in this
                // class touches any field but its own.
                _CanIfVersionInfoApi.SetValue(value);
            }
        }
        
        #endregion
        
        /// <summary>
        /// Initialisation of member variables and containers.
        /// This method must be called whenever the container is instantiated.
        /// </summary>
        private void _init()
        {
            // Builds each Parameter with this container as owner and the property name as key,
            // then, for all but the enumeration, sets its starting value. Each field has to be
            // constructed before its SetValue call, since calling SetValue on the still-null field
            // would throw NullReferenceException.
            _CanIfDevErrorDetect = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this,"CanIfDevErrorDetect");
            // Starting value true, matching the DefaultValue attribute on CanIfDevErrorDetect.
            _CanIfDevErrorDetect.SetValue(true);
            
            _CanIfMultipleDriverSupport = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this,"CanIfMultipleDriverSupport");
            // Also starts true, the second of the three settings seeded that way.
            _CanIfMultipleDriverSupport.SetValue(true);
            
            _CanIfNumberOfCanHwUnits = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this,"CanIfNumberOfCanHwUnits");
            // Seeds the hardware-unit count with 1, the same value as the "1" DefaultValue string
            // on its property.
            _CanIfNumberOfCanHwUnits.SetValue(1);
            
            // This Parameter is created without a following SetValue call, so _init gives this
            // setting no starting value; see the property getter.
            _CanIfPublicHandleTypeEnum = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumCanIfPublicHandleTypeEnum>(this,"CanIfPublicHandleTypeEnum");
            
            // From here through _CanIfSetDynamicTxIdApi, each boolean is created and immediately
            // seeded false.
            _CanIfPublicPnSupport = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this,"CanIfPublicPnSupport");
            _CanIfPublicPnSupport.SetValue(false);
            
            _CanIfPublicTxConfirmPollingSupport = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this,"CanIfPublicTxConfirmPollingSupport");
            _CanIfPublicTxConfirmPollingSupport.SetValue(false);
            
            _CanIfPublicWakeupCheckValidSupport = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this,"CanIfPublicWakeupCheckValidSupport");
            _CanIfPublicWakeupCheckValidSupport.SetValue(false);
            
            _CanIfReadRxPduDataApi = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this,"CanIfReadRxPduDataApi");
            // Seeded false, like its two notification-status neighbours that follow.
            _CanIfReadRxPduDataApi.SetValue(false);
            
            _CanIfReadRxPduNotifyStatusApi = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this,"CanIfReadRxPduNotifyStatusApi");
            _CanIfReadRxPduNotifyStatusApi.SetValue(false);
            
            _CanIfReadTxPduNotifyStatusApi = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this,"CanIfReadTxPduNotifyStatusApi");
            _CanIfReadTxPduNotifyStatusApi.SetValue(false);
            
            _CanIfSetDynamicTxIdApi = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this,"CanIfSetDynamicTxIdApi");
            // Last of the false-seeded booleans.
            _CanIfSetDynamicTxIdApi.SetValue(false);
            
            _CanIfVersionInfoApi = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this,"CanIfVersionInfoApi");
            // The last of the three settings seeded true.
            _CanIfVersionInfoApi.SetValue(true);
            // _init produces no result. A second call would replace all twelve Parameter objects
            // with fresh ones carrying the starting values, discarding any values set in between.
            return;
        }
        
        /// <summary>
        /// Retrieves meta information about all declared parameters and containers of this container.
        /// For each parameter and container there will be one instance of ContainerPropertyInformation.
        /// </summary>
        /// <returns>List of declared properties.</returns>
        public override global::System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            // Returns the same static array object on every call and for every instance, without
            // building a new list. Its twelve entries follow the field order, and each carries a
            // property name, the Remove property type and one definition path.
            return propertyInformation;
        }
        
        /// <summary>
        /// Initialized once for the type and shared by all instances. Each entry's path array holds
        /// exactly one string, equal to that property's DefinitionRef attribute, and each entry
        /// name equals the matching property name.
        /// </summary>
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = {
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfDevErrorDetect", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Remove, new string[] {"/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfDevErrorDetect"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfMultipleDriverSupport", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Remove, new string[] {"/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfMultipleDriverSupport"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfNumberOfCanHwUnits", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Remove, new string[] {"/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfNumberOfCanHwUnits"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfPublicHandleTypeEnum", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Remove, new string[] {"/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfPublicHandleTypeEnum"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfPublicPnSupport", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Remove, new string[] {"/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfPublicPnSupport"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfPublicTxConfirmPollingSupport", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Remove, new string[] {"/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfPublicTxConfirmPollingSupport"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfPublicWakeupCheckValidSupport", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Remove, new string[] {"/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfPublicWakeupCheckValidSupport"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfReadRxPduDataApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Remove, new string[] {"/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfReadRxPduDataApi"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfReadRxPduNotifyStatusApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Remove, new string[] {"/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfReadRxPduNotifyStatusApi"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfReadTxPduNotifyStatusApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Remove, new string[] {"/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfReadTxPduNotifyStatusApi"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfSetDynamicTxIdApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Remove, new string[] {"/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfSetDynamicTxIdApi"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfVersionInfoApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Remove, new string[] {"/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfVersionInfoApi"}),};
        
        #region methods defined by explicit interface: torneTec.CmnEcuConfigBaseServices.IModuleContainer
        /// <summary>
        /// Explicit implementation, reachable only through a reference typed as IModuleContainer.
        /// </summary>
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
        	// this.SetName cannot bind to this explicit implementation, because explicit interface
        	// members are not reachable by simple name. The call therefore goes to the other
        	// SetName visible on this instance and does not recurse. Casting this to
        	// IModuleContainer here would recurse without end.
        	this.SetName(name);
        	return;
        }
        
        /// <summary>
        /// Lets IModuleContainer callers test a name before calling SetName; the answer comes from
        /// the CheckSetName reachable on this instance.
        /// </summary>
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
        	// As with SetName above, the call binds to the non-interface member rather than back
        	// to this method.
        	return this.CheckSetName(name);
        }
        /// <summary>
        /// Read-only through the interface; there is no setter here even if the instance member has
        /// one.
        /// </summary>
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                // Returns the instance's own DefinitionReference member, not the DefinitionRef
                // attribute string directly.
                return this.DefinitionReference;
            }
        }
        
        /// <summary>
        /// Both accessors forward to the Description member of this instance. That member is a
        /// runtime value, separate from the fixed ComponentModel Description attribute text on the
        /// class.
        /// </summary>
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get
            {
                // Resolves to the instance member, not to this explicit property, for the same
                // reason as SetName.
                return this.Description;
            }
            set
            {
                // Changes only the instance's Description. The Description attribute on the class
                // is compile-time metadata and stays as declared.
                this.Description = value;
            }
        }
        #endregion
    }
}
