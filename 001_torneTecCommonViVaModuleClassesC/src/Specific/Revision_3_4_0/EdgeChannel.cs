using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleClasses;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
using System.CodeDom.Compiler;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    [UUID("DSECUC:f0e09dcc-8ee2-4036-a05f-f16e376f2af5")]
    [ShortName("EdgeChannel")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Simple)]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("EdgeChannel")]
    [Description("Configuration of an individual Edge channel.")]
    public class EdgeChannel : ContainerBase, IEdgeChannel
    {
        #region Private fields
        private Parameter<Int64> _EdgeChannelId;
        private Parameter<Double> _EdgeDapSamplingPeriod;
        private Parameter<string> _EdgeDapSignalRef;
        private Container<EdgeAction> _EdgeAction;
        #endregion

        #region Constructors and destructor

        public EdgeChannel() { _init(); }

        public EdgeChannel(IContainerHome parent, string name) : base(parent, name)
        { _init(); }
        #endregion

        #region Parameter access methods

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
        [ParameterType(EnumParameterType.Int)]
        [PropertyType(EnumPropertyType.Attribute)]
        public Int64 EdgeChannelId
        {
            get
            {
                return _EdgeChannelId.GetValue();
            }

            set
            {
                _EdgeChannelId.SetValue(value);
            }
        }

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
        [PropertyType(EnumPropertyType.Attribute)]
        public Double EdgeDapSamplingPeriod
        {
            get
            {
                return _EdgeDapSamplingPeriod.GetValue();
            }

            set
            {
                _EdgeDapSamplingPeriod.SetValue(value);
            }
        }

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
            get
            {
                return _EdgeDapSignalRef.GetValue();
            }

            set
            {
                _EdgeDapSignalRef.SetValue(value);
            }
        }
        #endregion

        #region Container access methods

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
        public IEdgeAction EdgeAction
        {
            get { return _EdgeAction.Item; }
        }
        #endregion

        #region Private routines

        private void _init()
        {
            _EdgeChannelId = new Parameter<Int64>(this, "EdgeChannelId");
            _EdgeDapSamplingPeriod = new Parameter<Double>(this, "EdgeDapSamplingPeriod");
            _EdgeDapSamplingPeriod.SetValue(0.001);
            _EdgeDapSignalRef = new Parameter<string>(this, "EdgeDapSignalRef");

            _EdgeAction = new Container<EdgeAction>(this);
        }
        #endregion

        #region IContainerBase members

        /// <summary>
        /// Get property informations.
        /// </summary>
        /// <returns>The property informations.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation =
        {
            // Parameter
            new ContainerPropertyInformation(
                "EdgeChannelId",
                EnumPropertyType.Attribute,
                new string[] { "/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeChannelId" }
                ),

            // Parameter
            new ContainerPropertyInformation(
                "EdgeDapSamplingPeriod",
                EnumPropertyType.Attribute,
                new string[] { "/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeDapSamplingPeriod" }
                ),

            // Parameter
            new ContainerPropertyInformation(
                "EdgeDapSignalRef",
                EnumPropertyType.Reference,
                new string[] { "/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeDapSignalRef" }
                ),

            // Container
            new ContainerPropertyInformation(
                "EdgeAction",
                EnumPropertyType.Container,
                new string[] {
                       "/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction",
                       "/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeIcuChannel",
                       "/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback"
                }
                )
        };
        #endregion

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
                get { return base.Description; }
                set { base.Description = value; }
            }
    }
}
