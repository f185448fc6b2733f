namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
  using System;
  using System.Collections.Generic;
  using System.CodeDom.Compiler;
  using System.ComponentModel;
  using torneTec.CmnEcuConfigBaseServices;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;


  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("CanMainFunctionRWPeriods")]
  [UUIDAttribute("DSECUC:3cd5b10a-19f4-439c-b774-678bacac2689")]
  [ShortName("CanMainFunctionRWPeriods")]
  [LowerMultiplicityAttribute("0")]
  [UpperMultiplicity("")]
  [DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanMainFunctionRWPeriods")]
  [Description("This container contains the parameter for configuring the period for cyclic call to Can_MainFunction_Read or Can_MainFunction_Write depending on the referring item.")]
  [Browsable(false)]
  [ContainerType(default(EnumContainerType))]
  public class CanMainFunctionRWPeriods : ContainerBase, ICanMainFunctionRWPeriods
  {
    private Parameter<Double> _CanMainFunctionPeriod;
    public CanMainFunctionRWPeriods()
    {
      _init();
    }

    public CanMainFunctionRWPeriods(IContainerHome parent, string name)
      : base(parent, name)
    {
      _init();
    }

    [Category("CanMainFunctionRWPeriods")]
    [Description("This parameter describes the period for cyclic call to Can_MainFunction_Read or Can_MainFunction_Write depending on the referring item. Unit is seconds. Different poll-cycles will be configurable if more than one CanMainFunctionPeriod is configured. In this case multiple Can_MainFunction_Read() or Can_MainFunction_Write() will be provided by the CAN Driver module.")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanMainFunctionRWPeriods/CanMainFunctionPeriod")]
    [MinValue("0")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.FLOAT)]
    [PropertyType(EnumPropertyType.Scalar)]
    public double CanMainFunctionPeriod
    {
      get
      {
        return _CanMainFunctionPeriod.GetValue();
      }
      set
      {
        _CanMainFunctionPeriod.SetValue( value );
      }
    }

    private void _init()
    {
      _CanMainFunctionPeriod = new Parameter<Double>( this, "CanMainFunctionPeriod" );
    }

    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
    {
      new ContainerPropertyInformation("CanMainFunctionPeriod", EnumPropertyType.Scalar, new string[]
        {
          "/torneTec_Sim/Can/CanGeneral/CanMainFunctionRWPeriods/CanMainFunctionPeriod"
        }),
    };

    void IModuleContainer.SetName(string name)
    {
      base.SetName(name);
    }

    bool IModuleContainer.CheckSetName(string name)
    {
      return base.CheckSetName(name);
    }

    string IModuleContainer.DefinitionReference
    {
      get
      {
        return base.DefinitionReference;
      }
    }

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
