namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;

    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

    /// <summary>
    /// This container contains load memory configurations.
    /// Common type
    /// Impacts: PRE-COMPILE 
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("RfmLoadConfig")]
    [Description("This container contains load memory configurations.")]
    [UUID("DSECUC:bb05214d-9631-4879-a519-752f7e37bec5")]
    [ShortName("RfmLoadConfig")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Rfm/RfmLoadConfig")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.normal)]
    public class RfmLoadConfig : torneTec.CmnEcuConfigBaseServices.ContainerBase, IRfmLoadConfig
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

        public RfmLoadConfig()
        : base()
        {
            this._init();
        }

        public RfmLoadConfig(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
        : base(parent, name)
        {
            this._init();
        }

        /// <summary>
        /// The name of the resource file.
        /// Common type
        /// </summary>
        [Category("RfmLoadConfig")]
        [Description("The name of the resource file.")]
        [DefaultValue("")]
        [Origin("")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Rfm/RfmLoadConfig/RfmResourceFileName")]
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
        [Category("RfmLoadConfig")]
        [Description("Reference to the memory module. ")]
        [DefaultValue("")]
        [Origin("torneTec")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Rfm/RfmLoadConfig/RfmMemoryModuleRef")]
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
                "/torneTec_Sim/Rfm/RfmLoadConfig/RfmResourceFileName"
            }),
            new ContainerPropertyInformation("RfmMemoryModuleRef", EnumPropertyType.refprop, new string[]
            {
                "/torneTec_Sim/Rfm/RfmLoadConfig/RfmMemoryModuleRef"
            }),
        };

        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
    }
}
