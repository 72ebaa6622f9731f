using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MonitorForSensorSupportSoftware.Tests
{
    /// <summary>
    /// One run of the program as a user has it: the device stand-in on a socat pseudo-terminal,
    /// and Form1 built by its constructor and shown, on a UI thread of its own. Message boxes and
    /// file dialogs are answered from a forms timer; private members are reached by reflection.
    /// </summary>
    public sealed class Session : IDisposable
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        static int port_number = 10;

        public readonly Form1 Form;
        public string Port;
        /// <summary>Every message box seen, as "title|text".</summary>
        public readonly List<string> Messages = new List<string>();
        /// <summary>Which button to press for a message box (title, text).</summary>
        public Func<string, string, DialogResult> Answer = (title, text) => DialogResult.Yes;
        /// <summary>The file name typed into a file dialog; null cancels it.</summary>
        public string FileName;
        readonly List<Process> stand_ins = new List<Process>();
        readonly List<string> links = new List<string>();
        readonly System.Windows.Forms.Timer answerer = new System.Windows.Forms.Timer();

        /// <summary>Runs body on an STA thread with a new session; exceptions reach the caller.</summary>
        public static void Run(Action<Session> body, string addresses = "0,1")
        {
            Exception failure = null;
            var thread = new Thread(() =>
            {
                try
                {
                    using (var session = new Session(addresses))
                    {
                        body(session);
                    }
                }
                catch (Exception e)
                {
                    failure = e;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null)
            {
                throw new Exception(failure.Message, failure);
            }
        }

        Session(string addresses)
        {
            if (addresses != null)
            {
                Port = StartStandIn(addresses);
            }
            Form = new Form1();
            Form.Show();
            answerer.Interval = 50;
            answerer.Tick += AnswerDialogs;
            answerer.Start();
            Pump(200);
        }

        /// <summary>Starts the stand-in behind a new pseudo-terminal and returns its port name.</summary>
        public string StartStandIn(string addresses, string port = null)
        {
            port = port ?? "/dev/ttyUSB" + Interlocked.Increment(ref port_number);
            File.Delete(port);
            string stand_in = Path.Combine(Path.GetDirectoryName(new Uri(typeof(Session).Assembly.CodeBase).LocalPath), "SensorMonitorStandIn.exe");
            // No addresses: a line on which nothing answers.
            string peer = addresses == "" ? "sleep 600" : "mono " + stand_in + " " + addresses.Replace(',', ' ');
            var info = new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + port + " \"EXEC:" + peer + "\"");
            info.UseShellExecute = false;
            stand_ins.Add(Process.Start(info));
            links.Add(port);
            Assert.True(SpinWait.SpinUntil(() => File.Exists(port), 10000), "no pseudo-terminal at " + port);
            return port;
        }

        void AnswerDialogs(object sender, EventArgs e)
        {
            foreach (Form dialog in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!dialog.Visible)
                {
                    continue;
                }
                Type type = dialog.GetType();
                if (type.Name == "MessageBoxForm")
                {
                    string text = (string)type.GetField("msgbox_text", Any).GetValue(dialog);
                    var buttons = ((Button[])type.GetField("buttons", Any).GetValue(dialog)).Where(b => b != null).ToList();
                    if (buttons.Count == 0)
                    {
                        continue;
                    }
                    Messages.Add(dialog.Text + "|" + text);
                    // An answer may pump messages to hold the box open; no tick answers it meanwhile.
                    answerer.Stop();
                    string wanted = Answer(dialog.Text, text).ToString();
                    answerer.Start();
                    (buttons.FirstOrDefault(b => b.Text.Replace("&", "") == wanted) ?? buttons[0]).PerformClick();
                }
                else if (type.Name == "DialogForm")
                {
                    var owner = (FileDialog)type.GetField("owner", Any).GetValue(dialog);
                    var fields = typeof(FileDialog);
                    ((ComboBox)fields.GetField("fileNameComboBox", Any).GetValue(owner)).Text = FileName;
                    ((Button)fields.GetField(FileName == null ? "cancelButton" : "openSaveButton", Any).GetValue(owner)).PerformClick();
                }
            }
        }

        public T Get<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, Any).GetValue(Form);
        }

        public object Call(string name, params object[] args)
        {
            return typeof(Form1).GetMethod(name, Any).Invoke(Form, args);
        }

        public void Pump(int milliseconds)
        {
            var watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>Pumps messages until the condition holds; fails after the time limit.</summary>
        public void WaitFor(Func<bool> condition, string what, int milliseconds = 20000)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < milliseconds, "timed out waiting for " + what
                    + "; messages: " + string.Join(" / ", Messages));
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>Waits for a message box whose text contains the given words.</summary>
        public void WaitForMessage(string text, int milliseconds = 20000)
        {
            WaitFor(() => Messages.Any(m => m.Contains(text)), "message \"" + text + "\"", milliseconds);
        }

        /// <summary>Shows the tab that holds the button, as a user would, and clicks it.</summary>
        public void Click(string button)
        {
            Button target = Get<Button>(button);
            for (Control parent = target.Parent; parent != null; parent = parent.Parent)
            {
                if (parent is TabPage)
                {
                    ((TabControl)parent.Parent).SelectedTab = (TabPage)parent;
                }
            }
            target.PerformClick();
        }

        /// <summary>Clicks a button that asks to confirm, and waits for the message that ends its job.</summary>
        public void Press(string button, string end)
        {
            Messages.Clear();
            Click(button);
            WaitForMessage(end);
            Assert.StartsWith("Confirm|", Messages[0]);
        }

        /// <summary>Connects to the stand-in and waits for the end of the connection check.</summary>
        public void Connect()
        {
            Get<ComboBox>("ComSetComboBox").Text = Port;
            Messages.Clear();
            Click("ComSetButton");
            WaitForMessage("Monitor connection verification completed");
        }

        public void Dispose()
        {
            answerer.Stop();
            Form.Dispose();
            foreach (Process stand_in in stand_ins)
            {
                try
                {
                    stand_in.Kill();
                    stand_in.WaitForExit(5000);
                }
                catch (InvalidOperationException)
                {
                }
            }
            links.ForEach(File.Delete);
        }
    }
}
