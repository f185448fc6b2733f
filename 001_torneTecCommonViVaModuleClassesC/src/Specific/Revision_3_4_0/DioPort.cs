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
    /// Configuration of individual DIO ports, consisting of channels and possible channel groups.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("DioPort")]
    [Description("Configuration of individual DIO ports, consisting of channels and possible channel groups.")]
    [UUIDAttribute("DSECUC:df355012-1473-4318-8c8a-74b74f07a186")]
    [ShortNameAttribute("DioPort")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Plain)]
    public class DioPort : ContainerBase, IDioPort
    {
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _DioPortId;
        
        private torneTec.CmnEcuConfigBaseServices.Containers<DioChannel, IDioChannel> _DioChannel;
        
        private torneTec.CmnEcuConfigBaseServices.Containers<DioChannelGroup, IDioChannelGroup> _DioChannelGroup;

        public DioPort()
        {
            _init();
        }

        public DioPort(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        [Category("DioPort")]
        [Description("Numeric identifier of the DIO port. Not all MCU ports may be used for DIO, thus there may be gaps in the list of all IDs. This value will be")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioPortId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Property)]
        public long DioPortId
        {
            get
            {
                return this._DioPortId.GetValue();
            }
            set
            {
                this._DioPortId.SetValue(value);
            }
        }
        
        [Category("DioChannel")]
        [Description("Configuration of an individual DIO channel.")]
        [UUIDAttribute("DSECUC:ac731dd7-242d-453c-833e-778667a26b97")]
        [ShortNameAttribute("DioChannel")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel")]
        [PropertyTypeAttribute(EnumPropertyType.List)]
        [Browsable(false)]
        public IContainers<IDioChannel> DioChannel
        {
            get
            {
                return this._DioChannel;
            }
        }
        
        [Category("DioChannelGroup")]
        [Description("Definition and configuration of DIO channel groups. A channel group represents several adjoining DIO channels represented by a logical group.")]
        [UUIDAttribute("DSECUC:a59cd52c-6ddb-4c50-83ff-1ed73d01d462")]
        [ShortNameAttribute("DioChannelGroup")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup")]
        [PropertyTypeAttribute(EnumPropertyType.List)]
        [Browsable(false)]
        public IContainers<IDioChannelGroup> DioChannelGroup
        {
            get
            {
                return this._DioChannelGroup;
            }
        }
        
        private void _init()
        {
            this._DioPortId = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "DioPortId");
            this._DioChannel = new torneTec.CmnEcuConfigBaseServices.Containers<DioChannel, IDioChannel>(this, false);
            this._DioChannelGroup = new torneTec.CmnEcuConfigBaseServices.Containers<DioChannelGroup, IDioChannelGroup>(this, false);
        }
        
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("DioPortId", EnumPropertyType.Property, new string[] {
                            "/torneTec_Sim/Dio/DioConfig/DioPort/DioPortId"}),
                new ContainerPropertyInformation("DioChannel", EnumPropertyType.List, new string[] {
                            "/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel"}),
                new ContainerPropertyInformation("DioChannelGroup", EnumPropertyType.List, new string[] {
                            "/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup"})};
        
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
