/*
 * Builds and sends serial command sequences for Form1: reading parameter lists from the monitor or
 * a sensor, initialising parameters on one target, and requesting version data. Each send path
 * hands its commands to serial_transmit.SetWriteData. The parameter-read and init paths then use
 * Invoke to call AllEnabedTiming with timing_send_start and TransmitBarChangeData(true), and start
 * bar_timer. The read loops use the shared CurrentIndex field as their counter. The init handlers
 * set the shared init_prm_start and write_prm_start flags, which other code can read.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
//プロジェクトの設定のリソース関係で追加した記述
//XMLで保存するために必要
using System.Xml.Serialization;
//CSVエクスポートで必要

namespace MonitorForSensorSupportSoftware
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Sends one ReadMonitorParameter command for each monitor_up_information entry whose
        /// selectdisplayenable is set. The first pass finds the last enabled index, and the second
        /// pass sends the commands with per-command flags. For example, if entries 2, 5 and 9 are
        /// enabled, final_prm becomes 9. Index 2 is sent with firstflag and
        /// firstflag_alldisplayenable true, index 5 with every flag false, and index 9 with endflg,
        /// identflg and flgflg true. If nothing is enabled, no command is sent, but the UI is still
        /// switched and bar_timer still starts.
        /// </summary>
        private void MonitorParameterReceiveCommandSend(SerialTransmit.SelectTarget e_data)
        {
            TransmitBarChangeDelegate transmitbarchangedelegate = new TransmitBarChangeDelegate(TransmitBarChangeData);
            AllEnabedTimingDelegate allenabedtimingdelegate = new AllEnabedTimingDelegate(AllEnabedTiming);
            // Monitor受信 プロパティボタン有効化　モニタ PRM受信　総数取得
            int final_prm = 0;
            // プロパティボタン有効の初回のみのフラグ
            bool readver_fast_flag = false;
            // These three flags are set together, only at the final enabled index, and are never
            // cleared. No later entry can be sent after that index, so only the last command
            // carries them.
            bool endflg = false;
            bool firstflag = false;
            bool identflg = false;
            bool flgflg = false;
            bool firstflag_alldisplayenable = false;

            // CurrentIndex is a field, not a local. After these loops it holds parameter_max_num,
            // or the index where the second loop broke.
            for (CurrentIndex = 0; CurrentIndex < parameter_max_num; CurrentIndex++)
            {
                if (parameter.monitor_up_information[CurrentIndex].selectdisplayenable)
                {
                    // Overwritten on every match, so it ends as the highest enabled index. It
                    // stays 0 when no entry is enabled.
                    final_prm = CurrentIndex;
                }
            }

            for (CurrentIndex = 0; CurrentIndex < parameter_max_num; CurrentIndex++)
            {
                try
                {
                    // Cleared on every pass so that the first-command flags reach only one
                    // command.
                    firstflag = false;
                    firstflag_alldisplayenable = false;

                    // 表示可能チェックがONの場合
                    if (parameter.monitor_up_information[CurrentIndex].selectdisplayenable)
                    {
                        // readver_fast_flag turns true at the first enabled entry and stays true.
                        // Later entries therefore send firstflag as false.
                        if (readver_fast_flag == false)
                        {
                            firstflag = true;
                            firstflag_alldisplayenable = true;
                        }
                        readver_fast_flag = true;

                        // If only one entry is enabled, it is both first and final, so a single
                        // command goes out with all five flags true.
                        if (CurrentIndex == final_prm)
                        {
                            endflg = true;
                            identflg = true;
                            flgflg = true;
                        }
                        // PRMを読み出す
                        serial_transmit.SetWriteData(SerialTransmit.CommandData.ReadMonitorParameter, int_select_ch, e_data, parameter.monitor_up_information[CurrentIndex].prmno, 1, 1, endflg, firstflag, identflg, firstflag_alldisplayenable, flgflg);
                    }
                }
                catch
                {
                    // Any exception in this pass stops all remaining sends. Execution still
                    // continues to the UI update and the timer start below.
                    break;
                }
            }
            // プロパティボタン有効化
            this.Invoke(allenabedtimingdelegate, CommonData.enaled_timing.timing_send_start, false);

            // Invoke runs these updates on the form's UI thread and waits for them to finish
            // before bar_timer starts.
            this.Invoke(transmitbarchangedelegate, true);
            bar_timer.Start();
        }


        /// <summary>
        /// Same two-pass pattern as MonitorParameterReceiveCommandSend, but it scans information by
        /// alldisplayenable and sends ReadParameter commands to the target given in e_data. Any
        /// change to the flag handling needs to be made in both methods.
        /// </summary>
        private void ParameterSensorReceiveCommandSend(SerialTransmit.SelectTarget e_data)
        {
            TransmitBarChangeDelegate transmitbarchangedelegate = new TransmitBarChangeDelegate(TransmitBarChangeData);
            AllEnabedTimingDelegate allenabedtimingdelegate = new AllEnabedTimingDelegate(AllEnabedTiming);
            // Parameter受信 プロパティボタン有効化　現場/センサ1 PRM受信　総数取得
            int final_prm = 0;
            // プロパティボタン有効の初回のみのフラグ
            bool readver_fast_flag = false;
            bool endflg = false;
            bool firstflag = false;
            bool identflg = false;
            bool flgflg = false;
            bool firstflag_alldisplayenable = false;

            for (CurrentIndex = 0; CurrentIndex < parameter_max_num; CurrentIndex++)
            {
                // Only alldisplayenable decides inclusion here. selectdisplayenable on
                // monitor_up_information is not consulted.
                if (parameter.information[CurrentIndex].alldisplayenable)
                {
                    final_prm = CurrentIndex;
                }
            }

            for (CurrentIndex = 0; CurrentIndex < parameter_max_num; CurrentIndex++)
            {
                try
                {
                    firstflag = false;
                    firstflag_alldisplayenable = false;

                    // 表示可能チェックがONの場合
                    if (parameter.information[CurrentIndex].alldisplayenable)
                    {
                        if (readver_fast_flag == false)
                        {
                            firstflag = true;
                            firstflag_alldisplayenable = true;
                        }
                        readver_fast_flag = true;

                        // As in the monitor version, the end flags are set only on the last
                        // enabled entry.
                        if (CurrentIndex == final_prm)
                        {
                            endflg = true;
                            identflg = true;
                            flgflg = true;
                        }

                        serial_transmit.SetWriteData(SerialTransmit.CommandData.ReadParameter, int_select_ch, e_data, parameter.information[CurrentIndex].prmno, 1, 1, endflg, firstflag, identflg, firstflag_alldisplayenable, flgflg);
                    }
                }
                catch
                {
                    // A failure stops the sends for the remaining entries, but the progress bar
                    // and timer are still started below.
                    break;
                }
            }
            // プロパティボタン有効化
            this.Invoke(allenabedtimingdelegate, CommonData.enaled_timing.timing_send_start, false);

            this.Invoke(transmitbarchangedelegate, true);
            bar_timer.Start();
        }


        /// <summary>
        /// After a Yes in the confirmation dialog, and only while the port is open, sends a single
        /// InitParameter command to the monitor. Answering No, or having the port closed, does
        /// nothing and shows no message.
        /// </summary>
        private void ParameterInitButton_Click(object sender, EventArgs e)
        {
            TransmitBarChangeDelegate transmitbarchangedelegate = new TransmitBarChangeDelegate(TransmitBarChangeData);
            AllEnabedTimingDelegate allenabedtimingdelegate = new AllEnabedTimingDelegate(AllEnabedTiming);
            DialogResult result = QuestionConfirm(MessageSelectLanguage[26, set_language], MessageSelectLanguage[28, set_language]);

            if (result == DialogResult.Yes)
            {
                if (serialPort.IsOpen)
                {
                    // init_prm_start is set and write_prm_start cleared before sending, so code
                    // that reads them later sees an init in progress rather than a write.
                    init_prm_start = true;
                    write_prm_start = false;

                    // WriteCommandErase is called before the new command is handed over.
                    serial_transmit.WriteCommandErase();

                    // A parameter number of 0 and the counts of 0 mark a whole-target init. endflg
                    // and firstflag are both true because this lone command is both the first and
                    // the last of its sequence.
                    serial_transmit.SetWriteData(SerialTransmit.CommandData.InitParameter, int_select_ch, SerialTransmit.SelectTarget.TargetMonitor, 0, 0, 0, true, true, false, false, false);
                    this.Invoke(allenabedtimingdelegate, CommonData.enaled_timing.timing_send_start, false);
                    this.Invoke(transmitbarchangedelegate, true);
                    bar_timer.Start();
                }
            }

        }

        /// <summary>
        /// Same sequence as ParameterInitButton_Click, and it also targets TargetMonitor.
        /// </summary>
        private void Monitor2ParameterInitButton_Click(object sender, EventArgs e)
        {
            TransmitBarChangeDelegate transmitbarchangedelegate = new TransmitBarChangeDelegate(TransmitBarChangeData);
            AllEnabedTimingDelegate allenabedtimingdelegate = new AllEnabedTimingDelegate(AllEnabedTiming);
            DialogResult result = QuestionConfirm(MessageSelectLanguage[26, set_language], MessageSelectLanguage[28, set_language]);

            if (result == DialogResult.Yes)
            {
                if (serialPort.IsOpen)
                {
                    init_prm_start = true;
                    write_prm_start = false;

                    serial_transmit.WriteCommandErase();

                    serial_transmit.SetWriteData(SerialTransmit.CommandData.InitParameter, int_select_ch, SerialTransmit.SelectTarget.TargetMonitor, 0, 0, 0, true, true, false, false, false);
                    this.Invoke(allenabedtimingdelegate, CommonData.enaled_timing.timing_send_start, false);
                    this.Invoke(transmitbarchangedelegate, true);
                    bar_timer.Start();
                }
            }

        }

        /// <summary>
        /// Same init sequence, but aimed at TargetSensor1.
        /// </summary>
        private void OtherCh1ParameterInitButton_Click(object sender, EventArgs e)
        {
            TransmitBarChangeDelegate transmitbarchangedelegate = new TransmitBarChangeDelegate(TransmitBarChangeData);
            AllEnabedTimingDelegate allenabedtimingdelegate = new AllEnabedTimingDelegate(AllEnabedTiming);
            DialogResult result = QuestionConfirm(MessageSelectLanguage[26, set_language], MessageSelectLanguage[28, set_language]);

            if (result == DialogResult.Yes)
            {
                if (serialPort.IsOpen)
                {
                    init_prm_start = true;
                    write_prm_start = false;

                    serial_transmit.WriteCommandErase();

                    serial_transmit.SetWriteData(SerialTransmit.CommandData.InitParameter, int_select_ch, SerialTransmit.SelectTarget.TargetSensor1, 0, 0, 0, true, true, false, false, false);
                    this.Invoke(allenabedtimingdelegate, CommonData.enaled_timing.timing_send_start, false);
                    this.Invoke(transmitbarchangedelegate, true);
                    bar_timer.Start();
                }
            }

        }

        /// <summary>
        /// Same init sequence, but aimed at TargetSensor2.
        /// </summary>
        private void OtherCh2ParameterInitButton_Click(object sender, EventArgs e)
        {
            TransmitBarChangeDelegate transmitbarchangedelegate = new TransmitBarChangeDelegate(TransmitBarChangeData);
            AllEnabedTimingDelegate allenabedtimingdelegate = new AllEnabedTimingDelegate(AllEnabedTiming);
            DialogResult result = QuestionConfirm(MessageSelectLanguage[26, set_language], MessageSelectLanguage[28, set_language]);

            if (result == DialogResult.Yes)
            {
                if (serialPort.IsOpen)
                {
                    init_prm_start = true;
                    write_prm_start = false;

                    serial_transmit.WriteCommandErase();

                    serial_transmit.SetWriteData(SerialTransmit.CommandData.InitParameter, int_select_ch, SerialTransmit.SelectTarget.TargetSensor2, 0, 0, 0, true, true, false, false, false);
                    this.Invoke(allenabedtimingdelegate, CommonData.enaled_timing.timing_send_start, false);
                    this.Invoke(transmitbarchangedelegate, true);
                    bar_timer.Start();
                }
            }

        }

        /// <summary>
        /// Same init sequence as ParameterInitButton_Click, aimed at TargetMonitor from the
        /// detailed-display button.
        /// </summary>
        private void DetailParameterInitButton_Click(object sender, EventArgs e)
        {
            TransmitBarChangeDelegate transmitbarchangedelegate = new TransmitBarChangeDelegate(TransmitBarChangeData);
            AllEnabedTimingDelegate allenabedtimingdelegate = new AllEnabedTimingDelegate(AllEnabedTiming);
            DialogResult result = QuestionConfirm(MessageSelectLanguage[26, set_language], MessageSelectLanguage[28, set_language]);

            if (result == DialogResult.Yes)
            {
                if (serialPort.IsOpen)
                {
                    init_prm_start = true;
                    write_prm_start = false;

                    serial_transmit.WriteCommandErase();

                    serial_transmit.SetWriteData(SerialTransmit.CommandData.InitParameter, int_select_ch, SerialTransmit.SelectTarget.TargetMonitor, 0, 0, 0, true, true, false, false, false);
                    this.Invoke(allenabedtimingdelegate, CommonData.enaled_timing.timing_send_start, false);
                    this.Invoke(transmitbarchangedelegate, true);
                    bar_timer.Start();
                }
            }
        }

        //パラメータ簡易表示に変更するボタン
        private void ParameterChangeButton_Click(object sender, EventArgs e)
        {
            // Passing true selects the simple display. DetailParameterChangeButton_Click passes
            // false for the detailed one.
            ParameterDisplayChangeDelegate parameterdisplaychangedelegate = new ParameterDisplayChangeDelegate(ParameterDisplayChange);
            this.Invoke(parameterdisplaychangedelegate, true);
        }

        //パラメータ詳細表示に変更するボタン
        private void DetailParameterChangeButton_Click(object sender, EventArgs e)
        {
            ParameterDisplayChangeDelegate parameterdisplaychangedelegate = new ParameterDisplayChangeDelegate(ParameterDisplayChange);
            this.Invoke(parameterdisplaychangedelegate, false);
            // After switching to the detailed display, the text-changed handler is run once with
            // this button's sender and arguments.
            Parameter_Data_TextChanged(sender, e);
        }

        private void confirm_monitor_timer_Tick(object sender, EventArgs e)
        {
            MonitorTimerOnOffDelegate monitortimeronoff = new MonitorTimerOnOffDelegate(MonitorTimerOnOff);

            if (serialPort.IsOpen)
            {
                // MonitorTimerOnOff is called directly rather than through Invoke. The tick does
                // nothing while the port is closed.
                MonitorTimerOnOff(true);
            }
        }

        /// <summary>
        /// Requests the version from the monitor, sensor 1 and sensor 2, in that order, as three
        /// separate ReadVer commands with every flag false.
        /// </summary>
        private void versionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // monitor_ver_data and sensor1_ver_data are cleared before new requests go out.
            monitor_ver_data = "";
            sensor1_ver_data = "";

            if (serialPort.IsOpen)
            {
                serial_transmit.SetWriteData(SerialTransmit.CommandData.ReadVer, int_select_ch, SerialTransmit.SelectTarget.TargetMonitor, 0, 0, 0, false, false, false, false, false);
                serial_transmit.SetWriteData(SerialTransmit.CommandData.ReadVer, int_select_ch, SerialTransmit.SelectTarget.TargetSensor1, 0, 0, 0, false, false, false, false, false);
                serial_transmit.SetWriteData(SerialTransmit.CommandData.ReadVer, int_select_ch, SerialTransmit.SelectTarget.TargetSensor2, 0, 0, 0, false, false, false, false, false);
            }
            else
            {
                // With the port closed, no request is sent and VersionMessageDisplay is called
                // with an empty string.
                VersionMessageDisplay("");
            }
        }
    }
}
