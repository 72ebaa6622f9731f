/*
 * xUnit tests that drive Form1 through a Session helper, which reaches the form's controls and
 * handlers by field or method name, clicks buttons, pumps the message loop and records shown
 * messages in s.Messages. They cover connecting and disconnecting, the scan for answering monitor
 * addresses, the layout picked in TypeSelectComboBox and the live display of voltages and CP
 * outputs. Expected addresses follow the list passed as the second argument of Session.Run; tests
 * without one expect addresses 0 and 1 to answer.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MonitorForSensorSupportSoftware.Tests
{
    public class ConnectionTests
    {
        [Fact]
        public void ConnectAndDisconnect()
        {
            Session.Run(s =>
            {
                var status = s.Get<ToolStripStatusLabel>("status_com");
                var button = s.Get<Button>("ComSetButton");

                // No port name is chosen yet, so this first click must end in the blank-name
                // error.
                s.Click("ComSetButton");
                Assert.Contains("Error|The port name is blank.", s.Messages);

                // The same button toggles: after Connect it reads Disconnect, and the second click
                // below closes the port again.
                s.Connect();
                Assert.True(s.Get<System.IO.Ports.SerialPort>("serialPort").IsOpen);
                Assert.Equal("Connect", status.Text);
                Assert.Equal(s.Port, s.Get<ToolStripStatusLabel>("status_port").Text);
                Assert.Equal("Disconnect", button.Text);

                // Another port comes in meanwhile: the list is rebuilt and still names this one.
                s.StartStandIn("0", "/dev/ttyUSB99");
                // Waiting until the new port is listed makes the disconnect click run after the
                // list was rebuilt, so it must still close the port that was opened.
                s.WaitFor(() => s.Get<ComboBox>("ComSetComboBox").Items.Contains("/dev/ttyUSB99"), "the new port");
                s.Click("ComSetButton");
                Assert.False(s.Get<System.IO.Ports.SerialPort>("serialPort").IsOpen);
                Assert.Equal("Disconnected", status.Text);
                Assert.Equal("Connect", button.Text);
            });
        }

        [Fact]
        public void ConnectionCheckFindsTheAnsweringAddresses()
        {
            Session.Run(s =>
            {
                var monitors = s.Get<ComboBox>("ConnentMonitorCheckComboBox");
                // Indexed [layout row, address]; row 2 is the layout that Monitor_Connection_All
                // shows in LayoutShowsTheBoxesOfTheChosenCount.
                var ticks = s.Get<CheckBox[,]>("ChargingVoltage_Connection");
                Action found = () =>
                {
                    // Items must be ints, not strings, and the first address found is the one
                    // selected.
                    Assert.Equal(new object[] { 0, 1, 5 }, monitors.Items.Cast<object>().ToArray());
                    Assert.Equal("0", monitors.Text);
                    Assert.Equal(new[] { 0, 1, 5 }, Enumerable.Range(0, 16).Where(a => ticks[2, a].Checked).ToArray());
                };

                s.Connect();
                // Checked straight after Connect, so connecting already runs the scan.
                found();

                // Clearing first makes the wait stop on this scan's message and not on an older
                // one; calling found() again then shows that a second scan adds no duplicates.
                s.Messages.Clear();
                s.Click("ConnentMonitorCheckButton");
                s.WaitForMessage("Monitor connection verification completed");
                found();
            }, "0,1,5");
        }

        [Fact]
        public void ConnectionCheckWithoutAnswerClosesThePort()
        {
            Session.Run(s =>
            {
                // Connects through the combo box and button instead of s.Connect, with no address
                // answering.
                s.Get<ComboBox>("ComSetComboBox").Text = s.Port;
                s.Click("ComSetButton");
                s.WaitForMessage("Communication cannot be verified.");

                Assert.False(s.Get<System.IO.Ports.SerialPort>("serialPort").IsOpen);
                Assert.Equal("Disconnected", s.Get<ToolStripStatusLabel>("status_com").Text);
                Assert.DoesNotContain(s.Messages, m => m.Contains("verification completed"));
            }, "");
        }

        [Fact]
        public void LiveMonitorKeepsRunningWithANonNumberAsMonitorAddress()
        {
            Session.Run(s =>
            {
                var ch1 = s.Get<Label[,]>("ChargingVoltage_Data1");
                s.Connect();

                s.Get<ComboBox>("ConnentMonitorCheckComboBox").Text = "x";
                // One second of polling runs with the bad address text; clearing the label
                // afterwards means only a fresh update can end the wait.
                s.Pump(1000);
                ch1[2, 0].Text = "";
                s.WaitFor(() => ch1[2, 0].Text != "", "the voltage of Ad.0");
            });
        }

        [Fact]
        public void LayoutShowsTheBoxesOfTheChosenCount()
        {
            Session.Run(s =>
            {
                var type = s.Get<ComboBox>("TypeSelectComboBox");
                var boxes = s.Get<GroupBox[,]>("ChargingVoltage_GroupBox");
                Func<int, int[]> shown = row => Enumerable.Range(0, 16).Where(a => boxes[row, a].Visible).ToArray();
                Action<string> choose = item =>
                {
                    type.SelectedItem = item;
                    // After setting SelectedItem from code, the test runs the change handler
                    // itself by name.
                    s.Call("TypeSelectComboBox_SelectedValueChanged", type, EventArgs.Empty);
                };
                s.Connect();

                choose(Form1.Monitor_Connection_Four);
                // With answering addresses 0, 1 and 9: the four-box layout shows all three in row
                // 0, the eight-box layout shows only 0 and 1 in row 1, the all layout shows every
                // address in row 2, and the none layout hides every box.
                Assert.Equal(new[] { 0, 1, 9 }, shown(0));
                Assert.Empty(shown(1).Concat(shown(2)));

                choose(Form1.Monitor_Connection_Eight);
                Assert.Equal(new[] { 0, 1 }, shown(1));
                Assert.Empty(shown(0).Concat(shown(2)));

                choose(Form1.Monitor_Connection_All);
                Assert.Equal(Enumerable.Range(0, 16).ToArray(), shown(2));

                choose(Form1.Monitor_Connection_Non);
                Assert.Empty(shown(0).Concat(shown(1)).Concat(shown(2)));
            }, "0,1,9");
        }

        [Fact]
        public void LiveMonitorShowsVoltagesAndOutputsOfTickedAddresses()
        {
            Session.Run(s =>
            {
                var ch1 = s.Get<Label[,]>("ChargingVoltage_Data1");
                var ch2 = s.Get<Label[,]>("ChargingVoltage_Data2");
                // True when the label holds an integer from low to high inclusive; an empty or
                // non-number label gives false.
                Func<Label, int, int, bool> between = (label, low, high) =>
                {
                    int volts;
                    return int.TryParse(label.Text, out volts) && volts >= low && volts <= high;
                };
                s.Connect();

                // Ad.1's CH1 is expected near +1500 V and its CH2 near -1500 V, within 300 V
                // either way.
                s.WaitFor(() => between(ch1[2, 1], 1200, 1800) && between(ch2[2, 1], -1800, -1200), "the voltages of Ad.1");
                Assert.Equal("V", s.Get<Label[,]>("ChargingVoltage_Unit1")[2, 1].Text);
                // Output labels are indexed by address; yellow means on and SystemColors.Control
                // means off.
                Func<string, Color> output = name => s.Get<Label[]>(name)[1].BackColor;
                s.WaitFor(() => output("IoPortIO_ch_Ch1Cp1Label") == Color.Yellow, "CH1 CP1 of Ad.1 on");
                Assert.Equal(SystemColors.Control, output("IoPortIO_ch_Ch1Cp2Label"));
                Assert.Equal(SystemColors.Control, output("IoPortIO_ch_Ch2Cp1Label"));
                Assert.Equal(Color.Yellow, output("IoPortIO_ch_Ch2Cp2Label"));

                // Unticking address 1 in row 2 must stop its polling: after both labels are
                // cleared, Ad.0 refreshes while Ad.1 is still empty two seconds later.
                s.Get<CheckBox[,]>("ChargingVoltage_Connection")[2, 1].Checked = false;
                s.Pump(1000);
                ch1[2, 0].Text = "";
                ch1[2, 1].Text = "";
                s.WaitFor(() => between(ch1[2, 0], 1200, 1800), "the voltage of Ad.0");
                s.Pump(2000);
                Assert.Equal("", ch1[2, 1].Text);
            });
        }
    }
}
