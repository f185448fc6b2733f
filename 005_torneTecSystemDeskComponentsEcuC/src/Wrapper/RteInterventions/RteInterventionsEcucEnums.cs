using System.CodeDom.Compiler;
using System.ComponentModel;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Wrapper.RteInterventions
{
  /// <summary>
  /// Definition of the input signal of the RTE intervention service.
  /// </summary>
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "3.11.0.5")]
  [Description("Definition of the input signal of the RTE intervention service.")]
  public enum EnumRteInterventionServiceInput
  {
    /// <summary>
    /// ECUC-ENUM-LIT-DEF: DataAccessPoint
    /// </summary>
    DataAccessPoint = 0,

    /// <summary>
    /// ECUC-ENUM-LIT-DEF: RteServicePort
    /// </summary>
    RteServicePort = 1,
  }

  /// <summary>
  /// Definition of the output signal of the RTE intervention service.
  /// </summary>
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "3.11.0.5")]
  [Description("Definition of the output signal of the RTE intervention service.")]
  public enum EnumRteInterventionServiceOutput
  {
    /// <summary>
    /// ECUC-ENUM-LIT-DEF: DataAccessPoint
    /// </summary>
    DataAccessPoint = 0,

    /// <summary>
    /// ECUC-ENUM-LIT-DEF: RteServicePort
    /// </summary>
    RteServicePort = 1,
  }

  /// <summary>
  /// Definition of the RTE intervention service input - output behavior.
  /// </summary>
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "3.11.0.5")]
  [Description("Definition of the RTE intervention service input - output behavior.")]
  public enum EnumRteInterventionServiceBehavior
  {
    /// <summary>
    /// ECUC-ENUM-LIT-DEF: WriteBeforeRead
    /// </summary>
    WriteBeforeRead = 0,

    /// <summary>
    /// ECUC-ENUM-LIT-DEF: ReadBeforeWrite
    /// </summary>
    ReadBeforeWrite = 1,
  }

  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "3.11.0.5")]
  [Description("")]
  public enum EnumRteInterventionServiceEnableInput
  {
    /// <summary>
    /// ECUC-ENUM-LIT-DEF: DataAccessPoint
    /// </summary>
    DataAccessPoint = 0,

    /// <summary>
    /// ECUC-ENUM-LIT-DEF: RteServicePort
    /// </summary>
    RteServicePort = 1,
  }

  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "3.11.0.5")]
  [Description("")]
  public enum EnumRteInterventionPointKind
  {
    /// <summary>
    /// ECUC-ENUM-LIT-DEF: Read
    /// </summary>
    Read = 0,

    /// <summary>
    /// ECUC-ENUM-LIT-DEF: Status
    /// </summary>
    Status = 1,

    /// <summary>
    /// ECUC-ENUM-LIT-DEF: Write
    /// </summary>
    Write = 2,
  }
}
