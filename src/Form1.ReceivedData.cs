/*
 * Turns reply strings tagged by a SelectTarget and an operand number into what the form shows:
 * parameter values, monitor readings, an error history, an error label, a progress bar state and
 * two timer switches. ParameterReceiveData and MonitorParameterReceiveData share one pattern. A
 * reply containing ERMessage disables controls through AllEnabedTiming, shows the error text, then
 * re-enables them. Any other reply has its first three characters skipped and the rest written to
 * a control chosen by the operand number. For monitor replies that number is found by a linear
 * scan whose result is kept in the CurrentIndex field, which the lines that follow then read.
 * ReadErrorHistoryData splits a comma list of alarm codes and turns each one into text through
 * AlarmDisplayLanguageSet, and the text choices in all of these follow the set_language field.
 */
using System;
using System.Windows.Forms;

namespace MonitorForSensorSupportSoftware
{
    public partial class Form1 : Form
    {
        /*---------委譲メソッド定義エリア-------*/

        private void ParameterReceiveData(SerialTransmit.SelectTarget target_data, int operand_data, string data)
        {
            // Builds the delegate once so that both Invoke calls in the error branch reuse it. The
            // method returns nothing. Unless the reply reports an error, it writes the reply's
            // payload into one control, picked first by target_data and then by operand_data.
            // Operand numbers that reach no case label leave every control unchanged.
            AllEnabedTimingDelegate all_enabed_timing_delegate = new AllEnabedTimingDelegate(AllEnabedTiming);
            int set_language_buf = common_data.GetLanguage();
            /*----受信電文がデータ異常だったら処理-------------------------*/
            if (data.Contains(ERMessage))
            {
                // Both flags are set before the error is shown, so they are already true while
                // ErrorMessageDisplay runs and stay true after this method returns. This method
                // only sets them and never reads or clears either.
                user_working = true;
                // transmit_set_ng_data is raised together with user_working in exactly the same
                // way in MonitorParameterReceiveData, so either handler leaves both flags in the
                // same state after an error reply.
                transmit_set_ng_data = true;
                // Invoke runs AllEnabedTiming on the thread that owns the form and blocks until it
                // returns. The controls are therefore already switched with timing_comset_false
                // and false before the message appears.
                this.Invoke(all_enabed_timing_delegate,
                    CommonData.enaled_timing.timing_comset_false, false);
                // Because this call sits between the two Invoke calls, the controls stay disabled
                // for as long as ErrorMessageDisplay takes to return. Substring(3) passes
                // everything after the first three characters as the message text.
                ErrorMessageDisplay(data.Substring(3));
                // Restores the controls with timing_comset_true and true, the mirror of the
                // earlier call. After that the method ends without touching any parameter control,
                // so an error reply never changes a displayed value.
                this.Invoke(all_enabed_timing_delegate,
                   CommonData.enaled_timing.timing_comset_true, true);
            }
            /*----受信電文がデータ異常でなければ処理-------------------------*/
            else
            {
                // target_data picks the branch. TargetMonitor goes through the parameter table,
                // while TargetSensor1 and TargetSensor2 write straight into their OtherCh arrays.
                // Any other SelectTarget value falls out of the switch with no change.
                switch (target_data)
                {
                    // For the monitor, the matched table entry's input_moji flag decides the path.
                    // When set, the reply is a code shown as fixed text in a combo box; otherwise
                    // the text is copied unchanged into a text box.
                    case SerialTransmit.SelectTarget.TargetMonitor://モニタの場合

                        /*----受信データのDataNoの番号を特定-------------*/
                        for (CurrentIndex = 0; CurrentIndex < parameter_max_num; CurrentIndex++)
                        {
                            // Linear scan of monitor_cp_information comparing prmno with
                            // operand_data. The first entry that matches wins, so if two entries
                            // share a prmno the lower index is used.
                            if (parameter.monitor_cp_information[CurrentIndex].prmno == operand_data)
                            {
                                // Leaving with break keeps CurrentIndex at the matching position.
                                // For a match at position 4, CurrentIndex stays 4 and every
                                // monitor_cp_information[CurrentIndex] read below uses that entry.
                                break;
                            }
                        }
                        /*--------------------------------------------------*/

                        /*----文字コンボ表示の場合-------------------------*/
                        if (parameter.monitor_cp_information[CurrentIndex].input_moji == true)
                        {
                            // Only four operand numbers have combo boxes. The ch1 judge condition,
                            // ch1 cp2 judge condition, ch2 judge condition and ch2 cp2 judge
                            // condition fill ParameterCh1Cp1, Ch1Cp2, Ch2Cp1 and Ch2Cp2 in that
                            // order. Any other operand whose entry has input_moji set reaches the
                            // empty default, and nothing is shown.
                            switch (operand_data)
                            {
                                // parameter_no_ch1_judge_condition fills ParameterCh1Cp1ComboBox
                                // even though its name carries no cp1, while the ch1 cp2 operand
                                // below does name its cp.
                                case (int)Parameter.parameter_no.parameter_no_ch1_judge_condition:
                                    // Only the single character at index 3 is read, so the
                                    // condition is one decimal digit. For a reply whose fourth
                                    // character is 5, judge_condition becomes 5. A non-digit there
                                    // makes Convert.ToInt32 throw FormatException, and a reply
                                    // shorter than four characters makes Substring throw
                                    // ArgumentOutOfRangeException.
                                    int judge_condition = System.Convert.ToInt32(data.Substring(3, 1));
                                    // The digit selects one of eight text sets on the same table
                                    // entry. normal, setting, soldering_monitor, acc, before_acc,
                                    // abnormal, getting_ready and hold map to data1 through data8
                                    // in that order.
                                    switch (judge_condition)
                                    {
                                        // parameter_normal shows the data1 texts, which the
                                        // default case below also uses, so a normal reply and an
                                        // unrecognised digit look the same on screen.
                                        case (int)Parameter.parameter_judge_condition.parameter_normal:
                                            // Language is an if chain on the set_language field.
                                            // ENGLISH picks the _Eng text, JAPAN the _Jp text, and
                                            // every other value, including any one not named here,
                                            // the _Ch text.
                                            if (set_language == (int)CommonData.SET_LANGUAGE.ENGLISH)
                                            {
                                                // The text comes from the entry at CurrentIndex,
                                                // whose prmno matched this operand, so each combo
                                                // box reads the strings of its own table row.
                                                ParameterCh1Cp1ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data1_Eng;
                                            }
                                            else if (set_language == (int)CommonData.SET_LANGUAGE.JAPAN)
                                            {
                                                // The Japanese-setting branch differs from the
                                                // English one only in the _Jp field it reads; the
                                                // target combo box is the same in all three
                                                // branches.
                                                ParameterCh1Cp1ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data1_Jp;
                                            }
                                            else
                                            {
                                                // Any set_language value that is neither ENGLISH nor
                                                // JAPAN lands here, so the _Ch texts are the
                                                // fallback for every other setting.
                                                ParameterCh1Cp1ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data1_Ch;
                                            }
                                            // This break leaves only the inner condition switch.
                                            // The break after that switch then leaves the operand
                                            // switch.
                                            break;
                                        // parameter_setting maps to the data2 texts, chosen by
                                        // language with the same three-way chain as above.
                                        case (int)Parameter.parameter_judge_condition.parameter_setting:
                                            if (set_language == (int)CommonData.SET_LANGUAGE.ENGLISH)
                                            {
                                                ParameterCh1Cp1ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data2_Eng;
                                            }
                                            else if (set_language == (int)CommonData.SET_LANGUAGE.JAPAN)
                                            {
                                                ParameterCh1Cp1ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data2_Jp;
                                            }
                                            else
                                            {
                                                ParameterCh1Cp1ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data2_Ch;
                                            }
                                            break;
                                        // parameter_soldering_monitor maps to the data3 texts of
                                        // the matched entry.
                                        case (int)Parameter.parameter_judge_condition.parameter_soldering_monitor:
                                            if (set_language == (int)CommonData.SET_LANGUAGE.ENGLISH)
                                            {
                                                ParameterCh1Cp1ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data3_Eng;
                                            }
                                            else if (set_language == (int)CommonData.SET_LANGUAGE.JAPAN)
                                            {
                                                ParameterCh1Cp1ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data3_Jp;
                                            }
                                            else
                                            {
                                                ParameterCh1Cp1ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data3_Ch;
                                            }
                                            break;
                                        // parameter_acc maps to the data4 texts. The next case,
                                        // before_acc, uses the following set, data5.
                                        case (int)Parameter.parameter_judge_condition.parameter_acc:
                                            if (set_language == (int)CommonData.SET_LANGUAGE.ENGLISH)
                                            {
                                                ParameterCh1Cp1ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data4_Eng;
                                            }
                                            else if (set_language == (int)CommonData.SET_LANGUAGE.JAPAN)
                                            {
                                                ParameterCh1Cp1ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data4_Jp;
                                            }
                                            else
                                            {
                                                ParameterCh1Cp1ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data4_Ch;
                                            }
                                            break;
                                        // parameter_before_acc maps to the data5 texts of the
                                        // matched entry.
                                        case (int)Parameter.parameter_judge_condition.parameter_before_acc:
                                            if (set_language == (int)CommonData.SET_LANGUAGE.ENGLISH)
                                            {
                                                ParameterCh1Cp1ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data5_Eng;
                                            }
                                            else if (set_language == (int)CommonData.SET_LANGUAGE.JAPAN)
                                            {
                                                ParameterCh1Cp1ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data5_Jp;
                                            }
                                            else
                                            {
                                                ParameterCh1Cp1ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data5_Ch;
                                            }
                                            break;
                                        // parameter_abnormal maps to the data6 texts of the
                                        // matched entry.
                                        case (int)Parameter.parameter_judge_condition.parameter_abnormal:
                                            if (set_language == (int)CommonData.SET_LANGUAGE.ENGLISH)
                                            {
                                                ParameterCh1Cp1ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data6_Eng;
                                            }
                                            else if (set_language == (int)CommonData.SET_LANGUAGE.JAPAN)
                                            {
                                                ParameterCh1Cp1ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data6_Jp;
                                            }
                                            else
                                            {
                                                ParameterCh1Cp1ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data6_Ch;
                                            }
                                            break;
                                        // parameter_getting_ready maps to the data7 texts of the
                                        // matched entry.
                                        case (int)Parameter.parameter_judge_condition.parameter_getting_ready:
                                            if (set_language == (int)CommonData.SET_LANGUAGE.ENGLISH)
                                            {
                                                ParameterCh1Cp1ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data7_Eng;
                                            }
                                            else if (set_language == (int)CommonData.SET_LANGUAGE.JAPAN)
                                            {
                                                ParameterCh1Cp1ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data7_Jp;
                                            }
                                            else
                                            {
                                                ParameterCh1Cp1ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data7_Ch;

                                            }
                                            break;
                                        // parameter_hold maps to data8, the last text set. No
                                        // condition value reads beyond data8.
                                        case (int)Parameter.parameter_judge_condition.parameter_hold:
                                            if (set_language == (int)CommonData.SET_LANGUAGE.ENGLISH)
                                            {
                                                ParameterCh1Cp1ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data8_Eng;
                                            }
                                            else if (set_language == (int)CommonData.SET_LANGUAGE.JAPAN)
                                            {
                                                ParameterCh1Cp1ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data8_Jp;
                                            }
                                            else
                                            {
                                                ParameterCh1Cp1ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data8_Ch;
                                            }
                                            break;
                                        // Any digit equal to none of the listed condition values
                                        // falls back to the data1 texts, like parameter_normal.
                                        // Every parsed digit therefore puts some text into the
                                        // combo box.
                                        default:
                                            if (set_language == (int)CommonData.SET_LANGUAGE.ENGLISH)
                                            {
                                                ParameterCh1Cp1ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data1_Eng;
                                            }
                                            else if (set_language == (int)CommonData.SET_LANGUAGE.JAPAN)
                                            {
                                                ParameterCh1Cp1ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data1_Jp;
                                            }
                                            else
                                            {
                                                ParameterCh1Cp1ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data1_Ch;
                                            }
                                            break;
                                    }
                                    // Leaves the operand switch. C# does not allow control to fall
                                    // through into the next case label, so every section ends with
                                    // a break.
                                    break;
                                // parameter_no_ch1_cp2_judge_condition runs the same digit
                                // decoding and language choice as the block above, but writes
                                // ParameterCh1Cp2ComboBox.
                                case (int)Parameter.parameter_no.parameter_no_ch1_cp2_judge_condition:
                                    // A separate local is declared per case because C# switch
                                    // sections share one scope, so reusing the name
                                    // judge_condition here would not compile.
                                    int ch1_judge_condition = System.Convert.ToInt32(data.Substring(3, 1));
                                    // Same mapping as for ch1 cp1: normal to data1 through hold to
                                    // data8, with unknown digits falling back to data1.
                                    switch (ch1_judge_condition)
                                    {
                                        case (int)Parameter.parameter_judge_condition.parameter_normal:
                                            if (set_language == (int)CommonData.SET_LANGUAGE.ENGLISH)
                                            {
                                                ParameterCh1Cp2ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data1_Eng;
                                            }
                                            else if (set_language == (int)CommonData.SET_LANGUAGE.JAPAN)
                                            {
                                                ParameterCh1Cp2ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data1_Jp;
                                            }
                                            else
                                            {
                                                ParameterCh1Cp2ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data1_Ch;
                                            }
                                            break;
                                        case (int)Parameter.parameter_judge_condition.parameter_setting:
                                            if (set_language == (int)CommonData.SET_LANGUAGE.ENGLISH)
                                            {
                                                ParameterCh1Cp2ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data2_Eng;
                                            }
                                            else if (set_language == (int)CommonData.SET_LANGUAGE.JAPAN)
                                            {
                                                ParameterCh1Cp2ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data2_Jp;
                                            }
                                            else
                                            {
                                                ParameterCh1Cp2ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data2_Ch;
                                            }
                                            break;
                                        case (int)Parameter.parameter_judge_condition.parameter_soldering_monitor:
                                            if (set_language == (int)CommonData.SET_LANGUAGE.ENGLISH)
                                            {
                                                ParameterCh1Cp2ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data3_Eng;
                                            }
                                            else if (set_language == (int)CommonData.SET_LANGUAGE.JAPAN)
                                            {
                                                ParameterCh1Cp2ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data3_Jp;
                                            }
                                            else
                                            {
                                                ParameterCh1Cp2ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data3_Ch;
                                            }
                                            break;
                                        case (int)Parameter.parameter_judge_condition.parameter_acc:
                                            if (set_language == (int)CommonData.SET_LANGUAGE.ENGLISH)
                                            {
                                                ParameterCh1Cp2ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data4_Eng;
                                            }
                                            else if (set_language == (int)CommonData.SET_LANGUAGE.JAPAN)
                                            {
                                                ParameterCh1Cp2ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data4_Jp;
                                            }
                                            else
                                            {
                                                ParameterCh1Cp2ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data4_Ch;
                                            }

                                            break;
                                        case (int)Parameter.parameter_judge_condition.parameter_before_acc:
                                            if (set_language == (int)CommonData.SET_LANGUAGE.ENGLISH)
                                            {
                                                ParameterCh1Cp2ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data5_Eng;
                                            }
                                            else if (set_language == (int)CommonData.SET_LANGUAGE.JAPAN)
                                            {
                                                ParameterCh1Cp2ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data5_Jp;
                                            }
                                            else
                                            {
                                                ParameterCh1Cp2ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data5_Ch;
                                            }
                                            break;
                                        case (int)Parameter.parameter_judge_condition.parameter_abnormal:
                                            if (set_language == (int)CommonData.SET_LANGUAGE.ENGLISH)
                                            {
                                                ParameterCh1Cp2ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data6_Eng;
                                            }
                                            else if (set_language == (int)CommonData.SET_LANGUAGE.JAPAN)
                                            {
                                                ParameterCh1Cp2ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data6_Jp;
                                            }
                                            else
                                            {
                                                ParameterCh1Cp2ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data6_Ch;
                                            }
                                            break;
                                        case (int)Parameter.parameter_judge_condition.parameter_getting_ready:
                                            if (set_language == (int)CommonData.SET_LANGUAGE.ENGLISH)
                                            {
                                                ParameterCh1Cp2ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data7_Eng;
                                            }
                                            else if (set_language == (int)CommonData.SET_LANGUAGE.JAPAN)
                                            {
                                                ParameterCh1Cp2ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data7_Jp;
                                            }
                                            else
                                            {
                                                ParameterCh1Cp2ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data7_Ch;
                                            }
                                            break;
                                        case (int)Parameter.parameter_judge_condition.parameter_hold:
                                            if (set_language == (int)CommonData.SET_LANGUAGE.ENGLISH)
                                            {
                                                ParameterCh1Cp2ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data8_Eng;
                                            }
                                            else if (set_language == (int)CommonData.SET_LANGUAGE.JAPAN)
                                            {
                                                ParameterCh1Cp2ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data8_Jp;
                                            }
                                            else
                                            {
                                                ParameterCh1Cp2ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data8_Ch;

                                            }
                                            break;
                                        // Fallback to the data1 texts for an unmatched digit,
                                        // identical to the default of the ch1 cp1 block.
                                        default:
                                            if (set_language == (int)CommonData.SET_LANGUAGE.ENGLISH)
                                            {
                                                ParameterCh1Cp2ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data1_Eng;
                                            }
                                            else if (set_language == (int)CommonData.SET_LANGUAGE.JAPAN)
                                            {
                                                ParameterCh1Cp2ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data1_Jp;
                                            }
                                            else
                                            {
                                                ParameterCh1Cp2ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data1_Ch;
                                            }
                                            break;
                                    }
                                    // Ends the ch1 cp2 operand case.
                                    break;
                                // parameter_no_ch2_judge_condition fills ParameterCh2Cp1ComboBox.
                                // As with ch1, the operand name carries no cp1.
                                case (int)Parameter.parameter_no.parameter_no_ch2_judge_condition:
                                    // Reads the same single character at index 3. A reply for ch2
                                    // is decoded exactly as one for ch1, and only the destination
                                    // box differs.
                                    int ch2_judge_condition = System.Convert.ToInt32(data.Substring(3, 1));
                                    switch (ch2_judge_condition)
                                    {
                                        case (int)Parameter.parameter_judge_condition.parameter_normal:
                                            if (set_language == (int)CommonData.SET_LANGUAGE.ENGLISH)
                                            {
                                                ParameterCh2Cp1ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data1_Eng;
                                            }
                                            else if (set_language == (int)CommonData.SET_LANGUAGE.JAPAN)
                                            {
                                                ParameterCh2Cp1ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data1_Jp;
                                            }
                                            else
                                            {
                                                ParameterCh2Cp1ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data1_Ch;
                                            }
                                            break;
                                        case (int)Parameter.parameter_judge_condition.parameter_setting:
                                            if (set_language == (int)CommonData.SET_LANGUAGE.ENGLISH)
                                            {
                                                ParameterCh2Cp1ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data2_Eng;
                                            }
                                            else if (set_language == (int)CommonData.SET_LANGUAGE.JAPAN)
                                            {
                                                ParameterCh2Cp1ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data2_Jp;
                                            }
                                            else
                                            {
                                                ParameterCh2Cp1ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data2_Ch;
                                            }
                                            break;
                                        case (int)Parameter.parameter_judge_condition.parameter_soldering_monitor:
                                            if (set_language == (int)CommonData.SET_LANGUAGE.ENGLISH)
                                            {
                                                ParameterCh2Cp1ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data3_Eng;
                                            }
                                            else if (set_language == (int)CommonData.SET_LANGUAGE.JAPAN)
                                            {
                                                ParameterCh2Cp1ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data3_Jp;
                                            }
                                            else
                                            {
                                                ParameterCh2Cp1ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data3_Ch;
                                            }
                                            break;
                                        case (int)Parameter.parameter_judge_condition.parameter_acc:
                                            if (set_language == (int)CommonData.SET_LANGUAGE.ENGLISH)
                                            {
                                                ParameterCh2Cp1ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data4_Eng;
                                            }
                                            else if (set_language == (int)CommonData.SET_LANGUAGE.JAPAN)
                                            {
                                                ParameterCh2Cp1ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data4_Jp;
                                            }
                                            else
                                            {
                                                ParameterCh2Cp1ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data4_Ch;
                                            }
                                            break;
                                        case (int)Parameter.parameter_judge_condition.parameter_before_acc:
                                            if (set_language == (int)CommonData.SET_LANGUAGE.ENGLISH)
                                            {
                                                ParameterCh2Cp1ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data5_Eng;
                                            }
                                            else if (set_language == (int)CommonData.SET_LANGUAGE.JAPAN)
                                            {
                                                ParameterCh2Cp1ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data5_Jp;
                                            }
                                            else
                                            {
                                                ParameterCh2Cp1ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data5_Ch;
                                            }
                                            break;
                                        case (int)Parameter.parameter_judge_condition.parameter_abnormal:
                                            if (set_language == (int)CommonData.SET_LANGUAGE.ENGLISH)
                                            {
                                                ParameterCh2Cp1ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data6_Eng;
                                            }
                                            else if (set_language == (int)CommonData.SET_LANGUAGE.JAPAN)
                                            {
                                                ParameterCh2Cp1ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data6_Jp;
                                            }
                                            else
                                            {
                                                ParameterCh2Cp1ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data6_Ch;
                                            }
                                            break;
                                        case (int)Parameter.parameter_judge_condition.parameter_getting_ready:
                                            if (set_language == (int)CommonData.SET_LANGUAGE.ENGLISH)
                                            {
                                                ParameterCh2Cp1ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data7_Eng;
                                            }
                                            else if (set_language == (int)CommonData.SET_LANGUAGE.JAPAN)
                                            {
                                                ParameterCh2Cp1ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data7_Jp;
                                            }
                                            else
                                            {
                                                ParameterCh2Cp1ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data7_Ch;
                                            }
                                            break;
                                        case (int)Parameter.parameter_judge_condition.parameter_hold:
                                            if (set_language == (int)CommonData.SET_LANGUAGE.ENGLISH)
                                            {
                                                ParameterCh2Cp1ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data8_Eng;
                                            }
                                            else if (set_language == (int)CommonData.SET_LANGUAGE.JAPAN)
                                            {
                                                ParameterCh2Cp1ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data8_Jp;
                                            }
                                            else
                                            {
                                                ParameterCh2Cp1ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data8_Ch;
                                            }
                                            break;
                                        default:
                                            if (set_language == (int)CommonData.SET_LANGUAGE.ENGLISH)
                                            {
                                                ParameterCh2Cp1ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data1_Eng;
                                            }
                                            else if (set_language == (int)CommonData.SET_LANGUAGE.JAPAN)
                                            {
                                                ParameterCh2Cp1ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data1_Jp;
                                            }
                                            else
                                            {
                                                ParameterCh2Cp1ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data1_Ch;
                                            }
                                            break;
                                    }
                                    break;

                                // parameter_no_ch2_cp2_judge_condition fills
                                // ParameterCh2Cp2ComboBox, the last of the four combo boxes.
                                case (int)Parameter.parameter_no.parameter_no_ch2_cp2_judge_condition:
                                    // Same one-digit decoding at index 3, stored in its own local
                                    // for the same scoping reason as above.
                                    int ch2_cp2_judge_condition = System.Convert.ToInt32(data.Substring(3, 1));
                                    switch (ch2_cp2_judge_condition)
                                    {
                                        case (int)Parameter.parameter_judge_condition.parameter_normal:
                                            if (set_language == (int)CommonData.SET_LANGUAGE.ENGLISH)
                                            {
                                                ParameterCh2Cp2ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data1_Eng;
                                            }
                                            else if (set_language == (int)CommonData.SET_LANGUAGE.JAPAN)
                                            {
                                                ParameterCh2Cp2ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data1_Jp;
                                            }
                                            else
                                            {
                                                ParameterCh2Cp2ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data1_Ch;
                                            }
                                            break;
                                        case (int)Parameter.parameter_judge_condition.parameter_setting:
                                            if (set_language == (int)CommonData.SET_LANGUAGE.ENGLISH)
                                            {
                                                ParameterCh2Cp2ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data2_Eng;
                                            }
                                            else if (set_language == (int)CommonData.SET_LANGUAGE.JAPAN)
                                            {
                                                ParameterCh2Cp2ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data2_Jp;
                                            }
                                            else
                                            {
                                                ParameterCh2Cp2ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data2_Ch;
                                            }
                                            break;
                                        case (int)Parameter.parameter_judge_condition.parameter_soldering_monitor:
                                            if (set_language == (int)CommonData.SET_LANGUAGE.ENGLISH)
                                            {
                                                ParameterCh2Cp2ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data3_Eng;
                                            }
                                            else if (set_language == (int)CommonData.SET_LANGUAGE.JAPAN)
                                            {
                                                ParameterCh2Cp2ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data3_Jp;
                                            }
                                            else
                                            {
                                                ParameterCh2Cp2ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data3_Ch;
                                            }
                                            break;
                                        case (int)Parameter.parameter_judge_condition.parameter_acc:
                                            if (set_language == (int)CommonData.SET_LANGUAGE.ENGLISH)
                                            {
                                                ParameterCh2Cp2ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data4_Eng;
                                            }
                                            else if (set_language == (int)CommonData.SET_LANGUAGE.JAPAN)
                                            {
                                                ParameterCh2Cp2ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data4_Jp;
                                            }
                                            else
                                            {
                                                ParameterCh2Cp2ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data4_Ch;
                                            }
                                            break;
                                        case (int)Parameter.parameter_judge_condition.parameter_before_acc:
                                            if (set_language == (int)CommonData.SET_LANGUAGE.ENGLISH)
                                            {
                                                ParameterCh2Cp2ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data5_Eng;
                                            }
                                            else if (set_language == (int)CommonData.SET_LANGUAGE.JAPAN)
                                            {
                                                ParameterCh2Cp2ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data5_Jp;
                                            }
                                            else
                                            {
                                                ParameterCh2Cp2ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data5_Ch;
                                            }
                                            break;
                                        case (int)Parameter.parameter_judge_condition.parameter_abnormal:
                                            if (set_language == (int)CommonData.SET_LANGUAGE.ENGLISH)
                                            {
                                                ParameterCh2Cp2ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data6_Eng;
                                            }
                                            else if (set_language == (int)CommonData.SET_LANGUAGE.JAPAN)
                                            {
                                                ParameterCh2Cp2ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data6_Jp;
                                            }
                                            else
                                            {
                                                ParameterCh2Cp2ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data6_Ch;
                                            }
                                            break;
                                        case (int)Parameter.parameter_judge_condition.parameter_getting_ready:
                                            if (set_language == (int)CommonData.SET_LANGUAGE.ENGLISH)
                                            {
                                                ParameterCh2Cp2ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data7_Eng;
                                            }
                                            else if (set_language == (int)CommonData.SET_LANGUAGE.JAPAN)
                                            {
                                                ParameterCh2Cp2ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data7_Jp;
                                            }
                                            else
                                            {
                                                ParameterCh2Cp2ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data7_Ch;
                                            }
                                            break;
                                        case (int)Parameter.parameter_judge_condition.parameter_hold:
                                            if (set_language == (int)CommonData.SET_LANGUAGE.ENGLISH)
                                            {
                                                ParameterCh2Cp2ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data8_Eng;
                                            }
                                            else if (set_language == (int)CommonData.SET_LANGUAGE.JAPAN)
                                            {
                                                ParameterCh2Cp2ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data8_Jp;
                                            }
                                            else
                                            {
                                                ParameterCh2Cp2ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data8_Ch;
                                            }
                                            break;
                                        // Unmatched digits show the data1 texts here too, so all
                                        // four combo boxes treat unknown conditions alike.
                                        default:
                                            if (set_language == (int)CommonData.SET_LANGUAGE.ENGLISH)
                                            {
                                                ParameterCh2Cp2ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data1_Eng;
                                            }
                                            else if (set_language == (int)CommonData.SET_LANGUAGE.JAPAN)
                                            {
                                                ParameterCh2Cp2ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data1_Jp;
                                            }
                                            else
                                            {
                                                ParameterCh2Cp2ComboBox.Text = parameter.monitor_cp_information[CurrentIndex].data1_Ch;
                                            }
                                            break;
                                    }
                                    // Ends the last combo case.
                                    break;
                                // Operands with input_moji set that are not one of the four judge
                                // conditions change nothing on screen.
                                default:
                                    break;

                            }

                        }
                        /*-数値入力表示の場合-------------------------*/
                        else
                        {
                            // Numeric path: the reply after its first three characters is copied
                            // verbatim into one of sixteen NormalMode text boxes. No parsing,
                            // range check or trimming is done here. There is no default, so an
                            // unlisted operand changes nothing.
                            switch (operand_data)
                            {
                                // Each of ch1 cp1, ch1 cp2, ch2 cp1 and ch2 cp2 has an upper limit
                                // (H threshold), a lower limit (L threshold), an upper hysteresis
                                // and a lower hysteresis. The ch1 cases alternate cp1 and cp2, and
                                // the ch2 cases are grouped by cp, but each writes the box whose
                                // name matches its operand.
                                case (int)Parameter.parameter_no.parameter_no_ch1_cp1_upper_limit:
                                    // For a reply whose characters after the first three are 0123,
                                    // the box shows 0123. Leading zeros are kept because the
                                    // string is never converted to a number.
                                    NormalModeCh1Cp1HThresholdTextBox.Text = data.Substring(3);
                                    break;
                                case (int)Parameter.parameter_no.parameter_no_ch1_cp2_upper_limit:
                                    NormalModeCh1Cp2HThresholdTextBox.Text = data.Substring(3);
                                    break;
                                case (int)Parameter.parameter_no.parameter_no_ch1_cp1_lower_limit:
                                    // Lower limit of ch1 cp1 goes to the L threshold box; the H
                                    // and L boxes are separate controls.
                                    NormalModeCh1Cp1LThresholdTextBox.Text = data.Substring(3);
                                    break;
                                case (int)Parameter.parameter_no.parameter_no_ch1_cp2_lower_limit:
                                    NormalModeCh1Cp2LThresholdTextBox.Text = data.Substring(3);
                                    break;
                                // The hysteresis values start here, using the HHys and LHys boxes
                                // rather than the threshold boxes.
                                case (int)Parameter.parameter_no.parameter_no_ch1_cp1_upper_hys:
                                    NormalModeCh1Cp1HHysTextBox.Text = data.Substring(3);
                                    break;
                                case (int)Parameter.parameter_no.parameter_no_ch1_cp2_upper_hys:
                                    NormalModeCh1Cp2HHysTextBox.Text = data.Substring(3);
                                    break;
                                case (int)Parameter.parameter_no.parameter_no_ch1_cp1_lower_hys:
                                    NormalModeCh1Cp1LHysTextBox.Text = data.Substring(3);
                                    break;
                                case (int)Parameter.parameter_no.parameter_no_ch1_cp2_lower_hys:
                                    NormalModeCh1Cp2LHysTextBox.Text = data.Substring(3);
                                    break;
                                // ch2 cases follow the same naming scheme as ch1, with Ch2 in both
                                // the operand name and the box name.
                                case (int)Parameter.parameter_no.parameter_no_ch2_cp1_upper_limit:
                                    NormalModeCh2Cp1HThresholdTextBox.Text = data.Substring(3);
                                    break;
                                case (int)Parameter.parameter_no.parameter_no_ch2_cp1_lower_limit:
                                    NormalModeCh2Cp1LThresholdTextBox.Text = data.Substring(3);
                                    break;
                                case (int)Parameter.parameter_no.parameter_no_ch2_cp2_upper_limit:
                                    NormalModeCh2Cp2HThresholdTextBox.Text = data.Substring(3);
                                    break;
                                case (int)Parameter.parameter_no.parameter_no_ch2_cp2_lower_limit:
                                    NormalModeCh2Cp2LThresholdTextBox.Text = data.Substring(3);
                                    break;
                                // ch2 hysteresis starts here, cp1 upper then cp1 lower, before the
                                // two cp2 hysteresis cases.
                                case (int)Parameter.parameter_no.parameter_no_ch2_cp1_upper_hys:
                                    NormalModeCh2Cp1HHysTextBox.Text = data.Substring(3);
                                    break;
                                case (int)Parameter.parameter_no.parameter_no_ch2_cp1_lower_hys:
                                    NormalModeCh2Cp1LHysTextBox.Text = data.Substring(3);
                                    break;
                                case (int)Parameter.parameter_no.parameter_no_ch2_cp2_upper_hys:
                                    NormalModeCh2Cp2HHysTextBox.Text = data.Substring(3);
                                    break;
                                // Last numeric case: ch2 cp2 lower hysteresis.
                                case (int)Parameter.parameter_no.parameter_no_ch2_cp2_lower_hys:
                                    NormalModeCh2Cp2LHysTextBox.Text = data.Substring(3);
                                    break;
                            }
                        }
                        // Ends the monitor case. The lookup, combo and numeric paths all finish
                        // here.
                        break;
                    // Sensor replies skip the table lookup. The operand is matched directly, so
                    // CurrentIndex keeps whatever value it had before this call.
                    case SerialTransmit.SelectTarget.TargetSensor1://センサ１の場合
                        // Four operand numbers are handled for each sensor. Any other one leaves
                        // the sensor controls unchanged.
                        switch (operand_data)
                        {
                            // The serial number is shown as sent, after the first three
                            // characters.
                            case (int)Parameter.parameter_no.parameter_no_sensor_serial_no://センサ１シリアル番号
                                // The slot in OtherCh1Parameter_Data is chosen through
                                // other_ch1_parameter_no, not by operand_data itself, so array
                                // position and operand number are independent.
                                OtherCh1Parameter_Data[(int)Parameter.other_ch1_parameter_no.parameter_serial_no].Text = data.Substring(3);
                                break;

                            // Sensitivity is copied as text into its slot in the ch1 array.
                            case (int)Parameter.parameter_no.parameter_no_sensor_sensitivity:
                                OtherCh1Parameter_Data[(int)Parameter.other_ch1_parameter_no.parameter_ch1_sensitivity].Text = data.Substring(3);
                                break;

                            // The hold_over value is copied as text into its slot.
                            case (int)Parameter.parameter_no.parameter_no_sensor_hold_over:
                                OtherCh1Parameter_Data[(int)Parameter.other_ch1_parameter_no.parameter_ch1_hold_over].Text = data.Substring(3);
                                break;

                            // The hold_type value is also copied as text, with no mapping to a
                            // display string, unlike the monitor judge conditions.
                            case (int)Parameter.parameter_no.parameter_no_sensor_hold_type:
                                OtherCh1Parameter_Data[(int)Parameter.other_ch1_parameter_no.parameter_ch1_hold_type].Text = data.Substring(3);
                                break;
                        }
                        // Ends the sensor 1 case.
                        break;
                    // Same four operand numbers as sensor 1, written to OtherCh2Parameter_Data.
                    // Each array is indexed through its own enum, other_ch2_parameter_no here.
                    case SerialTransmit.SelectTarget.TargetSensor2://センサ２の場合
                        switch (operand_data)
                        {
                            // The sensor 2 serial number goes to the parameter_serial_no slot of
                            // the ch2 array, a member named the same as its ch1 counterpart.
                            case (int)Parameter.parameter_no.parameter_no_sensor_serial_no://センサ２シリアル番号
                                OtherCh2Parameter_Data[(int)Parameter.other_ch2_parameter_no.parameter_serial_no].Text = data.Substring(3);
                                break;

                            case (int)Parameter.parameter_no.parameter_no_sensor_sensitivity:
                                OtherCh2Parameter_Data[(int)Parameter.other_ch2_parameter_no.parameter_ch2_sensitivity].Text = data.Substring(3);
                                break;

                            case (int)Parameter.parameter_no.parameter_no_sensor_hold_over:
                                OtherCh2Parameter_Data[(int)Parameter.other_ch2_parameter_no.parameter_ch2_hold_over].Text = data.Substring(3);
                                break;

                            case (int)Parameter.parameter_no.parameter_no_sensor_hold_type:
                                OtherCh2Parameter_Data[(int)Parameter.other_ch2_parameter_no.parameter_ch2_hold_type].Text = data.Substring(3);
                                break;
                        }
                        // Ends the sensor 2 case and with it the whole non-error branch.
                        break;
                }
            }
        }

        /*---------モニタ読込---------------------------------------*/
        private void MonitorParameterReceiveData(int operand_data, string data)
        {
            // Handles a monitor reading reply. An error reply is treated as in
            // ParameterReceiveData. Otherwise operand_data is found in monitor_up_information, and
            // the text after the first three characters goes into the Monitor2Parameter_Data
            // control at the same position. That shared position means the order of
            // monitor_up_information must match the order of Monitor2Parameter_Data.
            AllEnabedTimingDelegate all_enabed_timing_delegate = new AllEnabedTimingDelegate(AllEnabedTiming);
            /*----受信電文がデータ異常だったら処理-------------------------*/
            int set_language_buf = common_data.GetLanguage();
            // The error test is a substring search, so ERMessage anywhere in the reply, not only
            // at its start, takes this branch.
            if (data.Contains(ERMessage))
            {
                // Sets the same two flags as ParameterReceiveData, leaving them true after return.
                user_working = true;
                transmit_set_ng_data = true;
                // Disables the controls on the form's thread before the message is shown, blocking
                // until AllEnabedTiming returns.
                this.Invoke(all_enabed_timing_delegate,
                    CommonData.enaled_timing.timing_comset_false, false);
                // As in ParameterReceiveData, the error text passed on is the reply minus its
                // first three characters.
                ErrorMessageDisplay(data.Substring(3));
                // Re-enables the controls. The monitor controls keep their previous values after
                // an error reply.
                this.Invoke(all_enabed_timing_delegate,
                    CommonData.enaled_timing.timing_comset_true, true);
            }
            /*----受信電文がデータ異常でなければ処理-------------------------*/
            else
            {
                /*-------受信データのDataNoの番号を特定---- ------------*/
                for (CurrentIndex = 0; CurrentIndex < parameter_max_num; CurrentIndex++)
                {
                    // Scans monitor_up_information rather than monitor_cp_information, and the
                    // first matching prmno wins. The result lands in the same CurrentIndex field
                    // that the parameter handler uses, replacing whatever value that handler left.
                    if (parameter.monitor_up_information[CurrentIndex].prmno == operand_data)
                    {
                        // Leaves CurrentIndex at the match, and that index selects the
                        // Monitor2Parameter_Data control written next.
                        break;
                    }
                }
                /*---------------------------------------------*/
                Monitor2Parameter_Data[CurrentIndex].Text = data.Substring(3);
            }
        }

        /*-----履歴監視---------------------------------------------*/
        private void ReadErrorHistoryData(string data,SerialTransmit.CommandData command_data)
        {
            // Rebuilds one of three history text boxes from a reply made of a leading field
            // followed by comma-separated decimal alarm codes. The box is cleared first. Each code
            // is then translated through AlarmDisplayLanguageSet and appended with LineSeparator,
            // so the box lists the codes in the order received, one per line.
            int comma_Position, data_int;
            string data_moji;
            // i counts the entries appended. It caps the loop and is also forced to 10 to end the
            // loop on the last field.
            int i = 0;
            // Clearing happens before the OKMessage check, so a reply equal to OKMessage leaves
            // the selected box empty. A command_data other than the three listed clears no box and
            // appends to none, though the reply is still parsed.
            switch (command_data)
            {
                case SerialTransmit.CommandData.ReadErrorAllMonitor:
                    // Assigning an empty string resets the box, so entries from an earlier reply
                    // do not remain in front of the new list.
                    ErrorHistoryMonitorTextBox.Text = "";
                    break;
                case SerialTransmit.CommandData.ReadErrorAllSensor1:
                    ErrorHistorySensor1TextBox.Text = "";
                    break;
                case SerialTransmit.CommandData.ReadErrorAllSensor2:
                    ErrorHistorySensor2TextBox.Text = "";
                    break;
            }
            // Exact string comparison: only a reply identical to OKMessage skips parsing.
            if (data != OKMessage)
            {
                /*-コマンド削除--------------------*/
                comma_Position = data.IndexOf(",");
                // Everything up to and including the first comma is dropped, so "X,12,5,7" becomes
                // "12,5,7". With no comma, IndexOf gives -1, Substring(0) keeps the whole string,
                // and the reply is read as a bare code list.
                data = data.Substring(comma_Position + 1);
                // Each pass takes one field from the front of data. The loop ends when data is
                // empty, after the last field, or once the entry cap is reached.
                while (true)
                {
                    /*-コマンマ有り---------*/
                    comma_Position = data.IndexOf(",");
                    // The test is greater than zero, so this branch needs at least one character
                    // before the comma.
                    if (comma_Position > 0)
                    {
                        // Trace for "12,5,7": the first pass takes "12", the second takes "5", and
                        // on the third pass "7" has no comma and goes to the next branch.
                        data_moji = data.Substring(0, comma_Position);
                        // data keeps only the text after the comma, so the next pass starts at the
                        // following field.
                        data = data.Substring(comma_Position + 1);
                    }
                    /*-コマンマなし---------*/
                    else if (data.Length > 0)
                    {
                        // The whole remaining text is the last field.
                        data_moji = data;
                        // The last field is not cut from data, so without this line the loop would
                        // read the same value again on every pass. Setting i to 10 means the
                        // i++ below takes it past 10, and the loop ends right after this
                        // entry is added.
                        i= 10;
                    }
                    /*-データ無し-----------*/
                    else
                    {
                        // Reached when data is empty, for example after a trailing comma: "12,"
                        // yields "12" and then leaves nothing to read.
                        break;
                    }
                    // Convert.ToInt32 parses the field as a signed decimal integer using the
                    // current culture. A field with letters makes it throw FormatException, which
                    // this method does not catch.
                    data_int = System.Convert.ToInt32(data_moji);
                    // The field text is replaced by its display text, chosen using the
                    // set_language field.
                    data_moji = AlarmDisplayLanguageSet(data_int, set_language);
                    // The same three-way choice as the clearing switch picks the box to append to.
                    switch (command_data)
                    {
                        case SerialTransmit.CommandData.ReadErrorAllMonitor:
                            // Every entry, the last included, ends with LineSeparator, so a filled
                            // box ends with one.
                            ErrorHistoryMonitorTextBox.Text += data_moji + LineSeparator;
                            break;
                        case SerialTransmit.CommandData.ReadErrorAllSensor1:
                            ErrorHistorySensor1TextBox.Text += data_moji + LineSeparator;
                            break;
                        case SerialTransmit.CommandData.ReadErrorAllSensor2:
                            ErrorHistorySensor2TextBox.Text += data_moji + LineSeparator;
                            break;
                    }
                    // With "12,5,7", i becomes 1, then 2, and then 11 because the last field
                    // forced it to 10.
                    i++;
                    // At most 11 entries are shown. i is counted up after each entry and the loop
                    // stops once it exceeds 10. The entries at i = 0 to 10 are added, i becomes 11,
                    // and a twelfth code is never read even when the reply holds one.
                    if (i > 10) break;
                }
            }
        }

        /*-エラーコードを表示言語の文字列に変換--------------------------*/
        private string AlarmDisplayLanguageSet(int code, int language)
        {
            // Linear search over alarm_information, where the first entry whose AlarmNo equals
            // code decides and later duplicates are never reached. A code absent from the table,
            // such as 57 if no entry has it, is returned as "57" in the current culture's digits.
            foreach (AlarmInformation alarm in alarm_information)
            {
                // Comparison is on the numeric code, so "007" and "7" in a history reply resolve
                // to the same entry.
                if (alarm.AlarmNo == code)
                {
                    // Same language rule as the parameter handler: ENGLISH gives AlarmStringEn,
                    // JAPAN gives AlarmStringJp, and any other value AlarmStringCH.
                    switch (language)
                    {
                        case (int)CommonData.SET_LANGUAGE.ENGLISH:
                            return alarm.AlarmStringEn;
                        case (int)CommonData.SET_LANGUAGE.JAPAN:
                            return alarm.AlarmStringJp;
                        default:
                            // Every language value not matched above, including ones not named in
                            // SET_LANGUAGE, returns AlarmStringCH.
                            return alarm.AlarmStringCH;
                    }
                }
            }
            // 表にないコードは番号のまま表示
            return Convert.ToString(code);
        }

        /*-エラーメッセージ表示--------------------------------------*/
        private void ErrorMessageData(string data)
        {
            // Shows the text on the label and keeps the same string in ng_data_text, so the two
            // are equal after each call.
            ErrorMessageLabel.Text = data;
            // Stored after the label is set. Nothing in this method reads it back.
            ng_data_text = data;
        }

        /*-プログレスバー変更処理-------------------------------------*/
        private void TransmitBarChangeData(bool data)
        {
            // The bar is only ever set to one of its two ends, with no intermediate steps from
            // this method.
            if (data)
            {
                // true fills the bar to Maximum, whatever range the bar has been given.
                status_transmit.Value = status_transmit.Maximum;
            }
            else
            {
                // false empties the bar to Minimum.
                status_transmit.Value = status_transmit.Minimum;
            }
        }

        /// <summary>
        /// Sets Enabled on monitor_timer to the given value and changes nothing else.
        /// </summary>
        private void MonitorTimerOnOff(bool bool_data)
        {
            monitor_timer.Enabled = bool_data;
        }

        /// <summary>
        /// Same as MonitorTimerOnOff, but for confirm_monitor_timer. The two timers are switched
        /// independently.
        /// </summary>
        private void ConfirmMonitorTimerOnOff(bool bool_data)
        {
            confirm_monitor_timer.Enabled = bool_data;
        }
    }
}
