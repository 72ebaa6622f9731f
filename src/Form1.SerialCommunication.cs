/*
 * Builds text command frames for a serial device, polls the port for reply lines and turns replies
 * and the port state into form updates. WriteCommand picks one command per call: either the next
 * step of a polling cycle or a command queued in serial_transmit. The cycle reads charging voltage
 * per channel (RC_NEXT), then output ports per channel (RDO), then one input-port read (RDI), and
 * starts over. WriteCommand writes "@address,target,command[,operands]\r", saves that frame for a
 * resend and starts timeout_timer. It records the command in transmit_write_data, which
 * serial_receive_timer_Tick passes to RecieveSelect with each complete reply line. data_sending
 * blocks new non-retry sends until it is cleared. The remaining methods show parsed sensor values
 * in three label layouts and keep TypeSelectComboBox's items and text in step with the port state.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
using System.IO.Ports;
using System.Xml.Serialization;
using System.Threading;

namespace MonitorForSensorSupportSoftware
{
    public partial class Form1 : Form
    {


        /// <summary>
        /// パラメータグループボックス走査用インデックス
        /// </summary>
        private int CurrentIndex;
        /// <summary>
        /// 送信コマンド保持用
        /// </summary>
        private SerialTransmit.CommandData transmit_write_data = new SerialTransmit.CommandData();

        /// <summary>
        /// 送信member保持用
        /// </summary>
        private int transmit_opernd1_data;

        /// <summary>
        /// トランスミットメッセージ表示フラグ
        /// </summary>
        private bool transmit_message_data;
        /// <summary>
        /// トランスミットバー停止フラグ
        /// </summary>
        private bool transmit_bar_stop_data;
        /// <summary>
        /// トランスミット設定バー開始フラグ
        /// </summary>
        private bool transmit_set_start_data;
        /// <summary>
        /// トランスミット設定バー停止フラグ
        /// </summary>
        private bool transmit_set_stop_data;

        /// <summary>
        /// 再送用トランスミットデータ保持用
        /// </summary>
        private string before_transmit_data;
        /// <summary>
        /// 再送用トランスミットコマンド保持用
        /// </summary>
        private SerialTransmit.CommandData before_command_data;
        /// <summary>
        /// 再送用コマンド通信チャンネルフラグ
        /// </summary>
        private SerialTransmit.SelectTarget select_target_data;







        /// <summary>
        /// パラメータ設定用グループボックスオブジェクト
        /// </summary>
        private GroupBox[] Parameter_GroupBox;
        /// <summary>
        /// tabページ横幅調整用グループボックスオブジェクト
        /// </summary>
        private GroupBox[,] ChargingVoltage_GroupBox;
        /// <summary>
        /// モニタ本体側ディスプレイ表示用ラベルオブジェクト
        /// </summary>
        private Label[,] ChargingVoltage_Data1;
        /// <summary>
        /// Second value per channel, indexed [layout 0..2, channel] like ChargingVoltage_Data1;
        /// SensorDataLabelChenge writes the same text into all three layouts.
        /// </summary>
        private Label[,] ChargingVoltage_Data2;
        /// <summary>
        /// シリアルポートインスタンス保持用
        /// </summary>
        private SerialPort serialPort;
        /// <summary>
        /// 送信用タイマ
        /// </summary>
        private System.Windows.Forms.Timer timeout_timer;

        /// <summary>
        /// データ送信時プログレスバー表示用タイマ
        /// </summary>
        private System.Windows.Forms.Timer bar_timer;
        /// <summary>
        /// tab側通信設定コンボボックスオブジェクト
        /// </summary>
        private ComboBox TypeSelectComboBox;
        /// <summary>
        /// In the RDI step, WriteCommand sends only while this box has text; with empty text it
        /// calls WriteCommandClear and sends nothing.
        /// </summary>
        private ComboBox ConnentMonitorCheckComboBox;
        /// <summary>
        /// These three status-strip labels are written only by status_comChenge, status_portChenge
        /// and status_timeChenge.
        /// </summary>
        private ToolStripStatusLabel status_com;
        private ToolStripStatusLabel status_port;
        private ToolStripStatusLabel status_time;

        /// <summary>
        /// enum_data selects where the command comes from, and bool_try marks a retry call. A retry
        /// call resends the saved frame only when is_try_again is set; otherwise it goes on to
        /// build a new frame like any other call. Every frame that is written saves itself in the
        /// before_* fields and then starts timeout_timer through Invoke.
        /// </summary>
        private void WriteCommand(WRITE_KIND enum_data, bool bool_try)
        {
            // i counts how many channels the RC_NEXT and RDO scans have examined; it is read after
            // the loop to tell "found" from "exhausted".
            int i = 0;
            int local_timeout = 0;

            string transmit_data;
            char[] separator = new char[1];
            // Set only for addresses 10–15, whose address is then written as one hex letter
            // instead of decimal digits.
            bool hex_exchange = false;

            SerialTransmit.WriteData data = new SerialTransmit.WriteData();

            TransmitBarChangeDelegate transmit_bar_change = new TransmitBarChangeDelegate(TransmitBarChangeData);
            AddSendDataDelegate send_data = new AddSendDataDelegate(AddSendData);
            // TimeoutTimerStart is run through this.Invoke, so the WinForms timer is started on
            // the thread that owns the form.
            TimeoutTimerStartDelegate timeout_timer_start = new TimeoutTimerStartDelegate(TimeoutTimerStart);

            //tryをしてない状態でデータ送信中だった時
            if (data_sending == true && bool_try == false)
            {
                // The earlier frame is still waiting for its reply or timeout, so this request is
                // dropped, not queued.
                return;
            }
            //try状態でタイムアウトした時
            //前回datを再送する。timeoutやreceive処理禁止。
            if (is_try_again == true && bool_try == true)
            {
                // Unread input from the timed-out exchange is thrown away so it is not taken as
                // the reply to the resent frame.
                serialPort.DiscardInBuffer();
                serialPort.Write(before_transmit_data);
                // Cleared here, so each setting of is_try_again produces exactly one resend.
                is_try_again = false;

                // The resent command becomes current again, so RecieveSelect reads the next reply
                // as that command's reply.
                transmit_write_data = before_command_data;


                // A WinForms Timer rejects an Interval below 1 ms, so a saved timeout of 0 falls
                // back to 60 ms.
                if (before_timeout_time == 0)
                {
                    before_timeout_time = 60;
                }

                timeout_timer.Interval = before_timeout_time;
                this.Invoke(timeout_timer_start);

                return;
            }

            // Each case fills data; the RC_NEXT and RDO cases can return without sending when no
            // channel qualifies, and RDI returns when the channel box is empty.
            switch (enum_data)
            {
                case WRITE_KIND.RC_NEXT:
                    // This scans from pv_loop_ch for the next channel whose isget_charging_voltage
                    // entry is set and reads its charging voltage. At most 17 channels are
                    // checked, so the loop ends even when none is set, and then nothing is sent.
                    // Example: with only channels 2 and 5 set and pv_loop_ch at 3, channel 5 is
                    // sent and pv_loop_ch becomes 6.
                    do
                    {
                        // On passing channel 15, the scan wraps to 0 and sets the flags for the
                        // RDO stage. This same call still goes on to scan from channel 0 and can
                        // send one more charging-voltage read. The check comes before indexing, so
                        // isget_charging_voltage is read only at 0–15.
                        if (pv_loop_ch >= 16)
                        {
                            pv_loop_ch = 0;
                            is_rc_start = false;
                            is_rdo_start = true;
                            is_rdi_start = false;
                        }

                        i++;
                        if (isget_charging_voltage[pv_loop_ch] == true)
                        {
                            data.commandID = SerialTransmit.CommandData.ReadOutvAll;
                            data.adress_ch = pv_loop_ch;
                            data.targetID = SerialTransmit.SelectTarget.TargetMonitor;
                            data.operand1 = 0;
                            data.operand2 = 0;
                            data.operand3 = 0;
                            data.time_out = 60;
                            data.retry = 0;
                            data.message = false;
                            data.bar_start = false;
                            data.bar_stop = false;
                            data.set_data_start = false;
                            data.set_data_stop = false;

                            pv_loop_ch++;
                            break;
                        }

                        pv_loop_ch++;

                    } while (i <= 16);//チャンネルが全て送信したくないチャンネルだった時の対策

                    if (i > 16)
                    {
                        return;
                    }

                    // These two values are what serial_receive_timer_Tick passes to RecieveSelect
                    // with each reply line.
                    transmit_write_data = data.commandID;
                    transmit_opernd1_data = data.operand1;

                    break;

                case WRITE_KIND.RDO:
                    do
                    {
                        // This scan mirrors RC_NEXT and shares pv_loop_ch with it, so it continues
                        // from wherever that cursor stands. On wrap it hands over to RDI by
                        // setting is_rdi_start, and this call can still send one output-port read
                        // from channel 0.
                        if (pv_loop_ch >= 16)
                        {
                            pv_loop_ch = 0;
                            is_rc_start = false;
                            is_rdo_start = false;
                            is_rdi_start = true;
                        }

                        i++;

                        if (isget_charging_voltage[pv_loop_ch] == true)
                        {
                            data.commandID = SerialTransmit.CommandData.ReadOutPortAll;
                            data.adress_ch = pv_loop_ch;
                            data.targetID = SerialTransmit.SelectTarget.TargetMonitor;
                            data.operand1 = 0;
                            data.operand2 = 0;
                            data.operand3 = 0;
                            data.time_out = 60;
                            data.retry = 0;
                            data.message = false;
                            data.bar_start = false;
                            data.bar_stop = false;
                            data.set_data_start = false;
                            data.set_data_stop = false;

                            pv_loop_ch++;
                            break;
                        }

                        pv_loop_ch++;

                    } while (i <= 16); //チャンネルが全て送信したくないチャンネルだった時の対策

                    if (i > 16)
                    {
                        return;
                    }

                    transmit_write_data = data.commandID;
                    transmit_opernd1_data = data.operand1;

                    break;

                case WRITE_KIND.RDI:


                    // The cursor and flags are reset before the box is checked, so the next cycle
                    // restarts the charging-voltage scan at channel 0 even when nothing is sent
                    // here.
                    pv_loop_ch = 0;
                    is_rc_start = true;
                    is_rdo_start = false;
                    is_rdi_start = false;

                    if (ConnentMonitorCheckComboBox.Text != "")
                    {
                        data.commandID = SerialTransmit.CommandData.ReadInPortAll;

                        // The address comes from int_select_ch, which the combo's TextChanged
                        // sets, with 0 for non-numeric text.
                        data.adress_ch = int_select_ch;
                        data.targetID = SerialTransmit.SelectTarget.TargetMonitor;
                        data.operand1 = 0;
                        data.operand2 = 0;
                        data.operand3 = 0;
                        data.time_out = 60;
                        data.retry = 0;
                        data.message = false;
                        data.bar_start = false;
                        data.bar_stop = false;
                        data.set_data_start = false;
                        data.set_data_stop = false;

                        transmit_write_data = data.commandID;
                        transmit_opernd1_data = data.operand1;
                    }
                    else
                    {
                        WriteCommandClear();
                        return;
                    }

                    break;

                case WRITE_KIND.COMMAND:

                    // A queued command is taken as returned, with its operands, retry count and
                    // sequence flags.
                    data = serial_transmit.GetWriteCommand();

                    transmit_write_data = data.commandID;
                    transmit_opernd1_data = data.operand1;

                    break;
            }

            // Addresses 10–15 become the letters A–F; any other value, including 0–9, is written
            // later in decimal. Example: adress_ch 12 gives transmit_data "C", so the frame starts
            // "@C,".
            switch (data.adress_ch)
            {
                case 10:
                    transmit_data = "A";
                    hex_exchange = true;
                    break;
                case 11:
                    transmit_data = "B";
                    hex_exchange = true;
                    break;
                case 12:
                    transmit_data = "C";
                    hex_exchange = true;
                    break;
                case 13:
                    transmit_data = "D";
                    hex_exchange = true;
                    break;
                case 14:
                    transmit_data = "E";
                    hex_exchange = true;
                    break;
                case 15:
                    transmit_data = "F";
                    hex_exchange = true;
                    break;

                default:
                    transmit_data = "";
                    hex_exchange = false;
                    break;
            }
            //送信データの作成
            if (hex_exchange == true)
            {
                // The operand count in the command table decides how many operands are appended.
                // Example: address 12, target value 1, command text "cmd", operand count 2,
                // operands 5 and 7 give "@C,1,cmd,5,7\r".
                switch (serial_transmit.command_model[(int)data.commandID].operand)
                {
                    case 0:
                        transmit_data = "@" + transmit_data + "," + ((int)data.targetID) + "," +
                        serial_transmit.command_model[(int)data.commandID].command + "\r";
                        break;

                    case 1:
                        transmit_data = "@" + transmit_data + "," + ((int)data.targetID) + "," +
                        serial_transmit.command_model[(int)data.commandID].command + "," + data.operand1 + "\r";
                        break;

                    case 2:
                        transmit_data = "@" + transmit_data + "," + ((int)data.targetID) + "," +
                        serial_transmit.command_model[(int)data.commandID].command + "," + data.operand1 + ","
                        + data.operand2 + "\r";
                        break;

                    case 3:
                        transmit_data = "@" + transmit_data + "," + ((int)data.targetID) + "," +
                        serial_transmit.command_model[(int)data.commandID].command + "," + data.operand1 + ","
                        + data.operand2 + "," + data.operand3 + "\r";
                        break;

                    // For an operand count above 3, this path writes the address in decimal, not
                    // as the letter, and appends no operands.
                    default:
                        transmit_data = "@" + data.adress_ch + "," + ((int)data.targetID) + "," +
                        serial_transmit.command_model[(int)data.commandID].command + "\r";
                        break;
                }
            }
            else
            {
                // Decimal address path. Example: address 3, target value 1, command text "cmd",
                // operand count 0 give "@3,1,cmd\r".
                switch (serial_transmit.command_model[(int)data.commandID].operand)
                {
                    case 0:
                        transmit_data = "@" + data.adress_ch + "," + ((int)data.targetID) + "," +
                        serial_transmit.command_model[(int)data.commandID].command + "\r";
                        break;

                    case 1:
                        transmit_data = "@" + data.adress_ch + "," + ((int)data.targetID) + "," +
                        serial_transmit.command_model[(int)data.commandID].command + "," + data.operand1 + "\r";
                        break;

                    case 2:
                        transmit_data = "@" + data.adress_ch + "," + ((int)data.targetID) + "," +
                        serial_transmit.command_model[(int)data.commandID].command + "," + data.operand1 + ","
                        + data.operand2 + "\r";
                        break;

                    case 3:
                        transmit_data = "@" + data.adress_ch + "," + ((int)data.targetID) + "," +
                        serial_transmit.command_model[(int)data.commandID].command + "," + data.operand1 + ","
                        + data.operand2 + "," + data.operand3 + "\r";
                        break;

                    default:
                        transmit_data = "@" + data.adress_ch + "," + ((int)data.targetID) + "," +
                        serial_transmit.command_model[(int)data.commandID].command + "\r";
                        break;
                }
            }
            //パケットのみの変数なのでただ変数に格納するだけ
            local_timeout = serial_transmit.command_model[(int)data.commandID].timeout;
            // This value is replaced further down whenever the frame is actually written.
            transmit_retry = data.retry;

            //ファンクション用
            transmit_message_data = data.message;
            transmit_bar_stop_data = data.bar_stop;
            // transmit_set_start_data is sticky: once set, later commands with set_data_start
            // false leave it set until WriteCommandClear resets it.
            if (!(transmit_set_start_data))
            {
                transmit_set_start_data = data.set_data_start;
            }
            transmit_set_stop_data = data.set_data_stop;

            // A command that ends a setting sequence while transmit_set_ng_data is set is not
            // sent; the sequence flags are cleared and bar_timer stops.
            if (transmit_set_stop_data && transmit_set_ng_data)
            {
                WriteCommandClear();
                return;
            }

            // While transmit_set_ng_data is set, nothing is written and no timer starts, but the
            // flags above have already been updated.
            if (!(transmit_set_ng_data))
            {
                // From here on, non-retry calls return early until data_sending is cleared. It is
                // set only when a frame goes out, whose reply or timeout clears it again.
                data_sending = true;
                // transmit_ch keeps the address of the frame now in flight.
                transmit_ch = data.adress_ch;
                //送信
                serialPort.DiscardInBuffer();
                serialPort.Write(transmit_data);



                //再送用に格納
                before_transmit_data = transmit_data;
                before_command_data = data.commandID;
                before_timeout_time = local_timeout;
                select_target_data = data.targetID;

                // The retry count depends only on is_loging (7 or 0); the data.retry value stored
                // above does not survive a send.
                if (is_loging)
                {
                    transmit_retry = 7;
                }
                else
                {
                    transmit_retry = 0;
                }
                //タイムアウト時間を指定(引数はms)してタイマースタート
                timeout_timer.Interval = local_timeout;
                this.Invoke(timeout_timer_start);
            }
        }

        /// <summary>
        /// 強制終了時の初期化用メンバー
        /// </summary>
        private void WriteCommandClear()
        {
            // Clears the three setting-sequence flags and stops bar_timer. data_sending and the
            // polling flags are left as they are.
            transmit_set_stop_data = false;
            transmit_set_ng_data = false;
            transmit_set_start_data = false;
            bar_timer.Stop();
        }

        /// <summary>
        /// 受信データを取り込み、1行ごとに受信処理を行う(DataReceivedの代わりにポーリング)
        /// </summary>
        private void serial_receive_timer_Tick(object sender, EventArgs e)
        {
            string data;
            int line_index;

            // A closed port or an empty input buffer makes the tick do nothing.
            if (!serialPort.IsOpen || serialPort.BytesToRead == 0)
            {
                return;
            }
            // 受信処理中はポートを閉じない
            IsNotReading.Reset();
            // The finally sets IsNotReading again even when ReadExisting throws, so anything
            // waiting on that event is released.
            try
            {
                // ReadExisting returns whatever has arrived, which may end mid-line. A partial
                // line stays in receiveBuffer and is completed on a later tick.
                data = serialPort.ReadExisting();
            }
            finally
            {
                IsNotReading.Set();
            }

            // 受信処理のメッセージ表示中に再度取り込まないように止める
            serial_receive_timer.Stop();
            try
            {
                foreach (char c in data)
                {
                    // Characters other than line ends go into the ring of BUFFER_VALUE characters.
                    // The current line always runs from receiveBufferStart up to
                    // receiveBufferIndex.
                    if (c != '\r' && c != '\n')
                    {
                        receiveBuffer[receiveBufferIndex] = c;
                        receiveBufferIndex = (receiveBufferIndex + 1) % BUFFER_VALUE;
                        continue;
                    }
                    // CR、LF、CRLFで1行。空行は捨てる
                    if (receiveBufferIndex != receiveBufferStart)
                    {
                        string line = "";
                        for (int i = receiveBufferStart; i != receiveBufferIndex; i = (i + 1) % BUFFER_VALUE)
                        {
                            line += receiveBuffer[i];
                        }
                        // The slot is captured before the index advances, so RecieveSelect gets
                        // this line's slot. receiveDataLine keeps the last LINE_VALUE lines and
                        // overwrites the oldest.
                        line_index = receiveDataLineIndex;
                        receiveDataLine[line_index] = line;
                        receiveDataLineIndex = (receiveDataLineIndex + 1) % LINE_VALUE;
                        receiveBufferStart = receiveBufferIndex;
                        // Every line is handled as a reply to the command most recently recorded
                        // by WriteCommand, whichever line it is.
                        RecieveSelect(transmit_write_data, transmit_opernd1_data, line_index);
                    }
                }
            }
            finally
            {
                serial_receive_timer.Start();
            }
        }
        /// <summary>
        /// 送信データ保存メンバー、現在は使われていない
        /// </summary>
        /// <param name="data"></param>
        private void AddSendData(string data)
        {
        }
        /// <summary>
        /// 受信データ保存メンバー、現在は使われていない
        /// </summary>
        /// <param name="data"></param>
        private void AddRecievedData(string data)
        {
        }
        /// <summary>
        /// 受信した電圧データの表示と単位付与
        /// </summary>
        /// <param name="ch_data">該当センサーチャンネル</param>
        /// <param name="display_data">受信文字列</param>
        private void SensorDataLabelChenge(int ch_data, string display_data)
        {
            AllEnabedTimingDelegate all_enabed_timing = new AllEnabedTimingDelegate(AllEnabedTiming);
            string display_sensor_str;
            int reserch;
            bool is_sensor = false;

            // Text containing "ER" is shown unchanged in both value sets and all three layouts,
            // and the channel's group boxes turn pink. Other text is parsed into two values.
            if (display_data.IndexOf("ER") >= 0)
            {
                is_sensor = true;

                charging_voltage_display1[ch_data] = display_data;
                charging_voltage_display2[ch_data] = display_data;

                ChargingVoltage_Data1[0, ch_data].Text = charging_voltage_display1[ch_data];
                ChargingVoltage_Data1[1, ch_data].Text = charging_voltage_display1[ch_data];
                ChargingVoltage_Data1[2, ch_data].Text = charging_voltage_display1[ch_data];

                ChargingVoltage_Data2[0, ch_data].Text = charging_voltage_display2[ch_data];
                ChargingVoltage_Data2[1, ch_data].Text = charging_voltage_display2[ch_data];
                ChargingVoltage_Data2[2, ch_data].Text = charging_voltage_display2[ch_data];

                for (int i = 0; i < 3; i++)
                {
                    ChargingVoltage_GroupBox[i, ch_data].BackColor = Color.LightPink;
                }

            }
            else
            {
                // Parsed input paints the channel's three group boxes cyan before the two values
                // are extracted.
                for (int i = 0; i < 3; i++)
                {
                    ChargingVoltage_GroupBox[i, ch_data].BackColor = Color.LightCyan;
                }
                
                // Pass 0 extracts the first value and pass 1 the rest. Example: "05,O1.23,O4.56"
                // drops "05,", leaving "O1.23,O4.56". Pass 0 finds the comma at 5 and takes
                // "1.23", leaving "O4.56". Pass 1 uses the length 5 and takes "4.56".
                for (int i = 0; i < 2; i++)
                {
                    if (i == 0)
                    {
                        reserch = display_data.IndexOf(",");
                        if (reserch > 0)
                        {
                            display_data = display_data.Substring(reserch + 1);
                        }

                        // After the leading field is dropped, this comma marks the end of the
                        // first value; -1 means the remainder holds no second field.
                        reserch = display_data.IndexOf(",");

                    }
                    else
                    {
                        reserch = display_data.Length;
                    }

                    //センサー値が存在するかでスタートフラグを動かしている
                    if (reserch > 0)
                    {
                        // The first character is a marker and is cut off: "O" keeps the digits as
                        // they are, while any other character makes them "ER," plus the digits.
                        if (display_data.Substring(0, 1) == "O")
                        {
                            display_sensor_str = display_data.Substring(1, reserch - 1);
                        }
                        else
                        {
                            display_sensor_str = "ER," + display_data.Substring(1, reserch - 1);
                        }
                    }
                    else
                    {
                        // is_sensor is set only in the "ER" branch above, so on this path an empty
                        // or missing value is shown as still_sensor.
                        if (is_sensor)
                        {
                            if (i == 0)
                            {
                                display_sensor_str = display_data;
                            }
                            else
                            {
                                display_sensor_str = display_data;
                            }
                        }
                        else
                        {
                            display_sensor_str = still_sensor;
                        }
                    }

                    // The marker-free text goes through SensorDataLabelpattern before being
                    // compared with the special texts below.
                    display_sensor_str = SensorDataLabelpattern(display_sensor_str);

                    if (i == 0)
                    {
                        // With reserch at -1 this keeps the whole remainder, so pass 1 then reads
                        // the same text again.
                        display_data = display_data.Substring(reserch + 1);
                    }

                    if (i == 0)
                    {
                        // Over-range texts become display_over_sensor, with minus_sign in front
                        // for the negative one. Text containing minus_sign has its first character
                        // replaced by minus_sign. Only the last branch changes the label colour.
                        if (display_sensor_str == p_over_sensor)
                        {
                            charging_voltage_display1[ch_data] = display_over_sensor;
                        }
                        else if (display_sensor_str == m_over_sensor)
                        {
                            charging_voltage_display1[ch_data] = minus_sign + display_over_sensor;
                        }
                        else if (display_sensor_str == no_sensor)
                        {
                            charging_voltage_display1[ch_data] = display_sensor_str;
                        }
                        else if (display_sensor_str.Contains(minus_sign))//充電電圧測定値が-の場合
                        {
                            charging_voltage_display1[ch_data] = minus_sign + display_sensor_str.Substring(1);
                        }
                        else
                        {
                            charging_voltage_display1[ch_data] = display_sensor_str;

                            // Text containing "E" turns the three labels red, and other plain
                            // values turn them salmon; the special texts above keep the previous
                            // colour.
                            if (display_sensor_str.IndexOf("E") >= 0)
                            {
                                for (int j = 0; j < 3; j++)
                                {
                                    ChargingVoltage_Data1[j, ch_data].BackColor = Color.Red;
                                }
                            }
                            else
                            {
                                for (int j = 0; j < 3; j++)
                                {
                                    ChargingVoltage_Data1[j, ch_data].BackColor = Color.Salmon;
                                }
                            }
                        }

                        ChargingVoltage_Data1[0, ch_data].Text = charging_voltage_display1[ch_data];
                        ChargingVoltage_Data1[1, ch_data].Text = charging_voltage_display1[ch_data];
                        ChargingVoltage_Data1[2, ch_data].Text = charging_voltage_display1[ch_data];
                    }
                    else
                    {
                        if (display_sensor_str == p_over_sensor)
                        {
                            charging_voltage_display2[ch_data] = display_over_sensor;
                        }
                        else if (display_sensor_str == m_over_sensor)
                        {
                            charging_voltage_display2[ch_data] = minus_sign + display_over_sensor;
                        }
                        else if (display_sensor_str == no_sensor)
                        {
                            charging_voltage_display2[ch_data] = display_sensor_str;
                        }
                        else if (display_sensor_str.Contains(minus_sign))//充電電圧測定値が-の場合
                        {
                            charging_voltage_display2[ch_data] = minus_sign + display_sensor_str.Substring(1);

                        }
                        else
                        {
                            charging_voltage_display2[ch_data] = display_sensor_str;

                            if (display_sensor_str.IndexOf("E") >= 0)
                            {
                                for (int j = 0; j < 3; j++)
                                {
                                    ChargingVoltage_Data2[j, ch_data].BackColor = Color.Red;
                                }
                            }
                            else
                            {
                                for (int j = 0; j < 3; j++)
                                {
                                    ChargingVoltage_Data2[j, ch_data].BackColor = Color.Salmon;
                                }
                            }
                        }
                        ChargingVoltage_Data2[0, ch_data].Text = charging_voltage_display2[ch_data];
                        ChargingVoltage_Data2[1, ch_data].Text = charging_voltage_display2[ch_data];
                        ChargingVoltage_Data2[2, ch_data].Text = charging_voltage_display2[ch_data];
                    }
                }
            }
        }

        /// <summary>
        /// ToolStripStatusLabelに時刻を反映させる。
        /// </summary>
        private void status_timeChenge()
        {
            // In this custom format, "/" is replaced by the current culture's date separator, and
            // the time is shown only to the minute.
            status_time.Text = DateTime.Now.ToString("yyyy/MM/dd HH:mm");
        }
        /// <summary>
        /// ToolStripStatusLabelに通信データを反映させる。
        /// </summary>
        private void status_comChenge(string data)
        {
            status_com.Text = data;
        }
        /// <summary>
        /// ToolStripStatusLabelに通信させているポートを反映させる。
        /// </summary>
        private void status_portChenge()
        {
            // Shows serialPort.PortName, so serialPort must already exist when this is called.
            status_port.Text = this.serialPort.PortName;
        }

        /// <summary>
        /// パラメータ有効化メンバー
        /// </summary>
        /// <param name="data">文字列データ</param>
        private void ParameterEnableChange(string data)
        {
            // enable is fixed at false, so every box from 0 to parameter_max_num − 1 is disabled
            // and painted white, and data is not read. The loop runs on the CurrentIndex field,
            // which equals parameter_max_num afterwards.
            for (CurrentIndex = 0; CurrentIndex < parameter_max_num; CurrentIndex++)
            {
                bool enable = false;

                Parameter_GroupBox[CurrentIndex].Enabled = enable;
                if (enable == true)
                {
                    Parameter_GroupBox[CurrentIndex].BackColor = Color.LightCyan;
                }
                else
                {
                    Parameter_GroupBox[CurrentIndex].BackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// USB転送アクセスのTAB用、ポートの状態有無でコントローラー、Wireless割当のEnableをキャンセルする。
        /// </summary>
        /// <param name="data">文字列データ</param>
        private void TabEnableChange(string data)
        {
            // Both entries are set to true, and entry 1 goes back to false whenever the port is
            // closed; data is not read.
            tab_cancel[0] = true;
            tab_cancel[1] = true;

            if (!serialPort.IsOpen)
            {
                tab_cancel[1] = false;
            }
        }

        /// <summary>
        /// モニタ状態検索関数
        /// </summary>
        /// <param name="str_data">受信文字列</param>
        /// <param name="bool_data">有効if</param>
        private void TypeDisplayChange(string str_data, bool bool_data)
        {
            string sabun;


            // The removals assume the list holds four items in the order Non, Four, Eight, All, as
            // the restore branch below rebuilds it. Fewer items make RemoveAt throw.
            if (bool_data == true)
            {
                switch (str_data)
                {
                    case "1":

                        // Example for "1": [Non, Four, Eight, All] → remove 0 → [Four, Eight, All]
                        // → remove 2 → [Four, Eight] → remove 1 → [Four]. "2" leaves [Eight] and
                        // "3" leaves [All] the same way.
                        TypeSelectComboBox.Items.RemoveAt(0);
                        TypeSelectComboBox.Items.RemoveAt(2);
                        TypeSelectComboBox.Items.RemoveAt(1);
                        TypeSelectComboBox.Text = Monitor_Connection_Four;
                        break;

                    case "2":

                        TypeSelectComboBox.Items.RemoveAt(0);
                        TypeSelectComboBox.Items.RemoveAt(2);
                        TypeSelectComboBox.Items.RemoveAt(0);
                        TypeSelectComboBox.Text = Monitor_Connection_Eight;
                        break;

                    case "3":

                        TypeSelectComboBox.Items.RemoveAt(0);
                        TypeSelectComboBox.Items.RemoveAt(1);
                        TypeSelectComboBox.Items.RemoveAt(0);
                        TypeSelectComboBox.Text = Monitor_Connection_All;
                        break;

                    default:
                        break;
                }
            }
            else
            {
                // Only a list cut down to one item is restored. The current text is saved, the
                // four items are appended, the old single item at index 0 is removed, and the text
                // is put back.
                if (TypeSelectComboBox.Items.Count == 1)
                {
                    sabun = TypeSelectComboBox.Text;
                    TypeSelectComboBox.Items.Add(Monitor_Connection_Non);
                    TypeSelectComboBox.Items.Add(Monitor_Connection_Four);

                    TypeSelectComboBox.Items.Add(Monitor_Connection_Eight);

                    TypeSelectComboBox.Items.Add(Monitor_Connection_All);
                    TypeSelectComboBox.Items.RemoveAt(0);
                    TypeSelectComboBox.Text = sabun;
                }
            }
        }


        /// <summary>
        /// コンストラクタ直後に使用される接続否認
        /// </summary>
        /// <param name="str_data"></param>
        private void TypeDisplaySetOnly(string str_data)
        {

            // Only the shown text changes; the items stay as they are. Any value other than "1",
            // "2" or "3" selects Monitor_Connection_Non.
            switch (str_data)
            {
                case "1":
                    this.TypeSelectComboBox.Text = Monitor_Connection_Four;
                    break;

                case "2":
                    this.TypeSelectComboBox.Text = Monitor_Connection_Eight;
                    break;

                case "3":
                    this.TypeSelectComboBox.Text = Monitor_Connection_All;
                    break;

                default:
                    this.TypeSelectComboBox.Text = Monitor_Connection_Non;
                    break;
            }

            TabEnableChange(str_data);
        }

        /// <summary>
        /// tab切り替え文字列付け替え
        /// </summary>
        private void TypeDisplayLanguageChange()
        {
            // The selection is carried across the rebuild by the first character of the shown
            // text. Empty text makes Substring throw.
            string str_data = TypeSelectComboBox.Text.Substring(0, 1);

            // With the port open, the list is expected to hold one item. The fresh string is
            // appended and the old item at index 0 is removed, so exactly one item remains.
            if (this.serialPort.IsOpen)
            {
                switch (str_data)
                {
                    case "1":

                        this.TypeSelectComboBox.Items.Add(Monitor_Connection_Four);
                        TypeSelectComboBox.Items.RemoveAt(0);
                        this.TypeSelectComboBox.Text = Monitor_Connection_Four;

                        break;

                    case "2":

                        this.TypeSelectComboBox.Items.Add(Monitor_Connection_Eight);
                        TypeSelectComboBox.Items.RemoveAt(0);
                        this.TypeSelectComboBox.Text = Monitor_Connection_Eight;
                        break;

                    case "3":

                        this.TypeSelectComboBox.Items.Add(Monitor_Connection_All);
                        TypeSelectComboBox.Items.RemoveAt(0);
                        this.TypeSelectComboBox.Text = Monitor_Connection_All;
                        break;

                    default:

                        this.TypeSelectComboBox.Items.Add(Monitor_Connection_Non);
                        TypeSelectComboBox.Items.RemoveAt(0);
                        this.TypeSelectComboBox.Text = Monitor_Connection_Non;
                        break;
                }
            }
            else
            {
                // The four fresh strings are appended, then index 0 is removed four times. This
                // drops the old entries only if the list held exactly four before.
                this.TypeSelectComboBox.Items.Add(Monitor_Connection_Non);
                this.TypeSelectComboBox.Items.Add(Monitor_Connection_Four);

                this.TypeSelectComboBox.Items.Add(Monitor_Connection_Eight);

                this.TypeSelectComboBox.Items.Add(Monitor_Connection_All);

                TypeSelectComboBox.Items.RemoveAt(0);
                TypeSelectComboBox.Items.RemoveAt(0);
                TypeSelectComboBox.Items.RemoveAt(0);
                TypeSelectComboBox.Items.RemoveAt(0);

                switch (str_data)
                {
                    case "1":
                        this.TypeSelectComboBox.Text = Monitor_Connection_Four;

                        break;

                    case "2":
                        this.TypeSelectComboBox.Text = Monitor_Connection_Eight;
                        break;

                    case "3":
                        this.TypeSelectComboBox.Text = Monitor_Connection_All;
                        break;

                    default:
                        this.TypeSelectComboBox.Text = Monitor_Connection_Non;
                        break;
                }


            }
        }

        /// <summary>
        /// データ表示
        /// </summary>
        /// <param name="display_data"></param>
        private void TypeDisplayTextChange(string display_data)
        {
            int j;
            int count = 0;
            int display_num = 0;
            // Convert.ToInt32 throws on non-numeric text and turns null into 0. 0, or any value
            // above 3, hides every box.
            int number = Convert.ToInt32(display_data);

            // Row i is the layout for number i + 1; every box in the other rows is hidden.
            for (int i = 0; i < 3; i++)
            {
                for (j = 0; j < MonitorMaxNum; j++)
                {
                    // Example: number 1 with the port open and is_layout_check set for channels 1,
                    // 3, 4, 6 and 7 shows 1, 3, 4 and 6. Once count reaches 4, channel 7 and later
                    // ones are hidden, while 0, 2 and 5 keep their previous visibility.
                    if ((number > 0) && (number == i + 1))
                    {
                        // Row 0 shows at most four boxes. With the port closed these are channels
                        // 0–3; with it open, an unchecked channel is skipped without being hidden.
                        if (i == 0 && count < 4)
                        {
                            if (!this.serialPort.IsOpen)
                            {
                                ChargingVoltage_GroupBox[i, j].Visible = true;
                                count++;
                            }
                            else
                            {


                                if (is_layout_check[j])
                                {
                                    ChargingVoltage_GroupBox[i, j].Visible = true;
                                    count++;
                                }
                            }
                        }
                        else if (i == 1 && j < 8)
                        {
                            // Row 1 considers channels 0–7 with no count limit and applies the
                            // same open-port check; boxes from 8 on are hidden.
                            if (!this.serialPort.IsOpen)
                            {
                                ChargingVoltage_GroupBox[i, j].Visible = true;
                                count++;
                            }
                            else
                            {

                                if (is_layout_check[j])
                                {
                                    ChargingVoltage_GroupBox[i, j].Visible = true;
                                    count++;
                                }
                            }
                        }
                        else if (i == 2 && j < MonitorMaxNum)
                        {
                            // Row 2 shows every channel, whatever the port state and
                            // is_layout_check say.
                            ChargingVoltage_GroupBox[i, j].Visible = true;
                            count++;
                        }
                        else
                        {
                            // Reached in row 0 once four boxes are shown, and in row 1 for
                            // channels 8 and above.
                            ChargingVoltage_GroupBox[i, j].Visible = false;
                        }
                    }
                    else
                    {
                        ChargingVoltage_GroupBox[i, j].Visible = false;
                    }
                }
            }
        }

    }
}
