// Stand-in for the FIU hardware (EES modules behind an RS232 line). It opens a pseudo-terminal
// pair and answers on the master side as the board does: each byte received is answered with its
// one's complement, the checksum the driver checks (0xA5 -> 0x5A). Bytes of modules that are not
// fitted get no answer. The driver opens the slave side, PortName.
namespace FiuBoard
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Threading;

    /// <summary>
    /// The FIU board on the master side of a pseudo-terminal pair.
    /// </summary>
    public sealed class PseudoTerminalBoard : IDisposable
    {
        private const short PollIn = 0x1;
        private const short PollHup = 0x10;

        private readonly int master;
        private readonly HashSet<byte> silentBytes;
        private readonly List<byte> received = new List<byte>();
        private readonly Thread thread;
        private volatile bool stop;

        /// <summary>
        /// Opens the pair and starts answering.
        /// </summary>
        /// <param name="silentBytes">Bytes of modules that are not fitted: they get no answer.</param>
        public PseudoTerminalBoard(params byte[] silentBytes)
        {
            this.silentBytes = new HashSet<byte>(silentBytes ?? new byte[0]);
            this.master = posix_openpt(0x2 | 0x100);
            if (this.master < 0 || grantpt(this.master) != 0 || unlockpt(this.master) != 0)
            {
                throw new InvalidOperationException($"No pseudo-terminal (errno {Marshal.GetLastWin32Error()}).");
            }

            this.PortName = Marshal.PtrToStringAnsi(ptsname(this.master));
            this.thread = new Thread(this.Answer) { IsBackground = true, Name = "FIU board" };
            this.thread.Start();
        }

        /// <summary>Gets the name of the port the driver opens.</summary>
        public string PortName { get; }

        /// <summary>Gets the bytes received so far.</summary>
        public byte[] Received
        {
            get
            {
                lock (this.received)
                {
                    return this.received.ToArray();
                }
            }
        }

        /// <summary>Stops answering and closes the pair.</summary>
        public void Dispose()
        {
            this.stop = true;
            this.thread.Join();
            close(this.master);
        }

        private void Answer()
        {
            var data = new byte[1];
            while (!this.stop)
            {
                var pollFd = new[] { new PollFd { Fd = this.master, Events = PollIn } };
                var ready = poll(pollFd, (UIntPtr)1, 50);
                if (ready <= 0)
                {
                    continue;
                }

                // Without an open slave side the master only reports a hang-up.
                if ((pollFd[0].REvents & PollIn) == 0 || read(this.master, data, (IntPtr)1) != 1)
                {
                    Thread.Sleep((pollFd[0].REvents & PollHup) != 0 ? 20 : 1);
                    continue;
                }

                lock (this.received)
                {
                    this.received.Add(data[0]);
                }

                if (!this.silentBytes.Contains(data[0]))
                {
                    write(this.master, new[] { (byte)~data[0] }, (IntPtr)1);
                }
            }
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct PollFd
        {
            public int Fd;
            public short Events;
            public short REvents;
        }

        [DllImport("libc", SetLastError = true)]
        private static extern int posix_openpt(int flags);

        [DllImport("libc", SetLastError = true)]
        private static extern int grantpt(int fd);

        [DllImport("libc", SetLastError = true)]
        private static extern int unlockpt(int fd);

        [DllImport("libc")]
        private static extern IntPtr ptsname(int fd);

        [DllImport("libc", SetLastError = true)]
        private static extern int close(int fd);

        [DllImport("libc", SetLastError = true)]
        private static extern int read(int fd, byte[] buffer, IntPtr count);

        [DllImport("libc", SetLastError = true)]
        private static extern int write(int fd, byte[] buffer, IntPtr count);

        [DllImport("libc", SetLastError = true)]
        private static extern int poll([In, Out] PollFd[] fds, UIntPtr count, int timeout);
    }
}
