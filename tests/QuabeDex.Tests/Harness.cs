using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

// The windows share the test thread's message loop, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QuabeDex.Tests
{
    static class Harness
    {
        public static readonly string Root = FindRoot(Path.GetDirectoryName(typeof(Harness).Assembly.Location));

        static string FindRoot(string dir)
        {
            while (!File.Exists(Path.Combine(dir, "stubs", "device.py"))) dir = Path.GetDirectoryName(dir);
            return dir;
        }

        /// <summary>Runs the test thread's messages until done() holds or the time is up.</summary>
        public static bool Pump(Func<bool> done, int milliseconds = 5000)
        {
            var clock = Stopwatch.StartNew();
            while (!done() && clock.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return done();
        }

        /// <summary>
        /// Opens the window that create makes from CONTROL and PORT on a link that isn't there: it
        /// must show message, end, and throw nothing.
        /// </summary>
        public static void AssertConnectionFails(Func<int, int, Form> create, bool serial, string message)
        {
            using (var boxes = new MessageBoxes())
            {
                var form = create(serial ? 0 : 1, serial ? 99 : FreePort());
                form.Show();
                Assert.Equal(new[] { message }, boxes.WaitFor(1));
                Assert.True(form.IsDisposed);
                Assert.Empty(boxes.Errors);
            }
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        public static void Click(Form form, string name)
        {
            Find<Button>(form, name).PerformClick();
        }

        public static string Command(Form form)
        {
            return Find<TextBox>(form, "CommandText").Text.Trim();
        }

        /// <summary>
        /// A device on a free port for one TCP link, returned in port: it reads one frame and writes
        /// answer, or with none answers nothing and holds the link four seconds. The task gives the frame.
        /// </summary>
        public static Task<byte[]> AnswerOnce(byte[] answer, out int port)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            port = ((IPEndPoint)listener.LocalEndpoint).Port;
            return Task.Run(() =>
            {
                using (var link = listener.AcceptTcpClient())
                {
                    listener.Stop();
                    var frame = new byte[64];
                    int read = link.GetStream().Read(frame, 0, frame.Length);
                    if (answer != null) link.GetStream().Write(answer, 0, answer.Length);
                    else Thread.Sleep(4000);
                    return frame.Take(read).ToArray();
                }
            });
        }

        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }

    /// <summary>
    /// stubs/device.py run for one test, over TCP on a free port or over serial at ./COM&lt;Port&gt;,
    /// with its output lines kept.
    /// </summary>
    sealed class Device : IDisposable
    {
        static int nextCom = 40;
        public readonly bool Serial;
        public readonly int Port;
        readonly Process process;
        readonly List<string> lines = new List<string>();

        public Device(bool serial, string options = "")
        {
            Serial = serial;
            Port = serial ? nextCom++ : Harness.FreePort();
            File.Delete("COM" + Port);
            string link = serial ? "--serial COM" + Port : "--tcp " + Port;
            var start = new ProcessStartInfo("python3", "-u \"" + Path.Combine(Harness.Root, "stubs", "device.py") + "\" " + link + " " + options)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            process = Process.Start(start);
            process.OutputDataReceived += (sender, e) => { if (e.Data != null) lock (lines) lines.Add(e.Data); };
            process.BeginOutputReadLine();
            WaitFor(serial ? "on serial" : "listening");
        }

        /// <summary>0 for the serial port, 1 for TCP, as the windows' CONTROL argument.</summary>
        public int Control
        {
            get { return Serial ? 0 : 1; }
        }

        public string[] Lines
        {
            get { lock (lines) return lines.ToArray(); }
        }

        /// <summary>Pumps messages until the device has printed a line holding text, and returns it.</summary>
        public string WaitFor(string text)
        {
            Assert.True(Harness.Pump(() => Lines.Any(l => l.Contains(text))),
                "device never printed '" + text + "':\n" + string.Join("\n", Lines));
            return Lines.First(l => l.Contains(text));
        }

        public void Dispose()
        {
            Process.Start("kill", process.Id.ToString()).WaitForExit();
            process.WaitForExit(3000);
        }
    }

    /// <summary>
    /// Answers every message box the windows open, on any thread: a Windows Forms timer on the
    /// test thread finds it among the open forms, keeps its text and closes it. It keeps too the
    /// exceptions that Windows Forms would show in a dialog of its own, and Mono only prints.
    /// </summary>
    sealed class MessageBoxes : IDisposable
    {
        static readonly FieldInfo TextField = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic)
            .GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
        readonly List<string> texts = new List<string>();
        public readonly List<Exception> Errors = new List<Exception>();
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

        public MessageBoxes()
        {
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.GetType().DeclaringType != typeof(MessageBox)) continue;
                    lock (texts) texts.Add((string)TextField.GetValue(form));
                    form.Close();
                }
            };
            timer.Start();
            Application.ThreadException += KeepError;
        }

        void KeepError(object sender, ThreadExceptionEventArgs e)
        {
            Errors.Add(e.Exception);
        }

        public string[] Texts
        {
            get { lock (texts) return texts.ToArray(); }
        }

        /// <summary>Pumps messages until count message boxes have been answered, and returns their texts.</summary>
        public string[] WaitFor(int count)
        {
            Assert.True(Harness.Pump(() => Texts.Length >= count), "messages: " + string.Join(" | ", Texts));
            return Texts;
        }

        public void Dispose()
        {
            Application.ThreadException -= KeepError;
            timer.Dispose();
        }
    }
}
