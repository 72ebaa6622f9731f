using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace MonitorForSensorSupportSoftware
{
	/// <summary>	パラメータ値をを保持するための構造体
	/// </summary>
	public struct ParameterData
	{
		/// <summary>コマンド固定値</summary>
		public string CommandReadSet;
		/// <summary>プログラム番号</summary>
		public string PromNumber;
		/// <summary>値</summary>
		public string Value;
		/// <summary>単位</summary>
		public string Unit;
	}

	/// <summary>
	/// This is a class rather than a struct, so every holder of the common_data reference reads and
	/// writes the same sensor_cnt. The value is 0 until something sets it.
	/// </summary>
	public class CommonData
	{
		   /// <summary>モニタのセンサ接続状態</summary>
		   public int sensor_cnt = 0;

		/// <summary>表示言語(TextLabelLanguage、MessageSelectLanguageの列番号)</summary>
		public enum SET_LANGUAGE
		{
			/// <summary>
			/// These values are also the column numbers of TextLabelLanguage and
			/// MessageSelectLanguage and the indexes into TextLabelLanguageFontName. Those all hold
			/// exactly three entries in the order English, Japanese, Chinese. A new language needs
			/// a fourth value and a fourth column or entry in each of them.
			/// </summary>
			ENGLISH = 0,
			JAPAN = 1,
			CHINESE = 2,
		}

		/// <summary>AllEnabedTimingで切り替える操作段階</summary>
		public enum enaled_timing
		{
			/// <summary>
			/// No member has an explicit value, so they run from 0 to 8 in declaration order.
			/// Moving a member changes the number behind its name.
			/// </summary>
			timing_correction_start,
			timing_correction_end,
			timing_correction_complete,
			timing_port_open,
			timing_port_close,
			timing_send_start,
			timing_comset_true,
			timing_comset_false,
			timing_logging,
		}

		/// <summary>補正値の表示先</summary>
		public enum correction_display
		{
		}

		/// <summary>ALLRDO応答のフィールド順</summary>
		public enum confirm_monitor
		{
			/// <summary>
			/// Values run from 0 for ch1cp1 to 6 for error2 in declaration order. Reordering the
			/// members changes which position each name stands for.
			/// </summary>
			confirm_monitor_ch1cp1,
			confirm_monitor_ch1cp2,
			confirm_monitor_ch2cp1,
			confirm_monitor_ch2cp2,
			confirm_monitor_error0,
			confirm_monitor_error1,
			confirm_monitor_error2,
		}

		/// <summary>ALLRDI応答のフィールド順</summary>
		public enum confirm_input_signal
		{
			/// <summary>
			/// input_signal_zero1 is 0 and input_signal_zero2 is 1. Their order decides which
			/// number each name stands for.
			/// </summary>
			input_signal_zero1,
			input_signal_zero2,
		}

		/// <summary>言語別のフォント名(英語、日本語、中国語)</summary>
		public string[] TextLabelLanguageFontName = { "Microsoft Sans Serif", "MS UI Gothic", "Microsoft JhengHei" };

		/// <summary>表示言語(起動時は英語)</summary>
		private int language = (int)SET_LANGUAGE.ENGLISH;

		/// <summary>
		/// This returns an int rather than SET_LANGUAGE, so it can index a table column directly.
		/// Cast it to SET_LANGUAGE to compare it by name.
		/// </summary>
		public int GetLanguage()
		{
			return language;
		}

		/// <summary>
		/// The value is stored as given, with no range check. Only 0, 1 and 2 have a column in the
		/// language tables and an entry in TextLabelLanguageFontName.
		/// </summary>
		public void SetLanguage(int language_data)
		{
			language = language_data;
		}

		/// <summary>数値表示のフォント名</summary>
		public string GetNumericFontName()
		{
			// The same name is returned for every language. Its letters are full-width characters,
			// so retyping it with ASCII letters gives a different string.
			return "ＭＳ ゴシック";
		}
	}

	public partial class Form1 : System.Windows.Forms.Form
	{
		#region 言語用文字列
		//TEXTボックス文字列
		enum TextLabelItem{
		   	/// <summary>
		   	/// Members take consecutive values from 0 in declaration order, and the size of
		   	/// TextLabelLanguage is derived from the last one. Reordering, inserting or removing a
		   	/// member changes which row each later member maps to. CommunicationText2 must stay
		   	/// last: a member added after it would have a value past the end of the table.
		   	/// </summary>
		   	SaveDataFIleExtenstion,					//ファイル選択での拡張子
			/// <summary>
			/// Counting SaveDataFIleExtenstion as 0, this member is 1 and CommunicationText2 is
			/// 264. TextLabelLanguage therefore has 265 rows of three strings, 795 strings in all.
			/// Adding one member anywhere makes it 266 rows, and the initializer must then hold 266
			/// row blocks.
			/// </summary>
			WordsEnterLogFile,						//ファイル選択での文言
			/// <summary>
			/// Table texts written as description|pattern pairs, like the csv entries near the top
			/// of TextLabelLanguage, work as a FileDialog.Filter only while the |-separated parts
			/// stay in pairs. The Filter setter throws ArgumentException when the number of parts
			/// is odd. Translated descriptions must therefore not contain a | of their own.
			/// </summary>
			WordsEnterFile,							//ファイル選択での文言
			ParameterTab,							//タブ「パラメータ設定」
			MonitorTab,								//タブ「モニター」
			CommunicationSettingGroup,				//グループ本体「通信設定」
			ConnectButton,							//接続ボタン
			DisConnectButton,						//切断ボタン
			TransmitParametersButton,				//パラメータ送信ボタン
			ReceiveParametersButton,				//パラメータ受信ボタン
			InitializeParametersButton,				//パラメータ初期化ボタン
			ExtensionButton,						//拡張機能ボタン
			ReductionButton,						//縮小化機能ボタン
			/// <summary>
			/// The initialize, receive and clear button groups each list monitor, sensor 1 and
			/// sensor 2 in that order, with values 13 to 15, 16 to 18 and 19 to 21. Within each
			/// group, adding 1 or 2 to the monitor member gives the sensor 1 or sensor 2 member.
			/// Their Japanese texts contain \n and so break onto two lines, while the English and
			/// Chinese texts are one line.
			/// </summary>
			InitializeErrorMonitorButton,							//エラー履歴初期化ボタン
			InitializeErrorSensor1Button,							//エラー履歴初期化ボタン
			InitializeErrorSensor2Button,							//エラー履歴初期化ボタン
			ReceiveErrorMonitorButton,								//エラー履歴受信ボタン
			ReceiveErrorSensor1Button,								//エラー履歴受信ボタン
			ReceiveErrorSensor2Button,								//エラー履歴受信ボタン
			ClearErrorMonitorButton,								//エラークリアボタン
			ClearErrorSensor1Button,								//エラークリアボタン
			ClearErrorSensor2Button,								//エラークリアボタン
			ClassificationComPort,									//「コム・ポート」
			SensorNumber,											//「センサ台数」
			LabelMonitorAddress,									//「モニタ Ad.」
			GetMonitorNumButton,									//「接続モニタ確認」
			GetParameterModeButton,									//「ログ」
			CycleOutput,											//「出力周期」
			/// <summary>
			/// The nine members from OutputCycle500msec to OutputCycle30min are consecutive. The
			/// number shown in each label is the member's offset from OutputCycle500msec: 0 for
			/// 500ms, up to 8 for 30min.
			/// </summary>
			OutputCycle500msec,										//「0: 500ms」
			OutputCycle2sec,										//「1:  2sec」
			OutputCycle5sec,										//「2:  5sec」
			OutputCycle10sec,										//「3: 10sec」
			OutputCycle30sec,										//「4: 30sec」
			OutputCycle1min,										//「5:  1min」
			OutputCycle5min,										//「6:  5min」
			OutputCycle10min,										//「7: 10min」
			/// <summary>
			/// OutputCycle30min is 36, which is OutputCycle500msec (28) plus 8. A member inserted
			/// anywhere in the nine-member run would move this one to 37, and the label "8: 30min"
			/// would no longer match its offset.
			/// </summary>
			OutputCycle30min,										//「8: 30min」
			AttentionCycTimeText1,									//「ＦＦＦＦＦＦ」
			OutputCycStartButton1,									//「開始」
			OutputCycStopButton,									//「停止」
			OutputCycTimeText1,										//「ロギング中」
			OutputCycTimeTextClear,									//「ログデータクリア」
			OutputCycTableSaveButton,								//「"ログ保存」
			ErrorMessagetText,										//「エラーメッセージ :」
			ErrorMessagetTextSubA,									//「」
			DisChargeTextClassification,							//「放電時間」
			DisChargeTextSubA,										//「」
			/// <summary>
			/// ErrorMonitorGroup, ErrorSensor1Group and ErrorSensor2Group keep the same monitor,
			/// sensor 1, sensor 2 order as the error buttons, with values 47 to 49.
			/// </summary>
			ErrorMonitorGroup,										//「モニタ エラー履歴」
			ErrorSensor1Group,										//「センサ1 エラー履歴」
			ErrorSensor2Group,										//「センサ2 エラー履歴」
			ErrorListTextSubA,										//「一番上が最新のエラー履歴になります。」
			ChargedVoltageGroup,									//「取得帯電電圧」
			LabelAllWait,											//「WAIT」
			ChargedHistoryGraph,									//「最大・最小履歴」
			GraphAutoScale,											//「自動スケール」
			AutoScaleButton,										//「AUTO」
			GraphScaleCenterButton,									//「CENTER」
			GraphClear,												//「GRAPH CLEAR」
			GraphScale,												//「スケール」
			SetParameterModeButton,									//「一括設定」
			SelectMonitorButton,									//「単体モニタ設定」
			ParameterModeButtonH,									//「Ｈ」
			ParameterModeButtonL,									//「Ｌ」
			ParameterModeButtonI,									//「Ｉ」
			ParameterModeButtonO,									//「Ｏ」
			ParameterModeButtonOFF,									//「OFF」
			ParameterMode2ndSubA,									//「②」
			ParameterMode2ndSubB,									//「③」
			ParameterMode2ndSubC,									//「⑤」
			ParameterMode2ndSubD,									//「⑥」
			ParameterMode2ndSubE,									//「⑧」
			ParameterMode2ndSubF,									//「⑨」
			EasyModeTextH_L,										//「Easy.High.Low」
			EasyModeTextO_I,										//「Easy.Inside」
			EasyModeTextO_O,										//「Easy.Outside」
			SelectInfo1,											//「(-20000 - 20000)」
			SelectInfo2,											//「(0 - 20000)」
			NormalModeCh1GroupA,									//「通常モード CH.1」
			NormalModeCh1GroupB,									//「CH.1 CP1」
			NormalModeCh1GroupC,									//「CH.1 CP1H」
			NormalModeCh1CP1HaGroup,								//「CP1H Threshold」
			NormalModeCh1CP1HbGroup,								//「CP1H Hysterisis」
			NormalModeCh1CP1HaFig,									//「V」
			NormalModeCh1CP1HbFig,									//「V」
			NormalModeCh1GroupD,									//「CH.1 CP1L」
			NormalModeCh1CP1LaGroup,								//「CP1L Threshold」
			NormalModeCh1CP1LbGroup,								//「CP1L Hysterisis」
			NormalModeCh1CP1LaFig,									//「V」
			NormalModeCh1CP1LbFig,									//「V」
			NormalModeCh1GroupE,									//「CH.1 CP2」
			NormalModeCh1GroupF,									//「CH.1 CP2H」
			NormalModeCh1CP2HaGroup,								//「CP2H Threshold」
			NormalModeCh1CP2HbGroup,								//「CP2H Hysterisis」
			NormalModeCh1CP2HaFig,									//「V」
			NormalModeCh1CP2HbFig,									//「V」
			NormalModeCh1GroupG,									//「CH.1 CP2L」
			NormalModeCh1CP2LaGroup,								//「CP2L Threshold」
			NormalModeCh1CP2LbGroup,								//「CP2L Hysterisis」
			NormalModeCh1CP2LaFig,									//「V」
			NormalModeCh1CP2LbFig,									//「V」
			/// <summary>
			/// The CH2 normal-mode block from here to NormalModeCh2CP2LbFig follows the 23-member
			/// CH1 block member for member. Each CH2 value is the CH1 value plus 23:
			/// NormalModeCh1GroupA is 77 and NormalModeCh2GroupA is 100. Keep the two blocks the
			/// same length and order, or that offset no longer holds.
			/// </summary>
			NormalModeCh2GroupA,									//「通常モード CH.2」
			NormalModeCh2GroupB,									//「CH.2 CP1」
			NormalModeCh2GroupC,									//「CH.2 CP1H」
			NormalModeCh2CP1HaGroup,								//「CP1H Threshold」
			NormalModeCh2CP1HbGroup,								//「CP1H Hysterisis」
			NormalModeCh2CP1HaFig,									//「V」
			NormalModeCh2CP1HbFig,									//「V」
			NormalModeCh2GroupD,									//「CH.2 CP1L」
			NormalModeCh2CP1LaGroup,								//「CP1L Threshold」
			NormalModeCh2CP1LbGroup,								//「CP1L Hysterisis」
			NormalModeCh2CP1LaFig,									//「V」
			NormalModeCh2CP1LbFig,									//「V」
			NormalModeCh2GroupE,									//「CH.2 CP2」
			NormalModeCh2GroupF,									//「CH.2 CP2H」
			NormalModeCh2CP2HaGroup,								//「CP2H Threshold」
			NormalModeCh2CP2HbGroup,								//「CP2H Hysterisis」
			NormalModeCh2CP2HaFig,									//「V」
			NormalModeCh2CP2HbFig,									//「V」
			NormalModeCh2GroupG,									//「CH.2 CP2L」
			NormalModeCh2CP2LaGroup,								//「CP2L Threshold」
			NormalModeCh2CP2LbGroup,								//「CP2L Hysterisis」
			NormalModeCh2CP2LaFig,									//「V」
			NormalModeCh2CP2LbFig,									//「V」
			SelectInfo3,											//「(0 - 20000)」
			SelectInfo4,											//「(0 - 20000)」
			EsayModeCh1GroupA,									//「簡易モード CH.1」
			EsayModeCh1GroupB,									//「CH.1 CP1」
			EsayModeCh1CP1aGroup,								//「CP1 Threshold」
			EsayModeCh1CP1bGroup,								//「CP1 Hysterisis」
			EsayModeCh1CP1aFig,									//「V」
			EsayModeCh1CP1bFig,									//「V」
			EsayModeCh1GroupC,									//「CH.1 CP2」
			EsayModeCh1CP2aGroup,								//「CP2 Threshold」
			EsayModeCh1CP2bGroup,								//「CP2 Hysterisis」
			EsayModeCh1CP2aFig,									//「V」
			EsayModeCh1CP2bFig,									//「V」
			/// <summary>
			/// The CH2 easy-mode block follows the 11-member CH1 block above it in the same order.
			/// Each CH2 value is the CH1 value plus 11: EsayModeCh1GroupA is 125 and
			/// EsayModeCh2GroupA is 136.
			/// </summary>
			EsayModeCh2GroupA,									//「簡易モード CH.2」
			EsayModeCh2GroupB,									//「CH.2 CP1」
			EsayModeCh2CP1aGroup,								//「CP1 Threshold」
			EsayModeCh2CP1bGroup,								//「CP1 Hysterisis」
			EsayModeCh2CP1aFig,									//「V」
			EsayModeCh2CP1bFig,									//「V」
			EsayModeCh2GroupC,									//「CH.2 CP2」
			EsayModeCh2CP2aGroup,								//「CP2 Threshold」
			EsayModeCh2CP2bGroup,								//「CP2 Hysterisis」
			EsayModeCh2CP2aFig,									//「V」
			EsayModeCh2CP2bFig,									//「V」
			CheckIOButton,											//「IO入出力確認」
			CH1CP1,											//「CH1CP1」
			CH1CP2,											//「CH1CP2」
			CH2CP1,											//「CH2CP1」
			CH2CP2,											//「CH2CP2」
			Sensor1,											//「Sensor1」
			Sensor2,											//「Sensor2」
			Monitor,											//「Monitor」
			ConnectionConfirmGroup,									//「＜接続確認＞」
			BulkSetGroup,											//「パラメータ送信」
			BulkSettingButton,						//「パラメータ受信」
			BulkDefaultButton,						//「パラメータ初期化」
			OtherSettingGroup,									//「その他」
			SensorCH1SettingGroup,								//「CH1」
			SensorCH1CommandText,								//「(0: Standard mode 1: High voltage mode 2: Ion balance mode)」
			SensorCH1DutyText,								//「(0: 10ms 1: 50ms 2: 100ms 3: 200ms 4: 500ms 5: 1000ms)」
			SensorCH1ActionWaitTimeText,							//「(20 - 400)」
			SensorCH1PitCntText,						//「(6 - 100)」
			SensorCH1FunctionText,								//「」
			SensorCH1TypelabelText,								//「Model name」
			SensorCH1CommandButton,							//「測定モード」
			/// <summary>
			/// Stand, High and IoT sit in the same order as the choices 0, 1 and 2 in the "(0:
			/// Standard mode 1: High voltage mode 2: Ion balance mode)" text. Their values are 168
			/// to 170, so a choice number plus 168 gives the member.
			/// </summary>
			SensorCH1CommandButtonStand,							//「標準モード」
			SensorCH1CommandButtonHigh,							//「高電圧モード」
			SensorCH1CommandButtonIoT,							//「イオンバランス」
			SensorCH1DutyButton,							//「データ出力周期」
			/// <summary>
			/// SensorCH1DutyButton10ms to SensorCH1DutyButton1000ms are six consecutive members
			/// with values 172 to 177. Each one's offset from SensorCH1DutyButton10ms, 0 to 5,
			/// equals the number given for that period in the "(0: 10ms ... 5: 1000ms)" text.
			/// Inserting a member inside the run breaks that pairing.
			/// </summary>
			SensorCH1DutyButton10ms,									//「10ms」
			SensorCH1DutyButton50ms,						//「 50ms」
			SensorCH1DutyButton100ms,						//「100ms」
			SensorCH1DutyButton200ms,						//「200ms」
			SensorCH1DutyButton500ms,						//「500ms」
			SensorCH1DutyButton1000ms,						//「1000ms」
			SensorCH1ActionWaitButton,							//「ワークサイズ」
			SensorCH1PitCntButton,						//「測定距離」
			SensorCH1ZeroPointCL,								//「ゼロキャリブレーション実行」
			SensorCH1InputZC1,									//「ZC1信号入力」
			/// <summary>
			/// The CH2 block from SensorCH2SettingGroup to SensorCH2InputZC2 lists the same 22
			/// kinds of member, in the same order, as the CH1 block from SensorCH1SettingGroup to
			/// SensorCH1InputZC1. Each CH2 value is therefore its CH1 counterpart plus 22:
			/// SensorCH1DutyButton is 171 and SensorCH2DutyButton is 193. A member added to only
			/// one block breaks that constant offset for every member after it.
			/// </summary>
			SensorCH2SettingGroup,								//「CH2」
			SensorCH2CommandText,								//「(0: Standard mode 1: High voltage mode 2: Ion balance mode)」
			SensorCH2DutyText,								//「(0: 10ms 1: 50ms 2: 100ms 3: 200ms 4: 500ms 5: 1000ms)」
			SensorCH2ActionWaitTimeText,							//「(20 - 400)」
			SensorCH2PitCntText,						//「(6 - 100)」
			SensorCH2FunctionText,								//「」
			SensorCH2TypelabelText,								//「Model name」
			SensorCH2CommandButton,							//「測定モード」
			/// <summary>
			/// The CH2 members Stand, High and IoT have values 190 to 192. They keep the same 0, 1,
			/// 2 order as the CH1 members and the mode text.
			/// </summary>
			SensorCH2CommandButtonStand,							//「標準モード」
			SensorCH2CommandButtonHigh,							//「高電圧モード」
			SensorCH2CommandButtonIoT,							//「イオンバランス」
			SensorCH2DutyButton,							//「データ出力周期」
			/// <summary>
			/// The CH2 duty members mirror the CH1 run, with values 194 to 199. The offset from
			/// SensorCH2DutyButton10ms, 0 to 5, is again the number for that period in the "(0:
			/// 10ms ... 5: 1000ms)" text.
			/// </summary>
			SensorCH2DutyButton10ms,									//「10ms」
			SensorCH2DutyButton50ms,						//「 50ms」
			SensorCH2DutyButton100ms,						//「100ms」
			SensorCH2DutyButton200ms,						//「200ms」
			SensorCH2DutyButton500ms,						//「500ms」
			SensorCH2DutyButton1000ms,						//「1000ms」
			SensorCH2ActionWaitButton,							//「ワークサイズ」
			SensorCH2PitCntButton,						//「測定距離」
			SensorCH2ZeroPointCL,								//「ゼロキャリブレーション実行」
			SensorCH2InputZC2,									//「ZC2信号入力」
			TransmitInfo2,											//「※ パラメータ仕様に注意して設定してください。」
			/// <summary>
			/// The menu texts for MindowMenu1 to MindowMenu8 put &amp; before a letter. WinForms
			/// menu items take that letter as the access key and do not show the &amp;. All three
			/// languages use the same letter, so the shortcut stays the same when the language
			/// changes.
			/// </summary>
			MindowMenu1,							//「ファイル」
			MindowMenu2,							//「新規作成」
			MindowMenu3,							//「開く」
			MindowMenu4,							//「保存」
			MindowMenu5,							//「閉じる」
			MindowMenu6,							//「言語選択」
			MindowMenu7,							//「ヘルプ」
			MindowMenu8,							//「バージョン」
			ConnectText1,							//「接続」
			ConnectText2,							//「未接続」
			ComPortText1,							//「COM設定」
			/// <summary>
			/// The text for this entry is "COM " with a trailing space in all three languages.
			/// Appending a number therefore gives, for example, "COM 3" and not "COM3".
			/// </summary>
			ComPortText2,							//「COM」
			ComPortText3,							//「」
			ComPortText4,							//「」
			ModeTabText1,							//「測定・設定モード」
			ModeTabText2,							//「ログモード」
			ModeTabText3,							//「モニタ設定（その他の設定）」
			ModeTabText4,							//「センサ設定」
			ModeTabText5,							//「パラメータ一覧」
			ModeTabText6,							//「エラー履歴表示およびエラークリア」
			ModeTabText7,							//「入出力確認」
			ModeTabText8,							//「接続確認」
			ModeTabText9,							//「判定関連パラメータ」
			ModeTabText10,							//「モニタパラメータ」
			ModeTabText11,							//「センサパラメータ」
			SensorPitCntText1,						//「No.」
			SensorPitCntText2,						//「設定値」
			SensorPitCntText3,						//「単位」
			SensorPitCntText4,						//「初期値」
			SensorPitCntText5,						//「範囲」
			SensorPitCntText6,						//「入力単位」
			SensorNorText1,								//「内容」
			SensorNorText2,								//「モニタコマンド」
			SensorNorText3,								//「エラークリア」
			SensorNorText4,								//「エラー出力設定」
			SensorNorText5,								//「0：ノーマルクローズ」
			SensorNorText6,								//「1：ノーマルオープン」
			SensorNorText7,								//「モニタ表示周期設定」
			/// <summary>
			/// SensorNorText8 to SensorNorText11 carry the choices "0" to "3" at values 243 to 246,
			/// so the choice number is the value minus 243.
			/// </summary>
			SensorNorText8,								//「0：100ms」
			SensorNorText9,								//「1：200ms」
			SensorNorText10,								//「2：500ms」
			SensorNorText11,								//「3：1000ms」
			SensorNorText12,								//「表示設定」
			SensorNorText13,								//「0：OFF」
			SensorNorText14,								//「1：ON」
			SensorNorText15,								//「表示設定」
			SensorNorText16,								//「0：ホールドなし」
			SensorNorText17,								//「1：ピークホールド」
			SensorNorText18,								//「2：ボトムホールド」
			SensorNorText19,								//「3：絶対値ホールド」
			/// <summary>
			/// The number in the name jumps from 19 to 22, but the enum value does not.
			/// SensorNorText19 is 254 and SensorNorText22 is 255, so no rows are reserved for a 20
			/// or 21.
			/// </summary>
			SensorNorText22,								//「オートスキャン設定」
			SensorNorText23,								//「0：オートスキャンOFF」
			SensorNorText24,								//「1：オートスキャンON」
			SensorNorText25,								//「キープロテクト設定」
			/// <summary>
			/// SensorNorText26 to SensorNorText29 carry the choices "0" to "3" at values 259 to
			/// 262, so the choice number is the value minus 259.
			/// </summary>
			SensorNorText26,								//「0：キープロテクトOFF」
			SensorNorText27,								//「1：キープロテクトON(CH1 表示)」
			SensorNorText28,								//「2：キープロテクトON(CH2 表示)」
			SensorNorText29,								//「3：キープロテクトON(Auto 表示)」
			CommunicationText1,						//「送信」
			CommunicationText2,						//「受信」
		}
		/// <summary>
		/// The first dimension is TextLabelItem.CommunicationText2 + 1, so the initializer below
		/// must hold exactly one row per enum member. C# rejects an array initializer whose row
		/// count differs from the stated size. The numbers and names in the row comments are not
		/// checked by the compiler. So when the table is indexed by a member's value, only a row's
		/// position ties it to a member. Inserting a member means inserting a row at the same
		/// position, or every later label shifts by one. Each row has three columns: 0 English, 1
		/// Japanese, 2 Traditional Chinese.
		/// </summary>
		private string[,] TextLabelLanguage = new string[(int)TextLabelItem.CommunicationText2 + 1,3]{
			{ //0: SaveDataFIleExtenstion
					"csvfile |*.csv|allfiles|*.* ", //英語
					"csvファイル|*.csv|すべてのファイル|*.*", //日本語
					"csv文件|*.csv|所有文件|*.*" //中国語(繁体)
			},
			{ //1: WordsEnterLogFile TextString
					"Please select a save destination for this file.", //英語
					"保存先のファイルを選択してください", //日本語
					"請選擇一個目的地文件"//中国語(繁体)
			},
			{ //2: WordsEnterFile TextString
					"csvfile|*.csv", //英語
					"csvファイル|*.csv", //日本語
					"csv文件|*.csv"//中国語(繁体)
			},
			{ //3: WordsEnterFile TextString
					"Please select a file", //英語
					"ファイルを選択してください", //日本語
					"請選擇一個文件"//中国語(繁体)
			},
			{ //4: ParameterTab
					"Parameter settings", //英語
					"パラメータ設定", //日本語
					"參數設置"//中国語(繁体)
			},
			{ //5: MonitorTab
					"Monitor", //英語
					"モニター", //日本語
					"顯示器"//中国語(繁体)
			},
			{ //6: CommunicationSettingGroup
					"Communication settings", //英語
					"通信設定", //日本語
					"通訊設定"//中国語(繁体)
			},
			{ //7: ConnectButton
					"Connect", //英語
					"接続", //日本語
					"连接"//中国語(繁体)
			},
			{ //8: DisConnectButton
					"Disconnect", //英語
					"切断", //日本語
					"解除"//中国語(繁体)
			},
			{ //9: TransmitParametersButton
					"Transmit parameters", //英語
					"パラメータ送信", //日本語
					"參數傳遞"//中国語(繁体)
			},
			{ //10: ReceiveParametersButton
					"Receive parameters", //英語
					"パラメータ受信", //日本語
					"接收參數"//中国語(繁体)
			},
			{ //11: InitializeParametersButton
					"Initialize parameters", //英語
					"パラメータ初期化", //日本語
					"參數初始化"//中国語(繁体)
			},
			{ //12: ExtensionButton
					"Advanced settings", //英語
					"パラメータ詳細設定表示", //日本語
					"參數設定畫面的細節"//中国語(繁体)
			},
			{ //13: ReductionButton
					"Standard settings", //英語
					"パラメータ標準設定表示", //日本語
					"標準參數設定畫面"//中国語(繁体)
			},
			{ //14: InitializeErrorMonitorButton
					"Initialize error for monitor", //英語
					"モニタエラー履歴\n初期化", //日本語
					"監視2的錯誤歷史初始化"//中国語(繁体)
			},
			{ //15: InitializeErrorSensorButton
					"Initialize error for sensor1", //英語
					"センサ1エラー履歴\n初期化", //日本語
					"傳感器1的錯誤歷史初始化"//中国語(繁体)
			},
			{ //16: InitializeErrorSensorButton
					"Initialize error for sensor2", //英語
					"センサ2エラー履歴\n初期化", //日本語
					"傳感器2的錯誤歷史初始化"//中国語(繁体)
			},
			{ //17: ReceiveErrorMonitorButton
					"Receive error for monitor", //英語
					"モニタエラー履歴\n受信", //日本語
					"顯示器的錯誤歷史前台"//中国語(繁体)
			},
			{ //18: ReceiveErrorSensorButton
					"Receive error for sensor1", //英語
					"センサ1エラー履歴\n受信", //日本語
					"錯誤歷史接收傳感器1的"//中国語(繁体)
			},
			{ //19: ReceiveErrorSensorButton
					"Receive error for sensor2", //英語
					"センサ2エラー履歴\n受信", //日本語
					"錯誤歷史接收傳感器2的"//中国語(繁体)
			},
			{ //20: ClearErrorMonitorButton
					"Monitor error clear", //英語
					"モニタエラー\nクリア", //日本語
					"監視器錯誤清除"//中国語(繁体)
			},
			{ //21: ClearErrorSensorButton
					"Sensor 1 error clear", //英語
					"センサ1エラー\nクリア", //日本語
					"傳感器1錯誤清除"//中国語(繁体)
			},
			{ //22: ClearErrorSensorButton
					"Sensor 2 error clear", //英語
					"センサ2エラー\nクリア", //日本語
					"傳感器2錯誤清除"//中国語(繁体)
			},
			{ //23: Blank
					"", //英語
					"", //日本語
					""//中国語(繁体)
			},
			{ //24: Blank
					"", //英語
					"", //日本語
					""//中国語(繁体)
			},
			{ //25: Blank
					"", //英語
					"", //日本語
					""//中国語(繁体)
			},
			{ //26: ClassificationComPort
					"COM", //英語
					"COM", //日本語
					"COM"//中国語(繁体)
			},
			{ //27: Blank
					"", //英語
					"", //日本語
					""//中国語(繁体)
			},
			{ //28: LabelMonitorClass
					"Number of static change potential monitor channels", //英語
					"帯電電位モニタチャンネル数", //日本語
					"充電電位監視通道的數量"//中国語(繁体)
			},
			{ //29: Blank
					"", //英語
					"", //日本語
					""//中国語(繁体)
			},
			{ //30: LabelMonitorAddress
					"Monitor Ad.", //英語
					"モニタ Ad.", //日本語
					"監視器 Ad."//中国語(繁体)
			},
			{ //31: GetMonitorNumButton
					"Check connection monitor", //英語
					"接続モニタ確認", //日本語
					"檢查連接監視器"//中国語(繁体)
			},
			{ //32: GetParameterModeButton
					"Log", //英語
					"ログ", //日本語
					"日誌"//中国語(繁体)
			},
			{ //33: OutputCycleText
					"Interval timer", //英語
					"インターバルタイマ", //日本語
					"間隔定時器"//中国語(繁体)
			},
			{ //34: OutputCycle500msec
					"0: 500ms", //英語
					"0: 500ms", //日本語
					"0: 500ms"//中国語(繁体)
			},
			{ //35: OutputCycle2sec
					"1:  2sec", //英語
					"1:  2sec", //日本語
					"1:  2sec"//中国語(繁体)
			},
			{ //36: OutputCycle5sec
					"2:  5sec", //英語
					"2:  5sec", //日本語
					"2:  5sec"//中国語(繁体)
			},
			{ //37: OutputCycle10sec
					"3: 10sec", //英語
					"3: 10sec", //日本語
					"3: 10sec"//中国語(繁体)
			},
			{ //38: OutputCycle30sec
					"4: 30sec", //英語
					"4: 30sec", //日本語
					"4: 30sec"//中国語(繁体)
			},
			{ //39: OutputCycle1min
					"5:  1min", //英語
					"5:  1min", //日本語
					"5:  1min"//中国語(繁体)
			},
			{ //40: OutputCycle5min
					"6:  5min", //英語
					"6:  5min", //日本語
					"6:  5min"//中国語(繁体)
			},
			{ //41: OutputCycle10min
					"7: 10min", //英語
					"7: 10min", //日本語
					"7: 10min"//中国語(繁体)
			},
			{ //42: OutputCycle30min
					"8: 30min", //英語
					"8: 30min", //日本語
					"8: 30min"//中国語(繁体)
			},
			{ //43: AttentionCycTimeText1
					"Note: It can be selected for 1 unit for 500 ms and 4 units for 2 sec.", //英語
					"注意：500msは1台、2secは4台までの場合に選択可能です。", //日本語
					"注意：500 ms可選1個單位，2 sec可選4個單位。"//中国語(繁体)
			},
			{ //44: OutputCycStartButton1
					"Start", //英語
					"開始", //日本語
					"開始"//中国語(繁体)
			},
			{ //45: OutputCycStopButton
					"Stop", //英語
					"停止", //日本語
					"停止"//中国語(繁体)
			},
			{ //46: OutputCycTimeText1
					"During logging", //英語
					"ロギング中", //日本語
					"記錄期間"//中国語(繁体)
			},
			{ //47: OutputCycTimeTextClear
					"Log data", //英語
					"ログデータ", //日本語
					"記錄數據"//中国語(繁体)
			},
			{ //48: OutputCycTableSaveButton
					"", //英語
					"", //日本語
					""//中国語(繁体)
			},
			{ //49: Blank
					"", //英語
					"", //日本語
					""//中国語(繁体)
			},
			{ //50: ErrorMessagetText
					"Error message : ", //英語
					"エラーメッセージ :", //日本語
					"錯誤消息 :"//中国語(繁体)
			},
			{ //51: ErrorMessagetTextA
					"", //英語
					"", //日本語
					""//中国語(繁体)
			},
			{ //52: Blank
					"", //英語
					"", //日本語
					""//中国語(繁体)
			},
			{ //53: DisChargeTextClassification
					"Discharge time", //英語
					"放電時間", //日本語
					"放電時間"//中国語(繁体)
			},
			{ //54: DisChargeTextSubA
					"", //英語
					"", //日本語
					""//中国語(繁体)
			},
			{ //55: ErrorMonitorGroup
					"Monitor error history", //英語
					"モニタ エラー履歴", //日本語
					"監視錯誤歷史"//中国語(繁体)
			},
			{ //56: ErrorSensor1Group
					"Sensor 1 error history", //英語
					"センサ1 エラー履歴", //日本語
					"傳感器1錯誤歷史"//中国語(繁体)
			},
			{ //57: ErrorSensor2Group
					"Sensor 2 error history", //英語
					"センサ2 エラー履歴", //日本語
					"傳感器2錯誤歷史"//中国語(繁体)
			},
			{ //58: ErrorListText
					"The latest error history is displayed at the top of the screen.", //英語
					"一番上が最新のエラー履歴になります。", //日本語
					"頂部是最近的錯誤歷史。"//中国語(繁体)
			},
			{ //59: ChargedVoltageGroup
					"Charged voltage", //英語
					"取得帯電電圧", //日本語
					"得到的充電電壓"//中国語(繁体)
			},
			{ //60: ParameterJudgeTagGroup
					"Judgement related parameters", //英語
					"判定関連パラメータ", //日本語
					"判斷相關參數"//中国語(繁体)
			},
			{ //ParameterMonitorSelectGroup
					"Select monitor", //英語
					"モニタ選択", //日本語
					"監視器選擇"//中国語(繁体)
			},
			{ //ParameterMonitorDescriptionGroup
					"Mode Description", //英語
					"モード説明", //日本語
					"模式說明"//中国語(繁体)
			},
			{ //ParameterNormalModeGroup1
					"CH1 CP1 output mode", //英語
					"CH1 CP1 出力モード", //日本語
					"CH1 CP1輸出模式"//中国語(繁体)
			},
			{ //ParameterNormalModeGroup2
					"CH1 CP2 output mode", //英語
					"CH1 CP2 出力モード", //日本語
					"CH1 CP2輸出模式"//中国語(繁体)
			},
			{ //ParameterNormalModeGroup3
					"CH2 CP1 output mode", //英語
					"CH2 CP1 出力モード", //日本語
					"CH2 CP1輸出模式"//中国語(繁体)
			},
			{ //ParameterNormalModeGroup4
					"CH2 CP2 output mode", //英語
					"CH2 CP2 出力モード", //日本語
					"CH2 CP2輸出模式"//中国語(繁体)
			},
			{ //ParameterModeButtonH
					"High mode", //英語
					"High モード", //日本語
					"高模式"//中国語(繁体)
			},
			{ //ParameterModeButtonL
					"Low mode", //英語
					"Low モード", //日本語
					"低模式"//中国語(繁体)
			},
			{ //ParameterModeButtonH
					"High mode", //英語
					"High モード", //日本語
					"高模式"//中国語(繁体)
			},
			{ //ParameterModeButtonL
					"Low mode", //英語
					"Low モード", //日本語
					"低模式"//中国語(繁体)
			},
			{ //ParameterModeButtonH
					"High mode", //英語
					"High モード", //日本語
					"高模式"//中国語(繁体)
			},
			{ //ParameterModeButtonL
					"Low mode", //英語
					"Low モード", //日本語
					"低模式"//中国語(繁体)
			},
			{ //ParameterModeButtonI
					"Inside mode", //英語
					"Inside モード", //日本語
					"內部模式"//中国語(繁体)
			},
			{ //ParameterModeButtonO
					"Outside mode", //英語
					"Outside モード", //日本語
					"外部模式"//中国語(繁体)
			},
			{ //ParameterModeButtonOFF
					"Off mode", //英語
					"Off モード", //日本語
					"關閉模式"//中国語(繁体)
			},
			{ //EasyModeGroupH&L
					"Easy.High.Low mode", //英語
					"Easy.High.Low モード", //日本語
					"輕鬆高低模式"//中国語(繁体)
			},
			{ //EasyModeGroupI
					"Easy.Inside mode", //英語
					"Easy.Inside モード", //日本語
					"輕鬆內部模式"//中国語(繁体)
			},
			{ //EasyModeGroupO
					"Easy.Outside mode", //英語
					"Easy.Outside モード", //日本語
					"輕鬆外部模式"//中国語(繁体)
			},
			{ //SelectInfo1
					"(-20000 - 20000)", //英語
					"(-20000 ～ 20000)", //日本語
					"(-20000 - 20000)" //中国語(繁体)
			},
			{ //SelectInfo2
					"(0 - 20000)", //英語
					"(0 ～ 20000)", //日本語
					"(0 - 20000)" //中国語(繁体)
			},
			{ //NormalModeCh1GroupA
					"Normal mode CH.1", //英語
					"通常モード CH.1", //日本語
					"普通模式 CH.1"//中国語(繁体)
			},
			{ //NormalModeCh1GroupB
					"CH.1 CP1", //英語
					"CH.1 CP1", //日本語
					"CH.1 CP1"//中国語(繁体)
			},
			{ //NormalModeCh1GroupC
					"CH.1 CP1H", //英語
					"CH.1 CP1H", //日本語
					"CH.1 CP1H"//中国語(繁体)
			},
			{ //NormalModeCh1CP1HaGroup
					"CP1H Threshold", //英語
					"CP1H 閾値", //日本語
					"CP1H 門檻"//中国語(繁体)
			},
			{ //NormalModeCh1CP1HaFig
					"V", //英語
					"V", //日本語
					"V"//中国語(繁体)
			},
			{ //NormalModeCh1CP1HbGroup
					"CP1H Hysterisis", //英語
					"CP1H 偏差", //日本語
					"CP1H 滯後"//中国語(繁体)
			},
			{ //NormalModeCh1CP1HbFig
					"V", //英語
					"V", //日本語
					"V"//中国語(繁体)
			},
			{ //NormalModeCh1GroupD
					"CH.1 CP1L", //英語
					"CH.1 CP1L", //日本語
					"CH.1 CP1L"//中国語(繁体)
			},
			{ //NormalModeCh1CP1LaGroup
					"CP1L Threshold", //英語
					"CP1L 閾値", //日本語
					"CP1L 門檻"//中国語(繁体)
			},
			{ //NormalModeCh1CP1LaFig
					"V", //英語
					"V", //日本語
					"V"//中国語(繁体)
			},
			{ //NormalModeCh1CP1LbGroup
					"CP1L Hysterisis", //英語
					"CP1L 偏差", //日本語
					"CP1L 滯後"//中国語(繁体)
			},
			{ //NormalModeCh1CP1LbFig
					"V", //英語
					"V", //日本語
					"V"//中国語(繁体)
			},
			{ //NormalModeCh1GroupE
					"CH.1 CP2", //英語
					"CH.1 CP2", //日本語
					"CH.1 CP2"//中国語(繁体)
			},
			{ //NormalModeCh1GroupF
					"CH.1 CP2H", //英語
					"CH.1 CP2H", //日本語
					"CH.1 CP2H"//中国語(繁体)
			},
			{ //NormalModeCh1CP2HaGroup
					"CP2H Threshold", //英語
					"CP2H 閾値", //日本語
					"CP2H 門檻"//中国語(繁体)
			},
			{ //NormalModeCh1CP2HaFig
					"V", //英語
					"V", //日本語
					"V"//中国語(繁体)
			},
			{ //NormalModeCh1CP2HbGroup
					"CP2H Hysterisis", //英語
					"CP2H 偏差", //日本語
					"CP2H 滯後"//中国語(繁体)
			},
			{ //NormalModeCh1CP2HbFig
					"V", //英語
					"V", //日本語
					"V"//中国語(繁体)
			},
			{ //NormalModeCh1GroupG
					"CH.1 CP2L", //英語
					"CH.1 CP2L", //日本語
					"CH.1 CP2L"//中国語(繁体)
			},
			{ //NormalModeCh1CP2LaGroup
					"CP2L Threshold", //英語
					"CP2L 閾値", //日本語
					"CP2L 門檻"//中国語(繁体)
			},
			{ //NormalModeCh1CP2LaFig
					"V", //英語
					"V", //日本語
					"V"//中国語(繁体)
			},
			{ //NormalModeCh1CP2LbGroup
					"CP2L Hysterisis", //英語
					"CP2L 偏差", //日本語
					"CP2L 滯後"//中国語(繁体)
			},
			{ //NormalModeCh1CP2LbFig
					"V", //英語
					"V", //日本語
					"V"//中国語(繁体)
			},
			{ //NormalModeCh2GroupA
					"Normal mode CH.2", //英語
					"通常モード CH.2", //日本語
					"普通模式 CH.2"//中国語(繁体)
			},
			{ //NormalModeCh2GroupB
					"CH.2 CP1", //英語
					"CH.2 CP1", //日本語
					"CH.2 CP1"//中国語(繁体)
			},
			{ //NormalModeCh2GroupC
					"CH.2 CP1H", //英語
					"CH.2 CP1H", //日本語
					"CH.2 CP1H"//中国語(繁体)
			},
			{ //NormalModeCh2CP1HaGroup
					"CP1H Threshold", //英語
					"CP1H 閾値", //日本語
					"CP1H 門檻"//中国語(繁体)
			},
			{ //NormalModeCh2CP1HaFig
					"V", //英語
					"V", //日本語
					"V"//中国語(繁体)
			},
			{ //NormalModeCh2CP1HbGroup
					"CP1H Hysterisis", //英語
					"CP1H 偏差", //日本語
					"CP1H 滯後"//中国語(繁体)
			},
			{ //NormalModeCh2CP1HbFig
					"V", //英語
					"V", //日本語
					"V"//中国語(繁体)
			},
			{ //NormalModeCh2GroupD
					"CH.2 CP1L", //英語
					"CH.2 CP1L", //日本語
					"CH.2 CP1L"//中国語(繁体)
			},
			{ //NormalModeCh2CP1LaGroup
					"CP1L Threshold", //英語
					"CP1L 閾値", //日本語
					"CP1L 門檻"//中国語(繁体)
			},
			{ //NormalModeCh2CP1LaFig
					"V", //英語
					"V", //日本語
					"V"//中国語(繁体)
			},
			{ //NormalModeCh2CP1LbGroup
					"CP1L Hysterisis", //英語
					"CP1L 偏差", //日本語
					"CP1L 滯後"//中国語(繁体)
			},
			{ //NormalModeCh2CP1LbFig
					"V", //英語
					"V", //日本語
					"V"//中国語(繁体)
			},
			{ //NormalModeCh2GroupE
					"CH.2 CP2", //英語
					"CH.2 CP2", //日本語
					"CH.2 CP2"//中国語(繁体)
			},
			{ //NormalModeCh2GroupF
					"CH.2 CP2H", //英語
					"CH.2 CP2H", //日本語
					"CH.2 CP2H"//中国語(繁体)
			},
			{ //NormalModeCh2CP2HaGroup
					"CP2H Threshold", //英語
					"CP2H 閾値", //日本語
					"CP2H 門檻"//中国語(繁体)
			},
			{ //NormalModeCh2CP2HaFig
					"V", //英語
					"V", //日本語
					"V"//中国語(繁体)
			},
			{ //NormalModeCh2CP2HbGroup
					"CP2H Hysterisis", //英語
					"CP2H 偏差", //日本語
					"CP2H 滯後"//中国語(繁体)
			},
			{ //NormalModeCh2CP2HbFig
					"V", //英語
					"V", //日本語
					"V"//中国語(繁体)
			},
			{ //NormalModeCh2GroupG
					"CH.2 CP2L", //英語
					"CH.2 CP2L", //日本語
					"CH.2 CP2L"//中国語(繁体)
			},
			{ //NormalModeCh2CP2LaGroup
					"CP2L Threshold", //英語
					"CP2L 閾値", //日本語
					"CP2L 門檻"//中国語(繁体)
			},
			{ //NormalModeCh2CP2LaFig
					"V", //英語
					"V", //日本語
					"V"//中国語(繁体)
			},
			{ //NormalModeCh2CP2LbGroup
					"CP2L Hysterisis", //英語
					"CP2L 偏差", //日本語
					"CP2L 滯後"//中国語(繁体)
			},
			{ //NormalModeCh2CP2LbFig
					"V", //英語
					"V", //日本語
					"V"//中国語(繁体)
			},
			{ //SelectInfo3
					"(0 - 20000)", //英語
					"(0 ～ 20000)", //日本語
					"(0 - 20000)" //中国語(繁体)
			},
			{ //SelectInfo4
					"(0 - 20000)", //英語
					"(0 ～ 20000)", //日本語
					"(0 - 20000)" //中国語(繁体)
			},
			{ //EsayModeCh1GroupA
					"Easy mode CH.1", //英語
					"簡易モード CH.1", //日本語
					"簡單模式 CH.1"//中国語(繁体)
			},
			{ //EsayModeCh1GroupB
					"CH.1 CP1", //英語
					"CH.1 CP1", //日本語
					"CH.1 CP1"//中国語(繁体)
			},
			{ //EsayModeCh1CP1aGroup
					"CP1 Threshold", //英語
					"CP1 閾値", //日本語
					"CP1 門檻"//中国語(繁体)
			},
			{ //EsayModeCh1CP1aFig
					"V", //英語
					"V", //日本語
					"V"//中国語(繁体)
			},
			{ //EsayModeCh1CP1bGroup
					"CP1 Hysterisis", //英語
					"CP1 偏差", //日本語
					"CP1 滯後"//中国語(繁体)
			},
			{ //EsayModeCh1CP1bFig
					"V", //英語
					"V", //日本語
					"V"//中国語(繁体)
			},
			{ //EsayModeCh1GroupC
					"CH.1 CP2", //英語
					"CH.1 CP2", //日本語
					"CH.1 CP2"//中国語(繁体)
			},
			{ //EsayModeCh1CP2aGroup
					"CP2 Threshold", //英語
					"CP2 閾値", //日本語
					"CP2 門檻"//中国語(繁体)
			},
			{ //EsayModeCh1CP2aFig
					"V", //英語
					"V", //日本語
					"V"//中国語(繁体)
			},
			{ //EsayModeCh1CP2bGroup
					"CP2 Hysterisis", //英語
					"CP2 偏差", //日本語
					"CP2 滯後"//中国語(繁体)
			},
			{ //EsayModeCh1CP2bFig
					"V", //英語
					"V", //日本語
					"V"//中国語(繁体)
			},
			{ //EsayModeCh2GroupA
					"Easy mode CH.2", //英語
					"簡易モード CH.2", //日本語
					"簡單模式 CH.2"//中国語(繁体)
			},
			{ //EsayModeCh2GroupB
					"CH.2 CP1", //英語
					"CH.2 CP1", //日本語
					"CH.2 CP1"//中国語(繁体)
			},
			{ //EsayModeCh2CP1aGroup
					"CP1 Threshold", //英語
					"CP1 閾値", //日本語
					"CP1 門檻"//中国語(繁体)
			},
			{ //EsayModeCh2CP1aFig
					"V", //英語
					"V", //日本語
					"V"//中国語(繁体)
			},
			{ //EsayModeCh2CP1bGroup
					"CP1 Hysterisis", //英語
					"CP1 偏差", //日本語
					"CP1 滯後"//中国語(繁体)
			},
			{ //EsayModeCh2CP1bFig
					"V", //英語
					"V", //日本語
					"V"//中国語(繁体)
			},
			{ //EsayModeCh2GroupC
					"CH.2 CP2", //英語
					"CH.2 CP2", //日本語
					"CH.2 CP2"//中国語(繁体)
			},
			{ //EsayModeCh2CP2aGroup
					"CP2 Threshold", //英語
					"CP2 閾値", //日本語
					"CP2 門檻"//中国語(繁体)
			},
			{ //EsayModeCh2CP2aFig
					"V", //英語
					"V", //日本語
					"V"//中国語(繁体)
			},
			{ //EsayModeCh2CP2bGroup
					"CP2 Hysterisis", //英語
					"CP2 偏差", //日本語
					"CP2 滯後"//中国語(繁体)
			},
			{ //EsayModeCh2CP2bFig
					"V", //英語
					"V", //日本語
					"V"//中国語(繁体)
			},
			{ //CheckIOButton
					"Confirm IO input/output", //英語
					"IO入出力確認", //日本語
					"I / O 確認"//中国語(繁体)
			},
			{ //CH1CP1
					"CH1CP1", //英語
					"CH1CP1", //日本語
					"CH1CP1"//中国語(繁体)
			},
			{ //CH1CP2
					"CH1CP2", //英語
					"CH1CP2", //日本語
					"CH1CP2"//中国語(繁体)
			},
			{ //CH2CP1
					"CH2CP1", //英語
					"CH2CP1", //日本語
					"CH2CP1"//中国語(繁体)
			},
			{ //CH2CP2
					"CH2CP2", //英語
					"CH2CP2", //日本語
					"CH2CP2"//中国語(繁体)
			},
			{ //Sensor1
					"Sensor1", //英語
					"Sensor1", //日本語
					"Sensor1"//中国語(繁体)
			},
			{ //Sensor2
					"Sensor2", //英語
					"Sensor2", //日本語
					"Sensor2"//中国語(繁体)
			},
			{ //Monitor
					"Monitor", //英語
					"Monitor", //日本語
					"Monitor"//中国語(繁体)
			},
			{ //ConnectionConfirmGroup
					"<Connection confirmation>", //英語
					"＜接続確認＞", //日本語
					"＜連接確認＞"//中国語(繁体)
			},
			{ //BulkSetGroup
					"Transmit parameters", //英語
					"パラメータ送信", //日本語
					"參數傳遞"//中国語(繁体)
			},
			{ //BulkSetGroup
					"Receive parameters", //英語
					"パラメータ受信", //日本語
					"接收參數"//中国語(繁体)
			},
			{ //BulkSetGroup
					"Initialize parameters", //英語
					"パラメータ初期化", //日本語
					"參數初始化"//中国語(繁体)
			},
			{ //OtherSettingGroup
					"Other parameters", //英語
					"その他パラメータ", //日本語
					"其他參數"//中国語(繁体)
			},
			{ //SensorCH1SettingGroup
					"CH1 parameters", //英語
					"CH1 パラメータ", //日本語
					"CH1 參數"//中国語(繁体)
			},
			{ //SensorCH1CommandText
					"(0: Standard mode 1: High voltage mode 2: Ion balance mode)", //英語
					"(0：標準モード 1：高電圧モード 2：イオンバランスモード)", //日本語
					"(0：標準模式 1：高電壓模式 2：離子平衡模式)"//中国語(繁体)
			},
			{ //SensorCH1DutyText
					"(0: 10ms 1: 50ms 2: 100ms 3: 200ms 4: 500ms 5: 1000ms)", //英語
					"(0：10ms 1：50ms 2：100ms 3：200ms 4：500ms 5：1000ms)", //日本語
					"(0：10ms 1：50ms 2：100ms 3：200ms 4：500ms 5：1000ms)"//中国語(繁体)
			},
			{ //SensorCH1ActionWaitTimeText
					"(20 - 400)", //英語
					"(20 ～ 400)", //日本語
					"(20 - 400)"//中国語(繁体)
			},
			{ //SensorCH1PitCntText
					"(6 - 100)", //英語
					"(6 ～ 100)", //日本語
					"(6 - 100)"//中国語(繁体)
			},
			{ //SensorCH1FunctionText
					"", //英語
					"", //日本語
					""//中国語(繁体)
			},
			{ //SensorCH1TypelabelText
					"Measurement mode", //英語
					"測定モード", //日本語
					"測量模式"//中国語(繁体)
			},
			{ //SensorCH1CommandButton
					"", //英語
					"", //日本語
					""//中国語(繁体)
			},
			{ //SensorCH1CommandButtonStand
					"", //英語
					"", //日本語
					""//中国語(繁体)
			},
			{ //SensorCH1DutyButton
					"Data output cycle", //英語
					"データ出力周期", //日本語
					"數據輸出週期"//中国語(繁体)
			},
			{ //SensorCH1DutyButton10ms
					"", //英語
					"", //日本語
					""//中国語(繁体)
			},
			{ //SensorCH1DutyButton50ms
					"", //英語
					"", //日本語
					""//中国語(繁体)
			},
			{ //SensorCH1ActionWaitButton
					"Workpiece size", //英語
					"ワークサイズ", //日本語
					"工作尺寸"//中国語(繁体)
			},
			{ //SensorCH1ActionWaitButtonMm
					"", //英語
					"", //日本語
					""//中国語(繁体)
			},
			{ //SensorCH1ActionWaitButtonMm
					"", //英語
					"", //日本語
					""//中国語(繁体)
			},
			{ //SensorCH1PitCntButton
					"Measurement distance", //英語
					"測定距離", //日本語
					"測量距離"//中国語(繁体)
			},
			{ //SensorCH1PitCntButtionmm
					"", //英語
					"", //日本語
					""//中国語(繁体)
			},
			{ //SensorCH1PitCntButtionmm
					"", //英語
					"", //日本語
					""//中国語(繁体)
			},
			{ //SensorCH1ZeroPointCL
					"Executes zero calibration", //英語
					"ゼロキャリブレーション実行", //日本語
					"執行零點校準"//中国語(繁体)
			},
			{ //SensorCH1InputZC1
					"ZC1 signal input", //英語
					"ZC1信号入力", //日本語
					"ZC1信號輸入"//中国語(繁体)
			},
			{ //SensorCH2SettingGroup
					"CH2 parameters", //英語
					"CH2 パラメータ", //日本語
					"CH2 參數"//中国語(繁体)
			},
			{ //SensorCH2CommandText
					"(0: Standard mode 1: High voltage mode 2: Ion balance mode)", //英語
					"(0：標準モード 1：高電圧モード 2：イオンバランスモード)", //日本語
					"(0：標準模式 1：高電壓模式 2：離子平衡模式)"//中国語(繁体)
			},
			{ //SensorCH2DutyText
					"(0: 10ms 1: 50ms 2: 100ms 3: 200ms 4: 500ms 5: 1000ms)", //英語
					"(0：10ms 1：50ms 2：100ms 3：200ms 4：500ms 5：1000ms)", //日本語
					"(0：10ms 1：50ms 2：100ms 3：200ms 4：500ms 5：1000ms)"//中国語(繁体)
			},
			{ //SensorCH2ActionWaitTimeText
					"(20 - 400)", //英語
					"(20 ～ 400)", //日本語
					"(20 - 400)"//中国語(繁体)
			},
			{ //SensorCH2PitCntText
					"(6 - 100)", //英語
					"(6 ～ 100)", //日本語
					"(6 - 100)"//中国語(繁体)
			},
			{ //SensorCH2FunctionText
					"", //英語
					"", //日本語
					""//中国語(繁体)
			},
			{ //SensorCH2TypelabelText
					"Measurement mode", //英語
					"測定モード", //日本語
					"測量模式"//中国語(繁体)
			},
			{ //SensorCH2CommandButton
					"", //英語
					"", //日本語
					""//中国語(繁体)
			},
			{ //SensorCH2CommandButtonStand
					"", //英語
					"", //日本語
					""//中国語(繁体)
			},
			{ //SensorCH2DutyButton
					"Data output cycle", //英語
					"データ出力周期", //日本語
					"數據輸出週期"//中国語(繁体)
			},
			{ //SensorCH2DutyButton10ms
					"", //英語
					"", //日本語
					""//中国語(繁体)
			},
			{ //SensorCH2DutyButton50ms
					"", //英語
					"", //日本語
					""//中国語(繁体)
			},
			{ //SensorCH2ActionWaitButton
					"Workpiece size", //英語
					"ワークサイズ", //日本語
					"工作尺寸"//中国語(繁体)
			},
			{ //SensorCH2ActionWaitButtonMm
					"", //英語
					"", //日本語
					""//中国語(繁体)
			},
			{ //SensorCH2ActionWaitButtonMm
					"", //英語
					"", //日本語
					""//中国語(繁体)
			},
			{ //SensorCH2PitCntButton
					"Measurement distance", //英語
					"測定距離", //日本語
					"測量距離"//中国語(繁体)
			},
			{ //SensorCH2PitCntButtionmm
					"", //英語
					"", //日本語
					""//中国語(繁体)
			},
			{ //SensorCH2PitCntButtionmm
					"", //英語
					"", //日本語
					""//中国語(繁体)
			},
			{ //SensorCH2ZeroPointCL
					"Executes zero calibration", //英語
					"ゼロキャリブレーション実行", //日本語
					"執行零點校準"//中国語(繁体)
			},
			{ //SensorCH2InputZC2
					"ZC2 signal input", //英語
					"ZC2信号入力", //日本語
					"ZC2信號輸入"//中国語(繁体)
			},
			{ //TransmitInfo2
					"Please set up while being aware of the parameter settings.", //英語
					"パラメータ仕様に注意して設定してください。", //日本語
					"請將小心的參數規格。"//中国語(繁体)
			},
			{ //MindowMenu1
					"File(&F)", //英語
					"ファイル(&F)", //日本語
					"文件(&F)"//中国語(繁体)
			},
			{ //MindowMenu2
					"New(&N)", //英語
					"新規作成(&N)", //日本語
					"新(&N)"//中国語(繁体)
			},
			{ //MindowMenu3
					"Open(&O)", //英語
					"開く(&O)", //日本語
					"開(&O)"//中国語(繁体)
			},
			{ //MindowMenu4
					"Save(&S)", //英語
					"保存(&S)", //日本語
					"節省(&S)"//中国語(繁体)
			},
			{ //MindowMenu5
					"Close(&E)", //英語
					"閉じる(&E)", //日本語
					"關閉(&E)"//中国語(繁体)
			},
			{ //MindowMenu6
					"Select language(&A)", //英語
					"言語選択(&A)", //日本語
					"選擇語言(&A)"//中国語(繁体)
			},
			{ //MindowMenu7
					"Help(&H)", //英語
					"ヘルプ(&H)", //日本語
					"幫助(&H)"//中国語(繁体)
			},
			{ //MindowMenu8
					"Version(&V)", //英語
					"バージョン(&V)", //日本語
					"版本(&V)"//中国語(繁体)
			},
			{ //ConnectText1
					"Connect", //英語
					"接続", //日本語
					"连接"//中国語(繁体)
			},
			{ //ConnectText2
					"Disconnected", //英語
					"未接続", //日本語
					"沒有連接"//中国語(繁体)
			},
			{ //ComPortText1
					"COM set", //英語
					"COM設定", //日本語
					"COM設置"//中国語(繁体)
			},
			{ //ComPortText2
					"COM ", //英語
					"COM ", //日本語
					"COM "//中国語(繁体)
			},
			{ //ComPortText3
					"", //英語
					"", //日本語
					""//中国語(繁体)
			},
			{ //ComPortText4
					"", //英語
					"", //日本語
					""//中国語(繁体)
			},
			{ //ModeTabText1
					"Measurement / setting mode", //英語
					"測定・設定モード", //日本語
					"測量/設定模式"//中国語(繁体)
			},
			{ //ModeTabText2
					"Log mode", //英語
					"ログモード", //日本語
					"日誌模式"//中国語(繁体)
			},
			{ //ModeTabText3
					"Monitor settings(others)", //英語
					"モニタ設定（その他の設定）", //日本語
					"顯示器設置（其他設置）"//中国語(繁体)
			},
			{ //ModeTabText4
					"Sensor settings", //英語
					"センサ設定", //日本語
					"傳感器設置"//中国語(繁体)
			},
			{ //ModeTabText5
					"Parameter list", //英語
					"パラメータ一覧", //日本語
					"參數列表"//中国語(繁体)
			},
			{ //ModeTabText6
					"Error history display and error clear", //英語
					"エラー履歴表示およびエラークリア", //日本語
					"錯誤歷史記錄顯示和錯誤清除"//中国語(繁体)
			},
			{ //ModeTabText7
					"Confirm input/output", //英語
					"入出力確認", //日本語
					"輸入和輸出驗證"//中国語(繁体)
			},
			{ //ModeTabText8
					"Connection confirmation", //英語
					"接続確認", //日本語
					"連接確認"//中国語(繁体)
			},
			{ //ModeTabText9
					"Parameters related to judgment", //英語
					"判定関連パラメータ", //日本語
					"與判斷有關的參數"//中国語(繁体)
			},
			{ //ModeTabText10
					"Monitor parameters", //英語
					"モニタパラメータ", //日本語
					"監控參數"//中国語(繁体)
			},
			{ //ModeTabText11
					"Sensor parameters", //英語
					"センサパラメータ", //日本語
					"傳感器參數"//中国語(繁体)
			},
			{ //SensorPitCntText1
					"No.", //英語
					"No.", //日本語
					"No."//中国語(繁体)
			},
			{ //SensorPitCntText2
					"Set value", //英語
					"設定値", //日本語
					"環境"//中国語(繁体)
			},
			{ //SensorPitCntText3
					"Unit", //英語
					"単位", //日本語
					"單位"//中国語(繁体)
			},
			{ //SensorPitCntText4
					"Initial value", //英語
					"初期値", //日本語
					"初始值"//中国語(繁体)
			},
			{ //SensorPitCntText5
					"Range", //英語
					"範囲", //日本語
					"範圍"//中国語(繁体)
			},
			{ //SensorPitCntText6
					"Input Unit", //英語
					"入力単位", //日本語
					"輸入單元"//中国語(繁体)
			},
			{ //SensorNorText1
					"Contents", //英語
					"内容", //日本語
					"內容"//中国語(繁体)
			},
			{ //SensorNorText2
					"Monitor command", //英語
					"モニタコマンド", //日本語
					"監控命令"//中国語(繁体)
			},
			{ //SensorNorText3
					"Error clear", //英語
					"エラークリア", //日本語
					"清除錯誤"//中国語(繁体)
			},
			{ //SensorNorText4
					"Error output settings", //英語
					"エラー出力設定", //日本語
					"錯誤輸出設置"//中国語(繁体)
			},
			{ //SensorNorText5
					"0: Normally closed", //英語
					"0：ノーマルクローズ", //日本語
					"0：常閉"//中国語(繁体)
			},
			{ //SensorNorText6
					"1: Normally open", //英語
					"1：ノーマルオープン", //日本語
					"1：常開"//中国語(繁体)
			},
			{ //SensorNorText7
					"Sets cycle for monitor display", //英語
					"モニタ表示周期設定", //日本語
					"設置監視器顯示的周期"//中国語(繁体)
			},
			{ //SensorNorText8
					"0: 100ms", //英語
					"0：100ms", //日本語
					"0：100ms"//中国語(繁体)
			},
			{ //SensorNorText9
					"1: 200ms", //英語
					"1：200ms", //日本語
					"1：200ms"//中国語(繁体)
			},
			{ //SensorNorText10
					"2: 500ms", //英語
					"2：500ms", //日本語
					"2：500ms"//中国語(繁体)
			},
			{ //SensorNorText11
					"3: 1000ms", //英語
					"3：1000ms", //日本語
					"3：1000ms"//中国語(繁体)
			},
			{ //SensorNorText12
					"Sets display", //英語
					"表示設定", //日本語
					"設置顯示"//中国語(繁体)
			},
			{ //SensorNorText13
					"0: OFF", //英語
					"0：OFF", //日本語
					"0：OFF"//中国語(繁体)
			},
			{ //SensorNorText14
					"1: ON", //英語
					"1：ON", //日本語
					"1：ON"//中国語(繁体)
			},
			{ //SensorNorText15
					"Sets display", //英語
					"表示設定", //日本語
					"設置顯示"//中国語(繁体)
			},
			{ //SensorNorText16
					"0: No hold", //英語
					"0：ホールドなし", //日本語
					"0：沒有舉行"//中国語(繁体)
			},
			{ //SensorNorText17
					"1: Peak hold", //英語
					"1：ピークホールド", //日本語
					"1：高峰期"//中国語(繁体)
			},
			{ //SensorNorText18
					"2: Bottom hold", //英語
					"2：ボトムホールド", //日本語
					"2：底部保持"//中国語(繁体)
			},
			{ //SensorNorText19
					"3: Absolute value hold", //英語
					"3：絶対値ホールド", //日本語
					"3：絕對值保持"//中国語(繁体)
			},
			{ //SensorNorText22
					"Sets auto scan", //英語
					"オートスキャン設定", //日本語
					"設置自動掃描"//中国語(繁体)
			},
			{ //SensorNorText23
					"0: Auto scan off", //英語
					"0：オートスキャンOFF", //日本語
					"0：自動掃描關閉"//中国語(繁体)
			},
			{ //SensorNorText24
					"1: Auto scan on", //英語
					"1：オートスキャンON", //日本語
					"1：自動掃描"//中国語(繁体)
			},
			{ //SensorNorText25
					"Sets key-protect", //英語
					"キープロテクト設定", //日本語
					"設置鍵保護"//中国語(繁体)
			},
			{ //SensorNorText26
					"0: Key-protect off", //英語
					"0：キープロテクトOFF", //日本語
					"0：鑰匙保護關閉"//中国語(繁体)
			},
			{ //SensorNorText27
					"1: Key-protect on (CH1 displayed)", //英語
					"1：キープロテクトON(CH1 表示)", //日本語
					"1：按鍵保護（CH1顯示）"//中国語(繁体)
			},
			{ //SensorNorText28
					"2: Key-protect on (CH2 displayed)", //英語
					"2：キープロテクトON(CH2 表示)", //日本語
					"2：按鍵保護（CH2顯示）"//中国語(繁体)
			},
			{ //SensorNorText29
					"3: Key-protect on (Auto displayed)", //英語
					"3：キープロテクトON(Auto 表示)", //日本語
					"3：按鍵保護（自動掃描顯示）"//中国語(繁体)
			},
			{ //CommunicationText1
					"Send", //英語
					"送信", //日本語
					"傳輸"//中国語(繁体)
			},
			{ //CommunicationText2
					"Receive", //英語
					"受信", //日本語
					"接收"//中国語(繁体)
			}
		};

		//警告メッセージ文字列
		enum MessageItem{
			/// <summary>
			/// Members take consecutive values from 0 in declaration order. The blank lines inside
			/// the enum do not skip a value.
			/// </summary>
			SaveConfrim,					//メニューのファイル保存確認
			DidNotSave,						//メニューのファイル保存不可メッセージ
			Saved,							//メニューのファイル保存メッセージ							
			NewConfrim,						//メニューのファイル新規作成確認
			DidNotNew,						//メニューのファイル新規作成不可メッセージ
			FileOpenConfrim,				//メニューのファイル開く確認
			DidNotFileOpen,					//メニューのファイル開く不可メッセージ
			Openok,							//ファイル開く完了
			Error,							//エラー
			CantOpenCommPort,				//COMポート開けない
			NotCommName,					//COMポート名なし
			CantCommunication,				//通信タイムアウトエラー
			Version,						//モニタバージョンエラー_1
			MonitorVersionNone,				//モニタバージョンエラー_2
			SensorVersionNone,				//センサバージョンエラー
			SupportVersionNone,				//サポートソフトバージョンエラー
			ConnectionCheckInfo1,			//接続確認メッセージ1
			ConnectionCheckInfo2,			//接続確認メッセージ2
			ConnectionCheckInfo3,			//接続確認メッセージ3
			StartGraphTableSaveInfo1,		//グラフ表スタートメッセージ
			ClosingGraphTableSaveInfo1,		//グラフ表スタートメッセージ
			GraphTableSaveInfo2,			//グラフ表ファイル保存完了
			ErrorParameterTransmitConfrim,	//パラメータ送信確認メッセージ
			ErrorParameterInitializeConfrim,//パラメータ初期化確認メッセージ
			ErrorParameterReceiveConfrim,	//パラメータ受信確認メッセージ
			ErrorZCExecConfrim,				//ゼロキャリブレーション実行確認メッセージ
			TransmitPC2MonitorComplete,		//パラメータ送信完了
			InitializePC2MonitorComplete,	//パラメータ初期化完了
			ReceiveMonitor2PCComplete,		//パラメータ受信完了
			ReceiveModeError,				//動作モードエラー
			TransmitPC2MonitorError,		//パラメータ送信失敗
			InitializePC2MonitorError,		//パラメータ初期化失敗
			ReceiveMonitor2PCError,			//パラメータ受信失敗
			ReceiveErrorMonitorConfrim,		//モニタエラー履歴受信確認
			InitializeErrorMonitorConfrim,	//モニタエラー履歴初期化確認
			ReceiveErrorSensorConfrim,		//センサエラー履歴受信確認
			InitializeErrorSensorConfrim,	//センサエラー履歴初期化確認
							
			ClearErrorMonitorConfrim,		//モニタエラークリア確認
			ClearErrorSensorConfrim,		//センサエラークリア確認
							
			InitializeErrorMonitorComplete,	//モニタエラー履歴初期化完了
			InitializeErrorSensorComplete,	//センサエラー受信完了
							
			ReceiveErrorMonitorComplete,	//モニタエラー履歴初期化完了
			ReceiveErrorSensorComplete,		//モニタエラー受信完了
							
			ClearErrorMonitorComplete,		//モニタエラークリア完了
			ClearErrorSensorComplete,		//センサエラークリア完了
							
			InitializeErrorMonitorError,	//モニタエラー履歴初期化失敗
			InitializeErrorSensorError,		//センサエラー初期化失敗
							
			ReceiveErrorMonitorError,		//モニタエラー受信失敗
			ReceiveErrorSensorError,		//センサエラー受信失敗
							
			ClearErrorMonitorError,			//モニタエラークリア失敗
			ClearErrorSensorError,			//センサエラークリア失敗
			SensorUnconnect,				//通信していないセンサへのToコマンド
			ErrorMonitorSetting,			//モニタ設定中
			ZeroCalibrationOutOfRange,		//ゼロキャリブレーション範囲外
			ErrorHasOccurred,				//エラーが発生中
			TransmitDataBlank,				//送信データが空欄
			CorrectionComplete,				//補正値の設定が完了
			CorrectionError,				//モニタと通信ができない
			SerialPort,
			SensorNumNotStable,				//センサ認識中
			EpromErrorJudge,                //e2Prom異常判定
			HighVolErrorJudge,              //高電圧異常判定
			TypeMissInputErrorJudge,        //入力データの書式が正しくない場合
			DataErrorJudge,                 //入力データの範囲外
			TypeMissInputErrorMessage,      //入力データの書式
			DataErrorMessage,				//入力データが範囲外
		}
		/// <summary>
		/// Unlike TextLabelLanguage, the row count 55 is a literal and is not derived from
		/// MessageItem. The compiler still requires exactly 55 row blocks in the initializer, so
		/// adding or removing a message means changing this number as well. Columns follow the same
		/// order as the label table: English, Japanese, Traditional Chinese.
		/// </summary>
		private string[,] MessageSelectLanguage = new string[55,3]{
			{
				"Save", //英語
				"保存", //日本語
				"節省" //中国語(繁体)
			},
			{
				"Will you save the parameter data?", //英語
				"パラメータデータを保存しますか？", //日本語
				"您確定要保存參數數據？" //中国語(繁体)
			},
			{
				"Could not save", //英語
				"保存できませんでした", //日本語
				"無法保存" //中国語(繁体)
			},
			{
				"Saved", //英語
				"保存しました", //日本語
				"保存" //中国語(繁体)
			},
			{
				"New", //英語
				"新規作成", //日本語
				"新" //中国語(繁体)
			},
			{
				"Do you want to clear the displayed parameter?", //英語
				"新規作成しますか？", //日本語
				"或創建一個新的？" //中国語(繁体)
			},
			{
				"Completed", //英語
				"完了しました", //日本語
				"已完成" //中国語(繁体)
			},
			{
				"Open", //英語
				"開く", //日本語
				"節省" //中国語(繁体)
			},
			{
				"Do you want to open the parameter data?", //英語
				"パラメータデータを開きますか？", //日本語
				"您確定要保存參數數據？" //中国語(繁体)
			},
			{
				"Not able to open the file. \r\nConfirm Saved data. ", //英語
				"ファイルを開けませんでした。 \r\n保存データを確認してください。", //日本語
				"我沒有打開該文件。\r\n請檢查存儲的數據。" //中国語(繁体)
			},
			{
				"Complete", //英語
				"完了しました", //日本語
				"已完成" //中国語(繁体)
			},
			{
				"Error", //英語
				"エラー", //日本語
				"錯誤" //中国語(繁体)
			},
			{
				"Cannot open COM port.", //英語
				"COMポートが開けません。", //日本語
				"COM端口未打開" //中国語(繁体)
			},
			{
				"The port name is blank.", //英語
				"ポート名が空です。", //日本語
				"端口名稱為空" //中国語(繁体)
			},
			{
				"Communication cannot be verified.", //英語
				"通信が確認できません。", //日本語
				"無法溝通確認"//中国語(繁体)
			},
			{
				"Version", //英語
				"バージョン", //日本語
				"Version"//中国語(繁体)
			},
			{
				"Monitor Ver.", //英語
				"モニタ  Ver.", //日本語
				"監控    Ver."//中国語(繁体)
			},
			{
				"Sensor1 Ver.", //英語
				"センサ1 Ver.", //日本語
				"傳感器1 Ver."//中国語(繁体)
			},
			{
				"Sensor2 Ver.", //英語
				"センサ2 Ver.", //日本語
				"傳感器2 Ver."//中国語(繁体)
			},
			{
				"Support Software Ver.", //英語
				"サポートソフト Ver.", //日本語
				"支持軟件 Ver."//中国語(繁体)
			},
			{
				"Confirm", //英語
				"確認", //日本語
				"確認"//中国語(繁体)
			},
			{
				"Do you check monitor connection?",	//英語
				"モニタ接続確認を行いますか？", //日本語
				"你想監控連接確認？"//中国語(繁体)
			},
			{
				"Monitor connection verification completed", //英語
				"モニタ接続確認完了しました", //日本語
				"監視器連接驗證完成"//中国語(繁体)
			},
			{
				"Do you start logging?", //英語
				"ログ開始しますか？", //日本語
				"你想開始記錄嗎？"//中国語(繁体)
			},
			{
				"Do you end the logging?", //英語
				"ログ終了しますか？", //日本語
				"你結束日誌？"//中国語(繁体)
			},
			{
				"Log finished", //英語
				"ログ終了しました", //日本語
				"記錄完成"//中国語(繁体)
			},
			{
				"Confirm", //英語
				"確認", //日本語
				"確認"//中国語(繁体)
			},
			{
				"Do you want to transmit the parameter?", //英語
				"パラメータ送信しますか？", //日本語
				"你會傳輸參數嗎？"//中国語(繁体)
			},
			{
				"Do you want to initialize the parameter?", //英語
				"パラメータ初期化しますか？", //日本語
				"你會初始化參數嗎？"//中国語(繁体)
			},
			{
				"Do you want to receive the parameter?", //英語
				"パラメータ受信しますか？", //日本語
				"你會收到參數嗎？"//中国語(繁体)
			},
			{
				"Do you want to perform zero calibration?", //英語
				"ゼロキャリブレーション実行しますか？", //日本語
				"你會執行零點校準嗎？"//中国語(繁体)
			},
			{
				"Complete", //英語
				"完了", //日本語
				"完了"//中国語(繁体)
			},
			{
				"Transmission completed", //英語
				"送信完了しました", //日本語
				"傳輸完成"//中国語(繁体)
			},
			{
				"Initialization completed", //英語
				"初期化完了しました", //日本語
				"初始化完成"//中国語(繁体)
			},
			{
				"Receiving completed", //英語
				"受信完了しました", //日本語
				"接收完成"//中国語(繁体)
			},
			{
				"Completed", //英語
				"完了しました", //日本語
				"完成"//中国語(繁体)
			},
			{
				"completed", //英語
				"完了しました", //日本語
				"完成"//中国語(繁体)
			},
			{
				"Error", //英語
				"エラー", //日本語
				"錯誤"//中国語(繁体)
			},
			{
				"Data error", //英語
				"データエラーです。", //日本語
				"數據錯誤"//中国語(繁体)
			},
			{
				"Confirm data", //英語
				"データを確認してください。", //日本語
				"確認數據"//中国語(繁体)
			},
			{
				"Data error", //英語
				"データエラーです。", //日本語
				"Data Error."//中国語(繁体)
			},
			{
				"Sensor not connected.", //英語
				"エラーコードを確認してください。", //日本語
				"傳感器未連接。"//中国語(繁体)
			},
			{
				"Sensor not connected.", //英語
				"センサが接続されていません。", //日本語
				"傳感器未連接。"//中国語(繁体)
			},
			{
				"Monitor setting is in progress.", //英語
				"モニタ設定中です。", //日本語
				"監視器設置正在進行中。"//中国語(繁体)
			},
			{
				"Zero calibration out of range.", //英語
				"ゼロキャリブレーション範囲外です。", //日本語
				"它不在零校準範圍內。"//中国語(繁体)
			},
			{
				"Error has occurred!", //英語
				"異常発生！", //日本語
				"Error occurs!"//中国語(繁体)
			},
			{
				"Transmit data is blank.", //英語
				"送信データが空欄です。", //日本語
				"傳輸的數據是空白。"//中国語(繁体)
			},
			{
				"Communication will be temporary disconnected. \r\nIs it OK?", //英語
				"一度通信を切断します。 \r\nよろしいですか？", //日本語
				"有一次，我斷開通信。你確定嗎？"//中国語(繁体)
			},
			{
				"Do you want to initialize the error history?", //英語
				"エラー履歴初期化しますか？", //日本語
				"要初始化錯誤歷史記錄嗎？"//中国語(繁体)
			},
			{
				"Do you want to receive error history?", //英語
				"エラー履歴受信しますか？", //日本語
				"要收到錯誤記錄嗎？"//中国語(繁体)
			},
			{
				"Do you want to clear the error?", //英語
				"エラークリアしますか？", //日本語
				"你想清除錯誤嗎？"//中国語(繁体)
			},
			{
				"An EPROM error has occurred.", //英語
				"メモリーデータに異常が発生しました。", //日本語
				"Warning Eeprom"//中国語(繁体)
			},
			{
				"Abnormal discharge has occurred. \r\nConfirm settings of the ionizer, and turn on the power again.", //英語
				"異常放電が発生しました。\r\nイオナイザー周りを確認後、電源を再投入してください。", //日本語
				"Warning Discharge"//中国語(繁体)
			},
			{
				"Confirm input data.", //英語
				"入力データを確認してください。", //日本語
				"Type Miss"//中国語(繁体)
			},
			{
				"Confirm input data.", //英語
				"入力データを確認してください。", //日本語
				"Data Error"//中国語(繁体)
			},
		};

		/// <summary>エラー文字列情報
		/// </summary>
		struct AlarmInformation{	/// <summary>エラーコードByte型</summary>
			/// <summary>
			/// The table stores codes up to 510, beyond the 0 to 255 range of a byte, so this field
			/// needs to stay an int.
			/// </summary>
			public int AlarmNo;
			/// <summary>エラーコード英語</summary>
		   	public string AlarmStringEn;
			///<summary> エラーコード日本語</summary>
			public string AlarmStringJp;
			///<summary> エラーコード中国語(簡体)</summary>
			public string AlarmStringCH;
			///<summary> コンストラクタ
			///</summary>
			public AlarmInformation ( int No, string Str, string Str2 , string Str3){
				// C# requires a struct constructor to assign every field before it returns, so a
				// field added to AlarmInformation needs an assignment here too. Arguments map by
				// position: Str is English, Str2 Japanese, Str3 Chinese.
				this.AlarmNo = No;
				this.AlarmStringEn = Str ;
				this.AlarmStringJp = Str2 ;
				this.AlarmStringCH = Str3 ;
			}
		}
		/// <summary>
		/// Each entry pairs a numeric code with English, Japanese and Chinese text, in the
		/// constructor's argument order. Codes fall in two groups, two-digit (10 to 44) and
		/// three-digit (100 to 510). Each number appears only once, so a lookup by AlarmNo finds at
		/// most one entry. A new code should not reuse an existing number.
		/// </summary>
		AlarmInformation[] alarm_information = new AlarmInformation[]{//エラーコード情報テーブル
			//Byte型	英語				日本語		中国語
			new AlarmInformation(10, "Memory errors",	"メモリ異常" ,	"內存錯誤"), //　EEprom異常
			new AlarmInformation(11, "Sensor failure", 	"センサ異常" ,"傳感器故障"), //  センサ異常
			new AlarmInformation(20, "System error",	"システムエラー" ,	"系統錯誤"), //  システムエラー
			new AlarmInformation(30, "High-voltage abnormality",	"I/O 出力異常" ,	"高電壓異常"), //  高電圧異常
			new AlarmInformation(40, "Typo",				"タイプミス",	"錯字"), //　入力データの形式が正しくない場合(移動平均・補正平均・間隔時間)
			new AlarmInformation(41, "Data error",		"データエラー",	"數據錯誤"), //　入力データが範囲外の場合
			new AlarmInformation(42, "Parameter is write protected",	"パラメータ ライトプロテクト"	,"參數寫保護"), //　パラメータライトプロテクト
			new AlarmInformation(43, "Threshold error",	"閾値エラー" ,	"閾值錯誤"), //  閾値エラー
			new AlarmInformation(44, "Zero calibration error",	"ゼロキャリブレーション レンジオーバー" ,	"零校準錯誤"), //  ゼロキャリブレーションズレ大
			new AlarmInformation(100, "Memory errors",	"メモリ異常" ,	"內存錯誤"), //　EEprom異常
			new AlarmInformation(200, "System error",	"システムエラー" ,	"系統錯誤"), //  システムエラー
			new AlarmInformation(300, "High-voltage abnormality",	"I/O 出力異常" ,	"高電壓異常"), //  高電圧異常
			new AlarmInformation(400, "Typo",				"タイプミス" ,	"錯字"), //　入力データの形式が正しくない場合(移動平均・補正平均・間隔時間)
			new AlarmInformation(410, "Data error",		"データエラー" ,	"數據錯誤"), //　入力データが範囲外の場合
			new AlarmInformation(420, "Parameter is write protected",	"パラメータ ライトプロテクト" ,	"參數寫保護"), //　パラメータライトプロテクト
			new AlarmInformation(430, "Threshold error",	"閾値エラー" ,	"閾值錯誤"), //  閾値エラー
			new AlarmInformation(450, "No sensor",	"センサ未接続" ,	"無傳感器"), //  センサ未接続
			new AlarmInformation(460, "While setting",	"モニタ設定中" ,	"設置時"), //  モニタ片方設定中
			new AlarmInformation(500, "Parity error",	"パリティエラー" ,	"奇偶校驗錯誤"), //  パリティエラー
			new AlarmInformation(510, "Framing error",	"フレーミングエラー" ,	"成幀錯誤"), //  フレーミングエラー
		};
		#endregion

		//印刷のための変数
		System.Windows.Forms.PrintDialog printDialog1; 
		/// <summary>
		/// Neither this field nor printDialog1 has an initializer. Both stay null until some other
		/// code assigns them.
		/// </summary>
		System.Drawing.Printing.PrintDocument printDocument1;
		
		/// <summary>捕捉したcomポート数</summary>
		int FoundComPort_Num = 0;

		/// <summary>次のログ周期なら、次の周期にグラフの点を増やすか判断フラグ</summary> 
		bool[] is_layout_check=new bool[MonitorMaxNum];		
		/// <summary>
		/// One dialog instance lives as long as the form, so values set on it, such as FileName,
		/// stay in place between uses.
		/// </summary>
		System.Windows.Forms.SaveFileDialog log_sfd = new System.Windows.Forms.SaveFileDialog();

		/// <summary>データの書き込みをするためのクラス</summary>
		SerialTransmit serial_transmit = new SerialTransmit();
		/// <summary>モニタ自体に関するデータを保持するクラス</summary>
		CommonData common_data = new CommonData();
		/// <summary>モニタに設定しているパラメータを保持するクラス</summary>
		Parameter parameter = new Parameter();

		//--ここまで変数宣言

		/// <summary>Challenge 最初の設定制限を１回にするための変数</summary>
		private int GridColumunsDisplayNumber = 13;
		private int GridColumunsBorderHeight = 2 ;

		/// <summary> ポート開けたか判断フラグ</summary>
		private bool port_open = false;	

		///<summary>プログラムのバージョン</summary>
		private System.Version appVersion = Assembly.GetExecutingAssembly().GetName().Version;

		//--ここから色の定義
		/// <summary>出力OFF色</summary>
		private Color power_output_off = SystemColors.Control;
		/// <summary>出力ON色</summary>
		private Color power_output_on = Color.Yellow;
		/// <summary>入力OFF色</summary>
		private Color port_input_off = SystemColors.Control;  
		/// <summary>入力ON色</summary>
		private Color port_input_on = Color.Yellow;
		//--ここまで	

		/// <summary>バッファーサイズ</summary>
		private const int BUFFER_VALUE = 10000;
		/// <summary>1行の文字サイズ</summary>
		private const int LINE_VALUE = 64;
		//受信データ蓄積用バッファ
		private char[] receiveBuffer = new char[BUFFER_VALUE];	//受信バッファ
		/// <summary>
		/// This holds LINE_VALUE (64) entries, so valid indexes run from 0 to 63.
		/// </summary>
		private string[] receiveDataLine = new string[LINE_VALUE];		//１行分を取り出した受信データ
		//受信バッファ書き込み位置直近のデータを取り出した位置
		private int receiveBufferStart = 0;			//受信バッファ取り出し位置
		/// <summary>
		/// receiveBufferStart and receiveBufferIndex index receiveBuffer, so valid values run from
		/// 0 to BUFFER_VALUE - 1, that is 0 to 9999.
		/// </summary>
		private int receiveBufferIndex = 0;			//受信バッファ書き込み位置
		private int receiveDataLineStart = 0;		//受信バッファから取り出した１行分のデータ格納はじめ位置
		private int receiveDataLineIndex = 0;		//受信バッファから取り出した１行分のデータ格納終わり位置

		/// <summary>
		/// Math.Round with this mode sends a midpoint away from zero: 2.5 gives 3 and -2.5 gives
		/// -3. The default MidpointRounding.ToEven would give 2 and -2.
		/// </summary>
		private const MidpointRounding mathrounding = MidpointRounding.AwayFromZero;


		/// <summary>警報出力当初はノーマルクローズか判断するための変数</summary> 
		bool is_error_setting = false;

		/// <summary> 送信ボタンを何回リトライしたか</summary>
		private int transmit_retry = 0;						

		/// <summary> パラメータ送信数</summary>
		private int	parameter_max_num = 0;						

		#region 「確認」でOKを押しました。送信→エラー→送信→エラー受信
		bool first_parameter_grid_size = false;
		#endregion

		//--ここから「開く」「開く(拡張子)」「無し(スペース)」：各言語別

		/// <summary>名前を付けて保存の初期値用文字列</summary>
		private string SaveDataCsvTitle = "LANDEMEX-EPU01";
		/// <summary>モニタのポート名にIOポートを含ませるための変数</summary>
		private string IoPortIO_ch_group_box = "CH.";
		/// <summary>動作開始タグ</summary>
		private string port_open_tag = "open";
		/// <summary>動作停止タグ</summary>
		private string port_close_tag = "close";
		/// <summary>センサ無しタグ</summary>
		private string no_sensor = "OFF";
		/// <summary>待機中タグ(静止画像)</summary>
		private string still_sensor = " - - - - ";			
		/// <summary>ファイル選択で表示されるタグ</summary>
		private string dialog_file_name = "LANDEMEX-EPU01_Log";
		/// <summary>ファイル選択で表示されるタグ</summary>
		private string dialog_file_data = "LANDEMEX-EPU01_Data_Adress";
		/// <summary>ファイル拡張子タグ</summary>
		private string filter_csv1 = ".csv";
		/// <summary>ファイル拡張子タグ</summary>
		private string filter_csv2 = ".CSV";
		/// <summary>電圧表記の単位文字列</summary>
		private string volt_unit = "kV";
		/// <summary> 無し文字列</summary>
		private string no_sign = "";	
		/// <summary> マイナス表記文字列</summary>
		private string minus_sign = "-";
		/// <summary> プラス過剰表記文字列</summary>
		private string p_over_sensor = "+OVER";
		/// <summary> マイナス過剰表記文字列</summary>
		private string m_over_sensor = "-OVER";
		/// <summary> 表示過剰表記文字列</summary>
		private string display_over_sensor ="OVER";
		/// <summary> 捕捉中の表記文字列</summary>
		private string wait_sensor ="WAIT";
		/// <summary> 改行文字列</summary>
		private string LineSeparator = "\r\n";
		/// <summary> /括弧のオープン文字列</summary>
		private string open_parentheses = "(";
		/// <summary> /括弧のクローズ文字列</summary>
		private string close_parentheses = ")";
		/// <summary> 単位前のスペース</summary>
		private string space_once = " ";
		/// <summary> 並列表記間のスペース</summary>
		private string space_three ="   ";

		/// <summary>ソフトのタイトル文字列</summary>
		private string IonizerSoftTitle = "Support Software_for_LANDEMEX-EPU01";
		/// <summary>ポートクローズ時の表記文字列</summary>
		private string IonizerType_PortClose = "PortClose";
		/// <summary>ポートクローズ時のタブ表記文字列</summary>
		private string PortCloseTabStay = "PortCloseTabStay";
		/// <summary>正常応答文字列</summary>
		private string OKMessage = "OK";
		/// <summary>異常応答文字列</summary>
		private string ERMessage = "ER";
		/// <summary>補正開始文字列</summary>
		private string CorrectionStart = "START";
		/// <summary>補正次文字列</summary>
		private string CorrectionNext = "NEXT";
		/// <summary>補正終了文字列</summary>
		private string CorrectionEnd = "END";
		/// <summary>補正基準電圧文字列</summary>
		private string CorrectionBaseVoltage = "SV:";
		/// <summary>補正基準デューティ文字列</summary>
		private string CorrectionBaseDuty = "SD:";
		/// <summary>帯電電圧表示のチャンネル名</summary>
		private string ChargingVoltageName1 = "CH.1";
		/// <summary>帯電電圧表示のチャンネル名</summary>
		private string ChargingVoltageName2 = "CH.2";
		/// <summary>帯電電圧表示のアドレス表記</summary>
		private string ChargingVoltageCh = "Ad.";
		/// <summary>帯電電圧表示の単位</summary>
		private string ChargingVoltageUnit = "V";
		/// <summary>判定モード文字列</summary>
		private string e_mode_jadge_string = "Easy.";
		/// <summary>
		/// Each of the three easy-mode strings starts with e_mode_jadge_string ("Easy."). A test
		/// for that prefix alone therefore matches all of them and cannot tell them apart.
		/// </summary>
		private string e_h_l_mode_jadge_string = "Easy.High.Low";
		/// <summary>
		/// These start values have no trailing " mode", while the English table texts do, for
		/// example "Easy.Inside mode". An equality test between a start value and the table text is
		/// false. A StartsWith test is true.
		/// </summary>
		private string e_i_mode_jadge_string = "Easy.Inside";
		private string e_o_mode_jadge_string = "Easy.Outside";
		/// <summary>
		/// The normal-mode strings end with a space that is part of the value, and any comparison
		/// or concatenation with them includes it. For example, "High " is five characters, not
		/// four. LanguageChange replaces these start values, and the easy ones above, with the
		/// chosen language's mode texts.
		/// </summary>
		private string n_h_mode_jadge_string = "High ";
		/// <summary>
		/// The trailing space does not make these values unique inside the easy-mode texts.
		/// "Easy.High.Low mode" contains "Low " as a substring, so a Contains test for
		/// n_l_mode_jadge_string matches both the normal and the easy text. "High " is not found in
		/// it, because there "High" is followed by a dot.
		/// </summary>
		private string n_l_mode_jadge_string = "Low ";
		/// <summary>
		/// "Inside " and "Outside " also occur inside "Easy.Inside mode" and "Easy.Outside mode".
		/// Only a test anchored at the start, such as StartsWith or equality, separates the
		/// normal-mode texts from the easy-mode ones.
		/// </summary>
		private string n_i_mode_jadge_string = "Inside ";
		private string n_o_mode_jadge_string = "Outside ";
		private string n_off_mode_jadge_string = "Off ";

		/// <summary>通常モードの判定文字列</summary>
		private string[,] AreaTextNormalMode;
		/// <summary>イージーモードの判定文字1列</summary>
		private string[] AreaTextEasyMode;

		// 送信ウインドのスクロールバーが動いた位置をAPIにて取得


		IntPtr sendH;

		/// <summary>ポートチェック後空いているポートの数</summary>
		bool[] is_layout_initialize;
		/// <summary>ポートチェック後空いているポートの数</summary>
		int layout_initialize_count = 1;
		/// <summary>受信時タイムアウト再送信ボタン押下取消</summary>
		bool transmit_set_ng_data = false;
		/// <summary>通信送信と受信を選択している状態</summary>
		bool is_rc_start = true;
		/// <summary>通信パラメータ送信の状態</summary>
		bool is_rdo_start = false;
		/// <summary>通信パラメータ受信の状態</summary>
		bool is_rdi_start = false;
		/// <summary>PCにて変更し、モニタに送信していないパラメータがあることを知らせるフラグ</summary> 
		bool user_working = false;
		/// <summary>タイムアウトのときのタイマー</summary> 
		int before_timeout_time = 0;
		/// <summary>データ通信中、同じ場所に見続けるとタイムアウトエラー</summary> 
		int count_tasu = 0;
		/// <summary>タブが変更されたら、認証フラグを下げる</summary> 
		bool[] tab_cancel = new bool[2]; 

		/// <summary>受信処理中でないことを示すイベント</summary>
		System.Threading.ManualResetEvent IsNotReading = new ManualResetEvent(true);
		/// <summary>データ送信中フラグ</summary>
		bool data_sending = false;
		/// <summary>送信対象チャンネル</summary>
		int transmit_ch = 0;
		/// <summary>測定値取得ループのチャンネル</summary>
		int pv_loop_ch = 0;
		bool outv_next_ng_display = false;
		bool init_prm_start = false;
		bool write_prm_start = false;
		bool init_correction_start = false;
		bool next_correction_start = false;
		bool end_correction_start = false;
		bool write_correction_start = false;
		bool read_revision_data_success = false;
		bool message_output = false;
		/// <summary>再送信回数</summary>
		int now_try_count = 0;
		bool is_try_again = false;
		bool is_com_close = false;
		/// <summary>ログ周期</summary>
		int log_cycle_times = 0;
		/// <summary>ログ周期のカウント</summary>
		int log_cycle_count = 0;
		/// <summary>ロギング中フラグ</summary>
		bool is_loging = false;
		bool is_log_first = false;
		bool is_log_writing = false;
		/// <summary>選択中のチャンネル</summary>
		int int_select_ch = 0;
		/// <summary>帯電電圧の表示文字列</summary>
		string[] charging_voltage_display1 = new string[MonitorMaxNum];
		/// <summary>
		/// This array has the same length, 16, as charging_voltage_display1,
		/// isget_charging_voltage, is_layout_check and the second dimension of log_data. If one
		/// size changes alone, an index that is valid for one array can go out of range on another.
		/// </summary>
		string[] charging_voltage_display2 = new string[MonitorMaxNum];
		/// <summary>帯電電圧を取得したかのフラグ</summary>
		bool[] isget_charging_voltage = new bool[MonitorMaxNum];
		/// <summary>ログデータ</summary>
		string[,] log_data = new string[2, MonitorMaxNum];

		/// <summary>コンストラクタ</summary>
		public Form1()
		{
			// Everything from InitializeComponent through TransmitCheckedErase runs inside one
			// try. An exception in any step skips the steps after it, but the constructor still
			// finishes and the form still opens.
			try
			{
				// This must run first because it creates the designer controls. Any later step
				// that touches a control depends on it having run.
				InitializeComponent();
				Form1Initilize(true);
				TimerInitilize();
				// Until this line parameter_max_num holds its field default of 0. Form1Initilize
				// and TimerInitilize run earlier, so they would see 0 if they read it.
				parameter_max_num = parameter.GetParameterMaxNum();
				// port_check runs after parameter_max_num is assigned, so it sees the value from
				// GetParameterMaxNum rather than 0. If GetParameterMaxNum throws, port_check and
				// TransmitCheckedErase are both skipped and parameter_max_num stays 0.
				port_check(false);
				TransmitCheckedErase();
			}
			catch (Exception ex)
			{
				// The exception goes only to Debug.WriteLine, which the compiler drops from builds
				// without the DEBUG symbol. In such builds a failed start-up step leaves no
				// message.
				Debug.WriteLine(ex.Message);
			}
			// This loop runs outside the try, so tab_cancel is reset even when a step above threw.
			// The bound 2 equals the length of tab_cancel. CurrentIndex is not declared by this
			// loop, so it keeps the value 2 after the loop ends.
			for (CurrentIndex = 0; CurrentIndex < 2; CurrentIndex++)
			{
				// A bool array created with new already holds false in every entry. This loop
				// therefore changes something only if a step inside the try set an entry to true.
				tab_cancel[CurrentIndex] = false;
			}
		}
	}
	
}
