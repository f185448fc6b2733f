using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices","25.2.0.523")]
  [Category("DsIdBusIfGeneral")]
  [Description("Contains general configuration information.")]
  [UUID("DSECUC:cab39c5d-1e8a-417b-947d-3b140e480ed2")]
  [ShortName("DsIdBusIfGeneral")]
  [LowerMultiplicity("1")]
  [UpperMultiplicity("1")]
  [DefinitionRef("/torneTec_VEOS/DsIdBusIf/DsIdBusIfGeneral")]
  [Browsable(false)]
  [ContainerType(EnumContainerType.Module)]
  public class DsIdBusIfGeneral : ContainerBase, IDsIdBusIfGeneral
  {
    public DsIdBusIfGeneral()
    {
      _init();
    }

    public DsIdBusIfGeneral(IContainerHome parent, string name) : base(parent, name)
    {
      _init();
    }

    [Category("DsIdBusIfGeneral")]
    [Description("Enables or disables the support for the development error tracer BSW module (Det).")]
    [DefaultValue("false")]
    [Origin("TORNETEC_VEOS")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_VEOS/DsIdBusIf/DsIdBusIfGeneral/DsIdBusIfDevErrorDetect")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.Boolean)]
    [PropertyType(EnumPropertyType.Prototype)]
    public bool DsIdBusIfDevErrorDetect
    {
      get { return _DsIdBusIfDevErrorDetect.GetValue(); }
      set { _DsIdBusIfDevErrorDetect.SetValue(value); }
    }
    
    private Parameter<bool> _DsIdBusIfDevErrorDetect;
    
    private void _init()
    {
      _DsIdBusIfDevErrorDetect = new Parameter<bool>(this, "DsIdBusIfDevErrorDetect");
      _DsIdBusIfDevErrorDetect.SetValue(false);
    }
    
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }
    
    static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
      new ContainerPropertyInformation("DsIdBusIfDevErrorDetect", EnumPropertyType.Prototype, new string[] { "/torneTec_VEOS/DsIdBusIf/DsIdBusIfGeneral/DsIdBusIfDevErrorDetect" })
    };
    void IModuleContainer.SetName(string name) { base.SetName(name); }
    bool IModuleContainer.CheckSetName(string name) { return base.CheckSetName(name); }
    string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
    string IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }
  }
}
