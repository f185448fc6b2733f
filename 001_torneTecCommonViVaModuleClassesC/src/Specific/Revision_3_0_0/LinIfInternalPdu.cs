  namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
  {
      using System.Collections;
      using System.Collections.Generic;
      using System.ComponentModel;
      using torneTec.Common.ViVaModuleInterfaces.Interfaces;
      using torneTec.CmnEcuConfigBaseServices;
      using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

      [System.ComponentModel.Category(@"LinIfInternalPdu")]
      [System.ComponentModel.Description(@"Represents a Diagnostic or Configuration frame : no Message ID (no PduId).")]
      [torneTec.CmnEcuConfigBaseServices.UUIDAttribute(@"DSECUC:c7234bdf-9568-47b4-b4d2-949c9aacde75")]
      [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute(@"LinIfInternalPdu")]
      [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"0")]
      [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
      [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfInternalPdu")]
      [System.CodeDom.Compiler.GeneratedCode(@"torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
      [System.ComponentModel.Browsable(false)]
      [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Module)]
      public class LinIfInternalPdu : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ILinIfInternalPdu
      {
          
          public LinIfInternalPdu()
          {
              _init();
          }
          public LinIfInternalPdu(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
          : 
              base(parent, name)
          {
              _init();
          }
          
          private void _init()
          {
          }
          public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
          {
              return propertyInformation;
          }
          private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                  };
          
          #region Explicit interface implementations
          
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
          #endregion
      }
  }
