using System;
using System.Collections.Generic;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
  [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [System.ComponentModel.Category("SpiGeneral")]
  [System.ComponentModel.Description("General configuration settings for SPI-Handler")]
  [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:c5c72683-2665-4856-8376-1b9bc7f9141f")]
  [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("SpiGeneral")]
  [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
  [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
  [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiGeneral")]
  [System.ComponentModel.Browsable(false)]
  [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.instance)]
  public class SpiGeneral: torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.ISpiGeneral
  {
    public SpiGeneral()
    {
      _init();
    }
    public SpiGeneral(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
    :
        base(parent, name)
    {
      _init();
    }
    private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _SpiCancelApi;
    [System.ComponentModel.Category("SpiGeneral")]
    [System.ComponentModel.Description("Switches the Spi_Cancel function ON or OFF.")]
    [System.ComponentModel.DefaultValue("")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiGeneral/SpiCancelApi")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.boolean)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.global)]
    public bool SpiCancelApi
    {
      get
      {
        return _SpiCancelApi.GetValue();
      }
      set
      {
        _SpiCancelApi.SetValue(value);
      }
    }

    private torneTec.CmnEcuConfigBaseServices.Parameter<long> _SpiChannelBuffersAllowed;
    [System.ComponentModel.Category("SpiGeneral")]
    [System.ComponentModel.Description("Selects the SPI Handler/Driver Channel Buffers usage allowed and")]
    [System.ComponentModel.DefaultValue("")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiGeneral/SpiChannelBuffersAllowed")]
    [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("2")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.integer)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.global)]
    public long SpiChannelBuffersAllowed
    {
      get
      {
        return _SpiChannelBuffersAllowed.GetValue();
      }
      set
      {
        _SpiChannelBuffersAllowed.SetValue(value);
      }
    }

    private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _SpiDevErrorDetect;
    [System.ComponentModel.Category("SpiGeneral")]
    [System.ComponentModel.Description("Switches the development error detection and notification on or off.")]
    [System.ComponentModel.DefaultValue("false")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiGeneral/SpiDevErrorDetect")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.boolean)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.global)]
    public bool SpiDevErrorDetect
    {
      get
      {
        return _SpiDevErrorDetect.GetValue();
      }
      set
      {
        _SpiDevErrorDetect.SetValue(value);
      }
    }

    private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _SpiHwStatusApi;
    [System.ComponentModel.Category("SpiGeneral")]
    [System.ComponentModel.Description("Switches the Spi_GetHWUnitStatus function ON or OFF.")]
    [System.ComponentModel.DefaultValue("")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiGeneral/SpiHwStatusApi")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.boolean)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.global)]
    public bool SpiHwStatusApi
    {
      get
      {
        return _SpiHwStatusApi.GetValue();
      }
      set
      {
        _SpiHwStatusApi.SetValue(value);
      }
    }

    private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _SpiInterruptibleSeqAllowed;
    [System.ComponentModel.Category("SpiGeneral")]
    [System.ComponentModel.Description("Switches the Interruptible Sequences handling functionality ON or OFF.")]
    [System.ComponentModel.DefaultValue("")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiGeneral/SpiInterruptibleSeqAllowed")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.boolean)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.global)]
    public bool SpiInterruptibleSeqAllowed
    {
      get
      {
        return _SpiInterruptibleSeqAllowed.GetValue();
      }
      set
      {
        _SpiInterruptibleSeqAllowed.SetValue(value);
      }
    }

    private torneTec.CmnEcuConfigBaseServices.Parameter<long> _SpiLevelDelivered;
    [System.ComponentModel.Category("SpiGeneral")]
    [System.ComponentModel.Description("Selects the SPI Handler/Driver level of scalable functionality that is")]
    [System.ComponentModel.DefaultValue("")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiGeneral/SpiLevelDelivered")]
    [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("2")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.integer)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.global)]
    public long SpiLevelDelivered
    {
      get
      {
        return _SpiLevelDelivered.GetValue();
      }
      set
      {
        _SpiLevelDelivered.SetValue(value);
      }
    }

    private torneTec.CmnEcuConfigBaseServices.Parameter<Nullable<double>> _SpiMainFunctionPeriod;
    [System.ComponentModel.Category("SpiGeneral")]
    [System.ComponentModel.Description("This parameter defines the cycle time of the function Spi_MainFunction_Handling in seconds. The parameter is not used by the driver it self, but it is used by upper layer.")]
    [System.ComponentModel.DefaultValue("0.01")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiGeneral/SpiMainFunctionPeriod")]
    [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.@float)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.global)]
    public Nullable<double> SpiMainFunctionPeriod
    {
      get
      {
        return _SpiMainFunctionPeriod.GetValue();
      }
      set
      {
        _SpiMainFunctionPeriod.SetValue(value);
      }
    }

    private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _SpiSupportConcurrentSyncTransmit;
    [System.ComponentModel.Category("SpiGeneral")]
    [System.ComponentModel.Description("Specifies whether concurrent Spi_SyncTransmit() calls for different sequences shall be configurable.")]
    [System.ComponentModel.DefaultValue("")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiGeneral/SpiSupportConcurrentSyncTransmit")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.boolean)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.global)]
    public bool SpiSupportConcurrentSyncTransmit
    {
      get
      {
        return _SpiSupportConcurrentSyncTransmit.GetValue();
      }
      set
      {
        _SpiSupportConcurrentSyncTransmit.SetValue(value);
      }
    }

    private torneTec.CmnEcuConfigBaseServices.Parameters<string> _SpiUserCallbackHeaderFile;
    [System.ComponentModel.Category("SpiGeneral")]
    [System.ComponentModel.Description("Header file name which will be included by the Spi. The value of this parameter shall be used as h-char-sequence or q-char-sequence according to ISO C90 section 6.10.2 source file inclusion. The parameter value MUST NOT represent a path, since ISO C90 does not specify how such a path is treated (i.e., this is implementation defined (and additionally depends on the operating system and the underlying file system)).")]
    [System.ComponentModel.DefaultValue("")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiGeneral/SpiUserCallbackHeaderFile")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    [System.ComponentModel.DisplayName("SpiUserCallbackHeaderFile [0...inf]")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.@string)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.global)]
    public torneTec.CmnEcuConfigBaseServices.IParameters<string> SpiUserCallbackHeaderFile
    {
      get
      {
        return _SpiUserCallbackHeaderFile;
      }
    }

    private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _SpiVersionInfoApi;
    [System.ComponentModel.Category("SpiGeneral")]
    [System.ComponentModel.Description("Switches the Spi_GetVersionInfo function ON or OFF.")]
    [System.ComponentModel.DefaultValue("false")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiGeneral/SpiVersionInfoApi")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.boolean)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.global)]
    public bool SpiVersionInfoApi
    {
      get
      {
        return _SpiVersionInfoApi.GetValue();
      }
      set
      {
        _SpiVersionInfoApi.SetValue(value);
      }
    }

    private void _init()
    {
      _SpiCancelApi = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "SpiCancelApi");

      _SpiChannelBuffersAllowed = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "SpiChannelBuffersAllowed");

      _SpiDevErrorDetect = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "SpiDevErrorDetect");
      _SpiDevErrorDetect.SetValue(false);

      _SpiHwStatusApi = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "SpiHwStatusApi");

      _SpiInterruptibleSeqAllowed = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "SpiInterruptibleSeqAllowed");

      _SpiLevelDelivered = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "SpiLevelDelivered");

      _SpiMainFunctionPeriod = new torneTec.CmnEcuConfigBaseServices.Parameter<Nullable<double>>(this, "SpiMainFunctionPeriod");

      _SpiSupportConcurrentSyncTransmit = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "SpiSupportConcurrentSyncTransmit");

      _SpiUserCallbackHeaderFile = new torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "SpiUserCallbackHeaderFile", false);

      _SpiVersionInfoApi = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "SpiVersionInfoApi");
      _SpiVersionInfoApi.SetValue(false);
    }

    public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }
    private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
      new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SpiCancelApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.global, new string[] {
        "/torneTec_Sim/Spi/SpiGeneral/SpiCancelApi"}),
      new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SpiChannelBuffersAllowed", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.global, new string[] {
        "/torneTec_Sim/Spi/SpiGeneral/SpiChannelBuffersAllowed"}),
      new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SpiDevErrorDetect", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.global, new string[] {
        "/torneTec_Sim/Spi/SpiGeneral/SpiDevErrorDetect"}),
      new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SpiHwStatusApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.global, new string[] {
        "/torneTec_Sim/Spi/SpiGeneral/SpiHwStatusApi"}),
      new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SpiInterruptibleSeqAllowed", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.global, new string[] {
        "/torneTec_Sim/Spi/SpiGeneral/SpiInterruptibleSeqAllowed"}),
      new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SpiLevelDelivered", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.global, new string[] {
        "/torneTec_Sim/Spi/SpiGeneral/SpiLevelDelivered"}),
      new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SpiMainFunctionPeriod", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.global, new string[] {
        "/torneTec_Sim/Spi/SpiGeneral/SpiMainFunctionPeriod"}),
      new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SpiSupportConcurrentSyncTransmit", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.global, new string[] {
        "/torneTec_Sim/Spi/SpiGeneral/SpiSupportConcurrentSyncTransmit"}),
      new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SpiUserCallbackHeaderFile", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.global, new string[] {
        "/torneTec_Sim/Spi/SpiGeneral/SpiUserCallbackHeaderFile"}),
      new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SpiVersionInfoApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.global, new string[] {
        "/torneTec_Sim/Spi/SpiGeneral/SpiVersionInfoApi"}),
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
