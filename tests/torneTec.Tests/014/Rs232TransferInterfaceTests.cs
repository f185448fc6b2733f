/*
 * Drives Rs232TransferInterface against a PseudoTerminalBoard, a serial port whose received bytes
 * the test can read. Create builds the FiuData that the driver, its reset messages and an EES
 * signal list all hang off, so trace values written during a send can be read back from
 * data.RealTimeConfiguration. A test must connect before sending or scanning; failures come out as
 * FiuSystemException, and each test checks its ErrorCode.
 */
using System.Collections.Generic;
using FiuBoard;
using torneTec.XIL.Testbench.EESPort.Common.Enums;
using torneTec.XIL.Testbench.EESPort.Common.Interfaces;
using torneTec.XIL.Testbench.EESPort.Core.FiuData;
using torneTec.XIL.Testbench.EESPort.Core.FiuErrorModule;
using torneTec.XIL.Testbench.EESPort.Core.HardwareTransferInterface;
using Xunit;

namespace torneTec.Tests.P014
{
    public class Rs232TransferInterfaceTests
    {
        /// <summary>
        /// The expected reply is the complement of the low byte: for SendData 0x1A5 the byte sent
        /// is 0xA5, and ~0x1A5 &amp; 0xFF is 0x5A.
        /// </summary>
        private static RS232Message Reset(int module, int send) =>
            new RS232Message { Type = MessageType.Reset, ModuleId = module, SendData = send, ReceiveData = ~send & 0xFF, ReceiveCheckSumme = true };

        /// <summary>
        /// Both traces are given so the test can see which values are written before the update and
        /// which after it.
        /// </summary>
        private static RS232Message ChannelSet(int send, int reply) => new RS232Message
        {
            Type = MessageType.ChannelSet, ModuleId = 1, SendData = send, ReceiveData = reply, ReceiveCheckSumme = true,
            TracingPreUpdate = new Tracing { ErrorActivated = 1, ErrorSwitching = 1 },
            TracingPostUpdate = new Tracing { ErrorSwitching = 0, ActiveErrorSet = 2 },
        };

        // The port core's side: FIU data with one RS232 driver on the port and an EES signal list.
        private static (Rs232TransferInterface Transfer, FiuData Data, SignalList Signals) Create(string port, params RS232Message[] resets)
        {
            var data = new FiuData();
            var driver = new RS232Driver(data.HardwareConfigurations.Drivers, 1, port);
            driver.ResetMessages.AddRange(resets);
            // The signal list belongs to a hardware configuration in the same FiuData, which lets
            // a signal refer to the driver's module ids.
            var signals = new HardwareConfiguration(data.HardwareConfigurations, 1, SimulatorType.Eesmodul, 1).SignalList;
            return (new Rs232TransferInterface(driver), data, signals);
        }

        [Fact]
        public void Link_ConnectsDisconnectsAndRefusesASecondOpen()
        {
            using var board = new PseudoTerminalBoard();
            var (transfer, _, _) = Create(board.PortName);
            transfer.Connect();
            Assert.True(transfer.IsConnected);
            // A second Connect on a port that is already open must throw with code 123.
            Assert.Equal(123, Assert.Throws<FiuSystemException>(() => transfer.Connect()).ErrorCode);
            transfer.Disconnect();
            Assert.False(transfer.IsConnected);
        }

        [Fact]
        public void Link_MissingPortGives208()
        {
            var (transfer, _, _) = Create("/dev/no-such-fiu-port");
            Assert.Equal(208, Assert.Throws<FiuSystemException>(() => transfer.Connect()).ErrorCode);
        }

        [Fact]
        public void Send_SendsLowByteChecksReplyAndWritesTraceVariables()
        {
            using var board = new PseudoTerminalBoard();
            var (transfer, data, _) = Create(board.PortName);
            transfer.Connect();
            // SendData 0x1C3 sends only its low byte, 0xC3. The reply 0x3C equals ~0xC3 & 0xFF, so
            // the checksum passes.
            transfer.SendMessage(ChannelSet(0x1C3, 0x3C), false);
            Assert.Equal(new byte[] { 0xC3 }, board.Received);
            var trace = data.RealTimeConfiguration;
            // The result (1, 0, 2) is ErrorActivated from the pre-update trace, with
            // ErrorSwitching 0 and ActiveErrorSet 2 from the post-update trace.
            Assert.Equal((1u, 0u, 2u), (trace.ErrorActivated, trace.ErrorSwitching, trace.ActiveErrorSet));
            transfer.Disconnect();
        }

        [Fact]
        public void Send_WrongChecksumGives179()
        {
            using var board = new PseudoTerminalBoard();
            var (transfer, _, _) = Create(board.PortName);
            transfer.Connect();
            // The reply 0x12 is not the complement of 0xC3, so the send must fail with code 179.
            Assert.Equal(179, Assert.Throws<FiuSystemException>(() => transfer.SendMessage(ChannelSet(0x1C3, 0x12), false)).ErrorCode);
            transfer.Disconnect();
        }

        [Fact]
        public void Send_PowerMessageOnlySetsActiveErrorSet()
        {
            using var board = new PseudoTerminalBoard();
            var (transfer, data, _) = Create(board.PortName);
            transfer.Connect();
            // A Power message writes nothing to the port; its SendData of 7 becomes the active
            // error set.
            Assert.True(transfer.SendResetMessage(new RS232Message { Type = MessageType.Power, SendData = 7, ReceiveCheckSumme = true }, false));
            Assert.Empty(board.Received);
            Assert.Equal(7u, data.RealTimeConfiguration.ActiveErrorSet);
            transfer.Disconnect();
        }

        [Fact]
        public void Scan_ListsModulesThatAnsweredTheReset()
        {
            using var board = new PseudoTerminalBoard();
            var (transfer, data, _) = Create(board.PortName, Reset(1, 0x1A5));
            transfer.Connect();
            transfer.ResetHardware();
            // The module listed is the one whose reset was answered; the byte sent was 0xA5, the
            // low byte of 0x1A5.
            Assert.Equal(new List<int> { 1 }, transfer.AvailableHardwareModuleIds);
            Assert.Equal(new byte[] { 0xA5 }, board.Received);
            Assert.Equal(0u, data.RealTimeConfiguration.ErrorSwitching);
            transfer.Disconnect();
        }

        [Fact]
        public void Scan_SilentModuleOfASignalGives191()
        {
            // The board is built with 0xA6, the low byte of module 2's reset, and module 2 is the
            // one expected to stay out of the list.
            using var board = new PseudoTerminalBoard(0xA6);
            var (transfer, _, signals) = Create(board.PortName, Reset(1, 0x1A5), Reset(2, 0x1A6));
            // Sig2 is tied to module 2; passing the signals to ResetHardware makes a silent module
            // in use an error (191) and not just a gap in the list.
            new SignalBase(signals, "Sig2").ModuleIds.Add(2);
            transfer.Connect();
            var error = Assert.Throws<FiuSystemException>(() => transfer.ResetHardware(new List<ISignalBase>(signals.Signals)));
            Assert.Equal(191, error.ErrorCode);
            // Even after the error, module 1, which did answer, stays in the list.
            Assert.Equal(new List<int> { 1 }, transfer.AvailableHardwareModuleIds);
            transfer.Disconnect();
        }

        [Fact]
        public void Scan_NotConnectedGives131()
        {
            var (transfer, _, _) = Create("/dev/no-such-fiu-port", Reset(1, 0x1A5));
            // ResetHardware without a connected port throws 131 before anything is sent.
            Assert.Equal(131, Assert.Throws<FiuSystemException>(() => transfer.ResetHardware()).ErrorCode);
        }

        [Fact]
        public void Dispose_ResetsTheHardwareAndClosesThePort()
        {
            using var board = new PseudoTerminalBoard();
            var (transfer, _, _) = Create(board.PortName, Reset(1, 0x1A5));
            transfer.Connect();
            // Dispose alone must send the reset byte and close the port.
            transfer.Dispose();
            Assert.Equal(new byte[] { 0xA5 }, board.Received);
            Assert.False(transfer.IsConnected);
        }
    }
}
