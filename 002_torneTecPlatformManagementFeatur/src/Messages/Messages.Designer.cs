using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FeatureProvider.Messages
{
  public class ErrorClearSystemImpossibleDuringOnlineCalibration : BaseMessage
  {
    /// <summary>
    /// Clear system operation is not possible due to online calibration operation
    /// </summary>
    public ErrorClearSystemImpossibleDuringOnlineCalibration()
      : base(Severity.Error)
    {
      ModuleName = "Platform Management";
      MainModuleNumber = 6;
      SubModuleNumber = 1803;
      MessageCode = 97;
      DialogFormat = DialogFormat.MessageBoxIconError;
    }
  }
  public class ErrorClearSystemImpossibleDuringMeasurement : BaseMessage
  {
    /// <summary>
    /// Clear system is not possible in measurement 
    /// </summary>
    public ErrorClearSystemImpossibleDuringMeasurement()
      : base(Severity.Error)
    {
      ModuleName = "Platform Management";
      MainModuleNumber = 6;
      SubModuleNumber = 1803;
      MessageCode = 98;
      DialogFormat = DialogFormat.MessageBoxIconError;
    }
  }
  public class ClearFlashOption : BaseMessage
  {
    public ClearFlashOption(object param1)
      : base(Severity.Warning)
    {
      ModuleName = "Platform Management";
      MainModuleNumber = 6;
      SubModuleNumber = 1803;
      MessageCode = 99;
      DialogFormat = DialogFormat.MessageBoxYNIconQuestion;

      AddParameter(param1);
    }
  }
  public class StopRunningRTApplicationAndClear : BaseMessage
  {
    /// <summary>
    /// To stop all the running RT application on default device
    /// </summary>
    public StopRunningRTApplicationAndClear(object param1, object param2, object param3)
      : base(Severity.Warning)
    {
      ModuleName = "Platform Management";
      MainModuleNumber = 6;
      SubModuleNumber = 1803;
      MessageCode = 100;
      DialogFormat = DialogFormat.MessageBoxYesIconQuestion;

      AddParameter(param1);
      AddParameter(param2);
      AddParameter(param3);
    }
  }
  public class StopRunningRealTimeApplicationAndClear : BaseMessage
  {
    /// <summary>
    /// To stop running RT application on selected device
    /// </summary>
    public StopRunningRealTimeApplicationAndClear(object param1, object param2, object param3)
      : base(Severity.Warning)
    {
      ModuleName = "Platform Management";
      MainModuleNumber = 6;
      SubModuleNumber = 1803;
      MessageCode = 101;
      DialogFormat = DialogFormat.MessageBoxYesIconQuestion;

      AddParameter(param1);
      AddParameter(param2);
      AddParameter(param3);
    }
  }
  public class StopRunningRealTimeApplicationsAndClear : BaseMessage
  {
    /// <summary>
    /// To stop all running RT applications on selected device
    /// </summary>
    public StopRunningRealTimeApplicationsAndClear(object param1, object param2, object param3)
      : base(Severity.Warning)
    {
      ModuleName = "Platform Management";
      MainModuleNumber = 6;
      SubModuleNumber = 1803;
      MessageCode = 102;
      DialogFormat = DialogFormat.MessageBoxYesIconQuestion;

      AddParameter(param1);
      AddParameter(param2);
      AddParameter(param3);
    }
  }
  public class StopRunningRTApplicationOnMC : BaseMessage
  {
    /// <summary>
    /// To stop the running RT application on the MC
    /// </summary>
    public StopRunningRTApplicationOnMC()
      : base(Severity.Information)
    {
      ModuleName = "Platform Management";
      MainModuleNumber = 6;
      SubModuleNumber = 1803;
      MessageCode = 103;
      DialogFormat = DialogFormat.MessageBoxYNIconQuestion;
    }
  }
  public class ErrorServiceAccess : BaseMessage
  {
    /// <summary>
    /// Service access error display to user with message
    /// </summary>
    public ErrorServiceAccess(string messageText) : base(Severity.Error)
    {
      ModuleName = "Platform Management";
      MainModuleNumber = 6;
      SubModuleNumber = 1803;
      MessageCode = 104;
      DialogFormat = DialogFormat.MessageBoxInformation;

      AddParameter(messageText);
    }
  }
  public class InfoActivityCanceled : BaseMessage
  {
    /// <summary>
    /// Activity execution is cancelled, display activity name to user
    /// </summary>
    public InfoActivityCanceled(string activity) : base(Severity.Warning)
    {
      ModuleName = "Platform Management";
      MainModuleNumber = 6;
      SubModuleNumber = 1803;
      MessageCode = 105;
      DialogFormat = DialogFormat.MessageBoxInformation;

      AddParameter(activity);
    }
  }
  public class InfoActivityCompleted : BaseMessage
  {
    /// <summary>
    /// Activity execution is completed, display activity name to user
    /// </summary>
    public InfoActivityCompleted(string activity) : base(Severity.Warning)
    {
      ModuleName = "Platform Management";
      MainModuleNumber = 6;
      SubModuleNumber = 1803;
      MessageCode = 106;
      DialogFormat = DialogFormat.MessageBoxInformation;

      AddParameter(activity);
    }
  }
  public class InfoActivityStarted : BaseMessage
  {
    /// <summary>
    /// Activity execution is started, display activity name to user
    /// </summary>
    public InfoActivityStarted(string activity) : base(Severity.Warning)
    {
      ModuleName = "Platform Management";
      MainModuleNumber = 6;
      SubModuleNumber = 1803;
      MessageCode = 107;
      DialogFormat = DialogFormat.MessageBoxInformation;

      AddParameter(activity);
    }
  }
  public class ErrorActivityRefused : BaseMessage
  {
    /// <summary>
    /// Cannot start activity due to pending activity
    /// </summary>
    public ErrorActivityRefused(string messageText) : base(Severity.Error)
    {
      ModuleName = "Platform Management";
      MainModuleNumber = 6;
      SubModuleNumber = 1803;
      MessageCode = 108;
      DialogFormat = DialogFormat.MessageBoxIconError;

      AddParameter(messageText);
    }
  }
  public class ErrorActivityRefused2 : BaseMessage
  {
    /// <summary>
    /// Cannot start activity due to pending activities
    /// </summary>
    public ErrorActivityRefused2(string activity, string pendingActivities) : base(Severity.Error)
    {
      ModuleName = "Platform Management";
      MainModuleNumber = 6;
      SubModuleNumber = 1803;
      MessageCode = 109;
      DialogFormat = DialogFormat.MessageBoxYNIconWarning;

      AddParameter(activity);
      AddParameter(pendingActivities);
    }
  }
  public class ErrorServiceSyncObject : BaseMessage
  {
    /// <summary>
    /// Time out error, display time out to user
    /// </summary>
    public ErrorServiceSyncObject(int param1) : base(Severity.Error)
    {
      ModuleName = "Platform Management";
      MainModuleNumber = 6;
      SubModuleNumber = 1803;
      MessageCode = 110;
      DialogFormat = DialogFormat.MessageBoxYNIconWarning;

      AddParameter(param1);
    }
  }
  public class ErrorServiceSyncObjectSignaled : BaseMessage
  {
    /// <summary>
    /// Service timed out.
    /// </summary>
    public ErrorServiceSyncObjectSignaled(int param1) : base(Severity.Error)
    {
      ModuleName = "Platform Management";
      MainModuleNumber = 6;
      SubModuleNumber = 1803;
      MessageCode = 111;
      DialogFormat = DialogFormat.MessageBoxYNIconWarning;

      AddParameter(param1);
    }
  }
  public class ErrorServiceInaccessible : BaseMessage
  {
    /// <summary>
    /// Service access issue error 
    /// </summary>
    public ErrorServiceInaccessible() : base(Severity.Error)
    {
      ModuleName = "Platform Management";
      MainModuleNumber = 6;
      SubModuleNumber = 1803;
      MessageCode = 112;
      DialogFormat = DialogFormat.MessageBoxYNIconWarning;
    }
  }
  public class ErrorNoService : BaseMessage
  {
    /// <summary>
    /// Service access issue error
    /// </summary>
    public ErrorNoService() : base(Severity.Error)
    {
      ModuleName = "Platform Management";
      MainModuleNumber = 6;
      SubModuleNumber = 1803;
      MessageCode = 113;
      DialogFormat = DialogFormat.MessageBoxYNIconWarning;
    }
  }
  public class ErrorServiceSyncObjectShort : BaseMessage
  {
    /// <summary>
    /// Time out error display to user
    /// </summary>
    public ErrorServiceSyncObjectShort(double param1) : base(Severity.Error)
    {
      ModuleName = "Platform Management";
      MainModuleNumber = 6;
      SubModuleNumber = 1803;
      MessageCode = 114;
      DialogFormat = DialogFormat.MessageBoxYNIconWarning;

      AddParameter(param1);
    }
  }
  public class ErrorServiceSyncObjectSignaledShort : BaseMessage
  {
    /// <summary>
    /// Service time out error display to user
    /// </summary>
    public ErrorServiceSyncObjectSignaledShort(int param1) : base(Severity.Error)
    {
      ModuleName = "Platform Management";
      MainModuleNumber = 6;
      SubModuleNumber = 1803;
      MessageCode = 115;
      DialogFormat = DialogFormat.MessageBoxYNIconWarning;

      AddParameter(param1);
    }
  }
  public class ErrorServiceInaccessible2 : BaseMessage
  {
    /// <summary>
    /// Service cannot be closed error display to user
    /// </summary>
    public ErrorServiceInaccessible2() : base(Severity.Error)
    {
      ModuleName = "Platform Management";
      MainModuleNumber = 6;
      SubModuleNumber = 1803;
      MessageCode = 116;
      DialogFormat = DialogFormat.MessageBoxIconError;
    }
  }
}
