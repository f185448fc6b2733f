#pragma warning disable 649
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
    using System.Collections.Generic;

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("DioChannelGroup")]
    [DescriptionAttribute("Definition and configuration of DIO channel groups. A channel group represents" +
        " several adjoining DIO channels represented by a logical group.")]
    [UUIDAttribute("DSECUC:a59cd52c-6ddb-4c50-83ff-1ed73d01d462")]
    [ShortNameAttribute("DioChannelGroup")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.ContainerClass)]
    public class DioChannelGroup
        : torneTec.CmnEcuConfigBaseServices.ContainerBase, IDioChannelGroup, IModuleContainer
    {
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _DioChannelGroupIdentification;
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _DioPortMask;
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _DioPortOffset;
        
        public DioChannelGroup(): base()
        {
            _init();
        }
        
        public DioChannelGroup(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }
        
        [CategoryAttribute("DioChannelGroup")]
        [DescriptionAttribute("The DIO channel group is identified in DIO API by a pointer to a data structur" +
            "e (of type Dio_ChannelGroupType). That data structure contains the channe" +
            "l group information.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioChannelGroupIdentifica" +
            "tion")]
        [SymbolicNameValueAttribute(true)]
        [ParameterType(EnumParameterType.String)]
        [PropertyType(EnumPropertyType.Value)]
        public string DioChannelGroupIdentification
        {
            get
            {
                return _DioChannelGroupIdentification.GetValue();
            }
            set
            {
                _DioChannelGroupIdentification.SetValue(value);
            }
        }
        
        [CategoryAttribute("DioChannelGroup")]
        [DescriptionAttribute("This shall be the mask which defines the positions of the channel")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioPortMask")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Value)]
        public long DioPortMask
        {
            get
            {
                return _DioPortMask.GetValue();
            }
            set
            {
                _DioPortMask.SetValue(value);
            }
        }
        
        [CategoryAttribute("DioChannelGroup")]
        [DescriptionAttribute("The position of the Channel Group on the port, counted")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioPortOffset")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("31")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Value)]
        public long DioPortOffset
        {
            get
            {
                return _DioPortOffset.GetValue();
            }
            set
            {
                _DioPortOffset.SetValue(value);
            }
        }
        
        private void _init()
        {
            _DioChannelGroupIdentification = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "DioChannelGroupIdentification");
            _DioPortMask = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "DioPortMask");
            _DioPortOffset = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "DioPortOffset");
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("DioChannelGroupIdentification", EnumPropertyType.Value, new[] { "/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioChannelGroupIdentification" }),
            new ContainerPropertyInformation("DioPortMask", EnumPropertyType.Value, new[] { "/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioPortMask" }),
            new ContainerPropertyInformation("DioPortOffset", EnumPropertyType.Value, new[] { "/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup/DioPortOffset" })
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
