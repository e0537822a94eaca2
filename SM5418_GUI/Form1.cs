/*
 * Windows Forms front end for a USB HID evaluation board that talks to a battery charger chip over
 * I2C. On load it probes for the board under several product IDs, fills the setting lists, sets up
 * the charge and discharge plots, and connects every event of the SM5418_CHG_CTL_REGS panel to a
 * handler. Replies arrive in usbHidPort1_OnDataRecieved, which copies them into InputBuffer and
 * raises DataReady. An 0x8E report is an interrupt notice: its register values and VBUS readings
 * go to the panel through the MyMarshalTo helpers, and a message names the flag found. Timers and
 * background workers run on other threads, so most display updates go through the marshalling
 * delegates rather than the controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using System.Timers;
using SM5418_BATTERY_SYSTEM;
using Timer = System.Timers.Timer;
using UsbLibrary;
using Chart2DLib;

namespace SM5418_GUI
{
    public partial class Form1 : Form
    {
        // USB reports: byte 0 is the report ID, byte 1 the command.
        private byte[] OutputBuffer = new byte[65];
        /// <summary>
        /// Filled by the receive handler one byte lower than the report, so index 0 holds the
        /// command byte (for example 0x8E) and index 1 onward the payload.
        /// </summary>
        private byte[] InputBuffer = new byte[65];
        // Set by the receive handler, which may run on another thread; the senders spin on it.
        private volatile bool DataReady;

        /// <summary>
        /// Backing field for I2C_Device_Address, which also shows the value in cbxDeviceAddress.
        /// </summary>
        private byte _I2C_DEVICE_ADDRESS;
        /// <summary>
        /// Read by Load_Selected: 1 sends its result to the script log and ticks the matching radio
        /// button, then resets to 0; any other value logs to the list box.
        /// </summary>
        private int DataDestination;
        /// <summary>
        /// 1, 2 or 3 for product IDs 0x10, 0x20 and 0x30, and 0 for any other ID; the
        /// device-removed handler picks its message from it.
        /// </summary>
        private int TargetDevice;
        private bool USER_TERMINATED;
        private bool LAST_TEST_RESULT;
        private double TEST_RESULT_DOUBLE;
        private double TEST_LIMIT_DOUBLE;
        public static string ScriptCommand;

        // The registers 0x00 to 0x0D in the order the 0x50 and 0x8E reports carry them.
        private readonly byte[] ALL_5418_REGS = { 0x00, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0A, 0x0B, 0x0C, 0x0D };
        // Pause after each script line, in ms.
        private const int STEP_DELAY = 50;

        // Termination voltages offered for a discharge run.
        public string[] DISBAT_Params = { "2.500", "2.600", "2.700", "2.800", "2.900", "3.000", "3.100", "3.200", "3.300", "3.400", "3.500", "3.600" };

        // Samples of a charge or discharge run: a day at one sample a second.
        private float VBat, IBat;
        private float[] VBAT_DATA = new float[86400];
        private float[] IFAST_DATA = new float[86400];
        private float[] IDISCH_DATA = new float[86400];
        private PointF[] chargeV = new PointF[20];
        private PointF[] chargeI = new PointF[20];
        private DataSeries ChargeVoltage, ChargeCurrent, DischargeVoltage, DischargeCurrent;

        private string _fileName = string.Empty;
        private string _SourcefileName = string.Empty;
        private string LogMessage;

        /// <summary>
        /// Backing fields for the properties below; only some setters add side effects, such as
        /// starting polling, updating an indicator, switching the load or reprogramming a timer.
        /// </summary>
        private bool _SCRIPT_CONTINUE;
        private bool _INT_POLLING_ENABLED;
        private bool _INT_POLLING_LED_STATE;
        private bool _CHARGER_LED_STATE;
        private bool _DISCHARGE_LED_STATE;
        private bool _RUNNING_SCRIPT;
        private bool _LOAD_SELECTED;
        private int _CHARGE_SAMPLE_INTERVAL;
        private int _DISCHARGE_SAMPLE_INTERVAL;
        private float _PLOT_INDEX;
        private float _TOTAL_CHARGE_SAMPLES;
        private float _TOTAL_DISCHARGE_SAMPLES;
        private float _CHARGE_TIME;
        private float _DISCHARGE_TIME;
        private UInt16 _DISCHARGE_ISET;
        private float _DISCHARGE_VTERM;

        /// <summary>
        /// Their intervals in ms come from Charge_Sample_Interval and Discharge_Sample_Interval;
        /// System.Timers.Timer raises Elapsed on a thread-pool thread, not on the window's thread.
        /// </summary>
        private Timer Charge_Sample_Timer;
        private Timer Discharge_Sample_Timer;
        /// <summary>
        /// Three 500 ms timers; INT_Polling_Enabled turns BlinkTimer2 on and off together with
        /// polling.
        /// </summary>
        private Timer BlinkTimer1;
        private Timer BlinkTimer2;
        private Timer BlinkTimer4;
        /// <summary>
        /// bkwGet5418Regs runs while interrupt polling is on; the two plot workers each report back
        /// through a RunWorkerCompleted handler.
        /// </summary>
        private BackgroundWorker bkwGet5418Regs;
        private BackgroundWorker bkwPlotCharger;
        private BackgroundWorker bkwPlotDischarge;

        // Hand calls from the timer and worker threads to the window's thread.
        private delegate void MarshalToForm(string action, string formText);
        private delegate void MarshalToScriptLog(string ScriptText);
        private delegate void MarshalTo_5418_Regs(byte register, byte data);
        private delegate void MarshalTo_5418_System(byte register, byte data);
        /// <summary>
        /// The VBUS, VSYS and VBAT meter delegates take raw 16-bit readings, such as the two built
        /// from byte pairs in the receive handler; the charger and discharge ones take floats.
        /// </summary>
        private delegate void MarshalTo_VBUS_Meters(UInt16 volts, UInt16 amps);
        private delegate void MarshalTo_VSYS_Meters(UInt16 volts, UInt16 amps);
        private delegate void MarshalTo_VBAT_Meters(UInt16 volts, UInt16 amps);
        private delegate void MarshalTo_Charger_Meters(float volts, float amps);
        private delegate void MarshalTo_Discharge_Meters(float volts, float amps);
        private delegate void MarshalTo_Total_Charge_Samples(float numsamples);
        private delegate void MarshalTo_Total_Discharge_Samples(float numsamples);
        private delegate void MarshalTo_Charge_Time(float ctime);
        private delegate void MarshalTo_Discharge_Time(float distime);
        private delegate void MarshalTo_PollingLED1(bool state);
        private delegate void MarshalTo_ChargerLED(bool state);
        private delegate void MarshalTo_DischargeLED(bool state);
        /// <summary>
        /// Plot delegates carry one PointF per sample: X is the time, Y the volts or amps.
        /// </summary>
        private delegate void MarshalTo_Charge_VPlot(PointF volts);
        private delegate void MarshalTo_Charge_IPlot(PointF amps);
        private delegate void MarshalTo_Discharge_VPlot(PointF volts);
        private delegate void MarshalTo_Discharge_IPlot(PointF amps);
        private delegate void MarshalTo_ELOAD_ISet(UInt16 iset);
        private delegate void MarshalTo_INTB(bool intb_state);

        /// <summary>
        /// Creates the timers and workers but attaches no timer handlers; those are added in
        /// Form1_Load, and the timers stay disabled until something enables them.
        /// </summary>
        public Form1()
        {
            InitializeComponent();

            // No interval is passed here, so this keeps the System.Timers.Timer default of 100 ms
            // until Form1_Load sets Charge_Sample_Interval.
            Charge_Sample_Timer = new Timer();
            Discharge_Sample_Timer = new Timer();
            // 500 ms period for each of the three blink timers.
            BlinkTimer1 = new Timer(500);
            BlinkTimer2 = new Timer(500);
            BlinkTimer4 = new Timer(500);

            // Cancellation must be enabled, or the CancelAsync call in INT_Polling_Enabled would
            // throw InvalidOperationException.
            bkwGet5418Regs = new BackgroundWorker { WorkerSupportsCancellation = true };
            bkwGet5418Regs.DoWork += Get5418Regs;
            bkwPlotCharger = new BackgroundWorker { WorkerSupportsCancellation = true };
            bkwPlotCharger.DoWork += PlotCharger;
            // ChargePlotDone runs once PlotCharger returns, whether it finished, was cancelled or
            // threw.
            bkwPlotCharger.RunWorkerCompleted += ChargePlotDone;
            bkwPlotDischarge = new BackgroundWorker { WorkerSupportsCancellation = true };
            bkwPlotDischarge.DoWork += PlotDischarge;
            bkwPlotDischarge.RunWorkerCompleted += DischargePlotDone;
        }
       
        //--------------------------//
        // Form load Initializations
        //--------------------------//
        private void Form1_Load(object sender, EventArgs e)
        {
            // Probes first with whatever ProductId usbHidPort1 already has, then with 0x10, 0x20
            // and 0x30 in turn. Each later try runs only while SpecifiedDevice is still null, so
            // the first match keeps its ID. Example: with only a 0x20 board attached, the 0x10 try
            // fails, 0x20 finds it and the 0x30 try is skipped. If nothing matches, ProductId is
            // left at 0x30.
            usbHidPort1.CheckDevicePresent();

            if (usbHidPort1.SpecifiedDevice == null)
            {
                usbHidPort1.ProductId = 0x10;
                usbHidPort1.CheckDevicePresent();
            }

            if (usbHidPort1.SpecifiedDevice == null)
            {
                usbHidPort1.ProductId = 0x20;
                usbHidPort1.CheckDevicePresent();
            }

            if (usbHidPort1.SpecifiedDevice == null)
            {
                usbHidPort1.ProductId = 0x30;
                usbHidPort1.CheckDevicePresent();
            }

            // show program publish number
            lblVersion.Text = "Build: (" + PublishVersion + ")";

            // Setup timer 'ticks'
            Charge_Sample_Timer.Elapsed += new ElapsedEventHandler(OnChargeSampleTimeout);
            // These handlers run on thread-pool threads, which is why the sample code needs the
            // marshalling delegates.
            Discharge_Sample_Timer.Elapsed += new ElapsedEventHandler(OnDischargeSampleTimeout);

            // All three blink handlers are attached here, but BlinkTimer2 is the only one enabled
            // in this class.
            BlinkTimer1.Elapsed += new System.Timers.ElapsedEventHandler(OnBlink1Timeout);
            BlinkTimer2.Elapsed += new System.Timers.ElapsedEventHandler(OnBlink2Timeout);
            BlinkTimer4.Elapsed += new System.Timers.ElapsedEventHandler(OnBlink4Timeout);

            // Items are added in array order, so a combo box index equals the index in the
            // matching SM5418_CHG_CTL_REGS parameter array.
            foreach (string param in SM5418_CHG_CTL_REGS.VBUSILIMIT_Params)
                cbxVBUS_Ilimit.Items.Add(param);

            // The second VBUS current-limit box gets the same list as the first.
            foreach (string param in SM5418_CHG_CTL_REGS.VBUSILIMIT_Params)
                cbxVBUS_Ilimit2.Items.Add(param);

            foreach (string param in SM5418_CHG_CTL_REGS.PRECHG_Params)
                cbxCHG_CTL1_Iprecharge.Items.Add(param);

            foreach (string param in SM5418_CHG_CTL_REGS.IFAST_Params)
                cbxCHG_CTL2_Ifast.Items.Add(param);

            foreach (string param in SM5418_CHG_CTL_REGS.BATREG_Params)
                cbxCHG_CTL3_vbatREG.Items.Add(param);

            // The termination voltages are added as text; a chosen entry such as "3.000" has to be
            // parsed again wherever it is used.
            foreach (string param in DISBAT_Params)
                cbxVtermination.Items.Add(param);

            foreach (string param in SM5418_CHG_CTL_REGS.TOPOFF_Params)
                cbxCHG_CTL4_Itopoff.Items.Add(param);

            // Show Charge Plot
            CHARGE_PLOT.C2Title.Title = "Battery Charge Cycle";
            CHARGE_PLOT.C2Label.YLabel = "Volts";
            // Axis limits come from the designer text of the combo boxes. Invariant culture makes
            // "4.5" parse with a dot on any regional setting. Blank or non-numeric text throws
            // FormatException, and the rest of this method would not run.
            CHARGE_PLOT.C2YAxis.YLimMax = float.Parse(cbxY1max.Text, CultureInfo.InvariantCulture);
            CHARGE_PLOT.C2YAxis.YLimMin = float.Parse(cbxY1min.Text, CultureInfo.InvariantCulture);
            CHARGE_PLOT.C2YAxis.YTick = float.Parse(cbxY1tick.Text, CultureInfo.InvariantCulture);
            CHARGE_PLOT.C2Label.Y2Label = "Amps";
            CHARGE_PLOT.C2Y2Axis.Y2LimMax = float.Parse(cbxY2max.Text, CultureInfo.InvariantCulture);
            CHARGE_PLOT.C2Y2Axis.Y2LimMin = float.Parse(cbxY2min.Text, CultureInfo.InvariantCulture);
            CHARGE_PLOT.C2Y2Axis.Y2Tick = float.Parse(cbxY2tick.Text, CultureInfo.InvariantCulture);
            // Seconds to milliseconds: "5" gives 5000. The property also sets the timer Interval,
            // so "0" would throw ArgumentException there, and a decimal such as "0.5" fails
            // int.Parse.
            Charge_Sample_Interval = int.Parse(cbxSampleInterval.Text, CultureInfo.InvariantCulture) * 1000;
            CHARGE_PLOT.C2Label.XLabel = "Time (sec)";
            // The X axis starts at 0 to 60 s with a tick every 2 s, which makes 30 divisions.
            CHARGE_PLOT.C2XAxis.XLimMin = 0;
            CHARGE_PLOT.C2XAxis.XLimMax = 60;
            CHARGE_PLOT.C2XAxis.XTick = 2;

            // Show Discharge Plot
            DISCHARGE_PLOT.C2Title.Title = "Battery Discharge Cycle";
            DISCHARGE_PLOT.C2Label.YLabel = "Volts";
            DISCHARGE_PLOT.C2YAxis.YLimMax = float.Parse(cbxY1max2.Text, CultureInfo.InvariantCulture);
            DISCHARGE_PLOT.C2YAxis.YLimMin = float.Parse(cbxY1min2.Text, CultureInfo.InvariantCulture);
            DISCHARGE_PLOT.C2YAxis.YTick = float.Parse(cbxY1tick2.Text, CultureInfo.InvariantCulture);
            DISCHARGE_PLOT.C2Label.Y2Label = "Amps";
            DISCHARGE_PLOT.C2Y2Axis.Y2LimMax = float.Parse(cbxY2max2.Text, CultureInfo.InvariantCulture);
            DISCHARGE_PLOT.C2Y2Axis.Y2LimMin = float.Parse(cbxY2min2.Text, CultureInfo.InvariantCulture);
            DISCHARGE_PLOT.C2Y2Axis.Y2Tick = float.Parse(cbxY2tick2.Text, CultureInfo.InvariantCulture);
            // Same seconds-to-ms conversion and the same limits as the charge interval above.
            Discharge_Sample_Interval = int.Parse(cbxSampleInterval2.Text, CultureInfo.InvariantCulture) * 1000;
            DISCHARGE_PLOT.C2Label.XLabel = "Time (sec)";
            DISCHARGE_PLOT.C2XAxis.XLimMin = 0;
            DISCHARGE_PLOT.C2XAxis.XLimMax = 60;
            DISCHARGE_PLOT.C2XAxis.XTick = 2;

            // Assign all Event Handlers
            this.SM5418_CHG_CTL_REGS.INT1_D7_ClearStatus_Clicked   += new System.EventHandler(this.INT1_D7_VBUS_OVP_ClearStatus_Clicked);
            this.SM5418_CHG_CTL_REGS.INT1_D6_ClearStatus_Clicked   += new System.EventHandler(this.INT1_D6_VBUS_UVLO_ClearStatus_Clicked);
            this.SM5418_CHG_CTL_REGS.INT1_D5_ClearStatus_Clicked   += new System.EventHandler(this.INT1_D5_VBUS_OK_ClearStatus_Clicked);
            this.SM5418_CHG_CTL_REGS.INT1_D4_ClearStatus_Clicked   += new System.EventHandler(this.INT1_D4_AICL_THRESHOLD_ClearStatus_Clicked);
            this.SM5418_CHG_CTL_REGS.INT1_D3_ClearStatus_Clicked   += new System.EventHandler(this.INT1_D3_VBUS_ILIMIT_ClearStatus_Clicked);
            this.SM5418_CHG_CTL_REGS.INT1_D2_ClearStatus_Clicked   += new System.EventHandler(this.INT1_D2_BAT_OVP_ClearStatus_Clicked);
            this.SM5418_CHG_CTL_REGS.INT1_D1_ClearStatus_Clicked   += new System.EventHandler(this.INT1_D1_THERMAL_SHUTDOWN_ClearStatus_Clicked);
            this.SM5418_CHG_CTL_REGS.INT1_D0_ClearStatus_Clicked   += new System.EventHandler(this.INT1_D0_THERMAL_REGULATION_ClearStatus_Clicked);
            this.SM5418_CHG_CTL_REGS.INT1_D7_MaskBit_Clicked       += new System.EventHandler(this.INT1_D7_VBUS_OVP_Mask_Clicked);
            this.SM5418_CHG_CTL_REGS.INT1_D6_MaskBit_Clicked       += new System.EventHandler(this.INT1_D6_VBUS_UVLO_Mask_Clicked);
            this.SM5418_CHG_CTL_REGS.INT1_D5_MaskBit_Clicked       += new System.EventHandler(this.INT1_D5_VBUS_OK_Mask_Clicked);
            this.SM5418_CHG_CTL_REGS.INT1_D4_MaskBit_Clicked       += new System.EventHandler(this.INT1_D4_AICL_THRESHOLD_Mask_Clicked);
            this.SM5418_CHG_CTL_REGS.INT1_D3_MaskBit_Clicked       += new System.EventHandler(this.INT1_D3_VBUS_ILIMIT_Mask_Clicked);
            this.SM5418_CHG_CTL_REGS.INT1_D2_MaskBit_Clicked       += new System.EventHandler(this.INT1_D2_BAT_OVP_Mask_Clicked);
            this.SM5418_CHG_CTL_REGS.INT1_D1_MaskBit_Clicked       += new System.EventHandler(this.INT1_D1_THERMAL_SHUTDOWN_Mask_Clicked);
            this.SM5418_CHG_CTL_REGS.INT1_D0_MaskBit_Clicked       += new System.EventHandler(this.INT1_D0_THERMAL_REGULATION_Mask_Clicked);

            this.SM5418_CHG_CTL_REGS.INT2_D7_ClearStatus_Clicked   += new System.EventHandler(this.INT2_D7_IFAST_TIMEOUT_ClearStatus_Clicked);
            this.SM5418_CHG_CTL_REGS.INT2_D6_ClearStatus_Clicked   += new System.EventHandler(this.INT2_D6_NO_BATTERY_ClearStatus_Clicked);
            this.SM5418_CHG_CTL_REGS.INT2_D5_ClearStatus_Clicked   += new System.EventHandler(this.INT2_D5_WEAK_BATTERY_ClearStatus_Clicked);
            this.SM5418_CHG_CTL_REGS.INT2_D4_ClearStatus_Clicked   += new System.EventHandler(this.INT2_D4_OTG_BOOST_FAIL_ClearStatus_Clicked);
            this.SM5418_CHG_CTL_REGS.INT2_D3_ClearStatus_Clicked   += new System.EventHandler(this.INT2_D3_IPRECHARGE_TIMEOUT_ClearStatus_Clicked);
            this.SM5418_CHG_CTL_REGS.INT2_D2_ClearStatus_Clicked   += new System.EventHandler(this.INT2_D2_CHARGER_RESTART_ClearStatus_Clicked);
            this.SM5418_CHG_CTL_REGS.INT2_D1_ClearStatus_Clicked   += new System.EventHandler(this.INT2_D1_CHARGER_DONE_ClearStatus_Clicked);
            this.SM5418_CHG_CTL_REGS.INT2_D0_ClearStatus_Clicked   += new System.EventHandler(this.INT2_D0_TOPOFF_STARTED_ClearStatus_Clicked);
            this.SM5418_CHG_CTL_REGS.INT2_D7_MaskBit_Clicked       += new System.EventHandler(this.INT2_D7_IFAST_TIMEOUT_Mask_Clicked);
            this.SM5418_CHG_CTL_REGS.INT2_D6_MaskBit_Clicked       += new System.EventHandler(this.INT2_D6_NO_BATTERY_Mask_Clicked);
            this.SM5418_CHG_CTL_REGS.INT2_D5_MaskBit_Clicked       += new System.EventHandler(this.INT2_D5_WEAK_BATTERY_Mask_Clicked);
            this.SM5418_CHG_CTL_REGS.INT2_D4_MaskBit_Clicked       += new System.EventHandler(this.INT2_D4_OTG_BOOST_FAIL_Mask_Clicked);
            this.SM5418_CHG_CTL_REGS.INT2_D3_MaskBit_Clicked       += new System.EventHandler(this.INT2_D3_IPRECHARGE_TIMEOUT_Mask_Clicked);
            this.SM5418_CHG_CTL_REGS.INT2_D2_MaskBit_Clicked       += new System.EventHandler(this.INT2_D2_CHARGER_RESTART_Mask_Clicked);
            this.SM5418_CHG_CTL_REGS.INT2_D1_MaskBit_Clicked       += new System.EventHandler(this.INT2_D1_CHARGER_DONE_Mask_Clicked);
            this.SM5418_CHG_CTL_REGS.INT2_D0_MaskBit_Clicked       += new System.EventHandler(this.INT2_D0_TOPOFF_STARTED_Mask_Clicked);

            // INT3 is wired for bits D3 to D0 only.
            this.SM5418_CHG_CTL_REGS.INT3_D3_ClearStatus_Clicked   += new System.EventHandler(this.INT3_D3_VSYS_OK_ClearStatus_Clicked);
            this.SM5418_CHG_CTL_REGS.INT3_D2_ClearStatus_Clicked   += new System.EventHandler(this.INT3_D2_VSYS_LOW_ClearStatus_Clicked);
            this.SM5418_CHG_CTL_REGS.INT3_D1_ClearStatus_Clicked   += new System.EventHandler(this.INT3_D1_VSYS_OVERLOADED_ClearStatus_Clicked);
            this.SM5418_CHG_CTL_REGS.INT3_D0_ClearStatus_Clicked   += new System.EventHandler(this.INT3_D0_DISCHARGE_ILIMIT_ClearStatus_Clicked);
            this.SM5418_CHG_CTL_REGS.INT3_D3_MaskBit_Clicked       += new System.EventHandler(this.INT3_D3_VSYS_OK_Mask_Clicked);
            this.SM5418_CHG_CTL_REGS.INT3_D2_MaskBit_Clicked       += new System.EventHandler(this.INT3_D2_VSYS_LOW_Mask_Clicked);
            this.SM5418_CHG_CTL_REGS.INT3_D1_MaskBit_Clicked       += new System.EventHandler(this.INT3_D1_VSYS_OVERLOADED_Mask_Clicked);
            this.SM5418_CHG_CTL_REGS.INT3_D0_MaskBit_Clicked       += new System.EventHandler(this.INT3_D0_DISCHARGE_ILIMIT_Mask_Clicked);


            // Control bits of the panel: comparator, software reset, suspend, charger enable and
            // OTG boost.
            this.SM5418_CHG_CTL_REGS.Comparator_Enable_Clicked     += new System.EventHandler(this.Comparator_Enable_Clicked);
            this.SM5418_CHG_CTL_REGS.Software_Reset_Clicked        += new System.EventHandler(this.Software_Reset_Clicked);
            this.SM5418_CHG_CTL_REGS.Suspend_Clicked               += new System.EventHandler(this.Suspend_Clicked);
            this.SM5418_CHG_CTL_REGS.Charger_Enable_Clicked        += new System.EventHandler(this.Charger_Enable_Clicked);
            this.SM5418_CHG_CTL_REGS.OTG_Boost_Enable_Clicked      += new System.EventHandler(this.OTG_Boost_Enable_Clicked);

            // Changes to input current limit and AICL settings.
            this.SM5418_CHG_CTL_REGS.VBUS_ILimit_Changed           += new System.EventHandler(this.VBUS_ILimit_Changed);
            this.SM5418_CHG_CTL_REGS.AICL_Threshold_Changed        += new System.EventHandler(this.AICL_Threshold_Changed);
            this.SM5418_CHG_CTL_REGS.Autostop_Clicked              += new System.EventHandler(this.Autostop_Clicked);
            this.SM5418_CHG_CTL_REGS.AICL_Enable_Clicked           += new System.EventHandler(this.AICL_Enable_Clicked);

            // Changes to the charge current and voltage settings.
            this.SM5418_CHG_CTL_REGS.IPrecharge_Set_Changed        += new System.EventHandler(this.IPrecharge_Set_Changed);
            this.SM5418_CHG_CTL_REGS.IFast_Set_Changed             += new System.EventHandler(this.IFast_Set_Changed);
            this.SM5418_CHG_CTL_REGS.Battery_Voltage_Set_Changed   += new System.EventHandler(this.Battery_Voltage_Set_Changed);
            this.SM5418_CHG_CTL_REGS.Weak_Battery_Threshold_Changed += new System.EventHandler(this.Weak_Battery_Threshold_Changed);

            // Changes to top-off, discharge current, OTG voltage and the two timeouts.
            this.SM5418_CHG_CTL_REGS.ITopoff_Set_Changed           += new System.EventHandler(this.ITopoff_Set_Changed);
            this.SM5418_CHG_CTL_REGS.IDischarge_Set_Changed        += new System.EventHandler(this.IDischarge_Set_Changed);
            this.SM5418_CHG_CTL_REGS.OTG_Voltage_Set_Changed       += new System.EventHandler(this.OTG_Voltage_Set_Changed);
            this.SM5418_CHG_CTL_REGS.IFast_Timeout_Set_Changed     += new System.EventHandler(this.IFast_Timeout_Set_Changed);
            this.SM5418_CHG_CTL_REGS.Topoff_Timeout_Set_Changed    += new System.EventHandler(this.Topoff_Timeout_Set_Changed);


            // One Time Initializations

            // I2C Device to communicate with is set to SMBUS address of 0x92;
            I2C_Device_Address = 0x92;

            // Goes through the setter, so startup always sends 0x6F with 0x00 and shows J20 =
            // [2-3]. DataDestination is still 0 here, so the message goes to the list box.
            Load_Selected = false;

        }
        //--------------------------//

        //--------------//
        // Miscellaneous
        //--------------//

        private void btnQuit_Click(object sender, EventArgs e)
        {
            // Ends the message loop; background workers and timers are not stopped first.
            Application.Exit();
        }
        #region Properties

        public string PublishVersion
        {
            get
            {
                // get the current publish version if this was deployed over the network
                return System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed
                  ? System.Deployment.Application.ApplicationDeployment.CurrentDeployment.CurrentVersion.ToString(4)
                  : "Not Published";
            }
        }

        /// <summary>
        /// The setter writes to cbxDeviceAddress, so it must run on the window's thread. Text is
        /// always two upper-case hex digits: 0x92 shows as "0x92" and 0x05 as "0x05".
        /// </summary>
        public byte I2C_Device_Address
        {
            get { return _I2C_DEVICE_ADDRESS; }
            set
            {
                _I2C_DEVICE_ADDRESS = value;
                cbxDeviceAddress.Text = "0x" + _I2C_DEVICE_ADDRESS.ToString("X2");
            }
        }

        public bool Script_Continue
        {
            get { return _SCRIPT_CONTINUE; }
            set
            {
                _SCRIPT_CONTINUE = value;
            }
        }

        /// <summary>
        /// Turning polling on ticks the box, disables the manual read button, starts BlinkTimer2
        /// and starts bkwGet5418Regs. RunWorkerAsync throws if the worker is still busy, so turning
        /// it on twice, or on again before a cancelled run has ended, fails.
        /// </summary>
        public bool INT_Polling_Enabled
        {
            get { return _INT_POLLING_ENABLED; }
            set
            {
                _INT_POLLING_ENABLED = value;
                if (_INT_POLLING_ENABLED == true)
                {
                    chbxPOLLint.Checked = true;

                    btnREADint.Enabled = false;
                    BlinkTimer2.Enabled = true;
                    MyMarshalToForm("AddItemToListBox", "BC3770 Polling Enabled");
                    // Start the BGW for continuous reads of interrupt
                    bkwGet5418Regs.RunWorkerAsync();

                }
                else
                {
                    // CancelAsync only sets CancellationPending; the worker stops when its DoWork
                    // code checks that flag.
                    bkwGet5418Regs.CancelAsync();

                    chbxPOLLint.Checked = false;

                    btnREADint.Enabled = true;
                    BlinkTimer2.Enabled = false;
                    // Set through the property so the indicator update goes through
                    // MyMarshalTo_PollingLED1.
                    SM5418_Polling_LED_State = false;
                    MyMarshalToForm("AddItemToListBox", "BC3770 Polling Disabled");

                }
            }
        }

        /// <summary>
        /// Stores the state and forwards it through MyMarshalTo_PollingLED1 rather than touching a
        /// control, so a timer or worker thread can set it. The charger and discharge LED
        /// properties below follow the same pattern.
        /// </summary>
        public bool SM5418_Polling_LED_State
        {
            get { return _INT_POLLING_LED_STATE; }
            set
            {
                _INT_POLLING_LED_STATE = value;
                MyMarshalTo_PollingLED1(value);
            }
        }


        /// <summary>
        /// Same pattern for the charger indicator, through MyMarshalTo_ChargerLED.
        /// </summary>
        public bool Charger_LED_State
        {
            get { return _CHARGER_LED_STATE; }
            set
            {
                _CHARGER_LED_STATE = value;
                MyMarshalTo_ChargerLED(value);
            }
        }


        /// <summary>
        /// Same pattern for the discharge indicator, through MyMarshalTo_DischargeLED.
        /// </summary>
        public bool Discharge_LED_State
        {
            get { return _DISCHARGE_LED_STATE; }
            set
            {
                _DISCHARGE_LED_STATE = value;
                MyMarshalTo_DischargeLED(value);
            }
        }


        /// <summary>
        /// Read by the receive handler to send interrupt messages to the script log instead of the
        /// list box.
        /// </summary>
        public bool Running_Script
        {
            get { return _RUNNING_SCRIPT; }
            set
            {
                _RUNNING_SCRIPT = value;
            }
        }


        /// <summary>
        /// Sends command 0x6F with 0x01 for VBAT or 0x00 for VSYS, and shows the J20 jumper
        /// position that goes with it. The setter writes to labels and radio buttons, so it has to
        /// run on the window's thread.
        /// </summary>
        public bool Load_Selected
        {
            get { return _LOAD_SELECTED; }
            set
            {
                _LOAD_SELECTED = value;

                if (value == true)
                {
                    Send_Target(0x6F, 0x01, 0x00, 0x00, 0x00, 0x00);

                    lblJ20_TEXT.Text = "JUMPER J20 = [1-2]";
                    // A script sets DataDestination to 1 before the change. Example:
                    // DataDestination 1 and value true tick rbtELOAD_VBAT, log "ELOAD Connected to
                    // VBAT" to the script log and reset DataDestination to 0, so the next change
                    // is logged to the list box.
                    if (DataDestination == 1)
                    {
                        rbtELOAD_VBAT.Checked = true;
                        UpdateScriptLog("ELOAD Connected to VBAT");
                        DataDestination = 0;
                    }
                    else
                        MyMarshalToForm("AddItemToListBox", "ELOAD Connected to VBAT");

                }
                else
                {
                    // Same steps for VSYS, with 0x00 in the first data byte.
                    Send_Target(0x6F, 0x00, 0x00, 0x00, 0x00, 0x00);

                    lblJ20_TEXT.Text = "JUMPER J20 = [2-3]";
                    if (DataDestination == 1)
                    {
                        rbtELOAD_VSYS.Checked = true;
                        UpdateScriptLog("ELOAD Connected to VSYS");
                        DataDestination = 0;
                    }
                    else
                        MyMarshalToForm("AddItemToListBox", "ELOAD Connected to VSYS");
                }
            }
        }

        /// <summary>
        /// The value is in ms and also becomes Charge_Sample_Timer.Interval. With
        /// System.Timers.Timer, setting Interval while the timer runs restarts the count, and
        /// values of 0 or less throw.
        /// </summary>
        public int Charge_Sample_Interval
        {
            get { return _CHARGE_SAMPLE_INTERVAL; }
            set
            {
                _CHARGE_SAMPLE_INTERVAL = value;
                Charge_Sample_Timer.Interval = value;
            }
        }

        /// <summary>
        /// Same rules as Charge_Sample_Interval, for the discharge timer.
        /// </summary>
        public int Discharge_Sample_Interval
        {
            get { return _DISCHARGE_SAMPLE_INTERVAL; }
            set 
            { 
                _DISCHARGE_SAMPLE_INTERVAL = value;
                Discharge_Sample_Timer.Interval = value;
            }
        }

        /// <summary>
        /// Stored as a float; whole numbers up to 16,777,216 stay exact, which covers the 86,400
        /// sample slots.
        /// </summary>
        public float Plot_Index
        {
            get { return _PLOT_INDEX; }
            set { _PLOT_INDEX = value; }
        }

        public float Total_Charge_Samples
        {
            get { return _TOTAL_CHARGE_SAMPLES; }
            set { _TOTAL_CHARGE_SAMPLES = value; }
        }

        public float Total_Discharge_Samples
        {
            get { return _TOTAL_DISCHARGE_SAMPLES; }
            set { _TOTAL_DISCHARGE_SAMPLES = value; }
        }

        public float Charge_Time
        {
            get { return _CHARGE_TIME; }
            set { _CHARGE_TIME = value; }
        }

        public float Discharge_Time
        {
            get { return _DISCHARGE_TIME; }
            set { _DISCHARGE_TIME = value; }
        }


        //-------------------------------//
        // Script Results Saved for Plots
        //-------------------------------//

        public UInt16 Discharge_Current_Set
        {
            get { return _DISCHARGE_ISET; }
            set { _DISCHARGE_ISET = value; }
        }

        public float Discharge_VTerm_Set
        {
            get { return _DISCHARGE_VTERM; }
            set { _DISCHARGE_VTERM = value; }
        }


        #endregion Properties

        //------------------//
        // Event Processing
        //------------------//
        #region Event Processing

        private void usbHidPort1_OnDataRecieved(object sender, DataRecievedEventArgs args)
        {

            // The loop shifts every byte down one, so args.data[1] ends up in InputBuffer[0]. A
            // 65-byte report fills indices 0 to 63 and leaves index 64 unchanged; the copy only
            // fits reports of up to 66 bytes.
            int i = 0;

            // Data Recieved Event. Capture the Reply Data
            for (i = 0; i < args.data.Length - 1; i++)
            {
                InputBuffer[i] = args.data[i + 1];
            }

            // Raised before the command byte is checked; the two branches below clear it again for
            // interrupt reports.
            DataReady = true;

            // 0x8E layout in InputBuffer: [1] to [14] hold registers 0x00 to 0x0D in ALL_5418_REGS
            // order, [15] and [16] one VBUS reading high byte first, and [17] and [18] a second
            // one.
            if (InputBuffer[0] == 0x8E)
            {
                // INTB ASSERTED LOW
                MyMarshalTo_INTB(true);

                i = 0;
                // The offset is i + 1 because index 0 holds the command byte. Each register/value
                // pair goes to both the register view and the system view.
                for (i = 0; i < 14; i++)
                {
                    MyMarshalTo_5418_Regs(ALL_5418_REGS[i], InputBuffer[i + 1]);
                    MyMarshalTo_5418_System(ALL_5418_REGS[i], InputBuffer[i + 1]);
                }

                // VBUS meter readings
                UInt16 result = (UInt16)(InputBuffer[15] * 256 + InputBuffer[16]);
                UInt16 result2 = (UInt16)(InputBuffer[17] * 256 + InputBuffer[18]);
                // Example: bytes 0x13 and 0x88 give 0x13 * 256 + 0x88 = 4864 + 136 = 5000, passed
                // on raw without scaling.
                MyMarshalTo_VBUS_Meters(result, result2);

                // Flags that can assert Charger or System Discharge Interrupt
                string msg = "";
                // The flags are read from SM5418_CHG_CTL_REGS after the register values above were
                // passed to it. Each match overwrites msg, so only the last true flag in this
                // order is reported. Example: with both Thermal_Regulation_Detect and
                // VSYS_OK_Detect true, the message says "VSYS OK Detected". If no flag is set, msg
                // stays empty and the log line ends in "- ".
                if (this.SM5418_CHG_CTL_REGS.Thermal_Regulation_Detect)
                {
                    msg = "Thermal Regulation Detected";
                }
                if (this.SM5418_CHG_CTL_REGS.Thermal_Shutdown_Detect)
                {
                    msg = "Thermal Shutdown Detected";
                }
                if (this.SM5418_CHG_CTL_REGS.BAT_OVP_Detect)
                {
                    msg = "Battery OVP Detected";
                }
                if (this.SM5418_CHG_CTL_REGS.VBUS_Ilimit_Detect)
                {
                    msg = "VBUS Ilimit Detected";
                }
                if (this.SM5418_CHG_CTL_REGS.AICL_Threshold_Detect)
                {
                    msg = "AICL Threshold Detected";
                }
                if (this.SM5418_CHG_CTL_REGS.VBUS_OK_Detect)
                {
                    msg = "VBUS OK Detected";
                }
                if (this.SM5418_CHG_CTL_REGS.VBUS_UVLO_Detect)
                {
                    msg = "VBUS UVLO Detected";
                }
                if (this.SM5418_CHG_CTL_REGS.VBUS_OVP_Detect)
                {
                    msg = "VBUS OVP Detected";
                }
                if (this.SM5418_CHG_CTL_REGS.Topoff_Started)
                {
                    msg = "Charge Topoff Started";
                }
                if (this.SM5418_CHG_CTL_REGS.Charger_Done)
                {
                    msg = "Charge Cycle Completed";
                }
                if (this.SM5418_CHG_CTL_REGS.Charger_Restart_Detect)
                {
                    msg = "Charger Restart Detected";
                }
                if (this.SM5418_CHG_CTL_REGS.IPrecharge_Timeout)
                {
                    msg = "Precharge Timeout";
                }
                if (this.SM5418_CHG_CTL_REGS.OTG_Boost_Fail_Detect)
                {
                    msg = "OTG Boost Fail Detected";
                }
                if (this.SM5418_CHG_CTL_REGS.Weak_Battery_Threshold_Detect)
                {
                    msg = "Weak Battery Detected";
                }
                if (this.SM5418_CHG_CTL_REGS.No_Battery_Threshold_Detect)
                {
                    msg = "No Battery Detected";
                }
                if (this.SM5418_CHG_CTL_REGS.IFast_Timeout)
                {
                    msg = "Fast Charge Timeout";
                }
                if (this.SM5418_CHG_CTL_REGS.Discharge_Ilimit_Detect)
                {
                    msg = "Discharge Ilimit Detected";
                }
                if (this.SM5418_CHG_CTL_REGS.VSYS_Overload_Detect)
                {
                    msg = "VSYS Overload Detected";
                }
                if (this.SM5418_CHG_CTL_REGS.VSYS_Low_Threshold_Detect)
                {
                    msg = "VSYS Low Threshold Detected";
                }
                if (this.SM5418_CHG_CTL_REGS.VSYS_OK_Detect)
                {
                    msg = "VSYS OK Detected";
                }
                        


                // The message goes to the script log while a script runs, and to the list box
                // otherwise.
                if (Running_Script)
                {
                    MyMarshaltoScriptLog("** INTB ASSERTED LOW - " + msg);
                }
                else
                {
                    MyMarshalToForm("AddItemToListBox", "** INTB ASSERTED LOW - " + msg);
                }

                // Cleared so a sender waiting on DataReady does not take this interrupt report for
                // its reply.
                DataReady = false;
            }

            // 0x8f is the same value as 0x8F. This report carries no payload that the code uses;
            // it only sets the INTB display back to high.
            if (InputBuffer[0] == 0x8f)
            {
                // BC3770 INTB HIGH, BLOW AWAY INT REGISTER CONTENTS AND EXIT
                MyMarshalTo_INTB(false);
                DataReady = false;
            }
        }

        /// <summary>
        /// Shows the IDs as four hex digits (product 0x20 shows as "0x0020"). The product ID left
        /// by the probe picks TargetDevice and the target label; any ID other than 0x10, 0x20 or
        /// 0x30 gives 0 and "NO Target Connected".
        /// </summary>
        private void usbHidPort1_OnSpecifiedDeviceArrived(object sender, EventArgs e)
        {
            lblVID.Text = "0x" + usbHidPort1.VendorId.ToString("X4");
            lblPID.Text = "0x" + usbHidPort1.ProductId.ToString("X4");


            switch (usbHidPort1.ProductId)
            {
                case 0x10:
                    TargetDevice = 1;
                    lblTarget.Text = "MC32BC3770";
                    MyMarshalToForm("AddItemToListBox", "Target = MC32BC3770");
                    break;
                case 0x20:
                    TargetDevice = 2;
                    lblTarget.Text = "MC32BC3771";
                    MyMarshalToForm("AddItemToListBox", "Target = MC32BC3771");
                    break;
                case 0x30:
                    TargetDevice = 3;
                    lblTarget.Text = "MC32BC3772";
                    MyMarshalToForm("AddItemToListBox", "Target = MC32BC3772");
                    break;
                default:
                    TargetDevice = 0;   // Unknown, likely Demo EVM
                    lblTarget.Text = "";
                    MyMarshalToForm("AddItemToListBox", "NO Target Connected");
                    break;
            }


        }

        /// <summary>
        /// Disables the I2C group and clears the labels. A removal message is written only when
        /// TargetDevice is 1 to 3. TargetDevice itself is not reset, so it keeps its last value
        /// until the next arrival.
        /// </summary>
        private void usbHidPort1_OnSpecifiedDeviceRemoved(object sender, EventArgs e)
        {
            gbxI2Ccomm.Enabled = false;

            lblVID.Text = "";
            lblPID.Text = "";
            lblTarget.Text = "";
            chbxEnableTarget.Checked = false;
            chbxEnableTarget.ForeColor = Color.Black;

            switch (TargetDevice)
            {
                case 1:
                    MyMarshalToForm("AddItemToListBox", "MC32BC3770 EVB Removed");
                    break;
                case 2:
                    MyMarshalToForm("AddItemToListBox", "MC32BC3771 EVB Removed");
                    break;
                case 3:
                    MyMarshalToForm("AddItemToListBox", "MC32BC3772 EVB Removed");
                    break;
            }


        }

        /// <summary>
        /// Runs the same probe as Form1_Load on any device arrival. The first CheckDevicePresent
        /// uses the ProductId left from the last probe, for example 0x30 after a startup probe that
        /// found nothing. "Device Found" is logged after the probe in every case.
        /// </summary>
        private void usbHidPort1_OnDeviceArrived(object sender, EventArgs e)
        {

            usbHidPort1.CheckDevicePresent();

            if (usbHidPort1.SpecifiedDevice == null)
            {
                usbHidPort1.ProductId = 0x10;
                usbHidPort1.CheckDevicePresent();
            }

            if (usbHidPort1.SpecifiedDevice == null)
            {
                usbHidPort1.ProductId = 0x20;
                usbHidPort1.CheckDevicePresent();
            }

            if (usbHidPort1.SpecifiedDevice == null)
            {
                usbHidPort1.ProductId = 0x30;
                usbHidPort1.CheckDevicePresent();
            }

            MyMarshalToForm("AddItemToListBox", "Device Found");
        }

        /// <summary>
        /// Unlike the specified-device handler, this leaves the labels, the I2C group and
        /// TargetDevice as they are.
        /// </summary>
        private void usbHidPort1_OnDeviceRemoved(object sender, EventArgs e)
        {
            chbxEnableTarget.Checked = false;
            chbxEnableTarget.ForeColor = Color.Black;

            MyMarshalToForm("AddItemToListBox", "Device Removed");
        }



        /// <summary>
        /// Registration has to come after base.OnHandleCreated so that Handle exists. If the window
        /// handle is ever created again, this runs again and registers the new one.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);

            // This must be found for events to happen
            usbHidPort1.RegisterHandle(this.Handle);
        }

        /// <summary>
        /// Every window message passes through ParseMessages before normal processing. This is how
        /// usbHidPort1 sees device arrival and removal; without it, none of the usbHidPort1
        /// handlers above would fire.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // Let the class check if it's a message we're interested in
            usbHidPort1.ParseMessages(ref m);
            // And let Form do the rest of the processing
            base.WndProc(ref m);
        }

        #endregion Event Processing

        //------------------------------//
        // I2C Communications Functions
        //------------------------------//
        #region I2C Communcations Functions

        // I2C Read Request Mouse Handlers
        private void tbxI2CRReg_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking clears the register box, resets the read result to a black "0x00"
            // and turns the box pink to show it is being edited. Enter turns it white again.
            tbxI2CRReg.Text = "";
            lblI2CRead.Text = "0x00";
            lblI2CRead.ForeColor = Color.Black;
            tbxI2CRReg.BackColor = Color.LightPink;
            tbxI2CRReg.Focus();
        }

        private void tbxI2CRReg_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    // Enter turns hex input into the "0xNN" form: "5" becomes "0x05" and "a3"
                    // becomes "0xA3". HexNumber does not accept a "0x" prefix, so pressing Enter
                    // again on normalized text shows an error. A value above FF shows an overflow
                    // message and leaves the text as typed.
                    tbxI2CRReg.Text = "0x" + byte.Parse(tbxI2CRReg.Text, System.Globalization.NumberStyles.HexNumber).ToString("X2");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                tbxI2CRReg.BackColor = Color.White;
                // Set in every case, even after an error, and the box is turned white regardless.
                e.Handled = true;
            }
        }

        private void btnI2CByteRead_Click(object sender, EventArgs e)
        {
            // Sends command 0x92 with the current I2C device address and the register byte; the
            // reply comes back through usbHidPort1_OnDataRecieved. Substring(2, 2) skips the "0x"
            // prefix, so the box must hold the "0xNN" form. Text shorter than four characters,
            // such as the empty box after a double-click, throws ArgumentOutOfRangeException.
            Send_Target(0x92, I2C_Device_Address, byte.Parse(tbxI2CRReg.Text.Substring(2, 2), System.Globalization.NumberStyles.HexNumber),
                             0,0,0);
               
        }

        private void tbxI2CWReg_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Same edit marking as the read-register box, without a result label to reset.
            tbxI2CWReg.Text = "";
            tbxI2CWReg.BackColor = Color.LightPink;
            tbxI2CWReg.Focus();
        }

        private void tbxI2CWReg_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    // Same "0xNN" normalization and error handling as the read-register box.
                    tbxI2CWReg.Text = "0x" + byte.Parse(tbxI2CWReg.Text, System.Globalization.NumberStyles.HexNumber).ToString("X2");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                tbxI2CWReg.BackColor = Color.White;
                e.Handled = true;
            }
         
        }

        private void tbxI2CWData_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Same edit marking for the data byte to write.
            tbxI2CWData.Text = "";
            tbxI2CWData.BackColor = Color.LightPink;
            tbxI2CWData.Focus();
        }

        private void tbxI2CWData_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    // The data byte is normalized the same way, so "7f" becomes "0x7F".
                    tbxI2CWData.Text = "0x" + byte.Parse(tbxI2CWData.Text, System.Globalization.NumberStyles.HexNumber).ToString("X2");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                tbxI2CWData.BackColor = Color.White;
                e.Handled = true;
            }


        }

        #endregion I2C Communications Functions


    }
}
