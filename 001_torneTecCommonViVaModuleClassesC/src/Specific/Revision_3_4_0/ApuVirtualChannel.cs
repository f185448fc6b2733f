using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    /// <summary>
    ///                                             An ApuVirtualChannel defines a rotating shaft, which is directly connected to a physical channel
    ///                                         </summary>
    [ContainerTypeAttribute(EnumContainerType.Container)]
    [Category("ApuVirtualChannel")]
    [Description("\r\n                                            An ApuVirtualChannel defines a rotating shaft, which is directly connected to a physical channel.\r\n                                            The virtual channel\'s angle is calculated using a configured scaling factor and a input angular drift\r\n                                        ")]
    [UUIDAttribute("DSECUC:6724b305-a555-4437-b4c3-9dc1f7a0568a")]
    [ShortNameAttribute("ApuVirtualChannel")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel")]
    [Browsable(false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class ApuVirtualChannel : ContainerBase, IApuVirtualChannel
    {
        /// <summary>
        ///                                             Constructor
        ///                                         </summary>
        public ApuVirtualChannel()
        {
            this._init();
        }

        /// <summary>
        ///                                             Constructor
        ///                                         </summary>
        public ApuVirtualChannel(IContainerHome parent, string name) :
            base(parent, name)
        {
            this._init();
        }

        #region Parameters

        /// <summary>
        ///                                                     Identifier for the virtual channel 
        ///                                                 </summary>
        [CategoryAttribute("ApuVirtualChannel")]
        [DescriptionAttribute("Identifier for the virtual channel ")]
        [DefaultValueAttribute("0")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuVirtualChannelId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("65535")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.ECUC_INTEGER_PARAM_DEF)]
        [PropertyTypeAttribute(EnumPropertyType.CONFIGURABLE)]
        public Int64 ApuVirtualChannelId
        {
            get => (Int64)(this._ApuVirtualChannelId.GetValue());
            set => this._ApuVirtualChannelId.SetValue(value);
        }

        /// <summary>
        ///                                                     This specifies the scaling factor with which the current angle of the channel is calculated from the linked physical channel. 
        ///                                                 </summary>
        [CategoryAttribute("ApuVirtualChannel")]
        [DescriptionAttribute("This specifies the scaling factor with which the current angle of the channel is calculated from the linked physical channel. ")]
        [DefaultValueAttribute("1")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuScalingFactor")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ECUC_FLOAT_PARAM_DEF)]
        [PropertyTypeAttribute(EnumPropertyType.CONFIGURABLE)]
        public Double ApuScalingFactor
        {
            get => (Double)(this._ApuScalingFactor.GetValue());
            set => this._ApuScalingFactor.SetValue(value);
        }

        /// <summary>
        ///                                                     This specifies if the rotational range. The rotational range is the value the shaft requires to complete one full cycle  
        ///                                                 </summary>
        [CategoryAttribute("ApuVirtualChannel")]
        [DescriptionAttribute("This specifies if the rotational range. The rotational range is the value the shaft requires to complete one full cycle  ")]
        [DefaultValueAttribute("360")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuRotationRange")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ECUC_FLOAT_PARAM_DEF)]
        [PropertyTypeAttribute(EnumPropertyType.CONFIGURABLE)]
        public Double ApuRotationRange
        {
            get => (Double)(this._ApuRotationRange.GetValue());
            set => this._ApuRotationRange.SetValue(value);
        }

        /// <summary>
        ///                                                     Sets if the output signal (angle) for the virtual channel is generated when the Dap module is updated. 
        ///                                                 </summary>
        [CategoryAttribute("ApuVirtualChannel")]
        [DescriptionAttribute("Sets if the output signal (angle) for the virtual channel is generated when the Dap module is updated. ")]
        [DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuGenerateOutputDapSignal")]
        [ParameterTypeAttribute(EnumParameterType.ECUC_BOOLEAN_PARAM_DEF)]
        [PropertyTypeAttribute(EnumPropertyType.CONFIGURABLE)]
        public Boolean ApuGenerateOutputDapSignal
        {
            get => (Boolean)(this._ApuGenerateOutputDapSignal.GetValue());
            set => this._ApuGenerateOutputDapSignal.SetValue(value);
        }

        /// <summary>
        ///                                                     Sets if the input signal (angle) for the virtual channel drift is generated when the Dap module is updated. 
        ///                                                 </summary>
        [CategoryAttribute("ApuVirtualChannel")]
        [DescriptionAttribute("Sets if the input signal (angle) for the virtual channel drift is generated when the Dap module is updated. ")]
        [DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuGenerateDriftInputDapSignal")]
        [ParameterTypeAttribute(EnumParameterType.ECUC_BOOLEAN_PARAM_DEF)]
        [PropertyTypeAttribute(EnumPropertyType.CONFIGURABLE)]
        public Boolean ApuGenerateDriftInputDapSignal
        {
            get => (Boolean)(this._ApuGenerateDriftInputDapSignal.GetValue());
            set => this._ApuGenerateDriftInputDapSignal.SetValue(value);
        }

        /// <summary>
        ///                                                     Reference to APU physical channel, on which this channel is based on. 
        ///                                                 </summary>
        [CategoryAttribute("ApuVirtualChannel")]
        [DescriptionAttribute("Reference to APU physical channel, on which this channel is based on. ")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuPhysicalChannelRef")]
        [ParameterTypeAttribute(EnumParameterType.ECUC_REFERENCE_DEF)]
        [PropertyTypeAttribute(EnumPropertyType.LINK)]
        [DestinationRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public System.String ApuPhysicalChannelRef
        {
            get => (System.String)(this._ApuPhysicalChannelRef.GetValue());
            set => this._ApuPhysicalChannelRef.SetValue(value);
        }

        /// <summary>
        ///                                                     Reference to Dap input signal for the drift. This is a optional parameter. If no signal is referenced, the drift is assumed to be constantly zero 
        ///                                                 </summary>
        [CategoryAttribute("ApuVirtualChannel")]
        [DescriptionAttribute("Reference to Dap input signal for the drift. This is a optional parameter. If no signal is referenced, the drift is assumed to be constantly zero ")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuDriftDapInputSignalRef")]
        [ParameterTypeAttribute(EnumParameterType.ECUC_REFERENCE_DEF)]
        [PropertyTypeAttribute(EnumPropertyType.LINK)]
        [DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public System.String ApuDriftDapInputSignalRef
        {
            get => (System.String)(this._ApuDriftDapInputSignalRef.GetValue());
            set => this._ApuDriftDapInputSignalRef.SetValue(value);
        }

        /// <summary>
        ///                                                     
        ///                                                     Reference to Dap output signal for the rotational speed. This is an optional parameter.
        ///                                                     This Dap Signal will feed the current physical channel angle back to the simulator (for the use in a plant model). This is the current result of the integration.
        ///                                                 
        ///                                             </summary>
        [CategoryAttribute("ApuVirtualChannel")]
        [DescriptionAttribute("\r\n                                                    Reference to Dap output signal for the rotational speed. This is an optional parameter.\r\n                                                    This Dap Signal will feed the current physical channel angle back to the simulator (for the use in a plant model). This is the current result of the integration.\r\n                                                ")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuDapOutputSignalRef")]
        [ParameterTypeAttribute(EnumParameterType.ECUC_REFERENCE_DEF)]
        [PropertyTypeAttribute(EnumPropertyType.LINK)]
        [DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public System.String ApuDapOutputSignalRef
        {
            get => (System.String)(this._ApuDapOutputSignalRef.GetValue());
            set => this._ApuDapOutputSignalRef.SetValue(value);
        }

        #endregion

        #region Class internals
        private void _init()
        {
            this._ApuVirtualChannelId = new Parameter<Int64>(this, "ApuVirtualChannelId");
            this._ApuVirtualChannelId.SetValue(0);
            this._ApuScalingFactor = new Parameter<Double>(this, "ApuScalingFactor");
            this._ApuScalingFactor.SetValue(1);
            this._ApuRotationRange = new Parameter<Double>(this, "ApuRotationRange");
            this._ApuRotationRange.SetValue(360);
            this._ApuGenerateOutputDapSignal = new Parameter<Boolean>(this, "ApuGenerateOutputDapSignal");
            this._ApuGenerateOutputDapSignal.SetValue(false);
            this._ApuGenerateDriftInputDapSignal = new Parameter<Boolean>(this, "ApuGenerateDriftInputDapSignal");
            this._ApuGenerateDriftInputDapSignal.SetValue(false);
            this._ApuPhysicalChannelRef = new Parameter<System.String>(this, "ApuPhysicalChannelRef");
            this._ApuDriftDapInputSignalRef = new Parameter<System.String>(this, "ApuDriftDapInputSignalRef");
            this._ApuDapOutputSignalRef = new Parameter<System.String>(this, "ApuDapOutputSignalRef");
        }

        Parameter<Int64> _ApuVirtualChannelId;
        Parameter<Double> _ApuScalingFactor;
        Parameter<Double> _ApuRotationRange;
        Parameter<Boolean> _ApuGenerateOutputDapSignal;
        Parameter<Boolean> _ApuGenerateDriftInputDapSignal;
        Parameter<System.String> _ApuPhysicalChannelRef;
        Parameter<System.String> _ApuDriftDapInputSignalRef;
        Parameter<System.String> _ApuDapOutputSignalRef;

        static private ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("ApuVirtualChannelId", EnumPropertyType.CONFIGURABLE, new string[]{ @"/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuVirtualChannelId" }),
            new ContainerPropertyInformation("ApuScalingFactor", EnumPropertyType.CONFIGURABLE, new string[]{ @"/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuScalingFactor" }),
            new ContainerPropertyInformation("ApuRotationRange", EnumPropertyType.CONFIGURABLE, new string[]{ @"/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuRotationRange" }),
            new ContainerPropertyInformation("ApuGenerateOutputDapSignal", EnumPropertyType.CONFIGURABLE, new string[]{ @"/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuGenerateOutputDapSignal" }),
            new ContainerPropertyInformation("ApuGenerateDriftInputDapSignal", EnumPropertyType.CONFIGURABLE, new string[]{ @"/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuGenerateDriftInputDapSignal" }),
            new ContainerPropertyInformation("ApuPhysicalChannelRef", EnumPropertyType.LINK, new string[]{ @"/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuPhysicalChannelRef" }),
            new ContainerPropertyInformation("ApuDriftDapInputSignalRef", EnumPropertyType.LINK, new string[]{ @"/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuDriftDapInputSignalRef" }),
            new ContainerPropertyInformation("ApuDapOutputSignalRef", EnumPropertyType.LINK, new string[]{ @"/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel/ApuDapOutputSignalRef" })
        };

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return (ApuVirtualChannel.propertyInformation);
        }
        #endregion

        #region IModuleContainer 

        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return (base.CheckSetName(name));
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
    }
}
