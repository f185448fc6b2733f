namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using global::torneTec.CmnEcuConfigBaseServices;
    using global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
    using global::System;
    using global::System.CodeDom.Compiler;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::System.Linq;
    using global::System.Reflection;
    
    [UUIDAttribute("DSECUC:e7fe2545-0023-40ee-8304-ae2e3e240de0")]
    [ShortNameAttribute("ApuAction")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction")]
    [BrowsableAttribute(false)]
    [CategoryAttribute("ApuAction")]
    [DescriptionAttribute("This container defines which type of notification is used when an event is triggered.")]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [ContainerTypeAttribute(EnumContainerType.Choices)]
    [ChoiceEnumerationNameAttribute("ChoiceApuAction")]
    public class ApuAction : ContainerBase, IApuAction, IModuleContainer
    {
        private EnumApuAction _EnumApuAction;
        
        private Containers<ApuIcuChannel, IApuIcuChannel> _ApuIcuChannel;
        
        private Containers<ApuCallback, IApuCallback> _ApuCallback;
        
        public ApuAction()
        {
            this._init();
        }
        
        public ApuAction(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        [PropertyTypeAttribute(EnumPropertyType.Choice)]
        public EnumApuAction ChoiceApuAction
        {
            get
            {
                return this._EnumApuAction;
            }
            set
            {
                this._EnumApuAction = value;
            }
        }
        
        [BrowsableAttribute(false)]
        public System.Nullable<EnumApuAction> NullableChoiceApuAction
        {
            get
            {
                return this.GetChoices<EnumApuAction>();
            }
            set
            {
                if (value.HasValue)
                {
                    this._EnumApuAction = value.Value;
                    this.CreateChoicesContainer(value.Value.ToString());
                }
                else
                {
                    this.DeleteChoicesContainer();
                }
            }
        }
        
        [CategoryAttribute("ApuIcuChannel")]
        [DescriptionAttribute("This container specifies the Icu Channel which handle the Apu Actions.")]
        [UUIDAttribute("DSECUC:d112d859-126f-45a3-9f05-848d5cfd773a")]
        [ShortNameAttribute("ApuIcuChannel")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuIcuChannel")]
        [PropertyTypeAttribute(EnumPropertyType.SubContainer)]
        [BrowsableAttribute(false)]
        public IContainers<IApuIcuChannel> ApuIcuChannel
        {
            get
            {
                return this._ApuIcuChannel;
            }
        }
        
        [CategoryAttribute("ApuCallback")]
        [DescriptionAttribute("This container specifies the parameters to call a callback function on event. ( EmptyString = no callback) ")]
        [UUIDAttribute("DSECUC:820c3659-7e79-4e1a-b8f1-0847c18f2987")]
        [ShortNameAttribute("ApuCallback")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuCallback")]
        [PropertyTypeAttribute(EnumPropertyType.SubContainer)]
        [BrowsableAttribute(false)]
        public IContainers<IApuCallback> ApuCallback
        {
            get
            {
                return this._ApuCallback;
            }
        }
        
        private void _init()
        {
            this._ApuIcuChannel = new Containers<ApuIcuChannel, IApuIcuChannel>(this, false);
            this._ApuCallback = new Containers<ApuCallback, IApuCallback>(this, false);
        }
        
        public override global::System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("ApuIcuChannel", EnumPropertyType.SubContainer, new System.Collections.Generic.List<string>() {
                            "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuIcuChannel"}),
                new ContainerPropertyInformation("ApuCallback", EnumPropertyType.SubContainer, new System.Collections.Generic.List<string>() {
                            "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuCallback"})};
        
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
