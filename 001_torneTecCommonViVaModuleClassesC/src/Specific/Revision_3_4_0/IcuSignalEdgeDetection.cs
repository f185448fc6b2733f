  namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
  {
      [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
      [System.ComponentModel.Category("IcuSignalEdgeDetection")]
      [System.ComponentModel.Description("This container contains the configuration (parameters) in case the measurement mode is IcuSignalEdgeDetection")]
      [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:023030c3-3aec-4ff2-bfd3-17d49a808789")]
      [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("IcuSignalEdgeDetection")]
      [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
      [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
      [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalEdgeDetection")]
      [System.ComponentModel.Browsable(false)]
      [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.VC)]
      public class IcuSignalEdgeDetection : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IIcuSignalEdgeDetection
      {
          private torneTec.CmnEcuConfigBaseServices.Parameter<string> _IcuSignalNotification;
          public IcuSignalEdgeDetection()
          {
              _init();
          }
          public IcuSignalEdgeDetection(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) :
                  base(parent, name)
          {
              _init();
          }
          [System.ComponentModel.Category("IcuSignalEdgeDetection")]
          [System.ComponentModel.Description("Notification function for signal notification.")]
          [System.ComponentModel.DefaultValue("")]
          [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
          [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
          [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
          [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalEdgeDetection/IcuSignalNotification")]
          [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
          [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Function)]
          [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
          public string IcuSignalNotification
          {
              get
              {
                  return _IcuSignalNotification.GetValue();
              }
              set
              {
                  _IcuSignalNotification.SetValue(value);
              }
          }

          private void _init()
          {
              _IcuSignalNotification = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "IcuSignalNotification");
          }
          public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
              => propertyInformation;
          private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
      new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("IcuSignalNotification", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new [] { "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalEdgeDetection/IcuSignalNotification" })                    };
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
