/*
 * xUnit tests for the error history and error clear buttons of the monitor, sensor 1 and sensor 2.
 * CauseErrors first sends values that end in a "Data error" message, so that the histories have
 * entries. Each test then checks the confirmation asked, the completion message waited for and the
 * history text shown.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MonitorForSensorSupportSoftware.Tests
{
    public class ErrorHistoryTests
    {
        /// <summary>Makes the stand-in record errors: out-of-range writes to the monitor and sensor 1.</summary>
        static void CauseErrors(Session s, int monitor, int sensor1)
        {
            // Both values stay in their boxes, so every press below sends the same values again.
            s.Get<TextBox>("NormalModeCh1Cp1HThresholdTextBox").Text = "99999";
            s.Get<TextBox[]>("OtherCh1Parameter_Data")[2].Text = "999";
            for (int i = 0; i < monitor + sensor1; i++)
            {
                // The first monitor presses send the monitor parameters and the remaining sensor1
                // presses send the sensor 1 parameters; each press must end in "Data error".
                s.Press(i < monitor ? "ParameterSendButton" : "OtherCh1ParameterSendButton", "Data error");
            }
        }

        [Fact]
        public void ReceiveErrorListsTheNewestCodesOfEachTarget()
        {
            Session.Run(s =>
            {
                s.Connect();
                // Twelve monitor errors and one sensor 1 error.
                CauseErrors(s, 12, 1);

                s.Press("ErrorHistoryReadMonitorButton", "Receiving completed");
                // Messages[0] is the confirmation asked before receiving.
                Assert.Equal("Confirm|Do you want to receive error history?", s.Messages[0]);
                // The monitor box lists eleven lines, each ending in CR LF, although twelve errors
                // were caused.
                Assert.Equal(string.Concat(Enumerable.Repeat("Data error\r\n", 11)), s.Get<TextBox>("ErrorHistoryMonitorTextBox").Text);

                s.Press("ErrorHistoryReadSensor1Button", "Receiving completed");
                Assert.Equal("Data error\r\n", s.Get<TextBox>("ErrorHistorySensor1TextBox").Text);

                s.Press("ErrorHistoryReadSensor2Button", "Receiving completed");
                // Sensor 2 got no bad value, so its box reads empty.
                Assert.Equal("", s.Get<TextBox>("ErrorHistorySensor2TextBox").Text);

                // In Chinese too, codes 20 and 30 name the same faults as 200 and 300.
                Func<int, object> chinese = code => s.Call("AlarmDisplayLanguageSet", code, 2);
                // Calls AlarmDisplayLanguageSet by name with a code and language index 2.
                Assert.Equal(chinese(200), chinese(20));
                Assert.Equal(chinese(300), chinese(30));
            });
        }

        [Fact]
        public void InitializeErrorEmptiesTheHistory()
        {
            Session.Run(s =>
            {
                var history = s.Get<TextBox>("ErrorHistorySensor1TextBox");
                s.Connect();
                CauseErrors(s, 0, 1);
                s.Press("ErrorHistoryReadSensor1Button", "Receiving completed");
                Assert.Equal("Data error\r\n", history.Text);

                s.Press("ErrorHistoryInitSensor1Button", "Initialization completed");
                Assert.Equal("Confirm|Do you want to initialize the error history?", s.Messages[0]);
                Assert.Equal("", history.Text);

                // Putting x in first means an empty box afterwards proves the read ran and found
                // no entries.
                history.Text = "x";
                s.Press("ErrorHistoryReadSensor1Button", "Receiving completed");
                Assert.Equal("", history.Text);
            });
        }

        [Fact]
        public void ErrorClearOfEachTarget()
        {
            Session.Run(s =>
            {
                s.Connect();
                foreach (string button in new[] { "AlarmClearMonitorButton", "AlarmClearSensor1Button", "AlarmClearSensor2Button" })
                {
                    s.Press(button, "Complete|completed");
                    // The whole list is compared on each pass, so no entries from the previous
                    // button may remain.
                    Assert.Equal(new[] { "Confirm|Do you want to clear the error?", "Complete|completed" }, s.Messages);
                }
            });
        }
    }
}
