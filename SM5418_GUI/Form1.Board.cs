/*
 * Drives a board attached as a USB HID device, and manages the form's script editor and script
 * log. Each command method writes its command into bytes 1 to 8 of the shared OutputBuffer and
 * sends it through usbHidPort1. It then spins until the DataReady flag is set by the receive path,
 * which fills InputBuffer, and reads a reply whose byte 0 echoes the command. OutputBuffer,
 * InputBuffer, DataReady and DataDestination are shared by all command methods, so commands must
 * go out one at a time, each waiting for its reply before the next is sent. Multi-byte readings
 * arrive high byte first and reach the UI through the MyMarshal helpers or UpdateScriptLog. The
 * rest of the file handles tab changes, draws the script log with alternating row colours and
 * loads or saves script text files.
 */
namespace SM5418_GUI
{
    using Microsoft.Win32.SafeHandles;
    using SM5418_BATTERY_SYSTEM;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using UsbLibrary;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Sends one command report and blocks until the reply arrives or the wait times out, then
        /// dispatches on the echoed command byte in InputBuffer[0]. Bytes 1..8 of OutputBuffer
        /// carry the command. Byte 0 is not written here.
        /// </summary>
        public void Send_Target(byte Command, byte Address = 0, byte Subcommand = 0, byte Register = 0, byte Data1 = 0, byte Data2 = 0)
        {
            // i indexes the 14 register bytes in replies 80 and 135.
            UInt16 i;
            UInt16 CSA_Reading;
            // Clearing the flag before sending means a flag left set by an earlier reply cannot
            // satisfy this command's wait.
            DataReady = false; //Reset for next callback

            try
            {
                // Byte 1 holds the command and bytes 2 to 6 hold the arguments in parameter order.
                // Bytes 7 and 8 are zeroed so a report never carries stale bytes from the previous
                // command.
                OutputBuffer[1] = Command;
                OutputBuffer[2] = Address;
                OutputBuffer[3] = Subcommand;
                OutputBuffer[4] = Register;
                OutputBuffer[5] = Data1;
                OutputBuffer[6] = Data2;
                OutputBuffer[7] = 0;
                OutputBuffer[8] = 0;
                this.usbHidPort1.SpecifiedDevice.SendData(OutputBuffer);
                // A board that never answers ends in a timeout message, and the reply switch below
                // is skipped.
                if (!AwaitReply())
                {
                    return;
                }
                // The switch dispatches on the code echoed in the reply, not on the Command
                // argument. Reply codes not listed here fall to default and are ignored.
                switch (InputBuffer[0])
                {
                    case 16: //Channel measurement
                        // InputBuffer[1] names the measured channel. Only channels 0 to 4 are
                        // handled, and any other channel number produces no output.
                        switch (InputBuffer[1])
                        {
                            case 0: //Read Channel 0
                                // DataDestination picks where the reading goes: 0 sends it to the
                                // list box and stays 0, while 1 sends it to the script log and is
                                // then reset. A value of 1 therefore diverts only a single
                                // reading.
                                switch (DataDestination)
                                {
                                    case 0: //Update CHAN0_PIN_READING
                                        // The reading is a big-endian word: bytes 0x01 and 0x2C
                                        // give 1*256 + 44 = 300, which Word2dblVolts converts to
                                        // volts.
                                        CSA_Reading = (UInt16)((InputBuffer[2] * 256) + InputBuffer[3]);
                                        this.MyMarshalToForm("AddItemToListBox", "CHAN0 = " + Word2dblVolts(CSA_Reading).ToString("0.000") + " Volts");
                                        break;
                                    case 1: //Update CHAN0 Measument Register
                                        CSA_Reading = (UInt16)((InputBuffer[2] * 256) + InputBuffer[3]);
                                        this.UpdateScriptLog("CHAN0 = " + Word2dblVolts(CSA_Reading).ToString("0.000") + " Volts");
                                        DataDestination = 0; //Reset back to default for next meausurment action
                                        break;
                                }
                                break;
                            case 1: //Read Channel 1
                                switch (DataDestination)
                                {
                                    case 0: //Update CHAN1_PIN_READING
                                        CSA_Reading = (UInt16)((InputBuffer[2] * 256) + InputBuffer[3]);
                                        this.MyMarshalToForm("AddItemToListBox", "CHAN1 = " + Word2dblVolts(CSA_Reading).ToString("0.000") + " Volts");
                                        break;
                                    case 1: //Update CHAN1 Measument Register
                                        CSA_Reading = (UInt16)((InputBuffer[2] * 256) + InputBuffer[3]);
                                        this.UpdateScriptLog("CHAN1 = " + Word2dblVolts(CSA_Reading).ToString("0.000") + " Volts");
                                        DataDestination = 0; //Reset back to default for next meausurment action
                                        break;
                                }
                                break;
                            case 2: //Read Channel 2
                                switch (DataDestination)
                                {
                                    case 0: //Update CHAN2_PIN_READING
                                        CSA_Reading = (UInt16)((InputBuffer[2] * 256) + InputBuffer[3]);
                                        this.MyMarshalToForm("AddItemToListBox", "CHAN2 = " + Word2dblVolts(CSA_Reading).ToString("0.000") + " Volts");
                                        break;
                                    case 1: //Update CHAN2 Measument Register
                                        CSA_Reading = (UInt16)((InputBuffer[2] * 256) + InputBuffer[3]);
                                        this.UpdateScriptLog("CHAN2 = " + Word2dblVolts(CSA_Reading).ToString("0.000") + " Volts");
                                        DataDestination = 0; //Reset back to default for next meausurment action
                                        break;
                                }
                                break;
                            case 3: //Read Channel 3
                                switch (DataDestination)
                                {
                                    case 0: //Update CHAN3_PIN_READING
                                        CSA_Reading = (UInt16)((InputBuffer[2] * 256) + InputBuffer[3]);
                                        this.MyMarshalToForm("AddItemToListBox", "CHAN3 = " + Word2dblVolts(CSA_Reading).ToString("0.000") + " Volts");
                                        break;
                                    case 1: //Update CHAN3 Measument Register
                                        CSA_Reading = (UInt16)((InputBuffer[2] * 256) + InputBuffer[3]);
                                        this.UpdateScriptLog("CHAN3 = " + Word2dblVolts(CSA_Reading).ToString("0.000") + " Volts");
                                        DataDestination = 0; //Reset back to default for next meausurment action
                                        break;
                                    // Channel 3 alone accepts destination 2, which drops the
                                    // reading and only resets DataDestination to 0.
                                    case 2:
                                        DataDestination = 0; //Reset back to default for next meausurment action
                                        break;
                                }
                                break;
                            case 4: //Read Channel 4
                                switch (DataDestination)
                                {
                                    case 0: //Update CHAN4_PIN_READING
                                        CSA_Reading = (UInt16)((InputBuffer[2] * 256) + InputBuffer[3]);
                                        this.MyMarshalToForm("AddItemToListBox", "CHAN4 = " + Word2dblVolts(CSA_Reading).ToString("0.000") + " Volts");
                                        break;
                                    case 1: //Update CHAN4 Measument Register
                                        CSA_Reading = (UInt16)((InputBuffer[2] * 256) + InputBuffer[3]);
                                        this.UpdateScriptLog("CHAN4 = " + Word2dblVolts(CSA_Reading).ToString("0.000") + " Volts");
                                        DataDestination = 0; //Reset back to default for next meausurment action
                                        break;
                                }
                                break;
                        }
                        break;
                    // Reply 74 carries the VBUS voltage word in bytes 2 and 3 and the current word
                    // in bytes 4 and 5. Both are passed as raw counts, without conversion.
                    case 74: //VBUS meters
                        ushort d_volts;
                        ushort d_amps;
                        d_volts = (UInt16)((InputBuffer[2] * 256) + InputBuffer[3]);
                        d_amps = (UInt16)((InputBuffer[4] * 256) + InputBuffer[5]);
                        MyMarshalTo_VBUS_Meters(d_volts, d_amps);
                        break;
                    case 80: //Status and registers
                        // Reply 80 holds 14 register values starting at byte 1, paired in order
                        // with ALL_5418_REGS. Each value updates both the register display and the
                        // system model.
                        for (i = 0; i < 14; i++)
                        {
                            MyMarshalTo_5418_Regs(ALL_5418_REGS[i], InputBuffer[i + 1]);
                            MyMarshalTo_5418_System(ALL_5418_REGS[i], InputBuffer[i + 1]); //Update regs array as well
                        }
                        //Update Measurement Registers
                        d_volts = (UInt16)((InputBuffer[15] * 256) + InputBuffer[16]);
                        // After the registers come three pairs of big-endian words, voltage first
                        // and then current: VBUS in bytes 15 to 18, VSYS in bytes 19 to 22 and
                        // VBAT in bytes 23 to 26. This reply needs at least 27 bytes in
                        // InputBuffer. A shorter buffer throws, and the catch below reports the
                        // exception.
                        d_amps = (UInt16)((InputBuffer[17] * 256) + InputBuffer[18]);
                        MyMarshalTo_VBUS_Meters(d_volts, d_amps);
                        UInt16 vsys_volts = (UInt16)((InputBuffer[19] * 256) + InputBuffer[20]);
                        UInt16 vsys_amps = (UInt16)((InputBuffer[21] * 256) + InputBuffer[22]);
                        MyMarshalTo_VSYS_Meters(vsys_volts, vsys_amps);
                        UInt16 vbat_volts = (UInt16)((InputBuffer[23] * 256) + InputBuffer[24]);
                        UInt16 vbat_amps = (UInt16)((InputBuffer[25] * 256) + InputBuffer[26]);
                        MyMarshalTo_VBAT_Meters(vbat_volts, vbat_amps);
                        break;
                    case 135: //Register write echo
                        // Reply 135 carries its register values from byte 2, not byte 1, so the
                        // write echo is one byte later than the layout of reply 80.
                        for (i = 0; i < 14; i++)
                        {
                            MyMarshalTo_5418_Regs(ALL_5418_REGS[i], InputBuffer[i + 2]);
                            MyMarshalTo_5418_System(ALL_5418_REGS[i], InputBuffer[i + 2]); //Update regs array as well
                        }
                        break;
                    case 146: //I2C read
                        // In an I2C read reply, byte 2 is the register and byte 3 the data. The
                        // data goes to the receive display as two hex digits, for example 0x0A,
                        // and the register and data pair is logged.
                        MyMarshalToForm("UpdateI2CRX", "0x" + InputBuffer[3].ToString("X2"));
                        MyMarshalToForm("AddItemToListBox", "I2C Read:  ← REG[0x" + InputBuffer[2].ToString("X2") + "] = DATA[0x" + InputBuffer[3].ToString("X2") + "]");
                        break;
                    case 147: //I2C write
                        this.MyMarshalToForm("AddItemToListBox", "I2C Write: → REG[0x" + InputBuffer[2].ToString("X2") + "] = DATA[0x" + InputBuffer[3].ToString("X2") + "]");
                        break;
                    case 96: //VDAC
                        // The VDAC word is shown as four hex digits, high byte first: bytes 0x01
                        // and 0xF4 give "VDAC = 0x01F4".
                        this.UpdateScriptLog("VDAC = 0x" + InputBuffer[2].ToString("X2") + InputBuffer[3].ToString("X2"));
                        break;
                    default:
                        break;
                }
                // The flag is cleared after the reply is handled so the next command's wait cannot
                // be satisfied by this reply.
                DataReady = false;
            }
            catch (Exception err)
            {
                // Any exception, from SendData or from indexing the reply, is shown in a message
                // box and swallowed. The caller gets no other signal of the failure.
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Waits as Get_Charger does: spins until the receive handler sets DataReady, for at most
        /// 0x10000000 turns. A board that never answers ends in a timeout message and false.
        /// </summary>
        private bool AwaitReply()
        {
            // The wait is bounded by a loop count, not by a clock, so the real timeout length
            // depends on how fast the CPU runs the loop.
            int Counter = 0x10000000;
            while ((DataReady == false) && (Counter > 0))
            {
                Counter--;
            }
            // A reply that arrives before the count runs out ends the loop with Counter still
            // above zero. Zero therefore means the count ran out.
            if (Counter == 0)
            {
                MessageBox.Show("I2C Connection Timeout!");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Command 129 writes Data to Register on the device at Address. The reply's content is not
        /// examined, and a timeout only shows its message.
        /// </summary>
        public void Send_Charger(byte Address, byte Register, byte Data)
        {
            DataReady = false; //Reset for next callback

            try
            {
                OutputBuffer[1] = 129;
                OutputBuffer[2] = Address;
                OutputBuffer[3] = Register;
                OutputBuffer[4] = Data;
                OutputBuffer[5] = 0;
                OutputBuffer[6] = 0;
                OutputBuffer[7] = 0;
                OutputBuffer[8] = 0;
                this.usbHidPort1.SpecifiedDevice.SendData(OutputBuffer);
                AwaitReply();
                DataReady = false; //Reset for next callback
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Command 128 reads one register. It returns InputBuffer[3] only when the reply echoes 128
        /// and byte 2 matches Register. Otherwise it returns 0, the same value as a register that
        /// really reads 0.
        /// </summary>
        public byte Get_Charger(byte Address, byte Register)
        {
            byte i = 0;
            // This wait repeats the counting loop of AwaitReply inline, with the same bound and
            // the same timeout message.
            int Counter = 0x10000000;
            DataReady = false; //Reset for next callback

            try
            {
                OutputBuffer[1] = 128;
                OutputBuffer[2] = Address;
                OutputBuffer[3] = Register;
                OutputBuffer[4] = 0;
                OutputBuffer[5] = 0;
                OutputBuffer[6] = 0;
                OutputBuffer[7] = 0;
                OutputBuffer[8] = 0;
                this.usbHidPort1.SpecifiedDevice.SendData(OutputBuffer);
                while ((DataReady == false) && (Counter > 0))
                {
                    Counter--;
                }
                if (Counter != 0)
                {
                    if (InputBuffer[0] == 128)
                    {
                        if (InputBuffer[2] == Register)
                        {
                            i = InputBuffer[3]; //load working register with current data
                            // DataReady is cleared here only on a matching reply. On a mismatch
                            // it stays set until the next command clears it before sending.
                            DataReady = false; //Reset for next callback
                        }
                    }
                }
                else
                {
                    MessageBox.Show("I2C Connection Timeout!");
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            return (i);
        }

        /// <summary>
        /// Sends the caller's Command with Address and returns the big-endian word from reply bytes
        /// 2 and 3 as raw counts. It returns 0 on timeout, on an exception or when the reply echoes
        /// a different command.
        /// </summary>
        public ushort Get_CSA(byte Command, byte Address)
        {
            ushort CSA_Reading = 0;
            int Counter = 0x10000000;
            DataReady = false; //Reset for next callback

            try
            {
                OutputBuffer[1] = Command;
                OutputBuffer[2] = Address;
                OutputBuffer[3] = 0;
                OutputBuffer[4] = 0;
                OutputBuffer[5] = 0;
                OutputBuffer[6] = 0;
                OutputBuffer[7] = 0;
                OutputBuffer[8] = 0;
                this.usbHidPort1.SpecifiedDevice.SendData(OutputBuffer);
                while ((DataReady == false) && (Counter > 0))
                {
                    Counter--;
                }
                if (Counter != 0)
                {
                    if (InputBuffer[0] == Command)
                    {
                        CSA_Reading = (UInt16)((InputBuffer[2] * 256) + InputBuffer[3]);
                        DataReady = false; //Reset for next callback
                    }
                }
                else
                {
                    MessageBox.Show("I2C Connection Timeout!");
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            return (CSA_Reading);
        }

        /// <summary>
        /// Command 65 sends Data high byte first: 0x1234 becomes byte 3 = 0x12 and byte 4 = 0x34.
        /// </summary>
        public void Set_CSA_CFG(byte Address, ushort Data)
        {
            DataReady = false; //Reset for next callback

            try
            {
                OutputBuffer[1] = 65;
                OutputBuffer[2] = Address;
                OutputBuffer[3] = (Byte)((Data & 0xFF00) >> 8);
                OutputBuffer[4] = (Byte)(Data & 0x00FF);
                OutputBuffer[5] = 0;
                OutputBuffer[6] = 0;
                OutputBuffer[7] = 0;
                OutputBuffer[8] = 0;
                this.usbHidPort1.SpecifiedDevice.SendData(OutputBuffer);
                AwaitReply();
                DataReady = false; //Reset for next callback
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Uses the same layout as Set_CSA_CFG, but with command 67.
        /// </summary>
        public void Set_CSA_CAL(byte Address, ushort Data)
        {
            DataReady = false; //Reset for next callback

            try
            {
                OutputBuffer[1] = 67;
                OutputBuffer[2] = Address;
                OutputBuffer[3] = (Byte)((Data & 0xFF00) >> 8);
                OutputBuffer[4] = (Byte)(Data & 0x00FF);
                OutputBuffer[5] = 0;
                OutputBuffer[6] = 0;
                OutputBuffer[7] = 0;
                OutputBuffer[8] = 0;
                this.usbHidPort1.SpecifiedDevice.SendData(OutputBuffer);
                AwaitReply();
                DataReady = false; //Reset for next callback
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Command 145 probes a 7-bit address on the first I2C bus. It returns reply byte 2 when
        /// the reply echoes 145, and 0 on timeout or mismatch.
        /// </summary>
        public byte I2C1_Quick_Write(byte Address)
        {
            byte mybyte = 0;

            int Counter = 0x10000000;
            DataReady = false; //Reset for next callback

            try
            {
                OutputBuffer[1] = 145;
                // The 7-bit address is shifted into the upper bits of the address byte, so 0x48
                // becomes 0x90. The byte cast drops bit 7, so 0x80 becomes 0x00.
                OutputBuffer[2] = (Byte)(Address << 1);
                OutputBuffer[3] = 0;
                OutputBuffer[4] = 0;
                OutputBuffer[5] = 0;
                OutputBuffer[6] = 0;
                OutputBuffer[7] = 0;
                OutputBuffer[8] = 0;
                this.usbHidPort1.SpecifiedDevice.SendData(OutputBuffer);
                while ((DataReady == false) && (Counter > 0))
                {
                    Counter--;
                }
                if (Counter != 0)
                {
                    if (InputBuffer[0] == 145)
                    {
                        mybyte = InputBuffer[2]; //load working register with current data
                        DataReady = false; //Reset for next callback
                    }
                }
                else
                {
                    MessageBox.Show("I2C1 Connection Timeout!");
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            return (mybyte);
        }

        /// <summary>
        /// Works the same way as I2C1_Quick_Write, but uses command 151 for the second bus and has
        /// its own timeout message.
        /// </summary>
        public byte I2C2_Quick_Write(byte Address)
        {
            byte mybyte = 0;

            int Counter = 0x10000000;
            DataReady = false; //Reset for next callback

            try
            {
                OutputBuffer[1] = 151;
                OutputBuffer[2] = (Byte)(Address << 1);
                OutputBuffer[3] = 0;
                OutputBuffer[4] = 0;
                OutputBuffer[5] = 0;
                OutputBuffer[6] = 0;
                OutputBuffer[7] = 0;
                OutputBuffer[8] = 0;
                this.usbHidPort1.SpecifiedDevice.SendData(OutputBuffer);
                while ((DataReady == false) && (Counter > 0))
                {
                    Counter--;
                }
                if (Counter != 0)
                {
                    if (InputBuffer[0] == 151)
                    {
                        mybyte = InputBuffer[2]; //load working register with current data
                        DataReady = false; //Reset for next callback
                    }
                }
                else
                {
                    MessageBox.Show("I2C2 Connection Timeout!");
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            return (mybyte);
        }

        /// <summary>
        /// Command 16 measures Channel, averaging NumSamples on the board. It returns volts via
        /// Word2dblVolts, or 0 on timeout or if the reply is for another command.
        /// </summary>
        public double Measure(byte Channel, byte NumSamples)
        {
            double AmpValue = 0;
            DataReady = false; //Reset for next callback

            try
            {
                OutputBuffer[1] = 16;
                OutputBuffer[2] = Channel;
                // Byte 3 holds the sample count that the board averages over.
                OutputBuffer[3] = NumSamples;
                OutputBuffer[4] = 0;
                OutputBuffer[5] = 0;
                OutputBuffer[6] = 0;
                OutputBuffer[7] = 0;
                OutputBuffer[8] = 0;
                this.usbHidPort1.SpecifiedDevice.SendData(OutputBuffer);
                // The && short-circuits, so InputBuffer is not read after a timeout.
                if (AwaitReply() && InputBuffer[0] == 16)
                {
                    UInt16 CSA_Reading = (UInt16)((InputBuffer[2] * 256) + InputBuffer[3]);
                    AmpValue = Word2dblVolts(CSA_Reading);
                    DataReady = false; //Reset for next callback
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            return (AmpValue);
        }

        /// <summary>
        /// The match is on the tab's caption text, so renaming a tab changes which branch runs.
        /// </summary>
        private void tabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.tabMain.SelectedTab.Text)
            {
                case "Control Registers":
                    // 0x50 is command 80, and its reply fills the register display and all three
                    // meters through the case 80 branch in Send_Target.
                    Send_Target(0x50); //Read Regs on Entry
                    break;
                case "Script Editor":
                    break;

            }
        }
        /// <summary>
        /// Resets the script editor to an unnamed, empty state with focus in the text box.
        /// </summary>
        private void InitObjects()
        {
            lblScriptFileName.Text = string.Empty;
            _fileName = string.Empty;
            tbxScript.Text = "";
            tbxScript.Focus();
        }

        #region ScriptLog List
        /// <summary>
        /// LogMessage hands the text to LogUpdate. Invoke runs LogUpdate on the list box's UI
        /// thread and waits for it to finish, so the calling thread cannot replace LogMessage
        /// before it is added.
        /// </summary>
        public void UpdateScriptLog(string msg)
        {
            LogMessage = msg;
            this.ScriptLog.Invoke(new EventHandler(LogUpdate));
        }

        public void LogUpdate(object sender, EventArgs e)
        {
            this.ScriptLog.Items.Add(LogMessage);
            this.ScriptLog.Update();
            // Selecting the last item keeps the newest message in view.
            this.ScriptLog.SelectedIndex = ScriptLog.Items.Count - 1;
        }

        private void ScriptLog_DrawItem(object sender, DrawItemEventArgs e)
        {
            // The list is owner-drawn. Selected rows use the highlight colour, and other rows
            // alternate between WhiteSmoke for even indexes and White for odd ones.
            bool isItemSelected = ((e.State & DrawItemState.Selected) == DrawItemState.Selected);
            // An index of -1 means there is no item to paint, so only the focus rectangle is
            // drawn.
            if (e.Index > -1)
            {
                Color backgroundColor;
                if (isItemSelected)
                {
                    backgroundColor = SystemColors.Highlight;
                }
                else
                {
                    backgroundColor = e.Index % 2 == 0 ? Color.WhiteSmoke : Color.White;
                }
                SolidBrush backgroundBrush = new SolidBrush(backgroundColor);
                SolidBrush foregroundBrush = new SolidBrush(e.ForeColor);
                e.Graphics.FillRectangle(backgroundBrush, e.Bounds);
                e.Graphics.DrawString(this.ScriptLog.Items[e.Index].ToString(), e.Font, foregroundBrush, e.Bounds, StringFormat.GenericDefault);
                // Each draw creates new brushes, so both are disposed once the item has been
                // painted.
                backgroundBrush.Dispose();
                foregroundBrush.Dispose();
            }
            e.DrawFocusRectangle();
        }
        #endregion

        private void btnScriptLoad_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.CheckFileExists = true;
            dialog.Multiselect = false;
            // The dialog result is not checked. On cancel, FileName is an empty string, so the
            // test below skips loading, although the label is still set, to an empty name.
            dialog.ShowDialog();
            _fileName = dialog.FileName;
            lblScriptFileName.Text = dialog.SafeFileName;
            lblScriptFileName.ForeColor = Color.DodgerBlue;

            if (_fileName != string.Empty)
            {
                this.LoadFileContent(_fileName);
                this.MyMarshaltoScriptLog("Script has been loaded.");
            }
        }

        private void btnScriptSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            // The first filter entry makes text files the default choice, and the second allows
            // any file.
            dialog.Filter = "Text Files (*.txt)|*.txt|All files (*.*)|*.*";

            dialog.SupportMultiDottedExtensions = true;
            DialogResult result = dialog.ShowDialog();
            // Only an OK result saves. A cancelled dialog leaves _fileName and the editor
            // unchanged.
            if (result == DialogResult.OK)
            {
                _fileName = dialog.FileName;
                if (!string.IsNullOrEmpty(_fileName))
                {
                    this.SaveFileContent();
                    this.MyMarshaltoScriptLog("Script has been saved.");
                }
            }
        }

        /// <summary>
        /// The outer handlers report failures to open the file, with specific messages for a
        /// missing file and for denied access. The inner handler reports failures while reading.
        /// The editor text is replaced only after a full read succeeds.
        /// </summary>
        private void LoadFileContent(string chosenFileName)
        {
            try
            {
                using (TextReader reader = new StreamReader(chosenFileName))
                {
                    try
                    {
                        tbxScript.Text = reader.ReadToEnd();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            catch (FileNotFoundException)
            {
                MessageBox.Show("Sorry, the file does not exist.");
            }
            catch (UnauthorizedAccessException)
            {
                MessageBox.Show("Sorry, you lack sufficient privileges.");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void SaveFileContent()
        {
            // The label shows the new name before the write, so it changes even if saving fails.
            this.lblScriptFileName.Text = Path.GetFileName(_fileName);
            try
            {
                // File.CreateText creates the file or truncates an existing one, then writes the
                // editor text as UTF-8.
                using (TextWriter writer = File.CreateText(_fileName))
                {
                    try
                    {
                        writer.Write(tbxScript.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            catch (UnauthorizedAccessException)
            {
                MessageBox.Show("Sorry, you lack sufficient privileges.");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
