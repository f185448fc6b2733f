namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
  using torneTec.SystemDesk.Core;

  /// <summary>
  /// This message indicates that it is not possible to connect ports with different number of calibration interfaces
  /// </summary>
  public class UnableToConnectPortsWithDifferentNumberOfCalibrationInterfacesMessage: RawMessage
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="UnableToConnectPortsWithDifferentNumberOfCalibrationInterfacesMessage"/> class.
    /// </summary>
    public UnableToConnectPortsWithDifferentNumberOfCalibrationInterfacesMessage() : base(Severity.Error)
    {
      // Module name, main and sub module numbers and message code together identify this message;
      // changing any of them can detach it from its text. Error severity, no parameters.
      ModuleName = "SoftwareSystems";
      MainModuleNumber = 101;
      SubModuleNumber = 720;
      MessageCode = 1154;
      DialogFormat = DialogFormat.Generic;
    }
  }
}
