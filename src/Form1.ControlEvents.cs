/*
 * Handles the main form's control events: connecting and disconnecting the serial port from one
 * button, switching the display language, keeping the parameter grid to digits, blocking disabled
 * tabs, and keeping paired channel mode combo boxes and threshold boxes in step. Connecting resets
 * the session flags and counters, opens serialPort, marks ComSetButton.Tag as closed-state, and
 * pushes label and enable changes through delegates run with Invoke. Disconnecting erases queued
 * commands, stops the timers and closes through closer_Closed. Unless an exception occurs, both
 * branches end in port_analyzer, which sets the button caption from the Tag. Changing language
 * while connected first runs that same disconnect path, after a Yes answer.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace MonitorForSensorSupportSoftware
{
    public partial class Form1 : Form
    {
        //[設定/機能]ボタンをクリックにより、[設定/機能]タブに移動
        private void SettingSelectButton_Click(object sender, EventArgs e)
        {
            // Only writes a trace line to the console; this handler itself changes no tab and
            // sends nothing.
            Console.WriteLine("Button1がクリックされました");
        }
        //[モニタ]ボタンをクリックにより、[モニタ]タブに移動
        private void MonitorSelectButton_Click(object sender, EventArgs e)
        {
            // With an open port, a ReadVer request addressed to TargetMonitor is queued through
            // serial_transmit. The zero and false arguments leave the other request fields empty.
            // With a closed port the click does nothing.
            if (serialPort.IsOpen)
            {
                this.serial_transmit.SetWriteData(SerialTransmit.CommandData.ReadVer, 0, SerialTransmit.SelectTarget.TargetMonitor, 0, 0, 0, false, false, false, false, false);
            }
        }
        //[コンフィグ]ボタンをクリックにより、[コンフィグ]タブに移動
        private void ConfigSelectButton_Click(object sender, EventArgs e)
        {
            // Like the settings button, this only writes a trace line to the console.
            Console.WriteLine("Button3がクリックされました");
        }
        //接続ボタンを押したときのイベント
        private void ComSetButton_Click(object sender, EventArgs e)
        {
            // Each delegate wraps a form method so it can be run through this.Invoke. This handler
            // runs on the UI thread, so Invoke runs the method at once and in place, and the steps
            // below keep their written order.
            status_comDelegate status_comDelegate = new status_comDelegate(status_comChenge);
            status_portDelegate status_portDelegate = new status_portDelegate(status_portChenge);
            TabEnableChangeDelegate TabEnableChangeDelegate = new TabEnableChangeDelegate(TabEnableChange);
            TypeDisplayChangeDelegate TypeDisplayChangeDelegate = new TypeDisplayChangeDelegate(TypeDisplayChange);
            AllEnabedTimingDelegate AllEnabedTimingDelegate = new AllEnabedTimingDelegate(AllEnabedTiming);
            TransmitBarChangeDelegate TransmitBarChangeDelegate = new TransmitBarChangeDelegate(TransmitBarChangeData);
            TransmitCheckedEraseDelegate TransmitCheckedEraseDelegate = new TransmitCheckedEraseDelegate(TransmitCheckedErase);
            ConnentMonitorCheckEraseDelegate ConnentMonitorCheckEraseDelegate = new ConnentMonitorCheckEraseDelegate(ConnentMonitorCheckErase);
            ReadPortLabelChengeDelegate ReadPortLabelChengeDelegate = new ReadPortLabelChengeDelegate(ReadPortLabelChenge);
            SerialSendTimerStartDelegate SerialSendTimerStartDelegate = new SerialSendTimerStartDelegate(SerialSendTimerStart);

            //COMポートが選択されていれば、
            if (ComSetComboBox.Text != "")
            {
                // These counters and the NG text are cleared before the IsOpen test, so connecting
                // and disconnecting both reset them. They are left alone only when no port name is
                // selected.
                count_outv_and_cleaning = 0;
                count_error_history = 0;
                ng_data_text = "";

                // Any exception in either branch, most likely from serialPort.Open on a missing or
                // busy port, skips port_analyzer and goes to the catch. The catch shows the error
                // and puts the form back into its closed-port layout.
                try
                {
                    //ポートが開いていなければ、以下の処理を行う
                    if (!(serialPort.IsOpen))
                    {
                        //最初のテーブルのグリッド再設定
                        first_parameter_grid_size = false;
                        //ユーザ動作中
                        user_working = false;
                        //RC,RDO,RDIのモニタのデータ転送中
                        data_sending = false;
                        //NGログの記録セット中
                        transmit_set_ng_data = false;
                        //チャンネル数の初期化
                        transmit_ch = 0;
                        //モニタ表示制御用のchを初期化
                        pv_loop_ch = 0;

                        // From here to the Open call, every session flag is put back to its start
                        // value. A new connection then never inherits a half-finished parameter
                        // write, correction, retry or log cycle from the previous session. These
                        // resets happen before Open, so they stay in effect even if Open throws.
                        outv_next_ng_display = false;

                        init_prm_start = false;

                        write_prm_start = false;

                        init_correction_start = false;

                        next_correction_start = false;

                        end_correction_start = false;

                        write_correction_start = false;

                        read_revision_data_success = false;

                        message_output = false;

                        // Timeout and retry bookkeeping restarts at zero. Of the three monitor
                        // stage flags, only is_rc_start is set, so the RC stage is the one marked
                        // to start.
                        before_timeout_time = 0;
                        now_try_count = 0;
                        is_try_again = false;
                        is_com_close = false;
                        is_rc_start = true;
                        is_rdo_start = false;
                        is_rdi_start = false;

                        // Log cycle counters and log state are cleared, so no log continues across
                        // a reconnect.
                        log_cycle_times = 0;
                        log_cycle_count = 0;
                        is_loging = false;
                        is_log_first = false;

                        is_log_writing = false;

                        int_select_ch = 0;

                        is_try_again = false;

                        //ポートを開く処理をする
                        serialPort.PortName = ComSetComboBox.Text;
                        // SerialPort.Open throws when the name does not match a usable port or the
                        // port is already in use. Control then passes to the catch with the flags
                        // above already reset.
                        serialPort.Open();

                        //接続解除ボタンの表示の設定
                        ComSetButton.Tag = port_close_tag;
                        // The port combo box stays disabled while the port is open, so the name
                        // cannot be changed under an open port. SerialPort also refuses a PortName
                        // change while open.
                        ComSetComboBox.Enabled = false;

                        //フォームの初期設定処理
                        Form1Initilize(false);

                        //[接続状態]ラベルの表示の設定
                        this.Invoke(status_comDelegate, this.TextLabelLanguage[213, set_language]);

                        //[デバイス状態]ラベルの表示の設定
                        this.Invoke(status_portDelegate);

                        // transmit_ch was set to 0 just above, so the read-port label is reset for
                        // channel 0 with empty text.
                        this.Invoke(ReadPortLabelChengeDelegate, transmit_ch, "", true);

                        //接続関係が始まったタイミングの表示の設定
                        this.Invoke(AllEnabedTimingDelegate, CommonData.enaled_timing.timing_port_open, true);

                        // The monitor check runs only after the port is open and the connected UI
                        // state has been applied.
                        this.ConnentMonitorCheck();
                    }
                    //ポートが開いていれば以下の処理を行う
                    else
                    {
                        // Queued commands are erased first, so nothing further is written to the
                        // port while it is being shut down.
                        this.serial_transmit.WriteCommandErase();

                        //タイマの停止
                        timeout_timer.Stop();

                        //SerialCOMポートを閉じる
                        serialPort.DiscardInBuffer();
                        // Both buffers are discarded while the port is still open, before
                        // closer_Closed is called with this click's sender and event args.
                        serialPort.DiscardOutBuffer();
                        this.closer_Closed(sender, e);

                        //接続解除ボタンの表示の設定
                        this.ComSetButton.Tag = port_open_tag;
                        // Re-enabling the combo box together with the open tag lets the user pick
                        // a port again. port_analyzer below reads this tag to choose the button
                        // caption.
                        this.ComSetComboBox.Enabled = true;

                        //[接続状態]ラベルの表示の設定
                       this.Invoke(status_comDelegate, this.TextLabelLanguage[214, set_language]);

                        //常に無効にする項目
                        this.Invoke(TypeDisplayChangeDelegate, this.IonizerType_PortClose, false);
                        // The closed-port type display and tab set are applied, so only the tabs
                        // allowed without a connection stay selectable.
                        this.Invoke(TabEnableChangeDelegate, this.PortCloseTabStay);

                        //[デバイス状態]ラベルの表示の設定
                        this.Invoke(status_portDelegate);

                        //接続関係の終わったタイミングの表示の設定
                        this.Invoke(AllEnabedTimingDelegate, CommonData.enaled_timing.timing_port_close, false);
                        // The bar timer is stopped before the transmit bar is cleared, so the bar
                        // is reset only after its timer has been halted.
                        bar_timer.Stop();
                        this.Invoke(TransmitBarChangeDelegate, false);
                    }

                    // Runs after either branch and reads the Tag just assigned, so the caption
                    // always matches the new state. Example: after a disconnect, the Tag equals
                    // port_open_tag and the caption becomes label 7.
                    this.port_analyzer();
                }
                catch
                {
                    // Failure sequence: the COM-set controls are disabled, the error is shown
                    // (message 12, title 11), then the closed-port layout is applied and the
                    // COM-set controls are enabled again. The timers and queued commands are
                    // cleared last.
                    this.Invoke(AllEnabedTimingDelegate, CommonData.enaled_timing.timing_comset_false, false);
                    MessageBox.Show(this.MessageSelectLanguage[12, set_language], this.MessageSelectLanguage[11, set_language],
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.Invoke(AllEnabedTimingDelegate, CommonData.enaled_timing.timing_port_close, false);
                    this.Invoke(AllEnabedTimingDelegate, CommonData.enaled_timing.timing_comset_true, true);
                    //タイマの停止
                    this.serial_transmit.WriteCommandErase();
                    timeout_timer.Stop();
                    bar_timer.Stop();
                    this.Invoke(TransmitBarChangeDelegate, false);
                }
            }
            //ポートが選択されていなければ、メッセージを表示する
            else
            {
                // With no port name selected, the same disable, message, closed layout and
                // re-enable sequence runs, using message 13. Nothing here touches the port or the
                // timeout timer.
                this.Invoke(AllEnabedTimingDelegate, CommonData.enaled_timing.timing_comset_false, false);
                MessageBox.Show(this.MessageSelectLanguage[13, set_language], this.MessageSelectLanguage[11, set_language],
                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.Invoke(AllEnabedTimingDelegate, CommonData.enaled_timing.timing_port_close, false);
                this.Invoke(AllEnabedTimingDelegate, CommonData.enaled_timing.timing_comset_true, true);
                bar_timer.Stop();
                this.Invoke(TransmitBarChangeDelegate, false);
            }
        }
        //[接続]ボタンにカーソルがある状態でShift+Ctrlで[LanguageSelect]のメニューストリップが可視化
        //[接続]ボタンにカーソルがある状態でShift+Altで[Chinese]のメニュー項目の表示が切り替わる
        private void ComSetButton_KeyUp(object sender, KeyEventArgs e)
        {
            // Shift+Ctrl flips the LanguageSelect menu item between shown and hidden on each key
            // release.
            if (e.Shift&&e.Control)
            {
                if (selectLanguageToolStripMenuItem.Visible)
                {
                    selectLanguageToolStripMenuItem.Visible = false;
                }
                else
                {
                    selectLanguageToolStripMenuItem.Visible = true;
                }
            }
            if (e.Shift && e.Alt)
            {
                // Shift+Alt flips the Chinese item. The current state is read through Available
                // and the new state is written through Visible.
                if (ChineseToolStripMenuItem.Available)
                {
                    ChineseToolStripMenuItem.Visible = false;
                }
                else 
                {
                    ChineseToolStripMenuItem.Visible = true;
                }
            }
        }

        //LanguageSelectのEnglishをクリックすると表示言語が英語になる
        private void EnglishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // English is language index 0 for LanguageChange.
            TransmitCheckedEraseDelegate TransmitCheckedEraseDelegate = new TransmitCheckedEraseDelegate(TransmitCheckedErase);
            ConnentMonitorCheckEraseDelegate ConnentMonitorCheckEraseDelegate = new ConnentMonitorCheckEraseDelegate(ConnentMonitorCheckErase);

            //COMポートに接続されていれば、表示言語変更は中断するようにする
            if (serialPort.IsOpen)
            {
                // Confirmation uses message 26 with title 47. Yes calls ComSetButton_Click, which
                // takes its disconnect branch because the port is open. So the port is closed
                // before the labels change, and the transmit and monitor checks are cleared
                // afterwards. No only unchecks this item and leaves the language as it is.
                if (QuestionConfirm(MessageSelectLanguage[26, set_language], MessageSelectLanguage[47, set_language]) == DialogResult.Yes)
                {
                    this.ComSetButton_Click(sender, e);
                    LanguageChangeDelegate LanguageChangeDelegate = new LanguageChangeDelegate(LanguageChange);
                    TypeDisplayLanguageChangeDelegate TypeDisplayLanguageChangeDelegate = new TypeDisplayLanguageChangeDelegate(TypeDisplayLanguageChange);
                    LanguageChangeDelegate(0);
                    TypeDisplayLanguageChangeDelegate();
                    this.Invoke(TransmitCheckedEraseDelegate);
                    this.Invoke(ConnentMonitorCheckEraseDelegate);
                }
                else
                {
                    EnglishToolStripMenuItem.Checked = false;
                }
            }
            else
            {
                LanguageChangeDelegate LanguageChangeDelegate = new LanguageChangeDelegate(LanguageChange);
                TypeDisplayLanguageChangeDelegate TypeDisplayLanguageChangeDelegate = new TypeDisplayLanguageChangeDelegate(TypeDisplayLanguageChange);
                // With no open port, the language and type display texts change directly and no
                // check marks are cleared.
                LanguageChangeDelegate(0);
                TypeDisplayLanguageChangeDelegate();
            }
        }
        //LanguageSelectのJapaneseをクリックすると表示言語が日本語になる
        private void JapaneseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Japanese is language index 1. The flow is the same as for English: disconnect after
            // confirmation if open, otherwise change at once.
            TransmitCheckedEraseDelegate TransmitCheckedEraseDelegate = new TransmitCheckedEraseDelegate(TransmitCheckedErase);
            ConnentMonitorCheckEraseDelegate ConnentMonitorCheckEraseDelegate = new ConnentMonitorCheckEraseDelegate(ConnentMonitorCheckErase);

            //COMポートに接続されていれば、表示言語変更は中断するようにする
            if (serialPort.IsOpen)
            {
                if (QuestionConfirm(MessageSelectLanguage[26, set_language], MessageSelectLanguage[47, set_language]) == DialogResult.Yes)
                {
                    this.ComSetButton_Click(sender, e);
                    LanguageChangeDelegate LanguageChangeDelegate = new LanguageChangeDelegate(LanguageChange);
                    TypeDisplayLanguageChangeDelegate TypeDisplayLanguageChangeDelegate = new TypeDisplayLanguageChangeDelegate(TypeDisplayLanguageChange);
                    LanguageChangeDelegate(1);
                    TypeDisplayLanguageChangeDelegate();
                    this.Invoke(TransmitCheckedEraseDelegate);
                    this.Invoke(ConnentMonitorCheckEraseDelegate);
                }
                else
                {
                    // A No answer leaves the language and connection untouched and just removes
                    // the check mark.
                    JapaneseToolStripMenuItem.Checked = false;
                }
            }
            else
            {
                LanguageChangeDelegate LanguageChangeDelegate = new LanguageChangeDelegate(LanguageChange);
                TypeDisplayLanguageChangeDelegate TypeDisplayLanguageChangeDelegate = new TypeDisplayLanguageChangeDelegate(TypeDisplayLanguageChange);
                LanguageChangeDelegate(1);
                TypeDisplayLanguageChangeDelegate();
            }
        }
        //LanguageSelectのChineseをクリックすると表示言語が中国語になる
        private void ChineseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Chinese is language index 2, with the same confirm, disconnect, change and clear
            // order as the other two languages.
            TransmitCheckedEraseDelegate TransmitCheckedEraseDelegate = new TransmitCheckedEraseDelegate(TransmitCheckedErase);
            ConnentMonitorCheckEraseDelegate ConnentMonitorCheckEraseDelegate = new ConnentMonitorCheckEraseDelegate(ConnentMonitorCheckErase);

            //COMポートに接続されていれば、表示言語変更は中断するようにする
            if (serialPort.IsOpen)
            {
                if (QuestionConfirm(MessageSelectLanguage[26, set_language], MessageSelectLanguage[47, set_language]) == DialogResult.Yes)
                {
                    this.ComSetButton_Click(sender, e);
                    LanguageChangeDelegate LanguageChangeDelegate = new LanguageChangeDelegate(LanguageChange);
                    TypeDisplayLanguageChangeDelegate TypeDisplayLanguageChangeDelegate = new TypeDisplayLanguageChangeDelegate(TypeDisplayLanguageChange);
                    LanguageChangeDelegate(2);
                    TypeDisplayLanguageChangeDelegate();
                    this.Invoke(TransmitCheckedEraseDelegate);
                    this.Invoke(ConnentMonitorCheckEraseDelegate);
                }
                else
                {
                    // A No answer leaves the language and connection untouched and just removes
                    // the check mark.
                    ChineseToolStripMenuItem.Checked = false;
                }
            }
            else
            {
                LanguageChangeDelegate LanguageChangeDelegate = new LanguageChangeDelegate(LanguageChange);
                TypeDisplayLanguageChangeDelegate TypeDisplayLanguageChangeDelegate = new TypeDisplayLanguageChangeDelegate(TypeDisplayLanguageChange);
                LanguageChangeDelegate(2);
                TypeDisplayLanguageChangeDelegate();
            }
        }
        //パラメータ変更グリッドのE,I,Oのところにアルファベットを入れられないようする
        private void Parameter_Data_KeyPress(object sender, KeyPressEventArgs e)
        {
            //0(0x30)～9(0x39)とBackspace(0x08)以外であれば、入力キャンセル
            if ((e.KeyChar < 0x30 || 0x39 < e.KeyChar) && e.KeyChar != 0x08)
            {
                // Marking the key handled drops the character. Only codes 0x30 to 0x39 and 0x08
                // get through. Example: '7' (0x37) is kept, 'a' (0x61) and '-' (0x2D) are dropped,
                // Backspace (0x08) still deletes. Signs and decimal points can therefore not be
                // typed.
                e.Handled = true;
                return;
            }
        }
        //最初のグリッドのE,I,Oのところは編集時にIMEモードを無効にし、アルファベットを直接入力できないようにする
        private void ParameterGrid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // DataGridView reuses one editing text box for many cells. So the digit filter is
            // first detached and then attached again only for column 1. Without the removal, each
            // edit would add another copy of the handler, or the filter would carry over into
            // other columns. Removing a handler that is not attached has no effect.
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                DataGridView tempDataGridView;
                DataGridViewTextBoxEditingControl tempEditTextBox;
                tempDataGridView = (DataGridView)sender;
                tempEditTextBox = (DataGridViewTextBoxEditingControl)e.Control;

                //KeyPressイベントを削除する
                tempEditTextBox.KeyPress -= new KeyPressEventHandler(this.ParameterGrid_KeyPress);

                //セルにKeyPressイベントハンドラを登録する
                if (tempDataGridView.CurrentCell.ColumnIndex == 1)
                {
                    // With the IME disabled, composed or full-width input cannot go around the
                    // KeyPress filter in column 1.
                    tempEditTextBox.ImeMode = ImeMode.Disable;
                    tempEditTextBox.KeyPress += new KeyPressEventHandler(ParameterGrid_KeyPress);
                }
            }
        }
        //グリッドのKeyPressイベントハンドラ
        private void ParameterGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            //0(0x30)～9(0x39)とBackspace(0x08)以外であれば、入力キャンセル
            if ((e.KeyChar < 0x30 || 0x39 < e.KeyChar) && e.KeyChar != 0x08)
            {
                // Same rule as Parameter_Data_KeyPress: only ASCII digits and Backspace pass. Any
                // other character is dropped by setting Handled.
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Looks up tab_cancel at tabControl.SelectedIndex, and a false entry cancels the tab
        /// change. tab_cancel must therefore have an entry for every tab index, or the lookup
        /// throws.
        /// </summary>
        private void tabControl_Selecting(object sender, TabControlCancelEventArgs e)
        {
            //無効なタブ時のタブ移動は中断
            if (tab_cancel[tabControl.SelectedIndex] == false)
            {
                e.Cancel = true;
            }
        }
        //表示されているタブが切り変わったときの処理
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            LanguageChangeDelegate LanguageChangeDelegate = new LanguageChangeDelegate(LanguageChange);
            ReadPortLabelChengeDelegate ReadPortLabelChengeDelegate = new ReadPortLabelChengeDelegate(ReadPortLabelChenge);
            MonitorTimerOnOffDelegate MonitorTimerOnOffDelegate = new MonitorTimerOnOffDelegate(MonitorTimerOnOff);
            ConfirmMonitorTimerOnOffDelegate ConfirmMonitorTimerOnOffDelegate = new ConfirmMonitorTimerOnOffDelegate(ConfirmMonitorTimerOnOff);

            // Entering tab 0 re-runs Parameter_Data_TextChanged, so the distance and time groups
            // match the current parameter value. On every tab change, confirm_monitor_timer is
            // then started.
            if (tabControl.SelectedIndex == 0)
            {
                Parameter_Data_TextChanged(sender,e);
            }
            confirm_monitor_timer.Start();
        }
        //タイプが変わったときの処理
        private void TypeSelectComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            ParameterEnableChangeDelegate ParameterEnableChangeDelegate = new ParameterEnableChangeDelegate(ParameterEnableChange);
            TabEnableChangeDelegate TabEnableChangeDelegate = new TabEnableChangeDelegate(TabEnableChange);
            TypeDisplayTextChangeDelegate TypeDisplayTextChangeDelegate = new TypeDisplayTextChangeDelegate(TypeDisplayTextChange);

            // The first character of the combo text is used as the type number. Example: text
            // "2xxxx" gives "2". The text must not be empty, because Substring(0, 1) throws on an
            // empty string.
            string tempTypeNumString = TypeSelectComboBox.Text.Substring(0, 1);

            // The same one-character type string drives parameter enabling, tab enabling and the
            // type text, in that order.
            this.Invoke(ParameterEnableChangeDelegate, tempTypeNumString);
            this.Invoke(TabEnableChangeDelegate, tempTypeNumString);
            this.Invoke(TypeDisplayTextChangeDelegate, tempTypeNumString);
        }
        //モニタするチャンネルコンボボックスのテキスト変更時
        private void ConnentMonitorCheckComboBox_TextChanged(object sender, EventArgs e)
        {
            // The raw text is kept in string_select_ch, and the parsed number in int_select_ch.
            string_select_ch = ConnentMonitorCheckComboBox.Text;

            try
            {
                // Convert.ToInt32 throws on empty or non-numeric text and on values outside int
                // range. Each of these falls back to 0. Example: "3" gives 3, "abc" or "" gives 0.
                int_select_ch = Convert.ToInt32(string_select_ch);
            }
            catch
            {
                int_select_ch = 0;
            }
        }
        //接続ボタンの文字を入れ替える処理
        public void port_analyzer()
        {
            // The button font is rebuilt at 9 pt Regular in the current language's font on every
            // call, so a language change also updates the caption font.
            ComSetButton.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9F, System.Drawing.FontStyle.Regular);

            string tag = System.Convert.ToString(ComSetButton.Tag);
            string port_tag = port_open_tag;

            // The comparison ignores case. A Tag equal to port_open_tag means the port is closed
            // and gives caption label 7. Any other Tag, including null, which Convert.ToString
            // turns into an empty string, gives label 8.
            if (string.Compare(tag, port_tag, true) == 0)
            {
                ComSetButton.Text = this.TextLabelLanguage[7, set_language];
            }
            else
            {
                ComSetButton.Text = this.TextLabelLanguage[8, set_language];
            }
        }
        //COMポートを安全に閉じる処理
        private void ComClosed()
        {
            // The buffers are discarded first. WaitOne then blocks until IsNotReading is
            // signalled, so the port is not closed in the middle of a read.
            if (serialPort.IsOpen)
            {
                serialPort.DiscardInBuffer();
                serialPort.DiscardOutBuffer();
                IsNotReading.WaitOne();
            }

            // IsOpen is tested again after the first wait, and the handle is awaited once more
            // right before Close.
            if (serialPort.IsOpen)
            {
                IsNotReading.WaitOne();
                serialPort.Close();
            }
        }

        //機種によってパラメータの項目の有効と無効を切り替える処理
        private void Parameter_Data_TextChanged(object sender, EventArgs e)
        {
            // The distance and time groups are switched only while the parameter receive button is
            // visible.
            if (ParameterReceiveButton.Visible == true)
            {
                // Only the exact text "1" shows the time groups and hides the distance groups. Any
                // other value, such as "0", "" or " 1", shows the distance groups instead.
                if (Parameter_Data[distance_or_time_prmno_i].Text == "1")
                {
                    Parameter_GroupBox[control_ionizer_distance_prmno_i].Visible = false;
                    Parameter_GroupBox[control_jadgement_distance_prmno_i].Visible = false;

                    Parameter_GroupBox[control_ionizer_time_prmno_i].Visible = true;
                    Parameter_GroupBox[control_jadgement_time_prmno_i].Visible = true;
                }
                else
                {
                    Parameter_GroupBox[control_ionizer_distance_prmno_i].Visible = true;
                    Parameter_GroupBox[control_jadgement_distance_prmno_i].Visible = true;

                    Parameter_GroupBox[control_ionizer_time_prmno_i].Visible = false;
                    Parameter_GroupBox[control_jadgement_time_prmno_i].Visible = false;
                }
            }
        }

        //入力できる項目によってそれ以外の項目を変更する処理（epu1,pusair）１ｃｈ

        private void ParameterCh1Cp1ComboBox_TextChanged(object sender, EventArgs e)
        {
            // The first matching marker decides, checked in this order: easy H/L, easy I, then
            // easy O. For an easy mode, Cp2 is given the same text unless it already has that
            // marker, and the easy group replaces the normal group. Assigning Cp2.Text runs Cp2's
            // own handler. That handler finds the marker already in Cp1 and does not copy back, so
            // the pair settles after one exchange.
            if (ParameterCh1Cp1ComboBox.Text.IndexOf(e_h_l_mode_jadge_string) >= 0)
            {
                if (ParameterCh1Cp2ComboBox.Text.IndexOf(e_h_l_mode_jadge_string) < 0)
                {
                    ParameterCh1Cp2ComboBox.Text = ParameterCh1Cp1ComboBox.Text;
                }
                this.NormalModeCh1GroupBox.Visible = false;
                this.EasyModeCh1GroupBox.Visible = true;
            }
            else if (ParameterCh1Cp1ComboBox.Text.IndexOf(e_i_mode_jadge_string) >= 0)
            {
                if (ParameterCh1Cp2ComboBox.Text.IndexOf(e_i_mode_jadge_string) < 0)
                {
                    ParameterCh1Cp2ComboBox.Text = ParameterCh1Cp1ComboBox.Text;
                }
                this.NormalModeCh1GroupBox.Visible = false;
                this.EasyModeCh1GroupBox.Visible = true;
            }
            else if (ParameterCh1Cp1ComboBox.Text.IndexOf(e_o_mode_jadge_string) >= 0)
            {
                if (ParameterCh1Cp2ComboBox.Text.IndexOf(e_o_mode_jadge_string) < 0)
                {
                    ParameterCh1Cp2ComboBox.Text = ParameterCh1Cp1ComboBox.Text;
                }
                this.NormalModeCh1GroupBox.Visible = false;
                this.EasyModeCh1GroupBox.Visible = true;
            }
            else
            {
                // In normal mode, a Cp2 still holding an easy marker is reset to label 75 with
                // both of its groups disabled. When this assignment changes the text, Cp2's
                // handler runs first, so the two Enabled = false lines after it override whatever
                // that handler set.
                if (ParameterCh1Cp2ComboBox.Text.IndexOf(e_mode_jadge_string) >= 0)
                {
                    ParameterCh1Cp2ComboBox.Text = this.TextLabelLanguage[75, common_data.GetLanguage()];
                    NormalModeCh1Cp2HGroupBox.Enabled = false;
                    NormalModeCh1Cp2LGroupBox.Enabled = false;
                }
                this.EasyModeCh1GroupBox.Visible = false;
                this.NormalModeCh1GroupBox.Visible = true;

                if (ParameterCh1Cp1ComboBox.Text.IndexOf(n_h_mode_jadge_string) >= 0)
                {
                    NormalModeCh1Cp1HGroupBox.Enabled = true;
                    NormalModeCh1Cp1LGroupBox.Enabled = false;
                }
                else if (ParameterCh1Cp1ComboBox.Text.IndexOf(n_l_mode_jadge_string) >= 0)
                {
                    NormalModeCh1Cp1HGroupBox.Enabled = false;
                    NormalModeCh1Cp1LGroupBox.Enabled = true;
                }
                else if (ParameterCh1Cp1ComboBox.Text.IndexOf(n_i_mode_jadge_string) >= 0 || ParameterCh1Cp1ComboBox.Text.IndexOf(n_o_mode_jadge_string) >= 0)
                {
                    NormalModeCh1Cp1HGroupBox.Enabled = true;
                    NormalModeCh1Cp1LGroupBox.Enabled = true;
                }
                else
                {
                    NormalModeCh1Cp1HGroupBox.Enabled = false;
                    NormalModeCh1Cp1LGroupBox.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Mirror of the Cp1 handler with the roles swapped. An easy marker in Cp2 is copied to
        /// Cp1. In normal mode, Cp1 is reset from an easy mode, and Cp2's own H/L groups are
        /// enabled by marker.
        /// </summary>
        private void ParameterCh1Cp2ComboBox_TextChanged(object sender, EventArgs e)
        {
            if (ParameterCh1Cp2ComboBox.Text.IndexOf(e_h_l_mode_jadge_string) >= 0)
            {
                if (ParameterCh1Cp1ComboBox.Text.IndexOf(e_h_l_mode_jadge_string) < 0)
                {
                    ParameterCh1Cp1ComboBox.Text = ParameterCh1Cp2ComboBox.Text;
                }
                this.NormalModeCh1GroupBox.Visible = false;
                this.EasyModeCh1GroupBox.Visible = true;
            }
            else if (ParameterCh1Cp2ComboBox.Text.IndexOf(e_i_mode_jadge_string) >= 0)
            {
                if (ParameterCh1Cp1ComboBox.Text.IndexOf(e_i_mode_jadge_string) < 0)
                {
                    ParameterCh1Cp1ComboBox.Text = ParameterCh1Cp2ComboBox.Text;
                }
                this.NormalModeCh1GroupBox.Visible = false;
                this.EasyModeCh1GroupBox.Visible = true;
            }
            else if (ParameterCh1Cp2ComboBox.Text.IndexOf(e_o_mode_jadge_string) >= 0)
            {
                if (ParameterCh1Cp1ComboBox.Text.IndexOf(e_o_mode_jadge_string) < 0)
                {
                    ParameterCh1Cp1ComboBox.Text = ParameterCh1Cp2ComboBox.Text;
                }
                this.NormalModeCh1GroupBox.Visible = false;
                this.EasyModeCh1GroupBox.Visible = true;
            }
            else
            {
                // In normal mode, a Cp1 still in an easy mode is reset to label 75 and its groups
                // are disabled after Cp1's own handler has run.
                if (ParameterCh1Cp1ComboBox.Text.IndexOf(e_mode_jadge_string) >= 0)
                {
                    ParameterCh1Cp1ComboBox.Text = this.TextLabelLanguage[75, common_data.GetLanguage()];
                    NormalModeCh1Cp1HGroupBox.Enabled = false;
                    NormalModeCh1Cp1LGroupBox.Enabled = false;
                }
                this.EasyModeCh1GroupBox.Visible = false;
                this.NormalModeCh1GroupBox.Visible = true;

                if (ParameterCh1Cp2ComboBox.Text.IndexOf(n_h_mode_jadge_string) >= 0)
                {
                    NormalModeCh1Cp2HGroupBox.Enabled = true;
                    NormalModeCh1Cp2LGroupBox.Enabled = false;
                }
                else if (ParameterCh1Cp2ComboBox.Text.IndexOf(n_l_mode_jadge_string) >= 0)
                {
                    NormalModeCh1Cp2HGroupBox.Enabled = false;
                    NormalModeCh1Cp2LGroupBox.Enabled = true;
                }
                else if (ParameterCh1Cp2ComboBox.Text.IndexOf(n_i_mode_jadge_string) >= 0 || ParameterCh1Cp2ComboBox.Text.IndexOf(n_o_mode_jadge_string) >= 0)
                {
                    NormalModeCh1Cp2HGroupBox.Enabled = true;
                    NormalModeCh1Cp2LGroupBox.Enabled = true;
                }
                else
                {
                    NormalModeCh1Cp2HGroupBox.Enabled = false;
                    NormalModeCh1Cp2LGroupBox.Enabled = false;
                }
            }
        }
        //入力できる項目によってそれ以外の項目を変更する処理（epu1,pusair）２ｃｈ

        private void ParameterCh2Cp1ComboBox_TextChanged(object sender, EventArgs e)
        {
            // Channel 2 copy of the Cp1 rules, acting on the Ch2 combo boxes and group boxes only.
            // Channel 1 controls are never touched here.
            if (ParameterCh2Cp1ComboBox.Text.IndexOf(e_h_l_mode_jadge_string) >= 0)
            {
                if (ParameterCh2Cp2ComboBox.Text.IndexOf(e_h_l_mode_jadge_string) < 0)
                {
                    ParameterCh2Cp2ComboBox.Text = ParameterCh2Cp1ComboBox.Text;
                }
                this.NormalModeCh2GroupBox.Visible = false;
                this.EasyModeCh2GroupBox.Visible = true;
            }
            else if (ParameterCh2Cp1ComboBox.Text.IndexOf(e_i_mode_jadge_string) >= 0)
            {
                if (ParameterCh2Cp2ComboBox.Text.IndexOf(e_i_mode_jadge_string) < 0)
                {
                    ParameterCh2Cp2ComboBox.Text = ParameterCh2Cp1ComboBox.Text;
                }
                this.NormalModeCh2GroupBox.Visible = false;
                this.EasyModeCh2GroupBox.Visible = true;
            }
            else if (ParameterCh2Cp1ComboBox.Text.IndexOf(e_o_mode_jadge_string) >= 0)
            {
                if (ParameterCh2Cp2ComboBox.Text.IndexOf(e_o_mode_jadge_string) < 0)
                {
                    ParameterCh2Cp2ComboBox.Text = ParameterCh2Cp1ComboBox.Text;
                }
                this.NormalModeCh2GroupBox.Visible = false;
                this.EasyModeCh2GroupBox.Visible = true;
            }
            else
            {
                // In normal mode, a Ch2 Cp2 still holding an easy marker is reset to label 75 and
                // its groups are disabled after its handler has run.
                if (ParameterCh2Cp2ComboBox.Text.IndexOf(e_mode_jadge_string) >= 0)
                {
                    ParameterCh2Cp2ComboBox.Text = this.TextLabelLanguage[75, common_data.GetLanguage()];
                    NormalModeCh2Cp2HGroupBox.Enabled = false;
                    NormalModeCh2Cp2LGroupBox.Enabled = false;
                }
                this.EasyModeCh2GroupBox.Visible = false;
                this.NormalModeCh2GroupBox.Visible = true;

                if (ParameterCh2Cp1ComboBox.Text.IndexOf(n_h_mode_jadge_string) >= 0)
                {
                    NormalModeCh2Cp1HGroupBox.Enabled = true;
                    NormalModeCh2Cp1LGroupBox.Enabled = false;
                }
                else if (ParameterCh2Cp1ComboBox.Text.IndexOf(n_l_mode_jadge_string) >= 0)
                {
                    NormalModeCh2Cp1HGroupBox.Enabled = false;
                    NormalModeCh2Cp1LGroupBox.Enabled = true;
                }
                else if (ParameterCh2Cp1ComboBox.Text.IndexOf(n_i_mode_jadge_string) >= 0 || ParameterCh2Cp1ComboBox.Text.IndexOf(n_o_mode_jadge_string) >= 0)
                {
                    NormalModeCh2Cp1HGroupBox.Enabled = true;
                    NormalModeCh2Cp1LGroupBox.Enabled = true;
                }
                else
                {
                    NormalModeCh2Cp1HGroupBox.Enabled = false;
                    NormalModeCh2Cp1LGroupBox.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Channel 2 mirror of the Cp2 handler. Easy markers are copied to Ch2 Cp1. In normal mode,
        /// Ch2 Cp1 is reset from an easy mode and Ch2 Cp2's groups are enabled by marker.
        /// </summary>
        private void ParameterCh2Cp2ComboBox_TextChanged(object sender, EventArgs e)
        {
            if (ParameterCh2Cp2ComboBox.Text.IndexOf(e_h_l_mode_jadge_string) >= 0)
            {
                if (ParameterCh2Cp1ComboBox.Text.IndexOf(e_h_l_mode_jadge_string) < 0)
                {
                    ParameterCh2Cp1ComboBox.Text = ParameterCh2Cp2ComboBox.Text;
                }
                this.NormalModeCh2GroupBox.Visible = false;
                this.EasyModeCh2GroupBox.Visible = true;
            }
            else if (ParameterCh2Cp2ComboBox.Text.IndexOf(e_i_mode_jadge_string) >= 0)
            {
                if (ParameterCh2Cp1ComboBox.Text.IndexOf(e_i_mode_jadge_string) < 0)
                {
                    ParameterCh2Cp1ComboBox.Text = ParameterCh2Cp2ComboBox.Text;
                }
                this.NormalModeCh2GroupBox.Visible = false;
                this.EasyModeCh2GroupBox.Visible = true;
            }
            else if (ParameterCh2Cp2ComboBox.Text.IndexOf(e_o_mode_jadge_string) >= 0)
            {
                if (ParameterCh2Cp1ComboBox.Text.IndexOf(e_o_mode_jadge_string) < 0)
                {
                    ParameterCh2Cp1ComboBox.Text = ParameterCh2Cp2ComboBox.Text;
                }
                this.NormalModeCh2GroupBox.Visible = false;
                this.EasyModeCh2GroupBox.Visible = true;
            }
            else
            {
                // In normal mode, a Ch2 Cp1 still in an easy mode is reset to label 75 and its
                // groups are disabled after its handler has run.
                if (ParameterCh2Cp1ComboBox.Text.IndexOf(e_mode_jadge_string) >= 0)
                {
                    ParameterCh2Cp1ComboBox.Text = this.TextLabelLanguage[75, common_data.GetLanguage()];
                    NormalModeCh2Cp1HGroupBox.Enabled = false;
                    NormalModeCh2Cp1LGroupBox.Enabled = false;
                }
                this.EasyModeCh2GroupBox.Visible = false;
                this.NormalModeCh2GroupBox.Visible = true;

                if (ParameterCh2Cp2ComboBox.Text.IndexOf(n_h_mode_jadge_string) >= 0)
                {
                    NormalModeCh2Cp2HGroupBox.Enabled = true;
                    NormalModeCh2Cp2LGroupBox.Enabled = false;
                }
                else if (ParameterCh2Cp2ComboBox.Text.IndexOf(n_l_mode_jadge_string) >= 0)
                {
                    NormalModeCh2Cp2HGroupBox.Enabled = false;
                    NormalModeCh2Cp2LGroupBox.Enabled = true;
                }
                else if (ParameterCh2Cp2ComboBox.Text.IndexOf(n_i_mode_jadge_string) >= 0 || ParameterCh2Cp2ComboBox.Text.IndexOf(n_o_mode_jadge_string) >= 0)
                {
                    NormalModeCh2Cp2HGroupBox.Enabled = true;
                    NormalModeCh2Cp2LGroupBox.Enabled = true;
                }
                else
                {
                    NormalModeCh2Cp2HGroupBox.Enabled = false;
                    NormalModeCh2Cp2LGroupBox.Enabled = false;
                }
            }
        }

        //Hの閾値とHYSの値によって、Easyの閾値と値を変更する処理
        private void NormalModeCh1Cp1HThresholdTextBox_TextChanged(object sender, EventArgs e)
        {
            // The easy fields are updated only while the normal group is shown. Changes made while
            // the easy view is shown therefore do not feed back into them.
            if (this.NormalModeCh1GroupBox.Visible)
            {
                try
                {
                    // The easy threshold gets the absolute value of the normal H threshold.
                    // Example: "-15" gives "15". Text that fails to convert, such as "", "-",
                    // values outside int range, or "-2147483648" (where Math.Abs overflows), lands
                    // in the catch and is copied unchanged.
                    int negative_tempdate1 = Math.Abs(Convert.ToInt32(this.NormalModeCh1Cp1HThresholdTextBox.Text));

                    this.EasyModeCh1Cp1ThresholdTextBox.Text = Convert.ToString(negative_tempdate1);
                }
                catch
                {
                    this.EasyModeCh1Cp1ThresholdTextBox.Text = this.NormalModeCh1Cp1HThresholdTextBox.Text;
                }
                // The hysteresis is copied as text, with no conversion.
                this.EasyModeCh1Cp1HysTextBox.Text = this.NormalModeCh1Cp1HHysTextBox.Text;
            }
        }

        private void NormalModeCh1Cp1HHysTextBox_TextChanged(object sender, EventArgs e)
        {
            if (this.NormalModeCh1GroupBox.Visible)
            {
                try
                {
                    // The hysteresis handler recomputes both easy fields the same way the
                    // threshold handler does, so editing either normal box keeps the easy
                    // threshold and hysteresis in step.
                    int negative_tempdate1 = Math.Abs(Convert.ToInt32(this.NormalModeCh1Cp1HThresholdTextBox.Text));

                    this.EasyModeCh1Cp1ThresholdTextBox.Text = Convert.ToString(negative_tempdate1);
                }
                catch
                {
                    this.EasyModeCh1Cp1ThresholdTextBox.Text = this.NormalModeCh1Cp1HThresholdTextBox.Text;
                }
                this.EasyModeCh1Cp1HysTextBox.Text = this.NormalModeCh1Cp1HHysTextBox.Text;
            }
        }
    
        //Hの閾値とHYSの値によって、Easyの閾値と値を変更する処理
        private void NormalModeCh2Cp1HThresholdTextBox_TextChanged(object sender, EventArgs e)
        {
            // Channel 2 version of the threshold sync. It acts only while the Ch2 normal group is
            // visible and uses the absolute value, falling back to the raw text.
            if(this.NormalModeCh2GroupBox.Visible)
            {
                try
                {
                    // Example: "-8" gives "8". Non-numeric or out-of-range text is copied
                    // unchanged through the catch.
                    int negative_tempdate1 = Math.Abs(Convert.ToInt32(this.NormalModeCh2Cp1HThresholdTextBox.Text));

                    this.EasyModeCh2Cp1ThresholdTextBox.Text = Convert.ToString(negative_tempdate1);
                }
                catch
                {
                    this.EasyModeCh2Cp1ThresholdTextBox.Text = this.NormalModeCh2Cp1HThresholdTextBox.Text;
                }
                // The Ch2 hysteresis is copied to the easy field as text, with no conversion.
                this.EasyModeCh2Cp1HysTextBox.Text = this.NormalModeCh2Cp1HHysTextBox.Text;
            }
        }
    }
}
