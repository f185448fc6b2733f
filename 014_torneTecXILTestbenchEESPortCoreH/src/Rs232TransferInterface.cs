using System;
using System.Collections.Generic;
using System.Globalization;
using torneTec.XIL.Testbench.EESPort.Common.Enums;
using torneTec.XIL.Testbench.EESPort.Common.Interfaces;
using torneTec.XIL.Testbench.EESPort.Core.FiuData;
using torneTec.XIL.Testbench.EESPort.Core.FiuErrorModule;

namespace torneTec.XIL.Testbench.EESPort.Core.HardwareTransferInterface;

/// <summary>
/// Contains the RS232TransferInterface
/// </summary>
public class Rs232TransferInterface : IHardwareTransferInterface
{

    #region Public Properties

    /// <summary>
    /// Gets a value indicating whether the object is disposed.
    /// </summary>
    /// <value>
    /// <c>true</c> if disposed; otherwise, <c>false</c>.
    /// </value>
    internal bool Disposed { get; private set; }

    /// <summary>
    ///     ComPort object of type Rs232Port.
    /// </summary>
    /// <value>
    ///     The com port.
    /// </value>
    public Rs232Port ComPort { get; private set; }

    /// <summary>
    ///     Returns, if connected to ten Link Board.
    /// </summary>
    /// <value>
    ///     <c>true</c> if this instance is connected; otherwise, <c>false</c>.
    /// </value>
    public bool IsConnected => ComPort.IsConnected;

    /// <summary>
    /// Gets the last send update message.
    /// </summary>
    /// <value>
    /// The last send update message in ticks.
    /// </value>
    private long LastSendUpdateMessageTimeTicks { get; set; }

    /// <summary>
    /// Gets the parent RS232 Driver of this Rs232TransferInterface.
    /// </summary>
    public RS232Driver ParentRS232Driver { get; private set; }

    /// <summary>
    ///     Id of the parent Driver.
    /// </summary>
    /// <value>
    /// Id of the parent Driver.
    /// </value>
    public int ParentDriverId => ParentRS232Driver.Id;

    /// <summary>
    ///     ModuleIds with valid connection to FIU.
    /// </summary>
    /// <value>
    /// The available hardware module ids.
    /// </value>
    public List<int> AvailableHardwareModuleIds { get; private set; }

    private bool IsDeactivate { get; set; }


    #endregion

    private bool evaluateChannelSetMessages = true;

    #region Constructor
    /// <summary>
    /// Initializes a new instance of the <see cref="Rs232TransferInterface"/> class.
    /// </summary>
    /// <param name="rs232Driver">The RS232Driver.</param>
    public Rs232TransferInterface(RS232Driver rs232Driver)
    {
        if (rs232Driver == null)
        {
            Logging.Write("Cannot initialize RS232 HardwareTransferInterface. RS232Driver is null. '{0}'", ParentRS232Driver?.COMPort);
            FiuExceptionHandler.ThrowFiuSystemException(92);
        }

        this.evaluateChannelSetMessages = Settings.SettingsAccessor.Instance.Settings.EvaluateChannelSetMessages;
        Logging.Write("Used Evaluate ChannelSet Messages: '{0}'", this.evaluateChannelSetMessages);

        ParentRS232Driver = rs232Driver;
        ComPort = new Rs232Port(this);
        LastSendUpdateMessageTimeTicks = DateTime.Now.Ticks;
    }
    #endregion

    #region Connection

    /// <summary>
    /// Create connection to RS232 using the COM port and do the required initializations and checks.
    /// </summary>
    public void Connect()
    {
        IsDeactivate = false;
        ComPort.Connect();
        Logging.Write($"Connected to COMPort {ComPort.Name}.");
    }

    /// <summary>
    /// Stop communications with hardware boards.
    /// </summary>
    public void Disconnect()
    {
        ComPort.Disconnect();
        ComPort.Dispose();
        Logging.Write($"Disconnected from COMPort {ComPort.Name}.");
    }

    /// <summary>
    /// Activates the RS232 transfer interface. The member '<see cref="IsDeactivate"/>' is set to false.
    /// </summary>
    public void Activate()
    {
        IsDeactivate = false;
    }

    /// <summary>
    /// Deactivates the RS232 transfer interface. The member '<see cref="IsDeactivate"/>' is set to true.
    /// </summary>
    public void Deactivate()
    {
        IsDeactivate = true;
    }

    #endregion

    #region Send / Receive

    /// <summary>
    /// Send message.
    /// </summary>
    /// <param name="message">The message.</param>
    /// <param name="emptyReceiveQueue">if set to <c>true</c> [empty receive queue].</param>
    public void SendMessage(IMessageBase message, bool emptyReceiveQueue)
    {
            SendMessageInternal(message, emptyReceiveQueue, false, this.evaluateChannelSetMessages);
    }

    /// <summary>
    /// Sends the reset message.
    /// </summary>
    /// <param name="message">The message.</param>
    /// <param name="emptyReceiveQueue">if set to <c>true</c> [empty receive queue].</param>
    /// <returns>
    /// The hardware response status (<see cref="SendMessage"/>).
    /// </returns>
    public bool SendResetMessage(IMessageBase message, bool emptyReceiveQueue)
    {
        return SendMessageInternal(message, emptyReceiveQueue, isResetMessage: true, this.evaluateChannelSetMessages);
    }

    /// <summary>
    /// Power messages never reach the port: the send data is written straight to the ActiveErrorSet
    /// trace variable and the call reports success without reading a reply.
    /// </summary>
    private bool SendMessageInternal(IMessageBase message, bool emptyReceiveQueue, bool isResetMessage = false, bool evaluateChannelSetMessagesFlag = true)
    {
        if (OfflineMode.Enabled)
            return true;

        RS232Message rs232Message = message as RS232Message;

        if (rs232Message == null)
            throw new NullReferenceException();

        WaitForSendMessage(rs232Message);

        if (rs232Message.Type == MessageType.Power)
        {
            uint powerMessageLoad = (uint)rs232Message.SendData;
            SetTraceVariableActiveErrorSet(powerMessageLoad);
            return true;
        }

        if (rs232Message.Type == MessageType.ChannelSet)
            SetTraceVariables(rs232Message, true);

        if (rs232Message.Type == MessageType.Reset)
            SetTraceVariableErrorSwitching((uint)1);

        // ErrorSwitching is set to 1 before a reset goes out and cleared only after the post-reset
        // wait, so the trace variable spans the whole time the modules are settling.
        ComPort.SendMessage(rs232Message.SendData);


        if (rs232Message.Type == MessageType.Reset)
        {
            WaitAfterResetMessage(rs232Message);
            SetTraceVariableErrorSwitching((uint)0);
            SetTraceVariableErrorActivated((uint)0);
            SetTraceVariableActiveErrorSet((uint)0);
        }

        // The post-update tracing runs after the byte is written but before the reply is read, so
        // any ErrorSwitchingWaitTime sleep also delays the reply check.
        if (rs232Message.Type == MessageType.ChannelSet)
            SetTraceVariables(rs232Message, false);

        // With evaluation switched off every message counts as successful, including reset
        // messages, so every reset module is then listed as available.
        return (!evaluateChannelSetMessagesFlag || EvaluateMessage(rs232Message, isResetMessage));
    }

    private void WaitForSendMessage(RS232Message rs232Message)
    {
        if (rs232Message.WaitTimeAfterUpdateMessage <= 0)
            return;

        // The stamp is refreshed only when this message has a positive wait time, so elapsed time
        // is measured from the last message that asked to wait. Example: a wait time of 50 ms and
        // 20 ms since that stamp gives a 30 ms sleep; 80 ms since gives -30 and no sleep.
        long elapsedTicksSinceLastSendUpdateMessage = DateTime.Now.Ticks - LastSendUpdateMessageTimeTicks;
        LastSendUpdateMessageTimeTicks = DateTime.Now.Ticks;
        long waitMilliseconds = rs232Message.WaitTimeAfterUpdateMessage - elapsedTicksSinceLastSendUpdateMessage / TimeSpan.TicksPerMillisecond;

        if (0 < waitMilliseconds)
        {
            Logging.Write($"Waiting for {waitMilliseconds} msec.");
            System.Threading.Thread.Sleep((int)waitMilliseconds);
        }
        else
        {
            Logging.Write($"No Waiting. Waiting time already elapsed. ({waitMilliseconds}).");
        }
    }

    private void WaitAfterResetMessage(RS232Message rs232Message)
    {
        if (rs232Message.WaitTimeAfterResetMessage <= 0)
            return;

        Logging.Write($"Waiting after reset for {rs232Message.WaitTimeAfterResetMessage} msec.");
        System.Threading.Thread.Sleep(rs232Message.WaitTimeAfterResetMessage);
    }

    /// <summary>
    /// Sends reset messages to the connected hardware and checks which modules are available and connected.
    /// </summary>
    /// <param name="signals">Signal list to check, if all defined hardware modules are available.</param>
    public void ResetHardware(List<ISignalBase>? signals = null)
    {
        // The list is rebuilt on each call and a module is added only when its reset reply
        // matched, so a module that stays silent drops out.
        AvailableHardwareModuleIds = [];
        if (IsConnected)
        {
            bool resetWasSuccessful = false;

            foreach (RS232Message resetMessage in ParentRS232Driver.ResetMessages)
            {
                if (SendResetMessage(resetMessage, false))
                {
                    resetWasSuccessful = true;
                    AvailableHardwareModuleIds.Add(resetMessage.ModuleId);
                }
            }

            // When no module answered, the trace variables are cleared a second time so the
            // real-time side does not keep the last error state.
            if (!resetWasSuccessful)
            {
                SetTraceVariableErrorSwitching(0);
                SetTraceVariableErrorActivated(0);
                SetTraceVariableActiveErrorSet(0);
            }
        }
        else
            FiuExceptionHandler.ThrowFiuSystemException(131, ComPort.Name, ParentDriverId.ToString(CultureInfo.CurrentCulture));

        if (signals != null && 0 < signals.Count)
        {
            // The cast to SignalBase throws if the list holds any other ISignalBase
            // implementation.
            foreach (SignalBase signal in signals)
            {
                if (signal.ParentSignalList.SimulatorType == Common.Enums.SimulatorType.Eesmodul)
                {
                    int driverId = signal.ParentSignalList.ParentHardwareConfiguration.SignalList.DriverId;
                    List<string> unavailableModuleIds = new List<string>();
                    // Module ids are checked only for signals on this driver; for signals on other
                    // drivers the list stays empty and nothing is thrown.
                    if (ParentRS232Driver.Id == driverId)
                    {
                        foreach (int moduleId in signal.ModuleIds)
                        {
                            if (!AvailableHardwareModuleIds.Contains(moduleId))
                                unavailableModuleIds.Add(moduleId.ToString("X"));
                        }
                    }

                    if (0 < unavailableModuleIds.Count)
                        FiuExceptionHandler.ThrowFiuSystemException(191, string.Join(",", unavailableModuleIds), signal.DefaultMappingName, ParentDriverId);
                }
            }
        }

        Logging.Write("Hardware reset complete.");
    }

    #endregion

    #region Message Evaluation and RealTimeVariable Handling

        /// <summary>
        /// Returns true only for a reset whose checksum reply matched. For a normal message a
        /// missing or wrong reply throws, and the result is false even on success, which callers
        /// ignore.
        /// </summary>
        private bool EvaluateMessage(RS232Message message, bool reset = false)
    {
        bool resetWasSuccessful = false;
        if (message.ReceiveCheckSumme)
        {
            // During a reset a timeout is swallowed and -1 comes back, which never equals a reply
            // byte, so a silent module is simply marked unavailable.
            int readMessageData = ComPort.ReadReceivedMessage(reset);
            if (!reset)
            {
                if (readMessageData < 0)
                    FiuExceptionHandler.ThrowFiuSystemException(178, message.SendData.ToString("X"), message.ReceiveData.ToString("X"));

                if (message.ReceiveData != readMessageData)
                    FiuExceptionHandler.ThrowFiuSystemException(179, message.SendData.ToString("X"), message.ReceiveData.ToString("X"));
            }
            else
            {
                if (message.ReceiveData == readMessageData)
                {
                    resetWasSuccessful = true;
                }
            }
        }

        if (message.ReceiveVersion)
            ComPort.ReadReceivedMessage(reset);

        return resetWasSuccessful;
    }

    private void SetTraceVariables(RS232Message rs232Message, bool preUpdate)
    {
        if (preUpdate)
        {
            if (rs232Message.TracingPreUpdate == null)
                return;

            // A negative tracing value means "leave unchanged", so only values of 0 and above are
            // cast to uint and written.
            if (0 <= rs232Message.TracingPreUpdate.ErrorActivated)
                SetTraceVariableErrorActivated((uint)rs232Message.TracingPreUpdate.ErrorActivated);

            if (0 <= rs232Message.TracingPreUpdate.ErrorSwitching)
                SetTraceVariableErrorSwitching((uint)rs232Message.TracingPreUpdate.ErrorSwitching);
        }
        else
        {
            if (rs232Message.TracingPostUpdate == null)
                return;

            if (0 < rs232Message.TracingPostUpdate.ErrorSwitchingWaitTime)
            {
                Logging.Write("Waiting for {0} msec.", rs232Message.TracingPostUpdate.ErrorSwitchingWaitTime);
                System.Threading.Thread.Sleep(rs232Message.TracingPostUpdate.ErrorSwitchingWaitTime);
            }

            if (0 <= rs232Message.TracingPostUpdate.ErrorSwitching)
                SetTraceVariableErrorSwitching((uint)rs232Message.TracingPostUpdate.ErrorSwitching);

            if (0 <= rs232Message.TracingPostUpdate.ErrorActivated)
                SetTraceVariableErrorActivated((uint)rs232Message.TracingPostUpdate.ErrorActivated);

            if (0 <= rs232Message.TracingPostUpdate.ActiveErrorSet)
                SetTraceVariableActiveErrorSet((uint)rs232Message.TracingPostUpdate.ActiveErrorSet);
        }
    }

    private void SetTraceVariableErrorActivated(uint value)
    {
        try
        {
            Logging.Write("Set TraceVariable ErrorActivated: {0}", value);
            ParentRS232Driver.ParentDrivers.ParentHardwareConfigurations.ParentFiuData.RealTimeConfiguration.SetErrorActivatedVariable(value);
        }
        catch (FiuErrorModule.FiuSystemException)
        {
            // While deactivated, a failure to write the real-time variable becomes warning 203
            // instead of stopping the send; otherwise the exception propagates.
            if (IsDeactivate)
                FiuErrorModule.MessageHandler.Instance.CreateWarning(203, "ErrorActivated");
            else
                throw;
        }
    }

    private void SetTraceVariableErrorSwitching(uint value)
    {
        try
        {
            Logging.Write("Set TraceVariable ErrorSwitching: {0}", value);
            ParentRS232Driver.ParentDrivers.ParentHardwareConfigurations.ParentFiuData.RealTimeConfiguration.SetErrorSwitchingVariable(value);
        }
        catch (FiuErrorModule.FiuSystemException)
        {
            if (IsDeactivate)
                FiuErrorModule.MessageHandler.Instance.CreateWarning(203, "ErrorSwitching");
            else
                throw;
        }
    }

    private void SetTraceVariableActiveErrorSet(uint value)
    {
        try
        {
            Logging.Write("Set TraceVariable ActiveErrorSet: {0}", value);
            ParentRS232Driver.ParentDrivers.ParentHardwareConfigurations.ParentFiuData.RealTimeConfiguration.SetActiveErrorSetVariable(
                value);
        }
        catch (FiuErrorModule.FiuSystemException)
        {
            if (IsDeactivate)
                FiuErrorModule.MessageHandler.Instance.CreateWarning(203, "ActiveErrorSet");
            else
                throw;
        }
    }
    #endregion

    #region IDisposable Member
    /// <summary>
    /// Performs the dispose operation when the object is garbage collected.
    /// </summary>
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Performs the actual disposal of the object when the object is garbage collected.
    /// </summary>
    /// <param name="disposing">if set to <c>true</c>, the object is about to be disposed; otherwise, the finalizer is executing.</param>
    protected virtual void Dispose(bool disposing)
    {
        if (Disposed)
            return;

        // The hardware is reset before the port is closed so the modules are left without active
        // errors. The finally block makes sure the port is closed even when the reset throws.
        if (disposing && ComPort != null && IsConnected)
        {
            try
            {
                Logging.Write("Reset Hardware.");
                ResetHardware();
                Logging.Write("Hardware reset completed.");
            }
            finally
            {
                Logging.Write("Disposing COMPort '{0}'.", ComPort.Name);
                ComPort.Disconnect();
                Logging.Write("COMPort disposed '{0}'.", ComPort.Name);
            }
            ComPort.Dispose();
        }

        Disposed = true;
    }
    #endregion
}
