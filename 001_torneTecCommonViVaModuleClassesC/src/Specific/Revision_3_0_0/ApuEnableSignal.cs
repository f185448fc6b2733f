namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

    [Description("An ApuEnable signal links to a schedule table. This boolean enables a schedule table based on an external VPU port (boolean) ")]
#region UUID, ShortName and MultiplicityAttributes for container ApuEnableSignal
    [UUIDAttribute("DSECUC:49e31021-e779-4188-a756-3fccc145672e")]
    [ShortNameAttribute("ApuEnableSignal")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
#endregion
    [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal")]
    [Category("ApuEnableSignal")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Normal)]
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class ApuEnableSignal : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IApuEnableSignal
    {
        #region Parameter members

        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _ApuEnableSignalId;

        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _ApuEnableSignalDapSignalRef;

        #endregion

        #region Constructor(s)

        public ApuEnableSignal() : base()
        {
            _init();
        }

        public ApuEnableSignal(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name) 
        {
            _init();
        }
        #endregion

        #region Parameter methods


        [Description("Identifier for the rotational event schedule table. ")]
#region UUID, ShortName, DefinitionRef, OriginAttribute, MultiplicityAttributes, SymbolicNameValueAttribute, ParameterTypeAttribute and PropertyTypeAttribute for parameter ApuEnableSignalId
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal/ApuEnableSignalId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("65535")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Mandatory)]
#endregion
        [Category("ApuEnableSignal")]
        [DefaultValue("0")]
        public long ApuEnableSignalId
        {
            get
            {
                return _ApuEnableSignalId.GetValue();
            }

            set
            {
                _ApuEnableSignalId.SetValue(value);
            }
        }

        [Description("Reference to the DAP signal")]
#region UUID, ShortName, DefinitionRef, OriginAttribute, MultiplicityAttributes, SymbolicNameValueAttribute, ParameterTypeAttribute and PropertyTypeAttribute for parameter ApuEnableSignalDapSignalRef
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal/ApuEnableSignalDapSignalRef")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.Tandem)]
        [DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
#endregion
        [Category("ApuEnableSignal")]
        [DefaultValue("")]
        public string ApuEnableSignalDapSignalRef
        {
            get
            {
                return _ApuEnableSignalDapSignalRef.GetValue();
            }

            set
            {
                _ApuEnableSignalDapSignalRef.SetValue(value);
            }
        }
        #endregion

        #region Parameter Initializations

        private void _init()
        {
            _ApuEnableSignalId = new Parameter<long>(this, "ApuEnableSignalId");
            _ApuEnableSignalId.SetValue(0L);
            _ApuEnableSignalDapSignalRef = new Parameter<string>(this, "ApuEnableSignalDapSignalRef");
        }
        #endregion
        #region IModuleContainer implementations

        public override IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("ApuEnableSignalId", EnumPropertyType.Mandatory, new string[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal/ApuEnableSignalId" }),
            new ContainerPropertyInformation("ApuEnableSignalDapSignalRef", EnumPropertyType.Tandem, new string[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal/ApuEnableSignalDapSignalRef" }),
        };
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            //__suppress_emit_virtual_methods_warning__
            base.SetName(name);
        }
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            //__suppress_emit_virtual_methods_warning__
            return base.CheckSetName(name);
        }
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                //__suppress_emit_virtual_methods_warning__
                return base.DefinitionReference;
            }
        }
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get
            {
                //__suppress_emit_virtual_methods_warning__
                return base.Description;
            }
            set
            {
                //__suppress_emit_virtual_methods_warning__
                base.Description = value;
            }
        }

        #endregion
    }
}
