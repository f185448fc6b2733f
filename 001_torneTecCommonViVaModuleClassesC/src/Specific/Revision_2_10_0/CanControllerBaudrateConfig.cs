using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
using System.Collections.Generic;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
  /// <summary>
  /// This container contains bit timing related configuration parameters of the CAN controller(s).
  /// </summary>
  [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:72b85a56-8d38-464c-8352-16b834511bd9")]
  [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanControllerBaudrateConfig")]
  [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
  [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
  [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [System.ComponentModel.Browsable(false)]
  [System.ComponentModel.CategoryAttribute("CanControllerBaudrateConfig")]
  [System.ComponentModel.DescriptionAttribute("This container contains bit timing related configuration parameters of the CAN controller(s).")]
  [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.Module)]
  public class CanControllerBaudrateConfig : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.ICanControllerBaudrateConfig, torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IModulePart, torneTec.CmnEcuConfigBaseServices.IApplyCancel, torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider
  {
    private torneTec.CmnEcuConfigBaseServices.Parameter<long> _CanControllerBaudRate;
    private torneTec.CmnEcuConfigBaseServices.Parameter<long> _CanControllerBaudRateConfigID;
    private torneTec.CmnEcuConfigBaseServices.Parameter<long> _CanControllerPropSeg;
    private torneTec.CmnEcuConfigBaseServices.Parameter<long> _CanControllerSeg1;
    private torneTec.CmnEcuConfigBaseServices.Parameter<long> _CanControllerSeg2;
    private torneTec.CmnEcuConfigBaseServices.Parameter<long> _CanControllerSyncJumpWidth;
    private torneTec.CmnEcuConfigBaseServices.Containers<CanControllerFdBaudrateConfig, ICanControllerFdBaudrateConfig> _CanControllerFdBaudrateConfig;

    /// <summary>
    /// Specifies the baudrate of the controller in kbps.
    /// </summary>
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerBaudRate")]
    [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("2000")]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Parameter)]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Integer)]
    [System.ComponentModel.DefaultValueAttribute("")]
    [System.ComponentModel.DescriptionAttribute("Specifies the baudrate of the controller in kbps.")]
    [System.ComponentModel.CategoryAttribute("CanControllerBaudrateConfig")]
    public long CanControllerBaudRate
    {
      get
      {
        return _CanControllerBaudRate.GetValue();
      }
      set
      {
        _CanControllerBaudRate.SetValue(value);
      }
    }
    
    /// <summary>
    /// Uniquely identifies a specific baud rate configuration. This ID is used by SetBaudrate API.
    /// </summary>
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerBaudRateConfigID")]
    [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("65535")]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Parameter)]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Integer)]
    [System.ComponentModel.DefaultValueAttribute("0")]
    [System.ComponentModel.DescriptionAttribute("Uniquely identifies a specific baud rate configuration. This ID is used by SetBaudrate API.")]
    [System.ComponentModel.CategoryAttribute("CanControllerBaudrateConfig")]
    public long CanControllerBaudRateConfigID
    {
      get
      {
        return _CanControllerBaudRateConfigID.GetValue();
      }
      set
      {
        _CanControllerBaudRateConfigID.SetValue(value);
      }
    }
    
    /// <summary>
    /// Specifies propagation delay in time quantas.
    /// </summary>
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerPropSeg")]
    [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255")]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Parameter)]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Integer)]
    [System.ComponentModel.DefaultValueAttribute("")]
    [System.ComponentModel.DescriptionAttribute("Specifies propagation delay in time quantas.")]
    [System.ComponentModel.CategoryAttribute("CanControllerBaudrateConfig")]
    public long CanControllerPropSeg
    {
      get
      {
        return _CanControllerPropSeg.GetValue();
      }
      set
      {
        _CanControllerPropSeg.SetValue(value);
      }
    }
    
    /// <summary>
    /// Specifies phase segment 1 in time quantas.
    /// </summary>
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerSeg1")]
    [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255")]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Parameter)]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Integer)]
    [System.ComponentModel.DefaultValueAttribute("")]
    [System.ComponentModel.DescriptionAttribute("Specifies phase segment 1 in time quantas.")]
    [System.ComponentModel.CategoryAttribute("CanControllerBaudrateConfig")]
    public long CanControllerSeg1
    {
      get
      {
        return _CanControllerSeg1.GetValue();
      }
      set
      {
        _CanControllerSeg1.SetValue(value);
      }
    }
    
    /// <summary>
    /// Specifies phase segment 2 in time quantas.
    /// </summary>
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerSeg2")]
    [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255")]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Parameter)]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Integer)]
    [System.ComponentModel.DefaultValueAttribute("")]
    [System.ComponentModel.DescriptionAttribute("Specifies phase segment 2 in time quantas.")]
    [System.ComponentModel.CategoryAttribute("CanControllerBaudrateConfig")]
    public long CanControllerSeg2
    {
      get
      {
        return _CanControllerSeg2.GetValue();
      }
      set
      {
        _CanControllerSeg2.SetValue(value);
      }
    }
    
    /// <summary>
    /// Specifies the synchronization jump width for the controller in time quantas.
    /// </summary>
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerSyncJumpWidth")]
    [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255")]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Parameter)]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Integer)]
    [System.ComponentModel.DefaultValueAttribute("")]
    [System.ComponentModel.DescriptionAttribute("Specifies the synchronization jump width for the controller in time quantas.")]
    [System.ComponentModel.CategoryAttribute("CanControllerBaudrateConfig")]
    public long CanControllerSyncJumpWidth
    {
      get
      {
        return _CanControllerSyncJumpWidth.GetValue();
      }
      set
      {
        _CanControllerSyncJumpWidth.SetValue(value);
      }
    }

    /// <summary>
    /// This optional container contains bit timing related configuration parameters of the CAN controller(s) for payload and CRC of a CAN FD frame. If this container exists the controller supports CAN FD frames.
    /// </summary>
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:99338217-cc02-4f69-8b9b-af19632d52c8")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanControllerFdBaudrateConfig")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig")]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Container)]
    [System.ComponentModel.Browsable(false)]
    [System.ComponentModel.DescriptionAttribute("This optional container contains bit timing related configuration parameters of the CAN controller(s) for payload and CRC of a CAN FD frame. If this container exists the controller supports CAN FD frames.")]
    [System.ComponentModel.CategoryAttribute("CanControllerFdBaudrateConfig")]
    public torneTec.CmnEcuConfigBaseServices.IContainers<ICanControllerFdBaudrateConfig> CanControllerFdBaudrateConfig
    {
      get
      {
        return _CanControllerFdBaudrateConfig;
      }
    }

    /// <summary>
    /// Default constructor, sets initial values.
    /// </summary>
    public CanControllerBaudrateConfig() : base()
    {
      _init();
    }

    /// <summary>
    /// Constructor. Creates the container object.
    /// </summary>
    /// <param name="parent">The parent container.</param>
    /// <param name="name">The name of the container.</param>
    public CanControllerBaudrateConfig(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
      base(parent, name)
    {
      _init();
    }

    /// <summary>
    /// Initialize the container.
    /// </summary>
    private void _init()
    {
      _CanControllerBaudRate = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "CanControllerBaudRate");
      _CanControllerBaudRateConfigID = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "CanControllerBaudRateConfigID");
      _CanControllerBaudRateConfigID.SetValue(((long)(0)));
      _CanControllerPropSeg = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "CanControllerPropSeg");
      _CanControllerSeg1 = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "CanControllerSeg1");
      _CanControllerSeg2 = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "CanControllerSeg2");
      _CanControllerSyncJumpWidth = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "CanControllerSyncJumpWidth");
      _CanControllerFdBaudrateConfig = new torneTec.CmnEcuConfigBaseServices.Containers<CanControllerFdBaudrateConfig, ICanControllerFdBaudrateConfig>(this, false);
    }

    /// <inheritdoc/>
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
    {
      new ContainerPropertyInformation("CanControllerBaudRate", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerBaudRate" }),
      new ContainerPropertyInformation("CanControllerBaudRateConfigID", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerBaudRateConfigID" }),
      new ContainerPropertyInformation("CanControllerPropSeg", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerPropSeg" }),
      new ContainerPropertyInformation("CanControllerSeg1", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerSeg1" }),
      new ContainerPropertyInformation("CanControllerSeg2", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerSeg2" }),
      new ContainerPropertyInformation("CanControllerSyncJumpWidth", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerSyncJumpWidth" }),
      new ContainerPropertyInformation("CanControllerFdBaudrateConfig", EnumPropertyType.Container, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig" })
    };

    /// <inheritdoc/>
    void IModuleContainer.SetName(string name)
    {
      base.SetName(name);
    }

    /// <inheritdoc/>
    bool IModuleContainer.CheckSetName(string name)
    {
      return base.CheckSetName(name);
    }

    /// <inheritdoc/>
    string IModuleContainer.DefinitionReference
    {
      get
      {
        return base.DefinitionReference;
      }
    }

    /// <inheritdoc/>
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
