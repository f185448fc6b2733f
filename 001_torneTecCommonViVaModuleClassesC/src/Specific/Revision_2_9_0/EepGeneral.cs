namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
   using System.CodeDom.Compiler;
   using System.Collections.Generic;
   using System.ComponentModel;
   
   using torneTec.CmnEcuConfigBaseServices;
   
   [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
   [CategoryAttribute("EepGeneral")]
   [DescriptionAttribute("Container for general configuration parameters of the EEPROM driver. These parameters are always pre-compile.")]
   [UUIDAttribute("DSECUC:3acfcb32-8d82-42bb-9bed-7c2de9f79c11")]
   [ShortNameAttribute("EepGeneral")]
   [LowerMultiplicityAttribute("1")]
   [UpperMultiplicityAttribute("1")]
   [DefinitionRefAttribute("/torneTec_Sim/Eep/EepGeneral")]
   [Browsable(false)]
   [ContainerTypeAttribute(EnumContainerType.MULTIPLE)]
   public class EepGeneral : ContainerBase, ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IEepGeneral
   {
      public EepGeneral() {
         this._init();
      }
      
      public EepGeneral(IContainerHome parent, string name) : 
              base(parent, name) {
         this._init();
      }

      [CategoryAttribute("EepGeneral")]
      [DescriptionAttribute("Switches the development error detection and notification on or off.")]
      [DefaultValueAttribute("false")]
      [OriginAttribute("AUTOSAR_ECUC")]
      [LowerMultiplicityAttribute("1")]
      [UpperMultiplicityAttribute("1")]
      [DefinitionRefAttribute("/torneTec_Sim/Eep/EepGeneral/EepDevErrorDetect")]
      [SymbolicNameValueAttribute(false)]
      [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
      [PropertyTypeAttribute(EnumPropertyType.CONFIGURABLE)]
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
      
      [CategoryAttribute("EepGeneral")]
      [DescriptionAttribute("Index of the driver, used by EA.")]
      [DefaultValueAttribute("")]
      [OriginAttribute("AUTOSAR_ECUC")]
      [LowerMultiplicityAttribute("1")]
      [UpperMultiplicityAttribute("1")]
      [DefinitionRefAttribute("/torneTec_Sim/Eep/EepGeneral/EepDriverIndex")]
      [MinValueAttribute("0")]
      [MaxValueAttribute("254")]
      [SymbolicNameValueAttribute(true)]
      [ParameterTypeAttribute(EnumParameterType.INTEGER)]
      [PropertyTypeAttribute(EnumPropertyType.CONFIGURABLE)]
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
      
      [CategoryAttribute("EepGeneral")]
      [DescriptionAttribute("Switches to activate or deactivate interrupt controlled job processing.")]
      [DefaultValueAttribute("false")]
      [OriginAttribute("AUTOSAR_ECUC")]
      [LowerMultiplicityAttribute("1")]
      [UpperMultiplicityAttribute("1")]
      [DefinitionRefAttribute("/torneTec_Sim/Eep/EepGeneral/EepUseInterrupts")]
      [SymbolicNameValueAttribute(false)]
      [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
      [PropertyTypeAttribute(EnumPropertyType.CONFIGURABLE)]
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
      
      [CategoryAttribute("EepGeneral")]
      [DescriptionAttribute("Pre-processor switch to enable / disable the API to read out the modules version information.")]
      [DefaultValueAttribute("false")]
      [OriginAttribute("AUTOSAR_ECUC")]
      [LowerMultiplicityAttribute("1")]
      [UpperMultiplicityAttribute("1")]
      [DefinitionRefAttribute("/torneTec_Sim/Eep/EepGeneral/EepVersionInfoApi")]
      [SymbolicNameValueAttribute(false)]
      [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
      [PropertyTypeAttribute(EnumPropertyType.CONFIGURABLE)]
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
      
      [CategoryAttribute("EepGeneral")]
      [DescriptionAttribute("Switches to activate or deactivate write cycle reduction (EEPROM value is read and compared before being overwritten).")]
      [DefaultValueAttribute("false")]
      [OriginAttribute("AUTOSAR_ECUC")]
      [LowerMultiplicityAttribute("1")]
      [UpperMultiplicityAttribute("1")]
      [DefinitionRefAttribute("/torneTec_Sim/Eep/EepGeneral/EepWriteCycleReduction")]
      [SymbolicNameValueAttribute(false)]
      [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
      [PropertyTypeAttribute(EnumPropertyType.CONFIGURABLE)]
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
      
      private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _EepDevErrorDetect;
      
      private torneTec.CmnEcuConfigBaseServices.Parameter<long> _EepDriverIndex;
      
      private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _EepUseInterrupts;
      
      private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _EepVersionInfoApi;
      
      private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _EepWriteCycleReduction;
      
      private void _init()
      {
         this._EepDevErrorDetect = new Parameter<bool>(this, "EepDevErrorDetect");
         this._EepDevErrorDetect.SetValue(false);
         this._EepDriverIndex = new Parameter<long>(this, "EepDriverIndex");
         this._EepUseInterrupts = new Parameter<bool>(this, "EepUseInterrupts");
         this._EepUseInterrupts.SetValue(false);
         this._EepVersionInfoApi = new Parameter<bool>(this, "EepVersionInfoApi");
         this._EepVersionInfoApi.SetValue(false);
         this._EepWriteCycleReduction = new Parameter<bool>(this, "EepWriteCycleReduction");
         this._EepWriteCycleReduction.SetValue(false);
      }

      public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
      {
         return propertyInformation;
      }
      
      private static ContainerPropertyInformation[] propertyInformation =
      {
         new ContainerPropertyInformation("EepDevErrorDetect", EnumPropertyType.CONFIGURABLE, new string[] {"/torneTec_Sim/Eep/EepGeneral/EepDevErrorDetect"}),
         new ContainerPropertyInformation("EepDriverIndex", EnumPropertyType.CONFIGURABLE, new string[] {"/torneTec_Sim/Eep/EepGeneral/EepDriverIndex"}),
         new ContainerPropertyInformation("EepUseInterrupts", EnumPropertyType.CONFIGURABLE, new string[] {"/torneTec_Sim/Eep/EepGeneral/EepUseInterrupts"}),
         new ContainerPropertyInformation("EepVersionInfoApi", EnumPropertyType.CONFIGURABLE, new string[] {"/torneTec_Sim/Eep/EepGeneral/EepVersionInfoApi"}),
         new ContainerPropertyInformation("EepWriteCycleReduction", EnumPropertyType.CONFIGURABLE, new string[] {"/torneTec_Sim/Eep/EepGeneral/EepWriteCycleReduction"})
      };
      
      void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name) {
           base.SetName(name);
      }

      bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name) {
           return base.CheckSetName(name);
      }

      string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference {
           get {
               return base.DefinitionReference;
           }
      }

      string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description {
           get {
               return base.Description;
           }
           set {
               base.Description = value;
           }
      }
   }
}
