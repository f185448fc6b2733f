namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
  using System;
  using System.CodeDom.Compiler;
  using System.ComponentModel;
  using torneTec.CmnEcuConfigBaseServices;
  using IEepGeneral = torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IEepGeneral;

    /// <summary>
    /// Container for general configuration parameters of the EEPROM driver.
    /// These parameters are always pre-compile.
    /// </summary>
    [UUIDAttribute("DSECUC:3acfcb32-8d82-42bb-9bed-7c2de9f79c11")]
    [ShortNameAttribute("EepGeneral")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Eep/EepGeneral")]
    [Browsable(false)]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [ContainerType(EnumContainerType.GENERATED)]
    [Category("EepGeneral")]
    [Description("Container for general configuration parameters of the EEPROM driver. These parameters are always pre-compile.")]
    public class EepGeneral : ContainerBase, IEepGeneral, IModuleContainer
    {
        private Parameter<bool> _EepDevErrorDetect;

        private Parameter<System.Int64> _EepDriverIndex;

        private Parameter<bool> _EepUseInterrupts;

        private Parameter<bool> _EepVersionInfoApi;

        private Parameter<bool> _EepWriteCycleReduction;


        public EepGeneral()
        {
            this._init();
        }


        public EepGeneral(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }


        /// <summary>
        /// Switches the development error detection and notification on or
        /// off.
        /// </summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepGeneral/EepDevErrorDetect")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BooleanDef)]
        [PropertyTypeAttribute(EnumPropertyType.Property)]
        [Category("EepGeneral")]
        [Description("Switches the development error detection and notification on or off.")]
        [DefaultValue("false")]
        public bool EepDevErrorDetect
        {
            get
            {
                return this._EepDevErrorDetect.GetValue();
            }
            set
            {
                this._EepDevErrorDetect.SetValue(value);
            }
        }

        /// <summary>
        /// Index of the driver, used by EA.
        /// </summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepGeneral/EepDriverIndex")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("254")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.IntegerDef)]
        [PropertyTypeAttribute(EnumPropertyType.Property)]
        [Category("EepGeneral")]
        [Description("Index of the driver, used by EA.")]
        [DefaultValue("")]
        public long EepDriverIndex
        {
            get
            {
                return this._EepDriverIndex.GetValue();
            }
            set
            {
                this._EepDriverIndex.SetValue(value);
            }
        }

        /// <summary>
        /// Switches to activate or deactivate interrupt controlled job
        /// processing.
        /// </summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepGeneral/EepUseInterrupts")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BooleanDef)]
        [PropertyTypeAttribute(EnumPropertyType.Property)]
        [Category("EepGeneral")]
        [Description("Switches to activate or deactivate interrupt controlled job processing.")]
        [DefaultValue("false")]
        public bool EepUseInterrupts
        {
            get
            {
                return this._EepUseInterrupts.GetValue();
            }
            set
            {
                this._EepUseInterrupts.SetValue(value);
            }
        }

        /// <summary>
        /// Pre-processor switch to enable / disable the API to read out the
        /// modules version information.
        /// </summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepGeneral/EepVersionInfoApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BooleanDef)]
        [PropertyTypeAttribute(EnumPropertyType.Property)]
        [Category("EepGeneral")]
        [Description("Pre-processor switch to enable / disable the API to read out the modules version information.")]
        [DefaultValue("false")]
        public bool EepVersionInfoApi
        {
            get
            {
                return this._EepVersionInfoApi.GetValue();
            }
            set
            {
                this._EepVersionInfoApi.SetValue(value);
            }
        }

        /// <summary>
        /// Switches to activate or deactivate write cycle reduction (EEPROM
        /// value is read and compared before being overwritten).
        /// </summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepGeneral/EepWriteCycleReduction")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BooleanDef)]
        [PropertyTypeAttribute(EnumPropertyType.Property)]
        [Category("EepGeneral")]
        [Description("Switches to activate or deactivate write cycle reduction (EEPROM value is read and compared before being overwritten).")]
        [DefaultValue("false")]
        public bool EepWriteCycleReduction
        {
            get
            {
                return this._EepWriteCycleReduction.GetValue();
            }
            set
            {
                this._EepWriteCycleReduction.SetValue(value);
            }
        }

        private void _init()
        {
            this._EepDevErrorDetect = new Parameter<bool>(this, "EepDevErrorDetect");
            this._EepDevErrorDetect.SetValue(false);
            this._EepDriverIndex = new Parameter<System.Int64>(this, "EepDriverIndex");
            this._EepUseInterrupts = new Parameter<bool>(this, "EepUseInterrupts");
            this._EepUseInterrupts.SetValue(false);
            this._EepVersionInfoApi = new Parameter<bool>(this, "EepVersionInfoApi");
            this._EepVersionInfoApi.SetValue(false);
            this._EepWriteCycleReduction = new Parameter<bool>(this, "EepWriteCycleReduction");
            this._EepWriteCycleReduction.SetValue(false);
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("EepDevErrorDetect", EnumPropertyType.Property, new string[] {
                            "/torneTec_Sim/Eep/EepGeneral/EepDevErrorDetect"}),
                new ContainerPropertyInformation("EepDriverIndex", EnumPropertyType.Property, new string[] {
                            "/torneTec_Sim/Eep/EepGeneral/EepDriverIndex"}),
                new ContainerPropertyInformation("EepUseInterrupts", EnumPropertyType.Property, new string[] {
                            "/torneTec_Sim/Eep/EepGeneral/EepUseInterrupts"}),
                new ContainerPropertyInformation("EepVersionInfoApi", EnumPropertyType.Property, new string[] {
                            "/torneTec_Sim/Eep/EepGeneral/EepVersionInfoApi"}),
                new ContainerPropertyInformation("EepWriteCycleReduction", EnumPropertyType.Property, new string[] {
                            "/torneTec_Sim/Eep/EepGeneral/EepWriteCycleReduction"})};


        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }


        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }


        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference => 
                base.DefinitionReference;


        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get => 
                    base.Description;
            set => 
                    base.Description = value;
        }
    }
}
