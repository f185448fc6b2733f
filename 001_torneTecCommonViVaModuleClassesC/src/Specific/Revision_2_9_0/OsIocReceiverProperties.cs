namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
  using System;
  using System.Collections.Generic;
  using System.CodeDom.Compiler;
  using System.ComponentModel;
  
  using torneTec.CmnEcuConfigBaseServices;
  
  using torneTec.Common.ViVaModuleInterfaces.Interfaces;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;
  
  
  /// <summary>
  /// <para>Representation of receiver properties for one communication.</para>
  /// <para>For each OsIocCommunication one (1:1) or many receivers (N:M) have to</para>
  /// <para>be defined.</para>
  /// <para> This container should be instantiated within an OsIocCommunication.</para>
  /// </summary>
  [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("OsIocReceiverProperties")]
  [Description("Representation of receiver properties for one communication. For each OsIocCommunication one (1:1) or m" +
      "any receivers (N:M) have to be defined.  This container should be instantiated within an OsIocCommunica" +
      "tion.")]
  [ShortName("OsIocReceiverProperties")]
  [UUID("DSECUC:aee08209-dd1d-48ba-a8fb-a2831a4c2bdc")]
  [LowerMultiplicity("1")]
  [UpperMultiplicity("")]
  [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties")]
  [Browsable(false)]
  [ContainerType(EnumContainerType.ParameterContainerType)]
  public class OsIocReceiverProperties : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IOsIocReceiverProperties
  {
    private torneTec.CmnEcuConfigBaseServices.Parameter<Nullable<EnumOsIocFunctionImplementationKind>> _OsIocFunctionImplementationKind;
    private torneTec.CmnEcuConfigBaseServices.Parameter<string> _OsIocReceiverPullCB;
    private torneTec.CmnEcuConfigBaseServices.Parameter<string> _OsIocReceivingOsApplicationRef;
    
    public OsIocReceiverProperties()
    {
      this._init();
    }
    
    public OsIocReceiverProperties(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
        base(parent, name)
    {
      this._init();
    }
    
    /// <summary>
    /// Defines whether this Ioc communication is implemented as function or macro by the receiving Ioc module.
    /// </summary>
    [Category("OsIocReceiverProperties")]
    [Description("This parameter is used to select whether this communication is implemented as a macro or as a function.")]
    [DefaultValue("DO_NOT_CARE")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties/OsIocFunctionImplementationKind")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.Enum)]
    [PropertyType(EnumPropertyType.Configurable)]
    public Nullable<EnumOsIocFunctionImplementationKind> OsIocFunctionImplementationKind
    {
      get
      {
        return this._OsIocFunctionImplementationKind.GetValue();
      }
      set
      {
        this._OsIocFunctionImplementationKind.SetValue(value);
      }
    }
    
    /// <summary>
    /// Defines the name of a callback function, that the Ioc shall call on the receiving core for each data reception.
    /// </summary>
    [Category("OsIocReceiverProperties")]
    [Description("This attribute defines the name of a callback function that the IOC shall call on the receiving core for each da" +
        "ta reception.")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties/OsIocReceiverPullCB")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.Function)]
    [PropertyType(EnumPropertyType.Configurable)]
    public string OsIocReceiverPullCB
    {
      get
      {
        return this._OsIocReceiverPullCB.GetValue();
      }
      set
      {
        this._OsIocReceiverPullCB.SetValue(value);
      }
    }
    
    /// <summary>
    /// The receiving OsApplication instance defined in the configuration file of the OS.
    /// </summary>
    [Category("OsIocReceiverProperties")]
    [Description("This attribute is a reference to the receiving OsApplication instance defined in the configuration file of the" +
        " OS.")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties/OsIocReceivingOsApplicationRef")]
    [ParameterType(EnumParameterType.Ref)]
    [PropertyType(EnumPropertyType.Derived)]
    [DestinationRef("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    public string OsIocReceivingOsApplicationRef
    {
      get
      {
        return this._OsIocReceivingOsApplicationRef.GetValue();
      }
      set
      {
        this._OsIocReceivingOsApplicationRef.SetValue(value);
      }
    }

    private void _init()
    {
      this._OsIocFunctionImplementationKind = new torneTec.CmnEcuConfigBaseServices.Parameter<Nullable<EnumOsIocFunctionImplementationKind>>(this, "OsIocFunctionImplementationKind");
      this._OsIocReceiverPullCB = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "OsIocReceiverPullCB");
      this._OsIocReceivingOsApplicationRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "OsIocReceivingOsApplicationRef");
    }
    
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return OsIocReceiverProperties.propertyInformation;
    }
    
    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("OsIocFunctionImplementationKind", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configurable,
                new [] {"/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties/OsIocFunctionImplementationKind"}),
            new ContainerPropertyInformation("OsIocReceiverPullCB", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configurable,
                new [] {"/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties/OsIocReceiverPullCB"}),
            new ContainerPropertyInformation("OsIocReceivingOsApplicationRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Derived,
                new [] {"/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocReceiverProperties/OsIocReceivingOsApplicationRef"})};
    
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
