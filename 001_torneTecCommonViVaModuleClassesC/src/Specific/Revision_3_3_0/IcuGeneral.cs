using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;


namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
  /// <summary>
  /// <para>UUID: DSECUC:e86dd338-f005-407e-b8c4-d7adc0c0b748</para>
  /// <para>Configuration of general ICU parameters.</para>
  /// </summary>
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [ShortName("IcuGeneral")]
  [UUID("DSECUC:e86dd338-f005-407e-b8c4-d7adc0c0b748")]
  [LowerMultiplicity("1")]
  [UpperMultiplicity("1")]
  [DefinitionRef("/torneTec_Sim/Icu/IcuGeneral")]
  [ContainerType(EnumContainerType.Container)]
  [Category("IcuGeneral")]
  [Description("Configuration of general ICU parameters.")]
  [Browsable(false)]
  public class IcuGeneral : ContainerBase, IIcuGeneral
  {
    private Parameter<bool> _IcuDevErrorDetect;
    private Parameter<bool> _IcuReportWakeupSource;
    private Parameters<string> _IcuEcucPartitionRef;
    private Parameter<string> _IcuKernelEcucPartitionRef;
    
    public IcuGeneral()
    {
      _init();
    }
    
    public IcuGeneral(IContainerHome parent, string name)
      : base(parent, name)
    {
      _init();
    }
    
    /// <summary>
    /// Switches the development error detection and notification on or off.
    /// 
    /// </summary>
    /// <returns>Is of type boolean</returns>
    [Category("IcuGeneral")]
    [Description("Switches the development error detection and notification on or off.")]
    [DefaultValue("false")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Icu/IcuGeneral/IcuDevErrorDetect")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.Boolean)]
    [PropertyType(EnumPropertyType.MultiplicityOne)]
    public bool IcuDevErrorDetect {
      get {return _IcuDevErrorDetect.GetValue(); }
      set {_IcuDevErrorDetect.SetValue(value); }
    }
    
    /// <summary>
    /// Switch for enabling Wakeup source reporting.
    /// 
    /// </summary>
    /// <returns>Is of type boolean</returns>
    [Category("IcuGeneral")]
    [Description("Switch for enabling Wakeup source reporting.")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Icu/IcuGeneral/IcuReportWakeupSource")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.Boolean)]
    [PropertyType(EnumPropertyType.MultiplicityOne)]
    public bool IcuReportWakeupSource {
      get {return _IcuReportWakeupSource.GetValue(); }
      set {_IcuReportWakeupSource.SetValue(value); }
    }
    
    /// <summary>
    /// <para>Maps the ICU driver to zero or multiple ECUC partitions to make the driver API available in the according partition.Tags: atp.Status=draft</para>
    /// </summary>
    /// <returns>Is of type string</returns>
    [Category("IcuGeneral")]
    [Description("Maps the ICU driver to zero or multiple ECUC partitions to make the driver API available in the according partition.Tags: atp.Status=draft")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("*")]
    [DefinitionRef("/torneTec_Sim/Icu/IcuGeneral/IcuEcucPartitionRef")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [DisplayName("IcuEcucPartitionRef [0...inf]")]
    [ParameterType(EnumParameterType.Reference)]
    [PropertyType(EnumPropertyType.MultiplicityStar)]
    [DestinationRef("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    public IParameters<string> IcuEcucPartitionRef {
      get {return _IcuEcucPartitionRef; }
    }
    
    /// <summary>
    /// <para>Maps the ICU kernel to zero or one ECUC partitions to assign the driver kernel to a certain core. The ECUC partition referenced is a subset of the ECUC partitions where the ICU driver is mapped to.Tags: atp.Status=draft</para>
    /// </summary>
    /// <returns>Is of type string</returns>
    [Category("IcuGeneral")]
    [Description("Maps the ICU kernel to zero or one ECUC partitions to assign the driver kernel to a certain core. The ECUC partition referenced is a subset of the ECUC partitions where the ICU driver is mapped to.Tags: atp.Status=draft")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Icu/IcuGeneral/IcuKernelEcucPartitionRef")]
    [ParameterType(EnumParameterType.Reference)]
    [PropertyType(EnumPropertyType.MultiplicityStar)]
    [DestinationRef("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    public string IcuKernelEcucPartitionRef {
      get {return _IcuKernelEcucPartitionRef.GetValue(); }
      set {_IcuKernelEcucPartitionRef.SetValue(value); }
    }
    
    private void _init()
    {
      _IcuDevErrorDetect = new Parameter<bool>(this, "IcuDevErrorDetect");
      _IcuDevErrorDetect.SetValue(false);
      _IcuReportWakeupSource = new Parameter<bool>(this, "IcuReportWakeupSource");
      _IcuEcucPartitionRef = new Parameters<string>(this, "IcuEcucPartitionRef", false);
      _IcuKernelEcucPartitionRef = new Parameter<string>(this, "IcuKernelEcucPartitionRef");
    }
    
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }
    
    private static ContainerPropertyInformation[] propertyInformation =
    {
      new ContainerPropertyInformation
      (
        "IcuDevErrorDetect",
        EnumPropertyType.MultiplicityOne,
        new string[]
        {
          "/torneTec_Sim/Icu/IcuGeneral/IcuDevErrorDetect"
        }
      ),
      new ContainerPropertyInformation
      (
        "IcuReportWakeupSource",
        EnumPropertyType.MultiplicityOne,
        new string[]
        {
          "/torneTec_Sim/Icu/IcuGeneral/IcuReportWakeupSource"
        }
      ),
      new ContainerPropertyInformation
      (
        "IcuEcucPartitionRef",
        EnumPropertyType.MultiplicityStar,
        new string[]
        {
          "/torneTec_Sim/Icu/IcuGeneral/IcuEcucPartitionRef"
        }
      ),
      new ContainerPropertyInformation
      (
        "IcuKernelEcucPartitionRef",
        EnumPropertyType.MultiplicityStar,
        new string[]
        {
          "/torneTec_Sim/Icu/IcuGeneral/IcuKernelEcucPartitionRef"
        }
      ),
    };
    
    #region IModuleContainer.Members
    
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

    string IModuleContainer.Description { get=> base.Description; set => base.Description = value; }
    
    #endregion
  }
}
