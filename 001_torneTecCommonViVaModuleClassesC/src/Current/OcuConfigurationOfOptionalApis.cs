namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
   using System.Collections.Generic;
   using System.ComponentModel;
   using torneTec.Common.ViVaModuleInterfaces;
   using torneTec.Common.ViVaModuleInterfaces.Interfaces;
   using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
   using torneTec.CmnEcuConfigBaseServices;
   
   ///<summary>Configuration of optional APIs. </summary>
   [Category("OcuConfigurationOfOptionalApis")]
   [Description("Configuration of optional APIs.")]
   [UUID("DSECUC:32bbea91-5c5e-4697-8851-3535c8d11be0")]
   [ShortName("OcuConfigurationOfOptionalApis")]
   [LowerMultiplicity("1")]
   [UpperMultiplicity("1")]
   [DefinitionRef("/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis")]
   [Browsable(false)]
   [ContainerType(EnumContainerType.ParameterContainer)]
   [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices",
      "25.2.0.523")]
   public class OcuConfigurationOfOptionalApis : ContainerBase, IOcuConfigurationOfOptionalApis {
      
      private Parameter<bool> _OcuDeInitApi;
      
      private Parameter<bool> _OcuGetCounterApi;
      
      private Parameter<bool> _OcuNotificationSupported;
      
      private Parameter<bool> _OcuSetAbsoluteThresholdApi;
      
      private Parameter<bool> _OcuSetPinActionApi;
      
      private Parameter<bool> _OcuSetPinStateApi;
      
      private Parameter<bool> _OcuSetRelativeThresholdApi;
      
      private Parameter<bool> _OcuVersionInfoApi;
      
      public OcuConfigurationOfOptionalApis() {
         _init();
      }
      
      public OcuConfigurationOfOptionalApis(IContainerHome parent, string name) : 
              base(parent, name) {
         _init();
      }
      
      /// <summary>Adds / removes the service Ocu_DeInit() from the code.</summary>
      [Category("OcuConfigurationOfOptionalApis")]
      [Description("Adds / removes the service Ocu_DeInit() from the code.")]
      [DefaultValue("")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuDeInitApi")]
      [SymbolicNameValue(false)]
      [ParameterType(EnumParameterType.BOOLEAN)]
      [PropertyType(EnumPropertyType.PRE_COMPILE)]
      public bool OcuDeInitApi {
         get {
            return _OcuDeInitApi.GetValue();
         }
         set {
            _OcuDeInitApi.SetValue(value);
         }
      }
      
      /// <summary>Adds / removes the service Ocu_GetCounter() from the code.</summary>
      [Category("OcuConfigurationOfOptionalApis")]
      [Description("Adds / removes the service Ocu_GetCounter() from the code.")]
      [DefaultValue("")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuGetCounterApi")]
      [SymbolicNameValue(false)]
      [ParameterType(EnumParameterType.BOOLEAN)]
      [PropertyType(EnumPropertyType.PRE_COMPILE)]
      public bool OcuGetCounterApi {
         get {
            return _OcuGetCounterApi.GetValue();
         }
         set {
            _OcuGetCounterApi.SetValue(value);
         }
      }
      
      /// <summary>Adds / removes the services Ocu_EnableNotification() and Ocu_DisableNotification() from the code.</summary>
      [Category("OcuConfigurationOfOptionalApis")]
      [Description("Adds / removes the services Ocu_EnableNotification() and Ocu_DisableNotification() from the code.")]
      [DefaultValue("")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuNotificationSupported")]
      [SymbolicNameValue(false)]
      [ParameterType(EnumParameterType.BOOLEAN)]
      [PropertyType(EnumPropertyType.PRE_COMPILE)]
      public bool OcuNotificationSupported {
         get {
            return _OcuNotificationSupported.GetValue();
         }
         set {
            _OcuNotificationSupported.SetValue(value);
         }
      }
      
      /// <summary>Adds / removes the service Ocu_SetAbsoluteThreshold() from the code.</summary>
      [Category("OcuConfigurationOfOptionalApis")]
      [Description("Adds / removes the service Ocu_SetAbsoluteThreshold() from the code.")]
      [DefaultValue("")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuSetAbsoluteThresholdApi")]
      [SymbolicNameValue(false)]
      [ParameterType(EnumParameterType.BOOLEAN)]
      [PropertyType(EnumPropertyType.PRE_COMPILE)]
      public bool OcuSetAbsoluteThresholdApi {
         get {
            return _OcuSetAbsoluteThresholdApi.GetValue();
         }
         set {
            _OcuSetAbsoluteThresholdApi.SetValue(value);
         }
      }
      
      /// <summary>Adds / removes the service Ocu_SetPinAction() from the code.</summary>
      [Category("OcuConfigurationOfOptionalApis")]
      [Description("Adds / removes the service Ocu_SetPinAction() from the code.")]
      [DefaultValue("")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuSetPinActionApi")]
      [SymbolicNameValue(false)]
      [ParameterType(EnumParameterType.BOOLEAN)]
      [PropertyType(EnumPropertyType.PRE_COMPILE)]
      public bool OcuSetPinActionApi {
         get {
            return _OcuSetPinActionApi.GetValue();
         }
         set {
            _OcuSetPinActionApi.SetValue(value);
         }
      }
      
      /// <summary>Adds / removes the service Ocu_SetPinState() from the code.</summary>
      [Category("OcuConfigurationOfOptionalApis")]
      [Description("Adds / removes the service Ocu_SetPinState() from the code.")]
      [DefaultValue("")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuSetPinStateApi")]
      [SymbolicNameValue(false)]
      [ParameterType(EnumParameterType.BOOLEAN)]
      [PropertyType(EnumPropertyType.PRE_COMPILE)]
      public bool OcuSetPinStateApi {
         get {
            return _OcuSetPinStateApi.GetValue();
         }
         set {
            _OcuSetPinStateApi.SetValue(value);
         }
      }
      
      /// <summary>Adds / removes the service Ocu_SetRelativeThreshold() from the code.</summary>
      [Category("OcuConfigurationOfOptionalApis")]
      [Description("Adds / removes the service Ocu_SetRelativeThreshold() from the code.")]
      [DefaultValue("")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuSetRelativeThresholdApi")]
      [SymbolicNameValue(false)]
      [ParameterType(EnumParameterType.BOOLEAN)]
      [PropertyType(EnumPropertyType.PRE_COMPILE)]
      public bool OcuSetRelativeThresholdApi {
         get {
            return _OcuSetRelativeThresholdApi.GetValue();
         }
         set {
            _OcuSetRelativeThresholdApi.SetValue(value);
         }
      }
      
      /// <summary>Switch to indicate that the Ocu_GetVersionInfo() is supported.</summary>
      [Category("OcuConfigurationOfOptionalApis")]
      [Description("Switch to indicate that the Ocu_GetVersionInfo() is supported.")]
      [DefaultValue("false")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuVersionInfoApi")]
      [SymbolicNameValue(false)]
      [ParameterType(EnumParameterType.BOOLEAN)]
      [PropertyType(EnumPropertyType.PRE_COMPILE)]
      public bool OcuVersionInfoApi {
         get {
            return _OcuVersionInfoApi.GetValue();
         }
         set {
            _OcuVersionInfoApi.SetValue(value);
         }
      }
      
      private void _init() {
         _OcuDeInitApi = new Parameter<bool>(((IContainerHome)(this)), "OcuDeInitApi");
         _OcuGetCounterApi = new Parameter<bool>(((IContainerHome)(this)), "OcuGetCounterApi");
         _OcuNotificationSupported = new Parameter<bool>(((IContainerHome)(this)), "OcuNotificationSupported");
         _OcuSetAbsoluteThresholdApi = new Parameter<bool>(((IContainerHome)(this)), "OcuSetAbsoluteThresholdApi");
         _OcuSetPinActionApi = new Parameter<bool>(((IContainerHome)(this)), "OcuSetPinActionApi");
         _OcuSetPinStateApi = new Parameter<bool>(((IContainerHome)(this)), "OcuSetPinStateApi");
         _OcuSetRelativeThresholdApi = new Parameter<bool>(((IContainerHome)(this)), "OcuSetRelativeThresholdApi");
         _OcuVersionInfoApi = new Parameter<bool>(((IContainerHome)(this)), "OcuVersionInfoApi");
         _OcuVersionInfoApi.SetValue(false);
      }
      /// <summary>Gets all property / value information. *COMPATIBILITY Method* </summary>
      public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
         return propertyInformation;
      }
      private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
          new ContainerPropertyInformation("OcuDeInitApi", EnumPropertyType.PRE_COMPILE, new string[] {"/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuDeInitApi"}),
          new ContainerPropertyInformation("OcuGetCounterApi", EnumPropertyType.PRE_COMPILE, new string[] {"/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuGetCounterApi"}),
          new ContainerPropertyInformation("OcuNotificationSupported", EnumPropertyType.PRE_COMPILE, new string[] {"/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuNotificationSupported"}),
          new ContainerPropertyInformation("OcuSetAbsoluteThresholdApi", EnumPropertyType.PRE_COMPILE, new string[] {"/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuSetAbsoluteThresholdApi"}),
          new ContainerPropertyInformation("OcuSetPinActionApi", EnumPropertyType.PRE_COMPILE, new string[] {"/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuSetPinActionApi"}),
          new ContainerPropertyInformation("OcuSetPinStateApi", EnumPropertyType.PRE_COMPILE, new string[] {"/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuSetPinStateApi"}),
          new ContainerPropertyInformation("OcuSetRelativeThresholdApi", EnumPropertyType.PRE_COMPILE, new string[] {"/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuSetRelativeThresholdApi"}),
          new ContainerPropertyInformation("OcuVersionInfoApi", EnumPropertyType.PRE_COMPILE, new string[] {"/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuVersionInfoApi"})};
      
      void IModuleContainer.SetName(string name) {
         base.SetName(name);
      }
      
      string IModuleContainer.DefinitionReference {
         get {
            return base.DefinitionReference;
         }
      }
      
      string IModuleContainer.Description {
         get 
         {
            return base.Description;
         }
         set {
            base.Description = value;
         }
      }
      
      bool IModuleContainer.CheckSetName(string name) {
         return base.CheckSetName(name);
      }
   }
}
