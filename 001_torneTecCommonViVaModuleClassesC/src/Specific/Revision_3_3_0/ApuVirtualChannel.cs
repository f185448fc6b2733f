using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Linq;
using torneTec.CmnEcuConfigBaseServices;


namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    #region Container ApuVirtualChannel
    
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("ApuVirtualChannel")]
	[Description(@"
                                            An ApuVirtualChannel defines a rotating shaft, which is directly connected to a physical channel.
                                            The virtual channel's angle is calculated using a configured scaling factor and a input angular drift
                                        ")]
	[UUID("DSECUC:6724b305-a555-4437-b4c3-9dc1f7a0568a")]
	[ShortName("ApuVirtualChannel")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.PARAM_CONF_CONTAINER)]
    public class ApuVirtualChannel: ContainerBase, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IApuVirtualChannel
    {
        public ApuVirtualChannel() : base() { _init(); }
        public ApuVirtualChannel(IContainerHome parent, string name) : base(parent, name) { _init(); }
        private Parameter<System.Int64> _ApuVirtualChannelId;
        private Parameter<System.Double> _ApuScalingFactor;
        private Parameter<System.Double> _ApuRotationRange;
        private Parameter<System.Boolean> _ApuGenerateOutputDapSignal;
        private Parameter<System.Boolean> _ApuGenerateDriftInputDapSignal;
        private Parameter<System.String> _ApuPhysicalChannelRef;
        private Parameter<System.String> _ApuDriftDapInputSignalRef;
        private Parameter<System.String> _ApuDapOutputSignalRef;

        /// <summary>
        /// ModuleParameter ApuVirtualChannelId 
        /// Identifier for the virtual channel 
        /// <para/>*/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuVirtualChannelId*/
        /// </summary>
        [Category("ApuVirtualChannel")]
        [Description("Identifier for the virtual channel ")]
        [DefaultValue("0")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuVirtualChannelId")]
        [MinValue("0")]
        [MaxValue("65535")]
        [SymbolicNameValue(true)]
        [ParameterType(EnumParameterType.MODULE_PARAMETER__INTEGER_PARAMETER)]
        [PropertyType(EnumPropertyType.OPTIONAL)]
        public System.Int64 ApuVirtualChannelId
        {
            get
            {
                return _ApuVirtualChannelId.GetValue();
            }
            set
            {
               _ApuVirtualChannelId.SetValue(value);
            }
        }

        /// <summary>
        /// ModuleParameter ApuScalingFactor 
        /// This specifies the scaling factor with which the current angle of the channel is calculated from the linked physical channel. 
        /// <para/>*/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuScalingFactor*/
        /// </summary>
        [Category("ApuVirtualChannel")]
        [Description("This specifies the scaling factor with which the current angle of the channel is calculated from the linked physical channel. ")]
        [DefaultValue("1")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuScalingFactor")]
        [MinValue("0")]
        [MaxValue("9223372036854775807")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.MODULE_PARAMETER__FLOAT_PARAMETER)]
        [PropertyType(EnumPropertyType.OPTIONAL)]
        public System.Double ApuScalingFactor
        {
            get
            {
                return _ApuScalingFactor.GetValue();
            }
            set
            {
               _ApuScalingFactor.SetValue(value);
            }
        }

        /// <summary>
        /// ModuleParameter ApuRotationRange 
        /// This specifies if the rotational range. The rotational range is the value the shaft requires to complete one full cycle  
        /// <para/>*/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuRotationRange*/
        /// </summary>
        [Category("ApuVirtualChannel")]
        [Description("This specifies if the rotational range. The rotational range is the value the shaft requires to complete one full cycle  ")]
        [DefaultValue("360")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuRotationRange")]
        [MinValue("0")]
        [MaxValue("9223372036854775807")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.MODULE_PARAMETER__FLOAT_PARAMETER)]
        [PropertyType(EnumPropertyType.OPTIONAL)]
        public System.Double ApuRotationRange
        {
            get
            {
                return _ApuRotationRange.GetValue();
            }
            set
            {
               _ApuRotationRange.SetValue(value);
            }
        }

        /// <summary>
        /// ModuleParameter ApuGenerateOutputDapSignal 
        /// Sets if the output signal (angle) for the virtual channel is generated when the Dap module is updated. 
        /// <para/>*/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuGenerateOutputDapSignal*/
        /// </summary>
        [Category("ApuVirtualChannel")]
        [Description("Sets if the output signal (angle) for the virtual channel is generated when the Dap module is updated. ")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuGenerateOutputDapSignal")]
        [ParameterType(EnumParameterType.MODULE_PARAMETER__BOOLEAN_PARAMETER)]
        [PropertyType(EnumPropertyType.OPTIONAL)]
        public System.Boolean ApuGenerateOutputDapSignal
        {
            get
            {
                return _ApuGenerateOutputDapSignal.GetValue();
            }
            set
            {
               _ApuGenerateOutputDapSignal.SetValue(value);
            }
        }

        /// <summary>
        /// ModuleParameter ApuGenerateDriftInputDapSignal 
        /// Sets if the input signal (angle) for the virtual channel drift is generated when the Dap module is updated. 
        /// <para/>*/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuGenerateDriftInputDapSignal*/
        /// </summary>
        [Category("ApuVirtualChannel")]
        [Description("Sets if the input signal (angle) for the virtual channel drift is generated when the Dap module is updated. ")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuGenerateDriftInputDapSignal")]
        [ParameterType(EnumParameterType.MODULE_PARAMETER__BOOLEAN_PARAMETER)]
        [PropertyType(EnumPropertyType.OPTIONAL)]
        public System.Boolean ApuGenerateDriftInputDapSignal
        {
            get
            {
                return _ApuGenerateDriftInputDapSignal.GetValue();
            }
            set
            {
               _ApuGenerateDriftInputDapSignal.SetValue(value);
            }
        }

        /// <summary>
        /// ModuleParameter ApuPhysicalChannelRef 
        /// Reference to APU physical channel, on which this channel is based on. 
        /// <para/>*/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuPhysicalChannelRef*/
        /// </summary>
        [Category("ApuVirtualChannel")]
        [Description("Reference to APU physical channel, on which this channel is based on. ")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuPhysicalChannelRef")]
        [ParameterType(EnumParameterType.CONFIG_PARAMETER__REFERENCE_PARAMETER)]
        [PropertyType(EnumPropertyType.MANDATORY)]
        [DestinationRef("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public System.String ApuPhysicalChannelRef
        {
            get
            {
                return _ApuPhysicalChannelRef.GetValue();
            }
            set
            {
               _ApuPhysicalChannelRef.SetValue(value);
            }
        }

        /// <summary>
        /// ModuleParameter ApuDriftDapInputSignalRef 
        /// Reference to Dap input signal for the drift. This is a optional parameter. If no signal is referenced, the drift is assumed to be constantly zero 
        /// <para/>*/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuDriftDapInputSignalRef*/
        /// </summary>
        [Category("ApuVirtualChannel")]
        [Description("Reference to Dap input signal for the drift. This is a optional parameter. If no signal is referenced, the drift is assumed to be constantly zero ")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuDriftDapInputSignalRef")]
        [ParameterType(EnumParameterType.CONFIG_PARAMETER__REFERENCE_PARAMETER)]
        [PropertyType(EnumPropertyType.MANDATORY)]
        [DestinationRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public System.String ApuDriftDapInputSignalRef
        {
            get
            {
                return _ApuDriftDapInputSignalRef.GetValue();
            }
            set
            {
               _ApuDriftDapInputSignalRef.SetValue(value);
            }
        }

        /// <summary>
        /// ModuleParameter ApuDapOutputSignalRef 
        /// 
        ///                                                     Reference to Dap output signal for the rotational speed. This is an optional parameter.
        ///                                                     This Dap Signal will feed the current physical channel angle back to the simulator (for the use in a plant model). This is the current result of the integration.
        ///                                                 
        /// <para/>*/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuDapOutputSignalRef*/
        /// </summary>
        [Category("ApuVirtualChannel")]
        [Description(@"
                                                    Reference to Dap output signal for the rotational speed. This is an optional parameter.
                                                    This Dap Signal will feed the current physical channel angle back to the simulator (for the use in a plant model). This is the current result of the integration.
                                                ")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuDapOutputSignalRef")]
        [ParameterType(EnumParameterType.CONFIG_PARAMETER__REFERENCE_PARAMETER)]
        [PropertyType(EnumPropertyType.MANDATORY)]
        [DestinationRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public System.String ApuDapOutputSignalRef
        {
            get
            {
                return _ApuDapOutputSignalRef.GetValue();
            }
            set
            {
               _ApuDapOutputSignalRef.SetValue(value);
            }
        }

    	private void _init()
        {
            _ApuVirtualChannelId = new Parameter<System.Int64>(this, "ApuVirtualChannelId");
            _ApuVirtualChannelId.SetValue((System.Int64)0);
            _ApuScalingFactor = new Parameter<System.Double>(this, "ApuScalingFactor");
            _ApuScalingFactor.SetValue((System.Double)1);
            _ApuRotationRange = new Parameter<System.Double>(this, "ApuRotationRange");
            _ApuRotationRange.SetValue((System.Double)360);
            _ApuGenerateOutputDapSignal = new Parameter<System.Boolean>(this, "ApuGenerateOutputDapSignal");
            _ApuGenerateOutputDapSignal.SetValue((System.Boolean)false);
            _ApuGenerateDriftInputDapSignal = new Parameter<System.Boolean>(this, "ApuGenerateDriftInputDapSignal");
            _ApuGenerateDriftInputDapSignal.SetValue((System.Boolean)false);
            _ApuPhysicalChannelRef = new Parameter<System.String>(this, "ApuPhysicalChannelRef");
            _ApuDriftDapInputSignalRef = new Parameter<System.String>(this, "ApuDriftDapInputSignalRef");
            _ApuDapOutputSignalRef = new Parameter<System.String>(this, "ApuDapOutputSignalRef");
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
            {
                new ContainerPropertyInformation(nameof(ApuVirtualChannelId), EnumPropertyType.OPTIONAL, new string[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuVirtualChannelId" }),                
                new ContainerPropertyInformation(nameof(ApuScalingFactor), EnumPropertyType.OPTIONAL, new string[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuScalingFactor" }),                
                new ContainerPropertyInformation(nameof(ApuRotationRange), EnumPropertyType.OPTIONAL, new string[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuRotationRange" }),                
                new ContainerPropertyInformation(nameof(ApuGenerateOutputDapSignal), EnumPropertyType.OPTIONAL, new string[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuGenerateOutputDapSignal" }),                
                new ContainerPropertyInformation(nameof(ApuGenerateDriftInputDapSignal), EnumPropertyType.OPTIONAL, new string[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuGenerateDriftInputDapSignal" }),                
                new ContainerPropertyInformation(nameof(ApuPhysicalChannelRef), EnumPropertyType.MANDATORY, new string[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuPhysicalChannelRef" }),                
                new ContainerPropertyInformation(nameof(ApuDriftDapInputSignalRef), EnumPropertyType.MANDATORY, new string[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuDriftDapInputSignalRef" }),                
                new ContainerPropertyInformation(nameof(ApuDapOutputSignalRef), EnumPropertyType.MANDATORY, new string[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuDapOutputSignalRef" })               
            };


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
            get
            {
                return base.DefinitionReference;
            }
        }
        string IModuleContainer.Description
        {
            get
            {
                return base.Description;
            }
            set
            {
                base.Description = value;
            }
        }
    }
    #endregion
}
