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

    [ShortNameAttribute(@"ApuAction")]
    [DefinitionRefAttribute(@"/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction")]
    [UUIDAttribute(@"DSECUC:e7fe2545-0023-40ee-8304-ae2e3e240de0")]
    [LowerMultiplicityAttribute(@"1")]
    [UpperMultiplicityAttribute(@"1")]
    [Category("ApuAction")]
    [Description(@"This container defines which type of notification is used when an event is triggered.")]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [ContainerType(EnumContainerType.container)]
    [ChoiceEnumerationName("ChoiceApuAction")]
    [Browsable(false)]
    public class ApuAction : ContainerBase, IApuAction
    {
        private EnumApuAction _EnumApuAction;
        private Containers<ApuIcuChannel, IApuIcuChannel> _ApuIcuChannel;
        private Containers<ApuCallback, IApuCallback> _ApuCallback;

        #region class constructor
        public ApuAction() :
            base()
        {
            _init();
        }
        public ApuAction(IContainerHome parent, string name) :
            base(parent, name)
        {
            _init();
        }
        #endregion
        //--------------------------------------------------------------------
        [PropertyType(EnumPropertyType.ChoiceEnumeration)]
        public EnumApuAction ChoiceApuAction
        {
            get { return _EnumApuAction; }
            set { _EnumApuAction = value; }
        }

        [Browsable(false)]
        public EnumApuAction? NullableChoiceApuAction
        {
            get
            {
                return GetChoices<EnumApuAction>();
            }
            set
            {
               if (value.HasValue)
               {
                  _EnumApuAction = value.Value;
                  CreateChoicesContainer(value.Value.ToString());
               }
               else
               {
                  DeleteChoicesContainer();
               }
            }
        }

        [Category("ApuIcuChannel")]
        [ShortNameAttribute(@"ApuIcuChannel")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuIcuChannel")]
        [UUIDAttribute(@"DSECUC:d112d859-126f-45a3-9f05-848d5cfd773a")]
        [Description(@"This container specifies the Icu Channel which handle the Apu Actions.")]
        [LowerMultiplicityAttribute(@"0")]
        [UpperMultiplicityAttribute(@"1")]
        [PropertyType(EnumPropertyType.Choice)]
        [Browsable(false)]
        public IContainers<IApuIcuChannel> ApuIcuChannel
        {
            get { return _ApuIcuChannel; }
        }
        [Category("ApuCallback")]
        [ShortNameAttribute(@"ApuCallback")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuCallback")]
        [UUIDAttribute(@"DSECUC:820c3659-7e79-4e1a-b8f1-0847c18f2987")]
        [Description(@"This container specifies the parameters to call a callback function on event. ( EmptyString = no callback) ")]
        [LowerMultiplicityAttribute(@"0")]
        [UpperMultiplicityAttribute(@"1")]
        [PropertyType(EnumPropertyType.Choice)]
        [Browsable(false)]
        public IContainers<IApuCallback> ApuCallback
        {
            get { return _ApuCallback; }
        }


        //--------------------------------------------------------------------

        #region class factory


        private void _init()
        {
            _ApuIcuChannel = new Containers<ApuIcuChannel, IApuIcuChannel>(this, false);
            _ApuCallback = new Containers<ApuCallback, IApuCallback>(this, false);
        }
        #endregion


        #region IModuleContainer
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        static ContainerPropertyInformation[] propertyInformation = {
            new ContainerPropertyInformation("ApuIcuChannel", EnumPropertyType.Choice, new[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuIcuChannel" }),
            new ContainerPropertyInformation("ApuCallback", EnumPropertyType.Choice, new[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuCallback" }),
            };

        void IModuleContainer.SetName(string name) { base.SetName(name); }
        bool IModuleContainer.CheckSetName(string name) { return base.CheckSetName(name); }
        string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
        string IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }

        #endregion IModuleContainer
    }
}
