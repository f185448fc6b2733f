namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;

    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

    /// <summary>
    /// This container contains save memory configurations.
    /// Common type
    /// Impacts: PRE-COMPILE 
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("RfmSaveConfig")]
    [Description("This container contains save memory configurations.")]
    [UUID("DSECUC:df7c7882-adf7-45bb-8a3b-7b6205a2117d")]
    [ShortName("RfmSaveConfig")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Rfm/RfmSaveConfig")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.normal)]
    public class RfmSaveConfig : torneTec.CmnEcuConfigBaseServices.ContainerBase, IRfmSaveConfig
    {
        private Parameter<string> _RfmResourceFileName;

        private Parameter<string> _RfmMemoryModuleRef;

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

        public RfmSaveConfig()
        : base()
        {
            this._init();
        }

        public RfmSaveConfig(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
        : base(parent, name)
        {
            this._init();
        }

        /// <summary>
        /// The name of the resource file.
        /// Common type
        /// </summary>
        [Category("RfmSaveConfig")]
        [Description("The name of the resource file.")]
        [DefaultValue("")]
        [Origin("")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Rfm/RfmSaveConfig/RfmResourceFileName")]
        [ParameterType(EnumParameterType.string1)]
        [PropertyType(EnumPropertyType.prop1)]
        public string RfmResourceFileName
        {
            get
            {
                return this._RfmResourceFileName.GetValue();
            }

            set
            {
                this._RfmResourceFileName.SetValue(value);
            }
        }

        /// <summary>
        /// Reference to the memory module. 
        /// torneTec type
        /// Impacts: PRE-COMPILE 
        /// </summary>
        [Category("RfmSaveConfig")]
        [Description("Reference to the memory module. ")]
        [DefaultValue("")]
        [Origin("torneTec")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Rfm/RfmSaveConfig/RfmMemoryModuleRef")]
        [ParameterType(EnumParameterType.reference)]
        [PropertyType(EnumPropertyType.refprop)]
        [DestinationRef("/torneTec_Sim/Eep/EepGeneral", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [DestinationRef("/torneTec_Sim/Fls/FlsGeneral", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [DestinationRef("/torneTec_Sim/NvM/NvMCommon", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [DestinationRef("/torneTec_Sim/SpiDev25x/SpiDevGeneral", "ECUC-PARAM-CONF-CONTAINER-DEF")]        
        public string RfmMemoryModuleRef
        {
            get
            {
                return this._RfmMemoryModuleRef.GetValue();
            }

            set
            {
                this._RfmMemoryModuleRef.SetValue(value);
            }
        }

        private void _init()
        {
            _RfmResourceFileName = new Parameter<string>(this, "RfmResourceFileName");
            _RfmMemoryModuleRef = new Parameter<string>(this, "RfmMemoryModuleRef");
        }

        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("RfmResourceFileName", EnumPropertyType.prop1, new string[]
            {
                "/torneTec_Sim/Rfm/RfmSaveConfig/RfmResourceFileName"
            }),
            new ContainerPropertyInformation("RfmMemoryModuleRef", EnumPropertyType.refprop, new string[]
            {
                "/torneTec_Sim/Rfm/RfmSaveConfig/RfmMemoryModuleRef"
            }),
        };

        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
    }
}
