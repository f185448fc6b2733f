using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;

using torneTec.CmnEcuConfigBaseServices;

using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;


namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
  [GeneratedCode( "torneTec.CmnEcuConfigBaseServices", "25.2.0.523" )]
  [Category( "SpiPublishedInformation" )]
  [Description( "Container holding all SPI specific published information parameters" )]
  [UUID( "DSECUC:acda483f-637d-4f9e-ad9d-b46d1a5a2a16" )]
  [ShortName( "SpiPublishedInformation" )]
  [LowerMultiplicity( "1" )]
  [UpperMultiplicity( "1" )]
  [DefinitionRef( "/torneTec_Sim/Spi/SpiPublishedInformation" )]
  [Browsable( false )]
  [ContainerType( EnumContainerType.ContainerType )]
  public class SpiPublishedInformation : ContainerBase, ISpiPublishedInformation, IModuleContainer
  {
    public SpiPublishedInformation()
      : base() => _init();
    public SpiPublishedInformation( IContainerHome parent, string name )
      : base( parent, name) => _init();


    private Parameter<System.Int64> _SpiMaxHwUnit;
    [Category( "SpiPublishedInformation" )]
    [Description( "Number of different SPI hardware microcontroller peripherals (units/busses) available and handled by this SPI Handler/Driver module." )]
    [DefaultValue( "" )]
    [Origin( "AUTOSAR_ECUC" )]
    [LowerMultiplicity( "1" )]
    [UpperMultiplicity( "1" )]
    [DefinitionRef( "/torneTec_Sim/Spi/SpiPublishedInformation/SpiMaxHwUnit" )]
    [MinValue( "0" )]
    [MaxValue( "18446744073709551615" )]
    [SymbolicNameValue( false )]
    [ParameterType( EnumParameterType.ECUC_INTEGER_PARAM_DEF )]
    [PropertyType( EnumPropertyType.StandardParameter )]
    public System.Int64 SpiMaxHwUnit
    {
      get => _SpiMaxHwUnit.GetValue();
      set => _SpiMaxHwUnit.SetValue( value );
    }
    
    private void _init()
    {
      _SpiMaxHwUnit = new Parameter<System.Int64>( this, "SpiMaxHwUnit" );
    }
    private static ContainerPropertyInformation[] propertyInformation = 
    {
      new ContainerPropertyInformation(
        "SpiMaxHwUnit",
        EnumPropertyType.StandardParameter,
        new string[] {"/torneTec_Sim/Spi/SpiPublishedInformation/SpiMaxHwUnit"})
    };

    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()=> propertyInformation;

  #region IModuleContainer
    void IModuleContainer.SetName( System.String name ) => base.SetName( name );
    bool IModuleContainer.CheckSetName( System.String name ) => base.CheckSetName( name );
    string IModuleContainer.DefinitionReference { get => base.DefinitionReference; }
    string IModuleContainer.Description { get => base.Description; set => base.Description = value; }
    #endregion
  }
}
