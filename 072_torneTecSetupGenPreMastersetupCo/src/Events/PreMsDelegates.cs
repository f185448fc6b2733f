using torneTec.SetupGen.PreMastersetup.Core.Enums;
using torneTec.SetupGen.PreMastersetup.Core.Implementation;

namespace torneTec.SetupGen.PreMastersetup.Core.Events
{
    /// <summary>Shows a message; the core goes on whatever the user does.</summary>
    public delegate void MessageHandler(string message);

    /// <summary>Asks the user about the operating system; 1 = continue, anything else = cancel.</summary>
    public delegate int UserFeedbackOsSupportHandler(string message, ResultType resultType, string[] args);

    /// <summary>Asks the user; 1 = continue, anything else = cancel.</summary>
    public delegate int RequestUserFeedbackHandler(string message, ResultType resultType);

    /// <summary>The help switch was given.</summary>
    public delegate void HelpParamHandler();

    /// <summary>
    /// A restart is pending. Returns true when the user asked for a restart; ignorePendingReboot tells
    /// the core to go on anyway, retrySetupAfterRestart that setup starts again after the restart.
    /// </summary>
    public delegate bool AskRestartMessageHandler(RestartType restartType, out bool retrySetupAfterRestart, out bool ignorePendingReboot);

    /// <summary>Hands on the master setup's path, its arguments and the command for RunOnce.</summary>
    public delegate void MasterSetupCommandsUpdateHandler(string executableFullPathFileName, string argumentString, string runOnceCommand);

    /// <summary>Hands on the parsed command line.</summary>
    public delegate void CommandLineStatesInitializedHandler(PreBsCmdLineStates preBsCmdLineStates);

    /// <summary>The redistributables are installed and need a restart; retry = start setup again after it.</summary>
    public delegate bool RedistInstallRestartRequiredHandler(out bool retry);
}
