/*
 * Drives an RS232 transfer interface the way the port core does, against a serial port or a
 * simulated board. The command-line arguments become FIU data: one RS232 driver with id 1, one
 * hardware configuration, reset messages, channel-set messages and signals with module ids. With
 * that data in place, the code connects, resets the hardware, sends each channel-set message and
 * disposes the interface. Exit codes are 1 for usage, 2 for a FiuSystemException and 0 for
 * success. Whatever the outcome, the bytes the simulated board received are printed.
 */
using System;
using System.Globalization;
using System.Linq;
using FiuBoard;
using torneTec.XIL.Testbench.EESPort.Common.Enums;
using torneTec.XIL.Testbench.EESPort.Common.Interfaces;
using torneTec.XIL.Testbench.EESPort.Core.FiuData;
using torneTec.XIL.Testbench.EESPort.Core.FiuErrorModule;
using torneTec.XIL.Testbench.EESPort.Core.HardwareTransferInterface;

namespace torneTec.Examples
{
    /// <summary>
    /// Part 014: does the port core's part for the RS232 transfer interface. It builds the FIU data
    /// with one RS232 driver, creates Rs232TransferInterface(RS232Driver) as the core does, connects,
    /// scans the hardware with the reset messages, sends the channel set messages and disposes.
    /// Args: PORT [reset:MODULE:SEND:REPLY ...] [set:MODULE:SEND:REPLY ...] [signal:NAME:MODULE[,MODULE]]
    /// PORT is a serial device, or "board" (the FIU board stand-in) or "board:A6,.." (stand-in that
    /// leaves those bytes unanswered). Numbers take 0x for hex.
    /// </summary>
    public static class Part014
    {
        public static int Run(string[] args)
        {
            // PORT is required; the other arguments are optional.
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: 014 PORT|board[:SILENT,..] [reset:MOD:SEND:REPLY] [set:MOD:SEND:REPLY] [signal:NAME:MOD,..]");
                return 1;
            }

            PseudoTerminalBoard board = null;
            var port = args[0];
            if (port.StartsWith("board", StringComparison.Ordinal))
            {
                // "board:" is six characters, so Substring(6) leaves the byte list, which is
                // parsed as hex without a 0x prefix: "board:A6,B0" gives {0xA6, 0xB0}. Plain
                // "board" gives an empty array.
                var silent = port.Contains(":") ? port.Substring(6).Split(',').Select(b => byte.Parse(b, NumberStyles.HexNumber)).ToArray() : new byte[0];
                board = new PseudoTerminalBoard(silent);
                // From here on, the board's port name is used exactly like a serial device name.
                port = board.PortName;
            }

            try
            {
                var fiuData = new FiuData();
                // The driver id is 1, and the hardware configuration on the next line refers to it
                // through driver.Id.
                var driver = new RS232Driver(fiuData.HardwareConfigurations.Drivers, 1, port);
                var signalList = new HardwareConfiguration(fiuData.HardwareConfigurations, 1, SimulatorType.Eesmodul, driver.Id).SignalList;
                // Channel-set messages are held back until after ResetHardware. Reset messages, by
                // contrast, are put into the driver before the transfer interface is created.
                var channelSets = args.Skip(1).Where(a => a.StartsWith("set:", StringComparison.Ordinal)).Select(a => Message(a, MessageType.ChannelSet)).ToList();
                driver.ResetMessages.AddRange(args.Skip(1).Where(a => a.StartsWith("reset:", StringComparison.Ordinal)).Select(a => Message(a, MessageType.Reset)));
                // "signal:S1:0x3,4" splits into {"signal", "S1", "0x3,4"} and gives module ids 3
                // and 4. A missing part throws IndexOutOfRangeException.
                foreach (var signalArg in args.Skip(1).Where(a => a.StartsWith("signal:", StringComparison.Ordinal)).Select(a => a.Split(':')))
                {
                    new SignalBase(signalList, signalArg[1]).ModuleIds.AddRange(signalArg[2].Split(',').Select(Number));
                }

                using (IHardwareTransferInterface transfer = new Rs232TransferInterface(driver))
                {
                    transfer.Connect();
                    Console.WriteLine($"Connected to {port}: {transfer.IsConnected}");
                    // Passes every signal of the configuration. The module ids printed next are
                    // read from the transfer interface after the reset.
                    transfer.ResetHardware(signalList.Signals.Cast<ISignalBase>().ToList());
                    Console.WriteLine("Available hardware modules: " + string.Join(",", transfer.AvailableHardwareModuleIds));
                    foreach (var message in channelSets)
                    {
                        // A message is sent once per set: argument, in command-line order.
                        transfer.SendMessage(message, false);
                        Console.WriteLine($"Sent 0x{message.SendData:X} to module {message.ModuleId}: reply 0x{message.ReceiveData:X} checked");
                    }

                    // Read after all messages are sent, so it shows the tracing state the last
                    // channel-set message left behind.
                    var trace = fiuData.RealTimeConfiguration;
                    Console.WriteLine($"Trace: ErrorActivated={trace.ErrorActivated} ErrorSwitching={trace.ErrorSwitching} ActiveErrorSet={trace.ActiveErrorSet}");
                }

                Console.WriteLine("Disposed (hardware reset, port closed)");
                return 0;
            }
            catch (FiuSystemException e)
            {
                Console.WriteLine(e.Message);
                return 2;
            }
            finally
            {
                // Runs on success and on failure alike, so the bytes the board received are
                // printed even when the run fails.
                if (board != null)
                {
                    Console.WriteLine("Board received: " + string.Join(" ", board.Received.Select(b => b.ToString("X2"))));
                    board.Dispose();
                }
            }
        }

        /// <summary>
        /// "set:3:0x10:0x11" gives ModuleId 3, SendData 16 and ReceiveData 17. Fewer than four
        /// parts throw IndexOutOfRangeException.
        /// </summary>
        private static RS232Message Message(string arg, MessageType type)
        {
            var parts = arg.Split(':');
            return new RS232Message
            {
                Type = type,
                ModuleId = Number(parts[1]),
                SendData = Number(parts[2]),
                ReceiveData = Number(parts[3]),
                ReceiveCheckSumme = true,
                TracingPreUpdate = type == MessageType.ChannelSet ? new Tracing { ErrorActivated = 1, ErrorSwitching = 1 } : null,
                TracingPostUpdate = type == MessageType.ChannelSet ? new Tracing { ErrorSwitching = 0, ActiveErrorSet = 1 } : null,
            };
        }

        /// <summary>
        /// "0x1F" (or "0X1F") parses as hex to 31, and anything else as decimal with invariant
        /// culture. A sign or bad digits throw FormatException.
        /// </summary>
        private static int Number(string text) => text.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
            ? int.Parse(text.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture)
            : int.Parse(text, CultureInfo.InvariantCulture);
    }
}
