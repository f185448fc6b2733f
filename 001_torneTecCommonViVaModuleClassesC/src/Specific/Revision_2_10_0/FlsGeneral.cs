using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;

using torneTec.CmnEcuConfigBaseServices;

using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
   /// <summary>
   /// Container for general parameters of the flash driver. These parameters are always pre-compile.
   /// </summary>
   [UUID(@"DSECUC:39cab74f-53e5-4c44-aa0a-12aa4f140b59")]
   [ShortName(@"FlsGeneral")]
   [LowerMultiplicity("1")]
   [UpperMultiplicity("1")]
   [DefinitionRef(@"/torneTec_Sim/Fls/FlsGeneral")]
   [Browsable(false)]
   [ContainerType(EnumContainerType.Pre_CompileTime)]
   [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
   [Category("FlsGeneral")]
   [Description("Container for general parameters of the flash driver. These parameters are always pre-compile.")]
   public class FlsGeneral : ContainerBase, IFlsGeneral
   {
      /// <summary>
      /// The flash driver shall load the flash access code to RAM whenever an erase or write job is started and unload (overwrite) it after that job has been finished or canceled.
      /// </summary>
      /// <value>
      ///   <c>true</c> if [fls ac load on job start]; otherwise, <c>false</c>.
      /// </value>
      [Category("FlsGeneral")]
      [Description("The flash driver shall load the flash access code to RAM whenever an erase or write job is started and unload (overwrite) it after that job has been finished or canceled.")]
      [DefaultValue("false")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef(@"/torneTec_Sim/Fls/FlsGeneral/FlsAcLoadOnJobStart")]
      [SymbolicNameValue(false)]
      [ParameterType(EnumParameterType.Bool)]
      [PropertyType(EnumPropertyType.Standard)]
      public bool FlsAcLoadOnJobStart
      {
         get { return _FlsAcLoadOnJobStart.GetValue(); }
         set { _FlsAcLoadOnJobStart.SetValue(value); }
      }
      private Parameter<bool> _FlsAcLoadOnJobStart;

      /// <summary>
      /// The flash memory start address (see also SWS_Fls_00208 and SWS_Fls_00209).
      /// </summary>
      /// <value>
      /// The fls base address.
      /// </value>
      [Category("FlsGeneral")]
      [Description("The flash memory start address (see also SWS_Fls_00208 and SWS_Fls_00209).")]
      [DefaultValue("")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef(@"/torneTec_Sim/Fls/FlsGeneral/FlsBaseAddress")]
      [MinValue("0")]
      [MaxValue("4294967295")]
      [SymbolicNameValue(false)]
      [ParameterType(EnumParameterType.Integer)]
      [PropertyType(EnumPropertyType.Standard)]
      public long FlsBaseAddress
      {
         get { return _FlsBaseAddress.GetValue(); }
         set { _FlsBaseAddress.SetValue(value); }
      }
      private Parameter<long> _FlsBaseAddress;

      /// <summary>
      /// Compile switch to enable/disable the Fls_BlankCheck function.
      /// </summary>
      /// <value>
      ///   <c>true</c> if [fls blank check API]; otherwise, <c>false</c>.
      /// </value>
      [Category("FlsGeneral")]
      [Description("Compile switch to enable/disable the Fls_BlankCheck function.")]
      [DefaultValue("false")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef(@"/torneTec_Sim/Fls/FlsGeneral/FlsBlankCheckApi")]
      [SymbolicNameValue(false)]
      [ParameterType(EnumParameterType.Bool)]
      [PropertyType(EnumPropertyType.Standard)]
      public bool FlsBlankCheckApi
      {
         get { return _FlsBlankCheckApi.GetValue(); }
         set { _FlsBlankCheckApi.SetValue(value); }
      }
      private Parameter<bool> _FlsBlankCheckApi;

      /// <summary>
      /// Compile switch to enable and disable the Fls_Cancel function.
      /// </summary>
      /// <value>
      ///   <c>true</c> if [fls cancel API]; otherwise, <c>false</c>.
      /// </value>
      [Category("FlsGeneral")]
      [Description("Compile switch to enable and disable the Fls_Cancel function.")]
      [DefaultValue("")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef(@"/torneTec_Sim/Fls/FlsGeneral/FlsCancelApi")]
      [SymbolicNameValue(false)]
      [ParameterType(EnumParameterType.Bool)]
      [PropertyType(EnumPropertyType.Standard)]
      public bool FlsCancelApi
      {
         get { return _FlsCancelApi.GetValue(); }
         set { _FlsCancelApi.SetValue(value); }
      }
      private Parameter<bool> _FlsCancelApi;

      /// <summary>
      /// Compile switch to enable and disable the Fls_Compare function.
      /// </summary>
      /// <value>
      ///   <c>true</c> if [fls compare API]; otherwise, <c>false</c>.
      /// </value>
      [Category("FlsGeneral")]
      [Description("Compile switch to enable and disable the Fls_Compare function.")]
      [DefaultValue("")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef(@"/torneTec_Sim/Fls/FlsGeneral/FlsCompareApi")]
      [SymbolicNameValue(false)]
      [ParameterType(EnumParameterType.Bool)]
      [PropertyType(EnumPropertyType.Standard)]
      public bool FlsCompareApi
      {
         get { return _FlsCompareApi.GetValue(); }
         set { _FlsCompareApi.SetValue(value); }
      }
      private Parameter<bool> _FlsCompareApi;

      /// <summary>
      /// Switches the development error detection and notification on or off.
      /// </summary>
      /// <value>
      ///   <c>true</c> if [fls dev error detect]; otherwise, <c>false</c>.
      /// </value>
      [Category("FlsGeneral")]
      [Description("Switches the development error detection and notification on or off.")]
      [DefaultValue("false")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef(@"/torneTec_Sim/Fls/FlsGeneral/FlsDevErrorDetect")]
      [SymbolicNameValue(false)]
      [ParameterType(EnumParameterType.Bool)]
      [PropertyType(EnumPropertyType.Standard)]
      public bool FlsDevErrorDetect
      {
         get { return _FlsDevErrorDetect.GetValue(); }
         set { _FlsDevErrorDetect.SetValue(value); }
      }
      private Parameter<bool> _FlsDevErrorDetect;

      /// <summary>
      /// Index of the driver, used by FEE.
      /// </summary>
      /// <value>
      /// The fls driver index.
      /// </value>
      [Category("FlsGeneral")]
      [Description("Index of the driver, used by FEE.")]
      [DefaultValue("")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef(@"/torneTec_Sim/Fls/FlsGeneral/FlsDriverIndex")]
      [MinValue("0")]
      [MaxValue("254")]
      [SymbolicNameValue(true)]
      [ParameterType(EnumParameterType.Integer)]
      [PropertyType(EnumPropertyType.Standard)]
      public long FlsDriverIndex
      {
         get { return _FlsDriverIndex.GetValue(); }
         set { _FlsDriverIndex.SetValue(value); }
      }
      private Parameter<long> _FlsDriverIndex;

      /// <summary>
      /// Compile switch to enable erase verification.
      /// </summary>
      /// <value>
      ///   <c>true</c> if [fls erase verification enabled]; otherwise, <c>false</c>.
      /// </value>
      [Category("FlsGeneral")]
      [Description("Compile switch to enable erase verification.")]
      [DefaultValue("false")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef(@"/torneTec_Sim/Fls/FlsGeneral/FlsEraseVerificationEnabled")]
      [SymbolicNameValue(false)]
      [ParameterType(EnumParameterType.Bool)]
      [PropertyType(EnumPropertyType.Standard)]
      public bool FlsEraseVerificationEnabled
      {
         get { return _FlsEraseVerificationEnabled.GetValue(); }
         set { _FlsEraseVerificationEnabled.SetValue(value); }
      }
      private Parameter<bool> _FlsEraseVerificationEnabled;

      /// <summary>
      /// Compile switch to enable and disable the Fls_GetJobResult function.
      /// </summary>
      /// <value>
      ///   <c>true</c> if [fls get job result API]; otherwise, <c>false</c>.
      /// </value>
      [Category("FlsGeneral")]
      [Description("Compile switch to enable and disable the Fls_GetJobResult function.")]
      [DefaultValue("")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef(@"/torneTec_Sim/Fls/FlsGeneral/FlsGetJobResultApi")]
      [SymbolicNameValue(false)]
      [ParameterType(EnumParameterType.Bool)]
      [PropertyType(EnumPropertyType.Standard)]
      public bool FlsGetJobResultApi
      {
         get { return _FlsGetJobResultApi.GetValue(); }
         set { _FlsGetJobResultApi.SetValue(value); }
      }
      private Parameter<bool> _FlsGetJobResultApi;

      /// <summary>
      /// Compile switch to enable and disable the Fls_GetStatus function.
      /// </summary>
      /// <value>
      ///   <c>true</c> if [fls get status API]; otherwise, <c>false</c>.
      /// </value>
      [Category("FlsGeneral")]
      [Description("Compile switch to enable and disable the Fls_GetStatus function.")]
      [DefaultValue("")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef(@"/torneTec_Sim/Fls/FlsGeneral/FlsGetStatusApi")]
      [SymbolicNameValue(false)]
      [ParameterType(EnumParameterType.Bool)]
      [PropertyType(EnumPropertyType.Standard)]
      public bool FlsGetStatusApi
      {
         get { return _FlsGetStatusApi.GetValue(); }
         set { _FlsGetStatusApi.SetValue(value); }
      }
      private Parameter<bool> _FlsGetStatusApi;

      /// <summary>
      /// Compile switch to enable and disable the Fls_SetMode function.
      /// </summary>
      /// <value>
      ///   <c>true</c> if [fls set mode API]; otherwise, <c>false</c>.
      /// </value>
      [Category("FlsGeneral")]
      [Description("Compile switch to enable and disable the Fls_SetMode function.")]
      [DefaultValue("")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef(@"/torneTec_Sim/Fls/FlsGeneral/FlsSetModeApi")]
      [SymbolicNameValue(false)]
      [ParameterType(EnumParameterType.Bool)]
      [PropertyType(EnumPropertyType.Standard)]
      public bool FlsSetModeApi
      {
         get { return _FlsSetModeApi.GetValue(); }
         set { _FlsSetModeApi.SetValue(value); }
      }
      private Parameter<bool> _FlsSetModeApi;

      /// <summary>
      /// Compile switch to enable timeout supervision.
      /// </summary>
      /// <value>
      ///   <c>true</c> if [fls timeout supervision enabled]; otherwise, <c>false</c>.
      /// </value>
      [Category("FlsGeneral")]
      [Description("Compile switch to enable timeout supervision.")]
      [DefaultValue("false")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef(@"/torneTec_Sim/Fls/FlsGeneral/FlsTimeoutSupervisionEnabled")]
      [SymbolicNameValue(false)]
      [ParameterType(EnumParameterType.Bool)]
      [PropertyType(EnumPropertyType.Standard)]
      public bool FlsTimeoutSupervisionEnabled
      {
         get { return _FlsTimeoutSupervisionEnabled.GetValue(); }
         set { _FlsTimeoutSupervisionEnabled.SetValue(value); }
      }
      private Parameter<bool> _FlsTimeoutSupervisionEnabled;

      /// <summary>
      /// The total amount of flash memory in bytes (see also SWS_Fls_00208 and SWS_Fls_00209).
      /// </summary>
      /// <value>
      /// The total size of the fls.
      /// </value>
      [Category("FlsGeneral")]
      [Description("The total amount of flash memory in bytes (see also SWS_Fls_00208 and SWS_Fls_00209).")]
      [DefaultValue("")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef(@"/torneTec_Sim/Fls/FlsGeneral/FlsTotalSize")]
      [MinValue("0")]
      [MaxValue("4294967295")]
      [SymbolicNameValue(false)]
      [ParameterType(EnumParameterType.Integer)]
      [PropertyType(EnumPropertyType.Standard)]
      public long FlsTotalSize
      {
         get { return _FlsTotalSize.GetValue(); }
         set { _FlsTotalSize.SetValue(value); }
      }
      private Parameter<long> _FlsTotalSize;

      /// <summary>
      /// Job processing triggered by hardware interrupt.
      /// </summary>
      /// <value>
      ///   <c>true</c> if [fls use interrupts]; otherwise, <c>false</c>.
      /// </value>
      [Category("FlsGeneral")]
      [Description("Job processing triggered by hardware interrupt.")]
      [DefaultValue("false")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef(@"/torneTec_Sim/Fls/FlsGeneral/FlsUseInterrupts")]
      [SymbolicNameValue(false)]
      [ParameterType(EnumParameterType.Bool)]
      [PropertyType(EnumPropertyType.Standard)]
      public bool FlsUseInterrupts
      {
         get { return _FlsUseInterrupts.GetValue(); }
         set { _FlsUseInterrupts.SetValue(value); }
      }
      private Parameter<bool> _FlsUseInterrupts;

      /// <summary>
      /// Pre-processor switch to enable / disable the API to read out the modules version information.
      /// </summary>
      /// <value>
      ///   <c>true</c> if [fls version info API]; otherwise, <c>false</c>.
      /// </value>
      [Category("FlsGeneral")]
      [Description("Pre-processor switch to enable / disable the API to read out the modules version information.")]
      [DefaultValue("false")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef(@"/torneTec_Sim/Fls/FlsGeneral/FlsVersionInfoApi")]
      [SymbolicNameValue(false)]
      [ParameterType(EnumParameterType.Bool)]
      [PropertyType(EnumPropertyType.Standard)]
      public bool FlsVersionInfoApi
      {
         get { return _FlsVersionInfoApi.GetValue(); }
         set { _FlsVersionInfoApi.SetValue(value); }
      }
      private Parameter<bool> _FlsVersionInfoApi;

      /// <summary>
      /// Compile switch to enable write verification.
      /// </summary>
      /// <value>
      ///   <c>true</c> if [fls write verification enabled]; otherwise, <c>false</c>.
      /// </value>
      [Category("FlsGeneral")]
      [Description("Compile switch to enable write verification.")]
      [DefaultValue("false")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef(@"/torneTec_Sim/Fls/FlsGeneral/FlsWriteVerificationEnabled")]
      [SymbolicNameValue(false)]
      [ParameterType(EnumParameterType.Bool)]
      [PropertyType(EnumPropertyType.Standard)]
      public bool FlsWriteVerificationEnabled
      {
         get { return _FlsWriteVerificationEnabled.GetValue(); }
         set { _FlsWriteVerificationEnabled.SetValue(value); }
      }
      private Parameter<bool> _FlsWriteVerificationEnabled;

      /// <summary>
      /// Initializes a new instance of the <see cref="FlsGeneral" /> class.
      /// </summary>
      public FlsGeneral() : base()
      {
         _init();
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="FlsGeneral" /> class.
      /// </summary>
      /// <param name="parent">Der Container-Vater.</param>
      /// <param name="name">The name.</param>
      public FlsGeneral(IContainerHome parent, string name) : base(parent, name)
      {
         _init();
      }

      private void _init()
      {
         _FlsAcLoadOnJobStart = new Parameter<bool>(this, @"FlsAcLoadOnJobStart");
         _FlsAcLoadOnJobStart.SetValue(false);
         _FlsBaseAddress = new Parameter<long>(this, @"FlsBaseAddress");
         _FlsBlankCheckApi = new Parameter<bool>(this, @"FlsBlankCheckApi");
         _FlsBlankCheckApi.SetValue(false);
         _FlsCancelApi = new Parameter<bool>(this, @"FlsCancelApi");
         _FlsCompareApi = new Parameter<bool>(this, @"FlsCompareApi");
         _FlsDevErrorDetect = new Parameter<bool>(this, @"FlsDevErrorDetect");
         _FlsDevErrorDetect.SetValue(false);
         _FlsDriverIndex = new Parameter<long>(this, @"FlsDriverIndex");
         _FlsEraseVerificationEnabled = new Parameter<bool>(this, @"FlsEraseVerificationEnabled");
         _FlsEraseVerificationEnabled.SetValue(false);
         _FlsGetJobResultApi = new Parameter<bool>(this, @"FlsGetJobResultApi");
         _FlsGetStatusApi = new Parameter<bool>(this, @"FlsGetStatusApi");
         _FlsSetModeApi = new Parameter<bool>(this, @"FlsSetModeApi");
         _FlsTimeoutSupervisionEnabled = new Parameter<bool>(this, @"FlsTimeoutSupervisionEnabled");
         _FlsTimeoutSupervisionEnabled.SetValue(false);
         _FlsTotalSize = new Parameter<long>(this, @"FlsTotalSize");
         _FlsUseInterrupts = new Parameter<bool>(this, @"FlsUseInterrupts");
         _FlsUseInterrupts.SetValue(false);
         _FlsVersionInfoApi = new Parameter<bool>(this, @"FlsVersionInfoApi");
         _FlsVersionInfoApi.SetValue(false);
         _FlsWriteVerificationEnabled = new Parameter<bool>(this, @"FlsWriteVerificationEnabled");
         _FlsWriteVerificationEnabled.SetValue(false);
      }

      /// <summary>
      /// Gets the property information of all editable parameters of a container instance.
      /// </summary>
      /// <returns>List of ContainerPropertyInformation structures. To prevent recursive property retrieval from similar containers (e.g. EcuC Containers) the contained Properties must be unique.</returns>
      public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
      {
         return propertyInformation;
      }

      private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
      {
          new ContainerPropertyInformation(@"FlsAcLoadOnJobStart", EnumPropertyType.Standard, new[] { @"/torneTec_Sim/Fls/FlsGeneral/FlsAcLoadOnJobStart" }),
          new ContainerPropertyInformation(@"FlsBaseAddress", EnumPropertyType.Standard, new[] { @"/torneTec_Sim/Fls/FlsGeneral/FlsBaseAddress" }),
          new ContainerPropertyInformation(@"FlsBlankCheckApi", EnumPropertyType.Standard, new[] { @"/torneTec_Sim/Fls/FlsGeneral/FlsBlankCheckApi" }),
          new ContainerPropertyInformation(@"FlsCancelApi", EnumPropertyType.Standard, new[] { @"/torneTec_Sim/Fls/FlsGeneral/FlsCancelApi" }),
          new ContainerPropertyInformation(@"FlsCompareApi", EnumPropertyType.Standard, new[] { @"/torneTec_Sim/Fls/FlsGeneral/FlsCompareApi" }),
          new ContainerPropertyInformation(@"FlsDevErrorDetect", EnumPropertyType.Standard, new[] { @"/torneTec_Sim/Fls/FlsGeneral/FlsDevErrorDetect" }),
          new ContainerPropertyInformation(@"FlsDriverIndex", EnumPropertyType.Standard, new[] { @"/torneTec_Sim/Fls/FlsGeneral/FlsDriverIndex" }),
          new ContainerPropertyInformation(@"FlsEraseVerificationEnabled", EnumPropertyType.Standard, new[] { @"/torneTec_Sim/Fls/FlsGeneral/FlsEraseVerificationEnabled" }),
          new ContainerPropertyInformation(@"FlsGetJobResultApi", EnumPropertyType.Standard, new[] { @"/torneTec_Sim/Fls/FlsGeneral/FlsGetJobResultApi" }),
          new ContainerPropertyInformation(@"FlsGetStatusApi", EnumPropertyType.Standard, new[] { @"/torneTec_Sim/Fls/FlsGeneral/FlsGetStatusApi" }),
          new ContainerPropertyInformation(@"FlsSetModeApi", EnumPropertyType.Standard, new[] { @"/torneTec_Sim/Fls/FlsGeneral/FlsSetModeApi" }),
          new ContainerPropertyInformation(@"FlsTimeoutSupervisionEnabled", EnumPropertyType.Standard, new[] { @"/torneTec_Sim/Fls/FlsGeneral/FlsTimeoutSupervisionEnabled" }),
          new ContainerPropertyInformation(@"FlsTotalSize", EnumPropertyType.Standard, new[] { @"/torneTec_Sim/Fls/FlsGeneral/FlsTotalSize" }),
          new ContainerPropertyInformation(@"FlsUseInterrupts", EnumPropertyType.Standard, new[] { @"/torneTec_Sim/Fls/FlsGeneral/FlsUseInterrupts" }),
          new ContainerPropertyInformation(@"FlsVersionInfoApi", EnumPropertyType.Standard, new[] { @"/torneTec_Sim/Fls/FlsGeneral/FlsVersionInfoApi" }),
          new ContainerPropertyInformation(@"FlsWriteVerificationEnabled", EnumPropertyType.Standard, new[] { @"/torneTec_Sim/Fls/FlsGeneral/FlsWriteVerificationEnabled" })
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

   }

}
