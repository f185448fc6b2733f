namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using torneTec.CmnEcuConfigBaseServices;
    
    
    [Category("FlsGeneral")]
    [Browsable(false)]
    [Description("Container for general parameters of the flash driver. These parameters are always pre-compile.")]
    [ContainerType(EnumContainerType.Container)]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUID("DSECUC:39cab74f-53e5-4c44-aa0a-12aa4f140b59")]
    [ShortName("FlsGeneral")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    
    [DefinitionRef("/torneTec_Sim/Fls/FlsGeneral")]
    public class FlsGeneral : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IFlsGeneral, IModuleContainer
    {
        /// <summary>
        /// Description: The flash driver shall load the flash access code to RAM whenever an erase or write job is started and unload (overwrite) it after that job has been finished or canceled.
        /// 
        ///    Default : false
        /// </summary>
        [Category("FlsGeneral")]
        [Description("The flash driver shall load the flash access code to RAM whenever an erase or write job is started and unload (overwrite) it after that job has been finished or canceled.")]
        [DefaultValue("false")]
        
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        
        [DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsAcLoadOnJobStart")]
        [SymbolicNameValue(false)]
        
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.DEFINED)]
        public bool FlsAcLoadOnJobStart
        {
            get
            {
                return _FlsAcLoadOnJobStart.GetValue();
            }
            set
            {
                _FlsAcLoadOnJobStart.SetValue(value);
            }
        }
        
        private Parameter<bool> _FlsAcLoadOnJobStart;
        
        /// <summary>
        /// Description: The flash memory start address (see also SWS_Fls_00208 and SWS_Fls_00209).
        /// 
        ///    Default : 
        /// </summary>
        [Category("FlsGeneral")]
        [Description("The flash memory start address (see also SWS_Fls_00208 and SWS_Fls_00209).")]
        [DefaultValue("")]
        
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        
        [DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsBaseAddress")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.DEFINED)]
        public long FlsBaseAddress
        {
            get
            {
                return _FlsBaseAddress.GetValue();
            }
            set
            {
                _FlsBaseAddress.SetValue(value);
            }
        }
        
        private Parameter<long> _FlsBaseAddress;
        
        /// <summary>
        /// Description: Compile switch to enable/disable the Fls_BlankCheck function.
        /// 
        ///    Default : false
        /// </summary>
        [Category("FlsGeneral")]
        [Description("Compile switch to enable/disable the Fls_BlankCheck function.")]
        [DefaultValue("false")]
        
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        
        [DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsBlankCheckApi")]
        [SymbolicNameValue(false)]
        
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.DEFINED)]
        public bool FlsBlankCheckApi
        {
            get
            {
                return _FlsBlankCheckApi.GetValue();
            }
            set
            {
                _FlsBlankCheckApi.SetValue(value);
            }
        }
        
        private Parameter<bool> _FlsBlankCheckApi;
        
        /// <summary>
        /// Description: Compile switch to enable and disable the Fls_Cancel function.
        /// 
        ///    Default : 
        /// </summary>
        [Category("FlsGeneral")]
        [Description("Compile switch to enable and disable the Fls_Cancel function.")]
        [DefaultValue("")]
        
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        
        [DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsCancelApi")]
        [SymbolicNameValue(false)]
        
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.DEFINED)]
        public bool FlsCancelApi
        {
            get
            {
                return _FlsCancelApi.GetValue();
            }
            set
            {
                _FlsCancelApi.SetValue(value);
            }
        }
        
        private Parameter<bool> _FlsCancelApi;
        
        /// <summary>
        /// Description: Compile switch to enable and disable the Fls_Compare function.
        /// 
        ///    Default : 
        /// </summary>
        [Category("FlsGeneral")]
        [Description("Compile switch to enable and disable the Fls_Compare function.")]
        [DefaultValue("")]
        
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        
        [DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsCompareApi")]
        [SymbolicNameValue(false)]
        
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.DEFINED)]
        public bool FlsCompareApi
        {
            get
            {
                return _FlsCompareApi.GetValue();
            }
            set
            {
                _FlsCompareApi.SetValue(value);
            }
        }
        
        private Parameter<bool> _FlsCompareApi;
        
        /// <summary>
        /// Description: Switches the development error detection and notification on or off.
        /// 
        ///    Default : false
        /// </summary>
        [Category("FlsGeneral")]
        [Description("Switches the development error detection and notification on or off.")]
        [DefaultValue("false")]
        
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        
        [DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsDevErrorDetect")]
        [SymbolicNameValue(false)]
        
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.DEFINED)]
        public bool FlsDevErrorDetect
        {
            get
            {
                return _FlsDevErrorDetect.GetValue();
            }
            set
            {
                _FlsDevErrorDetect.SetValue(value);
            }
        }
        
        private Parameter<bool> _FlsDevErrorDetect;
        
        /// <summary>
        /// Description: Index of the driver, used by FEE.
        /// 
        ///    Default : 
        /// </summary>
        [Category("FlsGeneral")]
        [Description("Index of the driver, used by FEE.")]
        [DefaultValue("")]
        
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        
        [DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsDriverIndex")]
        [MinValue("0")]
        [MaxValue("254")]
        [SymbolicNameValue(true)]
        
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.DEFINED)]
        public long FlsDriverIndex
        {
            get
            {
                return _FlsDriverIndex.GetValue();
            }
            set
            {
                _FlsDriverIndex.SetValue(value);
            }
        }
        
        private Parameter<long> _FlsDriverIndex;
        
        /// <summary>
        /// Description: Compile switch to enable erase verification.
        /// 
        ///    Default : false
        /// </summary>
        [Category("FlsGeneral")]
        [Description("Compile switch to enable erase verification.")]
        [DefaultValue("false")]
        
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        
        [DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsEraseVerificationEnabled")]
        [SymbolicNameValue(false)]
        
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.DEFINED)]
        public bool FlsEraseVerificationEnabled
        {
            get
            {
                return _FlsEraseVerificationEnabled.GetValue();
            }
            set
            {
                _FlsEraseVerificationEnabled.SetValue(value);
            }
        }
        
        private Parameter<bool> _FlsEraseVerificationEnabled;
        
        /// <summary>
        /// Description: Compile switch to enable and disable the Fls_GetJobResult function.
        /// 
        ///    Default : 
        /// </summary>
        [Category("FlsGeneral")]
        [Description("Compile switch to enable and disable the Fls_GetJobResult function.")]
        [DefaultValue("")]
        
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        
        [DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsGetJobResultApi")]
        [SymbolicNameValue(false)]
        
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.DEFINED)]
        public bool FlsGetJobResultApi
        {
            get
            {
                return _FlsGetJobResultApi.GetValue();
            }
            set
            {
                _FlsGetJobResultApi.SetValue(value);
            }
        }
        
        private Parameter<bool> _FlsGetJobResultApi;
        
        /// <summary>
        /// Description: Compile switch to enable and disable the Fls_GetStatus function.
        /// 
        ///    Default : 
        /// </summary>
        [Category("FlsGeneral")]
        [Description("Compile switch to enable and disable the Fls_GetStatus function.")]
        [DefaultValue("")]
        
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        
        [DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsGetStatusApi")]
        [SymbolicNameValue(false)]
        
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.DEFINED)]
        public bool FlsGetStatusApi
        {
            get
            {
                return _FlsGetStatusApi.GetValue();
            }
            set
            {
                _FlsGetStatusApi.SetValue(value);
            }
        }
        
        private Parameter<bool> _FlsGetStatusApi;
        
        /// <summary>
        /// Description: Compile switch to enable and disable the Fls_SetMode function.
        /// 
        ///    Default : 
        /// </summary>
        [Category("FlsGeneral")]
        [Description("Compile switch to enable and disable the Fls_SetMode function.")]
        [DefaultValue("")]
        
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        
        [DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsSetModeApi")]
        [SymbolicNameValue(false)]
        
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.DEFINED)]
        public bool FlsSetModeApi
        {
            get
            {
                return _FlsSetModeApi.GetValue();
            }
            set
            {
                _FlsSetModeApi.SetValue(value);
            }
        }
        
        private Parameter<bool> _FlsSetModeApi;
        
        /// <summary>
        /// Description: Compile switch to enable timeout supervision.
        /// 
        ///    Default : false
        /// </summary>
        [Category("FlsGeneral")]
        [Description("Compile switch to enable timeout supervision.")]
        [DefaultValue("false")]
        
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        
        [DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsTimeoutSupervisionEnabled")]
        [SymbolicNameValue(false)]
        
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.DEFINED)]
        public bool FlsTimeoutSupervisionEnabled
        {
            get
            {
                return _FlsTimeoutSupervisionEnabled.GetValue();
            }
            set
            {
                _FlsTimeoutSupervisionEnabled.SetValue(value);
            }
        }
        
        private Parameter<bool> _FlsTimeoutSupervisionEnabled;
        
        /// <summary>
        /// Description: The total amount of flash memory in bytes (see also SWS_Fls_00208 and SWS_Fls_00209).
        /// 
        ///    Default : 
        /// </summary>
        [Category("FlsGeneral")]
        [Description("The total amount of flash memory in bytes (see also SWS_Fls_00208 and SWS_Fls_00209).")]
        [DefaultValue("")]
        
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        
        [DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsTotalSize")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.DEFINED)]
        public long FlsTotalSize
        {
            get
            {
                return _FlsTotalSize.GetValue();
            }
            set
            {
                _FlsTotalSize.SetValue(value);
            }
        }
        
        private Parameter<long> _FlsTotalSize;
        
        /// <summary>
        /// Description: Job processing triggered by hardware interrupt.
        /// 
        ///    Default : false
        /// </summary>
        [Category("FlsGeneral")]
        [Description("Job processing triggered by hardware interrupt.")]
        [DefaultValue("false")]
        
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        
        [DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsUseInterrupts")]
        [SymbolicNameValue(false)]
        
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.DEFINED)]
        public bool FlsUseInterrupts
        {
            get
            {
                return _FlsUseInterrupts.GetValue();
            }
            set
            {
                _FlsUseInterrupts.SetValue(value);
            }
        }
        
        private Parameter<bool> _FlsUseInterrupts;
        
        /// <summary>
        /// Description: Pre-processor switch to enable / disable the API to read out the modules version information.
        /// 
        ///    Default : false
        /// </summary>
        [Category("FlsGeneral")]
        [Description("Pre-processor switch to enable / disable the API to read out the modules version information.")]
        [DefaultValue("false")]
        
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        
        [DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsVersionInfoApi")]
        [SymbolicNameValue(false)]
        
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.DEFINED)]
        public bool FlsVersionInfoApi
        {
            get
            {
                return _FlsVersionInfoApi.GetValue();
            }
            set
            {
                _FlsVersionInfoApi.SetValue(value);
            }
        }
        
        private Parameter<bool> _FlsVersionInfoApi;
        
        /// <summary>
        /// Description: Compile switch to enable write verification.
        /// 
        ///    Default : false
        /// </summary>
        [Category("FlsGeneral")]
        [Description("Compile switch to enable write verification.")]
        [DefaultValue("false")]
        
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        
        [DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsWriteVerificationEnabled")]
        [SymbolicNameValue(false)]
        
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.DEFINED)]
        public bool FlsWriteVerificationEnabled
        {
            get
            {
                return _FlsWriteVerificationEnabled.GetValue();
            }
            set
            {
                _FlsWriteVerificationEnabled.SetValue(value);
            }
        }
        
        private Parameter<bool> _FlsWriteVerificationEnabled;
        
        public FlsGeneral()
        {
            _init();
        }
        
        public FlsGeneral(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }
        
        private void _init()
        {
            _FlsAcLoadOnJobStart = new Parameter<bool>(this, "FlsAcLoadOnJobStart");
            _FlsAcLoadOnJobStart.SetValue(false);
            _FlsBaseAddress = new Parameter<long>(this, "FlsBaseAddress");
            _FlsBlankCheckApi = new Parameter<bool>(this, "FlsBlankCheckApi");
            _FlsBlankCheckApi.SetValue(false);
            _FlsCancelApi = new Parameter<bool>(this, "FlsCancelApi");
            _FlsCompareApi = new Parameter<bool>(this, "FlsCompareApi");
            _FlsDevErrorDetect = new Parameter<bool>(this, "FlsDevErrorDetect");
            _FlsDevErrorDetect.SetValue(false);
            _FlsDriverIndex = new Parameter<long>(this, "FlsDriverIndex");
            _FlsEraseVerificationEnabled = new Parameter<bool>(this, "FlsEraseVerificationEnabled");
            _FlsEraseVerificationEnabled.SetValue(false);
            _FlsGetJobResultApi = new Parameter<bool>(this, "FlsGetJobResultApi");
            _FlsGetStatusApi = new Parameter<bool>(this, "FlsGetStatusApi");
            _FlsSetModeApi = new Parameter<bool>(this, "FlsSetModeApi");
            _FlsTimeoutSupervisionEnabled = new Parameter<bool>(this, "FlsTimeoutSupervisionEnabled");
            _FlsTimeoutSupervisionEnabled.SetValue(false);
            _FlsTotalSize = new Parameter<long>(this, "FlsTotalSize");
            _FlsUseInterrupts = new Parameter<bool>(this, "FlsUseInterrupts");
            _FlsUseInterrupts.SetValue(false);
            _FlsVersionInfoApi = new Parameter<bool>(this, "FlsVersionInfoApi");
            _FlsVersionInfoApi.SetValue(false);
            _FlsWriteVerificationEnabled = new Parameter<bool>(this, "FlsWriteVerificationEnabled");
            _FlsWriteVerificationEnabled.SetValue(false);
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] 
        {
            new ContainerPropertyInformation("FlsAcLoadOnJobStart", EnumPropertyType.DEFINED, new string[] {"/torneTec_Sim/Fls/FlsGeneral/FlsAcLoadOnJobStart"}),
            new ContainerPropertyInformation("FlsBaseAddress", EnumPropertyType.DEFINED, new string[] {"/torneTec_Sim/Fls/FlsGeneral/FlsBaseAddress"}),
            new ContainerPropertyInformation("FlsBlankCheckApi", EnumPropertyType.DEFINED, new string[] {"/torneTec_Sim/Fls/FlsGeneral/FlsBlankCheckApi"}),
            new ContainerPropertyInformation("FlsCancelApi", EnumPropertyType.DEFINED, new string[] {"/torneTec_Sim/Fls/FlsGeneral/FlsCancelApi"}),
            new ContainerPropertyInformation("FlsCompareApi", EnumPropertyType.DEFINED, new string[] {"/torneTec_Sim/Fls/FlsGeneral/FlsCompareApi"}),
            new ContainerPropertyInformation("FlsDevErrorDetect", EnumPropertyType.DEFINED, new string[] {"/torneTec_Sim/Fls/FlsGeneral/FlsDevErrorDetect"}),
            new ContainerPropertyInformation("FlsDriverIndex", EnumPropertyType.DEFINED, new string[] {"/torneTec_Sim/Fls/FlsGeneral/FlsDriverIndex"}),
            new ContainerPropertyInformation("FlsEraseVerificationEnabled", EnumPropertyType.DEFINED, new string[] {"/torneTec_Sim/Fls/FlsGeneral/FlsEraseVerificationEnabled"}),
            new ContainerPropertyInformation("FlsGetJobResultApi", EnumPropertyType.DEFINED, new string[] {"/torneTec_Sim/Fls/FlsGeneral/FlsGetJobResultApi"}),
            new ContainerPropertyInformation("FlsGetStatusApi", EnumPropertyType.DEFINED, new string[] {"/torneTec_Sim/Fls/FlsGeneral/FlsGetStatusApi"}),
            new ContainerPropertyInformation("FlsSetModeApi", EnumPropertyType.DEFINED, new string[] {"/torneTec_Sim/Fls/FlsGeneral/FlsSetModeApi"}),
            new ContainerPropertyInformation("FlsTimeoutSupervisionEnabled", EnumPropertyType.DEFINED, new string[] {"/torneTec_Sim/Fls/FlsGeneral/FlsTimeoutSupervisionEnabled"}),
            new ContainerPropertyInformation("FlsTotalSize", EnumPropertyType.DEFINED, new string[] {"/torneTec_Sim/Fls/FlsGeneral/FlsTotalSize"}),
            new ContainerPropertyInformation("FlsUseInterrupts", EnumPropertyType.DEFINED, new string[] {"/torneTec_Sim/Fls/FlsGeneral/FlsUseInterrupts"}),
            new ContainerPropertyInformation("FlsVersionInfoApi", EnumPropertyType.DEFINED, new string[] {"/torneTec_Sim/Fls/FlsGeneral/FlsVersionInfoApi"}),
            new ContainerPropertyInformation("FlsWriteVerificationEnabled", EnumPropertyType.DEFINED, new string[] {"/torneTec_Sim/Fls/FlsGeneral/FlsWriteVerificationEnabled"})
        };

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        #region Explicit interface implementation for IModuleContainer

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
