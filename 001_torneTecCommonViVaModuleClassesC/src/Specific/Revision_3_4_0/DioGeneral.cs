using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
   /// <summary>
   /// Class representing the AUTOSAR container DioGeneral. 
   /// </summary>
   [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
   [System.ComponentModel.CategoryAttribute("DioGeneral")]
   [System.ComponentModel.DescriptionAttribute("General DIO module configuration parameters.")]
   [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:b45dcdec-0463-4b4c-b0cd-7ed113397e2d")]
   [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("DioGeneral")]
   [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
   [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
   [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dio/DioGeneral")]
   [System.ComponentModel.Browsable(false)]
   [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.ConfigurationClass)]
   public class DioGeneral : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IDioGeneral, torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IModulePart, torneTec.CmnEcuConfigBaseServices.IApplyCancel, torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider
   {
      private Parameter<bool> _DioDevErrorDetect;
      private Parameter<bool> _DioFlipChannelApi;
      private Parameter<bool> _DioVersionInfoApi;
      /// <summary>
      /// Construct DioGeneral with no parent or name.
      /// </summary>
      public DioGeneral()
      {
         _init();
      }

      /// <summary>
      /// Construct DioGeneral with a specified parent and name
      /// </summary>
      /// <param name="parent">Parent for this object.</param>
      /// <param name="name">Name for this object.</param>
      public DioGeneral(IContainerHome parent, string name) : base(parent, name)
      {
         _init();
      }

      /// <summary>
      /// Lower multiplicity: 1
      ///
      /// Upper multiplicity: 1
      /// </summary>
      [System.ComponentModel.CategoryAttribute("DioGeneral")]
      [System.ComponentModel.DescriptionAttribute("Switches the Default Error Tracer (Det) detection and notification ON or OFF.")]
      [System.ComponentModel.DefaultValueAttribute("")]
      [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
      [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
      [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
      [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dio/DioGeneral/DioDevErrorDetect")]
      [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
      [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.BooleanParamDef)]
      [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Attribute)]
      public bool DioDevErrorDetect
      {
         get
         {
            return _DioDevErrorDetect.GetValue();
         }
         set
         {
            _DioDevErrorDetect.SetValue(value);
         }
      }

      /// <summary>
      /// Lower multiplicity: 1
      ///
      /// Upper multiplicity: 1
      /// </summary>
      [System.ComponentModel.CategoryAttribute("DioGeneral")]
      [System.ComponentModel.DescriptionAttribute("Adds / removes the service Dio_FlipChannel() from the code.")]
      [System.ComponentModel.DefaultValueAttribute("")]
      [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
      [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
      [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
      [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dio/DioGeneral/DioFlipChannelApi")]
      [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
      [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.BooleanParamDef)]
      [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Attribute)]
      public bool DioFlipChannelApi
      {
         get
         {
            return _DioFlipChannelApi.GetValue();
         }
         set
         {
            _DioFlipChannelApi.SetValue(value);
         }
      }

      /// <summary>
      /// Lower multiplicity: 1
      ///
      /// Upper multiplicity: 1
      /// </summary>
      [System.ComponentModel.CategoryAttribute("DioGeneral")]
      [System.ComponentModel.DescriptionAttribute("Adds / removes the service Dio_ GetVersionInfo() from the code.")]
      [System.ComponentModel.DefaultValueAttribute("")]
      [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
      [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
      [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
      [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dio/DioGeneral/DioVersionInfoApi")]
      [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
      [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.BooleanParamDef)]
      [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Attribute)]
      public bool DioVersionInfoApi
      {
         get
         {
            return _DioVersionInfoApi.GetValue();
         }
         set
         {
            _DioVersionInfoApi.SetValue(value);
         }
      }

      private void _init()
      {
         _DioDevErrorDetect = new Parameter<bool>(this, "DioDevErrorDetect");
         _DioFlipChannelApi = new Parameter<bool>(this, "DioFlipChannelApi");
         _DioVersionInfoApi = new Parameter<bool>(this, "DioVersionInfoApi");
      }

      public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
      {
         return propertyInformation;
      }

      private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
         {
            new ContainerPropertyInformation("DioDevErrorDetect", EnumPropertyType.Attribute, new string[] {"/torneTec_Sim/Dio/DioGeneral/DioDevErrorDetect"}),
            new ContainerPropertyInformation("DioFlipChannelApi", EnumPropertyType.Attribute, new string[] {"/torneTec_Sim/Dio/DioGeneral/DioFlipChannelApi"}),
            new ContainerPropertyInformation("DioVersionInfoApi", EnumPropertyType.Attribute, new string[] {"/torneTec_Sim/Dio/DioGeneral/DioVersionInfoApi"}),
         };

      void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
      {
         base.SetName(name);
      }

      bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
      {
         return base.CheckSetName(name);
      }

      string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
      {
         get
         {
            return base.DefinitionReference;
         }
      }

      string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
