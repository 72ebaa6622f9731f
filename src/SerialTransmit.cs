/*
 * Defines the serial command table and a first-in, first-out queue of pending write requests. Each
 * CommandData value maps to one CommandModel entry holding the command text, an operand value and
 * a timeout in milliseconds. The array is ordered so that the enum value doubles as its index.
 * Callers queue requests with SetWriteData, test CheckWriteCommand, and only then take the oldest
 * request with GetWriteCommand; WriteCommandErase discards whatever is still waiting. The queue
 * and the send_end flag are the state these methods share.
 */
using System.Collections;

namespace MonitorForSensorSupportSoftware{
    public class SerialTransmit
    {
        /// <summary>
        /// Values run from 0 for ReadVer to 25 for Non; Num is 26 and equals the number of real
        /// commands, so it works as a count rather than a command.
        /// </summary>
        public enum CommandData
        {
            ReadVer=0,
            ReadOutv,
            ReadParameter,
            ReadMonitorParameter,
            ReadErrorAllMonitor,
            ReadErrorAllSensor1,
            ReadErrorAllSensor2,
            ReadInPortAll,
            ReadOutPortAll,
            ReadOutvAll,
            ReadLog,
            ReadLedAll,
            SetParameter,
            SetMonitorParameter,
            SetErrorNoNc,
            SetDisplayTimer,
            SetDisplayOnOff,
            SetHold,
            SetAuto,
            SetProtect,
            SetZero,
            InitParameter,
            InitError,
            AlarmClear,
            TransmitCheck,
            Non,
            Num,
        }

        /// <summary>
        /// Entry i carries the CommandData whose value is i, so command_model[(int)id] finds the
        /// entry for id; Num has no entry, and indexing with it would fall past the end of the 26
        /// items. Command text is not unique: RP, WP, REALL, ALLRC and VERSION each appear more
        /// than once, so only commandID tells entries apart. For example, TransmitCheck sends the
        /// same VERSION text as ReadVer but waits 200 ms instead of 2000.
        /// </summary>
        public CommandModel[] command_model ={
                 new CommandModel(CommandData.ReadVer,                       "VERSION",0, 2000),
                 new CommandModel(CommandData.ReadOutv,                           "RC",0, 100),
                 new CommandModel(CommandData.ReadParameter,                      "RP",1, 2000),
                 new CommandModel(CommandData.ReadMonitorParameter,               "RP",1, 2000),
                 new CommandModel(CommandData.ReadErrorAllMonitor,             "REALL",0, 500),
                 new CommandModel(CommandData.ReadErrorAllSensor1,             "REALL",0, 2000),
                 new CommandModel(CommandData.ReadErrorAllSensor2,             "REALL",0, 2000),
                 new CommandModel(CommandData.ReadInPortAll,                  "ALLRDI",0, 600),
                 new CommandModel(CommandData.ReadOutPortAll,                 "ALLRDO",0, 600),
                 new CommandModel(CommandData.ReadOutvAll,                     "ALLRC",0, 600),
                 new CommandModel(CommandData.ReadLog,                         "ALLRC",0, 200),
                 new CommandModel(CommandData.ReadLedAll,                   "ALLRLED,",0, 2000),
                 new CommandModel(CommandData.SetParameter,                       "WP",2, 2000),
                 new CommandModel(CommandData.SetMonitorParameter,                "WP",2, 2000),
                 new CommandModel(CommandData.SetErrorNoNc,                      "ERR",1, 500),
                 new CommandModel(CommandData.SetDisplayTimer,                  "TIME",1, 500),
                 new CommandModel(CommandData.SetDisplayOnOff,                  "DISP",1, 500),
                 new CommandModel(CommandData.SetHold,                          "HOLD",1, 500),
                 new CommandModel(CommandData.SetAuto,                          "AUTO",1, 500),
                 new CommandModel(CommandData.SetProtect,                    "PROTECT",1, 500),
                 new CommandModel(CommandData.SetZero,                          "ZERO",0, 2000),
                 new CommandModel(CommandData.InitParameter,                    "IPRM",0, 2000),
                 new CommandModel(CommandData.InitError,                        "IERR",0, 2000),
                 new CommandModel(CommandData.AlarmClear,                     "ACLEAR",0, 2000),
                 new CommandModel(CommandData.TransmitCheck,                 "VERSION",0, 200),
                 new CommandModel(CommandData.Non,                                  "",0, 100),
        };

        /// <summary>
        /// TargetMonitor is 0 and the two sensors are 1 and 2; Num, which is 3, counts the targets.
        /// </summary>
        public enum SelectTarget
        {
            TargetMonitor=0,
            TargetSensor1,
            TargetSensor2,
            Num,
        }

        /// <summary>
        /// 判定パラメータNo (Form1のパラメータ番号と同じ値)
        /// </summary>
        public enum PrmNo
        {
            /// <summary>
            /// Each member takes its number from a Form1 constant, so the numeric value follows
            /// Form1, not the digits in the member name.
            /// </summary>
            prmNo16 = Form1.no_ch1cp1h_th,
            prmNo17 = Form1.no_ch1cp2h_th,
            prmNo18 = Form1.no_ch1cp1l_th,
            prmNo19 = Form1.no_ch1cp2l_th,
            prmNo20 = Form1.no_ch1cp1h_hy,
            prmNo21 = Form1.no_ch1cp2h_hy,
            prmNo22 = Form1.no_ch1cp1l_hy,
            prmNo23 = Form1.no_ch1cp2l_hy,
            prmNo24 = Form1.no_ch1cp1_mo,
            prmNo25 = Form1.no_ch1cp2_mo,
            prmNo32 = Form1.no_ch2cp1h_th,
            prmNo33 = Form1.no_ch2cp2h_th,
            prmNo34 = Form1.no_ch2cp1l_th,
            prmNo35 = Form1.no_ch2cp2l_th,
            prmNo36 = Form1.no_ch2cp1h_hy,
            prmNo37 = Form1.no_ch2cp2h_hy,
            prmNo38 = Form1.no_ch2cp1l_hy,
            prmNo39 = Form1.no_ch2cp2l_hy,
            prmNo40 = Form1.no_ch2cp1_mo,
            prmNo41 = Form1.no_ch2cp2_mo,
        }

        /// <summary>
        /// 判定パラメータNoごとの表示先 (値はPrmNoと同じ)
        /// </summary>
        public enum SelectCommand
        {
            /// <summary>
            /// Each member equals the PrmNo member on the same row, so casting a parameter number
            /// to SelectCommand or to PrmNo gives matching names for the same value.
            /// </summary>
            NORMAL_CH1CP1_H_THRESHOLD = PrmNo.prmNo16,
            NORMAL_CH1CP2_H_THRESHOLD = PrmNo.prmNo17,
            NORMAL_CH1CP1_L_THRESHOLD = PrmNo.prmNo18,
            NORMAL_CH1CP2_L_THRESHOLD = PrmNo.prmNo19,
            NORMAL_CH1CP1_H_HYS = PrmNo.prmNo20,
            NORMAL_CH1CP2_H_HYS = PrmNo.prmNo21,
            NORMAL_CH1CP1_L_HYS = PrmNo.prmNo22,
            NORMAL_CH1CP2_L_HYS = PrmNo.prmNo23,
            MODE_CH1CP1 = PrmNo.prmNo24,
            MODE_CH1CP2 = PrmNo.prmNo25,
            NORMAL_CH2CP1_H_THRESHOLD = PrmNo.prmNo32,
            NORMAL_CH2CP2_H_THRESHOLD = PrmNo.prmNo33,
            NORMAL_CH2CP1_L_THRESHOLD = PrmNo.prmNo34,
            NORMAL_CH2CP2_L_THRESHOLD = PrmNo.prmNo35,
            NORMAL_CH2CP1_H_HYS = PrmNo.prmNo36,
            NORMAL_CH2CP2_H_HYS = PrmNo.prmNo37,
            NORMAL_CH2CP1_L_HYS = PrmNo.prmNo38,
            NORMAL_CH2CP2_L_HYS = PrmNo.prmNo39,
            MODE_CH2CP1 = PrmNo.prmNo40,
            MODE_CH2CP2 = PrmNo.prmNo41,
        }

        /// <summary>
        /// One row of the command table; copying an entry into a local and editing it leaves the
        /// array unchanged, because the struct is copied by value.
        /// </summary>
        public struct CommandModel
        {
            public CommandData commandID; // コマンドID
            public string command;        // コマンド内容
            /// <summary>
            /// In the table this is 0, 1 or 2: the WP writes use 2, RP and the one-value setters
            /// use 1, and plain reads and actions use 0.
            /// </summary>
            public int operand;    // コマンドのオペランド
            public int timeout;           // タイムアウト時間 ([ms])
            public CommandModel(CommandData commandID, string command, int operand, int timeout)
            {
                this.commandID = commandID;
                this.command = command;
                this.operand = operand;
                this.timeout = timeout;
            }
        }

        private const int RETRY_VALUE = 3;

        /// <summary>
        /// Gate checked by CheckWriteCommand; while it is false, queued requests are held back even
        /// though the queue is not empty. It starts as true.
        /// </summary>
        bool send_end = true;
        /// <summary>
        /// Non-generic queue of boxed WriteData values, kept in the order they were added.
        /// </summary>
        Queue set_write_list = new Queue();
        /// <summary>
        /// One queued request; its fields mirror the SetWriteData arguments, plus time_out and
        /// retry.
        /// </summary>
        public struct WriteData
        {
            public CommandData commandID;
            public int adress_ch;
            public SelectTarget targetID;
            public int operand1;
            public int operand2;
            public int operand3;
            public int time_out;
            public int retry;
            public bool message;
            public bool bar_start;
            public bool bar_stop;
            public bool set_data_start;
            public bool set_data_stop;
        }

        /// <summary>
        /// Copies the arguments into a new WriteData and appends it to the end of the queue;
        /// identical calls add separate entries. time_out and retry are not assigned here, so
        /// queued entries carry 0 in both.
        /// </summary>
        public void SetWriteData(CommandData command,int adress, SelectTarget target, int data1, int data2, int data3, bool message, bool bar_start, bool bar_stop, bool set_data_start, bool set_data_stop)
        {
            WriteData write_data = new WriteData();
            write_data.commandID = command;
            write_data.adress_ch = adress;
            write_data.targetID = target;
            write_data.operand1 = data1;
            write_data.operand2 = data2;
            write_data.operand3 = data3;
            write_data.message = message;
            write_data.bar_start = bar_start;
            write_data.bar_stop = bar_stop;
            write_data.set_data_start = set_data_start;
            write_data.set_data_stop = set_data_stop;

            set_write_list.Enqueue(write_data);
        }
        public WriteData GetWriteCommand()
        {
            // Removes and unboxes the oldest request. Queue.Dequeue throws
            // InvalidOperationException when the queue is empty, so call CheckWriteCommand first.
            return (WriteData)set_write_list.Dequeue();
        }

        public bool CheckWriteCommand()
        {
            if (set_write_list.Count != 0)
            {
                // True only when at least one request is waiting and send_end is true; for
                // example, two queued entries with send_end false still give false.
                if (null != set_write_list.Peek() && send_end)
                {
                    return true;
                }
            }
            return false;
            
        }
        public void WriteCommandErase()
        {
            // Drops every pending request without touching send_end, so later CheckWriteCommand
            // calls return false until SetWriteData queues more.
            set_write_list.Clear();
        }
    }
}
