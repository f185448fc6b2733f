namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
  using System.Collections.Generic;
  using System.ComponentModel;
  using torneTec.CmnEcuConfigBaseServices;
  using torneTec.Common;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;
  ///<summary>
  ///<para>
  ///This container holds the configuration of a single CAN Driver.
  ///</para>
  ///</summary>
  [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [System.ComponentModel.Category("Can")]
  [System.ComponentModel.Description("This container holds the configuration of a single CAN Driver.")]
  [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:a0cdfb22-0016-42f7-bca9-e4439a34ab37")]
  [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("Can")]
  [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
  [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
  [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can")]
  [torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
  [torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
  public class Can : torneTec.CmnEcuConfigBaseServices.Module, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.ICan
  {
    /// <summary>Type-safe access to the Container&apos;CanConfigSet&apos;.</summary>
    private torneTec.CmnEcuConfigBaseServices.Container<CanConfigSet> _CanConfigSet;
    /// <summary>Type-safe access to the Container&apos;CanGeneral&apos;.</summary>
    private torneTec.CmnEcuConfigBaseServices.Container<CanGeneral> _CanGeneral;
    public Can(torneTec.CmnEcuConfigBaseServices.ModuleManager moduleManager) : base(moduleManager)
    {
      this.NamespaceURI = "http://autosar.org/schema/r4.0";
      this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
      this.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Can";
      this.DefinitionReference = "/torneTec_Sim/Can";
      this.parameterDefinitionVersion = "2.8.0";
      this._CanConfigSet = new torneTec.CmnEcuConfigBaseServices.Container<CanConfigSet>(this);
      this._CanGeneral = new torneTec.CmnEcuConfigBaseServices.Container<CanGeneral>(this);
    }
    public override System.Type ImplementedInterface
    {
      get { return typeof(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.ICan); }
    }
    ///<summary>
    ///The sub container with short name &apos;CanConfigSet&apos; which corresponds to &apos;/torneTec_Sim/Can/CanConfigSet&apos;.
    ///<para>
    ///Definition:
    ///<para></para>
    ///This container contains the configuration parameters and sub containers of the AUTOSAR Can module.
    ///</para>
    ///<para>
    ///Multiplicity: 
    ///<para></para>
    ///min=1, max=1
    ///</para>
    ///</summary>
    [System.ComponentModel.Category("CanConfigSet")]
    [System.ComponentModel.Description("This container contains the configuration parameters and sub containers of the AUTOSAR Can module.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:31828723-6124-4ef8-92bc-dbcbe0e993b3")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanConfigSet")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet")]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ModuleDef)]
    [System.ComponentModel.Browsable(false)]
    public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.ICanConfigSet CanConfigSet
    {
      get { return this._CanConfigSet.Item; }
    }
    ///<summary>
    ///The sub container with short name &apos;CanGeneral&apos; which corresponds to &apos;/torneTec_Sim/Can/CanGeneral&apos;.
    ///<para>
    ///Definition:
    ///<para></para>
    ///This container contains the parameters related each CAN Driver Unit.
    ///</para>
    ///<para>
    ///Multiplicity: 
    ///<para></para>
    ///min=1, max=1
    ///</para>
    ///</summary>
    [System.ComponentModel.Category("CanGeneral")]
    [System.ComponentModel.Description("This container contains the parameters related each CAN Driver Unit.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:489f212d-8a16-47e6-b9af-f113f52b65f1")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanGeneral")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral")]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ModuleDef)]
    [System.ComponentModel.Browsable(false)]
    public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.ICanGeneral CanGeneral
    {
      get { return this._CanGeneral.Item; }
    }
    public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
    {
      return _propertyInformation;
    }
    private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] _propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
        new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanConfigSet", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ModuleDef, new string[] {
            "/torneTec_Sim/Can/CanConfigSet"}),
        new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanGeneral", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ModuleDef, new string[] {
            "/torneTec_Sim/Can/CanGeneral"})};
  }
}
