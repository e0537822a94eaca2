// Stand-in for the MC32BC3770 evaluation board (VID 0x15A2, PID 0x10), a device these machines
// lack. It holds the SM5418 charger's registers at I2C address 0x92 and answers each output report
// the program sends with one input report. Its monitor and ADC readings are its input: they come
// from the SM5418_BOARD_* environment settings (see the README) and read 0 when unset, as with
// nothing attached; tests set them directly.
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Linq;
using System.Threading;

namespace UsbLibrary
{
    public class EvaluationBoard
    {
        public const byte CHARGER_ADDRESS = 0x92;

        /// <summary>The board that is plugged in, found by the port when its IDs match.</summary>
        public static EvaluationBoard Attached = new EvaluationBoard();

        public int VendorId = 0x15A2;
        public int ProductId = 0x10;

        /// <summary>
        /// Charger registers 0x00 to 0x0D, from their power-on values: INT1 to INT3, their masks,
        /// STATUS1, SYS_CTL, VBUS_CTL and CHG_CTL1 to CHG_CTL5.
        /// </summary>
        public readonly byte[] Registers = { 0x00, 0x00, 0x00, 0x03, 0xB8, 0xFF, 0x00, 0x02, 0x08, 0x2F, 0x08, 0x4C, 0x05, 0x0F };

        /// <summary>Volts and amps at the VBUS, VSYS and VBAT current-sense monitors, in that order.</summary>
        public readonly double[] Volts = new double[3];
        public readonly double[] Amps = new double[3];

        /// <summary>Volts at the five ADC channels.</summary>
        public readonly double[] AdcVolts = new double[5];

        /// <summary>The e-load DAC word last written.</summary>
        public ushort ELoadDac;

        /// <summary>False while the board is hung and leaves every report unanswered.</summary>
        public bool Answering = true;

        readonly ushort[] config = new ushort[3];
        readonly ushort[] calibration = new ushort[3];
        readonly BlockingCollection<byte[]> interrupts = new BlockingCollection<byte[]>();
        Action<byte[]> host;
        bool intbLow;
        int lastReport;

        public EvaluationBoard()
        {
            string[] rails = { "VBUS", "VSYS", "VBAT" };
            for (int i = 0; i < 3; i++)
            {
                Volts[i] = Setting(rails[i] + "_V");
                Amps[i] = Setting(rails[i] + "_A");
            }
            for (int i = 0; i < 5; i++)
                AdcVolts[i] = Setting("ADC" + i + "_V");
            new Thread(SendInterrupts) { IsBackground = true, Name = "INTB" }.Start();
        }

        static double Setting(string name)
        {
            string text = Environment.GetEnvironmentVariable("SM5418_BOARD_" + name);
            return string.IsNullOrEmpty(text) ? 0 : double.Parse(text, CultureInfo.InvariantCulture);
        }

        internal void Connect(Action<byte[]> receive)
        {
            host = receive;
        }

        /// <summary>
        /// Sets a charger register as a write over I2C does: an interrupt bit left set that its
        /// mask does not mask pulls INTB low.
        /// </summary>
        public void Write(byte register, byte data)
        {
            Registers[register] = data;
            UpdateIntb();
        }

        /// <summary>Reads a charger register; reading INT1 to INT3 clears them.</summary>
        public byte Read(byte register)
        {
            byte data = Registers[register];
            if (register <= 2)
            {
                Registers[register] = 0;
                UpdateIntb();
            }
            return data;
        }

        /// <summary>Answers one output report (byte 1 the command, bytes 2 to 6 its arguments).</summary>
        internal byte[] Answer(byte[] report)
        {
            lastReport = Environment.TickCount;
            byte command = report[1];
            var answer = new byte[report.Length];
            answer[1] = command;
            bool charger = report[2] == CHARGER_ADDRESS && report[3] < Registers.Length;
            switch (command)
            {
                case 0x80:
                case 0x92:
                    answer[3] = report[3];
                    answer[4] = charger ? Read(report[3]) : (byte)0;
                    break;
                case 0x81:
                case 0x93:
                    if (charger)
                        Write(report[3], report[4]);
                    answer[3] = report[3];
                    answer[4] = report[4];
                    break;
                case 0x50:
                    Array.Copy(Registers, 0, answer, 2, Registers.Length);
                    for (int rail = 0; rail < 3; rail++)
                    {
                        Put(answer, 16 + 4 * rail, VoltsWord(rail));
                        Put(answer, 18 + 4 * rail, AmpsWord(rail));
                    }
                    break;
                case 0x40:
                case 0x42:
                case 0x44:
                case 0x46:
                case 0x48:
                    Put(answer, 3, Monitor(command, (report[2] - 0x80) / 2));
                    break;
                case 0x41:
                    config[(report[2] - 0x80) / 2] = (ushort)(report[3] << 8 | report[4]);
                    break;
                case 0x43:
                    calibration[(report[2] - 0x80) / 2] = (ushort)(report[3] << 8 | report[4]);
                    break;
                case 0x10:
                    answer[2] = report[2];
                    Put(answer, 3, (ushort)Math.Round(Clamp(AdcVolts[report[2]] / 3.3, 0, 1) * 65535));
                    break;
                case 0x60:
                    Put(answer, 3, ELoadDac);
                    break;
                case 0x61:
                    ELoadDac = (ushort)(report[3] << 8 | report[4]);
                    break;
                case 0x91:
                case 0x97:
                    answer[3] = (byte)(report[2] == CHARGER_ADDRESS ? 1 : 0);
                    break;
            }
            return answer;
        }

        ushort Monitor(byte command, int rail)
        {
            switch (command)
            {
                case 0x40: return config[rail];
                case 0x42: return calibration[rail];
                case 0x44: return VoltsWord(rail);
                case 0x46: return AmpsWord(rail);
                default: return (ushort)Math.Round(Clamp(Math.Abs(Volts[rail] * Amps[rail]) / 0.025, 0, 65535));
            }
        }

        /// <summary>1.25 mV a count.</summary>
        ushort VoltsWord(int rail)
        {
            return (ushort)Math.Round(Clamp(Volts[rail] / 0.00125, 0, 65535));
        }

        /// <summary>1 mA a count, two's complement.</summary>
        ushort AmpsWord(int rail)
        {
            return (ushort)(short)Math.Round(Clamp(Amps[rail] * 1000, -32768, 32767));
        }

        static double Clamp(double value, double min, double max)
        {
            return Math.Max(min, Math.Min(max, value));
        }

        static void Put(byte[] answer, int index, ushort word)
        {
            answer[index] = (byte)(word >> 8);
            answer[index + 1] = (byte)word;
        }

        /// <summary>
        /// INTB goes low (report 0x8E: the registers, then VBUS volts and amps) when an unmasked
        /// interrupt bit is set, and high again (report 0x8F) when the last one is cleared.
        /// </summary>
        void UpdateIntb()
        {
            bool pending = Enumerable.Range(0, 3).Any(i => (Registers[i] & ~Registers[i + 3]) != 0);
            if (pending == intbLow)
                return;
            intbLow = pending;
            var report = new byte[65];
            report[1] = (byte)(pending ? 0x8E : 0x8F);
            if (pending)
            {
                Array.Copy(Registers, 0, report, 2, Registers.Length);
                Put(report, 16, VoltsWord(0));
                Put(report, 18, AmpsWord(0));
            }
            interrupts.Add(report);
        }

        /// <summary>
        /// Sends the interrupt reports from a thread of the board's own, once the host has been
        /// quiet for a moment, so that they do not cut into the answer to a command.
        /// </summary>
        void SendInterrupts()
        {
            foreach (byte[] report in interrupts.GetConsumingEnumerable())
            {
                do
                    Thread.Sleep(20);
                while (Environment.TickCount - lastReport < 20);
                try
                {
                    host?.Invoke(report);
                }
                catch (InvalidOperationException)
                {
                    // The host's window is gone: the report is lost, as on a real bus.
                }
            }
        }
    }
}
