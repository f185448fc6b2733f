using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{    
    /// <summary>
    /// Container for general parameters of the flash driver. These parameters are always pre-compile.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("FlsGeneral")]
    [Description("Container for general parameters of the flash driver. These parameters are always pre-compile.")]
    [UUIDAttribute("DSECUC:39cab74f-53e5-4c44-aa0a-12aa4f140b59")]
    [ShortNameAttribute("FlsGeneral")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsGeneral")]
    [Browsable(false)]
	[ContainerType(EnumContainerType.Ecu)]
    public class FlsGeneral : ContainerBase, IFlsGeneral
    {
        private Parameter<Boolean> _FlsAcLoadOnJobStart;
        private Parameter<long> _FlsBaseAddress;
        private Parameter<Boolean> _FlsBlankCheckApi;
        private Parameter<Boolean> _FlsCancelApi;
        private Parameter<Boolean> _FlsCompareApi;
        private Parameter<Boolean> _FlsDevErrorDetect;
        private Parameter<long> _FlsDriverIndex;
        private Parameter<Boolean> _FlsEraseVerificationEnabled;
        private Parameter<Boolean> _FlsGetJobResultApi;
        private Parameter<Boolean> _FlsGetStatusApi;
        private Parameter<Boolean> _FlsSetModeApi;
        private Parameter<Boolean> _FlsTimeoutSupervisionEnabled;
        private Parameter<long> _FlsTotalSize;
        private Parameter<Boolean> _FlsUseInterrupts;
        private Parameter<Boolean> _FlsVersionInfoApi;
        private Parameter<Boolean> _FlsWriteVerificationEnabled;

        /// <summary>
        /// CTor
        /// </summary>
        public FlsGeneral()
        {
            _init();
        }
        
        /// <summary>
        /// CTor with given parent name
        /// </summary>
        /// <param name="parent">Parent of this container</param>
        /// <param name="name">Name of this container</param>
        public FlsGeneral(IContainerHome parent, String name)
            : 
                base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// The flash driver shall load the flash access code to RAM whenever an erase or write job is started and unload (overwrite) it after that job has been finished or canceled.
        /// </summary>
        /// <value>Boolean</value>
        [Category("FlsGeneral")]
        [Description("The flash driver shall load the flash access code to RAM whenever an erase or write job is started and unload (overwrite) it after that job has been finished or canceled.")]
        [DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsGeneral/FlsAcLoadOnJobStart")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.Boolean)]
		[PropertyType(EnumPropertyType.Standard)]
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
        
        /// <summary>
        /// The flash memory start address (see also SWS_Fls_00208 and SWS_Fls_00209).
        /// </summary>
        /// <value>Integer</value>
        [Category("FlsGeneral")]
        [Description("The flash memory start address (see also SWS_Fls_00208 and SWS_Fls_00209).")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsGeneral/FlsBaseAddress")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Standard)]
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
        
        /// <summary>
        /// Compile switch to enable/disable the Fls_BlankCheck function.
        /// </summary>
        /// <value>Boolean</value>
        [Category("FlsGeneral")]
        [Description("Compile switch to enable/disable the Fls_BlankCheck function.")]
        [DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsGeneral/FlsBlankCheckApi")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.Boolean)]
		[PropertyType(EnumPropertyType.Standard)]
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
        
        /// <summary>
        /// Compile switch to enable and disable the Fls_Cancel function.
        /// </summary>
        /// <value>Boolean</value>
        [Category("FlsGeneral")]
        [Description("Compile switch to enable and disable the Fls_Cancel function.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsGeneral/FlsCancelApi")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.Boolean)]
		[PropertyType(EnumPropertyType.Standard)]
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
        
        /// <summary>
        /// Compile switch to enable and disable the Fls_Compare function.
        /// </summary>
        /// <value>Boolean</value>
        [Category("FlsGeneral")]
        [Description("Compile switch to enable and disable the Fls_Compare function.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsGeneral/FlsCompareApi")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.Boolean)]
		[PropertyType(EnumPropertyType.Standard)]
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
        
        /// <summary>
        /// Switches the development error detection and notification on or off.
        /// </summary>
        /// <value>Boolean</value>
        [Category("FlsGeneral")]
        [Description("Switches the development error detection and notification on or off.")]
        [DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsGeneral/FlsDevErrorDetect")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.Boolean)]
		[PropertyType(EnumPropertyType.Standard)]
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
        
        /// <summary>
        /// Index of the driver, used by FEE.
        /// </summary>
        /// <value>Integer</value>
        [Category("FlsGeneral")]
        [Description("Index of the driver, used by FEE.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsGeneral/FlsDriverIndex")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("254")]
		[SymbolicNameValueAttribute(true)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Standard)]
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
        
        /// <summary>
        /// Compile switch to enable erase verification.
        /// </summary>
        /// <value>Boolean</value>
        [Category("FlsGeneral")]
        [Description("Compile switch to enable erase verification.")]
        [DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsGeneral/FlsEraseVerificationEnabled")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.Boolean)]
		[PropertyType(EnumPropertyType.Standard)]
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
        
        /// <summary>
        /// Compile switch to enable and disable the Fls_GetJobResult function.
        /// </summary>
        /// <value>Boolean</value>
        [Category("FlsGeneral")]
        [Description("Compile switch to enable and disable the Fls_GetJobResult function.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsGeneral/FlsGetJobResultApi")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.Boolean)]
		[PropertyType(EnumPropertyType.Standard)]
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
        
        /// <summary>
        /// Compile switch to enable and disable the Fls_GetStatus function.
        /// </summary>
        /// <value>Boolean</value>
        [Category("FlsGeneral")]
        [Description("Compile switch to enable and disable the Fls_GetStatus function.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsGeneral/FlsGetStatusApi")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.Boolean)]
		[PropertyType(EnumPropertyType.Standard)]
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
        
        /// <summary>
        /// Compile switch to enable and disable the Fls_SetMode function.
        /// </summary>
        /// <value>Boolean</value>
        [Category("FlsGeneral")]
        [Description("Compile switch to enable and disable the Fls_SetMode function.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsGeneral/FlsSetModeApi")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.Boolean)]
		[PropertyType(EnumPropertyType.Standard)]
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
        
        /// <summary>
        /// Compile switch to enable timeout supervision.
        /// </summary>
        /// <value>Boolean</value>
        [Category("FlsGeneral")]
        [Description("Compile switch to enable timeout supervision.")]
        [DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsGeneral/FlsTimeoutSupervisionEnabled")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.Boolean)]
		[PropertyType(EnumPropertyType.Standard)]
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
        
        /// <summary>
        /// The total amount of flash memory in bytes (see also SWS_Fls_00208 and SWS_Fls_00209).
        /// </summary>
        /// <value>Integer</value>
        [Category("FlsGeneral")]
        [Description("The total amount of flash memory in bytes (see also SWS_Fls_00208 and SWS_Fls_00209).")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsGeneral/FlsTotalSize")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Standard)]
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
        
        /// <summary>
        /// Job processing triggered by hardware interrupt.
        /// </summary>
        /// <value>Boolean</value>
        [Category("FlsGeneral")]
        [Description("Job processing triggered by hardware interrupt.")]
        [DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsGeneral/FlsUseInterrupts")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.Boolean)]
		[PropertyType(EnumPropertyType.Standard)]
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
        
        /// <summary>
        /// Pre-processor switch to enable / disable the API to read out the modules version information.
        /// </summary>
        /// <value>Boolean</value>
        [Category("FlsGeneral")]
        [Description("Pre-processor switch to enable / disable the API to read out the modules version information.")]
        [DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsGeneral/FlsVersionInfoApi")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.Boolean)]
		[PropertyType(EnumPropertyType.Standard)]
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
        
        /// <summary>
        /// Compile switch to enable write verification.
        /// </summary>
        /// <value>Boolean</value>
        [Category("FlsGeneral")]
        [Description("Compile switch to enable write verification.")]
        [DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsGeneral/FlsWriteVerificationEnabled")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.Boolean)]
		[PropertyType(EnumPropertyType.Standard)]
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
        
        /// <summary>
        /// Initializes the members of this class
        /// </summary>
        private void _init() 
        {
            _FlsAcLoadOnJobStart = new Parameter<Boolean>(this, "FlsAcLoadOnJobStart");
            // default value
            _FlsAcLoadOnJobStart.SetValue(false);
            _FlsBaseAddress = new Parameter<long>(this, "FlsBaseAddress");
            _FlsBlankCheckApi = new Parameter<Boolean>(this, "FlsBlankCheckApi");
            // default value
            _FlsBlankCheckApi.SetValue(false);
            _FlsCancelApi = new Parameter<Boolean>(this, "FlsCancelApi");
            _FlsCompareApi = new Parameter<Boolean>(this, "FlsCompareApi");
            _FlsDevErrorDetect = new Parameter<Boolean>(this, "FlsDevErrorDetect");
            // default value
            _FlsDevErrorDetect.SetValue(false);
            _FlsDriverIndex = new Parameter<long>(this, "FlsDriverIndex");
            _FlsEraseVerificationEnabled = new Parameter<Boolean>(this, "FlsEraseVerificationEnabled");
            // default value
            _FlsEraseVerificationEnabled.SetValue(false);
            _FlsGetJobResultApi = new Parameter<Boolean>(this, "FlsGetJobResultApi");
            _FlsGetStatusApi = new Parameter<Boolean>(this, "FlsGetStatusApi");
            _FlsSetModeApi = new Parameter<Boolean>(this, "FlsSetModeApi");
            _FlsTimeoutSupervisionEnabled = new Parameter<Boolean>(this, "FlsTimeoutSupervisionEnabled");
            // default value
            _FlsTimeoutSupervisionEnabled.SetValue(false);
            _FlsTotalSize = new Parameter<long>(this, "FlsTotalSize");
            _FlsUseInterrupts = new Parameter<Boolean>(this, "FlsUseInterrupts");
            // default value
            _FlsUseInterrupts.SetValue(false);
            _FlsVersionInfoApi = new Parameter<Boolean>(this, "FlsVersionInfoApi");
            // default value
            _FlsVersionInfoApi.SetValue(false);
            _FlsWriteVerificationEnabled = new Parameter<Boolean>(this, "FlsWriteVerificationEnabled");
            // default value
            _FlsWriteVerificationEnabled.SetValue(false);
        }
        
        /// <summary>
        /// Gives information about the properties
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("FlsAcLoadOnJobStart", EnumPropertyType.Standard, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsAcLoadOnJobStart" }),
                new ContainerPropertyInformation("FlsBaseAddress", EnumPropertyType.Standard, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsBaseAddress" }),
                new ContainerPropertyInformation("FlsBlankCheckApi", EnumPropertyType.Standard, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsBlankCheckApi" }),
                new ContainerPropertyInformation("FlsCancelApi", EnumPropertyType.Standard, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsCancelApi" }),
                new ContainerPropertyInformation("FlsCompareApi", EnumPropertyType.Standard, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsCompareApi" }),
                new ContainerPropertyInformation("FlsDevErrorDetect", EnumPropertyType.Standard, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsDevErrorDetect" }),
                new ContainerPropertyInformation("FlsDriverIndex", EnumPropertyType.Standard, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsDriverIndex" }),
                new ContainerPropertyInformation("FlsEraseVerificationEnabled", EnumPropertyType.Standard, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsEraseVerificationEnabled" }),
                new ContainerPropertyInformation("FlsGetJobResultApi", EnumPropertyType.Standard, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsGetJobResultApi" }),
                new ContainerPropertyInformation("FlsGetStatusApi", EnumPropertyType.Standard, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsGetStatusApi" }),
                new ContainerPropertyInformation("FlsSetModeApi", EnumPropertyType.Standard, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsSetModeApi" }),
                new ContainerPropertyInformation("FlsTimeoutSupervisionEnabled", EnumPropertyType.Standard, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsTimeoutSupervisionEnabled" }),
                new ContainerPropertyInformation("FlsTotalSize", EnumPropertyType.Standard, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsTotalSize" }),
                new ContainerPropertyInformation("FlsUseInterrupts", EnumPropertyType.Standard, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsUseInterrupts" }),
                new ContainerPropertyInformation("FlsVersionInfoApi", EnumPropertyType.Standard, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsVersionInfoApi" }),
                new ContainerPropertyInformation("FlsWriteVerificationEnabled", EnumPropertyType.Standard, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsWriteVerificationEnabled" })};

        /// <see cref="IContainerBase.GetPropertyInformation()"/>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() 
        {
            return propertyInformation;
        }
        /// <see cref="IModuleContainer.SetName"/>      
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        
        /// <see cref="IModuleContainer.CheckSetName"/>      
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        
        /// <see cref="IModuleContainer.DefinitionReference"/>      
        String IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }                
        }
        
        /// <see cref="IModuleContainer.Description"/>      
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
