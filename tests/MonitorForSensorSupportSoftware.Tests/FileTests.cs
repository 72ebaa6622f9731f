/*
 * Drives the File menu of Form1 through Session. Save writes the parameter boxes to a CSV file,
 * Open reads one back, and Exit asks to save before closing. Each test edits boxes, clicks a menu
 * item, and then checks two things: the message boxes seen, as "title|text", and the box texts
 * afterwards. Session answers message boxes with Answer and file dialogs with FileName, so both
 * are set before a click. Tests that pass null to Session.Run start no device.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MonitorForSensorSupportSoftware.Tests
{
    public class FileTests
    {
        /// <summary>
        /// Makes a new name under the temp directory on each call, so tests never read each other's
        /// files.
        /// </summary>
        static string TempCsv()
        {
            return Path.Combine(Path.GetTempPath(), "parameters" + Guid.NewGuid().ToString("N") + ".csv");
        }

        /// <summary>
        /// Clearing Messages first lets a test compare it with exactly the boxes that this one
        /// click raised.
        /// </summary>
        static void Menu(Session s, string item)
        {
            s.Messages.Clear();
            s.Get<ToolStripMenuItem>(item).PerformClick();
        }

        [Fact]
        public void SaveThenOpenRestoresTheValues()
        {
            Session.Run(s =>
            {
                string file = TempCsv();
                var threshold = s.Get<TextBox>("NormalModeCh2Cp1LThresholdTextBox");
                var mode = s.Get<ComboBox>("ParameterCh2Cp2ComboBox");
                var monitor = s.Get<TextBox[]>("Monitor2Parameter_Data");
                var sensor1 = s.Get<TextBox[]>("OtherCh1Parameter_Data");
                var sensor2 = s.Get<TextBox[]>("OtherCh2Parameter_Data");
                // These values differ from the start values, so the later Open can only bring them
                // back from the file.
                threshold.Text = "-1234";
                mode.Text = "Outside mode";
                monitor[1].Text = "2";
                sensor1[0].Text = "1";
                sensor2[3].Text = "55";
                s.FileName = file;

                Menu(s, "saveToolStripMenuItem");
                Assert.Equal(new[] { "Save|Will you save the parameter data?", "Save|Saved" }, s.Messages);
                string[] lines = File.ReadAllLines(file);
                Assert.StartsWith(s.Get<string>("SaveDataCsvTitle") + ",", lines[0]);
                // Each value is saved as a row "number,value,"; here the threshold's -1234 is in
                // the row numbered 34.
                Assert.Contains("34,-1234,", lines);
                Assert.Contains("41,3,", lines);
                // The file has 34 lines in all, with the title line checked above as the first.
                Assert.Equal(1 + 5 + 20 + 4 + 4, lines.Length);

                threshold.Text = "0";
                mode.Text = "High mode";
                monitor[1].Text = sensor1[0].Text = sensor2[3].Text = "0";
                // Only the save question starts with "Will you save". It gets No, so the saved
                // file stays as written, and the Open questions get Yes.
                s.Answer = (title, text) => text.StartsWith("Will you save") ? DialogResult.No : DialogResult.Yes;
                Menu(s, "openToolStripMenuItem");

                Assert.Equal(new[] { "Open|Do you want to open the parameter data?", "Save|Will you save the parameter data?", "Open|Complete" }, s.Messages);
                Assert.Equal("-1234", threshold.Text);
                Assert.Equal("Outside mode", mode.Text);
                Assert.Equal("2", monitor[1].Text);
                Assert.Equal("1", sensor1[0].Text);
                Assert.Equal("55", sensor2[3].Text);
                File.Delete(file);

                // A file that cannot be made shows the save error.
                s.Answer = (title, text) => DialogResult.Yes;
                // Linux refuses to create files in /proc, so the save fails after its
                // confirmation.
                s.FileName = "/proc/parameters.csv";
                Menu(s, "saveToolStripMenuItem");
                Assert.Equal(new[] { "Save|Will you save the parameter data?", "Save|Could not save" }, s.Messages);
            }, null);
        }

        [Fact]
        public void OpenRefusesAFileOfAnotherProgram()
        {
            Session.Run(s =>
            {
                string file = TempCsv();
                // The first field is not the program's title, so Open refuses the file.
                File.WriteAllLines(file, new[] { "OtherProgram,2026/01/01 00:00,", "1,2," });
                s.FileName = file;
                s.Answer = (title, text) => text.StartsWith("Will you save") ? DialogResult.No : DialogResult.Yes;

                Menu(s, "openToolStripMenuItem");

                Assert.StartsWith("Open|Not able to open the file.", s.Messages[2]);
                // The box keeps its start value 0, so no row of the refused file was used.
                Assert.Equal("0", s.Get<TextBox[]>("Monitor2Parameter_Data")[0].Text);
                File.Delete(file);
            }, null);
        }

        [Fact]
        public void ExitAsksToSaveAndCancelKeepsTheConnection()
        {
            Session.Run(s =>
            {
                var port = s.Get<System.IO.Ports.SerialPort>("serialPort");
                s.Connect();
                // Cancel on the save question stops the exit, leaving the form and the port open.
                s.Answer = (title, text) => text.StartsWith("Will you save") ? DialogResult.Cancel : DialogResult.Yes;

                Menu(s, "exitToolStripMenuItem");
                Assert.Equal(new[] { "Save|Will you save the parameter data?" }, s.Messages);
                Assert.False(s.Form.IsDisposed);
                Assert.True(port.IsOpen);

                // No skips saving and lets the exit go on.
                s.Answer = (title, text) => DialogResult.No;
                Menu(s, "exitToolStripMenuItem");
                Assert.True(s.Form.IsDisposed);
                Assert.False(port.IsOpen);
            });
        }

        [Fact]
        public void ExitCancelledAfterAReplyTimeoutResumesPollingAndCommands()
        {
            Session.Run(s =>
            {
                var voltage = s.Get<Label[,]>("ChargingVoltage_Data1")[2, 0];
                s.Connect();
                // The answer pumps messages for a second while the box is open, so the pending
                // reply's wait runs out before Cancel.
                s.Answer = (title, text) =>
                {
                    s.Pump(1000);
                    return DialogResult.Cancel;
                };
                // Waits until a poll is in flight, so the exit question opens while its reply is
                // pending.
                s.WaitFor(() => s.Get<bool>("data_sending"), "a poll waiting for its reply");

                Menu(s, "exitToolStripMenuItem");
                s.Answer = (title, text) => DialogResult.Yes;
                // A reply held up by the closed port may still land once.
                s.Pump(1000);
                // The label is emptied here; new text proves that polling has resumed.
                voltage.Text = "";
                s.WaitFor(() => voltage.Text != "", "the voltage of Ad.0");
                // A full Receive shows that commands work again, not only polling.
                s.Press("ParameterReceiveButton", "Receiving completed");
            });
        }
    }
}
