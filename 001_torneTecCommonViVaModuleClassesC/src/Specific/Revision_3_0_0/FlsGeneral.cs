namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

    #region Classes

    #region FlsGeneral

    /// <summary>
    /// <para>This is the implementation of the UML Classes class associated with the FlsGeneral definition.</para>
    ///</summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("FlsGeneral")]
    [DescriptionAttribute(@"Container for general parameters of the flash driver. These parameters are always pre-compile.")]
    [UUIDAttribute("DSECUC:39cab74f-53e5-4c44-aa0a-12aa4f140b59")]
    [ShortNameAttribute("FlsGeneral")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsGeneral")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.ECUC_PARAM_CONF_CONTAINER_DEF)]
    public class FlsGeneral : ContainerBase, IFlsGeneral
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of <see cref="FlsGeneral"/> with its default values.
        /// </summary>
        public FlsGeneral() :
            base()
        {
            _init();
        }

        /// <summary>
        /// Initializes a new instance of <see cref="FlsGeneral"/> with default values with a
        /// parent in its container structure.
        /// </summary>
        /// <param name="parent">The parent of this module container.</param>
        /// <param name="name">The name of this module container.</param>
        public FlsGeneral(IContainerHome parent, string name) :
            base(parent, name)
        {
            _init();
        }
        #endregion

        #region static Variables
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation(@"FlsAcLoadOnJobStart",EnumPropertyType.ParameterDefinition, new string[] { @"/torneTec_Sim/Fls/FlsGeneral/FlsAcLoadOnJobStart"}),
    new ContainerPropertyInformation(@"FlsBaseAddress",EnumPropertyType.ParameterDefinition, new string[] { @"/torneTec_Sim/Fls/FlsGeneral/FlsBaseAddress"}),
    new ContainerPropertyInformation(@"FlsBlankCheckApi",EnumPropertyType.ParameterDefinition, new string[] { @"/torneTec_Sim/Fls/FlsGeneral/FlsBlankCheckApi"}),
    new ContainerPropertyInformation(@"FlsCancelApi",EnumPropertyType.ParameterDefinition, new string[] { @"/torneTec_Sim/Fls/FlsGeneral/FlsCancelApi"}),
    new ContainerPropertyInformation(@"FlsCompareApi",EnumPropertyType.ParameterDefinition, new string[] { @"/torneTec_Sim/Fls/FlsGeneral/FlsCompareApi"}),
    new ContainerPropertyInformation(@"FlsDevErrorDetect",EnumPropertyType.ParameterDefinition, new string[] { @"/torneTec_Sim/Fls/FlsGeneral/FlsDevErrorDetect"}),
    new ContainerPropertyInformation(@"FlsDriverIndex",EnumPropertyType.ParameterDefinition, new string[] { @"/torneTec_Sim/Fls/FlsGeneral/FlsDriverIndex"}),
    new ContainerPropertyInformation(@"FlsEraseVerificationEnabled",EnumPropertyType.ParameterDefinition, new string[] { @"/torneTec_Sim/Fls/FlsGeneral/FlsEraseVerificationEnabled"}),
    new ContainerPropertyInformation(@"FlsGetJobResultApi",EnumPropertyType.ParameterDefinition, new string[] { @"/torneTec_Sim/Fls/FlsGeneral/FlsGetJobResultApi"}),
    new ContainerPropertyInformation(@"FlsGetStatusApi",EnumPropertyType.ParameterDefinition, new string[] { @"/torneTec_Sim/Fls/FlsGeneral/FlsGetStatusApi"}),
    new ContainerPropertyInformation(@"FlsSetModeApi",EnumPropertyType.ParameterDefinition, new string[] { @"/torneTec_Sim/Fls/FlsGeneral/FlsSetModeApi"}),
    new ContainerPropertyInformation(@"FlsTimeoutSupervisionEnabled",EnumPropertyType.ParameterDefinition, new string[] { @"/torneTec_Sim/Fls/FlsGeneral/FlsTimeoutSupervisionEnabled"}),
    new ContainerPropertyInformation(@"FlsTotalSize",EnumPropertyType.ParameterDefinition, new string[] { @"/torneTec_Sim/Fls/FlsGeneral/FlsTotalSize"}),
    new ContainerPropertyInformation(@"FlsUseInterrupts",EnumPropertyType.ParameterDefinition, new string[] { @"/torneTec_Sim/Fls/FlsGeneral/FlsUseInterrupts"}),
    new ContainerPropertyInformation(@"FlsVersionInfoApi",EnumPropertyType.ParameterDefinition, new string[] { @"/torneTec_Sim/Fls/FlsGeneral/FlsVersionInfoApi"}),
    new ContainerPropertyInformation(@"FlsWriteVerificationEnabled",EnumPropertyType.ParameterDefinition, new string[] { @"/torneTec_Sim/Fls/FlsGeneral/FlsWriteVerificationEnabled"})
        };
        #endregion

        #region Methods
        private void _init()
        {
            this._FlsAcLoadOnJobStart = new Parameter<Boolean>(this, @"FlsAcLoadOnJobStart");
            this._FlsAcLoadOnJobStart.SetValue(false);
            this._FlsBaseAddress = new Parameter<Int64>(this, @"FlsBaseAddress");
            this._FlsBlankCheckApi = new Parameter<Boolean>(this, @"FlsBlankCheckApi");
            this._FlsBlankCheckApi.SetValue(false);
            this._FlsCancelApi = new Parameter<Boolean>(this, @"FlsCancelApi");
            this._FlsCompareApi = new Parameter<Boolean>(this, @"FlsCompareApi");
            this._FlsDevErrorDetect = new Parameter<Boolean>(this, @"FlsDevErrorDetect");
            this._FlsDevErrorDetect.SetValue(false);
            this._FlsDriverIndex = new Parameter<Int64>(this, @"FlsDriverIndex");
            this._FlsEraseVerificationEnabled = new Parameter<Boolean>(this, @"FlsEraseVerificationEnabled");
            this._FlsEraseVerificationEnabled.SetValue(false);
            this._FlsGetJobResultApi = new Parameter<Boolean>(this, @"FlsGetJobResultApi");
            this._FlsGetStatusApi = new Parameter<Boolean>(this, @"FlsGetStatusApi");
            this._FlsSetModeApi = new Parameter<Boolean>(this, @"FlsSetModeApi");
            this._FlsTimeoutSupervisionEnabled = new Parameter<Boolean>(this, @"FlsTimeoutSupervisionEnabled");
            this._FlsTimeoutSupervisionEnabled.SetValue(false);
            this._FlsTotalSize = new Parameter<Int64>(this, @"FlsTotalSize");
            this._FlsUseInterrupts = new Parameter<Boolean>(this, @"FlsUseInterrupts");
            this._FlsUseInterrupts.SetValue(false);
            this._FlsVersionInfoApi = new Parameter<Boolean>(this, @"FlsVersionInfoApi");
            this._FlsVersionInfoApi.SetValue(false);
            this._FlsWriteVerificationEnabled = new Parameter<Boolean>(this, @"FlsWriteVerificationEnabled");
            this._FlsWriteVerificationEnabled.SetValue(false);
        }

        /// <summary>
        /// Get information on all properties of this container.
        /// </summary>
        /// <returns>Returns all <see cref="ContainerPropertyInformation"/> in this container.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        #endregion

        #region IModuleContainer Members

        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        /// <summary>
        /// Will examine the string to see if it is valid to set it as name
        /// for this object.
        /// </summary>
        /// <param name="name">The name that will be checked for validity.</param>
        /// <returns>True if this is a valid name, false otherwise.</returns>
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

        #region Properties
        #region FlsAcLoadOnJobStart
        /// <summary>
        /// Get/Set: The flash driver shall load the flash access code to RAM whenever an erase or write job is started and unload (overwrite) it after that job has been finished or canceled.
        /// Origin: AUTOSAR_ECUC
        /// Min: 1, Max: 1
        /// DefinitionRef: /torneTec_Sim/Fls/FlsGeneral/FlsAcLoadOnJobStart
        /// UML default values: false
        ///</summary>
        [CategoryAttribute("FlsGeneral")]
        [DescriptionAttribute(@"The flash driver shall load the flash access code to RAM whenever an erase or write job is started and unload (overwrite) it after that job has been finished or canceled.")]
        [DefaultValueAttribute((@"false"))]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsGeneral/FlsAcLoadOnJobStart")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.ParameterDefinition)]
        public Boolean FlsAcLoadOnJobStart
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
        #endregion
        #region FlsBaseAddress
        /// <summary>
        /// Get/Set: The flash memory start address (see also SWS_Fls_00208 and SWS_Fls_00209).
        /// Origin: AUTOSAR_ECUC
        /// Min: 1, Max: 1
        /// DefinitionRef: /torneTec_Sim/Fls/FlsGeneral/FlsBaseAddress
        ///</summary>
        [CategoryAttribute("FlsGeneral")]
        [DescriptionAttribute(@"The flash memory start address (see also SWS_Fls_00208 and SWS_Fls_00209).")]
        [DefaultValueAttribute((@""))]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsGeneral/FlsBaseAddress")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.ParameterDefinition)]
        public Int64 FlsBaseAddress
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
        #endregion
        #region FlsBlankCheckApi
        /// <summary>
        /// Get/Set: Compile switch to enable/disable the Fls_BlankCheck function.
        /// Origin: AUTOSAR_ECUC
        /// Min: 1, Max: 1
        /// DefinitionRef: /torneTec_Sim/Fls/FlsGeneral/FlsBlankCheckApi
        /// UML default values: false
        ///</summary>
        [CategoryAttribute("FlsGeneral")]
        [DescriptionAttribute(@"Compile switch to enable/disable the Fls_BlankCheck function.")]
        [DefaultValueAttribute((@"false"))]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsGeneral/FlsBlankCheckApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.ParameterDefinition)]
        public Boolean FlsBlankCheckApi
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
        #endregion
        #region FlsCancelApi
        /// <summary>
        /// Get/Set: Compile switch to enable and disable the Fls_Cancel function.
        /// Origin: AUTOSAR_ECUC
        /// Min: 1, Max: 1
        /// DefinitionRef: /torneTec_Sim/Fls/FlsGeneral/FlsCancelApi
        ///</summary>
        [CategoryAttribute("FlsGeneral")]
        [DescriptionAttribute(@"Compile switch to enable and disable the Fls_Cancel function.")]
        [DefaultValueAttribute((@""))]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsGeneral/FlsCancelApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.ParameterDefinition)]
        public Boolean FlsCancelApi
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
        #endregion
        #region FlsCompareApi
        /// <summary>
        /// Get/Set: Compile switch to enable and disable the Fls_Compare function.
        /// Origin: AUTOSAR_ECUC
        /// Min: 1, Max: 1
        /// DefinitionRef: /torneTec_Sim/Fls/FlsGeneral/FlsCompareApi
        ///</summary>
        [CategoryAttribute("FlsGeneral")]
        [DescriptionAttribute(@"Compile switch to enable and disable the Fls_Compare function.")]
        [DefaultValueAttribute((@""))]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsGeneral/FlsCompareApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.ParameterDefinition)]
        public Boolean FlsCompareApi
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
        #endregion
        #region FlsDevErrorDetect
        /// <summary>
        /// Get/Set: Switches the development error detection and notification on or off.
        /// Origin: AUTOSAR_ECUC
        /// Min: 1, Max: 1
        /// DefinitionRef: /torneTec_Sim/Fls/FlsGeneral/FlsDevErrorDetect
        /// UML default values: false
        ///</summary>
        [CategoryAttribute("FlsGeneral")]
        [DescriptionAttribute(@"Switches the development error detection and notification on or off.")]
        [DefaultValueAttribute((@"false"))]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsGeneral/FlsDevErrorDetect")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.ParameterDefinition)]
        public Boolean FlsDevErrorDetect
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
        #endregion
        #region FlsDriverIndex
        /// <summary>
        /// Get/Set: Index of the driver, used by FEE.
        /// Origin: AUTOSAR_ECUC
        /// Min: 1, Max: 1
        /// DefinitionRef: /torneTec_Sim/Fls/FlsGeneral/FlsDriverIndex
        ///</summary>
        [CategoryAttribute("FlsGeneral")]
        [DescriptionAttribute(@"Index of the driver, used by FEE.")]
        [DefaultValueAttribute((@""))]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsGeneral/FlsDriverIndex")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("254")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.ParameterDefinition)]
        public Int64 FlsDriverIndex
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
        #endregion
        #region FlsEraseVerificationEnabled
        /// <summary>
        /// Get/Set: Compile switch to enable erase verification.
        /// Origin: AUTOSAR_ECUC
        /// Min: 1, Max: 1
        /// DefinitionRef: /torneTec_Sim/Fls/FlsGeneral/FlsEraseVerificationEnabled
        /// UML default values: false
        ///</summary>
        [CategoryAttribute("FlsGeneral")]
        [DescriptionAttribute(@"Compile switch to enable erase verification.")]
        [DefaultValueAttribute((@"false"))]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsGeneral/FlsEraseVerificationEnabled")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.ParameterDefinition)]
        public Boolean FlsEraseVerificationEnabled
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
        #endregion
        #region FlsGetJobResultApi
        /// <summary>
        /// Get/Set: Compile switch to enable and disable the Fls_GetJobResult function.
        /// Origin: AUTOSAR_ECUC
        /// Min: 1, Max: 1
        /// DefinitionRef: /torneTec_Sim/Fls/FlsGeneral/FlsGetJobResultApi
        ///</summary>
        [CategoryAttribute("FlsGeneral")]
        [DescriptionAttribute(@"Compile switch to enable and disable the Fls_GetJobResult function.")]
        [DefaultValueAttribute((@""))]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsGeneral/FlsGetJobResultApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.ParameterDefinition)]
        public Boolean FlsGetJobResultApi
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
        #endregion
        #region FlsGetStatusApi
        /// <summary>
        /// Get/Set: Compile switch to enable and disable the Fls_GetStatus function.
        /// Origin: AUTOSAR_ECUC
        /// Min: 1, Max: 1
        /// DefinitionRef: /torneTec_Sim/Fls/FlsGeneral/FlsGetStatusApi
        ///</summary>
        [CategoryAttribute("FlsGeneral")]
        [DescriptionAttribute(@"Compile switch to enable and disable the Fls_GetStatus function.")]
        [DefaultValueAttribute((@""))]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsGeneral/FlsGetStatusApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.ParameterDefinition)]
        public Boolean FlsGetStatusApi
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
        #endregion
        #region FlsSetModeApi
        /// <summary>
        /// Get/Set: Compile switch to enable and disable the Fls_SetMode function.
        /// Origin: AUTOSAR_ECUC
        /// Min: 1, Max: 1
        /// DefinitionRef: /torneTec_Sim/Fls/FlsGeneral/FlsSetModeApi
        ///</summary>
        [CategoryAttribute("FlsGeneral")]
        [DescriptionAttribute(@"Compile switch to enable and disable the Fls_SetMode function.")]
        [DefaultValueAttribute((@""))]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsGeneral/FlsSetModeApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.ParameterDefinition)]
        public Boolean FlsSetModeApi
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
        #endregion
        #region FlsTimeoutSupervisionEnabled
        /// <summary>
        /// Get/Set: Compile switch to enable timeout supervision.
        /// Origin: AUTOSAR_ECUC
        /// Min: 1, Max: 1
        /// DefinitionRef: /torneTec_Sim/Fls/FlsGeneral/FlsTimeoutSupervisionEnabled
        /// UML default values: false
        ///</summary>
        [CategoryAttribute("FlsGeneral")]
        [DescriptionAttribute(@"Compile switch to enable timeout supervision.")]
        [DefaultValueAttribute((@"false"))]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsGeneral/FlsTimeoutSupervisionEnabled")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.ParameterDefinition)]
        public Boolean FlsTimeoutSupervisionEnabled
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
        #endregion
        #region FlsTotalSize
        /// <summary>
        /// Get/Set: The total amount of flash memory in bytes (see also SWS_Fls_00208 and SWS_Fls_00209).
        /// Origin: AUTOSAR_ECUC
        /// Min: 1, Max: 1
        /// DefinitionRef: /torneTec_Sim/Fls/FlsGeneral/FlsTotalSize
        ///</summary>
        [CategoryAttribute("FlsGeneral")]
        [DescriptionAttribute(@"The total amount of flash memory in bytes (see also SWS_Fls_00208 and SWS_Fls_00209).")]
        [DefaultValueAttribute((@""))]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsGeneral/FlsTotalSize")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.ParameterDefinition)]
        public Int64 FlsTotalSize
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
        #endregion
        #region FlsUseInterrupts
        /// <summary>
        /// Get/Set: Job processing triggered by hardware interrupt.
        /// Origin: AUTOSAR_ECUC
        /// Min: 1, Max: 1
        /// DefinitionRef: /torneTec_Sim/Fls/FlsGeneral/FlsUseInterrupts
        /// UML default values: false
        ///</summary>
        [CategoryAttribute("FlsGeneral")]
        [DescriptionAttribute(@"Job processing triggered by hardware interrupt.")]
        [DefaultValueAttribute((@"false"))]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsGeneral/FlsUseInterrupts")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.ParameterDefinition)]
        public Boolean FlsUseInterrupts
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
        #endregion
        #region FlsVersionInfoApi
        /// <summary>
        /// Get/Set: Pre-processor switch to enable / disable the API to read out the modules version information.
        /// Origin: AUTOSAR_ECUC
        /// Min: 1, Max: 1
        /// DefinitionRef: /torneTec_Sim/Fls/FlsGeneral/FlsVersionInfoApi
        /// UML default values: false
        ///</summary>
        [CategoryAttribute("FlsGeneral")]
        [DescriptionAttribute(@"Pre-processor switch to enable / disable the API to read out the modules version information.")]
        [DefaultValueAttribute((@"false"))]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsGeneral/FlsVersionInfoApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.ParameterDefinition)]
        public Boolean FlsVersionInfoApi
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
        #endregion
        #region FlsWriteVerificationEnabled
        /// <summary>
        /// Get/Set: Compile switch to enable write verification.
        /// Origin: AUTOSAR_ECUC
        /// Min: 1, Max: 1
        /// DefinitionRef: /torneTec_Sim/Fls/FlsGeneral/FlsWriteVerificationEnabled
        /// UML default values: false
        ///</summary>
        [CategoryAttribute("FlsGeneral")]
        [DescriptionAttribute(@"Compile switch to enable write verification.")]
        [DefaultValueAttribute((@"false"))]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsGeneral/FlsWriteVerificationEnabled")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.ParameterDefinition)]
        public Boolean FlsWriteVerificationEnabled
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
        #endregion

        #endregion

        #region Private Variables
        private Parameter<Boolean> _FlsAcLoadOnJobStart;
        private Parameter<Int64> _FlsBaseAddress;
        private Parameter<Boolean> _FlsBlankCheckApi;
        private Parameter<Boolean> _FlsCancelApi;
        private Parameter<Boolean> _FlsCompareApi;
        private Parameter<Boolean> _FlsDevErrorDetect;
        private Parameter<Int64> _FlsDriverIndex;
        private Parameter<Boolean> _FlsEraseVerificationEnabled;
        private Parameter<Boolean> _FlsGetJobResultApi;
        private Parameter<Boolean> _FlsGetStatusApi;
        private Parameter<Boolean> _FlsSetModeApi;
        private Parameter<Boolean> _FlsTimeoutSupervisionEnabled;
        private Parameter<Int64> _FlsTotalSize;
        private Parameter<Boolean> _FlsUseInterrupts;
        private Parameter<Boolean> _FlsVersionInfoApi;
        private Parameter<Boolean> _FlsWriteVerificationEnabled;
        #endregion
    }
    #endregion
    #endregion
}
