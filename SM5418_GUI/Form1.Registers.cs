/*
 * Handles the form's events for script editing, the script log, and a register panel that drives a
 * charger over I2C. Interrupt status handlers call Get_Charger on registers 0x00 to 0x02 and store
 * the byte in the SM5418_CHG_CTL_REGS shadows, and mask handlers send the INT mask shadows to 0x03
 * to 0x05 through Send_Charger. Control handlers either change one bit of 0x07 or 0x09 by reading
 * the chip first, or send a whole control shadow byte to 0x08 to 0x0D through Send_Target with
 * command 0x81. Each charger register action adds a line to the log through MyMarshalToForm with
 * the "AddItemToListBox" key, blink timers toggle LED state flags, and a BackgroundWorker sends
 * command 0x50 every 500 ms until it is cancelled.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using UsbLibrary;
using System.Timers;
using System.ComponentModel;
using SM5418_CHG_CTL_REGS;


namespace SM5418_GUI
{
    public partial class Form1 : Form
    {
        #region Script
        //======================================================================
        //=                                  SCRIPTING                           =
        //======================================================================

        private void btnScriptContinue_Click(object sender, EventArgs e)
        {
            // Raises the shared Script_Continue flag; this handler only ever sets it to true and
            // never sets it back to false.
            Script_Continue = true;
            // Hides the button after one click, so it cannot be pressed again until some code
            // makes it visible.
            btnScriptContinue.Visible = false;
        }

        /// <summary>
        /// Appends a fixed dashed comment line, ending in Environment.NewLine, to the script, then
        /// returns focus to the editor with the caret at the end so typing continues after the
        /// separator.
        /// </summary>
        private void btnInsertSeparator_Click(object sender, EventArgs e)
        {
            // Assigning Text replaces the whole content and resets the selection, so the Select
            // call below is what puts the caret back at the end.
            tbxScript.Text = tbxScript.Text + $"//-----------------------------------------------------------------------------{Environment.NewLine}";
            tbxScript.Focus();
            tbxScript.Select(tbxScript.Text.Length, 0);
        }

        /// <summary>
        /// Opens the Commands dialog modally with the current script and, on OK, replaces the
        /// editor text with ScriptCommand; errors from building or showing the dialog go to a
        /// message box instead of propagating.
        /// </summary>
        private void btnCommands_Click(object sender, EventArgs e)
        {
            try
            {
                // The using block disposes the dialog after ShowDialog returns, whatever the
                // result.
                using (Commands commands = new Commands())
                {
                    // ScriptCommand is a form-level field, refreshed from the editor first so that
                    // OK puts back the same text if the dialog leaves the field unchanged.
                    ScriptCommand = tbxScript.Text;
                    commands.Shadow_Script = ScriptCommand;
                    // Passing this as the owner makes the dialog modal to this form.
                    var result = commands.ShowDialog(this);
                    if (result == DialogResult.OK)
                    {
                        tbxScript.Focus();
                        // Only the ScriptCommand field is read back here, not Shadow_Script, so
                        // edits made in the dialog appear only if they reach that field.
                        tbxScript.Text = ScriptCommand;
                        // The caret goes to the end and ScrollToCaret brings the last lines into
                        // view, which matters for long scripts.
                        tbxScript.Select(tbxScript.Text.Length, 0);
                        tbxScript.ScrollToCaret();
                    }
                }
            }

            catch (Exception exception)
            {
                System.Windows.Forms.MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Resets the script area by calling InitObjects; what gets reset is decided entirely
        /// inside that method.
        /// </summary>
        private void btnScriptClear_Click(object sender, EventArgs e)
        {
            InitObjects();
        }

        /// <summary>
        /// Writes every ScriptLog entry, one per line through ToString, to a file the user picks;
        /// cancelling the dialog writes nothing.
        /// </summary>
        private void btnSaveScriptLog_Click(object sender, EventArgs e)
        {
            var sfd = new SaveFileDialog {Filter = "Text Files (*.txt)|"};
            sfd.SupportMultiDottedExtensions = true;
            DialogResult result = sfd.ShowDialog();
            if (result == DialogResult.OK)
            {

                // This StreamWriter constructor overwrites an existing file of the same name
                // instead of appending, so saving twice to one path keeps only the latest log.
                using (StreamWriter writer = new StreamWriter(sfd.FileName))
                {
                    // An empty log still creates the file, just with no lines in it.
                    foreach (object item in ScriptLog.Items)
                    {
                        writer.Write(item.ToString() + Environment.NewLine);
                    }
                    // The label shows the chosen path once every item has been written, before the
                    // writer is closed.
                    lblLogFileName.Text = sfd.FileName;
                    writer.Close();
                }
            }
        }

        /// <summary>
        /// Clears only the on-screen log list; any log already saved to a file is untouched.
        /// </summary>
        private void btnClearScriptLog_Click(object sender, EventArgs e)
        {
            ScriptLog.Items.Clear();
        }

        #endregion SCRIPTING


        #region CHARGER

        //===============================================================#
        //==                       CHARGER CONTROLS                    ==#
        //===============================================================#

        // INT1 register Status Clears ---------------//
        private void INT1_D7_VBUS_OVP_ClearStatus_Clicked(object sender, EventArgs e)
        {
            // Fetches register 0x00 with Get_Charger and stores the byte in the INT1_Register
            // shadow. Nothing is written to the device here, and the same fetch runs whichever
            // INT1 bit button was clicked, so all eight INT1 handlers differ only in their log
            // text.
            SM5418_CHG_CTL_REGS.INT1_Register = Get_Charger(I2C_Device_Address, 0x00);
            MyMarshalToForm("AddItemToListBox", "INT1 VBUS_OVP Detect CLEARED");
        }

        private void INT1_D6_VBUS_UVLO_ClearStatus_Clicked(object sender, EventArgs e)
        {
            SM5418_CHG_CTL_REGS.INT1_Register = Get_Charger(I2C_Device_Address, 0x00);
            MyMarshalToForm("AddItemToListBox", "INT1 VBUS_UVLO Detect CLEARED");
        }
        private void INT1_D5_VBUS_OK_ClearStatus_Clicked(object sender, EventArgs e)
        {
            SM5418_CHG_CTL_REGS.INT1_Register = Get_Charger(I2C_Device_Address, 0x00);
            MyMarshalToForm("AddItemToListBox", "INT1 VBUS_OK Detect CLEARED");
        }
        private void INT1_D4_AICL_THRESHOLD_ClearStatus_Clicked(object sender, EventArgs e)
        {
            SM5418_CHG_CTL_REGS.INT1_Register = Get_Charger(I2C_Device_Address, 0x00);
            MyMarshalToForm("AddItemToListBox", "INT1 AICL_THRESHOLD Detect CLEARED");
        }
        private void INT1_D3_VBUS_ILIMIT_ClearStatus_Clicked(object sender, EventArgs e)
        {
            SM5418_CHG_CTL_REGS.INT1_Register = Get_Charger(I2C_Device_Address, 0x00);
            MyMarshalToForm("AddItemToListBox", "INT1 VBUS_ILIMIT Detect CLEARED");
        }
        private void INT1_D2_BAT_OVP_ClearStatus_Clicked(object sender, EventArgs e)
        {
            SM5418_CHG_CTL_REGS.INT1_Register = Get_Charger(I2C_Device_Address, 0x00);
            MyMarshalToForm("AddItemToListBox", "INT1 BAT_OVP Detect CLEARED");
        }
        private void INT1_D1_THERMAL_SHUTDOWN_ClearStatus_Clicked(object sender, EventArgs e)
        {
            SM5418_CHG_CTL_REGS.INT1_Register = Get_Charger(I2C_Device_Address, 0x00);
            MyMarshalToForm("AddItemToListBox", "INT1 THERMAL_SHUTDOWN Detect CLEARED");
        }
        private void INT1_D0_THERMAL_REGULATION_ClearStatus_Clicked(object sender, EventArgs e)
        {
            SM5418_CHG_CTL_REGS.INT1_Register = Get_Charger(I2C_Device_Address, 0x00);
            MyMarshalToForm("AddItemToListBox", "INT1 THERMAL_REGULATION Detect CLEARED");
        }


        // INT2 register Status Clears ---------------//
        private void INT2_D7_IFAST_TIMEOUT_ClearStatus_Clicked(object sender, EventArgs e)
        {
            // Same pattern for register 0x01 into INT2_Register; each of the eight INT2 buttons
            // refetches the whole byte.
            SM5418_CHG_CTL_REGS.INT2_Register = Get_Charger(I2C_Device_Address, 0x01);
            MyMarshalToForm("AddItemToListBox", "INT2 IFAST_TIMEOUT Detect CLEARED");
        }
        private void INT2_D6_NO_BATTERY_ClearStatus_Clicked(object sender, EventArgs e)
        {
            SM5418_CHG_CTL_REGS.INT2_Register = Get_Charger(I2C_Device_Address, 0x01);
            MyMarshalToForm("AddItemToListBox", "INT2 NO_BATTERY Detect CLEARED");
        }
        private void INT2_D5_WEAK_BATTERY_ClearStatus_Clicked(object sender, EventArgs e)
        {
            SM5418_CHG_CTL_REGS.INT2_Register = Get_Charger(I2C_Device_Address, 0x01);
            MyMarshalToForm("AddItemToListBox", "INT2 WEAK_BATTERY Detect CLEARED");
        }
        private void INT2_D4_OTG_BOOST_FAIL_ClearStatus_Clicked(object sender, EventArgs e)
        {
            SM5418_CHG_CTL_REGS.INT2_Register = Get_Charger(I2C_Device_Address, 0x01);
            MyMarshalToForm("AddItemToListBox", "INT2 OTG_BOOST_FAIL Detect CLEARED");
        }
        private void INT2_D3_IPRECHARGE_TIMEOUT_ClearStatus_Clicked(object sender, EventArgs e)
        {
            SM5418_CHG_CTL_REGS.INT2_Register = Get_Charger(I2C_Device_Address, 0x01);
            MyMarshalToForm("AddItemToListBox", "INT2 IPRECHARGE_TIMEOUT Detect CLEARED");
        }
        private void INT2_D2_CHARGER_RESTART_ClearStatus_Clicked(object sender, EventArgs e)
        {
            SM5418_CHG_CTL_REGS.INT2_Register = Get_Charger(I2C_Device_Address, 0x01);
            MyMarshalToForm("AddItemToListBox", "INT2 CHARGER_RESTART Detect CLEARED");
        }
        private void INT2_D1_CHARGER_DONE_ClearStatus_Clicked(object sender, EventArgs e)
        {
            SM5418_CHG_CTL_REGS.INT2_Register = Get_Charger(I2C_Device_Address, 0x01);
            MyMarshalToForm("AddItemToListBox", "INT2 CHARGER_DONE Detect CLEARED");
        }
        private void INT2_D0_TOPOFF_STARTED_ClearStatus_Clicked(object sender, EventArgs e)
        {
            SM5418_CHG_CTL_REGS.INT2_Register = Get_Charger(I2C_Device_Address, 0x01);
            MyMarshalToForm("AddItemToListBox", "INT2 TOPOFF_STARTED Detect CLEARED");
        }


        // INT3 register Status Clears ---------------//
        private void INT3_D3_VSYS_OK_ClearStatus_Clicked(object sender, EventArgs e)
        {
            // Same pattern for register 0x02 into INT3_Register; only bits D3 to D0 have buttons
            // in this group.
            SM5418_CHG_CTL_REGS.INT3_Register = Get_Charger(I2C_Device_Address, 0x02);
            MyMarshalToForm("AddItemToListBox", "INT3 VSYS_OK CLEARED");
        }
        private void INT3_D2_VSYS_LOW_ClearStatus_Clicked(object sender, EventArgs e)
        {
            SM5418_CHG_CTL_REGS.INT3_Register = Get_Charger(I2C_Device_Address, 0x02);
            MyMarshalToForm("AddItemToListBox", "INT3 VSYS_LOW Detect CLEARED");
        }
        private void INT3_D1_VSYS_OVERLOADED_ClearStatus_Clicked(object sender, EventArgs e)
        {
            SM5418_CHG_CTL_REGS.INT3_Register = Get_Charger(I2C_Device_Address, 0x02);
            MyMarshalToForm("AddItemToListBox", "INT3 VSYS_OVERLOADED Detect CLEARED");
        }
        private void INT3_D0_DISCHARGE_ILIMIT_ClearStatus_Clicked(object sender, EventArgs e)
        {
            SM5418_CHG_CTL_REGS.INT3_Register = Get_Charger(I2C_Device_Address, 0x02);
            MyMarshalToForm("AddItemToListBox", "INT3 DISCHARGE_ILIMIT Detect CLEARED");
        }


        // INT1 register Mask Changes ----------------//
        private void INT1_D7_VBUS_OVP_Mask_Clicked(object sender, EventArgs e)
        {
            // Sends the whole INT1_Mask_Register shadow to register 0x03, so the shadow must
            // already hold the toggled bit; the log text follows the VBUS_OVP_Mask flag, not a
            // value read back from the chip. The other seven INT1 handlers send the same byte and
            // differ only in which flag they report. These mask writes use the _I2C_DEVICE_ADDRESS
            // field, while the control handlers below use I2C_Device_Address.
            Send_Charger(_I2C_DEVICE_ADDRESS, 0x03, SM5418_CHG_CTL_REGS.INT1_Mask_Register);
            // A true flag logs SET and a false flag logs CLEARED.
            if (SM5418_CHG_CTL_REGS.VBUS_OVP_Mask)
                MyMarshalToForm("AddItemToListBox", "INT1 VBUS_OVP Mask SET");
            else
                MyMarshalToForm("AddItemToListBox", "INT1 VBUS_OVP Mask CLEARED");
        }
        private void INT1_D6_VBUS_UVLO_Mask_Clicked(object sender, EventArgs e)
        {
            Send_Charger(_I2C_DEVICE_ADDRESS, 0x03, SM5418_CHG_CTL_REGS.INT1_Mask_Register);
            if (SM5418_CHG_CTL_REGS.VBUS_UVLO_Mask)
                MyMarshalToForm("AddItemToListBox", "INT1 VBUS_UVLO Mask SET");
            else
                MyMarshalToForm("AddItemToListBox", "INT1 VBUS_UVLO Mask CLEARED");
        }
        private void INT1_D5_VBUS_OK_Mask_Clicked(object sender, EventArgs e)
        {
            Send_Charger(_I2C_DEVICE_ADDRESS, 0x03, SM5418_CHG_CTL_REGS.INT1_Mask_Register);
            if (SM5418_CHG_CTL_REGS.VBUS_OK_Mask)
                MyMarshalToForm("AddItemToListBox", "INT1 VBUS_OK Mask SET");
            else
                MyMarshalToForm("AddItemToListBox", "INT1 VBUS_OK Mask CLEARED");
        }
        private void INT1_D4_AICL_THRESHOLD_Mask_Clicked(object sender, EventArgs e)
        {
            Send_Charger(_I2C_DEVICE_ADDRESS, 0x03, SM5418_CHG_CTL_REGS.INT1_Mask_Register);
            if (SM5418_CHG_CTL_REGS.AICL_Threshold_Mask)
                MyMarshalToForm("AddItemToListBox", "INT1 AICL_THRESHOLD Mask SET");
            else
                MyMarshalToForm("AddItemToListBox", "INT1 AICL_THRESHOLD Mask CLEARED");
        }
        private void INT1_D3_VBUS_ILIMIT_Mask_Clicked(object sender, EventArgs e)
        {
            Send_Charger(_I2C_DEVICE_ADDRESS, 0x03, SM5418_CHG_CTL_REGS.INT1_Mask_Register);
            if (SM5418_CHG_CTL_REGS.VBUS_Ilimit_Mask)
                MyMarshalToForm("AddItemToListBox", "INT1 VBUS_ILIMIT Mask SET");
            else
                MyMarshalToForm("AddItemToListBox", "INT1 VBUS_ILIMIT Mask CLEARED");
        }
        private void INT1_D2_BAT_OVP_Mask_Clicked(object sender, EventArgs e)
        {
            Send_Charger(_I2C_DEVICE_ADDRESS, 0x03, SM5418_CHG_CTL_REGS.INT1_Mask_Register);
            if (SM5418_CHG_CTL_REGS.BAT_OVP_Mask)
                MyMarshalToForm("AddItemToListBox", "INT1 BAT_OVP Mask SET");
            else
                MyMarshalToForm("AddItemToListBox", "INT1 BAT_OVP Mask CLEARED");
        }
        private void INT1_D1_THERMAL_SHUTDOWN_Mask_Clicked(object sender, EventArgs e)
        {
            Send_Charger(_I2C_DEVICE_ADDRESS, 0x03, SM5418_CHG_CTL_REGS.INT1_Mask_Register);
            if (SM5418_CHG_CTL_REGS.Thermal_Shutdown_Mask)
                MyMarshalToForm("AddItemToListBox", "INT1 THERMAL_SHUTDOWN Mask SET");
            else
                MyMarshalToForm("AddItemToListBox", "INT1 THERMAL_SHUTDOWN Mask CLEARED");
        }
        private void INT1_D0_THERMAL_REGULATION_Mask_Clicked(object sender, EventArgs e)
        {
            Send_Charger(_I2C_DEVICE_ADDRESS, 0x03, SM5418_CHG_CTL_REGS.INT1_Mask_Register);
            if (SM5418_CHG_CTL_REGS.Thermal_Regulation_Mask)
                MyMarshalToForm("AddItemToListBox", "INT1 THERMAL_REGULATION Mask SET");
            else
                MyMarshalToForm("AddItemToListBox", "INT1 THERMAL_REGULATION Mask CLEARED");
        }


        // INT2 register Mask Changes ----------------//
        private void INT2_D7_IFAST_TIMEOUT_Mask_Clicked(object sender, EventArgs e)
        {
            // The INT2 mask shadow goes to register 0x04; clicking any INT2 mask button rewrites
            // all eight mask bits with whatever the shadow holds.
            Send_Charger(_I2C_DEVICE_ADDRESS, 0x04, SM5418_CHG_CTL_REGS.INT2_Mask_Register);
            if (SM5418_CHG_CTL_REGS.IFast_Timeout_Mask)
                MyMarshalToForm("AddItemToListBox", "INT2 IFAST_TIMEOUT Mask SET");
            else
                MyMarshalToForm("AddItemToListBox", "INT2 IFAST_TIMEOUT Mask CLEARED");
        }
        private void INT2_D6_NO_BATTERY_Mask_Clicked(object sender, EventArgs e)
        {
            Send_Charger(_I2C_DEVICE_ADDRESS, 0x04, SM5418_CHG_CTL_REGS.INT2_Mask_Register);
            if (SM5418_CHG_CTL_REGS.No_Battery_Mask)
                MyMarshalToForm("AddItemToListBox", "INT2 NO_BATTERY Mask SET");
            else
                MyMarshalToForm("AddItemToListBox", "INT2 NO_BATTERY Mask CLEARED");
        }
        private void INT2_D5_WEAK_BATTERY_Mask_Clicked(object sender, EventArgs e)
        {
            Send_Charger(_I2C_DEVICE_ADDRESS, 0x04, SM5418_CHG_CTL_REGS.INT2_Mask_Register);
            if (SM5418_CHG_CTL_REGS.Weak_Battery_Mask)
                MyMarshalToForm("AddItemToListBox", "INT2 WEAK_BATTERY Mask SET");
            else
                MyMarshalToForm("AddItemToListBox", "INT2 WEAK_BATTERY Mask CLEARED");
        }
        private void INT2_D4_OTG_BOOST_FAIL_Mask_Clicked(object sender, EventArgs e)
        {
            Send_Charger(_I2C_DEVICE_ADDRESS, 0x04, SM5418_CHG_CTL_REGS.INT2_Mask_Register);
            if (SM5418_CHG_CTL_REGS.OTG_Boost_Fail_Mask)
                MyMarshalToForm("AddItemToListBox", "INT2 OTG_BOOST_FAIL Mask SET");
            else
                MyMarshalToForm("AddItemToListBox", "INT2 OTG_BOOST_FAIL Mask CLEARED");
        }
        private void INT2_D3_IPRECHARGE_TIMEOUT_Mask_Clicked(object sender, EventArgs e)
        {
            Send_Charger(_I2C_DEVICE_ADDRESS, 0x04, SM5418_CHG_CTL_REGS.INT2_Mask_Register);
            if (SM5418_CHG_CTL_REGS.IPrecharge_Timeout_Mask)
                MyMarshalToForm("AddItemToListBox", "INT2 IPRECHARGE_TIMEOUT Mask SET");
            else
                MyMarshalToForm("AddItemToListBox", "INT2 IPRECHARGE_TIMEOUT Mask CLEARED");
        }
        private void INT2_D2_CHARGER_RESTART_Mask_Clicked(object sender, EventArgs e)
        {
            Send_Charger(_I2C_DEVICE_ADDRESS, 0x04, SM5418_CHG_CTL_REGS.INT2_Mask_Register);
            if (SM5418_CHG_CTL_REGS.Charger_Restart_Mask)
                MyMarshalToForm("AddItemToListBox", "INT2 CHARGER_RESTART Mask SET");
            else
                MyMarshalToForm("AddItemToListBox", "INT2 CHARGER_RESTART Mask CLEARED");
        }
        private void INT2_D1_CHARGER_DONE_Mask_Clicked(object sender, EventArgs e)
        {
            Send_Charger(_I2C_DEVICE_ADDRESS, 0x04, SM5418_CHG_CTL_REGS.INT2_Mask_Register);
            if (SM5418_CHG_CTL_REGS.Charger_Done_Mask)
                MyMarshalToForm("AddItemToListBox", "INT2 CHARGER_DONE Mask SET");
            else
                MyMarshalToForm("AddItemToListBox", "INT2 CHARGER_DONE Mask CLEARED");
        }
        private void INT2_D0_TOPOFF_STARTED_Mask_Clicked(object sender, EventArgs e)
        {
            Send_Charger(_I2C_DEVICE_ADDRESS, 0x04, SM5418_CHG_CTL_REGS.INT2_Mask_Register);
            if (SM5418_CHG_CTL_REGS.Topoff_Started_Mask)
                MyMarshalToForm("AddItemToListBox", "INT2 TOPOFF_STARTED Mask SET");
            else
                MyMarshalToForm("AddItemToListBox", "INT2 TOPOFF_STARTED Mask CLEARED");
        }


        // INT3 register Mask Changes ----------------//
        private void INT3_D3_VSYS_OK_Mask_Clicked(object sender, EventArgs e)
        {
            // The INT3 mask shadow goes to register 0x05, following the same pattern as the INT1
            // and INT2 groups.
            Send_Charger(_I2C_DEVICE_ADDRESS, 0x05, SM5418_CHG_CTL_REGS.INT3_Mask_Register);
            if (SM5418_CHG_CTL_REGS.VSYS_OK_Mask)
                MyMarshalToForm("AddItemToListBox", "INT3 VSYS_OK Mask SET");
            else
                MyMarshalToForm("AddItemToListBox", "INT3 VSYS_OK Mask CLEARED");
        }
        private void INT3_D2_VSYS_LOW_Mask_Clicked(object sender, EventArgs e)
        {
            Send_Charger(_I2C_DEVICE_ADDRESS, 0x05, SM5418_CHG_CTL_REGS.INT3_Mask_Register);
            if (SM5418_CHG_CTL_REGS.VSYS_Low_Mask)
                MyMarshalToForm("AddItemToListBox", "INT3 VSYS_LOW Mask SET");
            else
                MyMarshalToForm("AddItemToListBox", "INT3 VSYS_LOW Mask CLEARED");
        }
        private void INT3_D1_VSYS_OVERLOADED_Mask_Clicked(object sender, EventArgs e)
        {
            Send_Charger(_I2C_DEVICE_ADDRESS, 0x05, SM5418_CHG_CTL_REGS.INT3_Mask_Register);
            if (SM5418_CHG_CTL_REGS.VSYS_Overload_Mask)
                MyMarshalToForm("AddItemToListBox", "INT3 VSYS_OVERLOADED Mask SET");
            else
                MyMarshalToForm("AddItemToListBox", "INT3 VSYS_OVERLOADED Mask CLEARED");
        }
        private void INT3_D0_DISCHARGE_ILIMIT_Mask_Clicked(object sender, EventArgs e)
        {
            Send_Charger(_I2C_DEVICE_ADDRESS, 0x05, SM5418_CHG_CTL_REGS.INT3_Mask_Register);
            if (SM5418_CHG_CTL_REGS.Discharge_Ilimit_Mask)
                MyMarshalToForm("AddItemToListBox", "INT3 DISCHARGE_ILIMIT Mask SET");
            else
                MyMarshalToForm("AddItemToListBox", "INT3 DISCHARGE_ILIMIT Mask CLEARED");
        }


        // ----------- ENABLES AND DISABLES -----------------//

        private void Comparator_Enable_Clicked(object sender, EventArgs e)
        {
            // Reads the live register 0x07 rather than a shadow, so only bit 6 changes and the
            // other bits keep whatever the chip currently reports.
            var writeByte = Get_Charger(I2C_Device_Address, 0x07);
            string strData;
            if (SM5418_CHG_CTL_REGS.Comparator_Enable)
            {
                // Example: a read of 0x06 becomes 0x46 with bit 6 set.
                writeByte |= 0x40;
                strData = "Comparators = ENABLED";
            }

            else
            {
                // 0xBF has every bit but bit 6 set, so 0x46 becomes 0x06 and the other seven bits
                // survive.
                writeByte &= 0xBF;
                strData = "Comparators = DISABLED";
            }
            // Command 0x81 carries the device address, register 0x07 and the new byte; the two
            // trailing arguments are zero in every 0x81 write in this file.
            Send_Target(0x81, I2C_Device_Address, 0x07, writeByte,0,0);
            MyMarshalToForm("AddItemToListBox", strData);
        }

        private void Software_Reset_Clicked(object sender, EventArgs e)
        {
            // Pulses bit 3 of register 0x07: one read, then two writes with nothing between them,
            // the first with the bit set and the second with it cleared.
            var writeByte = Get_Charger(I2C_Device_Address, 0x07);
            writeByte = (Byte)(writeByte | 0x08);
            Send_Target(0x81, I2C_Device_Address, 0x07, writeByte,0,0);
            // 0xF7 clears only bit 3. Example: a read of 0x02 leads to writes of 0x0A and then
            // 0x02. If bit 3 was already set when read, the register ends with it cleared rather
            // than as it started.
            writeByte = (Byte)(writeByte & 0xF7);
            Send_Target(0x81, I2C_Device_Address, 0x07, writeByte,0,0);
            MyMarshalToForm("AddItemToListBox", "Software Reset ASSERTED");
        }

        private void Suspend_Clicked(object sender, EventArgs e)
        {
            // Same read-modify-write of 0x07 for bit 2: 0x04 sets it and 0xFB clears it, so a read
            // of 0x02 becomes 0x06 on enable.
            var writeByte = Get_Charger(I2C_Device_Address, 0x07);
            string strData;
            if (SM5418_CHG_CTL_REGS.Suspend_Enable)
            {
                writeByte |= 0x04;
                strData = "Suspend ENABLED";
            }

            else
            {
                writeByte &= 0xFB;
                strData = "Suspend DISABLED";
            }
            Send_Target(0x81, I2C_Device_Address, 0x07, writeByte,0,0);
            MyMarshalToForm("AddItemToListBox", strData);
        }

        private void Charger_Enable_Clicked(object sender, EventArgs e)
        {
            // Bit 1 of 0x07: 0x02 sets it and 0xFD clears it; for example, 0x41 becomes 0x43 on
            // enable.
            var writeByte = Get_Charger(I2C_Device_Address, 0x07);
            string strData;
            if (SM5418_CHG_CTL_REGS.Charger_Enable)
            {
                writeByte |= 0x02;
                strData = "Charger ENABLED";
            }

            else
            {
                writeByte &= 0xFD;
                strData = "Charger DISABLED";
            }

            Send_Target(0x81, I2C_Device_Address, 0x07, writeByte,0,0);
            MyMarshalToForm("AddItemToListBox", strData);
        }

        private void OTG_Boost_Enable_Clicked(object sender, EventArgs e)
        {
            // Bit 0 of 0x07: 0x01 sets it and 0xFE clears it. Each of these 0x07 handlers touches
            // only its own bit, so enabling OTG boost leaves the charger enable bit as the chip
            // reports it.
            var writeByte = Get_Charger(I2C_Device_Address, 0x07);
            string strData;
            if (SM5418_CHG_CTL_REGS.OTG_Boost_Enable)
            {
                writeByte |= 0x01;
                strData = "OTG Boost ENABLED";
            }

            else
            {
                writeByte &= 0xFE;
                strData = "OTG Boost DISABLED";
            }

            Send_Target(0x81, I2C_Device_Address, 0x07, writeByte,0,0);
            MyMarshalToForm("AddItemToListBox", strData);
        }
        private void VBUS_ILimit_Changed(object sender, EventArgs e)
        {
            // Sends the whole VBUS_Control_Register shadow to 0x08 without reading the chip first,
            // so every bit of 0x08 takes the shadow's value; the log shows the preformatted
            // strVBUS_Current_Limit_Set.
            Send_Target(0x81, I2C_Device_Address, 0x08,
                SM5418_CHG_CTL_REGS.VBUS_Control_Register,0,0);
            MyMarshalToForm("AddItemToListBox", "VBUS Current Limit = " + SM5418_CHG_CTL_REGS.strVBUS_Current_Limit_Set + " mA");
        }

        private void AICL_Threshold_Changed(object sender, EventArgs e)
        {
            // Writes the whole Charger_Control1 shadow to 0x09. The Autostop and AICL enable
            // handlers below read 0x09 from the chip instead, so a later write from this handler
            // or the precharge handler puts back whatever those two bits hold in the shadow.
            Send_Target(0x81, I2C_Device_Address, 0x09,
                SM5418_CHG_CTL_REGS.Charger_Control1_Register,0,0);
            MyMarshalToForm("AddItemToListBox", "AICL Threshold = " + SM5418_CHG_CTL_REGS.strAICL_Threshold + " Volts");
        }

        private void Autostop_Clicked(object sender, EventArgs e)
        {
            // Bit 3 of 0x09, changed by reading the chip first: 0x08 sets it and 0xF7 clears it.
            var writeByte = Get_Charger(I2C_Device_Address, 0x09);
            string strData;
            if (SM5418_CHG_CTL_REGS.Auto_Stop)
            {
                writeByte |= 0x08;
                strData = "Autostop ENABLED";
            }

            else
            {
                writeByte &= 0xF7;
                strData = "Autostop DISABLED";
            }

            Send_Target(0x81, I2C_Device_Address, 0x09, writeByte,0,0);
            MyMarshalToForm("AddItemToListBox", strData);
        }

        private void AICL_Enable_Clicked(object sender, EventArgs e)
        {
            // Bit 2 of 0x09: 0x04 sets it and 0xFB clears it; for example, 0x08 becomes 0x0C on
            // enable.
            var writeByte = Get_Charger(I2C_Device_Address, 0x09);
            string strData;
            if (SM5418_CHG_CTL_REGS.AICL_Enable)
            {
                writeByte |= 0x04;
                strData = "AICL ENABLED";
            }

            else
            {
                writeByte &= 0xFB;
                strData = "AICL DISABLED";
            }

            Send_Target(0x81, I2C_Device_Address, 0x09, writeByte,0,0);
            MyMarshalToForm("AddItemToListBox", strData);
        }

        private void IPrecharge_Set_Changed(object sender, EventArgs e)
        {
            // Shares 0x09 and the Charger_Control1 shadow with the AICL threshold handler, so
            // either one also rewrites the other's field with the shadow's value.
            Send_Target(0x81, I2C_Device_Address, 0x09,
                SM5418_CHG_CTL_REGS.Charger_Control1_Register, 0,0);
            MyMarshalToForm("AddItemToListBox", "Precharge Current = " + SM5418_CHG_CTL_REGS.strIPrecharge_Set + " mA");
        }
        private void IFast_Set_Changed(object sender, EventArgs e)
        {
            // Fast charge current goes to register 0x0A; this is the only handler here that writes
            // Charger_Control2.
            Send_Target(0x81, I2C_Device_Address, 0x0A,
                SM5418_CHG_CTL_REGS.Charger_Control2_Register, 0,0);
            MyMarshalToForm("AddItemToListBox", "Fast Charge Current = " + SM5418_CHG_CTL_REGS.strIFast_Set + " mA");
        }

        private void Battery_Voltage_Set_Changed(object sender, EventArgs e)
        {
            // Writes Charger_Control3 to 0x0B. The log text comes from strBattery_Voltage_Set, a
            // formatted string from the shadow class, not a value read back from the chip.
            Send_Target(0x81, I2C_Device_Address, 0x0B,
                SM5418_CHG_CTL_REGS.Charger_Control3_Register,0,0);
            MyMarshalToForm("AddItemToListBox", "Battery Regulation Voltage = " + SM5418_CHG_CTL_REGS.strBattery_Voltage_Set + " Volts");
        }

        /// <summary>
        /// Register 0x0B is shared with the battery regulation voltage. Writing the full
        /// Charger_Control3 shadow changes both fields at once.
        /// </summary>
        private void Weak_Battery_Threshold_Changed(object sender, EventArgs e)
        {
            Send_Target(0x81, I2C_Device_Address, 0x0B,
                SM5418_CHG_CTL_REGS.Charger_Control3_Register,0,0);
            MyMarshalToForm("AddItemToListBox", "Weak Battery Threshold = " + SM5418_CHG_CTL_REGS.strWeak_Battery_Threshold_Set + " Volts");
        }

        private void ITopoff_Set_Changed(object sender, EventArgs e)
        {
            // Writes Charger_Control4 to 0x0C. The log unit is mA here but A in the discharge
            // handler that shares this register.
            Send_Target(0x81, I2C_Device_Address, 0x0C,
                SM5418_CHG_CTL_REGS.Charger_Control4_Register,0,0);
            MyMarshalToForm("AddItemToListBox", "Topoff Current = " + SM5418_CHG_CTL_REGS.strITopoff_Set + " mA");
        }
        /// <summary>
        /// Shares register 0x0C and the Charger_Control4 shadow with the topoff current handler.
        /// </summary>
        private void IDischarge_Set_Changed(object sender, EventArgs e)
        {
            Send_Target(0x81, I2C_Device_Address,
                0x0C,
                SM5418_CHG_CTL_REGS.Charger_Control4_Register,0,0);
            MyMarshalToForm("AddItemToListBox", "Battery Discharge Current Limit = " + SM5418_CHG_CTL_REGS.strDischarge_Current_Limit_Set + " A");
        }

        private void OTG_Voltage_Set_Changed(object sender, EventArgs e)
        {
            Send_Target(0x81, I2C_Device_Address, 0x0D,
                SM5418_CHG_CTL_REGS.Charger_Control5_Register,0,0);
            MyMarshalToForm("AddItemToListBox", "OTG Boost Voltage = " + SM5418_CHG_CTL_REGS.strOTG_Voltage_Set + " Volts");
        }
        /// <summary>
        /// Register 0x0D holds the OTG voltage and both timeouts. Each of the three handlers writes
        /// the whole Charger_Control5 shadow.
        /// </summary>
        private void IFast_Timeout_Set_Changed(object sender, EventArgs e)
        {
            Send_Target(0x81, I2C_Device_Address, 0x0D,
                SM5418_CHG_CTL_REGS.Charger_Control5_Register,0,0);
            // The log units are Hours here and Minutes for the topoff timeout, and both strings
            // come preformatted from SM5418_CHG_CTL_REGS.
            MyMarshalToForm("AddItemToListBox", "Fast Charge Timeout = " + SM5418_CHG_CTL_REGS.strIFast_Timeout_Set + " Hours");
        }

        private void Topoff_Timeout_Set_Changed(object sender, EventArgs e)
        {
            Send_Target(0x81, I2C_Device_Address, 0x0D,
                SM5418_CHG_CTL_REGS.Charger_Control5_Register,0,0);
            MyMarshalToForm("AddItemToListBox", "Topoff Timeout = " + SM5418_CHG_CTL_REGS.strTopoff_Timeout_Set + " Minutes");
        }

        // ------------------- Timers -------------------------- //
        private void OnBlink1Timeout(object source, ElapsedEventArgs e)
        {
            // Flips Charger_LED_State on each elapsed event, so the flag alternates once per timer
            // interval; starting from false, three ticks leave it true. System.Timers raises
            // Elapsed on a thread-pool thread unless a SynchronizingObject is set.
            if (Charger_LED_State)
                Charger_LED_State = false;
            else
                Charger_LED_State = true;
        }

        private void OnBlink4Timeout(object source, ElapsedEventArgs e)
        {
            // Same toggle for Discharge_LED_State, driven by its own timer.
            if (Discharge_LED_State)
                Discharge_LED_State = false;
            else
                Discharge_LED_State = true;
        }

        private void OnBlink2Timeout(object source, ElapsedEventArgs e)
        {
            // Same toggle for SM5418_Polling_LED_State.
            if (SM5418_Polling_LED_State)
                SM5418_Polling_LED_State = false;
            else
                SM5418_Polling_LED_State = true;
        }

        #endregion Charger
        #region I2C Communications
        //===============================================================#
        //==                      I2C COMMUNICATION                    ==#
        //===============================================================#

        private void chbxEnableTarget_Click(object sender, EventArgs e)
        {
            // Checking the box enables the target only if TargetDevice is nonzero; otherwise the
            // box is unchecked again and a message is shown, so this handler never leaves it
            // checked without a detected target.
            if (chbxEnableTarget.Checked)
            {
                if (TargetDevice != 0)
                {
                    // Command 0x29 with argument 1 enables the target. The disable branch sends the
                    // same command with 0.
                    Send_Target(0x29, 2, 1, 0,0,0);
                    // The I2C group and the main tabs are enabled only in this branch and disabled
                    // again on uncheck, so the register controls can be used only while the target
                    // is enabled.
                    gbxI2Ccomm.Enabled = true;
                    tabMain.Enabled = true;
                    chbxEnableTarget.ForeColor = System.Drawing.Color.LimeGreen;
                    MyMarshalToForm("AddItemToListBox", "Target Enabled");
                    // After enabling, command 0x50 is sent once, the same request the poll loop
                    // repeats.
                    Send_Target(0x50,0,0,0,0,0);
                }
                else
                {
                    // Unchecking in code keeps the box consistent with the fact that no enable
                    // command was sent.
                    chbxEnableTarget.Checked = false;
                    MessageBox.Show("No Target Detected!");
                }
            }
            else
            {
                // The disable command goes out unconditionally, without checking TargetDevice.
                Send_Target(0x29, 2, 0, 0,0,0);
                // The device type label stays blank until some code fills it again.
                lblDeviceType.Text = "";
                gbxI2Ccomm.Enabled = false;
                tabMain.Enabled = false;
                chbxEnableTarget.ForeColor = System.Drawing.Color.Black;
                MyMarshalToForm("AddItemToListBox", "Target Disabled");
            }
        }
        private void cbxDeviceAddress_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Parses the two characters after the first two of the combo text as hex; for example,
            // an entry starting "0x4A" gives 0x4A, which is 74. Text shorter than four characters
            // throws ArgumentOutOfRangeException and non-hex digits throw FormatException, and
            // neither is caught here.
            I2C_Device_Address = Byte.Parse(cbxDeviceAddress.Text.Substring(2, 2),System.Globalization.NumberStyles.HexNumber);
            // The log reads _I2C_DEVICE_ADDRESS right after the I2C_Device_Address assignment, so
            // it shows the new address only if that property stores into the field.
            MyMarshalToForm("AddItemToListBox", "I2C Address = 0x" + _I2C_DEVICE_ADDRESS.ToString("X2"));
        }

        private void btnI2Cscan_Click(object sender, EventArgs e)
        {
            Scan_All_Devices();
        }

        private void chbxPOLLint_Click(object sender, EventArgs e)
        {
            // Copies the checkbox state into INT_Polling_Enabled, which amounts to assigning
            // Checked directly.
            if (chbxPOLLint.Checked)
                INT_Polling_Enabled = true;
            else
                INT_Polling_Enabled = false;
        }

        private void btnREADint_Click(object sender, EventArgs e)
        {
            // Sends command 0x50 once, on demand.
            Send_Target(0x50, 0, 0, 0,0,0);
        }

        /// <summary>
        /// Runs as a BackgroundWorker DoWork handler that repeats command 0x50 until cancellation
        /// is requested; the loop does not read INT_Polling_Enabled.
        /// </summary>
        private void Get5418Regs(object sender, DoWorkEventArgs e)
        {
            // The background loop polls twice a second.
            const int pollInterval = 500; // 500 ms
            // CancellationPending is checked once per pass, so after CancelAsync the loop can
            // still finish one Send_Target and a 500 ms sleep before it stops.
            while (!bkwGet5418Regs.CancellationPending) //This keeps looping until cancellation is requested
            {
                // Sends command 0x50 with zero arguments, the same request as the READ INT button
                // and the step after enabling the target, so polling and manual reads behave
                // alike.
                Send_Target(0x50, 0, 0, 0,0,0);
                // The sleep runs on the worker thread, so the UI stays responsive; Send_Target is
                // therefore called from a background thread here, not from the UI thread.
                Thread.Sleep(pollInterval); // Wait 500 ms
            }
            // Setting e.Cancel marks the work as ended by cancellation, so
            // RunWorkerCompletedEventArgs.Cancelled is true. The loop exits only by cancellation,
            // so this is its normal end.
            e.Cancel = true;
        }
        #endregion I2C Communications
    }
}
