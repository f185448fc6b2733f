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
  [Category( "SpiGeneral" )]
  [Description( "General configuration settings for SPI-Handler" )]
  [UUID( "DSECUC:c5c72683-2665-4856-8376-1b9bc7f9141f" )]
  [ShortName( "SpiGeneral" )]
  [LowerMultiplicity( "1" )]
  [UpperMultiplicity( "1" )]
  [DefinitionRef( "/torneTec_Sim/Spi/SpiGeneral" )]
  [Browsable( false )]
  [ContainerType( EnumContainerType.ContainerType )]
  public class SpiGeneral : ContainerBase, ISpiGeneral, IModuleContainer
  {
    public SpiGeneral()
      : base() => _init();
    public SpiGeneral( IContainerHome parent, string name )
      : base( parent, name) => _init();


    private Parameter<System.Boolean> _SpiCancelApi;
    [Category( "SpiGeneral" )]
    [Description( "Switches the Spi_Cancel function ON or OFF." )]
    [DefaultValue( "" )]
    [Origin( "AUTOSAR_ECUC" )]
    [LowerMultiplicity( "1" )]
    [UpperMultiplicity( "1" )]
    [DefinitionRef( "/torneTec_Sim/Spi/SpiGeneral/SpiCancelApi" )]
    [SymbolicNameValue( false )]
    [ParameterType( EnumParameterType.ECUC_BOOLEAN_PARAM_DEF )]
    [PropertyType( EnumPropertyType.StandardParameter )]
    public System.Boolean SpiCancelApi
    {
      get => _SpiCancelApi.GetValue();
      set => _SpiCancelApi.SetValue( value );
    }

    private Parameter<System.Int64> _SpiChannelBuffersAllowed;
    [Category( "SpiGeneral" )]
    [Description( "Selects the SPI Handler/Driver Channel Buffers usage allowed and" )]
    [DefaultValue( "" )]
    [Origin( "AUTOSAR_ECUC" )]
    [LowerMultiplicity( "1" )]
    [UpperMultiplicity( "1" )]
    [DefinitionRef( "/torneTec_Sim/Spi/SpiGeneral/SpiChannelBuffersAllowed" )]
    [MinValue( "0" )]
    [MaxValue( "2" )]
    [SymbolicNameValue( false )]
    [ParameterType( EnumParameterType.ECUC_INTEGER_PARAM_DEF )]
    [PropertyType( EnumPropertyType.StandardParameter )]
    public System.Int64 SpiChannelBuffersAllowed
    {
      get => _SpiChannelBuffersAllowed.GetValue();
      set => _SpiChannelBuffersAllowed.SetValue( value );
    }

    private Parameter<System.Boolean> _SpiDevErrorDetect;
    [Category( "SpiGeneral" )]
    [Description( "Switches the development error detection and notification on or off." )]
    [DefaultValue( "false" )]
    [Origin( "AUTOSAR_ECUC" )]
    [LowerMultiplicity( "1" )]
    [UpperMultiplicity( "1" )]
    [DefinitionRef( "/torneTec_Sim/Spi/SpiGeneral/SpiDevErrorDetect" )]
    [SymbolicNameValue( false )]
    [ParameterType( EnumParameterType.ECUC_BOOLEAN_PARAM_DEF )]
    [PropertyType( EnumPropertyType.StandardParameter )]
    public System.Boolean SpiDevErrorDetect
    {
      get => _SpiDevErrorDetect.GetValue();
      set => _SpiDevErrorDetect.SetValue( value );
    }

    private Parameter<System.Boolean> _SpiHwStatusApi;
    [Category( "SpiGeneral" )]
    [Description( "Switches the Spi_GetHWUnitStatus function ON or OFF." )]
    [DefaultValue( "" )]
    [Origin( "AUTOSAR_ECUC" )]
    [LowerMultiplicity( "1" )]
    [UpperMultiplicity( "1" )]
    [DefinitionRef( "/torneTec_Sim/Spi/SpiGeneral/SpiHwStatusApi" )]
    [SymbolicNameValue( false )]
    [ParameterType( EnumParameterType.ECUC_BOOLEAN_PARAM_DEF )]
    [PropertyType( EnumPropertyType.StandardParameter )]
    public System.Boolean SpiHwStatusApi
    {
      get => _SpiHwStatusApi.GetValue();
      set => _SpiHwStatusApi.SetValue( value );
    }

    private Parameter<System.Boolean> _SpiInterruptibleSeqAllowed;
    [Category( "SpiGeneral" )]
    [Description( "Switches the Interruptible Sequences handling functionality ON or OFF." )]
    [DefaultValue( "" )]
    [Origin( "AUTOSAR_ECUC" )]
    [LowerMultiplicity( "1" )]
    [UpperMultiplicity( "1" )]
    [DefinitionRef( "/torneTec_Sim/Spi/SpiGeneral/SpiInterruptibleSeqAllowed" )]
    [SymbolicNameValue( false )]
    [ParameterType( EnumParameterType.ECUC_BOOLEAN_PARAM_DEF )]
    [PropertyType( EnumPropertyType.StandardParameter )]
    public System.Boolean SpiInterruptibleSeqAllowed
    {
      get => _SpiInterruptibleSeqAllowed.GetValue();
      set => _SpiInterruptibleSeqAllowed.SetValue( value );
    }

    private Parameter<System.Int64> _SpiLevelDelivered;
    [Category( "SpiGeneral" )]
    [Description( "Selects the SPI Handler/Driver level of scalable functionality that is" )]
    [DefaultValue( "" )]
    [Origin( "AUTOSAR_ECUC" )]
    [LowerMultiplicity( "1" )]
    [UpperMultiplicity( "1" )]
    [DefinitionRef( "/torneTec_Sim/Spi/SpiGeneral/SpiLevelDelivered" )]
    [MinValue( "0" )]
    [MaxValue( "2" )]
    [SymbolicNameValue( false )]
    [ParameterType( EnumParameterType.ECUC_INTEGER_PARAM_DEF )]
    [PropertyType( EnumPropertyType.StandardParameter )]
    public System.Int64 SpiLevelDelivered
    {
      get => _SpiLevelDelivered.GetValue();
      set => _SpiLevelDelivered.SetValue( value );
    }

    private Parameter<System.Nullable<System.Double>> _SpiMainFunctionPeriod;
    [Category( "SpiGeneral" )]
    [Description( "This parameter defines the cycle time of the function Spi_MainFunction_Handling in seconds. The parameter is not used by the driver it self, but it is used by upper layer." )]
    [DefaultValue( "0.01" )]
    [Origin( "AUTOSAR_ECUC" )]
    [LowerMultiplicity( "0" )]
    [UpperMultiplicity( "1" )]
    [DefinitionRef( "/torneTec_Sim/Spi/SpiGeneral/SpiMainFunctionPeriod" )]
    [MinValue( "0" )]
    [SymbolicNameValue( false )]
    [ParameterType( EnumParameterType.ECUC_FLOAT_PARAM_DEF )]
    [PropertyType( EnumPropertyType.StandardParameter )]
    public System.Nullable<System.Double> SpiMainFunctionPeriod
    {
      get => _SpiMainFunctionPeriod.GetValue();
      set => _SpiMainFunctionPeriod.SetValue( value );
    }

    private Parameter<System.Boolean> _SpiSupportConcurrentSyncTransmit;
    [Category( "SpiGeneral" )]
    [Description( "Specifies whether concurrent Spi_SyncTransmit() calls for different sequences shall be configurable." )]
    [DefaultValue( "" )]
    [Origin( "AUTOSAR_ECUC" )]
    [LowerMultiplicity( "1" )]
    [UpperMultiplicity( "1" )]
    [DefinitionRef( "/torneTec_Sim/Spi/SpiGeneral/SpiSupportConcurrentSyncTransmit" )]
    [SymbolicNameValue( false )]
    [ParameterType( EnumParameterType.ECUC_BOOLEAN_PARAM_DEF )]
    [PropertyType( EnumPropertyType.StandardParameter )]
    public System.Boolean SpiSupportConcurrentSyncTransmit
    {
      get => _SpiSupportConcurrentSyncTransmit.GetValue();
      set => _SpiSupportConcurrentSyncTransmit.SetValue( value );
    }

    private Parameters<System.String> _SpiUserCallbackHeaderFile;
    [Category( "SpiGeneral" )]
    [Description( "Header file name which will be included by the Spi. The value of this parameter shall be used as h-char-sequence or q-char-sequence according to ISO C90 section 6.10.2 source file inclusion. The parameter value MUST NOT represent a path, since ISO C90 does not specify how such a path is treated (i.e., this is implementation defined (and additionally depends on the operating system and the underlying file system))." )]
    [DefaultValue( "" )]
    [Origin( "AUTOSAR_ECUC" )]
    [LowerMultiplicity( "0" )]
    [UpperMultiplicity( "" )]
    [DefinitionRef( "/torneTec_Sim/Spi/SpiGeneral/SpiUserCallbackHeaderFile" )]
    [TypeConverter( typeof( ExpandableObjectConverter ) )]
    [DisplayName( "SpiUserCallbackHeaderFile [0...inf]" )]
    [SymbolicNameValue( false )]
    [ParameterType( EnumParameterType.ECUC_STRING_PARAM_DEF )]
    [PropertyType( EnumPropertyType.StandardParameter )]
    public IParameters<System.String> SpiUserCallbackHeaderFile { get => _SpiUserCallbackHeaderFile; }

    private Parameter<System.Boolean> _SpiVersionInfoApi;
    [Category( "SpiGeneral" )]
    [Description( "Switches the Spi_GetVersionInfo function ON or OFF." )]
    [DefaultValue( "false" )]
    [Origin( "AUTOSAR_ECUC" )]
    [LowerMultiplicity( "1" )]
    [UpperMultiplicity( "1" )]
    [DefinitionRef( "/torneTec_Sim/Spi/SpiGeneral/SpiVersionInfoApi" )]
    [SymbolicNameValue( false )]
    [ParameterType( EnumParameterType.ECUC_BOOLEAN_PARAM_DEF )]
    [PropertyType( EnumPropertyType.StandardParameter )]
    public System.Boolean SpiVersionInfoApi
    {
      get => _SpiVersionInfoApi.GetValue();
      set => _SpiVersionInfoApi.SetValue( value );
    }
    
    private void _init()
    {
      _SpiCancelApi = new Parameter<System.Boolean>( this, "SpiCancelApi" );
      _SpiChannelBuffersAllowed = new Parameter<System.Int64>( this, "SpiChannelBuffersAllowed" );
      _SpiDevErrorDetect = new Parameter<System.Boolean>( this, "SpiDevErrorDetect" );
      _SpiDevErrorDetect.SetValue( false );
      _SpiHwStatusApi = new Parameter<System.Boolean>( this, "SpiHwStatusApi" );
      _SpiInterruptibleSeqAllowed = new Parameter<System.Boolean>( this, "SpiInterruptibleSeqAllowed" );
      _SpiLevelDelivered = new Parameter<System.Int64>( this, "SpiLevelDelivered" );
      _SpiMainFunctionPeriod = new Parameter<System.Nullable<System.Double>>( this, "SpiMainFunctionPeriod" );
      _SpiSupportConcurrentSyncTransmit = new Parameter<System.Boolean>( this, "SpiSupportConcurrentSyncTransmit" );
      _SpiUserCallbackHeaderFile = new Parameters<System.String>( this, "SpiUserCallbackHeaderFile", false );
      _SpiVersionInfoApi = new Parameter<System.Boolean>( this, "SpiVersionInfoApi" );
      _SpiVersionInfoApi.SetValue( false );
    }
    private static ContainerPropertyInformation[] propertyInformation = 
    {
      new ContainerPropertyInformation(
        "SpiCancelApi",
        EnumPropertyType.StandardParameter,
        new string[] {"/torneTec_Sim/Spi/SpiGeneral/SpiCancelApi"}),
      new ContainerPropertyInformation(
        "SpiChannelBuffersAllowed",
        EnumPropertyType.StandardParameter,
        new string[] {"/torneTec_Sim/Spi/SpiGeneral/SpiChannelBuffersAllowed"}),
      new ContainerPropertyInformation(
        "SpiDevErrorDetect",
        EnumPropertyType.StandardParameter,
        new string[] {"/torneTec_Sim/Spi/SpiGeneral/SpiDevErrorDetect"}),
      new ContainerPropertyInformation(
        "SpiHwStatusApi",
        EnumPropertyType.StandardParameter,
        new string[] {"/torneTec_Sim/Spi/SpiGeneral/SpiHwStatusApi"}),
      new ContainerPropertyInformation(
        "SpiInterruptibleSeqAllowed",
        EnumPropertyType.StandardParameter,
        new string[] {"/torneTec_Sim/Spi/SpiGeneral/SpiInterruptibleSeqAllowed"}),
      new ContainerPropertyInformation(
        "SpiLevelDelivered",
        EnumPropertyType.StandardParameter,
        new string[] {"/torneTec_Sim/Spi/SpiGeneral/SpiLevelDelivered"}),
      new ContainerPropertyInformation(
        "SpiMainFunctionPeriod",
        EnumPropertyType.StandardParameter,
        new string[] {"/torneTec_Sim/Spi/SpiGeneral/SpiMainFunctionPeriod"}),
      new ContainerPropertyInformation(
        "SpiSupportConcurrentSyncTransmit",
        EnumPropertyType.StandardParameter,
        new string[] {"/torneTec_Sim/Spi/SpiGeneral/SpiSupportConcurrentSyncTransmit"}),
      new ContainerPropertyInformation(
        "SpiUserCallbackHeaderFile",
        EnumPropertyType.StandardParameter,
        new string[] {"/torneTec_Sim/Spi/SpiGeneral/SpiUserCallbackHeaderFile"}),
      new ContainerPropertyInformation(
        "SpiVersionInfoApi",
        EnumPropertyType.StandardParameter,
        new string[] {"/torneTec_Sim/Spi/SpiGeneral/SpiVersionInfoApi"})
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
