using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    [Category("ApuVirtualChannel")]
    [Description(@"
                                            An ApuVirtualChannel defines a rotating shaft, which is directly connected to a physical channel.
                                            The virtual channel's angle is calculated using a configured scaling factor and a input angular drift
                                        ")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:6724b305-a555-4437-b4c3-9dc1f7a0568a")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("ApuVirtualChannel")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel")]
    [Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Module)]
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class ApuVirtualChannel : ContainerBase, IApuVirtualChannel
    {
        
        #region Private Fields
        private Parameter<long> _ApuVirtualChannelId;
        private Parameter<double> _ApuScalingFactor;
        private Parameter<double> _ApuRotationRange;
        private Parameter<bool> _ApuGenerateOutputDapSignal;
        private Parameter<bool> _ApuGenerateDriftInputDapSignal;
        private Parameter<string> _ApuPhysicalChannelRef;
        private Parameter<string> _ApuDriftDapInputSignalRef;
        private Parameter<string> _ApuDapOutputSignalRef;
        #endregion
        
        #region Construction and Initialization
        
        /// <summary>
        /// This constructor should only be used for serialization purposes.
        /// </summary>
        public ApuVirtualChannel()
        {
            _init();
        }
        
        /// <summary>
        /// This constructor is called from related classes to create
        ///  a part of the unique model tree.
        /// </summary>
        public ApuVirtualChannel(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }
        
        /// <summary>
        /// this function initalizes the parameter with default values and makes the properites available
        /// </summary>
        private void _init()
        {
            _ApuVirtualChannelId = new Parameter<long>(this, "ApuVirtualChannelId");
            _ApuVirtualChannelId.SetValue(0);
            _ApuScalingFactor = new Parameter<double>(this, "ApuScalingFactor");
            _ApuScalingFactor.SetValue(1);
            _ApuRotationRange = new Parameter<double>(this, "ApuRotationRange");
            _ApuRotationRange.SetValue(360);
            _ApuGenerateOutputDapSignal = new Parameter<bool>(this, "ApuGenerateOutputDapSignal");
            _ApuGenerateOutputDapSignal.SetValue(false);
            _ApuGenerateDriftInputDapSignal = new Parameter<bool>(this, "ApuGenerateDriftInputDapSignal");
            _ApuGenerateDriftInputDapSignal.SetValue(false);
            _ApuPhysicalChannelRef = new Parameter<string>(this, "ApuPhysicalChannelRef");
            _ApuDriftDapInputSignalRef = new Parameter<string>(this, "ApuDriftDapInputSignalRef");
            _ApuDapOutputSignalRef = new Parameter<string>(this, "ApuDapOutputSignalRef");
        }
        #endregion
        #region Metadata
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]  {
            new ContainerPropertyInformation("ApuVirtualChannelId", EnumPropertyType.PARAMETERDEFINITION, new string[] {"/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuVirtualChannelId"}),
            new ContainerPropertyInformation("ApuScalingFactor", EnumPropertyType.PARAMETERDEFINITION, new string[] {"/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuScalingFactor"}),
            new ContainerPropertyInformation("ApuRotationRange", EnumPropertyType.PARAMETERDEFINITION, new string[] {"/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuRotationRange"}),
            new ContainerPropertyInformation("ApuGenerateOutputDapSignal", EnumPropertyType.PARAMETERDEFINITION, new string[] {"/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuGenerateOutputDapSignal"}),
            new ContainerPropertyInformation("ApuGenerateDriftInputDapSignal", EnumPropertyType.PARAMETERDEFINITION, new string[] {"/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuGenerateDriftInputDapSignal"}),
            new ContainerPropertyInformation("ApuPhysicalChannelRef", EnumPropertyType.REFERENCEDEFINITION, new string[] {"/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuPhysicalChannelRef"}),
            new ContainerPropertyInformation("ApuDriftDapInputSignalRef", EnumPropertyType.REFERENCEDEFINITION, new string[] {"/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuDriftDapInputSignalRef"}),
            new ContainerPropertyInformation("ApuDapOutputSignalRef", EnumPropertyType.REFERENCEDEFINITION, new string[] {"/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuDapOutputSignalRef"})};

        #endregion
        
        #region ExplicitInterfaces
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
        #endregion
        
        #region Public Properties
        /// <summary>
        /// Identifier for the virtual channel 
        /// </summary>
        [Category("ApuVirtualChannel")]
        [Description("Identifier for the virtual channel ")]
        [System.ComponentModel.DefaultValue("0")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuVirtualChannelId")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("65535")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.INTEGER)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PARAMETERDEFINITION)]
        public long ApuVirtualChannelId
        {
            get
            {
                return this._ApuVirtualChannelId.GetValue();
            }
            set
            {
                this._ApuVirtualChannelId.SetValue(value);
            }
        }
        /// <summary>
        /// This specifies the scaling factor with which the current angle of the channel is calculated from the linked physical channel. 
        /// </summary>
        [Category("ApuVirtualChannel")]
        [Description("This specifies the scaling factor with which the current angle of the channel is calculated from the linked physical channel. ")]
        [System.ComponentModel.DefaultValue("1")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuScalingFactor")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.FLOAT)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PARAMETERDEFINITION)]
        public double ApuScalingFactor
        {
            get
            {
                return this._ApuScalingFactor.GetValue();
            }
            set
            {
                this._ApuScalingFactor.SetValue(value);
            }
        }
        /// <summary>
        /// This specifies if the rotational range. The rotational range is the value the shaft requires to complete one full cycle  
        /// </summary>
        [Category("ApuVirtualChannel")]
        [Description("This specifies if the rotational range. The rotational range is the value the shaft requires to complete one full cycle  ")]
        [System.ComponentModel.DefaultValue("360")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuRotationRange")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.FLOAT)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PARAMETERDEFINITION)]
        public double ApuRotationRange
        {
            get
            {
                return this._ApuRotationRange.GetValue();
            }
            set
            {
                this._ApuRotationRange.SetValue(value);
            }
        }
        /// <summary>
        /// Sets if the output signal (angle) for the virtual channel is generated when the Dap module is updated. 
        /// </summary>
        [Category("ApuVirtualChannel")]
        [Description("Sets if the output signal (angle) for the virtual channel is generated when the Dap module is updated. ")]
        [System.ComponentModel.DefaultValue("false")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuGenerateOutputDapSignal")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PARAMETERDEFINITION)]
        public bool ApuGenerateOutputDapSignal
        {
            get
            {
                return this._ApuGenerateOutputDapSignal.GetValue();
            }
            set
            {
                this._ApuGenerateOutputDapSignal.SetValue(value);
            }
        }
        /// <summary>
        /// Sets if the input signal (angle) for the virtual channel drift is generated when the Dap module is updated. 
        /// </summary>
        [Category("ApuVirtualChannel")]
        [Description("Sets if the input signal (angle) for the virtual channel drift is generated when the Dap module is updated. ")]
        [System.ComponentModel.DefaultValue("false")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuGenerateDriftInputDapSignal")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PARAMETERDEFINITION)]
        public bool ApuGenerateDriftInputDapSignal
        {
            get
            {
                return this._ApuGenerateDriftInputDapSignal.GetValue();
            }
            set
            {
                this._ApuGenerateDriftInputDapSignal.SetValue(value);
            }
        }
        /// <summary>
        /// Reference to APU physical channel, on which this channel is based on. 
        /// </summary>
        [Category("ApuVirtualChannel")]
        [Description("Reference to APU physical channel, on which this channel is based on. ")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuPhysicalChannelRef")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.STRING)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.REFERENCEDEFINITION)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string ApuPhysicalChannelRef
        {
            get
            {
                return this._ApuPhysicalChannelRef.GetValue();
            }
            set
            {
                this._ApuPhysicalChannelRef.SetValue(value);
            }
        }
        /// <summary>
        /// Reference to Dap input signal for the drift. This is a optional parameter. If no signal is referenced, the drift is assumed to be constantly zero 
        /// </summary>
        [Category("ApuVirtualChannel")]
        [Description("Reference to Dap input signal for the drift. This is a optional parameter. If no signal is referenced, the drift is assumed to be constantly zero ")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuDriftDapInputSignalRef")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.STRING)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.REFERENCEDEFINITION)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string ApuDriftDapInputSignalRef
        {
            get
            {
                return this._ApuDriftDapInputSignalRef.GetValue();
            }
            set
            {
                this._ApuDriftDapInputSignalRef.SetValue(value);
            }
        }
        /// <summary>
        /// Reference to Dap output signal for the rotational speed. This is an optional parameter.
        ///                                                     This Dap Signal will feed the current physical channel angle back to the simulator (for the use in a plant model). This is the current result of the integration.
        ///                                                 
        ///                                                     
        /// </summary>
        [Category("ApuVirtualChannel")]
        [Description(@"
                                                    Reference to Dap output signal for the rotational speed. This is an optional parameter.
                                                    This Dap Signal will feed the current physical channel angle back to the simulator (for the use in a plant model). This is the current result of the integration.
                                                ")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuDapOutputSignalRef")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.STRING)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.REFERENCEDEFINITION)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string ApuDapOutputSignalRef
        {
            get
            {
                return this._ApuDapOutputSignalRef.GetValue();
            }
            set
            {
                this._ApuDapOutputSignalRef.SetValue(value);
            }
        }
        #endregion
    }
}
