/*
 * Runs the script typed into tbxScript against the connected hardware, from the Run button's click
 * handler on the UI thread. Each line is split on ':' and '/'. The first field picks a command,
 * and later fields give sub-commands, hex bytes or numeric limits. Commands become requests
 * through Send_Target, Send_Charger, Get_Charger, Get_CSA and the quick-write probes, writes or
 * reads of the cached settings in SM5418_CHG_CTL_REGS, or pass/fail tests stored in
 * LAST_TEST_RESULT, and each is reported through UpdateScriptLog. Running_Script stays true for
 * the whole run, and the first exception stops it at the failing line.
 */
namespace SM5418_GUI
{
	using System;
	using System.Windows.Forms;
	using System.IO;
	using UsbLibrary;
	using System.Threading;
	using System.IO.Ports;
	using System.Globalization;

	public partial class Form1 : Form
	{
        // ################################ START SCRIPT EVALUATION ###############################
    	// ########################################################################################

		private void btnScriptRun_Click(object sender, EventArgs e)
		{
			// Everything from the header lines to the last script line runs inside this single
			// try. The first exception anywhere, such as a missing field, a non-hex byte or an
			// out-of-range number, abandons every later line. Control then passes through the
			// catch to the completion lines below, which are written whether the run finished or
			// not.
			try
			{
                // Set inside the try and cleared only after the try/catch. Running_Script
                // therefore stays true across every line, including time spent in DELAY and PAUSE,
                // and returns to false even when a line throws.
                Running_Script = true;
				//************** SCRIPT FILE SYNTAX **************
				//
				//Section = line ":" data
				//
				//Section and Data must be removed of any 
				//preceeding and trailing white spaces before 
				//assignment to any strings or integers or floats.
				//
				//*****************************************************

				char[] delimiterChars = { ':', '/' };
				// Receives one entry per text line of the script box. A blank line becomes an
				// empty string, which splits into a single empty field and falls to the default
				// case.
				string[] instruction;
				string line;
				// Split is called with no count limit, so words[0] always exists but words[1] and
				// later exist only if the line has that many delimiters. Reading a field past the
				// end throws IndexOutOfRangeException and ends the run. Because '/' is also a
				// delimiter, a line starting with // gives an empty first field and is skipped,
				// and trailing // text after a command only adds fields beyond the ones it reads.
				string[] words;
				// A byte, so the sample count accepts 0 to 255. A value of 256 or more makes
				// byte.Parse throw OverflowException, which ends the run.
				byte ADC_Sample_Count;
				// Reused by several commands for raw 16-bit readings from Get_CSA and for the code
				// returned by Iset2VDAC. Each command assigns one before reading it, so no value
				// carries over from one line to the next.
				ushort ush_temp1, ush_temp2, ush_temp3, ush_temp4, ush_temp5;
				// Scaled readings in volts, amps, watts or percent. flt_temp4 through flt_temp6
				// are used only by the efficiency commands.
				double flt_temp1, flt_temp2, flt_temp3, flt_temp4, flt_temp5, flt_temp6;
				// temp_CTL3 and temp_CTL5 hold the byte read back from charger registers 0x07 and
				// 0x09 during read-modify-write edits. temp_REG0 to temp_REG2 hold interrupt
				// registers 0x00 to 0x02 while their bits are decoded, and temp_REG0 also holds
				// the parsed address in the ping commands.
				byte temp_CTL3, temp_CTL5, temp_REG0, temp_REG1, temp_REG2;
				// Device address, register and data bytes for WRITE_I2C and READ_I2C, each parsed
				// from hex and limited to 00 to FF.
				byte i_temp1, i_temp2, i_temp3;

                // DateTime.Now is read twice, once for the date and once for the time. Both parts
                // use the current culture's short patterns, so the header format follows the
                // machine's regional settings.
                MyMarshaltoScriptLog("Date: " + DateTime.Now.Date.ToShortDateString() + " Time: " + DateTime.Now.ToLocalTime().ToShortTimeString());
                // Only the name is logged. The lines actually run are taken from tbxScript, not
                // read from _fileName.
                MyMarshaltoScriptLog("Script File Used: " + _fileName);

                /******************* SELECT SCRIPT TEXTBOX TO EVALUATE *******************/
               instruction = tbxScript.Lines;
                /*************************************************************************/
                foreach (string content in instruction)
                {
                    // Lines run once each, top to bottom, in text-box order. No command jumps or
                    // repeats, so the only ways a run ends early are a thrown exception or a PAUSE
                    // that is never continued.
                    line = content;
                    // Empty entries are kept, so field positions stay fixed. In READ_ADC:CHAN2:
                    // the third field is an empty string rather than missing. Comparisons below
                    // trim only trailing whitespace, so a field matches only when it starts right
                    // after its delimiter, as in ELOAD_REG:ON.
                    words = line.Split(delimiterChars);

                // ####################### SYSTEM COMMANDS - START #####################
                    switch (words[0].TrimEnd(null))
                    {
                        // Changes only the INT_Polling_Enabled flag and sends nothing to the
                        // hardware. An argument other than ON or OFF leaves the flag unchanged and
                        // logs nothing.
                        case "SYS_POLLING":
                            switch (words[1].TrimEnd(null))
                            {
                                case "ON":
                                    // INT_Polling_Enabled is form-wide state, so the change
                                    // outlives the script run and remains after Running_Script is
                                    // cleared.
                                    INT_Polling_Enabled = true;
                                    UpdateScriptLog("Active Meters ENABLED");
                                    break;
                                case "OFF":
                                    INT_Polling_Enabled = false;
                                    UpdateScriptLog("Active Meters DISABLED");
                                    break;
                            }
                            break;

        // ####################### MEASUREMENT COMMANDS - START #######################
                case "READ_ADC":
                    // DataDestination is set to 1 before the channel is checked, so an unknown
                    // channel name still leaves it at 1. Only the TEST branches set it back to 0.
                    DataDestination = 1;
                    // The channel name maps to the second Send_Target byte, CHAN0 to 0 through
                    // CHAN4 to 4, after request byte 0x10. A name outside CHAN0 to CHAN4 sends
                    // nothing and logs nothing.
                    switch (words[1].TrimEnd(null))
                    {
                        case "CHAN0":
                                // The third field must exist even when it is empty. READ_ADC:CHAN0
                                // alone throws on words[2] and ends the run, while READ_ADC:CHAN0:
                                // falls back to the default count.
                                if(words[2].TrimEnd(null)!="")
                                {
                                    // Parsed as decimal, not hex, so READ_ADC:CHAN0:10 asks for
                                    // ten samples.
                                    ADC_Sample_Count = byte.Parse(words[2].TrimEnd(null));
                                } 
                                else
                                {
                                    // An empty count field means one sample.
                                    ADC_Sample_Count = 1;
                                }
                            
                                                        //Start ADC Measure
                            Send_Target(0x10, 0, ADC_Sample_Count, 0, 0, 0);
                            break;

                        // Same count parsing as CHAN0. Only the channel byte passed to Send_Target
                        // differs, here 1.
                        case "CHAN1":
                            if (words[2].TrimEnd(null) != "")
                            {
                                ADC_Sample_Count = byte.Parse(words[2].TrimEnd(null));
                            }
                            else
                            {
                                ADC_Sample_Count = 1;
                            }
                                                        //Start ADC Measure
                            Send_Target(0x10, 1, ADC_Sample_Count, 0, 0, 0);
                            break;

                        // Channel byte 2, with the same count rules.
                        case "CHAN2":
                            if (words[2].TrimEnd(null) != "")
                            {
                                ADC_Sample_Count = byte.Parse(words[2].TrimEnd(null));
                            }
                            else
                            {
                                ADC_Sample_Count = 1;
                            }
                                                        //Start ADC Measure
                            Send_Target(0x10, 2, ADC_Sample_Count, 0, 0, 0);
                            break;

                        // Channel byte 3, with the same count rules.
                        case "CHAN3":
                            if (words[2].TrimEnd(null) != "")
                            {
                                ADC_Sample_Count = byte.Parse(words[2].TrimEnd(null));
                            }
                            else
                            {
                                ADC_Sample_Count = 1;
                            }
                                                        //Start ADC Measure
                            Send_Target(0x10, 3, ADC_Sample_Count, 0, 0, 0);
                            break;

                        // Channel byte 4, the highest channel this switch accepts.
                        case "CHAN4":
                            if (words[2].TrimEnd(null) != "")
                            {
                                ADC_Sample_Count = byte.Parse(words[2].TrimEnd(null));
                            }
                            else
                            {
                                ADC_Sample_Count = 1;
                            }
                                                        //Start ADC Measure
                            Send_Target(0x10, 4, ADC_Sample_Count, 0, 0, 0);
                            break;

                    } //end case ADC Channel
                    // No result is logged for READ_ADC here. Any reply to request 0x10 is handled
                    // outside this method.
                    break;
        // ####################### MEASUREMENT COMMANDS - END #########################


        // ####################### CHARGE PUMP COMMANDS - START #######################	
            case "GET_VDAC":
                        // Sends request 0x60 with all parameters zero and logs nothing here. Any
                        // reply is handled outside this method.
                        DataDestination = 1;
                        Send_Target(0x60, 0, 0, 0, 0, 0);
                        break;

            case "SET_VDAC":
            DataDestination = 1;
   	        // Both fields are hex, first the high byte and then the low byte, sent after the fixed
   	        // bytes 0x61 and 0x58. SET_VDAC:12:34 sends 0x12 then 0x34. A field above FF throws
   	        // OverflowException and stops the run.
   	        Send_Target(0x61, 0x58, byte.Parse(words[1].TrimEnd(null), NumberStyles.HexNumber), byte.Parse(words[2].TrimEnd(null), NumberStyles.HexNumber), 0, 0);			
            // The log joins the two fields as typed. SET_VDAC:1:5 logs 0x15 even though the bytes
            // sent are 0x01 and 0x05.
            UpdateScriptLog("VDAC = 0x" + words[1].TrimEnd(null) + words[2].TrimEnd(null));
            break;
        // ####################### CHARGE PUMP COMMANDS - END #####################

        // ####################### ELOAD COMMANDS - START #########################			
            case "ELOAD_REG":
                    DataDestination = 1;		//Output to LOAD Debug Window
                    // ON sends request 0x6E with parameter 1, and OFF sends it with 0. Any other
                    // argument sends and logs nothing, but DataDestination has already been set.
                    switch (words[1].TrimEnd(null))
                    {
                        	//LOAD ENABLE (Current Regulation)
	                        case "ON":
		                        Send_Target(0x6E, 1, 0, 0, 0, 0);
		                        UpdateScriptLog("ELOAD CURRENT REGULATION ON");
		                        break;
	                        case "OFF":
		                        Send_Target(0x6E, 0, 0, 0, 0, 0);
		                        UpdateScriptLog("ELOAD CURRENT REGULATION OFF");
		                        break;
                    }
                    break;



                // Only writes to the script log. No request is sent and no form state changes, so
                // from here this command does not reach the hardware.
                case "ELOAD_EN":
                    switch (words[1].TrimEnd(null))
                    {
                        case "ON":
                            UpdateScriptLog("ELOAD ENABLED");
                            break;
                        case "OFF":
                            UpdateScriptLog("ELOAD DISABLED");
                            break;
                    }
                    break;

                case "ELOAD_ISET":
                    DataDestination = 1;
                    // Iset2VDAC receives the trimmed mA text and returns a 16-bit code. How it
                    // treats text that is not a number is decided inside that helper.
                    ush_temp1 = Iset2VDAC(words[1].TrimEnd(null)); //Covert load current setting entered into vdac value.
                    // This is the same 0x61/0x58 request as SET_VDAC, with the code split into two
                    // bytes. A code of 0x1F40 goes out as 0x1F then 0x40. The mask and shift keep
                    // the high byte, and the cast keeps the low eight bits.
                    Send_Target(0x61, 0x58, (byte)((ush_temp1 & 0xFF00) >> 8), (byte)(ush_temp1 & 0x00FF), 0, 0);
                    // The log echoes the requested mA text, not the code that was sent.
                    UpdateScriptLog("ELOAD ISET = " + words[1].TrimEnd(null) + " mA");
                    // Copies the setting into cbxELOADiset, so the form's control shows the
                    // current the script requested.
                    cbxELOADiset.Text = words[1].TrimEnd(null);
                    break;

                // Records the chosen output only in Load_Selected, false for VSYS and true for
                // VBAT, and sets DataDestination. Nothing is sent or logged. Any other argument
                // changes neither value.
                case "ELOAD_SELECT":
                    switch (words[1].TrimEnd(null))
                    {
                        case "VSYS": //OUTPUT VSYS
                            DataDestination = 1;
                            Load_Selected = false;
                            break;

                        case "VBAT": //OUTPUT VBAT
                            DataDestination = 1;
                            Load_Selected = true;
                            break;
                    }
                    break;
        // ####################### ELOAD COMMANDS - END ###########################

        // ####################### CSA VAUSX COMMANDS - START #####################
            case "CSA_VBUS":
                    // DataDestination is set once for every CSA_VBUS sub-command, including ones
                    // not matched below.
                    DataDestination = 1;

                    // Reads pass a register byte first and 0x80 second. The register bytes are
                    // 0x40 for GET_CONFIG, 0x42 for GET_CAL, 0x44 for GET_VOUT, 0x46 for GET_IOUT
                    // and 0x48 for GET_POUT. CSA_VSYS and CSA_VBAT use the same register bytes
                    // with 0x82 and 0x84 in the second place.
                    switch (words[1].TrimEnd(null))
                    {
                        case "GET_CONFIG":
                            ush_temp1 = Get_CSA(0x40, 0x80);
                            // The raw 16-bit value is logged as four hex digits with no scaling,
                            // so a reading of 295 appears as 0x0127.
                            UpdateScriptLog("VBUS CONFIG = 0x" + ush_temp1.ToString("X4"));
                            break;

                        case "SET_CFG":    //#################################################
                            // The rail keyword does not fix the target. The first Set_CSA_CFG
                            // argument is parsed from the third field, so CSA_VBUS:SET_CFG:80:4127
                            // and CSA_VSYS:SET_CFG:80:4127 make the same call and differ only in
                            // the log label. Both fields are hex, and the value must fit in 16
                            // bits.
                            Set_CSA_CFG(byte.Parse(words[2].TrimEnd(null), NumberStyles.HexNumber), ushort.Parse(words[3].TrimEnd(null), NumberStyles.HexNumber));
                            // The value is parsed again for the log and padded to four hex digits,
                            // so 127 is logged as 0x0127.
                            UpdateScriptLog("VBUS CFG Set = 0x" + ushort.Parse(words[3].TrimEnd(null), NumberStyles.HexNumber).ToString("X4"));
                            break;

                        case "GET_CAL":
                            ush_temp2 = Get_CSA(0x42, 0x80);
                            // Calibration is also logged raw, as four hex digits.
                            UpdateScriptLog("VBUS CAL = 0x" + ush_temp2.ToString("X4"));
                            break;

                        case "SET_CAL":    //#################################################
                            // Same field layout as SET_CFG: the third field is the first argument
                            // and the fourth is the 16-bit value.
                            Set_CSA_CAL(byte.Parse(words[2].TrimEnd(null), NumberStyles.HexNumber), ushort.Parse(words[3].TrimEnd(null), NumberStyles.HexNumber));
                            UpdateScriptLog("VBUS CAL Set = 0x" + ushort.Parse(words[3].TrimEnd(null), NumberStyles.HexNumber).ToString("X4"));
                            break;

                        case "GET_VOUT":
                            ush_temp3 = Get_CSA(0x44, 0x80);
                            // Each voltage count is 0.00125 V, so a reading of 4000 gives 5.000 V.
                            // The format rounds the logged value to three decimals.
                            flt_temp1 = ush_temp3 * .00125;
                            UpdateScriptLog("VBUS VOUT = " + flt_temp1.ToString("0.000") + "V");
                            break;

                        case "GET_IOUT":
                            ush_temp4 = Get_CSA(0x46, 0x80);
                            // dblCSA2Iout turns the raw current reading into amps. The scaling
                            // lives in that helper rather than in a constant, as it does for
                            // voltage and power.
                            flt_temp2 = dblCSA2Iout(ush_temp4);
                            UpdateScriptLog("VBUS IOUT = " + flt_temp2.ToString("0.000") + "A");
                            break;

                        case "GET_POUT":
                            ush_temp5 = Get_CSA(0x48, 0x80);
                            // Each power count is 0.025 W, so 200 counts give 5.000 W.
                            flt_temp3 = ush_temp5 * 0.025;
                            UpdateScriptLog("VBUS POUT = " + flt_temp3.ToString("0.000") + "W");
                            break;
                    }
                    break;
            case "CSA_VSYS":
                // Mirrors CSA_VBUS with 0x82 as the second Get_CSA argument. SET_CFG and SET_CAL
                // again take their target from the script field, not from the rail name.
                DataDestination = 1;

                switch (words[1].TrimEnd(null))
                {
                    case "GET_CONFIG":
                        // Same config register byte as the VBUS form, now read with 0x82.
                        ush_temp1 = Get_CSA(0x40, 0x82);
                        UpdateScriptLog("VSYS CONFIG = 0x" + ush_temp1.ToString("X4"));
                        break;

                    case "SET_CFG":    //#################################################
                        Set_CSA_CFG(byte.Parse(words[2].TrimEnd(null), NumberStyles.HexNumber), ushort.Parse(words[3].TrimEnd(null), NumberStyles.HexNumber));
                        UpdateScriptLog("VSYS CFG Set = 0x" + ushort.Parse(words[3].TrimEnd(null), NumberStyles.HexNumber).ToString("X4"));
                        break;

                    case "GET_CAL":
                        ush_temp2 = Get_CSA(0x42, 0x82);
                        UpdateScriptLog("VSYS CAL = 0x" + ush_temp2.ToString("X4"));
                        break;

                    case "SET_CAL":    //#################################################
                        Set_CSA_CAL(byte.Parse(words[2].TrimEnd(null), NumberStyles.HexNumber), ushort.Parse(words[3].TrimEnd(null), NumberStyles.HexNumber));
                        UpdateScriptLog("VSYS CAL Set = 0x" + ushort.Parse(words[3].TrimEnd(null), NumberStyles.HexNumber).ToString("X4"));
                        break;

                    case "GET_VOUT":
                        ush_temp3 = Get_CSA(0x44, 0x82);
                        // Same 0.00125 V per count as the VBUS reading.
                        flt_temp1 = ush_temp3 * .00125;
                        UpdateScriptLog("VSYS VOUT = " + flt_temp1.ToString("0.000") + "V");
                        break;

                    case "GET_IOUT":
                        ush_temp4 = Get_CSA(0x46, 0x82);
                        flt_temp2 = dblCSA2Iout(ush_temp4);
                        UpdateScriptLog("VSYS IOUT = " + flt_temp2.ToString("0.000") + "A");
                        break;

                    case "GET_POUT":
                        ush_temp5 = Get_CSA(0x48, 0x82);
                        flt_temp3 = ush_temp5 * 0.025;
                        UpdateScriptLog("VSYS POUT = " + flt_temp3.ToString("0.000") + "W");
                        break;
                }
                break;

            case "CSA_VBAT":
                // Mirrors the other rails with 0x84 as the second Get_CSA argument. SET_CAL is the
                // one sub-command here with a different field layout.
                DataDestination = 1;

                switch (words[1].TrimEnd(null))
                {
                    case "GET_CONFIG":
                        ush_temp1 = Get_CSA(0x40, 0x84);
                        UpdateScriptLog("CSA_VBAT CONFIG = 0x" + ush_temp1.ToString("X4"));
                        break;

                    case "SET_CFG":    //#################################################
                        Set_CSA_CFG(byte.Parse(words[2].TrimEnd(null), NumberStyles.HexNumber), ushort.Parse(words[3].TrimEnd(null), NumberStyles.HexNumber));
                        UpdateScriptLog("VBAT CFG Set = 0x" + ushort.Parse(words[3].TrimEnd(null), NumberStyles.HexNumber).ToString("X4"));
                        break;

                    case "GET_CAL":
                        ush_temp2 = Get_CSA(0x42, 0x84);
                        UpdateScriptLog("VBAT CAL = 0x" + ush_temp2.ToString("X4"));
                        break;

                    case "SET_CAL":    //#################################################
                        // Unlike the VBUS and VSYS forms, this SET_CAL fixes the first argument at
                        // 0x84 and takes the hex value from the third field, as in
                        // CSA_VBAT:SET_CAL:1234. A fourth field, if present, is ignored.
                        Set_CSA_CAL(0x84, ushort.Parse(words[2].TrimEnd(null), NumberStyles.HexNumber));
                        UpdateScriptLog("VBAT CAL Set = 0x" + ushort.Parse(words[2].TrimEnd(null), NumberStyles.HexNumber).ToString("X4"));
                        break;

                    case "GET_VOUT":
                        ush_temp3 = Get_CSA(0x44, 0x84);
                        flt_temp1 = ush_temp3 * .00125;
                        UpdateScriptLog("VBAT VOUT = " + flt_temp1.ToString("0.000") + "V");
                        break;

                    case "GET_IOUT":
                        ush_temp4 = Get_CSA(0x46, 0x84);
                        flt_temp2 = dblCSA2Iout(ush_temp4);
                        UpdateScriptLog("VBAT IOUT = " + flt_temp2.ToString("0.000") + "A");
                        break;

                    case "GET_POUT":
                        ush_temp5 = Get_CSA(0x48, 0x84);
                        flt_temp3 = ush_temp5 * 0.025;
                        UpdateScriptLog("VBAT POUT = " + flt_temp3.ToString("0.000") + "W");
                        break;
                }
                break;

        //################CHARGER COMMANDS
            case "COMP_EN":
                    // Read-modify-write of charger register 0x07: the current byte is read first,
                    // so that only one bit changes when it is written back. The read happens
                    // before the argument is checked, so an argument other than ON or OFF still
                    // costs one read but writes nothing.
                    temp_CTL3 = Get_Charger(I2C_Device_Address, 0x07);
                    // COMPARATOR ENABLE/DISABLE
                    switch (words[1].TrimEnd(null))
                    {
                        case "ON":
                        // OR with 0x40 forces bit 6 on, so a read of 0x05 is written back as 0x45.
                        temp_CTL3 |= 0x40;
                        // Request 0x81 carries the device address, register 0x07 and the new byte.
                        Send_Target(0x81, I2C_Device_Address, 0x07, temp_CTL3, 0, 0);
                        // After sending, the form's copy of register 0x07 is given the same byte,
                        // so its display matches what was sent.
                        MyMarshalTo_5418_Regs(0x07, temp_CTL3);
                        UpdateScriptLog("Comparators ENABLED");
                        break;
                        
                        case "OFF":
                        // 0xBF has every bit set except 0x40, so only bit 6 is cleared and 0x45
                        // becomes 0x05.
                        temp_CTL3 &= 0xBF;
                        Send_Target(0x81, I2C_Device_Address, 0x07, temp_CTL3, 0, 0);
                        MyMarshalTo_5418_Regs(0x07, temp_CTL3);
                        UpdateScriptLog("Comparators DISABLED");
                        break;

                    }
                        break;

            case "RESET":
                // Software Reset
                    temp_CTL3 = Get_Charger(I2C_Device_Address, 0x07);
                    // The compound assignment inside the argument changes temp_CTL3 and passes the
                    // new value. This first write therefore sends the byte read with bit 3 set, so
                    // a read of 0x43 sends 0x4B.
                    Send_Target(0x81, I2C_Device_Address, 0x07, temp_CTL3 |= 0x08, 0, 0);
                    // Clears bit 3 from the updated value, so the second write returns the
                    // register to the byte first read with bit 3 off, 0x4B back to 0x43. Swapping
                    // the two writes would leave bit 3 set. Unlike the enable commands, this path
                    // does not update the form's register copy.
                    Send_Target(0x81, I2C_Device_Address, 0x07, temp_CTL3 &= 0xF7, 0, 0);
                    UpdateScriptLog("Software Reset ASSERTED");
                    break;

            case "SUSPEND_EN":
                    // Same read-modify-write of register 0x07 as COMP_EN, on bit 2: OR with 0x04
                    // to set it and AND with 0xFB to clear it.
                    temp_CTL3 = Get_Charger(I2C_Device_Address, 0x07);
                    // SUSPEND ENABLE/DISABLE
                    switch (words[1].TrimEnd(null))
                    {
                        case "ON":
                        temp_CTL3 |= 0x04;
                        Send_Target(0x81, I2C_Device_Address, 0x07, temp_CTL3, 0, 0);
                        MyMarshalTo_5418_Regs(0x07, temp_CTL3);
                        UpdateScriptLog("Suspend ENABLED");
                        break;
                            
                        case "OFF":
                        temp_CTL3 &= 0xFB;
                        Send_Target(0x81, I2C_Device_Address, 0x07, temp_CTL3, 0, 0);
                        MyMarshalTo_5418_Regs(0x07, temp_CTL3);
                        UpdateScriptLog("Suspend DISABLED");
                        break;

                    }
                        break;

            case "CHARGER_EN":
                    // Bit 1 of register 0x07: OR with 0x02 to set it and AND with 0xFD to clear
                    // it. Each command on this register reads it fresh from the chip, so a bit
                    // changed by an earlier line is kept.
                    temp_CTL3 = Get_Charger(I2C_Device_Address, 0x07);
                    // BAT TO SYS CHARGER ENABLE/DISABLE
                    switch (words[1].TrimEnd(null))
                    {
                        case "ON":
                        temp_CTL3 |= 0x02;
                        Send_Target(0x81, I2C_Device_Address, 0x07, temp_CTL3, 0, 0);
                        MyMarshalTo_5418_Regs(0x07, temp_CTL3);
                        UpdateScriptLog("Charger ENABLED");
                        break;
                            
                        case "OFF":
                        temp_CTL3 &= 0xFD;
                        Send_Target(0x81, I2C_Device_Address, 0x07, temp_CTL3, 0, 0);
                        MyMarshalTo_5418_Regs(0x07, temp_CTL3);
                        UpdateScriptLog("Charger DISABLED");
                        break;

                    }
                        break;

            case "VOTG_EN":
                    // Bit 0 of register 0x07: OR with 0x01 to set it and AND with 0xFE to clear
                    // it.
                    temp_CTL3 = Get_Charger(I2C_Device_Address, 0x07);
                    // VOTG (BOOST) ENABLE/DISABLE
                    switch (words[1].TrimEnd(null))
                    {
                        case "ON":
                        temp_CTL3 |= 0x01;
                        Send_Target(0x81, I2C_Device_Address, 0x07, temp_CTL3, 0, 0);
                        MyMarshalTo_5418_Regs(0x07, temp_CTL3);
                        UpdateScriptLog("OTG Boost ENABLED");
                        break;
                            
                        case "OFF":
                        temp_CTL3 &= 0xFE;
                        Send_Target(0x81, I2C_Device_Address, 0x07, temp_CTL3, 0, 0);
                        MyMarshalTo_5418_Regs(0x07, temp_CTL3);
                        UpdateScriptLog("OTG Boost DISABLED");
                        break;

                    }
                        break;

            // Stores the script text as a string setting on SM5418_CHG_CTL_REGS, then sends
            // VBUS_Control_Register for register 0x08. The byte sent is whatever that property
            // returns after the assignment, so the assignment must come first. The chip is not
            // read, and MyMarshalTo_5418_Regs is not called.
            case "VBUS_ILIMIT_SET":
                // SET VBUS ILIMIT
                this.SM5418_CHG_CTL_REGS.strVBUS_Current_Limit_Set = words[1].TrimEnd(null);

                // WRITE TO SM5418 VBUS CONTROL REG

                Send_Target(0x81, I2C_Device_Address, 0x08, this.SM5418_CHG_CTL_REGS.VBUS_Control_Register, 0, 0);
                // The log echoes the stored string, not the byte that was sent.
                UpdateScriptLog("VBUS ILimit = " + this.SM5418_CHG_CTL_REGS.strVBUS_Current_Limit_Set + " mA");
                break;

            // Sends register 0x09 as a whole byte taken from Charger_Control1_Register, which
            // IPRECHG_SET also sends. AUTOSTOP_EN and AICL_EN edit the same register starting from
            // a byte read from the chip, so the two paths take the bits they leave alone from
            // different sources.
            case "AICLTH_SET":
                // SET AICLTH
                this.SM5418_CHG_CTL_REGS.strAICL_Threshold= words[1].TrimEnd(null);

                // WRITE TO SM5418 CHARGER CONTROL 1 REG
                Send_Target(0x81, I2C_Device_Address, 0x09, this.SM5418_CHG_CTL_REGS.Charger_Control1_Register, 0, 0);
                UpdateScriptLog("AICL Threshold = " + this.SM5418_CHG_CTL_REGS.strAICL_Threshold + " V");
                break;

            case "AUTOSTOP_EN":
                    // Reads register 0x09 into temp_CTL5 and changes bit 3: OR with 0x08 to set it
                    // and AND with 0xF7 to clear it. It then writes back and updates the form's
                    // copy.
                    temp_CTL5 = Get_Charger(I2C_Device_Address, 0x09);
                    // AUTO_STOP ENABLE/DISABLE
                    switch (words[1].TrimEnd(null))
                    {
                        case "ON":
                        temp_CTL5 |= 0x08;
                        Send_Target(0x81, I2C_Device_Address, 0x09, temp_CTL5, 0, 0);
                        MyMarshalTo_5418_Regs(0x09, temp_CTL5);
                        UpdateScriptLog("AutoStop ENABLED");
                        break;
                            
                        case "OFF":
                        temp_CTL5 &= 0xF7;
                        Send_Target(0x81, I2C_Device_Address, 0x09, temp_CTL5, 0, 0);
                        MyMarshalTo_5418_Regs(0x09, temp_CTL5);
                        UpdateScriptLog("AutoStop DISABLED");
                        break;

                    }
                        break;

            case "AICL_EN":
                    // Bit 2 of register 0x09: OR with 0x04 to set it and AND with 0xFB to clear
                    // it, with the same read, write and form-update order as AUTOSTOP_EN.
                    temp_CTL5 = Get_Charger(I2C_Device_Address, 0x09);
                    // AICL ENABLE/DISABLE
                    switch (words[1].TrimEnd(null))
                    {
                        case "ON":
                        temp_CTL5 |= 0x04;
                        Send_Target(0x81, I2C_Device_Address, 0x09, temp_CTL5, 0, 0);
                        MyMarshalTo_5418_Regs(0x09, temp_CTL5);
                        UpdateScriptLog("AICL ENABLED");
                        break;
                            
                        case "OFF":
                        temp_CTL5 &= 0xFB;
                        Send_Target(0x81, I2C_Device_Address, 0x09, temp_CTL5, 0, 0);
                        MyMarshalTo_5418_Regs(0x09, temp_CTL5);
                        UpdateScriptLog("AICL DISABLED");
                        break;

                    }
                        break;

            // Shares register 0x09 with AICLTH_SET. Each command sends the full
            // Charger_Control1_Register byte after storing its own string.
            case "IPRECHG_SET":
                // SET IPRECHARGE CURRENT
                this.SM5418_CHG_CTL_REGS.strIPrecharge_Set = words[1].TrimEnd(null);

                // WRITE TO SM5418 CHARGER CONTROL 1 REG
                Send_Target(0x81, I2C_Device_Address, 0x09, this.SM5418_CHG_CTL_REGS.Charger_Control1_Register, 0, 0);
                UpdateScriptLog("Precharge Current = " + this.SM5418_CHG_CTL_REGS.strIPrecharge_Set + " mA");
                break;

            // Register 0x0A is written from Charger_Control2_Register, and no other command here
            // sends it.
            case "IFAST_SET":
                // SET FAST CHARGE CURRENT
                this.SM5418_CHG_CTL_REGS.strIFast_Set = words[1].TrimEnd(null);

                // WRITE TO SM5418 CHARGER CONTROL 2 REG
                Send_Target(0x81, I2C_Device_Address, 0x0A, this.SM5418_CHG_CTL_REGS.Charger_Control2_Register, 0, 0);
                UpdateScriptLog("Fast Charge Current = " + this.SM5418_CHG_CTL_REGS.strIFast_Set + " mA");
                break;

            // Register 0x0B, shared with WEAKBAT_SET. Both send the whole
            // Charger_Control3_Register byte after storing their string.
            case "BATREG_SET":
                // SET BAT_REG VOLTAGE
                this.SM5418_CHG_CTL_REGS.strBattery_Voltage_Set = words[1].TrimEnd(null);

                // WRITE TO SM5418 CHARGER CONTROL 3 REG
                Send_Target(0x81, I2C_Device_Address, 0x0B, this.SM5418_CHG_CTL_REGS.Charger_Control3_Register, 0, 0);
                UpdateScriptLog("Battery Regulation = " + this.SM5418_CHG_CTL_REGS.strBattery_Voltage_Set + " V");
                break;

            case "WEAKBAT_SET":
                // SET WEAK BATTERY THRESHOLD
                this.SM5418_CHG_CTL_REGS.strWeak_Battery_Threshold_Set = words[1].TrimEnd(null);

                // WRITE TO SM5418 CHARGER CONTROL 3 REG
                Send_Target(0x81, I2C_Device_Address, 0x0B, this.SM5418_CHG_CTL_REGS.Charger_Control3_Register, 0, 0);
                UpdateScriptLog("Weak Battery Threshold = " + this.SM5418_CHG_CTL_REGS.strWeak_Battery_Threshold_Set + " V");
                break;

            // Register 0x0C, shared with DISLIMIT_SET through Charger_Control4_Register.
            case "ITOPOFF_SET":
                // SET ITOPOFF CURRENT
                this.SM5418_CHG_CTL_REGS.strITopoff_Set = words[1].TrimEnd(null);

                // WRITE TO SM5418 CHARGER CONTROL 4 REG
                Send_Target(0x81, I2C_Device_Address, 0x0C, this.SM5418_CHG_CTL_REGS.Charger_Control4_Register, 0, 0);
                UpdateScriptLog("Topoff Current = " + this.SM5418_CHG_CTL_REGS.strITopoff_Set + " mA");
                break;

            case "DISLIMIT_SET":
                // SET DISCHARGE CURRENT LIMIT
                this.SM5418_CHG_CTL_REGS.strDischarge_Current_Limit_Set = words[1].TrimEnd(null);

                // WRITE TO SM5418 CHARGER CONTROL 4 REG
                Send_Target(0x81, I2C_Device_Address, 0x0C, this.SM5418_CHG_CTL_REGS.Charger_Control4_Register, 0, 0);
                UpdateScriptLog("Discharge Current Limit = " + this.SM5418_CHG_CTL_REGS.strDischarge_Current_Limit_Set + " A");
                break;

             // Register 0x0D, shared with IFAST_TO_SET and ITOPOFF_TO_SET. All three send the
             // whole Charger_Control5_Register byte.
             case "VOTG_SET":
                // SET VOTG
                this.SM5418_CHG_CTL_REGS.strOTG_Voltage_Set = words[1].TrimEnd(null);

                // WRITE TO SM5418 CHARGER CONTROL 5 REG
                Send_Target(0x81, I2C_Device_Address, 0x0D, this.SM5418_CHG_CTL_REGS.Charger_Control5_Register, 0, 0);
                UpdateScriptLog("OTG Voltage = " + this.SM5418_CHG_CTL_REGS.strOTG_Voltage_Set + " V");
                break;

            case "IFAST_TO_SET":
                // SET IFAST TIMEOUT
                this.SM5418_CHG_CTL_REGS.strIFast_Timeout_Set = words[1].TrimEnd(null);

                // WRITE TO SM5418 CHARGER CONTROL 5 REG
                Send_Target(0x81, I2C_Device_Address, 0x0D, this.SM5418_CHG_CTL_REGS.Charger_Control5_Register, 0, 0);
                // The log always appends hours. LOG:CHARGER_CONTROL:IFAST_TIMEOUT instead prints
                // the stored text alone when it is exactly OFF.
                UpdateScriptLog("IFAST Timeout = " + this.SM5418_CHG_CTL_REGS.strIFast_Timeout_Set + " hours");
                break;

            case "ITOPOFF_TO_SET":
                // SET ITOPOFF TIMEOUT
                this.SM5418_CHG_CTL_REGS.strTopoff_Timeout_Set = words[1].TrimEnd(null);
                
                // WRITE TO SM5418 CHARGER CONTROL 5 REG
                Send_Target(0x81, I2C_Device_Address, 0x0D, this.SM5418_CHG_CTL_REGS.Charger_Control5_Register, 0, 0);
                UpdateScriptLog("ITOPOFF Timeout = " + this.SM5418_CHG_CTL_REGS.strTopoff_Timeout_Set + " minutes");
                break;

            // Takes device address, register and data as three hex bytes and calls Send_Charger
            // with them, so unlike the named charger commands it can target any address given.
            // WRITE_I2C:6A:07:45 sends 0x45 for register 0x07 of device 0x6A.
            case "WRITE_I2C":
                    //Device Address
                    i_temp1 = byte.Parse(words[1].TrimEnd(null), NumberStyles.HexNumber);
                    //Register
                    i_temp2 = byte.Parse(words[2].TrimEnd(null), NumberStyles.HexNumber);
                    //Data To Send
                    i_temp3 = byte.Parse(words[3].TrimEnd(null), NumberStyles.HexNumber);
                    Send_Charger(i_temp1 ,i_temp2, i_temp3);
                    // The log shows the register and data as typed and leaves out the device
                    // address.
                    UpdateScriptLog("I2C WRITE: → REG[0x" + words[2].TrimEnd(null) + "] = DATA[0x" + words[3].TrimEnd(null) + "]"); 
                        break;

            case "READ_I2C":
                     // Same hex address and register fields as WRITE_I2C. The byte returned by
                     // Get_Charger is logged as two hex digits, so a value of 5 appears as 0x05.
                     i_temp1 = byte.Parse(words[1].TrimEnd(null), NumberStyles.HexNumber);
                    //Register
                    i_temp2 = byte.Parse(words[2].TrimEnd(null), NumberStyles.HexNumber);
                    i_temp3 = Get_Charger(i_temp1, i_temp2);            //Get register data
                    UpdateScriptLog("I2C READ:  ← REG[0x" + words[2].TrimEnd(null) + "] = DATA[0x" + i_temp3.ToString("X2") + "]"); 
                        break;

            case "DELAY":
                    // The field is passed untrimmed to Convert.ToInt32, which parses decimal and
                    // accepts surrounding spaces, so DELAY:250 blocks for 250 ms. The sleep runs
                    // on the UI thread in this handler, so the form does not repaint until it
                    // ends. -1 waits forever, and any other negative value throws and stops the
                    // run.
                    Thread.Sleep(Convert.ToInt32(words[1]));
                    // Logs the raw fields, so the delay appears as typed.
                    UpdateScriptLog(words[0] + " = " + words[1] + "msec ");
                    break;

            case "PAUSE":
                    // Script_Continue is cleared before the Continue button appears, so the wait
                    // below cannot end until something sets it true after this point.
                    Script_Continue = false;
                    btnScriptContinue.Visible = true;
                    // Hiding Run while paused means it cannot be clicked to start this handler a
                    // second time from inside the DoEvents loop.
                    btnScriptRun.Visible = false;
                    UpdateScriptLog("Script PAUSED. Press [Continue] to proceed");
                    btnScriptContinue.Focus();

                    do
                    {
                        // DoEvents keeps the form handling messages while this handler waits,
                        // which lets other event handlers run. The loop ends only when one of them
                        // sets Script_Continue to true. It calls DoEvents back to back with no
                        // sleep.
                        System.Windows.Forms.Application.DoEvents();
                    }while(Script_Continue==false);

                    btnScriptRun.Visible = true;
                    break;
// ####################### CONTROL COMMANDS - END #####################`	


// ####################### LOG COMMANDS - START #######################`
            case "LOG":
                    // LOG only reads and prints values and changes no hardware setting. Its second
                    // field picks the group. A group not listed here logs nothing, while an
                    // unknown item inside a listed group logs INVALID COMMAND.
                    switch (words[1].TrimEnd(null))
                    {
		                    case "VBUS":
			                    switch (words[2].TrimEnd(null))
			                    {
				                    case "VSNS":
					                    // Same register and 0.00125 V per count as
					                    // CSA_VBUS:GET_VOUT. Only the log label differs.
					                    ush_temp1 = Get_CSA(0x44, 0x80);
					                    flt_temp1 = ush_temp1 * 0.00125;
					                    UpdateScriptLog("VBUS = " + flt_temp1.ToString("0.000") + " V");
					                    break;

				                    case "ISNS":
					                    ush_temp2 = Get_CSA(0x46, 0x80);
					                    // Same current conversion through dblCSA2Iout, logged in
					                    // amps.
					                    flt_temp2 = dblCSA2Iout(ush_temp2);
					                    UpdateScriptLog("IBUS = " + flt_temp2.ToString("0.000") + " A");
					                    break;

				                    case "PSNS":
					                    // Same 0.025 W per count as CSA_VBUS:GET_POUT.
					                    ush_temp3 = Get_CSA(0x48, 0x80);
					                    flt_temp3 = ush_temp3 * 0.025;
					                    UpdateScriptLog("PBUS = " + flt_temp3.ToString("0.000") + " W");
					                    break;

					                    default:
						                    UpdateScriptLog("INVALID COMMAND");
						                    break;
			                    }
			                    break;

		                    case "VSYS":
			                    // Same items as the VBUS group with 0x82 as the second Get_CSA
			                    // argument, plus EFF.
			                    switch (words[2].TrimEnd(null))
			                    {
				                    case "VSNS":
					                    ush_temp1 = Get_CSA(0x44, 0x82);
					                    flt_temp1 = ush_temp1 * 0.00125;
					                    UpdateScriptLog("VSYS = " + flt_temp1.ToString("0.000") + " V");
					                    break;

				                    case "ISNS":
					                    ush_temp2 = Get_CSA(0x46, 0x82);
					                    flt_temp2 = dblCSA2Iout(ush_temp2);
					                    UpdateScriptLog("ISYS = " + flt_temp2.ToString("0.000") + " A");
					                    break;

				                    case "PSNS":
					                    ush_temp3 = Get_CSA(0x48, 0x82);
					                    flt_temp3 = ush_temp3 * 0.025;
					                    UpdateScriptLog("PSYS = " + flt_temp3.ToString("0.000") + " W");
					                    break;

				                    case "EFF":
					                    // Efficiency is VSYS power divided by VBUS power, both
					                    // read through register byte 0x48 at 0.025 W per count.
					                    // VBUS is read first, then VSYS. With 400 and 360 counts,
					                    // 10 W in and 9 W out are logged as 90.00 %.
					                    ush_temp4 = Get_CSA(0x48, 0x80);
					                    flt_temp4 = ush_temp4 * 0.025;
                    
					                    ush_temp5 = Get_CSA(0x48, 0x82);
					                    flt_temp5 = ush_temp5 * 0.025;

					                    // A zero VBUS power would make the division return
					                    // infinity or NaN rather than throw, so that case is
					                    // reported as 100 % instead. The reading comes from a
					                    // ushort, so it is never negative.
					                    if(flt_temp4 > 0)
					                    {
						                    flt_temp6 = (flt_temp5 / flt_temp4) * 100;
						                    UpdateScriptLog("VSYS Efficiency = " + flt_temp6.ToString("0.00") + " %");
					                    }
					                    else
					                    {
						                    UpdateScriptLog("VSYS Efficiency = 100 %");	
					                    }
					                    break;

					                    default:
						                    UpdateScriptLog("INVALID COMMAND");
						                    break;
			                    }
			                    break;

		                    case "VBAT":
			                    // Same items as the VBUS group with 0x84 as the second Get_CSA
			                    // argument, and no EFF.
			                    switch (words[2].TrimEnd(null))
			                    {
				                    case "VSNS":
					                    ush_temp1 = Get_CSA(0x44, 0x84);
					                    flt_temp1 = ush_temp1 * 0.00125;
					                    UpdateScriptLog("VBAT = " + flt_temp1.ToString("0.000") + " V");
					                    break;

				                    case "ISNS":
					                    ush_temp2 = Get_CSA(0x46, 0x84);
					                    flt_temp2 = dblCSA2Iout(ush_temp2);
					                    UpdateScriptLog("IBAT = " + flt_temp2.ToString("0.000") + " A");
					                    break;

				                    case "PSNS":
					                    ush_temp3 = Get_CSA(0x48, 0x84);
					                    flt_temp3 = ush_temp3 * 0.025;
					                    UpdateScriptLog("PBAT = " + flt_temp3.ToString("0.000") + " W");
					                    break;

					                    default:
						                    UpdateScriptLog("INVALID COMMAND");
						                    break;
			                    }
			                    break;

        // ########## LOG SM5418 Registers
		                    case "SYSTEM_CONTROL":
			                    // These items print only the cached flags in SM5418_CHG_CTL_REGS.
			                    // No I2C read is made, so they report the form's stored state
			                    // rather than a fresh reading from the chip.
			                    switch (words[2].TrimEnd(null))
			                    {
				                    case "OTG_BOOST_ENABLE":
					                    if(this.SM5418_CHG_CTL_REGS.OTG_Boost_Enable==true)
					                    {
						                    UpdateScriptLog("OTG BOOST = ON");
					                    }
					                    else
					                    {
						                    UpdateScriptLog("OTG BOOST = OFF");
					                    }
					                    break;

				                    case "CHARGER_ENABLE":
					                    if(this.SM5418_CHG_CTL_REGS.Charger_Enable==true)
					                    {
						                    UpdateScriptLog("CHARGER = ON");
					                    }
					                    else
					                    {
						                    UpdateScriptLog("CHARGER = OFF");
					                    }
					                    break;

				                    case "SUSPEND_ENABLE":
					                    if(this.SM5418_CHG_CTL_REGS.Suspend_Enable==true)
					                    {
						                    UpdateScriptLog("SUSPEND = ON");
					                    }
					                    else
					                    {
						                    UpdateScriptLog("SUSPEND = OFF");
					                    }
					                    break;

				                    case "COMPARATORS_ENABLE":
					                    if(this.SM5418_CHG_CTL_REGS.Comparator_Enable==true)
					                    {
						                    UpdateScriptLog("COMPARATORS = ON");
					                    }
					                    else
					                    {
						                    UpdateScriptLog("COMPARATORS = OFF");
					                    }
					                    break;

					                    default:
						                    UpdateScriptLog("INVALID COMMAND");
						                    break;
			                    }
			                    break;

		                    case "CHARGER_CONTROL":
			                    // Reports the same cached object as SYSTEM_CONTROL: two flags and
			                    // the strings stored by the *_SET commands, not values read back.
			                    switch (words[2].TrimEnd(null))
			                    {
				                    case "AUTO_STOP_ENABLE":
					                    if(this.SM5418_CHG_CTL_REGS.Auto_Stop==true)
					                    {
						                    UpdateScriptLog("AUTO_STOP = ON");
					                    }
					                    else
					                    {
						                    UpdateScriptLog("AUTO_STOP = OFF");
					                    }
					                    break;

				                    case "AICL_ENABLE":
					                    if(this.SM5418_CHG_CTL_REGS.AICL_Enable==true)
					                    {
						                    UpdateScriptLog("AICL = ON");
					                    }
					                    else
					                    {
						                    UpdateScriptLog("AICL = OFF");
					                    }
					                    break;

				                    case "VBUS_ILIMIT":
					                    UpdateScriptLog("VBUS_ILIMIT_SET = " + this.SM5418_CHG_CTL_REGS.strVBUS_Current_Limit_Set + " mA");
					                    break;

				                    case "AICL_THRESHOLD":
					                    UpdateScriptLog("AICL_THRESHOLD_SET = " + this.SM5418_CHG_CTL_REGS.strAICL_Threshold + " V");
					                    break;

				                    case "IPRECHARGE":
					                    UpdateScriptLog("IPRECHARGE_SET = " + this.SM5418_CHG_CTL_REGS.strIPrecharge_Set + " mA");
					                    break;
				
				                    case "IFAST":
					                    UpdateScriptLog("IFAST_SET = " + this.SM5418_CHG_CTL_REGS.strIFast_Set + " mA");
					                    break;
				
				                    case "BATREG":
					                    UpdateScriptLog("BATREG_SET = " + this.SM5418_CHG_CTL_REGS.strBattery_Voltage_Set + " V");
					                    break;
				
				                    case "WEAK_BAT_THRESHOLD":
					                    UpdateScriptLog("WEAK_BATTERY_THRESHOLD_SET = " + this.SM5418_CHG_CTL_REGS.strWeak_Battery_Threshold_Set + " V");
					                    break;
				
				                    case "ITOPOFF":
					                    UpdateScriptLog("ITOPOFF_SET = " + this.SM5418_CHG_CTL_REGS.strITopoff_Set + " mA");
					                    break;
				
				                    case "DISCHARGE_ILIMIT":
					                    // Logged with mA, using the same stored string that
					                    // DISLIMIT_SET logs.
					                    UpdateScriptLog("DISCHARGE_ILIMIT = " + this.SM5418_CHG_CTL_REGS.strDischarge_Current_Limit_Set + " mA");
					                    break;

				                    case "OTG_BOOST_VOUT":
					                    UpdateScriptLog("OTGB_VOUT_SET = " + this.SM5418_CHG_CTL_REGS.strOTG_Voltage_Set + " V");
					                    break;
				
				                    case "IFAST_TIMEOUT":
					                    // When the stored text is exactly OFF, no unit is
					                    // appended. Any other text gets Hours.
					                    if(this.SM5418_CHG_CTL_REGS.strIFast_Timeout_Set=="OFF")
					                    {
						                    UpdateScriptLog("IFAST_TIMEOUT = OFF");
					                    }
					                    else
					                    {
						                    UpdateScriptLog("IFAST_TIMEOUT = " + this.SM5418_CHG_CTL_REGS.strIFast_Timeout_Set + " Hours");
					                    }
					                    break;
				
				                    case "ITOPOFF_TIMEOUT":
					                    UpdateScriptLog("ITOPOFF_TIMEOUT = " + this.SM5418_CHG_CTL_REGS.strTopoff_Timeout_Set + " Min");
					                    break;

					                    default:
						                    UpdateScriptLog("INVALID COMMAND");
						                    break;
			                    }
			                    break;
                    //####################################################################
                                
                                //INT 1 

				            case "INT1":
					            // Every INT1 item makes its own read of register 0x00. A full dump
					            // reads once, while each single-bit query reads again.
					            switch (words[2].TrimEnd(null))
					            {
						            case "INT1_REGISTER":
							            // INT1_REGISTER reads once and reports all eight bits of
							            // that one byte, D7 down to D0. A read of 0x21 reports D5
							            // and D0 as TRUE and the rest as FALSE.
							            temp_REG0 = Get_Charger(I2C_Device_Address, 0x00);
							            UpdateScriptLog("INT1 REGISTER:");
						
							            // The masked value is either 0 or the mask itself, so the
							            // test is true exactly when that bit is set.
							            if ((temp_REG0 & 0x80) > 0)
							            {
							                UpdateScriptLog("D7-VBUS_OVP = TRUE");
							            }
							            else
							            {
								            UpdateScriptLog("D7-VBUS_OVP = FALSE");
							            }
							
							            if ((temp_REG0 & 0x40) > 0)
							            {
								            UpdateScriptLog("D6-VBUS_UVLO = TRUE");
							            }
							            else
							            {
								            UpdateScriptLog("D6-VBUS_UVLO = FALSE");
							            }

							            if ((temp_REG0 & 0x20) > 0)
							            {
								            UpdateScriptLog("D5-VBUS_OK = TRUE");
							            }
							            else
							            {
								            UpdateScriptLog("D5-VBUS_OK = FALSE");
							            }

							            if ((temp_REG0 & 0x10) > 0)
							            {
								            UpdateScriptLog("D4-AICL_TH = TRUE");
							            }
							            else
							            {
								            UpdateScriptLog("D4-AICL_TH = FALSE");
							            }

							            if ((temp_REG0 & 0x08) > 0)
							            {
								            UpdateScriptLog("D3-VBUS_ILIMIT = TRUE");
							            }
							            else
							            {
								            UpdateScriptLog("D3-VBUS_ILIMIT = FALSE");
							            }

							            if ((temp_REG0 & 0x04) > 0)
							            {
								            UpdateScriptLog("D2-BAT_OVP = TRUE");
							            }
							            else
							            {
								            UpdateScriptLog("D2-BAT_OVP = FALSE");
							            }

							            if ((temp_REG0 & 0x02) > 0)
							            {
								            UpdateScriptLog("D1-THERMAL_SHDN = TRUE");
							            }
							            else
							            {
								            UpdateScriptLog("D1-THERMAL_SHDN = FALSE");
							            }

							            if ((temp_REG0 & 0x01) > 0)
							            {
								            UpdateScriptLog("D0-THERMAL_REG = TRUE");
							            }
							            else
							            {
								            UpdateScriptLog("D0-THERMAL_REG = FALSE");
							            }
                
							            // A blank entry separates the dump from the next log line.
							            UpdateScriptLog("");
							            break;

						            case "VBUS_OVP_DETECT":
							            // Single-bit queries re-read register 0x00 and test one
							            // mask, from 0x80 here down to 0x01 for
							            // THERMAL_REG_DETECT.
							            temp_REG0 = Get_Charger(I2C_Device_Address, 0x00);
							            if ((temp_REG0 & 0x80) > 0)
							            {
								            UpdateScriptLog("VBUS_OVP = TRUE");
							            }
							            else
							            {
								            UpdateScriptLog("VBUS_OVP = FALSE");
							            }
                        
							            break;

						            case "VBUS_UVLO_DETECT":
							            temp_REG0 = Get_Charger(I2C_Device_Address, 0x00);
							            if ((temp_REG0 & 0x40) > 0)
							            {
								            UpdateScriptLog("VBUS_UVLO = TRUE");
							            }
							            else
							            {
								            UpdateScriptLog("VBUS_UVLO = FALSE");
							            }
							            break;

						            case "VBUS_OK_DETECT":
							            temp_REG0 = Get_Charger(I2C_Device_Address, 0x00);
							            if ((temp_REG0 & 0x20) > 0)
							            {
								            UpdateScriptLog("VBUS_OK = TRUE");
							            }
							            else
							            {
								            UpdateScriptLog("VBUS_OK = FALSE");
							            }
							            break;

						            case "AICLTH_DETECT":
							            temp_REG0 = Get_Charger(I2C_Device_Address, 0x00);
							            if ((temp_REG0 & 0x10) > 0)
							            {
								            UpdateScriptLog("AICL_THRESHOLD_DETECT = TRUE");
							            }
							            else
							            {
								            UpdateScriptLog("AICL_THRESHOLD_DETECT = FALSE");
							            }
							            break;

						            case "VBUS_ILIMIT_DETECT":
							            temp_REG0 = Get_Charger(I2C_Device_Address, 0x00);
							            if ((temp_REG0 & 0x08) > 0)
							            {
								            UpdateScriptLog("VBUS_ILIMIT = TRUE");
							            }
							            else
							            {
								            UpdateScriptLog("VBUS_ILIMIT = FALSE");
							            }
							            break;

						            case "BAT_OVP_DETECT":
							            temp_REG0 = Get_Charger(I2C_Device_Address, 0x00);
							            if ((temp_REG0 & 0x04) > 0)
							            {
								            UpdateScriptLog("BAT_OVP = TRUE");
							            }
							            else
							            {
								            UpdateScriptLog("BAT_OVP = FALSE");
							            }
							            break;

						            case "THERMAL_SHDN_DETECT":
							            temp_REG0 = Get_Charger(I2C_Device_Address, 0x00);
							            if ((temp_REG0 & 0x02) > 0)
							            {
								            UpdateScriptLog("THERMAL_SHDN = TRUE");
							            }
							            else
							            {
								            UpdateScriptLog("THERMAL_SHDN = FALSE");
							            }
							            break;

						            case "THERMAL_REG_DETECT":
							            temp_REG0 = Get_Charger(I2C_Device_Address, 0x00);
							            if ((temp_REG0 & 0x01) > 0)
							            {
								            UpdateScriptLog("THERMAL_REG = TRUE");
							            }
							            else
							            {
								            UpdateScriptLog("THERMAL_REG = FALSE");
							            }
							            break;

						            default:
							            UpdateScriptLog("INVALID COMMAND");
							            break;	
					            }
					            break;
	
				            //INT 2
				            case "INT2":
					            // INT2 items use register 0x01, with the same one-read-per-item
					            // pattern as INT1.
					            switch (words[2].TrimEnd(null))
					            {
						            case "INT2_REGISTER":
							            // One read of register 0x01, then all eight bits reported
							            // from that byte, D7 to D0.
							            temp_REG1 = Get_Charger(I2C_Device_Address, 0x01);
							            UpdateScriptLog("INT2 REGISTER:");
						
							            if ((temp_REG1 & 0x80) > 0)
							            {
							                UpdateScriptLog("D7-IFAST_TIMEOUT = TRUE");
							            }
							            else
							            {
								            UpdateScriptLog("D7-IFAST_TIMEOUT = FALSE");
							            }
							
							            if ((temp_REG1 & 0x40) > 0)
							            {
								            UpdateScriptLog("D6-NOBAT_TH = TRUE");
							            }
							            else
							            {
								            UpdateScriptLog("D6-NOBAT_TH = FALSE");
							            }

							            if ((temp_REG1 & 0x20) > 0)
							            {
								            UpdateScriptLog("D5-WEAKBAT_TH = TRUE");
							            }
							            else
							            {
								            UpdateScriptLog("D5-WEAKBAT_TH = FALSE");
							            }

							            if ((temp_REG1 & 0x10) > 0)
							            {
								            UpdateScriptLog("D4-OTG_BOOST_FAIL = TRUE");
							            }
							            else
							            {
								            UpdateScriptLog("D4-OTG_BOOST_FAIL = FALSE");
							            }

							            if ((temp_REG1 & 0x08) > 0)
							            {
								            UpdateScriptLog("D3-IPRECHARGE_TIMEOUT = TRUE");
							            }
							            else
							            {
								            UpdateScriptLog("D3-IPRECHARGE_TIMEOUT = FALSE");
							            }

							            if ((temp_REG1 & 0x04) > 0)
							            {
								            UpdateScriptLog("D2-CHARGER_RESTART = TRUE");
							            }
							            else
							            {
								            UpdateScriptLog("D2-CHARGER_RESTART = FALSE");
							            }

							            if ((temp_REG1 & 0x02) > 0)
							            {
								            UpdateScriptLog("D1-CHARGER_DONE = TRUE");
							            }
							            else
							            {
								            UpdateScriptLog("D1-CHARGER_DONE = FALSE");
							            }

							            if ((temp_REG1 & 0x01) > 0)
							            {
								            UpdateScriptLog("D0-TOPOFF_STARTED = TRUE");
							            }
							            else
							            {
								            UpdateScriptLog("D0-TOPOFF_STARTED = FALSE");
							            }
                
							            UpdateScriptLog("");
							            break;

						            case "IFAST_TIMEOUT":
							            // Re-reads register 0x01 and tests bit 7 only.
							            temp_REG1 = Get_Charger(I2C_Device_Address, 0x01);
							            if ((temp_REG1 & 0x80) > 0)
							            {
								            UpdateScriptLog("IFAST_TIMEOUT = TRUE");
							            }
							            else
							            {
								            UpdateScriptLog("IFAST_TIMEOUT = FALSE");
							            }
                        
							            break;

						            case "NOBAT_THRESHOLD_DETECT":
							            temp_REG1 = Get_Charger(I2C_Device_Address, 0x01);
							            if ((temp_REG1 & 0x40) > 0)
							            {
								            UpdateScriptLog("NOBAT_THRESHOLD_DETECT = TRUE");
							            }
							            else
							            {
								            UpdateScriptLog("NOBAT_THRESHOLD_DETECT = FALSE");
							            }
							            break;

						            case "WEAKBAT_THRESHOLD_DETECT":
							            temp_REG1 = Get_Charger(I2C_Device_Address, 0x01);
							            if ((temp_REG1 & 0x20) > 0)
							            {
								            UpdateScriptLog("WEAK_BAT_THRESHOLD = TRUE");
							            }
							            else
							            {
								            UpdateScriptLog("WEAK_BAT_THRESHOLD = FALSE");
							            }
							            break;

						            case "OTG_BOOST_FAIL_DETECT":
							            temp_REG1 = Get_Charger(I2C_Device_Address, 0x01);
							            if ((temp_REG1 & 0x10) > 0)
							            {
								            UpdateScriptLog("OTG_BOOST_FAIL = TRUE");
							            }
							            else
							            {
								            UpdateScriptLog("OTG_BOOST_FAIL = FALSE");
							            }
							            break;

						            case "IPRECHARGE_TIMEOUT":
								            temp_REG1 = Get_Charger(I2C_Device_Address, 0x01);
								            if ((temp_REG1 & 0x08) > 0)
								            {
									            UpdateScriptLog("IPRECHARGE_TIMEOUT = TRUE");
								            }
								            else
								            {
									            UpdateScriptLog("IPRECHARGE_TIMEOUT = FALSE");
								            }
							            break;

						            case "CHARGER_RESTART_DETECT":
							            temp_REG1 = Get_Charger(I2C_Device_Address, 0x01);
							            if ((temp_REG1 & 0x04) > 0)
							            {
								            UpdateScriptLog("CHARGER_RESTART = TRUE");
							            }
							            else
							            {
								            UpdateScriptLog("CHARGER_RESTART = FALSE");
							            }
							            break;

						            case "CHARGER_DONE_DETECT":
							            temp_REG1 = Get_Charger(I2C_Device_Address, 0x01);
							            if ((temp_REG1 & 0x02) > 0)
							            {
								            UpdateScriptLog("CHARGER_DONE = TRUE");
							            }
							            else
							            {
								            UpdateScriptLog("CHARGER_DONE = FALSE");
							            }
							            break;

						            case "TOPOFF_STARTED":
							            temp_REG1 = Get_Charger(I2C_Device_Address, 0x01);
							            if ((temp_REG1 & 0x01) > 0)
							            {
								            UpdateScriptLog("TOPOFF_STARTED = TRUE");
							            }
							            else
							            {
								            UpdateScriptLog("TOPOFF_STARTED = FALSE");
							            }
							            break;
						
						            default:
							            UpdateScriptLog("INVALID COMMAND");
							            break;
					            }
					            break;
				
                                //INT 3
				            case "INT3":
					            // INT3 uses register 0x02, but only bits 3 to 0 are decoded. The
					            // upper four bits of the byte are not reported.
					            switch (words[2].TrimEnd(null))
					            {
						            case "INT3_REGISTER":
							            // The dump decodes the low nibble from one read: a byte of
							            // 0x0A shows D3 and D1 as TRUE.
							            temp_REG2 = Get_Charger(I2C_Device_Address, 0x02);
							            UpdateScriptLog("INT3 REGISTER:");
						
							            if ((temp_REG2 & 0x08) > 0)
							            {
							                UpdateScriptLog("D3-VSYS_OK = TRUE");
							            }
							            else
							            {
								            UpdateScriptLog("D3-VSYS_OK = FALSE");
							            }
							
							            if ((temp_REG2 & 0x04) > 0)
							            {
								            UpdateScriptLog("D2-VSYS_LOW = TRUE");
							            }
							            else
							            {
								            UpdateScriptLog("D2-VSYS_LOW = FALSE");
							            }

							            if ((temp_REG2 & 0x02) > 0)
							            {
								            UpdateScriptLog("D1-VSYS_OVERLOADED = TRUE");
							            }
							            else
							            {
								            UpdateScriptLog("D1-VSYS_OVERLOADED = FALSE");
							            }

							            if ((temp_REG2 & 0x01) > 0)
							            {
								            UpdateScriptLog("D0-DISCHARGE_ILIMIT = TRUE");
							            }
							            else
							            {
								            UpdateScriptLog("D0-DISCHARGE_ILIMIT = FALSE");
							            }
                
							            UpdateScriptLog("");
							            break;

						            case "VSYS_OK_DETECT":
							            temp_REG2 = Get_Charger(I2C_Device_Address, 0x02);
							            if ((temp_REG2 & 0x08) > 0)
							            {
								            UpdateScriptLog("VSYS_OK = TRUE");
							            }
							            else
							            {
								            UpdateScriptLog("VSYS_OK = FALSE");
							            }
                        
							            break;

						            case "VSYS_LOW_DETECT":
							            temp_REG2 = Get_Charger(I2C_Device_Address, 0x02);
							            if ((temp_REG2 & 0x04) > 0)
							            {
								            UpdateScriptLog("VSYS_LOW = TRUE");
							            }
							            else
							            {
								            UpdateScriptLog("VSYS_LOW = FALSE");
							            }
							            break;

						            case "VSYS_OVERLOAD_DETECT":
							            temp_REG2 = Get_Charger(I2C_Device_Address, 0x02);
							            if ((temp_REG2 & 0x02) > 0)
							            {
								            UpdateScriptLog("VSYS_OVERLOADED = TRUE");
							            }
							            else
							            {
								            UpdateScriptLog("VSYS_OVERLOADED = FALSE");
							            }
							            break;

						            case "DISCHARGE_ILIMIT_DETECT":
							            temp_REG2 = Get_Charger(I2C_Device_Address, 0x02);
							            if ((temp_REG2 & 0x01) > 0)
							            {
								            UpdateScriptLog("DISCHARGE_ILIMIT = TRUE");
							            }
							            else
							            {
								            UpdateScriptLog("DISCHARGE_ILIMIT = FALSE");
							            }
							            break;
						
						            default:
							            UpdateScriptLog("INVALID COMMAND");
							            break;
					            }
					            break;

                    }//end LOG switch
                        break;
// ####################### LOG COMMANDS - END #########################`


// ####################### BC3770 TEST COMMANDS - START ###############

                   // DEVICE PRESENT TEST
                    case "DEVICE_PRESENT":
                             // The second field is a hex address with no prefix, as in
                             // DEVICE_PRESENT:6A. A return of 1 from I2C1_Quick_Write counts as
                             // present, and any other value as absent.
                             if(I2C1_Quick_Write(byte.Parse(words[1].TrimEnd(null), NumberStyles.HexNumber))==1)
                            {
                               UpdateScriptLog("Device is PRESENT");
                            }
                            else
                            {
                               UpdateScriptLog("No Device PRESENT!");
                            }
                               break;
					
					// I2C PING
                    case "I2C1_PING": //########################################
                             // The address needs a two-character prefix: Substring(2, 2) skips two
                             // characters and takes the next two, so I2C1_PING:0x6A probes 0x6A. A
                             // field shorter than four characters throws
                             // ArgumentOutOfRangeException and ends the run, and characters after
                             // the fourth are ignored.
                             temp_REG0 = byte.Parse((words[1].TrimEnd(null)).Substring(2, 2), NumberStyles.HexNumber);
                             
                             if(I2C1_Quick_Write(temp_REG0)==1)
                            {
                               UpdateScriptLog("Device with address [0x" + temp_REG0.ToString("X2") +"] is PRESENT");
                            }
                            else
                            {
                               UpdateScriptLog("Device with address [0x" + temp_REG0.ToString("X2") +"] not PRESENT!");
                            }
                               break;

                    case "I2C2_PING":
                             // Same address handling as I2C1_PING, probed through I2C2_Quick_Write
                             // instead.
                             temp_REG0 = byte.Parse((words[1].TrimEnd(null)).Substring(2, 2), NumberStyles.HexNumber);
                             
                             if(I2C2_Quick_Write(temp_REG0)==1)
                            {
                               UpdateScriptLog("Device with address [0x" + temp_REG0.ToString("X2") +"] is PRESENT");
                            }
                            else
                            {
                               UpdateScriptLog("Device with address [0x" + temp_REG0.ToString("X2") +"] not PRESENT!");
                            }
                               break;



					// TESTS
                    case "TEST":
                        // TEST lines take the form TEST:rail:quantity:operator:limit, as in
                        // TEST:VBUS:VSNS:>=:4.75. None of the six operators contain ':' or '/', so
                        // they survive the split as a single field. An unknown rail matches
                        // nothing and logs nothing.
                        switch (words[1].TrimEnd(null))
                        {
                            // VBUS TESTS
				            case "VBUS":
					            switch (words[2].TrimEnd(null))
					            {
						            // VSNS TEST
						            case "VSNS":
							            // Same voltage reading as CSA_VBUS:GET_VOUT, so 3800
							            // counts give 4.75 V.
							            ush_temp1 = Get_CSA(0x44, 0x80);
							            flt_temp1 = ush_temp1 * .00125;

							            TEST_RESULT_DOUBLE = flt_temp1;
							            // The limit is parsed with the invariant culture, so the
							            // decimal mark is always a period, and rounded to three
							            // places: 4.75012 becomes 4.75. The measurement itself is
							            // not rounded. The parse comes before the operator check,
							            // so a missing or non-numeric limit throws even when the
							            // operator is unknown.
							            TEST_LIMIT_DOUBLE = System.Math.Round(Double.Parse(words[4].TrimEnd(null), CultureInfo.InvariantCulture),3);

							            // Each operator compares the measurement on the left with
							            // the limit on the right. With 4.8 V measured and >=:4.75,
							            // the test passes. The log repeats the limit text as
							            // typed, not the rounded value.
							            switch (words[3].TrimEnd(null))
							            {
								            // != and = compare the two doubles exactly, with no
								            // tolerance, so = passes only when the reading equals
								            // the rounded limit in every bit.
								            case "!=":
									            if(TEST_RESULT_DOUBLE!=TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST VBUS != " + words[4].TrimEnd(null) + " Volts -> [PASS]");
										            // LAST_TEST_RESULT holds only the latest verdict.
										            // Every comparison branch overwrites it, pass or
										            // fail.
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST VBUS != " + words[4].TrimEnd(null) + " Volts -> [FAIL]");
										            LAST_TEST_RESULT = false;        
									            }
									            break;

								            case "=":
									            if(TEST_RESULT_DOUBLE==TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST VBUS = " + words[4].TrimEnd(null) + " Volts -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST VBUS = " + words[4].TrimEnd(null) + " Volts -> [FAIL]");
										            LAST_TEST_RESULT = false;                
									            }
									            break;

								            // > and < are strict, so a reading equal to the limit
								            // fails both.
								            case ">":
									            if(TEST_RESULT_DOUBLE>TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST VBUS > " + words[4].TrimEnd(null) + " Volts -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST VBUS > " + words[4].TrimEnd(null) + " Volts -> [FAIL]");
										            LAST_TEST_RESULT = false;                
									            }
									            break;

								            case "<":
									            if(TEST_RESULT_DOUBLE<TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST VBUS < " + words[4].TrimEnd(null) + " Volts -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST VBUS < " + words[4].TrimEnd(null) + " Volts -> [FAIL]");
										            LAST_TEST_RESULT = false;                
									            }
									            break;

								            // >= and <= include the limit itself, so a reading
								            // equal to the limit passes.
								            case ">=":
									            if(TEST_RESULT_DOUBLE>=TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST VBUS >= " + words[4].TrimEnd(null) + " Volts -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST VBUS >= " + words[4].TrimEnd(null) + " Volts -> [FAIL]");
										            LAST_TEST_RESULT = false;                
									            }
									            break;

								            case "<=":
									            if(TEST_RESULT_DOUBLE<=TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST VBUS <= " + words[4].TrimEnd(null) + " Volts -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST VBUS <= " + words[4].TrimEnd(null) + " Volts -> [FAIL]");
										            LAST_TEST_RESULT = false;                
									            }
									            break;
						
									    // An unrecognised operator logs nothing and leaves
									    // LAST_TEST_RESULT at the previous test's verdict.
									    default: //TEST RESULT CASE NOT FOUND
                                            break;
							            }
                                        
                                        
                                        // The shared test fields are zeroed after each handled
                                        // quantity, so they hold values only while one TEST line
                                        // runs. DataDestination is also set to 0 here, whatever it
                                        // was before.
                                        TEST_RESULT_DOUBLE = 0;
                                        TEST_LIMIT_DOUBLE = 0;
                                        DataDestination = 0; //Output to none
                                        break;

						            // ISNS TEST
						            case "ISNS":
							            // The limit is in mA, as the log line says, so the
							            // dblCSA2Iout result in amps is taken to mA first.
							            ush_temp2= Get_CSA(0x46, 0x80);
							            flt_temp2 = dblCSA2Iout(ush_temp2);

							            // With dblCSA2Iout returning 0.25 A, the value compared is
							            // 250, so TEST:VBUS:ISNS:<=:300 passes.
							            TEST_RESULT_DOUBLE = flt_temp2 * 1000;
							            TEST_LIMIT_DOUBLE = System.Math.Round(Double.Parse(words[4].TrimEnd(null), CultureInfo.InvariantCulture), 3); 

							            switch (words[3].TrimEnd(null))
							            {
								            case "!=":
									            if(TEST_RESULT_DOUBLE!=TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST IBUS != " + words[4].TrimEnd(null) + " mA -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST IBUS != " + words[4].TrimEnd(null) + " mA -> [FAIL]");
										            LAST_TEST_RESULT = false;        
									            }
									            break;

								            case "=":
									            if(TEST_RESULT_DOUBLE==TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST IBUS = " + words[4].TrimEnd(null) + " mA -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST IBUS = " + words[4].TrimEnd(null) + " mA -> [FAIL]");
										            LAST_TEST_RESULT = false;                
									            }
									            break;

								            case ">":
									            if(TEST_RESULT_DOUBLE>TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST IBUS > " + words[4].TrimEnd(null) + " mA -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST IBUS > " + words[4].TrimEnd(null) + " mA -> [FAIL]");
										            LAST_TEST_RESULT = false;                
									            }
									            break;

								            case "<":
									            if(TEST_RESULT_DOUBLE<TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST IBUS < " + words[4].TrimEnd(null) + " mA -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST IBUS < " + words[4].TrimEnd(null) + " mA -> [FAIL]");
										            LAST_TEST_RESULT = false;                
									            }
									            break;

								            case ">=":
									            if(TEST_RESULT_DOUBLE>=TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST IBUS >= " + words[4].TrimEnd(null) + " mA -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST IBUS >= " + words[4].TrimEnd(null) + " mA -> [FAIL]");
										            LAST_TEST_RESULT = false;                
									            }
									            break;

								            case "<=":
									            if(TEST_RESULT_DOUBLE<=TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST IBUS <= " + words[4].TrimEnd(null) + " mA -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST IBUS <= " + words[4].TrimEnd(null) + " mA -> [FAIL]");
										            LAST_TEST_RESULT = false;                
									            }
									            break;
                                        
						                    default: //TEST RESULT CASE NOT FOUND
                                            break;        
                                        }
                                        
                                        TEST_RESULT_DOUBLE = 0;
                                        TEST_LIMIT_DOUBLE = 0;
                                        DataDestination = 0; //Output to none
                                        break;

						            // PSNS TEST
						            case "PSNS":
							            ush_temp3 = Get_CSA(0x48, 0x80);
							            flt_temp3 = ush_temp3 * 0.025;

							            // Compared in watts at 0.025 W per count: 180 counts give
							            // 4.5 W, which fails >:5.
							            TEST_RESULT_DOUBLE = flt_temp3;
							            TEST_LIMIT_DOUBLE = System.Math.Round(Double.Parse(words[4].TrimEnd(null), CultureInfo.InvariantCulture), 3); 

							            switch (words[3].TrimEnd(null))
							            {
								            case "!=":
									            if(TEST_RESULT_DOUBLE!=TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST PBUS != " + words[4].TrimEnd(null) + " Watts -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST PBUS != " + words[4].TrimEnd(null) + " Watts -> [FAIL]");
										            LAST_TEST_RESULT = false;        
									            }
									            break;

								            case "=":
									            if(TEST_RESULT_DOUBLE==TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST PBUS = " + words[4].TrimEnd(null) + " Watts -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST PBUS = " + words[4].TrimEnd(null) + " Watts -> [FAIL]");
										            LAST_TEST_RESULT = false;                
									            }
									            break;

								            case ">":
									            if(TEST_RESULT_DOUBLE>TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST PBUS > " + words[4].TrimEnd(null) + " Watts -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST PBUS > " + words[4].TrimEnd(null) + " Watts -> [FAIL]");
										            LAST_TEST_RESULT = false;                
									            }
									            break;

								            case "<":
									            if(TEST_RESULT_DOUBLE<TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST PBUS < " + words[4].TrimEnd(null) + " Watts -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST PBUS < " + words[4].TrimEnd(null) + " Watts -> [FAIL]");
										            LAST_TEST_RESULT = false;                
									            }
									            break;

								            case ">=":
									            if(TEST_RESULT_DOUBLE>=TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST PBUS >= " + words[4].TrimEnd(null) + " Watts -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST PBUS >= " + words[4].TrimEnd(null) + " Watts -> [FAIL]");
										            LAST_TEST_RESULT = false;                
									            }
									            break;

								            case "<=":
									            if(TEST_RESULT_DOUBLE<=TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST PBUS <= " + words[4].TrimEnd(null) + " Watts -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST PBUS <= " + words[4].TrimEnd(null) + " Watts -> [FAIL]");
										            LAST_TEST_RESULT = false;                
									            }
									            break;
						
						                    default: //TEST RESULT CASE NOT FOUND
                                            break;
                                        }
                                        
                                        TEST_RESULT_DOUBLE = 0;
                                        TEST_LIMIT_DOUBLE = 0;
                                        DataDestination = 0; //Output to none
                                        break;
						
					            } //end VBUS TEST switch
                                // The VBUS group has no default, so an unknown quantity, including
                                // EFF, leaves without a log line and leaves the shared test fields
                                // and DataDestination as they were.
                                break;
                                //#############################################################################################
                                // VSYS TESTS
				            case "VSYS":
					            // Same three quantities as VBUS with 0x82 as the second Get_CSA
					            // argument, plus EFF, which exists only in this group.
					            switch (words[2].TrimEnd(null))
					            {
						            // VSNS TEST
						            case "VSNS":
							            ush_temp1 = Get_CSA(0x44, 0x82);
							            flt_temp1 = ush_temp1 * .00125;

							            // The voltage is compared unrounded against the rounded
							            // limit, as in the VBUS test.
							            TEST_RESULT_DOUBLE = flt_temp1;
							            TEST_LIMIT_DOUBLE =  System.Math.Round(Double.Parse(words[4].TrimEnd(null), CultureInfo.InvariantCulture), 3);

							            switch (words[3].TrimEnd(null))
							            {
								            case "!=":
									            if(TEST_RESULT_DOUBLE!=TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST VSYS != " + words[4].TrimEnd(null) + " Volts -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST VSYS != " + words[4].TrimEnd(null) + " Volts -> [FAIL]");
										            LAST_TEST_RESULT = false;        
									            }
									            break;

								            case "=":
									            if(TEST_RESULT_DOUBLE==TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST VSYS = " + words[4].TrimEnd(null) + " Volts -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST VSYS = " + words[4].TrimEnd(null) + " Volts -> [FAIL]");
										            LAST_TEST_RESULT = false;                
									            }
									            break;

								            case ">":
									            if(TEST_RESULT_DOUBLE>TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST VSYS > " + words[4].TrimEnd(null) + " Volts -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST VSYS > " + words[4].TrimEnd(null) + " Volts -> [FAIL]");
										            LAST_TEST_RESULT = false;                
									            }
									            break;

								            case "<":
									            if(TEST_RESULT_DOUBLE<TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST VSYS < " + words[4].TrimEnd(null) + " Volts -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST VSYS < " + words[4].TrimEnd(null) + " Volts -> [FAIL]");
										            LAST_TEST_RESULT = false;                
									            }
									            break;

								            case ">=":
									            if(TEST_RESULT_DOUBLE>=TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST VSYS >= " + words[4].TrimEnd(null) + " Volts -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST VSYS >= " + words[4].TrimEnd(null) + " Volts -> [FAIL]");
										            LAST_TEST_RESULT = false;                
									            }
									            break;

								            case "<=":
									            if(TEST_RESULT_DOUBLE<=TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST VSYS <= " + words[4].TrimEnd(null) + " Volts -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST VSYS <= " + words[4].TrimEnd(null) + " Volts -> [FAIL]");
										            LAST_TEST_RESULT = false;                
									            }
									            break;
						
						                    default: //TEST RESULT CASE NOT FOUND
                                            break;
                                        }
                                        
                                        TEST_RESULT_DOUBLE = 0;
                                        TEST_LIMIT_DOUBLE = 0;
                                        DataDestination = 0; //Output to none
                                        break;

						            // ISNS TEST
						            case "ISNS":
							            ush_temp2= Get_CSA(0x46, 0x82);
							            flt_temp2 = dblCSA2Iout(ush_temp2);

							            // Converted from amps to milliamps, so 0.5 A is compared
							            // as 500 and the limit field is in mA.
							            TEST_RESULT_DOUBLE = flt_temp2 * 1000;
							            TEST_LIMIT_DOUBLE = System.Math.Round(Double.Parse(words[4].TrimEnd(null), CultureInfo.InvariantCulture), 3); 

							            switch (words[3].TrimEnd(null))
							            {
								            case "!=":
									            if(TEST_RESULT_DOUBLE!=TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST ISYS != " + words[4].TrimEnd(null) + " mA -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST ISYS != " + words[4].TrimEnd(null) + " mA -> [FAIL]");
										            LAST_TEST_RESULT = false;        
									            }
									            break;

								            case "=":
									            if(TEST_RESULT_DOUBLE==TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST ISYS = " + words[4].TrimEnd(null) + " mA -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST ISYS = " + words[4].TrimEnd(null) + " mA -> [FAIL]");
										            LAST_TEST_RESULT = false;                
									            }
									            break;

								            case ">":
									            if(TEST_RESULT_DOUBLE>TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST ISYS > " + words[4].TrimEnd(null) + " mA -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST ISYS > " + words[4].TrimEnd(null) + " mA -> [FAIL]");
										            LAST_TEST_RESULT = false;                
									            }
									            break;

								            case "<":
									            if(TEST_RESULT_DOUBLE<TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST ISYS < " + words[4].TrimEnd(null) + " mA -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST ISYS < " + words[4].TrimEnd(null) + " mA -> [FAIL]");
										            LAST_TEST_RESULT = false;                
									            }
									            break;

								            case ">=":
									            if(TEST_RESULT_DOUBLE>=TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST ISYS >= " + words[4].TrimEnd(null) + " mA -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST ISYS >= " + words[4].TrimEnd(null) + " mA -> [FAIL]");
										            LAST_TEST_RESULT = false;                
									            }
									            break;

								            case "<=":
									            if(TEST_RESULT_DOUBLE<=TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST ISYS <= " + words[4].TrimEnd(null) + " mA -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST ISYS <= " + words[4].TrimEnd(null) + " mA -> [FAIL]");
										            LAST_TEST_RESULT = false;                
									            }
									            break;
                                      
						                    default: //TEST RESULT CASE NOT FOUND
                                            break;      
                                        }
                                       
                                        TEST_RESULT_DOUBLE = 0;
                                        TEST_LIMIT_DOUBLE = 0;
                                        DataDestination = 0; //Output to none
                                        break;

						            // PSNS TEST
						            case "PSNS":
							            ush_temp3 = Get_CSA(0x48, 0x82);
							            flt_temp3 = ush_temp3 * 0.025;

							            // Compared in watts at 0.025 W per count, as for VBUS.
							            TEST_RESULT_DOUBLE = flt_temp3;
							            TEST_LIMIT_DOUBLE = System.Math.Round(Double.Parse(words[4].TrimEnd(null), CultureInfo.InvariantCulture), 3); 

							            switch (words[3].TrimEnd(null))
							            {
								            case "!=":
									            if(TEST_RESULT_DOUBLE!=TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST PSYS != " + words[4].TrimEnd(null) + " Watts -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST PSYS != " + words[4].TrimEnd(null) + " Watts -> [FAIL]");
										            LAST_TEST_RESULT = false;        
									            }
									            break;

								            case "=":
									            if(TEST_RESULT_DOUBLE==TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST PSYS = " + words[4].TrimEnd(null) + " Watts -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST PSYS = " + words[4].TrimEnd(null) + " Watts -> [FAIL]");
										            LAST_TEST_RESULT = false;                
									            }
									            break;

								            case ">":
									            if(TEST_RESULT_DOUBLE>TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST PSYS > " + words[4].TrimEnd(null) + " Watts -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST PSYS > " + words[4].TrimEnd(null) + " Watts -> [FAIL]");
										            LAST_TEST_RESULT = false;                
									            }
									            break;

								            case "<":
									            if(TEST_RESULT_DOUBLE<TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST PSYS < " + words[4].TrimEnd(null) + " Watts -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST PSYS < " + words[4].TrimEnd(null) + " Watts -> [FAIL]");
										            LAST_TEST_RESULT = false;                
									            }
									            break;

								            case ">=":
									            if(TEST_RESULT_DOUBLE>=TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST PSYS >= " + words[4].TrimEnd(null) + " Watts -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST PSYS >= " + words[4].TrimEnd(null) + " Watts -> [FAIL]");
										            LAST_TEST_RESULT = false;                
									            }
									            break;

								            case "<=":
									            if(TEST_RESULT_DOUBLE<=TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST PSYS <= " + words[4].TrimEnd(null) + " Watts -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST PSYS <= " + words[4].TrimEnd(null) + " Watts -> [FAIL]");
										            LAST_TEST_RESULT = false;                
									            }
									            break;
						                     
						                    default: //TEST RESULT CASE NOT FOUND
                                            break;    
                                        }
                                        
                                        TEST_RESULT_DOUBLE = 0;
                                        TEST_LIMIT_DOUBLE = 0;
                                        DataDestination = 0; //Output to none
                                        break;

						            // EFF TEST
						            case "EFF":
							            // VBUS power is read first and VSYS power second, in two
							            // separate Get_CSA calls, using the same formula as
							            // LOG:VSYS:EFF. 10 W in and 9 W out give 90, so
							            // TEST:VSYS:EFF:>=:85 passes.
							            ush_temp4 = Get_CSA(0x48, 0x80);
							            flt_temp4 = ush_temp4 * 0.025;
                    
							            ush_temp5 = Get_CSA(0x48, 0x82);
							            flt_temp5 = ush_temp5 * 0.025;

							            if(flt_temp4 > 0)
							            {
								            TEST_RESULT_DOUBLE = (flt_temp5 / flt_temp4 )* 100;
							            }
							            else
							            {
								            // With zero VBUS power the result is fixed at 100, so
								            // a >= test with a limit of 100 or less passes
								            // whenever the input power reads zero.
								            TEST_RESULT_DOUBLE = 100;
							            }

							            TEST_LIMIT_DOUBLE = System.Math.Round(Double.Parse(words[4].TrimEnd(null), CultureInfo.InvariantCulture), 3); 

							            switch (words[3].TrimEnd(null))
							            {
								            case "!=":
									            if(TEST_RESULT_DOUBLE!=TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST VSYS EFF != " + words[4].TrimEnd(null) + " % -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST VSYS EFF != " + words[4].TrimEnd(null) + " % -> [FAIL]");
										            LAST_TEST_RESULT = false;        
									            }
									            break;

								            case "=":
									            if(TEST_RESULT_DOUBLE==TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST VSYS EFF = " + words[4].TrimEnd(null) + " % -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST VSYS EFF = " + words[4].TrimEnd(null) + " % -> [FAIL]");
										            LAST_TEST_RESULT = false;                
									            }
									            break;

								            case ">":
									            if(TEST_RESULT_DOUBLE>TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST VSYS EFF > " + words[4].TrimEnd(null) + " % -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST VSYS EFF > " + words[4].TrimEnd(null) + " % -> [FAIL]");
										            LAST_TEST_RESULT = false;                
									            }
									            break;

								            case "<":
									            if(TEST_RESULT_DOUBLE<TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST VSYS EFF < " + words[4].TrimEnd(null) + " % -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST VSYS EFF < " + words[4].TrimEnd(null) + " % -> [FAIL]");
										            LAST_TEST_RESULT = false;                
									            }
									            break;

								            case ">=":
									            if(TEST_RESULT_DOUBLE>=TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST VSYS EFF >= " + words[4].TrimEnd(null) + " % -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST VSYS EFF >= " + words[4].TrimEnd(null) + " % -> [FAIL]");
										            LAST_TEST_RESULT = false;                
									            }
									            break;

								            case "<=":
									            if(TEST_RESULT_DOUBLE<=TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST VSYS EFF <= " + words[4].TrimEnd(null) + " % -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST VSYS EFF <= " + words[4].TrimEnd(null) + " % -> [FAIL]");
										            LAST_TEST_RESULT = false;                
									            }
									            break;
                                      
						                    default: //TEST RESULT CASE NOT FOUND
                                            break;     
                                        }
                                        
                                        TEST_RESULT_DOUBLE = 0;
                                        TEST_LIMIT_DOUBLE = 0;
                                        DataDestination = 0; //Output to none
                                        break;
						
                                    // Unlike the VBUS and VBAT groups, VSYS has an explicit
                                    // default, which also logs nothing.
                                    default: // VSYS TEST CASE NOT FOUND
                                        break;
					            } //end VSYS TEST switch
                                break;
                                // ########################################################################################	
                                // VBAT TESTS
				            case "VBAT":
					            // Same three quantities as VBUS with 0x84 as the second Get_CSA
					            // argument. There is no EFF item here.
					            switch (words[2].TrimEnd(null))
					            {
						            // VSNS TEST
						            case "VSNS":
							            ush_temp1 = Get_CSA(0x44, 0x84);
							            flt_temp1 = ush_temp1 * .00125;

							            TEST_RESULT_DOUBLE = flt_temp1;
							            TEST_LIMIT_DOUBLE = System.Math.Round(Double.Parse(words[4].TrimEnd(null), CultureInfo.InvariantCulture), 3);

							            switch (words[3].TrimEnd(null))
							            {
								            case "!=":
									            if(TEST_RESULT_DOUBLE!=TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST VBAT != " + words[4].TrimEnd(null) + " Volts -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST VBAT != " + words[4].TrimEnd(null) + " Volts -> [FAIL]");
										            LAST_TEST_RESULT = false;        
									            }
									            break;

								            case "=":
									            if(TEST_RESULT_DOUBLE==TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST VBAT = " + words[4].TrimEnd(null) + " Volts -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST VBAT = " + words[4].TrimEnd(null) + " Volts -> [FAIL]");
										            LAST_TEST_RESULT = false;                
									            }
									            break;

								            case ">":
									            if(TEST_RESULT_DOUBLE>TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST VBAT > " + words[4].TrimEnd(null) + " Volts -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST VBAT > " + words[4].TrimEnd(null) + " Volts -> [FAIL]");
										            LAST_TEST_RESULT = false;                
									            }
									            break;

								            case "<":
									            if(TEST_RESULT_DOUBLE<TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST VBAT < " + words[4].TrimEnd(null) + " Volts -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST VBAT < " + words[4].TrimEnd(null) + " Volts -> [FAIL]");
										            LAST_TEST_RESULT = false;                
									            }
									            break;

								            case ">=":
									            if(TEST_RESULT_DOUBLE>=TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST VBAT >= " + words[4].TrimEnd(null) + " Volts -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST VBAT >= " + words[4].TrimEnd(null) + " Volts -> [FAIL]");
										            LAST_TEST_RESULT = false;                
									            }
									            break;

								            case "<=":
									            if(TEST_RESULT_DOUBLE<=TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST VBAT <= " + words[4].TrimEnd(null) + " Volts -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST VBAT <= " + words[4].TrimEnd(null) + " Volts -> [FAIL]");
										            LAST_TEST_RESULT = false;                
									            }
									            break;
						                    
						                    default: //TEST RESULT CASE NOT FOUND
                                            break;     
                                        }
                                        
                                        TEST_RESULT_DOUBLE = 0;
                                        TEST_LIMIT_DOUBLE = 0;
                                        DataDestination = 0; //Output to none
                                        break;

						            // ISNS TEST
						            case "ISNS":
							            ush_temp2= Get_CSA(0x46, 0x84);
							            flt_temp2 = dblCSA2Iout(ush_temp2);

							            // Milliamps again, so a limit of 500 matches a 0.5 A
							            // reading.
							            TEST_RESULT_DOUBLE = flt_temp2 * 1000;
							            TEST_LIMIT_DOUBLE = System.Math.Round(Double.Parse(words[4].TrimEnd(null), CultureInfo.InvariantCulture), 3); 

							            switch (words[3].TrimEnd(null))
							            {
								            case "!=":
									            if(TEST_RESULT_DOUBLE!=TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST IBAT != " + words[4].TrimEnd(null) + " mA -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST IBAT != " + words[4].TrimEnd(null) + " mA -> [FAIL]");
										            LAST_TEST_RESULT = false;        
									            }
									            break;

								            case "=":
									            if(TEST_RESULT_DOUBLE==TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST IBAT = " + words[4].TrimEnd(null) + " mA -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST IBAT = " + words[4].TrimEnd(null) + " mA -> [FAIL]");
										            LAST_TEST_RESULT = false;                
									            }
									            break;

								            case ">":
									            if(TEST_RESULT_DOUBLE>TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST IBAT > " + words[4].TrimEnd(null) + " mA -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST IBAT > " + words[4].TrimEnd(null) + " mA -> [FAIL]");
										            LAST_TEST_RESULT = false;                
									            }
									            break;

								            case "<":
									            if(TEST_RESULT_DOUBLE<TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST IBAT < " + words[4].TrimEnd(null) + " mA -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST IBAT < " + words[4].TrimEnd(null) + " mA -> [FAIL]");
										            LAST_TEST_RESULT = false;                
									            }
									            break;

								            case ">=":
									            if(TEST_RESULT_DOUBLE>=TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST IBAT >= " + words[4].TrimEnd(null) + " mA -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST IBAT >= " + words[4].TrimEnd(null) + " mA -> [FAIL]");
										            LAST_TEST_RESULT = false;                
									            }
									            break;

								            case "<=":
									            if(TEST_RESULT_DOUBLE<=TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST IBAT <= " + words[4].TrimEnd(null) + " mA -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST IBAT <= " + words[4].TrimEnd(null) + " mA -> [FAIL]");
										            LAST_TEST_RESULT = false;                
									            }
									            break;

                                       
						                    default: //TEST RESULT CASE NOT FOUND
                                            break;    
                                        }
                                       
                                        TEST_RESULT_DOUBLE = 0;
                                        TEST_LIMIT_DOUBLE = 0;
                                        DataDestination = 0; //Output to none
                                        break;

						            // PSNS TEST
						            case "PSNS":
							            ush_temp3 = Get_CSA(0x48, 0x84);
							            flt_temp3 = ush_temp3 * 0.025;

							            // Compared in watts at 0.025 W per count.
							            TEST_RESULT_DOUBLE = flt_temp3;
							            TEST_LIMIT_DOUBLE = System.Math.Round(Double.Parse(words[4].TrimEnd(null), CultureInfo.InvariantCulture), 3); 

							            switch (words[3].TrimEnd(null))
							            {
								            case "!=":
									            if(TEST_RESULT_DOUBLE!=TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST PBAT != " + words[4].TrimEnd(null) + " Watts -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST PBAT != " + words[4].TrimEnd(null) + " Watts -> [FAIL]");
										            LAST_TEST_RESULT = false;        
									            }
									            break;

								            case "=":
									            if(TEST_RESULT_DOUBLE==TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST PBAT = " + words[4].TrimEnd(null) + " Watts -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST PBAT = " + words[4].TrimEnd(null) + " Watts -> [FAIL]");
										            LAST_TEST_RESULT = false;                
									            }
									            break;

								            case ">":
									            if(TEST_RESULT_DOUBLE>TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST PBAT > " + words[4].TrimEnd(null) + " Watts -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST PBAT > " + words[4].TrimEnd(null) + " Watts -> [FAIL]");
										            LAST_TEST_RESULT = false;                
									            }
									            break;

								            case "<":
									            if(TEST_RESULT_DOUBLE<TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST PBAT < " + words[4].TrimEnd(null) + " Watts -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST PBAT < " + words[4].TrimEnd(null) + " Watts -> [FAIL]");
										            LAST_TEST_RESULT = false;                
									            }
									            break;

								            case ">=":
									            if(TEST_RESULT_DOUBLE>=TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST PBAT >= " + words[4].TrimEnd(null) + " Watts -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST PBAT >= " + words[4].TrimEnd(null) + " Watts -> [FAIL]");
										            LAST_TEST_RESULT = false;                
									            }
									            break;

								            case "<=":
									            if(TEST_RESULT_DOUBLE<=TEST_LIMIT_DOUBLE)
									            {
										            UpdateScriptLog("TEST PBAT <= " + words[4].TrimEnd(null) + " Watts -> [PASS]");
										            LAST_TEST_RESULT = true;
									            }
									            else
									            {
										            UpdateScriptLog("TEST PBAT <= " + words[4].TrimEnd(null) + " Watts -> [FAIL]");
										            LAST_TEST_RESULT = false;                
									            }
									            break;
						             
						                    default: //TEST RESULT CASE NOT FOUND
                                            break;   
                                        }
                                        
                                        TEST_RESULT_DOUBLE = 0;
                                        TEST_LIMIT_DOUBLE = 0;
                                        DataDestination = 0; //Output to none
                                        break;
                                } //end VBAT TEST switch
                                    break;


                        } //end TEST STATUS switch
                            // Leaving the rail switch leaves the shared test fields as the handled
                            // quantity set them, zeroed, or untouched if nothing matched.
                            break;            
// ####################### BC3770 TEST COMMANDS - END #################`	 

                    case "TIMESTAMP":
                            // DateTime.Now is already local time, so ToLocalTime leaves it
                            // unchanged. The entry uses the current culture's long time pattern.
                            UpdateScriptLog("[Time: " + DateTime.Now.ToLocalTime().ToLongTimeString() + "]");
                            break;

					            // Unknown commands, blank lines and lines whose first field is
					            // empty, such as // comment lines, are skipped without a log
					            // entry.
					            default: // COMMAND NOT FOUND
                            break;
		                    } //END COMMAND SWITCH

                        // delay for UI and script evaluation update rate
                        System.Windows.Forms.Application.DoEvents();
                        // After every line, including skipped ones, DoEvents lets the log and
                        // other controls update, and then the thread sleeps STEP_DELAY
                        // milliseconds. A run of n lines therefore takes at least n times
                        // STEP_DELAY, plus any DELAY time.
                        Thread.Sleep(STEP_DELAY);
                    }//end script
                }
                catch (Exception ex)
                {
                    // Only the exception message is shown, not the line that failed, so the last
                    // log entry is the nearest marker of where the run stopped. The message box
                    // blocks until it is dismissed, so the completion lines and the reset of
                    // Running_Script wait for it.
                    System.Windows.Forms.MessageBox.Show("Error: " + ex.Message);	
                }

                    // Written after both a normal finish and an error, so this line alone does not
                    // mean that every script line ran.
                    UpdateScriptLog("Script Run Complete");
                    UpdateScriptLog("");
                    // Cleared last, after the completion lines, so anything checking
                    // Running_Script sees the run as active until the log is finished.
                    Running_Script = false;
                }
            // ################################ STOP SCRIPT EVALUATION ###############################
            // ########################################################################################		
            }
}
