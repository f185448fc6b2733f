namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;

    
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("IcuWakeup")]
    [DescriptionAttribute("This container contains the configuration (parameters) needed to configure a wakeup capable channel")]
    [UUIDAttribute("DSECUC:3101df3c-b32c-487d-8b93-964a3efeab8f")]
    [ShortNameAttribute("IcuWakeup")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuWakeup")]
    [BrowsableAttribute(false)]
    [ContainerType(EnumContainerType.Node)]
    public class IcuWakeup : ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IIcuWakeup
    {
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation(
                        "IcuChannelWakeupInfo", 
                        EnumPropertyType.Reference, 
                        new string[] {
                                "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuWakeup/IcuChannelWakeupInfo"})};
        
        private Parameter<string> _IcuChannelWakeupInfo;
        
        public IcuWakeup()
        {
            this._init();
        }
        
        public IcuWakeup(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        [CategoryAttribute("IcuWakeup")]
        [DescriptionAttribute("If the wakeup-capability is true the wakeup source referenced  is transmitted to the ECU State Manager (EcuM) .")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuWakeup/IcuChannelWakeupInfo")]
        [ParameterType(EnumParameterType.ReferenceParameter)]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuM/EcuMConfiguration/EcuMCommonConfiguration/EcuMWakeupSource", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string IcuChannelWakeupInfo
        {
            get
            {
                return this._IcuChannelWakeupInfo.GetValue();
            }
            set
            {
                this._IcuChannelWakeupInfo.SetValue(value);
            }
        }
        
        private void _init()
        {
            this._IcuChannelWakeupInfo = new Parameter<string>(this, "IcuChannelWakeupInfo");

        }
        
        #region IContainerBase overrridable functions
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        #endregion
        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        
        bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return this.DefinitionReference;
            }
        }
        
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
