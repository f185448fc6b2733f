using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("WdgDemEventParameterRefs")]
    [Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
    [UUIDAttribute("DSECUC:50f5e6c8-d780-44a8-829a-cf3ba81eb3cb")]
    [ShortNameAttribute("WdgDemEventParameterRefs")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgDemEventParameterRefs")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.ValueBlueprint)]
    public class WdgDemEventParameterRefs : ContainerBase, IWdgDemEventParameterRefs, IModuleContainer
    {
        private Parameter<String> _WDG_E_DISABLE_REJECTED;
        private Parameter<String> _WDG_E_MODE_FAILED;
        public WdgDemEventParameterRefs()
        {
            this._init();
        }
        public WdgDemEventParameterRefs(IContainerHome parent, String name) : base(parent, name)
        {
            this._init();
        }
        [Category("WdgDemEventParameterRefs")]
        [Description("Reference to the DemEventParameter which shall be issued when the error Initialization or mode switch failed because it would disable the watchdog has occurred.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgDemEventParameterRefs/WDG_E_DISABLE_REJECTED")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.OptionalParameter)]
        [DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public String WDG_E_DISABLE_REJECTED
        {
            get
            {
                return this._WDG_E_DISABLE_REJECTED.GetValue();
            }
            set
            {
                this._WDG_E_DISABLE_REJECTED.SetValue(value);
            }
        }
        [Category("WdgDemEventParameterRefs")]
        [Description("Reference to the DemEventParameter which shall be issued when the error Setting a watchdog mode failed (during initialization or mode switch) has occurred.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgDemEventParameterRefs/WDG_E_MODE_FAILED")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.OptionalParameter)]
        [DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public String WDG_E_MODE_FAILED
        {
            get
            {
                return this._WDG_E_MODE_FAILED.GetValue();
            }
            set
            {
                this._WDG_E_MODE_FAILED.SetValue(value);
            }
        }
        private void _init()
        {
            this._WDG_E_DISABLE_REJECTED = new Parameter<String>(this, "WDG_E_DISABLE_REJECTED");
            this._WDG_E_MODE_FAILED = new Parameter<String>(this, "WDG_E_MODE_FAILED");
        }
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return WdgDemEventParameterRefs.propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("WDG_E_DISABLE_REJECTED", EnumPropertyType.OptionalParameter, new string[] {
                    "/torneTec_Sim/Wdg/WdgDemEventParameterRefs/WDG_E_DISABLE_REJECTED"}),
            new ContainerPropertyInformation("WDG_E_MODE_FAILED", EnumPropertyType.OptionalParameter, new string[] {
                    "/torneTec_Sim/Wdg/WdgDemEventParameterRefs/WDG_E_MODE_FAILED"})};
        void IModuleContainer.SetName(String name)
        {
            base.SetName(name);
        }
        Boolean IModuleContainer.CheckSetName(String name)
        {
            return base.CheckSetName(name);
        }
        String IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        String IModuleContainer.Description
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
