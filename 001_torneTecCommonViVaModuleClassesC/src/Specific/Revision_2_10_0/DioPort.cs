namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0 {
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("DioPort")]
    [Description("Configuration of individual DIO ports, consisting of channels and possible channel groups.")]
    [UUID("DSECUC:df355012-1473-4318-8c8a-74b74f07a186")]
    [ShortName("DioPort")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Dio/DioConfig/DioPort")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Simple)]
    public class DioPort : ContainerBase, IDioPort {
        public DioPort() {
            _init();
        }

        public DioPort(IContainerHome parent, string name)
            : base(parent, name) {
            _init();
        }
        [Category("DioPort")]
        [Description("Numeric identifier of the DIO port. Not all MCU ports may be used for DIO, thus there may be gaps in the list of all IDs. This value will be")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Dio/DioConfig/DioPort/DioPortId")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(true)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.@readonly)]
        public long DioPortId {
            get {
                return _DioPortId.GetValue();
            }
            set  { 
                _DioPortId.SetValue(value);
            }
        }
        [Category("DioChannel")]
        [Description("Configuration of an individual DIO channel.")]
        [UUID("DSECUC:ac731dd7-242d-453c-833e-778667a26b97")]
        [ShortName("DioChannel")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel")]
        [PropertyType(EnumPropertyType.container)]
        [Browsable(false)]
        public IContainers<IDioChannel> DioChannel {
            get {
                return _DioChannel;
            }
        }
        [Category("DioChannelGroup")]
        [Description("Definition and configuration of DIO channel groups. A channel group represents several adjoining DIO channels represented by a logical group.")]
        [UUID("DSECUC:a59cd52c-6ddb-4c50-83ff-1ed73d01d462")]
        [ShortName("DioChannelGroup")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup")]
        [PropertyType(EnumPropertyType.container)]
        [Browsable(false)]
        public IContainers<IDioChannelGroup> DioChannelGroup {
            get {
                return _DioChannelGroup;
            }
        }


        private Parameter<long> _DioPortId;
        
        private Containers<DioChannel, IDioChannel> _DioChannel;
        
        private Containers<DioChannelGroup, IDioChannelGroup> _DioChannelGroup;

        private void _init() {
            _DioPortId = new Parameter<long>(this, "DioPortId");
            _DioChannel = new Containers<DioChannel, IDioChannel>(this, false);
            _DioChannelGroup = new Containers<DioChannelGroup, IDioChannelGroup>(this, false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("DioPortId", EnumPropertyType.@readonly, new string[] {
                "/torneTec_Sim/Dio/DioConfig/DioPort/DioPortId"}), 
                    new ContainerPropertyInformation("DioChannel", EnumPropertyType.container, new string[] {
                "/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel"}), 
                    new ContainerPropertyInformation("DioChannelGroup", EnumPropertyType.container, new string[] {
                "/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup"})};
        
        #region Implementation of IModuleContainer
        
        void IModuleContainer.SetName(string name) {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }
        
        string IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }

        string IModuleContainer.Description {
            get {
                return base.Description;
            }

            set {
                base.Description = value;
            }
        }
        #endregion

    }
}
