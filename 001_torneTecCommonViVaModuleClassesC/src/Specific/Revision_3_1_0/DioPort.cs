#pragma warning disable 649
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
    using System.Collections.Generic;

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("DioPort")]
    [DescriptionAttribute("Configuration of individual DIO ports, consisting of channels and possible channel groups.")]
    [UUIDAttribute("DSECUC:df355012-1473-4318-8c8a-74b74f07a186")]
    [ShortNameAttribute("DioPort")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.ContainerClass)]
    public class DioPort
        : torneTec.CmnEcuConfigBaseServices.ContainerBase, IDioPort, IModuleContainer
    {
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _DioPortId;
        private torneTec.CmnEcuConfigBaseServices.Containers<DioChannel, IDioChannel> _DioChannel;
        private torneTec.CmnEcuConfigBaseServices.Containers<DioChannelGroup, IDioChannelGroup> _DioChannelGroup;
        
        public DioPort(): base()
        {
            _init();
        }
        
        public DioPort(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }
        
        [CategoryAttribute("DioPort")]
        [DescriptionAttribute("Numeric identifier of the DIO port. Not all MCU ports may be used for DIO, thus" +
            " there may be gaps in the list of all IDs. This value will be")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioPortId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(true)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Value)]
        public long DioPortId
        {
            get
            {
                return _DioPortId.GetValue();
            }
            set
            {
                _DioPortId.SetValue(value);
            }
        }
        
        [CategoryAttribute("DioChannel")]
        [DescriptionAttribute("Configuration of an individual DIO channel.")]
        [UUIDAttribute("DSECUC:ac731dd7-242d-453c-833e-778667a26b97")]
        [ShortNameAttribute("DioChannel")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel")]
        [PropertyType(EnumPropertyType.ContainerRef)]
        [Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<IDioChannel> DioChannel
        {
            get
            {
                return _DioChannel;
            }
        }
        
        [CategoryAttribute("DioChannelGroup")]
        [DescriptionAttribute("Definition and configuration of DIO channel groups. A channel group represents" +
            " several adjoining DIO channels represented by a logical group.")]
        [UUIDAttribute("DSECUC:a59cd52c-6ddb-4c50-83ff-1ed73d01d462")]
        [ShortNameAttribute("DioChannelGroup")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup")]
        [PropertyType(EnumPropertyType.ContainerRef)]
        [Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<IDioChannelGroup> DioChannelGroup
        {
            get
            {
                return _DioChannelGroup;
            }
        }
        
        private void _init()
        {
            _DioPortId = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "DioPortId");
            _DioChannel = new torneTec.CmnEcuConfigBaseServices.Containers<DioChannel, IDioChannel>(this, false);
            _DioChannelGroup = new torneTec.CmnEcuConfigBaseServices.Containers<DioChannelGroup, IDioChannelGroup>(this, false);
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("DioPortId", EnumPropertyType.Value, new[] { "/torneTec_Sim/Dio/DioConfig/DioPort/DioPortId" }),
            new ContainerPropertyInformation("DioChannel", EnumPropertyType.ContainerRef, new[] { "/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel" }),
            new ContainerPropertyInformation("DioChannelGroup", EnumPropertyType.ContainerRef, new[] { "/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup" })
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
