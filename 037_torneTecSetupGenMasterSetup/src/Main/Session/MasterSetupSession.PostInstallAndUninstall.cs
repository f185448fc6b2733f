/*
 * Closes out a master setup session. It includes a test run that walks the bootstrapper sessions
 * and imitates each install, modify, repair or uninstall step with timed progress events instead
 * of running a bootstrapper. It decides after installation whether to shut down, reboot or start
 * the installation manager. It also removes the release ARP entry and the locally installed master
 * setup files, and runs the installation manager setup from the DVD. Step and progress text goes
 * out through the base-class events as "progress#title#text" strings. PerformPostInstallCommands
 * sets CanShutDownMachineAtFinish, UserReboot and CanUninstallMasterSetupAtFinish, and
 * UninstallMasterSetup reads the first two, so its cleanup path depends on whether the
 * post-install step has already run.
 */
using torneTec.SetupGen.Helpers;
using torneTec.SetupGen.Helpers.Arp;
using torneTec.SetupGen.Logging;
using torneTec.SetupGen.MasterSetup.Base.Events;
using torneTec.SetupGen.MasterSetup.Base.Interfaces;
using torneTec.SetupGen.MasterSetup.Base.Release;
using torneTec.SetupGen.MasterSetup.Core.CommandParameters;
using torneTec.SetupGen.MasterSetup.Core.Entities;
using torneTec.SetupGen.MasterSetup.Core.Enums;
using torneTec.SetupGen.MasterSetup.Helper.Errors;
using torneTec.SetupGen.MasterSetup.Helper.InstallationManager;
using torneTec.SetupGen.MasterSetup.Helper.ProgressHelper;
using torneTec.SetupGen.MasterSetup.Helper.Registry;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows;
using Properties = torneTec.SetupGen.MasterSetup.Base.Properties;
using torneTec.SetupGen.MasterSetup.Core;

namespace torneTec.SetupGen.MasterSetup.Main.Session
{
  public partial class MasterSetupSession : MsEvents, IMasterSetupSession
  {
    /// <summary>
    /// Test BootStrapperExecution.
    /// </summary>
    /// SW Req Def Id(s): #45960, #69210, #69532
    internal int TestPerformBootStrapper()
    {
      // Returns 0 on success or user cancel, 2 when a FileNotFoundException escapes, and 1 for
      // missing or empty sessions and any other exception.
      Logger.Instance.LogTraceMessage("Performing BootStrapper.");

      // Every path that finishes the loop without cancel or exception returns this constant 0.
      const int retVal = 0;

      try
      {
        // A null or empty session list is an error and returns 1 before any step, progress or
        // sequence event is raised.
        if (null == InstallSession.DsBootStrapperSessions)
        {
          Logger.Instance.LogErrorMessage("No DsBootStrapperSessions found.");
          return 1;
        }
        if (InstallSession.DsBootStrapperSessions.Count < 1)
        {
          Logger.Instance.LogErrorMessage("DsBootStrapperSessions are empty.");
          return 1;
        }

        // An abort flag already above zero for this DVD id is overwritten with AbortedSetupTask; a
        // flag of zero is left untouched.
        if (AbortedFlags.GetAbortedFlag(InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DvdId) > 0)
        {
          AbortedFlags.SetAbortedFlag(InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DvdId, AbortState.AbortedSetupTask);
        }

        var sequence = 0;
        // Only non-Analyze sessions share the progress budget. With four sessions of which one is
        // Analyze, countActions is 3.
        var countActions = InstallSession.DsBootStrapperSessions.Count(curBsSession => (curBsSession.BsInstallAction != BsInstallActionEnum.Analyze));

        foreach (var curBsSession in InstallSession.DsBootStrapperSessions)
        {
          // The cast throws InvalidCastException if the DVD entry is not a DsSetupBase, and the
          // general catch turns that into return value 1.
          var DisplayName = ((DsSetupBase)InstallSession.DsReleaseDvd.DsProductSetupsOnDvd[curBsSession.MainProductCode]).SetupInfoXml.DisplayName;

          // Cancel is checked at the start of every session; returning here raises neither the
          // reboot check nor the sequence-ended event.
          if (SessionState == InstallStateEnum.Canceled)
          {
            Logger.Instance.LogWarningMessage("Setup canceled by user.");
            return 0;
          }

          // sequence is 1-based after the increment and also counts Analyze sessions. CompareTo
          // returns 0 on equality, so abort is disabled (true) only on the second-to-last session:
          // with three sessions, sequence 2 sends true and sequences 1 and 3 send false.
          sequence++;
          // #44005 Installationsmanager: ergänzen um fortsetzen nach Ausführung
          if (InstallSession.DsBootStrapperSessions.Count().CompareTo(sequence + 1) == 0)
          {
            RaiseInstallationSequenceDisableAbort(new ValueEventArgs(true));
          }
          else
          {
            RaiseInstallationSequenceDisableAbort(new ValueEventArgs(false));
          }

          // The default "Analyzing" covers Analyze and any enum value not listed in the switch.
          var curAction = "Analyzing";
          switch (curBsSession.BsInstallAction)
          {
            case BsInstallActionEnum.Install:
              curAction = "Installing";
              break;
            case BsInstallActionEnum.Modify:
              curAction = "Modifying";
              break;
            case BsInstallActionEnum.Repair:
              curAction = "Repairing";
              break;
            case BsInstallActionEnum.Uninstall:
              curAction = "Uninstalling";
              break;
          }

          // Integer division gives each real action an equal slice, and the offset grows with
          // sequence. Example: 600 reserved and 3 actions give a slice of 200, so the second
          // session is offset by 400. With countActions at 0 the slice stays 0 and no division
          // happens.
          var progressAllSetupsSlice = 0;
          if (countActions != 0)
          {
            progressAllSetupsSlice = MsProgress.ProgressAllSetupsReserved / countActions;
          }
          var overallprogress = progressAllSetupsSlice * sequence;

          // The first field is a fixed progress of 10, not the computed offset.
          var messageToProgess = string.Format("{0}{1}{2}{3}TEST_{4} {5} ...", 10, "#", Properties.Resources.torneTec_Setup_2, "#", curAction, DisplayName);
          Logger.Instance.LogTraceMessage($"{curBsSession.MainProductCode} BsInstallAction: {curBsSession.BsInstallAction}");
          RaiseInstallationStepChangedBase(new ValueEventArgs(messageToProgess));

          // Analyze sessions only pause for half a second and get neither the second step message
          // nor the timed progress messages below.
          if (BsInstallActionEnum.Analyze == curBsSession.BsInstallAction)
          {
            // just wait some moments...
            System.Threading.Thread.Sleep(500);
          }
          else
          {

            if (curBsSession.BsInstallAction == BsInstallActionEnum.Install)
            {
              // In this test path the argument line is only generated and logged; this method
              // starts no process.
              var logMsg = "Start install of: " + ((DsSetupBase)InstallSession.DsReleaseDvd.DsProductSetupsOnDvd[curBsSession.MainProductCode]).ProductSubFolderDvd;

              ((DsSetupBase)InstallSession.DsReleaseDvd.DsProductSetupsOnDvd[curBsSession.MainProductCode]).GenerateBootStrapperArgumentLineInstall(MsCmdLineStates.Logfolder);
              Logger.Instance.LogTraceMessage(logMsg);
              Console.WriteLine(string.Format("{0:dd.MM.yyyy HH:mm:ss}: {1}", DateTime.Now, logMsg));
            }
            else if (BsInstallActionEnum.Modify == curBsSession.BsInstallAction)
            {
              var logMsg = "Start modify of: " + ((DsSetupBase)InstallSession.DsReleaseDvd.DsProductSetupsOnDvd[curBsSession.MainProductCode]).ProductSubFolderDvd;
              // Modify, repair and uninstall look up the ARP entry by the formatted instance GUID.
              // An empty or null UninstallString skips the session with continue, after sequence
              // was already incremented, so its progress events are not raised.
              var arp = new ArpMainEntry(Helpers.Arp.GuidExt.FormatGuid(curBsSession.InstanceGuid));
              if (string.IsNullOrEmpty(arp.UninstallString))
              {
                Logger.Instance.LogWarningMessage("No ARP Uninstall String found for Modify <" + GuidExt.FormatGuid(curBsSession.InstanceGuid) + ">");
                continue;
              }
              ((DsSetupBase)InstallSession.DsReleaseDvd.DsProductSetupsOnDvd[curBsSession.MainProductCode]).GenerateBootStrapperArgumentLineModify(arp.UninstallString, curBsSession.InstanceGuid, MsCmdLineStates.Logfolder);
              Logger.Instance.LogTraceMessage(logMsg);
              Console.WriteLine(string.Format("{0:dd.MM.yyyy HH:mm:ss}: {1}", DateTime.Now, logMsg));
            }
            else if (BsInstallActionEnum.Repair == curBsSession.BsInstallAction)
            {
              var logMsg = "Start repair of: " + ((DsSetupBase)InstallSession.DsReleaseDvd.DsProductSetupsOnDvd[curBsSession.MainProductCode]).ProductSubFolderDvd;
              // Repair follows the same ARP lookup and skip rule as modify.
              var arp = new ArpMainEntry(Helpers.Arp.GuidExt.FormatGuid(curBsSession.InstanceGuid));
              if (string.IsNullOrEmpty(arp.UninstallString))
              {
                Logger.Instance.LogWarningMessage("No ARP Uninstall String found for Repair: <" + GuidExt.FormatGuid(curBsSession.InstanceGuid) + ">");
                continue;
              }
              ((DsSetupBase)InstallSession.DsReleaseDvd.DsProductSetupsOnDvd[curBsSession.MainProductCode]).GenerateBootStrapperArgumentLineRepair(arp.UninstallString, curBsSession.InstanceGuid, MsCmdLineStates.Logfolder);
              Logger.Instance.LogTraceMessage(logMsg);
              Console.WriteLine(string.Format("{0:dd.MM.yyyy HH:mm:ss}: {1}", DateTime.Now, logMsg));
            }
            else if (BsInstallActionEnum.Uninstall == curBsSession.BsInstallAction)
            {
              var logMsg = "Start uninstall of: " + ((DsSetupBase)InstallSession.DsReleaseDvd.DsProductSetupsOnDvd[curBsSession.MainProductCode]).ProductSubFolderDvd;
              // Uninstall uses the same ARP check, but its argument line receives no instance
              // GUID, unlike modify and repair.
              var arp = new ArpMainEntry(Helpers.Arp.GuidExt.FormatGuid(curBsSession.InstanceGuid));
              if (string.IsNullOrEmpty(arp.UninstallString))
              {
                Logger.Instance.LogWarningMessage("No ARP Uninstall String found for Uninstall <" + GuidExt.FormatGuid(curBsSession.InstanceGuid) + ">");
                continue;
              }
              ((DsSetupBase)InstallSession.DsReleaseDvd.DsProductSetupsOnDvd[curBsSession.MainProductCode]).GenerateBootStrapperArgumentLineUninstall(arp.UninstallString, MsCmdLineStates.Logfolder);
              Logger.Instance.LogTraceMessage(logMsg);
              Console.WriteLine(string.Format("{0:dd.MM.yyyy HH:mm:ss}: {1}", DateTime.Now, logMsg));
            }

            // The step message is raised a second time with the same fixed progress of 10 before
            // the timed loop starts.
            RaiseInstallationStepChangedBase(new ValueEventArgs(messageToProgess));

            {
              var progressAllSetupsInsideSlice = 0;
              if (countActions != 0)
              {
                progressAllSetupsInsideSlice = MsProgress.ProgressAllSetupsReserved / countActions;
              }

              // Five one-second iterations imitate bootstrapper output. Each one reports
              // CurrentOverAllProgress plus this session's offset, so a session takes about five
              // seconds.
              var countProgress = 5;
              for (var i = 1; i <= countProgress; i++)
              {
                System.Threading.Thread.Sleep(1000);
                var progressAlternate = MsProgress.CurrentOverAllProgress + overallprogress;
                RaiseInstallationStepChangedBase(new ValueEventArgs(string.Format("{0}{1}{2}{3}TEST_MessageFromBootStrapper {4}...", progressAlternate, "#", Properties.Resources.torneTec_Setup_2, "#", DisplayName)));
              }

              // The closing message for the session repeats the action text with the computed
              // progress in place of the fixed 10.
              var progressAlternate2 = MsProgress.CurrentOverAllProgress + overallprogress;
              var messageToProgress = string.Format("{0}{1}{2}{3}TEST_{4} {5} ...", progressAlternate2, "#", Properties.Resources.torneTec_Setup_2, "#", curAction, DisplayName);
              RaiseInstallationStepChangedBase(new ValueEventArgs(messageToProgress));
            }

          }
        }

        // Während Installation ein Reboot notwendig geworden --> User fragen
        if (RebootRequired.CheckIsPreviousRebootRequiredEx() > 0)
        {
          // A reboot state above zero raises the reboot-required event before the finish message,
          // so the user is asked while the sequence is still open.
          RaiseInstallationRebootRequired();
        }

        // 1000 is the progress value these messages use for a finished run.
        RaiseInstallationStepChangedBase(new ValueEventArgs(string.Format("{0}{1}{2}{3}{4}", 1000, "#", Properties.Resources.torneTec_Setup_2, "#", Properties.Resources.MasterSetupSession_PerformBootStrapper_torneTec_Setup_has_finished_)));

        // Success is raised only when the loop ends without cancel or exception.
        RaiseInstallationSequenceEndedBase(new ValueEventArgs(Base.Enums.FinishStateEnum.Success));
      }
      catch (System.IO.FileNotFoundException fe)
      {
        // This catch precedes the general one, so a missing file yields 2 instead of 1.
        Logger.Instance.LogErrorMessage($"Could not run Setup! Reason: {fe}");
        return 2;
      }
      catch (Exception ex)
      {
        Logger.Instance.LogErrorMessage($"Could not run Setup! Reason: {ex}");
        return 1;
      }

      return retVal;
    }

    /// <summary>
    /// Perform post install commands, if there are some
    /// E.g.: 
    /// * shutdown setup after setup was finished
    /// * reboot setup after setup was finished
    /// </summary>
    /// SW Req Def Id(s): #45965, #61290, #65761, #61649
    public void PerformPostInstallCommands()
    {
      // Config-only and test runs skip all post-install handling. The null check comes before
      // Ready in the || chain, so Ready is never read on a null session.
      if (MsCmdLineStates.Configonly ||
          MsCmdLineStates.Test ||
          null == InstallSession ||
          !InstallSession.Ready)
      {
        return;
      }

      Logger.Instance.LogTraceMessage("Performing PerformPostInstallCommands.");

      // The shutdown branch returns on every path, so the reboot handling and the final uninstall
      // flag below are never reached from it. That is why the uninstall flag is also set inside
      // this branch.
      if (InstallSession.DsMasterSetupInput.DsUserInputGlobal.ShutDownAfterSetupFinished)
      {
        if (InstallSession.DsMasterSetupInput.DsUserInputGlobal.RunInstallManager)
        {
          if (MsCmdLineStates.Unattended || InstallationManagerInvolved)
          {
            // The run-once key is written before the user answers, so it exists whether or not the
            // shutdown is confirmed.
            InstallationManager.CreateInstallationManagerRunOnceKey();
          }
        }


        // Wait for user acceptance
        var userResult = MessageBoxResult.Cancel;
        // Unattended runs count as confirmed. Without a WPF Application the result stays Cancel,
        // so the shutdown is discarded. The dialog is invoked on the UI thread through the
        // dispatcher.
        if (MsCmdLineStates.Unattended)
        {
          userResult = MessageBoxResult.OK;
        }
        else if (Application.Current != null)
        {
          // #44005 Installationsmanager: ergänzen um fortsetzen nach Ausführung
          userResult = Application.Current.Dispatcher.Invoke(() => torneTec.SetupGen.MasterSetup.Helper.Dialog.DsModernDialog.ShowMessage(59, Properties.Resources.MasterSetupSession_PerformPostInstallCommands_Shutdown_counter));
        }

        // #43657. torneTec Master Setup: Der Abbruch während der automatischen Reparatur funktioniert nicht.
        if (InstallStateEnum.Uninstall == SessionState && !UninstallBootStrapperIncomplete)
        {
          // Uninstall sessions whose bootstrapper uninstall completed allow the master setup
          // itself to be removed at finish, whatever the shutdown answer.
          CanUninstallMasterSetupAtFinish = true;
        }

        if (MessageBoxResult.OK == userResult)
        {
          // Shutdown

          RaiseInstallationStepChangedBase(new ValueEventArgs(string.Format("{0}{1}{2}{3}Shutting down the computer ...", 1000, "#", Properties.Resources.torneTec_Setup_2, "#")));
          InstallSession.DsMasterSetupInput.DsUserInputGlobal.ShutDownAfterSetupFinished = true;

          // The same message covers both an explicit confirmation and an unattended run.
          Logger.Instance.LogTraceMessage("User confirmed shutdown or timer timeout reached.");

          Logger.Instance.LogTraceMessage("Prepare Shutting down...");

          // We need to set this the exiting point in ApplicationWindow.cs (to prevent myself from UAC escalation/restarts as admin)
          CanShutDownMachineAtFinish = true;

          if (Application.Current != null)
          {
            // Only the WPF application is shut down here. The machine shutdown depends on the flag
            // set above being read by other code.
            Application.Current.Dispatcher.Invoke(() => { Application.Current.Shutdown(); });
          }

          return;
        }

        Logger.Instance.LogTraceMessage("User discarded shutdown.");
        // Declining resets the user-input flag, so later code sees no pending shutdown.
        InstallSession.DsMasterSetupInput.DsUserInputGlobal.ShutDownAfterSetupFinished = false;
        return;
      }

      // Liefert 0 wenn OK
      var rebootRequiredStateForMasterSetup = RebootRequired.CheckIsPreviousRebootRequiredEx();
      // 0 means no reboot is pending. The installation manager GUI then starts immediately, but
      // only when it is requested and the run is unattended or the manager is involved.
      if (rebootRequiredStateForMasterSetup == 0)
      {
        if (InstallSession.DsMasterSetupInput.DsUserInputGlobal.RunInstallManager &&
            (MsCmdLineStates.Unattended || InstallationManagerInvolved))
        {
          InstallationManager.StartInstallationManagerGui();
        }
      }
      else
      {
        if (InstallSession.DsMasterSetupInput.DsUserInputGlobal.RunInstallManager)
        {
          if (MsCmdLineStates.Unattended || InstallationManagerInvolved)
          {
            // With a reboot pending, a run-once key is registered instead of starting the GUI now.
            InstallationManager.CreateInstallationManagerRunOnceKey();
          }
        }


        // #27096 Reboot nach Setup --> im Intaller Manager sichbar.
        string rebootMsg = Properties.Resources.To_finish_the_torneTec_Setup__you_need_to_restart_your_computer_;
        var rebootedFromOrientedUser = Properties.Resources.User_needs_to_reboot_computer_before_continuing;
        // State 2 switches both the dialog text and the log text to the admin variants; any other
        // non-zero state keeps the plain ones.
        if (2 == rebootRequiredStateForMasterSetup)
        {
          rebootMsg = Properties.Resources.To_finish_the_torneTec_Setup__you_need_to_restart_your_computer_as_admin;
          rebootedFromOrientedUser = Properties.Resources.User_needs_to_reboot_computer_before_continuing_as_admin;
        }

        if (!MsCmdLineStates.Unattended)
        {
          Logger.Instance.LogTraceMessage("Ask user for reboot.");


          var userResult = MessageBoxResult.Cancel;
          if (Application.Current != null)
          {
            // Without a WPF Application the result stays Cancel, and only the warning is logged.
            userResult = Application.Current.Dispatcher.Invoke(() => torneTec.SetupGen.MasterSetup.Helper.Dialog.DsModernDialog.ShowMessage(rebootMsg, Properties.Resources.torneTec_Setup, MessageBoxButton.OKCancel, false));
          }


          if (userResult == MessageBoxResult.OK)
          {
            Logger.Instance.LogTraceMessage("User confirmed reboot.");
            Logger.Instance.LogTraceMessage("preparing for reboot when installation dialog was closed.");

            // Raising the event and setting UserReboot go together; UninstallMasterSetup reads
            // UserReboot to defer file deletion until after the reboot.
            RaiseInstallationUserWantsReboot();
            UserReboot = true;
          }
          else
          {
            Logger.Instance.LogWarningMessage(rebootedFromOrientedUser);
          }
        }
        else
        {
          // unattended
          Logger.Instance.LogWarningMessage(rebootedFromOrientedUser);
          // Unattended runs reboot automatically unless the no-reboot option was given; the
          // warning is logged in both cases.
          if (MsCmdLineStates.NoReboot)
          {
            Logger.Instance.LogWarningMessage("Reboot discarded by commandline option --noreboot!");
          }
          else
          {
            Logger.Instance.LogTraceMessage("Performing automatic Reboot after installation.");

            RaiseInstallationUserWantsReboot();
            UserReboot = true;
          }
        }
      }

      // #39324: Während der Reparatur abgebrochen -> Cannot repair due to reboot-required
      // #43657: Der Abbruch während der automatischen Reparatur funktioniert nicht.
      if (InstallStateEnum.Uninstall == SessionState && !UninstallBootStrapperIncomplete)
      {
        // This point is reached on both the no-reboot and the reboot paths, never from the
        // shutdown branch.
        CanUninstallMasterSetupAtFinish = true;
      }
    }

    public string QueryDvdFolderNameByMpc(Guid mpc)
    {
      // FindIndex returns the first setup with a matching main product code, or -1 when none
      // matches. An unknown code throws instead of returning null.
      var index = InstallSession.DsReleaseDvd.DsReleaseDvDConfig.MsiSetups.FindIndex(msiSetup => msiSetup.MainProductCode.Equals(mpc));
      if (index < 0)
      {
        throw new IndexOutOfRangeException(string.Format("Unknown MAINPRODUCTCODE: {0}! User Input data not found in <DsReleaseDvd.DsReleaseDvDConfig.MsiSetups> for: {1}", mpc, mpc));
      }

      // The folder comes from the same config entry the index was found in.
      var dvdFolder = InstallSession.DsReleaseDvd.DsReleaseDvDConfig.MsiSetups[index].DvdFolder;
      return dvdFolder;
    }

    public bool RemoveReleaseArp()
    {
      // The DVD id is the key for both the log line and the ARP removal, and the helper's result
      // is returned unchanged.
      Logger.Instance.LogTraceMessage("Removing Release ARP: " + InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DvdId);

      var retVal = ReleaseArp.RemoveReleaseDvdArp(InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DvdId);

      return retVal;
    }

    /// <summary>
    /// Uninstalls torneTec Master Setup. (In background)
    /// </summary>
    /// SW Req Def Id(s): #45964
    public bool UninstallMasterSetup()
    {
      // Both paths are compared without trailing backslashes and ignoring case: "C:\Setup\Id\" and
      // "c:\setup\id" match. A mismatch, or a path that lacks the DVD id, increments the error
      // count and returns false before anything is deleted.
      var executablePath = AppDomain.CurrentDomain.BaseDirectory;
      executablePath = executablePath.TrimEnd('\\');
      var masterSetupTargetDir = InstallSession.MasterSetupTargetDir.TrimEnd('\\');
      if (!executablePath.Equals(masterSetupTargetDir, StringComparison.OrdinalIgnoreCase))
      {
        Logger.Instance.LogErrorMessage("Executable path of calling torneTec Master Setup <" + executablePath + "> does not match stored MasterSetupTargetDir: <" + masterSetupTargetDir + ">");
        DsErrorState.IncrementErrorCount();
        return false;
      }
      
      if (-1 == executablePath.IndexOf(InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DvdId, StringComparison.OrdinalIgnoreCase))
      {
        Logger.Instance.LogErrorMessage("Executable path of calling torneTec Master Setup <" + executablePath + "> does not contain correct DvdId: <" + InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DvdId + ">");
        DsErrorState.IncrementErrorCount();
        return false;
      }

      var localFilesToDeleteInfo = new DirectoryInfo(executablePath);
      // The batch file sits in the parent of the setup folder, so it is outside the directory it
      // deletes. A leftover batch file is removed first.
      var updSpaceMasterSetupFolder = localFilesToDeleteInfo.Parent;
      var batchFile = updSpaceMasterSetupFolder.FullName + "\\ClearUpdSPACEMasterSetup.bat";
      if (File.Exists(batchFile))
      {
        // Remove old batch file if some error ocurres sometimes
        File.Delete(batchFile);
      }


      // When a shutdown or reboot is pending, the folder is only marked for deletion after reboot.
      // A failure here is logged as a warning, and the method still returns true.
      if (CanShutDownMachineAtFinish || UserReboot)
      {
        Logger.Instance.LogTraceMessage("Remark local installed Main Setup files for deletion after reboot: <" + localFilesToDeleteInfo.FullName + ">");
        try
        {
          Filesystem.DeleteDirectoryRecursiveAfterReboot(localFilesToDeleteInfo, true);
        }
        catch (Exception rex)
        {
          Logger.Instance.LogWarningMessage(rex.Message);
        }
      }
      else
      {
        // The batch waits 4 seconds, then runs rd every 2 seconds while the folder exists,
        // stopping after 120 attempts (about four minutes). After that it deletes itself.
        using (var file = File.CreateText(batchFile))
        {
          file.WriteLine(@"cd..\..");
          file.WriteLine(@"@echo off");
          file.WriteLine(@"timeout /T 4");
          file.WriteLine(@"set /a count=0");
          file.WriteLine(@":Repeat");
          file.WriteLine(@"timeout /T 2");
          file.WriteLine(@"rd /S /Q """ + localFilesToDeleteInfo.FullName + "\"");
          file.WriteLine(@"set /a count=%count% + 1");
          file.WriteLine(@"if ""%count%"" == ""120"" goto exit");
          file.WriteLine(@"if exist """ + localFilesToDeleteInfo.FullName + @""" goto Repeat");
          file.WriteLine(@":exit");
          file.WriteLine(@"del /F """ + batchFile + @"""");
          file.Close();
          file.Dispose();
        }

        // The batch runs without a window and is not awaited, so true is returned as soon as it
        // starts.
        var processStartInfo = new Process();
        processStartInfo.StartInfo.FileName = batchFile;
        processStartInfo.StartInfo.CreateNoWindow = true;
        processStartInfo.StartInfo.UseShellExecute = false;

        Logger.Instance.LogTraceMessage("Removing local Main Setup files");
        processStartInfo.Start();
      }


      return true;
    }

    /// <summary>
    /// Starts the torneTec Installation Manager Setup if specified within the DvdInfo.xml.
    /// </summary>
    public bool InstallInstallationManager(InstallStateEnum state)
    {
      // The first pre-install command ending in InstallationManagerSetup.exe, matched
      // case-insensitively, is the setup to run.
      var instManSetupExe = string.Empty;
      foreach (var preInstallAction in InstallSession.DsReleaseDvd.DsReleaseDvDConfig.DsPreInstallActions)
      {
        if (preInstallAction.Command.EndsWith("InstallationManagerSetup.exe", System.StringComparison.OrdinalIgnoreCase))
        {
          instManSetupExe = preInstallAction.Command;
          break;
        }
      }

      if (string.IsNullOrWhiteSpace(instManSetupExe))
      {
        Logger.Instance.LogTraceMessage("No torneTec Installation Manager Setup was configured in DVDInfo.xml. Nothing to do.");
        // No configured setup counts as success, so callers see true.
        return true;
      }

      var success = true;

      // The command is resolved against the initial DVD root. A missing file returns false without
      // starting anything.
      var fileToStart = Path.Combine(DsBasicInformation.InitialDvdRoot, instManSetupExe);
      if (!File.Exists(fileToStart))
      {
        Logger.Instance.LogTraceMessage("Could not find the file: " + fileToStart + ".");
        return false;
      }

      Logger.Instance.LogTraceMessage("Installing torneTec Installation Manager");

      var psInfo = new ProcessStartInfo
      {
        UseShellExecute = false,
        /* NOTE: It's important that we set NOZONECHECKS for parent process of inst man setup to allow it to execute.
        * Otherwise the inst man setup might not be allowed to run due to a known WinOs bug.
        */
        EnvironmentVariables = { ["SEE_MASK_NOZONECHECKS"] = "1" },
        FileName = fileToStart,
        Arguments = "--ignorependingreboot --nogui"
      };

      // For an Install state with verbose output, the arguments become "--ignorependingreboot
      // --nogui --norepair --verbose".
      if (state == InstallStateEnum.Install)
      {
        psInfo.Arguments += " --norepair";
      }

      if (MsCmdLineStates.VerboseCmd)
      {
        psInfo.Arguments += " --verbose";
      }
      Logger.Instance.LogTraceMessage("Commandline parameter for Installation Manager installer: " + psInfo.Arguments);

      try
      {
        // The call blocks until the setup exits. Only exit code 1 counts as failure, so other
        // non-zero codes still return true, and a null process also leaves success true.
        using (var p = Process.Start(psInfo))
        {
          if (p != null)
          {
            p.WaitForExit();
            var retVal = p.ExitCode;

            Logger.Instance.LogTraceMessage($"{fileToStart} returns: {retVal}");
            if (retVal == 1)
            {
              success = false;
            }
          }
        }
      }
      catch (System.Exception ex)
      {
        // A start failure is logged with its message only, and the method still reaches the log
        // hint below.
        Logger.Instance.LogErrorMessage("Could not install torneTec Installation Manager. Reason: " + ex.Message);
        success = false;
      }

      var logPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
      var instManFolder = "D71E17C0-D641-4a0f-9AA3-2DFD600CB15D";      // folder name in "C:\ProgramData\torneTec\"
      // The log location is reported on every path that ran the setup, successful or not, under
      // the common application data folder.
      Logger.Instance.LogInfoMessage(Properties.Resources.Msg_See_log_file_for_details_ + " <" + Path.Combine(logPath, "torneTec", instManFolder, "torneTecInstaller") + ">");
      return success;
    }
  }
}
