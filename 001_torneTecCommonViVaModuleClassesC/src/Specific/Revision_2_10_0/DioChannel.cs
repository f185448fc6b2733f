namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0 {
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("DioChannel")]
    [Description("Configuration of an individual DIO channel.")]
    [UUID("DSECUC:ac731dd7-242d-453c-833e-778667a26b97")]
    [ShortName("DioChannel")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Simple)]
    public class DioChannel : ContainerBase, IDioChannel {
        public DioChannel() {
            _init();
        }

        public DioChannel(IContainerHome parent, string name)
            : base(parent, name) {
            _init();
        }
        [Category("DioChannel")]
        [Description("Channel Id of the DIO channel. This value will be assigned to the symbolic names.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioChannelId")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(true)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.@readonly)]
        public long DioChannelId {
            get {
                return _DioChannelId.GetValue();
            }
            set  { 
                _DioChannelId.SetValue(value);
            }
        }
        [Category("DioChannel")]
        [Description("Describes the direction of the Dio channel is used as an input or output, e.g. Input, or Output")]
        [DefaultValue("")]
        [Origin("torneTec")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioDirection")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Enumeration)]
        [PropertyType(EnumPropertyType.@readonly)]
        public EnumDioDirection DioDirection {
            get {
                return _DioDirection.GetValue();
            }
            set  { 
                _DioDirection.SetValue(value);
            }
        }
        [Category("DioChannel")]
        [Description("Specification of the value to which the channel is initialised. Init value can be either STD_HIGH, or STD_LOW ")]
        [DefaultValue("")]
        [Origin("torneTec")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioInitValue")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Enumeration)]
        [PropertyType(EnumPropertyType.@readonly)]
        public EnumDioInitValue DioInitValue {
            get {
                return _DioInitValue.GetValue();
            }
            set  { 
                _DioInitValue.SetValue(value);
            }
        }
        [Category("DioChannel")]
        [Description("Reference to the Dap signal for the creation of the in- and outports of the V-ECU  ")]
        [DefaultValue("")]
        [Origin("torneTec")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioRefDapSignal")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.writeable)]
        [DestinationRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string DioRefDapSignal {
            get {
                return _DioRefDapSignal.GetValue();
            }
            set  { 
                _DioRefDapSignal.SetValue(value);
            }
        }


        private Parameter<long> _DioChannelId;
        
        private Parameter<EnumDioDirection> _DioDirection;
        
        private Parameter<EnumDioInitValue> _DioInitValue;
        
        private Parameter<string> _DioRefDapSignal;

        private void _init() {
            _DioChannelId = new Parameter<long>(this, "DioChannelId");
            _DioDirection = new Parameter<EnumDioDirection>(this, "DioDirection");
            _DioInitValue = new Parameter<EnumDioInitValue>(this, "DioInitValue");
            _DioRefDapSignal = new Parameter<string>(this, "DioRefDapSignal");
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("DioChannelId", EnumPropertyType.@readonly, new string[] {
                "/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioChannelId"}), 
                    new ContainerPropertyInformation("DioDirection", EnumPropertyType.@readonly, new string[] {
                "/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioDirection"}), 
                    new ContainerPropertyInformation("DioInitValue", EnumPropertyType.@readonly, new string[] {
                "/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioInitValue"}), 
                    new ContainerPropertyInformation("DioRefDapSignal", EnumPropertyType.writeable, new string[] {
                "/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioRefDapSignal"})};
        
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
