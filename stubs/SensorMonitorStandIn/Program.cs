// Stand-in for the sensor monitor units: the device that MonitorForSensorSupportSoftware talks to
// over a serial line, which this machine does not have. It plays up to 16 monitor units on one
// line, each with sensor 1 and sensor 2, reading requests "@<addr hex>,<target>,<COMMAND>[,ops]\r"
// from standard input and writing one reply line ended by CR to standard output. socat joins it
// to a pseudo-terminal that the program opens as its serial port (see README.md).
// Usage: mono SensorMonitorStandIn.exe [addresses in hex, separated by spaces or commas; default 0 1]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace SensorMonitorStandIn
{
    // One sensor monitor unit: target 0 is the monitor, 1 and 2 its sensors.
    class MonitorUnit
    {
        // Start values per target and parameter number, restored by IPRM.
        static readonly Dictionary<int, int>[] StartValues =
        {
            new Dictionary<int, int>
            {
                // Monitor settings: display cycle, hold, error output, key-protect, display.
                { 1, 0 }, { 2, 0 }, { 3, 0 }, { 6, 0 }, { 10, 0 },
                // Judgement: CH1 16-25, CH2 32-41 (H/L thresholds, H/L hysteresis, CP modes).
                { 16, 1000 }, { 17, 1000 }, { 18, -1000 }, { 19, -1000 },
                { 20, 100 }, { 21, 100 }, { 22, 100 }, { 23, 100 }, { 24, 0 }, { 25, 1 },
                { 32, 1000 }, { 33, 1000 }, { 34, -1000 }, { 35, -1000 },
                { 36, 100 }, { 37, 100 }, { 38, 100 }, { 39, 100 }, { 40, 0 }, { 41, 1 },
            },
            // Sensor settings: measurement mode, output cycle, workpiece size, distance.
            new Dictionary<int, int> { { 1, 0 }, { 2, 0 }, { 3, 20 }, { 4, 6 } },
            new Dictionary<int, int> { { 1, 0 }, { 2, 0 }, { 3, 20 }, { 4, 6 } },
        };

        // Allowed ranges per target and parameter number.
        static readonly Dictionary<int, int[]>[] Ranges =
        {
            JudgementRanges(),
            new Dictionary<int, int[]> { { 1, new[] { 0, 2 } }, { 2, new[] { 0, 5 } }, { 3, new[] { 20, 400 } }, { 4, new[] { 6, 100 } } },
            new Dictionary<int, int[]> { { 1, new[] { 0, 2 } }, { 2, new[] { 0, 5 } }, { 3, new[] { 20, 400 } }, { 4, new[] { 6, 100 } } },
        };

        static Dictionary<int, int[]> JudgementRanges()
        {
            var ranges = new Dictionary<int, int[]>();
            foreach (int channel_offset in new[] { 0, 16 })
            {
                for (int n = 16; n <= 19; n++) ranges[n + channel_offset] = new[] { -20000, 20000 };
                for (int n = 20; n <= 23; n++) ranges[n + channel_offset] = new[] { 0, 20000 };
                for (int n = 24; n <= 25; n++) ranges[n + channel_offset] = new[] { 0, 7 };
            }
            return ranges;
        }

        readonly int address;
        readonly Dictionary<int, int>[] values = new Dictionary<int, int>[3];
        readonly List<int>[] errors = { new List<int>(), new List<int>(), new List<int>() };
        // Hysteresis state of each CP output: [channel, cp, 0 = high side / 1 = low side].
        readonly bool[,,] judged = new bool[2, 2, 2];
        readonly DateTime[] zero_until = new DateTime[3];

        public MonitorUnit(int address)
        {
            this.address = address;
            for (int target = 0; target < 3; target++) values[target] = new Dictionary<int, int>(StartValues[target]);
        }

        public string Answer(int target, string command, string[] operands)
        {
            switch (command)
            {
                case "VERSION":
                    return "OK," + (target == 0 ? "M1.00" : "S" + target + ".10");
                case "RP":
                    int stored;
                    values[target].TryGetValue(Operand(operands, 0), out stored);
                    return "OK," + stored;
                case "WP":
                    int prmno = Operand(operands, 0);
                    int value = Operand(operands, 1);
                    int[] range;
                    if (Ranges[target].TryGetValue(prmno, out range) && (value < range[0] || value > range[1]))
                    {
                        int code = target == 0 ? 410 : 41;
                        errors[target].Insert(0, code);
                        return "ER," + code;
                    }
                    values[target][prmno] = value;
                    return "OK";
                case "IPRM":
                    values[target] = new Dictionary<int, int>(StartValues[target]);
                    return "OK";
                case "ALLRC":
                    int[] volts = Voltages();
                    return "OK,O" + volts[0] + ",O" + volts[1];
                case "ALLRDO":
                    return "OK," + string.Join(",", Outputs()) + ",0,0,0";
                case "ALLRDI":
                    return "OK," + (DateTime.Now < zero_until[1] ? 1 : 0) + "," + (DateTime.Now < zero_until[2] ? 1 : 0);
                case "REALL":
                    // Newest first, at most 15 codes so that the line stays within 64 characters.
                    return errors[target].Count == 0 ? "OK" : "OK," + string.Join(",", errors[target].Take(15));
                case "IERR":
                    errors[target].Clear();
                    return "OK";
                case "ZERO":
                    // The zero-calibration input of that sensor stays on for 3 s.
                    zero_until[target] = DateTime.Now.AddSeconds(3);
                    return "OK";
                default:
                    // ACLEAR and the monitor commands (ERR, TIME, DISP, HOLD, AUTO, PROTECT, RC).
                    return "OK";
            }
        }

        static int Operand(string[] operands, int index)
        {
            int value;
            return index < operands.Length && int.TryParse(operands[index], out value) ? value : 0;
        }

        // Charging voltages of CH.1 and CH.2 in V, changing over time around +1500 V and -1500 V,
        // so that with the start values CH1 CP1 (High) and CH2 CP2 (Low) are on, the others off.
        int[] Voltages()
        {
            double seconds = (DateTime.Now - DateTime.Today).TotalSeconds;
            return new[]
            {
                (int)Math.Round(1500 + 300 * Math.Sin(seconds + address)),
                (int)Math.Round(-1500 + 300 * Math.Cos(seconds + address)),
            };
        }

        // CH1 CP1, CH1 CP2, CH2 CP1, CH2 CP2 from the voltages, thresholds, hysteresis and modes.
        int[] Outputs()
        {
            int[] volts = Voltages();
            var outputs = new int[4];
            for (int channel = 0; channel < 2; channel++)
            {
                for (int cp = 0; cp < 2; cp++)
                {
                    int number = 16 + channel * 16 + cp;
                    int v = volts[channel];
                    int high = values[0][number], low = values[0][number + 2];
                    int high_hys = values[0][number + 4], low_hys = values[0][number + 6];
                    // Above the high threshold turns on, below it by the hysteresis turns off;
                    // likewise below the low threshold.
                    bool above = judged[channel, cp, 0] = v >= high || (judged[channel, cp, 0] && v > high - high_hys);
                    bool below = judged[channel, cp, 1] = v <= low || (judged[channel, cp, 1] && v < low + low_hys);
                    bool on;
                    switch (values[0][number + 8])
                    {
                        case 0: on = above; break;                  // High
                        case 1: on = below; break;                  // Low
                        case 2: case 6: on = !above && !below; break; // Inside, Easy.Inside
                        case 3: case 5: case 7: on = above || below; break; // Outside, Easy.High.Low, Easy.Outside
                        default: on = false; break;                 // Off
                    }
                    outputs[channel * 2 + cp] = on ? 1 : 0;
                }
            }
            return outputs;
        }
    }

    static class Program
    {
        static int Main(string[] args)
        {
            var units = new Dictionary<int, MonitorUnit>();
            foreach (string item in (args.Length > 0 ? string.Join(",", args) : "0,1").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int address = Convert.ToInt32(item.Trim(), 16);
                units[address] = new MonitorUnit(address);
            }

            Stream input = Console.OpenStandardInput();
            Stream output = Console.OpenStandardOutput();
            var line = new StringBuilder();
            int b;
            while ((b = input.ReadByte()) >= 0)
            {
                if (b != '\r' && b != '\n')
                {
                    line.Append((char)b);
                    continue;
                }
                string reply = Reply(units, line.ToString());
                line.Clear();
                if (reply != null)
                {
                    byte[] bytes = Encoding.ASCII.GetBytes(reply + "\r");
                    output.Write(bytes, 0, bytes.Length);
                    output.Flush();
                }
            }
            return 0;
        }

        // The reply to one request, or null where no unit answers.
        static string Reply(Dictionary<int, MonitorUnit> units, string request)
        {
            string[] fields = request.Split(',');
            int address, target;
            if (fields.Length < 3 || !request.StartsWith("@")
                || !int.TryParse(fields[0].Substring(1), System.Globalization.NumberStyles.HexNumber, null, out address)
                || !units.ContainsKey(address) || !int.TryParse(fields[1], out target) || target < 0 || target > 2)
            {
                return null;
            }
            return units[address].Answer(target, fields[2], fields.Skip(3).ToArray());
        }
    }
}
