/*
 * Sets up the form's periodic timers, places and hides the per-monitor group boxes, fills the
 * parameter boxes with their initial values, and declares the enums and delegate types the form
 * indexes by. The layout methods share layout_initialize_count and count_tasu. LayoutInitialize
 * reads both to compute a grid position and then advances them. LayoutInitializeCountClear and
 * LayoutCountTasuClear reset them, and LayoutClear hides every box without touching either
 * counter. ParameterInitilizeDisplay walks the parameter tables by index and copies each
 * initial_value into controls, while TextLabelLanguage supplies the mode combo text. The delegate
 * types only declare signatures, and all of them return void except
 * TypeSelectDataComboBoxDelegate, which returns a string.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Drawing; // for draw

namespace MonitorForSensorSupportSoftware
{
    public partial class Form1 : Form
    {
        /********************************************************************************/
        // define

        // タイマー設定
        private void TimerInitilize()
        {
            // interval : 発動ms
            // start()タイマー開始
            // stop()タイマー終了

            port_check_timer.Interval = 2000;       // DataDecideMethodTimer
            // Only port_check_timer and serial_receive_timer are started below. The other three
            // timers only get an interval here. Intervals are in milliseconds, so the send timer
            // at 50 ms ticks 40 times within one 2000 ms port check period.
            serial_send_timer.Interval = 50;        // SerialSendMethodTimer
            bar_timer.Interval = 1000;              // BarTimerMethodTimer 
            confirm_monitor_timer.Interval = 2000;  // ConfirmMonitorTimerMethodTimer
            // At 10 ms this is the fastest of the five timers: five times the 50 ms send rate, and
            // 200 ticks per 2000 ms port check period.
            serial_receive_timer.Interval = 10;     // SerialReceiveMethodTimer

            // ポートチェックを常に行う
            port_check_timer.Start();
            // 受信は常に確認する(ポートが開いている時だけ読む)
            serial_receive_timer.Start();
        }

        /********************************************************************************/
        // Layout Start

        // Layout初期化（機器設定画面）
        private void LayoutInitialize(int monitor_no)
        {
            // ii selects which of the two ChargingVoltage_GroupBox rows is being placed, and need
            // holds that row's horizontal shift for the current column.
            int ii;
            int need;
            int pos_left = 0;
            int pos_top = 0;
            int pos_tasu = 0;
            int pos_plus = 0;
            int pos_count_clear = 0;
            // These are the horizontal steps per count_tasu for row 0 and row 1, so the two rows
            // move right at different rates: with count_tasu = 2, row 0 shifts by 820 and row 1 by
            // 416.
            int width_size = 410;
            int height_size = 208;

            // Runs exactly twice for the same monitor_no, placing row 0 and then row 1. Both rows
            // get the same vertical position, because the counter only advances after row 1.
            for (ii = 0; ii < 2; ii++)
            {
                // Cleared at the top of each pass; the branch for the current row then sets it
                // from count_tasu.
                need = 0;
                if (ii == 0)
                {
                    // Row 0 starts 5 pixels from the left and row 1 starts at 1. Every other
                    // setting is the same for both rows.
                    pos_left = 5;
                    // A pos_top of -70 plus one pos_tasu step of 90 puts a box placed with the
                    // counter at 1 at y = 20, and each further count moves it down another 90.
                    pos_top = -70;
                    pos_tasu = 90;
                    pos_plus = 5;
                    // pos_count_clear is the counter value that triggers a wrap to the next
                    // column. Because the counter restarts at 1, each column holds four monitors,
                    // at y = 20, 110, 200 and 290.
                    pos_count_clear = 5;
                    // need = 410 * count_tasu, so row 0 lands at x = 5 in the first column, at 415
                    // in the second and at 825 in the third.
                    need = width_size * count_tasu;
                }
                else if (ii == 1)
                {
                    pos_left = 1;
                    pos_top = -70;
                    pos_tasu = 90;
                    pos_plus = 5;
                    pos_count_clear = 5;
                    // need = 208 * count_tasu, so row 1 lands at x = 1, then 209, then 417 as
                    // count_tasu grows.
                    need = height_size * count_tasu;
                }

                // 座標を調整して起動
                is_layout_check[monitor_no] = true;
                // Traced with count_tasu 0 and layout_initialize_count 3: row 0 goes to (5 + 0,
                // -70 + 3 * 90) = (5, 200) and row 1 to (1, 200). is_layout_check[monitor_no] is
                // marked just before this on both passes, and only Location changes; Visible is
                // not set here. monitor_no indexes both arrays, so it has to lie inside their
                // bounds or the indexer throws IndexOutOfRangeException.
                ChargingVoltage_GroupBox[ii, monitor_no].Location =
                    new System.Drawing.Point(pos_left + need,
                    pos_top + layout_initialize_count * pos_tasu);

                // pos_left[mm]ずつ増やしながら表示させる。=>pos_tasu++
                if (ii == 1) { layout_initialize_count++; }

                // pos_plus個表示後は、元の位置に戻る。=>pos_count_clear
                if (layout_initialize_count == pos_count_clear)
                {
                    // Fires when the row 1 increment brings the counter to 5: count_tasu moves on
                    // to the next column and the counter restarts at 1, so the next call places
                    // its boxes at y = 20 again. Only the row 1 pass changes the counter, so this
                    // can fire after row 0 only if the counter was already 5 on entry. A counter
                    // above 5 never equals pos_count_clear and never wraps.
                    count_tasu++;
                    // Only layout_initialize_count is reset here. count_tasu keeps growing across
                    // wraps, and among these methods only LayoutCountTasuClear sets it back to 0.
                    LayoutInitializeCountClear();
                }
            }
        }

        // Layouの初期化カウントをクリアする（機器設定画面）
        private void LayoutInitializeCountClear()
        {
            // 初期値はいつからでも良い
            // pos_top:開始位置から pos_top の数だけ足す。
            layout_initialize_count = 1;
        }

        // LayouのCount_tasuカウントをクリアする（機器設定画面）
        private void LayoutCountTasuClear()
        {
            // 初期値はいつからでも良い
            count_tasu = 0;
        }

        // Layout初期化（画面全てを非表示）
        private void LayoutClear()
        {
            // Hides both rows of group boxes for every monitor index from 0 to MonitorMaxNum - 1
            // and clears every is_layout_check flag. It leaves layout_initialize_count and
            // count_tasu as they are, so a new layout that should start at the first slot also
            // needs LayoutInitializeCountClear and LayoutCountTasuClear.
            int j;
            int ii;

            // すべて非表示
            for (ii = 0; ii < 2; ii++)
            {
                // is_layout_check and the second dimension of ChargingVoltage_GroupBox share the
                // index j, so both must hold at least MonitorMaxNum entries.
                for (j = 0; j < MonitorMaxNum; j++)
                {
                    ChargingVoltage_GroupBox[ii, j].Visible = false;
                    is_layout_check[j] = false;
                }
            }
        }

        // パラメーターの初期値設定
        private void ParameterInitilizeDisplay()
        {
            int i;
            // number bounds i for three parameter tables (monitor_cp_information,
            // monitor_up_information, information) and three control arrays, all indexed by the
            // same i, so each must have at least this many entries. When number is 0, no control
            // is changed.
            int number = parameter.GetParameterMaxNum();

            // Each case label casts a SelectCommand member to byte, so a prmno matches a case only
            // when it equals that member's numeric value. The labels must be distinct constants or
            // the switch does not compile.
            for (i = 0; i < number; i++)
            {
                // 判定分
                switch (parameter.monitor_cp_information[i].prmno)
                {
                    // NormalModeCh1
                    case (byte)SerialTransmit.SelectCommand.NORMAL_CH1CP1_H_THRESHOLD:
                        // An H threshold initial value goes into the normal-mode box and also into
                        // the matching easy-mode box, so both modes start from the same value. The
                        // easy-mode controls here have no H/L split.
                        NormalModeCh1Cp1HThresholdTextBox.Text = Convert.ToString(
                            parameter.monitor_cp_information[i].initial_value);

                        EasyModeCh1Cp1ThresholdTextBox.Text = Convert.ToString(
                            parameter.monitor_cp_information[i].initial_value);
                        break;

                    case (byte)SerialTransmit.SelectCommand.NORMAL_CH1CP2_H_THRESHOLD:
                        NormalModeCh1Cp2HThresholdTextBox.Text = Convert.ToString(
                            parameter.monitor_cp_information[i].initial_value);

                        EasyModeCh1Cp2ThresholdTextBox.Text = Convert.ToString(
                            parameter.monitor_cp_information[i].initial_value);
                        break;

                    // L thresholds have no easy-mode box, so only the normal-mode control changes.
                    case (byte)SerialTransmit.SelectCommand.NORMAL_CH1CP1_L_THRESHOLD:
                        NormalModeCh1Cp1LThresholdTextBox.Text = Convert.ToString(
                            parameter.monitor_cp_information[i].initial_value);
                        break;

                    case (byte)SerialTransmit.SelectCommand.NORMAL_CH1CP2_L_THRESHOLD:
                        NormalModeCh1Cp2LThresholdTextBox.Text = Convert.ToString(
                            parameter.monitor_cp_information[i].initial_value);
                        break;

                    // Hysteresis follows the same rule as thresholds: the H value also fills the
                    // easy-mode hysteresis box, and the L value below does not.
                    case (byte)SerialTransmit.SelectCommand.NORMAL_CH1CP1_H_HYS:
                        NormalModeCh1Cp1HHysTextBox.Text = Convert.ToString(
                            parameter.monitor_cp_information[i].initial_value);

                        EasyModeCh1Cp1HysTextBox.Text = Convert.ToString(
                            parameter.monitor_cp_information[i].initial_value);
                        break;

                    case (byte)SerialTransmit.SelectCommand.NORMAL_CH1CP2_H_HYS:
                        NormalModeCh1Cp2HHysTextBox.Text = Convert.ToString(
                            parameter.monitor_cp_information[i].initial_value);

                        EasyModeCh1Cp2HysTextBox.Text = Convert.ToString(
                            parameter.monitor_cp_information[i].initial_value);
                        break;

                    case (byte)SerialTransmit.SelectCommand.NORMAL_CH1CP1_L_HYS:
                        NormalModeCh1Cp1LHysTextBox.Text = Convert.ToString(
                            parameter.monitor_cp_information[i].initial_value);
                        break;

                    case (byte)SerialTransmit.SelectCommand.NORMAL_CH1CP2_L_HYS:
                        NormalModeCh1Cp2LHysTextBox.Text = Convert.ToString(
                            parameter.monitor_cp_information[i].initial_value);
                        break;

                    // NormalModeCh2......
                    case (byte)SerialTransmit.SelectCommand.NORMAL_CH2CP1_H_THRESHOLD:
                        // The Ch2 cases mirror the Ch1 cases one to one, using the Ch2 controls.
                        NormalModeCh2Cp1HThresholdTextBox.Text = Convert.ToString(
                            parameter.monitor_cp_information[i].initial_value);

                        EasyModeCh2Cp1ThresholdTextBox.Text = Convert.ToString(
                            parameter.monitor_cp_information[i].initial_value);
                        break;

                    case (byte)SerialTransmit.SelectCommand.NORMAL_CH2CP2_H_THRESHOLD:
                        NormalModeCh2Cp2HThresholdTextBox.Text = Convert.ToString(
                            parameter.monitor_cp_information[i].initial_value);

                        EasyModeCh2Cp2ThresholdTextBox.Text = Convert.ToString(
                            parameter.monitor_cp_information[i].initial_value);
                        break;

                    case (byte)SerialTransmit.SelectCommand.NORMAL_CH2CP1_L_THRESHOLD:
                        NormalModeCh2Cp1LThresholdTextBox.Text = Convert.ToString(
                            parameter.monitor_cp_information[i].initial_value);
                        break;

                    case (byte)SerialTransmit.SelectCommand.NORMAL_CH2CP2_L_THRESHOLD:
                        NormalModeCh2Cp2LThresholdTextBox.Text = Convert.ToString(
                            parameter.monitor_cp_information[i].initial_value);
                        break;

                    case (byte)SerialTransmit.SelectCommand.NORMAL_CH2CP1_H_HYS:
                        NormalModeCh2Cp1HHysTextBox.Text = Convert.ToString(
                            parameter.monitor_cp_information[i].initial_value);

                        EasyModeCh2Cp1HysTextBox.Text = Convert.ToString(
                            parameter.monitor_cp_information[i].initial_value);

                        break;

                    case (byte)SerialTransmit.SelectCommand.NORMAL_CH2CP2_H_HYS:
                        NormalModeCh2Cp2HHysTextBox.Text = Convert.ToString(
                            parameter.monitor_cp_information[i].initial_value);

                        EasyModeCh2Cp2HysTextBox.Text = Convert.ToString(
                            parameter.monitor_cp_information[i].initial_value);

                        break;

                    case (byte)SerialTransmit.SelectCommand.NORMAL_CH2CP1_L_HYS:
                        NormalModeCh2Cp1LHysTextBox.Text = Convert.ToString(
                            parameter.monitor_cp_information[i].initial_value);

                        break;

                    case (byte)SerialTransmit.SelectCommand.NORMAL_CH2CP2_L_HYS:
                        NormalModeCh2Cp2LHysTextBox.Text = Convert.ToString(
                            parameter.monitor_cp_information[i].initial_value);

                        break;

                    // EasyModeCh1......
                    case (byte)SerialTransmit.SelectCommand.MODE_CH1CP1:
                        // Mode entries ignore initial_value. The combo text comes from
                        // TextLabelLanguage, with the row chosen by the TextLabel member and the
                        // column by set_language, so the text shown follows the current language.
                        ParameterCh1Cp1ComboBox.Text
                            = TextLabelLanguage[(int)TextLabel.ComboBox_ParameterCh1Cp1, set_language];
                        break;

                    case (byte)SerialTransmit.SelectCommand.MODE_CH1CP2:
                        ParameterCh1Cp2ComboBox.Text
                            = TextLabelLanguage[(int)TextLabel.ComboBox_ParameterCh1Cp2, set_language];
                        break;

                    // EasyModeCh2......
                    case (byte)SerialTransmit.SelectCommand.MODE_CH2CP1:
                        ParameterCh2Cp1ComboBox.Text
                            = TextLabelLanguage[(int)TextLabel.ComboBox_ParameterCh2Cp1, set_language];

                        break;

                    case (byte)SerialTransmit.SelectCommand.MODE_CH2CP2:
                        ParameterCh2Cp2ComboBox.Text
                            = TextLabelLanguage[(int)TextLabel.ComboBox_ParameterCh2Cp2, set_language];

                        break;

                    // A prmno that matches no case changes no threshold, hysteresis or mode
                    // control. The three writes after the switch still run for every i.
                    default:
                        break;
                }

                // モニタ設定分
                Monitor2Parameter_Data[i].Text =
                        Convert.ToString(parameter.monitor_up_information[i].initial_value);

                //その他
                OtherCh1Parameter_Data[i].Text =
                    Convert.ToString(parameter.information[i].initial_value);

                // The Ch1 and Ch2 other-setting boxes at index i both receive
                // information[i].initial_value, so the two channels start with the same values.
                // For numeric values, Convert.ToString uses the current culture's format.
                OtherCh2Parameter_Data[i].Text =
                    Convert.ToString(parameter.information[i].initial_value);
            }
        }

        // Layout End
        /********************************************************************************/

        private enum PARAMETER_RANGE_KIND
        {
            /// <summary>
            /// There are no initializers, so each member's value is its position, from Adjust at 0
            /// to Detail at 6.
            /// </summary>
            Adjust, // 調整範囲
            Normal, // 通常範囲
            Monitor,// モニタ範囲
            Cp,     // CP範囲
            Sensor1,// センサ１範囲
            Sensor2,// センサ２範囲
            Detail, // 詳細
            /// <summary>
            /// num is 7, the number of range kinds declared above it.
            /// </summary>
            num,
        }

        /********************************************************************************/
        // define of Alarm Theme
        //--------------------------------------------
        // AlarmSensor
        //--------------------------------------------
        public enum AlarmCorrection : int
        {
            // ------------------------------------------
            // Sensor
            // ------------------------------------------
            Sensor_WarningFlashMemory = 10,
            /// <summary>
            /// These values are alarm codes, not positions. Sensor codes lie from 10 to 44, monitor
            /// codes from 100 to 460 and the serial errors at 500 and 510, with gaps between them,
            /// so they cannot index an array directly.
            /// </summary>
            Sensor_SensorFailure = 11,
            Sensor_SystemError = 20,
            Sensor_IoCurrentOver = 30,
            Sensor_TypeMiss = 40,
            Sensor_DataError = 41,
            Sensor_WriteProtect = 42,
            Sensor_ThresholdError = 43,
            Sensor_ZeroPointError = 44,
            // ------------------------------------------
            // Monitor
            // ------------------------------------------
            Monitor_WarningFlashMemory = 100,
            Monitor_SystemError = 200,
            Monitor_IoCurrentOver = 300,
            Monitor_TypeMiss = 400,
            Monitor_DataError = 410,
            Monitor_WriteProtect = 420,
            Monitor_ThresholdError = 430,
            Monitor_NoSensor = 450,
            Monitor_WhileSetting = 460,
            // ------------------------------------------
            // serial
            // ------------------------------------------
            Monitor_ParityError = 500,
            Monitor_FramingError = 510,

            /// <summary>
            /// Num follows Monitor_FramingError with no initializer, so its value is 511. It is not
            /// a member count; AlarmCorrectionCount.Num gives that.
            /// </summary>
            Num,
        }
        public enum AlarmCorrectionCount : int
        {
            // ------------------------------------------
            // Sensor
            // ------------------------------------------
            Sensor_WarningFlashMemory = 0,
            /// <summary>
            /// Uses the same member names as AlarmCorrection, in the same order, but numbered from
            /// 0 with no gaps, so a code maps to a dense index by name. For example,
            /// Sensor_DataError is 41 in AlarmCorrection and 5 here.
            /// </summary>
            Sensor_SensorFailure,
            Sensor_SystemError,
            Sensor_IoCurrentOver,
            Sensor_TypeMiss,
            Sensor_DataError,
            Sensor_WriteProtect,
            Sensor_ThresholdError,
            Sensor_ZeroPointError,
            // ------------------------------------------
            // Monitor
            // ------------------------------------------
            Monitor_WarningFlashMemory,
            /// <summary>
            /// The monitor group starts at 9 here (Monitor_WarningFlashMemory), where
            /// AlarmCorrection starts it at 100.
            /// </summary>
            Monitor_SystemError,
            Monitor_IoCurrentOver,
            Monitor_TypeMiss,
            Monitor_DataError,
            Monitor_WriteProtect,
            Monitor_ThresholdError,
            Monitor_NoSensor,
            Monitor_WhileSetting,
            // ------------------------------------------
            // serial
            // ------------------------------------------
            Monitor_ParityError,
            /// <summary>
            /// The parity and framing errors are 18 and 19 here, against the codes 500 and 510 in
            /// AlarmCorrection.
            /// </summary>
            Monitor_FramingError,

            Num,// 20
        }
        //--------------------------------------------
        // Message
        //--------------------------------------------
        public enum MessageSelect : int
        {
            // ファイルメニュー
            QuestionSaveTitle = 0,
            /// <summary>
            /// Values run from 0 with no gaps, and the grouping comments do not restart the
            /// numbering. Adding or moving a member shifts every later value, including the values
            /// copied into MessageBoxFileMessage and the other small enums below.
            /// </summary>
            QuestionSaveMessage,
            SaveErrorMessage,
            SaveCompleteMessage,
            QuestionNewDataTitle,
            QuestionNewDataMessage,
            NewDataCompleteMessage,
            QuestionOpenTiTle,
            QuestionOpenMessage,
            OpenErrorMessage,
            OpenCompleteMessage,
            PortOpenErrorTitle,
            PortOpenErrorMessage,
            PortNullErrorMessage,
            PortCommunicationErrorMessage,
            // ヘルプメニュー
            ReadVerTitle,
            ReadVerMonitorMessage,
            ReadVerSensor1Message,
            ReadVerSensor2Message,
            SupportSoftVerMessage,
            // 実行メニュー
            QuestionConnectingCheckTitle,
            QuestionConnectingCheckMessage,
            QuestionConnectingCheckCompleteMessage,
            QuestionLogStartMessage,
            QuestionLogEndMessage,
            CompleteLogMessage,
            QuestionCheckTitle,
            QuestionSendPrmDataMessage,
            QuestionInitPrmDataMessage,
            QuestionReadPrmDataMessage,
            QuestionZeroCalibrationMessage,
            CompleteTitle,
            CompleteSendPrmDataMessage,
            CompleteInitPrmDataMessage,
            CompleteReadPrmDataMessage,
            CompleteZeroCalibrationMessage,
            CompleteAlarmClearDataMessage,
            // 通信異常
            ImpossibleSituationTitle,
            DataErrorMessage,
            DataNullErrorMessage,
            WritePrmDataErrorMessage,
            ReceiveAlarmMessage,
            ReceivePrmNotSensorMessage,
            ReceiveMoniterSettingErrorMessage,
            ReceiveZeroCalibrationErrorMessage,
            ImpossibleSituationMessage,
            // パラメーター
            WritePrmDataEmptyMessage,
            QuestionLanguageChangeMessage,
            //   モニタ方は全て共通で使用
            QuestionInitErrorDataMessage,
            QuestionReadErrorDataMessage,
            QuestionAlarmClearDataMessage,
            Alarm_WarningEeprom,
            Alarm_WarningDischarge,
            Alarm_TypeMiss,
            Alarm_DataError,

            /// <summary>
            /// Num is 55, one past Alarm_DataError at 54, and equals the number of messages.
            /// </summary>
            Num,
        }

        public enum TabPageIndex : int
        {
            Monitor = 0,
            Log,

            Num, // 2
        }
        public enum TabPage2Index : int
        {
            JudgmentRelated = 0, // 判定設定
            Other,               // その他設定
            Sensor,              // センサ設定
            ErrorHistory,        // エラー履歴

            Num, // 4
        }
        // Layoutで使用
        private enum WRITE_KIND
        {
            RC_NEXT,
            RC_SELECT,
            RDI,
            RDO,
            COMMAND,

            /// <summary>
            /// The five write kinds are numbered 0 to 4, so num is 5, their count.
            /// </summary>
            num,
        }

        public enum GRID_COLUMNS
        {
            // 0 スタート
            No = 0,
            /// <summary>
            /// Column indices run No 0, NowData 1, Value 2, Initial 3, InputUnit 4, Range 5 and
            /// Item 6, with num at 7 as the column count.
            /// </summary>
            NowData,
            Value,
            Initial,
            InputUnit,
            Range,
            Item,

            num
        }

        //--------------------------------------------
        // 解除条件Ok
        public enum CorrectionAlarmOk
        {
            /// <summary>
            /// Both values are explicit: Alarm_Running is 53 and Alarm_Num is 1. Alarm_Num is set
            /// on its own and does not follow from Alarm_Running.
            /// </summary>
            Alarm_Running = 53, // 各設定が可能

            Alarm_Num = 1,
        }

        /*--------------------------------------------------------------*/
        // 表示項目
        /*--------------------------------------------------------------*/
        public enum TextLabel
        {
            /// <summary>
            /// There are no initializers, so Dialog_FilterSave is 0 and each following member is
            /// one more. ParameterInitilizeDisplay uses these values as the first index into
            /// TextLabelLanguage, with set_language as the second. Inserting or reordering a member
            /// changes which row every later member reads.
            /// </summary>
            Dialog_FilterSave,
            Dialog_TitleSave,
            Dialog_FilterOpen,
            Dialog_TitleOpen,

            Button_SettingSelect,
            Button_MonitorSelect,
            Button_ConfigSelect,
            Button_ComSet_Open,
            Button_ComSet_Close,
            Button_Parameter_Send,
            Button_Parameter_Receive,
            Button_Parameter_Init,
            Button_Parameter_ChangeMonitor,
            Button_DetailParameter_ChangeMonitor,
            Button_ErrorHistoryInitMonitor,
            Button_ErrorHistoryInitSensor1,
            Button_ErrorHistoryInitSensor2,
            Button_ErrorHistoryReadMonitor,
            Button_ErrorHistoryReadSensor1,
            Button_ErrorHistoryReadSensor2,
            Button_AlarmClearMonitor,
            Button_AlarmClearSensor1,
            Button_AlarmClearSensor2,
            TextBox_ErrorHistoryMonitor,
            TextBox_ErrorHistorySensor1,
            TextBox_ErrorHistorySensor2,

            Label_ComSet,
            ComboBox_ComSet,

            Label_TypeSelect,
            ComboBox_TypeSelect,

            Label_ConnentMonitorCheck,
            Button_ConnentMonitorCheck,

            GroupBox_LogTimeSelect,
            Label_LogTimeSelect,
            ComboBox_LogTimeSelect0,
            ComboBox_LogTimeSelect1,
            ComboBox_LogTimeSelect2,
            ComboBox_LogTimeSelect3,
            ComboBox_LogTimeSelect4,
            ComboBox_LogTimeSelect5,
            ComboBox_LogTimeSelect6,
            ComboBox_LogTimeSelect7,
            ComboBox_LogTimeSelect8,
            Label_LogTimeNotes,
            Button_LogTimeStart,
            Button_LogTimeStop,
            Label_Logging,
            Label_LoggingData,
            TextBox_LogData,

            Panel_Error,
            Label_ErrorTitle,
            Label_ErrorMessage,

            Panel_DischrageTime,
            Label_DischrageTimeTitle,
            Label_DischrageTimeTimer,

            Label_ErrorHistoryMonitor,
            Label_ErrorHistorySensor1,
            Label_ErrorHistorySensor2,
            Label_ErrorHistoryInstruction,

            GroupBox_ChargingVoltage,
            GroupBox_JudgementParameterTotal,
            Label_ParameterConnecting,
            Label_ParameterModeDescription,
            Label_ParameterCh1Cp1,
            Label_ParameterCh1Cp2,
            Label_ParameterCh2Cp1,
            Label_ParameterCh2Cp2,
            /// <summary>
            /// These four members supply the text that the MODE_* cases of
            /// ParameterInitilizeDisplay put into the parameter combo boxes.
            /// </summary>
            ComboBox_ParameterCh1Cp1,
            ComboBox_ParameterCh1Cp2,
            ComboBox_ParameterCh2Cp1,
            ComboBox_ParameterCh2Cp2,
            ComboBox_HighMode,
            ComboBox_LowMode,
            ComboBox_InsideMode,
            ComboBox_OutsideMode,
            ComboBox_OffMode,
            ComboBox_E_HighLowMode,
            ComboBox_E_InsideMode,
            ComboBox_E_OutsideMode,
            Label_NormalModeThreshold_Range,
            Label_NormalModeHys_Range,
            GroupBox_NormalModeCh1,
            GroupBox_NormalModeCh1Cp1,
            GroupBox_NormalModeCh1Cp1H,
            Label_NormalModeCh1Cp1HThreshold_Title,
            Label_NormalModeCh1Cp1HThreshold_Unit,
            Label_NormalModeCh1Cp1HHys_Title,
            Label_NormalModeCh1Cp1HHys_Unit,
            GroupBox_NormalModeCh1Cp1L,
            Label_NormalModeCh1Cp1LThreshold_Title,
            Label_NormalModeCh1Cp1LThreshold_Unit,
            Label_NormalModeCh1Cp1LHys_Title,
            Label_NormalModeCh1Cp1LHys_Unit,
            GroupBox_NormalModeCh1Cp2,
            GroupBox_NormalModeCh1Cp2H,
            Label_NormalModeCh1Cp2HThreshold_Title,
            Label_NormalModeCh1Cp2HThreshold_Unit,
            Label_NormalModeCh1Cp2HHys_Title,
            Label_NormalModeCh1Cp2HHys_Unit,
            GroupBox_NormalModeCh1Cp2L,
            Label_NormalModeCh1Cp2LThreshold_Title,
            Label_NormalModeCh1Cp2LThreshold_Unit,
            Label_NormalModeCh1Cp2LHys_Title,
            Label_NormalModeCh1Cp2LHys_Unit,
            GroupBox_NormalModeCh2,
            GroupBox_NormalModeCh2Cp1,
            GroupBox_NormalModeCh2Cp1H,
            Label_NormalModeCh2Cp1HThreshold_Title,
            Label_NormalModeCh2Cp1HThreshold_Unit,
            Label_NormalModeCh2Cp1HHys_Title,
            Label_NormalModeCh2Cp1HHys_Unit,
            GroupBox_NormalModeCh2Cp1L,
            Label_NormalModeCh2Cp1LThreshold_Title,
            Label_NormalModeCh2Cp1LThreshold_Unit,
            Label_NormalModeCh2Cp1LHys_Title,
            Label_NormalModeCh2Cp1LHys_Unit,
            GroupBox_NormalModeCh2Cp2,
            GroupBox_NormalModeCh2Cp2H,
            Label_NormalModeCh2Cp2HThreshold_Title,
            Label_NormalModeCh2Cp2HThreshold_Unit,
            Label_NormalModeCh2Cp2HHys_Title,
            Label_NormalModeCh2Cp2HHys_Unit,
            GroupBox_NormalModeCh2Cp2L,
            Label_NormalModeCh2Cp2LThreshold_Title,
            Label_NormalModeCh2Cp2LThreshold_Unit,
            Label_NormalModeCh2Cp2LHys_Title,
            Label_NormalModeCh2Cp2LHys_Unit,
            Label_EasyModeThreshold_Range,
            Label_EasyModeHys_Range,
            GroupBox_EasyModeCh1,
            GroupBox_EasyModeCh1Cp1,
            Label_EasyModeCh1Cp1Threshold_Title,
            Label_EasyModeCh1Cp1Threshold_Unit,
            Label_EasyModeCh1Cp1Hys_Title,
            Label_EasyModeCh1Cp1Hys_Unit,
            GroupBox_EasyModeCh1Cp2,
            Label_EasyModeCh1Cp2Threshold_Title,
            Label_EasyModeCh1Cp2Threshold_Unit,
            Label_EasyModeCh1Cp2Hys_Title,
            Label_EasyModeCh1Cp2Hys_Unit,
            GroupBox_EasyModeCh2,
            GroupBox_EasyModeCh2Cp1,
            Label_EasyModeCh2Cp1Threshold_Title,
            Label_EasyModeCh2Cp1Threshold_Unit,
            Label_EasyModeCh2Cp1Hys_Title,
            Label_EasyModeCh2Cp1Hys_Unit,
            GroupBox_EasyModeCh2Cp2,
            Label_EasyModeCh2Cp2Threshold_Title,
            Label_EasyModeCh2Cp2Threshold_Unit,
            Label_EasyModeCh2Cp2Hys_Title,
            Label_EasyModeCh2Cp2Hys_Unit,
            GroupBox_IoPortIO,
            Label_IoPortIO_ch_Ch1Cp1,
            Label_IoPortIO_ch_Ch1Cp2,
            Label_IoPortIO_ch_Ch2Cp1,
            Label_IoPortIO_ch_Ch2Cp2,
            Label_IoPortIO_ch_Error1,
            Label_IoPortIO_ch_Error2,
            Label_IoPortIO_ch_Error0,
            GroupBox_ConnectingCheck,
            Button_ParameterSend2,
            Button_ParameterReceive2,
            Button_ParameterInit2,

            GroupBox_OtherParameterTotal,
            GroupBox_OtherParameterCh1Total,
            Label_OtherParameterCh1MeasurementMode_Range,
            Label_OtherParameterCh1OutputCycle_Range,
            Label_OtherParameterCh1WorkpieceSize_Range,
            Label_OtherParameterCh1MeasurementDistance_Range,
            GroupBox_OtherParameterCh1,
            Label_OtherParameterCh1MeasurementMode_Title,
            Label_OtherParameterCh1MeasurementMode_Unit,
            TextBox_OtherParameterCh1MeasurementMode,
            Label_OtherParameterCh1OutputCycle_Title,
            Label_OtherParameterCh1OutputCycle_Unit,
            TextBox_OtherParameterCh1OutputCycle,
            Label_OtherParameterCh1WorkpieceSize_Title,
            Label_OtherParameterCh1WorkpieceSize_Unit,
            TextBox_OtherParameterCh1WorkpieceSize,
            Label_OtherParameterCh1MeasurementDistance_Title,
            Label_OtherParameterCh1MeasurementDistance_Unit,
            TextBox_OtherParameterCh1MeasurementDistance,
            Button_OtherParameterCh1ZeroCommand,
            Label_OtherParameterCh1ZeroInput,
            GroupBox_OtherParameterCh2Total,
            Label_OtherParameterCh2MeasurementMode_Range,
            Label_OtherParameterCh2OutputCycle_Range,
            Label_OtherParameterCh2WorkpieceSize_Range,
            Label_OtherParameterCh2MeasurementDistance_Range,
            GroupBox_OtherParameterCh2,
            Label_OtherParameterCh2MeasurementMode_Title,
            Label_OtherParameterCh2MeasurementMode_Unit,
            TextBox_OtherParameterCh2MeasurementMode,
            Label_OtherParameterCh2OutputCycle_Title,
            Label_OtherParameterCh2OutputCycle_Unit,
            TextBox_OtherParameterCh2OutputCycle,
            Label_OtherParameterCh2WorkpieceSize_Title,
            Label_OtherParameterCh2WorkpieceSize_Unit,
            TextBox_OtherParameterCh2WorkpieceSize,
            Label_OtherParameterCh2MeasurementDistance_Title,
            Label_OtherParameterCh2MeasurementDistance_Unit,
            TextBox_OtherParameterCh2MeasurementDistance,
            Button_OtherParameterCh2ZeroCommand,
            Label_OtherParameterCh2ZeroInput,

            Label_DetailParameterMessage,

            Menu_File,
            Menu_New,
            Menu_Open,
            Menu_Save,
            Menu_Exit,
            Menu_SelectLanguage,
            Menu_Help,
            Menu_Version,
            Menu_ComTransmit,
            Menu_ComNotTransmit,
            Menu_ComNone,

            statusStrip_Com,
            statusStrip_Port,
            statusStrip_Time,

            TabPage_Monitor,
            TabPage_JudgmentSetting,
            TabPage_OtherSetting,
            TabPage_SensorSetting,
            TabPage_DetailParameterGrid,
            TabPage_ErrorHistory,
            TabPage_ConfirmationMonitor,
            TabPage_ConnectionMonitor,
            TabPage2_JudgmentRelated,
            TabPage2_Other,
            TabPage2_Sensor,

            /// <summary>
            /// The grid header members list Range before InputUnit, while GRID_COLUMNS puts
            /// InputUnit at 4 and Range at 5. A header label therefore cannot be found by adding a
            /// column index to ParameterGrid_No.
            /// </summary>
            ParameterGrid_No,
            ParameterGrid_NowData,
            ParameterGrid_Value,
            ParameterGrid_Initial,
            ParameterGrid_Range,
            ParameterGrid_InputUnit,
            ParameterGrid_Item,

            GroupBox_MonitorCommandTotal,
            GroupBox_AclearCommand,
            GroupBox_ErrorCommand,
            Radio_ErrorCommand0,
            Radio_ErrorCommand1,
            GroupBox_TimeCommand,
            Radio_TimeCommand0,
            Radio_TimeCommand1,
            Radio_TimeCommand2,
            Radio_TimeCommand3,
            GroupBox_DispCommand,
            Radio_DispCommand0,
            Radio_DispCommand1,
            GroupBox_HoldCommand,
            Radio_HoldCommand0,
            Radio_HoldCommand1,
            Radio_HoldCommand2,
            Radio_HoldCommand3,
            GroupBox_AutoCommand,
            Radio_AutoCommand0,
            Radio_AutoCommand1,
            GroupBox_ProtectCommand,
            Radio_ProtectCommand0,
            Radio_ProtectCommand1,
            Radio_ProtectCommand2,
            Radio_ProtectCommand3,
            Button_CommandSend,
            Button_CommandReceive,

            /// <summary>
            /// Num is one past Button_CommandReceive, so it equals the number of labels.
            /// </summary>
            Num,
        }

        // ファイルメニューのメッセージ(MessageSelectLanguageの行)
        private enum MessageBoxFileMessage
        {
            /// <summary>
            /// Each member takes the value of a MessageSelect member, so it selects the same
            /// message row. The save entries are 0 to 3, and the open entries skip the new-data
            /// messages at 4 to 6 to take 7 to 9.
            /// </summary>
            VALUE_SAVE_0 = MessageSelect.QuestionSaveTitle,
            VALUE_SAVE_1 = MessageSelect.QuestionSaveMessage,
            VALUE_SAVE_2 = MessageSelect.SaveErrorMessage,
            VALUE_SAVE_3 = MessageSelect.SaveCompleteMessage,
            VALUE_OPEN_0 = MessageSelect.QuestionOpenTiTle,
            VALUE_OPEN_1 = MessageSelect.QuestionOpenMessage,
            VALUE_OPEN_2 = MessageSelect.OpenErrorMessage,
        }

        // ファイルダイアログの文字列(TextLabelLanguageの行)
        private enum TextLabelStrings
        {
            /// <summary>
            /// The four dialog strings are the first four TextLabel members, so these values are 0
            /// to 3.
            /// </summary>
            VALUE_FILESAVE_0 = TextLabel.Dialog_FilterSave,
            VALUE_FILESAVE_1 = TextLabel.Dialog_TitleSave,
            VALUE_FILESAVE_2 = TextLabel.Dialog_FilterOpen,
            VALUE_FILESAVE_3 = TextLabel.Dialog_TitleOpen,
        }

        // 確認メッセージのタイトル(MessageSelectLanguageの行)
        private enum CommonMessages
        {
            /// <summary>
            /// QuestionCheckTitle has the value 26 in MessageSelect.
            /// </summary>
            QUESTION_COMMON_0 = MessageSelect.QuestionCheckTitle,
        }

        // パラメータ送信確認(MessageSelectLanguageの行)
        private enum MessageBoxWriteParameterQuestion
        {
            /// <summary>
            /// QuestionSendPrmDataMessage has the value 27 in MessageSelect.
            /// </summary>
            VALUE_WRITE_1 = MessageSelect.QuestionSendPrmDataMessage,
        }

        // パラメータ受信確認(MessageSelectLanguageの行)
        private enum MessageBoxReadParameterQuestion
        {
            /// <summary>
            /// QuestionReadPrmDataMessage has the value 29; QuestionInitPrmDataMessage sits between
            /// the send and read entries at 28.
            /// </summary>
            VALUE_READ_1 = MessageSelect.QuestionReadPrmDataMessage,
        }

        /********************************************************************************/
        // use delegate function

        // 受信データ追加
        private delegate void AddRecievedDataDelegate(string data);

        // 送信データ追加
        private delegate void AddSendDataDelegate(string data);

        // ポートクローズ
        private delegate void ComClosedDelegate();

        /*------------------------------------------------------------------*/
        // メソッド名 : 接続ﾓﾆﾀ確認完了時Enabled変更処理

        // 引   数 : なし
        // 戻り値  : なし
        /*------------------------------------------------------------------*/
        private delegate void ConnentMonitorCheckEraseDelegate();

        /*------------------------------------------------------------------*/
        // メソッド名 : パラメータ設定時Enabled変更処理

        // 引   数 : string
        // 戻り値  : なし
        /*------------------------------------------------------------------*/
        private delegate void ParameterEnableChangeDelegate(string data);

        /*------------------------------------------------------------------*/
        // メソッド名 : TypeDisplay設定時Enabled変更処理

        // 機   能 : TypeDisplayのEnable変更処理
        // 引   数 : string, bool
        // 戻り値  : なし
        /*------------------------------------------------------------------*/
        private delegate void TypeDisplayChangeDelegate(
            string data, bool bool_data);

        /*------------------------------------------------------------------*/
        // メソッド名 : TypeDisplay言語変更処理

        // 引   数 : なし
        // 戻り値  : なし
        /*------------------------------------------------------------------*/
        private delegate void TypeDisplayLanguageChangeDelegate();

        /*------------------------------------------------------------------*/
        // メソッド名 : TypeDisplay設定時のみ変更処理

        // 引   数 : string
        // 戻り値  : なし
        /*------------------------------------------------------------------*/
        private delegate void TypeDisplaySetOnlyDelegate(string data);

        /*------------------------------------------------------------------*/
        // メソッド名 : TypeDisplayText変更処理

        // 機   能 : TypeDisplayのText変更処理
        // 引   数 : string
        // 戻り値  : なし
        /*------------------------------------------------------------------*/
        private delegate void TypeDisplayTextChangeDelegate(string data);

        /*------------------------------------------------------------------*/
        // メソッド名 : 言語切換処理

        // 機   能 : 言語設定時の処理
        // 引   数 : int 言語
        // 戻り値  : なし
        /*------------------------------------------------------------------*/
        private delegate void LanguageChangeDelegate(int language_data);

        /*------------------------------------------------------------------*/
        // メソッド名 : ポート設定処理

        // 引   数 : なし
        // 戻り値  : なし
        /*------------------------------------------------------------------*/
        private delegate void PortCheckTimerStartDelegate();

        /*------------------------------------------------------------------*/
        // メソッド名 : タブEnabled変更処理

        // 引   数 : string
        // 戻り値  : なし
        /*------------------------------------------------------------------*/
        private delegate void TabEnableChangeDelegate(string data);

        /*------------------------------------------------------------------*/
        // メソッド名 : 送信タイマースタート

        // 機   能 : 送信タイマースタート
        // 引   数 : なし
        // 戻り値  : なし
        /*------------------------------------------------------------------*/
        private delegate void SerialSendTimerStartDelegate();

        /*------------------------------------------------------------------*/
        // メソッド名 : 送受信時間用タイマー開始

        // 引   数 : なし 
        // 戻り値  : なし
        /*------------------------------------------------------------------*/
        private delegate void TimeoutTimerStartDelegate();

        /*------------------------------------------------------------------*/
        // メソッド名 : 疑似モードのタイマーチェンジ

        // 機   能 : 疑似モードタイマーONOFF
        // 引　数　 : bool {true = Timer起動, false = Timer停止}
        //戻り値  　: なし
        /*------------------------------------------------------------------*/
        private delegate void ConfirmMonitorTimerOnOffDelegate(bool bool_data);

        // モニタタイマーONOFF
        private delegate void MonitorTimerOnOffDelegate(bool bool_data);

        /*------------------------------------------------------------------*/
        // メソッド名 : log開始/終了メソッド

        // 機   能 : logラベルの表示変更
        // 引   数 : bool {true = ログ開始, false = ログ終了}
        // 戻り値  : なし
        /*------------------------------------------------------------------*/
        private delegate void LoggingLabelChangeDelegate(bool bool_data);

        /*------------------------------------------------------------------*/
        // メソッド名 : すべてのEnabled変更処理

        // 機   能 : 各スレッドからのEnabled変更処理
        // 引   数 : enum値, bool
        // 戻り値  : なし
        /*------------------------------------------------------------------*/
        private delegate void AllEnabedTimingDelegate(
            CommonData.enaled_timing enum_data,
            bool bool_data);

        /*------------------------------------------------------------------*/
        // メソッド名 : 送信結果メソッド

        // 引   数 : なし
        // 戻り値  : なし
        /*------------------------------------------------------------------*/
        private delegate void TransmitResultDelegate();

        /*------------------------------------------------------------------*/
        // メソッド名 : 送信バー制御メソッド

        // 機   能 : 送信を知らせる画面右下のバーを切り替えるメソッド
        // 引   数 : bool
        // 戻り値  : なし
        /*------------------------------------------------------------------*/
        private delegate void TransmitBarChangeDelegate(bool data);

        /*------------------------------------------------------------------*/
        // メソッド名 : 送信結果メソッド

        // 引   数 : なし
        // 戻り値  : なし
        /*------------------------------------------------------------------*/
        private delegate void TransmitCheckedEraseDelegate();

        /*------------------------------------------------------------------*/
        // メソッド名 : ログ書込み

        // 引   数 : string, bool
        // 戻り値  : なし
        /*------------------------------------------------------------------*/
        private delegate void LoggingRichTextBoxWriteDelegate(
            string str_data, bool bool_data);

        /*------------------------------------------------------------------*/
        // メソッド名 : パラメーターデータ受信処理

        // 引   数 : enum, int, string
        // 戻り値  : なし
        /*------------------------------------------------------------------*/
        private delegate void ParameterReceiveDataDelegate(
            SerialTransmit.SelectTarget target_data, int operand_data, string data);

        /*------------------------------------------------------------------*/
        // メソッド名 : １回のみ通信エラー表示処理

        // 機   能 : エラー表示をするメソッド
        // 引   数 : string エラー文字列
        // 戻り値  : なし
        /*------------------------------------------------------------------*/
        private delegate void ErrorMessageDelegate(string data);

        /*------------------------------------------------------------------*/
        // メソッド名 : 放電時間ラベル変更

        // 引   数 : string
        // 戻り値  : なし
        /*------------------------------------------------------------------*/
        private delegate void DischrageTimeLabelDelegate(string data);

        /*------------------------------------------------------------------*/
        // メソッド名 : 「型式」コンボボックス値取得用のデリゲートメソッド

        // 機   能 : 型式コンボボックスの値を取得する
        // 引   数 : なし
        // 戻り値  : string: 型式コンボボックスの値
        /*------------------------------------------------------------------*/
        private delegate string TypeSelectDataComboBoxDelegate();

        /*------------------------------------------------------------------*/
        // メソッド名 : port data変更処理

        // 引   数 : int, string, bool
        // 戻り値  : なし
        /*------------------------------------------------------------------*/
        private delegate void ReadPortLabelChengeDelegate(
            int ch_data, string data, bool init_all);

        /*------------------------------------------------------------------*/
        // メソッド名 : inport data変更処理

        // 引   数 : string, bool
        // 戻り値  : なし
        /*------------------------------------------------------------------*/
        private delegate void ReadInportLabelChengeDelegate(string data, bool init_all);

        /*------------------------------------------------------------------*/
        // メソッド名 : 電離装置Totaltype確認の送受光メソッド

        // 引   数 : string
        // 戻り値  : なし
        /*------------------------------------------------------------------*/
        private delegate void ReadIonizerTotalTypeDelegate(string data);

        /*------------------------------------------------------------------*/
        // メソッド名 : 現在の測定値を取得するメソッド

        // 機   能 : MonitorParameterReceiveData
        // 引   数 : int, string
        // 戻り値  : なし
        /*------------------------------------------------------------------*/
        private delegate void MonitorParameterReceiveDataDelegate(
            int operand_data, string data);

        /*------------------------------------------------------------------*/
        // メソッド名 : エラー履歴ラベルの設定

        // 機   能 : 履歴初期化・履歴読込
        // 引   数 : string：表示用文字列, enum：コマンドの種類
        // 戻り値  : なし
        // 説   明 : エラー履歴ラベルの設定
        /*------------------------------------------------------------------*/
        private delegate void ReadErrorHistoryDataDelegate(
            string data, SerialTransmit.CommandData command_data);

        /*------------------------------------------------------------------*/
        // メソッド名 : 電離装置状態の確認メソッド

        // 引   数 : bool
        // 戻り値  : なし
        /*------------------------------------------------------------------*/
        private delegate void ReadIonizerBeforeMonitorDelegate(
            bool bool_stay_flow);

        /*------------------------------------------------------------------*/
        // メソッド名 : 検出器データ変更処理

        // 引   数 : int, string
        // 戻り値  : なし
        /*------------------------------------------------------------------*/
        private delegate void SensorDataLabelChengeDelegate(
            int ch_data, string data);

        /*------------------------------------------------------------------*/
        // メソッド名 : パラメーター変更処理

        // 引   数 : bool_data
        // 戻り値  : なし
        /*------------------------------------------------------------------*/
        private delegate void ParameterDisplayChangeDelegate(bool bool_data);

        /*------------------------------------------------------------------*/
        // メソッド名 : 受光結果メソッド

        // 機   能 : 受け取ったコマンドを分別し,処理する。
        // 引   数 : string
        // 戻り値  : なし
        /*------------------------------------------------------------------*/
        private delegate void ReadCheckOutDelegate(string data);

        /*------------------------------------------------------------------*/
        // メソッド名 : 状態行表示メソッド

        // 引   数 : string
        // 戻り値  : なし
        /*------------------------------------------------------------------*/
        private delegate void status_comDelegate(string data);

        /*------------------------------------------------------------------*/
        // メソッド名 : 状態行ポート表示メソッド

        // 引   数 : なし
        // 戻り値  : なし
        /*------------------------------------------------------------------*/
        private delegate void status_portDelegate();

        /*------------------------------------------------------------------*/
        // メソッド名 : 状態行時間表示メソッド

        // 引   数 : なし
        // 戻り値  : なし
        /*------------------------------------------------------------------*/
        private delegate void status_timeDelegate();

        // max countで表示
        private delegate void CorrectionBaseDisplayDelegate(
            CommonData.correction_display enum_data, string data);

    }
}
