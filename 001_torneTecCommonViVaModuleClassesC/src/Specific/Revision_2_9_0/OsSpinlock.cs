using System.Collections.Generic;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
  [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("OsSpinlock")]
  [Description(@"An OsSpinlock object is used to co-ordinate concurrent access by TASKs/ISR2s on different cores to a shared resource.")]
  [UUID("DSECUC:17c8c815-f641-4f78-bc21-31b18d5bc7f2")]
  [ShortName("OsSpinlock")]
  [LowerMultiplicity("0")]
  [UpperMultiplicity("")]
  [DefinitionRef("/torneTec_Sim/Os/OsSpinlock")]
  [Browsable(false)]
  [ContainerType(EnumContainerType.ecucParamConfContainerDef)]
  public class OsSpinlock : ContainerBase, IOsSpinlock, IModuleContainer
  {
    private Parameter<EnumOsSpinlockLockMethod> _OsSpinlockLockMethod;
    private Parameters<string> _OsSpinlockAccessingApplication;
    private Parameter<string> _OsSpinlockSuccessor;

    public OsSpinlock()
    {
      _init();
    }
    
    public OsSpinlock(IContainerHome parent, string name)
      : base(parent, name)
    {
      _init();
    }

    [Category("OsSpinlock")]
    [Description(@"Lock method which is used when a spinlock is taken. Note that it is possible that a user (e.g. a Task) might hold more than one spinlock. In this case the last lock taken is forced to use at least a lock methode which locks as strong as the current one.")]
    [DefaultValue("LOCK_NOTHING")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsSpinlock/OsSpinlockLockMethod")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.ecucEnumerationParamDef)]
    [PropertyType(EnumPropertyType.mandatoryParameter)]
    public EnumOsSpinlockLockMethod OsSpinlockLockMethod
    {
      get { return _OsSpinlockLockMethod.GetValue(); }
      set { _OsSpinlockLockMethod.SetValue(value); }
    }
    
    [Category("OsSpinlock")]
    [Description(@"Reference to OsApplications that have an access to this object.")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Os/OsSpinlock/OsSpinlockAccessingApplication")]
    [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    [DisplayName("OsSpinlockAccessingApplication [1...inf]")]
    [ParameterType(EnumParameterType.ecucReferenceParamDef)]
    [PropertyType(EnumPropertyType.listParameter)]
    [DestinationRef( "/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF" )]
    public IParameters<string> OsSpinlockAccessingApplication
    {
      get { return _OsSpinlockAccessingApplication; }
    }
    
    [Category("OsSpinlock")]
    [Description(@"Reference to OsApplications that have an access to this object.")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsSpinlock/OsSpinlockSuccessor")]
    [ParameterType(EnumParameterType.ecucReferenceParamDef)]
    [PropertyType(EnumPropertyType.listParameter)]
    [DestinationRef( "/AUTOSAR/EcucDefs/Os/OsSpinlock", "ECUC-PARAM-CONF-CONTAINER-DEF" )]
    public string OsSpinlockSuccessor
    {
      get { return _OsSpinlockSuccessor.GetValue(); }
      set { _OsSpinlockSuccessor.SetValue(value); }
    }

    private void _init()
    {
      _OsSpinlockLockMethod = new Parameter<EnumOsSpinlockLockMethod>(this, "OsSpinlockLockMethod");
      _OsSpinlockLockMethod.SetValue(EnumOsSpinlockLockMethod.LOCK_NOTHING);
      _OsSpinlockAccessingApplication = new Parameters<string>(this, "OsSpinlockAccessingApplication", false);
      _OsSpinlockSuccessor = new Parameter<string>(this, "OsSpinlockSuccessor");
    }

    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    private static ContainerPropertyInformation[] propertyInformation = 
    { 
      new ContainerPropertyInformation("OsSpinlockLockMethod", EnumPropertyType.mandatoryParameter, new string[]{"/torneTec_Sim/Os/OsSpinlock/OsSpinlockLockMethod"}),
      new ContainerPropertyInformation("OsSpinlockAccessingApplication", EnumPropertyType.listParameter, new string[]{"/torneTec_Sim/Os/OsSpinlock/OsSpinlockAccessingApplication"}),
      new ContainerPropertyInformation("OsSpinlockSuccessor", EnumPropertyType.listParameter, new string[]{"/torneTec_Sim/Os/OsSpinlock/OsSpinlockSuccessor"})
};

    void IModuleContainer.SetName(string name)
    {
      SetName(name);
    }

    bool IModuleContainer.CheckSetName(string name)
    {
      return CheckSetName(name);
    }
    string IModuleContainer.DefinitionReference
    {
      get { return DefinitionReference; }
    }
    string IModuleContainer.Description
    {
      get { return Description; }
      set { Description = value; }
    }
  }
}
