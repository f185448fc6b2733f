// Stand-in for System.IO.Ports.SerialPort (System.dll) for part 014 under Mono on Linux.
// Mono's SerialPort cannot open a pseudo-terminal (its modem-line ioctls fail) and throws on
// ReceivedBytesThreshold, so part 014 compiles this file in its place (the type in the project
// wins over the one in System.dll). It drives a POSIX tty through libc: raw mode with the line
// settings (glibc x86-64 termios layout), blocking writes, reads with a poll timeout. Parity,
// StopBits and the event types stay those of System.dll. Only the members 014 calls.
namespace System.IO.Ports
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;

    internal class SerialPort : IDisposable
    {
        private const int ORdWr = 0x2;
        private const int ONoCtty = 0x100;
        private const short PollIn = 0x1;
        private const int TcIFlush = 0;
        private const int TcOFlush = 1;

        private int fd = -1;

        /// <summary>
        /// Nothing here ever raises ErrorReceived, whereas the library class raises it for framing,
        /// parity and overrun errors.
        /// </summary>
        public event SerialErrorReceivedEventHandler ErrorReceived;

        public string PortName { get; set; }

        public int BaudRate { get; set; } = 9600;

        public Parity Parity { get; set; } = Parity.None;

        public StopBits StopBits { get; set; } = StopBits.One;

        /// <summary>
        /// Values outside 5 to 8 are accepted here and fall to the default branch at Open, while
        /// the library's setter throws ArgumentOutOfRangeException.
        /// </summary>
        public int DataBits { get; set; } = 8;

        public int ReadTimeout { get; set; } = -1;

        /// <summary>
        /// WriteTimeout is kept but never used: writes wait until every byte is taken instead of
        /// throwing TimeoutException.
        /// </summary>
        public int WriteTimeout { get; set; } = -1;

        /// <summary>
        /// ReceivedBytesThreshold, RtsEnable and DtrEnable are only stored. There is no
        /// DataReceived event, and the RTS and DTR lines are never driven.
        /// </summary>
        public int ReceivedBytesThreshold { get; set; } = 1;

        public bool RtsEnable { get; set; }

        public bool DtrEnable { get; set; }

        public bool IsOpen => this.fd >= 0;

        public static string[] GetPortNames()
        {
            var names = new List<string>();
            foreach (var pattern in new[] { "ttyS*", "ttyUSB*", "ttyACM*" })
            {
                names.AddRange(Directory.GetFiles("/dev", pattern));
            }

            // Unlike the library, this also lists the numbered pseudo-terminals under /dev/pts.
            if (Directory.Exists("/dev/pts"))
            {
                names.AddRange(Directory.GetFiles("/dev/pts").Where(name => char.IsDigit(Path.GetFileName(name)[0])));
            }

            return names.ToArray();
        }

        public void Open()
        {
            if (this.IsOpen)
            {
                throw new InvalidOperationException("The port is already open.");
            }

            var handle = open(this.PortName, ORdWr | ONoCtty);
            if (handle < 0)
            {
                throw new IOException($"Cannot open '{this.PortName}' (errno {Marshal.GetLastWin32Error()}).");
            }

            var termios = new byte[256];
            if (tcgetattr(handle, termios) != 0)
            {
                close(handle);
                throw new IOException($"'{this.PortName}' is not a terminal.");
            }

            cfmakeraw(termios);
            var cflag = BitConverter.ToUInt32(termios, 8);
            cflag &= ~(0x30u | 0x40u | 0x100u | 0x200u);
            cflag |= 0x80u | 0x800u; // CREAD | CLOCAL
            cflag |= this.DataBits switch { 5 => 0x00u, 6 => 0x10u, 7 => 0x20u, _ => 0x30u };
            if (this.StopBits == StopBits.Two)
            {
                cflag |= 0x40u;
            }

            // Mark and Space parity are not handled here, while the library supports both.
            if (this.Parity == Parity.Even || this.Parity == Parity.Odd)
            {
                cflag |= this.Parity == Parity.Odd ? 0x300u : 0x100u;
            }

            BitConverter.GetBytes(cflag).CopyTo(termios, 8);
            var speed = SpeedCode(this.BaudRate);
            cfsetispeed(termios, speed);
            cfsetospeed(termios, speed);
            if (tcsetattr(handle, 0, termios) != 0)
            {
                close(handle);
                throw new IOException($"Cannot set the line settings of '{this.PortName}'.");
            }

            this.fd = handle;
        }

        public void Close()
        {
            if (this.IsOpen)
            {
                close(this.fd);
                this.fd = -1;
            }
        }

        public void Dispose() => this.Close();

        public void DiscardInBuffer() => tcflush(this.CheckOpen(), TcIFlush);

        public void DiscardOutBuffer() => tcflush(this.CheckOpen(), TcOFlush);

        public void Write(byte[] buffer, int offset, int count)
        {
            var handle = this.CheckOpen();
            var data = new byte[count];
            Array.Copy(buffer, offset, data, 0, count);
            var written = 0;
            while (written < count)
            {
                var rest = data.Skip(written).ToArray();
                var result = write(handle, rest, (IntPtr)rest.Length);
                if (result < 0)
                {
                    throw new IOException($"Write to '{this.PortName}' failed (errno {Marshal.GetLastWin32Error()}).");
                }

                written += result;
            }
        }

        public int ReadByte()
        {
            var handle = this.CheckOpen();
            var pollFd = new[] { new PollFd { Fd = handle, Events = PollIn } };
            var ready = poll(pollFd, (UIntPtr)1, this.ReadTimeout < 0 ? -1 : this.ReadTimeout);
            if (ready == 0)
            {
                throw new TimeoutException("The operation has timed out.");
            }

            var data = new byte[1];
            if (ready < 0 || read(handle, data, (IntPtr)1) != 1)
            {
                throw new IOException($"Read from '{this.PortName}' failed.");
            }

            return data[0];
        }

        private static uint SpeedCode(int baudRate) => baudRate switch
        {
            1200 => 9u,
            2400 => 11u,
            4800 => 12u,
            9600 => 13u,
            19200 => 14u,
            38400 => 15u,
            57600 => 0x1001u,
            115200 => 0x1002u,
            _ => throw new ArgumentOutOfRangeException(nameof(baudRate), baudRate, "Baud rate not supported."),
        };

        private int CheckOpen() => this.IsOpen ? this.fd : throw new InvalidOperationException("The port is closed.");

        [StructLayout(LayoutKind.Sequential)]
        private struct PollFd
        {
            public int Fd;
            public short Events;
            public short REvents;
        }

        [DllImport("libc", SetLastError = true)]
        private static extern int open(string path, int flags);

        [DllImport("libc", SetLastError = true)]
        private static extern int close(int fd);

        [DllImport("libc", SetLastError = true)]
        private static extern int read(int fd, byte[] buffer, IntPtr count);

        [DllImport("libc", SetLastError = true)]
        private static extern int write(int fd, byte[] buffer, IntPtr count);

        [DllImport("libc", SetLastError = true)]
        private static extern int poll([In, Out] PollFd[] fds, UIntPtr count, int timeout);

        [DllImport("libc", SetLastError = true)]
        private static extern int tcgetattr(int fd, byte[] termios);

        [DllImport("libc", SetLastError = true)]
        private static extern int tcsetattr(int fd, int action, byte[] termios);

        [DllImport("libc")]
        private static extern void cfmakeraw(byte[] termios);

        [DllImport("libc")]
        private static extern int cfsetispeed(byte[] termios, uint speed);

        [DllImport("libc")]
        private static extern int cfsetospeed(byte[] termios, uint speed);

        [DllImport("libc", SetLastError = true)]
        private static extern int tcflush(int fd, int queue);
    }
}
