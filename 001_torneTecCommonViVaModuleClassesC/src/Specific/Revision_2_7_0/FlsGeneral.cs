using System;
using System.ComponentModel;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
using torneTec.Common.ViVaModuleClasses;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0 {
    /// <summary>
    /// (Description is handled in the interface class!)
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category(@"FlsGeneral")]
    [System.ComponentModel.Description(@"Container for general parameters of the flash driver. These parameters are always pre-compile.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute(@"DSECUC:39cab74f-53e5-4c44-aa0a-12aa4f140b59")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute(@"FlsGeneral")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Fls/FlsGeneral")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Container)]
    public class FlsGeneral : ContainerBase, IFlsGeneral, IModuleContainer {
        /// <summary>
        /// The flash driver shall load the flash access code to RAM whenever an erase or write job is started and unload (overwrite) it after that job has been finished or canceled.
        ///
        /// </summary>
        [System.ComponentModel.Category(@"FlsGeneral")]
        [System.ComponentModel.Description(@"The flash driver shall load the flash access code to RAM whenever an erase or write job is started and unload (overwrite) it after that job has been finished or canceled.")]
        [System.ComponentModel.DefaultValue(@"false")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Fls/FlsGeneral/FlsAcLoadOnJobStart")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.FeatureProp)]
        public bool FlsAcLoadOnJobStart {
            get {
                return _FlsAcLoadOnJobStart.GetValue();
            }
            set {
                _FlsAcLoadOnJobStart.SetValue(value);
            }
        }

        /// <summary>
        /// The flash memory start address (see also SWS_Fls_00208 and SWS_Fls_00209).
        ///
        /// </summary>
        [System.ComponentModel.Category(@"FlsGeneral")]
        [System.ComponentModel.Description(@"The flash memory start address (see also SWS_Fls_00208 and SWS_Fls_00209).")]
        [System.ComponentModel.DefaultValue(@"")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Fls/FlsGeneral/FlsBaseAddress")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute(@"0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute(@"4294967295")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.FeatureProp)]
        public long FlsBaseAddress {
            get {
                return _FlsBaseAddress.GetValue();
            }
            set {
                _FlsBaseAddress.SetValue(value);
            }
        }

        /// <summary>
        /// Compile switch to enable/disable the Fls_BlankCheck function.
        ///
        /// </summary>
        [System.ComponentModel.Category(@"FlsGeneral")]
        [System.ComponentModel.Description(@"Compile switch to enable/disable the Fls_BlankCheck function.")]
        [System.ComponentModel.DefaultValue(@"false")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Fls/FlsGeneral/FlsBlankCheckApi")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.FeatureProp)]
        public bool FlsBlankCheckApi {
            get {
                return _FlsBlankCheckApi.GetValue();
            }
            set {
                _FlsBlankCheckApi.SetValue(value);
            }
        }

        /// <summary>
        /// Compile switch to enable and disable the Fls_Cancel function.
        ///
        /// </summary>
        [System.ComponentModel.Category(@"FlsGeneral")]
        [System.ComponentModel.Description(@"Compile switch to enable and disable the Fls_Cancel function.")]
        [System.ComponentModel.DefaultValue(@"")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Fls/FlsGeneral/FlsCancelApi")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.FeatureProp)]
        public bool FlsCancelApi {
            get {
                return _FlsCancelApi.GetValue();
            }
            set {
                _FlsCancelApi.SetValue(value);
            }
        }

        /// <summary>
        /// Compile switch to enable and disable the Fls_Compare function.
        ///
        /// </summary>
        [System.ComponentModel.Category(@"FlsGeneral")]
        [System.ComponentModel.Description(@"Compile switch to enable and disable the Fls_Compare function.")]
        [System.ComponentModel.DefaultValue(@"")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Fls/FlsGeneral/FlsCompareApi")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.FeatureProp)]
        public bool FlsCompareApi {
            get {
                return _FlsCompareApi.GetValue();
            }
            set {
                _FlsCompareApi.SetValue(value);
            }
        }

        /// <summary>
        /// Switches the development error detection and notification on or off.
        ///
        ///
        /// DET = Default Error Tracer
        ///
        /// true: Detection and notification is enabled.
        ///
        /// false: Detection and notification is disabled.
        ///
        /// </summary>
        [System.ComponentModel.Category(@"FlsGeneral")]
        [System.ComponentModel.Description(@"Switches the development error detection and notification on or off.")]
        [System.ComponentModel.DefaultValue(@"false")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Fls/FlsGeneral/FlsDevErrorDetect")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.FeatureProp)]
        public bool FlsDevErrorDetect {
            get {
                return _FlsDevErrorDetect.GetValue();
            }
            set {
                _FlsDevErrorDetect.SetValue(value);
            }
        }

        /// <summary>
        /// Index of the driver, used by FEE.
        /// </summary>
        [System.ComponentModel.Category(@"FlsGeneral")]
        [System.ComponentModel.Description(@"Index of the driver, used by FEE.")]
        [System.ComponentModel.DefaultValue(@"")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Fls/FlsGeneral/FlsDriverIndex")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute(@"0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute(@"254")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.FeatureProp)]
        public long FlsDriverIndex {
            get {
                return _FlsDriverIndex.GetValue();
            }
            set {
                _FlsDriverIndex.SetValue(value);
            }
        }

        /// <summary>
        /// Compile switch to enable erase verification.
        ///
        /// </summary>
        [System.ComponentModel.Category(@"FlsGeneral")]
        [System.ComponentModel.Description(@"Compile switch to enable erase verification.")]
        [System.ComponentModel.DefaultValue(@"false")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Fls/FlsGeneral/FlsEraseVerificationEnabled")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.FeatureProp)]
        public bool FlsEraseVerificationEnabled {
            get {
                return _FlsEraseVerificationEnabled.GetValue();
            }
            set {
                _FlsEraseVerificationEnabled.SetValue(value);
            }
        }

        /// <summary>
        /// Compile switch to enable and disable the Fls_GetJobResult function.
        ///
        /// </summary>
        [System.ComponentModel.Category(@"FlsGeneral")]
        [System.ComponentModel.Description(@"Compile switch to enable and disable the Fls_GetJobResult function.")]
        [System.ComponentModel.DefaultValue(@"")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Fls/FlsGeneral/FlsGetJobResultApi")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.FeatureProp)]
        public bool FlsGetJobResultApi {
            get {
                return _FlsGetJobResultApi.GetValue();
            }
            set {
                _FlsGetJobResultApi.SetValue(value);
            }
        }

        /// <summary>
        /// Compile switch to enable and disable the Fls_GetStatus function.
        ///
        /// </summary>
        [System.ComponentModel.Category(@"FlsGeneral")]
        [System.ComponentModel.Description(@"Compile switch to enable and disable the Fls_GetStatus function.")]
        [System.ComponentModel.DefaultValue(@"")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Fls/FlsGeneral/FlsGetStatusApi")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.FeatureProp)]
        public bool FlsGetStatusApi {
            get {
                return _FlsGetStatusApi.GetValue();
            }
            set {
                _FlsGetStatusApi.SetValue(value);
            }
        }

        /// <summary>
        /// Compile switch to enable and disable the Fls_SetMode function.
        ///
        /// </summary>
        [System.ComponentModel.Category(@"FlsGeneral")]
        [System.ComponentModel.Description(@"Compile switch to enable and disable the Fls_SetMode function.")]
        [System.ComponentModel.DefaultValue(@"")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Fls/FlsGeneral/FlsSetModeApi")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.FeatureProp)]
        public bool FlsSetModeApi {
            get {
                return _FlsSetModeApi.GetValue();
            }
            set {
                _FlsSetModeApi.SetValue(value);
            }
        }

        /// <summary>
        /// Compile switch to enable timeout supervision.
        ///
        /// </summary>
        [System.ComponentModel.Category(@"FlsGeneral")]
        [System.ComponentModel.Description(@"Compile switch to enable timeout supervision.")]
        [System.ComponentModel.DefaultValue(@"false")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Fls/FlsGeneral/FlsTimeoutSupervisionEnabled")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.FeatureProp)]
        public bool FlsTimeoutSupervisionEnabled {
            get {
                return _FlsTimeoutSupervisionEnabled.GetValue();
            }
            set {
                _FlsTimeoutSupervisionEnabled.SetValue(value);
            }
        }

        /// <summary>
        /// The total amount of flash memory in bytes (see also SWS_Fls_00208 and SWS_Fls_00209).
        ///
        /// </summary>
        [System.ComponentModel.Category(@"FlsGeneral")]
        [System.ComponentModel.Description(@"The total amount of flash memory in bytes (see also SWS_Fls_00208 and SWS_Fls_00209).")]
        [System.ComponentModel.DefaultValue(@"")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Fls/FlsGeneral/FlsTotalSize")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute(@"0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute(@"4294967295")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.FeatureProp)]
        public long FlsTotalSize {
            get {
                return _FlsTotalSize.GetValue();
            }
            set {
                _FlsTotalSize.SetValue(value);
            }
        }

        /// <summary>
        /// Job processing triggered by hardware interrupt.
        /// </summary>
        [System.ComponentModel.Category(@"FlsGeneral")]
        [System.ComponentModel.Description(@"Job processing triggered by hardware interrupt.")]
        [System.ComponentModel.DefaultValue(@"false")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Fls/FlsGeneral/FlsUseInterrupts")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.FeatureProp)]
        public bool FlsUseInterrupts {
            get {
                return _FlsUseInterrupts.GetValue();
            }
            set {
                _FlsUseInterrupts.SetValue(value);
            }
        }

        /// <summary>
        /// Pre-processor switch to enable / disable the API to read out the modules version information.
        /// </summary>
        [System.ComponentModel.Category(@"FlsGeneral")]
        [System.ComponentModel.Description(@"Pre-processor switch to enable / disable the API to read out the modules version information.")]
        [System.ComponentModel.DefaultValue(@"false")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Fls/FlsGeneral/FlsVersionInfoApi")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.FeatureProp)]
        public bool FlsVersionInfoApi {
            get {
                return _FlsVersionInfoApi.GetValue();
            }
            set {
                _FlsVersionInfoApi.SetValue(value);
            }
        }

        /// <summary>
        /// Compile switch to enable write verification.
        ///
        /// </summary>
        [System.ComponentModel.Category(@"FlsGeneral")]
        [System.ComponentModel.Description(@"Compile switch to enable write verification.")]
        [System.ComponentModel.DefaultValue(@"false")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Fls/FlsGeneral/FlsWriteVerificationEnabled")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.FeatureProp)]
        public bool FlsWriteVerificationEnabled {
            get {
                return _FlsWriteVerificationEnabled.GetValue();
            }
            set {
                _FlsWriteVerificationEnabled.SetValue(value);
            }
        }

        #region initialization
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

        private void _init() {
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

        public FlsGeneral() {
            _init();
        }

        public FlsGeneral(IContainerHome parent, string name) : base(parent, name) {
            _init();
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("FlsAcLoadOnJobStart", EnumPropertyType.FeatureProp, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsAcLoadOnJobStart" }),
            new ContainerPropertyInformation("FlsBaseAddress", EnumPropertyType.FeatureProp, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsBaseAddress" }),
            new ContainerPropertyInformation("FlsBlankCheckApi", EnumPropertyType.FeatureProp, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsBlankCheckApi" }),
            new ContainerPropertyInformation("FlsCancelApi", EnumPropertyType.FeatureProp, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsCancelApi" }),
            new ContainerPropertyInformation("FlsCompareApi", EnumPropertyType.FeatureProp, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsCompareApi" }),
            new ContainerPropertyInformation("FlsDevErrorDetect", EnumPropertyType.FeatureProp, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsDevErrorDetect" }),
            new ContainerPropertyInformation("FlsDriverIndex", EnumPropertyType.FeatureProp, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsDriverIndex" }),
            new ContainerPropertyInformation("FlsEraseVerificationEnabled", EnumPropertyType.FeatureProp, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsEraseVerificationEnabled" }),
            new ContainerPropertyInformation("FlsGetJobResultApi", EnumPropertyType.FeatureProp, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsGetJobResultApi" }),
            new ContainerPropertyInformation("FlsGetStatusApi", EnumPropertyType.FeatureProp, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsGetStatusApi" }),
            new ContainerPropertyInformation("FlsSetModeApi", EnumPropertyType.FeatureProp, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsSetModeApi" }),
            new ContainerPropertyInformation("FlsTimeoutSupervisionEnabled", EnumPropertyType.FeatureProp, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsTimeoutSupervisionEnabled" }),
            new ContainerPropertyInformation("FlsTotalSize", EnumPropertyType.FeatureProp, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsTotalSize" }),
            new ContainerPropertyInformation("FlsUseInterrupts", EnumPropertyType.FeatureProp, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsUseInterrupts" }),
            new ContainerPropertyInformation("FlsVersionInfoApi", EnumPropertyType.FeatureProp, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsVersionInfoApi" }),
            new ContainerPropertyInformation("FlsWriteVerificationEnabled", EnumPropertyType.FeatureProp, new string[] { "/torneTec_Sim/Fls/FlsGeneral/FlsWriteVerificationEnabled" })
        };
        #endregion

        #region torneTec internal methods
        void IModuleContainer.SetName(string name) {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }

        string IModuleContainer.Description {
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }
        #endregion

    }
}
