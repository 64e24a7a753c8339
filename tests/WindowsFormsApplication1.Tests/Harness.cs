using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsFormsApplication1.Tests
{
    /// <summary>
    /// One UI thread for every form of the tests. A timer on it closes each modal box and dialog
    /// (a dialog by its accept button) and records its text.
    /// </summary>
    static class Ui
    {
        static Control marshal;
        public static readonly List<string> Boxes = new List<string>();

        static void Start()
        {
            var ready = new ManualResetEvent(false);
            var thread = new Thread(() =>
            {
                marshal = new Control();
                marshal.CreateControl();
                var closer = new System.Windows.Forms.Timer { Interval = 50 };
                closer.Tick += delegate { CloseModals(); };
                closer.Start();
                ready.Set();
                while (true)
                    Application.Run(); // Exit ends a loop; the next test gets a new one
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
        }

        static void CloseModals()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Modal)
                    continue;
                var text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Boxes.Add(text != null ? (string)text.GetValue(form) : form.GetType().Name);
                if (form.AcceptButton != null)
                    form.AcceptButton.PerformClick();
                else
                    form.Close();
            }
        }

        public static void Run(Action body)
        {
            Exception error = null;
            if (marshal == null)
                Start();
            marshal.Invoke((MethodInvoker)delegate
            {
                Boxes.Clear();
                try { body(); }
                catch (Exception e) { error = e; }
            });
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static void Pump(int milliseconds)
        {
            var clock = Stopwatch.StartNew();
            while (clock.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        public static void WaitFor(Func<bool> condition, string what)
        {
            var clock = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(clock.ElapsedMilliseconds < 5000, "timed out waiting for " + what);
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }
    }

    /// <summary>
    /// The program as Program starts it, in a fresh working folder, with a pseudo-terminal pair of
    /// its own: the program's end is Port, the test plays the unit on the other end.
    /// </summary>
    sealed class App : IDisposable
    {
        public const string Port = "/dev/ttyUSB7";
        public readonly string Dir;
        public readonly Form1 Form;
        readonly Process socat;
        readonly FileStream unit;
        readonly List<byte> received = new List<byte>();

        public App(string dir = null)
        {
            Dir = dir ?? Path.Combine(Path.GetTempPath(), "dtu-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            Directory.SetCurrentDirectory(Dir);
            string device = Path.Combine(Dir, "unit");
            File.Delete(Port);
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + Port + " pty,raw,echo=0,link=" + device) { UseShellExecute = false });
            Ui.WaitFor(() => File.Exists(Port) && File.Exists(device), "the pty pair");
            unit = new FileStream(device, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            new Thread(ReadUnit) { IsBackground = true }.Start();
            Form = new Form1();
            Form.Show();
            Ui.Boxes.Clear(); // Mono's one box on start: ReceivedBytesThreshold is not implemented
            Get<ComboBox>("cbSerial").SelectedItem = Port;
        }

        void ReadUnit()
        {
            var buf = new byte[256];
            try
            {
                int n;
                while ((n = unit.Read(buf, 0, buf.Length)) > 0)
                    lock (received)
                        received.AddRange(buf.Take(n));
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
        }

        public T Get<T>(string field)
        {
            return (T)typeof(Form1).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public string Text(string control)
        {
            return Get<Control>(control).Text;
        }

        public object Call(string method, params object[] args)
        {
            return typeof(Form1).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(Form, args);
        }

        /// <summary>A click on a button or a menu item.</summary>
        public void Click(string item)
        {
            object target = Get<object>(item);
            if (target is ToolStripItem)
                ((ToolStripItem)target).PerformClick();
            else
                ((Button)target).PerformClick();
        }

        public string Trans(string chinese, string english)
        {
            return (string)Call("LangueTrans", chinese, english);
        }

        public void Open()
        {
            Click("butOpen");
            Assert.True(Get<SerialPort>("sp1").IsOpen);
        }

        /// <summary>The next count bytes that the program sent to the unit.</summary>
        public byte[] Sent(int count)
        {
            Ui.WaitFor(() => { lock (received) return received.Count >= count; }, count + " bytes to the unit");
            lock (received)
            {
                byte[] bytes = received.Take(count).ToArray();
                received.RemoveRange(0, count);
                return bytes;
            }
        }

        public string SentText(string expected)
        {
            return Encoding.ASCII.GetString(Sent(expected.Length));
        }

        public int Pending()
        {
            lock (received)
                return received.Count;
        }

        public void Discard()
        {
            lock (received)
                received.Clear();
        }

        /// <summary>
        /// The unit writes a reply line; the receive handler runs as DataReceived would, on a
        /// worker thread of its own where onWorker is set.
        /// </summary>
        public void Reply(string text, bool onWorker = false)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text + "\r\n");
            unit.Write(bytes, 0, bytes.Length);
            unit.Flush();
            var port = Get<SerialPort>("sp1");
            Ui.WaitFor(() => port.BytesToRead >= bytes.Length, "the reply");
            if (!onWorker)
            {
                Call("sp1_DataReceived", port, null);
                return;
            }
            Exception error = null;
            var worker = new Thread(() => { try { Call("sp1_DataReceived", port, null); } catch (Exception e) { error = e; } });
            worker.Start();
            Ui.WaitFor(() => !worker.IsAlive, "the receive handler");
            Assert.Null(error);
        }

        public void Dispose()
        {
            typeof(Form1).GetField("IsRecv", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Form, false);
            Get<SerialPort>("sp1").Close();
            Form.Dispose();
            // libgdiplus frees a finalized font through fontconfig, which is not safe beside the UI
            // thread's own font work: the form's fonts are finalized here, while the UI thread waits.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            socat.Kill();
            socat.WaitForExit();
            File.Delete(Port);
            unit.Dispose();
            Directory.SetCurrentDirectory(Path.GetTempPath());
        }
    }
}
