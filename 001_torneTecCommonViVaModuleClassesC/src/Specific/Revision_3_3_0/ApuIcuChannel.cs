namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    #region Using Directives

    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using torneTec.Common.ViVaModuleClasses.Classes;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

    #endregion

    [ShortNameAttribute(@"ApuIcuChannel")]
    [DefinitionRefAttribute(@"/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuIcuChannel")]
    [UUIDAttribute(@"DSECUC:d112d859-126f-45a3-9f05-848d5cfd773a")]
    [LowerMultiplicityAttribute(@"0")]
    [UpperMultiplicityAttribute(@"1")]
    [Category("ApuIcuChannel")]
    [Description(@"This container specifies the Icu Channel which handle the Apu Actions.")]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [ContainerType(EnumContainerType.list)]
    [Browsable(false)]
    public class ApuIcuChannel : ContainerBase, IApuIcuChannel
    {
        private Parameter<string> _ApuIcuChannelRef;

        #region class constructor
        public ApuIcuChannel() :
            base()
        {
            _init();
        }
        public ApuIcuChannel(IContainerHome parent, string name) :
            base(parent, name)
        {
            _init();
        }
        #endregion
        //--------------------------------------------------------------------
        [Category("ApuIcuChannel")]
        [DefaultValue(@"")]
        [Description(@"Reference to the Channel that will be informed by that Apu action.")]
        [OriginAttribute(@"AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute(@"1")]
        [UpperMultiplicityAttribute(@"1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuIcuChannel/ApuIcuChannelRef")]
        [ParameterType(EnumParameterType.AREFERENCE)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRefAttribute(@"/torneTec_Sim/Icu/IcuConfigSet/IcuChannel", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string ApuIcuChannelRef
        {
            get { return _ApuIcuChannelRef.GetValue(); }
            set { _ApuIcuChannelRef.SetValue(value); }
        }



        //--------------------------------------------------------------------

        #region class factory


        private void _init()
        {
            _ApuIcuChannelRef = new Parameter<string>(this, @"ApuIcuChannelRef");

        }

        #endregion


        #region IModuleContainer
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        static ContainerPropertyInformation[] propertyInformation = {
            new ContainerPropertyInformation("ApuIcuChannelRef", EnumPropertyType.Reference, new[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuIcuChannel/ApuIcuChannelRef" }),
            };

        void IModuleContainer.SetName(string name) { base.SetName(name); }
        bool IModuleContainer.CheckSetName(string name) { return base.CheckSetName(name); }
        string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
        string IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }

        #endregion IModuleContainer
    }
}
