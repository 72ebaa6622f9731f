/*
 * Checks the parameter pages: editing boxes and mode combos; Transmit, Receive and Initialize
 * against the connected device; and the checks that stop a Transmit. Places lists four pages as a
 * box name plus their three buttons, and Box picks the box to edit on each, so one loop covers all
 * four pages. Tests that pass null to Session.Run start no device and use only the form. The
 * others connect first and use Press, which waits for the message that ends the job.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MonitorForSensorSupportSoftware.Tests
{
    public class ParameterTests
    {
        /// <summary>The boxes of one place, and its Transmit, Receive and Initialize buttons.</summary>
        static readonly string[][] Places =
        {
            new[] { "NormalModeCh1Cp1HThresholdTextBox", "ParameterSendButton", "ParameterReceiveButton", "ParameterInitButton" },
            new[] { "Monitor2Parameter_Data", "Monitor2ParameterSendButton", "Monitor2ParameterReceiveButton", "Monitor2ParameterInitButton" },
            new[] { "OtherCh1Parameter_Data", "OtherCh1ParameterSendButton", "OtherCh1ParameterReceiveButton", "OtherCh1ParameterInitButton" },
            new[] { "OtherCh2Parameter_Data", "OtherCh2ParameterSendButton", "OtherCh2ParameterReceiveButton", "OtherCh2ParameterInitButton" },
        };

        /// <summary>The box that a test edits in a place: the first one of the tab.</summary>
        static TextBox Box(Session s, string[] place)
        {
            // Names ending in "_Data" are arrays. The Other arrays give element 2, whose range
            // label reads "20 - 400", so 30 is a valid value there. Monitor2 gives element 0, and
            // any other name is read as a single TextBox.
            return place[0].EndsWith("_Data") ? s.Get<TextBox[]>(place[0])[place[0].StartsWith("Other") ? 2 : 0] : s.Get<TextBox>(place[0]);
        }

        [Fact]
        public void NewPutsEditedBoxesBackToTheirStartValues()
        {
            Session.Run(s =>
            {
                var threshold = s.Get<TextBox>("NormalModeCh2Cp2LThresholdTextBox");
                var mode = s.Get<ComboBox>("ParameterCh1Cp2ComboBox");
                var monitor = s.Get<TextBox[]>("Monitor2Parameter_Data");
                var sensor2 = s.Get<TextBox[]>("OtherCh2Parameter_Data");
                threshold.Text = "-5";
                mode.Text = "Off mode";
                monitor[4].Text = "1";
                sensor2[2].Text = "399";
                // Only the save question contains "save", so it gets No while the New question
                // gets Yes.
                s.Answer = (title, text) => text.Contains("save") ? DialogResult.No : DialogResult.Yes;

                s.Get<ToolStripMenuItem>("newToolStripMenuItem").PerformClick();

                // New asks first, then asks to save the edited values, then reports completion.
                Assert.Equal(new[] { "New|Do you want to clear the displayed parameter?", "Save|Will you save the parameter data?", "Save|Completed" }, s.Messages);
                Assert.Equal("-1000", threshold.Text);
                Assert.Equal("Low mode", mode.Text);
                Assert.Equal("0", monitor[4].Text);
                Assert.Equal("20", sensor2[2].Text);
            }, null);
        }

        [Fact]
        public void ParameterTablesFillTheMonitorAndSensorTabs()
        {
            Session.Run(s =>
            {
                // Only group boxes placed on a tab have a parent; their titles come back in array
                // order.
                Func<string, string[]> titles = name => s.Get<GroupBox[]>(name).Where(g => g.Parent != null).Select(g => g.Text).ToArray();

                Assert.Equal(new[] { "Sets cycle for monitor display", "Sets display", "Error output settings", "Sets key-protect", "Sets display" }, titles("Monitor2Parameter_GroupBox"));
                Assert.Equal(new[] { "Measurement mode", "Data output cycle", "Workpiece size", "Measurement distance" }, titles("OtherCh1Parameter_GroupBox"));
                Assert.Equal(titles("OtherCh1Parameter_GroupBox"), titles("OtherCh2Parameter_GroupBox"));
                // Element 2 of the sensor ranges belongs to the box that Box picks.
                Assert.Equal("20 - 400", s.Get<Label[]>("OtherCh2Parameter_Range")[2].Text);
            }, null);
        }

        [Fact]
        public void TransmitThenReceiveKeepsTheValuesOnTheDevice()
        {
            Session.Run(s =>
            {
                s.Connect();
                foreach (string[] place in Places)
                {
                    TextBox box = Box(s, place);
                    // 30 is written to the device but 7 only to the box, so Receive must bring 30
                    // back from the device.
                    box.Text = "30";
                    s.Press(place[1], "Transmission completed");
                    box.Text = "7";
                    s.Press(place[2], "Receiving completed");
                    Assert.Equal("30", box.Text);
                }
            });
        }

        [Fact]
        public void InitializeReadsBackTheDeviceStartValues()
        {
            Session.Run(s =>
            {
                s.Connect();
                foreach (string[] place in Places)
                {
                    TextBox box = Box(s, place);
                    // The value is taken before the edit, so the check proves Initialize restores
                    // the device's value and reads it back.
                    string start = box.Text;
                    box.Text = "30";
                    s.Press(place[1], "Transmission completed");
                    s.Press(place[3], "Initialization completed");
                    Assert.Equal(start, box.Text);
                }
            });
        }

        [Fact]
        public void ReceiveShowsTheModesAsTheirTexts()
        {
            Session.Run(s =>
            {
                var cp1 = s.Get<ComboBox>("ParameterCh2Cp1ComboBox");
                var cp2 = s.Get<ComboBox>("ParameterCh2Cp2ComboBox");
                s.Connect();
                cp1.Text = "Inside mode";
                cp2.Text = "Off mode";
                s.Press("ParameterSendButton", "Transmission completed");
                cp1.Text = "High mode";
                // Both combos are changed only in the form, so only the received values can
                // restore the sent modes.
                cp2.Text = "High mode";

                s.Press("ParameterReceiveButton", "Receiving completed");

                Assert.Equal("Inside mode", cp1.Text);
                Assert.Equal("Off mode", cp2.Text);
            });
        }

        [Fact]
        public void TransmitStopsOnANonNumericBoxAndOnAnErrorReply()
        {
            Session.Run(s =>
            {
                var threshold = s.Get<TextBox>("NormalModeCh1Cp1HThresholdTextBox");
                var hysteresis = s.Get<TextBox>("NormalModeCh2Cp2LHysTextBox");
                s.Connect();

                // A good box before the bad one: nothing at all is written.
                threshold.Text = "1234";
                // The non-numeric box fails the check after the confirmation, so the good box
                // before it is not sent either.
                hysteresis.Text = "12a";
                s.Messages.Clear();
                s.Click("ParameterSendButton");
                Assert.Equal(new[] { "Confirm|Do you want to transmit the parameter?", "Error|Confirm data" }, s.Messages);
                // The wait lets any late reply show up before the next step.
                s.Pump(3000);

                hysteresis.Text = "100";
                // The device answers this number with an error, and no completion message may
                // follow.
                threshold.Text = "99999";
                s.Press("ParameterSendButton", "Data error");
                s.Pump(3000);
                Assert.DoesNotContain(s.Messages, m => m.Contains("completed"));

                threshold.Text = "7";
                s.Press("ParameterReceiveButton", "Receiving completed");
                // The box reads 1000, neither 1234 nor 99999, so neither attempt stored anything.
                Assert.Equal("1000", threshold.Text);
            });
        }

        [Fact]
        public void AnErrorReplyToTheLastReadShowsOnlyTheError()
        {
            Session.Run(s =>
            {
                // The reply to the read that carries the message flag, the last one of a Receive,
                // made here: the stand-in refuses no read.
                s.Get<string[]>("receiveDataLine")[0] = "ER,41";
                // Get only reads fields, so the flag is set through reflection here.
                typeof(Form1).GetField("transmit_message_data", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(s.Form, true);

                // Calls the receive step as if the reply to read 41 had arrived; this session has
                // no port.
                s.Call("RecieveSelect", SerialTransmit.CommandData.ReadParameter, 41, 0);

                Assert.Equal(new[] { "Error|Data error" }, s.Messages);
            }, null);
        }

        [Fact]
        public void EasyModeSetsBothPointsAndFillsTheNormalBoxes()
        {
            Session.Run(s =>
            {
                var cp1 = s.Get<ComboBox>("ParameterCh1Cp1ComboBox");
                var cp2 = s.Get<ComboBox>("ParameterCh1Cp2ComboBox");

                // An easy mode on point 1 sets point 2 to the same mode and swaps the normal group
                // for the easy one.
                cp1.Text = "Easy.Inside mode";
                Assert.Equal("Easy.Inside mode", cp2.Text);
                Assert.True(s.Get<GroupBox>("EasyModeCh1GroupBox").Visible);
                Assert.False(s.Get<GroupBox>("NormalModeCh1GroupBox").Visible);

                // Threshold 250 fills the high and low normal thresholds as 250 and -250, and the
                // hysteresis is copied to the low hysteresis.
                s.Get<TextBox>("EasyModeCh1Cp1ThresholdTextBox").Text = "250";
                s.Get<TextBox>("EasyModeCh1Cp1HysTextBox").Text = "20";
                Assert.Equal("250", s.Get<TextBox>("NormalModeCh1Cp1HThresholdTextBox").Text);
                Assert.Equal("-250", s.Get<TextBox>("NormalModeCh1Cp1LThresholdTextBox").Text);
                Assert.Equal("20", s.Get<TextBox>("NormalModeCh1Cp1LHysTextBox").Text);

                // Leaving easy mode on point 2 turns point 1 to Off mode. That enables only point
                // 2's high and low groups.
                cp2.Text = "Outside mode";
                Assert.Equal("Off mode", cp1.Text);
                Assert.True(s.Get<GroupBox>("NormalModeCh1GroupBox").Visible);
                Assert.True(s.Get<GroupBox>("NormalModeCh1Cp2HGroupBox").Enabled);
                Assert.True(s.Get<GroupBox>("NormalModeCh1Cp2LGroupBox").Enabled);
                Assert.False(s.Get<GroupBox>("NormalModeCh1Cp1HGroupBox").Enabled);

                var letter = new KeyPressEventArgs('-');
                var digit = new KeyPressEventArgs('5');
                // Handled true means the key is dropped. A minus sign in a Monitor2 box is
                // dropped, while a digit in a sensor box passes.
                s.Call("Parameter_Data_KeyPress", s.Get<TextBox[]>("Monitor2Parameter_Data")[0], letter);
                s.Call("Parameter_Data_KeyPress", s.Get<TextBox[]>("OtherCh1Parameter_Data")[0], digit);
                Assert.True(letter.Handled);
                Assert.False(digit.Handled);
            }, null);
        }

        [Fact]
        public void ModeCombosWorkInChinese()
        {
            Session.Run(s =>
            {
                s.Get<ToolStripMenuItem>("ChineseToolStripMenuItem").PerformClick();

                s.Get<ComboBox>("ParameterCh1Cp1ComboBox").Text = "輕鬆高低模式";
                Assert.Equal("輕鬆高低模式", s.Get<ComboBox>("ParameterCh1Cp2ComboBox").Text);
                Assert.True(s.Get<GroupBox>("EasyModeCh1GroupBox").Visible);

                // In Chinese, choosing this normal mode on point 1 enables both of its high and
                // low groups.
                s.Get<ComboBox>("ParameterCh2Cp1ComboBox").Text = "內部模式";
                Assert.True(s.Get<GroupBox>("NormalModeCh2Cp1HGroupBox").Enabled);
                Assert.True(s.Get<GroupBox>("NormalModeCh2Cp1LGroupBox").Enabled);
            }, null);
        }

        [Fact]
        public void ZeroCalibrationOfSensor1()
        {
            Session.Run(s =>
            {
                s.Connect();
                // Reads one pixel of the ZC1 input picture, which is white before calibration.
                Func<System.Drawing.Color> zc1 = () => ((System.Drawing.Bitmap)s.Get<PictureBox>("InputZero_Circle1").Image).GetPixel(10, 10);
                Assert.Equal(System.Drawing.Color.White.ToArgb(), zc1().ToArgb());

                s.Press("OtherCh1ZeroCalibrationButton", "Initialization completed");

                Assert.Contains("Confirm|Do you want to perform zero calibration?", s.Messages);
                // The check polls until the picture's colour changes after calibration.
                s.WaitFor(() => zc1().ToArgb() != System.Drawing.Color.White.ToArgb(), "the ZC1 input");
            });
        }
    }
}
