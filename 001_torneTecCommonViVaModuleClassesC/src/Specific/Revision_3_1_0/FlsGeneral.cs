#pragma warning disable 1591

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Container for general parameters of the flash driver. These parameters are always pre-compile.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category( "FlsGeneral" )]
    [Description("Container for general parameters of the flash driver. These parameters are always pre-compile.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUID("DSECUC:39cab74f-53e5-4c44-aa0a-12aa4f140b59")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortName("FlsGeneral")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Fls/FlsGeneral")]
    [Browsable(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerType(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.ParamConfContainer)]
    public class FlsGeneral : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IFlsGeneral, global::torneTec.CmnEcuConfigBaseServices.IModuleContainer
    {
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<bool> _FlsAcLoadOnJobStart;
        
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _FlsBaseAddress, _FlsTotalSize;
        
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<bool> _FlsBlankCheckApi, _FlsCancelApi, _FlsCompareApi, _FlsDevErrorDetect;

        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _FlsDriverIndex;

        private global::torneTec.CmnEcuConfigBaseServices.Parameter<bool> _FlsEraseVerificationEnabled, _FlsGetJobResultApi, 
                _FlsGetStatusApi, _FlsSetModeApi, _FlsTimeoutSupervisionEnabled, _FlsUseInterrupts, _FlsVersionInfoApi, _FlsWriteVerificationEnabled;
        
        /// <summary>
        /// Default ctor needed for serialization
        /// </summary>
        public FlsGeneral() 
        {
            _init();
        }
        
        /// <summary>
        /// Main constructor
        /// </summary>
        /// <param name="parent">The parent container of the new instance.</param>
        /// <param name="name">The short name of the new instance.</param>
        public FlsGeneral(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, System.String name) : 
                base(parent, name)
        {
            _init();
        }
        
        /// <summary>
        /// The flash driver shall load the flash access code to RAM whenever an erase or write job is started and unload (overwrite) it after that job has been finished or canceled.
        /// </summary>
        [Category("FlsGeneral")]
        [Description("The flash driver shall load the flash access code to RAM whenever an erase or write job is started and unload (overwrite) it after that job has been finished or canceled.")]
        [DefaultValue("false")]
        [global::torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsAcLoadOnJobStart")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.standard)]
        public  global::System.Boolean FlsAcLoadOnJobStart
        {
            get
            {
                return this._FlsAcLoadOnJobStart.GetValue();
            }
            set
            {
                this._FlsAcLoadOnJobStart.SetValue(value);
            }
        }
        
        /// <summary>
        /// The flash memory start address (see also SWS_Fls_00208 and SWS_Fls_00209).
        /// </summary>
        [Category("FlsGeneral")]
        [Description("The flash memory start address (see also SWS_Fls_00208 and SWS_Fls_00209).")]
        [DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsBaseAddress")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValue("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValue("4294967295")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.standard)]
        public  global::System.Int64 FlsBaseAddress
        {
            get
            {
                return this._FlsBaseAddress.GetValue();
            }
            set
            {
                this._FlsBaseAddress.SetValue(value);
            }
        }
        
        /// <summary>
        /// Compile switch to enable/disable the Fls_BlankCheck function.
        /// </summary>
        [Category("FlsGeneral")]
        [Description("Compile switch to enable/disable the Fls_BlankCheck function.")]
        [DefaultValue("false")]
        [global::torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsBlankCheckApi")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.standard)]
        public  global::System.Boolean FlsBlankCheckApi
        {
            get
            {
                return this._FlsBlankCheckApi.GetValue();
            }
            set
            {
                this._FlsBlankCheckApi.SetValue(value);
            }
        }
        
        /// <summary>
        /// Compile switch to enable and disable the Fls_Cancel function.
        /// </summary>
        [Category("FlsGeneral")]
        [Description("Compile switch to enable and disable the Fls_Cancel function.")]
        [DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsCancelApi")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.standard)]
        public  global::System.Boolean FlsCancelApi
        {
            get
            {
                return this._FlsCancelApi.GetValue();
            }
            set
            {
                this._FlsCancelApi.SetValue(value);
            }
        }
        
        /// <summary>
        /// Compile switch to enable and disable the Fls_Compare function.
        /// </summary>
        [Category("FlsGeneral")]
        [Description("Compile switch to enable and disable the Fls_Compare function.")]
        [DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsCompareApi")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.standard)]
        public  global::System.Boolean FlsCompareApi
        {
            get
            {
                return this._FlsCompareApi.GetValue();
            }
            set
            {
                this._FlsCompareApi.SetValue(value);
            }
        }
        
        /// <summary>
        /// Switches the development error detection and notification on or off.
        /// </summary>
        [Category("FlsGeneral")]
        [Description("Switches the development error detection and notification on or off.")]
        [DefaultValue("false")]
        [global::torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsDevErrorDetect")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.standard)]
        public  global::System.Boolean FlsDevErrorDetect
        {
            get
            {
                return this._FlsDevErrorDetect.GetValue();
            }
            set
            {
                this._FlsDevErrorDetect.SetValue(value);
            }
        }
        
        /// <summary>
        /// Index of the driver, used by FEE.
        /// </summary>
        [Category("FlsGeneral")]
        [Description("Index of the driver, used by FEE.")]
        [DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsDriverIndex")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValue("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValue("254")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(true)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.standard)]
        public  global::System.Int64 FlsDriverIndex
        {
            get
            {
                return this._FlsDriverIndex.GetValue();
            }
            set
            {
                this._FlsDriverIndex.SetValue(value);
            }
        }
        
        /// <summary>
        /// Compile switch to enable erase verification.
        /// </summary>
        [Category("FlsGeneral")]
        [Description("Compile switch to enable erase verification.")]
        [DefaultValue("false")]
        [global::torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsEraseVerificationEnabled")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.standard)]
        public  global::System.Boolean FlsEraseVerificationEnabled
        {
            get
            {
                return this._FlsEraseVerificationEnabled.GetValue();
            }
            set
            {
                this._FlsEraseVerificationEnabled.SetValue(value);
            }
        }
        
        /// <summary>
        /// Compile switch to enable and disable the Fls_GetJobResult function.
        /// </summary>
        [Category("FlsGeneral")]
        [Description("Compile switch to enable and disable the Fls_GetJobResult function.")]
        [DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsGetJobResultApi")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.standard)]
        public  global::System.Boolean FlsGetJobResultApi
        {
            get
            {
                return this._FlsGetJobResultApi.GetValue();
            }
            set
            {
                this._FlsGetJobResultApi.SetValue(value);
            }
        }
        
        /// <summary>
        /// Compile switch to enable and disable the Fls_GetStatus function.
        /// </summary>
        [Category("FlsGeneral")]
        [Description("Compile switch to enable and disable the Fls_GetStatus function.")]
        [DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsGetStatusApi")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.standard)]
        public  global::System.Boolean FlsGetStatusApi
        {
            get
            {
                return this._FlsGetStatusApi.GetValue();
            }
            set
            {
                this._FlsGetStatusApi.SetValue(value);
            }
        }
        
        /// <summary>
        /// Compile switch to enable and disable the Fls_SetMode function.
        /// </summary>
        [Category("FlsGeneral")]
        [Description("Compile switch to enable and disable the Fls_SetMode function.")]
        [DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsSetModeApi")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.standard)]
        public  global::System.Boolean FlsSetModeApi
        {
            get
            {
                return this._FlsSetModeApi.GetValue();
            }
            set
            {
                this._FlsSetModeApi.SetValue(value);
            }
        }
        
        /// <summary>
        /// Compile switch to enable timeout supervision.
        /// </summary>
        [Category("FlsGeneral")]
        [Description("Compile switch to enable timeout supervision.")]
        [DefaultValue("false")]
        [global::torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsTimeoutSupervisionEnabled")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.standard)]
        public  global::System.Boolean FlsTimeoutSupervisionEnabled
        {
            get
            {
                return this._FlsTimeoutSupervisionEnabled.GetValue();
            }
            set
            {
                this._FlsTimeoutSupervisionEnabled.SetValue(value);
            }
        }
        
        /// <summary>
        /// The total amount of flash memory in bytes (see also SWS_Fls_00208 and SWS_Fls_00209).
        /// </summary>
        [Category("FlsGeneral")]
        [Description("The total amount of flash memory in bytes (see also SWS_Fls_00208 and SWS_Fls_00209).")]
        [DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsTotalSize")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValue("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValue("4294967295")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.standard)]
        public  global::System.Int64 FlsTotalSize
        {
            get
            {
                return this._FlsTotalSize.GetValue();
            }
            set
            {
                this._FlsTotalSize.SetValue(value);
            }
        }
        
        /// <summary>
        /// Job processing triggered by hardware interrupt.
        /// </summary>
        [Category("FlsGeneral")]
        [Description("Job processing triggered by hardware interrupt.")]
        [DefaultValue("false")]
        [global::torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsUseInterrupts")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.standard)]
        public  global::System.Boolean FlsUseInterrupts
        {
            get
            {
                return this._FlsUseInterrupts.GetValue();
            }
            set
            {
                this._FlsUseInterrupts.SetValue(value);
            }
        }
        
        /// <summary>
        /// Pre-processor switch to enable / disable the API to read out the modules version information.
        /// </summary>
        [Category("FlsGeneral")]
        [Description("Pre-processor switch to enable / disable the API to read out the modules version information.")]
        [DefaultValue("false")]
        [global::torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsVersionInfoApi")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.standard)]
        public  global::System.Boolean FlsVersionInfoApi
        {
            get
            {
                return this._FlsVersionInfoApi.GetValue();
            }
            set
            {
                this._FlsVersionInfoApi.SetValue(value);
            }
        }
        
        /// <summary>
        /// Compile switch to enable write verification.
        /// </summary>
        [Category("FlsGeneral")]
        [Description("Compile switch to enable write verification.")]
        [DefaultValue("false")]
        [global::torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsWriteVerificationEnabled")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.standard)]
        public  global::System.Boolean FlsWriteVerificationEnabled
        {
            get
            {
                return this._FlsWriteVerificationEnabled.GetValue();
            }
            set
            {
                this._FlsWriteVerificationEnabled.SetValue(value);
            }
        }


        private void _init()
        {
            this._FlsAcLoadOnJobStart = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Boolean>(this, "FlsAcLoadOnJobStart");
            this._FlsAcLoadOnJobStart.SetValue(false);
            this._FlsBaseAddress = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Int64>(this, "FlsBaseAddress");
            this._FlsBlankCheckApi = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Boolean>(this, "FlsBlankCheckApi");
            this._FlsBlankCheckApi.SetValue(false);
            this._FlsCancelApi = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Boolean>(this, "FlsCancelApi");
            this._FlsCompareApi = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Boolean>(this, "FlsCompareApi");
            this._FlsDevErrorDetect = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Boolean>(this, "FlsDevErrorDetect");
            this._FlsDevErrorDetect.SetValue(false);
            this._FlsDriverIndex = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Int64>(this, "FlsDriverIndex");
            this._FlsEraseVerificationEnabled = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Boolean>(this, "FlsEraseVerificationEnabled");
            this._FlsEraseVerificationEnabled.SetValue(false);
            this._FlsGetJobResultApi = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Boolean>(this, "FlsGetJobResultApi");
            this._FlsGetStatusApi = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Boolean>(this, "FlsGetStatusApi");
            this._FlsSetModeApi = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Boolean>(this, "FlsSetModeApi");
            this._FlsTimeoutSupervisionEnabled = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Boolean>(this, "FlsTimeoutSupervisionEnabled");
            this._FlsTimeoutSupervisionEnabled.SetValue(false);
            this._FlsTotalSize = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Int64>(this, "FlsTotalSize");
            this._FlsUseInterrupts = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Boolean>(this, "FlsUseInterrupts");
            this._FlsUseInterrupts.SetValue(false);
            this._FlsVersionInfoApi = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Boolean>(this, "FlsVersionInfoApi");
            this._FlsVersionInfoApi.SetValue(false);
            this._FlsWriteVerificationEnabled = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Boolean>(this, "FlsWriteVerificationEnabled");
            this._FlsWriteVerificationEnabled.SetValue(false);

        }
        
        public override IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static readonly global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("FlsAcLoadOnJobStart", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.standard, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsAcLoadOnJobStart" }), 
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("FlsBaseAddress", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.standard, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsBaseAddress" }), 
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("FlsBlankCheckApi", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.standard, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsBlankCheckApi" }), 
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("FlsCancelApi", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.standard, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsCancelApi" }), 
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("FlsCompareApi", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.standard, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsCompareApi" }), 
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("FlsDevErrorDetect", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.standard, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsDevErrorDetect" }), 
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("FlsDriverIndex", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.standard, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsDriverIndex" }), 
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("FlsEraseVerificationEnabled", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.standard, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsEraseVerificationEnabled" }), 
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("FlsGetJobResultApi", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.standard, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsGetJobResultApi" }), 
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("FlsGetStatusApi", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.standard, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsGetStatusApi" }), 
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("FlsSetModeApi", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.standard, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsSetModeApi" }), 
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("FlsTimeoutSupervisionEnabled", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.standard, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsTimeoutSupervisionEnabled" }), 
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("FlsTotalSize", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.standard, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsTotalSize" }), 
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("FlsUseInterrupts", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.standard, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsUseInterrupts" }), 
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("FlsVersionInfoApi", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.standard, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsVersionInfoApi" }), 
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("FlsWriteVerificationEnabled", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.standard, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsWriteVerificationEnabled" })};
        
        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(System.String name)
        {
            base.SetName(name);
        }
        
        bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(System.String name)
        {
            return base.CheckSetName(name);
        }
        
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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

#pragma warning restore 1591
