/*
 * Enables and disables the form's menus, buttons, labels and log controls for the stages named by
 * CommonData.enaled_timing, switches the parameter page between its general and detail layouts,
 * and applies a chosen language to the mode-match strings and the language menu. It also marks a
 * monitor found on transmit_ch as connected, clears connection marks, keeps a ten-line log box,
 * splits sensor replies into the log_data table, and on each serial_send_timer tick chooses which
 * kind of write to send next. Form fields tie these parts together: transmit_ch names the channel
 * being handled, is_loging and user_working decide whether the timer writes, and CurrentIndex is
 * reused as a loop counter. Several stage branches call TabEnableChange through Invoke, and the
 * port-close stage ends by calling Form1Initilize.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.Ports;
using System.Timers;
using System.Drawing;
using System.Windows.Forms;
using MonitorForSensorSupportSoftware;

namespace MonitorForSensorSupportSoftware
{
    public partial class Form1 : Form
    {

        // AllEnabedTiming
        private void AllEnabedTiming(CommonData.enaled_timing enum_data, Boolean bool_data)
        {
            // The tab and port-label helpers are called through these delegates with
            // Control.Invoke, which runs the call on the thread that owns the form and waits for
            // it to finish; every other control in this method is set directly.
            TabEnableChangeDelegate tab_enable_change_delegate = new TabEnableChangeDelegate(TabEnableChange);
            ReadPortLabelChengeDelegate read_port_label_chenge_delegate = new ReadPortLabelChengeDelegate(ReadPortLabelChenge);
            LoggingLabelChangeDelegate logging_label_change_delegate = new LoggingLabelChangeDelegate(LoggingLabelChange);
            int i;

            // 検出器設定開始時
            switch (enum_data)
            {
                // set sensor
                case CommonData.enaled_timing.timing_correction_start:

                    // Detector setup start: the file and version menus, the monitor-check button
                    // and every device action button are disabled, but the language menu and type
                    // combo stay usable. The tab helper is given "DetailStart".
                    newToolStripMenuItem.Enabled = false;
                    openToolStripMenuItem.Enabled = false;
                    saveToolStripMenuItem.Enabled = false;
                    selectLanguageToolStripMenuItem.Enabled = true;
                    versionToolStripMenuItem.Enabled = false;
                    TypeSelectComboBox.Enabled = true;
                    ConnentMonitorCheckButton.Enabled = false;
                    Invoke(tab_enable_change_delegate, "DetailStart");

                    ErrorHistoryInitMonitorButton.Enabled = false;
                    ErrorHistoryInitSensor1Button.Enabled = false;
                    ErrorHistoryInitSensor2Button.Enabled = false;
                    ErrorHistoryReadMonitorButton.Enabled = false;
                    ErrorHistoryReadSensor1Button.Enabled = false;
                    ErrorHistoryReadSensor2Button.Enabled = false;
                    AlarmClearMonitorButton.Enabled = false;
                    AlarmClearSensor1Button.Enabled = false;
                    AlarmClearSensor2Button.Enabled = false;
                    ParameterInitButton.Enabled = false;
                    ParameterReceiveButton.Enabled = false;
                    ParameterSendButton.Enabled = false;
                    Monitor2ParameterInitButton.Enabled = false;
                    Monitor2ParameterReceiveButton.Enabled = false;
                    Monitor2ParameterSendButton.Enabled = false;
                    OtherCh1ParameterInitButton.Enabled = false;
                    OtherCh1ParameterReceiveButton.Enabled = false;
                    OtherCh1ParameterSendButton.Enabled = false;
                    OtherCh1ZeroCalibrationButton.Enabled = false;
                    OtherCh2ParameterInitButton.Enabled = false;
                    OtherCh2ParameterReceiveButton.Enabled = false;
                    OtherCh2ParameterSendButton.Enabled = false;
                    OtherCh2ZeroCalibrationButton.Enabled = false;
                    DetailParameterInitButton.Enabled = false;
                    DetailParameterReceiveButton.Enabled = false;
                    DetailParameterSendButton.Enabled = false;

                    // The loop bound of 1 means only element 0 of each IoPortIO_ch label array
                    // changes; every branch below repeats this pattern.
                    for (i = 0; i < 1; i++)
                    {
                        IoPortIO_ch_Ch1Cp1Label[i].Enabled = false;
                        IoPortIO_ch_Ch1Cp2Label[i].Enabled = false;
                        IoPortIO_ch_Ch2Cp1Label[i].Enabled = false;
                        IoPortIO_ch_Ch2Cp2Label[i].Enabled = false;
                        IoPortIO_ch_Error0Label[i].Enabled = false;
                        IoPortIO_ch_Error1Label[i].Enabled = false;
                        IoPortIO_ch_Error2Label[i].Enabled = false;
                    }
                    LogTimeSelectComboBox.Enabled = false;
                    LogTimeStartStopButton.Enabled = false;

                    break;

                // set cancel
                case CommonData.enaled_timing.timing_correction_end:

                    // Setup end re-enables everything the start branch disabled and passes
                    // "DetailEnd" to the tab helper. It does not touch the LogTimeCheckBox
                    // entries, and that is the only difference from timing_correction_complete.
                    newToolStripMenuItem.Enabled = true;
                    openToolStripMenuItem.Enabled = true;
                    saveToolStripMenuItem.Enabled = true;
                    selectLanguageToolStripMenuItem.Enabled = true;
                    versionToolStripMenuItem.Enabled = true;
                    TypeSelectComboBox.Enabled = true;
                    ConnentMonitorCheckButton.Enabled = true;
                    Invoke(tab_enable_change_delegate, "DetailEnd");

                    ErrorHistoryInitMonitorButton.Enabled = true;
                    ErrorHistoryInitSensor1Button.Enabled = true;
                    ErrorHistoryInitSensor2Button.Enabled = true;
                    ErrorHistoryReadMonitorButton.Enabled = true;
                    ErrorHistoryReadSensor1Button.Enabled = true;
                    ErrorHistoryReadSensor2Button.Enabled = true;
                    AlarmClearMonitorButton.Enabled = true;
                    AlarmClearSensor1Button.Enabled = true;
                    AlarmClearSensor2Button.Enabled = true;
                    ParameterInitButton.Enabled = true;
                    ParameterReceiveButton.Enabled = true;
                    ParameterSendButton.Enabled = true;
                    Monitor2ParameterInitButton.Enabled = true;
                    Monitor2ParameterReceiveButton.Enabled = true;
                    Monitor2ParameterSendButton.Enabled = true;
                    OtherCh1ParameterInitButton.Enabled = true;
                    OtherCh1ParameterReceiveButton.Enabled = true;
                    OtherCh1ParameterSendButton.Enabled = true;
                    OtherCh1ZeroCalibrationButton.Enabled = true;
                    OtherCh2ParameterInitButton.Enabled = true;
                    OtherCh2ParameterReceiveButton.Enabled = true;
                    OtherCh2ParameterSendButton.Enabled = true;
                    OtherCh2ZeroCalibrationButton.Enabled = true;
                    DetailParameterInitButton.Enabled = true;
                    DetailParameterReceiveButton.Enabled = true;
                    DetailParameterSendButton.Enabled = true;

                    for (i = 0; i < 1; i++)
                    {
                        IoPortIO_ch_Ch1Cp1Label[i].Enabled = true;
                        IoPortIO_ch_Ch1Cp2Label[i].Enabled = true;
                        IoPortIO_ch_Ch2Cp1Label[i].Enabled = true;
                        IoPortIO_ch_Ch2Cp2Label[i].Enabled = true;
                        IoPortIO_ch_Error0Label[i].Enabled = true;
                        IoPortIO_ch_Error1Label[i].Enabled = true;
                        IoPortIO_ch_Error2Label[i].Enabled = true;
                    }
                    LogTimeSelectComboBox.Enabled = true;
                    LogTimeStartStopButton.Enabled = true;

                    break;

                // set cancel
                case CommonData.enaled_timing.timing_correction_complete:

                    newToolStripMenuItem.Enabled = true;
                    openToolStripMenuItem.Enabled = true;
                    saveToolStripMenuItem.Enabled = true;
                    selectLanguageToolStripMenuItem.Enabled = true;
                    versionToolStripMenuItem.Enabled = true;
                    TypeSelectComboBox.Enabled = true;
                    ConnentMonitorCheckButton.Enabled = true;
                    Invoke(tab_enable_change_delegate, "DetailEnd");

                    ErrorHistoryInitMonitorButton.Enabled = true;
                    ErrorHistoryInitSensor1Button.Enabled = true;
                    ErrorHistoryInitSensor2Button.Enabled = true;
                    ErrorHistoryReadMonitorButton.Enabled = true;
                    ErrorHistoryReadSensor1Button.Enabled = true;
                    ErrorHistoryReadSensor2Button.Enabled = true;
                    AlarmClearMonitorButton.Enabled = true;
                    AlarmClearSensor1Button.Enabled = true;
                    AlarmClearSensor2Button.Enabled = true;
                    ParameterInitButton.Enabled = true;
                    ParameterReceiveButton.Enabled = true;
                    ParameterSendButton.Enabled = true;
                    Monitor2ParameterInitButton.Enabled = true;
                    Monitor2ParameterReceiveButton.Enabled = true;
                    Monitor2ParameterSendButton.Enabled = true;
                    OtherCh1ParameterInitButton.Enabled = true;
                    OtherCh1ParameterReceiveButton.Enabled = true;
                    OtherCh1ParameterSendButton.Enabled = true;
                    OtherCh1ZeroCalibrationButton.Enabled = true;
                    OtherCh2ParameterInitButton.Enabled = true;
                    OtherCh2ParameterReceiveButton.Enabled = true;
                    OtherCh2ParameterSendButton.Enabled = true;
                    OtherCh2ZeroCalibrationButton.Enabled = true;
                    DetailParameterInitButton.Enabled = true;
                    DetailParameterReceiveButton.Enabled = true;
                    DetailParameterSendButton.Enabled = true;

                    for (i = 0; i < 1; i++)
                    {
                        IoPortIO_ch_Ch1Cp1Label[i].Enabled = true;
                        IoPortIO_ch_Ch1Cp2Label[i].Enabled = true;
                        IoPortIO_ch_Ch2Cp1Label[i].Enabled = true;
                        IoPortIO_ch_Ch2Cp2Label[i].Enabled = true;
                        IoPortIO_ch_Error0Label[i].Enabled = true;
                        IoPortIO_ch_Error1Label[i].Enabled = true;
                        IoPortIO_ch_Error2Label[i].Enabled = true;
                    }
                    // Only boxes that are already checked are re-enabled; unchecked ones keep
                    // their current Enabled state. The loop counts with the CurrentIndex field, so
                    // CurrentIndex equals MonitorMaxNum afterwards.
                    for (CurrentIndex = 0; CurrentIndex < MonitorMaxNum; CurrentIndex++)
                    {
                        if (LogTimeCheckBox[CurrentIndex].Checked == true)
                        {
                            LogTimeCheckBox[CurrentIndex].Enabled = true;
                        }
                    }
                    LogTimeSelectComboBox.Enabled = true;
                    LogTimeStartStopButton.Enabled = true;

                    break;

                // open serialPort
                case CommonData.enaled_timing.timing_port_open:

                    // Port open enables the same controls as setup end, but the tab helper
                    // receives the first character of the type combo's text. That text must not be
                    // empty, or Substring throws ArgumentOutOfRangeException.
                    newToolStripMenuItem.Enabled = true;
                    openToolStripMenuItem.Enabled = true;
                    saveToolStripMenuItem.Enabled = true;
                    selectLanguageToolStripMenuItem.Enabled = true;
                    versionToolStripMenuItem.Enabled = true;
                    TypeSelectComboBox.Enabled = true;
                    ConnentMonitorCheckButton.Enabled = true;
                    Invoke(tab_enable_change_delegate, TypeSelectComboBox.Text.Substring(0, 1));

                    ErrorHistoryInitMonitorButton.Enabled = true;
                    ErrorHistoryInitSensor1Button.Enabled = true;
                    ErrorHistoryInitSensor2Button.Enabled = true;
                    ErrorHistoryReadMonitorButton.Enabled = true;
                    ErrorHistoryReadSensor1Button.Enabled = true;
                    ErrorHistoryReadSensor2Button.Enabled = true;
                    AlarmClearMonitorButton.Enabled = true;
                    AlarmClearSensor1Button.Enabled = true;
                    AlarmClearSensor2Button.Enabled = true;
                    ParameterInitButton.Enabled = true;
                    ParameterReceiveButton.Enabled = true;
                    ParameterSendButton.Enabled = true;
                    Monitor2ParameterInitButton.Enabled = true;
                    Monitor2ParameterReceiveButton.Enabled = true;
                    Monitor2ParameterSendButton.Enabled = true;
                    OtherCh1ParameterInitButton.Enabled = true;
                    OtherCh1ParameterReceiveButton.Enabled = true;
                    OtherCh1ParameterSendButton.Enabled = true;
                    OtherCh1ZeroCalibrationButton.Enabled = true;
                    OtherCh2ParameterInitButton.Enabled = true;
                    OtherCh2ParameterReceiveButton.Enabled = true;
                    OtherCh2ParameterSendButton.Enabled = true;
                    OtherCh2ZeroCalibrationButton.Enabled = true;
                    DetailParameterInitButton.Enabled = true;
                    DetailParameterReceiveButton.Enabled = true;
                    DetailParameterSendButton.Enabled = true;

                    for (i = 0; i < 1; i++)
                    {
                        IoPortIO_ch_Ch1Cp1Label[i].Enabled = true;
                        IoPortIO_ch_Ch1Cp2Label[i].Enabled = true;
                        IoPortIO_ch_Ch2Cp1Label[i].Enabled = true;
                        IoPortIO_ch_Ch2Cp2Label[i].Enabled = true;
                        IoPortIO_ch_Error0Label[i].Enabled = true;
                        IoPortIO_ch_Error1Label[i].Enabled = true;
                        IoPortIO_ch_Error2Label[i].Enabled = true;
                    }
                    LogTimeSelectComboBox.Enabled = true;
                    LogTimeStartStopButton.Enabled = true;

                    break;

                // close serialPort
                case CommonData.enaled_timing.timing_port_close:

                    // Port close keeps the menus and type combo usable but disables the
                    // monitor-check button and every device action. For those controls it is the
                    // reverse of port open.
                    newToolStripMenuItem.Enabled = true;
                    openToolStripMenuItem.Enabled = true;
                    saveToolStripMenuItem.Enabled = true;
                    selectLanguageToolStripMenuItem.Enabled = true;
                    versionToolStripMenuItem.Enabled = true;
                    TypeSelectComboBox.Enabled = true;
                    ConnentMonitorCheckButton.Enabled = false;
                    Invoke(tab_enable_change_delegate, TypeSelectComboBox.Text.Substring(0, 1));

                    ErrorHistoryInitMonitorButton.Enabled = false;
                    ErrorHistoryInitSensor1Button.Enabled = false;
                    ErrorHistoryInitSensor2Button.Enabled = false;
                    ErrorHistoryReadMonitorButton.Enabled = false;
                    ErrorHistoryReadSensor1Button.Enabled = false;
                    ErrorHistoryReadSensor2Button.Enabled = false;
                    AlarmClearMonitorButton.Enabled = false;
                    AlarmClearSensor1Button.Enabled = false;
                    AlarmClearSensor2Button.Enabled = false;
                    ParameterInitButton.Enabled = false;
                    ParameterReceiveButton.Enabled = false;
                    ParameterSendButton.Enabled = false;
                    Monitor2ParameterInitButton.Enabled = false;
                    Monitor2ParameterReceiveButton.Enabled = false;
                    Monitor2ParameterSendButton.Enabled = false;
                    OtherCh1ParameterInitButton.Enabled = false;
                    OtherCh1ParameterReceiveButton.Enabled = false;
                    OtherCh1ParameterSendButton.Enabled = false;
                    OtherCh1ZeroCalibrationButton.Enabled = false;
                    OtherCh2ParameterInitButton.Enabled = false;
                    OtherCh2ParameterReceiveButton.Enabled = false;
                    OtherCh2ParameterSendButton.Enabled = false;
                    OtherCh2ZeroCalibrationButton.Enabled = false;
                    DetailParameterInitButton.Enabled = false;
                    DetailParameterReceiveButton.Enabled = false;
                    DetailParameterSendButton.Enabled = false;

                    for (i = 0; i < 1; i++)
                    {
                        IoPortIO_ch_Ch1Cp1Label[i].Enabled = false;
                        IoPortIO_ch_Ch1Cp2Label[i].Enabled = false;
                        IoPortIO_ch_Ch2Cp1Label[i].Enabled = false;
                        IoPortIO_ch_Ch2Cp2Label[i].Enabled = false;
                        IoPortIO_ch_Error0Label[i].Enabled = false;
                        IoPortIO_ch_Error1Label[i].Enabled = false;
                        IoPortIO_ch_Error2Label[i].Enabled = false;
                    }
                    LogTimeSelectComboBox.Enabled = false;
                    LogTimeStartStopButton.Enabled = false;

                    // After the controls are disabled, the read-port label for transmit_ch is
                    // updated through Invoke with an empty text and true, and then
                    // Form1Initilize(false) runs. No other branch here calls Form1Initilize.
                    Invoke(read_port_label_chenge_delegate, transmit_ch, "", true);
                    Form1Initilize(false);

                    break;

                // send start
                case CommonData.enaled_timing.timing_send_start:

                    // Send start disables every menu, including language, plus the type combo and
                    // all action buttons, so none of them can start another action while the send
                    // is running. No tab helper call is made in this branch.
                    newToolStripMenuItem.Enabled = false;
                    openToolStripMenuItem.Enabled = false;
                    saveToolStripMenuItem.Enabled = false;
                    selectLanguageToolStripMenuItem.Enabled = false;
                    versionToolStripMenuItem.Enabled = false;
                    TypeSelectComboBox.Enabled = false;
                    ConnentMonitorCheckButton.Enabled = false;

                    // Both tab_cancel entries are cleared here and in timing_logging; no branch in
                    // this method sets them back to true.
                    tab_cancel[0] = false;
                    tab_cancel[1] = false;

                    ErrorHistoryInitMonitorButton.Enabled = false;
                    ErrorHistoryInitSensor1Button.Enabled = false;
                    ErrorHistoryInitSensor2Button.Enabled = false;
                    ErrorHistoryReadMonitorButton.Enabled = false;
                    ErrorHistoryReadSensor1Button.Enabled = false;
                    ErrorHistoryReadSensor2Button.Enabled = false;
                    AlarmClearMonitorButton.Enabled = false;
                    AlarmClearSensor1Button.Enabled = false;
                    AlarmClearSensor2Button.Enabled = false;
                    ParameterInitButton.Enabled = false;
                    ParameterReceiveButton.Enabled = false;
                    ParameterSendButton.Enabled = false;
                    Monitor2ParameterInitButton.Enabled = false;
                    Monitor2ParameterReceiveButton.Enabled = false;
                    Monitor2ParameterSendButton.Enabled = false;
                    OtherCh1ParameterInitButton.Enabled = false;
                    OtherCh1ParameterReceiveButton.Enabled = false;
                    OtherCh1ParameterSendButton.Enabled = false;
                    OtherCh1ZeroCalibrationButton.Enabled = false;
                    OtherCh2ParameterInitButton.Enabled = false;
                    OtherCh2ParameterReceiveButton.Enabled = false;
                    OtherCh2ParameterSendButton.Enabled = false;
                    OtherCh2ZeroCalibrationButton.Enabled = false;
                    DetailParameterInitButton.Enabled = false;
                    DetailParameterReceiveButton.Enabled = false;
                    DetailParameterSendButton.Enabled = false;

                    for (i = 0; i < 1; i++)
                    {
                        IoPortIO_ch_Ch1Cp1Label[i].Enabled = false;
                        IoPortIO_ch_Ch1Cp2Label[i].Enabled = false;
                        IoPortIO_ch_Ch2Cp1Label[i].Enabled = false;
                        IoPortIO_ch_Ch2Cp2Label[i].Enabled = false;
                        IoPortIO_ch_Error0Label[i].Enabled = false;
                        IoPortIO_ch_Error1Label[i].Enabled = false;
                        IoPortIO_ch_Error2Label[i].Enabled = false;
                    }
                    LogTimeSelectComboBox.Enabled = false;
                    LogTimeStartStopButton.Enabled = false;

                    break;

                // These two cases change only ComSetButton and leave every other control as it is.
                case CommonData.enaled_timing.timing_comset_true:

                    ComSetButton.Enabled = true;

                    break;

                case CommonData.enaled_timing.timing_comset_false:

                    ComSetButton.Enabled = false;

                    break;

                case CommonData.enaled_timing.timing_logging:

                    // Logging disables the same controls as send start and also every
                    // LogTimeCheckBox. LogTimeStartStopButton is not changed here, unlike in
                    // timing_send_start.
                    newToolStripMenuItem.Enabled = false;
                    openToolStripMenuItem.Enabled = false;
                    saveToolStripMenuItem.Enabled = false;
                    selectLanguageToolStripMenuItem.Enabled = false;
                    versionToolStripMenuItem.Enabled = false;
                    TypeSelectComboBox.Enabled = false;
                    ConnentMonitorCheckButton.Enabled = false;

                    tab_cancel[0] = false;
                    tab_cancel[1] = false;

                    ErrorHistoryInitMonitorButton.Enabled = false;
                    ErrorHistoryInitSensor1Button.Enabled = false;
                    ErrorHistoryInitSensor2Button.Enabled = false;
                    ErrorHistoryReadMonitorButton.Enabled = false;
                    ErrorHistoryReadSensor1Button.Enabled = false;
                    ErrorHistoryReadSensor2Button.Enabled = false;
                    AlarmClearMonitorButton.Enabled = false;
                    AlarmClearSensor1Button.Enabled = false;
                    AlarmClearSensor2Button.Enabled = false;
                    ParameterInitButton.Enabled = false;
                    ParameterReceiveButton.Enabled = false;
                    ParameterSendButton.Enabled = false;
                    Monitor2ParameterInitButton.Enabled = false;
                    Monitor2ParameterReceiveButton.Enabled = false;
                    Monitor2ParameterSendButton.Enabled = false;
                    OtherCh1ParameterInitButton.Enabled = false;
                    OtherCh1ParameterReceiveButton.Enabled = false;
                    OtherCh1ParameterSendButton.Enabled = false;
                    OtherCh1ZeroCalibrationButton.Enabled = false;
                    OtherCh2ParameterInitButton.Enabled = false;
                    OtherCh2ParameterReceiveButton.Enabled = false;
                    OtherCh2ParameterSendButton.Enabled = false;
                    OtherCh2ZeroCalibrationButton.Enabled = false;
                    DetailParameterInitButton.Enabled = false;
                    DetailParameterReceiveButton.Enabled = false;
                    DetailParameterSendButton.Enabled = false;

                    for (i = 0; i < 1; i++)
                    {
                        IoPortIO_ch_Ch1Cp1Label[i].Enabled = false;
                        IoPortIO_ch_Ch1Cp2Label[i].Enabled = false;
                        IoPortIO_ch_Ch2Cp1Label[i].Enabled = false;
                        IoPortIO_ch_Ch2Cp2Label[i].Enabled = false;
                        IoPortIO_ch_Error0Label[i].Enabled = false;
                        IoPortIO_ch_Error1Label[i].Enabled = false;
                        IoPortIO_ch_Error2Label[i].Enabled = false;
                    }
                    // CurrentIndex again serves as the counter and ends at MonitorMaxNum.
                    for (CurrentIndex = 0; CurrentIndex < MonitorMaxNum; CurrentIndex++)
                    {
                        LogTimeCheckBox[CurrentIndex].Enabled = false;
                    }
                    LogTimeSelectComboBox.Enabled = false;

                    break;
            }
        }

        // ParameterDisplayChange
        private void ParameterDisplayChange(Boolean bool_data)
        {
            TabEnableChangeDelegate tab_enable_change_delegate = new TabEnableChangeDelegate(TabEnableChange);
            int i;

            // True switches the parameter page to the detail layout and false switches it back to
            // the general one. Group boxes whose selectdisplayenable flag is false are not touched
            // by either branch, so their visibility stays as it was set elsewhere.
            if (bool_data)
            {
                // 画面クリア
                ParameterInitButton.Visible = false;
                ParameterReceiveButton.Visible = false;
                ParameterSendButton.Visible = false;
                for (i = 0; i < parameter_max_num; i++)
                {
                    if (parameter.information[i].selectdisplayenable == true)
                    {
                        Parameter_GroupBox[i].Visible = false;
                    }
                }

                // 個別設定の表示
                DetailParameterInitButton.Visible = true;
                DetailParameterReceiveButton.Visible = true;
                DetailParameterSendButton.Visible = true;
                DetailParameterChangeButton.Visible = true;
                DetailParameterMessageLabel.Visible = true;
            }
            else
            {
                // 画面表示
                ParameterInitButton.Visible = true;
                ParameterReceiveButton.Visible = true;
                ParameterSendButton.Visible = true;
                for (i = 0; i < parameter_max_num; i++)
                {
                    if (parameter.information[i].selectdisplayenable == true)
                    {
                        Parameter_GroupBox[i].Visible = true;
                    }
                }

                // 個別設定の非表示
                DetailParameterInitButton.Visible = false;
                DetailParameterReceiveButton.Visible = false;
                DetailParameterSendButton.Visible = false;
                DetailParameterChangeButton.Visible = false;
                DetailParameterMessageLabel.Visible = false;
            }

        }

        // LanguageChange
        private void LanguageChange(int language_data)
        {
            // The language is stored through common_data first. The mode strings below are read
            // from column language_data of TextLabelLanguage, so the value must be a valid column
            // index there, even though the menu switch further down treats unknown values as
            // English.
            common_data.SetLanguage(language_data);

            // The mode combos' handlers look for these words, so they take the chosen language's
            // own mode texts (rows 71-78); the easy prefix is the part the easy items share.
            n_h_mode_jadge_string = TextLabelLanguage[71, language_data];
            n_l_mode_jadge_string = TextLabelLanguage[72, language_data];
            n_i_mode_jadge_string = TextLabelLanguage[73, language_data];
            n_o_mode_jadge_string = TextLabelLanguage[74, language_data];
            e_h_l_mode_jadge_string = TextLabelLanguage[76, language_data];
            e_i_mode_jadge_string = TextLabelLanguage[77, language_data];
            e_o_mode_jadge_string = TextLabelLanguage[78, language_data];
            // Counts the leading characters the two easy-mode texts share. Example: with texts
            // "ab1" and "ab2" the loop stops at index 2, so e_mode_jadge_string becomes "ab".
            int shared = 0;
            while (e_h_l_mode_jadge_string[shared] == e_i_mode_jadge_string[shared])
            {
                shared++;
            }
            e_mode_jadge_string = e_h_l_mode_jadge_string.Substring(0, shared);

            // Form1Initilize(false) is called only after all the mode strings have been replaced.
            Form1Initilize(false);

            // All three language items are first enabled and unchecked. The switch then disables
            // and checks the item that matches language_data, so the active language cannot be
            // picked again from the menu; any value other than 0, 1 or 2 marks English.
            EnglishToolStripMenuItem.Enabled = true;
            JapaneseToolStripMenuItem.Enabled = true;
            ChineseToolStripMenuItem.Enabled = true;

            EnglishToolStripMenuItem.Checked = false;
            JapaneseToolStripMenuItem.Checked = false;
            ChineseToolStripMenuItem.Checked = false;
            switch (language_data)
            {
                case 0: //英語

                    EnglishToolStripMenuItem.Enabled = false;
                    EnglishToolStripMenuItem.Checked = true;
                    break;

                case 1: //日本語

                    JapaneseToolStripMenuItem.Enabled = false;
                    JapaneseToolStripMenuItem.Checked = true;
                    break;

                case 2: //中国語

                    ChineseToolStripMenuItem.Enabled = false;
                    ChineseToolStripMenuItem.Checked = true;
                    break;

                default:

                    EnglishToolStripMenuItem.Enabled = false;
                    EnglishToolStripMenuItem.Checked = true;
                    break;
            }
        }

        // TransmitResult
        private void TransmitResult()
        {
            // Marks the monitor on transmit_ch as connected: all three charging-voltage connection
            // boxes for that channel are checked and their group boxes turn light cyan. The
            // channel's charging-voltage flag and its log checkbox are also set, and the log
            // checkbox is both enabled and checked.
            for (int i = 0; i < 3; i++)
            {
                ChargingVoltage_Connection[i, transmit_ch].Checked = true;
                isget_charging_voltage[transmit_ch] = true;

                LogTimeCheckBox[transmit_ch].Enabled = true;
                LogTimeCheckBox[transmit_ch].Checked = true;

                ChargingVoltage_GroupBox[i, transmit_ch].BackColor
                    = Color.LightCyan;
            }
            // The channel's connecting button is coloured Tomato once, after the loop.
            ConnectingCheckButton[transmit_ch].BackColor = Color.Tomato;

            // The channel number is added as an int item. The combo's text is filled only when it
            // is empty, so the first monitor recorded stays selected and later ones are only
            // appended.
            ConnentMonitorCheckComboBox.Items.Add(transmit_ch);
            if (ConnentMonitorCheckComboBox.Text == "")
            {
                ConnentMonitorCheckComboBox.Text = Convert.ToString(transmit_ch);
            }

            // LayoutInitialize runs last, after the checkboxes and the combo already show the new
            // connection.
            LayoutInitialize(transmit_ch);

        }

        // TransmitCheckedErase
        private void TransmitCheckedErase()
        {
            // Clears the connection state of all three voltage slots for every monitor: boxes
            // unchecked, flags false, group boxes white. The ConnectingCheckComboBox reset repeats
            // for each i, but Items is cleared before the add, so each combo ends with exactly one
            // empty item.
            for (int i = 0; i < 3; i++)
            {
                for (int j = 0; j < MonitorMaxNum; j++)
                {
                    ChargingVoltage_Connection[i, j].Checked = false;
                    isget_charging_voltage[j] = false;
                    ChargingVoltage_GroupBox[i, j].BackColor
                        = Color.White;
                    ConnectingCheckComboBox[j].Text = "";
                    ConnectingCheckComboBox[j].Items.Clear();
                    ConnectingCheckComboBox[j].Items.Add("");
                }
            }
            // The parameter combo is left the same way, with an empty text and a single empty
            // item.
            ParameterConnectingComboBox.Text = "";
            ParameterConnectingComboBox.Items.Clear();
            ParameterConnectingComboBox.Items.Add("");
        }

        // ConnentMonitorCheckErase
        private void ConnentMonitorCheckErase()
        {
            // Unlike the combos reset in TransmitCheckedErase, this one is left with no items at
            // all; TransmitResult adds channel numbers to it later.
            ConnentMonitorCheckComboBox.Text = "";
            ConnentMonitorCheckComboBox.Items.Clear();
        }

        // start serial_send_timer
        private void SerialSendTimerStart()
        {
            // This helper and the two below only call Start on their timer and change no other
            // state.
            serial_send_timer.Start();
        }

        // start timeout_timer
        private void TimeoutTimerStart()
        {
            timeout_timer.Start();
        }

        // start port_check_timer
        private void PortCheckTimerStart()
        {
            port_check_timer.Start();
        }

        // LoggingLabelChange
        private void LoggingLabelChange(Boolean bool_data)
        {
            // True sets the start/stop button to text row 44 of the current language and clears
            // the log box; false only sets row 45 and keeps the logged lines.
            if (bool_data)
            {
                LogTimeStartStopButton.Text = TextLabelLanguage[44, set_language];
                LoggingRichTextBox.Text = "";
            }
            else
            {
                LogTimeStartStopButton.Text = TextLabelLanguage[45, set_language];
            }
        }

        // write LoggingRichTextBox
        private void LoggingRichTextBoxWrite(String str_data, Boolean bool_data)
        {
            // Appends str_data as a new line and keeps at most 10 lines. With bool_data true
            // the box is only cleared and str_data is ignored. The list is a copy of the lines
            // taken before any change, and it is used only when the oldest line has to go.
            List<String> list = new List<string>(LoggingRichTextBox.Lines);
            if (bool_data)
            {
                LoggingRichTextBox.Clear();
            }
            else
            {
                // The first line is written with no leading line break. While fewer than 10 lines
                // exist, each new entry is appended after "\r\n".
                if (LoggingRichTextBox.Lines.Length == 0)
                {
                    LoggingRichTextBox.Text += str_data;
                }
                else if (LoggingRichTextBox.Lines.Length < 10)
                {
                    LoggingRichTextBox.Text += "\r\n" + str_data;
                }
                else
                {
                    // At the limit the oldest line is dropped before the new one is added, so the
                    // count stays at 10. Example with a limit of 3: lines A, B, C plus D
                    // become B, C, D.
                    list.RemoveAt(0);
                    LoggingRichTextBox.Text = String.Join("\r\n", list);
                    LoggingRichTextBox.Text += "\r\n" + str_data;
                }
            }
        }


        // GetTypeSelectData
        private String GetTypeSelectData()
        {
            // Stores the first character of the type combo's text in type_select_data and also
            // returns it. If the combo text is empty, Substring throws
            // ArgumentOutOfRangeException.
            type_select_data = TypeSelectComboBox.Text.Substring(0, 1);

            return (type_select_data);
        }

        // LogDataStock
        private void LogDataStock(int ch_data, String display_data)
        {
            // str starts empty and is reassigned only when a field delimiter is found. A field
            // with no delimiter therefore reuses the previous pass's value, or the empty string on
            // the first pass.
            string str = "";
            int delict_id;

            // error
            if (display_data.IndexOf("ER") >= 0)
            {
                // An error reply anywhere in the text fills both rows for ch_data with the same
                // value: "ER" plus everything after the first three characters. Example: "ER,05"
                // stores "ER05" in rows 0 and 1.
                log_data[0, ch_data] = "ER" + display_data.Substring(3);
                log_data[1, ch_data] = "ER" + display_data.Substring(3);
            }
            else
            {
                // Two fields are read. Pass 0 skips the leading field up to the first comma and
                // takes the text up to the next comma; pass 1 takes what is left. Trace with
                // "X,O12,O34": pass 0 trims to "O12,O34", finds the comma at 3 and takes "12", and
                // the cut leaves "O34", from which pass 1 takes "34".
                for (int i = 0; i < 2; i++)
                {
                    if (i == 0)
                    {
                        delict_id = display_data.IndexOf(",");
                        if (delict_id > 0)
                        {
                            display_data = display_data.Substring(delict_id + 1);
                        }
                        delict_id = display_data.IndexOf(",");
                    }
                    else
                    {
                        delict_id = display_data.Length;
                    }

                    if (delict_id > 0)
                    {
                        // If a field starts with O, the characters after that first one are kept.
                        // Any other first character gives "ER," followed by those same characters,
                        // before the pattern conversion below.
                        if (display_data.Substring(0, 1) == "O")
                        {
                            str = display_data.Substring(1, (delict_id - 1));
                        }
                        else
                        {
                            str = "ER," + display_data.Substring(1, (delict_id - 1));
                        }
                    }

                    // The field goes through SensorDataLabelpattern, and the comparisons below
                    // test its result.
                    str = SensorDataLabelpattern(str);

                    if (i == 0)
                    {
                        display_data = display_data.Substring(delict_id + 1);
                    }

                    // The converted text decides what is stored. Plus overrange stores
                    // display_over_sensor, minus overrange stores it with minus_sign in front, and
                    // the no-sensor text is stored as it is. Any other text containing minus_sign
                    // has its first character replaced by minus_sign, and everything else goes
                    // into log_data row i unchanged.
                    if (str == p_over_sensor)
                    {
                        log_data[i, ch_data] = display_over_sensor;
                    }
                    else if (str == m_over_sensor)
                    {
                        log_data[i, ch_data] = minus_sign + display_over_sensor;
                    }
                    else if (str == no_sensor)
                    {
                        log_data[i, ch_data] = str;
                    }
                    else if (str.Contains(minus_sign))
                    {
                        log_data[i, ch_data] = minus_sign + str.Substring(1);
                    }
                    else
                    {
                        log_data[i, ch_data] = str;
                    }
                }
            }

        }

        // transmit serial_send_timer_Tick
        private void serial_send_timer_Tick(object sender, System.EventArgs e)
        {
            WRITE_KIND write_mode;

            // Nothing is sent while the port is closed. When the port is open, a pending close
            // request comes first: the flag is cleared before the close handler runs, so the
            // handler runs once, and no write happens on that tick.
            if (serialPort.IsOpen)
            {
                if (is_com_close)
                {
                    is_com_close = false;
                    closer_Closed(sender, e);
                }
                else if (!user_working)
                {
                    // Nothing is sent while the user is working. Outside logging the order is: a
                    // queued command from serial_transmit, then RDO if started, then RDI if
                    // started, otherwise RC_NEXT, so polling only uses ticks that have no pending
                    // command.
                    if (is_loging == false)
                    {
                        if (serial_transmit.CheckWriteCommand() == true)
                        {
                            write_mode = WRITE_KIND.COMMAND;
                        }
                        else
                        {
                            if (is_rdo_start == true)
                            {
                                write_mode = WRITE_KIND.RDO;
                            }
                            else if (is_rdi_start == true)
                            {
                                write_mode = WRITE_KIND.RDI;
                            }
                            else
                            {
                                write_mode = WRITE_KIND.RC_NEXT;
                            }

                        }
                    }
                    else
                    {
                        // During logging only queued commands are sent. When the queue is empty,
                        // the timer stops and the method returns without writing.
                        if (serial_transmit.CheckWriteCommand() == true)
                        {
                            write_mode = WRITE_KIND.COMMAND;
                        }
                        else
                        {
                            serial_send_timer.Stop();
                            return;
                        }
                    }

                    // On every path through this handler, WriteCommand gets false as its second
                    // argument.
                    WriteCommand(write_mode, false);

                    // In logging mode the timer stops after each write, so one start sends one
                    // command. The timer must be started again, for example through
                    // SerialSendTimerStart, before the next command goes out.
                    if (is_loging)
                    {
                        serial_send_timer.Stop();
                    }
                }
            }
        }

        // new
        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // These constants are row indices into MessageSelectLanguage. The column is
            // set_language, so the dialogs appear in the current language.
            const int NEW_MESSAGE = 5;
            const int SAVE_MESSAGE = 1;
            const int NCM_TITLE = 0;
            const int NEW_TITLE = 4;
            const int COMPLETE_MESSAGE = 6;

            int check_flag = 0;

            DialogResult dr =
                   MessageBox.Show(
                   MessageSelectLanguage[NEW_MESSAGE, set_language],
                   MessageSelectLanguage[NEW_TITLE, set_language],
                   MessageBoxButtons.YesNo,
                   MessageBoxIcon.Information);

            // Answering No to the first question ends the method with nothing changed.
            if (dr == DialogResult.Yes)
            {
                dr = MessageBox.Show(
               MessageSelectLanguage[SAVE_MESSAGE, set_language],
               MessageSelectLanguage[NCM_TITLE, set_language],
               MessageBoxButtons.YesNoCancel,
               MessageBoxIcon.Information);

                // On the save question, Yes saves through save_action and then resets, No resets
                // without saving, and Cancel leaves everything as it was. Resetting means calling
                // ParameterInitilizeDisplay and then showing a completion message.
                if (dr == DialogResult.Yes)
                {
                    save_action();
                }
                if (dr == DialogResult.Yes || dr == DialogResult.No)
                {

                    ParameterInitilizeDisplay();
                    MessageBox.Show(
                    MessageSelectLanguage[COMPLETE_MESSAGE, set_language],
                    MessageSelectLanguage[NCM_TITLE, set_language],
                    MessageBoxButtons.OK,
                    MessageBoxIcon.None);
                }
            }
        }
    }
}
