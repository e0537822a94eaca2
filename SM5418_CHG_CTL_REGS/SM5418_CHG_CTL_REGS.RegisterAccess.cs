/*
 * Mirrors the SM5418 charger's register set, held in SM5418_REGS, as properties of this user
 * control. Each setter first stores the value in SM5418_REGS and then redraws the matching check
 * box, LED or combo box, so the panel keeps showing what is stored. Multi-bit fields come as byte,
 * double and string properties that forward to members of SM5418_REGS with the same names, and
 * every combo box gets its text from a string form. Register_Write and Register_Read route a
 * register address to the property for the whole register. Click handlers on INT1 check boxes
 * change bits in SM5418_REGS and raise public events for the host.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SM5418_CHG_CTL_REGS
{
    public partial class SM5418_CHG_CTL_REGS : UserControl
    {
        /// <summary>
        /// INT3 bit 1 status. Only a true value ticks chbxINT3statusD1, and a false value leaves
        /// the box as it was, so a detection shown once stays ticked after a later write of false.
        /// </summary>
        public bool  VSYS_Overload_Detect
        {
            //VSYS_Overload_Detect(INT3 reg), bit1, RO
            get { return SM5418_REGS.VSYS_Overload_Detect; }
            set { 
                SM5418_REGS.VSYS_Overload_Detect=value;
                // Compares against true explicitly, so only a set flag changes the check box; the
                // false path has no else branch.
                if (value == true)
                {
                    chbxINT3statusD1.Checked = true;
                }
            }
        }
        /// <summary>
        /// INT3 bit 0 status, handled the same way as VSYS_Overload_Detect: only true ticks
        /// chbxINT3statusD0, and false leaves it as it was.
        /// </summary>
        public bool   Discharge_Ilimit_Detect
        {
            //Discharge_Ilimit_Detect(INT3 reg), bit 0, RO
            get { return SM5418_REGS.Discharge_Ilimit_Detect; }
            set
            {
                SM5418_REGS.Discharge_Ilimit_Detect = value;
                if (value == true)
                {
                    chbxINT3statusD0.Checked = true;
                }
            }
        }
        /// <summary>
        /// Whole INT3 mask byte. The setter stores it and then sets each of the four mask boxes
        /// from one bit, so all four are always redrawn. Bits 7 to 4 show up nowhere in the UI.
        /// </summary>
        public byte INT3_Mask_Register
        {
            get{return  SM5418_REGS.INT3_Mask_Register;}
            set 
            {
                SM5418_REGS.INT3_Mask_Register = value;
                // Each test masks a single bit, and a nonzero result means the bit is set. For
                // example, 0x05 ticks D2 and D0 and clears D3 and D1.
                if ((value & 0x08) > 0) { chbxINT3maskD3.Checked = true; }
                else { chbxINT3maskD3.Checked = false; }
                if ((value & 0x04) > 0) { chbxINT3maskD2.Checked = true; }
                else { chbxINT3maskD2.Checked = false; }
                if ((value & 0x02) > 0) { chbxINT3maskD1.Checked = true; }
                else { chbxINT3maskD1.Checked = false; }
                if ((value & 0x01) > 0) { chbxINT3maskD0.Checked = true; }
                else { chbxINT3maskD0.Checked = false; }
            }
        }//INT3 Mask(0x0F), bit[3:0], RW _val==1?masked
        /// <summary>
        /// Single-bit view of INT3 mask bit 3. It drives the same chbxINT3maskD3 that
        /// INT3_Mask_Register sets, so whichever of the two is written last decides the box.
        /// </summary>
        public  bool VSYS_OK_Mask
        {
            get { return (SM5418_REGS.VSYS_OK_Mask); }
            set 
            {
                SM5418_REGS.VSYS_OK_Mask=value;
                if (value == true) { chbxINT3maskD3.Checked = true; }
                else { chbxINT3maskD3.Checked = false; }
            }
        }  //INT3 Mask(0x0F), bit[3], RW _val==1?masked
        /// <summary>
        /// Single-bit view of INT3 mask bit 2, sharing chbxINT3maskD2 with the whole-register
        /// setter.
        /// </summary>
        public bool VSYS_Low_Mask
        {
            get { return (SM5418_REGS.VSYS_Low_Mask); }
            set 
            {
                SM5418_REGS.VSYS_Low_Mask = value;
                if (value == true) { chbxINT3maskD2.Checked = true; }
                else { chbxINT3maskD2.Checked = false; }
            }
        }      //INT3 Mask(0x0F), bit[2], RW  _val==1?masked
        /// <summary>
        /// Single-bit view of INT3 mask bit 1, sharing chbxINT3maskD1 with the whole-register
        /// setter.
        /// </summary>
        public bool VSYS_Overload_Mask
        {
            get { return (SM5418_REGS.VSYS_Overload_Mask); }
            set 
            {
                SM5418_REGS.VSYS_Overload_Mask = value;
                if (value == true) { chbxINT3maskD1.Checked = true; }
                else { chbxINT3maskD1.Checked = false; }
            }
        }  //INT3 Mask(0x0F), bit[1], RW  _val==1?masked
        /// <summary>
        /// Single-bit view of INT3 mask bit 0, sharing chbxINT3maskD0 with the whole-register
        /// setter.
        /// </summary>
        public bool Discharge_Ilimit_Mask
        {
            get { return (SM5418_REGS.Discharge_Ilimit_Mask); }
            set 
            {
                SM5418_REGS.Discharge_Ilimit_Mask = value;
                if (value == true) { chbxINT3maskD0.Checked = true; }
                else { chbxINT3maskD0.Checked = false; }
            }
        }//INT3 Mask(0x0F), bit[0], RW  _val==1?masked
        /// <summary>
        /// Status1 byte shown on five LED panels, one for each of bits 4 to 0. A set bit paints the
        /// LED Red and a clear bit paints it Maroon, so every write repaints all five. Bits 7 to 5
        /// are not shown.
        /// </summary>
        public byte Status1_Register
        {//Read only
            get { return SM5418_REGS.Status1_Register; }
            set
            {
                SM5418_REGS.Status1_Register=value;
                // The tests run from the highest bit down. For example, 0x12 turns D4 and D1 red
                // and leaves D3, D2 and D0 maroon.
                if ((value & 0x10) > 0)
                    ledINT1senseD4.BackColor = Color.Red;
                else
                    ledINT1senseD4.BackColor = Color.Maroon;
                if ((value & 0x08)>0)
                    ledINT1senseD3.BackColor = Color.Red;
                else
                    ledINT1senseD3.BackColor = Color.Maroon;
                if ((value & 0x04)>0)
                    ledINT1senseD2.BackColor = Color.Red;
                else
                    ledINT1senseD2.BackColor = Color.Maroon;
                if ((value & 0x02) > 0)
                    ledINT1senseD1.BackColor = Color.Red;
                else
                    ledINT1senseD1.BackColor = Color.Maroon;
                if ((value & 0x01) > 0)
                    ledINT1senseD0.BackColor = Color.Red;
                else
                    ledINT1senseD0.BackColor = Color.Maroon;
            }
        }//Status1 Register(0x10), bit [4:0], RO
        /// <summary>
        /// System control byte. Only bits 6, 3, 2, 1 and 0 have check boxes, and each box is set or
        /// cleared from its bit on every write. Bits 7, 5 and 4 are stored but not shown.
        /// </summary>
        public byte Control_Register
        { 
            get{return SM5418_REGS.Control_Register;}
            set
            {
                SM5418_REGS.Control_Register=value;
                // For example, 0x43 ticks compare enable, charger enable and OTG boost, and clears
                // software reset and suspend.
                if ((value & 0x40) > 0) { chbxSYS_COMPARE_Enable.Checked = true; }
                else { chbxSYS_COMPARE_Enable.Checked = false; }
                if ((value & 0x08) > 0) { chbxSYS_Software_Reset.Checked = true; }
                else { chbxSYS_Software_Reset.Checked = false; }
                if ((value & 0x04) > 0) { chbxSYS_Suspend.Checked = true; }
                else { chbxSYS_Suspend.Checked = false; }
                if ((value & 0x02) > 0) { chbxSYS_Charger_Enable.Checked = true; }
                else { chbxSYS_Charger_Enable.Checked = false; }
                if ((value & 0x01) > 0) { chbxSYS_OTGBoost_Enable.Checked = true; }
                else { chbxSYS_OTGBoost_Enable.Checked = false; }
            }
        }//Systme Control Register(0x11) R/W, bit[6],[3],[2],[1],[0]
        /// <summary>
        /// Single-bit view of control bit 6, sharing chbxSYS_COMPARE_Enable with Control_Register.
        /// </summary>
        public bool Comparator_Enable
        {  
            //Controlregister bit 6
            get { return SM5418_REGS.Comparator_Enable; }
            set 
            {
                SM5418_REGS.Comparator_Enable = value;
                if (value == true) { chbxSYS_COMPARE_Enable.Checked = true; }
                else { chbxSYS_COMPARE_Enable.Checked = false; }
            }
        }
        /// <summary>
        /// Single-bit view of control bit 3. The check box only follows the stored value and does
        /// not clear itself.
        /// </summary>
        public bool Software_Reset
        {
            //Software reset, bit 3
            get { return SM5418_REGS.Software_Reset; }
            set  
            {
                SM5418_REGS.Software_Reset=value;
                if (value == true) { chbxSYS_Software_Reset.Checked = true; }
                else { chbxSYS_Software_Reset.Checked = false; }
            }
        }
        /// <summary>
        /// The public name differs from the backing member: this property reads and writes
        /// SM5418_REGS.Suspend_Mode, and it drives chbxSYS_Suspend.
        /// </summary>
        public bool Suspend_Enable
        {
            //Suspend enable, bit 2
            get { return SM5418_REGS.Suspend_Mode; }
            set 
            {
                SM5418_REGS.Suspend_Mode = value;
                if (value == true) { chbxSYS_Suspend.Checked = true; }
                else { chbxSYS_Suspend.Checked = false; }
            }
        }
        /// <summary>
        /// Single-bit view of control bit 1, sharing chbxSYS_Charger_Enable with Control_Register.
        /// </summary>
        public bool Charger_Enable
        {
            //CHGEN enable, bit 1
            get { return SM5418_REGS.Charger_Enable; }
            set 
            {
                SM5418_REGS.Charger_Enable = value;
                if (value == true) { chbxSYS_Charger_Enable.Checked = true; }
                else { chbxSYS_Charger_Enable.Checked = false; }
            }
        }
        /// <summary>
        /// Single-bit view of control bit 0, sharing chbxSYS_OTGBoost_Enable with Control_Register.
        /// </summary>
        public bool OTG_Boost_Enable
        {
            //OTGBoost enable, bit 0
            get { return SM5418_REGS.OTG_Boost_Enable; }
            set
            {
                SM5418_REGS.OTG_Boost_Enable = value;
                if (value == true) { chbxSYS_OTGBoost_Enable.Checked = true; }
                else { chbxSYS_OTGBoost_Enable.Checked = false; }
            }
        }
        /// <summary>
        /// After the whole byte is stored, the combo box text is read back through
        /// strVBUS_Current_Limit_Set. The text therefore shows however SM5418_REGS renders the
        /// current field, not the raw byte.
        /// </summary>
        public byte VBUS_Control_Register     //VBUSControl Register(0x12), R/W, bit[2:0]
        {
            get { return SM5418_REGS.VBUS_Control_Register; } 
            set 
            {
                SM5418_REGS.VBUS_Control_Register=value;
                // Reads the string property of this control, which returns
                // SM5418_REGS.strVBUS_Current_Limit_Set.
                cbxVBUS_Ilimit.Text = strVBUS_Current_Limit_Set;
            }
        }
        /// <summary>
        /// Code form of the VBUS current limit field. It is stored first, and then the combo box is
        /// refreshed from the string form so that the two stay in step.
        /// </summary>
        public byte VBUS_Current_Limit_Set {
            //VBUS control, bit [2:0]
            get { return SM5418_REGS.VBUS_Current_Limit_Set; }
            set 
            {
                SM5418_REGS.VBUS_Current_Limit_Set = value;
                cbxVBUS_Ilimit.Text = strVBUS_Current_Limit_Set;
            }
        }
        /// <summary>
        /// Numeric form of the same field. It is passed to SM5418_REGS unchanged, and the displayed
        /// text comes from the string form afterwards.
        /// </summary>
        public double dblVBUS_Current_Limit_Set {
            //INLIM setting
            get { return SM5418_REGS.dblVBUS_Current_Limit_Set; }
            set
            {
                SM5418_REGS.dblVBUS_Current_Limit_Set = value;
                cbxVBUS_Ilimit.Text = strVBUS_Current_Limit_Set;
            }
        }
        /// <summary>
        /// String form of the VBUS current limit. Unlike the byte and double setters, this one puts
        /// the given value straight into the combo box instead of reading it back from SM5418_REGS.
        /// </summary>
        public string strVBUS_Current_Limit_Set {
            ////INLIM setting
            get { return SM5418_REGS.strVBUS_Current_Limit_Set; }
            set
            {
                SM5418_REGS.strVBUS_Current_Limit_Set=value;
                // Shows the text exactly as it was passed in, even if SM5418_REGS stores or
                // renders it differently.
                cbxVBUS_Ilimit.Text = value;
            }
        }
        /// <summary>
        /// Charger control 1 byte. The setter redraws four widgets: the AICL threshold combo box
        /// and the precharge combo box from their string forms, and the auto-stop and AICL-enable
        /// boxes from bits 3 and 2.
        /// </summary>
        public byte Charger_Control1_Register//Charger Control1 Register (0x13), R/W, 
        { 
            get{return SM5418_REGS.Charger_Control1_Register;}
            set
            {
                SM5418_REGS.Charger_Control1_Register=value;
                // Refreshed from the string property after the byte is stored, so it shows the
                // field as SM5418_REGS extracts it from the new byte.
                cbxCHG_CTL1_aiclTH.Text = strAICL_Threshold;
                // Tests mask 0x08 (bit 3) for auto-stop and 0x04 (bit 2) for AICL enable. For
                // example, 0x0C ticks both, and 0x04 ticks only AICL enable.
                if ((value & 0x08) > 0) { chbxCHG_CTL1_autostop.Checked = true; }
                else { chbxCHG_CTL1_autostop.Checked = false; }
                if ((value & 0x04) > 0) { chbxCHG_CTL1_aiclENABLE.Checked = true; }
                else { chbxCHG_CTL1_aiclENABLE.Checked = false; }
                // Refreshed last, from the precharge string form.
                cbxCHG_CTL1_Iprecharge.Text = strIPrecharge_Set;
            }
        }
        /// <summary>
        /// Code form of the AICL threshold. Setting it re-reads strAICL_Threshold so that the combo
        /// box matches the stored value.
        /// </summary>
        public byte AICL_Threshold
        {
            //AICL_TH 0x38 1101 [2:0]
            get { return SM5418_REGS.AICL_Threshold; }
            set 
            {
                SM5418_REGS.AICL_Threshold=value;
                cbxCHG_CTL1_aiclTH.Text = strAICL_Threshold;
            }
        }
        /// <summary>
        /// Numeric form of the AICL threshold, forwarded to SM5418_REGS, after which the combo box
        /// is refreshed from the string form.
        /// </summary>
        public double dblAICL_Threshold
        {
            //AICL_TH 0x38 1101 [2:0]
            get { return SM5418_REGS.dblAICL_Threshold; }
            set 
            {
                SM5418_REGS.dblAICL_Threshold=value;
                cbxCHG_CTL1_aiclTH.Text = strAICL_Threshold;
            }
        }
        /// <summary>
        /// String form of the AICL threshold. Unlike the VBUS string setter, this one shows the
        /// text read back from SM5418_REGS, not the value passed in.
        /// </summary>
        public string strAICL_Threshold //AICL_TH 0x38 [5:3] 1101 [2:0]
        {
            get {return SM5418_REGS.strAICL_Threshold;}
            set 
            {
                SM5418_REGS.strAICL_Threshold=value;
                cbxCHG_CTL1_aiclTH.Text = strAICL_Threshold;
            }
        }
        /// <summary>
        /// Auto-stop flag. Code elsewhere in this file places it at mask 0x08 in
        /// Charger_Control1_Register, and it shares chbxCHG_CTL1_autostop with that setter.
        /// </summary>
        public bool Auto_Stop
        {
            //Autotop 0x04 0000 0100(b3)
            get { return SM5418_REGS.Auto_Stop; }
            set 
            {
                SM5418_REGS.Auto_Stop=value;
                if (value == true) { chbxCHG_CTL1_autostop.Checked = true; }
                else { chbxCHG_CTL1_autostop.Checked = false; }
            }
        }
        /// <summary>
        /// AICL enable flag. Charger_Control1_Register tests it with mask 0x04, and it shares
        /// chbxCHG_CTL1_aiclENABLE with that setter.
        /// </summary>
        public bool AICL_Enable
        {
            //AICL ENABLE 0x02 0000 0010(b2)
            get { return SM5418_REGS.AICL_Enable; }
            set 
            {
                SM5418_REGS.AICL_Enable = value;
                if (value == true) { chbxCHG_CTL1_aiclENABLE.Checked = true; }
                else { chbxCHG_CTL1_aiclENABLE.Checked = false; }
            }
        }
        /// <summary>
        /// Code form of the precharge current. It is stored and then shown through
        /// strIPrecharge_Set.
        /// </summary>
        public byte IPrecharge_Set //IPREPSET 0x00 1100 [5:4] 1100 [1:0]
        {
            get { return SM5418_REGS.IPrecharge_Set; }
            set 
            {
                SM5418_REGS.IPrecharge_Set=value;
                cbxCHG_CTL1_Iprecharge.Text = strIPrecharge_Set;
            }
        }
        /// <summary>
        /// Numeric form of the precharge current, forwarded unchanged and then shown through the
        /// string form.
        /// </summary>
        public double dblIPrecharge_Set //IPREPSET 0x00 1100 [5:4] 1100 [1:0]
        {
            get { return SM5418_REGS.dblIPrecharge_Set; }
            set 
            {
                SM5418_REGS.dblIPrecharge_Set=value;
                cbxCHG_CTL1_Iprecharge.Text = strIPrecharge_Set;
            }
        }
        /// <summary>
        /// String form of the precharge current. The setter writes the given value into the combo
        /// box directly instead of reading it back.
        /// </summary>
        public string strIPrecharge_Set //IPREPSET 0x00 1100 [5:4] 1100 [1:0]
        {
            get { return SM5418_REGS.strIPrecharge_Set; }
            set 
            {
                SM5418_REGS.strIPrecharge_Set=value;
                cbxCHG_CTL1_Iprecharge.Text = value;
            }
        }
        /// <summary>
        /// Charger control 2 byte. Its only widget is the fast-charge current combo box, which is
        /// refreshed from strIFast_Set after the byte is stored.
        /// </summary>
        public byte Charger_Control2_Register //Charger Control3 Register(0x14), R/W
        {
            //0x45 FASTSET[5:4]=0x28
            get { return SM5418_REGS.Charger_Control2_Register; }
            set 
            {
                SM5418_REGS.Charger_Control2_Register=value;
                cbxCHG_CTL2_Ifast.Text = strIFast_Set;
            }
        }
        /// <summary>
        /// Code form of the fast-charge current field, stored and then shown through the string
        /// form.
        /// </summary>
        public byte IFast_Set  //Charger Control3 Register(0x14), R/W,FASTSET, bits [5:4]
        {
            //0x45 FASTSET[5:4]=0x28
            get { return SM5418_REGS.IFast_Set; }
            set 
            {
                SM5418_REGS.IFast_Set=value;
                cbxCHG_CTL2_Ifast.Text = strIFast_Set;
            }
        }
        /// <summary>
        /// Numeric form of the fast-charge current, forwarded to SM5418_REGS, after which the combo
        /// box is refreshed from strIFast_Set.
        /// </summary>
        public double dblIFast_Set //Charger Control3 Register(0x14), R/W,FASTSET, bits [5:4]
        {
            //0x45 FASTSET[5:4]=0x28
            get { return SM5418_REGS.dblIFast_Set; }
            set { SM5418_REGS.dblIFast_Set = value;
            cbxCHG_CTL2_Ifast.Text = strIFast_Set;
            }
        }
        /// <summary>
        /// String form of the fast-charge current. Its setter shows the passed value directly
        /// rather than reading it back.
        /// </summary>
        public string strIFast_Set////Charger Control3 Register(0x14), R/W,FASTSET, bits [5:4]
        {
            //0x45 FASTSET[5:4]=4 410.5mA////Charger Control2 0x45
            get { return SM5418_REGS.strIFast_Set; }
            set { SM5418_REGS.strIFast_Set = value;
            cbxCHG_CTL2_Ifast.Text = value;
            }
        }
        /// <summary>
        /// Charger control 3 byte holding two fields. One write refreshes both the battery voltage
        /// combo box and the weak-battery threshold combo box.
        /// </summary>
        public byte Charger_Control3_Register//Charger Control4 Register(0x15), R/W
        {
            get { return SM5418_REGS.Charger_Control3_Register; }
            set { SM5418_REGS.Charger_Control3_Register = value;
            // Both combo boxes are read back from their string forms, so each shows its own part
            // of the new byte.
            cbxCHG_CTL3_vbatREG.Text=strBattery_Voltage_Set;
            cbxCHG_CTL3_weakbatTH.Text=strWeak_Battery_Threshold_Set;}
        }
        /// <summary>
        /// Code form of the battery regulation voltage field. Setting it refreshes only
        /// cbxCHG_CTL3_vbatREG and leaves the weak-battery box alone.
        /// </summary>
        public byte Battery_Voltage_Set //Charger Control4 Register(0x15), R/W, bits[7:2]
        {
            get { return SM5418_REGS.Battery_Voltage_Set; }
            set 
            {
                SM5418_REGS.Battery_Voltage_Set=value;
                cbxCHG_CTL3_vbatREG.Text=strBattery_Voltage_Set;
            }
        }
        /// <summary>
        /// Numeric form of the battery voltage, forwarded unchanged, after which the combo box is
        /// refreshed from the string form.
        /// </summary>
        public double dblBattery_Voltage_Set //Charger Control4 Register(0x15), R/W, bits[7:2]
        {
            get { return SM5418_REGS.dblBattery_Voltage_Set; }
            set {
                SM5418_REGS.dblBattery_Voltage_Set = value;
                cbxCHG_CTL3_vbatREG.Text=strBattery_Voltage_Set;
            }
        }
        /// <summary>
        /// String form of the battery voltage. The combo box shows the value read back from
        /// SM5418_REGS after the store.
        /// </summary>
        public string strBattery_Voltage_Set //Charger Control4 Register(0x15), R/W, bits[7:2]
        {
            get { return SM5418_REGS.strBattery_Voltage_Set; }
            set 
            {
                SM5418_REGS.strBattery_Voltage_Set = value;
                cbxCHG_CTL3_vbatREG.Text=strBattery_Voltage_Set;
            }
        }
        /// <summary>
        /// Code form of the weak-battery threshold. Setting it refreshes only
        /// cbxCHG_CTL3_weakbatTH.
        /// </summary>
        public byte Weak_Battery_Threshold_Set {
            //Charger Control4 Register(0x15), R/W, WEAKTH bits[1:0]
            get { return SM5418_REGS.Weak_Battery_Threshold_Set; }
            set {
                SM5418_REGS.Weak_Battery_Threshold_Set = value;
                cbxCHG_CTL3_weakbatTH.Text = strWeak_Battery_Threshold_Set;
            }
        }
        /// <summary>
        /// Numeric form of the weak-battery threshold, forwarded unchanged and then shown through
        /// the string form.
        /// </summary>
        public double dblWeak_Battery_Threshold_Set {
            //Charger Control4 Register(0x15), R/W, WEAKTH bits[1:0]
            get { return SM5418_REGS.dblWeak_Battery_Threshold_Set; }
            set { SM5418_REGS.dblWeak_Battery_Threshold_Set = value;
            cbxCHG_CTL3_weakbatTH.Text = strWeak_Battery_Threshold_Set;
            }
        }
        /// <summary>
        /// String form of the weak-battery threshold. The combo box is refreshed from the stored
        /// value, not from the argument.
        /// </summary>
        public string strWeak_Battery_Threshold_Set {
            //Charger Control4 Register(0x15), R/W, WEAKTH bits[1:0]
            get { return SM5418_REGS.strWeak_Battery_Threshold_Set; }
            set { SM5418_REGS.strWeak_Battery_Threshold_Set = value;
                cbxCHG_CTL3_weakbatTH.Text = strWeak_Battery_Threshold_Set;}
        }
        /// <summary>
        /// Charger control 4 byte. One write refreshes the top-off current box and the discharge
        /// limit box, and the latter passes through the OFF alias in
        /// strDischarge_Current_Limit_Set.
        /// </summary>
        public byte Charger_Control4_Register//Charger Control5 Register(0x16), R/W
        {
            //0x30 disILIMITSET[5:4]11 ITOPOFF[3:0]0000
            get{return SM5418_REGS.Charger_Control4_Register;}
            set 
            {
                SM5418_REGS.Charger_Control4_Register=value;
                // The top-off box is refreshed before the discharge limit box. The two read
                // independent fields, so the order does not change the result.
                cbxCHG_CTL4_Itopoff.Text=strITopoff_Set;
                cbxCHG_CTL4_disILIMIT.Text=strDischarge_Current_Limit_Set;
            }
        } 
        /// <summary>
        /// Code form of the top-off current field. Setting it redraws cbxCHG_CTL4_Itopoff only.
        /// </summary>
        public byte ITopoff_Set  //bits[3:0]12 Top-off 0x30= 0011 0000 Top off11.72mA
        {
            //bits[3:0]
            get { return SM5418_REGS.ITopoff_Set; }
            set 
            {
                SM5418_REGS.ITopoff_Set=value;
                cbxCHG_CTL4_Itopoff.Text=strITopoff_Set;
            }
        }
        /// <summary>
        /// Numeric form of the top-off current, forwarded unchanged and then shown through the
        /// string form.
        /// </summary>
        public double dblITopoff_Set  //bits[3:0]12 Top-off 0x30= 0011 0000 Top off11.72mA
        {
            //bits[3:0]
            get { return SM5418_REGS.dblITopoff_Set; }
            set { SM5418_REGS.dblITopoff_Set = value;
            cbxCHG_CTL4_Itopoff.Text=strITopoff_Set;
            }
        }
        /// <summary>
        /// String form of the top-off current. The combo box shows the read-back value.
        /// </summary>
        public string strITopoff_Set  ////0x30 disilimitset[5:4]00 Itopoff[3:0]0000
        {
            //bits[3:0]
            get { return SM5418_REGS.strITopoff_Set; }
            set { SM5418_REGS.strITopoff_Set = value;
            cbxCHG_CTL4_Itopoff.Text=strITopoff_Set;
            }
        }
        /// <summary>
        /// Code form of the discharge current limit. The refreshed text goes through the string
        /// getter, so a stored "1.5" is shown as "OFF".
        /// </summary>
        public byte Discharge_Current_Limit_Set    //bits[5:4]11 disILIMIT Disch lim(Vbat=4.2Vdc)
        {
            get { return SM5418_REGS.Discharge_Current_Limit_Set; }
            set 
            {
                SM5418_REGS.Discharge_Current_Limit_Set=value;
                cbxCHG_CTL4_disILIMIT.Text=strDischarge_Current_Limit_Set;
            }
        }
        /// <summary>
        /// Numeric form of the discharge limit, forwarded unchanged. The text shown still passes
        /// through the "1.5"/"OFF" alias.
        /// </summary>
        public double dblDischarge_Current_Limit_Set    //bits[5:4]11 disILIMIT Disch lim(Vbat=4.2Vdc)
        {
            get { return SM5418_REGS.dblDischarge_Current_Limit_Set; }
            set { SM5418_REGS.dblDischarge_Current_Limit_Set = value;
            cbxCHG_CTL4_disILIMIT.Text=strDischarge_Current_Limit_Set;
            }
        }
        /// <summary>
        /// String form with an alias. SM5418_REGS keeps "1.5", but the combo box and callers see
        /// "OFF". The two directions mirror each other, so "OFF" written in is returned as "OFF".
        /// </summary>
        public string strDischarge_Current_Limit_Set  ////bits[5:4] disILIMIT Disch lim(Vbat=4.2Vdc)
        {
            // Only the exact text "1.5" is replaced. Any other stored string, such as "1.50", is
            // returned as it is.
            get { if (SM5418_REGS.strDischarge_Current_Limit_Set == "1.5")
                    return "OFF";
                return SM5418_REGS.strDischarge_Current_Limit_Set; }
            set {
                // Turns the displayed "OFF" back into the "1.5" that SM5418_REGS stores. Every
                // other value is passed through unchanged.
                if (value == "OFF")////bits[5:4] disILIMIT dischargelimit
                    SM5418_REGS.strDischarge_Current_Limit_Set = "1.5";
                else
                    SM5418_REGS.strDischarge_Current_Limit_Set = value; 
            // Reading back through the getter turns a stored "1.5" into "OFF" again, so the box
            // shows "OFF" after either "OFF" or "1.5" is set.
            cbxCHG_CTL4_disILIMIT.Text=strDischarge_Current_Limit_Set;
            }
        }

        /// <summary>
        /// Charger control 5 byte holding three fields. One write refreshes the OTG voltage box,
        /// the fast-charge timeout box and the top-off timeout box, and the two timeout boxes pass
        /// through the aliases in their string getters.
        /// </summary>
        public byte Charger_Control5_Register//Charger Control6 Register(0x17), R/W
        {
            get { return SM5418_REGS.Charger_Control5_Register; }
            set 
            {
                SM5418_REGS.Charger_Control5_Register=value;
                // All three boxes are read back from their string forms after the byte is stored.
                cbxCHG_CTL5_otgVOUT.Text=strOTG_Voltage_Set;
                cbxCHG_CTL5_ifastTO.Text=strIFast_Timeout_Set;
                cbxCHG_CTL5_topoffTO.Text=strTopoff_Timeout_Set;
            }
        }
        /// <summary>
        /// Code form of the OTG output voltage field. Setting it redraws cbxCHG_CTL5_otgVOUT only.
        /// </summary>
        public byte   OTG_Voltage_Set //Charger Control6 Register(0x17), R/W, OTG_VOUTSET bits [7:6]
        {
            get { return SM5418_REGS.OTG_Voltage_Set; }
            set 
            {
                SM5418_REGS.OTG_Voltage_Set=value;
                cbxCHG_CTL5_otgVOUT.Text=strOTG_Voltage_Set;
            }
        }
        /// <summary>
        /// Numeric form of the OTG voltage, forwarded unchanged and then shown through the string
        /// form.
        /// </summary>
        public double dblOTG_Voltage_Set //Charger Control6 Register(0x17), R/W, OTG_VOUTSET bits [7:6]
        {
            get { return SM5418_REGS.dblOTG_Voltage_Set; }
            set 
            {
                SM5418_REGS.dblOTG_Voltage_Set = value;
                cbxCHG_CTL5_otgVOUT.Text=strOTG_Voltage_Set;
            }
        }
        /// <summary>
        /// String form of the OTG voltage. The combo box shows the read-back value.
        /// </summary>
        public string strOTG_Voltage_Set //Charger Control6 Register(0x17), R/W, OTG_VOUTSET bits [7:6]
        {
            get { return SM5418_REGS.strOTG_Voltage_Set; }
            set { SM5418_REGS.strOTG_Voltage_Set = value;
            cbxCHG_CTL5_otgVOUT.Text=strOTG_Voltage_Set;
            }
        }
        /// <summary>
        /// Code form of the fast-charge timeout. The text shown passes through the "6.5"/"OFF"
        /// alias.
        /// </summary>
        public byte   IFast_Timeout_Set //Charger Control6 Register(0x17), R/W, iFASTTO bits [3:2]
        {
            get { return SM5418_REGS.IFast_Timeout_Set; }
            set 
            {
                SM5418_REGS.IFast_Timeout_Set=value;
                cbxCHG_CTL5_ifastTO.Text=strIFast_Timeout_Set;
            }
        }
        /// <summary>
        /// Numeric form of the fast-charge timeout, forwarded unchanged and then shown through the
        /// aliasing string getter.
        /// </summary>
        public double dblIFast_Timeout_Set //Charger Control6 Register(0x17), R/W, iFASTTO bits [3:2]
        {
            get { return SM5418_REGS.dblIFast_Timeout_Set; }
            set { SM5418_REGS.dblIFast_Timeout_Set = value;
            cbxCHG_CTL5_ifastTO.Text=strIFast_Timeout_Set;
            }
        }
        /// <summary>
        /// String form with an alias: a stored "6.5" is shown as "OFF", and an "OFF" written in is
        /// stored as "6.5". The result is the same as for the discharge limit.
        /// </summary>
        public string strIFast_Timeout_Set //Charger Control6 Register(0x17), R/W, iFASTTO bits [3:2]
        {
            get 
            {
                // Exact string match, so only "6.5" becomes "OFF".
                if (SM5418_REGS.strIFast_Timeout_Set == "6.5")////comboBox and array elements are read-only
                    return "OFF";
                return SM5418_REGS.strIFast_Timeout_Set;
            }
            set
            {
                // Maps "OFF" back to "6.5" before storing. Every other text is stored unchanged.
                if (value == "OFF")
                    SM5418_REGS.strIFast_Timeout_Set = "6.5";
                else
                    SM5418_REGS.strIFast_Timeout_Set = value;
            cbxCHG_CTL5_ifastTO.Text=strIFast_Timeout_Set;
            }
        }
        /// <summary>
        /// Code form of the top-off timeout. The text shown passes through the "40"/"45" alias.
        /// </summary>
        public byte   Topoff_Timeout_Set //Charger Control6 Register(0x17), R/W, TOPOFFOP bits [1:0]
        {
            get { return SM5418_REGS.Topoff_Timeout_Set; }
            set 
            {
                SM5418_REGS.Topoff_Timeout_Set=value;
                cbxCHG_CTL5_topoffTO.Text=strTopoff_Timeout_Set;
            }
        }
        /// <summary>
        /// Numeric form of the top-off timeout, forwarded unchanged and then shown through the
        /// aliasing string getter.
        /// </summary>
        public double dblTopoff_Timeout_Set //Charger Control6 Register(0x17), R/W, TOPOFFOP bits [1:0]
        {
            get { return SM5418_REGS.dblTopoff_Timeout_Set; }
            set { SM5418_REGS.dblTopoff_Timeout_Set = value;
            cbxCHG_CTL5_topoffTO.Text=strTopoff_Timeout_Set;
            }
        }
        /// <summary>
        /// String form with an alias between the stored "40" and the displayed "45". For example,
        /// setting "45" stores "40", and the getter then returns "45" to the combo box.
        /// </summary>
        public string strTopoff_Timeout_Set //Charger Control6 Register(0x17), R/W, TOPOFFOP bits [1:0]
        {
            get
            {
                // Only the exact text "40" is shown as "45". Any other stored string appears
                // unchanged.
                if (SM5418_REGS.strTopoff_Timeout_Set == "40")////comboBox and array elements are read-only
                    return "45";
                return SM5418_REGS.strTopoff_Timeout_Set;
            }
            set
            {
                // Turns the displayed "45" back into "40" before storing. Setting "40" directly
                // stores "40" as well, and it is also displayed as "45".
                if (value == "45")
                    SM5418_REGS.strTopoff_Timeout_Set = "40";
                else
                    SM5418_REGS.strTopoff_Timeout_Set = value;
            cbxCHG_CTL5_topoffTO.Text=strTopoff_Timeout_Set;
            }
        }
        /// <summary>
        /// Routes a register address to the setter for the whole register, so the value is stored
        /// and every widget for that register is redrawn. An address that matches no case is
        /// ignored, without error.
        /// </summary>
        public void   Register_Write(byte Register,byte Data)
        {
            // C# switch case labels must be constants, so each *_REGADDR is a constant, and two
            // with the same value would stop the switch from compiling.
            switch (Register)
            {
                case INT1_REGADDR: INT1_Register = Data; break;
                case INT2_REGADDR: INT2_Register = Data; break;
                case INT3_REGADDR: INT3_Register = Data; break;
                case INT1_MASK_REGADDR: INT1_Mask_Register = Data; break;
                case INT2_MASK_REGADDR: INT2_Mask_Register = Data; break;
                case INT3_MASK_REGADDR: INT3_Mask_Register = Data; break;
                case STATUS1_REGADDR: Status1_Register = Data; break;
                case SYS_CTL_REGADDR: Control_Register = Data; break;
                case VBUS_CTL_REGADDR: VBUS_Control_Register = Data; break;
                case CHG_CTL1_REGADDR: Charger_Control1_Register = Data; break;
                case CHG_CTL2_REGADDR: Charger_Control2_Register = Data; break;
                case CHG_CTL3_REGADDR: Charger_Control3_Register = Data; break;
                case CHG_CTL4_REGADDR: Charger_Control4_Register = Data; break;
                case CHG_CTL5_REGADDR: Charger_Control5_Register = Data; break;
                // Unknown addresses fall through here and write nothing.
                default:
                        break;
            }
        }
        /// <summary>
        /// Mirror of Register_Write that reads through each register's getter. An address that
        /// matches no case returns 0, which a caller cannot tell apart from a register that holds
        /// 0.
        /// </summary>
        public  byte Register_Read(byte Register)
        {
            // Default result for addresses that match no case below.
            byte value=0;
            switch (Register)
            {
                case INT1_REGADDR: value = INT1_Register; break;
                case INT2_REGADDR: value = INT2_Register; break;
                case INT3_REGADDR: value = INT3_Register; break;
                case INT1_MASK_REGADDR: value = INT1_Mask_Register; break;
                case INT2_MASK_REGADDR: value = INT2_Mask_Register; break;
                case INT3_MASK_REGADDR: value = INT3_Mask_Register; break;
                case STATUS1_REGADDR: value = Status1_Register; break;
                case SYS_CTL_REGADDR: value = Control_Register; break;
                case VBUS_CTL_REGADDR: value = VBUS_Control_Register; break;
                case CHG_CTL1_REGADDR: value = Charger_Control1_Register; break;
                case CHG_CTL2_REGADDR: value = Charger_Control2_Register; break;
                case CHG_CTL3_REGADDR: value = Charger_Control3_Register; break;
                case CHG_CTL4_REGADDR: value = Charger_Control4_Register; break;
                case CHG_CTL5_REGADDR: value = Charger_Control5_Register; break;
                // Leaves value at its initial 0.
                default:
                        break;
            }
            return value;
        }

        /// <summary>
        /// Raised after a checked INT1 bit 7 status box has cleared that bit in SM5418_REGS, so
        /// that a host can act on the same change.
        /// </summary>
        public event EventHandler INT1_D7_ClearStatus_Clicked;
        /// <summary>
        /// Acts only when the click leaves the box checked. It clears bit 7 in
        /// SM5418_REGS.INT1_Register directly, without going through the INT1_Register property
        /// used by Register_Write, and then raises the event with the check box as sender.
        /// </summary>
        private void chbxINT1statusD7_Click(object sender, EventArgs e)
        {
            if (chbxINT1statusD7.Checked) { 
                // ANDing with 0x7F zeroes bit 7 only. For example, 0xFF becomes 0x7F and 0x81
                // becomes 0x01.
                SM5418_REGS.INT1_Register &= 0x7F;
                // A null test skips the call when nothing has subscribed. An unchecking click
                // reaches neither the bit change nor the event.
                if (INT1_D7_ClearStatus_Clicked != null)
                        INT1_D7_ClearStatus_Clicked(sender, e);}
        }
        /// <summary>
        /// Bit 6 form of the clear handler pattern: mask 0xBF. For example, 0x40 becomes 0x00.
        /// </summary>
        public event EventHandler INT1_D6_ClearStatus_Clicked;
        private void chbxINT1statusD6_Click(object sender, EventArgs e)
        {
            if (chbxINT1statusD6.Checked) {    
                SM5418_REGS.INT1_Register &= 0xBF;
                if (INT1_D6_ClearStatus_Clicked != null)
                    INT1_D6_ClearStatus_Clicked(sender, e);
            }
        }
        /// <summary>
        /// Bit 5 form: mask 0xDF clears 0x20 and nothing else.
        /// </summary>
        public event EventHandler INT1_D5_ClearStatus_Clicked;
        private void chbxINT1statusD5_Click(object sender, EventArgs e)
        {
            if (chbxINT1statusD5.Checked) { 
                SM5418_REGS.INT1_Register &= 0xDF;
                if (INT1_D5_ClearStatus_Clicked != null)
                    INT1_D5_ClearStatus_Clicked(sender, e);}
        }
        /// <summary>
        /// Bit 4 form: mask 0xEF clears 0x10 and nothing else.
        /// </summary>
        public event EventHandler INT1_D4_ClearStatus_Clicked;
        private void chbxINT1statusD4_Click(object sender, EventArgs e)
        {
            if (chbxINT1statusD4.Checked) { 
                SM5418_REGS.INT1_Register &= 0xEF;
                if (INT1_D4_ClearStatus_Clicked != null)
                    INT1_D4_ClearStatus_Clicked(sender, e);}
        }
        /// <summary>
        /// Bit 3 form: mask 0xF7 clears 0x08 and nothing else.
        /// </summary>
        public event EventHandler INT1_D3_ClearStatus_Clicked;
        private void chbxINT1statusD3_Click(object sender, EventArgs e)
        {
            if (chbxINT1statusD3.Checked) { 
                SM5418_REGS.INT1_Register &= 0xF7;
                if (INT1_D3_ClearStatus_Clicked != null)
                    INT1_D3_ClearStatus_Clicked(sender, e);
            }
        }
        /// <summary>
        /// Bit 2 form: mask 0xFB clears 0x04 and nothing else.
        /// </summary>
        public event EventHandler INT1_D2_ClearStatus_Clicked;
        private void chbxINT1statusD2_Click(object sender, EventArgs e)
        {
            if (chbxINT1statusD2.Checked) { 
                SM5418_REGS.INT1_Register &= 0xFB;
                if (INT1_D2_ClearStatus_Clicked != null)
                    INT1_D2_ClearStatus_Clicked(sender, e);}
        }

        /// <summary>
        /// Bit 1 form: mask 0xFD clears 0x02 and nothing else.
        /// </summary>
        public event EventHandler INT1_D1_ClearStatus_Clicked;
        private void chbxINT1statusD1_Click(object sender, EventArgs e)
        {
            if (chbxINT1statusD1.Checked) {
                SM5418_REGS.INT1_Register &= 0xFD;
                if (INT1_D1_ClearStatus_Clicked != null)
                    INT1_D1_ClearStatus_Clicked(sender, e);
            }
        }
        /// <summary>
        /// Bit 0 form: mask 0xFE clears 0x01. For example, 0x03 becomes 0x02.
        /// </summary>
        public event EventHandler INT1_D0_ClearStatus_Clicked;
        private void chbxINT1statusD0_Click(object sender, EventArgs e)
        {
            if (chbxINT1statusD0.Checked) { 
                SM5418_REGS.INT1_Register &= 0xFE;
                if (INT1_D0_ClearStatus_Clicked != null)
                    INT1_D0_ClearStatus_Clicked(sender, e);}
        }
        /// <summary>
        /// Raised after every click on the INT1 bit 7 mask box, whether the click set or cleared
        /// the bit.
        /// </summary>
        public event EventHandler INT1_D7_MaskBit_Clicked;
        private void chbxINT1maskD7_Click(object sender, EventArgs e)
        {
            // Checked sets bit 7 with OR 0x80, and unchecked clears it with AND 0x7F, so the
            // stored bit follows the box. For example, 0x01 becomes 0x81 when checked and returns
            // to 0x01 when unchecked.
            if (chbxINT1maskD7.Checked)
                SM5418_REGS.INT1_Mask_Register |= 0x80;
            else//to unmask
                SM5418_REGS.INT1_Mask_Register &= 0x7F;
            // Unlike the status handlers, this handler raises its event in both branches.
            if (INT1_D7_MaskBit_Clicked != null)
                INT1_D7_MaskBit_Clicked(sender, e);
        }
    }
    
}
