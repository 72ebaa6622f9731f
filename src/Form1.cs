/*
 * Declares the state of the main Windows Forms window of a monitor tool. It holds numeric and text
 * codes for sensor groups, channel sizes, parameter numbers and judgement modes, int and string
 * fields for working values, and references to the menu, timers, dialogs, buttons and control
 * arrays that make up the screen. No method is declared here. Besides the constants, only
 * set_language and numeric_data_font get values at construction. Every other field starts at its
 * default, 0 for int and null for strings, controls and arrays, and must be assigned before it is
 * read.
 */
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
		/// <summary>
		/// Upper bound for the error history count. It equals the final value that the
		/// count_error_history comment gives, so the two have to change together.
		/// </summary>
		private const int ERROR_HISTORY_MAX = 30;		//エラー履歴のMAX数

		/// <summary>
		/// These are public const, so their values are copied into any assembly that references
		/// them at build time. Changing one means rebuilding those assemblies too. The addresses
		/// are zero-based: 0 and 1 are the only indices that fit something sized by sensor_num.
		/// </summary>
		public const int sensor1_adress = 0;			// Ch11
		public const int sensor2_adress = 1;			// Ch21
		/// <summary>
		/// This is a count, not an index, and it equals sensor2_adress + 1. Adding a third group
		/// would take a new address constant of 2 and raising this value to 3.
		/// </summary>
		public const int sensor_num = 2;				// 表示グループ数

		/// <summary>
		/// size_four, size_eight and size_sixteen are selector indices 0, 1 and 2. num_four,
		/// num_eight and num_sixteen below are unit counts 4, 8 and 16. Passing size_sixteen where
		/// a count is expected gives 2 instead of 16.
		/// </summary>
		public const int size_four = 0;					// チャンネルG1 (Ch1 1～4ch)
		public const int size_eight = 1;				// チャンネルG2 (Ch1 5～8ch)
		public const int size_sixteen = 2;				// チャンネルG3 (Ch2 1～16ch)

		/// <summary>
		/// Each count doubles the one before it (4, 8, 16), and num_sixteen has the same value as
		/// MonitorMaxNum.
		/// </summary>
		public const int num_four = 4;					// 接続台数 4
		public const int num_eight = 8;					// 接続台数 8
		public const int num_sixteen = 16;				// 接続台数 16

		/// <summary>
		/// These parameter numbers are 1, 2, 3, 6 and 10. The sequence has gaps, so the numbers
		/// cannot be rebuilt by counting up from 1, and each one has to be used by name.
		/// </summary>
		public const int no_time = 1;					// リアルタイム出力する出力間隔
		public const int no_hold = 2;					// ホールド
		public const int no_err = 3;					// 電圧エラー状態をモニター
		public const int no_auto_protect = 6;			// エラーリセット状態
		public const int no_disp = 10;					// ディスプレイ切り換え

		/// <summary>
		/// The ch1 block runs from 16 to 25: thresholds 16 to 19, hysteresis 20 to 23, then
		/// measurement mode 24 and 25. Within each run CP1 and CP2 alternate, so no_ch1cp1h_th is
		/// 16 and no_ch1cp2h_th is 17, while the CP1 low threshold follows at 18.
		/// </summary>
		public const int no_ch1cp1h_th = 16;			// ch1 CP1 High Threshold
		public const int no_ch1cp2h_th = 17;			// ch1 CP2 High Threshold
		public const int no_ch1cp1l_th = 18;			// ch1 CP1 Low Threshold
		public const int no_ch1cp2l_th = 19;			// ch1 CP2 Low Threshold
		public const int no_ch1cp1h_hy = 20;			// ch1 CP1 High Hysteresis
		public const int no_ch1cp2h_hy = 21;			// ch1 CP2 High Hysteresis
		public const int no_ch1cp1l_hy = 22;			// ch1 CP1 Low Hysteresis
		public const int no_ch1cp2l_hy = 23;			// ch1 CP2 Low Hysteresis
		public const int no_ch1cp1_mo = 24;				// ch1 CP1 Measurement mode
		public const int no_ch1cp2_mo = 25;				// ch1 CP2 Measurement mode

		/// <summary>
		/// Each ch2 number is its ch1 counterpart plus 16. For example, no_ch1cp1h_th 16 gives
		/// no_ch2cp1h_th 32, and no_ch1cp2_mo 25 gives no_ch2cp2_mo 41. A change to one block's
		/// layout must be mirrored in the other to keep that offset.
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
		/// Modes 0 to 4 form the normal set and 5 to 7 the easy set. There is no gap between
		/// off_mode (4) and e_hilow_mode (5), so each value from 0 to 7 names exactly one mode.
		/// </summary>
		public const int hi_mode = 0;					// 通常:HIGH
		public const int low_mode = 1;					// 通常:LOW
		public const int inside_mode = 2;				// 通常:INSIDE
		public const int outside_mode = 3;				// 通常:OUTSIDE
		public const int off_mode = 4;					// 通常:OFF
		/// <summary>
		/// The three easy modes carry the same remark, so only their names tell them apart. They
		/// combine HIGH and LOW into one mode and keep INSIDE and OUTSIDE as separate modes.
		/// </summary>
		public const int e_hilow_mode = 5;				// 簡易:ERROR
		public const int e_inside_mode = 6;				// 簡易:ERROR
		public const int e_outside_mode = 7;			// 簡易:ERROR

		/// <summary>
		/// Command numbers are kept as text. S_DATA_ERROR_NO and S_ZERO_CALIBRATION_NO have two
		/// digits while the others have three, so "41" is also the opening text of "410". Only a
		/// whole-string comparison tells them apart; a prefix test does not.
		/// </summary>
		public const string S_DATA_ERROR_NO = "41";		// (NO_R)センサエラー発生情報リード
		public const string S_ZERO_CALIBRATION_NO = "44";// (NO_R)ゼロ点補正
		public const string DATA_ERROR_NO = "410";		// アンプエラー発生情報リード
		public const string NOT_SENSOR_NO = "450";		// 接続されているセンサについての情報取得
		public const string MONITER_SETTING_NO = "460";	// アンプ詳細設定情報取得

		// 接続台数
		public const string Monitor_Connection_Non = "0: No device ";
		/// <summary>
		/// The leading digit of each label sits one above the matching size_ index.
		/// Monitor_Connection_Four starts with 1 while size_four is 0, and Monitor_Connection_All
		/// starts with 3 while size_sixteen is 2. Each text also ends with a space, which an exact
		/// string comparison has to include.
		/// </summary>
		public const string Monitor_Connection_Four = "1: 4ch ";
		public const string Monitor_Connection_Eight = "2: 8ch ";
		public const string Monitor_Connection_All = "3: 16ch ";


		/// <summary>
		/// These int fields hold parameter numbers, not parameter values. Each one starts at 0
		/// until it is assigned.
		/// </summary>
		private int cleaning_timer_prmno;					// (NO_007) クリーニングタイマーのIOパラメータのNo入れ
		private int basis_duty_prmno;						// (NO_035)基準Duty比
		private int basis_voltage_prmno;					// (NO_036)設定印加電圧
		private int control_ionizer_distance_prmno;			// 約束電圧印加に必要な搬送物との距離のIOパラメータのNo入れ
		/// <summary>
		/// Each _i field is a second copy of the number declared beside it. Because both start at
		/// 0, reading either one before assignment gives 0 rather than an error.
		/// </summary>
		private int control_ionizer_distance_prmno_i;		// 約束電圧印加に必要な搬送物との距離のIOパラメータのNo入れ.初期化用
		private int control_jadgement_distance_prmno;		// 放電できない搬送物との距離のIOパラメータのNo入れ
		private int control_jadgement_distance_prmno_i;		// 放電できない搬送物との距離のIOパラメータのNo入れ.for初期化
		private int control_ionizer_time_prmno;				// 約束電圧印加に必要な搬送物との離隔時間のIOパラメータのNo入れ
		private int control_ionizer_time_prmno_i;			// 約束電圧印加に必要な搬送物との離隔時間のIOパラメータのNo入れ.for初期化
		private int control_jadgement_time_prmno;			// 放電できない搬送物との離隔時間のIOパラメータのNo入れ
		private int control_jadgement_time_prmno_i;			// 放電できない搬送物との離隔時間のIOパラメータのNo入れ.for初期化
		/// <summary>
		/// Like the distance and time numbers above, this field is paired with an _i copy on the
		/// next line. The two are separate ints, so updating one does not change the other.
		/// </summary>
		private int distance_or_time_prmno;					// モード制御情報リード(距離or時間)
		private int distance_or_time_prmno_i;				// 初期化用


		/// <summary>
		/// Starts at 0. It is an int counter, not a flag, so any value other than 0 is possible.
		/// </summary>
		private int count_outv_and_cleaning;				// OUTPUT Voltage受信後にクリーニングデータを取得する

		// エラー履歴
		private int count_error_history;					// エラー履歴(load時は-1/取得開始は0/1個取得で1/2個取得で2/最終取得で30になる)







		// ファーム確認
		private string monitor_ver_data;					// モニターファームバージョン取得
		/// <summary>
		/// Like monitor_ver_data above, this starts as null. Calling a string method on it before a
		/// version has been stored throws NullReferenceException.
		/// </summary>
		private string sensor1_ver_data;					// センサファームバージョン取得

		// エラー情報
		private string ng_data_text;						// NGになったバーの情報記録


		/// <summary>
		/// The selection state is stored as text, not as an index. It is null until first assigned,
		/// so a plain == comparison against a literal returns false rather than throwing.
		/// </summary>
		private string string_select_ch;					// セレクトのチャンネル選択状況を格納
		private string type_select_data;					// セレクトのタイプ選択状況



		// コントロール
		private IContainer components;
		/// <summary>
		/// The menu holds a language submenu with English, Japanese and Chinese items, plus file
		/// and help items declared below.
		/// </summary>
		private MenuStrip menuStrip;
		private ToolStripMenuItem selectLanguageToolStripMenuItem;
		private ToolStripMenuItem EnglishToolStripMenuItem;
		private ToolStripMenuItem JapaneseToolStripMenuItem;
		private ToolStripMenuItem ChineseToolStripMenuItem;
		private ToolStripMenuItem fileToolStripMenuItem;
		private StatusStrip statusStrip;
		/// <summary>
		/// The open and save dialogs are kept as fields, so one instance is reused across calls.
		/// </summary>
		private OpenFileDialog openFileDialog;
		private SaveFileDialog saveFileDialog;
		private ToolStripStatusLabel toolStripStatusLabel1;
		private PictureBox pictureBox1;
		/// <summary>
		/// The type is fully qualified because System.Threading is also imported and declares its
		/// own Timer. A bare Timer would be ambiguous and would not compile. The WinForms timer
		/// raises Tick on the UI thread.
		/// </summary>
		private System.Windows.Forms.Timer serial_receive_timer;
		private System.Windows.Forms.Timer port_check_timer;
		private System.Windows.Forms.Timer serial_send_timer;
		private ToolStripMenuItem newToolStripMenuItem;
		private ToolStripMenuItem openToolStripMenuItem;
		private ToolStripMenuItem saveToolStripMenuItem;
		private ToolStripMenuItem exitToolStripMenuItem;
		private ToolStripMenuItem helpToolStripMenuItem;
		private ToolStripMenuItem versionToolStripMenuItem;
		/// <summary>
		/// These three timers are fully qualified for the same reason as the serial timers above.
		/// </summary>
		private System.Windows.Forms.Timer monitor_timer;
		private System.Windows.Forms.Timer confirm_monitor_timer;
		private System.Windows.Forms.Timer log_cycle_timer;


		/// <summary>
		/// Null until first assigned, so appending to it with += before then treats the null as an
		/// empty string, while calling a method on it throws.
		/// </summary>
		private string receiveData;

		private Button SettingSelectButton;
		private Button MonitorSelectButton;
		private Button ConfigSelectButton;
		private Label ComSetLabel;
		private Button ComSetButton;
		private ComboBox ComSetComboBox;
		private Label TypeSelectLabel;
		private Panel ErrorPanel;
		private Label ErrorTitleLabel;
		private Label ErrorMessageLabel;
		private GroupBox ChargingVoltageGroupBox;
		private ComboBox ConnectingMonitorSelectComboBox;
		private Button ConnentMonitorCheckButton;
		private Label ConnentMonitorCheckLabel;
		/// <summary>
		/// This and the other [,] fields are rectangular two-dimensional arrays, so every row has
		/// the same length. They are declared but not allocated here, so indexing them before
		/// allocation throws NullReferenceException.
		/// </summary>
		private Label[,] ChargingVoltage_Name1;
		private Label[,] ChargingVoltage_Name2;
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
		private GroupBox IoPortIOGroupBox;
		/// <summary>
		/// This and the other [] control fields are one-dimensional arrays. They stay null until
		/// allocated, and each element is null until a control is stored in it.
		/// </summary>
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
		/// <summary>
		/// A ProgressBar throws ArgumentOutOfRangeException if Value is set outside its Minimum to
		/// Maximum range, so values must be clamped first.
		/// </summary>
		private ProgressBar LoggingBar;
		private Label LoggingDataLabel;
		private RichTextBox LoggingRichTextBox;
		/// <summary>
		/// Same rule as LoggingBar: Value has to stay within Minimum and Maximum or the setter
		/// throws.
		/// </summary>
		private ToolStripProgressBar status_transmit;
		private TabControl tabControl;
		/// <summary>
		/// The tab pages are kept in an array, so each page is reached by index. An index outside
		/// the allocated length throws IndexOutOfRangeException.
		/// </summary>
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
		/// <summary>
		/// RadioButtons with AutoCheck that share a parent container are mutually exclusive, so
		/// checking one unchecks the others in the same group box.
		/// </summary>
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
		/// <summary>
		/// The parameter grid sits next to the detail send, receive, initialize and change buttons
		/// declared below it.
		/// </summary>
		private DataGridView ParameterGrid;
		private Button DetailParameterSendButton;
		private Button DetailParameterReceiveButton;
		private Button DetailParameterInitButton;
		private Button DetailParameterChangeButton;




		/// <summary>
		/// This is a public mutable field, so any holder of the form can change the language value
		/// without notice.
		/// </summary>
		public int set_language = 0;				// どの表記が正しいか(日本語初期化)

		// グラフ描画 & 数値データ追加
		public const int DisplayMaxNum = 3;		// 表示内容
		/// <summary>
		/// Same value as num_sixteen, so sizing by either constant gives 16 slots.
		/// </summary>
		public const int MonitorMaxNum = 16;
		/// <summary>
		/// The font family name uses full-width Latin letters and must match the installed family
		/// name exactly as written.
		/// </summary>
		public string numeric_data_font = "ＭＳ ゴシック";



	}
}
