/*
 * Keeps the easy-mode and normal-mode threshold and hysteresis boxes in step, and turns button
 * presses into serial commands for the monitor or either sensor. Each command sender first empties
 * serial_transmit with WriteCommandErase, then queues its commands with SetWriteData, then
 * disables controls through AllEnabedTiming, and finally starts a timer, always through Invoke.
 * The logging button switches between two states held in is_loging: starting asks for a CSV file,
 * picks a cycle count and starts log_cycle_timer, while stopping halts the timers, waits on
 * is_log_writing and clears log_data. port_check compares the sorted list of serial ports with
 * ComSetComboBox and rebuilds the list when they differ, keeping the port the user had chosen.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using MonitorForSensorSupportSoftware;

namespace MonitorForSensorSupportSoftware
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Copies the normal-mode Ch2 high threshold, made positive, into the easy-mode threshold
        /// box, and copies the high hysteresis as it stands. Setting those easy-mode boxes fires
        /// their own TextChanged handlers below, which copy values back only while the easy-mode
        /// Ch2 group is visible.
        /// </summary>
        private void NormalModeCh2Cp1HHysTextBox_TextChanged(object sender, System.EventArgs e) 
        {
            if (NormalModeCh2GroupBox.Visible)
            {
                try
                {
                    // Convert.ToInt32 throws on empty, non-numeric or out-of-range text, and
                    // Math.Abs throws on int.MinValue; the catch below handles all of these.
                    // Example: "-150" gives 150, so the easy box shows "150".
                    int	send_value = Math.Abs(Convert.ToInt32(NormalModeCh2Cp1HThresholdTextBox.Text));
                    EasyModeCh2Cp1ThresholdTextBox.Text = Convert.ToString(send_value);
                }
                catch
                {
                    // If parsing fails, the raw text is passed on unchanged, so "abc" or ""
                    // reaches the easy box as it is.
                    EasyModeCh2Cp1ThresholdTextBox.Text = NormalModeCh2Cp1HThresholdTextBox.Text;
                }

                // Hysteresis is copied without parsing or taking the absolute value.
                EasyModeCh2Cp1HysTextBox.Text = NormalModeCh2Cp1HHysTextBox.Text;
            }
        }

        /// <summary>
        /// Builds the symmetric normal-mode Ch1 settings from the single easy-mode pair: the high
        /// threshold takes the value and the low threshold takes it with a leading "-". Example:
        /// threshold "150" and hysteresis "10" give H "150", L "-150", and "10" for both hysteresis
        /// boxes. The text is only joined, not parsed, so an empty threshold gives a low threshold
        /// of "-".
        /// </summary>
        private void EasyModeCh1Cp1ThresholdTextBox_TextChanged(object sender, System.EventArgs e) 
        {
            if (EasyModeCh1GroupBox.Visible)
            {
                NormalModeCh1Cp1HThresholdTextBox.Text = EasyModeCh1Cp1ThresholdTextBox.Text;
                NormalModeCh1Cp1LThresholdTextBox.Text = "-" + EasyModeCh1Cp1ThresholdTextBox.Text;
                NormalModeCh1Cp1HHysTextBox.Text = EasyModeCh1Cp1HysTextBox.Text;
                NormalModeCh1Cp1LHysTextBox.Text = EasyModeCh1Cp1HysTextBox.Text;
            }
        }

        /// <summary>
        /// Same body as the threshold handler, so editing either easy-mode field writes all four
        /// normal-mode boxes again from both current values.
        /// </summary>
        private void EasyModeCh1Cp1HysTextBox_TextChanged(object sender, System.EventArgs e) 
        {
            if (EasyModeCh1GroupBox.Visible)
            {
                NormalModeCh1Cp1HThresholdTextBox.Text = EasyModeCh1Cp1ThresholdTextBox.Text;
                NormalModeCh1Cp1LThresholdTextBox.Text = "-" + EasyModeCh1Cp1ThresholdTextBox.Text;
                NormalModeCh1Cp1HHysTextBox.Text = EasyModeCh1Cp1HysTextBox.Text;
                NormalModeCh1Cp1LHysTextBox.Text = EasyModeCh1Cp1HysTextBox.Text;
            }
        }

        /// <summary>
        /// Ch2 version of the easy-to-normal copy. Setting NormalModeCh2Cp1HHysTextBox fires
        /// NormalModeCh2Cp1HHysTextBox_TextChanged, which acts only while the normal-mode Ch2 group
        /// is visible.
        /// </summary>
        private void EasyModeCh2Cp1ThresholdTextBox_TextChanged(object sender, System.EventArgs e) 
        {
            if (EasyModeCh2GroupBox.Visible)
            {
                NormalModeCh2Cp1HThresholdTextBox.Text = EasyModeCh2Cp1ThresholdTextBox.Text;
                NormalModeCh2Cp1LThresholdTextBox.Text = "-" + EasyModeCh2Cp1ThresholdTextBox.Text;
                NormalModeCh2Cp1HHysTextBox.Text = EasyModeCh2Cp1HysTextBox.Text;
                NormalModeCh2Cp1LHysTextBox.Text = EasyModeCh2Cp1HysTextBox.Text;
            }
        }

        /// <summary>
        /// Same as the Ch2 threshold handler, so a change to either easy-mode Ch2 field rebuilds
        /// all four normal-mode Ch2 boxes.
        /// </summary>
        private void EasyModeCh2Cp1HysTextBox_TextChanged(object sender, System.EventArgs e) 
        {
            if (EasyModeCh2GroupBox.Visible)
            {
                NormalModeCh2Cp1HThresholdTextBox.Text = EasyModeCh2Cp1ThresholdTextBox.Text;
                NormalModeCh2Cp1LThresholdTextBox.Text = "-" + EasyModeCh2Cp1ThresholdTextBox.Text;
                NormalModeCh2Cp1HHysTextBox.Text = EasyModeCh2Cp1HysTextBox.Text;
                NormalModeCh2Cp1LHysTextBox.Text = EasyModeCh2Cp1HysTextBox.Text;
            }
        }

        /// <summary>
        /// Queues one ReadLog request for each monitor index whose log check box is ticked, then
        /// starts the serial send timer on the UI thread through Invoke. If no box is ticked,
        /// nothing is queued but the timer is still started.
        /// </summary>
        private void LogTransmitWrite()
        {
            Form1.SerialSendTimerStartDelegate SerialSendTimerStart_Invoke = new Form1.SerialSendTimerStartDelegate(this.SerialSendTimerStart);

            for (int i = 0; i < MonitorMaxNum; i++)
            {
                if (LogTimeCheckBox[i].Checked)
                {
                    // The monitor index i is passed as the channel; the remaining numeric and flag
                    // arguments are zero and false for a log read.
                    serial_transmit.SetWriteData(SerialTransmit.CommandData.ReadLog, i, SerialTransmit.SelectTarget.TargetMonitor, 0, 0, 0, false, false, false, false, false);
                }
            }

            this.Invoke(SerialSendTimerStart_Invoke);
        }

        /// <summary>
        /// Takes the connection check boxes from the layout selected in TypeSelectComboBox as the
        /// master copy and writes them into the other two layouts. Four maps to row 0, Eight to row
        /// 1 and All to row 2; any other text leaves target at 0.
        /// </summary>
        private void ChargingVoltage_Connection_CheckedChanged(object sender, System.EventArgs e)
        {
            int target = 0;
            bool[] connection = new bool[MonitorMaxNum];
            string type_select = TypeSelectComboBox.Text;

            switch (type_select)
            {
                case Monitor_Connection_Four:
                    target = 0;
                    break;

                case Monitor_Connection_Eight:
                    target = 1;
                    break;

                case Monitor_Connection_All:
                    target = 2;
                    break;

                default:
                    break;
            }

            // The selected row's states are kept in isget_charging_voltage, which is the shared
            // record of which monitors report charging voltage.
            for (int j = 0; j < MonitorMaxNum; j++)
            {
                connection[j] = ChargingVoltage_Connection[target, j].Checked;
                isget_charging_voltage[j] = ChargingVoltage_Connection[target, j].Checked;
            }

            // The three rows match the three layout cases above. Every group box is recolored,
            // light cyan when connected and white otherwise, so all layouts look the same.
            for (int i = 0; i < 3; i++)
            {
                for (int j = 0; j < MonitorMaxNum; j++)
                {
                    ChargingVoltage_Connection[i, j].Checked = isget_charging_voltage[j];
                    if (ChargingVoltage_Connection[i, j].Checked)
                    {
                        ChargingVoltage_GroupBox[i, j].BackColor = Color.LightCyan;
                    }
                    else
                    {
                        ChargingVoltage_GroupBox[i, j].BackColor = Color.White;
                    }
                }
            }
        }

        /// <summary>
        /// Empties the outgoing command queue first, so the transmit checks queued next are not
        /// sent behind older commands.
        /// </summary>
        private void ConnentMonitorCheckButton_Click(object sender, System.EventArgs e)
        {
            serial_transmit.WriteCommandErase();

            ConnentMonitorCheck();
        }

        /// <summary>
        /// Resets the connection display and probes every monitor. The erase delegates and the
        /// controls disable go through Invoke so they run on the UI thread. The layout counters are
        /// cleared before any TransmitCheck is queued, so replies are counted from zero.
        /// </summary>
        private void ConnentMonitorCheck()
        {
            Form1.AllEnabedTimingDelegate AllEnabedTiming_Invoke = new Form1.AllEnabedTimingDelegate(this.AllEnabedTiming);
            Form1.TransmitCheckedEraseDelegate TransmitCheckedErase_Invoke = new Form1.TransmitCheckedEraseDelegate(this.TransmitCheckedErase);
            Form1.ConnentMonitorCheckEraseDelegate ConnentMonitorCheckErase_Invoke = new Form1.ConnentMonitorCheckEraseDelegate(this.ConnentMonitorCheckErase);
            Form1.SerialSendTimerStartDelegate SerialSendTimerStart_Invoke = new Form1.SerialSendTimerStartDelegate(this.SerialSendTimerStart);

            this.Invoke(TransmitCheckedErase_Invoke);
            this.Invoke(ConnentMonitorCheckErase_Invoke);

            LayoutClear();
            LayoutCountTasuClear();
            LayoutInitializeCountClear();

            this.Invoke(AllEnabedTiming_Invoke, new object[] { CommonData.enaled_timing.timing_send_start,false });

            // One TransmitCheck for each index from 0 to MonitorMaxNum - 1, whether or not that
            // monitor was connected before.
            for (int i = 0; i < MonitorMaxNum; i++)
            {
                serial_transmit.SetWriteData(SerialTransmit.CommandData.TransmitCheck, i, SerialTransmit.SelectTarget.TargetMonitor, 0, 0, 0, false, false, false, false, false);
            }

            this.Invoke(SerialSendTimerStart_Invoke);
        }

        /// <summary>
        /// Asks for confirmation using message 48. If the user says yes and the port is open, it
        /// clears the monitor's error-history box and queues InitError for the selected channel. If
        /// the port is closed, nothing is sent and nothing is shown.
        /// </summary>
        private void ErrorHistoryInitMonitorButton_Click(object sender, System.EventArgs e)
        {
            Form1.TransmitBarChangeDelegate TransmitBarChangeData_Invoke = new Form1.TransmitBarChangeDelegate(this.TransmitBarChangeData);
            Form1.AllEnabedTimingDelegate AllEnabedTiming_Invoke = new Form1.AllEnabedTimingDelegate(this.AllEnabedTiming);

            if (QuestionConfirm(MessageSelectLanguage[26, set_language], MessageSelectLanguage[48, set_language]) == DialogResult.Yes)
            {
                if (serialPort.IsOpen)
                {
                    ErrorHistoryMonitorTextBox.Text = "";
                    ErrorHistoryInitCommandSend(SerialTransmit.CommandData.InitError, int_select_ch,
                                            SerialTransmit.SelectTarget.TargetMonitor);
                }

            }
        }

        /// <summary>
        /// Same as the monitor version, aimed at sensor 1 and clearing the sensor 1 history box.
        /// </summary>
        private void ErrorHistoryInitSensor1Button_Click(object sender, System.EventArgs e)
        {
            Form1.TransmitBarChangeDelegate TransmitBarChangeData_Invoke = new Form1.TransmitBarChangeDelegate(this.TransmitBarChangeData);
            Form1.AllEnabedTimingDelegate AllEnabedTiming_Invoke = new Form1.AllEnabedTimingDelegate(this.AllEnabedTiming);

            if (QuestionConfirm(MessageSelectLanguage[26, set_language], MessageSelectLanguage[48, set_language]) == DialogResult.Yes)
            {
                if (serialPort.IsOpen)
                {
                    ErrorHistorySensor1TextBox.Text = "";
                    ErrorHistoryInitCommandSend(SerialTransmit.CommandData.InitError, int_select_ch,
                                            SerialTransmit.SelectTarget.TargetSensor1);
                }

            }
        }

        /// <summary>
        /// Same as the monitor version, aimed at sensor 2 and clearing the sensor 2 history box.
        /// </summary>
        private void ErrorHistoryInitSensor2Button_Click(object sender, System.EventArgs e)
        {
            Form1.TransmitBarChangeDelegate TransmitBarChangeData_Invoke = new Form1.TransmitBarChangeDelegate(this.TransmitBarChangeData);
            Form1.AllEnabedTimingDelegate AllEnabedTiming_Invoke = new Form1.AllEnabedTimingDelegate(this.AllEnabedTiming);

            if (QuestionConfirm(MessageSelectLanguage[26, set_language], MessageSelectLanguage[48, set_language]) == DialogResult.Yes)
            {
                if (serialPort.IsOpen)
                {
                    ErrorHistorySensor2TextBox.Text = "";
                    ErrorHistoryInitCommandSend(SerialTransmit.CommandData.InitError, int_select_ch,
                                            SerialTransmit.SelectTarget.TargetSensor2);
                }
            }
        }

        /// <summary>
        /// Confirms with message 49, then asks for the whole monitor error history on the selected
        /// channel. The history box is not cleared here.
        /// </summary>
        private void ErrorHistoryReadMonitorButton_Click(object sender, System.EventArgs e)
        {
            if (QuestionConfirm(MessageSelectLanguage[26, set_language], MessageSelectLanguage[49, set_language]) == DialogResult.Yes)
            {
                if (serialPort.IsOpen)
                {
                    ErrorHistoryReceiveCommandSend(SerialTransmit.CommandData.ReadErrorAllMonitor, int_select_ch,
                                            SerialTransmit.SelectTarget.TargetMonitor);
                }
            }
        }

        /// <summary>
        /// Sensor 1 version of the error-history read, using ReadErrorAllSensor1.
        /// </summary>
        private void ErrorHistoryReadSensor1Button_Click(object sender, System.EventArgs e)
        {
            if (QuestionConfirm(MessageSelectLanguage[26, set_language], MessageSelectLanguage[49, set_language]) == DialogResult.Yes)
            {
                if (serialPort.IsOpen)
                {
                    ErrorHistoryReceiveCommandSend(SerialTransmit.CommandData.ReadErrorAllSensor1, int_select_ch,
                                            SerialTransmit.SelectTarget.TargetSensor1);
                }
            }
        }

        /// <summary>
        /// Sensor 2 version of the error-history read, using ReadErrorAllSensor2.
        /// </summary>
        private void ErrorHistoryReadSensor2Button_Click(object sender, System.EventArgs e)
        {
            if (QuestionConfirm(MessageSelectLanguage[26, set_language], MessageSelectLanguage[49, set_language]) == DialogResult.Yes)
            {
                if (serialPort.IsOpen)
                {
                    ErrorHistoryReceiveCommandSend(SerialTransmit.CommandData.ReadErrorAllSensor2, int_select_ch,
                                            SerialTransmit.SelectTarget.TargetSensor2);
                }
            }
        }

        /// <summary>
        /// Confirms with message 50, then sends AlarmClear to the monitor on the selected channel.
        /// All three alarm-clear buttons send the same command and differ only in the target.
        /// </summary>
        private void AlarmClearMonitorButton_Click(object sender, System.EventArgs e)
        {
            if (QuestionConfirm(MessageSelectLanguage[26, set_language], MessageSelectLanguage[50, set_language]) == DialogResult.Yes)
            {
                if (serialPort.IsOpen)
                {
                    AlarmClearCommandSend(SerialTransmit.CommandData.AlarmClear, int_select_ch,
                                            SerialTransmit.SelectTarget.TargetMonitor);
                }
            }
        }

        /// <summary>
        /// Sends AlarmClear to sensor 1.
        /// </summary>
        private void AlarmClearSensor1Button_Click(object sender, System.EventArgs e)
        {
            if (QuestionConfirm(MessageSelectLanguage[26, set_language], MessageSelectLanguage[50, set_language]) == DialogResult.Yes)
            {
                if (serialPort.IsOpen)
                {
                    AlarmClearCommandSend(SerialTransmit.CommandData.AlarmClear, int_select_ch,
                                            SerialTransmit.SelectTarget.TargetSensor1);
                }
            }
        }

        /// <summary>
        /// Sends AlarmClear to sensor 2.
        /// </summary>
        private void AlarmClearSensor2Button_Click(object sender, System.EventArgs e)
        {
            if (QuestionConfirm(MessageSelectLanguage[26, set_language], MessageSelectLanguage[50, set_language]) == DialogResult.Yes)
            {
                if (serialPort.IsOpen)
                {
                    AlarmClearCommandSend(SerialTransmit.CommandData.AlarmClear, int_select_ch,
                                            SerialTransmit.SelectTarget.TargetSensor2);
                }
            }
        }
 
        /// <summary>
        /// Replaces the queue with a single error-history read and disables controls for the send.
        /// Of the command senders in this file, only this one also shows the transmit progress bar
        /// and starts bar_timer.
        /// </summary>
        private void ErrorHistoryReceiveCommandSend(SerialTransmit.CommandData command, int ch, SerialTransmit.SelectTarget target)
        {
            Form1.TransmitBarChangeDelegate TransmitBarChangeData_Invoke = new Form1.TransmitBarChangeDelegate(this.TransmitBarChangeData);
            Form1.AllEnabedTimingDelegate AllEnabedTiming_Invoke = new Form1.AllEnabedTimingDelegate(this.AllEnabedTiming);

            serial_transmit.WriteCommandErase();
            // The first flag is true here, as it is for every single-command sender in this file,
            // and false for the ReadLog and TransmitCheck requests queued per monitor.
            serial_transmit.SetWriteData(command, ch, target, 0, 0, 0, true, false, false, false, false);

            this.Invoke(AllEnabedTiming_Invoke, new object[] { CommonData.enaled_timing.timing_send_start, false });
            this.Invoke(TransmitBarChangeData_Invoke, new object[] { true });
            bar_timer.Start();

        }

        /// <summary>
        /// Replaces the queue with one error-history clear and disables controls. It starts no
        /// timer of its own.
        /// </summary>
        private void ErrorHistoryInitCommandSend(SerialTransmit.CommandData command, int ch, SerialTransmit.SelectTarget target)
        {
            Form1.AllEnabedTimingDelegate AllEnabedTiming_Invoke = new Form1.AllEnabedTimingDelegate(this.AllEnabedTiming);

            serial_transmit.WriteCommandErase();
            serial_transmit.SetWriteData(command, ch, target, 0, 0, 0, true, false, false, false, false);

            this.Invoke(AllEnabedTiming_Invoke, new object[] { CommonData.enaled_timing.timing_send_start, false });
        }

        /// <summary>
        /// Same steps as ErrorHistoryInitCommandSend, with an alarm-clear command.
        /// </summary>
        private void AlarmClearCommandSend(SerialTransmit.CommandData command, int ch, SerialTransmit.SelectTarget target)
        {
            Form1.AllEnabedTimingDelegate AllEnabedTiming_Invoke = new Form1.AllEnabedTimingDelegate(this.AllEnabedTiming);

            serial_transmit.WriteCommandErase();
            serial_transmit.SetWriteData(command, ch, target, 0, 0, 0, true, false, false, false, false);

            this.Invoke(AllEnabedTiming_Invoke, new object[] { CommonData.enaled_timing.timing_send_start, false });
        }

        /// <summary>
        /// Confirms with message 30, then sends SetZero to sensor 1 on the selected channel, but
        /// only while the port is open.
        /// </summary>
        private void OtherCh1ZeroCalibrationButton_Click(object sender, System.EventArgs e)
        {
            if (QuestionConfirm(MessageSelectLanguage[26, set_language], MessageSelectLanguage[30, set_language]) == DialogResult.Yes)
            {
                if (serialPort.IsOpen)
                {
                    ZeroCalibrationCommandSend(SerialTransmit.CommandData.SetZero, int_select_ch, SerialTransmit.SelectTarget.TargetSensor1);
                }
            }
        }

        /// <summary>
        /// Same as the Ch1 button, aimed at sensor 2.
        /// </summary>
        private void OtherCh2ZeroCalibrationButton_Click(object sender, System.EventArgs e)
        {
            if (QuestionConfirm(MessageSelectLanguage[26, set_language], MessageSelectLanguage[30, set_language]) == DialogResult.Yes)
            {
                if (serialPort.IsOpen)
                {
                    ZeroCalibrationCommandSend(SerialTransmit.CommandData.SetZero, int_select_ch, SerialTransmit.SelectTarget.TargetSensor2);
                }
            }
        }

        /// <summary>
        /// Same steps as the alarm and init senders: empty the queue, queue one command, disable
        /// controls.
        /// </summary>
        private void ZeroCalibrationCommandSend(SerialTransmit.CommandData command, int ch, SerialTransmit.SelectTarget target)
        {
            Form1.AllEnabedTimingDelegate AllEnabedTiming_Invoke = new Form1.AllEnabedTimingDelegate(this.AllEnabedTiming);

            serial_transmit.WriteCommandErase();
            serial_transmit.SetWriteData(command, ch, target, 0, 0, 0, true, false, false, false, false);

            this.Invoke(AllEnabedTiming_Invoke, new object[] { CommonData.enaled_timing.timing_send_start, false });
        }

        /// <summary>
        /// Toggles logging. While logging, a confirmed stop tears the session down; otherwise
        /// sending is halted first and then the user is asked whether to start and where to save.
        /// </summary>
        private void LogTimeStartStopButtonClick(object sender, System.EventArgs e)
        {
            Form1.PortCheckTimerStartDelegate     PortCheckTimerStart_Invoke = new Form1.PortCheckTimerStartDelegate(this.PortCheckTimerStart);
            Form1.SerialSendTimerStartDelegate    SerialSendTimerStart_Invoke = new Form1.SerialSendTimerStartDelegate(this.SerialSendTimerStart);
            Form1.LoggingLabelChangeDelegate      LoggingLabelChange_Invoke = new Form1.LoggingLabelChangeDelegate(this.LoggingLabelChange);
            Form1.AllEnabedTimingDelegate         AllEnabedTiming_Invoke = new Form1.AllEnabedTimingDelegate(this.AllEnabedTiming);

            if (is_loging)
            {
                // If the user answers No, the function does nothing and logging goes on.
                DialogResult result = MessageBox.Show(MessageSelectLanguage[24, set_language], MessageSelectLanguage[20, set_language], MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (result == DialogResult.Yes)
                {
                    is_loging = false;
                    // The port-polling timer is restarted because starting a log stops it.
                    this.Invoke(PortCheckTimerStart_Invoke);

                    //　ログ記録周期カウント停止
                    log_cycle_timer.Stop();

                    //　送信周期カウント停止
                    serial_send_timer.Stop();

                    //　シリアルデータ送信リセット
                    serial_transmit.WriteCommandErase();

                    // ログ記録書き込み中待ち
                    do
                    {
                    } while (is_log_writing);

                    // CurrentIndex is a form field, so it holds MonitorMaxNum after the loop. Only
                    // the ticked monitors have their two log_data rows reset.
                    for (CurrentIndex = 0; CurrentIndex < MonitorMaxNum; CurrentIndex++)
                    {
                        if (LogTimeCheckBox[CurrentIndex].Checked)
                        {
                            log_data[0, CurrentIndex] = "";
                            log_data[1, CurrentIndex] = "";
                        }
                    }

                    // Resets the first-record flag and the cycle counter so that the next session
                    // starts from zero.
                    is_log_first = false;
                    log_cycle_count = 0;

                    LoggingLabel.Visible = false;
                    LoggingBar.Visible = false;

                    System.Windows.Forms.MessageBox.Show(MessageSelectLanguage[25, set_language], MessageSelectLanguage[20, set_language], System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);

                    // Restores the controls and the label, then restarts the serial send timer
                    // that was stopped above.
                    this.Invoke(LoggingLabelChange_Invoke, new object[] { true });
                    this.Invoke(AllEnabedTiming_Invoke, new object[] { CommonData.enaled_timing.timing_comset_true, false });
                    this.Invoke(AllEnabedTiming_Invoke, new object[] { CommonData.enaled_timing.timing_correction_complete, false });
                    this.Invoke(SerialSendTimerStart_Invoke);
                }
            }
            else
            {
                //　送信周期カウント停止
                serial_send_timer.Stop();

                //　シリアルデータ送信リセット
                serial_transmit.WriteCommandErase();

                // The send timer and queue were already cleared above, so they stay stopped even
                // if the user answers No here.
                DialogResult result = MessageBox.Show(MessageSelectLanguage[23, set_language], MessageSelectLanguage[20, set_language], MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (result == DialogResult.Yes)
                {
                    // Sets up the save dialog: default name, the desktop as starting folder,
                    // language-specific filter and title, and a prompt before overwriting.
                    log_sfd.FileName = dialog_file_name;
                    log_sfd.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory); //デスクトップ ディレクトリを表します;
                    log_sfd.Filter = TextLabelLanguage[0, set_language];
                    log_sfd.FilterIndex = 1;
                    log_sfd.Title = TextLabelLanguage[1, set_language];
                    log_sfd.RestoreDirectory = true;
                    log_sfd.OverwritePrompt = true;
                    log_sfd.CheckPathExists = true;

                    if (log_sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // Names shorter than four characters always get filter_csv1 appended.
                        // Longer names get it only when their last four characters match neither
                        // filter_csv1 nor filter_csv2.
                        if (log_sfd.FileName.Length < 4)
                        {
                            log_sfd.FileName += filter_csv1;
                        }
                        else
                        {
                            if ((log_sfd.FileName.Substring(log_sfd.FileName.Length - 4, 4) != filter_csv1) && (log_sfd.FileName.Substring(log_sfd.FileName.Length - 4, 4) != filter_csv2))
                            {
                                log_sfd.FileName += filter_csv1;
                            }
                        }

                        // The first character of the selected interval item picks log_cycle_times:
                        // "0" gives 5, "3" gives 100 and "8" gives 18000. Any other first
                        // character keeps the previous value, and empty combo text makes Substring
                        // throw.
                        switch (LogTimeSelectComboBox.Text.Substring(0, 1))
                        {
                            case "0":
                                log_cycle_times = 5;
                                break;
                            case "1":
                                log_cycle_times = 20;
                                break;
                            case "2":
                                log_cycle_times = 50;
                                break;
                            case "3":
                                log_cycle_times = 100;
                                break;
                            case "4":
                                log_cycle_times = 300;
                                break;
                            case "5":
                                log_cycle_times = 600;
                                break;
                            case "6":
                                log_cycle_times = 3000;
                                break;
                            case "7":
                                log_cycle_times = 6000;
                                break;
                            case "8":
                                log_cycle_times = 18000;
                                break;
                        }

                        // The indicators and is_loging are set before the first log request is
                        // queued.
                        LoggingLabel.Visible = true;
                        LoggingBar.Visible = true;

                        // This part runs in a fixed order. ReadLog requests are queued and the
                        // send timer is restarted through LogTransmitWrite. Then port polling
                        // stops, and log_cycle_timer starts counting toward log_cycle_times.
                        this.Invoke(LoggingLabelChange_Invoke, new object[] { false });
                        is_loging = true;
                        this.Invoke(AllEnabedTiming_Invoke, new object[] { CommonData.enaled_timing.timing_logging, false });
                        this.Invoke(AllEnabedTiming_Invoke, new object[] { CommonData.enaled_timing.timing_comset_false, false });

                        //ログ要求コマンド
                        LogTransmitWrite();

                        //　非通信時間計測停止
                        port_check_timer.Stop();

                        //　ログ記録周期カウント開始
                        log_cycle_timer.Start();

                    }
                }
            }

        }

        /// <summary>
        /// Each tick polls the ports and also refreshes the status time.
        /// </summary>
        private void port_check_timer_Tick(object sender, System.EventArgs e)
        {
            port_check(true);
        }

        /// <summary>
        /// Compares the ports now present with ComSetComboBox and rebuilds the list when they
        /// differ. time_display chooses whether the status time is updated first, on the UI thread.
        /// </summary>
        private void port_check(bool time_display)
        {
            int index = 0;
            int item_index = 0;
            bool is_changed = false;
            int port_count;
            string selected_port;
            System.Collections.IComparer comparer = new StringComparer();

            if (time_display)
            {
                Form1.status_timeDelegate status_time_Invoke = new Form1.status_timeDelegate(this.status_timeChenge);
                this.Invoke(status_time_Invoke);
            }

            // Sorted first in default order, then by the project's StringComparer, which sets the
            // final order used for comparing and listing.
            string[] port_names = SerialPort.GetPortNames();
            port_count = port_names.Length;
            Array.Sort(port_names);
            Array.Sort(port_names, comparer);

            // The loop also runs over items beyond the last port, so a removed port is a change.
            for (index = 0; index < Math.Max(port_count, ComSetComboBox.Items.Count - 1); index++)
            {
                try
                {
                    // Item 0 of the combo box is the blank entry added below, so port n is
                    // compared with item n + 1. When the box holds fewer items than there are
                    // ports, or more, the index throws and the catch counts that as a change.
                    if (port_names[index] != ComSetComboBox.Items[index + 1].ToString())
                    {
                        is_changed = true;
                        break;
                    }
                }
                catch
                {
                    is_changed = true;
                    break;
                }
            }

            if (is_changed)
            {
                // When no ports remain, the list is left as it was, even though a change was
                // found.
                if (port_names.Length != 0)
                {
                    Array.Sort(port_names);
                    Array.Sort(port_names, comparer);

                    // Removing the items clears the chosen port name, which Connect and Disconnect
                    // read, so it is put back once the list is rebuilt.
                    selected_port = ComSetComboBox.Text;
                    // Items are removed from the last one down to the first, so each index stays
                    // valid as the list shrinks.
                    item_index = ComSetComboBox.Items.Count;
                    for (index = item_index; index > 0; index--)
                    {
                        ComSetComboBox.Items.RemoveAt(index - 1);
                    }

                    // Adds the blank first entry that the comparison loop skips with its index + 1
                    // offset.
                    ComSetComboBox.Items.Add("");

                    item_index = 0;
                    // item_index points at the last item added. A port is added only when it
                    // differs from that item, so repeated names in a row are listed once: {COM1,
                    // COM1, COM3} becomes "", COM1, COM3.
                    for (index = 0; index < port_names.Length; index++)
                    {
                        if (ComSetComboBox.Items[item_index].ToString() != port_names[index])
                        {
                            ComSetComboBox.Items.Add(port_names[index]);
                            item_index++;
                        }
                    }
                    ComSetComboBox.Text = selected_port;
                }
            }
        }
    }
}
