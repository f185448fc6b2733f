using System.CodeDom.Compiler;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using System.Collections.Generic;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    /// <summary>
    /// Encapsulates Parameters and Containers of Container 'FlsGeneral'.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("FlsGeneral")]
    [UUID("DSECUC:39cab74f-53e5-4c44-aa0a-12aa4f140b59")]
    [ShortName("FlsGeneral")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Fls/FlsGeneral")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.ParamConfContainer)]
    [Description("Container for general parameters of the flash driver. These parameters are always pre-compile.")]
    public class FlsGeneral : ContainerBase, IFlsGeneral, IModuleContainer
    {
        private Parameter<bool> _FlsAcLoadOnJobStart;
        private Parameter<long> _FlsBaseAddress;
        private Parameter<bool> _FlsBlankCheckApi;
        private Parameter<bool> _FlsCancelApi;
        private Parameter<bool> _FlsCompareApi;
        private Parameter<bool> _FlsDevErrorDetect;
        private Parameter<long> _FlsDriverIndex;
        private Parameter<bool> _FlsEraseVerificationEnabled;
        private Parameter<bool> _FlsGetJobResultApi;
        private Parameter<bool> _FlsGetStatusApi;
        private Parameter<bool> _FlsSetModeApi;
        private Parameter<bool> _FlsTimeoutSupervisionEnabled;
        private Parameter<long> _FlsTotalSize;
        private Parameter<bool> _FlsUseInterrupts;
        private Parameter<bool> _FlsVersionInfoApi;
        private Parameter<bool> _FlsWriteVerificationEnabled;

        /// <summary>
        /// Initializes a new instance of the <see cref="FlsGeneral"/> class.
        /// </summary>
        public FlsGeneral() 
          : base()
        {
            _init();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FlsGeneral"/> class.
        /// </summary>
        /// <param name="parent"> The home of this container instance. </param>
        /// <param name="name"> The short name of this container instance. </param>
        public FlsGeneral(IContainerHome parent, string name) 
          : base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// Gets or sets the value of the parameter 'FlsAcLoadOnJobStart'.
        /// The flash driver shall load the flash access code to RAM whenever an erase or write job is started and unload (overwrite) it after that job has been finished or canceled.
        /// </summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsAcLoadOnJobStart")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Parameter)]
        [Category("FlsGeneral")]
        [Description("The flash driver shall load the flash access code to RAM whenever an erase or write job is started and unload (overwrite) it after that job has been finished or canceled.")]
        [DefaultValue("false")]
        public bool FlsAcLoadOnJobStart
        {
            get { return _FlsAcLoadOnJobStart.GetValue(); }
            set { _FlsAcLoadOnJobStart.SetValue(value); }
        }

        /// <summary>
        /// Gets or sets the value of the parameter 'FlsBaseAddress'.
        /// The flash memory start address (see also SWS_Fls_00208 and SWS_Fls_00209).
        /// </summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsBaseAddress")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Parameter)]
        [Category("FlsGeneral")]
        [Description("The flash memory start address (see also SWS_Fls_00208 and SWS_Fls_00209).")]
        [DefaultValue("")]
        public long FlsBaseAddress
        {
            get { return _FlsBaseAddress.GetValue(); }
            set { _FlsBaseAddress.SetValue(value); }
        }

        /// <summary>
        /// Gets or sets the value of the parameter 'FlsBlankCheckApi'.
        /// Compile switch to enable/disable the Fls_BlankCheck function.
        /// </summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsBlankCheckApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Parameter)]
        [Category("FlsGeneral")]
        [Description("Compile switch to enable/disable the Fls_BlankCheck function.")]
        [DefaultValue("false")]
        public bool FlsBlankCheckApi
        {
            get { return _FlsBlankCheckApi.GetValue(); }
            set { _FlsBlankCheckApi.SetValue(value); }
        }

        /// <summary>
        /// Gets or sets the value of the parameter 'FlsCancelApi'.
        /// Compile switch to enable and disable the Fls_Cancel function.
        /// </summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsCancelApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Parameter)]
        [Category("FlsGeneral")]
        [Description("Compile switch to enable and disable the Fls_Cancel function.")]
        [DefaultValue("")]
        public bool FlsCancelApi
        {
            get { return _FlsCancelApi.GetValue(); }
            set { _FlsCancelApi.SetValue(value); }
        }

        /// <summary>
        /// Gets or sets the value of the parameter 'FlsCompareApi'.
        /// Compile switch to enable and disable the Fls_Compare function.
        /// </summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsCompareApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Parameter)]
        [Category("FlsGeneral")]
        [Description("Compile switch to enable and disable the Fls_Compare function.")]
        [DefaultValue("")]
        public bool FlsCompareApi
        {
            get { return _FlsCompareApi.GetValue(); }
            set { _FlsCompareApi.SetValue(value); }
        }

        /// <summary>
        /// Gets or sets the value of the parameter 'FlsDevErrorDetect'.
        /// Switches the development error detection and notification on or off.
        /// </summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsDevErrorDetect")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Parameter)]
        [Category("FlsGeneral")]
        [Description("Switches the development error detection and notification on or off.")]
        [DefaultValue("false")]
        public bool FlsDevErrorDetect
        {
            get { return _FlsDevErrorDetect.GetValue(); }
            set { _FlsDevErrorDetect.SetValue(value); }
        }

        /// <summary>
        /// Gets or sets the value of the parameter 'FlsDriverIndex'.
        /// Index of the driver, used by FEE.
        /// </summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsDriverIndex")]
        [MinValue("0")]
        [MaxValue("254")]
        [SymbolicNameValue(true)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Parameter)]
        [Category("FlsGeneral")]
        [Description("Index of the driver, used by FEE.")]
        [DefaultValue("")]
        public long FlsDriverIndex
        {
            get { return _FlsDriverIndex.GetValue(); }
            set { _FlsDriverIndex.SetValue(value); }
        }

        /// <summary>
        /// Gets or sets the value of the parameter 'FlsEraseVerificationEnabled'.
        /// Compile switch to enable erase verification.
        /// </summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsEraseVerificationEnabled")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Parameter)]
        [Category("FlsGeneral")]
        [Description("Compile switch to enable erase verification.")]
        [DefaultValue("false")]
        public bool FlsEraseVerificationEnabled
        {
            get { return _FlsEraseVerificationEnabled.GetValue(); }
            set { _FlsEraseVerificationEnabled.SetValue(value); }
        }

        /// <summary>
        /// Gets or sets the value of the parameter 'FlsGetJobResultApi'.
        /// Compile switch to enable and disable the Fls_GetJobResult function.
        /// </summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsGetJobResultApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Parameter)]
        [Category("FlsGeneral")]
        [Description("Compile switch to enable and disable the Fls_GetJobResult function.")]
        [DefaultValue("")]
        public bool FlsGetJobResultApi
        {
            get { return _FlsGetJobResultApi.GetValue(); }
            set { _FlsGetJobResultApi.SetValue(value); }
        }

        /// <summary>
        /// Gets or sets the value of the parameter 'FlsGetStatusApi'.
        /// Compile switch to enable and disable the Fls_GetStatus function.
        /// </summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsGetStatusApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Parameter)]
        [Category("FlsGeneral")]
        [Description("Compile switch to enable and disable the Fls_GetStatus function.")]
        [DefaultValue("")]
        public bool FlsGetStatusApi
        {
            get { return _FlsGetStatusApi.GetValue(); }
            set { _FlsGetStatusApi.SetValue(value); }
        }

        /// <summary>
        /// Gets or sets the value of the parameter 'FlsSetModeApi'.
        /// Compile switch to enable and disable the Fls_SetMode function.
        /// </summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsSetModeApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Parameter)]
        [Category("FlsGeneral")]
        [Description("Compile switch to enable and disable the Fls_SetMode function.")]
        [DefaultValue("")]
        public bool FlsSetModeApi
        {
            get { return _FlsSetModeApi.GetValue(); }
            set { _FlsSetModeApi.SetValue(value); }
        }

        /// <summary>
        /// Gets or sets the value of the parameter 'FlsTimeoutSupervisionEnabled'.
        /// Compile switch to enable timeout supervision.
        /// </summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsTimeoutSupervisionEnabled")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Parameter)]
        [Category("FlsGeneral")]
        [Description("Compile switch to enable timeout supervision.")]
        [DefaultValue("false")]
        public bool FlsTimeoutSupervisionEnabled
        {
            get { return _FlsTimeoutSupervisionEnabled.GetValue(); }
            set { _FlsTimeoutSupervisionEnabled.SetValue(value); }
        }

        /// <summary>
        /// Gets or sets the value of the parameter 'FlsTotalSize'.
        /// The total amount of flash memory in bytes (see also SWS_Fls_00208 and SWS_Fls_00209).
        /// </summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsTotalSize")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Parameter)]
        [Category("FlsGeneral")]
        [Description("The total amount of flash memory in bytes (see also SWS_Fls_00208 and SWS_Fls_00209).")]
        [DefaultValue("")]
        public long FlsTotalSize
        {
            get { return _FlsTotalSize.GetValue(); }
            set { _FlsTotalSize.SetValue(value); }
        }

        /// <summary>
        /// Gets or sets the value of the parameter 'FlsUseInterrupts'.
        /// Job processing triggered by hardware interrupt.
        /// </summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsUseInterrupts")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Parameter)]
        [Category("FlsGeneral")]
        [Description("Job processing triggered by hardware interrupt.")]
        [DefaultValue("false")]
        public bool FlsUseInterrupts
        {
            get { return _FlsUseInterrupts.GetValue(); }
            set { _FlsUseInterrupts.SetValue(value); }
        }

        /// <summary>
        /// Gets or sets the value of the parameter 'FlsVersionInfoApi'.
        /// Pre-processor switch to enable / disable the API to read out the modules version information.
        /// </summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsVersionInfoApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Parameter)]
        [Category("FlsGeneral")]
        [Description("Pre-processor switch to enable / disable the API to read out the modules version information.")]
        [DefaultValue("false")]
        public bool FlsVersionInfoApi
        {
            get { return _FlsVersionInfoApi.GetValue(); }
            set { _FlsVersionInfoApi.SetValue(value); }
        }

        /// <summary>
        /// Gets or sets the value of the parameter 'FlsWriteVerificationEnabled'.
        /// Compile switch to enable write verification.
        /// </summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsWriteVerificationEnabled")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Parameter)]
        [Category("FlsGeneral")]
        [Description("Compile switch to enable write verification.")]
        [DefaultValue("false")]
        public bool FlsWriteVerificationEnabled
        {
            get { return _FlsWriteVerificationEnabled.GetValue(); }
            set { _FlsWriteVerificationEnabled.SetValue(value); }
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

        /// <summary>
        /// Gets the information about the properties of this container.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("FlsAcLoadOnJobStart", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsAcLoadOnJobStart" }),
            new ContainerPropertyInformation("FlsBaseAddress", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsBaseAddress" }),
            new ContainerPropertyInformation("FlsBlankCheckApi", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsBlankCheckApi" }),
            new ContainerPropertyInformation("FlsCancelApi", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsCancelApi" }),
            new ContainerPropertyInformation("FlsCompareApi", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsCompareApi" }),
            new ContainerPropertyInformation("FlsDevErrorDetect", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsDevErrorDetect" }),
            new ContainerPropertyInformation("FlsDriverIndex", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsDriverIndex" }),
            new ContainerPropertyInformation("FlsEraseVerificationEnabled", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsEraseVerificationEnabled" }),
            new ContainerPropertyInformation("FlsGetJobResultApi", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsGetJobResultApi" }),
            new ContainerPropertyInformation("FlsGetStatusApi", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsGetStatusApi" }),
            new ContainerPropertyInformation("FlsSetModeApi", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsSetModeApi" }),
            new ContainerPropertyInformation("FlsTimeoutSupervisionEnabled", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsTimeoutSupervisionEnabled" }),
            new ContainerPropertyInformation("FlsTotalSize", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsTotalSize" }),
            new ContainerPropertyInformation("FlsUseInterrupts", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsUseInterrupts" }),
            new ContainerPropertyInformation("FlsVersionInfoApi", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsVersionInfoApi" }),
            new ContainerPropertyInformation("FlsWriteVerificationEnabled", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsWriteVerificationEnabled" })
        };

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
            get { return base.DefinitionReference; }
        }

        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
    }
}
