namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleClasses.Classes;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;

    /// <summary>
    /// Configuration class for Container 'WdgDemEventParameterRefs'.
    /// 
    /// Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.
    /// </summary>
    [UUIDAttribute("DSECUC:50f5e6c8-d780-44a8-829a-cf3ba81eb3cb")]
    [ShortNameAttribute("WdgDemEventParameterRefs")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgDemEventParameterRefs")]
    [CategoryAttribute("WdgDemEventParameterRefs")]
    [DescriptionAttribute("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.MultipleConfigurationContainer)]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class WdgDemEventParameterRefs : ContainerBase, IWdgDemEventParameterRefs
    {
        private Parameter<string> _WDG_E_DISABLE_REJECTED;
        private Parameter<string> _WDG_E_MODE_FAILED;
        public WdgDemEventParameterRefs()
        {
            this._init();
        }

        public WdgDemEventParameterRefs(IContainerHome parent, string name)
            : base(parent, name)
        {
            this._init();
        }

        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error Initialization or mode switch failed because it would disable the watchdog has occurred.
        /// </summary>
        [DefaultValue("")]
        [CategoryAttribute("WdgDemEventParameterRefs")]
        [DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error Initialization or mode switch failed because it would disable the watchdog has occurred.")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgDemEventParameterRefs/WDG_E_DISABLE_REJECTED")]
        [ParameterTypeAttribute(EnumParameterType.REFERENCE)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [PropertyTypeAttribute(EnumPropertyType.EcucReferenceDef)]
        public string WDG_E_DISABLE_REJECTED
        {
            get
            {
                return _WDG_E_DISABLE_REJECTED.GetValue();
            }

            set
            {
                _WDG_E_DISABLE_REJECTED.SetValue(value);
            }
        }

        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error Setting a watchdog mode failed (during initialization or mode switch) has occurred.
        /// </summary>
        [DefaultValue("")]
        [CategoryAttribute("WdgDemEventParameterRefs")]
        [DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error Setting a watchdog mode failed (during initialization or mode switch) has occurred.")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgDemEventParameterRefs/WDG_E_MODE_FAILED")]
        [ParameterTypeAttribute(EnumParameterType.REFERENCE)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [PropertyTypeAttribute(EnumPropertyType.EcucReferenceDef)]
        public string WDG_E_MODE_FAILED
        {
            get
            {
                return _WDG_E_MODE_FAILED.GetValue();
            }

            set
            {
                _WDG_E_MODE_FAILED.SetValue(value);
            }
        }

        private void _init()
        {
            this._WDG_E_DISABLE_REJECTED = new Parameter<string>(this, "WDG_E_DISABLE_REJECTED");
            this._WDG_E_MODE_FAILED = new Parameter<string>(this, "WDG_E_MODE_FAILED");
        }

        #region IContainerPropertyInformationProvider members

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] { new ContainerPropertyInformation("WDG_E_DISABLE_REJECTED", EnumPropertyType.EcucReferenceDef, new List<string>() { "/torneTec_Sim/Wdg/WdgDemEventParameterRefs/WDG_E_DISABLE_REJECTED" }), new ContainerPropertyInformation("WDG_E_MODE_FAILED", EnumPropertyType.EcucReferenceDef, new List<string>() { "/torneTec_Sim/Wdg/WdgDemEventParameterRefs/WDG_E_MODE_FAILED" }) };
        #endregion
        #region IModuleContainer members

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
        #endregion
    }
}
