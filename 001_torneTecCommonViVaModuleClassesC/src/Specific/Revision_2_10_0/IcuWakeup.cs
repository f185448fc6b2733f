#pragma warning disable 1591

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("IcuWakeup")]
    [System.ComponentModel.DescriptionAttribute("This container contains the configuration (parameters) needed to configure a wakeup capable channel")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:3101df3c-b32c-487d-8b93-964a3efeab8f")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("IcuWakeup")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuWakeup")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute((torneTec.CmnEcuConfigBaseServices.EnumContainerType.Module))]
    public class IcuWakeup : torneTec.CmnEcuConfigBaseServices.ContainerBase, IIcuWakeup
    {
        public IcuWakeup()
        {
            _init();
        }

        public IcuWakeup(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) :
                base(parent, name)
        {
            _init();
        }

        [System.ComponentModel.CategoryAttribute("IcuWakeup")]
        [System.ComponentModel.DescriptionAttribute("If the wakeup-capability is true the wakeup source referenced  is transmitted to the ECU State Manager (EcuM) .")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuWakeup/IcuChannelWakeupInfo")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute((torneTec.CmnEcuConfigBaseServices.EnumParameterType.AbstractStringParamDef))]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute((torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference))]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuM/EcuMConfiguration/EcuMCommonConfiguration/EcuMWakeupSource", "ECUC-PARAM-CONF-CONTAINER-DEF")]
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

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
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

        private static ContainerPropertyInformation[] propertyInformation = new[]
            {
                new ContainerPropertyInformation("IcuChannelWakeupInfo", EnumPropertyType.Reference, new[] { "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuWakeup/IcuChannelWakeupInfo" }),
            };

        private Parameter<string> _IcuChannelWakeupInfo;
    }
}

#pragma warning restore 1591
