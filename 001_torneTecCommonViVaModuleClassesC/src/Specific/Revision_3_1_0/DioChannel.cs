#pragma warning disable 649
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
    using System.Collections.Generic;

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("DioChannel")]
    [DescriptionAttribute("Configuration of an individual DIO channel.")]
    [UUIDAttribute("DSECUC:ac731dd7-242d-453c-833e-778667a26b97")]
    [ShortNameAttribute("DioChannel")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.ContainerClass)]
    public class DioChannel
        : torneTec.CmnEcuConfigBaseServices.ContainerBase, IDioChannel, IModuleContainer
    {
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _DioChannelId;
        private torneTec.CmnEcuConfigBaseServices.Parameter<EnumDioDirection> _DioDirection;
        private torneTec.CmnEcuConfigBaseServices.Parameter<EnumDioInitValue> _DioInitValue;
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _DioRefDapSignal;
        
        public DioChannel(): base()
        {
            _init();
        }
        
        public DioChannel(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }
        
        [CategoryAttribute("DioChannel")]
        [DescriptionAttribute("Channel Id of the DIO channel. This value will be assigned to the symbolic name" +
            "s.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioChannelId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(true)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Value)]
        public long DioChannelId
        {
            get
            {
                return _DioChannelId.GetValue();
            }
            set
            {
                _DioChannelId.SetValue(value);
            }
        }
        
        [CategoryAttribute("DioChannel")]
        [DescriptionAttribute("Describes the direction of the Dio channel is used as an input or output, e.g. " +
            "Input, or Output")]
        [DefaultValueAttribute("")]
        [OriginAttribute("torneTec")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioDirection")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.Enumeration)]
        [PropertyType(EnumPropertyType.Value)]
        public EnumDioDirection DioDirection
        {
            get
            {
                return _DioDirection.GetValue();
            }
            set
            {
                _DioDirection.SetValue(value);
            }
        }
        
        [CategoryAttribute("DioChannel")]
        [DescriptionAttribute("Specification of the value to which the channel is initialised. Init value can " +
            "be either STD_HIGH, or STD_LOW ")]
        [DefaultValueAttribute("")]
        [OriginAttribute("torneTec")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioInitValue")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.Enumeration)]
        [PropertyType(EnumPropertyType.Value)]
        public EnumDioInitValue DioInitValue
        {
            get
            {
                return _DioInitValue.GetValue();
            }
            set
            {
                _DioInitValue.SetValue(value);
            }
        }
        
        [CategoryAttribute("DioChannel")]
        [DescriptionAttribute("Reference to the Dap signal for the creation of the in- and outports of the V-EC" +
            "U  ")]
        [DefaultValueAttribute("")]
        [OriginAttribute("torneTec")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioRefDapSignal")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Ref)]
        [DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string DioRefDapSignal
        {
            get
            {
                return _DioRefDapSignal.GetValue();
            }
            set
            {
                _DioRefDapSignal.SetValue(value);
            }
        }
        
        private void _init()
        {
            _DioChannelId = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "DioChannelId");
            _DioDirection = new torneTec.CmnEcuConfigBaseServices.Parameter<EnumDioDirection>(this, "DioDirection");
            _DioInitValue = new torneTec.CmnEcuConfigBaseServices.Parameter<EnumDioInitValue>(this, "DioInitValue");
            _DioRefDapSignal = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "DioRefDapSignal");
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("DioChannelId", EnumPropertyType.Value, new[] { "/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioChannelId" }),
            new ContainerPropertyInformation("DioDirection", EnumPropertyType.Value, new[] { "/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioDirection" }),
            new ContainerPropertyInformation("DioInitValue", EnumPropertyType.Value, new[] { "/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioInitValue" }),
            new ContainerPropertyInformation("DioRefDapSignal", EnumPropertyType.Ref, new[] { "/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioRefDapSignal" })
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
}
#pragma warning restore 649
