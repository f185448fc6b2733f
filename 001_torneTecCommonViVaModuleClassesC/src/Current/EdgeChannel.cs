using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
  [GeneratedCode(
#pragma warning disable 1591
    "torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("EdgeChannel")]
    [Description("Configuration of an individual Edge channel.")]
    [UUID("DSECUC:f0e09dcc-8ee2-4036-a05f-f16e376f2af5")]
    [ShortName("EdgeChannel")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.SubContainer)]
#pragma warning restore 1591
    public class EdgeChannel : ContainerBase, Interfaces.Current.IEdgeChannel
    {
        private Parameter<long> _EdgeChannelId;
        private Parameter<double> _EdgeDapSamplingPeriod;
        private Parameter<string> _EdgeDapSignalRef;
        private Container<EdgeAction> _EdgeAction;

        public EdgeChannel()
        {
            _init();
        }

        public EdgeChannel(IContainerHome parent, string name)
          : base(parent, name)
        {
            _init();
        }

        #region Parameter

        /// <summary>
        /// Channel Id of the Edge channel. This value will be assigned to the symbolic name derived of the EdgeChannel container short name.
        /// </summary>
        [Category("EdgeChannel")]
        [Description("Channel Id of the Edge channel. This value will be assigned to the symbolic name derived of the EdgeChannel container short name.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeChannelId")]
        [MinValue("0")]
        [MaxValue("65535")]
        [SymbolicNameValue(true)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Parameter)]
        public long EdgeChannelId
        {
            set { _EdgeChannelId.SetValue(value); }
            get { return _EdgeChannelId.GetValue(); }
        }

        /// <summary>
        /// This parameter defines the rate at which the sensor model is down-sampled.
        ///    This determines how many times the sensor model function is called per DAP sample period.
        ///  
        /// </summary>
        [Category("EdgeChannel")]
        [Description(@"
                          This parameter defines the rate at which the sensor model is down-sampled.
                          This determines how many times the sensor model function is called per DAP sample period.
                        ")]
        [DefaultValue("0.001")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeDapSamplingPeriod")]
        [MinValue("0.000000001")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Float)]
        [PropertyType(EnumPropertyType.Parameter)]
        public double EdgeDapSamplingPeriod
        {
            set { _EdgeDapSamplingPeriod.SetValue(value); }
            get { return _EdgeDapSamplingPeriod.GetValue(); }
        }

        /// <summary>
        /// Reference to the Dap signal which is to be sampled by the Edge Driver
        /// </summary>
        [Category("EdgeChannel")]
        [Description("Reference to the Dap signal which is to be sampled by the Edge Driver")]
        [DefaultValue("")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeDapSignalRef")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string EdgeDapSignalRef
        {
            set { _EdgeDapSignalRef.SetValue(value); }
            get { return _EdgeDapSignalRef.GetValue(); }
        }

        #endregion

        #region Container

        /// <summary>
        /// This container defines which type of notification is used when an edge has been detected.
        /// </summary>
        [Category("EdgeAction")]
        [Description("This container defines which type of notification is used when an edge has been detected.")]
        [UUID("DSECUC:1c420e65-c917-426a-907e-7f8a2cad6b60")]
        [ShortName("EdgeAction")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        [DefinitionRef("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeIcuChannel")]
        [DefinitionRef("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback")]
        public Interfaces.Current.IEdgeAction EdgeAction
        {
            get { return (Interfaces.Current.IEdgeAction)_EdgeAction.Item; }
        }

        #endregion

        private void _init()
        {
            _EdgeChannelId = new Parameter<long>(this, "EdgeChannelId");
            _EdgeDapSamplingPeriod = new Parameter<double>(this, "EdgeDapSamplingPeriod");
            _EdgeDapSamplingPeriod.SetValue(0.001);
            _EdgeDapSignalRef = new Parameter<string>(this, "EdgeDapSignalRef");
            _EdgeAction = new Container<EdgeAction>(this);
        }

        #region IPropertyInformationProvider members
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = 
          { 
      new ContainerPropertyInformation("EdgeChannelId", EnumPropertyType.Parameter , new string[] {"/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeChannelId"}),
      new ContainerPropertyInformation("EdgeDapSamplingPeriod", EnumPropertyType.Parameter , new string[] {"/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeDapSamplingPeriod"}),
      new ContainerPropertyInformation("EdgeDapSignalRef", EnumPropertyType.Reference , new string[] {"/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeDapSignalRef"}),
      new ContainerPropertyInformation("EdgeAction", EnumPropertyType.Container , new string[] {"/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction", "/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeIcuChannel", "/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback"}),
		  };
        #endregion

        #region IModuleContainer members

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
    }
}
