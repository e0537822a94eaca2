/*
 * Drives the main window through its buttons, boxes and tabs against an EvaluationBoard whose
 * registers, voltages, currents and load DAC word each test sets and then reads back. xUnit builds
 * a new instance for every test, so each test gets its own board and its own Form1, and Dispose
 * closes that window afterwards. Most tests enable the target first, because the I2C group and the
 * tabs stay disabled until then. Charge, discharge and polling work runs in the background, so
 * those results are awaited by condition. File dialogs and message boxes are met by a Responder,
 * whose given paths and collected messages the tests check.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SM5418_BATTERY_SYSTEM;
using UsbLibrary;
using Xunit;
using Panel5418 = SM5418_CHG_CTL_REGS.SM5418_CHG_CTL_REGS;

namespace SM5418_GUI.Tests
{
    /// <summary>The main window's jobs, run as Program starts it, on a fresh stand-in board.</summary>
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// Field initializers run in the order they are written, so Attached already holds this
        /// board when the next line builds Form1, and the startup test expects the window to find
        /// this board.
        /// </summary>
        readonly EvaluationBoard board = EvaluationBoard.Attached = new EvaluationBoard();
        readonly Form1 form = new Form1();

        public MainWindowTests()
        {
            // The first test reads the VID, PID and target labels and the first log line right
            // after this, with no other step in between.
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        Panel5418 Panel
        {
            get { return Ui.Find<Panel5418>(form, "SM5418_CHG_CTL_REGS"); }
        }

        string[] Log
        {
            get { return Ui.Items(form, "lbxLog").ToArray(); }
        }

        void EnableTarget()
        {
            // Background workers report back to the window's thread, as under Application.Run.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Ui.Click(form, "chbxEnableTarget");
        }

        [Fact]
        public void Start_finds_the_board_and_enabling_the_target_unlocks_the_window_and_reads_the_registers()
        {
            // This value is set before the target is enabled, so 0xA5 can reach the panel only
            // through the register read that enabling performs.
            board.Registers[0x0B] = 0xA5;

            Assert.Equal("0x15A2", Ui.Find<Label>(form, "lblVID").Text);
            Assert.Equal("0x0010", Ui.Find<Label>(form, "lblPID").Text);
            Assert.Equal("MC32BC3770", Ui.Find<Label>(form, "lblTarget").Text);
            Assert.Equal("Build: (Not Published)", Ui.Find<Label>(form, "lblVersion").Text);
            Assert.Contains("Target = MC32BC3770", Log);
            Assert.False(Ui.Find<GroupBox>(form, "gbxI2Ccomm").Enabled);

            EnableTarget();

            Assert.True(Ui.Find<GroupBox>(form, "gbxI2Ccomm").Enabled);
            Assert.True(Ui.Find<TabControl>(form, "tabMain").Enabled);
            Assert.Contains("Target Enabled", Log);
            Assert.Equal(0xA5, Panel.Charger_Control3_Register);
        }

        [Fact]
        public void I2C_byte_read_and_write_reach_the_board_and_text_that_is_not_hex_sends_nothing()
        {
            board.Registers[0x0B] = 0xA5;
            EnableTarget();

            Ui.Type(form, "tbxI2CRReg", "0b");
            Assert.Equal("0x0B", Ui.Find<TextBox>(form, "tbxI2CRReg").Text);
            Ui.Click(form, "btnI2CByteRead");
            Assert.Equal("0xA5", Ui.Find<Label>(form, "lblI2CRead").Text);
            Assert.Contains("I2C Read:  ← REG[0x0B] = DATA[0xA5]", Log);

            Ui.Type(form, "tbxI2CWReg", "0C");
            Ui.Type(form, "tbxI2CWData", "33");
            Ui.Click(form, "btnI2CByteWrite");
            Assert.Equal(0x33, board.Registers[0x0C]);
            Assert.Contains("I2C Write: → REG[0x0C] = DATA[0x33]", Log);

            // The count is taken now so the last check can show that the rejected read adds no log
            // line.
            int logged = Log.Length;
            using (var responder = new Responder())
            {
                Ui.Type(form, "tbxI2CRReg", "ZZ");
                // Text that is not hex is expected to raise exactly one message and to stay in the
                // box as typed, after which the read button throws instead of sending anything.
                Assert.Single(responder.Messages);
            }
            Assert.Equal("ZZ", Ui.Find<TextBox>(form, "tbxI2CRReg").Text);
            Assert.ThrowsAny<ArgumentException>(() => Ui.Click(form, "btnI2CByteRead"));
            Assert.Equal(logged, Log.Length);
        }

        [Fact]
        public void Register_panel_and_diagram_follow_the_board_and_clicks_write_the_right_byte()
        {
            EnableTarget();
            // These values are set after enabling, so they appear only because btnREADint reads
            // every register again. The 0x02 in register 0x01 is the status bit ticked further
            // down.
            board.Registers[0x01] = 0x02;
            board.Registers[0x0B] = 0x5A;
            // Index 2 of Volts and Amps is expected to show up as the diagram's Battery_Voltage
            // and Battery_Current.
            board.Volts[2] = 3.7;
            board.Amps[2] = -0.25;
            Ui.Click(form, "btnREADint");
            var diagram = Ui.Find<BC3770_SYSTEM_BLOCK>(form, "BC3770_SYSTEM_BLOCK");
            Assert.Equal(0x5A, Panel.Charger_Control3_Register);
            Assert.Equal(0x5A, diagram.Charger_Control3_Register);
            Assert.Equal(3.7f, diagram.Battery_Voltage, 3);
            Assert.Equal(-0.25f, diagram.Battery_Current, 3);

            Ui.Click(Panel, "chbxSYS_Suspend");
            Assert.Equal(0x06, board.Registers[0x07]);
            Ui.Click(Panel, "chbxCHG_CTL1_autostop");
            Assert.Equal(0x27, board.Registers[0x09]);
            Ui.Pick(Panel, "cbxCHG_CTL1_aiclTH", "4.6");
            // 4.6 puts the same 0x30 field code as in BatterySystemTests into bits 4 and 5, so the
            // 0x27 left by autostop becomes 0x27 | 0x30 = 0x37.
            Assert.Equal(0x37, board.Registers[0x09]);
            Ui.Click(Panel, "chbxINT1maskD7");
            // 0x83 has bit 7 set, which is the bit the D7 mask box stands for.
            Assert.Equal(0x83, board.Registers[0x03]);

            // Ticking a shown status bit again reads the register back, which clears it.
            Ui.Click(Panel, "chbxINT2statusD1");
            Ui.Click(Panel, "chbxINT2statusD1");
            // The second tick's read returns 0x02 and leaves the register at zero, so the board
            // shows 0x00 while the panel keeps the 0x02 it read.
            Assert.Equal(0x00, board.Registers[0x01]);
            Assert.Equal(0x02, Panel.INT2_Register);

            Ui.Click(form, "chbxPOLLint");
            // The register changes only after polling starts, so the panel can reach 0x42 only
            // through a polled read. The wait is needed because polling keeps its own timing.
            board.Registers[0x0C] = 0x42;
            Ui.WaitFor(() => Panel.Charger_Control4_Register == 0x42);
            Ui.Click(form, "chbxPOLLint");
            Assert.Contains("BC3770 Polling Disabled", Log);
        }

        [Fact]
        public void A_board_that_stops_answering_ends_each_command_in_a_timeout_and_the_window_goes_on()
        {
            EnableTarget();
            var tabs = Ui.Find<TabControl>(form, "tabMain");
            // Starting on tabPage2 makes the later switch to tabPage1 a real change, and that
            // change rereads the registers, as the end of this test shows.
            tabs.SelectedTab = tabs.TabPages["tabPage2"];
            board.Answering = false;
            using (var responder = new Responder())
            {
                tabs.SelectedTab = tabs.TabPages["tabPage1"];
                Ui.Click(Panel, "chbxINT1maskD7");
                // One timeout comes from the read on the tab change and one from the mask click's
                // write, and the window carries on after both.
                Assert.Equal(new[] { "I2C Connection Timeout!", "I2C Connection Timeout!" }, responder.Messages);
            }

            board.Answering = true;
            board.Registers[0x0B] = 0x5A;
            // Leaving the tab and coming back while the board answers again gives a fresh read,
            // and that read brings in 0x5A.
            tabs.SelectedTab = tabs.TabPages["tabPage2"];
            tabs.SelectedTab = tabs.TabPages["tabPage1"];
            Assert.Equal(0x5A, Panel.Charger_Control3_Register);
        }

        [Fact]
        public void An_unmasked_interrupt_bit_on_the_board_is_reported_in_the_log()
        {
            EnableTarget();
            // Here 0x02 goes into register 0x01 through Write, and the log is then expected to
            // report the charge-done interrupt while the panel shows Charger_Done.
            board.Write(0x01, 0x02);
            Ui.WaitFor(() => Log.Contains("** INTB ASSERTED LOW - Charge Cycle Completed"));
            Assert.True(Panel.Charger_Done);
        }

        [Fact]
        public void Electronic_load_sends_its_DAC_word_and_the_load_buttons_select_the_rail()
        {
            EnableTarget();
            Ui.Pick(form, "cbxELOADiset", "500");
            // 615 is the word the board is expected to receive for 500 mA, and the discharge run
            // and the ELOAD_ISET script line give the same word.
            Assert.Equal(615, board.ELoadDac);
            Assert.Contains("ELOAD ISET = 500 mA", Log);

            Ui.Click(form, "rbtELOAD_VBAT");
            Assert.Equal("JUMPER J20 = [1-2]", Ui.Find<Label>(form, "lblJ20_TEXT").Text);
            Assert.Equal("ELOAD Connected to VBAT", Log.Last());
            Ui.Click(form, "rbtELOAD_VSYS");
            Assert.Equal("JUMPER J20 = [2-3]", Ui.Find<Label>(form, "lblJ20_TEXT").Text);
        }

        ZedGraph.GraphPane Plot(string name)
        {
            // The chart control's only child is the ZedGraphControl that Chart2D adds in its
            // constructor, so this pane holds whatever the chart drew last.
            return ((ZedGraph.ZedGraphControl)Ui.Find<Control>(form, name).Controls[0]).GraphPane;
        }

        int Samples(string label)
        {
            // The label is expected to hold a plain integer, and int.Parse throws a
            // FormatException on anything else.
            return int.Parse(Ui.Find<Label>(form, label).Text);
        }

        /// <summary>A run the user stops, after which the next run must still end by itself.</summary>
        void StartAndStop(string button, string plot, string clear)
        {
            Ui.Click(form, button);
            Ui.Click(form, button);
            // The stopped run still plots its voltage and current curves, and clearing the plot
            // afterwards leaves an empty plot for the run that follows.
            Ui.WaitFor(() => Plot(plot).CurveList.Count == 2);
            Ui.Click(form, clear);
        }

        [Fact]
        public void Charge_cycle_needs_both_sources_then_samples_until_the_board_reports_done_and_plots_the_run()
        {
            EnableTarget();
            Ui.Click(form, "btnCharge");
            // With neither source present, the press only logs both missing sources and starts
            // nothing.
            Assert.Contains("NO VBUS Charge Source!", Log);
            Assert.Contains("NO VBAT Detected!", Log);

            // VBUS and VBAT are given through Volts[0] and Volts[2], and with both present the
            // next press starts the run.
            board.Volts[0] = 5.0;
            board.Volts[2] = 3.8;
            board.Amps[2] = 0.5;
            StartAndStop("btnCharge", "CHARGE_PLOT", "btnClearPlot");
            Ui.Pick(Ui.Find<GroupBox>(form, "gbxChargeParams"), "cbxCHG_CTL2_Ifast", "1000");
            Ui.Pick(form, "cbxY1max", "4.5");
            Ui.Click(form, "btnCharge");
            Assert.Equal("Stop Charge", Ui.Find<Button>(form, "btnCharge").Text);
            // Once the run starts, register 0x0A holds the fast-charge pick, 0x12 for 1000 mA.
            Assert.Equal(0x12, board.Registers[0x0A]);
            Ui.WaitFor(() => Samples("lblTotalSamples") >= 2);
            // Bit 0x02 of register 0x07 stays set while the run lasts and is cleared when the run
            // ends, as the check after completion shows.
            Assert.Equal(0x02, board.Registers[0x07] & 0x02);
            Assert.Equal("3.800V", Ui.Find<Label>(form, "lblMETERvbat").Text);

            // The charge-done status bit, written through Write, is what ends this run without the
            // user stopping it.
            board.Write(0x01, 0x02);
            Ui.WaitFor(() => Log.Contains("Charge Cycle Completed..."));
            Assert.Equal("Start Charge", Ui.Find<Button>(form, "btnCharge").Text);
            Assert.Equal(0x00, board.Registers[0x07] & 0x02);

            ZedGraph.GraphPane pane = Plot("CHARGE_PLOT");
            Assert.Equal("Battery Charge Cycle", pane.Title.Text);
            Assert.Equal("Volts", pane.YAxis.Title.Text);
            Assert.Equal("Amps", pane.Y2Axis.Title.Text);
            // The Volts axis maximum follows the 4.5 picked in cbxY1max before the run.
            Assert.Equal(4.5, pane.YAxis.Scale.Max, 3);
            Assert.Equal(2, pane.CurveList.Count);
            // Curve 0 carries VBAT on the Volts axis and curve 1 carries the battery current on
            // the Amps (Y2) axis, and the second sample is plotted at X = 1.0.
            Assert.False(pane.CurveList[0].IsY2Axis);
            Assert.Equal(3.8, pane.CurveList[0].Points[0].Y, 3);
            Assert.True(pane.CurveList[1].IsY2Axis);
            Assert.Equal(0.5, pane.CurveList[1].Points[1].Y, 3);
            Assert.Equal(1.0, pane.CurveList[1].Points[1].X, 3);

            Ui.Click(form, "btnClearPlot");
            Assert.Empty(Plot("CHARGE_PLOT").CurveList);
        }

        [Fact]
        public void Discharge_cycle_loads_the_battery_until_the_termination_voltage()
        {
            EnableTarget();
            Ui.Click(form, "btnDischarge");
            Assert.Contains("NO VBAT Detected!", Log);

            board.Volts[2] = 3.8;
            board.Amps[2] = -0.5;
            StartAndStop("btnDischarge", "DISCHARGE_PLOT", "btnClearPlot2");
            Ui.Click(form, "btnDischarge");
            Assert.Equal(615, board.ELoadDac);
            // The termination voltage is logged when the run starts, and the load takes the same
            // 615 word as a 500 mA pick.
            Assert.Contains("Termination Voltage = 3.000 V", Log);
            Ui.WaitFor(() => Samples("lblTotalDisSamples") >= 2);

            // 2.95 V is below the 3.000 V termination voltage, so a following sample ends the run
            // and the load word drops back to 0.
            board.Volts[2] = 2.95;
            Ui.WaitFor(() => Log.Contains("Discharge Cycle Completed..."));
            Assert.Equal(0, board.ELoadDac);
            Assert.Equal("2.950V", Ui.Find<Label>(form, "lblMETERvbat2").Text);
            ZedGraph.GraphPane pane = Plot("DISCHARGE_PLOT");
            Assert.Equal(2, pane.CurveList.Count);
            // The last voltage point is the 2.95 V sample that ended the run.
            Assert.Equal(2.95, pane.CurveList[0].Points[pane.CurveList[0].Points.Count - 1].Y, 3);
            Assert.Equal(-0.5, pane.CurveList[1].Points[0].Y, 3);
        }

        /// <summary>A discharge run on a battery already below the termination voltage, which ends at once.</summary>
        void RunShortDischarge()
        {
            EnableTarget();
            // 2.9 V is already below the 3.000 V termination voltage, yet the Excel test still
            // expects two sample rows from this run.
            board.Volts[2] = 2.9;
            board.Amps[2] = -0.25;
            Ui.Click(form, "btnDischarge");
            Ui.WaitFor(() => Log.Contains("Discharge Cycle Completed..."));
        }

        [Fact]
        public void An_axis_limit_picked_after_a_run_shows_the_next_time_the_chart_paints()
        {
            RunShortDischarge();
            var tabs = Ui.Find<TabControl>(form, "tabMain");
            // The limit is picked, then the tab is left and opened again so the chart paints
            // again. Chart2D applies its settings only just before a paint, which is why the check
            // below waits.
            tabs.SelectedTab = tabs.TabPages["tabPage4"];
            Ui.Pick(form, "cbxY1max2", "4.5");
            tabs.SelectedTab = tabs.TabPages["tabPage2"];
            tabs.SelectedTab = tabs.TabPages["tabPage4"];
            ZedGraph.GraphPane pane = Plot("DISCHARGE_PLOT");
            Ui.WaitFor(() => pane.YAxis.Scale.Max == 4.5);
            // The run's data stays plotted under the new limit.
            Assert.Equal(2.9, pane.CurveList[0].Points[0].Y, 3);
        }

        [Fact]
        public void Make_Excel_after_a_discharge_run_writes_its_samples_and_parameters()
        {
            RunShortDischarge();

            string file = TempFile(".xls");
            using (new Responder(file))
                Ui.Click(form, "btnMakeExcel2");
            string[] lines = System.IO.File.ReadAllLines(file);
            System.IO.File.Delete(file);

            // Each section is found by its header line, and the rows under it are checked by
            // offset. Both data rows are samples of the short run at 2.9 V and -0.25 A.
            int data = Array.IndexOf(lines, "Discharge Data");
            Assert.Equal("SAMPLE\tBATTERY VOLTAGE\tDISCHARGE CURRENT", lines[data + 1]);
            Assert.Equal("1\t2.9\t-0.25", lines[data + 2]);
            Assert.Equal("2\t2.9\t-0.25", lines[data + 3]);
            int parameters = Array.IndexOf(lines, "Discharge Parameters");
            Assert.Equal("VBUS Current Limit:\t500\tmA", lines[parameters + 1]);
            Assert.Equal("Discharge Current:\t500\tmA", lines[parameters + 2]);
            Assert.Equal("Termination Voltage:\t3.000\tV", lines[parameters + 3]);
            Assert.Equal("Sampling Period:\t1\tSec", lines[parameters + 6]);
        }

        static string TempFile(string extension)
        {
            // A new GUID in each name keeps repeated or parallel runs from sharing a file.
            return System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + extension);
        }

        [Fact]
        public void Scripts_are_saved_loaded_and_run_and_their_log_is_saved_and_cleared()
        {
            EnableTarget();
            board.Volts[2] = 3.8;
            board.Amps[2] = 0.5;
            // AdcVolts[1] is what READ_ADC:CHAN1 reports, 1.650 Volts.
            board.AdcVolts[1] = 1.65;
            // The expected log below follows this script line by line, and the comment line adds
            // nothing to it.
            string script = string.Join(Environment.NewLine,
                "// charger bring-up", "SYS_POLLING:ON", "PAUSE", "SYS_POLLING:OFF", "READ_ADC:CHAN1:4", "SET_VDAC:01:A0", "GET_VDAC",
                "ELOAD_ISET:500", "ELOAD_SELECT:VBAT", "CSA_VBAT:SET_CAL:1234", "CSA_VBAT:GET_CAL", "VBUS_ILIMIT_SET:1000",
                "WRITE_I2C:92:0C:33", "READ_I2C:92:0C", "DISLIMIT_SET:OFF", "DELAY:10", "LOG:VBAT:VSNS", "DEVICE_PRESENT:49",
                "TEST:VBAT:VSNS:>=:3.7", "TEST:VBAT:VSNS:<:3.7", "TEST:VBAT:ISNS:>:400", "WRITE_I2C:92:01:02", "PAUSE", "TIMESTAMP");
            var tabs = Ui.Find<TabControl>(form, "tabMain");
            tabs.SelectedTab = tabs.TabPages["tabPage2"];
            Ui.Find<TextBox>(form, "tbxScript").Text = script;
            string scriptFile = TempFile(".txt"), logFile = TempFile(".txt");
            // The three paths match the script save, the script load and the log save below, in
            // that order. Save and load use the same file, so loading returns the saved text.
            using (var responder = new Responder(scriptFile, scriptFile, logFile))
            {
                Ui.Click(form, "btnScriptSave");
                Ui.Click(form, "btnScriptClear");
                Assert.Equal("", Ui.Find<TextBox>(form, "tbxScript").Text);
                Ui.Click(form, "btnScriptLoad");
                Assert.Equal(script, Ui.Find<TextBox>(form, "tbxScript").Text);

                // Continue is pressed once it has shown for two ticks, so a pause lasts long enough
                // for the board's interrupt report to arrive in it.
                var timer = new System.Windows.Forms.Timer { Interval = 200 };
                int shown = 0;
                timer.Tick += (s, e) =>
                {
                    shown = Ui.Find<Button>(form, "btnScriptContinue").Visible ? shown + 1 : 0;
                    if (shown == 2)
                    {
                        shown = 0;
                        Ui.Click(form, "btnScriptContinue");
                    }
                };
                timer.Start();
                // The log is read as soon as this click returns, so the whole script, both pauses
                // included, must finish within it while the timer keeps ticking.
                Ui.Click(form, "btnScriptRun");
                timer.Dispose();

                string[] scriptLog = Ui.Items(form, "ScriptLog").ToArray();
                // The TEST lines compare the board's 3.8 V and 0.5 A, that is 500 mA, with their
                // limits: 3.8 >= 3.7 passes, 3.8 < 3.7 fails and 500 > 400 passes. The interrupt
                // from WRITE_I2C:92:01:02 shows up during the second pause.
                Assert.Equal(new[]
                {
                    "Script has been saved.", "Script has been loaded.", "Active Meters ENABLED", "Script PAUSED. Press [Continue] to proceed", "Active Meters DISABLED",
                    "CHAN1 = 1.650 Volts", "VDAC = 0x01A0", "VDAC = 0x01A0", "ELOAD ISET = 500 mA", "ELOAD Connected to VBAT",
                    "VBAT CAL Set = 0x1234", "VBAT CAL = 0x1234", "VBUS ILimit = 1000 mA", "I2C WRITE: → REG[0x0C] = DATA[0x33]",
                    "I2C READ:  ← REG[0x0C] = DATA[0x33]", "Discharge Current Limit = OFF A", "DELAY = 10msec ", "VBAT = 3.800 V", "Device is PRESENT",
                    "TEST VBAT >= 3.7 Volts -> [PASS]", "TEST VBAT < 3.7 Volts -> [FAIL]", "TEST IBAT > 400 mA -> [PASS]", "I2C WRITE: → REG[0x01] = DATA[0x02]",
                    "Script PAUSED. Press [Continue] to proceed", "** INTB ASSERTED LOW - Charge Cycle Completed", "Script Run Complete", "",
                }, scriptLog.Where(line => !line.StartsWith("Date: ") && !line.StartsWith("Script File Used") && !line.StartsWith("[Time: ")));
                // The TIMESTAMP output dropped by the filter sits third from the end, before
                // Script Run Complete and the closing blank line.
                Assert.StartsWith("[Time: ", scriptLog[scriptLog.Length - 3]);
                Assert.Equal(0x12, board.Registers[0x08]);
                Assert.Equal(0x00, board.Registers[0x0C]);
                Assert.Equal(615, board.ELoadDac);

                Ui.Click(form, "btnSaveScriptLog");
                // The saved file matches the log line for line, including the lines the filter
                // above left out.
                Assert.Equal(scriptLog, System.IO.File.ReadAllLines(logFile));
                Ui.Click(form, "btnClearScriptLog");
                Assert.Empty(Ui.Items(form, "ScriptLog"));
            }
            System.IO.File.Delete(scriptFile);
            System.IO.File.Delete(logFile);
        }

        [Fact]
        public void Commands_dialog_entries_build_script_lines_that_Done_puts_into_the_script()
        {
            // No target is enabled here, because the dialog only builds text.
            Ui.Find<TextBox>(form, "tbxScript").Text = "TIMESTAMP" + Environment.NewLine;
            using (var responder = new Responder())
            {
                // Other handles the Commands dialog once it opens. Each entry adds one line, and
                // Done appends those lines after the existing text in the order they were made.
                responder.Other = commands =>
                {
                    Ui.Click(commands, "lbl_OTG_Boost_ON");
                    Ui.Pick(commands, "cbxVBUSilimit", "1000");
                    Ui.Pick(commands, "cbxIDISCHARGEcurrent", "OFF");
                    Ui.Click(commands, "btnDone");
                };
                Ui.Click(form, "btnCommands");
            }
            Assert.Equal("TIMESTAMP" + Environment.NewLine + "VOTG_EN:ON" + Environment.NewLine + "VBUS_ILIMIT_SET:1000" + Environment.NewLine
                + "DISLIMIT_SET:OFF" + Environment.NewLine,
                Ui.Find<TextBox>(form, "tbxScript").Text);
        }

        [Fact]
        public void The_log_is_saved_to_a_file_and_cleared()
        {
            string file = TempFile(".txt");
            using (new Responder(file))
                Ui.Click(form, "btnSaveLog");
            // Without enabling the target, the log holds only the two startup lines. The
            // completion line is added after the file is written, so it is not in the file.
            Assert.Equal(new[] { "Target = MC32BC3770", "ELOAD Connected to VSYS" }, System.IO.File.ReadAllLines(file));
            Assert.Equal("File Write Completed.", Log.Last());
            System.IO.File.Delete(file);

            Ui.Click(form, "btnClear");
            Assert.Empty(Log);
        }

        /// <summary>
        /// Quit ends the message loop, and with it every window of the process, so the program
        /// runs here in an application domain of its own, as Program runs it.
        /// </summary>
        [Fact]
        public void Quit_ends_the_program()
        {
            // The separate domain keeps Application.Run and its ending away from this test's own
            // form. ApplicationBase is the test folder, so the program's assemblies load from
            // there.
            AppDomain program = AppDomain.CreateDomain("SM5418_GUI", null,
                new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory });
            program.DoCallBack(RunAndQuit);
            // Static fields are not shared between domains, so the result comes back through the
            // domain's data slot.
            Assert.True((bool)program.GetData("ended"));
            AppDomain.Unload(program);
        }

        /// <summary>
        /// The method is static, so DoCallBack can run it in the other domain without carrying a
        /// test instance there.
        /// </summary>
        static void RunAndQuit()
        {
            var window = new Form1();
            window.Shown += (s, e) => Ui.Click(window, "btnQuit");
            Application.Run(window);
            // Run returns once Quit has closed the main window, and a form closed after being
            // shown this way is disposed, so IsDisposed reports that the program ended.
            AppDomain.CurrentDomain.SetData("ended", window.IsDisposed);
        }
    }
}
