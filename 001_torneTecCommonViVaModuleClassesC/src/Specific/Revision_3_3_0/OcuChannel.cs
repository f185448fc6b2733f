using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using System.CodeDom;
using System.Xml.XPath;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;



namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OcuChannel")]
    [Description("Configuration of an individual OCU channel.")]
    [UUID("DSECUC:c40d706d-2353-450d-bf8a-f6d6a3379552")]
    [ShortName("OcuChannel")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel")]
    [Browsable(false)]
    [ContainerType(torneTec.CmnEcuConfigBaseServices.EnumContainerType.ParameterConfigurationContainer)]
    public class OcuChannel 
        :
        ContainerBase,
        Interfaces.IOcuChannel,
        IModuleContainer
    {
        private Parameter<Int64> _OcuChannelId;


        private Parameter<Int64> _OcuChannelTickDuration;


        private Parameter<Int64> _OcuDefaultThreshold;


        private Parameter<Int64> _OcuMaxCounterValue;


        private Parameter<String> _OcuNotification;


        private Parameter<Boolean> _OcuOutputPinUsed;


        private Parameter<Interfaces.EnumOcuOutputPinDefaultState?> _OcuOutputPinDefaultState;


        private Parameter<String> _OcuHWTriggeredDMACallbackFcnName;


        private Parameter<String> _OcuHardwareTriggeredAdcRef;


        private Parameter<String> _OcuOutputPinDapRef;


        private Parameter<String> _OcuCurrentTriggerTimeDapRef;


        private Parameters<String> _OcuChannelEcucPartitionRef;


        #region constructors
        public OcuChannel()
            : base()
        {
            _init();
        }



        public OcuChannel(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }
        #endregion

        #region parameters

        [Category("OcuChannel")]
        [Description("Channel Id of the OCU channel. This value will be assigned to the symbolic name derived from the OcuChannel container short name. It defines the assignment of the channel to the physical OCU hardware channel.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuChannelId")]
        [MinValue("0")]

        [MaxValue("65535")]

        [SymbolicNameValue(true)]

        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.INTEGER)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value)]
        public Int64 OcuChannelId
        {
            get 
            {
                return _OcuChannelId.GetValue();
            }
            set 
            {
                _OcuChannelId.SetValue(value);
            }
        }


        [Category("OcuChannel")]
        [Description("Specifies the number of input clock edges (rising or falling edges) required to increase the channel counter by one (i.e. one counter tick). The value range depends on the used HW, not all values may be relevant")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuChannelTickDuration")]
        [MinValue("1")]

        [MaxValue("32768")]

        [SymbolicNameValue(false)]

        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.INTEGER)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value)]
        public Int64 OcuChannelTickDuration
        {
            get 
            {
                return _OcuChannelTickDuration.GetValue();
            }
            set 
            {
                _OcuChannelTickDuration.SetValue(value);
            }
        }


        [Category("OcuChannel")]
        [Description("Value of comparison threshold used for Initialization.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuDefaultThreshold")]
        [MinValue("0")]

        [MaxValue("4294967295")]

        [SymbolicNameValue(false)]

        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.INTEGER)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value)]
        public Int64 OcuDefaultThreshold
        {
            get 
            {
                return _OcuDefaultThreshold.GetValue();
            }
            set 
            {
                _OcuDefaultThreshold.SetValue(value);
            }
        }


        [Category("OcuChannel")]
        [Description("Maximum value in ticks, the counter of the OCU channel is able to count.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuMaxCounterValue")]
        [MinValue("1")]

        [MaxValue("4294967295")]

        [SymbolicNameValue(false)]

        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.INTEGER)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value)]
        public Int64 OcuMaxCounterValue
        {
            get 
            {
                return _OcuMaxCounterValue.GetValue();
            }
            set 
            {
                _OcuMaxCounterValue.SetValue(value);
            }
        }


        [Category("OcuChannel")]
        [Description("Definition of a function pointer to a Callback function.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuNotification")]
        [SymbolicNameValue(false)]

        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.FUNCTION_NAME)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value)]
        public String OcuNotification
        {
            get 
            {
                return _OcuNotification.GetValue();
            }
            set 
            {
                _OcuNotification.SetValue(value);
            }
        }


        [Category("OcuChannel")]
        [Description("Information about the usage of an output pin on this channel.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuOutputPinUsed")]
        [SymbolicNameValue(false)]

        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value)]
        public Boolean OcuOutputPinUsed
        {
            get 
            {
                return _OcuOutputPinUsed.GetValue();
            }
            set 
            {
                _OcuOutputPinUsed.SetValue(value);
            }
        }


        [Category("OcuChannel")]
        [Description("The parameter OcuOutputPinDefaultState represents the state that a pin associated with a channel shall be set to after initialisation.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuOutputPinDefaultState")]
        [SymbolicNameValue(false)]

        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ENUMERATION)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value)]
        public Interfaces.EnumOcuOutputPinDefaultState? OcuOutputPinDefaultState
        {
            get 
            {
                return _OcuOutputPinDefaultState.GetValue();
            }
            set 
            {
                _OcuOutputPinDefaultState.SetValue(value);
            }
        }


        [Category("OcuChannel")]
        [Description("Name of the function which triggers an DMA Event. (supported by the user)")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuHWTriggeredDMACallbackFcnName")]
        [SymbolicNameValue(false)]

        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.FUNCTION_NAME)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value)]
        public String OcuHWTriggeredDMACallbackFcnName
        {
            get 
            {
                return _OcuHWTriggeredDMACallbackFcnName.GetValue();
            }
            set 
            {
                _OcuHWTriggeredDMACallbackFcnName.SetValue(value);
            }
        }


        [Category("OcuChannel")]
        [Description("Reference to a Sample and Hold Channel for triggering an ADC event.")]
        [DefaultValue("")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuHardwareTriggeredAdcRef")]
        [DestinationRef("/torneTec_Sim/Shu/ShuConfigSet/ShuChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.REFERENCE)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]

        public String OcuHardwareTriggeredAdcRef
        {
            get 
            {
                return _OcuHardwareTriggeredAdcRef.GetValue();
            }
            set 
            {
                _OcuHardwareTriggeredAdcRef.SetValue(value);
            }
        }


        [Category("OcuChannel")]
        [Description("Reference to the Dap signal which represents the output pin of the channel.")]
        [DefaultValue("")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuOutputPinDapRef")]
        [DestinationRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.REFERENCE)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        public String OcuOutputPinDapRef
        {
            get 
            {
                return _OcuOutputPinDapRef.GetValue();
            }
            set 
            {
                _OcuOutputPinDapRef.SetValue(value);
            }
        }


        [Category("OcuChannel")]
        [Description("Reference to the Dap signal which transmit the next targeted trigger time.")]
        [DefaultValue("")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuCurrentTriggerTimeDapRef")]
        [DestinationRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.REFERENCE)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        public String OcuCurrentTriggerTimeDapRef
        {
            get 
            {
                return _OcuCurrentTriggerTimeDapRef.GetValue();
            }
            set 
            {
                _OcuCurrentTriggerTimeDapRef.SetValue(value);
            }
        }


        [Category("OcuChannel")]
        [Description("Maps an OCU channel to zero or multiple ECUC partitions to limit the access to this channel. The ECUC partitions referenced are a subset of the ECUC partitions where the OCU driver is mapped to.Tags: atp.Status=draft")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuChannelEcucPartitionRef")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("OcuChannelEcucPartitionRef [0...inf]")]
        [DestinationRef("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.REFERENCE)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        public IParameters<String> OcuChannelEcucPartitionRef
        {
            get { return _OcuChannelEcucPartitionRef; }
        }


        #endregion
        private void _init()
        {

            _OcuChannelId = new Parameter<Int64>(this,"OcuChannelId");


            _OcuChannelTickDuration = new Parameter<Int64>(this,"OcuChannelTickDuration");


            _OcuDefaultThreshold = new Parameter<Int64>(this,"OcuDefaultThreshold");


            _OcuMaxCounterValue = new Parameter<Int64>(this,"OcuMaxCounterValue");


            _OcuNotification = new Parameter<String>(this,"OcuNotification");


            _OcuOutputPinUsed = new Parameter<Boolean>(this,"OcuOutputPinUsed");


            _OcuOutputPinDefaultState = new Parameter<Interfaces.EnumOcuOutputPinDefaultState?>(this,"OcuOutputPinDefaultState");


            _OcuHWTriggeredDMACallbackFcnName = new Parameter<String>(this,"OcuHWTriggeredDMACallbackFcnName");


            _OcuHardwareTriggeredAdcRef = new Parameter<String>(this,"OcuHardwareTriggeredAdcRef");


            _OcuOutputPinDapRef = new Parameter<String>(this,"OcuOutputPinDapRef");


            _OcuCurrentTriggerTimeDapRef = new Parameter<String>(this,"OcuCurrentTriggerTimeDapRef");


            _OcuChannelEcucPartitionRef = new Parameters<String>(this, "OcuChannelEcucPartitionRef", false);


        }

        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation =
        {

            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(
                                "OcuChannelId",
                                torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value,
                                new string[] {"/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuChannelId"} ),

            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(
                                "OcuChannelTickDuration",
                                torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value,
                                new string[] {"/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuChannelTickDuration"} ),

            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(
                                "OcuDefaultThreshold",
                                torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value,
                                new string[] {"/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuDefaultThreshold"} ),

            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(
                                "OcuMaxCounterValue",
                                torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value,
                                new string[] {"/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuMaxCounterValue"} ),

            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(
                                "OcuNotification",
                                torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value,
                                new string[] {"/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuNotification"} ),

            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(
                                "OcuOutputPinUsed",
                                torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value,
                                new string[] {"/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuOutputPinUsed"} ),

            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(
                                "OcuOutputPinDefaultState",
                                torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value,
                                new string[] {"/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuOutputPinDefaultState"} ),

            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(
                                "OcuHWTriggeredDMACallbackFcnName",
                                torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value,
                                new string[] {"/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuHWTriggeredDMACallbackFcnName"} ),

            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(
                                "OcuHardwareTriggeredAdcRef",
                                torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference,
                                new string[] {"/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuHardwareTriggeredAdcRef"} ),

            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(
                                "OcuOutputPinDapRef",
                                torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference,
                                new string[] {"/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuOutputPinDapRef"} ),

            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(
                                "OcuCurrentTriggerTimeDapRef",
                                torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference,
                                new string[] {"/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuCurrentTriggerTimeDapRef"} ),

            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(
                                "OcuChannelEcucPartitionRef",
                                torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference,
                                new string[] {"/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuChannelEcucPartitionRef"} ),

        };

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }


        #region IModuleContainer Members

        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }

        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }

        #endregion
    }
}
