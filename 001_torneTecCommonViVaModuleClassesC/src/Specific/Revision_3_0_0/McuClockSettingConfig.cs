#pragma warning disable 0108

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("McuClockSettingConfig")]
    [System.ComponentModel.DescriptionAttribute("This container contains the configuration (parameters) for the Clock settings" +
        " of the MCU.  Please see MCU031 for more information on the MCU clock settings.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:a1396b89-1475-4a2b-bff0-87bc9eba7c9c")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("McuClockSettingConfig")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.ModuleConfiguration)]
    public class McuClockSettingConfig : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IMcuClockSettingConfig
    {
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _McuClockSettingId;

        private torneTec.CmnEcuConfigBaseServices.Containers<McuClockReferencePoint, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IMcuClockReferencePoint> _McuClockReferencePoint;

        /// <summary>
        /// Standard constructor.
        /// </summary>
        public McuClockSettingConfig()
        {
            _init();
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">Parent container.</param>
        /// <param name="name">Container name.</param>
        public McuClockSettingConfig(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }
        
        /// <summary>
        /// The Id of this McuClockSettingConfig to be used as argument for the API call Mcu_InitClock.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("McuClockSettingConfig")]
        [System.ComponentModel.DescriptionAttribute("The Id of this McuClockSettingConfig to be used as argument for the API call" +
            " Mcu_InitClock.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockSe" +
            "ttingId")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.INTEGER)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Variant)]
        public long McuClockSettingId
        {
            get
            {
                return _McuClockSettingId.GetValue();
            }
            set
            {
                _McuClockSettingId.SetValue(value);
            }
        }
        
        /// <summary>
        /// This container defines a reference point in the Mcu Clock tree. It defines the frequency which then can be used by other modules as an input value. Lower multiplicity is 1, as even in the simplest case (only one frequency is used), there is one frequency to be defined.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("McuClockReferencePoint")]
        [System.ComponentModel.DescriptionAttribute("This container defines a reference point in the Mcu Clock tree. It defines the" +
            " frequency which then can be used by other modules as an input value. Lower mul" +
            "tiplicity is 1, as even in the simplest case (only one frequency is used), ther" +
            "e is one frequency to be defined.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:f2bae33a-8184-4f0c-8381-ae25fbf9331f")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("McuClockReferencePoint")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockRe" +
            "ferencePoint")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.SubContainers)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IMcuClockReferencePoint> McuClockReferencePoint
        {
            get
            {
                return _McuClockReferencePoint;
            }
        }

        private void _init()
        {
            _McuClockSettingId = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "McuClockSettingId");
            _McuClockReferencePoint = new torneTec.CmnEcuConfigBaseServices.Containers<McuClockReferencePoint, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IMcuClockReferencePoint>(this, false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("McuClockSettingId", EnumPropertyType.Variant, new string[] {
                            "/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/Mc" +
                                "uClockSettingId"}),
                new ContainerPropertyInformation("McuClockReferencePoint", EnumPropertyType.SubContainers, new string[] {
                            "/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/Mc" +
                                "uClockReferencePoint"})};
        #region Interface torneTec.CmnEcuConfigBaseServices.IModuleContainer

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
