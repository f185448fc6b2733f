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
    
    [UUIDAttribute("DSECUC:d112d859-126f-45a3-9f05-848d5cfd773a")]
    [ShortNameAttribute("ApuIcuChannel")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuIcuChannel")]
    [BrowsableAttribute(false)]
    [CategoryAttribute("ApuIcuChannel")]
    [DescriptionAttribute("This container specifies the Icu Channel which handle the Apu Actions.")]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [ContainerTypeAttribute(EnumContainerType.Normal)]
    public class ApuIcuChannel : ContainerBase, IApuIcuChannel, IModuleContainer
    {
        private Parameter<System.String> _ApuIcuChannelRef;
        
        public ApuIcuChannel()
        {
            this._init();
        }
        
        public ApuIcuChannel(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        [CategoryAttribute("ApuIcuChannel")]
        [DescriptionAttribute("Reference to the Channel that will be informed by that Apu action.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuIcuChannel/ApuIcuChannelRef")]
        [ParameterTypeAttribute(EnumParameterType.ReferenceToContainerToChoiceContainer)]
        [PropertyTypeAttribute(EnumPropertyType.IntAttribute)]
        [DestinationRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public System.String ApuIcuChannelRef
        {
            get
            {
                return this._ApuIcuChannelRef.GetValue();
            }
            set
            {
                this._ApuIcuChannelRef.SetValue(value);
            }
        }
        
        private void _init()
        {
            this._ApuIcuChannelRef = new Parameter<System.String>(this, "ApuIcuChannelRef");
        }
        
        public override global::System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("ApuIcuChannelRef", EnumPropertyType.IntAttribute, new System.Collections.Generic.List<string>() {
                            "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuIcuChannel/ApuIcuChannelRef"})};
        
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
