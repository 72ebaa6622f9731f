using System;
using System.Drawing;
using System.Windows.Forms;

namespace MonitorForSensorSupportSoftware
{
    partial class Form1
    {
        /// <summary>
        /// メニュー、ステータスバー、シリアルポート、タイマーの生成
        /// (その他のコントロールはForm1Initilizeで生成する)
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectLanguageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EnglishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.JapaneseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ChineseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.versionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.serialPort = new System.IO.Ports.SerialPort(this.components);
            this.port_check_timer = new System.Windows.Forms.Timer(this.components);
            this.serial_send_timer = new System.Windows.Forms.Timer(this.components);
            this.serial_receive_timer = new System.Windows.Forms.Timer(this.components);
            this.timeout_timer = new System.Windows.Forms.Timer(this.components);
            this.bar_timer = new System.Windows.Forms.Timer(this.components);
            this.confirm_monitor_timer = new System.Windows.Forms.Timer(this.components);
            this.monitor_timer = new System.Windows.Forms.Timer(this.components);
            this.log_cycle_timer = new System.Windows.Forms.Timer(this.components);
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.selectLanguageToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip.Name = "menuStrip";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // selectLanguageToolStripMenuItem (Shift+Ctrlで表示)
            // 
            this.selectLanguageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.EnglishToolStripMenuItem,
            this.JapaneseToolStripMenuItem,
            this.ChineseToolStripMenuItem});
            this.selectLanguageToolStripMenuItem.Name = "selectLanguageToolStripMenuItem";
            this.selectLanguageToolStripMenuItem.Visible = false;
            this.EnglishToolStripMenuItem.Name = "EnglishToolStripMenuItem";
            this.EnglishToolStripMenuItem.Text = "English";
            this.EnglishToolStripMenuItem.Checked = true;
            this.EnglishToolStripMenuItem.Enabled = false;
            this.EnglishToolStripMenuItem.Click += new System.EventHandler(this.EnglishToolStripMenuItem_Click);
            this.JapaneseToolStripMenuItem.Name = "JapaneseToolStripMenuItem";
            this.JapaneseToolStripMenuItem.Text = "日本語";
            this.JapaneseToolStripMenuItem.Click += new System.EventHandler(this.JapaneseToolStripMenuItem_Click);
            this.ChineseToolStripMenuItem.Name = "ChineseToolStripMenuItem";
            this.ChineseToolStripMenuItem.Text = "中文";
            this.ChineseToolStripMenuItem.Click += new System.EventHandler(this.ChineseToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.versionToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.versionToolStripMenuItem.Name = "versionToolStripMenuItem";
            this.versionToolStripMenuItem.Click += new System.EventHandler(this.versionToolStripMenuItem_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Name = "statusStrip";
            // 
            // timers
            // 
            this.port_check_timer.Tick += new System.EventHandler(this.port_check_timer_Tick);
            this.serial_send_timer.Tick += new System.EventHandler(this.serial_send_timer_Tick);
            this.serial_receive_timer.Tick += new System.EventHandler(this.serial_receive_timer_Tick);
            this.timeout_timer.Tick += new System.EventHandler(this.timeout_timer_Tick);
            this.bar_timer.Tick += new System.EventHandler(this.bar_timer_Tick);
            this.confirm_monitor_timer.Tick += new System.EventHandler(this.confirm_monitor_timer_Tick);
            this.monitor_timer.Tick += new System.EventHandler(this.monitor_timer_Tick);
            this.log_cycle_timer.Interval = 100;
            this.log_cycle_timer.Tick += new System.EventHandler(this.log_cycle_timer_Tick);
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(1036, 712);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "Form1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void Form1Initilize(bool first_display)
        {
            int i;
            int ii;
            int point_x;
            int point_y;
            int size_no;
            int number_of_parameter;

            set_language = common_data.GetLanguage();
            numeric_data_font = common_data.GetNumericFontName();
            number_of_parameter = parameter.GetParameterMaxNum();

            if (first_display == true)
            {
                SettingSelectButton = new System.Windows.Forms.Button();
                MonitorSelectButton = new System.Windows.Forms.Button();
                ConfigSelectButton = new System.Windows.Forms.Button();


                ComSetLabel = new System.Windows.Forms.Label();
                ComSetButton = new System.Windows.Forms.Button();
                ComSetComboBox = new System.Windows.Forms.ComboBox();
                TypeSelectLabel = new System.Windows.Forms.Label();
                TypeSelectComboBox = new System.Windows.Forms.ComboBox();
                ConnectingMonitorSelectComboBox = new System.Windows.Forms.ComboBox();

                ChargingVoltageGroupBox = new System.Windows.Forms.GroupBox();
                ConnentMonitorCheckButton = new System.Windows.Forms.Button();
                ConnentMonitorCheckComboBox = new System.Windows.Forms.ComboBox();
                ConnentMonitorCheckLabel = new System.Windows.Forms.Label();

                ChargingVoltage_Name1 = new System.Windows.Forms.Label[3, MonitorMaxNum];
                ChargingVoltage_Name2 = new System.Windows.Forms.Label[3, MonitorMaxNum];
                ChargingVoltage_Data1 = new System.Windows.Forms.Label[3, MonitorMaxNum];
                ChargingVoltage_Data2 = new System.Windows.Forms.Label[3, MonitorMaxNum];
                ChargingVoltage_Unit1 = new System.Windows.Forms.Label[3, MonitorMaxNum];
                ChargingVoltage_Unit2 = new System.Windows.Forms.Label[3, MonitorMaxNum];
                ChargingVoltage_GroupBox = new System.Windows.Forms.GroupBox[3, MonitorMaxNum];
                ChargingVoltage_Connection = new System.Windows.Forms.CheckBox[3, MonitorMaxNum];
                ChargingVoltage_Cp1h = new System.Windows.Forms.Label[3, MonitorMaxNum];
                ChargingVoltage_Cp1l = new System.Windows.Forms.Label[3, MonitorMaxNum];
                ChargingVoltage_Cp2h = new System.Windows.Forms.Label[3, MonitorMaxNum];
                ChargingVoltage_Cp2l = new System.Windows.Forms.Label[3, MonitorMaxNum];
                ChargingVoltage_Circle1 = new System.Windows.Forms.PictureBox[3, MonitorMaxNum];
                ChargingVoltage_Circle2 = new System.Windows.Forms.PictureBox[3, MonitorMaxNum];
                ChargingVoltage_Circle3 = new System.Windows.Forms.PictureBox[3, MonitorMaxNum];
                ChargingVoltage_Circle4 = new System.Windows.Forms.PictureBox[3, MonitorMaxNum];


                for (i = 0; i < 3; i++)
                {
                    for (ii = 0; ii < MonitorMaxNum; ii++)
                    {
                        this.ChargingVoltage_Name1[i, ii] = new System.Windows.Forms.Label();
                        this.ChargingVoltage_Name2[i, ii] = new System.Windows.Forms.Label();
                        this.ChargingVoltage_Data1[i, ii] = new System.Windows.Forms.Label();
                        this.ChargingVoltage_Data2[i, ii] = new System.Windows.Forms.Label();
                        this.ChargingVoltage_Unit1[i, ii] = new System.Windows.Forms.Label();
                        this.ChargingVoltage_Unit2[i, ii] = new System.Windows.Forms.Label();
                        this.ChargingVoltage_GroupBox[i, ii] = new System.Windows.Forms.GroupBox();
                        this.ChargingVoltage_Connection[i, ii] = new System.Windows.Forms.CheckBox();
                        this.ChargingVoltage_Cp1h[i, ii] = new System.Windows.Forms.Label();
                        this.ChargingVoltage_Cp1l[i, ii] = new System.Windows.Forms.Label();
                        this.ChargingVoltage_Cp2h[i, ii] = new System.Windows.Forms.Label();
                        this.ChargingVoltage_Cp2l[i, ii] = new System.Windows.Forms.Label();
                        this.ChargingVoltage_Circle1[i, ii] = new System.Windows.Forms.PictureBox();
                        this.ChargingVoltage_Circle2[i, ii] = new System.Windows.Forms.PictureBox();
                        this.ChargingVoltage_Circle3[i, ii] = new System.Windows.Forms.PictureBox();
                        this.ChargingVoltage_Circle4[i, ii] = new System.Windows.Forms.PictureBox();
                    }
                }

                IoPortIOGroupBox = new System.Windows.Forms.GroupBox();
                IoPortIO_ch_GroupBox = new System.Windows.Forms.GroupBox[MonitorMaxNum];

                IoPortIO_ch_Ch1Cp1Label = new System.Windows.Forms.Label[MonitorMaxNum];
                IoPortIO_ch_Ch1Cp2Label = new System.Windows.Forms.Label[MonitorMaxNum];
                IoPortIO_ch_Ch2Cp1Label = new System.Windows.Forms.Label[MonitorMaxNum];
                IoPortIO_ch_Ch2Cp2Label = new System.Windows.Forms.Label[MonitorMaxNum];
                IoPortIO_ch_Error0Label = new System.Windows.Forms.Label[MonitorMaxNum];
                IoPortIO_ch_Error1Label = new System.Windows.Forms.Label[MonitorMaxNum];
                IoPortIO_ch_Error2Label = new System.Windows.Forms.Label[MonitorMaxNum];

                for (i = 0; i < MonitorMaxNum; i++)
                {
                    this.IoPortIO_ch_GroupBox[i] = new System.Windows.Forms.GroupBox();
                    this.IoPortIO_ch_Ch1Cp1Label[i] = new System.Windows.Forms.Label();
                    this.IoPortIO_ch_Ch1Cp2Label[i] = new System.Windows.Forms.Label();
                    this.IoPortIO_ch_Ch2Cp1Label[i] = new System.Windows.Forms.Label();
                    this.IoPortIO_ch_Ch2Cp2Label[i] = new System.Windows.Forms.Label();
                    this.IoPortIO_ch_Error0Label[i] = new System.Windows.Forms.Label();
                    this.IoPortIO_ch_Error1Label[i] = new System.Windows.Forms.Label();
                    this.IoPortIO_ch_Error2Label[i] = new System.Windows.Forms.Label();
                }

                ErrorHistoryInitMonitorButton = new System.Windows.Forms.Button();
                ErrorHistoryInitSensor1Button = new System.Windows.Forms.Button();
                ErrorHistoryInitSensor2Button = new System.Windows.Forms.Button();
                ErrorHistoryReadMonitorButton = new System.Windows.Forms.Button();
                ErrorHistoryReadSensor1Button = new System.Windows.Forms.Button();
                ErrorHistoryReadSensor2Button = new System.Windows.Forms.Button();
                AlarmClearMonitorButton = new System.Windows.Forms.Button();
                AlarmClearSensor1Button = new System.Windows.Forms.Button();
                AlarmClearSensor2Button = new System.Windows.Forms.Button();

                ErrorHistoryMonitorTextBox = new System.Windows.Forms.TextBox();
                ErrorHistorySensor1TextBox = new System.Windows.Forms.TextBox();
                ErrorHistorySensor2TextBox = new System.Windows.Forms.TextBox();

                ErrorHistoryMonitorLabel = new System.Windows.Forms.Label();
                ErrorHistorySensor1Label = new System.Windows.Forms.Label();
                ErrorHistorySensor2Label = new System.Windows.Forms.Label();
                ErrorHistoryInstructionLabel = new System.Windows.Forms.Label();
                DetailParameterMessageLabel = new System.Windows.Forms.Label();

                ConnectingCheckGroupBox = new System.Windows.Forms.GroupBox();

                ConnectingCheckButton = new System.Windows.Forms.Button[MonitorMaxNum];
                ConnectingCheckComboBox = new System.Windows.Forms.ComboBox[MonitorMaxNum];

                for (i = 0; i < MonitorMaxNum; i++)
                {
                    this.ConnectingCheckButton[i] = new System.Windows.Forms.Button();
                    this.ConnectingCheckComboBox[i] = new System.Windows.Forms.ComboBox();
                }

                LogTimeSelectGroupBox = new System.Windows.Forms.GroupBox();
                LogTimeSelectLabel = new System.Windows.Forms.Label();
                LogTimeSelectComboBox = new System.Windows.Forms.ComboBox();
                LogTimeNotesLabel = new System.Windows.Forms.Label();
                LogTimeStartStopButton = new System.Windows.Forms.Button();
                LoggingLabel = new System.Windows.Forms.Label();
                LogTimeCheckBox = new System.Windows.Forms.CheckBox[MonitorMaxNum];
                LoggingDataLabel = new System.Windows.Forms.Label();
                LoggingBar = new System.Windows.Forms.ProgressBar();
                LoggingRichTextBox = new System.Windows.Forms.RichTextBox();


                for (i = 0; i < MonitorMaxNum; i++)
                {
                    this.LogTimeCheckBox[i] = new System.Windows.Forms.CheckBox();
                }

                status_com = new System.Windows.Forms.ToolStripStatusLabel();
                status_port = new System.Windows.Forms.ToolStripStatusLabel();
                status_transmit = new System.Windows.Forms.ToolStripProgressBar();
                status_time = new System.Windows.Forms.ToolStripStatusLabel();

                tabControl = new System.Windows.Forms.TabControl();
                tabPage = new System.Windows.Forms.TabPage[2];
                for (i = 0; i < tabPage.Length; i++)
                {
                    tabPage[i] = new System.Windows.Forms.TabPage();
                }

                tabControl2 = new System.Windows.Forms.TabControl();
                tabPage2 = new System.Windows.Forms.TabPage[4];
                for (i = 0; i < tabPage2.Length; i++)
                {
                    tabPage2[i] = new System.Windows.Forms.TabPage();
                }


                JudgementParameterTotalGroupBox = new System.Windows.Forms.GroupBox();
                Parameter_No = new Label[number_of_parameter];
                Parameter_Name = new Label[number_of_parameter];
                Parameter_Data = new TextBox[number_of_parameter];
                Parameter_Init = new Label[number_of_parameter];
                Parameter_Range = new Label[number_of_parameter];
                Parameter_Unit = new Label[number_of_parameter];
                Parameter_InputUnit = new Label[number_of_parameter];
                Parameter_GroupBox = new System.Windows.Forms.GroupBox[number_of_parameter];
                ParameterConnectingComboBox = new System.Windows.Forms.ComboBox();
                ParameterConnectingLabel = new System.Windows.Forms.Label();
                ParameterModeDescriptionLabel = new System.Windows.Forms.Label();
                ParameterCh1Cp1Label = new System.Windows.Forms.Label();
                ParameterCh1Cp2Label = new System.Windows.Forms.Label();
                ParameterCh2Cp1Label = new System.Windows.Forms.Label();
                ParameterCh2Cp2Label = new System.Windows.Forms.Label();
                ParameterCh1Cp1ComboBox = new System.Windows.Forms.ComboBox();
                ParameterCh1Cp2ComboBox = new System.Windows.Forms.ComboBox();
                ParameterCh2Cp1ComboBox = new System.Windows.Forms.ComboBox();
                ParameterCh2Cp2ComboBox = new System.Windows.Forms.ComboBox();
                ParameterData_GroupBox = new System.Windows.Forms.GroupBox();

                NormalModeCh1GroupBox = new System.Windows.Forms.GroupBox();
                NormalModeCh1HThreshold_RangeLabel = new System.Windows.Forms.Label();
                NormalModeCh1HHys_RangeLabel = new System.Windows.Forms.Label();
                NormalModeCh1LHys_RangeLabel = new System.Windows.Forms.Label();
                NormalModeCh1LThreshold_RangeLabel = new System.Windows.Forms.Label();

                NormalModeCh1Cp1GroupBox = new System.Windows.Forms.GroupBox();
                NormalModeCh1Cp1HGroupBox = new System.Windows.Forms.GroupBox();
                NormalModeCh1Cp1HThreshold_TitleLabel = new System.Windows.Forms.Label();
                NormalModeCh1Cp1HThreshold_UnitLabel = new System.Windows.Forms.Label();
                NormalModeCh1Cp1HThresholdTextBox = new System.Windows.Forms.TextBox();
                NormalModeCh1Cp1HHys_TitleLabel = new System.Windows.Forms.Label();
                NormalModeCh1Cp1HHys_UnitLabel = new System.Windows.Forms.Label();
                NormalModeCh1Cp1HHysTextBox = new System.Windows.Forms.TextBox();
                NormalModeCh1Cp1LGroupBox = new System.Windows.Forms.GroupBox();
                NormalModeCh1Cp1LThreshold_TitleLabel = new System.Windows.Forms.Label();
                NormalModeCh1Cp1LThreshold_UnitLabel = new System.Windows.Forms.Label();
                NormalModeCh1Cp1LThresholdTextBox = new System.Windows.Forms.TextBox();
                NormalModeCh1Cp1LHys_TitleLabel = new System.Windows.Forms.Label();
                NormalModeCh1Cp1LHys_UnitLabel = new System.Windows.Forms.Label();
                NormalModeCh1Cp1LHysTextBox = new System.Windows.Forms.TextBox();

                NormalModeCh1Cp2GroupBox = new System.Windows.Forms.GroupBox();
                NormalModeCh1Cp2HGroupBox = new System.Windows.Forms.GroupBox();
                NormalModeCh1Cp2HThreshold_TitleLabel = new System.Windows.Forms.Label();
                NormalModeCh1Cp2HThreshold_UnitLabel = new System.Windows.Forms.Label();
                NormalModeCh1Cp2HThresholdTextBox = new System.Windows.Forms.TextBox();
                NormalModeCh1Cp2HHys_TitleLabel = new System.Windows.Forms.Label();
                NormalModeCh1Cp2HHys_UnitLabel = new System.Windows.Forms.Label();
                NormalModeCh1Cp2HHysTextBox = new System.Windows.Forms.TextBox();
                NormalModeCh1Cp2LGroupBox = new System.Windows.Forms.GroupBox();
                NormalModeCh1Cp2LThreshold_TitleLabel = new System.Windows.Forms.Label();
                NormalModeCh1Cp2LThreshold_UnitLabel = new System.Windows.Forms.Label();
                NormalModeCh1Cp2LThresholdTextBox = new System.Windows.Forms.TextBox();
                NormalModeCh1Cp2LHys_TitleLabel = new System.Windows.Forms.Label();
                NormalModeCh1Cp2LHys_UnitLabel = new System.Windows.Forms.Label();
                NormalModeCh1Cp2LHysTextBox = new System.Windows.Forms.TextBox();

                NormalModeCh2GroupBox = new System.Windows.Forms.GroupBox();

                NormalModeCh2Cp1GroupBox = new System.Windows.Forms.GroupBox();
                NormalModeCh2HThreshold_RangeLabel = new System.Windows.Forms.Label();
                NormalModeCh2HHys_RangeLabel = new System.Windows.Forms.Label();
                NormalModeCh2LHys_RangeLabel = new System.Windows.Forms.Label();
                NormalModeCh2LThreshold_RangeLabel = new System.Windows.Forms.Label();
                NormalModeCh2Cp1HGroupBox = new System.Windows.Forms.GroupBox();
                NormalModeCh2Cp1HThreshold_TitleLabel = new System.Windows.Forms.Label();
                NormalModeCh2Cp1HThreshold_UnitLabel = new System.Windows.Forms.Label();
                NormalModeCh2Cp1HThresholdTextBox = new System.Windows.Forms.TextBox();
                NormalModeCh2Cp1HHys_TitleLabel = new System.Windows.Forms.Label();
                NormalModeCh2Cp1HHys_UnitLabel = new System.Windows.Forms.Label();
                NormalModeCh2Cp1HHysTextBox = new System.Windows.Forms.TextBox();
                NormalModeCh2Cp1LGroupBox = new System.Windows.Forms.GroupBox();
                NormalModeCh2Cp1LThreshold_TitleLabel = new System.Windows.Forms.Label();
                NormalModeCh2Cp1LThreshold_UnitLabel = new System.Windows.Forms.Label();
                NormalModeCh2Cp1LThresholdTextBox = new System.Windows.Forms.TextBox();
                NormalModeCh2Cp1LHys_TitleLabel = new System.Windows.Forms.Label();
                NormalModeCh2Cp1LHys_UnitLabel = new System.Windows.Forms.Label();
                NormalModeCh2Cp1LHysTextBox = new System.Windows.Forms.TextBox();

                NormalModeCh2Cp2GroupBox = new System.Windows.Forms.GroupBox();

                NormalModeCh2Cp2HGroupBox = new System.Windows.Forms.GroupBox();
                NormalModeCh2Cp2HThreshold_TitleLabel = new System.Windows.Forms.Label();
                NormalModeCh2Cp2HThreshold_UnitLabel = new System.Windows.Forms.Label();
                NormalModeCh2Cp2HThresholdTextBox = new System.Windows.Forms.TextBox();
                NormalModeCh2Cp2HHys_TitleLabel = new System.Windows.Forms.Label();
                NormalModeCh2Cp2HHys_UnitLabel = new System.Windows.Forms.Label();
                NormalModeCh2Cp2HHysTextBox = new System.Windows.Forms.TextBox();

                NormalModeCh2Cp2LGroupBox = new System.Windows.Forms.GroupBox();
                NormalModeCh2Cp2LThreshold_TitleLabel = new System.Windows.Forms.Label();
                NormalModeCh2Cp2LThreshold_UnitLabel = new System.Windows.Forms.Label();
                NormalModeCh2Cp2LThresholdTextBox = new System.Windows.Forms.TextBox();
                NormalModeCh2Cp2LHys_TitleLabel = new System.Windows.Forms.Label();
                NormalModeCh2Cp2LHys_UnitLabel = new System.Windows.Forms.Label();
                NormalModeCh2Cp2LHysTextBox = new System.Windows.Forms.TextBox();

                EasyModeCh1GroupBox = new System.Windows.Forms.GroupBox();
                EasyModeCh1Threshold_RangeLabel = new System.Windows.Forms.Label();
                EasyModeCh1Hys_RangeLabel = new System.Windows.Forms.Label();

                EasyModeCh1Cp1GroupBox = new System.Windows.Forms.GroupBox();
                EasyModeCh1Cp1Threshold_TitleLabel = new System.Windows.Forms.Label();
                EasyModeCh1Cp1Threshold_UnitLabel = new System.Windows.Forms.Label();
                EasyModeCh1Cp1ThresholdTextBox = new System.Windows.Forms.TextBox();
                EasyModeCh1Cp1Hys_TitleLabel = new System.Windows.Forms.Label();
                EasyModeCh1Cp1Hys_UnitLabel = new System.Windows.Forms.Label();
                EasyModeCh1Cp1HysTextBox = new System.Windows.Forms.TextBox();

                EasyModeCh1Cp2GroupBox = new System.Windows.Forms.GroupBox();
                EasyModeCh1Cp2Threshold_TitleLabel = new System.Windows.Forms.Label();
                EasyModeCh1Cp2Threshold_UnitLabel = new System.Windows.Forms.Label();
                EasyModeCh1Cp2ThresholdTextBox = new System.Windows.Forms.TextBox();
                EasyModeCh1Cp2Hys_TitleLabel = new System.Windows.Forms.Label();
                EasyModeCh1Cp2Hys_UnitLabel = new System.Windows.Forms.Label();
                EasyModeCh1Cp2HysTextBox = new System.Windows.Forms.TextBox();

                EasyModeCh2GroupBox = new System.Windows.Forms.GroupBox();
                EasyModeCh2Threshold_RangeLabel = new System.Windows.Forms.Label();
                EasyModeCh2Hys_RangeLabel = new System.Windows.Forms.Label();

                EasyModeCh2Cp1GroupBox = new System.Windows.Forms.GroupBox();
                EasyModeCh2Cp1Threshold_TitleLabel = new System.Windows.Forms.Label();
                EasyModeCh2Cp1Threshold_UnitLabel = new System.Windows.Forms.Label();
                EasyModeCh2Cp1ThresholdTextBox = new System.Windows.Forms.TextBox();
                EasyModeCh2Cp1Hys_TitleLabel = new System.Windows.Forms.Label();
                EasyModeCh2Cp1Hys_UnitLabel = new System.Windows.Forms.Label();
                EasyModeCh2Cp1HysTextBox = new System.Windows.Forms.TextBox();

                EasyModeCh2Cp2GroupBox = new System.Windows.Forms.GroupBox();
                EasyModeCh2Cp2Threshold_TitleLabel = new System.Windows.Forms.Label();
                EasyModeCh2Cp2Threshold_UnitLabel = new System.Windows.Forms.Label();
                EasyModeCh2Cp2ThresholdTextBox = new System.Windows.Forms.TextBox();
                EasyModeCh2Cp2Hys_TitleLabel = new System.Windows.Forms.Label();
                EasyModeCh2Cp2Hys_UnitLabel = new System.Windows.Forms.Label();
                EasyModeCh2Cp2HysTextBox = new System.Windows.Forms.TextBox();


                OtherParameterTotalGroupBox = new System.Windows.Forms.GroupBox();


                OtherParameterCh1TotalGroupBox = new System.Windows.Forms.GroupBox();
                OtherParameterCh1GroupBox = new System.Windows.Forms.GroupBox();
                OtherParameterCh1MeasurementMode_TitleLabel = new System.Windows.Forms.Label();
                OtherParameterCh1MeasurementMode_UnitLabel = new System.Windows.Forms.Label();
                OtherParameterCh1MeasurementModeTextBox = new System.Windows.Forms.TextBox();
                OtherParameterCh1MeasurementMode_RangeLabel = new System.Windows.Forms.Label();
                OtherParameterCh1OutputCycle_TitleLabel = new System.Windows.Forms.Label();
                OtherParameterCh1OutputCycle_UnitLabel = new System.Windows.Forms.Label();
                OtherParameterCh1OutputCycleTextBox = new System.Windows.Forms.TextBox();
                OtherParameterCh1OutputCycle_RangeLabel = new System.Windows.Forms.Label();
                OtherParameterCh1WorkpieceSize_TitleLabel = new System.Windows.Forms.Label();
                OtherParameterCh1WorkpieceSize_UnitLabel = new System.Windows.Forms.Label();
                OtherParameterCh1WorkpieceSizeTextBox = new System.Windows.Forms.TextBox();
                OtherParameterCh1WorkpieceSize_RangeLabel = new System.Windows.Forms.Label();
                OtherParameterCh1MeasurementDistance_TitleLabel = new System.Windows.Forms.Label();
                OtherParameterCh1MeasurementDistance_UnitLabel = new System.Windows.Forms.Label();
                OtherParameterCh1MeasurementDistanceTextBox = new System.Windows.Forms.TextBox();
                OtherParameterCh1MeasurementDistance_RangeLabel = new System.Windows.Forms.Label();

                OtherParameterCh2TotalGroupBox = new System.Windows.Forms.GroupBox();
                OtherParameterCh2MeasurementMode_RangeLabel = new System.Windows.Forms.Label();
                OtherParameterCh2OutputCycle_RangeLabel = new System.Windows.Forms.Label();
                OtherParameterCh2WorkpieceSize_RangeLabel = new System.Windows.Forms.Label();
                OtherParameterCh2MeasurementDistance_RangeLabel = new System.Windows.Forms.Label();
                OtherParameterCh2GroupBox = new System.Windows.Forms.GroupBox();
                OtherParameterCh2MeasurementMode_TitleLabel = new System.Windows.Forms.Label();
                OtherParameterCh2MeasurementMode_UnitLabel = new System.Windows.Forms.Label();
                OtherParameterCh2MeasurementModeTextBox = new System.Windows.Forms.TextBox();
                OtherParameterCh2OutputCycle_TitleLabel = new System.Windows.Forms.Label();
                OtherParameterCh2OutputCycle_UnitLabel = new System.Windows.Forms.Label();
                OtherParameterCh2OutputCycleTextBox = new System.Windows.Forms.TextBox();
                OtherParameterCh2WorkpieceSize_TitleLabel = new System.Windows.Forms.Label();
                OtherParameterCh2WorkpieceSize_UnitLabel = new System.Windows.Forms.Label();
                OtherParameterCh2WorkpieceSizeTextBox = new System.Windows.Forms.TextBox();
                OtherParameterCh2MeasurementDistance_TitleLabel = new System.Windows.Forms.Label();
                OtherParameterCh2MeasurementDistance_UnitLabel = new System.Windows.Forms.Label();
                OtherParameterCh2MeasurementDistanceTextBox = new System.Windows.Forms.TextBox();


                MonitorParameter_No = new Label[number_of_parameter];
                MonitorParameter_Name = new Label[number_of_parameter];
                MonitorParameter_Data = new TextBox[number_of_parameter];
                MonitorParameter_Init = new Label[number_of_parameter];
                MonitorParameter_Range = new Label[number_of_parameter];
                MonitorParameter_Unit = new Label[number_of_parameter];
                MonitorParameter_InputUnit = new Label[number_of_parameter];
                MonitorParameter_GroupBox = new System.Windows.Forms.GroupBox[number_of_parameter];
                MonitorParameter_Label = new System.Windows.Forms.Label();

                Monitor2Parameter_No = new Label[number_of_parameter];
                Monitor2Parameter_Name = new Label[number_of_parameter];
                Monitor2Parameter_Data = new TextBox[number_of_parameter];
                Monitor2Parameter_Init = new Label[number_of_parameter];
                Monitor2Parameter_Range = new Label[number_of_parameter];
                Monitor2Parameter_Unit = new Label[number_of_parameter];
                Monitor2Parameter_InputUnit = new Label[number_of_parameter];
                Monitor2Parameter_GroupBox = new System.Windows.Forms.GroupBox[number_of_parameter];
                Monitor2Parameter_Label = new System.Windows.Forms.Label();

                OtherCh1Parameter_No = new Label[number_of_parameter];
                OtherCh1Parameter_Name = new Label[number_of_parameter];
                OtherCh1Parameter_Data = new TextBox[number_of_parameter];
                OtherCh1Parameter_Init = new Label[number_of_parameter];
                OtherCh1Parameter_Range = new Label[number_of_parameter];
                OtherCh1Parameter_Unit = new Label[number_of_parameter];
                OtherCh1Parameter_InputUnit = new Label[number_of_parameter];
                OtherCh1Parameter_GroupBox = new System.Windows.Forms.GroupBox[number_of_parameter];
                OtherCh1Parameter_Label = new System.Windows.Forms.Label();

                OtherCh2Parameter_No = new Label[number_of_parameter];
                OtherCh2Parameter_Name = new Label[number_of_parameter];
                OtherCh2Parameter_Data = new TextBox[number_of_parameter];
                OtherCh2Parameter_Init = new Label[number_of_parameter];
                OtherCh2Parameter_Range = new Label[number_of_parameter];
                OtherCh2Parameter_Unit = new Label[number_of_parameter];
                OtherCh2Parameter_InputUnit = new Label[number_of_parameter];
                OtherCh2Parameter_GroupBox = new System.Windows.Forms.GroupBox[number_of_parameter];
                OtherCh2Parameter_Label = new System.Windows.Forms.Label();

                for (i = 0; i < number_of_parameter; i++)
                {
                    this.MonitorParameter_No[i] = new System.Windows.Forms.Label();
                    this.MonitorParameter_Name[i] = new System.Windows.Forms.Label();
                    this.MonitorParameter_Data[i] = new System.Windows.Forms.TextBox();
                    this.MonitorParameter_Init[i] = new System.Windows.Forms.Label();
                    this.MonitorParameter_Range[i] = new System.Windows.Forms.Label();
                    this.MonitorParameter_Unit[i] = new System.Windows.Forms.Label();
                    this.MonitorParameter_InputUnit[i] = new System.Windows.Forms.Label();
                    this.MonitorParameter_GroupBox[i] = new System.Windows.Forms.GroupBox();

                    this.Monitor2Parameter_No[i] = new System.Windows.Forms.Label();
                    this.Monitor2Parameter_Name[i] = new System.Windows.Forms.Label();
                    this.Monitor2Parameter_Data[i] = new System.Windows.Forms.TextBox();
                    this.Monitor2Parameter_Init[i] = new System.Windows.Forms.Label();
                    this.Monitor2Parameter_Range[i] = new System.Windows.Forms.Label();
                    this.Monitor2Parameter_Unit[i] = new System.Windows.Forms.Label();
                    this.Monitor2Parameter_InputUnit[i] = new System.Windows.Forms.Label();
                    this.Monitor2Parameter_GroupBox[i] = new System.Windows.Forms.GroupBox();

                    this.OtherCh1Parameter_No[i] = new System.Windows.Forms.Label();
                    this.OtherCh1Parameter_Name[i] = new System.Windows.Forms.Label();
                    this.OtherCh1Parameter_Data[i] = new System.Windows.Forms.TextBox();
                    this.OtherCh1Parameter_Init[i] = new System.Windows.Forms.Label();
                    this.OtherCh1Parameter_Range[i] = new System.Windows.Forms.Label();
                    this.OtherCh1Parameter_Unit[i] = new System.Windows.Forms.Label();
                    this.OtherCh1Parameter_InputUnit[i] = new System.Windows.Forms.Label();
                    this.OtherCh1Parameter_GroupBox[i] = new System.Windows.Forms.GroupBox();

                    this.OtherCh2Parameter_No[i] = new System.Windows.Forms.Label();
                    this.OtherCh2Parameter_Name[i] = new System.Windows.Forms.Label();
                    this.OtherCh2Parameter_Data[i] = new System.Windows.Forms.TextBox();
                    this.OtherCh2Parameter_Init[i] = new System.Windows.Forms.Label();
                    this.OtherCh2Parameter_Range[i] = new System.Windows.Forms.Label();
                    this.OtherCh2Parameter_Unit[i] = new System.Windows.Forms.Label();
                    this.OtherCh2Parameter_InputUnit[i] = new System.Windows.Forms.Label();
                    this.OtherCh2Parameter_GroupBox[i] = new System.Windows.Forms.GroupBox();
                }

                ParameterSendButton = new System.Windows.Forms.Button();
                ParameterReceiveButton = new System.Windows.Forms.Button();
                ParameterInitButton = new System.Windows.Forms.Button();
                ParameterSend2Button = new System.Windows.Forms.Button();
                ParameterReceive2Button = new System.Windows.Forms.Button();
                ParameterInit2Button = new System.Windows.Forms.Button();
                MonitorParameterSendButton = new System.Windows.Forms.Button();
                MonitorParameterReceiveButton = new System.Windows.Forms.Button();
                MonitorParameterInitButton = new System.Windows.Forms.Button();
                Monitor2ParameterSendButton = new System.Windows.Forms.Button();
                Monitor2ParameterReceiveButton = new System.Windows.Forms.Button();
                Monitor2ParameterInitButton = new System.Windows.Forms.Button();
                MonitorZeroCalibrationButton = new System.Windows.Forms.Button();

                OtherCh1ParameterSendButton = new System.Windows.Forms.Button();
                OtherCh1ParameterReceiveButton = new System.Windows.Forms.Button();
                OtherCh1ParameterInitButton = new System.Windows.Forms.Button();
                OtherCh1ZeroCalibrationButton = new System.Windows.Forms.Button();
                OtherCh1ZeroInputLabel = new System.Windows.Forms.Label();
                InputZero_Circle1 = new System.Windows.Forms.PictureBox();

                OtherCh2ParameterSendButton = new System.Windows.Forms.Button();
                OtherCh2ParameterReceiveButton = new System.Windows.Forms.Button();
                OtherCh2ParameterInitButton = new System.Windows.Forms.Button();
                OtherCh2ZeroCalibrationButton = new System.Windows.Forms.Button();
                OtherCh2ZeroInputLabel = new System.Windows.Forms.Label();
                InputZero_Circle2 = new System.Windows.Forms.PictureBox();


                for (i = 0; i < number_of_parameter; i++)
                {
                    this.Parameter_No[i] = new System.Windows.Forms.Label();
                    this.Parameter_Name[i] = new System.Windows.Forms.Label();
                    this.Parameter_Data[i] = new System.Windows.Forms.TextBox();
                    this.Parameter_Init[i] = new System.Windows.Forms.Label();
                    this.Parameter_Range[i] = new System.Windows.Forms.Label();
                    this.Parameter_Unit[i] = new System.Windows.Forms.Label();
                    this.Parameter_InputUnit[i] = new System.Windows.Forms.Label();
                    this.Parameter_GroupBox[i] = new System.Windows.Forms.GroupBox();
                }
                ParameterGrid = new System.Windows.Forms.DataGridView();



                ErrorCommandRadioButton = new System.Windows.Forms.RadioButton[2];
                DispCommandRadioButton = new System.Windows.Forms.RadioButton[2];
                AutoCommandRadioButton = new System.Windows.Forms.RadioButton[2];
                TimeCommandRadioButton = new System.Windows.Forms.RadioButton[4];
                HoldCommandRadioButton = new System.Windows.Forms.RadioButton[4];
                ProtectCommandRadioButton = new System.Windows.Forms.RadioButton[4];

                for (i = 0; i < 2; i++)
                {
                    this.ErrorCommandRadioButton[i] = new System.Windows.Forms.RadioButton();
                    this.DispCommandRadioButton[i] = new System.Windows.Forms.RadioButton();
                    this.AutoCommandRadioButton[i] = new System.Windows.Forms.RadioButton();
                }

                for (i = 0; i < 4; i++)
                {
                    this.TimeCommandRadioButton[i] = new System.Windows.Forms.RadioButton();
                    this.HoldCommandRadioButton[i] = new System.Windows.Forms.RadioButton();
                    this.ProtectCommandRadioButton[i] = new System.Windows.Forms.RadioButton();
                }

                MonitorCommandTotalGroupBox = new System.Windows.Forms.GroupBox();

                AclearCommandGroupBox = new System.Windows.Forms.GroupBox();
                AclearCommandSendButton = new System.Windows.Forms.Button();
                ErrorCommandGroupBox = new System.Windows.Forms.GroupBox();
                ErrorCommandSendButton = new System.Windows.Forms.Button();
                ErrorCommandReceiveButton = new System.Windows.Forms.Button();
                TimeCommandGroupBox = new System.Windows.Forms.GroupBox();
                TimeCommandSendButton = new System.Windows.Forms.Button();
                TimeCommandReceiveButton = new System.Windows.Forms.Button();
                DispCommandGroupBox = new System.Windows.Forms.GroupBox();
                DispCommandSendButton = new System.Windows.Forms.Button();
                DispCommandReceiveButton = new System.Windows.Forms.Button();
                HoldCommandGroupBox = new System.Windows.Forms.GroupBox();
                HoldCommandSendButton = new System.Windows.Forms.Button();
                HoldCommandReceiveButton = new System.Windows.Forms.Button();
                AutoCommandGroupBox = new System.Windows.Forms.GroupBox();
                AutoCommandSendButton = new System.Windows.Forms.Button();
                AutoCommandReceiveButton = new System.Windows.Forms.Button();
                ProtectCommandGroupBox = new System.Windows.Forms.GroupBox();
                ProtectCommandSendButton = new System.Windows.Forms.Button();
                ProtectCommandReceiveButton = new System.Windows.Forms.Button();
                DetailParameterSendButton = new System.Windows.Forms.Button();
                DetailParameterReceiveButton = new System.Windows.Forms.Button();
                DetailParameterInitButton = new System.Windows.Forms.Button();
                DetailParameterChangeButton = new System.Windows.Forms.Button();


                this.KeyPreview = true;
                this.KeyUp += new System.Windows.Forms.KeyEventHandler(Form1_KeyUp);

                this.Text = IonizerSoftTitle;

            }

            ComSetLabel.Text = TextLabelLanguage[26, set_language];
            ComSetLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
            if (first_display == true)
            {
                // 
                // ComSetLabel
                // 
                ComSetLabel.Name = "ComSetLabel";
                ComSetLabel.Location = new System.Drawing.Point(750, 33);
                ComSetLabel.AutoSize = true;
                this.Controls.Add(ComSetLabel);
            }

            if (first_display == true)
            {
                // 
                //ComSetButton
                //              
                ComSetButton.Tag = "Open";
                ComSetButton.Name = "ComSetButton";
                ComSetButton.Location = new System.Drawing.Point(880, 30);
                ComSetButton.Size = new System.Drawing.Size(95, 25);
                ComSetButton.BackColor = System.Drawing.Color.LightGray;
                ComSetButton.Click += new System.EventHandler(this.ComSetButton_Click);
                ComSetButton.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ComSetButton_KeyUp);
                this.Controls.Add(ComSetButton);
            }

            port_analyzer();
            ComSetComboBox.Font = new System.Drawing.Font(numeric_data_font, 9, System.Drawing.FontStyle.Regular);
            if (first_display == true)
            {
                //
                // ComSetComboBox
                // 
                ComSetComboBox.Text = "";
                ComSetComboBox.Name = "ComSetComboBox";
                ComSetComboBox.Location = new System.Drawing.Point(790, 30);
                ComSetComboBox.Size = new System.Drawing.Size(80, 36);
                this.Controls.Add(ComSetComboBox);
            }

            TypeSelectLabel.Text = TextLabelLanguage[28, set_language];
            TypeSelectLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
            if (first_display == true)
            {
                // 
                // TypeSelectLabel
                // 
                TypeSelectLabel.Name = "TypeSelectLabel";
                TypeSelectLabel.AutoSize = false;
                TypeSelectLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
                TypeSelectLabel.Location = new System.Drawing.Point(20, 45);
                TypeSelectLabel.Size = new System.Drawing.Size(300, 20);
                this.Controls.Add(TypeSelectLabel);
            }

            TypeSelectComboBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
            if (first_display == true)
            {
                //
                // TypeSelectComboBox
                // 
                TypeSelectComboBox.Name = "TypeSelectComboBox";
                TypeSelectComboBox.Location = new System.Drawing.Point(340, 40);
                TypeSelectComboBox.Size = new System.Drawing.Size(100, 40);
                TypeSelectComboBox.Items.Add(Monitor_Connection_Non);
                TypeSelectComboBox.Items.Add(Monitor_Connection_Four);
                TypeSelectComboBox.Items.Add(Monitor_Connection_Eight);
                TypeSelectComboBox.Items.Add(Monitor_Connection_All);
                TypeSelectComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                TypeSelectComboBox.Text = Monitor_Connection_All;
                TypeSelectComboBox.SelectionChangeCommitted += new EventHandler(TypeSelectComboBox_SelectedValueChanged);
                this.Controls.Add(TypeSelectComboBox);
            }

            ConnentMonitorCheckButton.Text = TextLabelLanguage[31, set_language];
            ConnentMonitorCheckButton.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
            ConnentMonitorCheckComboBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
            ConnentMonitorCheckLabel.Text = TextLabelLanguage[30, set_language];
            ConnentMonitorCheckLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
            if (first_display == true)
            {
                //
                // ConnentMonitorCheckButton
                // 
                ConnentMonitorCheckButton.Anchor = (((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
                ConnentMonitorCheckButton.Enabled = false;
                ConnentMonitorCheckButton.Location = new System.Drawing.Point(884, 63);
                ConnentMonitorCheckButton.Name = "ConnentMonitorCheckButton";
                ConnentMonitorCheckButton.Size = new System.Drawing.Size(122, 23);
                ConnentMonitorCheckButton.TabIndex = 4;
                ConnentMonitorCheckButton.UseVisualStyleBackColor = true;
                ConnentMonitorCheckButton.Click += new System.EventHandler(this.ConnentMonitorCheckButton_Click);
                this.Controls.Add(ConnentMonitorCheckButton);
                // 
                // ConnentMonitorCheckComboBox
                // 
                ConnentMonitorCheckComboBox.FormattingEnabled = true;
                ConnentMonitorCheckComboBox.Location = new System.Drawing.Point(798, 63);
                ConnentMonitorCheckComboBox.Name = "ConnentMonitorCheckComboBox";
                ConnentMonitorCheckComboBox.Size = new System.Drawing.Size(70, 20);
                ConnentMonitorCheckComboBox.TabIndex = 5;
                ConnentMonitorCheckComboBox.TextChanged += new EventHandler(this.ConnentMonitorCheckComboBox_TextChanged);
                this.Controls.Add(ConnentMonitorCheckComboBox);
                // 
                // ConnentMonitorCheckLabel
                // 
                ConnentMonitorCheckLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                ConnentMonitorCheckLabel.Location = new System.Drawing.Point(692, 66);
                ConnentMonitorCheckLabel.Name = "ConnentMonitorCheckLabel";
                ConnentMonitorCheckLabel.Size = new System.Drawing.Size(100, 15);
                ConnentMonitorCheckLabel.TabIndex = 6;
                ConnentMonitorCheckLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.Controls.Add(ConnentMonitorCheckLabel);
            }


            fileToolStripMenuItem.Text = TextLabelLanguage[205, set_language];
            fileToolStripMenuItem.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
            newToolStripMenuItem.Text = TextLabelLanguage[206, set_language];
            newToolStripMenuItem.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
            openToolStripMenuItem.Text = TextLabelLanguage[207, set_language];
            openToolStripMenuItem.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
            saveToolStripMenuItem.Text = TextLabelLanguage[208, set_language];
            saveToolStripMenuItem.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
            exitToolStripMenuItem.Text = TextLabelLanguage[209, set_language];
            exitToolStripMenuItem.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
            selectLanguageToolStripMenuItem.Text = TextLabelLanguage[210, set_language];
            selectLanguageToolStripMenuItem.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
            helpToolStripMenuItem.Text = TextLabelLanguage[211, set_language];
            helpToolStripMenuItem.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
            versionToolStripMenuItem.Text = TextLabelLanguage[212, set_language];
            versionToolStripMenuItem.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);

            // 
            // status_port
            // 
            status_port.Text = TextLabelLanguage[215, set_language];
            status_port.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 11, System.Drawing.FontStyle.Regular);
            if (first_display == true)
            {
                status_port.AutoSize = false;
                status_port.BorderSides = ToolStripStatusLabelBorderSides.Right;
                status_port.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                status_port.Name = "status_port";
                status_port.BackColor = Control.DefaultBackColor;
                status_port.Size = new System.Drawing.Size(80, 25);
            }
            // 
            // status_com
            // 
            status_com.Font = new System.Drawing.Font(numeric_data_font, 11, System.Drawing.FontStyle.Regular);
            status_com.Text = TextLabelLanguage[214, set_language];
            if (first_display == true)
            {
                status_com.AutoSize = false;
                status_com.BorderSides = ToolStripStatusLabelBorderSides.Right;
                status_com.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                status_com.Name = "status_com";
                status_com.BackColor = Control.DefaultBackColor;
                status_com.Size = new System.Drawing.Size(140, 25);
            }
            // 
            // status_transmit
            // 
            if (first_display == true)
            {
                status_transmit.Style = System.Windows.Forms.ProgressBarStyle.Blocks;
                status_transmit.Step = 1;
                status_transmit.Value = 0;
                status_transmit.Maximum = 100;
                status_transmit.Name = "status_transmit";
                status_transmit.BackColor = Control.DefaultBackColor;
                status_transmit.Size = new System.Drawing.Size(380, 25);
            }
            // 
            // status_time
            // 
            status_time.Font = new System.Drawing.Font(numeric_data_font, 11, System.Drawing.FontStyle.Regular);
            if (first_display == true)
            {
                status_time.AutoSize = false;
                status_time.BorderSides = ToolStripStatusLabelBorderSides.Left;
                status_time.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                status_time.Text = "";
                status_time.Name = "status_port";
                status_time.BackColor = Control.DefaultBackColor;
                status_time.Size = new System.Drawing.Size(125, 25);
            }

            ToolStripStatusLabel[] temp;

            ToolStripProgressBar[] temp_2;
            ToolStripStatusLabel[] temp_3;

            if (first_display == true)
            {
                temp = new System.Windows.Forms.ToolStripStatusLabel[] { status_port, status_com };
                statusStrip.Items.AddRange(temp);

                temp_2 = new System.Windows.Forms.ToolStripProgressBar[] { status_transmit };
                statusStrip.Items.AddRange(temp_2);

                temp_3 = new System.Windows.Forms.ToolStripStatusLabel[] { status_time };
                statusStrip.Items.AddRange(temp_3);
            }

            if (first_display == true)
            {
                // 
                // tabControl1
                // 
                tabControl.Name = "tabControl";
                tabControl.BackColor = System.Drawing.Color.White;
                tabControl.Location = new System.Drawing.Point(5, 70);
                tabControl.Size = new System.Drawing.Size(1025, 610);
                tabControl.TabStop = true;
            }

            tabPage[0].Text = TextLabelLanguage[219, set_language];
            tabPage[0].Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);
            tabPage[1].Text = TextLabelLanguage[220, set_language];
            tabPage[1].Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            for (i = 0; i < 2; i++)
            {
                tabPage[i].Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);
                if (first_display == true)
                {
                    tabControl.Controls.AddRange(new System.Windows.Forms.Control[] { tabPage[i] });
                    tabPage[i].BackColor = System.Drawing.Color.White;
                }
            }

            if (first_display == true)
            {
                this.Controls.Add(tabControl);
                tabControl.Selecting += new TabControlCancelEventHandler(this.tabControl_Selecting);
                tabControl.SelectedIndexChanged += new EventHandler(tabControl_SelectedIndexChanged);
            }

            if (first_display == true)
            {
                // 
                // tabControl2
                // 
                tabControl2.Name = "tabControl2";
                tabControl2.BackColor = System.Drawing.Color.White;
                tabControl2.Location = new System.Drawing.Point(415, 10);
                tabControl2.Size = new System.Drawing.Size(595, 550);
                tabControl2.TabStop = true;
            }
            tabPage2[0].Text = TextLabelLanguage[227, set_language];
            tabPage2[0].Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);
            tabPage2[1].Text = TextLabelLanguage[228, set_language];
            tabPage2[1].Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);
            tabPage2[2].Text = TextLabelLanguage[229, set_language];
            tabPage2[2].Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);
            tabPage2[3].Text = TextLabelLanguage[224, set_language];
            tabPage2[3].Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            for (i = 0; i < 4; i++)
            {
                tabPage2[i].Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);
                if (first_display == true)
                {
                    tabControl2.Controls.AddRange(new System.Windows.Forms.Control[] { tabPage2[i] });
                    tabPage2[i].BackColor = System.Drawing.Color.White;
                }
            }

            if (first_display == true)
            {
                this.Controls.Add(tabControl2);
            }


            #region[定格・試験条件設定表示]

            //
            //判定定格・試験条件設定グループ
            string message = TextLabelLanguage[235, set_language];
            i = 1;

            JudgementParameterTotalGroupBox.Text = TextLabelLanguage[60, set_language];
            JudgementParameterTotalGroupBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            ParameterSendButton.Text = TextLabelLanguage[9, set_language];
            ParameterReceiveButton.Text = TextLabelLanguage[10, set_language];
            ParameterInitButton.Text = TextLabelLanguage[11, set_language];

            ParameterConnectingLabel.Text = TextLabelLanguage[61, set_language];
            ParameterConnectingLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            ParameterModeDescriptionLabel.Text = TextLabelLanguage[62, set_language];
            ParameterModeDescriptionLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            ParameterCh1Cp1Label.Text = TextLabelLanguage[63, set_language];
            ParameterCh1Cp1Label.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            ParameterCh1Cp2Label.Text = TextLabelLanguage[64, set_language];
            ParameterCh1Cp2Label.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            ParameterCh2Cp1Label.Text = TextLabelLanguage[65, set_language];
            ParameterCh2Cp1Label.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            ParameterCh2Cp2Label.Text = TextLabelLanguage[66, set_language];
            ParameterCh2Cp2Label.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            ParameterCh1Cp1ComboBox.Text = TextLabelLanguage[67, set_language];
            ParameterCh1Cp1ComboBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);
            ParameterCh1Cp1ComboBox.Items.Clear();
            ParameterCh1Cp1ComboBox.Items.Add(TextLabelLanguage[71, set_language]);
            ParameterCh1Cp1ComboBox.Items.Add(TextLabelLanguage[72, set_language]);
            ParameterCh1Cp1ComboBox.Items.Add(TextLabelLanguage[73, set_language]);
            ParameterCh1Cp1ComboBox.Items.Add(TextLabelLanguage[74, set_language]);
            ParameterCh1Cp1ComboBox.Items.Add(TextLabelLanguage[75, set_language]);
            ParameterCh1Cp1ComboBox.Items.Add(TextLabelLanguage[76, set_language]);
            ParameterCh1Cp1ComboBox.Items.Add(TextLabelLanguage[77, set_language]);
            ParameterCh1Cp1ComboBox.Items.Add(TextLabelLanguage[78, set_language]);

            ParameterCh1Cp2ComboBox.Text = TextLabelLanguage[68, set_language];
            ParameterCh1Cp2ComboBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);
            ParameterCh1Cp2ComboBox.Items.Clear();
            ParameterCh1Cp2ComboBox.Items.Add(TextLabelLanguage[71, set_language]);
            ParameterCh1Cp2ComboBox.Items.Add(TextLabelLanguage[72, set_language]);
            ParameterCh1Cp2ComboBox.Items.Add(TextLabelLanguage[73, set_language]);
            ParameterCh1Cp2ComboBox.Items.Add(TextLabelLanguage[74, set_language]);
            ParameterCh1Cp2ComboBox.Items.Add(TextLabelLanguage[75, set_language]);
            ParameterCh1Cp2ComboBox.Items.Add(TextLabelLanguage[76, set_language]);
            ParameterCh1Cp2ComboBox.Items.Add(TextLabelLanguage[77, set_language]);
            ParameterCh1Cp2ComboBox.Items.Add(TextLabelLanguage[78, set_language]);

            ParameterCh2Cp1ComboBox.Text = TextLabelLanguage[69, set_language];
            ParameterCh2Cp1ComboBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);
            ParameterCh2Cp1ComboBox.Items.Clear();
            ParameterCh2Cp1ComboBox.Items.Add(TextLabelLanguage[71, set_language]);
            ParameterCh2Cp1ComboBox.Items.Add(TextLabelLanguage[72, set_language]);
            ParameterCh2Cp1ComboBox.Items.Add(TextLabelLanguage[73, set_language]);
            ParameterCh2Cp1ComboBox.Items.Add(TextLabelLanguage[74, set_language]);
            ParameterCh2Cp1ComboBox.Items.Add(TextLabelLanguage[75, set_language]);
            ParameterCh2Cp1ComboBox.Items.Add(TextLabelLanguage[76, set_language]);
            ParameterCh2Cp1ComboBox.Items.Add(TextLabelLanguage[77, set_language]);
            ParameterCh2Cp1ComboBox.Items.Add(TextLabelLanguage[78, set_language]);

            ParameterCh2Cp2ComboBox.Text = TextLabelLanguage[70, set_language];
            ParameterCh2Cp2ComboBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);
            ParameterCh2Cp2ComboBox.Items.Clear();
            ParameterCh2Cp2ComboBox.Items.Add(TextLabelLanguage[71, set_language]);
            ParameterCh2Cp2ComboBox.Items.Add(TextLabelLanguage[72, set_language]);
            ParameterCh2Cp2ComboBox.Items.Add(TextLabelLanguage[73, set_language]);
            ParameterCh2Cp2ComboBox.Items.Add(TextLabelLanguage[74, set_language]);
            ParameterCh2Cp2ComboBox.Items.Add(TextLabelLanguage[75, set_language]);
            ParameterCh2Cp2ComboBox.Items.Add(TextLabelLanguage[76, set_language]);
            ParameterCh2Cp2ComboBox.Items.Add(TextLabelLanguage[77, set_language]);
            ParameterCh2Cp2ComboBox.Items.Add(TextLabelLanguage[78, set_language]);

            NormalModeCh1GroupBox.Text = TextLabelLanguage[81, set_language];
            NormalModeCh1GroupBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh1HThreshold_RangeLabel.Text = TextLabelLanguage[79, set_language];
            NormalModeCh1HThreshold_RangeLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh1HHys_RangeLabel.Text = TextLabelLanguage[80, set_language];
            NormalModeCh1HHys_RangeLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh1LHys_RangeLabel.Text = TextLabelLanguage[80, set_language];
            NormalModeCh1LHys_RangeLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh1LThreshold_RangeLabel.Text = TextLabelLanguage[79, set_language];
            NormalModeCh1LThreshold_RangeLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh1Cp1GroupBox.Text = TextLabelLanguage[82, set_language];
            NormalModeCh1Cp1GroupBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh1Cp1HGroupBox.Text = TextLabelLanguage[83, set_language];
            NormalModeCh1Cp1HGroupBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh1Cp1LGroupBox.Text = TextLabelLanguage[88, set_language];
            NormalModeCh1Cp1LGroupBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh1Cp1HThreshold_TitleLabel.Text = TextLabelLanguage[84, set_language];
            NormalModeCh1Cp1HThreshold_TitleLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh1Cp1HThreshold_UnitLabel.Text = TextLabelLanguage[85, set_language];
            NormalModeCh1Cp1HThreshold_UnitLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh1Cp1HThresholdTextBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh1Cp1HHys_TitleLabel.Text = TextLabelLanguage[86, set_language];
            NormalModeCh1Cp1HHys_TitleLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh1Cp1HHys_UnitLabel.Text = TextLabelLanguage[87, set_language];
            NormalModeCh1Cp1HHys_UnitLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh1Cp1HHysTextBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh1Cp1LHys_TitleLabel.Text = TextLabelLanguage[91, set_language];
            NormalModeCh1Cp1LHys_TitleLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh1Cp1LHys_UnitLabel.Text = TextLabelLanguage[92, set_language];
            NormalModeCh1Cp1LHys_UnitLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh1Cp1LHysTextBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh1Cp1LThreshold_TitleLabel.Text = TextLabelLanguage[89, set_language];
            NormalModeCh1Cp1LThreshold_TitleLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh1Cp1LThreshold_UnitLabel.Text = TextLabelLanguage[90, set_language];
            NormalModeCh1Cp1LThreshold_UnitLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh1Cp1LThresholdTextBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh1Cp2GroupBox.Text = TextLabelLanguage[93, set_language];
            NormalModeCh1Cp2GroupBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh1Cp2HGroupBox.Text = TextLabelLanguage[94, set_language];
            NormalModeCh1Cp2HGroupBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh1Cp2LGroupBox.Text = TextLabelLanguage[99, set_language];
            NormalModeCh1Cp2LGroupBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh1Cp2HThreshold_TitleLabel.Text = TextLabelLanguage[95, set_language];
            NormalModeCh1Cp2HThreshold_TitleLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh1Cp2HThreshold_UnitLabel.Text = TextLabelLanguage[96, set_language];
            NormalModeCh1Cp2HThreshold_UnitLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh1Cp2HThresholdTextBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh1Cp2HHys_TitleLabel.Text = TextLabelLanguage[97, set_language];
            NormalModeCh1Cp2HHys_TitleLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh1Cp2HHys_UnitLabel.Text = TextLabelLanguage[98, set_language];
            NormalModeCh1Cp2HHys_UnitLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh1Cp2HHysTextBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh1Cp2LHys_TitleLabel.Text = TextLabelLanguage[102, set_language];
            NormalModeCh1Cp2LHys_TitleLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh1Cp2LHys_UnitLabel.Text = TextLabelLanguage[103, set_language];
            NormalModeCh1Cp2LHys_UnitLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh1Cp2LHysTextBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh1Cp2LThreshold_TitleLabel.Text = TextLabelLanguage[100, set_language];
            NormalModeCh1Cp2LThreshold_TitleLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh1Cp2LThreshold_UnitLabel.Text = TextLabelLanguage[101, set_language];
            NormalModeCh1Cp2LThreshold_UnitLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh1Cp2LThresholdTextBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh2GroupBox.Text = TextLabelLanguage[104, set_language];
            NormalModeCh2GroupBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh2Cp1GroupBox.Text = TextLabelLanguage[105, set_language];
            NormalModeCh2Cp1GroupBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh2HThreshold_RangeLabel.Text = TextLabelLanguage[79, set_language];
            NormalModeCh2HThreshold_RangeLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh2HHys_RangeLabel.Text = TextLabelLanguage[80, set_language];
            NormalModeCh2HHys_RangeLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh2LHys_RangeLabel.Text = TextLabelLanguage[80, set_language];
            NormalModeCh2LHys_RangeLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh2LThreshold_RangeLabel.Text = TextLabelLanguage[79, set_language];
            NormalModeCh2LThreshold_RangeLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh2Cp1HGroupBox.Text = TextLabelLanguage[106, set_language];
            NormalModeCh2Cp1HGroupBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh2Cp1LGroupBox.Text = TextLabelLanguage[111, set_language];
            NormalModeCh2Cp1LGroupBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh2Cp1HThreshold_TitleLabel.Text = TextLabelLanguage[107, set_language];
            NormalModeCh2Cp1HThreshold_TitleLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh2Cp1HThreshold_UnitLabel.Text = TextLabelLanguage[108, set_language];
            NormalModeCh2Cp1HThreshold_UnitLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh2Cp1HThresholdTextBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh2Cp1HHys_TitleLabel.Text = TextLabelLanguage[109, set_language];
            NormalModeCh2Cp1HHys_TitleLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh2Cp1HHys_UnitLabel.Text = TextLabelLanguage[110, set_language];
            NormalModeCh2Cp1HHys_UnitLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh2Cp1HHysTextBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh2Cp1LHys_TitleLabel.Text = TextLabelLanguage[114, set_language];
            NormalModeCh2Cp1LHys_TitleLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh2Cp1LHys_UnitLabel.Text = TextLabelLanguage[115, set_language];
            NormalModeCh2Cp1LHys_UnitLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh2Cp1LHysTextBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh2Cp1LThreshold_TitleLabel.Text = TextLabelLanguage[112, set_language];
            NormalModeCh2Cp1LThreshold_TitleLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh2Cp1LThreshold_UnitLabel.Text = TextLabelLanguage[113, set_language];
            NormalModeCh2Cp1LThreshold_UnitLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh2Cp1LThresholdTextBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh2Cp2GroupBox.Text = TextLabelLanguage[116, set_language];
            NormalModeCh2Cp2GroupBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh2Cp2HGroupBox.Text = TextLabelLanguage[117, set_language];
            NormalModeCh2Cp2HGroupBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh2Cp2LGroupBox.Text = TextLabelLanguage[122, set_language];
            NormalModeCh2Cp2LGroupBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh2Cp2HThreshold_TitleLabel.Text = TextLabelLanguage[118, set_language];
            NormalModeCh2Cp2HThreshold_TitleLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh2Cp2HThreshold_UnitLabel.Text = TextLabelLanguage[119, set_language];
            NormalModeCh2Cp2HThreshold_UnitLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh2Cp2HThresholdTextBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh2Cp2HHys_TitleLabel.Text = TextLabelLanguage[120, set_language];
            NormalModeCh2Cp2HHys_TitleLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh2Cp2HHys_UnitLabel.Text = TextLabelLanguage[121, set_language];
            NormalModeCh2Cp2HHys_UnitLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh2Cp2HHysTextBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh2Cp2LHys_TitleLabel.Text = TextLabelLanguage[125, set_language];
            NormalModeCh2Cp2LHys_TitleLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh2Cp2LHys_UnitLabel.Text = TextLabelLanguage[126, set_language];
            NormalModeCh2Cp2LHys_UnitLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh2Cp2LHysTextBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh2Cp2LThreshold_TitleLabel.Text = TextLabelLanguage[123, set_language];
            NormalModeCh2Cp2LThreshold_TitleLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh2Cp2LThreshold_UnitLabel.Text = TextLabelLanguage[124, set_language];
            NormalModeCh2Cp2LThreshold_UnitLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            NormalModeCh2Cp2LThresholdTextBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);




            EasyModeCh1GroupBox.Text = TextLabelLanguage[129, set_language];
            EasyModeCh1GroupBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            EasyModeCh1Threshold_RangeLabel.Text = TextLabelLanguage[127, set_language];
            EasyModeCh1Threshold_RangeLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            EasyModeCh1Hys_RangeLabel.Text = TextLabelLanguage[128, set_language];
            EasyModeCh1Hys_RangeLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            EasyModeCh1Hys_RangeLabel.Text = TextLabelLanguage[128, set_language];

            EasyModeCh1Cp1GroupBox.Text = TextLabelLanguage[130, set_language];
            EasyModeCh1Cp1GroupBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            EasyModeCh1Cp1Threshold_TitleLabel.Text = TextLabelLanguage[131, set_language];
            EasyModeCh1Cp1Threshold_TitleLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            EasyModeCh1Cp1Threshold_UnitLabel.Text = TextLabelLanguage[132, set_language];
            EasyModeCh1Cp1Threshold_UnitLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            EasyModeCh1Cp1ThresholdTextBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            EasyModeCh1Cp1Hys_TitleLabel.Text = TextLabelLanguage[133, set_language];
            EasyModeCh1Cp1Hys_TitleLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            EasyModeCh1Cp1Hys_UnitLabel.Text = TextLabelLanguage[134, set_language];
            EasyModeCh1Cp1Hys_UnitLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            EasyModeCh1Cp1HysTextBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            EasyModeCh1Cp2GroupBox.Text = TextLabelLanguage[135, set_language];
            EasyModeCh1Cp2GroupBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            EasyModeCh1Cp2Threshold_TitleLabel.Text = TextLabelLanguage[136, set_language];
            EasyModeCh1Cp2Threshold_TitleLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            EasyModeCh1Cp2Threshold_UnitLabel.Text = TextLabelLanguage[137, set_language];
            EasyModeCh1Cp2Threshold_UnitLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            EasyModeCh1Cp2ThresholdTextBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            EasyModeCh1Cp2Hys_TitleLabel.Text = TextLabelLanguage[138, set_language];
            EasyModeCh1Cp2Hys_TitleLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            EasyModeCh1Cp2Hys_UnitLabel.Text = TextLabelLanguage[139, set_language];
            EasyModeCh1Cp2Hys_UnitLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            EasyModeCh1Cp2HysTextBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);





            EasyModeCh2GroupBox.Text = TextLabelLanguage[140, set_language];
            EasyModeCh2GroupBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            EasyModeCh2Cp1GroupBox.Text = TextLabelLanguage[141, set_language];
            EasyModeCh2Cp1GroupBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            EasyModeCh2Threshold_RangeLabel.Text = TextLabelLanguage[127, set_language];
            EasyModeCh2Threshold_RangeLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            EasyModeCh2Hys_RangeLabel.Text = TextLabelLanguage[128, set_language];
            EasyModeCh2Hys_RangeLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            EasyModeCh2Cp1Threshold_TitleLabel.Text = TextLabelLanguage[142, set_language];
            EasyModeCh2Cp1Threshold_TitleLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            EasyModeCh2Cp1Threshold_UnitLabel.Text = TextLabelLanguage[143, set_language];
            EasyModeCh2Cp1Threshold_UnitLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            EasyModeCh2Cp1ThresholdTextBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            EasyModeCh2Cp1Hys_TitleLabel.Text = TextLabelLanguage[144, set_language];
            EasyModeCh2Cp1Hys_TitleLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            EasyModeCh2Cp1Hys_UnitLabel.Text = TextLabelLanguage[145, set_language];
            EasyModeCh2Cp1Hys_UnitLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            EasyModeCh2Cp1HysTextBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            EasyModeCh2Cp2GroupBox.Text = TextLabelLanguage[146, set_language];
            EasyModeCh2Cp2GroupBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            EasyModeCh2Cp2Threshold_TitleLabel.Text = TextLabelLanguage[147, set_language];
            EasyModeCh2Cp2Threshold_TitleLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            EasyModeCh2Cp2Threshold_UnitLabel.Text = TextLabelLanguage[148, set_language];
            EasyModeCh2Cp2Threshold_UnitLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            EasyModeCh2Cp2ThresholdTextBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            EasyModeCh2Cp2Hys_TitleLabel.Text = TextLabelLanguage[149, set_language];
            EasyModeCh2Cp2Hys_TitleLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            EasyModeCh2Cp2Hys_UnitLabel.Text = TextLabelLanguage[150, set_language];
            EasyModeCh2Cp2Hys_UnitLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            EasyModeCh2Cp2HysTextBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            if (first_display == true)
            {
                ParameterSendButton.Name = "ParameterSendButton";
                ParameterSendButton.Size = new System.Drawing.Size(130, 30);
                ParameterSendButton.Location = new System.Drawing.Point(40, 15);
                ParameterSendButton.BackColor = System.Drawing.Color.LightGray;
                ParameterSendButton.Enabled = false;
                ParameterSendButton.Click += new System.EventHandler(this.ParameterSendButton_Click);

                ParameterReceiveButton.Name = "ParameterSendButton";
                ParameterReceiveButton.Size = new System.Drawing.Size(130, 30);
                ParameterReceiveButton.Location = new System.Drawing.Point(190, 15);
                ParameterReceiveButton.BackColor = System.Drawing.Color.LightGray;
                ParameterReceiveButton.Click += new System.EventHandler(this.ParameterReceiveButton_Click);
                ParameterReceiveButton.Enabled = false;

                ParameterInitButton.Name = "ParameterSendButton";
                ParameterInitButton.Size = new System.Drawing.Size(130, 30);
                ParameterInitButton.Location = new System.Drawing.Point(340, 15);
                ParameterInitButton.BackColor = System.Drawing.Color.LightGray;
                ParameterInitButton.Click += new System.EventHandler(this.ParameterInitButton_Click);
                ParameterInitButton.Enabled = false;

                ParameterConnectingLabel.Name = "ParameterConnectingLabel";
                ParameterConnectingLabel.Size = new System.Drawing.Size(100, 15);
                ParameterConnectingLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
                ParameterConnectingLabel.Location = new System.Drawing.Point(600, 10);

                ParameterConnectingComboBox.Name = "ParameterConnectingComboBox";
                ParameterConnectingComboBox.Size = new System.Drawing.Size(80, 20);
                ParameterConnectingComboBox.Location = new System.Drawing.Point(700, 10);

                ParameterModeDescriptionLabel.Name = "ParameterModeDescriptionLabel";
                ParameterModeDescriptionLabel.AutoSize = true;
                ParameterModeDescriptionLabel.Location = new System.Drawing.Point(200, 55);

                ParameterCh1Cp1Label.Name = "ParameterCh1Cp1Label";
                ParameterCh1Cp1Label.Size = new System.Drawing.Size(120, 15);
                ParameterCh1Cp1Label.Location = new System.Drawing.Point(5, 80);

                ParameterCh1Cp1ComboBox.Name = "ParameterCh1Cp1ComboBox";
                ParameterCh1Cp1ComboBox.Size = new System.Drawing.Size(130, 20);
                ParameterCh1Cp1ComboBox.Location = new System.Drawing.Point(125, 80);
                ParameterCh1Cp1ComboBox.TextChanged += new EventHandler(ParameterCh1Cp1ComboBox_TextChanged);


                ParameterCh1Cp2Label.Name = "ParameterCh1Cp2Label";
                ParameterCh1Cp2Label.Size = new System.Drawing.Size(120, 15);
                ParameterCh1Cp2Label.Location = new System.Drawing.Point(275, 80);

                ParameterCh1Cp2ComboBox.Name = "ParameterCh1Cp2ComboBox";
                ParameterCh1Cp2ComboBox.Size = new System.Drawing.Size(130, 20);
                ParameterCh1Cp2ComboBox.Location = new System.Drawing.Point(395, 80);
                ParameterCh1Cp2ComboBox.TextChanged += new EventHandler(ParameterCh1Cp2ComboBox_TextChanged);


                ParameterCh2Cp1Label.Name = "ParameterCh2Cp1Label";
                ParameterCh2Cp1Label.Size = new System.Drawing.Size(120, 15);
                ParameterCh2Cp1Label.Location = new System.Drawing.Point(5, 105);

                ParameterCh2Cp1ComboBox.Name = "ParameterCh2Cp1ComboBox";
                ParameterCh2Cp1ComboBox.Size = new System.Drawing.Size(130, 20);
                ParameterCh2Cp1ComboBox.Location = new System.Drawing.Point(125, 105);
                ParameterCh2Cp1ComboBox.TextChanged += new EventHandler(ParameterCh2Cp1ComboBox_TextChanged);

                ParameterCh2Cp2Label.Name = "ParameterCh2Cp2Label";
                ParameterCh2Cp2Label.Size = new System.Drawing.Size(120, 15);
                ParameterCh2Cp2Label.Location = new System.Drawing.Point(275, 105);

                ParameterCh2Cp2ComboBox.Name = "ParameterCh2Cp2ComboBox";
                ParameterCh2Cp2ComboBox.Size = new System.Drawing.Size(130, 20);
                ParameterCh2Cp2ComboBox.Location = new System.Drawing.Point(395, 105);
                ParameterCh2Cp2ComboBox.TextChanged += new EventHandler(ParameterCh2Cp2ComboBox_TextChanged);

                JudgementParameterTotalGroupBox.Name = "JudgementParameterTotalGroupBox";
                JudgementParameterTotalGroupBox.Size = new System.Drawing.Size(580, 510);
                JudgementParameterTotalGroupBox.Location = new System.Drawing.Point(5, 5);
                JudgementParameterTotalGroupBox.Visible = true;

                //ノーマルモード共通
                NormalModeCh1GroupBox.Name = "NormalModeCh1GroupBox";
                NormalModeCh1GroupBox.Size = new System.Drawing.Size(560, 180);
                NormalModeCh1GroupBox.Location = new System.Drawing.Point(10, 140);
                NormalModeCh1GroupBox.Visible = true;

                NormalModeCh2GroupBox.Name = "NormalModeCh2GroupBox";
                NormalModeCh2GroupBox.Size = new System.Drawing.Size(560, 180);
                NormalModeCh2GroupBox.Location = new System.Drawing.Point(10, 321);
                NormalModeCh2GroupBox.Visible = true;

                NormalModeCh1HThreshold_RangeLabel.Name = "NormalModeCh1HThreshold_RangeLabel";
                NormalModeCh1HThreshold_RangeLabel.Size = new System.Drawing.Size(120, 15);
                NormalModeCh1HThreshold_RangeLabel.Location = new System.Drawing.Point(420, 45);

                NormalModeCh1HHys_RangeLabel.Name = "NormalModeCh1HHys_RangeLabel";
                NormalModeCh1HHys_RangeLabel.Size = new System.Drawing.Size(120, 15);
                NormalModeCh1HHys_RangeLabel.Location = new System.Drawing.Point(420, 70);

                NormalModeCh1LHys_RangeLabel.Name = "NormalModeCh1LHys_RangeLabel";
                NormalModeCh1LHys_RangeLabel.Size = new System.Drawing.Size(120, 15);
                NormalModeCh1LHys_RangeLabel.Location = new System.Drawing.Point(420, 141);

                NormalModeCh1LThreshold_RangeLabel.Name = "NormalModeCh1LThreshold_RangeLabel";
                NormalModeCh1LThreshold_RangeLabel.Size = new System.Drawing.Size(120, 15);
                NormalModeCh1LThreshold_RangeLabel.Location = new System.Drawing.Point(420, 116);

                NormalModeCh1GroupBox.Controls.Add(NormalModeCh1HThreshold_RangeLabel);
                NormalModeCh1GroupBox.Controls.Add(NormalModeCh1HHys_RangeLabel);
                NormalModeCh1GroupBox.Controls.Add(NormalModeCh1LHys_RangeLabel);
                NormalModeCh1GroupBox.Controls.Add(NormalModeCh1LThreshold_RangeLabel);

                NormalModeCh1Cp1GroupBox.Name = "NormalModeCh1Cp1GroupBox";
                NormalModeCh1Cp1GroupBox.Size = new System.Drawing.Size(200, 160);
                NormalModeCh1Cp1GroupBox.Location = new System.Drawing.Point(10, 15);
                NormalModeCh1GroupBox.Controls.Add(NormalModeCh1Cp1GroupBox);

                NormalModeCh1Cp1HGroupBox.Name = "NormalModeCh1Cp1HGroupBox";
                NormalModeCh1Cp1HGroupBox.Size = new System.Drawing.Size(180, 70);
                NormalModeCh1Cp1HGroupBox.Location = new System.Drawing.Point(10, 15);
                NormalModeCh1Cp1HGroupBox.Enabled = true;

                NormalModeCh1Cp1LGroupBox.Name = "NormalModeCh1Cp1LGroupBox";
                NormalModeCh1Cp1LGroupBox.Size = new System.Drawing.Size(180, 70);
                NormalModeCh1Cp1LGroupBox.Location = new System.Drawing.Point(10, 86);
                NormalModeCh1Cp1LGroupBox.Enabled = false;

                NormalModeCh1Cp1GroupBox.Controls.Add(NormalModeCh1Cp1HGroupBox);
                NormalModeCh1Cp1GroupBox.Controls.Add(NormalModeCh1Cp1LGroupBox);

                NormalModeCh1Cp1HThreshold_TitleLabel.Name = "NormalModeCh1Cp1HThreshold_TitleLabel";
                NormalModeCh1Cp1HThreshold_TitleLabel.Size = new System.Drawing.Size(90, 15);
                NormalModeCh1Cp1HThreshold_TitleLabel.Location = new System.Drawing.Point(10, 15);
                NormalModeCh1Cp1HThreshold_TitleLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;

                NormalModeCh1Cp1HThreshold_UnitLabel.Name = "NormalModeCh1Cp1HThreshold_UnitLabel";
                NormalModeCh1Cp1HThreshold_UnitLabel.Size = new System.Drawing.Size(15, 15);
                NormalModeCh1Cp1HThreshold_UnitLabel.Location = new System.Drawing.Point(150, 15);

                NormalModeCh1Cp1HThresholdTextBox.Name = "NormalModeCh1Cp1HThresholdTextBox";
                NormalModeCh1Cp1HThresholdTextBox.Size = new System.Drawing.Size(50, 20);
                NormalModeCh1Cp1HThresholdTextBox.Location = new System.Drawing.Point(100, 15);
                NormalModeCh1Cp1HThresholdTextBox.TextChanged += new EventHandler(NormalModeCh1Cp1HThresholdTextBox_TextChanged);

                NormalModeCh1Cp1HHys_TitleLabel.Name = "NormalModeCh1Cp1HHys_TitleLabel";
                NormalModeCh1Cp1HHys_TitleLabel.Size = new System.Drawing.Size(90, 15);
                NormalModeCh1Cp1HHys_TitleLabel.Location = new System.Drawing.Point(10, 40);
                NormalModeCh1Cp1HHys_TitleLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;

                NormalModeCh1Cp1HHys_UnitLabel.Name = "NormalModeCh1Cp1HHys_UnitLabel";
                NormalModeCh1Cp1HHys_UnitLabel.Size = new System.Drawing.Size(15, 15);
                NormalModeCh1Cp1HHys_UnitLabel.Location = new System.Drawing.Point(150, 40);

                NormalModeCh1Cp1HHysTextBox.Name = "NormalModeCh1Cp1HHysTextBox";
                NormalModeCh1Cp1HHysTextBox.Size = new System.Drawing.Size(50, 20);
                NormalModeCh1Cp1HHysTextBox.Location = new System.Drawing.Point(100, 40);
                NormalModeCh1Cp1HHysTextBox.TextChanged += new EventHandler(NormalModeCh1Cp1HHysTextBox_TextChanged);

                NormalModeCh1Cp1LHys_TitleLabel.Name = "NormalModeCh1Cp1LHys_TitleLabel";
                NormalModeCh1Cp1LHys_TitleLabel.Size = new System.Drawing.Size(90, 15);
                NormalModeCh1Cp1LHys_TitleLabel.Location = new System.Drawing.Point(10, 40);
                NormalModeCh1Cp1LHys_TitleLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;

                NormalModeCh1Cp1LHys_UnitLabel.Name = "NormalModeCh1Cp1LHys_UnitLabel";
                NormalModeCh1Cp1LHys_UnitLabel.Size = new System.Drawing.Size(15, 15);
                NormalModeCh1Cp1LHys_UnitLabel.Location = new System.Drawing.Point(150, 40);

                NormalModeCh1Cp1LHysTextBox.Name = "NormalModeCh1Cp1LHysTextBox";
                NormalModeCh1Cp1LHysTextBox.Size = new System.Drawing.Size(50, 20);
                NormalModeCh1Cp1LHysTextBox.Location = new System.Drawing.Point(100, 40);

                NormalModeCh1Cp1LThreshold_TitleLabel.Name = "NormalModeCh1Cp1LThreshold_TitleLabel";
                NormalModeCh1Cp1LThreshold_TitleLabel.Size = new System.Drawing.Size(90, 15);
                NormalModeCh1Cp1LThreshold_TitleLabel.Location = new System.Drawing.Point(10, 15);
                NormalModeCh1Cp1LThreshold_TitleLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;

                NormalModeCh1Cp1LThreshold_UnitLabel.Name = "NormalModeCh1Cp1LThreshold_UnitLabel";
                NormalModeCh1Cp1LThreshold_UnitLabel.Size = new System.Drawing.Size(15, 15);
                NormalModeCh1Cp1LThreshold_UnitLabel.Location = new System.Drawing.Point(150, 15);

                NormalModeCh1Cp1LThresholdTextBox.Name = "NormalModeCh1Cp1LThresholdTextBox";
                NormalModeCh1Cp1LThresholdTextBox.Size = new System.Drawing.Size(50, 20);
                NormalModeCh1Cp1LThresholdTextBox.Location = new System.Drawing.Point(100, 15);

                NormalModeCh1Cp1HGroupBox.Controls.Add(NormalModeCh1Cp1HThreshold_TitleLabel);
                NormalModeCh1Cp1HGroupBox.Controls.Add(NormalModeCh1Cp1HThreshold_UnitLabel);
                NormalModeCh1Cp1HGroupBox.Controls.Add(NormalModeCh1Cp1HThresholdTextBox);
                NormalModeCh1Cp1HGroupBox.Controls.Add(NormalModeCh1Cp1HHys_TitleLabel);
                NormalModeCh1Cp1HGroupBox.Controls.Add(NormalModeCh1Cp1HHys_UnitLabel);
                NormalModeCh1Cp1HGroupBox.Controls.Add(NormalModeCh1Cp1HHysTextBox);

                NormalModeCh1Cp1LGroupBox.Controls.Add(NormalModeCh1Cp1LThreshold_TitleLabel);
                NormalModeCh1Cp1LGroupBox.Controls.Add(NormalModeCh1Cp1LThreshold_UnitLabel);
                NormalModeCh1Cp1LGroupBox.Controls.Add(NormalModeCh1Cp1LThresholdTextBox);
                NormalModeCh1Cp1LGroupBox.Controls.Add(NormalModeCh1Cp1LHys_TitleLabel);
                NormalModeCh1Cp1LGroupBox.Controls.Add(NormalModeCh1Cp1LHys_UnitLabel);
                NormalModeCh1Cp1LGroupBox.Controls.Add(NormalModeCh1Cp1LHysTextBox);

                NormalModeCh1Cp2GroupBox.Name = "NormalModeCh1Cp2GroupBox";
                NormalModeCh1Cp2GroupBox.Size = new System.Drawing.Size(200, 160);
                NormalModeCh1Cp2GroupBox.Location = new System.Drawing.Point(220, 15);
                NormalModeCh1GroupBox.Controls.Add(NormalModeCh1Cp2GroupBox);

                NormalModeCh1Cp2HGroupBox.Name = "NormalModeCh1Cp2HGroupBox";
                NormalModeCh1Cp2HGroupBox.Size = new System.Drawing.Size(180, 70);
                NormalModeCh1Cp2HGroupBox.Location = new System.Drawing.Point(10, 15);
                NormalModeCh1Cp2HGroupBox.Enabled = false;

                NormalModeCh1Cp2LGroupBox.Name = "NormalModeCh1Cp2LGroupBox";
                NormalModeCh1Cp2LGroupBox.Size = new System.Drawing.Size(180, 70);
                NormalModeCh1Cp2LGroupBox.Location = new System.Drawing.Point(10, 86);
                NormalModeCh1Cp2LGroupBox.Enabled = true;

                NormalModeCh1Cp2GroupBox.Controls.Add(NormalModeCh1Cp2HGroupBox);
                NormalModeCh1Cp2GroupBox.Controls.Add(NormalModeCh1Cp2LGroupBox);

                NormalModeCh1Cp2HThreshold_TitleLabel.Name = "NormalModeCh1Cp2HThreshold_TitleLabel";
                NormalModeCh1Cp2HThreshold_TitleLabel.Size = new System.Drawing.Size(90, 15);
                NormalModeCh1Cp2HThreshold_TitleLabel.Location = new System.Drawing.Point(10, 15);
                NormalModeCh1Cp2HThreshold_TitleLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;

                NormalModeCh1Cp2HThreshold_UnitLabel.Name = "NormalModeCh1Cp2HThreshold_UnitLabel";
                NormalModeCh1Cp2HThreshold_UnitLabel.Size = new System.Drawing.Size(15, 15);
                NormalModeCh1Cp2HThreshold_UnitLabel.Location = new System.Drawing.Point(150, 15);

                NormalModeCh1Cp2HThresholdTextBox.Name = "NormalModeCh1Cp2HThresholdTextBox";
                NormalModeCh1Cp2HThresholdTextBox.Size = new System.Drawing.Size(50, 20);
                NormalModeCh1Cp2HThresholdTextBox.Location = new System.Drawing.Point(100, 15);

                NormalModeCh1Cp2HHys_TitleLabel.Name = "NormalModeCh1Cp2HHys_TitleLabel";
                NormalModeCh1Cp2HHys_TitleLabel.Size = new System.Drawing.Size(90, 15);
                NormalModeCh1Cp2HHys_TitleLabel.Location = new System.Drawing.Point(10, 40);
                NormalModeCh1Cp2HHys_TitleLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;

                NormalModeCh1Cp2HHys_UnitLabel.Name = "NormalModeCh1Cp2HHys_UnitLabel";
                NormalModeCh1Cp2HHys_UnitLabel.Size = new System.Drawing.Size(15, 15);
                NormalModeCh1Cp2HHys_UnitLabel.Location = new System.Drawing.Point(150, 40);

                NormalModeCh1Cp2HHysTextBox.Name = "NormalModeCh1Cp2HHysTextBox";
                NormalModeCh1Cp2HHysTextBox.Size = new System.Drawing.Size(50, 20);
                NormalModeCh1Cp2HHysTextBox.Location = new System.Drawing.Point(100, 40);

                NormalModeCh1Cp2LHys_TitleLabel.Name = "NormalModeCh1Cp2LHys_TitleLabel";
                NormalModeCh1Cp2LHys_TitleLabel.Size = new System.Drawing.Size(90, 15);
                NormalModeCh1Cp2LHys_TitleLabel.Location = new System.Drawing.Point(10, 40);
                NormalModeCh1Cp2LHys_TitleLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;

                NormalModeCh1Cp2LHys_UnitLabel.Name = "NormalModeCh1Cp2LHys_UnitLabel";
                NormalModeCh1Cp2LHys_UnitLabel.Size = new System.Drawing.Size(15, 15);
                NormalModeCh1Cp2LHys_UnitLabel.Location = new System.Drawing.Point(150, 40);

                NormalModeCh1Cp2LHysTextBox.Name = "NormalModeCh1Cp2LHysTextBox";
                NormalModeCh1Cp2LHysTextBox.Size = new System.Drawing.Size(50, 20);
                NormalModeCh1Cp2LHysTextBox.Location = new System.Drawing.Point(100, 40);

                NormalModeCh1Cp2LThreshold_TitleLabel.Name = "NormalModeCh1Cp2LThreshold_TitleLabel";
                NormalModeCh1Cp2LThreshold_TitleLabel.Size = new System.Drawing.Size(90, 15);
                NormalModeCh1Cp2LThreshold_TitleLabel.Location = new System.Drawing.Point(10, 15);
                NormalModeCh1Cp2LThreshold_TitleLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;

                NormalModeCh1Cp2LThreshold_UnitLabel.Name = "NormalModeCh1Cp2LThreshold_UnitLabel";
                NormalModeCh1Cp2LThreshold_UnitLabel.Size = new System.Drawing.Size(15, 15);
                NormalModeCh1Cp2LThreshold_UnitLabel.Location = new System.Drawing.Point(150, 15);

                NormalModeCh1Cp2LThresholdTextBox.Name = "NormalModeCh1Cp2LThresholdTextBox";
                NormalModeCh1Cp2LThresholdTextBox.Size = new System.Drawing.Size(50, 20);
                NormalModeCh1Cp2LThresholdTextBox.Location = new System.Drawing.Point(100, 15);

                NormalModeCh1Cp2HGroupBox.Controls.Add(NormalModeCh1Cp2HThreshold_TitleLabel);
                NormalModeCh1Cp2HGroupBox.Controls.Add(NormalModeCh1Cp2HThreshold_UnitLabel);
                NormalModeCh1Cp2HGroupBox.Controls.Add(NormalModeCh1Cp2HThresholdTextBox);
                NormalModeCh1Cp2HGroupBox.Controls.Add(NormalModeCh1Cp2HHys_TitleLabel);
                NormalModeCh1Cp2HGroupBox.Controls.Add(NormalModeCh1Cp2HHys_UnitLabel);
                NormalModeCh1Cp2HGroupBox.Controls.Add(NormalModeCh1Cp2HHysTextBox);

                NormalModeCh1Cp2LGroupBox.Controls.Add(NormalModeCh1Cp2LThreshold_TitleLabel);
                NormalModeCh1Cp2LGroupBox.Controls.Add(NormalModeCh1Cp2LThreshold_UnitLabel);
                NormalModeCh1Cp2LGroupBox.Controls.Add(NormalModeCh1Cp2LThresholdTextBox);
                NormalModeCh1Cp2LGroupBox.Controls.Add(NormalModeCh1Cp2LHys_TitleLabel);
                NormalModeCh1Cp2LGroupBox.Controls.Add(NormalModeCh1Cp2LHys_UnitLabel);
                NormalModeCh1Cp2LGroupBox.Controls.Add(NormalModeCh1Cp2LHysTextBox);

                NormalModeCh2HThreshold_RangeLabel.Name = "NormalModeCh2HThreshold_RangeLabel";
                NormalModeCh2HThreshold_RangeLabel.Size = new System.Drawing.Size(120, 15);
                NormalModeCh2HThreshold_RangeLabel.Location = new System.Drawing.Point(420, 45);

                NormalModeCh2HHys_RangeLabel.Name = "NormalModeCh2HHys_RangeLabel";
                NormalModeCh2HHys_RangeLabel.Size = new System.Drawing.Size(120, 15);
                NormalModeCh2HHys_RangeLabel.Location = new System.Drawing.Point(420, 70);

                NormalModeCh2LHys_RangeLabel.Name = "NormalModeCh2LHys_RangeLabel";
                NormalModeCh2LHys_RangeLabel.Size = new System.Drawing.Size(120, 15);
                NormalModeCh2LHys_RangeLabel.Location = new System.Drawing.Point(420, 141);

                NormalModeCh2LThreshold_RangeLabel.Name = "NormalModeCh2LThreshold_RangeLabel";
                NormalModeCh2LThreshold_RangeLabel.Size = new System.Drawing.Size(120, 15);
                NormalModeCh2LThreshold_RangeLabel.Location = new System.Drawing.Point(420, 116);

                NormalModeCh2GroupBox.Controls.Add(NormalModeCh2HThreshold_RangeLabel);
                NormalModeCh2GroupBox.Controls.Add(NormalModeCh2HHys_RangeLabel);
                NormalModeCh2GroupBox.Controls.Add(NormalModeCh2LHys_RangeLabel);
                NormalModeCh2GroupBox.Controls.Add(NormalModeCh2LThreshold_RangeLabel);

                NormalModeCh2Cp1GroupBox.Name = "NormalModeCh2Cp1GroupBox";
                NormalModeCh2Cp1GroupBox.Size = new System.Drawing.Size(200, 160);
                NormalModeCh2Cp1GroupBox.Location = new System.Drawing.Point(10, 15);
                NormalModeCh2GroupBox.Controls.Add(NormalModeCh2Cp1GroupBox);

                NormalModeCh2Cp1HGroupBox.Name = "NormalModeCh2Cp1HGroupBox";
                NormalModeCh2Cp1HGroupBox.Size = new System.Drawing.Size(180, 70);
                NormalModeCh2Cp1HGroupBox.Location = new System.Drawing.Point(10, 15);
                NormalModeCh2Cp1HGroupBox.Enabled = true;

                NormalModeCh2Cp1LGroupBox.Name = "NormalModeCh2Cp1LGroupBox";
                NormalModeCh2Cp1LGroupBox.Size = new System.Drawing.Size(180, 70);
                NormalModeCh2Cp1LGroupBox.Location = new System.Drawing.Point(10, 86);
                NormalModeCh2Cp1LGroupBox.Enabled = false;

                NormalModeCh2Cp1GroupBox.Controls.Add(NormalModeCh2Cp1HGroupBox);
                NormalModeCh2Cp1GroupBox.Controls.Add(NormalModeCh2Cp1LGroupBox);

                NormalModeCh2Cp1HThreshold_TitleLabel.Name = "NormalModeCh2Cp1HThreshold_TitleLabel";
                NormalModeCh2Cp1HThreshold_TitleLabel.Size = new System.Drawing.Size(90, 15);
                NormalModeCh2Cp1HThreshold_TitleLabel.Location = new System.Drawing.Point(10, 15);
                NormalModeCh2Cp1HThreshold_TitleLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;

                NormalModeCh2Cp1HThreshold_UnitLabel.Name = "NormalModeCh2Cp1HThreshold_UnitLabel";
                NormalModeCh2Cp1HThreshold_UnitLabel.Size = new System.Drawing.Size(15, 15);
                NormalModeCh2Cp1HThreshold_UnitLabel.Location = new System.Drawing.Point(150, 15);

                NormalModeCh2Cp1HThresholdTextBox.Name = "NormalModeCh2Cp1HThresholdTextBox";
                NormalModeCh2Cp1HThresholdTextBox.Size = new System.Drawing.Size(50, 20);
                NormalModeCh2Cp1HThresholdTextBox.Location = new System.Drawing.Point(100, 15);
                NormalModeCh2Cp1HThresholdTextBox.TextChanged += new EventHandler(NormalModeCh2Cp1HThresholdTextBox_TextChanged);

                NormalModeCh2Cp1HHys_TitleLabel.Name = "NormalModeCh2Cp1HHys_TitleLabel";
                NormalModeCh2Cp1HHys_TitleLabel.Size = new System.Drawing.Size(90, 15);
                NormalModeCh2Cp1HHys_TitleLabel.Location = new System.Drawing.Point(10, 40);
                NormalModeCh2Cp1HHys_TitleLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;

                NormalModeCh2Cp1HHys_UnitLabel.Name = "NormalModeCh2Cp1HHys_UnitLabel";
                NormalModeCh2Cp1HHys_UnitLabel.Size = new System.Drawing.Size(15, 15);
                NormalModeCh2Cp1HHys_UnitLabel.Location = new System.Drawing.Point(150, 40);

                NormalModeCh2Cp1HHysTextBox.Name = "NormalModeCh2Cp1HHysTextBox";
                NormalModeCh2Cp1HHysTextBox.Size = new System.Drawing.Size(50, 20);
                NormalModeCh2Cp1HHysTextBox.Location = new System.Drawing.Point(100, 40);
                NormalModeCh2Cp1HHysTextBox.TextChanged += new EventHandler(NormalModeCh2Cp1HHysTextBox_TextChanged);

                NormalModeCh2Cp1LHys_TitleLabel.Name = "NormalModeCh2Cp1LHys_TitleLabel";
                NormalModeCh2Cp1LHys_TitleLabel.Size = new System.Drawing.Size(90, 15);
                NormalModeCh2Cp1LHys_TitleLabel.Location = new System.Drawing.Point(10, 40);
                NormalModeCh2Cp1LHys_TitleLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;

                NormalModeCh2Cp1LHys_UnitLabel.Name = "NormalModeCh2Cp1LHys_UnitLabel";
                NormalModeCh2Cp1LHys_UnitLabel.Size = new System.Drawing.Size(15, 15);
                NormalModeCh2Cp1LHys_UnitLabel.Location = new System.Drawing.Point(150, 40);

                NormalModeCh2Cp1LHysTextBox.Name = "NormalModeCh2Cp1LHysTextBox";
                NormalModeCh2Cp1LHysTextBox.Size = new System.Drawing.Size(50, 20);
                NormalModeCh2Cp1LHysTextBox.Location = new System.Drawing.Point(100, 40);

                NormalModeCh2Cp1LThreshold_TitleLabel.Name = "NormalModeCh2Cp1LThreshold_TitleLabel";
                NormalModeCh2Cp1LThreshold_TitleLabel.Size = new System.Drawing.Size(90, 15);
                NormalModeCh2Cp1LThreshold_TitleLabel.Location = new System.Drawing.Point(10, 15);
                NormalModeCh2Cp1LThreshold_TitleLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;

                NormalModeCh2Cp1LThreshold_UnitLabel.Name = "NormalModeCh2Cp1LThreshold_UnitLabel";
                NormalModeCh2Cp1LThreshold_UnitLabel.Size = new System.Drawing.Size(15, 15);
                NormalModeCh2Cp1LThreshold_UnitLabel.Location = new System.Drawing.Point(150, 15);

                NormalModeCh2Cp1LThresholdTextBox.Name = "NormalModeCh2Cp1LThresholdTextBox";
                NormalModeCh2Cp1LThresholdTextBox.Size = new System.Drawing.Size(50, 20);
                NormalModeCh2Cp1LThresholdTextBox.Location = new System.Drawing.Point(100, 15);

                NormalModeCh2Cp1HGroupBox.Controls.Add(NormalModeCh2Cp1HThreshold_TitleLabel);
                NormalModeCh2Cp1HGroupBox.Controls.Add(NormalModeCh2Cp1HThreshold_UnitLabel);
                NormalModeCh2Cp1HGroupBox.Controls.Add(NormalModeCh2Cp1HThresholdTextBox);
                NormalModeCh2Cp1HGroupBox.Controls.Add(NormalModeCh2Cp1HHys_TitleLabel);
                NormalModeCh2Cp1HGroupBox.Controls.Add(NormalModeCh2Cp1HHys_UnitLabel);
                NormalModeCh2Cp1HGroupBox.Controls.Add(NormalModeCh2Cp1HHysTextBox);

                NormalModeCh2Cp1LGroupBox.Controls.Add(NormalModeCh2Cp1LThreshold_TitleLabel);
                NormalModeCh2Cp1LGroupBox.Controls.Add(NormalModeCh2Cp1LThreshold_UnitLabel);
                NormalModeCh2Cp1LGroupBox.Controls.Add(NormalModeCh2Cp1LThresholdTextBox);
                NormalModeCh2Cp1LGroupBox.Controls.Add(NormalModeCh2Cp1LHys_TitleLabel);
                NormalModeCh2Cp1LGroupBox.Controls.Add(NormalModeCh2Cp1LHys_UnitLabel);
                NormalModeCh2Cp1LGroupBox.Controls.Add(NormalModeCh2Cp1LHysTextBox);

                NormalModeCh2Cp2GroupBox.Name = "NormalModeCh2Cp2GroupBox";
                NormalModeCh2Cp2GroupBox.Size = new System.Drawing.Size(200, 160);
                NormalModeCh2Cp2GroupBox.Location = new System.Drawing.Point(220, 15);
                NormalModeCh2GroupBox.Controls.Add(NormalModeCh2Cp2GroupBox);

                NormalModeCh2Cp2HGroupBox.Name = "NormalModeCh2Cp2HGroupBox";
                NormalModeCh2Cp2HGroupBox.Size = new System.Drawing.Size(180, 70);
                NormalModeCh2Cp2HGroupBox.Location = new System.Drawing.Point(10, 15);
                NormalModeCh2Cp2HGroupBox.Enabled = false;

                NormalModeCh2Cp2LGroupBox.Name = "NormalModeCh2Cp2LGroupBox";
                NormalModeCh2Cp2LGroupBox.Size = new System.Drawing.Size(180, 70);
                NormalModeCh2Cp2LGroupBox.Location = new System.Drawing.Point(10, 86);
                NormalModeCh2Cp2LGroupBox.Enabled = true;

                NormalModeCh2Cp2GroupBox.Controls.Add(NormalModeCh2Cp2HGroupBox);
                NormalModeCh2Cp2GroupBox.Controls.Add(NormalModeCh2Cp2LGroupBox);

                NormalModeCh2Cp2HThreshold_TitleLabel.Name = "NormalModeCh2Cp2HThreshold_TitleLabel";
                NormalModeCh2Cp2HThreshold_TitleLabel.Size = new System.Drawing.Size(90, 15);
                NormalModeCh2Cp2HThreshold_TitleLabel.Location = new System.Drawing.Point(10, 15);
                NormalModeCh2Cp2HThreshold_TitleLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;

                NormalModeCh2Cp2HThreshold_UnitLabel.Name = "NormalModeCh2Cp2HThreshold_UnitLabel";
                NormalModeCh2Cp2HThreshold_UnitLabel.Size = new System.Drawing.Size(15, 15);
                NormalModeCh2Cp2HThreshold_UnitLabel.Location = new System.Drawing.Point(150, 15);

                NormalModeCh2Cp2HThresholdTextBox.Name = "NormalModeCh2Cp2HThresholdTextBox";
                NormalModeCh2Cp2HThresholdTextBox.Size = new System.Drawing.Size(50, 20);
                NormalModeCh2Cp2HThresholdTextBox.Location = new System.Drawing.Point(100, 15);

                NormalModeCh2Cp2HHys_TitleLabel.Name = "NormalModeCh2Cp2HHys_TitleLabel";
                NormalModeCh2Cp2HHys_TitleLabel.Size = new System.Drawing.Size(90, 15);
                NormalModeCh2Cp2HHys_TitleLabel.Location = new System.Drawing.Point(10, 40);
                NormalModeCh2Cp2HHys_TitleLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;

                NormalModeCh2Cp2HHys_UnitLabel.Name = "NormalModeCh2Cp2HHys_UnitLabel";
                NormalModeCh2Cp2HHys_UnitLabel.Size = new System.Drawing.Size(15, 15);
                NormalModeCh2Cp2HHys_UnitLabel.Location = new System.Drawing.Point(150, 40);

                NormalModeCh2Cp2HHysTextBox.Name = "NormalModeCh2Cp2HHysTextBox";
                NormalModeCh2Cp2HHysTextBox.Size = new System.Drawing.Size(50, 20);
                NormalModeCh2Cp2HHysTextBox.Location = new System.Drawing.Point(100, 40);

                NormalModeCh2Cp2LHys_TitleLabel.Name = "NormalModeCh2Cp2LHys_TitleLabel";
                NormalModeCh2Cp2LHys_TitleLabel.Size = new System.Drawing.Size(90, 15);
                NormalModeCh2Cp2LHys_TitleLabel.Location = new System.Drawing.Point(10, 40);
                NormalModeCh2Cp2LHys_TitleLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;

                NormalModeCh2Cp2LHys_UnitLabel.Name = "NormalModeCh2Cp2LHys_UnitLabel";
                NormalModeCh2Cp2LHys_UnitLabel.Size = new System.Drawing.Size(15, 15);
                NormalModeCh2Cp2LHys_UnitLabel.Location = new System.Drawing.Point(150, 40);

                NormalModeCh2Cp2LHysTextBox.Name = "NormalModeCh2Cp2LHysTextBox";
                NormalModeCh2Cp2LHysTextBox.Size = new System.Drawing.Size(50, 20);
                NormalModeCh2Cp2LHysTextBox.Location = new System.Drawing.Point(100, 40);

                NormalModeCh2Cp2LThreshold_TitleLabel.Name = "NormalModeCh2Cp2LThreshold_TitleLabel";
                NormalModeCh2Cp2LThreshold_TitleLabel.Size = new System.Drawing.Size(90, 15);
                NormalModeCh2Cp2LThreshold_TitleLabel.Location = new System.Drawing.Point(10, 15);
                NormalModeCh2Cp2LThreshold_TitleLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;

                NormalModeCh2Cp2LThreshold_UnitLabel.Name = "NormalModeCh2Cp2LThreshold_UnitLabel";
                NormalModeCh2Cp2LThreshold_UnitLabel.Size = new System.Drawing.Size(15, 15);
                NormalModeCh2Cp2LThreshold_UnitLabel.Location = new System.Drawing.Point(150, 15);

                NormalModeCh2Cp2LThresholdTextBox.Name = "NormalModeCh2Cp2LThresholdTextBox";
                NormalModeCh2Cp2LThresholdTextBox.Size = new System.Drawing.Size(50, 20);
                NormalModeCh2Cp2LThresholdTextBox.Location = new System.Drawing.Point(100, 15);

                NormalModeCh2Cp2HGroupBox.Controls.Add(NormalModeCh2Cp2HThreshold_TitleLabel);
                NormalModeCh2Cp2HGroupBox.Controls.Add(NormalModeCh2Cp2HThreshold_UnitLabel);
                NormalModeCh2Cp2HGroupBox.Controls.Add(NormalModeCh2Cp2HThresholdTextBox);
                NormalModeCh2Cp2HGroupBox.Controls.Add(NormalModeCh2Cp2HHys_TitleLabel);
                NormalModeCh2Cp2HGroupBox.Controls.Add(NormalModeCh2Cp2HHys_UnitLabel);
                NormalModeCh2Cp2HGroupBox.Controls.Add(NormalModeCh2Cp2HHysTextBox);

                NormalModeCh2Cp2LGroupBox.Controls.Add(NormalModeCh2Cp2LThreshold_TitleLabel);
                NormalModeCh2Cp2LGroupBox.Controls.Add(NormalModeCh2Cp2LThreshold_UnitLabel);
                NormalModeCh2Cp2LGroupBox.Controls.Add(NormalModeCh2Cp2LThresholdTextBox);
                NormalModeCh2Cp2LGroupBox.Controls.Add(NormalModeCh2Cp2LHys_TitleLabel);
                NormalModeCh2Cp2LGroupBox.Controls.Add(NormalModeCh2Cp2LHys_UnitLabel);
                NormalModeCh2Cp2LGroupBox.Controls.Add(NormalModeCh2Cp2LHysTextBox);


                //簡易モード
                EasyModeCh1GroupBox.Name = "EasyModeCh1GroupBox";
                EasyModeCh1GroupBox.Size = new System.Drawing.Size(560, 180);
                EasyModeCh1GroupBox.Location = new System.Drawing.Point(10, 140);
                EasyModeCh1GroupBox.Visible = false;

                EasyModeCh2GroupBox.Name = "EasyModeCh2GroupBox";
                EasyModeCh2GroupBox.Size = new System.Drawing.Size(560, 180);
                EasyModeCh2GroupBox.Location = new System.Drawing.Point(10, 321);
                EasyModeCh2GroupBox.Visible = false;

                EasyModeCh1Threshold_RangeLabel.Name = "EasyModeCh1Threshold_RangeLabel";
                EasyModeCh1Threshold_RangeLabel.Size = new System.Drawing.Size(120, 15);
                EasyModeCh1Threshold_RangeLabel.Location = new System.Drawing.Point(420, 30);

                EasyModeCh1Hys_RangeLabel.Name = "EasyModeCh1Hys_RangeLabel";
                EasyModeCh1Hys_RangeLabel.Size = new System.Drawing.Size(120, 15);
                EasyModeCh1Hys_RangeLabel.Location = new System.Drawing.Point(420, 55);

                EasyModeCh1GroupBox.Controls.Add(EasyModeCh1Threshold_RangeLabel);
                EasyModeCh1GroupBox.Controls.Add(EasyModeCh1Hys_RangeLabel);

                EasyModeCh1Cp1GroupBox.Name = "EasyModeCh1Cp1GroupBox";
                EasyModeCh1Cp1GroupBox.Size = new System.Drawing.Size(200, 160);
                EasyModeCh1Cp1GroupBox.Location = new System.Drawing.Point(10, 15);
                EasyModeCh1GroupBox.Controls.Add(EasyModeCh1Cp1GroupBox);

                EasyModeCh1Cp1Threshold_TitleLabel.Name = "EasyModeCh1Cp1Threshold_TitleLabel";
                EasyModeCh1Cp1Threshold_TitleLabel.Size = new System.Drawing.Size(90, 15);
                EasyModeCh1Cp1Threshold_TitleLabel.Location = new System.Drawing.Point(10, 15);
                EasyModeCh1Cp1Threshold_TitleLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;

                EasyModeCh1Cp1Threshold_UnitLabel.Name = "EasyModeCh1Cp1Threshold_UnitLabel";
                EasyModeCh1Cp1Threshold_UnitLabel.Size = new System.Drawing.Size(15, 15);
                EasyModeCh1Cp1Threshold_UnitLabel.Location = new System.Drawing.Point(150, 15);

                EasyModeCh1Cp1ThresholdTextBox.Name = "EasyModeCh1Cp1ThresholdTextBox";
                EasyModeCh1Cp1ThresholdTextBox.Size = new System.Drawing.Size(50, 20);
                EasyModeCh1Cp1ThresholdTextBox.Location = new System.Drawing.Point(100, 15);
                EasyModeCh1Cp1ThresholdTextBox.TextChanged += new EventHandler(EasyModeCh1Cp1ThresholdTextBox_TextChanged);

                EasyModeCh1Cp1Hys_TitleLabel.Name = "EasyModeCh1Cp1Hys_TitleLabel";
                EasyModeCh1Cp1Hys_TitleLabel.Size = new System.Drawing.Size(90, 15);
                EasyModeCh1Cp1Hys_TitleLabel.Location = new System.Drawing.Point(10, 40);
                EasyModeCh1Cp1Hys_TitleLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;

                EasyModeCh1Cp1Hys_UnitLabel.Name = "EasyModeCh1Cp1Hys_UnitLabel";
                EasyModeCh1Cp1Hys_UnitLabel.Size = new System.Drawing.Size(15, 15);
                EasyModeCh1Cp1Hys_UnitLabel.Location = new System.Drawing.Point(150, 40);

                EasyModeCh1Cp1HysTextBox.Name = "EasyModeCh1Cp1HysTextBox";
                EasyModeCh1Cp1HysTextBox.Size = new System.Drawing.Size(50, 20);
                EasyModeCh1Cp1HysTextBox.Location = new System.Drawing.Point(100, 40);
                EasyModeCh1Cp1HysTextBox.TextChanged += new EventHandler(EasyModeCh1Cp1HysTextBox_TextChanged);

                EasyModeCh1Cp1GroupBox.Controls.Add(EasyModeCh1Cp1Threshold_TitleLabel);
                EasyModeCh1Cp1GroupBox.Controls.Add(EasyModeCh1Cp1Threshold_UnitLabel);
                EasyModeCh1Cp1GroupBox.Controls.Add(EasyModeCh1Cp1ThresholdTextBox);
                EasyModeCh1Cp1GroupBox.Controls.Add(EasyModeCh1Cp1Hys_TitleLabel);
                EasyModeCh1Cp1GroupBox.Controls.Add(EasyModeCh1Cp1Hys_UnitLabel);
                EasyModeCh1Cp1GroupBox.Controls.Add(EasyModeCh1Cp1HysTextBox);

                EasyModeCh1Cp2GroupBox.Name = "EasyModeCh1Cp2GroupBox";
                EasyModeCh1Cp2GroupBox.Size = new System.Drawing.Size(200, 160);
                EasyModeCh1Cp2GroupBox.Location = new System.Drawing.Point(220, 15);
                EasyModeCh1GroupBox.Controls.Add(EasyModeCh1Cp2GroupBox);

                EasyModeCh1Cp2Threshold_TitleLabel.Name = "EasyModeCh1Cp2Threshold_TitleLabel";
                EasyModeCh1Cp2Threshold_TitleLabel.Size = new System.Drawing.Size(90, 15);
                EasyModeCh1Cp2Threshold_TitleLabel.Location = new System.Drawing.Point(10, 15);
                EasyModeCh1Cp2Threshold_TitleLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;

                EasyModeCh1Cp2Threshold_UnitLabel.Name = "EasyModeCh1Cp2Threshold_UnitLabel";
                EasyModeCh1Cp2Threshold_UnitLabel.Size = new System.Drawing.Size(15, 15);
                EasyModeCh1Cp2Threshold_UnitLabel.Location = new System.Drawing.Point(150, 15);

                EasyModeCh1Cp2ThresholdTextBox.Name = "EasyModeCh1Cp2ThresholdTextBox";
                EasyModeCh1Cp2ThresholdTextBox.Size = new System.Drawing.Size(50, 20);
                EasyModeCh1Cp2ThresholdTextBox.Location = new System.Drawing.Point(100, 15);
                EasyModeCh1Cp2ThresholdTextBox.Enabled = false;

                EasyModeCh1Cp2Hys_TitleLabel.Name = "EasyModeCh1Cp2Hys_TitleLabel";
                EasyModeCh1Cp2Hys_TitleLabel.Size = new System.Drawing.Size(90, 15);
                EasyModeCh1Cp2Hys_TitleLabel.Location = new System.Drawing.Point(10, 40);
                EasyModeCh1Cp2Hys_TitleLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;

                EasyModeCh1Cp2Hys_UnitLabel.Name = "EasyModeCh1Cp2Hys_UnitLabel";
                EasyModeCh1Cp2Hys_UnitLabel.Size = new System.Drawing.Size(15, 15);
                EasyModeCh1Cp2Hys_UnitLabel.Location = new System.Drawing.Point(150, 40);

                EasyModeCh1Cp2HysTextBox.Name = "EasyModeCh1Cp2HysTextBox";
                EasyModeCh1Cp2HysTextBox.Size = new System.Drawing.Size(50, 20);
                EasyModeCh1Cp2HysTextBox.Location = new System.Drawing.Point(100, 40);
                EasyModeCh1Cp2HysTextBox.Enabled = false;

                EasyModeCh1Cp2GroupBox.Controls.Add(EasyModeCh1Cp2Threshold_TitleLabel);
                EasyModeCh1Cp2GroupBox.Controls.Add(EasyModeCh1Cp2Threshold_UnitLabel);
                EasyModeCh1Cp2GroupBox.Controls.Add(EasyModeCh1Cp2ThresholdTextBox);
                EasyModeCh1Cp2GroupBox.Controls.Add(EasyModeCh1Cp2Hys_TitleLabel);
                EasyModeCh1Cp2GroupBox.Controls.Add(EasyModeCh1Cp2Hys_UnitLabel);
                EasyModeCh1Cp2GroupBox.Controls.Add(EasyModeCh1Cp2HysTextBox);

                EasyModeCh2Threshold_RangeLabel.Name = "EasyModeCh1Threshold_RangeLabel";
                EasyModeCh2Threshold_RangeLabel.Size = new System.Drawing.Size(120, 15);
                EasyModeCh2Threshold_RangeLabel.Location = new System.Drawing.Point(420, 30);

                EasyModeCh2Hys_RangeLabel.Name = "EasyModeCh1Hys_RangeLabel";
                EasyModeCh2Hys_RangeLabel.Size = new System.Drawing.Size(120, 15);
                EasyModeCh2Hys_RangeLabel.Location = new System.Drawing.Point(420, 55);

                EasyModeCh2GroupBox.Controls.Add(EasyModeCh2Threshold_RangeLabel);
                EasyModeCh2GroupBox.Controls.Add(EasyModeCh2Hys_RangeLabel);

                EasyModeCh2Cp1GroupBox.Name = "EasyModeCh2Cp1GroupBox";
                EasyModeCh2Cp1GroupBox.Size = new System.Drawing.Size(200, 160);
                EasyModeCh2Cp1GroupBox.Location = new System.Drawing.Point(10, 15);
                EasyModeCh2GroupBox.Controls.Add(EasyModeCh2Cp1GroupBox);

                EasyModeCh2Cp1Threshold_TitleLabel.Name = "EasyModeCh2Cp1Threshold_TitleLabel";
                EasyModeCh2Cp1Threshold_TitleLabel.Size = new System.Drawing.Size(90, 15);
                EasyModeCh2Cp1Threshold_TitleLabel.Location = new System.Drawing.Point(10, 15);
                EasyModeCh2Cp1Threshold_TitleLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;

                EasyModeCh2Cp1Threshold_UnitLabel.Name = "EasyModeCh2Cp1Threshold_UnitLabel";
                EasyModeCh2Cp1Threshold_UnitLabel.Size = new System.Drawing.Size(15, 15);
                EasyModeCh2Cp1Threshold_UnitLabel.Location = new System.Drawing.Point(150, 15);

                EasyModeCh2Cp1ThresholdTextBox.Name = "EasyModeCh2Cp1ThresholdTextBox";
                EasyModeCh2Cp1ThresholdTextBox.Size = new System.Drawing.Size(50, 20);
                EasyModeCh2Cp1ThresholdTextBox.Location = new System.Drawing.Point(100, 15);
                EasyModeCh2Cp1ThresholdTextBox.TextChanged += new EventHandler(EasyModeCh2Cp1ThresholdTextBox_TextChanged);

                EasyModeCh2Cp1Hys_TitleLabel.Name = "EasyModeCh2Cp1Hys_TitleLabel";
                EasyModeCh2Cp1Hys_TitleLabel.Size = new System.Drawing.Size(90, 15);
                EasyModeCh2Cp1Hys_TitleLabel.Location = new System.Drawing.Point(10, 40);
                EasyModeCh2Cp1Hys_TitleLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;

                EasyModeCh2Cp1Hys_UnitLabel.Name = "EasyModeCh2Cp1Hys_UnitLabel";
                EasyModeCh2Cp1Hys_UnitLabel.Size = new System.Drawing.Size(15, 15);
                EasyModeCh2Cp1Hys_UnitLabel.Location = new System.Drawing.Point(150, 40);

                EasyModeCh2Cp1HysTextBox.Name = "EasyModeCh2Cp1HysTextBox";
                EasyModeCh2Cp1HysTextBox.Size = new System.Drawing.Size(50, 20);
                EasyModeCh2Cp1HysTextBox.Location = new System.Drawing.Point(100, 40);
                EasyModeCh2Cp1HysTextBox.TextChanged += new EventHandler(EasyModeCh2Cp1HysTextBox_TextChanged);

                EasyModeCh2Cp1GroupBox.Controls.Add(EasyModeCh2Cp1Threshold_TitleLabel);
                EasyModeCh2Cp1GroupBox.Controls.Add(EasyModeCh2Cp1Threshold_UnitLabel);
                EasyModeCh2Cp1GroupBox.Controls.Add(EasyModeCh2Cp1ThresholdTextBox);
                EasyModeCh2Cp1GroupBox.Controls.Add(EasyModeCh2Cp1Hys_TitleLabel);
                EasyModeCh2Cp1GroupBox.Controls.Add(EasyModeCh2Cp1Hys_UnitLabel);
                EasyModeCh2Cp1GroupBox.Controls.Add(EasyModeCh2Cp1HysTextBox);

                EasyModeCh2Cp2GroupBox.Name = "EasyModeCh2Cp2GroupBox";
                EasyModeCh2Cp2GroupBox.Size = new System.Drawing.Size(200, 160);
                EasyModeCh2Cp2GroupBox.Location = new System.Drawing.Point(220, 15);
                EasyModeCh2GroupBox.Controls.Add(EasyModeCh2Cp2GroupBox);

                EasyModeCh2Cp2Threshold_TitleLabel.Name = "EasyModeCh2Cp2Threshold_TitleLabel";
                EasyModeCh2Cp2Threshold_TitleLabel.Size = new System.Drawing.Size(90, 15);
                EasyModeCh2Cp2Threshold_TitleLabel.Location = new System.Drawing.Point(10, 15);
                EasyModeCh2Cp2Threshold_TitleLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;

                EasyModeCh2Cp2Threshold_UnitLabel.Name = "EasyModeCh2Cp2Threshold_UnitLabel";
                EasyModeCh2Cp2Threshold_UnitLabel.Size = new System.Drawing.Size(15, 15);
                EasyModeCh2Cp2Threshold_UnitLabel.Location = new System.Drawing.Point(150, 15);

                EasyModeCh2Cp2ThresholdTextBox.Name = "EasyModeCh2Cp2ThresholdTextBox";
                EasyModeCh2Cp2ThresholdTextBox.Size = new System.Drawing.Size(50, 20);
                EasyModeCh2Cp2ThresholdTextBox.Location = new System.Drawing.Point(100, 15);
                EasyModeCh2Cp2ThresholdTextBox.Enabled = false;

                EasyModeCh2Cp2Hys_TitleLabel.Name = "EasyModeCh2Cp2Hys_TitleLabel";
                EasyModeCh2Cp2Hys_TitleLabel.Size = new System.Drawing.Size(90, 15);
                EasyModeCh2Cp2Hys_TitleLabel.Location = new System.Drawing.Point(10, 40);
                EasyModeCh2Cp2Hys_TitleLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;

                EasyModeCh2Cp2Hys_UnitLabel.Name = "EasyModeCh2Cp2Hys_UnitLabel";
                EasyModeCh2Cp2Hys_UnitLabel.Size = new System.Drawing.Size(15, 15);
                EasyModeCh2Cp2Hys_UnitLabel.Location = new System.Drawing.Point(150, 40);

                EasyModeCh2Cp2HysTextBox.Name = "EasyModeCh2Cp2HysTextBox";
                EasyModeCh2Cp2HysTextBox.Size = new System.Drawing.Size(50, 20);
                EasyModeCh2Cp2HysTextBox.Location = new System.Drawing.Point(100, 40);
                EasyModeCh2Cp2HysTextBox.Enabled = false;

                EasyModeCh2Cp2GroupBox.Controls.Add(EasyModeCh2Cp2Threshold_TitleLabel);
                EasyModeCh2Cp2GroupBox.Controls.Add(EasyModeCh2Cp2Threshold_UnitLabel);
                EasyModeCh2Cp2GroupBox.Controls.Add(EasyModeCh2Cp2ThresholdTextBox);
                EasyModeCh2Cp2GroupBox.Controls.Add(EasyModeCh2Cp2Hys_TitleLabel);
                EasyModeCh2Cp2GroupBox.Controls.Add(EasyModeCh2Cp2Hys_UnitLabel);
                EasyModeCh2Cp2GroupBox.Controls.Add(EasyModeCh2Cp2HysTextBox);


                tabPage[0].Controls.Add(tabControl2);

                JudgementParameterTotalGroupBox.Controls.Add(ParameterSendButton);
                JudgementParameterTotalGroupBox.Controls.Add(ParameterReceiveButton);
                JudgementParameterTotalGroupBox.Controls.Add(ParameterInitButton);
                JudgementParameterTotalGroupBox.Controls.Add(ParameterConnectingComboBox);
                JudgementParameterTotalGroupBox.Controls.Add(ParameterConnectingLabel);
                JudgementParameterTotalGroupBox.Controls.Add(ParameterModeDescriptionLabel);
                JudgementParameterTotalGroupBox.Controls.Add(ParameterCh1Cp1Label);
                JudgementParameterTotalGroupBox.Controls.Add(ParameterCh1Cp2Label);
                JudgementParameterTotalGroupBox.Controls.Add(ParameterCh2Cp1Label);
                JudgementParameterTotalGroupBox.Controls.Add(ParameterCh2Cp2Label);
                JudgementParameterTotalGroupBox.Controls.Add(ParameterCh1Cp1ComboBox);
                JudgementParameterTotalGroupBox.Controls.Add(ParameterCh1Cp2ComboBox);
                JudgementParameterTotalGroupBox.Controls.Add(ParameterCh2Cp1ComboBox);
                JudgementParameterTotalGroupBox.Controls.Add(ParameterCh2Cp2ComboBox);
                JudgementParameterTotalGroupBox.Controls.Add(NormalModeCh1GroupBox);
                JudgementParameterTotalGroupBox.Controls.Add(NormalModeCh2GroupBox);
                JudgementParameterTotalGroupBox.Controls.Add(EasyModeCh1GroupBox);
                JudgementParameterTotalGroupBox.Controls.Add(EasyModeCh2GroupBox);

                tabPage2[0].Controls.Add(JudgementParameterTotalGroupBox);
            }
            #endregion

            #region[モニタ定格設定表示]
            //
            //モニタ定格設定グループ

            i = 1;
            point_x = 0;

            Monitor2ParameterSendButton.Text = TextLabelLanguage[9, set_language];
            Monitor2ParameterSendButton.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
            Monitor2ParameterReceiveButton.Text = TextLabelLanguage[10, set_language];
            Monitor2ParameterReceiveButton.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
            Monitor2ParameterInitButton.Text = TextLabelLanguage[11, set_language];
            Monitor2ParameterInitButton.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);

            if (first_display == true)
            {
                Monitor2ParameterSendButton.Name = "Monitor2ParameterSendButton";
                Monitor2ParameterSendButton.Size = new System.Drawing.Size(150, 30);
                Monitor2ParameterSendButton.Location = new System.Drawing.Point(40, 460);
                Monitor2ParameterSendButton.BackColor = System.Drawing.Color.LightGray;
                Monitor2ParameterSendButton.Enabled = false;
                Monitor2ParameterSendButton.Click += new System.EventHandler(this.Monitor2ParameterSendButton_Click);

                Monitor2ParameterReceiveButton.Name = "Monitor2ParameterSendButton";
                Monitor2ParameterReceiveButton.Size = new System.Drawing.Size(150, 30);
                Monitor2ParameterReceiveButton.Location = new System.Drawing.Point(220, 460);
                Monitor2ParameterReceiveButton.BackColor = System.Drawing.Color.LightGray;
                Monitor2ParameterReceiveButton.Enabled = false;
                Monitor2ParameterReceiveButton.Click += new System.EventHandler(this.Monitor2ParameterReceiveButton_Click);

                Monitor2ParameterInitButton.Name = "Monitor2ParameterSendButton";
                Monitor2ParameterInitButton.Size = new System.Drawing.Size(150, 30);
                Monitor2ParameterInitButton.Location = new System.Drawing.Point(400, 460);
                Monitor2ParameterInitButton.BackColor = System.Drawing.Color.LightGray;
                Monitor2ParameterInitButton.Enabled = false;
                Monitor2ParameterInitButton.Click += new System.EventHandler(this.Monitor2ParameterInitButton_Click);

                tabPage2[1].Controls.Add(Monitor2ParameterSendButton);
                tabPage2[1].Controls.Add(Monitor2ParameterReceiveButton);
                tabPage2[1].Controls.Add(Monitor2ParameterInitButton);
            }

            Monitor2Parameter_Label.Text = TextLabelLanguage[158, set_language];
            Monitor2Parameter_Label.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 12, System.Drawing.FontStyle.Bold);
            if (first_display == true)
            {
                Monitor2Parameter_Label.Name = "Monitor2Parameter_Label";
                Monitor2Parameter_Label.Location = new System.Drawing.Point(200, 10);
                tabPage2[1].Controls.Add(Monitor2Parameter_Label);
            }


            for (ii = 0; ii < number_of_parameter; ii++)
            {
                switch (set_language)
                {
                    case 0://Eng
                        Monitor2Parameter_GroupBox[ii].Text = parameter.monitor_up_information[ii].toolTipText_Eng;
                        Monitor2Parameter_Name[ii].Text = parameter.monitor_up_information[ii].toolTipText_Eng;
                        Monitor2Parameter_Unit[ii].Text = parameter.monitor_up_information[ii].units_Eng;
                        Monitor2Parameter_Range[ii].Text = System.Convert.ToString(parameter.monitor_up_information[ii].multi_Eng);
                        break;
                    case 1://Jp
                        Monitor2Parameter_GroupBox[ii].Text = parameter.monitor_up_information[ii].toolTipText_Jp;
                        Monitor2Parameter_Name[ii].Text = parameter.monitor_up_information[ii].toolTipText_Jp;
                        Monitor2Parameter_Unit[ii].Text = parameter.monitor_up_information[ii].units_Jp;
                        Monitor2Parameter_Range[ii].Text = System.Convert.ToString(parameter.monitor_up_information[ii].multi_Jp);
                        break;
                    case 2://Ch
                        Monitor2Parameter_GroupBox[ii].Text = parameter.monitor_up_information[ii].toolTipText_Ch;
                        Monitor2Parameter_Name[ii].Text = parameter.monitor_up_information[ii].toolTipText_Ch;
                        Monitor2Parameter_Unit[ii].Text = parameter.monitor_up_information[ii].units_Ch;
                        Monitor2Parameter_Range[ii].Text = System.Convert.ToString(parameter.monitor_up_information[ii].multi_Ch);
                        break;
                    default:
                        Monitor2Parameter_GroupBox[ii].Text = parameter.monitor_up_information[ii].toolTipText_Eng;
                        Monitor2Parameter_Name[ii].Text = parameter.monitor_up_information[ii].toolTipText_Eng;
                        Monitor2Parameter_Unit[ii].Text = parameter.monitor_up_information[ii].units_Eng;
                        break;
                }

                Monitor2Parameter_No[ii].Text = System.Convert.ToString(parameter.monitor_up_information[ii].prmno);
                Monitor2Parameter_Data[ii].Text = System.Convert.ToString(parameter.monitor_up_information[ii].initial_value);
                Monitor2Parameter_Init[ii].Text = open_parentheses + System.Convert.ToString(parameter.monitor_up_information[ii].initial_value) + close_parentheses;
                Monitor2Parameter_No[ii].Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
                Monitor2Parameter_GroupBox[ii].Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
                Monitor2Parameter_Name[ii].Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
                Monitor2Parameter_Data[ii].Font = new System.Drawing.Font(numeric_data_font, 9, System.Drawing.FontStyle.Regular);
                Monitor2Parameter_Init[ii].Font = new System.Drawing.Font(numeric_data_font, 8, System.Drawing.FontStyle.Regular);
                Monitor2Parameter_Unit[ii].Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
                Monitor2Parameter_InputUnit[ii].Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
                Monitor2Parameter_Range[ii].Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

                Monitor2ParameterSendButton.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
                Monitor2ParameterReceiveButton.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
                Monitor2ParameterInitButton.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);

                if (first_display == true)
                {

                    Monitor2Parameter_No[ii].Name = "Monitor2Parameter_No" + ii;
                    Monitor2Parameter_No[ii].Size = new System.Drawing.Size(30, 20);
                    Monitor2Parameter_GroupBox[ii].Name = "Monitor2Parameter_GroupBox" + ii;
                    Monitor2Parameter_GroupBox[ii].Size = new System.Drawing.Size(450, 75);
                    Monitor2Parameter_GroupBox[ii].Visible = false;

                    Monitor2Parameter_Name[ii].Name = "Monitor2Parameter_Name" + ii;
                    Monitor2Parameter_Name[ii].Size = new System.Drawing.Size(200, 20);
                    Monitor2Parameter_Data[ii].Name = "Monitor2Parameter_Data" + ii;
                    Monitor2Parameter_Data[ii].Size = new System.Drawing.Size(50, 20);
                    Monitor2Parameter_Data[ii].TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                    Monitor2Parameter_Data[ii].TabIndex = ii;
                    Monitor2Parameter_Data[ii].KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Parameter_Data_KeyPress);
                    Monitor2Parameter_Data[ii].TextChanged += new System.EventHandler(this.Parameter_Data_TextChanged);
                    Monitor2Parameter_Init[ii].Name = "Monitor2Parameter_Init" + ii;
                    Monitor2Parameter_Init[ii].Size = new System.Drawing.Size(35, 20);
                    Monitor2Parameter_Unit[ii].Name = "Monitor2Parameter_Unit" + ii;
                    Monitor2Parameter_Unit[ii].Size = new System.Drawing.Size(50, 20);
                    Monitor2Parameter_InputUnit[ii].Name = "Monitor2Parameter_InputUnit" + ii;
                    Monitor2Parameter_InputUnit[ii].Size = new System.Drawing.Size(100, 20);
                    Monitor2Parameter_Range[ii].Name = "Monitor2Parameter_Range" + ii;
                    Monitor2Parameter_Range[ii].Size = new System.Drawing.Size(500, 20);


                    if (parameter.monitor_up_information[ii].selectdisplayenable == true)
                    {
                        Monitor2Parameter_GroupBox[ii].Location = new System.Drawing.Point(60 + point_x, -40 + i * 80);
                        Monitor2Parameter_Data[ii].Location = new System.Drawing.Point(50, 25);
                        Monitor2Parameter_Unit[ii].Location = new System.Drawing.Point(100, 30);
                        Monitor2Parameter_InputUnit[ii].Location = new System.Drawing.Point(150, 30);
                        Monitor2Parameter_Init[ii].Location = new System.Drawing.Point(3, 50);
                        Monitor2Parameter_Range[ii].Location = new System.Drawing.Point(38, 50);

                        Monitor2Parameter_GroupBox[ii].BackColor = System.Drawing.Color.LightCyan;
                        Monitor2Parameter_GroupBox[ii].Visible = true;
                        tabPage2[1].Controls.Add(Monitor2Parameter_GroupBox[ii]);
                        Monitor2Parameter_GroupBox[ii].Controls.Add(Monitor2Parameter_Data[ii]);
                        Monitor2Parameter_GroupBox[ii].Controls.Add(Monitor2Parameter_Init[ii]);
                        Monitor2Parameter_GroupBox[ii].Controls.Add(Monitor2Parameter_Unit[ii]);
                        Monitor2Parameter_GroupBox[ii].Controls.Add(Monitor2Parameter_InputUnit[ii]);
                        Monitor2Parameter_GroupBox[ii].Controls.Add(Monitor2Parameter_Range[ii]);

                        i++;
                        if (i == 6)
                        {
                            point_x += 285;
                            i = 1;
                        }
                    }
                }
            }
            #endregion

            #region[共通センサ設定表示（初期定格設定 センサ1）]

            i = 1;
            point_x = 0;

            OtherCh1ParameterSendButton.Text = TextLabelLanguage[9, set_language];
            OtherCh1ParameterSendButton.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
            OtherCh1ParameterReceiveButton.Text = TextLabelLanguage[10, set_language];
            OtherCh1ParameterReceiveButton.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
            OtherCh1ParameterInitButton.Text = TextLabelLanguage[11, set_language];
            OtherCh1ParameterInitButton.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
            OtherCh1ZeroCalibrationButton.Text = TextLabelLanguage[182, set_language];
            OtherCh1ZeroCalibrationButton.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);
            OtherCh1ZeroInputLabel.Text = TextLabelLanguage[183, set_language];
            OtherCh1ZeroInputLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            if (first_display == true)
            {
                OtherCh1ParameterSendButton.Name = "OtherCh1ParameterSendButton";
                OtherCh1ParameterSendButton.Size = new System.Drawing.Size(150, 30);
                OtherCh1ParameterSendButton.Location = new System.Drawing.Point(65, 360);
                OtherCh1ParameterSendButton.BackColor = System.Drawing.Color.LightGray;
                OtherCh1ParameterSendButton.Enabled = false;
                OtherCh1ParameterSendButton.Click += new System.EventHandler(this.OtherCh1ParameterSendButton_Click);

                OtherCh1ParameterReceiveButton.Name = "OtherCh1ParameterSendButton";
                OtherCh1ParameterReceiveButton.Size = new System.Drawing.Size(150, 30);
                OtherCh1ParameterReceiveButton.Location = new System.Drawing.Point(65, 400);
                OtherCh1ParameterReceiveButton.BackColor = System.Drawing.Color.LightGray;
                OtherCh1ParameterReceiveButton.Enabled = false;
                OtherCh1ParameterReceiveButton.Click += new System.EventHandler(this.OtherCh1ParameterReceiveButton_Click);

                OtherCh1ParameterInitButton.Name = "OtherCh1ParameterSendButton";
                OtherCh1ParameterInitButton.Size = new System.Drawing.Size(150, 30);
                OtherCh1ParameterInitButton.Location = new System.Drawing.Point(65, 440);
                OtherCh1ParameterInitButton.BackColor = System.Drawing.Color.LightGray;
                OtherCh1ParameterInitButton.Enabled = false;
                OtherCh1ParameterInitButton.Click += new System.EventHandler(this.OtherCh1ParameterInitButton_Click);

                OtherCh1ZeroCalibrationButton.Name = "OtherCh1ZeroCalibrationButton";
                OtherCh1ZeroCalibrationButton.Size = new System.Drawing.Size(150, 30);
                OtherCh1ZeroCalibrationButton.Location = new System.Drawing.Point(65, 480);
                OtherCh1ZeroCalibrationButton.BackColor = System.Drawing.Color.LightGray;
                OtherCh1ZeroCalibrationButton.Enabled = false;
                OtherCh1ZeroCalibrationButton.Click += new System.EventHandler(this.OtherCh1ZeroCalibrationButton_Click);

                OtherCh1ZeroInputLabel.Name = "OtherCh1ZeroInputLabel";
                OtherCh1ZeroInputLabel.AutoSize = true;
                OtherCh1ZeroInputLabel.Location = new System.Drawing.Point(220, 470);

                tabPage2[2].Controls.Add(OtherCh1ParameterSendButton);
                tabPage2[2].Controls.Add(OtherCh1ParameterReceiveButton);
                tabPage2[2].Controls.Add(OtherCh1ParameterInitButton);
                tabPage2[2].Controls.Add(OtherCh1ZeroCalibrationButton);
                tabPage2[2].Controls.Add(OtherCh1ZeroInputLabel);
            }

            OtherCh1Parameter_Label.Text = TextLabelLanguage[156, set_language];
            OtherCh1Parameter_Label.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 12, System.Drawing.FontStyle.Bold);
            if (first_display == true)
            {
                OtherCh1Parameter_Label.Name = "OtherCh1Parameter_Label";
                OtherCh1Parameter_Label.Location = new System.Drawing.Point(95, 10);
                tabPage2[2].Controls.Add(OtherCh1Parameter_Label);
            }

            for (ii = 0; ii < number_of_parameter; ii++)
            {
                switch (set_language)
                {
                    case 0://Eng
                        OtherCh1Parameter_GroupBox[ii].Text = parameter.information[ii].toolTipText_Eng;
                        OtherCh1Parameter_Name[ii].Text = parameter.information[ii].toolTipText_Eng;
                        OtherCh1Parameter_Unit[ii].Text = parameter.information[ii].units_Eng;
                        if (parameter.information[ii].multiple_selection == true)
                        {
                            OtherCh1Parameter_Range[ii].Text = System.Convert.ToString(parameter.information[ii].multi_Eng);
                        }
                        else
                        {
                            OtherCh1Parameter_Range[ii].Text = System.Convert.ToString(parameter.information[ii].minimum_value) + " - " + System.Convert.ToString(parameter.information[ii].maximum_value);
                        }
                        break;
                    case 1://Jp
                        OtherCh1Parameter_GroupBox[ii].Text = parameter.information[ii].toolTipText_Jp;
                        OtherCh1Parameter_Name[ii].Text = parameter.information[ii].toolTipText_Jp;
                        OtherCh1Parameter_Unit[ii].Text = parameter.information[ii].units_Jp;
                        if (parameter.information[ii].multiple_selection == true)
                        {
                            OtherCh1Parameter_Range[ii].Text = System.Convert.ToString(parameter.information[ii].multi_Jp);
                        }
                        else
                        {
                            OtherCh1Parameter_Range[ii].Text = System.Convert.ToString(parameter.information[ii].minimum_value) + " - " + System.Convert.ToString(parameter.information[ii].maximum_value);
                        }
                        break;
                    case 2://Ch
                        OtherCh1Parameter_GroupBox[ii].Text = parameter.information[ii].toolTipText_Ch;
                        OtherCh1Parameter_Name[ii].Text = parameter.information[ii].toolTipText_Ch;
                        OtherCh1Parameter_Unit[ii].Text = parameter.information[ii].units_Ch;
                        if (parameter.information[ii].multiple_selection == true)
                        {
                            OtherCh1Parameter_Range[ii].Text = System.Convert.ToString(parameter.information[ii].multi_Ch);
                        }
                        else
                        {
                            OtherCh1Parameter_Range[ii].Text = System.Convert.ToString(parameter.information[ii].minimum_value) + " - " + System.Convert.ToString(parameter.information[ii].maximum_value);
                        }
                        break;
                    default:
                        OtherCh1Parameter_GroupBox[ii].Text = parameter.information[ii].toolTipText_Eng;
                        OtherCh1Parameter_Name[ii].Text = parameter.information[ii].toolTipText_Eng;
                        OtherCh1Parameter_Unit[ii].Text = parameter.information[ii].units_Eng;
                        break;
                }

                OtherCh1Parameter_No[ii].Text = System.Convert.ToString(parameter.information[ii].prmno);
                OtherCh1Parameter_Data[ii].Text = System.Convert.ToString(parameter.information[ii].initial_value);
                OtherCh1Parameter_Init[ii].Text = open_parentheses + System.Convert.ToString(parameter.information[ii].initial_value) + close_parentheses;
                if (parameter.information[ii].multiple_selection == false)
                {
                    OtherCh1Parameter_InputUnit[ii].Text = "[" + message + ": " + System.Convert.ToString(parameter.information[ii].input_unit) + "]";
                }
                OtherCh1Parameter_No[ii].Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
                OtherCh1Parameter_GroupBox[ii].Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
                OtherCh1Parameter_Name[ii].Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
                OtherCh1Parameter_Data[ii].Font = new System.Drawing.Font(numeric_data_font, 9, System.Drawing.FontStyle.Regular);
                OtherCh1Parameter_Init[ii].Font = new System.Drawing.Font(numeric_data_font, 8, System.Drawing.FontStyle.Regular);
                OtherCh1Parameter_Unit[ii].Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
                OtherCh1Parameter_InputUnit[ii].Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
                OtherCh1Parameter_Range[ii].Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

                OtherCh1ParameterSendButton.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
                OtherCh1ParameterReceiveButton.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
                OtherCh1ParameterInitButton.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);

                if (first_display == true)
                {
                    OtherCh1Parameter_No[ii].Name = "OtherCh1Parameter_No" + ii;
                    OtherCh1Parameter_No[ii].Size = new System.Drawing.Size(30, 20);
                    OtherCh1Parameter_GroupBox[ii].Name = "OtherCh1Parameter_GroupBox" + ii;
                    OtherCh1Parameter_GroupBox[ii].Size = new System.Drawing.Size(285, 75);
                    OtherCh1Parameter_GroupBox[ii].Visible = false;

                    OtherCh1Parameter_Name[ii].Name = "OtherCh1Parameter_Name" + ii;
                    OtherCh1Parameter_Name[ii].Size = new System.Drawing.Size(200, 20);
                    OtherCh1Parameter_Data[ii].Name = "OtherCh1Parameter_Data" + ii;
                    OtherCh1Parameter_Data[ii].Size = new System.Drawing.Size(50, 20);
                    OtherCh1Parameter_Data[ii].TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                    OtherCh1Parameter_Data[ii].TabIndex = ii;
                    OtherCh1Parameter_Data[ii].KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Parameter_Data_KeyPress);
                    OtherCh1Parameter_Data[ii].TextChanged += new System.EventHandler(this.Parameter_Data_TextChanged);
                    OtherCh1Parameter_Init[ii].Name = "OtherCh1Parameter_Init" + ii;
                    OtherCh1Parameter_Init[ii].Size = new System.Drawing.Size(35, 20);
                    OtherCh1Parameter_Unit[ii].Name = "OtherCh1Parameter_Unit" + ii;
                    OtherCh1Parameter_Unit[ii].Size = new System.Drawing.Size(50, 20);
                    OtherCh1Parameter_InputUnit[ii].Name = "OtherCh1Parameter_InputUnit" + ii;
                    OtherCh1Parameter_InputUnit[ii].Size = new System.Drawing.Size(100, 20);
                    OtherCh1Parameter_Range[ii].Name = "OtherCh1Parameter_Range" + ii;
                    OtherCh1Parameter_Range[ii].Size = new System.Drawing.Size(300, 20);


                    if (parameter.information[ii].selectdisplayenable == true)
                    {
                        OtherCh1Parameter_GroupBox[ii].Location = new System.Drawing.Point(3 + point_x, -40 + i * 80);
                        OtherCh1Parameter_Data[ii].Location = new System.Drawing.Point(50, 25);
                        OtherCh1Parameter_Unit[ii].Location = new System.Drawing.Point(100, 30);
                        OtherCh1Parameter_InputUnit[ii].Location = new System.Drawing.Point(150, 30);
                        OtherCh1Parameter_Init[ii].Location = new System.Drawing.Point(3, 50);
                        OtherCh1Parameter_Range[ii].Location = new System.Drawing.Point(38, 50);

                        OtherCh1Parameter_GroupBox[ii].BackColor = System.Drawing.Color.LightCyan;
                        OtherCh1Parameter_GroupBox[ii].Visible = true;
                        tabPage2[2].Controls.Add(OtherCh1Parameter_GroupBox[ii]);
                        OtherCh1Parameter_GroupBox[ii].Controls.Add(OtherCh1Parameter_Data[ii]);
                        OtherCh1Parameter_GroupBox[ii].Controls.Add(OtherCh1Parameter_Init[ii]);
                        OtherCh1Parameter_GroupBox[ii].Controls.Add(OtherCh1Parameter_Unit[ii]);
                        OtherCh1Parameter_GroupBox[ii].Controls.Add(OtherCh1Parameter_InputUnit[ii]);
                        OtherCh1Parameter_GroupBox[ii].Controls.Add(OtherCh1Parameter_Range[ii]);

                        i++;
                        if (i == 5)//0.1.2.3で終了する（一列4コ）
                        {
                            point_x += 285;
                            i = 1;
                        }
                    }
                }
            }
            #endregion

            #region[共通センサ設定表示（初期定格設定 センサ2）]

            //
            //初期定格設定グループ
            i = 1;
            point_x = 285;

            OtherCh2ParameterSendButton.Text = TextLabelLanguage[9, set_language];
            OtherCh2ParameterSendButton.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
            OtherCh2ParameterReceiveButton.Text = TextLabelLanguage[10, set_language];
            OtherCh2ParameterReceiveButton.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
            OtherCh2ParameterInitButton.Text = TextLabelLanguage[11, set_language];
            OtherCh2ParameterInitButton.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
            OtherCh2ZeroCalibrationButton.Text = TextLabelLanguage[202, set_language];
            OtherCh2ZeroCalibrationButton.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);
            OtherCh2ZeroInputLabel.Text = TextLabelLanguage[203, set_language];
            OtherCh2ZeroInputLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

            if (first_display == true)
            {
                OtherCh2ParameterSendButton.Name = "OtherCh2ParameterSendButton";
                OtherCh2ParameterSendButton.Size = new System.Drawing.Size(150, 30);
                OtherCh2ParameterSendButton.Location = new System.Drawing.Point(350, 360);
                OtherCh2ParameterSendButton.BackColor = System.Drawing.Color.LightGray;
                OtherCh2ParameterSendButton.Enabled = false;
                OtherCh2ParameterSendButton.Click += new System.EventHandler(this.OtherCh2ParameterSendButton_Click);

                OtherCh2ParameterReceiveButton.Name = "OtherCh2ParameterSendButton";
                OtherCh2ParameterReceiveButton.Size = new System.Drawing.Size(150, 30);
                OtherCh2ParameterReceiveButton.Location = new System.Drawing.Point(350, 400);
                OtherCh2ParameterReceiveButton.BackColor = System.Drawing.Color.LightGray;
                OtherCh2ParameterReceiveButton.Enabled = false;
                OtherCh2ParameterReceiveButton.Click += new System.EventHandler(this.OtherCh2ParameterReceiveButton_Click);

                OtherCh2ParameterInitButton.Name = "OtherCh2ParameterSendButton";
                OtherCh2ParameterInitButton.Size = new System.Drawing.Size(150, 30);
                OtherCh2ParameterInitButton.Location = new System.Drawing.Point(350, 440);
                OtherCh2ParameterInitButton.BackColor = System.Drawing.Color.LightGray;
                OtherCh2ParameterInitButton.Enabled = false;
                OtherCh2ParameterInitButton.Click += new System.EventHandler(this.OtherCh2ParameterInitButton_Click);

                OtherCh2ZeroCalibrationButton.Name = "OtherCh2ZeroCalibrationButton";
                OtherCh2ZeroCalibrationButton.Size = new System.Drawing.Size(150, 30);
                OtherCh2ZeroCalibrationButton.Location = new System.Drawing.Point(350, 480);
                OtherCh2ZeroCalibrationButton.BackColor = System.Drawing.Color.LightGray;
                OtherCh2ZeroCalibrationButton.Enabled = false;
                OtherCh2ZeroCalibrationButton.Click += new System.EventHandler(this.OtherCh2ZeroCalibrationButton_Click);

                OtherCh2ZeroInputLabel.Name = "OtherCh2ZeroInputLabel";
                OtherCh2ZeroInputLabel.AutoSize = true;
                OtherCh2ZeroInputLabel.Location = new System.Drawing.Point(505, 470);

                tabPage2[2].Controls.Add(OtherCh2ParameterSendButton);
                tabPage2[2].Controls.Add(OtherCh2ParameterReceiveButton);
                tabPage2[2].Controls.Add(OtherCh2ParameterInitButton);
                tabPage2[2].Controls.Add(OtherCh2ZeroCalibrationButton);
                tabPage2[2].Controls.Add(OtherCh2ZeroInputLabel);
            }
            OtherCh2Parameter_Label.Text = TextLabelLanguage[157, set_language];
            OtherCh2Parameter_Label.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 12, System.Drawing.FontStyle.Bold);
            if (first_display == true)
            {
                OtherCh2Parameter_Label.Name = "OtherCh2Parameter_Label";
                OtherCh2Parameter_Label.Location = new System.Drawing.Point(380, 10);
                tabPage2[2].Controls.Add(OtherCh2Parameter_Label);
            }

            for (ii = 0; ii < number_of_parameter; ii++)
            {
                switch (set_language)
                {
                    case 0://Eng
                        OtherCh2Parameter_GroupBox[ii].Text = parameter.information[ii].toolTipText_Eng;
                        OtherCh2Parameter_Name[ii].Text = parameter.information[ii].toolTipText_Eng;
                        OtherCh2Parameter_Unit[ii].Text = parameter.information[ii].units_Eng;
                        if (parameter.information[ii].multiple_selection == true)
                        {
                            OtherCh2Parameter_Range[ii].Text = System.Convert.ToString(parameter.information[ii].multi_Eng);
                        }
                        else
                        {
                            OtherCh2Parameter_Range[ii].Text = System.Convert.ToString(parameter.information[ii].minimum_value) + " - " + System.Convert.ToString(parameter.information[ii].maximum_value);
                        }
                        break;
                    case 1://Jp
                        OtherCh2Parameter_GroupBox[ii].Text = parameter.information[ii].toolTipText_Jp;
                        OtherCh2Parameter_Name[ii].Text = parameter.information[ii].toolTipText_Jp;
                        OtherCh2Parameter_Unit[ii].Text = parameter.information[ii].units_Jp;
                        if (parameter.information[ii].multiple_selection == true)
                        {
                            OtherCh2Parameter_Range[ii].Text = System.Convert.ToString(parameter.information[ii].multi_Jp);
                        }
                        else
                        {
                            OtherCh2Parameter_Range[ii].Text = System.Convert.ToString(parameter.information[ii].minimum_value) + " - " + System.Convert.ToString(parameter.information[ii].maximum_value);
                        }
                        break;
                    case 2://Ch
                        OtherCh2Parameter_GroupBox[ii].Text = parameter.information[ii].toolTipText_Ch;
                        OtherCh2Parameter_Name[ii].Text = parameter.information[ii].toolTipText_Ch;
                        OtherCh2Parameter_Unit[ii].Text = parameter.information[ii].units_Ch;
                        if (parameter.information[ii].multiple_selection == true)
                        {
                            OtherCh2Parameter_Range[ii].Text = System.Convert.ToString(parameter.information[ii].multi_Ch);
                        }
                        else
                        {
                            OtherCh2Parameter_Range[ii].Text = System.Convert.ToString(parameter.information[ii].minimum_value) + " - " + System.Convert.ToString(parameter.information[ii].maximum_value);
                        }
                        break;
                    default:
                        OtherCh2Parameter_GroupBox[ii].Text = parameter.information[ii].toolTipText_Eng;
                        OtherCh2Parameter_Name[ii].Text = parameter.information[ii].toolTipText_Eng;
                        OtherCh2Parameter_Unit[ii].Text = parameter.information[ii].units_Eng;
                        break;
                }

                OtherCh2Parameter_No[ii].Text = System.Convert.ToString(parameter.information[ii].prmno);
                OtherCh2Parameter_Data[ii].Text = System.Convert.ToString(parameter.information[ii].initial_value);
                OtherCh2Parameter_Init[ii].Text = open_parentheses + System.Convert.ToString(parameter.information[ii].initial_value) + close_parentheses;
                if (parameter.information[ii].multiple_selection == false)
                {
                    OtherCh2Parameter_InputUnit[ii].Text = "[" + message + ": " + System.Convert.ToString(parameter.information[ii].input_unit) + "]";
                }
                OtherCh2Parameter_No[ii].Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
                OtherCh2Parameter_GroupBox[ii].Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
                OtherCh2Parameter_Name[ii].Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
                OtherCh2Parameter_Data[ii].Font = new System.Drawing.Font(numeric_data_font, 9, System.Drawing.FontStyle.Regular);
                OtherCh2Parameter_Init[ii].Font = new System.Drawing.Font(numeric_data_font, 8, System.Drawing.FontStyle.Regular);
                OtherCh2Parameter_Unit[ii].Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
                OtherCh2Parameter_InputUnit[ii].Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
                OtherCh2Parameter_Range[ii].Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 8, System.Drawing.FontStyle.Regular);

                OtherCh2ParameterSendButton.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
                OtherCh2ParameterReceiveButton.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
                OtherCh2ParameterInitButton.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);

                if (first_display == true)
                {
                    OtherCh2Parameter_No[ii].Name = "OtherCh2Parameter_No" + ii;
                    OtherCh2Parameter_No[ii].Size = new System.Drawing.Size(30, 20);
                    OtherCh2Parameter_GroupBox[ii].Name = "OtherCh2Parameter_GroupBox" + ii;
                    OtherCh2Parameter_GroupBox[ii].Size = new System.Drawing.Size(285, 75);
                    OtherCh2Parameter_GroupBox[ii].Visible = false;

                    OtherCh2Parameter_Name[ii].Name = "OtherCh2Parameter_Name" + ii;
                    OtherCh2Parameter_Name[ii].Size = new System.Drawing.Size(200, 20);
                    OtherCh2Parameter_Data[ii].Name = "OtherCh2Parameter_Data" + ii;
                    OtherCh2Parameter_Data[ii].Size = new System.Drawing.Size(50, 20);
                    OtherCh2Parameter_Data[ii].TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                    OtherCh2Parameter_Data[ii].TabIndex = ii;
                    OtherCh2Parameter_Data[ii].KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Parameter_Data_KeyPress);
                    OtherCh2Parameter_Data[ii].TextChanged += new System.EventHandler(this.Parameter_Data_TextChanged);
                    OtherCh2Parameter_Init[ii].Name = "OtherCh2Parameter_Init" + ii;
                    OtherCh2Parameter_Init[ii].Size = new System.Drawing.Size(35, 20);
                    OtherCh2Parameter_Unit[ii].Name = "OtherCh2Parameter_Unit" + ii;
                    OtherCh2Parameter_Unit[ii].Size = new System.Drawing.Size(50, 20);
                    OtherCh2Parameter_InputUnit[ii].Name = "OtherCh2Parameter_InputUnit" + ii;
                    OtherCh2Parameter_InputUnit[ii].Size = new System.Drawing.Size(100, 20);
                    OtherCh2Parameter_Range[ii].Name = "OtherCh2Parameter_Range" + ii;
                    OtherCh2Parameter_Range[ii].Size = new System.Drawing.Size(300, 20);


                    if (parameter.information[ii].selectdisplayenable == true)
                    {
                        OtherCh2Parameter_GroupBox[ii].Location = new System.Drawing.Point(12 + point_x, -40 + i * 80);
                        OtherCh2Parameter_Data[ii].Location = new System.Drawing.Point(50, 25);
                        OtherCh2Parameter_Unit[ii].Location = new System.Drawing.Point(100, 30);
                        OtherCh2Parameter_InputUnit[ii].Location = new System.Drawing.Point(150, 30);
                        OtherCh2Parameter_Init[ii].Location = new System.Drawing.Point(3, 50);
                        OtherCh2Parameter_Range[ii].Location = new System.Drawing.Point(38, 50);

                        OtherCh2Parameter_GroupBox[ii].BackColor = System.Drawing.Color.LightCyan;
                        OtherCh2Parameter_GroupBox[ii].Visible = true;
                        tabPage2[2].Controls.Add(OtherCh2Parameter_GroupBox[ii]);
                        OtherCh2Parameter_GroupBox[ii].Controls.Add(OtherCh2Parameter_Data[ii]);
                        OtherCh2Parameter_GroupBox[ii].Controls.Add(OtherCh2Parameter_Init[ii]);
                        OtherCh2Parameter_GroupBox[ii].Controls.Add(OtherCh2Parameter_Unit[ii]);
                        OtherCh2Parameter_GroupBox[ii].Controls.Add(OtherCh2Parameter_InputUnit[ii]);
                        OtherCh2Parameter_GroupBox[ii].Controls.Add(OtherCh2Parameter_Range[ii]);

                        i++;
                        if (i == 5)//0.1.2.3で終了する（一列4コ）
                        {
                            point_x += 285;
                            i = 1;
                        }
                    }
                    ParameterInitilizeDisplay();
                }
            }
            #endregion

            i = 1;
            point_x = 0;
            #region[センサ電荷電圧表示]
            Bitmap A = new Bitmap(25, 25);
            Bitmap B = new Bitmap(25, 25);
            Bitmap C = new Bitmap(25, 25);
            Bitmap D = new Bitmap(25, 25);
            Bitmap E = new Bitmap(11, 11);
            Bitmap F = new Bitmap(11, 11);
            Bitmap G = new Bitmap(11, 11);
            Bitmap H = new Bitmap(11, 11);
            Bitmap I = new Bitmap(11, 11);
            Bitmap J = new Bitmap(11, 11);
            Bitmap K = new Bitmap(11, 11);
            Bitmap L = new Bitmap(11, 11);

            Graphics ga = Graphics.FromImage(A);//()の中に表示したいビットマップ名を記入
            Graphics gb = Graphics.FromImage(B);
            Graphics gc = Graphics.FromImage(C);
            Graphics gd = Graphics.FromImage(D);
            Graphics ge = Graphics.FromImage(E);
            Graphics gf = Graphics.FromImage(F);
            Graphics gg = Graphics.FromImage(G);
            Graphics gh = Graphics.FromImage(H);
            Graphics gi = Graphics.FromImage(I);
            Graphics gj = Graphics.FromImage(J);
            Graphics gk = Graphics.FromImage(K);
            Graphics gl = Graphics.FromImage(L);

            ga.DrawEllipse(System.Drawing.Pens.Black, 0, 0, 20, 20);//画像描画
            ga.FillEllipse(System.Drawing.Brushes.White, 1, 1, 18, 18);

            gb.DrawEllipse(System.Drawing.Pens.Black, 0, 0, 20, 20);//画像描画
            gb.FillEllipse(System.Drawing.Brushes.White, 1, 1, 18, 18);

            gc.DrawEllipse(System.Drawing.Pens.Black, 0, 0, 20, 20);//画像描画
            gc.FillEllipse(System.Drawing.Brushes.White, 1, 1, 18, 18);

            gd.DrawEllipse(System.Drawing.Pens.Black, 0, 0, 20, 20);//画像描画
            gd.FillEllipse(System.Drawing.Brushes.White, 1, 1, 18, 18);

            ge.DrawEllipse(System.Drawing.Pens.Black, 0, 0, 10, 10);//画像描画
            ge.FillEllipse(System.Drawing.Brushes.White, 1, 1, 8, 8);

            gf.DrawEllipse(System.Drawing.Pens.Black, 0, 0, 10, 10);//画像描画
            gf.FillEllipse(System.Drawing.Brushes.White, 1, 1, 8, 8);

            gg.DrawEllipse(System.Drawing.Pens.Black, 0, 0, 10, 10);//画像描画
            gg.FillEllipse(System.Drawing.Brushes.White, 1, 1, 8, 8);

            gh.DrawEllipse(System.Drawing.Pens.Black, 0, 0, 10, 10);//画像描画
            gh.FillEllipse(System.Drawing.Brushes.White, 1, 1, 8, 8);

            gi.DrawEllipse(System.Drawing.Pens.Black, 0, 0, 8, 8);//画像描画
            gi.FillEllipse(System.Drawing.Brushes.White, 1, 1, 6, 6);

            gj.DrawEllipse(System.Drawing.Pens.Black, 0, 0, 8, 8);//画像描画
            gj.FillEllipse(System.Drawing.Brushes.White, 1, 1, 6, 6);

            gk.DrawEllipse(System.Drawing.Pens.Black, 0, 0, 8, 8);//画像描画
            gk.FillEllipse(System.Drawing.Brushes.White, 1, 1, 6, 6);

            gl.DrawEllipse(System.Drawing.Pens.Black, 0, 0, 8, 8);//画像描画
            gl.FillEllipse(System.Drawing.Brushes.White, 1, 1, 6, 6);

            ga.Dispose();
            gb.Dispose();
            gc.Dispose();
            gd.Dispose();
            ge.Dispose();
            gf.Dispose();
            gg.Dispose();
            gh.Dispose();
            gi.Dispose();
            gj.Dispose();
            gk.Dispose();
            gl.Dispose();

            int name_font_size;
            int groupbox_font_size;
            int data_font_size;
            int unit_font_size;
            int connection_font_size;
            int cp_font_size;

            int name_width;
            int name_height;
            int groupbox_width;
            int groupbox_height;
            int data_width;
            int data_height;
            int unit_width;
            int unit_height;
            int connection_width;
            int connection_height;
            int cp_width;
            int cp_height;
            int circle_size;
            int groupbox_x;
            int groupbox_y;
            int groupbox_pitch;
            int name_x;
            int name_y;
            int name2_dx;
            int name2_dy;
            int data_x;
            int data_y;
            int data2_dx;
            int data2_dy;
            int unit_x;
            int unit_y;
            int unit2_dx;
            int unit2_dy;
            int connection_x;
            int connection_y;
            int cp1_x;
            int cp2_x;
            int cp_y;
            int cp_dx;
            int cp2_dy;
            int circle1_x;
            int circle3_x;
            int circle_y;
            int circle_dx;
            int circle3_dy;
            int rows_per_column;
            int column_pitch;

            for (size_no = 0; size_no < 3; size_no++)
            {
                i = 1;
                point_x = 0;

                for (ii = 0; ii < MonitorMaxNum; ii++)
                {
                    ChargingVoltage_Name1[size_no, ii].Text = ChargingVoltageName1;
                    ChargingVoltage_Name2[size_no, ii].Text = ChargingVoltageName2;
                    ChargingVoltage_GroupBox[size_no, ii].Text = ChargingVoltageCh + System.Convert.ToString(ii);
                    ChargingVoltage_Data1[size_no, ii].Text = still_sensor;
                    ChargingVoltage_Data1[size_no, ii].BackColor = System.Drawing.Color.Salmon;
                    ChargingVoltage_Data2[size_no, ii].Text = still_sensor;
                    ChargingVoltage_Data2[size_no, ii].BackColor = System.Drawing.Color.Salmon;
                    ChargingVoltage_Unit1[size_no, ii].Text = ChargingVoltageUnit;
                    ChargingVoltage_Unit2[size_no, ii].Text = ChargingVoltageUnit;

                    ChargingVoltage_Connection[size_no, ii].Text = "DIS";

                    if (size_no == 0)
                    {
                        ChargingVoltage_Cp1h[size_no, ii].Text = "CH1.CP1";
                        ChargingVoltage_Cp1l[size_no, ii].Text = "CH1.CP2";
                        ChargingVoltage_Cp2h[size_no, ii].Text = "CH2.CP1";
                        ChargingVoltage_Cp2l[size_no, ii].Text = "CH2.CP2";
                    }
                    else
                    {
                        ChargingVoltage_Cp1h[size_no, ii].Text = "CP1";
                        ChargingVoltage_Cp1l[size_no, ii].Text = "CP2";
                        ChargingVoltage_Cp2h[size_no, ii].Text = "CP1";
                        ChargingVoltage_Cp2l[size_no, ii].Text = "CP2";
                    }

                    if (size_no == 0)
                    {
                        name_font_size = 10;
                        groupbox_font_size = 10;
                        data_font_size = 12;
                        unit_font_size = 10;
                        connection_font_size = 8;
                        cp_font_size = 7;
                    }
                    else if (size_no == 1)
                    {
                        name_font_size = 10;
                        groupbox_font_size = 10;
                        data_font_size = 10;
                        unit_font_size = 10;
                        connection_font_size = 7;
                        cp_font_size = 7;
                    }
                    else
                    {
                        name_font_size = 9;
                        groupbox_font_size = 9;
                        data_font_size = 10;
                        unit_font_size = 9;
                        connection_font_size = 7;
                        cp_font_size = 7;
                    }

                    ChargingVoltage_Name1[size_no, ii].Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], name_font_size, System.Drawing.FontStyle.Bold);
                    ChargingVoltage_Name2[size_no, ii].Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], name_font_size, System.Drawing.FontStyle.Bold);
                    ChargingVoltage_GroupBox[size_no, ii].Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], groupbox_font_size, System.Drawing.FontStyle.Bold);
                    ChargingVoltage_Data1[size_no, ii].Font = new System.Drawing.Font(numeric_data_font, data_font_size, System.Drawing.FontStyle.Bold);
                    ChargingVoltage_Data2[size_no, ii].Font = new System.Drawing.Font(numeric_data_font, data_font_size, System.Drawing.FontStyle.Bold);
                    ChargingVoltage_Unit1[size_no, ii].Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], unit_font_size, System.Drawing.FontStyle.Bold);
                    ChargingVoltage_Unit2[size_no, ii].Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], unit_font_size, System.Drawing.FontStyle.Bold);
                    ChargingVoltage_Connection[size_no, ii].Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], connection_font_size, System.Drawing.FontStyle.Bold);
                    ChargingVoltage_Cp1h[size_no, ii].Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], cp_font_size, System.Drawing.FontStyle.Bold);
                    ChargingVoltage_Cp1l[size_no, ii].Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], cp_font_size, System.Drawing.FontStyle.Bold);
                    ChargingVoltage_Cp2h[size_no, ii].Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], cp_font_size, System.Drawing.FontStyle.Bold);
                    ChargingVoltage_Cp2l[size_no, ii].Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], cp_font_size, System.Drawing.FontStyle.Bold);

                    if (size_no == 0)
                    {
                        name_width = 50;
                        name_height = 15;
                        groupbox_width = 405;
                        groupbox_height = 85;
                        data_width = 80;
                        data_height = 25;
                        unit_width = 15;
                        unit_height = 20;
                        connection_width = 55;
                        connection_height = 20;
                        cp_width = 55;
                        cp_height = 15;
                        circle_size = 25;
                        groupbox_x = 5;
                        groupbox_y = -70;
                        groupbox_pitch = 90;
                        name_x = 50;
                        name_y = 20;
                        name2_dx = 100;
                        name2_dy = 0;
                        data_x = 50;
                        data_y = 40;
                        data2_dx = 100;
                        data2_dy = 0;
                        unit_x = 130;
                        unit_y = 45;
                        unit2_dx = 100;
                        unit2_dy = 0;
                        connection_x = 3;
                        connection_y = 40;
                        cp1_x = 245;
                        cp2_x = 245;
                        cp_y = 25;
                        cp_dx = 75;
                        cp2_dy = 30;
                        circle1_x = 295;
                        circle3_x = 295;
                        circle_y = 20;
                        circle_dx = 75;
                        circle3_dy = 30;
                        rows_per_column = 5;
                        column_pitch = 410;
                    }
                    else if (size_no == 1)
                    {
                        name_width = 50;
                        name_height = 15;
                        groupbox_width = 203;
                        groupbox_height = 85;
                        data_width = 60;
                        data_height = 25;
                        unit_width = 15;
                        unit_height = 20;
                        connection_width = 50;
                        connection_height = 20;
                        cp_width = 30;
                        cp_height = 12;
                        circle_size = 11;
                        groupbox_x = 1;
                        groupbox_y = -70;
                        groupbox_pitch = 90;
                        name_x = 10;
                        name_y = 20;
                        name2_dx = 90;
                        name2_dy = 0;
                        data_x = 20;
                        data_y = 40;
                        data2_dx = 90;
                        data2_dy = 0;
                        unit_x = 80;
                        unit_y = 45;
                        unit2_dx = 90;
                        unit2_dy = 0;
                        connection_x = 150;
                        connection_y = 17;
                        cp1_x = 5;
                        cp2_x = 95;
                        cp_y = 70;
                        cp_dx = 40;
                        cp2_dy = 0;
                        circle1_x = 30;
                        circle3_x = 120;
                        circle_y = 70;
                        circle_dx = 40;
                        circle3_dy = 0;
                        rows_per_column = 5;
                        column_pitch = 208;
                    }
                    else
                    {
                        name_width = 43;
                        name_height = 12;
                        groupbox_width = 205;
                        groupbox_height = 65;
                        data_width = 60;
                        data_height = 16;
                        unit_width = 15;
                        unit_height = 12;
                        connection_width = 55;
                        connection_height = 15;
                        cp_width = 30;
                        cp_height = 12;
                        circle_size = 9;
                        groupbox_x = 1;
                        groupbox_y = -60;
                        groupbox_pitch = 69;
                        name_x = 10;
                        name_y = 15;
                        name2_dx = 90;
                        name2_dy = 0;
                        data_x = 20;
                        data_y = 30;
                        data2_dx = 80;
                        data2_dy = 0;
                        unit_x = 80;
                        unit_y = 33;
                        unit2_dx = 90;
                        unit2_dy = 0;
                        connection_x = 145;
                        connection_y = 15;
                        cp1_x = 5;
                        cp2_x = 95;
                        cp_y = 47;
                        cp_dx = 40;
                        cp2_dy = 0;
                        circle1_x = 30;
                        circle3_x = 120;
                        circle_y = 50;
                        circle_dx = 40;
                        circle3_dy = 0;
                        rows_per_column = 9;
                        column_pitch = 206;
                    }

                    if (first_display == true)
                    {
                        ChargingVoltage_Name1[size_no, ii].Name = "ChargingVoltage_Name1_" + size_no + "_" + ii;
                        ChargingVoltage_Name1[size_no, ii].Size = new System.Drawing.Size(name_width, name_height);
                        ChargingVoltage_Name2[size_no, ii].Name = "ChargingVoltage_Name2_" + size_no + "_" + ii;
                        ChargingVoltage_Name2[size_no, ii].Size = new System.Drawing.Size(name_width, name_height);

                        ChargingVoltage_GroupBox[size_no, ii].Name = "ChargingVoltage_GroupBox" + size_no + "_" + ii;
                        ChargingVoltage_GroupBox[size_no, ii].Size = new System.Drawing.Size(groupbox_width, groupbox_height);
                        ChargingVoltage_GroupBox[size_no, ii].Visible = false;
                        ChargingVoltage_Data1[size_no, ii].Name = "ChargingVoltage_Data1_" + ii;
                        ChargingVoltage_Data1[size_no, ii].Size = new System.Drawing.Size(data_width, data_height);
                        ChargingVoltage_Data1[size_no, ii].TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                        ChargingVoltage_Data1[size_no, ii].TabIndex = ii;

                        ChargingVoltage_Data2[size_no, ii].Name = "ChargingVoltage_Data2_" + size_no + "_" + ii;
                        ChargingVoltage_Data2[size_no, ii].Size = new System.Drawing.Size(data_width, data_height);
                        ChargingVoltage_Data2[size_no, ii].TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                        ChargingVoltage_Data2[size_no, ii].TabIndex = ii;


                        ChargingVoltage_Unit1[size_no, ii].Name = "ChargingVoltage_Unit1_" + size_no + "_" + ii;
                        ChargingVoltage_Unit1[size_no, ii].Size = new System.Drawing.Size(unit_width, unit_height);
                        ChargingVoltage_Unit2[size_no, ii].Name = "ChargingVoltage_Unit2_" + size_no + "_" + ii;
                        ChargingVoltage_Unit2[size_no, ii].Size = new System.Drawing.Size(unit_width, unit_height);

                        ChargingVoltage_Connection[size_no, ii].Name = "ChargingVoltage_Connection_" + size_no + "_" + ii;
                        ChargingVoltage_Connection[size_no, ii].Size = new System.Drawing.Size(connection_width, connection_height);
                        ChargingVoltage_Connection[size_no, ii].Checked = false;
                        isget_charging_voltage[ii] = false;

                        ChargingVoltage_Cp1h[size_no, ii].Name = "ChargingVoltage_Cp1h_" + size_no + "_" + ii;
                        ChargingVoltage_Cp1h[size_no, ii].Size = new System.Drawing.Size(cp_width, cp_height);
                        ChargingVoltage_Cp1l[size_no, ii].Name = "ChargingVoltage_Cp1l_" + size_no + "_" + ii;
                        ChargingVoltage_Cp1l[size_no, ii].Size = new System.Drawing.Size(cp_width, cp_height);

                        ChargingVoltage_Cp2h[size_no, ii].Name = "ChargingVoltage_Cp2h_" + size_no + "_" + ii;
                        ChargingVoltage_Cp2h[size_no, ii].Size = new System.Drawing.Size(cp_width, cp_height);
                        ChargingVoltage_Cp2l[size_no, ii].Name = "ChargingVoltage_Cp2l_" + size_no + "_" + ii;
                        ChargingVoltage_Cp2l[size_no, ii].Size = new System.Drawing.Size(cp_width, cp_height);

                        if (size_no == 0)
                        {
                            ChargingVoltage_Circle1[size_no, ii].Image = A;
                            ChargingVoltage_Circle2[size_no, ii].Image = B;
                            ChargingVoltage_Circle3[size_no, ii].Image = C;
                            ChargingVoltage_Circle4[size_no, ii].Image = D;
                        }
                        else if (size_no == 1)
                        {
                            ChargingVoltage_Circle1[size_no, ii].Image = E;
                            ChargingVoltage_Circle2[size_no, ii].Image = F;
                            ChargingVoltage_Circle3[size_no, ii].Image = G;
                            ChargingVoltage_Circle4[size_no, ii].Image = H;
                        }
                        else
                        {
                            ChargingVoltage_Circle1[size_no, ii].Image = I;
                            ChargingVoltage_Circle2[size_no, ii].Image = J;
                            ChargingVoltage_Circle3[size_no, ii].Image = K;
                            ChargingVoltage_Circle4[size_no, ii].Image = L;
                            ChargingVoltage_GroupBox[size_no, ii].Visible = true;
                        }

                        ChargingVoltage_Circle1[size_no, ii].Size = new System.Drawing.Size(circle_size, circle_size);
                        ChargingVoltage_Circle2[size_no, ii].Size = new System.Drawing.Size(circle_size, circle_size);
                        ChargingVoltage_Circle3[size_no, ii].Size = new System.Drawing.Size(circle_size, circle_size);
                        ChargingVoltage_Circle4[size_no, ii].Size = new System.Drawing.Size(circle_size, circle_size);

                        ChargingVoltage_GroupBox[size_no, ii].Location = new System.Drawing.Point(groupbox_x + point_x, groupbox_y + i * groupbox_pitch);
                        ChargingVoltage_Name1[size_no, ii].Location = new System.Drawing.Point(name_x, name_y);
                        ChargingVoltage_Name2[size_no, ii].Location = new System.Drawing.Point(name_x + name2_dx, name_y + name2_dy);
                        ChargingVoltage_Data1[size_no, ii].Location = new System.Drawing.Point(data_x, data_y);
                        ChargingVoltage_Data2[size_no, ii].Location = new System.Drawing.Point(data_x + data2_dx, data_y + data2_dy);
                        ChargingVoltage_Unit1[size_no, ii].Location = new System.Drawing.Point(unit_x, unit_y);
                        ChargingVoltage_Unit2[size_no, ii].Location = new System.Drawing.Point(unit_x + unit2_dx, unit_y + unit2_dy);
                        ChargingVoltage_GroupBox[size_no, ii].BackColor = System.Drawing.Color.White;
                        ChargingVoltage_Circle1[size_no, ii].Location = new System.Drawing.Point(circle1_x, circle_y);
                        ChargingVoltage_Circle2[size_no, ii].Location = new System.Drawing.Point(circle1_x + circle_dx, circle_y);
                        ChargingVoltage_Circle3[size_no, ii].Location = new System.Drawing.Point(circle3_x, circle_y + circle3_dy);
                        ChargingVoltage_Circle4[size_no, ii].Location = new System.Drawing.Point(circle3_x + circle_dx, circle_y + circle3_dy);
                        ChargingVoltage_Connection[size_no, ii].Location = new System.Drawing.Point(connection_x, connection_y);
                        ChargingVoltage_Cp1h[size_no, ii].Location = new System.Drawing.Point(cp1_x, cp_y);
                        ChargingVoltage_Cp1l[size_no, ii].Location = new System.Drawing.Point(cp1_x + cp_dx, cp_y);
                        ChargingVoltage_Cp2h[size_no, ii].Location = new System.Drawing.Point(cp2_x, cp_y + cp2_dy);
                        ChargingVoltage_Cp2l[size_no, ii].Location = new System.Drawing.Point(cp2_x + cp_dx, cp_y + cp2_dy);

                        tabPage[0].Controls.Add(ChargingVoltage_GroupBox[size_no, ii]);
                        ChargingVoltage_GroupBox[size_no, ii].Controls.Add(ChargingVoltage_Name1[size_no, ii]);
                        ChargingVoltage_GroupBox[size_no, ii].Controls.Add(ChargingVoltage_Name2[size_no, ii]);
                        ChargingVoltage_GroupBox[size_no, ii].Controls.Add(ChargingVoltage_Data1[size_no, ii]);
                        ChargingVoltage_GroupBox[size_no, ii].Controls.Add(ChargingVoltage_Data2[size_no, ii]);
                        ChargingVoltage_GroupBox[size_no, ii].Controls.Add(ChargingVoltage_Unit1[size_no, ii]);
                        ChargingVoltage_GroupBox[size_no, ii].Controls.Add(ChargingVoltage_Unit2[size_no, ii]);
                        ChargingVoltage_GroupBox[size_no, ii].Controls.Add(ChargingVoltage_Circle1[size_no, ii]);
                        ChargingVoltage_GroupBox[size_no, ii].Controls.Add(ChargingVoltage_Circle2[size_no, ii]);
                        ChargingVoltage_GroupBox[size_no, ii].Controls.Add(ChargingVoltage_Circle3[size_no, ii]);
                        ChargingVoltage_GroupBox[size_no, ii].Controls.Add(ChargingVoltage_Circle4[size_no, ii]);
                        ChargingVoltage_GroupBox[size_no, ii].Controls.Add(ChargingVoltage_Connection[size_no, ii]);
                        ChargingVoltage_GroupBox[size_no, ii].Controls.Add(ChargingVoltage_Cp1h[size_no, ii]);
                        ChargingVoltage_GroupBox[size_no, ii].Controls.Add(ChargingVoltage_Cp1l[size_no, ii]);
                        ChargingVoltage_GroupBox[size_no, ii].Controls.Add(ChargingVoltage_Cp2h[size_no, ii]);
                        ChargingVoltage_GroupBox[size_no, ii].Controls.Add(ChargingVoltage_Cp2l[size_no, ii]);

                        ChargingVoltage_Connection[size_no, ii].CheckedChanged += new System.EventHandler(this.ChargingVoltage_Connection_CheckedChanged);

                        i++;
                        if (i == rows_per_column)
                        {
                            point_x += column_pitch;
                            i = 1;
                        }
                    }
                }
            }
            #endregion

            if (first_display == false)
            {
                A.Dispose();
                B.Dispose();
                C.Dispose();
                D.Dispose();
                E.Dispose();
                F.Dispose();
                G.Dispose();
                H.Dispose();
                I.Dispose();
                J.Dispose();
                K.Dispose();
                L.Dispose();
            }

            Bitmap M = new Bitmap(25, 25);
            Bitmap N = new Bitmap(25, 25);
            Graphics gm = Graphics.FromImage(M);//()の中に表示したいビットマップ名を記入
            Graphics gn = Graphics.FromImage(N);
            gm.DrawEllipse(System.Drawing.Pens.Black, 0, 0, 20, 20);//画像描画
            gm.FillEllipse(System.Drawing.Brushes.White, 1, 1, 18, 18);
            gn.DrawEllipse(System.Drawing.Pens.Black, 0, 0, 20, 20);//画像描画
            gn.FillEllipse(System.Drawing.Brushes.White, 1, 1, 18, 18);
            gm.Dispose();
            gn.Dispose();

            point_x = 250;
            point_y = 490;

            if (first_display == true)
            {
                InputZero_Circle1.Image = M;
                InputZero_Circle2.Image = N;
                InputZero_Circle1.Location = new System.Drawing.Point(point_x, point_y);
                InputZero_Circle2.Location = new System.Drawing.Point(530, point_y);

                tabPage2[2].Controls.Add(InputZero_Circle1);
                tabPage2[2].Controls.Add(InputZero_Circle2);
            }
            else
            {
                M.Dispose();
                N.Dispose();
            }

            #region [ログ]

            //
            // LogTimeSelectGroupBox
            // 
            LogTimeSelectGroupBox.Text = TextLabelLanguage[32, set_language];
            LogTimeSelectGroupBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
            LogTimeSelectLabel.Text = TextLabelLanguage[33, set_language];
            LogTimeSelectLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
            LogTimeNotesLabel.Text = TextLabelLanguage[43, set_language];
            LogTimeNotesLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
            LogTimeStartStopButton.Text = TextLabelLanguage[44, set_language];
            LogTimeStartStopButton.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
            LoggingLabel.Text = TextLabelLanguage[46, set_language];
            LoggingLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 14, System.Drawing.FontStyle.Bold);
            LoggingDataLabel.Text = TextLabelLanguage[47, set_language];
            LoggingDataLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 11, System.Drawing.FontStyle.Bold);
            LoggingRichTextBox.Text = TextLabelLanguage[48, set_language];
            LoggingRichTextBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);

            for (i = 0; i < MonitorMaxNum; i++)
            {
                LogTimeCheckBox[i].Text = "Ad." + i;
                LogTimeCheckBox[i].Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
            }

            LogTimeSelectComboBox.Text = TextLabelLanguage[34, set_language];
            LogTimeSelectComboBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
            LogTimeSelectComboBox.Items.Clear();
            LogTimeSelectComboBox.Items.Add(TextLabelLanguage[34, set_language]);
            LogTimeSelectComboBox.Items.Add(TextLabelLanguage[35, set_language]);
            LogTimeSelectComboBox.Items.Add(TextLabelLanguage[36, set_language]);
            LogTimeSelectComboBox.Items.Add(TextLabelLanguage[37, set_language]);
            LogTimeSelectComboBox.Items.Add(TextLabelLanguage[38, set_language]);
            LogTimeSelectComboBox.Items.Add(TextLabelLanguage[39, set_language]);
            LogTimeSelectComboBox.Items.Add(TextLabelLanguage[40, set_language]);
            LogTimeSelectComboBox.Items.Add(TextLabelLanguage[41, set_language]);
            LogTimeSelectComboBox.Items.Add(TextLabelLanguage[42, set_language]);

            if (first_display == true)
            {
                int check_x;
                int check_y;
                int check_pitch_x;
                int check_pitch_y;
                int check_width;
                int check_height;
                int select_label_x;
                int select_label_y;
                int select_label_width;
                int select_label_height;
                int select_combo_x;
                int select_combo_y;
                int select_combo_width;
                int select_combo_height;
                int notes_x;
                int notes_y;
                int notes_width;
                int notes_height;
                int button_x;
                int button_y;
                int button_width;
                int button_height;
                int group_x;
                int group_y;
                int group_width;
                int group_height;
                int data_label_x;
                int data_label_y;
                int data_label_width;
                int data_label_height;
                int rich_x;
                int rich_y;
                int rich_width;
                int rich_height;
                int bar_width;
                int bar_height;
                int bar_x;
                int bar_y;
                int check_column;
                int check_row;

                check_x = 30;
                check_y = 20;
                check_pitch_x = 80;
                check_pitch_y = 40;
                check_width = 75;
                check_height = 30;
                select_label_x = 10;
                select_label_y = check_y + check_pitch_y * 3 + check_height + 20;
                select_label_width = 100;
                select_label_height = 30;
                select_combo_x = select_label_x + select_label_width + 10;
                select_combo_y = select_label_y;
                select_combo_width = 100;
                select_combo_height = select_label_height;
                notes_x = select_label_x;
                notes_y = select_label_y + 30;
                notes_width = 350;
                notes_height = 40;
                button_x = select_combo_x;
                button_y = notes_y + 40;
                button_width = 100;
                button_height = 30;
                group_x = 100;
                group_y = 50;
                group_width = 400;
                group_height = button_y + 100;
                data_label_x = group_x + group_width + 100;
                data_label_y = group_y + check_y;
                data_label_width = 150;
                data_label_height = 30;
                rich_x = data_label_x - 50;
                rich_y = group_y + check_y + check_pitch_y;
                rich_width = 400;
                rich_height = 200;
                bar_width = rich_width;
                bar_height = 20;
                bar_x = group_x;
                bar_y = group_height + group_y + check_pitch_y + 30;

                // 
                // LogTimeSelectGroupBox
                // 
                LogTimeSelectGroupBox.Name = "LogTimeSelectGroupBox";
                LogTimeSelectGroupBox.Size = new System.Drawing.Size(group_width, group_height);
                LogTimeSelectGroupBox.Location = new System.Drawing.Point(group_x, group_y);

                //
                // LogTimeSelectLabel
                // 
                LogTimeSelectLabel.Name = "LogTimeSelectLabel";
                LogTimeSelectLabel.Size = new System.Drawing.Size(select_label_width, select_label_height);
                LogTimeSelectLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
                LogTimeSelectLabel.Location = new System.Drawing.Point(select_label_x, select_label_y);


                //
                // LogTimeSelectComboBox
                // 
                LogTimeSelectComboBox.Name = "LogTimeSelectComboBox";
                LogTimeSelectComboBox.Size = new System.Drawing.Size(select_combo_width, select_combo_height);
                LogTimeSelectComboBox.Location = new System.Drawing.Point(select_combo_x, select_combo_y);

                //
                // LogTimeNotesLabel
                // 
                LogTimeNotesLabel.Name = "LogTimeNotesLabel";
                LogTimeNotesLabel.Size = new System.Drawing.Size(notes_width, notes_height);
                LogTimeNotesLabel.Location = new System.Drawing.Point(notes_x, notes_y);



                //
                // LogTimeStartStopButton
                // 
                LogTimeStartStopButton.Name = "LogTimeStartStopButton";
                LogTimeStartStopButton.Size = new System.Drawing.Size(button_width, button_height);
                LogTimeStartStopButton.Location = new System.Drawing.Point(button_x, button_y);
                LogTimeStartStopButton.BackColor = Control.DefaultBackColor;
                LogTimeStartStopButton.Click += new System.EventHandler(this.LogTimeStartStopButtonClick);

                //
                // LoggingLabel
                // 
                LoggingLabel.Name = "LoggingLabel";
                LoggingLabel.Size = new System.Drawing.Size(select_label_width + 100, select_label_height);
                LoggingLabel.Location = new System.Drawing.Point(group_x + button_x + 250, group_height + group_y + check_pitch_y);
                LoggingLabel.Visible = false;
                //
                // LoggingDataLabel
                // 
                LoggingDataLabel.Name = "LoggingDataLabel";
                LoggingDataLabel.Size = new System.Drawing.Size(data_label_width, data_label_height);
                LoggingDataLabel.Location = new System.Drawing.Point(data_label_x, data_label_y);

                LoggingRichTextBox.Name = "LoggingRichTextBox";
                LoggingRichTextBox.Size = new System.Drawing.Size(rich_width, rich_height);
                LoggingRichTextBox.Location = new System.Drawing.Point(rich_x, rich_y);
                LoggingRichTextBox.Multiline = true;

                LoggingBar.Name = "LoggingBar";
                LoggingBar.Location = new System.Drawing.Point(bar_x + 200, bar_y);
                LoggingBar.Size = new System.Drawing.Size(bar_width, bar_height);
                LoggingBar.Style = ProgressBarStyle.Marquee;
                LoggingBar.Visible = false;

                check_column = 0;
                check_row = 0;
                for (i = 0; i < MonitorMaxNum; i++)
                {
                    //
                    // LogTimeCheckBox
                    // 
                    LogTimeCheckBox[i].Name = "LogTimeSelectGroupBox_" + i;
                    LogTimeCheckBox[i].Size = new System.Drawing.Size(check_width, check_height);
                    LogTimeCheckBox[i].Location = new System.Drawing.Point(check_x + check_column * check_pitch_x, check_y + check_row * check_pitch_y);
                    check_column++;
                    if (check_column == 4)
                    {
                        check_column = 0;
                        check_row++;
                    }
                    LogTimeSelectGroupBox.Controls.Add(LogTimeCheckBox[i]);
                }
                tabPage[1].Controls.Add(LogTimeSelectGroupBox);
                LogTimeSelectGroupBox.Controls.Add(LogTimeSelectLabel);
                LogTimeSelectGroupBox.Controls.Add(LogTimeSelectComboBox);
                LogTimeSelectGroupBox.Controls.Add(LogTimeNotesLabel);
                LogTimeSelectGroupBox.Controls.Add(LogTimeStartStopButton);
                tabPage[1].Controls.Add(LoggingLabel);
                tabPage[1].Controls.Add(LoggingDataLabel);
                tabPage[1].Controls.Add(LoggingRichTextBox);
                tabPage[1].Controls.Add(LoggingBar);

            }

            for (i = 0; i < MonitorMaxNum; i++)
            {
                LogTimeCheckBox[i].Checked = false;
                LogTimeCheckBox[i].Enabled = false;
            }
            #endregion




            //
            //エラー履歴設定グループ
            ErrorHistoryReadMonitorButton.Text = TextLabelLanguage[17, set_language];
            ErrorHistoryReadMonitorButton.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
            ErrorHistoryReadSensor1Button.Text = TextLabelLanguage[18, set_language];
            ErrorHistoryReadSensor1Button.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
            ErrorHistoryReadSensor2Button.Text = TextLabelLanguage[19, set_language];
            ErrorHistoryReadSensor2Button.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
            ErrorHistoryInitMonitorButton.Text = TextLabelLanguage[14, set_language];
            ErrorHistoryInitMonitorButton.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
            ErrorHistoryInitSensor1Button.Text = TextLabelLanguage[15, set_language];
            ErrorHistoryInitSensor1Button.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
            ErrorHistoryInitSensor2Button.Text = TextLabelLanguage[16, set_language];
            ErrorHistoryInitSensor2Button.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
            AlarmClearMonitorButton.Text = TextLabelLanguage[20, set_language];
            AlarmClearMonitorButton.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
            AlarmClearSensor1Button.Text = TextLabelLanguage[21, set_language];
            AlarmClearSensor1Button.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
            AlarmClearSensor2Button.Text = TextLabelLanguage[22, set_language];
            AlarmClearSensor2Button.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
            ErrorHistoryMonitorTextBox.Text = TextLabelLanguage[23, set_language];
            ErrorHistoryMonitorTextBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 11, System.Drawing.FontStyle.Regular);
            ErrorHistorySensor1TextBox.Text = TextLabelLanguage[24, set_language];
            ErrorHistorySensor1TextBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 11, System.Drawing.FontStyle.Regular);
            ErrorHistorySensor2TextBox.Text = TextLabelLanguage[25, set_language];
            ErrorHistorySensor2TextBox.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 11, System.Drawing.FontStyle.Regular);
            ErrorHistoryMonitorLabel.Text = TextLabelLanguage[55, set_language];
            ErrorHistoryMonitorLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 11, System.Drawing.FontStyle.Regular);
            ErrorHistorySensor1Label.Text = TextLabelLanguage[56, set_language];
            ErrorHistorySensor1Label.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 11, System.Drawing.FontStyle.Regular);
            ErrorHistorySensor2Label.Text = TextLabelLanguage[57, set_language];
            ErrorHistorySensor2Label.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 11, System.Drawing.FontStyle.Regular);
            ErrorHistoryInstructionLabel.Text = TextLabelLanguage[58, set_language];
            ErrorHistoryInstructionLabel.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 12, System.Drawing.FontStyle.Bold);

            if (first_display == true)
            {
                int history_button_x;
                int history_button_pitch;
                int history_read_y;
                int history_init_y;
                int history_clear_y;
                int history_text_x;
                int history_text_pitch;
                int history_text_y;
                int history_label_x;
                int history_label_pitch;
                int history_label_y;
                int history_button_width;
                int history_button_height;
                int instruction_x;
                int instruction_y;
                int history_text_width;
                int history_text_height;

                history_button_x = 35;
                history_button_pitch = 200;
                history_read_y = 330;
                history_init_y = history_read_y + 70;
                history_clear_y = history_init_y + 70;
                history_text_x = 10;
                history_text_pitch = 200;
                history_text_y = 70;
                history_label_x = 20;
                history_label_pitch = 200;
                history_label_y = 40;
                history_button_width = 110;
                history_button_height = 50;
                instruction_x = 5;
                instruction_y = 10;
                history_text_width = 170;
                history_text_height = 250;

                ErrorHistoryReadMonitorButton.Name = "ErrorHistoryReadMonitorButton";
                ErrorHistoryReadMonitorButton.Size = new System.Drawing.Size(history_button_width, history_button_height);
                ErrorHistoryReadMonitorButton.Location = new System.Drawing.Point(history_button_x, history_read_y);
                ErrorHistoryReadMonitorButton.BackColor = System.Drawing.Color.LightGray;
                ErrorHistoryReadMonitorButton.Enabled = false;

                ErrorHistoryReadSensor1Button.Name = "ErrorHistoryReadSensor1Button";
                ErrorHistoryReadSensor1Button.Size = new System.Drawing.Size(history_button_width, history_button_height);
                ErrorHistoryReadSensor1Button.Location = new System.Drawing.Point(history_button_x + history_button_pitch, history_read_y);
                ErrorHistoryReadSensor1Button.BackColor = System.Drawing.Color.LightGray;
                ErrorHistoryReadSensor1Button.Enabled = false;

                ErrorHistoryReadSensor2Button.Name = "ErrorHistoryReadSensor2Button";
                ErrorHistoryReadSensor2Button.Size = new System.Drawing.Size(history_button_width, history_button_height);
                ErrorHistoryReadSensor2Button.Location = new System.Drawing.Point(history_button_x + history_button_pitch + history_button_pitch, history_read_y);
                ErrorHistoryReadSensor2Button.BackColor = System.Drawing.Color.LightGray;
                ErrorHistoryReadSensor2Button.Enabled = false;

                ErrorHistoryInitMonitorButton.Name = "ErrorHistoryInitMonitorButton";
                ErrorHistoryInitMonitorButton.Size = new System.Drawing.Size(history_button_width, history_button_height);
                ErrorHistoryInitMonitorButton.Location = new System.Drawing.Point(history_button_x, history_init_y);
                ErrorHistoryInitMonitorButton.BackColor = System.Drawing.Color.LightGray;
                ErrorHistoryInitMonitorButton.Enabled = false;

                ErrorHistoryInitSensor1Button.Name = "ErrorHistoryInitSensor1Button";
                ErrorHistoryInitSensor1Button.Size = new System.Drawing.Size(history_button_width, history_button_height);
                ErrorHistoryInitSensor1Button.Location = new System.Drawing.Point(history_button_x + history_button_pitch, history_init_y);
                ErrorHistoryInitSensor1Button.BackColor = System.Drawing.Color.LightGray;
                ErrorHistoryInitSensor1Button.Enabled = false;

                ErrorHistoryInitSensor2Button.Name = "ErrorHistoryInitSensor2Button";
                ErrorHistoryInitSensor2Button.Size = new System.Drawing.Size(history_button_width, history_button_height);
                ErrorHistoryInitSensor2Button.Location = new System.Drawing.Point(history_button_x + history_button_pitch + history_button_pitch, history_init_y);
                ErrorHistoryInitSensor2Button.BackColor = System.Drawing.Color.LightGray;
                ErrorHistoryInitSensor2Button.Enabled = false;

                AlarmClearMonitorButton.Name = "AlarmClearMonitorButton";
                AlarmClearMonitorButton.Size = new System.Drawing.Size(history_button_width, history_button_height);
                AlarmClearMonitorButton.Location = new System.Drawing.Point(history_button_x, history_clear_y);
                AlarmClearMonitorButton.BackColor = System.Drawing.Color.LightGray;
                AlarmClearMonitorButton.Enabled = false;

                AlarmClearSensor1Button.Name = "AlarmClearSensor1Button";
                AlarmClearSensor1Button.Size = new System.Drawing.Size(history_button_width, history_button_height);
                AlarmClearSensor1Button.Location = new System.Drawing.Point(history_button_x + history_button_pitch, history_clear_y);
                AlarmClearSensor1Button.BackColor = System.Drawing.Color.LightGray;
                AlarmClearSensor1Button.Enabled = false;

                AlarmClearSensor2Button.Name = "AlarmClearSensor2Button";
                AlarmClearSensor2Button.Size = new System.Drawing.Size(history_button_width, history_button_height);
                AlarmClearSensor2Button.Location = new System.Drawing.Point(history_button_x + history_button_pitch + history_button_pitch, history_clear_y);
                AlarmClearSensor2Button.BackColor = System.Drawing.Color.LightGray;
                AlarmClearSensor2Button.Enabled = false;

                ErrorHistoryMonitorTextBox.Name = "ErrorHistoryMonitorTextBox";
                ErrorHistoryMonitorTextBox.Location = new System.Drawing.Point(history_text_x, history_text_y);
                ErrorHistoryMonitorTextBox.Size = new System.Drawing.Size(history_text_width, history_text_height);
                ErrorHistoryMonitorTextBox.Multiline = true;
                ErrorHistoryMonitorTextBox.ScrollBars = ScrollBars.Vertical;

                ErrorHistorySensor1TextBox.Name = "ErrorHistorySensor1TextBox";
                ErrorHistorySensor1TextBox.Location = new System.Drawing.Point(history_text_x + history_text_pitch, history_text_y);
                ErrorHistorySensor1TextBox.Size = new System.Drawing.Size(history_text_width, history_text_height);
                ErrorHistorySensor1TextBox.Multiline = true;
                ErrorHistorySensor1TextBox.ScrollBars = ScrollBars.Vertical;

                ErrorHistorySensor2TextBox.Name = "ErrorHistorySensor2TextBox";
                ErrorHistorySensor2TextBox.Location = new System.Drawing.Point(history_text_x + history_text_pitch + history_text_pitch, history_text_y);
                ErrorHistorySensor2TextBox.Size = new System.Drawing.Size(history_text_width, history_text_height);
                ErrorHistorySensor2TextBox.Multiline = true;
                ErrorHistorySensor2TextBox.ScrollBars = ScrollBars.Vertical;

                ErrorHistoryMonitorLabel.Name = "ErrorHistoryMonitorLabel";
                ErrorHistoryMonitorLabel.Size = new System.Drawing.Size(tabControl2.Size.Width - 10, 20);
                ErrorHistoryMonitorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                ErrorHistoryMonitorLabel.Location = new System.Drawing.Point(history_label_x, history_label_y);
                ErrorHistoryMonitorLabel.AutoSize = true;

                ErrorHistorySensor1Label.Name = "ErrorHistorySensor1Label";
                ErrorHistorySensor1Label.Size = new System.Drawing.Size(tabControl2.Size.Width - 10, 20);
                ErrorHistorySensor1Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                ErrorHistorySensor1Label.Location = new System.Drawing.Point(history_label_x + history_label_pitch, history_label_y);
                ErrorHistorySensor1Label.AutoSize = true;

                ErrorHistorySensor2Label.Name = "ErrorHistorySensor2Label";
                ErrorHistorySensor2Label.Size = new System.Drawing.Size(tabControl2.Size.Width - 10, 20);
                ErrorHistorySensor2Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                ErrorHistorySensor2Label.Location = new System.Drawing.Point(history_label_x + history_label_pitch + history_label_pitch, history_label_y);
                ErrorHistorySensor2Label.AutoSize = true;

                ErrorHistoryInstructionLabel.Name = "ErrorHistoryInstructionLabel";
                ErrorHistoryInstructionLabel.Size = new System.Drawing.Size(tabControl2.Size.Width - 10, 20);
                ErrorHistoryInstructionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                ErrorHistoryInstructionLabel.Location = new System.Drawing.Point(instruction_x, instruction_y);

                tabPage2[3].Controls.Add(ErrorHistoryReadMonitorButton);
                tabPage2[3].Controls.Add(ErrorHistoryReadSensor1Button);
                tabPage2[3].Controls.Add(ErrorHistoryReadSensor2Button);
                tabPage2[3].Controls.Add(ErrorHistoryInitMonitorButton);
                tabPage2[3].Controls.Add(ErrorHistoryInitSensor1Button);
                tabPage2[3].Controls.Add(ErrorHistoryInitSensor2Button);
                tabPage2[3].Controls.Add(AlarmClearMonitorButton);
                tabPage2[3].Controls.Add(AlarmClearSensor1Button);
                tabPage2[3].Controls.Add(AlarmClearSensor2Button);
                tabPage2[3].Controls.Add(ErrorHistoryMonitorTextBox);
                tabPage2[3].Controls.Add(ErrorHistorySensor1TextBox);
                tabPage2[3].Controls.Add(ErrorHistorySensor2TextBox);
                tabPage2[3].Controls.Add(ErrorHistoryMonitorLabel);
                tabPage2[3].Controls.Add(ErrorHistorySensor1Label);
                tabPage2[3].Controls.Add(ErrorHistorySensor2Label);
                tabPage2[3].Controls.Add(ErrorHistoryInstructionLabel);

                ErrorHistoryReadMonitorButton.Click += new System.EventHandler(this.ErrorHistoryReadMonitorButton_Click);
                ErrorHistoryReadSensor1Button.Click += new System.EventHandler(this.ErrorHistoryReadSensor1Button_Click);
                ErrorHistoryReadSensor2Button.Click += new System.EventHandler(this.ErrorHistoryReadSensor2Button_Click);
                ErrorHistoryInitMonitorButton.Click += new System.EventHandler(this.ErrorHistoryInitMonitorButton_Click);
                ErrorHistoryInitSensor1Button.Click += new System.EventHandler(this.ErrorHistoryInitSensor1Button_Click);
                ErrorHistoryInitSensor2Button.Click += new System.EventHandler(this.ErrorHistoryInitSensor2Button_Click);
                AlarmClearMonitorButton.Click += new System.EventHandler(this.AlarmClearMonitorButton_Click);
                AlarmClearSensor1Button.Click += new System.EventHandler(this.AlarmClearSensor1Button_Click);
                AlarmClearSensor2Button.Click += new System.EventHandler(this.AlarmClearSensor2Button_Click);
            }
        }
    }
    
}
