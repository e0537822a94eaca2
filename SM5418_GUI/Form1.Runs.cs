/*
 * Runs timed battery charge and discharge cycles on the hardware and plots battery voltage and
 * current as they progress. A start button checks measured voltages, writes the chosen settings to
 * the device and starts a background worker. The worker takes one sample, then keeps a sample
 * timer enabled until cancellation is requested; each timer tick takes the next sample and may
 * request that cancellation itself. The completion handler attaches the two data series to the
 * chart and restores the controls, unless the stop button already did, which the shared
 * USER_TERMINATED flag records. Plot_Index, VBat, IBat, VBAT_DATA and the register object are
 * shared by both cycles, and each start disables the other cycle's group box while it runs.
 */
namespace SM5418_GUI
{
    using System.Windows.Forms;
    using System;
    using System.ComponentModel;
    using System.IO.Ports;
    using System.Drawing;
    using UsbLibrary;
    using System.Globalization;
    using Microsoft.Win32;
    using System.Timers;
    using Chart2DLib;


    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs as bkwPlotCharger's work, off the UI thread, so display updates go through the
        /// MyMarshalTo helpers. The steps run in a fixed order: reset the counters, rebuild the
        /// series, enable the charger, take sample 0 at x = 0, let the timer take later samples
        /// until cancellation, then disable the charger.
        /// </summary>
        private void PlotCharger(object sender, DoWorkEventArgs e)
        {
            // Clear the DataSeriesList.
            this.CHARGE_PLOT.C2DataCollection.DataSeriesList.Clear();

            // These counters are shared with OnChargeSampleTimeout, which keeps advancing them, so
            // they must be zero before the first sample lands at index 0 and time 0.
            Plot_Index = 0;
            Total_Charge_Samples = 0;
            Charge_Time = 0;

            // Create a series for charge voltage and charge current.
            this.ChargeVoltage = new DataSeries();
            // Each run gets new series objects, and ChargePlotDone later adds these same instances
            // to the chart.
            this.ChargeCurrent = new DataSeries();

            // Set the Charge Voltage line style properties.
            this.ChargeVoltage.LineStyle.PlotMethod = LineStyle.PlotLinesMethodEnum.LINE;
            this.ChargeVoltage.LineStyle.LineColor = Color.DarkSeaGreen;
            this.ChargeVoltage.LineStyle.Thickness = 2;
            this.ChargeVoltage.LineStyle.Pattern = System.Drawing.Drawing2D.DashStyle.Solid;

            // Set the symbol style properties.
            this.ChargeVoltage.SymbolStyle.SymbolType = SymbolStyle.SymbolTypeEnum.CIRCLE;
            this.ChargeVoltage.SymbolStyle.SymbolSize = 5F;
            this.ChargeVoltage.SymbolStyle.FillColor = Color.DarkSeaGreen;
            this.ChargeVoltage.SymbolStyle.BorderColor = Color.DarkSeaGreen;

            // Set the Charge Current line style properties.
            this.ChargeCurrent.IsY2Data = true;
            // Because IsY2Data is set just above, current is scaled by the Y2 axis that the cbxY2
            // boxes control, while voltage uses the primary Y axis.
            this.ChargeCurrent.LineStyle.PlotMethod = LineStyle.PlotLinesMethodEnum.LINE;
            this.ChargeCurrent.LineStyle.LineColor = Color.Crimson;
            this.ChargeCurrent.LineStyle.Thickness = 2;
            this.ChargeCurrent.LineStyle.Pattern = System.Drawing.Drawing2D.DashStyle.Solid;

            // Set the symbol style properties.
            this.ChargeCurrent.SymbolStyle.SymbolType = SymbolStyle.SymbolTypeEnum.CIRCLE;
            this.ChargeCurrent.SymbolStyle.SymbolSize = 5F;
            this.ChargeCurrent.SymbolStyle.FillColor = Color.Crimson;
            this.ChargeCurrent.SymbolStyle.BorderColor = Color.Crimson;

            // ===================================================================================
                // TURN ON THE CHARGER
            // ===================================================================================
            byte Data = Get_Charger(I2C_Device_Address, 0x07);                               // Read Charger Control5 Register
            // Read-modify-write so only bit 0x02 changes and the register's other bits keep their
            // read values, e.g. 0x40 read becomes 0x42 written.
            Data |= 0x02;
            Send_Target(0x81, I2C_Device_Address, 0x07, Data, 0x00, 0x00);                  // Set CHG_EN
            MyMarshalToForm("AddItemToListBox", "Charger ENABLED");

            // Get the starting values for battery voltage and current and assign them to the plot meters
            VBat = (float)(Get_CSA(0x44, 0x84) * 0.00125);
            IBat = (float)(dblCSA2Iout(Get_CSA(0x46, 0x84)));
            // Sample 0 goes into slot 0; the cast turns the sample counter into the array index.
            VBAT_DATA[(int)Total_Charge_Samples] = VBat;
            IFAST_DATA[(int)Total_Charge_Samples] = IBat;
            MyMarshalTo_Charge_VPlot(new PointF(Plot_Index, VBat));
            MyMarshalTo_Charge_IPlot(new PointF(Plot_Index, IBat));
            MyMarshalTo_Charger_Meters(VBat, IBat);
            // Both readings are shown to three decimals, e.g. "V=3.700 V | I=0.500 A", after the
            // local long time string, whose format follows the current culture.
            MyMarshalToForm("AddItemToListBox", "[" + System.DateTime.Now.ToLocalTime().ToLongTimeString() + "] V=" + VBat.ToString("0.000") + " V | I=" + IBat.ToString( "0.000") + " A");

            // Wait for the Sampling Time out to transpire...    
            Plot_Index += (Charge_Sample_Interval / 1000);
            Total_Charge_Samples += 1;
            // Time counts from the first sample: Total is now 1, so time is 0; after the next tick
            // Total is 2 and time is one interval, 5 s for a 5000 ms interval.
            Charge_Time = ( (Total_Charge_Samples-1) * (Charge_Sample_Interval / 1000));

            MyMarshalTo_Total_Charge_Samples(Total_Charge_Samples);
            MyMarshalTo_Charge_Time(Charge_Time);

            // The loop only keeps the timer enabled until a cancellation request arrives, either
            // from OnChargeSampleTimeout when the device reports completion or from the Stop
            // Charge button. All later samples are taken by the timer handler, not here.
            while (!bkwPlotCharger.CancellationPending)
            {
                Charge_Sample_Timer.Enabled = true;

            }
            // Marks the worker as cancelled, then stops the timer so no further samples are taken
            // after the charger is switched off below.
            e.Cancel = true;
            Charge_Sample_Timer.Enabled = false;

            
            // ===================================================================================
                // TURN OFF THE CHARGER
            // ===================================================================================
            Data = Get_Charger(I2C_Device_Address, 0x07);                               // Read Charger Control5 Register
            // Clears only bit 0x02 and leaves the rest as read, e.g. 0x42 becomes 0x40.
            Data = (byte)(Data & ~0x02);
            Send_Target(0x81, I2C_Device_Address, 0x07, Data, 0x00, 0x00);                  // Clear CHG_EN
                        

            // Update the plot to portray the charge cycle in its entirety
            if (Plot_Index > 60)
            {
                // Plot_Index stays one step ahead of Charge_Time, so the axis ends at the last
                // plotted point: 25 samples at 5 s give Plot_Index 125 and Charge_Time 120, so
                // XLimMax is 120 and XTick is 12. Runs at or under 60 keep the axis as it was.
                CHARGE_PLOT.C2XAxis.XLimMax = Charge_Time;
                CHARGE_PLOT.C2XAxis.XTick = Charge_Time / 10;
            }
                

        }



        /// <summary>
        /// Does nothing on commit; btnCharge_Click reads this box's Text when a cycle starts, and
        /// the same holds for the other empty charge-setting handlers below.
        /// </summary>
        private void cbxVBUS_Ilimit_SelectionChangeCommitted(object sender, EventArgs e)
        {
     
        }


        private void cbxCHG_CTL1_Iprecharge_SelectionChangeCommitted(object sender, EventArgs e)
        {
  
        }

        private void cbxCHG_CTL2_Ifast_SelectionChangeCommitted(object sender, EventArgs e)
        {
     
        }

        private void cbxCHG_CTL4_Itopoff_SelectionChangeCommitted(object sender, EventArgs e)
        {
     
        }

        private void cbxCHG_CTL3_vbatREG_SelectionChangeCommitted(object sender, EventArgs e)
        {
     
        }

        /// <summary>
        /// Each axis handler copies the chosen item into the box's Text and parses it with the
        /// invariant culture, so "0.5" means one half on any locale; text that is not a number
        /// makes float.Parse throw FormatException.
        /// </summary>
        private void cbxY1max_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox objCombobox = (ComboBox)sender;
            cbxY1max.Text = objCombobox.SelectedItem.ToString();
            CHARGE_PLOT.C2YAxis.YLimMax = float.Parse(cbxY1max.Text, CultureInfo.InvariantCulture);
        }

        private void cbxY1min_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox objCombobox = (ComboBox)sender;
            cbxY1min.Text = objCombobox.SelectedItem.ToString();
            CHARGE_PLOT.C2YAxis.YLimMin = float.Parse(cbxY1min.Text, CultureInfo.InvariantCulture);
        }

        private void cbxY1tick_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox objCombobox = (ComboBox)sender;
            cbxY1tick.Text = objCombobox.SelectedItem.ToString();
            CHARGE_PLOT.C2YAxis.YTick = float.Parse(cbxY1tick.Text, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The Y2 handlers scale the current series, because it is flagged as Y2 data.
        /// </summary>
        private void cbxY2max_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox objCombobox = (ComboBox)sender;
            cbxY2max.Text = objCombobox.SelectedItem.ToString();
            CHARGE_PLOT.C2Y2Axis.Y2LimMax = float.Parse(cbxY2max.Text, CultureInfo.InvariantCulture);
        }

        private void cbxY2min_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox objCombobox = (ComboBox)sender;
            cbxY2min.Text = objCombobox.SelectedItem.ToString();
            CHARGE_PLOT.C2Y2Axis.Y2LimMin = float.Parse(cbxY2min.Text, CultureInfo.InvariantCulture);
        }

        private void cbxY2tick_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox objCombobox = (ComboBox)sender;
            cbxY2tick.Text = objCombobox.SelectedItem.ToString();
            CHARGE_PLOT.C2Y2Axis.Y2Tick = float.Parse(cbxY2tick.Text, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Turns the chosen seconds into milliseconds, e.g. "10" gives 10000. The sampling code
        /// reads this value on every tick when it computes the x step and elapsed time.
        /// </summary>
        private void cbxSampleInterval_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox objCombobox = (ComboBox)sender;
            cbxSampleInterval.Text = objCombobox.SelectedItem.ToString();
            Charge_Sample_Interval = int.Parse(cbxSampleInterval.Text, CultureInfo.InvariantCulture) * 1000;
        }


    /// <summary>
    /// Handles one tick of Charge_Sample_Timer. It checks the charger status, then reads, stores,
    /// plots and logs one sample and advances the same counters PlotCharger set up.
    /// </summary>
    private void OnChargeSampleTimeout(object source, ElapsedEventArgs e)
    {
        // Check to see if the precharge/fast charge cycle has completed?      If so we need to cancel the background worker thread
        if ((Get_Charger(I2C_Device_Address, 0x01) & 0x02) > 0)
        {
                // CancelAsync only raises the request flag. This tick still records its sample
                // below, and the loop in PlotCharger exits on its next check and turns the charger
                // off.
                bkwPlotCharger.CancelAsync();                          // Request that the precharge/fast charge cycle be cancelled...charge cycle has completed
        }

        // Get the new values for battery voltage and current and assign them to the plot meters
        VBat = (float)(Get_CSA(0x44, 0x84) * 0.00125);
        // Current is derived from the raw reading by dblCSA2Iout, which the discharge code also
        // uses.
        IBat = (float)(dblCSA2Iout(Get_CSA(0x46, 0x84)));
        // The count left by the previous sample is used as the slot, so the first tick writes slot
        // 1 after PlotCharger wrote slot 0.
        VBAT_DATA[(int)Total_Charge_Samples] = VBat;
        IFAST_DATA[(int)Total_Charge_Samples] = IBat;
        MyMarshalTo_Charge_VPlot(new PointF(Plot_Index, VBat));
        MyMarshalTo_Charge_IPlot(new PointF(Plot_Index, IBat));
        MyMarshalTo_Charger_Meters(VBat, IBat);
        MyMarshalToForm("AddItemToListBox", "[" + System.DateTime.Now.ToLocalTime().ToLongTimeString() + "] V=" + VBat.ToString("0.000") + " V | I=" + IBat.ToString("0.000") + " A");

        // Plot index determines where the next x being plotted will be measured
        Plot_Index = Plot_Index + (Charge_Sample_Interval / 1000);

        // Increment the Charge Samples - needed for Excel Graphing
        Total_Charge_Samples += 1;
        // Same bookkeeping as in PlotCharger: after the second sample Total is 2 and Charge_Time
        // is one interval.
        Charge_Time = ((Total_Charge_Samples-1) * (Charge_Sample_Interval / 1000));
        MyMarshalTo_Total_Charge_Samples(Total_Charge_Samples);

        MyMarshalTo_Charge_Time(Charge_Time);

    }

        /// <summary>
        /// Handles the worker's completion, whether it ended on device completion or on a user
        /// stop. The series are added to the chart only here, after sampling has finished, and the
        /// chart is redrawn once.
        /// </summary>
        private void ChargePlotDone(object sender, RunWorkerCompletedEventArgs e)
        {
            Charger_LED_State = false;
            CHARGE_PLOT.C2DataCollection.Add(this.ChargeVoltage);
            CHARGE_PLOT.C2DataCollection.Add(this.ChargeCurrent);
            this.CHARGE_PLOT.Refresh();


            // The charge cycle has finished...unless the user ended it first!
            if (USER_TERMINATED == false)
            {
                // ==================================================
                    // Make sure the charge LED is off....since we are done charging it
                // ==================================================
                BlinkTimer1.Enabled = false;
                Charger_LED_State = false;                                          // off

                // Re-enables the settings boxes that btnCharge_Click locked when the cycle
                // started; after a user stop the stop branch has already done this.
                cbxVBUS_Ilimit.Enabled = true;
                cbxCHG_CTL1_Iprecharge.Enabled = true;
                cbxCHG_CTL2_Ifast.Enabled = true;
                cbxCHG_CTL4_Itopoff.Enabled = true;
                cbxCHG_CTL3_vbatREG.Enabled = true;


                btnCharge.Text = "Start Charge";
                gbxDischargeState.Enabled = true;
                btnMakeExcel.Visible = true;
                MyMarshalToForm("AddItemToListBox", "Charge Cycle Completed...");
            }
            // Cleared either way so the next cycle starts with the flag false; DischargePlotDone
            // reads and clears the same flag.
            USER_TERMINATED = false;


        }

        /// <summary>
        /// Empties the chart and resets the meter, sample and time labels to zero, and hides the
        /// export button until another cycle finishes.
        /// </summary>
        private void btnClearPlot_Click(object sender, EventArgs e)
        {
            CHARGE_PLOT.C2DataCollection.DataSeriesList.Clear();
            CHARGE_PLOT.Refresh();
            this.VBAT_DATA.Initialize();
            this.IFAST_DATA.Initialize();
            lblMETERvbat.Text = "0.000V";
            lblMETERibat.Text = "0.000A";
            lblTotalSamples.Text = "0";
            lblChargeTime.Text = "0 sec";
            btnMakeExcel.Visible = false;
        }

        /// <summary>
        /// The button text doubles as the state: "Start Charge" means idle, and any other text
        /// means a cycle is running, so this branch starts one and the else branch stops it.
        /// </summary>
        private void btnCharge_Click(object sender, EventArgs e)
        {
            if (btnCharge.Text == "Start Charge")
            {
                ushort Data;
                double MVSYS, MVIN;


                // =======================================
                    // Get MVSYS and MVIN to check for a charge source
                // =======================================
                Data = Get_CSA(0x44, 0x80);                                                 // Read voltage with the convert bit SET
                // Raw counts times 1.25 mV, e.g. 4000 gives 5.0 V.
                MVSYS = Data * 1.25 / 1000;                                                 // Calculate Voltage

                Data = Get_CSA(0x44, 0x84);                                                 // Read voltage with the convert bit SET
                MVIN = Data * 1.25 / 1000;                                                  // Calculate Voltage


                // Both readings must be above 0.5 V before anything is written to the device or
                // the worker is started.
                if ((MVSYS > 0.5) && (MVIN > 0.5))
                {
                    // Update UI STUFF
                    gbxDischargeState.Enabled = false;
                    btnCharge.Text = "Stop Charge";
                    BlinkTimer1.Enabled = true;


                    // Make sure the charger is disabled
                    byte CHARGE_CTL5 = Get_Charger(I2C_Device_Address, 0x07);
                    // If CHG_EN is already set it is cleared first, so the new settings are
                    // written with the charger off; PlotCharger sets it again once the worker
                    // starts.
                    if ((CHARGE_CTL5 & 0x02) > 0)
                    {
                        CHARGE_CTL5 = (byte)(CHARGE_CTL5 & ~0x02);
                        Send_Target(0x81, I2C_Device_Address, 0x07, CHARGE_CTL5, 0x00, 0x00); 
                        MyMarshalToForm("AddItemToListBox", "Charger DISABLED");
                    }



                    MyMarshalToForm("AddItemToListBox", "Charge Cycle Started...");

                    // =====================================
                        // VBUS CONTROL
                    // ======================================
                    this.SM5418_CHG_CTL_REGS.strVBUS_Current_Limit_Set = cbxVBUS_Ilimit.Text;
                    // The byte sent is read from the register object's VBUS_Control_Register after
                    // its text property is assigned above. Registers are written in the order
                    // 0x08, 0x09, 0x0A, 0x0C, 0x0B.
                    Send_Target(0x81, I2C_Device_Address, 0x08, this.SM5418_CHG_CTL_REGS.VBUS_Control_Register, 0x00, 0x00); 
                    MyMarshalToForm("AddItemToListBox", "VBUS Current Limit = " + this.SM5418_CHG_CTL_REGS.strVBUS_Current_Limit_Set + " mA");
                    // Each settings box stays locked until ChargePlotDone or the stop branch
                    // re-enables it.
                    cbxVBUS_Ilimit.Enabled = false;

                    // =====================================
                        // CHARGER CONTROL 1
                    // ======================================
                    this.SM5418_CHG_CTL_REGS.strIPrecharge_Set = cbxCHG_CTL1_Iprecharge.Text;
                    Send_Target(0x81, I2C_Device_Address, 0x09, this.SM5418_CHG_CTL_REGS.Charger_Control1_Register, 0x00, 0x00);
                    MyMarshalToForm("AddItemToListBox", "Precharge Current = " + this.SM5418_CHG_CTL_REGS.strIPrecharge_Set + " mA");
                    cbxCHG_CTL1_Iprecharge.Enabled = false;

                    // =====================================
                        // CHARGER CONTROL 2
                    // ======================================
                    this.SM5418_CHG_CTL_REGS.strIFast_Set = cbxCHG_CTL2_Ifast.Text;
                    Send_Target(0x81, I2C_Device_Address, 0x0A, this.SM5418_CHG_CTL_REGS.Charger_Control2_Register, 0x00, 0x00);
                    MyMarshalToForm("AddItemToListBox", "Fast Charge Current = " + this.SM5418_CHG_CTL_REGS.strIFast_Set + " mA");
                    cbxCHG_CTL2_Ifast.Enabled = false;

                    // =====================================
                        // CHARGER CONTROL 4
                    // ======================================
                    this.SM5418_CHG_CTL_REGS.strITopoff_Set = cbxCHG_CTL4_Itopoff.Text;
                    Send_Target(0x81, I2C_Device_Address, 0x0C, this.SM5418_CHG_CTL_REGS.Charger_Control4_Register, 0x00, 0x00); 
                    MyMarshalToForm("AddItemToListBox", "Topoff Current = " + this.SM5418_CHG_CTL_REGS.strITopoff_Set + " mA");
                    cbxCHG_CTL4_Itopoff.Enabled = false;

                    // =====================================
                        // CHARGER CONTROL 3
                    // ======================================
                    this.SM5418_CHG_CTL_REGS.strBattery_Voltage_Set = cbxCHG_CTL3_vbatREG.Text;
                    // Control 3 is written last, after Control 4.
                    Send_Target(0x81, I2C_Device_Address, 0x0B, this.SM5418_CHG_CTL_REGS.Charger_Control3_Register, 0x00, 0x00);
                    MyMarshalToForm("AddItemToListBox", "Battery Regulation Voltage = " + this.SM5418_CHG_CTL_REGS.strBattery_Voltage_Set + " Volts");
                    cbxCHG_CTL3_vbatREG.Enabled = false;
                                                               

                    // Begin Charge Cycle
                    bkwPlotCharger.RunWorkerAsync();
                    
                }
                else // There is no VBAT or DC-DC Vin Connected
                {
                    // Each low reading gets its own message, so both messages appear when both
                    // readings are low.
                    if (MVSYS < 0.5)
                        MyMarshalToForm("AddItemToListBox", "NO VBUS Charge Source!");
                    if (MVIN < 0.5)
                        MyMarshalToForm("AddItemToListBox", "NO VBAT Detected!");
                }
            }
            else // User wants to stop the charge cycle
            {
                // CancelAsync only requests the stop; the worker clears CHG_EN once its loop sees
                // the request.
                bkwPlotCharger.CancelAsync();                           // Request that the precharge/fast charge cycle be cancelled...USER got tired of waiting to end charging
                // Set in the same UI-thread handler, before RunWorkerCompleted can be handled, so
                // ChargePlotDone sees true and does not reset the controls a second time.
                USER_TERMINATED = true;
                BlinkTimer1.Enabled = false;
                Charger_LED_State = false;

                cbxVBUS_Ilimit.Enabled = true;

                cbxCHG_CTL1_Iprecharge.Enabled = true;

                cbxCHG_CTL2_Ifast.Enabled = true;

                cbxCHG_CTL4_Itopoff.Enabled = true;

                cbxCHG_CTL3_vbatREG.Enabled = true;

                btnCharge.Text = "Start Charge";
                gbxDischargeState.Enabled = true;
                btnMakeExcel.Visible = true;
                MyMarshalToForm("AddItemToListBox", "Charge Cycle Terminated by User...");
            }
         
        }

        private void btnMakeExcel_Click(object sender, EventArgs e)
        {
            ExtractChargeToExcel();
        }


        /// <summary>
        /// Same structure as PlotCharger but with no charger register writes. The load current is
        /// set in btnDischarge_Click, and cancellation comes from OnDischargeSampleTimeout when the
        /// voltage reaches the termination level, or from Stop Discharge.
        /// </summary>
        private void PlotDischarge(object sender, DoWorkEventArgs e)
        {
            // Clear the DataSeriesList.
            this.DISCHARGE_PLOT.C2DataCollection.DataSeriesList.Clear();

            // Plot_Index is the same field the charge cycle uses; the charge group box stays
            // disabled while this cycle runs.
            Plot_Index = 0;
            Total_Discharge_Samples = 0;
            Discharge_Time = 0;

            // Create a series for discharge voltage and discharge current.
            this.DischargeVoltage = new DataSeries();
            this.DischargeCurrent = new DataSeries();

            // Set the Discharge Voltage line style properties.
            this.DischargeVoltage.LineStyle.PlotMethod = LineStyle.PlotLinesMethodEnum.LINE;
            this.DischargeVoltage.LineStyle.LineColor = Color.DarkSeaGreen;
            this.DischargeVoltage.LineStyle.Thickness = 2;
            this.DischargeVoltage.LineStyle.Pattern = System.Drawing.Drawing2D.DashStyle.Solid;

            // Set the symbol style properties.
            this.DischargeVoltage.SymbolStyle.SymbolType = SymbolStyle.SymbolTypeEnum.CIRCLE;
            this.DischargeVoltage.SymbolStyle.SymbolSize = 5F;
            this.DischargeVoltage.SymbolStyle.FillColor = Color.DarkSeaGreen;
            this.DischargeVoltage.SymbolStyle.BorderColor = Color.DarkSeaGreen;

            // Set the Discharge Current line style properties.
            this.DischargeCurrent.IsY2Data = true;
            this.DischargeCurrent.LineStyle.PlotMethod = LineStyle.PlotLinesMethodEnum.LINE;
            this.DischargeCurrent.LineStyle.LineColor = Color.Crimson;
            this.DischargeCurrent.LineStyle.Thickness = 2;
            this.DischargeCurrent.LineStyle.Pattern = System.Drawing.Drawing2D.DashStyle.Solid;

            // Set the symbol style properties.
            this.DischargeCurrent.SymbolStyle.SymbolType = SymbolStyle.SymbolTypeEnum.CIRCLE;
            this.DischargeCurrent.SymbolStyle.SymbolSize = 5F;
            this.DischargeCurrent.SymbolStyle.FillColor = Color.Crimson;
            this.DischargeCurrent.SymbolStyle.BorderColor = Color.Crimson;

            // Get the starting values for VBAT
            VBat = (float)(Get_CSA(0x44, 0x84) * 0.00125);				// battery voltage
            IBat = (float)(dblCSA2Iout(Get_CSA(0x46, 0x84)));			// battery current
            // VBAT_DATA is also the charge cycle's voltage array, so discharge samples overwrite
            // stored charge voltages from slot 0 onward.
            VBAT_DATA[(int)Total_Discharge_Samples] = VBat;
            IDISCH_DATA[(int)Total_Discharge_Samples] = IBat;
            MyMarshalTo_Discharge_VPlot(new PointF(Plot_Index, VBat));
            MyMarshalTo_Discharge_IPlot(new PointF(Plot_Index, IBat));
            MyMarshalTo_Discharge_Meters(VBat, IBat);
            MyMarshalToForm("AddItemToListBox", "[" + System.DateTime.Now.ToLocalTime().ToLongTimeString() + "] V=" + VBat.ToString("0.000") + " V | I=" + IBat.ToString("0.000") + " A");


            // Wait for the Sampling Time out to transpire...    
            Plot_Index += (Discharge_Sample_Interval / 1000);
            Total_Discharge_Samples += 1;
            // Same x step and elapsed-time arithmetic as the charge cycle, using the discharge
            // interval in milliseconds.
            Discharge_Time = ((Total_Discharge_Samples-1) * (Discharge_Sample_Interval / 1000));
            MyMarshalTo_Total_Discharge_Samples(Total_Discharge_Samples);
            MyMarshalTo_Discharge_Time(Discharge_Time);


            // Keeps the timer enabled until a cancellation request arrives; all later samples come
            // from OnDischargeSampleTimeout.
            while (!bkwPlotDischarge.CancellationPending)
            {
                Discharge_Sample_Timer.Enabled = true;
            }
            // Stopping the timer here does not change the load; DischargePlotDone or the stop
            // branch sets the load to zero.
            e.Cancel = true;
            Discharge_Sample_Timer.Enabled = false;

 
            // Update the plot to portray the discharge cycle in its entirety
            if (Plot_Index > 60)
            {
                // Rescales the x axis to the whole run, as at the end of PlotCharger.
                DISCHARGE_PLOT.C2XAxis.XLimMax = Discharge_Time;
                DISCHARGE_PLOT.C2XAxis.XTick = Discharge_Time / 10;
            }

        }


        /// <summary>
        /// Does nothing on commit; cbxVBUS_Ilimit2, cbxDischarge_Current and cbxVtermination are
        /// read by btnDischarge_Click when a cycle starts.
        /// </summary>
        private void cbxVBUS_Ilimit2_SelectionChangeCommitted(object sender, EventArgs e)
        {
       
        }

        private void cbxDischarge_Current_SelectionChangeCommitted(object sender, EventArgs e)
        {

        }

        private void cbxVtermination_SelectionChangeCommitted(object sender, EventArgs e)
        {
  
        }

        /// <summary>
        /// Turns the chosen seconds into milliseconds for the discharge cycle, e.g. "2" gives 2000.
        /// </summary>
        private void cbxSampleInterval2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox objCombobox = (ComboBox)sender;
            cbxSampleInterval2.Text = objCombobox.SelectedItem.ToString();
            Discharge_Sample_Interval = int.Parse(cbxSampleInterval2.Text, CultureInfo.InvariantCulture) * 1000;
        }

        /// <summary>
        /// These handlers match the charge chart's axis handlers but apply to DISCHARGE_PLOT.
        /// </summary>
        private void cbxY1max2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox objCombobox = (ComboBox)sender;
            cbxY1max2.Text = objCombobox.SelectedItem.ToString();
            DISCHARGE_PLOT.C2YAxis.YLimMax = float.Parse(cbxY1max2.Text, CultureInfo.InvariantCulture);
        }

        private void cbxY1min2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox objCombobox = (ComboBox)sender;
            cbxY1min2.Text = objCombobox.SelectedItem.ToString();
            DISCHARGE_PLOT.C2YAxis.YLimMin = float.Parse(cbxY1min2.Text, CultureInfo.InvariantCulture);
        }

        private void cbxY1tick2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox objCombobox = (ComboBox)sender;
            cbxY1tick2.Text = objCombobox.SelectedItem.ToString();
            DISCHARGE_PLOT.C2YAxis.YTick = float.Parse(cbxY1tick2.Text, CultureInfo.InvariantCulture);
        }

        private void cbxY2max2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox objCombobox = (ComboBox)sender;
            cbxY2max2.Text = objCombobox.SelectedItem.ToString();
            DISCHARGE_PLOT.C2Y2Axis.Y2LimMax = float.Parse(cbxY2max2.Text, CultureInfo.InvariantCulture);
        }

        private void cbxY2min2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox objCombobox = (ComboBox)sender;
            cbxY2min2.Text = objCombobox.SelectedItem.ToString();
            DISCHARGE_PLOT.C2Y2Axis.Y2LimMin = float.Parse(cbxY2min2.Text, CultureInfo.InvariantCulture);
        }

        private void cbxY2tick2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox objCombobox = (ComboBox)sender;
            cbxY2tick2.Text = objCombobox.SelectedItem.ToString();
            DISCHARGE_PLOT.C2Y2Axis.Y2Tick = float.Parse(cbxY2tick2.Text, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// "Start Discharge" on the button means idle; any other text means a discharge cycle is
        /// running.
        /// </summary>
        private void btnDischarge_Click(object sender, EventArgs e)
        {
            if (btnDischarge.Text == "Start Discharge")
            {
                ushort Data;
                double MVBAT;

                // =======================================
                    // Get MVBAT to check for a Battery
                // =======================================
                Data = Get_CSA(0x44, 0x84);                                                 // Read voltage with the convert bit SET
                // Same 1.25 mV per count scaling as the charge check, e.g. 3200 gives 4.0 V.
                MVBAT = Data * 1.25 / 1000;                                                 // Calculate Voltage


                // Only the battery voltage is checked here, where the charge start checks two
                // readings.
                if ( MVBAT > 0.5 )
                {
                    this.gbxChargeState.Enabled = false;                                    // Disable Charge Box        
                    btnDischarge.Text = "Stop Discharge";                                   // Toggle btnDischarge from Start=>Stop
                    BlinkTimer4.Enabled = true;                                             // Start Blinking Status LED - USING TIMER4
                    


                    MyMarshalToForm("AddItemToListBox", "Discharge Cycle Started...");

                    // =====================================
                        // VBUS CONTROL
                    // ======================================
                    this.SM5418_CHG_CTL_REGS.strVBUS_Current_Limit_Set = cbxVBUS_Ilimit2.Text;
                    // Uses the same register object as the charge cycle, so this assignment
                    // replaces the charge cycle's VBUS limit text in that object.
                    Send_Target( 0x81, I2C_Device_Address, 0x08, this.SM5418_CHG_CTL_REGS.VBUS_Control_Register, 0x00, 0x00);        
                    MyMarshalToForm("AddItemToListBox", "VBUS Current Limit = " + this.SM5418_CHG_CTL_REGS.strVBUS_Current_Limit_Set + " mA");
                    cbxVBUS_Ilimit2.Enabled = false;


                    MyMarshalToForm("AddItemToListBox", "Discharge Current = " + cbxDischarge_Current.Text + " mA");
                    MyMarshalToForm("AddItemToListBox", "Termination Voltage = " + cbxVtermination.Text + " V");


                    // CONTROL THE ELECTRONIC LOAD
                    ushort VDAC_Code = Iset2VDAC(cbxDischarge_Current.Text);
                    // The code is sent high byte first: 0x1234 goes out as 0x12 then 0x34.
                    Send_Target(0x61, 0x58, (byte)((VDAC_Code & 0xFF00) >> 8), (byte)(VDAC_Code & 0x00FF), 0x00, 0x00);
                    MyMarshalToForm("AddItemToListBox", "ELOAD ISET = " + cbxDischarge_Current.Text + " mA");

                    // Parsed once at start; OnDischargeSampleTimeout compares each voltage reading
                    // against this value.
                    Discharge_VTerm_Set = float.Parse(cbxVtermination.Text, CultureInfo.InvariantCulture);
                    cbxDischarge_Current.Enabled = false;
                    cbxVtermination.Enabled = false;

                    // Begin Discharge Cycle
                    bkwPlotDischarge.RunWorkerAsync();

                }
                else
                {
                    if (MVBAT < 0.5)
                        MyMarshalToForm("AddItemToListBox", "NO VBAT Detected!");                    
                }
            }
            else // User wants to stop the discharge cycle
            {
                // The stop branch zeroes the load at once instead of waiting for the worker to
                // finish.
                bkwPlotDischarge.CancelAsync();                                      // Request that the discharge cycle be cancelled...USER got tired of waiting to end discharging
                // Set in this UI-thread handler before the completion event is handled, so
                // DischargePlotDone skips its second reset.
                USER_TERMINATED = true;

                // CONTROL THE ELECTRONIC LOAD
                Send_Target(0x61, 0x58, 0x00, 0x00, 0x00, 0x00);
                MyMarshalToForm("AddItemToListBox", "ELOAD ISET = 0 mA");

                BlinkTimer4.Enabled = false;
                Discharge_LED_State = false;

                cbxVBUS_Ilimit2.Enabled = true;

                cbxDischarge_Current.Enabled = true;

                cbxVtermination.Enabled = true;

                btnDischarge.Text = "Start Discharge";
                this.gbxChargeState.Enabled = true;
                btnMakeExcel2.Visible = true;
                MyMarshalToForm("AddItemToListBox", "Discharge Cycle Terminated by User...");
            }

        }

        /// <summary>
        /// Handles one tick of Discharge_Sample_Timer: reads both values, decides whether the cycle
        /// has ended, then stores, plots and logs the sample.
        /// </summary>
        private void OnDischargeSampleTimeout(object source, ElapsedEventArgs e)
        {
            // Get the new values for battery voltage and current and assign them to the plot meters
            VBat = (float)(Get_CSA(0x44, 0x84) * 0.00125);
            // Both readings are taken before the termination check, so the check uses this tick's
            // voltage.
            IBat = (float)(dblCSA2Iout(Get_CSA(0x46, 0x84)));

            // If End of Discharge Cycle
            if (VBat <= Discharge_VTerm_Set)
               bkwPlotDischarge.CancelAsync();
            
	
            // The reading that reached the limit is still stored and plotted; the worker exits at
            // its next check. With a 3.0 V limit, a 2.998 V reading both requests cancellation and
            // is recorded.
            VBAT_DATA[(int)Total_Discharge_Samples] = VBat;
            IDISCH_DATA[(int)Total_Discharge_Samples] = IBat;
            MyMarshalTo_Discharge_VPlot(new PointF(Plot_Index, VBat));
            MyMarshalTo_Discharge_IPlot(new PointF(Plot_Index, IBat));
            MyMarshalTo_Discharge_Meters(VBat, IBat);
            MyMarshalToForm("AddItemToListBox", "[" + System.DateTime.Now.ToLocalTime().ToLongTimeString() + "] V=" + VBat.ToString("0.000") + " V | I=" + IBat.ToString("0.000") + " A");

            // Plot index determines where the next x being plotted will be measured
            Plot_Index = Plot_Index + (Discharge_Sample_Interval / 1000);

            // Increment the Discharge Samples - needed for Excel Graphing
            Total_Discharge_Samples += 1;
            // After the second sample Total is 2 and Discharge_Time is one interval.
            Discharge_Time = ((Total_Discharge_Samples-1) * (Discharge_Sample_Interval / 1000));
            MyMarshalTo_Total_Discharge_Samples(Total_Discharge_Samples);
            MyMarshalTo_Discharge_Time(Discharge_Time);

        }

        /// <summary>
        /// Handles the discharge worker's completion. The series are added to the chart and it is
        /// redrawn; when the cycle ended on its own, this handler also zeroes the load, because the
        /// worker does not.
        /// </summary>
        private void DischargePlotDone(object sender, RunWorkerCompletedEventArgs e)
        {
            Discharge_LED_State = false;
            DISCHARGE_PLOT.C2DataCollection.Add(this.DischargeVoltage);
            DISCHARGE_PLOT.C2DataCollection.Add(this.DischargeCurrent);
            this.DISCHARGE_PLOT.Refresh();

            // The discharge cycle has finished.  
            if (USER_TERMINATED == false)
            {
                // CONTROL THE ELECTRONIC LOAD
                Send_Target(0x61, 0x58, 0x00, 0x00, 0x00, 0x00);
                MyMarshalToForm("AddItemToListBox", "ELOAD ISET = 0 mA");

                BlinkTimer4.Enabled = false;
                Discharge_LED_State = false;

                // Re-enables the discharge settings locked at start.
                cbxVBUS_Ilimit2.Enabled = true;

                cbxDischarge_Current.Enabled = true;

                cbxVtermination.Enabled = true;

                btnDischarge.Text = "Start Discharge";
                gbxChargeState.Enabled = true;

                btnMakeExcel2.Visible = true;
                MyMarshalToForm("AddItemToListBox", "Discharge Cycle Completed...");
            }
            // Cleared either way, so the next cycle starts with the flag false.
            USER_TERMINATED = false;
        }



        /// <summary>
        /// Empties the discharge chart and resets its meter, sample and time labels, and hides the
        /// discharge export button until another discharge cycle finishes.
        /// </summary>
        private void btnClearPlot2_Click(object sender, EventArgs e)
        {
            DISCHARGE_PLOT.C2DataCollection.DataSeriesList.Clear();
            DISCHARGE_PLOT.Refresh();
            VBAT_DATA.Initialize();
            IDISCH_DATA.Initialize();
            lblMETERvbat2.Text = "0.000V";
            lblMETERibat2.Text = "0.000A";
            lblTotalDisSamples.Text = "0";
            lblDischargeTime.Text = "0 sec";
            btnMakeExcel2.Visible = false;
        }

        private void btnMakeExcel2_Click(object sender, EventArgs e)
        {
            ExtractDischargeToExcel();
        }

        /// <summary>
        /// Sends the new load setting as soon as the selection changes, whether or not a discharge
        /// cycle is running, using the same high-byte-first split as btnDischarge_Click.
        /// </summary>
        private void cbxELOADiset_SelectedIndexChanged(object sender, EventArgs e)
        {
            // CONTROL THE ELECTRONIC LOAD
            ushort VDAC_Code = Iset2VDAC(cbxELOADiset.Text);
            Send_Target(0x61, 0x58, (byte)((VDAC_Code & 0xFF00) >> 8), (byte)(VDAC_Code & 0x00FF), 0x00, 0x00);
            MyMarshalToForm("AddItemToListBox", "ELOAD ISET = " + cbxELOADiset.Text + " mA");
        }

        /// <summary>
        /// Load_Selected is false while the VSYS button is checked and true otherwise.
        /// </summary>
        private void rbtELOAD_VSYS_Click(object sender, EventArgs e)
        {
            if (rbtELOAD_VSYS.Checked == true)
            {
                    Load_Selected = false;
            }
            else
            {
                    Load_Selected = true;
            }
        }

        /// <summary>
        /// Owned components are disposed only when called with disposing true, not from the
        /// finalizer; the base class then releases the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
