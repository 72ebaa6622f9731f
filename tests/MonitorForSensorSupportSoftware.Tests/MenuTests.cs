/*
 * Checks the menus: the hidden language menu, shown by key releases on the connect button, and
 * switching the form to Japanese. It also checks the Version box, built from the device's replies
 * and the assembly version, and when the log tab may be chosen.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace MonitorForSensorSupportSoftware.Tests
{
    public class MenuTests
    {
        [Fact]
        public void LanguageMenuShowsOnShiftCtrlAndRelabelsTheForm()
        {
            Session.Run(s =>
            {
                var language = s.Get<ToolStripMenuItem>("selectLanguageToolStripMenuItem");
                var english = s.Get<ToolStripMenuItem>("EnglishToolStripMenuItem");
                var japanese = s.Get<ToolStripMenuItem>("JapaneseToolStripMenuItem");
                var chinese = s.Get<ToolStripMenuItem>("ChineseToolStripMenuItem");
                // Calls the KeyUp handler directly with the key data of a Shift release while Ctrl
                // or Alt is held.
                Action<Keys> keys = k => s.Call("ComSetButton_KeyUp", s.Get<Button>("ComSetButton"), new KeyEventArgs(k));
                s.Connect();
                Assert.False(language.Available);
                Assert.True(english.Checked);

                keys(Keys.ShiftKey | Keys.Shift | Keys.Control);
                Assert.True(language.Available);
                // Chinese stays hidden after one Shift+Alt and appears only after the second.
                keys(Keys.ShiftKey | Keys.Shift | Keys.Alt);
                Assert.False(chinese.Available);
                keys(Keys.ShiftKey | Keys.Shift | Keys.Alt);
                Assert.True(chinese.Available);

                s.Messages.Clear();
                // Changing language asks to disconnect, closes the port, and then relabels the
                // buttons, menus and tabs.
                japanese.PerformClick();

                Assert.Equal(new[] { "Confirm|Communication will be temporary disconnected. \r\nIs it OK?" }, s.Messages);
                Assert.False(s.Get<System.IO.Ports.SerialPort>("serialPort").IsOpen);
                Assert.Equal("接続", s.Get<Button>("ComSetButton").Text);
                Assert.Equal("ファイル(&F)", s.Get<ToolStripMenuItem>("fileToolStripMenuItem").Text);
                Assert.Equal("判定関連パラメータ", s.Get<TabPage[]>("tabPage2")[0].Text);
                Assert.True(japanese.Checked);
                // The current language's item is checked and disabled; the others are unchecked
                // and enabled.
                Assert.False(japanese.Enabled);
                Assert.False(english.Checked);
                Assert.True(english.Enabled);
            });
        }

        [Fact]
        public void VersionShowsTheVersionsOfMonitorSensorsAndProgram()
        {
            Session.Run(s =>
            {
                s.Connect();
                s.Messages.Clear();
                s.Get<ToolStripMenuItem>("versionToolStripMenuItem").PerformClick();
                s.WaitForMessage("Version|");

                // The three versions come from the connected device; the last is Form1's assembly
                // version.
                Assert.Equal("Version|Monitor Ver.M1.00\r\nSensor1 Ver.S1.10\r\nSensor2 Ver.S2.10\r\nSupport Software Ver."
                    + typeof(Form1).Assembly.GetName().Version, s.Messages[0]);
            });
        }

        [Fact]
        public void LogTabOpensOnlyWhileConnectedAndNotLogging()
        {
            Session.Run(s =>
            {
                var tabs = s.Get<TabControl>("tabControl");
                // While not connected, choosing the log tab snaps back to tab 0.
                tabs.SelectedIndex = 1;
                Assert.Equal(0, tabs.SelectedIndex);

                s.Connect();
                tabs.SelectedIndex = 1;
                Assert.Equal(1, tabs.SelectedIndex);
                // Clicking the connect button while connected disconnects.
                s.Click("ComSetButton");
                tabs.SelectedIndex = 0;
                Assert.Equal(0, tabs.SelectedIndex);
                tabs.SelectedIndex = 1;
                Assert.Equal(0, tabs.SelectedIndex);

                s.Connect();
                tabs.SelectedIndex = 1;
                s.Get<ComboBox>("LogTimeSelectComboBox").SelectedIndex = 8;
                s.FileName = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "tabs" + Guid.NewGuid().ToString("N"));
                s.Click("LogTimeStartStopButton");
                Assert.True(s.Get<bool>("is_loging"));
                tabs.SelectedIndex = 0;
                // While logging runs, leaving the log tab is refused.
                Assert.Equal(1, tabs.SelectedIndex);
            });
        }
    }
}
