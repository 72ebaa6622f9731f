/*
 * Builds three twenty-row tables that describe each value read from or sent to the monitor and its
 * sensors: parameter number, start value, range, input step, display and receive flags, and texts
 * in English, Japanese and Chinese. The constructor fills the judgement rows for both channels,
 * the monitor setting rows and the sensor rows through JudgeRow, which ModeRow and SelectRow each
 * build on. Judgement numbers and mode codes are Form1 constants, so the enums and rows follow
 * that form's numbering. Slots the constructor does not fill keep default values: number 0, no
 * flags set, null texts.
 */
namespace MonitorForSensorSupportSoftware
{
    /// <summary>
    /// パラメータ1件分の情報
    /// </summary>
    public struct ParameterInformation
    {
        /// <summary>
        /// The parameter number this row stands for; JudgeRow copies it unchanged, and for
        /// judgement rows it is a Form1 constant.
        /// </summary>
        public int prmno;                   // パラメータNo
        public int initial_value;           // 初期値
        public int minimum_value;           // 最小値
        public int maximum_value;           // 最大値
        /// <summary>
        /// Every row built in Parameter gets 1 here from JudgeRow.
        /// </summary>
        public int input_unit;              // 入力単位
        /// <summary>
        /// JudgeRow sets this to true, so every row the constructor builds is a display and send
        /// target.
        /// </summary>
        public bool selectdisplayenable;    // 表示・送信対象
        /// <summary>
        /// Only the four sensor rows, information[0] to [3], get true; monitor rows leave it false.
        /// </summary>
        public bool alldisplayenable;       // 受信対象
        /// <summary>
        /// True only when SelectRow receives a non-null choice list.
        /// </summary>
        public bool multiple_selection;     // 範囲をmulti_で表示
        /// <summary>
        /// Set only by ModeRow, whose rows carry the eight mode labels in data1 to data8.
        /// </summary>
        public bool input_moji;             // 値をdata1～data8の文字で表示
        public string toolTipText_Eng, toolTipText_Jp, toolTipText_Ch;     // 名称
        /// <summary>
        /// SelectRow sets the unit texts to empty strings; rows from JudgeRow and ModeRow alone
        /// leave them null.
        /// </summary>
        public string units_Eng, units_Jp, units_Ch;                       // 単位
        public string multi_Eng, multi_Jp, multi_Ch;                       // 選択肢
        /// <summary>
        /// Filled only in mode rows: data1 holds mode_text row 0, and so on up to data8 with row 7.
        /// </summary>
        public string data1_Eng, data1_Jp, data1_Ch;
        public string data2_Eng, data2_Jp, data2_Ch;
        public string data3_Eng, data3_Jp, data3_Ch;
        public string data4_Eng, data4_Jp, data4_Ch;
        public string data5_Eng, data5_Jp, data5_Ch;
        public string data6_Eng, data6_Jp, data6_Ch;
        public string data7_Eng, data7_Jp, data7_Ch;
        public string data8_Eng, data8_Jp, data8_Ch;
    }

    /// <summary>
    /// モニタとセンサに設定するパラメータの一覧
    /// </summary>
    public class Parameter
    {
        /// <summary>
        /// パラメータNo。判定パラメータはForm1のパラメータ番号と同じ。
        /// センサのパラメータNoは 1:測定モード 2:データ出力周期 3:ワークサイズ 4:測定距離。
        /// </summary>
        public enum parameter_no
        {
            /// <summary>
            /// The sensor numbers 1 to 4 are the prmno values of the four information rows; the
            /// judgement members reuse the Form1 constants that the constructor also passes to
            /// JudgeRow and ModeRow.
            /// </summary>
            parameter_no_sensor_serial_no = 1,
            parameter_no_sensor_sensitivity = 2,
            parameter_no_sensor_hold_over = 3,
            parameter_no_sensor_hold_type = 4,
            parameter_no_ch1_cp1_upper_limit = Form1.no_ch1cp1h_th,
            parameter_no_ch1_cp2_upper_limit = Form1.no_ch1cp2h_th,
            parameter_no_ch1_cp1_lower_limit = Form1.no_ch1cp1l_th,
            parameter_no_ch1_cp2_lower_limit = Form1.no_ch1cp2l_th,
            parameter_no_ch1_cp1_upper_hys = Form1.no_ch1cp1h_hy,
            parameter_no_ch1_cp2_upper_hys = Form1.no_ch1cp2h_hy,
            parameter_no_ch1_cp1_lower_hys = Form1.no_ch1cp1l_hy,
            parameter_no_ch1_cp2_lower_hys = Form1.no_ch1cp2l_hy,
            /// <summary>
            /// Members without cp in their name hold the CP1 mode number; the CP2 modes have their
            /// own members.
            /// </summary>
            parameter_no_ch1_judge_condition = Form1.no_ch1cp1_mo,
            parameter_no_ch1_cp2_judge_condition = Form1.no_ch1cp2_mo,
            parameter_no_ch2_cp1_upper_limit = Form1.no_ch2cp1h_th,
            parameter_no_ch2_cp2_upper_limit = Form1.no_ch2cp2h_th,
            parameter_no_ch2_cp1_lower_limit = Form1.no_ch2cp1l_th,
            parameter_no_ch2_cp2_lower_limit = Form1.no_ch2cp2l_th,
            parameter_no_ch2_cp1_upper_hys = Form1.no_ch2cp1h_hy,
            parameter_no_ch2_cp2_upper_hys = Form1.no_ch2cp2h_hy,
            parameter_no_ch2_cp1_lower_hys = Form1.no_ch2cp1l_hy,
            parameter_no_ch2_cp2_lower_hys = Form1.no_ch2cp2l_hy,
            parameter_no_ch2_judge_condition = Form1.no_ch2cp1_mo,
            parameter_no_ch2_cp2_judge_condition = Form1.no_ch2cp2_mo,
        }

        /// <summary>
        /// 出力モードのコード(0～7)。data1～data8の順。
        /// </summary>
        public enum parameter_judge_condition
        {
            /// <summary>
            /// Members are listed in the order of the mode_text rows, so the first one, equal to
            /// Form1.hi_mode, matches the "High mode" label in data1.
            /// </summary>
            parameter_normal = Form1.hi_mode,
            parameter_setting = Form1.low_mode,
            parameter_soldering_monitor = Form1.inside_mode,
            parameter_acc = Form1.outside_mode,
            parameter_before_acc = Form1.off_mode,
            parameter_abnormal = Form1.e_hilow_mode,
            parameter_getting_ready = Form1.e_inside_mode,
            parameter_hold = Form1.e_outside_mode,
        }

        /// <summary>
        /// informationの行番号(センサ1)
        /// </summary>
        public enum other_ch1_parameter_no
        {
            /// <summary>
            /// An index into information, not a parameter number: row 0 holds prmno 1, whose texts
            /// name the measurement mode.
            /// </summary>
            parameter_serial_no = 0,
            parameter_ch1_sensitivity = 1,
            parameter_ch1_hold_over = 2,
            parameter_ch1_hold_type = 3,
        }

        /// <summary>
        /// informationの行番号(センサ2)
        /// </summary>
        public enum other_ch2_parameter_no
        {
            /// <summary>
            /// Same indexes as the sensor 1 enum, because both sensors share one information table;
            /// the constructor indexes with the sensor 1 enum only.
            /// </summary>
            parameter_serial_no = 0,
            parameter_ch2_sensitivity = 1,
            parameter_ch2_hold_over = 2,
            parameter_ch2_hold_type = 3,
        }

        /// <summary>
        /// 各テーブルの行数(判定パラメータ20件)
        /// </summary>
        private const int PARAMETER_MAX_NUM = 20;

        /// <summary>判定パラメータ(モニタ)</summary>
        public ParameterInformation[] monitor_cp_information = new ParameterInformation[PARAMETER_MAX_NUM];
        /// <summary>モニタパラメータ</summary>
        public ParameterInformation[] monitor_up_information = new ParameterInformation[PARAMETER_MAX_NUM];
        /// <summary>センサパラメータ(センサ1、センサ2共通)</summary>
        public ParameterInformation[] information = new ParameterInformation[PARAMETER_MAX_NUM];

        /// <summary>
        /// 出力モードの表示文字列(英語、日本語、中国語)
        /// </summary>
        private static readonly string[,] mode_text = {
            { "High mode", "High モード", "高模式" },
            { "Low mode", "Low モード", "低模式" },
            { "Inside mode", "Inside モード", "內部模式" },
            { "Outside mode", "Outside モード", "外部模式" },
            { "Off mode", "Off モード", "關閉模式" },
            { "Easy.High.Low mode", "Easy.High.Low モード", "輕鬆高低模式" },
            { "Easy.Inside mode", "Easy.Inside モード", "輕鬆內部模式" },
            { "Easy.Outside mode", "Easy.Outside モード", "輕鬆外部模式" },
        };

        /// <summary>
        /// Fills monitor_cp_information rows 0 to 19 (CH1 then CH2), monitor_up_information rows 0
        /// to 4 and information rows 0 to 3; the later rows of the last two tables stay default.
        /// </summary>
        public Parameter()
        {
            // One counter runs across both channel passes, so the CH2 rows continue at index 10
            // after CH1's ten rows and the table ends full at 20.
            int i = 0;
            int ch;

            // 判定パラメータ CH1(16～25)、CH2(32～41)
            for (ch = 0; ch < 2; ch++)
            {
                // CH2 numbers are the CH1 numbers shifted by the gap between the two first
                // thresholds, which assumes CH2 keeps CH1's spacing; with CH1 at 16 and CH2 at 32
                // as noted above, the offset is 0 for CH1 and 16 for CH2.
                int offset = ch * (Form1.no_ch2cp1h_th - Form1.no_ch1cp1h_th);
                // Order per channel: CP1 and CP2 upper thresholds, CP1 and CP2 lower thresholds,
                // then the four hysteresis rows in the same order, then the two mode rows.
                // Thresholds start at +1000 or -1000 within -20000 to 20000.
                monitor_cp_information[i++] = JudgeRow(Form1.no_ch1cp1h_th + offset, 1000, -20000, 20000);
                monitor_cp_information[i++] = JudgeRow(Form1.no_ch1cp2h_th + offset, 1000, -20000, 20000);
                monitor_cp_information[i++] = JudgeRow(Form1.no_ch1cp1l_th + offset, -1000, -20000, 20000);
                monitor_cp_information[i++] = JudgeRow(Form1.no_ch1cp2l_th + offset, -1000, -20000, 20000);
                // Hysteresis rows start at 100 and cannot go below 0.
                monitor_cp_information[i++] = JudgeRow(Form1.no_ch1cp1h_hy + offset, 100, 0, 20000);
                monitor_cp_information[i++] = JudgeRow(Form1.no_ch1cp2h_hy + offset, 100, 0, 20000);
                monitor_cp_information[i++] = JudgeRow(Form1.no_ch1cp1l_hy + offset, 100, 0, 20000);
                monitor_cp_information[i++] = JudgeRow(Form1.no_ch1cp2l_hy + offset, 100, 0, 20000);
                // CP1 starts in hi_mode and CP2 in low_mode; both accept any code from hi_mode to
                // e_outside_mode.
                monitor_cp_information[i++] = ModeRow(Form1.no_ch1cp1_mo + offset, Form1.hi_mode);
                monitor_cp_information[i++] = ModeRow(Form1.no_ch1cp2_mo + offset, Form1.low_mode);
            }

            // モニタパラメータ
            monitor_up_information[0] = SelectRow(Form1.no_time, 0, 3,
                new string[] { "Sets cycle for monitor display", "モニタ表示周期設定", "設置監視器顯示的周期" },
                new string[] { "0: 100ms 1: 200ms 2: 500ms 3: 1000ms", "0：100ms 1：200ms 2：500ms 3：1000ms", "0：100ms 1：200ms 2：500ms 3：1000ms" });
            // SelectRow uses the minimum as the start value, so each monitor setting starts at 0,
            // and its choice text spells out what each code means.
            monitor_up_information[1] = SelectRow(Form1.no_hold, 0, 3,
                new string[] { "Sets display", "表示設定", "設置顯示" },
                new string[] { "0: No hold 1: Peak hold 2: Bottom hold 3: Absolute value hold", "0：ホールドなし 1：ピークホールド 2：ボトムホールド 3：絶対値ホールド", "0：沒有舉行 1：高峰期 2：底部保持 3：絕對值保持" });
            monitor_up_information[2] = SelectRow(Form1.no_err, 0, 1,
                new string[] { "Error output settings", "エラー出力設定", "錯誤輸出設置" },
                new string[] { "0: Normally closed 1: Normally open", "0：ノーマルクローズ 1：ノーマルオープン", "0：常閉 1：常開" });
            monitor_up_information[3] = SelectRow(Form1.no_auto_protect, 0, 3,
                new string[] { "Sets key-protect", "キープロテクト設定", "設置鍵保護" },
                new string[] { "0: Key-protect off 1: Key-protect on (CH1 displayed) 2: Key-protect on (CH2 displayed) 3: Key-protect on (Auto displayed)", "0：キープロテクトOFF 1：キープロテクトON(CH1 表示) 2：キープロテクトON(CH2 表示) 3：キープロテクトON(Auto 表示)", "0：鑰匙保護關閉 1：按鍵保護（CH1顯示） 2：按鍵保護（CH2顯示） 3：按鍵保護（自動掃描顯示）" });
            monitor_up_information[4] = SelectRow(Form1.no_disp, 0, 1,
                new string[] { "Sets display", "表示設定", "設置顯示" },
                new string[] { "0: OFF 1: ON", "0：OFF 1：ON", "0：OFF 1：ON" });

            // センサパラメータ
            information[(int)other_ch1_parameter_no.parameter_serial_no] = SelectRow((int)parameter_no.parameter_no_sensor_serial_no, 0, 2,
                new string[] { "Measurement mode", "測定モード", "測量模式" },
                new string[] { "(0: Standard mode 1: High voltage mode 2: Ion balance mode)", "(0：標準モード 1：高電圧モード 2：イオンバランスモード)", "(0：標準模式 1：高電壓模式 2：離子平衡模式)" });
            // Sensor rows are stored by the sensor 1 row index while prmno comes from
            // parameter_no, so index and number differ by one, e.g. row 1 has prmno 2.
            information[(int)other_ch1_parameter_no.parameter_ch1_sensitivity] = SelectRow((int)parameter_no.parameter_no_sensor_sensitivity, 0, 5,
                new string[] { "Data output cycle", "データ出力周期", "數據輸出週期" },
                new string[] { "(0: 10ms 1: 50ms 2: 100ms 3: 200ms 4: 500ms 5: 1000ms)", "(0：10ms 1：50ms 2：100ms 3：200ms 4：500ms 5：1000ms)", "(0：10ms 1：50ms 2：100ms 3：200ms 4：500ms 5：1000ms)" });
            // No choice list here: workpiece size and distance are plain numbers that start at
            // their minimums, 20 and 6.
            information[(int)other_ch1_parameter_no.parameter_ch1_hold_over] = SelectRow((int)parameter_no.parameter_no_sensor_hold_over, 20, 400,
                new string[] { "Workpiece size", "ワークサイズ", "工作尺寸" }, null);
            information[(int)other_ch1_parameter_no.parameter_ch1_hold_type] = SelectRow((int)parameter_no.parameter_no_sensor_hold_type, 6, 100,
                new string[] { "Measurement distance", "測定距離", "測量距離" }, null);
            // Only the four sensor rows become receive targets; i is reused here after the
            // judgement loop left it at 20.
            for (i = 0; i <= (int)other_ch1_parameter_no.parameter_ch1_hold_type; i++)
            {
                information[i].alldisplayenable = true;
            }
        }

        /// <summary>
        /// 閾値・ヒステリシスの行
        /// </summary>
        private static ParameterInformation JudgeRow(int prmno, int initial_value, int minimum_value, int maximum_value)
        {
            // ParameterInformation is a struct, so this starts with null texts and false flags,
            // and each caller gets its own copy to change.
            ParameterInformation row = new ParameterInformation();
            row.prmno = prmno;
            row.initial_value = initial_value;
            row.minimum_value = minimum_value;
            row.maximum_value = maximum_value;
            // Input step and the display/send flag are the same for every row, since ModeRow and
            // SelectRow both start here.
            row.input_unit = 1;
            row.selectdisplayenable = true;
            return row;
        }

        /// <summary>
        /// 出力モードの行(コード0～7をdata1～data8の文字で表示)
        /// </summary>
        private static ParameterInformation ModeRow(int prmno, int initial_value)
        {
            // The mode range runs from hi_mode to e_outside_mode; name and unit texts stay null.
            ParameterInformation row = JudgeRow(prmno, initial_value, Form1.hi_mode, Form1.e_outside_mode);
            row.input_moji = true;
            // The label of data k+1 is mode_text row k, with columns in English, Japanese, Chinese
            // order.
            row.data1_Eng = mode_text[0, 0]; row.data1_Jp = mode_text[0, 1]; row.data1_Ch = mode_text[0, 2];
            row.data2_Eng = mode_text[1, 0]; row.data2_Jp = mode_text[1, 1]; row.data2_Ch = mode_text[1, 2];
            row.data3_Eng = mode_text[2, 0]; row.data3_Jp = mode_text[2, 1]; row.data3_Ch = mode_text[2, 2];
            row.data4_Eng = mode_text[3, 0]; row.data4_Jp = mode_text[3, 1]; row.data4_Ch = mode_text[3, 2];
            row.data5_Eng = mode_text[4, 0]; row.data5_Jp = mode_text[4, 1]; row.data5_Ch = mode_text[4, 2];
            row.data6_Eng = mode_text[5, 0]; row.data6_Jp = mode_text[5, 1]; row.data6_Ch = mode_text[5, 2];
            row.data7_Eng = mode_text[6, 0]; row.data7_Jp = mode_text[6, 1]; row.data7_Ch = mode_text[6, 2];
            row.data8_Eng = mode_text[7, 0]; row.data8_Jp = mode_text[7, 1]; row.data8_Ch = mode_text[7, 2];
            return row;
        }

        /// <summary>
        /// モニタ・センサの行。multiがnullなら範囲は最小値～最大値で表示する。
        /// </summary>
        private static ParameterInformation SelectRow(int prmno, int minimum_value, int maximum_value, string[] name, string[] multi)
        {
            // The minimum doubles as the start value.
            ParameterInformation row = JudgeRow(prmno, minimum_value, minimum_value, maximum_value);
            // name needs three entries in English, Japanese, Chinese order; a null array throws
            // here.
            row.toolTipText_Eng = name[0];
            row.toolTipText_Jp = name[1];
            row.toolTipText_Ch = name[2];
            row.units_Eng = "";
            row.units_Jp = "";
            row.units_Ch = "";
            // With a null multi, multiple_selection stays false and the multi texts stay null.
            if (multi != null)
            {
                row.multiple_selection = true;
                row.multi_Eng = multi[0];
                row.multi_Jp = multi[1];
                row.multi_Ch = multi[2];
            }
            return row;
        }

        /// <summary>
        /// 各テーブルの行数
        /// </summary>
        public int GetParameterMaxNum()
        {
            // All three tables are created with this length.
            return PARAMETER_MAX_NUM;
        }
    }
}
