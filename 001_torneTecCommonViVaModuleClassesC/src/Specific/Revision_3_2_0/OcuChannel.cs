/*
 * Holds the configuration of one OCU channel as a set of typed parameter objects owned by a
 * container node. Both constructors call _init, which creates one Parameter or Parameters object
 * per setting and binds it to this instance under the setting's name. Every public property then
 * reads and writes through that object's GetValue and SetValue, so the class keeps no values of
 * its own. A static table lists the same twelve settings with their mandatory or volatile kind and
 * definition path, and GetPropertyInformation returns it. The explicit IModuleContainer members
 * forward naming, the definition reference and the description to the ContainerBase
 * implementations.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using torneTec.Common.ViVaModuleInterfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
    using torneTec.CmnEcuConfigBaseServices;
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;


    /// <summary>
    /// Configuration of an individual OCU channel.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("OcuChannel")]
    [DescriptionAttribute("Configuration of an individual OCU channel.")]
    [UUIDAttribute("DSECUC:c40d706d-2353-450d-bf8a-f6d6a3379552")]
    [ShortNameAttribute("OcuChannel")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.eChoiceContainerSubcontainer)]
    public class OcuChannel : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IOcuChannel, global::torneTec.CmnEcuConfigBaseServices.IModuleContainer
    {
        /// <summary>
        /// Backing object for the channel id. Like every parameter field here, it stays null until
        /// _init runs, so any property access before that would throw a NullReferenceException.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64> _OcuChannelId;

        /// <summary>
        /// Int64 backing for the tick count. The property declares a range of 1 to 32768; with a
        /// tick duration of 4, for example, eight clock edges would advance the counter by two
        /// ticks.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64> _OcuChannelTickDuration;

        /// <summary>
        /// The declared range is 0 to 4294967295, the largest unsigned 32-bit value. That exceeds
        /// Int32.MaxValue (2147483647), and Int64 holds the whole range.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64> _OcuDefaultThreshold;

        /// <summary>
        /// Uses the same 64-bit width as the threshold and the same upper bound, but its declared
        /// minimum is 1 instead of 0.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64> _OcuMaxCounterValue;

        /// <summary>
        /// Holds a function name as text rather than as a delegate; the property's attributes mark
        /// its parameter type as eFunctionName.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<System.String> _OcuNotification;

        /// <summary>
        /// Boolean flag declared with a lower multiplicity of 1, unlike the pin default state,
        /// which is declared with 0.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<System.Boolean> _OcuOutputPinUsed;

        /// <summary>
        /// Typed as a nullable enum, so null can pass through GetValue and SetValue as well as any
        /// enum member.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumOcuOutputPinDefaultState?> _OcuOutputPinDefaultState;

        /// <summary>
        /// Another function name stored as a plain string, declared with a lower multiplicity of 0.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<System.String> _OcuHWTriggeredDMACallbackFcnName;

        /// <summary>
        /// A reference kept as a string; its property declares the destination as a ShuChannel
        /// container.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<System.String> _OcuHardwareTriggeredAdcRef;

        /// <summary>
        /// Reference string whose declared destination is a DapSignal container.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<System.String> _OcuOutputPinDapRef;

        /// <summary>
        /// Also points at a DapSignal, but it is declared with a lower multiplicity of 1, where
        /// OcuOutputPinDapRef has 0.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<System.String> _OcuCurrentTriggerTimeDapRef;

        /// <summary>
        /// The only multi-valued setting. It is a Parameters collection rather than a single
        /// Parameter, and its upper multiplicity is left empty, which the property shows as
        /// 0...inf.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameters<System.String> _OcuChannelEcucPartitionRef;

        /// <summary>
        /// Builds a channel without a parent or name. base() runs first, then _init creates the
        /// parameter objects.
        /// </summary>
        public OcuChannel()
            : base()
        {
            // Without this call, every property getter and setter would dereference a null field.
            _init();
        }

        /// <summary>
        /// Creates the channel under the given parent with the given name, both handed to
        /// ContainerBase before any parameter object exists.
        /// </summary>
        public OcuChannel(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, System.String name)
            : base(parent, name)
        {
            // Runs after the base constructor has taken the parent and name, so each Parameter is
            // created against a container that already has them.
            _init();
        }

        /// <summary>
        /// Channel Id of the OCU channel. This value will be assigned to the symbolic name derived from the OcuChannel container short name. It defines the assignment of the channel to the physical OCU hardware channel.
        /// </summary>
        [CategoryAttribute("OcuChannel")]
        [DescriptionAttribute("Channel Id of the OCU channel. This value will be assigned to the symbolic name derived from the OcuChannel container short name. It defines the assignment of the channel to the physical OCU hardware channel.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuChannelId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("65535")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.eInteger)]
        [PropertyTypeAttribute(EnumPropertyType.eMandatory)]
        public System.Int64 OcuChannelId
        {
            // Keeps no local copy; every read goes to the Parameter object created in _init.
            get
            {
                return _OcuChannelId.GetValue();
            }

            // Passes the value on unchanged. The 0 to 65535 range in the attributes is not checked
            // here, so a value such as 70000 reaches SetValue as is.
            set
            {
                _OcuChannelId.SetValue(value);
            }
        }

        /// <summary>
        /// Specifies the number of input clock edges (rising or falling edges) required to increase the channel counter by one (i.e. one counter tick). The value range depends on the used HW, not all values may be relevant
        /// </summary>
        [CategoryAttribute("OcuChannel")]
        [DescriptionAttribute("Specifies the number of input clock edges (rising or falling edges) required to increase the channel counter by one (i.e. one counter tick). The value range depends on the used HW, not all values may be relevant")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuChannelTickDuration")]
        [MinValueAttribute("1")]
        [MaxValueAttribute("32768")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.eInteger)]
        [PropertyTypeAttribute(EnumPropertyType.eMandatory)]
        public System.Int64 OcuChannelTickDuration
        {
            // Reads through the Parameter object in the same way as the channel id getter.
            get
            {
                return _OcuChannelTickDuration.GetValue();
            }

            // Passes the value straight on; nothing here compares it against the declared 1 to
            // 32768 range.
            set
            {
                _OcuChannelTickDuration.SetValue(value);
            }
        }

        /// <summary>
        /// Value of comparison threshold used for Initialization.
        /// </summary>
        [CategoryAttribute("OcuChannel")]
        [DescriptionAttribute("Value of comparison threshold used for Initialization.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuDefaultThreshold")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.eInteger)]
        [PropertyTypeAttribute(EnumPropertyType.eMandatory)]
        public System.Int64 OcuDefaultThreshold
        {
            get
            {
                // The Int64 return type covers the full declared range up to 4294967295 without a
                // narrowing conversion.
                return _OcuDefaultThreshold.GetValue();
            }

            set
            {
                // Any Int64 is accepted here, including negative numbers below the declared
                // minimum of 0; none of them is rejected at this point.
                _OcuDefaultThreshold.SetValue(value);
            }
        }

        /// <summary>
        /// Maximum value in ticks, the counter of the OCU channel is able to count.
        /// </summary>
        [CategoryAttribute("OcuChannel")]
        [DescriptionAttribute("Maximum value in ticks, the counter of the OCU channel is able to count.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuMaxCounterValue")]
        [MinValueAttribute("1")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.eInteger)]
        [PropertyTypeAttribute(EnumPropertyType.eMandatory)]
        public System.Int64 OcuMaxCounterValue
        {
            get
            {
                // Reads the counter limit through its Parameter object, with the same 64-bit width
                // as the threshold.
                return _OcuMaxCounterValue.GetValue();
            }

            set
            {
                // Nothing here relates this value to OcuDefaultThreshold; the two are stored
                // independently.
                _OcuMaxCounterValue.SetValue(value);
            }
        }

        /// <summary>
        /// Definition of a function pointer to a Callback function.
        /// </summary>
        [CategoryAttribute("OcuChannel")]
        [DescriptionAttribute("Definition of a function pointer to a Callback function.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuNotification")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.eFunctionName)]
        [PropertyTypeAttribute(EnumPropertyType.eMandatory)]
        public System.String OcuNotification
        {
            get
            {
                // Returns whatever string the Parameter holds, including null or an empty string.
                return _OcuNotification.GetValue();
            }

            set
            {
                // A null or empty name is handed to SetValue just like any other string.
                _OcuNotification.SetValue(value);
            }
        }

        /// <summary>
        /// Information about the usage of an output pin on this channel.
        /// </summary>
        [CategoryAttribute("OcuChannel")]
        [DescriptionAttribute("Information about the usage of an output pin on this channel.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuOutputPinUsed")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.eBoolean)]
        [PropertyTypeAttribute(EnumPropertyType.eMandatory)]
        public System.Boolean OcuOutputPinUsed
        {
            get
            {
                // Plain bool, so there is no separate unset state at this level, unlike the
                // nullable pin default state.
                return _OcuOutputPinUsed.GetValue();
            }

            set
            {
                _OcuOutputPinUsed.SetValue(value);
            }
        }

        /// <summary>
        /// The parameter OcuOutputPinDefaultState represents the state that a pin associated with a channel shall be set to after initialisation.
        /// </summary>
        [CategoryAttribute("OcuChannel")]
        [DescriptionAttribute("The parameter OcuOutputPinDefaultState represents the state that a pin associated with a channel shall be set to after initialisation.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuOutputPinDefaultState")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.eEnumeration)]
        [PropertyTypeAttribute(EnumPropertyType.eMandatory)]
        public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumOcuOutputPinDefaultState? OcuOutputPinDefaultState
        {
            get
            {
                // May return null as well as an enum member, because the Parameter is typed with
                // the nullable enum.
                return _OcuOutputPinDefaultState.GetValue();
            }

            set
            {
                // Assigning null passes null through to the Parameter rather than being replaced
                // by a default member.
                _OcuOutputPinDefaultState.SetValue(value);
            }
        }

        /// <summary>
        /// Name of the function which triggers an DMA Event. (supported by the user)
        /// </summary>
        [CategoryAttribute("OcuChannel")]
        [DescriptionAttribute("Name of the function which triggers an DMA Event. (supported by the user)")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuHWTriggeredDMACallbackFcnName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.eFunctionName)]
        [PropertyTypeAttribute(EnumPropertyType.eMandatory)]
        public System.String OcuHWTriggeredDMACallbackFcnName
        {
            get
            {
                // Returns the stored function name text unchanged.
                return _OcuHWTriggeredDMACallbackFcnName.GetValue();
            }

            set
            {
                _OcuHWTriggeredDMACallbackFcnName.SetValue(value);
            }
        }

        /// <summary>
        /// Reference to a Sample and Hold Channel for triggering an ADC event.
        /// </summary>
        [CategoryAttribute("OcuChannel")]
        [DescriptionAttribute("Reference to a Sample and Hold Channel for triggering an ADC event.")]
        [DefaultValue("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuHardwareTriggeredAdcRef")]
        [ParameterTypeAttribute(EnumParameterType.eInstanceReference)]
        [PropertyTypeAttribute(EnumPropertyType.eVolatile)]
        [DestinationRefAttribute("/torneTec_Sim/Shu/ShuConfigSet/ShuChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public System.String OcuHardwareTriggeredAdcRef
        {
            get
            {
                // Returns the reference as a string; nothing here resolves it to the ShuChannel it
                // names.
                return _OcuHardwareTriggeredAdcRef.GetValue();
            }

            set
            {
                // Stores the reference string as given; no lookup of the target container happens
                // in this setter.
                _OcuHardwareTriggeredAdcRef.SetValue(value);
            }
        }

        /// <summary>
        /// Reference to the Dap signal which represents the output pin of the channel.
        /// </summary>
        [CategoryAttribute("OcuChannel")]
        [DescriptionAttribute("Reference to the Dap signal which represents the output pin of the channel.")]
        [DefaultValue("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuOutputPinDapRef")]
        [ParameterTypeAttribute(EnumParameterType.eInstanceReference)]
        [PropertyTypeAttribute(EnumPropertyType.eVolatile)]
        [DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public System.String OcuOutputPinDapRef
        {
            get
            {
                // Returns the stored reference path text for the output pin signal.
                return _OcuOutputPinDapRef.GetValue();
            }

            set
            {
                _OcuOutputPinDapRef.SetValue(value);
            }
        }

        /// <summary>
        /// Reference to the Dap signal which transmit the next targeted trigger time.
        /// </summary>
        [CategoryAttribute("OcuChannel")]
        [DescriptionAttribute("Reference to the Dap signal which transmit the next targeted trigger time.")]
        [DefaultValue("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuCurrentTriggerTimeDapRef")]
        [ParameterTypeAttribute(EnumParameterType.eInstanceReference)]
        [PropertyTypeAttribute(EnumPropertyType.eVolatile)]
        [DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public System.String OcuCurrentTriggerTimeDapRef
        {
            get
            {
                // Same shape as OcuOutputPinDapRef, reading its own Parameter object.
                return _OcuCurrentTriggerTimeDapRef.GetValue();
            }

            set
            {
                // The string is stored without checking that it names an existing DapSignal.
                _OcuCurrentTriggerTimeDapRef.SetValue(value);
            }
        }

        /// <summary>
        /// Maps an OCU channel to zero or multiple ECUC partitions to limit the access to this channel. The ECUC partitions referenced are a subset of the ECUC partitions where the OCU driver is mapped to.Tags: atp.Status=draft
        /// </summary>
        [CategoryAttribute("OcuChannel")]
        [DescriptionAttribute("Maps an OCU channel to zero or multiple ECUC partitions to limit the access to this channel. The ECUC partitions referenced are a subset of the ECUC partitions where the OCU driver is mapped to.Tags: atp.Status=draft")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuChannelEcucPartitionRef")]
        [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
        [DisplayName("OcuChannelEcucPartitionRef [0...inf]")]
        [ParameterTypeAttribute(EnumParameterType.eInstanceReference)]
        [PropertyTypeAttribute(EnumPropertyType.eVolatile)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public global::torneTec.CmnEcuConfigBaseServices.IParameters<System.String> OcuChannelEcucPartitionRef
        {
            // Has only a getter. Callers change the partition list through the returned
            // IParameters object, and the field itself cannot be replaced from outside.
            get
            {
                // Returns the same Parameters instance on every call, so changes made through one
                // reference are visible through every other.
                return _OcuChannelEcucPartitionRef;
            }
        }

        /// <summary>
        /// Creates one parameter object per setting. Each is bound to this container under a name
        /// string that matches both the property name and the first argument of its
        /// propertyInformation entry. Renaming a property means changing all three, because nothing
        /// here links them.
        /// </summary>
        private void _init()
        {
            // Each Parameter receives this as its owner, so the value belongs to this container
            // instance and not to a shared store.
            _OcuChannelId = new global::torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64>(this, "OcuChannelId");
            _OcuChannelTickDuration = new global::torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64>(this, "OcuChannelTickDuration");
            _OcuDefaultThreshold = new global::torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64>(this, "OcuDefaultThreshold");
            _OcuMaxCounterValue = new global::torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64>(this, "OcuMaxCounterValue");
            _OcuNotification = new global::torneTec.CmnEcuConfigBaseServices.Parameter<System.String>(this, "OcuNotification");
            _OcuOutputPinUsed = new global::torneTec.CmnEcuConfigBaseServices.Parameter<System.Boolean>(this, "OcuOutputPinUsed");
            // The generic argument must match the field's nullable enum type, or the assignment
            // will not compile.
            _OcuOutputPinDefaultState = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumOcuOutputPinDefaultState?>(this, "OcuOutputPinDefaultState");
            _OcuHWTriggeredDMACallbackFcnName = new global::torneTec.CmnEcuConfigBaseServices.Parameter<System.String>(this, "OcuHWTriggeredDMACallbackFcnName");
            _OcuHardwareTriggeredAdcRef = new global::torneTec.CmnEcuConfigBaseServices.Parameter<System.String>(this, "OcuHardwareTriggeredAdcRef");
            _OcuOutputPinDapRef = new global::torneTec.CmnEcuConfigBaseServices.Parameter<System.String>(this, "OcuOutputPinDapRef");
            _OcuCurrentTriggerTimeDapRef = new global::torneTec.CmnEcuConfigBaseServices.Parameter<System.String>(this, "OcuCurrentTriggerTimeDapRef");
            // The collection constructor takes a third boolean argument that the single-valued
            // parameters do not; it is passed as false here.
            _OcuChannelEcucPartitionRef = new global::torneTec.CmnEcuConfigBaseServices.Parameters<System.String>(this, "OcuChannelEcucPartitionRef", false);
        }

        /// <summary>
        /// Static, so a single table is shared by every OcuChannel. C# requires the initializer to
        /// list exactly 12 entries to match the declared size, one per field, in the same order as
        /// _init. The first eight are marked eMandatory. The last four are all references and are
        /// marked eVolatile, matching the PropertyTypeAttribute on each property.
        /// </summary>
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[12] {
            new ContainerPropertyInformation("OcuChannelId", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.eMandatory, new[] {
                "/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuChannelId"
            }),
            new ContainerPropertyInformation("OcuChannelTickDuration", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.eMandatory, new[] {
                "/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuChannelTickDuration"
            }),
            new ContainerPropertyInformation("OcuDefaultThreshold", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.eMandatory, new[] {
                "/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuDefaultThreshold"
            }),
            new ContainerPropertyInformation("OcuMaxCounterValue", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.eMandatory, new[] {
                "/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuMaxCounterValue"
            }),
            new ContainerPropertyInformation("OcuNotification", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.eMandatory, new[] {
                "/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuNotification"
            }),
            new ContainerPropertyInformation("OcuOutputPinUsed", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.eMandatory, new[] {
                "/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuOutputPinUsed"
            }),
            new ContainerPropertyInformation("OcuOutputPinDefaultState", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.eMandatory, new[] {
                "/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuOutputPinDefaultState"
            }),
            new ContainerPropertyInformation("OcuHWTriggeredDMACallbackFcnName", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.eMandatory, new[] {
                "/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuHWTriggeredDMACallbackFcnName"
            }),
            new ContainerPropertyInformation("OcuHardwareTriggeredAdcRef", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.eVolatile, new[] {
                "/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuHardwareTriggeredAdcRef"
            }),
            new ContainerPropertyInformation("OcuOutputPinDapRef", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.eVolatile, new[] {
                "/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuOutputPinDapRef"
            }),
            new ContainerPropertyInformation("OcuCurrentTriggerTimeDapRef", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.eVolatile, new[] {
                "/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuCurrentTriggerTimeDapRef"
            }),
            new ContainerPropertyInformation("OcuChannelEcucPartitionRef", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.eVolatile, new[] {
                "/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuChannelEcucPartitionRef"
            })};

        /// <summary>
        /// Returns the category and ECUC property type information of the Parameter.
        /// </summary>
        /// <returns>Instance of the strongly typed ContainerPropertyInformation class.</returns>
        public override System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            // Returns the shared static array itself, not a copy. Code that casts the result back
            // to an array and replaces an element would change it for every instance.
            return propertyInformation;
        }

        /// <summary>
        /// Explicit interface implementation, reachable only through an IModuleContainer reference.
        /// It forwards to ContainerBase.SetName with no added logic.
        /// </summary>
        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(System.String name)
        {
            base.SetName(name);
        }

        /// <summary>
        /// Returns the base class's verdict on the proposed name; no extra rule is applied here.
        /// </summary>
        System.Boolean global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(System.String name)
        {
            return base.CheckSetName(name);
        }

        /// <summary>
        /// Read-only through the interface; the value comes straight from ContainerBase.
        /// </summary>
        System.String global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        /// <summary>
        /// Both accessors forward to the base Description, so reading it through the interface or
        /// through the class gives the same value.
        /// </summary>
        System.String global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get
            {
                return base.Description;
            }

            set
            {
                // A write through the interface lands in the base property, and no separate copy
                // is kept here.
                base.Description = value;
            }
        }
    }
}
