namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
  using torneTec.SystemDesk.Core;

  /// <summary>
  /// This message indicates that there is no compatible calibration sender
  /// </summary>
  public class NoCompatibleCalibrationSenderAvailableMessage: RawMessage
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="NoCompatibleCalibrationSenderAvailableMessage"/> class.
    /// </summary>
    /// <param name = "RequiredCalibrationInterface">The required calibration interface.</param>
    public NoCompatibleCalibrationSenderAvailableMessage(string RequiredCalibrationInterface) : base(Severity.Error)
    {
      // Error severity; module, main and sub module numbers and message code identify the message
      // text. The required calibration interface name is its only parameter.
      ModuleName = "SoftwareSystems";
      MainModuleNumber = 101;
      SubModuleNumber = 720;
      MessageCode = 1113;
      DialogFormat = DialogFormat.Generic;
      AddParameter(RequiredCalibrationInterface);
    }
  }
}
