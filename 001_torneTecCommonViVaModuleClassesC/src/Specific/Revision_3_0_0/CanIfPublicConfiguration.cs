/*
 * Holds the twelve public CAN Interface configuration parameters of one container as typed
 * Parameter objects, and exposes each one as a property carrying its definition path,
 * multiplicity, parameter kind and default. Both constructors run the base constructor first and
 * then _init, which creates every Parameter with this container as owner and the property's own
 * name, and gives every parameter except the handle type a starting value. The property getters
 * and setters do no work of their own; each forwards to the matching Parameter's GetValue or
 * SetValue. GetPropertyInformation returns one static table, shared by all instances, that lists
 * each property's name, kind and definition path. The explicit IModuleContainer members pass
 * naming, definition-reference and description access straight to ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using torneTec.CmnEcuConfigBaseServices;

    /// <summary>
    /// The class attributes declare a lower and upper multiplicity of 1 and a definition path that
    /// is the prefix of every property's DefinitionRefAttribute and of every path in
    /// propertyInformation. Browsable(false) is the standard component-model flag that keeps
    /// designers such as a property grid from listing the type.
    /// </summary>
    [global::System.ComponentModel.CategoryAttribute("CanIfPublicConfiguration")]
    [global::System.ComponentModel.DescriptionAttribute("This container contains the public configuration (parameters) of the CAN Interface.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:caa733e5-3d3e-4fc4-a494-431e81c02f56")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanIfPublicConfiguration")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration")]
    [global::System.ComponentModel.Browsable(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(default(EnumContainerType))]
    [global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class CanIfPublicConfiguration : ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ICanIfPublicConfiguration, IModuleContainer
    {
        
        /// <summary>
        /// Each backing field is a Parameter&lt;T&gt; rather than a plain value, and it stays null
        /// until _init assigns it. Every property accessor therefore depends on the constructors
        /// having run _init. The field name is the property name with a leading underscore, and
        /// _init passes the property name without it.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Boolean> _CanIfDevErrorDetect;
        
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Boolean> _CanIfMultipleDriverSupport;
        
        /// <summary>
        /// Typed Int64 to match the NUMERICAL_VALUE kind on its property. _init seeds it with the
        /// int literal 1, which widens implicitly to Int64.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Int64> _CanIfNumberOfCanHwUnits;
        
        /// <summary>
        /// This is the only parameter typed by an enum from the interfaces assembly. Unlike the
        /// other eleven, it gets no SetValue call in _init, so it starts with whatever the
        /// Parameter holds right after construction.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumCanIfPublicHandleTypeEnum> _CanIfPublicHandleTypeEnum;
        
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Boolean> _CanIfPublicPnSupport;
        
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Boolean> _CanIfPublicTxConfirmPollingSupport;
        
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Boolean> _CanIfPublicWakeupCheckValidSupport;
        
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Boolean> _CanIfReadRxPduDataApi;
        
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Boolean> _CanIfReadRxPduNotifyStatusApi;
        
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Boolean> _CanIfReadTxPduNotifyStatusApi;
        
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Boolean> _CanIfSetDynamicTxIdApi;
        
        /// <summary>
        /// There are twelve backing fields in all: one per public property, one per creation step
        /// in _init and one per entry in propertyInformation. Adding or renaming a parameter means
        /// touching all four places so that they stay aligned.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Boolean> _CanIfVersionInfoApi;
        /// <summary>
        /// Creates a container without passing a parent or name to the base. base() runs before the
        /// body, so ContainerBase is fully constructed while the parameter fields are still null.
        /// </summary>
        public CanIfPublicConfiguration() : 
                base()
        {
            // Runs after the base constructor returns. Until this call completes, every parameter
            // field is null and any property access would throw a NullReferenceException.
            this._init();
        }
        
        /// <summary>
        /// Attaches the container under the given parent home with the given name. Both arguments
        /// go to ContainerBase unchanged; this class adds no check of its own on null or duplicate
        /// names.
        /// </summary>
        public CanIfPublicConfiguration(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, global::System.String name) : 
                base(parent, name)
        {
            // Runs the same _init as the parameterless constructor, so both construction paths end
            // with the same twelve parameters and the same starting values.
            this._init();
        }

        
        /// <summary>
        /// DefaultValueAttribute is metadata only and never assigns the field. The starting value
        /// true that a new instance gets comes from _init, so the attribute and _init must be
        /// edited together to keep them in step. LITERAL_VALUE marks a plain boolean flag, as
        /// opposed to the NUMERICAL_VALUE and CHOICE kinds used further down.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("CanIfPublicConfiguration")]
        [global::System.ComponentModel.DescriptionAttribute("Enables and disables the development error detection and notification mechanism.\r\n\r\n" +
            "                                True: Enabled\r\n                                False: Disable" +
            "d")]
        [global::System.ComponentModel.DefaultValueAttribute("true")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfDevErrorDetect")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.LITERAL_VALUE)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.DEFINED)]
        public System.Boolean CanIfDevErrorDetect
        {
            get
            {
                // Reads through the Parameter object, so the result is whatever that object
                // currently reports and not a copy cached in this class.
                return this._CanIfDevErrorDetect.GetValue();
            }
            set
            {
                // Hands the value to the Parameter without any validation here; any check on the
                // value belongs to Parameter.SetValue.
                this._CanIfDevErrorDetect.SetValue(value);
            }
        }
        
        /// <summary>
        /// The declared default "true" matches the SetValue(true) in _init. This is one of three
        /// booleans in this container that start enabled.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("CanIfPublicConfiguration")]
        [global::System.ComponentModel.DescriptionAttribute("Selects support for multiple CAN Drivers.\r\n\r\n                                True: Ena" +
            "bled\r\n                                False: Disabled")]
        [global::System.ComponentModel.DefaultValueAttribute("true")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfMultipleDriverSupport")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.LITERAL_VALUE)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.DEFINED)]
        public System.Boolean CanIfMultipleDriverSupport
        {
            get
            {
                return this._CanIfMultipleDriverSupport.GetValue();
            }
            set
            {
                this._CanIfMultipleDriverSupport.SetValue(value);
            }
        }
        
        /// <summary>
        /// MinValue and MaxValue span the full Int64 range, from -9223372036854775808 to
        /// 9223372036854775807, so they bound nothing beyond the type itself. The 1-and-up range in
        /// the description is not checked by this property.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("CanIfPublicConfiguration")]
        [global::System.ComponentModel.DescriptionAttribute("Number of served CAN hardware units.\r\n\r\n                                Range: 1..max. " +
            "number of underlying supported CAN Hardware units")]
        [global::System.ComponentModel.DefaultValueAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfNumberOfCanHwUnits")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("-9223372036854775808")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.NUMERICAL_VALUE)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.DEFINED)]
        public System.Int64 CanIfNumberOfCanHwUnits
        {
            get
            {
                return this._CanIfNumberOfCanHwUnits.GetValue();
            }
            set
            {
                // Passes any Int64 straight to the Parameter, including 0 or a negative count such
                // as -3.
                this._CanIfNumberOfCanHwUnits.SetValue(value);
            }
        }
        
        /// <summary>
        /// CHOICE marks a selection from EnumCanIfPublicHandleTypeEnum. Its DefaultValueAttribute
        /// is an empty string, and _init makes no matching SetValue call, so a new container does
        /// not explicitly pick one of the enum members.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("CanIfPublicConfiguration")]
        [global::System.ComponentModel.DescriptionAttribute("This parameter is used to configure the Can_HwHandleType. The Can_HwHandleType repr" +
            "esents the hardware object handles of a CAN hardware unit. For CAN hardware units" +
            " with more than 255 HW objects the extended range shall be used (UINT16).")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfPublicHandleTypeEnum")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.CHOICE)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.DEFINED)]
        public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumCanIfPublicHandleTypeEnum CanIfPublicHandleTypeEnum
        {
            get
            {
                // Returns the enum value held by the Parameter. Before anything is set, that is
                // whatever the Parameter reports after construction.
                return this._CanIfPublicHandleTypeEnum.GetValue();
            }
            set
            {
                this._CanIfPublicHandleTypeEnum.SetValue(value);
            }
        }
        
        /// <summary>
        /// The declared default "false" matches the SetValue(false) in _init.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("CanIfPublicConfiguration")]
        [global::System.ComponentModel.DescriptionAttribute("Selects support of Partial Networking features in CanIf.\r\n                    " +
            "            True: Enabled\r\n                                False:  Disabled")]
        [global::System.ComponentModel.DefaultValueAttribute("false")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfPublicPnSupport")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.LITERAL_VALUE)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.DEFINED)]
        public System.Boolean CanIfPublicPnSupport
        {
            get
            {
                return this._CanIfPublicPnSupport.GetValue();
            }
            set
            {
                this._CanIfPublicPnSupport.SetValue(value);
            }
        }
        
        /// <summary>
        /// The declared default "false" matches _init.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("CanIfPublicConfiguration")]
        [global::System.ComponentModel.DescriptionAttribute("Configuration parameter to enable/disable the API to poll for Tx \r\n               " +
            "                 Confirmation state.")]
        [global::System.ComponentModel.DefaultValueAttribute("false")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfPublicTxConfirmPollingSupport")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.LITERAL_VALUE)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.DEFINED)]
        public System.Boolean CanIfPublicTxConfirmPollingSupport
        {
            get
            {
                return this._CanIfPublicTxConfirmPollingSupport.GetValue();
            }
            set
            {
                this._CanIfPublicTxConfirmPollingSupport.SetValue(value);
            }
        }
        
        /// <summary>
        /// The declared default "false" matches _init.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("CanIfPublicConfiguration")]
        [global::System.ComponentModel.DescriptionAttribute("Selects support for wake up validation\r\n                                True: Enabled\r\n  " +
            "                              False: Disabled")]
        [global::System.ComponentModel.DefaultValueAttribute("false")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfPublicWakeupCheckValidSupport")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.LITERAL_VALUE)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.DEFINED)]
        public System.Boolean CanIfPublicWakeupCheckValidSupport
        {
            get
            {
                return this._CanIfPublicWakeupCheckValidSupport.GetValue();
            }
            set
            {
                this._CanIfPublicWakeupCheckValidSupport.SetValue(value);
            }
        }
        
        /// <summary>
        /// The declared default "false" matches _init.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("CanIfPublicConfiguration")]
        [global::System.ComponentModel.DescriptionAttribute("Enables / Disables the API CanIf_ReadRxPduData() for reading received L-PDU data." +
            "\r\n\r\n                                True: Enabled\r\n                                False: Disable" +
            "d")]
        [global::System.ComponentModel.DefaultValueAttribute("false")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfReadRxPduDataApi")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.LITERAL_VALUE)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.DEFINED)]
        public System.Boolean CanIfReadRxPduDataApi
        {
            get
            {
                return this._CanIfReadRxPduDataApi.GetValue();
            }
            set
            {
                this._CanIfReadRxPduDataApi.SetValue(value);
            }
        }
        
        /// <summary>
        /// The declared default "false" matches _init.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("CanIfPublicConfiguration")]
        [global::System.ComponentModel.DescriptionAttribute("Enables and disables the API for reading the received L-PDU data.\r\n\r\n         " +
            "                       True: Enabled\r\n                                False: Disabl" +
            "ed")]
        [global::System.ComponentModel.DefaultValueAttribute("false")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfReadRxPduNotifyStatusApi")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.LITERAL_VALUE)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.DEFINED)]
        public System.Boolean CanIfReadRxPduNotifyStatusApi
        {
            get
            {
                return this._CanIfReadRxPduNotifyStatusApi.GetValue();
            }
            set
            {
                this._CanIfReadRxPduNotifyStatusApi.SetValue(value);
            }
        }
        
        /// <summary>
        /// The declared default "false" matches _init.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("CanIfPublicConfiguration")]
        [global::System.ComponentModel.DescriptionAttribute("Enables and disables the API for reading the notification status of transmit and" +
            " receive L-PDUs.\r\n\r\n                                True: Enabled\r\n                  " +
            "              False: Disabled")]
        [global::System.ComponentModel.DefaultValueAttribute("false")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfReadTxPduNotifyStatusApi")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.LITERAL_VALUE)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.DEFINED)]
        public System.Boolean CanIfReadTxPduNotifyStatusApi
        {
            get
            {
                return this._CanIfReadTxPduNotifyStatusApi.GetValue();
            }
            set
            {
                this._CanIfReadTxPduNotifyStatusApi.SetValue(value);
            }
        }
        
        /// <summary>
        /// The declared default "false" matches _init.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("CanIfPublicConfiguration")]
        [global::System.ComponentModel.DescriptionAttribute("Enables and disables the API for reconfiguration of the  CAN Identifier for each " +
            "Transmit L-PDU.\r\n\r\n                                True: Enabled\r\n                " +
            "                False: Disabled")]
        [global::System.ComponentModel.DefaultValueAttribute("false")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfSetDynamicTxIdApi")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.LITERAL_VALUE)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.DEFINED)]
        public System.Boolean CanIfSetDynamicTxIdApi
        {
            get
            {
                return this._CanIfSetDynamicTxIdApi.GetValue();
            }
            set
            {
                this._CanIfSetDynamicTxIdApi.SetValue(value);
            }
        }
        
        /// <summary>
        /// The declared default "true" matches the SetValue(true) in _init. It is the third of the
        /// three booleans that start enabled, together with CanIfDevErrorDetect and
        /// CanIfMultipleDriverSupport.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("CanIfPublicConfiguration")]
        [global::System.ComponentModel.DescriptionAttribute("Enables and disables the API  for reading the version information about the CAN In" +
            "terface.\r\n\r\n                                True: Enabled\r\n                            " +
            "    False: Disabled")]
        [global::System.ComponentModel.DefaultValueAttribute("true")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfVersionInfoApi")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.LITERAL_VALUE)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.DEFINED)]
        public System.Boolean CanIfVersionInfoApi
        {
            get
            {
                return this._CanIfVersionInfoApi.GetValue();
            }
            set
            {
                // Like every other setter here, this does no range or state check and leaves the
                // handling to the Parameter.
                this._CanIfVersionInfoApi.SetValue(value);
            }
        }
        
        /// <summary>
        /// Creates each Parameter with this container as its owner and the property's name, then
        /// seeds its starting value. For each field, the creation must come before its SetValue,
        /// because the field is null until assigned. For example, after construction the parameters
        /// are seeded with CanIfDevErrorDetect, CanIfMultipleDriverSupport and CanIfVersionInfoApi
        /// set to true, CanIfNumberOfCanHwUnits set to 1, the other seven booleans set to false,
        /// and the handle type left unseeded.
        /// </summary>
        private void _init()
        {
            // The name string is the same text as the property name and as the first argument of
            // the matching propertyInformation entry.
            this._CanIfDevErrorDetect = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Boolean>(this, "CanIfDevErrorDetect");
            this._CanIfDevErrorDetect.SetValue(true);
            this._CanIfMultipleDriverSupport = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Boolean>(this, "CanIfMultipleDriverSupport");
            this._CanIfMultipleDriverSupport.SetValue(true);
            this._CanIfNumberOfCanHwUnits = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Int64>(this, "CanIfNumberOfCanHwUnits");
            // The int literal 1 widens to Int64 here; it matches the DefaultValueAttribute "1" on
            // the property.
            this._CanIfNumberOfCanHwUnits.SetValue(1);
            // Unlike every other parameter in this method, this one is created with no SetValue
            // call after it.
            this._CanIfPublicHandleTypeEnum = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumCanIfPublicHandleTypeEnum>(this, "CanIfPublicHandleTypeEnum");
            this._CanIfPublicPnSupport = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Boolean>(this, "CanIfPublicPnSupport");
            this._CanIfPublicPnSupport.SetValue(false);
            this._CanIfPublicTxConfirmPollingSupport = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Boolean>(this, "CanIfPublicTxConfirmPollingSupport");
            this._CanIfPublicTxConfirmPollingSupport.SetValue(false);
            this._CanIfPublicWakeupCheckValidSupport = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Boolean>(this, "CanIfPublicWakeupCheckValidSupport");
            this._CanIfPublicWakeupCheckValidSupport.SetValue(false);
            this._CanIfReadRxPduDataApi = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Boolean>(this, "CanIfReadRxPduDataApi");
            this._CanIfReadRxPduDataApi.SetValue(false);
            this._CanIfReadRxPduNotifyStatusApi = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Boolean>(this, "CanIfReadRxPduNotifyStatusApi");
            this._CanIfReadRxPduNotifyStatusApi.SetValue(false);
            this._CanIfReadTxPduNotifyStatusApi = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Boolean>(this, "CanIfReadTxPduNotifyStatusApi");
            this._CanIfReadTxPduNotifyStatusApi.SetValue(false);
            this._CanIfSetDynamicTxIdApi = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Boolean>(this, "CanIfSetDynamicTxIdApi");
            this._CanIfSetDynamicTxIdApi.SetValue(false);
            // This is the last of the twelve creations. Every field is non-null after this point,
            // so the properties can be used safely from here on.
            this._CanIfVersionInfoApi = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Boolean>(this, "CanIfVersionInfoApi");
            this._CanIfVersionInfoApi.SetValue(true);
        }
        
        /// <summary>
        /// Returns the same static array for every instance, so the result describes the class's
        /// twelve properties rather than their current values. The entries come in the order the
        /// properties are declared.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return CanIfPublicConfiguration.propertyInformation;
        }
        /// <summary>
        /// This array is static, built once for the type and shared by all instances. Each entry
        /// pairs a property name with EnumPropertyType.DEFINED and a one-element array holding the
        /// same path as that property's DefinitionRefAttribute. Renaming a property or changing a
        /// path therefore means editing both places.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("CanIfDevErrorDetect", EnumPropertyType.DEFINED, new string[] {
                        "/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfDevErrorDetect"}),
            new ContainerPropertyInformation("CanIfMultipleDriverSupport", EnumPropertyType.DEFINED, new string[] {
                        "/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfMultipleDriverSupport"}),
            new ContainerPropertyInformation("CanIfNumberOfCanHwUnits", EnumPropertyType.DEFINED, new string[] {
                        "/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfNumberOfCanHwUnits"}),
            new ContainerPropertyInformation("CanIfPublicHandleTypeEnum", EnumPropertyType.DEFINED, new string[] {
                        "/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfPublicHandleTypeEnum"}),
            new ContainerPropertyInformation("CanIfPublicPnSupport", EnumPropertyType.DEFINED, new string[] {
                        "/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfPublicPnSupport"}),
            new ContainerPropertyInformation("CanIfPublicTxConfirmPollingSupport", EnumPropertyType.DEFINED, new string[] {
                        "/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfPublicTxConfirmPollingSupport"}),
            new ContainerPropertyInformation("CanIfPublicWakeupCheckValidSupport", EnumPropertyType.DEFINED, new string[] {
                        "/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfPublicWakeupCheckValidSupport"}),
            new ContainerPropertyInformation("CanIfReadRxPduDataApi", EnumPropertyType.DEFINED, new string[] {
                        "/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfReadRxPduDataApi"}),
            new ContainerPropertyInformation("CanIfReadRxPduNotifyStatusApi", EnumPropertyType.DEFINED, new string[] {
                        "/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfReadRxPduNotifyStatusApi"}),
            new ContainerPropertyInformation("CanIfReadTxPduNotifyStatusApi", EnumPropertyType.DEFINED, new string[] {
                        "/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfReadTxPduNotifyStatusApi"}),
            new ContainerPropertyInformation("CanIfSetDynamicTxIdApi", EnumPropertyType.DEFINED, new string[] {
                        "/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfSetDynamicTxIdApi"}),
            new ContainerPropertyInformation("CanIfVersionInfoApi", EnumPropertyType.DEFINED, new string[] {
                        "/torneTec_Sim/CanIf/CanIfPublicConfiguration/CanIfVersionInfoApi"})};

        // Explicit interface implementation for 'IModuleContainer'
        void IModuleContainer.SetName(global::System.String name)
        {
            // Forwards to ContainerBase.SetName. Because it is an explicit implementation, the
            // member can be reached only through an IModuleContainer reference.
            base.SetName(name);
        }
        bool IModuleContainer.CheckSetName(global::System.String name)
        {
            // Returns the base class's verdict on the name unchanged. No extra rule is added here,
            // so any check a caller relies on before SetName comes entirely from ContainerBase.
            return base.CheckSetName(name);
        }
        /// <summary>
        /// Read-only through the interface: only a getter is implemented, and it forwards to the
        /// base property.
        /// </summary>
        global::System.String IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        global::System.String IModuleContainer.Description
        {
            // Both accessors reach the same ContainerBase.Description member, so the interface and
            // the base class share one description.
            get
            {
                return base.Description;
            }
            set
            {
                // Passes the value to the base setter unchanged; this class adds no handling of
                // its own for null or empty text.
                base.Description = value;
            }
        }
    }
}
