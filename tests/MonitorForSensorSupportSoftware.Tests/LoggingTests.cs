/*
 * Checks timed logging of the voltages to a CSV file. StartLogging picks an interval, sets the
 * name for the save dialog and clicks start; the form then writes a header and one row per
 * interval. While logging runs, Transmit is disabled. Ending the logging, or a write failure,
 * clears is_loging and enables Transmit again. The second test covers a file that cannot be
 * created and a disk that fills up.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace MonitorForSensorSupportSoftware.Tests
{
    public class LoggingTests
    {
        static void StartLogging(Session s, string file)
        {
            s.Get<ComboBox>("LogTimeSelectComboBox").SelectedIndex = 0;
            s.FileName = file;
            s.Messages.Clear();
            s.Click("LogTimeStartStopButton");
            Assert.Equal("Confirm|Do you start logging?", s.Messages[0]);
        }

        [Fact]
        public void LoggingWritesARowOfVoltagesEveryInterval()
        {
            Session.Run(s =>
            {
                // The name has no extension; the form adds ".csv", which is why the file is read
                // as file + ".csv".
                string file = Path.Combine(Path.GetTempPath(), "log" + Guid.NewGuid().ToString("N"));
                s.Connect();
                StartLogging(s, file);
                Assert.True(s.Get<bool>("is_loging"));
                Assert.False(s.Get<Button>("ParameterSendButton").Enabled);

                // Three lines means the header and two rows.
                s.WaitFor(() => File.Exists(file + ".csv") && File.ReadAllLines(file + ".csv").Length >= 3, "two rows");
                // Each row written to the file also shows in the log box.
                Assert.Contains(File.ReadAllLines(file + ".csv")[1], s.Get<RichTextBox>("LoggingRichTextBox").Lines);
                s.Messages.Clear();
                s.Click("LogTimeStartStopButton");
                Assert.Equal(new[] { "Confirm|Do you end the logging?", "Confirm|Log finished" }, s.Messages);

                string[] lines = File.ReadAllLines(file + ".csv", Encoding.GetEncoding("shift_jis"));
                Assert.Equal("Timer,Ad.0_CP1,Ad.0_CP2,Ad.1_CP1,Ad.1_CP2,", lines[0]);
                // A row is a timestamp, then two pairs of a four-digit value starting with 1 and
                // its negative. That makes four values, matching the four columns of the header.
                var row = new Regex(@"^\d{4}/\d\d/\d\d \d\d:\d\d,(1\d{3},-1\d{3},){2}$");
                Assert.True(lines.Skip(1).Take(2).All(row.IsMatch), string.Join("\n", lines));
                Assert.False(s.Get<bool>("is_loging"));
                Assert.True(s.Get<Button>("ParameterSendButton").Enabled);
                // After logging ends, the live monitor fills the voltage labels again.
                Label voltage = s.Get<Label[,]>("ChargingVoltage_Data1")[2, 1];
                voltage.Text = "";
                s.WaitFor(() => voltage.Text != "", "the live monitor");
                File.Delete(file + ".csv");
            });
        }

        [Fact]
        public void LoggingToAnUnwritableFileStops()
        {
            Session.Run(s =>
            {
                s.Connect();
                StartLogging(s, "/proc/log");
                s.WaitForMessage("Save|Could not save");
                Assert.False(s.Get<bool>("is_loging"));
                Assert.True(s.Get<Button>("ParameterSendButton").Enabled);

                // A full disk: the file opens but its rows do not fit. Logging stops after the
                // one error, and the next run's file starts with its header.
                string disk = Path.Combine(Path.GetTempPath(), "disk" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(disk);
                // The tmpfs is 4 KiB and the 4096-byte filler takes all of it. Creating log.csv
                // still succeeds, but writing its rows fails.
                Process.Start("mount", "-t tmpfs -o size=4k tmpfs " + disk).WaitForExit();
                try
                {
                    File.WriteAllBytes(Path.Combine(disk, "filler"), new byte[4096]);
                    StartLogging(s, Path.Combine(disk, "log"));
                    s.WaitForMessage("Save|Could not save");
                    // Two more seconds cover later intervals, yet only one error box may appear.
                    s.Pump(2000);
                    Assert.Single(s.Messages, m => m.Contains("Could not save"));
                    Assert.False(s.Get<bool>("is_loging"));

                    File.Delete(Path.Combine(disk, "filler"));
                    // Once there is room again, a new run must start its file with the header.
                    StartLogging(s, Path.Combine(disk, "next"));
                    string next = Path.Combine(disk, "next.csv");
                    s.WaitFor(() => File.Exists(next) && File.ReadAllLines(next).Length >= 2, "a row");
                    Assert.StartsWith("Timer,", File.ReadAllLines(next)[0]);
                    s.Click("LogTimeStartStopButton");
                }
                finally
                {
                    // With -l the mount is detached even while a file there is still open.
                    Process.Start("umount", "-l " + disk).WaitForExit();
                    Directory.Delete(disk);
                }
            });
        }
    }
}
