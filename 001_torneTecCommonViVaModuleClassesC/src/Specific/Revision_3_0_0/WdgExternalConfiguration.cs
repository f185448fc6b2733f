namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
    using torneTec.CmnEcuConfigBaseServices;

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("WdgExternalConfiguration")]
    [System.ComponentModel.Description("Configuration items for an external watchdog hardware")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:fa9abf70-311a-4da1-bb62-b3e2584d7103")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("WdgExternalConfiguration")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgExternalConfiguration")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(default(torneTec.CmnEcuConfigBaseServices.EnumContainerType))]
    public class WdgExternalConfiguration : ContainerBase, 
            torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IWdgExternalConfiguration
    {
        private
        Parameter<string> _WdgExternalContainerRef;

        public
        WdgExternalConfiguration()
        {
this._init();
        }

        public
        WdgExternalConfiguration(IContainerHome parent, string name) :
                base(parent, name)
        {
this._init();
        }

            [System.ComponentModel.Category("WdgExternalConfiguration")]
            [System.ComponentModel.Description("Reference to either")]
            [System.ComponentModel.DefaultValue("")]
            [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
            [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
            [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
            [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgExternalConfiguration/WdgExternalContainerRef")]
            [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ContainerRef)]
            [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ContainerRef)]
            [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Dio/DioConfig/DioPort/DioChannelGroup", "ECUC-PARAM-CONF-CONTAINER-DEF")]
            [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiSequence", "ECUC-PARAM-CONF-CONTAINER-DEF")]
public string WdgExternalContainerRef
{
    get
    {
        return _WdgExternalContainerRef.GetValue();
    }

    set
    {
        _WdgExternalContainerRef.SetValue(value);
    }
}

private void _init()
{
    this._WdgExternalContainerRef = new Parameter<string>(this, "WdgExternalContainerRef");
}

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private
        static
        ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("WdgExternalContainerRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ContainerRef, new string[] {
                        "/torneTec_Sim/Wdg/WdgSettingsConfig/WdgExternalConfiguration/WdgExternalContainerRef"})};

        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
