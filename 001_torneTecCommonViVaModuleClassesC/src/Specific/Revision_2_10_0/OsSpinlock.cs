using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
  /// <summary>
  /// An OsSpinlock object is used to co-ordinate concurrent access by TASKs/ISR2s on different cores to a shared resource.
  /// </summary>
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("OsSpinlock")]
  [Description("An OsSpinlock object is used to co-ordinate concurrent access by TASKs/ISR2s on different cores to a shared resource.")]
  [UUIDAttribute("DSECUC:17c8c815-f641-4f78-bc21-31b18d5bc7f2")]
  [ShortNameAttribute("OsSpinlock")]
  [LowerMultiplicityAttribute("0")]
  [UpperMultiplicityAttribute("")]
  [DefinitionRefAttribute("/torneTec_Sim/Os/OsSpinlock")]
  [System.ComponentModel.Browsable(false)]
  [ContainerType(torneTec.CmnEcuConfigBaseServices.EnumContainerType.ContainerDef)]
  public class OsSpinlock : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IOsSpinlock, torneTec.CmnEcuConfigBaseServices.IModuleContainer
  {
    #region Constructors / Destructor

    public OsSpinlock()
    {
      _init();
    }

    public OsSpinlock(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
        : base(parent, name)
    {
      _init();
    }
    #endregion

    #region Parameters
    private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumOsSpinlockLockMethod> _OsSpinlockLockMethod;
    private torneTec.CmnEcuConfigBaseServices.Parameters<string> _OsSpinlockAccessingApplication;
    private torneTec.CmnEcuConfigBaseServices.Parameter<string> _OsSpinlockSuccessor;


    [Category("OsSpinlock")]
    [Description("Lock method which is used when a spinlock is taken. Note that it is possible that a user (e.g. a Task) might hold more than one spinlock. In this case the last lock taken is forced to use at least a lock methode which locks as strong as the current one.")]
    [DefaultValue("LOCK_NOTHING")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsSpinlock/OsSpinlockLockMethod")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enum)]
    [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Scalar)]
    public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumOsSpinlockLockMethod OsSpinlockLockMethod
    {
      get { return _OsSpinlockLockMethod.GetValue(); }
      set { _OsSpinlockLockMethod.SetValue(value); }
    }

    [Category("OsSpinlock")]
    [Description("Reference to OsApplications that have an access to this object.")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsSpinlock/OsSpinlockAccessingApplication")]
    [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    [DisplayName("OsSpinlockAccessingApplication [1...inf]")]
    [torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.SingleReference)]
    [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ScalarList)]
    [torneTec.CmnEcuConfigBaseServices.DestinationRef(@"/AUTOSAR/EcucDefs/Os/OsApplication", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
    public torneTec.CmnEcuConfigBaseServices.IParameters<string> OsSpinlockAccessingApplication
    {
      get { return _OsSpinlockAccessingApplication; }
    }

    [Category("OsSpinlock")]
    [Description("Reference to OsApplications that have an access to this object.")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsSpinlock/OsSpinlockSuccessor")]
    [torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.SingleReference)]
    [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ScalarList)]
    [torneTec.CmnEcuConfigBaseServices.DestinationRef(@"/AUTOSAR/EcucDefs/Os/OsSpinlock", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
    public string OsSpinlockSuccessor
    {
      get { return _OsSpinlockSuccessor.GetValue(); }
      set { _OsSpinlockSuccessor.SetValue(value); }
    }
    #endregion

    #region Initialisation

    private void _init()
    {
      _OsSpinlockLockMethod = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumOsSpinlockLockMethod>(this, "OsSpinlockLockMethod");
      _OsSpinlockLockMethod.SetValue(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumOsSpinlockLockMethod.LOCK_NOTHING);
      _OsSpinlockAccessingApplication = new torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "OsSpinlockAccessingApplication", false);
      _OsSpinlockSuccessor = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "OsSpinlockSuccessor");

    }

    public override IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
      new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsSpinlockLockMethod", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Scalar, new string[] {
            "/torneTec_Sim/Os/OsSpinlock/OsSpinlockLockMethod"}),
      new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsSpinlockAccessingApplication", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ScalarList, new string[] {
            "/torneTec_Sim/Os/OsSpinlock/OsSpinlockAccessingApplication"}),
      new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsSpinlockSuccessor", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ScalarList, new string[] {
            "/torneTec_Sim/Os/OsSpinlock/OsSpinlockSuccessor"})
    };
    #endregion

    #region IModuleContainer Members

    #region Hide methods:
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
      get { return base.DefinitionReference; }
    }

    string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
    {
      get { return base.Description; }
      set { base.Description = value; }
    }
    #endregion

    #endregion
  }
}
