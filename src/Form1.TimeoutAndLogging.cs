/*
 * Handles two timer-driven paths of the serial sensor monitor form. The first decides what to do
 * when a command reply times out, and the second periodically writes buffered sensor values to a
 * CSV log. timeout_timer_Tick either resends the last command through WriteCommand, counting
 * attempts in now_try_count, or, once the retry budget is spent, closes the port and resets the UI
 * and any running log. log_cycle_timer_Tick counts ticks and, every log_cycle_times ticks, appends
 * one row built from log_data and then calls LogTransmitWrite. Both paths share is_log_writing,
 * is_loging, log_data and is_log_first, and UI changes go through this.Invoke with delegates;
 * MonitorParameterModeStrToInt maps a parameter combo box's text to a position in the current
 * monitor's option list.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;

namespace MonitorForSensorSupportSoftware {
    public partial class Form1 : Form {
        /// <summary>
        /// Runs when a reply to a sent command has not arrived in time. Nothing happens while
        /// user_working is true. With the port already closed it only clears the send state; with
        /// it open it either resends or gives up. Trace with transmit_retry = 2: ticks seeing
        /// now_try_count 0, 1 and 2 each resend and raise it to 1, 2 and 3; the next tick sees 3
        /// &gt; 2 and gives up, so transmit_retry + 1 resends are made before failure.
        /// </summary>
        private void timeout_timer_Tick(object sender, EventArgs e) {
            // The delegates are built on every tick so each UI change below can be marshalled with
            // this.Invoke.
            PortCheckTimerStartDelegate PortCheckTimerStart_Invoke = new PortCheckTimerStartDelegate(PortCheckTimerStart);
            status_comDelegate status_com = new status_comDelegate(status_comChenge);
            status_portDelegate status_port = new status_portDelegate(status_portChenge);
            TabEnableChangeDelegate TabEnableChange_ = new TabEnableChangeDelegate(TabEnableChange);
            TypeDisplayChangeDelegate TypeDisplayChange_ = new TypeDisplayChangeDelegate(TypeDisplayChange);
            AllEnabedTimingDelegate AllEnabedTiming_ = new AllEnabedTimingDelegate(AllEnabedTiming);
            TransmitBarChangeDelegate TransmitBarChange = new TransmitBarChangeDelegate(TransmitBarChangeData);
            SensorDataLabelChengeDelegate SensorDataLabelChenge_ = new SensorDataLabelChengeDelegate(SensorDataLabelChenge);
            TypeDisplayTextChangeDelegate TypeDisplayTextChange_ = new TypeDisplayTextChangeDelegate(TypeDisplayTextChange);
            if (!user_working) {
                // Port already closed: every pending flag is dropped, the progress bar, send and
                // timeout timers stop, and pending commands are cleared through WriteCommandErase
                // and WriteCommandClear so nothing is resent to a closed port.
                if (!serialPort.IsOpen) {
                    data_sending = false;
                    now_try_count = 0;
                    is_try_again = false;
                    transmit_set_stop_data = false;
                    transmit_set_ng_data = false;
                    transmit_set_start_data = false;
                    bar_timer.Stop();
                    serial_send_timer.Stop();
                    serial_transmit.WriteCommandErase();
                    timeout_timer.Stop();
                    WriteCommandClear();
                } else {
                    string type_text;
                    // Retry budget spent. The counter and retry flag are reset first so the next
                    // command starts again from zero attempts.
                    if (now_try_count > transmit_retry) {
                        data_sending = false;
                        now_try_count = 0;
                        is_try_again = false;
                        // A failed command whose before_transmit_data does not contain "VERSION"
                        // (IndexOf returns -1) is handled by closing the port and returning the
                        // form to its closed-port state.
                        if (0 > before_transmit_data.IndexOf("VERSION")) {
                            serial_transmit.WriteCommandErase();
                            timeout_timer.Stop();
                            // With no port chosen in ComSetComboBox the close step is skipped, but
                            // the timeout timer is still stopped and pending commands erased.
                            if ((ComSetComboBox.Text != "")) {
                                try {
                                    if (serialPort.IsOpen) {
                                        count_error_history = 0;
                                        // Both buffers are discarded before closing, so unread
                                        // replies and unsent bytes are dropped along with the
                                        // port.
                                        serialPort.DiscardInBuffer();
                                        serialPort.DiscardOutBuffer();
                                        // The second IsOpen check means Close is called only if
                                        // the port is still open after ComClosed has run on the UI
                                        // thread.
                                        closer_Closed(sender, e);
                                        if (serialPort.IsOpen) {
                                            // Blocks until the IsNotReading handle is signalled,
                                            // so Close is only reached once that handle permits
                                            // it.
                                            IsNotReading.WaitOne();
                                            serialPort.Close();
                                        }
                                        // The button tag and combo box return to the closed-port
                                        // values, letting the user choose a port and open it
                                        // again.
                                        ComSetButton.Tag = port_open_tag;
                                        ComSetComboBox.Enabled = true;
                                        this.Invoke(status_com, TextLabelLanguage[214, set_language]);
                                        this.Invoke(TypeDisplayChange_, IonizerType_PortClose, false);
                                        this.Invoke(TabEnableChange_, PortCloseTabStay);
                                        this.Invoke(status_port);
                                        this.Invoke(AllEnabedTiming_, CommonData.enaled_timing.timing_port_close, false);
                                        port_analyzer();
                                        // A running log is stopped before the message: the log and
                                        // send timers stop, the loop waits until is_log_writing is
                                        // false so a row being written is not emptied under it,
                                        // then log_data entries of checked monitors are cleared.
                                        if (is_loging) {
                                            log_cycle_timer.Stop();
                                            serial_send_timer.Stop();
                                            serial_transmit.WriteCommandErase();
                                            while (is_log_writing) {
                                            }
                                            // This loop uses the CurrentIndex field as its
                                            // counter, leaving it equal to MonitorMaxNum
                                            // afterwards; MonitorParameterModeStrToInt reads that
                                            // same field.
                                            for (CurrentIndex = 0; CurrentIndex < MonitorMaxNum; CurrentIndex += 1) {
                                                if (LogTimeCheckBox[CurrentIndex].Checked) {
                                                    log_data[0, CurrentIndex] = "";
                                                    log_data[1, CurrentIndex] = "";
                                                }
                                            }
                                            // With is_log_first false, the next logging run writes
                                            // a header row again.
                                            is_log_first = false;
                                            log_cycle_count = 0;
                                        }
                                        // The message box is modal, so the rest of the reset runs
                                        // only after the user dismisses it.
                                        MessageBox.Show(MessageSelectLanguage[14, set_language], MessageSelectLanguage[11, set_language], MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                        // is_loging is cleared only after the message, and
                                        // PortCheckTimerStart is then invoked on the UI thread
                                        // before the logging indicators are hidden.
                                        if (is_loging) {
                                            is_loging = false;
                                            this.Invoke(PortCheckTimerStart_Invoke);
                                            LoggingLabel.Visible = false;
                                            LoggingBar.Visible = false;
                                        }
                                        this.Invoke(AllEnabedTiming_, CommonData.enaled_timing.timing_comset_true, true);
                                        transmit_set_stop_data = false;
                                        transmit_set_ng_data = false;
                                        transmit_set_start_data = false;
                                        bar_timer.Stop();
                                        serial_send_timer.Stop();
                                        serial_transmit.WriteCommandErase();
                                        WriteCommandClear();
                                        this.Invoke(TransmitBarChange, false);
                                    }
                                } catch {
                                    this.Invoke(AllEnabedTiming_, CommonData.enaled_timing.timing_port_close, false);
                                    this.Invoke(AllEnabedTiming_, CommonData.enaled_timing.timing_comset_false, false);
                                    MessageBox.Show(MessageSelectLanguage[12, set_language], MessageSelectLanguage[11, set_language], MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    this.Invoke(AllEnabedTiming_, CommonData.enaled_timing.timing_comset_true, true);
                                    transmit_set_stop_data = false;
                                    transmit_set_ng_data = false;
                                    transmit_set_start_data = false;
                                    bar_timer.Stop();
                                    this.Invoke(TransmitBarChange, false);
                                }
                            }
                            // Returning here keeps the VERSION-specific handling below from
                            // running for other commands.
                            return;
                        }
                        // For a command containing "VERSION", only TransmitCheck on channel 15
                        // gets further handling; any other such timeout just returns with the
                        // counter reset.
                        if ((transmit_write_data == SerialTransmit.CommandData.TransmitCheck && transmit_ch == 15)) {
                            // Takes the first character of the type selection as the text passed
                            // to TypeDisplayTextChange.
                            type_text = TypeSelectComboBox.Text.Substring(0, 1);
                            // With no monitor listed in ConnentMonitorCheckComboBox, the port is
                            // closed exactly as in the non-VERSION path above.
                            if ((ConnentMonitorCheckComboBox.Text == "")) {
                                count_error_history = 0;
                                serialPort.DiscardInBuffer();
                                serialPort.DiscardOutBuffer();
                                closer_Closed(sender, e);
                                if (serialPort.IsOpen) {
                                    IsNotReading.WaitOne();
                                    serialPort.Close();
                                }
                                ComSetButton.Tag = port_open_tag;
                                ComSetComboBox.Enabled = true;
                                this.Invoke(status_com, TextLabelLanguage[214, set_language]);
                                this.Invoke(TypeDisplayChange_, IonizerType_PortClose, false);
                                this.Invoke(TabEnableChange_, PortCloseTabStay);
                                this.Invoke(status_port);
                                this.Invoke(AllEnabedTiming_, CommonData.enaled_timing.timing_port_close, false);
                                port_analyzer();
                                if (is_loging) {
                                    log_cycle_timer.Stop();
                                    serial_send_timer.Stop();
                                    serial_transmit.WriteCommandErase();
                                    while (is_log_writing) {
                                    }
                                    for (CurrentIndex = 0; CurrentIndex < MonitorMaxNum; CurrentIndex += 1) {
                                        if (LogTimeCheckBox[CurrentIndex].Checked) {
                                            log_data[0, CurrentIndex] = "";
                                            log_data[1, CurrentIndex] = "";
                                        }
                                    }
                                    is_log_first = false;
                                    log_cycle_count = 0;
                                }
                                MessageBox.Show(MessageSelectLanguage[14, set_language], MessageSelectLanguage[11, set_language], MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                if (is_loging) {
                                    is_loging = false;
                                    this.Invoke(PortCheckTimerStart_Invoke);
                                    LoggingLabel.Visible = false;
                                    LoggingBar.Visible = false;
                                }
                                this.Invoke(AllEnabedTiming_, CommonData.enaled_timing.timing_comset_true, true);
                                transmit_set_stop_data = false;
                                transmit_set_ng_data = false;
                                transmit_set_start_data = false;
                                bar_timer.Stop();
                                serial_send_timer.Stop();
                                serial_transmit.WriteCommandErase();
                                WriteCommandClear();
                                this.Invoke(TransmitBarChange, false);
                            } else {
                                this.Invoke(TypeDisplayTextChange_, type_text);
                                MessageBox.Show(MessageSelectLanguage[22, set_language], MessageSelectLanguage[31, set_language], MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.Invoke(AllEnabedTiming_, CommonData.enaled_timing.timing_port_open, true);
                                this.Invoke(AllEnabedTiming_, CommonData.enaled_timing.timing_comset_true, true);
                                confirm_monitor_timer.Start();
                            }
                        }
                        return;
                    }
                    // Retries remain: this attempt is counted and marked as a retry, the timeout
                    // timer stops, and the command is resent through WriteCommand with
                    // is_try_again true.
                    now_try_count = now_try_count + 1;
                    is_try_again = true;
                    timeout_timer.Stop();
                    WriteCommand(WRITE_KIND.COMMAND, is_try_again);
                    return;
                }
            }
        }

        /// <summary>
        /// Marshals ComClosed onto the UI thread with this.Invoke; the sender and event arguments
        /// are not used.
        /// </summary>
        private void closer_Closed(object sender, EventArgs e) {
            ComClosedDelegate ComClosedTable = new ComClosedDelegate(ComClosed);
            this.Invoke(ComClosedTable);
        }

        /// <summary>
        /// Runs on each tick of log_cycle_timer, but only every log_cycle_times-th tick writes.
        /// With log_cycle_times = 5, ticks 1 to 4 only raise log_cycle_count, tick 5 reaches 5 and
        /// writes a row, and the count then returns to 0. Because the test is &lt;=, a
        /// log_cycle_times of 0 or 1 writes on every tick.
        /// </summary>
        private void log_cycle_timer_Tick(object sender, EventArgs e) {
            AllEnabedTimingDelegate AllEnabedTiming_ = new AllEnabedTimingDelegate(AllEnabedTiming);
            LoggingRichTextBoxWriteDelegate LoggingRichTextBoxWrite_ = new LoggingRichTextBoxWriteDelegate(LoggingRichTextBoxWrite);
            LoggingLabelChangeDelegate LoggingLabelChange_ = new LoggingLabelChangeDelegate(LoggingLabelChange);
            PortCheckTimerStartDelegate PortCheckTimerStart_Invoke = new PortCheckTimerStartDelegate(PortCheckTimerStart);
            SerialSendTimerStartDelegate serial_send_timer_start = new SerialSendTimerStartDelegate(SerialSendTimerStart);
            string log_writestr = "";
            log_cycle_count = log_cycle_count + 1;
            if (log_cycle_times <= log_cycle_count) {
                StreamWriter log_sw;
                // The file is opened in append mode with shift_jis encoding for each row and
                // closed right after, so it is not held open between rows.
                try {
                    log_sw = new StreamWriter(log_sfd.FileName, true, Encoding.GetEncoding("shift_jis"));
                } catch {
                    LoggingLabel.Visible = false;
                    LoggingBar.Visible = false;
                    is_loging = false;
                    this.Invoke(LoggingLabelChange_, true);
                    this.Invoke(AllEnabedTiming_, CommonData.enaled_timing.timing_comset_true, false);
                    this.Invoke(AllEnabedTiming_, CommonData.enaled_timing.timing_correction_complete, false);
                    log_cycle_count = 0;
                    is_log_writing = false;
                    is_loging = false;
                    this.Invoke(PortCheckTimerStart_Invoke);
                    log_cycle_timer.Stop();
                    serial_send_timer.Stop();
                    serial_transmit.WriteCommandErase();
                    while (is_log_writing) {
                    }
                    for (int i = 0; i < MonitorMaxNum; i += 1) {
                        if (LogTimeCheckBox[i].Checked) {
                            log_data[0, i] = "";
                            log_data[1, i] = "";
                        }
                    }
                    is_log_first = false;
                    log_cycle_count = 0;
                    LoggingLabel.Visible = false;
                    LoggingBar.Visible = false;
                    MessageBox.Show(MessageSelectLanguage[2, set_language], MessageSelectLanguage[0, set_language], MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.Invoke(LoggingLabelChange_, true);
                    this.Invoke(AllEnabedTiming_, CommonData.enaled_timing.timing_comset_true, false);
                    this.Invoke(AllEnabedTiming_, CommonData.enaled_timing.timing_correction_complete, false);
                    this.Invoke(serial_send_timer_start);
                    return;
                }
                // is_log_writing stays true while the row is built and written; the timeout
                // handler waits on this flag before clearing log_data.
                is_log_writing = true;
                try {
                    // The header is written once per logging run. For checked monitors 0 and 2 it
                    // reads "Timer,Ad.0_CP1,Ad.0_CP2,Ad.2_CP1,Ad.2_CP2," with a trailing comma.
                    if (!is_log_first) {
                        log_writestr = "Timer,";
                        for (int i = 0; i < MonitorMaxNum; i += 1) {
                            if (LogTimeCheckBox[i].Checked) {
                                log_writestr = log_writestr + "Ad." + (i.ToString()) + "_CP1,Ad." + (i.ToString()) + "_CP2,";
                            }
                        }
                        log_sw.WriteLine(log_writestr);
                        is_log_first = true;
                    }
                    // Each row starts with the current time to the minute, then two values per
                    // checked monitor in header order. Empty entries still add a comma, so columns
                    // stay aligned. Values are cleared once taken, so the next row holds only
                    // values set since this one.
                    log_writestr = (System.DateTime.Now.ToString("yyyy/MM/dd HH:mm") + ",");
                    for (int i = 0; i < MonitorMaxNum; i += 1) {
                        if (LogTimeCheckBox[i].Checked) {
                            log_writestr = log_writestr + log_data[0, i] + ",";
                            log_writestr = log_writestr + log_data[1, i] + ",";
                            log_data[0, i] = "";
                            log_data[1, i] = "";
                        }
                    }
                    // The same text is shown in the logging box on the UI thread before it is
                    // written to the file.
                    this.Invoke(LoggingRichTextBoxWrite_, log_writestr, false);
                    log_sw.WriteLine(log_writestr);
                    log_sw.Close();
                } catch {
                    // On a write failure the writer is closed and logging ends with an error
                    // message, but execution still continues below.
                    log_sw.Close();
                    // Logging ends here, so no further rows are tried and the next run starts
                    // with a fresh header.
                    log_cycle_timer.Stop();
                    is_log_first = false;
                    LoggingLabel.Visible = false;
                    LoggingBar.Visible = false;
                    MessageBox.Show(MessageSelectLanguage[2, set_language], MessageSelectLanguage[0, set_language], MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    is_loging = false;
                    this.Invoke(LoggingLabelChange_, true);
                    this.Invoke(AllEnabedTiming_, CommonData.enaled_timing.timing_comset_true, false);
                    this.Invoke(AllEnabedTiming_, CommonData.enaled_timing.timing_correction_complete, false);
                }
                // Whether or not the write succeeded, the tick count resets, LogTransmitWrite is
                // called and is_log_writing is cleared, releasing any wait on that flag.
                log_cycle_count = 0;
                LogTransmitWrite();
                is_log_writing = false;
            }

        }

        /// <summary>
        /// Returns the position, 0 to 6, of one parameter combo box's text within the seven option
        /// names of the monitor at CurrentIndex, or 7 if the text matches none. prm_no picks the
        /// combo box: channel 1 or 2, CP1 or CP2. Each position is matched against its English,
        /// Japanese and Chinese name, so the result does not depend on the display language. Any
        /// other prm_no returns 0.
        /// </summary>
        private int MonitorParameterModeStrToInt(int prm_no) {
            // Names are read from parameter.monitor_cp_information at CurrentIndex, so the caller
            // must have set CurrentIndex to a valid monitor index.
            string[] ParameterdataEng = new string[7];
            string[] ParameterdataJP = new string[7];
            string[] ParameterdataCh = new string[7];
            ParameterdataEng[0] = parameter.monitor_cp_information[CurrentIndex].data1_Eng;
            ParameterdataEng[1] = parameter.monitor_cp_information[CurrentIndex].data2_Eng;
            ParameterdataEng[2] = parameter.monitor_cp_information[CurrentIndex].data3_Eng;
            ParameterdataEng[3] = parameter.monitor_cp_information[CurrentIndex].data4_Eng;
            ParameterdataEng[4] = parameter.monitor_cp_information[CurrentIndex].data5_Eng;
            ParameterdataEng[5] = parameter.monitor_cp_information[CurrentIndex].data6_Eng;
            ParameterdataEng[6] = parameter.monitor_cp_information[CurrentIndex].data7_Eng;
            ParameterdataJP[0] = parameter.monitor_cp_information[CurrentIndex].data1_Jp;
            ParameterdataJP[1] = parameter.monitor_cp_information[CurrentIndex].data2_Jp;
            ParameterdataJP[2] = parameter.monitor_cp_information[CurrentIndex].data3_Jp;
            ParameterdataJP[3] = parameter.monitor_cp_information[CurrentIndex].data4_Jp;
            ParameterdataJP[4] = parameter.monitor_cp_information[CurrentIndex].data5_Jp;
            ParameterdataJP[5] = parameter.monitor_cp_information[CurrentIndex].data6_Jp;
            ParameterdataJP[6] = parameter.monitor_cp_information[CurrentIndex].data7_Jp;
            ParameterdataCh[0] = parameter.monitor_cp_information[CurrentIndex].data1_Ch;
            ParameterdataCh[1] = parameter.monitor_cp_information[CurrentIndex].data2_Ch;
            ParameterdataCh[2] = parameter.monitor_cp_information[CurrentIndex].data3_Ch;
            ParameterdataCh[3] = parameter.monitor_cp_information[CurrentIndex].data4_Ch;
            ParameterdataCh[4] = parameter.monitor_cp_information[CurrentIndex].data5_Ch;
            ParameterdataCh[5] = parameter.monitor_cp_information[CurrentIndex].data6_Ch;
            ParameterdataCh[6] = parameter.monitor_cp_information[CurrentIndex].data7_Ch;
            // Positions are tested from 0 upward and the first match wins, so if two positions
            // share a name the lower one is returned. For example, text equal to data3_Jp gives 2.
            switch (prm_no) {
                case no_ch1cp1_mo:
                    if ((ParameterCh1Cp1ComboBox.Text == ParameterdataEng[0] || ParameterCh1Cp1ComboBox.Text == ParameterdataJP[0] || ParameterCh1Cp1ComboBox.Text == ParameterdataCh[0])) {
                        return 0;
                    } else if ((ParameterCh1Cp1ComboBox.Text == ParameterdataEng[1] || ParameterCh1Cp1ComboBox.Text == ParameterdataJP[1] || ParameterCh1Cp1ComboBox.Text == ParameterdataCh[1])) {
                        return 1;
                    } else if ((ParameterCh1Cp1ComboBox.Text == ParameterdataEng[2] || ParameterCh1Cp1ComboBox.Text == ParameterdataJP[2] || ParameterCh1Cp1ComboBox.Text == ParameterdataCh[2])) {
                        return 2;
                    } else if ((ParameterCh1Cp1ComboBox.Text == ParameterdataEng[3] || ParameterCh1Cp1ComboBox.Text == ParameterdataJP[3] || ParameterCh1Cp1ComboBox.Text == ParameterdataCh[3])) {
                        return 3;
                    } else if ((ParameterCh1Cp1ComboBox.Text == ParameterdataEng[4] || ParameterCh1Cp1ComboBox.Text == ParameterdataJP[4] || ParameterCh1Cp1ComboBox.Text == ParameterdataCh[4])) {
                        return 4;
                    } else if ((ParameterCh1Cp1ComboBox.Text == ParameterdataEng[5] || ParameterCh1Cp1ComboBox.Text == ParameterdataJP[5] || ParameterCh1Cp1ComboBox.Text == ParameterdataCh[5])) {
                        return 5;
                    } else if ((ParameterCh1Cp1ComboBox.Text == ParameterdataEng[6] || ParameterCh1Cp1ComboBox.Text == ParameterdataJP[6] || ParameterCh1Cp1ComboBox.Text == ParameterdataCh[6])) {
                        return 6;
                    } else {
                        // 7 signals that the text matched none of the seven names.
                        return 7;
                    }
                case no_ch1cp2_mo:
                    if ((ParameterCh1Cp2ComboBox.Text == ParameterdataEng[0] || ParameterCh1Cp2ComboBox.Text == ParameterdataJP[0] || ParameterCh1Cp2ComboBox.Text == ParameterdataCh[0])) {
                        return 0;
                    } else if ((ParameterCh1Cp2ComboBox.Text == ParameterdataEng[1] || ParameterCh1Cp2ComboBox.Text == ParameterdataJP[1] || ParameterCh1Cp2ComboBox.Text == ParameterdataCh[1])) {
                        return 1;
                    } else if ((ParameterCh1Cp2ComboBox.Text == ParameterdataEng[2] || ParameterCh1Cp2ComboBox.Text == ParameterdataJP[2] || ParameterCh1Cp2ComboBox.Text == ParameterdataCh[2])) {
                        return 2;
                    } else if ((ParameterCh1Cp2ComboBox.Text == ParameterdataEng[3] || ParameterCh1Cp2ComboBox.Text == ParameterdataJP[3] || ParameterCh1Cp2ComboBox.Text == ParameterdataCh[3])) {
                        return 3;
                    } else if ((ParameterCh1Cp2ComboBox.Text == ParameterdataEng[4] || ParameterCh1Cp2ComboBox.Text == ParameterdataJP[4] || ParameterCh1Cp2ComboBox.Text == ParameterdataCh[4])) {
                        return 4;
                    } else if ((ParameterCh1Cp2ComboBox.Text == ParameterdataEng[5] || ParameterCh1Cp2ComboBox.Text == ParameterdataJP[5] || ParameterCh1Cp2ComboBox.Text == ParameterdataCh[5])) {
                        return 5;
                    } else if ((ParameterCh1Cp2ComboBox.Text == ParameterdataEng[6] || ParameterCh1Cp2ComboBox.Text == ParameterdataJP[6] || ParameterCh1Cp2ComboBox.Text == ParameterdataCh[6])) {
                        return 6;
                    } else {
                        return 7;
                    }
                case no_ch2cp1_mo:
                    if ((ParameterCh2Cp1ComboBox.Text == ParameterdataEng[0] || ParameterCh2Cp1ComboBox.Text == ParameterdataJP[0] || ParameterCh2Cp1ComboBox.Text == ParameterdataCh[0])) {
                        return 0;
                    } else if ((ParameterCh2Cp1ComboBox.Text == ParameterdataEng[1] || ParameterCh2Cp1ComboBox.Text == ParameterdataJP[1] || ParameterCh2Cp1ComboBox.Text == ParameterdataCh[1])) {
                        return 1;
                    } else if ((ParameterCh2Cp1ComboBox.Text == ParameterdataEng[2] || ParameterCh2Cp1ComboBox.Text == ParameterdataJP[2] || ParameterCh2Cp1ComboBox.Text == ParameterdataCh[2])) {
                        return 2;
                    } else if ((ParameterCh2Cp1ComboBox.Text == ParameterdataEng[3] || ParameterCh2Cp1ComboBox.Text == ParameterdataJP[3] || ParameterCh2Cp1ComboBox.Text == ParameterdataCh[3])) {
                        return 3;
                    } else if ((ParameterCh2Cp1ComboBox.Text == ParameterdataEng[4] || ParameterCh2Cp1ComboBox.Text == ParameterdataJP[4] || ParameterCh2Cp1ComboBox.Text == ParameterdataCh[4])) {
                        return 4;
                    } else if ((ParameterCh2Cp1ComboBox.Text == ParameterdataEng[5] || ParameterCh2Cp1ComboBox.Text == ParameterdataJP[5] || ParameterCh2Cp1ComboBox.Text == ParameterdataCh[5])) {
                        return 5;
                    } else if ((ParameterCh2Cp1ComboBox.Text == ParameterdataEng[6] || ParameterCh2Cp1ComboBox.Text == ParameterdataJP[6] || ParameterCh2Cp1ComboBox.Text == ParameterdataCh[6])) {
                        return 6;
                    } else {
                        return 7;
                    }
                case no_ch2cp2_mo:
                    if ((ParameterCh2Cp2ComboBox.Text == ParameterdataEng[0] || ParameterCh2Cp2ComboBox.Text == ParameterdataJP[0] || ParameterCh2Cp2ComboBox.Text == ParameterdataCh[0])) {
                        return 0;
                    } else if ((ParameterCh2Cp2ComboBox.Text == ParameterdataEng[1] || ParameterCh2Cp2ComboBox.Text == ParameterdataJP[1] || ParameterCh2Cp2ComboBox.Text == ParameterdataCh[1])) {
                        return 1;
                    } else if ((ParameterCh2Cp2ComboBox.Text == ParameterdataEng[2] || ParameterCh2Cp2ComboBox.Text == ParameterdataJP[2] || ParameterCh2Cp2ComboBox.Text == ParameterdataCh[2])) {
                        return 2;
                    } else if ((ParameterCh2Cp2ComboBox.Text == ParameterdataEng[3] || ParameterCh2Cp2ComboBox.Text == ParameterdataJP[3] || ParameterCh2Cp2ComboBox.Text == ParameterdataCh[3])) {
                        return 3;
                    } else if ((ParameterCh2Cp2ComboBox.Text == ParameterdataEng[4] || ParameterCh2Cp2ComboBox.Text == ParameterdataJP[4] || ParameterCh2Cp2ComboBox.Text == ParameterdataCh[4])) {
                        return 4;
                    } else if ((ParameterCh2Cp2ComboBox.Text == ParameterdataEng[5] || ParameterCh2Cp2ComboBox.Text == ParameterdataJP[5] || ParameterCh2Cp2ComboBox.Text == ParameterdataCh[5])) {
                        return 5;
                    } else if ((ParameterCh2Cp2ComboBox.Text == ParameterdataEng[6] || ParameterCh2Cp2ComboBox.Text == ParameterdataJP[6] || ParameterCh2Cp2ComboBox.Text == ParameterdataCh[6])) {
                        return 6;
                    } else {
                        return 7;
                    }
            }
            // Reached only for a prm_no that none of the four cases handles.
            return 0;
        }

        /// <summary>
        /// Releases the designer components when disposing is true, then lets the base Form release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
