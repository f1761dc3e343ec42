// Stand-in for System.IO.Ports.SerialPort, compiled into the exe only off Windows: Mono's own
// port throws NotImplementedException from ReceivedBytesThreshold, which both windows set.
// It holds only what the windows use. Open takes PortName as a file path relative to the working
// directory (COM3 is ./COM3, the link to the pseudo-terminal that stubs/device.py makes), and a
// reader thread keeps what arrives and raises DataReceived, on that thread as the real port does,
// once at least ReceivedBytesThreshold bytes are waiting.
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Threading;

namespace System.IO.Ports
{
    public delegate void SerialDataReceivedEventHandler(object sender, SerialDataReceivedEventArgs e);

    public class SerialDataReceivedEventArgs : EventArgs
    {
    }

    public class SerialPort : Component
    {
        private const int O_RDWR = 2;
        private const int O_NOCTTY = 0x100;
        private const short POLLIN = 1;

        private struct PollFd
        {
            public int fd;
            public short events;
            public short revents;
        }

        [DllImport("libc", SetLastError = true)]
        private static extern int open(string path, int flags);
        [DllImport("libc")]
        private static extern int close(int fd);
        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr read(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr write(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")]
        private static extern int poll(PollFd[] fds, uint nfds, int timeout);

        private int fd = -1;
        private volatile Thread reader;
        private readonly List<byte> received = new List<byte>();

        public event SerialDataReceivedEventHandler DataReceived;

        public SerialPort(IContainer container)
        {
            container.Add(this);
        }

        public string PortName { get; set; }

        public int ReceivedBytesThreshold { get; set; } = 1;

        public bool IsOpen
        {
            get { return fd >= 0; }
        }

        public int BytesToRead
        {
            get { lock (received) return received.Count; }
        }

        public void Open()
        {
            if (IsOpen) throw new InvalidOperationException("The port is already open.");
            int opened = open(PortName, O_RDWR | O_NOCTTY);
            if (opened < 0) throw new IOException("The port '" + PortName + "' does not exist.");
            fd = opened;
            reader = new Thread(Receive) { IsBackground = true };
            reader.Start();
        }

        public void Close()
        {
            if (!IsOpen) return;
            // The reader is not waited for: like the real port's, a DataReceived handler that
            // is still running (showing a message, say) must not hold up the close.
            reader = null;
            close(fd);
            fd = -1;
            lock (received) received.Clear();
        }

        public void Write(byte[] buffer, int offset, int count)
        {
            if (!IsOpen) throw new InvalidOperationException("The port is closed.");
            byte[] bytes = new byte[count];
            Array.Copy(buffer, offset, bytes, 0, count);
            if ((int)write(fd, bytes, (IntPtr)count) != count)
                throw new IOException("Writing to '" + PortName + "' failed.");
        }

        public int Read(byte[] buffer, int offset, int count)
        {
            lock (received)
            {
                count = Math.Min(count, received.Count);
                received.CopyTo(0, buffer, offset, count);
                received.RemoveRange(0, count);
                return count;
            }
        }

        private void Receive()
        {
            int port = fd;
            PollFd[] fds = { new PollFd { fd = port, events = POLLIN } };
            byte[] chunk = new byte[1024];
            while (reader == Thread.CurrentThread)
            {
                if (poll(fds, 1, 50) <= 0 || reader != Thread.CurrentThread) continue;
                int n = (int)read(port, chunk, (IntPtr)chunk.Length);
                if (n <= 0) return;
                bool enough;
                lock (received)
                {
                    for (int i = 0; i < n; i++) received.Add(chunk[i]);
                    enough = received.Count >= ReceivedBytesThreshold;
                }
                if (enough && DataReceived != null) DataReceived(this, new SerialDataReceivedEventArgs());
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }
    }
}
