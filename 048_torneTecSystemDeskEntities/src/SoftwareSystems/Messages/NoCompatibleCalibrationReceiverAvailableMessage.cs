namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
  using torneTec.SystemDesk.Core;

  /// <summary>
  /// This message indicates that there is no compatible calibration receiver
  /// </summary>
  public class NoCompatibleCalibrationReceiverAvailableMessage: RawMessage
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="NoCompatibleCalibrationReceiverAvailableMessage"/> class.
    /// </summary>
    /// <param name = "ProvidedCalibrationInterface">The provided calibration interface.</param>
    public NoCompatibleCalibrationReceiverAvailableMessage(string ProvidedCalibrationInterface) : base(Severity.Error)
    {
      // Error severity; module, main and sub module numbers and message code identify the message
      // text. The provided calibration interface name is its only parameter.
      ModuleName = "SoftwareSystems";
      MainModuleNumber = 101;
      SubModuleNumber = 720;
      MessageCode = 1112;
      DialogFormat = DialogFormat.Generic;
      AddParameter(ProvidedCalibrationInterface);
    }
  }
}
