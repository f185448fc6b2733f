namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    using System;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;

    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("DioConfig")]
    [System.ComponentModel.Description(@"This container contains the configuration parameters and sub containers of the AUTOSAR DIO module.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:d51553c5-6ece-4e68-b9bc-96161ab6858c")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute(@"DioConfig")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Dio/DioConfig")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerType(EnumContainerType.STRUCT)]
    public class DioConfig : ContainerBase, IDioConfig
    {
        [System.ComponentModel.Category("DioPort")]
        [System.ComponentModel.Description(@"Configuration of individual DIO ports, consisting of channels and possible channel groups.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:df355012-1473-4318-8c8a-74b74f07a186")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute(@"DioPort")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Dio/DioConfig/DioPort")]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.CONTAINER_MULTI)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<IDioPort> DioPort
        {
            get
            {
                return _DioPort;
            }
        }

        private Containers<DioPort, IDioPort> _DioPort;

        private void _init()
        {
            _DioPort = new Containers<DioPort, IDioPort>(this, false);
        }

        public DioConfig()
        {
            this._init();
        }

        public DioConfig(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, System.String name) :
            base(parent, name)
        {
            this._init();
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("DioPort", EnumPropertyType.CONTAINER_MULTI, new []{ "/torneTec_Sim/Dio/DioConfig/DioPort" } )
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
            get { return base.DefinitionReference; }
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

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    using System;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;

    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("DioPort")]
    [System.ComponentModel.Description(@"Configuration of individual DIO ports, consisting of channels and possible channel groups.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:df355012-1473-4318-8c8a-74b74f07a186")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute(@"DioPort")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Dio/DioConfig/DioPort")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerType(EnumContainerType.STRUCT)]
    public class DioPort : ContainerBase, IDioPort
    {
        [System.ComponentModel.Category("DioPort")]
        [System.ComponentModel.Description(@"Numeric identifier of the DIO port. Not all MCU ports may be used for DIO, thus there may be gaps in the list of all IDs. This value will be")]
        [System.ComponentModel.DefaultValue(@"")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Dio/DioConfig/DioPort/DioPortId")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute(@"0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute(@"4294967295")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.INTEGER)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.VALUE)]
        public Int64 DioPortId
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

        private torneTec.CmnEcuConfigBaseServices.Parameter<Int64> _DioPortId;

        [System.ComponentModel.Category("DioChannel")]
        [System.ComponentModel.Description(@"Configuration of an individual DIO channel.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:ac731dd7-242d-453c-833e-778667a26b97")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute(@"DioChannel")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel")]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.CONTAINER_MULTI)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<IDioChannel> DioChannel
        {
            get
            {
                return _DioChannel;
            }
        }

        private Containers<DioChannel, IDioChannel> _DioChannel;

        [System.ComponentModel.Category("DioChannelGroup")]
        [System.ComponentModel.Description(@"Definition and configuration of DIO channel groups. A channel group represents several adjoining DIO channels represented by a logical group.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:a59cd52c-6ddb-4c50-83ff-1ed73d01d462")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute(@"DioChannelGroup")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup")]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.CONTAINER_MULTI)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<IDioChannelGroup> DioChannelGroup
        {
            get
            {
                return _DioChannelGroup;
            }
        }

        private Containers<DioChannelGroup, IDioChannelGroup> _DioChannelGroup;

        private void _init()
        {
            _DioPortId = new torneTec.CmnEcuConfigBaseServices.Parameter<Int64>(this, "DioPortId");
            _DioChannel = new Containers<DioChannel, IDioChannel>(this, false);
            _DioChannelGroup = new Containers<DioChannelGroup, IDioChannelGroup>(this, false);
        }

        public DioPort()
        {
            this._init();
        }

        public DioPort(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, System.String name) :
            base(parent, name)
        {
            this._init();
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("DioPortId", EnumPropertyType.VALUE, new []{ "/torneTec_Sim/Dio/DioConfig/DioPort/DioPortId" } ),
            new ContainerPropertyInformation("DioChannel", EnumPropertyType.CONTAINER_MULTI, new []{ "/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel" } ),
            new ContainerPropertyInformation("DioChannelGroup", EnumPropertyType.CONTAINER_MULTI, new []{ "/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup" } )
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
            get { return base.DefinitionReference; }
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

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    using System;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;

    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("DioChannel")]
    [System.ComponentModel.Description(@"Configuration of an individual DIO channel.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:ac731dd7-242d-453c-833e-778667a26b97")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute(@"DioChannel")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerType(EnumContainerType.STRUCT)]
    public class DioChannel : ContainerBase, IDioChannel
    {
        [System.ComponentModel.Category("DioChannel")]
        [System.ComponentModel.Description(@"Channel Id of the DIO channel. This value will be assigned to the symbolic names.")]
        [System.ComponentModel.DefaultValue(@"")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioChannelId")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute(@"0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute(@"4294967295")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.INTEGER)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.VALUE)]
        public Int64 DioChannelId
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

        private torneTec.CmnEcuConfigBaseServices.Parameter<Int64> _DioChannelId;

        [System.ComponentModel.Category("DioChannel")]
        [System.ComponentModel.Description(@"Describes the direction of the Dio channel is used as an input or output, e.g. Input, or Output")]
        [System.ComponentModel.DefaultValue(@"")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"torneTec")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioDirection")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.ENUMERATION)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.VALUE)]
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

        private torneTec.CmnEcuConfigBaseServices.Parameter<EnumDioDirection> _DioDirection;

        [System.ComponentModel.Category("DioChannel")]
        [System.ComponentModel.Description(@"Specification of the value to which the channel is initialised. Init value can be either STD_HIGH, or STD_LOW ")]
        [System.ComponentModel.DefaultValue(@"")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"torneTec")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioInitValue")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.ENUMERATION)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.VALUE)]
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

        private torneTec.CmnEcuConfigBaseServices.Parameter<EnumDioInitValue> _DioInitValue;

        [System.ComponentModel.Category("DioChannel")]
        [System.ComponentModel.Description(@"Reference to the Dap signal for the creation of the in- and outports of the V-ECU  ")]
        [System.ComponentModel.DefaultValue(@"")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"torneTec")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioRefDapSignal")]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.SYMBOLIC_LINK)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.REFERENCE)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public String DioRefDapSignal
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

        private torneTec.CmnEcuConfigBaseServices.Parameter<String> _DioRefDapSignal;

        private void _init()
        {
            _DioChannelId = new torneTec.CmnEcuConfigBaseServices.Parameter<Int64>(this, "DioChannelId");
            _DioDirection = new torneTec.CmnEcuConfigBaseServices.Parameter<EnumDioDirection>(this, "DioDirection");
            _DioInitValue = new torneTec.CmnEcuConfigBaseServices.Parameter<EnumDioInitValue>(this, "DioInitValue");
            _DioRefDapSignal = new torneTec.CmnEcuConfigBaseServices.Parameter<String>(this, "DioRefDapSignal");
        }

        public DioChannel()
        {
            this._init();
        }

        public DioChannel(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, System.String name) :
            base(parent, name)
        {
            this._init();
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("DioChannelId", EnumPropertyType.VALUE, new []{ "/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioChannelId" } ),
            new ContainerPropertyInformation("DioDirection", EnumPropertyType.VALUE, new []{ "/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioDirection" } ),
            new ContainerPropertyInformation("DioInitValue", EnumPropertyType.VALUE, new []{ "/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioInitValue" } ),
            new ContainerPropertyInformation("DioRefDapSignal", EnumPropertyType.REFERENCE, new []{ "/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioRefDapSignal" } )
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
            get { return base.DefinitionReference; }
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
