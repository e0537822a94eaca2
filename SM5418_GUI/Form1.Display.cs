/*
 * Display side of the main form: worker threads call the MyMarshalTo methods, which run the
 * matching update handler on the UI thread through Control.Invoke and wait for it to finish. Those
 * handlers write to labels, the log list, the charger register block, the system block, the charts
 * and the electronic-load setpoint. The file also converts raw ADC counts into volts and amps, and
 * looks up a CSA offset for an ISET code. It saves the log list to a file and appends a file's
 * lines to it. A button handler sends a single I2C register write using the hex text typed by the
 * user.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using UsbLibrary;
using Chart2DLib;
using SM5418_BATTERY_SYSTEM;
using SM5418_CHG_CTL_REGS;

namespace SM5418_GUI
{
    public partial class Form1 : Form
    {
        #region EVENT HANDLERS]
        private void btnI2CByteWrite_Click(object sender, EventArgs e)
        {
            // Each text box is read from index 2 for two characters, so the entry must look like
            // "0x1A", which gives 0x1A. Text shorter than four characters or with non-hex digits
            // throws here, and nothing in this handler catches it.
            Send_Target(0x93, I2C_Device_Address, byte.Parse(tbxI2CWReg.Text.Substring(2, 2), System.Globalization.NumberStyles.HexNumber), byte.Parse(tbxI2CWData.Text.Substring(2, 2), System.Globalization.NumberStyles.HexNumber),0,0);
        }
        #endregion
        #region ACCESSORS (MARSHAL)
        // To update the GUI
        public void MyMarshalToForm(string action, string textToDisplay)
        {
            // The argument order must match the AccessForm signature (action, then text), because
            // Invoke passes this array positionally.
            object[] AccessFormArgs = { action, textToDisplay };
            MarshalToForm Marshaller = null;
            Marshaller = new MarshalToForm(AccessForm);
            // Invoke blocks the calling thread until AccessForm has run on the UI thread. The same
            // wrap-and-Invoke pattern repeats in every MyMarshalTo method below.
            this.Invoke(Marshaller, AccessFormArgs);
        }

        public void MyMarshaltoScriptLog(string ScriptText)
        {
            object[] AccessFormArgs = { ScriptText };
            MarshalToScriptLog Marshaller = null;
            Marshaller = new MarshalToScriptLog(AccessScriptLog);
            this.Invoke(Marshaller, AccessFormArgs);
        }

        public void MyMarshalTo_5418_Regs(byte register, byte data)
        {
            // Passes the register address first and its data second, matching Access5418Regs.
            object[] Regs_5418_Args = { register, data };
            MarshalTo_5418_Regs Marsh_5418 = null;
            Marsh_5418 = new MarshalTo_5418_Regs(Access5418Regs);
            this.Invoke(Marsh_5418, Regs_5418_Args);
        }

        public void MyMarshalTo_5418_System(byte register, byte data)
        {
            // Same ordering as the register marshaller, but the call ends in the system block's
            // Register_Write.
            object[] Update_5418_System_Args = { register, data };
            MarshalTo_5418_System Marsh_5418_System = null;
            Marsh_5418_System = new MarshalTo_5418_System(Update_5418_System);
            this.Invoke(Marsh_5418_System, Update_5418_System_Args);
        }

        private void MyMarshalTo_VBUS_Meters(UInt16 volts, UInt16 amps)
        {
            // These are raw 16-bit counts; Update_VBUS_Meters scales them on the UI thread.
            object[] Update_VBUS_Meters_Args = { volts, amps };
            MarshalTo_VBUS_Meters Marshaller = null;
            Marshaller = new MarshalTo_VBUS_Meters(Update_VBUS_Meters);
            this.Invoke(Marshaller, Update_VBUS_Meters_Args);
        }

        private void MyMarshalTo_VSYS_Meters(UInt16 volts, UInt16 amps)
        {
            object[] Update_VSYS_Meters_Args = { volts, amps };
            MarshalTo_VSYS_Meters Marshaller = null;
            Marshaller = new MarshalTo_VSYS_Meters(Update_VSYS_Meters);
            this.Invoke(Marshaller, Update_VSYS_Meters_Args);
        }

        private void MyMarshalTo_VBAT_Meters(UInt16 volts, UInt16 amps)
        {
            object[] Update_VBAT_Meters_Args = { volts, amps };
            MarshalTo_VBAT_Meters Marshaller = null;
            Marshaller = new MarshalTo_VBAT_Meters(Update_VBAT_Meters);
            this.Invoke(Marshaller, Update_VBAT_Meters_Args);
        }

        private void MyMarshalTo_Charger_Meters(float volts, float amps)
        {
            // Unlike the VBUS, VSYS and VBAT marshallers, these values are already in volts and
            // amps as floats and are only formatted for display.
            object[] Update_Charger_Meters_Args = {volts, amps};
            MarshalTo_Charger_Meters Marshaller = null;
            Marshaller = new MarshalTo_Charger_Meters(Update_Charger_Meters);
            this.Invoke(Marshaller, Update_Charger_Meters_Args);
        }

        private void MyMarshalTo_Discharge_Meters(float volts, float amps)
        {
            object[] Update_Discharge_Meters_Args = { volts, amps };
            MarshalTo_Discharge_Meters Marshaller = null;
            Marshaller = new MarshalTo_Discharge_Meters(Update_Discharge_Meters);
            this.Invoke(Marshaller, Update_Discharge_Meters_Args);
        }

        private void MyMarshalTo_Total_Charge_Samples(float numsamples)
        {
            // The handler formats the Total_Charge_Samples field rather than this argument, so
            // that field must be updated before this call.
            object[] Update_Total_Charge_Samples_Args = { numsamples };
            MarshalTo_Total_Charge_Samples Marshaller = null;
            Marshaller = new MarshalTo_Total_Charge_Samples(Update_Total_Charge_Samples);
            this.Invoke(Marshaller, Update_Total_Charge_Samples_Args);
        }

        private void MyMarshalTo_Total_Discharge_Samples(float numsamples)
        {
            object[] Update_Total_Discharge_Samples_Args = { numsamples };
            MarshalTo_Total_Discharge_Samples Marshaller = null;
            Marshaller = new MarshalTo_Total_Discharge_Samples(Update_Total_Discharge_Samples);
            this.Invoke(Marshaller, Update_Total_Discharge_Samples_Args);
        }

        private void MyMarshalTo_Charge_Time(float ctime)
        {
            // The handler displays the Charge_Time field, so that field must be set before
            // marshalling.
            object[] Update_Charge_Time_Args = { ctime };
            MarshalTo_Charge_Time Marshaller = null;
            Marshaller = new MarshalTo_Charge_Time(Update_Charge_Time);
            this.Invoke(Marshaller, Update_Charge_Time_Args);
        }

        private void MyMarshalTo_Discharge_Time(float distime)
        {
            object[] Update_Discharge_Time_Args = { distime };
            MarshalTo_Discharge_Time Marshaller = null;
            Marshaller = new MarshalTo_Discharge_Time(Update_Discharge_Time);
            this.Invoke(Marshaller, Update_Discharge_Time_Args);
        }

        private void MyMarshalTo_PollingLED1(bool state)
        {
            // true lights the polling indicator and false dims it; see Update_LED1.
            object[] Polling_LED1_Args = { state };
            MarshalTo_PollingLED1 Marshaller = null;
            Marshaller = new MarshalTo_PollingLED1(Update_LED1);
            this.Invoke(Marshaller, Polling_LED1_Args);
        }

        private void MyMarshalTo_ChargerLED(bool state)
        {
            object[] ChargerLED_Args = { state };
            MarshalTo_ChargerLED Marshaller = null;
            Marshaller = new MarshalTo_ChargerLED(Update_ChargerLED);
            this.Invoke(Marshaller, ChargerLED_Args);
        }

        private void MyMarshalTo_DischargeLED(bool state)
        {
            object[] DischargeLED_Args = { state };
            MarshalTo_DischargeLED Marshaller = null;
            Marshaller = new MarshalTo_DischargeLED(Update_DischargeLED);
            this.Invoke(Marshaller, DischargeLED_Args);
        }

        private void MyMarshalTo_Charge_VPlot(PointF volts)
        {
            // The point's X and Y are handed to the chart as they are, with no scaling.
            object[] Update_Charge_VPlot_Args = { volts };
            MarshalTo_Charge_VPlot Marshaller = null;
            Marshaller = new MarshalTo_Charge_VPlot(Plot_Charge_Voltage);
            this.Invoke(Marshaller, Update_Charge_VPlot_Args);
        }

        private void MyMarshalTo_Charge_IPlot(PointF amps)
        {
            object[] Update_Charge_IPlot_Args = { amps };
            MarshalTo_Charge_IPlot Marshaller = null;
            Marshaller = new MarshalTo_Charge_IPlot(Plot_Charge_Current);
            this.Invoke(Marshaller, Update_Charge_IPlot_Args);
        }

        private void MyMarshalTo_Discharge_VPlot(PointF volts)
        {
            object[] Update_Discharge_VPlot_Args = { volts };
            MarshalTo_Discharge_VPlot Marshaller = null;
            Marshaller = new MarshalTo_Discharge_VPlot(Plot_Discharge_Voltage);
            this.Invoke(Marshaller, Update_Discharge_VPlot_Args);
        }

        private void MyMarshalTo_Discharge_IPlot(PointF amps)
        {
            object[] Update_Discharge_IPlot_Args = { amps };
            MarshalTo_Discharge_IPlot Marshaller = null;
            Marshaller = new MarshalTo_Discharge_IPlot(Plot_Discharge_Current);
            this.Invoke(Marshaller, Update_Discharge_IPlot_Args);
        }

        private void MyMarshalTo_ELOAD_ISet(UInt16 iset)
        {
            // Update_ELOAD_ISet both stores this value and sends it to the target, so the send
            // happens on the UI thread.
            object[] Update_ELOAD_ISet_Args = { iset };
            MarshalTo_ELOAD_ISet Marshaller = null;
            Marshaller = new MarshalTo_ELOAD_ISet(Update_ELOAD_ISet);
            this.Invoke(Marshaller, Update_ELOAD_ISet_Args);
        }

        public void MyMarshalTo_INTB(bool intb_state)
        {
            // The target handler UpdateINTB runs with this flag on the UI thread.
            object[] INTB_args = { intb_state };
            MarshalTo_INTB Marshaller = null;
            Marshaller = new MarshalTo_INTB(UpdateINTB);
            this.Invoke(Marshaller, INTB_args);
        }
        #endregion

        // Access form from another thread
        private void AccessForm(string action, string formText)
        {
            try
            {
                // Any action string not listed below falls through without effect, so a misspelled
                // action silently does nothing.
                switch (action)
                {
                    case "AddItemToListBox": // Update the log 
                        lbxLog.Items.Add(formText);
                        // Selecting the last item scrolls the list so the newest line stays
                        // visible.
                        lbxLog.SelectedIndex = lbxLog.Items.Count - 1; // This highlights the latest entry
                        break;
                    case "UpdateI2CRX":
                        lblI2CRead.Text = formText;
                        // The colour change marks the label as holding a freshly received value.
                        lblI2CRead.ForeColor = Color.DodgerBlue;
                        break;
                    case "UpdateDeviceType":
                        lblDeviceType.Text = formText;
                        break;
                }
            }
            catch (Exception err)
            {
                // The error is shown here rather than thrown, so Invoke returns normally to the
                // worker thread.
                MessageBox.Show("Error: " + err.Message);
            }
        }

        private void AccessScriptLog(string ScriptText)
        {
            try
            {
                ScriptLog.Items.Add(ScriptText);
                ScriptLog.SelectedIndex = ScriptLog.Items.Count - 1; // This highlights the latest entry
            }
            catch (Exception err)
            {
                MessageBox.Show("Error: " + err.Message);
            }
        }

        private void Access5418Regs(byte register, byte data)
        {
            try
            {
                // Forwards the write to the charger control register block object. Any exception
                // it raises is caught below so it does not propagate back through Invoke.
                this.SM5418_CHG_CTL_REGS.Register_Write(register, data);
            }
            catch (Exception err)
            {
                MessageBox.Show("Error: " + err.Message);
            }
        }

        private void Update_5418_System(byte register, byte data)
        {
            try
            {
                // Same forwarding as Access5418Regs, but into the system block.
                BC3770_SYSTEM_BLOCK.Register_Write(register, data);
            }
            catch (Exception err)
            {
                MessageBox.Show("Error: " + err.Message);
            }
        }

        private void Update_VBUS_Meters(UInt16 volts, UInt16 amps)
        {
            // Scale is 1.25 mV per count, so a reading of 3200 counts gives 3200 × 0.00125 = 4.0
            // V. The product is computed in double before narrowing to float.
            BC3770_SYSTEM_BLOCK.USB_Voltage = (float)(volts * 0.00125);
            // The current word is signed, so dblCSA2Iout decodes it; see that method for the
            // encoding.
            BC3770_SYSTEM_BLOCK.USB_Current = (float)dblCSA2Iout(amps);
        }

        private void Update_VSYS_Meters(UInt16 volts, UInt16 amps)
        {
            // Same 1.25 mV per count scaling as VBUS.
            BC3770_SYSTEM_BLOCK.System_Voltage = (float)(volts * 0.00125);
            BC3770_SYSTEM_BLOCK.System_Current = (float)dblCSA2Iout(amps);
        }

        private void Update_VBAT_Meters(UInt16 volts, UInt16 amps)
        {
            // Same scaling as VBUS and VSYS, written to the battery fields.
            BC3770_SYSTEM_BLOCK.Battery_Voltage = (float)(volts * 0.00125);
            BC3770_SYSTEM_BLOCK.Battery_Current = (float)dblCSA2Iout(amps);
        }

        private void Update_Charger_Meters(float volts, float amps) // Now in float32
        {
            // Three decimals are always shown, so 4.2 becomes "4.200V".
            lblMETERvbat.Text = volts.ToString("0.000") + "V";
            lblMETERibat.Text = amps.ToString("0.000") + "A";
        }

        private void Update_Discharge_Meters(float volts, float amps) // Now in float32
        {
            lblMETERvbat2.Text = volts.ToString("0.000") + "V";
            lblMETERibat2.Text = amps.ToString("0.000") + "A";
        }

        private void Update_Total_Charge_Samples(float numsamples)
        {
            // Format "0" rounds to a whole number, and the invariant culture keeps the output the
            // same on any locale.
            lblTotalSamples.Text = Total_Charge_Samples.ToString("0",System.Globalization.CultureInfo.InvariantCulture);
        }

        private void Update_Total_Discharge_Samples(float numsamples)
        {
            lblTotalDisSamples.Text = Total_Discharge_Samples.ToString("0", System.Globalization.CultureInfo.InvariantCulture);
        }

        private void Update_Charge_Time(float ctime)
        {
            // Shown as whole seconds, so 12.6 becomes "13 sec".
            lblChargeTime.Text = Charge_Time.ToString("0", System.Globalization.CultureInfo.InvariantCulture) + " sec";
        }

        private void Update_Discharge_Time(float distime)
        {
            lblDischargeTime.Text = Discharge_Time.ToString("0", System.Globalization.CultureInfo.InvariantCulture) + " sec";
        }

        private void Update_LED1(bool state)
        {
            // Chartreuse means on and DarkGreen means off; the two charge and discharge indicators
            // below use the same colours.
            if (state)
            {
                ledINTpoll.BackColor = Color.Chartreuse;
            }
            else
            {
                ledINTpoll.BackColor = Color.DarkGreen;
            }
        }

        private void Update_ChargerLED(bool state)
        {
            if (state)
            {
                lblChargerLED.BackColor = Color.Chartreuse;
            }
            else
            {
                lblChargerLED.BackColor = Color.DarkGreen;
            }
        }

        private void Update_DischargeLED(bool state)
        {
            if (state)
            {
                lblDischargeLED.BackColor = Color.Chartreuse;
            }
            else
            {
                lblDischargeLED.BackColor = Color.DarkGreen;
            }
        }

        private void Plot_Charge_Voltage(PointF volts)
        {
            // ChargeVoltage is a chart object; each call appends one point to its series.
            ChargeVoltage.AddPoint(volts);
        }

        private void Plot_Charge_Current(PointF amps)
        {
            ChargeCurrent.AddPoint(amps);
        }

        private void Plot_Discharge_Voltage(PointF volts)
        {
            DischargeVoltage.AddPoint(volts);
        }

        private void Plot_Discharge_Current(PointF amps)
        {
            DischargeCurrent.AddPoint(amps);
        }

        private void Update_ELOAD_ISet(UInt16 iset)
        {
            // The setpoint is stored before it is sent, so the field holds the requested value
            // even if the send fails.
            Discharge_Current_Set = iset;
            // The 16-bit value is split high byte first: 500 (0x01F4) is sent as 0x01 then 0xF4.
            Send_Target(0x61, 0x58, (byte)((iset & 0xFF00) >> 8),(byte)(iset & 0x00FF),0,0);
        }

        private void UpdateINTB(bool intb_state)
        {
            try
            {
            }
            catch (Exception err)
            {
                MessageBox.Show("Error: " + err.Message);
            }
        }

        private void lbxLog_DrawItem(object sender, DrawItemEventArgs e)
        {
            // The list is owner-drawn, so this handler paints every row itself.
            bool selected = ((e.State & DrawItemState.Selected) == DrawItemState.Selected);
            // e.Index is -1 when there is no item to paint (for example an empty list); only the
            // focus rectangle is drawn then.
            if (e.Index > -1)
            {
                // A selected row uses the system highlight colour. Otherwise even rows are
                // LightCyan and odd rows White, giving alternating bands.
                Color col = selected ? SystemColors.Highlight : ((e.Index % 2 == 0) ? Color.LightCyan : Color.White);
                SolidBrush brush = new SolidBrush(col);
                SolidBrush b2 = new SolidBrush(e.ForeColor);
                e.Graphics.FillRectangle(brush, e.Bounds);
                e.Graphics.DrawString(lbxLog.Items[e.Index].ToString(), e.Font, b2, e.Bounds, StringFormat.GenericDefault);
                // Both brushes are created on every paint and disposed here to release their GDI
                // handles.
                brush.Dispose();
                b2.Dispose();

            }
            e.DrawFocusRectangle();
        }
        #region CONTROL PANEL CALLS

        #region File I/O
        private void btnSaveLog_Click(object sender, EventArgs e) // Save were log entries
        {
            string logFilePath = @"C:\Galmevan\MFZ\Log.txt";

            try
            {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                // The dialog result is not checked; a cancelled dialog leaves FileName empty,
                // which the check below catches.
                saveFileDialog1.ShowDialog();
                logFilePath = saveFileDialog1.FileName;
                if (logFilePath == String.Empty)
                {
                    return;
                }

                // The second argument true appends to an existing file instead of overwriting it,
                // so saving twice to one path duplicates entries.
                using (StreamWriter tw = new StreamWriter(logFilePath, true))
                {
                    foreach (object logText in lbxLog.Items)
                    {
                        tw.Write(logText.ToString() + Environment.NewLine);
                    }
                    tw.Close();
                }
                // Called from the UI thread, where Invoke runs the handler directly, so the
                // message is added at once.
                MyMarshalToForm("AddItemToListBox", "File Write Completed.");
            }
            catch (Exception E)
            {
                MessageBox.Show("Error: " + E.Message);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            lbxLog.Items.Clear();
        }
       
        private void GetFile()
        {
            // Opens a file chosen by the user and appends each of its lines to the log list; the
            // path is kept in _SourcefileName.
            OpenFileDialog fileDialog = new OpenFileDialog();

            // With CheckFileExists set, the dialog itself refuses names that do not exist, so the
            // FileNotFoundException branch below covers files removed after selection.
            fileDialog.CheckFileExists = true;
            fileDialog.Multiselect = false;
            fileDialog.ShowDialog();
            _SourcefileName = fileDialog.FileName;

            if (_SourcefileName != String.Empty)
            {
                try
                {
                    string[] readText = File.ReadAllLines(_SourcefileName);
                    // Lines are appended after existing entries; the list is not cleared first.
                    lbxLog.Items.AddRange(readText);
                }
                catch (FileNotFoundException)
                {
                    MessageBox.Show("Sorry, the file does not exist.");
                }
                catch (UnauthorizedAccessException)
                {
                    MessageBox.Show("Sorry, you lack sufficient privileges.");
                }
                catch (Exception Err)
                {
                    MessageBox.Show(Err.Message);
                }
            }
        }

        #endregion
        #endregion
        public void Scan_All_Devices()
        {
            // Only a return value of 1 is reported; any other result adds nothing to the log.
            if (I2C1_Quick_Write(I2C_Device_Address) == 1)
            {
                MyMarshalToForm("AddItemToListBox", "Device with address [0x" + I2C_Device_Address.ToString("X2") + "] available");
            }
        }
        public double Word2dblVolts(UInt16 adc)
        {
            double value = 0;
            // Full scale is 65535 counts for 3.3 V, so 32768 counts gives about 1.65 V.
            value = adc / (65535.0) * 3.3; // REF=3.3V, 16 bits
            return value;
        }
        /// <summary>
        /// Decodes a 16-bit two's-complement CSA word into amps at 1 mA per count, with the two
        /// extreme codes pinned to ±REF.
        /// </summary>
        public static double dblCSA2Iout(UInt16 sample)
        {
            double value = 0;
                  
            double REF=3.3; // 3.3V REF
            double ISENSE = 1.0 / 1000.0; // 1 mA per ADC count
            UInt16 max_pos = 0x7FFF;
            UInt16 max_neg = 0x8000;

            // 0x8000 and 0x7FFF are checked first so the extremes map to -3.3 and +3.3 instead of
            // going through the linear formula.
            if(sample == max_neg) // negative maximum 
            {
                value = (-1.0) * REF;
            }else if(sample == max_pos) // Positive maximum
            {
                value = REF;
            }else if(sample > max_neg) // negative value
            {
                // Codes above 0x8000 are negative: 0xFFFE (65534) gives -0.001 × (65536 − 65534) =
                // -0.002 A.
                value = (-1.0) * ISENSE * (65536-sample);
            }else
            {
                // Codes from 0 to 0x7FFE are positive: 1000 counts gives 1.0 A.
                value = ISENSE * sample; //positive value
            }
            return value;
        }
        private UInt16 GetCSATrim(byte iset)
        {
            // For the current ISET, get the CSA offset that will minimize CSA error.
            UInt16 value = 560; // Middle of table, apply most when no data available

            // Consecutive ISET codes share offsets in bands, for example codes 10 to 15 all return
            // 562. Codes above 63 hit the default and keep the initial 560.
            switch(iset)
            {
                case 0:
                    value = 656;
                    break;
                case 1:
                    value = 656;
                    break;
                case 2:
                    value = 656;
                    break;
                case 3:
                    value = 656;
                    break;
                case 4:
                    value = 592;
                    break;
                case 5:
                    value = 592;
                    break;
                case 6:
                    value = 592;
                    break;
                case 7:
                    value = 592;
                    break;
                case 8:
                    value = 592;
                    break;
                case 9:
                    value = 592;
                    break;
                case 10:
                    value = 562;
                    break;
                case 11:
                    value = 562;
                    break;
                case 12:
                    value = 562;
                    break;
                case 13:
                    value = 562;
                    break;
                case 14:
                    value = 562;
                    break;
                case 15:
                    value = 562;
                    break;
                case 16:
                    value = 552;
                    break;
                case 17:
                    value = 552;
                    break;
                case 18:
                    value = 552;
                    break;
                case 19:
                    value = 552;
                    break;
                case 20:
                    value = 549;
                    break;
                case 21:
                    value = 549;
                    break;
                case 22:
                    value = 549;
                    break;
                case 23:
                    value = 549;
                    break;
                case 24:
                    value = 547;
                    break;
                case 25:
                    value = 547;
                    break;
                case 26:
                    value = 547;
                    break;
                case 27:
                    value = 547;
                    break;
                case 28:
                    value = 546;
                    break;
                case 29:
                    value = 546;
                    break;
                case 30:
                    value = 546;
                    break;
                case 31:
                    value = 546;
                    break;
                case 32:
                    value = 546;
                    break;
                case 33:
                    value = 546;
                    break;
                case 34:
                    value = 546;
                    break;
                case 35:
                    value = 546;
                    break;
                case 36:
                    value = 545;
                    break;
                case 37:
                    value = 545;
                    break;
                case 38:
                    value = 545;
                    break;
                case 39:
                    value = 545;
                    break;
                case 40:
                    value = 545;
                    break;
                case 41:
                    value = 545;
                    break;
                case 42:
                    value = 545;
                    break;
                case 43:
                    value = 545;
                    break;
                case 44:
                    value = 544;
                    break;
                case 45:
                    value = 544;
                    break;
                case 46:
                    value = 544;
                    break;
                case 47:
                    value = 544;
                    break;
                case 48:
                    value = 544;
                    break;
                case 49:
                    value = 544;
                    break;
                case 50:
                    value = 544;
                    break;
                case 51:
                    value = 544;
                    break;
                case 52:
                    value = 539;
                    break;
                case 53:
                    value = 539;
                    break;
                case 54:
                    value = 539;
                    break;
                case 55:
                    value = 539;
                    break;
                case 56:
                    value = 539;
                    break;
                case 57:
                    value = 539;
                    break;
                case 58:
                    value = 539;
                    break;
                case 59:
                    value = 539;
                    break;
                case 60:
                    value = 538;
                    break;
                case 61:
                    value = 538;
                    break;
                case 62:
                    value = 544;
                    break;
                case 63:
                    value = 545;
                    break;
                // Leaves the initial 560 in place for any ISET outside 0 to 63.
                default:
                    break;

            }
            return value;
        }

        public void GetBatData()
        {
            // Takes 20 readings in a row, using the loop index s as the X coordinate, so chargeV
            // and chargeI need at least 20 slots.
            for (int s = 0; s < 20; s++)
            {
                // A voltage reading and then a current reading are taken for each sample; they are
                // not captured at the same instant.
                UInt16 vbat = Get_CSA(0x44, 0x80);
                UInt16 csai = Get_CSA(0x46, 0x80);
                // Voltage uses the same 1.25 mV per count scaling as the meter handlers.
                chargeV[s] = new PointF(s, (float)(vbat * 0.00125));
                // Current is decoded as signed amps by dblCSA2Iout, so a reverse current plots
                // below zero.
                chargeI[s] = new PointF(s, (float)(dblCSA2Iout(csai)));
            }
        }
        
    }

}
