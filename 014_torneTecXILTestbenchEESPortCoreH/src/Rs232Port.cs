using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO.Ports;
using torneTec.XIL.Testbench.EESPort.Core.FiuData;


namespace torneTec.XIL.Testbench.EESPort.Core.HardwareTransferInterface;

using torneTec.XIL.Testbench.EESPort.Core.FiuErrorModule;
using torneTec.XIL.Testbench.EESPort.Settings;

/// <summary>
///     Low Level Library to handle the RS232 COM port
/// </summary>
public class Rs232Port
{
    #region Public Properties

    internal bool Disposed { get; private set; }

    #endregion

    private readonly int readTimeout = 1000;

    #region Constructor & Destructor

    internal Rs232Port(Rs232TransferInterface parentRs232TransferInterface)
        {
            // The field holds the configured timeout, but it is applied to the port only at each
            // read; until then the port uses the fixed 1000 ms below.
            this.readTimeout = SettingsAccessor.Instance.Settings.ReadTimeout;
            Logging.Write("Used read timout for the rs232 communication: '{0}'", this.readTimeout);

            ParentRs232TransferInterface = parentRs232TransferInterface;
            RS232Driver? rs232Driver = ParentRs232TransferInterface.ParentRS232Driver;

            ComPort = new SerialPort();
            ComPort.ErrorReceived += ComPortOnErrorReceived;
            ComPort.PortName = rs232Driver.COMPort;
            Name = ComPort.PortName;
            ComPort.BaudRate = rs232Driver.BaudRate;
            ComPort.Parity = rs232Driver.Parity;
            ComPort.StopBits = rs232Driver.StopBits;
            ComPort.ReadTimeout = 1000;
            // -1 means an infinite write timeout, so a stalled write blocks instead of raising a
            // TimeoutException.
            ComPort.WriteTimeout = -1;
            ComPort.DataBits = rs232Driver.DataBits;
            // The threshold is far above the single reply byte, so the DataReceived event is
            // effectively never raised; replies are read synchronously with ReadByte.
            ComPort.ReceivedBytesThreshold = 4096;
            ComPort.RtsEnable = true;
            ComPort.DtrEnable = true;

            ReadBuffer = new ConcurrentQueue<byte[]>();

            Disposed = false;
        }
    
    #endregion

    #region Private Members
   
    private void ComPortOnErrorReceived(object sender, System.IO.Ports.SerialErrorReceivedEventArgs serialErrorReceivedEventArgs)
    {
        MessageHandler.Instance.CreateWarning(210, serialErrorReceivedEventArgs.EventType.ToString(), Name);
        Logging.Write("An error of type '{0}' occurred on serial port '{1}'.", serialErrorReceivedEventArgs.EventType.ToString(), Name);
        // Only buffer overflows are handled, by discarding the affected buffer; other error types
        // are only reported.
        switch (serialErrorReceivedEventArgs.EventType)
        {
            case SerialError.RXOver:
                ComPort.DiscardInBuffer();
                Logging.Write("Data from the serial driver's receive buffer is discarded.");
                break;
            case SerialError.TXFull: ComPort.DiscardOutBuffer();
                Logging.Write("Data from the serial driver's transmit buffer is discarded.");
                break;
        }
    }

    #endregion

    #region Public Properties

    /// <summary>
    ///     Returns if this instance is connected.
    /// </summary>
    /// <value>
    ///     <c>true</c> if this instance is connected; otherwise, <c>false</c>.
    /// </value>
    public bool IsConnected { get; private set; }

    /// <summary>
    ///     Gets or sets the read buffer.
    /// </summary>
    /// <value>
    ///     The read buffer.
    /// </value>
    private ConcurrentQueue<byte[]> ReadBuffer { get; set; }

    /// <summary>
    ///     ComPort object of type SerialPort.
    /// </summary>
    /// <value>
    ///     The com port.
    /// </value>
    private SerialPort ComPort { get; set; }

    /// <summary>
    ///     Gets the name of the ComPort.
    /// </summary>
    /// <value>
    /// The name of this ComPort.
    /// </value>
    public string Name { get; private set; }

    /// <summary>
    ///     Gets the parent Rs232TransferInterface.
    /// </summary>
    /// <value>
    ///     The parent rs232 transfer interface.
    /// </value>
    public Rs232TransferInterface ParentRs232TransferInterface { get; private set; }

    #endregion
    #region Public Methods

    /// <summary>
    ///     Connect the instance of this object to the port.
    /// </summary>
    public void Connect()
    {
        // Opening an already open port is treated as a configuration error and throws before Open
        // is called.
        if (ComPort.IsOpen)
            FiuExceptionHandler.ThrowFiuSystemException(123, ComPort.PortName, ParentRs232TransferInterface.ParentDriverId.ToString());
        try
        {
            ComPort.Open();
            ComPort.DiscardInBuffer();
            ComPort.DiscardOutBuffer();
            Logging.Write("Connected to COMPort {0}.", ComPort.PortName);
            IsConnected = true;
        }
        catch (Exception ex)
        {
            // The list of available port names is added to the error to help spot a wrong or
            // missing COM port name.
            var portNameArray = SerialPort.GetPortNames();
            var portNames = string.Join(", ", portNameArray);

            FiuExceptionHandler.ThrowFiuSystemException(208, ex, ComPort.PortName, ParentRs232TransferInterface.ParentDriverId.ToString(), portNames);
        }
    }

    /// <summary>
    ///     Disconnect the instance of this object from the port.
    /// </summary>
    public void Disconnect()
    {
        try
        {
            // When the instance is not connected nothing is done, so calling this more than once
            // does nothing further.
            if (IsConnected)
            {
                ComPort.DiscardInBuffer();
                ComPort.DiscardOutBuffer();
                ComPort.Close();
                Logging.Write("Port closed : {0}.", ComPort.PortName);
                IsConnected = false;
            }
        }
        catch (Exception e)
        {
            IsConnected = false;
            FiuExceptionHandler.ThrowFiuSystemException(124, e, ComPort.PortName, ParentRs232TransferInterface.ParentDriverId.ToString());
        }
    }

    /// <summary>
    ///     Sends the message data.
    /// </summary>
    /// <param name="messageData">The message data.</param>
    /// <exception cref="FiuSystemException"></exception>
    /// <exception cref="System.TimeoutException"></exception>
    public void SendMessage(int messageData)
    {
        Stopwatch stopWatch = null;
        try
        {
            if (IsConnected)
            {
                if (Logging.Enabled)
                {
                    stopWatch = Stopwatch.StartNew(); // Stop watch is timer optimized for short time intervals.
                }

                // Stale bytes are discarded before each send, so the next read can only return the
                // reply to this command.
                ComPort.DiscardInBuffer();
                ComPort.DiscardOutBuffer();
                // Only the lowest byte is sent, since GetBytes gives little-endian order on the
                // usual platforms. Example: 0x1A5 sends 0xA5.
                byte[] messageBytes = BitConverter.GetBytes(messageData);
                ComPort.Write(messageBytes, 0, 1);

                if (Logging.Enabled)
                {
                    stopWatch.Stop();
                    Logging.Write($"Message send: {messageData:X2}, t={stopWatch.ElapsedMilliseconds}");
                }
            }
        }
        catch (TimeoutException timeoutException)
        {
            FiuExceptionHandler.ThrowFiuSystemException(126, timeoutException, ComPort.PortName, ParentRs232TransferInterface.ParentDriverId.ToString());
        }
        catch (Exception exception)
        {
            FiuExceptionHandler.ThrowFiuSystemException(125, exception, ComPort.PortName, ParentRs232TransferInterface.ParentDriverId.ToString(), exception.Message);
        }
    }

    /// <summary>
    ///     Reads the received message.
    /// </summary>
    /// <returns>
    ///     The message data.
    /// </returns>
    /// <exception cref="FiuSystemException"></exception>
    /// <exception cref="System.TimeoutException"></exception>
    public int ReadReceivedMessage(bool reset = false)
    {
        // -1 is returned when the port is not connected, or when a read fails during a reset,
        // because ReadByte only yields 0 to 255.
        int messageData = -1;
        this.ComPort.ReadTimeout = this.readTimeout;

        try
        {
            if (IsConnected)
            {
                if (Logging.Enabled)
                {
                    Stopwatch stopWatch = Stopwatch.StartNew(); // Stop watch is timer optimized for short time intervals.

                    messageData = ComPort.ReadByte();
                    stopWatch.Stop();

                    Logging.Write($"Message read : {messageData:X2}, t={stopWatch.ElapsedMilliseconds}");
                }
                else
                {
                    messageData = ComPort.ReadByte();
                }
            }
        }
        catch (TimeoutException timeoutException)
        {
            // During a reset, timeouts and other read errors are swallowed so a missing module
            // does not abort the hardware scan.
            if (!reset)
                FiuExceptionHandler.ThrowFiuSystemException(127, timeoutException, Name, ParentRs232TransferInterface.ParentDriverId.ToString());
        }
        catch (Exception exception)
        {
            if (!reset)
                FiuExceptionHandler.ThrowFiuSystemException(128, exception, ComPort.PortName, ParentRs232TransferInterface.ParentDriverId.ToString(), exception.Message);
        }

        return messageData;
    }
    #endregion

    #region IDisposable member
    /// <summary>
    ///     Dispose the object.
    /// </summary>
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    ///     Dispose the object.
    /// </summary>
    /// <param name="disposing">
    ///     if set to <c>true</c> [disposing].
    /// </param>
    protected virtual void Dispose(bool disposing)
    {
        if (Disposed)
            return;

        if (disposing && ComPort.IsOpen)
            ComPort.Close();

        ComPort.Dispose();
        Disposed = true;
    }

    #endregion
}
