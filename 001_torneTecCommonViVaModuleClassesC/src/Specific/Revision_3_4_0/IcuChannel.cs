  namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
  {
      [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
      [System.ComponentModel.Category("IcuChannel")]
      [System.ComponentModel.Description("Configuration of an individual ICU channel.")]
      [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:9c878a7b-8c46-4efd-a04d-441adce7f5ac")]
      [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("IcuChannel")]
      [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
      [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
      [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel")]
      [System.ComponentModel.Browsable(false)]
      [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.VC)]
      public class IcuChannel : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IIcuChannel
      {
          private torneTec.CmnEcuConfigBaseServices.Parameter<long> _IcuChannelId;
          private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumIcuDefaultStartEdge> _IcuDefaultStartEdge;
          private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumIcuMeasurementMode> _IcuMeasurementMode;
          private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _IcuWakeupCapability;
          private torneTec.CmnEcuConfigBaseServices.Parameters<string> _IcuChannelEcucPartitionRef;
          private torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0.IcuSignalEdgeDetection, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IIcuSignalEdgeDetection> _IcuSignalEdgeDetection;
          private torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0.IcuSignalMeasurement, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IIcuSignalMeasurement> _IcuSignalMeasurement;
          private torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0.IcuTimestampMeasurement, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IIcuTimestampMeasurement> _IcuTimestampMeasurement;
          private torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0.IcuWakeup, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IIcuWakeup> _IcuWakeup;
          public IcuChannel()
          {
              _init();
          }
          public IcuChannel(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) :
                  base(parent, name)
          {
              _init();
          }
          [System.ComponentModel.Category("IcuChannel")]
          [System.ComponentModel.Description("Channel Id of the ICU channel. This value will be assigned to the symbolic name derived of the IcuChannel container short name.")]
          [System.ComponentModel.DefaultValue("")]
          [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
          [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
          [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
          [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuChannelId")]
          [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
          [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("65535")]
          [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
          [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Int)]
          [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
          public long IcuChannelId
          {
              get
              {
                  return _IcuChannelId.GetValue();
              }
              set
              {
                  _IcuChannelId.SetValue(value);
              }
          }

          [System.ComponentModel.Category("IcuChannel")]
          [System.ComponentModel.Description("Configures the default-activation-edge which shall be used for this channel if there was no activation-edge configured by the call of service Icu_SetActivationCondition().")]
          [System.ComponentModel.DefaultValue("")]
          [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
          [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
          [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
          [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuDefaultStartEdge")]
          [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
          [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enum)]
          [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
          public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumIcuDefaultStartEdge IcuDefaultStartEdge
          {
              get
              {
                  return _IcuDefaultStartEdge.GetValue();
              }
              set
              {
                  _IcuDefaultStartEdge.SetValue(value);
              }
          }

          [System.ComponentModel.Category("IcuChannel")]
          [System.ComponentModel.Description("Configures the measurement mode of this channel.")]
          [System.ComponentModel.DefaultValue("")]
          [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
          [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
          [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
          [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuMeasurementMode")]
          [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
          [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enum)]
          [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
          public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumIcuMeasurementMode IcuMeasurementMode
          {
              get
              {
                  return _IcuMeasurementMode.GetValue();
              }
              set
              {
                  _IcuMeasurementMode.SetValue(value);
              }
          }

          [System.ComponentModel.Category("IcuChannel")]
          [System.ComponentModel.Description("Information about the wakeup-capability of this channel.")]
          [System.ComponentModel.DefaultValue("")]
          [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
          [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
          [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
          [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuWakeupCapability")]
          [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
          [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Bool)]
          [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
          public bool IcuWakeupCapability
          {
              get
              {
                  return _IcuWakeupCapability.GetValue();
              }
              set
              {
                  _IcuWakeupCapability.SetValue(value);
              }
          }

          [System.ComponentModel.Category("IcuChannel")]
          [System.ComponentModel.Description("Maps an ICU channel to zero or multiple ECUC partitions to limit the access to this channel. The ECUC partitions referenced are a subset of the ECUC partitions where the ICU driver is mapped to.Tags: atp.Status=draft")]
          [System.ComponentModel.DefaultValue("")]
          [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
          [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
          [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
          [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuChannelEcucPartitionRef")]
          [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
          [System.ComponentModel.DisplayName("IcuChannelEcucPartitionRef [0...inf]")]
          [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Ref)]
          [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ParameterRef)]
          [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
          public torneTec.CmnEcuConfigBaseServices.IParameters<string> IcuChannelEcucPartitionRef
          {
              get
              {
                  return _IcuChannelEcucPartitionRef;
              }
          }

          [System.ComponentModel.Category("IcuSignalEdgeDetection")]
          [System.ComponentModel.Description("This container contains the configuration (parameters) in case the measurement mode is IcuSignalEdgeDetection")]
          [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:023030c3-3aec-4ff2-bfd3-17d49a808789")]
          [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("IcuSignalEdgeDetection")]
          [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
          [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
          [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalEdgeDetection")]
          [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
          [System.ComponentModel.Browsable(false)]
          public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IIcuSignalEdgeDetection> IcuSignalEdgeDetection
          {
              get
              {
                  return _IcuSignalEdgeDetection;
              }
          }

          [System.ComponentModel.Category("IcuSignalMeasurement")]
          [System.ComponentModel.Description("This container contains the configuration (parameters) in case the measurement mode is IcuSignalMeasurement")]
          [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:c1b9bf2e-954e-4c4d-af6f-3482e14e7ee9")]
          [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("IcuSignalMeasurement")]
          [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
          [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
          [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement")]
          [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
          [System.ComponentModel.Browsable(false)]
          public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IIcuSignalMeasurement> IcuSignalMeasurement
          {
              get
              {
                  return _IcuSignalMeasurement;
              }
          }

          [System.ComponentModel.Category("IcuTimestampMeasurement")]
          [System.ComponentModel.Description("This container contains the configuration (parameters) in case the measurement mode is IcuTimestamp")]
          [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:a4256284-f672-4419-a172-c069f4c6b99a")]
          [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("IcuTimestampMeasurement")]
          [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
          [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
          [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuTimestampMeasurement")]
          [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
          [System.ComponentModel.Browsable(false)]
          public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IIcuTimestampMeasurement> IcuTimestampMeasurement
          {
              get
              {
                  return _IcuTimestampMeasurement;
              }
          }

          [System.ComponentModel.Category("IcuWakeup")]
          [System.ComponentModel.Description("This container contains the configuration (parameters) needed to configure a wakeup capable channel")]
          [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:3101df3c-b32c-487d-8b93-964a3efeab8f")]
          [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("IcuWakeup")]
          [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
          [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
          [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuWakeup")]
          [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
          [System.ComponentModel.Browsable(false)]
          public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IIcuWakeup> IcuWakeup
          {
              get
              {
                  return _IcuWakeup;
              }
          }

          private void _init()
          {
              _IcuChannelId = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "IcuChannelId");
              _IcuDefaultStartEdge = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumIcuDefaultStartEdge>(this, "IcuDefaultStartEdge");
              _IcuMeasurementMode = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumIcuMeasurementMode>(this, "IcuMeasurementMode");
              _IcuWakeupCapability = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "IcuWakeupCapability");
              _IcuChannelEcucPartitionRef = new torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "IcuChannelEcucPartitionRef", false);
              _IcuSignalEdgeDetection = new torneTec.CmnEcuConfigBaseServices.Containers<Classes.Specific.Revision_3_4_0.IcuSignalEdgeDetection, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IIcuSignalEdgeDetection>(this, false);
              _IcuSignalMeasurement = new torneTec.CmnEcuConfigBaseServices.Containers<Classes.Specific.Revision_3_4_0.IcuSignalMeasurement, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IIcuSignalMeasurement>(this, false);
              _IcuTimestampMeasurement = new torneTec.CmnEcuConfigBaseServices.Containers<Classes.Specific.Revision_3_4_0.IcuTimestampMeasurement, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IIcuTimestampMeasurement>(this, false);
              _IcuWakeup = new torneTec.CmnEcuConfigBaseServices.Containers<Classes.Specific.Revision_3_4_0.IcuWakeup, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IIcuWakeup>(this, false);
          }
          public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
              => propertyInformation;
          private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
      new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("IcuChannelId", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new [] { "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuChannelId" }),new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("IcuDefaultStartEdge", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new [] { "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuDefaultStartEdge" }),new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("IcuMeasurementMode", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new [] { "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuMeasurementMode" }),new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("IcuWakeupCapability", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new [] { "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuWakeupCapability" }),new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("IcuChannelEcucPartitionRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ParameterRef, new [] { "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuChannelEcucPartitionRef" }),new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("IcuSignalEdgeDetection", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new [] { "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalEdgeDetection" }),new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("IcuSignalMeasurement", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new [] { "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement" }),new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("IcuTimestampMeasurement", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new [] { "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuTimestampMeasurement" }),new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("IcuWakeup", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new [] { "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuWakeup" })                    };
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
