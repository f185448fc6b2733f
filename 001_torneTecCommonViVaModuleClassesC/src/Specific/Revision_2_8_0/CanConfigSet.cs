namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Linq;
  using torneTec.CmnEcuConfigBaseServices;
  using torneTec.Common;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;
  ///<summary>
  ///<para>
  ///This container contains the configuration parameters and sub containers of the AUTOSAR Can module.
  ///</para>
  ///</summary>
  [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [System.ComponentModel.Category("CanConfigSet")]
  [System.ComponentModel.Description("This container contains the configuration parameters and sub containers of the AUTOSAR Can module.")]
  [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:31828723-6124-4ef8-92bc-dbcbe0e993b3")]
  [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanConfigSet")]
  [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
  [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
  [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet")]
  [System.ComponentModel.Browsable(false)]
  [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Single)]
  public class CanConfigSet : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.ICanConfigSet
  {
    /// <summary>Type-safe access to the Container&apos;CanController&apos;.</summary>
    private torneTec.CmnEcuConfigBaseServices.Containers<CanController, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.ICanController> _CanController;
    /// <summary>Type-safe access to the Container&apos;CanHardwareObject&apos;.</summary>
    private torneTec.CmnEcuConfigBaseServices.Containers<CanHardwareObject, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.ICanHardwareObject> _CanHardwareObject;
    public CanConfigSet()
    {
      this._init();
    }
    public CanConfigSet(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) :
        base(parent, name)
    {
      this._init();
    }
    ///<summary>
    ///The sub container with short name &apos;CanController&apos; which corresponds to &apos;/torneTec_Sim/Can/CanConfigSet/CanController&apos;.
    ///<para>
    ///Definition:
    ///<para></para>
    ///This container contains the configuration parameters of the CAN controller(s).
    ///</para>
    ///<para>
    ///Multiplicity: 
    ///<para></para>
    ///min=1, max=*
    ///</para>
    ///</summary>
    [System.ComponentModel.Category("CanController")]
    [System.ComponentModel.Description("This container contains the configuration parameters of the CAN controller(s).")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:33a6f7e7-e1ca-412c-b551-1c12d773654d")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanController")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController")]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ModuleDef)]
    [System.ComponentModel.Browsable(false)]
    public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.ICanController> CanController
    {
      get { return this._CanController; }
    }
    ///<summary>
    ///The sub container with short name &apos;CanHardwareObject&apos; which corresponds to &apos;/torneTec_Sim/Can/CanConfigSet/CanHardwareObject&apos;.
    ///<para>
    ///Definition:
    ///<para></para>
    ///This container contains the configuration (parameters) of CAN Hardware Objects.
    ///</para>
    ///<para>
    ///Multiplicity: 
    ///<para></para>
    ///min=1, max=*
    ///</para>
    ///</summary>
    [System.ComponentModel.Category("CanHardwareObject")]
    [System.ComponentModel.Description("This container contains the configuration (parameters) of CAN Hardware Objects.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:dc503e73-7a66-4537-9bec-11d47591ac65")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanHardwareObject")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject")]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ModuleDef)]
    [System.ComponentModel.Browsable(false)]
    public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.ICanHardwareObject> CanHardwareObject
    {
      get { return this._CanHardwareObject; }
    }
    private void _init()
    {
      this._CanController = new torneTec.CmnEcuConfigBaseServices.Containers<CanController, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.ICanController>(this, false);
      this._CanHardwareObject = new torneTec.CmnEcuConfigBaseServices.Containers<CanHardwareObject, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.ICanHardwareObject>(this, false);
    }
    public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
    {
      return _propertyInformation;
    }
    private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] _propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
        new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanController", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ModuleDef, new string[] {
            "/torneTec_Sim/Can/CanConfigSet/CanController"}),
        new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanHardwareObject", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ModuleDef, new string[] {
            "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject"})};
    void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
    { base.SetName(name); }
    bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
    { return base.CheckSetName(name); }
    string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
    { get { return base.DefinitionReference; } }
    string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
    { get { return base.Description; } set { base.Description = value; } }
  }
}
