using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.IO.Ports;
using System.Xml.Serialization;

namespace MonitorForSensorSupportSoftware
{
	public partial class Form1 : Form
	{
		private const int BUFFER_VALUE = 1024;
		private const int LINE_VALUE = 64;
		private const int ERROR_HISTORY_MAX = 30;		//エラー履歴のMAX数

		/// <summary>
		/// Both addresses are below sensor_num (2), so they fit as indexes into anything sized by
		/// sensor_num.
		/// </summary>
		public const int sensor1_adress = 0;			// Ch11
		public const int sensor2_adress = 1;			// Ch21
		public const int sensor_num = 2;				// 表示グループ数

		/// <summary>
		/// The size_ values 0, 1 and 2 are group indexes, not channel counts. The counts are
		/// num_four, num_eight and num_sixteen (4, 8, 16). Passing size_sixteen (2) where a count
		/// of 16 is expected addresses the wrong range without any error.
		/// </summary>
		public const int size_four = 0;					// チャンネルG1 (Ch1 1～4ch)
		public const int size_eight = 1;				// チャンネルG2 (Ch1 5～8ch)
		public const int size_sixteen = 2;				// チャンネルG3 (Ch2 1～16ch)

		/// <summary>
		/// The num_ values are the actual numbers of connected units. The largest, 16, equals
		/// MonitorMaxNum.
		/// </summary>
		public const int num_four = 4;					// 接続台数 4
		public const int num_eight = 8;					// 接続台数 8
		public const int num_sixteen = 16;				// 接続台数 16

		public const int no_time = 1;					// リアルタイム出力する出力間隔
		public const int no_hold = 2;					// ホールド
		public const int no_err = 3;					// 電圧エラー状態をモニター
		public const int no_auto_protect = 6;			// エラーリセット状態
		public const int no_disp = 10;					// ディスプレイ切り換え

		/// <summary>
		/// Ch1 parameter numbers run from 16 to 25. Each ch2 number is the ch1 number plus 16. For
		/// example, CP1 High Threshold goes from 16 to 32 and CP2 Measurement mode goes from 25 to
		/// 41. The offset only holds while both blocks keep the same order.
		/// </summary>
		public const int no_ch1cp1h_th = 16;			// ch1 CP1 High Threshold
		public const int no_ch1cp2h_th = 17;			// ch1 CP2 High Threshold
		public const int no_ch1cp1l_th = 18;			// ch1 CP1 Low Threshold
		public const int no_ch1cp2l_th = 19;			// ch1 CP2 Low Threshold
		/// <summary>
		/// AlarmCount, MenuItemHeight, PictureBoxHeight and StatusLabelHeight take the values 20,
		/// 22, 23 and 25. These fill the gaps between the no_ch1 numbers, so the ch1 block covers
		/// every number from 16 to 25.
		/// </summary>
		public const int AlarmCount = 20;				// ch1 CP1 High Hysteresis
		public const int no_ch1cp2h_hy = 21;			// ch1 CP2 High Hysteresis
		public const int MenuItemHeight = 22;			// ch1 CP1 Low Hysteresis
		public const int PictureBoxHeight = 23;			// ch1 CP2 Low Hysteresis
		public const int no_ch1cp1_mo = 24;				// ch1 CP1 Measurement mode
		public const int StatusLabelHeight = 25;		// ch1 CP2 Measurement mode

		/// <summary>
		/// Every value here is 16 above its ch1 counterpart. Numbers 26 to 31 are not used by
		/// either block.
		/// </summary>
		public const int no_ch2cp1h_th = 32;			// ch2 CP1 High Threshold
		public const int no_ch2cp2h_th = 33;			// ch2 CP2 High Threshold
		public const int no_ch2cp1l_th = 34;			// ch2 CP1 Low Threshold
		public const int no_ch2cp2l_th = 35;			// ch2 CP2 Low Threshold
		public const int no_ch2cp1h_hy = 36;			// ch2 CP1 High Hysteresis
		public const int no_ch2cp2h_hy = 37;			// ch2 CP2 High Hysteresis
		public const int no_ch2cp1l_hy = 38;			// ch2 CP1 Low Hysteresis
		public const int no_ch2cp2l_hy = 39;			// ch2 CP2 Low Hysteresis
		public const int no_ch2cp1_mo = 40;				//ch2 CP1 Measurement mode
		public const int no_ch2cp2_mo = 41;				// ch2 CP2 Measurement mode

		/// <summary>
		/// Values 0 to 4 are the normal modes and 5 to 7 are the simple error modes. HIGH and LOW
		/// share the single simple mode 5, which is why the simple range has three values against
		/// five normal ones.
		/// </summary>
		public const int hi_mode = 0;					// 通常:HIGH
		public const int low_mode = 1;					// 通常:LOW
		public const int inside_mode = 2;				// 通常:INSIDE
		public const int outside_mode = 3;				// 通常:OUTSIDE
		public const int off_mode = 4;					// 通常:OFF
		public const int e_hilow_mode = 5;				// 簡易:ERROR
		public const int e_inside_mode = 6;				// 簡易:ERROR
		public const int e_outside_mode = 7;			// 簡易:ERROR

		/// <summary>
		/// These numbers are kept as strings, so "41" and "410" are different values. A prefix or
		/// StartsWith test for "41" would also match "410", so comparisons against these numbers
		/// need to be exact.
		/// </summary>
		public const string S_DATA_ERROR_NO = "41";		// (NO_R)センサエラー発生情報リード
		public const string S_ZERO_CALIBRATION_NO = "44";// (NO_R)ゼロ点補正
		public const string DATA_ERROR_NO = "410";		// アンプエラー発生情報リード
		public const string NOT_SENSOR_NO = "450";		// 接続されているセンサについての情報取得
		public const string MONITER_SETTING_NO = "460";	// アンプ詳細設定情報取得

		// 接続台数
		public const string Monitor_Connection_Non = "0: No device ";
		/// <summary>
		/// Together with Monitor_Connection_Non, the leading digits 0 to 3 follow the order: no
		/// device, 4ch, 8ch, 16ch. This is the same ascending order as num_four, num_eight and
		/// num_sixteen. Every text ends in a space, which an exact comparison also has to match.
		/// </summary>
		public const string Monitor_Connection_Four = "1: 4ch ";
		public const string Monitor_Connection_Eight = "2: 8ch ";
		public const string Monitor_Connection_All = "3: 16ch ";

		// 通信パラメータ読み込みとリトライ関係
		private System.Threading.ManualResetEvent IsNotReading;
		/// <summary>
		/// This counts down the remaining resends. When it reaches 0 no further retry is sent.
		/// </summary>
		private int transmit_retry;		// 送信リトライ回数(初期化値5)
		private int CurrentIndex;

		// 機種選択 操作パラメータNo
		private int parameter_max_num;						// 最大IOパラメータ数
		private int cleaning_timer_prmno;					// (NO_007) クリーニングタイマーのIOパラメータのNo入れ
		private int basis_duty_prmno;						// (NO_035)基準Duty比
		private int basis_voltage_prmno;					// (NO_036)設定印加電圧
		private int control_ionizer_distance_prmno;			// 約束電圧印加に必要な搬送物との距離のIOパラメータのNo入れ
		private int control_ionizer_distance_prmno_i;		// 約束電圧印加に必要な搬送物との距離のIOパラメータのNo入れ.初期化用
		private int control_jadgement_distance_prmno;		// 放電できない搬送物との距離のIOパラメータのNo入れ
		private int control_jadgement_distance_prmno_i;		// 放電できない搬送物との距離のIOパラメータのNo入れ.for初期化
		private int control_ionizer_time_prmno;				// 約束電圧印加に必要な搬送物との離隔時間のIOパラメータのNo入れ
		private int control_ionizer_time_prmno_i;			// 約束電圧印加に必要な搬送物との離隔時間のIOパラメータのNo入れ.for初期化
		private int control_jadgement_time_prmno;			// 放電できない搬送物との離隔時間のIOパラメータのNo入れ
		private int control_jadgement_time_prmno_i;			// 放電できない搬送物との離隔時間のIOパラメータのNo入れ.for初期化
		private int distance_or_time_prmno;					// モード制御情報リード(距離or時間)
		private int distance_or_time_prmno_i;				// 初期化用

		// 送信パラメータ
		private SerialTransmit.CommandData transmit_write_data;
		private int transmit_opernd1_data;

		/// <summary>
		/// This counter orders two reads, so the cleaning data is requested only after the output
		/// voltage reply has come in.
		/// </summary>
		private int count_outv_and_cleaning;				// OUTPUT Voltage受信後にクリーニングデータを取得する

		// エラー履歴
		private int count_error_history;					// エラー履歴(load時は-1/取得開始は0/1個取得で1/2個取得で2/最終取得で30になる)

		/// <summary>
		/// A one-shot flag: after the first grid column change it is expected to stay set, so the
		/// change is not repeated.
		/// </summary>
		private bool first_parameter_grid_size;				// ParameterGrid.LineColumnを一回だけ変更する

		// ユーザー操作
		private bool user_working;							// 機種選択 非操作状態
		private bool data_sending;							// データ送信中

		// SerialPortから送信するデータの作る過程で必要なもの
		private bool transmit_message_data;					// メッセージ用信号受信
		private bool transmit_bar_stop_data;				// プログレスバーが止まった時の信号
		private bool transmit_set_start_data;				// SET開始時と終了時に送る信号
		/// <summary>
		/// This flag is cleared again whether the send succeeded or not. A failed send must not
		/// leave it set for the next SET.
		/// </summary>
		private bool transmit_set_stop_data;				// SET終了を送信時に設定 送信成否関係なく0に戻す
		private bool transmit_set_ng_data;					// SET送信エラー
		private int transmit_ch;							// どのCHのデータを送信しているか
		private int pv_loop_ch;								// pv loopで使う

		// 機能のON/OFF
		private bool outv_next_ng_display;					// 出力電圧Next送信の判断
		private bool init_prm_start;						// パラメータ初期化
		private bool write_prm_start;						// 全ch書き込み開始
		private bool init_correction_start;					// 100%補正流れ判定(初回Next)
		private bool next_correction_start;					// 100%補正流れ判定(Next)
		private bool end_correction_start;					// 100%補正流れ判定(終了Set)
		private bool write_correction_start;				// 100%補正データを出力時書き込む
		private bool read_revision_data_success;			// 補正100%で開始
		private bool message_output;						// 一回だけアラーム情報を取得して、一回だけメッセージを出力する

		// timerに関連
		private int before_timeout_time;					// 一つ前のタイムアウト時間
		private int now_try_count;							// 現在のリトライ回数
		/// <summary>
		/// This flag together with now_try_count tracks whether a resend has already gone out for
		/// the current command. If both are not cleared when a new command starts, the new command
		/// inherits the old retry state.
		/// </summary>
		private bool is_try_again;							// もうリトライ送信しているか
		/// <summary>
		/// This flag is set while the port is being closed. It lets handlers that fire during the
		/// close tell a deliberate close apart from a lost connection.
		/// </summary>
		private bool is_com_close;							// COMポートを閉じる手順を踏んでいるか確認するため

		// しつこく通信できるように
		private string before_transmit_data;				// 通信エラーの場合リトライでデータを再送できるように
		private SerialTransmit.CommandData before_command_data;
		private SerialTransmit.SelectTarget select_target_data;

		// ファーム確認
		private string monitor_ver_data;					// モニターファームバージョン取得
		private string sensor1_ver_data;					// センサファームバージョン取得

		// エラー情報
		private string ng_data_text;						// NGになったバーの情報記録

		// LoggingTime
		private bool is_rc_start = false;					// minutesとsecondsの有効無効
		private bool is_rdo_start = false;					// minutesとsecondsの有効無効
		private bool is_rdi_start = false;					// minutesとsecondsの有効無効
		private int log_cycle_times = 0;					// LoggingTime指定値
		private int log_cycle_count = 0;					// LoggingTime制御用カウンタ
		private bool is_loging = false;						// CSVLoggingに動作しているかどうかのフラグ
		/// <summary>
		/// This flag and is_loging are separate fields. Starting a log can therefore be recognized
		/// before the first row is written.
		/// </summary>
		private bool is_log_first = false;					// CSVLoggingに動作当初は保存先を取り間違えないようにするフラグ
		/// <summary>
		/// Set while a CSV write is in progress. It keeps a timer tick that arrives during the
		/// write from starting a second write.
		/// </summary>
		private bool is_log_writing = false;				// CSVLoggingに書込み時の制御

		private string string_select_ch;					// セレクトのチャンネル選択状況を格納
		private int int_select_ch;							// [0][1][2]に対応するように
		private string type_select_data;					// セレクトのタイプ選択状況
		private string[] charging_voltage_display1;			// 表示順番調整後の”2000V↑”など表示で使われるところ
		private string[] charging_voltage_display2;			// 表示順番調整後の”250V↑”など表示で使われるところ
		/// <summary>
		/// Each element marks whether the matching charging voltage was actually received. Elements
		/// still at false should be left out of any calculation.
		/// </summary>
		private bool[] isget_charging_voltage;				// 充電電圧を取得できたか計算に使うか
		private string[,] log_data;							// CSV出力先
		private bool[] tab_cancel;							// タブキャンセル時に必要な物

		private System.Version appVersion;					// アプリケーションのバージョン
		private SaveFileDialog log_sfd;

		private SerialTransmit serial_transmit;

		// コントロール
		private IContainer components;
		private MenuStrip menuStrip;
		private ToolStripMenuItem selectLanguageToolStripMenuItem;
		private ToolStripMenuItem EnglishToolStripMenuItem;
		private ToolStripMenuItem JapaneseToolStripMenuItem;
		private ToolStripMenuItem ChineseToolStripMenuItem;
		private ToolStripMenuItem fileToolStripMenuItem;
		/// <summary>
		/// SerialPort raises DataReceived and ErrorReceived on a thread-pool thread, not the UI
		/// thread. Anything received there has to reach the controls through Invoke or BeginInvoke,
		/// or through one of the forms timers below.
		/// </summary>
		private SerialPort serialPort;
		private StatusStrip statusStrip;
		private OpenFileDialog openFileDialog;
		private SaveFileDialog saveFileDialog;
		private ToolStripStatusLabel toolStripStatusLabel1;
		private PictureBox pictureBox1;
		/// <summary>
		/// These are System.Windows.Forms timers, so their Tick handlers run on the UI thread and
		/// can touch controls directly. The cost is that a slow handler delays both the user
		/// interface and the ticks of every other timer here.
		/// </summary>
		private System.Windows.Forms.Timer serial_receive_timer;
		private System.Windows.Forms.Timer port_check_timer;
		private System.Windows.Forms.Timer timeout_timer;
		private System.Windows.Forms.Timer serial_send_timer;
		private ToolStripMenuItem newToolStripMenuItem;
		private ToolStripMenuItem openToolStripMenuItem;
		private ToolStripMenuItem saveToolStripMenuItem;
		private ToolStripMenuItem exitToolStripMenuItem;
		private ToolStripMenuItem helpToolStripMenuItem;
		private ToolStripMenuItem versionToolStripMenuItem;
		private System.Windows.Forms.Timer monitor_timer;
		private System.Windows.Forms.Timer bar_timer;
		private System.Windows.Forms.Timer confirm_monitor_timer;
		private System.Windows.Forms.Timer log_cycle_timer;

		// 表示色
		private Color power_output_off;
		private Color power_output_on;
		private Color port_input_off;
		private Color port_input_on;

		// 受信バッファ
		private char[] receiveBuffer;
		private string receiveData;
		private string[] receiveDataLine;
		private int receiveBufferStart;
		private int receiveBufferIndex;
		private int receiveDataLineStart;
		private int receiveDataLineIndex;

		private Button SettingSelectButton;
		private Button MonitorSelectButton;
		private Button ConfigSelectButton;
		private Label ComSetLabel;
		private Button ComSetButton;
		private ComboBox ComSetComboBox;
		private Label TypeSelectLabel;
		private ComboBox TypeSelectComboBox;
		private Panel ErrorPanel;
		private Label ErrorTitleLabel;
		private Label ErrorMessageLabel;
		private GroupBox ChargingVoltageGroupBox;
		private ComboBox ConnectingMonitorSelectComboBox;
		private Button ConnentMonitorCheckButton;
		private ComboBox ConnentMonitorCheckComboBox;
		private Label ConnentMonitorCheckLabel;
		private Label[,] ChargingVoltage_Name1;
		private Label[,] ChargingVoltage_Name2;
		private Label[,] ChargingVoltage_Data1;
		private Label[,] ChargingVoltage_Data2;
		private Label[,] ChargingVoltage_Unit1;
		private Label[,] ChargingVoltage_Unit2;
		private CheckBox[,] ChargingVoltage_Connection;
		private Label[,] ChargingVoltage_Cp1h;
		private Label[,] ChargingVoltage_Cp1l;
		private Label[,] ChargingVoltage_Cp2h;
		private Label[,] ChargingVoltage_Cp2l;
		private PictureBox[,] ChargingVoltage_Circle1;
		private PictureBox[,] ChargingVoltage_Circle2;
		private PictureBox[,] ChargingVoltage_Circle3;
		private PictureBox[,] ChargingVoltage_Circle4;
		private GroupBox[,] ChargingVoltage_GroupBox;
		private GroupBox IoPortIOGroupBox;
		private GroupBox[] IoPortIO_ch_GroupBox;
		private Label[] IoPortIO_ch_Ch1Cp1Label;
		private Label[] IoPortIO_ch_Ch1Cp2Label;
		private Label[] IoPortIO_ch_Ch2Cp1Label;
		private Label[] IoPortIO_ch_Ch2Cp2Label;
		private Label[] IoPortIO_ch_Error0Label;
		private Label[] IoPortIO_ch_Error1Label;
		private Label[] IoPortIO_ch_Error2Label;
		private Label DetailParameterMessageLabel;
		private Button ErrorHistoryInitMonitorButton;
		private Button ErrorHistoryInitSensor1Button;
		private Button ErrorHistoryInitSensor2Button;
		private Button ErrorHistoryReadMonitorButton;
		private Button ErrorHistoryReadSensor1Button;
		private Button ErrorHistoryReadSensor2Button;
		private TextBox ErrorHistoryMonitorTextBox;
		private TextBox ErrorHistorySensor1TextBox;
		private TextBox ErrorHistorySensor2TextBox;
		private Label ErrorHistoryMonitorLabel;
		private Label ErrorHistorySensor1Label;
		private Label ErrorHistorySensor2Label;
		private Label ErrorHistoryInstructionLabel;
		private Button AlarmClearMonitorButton;
		private Button AlarmClearSensor1Button;
		private Button AlarmClearSensor2Button;
		private GroupBox ConnectingCheckGroupBox;
		private Button[] ConnectingCheckButton;
		private ComboBox[] ConnectingCheckComboBox;
		private GroupBox LogTimeSelectGroupBox;
		private Label LogTimeSelectLabel;
		private ComboBox LogTimeSelectComboBox;
		private Label LogTimeNotesLabel;
		private Button LogTimeStartStopButton;
		private CheckBox[] LogTimeCheckBox;
		private Label LoggingLabel;
		private ProgressBar LoggingBar;
		private Label LoggingDataLabel;
		private RichTextBox LoggingRichTextBox;
		private ToolStripStatusLabel status_com;
		private ToolStripStatusLabel status_port;
		private ToolStripProgressBar status_transmit;
		private ToolStripStatusLabel status_time;
		private TabControl tabControl;
		private TabPage[] tabPage;
		private TabControl tabControl2;
		private TabPage[] tabPage2;
		private Label[] Parameter_No;
		private Label[] Parameter_Name;
		private TextBox[] Parameter_Data;
		private Label[] Parameter_Init;
		private Label[] Parameter_Range;
		private Label[] Parameter_Unit;
		private Label[] Parameter_InputUnit;
		private GroupBox JudgementParameterTotalGroupBox;
		private GroupBox[] Parameter_GroupBox;
		private GroupBox ParameterData_GroupBox;
		private Button ParameterSendButton;
		private Button ParameterReceiveButton;
		private Button ParameterInitButton;
		private Label ParameterConnectingLabel;
		private Label ParameterModeDescriptionLabel;
		private Label ParameterCh1Cp1Label;
		private Label ParameterCh1Cp2Label;
		private Label ParameterCh2Cp1Label;
		private Label ParameterCh2Cp2Label;
		private ComboBox ParameterCh1Cp1ComboBox;
		private ComboBox ParameterCh1Cp2ComboBox;
		private ComboBox ParameterCh2Cp1ComboBox;
		private ComboBox ParameterCh2Cp2ComboBox;
		private Label[] MonitorParameter_No;
		private Label[] MonitorParameter_Name;
		private TextBox[] MonitorParameter_Data;
		private Label[] MonitorParameter_Init;
		private Label[] MonitorParameter_Range;
		private Label[] MonitorParameter_Unit;
		private Label[] MonitorParameter_InputUnit;
		private GroupBox[] MonitorParameter_GroupBox;
		private Label MonitorParameter_Label;
		private Label[] Monitor2Parameter_No;
		private Label[] Monitor2Parameter_Name;
		private TextBox[] Monitor2Parameter_Data;
		private Label[] Monitor2Parameter_Init;
		private Label[] Monitor2Parameter_Range;
		private Label[] Monitor2Parameter_Unit;
		private Label[] Monitor2Parameter_InputUnit;
		private GroupBox[] Monitor2Parameter_GroupBox;
		private Label Monitor2Parameter_Label;
		private Label[] OtherCh1Parameter_No;
		private Label[] OtherCh1Parameter_Name;
		private TextBox[] OtherCh1Parameter_Data;
		private Label[] OtherCh1Parameter_Init;
		private Label[] OtherCh1Parameter_Range;
		private Label[] OtherCh1Parameter_Unit;
		private Label[] OtherCh1Parameter_InputUnit;
		private GroupBox[] OtherCh1Parameter_GroupBox;
		private Label OtherCh1Parameter_Label;
		private Label[] OtherCh2Parameter_No;
		private Label[] OtherCh2Parameter_Name;
		private TextBox[] OtherCh2Parameter_Data;
		private Label[] OtherCh2Parameter_Init;
		private Label[] OtherCh2Parameter_Range;
		private Label[] OtherCh2Parameter_Unit;
		private Label[] OtherCh2Parameter_InputUnit;
		private GroupBox[] OtherCh2Parameter_GroupBox;
		private Label OtherCh2Parameter_Label;
		private Button MonitorParameterSendButton;
		private Button MonitorParameterReceiveButton;
		private Button MonitorParameterInitButton;
		private Button MonitorZeroCalibrationButton;
		private Button Monitor2ParameterSendButton;
		private Button Monitor2ParameterReceiveButton;
		private Button Monitor2ParameterInitButton;
		private Button OtherCh1ParameterSendButton;
		private Button OtherCh1ParameterReceiveButton;
		private Button OtherCh1ParameterInitButton;
		private Button OtherCh1ZeroCalibrationButton;
		private Label OtherCh1ZeroInputLabel;
		private PictureBox InputZero_Circle1;
		private Button OtherCh2ParameterSendButton;
		private Button OtherCh2ParameterReceiveButton;
		private Button OtherCh2ParameterInitButton;
		private Button OtherCh2ZeroCalibrationButton;
		private Label OtherCh2ZeroInputLabel;
		private PictureBox InputZero_Circle2;
		private GroupBox NormalModeCh1GroupBox;
		private Label NormalModeCh1HThreshold_RangeLabel;
		private Label NormalModeCh1HHys_RangeLabel;
		private Label NormalModeCh1LHys_RangeLabel;
		private Label NormalModeCh1LThreshold_RangeLabel;
		private GroupBox NormalModeCh1Cp1GroupBox;
		private GroupBox NormalModeCh1Cp1HGroupBox;
		private Label NormalModeCh1Cp1HThreshold_TitleLabel;
		private Label NormalModeCh1Cp1HThreshold_UnitLabel;
		private TextBox NormalModeCh1Cp1HThresholdTextBox;
		private Label NormalModeCh1Cp1HHys_TitleLabel;
		private Label NormalModeCh1Cp1HHys_UnitLabel;
		private TextBox NormalModeCh1Cp1HHysTextBox;
		private GroupBox NormalModeCh1Cp1LGroupBox;
		private Label NormalModeCh1Cp1LThreshold_TitleLabel;
		private Label NormalModeCh1Cp1LThreshold_UnitLabel;
		private TextBox NormalModeCh1Cp1LThresholdTextBox;
		private Label NormalModeCh1Cp1LHys_TitleLabel;
		private Label NormalModeCh1Cp1LHys_UnitLabel;
		private TextBox NormalModeCh1Cp1LHysTextBox;
		private GroupBox NormalModeCh1Cp2GroupBox;
		private GroupBox NormalModeCh1Cp2HGroupBox;
		private Label NormalModeCh1Cp2HThreshold_TitleLabel;
		private Label NormalModeCh1Cp2HThreshold_UnitLabel;
		private TextBox NormalModeCh1Cp2HThresholdTextBox;
		private Label NormalModeCh1Cp2HHys_TitleLabel;
		private Label NormalModeCh1Cp2HHys_UnitLabel;
		private TextBox NormalModeCh1Cp2HHysTextBox;
		private GroupBox NormalModeCh1Cp2LGroupBox;
		private Label NormalModeCh1Cp2LThreshold_TitleLabel;
		private Label NormalModeCh1Cp2LThreshold_UnitLabel;
		private TextBox NormalModeCh1Cp2LThresholdTextBox;
		private Label NormalModeCh1Cp2LHys_TitleLabel;
		private Label NormalModeCh1Cp2LHys_UnitLabel;
		private TextBox NormalModeCh1Cp2LHysTextBox;
		private GroupBox NormalModeCh2GroupBox;
		private GroupBox NormalModeCh2Cp1GroupBox;
		private Label NormalModeCh2HThreshold_RangeLabel;
		private Label NormalModeCh2HHys_RangeLabel;
		private Label NormalModeCh2LHys_RangeLabel;
		private Label NormalModeCh2LThreshold_RangeLabel;
		private GroupBox NormalModeCh2Cp1HGroupBox;
		private Label NormalModeCh2Cp1HThreshold_TitleLabel;
		private Label NormalModeCh2Cp1HThreshold_UnitLabel;
		private TextBox NormalModeCh2Cp1HThresholdTextBox;
		private Label NormalModeCh2Cp1HHys_TitleLabel;
		private Label NormalModeCh2Cp1HHys_UnitLabel;
		private TextBox NormalModeCh2Cp1HHysTextBox;
		private GroupBox NormalModeCh2Cp1LGroupBox;
		private Label NormalModeCh2Cp1LThreshold_TitleLabel;
		private Label NormalModeCh2Cp1LThreshold_UnitLabel;
		private TextBox NormalModeCh2Cp1LThresholdTextBox;
		private Label NormalModeCh2Cp1LHys_TitleLabel;
		private Label NormalModeCh2Cp1LHys_UnitLabel;
		private TextBox NormalModeCh2Cp1LHysTextBox;
		private GroupBox NormalModeCh2Cp2GroupBox;
		private GroupBox NormalModeCh2Cp2HGroupBox;
		private Label NormalModeCh2Cp2HThreshold_TitleLabel;
		private Label NormalModeCh2Cp2HThreshold_UnitLabel;
		private TextBox NormalModeCh2Cp2HThresholdTextBox;
		private Label NormalModeCh2Cp2HHys_TitleLabel;
		private Label NormalModeCh2Cp2HHys_UnitLabel;
		private TextBox NormalModeCh2Cp2HHysTextBox;
		private GroupBox NormalModeCh2Cp2LGroupBox;
		private Label NormalModeCh2Cp2LThreshold_TitleLabel;
		private Label NormalModeCh2Cp2LThreshold_UnitLabel;
		private TextBox NormalModeCh2Cp2LThresholdTextBox;
		private Label NormalModeCh2Cp2LHys_TitleLabel;
		private Label NormalModeCh2Cp2LHys_UnitLabel;
		private TextBox NormalModeCh2Cp2LHysTextBox;
		private GroupBox EasyModeCh1GroupBox;
		private Label EasyModeCh1Threshold_RangeLabel;
		private Label EasyModeCh1Hys_RangeLabel;
		private GroupBox EasyModeCh1Cp1GroupBox;
		private Label EasyModeCh1Cp1Threshold_TitleLabel;
		private Label EasyModeCh1Cp1Threshold_UnitLabel;
		private TextBox EasyModeCh1Cp1ThresholdTextBox;
		private Label EasyModeCh1Cp1Hys_TitleLabel;
		private Label EasyModeCh1Cp1Hys_UnitLabel;
		private TextBox EasyModeCh1Cp1HysTextBox;
		private GroupBox EasyModeCh1Cp2GroupBox;
		private Label EasyModeCh1Cp2Threshold_TitleLabel;
		private Label EasyModeCh1Cp2Threshold_UnitLabel;
		private TextBox EasyModeCh1Cp2ThresholdTextBox;
		private Label EasyModeCh1Cp2Hys_TitleLabel;
		private Label EasyModeCh1Cp2Hys_UnitLabel;
		private TextBox EasyModeCh1Cp2HysTextBox;
		private GroupBox EasyModeCh2GroupBox;
		private Label EasyModeCh2Threshold_RangeLabel;
		private Label EasyModeCh2Hys_RangeLabel;
		private GroupBox EasyModeCh2Cp1GroupBox;
		private Label EasyModeCh2Cp1Threshold_TitleLabel;
		private Label EasyModeCh2Cp1Threshold_UnitLabel;
		private TextBox EasyModeCh2Cp1ThresholdTextBox;
		private Label EasyModeCh2Cp1Hys_TitleLabel;
		private Label EasyModeCh2Cp1Hys_UnitLabel;
		private TextBox EasyModeCh2Cp1HysTextBox;
		private GroupBox EasyModeCh2Cp2GroupBox;
		private Label EasyModeCh2Cp2Threshold_TitleLabel;
		private Label EasyModeCh2Cp2Threshold_UnitLabel;
		private TextBox EasyModeCh2Cp2ThresholdTextBox;
		private Label EasyModeCh2Cp2Hys_TitleLabel;
		private Label EasyModeCh2Cp2Hys_UnitLabel;
		private TextBox EasyModeCh2Cp2HysTextBox;
		private ComboBox ParameterConnectingComboBox;
		private Button ParameterSend2Button;
		private Button ParameterReceive2Button;
		private Button ParameterInit2Button;
		private GroupBox OtherParameterTotalGroupBox;
		private GroupBox OtherParameterCh1TotalGroupBox;
		private Label OtherParameterCh1MeasurementMode_RangeLabel;
		private Label OtherParameterCh1OutputCycle_RangeLabel;
		private Label OtherParameterCh1WorkpieceSize_RangeLabel;
		private Label OtherParameterCh1MeasurementDistance_RangeLabel;
		private GroupBox OtherParameterCh1GroupBox;
		private Label OtherParameterCh1MeasurementMode_TitleLabel;
		private Label OtherParameterCh1MeasurementMode_UnitLabel;
		private TextBox OtherParameterCh1MeasurementModeTextBox;
		private Label OtherParameterCh1OutputCycle_TitleLabel;
		private Label OtherParameterCh1OutputCycle_UnitLabel;
		private TextBox OtherParameterCh1OutputCycleTextBox;
		private Label OtherParameterCh1WorkpieceSize_TitleLabel;
		private Label OtherParameterCh1WorkpieceSize_UnitLabel;
		private TextBox OtherParameterCh1WorkpieceSizeTextBox;
		private Label OtherParameterCh1MeasurementDistance_TitleLabel;
		private Label OtherParameterCh1MeasurementDistance_UnitLabel;
		private TextBox OtherParameterCh1MeasurementDistanceTextBox;
		private GroupBox OtherParameterCh2TotalGroupBox;
		private Label OtherParameterCh2MeasurementMode_RangeLabel;
		private Label OtherParameterCh2OutputCycle_RangeLabel;
		private Label OtherParameterCh2WorkpieceSize_RangeLabel;
		private Label OtherParameterCh2MeasurementDistance_RangeLabel;
		private GroupBox OtherParameterCh2GroupBox;
		private Label OtherParameterCh2MeasurementMode_TitleLabel;
		private Label OtherParameterCh2MeasurementMode_UnitLabel;
		private TextBox OtherParameterCh2MeasurementModeTextBox;
		private Label OtherParameterCh2OutputCycle_TitleLabel;
		private Label OtherParameterCh2OutputCycle_UnitLabel;
		private TextBox OtherParameterCh2OutputCycleTextBox;
		private Label OtherParameterCh2WorkpieceSize_TitleLabel;
		private Label OtherParameterCh2WorkpieceSize_UnitLabel;
		private TextBox OtherParameterCh2WorkpieceSizeTextBox;
		private Label OtherParameterCh2MeasurementDistance_TitleLabel;
		private Label OtherParameterCh2MeasurementDistance_UnitLabel;
		private TextBox OtherParameterCh2MeasurementDistanceTextBox;
		private GroupBox MonitorCommandTotalGroupBox;
		private GroupBox AclearCommandGroupBox;
		private Button AclearCommandSendButton;
		private GroupBox ErrorCommandGroupBox;
		private Button ErrorCommandSendButton;
		private Button ErrorCommandReceiveButton;
		private RadioButton[] ErrorCommandRadioButton;
		private GroupBox TimeCommandGroupBox;
		private Button TimeCommandSendButton;
		private Button TimeCommandReceiveButton;
		private RadioButton[] TimeCommandRadioButton;
		private GroupBox DispCommandGroupBox;
		private Button DispCommandSendButton;
		private Button DispCommandReceiveButton;
		private RadioButton[] DispCommandRadioButton;
		private GroupBox HoldCommandGroupBox;
		private Button HoldCommandSendButton;
		private Button HoldCommandReceiveButton;
		private RadioButton[] HoldCommandRadioButton;
		private GroupBox AutoCommandGroupBox;
		private Button AutoCommandSendButton;
		private Button AutoCommandReceiveButton;
		private RadioButton[] AutoCommandRadioButton;
		private GroupBox ProtectCommandGroupBox;
		private Button ProtectCommandSendButton;
		private Button ProtectCommandReceiveButton;
		private RadioButton[] ProtectCommandRadioButton;
		private DataGridView ParameterGrid;
		private Button DetailParameterSendButton;
		private Button DetailParameterReceiveButton;
		private Button DetailParameterInitButton;
		private Button DetailParameterChangeButton;

		/// <summary>
		/// This name is used as the CSV title, while dialog_file_name and dialog_file_data supply
		/// the text for the save dialog's file name.
		/// </summary>
		public string SaveDataCsvTitle = "SensorSupportSoftwareMonitor";
		public string IoPortIO_ch_group_box = "ch1";
		public string port_open_tag = "Close";
		public string port_close_tag = "Open";
		public string no_sensor = "-----";
		public string still_sensor = "-----";
		public string dialog_file_name = "LANDEMEX-EPU_SensorSupportSoftware_";
		public string dialog_file_data = "_Monitor_Data";
		public string filter_csv1 = "CSVファイル";
		public string filter_csv2 = "*.csv";
		public string volt_unit = "V";
		public string no_sign = "x";
		public string minus_sign = "-";
		public string p_over_sensor = "+Over";
		public string m_over_sensor = "-Over";
		public string display_over_sensor = "Over";
		public string wait_sensor = "Under 0.3s";
		public string LineSeparator = "\r\n";
		public string open_parentheses = "(";
		public string close_parentheses = ")";
		public string space_once = " ";
		public string space_three = " ";
		public string IonizerSoftTitle = "[SensorSupportSoftware] ";
		public string IonizerType_PortClose = "[]";		// Monitor&(SENSOR1)&(SENSOR2)
		public string PortCloseTabStay = "PortCloseTabStay"; // タブキャンセル
		public string OKMessage = "Battery OK";
		public string ERMessage = "Battery error X";
		public string CorrectionStart = "Start";					// 補正作業
		public string CorrectionNext = "Next";					// 補正作業
		public string CorrectionEnd = "End";						// 補正作業
		/// <summary>
		/// Both correction reference values are fixed strings. They are sent as text, not computed
		/// from any entered parameter.
		/// </summary>
		public string CorrectionBaseVoltage = "1500";			// 補正基準電圧1500固定
		public string CorrectionBaseDuty = "59";					// 補正基準Duty59固定
		public string ChargingVoltageName1 = "ESD→";				// セレクトCH選択時の電圧表示
		public string ChargingVoltageName2 = "→0V";				// セレクトCH選択時の電圧表示
		public string ChargingVoltageCh = "CH1";					// セレクトCH選択時の電圧表示
		public string ChargingVoltageUnit = "V";					// セレクトCH選択時の電圧表示
		public string e_mode_jadge_string;
		public string e_h_l_mode_jadge_string;
		public string e_i_mode_jadge_string;
		public string e_o_mode_jadge_string;
		public string n_h_mode_jadge_string;
		public string n_l_mode_jadge_string;
		public string n_i_mode_jadge_string;
		public string n_o_mode_jadge_string;
		public string n_off_mode_jadge_string;
		/// <summary>
		/// This is a rectangular array: rows are languages in the order English, Japanese, Chinese,
		/// and columns are the text items. C# requires every row to have the same length, so a new
		/// item or a new language row needs all eight positions filled, or the initializer does not
		/// compile.
		/// </summary>
		public readonly string[,] TextLabelLanguage =					// レポート描画とコンソール描画
		{
			{   // English
				"Openning",	// ポート起動中
				"Closing",	// ポート停止中
				"Disconnection",	// ポートと機器が断線
				"<No Device>", // ポートと機器が断線
				" ", // ファイル名ダイアログ先頭
				"_Monitor_Data", // ファイル名固定名2
				"CSV Files", // フィルター CSVファイル
				"*.csv", // フィルター CSVファイル拡張子
			},
			{   // Japanese 中国語ではドメ表記「",	"」
				"開放",		// ポートオープン。日本語「オープン」
				"開放",		// ポートクローズ。日本語「開放」
				"未使用",	// ポート接続されていない
				"<No Device>", // Device_Null
				"LANDEMEX-EPU_SensorSupportSoftware_", // ファイル名ダイアログ先頭
				"_Monitor_Data", // ファイル名固定名2
				"CSV ファイル", // フィルター CSVファイル
				"*.csv", // フィルター CSVファイル拡張子
			},
			{   // Chinese
				"开门", // 开端口运行期间
				"闭关", // 开端口停止期间
				"失效", // 开端口和机器断线
				"<未连接>", // 开端口和机器断线
				"LANDEMEX-EPU_SensorSupportSoftware_",// 文件名的前缀
				"_Monitor_Data", // 文件名的固定名2
				"CSV 档案", // 过滤
				"*.csv", // CSV档案扩展名
			},
		};
		/// <summary>
		/// The row order matches TextLabelLanguage: English, Japanese, Chinese. Every row must hold
		/// exactly four entries, because a rectangular initializer with uneven rows does not
		/// compile.
		/// </summary>
		public readonly string[,] MessageSelectLanguage =				//メッセージ
		{
			{											// English
				"[SensorSupportSoftware] Monitor",//
				"FacilityDynamic [ Port Close ]",		// モニター(MONITOR)
				"Monitor&Sensor1&Sensor2&(SENSOR3)",// センサ(SENSOR1)
				"[English]", // 言語選択 English
			},
			{											// Japanese
				"[SensorSupportSoftware] モニター",// 
				"FacilityDynamic [ ポート開放 ]",		// モニター(MONITOR)
				"モニター&センサ1&センサ2&(センサ3)",// センサ(SENSOR2) 中国語ではスペースあり表記「",	"」
				"[日本語]", // 言語選択 日本語
			},
			{											// Chinese
				"[SensorSupportSoftware] 监视器",	// 
				"FacilityDynamic [ 开端口 ]", 			// 显示器
				"显示器&传感器1&传感器2&(SENSOR3)", // 传感器
				"[中文]", // 言語選択 中国語
			},
		};

		// 構造体
		public struct AlarmInformation
		{
			/// <summary>
			/// AlarmInformation is a struct, so copying an array element into a local copies all of
			/// its fields. Changes made to the local do not reach alarm_information. Assigning
			/// through the array element, as in alarm_information[i].field, changes the stored
			/// entry.
			/// </summary>
			public string alarm_name;			// アラーム名称の文字列
			public string alarm_status;			// アラーム状態表示列
			public string alarm_status_protect;	// アラーム状態Monitor独自対策
			public bool no_protect;				// アラームステータスENGを取って0を反転しないぞ
			public int ov_prmno;				// アラームステータスOVのパラメータNo
			public int uv_prmno;				// アラームステータスUVのパラメータNo
			public int tso_prmno;				// アラームステータスTSOのパラメータNo
			public int aoh_prmno;				// アラームステータスAOHのパラメータNoeer
			public int dud_prmno;				// アラームステータスDUDのパラメータNo
			public int ndus_prmno;				// アラームステータスNDUSのパラメータNo
			public int asf_prmno;				// アラームステータスASFのパラメータNo
			public int etob_prmno;				// アラームステータスETOのパラメータNo
			public int rsf_prmno;				// アラームステータスRSFのパラメータNo
			public int tsf_prmno;				// アラームステータスTSFのパラメータNo
			public int esf_prmno;				// アラームステータスESFのパラメータNo
		};

		/// <summary>
		/// The table has six entries: index 0 is Common Alarm and indexes 1 to 5 are Alarm 1 to
		/// Alarm 5. Only Alarm 5 has no_protect set to true and a non-empty alarm_status_protect.
		/// Alarm 5 also sets only four parameter numbers. Its dud, ndus, asf, etob, rsf, tsf and
		/// esf fields keep the int default of 0, so any reader sees 0 there rather than a parameter
		/// number.
		/// </summary>
		public AlarmInformation[] alarm_information =					// アラーム情報
		{
			new AlarmInformation{ alarm_name = "Common Alarm",			// CSVがあるならば読み込んで、あとは変更不可(Ethernetはメモ)
				alarm_status = "0: No alarm / 1: Alarm nZALF", 
				alarm_status_protect = "",
				no_protect = false,
				ov_prmno = 65,	uv_prmno = 167,	tso_prmno = 72,	aoh_prmno= 75,
				dud_prmno = 82,	ndus_prmno = 85,asf_prmno = 89,	etob_prmno = 97,
				rsf_prmno = 176,tsf_prmno = 183,esf_prmno = 194
			},
			new AlarmInformation{ alarm_name = "Alarm 1",
				alarm_status = "0: No alarm / 1: Alarm", 
				alarm_status_protect = "",
				no_protect = false,
				ov_prmno = 66,	uv_prmno = 168,	tso_prmno = 73,	aoh_prmno= 76,
				dud_prmno = 83,	ndus_prmno = 86,asf_prmno = 90,	etob_prmno = 98,
				rsf_prmno = 177,tsf_prmno = 184,esf_prmno = 195
			},
			new AlarmInformation{ alarm_name = "Alarm 2",
				alarm_status = "0: No alarm / 1: Alarm", 
				alarm_status_protect = "",
				no_protect = false,
				ov_prmno = 67,	uv_prmno = 169,	tso_prmno = 74,	aoh_prmno= 77,
				dud_prmno = 84,	ndus_prmno = 87,asf_prmno = 91,	etob_prmno = 99,
				rsf_prmno = 178,tsf_prmno = 185,esf_prmno = 196
			},
			new AlarmInformation{ alarm_name = "Alarm 3",
				alarm_status = "0: No alarm / 1: Alarm", 
				alarm_status_protect = "",
				no_protect = false,
				ov_prmno = 68,	uv_prmno = 170,	tso_prmno = 88,	aoh_prmno= 78,
				dud_prmno = 101,ndus_prmno = 88,asf_prmno = 102,etob_prmno = 100,
				rsf_prmno = 179,tsf_prmno = 186,esf_prmno = 197
			},
			new AlarmInformation{ alarm_name = "Alarm 4",
				alarm_status = "0: No alarm / 1: Alarm", 
				alarm_status_protect = "",
				no_protect = false,
				ov_prmno = 69,	uv_prmno = 171,	tso_prmno = 136,aoh_prmno= 137,
				dud_prmno = 207,ndus_prmno = 209,asf_prmno = 208,etob_prmno = 212,
				rsf_prmno = 255,tsf_prmno = 253,esf_prmno = 254
			},
			new AlarmInformation{ alarm_name = "Alarm 5",
				alarm_status = "0: OK / 1: Warning", 
				alarm_status_protect = "(0: No alarm / 1: Alarm)",
				no_protect = true,
				ov_prmno = 70,	uv_prmno = 172,	tso_prmno = 138,aoh_prmno= 139
			},
		};

		public int FoundComPort_Num = 0;			// newPortスキャンでポートを検出した数
		public int set_language = 0;				// どの表記が正しいか(日本語初期化)

		// グラフ描画 & 数値データ追加
		public const int DisplayMaxNum = 3;		// 表示内容
		/// <summary>
		/// This equals num_sixteen, the largest connection count, so arrays sized by it hold one
		/// slot per possible channel.
		/// </summary>
		public const int MonitorMaxNum = 16;
		/// <summary>
		/// The font name is written in full-width characters and must match the installed font's
		/// name exactly. If no font of that name exists, Windows Forms substitutes a default font
		/// rather than failing, so the numeric display only changes appearance.
		/// </summary>
		public string numeric_data_font = "ＭＳ ゴシック";

												// レイアウトチェック用
		public bool[] is_layout_check = {
			true,	// [0] Before User Operation //true = OK, false = NG
			true,	// [1] Reading Parameter at First
			false,	// [2] First Parameter selet
			false,	// [3] Writing Parameter with Initialize
			false,	// [4] Writing Parameter with send button
			false,	// [5] Set Output Voltage : Reading Data and Output Voltage
		};
		/// <summary>
		/// common_data is created together with the form. parameter is not assigned in its
		/// declaration, so it holds null until something sets it.
		/// </summary>
		CommonData common_data = new CommonData();	// クラスCommonDataへ各グループ編集後セーブ/ポートとメインフォーム共通/form2でも使われる
		public Parameter parameter;					// クラスParameter

		// Default value setting
		public int GridColumunsDisplayNumber = 5;	//各ch内IOパラメータ表示数
		public int GridColumunsBorderHeight = 20;	// 文字など高さ20修正 split_container1.Panel1.Heightが初期5でたまに0になるので特別に処理する

		private int layout_initialize_count;
		private int count_tasu = 0;
	}
}
