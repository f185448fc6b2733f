#pragma warning disable 1591

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
    using torneTec.CmnEcuConfigBaseServices;
    
    
    /// <summary>
    /// Configuration of an individual DIO channel.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("DioChannel")]
    [Description("Configuration of an individual DIO channel.")]
    [UUIDAttribute("DSECUC:ac731dd7-242d-453c-833e-778667a26b97")]
    [ShortNameAttribute("DioChannel")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Plain)]
    public class DioChannel : ContainerBase, IDioChannel
    {
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _DioChannelId;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<EnumDioDirection> _DioDirection;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<EnumDioInitValue> _DioInitValue;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _DioRefDapSignal;

        public DioChannel()
        {
            _init();
        }

        public DioChannel(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        [Category("DioChannel")]
        [Description("Channel Id of the DIO channel. This value will be assigned to the symbolic names.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioChannelId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Property)]
        public long DioChannelId
        {
            get
            {
                return this._DioChannelId.GetValue();
            }
            set
            {
                this._DioChannelId.SetValue(value);
            }
        }
        
        [Category("DioChannel")]
        [Description("Describes the direction of the Dio channel is used as an input or output, e.g. Input, or Output")]
        [DefaultValue("")]
        [OriginAttribute("torneTec")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioDirection")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(EnumPropertyType.Property)]
        public EnumDioDirection DioDirection
        {
            get
            {
                return this._DioDirection.GetValue();
            }
            set
            {
                this._DioDirection.SetValue(value);
            }
        }
        
        [Category("DioChannel")]
        [Description("Specification of the value to which the channel is initialised. Init value can be either STD_HIGH, or STD_LOW ")]
        [DefaultValue("")]
        [OriginAttribute("torneTec")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioInitValue")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(EnumPropertyType.Property)]
        public EnumDioInitValue DioInitValue
        {
            get
            {
                return this._DioInitValue.GetValue();
            }
            set
            {
                this._DioInitValue.SetValue(value);
            }
        }
        
        [Category("DioChannel")]
        [Description("Reference to the Dap signal for the creation of the in- and outports of the V-ECU  ")]
        [DefaultValue("")]
        [OriginAttribute("torneTec")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioRefDapSignal")]
        [ParameterTypeAttribute(EnumParameterType.ForeignReference)]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string DioRefDapSignal
        {
            get
            {
                return this._DioRefDapSignal.GetValue();
            }
            set
            {
                this._DioRefDapSignal.SetValue(value);
            }
        }
        
        private void _init()
        {
            this._DioChannelId = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "DioChannelId");
            this._DioDirection = new torneTec.CmnEcuConfigBaseServices.Parameter<EnumDioDirection>(this, "DioDirection");
            this._DioInitValue = new torneTec.CmnEcuConfigBaseServices.Parameter<EnumDioInitValue>(this, "DioInitValue");
            this._DioRefDapSignal = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "DioRefDapSignal");
        }
        
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("DioChannelId", EnumPropertyType.Property, new string[] {
                            "/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioChannelId"}),
                new ContainerPropertyInformation("DioDirection", EnumPropertyType.Property, new string[] {
                            "/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioDirection"}),
                new ContainerPropertyInformation("DioInitValue", EnumPropertyType.Property, new string[] {
                            "/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioInitValue"}),
                new ContainerPropertyInformation("DioRefDapSignal", EnumPropertyType.Reference, new string[] {
                            "/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioRefDapSignal"})};
        
        // IModuleContainer
        
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get
            {
                return base.Description;
            }
            set
            {
                base.Description=value;
            }
        }
    }
}
#pragma warning restore 1591
