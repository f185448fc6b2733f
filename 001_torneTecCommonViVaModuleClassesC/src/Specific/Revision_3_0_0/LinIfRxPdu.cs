  namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
  {
      using System.Collections;
      using System.Collections.Generic;
      using System.ComponentModel;
      using torneTec.Common.ViVaModuleInterfaces.Interfaces;
      using torneTec.CmnEcuConfigBaseServices;

      [System.ComponentModel.Category(@"LinIfRxPdu")]
      [System.ComponentModel.Description(@"represents a received PDU/frame")]
      [torneTec.CmnEcuConfigBaseServices.UUIDAttribute(@"DSECUC:5cd2fc2a-70ed-4db5-8a07-942acefb75ac")]
      [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute(@"LinIfRxPdu")]
      [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"0")]
      [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
      [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu")]
      [System.CodeDom.Compiler.GeneratedCode(@"torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
      [System.ComponentModel.Browsable(false)]
      [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Module)]
      public class LinIfRxPdu : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ILinIfRxPdu
      {
          
          private torneTec.CmnEcuConfigBaseServices.Parameter<long> _LinIfRxPduId;
          private torneTec.CmnEcuConfigBaseServices.Parameter<string> _LinIfRxTargetPduName;
          private torneTec.CmnEcuConfigBaseServices.Parameter<string> _LinIfRxPduRef;
          public LinIfRxPdu()
          {
              _init();
          }
          public LinIfRxPdu(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
          : 
              base(parent, name)
          {
              _init();
          }
          [System.ComponentModel.Category("LinIfRxPdu")]
          [System.ComponentModel.Description("dentifier of the frame for the LIN Interface")]
          [System.ComponentModel.DefaultValue("0")]
          [torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
          [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
          [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
          [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu/LinIfRxPduId")]
          [torneTec.CmnEcuConfigBaseServices.MinValueAttribute(@"-9223372036854775808")]
          [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute(@"9223372036854775807")]
          [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
          [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.IntegerLabel)]
          [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
          public long LinIfRxPduId
          {
              get
              {
                  return  this._LinIfRxPduId.GetValue();
              }
              set
              {
                  _LinIfRxPduId.SetValue(value);
              }
          }
          [System.ComponentModel.Category("LinIfRxPdu")]
          [System.ComponentModel.Description("Name of the Pdu in the upper layer.")]
          [System.ComponentModel.DefaultValue("")]
          [torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"DSPACESIM_ECUC")]
          [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"0")]
          [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
          [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu/LinIfRxTargetPduName")]
          [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
          [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.CString)]
          [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
          public string LinIfRxTargetPduName
          {
              get
              {
                  return  this._LinIfRxTargetPduName.GetValue();
              }
              set
              {
                  _LinIfRxTargetPduName.SetValue(value);
              }
          }
          [System.ComponentModel.Category("LinIfRxPdu")]
          [System.ComponentModel.Description("Reference to the PDU that is received in this frame.")]
          [System.ComponentModel.DefaultValue("")]
          [torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
          [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
          [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
          [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu/LinIfRxPduRef")]
          [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
          [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ReferenceBaseProperty)]
          [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute(@"/AUTOSAR/EcucDefs/EcuC/EcucPduCollection/Pdu", "ECUC-PARAM-CONF-CONTAINER-DEF")]
          public string LinIfRxPduRef
          {
              get
              {
                  return  this._LinIfRxPduRef.GetValue();
              }
              set
              {
                  _LinIfRxPduRef.SetValue(value);
              }
          }
          
          private void _init()
          {
              this._LinIfRxPduId = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "LinIfRxPduId");
              this._LinIfRxPduId.SetValue(0);
              this._LinIfRxTargetPduName = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "LinIfRxTargetPduName");
              this._LinIfRxPduRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "LinIfRxPduRef");
          }
          public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
          {
              return propertyInformation;
          }
          private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                  new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("LinIfRxPduId", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {
                              "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu/LinIfRxPduId"}),
                  new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("LinIfRxTargetPduName", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {
                              "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu/LinIfRxTargetPduName"}),
                  new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("LinIfRxPduRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ReferenceBaseProperty, new string[] {
                              "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu/LinIfRxPduRef"})};
          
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
