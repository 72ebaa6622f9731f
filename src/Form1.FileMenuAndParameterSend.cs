/*
 * Saves the displayed parameter values to a comma-separated file and loads such a file back into
 * the display. It asks whether to save before opening a file or closing the form. It also
 * registers serial write or read commands for one parameter group at a time. The saved file is a
 * title row followed by four blocks: the selected monitor_up entries, every monitor_cp entry, and
 * the selected information entries once for Ch1 and once for Ch2. The open handler finds the block
 * boundaries by recounting the same selection flags, so saving and opening must see the same
 * flags. Send and receive handlers reset init_prm_start and write_prm_start and register commands
 * through serial_transmit; on success the builders disable the UI for sending, show the transmit
 * bar and start bar_timer. CurrentIndex is a form field that save_action and every command builder
 * here use as their loop index, and it is left at parameter_max_num afterwards.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Linq;

namespace MonitorForSensorSupportSoftware
{
    public partial class Form1 : Form
    {

//【17.08.31】******↓
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
//デリゲートの定義
            TypeDisplaySetOnlyDelegate TypeDisplaySetOnlyDelegatefunction = new TypeDisplaySetOnlyDelegate(TypeDisplaySetOnly);
            ParameterReceiveDataDelegate ParameterReceiveDataDelegatefunction = new ParameterReceiveDataDelegate(ParameterReceiveData);
            MonitorParameterReceiveDataDelegate MonitorParameterReceiveDataDelegatefunction = new MonitorParameterReceiveDataDelegate(MonitorParameterReceiveData);
            // cnt first counts the lines read from the file, then is reused as the number of
            // selected monitor_up entries, which is the row count of the first data block.
            Int32 cnt;
            // cnt2 counts the information entries whose selectdisplayenable is true; both the Ch1
            // block and the Ch2 block have this many rows.
            Int32 cnt2 = 0;
            Int32 datalength1, datalength2, datalength1_2;
            //文字列配列の初期化
            string[] fields = new string[parameter_max_num * 4];
            // Row 0 of fields2 holds the first column (the parameter number) of each file line and
            // row 1 holds the second column (the value), indexed by line; the capacity is the
            // title row plus four blocks of parameter_max_num lines.
            string[,] fields2 = new string[2, parameter_max_num * 4 + 1];

            // The first question only confirms opening; any answer but Yes leaves the display
            // unchanged.
            DialogResult OpenConfirm = MessageBox.Show(MessageSelectLanguage[(int)MessageBoxFileMessage.VALUE_OPEN_1, set_language],
                                                        MessageSelectLanguage[(int)MessageBoxFileMessage.VALUE_OPEN_0, set_language],
                                                        MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            if (OpenConfirm == DialogResult.Yes)
            {
                // Yes saves the current values first, but the result of save_action is ignored, so
                // a cancelled or failed save still goes on to open a file; Cancel stops here
                // without opening anything.
                DialogResult FileSaveConfirm = MessageBox.Show(MessageSelectLanguage[(int)MessageBoxFileMessage.VALUE_SAVE_1, set_language],
                                            MessageSelectLanguage[(int)MessageBoxFileMessage.VALUE_SAVE_0, set_language],
                                            MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
                if (FileSaveConfirm == DialogResult.Yes)
                {
                    save_action();
                }
                if (FileSaveConfirm == DialogResult.Yes || FileSaveConfirm == DialogResult.No)
                {
                    // The dialog, the reading and the applying of values all sit in this try, so
                    // any exception, including a non-numeric parameter number in Convert.ToInt32
                    // or a failure inside a receive handler, shows the open error message.
                    try
                    {
                        OpenFileDialog ofd = new OpenFileDialog();
                        //はじめに表示されるフォルダを指定する
                        ofd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                        //[ファイルの種類]ボックスの文字列を指定する
                        ofd.Filter = TextLabelLanguage[(int)TextLabelStrings.VALUE_FILESAVE_2, set_language];
                        //ダイアログボックスのタイトルを指定する
                        ofd.Title = TextLabelLanguage[(int)TextLabelStrings.VALUE_FILESAVE_3, set_language];
                        //ダイアログボックスを閉じる前に現在のディレクトリを復元するようにする
                        ofd.RestoreDirectory = true;
                        //存在しないパスが指定されたとき警告を表示する
                        //デフォルトでTrueなので指定する必要はない
                        ofd.CheckPathExists = true;

                        //ダイアログを表示する
                        if (ofd.ShowDialog() == DialogResult.OK)
                        {
                            // The whole file is read into fields2 before any value is applied, so
                            // a line that fails while reading stops the open before the display
                            // has changed.
                            using (System.IO.StreamReader sr = new System.IO.StreamReader(ofd.FileName))
                            {
                                cnt = 0;
                                while (!sr.EndOfStream)
                                {
                                    string line = sr.ReadLine();
                                    //カンマ区切りで分割して配列に格納する
                                    fields = line.Split(',');
                                    // A line with no comma makes fields[1] throw. More than
                                    // parameter_max_num * 4 + 1 lines, the title row and four full
                                    // blocks, overruns fields2. Both cases end in the catch below
                                    // with the open error message.
                                    fields2[0, cnt] = fields[0];
                                    // Only the first two columns are kept; a saved row such as
                                    // "16,250," splits into three fields, and its empty third
                                    // field is dropped.
                                    fields2[1, cnt] = fields[1];
                                    cnt++;
                                }
                            }
                            // The monitor_cp block always has parameter_max_num rows, because
                            // save_action writes every index of that group, not only the selected
                            // ones.
                            datalength1 = parameter_max_num;
                            cnt = 0;
                            cnt2 = 0;
                            // The block sizes come from the selection flags as they are now, not
                            // from the file; if the flags changed after the file was saved, rows
                            // are handed to the wrong block.
                            for (int i = 0; i < parameter_max_num; i++)
                            {
                                if (parameter.monitor_up_information[i].selectdisplayenable == true)
                                {
                                    cnt++;
                                }
                                if (parameter.information[i].selectdisplayenable == true)
                                {
                                    cnt2++;
                                }
                            }
                            // Only the first column of the first line is compared with
                            // SaveDataCsvTitle; the time stamp that save_action writes in the
                            // second column is not checked. Example with parameter_max_num 3, cnt
                            // 2 and cnt2 1: row 0 is the title, rows 1–2 are monitor values, rows
                            // 3–5 are main Ch1, row 6 is sensor Ch1 and row 7 is sensor Ch2.
                            if (fields2[0, 0] == SaveDataCsvTitle)
                            {
//メイン画面パラメータ読み込み
                                for (int i = 1; i < 1 + cnt; i++)
                                {
                                    // The handler is called on the UI thread, so Invoke runs it
                                    // synchronously. The saved value gets an "OK," prefix, so a
                                    // row "16,250," is passed as parameter number 16 and the text
                                    // "OK,250".
                                    this.Invoke(MonitorParameterReceiveDataDelegatefunction, new Object[] { Convert.ToInt32(fields2[0, i]), "OK," + fields2[1, i] });
                                }
//メインCh1パラメータ読み込み
                                for (int i = 1 + cnt; i < 1 + cnt + datalength1; i++)
                                {
                                    // The second block goes to ParameterReceiveData with the
                                    // monitor target, one call per row.
                                    this.Invoke(ParameterReceiveDataDelegatefunction, new Object[] { SerialTransmit.SelectTarget.TargetMonitor, Convert.ToInt32(fields2[0, i]), "OK," + fields2[1, i] });
                                }
//サブCh1パラメータ読み込み
                                for (int i = 1 + cnt + datalength1; i < 1 + cnt + datalength1 + cnt2; i++)
                                {
                                    // The third block holds cnt2 rows and goes to the first sensor
                                    // target.
                                    this.Invoke(ParameterReceiveDataDelegatefunction, new Object[] { SerialTransmit.SelectTarget.TargetSensor1, Convert.ToInt32(fields2[0, i]), "OK," + fields2[1, i] });
                                }
//サブCh2パラメータ読み込み
                                for (int i = 1 + cnt + datalength1 + cnt2; i < 1 + cnt + datalength1 + cnt2 + cnt2; i++)
                                {
                                    // The fourth block uses the same cnt2 count as the third,
                                    // because save_action writes both sensor blocks from the same
                                    // information flags.
                                    this.Invoke(ParameterReceiveDataDelegatefunction, new Object[] { SerialTransmit.SelectTarget.TargetSensor2, Convert.ToInt32(fields2[0, i]), "OK," + fields2[1, i] });
                                }

                                MessageBox.Show(MessageSelectLanguage[10, set_language],
                                                MessageSelectLanguage[(int)MessageBoxFileMessage.VALUE_OPEN_0, set_language],
                                                MessageBoxButtons.OK, MessageBoxIcon.None);
                            }
                            else
                            {
                                // A file whose first cell is not the title shows the same error
                                // message as a failed read.
                                MessageBox.Show(MessageSelectLanguage[(int)MessageBoxFileMessage.VALUE_OPEN_2, set_language],
                                                MessageSelectLanguage[(int)MessageBoxFileMessage.VALUE_OPEN_0, set_language],
                                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                    catch (Exception)  //ファイル表示中にエラー発生
                    {
                        ParameterGrid.Enabled = true;
                        //ファイル読み込みエラー発生時
                        MessageBox.Show(MessageSelectLanguage[(int)MessageBoxFileMessage.VALUE_OPEN_2, set_language],
                                        MessageSelectLanguage[(int)MessageBoxFileMessage.VALUE_OPEN_0, set_language],
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// The save menu asks for confirmation only; the true or false result of save_action is not
        /// used here.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult ConnectConfirm = MessageBox.Show(MessageSelectLanguage[(int)MessageBoxFileMessage.VALUE_SAVE_1, set_language],
                MessageSelectLanguage[(int)MessageBoxFileMessage.VALUE_SAVE_0, set_language], MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            if (ConnectConfirm == DialogResult.Yes)
            {
                save_action();
            }
        }

        /// <summary>
        /// Returns true only after the whole file is written and closed. It returns false when the
        /// dialog is cancelled or when opening or writing the file throws. form_closing passes this
        /// result on, so a cancelled or failed save keeps the form open.
        /// </summary>
        private bool save_action()
        {
            SaveFileDialog sfd = new SaveFileDialog();
            //はじめのファイル名を指定する
            //はじめに「ファイル名」で表示される文字列を指定する
            sfd.FileName = dialog_file_data + ConnentMonitorCheckComboBox.Text;
            //はじめに表示されるフォルダを指定する
            sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            //[ファイルの種類]に表示される選択肢を指定する
            sfd.Filter = TextLabelLanguage[(int)TextLabelStrings.VALUE_FILESAVE_0, set_language];

            //[ファイルの種類]ではじめに選択されるものを指定する
            sfd.FilterIndex = 1;
            //タイトルを設定する
            sfd.Title = TextLabelLanguage[(int)TextLabelStrings.VALUE_FILESAVE_1, set_language];
            //ダイアログボックスを閉じる前に現在のディレクトリを復元するようにする
            sfd.RestoreDirectory = true;
            //既に存在するファイル名を指定したとき警告する
            //既定値でTrueなので指定する必要はない
            sfd.OverwritePrompt = true;
            //存在しないパスが指定されたとき警告を表示する
            //既定値でTrueなので指定する必要はない
            sfd.CheckPathExists = true;
            //ダイアログを表示する
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                //ファイル名末尾に拡張子がついていない場合は付与（"ファイル名"と"ファイル名.csv"はほぼ同一であるため）
                if (sfd.FileName.Length < 4)
                {
                    // A name shorter than four characters cannot hold a four-character suffix, so
                    // filter_csv1 is added without checking.
                    sfd.FileName += filter_csv1;
                }
                else
                {
                    // The last four characters are compared with the two accepted suffixes using
                    // ordinal, case-sensitive string inequality; a name ending in neither gets
                    // filter_csv1 appended.
                    if (sfd.FileName.Substring(sfd.FileName.Length - 4, 4) != filter_csv1 && sfd.FileName.Substring(sfd.FileName.Length - 4, 4) != filter_csv2)
                    {
                        sfd.FileName += filter_csv1;
                    }
                }

                // sr is declared outside the try so that the catch can close a file that was
                // opened but failed while being written.
                System.IO.StreamWriter sr = null;

                //ファイルにデータをCSV形式で書き込むための文字列配列
                string[] fields = new string[2];

                // The writer is created inside this try, so a file that cannot be opened shows the
                // save error too.
                try
                {
                    //書き込むファイルを開く
                    sr = new System.IO.StreamWriter(sfd.FileName);
                    // The title row holds SaveDataCsvTitle, the status_time text and a trailing
                    // comma; the open handler checks only the first of these columns.
                    sr.WriteLine(SaveDataCsvTitle + "," + status_time.Text + ",");
                    // parameter_max_num is refreshed from the parameter table before the loops
                    // run, and the open handler later uses the same field to size its arrays and
                    // its second block.
                    parameter_max_num = parameter.GetParameterMaxNum();

                    // The first block writes the selected monitor_up entries, with each value
                    // taken from the Monitor2Parameter_Data control at the same index.
                    for (CurrentIndex = 0; CurrentIndex < parameter_max_num; CurrentIndex++)
                    {
                        if (parameter.monitor_up_information[CurrentIndex].selectdisplayenable == true)
                        {
                            fields[0] = Convert.ToString(parameter.monitor_up_information[CurrentIndex].prmno);
                            fields[1] = Monitor2Parameter_Data[CurrentIndex].Text;
                            // Each row is "number,value," with a trailing comma, for example
                            // "16,250,".
                            string returnData = string.Join(",", fields) + ",";
                            sr.WriteLine(returnData);
                        }
                    }
                    // The second block writes one row for every index whether or not it is
                    // selected, which gives the fixed block length that the open handler relies
                    // on.
                    for (CurrentIndex = 0; CurrentIndex < parameter_max_num; CurrentIndex++)
                    {
                        fields[0] = Convert.ToString(parameter.monitor_cp_information[CurrentIndex].prmno);
                        // The value is chosen by parameter number: numbers 16–23 read the Ch1
                        // threshold and hysteresis text boxes, and numbers 32–39 read the Ch2
                        // ones.
                        switch (parameter.monitor_cp_information[CurrentIndex].prmno)
                        {
                            case (int)SerialTransmit.PrmNo.prmNo16:
                                fields[1] = NormalModeCh1Cp1HThresholdTextBox.Text;
                                break;
                            case (int)SerialTransmit.PrmNo.prmNo17:
                                fields[1] = NormalModeCh1Cp2HThresholdTextBox.Text;
                                break;
                            case (int)SerialTransmit.PrmNo.prmNo18:
                                fields[1] = NormalModeCh1Cp1LThresholdTextBox.Text;
                                break;
                            case (int)SerialTransmit.PrmNo.prmNo19:
                                fields[1] = NormalModeCh1Cp2LThresholdTextBox.Text;
                                break;
                            case (int)SerialTransmit.PrmNo.prmNo20:
                                fields[1] = NormalModeCh1Cp1HHysTextBox.Text;
                                break;
                            case (int)SerialTransmit.PrmNo.prmNo21:
                                fields[1] = NormalModeCh1Cp2HHysTextBox.Text;
                                break;
                            case (int)SerialTransmit.PrmNo.prmNo22:
                                fields[1] = NormalModeCh1Cp1LHysTextBox.Text;
                                break;
                            case (int)SerialTransmit.PrmNo.prmNo23:
                                fields[1] = NormalModeCh1Cp2LHysTextBox.Text;
                                break;
                            case (int)SerialTransmit.PrmNo.prmNo32:
                                fields[1] = NormalModeCh2Cp1HThresholdTextBox.Text;
                                break;
                            case (int)SerialTransmit.PrmNo.prmNo33:
                                fields[1] = NormalModeCh2Cp2HThresholdTextBox.Text;
                                break;
                            case (int)SerialTransmit.PrmNo.prmNo34:
                                fields[1] = NormalModeCh2Cp1LThresholdTextBox.Text;
                                break;
                            case (int)SerialTransmit.PrmNo.prmNo35:
                                fields[1] = NormalModeCh2Cp2LThresholdTextBox.Text;
                                break;
                            case (int)SerialTransmit.PrmNo.prmNo36:
                                fields[1] = NormalModeCh2Cp1HHysTextBox.Text;
                                break;
                            case (int)SerialTransmit.PrmNo.prmNo37:
                                fields[1] = NormalModeCh2Cp2HHysTextBox.Text;
                                break;
                            case (int)SerialTransmit.PrmNo.prmNo38:
                                fields[1] = NormalModeCh2Cp1LHysTextBox.Text;
                                break;
                            case (int)SerialTransmit.PrmNo.prmNo39:
                                fields[1] = NormalModeCh2Cp2LHysTextBox.Text;
                                break;
                            case (int)SerialTransmit.PrmNo.prmNo24:
                            case (int)SerialTransmit.PrmNo.prmNo25:
                            case (int)SerialTransmit.PrmNo.prmNo40:
                            case (int)SerialTransmit.PrmNo.prmNo41:
                                // These four numbers are saved as the integer returned by
                                // MonitorParameterModeStrToInt for that parameter number, not as
                                // the text shown.
                                fields[1] = Convert.ToString(MonitorParameterModeStrToInt(parameter.monitor_cp_information[CurrentIndex].prmno));
                                break;
                            default:
                                // Any other parameter number is written with "**" as its value, so
                                // the row count still equals parameter_max_num.
                                fields[1] = "**";
                                break;
                        }
                        string returnData = string.Join(",", fields) + ",";
                        sr.WriteLine(returnData);
                    }
                    // The third block writes the selected information entries with values from the
                    // OtherCh1Parameter_Data controls.
                    for (CurrentIndex = 0; CurrentIndex < parameter_max_num; CurrentIndex++)
                    {
                        if (parameter.information[CurrentIndex].selectdisplayenable == true)
                        {
                            fields[0] = Convert.ToString(parameter.information[CurrentIndex].prmno);
                            fields[1] = OtherCh1Parameter_Data[CurrentIndex].Text;
                            string returnData = string.Join(",", fields) + ",";
                            sr.WriteLine(returnData);
                        }
                    }
                    // The fourth block uses the same selection flags as the third, with values
                    // from the OtherCh2Parameter_Data controls, so both blocks always have the
                    // same number of rows.
                    for (CurrentIndex = 0; CurrentIndex < parameter_max_num; CurrentIndex++)
                    {
                        if (parameter.information[CurrentIndex].selectdisplayenable == true)
                        {
                            fields[0] = Convert.ToString(parameter.information[CurrentIndex].prmno);
                            fields[1] = OtherCh2Parameter_Data[CurrentIndex].Text;
                            string returnData = string.Join(",", fields) + ",";
                            sr.WriteLine(returnData);
                        }
                    }
                    //ファイルを閉じる
                    sr.Close();

                    //ここで保存完了の表示をいれる
                    //「ファイルの保存が完了しました。」
                    MessageBox.Show(MessageSelectLanguage[(int)MessageBoxFileMessage.VALUE_SAVE_3, set_language],
                                    MessageSelectLanguage[(int)MessageBoxFileMessage.VALUE_SAVE_0, set_language],
                                    MessageBoxButtons.OK, MessageBoxIcon.None);
                }
                catch
                {
                    // sr is still null if the StreamWriter constructor threw, so it is closed only
                    // when it exists; the partly written file is left on disk.
                    if (sr != null) sr.Close();
                    //ここで保存エラーの表示をいれる
                    MessageBox.Show(MessageSelectLanguage[(int)MessageBoxFileMessage.VALUE_SAVE_2, set_language], 
                                    MessageSelectLanguage[(int)MessageBoxFileMessage.VALUE_SAVE_0, set_language],
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            else
            {
                return false;
            }
            // This line is reached only after the success message, so true always means the file
            // was written and closed.
            return true;
        }
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The port is closed before the form starts closing, so nothing is read while the save
            // question is shown.
            if (serialPort.IsOpen == true)
            {
                // is_com_close is set before waiting, and Form1_FormClosing uses it to tell that
                // this path closed the port.
                is_com_close = true;                       //【17.08.28】
                // WaitOne blocks the UI thread until IsNotReading is signalled, and only then is
                // the port closed.
                IsNotReading.WaitOne();     //【17.09.01】
                serialPort.Close();         //【17.09.01】
            }
            // Close raises FormClosing, where the save question can still cancel the exit.
            Close();
        }

        /// <summary>
        /// This runs for every close request, whether it comes from the exit menu or from the
        /// window frame; the save question is asked each time.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            ComClosedDelegate ComClosedDelegatefunction = new ComClosedDelegate(ComClosed);

            // A false result means the user chose Cancel, or chose Yes and the save was cancelled
            // or failed.
            if (form_closing() == false)
            {
                e.Cancel = true;

                // Only the exit menu sets is_com_close. A cancelled close therefore reopens the
                // port only when that path shut it; closing from the window frame never closed it.
                // A reply timeout while the port was shut stopped the sending, so it starts again.
                if (is_com_close == true)   //【17.08.28】
                {
                    serialPort.Open();      //【17.08.28】
                    is_com_close = false;   //【17.08.28】
                    SerialSendTimerStart();
                }
            }
            else
            {
                // ComClosed is called only when the close goes ahead, through Invoke on the UI
                // thread.
                this.Invoke(ComClosedDelegatefunction);
            }
        }

        /// <summary>
        /// Yes returns the result of save_action, so the form closes only if the file was written.
        /// No closes without saving, and Cancel, including closing the message box itself, keeps
        /// the form open.
        /// </summary>
        private bool form_closing()
        {
            DialogResult CloseConfirm = MessageBox.Show(MessageSelectLanguage[(int)MessageBoxFileMessage.VALUE_SAVE_1, set_language],
                                MessageSelectLanguage[(int)MessageBoxFileMessage.VALUE_SAVE_0, set_language], MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
            if (CloseConfirm == DialogResult.Yes)
            {
                return save_action();
            }
            else if (CloseConfirm == DialogResult.No)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
//【17.08.31】******↑

        private void monitor_timer_Tick(object sender, EventArgs e)
        {
            // kaisuu counts loop passes; because it is raised before the test, the loop body runs
            // at most 17 times, enough to come back to the starting channel.
            Int32 kaisuu = 0;
            
            // Nothing moves while a retry is pending or while the port is closed.
            if (is_try_again == false)
            {
//モニタ中ならば
                if (serialPort.IsOpen == true)
                {
                    // Moves pv_loop_ch round-robin over 16 channels, stopping just after the first
                    // channel whose isget_charging_voltage flag is true. For example, starting at
                    // 15 with channel 15 false and channel 0 true: channel 15 is checked, the
                    // index wraps to 0, channel 0 matches, and pv_loop_ch ends at 1.
                    do
                    {
//自動更新
                        if (pv_loop_ch >= 16)
                        {
                            pv_loop_ch = 0;
                        }
                        kaisuu++;
                        if (isget_charging_voltage[pv_loop_ch] == true)
                        {
                            pv_loop_ch++;
                            break;
                        }
                        pv_loop_ch++;
                    } while (kaisuu <= 16);
                }
            }
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter moves focus like Tab only on the tab at index 1; other tabs are unaffected.
        /// </summary>
        private void Form1_KeyUp(object sender, KeyEventArgs e)
        {
            if (tabControl.SelectedIndex == 1)      //パラメータ詳細設定画面のみ
            {
                // Shift with Enter passes false to ProcessTabKey and moves focus backward.
                if (e.KeyCode == Keys.Return && !e.Handled)
                {
                    // フォーカスを次のコントロール（ない場合は先頭）へ
                    this.ProcessTabKey(!e.Shift);
                    // ビープ音を消す（これは付けなくていいかもしれませんが一応）
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Writes the monitor_cp group. This happens only after a Yes answer while the port is
        /// open; otherwise nothing is registered.
        /// </summary>
        private void ParameterSendButton_Click(object sender, EventArgs e)
        {
            if (QuestionConfirm(MessageSelectLanguage[(int)CommonMessages.QUESTION_COMMON_0, set_language], MessageSelectLanguage[(int)MessageBoxWriteParameterQuestion.VALUE_WRITE_1, set_language]) == DialogResult.Yes)
            {
                if (serialPort.IsOpen == true)
                {
                    // The receive buttons clear write_prm_start instead, so this pair of flags
                    // tells a write run from a read run.
                    init_prm_start = false;       //【17.09.01】
                    write_prm_start = true;       //【17.09.01】
                    // WriteCommandErase runs before the new list is built; the builders call it
                    // again when they meet an invalid value.
                    serial_transmit.WriteCommandErase();    //【17.09.01】
                    ParameterSendCommandSend(PARAMETER_RANGE_KIND.Monitor);
                }
            }
        }

        /// <summary>
        /// Writes the monitor_up group through MonitorParameterSendCommandSend, which uses the
        /// SetMonitorParameter command.
        /// </summary>
        private void Monitor2ParameterSendButton_Click(object sender, EventArgs e)
        {
            if (QuestionConfirm(MessageSelectLanguage[(int)CommonMessages.QUESTION_COMMON_0, set_language], MessageSelectLanguage[(int)MessageBoxWriteParameterQuestion.VALUE_WRITE_1, set_language]) == DialogResult.Yes)
            {
                if (serialPort.IsOpen == true)
                {
                    init_prm_start = false;       //【17.09.01】
                    write_prm_start = true;       //【17.09.01】
                    serial_transmit.WriteCommandErase();    //【17.09.25】
                    MonitorParameterSendCommandSend(PARAMETER_RANGE_KIND.Monitor);
                }
            }
        }

        /// <summary>
        /// Writes the information group to the first sensor target using the Ch1 value controls.
        /// </summary>
        private void OtherCh1ParameterSendButton_Click(object sender, EventArgs e)
        {
            if (QuestionConfirm(MessageSelectLanguage[(int)CommonMessages.QUESTION_COMMON_0, set_language], MessageSelectLanguage[(int)MessageBoxWriteParameterQuestion.VALUE_WRITE_1, set_language]) == DialogResult.Yes)
            {
                if (serialPort.IsOpen == true)
                {
                    init_prm_start = false;       //【17.09.01】
                    write_prm_start = true;       //【17.09.01】
                    serial_transmit.WriteCommandErase();    //【17.09.01】
                    ParameterSendCommandSend(PARAMETER_RANGE_KIND.Sensor1);
                }
            }
        }

        /// <summary>
        /// Writes the information group to the second sensor target using the Ch2 value controls.
        /// </summary>
        private void OtherCh2ParameterSendButton_Click(object sender, EventArgs e)
        {
            if (QuestionConfirm(MessageSelectLanguage[(int)CommonMessages.QUESTION_COMMON_0, set_language], MessageSelectLanguage[(int)MessageBoxWriteParameterQuestion.VALUE_WRITE_1, set_language]) == DialogResult.Yes)
            {
                if (serialPort.IsOpen == true)
                {
                    init_prm_start = false;       //【17.09.01】
                    write_prm_start = true;       //【17.09.01】
                    serial_transmit.WriteCommandErase();    //【17.09.01】
                    ParameterSendCommandSend(PARAMETER_RANGE_KIND.Sensor2);
                }
            }
        }

        /// <summary>
        /// The detail grid write does not call WriteCommandErase before building, unlike the other
        /// send buttons.
        /// </summary>
        private void DetailParameterSendButton_Click(object sender, EventArgs e)
        {
            if (QuestionConfirm(MessageSelectLanguage[(int)CommonMessages.QUESTION_COMMON_0, set_language], MessageSelectLanguage[(int)MessageBoxWriteParameterQuestion.VALUE_WRITE_1, set_language]) == DialogResult.Yes)
            {
                if (serialPort.IsOpen == true)
                {
                    init_prm_start = false;       //【17.09.01】
                    write_prm_start = true;       //【17.09.01】
                    ParameterSendCommandSend(PARAMETER_RANGE_KIND.Detail);
                }
            }
        }

        //パラメータ書き込みコマンド送信処理
        private void ParameterSendCommandSend(PARAMETER_RANGE_KIND enum_data)
        {
            // Registers one SetParameter write per enabled entry of the chosen group, then starts
            // the send UI. If any value is invalid, it erases what was registered and shows an
            // error instead. Monitor reads the monitor_cp selection flags, Normal, Sensor1 and
            // Sensor2 read the information selection flags, and Detail reads information
            // alldisplayenable.
            TransmitBarChangeDelegate TransmitBarChangeDelegatefunction = new TransmitBarChangeDelegate(TransmitBarChangeData);
            AllEnabedTimingDelegate AllEnabedTimingDelegatefunction = new AllEnabedTimingDelegate(AllEnabedTiming);
            // e_data is changed only by the Monitor, Normal, Sensor1 and Sensor2 branches, so
            // Detail keeps the monitor target.
            SerialTransmit.SelectTarget e_data = SerialTransmit.SelectTarget.TargetMonitor;
            String[] fields = new string[7];
            String[] fields2 = new string[7];
            String[] fields3 = new string[7];
            // e ends as the index of the last enabled entry and stays 0 when no entry is enabled.
            Int32 e = 0;
            bool flag;//【17.09.04】     10→1
            // wrong_flag is set by an empty detail grid cell or by any exception while building;
            // either case stops the loop and skips the send.
            bool wrong_flag = false;
            Int32 mode_num = 0;
            Int32 sub;
            Int32 cnt = 0;//【17.09.04】　追加
            bool first_flag = false;
            bool last_flag = false;
            bool all_first_flag = false;
            bool all_last_flag = false;

            //最終送信要素番号調査
            for (CurrentIndex = 0; CurrentIndex < parameter_max_num; CurrentIndex++)
            {
                switch (enum_data)
                {
                    case PARAMETER_RANGE_KIND.Monitor:
                        flag = parameter.monitor_cp_information[CurrentIndex].selectdisplayenable;
                        break;
                    case PARAMETER_RANGE_KIND.Normal:
                    case PARAMETER_RANGE_KIND.Sensor1:
                    case PARAMETER_RANGE_KIND.Sensor2:
                        flag = parameter.information[CurrentIndex].selectdisplayenable;
                        break;
                    case PARAMETER_RANGE_KIND.Detail:
                        flag = parameter.information[CurrentIndex].alldisplayenable;//【17.09.12】
                        break;
                    default:
                        flag = parameter.information[CurrentIndex].selectdisplayenable;
                        break;
                }
                if (flag == true)
                {
                    e = CurrentIndex;//最終送信位置：i
                }
            }

            //送信数設定
            sub = 0;
            // Second pass, for the same example: index 2 is sent with first_flag and
            // all_first_flag true, index 5 with no flags, and index 7 with last_flag true.
            // all_last_flag stays false for every write in this method.
            for (CurrentIndex = 0; CurrentIndex < parameter_max_num; CurrentIndex++)
            {
                try
                {
                    switch (enum_data)
                    {
                        case PARAMETER_RANGE_KIND.Monitor:
                            flag = parameter.monitor_cp_information[CurrentIndex].selectdisplayenable;
                            break;
                        case PARAMETER_RANGE_KIND.Normal:
                        case PARAMETER_RANGE_KIND.Sensor1:
                        case PARAMETER_RANGE_KIND.Sensor2:
                            flag = parameter.information[CurrentIndex].selectdisplayenable;
                            break;
                        case PARAMETER_RANGE_KIND.Detail:
                            flag = parameter.information[CurrentIndex].alldisplayenable;//【17.09.12】
                            break;
                        default:
                            flag = parameter.information[CurrentIndex].selectdisplayenable;
                            break;
                    }
                    // The first flags are cleared on every pass, so only the first enabled entry
                    // carries them; last_flag is never cleared, but it is set only at e, which is
                    // the final enabled index.
                    first_flag = false;
                    all_first_flag = false;
                    if (flag == true)
                    {
                        if (cnt == 0)//【17.09.04】 追加
                        {
                            first_flag = true;//最初の送信数：1
                            all_first_flag = true;
                        }
                        cnt++;//【17.09.04】追加
                        if (CurrentIndex == e)
                        {
                            last_flag = true;//最終送信位置：i
                        }
                        switch (enum_data)
                        {
                            case PARAMETER_RANGE_KIND.Monitor:
                                e_data = SerialTransmit.SelectTarget.TargetMonitor;
                                // Entries marked input_moji are sent as the integer from
                                // MonitorParameterModeStrToInt. The others are parsed from the
                                // matching threshold or hysteresis text box, and non-numeric text
                                // throws into the catch.
                                if (parameter.monitor_cp_information[CurrentIndex].input_moji == true)//文字として入力できるところ
                                {
                                    mode_num = MonitorParameterModeStrToInt(parameter.monitor_cp_information[CurrentIndex].prmno);
                                }
                                else
                                {
                                    switch (parameter.monitor_cp_information[CurrentIndex].prmno)
                                    {
                                        case (int)SerialTransmit.PrmNo.prmNo16:
                                            mode_num = System.Convert.ToInt32(NormalModeCh1Cp1HThresholdTextBox.Text);
                                            break;
                                        case (int)SerialTransmit.PrmNo.prmNo17:
                                            mode_num = System.Convert.ToInt32(NormalModeCh1Cp2HThresholdTextBox.Text);
                                            break;
                                        case (int)SerialTransmit.PrmNo.prmNo18:
                                            mode_num = System.Convert.ToInt32(NormalModeCh1Cp1LThresholdTextBox.Text);
                                            break;
                                        case (int)SerialTransmit.PrmNo.prmNo19:
                                            mode_num = System.Convert.ToInt32(NormalModeCh1Cp2LThresholdTextBox.Text);
                                            break;
                                        case (int)SerialTransmit.PrmNo.prmNo20:
                                            mode_num = System.Convert.ToInt32(NormalModeCh1Cp1HHysTextBox.Text);
                                            break;
                                        case (int)SerialTransmit.PrmNo.prmNo21:
                                            mode_num = System.Convert.ToInt32(NormalModeCh1Cp2HHysTextBox.Text);
                                            break;
                                        case (int)SerialTransmit.PrmNo.prmNo22:
                                            mode_num = System.Convert.ToInt32(NormalModeCh1Cp1LHysTextBox.Text);
                                            break;
                                        case (int)SerialTransmit.PrmNo.prmNo23:
                                            mode_num = System.Convert.ToInt32(NormalModeCh1Cp2LHysTextBox.Text);
                                            break;
                                        case (int)SerialTransmit.PrmNo.prmNo32:
                                            mode_num = System.Convert.ToInt32(NormalModeCh2Cp1HThresholdTextBox.Text);
                                            break;
                                        case (int)SerialTransmit.PrmNo.prmNo33:
                                            mode_num = System.Convert.ToInt32(NormalModeCh2Cp2HThresholdTextBox.Text);
                                            break;
                                        case (int)SerialTransmit.PrmNo.prmNo34:
                                            mode_num = System.Convert.ToInt32(NormalModeCh2Cp1LThresholdTextBox.Text);
                                            break;
                                        case (int)SerialTransmit.PrmNo.prmNo35:
                                            mode_num = System.Convert.ToInt32(NormalModeCh2Cp2LThresholdTextBox.Text);
                                            break;
                                        case (int)SerialTransmit.PrmNo.prmNo36:
                                            mode_num = System.Convert.ToInt32(NormalModeCh2Cp1HHysTextBox.Text);
                                            break;
                                        case (int)SerialTransmit.PrmNo.prmNo37:
                                            mode_num = System.Convert.ToInt32(NormalModeCh2Cp2HHysTextBox.Text);
                                            break;
                                        case (int)SerialTransmit.PrmNo.prmNo38:
                                            mode_num = System.Convert.ToInt32(NormalModeCh2Cp1LHysTextBox.Text);
                                            break;
                                        case (int)SerialTransmit.PrmNo.prmNo39:
                                            mode_num = System.Convert.ToInt32(NormalModeCh2Cp2LHysTextBox.Text);
                                            break;
                                    }
                                }
                                break;
                            case PARAMETER_RANGE_KIND.Normal:
                            case PARAMETER_RANGE_KIND.Sensor1:
                                // Normal shares the Sensor1 path: values come from the Ch1
                                // controls and go to the first sensor target.
                                mode_num = System.Convert.ToInt32(OtherCh1Parameter_Data[CurrentIndex].Text);
                                e_data = SerialTransmit.SelectTarget.TargetSensor1;
                                break;
                            case PARAMETER_RANGE_KIND.Sensor2:
                                mode_num = System.Convert.ToInt32(OtherCh2Parameter_Data[CurrentIndex].Text);
                                e_data = SerialTransmit.SelectTarget.TargetSensor2;
                                break;
                            case PARAMETER_RANGE_KIND.Detail:
                                // Grid row sub is used rather than CurrentIndex, because sub
                                // counts only enabled entries; with alldisplayenable true at
                                // indices 2 and 5, those read rows 0 and 1. This check also
                                // catches a null cell, since Convert.ToString gives "" for null
                                // while Convert.ToInt32 gives 0 without throwing.
                                if (System.Convert.ToString(ParameterGrid.Rows[sub].Cells[1].Value) == "")
                                {
                                    wrong_flag = true;
                                }
                                // A non-empty cell that is not a number makes Convert.ToInt32
                                // throw into the catch.
                                mode_num = System.Convert.ToInt32(ParameterGrid.Rows[sub].Cells[1].Value);
                                break;
                            default:
                                mode_num = System.Convert.ToInt32(Parameter_Data[CurrentIndex].Text);
                                break;
                        }
                        switch (enum_data)
                        {
                            case PARAMETER_RANGE_KIND.Monitor:
                                if (wrong_flag == false)//【17.10.02】
                                {
                                    // The register call passes the value in mode_num, a fixed 1,
                                    // the position flags, and false as the last argument, so no
                                    // write here sets that final flag.
                                    serial_transmit.SetWriteData(SerialTransmit.CommandData.SetParameter, int_select_ch, (SerialTransmit.SelectTarget)e_data, parameter.monitor_cp_information[CurrentIndex].prmno, mode_num, 1, last_flag, first_flag, all_last_flag, all_first_flag, false);
                                }
                                break;
                            case PARAMETER_RANGE_KIND.Normal:
                            case PARAMETER_RANGE_KIND.Sensor1:
                            case PARAMETER_RANGE_KIND.Sensor2:
                            case PARAMETER_RANGE_KIND.Detail:
                                if (wrong_flag == false)// 【17.10.02】
                                {
                                    // These kinds take the parameter number from information
                                    // rather than monitor_cp_information.
                                    serial_transmit.SetWriteData(SerialTransmit.CommandData.SetParameter, int_select_ch, (SerialTransmit.SelectTarget)e_data, parameter.information[CurrentIndex].prmno, mode_num, 1, last_flag, first_flag, all_last_flag, all_first_flag, false);
                                }
                                break;
                            default:
                                if (wrong_flag == false)
                                {
                                    serial_transmit.SetWriteData(SerialTransmit.CommandData.SetParameter, int_select_ch, (SerialTransmit.SelectTarget)e_data, parameter.monitor_cp_information[CurrentIndex].prmno, mode_num, 1, last_flag, first_flag, all_last_flag, all_first_flag, false);
                                }
                                break;
                        }
                        // sub counts enabled entries only, which keeps it in step with the detail
                        // grid rows.
                        sub++;
                    }
                }
                catch//例外処理
                {
                    // Any conversion failure, including a value outside the Int32 range, lands
                    // here. Writes queued for earlier entries are dropped below.
                    wrong_flag = true;//保存されているデータが計算に適していない型である
                    // Breaking here skips the wrong_flag check below; the error handling after the
                    // loop runs the same way in both cases.
                    break;
                }
                // Reached after an empty detail cell: that entry was not registered, and the loop
                // stops.
                if (wrong_flag == true)//エラーが見つかったら送信を始めずに終了
                {
                    break;
                }
            }

            // Error path: registered writes are erased, and the UI is set to the comset-false
            // state while the message is shown and restored to comset-true afterwards.
            if (wrong_flag == true)//【17.09.04】
            {
                serial_transmit.WriteCommandErase();
                AllEnabedTimingDelegate td1 = new AllEnabedTimingDelegate(AllEnabedTiming);
                this.Invoke(td1, new Object[] { CommonData.enaled_timing.timing_comset_false, false });
                MessageBox.Show(MessageSelectLanguage[39, set_language],
                                MessageSelectLanguage[37, set_language],
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                AllEnabedTimingDelegate td2 = new AllEnabedTimingDelegate(AllEnabedTiming);
                this.Invoke(td2, new Object[] { CommonData.enaled_timing.timing_comset_true, true });
            }
            else
            {
                //送信開始
                AllEnabedTimingDelegate td1 = new AllEnabedTimingDelegate(AllEnabedTiming);
                // Success path: the UI is switched to the send-start state, the transmit bar is
                // shown and bar_timer is started; this method itself only registers writes.
                this.Invoke(td1, new Object[] { CommonData.enaled_timing.timing_send_start, false });
                TransmitBarChangeDelegate td2 = new TransmitBarChangeDelegate(TransmitBarChangeData);
                this.Invoke(td2, new Object[] { true });
                bar_timer.Start();
            }
        }

//↓【17.09.01】
        //*******このまま*******
        //モニタ、CP1、CP2パラメータ書き込みコマンド送信処理（モニタのみ）
        private void MonitorParameterSendCommandSend(PARAMETER_RANGE_KIND enum_data)
        {
            // Same two-pass pattern as ParameterSendCommandSend, but fixed to the monitor_up
            // group. Values come from Monitor2Parameter_Data, every write uses SetMonitorParameter
            // with the monitor target, and enum_data is not read.
            TransmitBarChangeDelegate TransmitBarChangeDelegatefunction = new TransmitBarChangeDelegate(TransmitBarChangeData);
            AllEnabedTimingDelegate AllEnabedTimingDelegatefunction = new AllEnabedTimingDelegate(AllEnabedTiming);
            SerialTransmit.SelectTarget e_data = SerialTransmit.SelectTarget.TargetMonitor;
            String[] fields = new string[7];
            String[] fields2 = new string[7];
            String[] fields3 = new string[7];
            Int32 e = 0;
            bool flag;
            bool wrong_flag = false;
            Int32 mode_num = 0;
            Int32 sub;
            Int32 cnt = 0;
            bool first_flag = false;
            bool last_flag = false;
            bool all_first_flag = false;
            bool all_last_flag = false;

            //最終送信要素番号調査
            for (CurrentIndex = 0; CurrentIndex < parameter_max_num; CurrentIndex++)
            {
                // The last enabled monitor_up index becomes e, or 0 if none is enabled.
                flag = parameter.monitor_up_information[CurrentIndex].selectdisplayenable;
                if (flag == true)
                {
                    e = CurrentIndex;//最終送信位置：i
                }
            }

            //送信数設定
            sub = 0;
            for (CurrentIndex = 0; CurrentIndex < parameter_max_num; CurrentIndex++)
            {
                try
                {
                    // As in the general builder, only the first enabled entry gets the first
                    // flags, and last_flag is set at e.
                    flag = parameter.monitor_up_information[CurrentIndex].selectdisplayenable;
                    first_flag = false;
                    all_first_flag = false;
                    if (flag == true)
                    {
                        if (cnt == 0)
                        {
                            first_flag = true;//最初の送信数：1
                            all_first_flag = true;
                        }
                        cnt++;
                        if (CurrentIndex == e)
                        {
                            last_flag = true;//最終送信位置：i
                        }

                        // Text that is empty, non-numeric or outside the Int32 range throws here;
                        // the catch sets wrong_flag, and everything registered earlier is erased
                        // after the loop.
                        mode_num = System.Convert.ToInt32(Monitor2Parameter_Data[CurrentIndex].Text);
                        e_data = SerialTransmit.SelectTarget.TargetMonitor;
                        if (wrong_flag == false)
                        {
                            serial_transmit.SetWriteData(SerialTransmit.CommandData.SetMonitorParameter, int_select_ch, (SerialTransmit.SelectTarget)e_data, parameter.monitor_up_information[CurrentIndex].prmno, mode_num, 1, last_flag, first_flag, all_last_flag, all_first_flag, false);
                        }
                        sub++;
                    }
                }
                catch//例外処理
                {
                    wrong_flag = true;//保存されているデータが計算に適していない型である
                    break;
                }
                if (wrong_flag == true)//エラーが見つかったら送信を始めずに終了
                {
                    break;
                }
            }

            // There is no grid check here, so wrong_flag can only come from the catch.
            if (wrong_flag == true)
            {
                serial_transmit.WriteCommandErase();
                AllEnabedTimingDelegate td1 = new AllEnabedTimingDelegate(AllEnabedTiming);
                this.Invoke(td1, new Object[] { CommonData.enaled_timing.timing_comset_false, false });
                MessageBox.Show(MessageSelectLanguage[39, set_language],
                                MessageSelectLanguage[37, set_language],
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                AllEnabedTimingDelegate td2 = new AllEnabedTimingDelegate(AllEnabedTiming);
                this.Invoke(td2, new Object[] { CommonData.enaled_timing.timing_comset_true, true });
            }
            else
            {
                //送信開始
                AllEnabedTimingDelegate td1 = new AllEnabedTimingDelegate(AllEnabedTiming);
                this.Invoke(td1, new Object[] { CommonData.enaled_timing.timing_send_start, false });
                TransmitBarChangeDelegate td2 = new TransmitBarChangeDelegate(TransmitBarChangeData);
                this.Invoke(td2, new Object[] { true });
                bar_timer.Start();
            }
        }
//↑

        private void ParameterReceiveButton_Click(object sender, EventArgs e)
        {
            // Reads the monitor_cp group from the monitor target; write_prm_start is cleared
            // because this is a read.
            if (QuestionConfirm(MessageSelectLanguage[(int)CommonMessages.QUESTION_COMMON_0, set_language], MessageSelectLanguage[(int)MessageBoxReadParameterQuestion.VALUE_READ_1, set_language]) == DialogResult.Yes)
            {
                if (serialPort.IsOpen == true)
                {
                    init_prm_start = false;       //【17.09.01】
                    write_prm_start = false;       //【17.09.01】
                    serial_transmit.WriteCommandErase();    //【17.09.01】
                    ParameterReceiveCommandSend(SerialTransmit.SelectTarget.TargetMonitor);

                }
            }
        }

        private void Monitor2ParameterReceiveButton_Click(object sender, EventArgs e)
        {
            if (QuestionConfirm(MessageSelectLanguage[(int)CommonMessages.QUESTION_COMMON_0, set_language], MessageSelectLanguage[(int)MessageBoxReadParameterQuestion.VALUE_READ_1, set_language]) == DialogResult.Yes)
            {
                if (serialPort.IsOpen == true)
                {
                    init_prm_start = false;       //【17.09.01】
                    write_prm_start = false;       //【17.09.01】
                    serial_transmit.WriteCommandErase();    //【17.09.01】
                    // The monitor_up group has its own read builder,
                    // MonitorParameterReceiveCommandSend.
                    MonitorParameterReceiveCommandSend(SerialTransmit.SelectTarget.TargetMonitor);
                }
            }
        }

        private void OtherCh1ParameterReceiveButton_Click(object sender, EventArgs e)
        {
            if (QuestionConfirm(MessageSelectLanguage[(int)CommonMessages.QUESTION_COMMON_0, set_language], MessageSelectLanguage[(int)MessageBoxReadParameterQuestion.VALUE_READ_1, set_language]) == DialogResult.Yes)
            {
                if (serialPort.IsOpen == true)
                {
                    init_prm_start = false;       //【17.09.01】
                    write_prm_start = false;       //【17.09.01】
                    serial_transmit.WriteCommandErase();    //【17.09.01】
                    // Both sensor read buttons share ParameterSensorReceiveCommandSend and differ
                    // only in the target they pass.
                    ParameterSensorReceiveCommandSend(SerialTransmit.SelectTarget.TargetSensor1);
                }
            }
        }

        private void OtherCh2ParameterReceiveButton_Click(object sender, EventArgs e)
        {
            if (QuestionConfirm(MessageSelectLanguage[(int)CommonMessages.QUESTION_COMMON_0, set_language], MessageSelectLanguage[(int)MessageBoxReadParameterQuestion.VALUE_READ_1, set_language]) == DialogResult.Yes)
            {
                if (serialPort.IsOpen == true)
                {
                    init_prm_start = false;       //【17.09.01】
                    write_prm_start = false;       //【17.09.01】
                    serial_transmit.WriteCommandErase();    //【17.09.01】
                    ParameterSensorReceiveCommandSend(SerialTransmit.SelectTarget.TargetSensor2);
                }
            }
        }

        private void DetailParameterReceiveButton_Click(object sender, EventArgs e)
        {
            if (QuestionConfirm(MessageSelectLanguage[(int)CommonMessages.QUESTION_COMMON_0, set_language], MessageSelectLanguage[(int)MessageBoxReadParameterQuestion.VALUE_READ_1, set_language]) == DialogResult.Yes)
            {
                if (serialPort.IsOpen == true)
                {
                    init_prm_start = false;       //【17.09.01】
                    write_prm_start = false;       //【17.09.01】
                    // The detail read does not erase earlier commands and uses the same monitor_cp
                    // read builder as the main read button.
                    ParameterReceiveCommandSend(SerialTransmit.SelectTarget.TargetMonitor);
                }
            }
        }

        //パラメータ読み込みコマンド送信処理
        private void ParameterReceiveCommandSend(SerialTransmit.SelectTarget e_data)
        {
            // Registers one ReadParameter command per selected monitor_cp entry for the target
            // given by the caller, passing 1 as the value argument. The selection always comes
            // from monitor_cp_information, whatever target is passed, and the send UI is then
            // started without any error check.
            TransmitBarChangeDelegate TransmitBarChangeDelegatefunction = new TransmitBarChangeDelegate(TransmitBarChangeData);
            AllEnabedTimingDelegate AllEnabedTimingDelegatefunction = new AllEnabedTimingDelegate(AllEnabedTiming);
            Int32 e = 0;
            bool last_flag = false;
            bool first_flag = false;
            bool all_first_flag = false;
            bool all_last_flag = false;
            bool flag = false;
            // end_flag is set together with last_flag and all_last_flag only on the last selected
            // entry, so the final read carries all three.
            bool end_flag = false;

            //最終送信要素番号調査
            for (CurrentIndex = 0; CurrentIndex < parameter_max_num; CurrentIndex++)
            {
                if (parameter.monitor_cp_information[CurrentIndex].selectdisplayenable == true)
                {
                    // e is the last selected index, or 0 when nothing is selected; in that case no
                    // read is registered but the send UI still starts.
                    e = CurrentIndex;
                }
            }

            for (CurrentIndex = 0; CurrentIndex < parameter_max_num; CurrentIndex++)
            {

                try
                {
                    first_flag = false;
                    all_first_flag = false;
                    if (parameter.monitor_cp_information[CurrentIndex].selectdisplayenable == true)
                    {
                        // flag records that a selected entry has already been found, so only the
                        // first one gets first_flag and all_first_flag.
                        if (flag == false)
                        {
                            first_flag = true;
                            all_first_flag = true;
                        }
                        flag = true;
                        if (CurrentIndex == e)
                        {
                            last_flag = true;
                            all_last_flag = true;
                            end_flag = true;
                        }
                        serial_transmit.SetWriteData(SerialTransmit.CommandData.ReadParameter, int_select_ch, e_data, parameter.monitor_cp_information[CurrentIndex].prmno, 1, 1, last_flag, first_flag, all_last_flag, all_first_flag, end_flag);
                    }
                }
                catch//例外処理
                {
                    // An exception stops the loop but keeps the reads registered so far; there is
                    // no erase or error message, unlike the send builders.
                    break;
                }
            }

            // This runs in every case, so the UI switches to the send-start state and bar_timer
            // starts even when the loop stopped early.
            AllEnabedTimingDelegate td1 = new AllEnabedTimingDelegate(AllEnabedTiming);
            this.Invoke(td1, new Object[] { CommonData.enaled_timing.timing_send_start, false });
            TransmitBarChangeDelegate td2 = new TransmitBarChangeDelegate(TransmitBarChangeData);
            this.Invoke(td2, new Object[] { true });
            bar_timer.Start();
        }

    }
}
