  namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
  {
      using System.Collections;
      using System.Collections.Generic;
      using System.ComponentModel;
      using torneTec.Common.ViVaModuleInterfaces.Interfaces;
      using torneTec.CmnEcuConfigBaseServices;
      using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

      [System.ComponentModel.Category(@"LinIfPduDirection")]
      [System.ComponentModel.Description(@"Direction of the frame")]
      [torneTec.CmnEcuConfigBaseServices.UUIDAttribute(@"DSECUC:2c579a43-f4ea-4551-bb13-6fc10e602c2d")]
      [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute(@"LinIfPduDirection")]
      [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
      [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
      [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection")]
      [System.CodeDom.Compiler.GeneratedCode(@"torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
      [System.ComponentModel.Browsable(false)]
      [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Choices)]
      [torneTec.CmnEcuConfigBaseServices.ChoiceEnumerationNameAttribute("ChoiceLinIfPduDirection")]
      public class LinIfPduDirection : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ILinIfPduDirection
      {
          
          private torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumLinIfPduDirection _EnumLinIfPduDirection;
          private torneTec.CmnEcuConfigBaseServices.Containers<LinIfInternalPdu, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ILinIfInternalPdu> _LinIfInternalPdu;
          private torneTec.CmnEcuConfigBaseServices.Containers<LinIfRxPdu, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ILinIfRxPdu> _LinIfRxPdu;
          private torneTec.CmnEcuConfigBaseServices.Containers<LinIfSlaveToSlavePdu, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ILinIfSlaveToSlavePdu> _LinIfSlaveToSlavePdu;
          private torneTec.CmnEcuConfigBaseServices.Containers<LinIfTxPdu, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ILinIfTxPdu> _LinIfTxPdu;
          public LinIfPduDirection()
          {
              _init();
          }
          public LinIfPduDirection(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
          : 
              base(parent, name)
          {
              _init();
          }
          [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ChoiceProperty)]
          public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumLinIfPduDirection ChoiceLinIfPduDirection
          {
              get
              {
                  return  this._EnumLinIfPduDirection;
              }
              set
              {
                  _EnumLinIfPduDirection = value;
              }
          }
          [Browsable(false)]
          public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumLinIfPduDirection? NullableChoiceLinIfPduDirection
          {
              get
              {
                  return GetChoices<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumLinIfPduDirection>();
              }
              set
              {
                  if (value.HasValue)
                  {
                      _EnumLinIfPduDirection = value.Value;
                      CreateChoicesContainer(value.Value.ToString());
                      return;
                  }
                  DeleteChoicesContainer();
              }
          }
          [System.ComponentModel.Category("LinIfInternalPdu")]
          [System.ComponentModel.Description("Represents a Diagnostic or Configuration frame : no Message ID (no PduId).")]
          [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:c7234bdf-9568-47b4-b4d2-949c9aacde75")]
          [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("LinIfInternalPdu")]
          [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
          [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
          [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfInternalPdu")]
          [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
          [System.ComponentModel.Browsable(false)]
          public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ILinIfInternalPdu> LinIfInternalPdu
          {
              get
              {
                  return  _LinIfInternalPdu;
              }
          }
          [System.ComponentModel.Category("LinIfRxPdu")]
          [System.ComponentModel.Description("represents a received PDU/frame")]
          [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:5cd2fc2a-70ed-4db5-8a07-942acefb75ac")]
          [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("LinIfRxPdu")]
          [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
          [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
          [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu")]
          [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
          [System.ComponentModel.Browsable(false)]
          public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ILinIfRxPdu> LinIfRxPdu
          {
              get
              {
                  return  _LinIfRxPdu;
              }
          }
          [System.ComponentModel.Category("LinIfSlaveToSlavePdu")]
          [System.ComponentModel.Description("represents a slave-to-slave PDU/frame. Master does only send the header but doesn\'t receive the response.\r\n\r\n                                                        Added for completeness")]
          [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:ff77fc02-d14e-4efd-b793-f59a5fb7b3f7")]
          [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("LinIfSlaveToSlavePdu")]
          [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
          [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
          [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfSlaveToSlavePdu")]
          [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
          [System.ComponentModel.Browsable(false)]
          public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ILinIfSlaveToSlavePdu> LinIfSlaveToSlavePdu
          {
              get
              {
                  return  _LinIfSlaveToSlavePdu;
              }
          }
          [System.ComponentModel.Category("LinIfTxPdu")]
          [System.ComponentModel.Description("represents a transmitted PDU/frame")]
          [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:0491b195-08e2-44b9-98c5-9fe418f21184")]
          [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("LinIfTxPdu")]
          [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
          [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
          [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu")]
          [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
          [System.ComponentModel.Browsable(false)]
          public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ILinIfTxPdu> LinIfTxPdu
          {
              get
              {
                  return  _LinIfTxPdu;
              }
          }
          
          private void _init()
          {
              this._LinIfInternalPdu = new torneTec.CmnEcuConfigBaseServices.Containers<LinIfInternalPdu, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ILinIfInternalPdu>(this, false);
              this._LinIfRxPdu = new torneTec.CmnEcuConfigBaseServices.Containers<LinIfRxPdu, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ILinIfRxPdu>(this, false);
              this._LinIfSlaveToSlavePdu = new torneTec.CmnEcuConfigBaseServices.Containers<LinIfSlaveToSlavePdu, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ILinIfSlaveToSlavePdu>(this, false);
              this._LinIfTxPdu = new torneTec.CmnEcuConfigBaseServices.Containers<LinIfTxPdu, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ILinIfTxPdu>(this, false);
          }
          public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
          {
              return propertyInformation;
          }
          private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                  new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("LinIfInternalPdu", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] {
                              "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfInternalPdu"}),
                  new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("LinIfRxPdu", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] {
                              "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu"}),
                  new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("LinIfSlaveToSlavePdu", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] {
                              "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfSlaveToSlavePdu"}),
                  new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("LinIfTxPdu", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] {
                              "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu"})};
          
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
