#pragma warning disable 847, 1591

using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
  [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [CategoryAttribute("Dio")]
  [DescriptionAttribute("Configuration of the Dio (Digital IO) module.")]
  [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:025446b7-4970-4e49-a4af-fa118fbec5f6")]
  [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("Dio")]
  [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("0")]
  [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
  [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Dio")]
  [torneTec.CmnEcuConfigBaseServices.SupportedConfigVariant("VARIANT-POST-BUILD")]
  [torneTec.CmnEcuConfigBaseServices.SupportedConfigVariant("VARIANT-PRE-COMPILE")]
  public class Dio :
    torneTec.CmnEcuConfigBaseServices.Module,
    Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IDio,
    Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IDio_DioConfig,
    Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IDio_DioGeneral
  {
    #region Fields

    torneTec.CmnEcuConfigBaseServices.Container<DioConfig> _DioConfig;
    torneTec.CmnEcuConfigBaseServices.Container<DioGeneral> _DioGeneral;

    #endregion

    #region Constructor
    /// <summary>
    /// Constructor used by the ModuleManager.
    /// </summary>
    /// <param name="moduleManager">The ModuleManager of this module.</param>
    public Dio(torneTec.CmnEcuConfigBaseServices.ModuleManager moduleManager)
      : base(moduleManager)
    {
      NamespaceURI = "http://autosar.org/schema/r4.0";
      SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
      RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Dio";
      DefinitionReference = "/torneTec_Sim/Dio";
      parameterDefinitionVersion = "3.3.0";

      _DioConfig = new torneTec.CmnEcuConfigBaseServices.Container<DioConfig>(this);
      _DioGeneral = new torneTec.CmnEcuConfigBaseServices.Container<DioGeneral>(this);

    }
    #endregion
    
    #region Implemented interface

    /// <summary>
    /// The ECU configuration interface implemented by this module.
    /// </summary>
    public override Type ImplementedInterface
    {
      get { return typeof(Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IDio); }
    }
    #endregion


    #region Containers

    /// <summary>
    /// This container contains the configuration parameters and sub containers of the AUTOSAR DIO module.
    /// </summary>
    [CategoryAttribute("DioConfig")]
    [DescriptionAttribute("This container contains the configuration parameters and sub containers of the AUTOSAR DIO module.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:d51553c5-6ece-4e68-b9bc-96161ab6858c")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("DioConfig")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Dio/DioConfig")]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.SubContainer)]
    [BrowsableAttribute(false)]
    public Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IDioConfig DioConfig
    {
      get { return _DioConfig.Item; }
    }

    /// <summary>
    /// General DIO module configuration parameters. 
    /// </summary>
    [CategoryAttribute("DioGeneral")]
    [DescriptionAttribute("General DIO module configuration parameters.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:b45dcdec-0463-4b4c-b0cd-7ed113397e2d")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("DioGeneral")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Dio/DioGeneral")]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.SubContainer)]
    [BrowsableAttribute(false)]
    public Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IDioGeneral DioGeneral
    {
      get { return _DioGeneral.Item; }
    }
    #endregion

    /// <summary>
    /// For internal use only!
    /// </summary>
    /// <returns>For internal use only!</returns>
    public override IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]
      {
        new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("DioConfig", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.SubContainer, new string[] {"/torneTec_Sim/Dio/DioConfig"}),
        new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("DioGeneral", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.SubContainer, new string[] {"/torneTec_Sim/Dio/DioGeneral"})
      };
      }
}

#pragma warning restore 847, 1591
