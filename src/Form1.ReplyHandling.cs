/*
 * Handles each reply that comes back over the serial link. RecieveSelect takes the command that
 * was sent, its operand and an index into receiveDataLine. It stops the timeout timer, then
 * switches on the command to store or show the reply line. It also sets transmit_write_data back
 * to Non, and it either ends the operation with a message box or calls the next send step. Form
 * updates go through this.Invoke with delegates, which runs them on the thread that owns the form.
 * Around each modal dialog, user_working is set true and the controls are locked with
 * timing_comset_false, then unlocked with timing_comset_true and timing_port_open. The helpers
 * below turn sensor readings and error codes into display text, and show the version, error and
 * confirmation dialogs.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;

namespace MonitorForSensorSupportSoftware
{
    /// <summary>
    /// メインフォームクラス
    /// </summary>
    public partial class Form1 : Form
    {
        #region メソッド

        /// <summary>
        /// 受信選択
        /// </summary>
        /// <param name="command_data">命令名</param>
        /// <param name="opernd_data">オペランド</param>
        /// <param name="int_data">受信配列番号</param>
        private void RecieveSelect(SerialTransmit.CommandData command_data, int opernd_data, int int_data)
        {
            // 受信文字列
            string receive_data;

            // 各種delegate
            SensorDataLabelChengeDelegate sensor_data = new SensorDataLabelChengeDelegate(SensorDataLabelChenge);
            // Each delegate wraps a form method so that it can be passed to this.Invoke with its
            // arguments, as the cases below do.
            ReadPortLabelChengeDelegate readport_data = new ReadPortLabelChengeDelegate(ReadPortLabelChenge);
            ReadInportLabelChengeDelegate readinport_data = new ReadInportLabelChengeDelegate(ReadInportLabelChenge);
            ParameterReceiveDataDelegate parameter_data = new ParameterReceiveDataDelegate(ParameterReceiveData);
            MonitorParameterReceiveDataDelegate monitorparameter_data = new MonitorParameterReceiveDataDelegate(MonitorParameterReceiveData);
            ErrorMessageDelegate error_message = new ErrorMessageDelegate(ErrorMessageData);
            TransmitBarChangeDelegate transmit_progress_data = new TransmitBarChangeDelegate(TransmitBarChangeData);
            TypeDisplayChangeDelegate type_display_data = new TypeDisplayChangeDelegate(TypeDisplayChange);
            TypeDisplayTextChangeDelegate type_display_text = new TypeDisplayTextChangeDelegate(TypeDisplayTextChange);
            TabEnableChangeDelegate tab_enable = new TabEnableChangeDelegate(TabEnableChange);
            ParameterEnableChangeDelegate run_enable = new ParameterEnableChangeDelegate(ParameterEnableChange);
            ReadErrorHistoryDataDelegate error_history_data = new ReadErrorHistoryDataDelegate(ReadErrorHistoryData);
            AllEnabedTimingDelegate all_enable = new AllEnabedTimingDelegate(AllEnabedTiming);
            MonitorTimerOnOffDelegate timer_onoff = new MonitorTimerOnOffDelegate(MonitorTimerOnOff);
            TransmitResultDelegate transmit_result = new TransmitResultDelegate(TransmitResult);
            SerialSendTimerStartDelegate serial_send_timer_start = new SerialSendTimerStartDelegate(SerialSendTimerStart);
            TypeSelectDataComboBoxDelegate select_data_combo = new TypeSelectDataComboBoxDelegate(GetTypeSelectData);

            // タイムアウトタイマー停止
            timeout_timer.Stop();
            // A reply has arrived, so the timeout is stopped and data_sending is cleared before
            // the reply is dispatched.
            data_sending = false;
            //　受信処理振り分け
            switch (command_data)
            {
                // バージョンチェック
                case SerialTransmit.CommandData.ReadVer:
                    // 受信データの取得
                    receive_data = receiveDataLine[int_data];
                    // カンマ位置の取得
                    int dot_position = receive_data.IndexOf(",");
                    // The reply is read around its first comma. A good reply such as OK,1.02 is
                    // reduced to 1.02, the text after the comma. A reply with no comma, or with
                    // one at index 0, is kept whole.
                    if (receive_data.Contains(ERMessage))
                    {
                        // エラーメッセージは除去
                        if (receive_data.Contains(NOT_SENSOR_NO))
                        {
                            // A sensor-missing error code in a version reply becomes an empty
                            // string, so the version dialog shows a blank for that unit instead of
                            // an error.
                            receive_data = "";
                        }
                        else
                        {
                            // Any other error keeps "ER" plus everything after the first three
                            // characters; a reply such as ER,05 would be stored as ER05. This is
                            // done only when a comma was found past index 0.
                            if (dot_position > 0) receive_data = "ER" + receive_data.Substring(3);
                        }
                    }
                    else
                    {
                        // カンマ以降がバージョンデータ
                        if (dot_position > 0) receive_data = receive_data.Substring(dot_position + 1);
                    }
                    // バージョン情報
                    if (select_target_data == SerialTransmit.SelectTarget.TargetMonitor)
                    {
                        // モニター
                        monitor_ver_data = receive_data;
                    }
                    else if (select_target_data == SerialTransmit.SelectTarget.TargetSensor1)
                    {
                        // センサーCH1
                        sensor1_ver_data = receive_data;
                    }
                    else
                    {
                        // Only the last target, the one that is neither the monitor nor sensor 1,
                        // shows the dialog. It joins monitor_ver_data and sensor1_ver_data from
                        // earlier replies with this reply, so those two targets must be read first
                        // or old values are shown.
                        this.user_working = true;
                        // While the modal version dialog is open, user_working is true and the
                        // controls stay locked from the send start. They are unlocked again only
                        // after the dialog closes.
                        this.Invoke(all_enable, CommonData.enaled_timing.timing_send_start, true);
                        // センサーCH2
                        VersionMessageDisplay(receive_data);
                        this.Invoke(all_enable, CommonData.enaled_timing.timing_port_open, true);
                        this.Invoke(all_enable, CommonData.enaled_timing.timing_comset_true, true);
                        ComSetButton.Enabled = true;
                        this.user_working = false;
                    }
                    // Clearing transmit_write_data to Non marks that no command is waiting for a
                    // reply. Every case does this, in some cases before its error check.
                    transmit_write_data = SerialTransmit.CommandData.Non;
                    break;
                // アラームクリア
                case SerialTransmit.CommandData.AlarmClear:
                    // 受信データの取得
                    receive_data = receiveDataLine[int_data];
                    // After an alarm clear, an error reply ends the operation with an error
                    // dialog. A good reply shows message 36, but only when transmit_message_data
                    // is set; otherwise nothing further happens in this case.
                    transmit_write_data = SerialTransmit.CommandData.Non;
                    // 受信エラー
                    if (receive_data.Contains(ERMessage))
                    {
                        this.user_working = true;
                        bar_timer.Stop();
                        // プログレスバー非表示
                        this.Invoke(transmit_progress_data, false);
                        // message_output is cleared on every error path that shows an error
                        // dialog.
                        message_output = false;
                        // The controls are locked before the modal error dialog and unlocked after
                        // it closes.
                        this.Invoke(all_enable, CommonData.enaled_timing.timing_comset_false, false);
                        // エラーメッセージ表示
                        ErrorMessageDisplay(receive_data.Substring(3));
                        // The three transmit_set flags are cleared after an error, so their state
                        // does not carry into the next operation.
                        transmit_set_stop_data = false;
                        transmit_set_ng_data = false;
                        transmit_set_start_data = false;
                        // The unlock order used throughout is timing_comset_true, then
                        // user_working false, then timing_port_open and timing_comset_true again.
                        this.Invoke(all_enable, CommonData.enaled_timing.timing_comset_true, true);
                        this.user_working = false;
                        this.Invoke(all_enable, CommonData.enaled_timing.timing_port_open, true);
                        this.Invoke(all_enable, CommonData.enaled_timing.timing_comset_true, true);
                    }
                    else
                    {
                        // On success the completion dialog appears only when transmit_message_data
                        // is set. Otherwise the progress bar is left for the checks after the
                        // switch.
                        if (transmit_message_data)
                        {
                            bar_timer.Stop();
                            // プログレスバー非表示
                            this.Invoke(transmit_progress_data, false);
                            this.user_working = true;
                            this.Invoke(all_enable, CommonData.enaled_timing.timing_comset_false, false);
                            // MessageBox.Show blocks until OK is pressed, so the unlock calls
                            // after it run only once the user has closed the message.
                            System.Windows.Forms.MessageBox.Show(MessageSelectLanguage[36, set_language], MessageSelectLanguage[31, set_language], System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                            this.Invoke(all_enable, CommonData.enaled_timing.timing_comset_true, true);
                            bar_timer.Stop();
                            // プログレスバー非表示
                            this.Invoke(transmit_progress_data, false);
                            this.user_working = false;
                            this.Invoke(all_enable, CommonData.enaled_timing.timing_port_open, true);
                            this.Invoke(all_enable, CommonData.enaled_timing.timing_comset_true, true);
                        }
                    }
                    break;
                // 出力値データ 受信
                case SerialTransmit.CommandData.ReadOutvAll:
                    // 受信データの取得
                    receive_data = receiveDataLine[int_data];
                    // 受信データの設定
                    this.Invoke(sensor_data, transmit_ch, receive_data);
                    // An output value reply goes to SensorDataLabelChenge with transmit_ch,
                    // whatever its content; the reply is not checked for an error here.
                    transmit_write_data = SerialTransmit.CommandData.Non;
                    break;
                // 入力ポートデータ 受信
                case SerialTransmit.CommandData.ReadInPortAll:
                    receive_data = receiveDataLine[int_data];
                    // An error reply only clears message_output. An OK reply updates the input
                    // port display. A reply that contains neither is dropped, and the pending
                    // command is cleared in every one of these cases.
                    if (receive_data.Contains(ERMessage))
                    {
                        message_output = false;
                        transmit_write_data = SerialTransmit.CommandData.Non;
                    }
                    else if (receive_data.Contains(OKMessage))
                    {
                        // 受信データの設定
                        this.Invoke(readinport_data, receive_data, false);
                    }
                    transmit_write_data = SerialTransmit.CommandData.Non;

                    break;
                // 出力ポートデータ 受信
                case SerialTransmit.CommandData.ReadOutPortAll:
                    // This follows the same pattern as the input ports, but the output port
                    // display also receives transmit_ch.
                    receive_data = receiveDataLine[int_data];
                    if (receive_data.Contains(ERMessage))
                    {
                        message_output = false;
                        transmit_write_data = SerialTransmit.CommandData.Non;
                    }
                    else if (receive_data.Contains(OKMessage))
                    {
                        // 受信データの設定
                        this.Invoke(readport_data, transmit_ch, receive_data, false);
                    }
                    transmit_write_data = SerialTransmit.CommandData.Non;
                    break;
                // センサ設定パラメータ 受信
                case SerialTransmit.CommandData.ReadParameter:
                // Both parameter reads share this handler. The reply is passed to the data setter
                // before the error check, so error replies also reach ParameterReceiveData or
                // MonitorParameterReceiveData.
                case SerialTransmit.CommandData.ReadMonitorParameter:
                    // 受信文字列
                    receive_data = receiveDataLine[int_data];
                    if (command_data == SerialTransmit.CommandData.ReadParameter)
                    {
                        // センサ設定パラメータ データ設定
                        this.Invoke(parameter_data, select_target_data, opernd_data, receive_data);
                    }
                    else
                    {
                        // モニター設定パラメータ データ設定
                        this.Invoke(monitorparameter_data, opernd_data, receive_data);
                    }
                    // The pending command is cleared before the error check, so it is Non on every
                    // path out of this case.
                    transmit_write_data = SerialTransmit.CommandData.Non;
                    // エラー  //センサパラ読込エラーあり
                    if (receive_data.Contains(ERMessage))
                    {
                        bar_timer.Stop();
                        // プログレスバー非表示
                        this.Invoke(transmit_progress_data, false);
                        this.Invoke(all_enable, CommonData.enaled_timing.timing_port_open, true);
                        this.Invoke(all_enable, CommonData.enaled_timing.timing_comset_true, true);
                        // On a read error, serial_transmit.WriteCommandErase is called and the
                        // transmit_set flags are cleared, so the read is ended here rather than
                        // going on.
                        serial_transmit.WriteCommandErase();
                        //送信データ削除
                        transmit_set_stop_data = false;
                        transmit_set_ng_data = false;
                        transmit_set_start_data = false;
                        user_working = false;
                    }
                    // Only a good reply, with transmit_message_data set, ends the read with its
                    // completion message or goes on to the next send step.
                    else if (transmit_message_data)
                    {
                        // モニタセンサ設定パラメータ送信中メッセージ確認
                        if (select_target_data == SerialTransmit.SelectTarget.TargetMonitor  && command_data== SerialTransmit.CommandData.ReadParameter && init_prm_start)
                        {
                            MonitorParameterReceiveCommandSend(select_target_data);
                        }
                        else
                        {
                            user_working = true;
                            bar_timer.Stop();
                            // プログレスバー非表示
                            this.Invoke(transmit_progress_data, false);
                            this.user_working = true;
                            int NO;
                            // The completion text depends on which operation started the read, and
                            // init_prm_start is checked first. With init_prm_start the index is
                            // 33. With only write_prm_start it is 32, and with neither it is 34.
                            // If both flags are set, message 33 is shown.
                            if (init_prm_start)
                            {
                                NO = 33;
                            }
                            else if (write_prm_start)
                            {
                                NO = 32;
                            }
                            else
                            {
                                NO = 34;
                            }

                            this.Invoke(all_enable, CommonData.enaled_timing.timing_comset_false, false);
                            // The body is MessageSelectLanguage[NO, set_language] and the title is
                            // row 31, in the selected language column, as in the other completion
                            // dialogs.
                            System.Windows.Forms.MessageBox.Show(MessageSelectLanguage[NO, set_language], MessageSelectLanguage[31, set_language], System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                            this.Invoke(all_enable, CommonData.enaled_timing.timing_comset_true, true);
                            this.user_working = false;
                            this.Invoke(all_enable, CommonData.enaled_timing.timing_port_open, true);
                            this.Invoke(all_enable, CommonData.enaled_timing.timing_comset_true, true);
                        }
                    }
                    break;

                // センサ設定パラメータ データ書込み 受信
                case SerialTransmit.CommandData.SetParameter:
                // Both kinds of parameter write share this handler. An error clears the remaining
                // writes with serial_transmit.WriteCommandErase and WriteCommandClear and then
                // shows the error. A good reply, with transmit_message_data set, moves on to the
                // next step of the sequence.
                case SerialTransmit.CommandData.SetMonitorParameter:
                    // 受信データの取得
                    receive_data = receiveDataLine[int_data];
                    transmit_write_data = SerialTransmit.CommandData.Non;
                    if (receive_data.Contains(ERMessage))
                    {
                        this.user_working = true;
                        bar_timer.Stop();
                        // プログレスバー非表示
                        this.Invoke(transmit_progress_data, false);
                        serial_transmit.WriteCommandErase();
                        WriteCommandClear();
                        message_output = false;
                        // UIロック
                        this.Invoke(all_enable, CommonData.enaled_timing.timing_comset_false, false);
                        // エラーメッセージ表示
                        ErrorMessageDisplay(receive_data.Substring(3));
                        this.Invoke(all_enable, CommonData.enaled_timing.timing_comset_true, true);
                        this.user_working = false;
                        this.Invoke(all_enable, CommonData.enaled_timing.timing_port_open, true);
                        this.Invoke(all_enable, CommonData.enaled_timing.timing_comset_true, true);
                    }
                    else
                    {
                        if (transmit_message_data)
                        {
                            // The next step is chosen by target and command. A monitor target with
                            // a sensor parameter write goes to ParameterReceiveCommandSend. A
                            // monitor target with a monitor parameter write goes to
                            // MonitorParameterReceiveCommandSend. Any other target goes to
                            // ParameterSensorReceiveCommandSend.
                            if (select_target_data == SerialTransmit.SelectTarget.TargetMonitor)
                            {
                                // センサパラメータ送信中メッセージ確認
                                if(command_data == SerialTransmit.CommandData.SetParameter)
                                { 
                                    ParameterReceiveCommandSend(select_target_data);
                                }
                                else
                                {
                                    MonitorParameterReceiveCommandSend(select_target_data);
                                }
                            }
                            else
                            {
                                // モニタ設定パラメータ送信中メッセージ確認
                                ParameterSensorReceiveCommandSend(select_target_data);
                            }
                        }
                    }
                    break;

                // センサ設定初期値パラメータ データ書込み 受信
                case SerialTransmit.CommandData.InitParameter:
                    // 受信データの取得
                    receive_data = receiveDataLine[int_data];
                    // The initial-value write follows the error path of the other write commands,
                    // but calls neither WriteCommandErase nor WriteCommandClear.
                    transmit_write_data = SerialTransmit.CommandData.Non;
                    if (receive_data.Contains(ERMessage))
                    {
                        this.user_working = true;
                        bar_timer.Stop();
                        // プログレスバー非表示
                        this.Invoke(transmit_progress_data, false);
                        message_output = false;
                        // UIロック
                        this.Invoke(all_enable, CommonData.enaled_timing.timing_comset_false, false);
                        // エラーメッセージ表示
                        ErrorMessageDisplay(receive_data.Substring(3));
                        this.Invoke(all_enable, CommonData.enaled_timing.timing_comset_true, true);
                        this.user_working = false;
                        this.Invoke(all_enable, CommonData.enaled_timing.timing_port_open, true);
                        this.Invoke(all_enable, CommonData.enaled_timing.timing_comset_true, true);
                    }
                    else
                    {
                        // After a good reply with transmit_message_data set, the monitor target
                        // goes on with ParameterReceiveCommandSend. Other targets go on with
                        // ParameterSensorReceiveCommandSend, as the parameter write case does.
                        if (transmit_message_data)
                        {
                            // センサ・モニタパラメータ送信中メッセージ確認
                            if (select_target_data == SerialTransmit.SelectTarget.TargetMonitor)
                            {
                                ParameterReceiveCommandSend(select_target_data);
                            }
                            else
                            {
                                ParameterSensorReceiveCommandSend(select_target_data);
                            }
                        }
                    }
                    break;

                // 履歴取得格納
                case SerialTransmit.CommandData.ReadErrorAllMonitor:
                // The three history reads share one handler. Unlike the other commands, it always
                // ends the operation: writes are cleared, the controls are locked and then
                // unlocked, and the retry state is reset, whatever the reply contained.
                case SerialTransmit.CommandData.ReadErrorAllSensor1:
                case SerialTransmit.CommandData.ReadErrorAllSensor2:
                    // 受信データの取得
                    receive_data = receiveDataLine[int_data];
                    // 受信データの設定
                    if (!receive_data.Contains(ERMessage))
                    {
                        // Only replies without the error marker are stored. The command is passed
                        // along so that ReadErrorHistoryData receives the monitor, sensor 1 or
                        // sensor 2 history command.
                        this.Invoke(error_history_data, receive_data, command_data);
                    }
                    transmit_write_data = SerialTransmit.CommandData.Non;
                    // プログレスバー非表示
                    this.user_working = true;
                    bar_timer.Stop();
                    this.Invoke(transmit_progress_data, false);
                    serial_transmit.WriteCommandErase();
                    WriteCommandClear();
                    this.Invoke(all_enable, CommonData.enaled_timing.timing_comset_false, false);
                    // The OK and error checks are separate ifs, so a reply that contains both
                    // markers shows both dialogs. A reply with neither marker only unlocks the
                    // controls.
                    if (receive_data.Contains(OKMessage))
                    {
                        //エラーデータ取得完了
                        System.Windows.Forms.MessageBox.Show(MessageSelectLanguage[34, set_language], MessageSelectLanguage[31, set_language], System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    }
                    if (receive_data.Contains(ERMessage))
                    {
                        // エラー
                        message_output = false;
                        this.Invoke(all_enable, CommonData.enaled_timing.timing_comset_false, false);
                        // エラーメッセージ表示
                        ErrorMessageDisplay(receive_data.Substring(3));
                        transmit_set_stop_data = false;
                        transmit_set_ng_data = false;
                        transmit_set_start_data = false;
                    }
                    this.Invoke(all_enable, CommonData.enaled_timing.timing_comset_true, true);
                    this.user_working = false;
                    this.Invoke(all_enable, CommonData.enaled_timing.timing_port_open, true);
                    this.Invoke(all_enable, CommonData.enaled_timing.timing_comset_true, true);
                    // now_try_count and is_try_again are reset here because the history read has
                    // ended.
                    now_try_count = 0;
                    is_try_again = false;
                    break;

                // エラー初期化
                case SerialTransmit.CommandData.InitError:
                    // 受信データの取得
                    receive_data = receiveDataLine[int_data];
                    // Error initialisation follows the alarm clear pattern. The only difference is
                    // that success shows message 33 instead of 36.
                    transmit_write_data = SerialTransmit.CommandData.Non;
                    // 受信エラー
                    if (receive_data.Contains(ERMessage))
                    {
                        this.user_working = true;
                        bar_timer.Stop();
                        // プログレスバー非表示
                        this.Invoke(transmit_progress_data, false);
                        message_output = false;
                        this.Invoke(all_enable, CommonData.enaled_timing.timing_comset_false, false);
                        // エラーメッセージ表示
                        ErrorMessageDisplay(receive_data.Substring(3));
                        transmit_set_stop_data = false;
                        transmit_set_ng_data = false;
                        transmit_set_start_data = false;
                        // 操作ロック解除
                        this.Invoke(all_enable, CommonData.enaled_timing.timing_comset_true, true);
                        this.user_working = false;
                        this.Invoke(all_enable, CommonData.enaled_timing.timing_port_open, true);
                        this.Invoke(all_enable, CommonData.enaled_timing.timing_comset_true, true);
                    }
                    else
                    {
                        if (transmit_message_data)
                        {
                            bar_timer.Stop();
                            // プログレスバー非表示
                            this.Invoke(transmit_progress_data, false);
                            this.user_working = true;
                            this.Invoke(all_enable, CommonData.enaled_timing.timing_comset_false, false);
                            System.Windows.Forms.MessageBox.Show(MessageSelectLanguage[33, set_language], MessageSelectLanguage[31, set_language], System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                            this.Invoke(all_enable, CommonData.enaled_timing.timing_comset_true, true);
                            bar_timer.Stop();
                            // プログレスバー非表示
                            this.Invoke(transmit_progress_data, false);
                            this.user_working = false;
                            this.Invoke(all_enable, CommonData.enaled_timing.timing_port_open, true);
                            this.Invoke(all_enable, CommonData.enaled_timing.timing_comset_true, true);

                        }
                    }
                    break;

                // ゼロ校正
                case SerialTransmit.CommandData.SetZero:
                    // 受信データの取得
                    receive_data = receiveDataLine[int_data];
                    // Zero calibration follows the same pattern and also shows message 33 on
                    // success. A calibration failure code has its own text in ErrorMessageDisplay.
                    transmit_write_data = SerialTransmit.CommandData.Non;
                    // 受信エラー
                    if (receive_data.Contains(ERMessage))
                    {
                        this.user_working = true;
                        bar_timer.Stop();
                        // プログレスバー非表示
                        this.Invoke(transmit_progress_data, false);
                        message_output = false;
                        this.Invoke(all_enable, CommonData.enaled_timing.timing_comset_false, false);
                        // エラーメッセージ表示
                        ErrorMessageDisplay(receive_data.Substring(3));
                        transmit_set_stop_data = false;
                        transmit_set_ng_data = false;
                        transmit_set_start_data = false;
                        // 操作ロック解除
                        this.Invoke(all_enable, CommonData.enaled_timing.timing_comset_true, true);
                        this.user_working = false;
                        this.Invoke(all_enable, CommonData.enaled_timing.timing_port_open, true);
                        this.Invoke(all_enable, CommonData.enaled_timing.timing_comset_true, true);
                    }
                    else
                    {
                        if (transmit_message_data)
                        {
                            bar_timer.Stop();
                            // プログレスバー非表示
                            this.Invoke(transmit_progress_data, false);
                            this.user_working = true;
                            this.Invoke(all_enable, CommonData.enaled_timing.timing_comset_false, false);
                            System.Windows.Forms.MessageBox.Show(MessageSelectLanguage[33, set_language], MessageSelectLanguage[31, set_language], System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                            this.Invoke(all_enable, CommonData.enaled_timing.timing_comset_true, true);
                            bar_timer.Stop();
                            // プログレスバー非表示
                            this.Invoke(transmit_progress_data, false);
                            this.user_working = false;
                            this.Invoke(all_enable, CommonData.enaled_timing.timing_port_open, true);
                            this.Invoke(all_enable, CommonData.enaled_timing.timing_comset_true, true);

                        }
                    }
                    break;

                // 動作確認
                case SerialTransmit.CommandData.TransmitCheck:
                    // 受信データの取得
                    receive_data = receiveDataLine[int_data];
                    // TransmitResult runs for every check reply. Only when transmit_ch equals 15
                    // is the check finished, with the type display and the completion dialog.
                    this.Invoke(transmit_result);
                    if (transmit_ch == 15)
                    {
                        this.user_working = true;
                        // 取込中型式・型式設定値書込み
                        this.Invoke(select_data_combo);
                        this.Invoke(type_display_text, type_select_data);
                        // 送信完了メッセージ
                        System.Windows.Forms.MessageBox.Show(MessageSelectLanguage[22, set_language], MessageSelectLanguage[31, set_language], System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        this.Invoke(all_enable, CommonData.enaled_timing.timing_port_open, true);
                        this.Invoke(all_enable, CommonData.enaled_timing.timing_comset_true, true);
                        this.user_working = false;
                    }
                    transmit_write_data = SerialTransmit.CommandData.Non;
                    break;

                //ログ取得
                case SerialTransmit.CommandData.ReadLog:
                    // ログ文字列
                    receive_data = receiveDataLine[int_data];
                    // Each log line is stored for its channel. A successful reply resets
                    // now_try_count, and the send timer is started again so that log reading goes
                    // on with another send.
                    LogDataStock(transmit_ch, receive_data);
                    now_try_count = 0; //成功したので試行回数を初期化
                    this.Invoke(serial_send_timer_start);
                    transmit_write_data = SerialTransmit.CommandData.Non;
                    break;
            }
            // ログ取得中はボタン出力操作をさせない
            if (!(is_loging))
            {
                // After every reply, the controls get timing_comset_true again unless a log is
                // being read. This includes cases that have already unlocked them above.
                this.Invoke(all_enable, CommonData.enaled_timing.timing_comset_true, true);
            }
            // When transmit_bar_stop_data is set, the progress bar is stopped and hidden whatever
            // the command was.
            if (transmit_bar_stop_data)
            {
                bar_timer.Stop();
                // プログレスバー非表示
                this.Invoke(transmit_progress_data, false);
            }
        }

        /// <summary>
        /// 文字列の置き換え
        /// </summary>
        /// <param name="data">表示データ</param>
        /// <returns>置き換え後表示データ</returns>
        private string SensorDataLabelpattern(string data)
        {
            // Turns a reading into display text. A reply with the error marker is returned
            // unchanged. Otherwise the text is parsed as an integer. 30000 gives p_over_sensor,
            // -30000 gives m_over_sensor and 32000 gives no_sensor. Plus or minus 31000 gives
            // wait_sensor and -32000 gives ERROR. Any other value is returned with its sign.
            Int32 int_data;
            string string_data;
            bool result_data = false;

            //　エラーメッセージ
            if (data.Contains(ERMessage))
            {
                return data;
            }
            else
            {
                // 正常
                outv_next_ng_display = false;
                try
                {
                    // Convert.ToInt32 throws on text that is not an integer or is outside the
                    // Int32 range, such as abc or 99999999999. The catch below turns both cases
                    // into no_sensor.
                    int_data = Convert.ToInt32(data);
                    // センサ入力オーバー
                    if (int_data == 30000)
                    {
                        return p_over_sensor;
                    }
                        // センサ逆入力オーバー
                    else if (int_data == -30000)
                    {
                        return m_over_sensor;

                    }
                        // センサ未接続
                    else if (int_data == 32000)
                    {
                        return no_sensor;
                    }
                    // センサ受信待ち
                    else if ((int_data == 31000) || (int_data == -31000))
                    {
                        return wait_sensor;
                    }
                    else if ((int_data == -32000))
                    {
                        // エラー
                        return "ERROR";
                    }
                    // マイナス符号の削除
                    if (data.Contains(minus_sign))
                    {
                        // When the text contains minus_sign anywhere, its first character is
                        // dropped and the result is remembered.
                        result_data = true;
                        data = data.Substring(1);
                    }

                    string_data = data;

                    // マイナス記号を付加
                    if (result_data)
                    {
                        // The sign is put back in front. A reading of -125 becomes 125 and then
                        // -125 again.
                        string_data = minus_sign + string_data;
                    }
                    // センサ受信
                    return string_data;
                }
                catch
                {
                    // Any parse failure shows as a missing sensor rather than raising an error.
                    return no_sensor;
                }
            }
        }

        /// <summary>
        /// バージョン表示
        /// </summary>
        /// <param name="data"></param>
        private void VersionMessageDisplay(string data)
        {
            // バージョンメッセージ
            System.Windows.Forms.MessageBox.Show(MessageSelectLanguage[16, set_language] + monitor_ver_data + LineSeparator +
                                                MessageSelectLanguage[17, set_language] + sensor1_ver_data + LineSeparator +
                                                MessageSelectLanguage[18, set_language] + data + LineSeparator +
                                                MessageSelectLanguage[19, set_language] + appVersion, MessageSelectLanguage[15, set_language], System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// エラーメッセージの表示
        /// </summary>
        /// <param name="data">エラーコード</param>
        private void ErrorMessageDisplay(string data)
        {
            // The error code must equal one of the constants exactly to be matched, so a code with
            // extra characters falls to the default message 41. Every branch uses title 37 and the
            // Error icon.
            switch (data)
            {
                case S_DATA_ERROR_NO:
                // The data error code and its S_ variant share message 38.
                case DATA_ERROR_NO:
                    System.Windows.Forms.MessageBox.Show(MessageSelectLanguage[38, set_language], MessageSelectLanguage[37, set_language], System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    break;
                case S_ZERO_CALIBRATION_NO:
                    System.Windows.Forms.MessageBox.Show(MessageSelectLanguage[44, set_language], MessageSelectLanguage[37, set_language], System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    break;

                // This sensor-missing code is also the one that a version read turns into a blank
                // version.
                case NOT_SENSOR_NO:
                    System.Windows.Forms.MessageBox.Show(MessageSelectLanguage[42, set_language], MessageSelectLanguage[37, set_language], System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    break;

                case MONITER_SETTING_NO:
                    System.Windows.Forms.MessageBox.Show(MessageSelectLanguage[43, set_language], MessageSelectLanguage[37, set_language], System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    break;

                default:
                    System.Windows.Forms.MessageBox.Show(MessageSelectLanguage[41, set_language], MessageSelectLanguage[37, set_language], System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    break;

            }

        }

        /// <summary>
        /// 確認ダイアログを表示
        /// </summary>
        /// <param name="title"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        private DialogResult QuestionConfirm(string title, string message)
        {
            // The caller gets Yes, No or Cancel. The default button is Button2, so pressing Enter
            // returns No. The title and message are passed to MessageBox.Show in the reverse order
            // of this method's parameters.
            return System.Windows.Forms.MessageBox.Show(message,
                                title,
                                MessageBoxButtons.YesNoCancel,
                                MessageBoxIcon.Question,
                                MessageBoxDefaultButton.Button2);
        }


        #endregion メソッド

        #region イベントハンドル

        /// <summary>
        /// プログレスバー用タイマー
        /// </summary>
        private void bar_timer_Tick(object sender, EventArgs e)
        {
            // On every tick, TransmitBarChangeData is invoked with false and then with true, which
            // hides the progress bar and shows it again. RecieveSelect stops bar_timer before it
            // hides the bar for good.
            TransmitBarChangeDelegate transmit_progress_data = new TransmitBarChangeDelegate(TransmitBarChangeData);

            this.Invoke(transmit_progress_data, false);
            this.Invoke(transmit_progress_data, true);
        }
        #endregion イベントハンドル
    }

}
