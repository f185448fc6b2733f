namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
    using torneTec.CmnEcuConfigBaseServices;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// 
    /// <para>Category: IcuWakeup</para>
    /// <para>Description: This container contains the configuration (parameters) needed to configure a wakeup capable channel</para>
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("IcuWakeup"), Description("This container contains the configuration (parameters) needed to configure a wakeup capable channel"), UUID("DSECUC:3101df3c-b32c-487d-8b93-964a3efeab8f"), ShortName("IcuWakeup"), LowerMultiplicity("0"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuWakeup"), Browsable(false), ContainerType(EnumContainerType.Single)]

    public class IcuWakeup : ContainerBase, IIcuWakeup, IModuleContainer
    {
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                        new ContainerPropertyInformation("IcuChannelWakeupInfo", EnumPropertyType.Reference, new string[] {
                                    "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuWakeup/IcuChannelWakeupInfo"})};
        private Parameter<string> _IcuChannelWakeupInfo;


        /// <summary>
        /// 
        /// <para>Related symbol: IcuChannelWakeupInfo (AUTOSAR_ECUC, 7: Reference value)</para>
        /// <para>Lower multiplicity: 0; Upper multiplicity: 1; Destination reference target type: ECUC-PARAM-CONF-CONTAINER-DEF</para>
        /// </summary>
        /// <value>
        /// 
        /// If the wakeup-capability is true the wakeup source referenced  is transmitted to the ECU State Manager (EcuM) .
        /// </value> 
        [Category("IcuWakeup"), Description("If the wakeup-capability is true the wakeup source referenced  is transmitted to the ECU State Manager (EcuM) ."), DefaultValue(""), Origin("AUTOSAR_ECUC"), UpperMultiplicity("1"), LowerMultiplicity("0"), DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuWakeup/IcuChannelWakeupInfo"), ParameterType(EnumParameterType.Reference), PropertyType(EnumPropertyType.Reference), 
        DestinationRef("/AUTOSAR/EcucDefs/EcuM/EcuMConfiguration/EcuMCommonConfiguration/EcuMWakeupSource", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string IcuChannelWakeupInfo
        {
            get
            {
                return _IcuChannelWakeupInfo.GetValue();
            }
            set
            {
                _IcuChannelWakeupInfo.SetValue(value);
            }
        }

        public IcuWakeup()
        {
            _init();
        }

        public IcuWakeup(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }

        private void _init()
        {
            _IcuChannelWakeupInfo = new Parameter<string>(this, "IcuChannelWakeupInfo");
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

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
