using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
#pragma warning disable CS0108

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
   /// <summary><para>Container for general parameters of the flash driver. These parameters are always pre-compile.</para>
   /// <para>Ingoing Relations:</para>
   /// <list type="bullet">
   /// <item><term><para><see cref="FlsSupervisedJob.FlsAcJobBeginNotification"/> <i>(sub element of base container)</i></para></term>
   /// <description><para>Typedef</para></description></item>
   /// </list>
   /// <para>Outgoing Relations:</para>
   /// <para><i>none</i></para>
   /// <para>
   /// <i>Introduced in Revision 3.3.0.</i>
   /// </para>
   /// </summary>
   [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
   [Category("FlsGeneral")]
   [Description("Container for general parameters of the flash driver. These parameters are always pre-compile.")]
   [UUID("DSECUC:39cab74f-53e5-4c44-aa0a-12aa4f140b59")]
   [ShortName("FlsGeneral")]
   [LowerMultiplicity("1")]
   [UpperMultiplicity("1")]
   [DefinitionRef("/torneTec_Sim/Fls/FlsGeneral")]
   [Browsable(false)]
   [ContainerType(EnumContainerType.Module)]
   public class FlsGeneral: ContainerBase, IFlsGeneral
   {
      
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
      
      public FlsGeneral()
      {
         this._init();
      }
      
      public FlsGeneral(IContainerHome parent, String name) : 
              base(parent, name)
      {
         this._init();
      }
      
      /// <summary>The flash driver shall load the flash access code to RAM whenever an erase or write job is started and unload (overwrite) it after that job has been finished or canceled.</summary>
      /// <remarks>
      /// <see cref="DefinitionRef"/> <c>=/torneTec_Sim/Fls/FlsGeneral/FlsAcLoadOnJobStart</c>.
      /// </remarks>
      [Category("FlsGeneral")]
      [Description("The flash driver shall load the flash access code to RAM whenever an erase or write job is started and unload (overwrite) it after that job has been finished or canceled.")]
      [DefaultValue("false")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsAcLoadOnJobStart")]
      [SymbolicNameValue(false)]
      [ParameterType(EnumParameterType.Boolean)]
      [PropertyType(EnumPropertyType.Standard)]
      public System.Boolean FlsAcLoadOnJobStart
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
      
      /// <summary>The flash memory start address (see also SWS_Fls_00208 and SWS_Fls_00209).</summary>
      /// <remarks>
      /// <see cref="DefinitionRef"/> <c>=/torneTec_Sim/Fls/FlsGeneral/FlsBaseAddress</c>.
      /// </remarks>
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
      [ParameterType(EnumParameterType.Integer)]
      [PropertyType(EnumPropertyType.Standard)]
      public System.Int64 FlsBaseAddress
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
      
      /// <summary>Compile switch to enable/disable the Fls_BlankCheck function.</summary>
      /// <remarks>
      /// <see cref="DefinitionRef"/> <c>=/torneTec_Sim/Fls/FlsGeneral/FlsBlankCheckApi</c>.
      /// </remarks>
      [Category("FlsGeneral")]
      [Description("Compile switch to enable/disable the Fls_BlankCheck function.")]
      [DefaultValue("false")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsBlankCheckApi")]
      [SymbolicNameValue(false)]
      [ParameterType(EnumParameterType.Boolean)]
      [PropertyType(EnumPropertyType.Standard)]
      public System.Boolean FlsBlankCheckApi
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
      
      /// <summary>Compile switch to enable and disable the Fls_Cancel function.</summary>
      /// <remarks>
      /// <see cref="DefinitionRef"/> <c>=/torneTec_Sim/Fls/FlsGeneral/FlsCancelApi</c>.
      /// </remarks>
      [Category("FlsGeneral")]
      [Description("Compile switch to enable and disable the Fls_Cancel function.")]
      [DefaultValue("")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsCancelApi")]
      [SymbolicNameValue(false)]
      [ParameterType(EnumParameterType.Boolean)]
      [PropertyType(EnumPropertyType.Standard)]
      public System.Boolean FlsCancelApi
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
      
      /// <summary>Compile switch to enable and disable the Fls_Compare function.</summary>
      /// <remarks>
      /// <see cref="DefinitionRef"/> <c>=/torneTec_Sim/Fls/FlsGeneral/FlsCompareApi</c>.
      /// </remarks>
      [Category("FlsGeneral")]
      [Description("Compile switch to enable and disable the Fls_Compare function.")]
      [DefaultValue("")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsCompareApi")]
      [SymbolicNameValue(false)]
      [ParameterType(EnumParameterType.Boolean)]
      [PropertyType(EnumPropertyType.Standard)]
      public System.Boolean FlsCompareApi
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
      
      /// <summary>Switches the development error detection and notification on or off.</summary>
      /// <remarks>
      /// <see cref="DefinitionRef"/> <c>=/torneTec_Sim/Fls/FlsGeneral/FlsDevErrorDetect</c>.
      /// </remarks>
      [Category("FlsGeneral")]
      [Description("Switches the development error detection and notification on or off.")]
      [DefaultValue("false")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsDevErrorDetect")]
      [SymbolicNameValue(false)]
      [ParameterType(EnumParameterType.Boolean)]
      [PropertyType(EnumPropertyType.Standard)]
      public System.Boolean FlsDevErrorDetect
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
      
      /// <summary>Index of the driver, used by FEE.</summary>
      /// <remarks>
      /// <see cref="DefinitionRef"/> <c>=/torneTec_Sim/Fls/FlsGeneral/FlsDriverIndex</c>.
      /// </remarks>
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
      [ParameterType(EnumParameterType.Integer)]
      [PropertyType(EnumPropertyType.Standard)]
      public System.Int64 FlsDriverIndex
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
      
      /// <summary>Compile switch to enable erase verification.</summary>
      /// <remarks>
      /// <see cref="DefinitionRef"/> <c>=/torneTec_Sim/Fls/FlsGeneral/FlsEraseVerificationEnabled</c>.
      /// </remarks>
      [Category("FlsGeneral")]
      [Description("Compile switch to enable erase verification.")]
      [DefaultValue("false")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsEraseVerificationEnabled")]
      [SymbolicNameValue(false)]
      [ParameterType(EnumParameterType.Boolean)]
      [PropertyType(EnumPropertyType.Standard)]
      public System.Boolean FlsEraseVerificationEnabled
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
      
      /// <summary>Compile switch to enable and disable the Fls_GetJobResult function.</summary>
      /// <remarks>
      /// <see cref="DefinitionRef"/> <c>=/torneTec_Sim/Fls/FlsGeneral/FlsGetJobResultApi</c>.
      /// </remarks>
      [Category("FlsGeneral")]
      [Description("Compile switch to enable and disable the Fls_GetJobResult function.")]
      [DefaultValue("")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsGetJobResultApi")]
      [SymbolicNameValue(false)]
      [ParameterType(EnumParameterType.Boolean)]
      [PropertyType(EnumPropertyType.Standard)]
      public System.Boolean FlsGetJobResultApi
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
      
      /// <summary>Compile switch to enable and disable the Fls_GetStatus function.</summary>
      /// <remarks>
      /// <see cref="DefinitionRef"/> <c>=/torneTec_Sim/Fls/FlsGeneral/FlsGetStatusApi</c>.
      /// </remarks>
      [Category("FlsGeneral")]
      [Description("Compile switch to enable and disable the Fls_GetStatus function.")]
      [DefaultValue("")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsGetStatusApi")]
      [SymbolicNameValue(false)]
      [ParameterType(EnumParameterType.Boolean)]
      [PropertyType(EnumPropertyType.Standard)]
      public System.Boolean FlsGetStatusApi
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
      
      /// <summary>Compile switch to enable and disable the Fls_SetMode function.</summary>
      /// <remarks>
      /// <see cref="DefinitionRef"/> <c>=/torneTec_Sim/Fls/FlsGeneral/FlsSetModeApi</c>.
      /// </remarks>
      [Category("FlsGeneral")]
      [Description("Compile switch to enable and disable the Fls_SetMode function.")]
      [DefaultValue("")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsSetModeApi")]
      [SymbolicNameValue(false)]
      [ParameterType(EnumParameterType.Boolean)]
      [PropertyType(EnumPropertyType.Standard)]
      public System.Boolean FlsSetModeApi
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
      
      /// <summary>Compile switch to enable timeout supervision.</summary>
      /// <remarks>
      /// <see cref="DefinitionRef"/> <c>=/torneTec_Sim/Fls/FlsGeneral/FlsTimeoutSupervisionEnabled</c>.
      /// </remarks>
      [Category("FlsGeneral")]
      [Description("Compile switch to enable timeout supervision.")]
      [DefaultValue("false")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsTimeoutSupervisionEnabled")]
      [SymbolicNameValue(false)]
      [ParameterType(EnumParameterType.Boolean)]
      [PropertyType(EnumPropertyType.Standard)]
      public System.Boolean FlsTimeoutSupervisionEnabled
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
      
      /// <summary>The total amount of flash memory in bytes (see also SWS_Fls_00208 and SWS_Fls_00209).</summary>
      /// <remarks>
      /// <see cref="DefinitionRef"/> <c>=/torneTec_Sim/Fls/FlsGeneral/FlsTotalSize</c>.
      /// </remarks>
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
      [ParameterType(EnumParameterType.Integer)]
      [PropertyType(EnumPropertyType.Standard)]
      public System.Int64 FlsTotalSize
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
      
      /// <summary>Job processing triggered by hardware interrupt.</summary>
      /// <remarks>
      /// <see cref="DefinitionRef"/> <c>=/torneTec_Sim/Fls/FlsGeneral/FlsUseInterrupts</c>.
      /// </remarks>
      [Category("FlsGeneral")]
      [Description("Job processing triggered by hardware interrupt.")]
      [DefaultValue("false")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsUseInterrupts")]
      [SymbolicNameValue(false)]
      [ParameterType(EnumParameterType.Boolean)]
      [PropertyType(EnumPropertyType.Standard)]
      public System.Boolean FlsUseInterrupts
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
      
      /// <summary>Pre-processor switch to enable / disable the API to read out the modules version information.</summary>
      /// <remarks>
      /// <see cref="DefinitionRef"/> <c>=/torneTec_Sim/Fls/FlsGeneral/FlsVersionInfoApi</c>.
      /// </remarks>
      [Category("FlsGeneral")]
      [Description("Pre-processor switch to enable / disable the API to read out the modules version information.")]
      [DefaultValue("false")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsVersionInfoApi")]
      [SymbolicNameValue(false)]
      [ParameterType(EnumParameterType.Boolean)]
      [PropertyType(EnumPropertyType.Standard)]
      public System.Boolean FlsVersionInfoApi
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
      
      /// <summary>Compile switch to enable write verification.</summary>
      /// <remarks>
      /// <see cref="DefinitionRef"/> <c>=/torneTec_Sim/Fls/FlsGeneral/FlsWriteVerificationEnabled</c>.
      /// </remarks>
      [Category("FlsGeneral")]
      [Description("Compile switch to enable write verification.")]
      [DefaultValue("false")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/Fls/FlsGeneral/FlsWriteVerificationEnabled")]
      [SymbolicNameValue(false)]
      [ParameterType(EnumParameterType.Boolean)]
      [PropertyType(EnumPropertyType.Standard)]
      public System.Boolean FlsWriteVerificationEnabled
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
         this._FlsAcLoadOnJobStart = new Parameter<Boolean>(this, "FlsAcLoadOnJobStart");
         this._FlsAcLoadOnJobStart.SetValue(false);
         this._FlsBaseAddress = new Parameter<Int64>(this, "FlsBaseAddress");
         this._FlsBlankCheckApi = new Parameter<Boolean>(this, "FlsBlankCheckApi");
         this._FlsBlankCheckApi.SetValue(false);
         this._FlsCancelApi = new Parameter<Boolean>(this, "FlsCancelApi");
         this._FlsCompareApi = new Parameter<Boolean>(this, "FlsCompareApi");
         this._FlsDevErrorDetect = new Parameter<Boolean>(this, "FlsDevErrorDetect");
         this._FlsDevErrorDetect.SetValue(false);
         this._FlsDriverIndex = new Parameter<Int64>(this, "FlsDriverIndex");
         this._FlsEraseVerificationEnabled = new Parameter<Boolean>(this, "FlsEraseVerificationEnabled");
         this._FlsEraseVerificationEnabled.SetValue(false);
         this._FlsGetJobResultApi = new Parameter<Boolean>(this, "FlsGetJobResultApi");
         this._FlsGetStatusApi = new Parameter<Boolean>(this, "FlsGetStatusApi");
         this._FlsSetModeApi = new Parameter<Boolean>(this, "FlsSetModeApi");
         this._FlsTimeoutSupervisionEnabled = new Parameter<Boolean>(this, "FlsTimeoutSupervisionEnabled");
         this._FlsTimeoutSupervisionEnabled.SetValue(false);
         this._FlsTotalSize = new Parameter<Int64>(this, "FlsTotalSize");
         this._FlsUseInterrupts = new Parameter<Boolean>(this, "FlsUseInterrupts");
         this._FlsUseInterrupts.SetValue(false);
         this._FlsVersionInfoApi = new Parameter<Boolean>(this, "FlsVersionInfoApi");
         this._FlsVersionInfoApi.SetValue(false);
         this._FlsWriteVerificationEnabled = new Parameter<Boolean>(this, "FlsWriteVerificationEnabled");
         this._FlsWriteVerificationEnabled.SetValue(false);
      }
      
      public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
      {
         return propertyInformation;
      }
      
      private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
              new ContainerPropertyInformation("FlsAcLoadOnJobStart", EnumPropertyType.Standard, new String[] {
                          "/torneTec_Sim/Fls/FlsGeneral/FlsAcLoadOnJobStart"}),
              new ContainerPropertyInformation("FlsBaseAddress", EnumPropertyType.Standard, new String[] {
                          "/torneTec_Sim/Fls/FlsGeneral/FlsBaseAddress"}),
              new ContainerPropertyInformation("FlsBlankCheckApi", EnumPropertyType.Standard, new String[] {
                          "/torneTec_Sim/Fls/FlsGeneral/FlsBlankCheckApi"}),
              new ContainerPropertyInformation("FlsCancelApi", EnumPropertyType.Standard, new String[] {
                          "/torneTec_Sim/Fls/FlsGeneral/FlsCancelApi"}),
              new ContainerPropertyInformation("FlsCompareApi", EnumPropertyType.Standard, new String[] {
                          "/torneTec_Sim/Fls/FlsGeneral/FlsCompareApi"}),
              new ContainerPropertyInformation("FlsDevErrorDetect", EnumPropertyType.Standard, new String[] {
                          "/torneTec_Sim/Fls/FlsGeneral/FlsDevErrorDetect"}),
              new ContainerPropertyInformation("FlsDriverIndex", EnumPropertyType.Standard, new String[] {
                          "/torneTec_Sim/Fls/FlsGeneral/FlsDriverIndex"}),
              new ContainerPropertyInformation("FlsEraseVerificationEnabled", EnumPropertyType.Standard, new String[] {
                          "/torneTec_Sim/Fls/FlsGeneral/FlsEraseVerificationEnabled"}),
              new ContainerPropertyInformation("FlsGetJobResultApi", EnumPropertyType.Standard, new String[] {
                          "/torneTec_Sim/Fls/FlsGeneral/FlsGetJobResultApi"}),
              new ContainerPropertyInformation("FlsGetStatusApi", EnumPropertyType.Standard, new String[] {
                          "/torneTec_Sim/Fls/FlsGeneral/FlsGetStatusApi"}),
              new ContainerPropertyInformation("FlsSetModeApi", EnumPropertyType.Standard, new String[] {
                          "/torneTec_Sim/Fls/FlsGeneral/FlsSetModeApi"}),
              new ContainerPropertyInformation("FlsTimeoutSupervisionEnabled", EnumPropertyType.Standard, new String[] {
                          "/torneTec_Sim/Fls/FlsGeneral/FlsTimeoutSupervisionEnabled"}),
              new ContainerPropertyInformation("FlsTotalSize", EnumPropertyType.Standard, new String[] {
                          "/torneTec_Sim/Fls/FlsGeneral/FlsTotalSize"}),
              new ContainerPropertyInformation("FlsUseInterrupts", EnumPropertyType.Standard, new String[] {
                          "/torneTec_Sim/Fls/FlsGeneral/FlsUseInterrupts"}),
              new ContainerPropertyInformation("FlsVersionInfoApi", EnumPropertyType.Standard, new String[] {
                          "/torneTec_Sim/Fls/FlsGeneral/FlsVersionInfoApi"}),
              new ContainerPropertyInformation("FlsWriteVerificationEnabled", EnumPropertyType.Standard, new String[] {
                          "/torneTec_Sim/Fls/FlsGeneral/FlsWriteVerificationEnabled"})};
      #region IModuleContainer Members
      
      void IModuleContainer.SetName(string name)
      {
         base.SetName(name);
      }
      
      bool IModuleContainer.CheckSetName(string name)
      {
         return base.CheckSetName(name);
      }
      
      #endregion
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
