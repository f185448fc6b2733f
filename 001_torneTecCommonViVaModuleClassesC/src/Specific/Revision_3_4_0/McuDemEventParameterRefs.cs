namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel;
     
    using torneTec.CmnEcuConfigBaseServices;
    
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
    
    
    /// <summary>
    /// Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.
    /// </summary>
    [UUIDAttribute("DSECUC:7db31364-d0cd-44c6-9334-458d1ebdb89c")]
    [ShortNameAttribute("McuDemEventParameterRefs")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuDemEventParameterRefs")]
    [ContainerTypeAttribute(EnumContainerType.None)]
    [Browsable(false)]
    [Category("McuDemEventParameterRefs")]
    [Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class McuDemEventParameterRefs : ContainerBase, IMcuDemEventParameterRefs
    {
        /// <summary>
        /// Reference to configured DEM event to report Clock source failure.
        /// </summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuDemEventParameterRefs/MCU_E_CLOCK_FAILURE")]
        [ParameterTypeAttribute(EnumParameterType.SYMBOLIC_NAME_REFERENCE)]
        [PropertyTypeAttribute(EnumPropertyType.MANDATORY)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [global::System.ComponentModel.CategoryAttribute("McuDemEventParameterRefs")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::System.ComponentModel.DescriptionAttribute("Reference to configured DEM event to report Clock source failure.")]
        public string MCU_E_CLOCK_FAILURE
        {
            get
            {
                return this._MCU_E_CLOCK_FAILURE.GetValue();
            }
            set
            {
                this._MCU_E_CLOCK_FAILURE.SetValue(value);
            }
        }
        
        public McuDemEventParameterRefs() : 
                base()
        {
            this._init();
        }

        public McuDemEventParameterRefs(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        private void _init()
        {
            this._MCU_E_CLOCK_FAILURE = new Parameter<string>(this, "MCU_E_CLOCK_FAILURE");
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        #region Private data
        
        private Parameter<string> _MCU_E_CLOCK_FAILURE;
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("MCU_E_CLOCK_FAILURE", EnumPropertyType.MANDATORY, new[] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuDemEventParameterRefs/MCU_E_CLOCK_FAILURE" }),
        };
        
        #endregion
        #region Children

        #endregion
        #region Implicit containers


        #endregion
        #region IModuleContainer

        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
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
        #endregion 
    }
}
