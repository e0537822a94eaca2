/*
 * Exposes the charger's register image, held in SM5416_REGS, as public properties of this user
 * control and keeps the on-screen widgets in step with it. Every getter returns the value straight
 * from SM5416_REGS, and every setter first writes SM5416_REGS and then repaints the matching
 * widget, so the widgets only follow writes that go through these properties. Interrupt, mask and
 * control bytes map bit by bit (D7 = 0x80 down to D0 = 0x01) onto checkboxes or LEDs. For the INT2
 * mask, INT3 status, INT3 mask and control bytes, a whole-byte property and per-bit bool
 * properties drive the same checkboxes, so the last setter called wins. Multi-bit settings such as
 * current limits and voltages are mostly offered as a byte, a double and a string, and each setter
 * refreshes a combo box with the text form; since all setters touch WinForms controls, they must
 * run on the thread that owns this control.
 */
using System.Windows.Forms;

namespace SM5416_CHG_CTL_REGS
{
    public partial class SM5416_CHG_CTL_REGS : UserControl
    {
        /// <summary>
        /// INT2 status flag shown on the D7 status checkbox. The setter stores the bool in
        /// SM5416_REGS and then ticks or clears chbxINT2statusD7. The getter reads only
        /// SM5416_REGS, never the checkbox, so ticking the box by hand does not change what this
        /// property returns.
        /// </summary>
        public bool VBUS_Ilimit_Detect
        {
            get { return (SM5416_REGS.VBUS_Ilimit_Detect); }
            set
            {
                SM5416_REGS.VBUS_Ilimit_Detect = value;
                // Assigning Checked a different value raises the checkbox's CheckedChanged event,
                // so any handler wired to it runs inside this setter. Assigning the value it
                // already has raises nothing.
                if (value == true)
                    chbxINT2statusD7.Checked = true;
                else
                    chbxINT2statusD7.Checked = false;
            }
        }
        /// <summary>
        /// Same store-then-mirror pattern as VBUS_Ilimit_Detect, bound to the D6 status checkbox.
        /// </summary>
        public bool WPCIN_Ilimit_Detect
        {
            get { return (SM5416_REGS.WPCIN_Ilimit_Detect); }
            set
            {
                SM5416_REGS.WPCIN_Ilimit_Detect = value;
                if (value == true)
                    chbxINT2statusD6.Checked = true;
                else
                    chbxINT2statusD6.Checked = false;
            }
        }
        /// <summary>
        /// Same pattern, bound to the D5 status checkbox.
        /// </summary>
        public bool No_Battery_Threshold_Detect
        {
            get { return (SM5416_REGS.No_Battery_Threshold_Detect); }
            set
            {
                SM5416_REGS.No_Battery_Threshold_Detect = value;
                if (value == true)
                    chbxINT2statusD5.Checked = true;
                else
                    chbxINT2statusD5.Checked = false;
            }
        }
        /// <summary>
        /// Same pattern, bound to the D4 status checkbox.
        /// </summary>
        public bool Weak_Battery_Threshold_Detect
        {
            get { return (SM5416_REGS.Weak_Battery_Threshold_Detect); }
            set
            {
                SM5416_REGS.Weak_Battery_Threshold_Detect = value;
                if (value == true)
                    chbxINT2statusD4.Checked = true;
                else
                    chbxINT2statusD4.Checked = false;
            }
        }
        /// <summary>
        /// Same pattern, bound to the D3 status checkbox.
        /// </summary>
        public bool VSYS_OK_Detect
        {
            get { return (SM5416_REGS.VSYS_OK_Detect); }
            set
            {
                SM5416_REGS.VSYS_OK_Detect = value;
                if (value == true)
                    chbxINT2statusD3.Checked = true;
                else
                    chbxINT2statusD3.Checked = false;
            }
        }
        /// <summary>
        /// Same pattern, bound to the D2 status checkbox.
        /// </summary>
        public bool VSYS_Low_Threshold_Detect
        {
            get { return (SM5416_REGS.VSYS_Low_Threshold_Detect); }
            set
            {
                SM5416_REGS.VSYS_Low_Threshold_Detect = value;
                if (value == true)
                    chbxINT2statusD2.Checked = true;
                else
                    chbxINT2statusD2.Checked = false;
            }
        }
        /// <summary>
        /// Same pattern, bound to the D1 status checkbox.
        /// </summary>
        public bool Thermal_Shutdown_Detect
        {
            get { return (SM5416_REGS.Thermal_Shutdown_Detect); }
            set
            {
                SM5416_REGS.Thermal_Shutdown_Detect = value;
                if (value == true)
                    chbxINT2statusD1.Checked = true;
                else
                    chbxINT2statusD1.Checked = false;
            }
        }
        /// <summary>
        /// Lowest status checkbox, D0. Together the eight Detect properties cover chbxINT2statusD7
        /// down to D0, one checkbox each, and each setter touches only its own box.
        /// </summary>
        public bool Thermal_Regulation_Detect
        {
            get { return (SM5416_REGS.Thermal_Regulation_Detect); }
            set
            {
                SM5416_REGS.Thermal_Regulation_Detect = value;
                if (value == true)
                    chbxINT2statusD0.Checked = true;
                else
                    chbxINT2statusD0.Checked = false;
            }
        }

        /// <summary>
        /// Whole-byte view of the INT2 mask. The setter stores the byte, then tests each bit from
        /// 0x80 (D7) down to 0x01 (D0) and sets the matching mask checkbox. Example: 0x81 checks D7
        /// and D0 and clears D6 through D1. Because every bit is tested, one call always brings all
        /// eight boxes in line with the byte.
        /// </summary>
        public byte INT2_Mask_Register
        {
            get { return (SM5416_REGS.INT2_Mask_Register); }
            set
            {
                SM5416_REGS.INT2_Mask_Register = value;
                // The byte & int expression yields a non-negative int, so "> 0" is the same as
                // "bit is set"; no sign issue arises even for 0x80.
                if ((value & 0x80) > 0)
                    chbxINT2maskD7.Checked = true;
                else
                    chbxINT2maskD7.Checked = false;
                if ((value & 0x40) > 0)
                    chbxINT2maskD6.Checked = true;
                else
                    chbxINT2maskD6.Checked = false;
                if ((value & 0x20) > 0)
                    chbxINT2maskD5.Checked = true;
                else
                    chbxINT2maskD5.Checked = false;
                if ((value & 0x10) > 0)
                    chbxINT2maskD4.Checked = true;
                else
                    chbxINT2maskD4.Checked = false;
                if ((value & 0x08) > 0)
                    chbxINT2maskD3.Checked = true;
                else
                    chbxINT2maskD3.Checked = false;
                if ((value & 0x04) > 0)
                    chbxINT2maskD2.Checked = true;
                else
                    chbxINT2maskD2.Checked = false;
                if ((value & 0x02) > 0)
                    chbxINT2maskD1.Checked = true;
                else
                    chbxINT2maskD1.Checked = false;
                if ((value & 0x01) > 0)
                    chbxINT2maskD0.Checked = true;
                else
                    chbxINT2maskD0.Checked = false;
            }
        }
        /// <summary>
        /// Per-bit view of mask D7. It drives the same chbxINT2maskD7 as INT2_Mask_Register but
        /// leaves the other seven mask boxes untouched. If the byte and a bit property are both
        /// set, whichever ran last decides what the box shows.
        /// </summary>
        public bool VBUS_Ilimit_Mask
        {
            get { return (SM5416_REGS.VBUS_Ilimit_Mask); }
            set
            {
                SM5416_REGS.VBUS_Ilimit_Mask = value;
                if (value == true)
                    chbxINT2maskD7.Checked = true;
                else
                    chbxINT2maskD7.Checked = false;
            }
        }
        /// <summary>
        /// Per-bit mask for D6; shares chbxINT2maskD6 with bit 0x40 of INT2_Mask_Register.
        /// </summary>
        public bool WPCIN_Ilimit_Mask
        {
            get { return (SM5416_REGS.WPCIN_Ilimit_Mask); }
            set
            {
                SM5416_REGS.WPCIN_Ilimit_Mask = value;
                if (value == true)
                    chbxINT2maskD6.Checked = true;
                else
                    chbxINT2maskD6.Checked = false;
            }
        }
        /// <summary>
        /// Per-bit mask for D5; shares chbxINT2maskD5 with bit 0x20 of INT2_Mask_Register.
        /// </summary>
        public bool No_Battery_Mask
        {
            get { return (SM5416_REGS.No_Battery_Mask); }
            set
            {
                SM5416_REGS.No_Battery_Mask = value;
                if (value == true)
                    chbxINT2maskD5.Checked = true;
                else
                    chbxINT2maskD5.Checked = false;
            }
        }
        /// <summary>
        /// Per-bit mask for D4; shares chbxINT2maskD4 with bit 0x10 of INT2_Mask_Register.
        /// </summary>
        public bool Weak_Battery_Mask
        {
            get { return (SM5416_REGS.Weak_Battery_Mask); }
            set
            {
                SM5416_REGS.Weak_Battery_Mask = value;
                if (value == true)
                    chbxINT2maskD4.Checked = true;
                else
                    chbxINT2maskD4.Checked = false;
            }
        }
        /// <summary>
        /// Per-bit mask for D3; shares chbxINT2maskD3 with bit 0x08 of INT2_Mask_Register.
        /// </summary>
        public bool VSYS_OK_Mask
        {
            get { return (SM5416_REGS.VSYS_OK_Mask); }
            set
            {
                SM5416_REGS.VSYS_OK_Mask = value;
                if (value == true)
                    chbxINT2maskD3.Checked = true;
                else
                    chbxINT2maskD3.Checked = false;
            }
        }
        /// <summary>
        /// Per-bit mask for D2; shares chbxINT2maskD2 with bit 0x04 of INT2_Mask_Register.
        /// </summary>
        public bool VSYS_Low_Threshold_Mask
        {
            get { return (SM5416_REGS.VSYS_Low_Threshold_Mask); }
            set
            {
                SM5416_REGS.VSYS_Low_Threshold_Mask = value;
                if (value == true)
                    chbxINT2maskD2.Checked = true;
                else
                    chbxINT2maskD2.Checked = false;
            }
        }
        /// <summary>
        /// Per-bit mask for D1; shares chbxINT2maskD1 with bit 0x02 of INT2_Mask_Register.
        /// </summary>
        public bool Thermal_Shutdown_Mask
        {
            get { return (SM5416_REGS.Thermal_Shutdown_Mask); }
            set
            {
                SM5416_REGS.Thermal_Shutdown_Mask = value;
                if (value == true)
                    chbxINT2maskD1.Checked = true;
                else
                    chbxINT2maskD1.Checked = false;
            }
        }
        /// <summary>
        /// Per-bit mask for D0; shares chbxINT2maskD0 with bit 0x01 of INT2_Mask_Register.
        /// </summary>
        public bool Thermal_Regulation_Mask
        {
            get { return (SM5416_REGS.Thermal_Regulation_Mask); }
            set
            {
                SM5416_REGS.Thermal_Regulation_Mask = value;
                if (value == true)
                    chbxINT2maskD0.Checked = true;
                else
                    chbxINT2maskD0.Checked = false;
            }
        }

        /// <summary>
        /// INT2 sense byte shown as eight LED panels instead of checkboxes. A set bit paints its
        /// LED Red and a clear bit paints it Maroon, so the two colours act as on and off. Example:
        /// 0x85 (1000 0101) lights D7, D2 and D0 and darkens the other five. Example: 0x00 leaves
        /// every LED Maroon.
        /// </summary>
        public byte Status2_Register
        {
            get { return (SM5416_REGS.Status2_Register); }
            set
            {
                SM5416_REGS.Status2_Register = value;
                // Every bit is tested and every LED is repainted on every call, so no LED keeps a
                // colour left over from an earlier byte.
                if ((value & 0x80) > 0)
                    ledINT2senseD7.BackColor = System.Drawing.Color.Red;
                else
                    ledINT2senseD7.BackColor = System.Drawing.Color.Maroon;
                if ((value & 0x40) > 0)
                    ledINT2senseD6.BackColor = System.Drawing.Color.Red;
                else
                    ledINT2senseD6.BackColor = System.Drawing.Color.Maroon;
                if ((value & 0x20) > 0)
                    ledINT2senseD5.BackColor = System.Drawing.Color.Red;
                else
                    ledINT2senseD5.BackColor = System.Drawing.Color.Maroon;
                if ((value & 0x10) > 0)
                    ledINT2senseD4.BackColor = System.Drawing.Color.Red;
                else
                    ledINT2senseD4.BackColor = System.Drawing.Color.Maroon;
                if ((value & 0x08) > 0)
                    ledINT2senseD3.BackColor = System.Drawing.Color.Red;
                else
                    ledINT2senseD3.BackColor = System.Drawing.Color.Maroon;
                if ((value & 0x04) > 0)
                    ledINT2senseD2.BackColor = System.Drawing.Color.Red;
                else
                    ledINT2senseD2.BackColor = System.Drawing.Color.Maroon;
                if ((value & 0x02) > 0)
                    ledINT2senseD1.BackColor = System.Drawing.Color.Red;
                else
                    ledINT2senseD1.BackColor = System.Drawing.Color.Maroon;
                if ((value & 0x01) > 0)
                    ledINT2senseD0.BackColor = System.Drawing.Color.Red;
                else
                    ledINT2senseD0.BackColor = System.Drawing.Color.Maroon;
            }
        }

        /// <summary>
        /// Whole INT3 status byte. Unlike Status3_Register, it drives the chbxINT3status checkboxes
        /// rather than LEDs, walking 0x80 for D7 down to 0x01 for D0. Example: 0x06 checks D2 and
        /// D1 and clears the other six.
        /// </summary>
        public byte INT3_Register
        {
            get { return (SM5416_REGS.INT3_Register); }
            set
            {
                SM5416_REGS.INT3_Register = value;
                if ((value & 0x80) > 0)
                    chbxINT3statusD7.Checked = true;
                else
                    chbxINT3statusD7.Checked = false;
                if ((value & 0x40) > 0)
                    chbxINT3statusD6.Checked = true;
                else
                    chbxINT3statusD6.Checked = false;
                if ((value & 0x20) > 0)
                    chbxINT3statusD5.Checked = true;
                else
                    chbxINT3statusD5.Checked = false;
                if ((value & 0x10) > 0)
                    chbxINT3statusD4.Checked = true;
                else
                    chbxINT3statusD4.Checked = false;
                if ((value & 0x08) > 0)
                    chbxINT3statusD3.Checked = true;
                else
                    chbxINT3statusD3.Checked = false;
                if ((value & 0x04) > 0)
                    chbxINT3statusD2.Checked = true;
                else
                    chbxINT3statusD2.Checked = false;
                if ((value & 0x02) > 0)
                    chbxINT3statusD1.Checked = true;
                else
                    chbxINT3statusD1.Checked = false;
                if ((value & 0x01) > 0)
                    chbxINT3statusD0.Checked = true;
                else
                    chbxINT3statusD0.Checked = false;
            }
        }
        /// <summary>
        /// Per-bit status D7 for INT3. It shares chbxINT3statusD7 with bit 0x80 of INT3_Register,
        /// and only that one box changes.
        /// </summary>
        public bool Discharge_Ilimit_Detect
        {
            get { return (SM5416_REGS.Discharge_Ilimit_Detect); }
            set
            {
                SM5416_REGS.Discharge_Ilimit_Detect = value;
                if (value == true)
                    chbxINT3statusD7.Checked = true;
                else
                    chbxINT3statusD7.Checked = false;
            }
        }
        /// <summary>
        /// Per-bit status D6; shares chbxINT3statusD6 with bit 0x40 of INT3_Register.
        /// </summary>
        public bool VSYS_Overload_Detect
        {
            get { return (SM5416_REGS.VSYS_Overload_Detect); }
            set
            {
                SM5416_REGS.VSYS_Overload_Detect = value;
                if (value == true)
                    chbxINT3statusD6.Checked = true;
                else
                    chbxINT3statusD6.Checked = false;
            }
        }
        /// <summary>
        /// Per-bit status D5; shares chbxINT3statusD5 with bit 0x20 of INT3_Register.
        /// </summary>
        public bool OTG_Boost_Fail_Detect
        {
            get { return (SM5416_REGS.OTG_Boost_Fail_Detect); }
            set
            {
                SM5416_REGS.OTG_Boost_Fail_Detect = value;
                if (value == true)
                    chbxINT3statusD5.Checked = true;
                else
                    chbxINT3statusD5.Checked = false;
            }
        }
        /// <summary>
        /// Per-bit status D4; shares chbxINT3statusD4 with bit 0x10 of INT3_Register.
        /// </summary>
        public bool IFast_Timeout
        {
            get { return (SM5416_REGS.IFast_Timeout); }
            set
            {
                SM5416_REGS.IFast_Timeout = value;
                if (value == true)
                    chbxINT3statusD4.Checked = true;
                else
                    chbxINT3statusD4.Checked = false;
            }
        }
        /// <summary>
        /// Per-bit status D3; shares chbxINT3statusD3 with bit 0x08 of INT3_Register.
        /// </summary>
        public bool IPrecharge_Timeout
        {
            get { return (SM5416_REGS.IPrecharge_Timeout); }
            set
            {
                SM5416_REGS.IPrecharge_Timeout = value;
                if (value == true)
                    chbxINT3statusD3.Checked = true;
                else
                    chbxINT3statusD3.Checked = false;
            }
        }
        /// <summary>
        /// Per-bit status D2; shares chbxINT3statusD2 with bit 0x04 of INT3_Register.
        /// </summary>
        public bool Charger_Restart_Detect
        {
            get { return (SM5416_REGS.Charger_Restart_Detect); }
            set
            {
                SM5416_REGS.Charger_Restart_Detect = value;
                if (value == true)
                    chbxINT3statusD2.Checked = true;
                else
                    chbxINT3statusD2.Checked = false;
            }
        }
        /// <summary>
        /// Per-bit status D1; shares chbxINT3statusD1 with bit 0x02 of INT3_Register.
        /// </summary>
        public bool Charger_Done
        {
            get { return (SM5416_REGS.Charger_Done); }
            set
            {
                SM5416_REGS.Charger_Done = value;
                if (value == true)
                    chbxINT3statusD1.Checked = true;
                else
                    chbxINT3statusD1.Checked = false;
            }
        }
        /// <summary>
        /// Per-bit status D0; shares chbxINT3statusD0 with bit 0x01 of INT3_Register.
        /// </summary>
        public bool Topoff_Started
        {
            get { return (SM5416_REGS.Topoff_Started); }
            set
            {
                SM5416_REGS.Topoff_Started = value;
                if (value == true)
                    chbxINT3statusD0.Checked = true;
                else
                    chbxINT3statusD0.Checked = false;
            }
        }
        /// <summary>
        /// Whole INT3 mask byte, walked bit by bit the same way as INT2_Mask_Register but over the
        /// chbxINT3mask boxes. Example: 0xF0 checks D7 to D4 and clears D3 to D0.
        /// </summary>
        public byte INT3_Mask_Register
        {
            get { return (SM5416_REGS.INT3_Mask_Register); }
            set
            {
                SM5416_REGS.INT3_Mask_Register = value;
                if ((value & 0x80) > 0)
                    chbxINT3maskD7.Checked = true;
                else
                    chbxINT3maskD7.Checked = false;
                if ((value & 0x40) > 0)
                    chbxINT3maskD6.Checked = true;
                else
                    chbxINT3maskD6.Checked = false;
                if ((value & 0x20) > 0)
                    chbxINT3maskD5.Checked = true;
                else
                    chbxINT3maskD5.Checked = false;
                if ((value & 0x10) > 0)
                    chbxINT3maskD4.Checked = true;
                else
                    chbxINT3maskD4.Checked = false;
                if ((value & 0x08) > 0)
                    chbxINT3maskD3.Checked = true;
                else
                    chbxINT3maskD3.Checked = false;
                if ((value & 0x04) > 0)
                    chbxINT3maskD2.Checked = true;
                else
                    chbxINT3maskD2.Checked = false;
                if ((value & 0x02) > 0)
                    chbxINT3maskD1.Checked = true;
                else
                    chbxINT3maskD1.Checked = false;
                if ((value & 0x01) > 0)
                    chbxINT3maskD0.Checked = true;
                else
                    chbxINT3maskD0.Checked = false;
            }
        }
        /// <summary>
        /// Per-bit INT3 mask D7. It only touches chbxINT3maskD7, which INT3_Mask_Register also sets
        /// from bit 0x80.
        /// </summary>
        public bool Discharge_Ilimit_Mask
        {
            get { return (SM5416_REGS.Discharge_Ilimit_Mask); }
            set
            {
                SM5416_REGS.Discharge_Ilimit_Mask = value;
                if (value == true)
                    chbxINT3maskD7.Checked = true;
                else
                    chbxINT3maskD7.Checked = false;
            }
        }
        /// <summary>
        /// Per-bit INT3 mask D6; shares its box with bit 0x40 of INT3_Mask_Register.
        /// </summary>
        public bool VSYS_Overload_Mask
        {
            get { return (SM5416_REGS.VSYS_Overload_Mask); }
            set
            {
                SM5416_REGS.VSYS_Overload_Mask = value;
                if (value == true)
                    chbxINT3maskD6.Checked = true;
                else
                    chbxINT3maskD6.Checked = false;
            }
        }
        /// <summary>
        /// Per-bit INT3 mask D5; shares its box with bit 0x20 of INT3_Mask_Register.
        /// </summary>
        public bool OTG_Boost_Fail_Mask
        {
            get { return (SM5416_REGS.OTG_Boost_Fail_Mask); }
            set
            {
                SM5416_REGS.OTG_Boost_Fail_Mask = value;
                if (value == true)
                    chbxINT3maskD5.Checked = true;
                else
                    chbxINT3maskD5.Checked = false;
            }
        }
        /// <summary>
        /// Per-bit INT3 mask D4; shares its box with bit 0x10 of INT3_Mask_Register.
        /// </summary>
        public bool IFast_Timeout_Mask
        {
            get { return (SM5416_REGS.IFast_Timeout_Mask); }
            set
            {
                SM5416_REGS.IFast_Timeout_Mask = value;
                if (value == true)
                    chbxINT3maskD4.Checked = true;
                else
                    chbxINT3maskD4.Checked = false;
            }
        }
        /// <summary>
        /// Per-bit INT3 mask D3; shares its box with bit 0x08 of INT3_Mask_Register.
        /// </summary>
        public bool IPrecharge_Timeout_Mask
        {
            get { return (SM5416_REGS.IPrecharge_Timeout_Mask); }
            set
            {
                SM5416_REGS.IPrecharge_Timeout_Mask = value;
                if (value == true)
                    chbxINT3maskD3.Checked = true;
                else
                    chbxINT3maskD3.Checked = false;
            }
        }
        /// <summary>
        /// Per-bit INT3 mask D2; shares its box with bit 0x04 of INT3_Mask_Register.
        /// </summary>
        public bool Charger_Restart_Mask
        {
            get { return (SM5416_REGS.Charger_Restart_Mask); }
            set
            {
                SM5416_REGS.Charger_Restart_Mask = value;
                if (value == true)
                    chbxINT3maskD2.Checked = true;
                else
                    chbxINT3maskD2.Checked = false;
            }
        }
        /// <summary>
        /// Per-bit INT3 mask D1; shares its box with bit 0x02 of INT3_Mask_Register.
        /// </summary>
        public bool Charger_Done_Mask
        {
            get { return (SM5416_REGS.Charger_Done_Mask); }
            set
            {
                SM5416_REGS.Charger_Done_Mask = value;
                if (value == true)
                    chbxINT3maskD1.Checked = true;
                else
                    chbxINT3maskD1.Checked = false;
            }
        }
        /// <summary>
        /// Per-bit INT3 mask D0; shares its box with bit 0x01 of INT3_Mask_Register.
        /// </summary>
        public bool Topoff_Started_Mask
        {
            get { return (SM5416_REGS.Topoff_Started_Mask); }
            set
            {
                SM5416_REGS.Topoff_Started_Mask = value;
                if (value == true)
                    chbxINT3maskD0.Checked = true;
                else
                    chbxINT3maskD0.Checked = false;
            }
        }

        /// <summary>
        /// LED counterpart of Status2_Register for INT3. Each bit paints its ledINT3sense panel Red
        /// when set and Maroon when clear, and all eight are repainted on every call. Example: 0x02
        /// lights only D1.
        /// </summary>
        public byte Status3_Register
        {
            get { return (SM5416_REGS.Status3_Register); }
            set
            {
                SM5416_REGS.Status3_Register = value;
                if ((value & 0x80) > 0)
                    ledINT3senseD7.BackColor = System.Drawing.Color.Red;
                else
                    ledINT3senseD7.BackColor = System.Drawing.Color.Maroon;
                if ((value & 0x40) > 0)
                    ledINT3senseD6.BackColor = System.Drawing.Color.Red;
                else
                    ledINT3senseD6.BackColor = System.Drawing.Color.Maroon;
                if ((value & 0x20) > 0)
                    ledINT3senseD5.BackColor = System.Drawing.Color.Red;
                else
                    ledINT3senseD5.BackColor = System.Drawing.Color.Maroon;
                if ((value & 0x10) > 0)
                    ledINT3senseD4.BackColor = System.Drawing.Color.Red;
                else
                    ledINT3senseD4.BackColor = System.Drawing.Color.Maroon;
                if ((value & 0x08) > 0)
                    ledINT3senseD3.BackColor = System.Drawing.Color.Red;
                else
                    ledINT3senseD3.BackColor = System.Drawing.Color.Maroon;
                if ((value & 0x04) > 0)
                    ledINT3senseD2.BackColor = System.Drawing.Color.Red;
                else
                    ledINT3senseD2.BackColor = System.Drawing.Color.Maroon;
                if ((value & 0x02) > 0)
                    ledINT3senseD1.BackColor = System.Drawing.Color.Red;
                else
                    ledINT3senseD1.BackColor = System.Drawing.Color.Maroon;
                if ((value & 0x01) > 0)
                    ledINT3senseD0.BackColor = System.Drawing.Color.Red;
                else
                    ledINT3senseD0.BackColor = System.Drawing.Color.Maroon;
            }
        }

        /// <summary>
        /// Whole control byte mapped onto seven named checkboxes: 0x40 OVP select, 0x20 AICL
        /// enable, 0x10 Q4FET disable, 0x08 software reset, 0x04 suspend, 0x02 charger enable and
        /// 0x01 OTG boost enable. Bit 0x80 is never tested, so 0xFF and 0x7F display the same.
        /// Example: 0x23 (0010 0011) checks AICL, charger enable and OTG boost and clears the other
        /// four.
        /// </summary>
        public byte Control_Register
        {
            get { return (SM5416_REGS.Control_Register); }
            set
            {
                SM5416_REGS.Control_Register = value;
                if ((value & 0x40) > 0)
                    chbxSYS_OVP_Select.Checked = true;
                else
                    chbxSYS_OVP_Select.Checked = false;
                if ((value & 0x20) > 0)
                    chbxSYS_AICL_Enable.Checked = true;
                else
                    chbxSYS_AICL_Enable.Checked = false;
                if ((value & 0x10) > 0)
                    chbxSYS_Q4FET_Disable.Checked = true;
                else
                    chbxSYS_Q4FET_Disable.Checked = false;
                if ((value & 0x08) > 0)
                    chbxSYS_Software_Reset.Checked = true;
                else
                    chbxSYS_Software_Reset.Checked = false;
                if ((value & 0x04) > 0)
                    chbxSYS_Suspend.Checked = true;
                else
                    chbxSYS_Suspend.Checked = false;
                if ((value & 0x02) > 0)
                    chbxSYS_Charger_Enable.Checked = true;
                else
                    chbxSYS_Charger_Enable.Checked = false;
                if ((value & 0x01) > 0)
                    chbxSYS_OTGBoost_Enable.Checked = true;
                else
                    chbxSYS_OTGBoost_Enable.Checked = false;
            }
        }
        /// <summary>
        /// Reads and writes SM5416_REGS.OVP_Enable and mirrors it to chbxSYS_OVP_Select, the same
        /// box that bit 0x40 of Control_Register drives.
        /// </summary>
        public bool OVP_Range_Select
        {
            get { return (SM5416_REGS.OVP_Enable); }
            set
            {
                SM5416_REGS.OVP_Enable = value;
                if (value == true)
                    chbxSYS_OVP_Select.Checked = true;
                else
                    chbxSYS_OVP_Select.Checked = false;
            }
        }
        /// <summary>
        /// Shares chbxSYS_AICL_Enable with bit 0x20 of Control_Register and touches no other box.
        /// </summary>
        public bool AICL_Enable
        {
            get { return (SM5416_REGS.AICL_Enable); }
            set
            {
                SM5416_REGS.AICL_Enable = value;
                if (value == true)
                    chbxSYS_AICL_Enable.Checked = true;
                else
                    chbxSYS_AICL_Enable.Checked = false;
            }
        }
        /// <summary>
        /// Backed by SM5416_REGS.Q4FET_Disable and chbxSYS_Q4FET_Disable, the box that bit 0x10 of
        /// Control_Register also sets.
        /// </summary>
        public bool BATFET_Disable
        {
            get { return (SM5416_REGS.Q4FET_Disable); }
            set
            {
                SM5416_REGS.Q4FET_Disable = value;
                if (value == true)
                    chbxSYS_Q4FET_Disable.Checked = true;
                else
                    chbxSYS_Q4FET_Disable.Checked = false;
            }
        }
        /// <summary>
        /// Shares chbxSYS_Software_Reset with bit 0x08 of Control_Register. The setter only stores
        /// the flag and ticks the box; nothing here acts on the reset itself.
        /// </summary>
        public bool Software_Reset
        {
            get { return (SM5416_REGS.Software_Reset); }
            set
            {
                SM5416_REGS.Software_Reset = value;
                if (value == true)
                    chbxSYS_Software_Reset.Checked = true;
                else
                    chbxSYS_Software_Reset.Checked = false;
            }
        }
        /// <summary>
        /// Backed by SM5416_REGS.Suspend_Mode and mirrored to chbxSYS_Suspend, which bit 0x04 of
        /// Control_Register also sets.
        /// </summary>
        public bool Suspend_Enable
        {
            get { return (SM5416_REGS.Suspend_Mode); }
            set
            {
                SM5416_REGS.Suspend_Mode = value;
                if (value == true)
                    chbxSYS_Suspend.Checked = true;
                else
                    chbxSYS_Suspend.Checked = false;
            }
        }
        /// <summary>
        /// Shares chbxSYS_Charger_Enable with bit 0x02 of Control_Register.
        /// </summary>
        public bool Charger_Enable
        {
            get { return (SM5416_REGS.Charger_Enable); }
            set
            {
                SM5416_REGS.Charger_Enable = value;
                if (value == true)
                    chbxSYS_Charger_Enable.Checked = true;
                else
                    chbxSYS_Charger_Enable.Checked = false;
            }
        }
        /// <summary>
        /// Shares chbxSYS_OTGBoost_Enable with bit 0x01 of Control_Register.
        /// </summary>
        public bool OTG_Boost_Enable
        {
            get { return (SM5416_REGS.OTG_Boost_Enable); }
            set
            {
                SM5416_REGS.OTG_Boost_Enable = value;
                if (value == true)
                    chbxSYS_OTGBoost_Enable.Checked = true;
                else
                    chbxSYS_OTGBoost_Enable.Checked = false;
            }
        }

        /// <summary>
        /// Whole VBUS control byte. After storing it, the setter reads strVBUS_Current_Limit_Set
        /// back from SM5416_REGS into the combo box. The store must come first, or the box would
        /// show the text for the previous value.
        /// </summary>
        public byte VBUS_Control_Register
        {
            get { return (SM5416_REGS.VBUS_Control_Register); }
            set
            {
                SM5416_REGS.VBUS_Control_Register = value;
                cbxVBUS_Ilimit.Text = SM5416_REGS.strVBUS_Current_Limit_Set;
            }
        }
        /// <summary>
        /// Byte code for the VBUS limit alone; it uses the same store-then-read-back into
        /// cbxVBUS_Ilimit as the register setter.
        /// </summary>
        public byte VBUS_Current_Limit_Set
        {
            get { return (SM5416_REGS.VBUS_Current_Limit_Set); }
            set
            {
                SM5416_REGS.VBUS_Current_Limit_Set = value;
                cbxVBUS_Ilimit.Text = SM5416_REGS.strVBUS_Current_Limit_Set;
            }
        }
        /// <summary>
        /// Numeric form of the limit. The combo box is filled from SM5416_REGS's string after the
        /// write, not from this double, so its text is whatever SM5416_REGS renders for the stored
        /// value.
        /// </summary>
        public double dblVBUS_Current_Limit_Set
        {
            get { return (SM5416_REGS.dblVBUS_Current_Limit_Set); }
            set
            {
                SM5416_REGS.dblVBUS_Current_Limit_Set = value;
                cbxVBUS_Ilimit.Text = SM5416_REGS.strVBUS_Current_Limit_Set;
            }
        }
        /// <summary>
        /// String form. Unlike the byte and double setters, the combo box gets value itself rather
        /// than a read-back from SM5416_REGS, so it shows exactly what the caller passed.
        /// </summary>
        public string strVBUS_Current_Limit_Set
        {
            get { return (SM5416_REGS.strVBUS_Current_Limit_Set); }
            set
            {
                SM5416_REGS.strVBUS_Current_Limit_Set = value;
                cbxVBUS_Ilimit.Text = value;
            }
        }

        /// <summary>
        /// WPCIN twin of VBUS_Control_Register: store the byte, then fill cbxWPCIN_Ilimit from
        /// SM5416_REGS's string form.
        /// </summary>
        public byte WPCIN_Control_Register
        {
            get { return (SM5416_REGS.WPCIN_Control_Register); }
            set
            {
                SM5416_REGS.WPCIN_Control_Register = value;
                cbxWPCIN_Ilimit.Text = SM5416_REGS.strWPCIN_Current_Limit_Set;
            }
        }
        /// <summary>
        /// Byte code for the WPCIN limit, with the same read-back into cbxWPCIN_Ilimit.
        /// </summary>
        public byte WPCIN_Current_Limit_Set
        {
            get { return (SM5416_REGS.WPCIN_Current_Limit_Set); }
            set
            {
                SM5416_REGS.WPCIN_Current_Limit_Set = value;
                cbxWPCIN_Ilimit.Text = SM5416_REGS.strWPCIN_Current_Limit_Set;
            }
        }
        /// <summary>
        /// Numeric WPCIN limit; the box shows SM5416_REGS's string after the write, not a
        /// formatting of this double.
        /// </summary>
        public double dblWPCIN_Current_Limit_Set
        {
            get { return (SM5416_REGS.dblWPCIN_Current_Limit_Set); }
            set
            {
                SM5416_REGS.dblWPCIN_Current_Limit_Set = value;
                cbxWPCIN_Ilimit.Text = SM5416_REGS.strWPCIN_Current_Limit_Set;
            }
        }
        /// <summary>
        /// As with strVBUS_Current_Limit_Set, the caller's string goes straight into the combo box
        /// without a read-back.
        /// </summary>
        public string strWPCIN_Current_Limit_Set
        {
            get { return (SM5416_REGS.strWPCIN_Current_Limit_Set); }
            set
            {
                SM5416_REGS.strWPCIN_Current_Limit_Set = value;
                cbxWPCIN_Ilimit.Text = value;
            }
        }

        /// <summary>
        /// One byte updates three widgets. Bit 0x80 ticks the auto-stop box, and after the store
        /// the weak-battery-threshold and precharge-current combo boxes are filled from
        /// SM5416_REGS's string forms. Example: 0x80 checks auto-stop, and both combo texts are
        /// whatever SM5416_REGS reports for that byte.
        /// </summary>
        public byte Charger_Control1_Register
        {
            get { return (SM5416_REGS.Charger_Control1_Register); }
            set
            {
                SM5416_REGS.Charger_Control1_Register = value;
                if ((value & 0x80) > 0)
                    chbxCHG_CTL1_autostop.Checked = true;
                else
                    chbxCHG_CTL1_autostop.Checked = false;
                // Both read-backs follow the store, so they reflect the new byte rather than the
                // old one.
                cbxCHG_CTL1_weakbatTH.Text = SM5416_REGS.strWeak_Battery_Threshold_Set;
                cbxCHG_CTL1_Iprecharge.Text = SM5416_REGS.strIPrecharge_Set;
            }
        }
        /// <summary>
        /// Per-bit form of bit 0x80 of Charger_Control1_Register; shares chbxCHG_CTL1_autostop with
        /// it and leaves the combo boxes alone.
        /// </summary>
        public bool Auto_Stop
        {
            get { return (SM5416_REGS.Auto_Stop); }
            set
            {
                SM5416_REGS.Auto_Stop = value;
                if (value == true)
                    chbxCHG_CTL1_autostop.Checked = true;
                else
                    chbxCHG_CTL1_autostop.Checked = false;
            }
        }
        /// <summary>
        /// Byte code for the weak-battery threshold; the combo text is read back from SM5416_REGS
        /// after the store.
        /// </summary>
        public byte Weak_Battery_Threshold_Set
        {
            get { return (SM5416_REGS.Weak_Battery_Threshold_Set); }
            set
            {
                SM5416_REGS.Weak_Battery_Threshold_Set = value;
                cbxCHG_CTL1_weakbatTH.Text = SM5416_REGS.strWeak_Battery_Threshold_Set;
            }
        }
        /// <summary>
        /// Numeric weak-battery threshold; the box shows SM5416_REGS's string after the write.
        /// </summary>
        public double dblWeak_Battery_Threshold_Set
        {
            get { return (SM5416_REGS.dblWeak_Battery_Threshold_Set); }
            set
            {
                SM5416_REGS.dblWeak_Battery_Threshold_Set = value;
                cbxCHG_CTL1_weakbatTH.Text = SM5416_REGS.strWeak_Battery_Threshold_Set;
            }
        }
        /// <summary>
        /// Unlike strIPrecharge_Set, this string setter reads the text back from SM5416_REGS after
        /// storing, so the box shows the stored string rather than the argument.
        /// </summary>
        public string strWeak_Battery_Threshold_Set
        {
            get { return (SM5416_REGS.strWeak_Battery_Threshold_Set); }
            set
            {
                SM5416_REGS.strWeak_Battery_Threshold_Set = value;
                cbxCHG_CTL1_weakbatTH.Text = SM5416_REGS.strWeak_Battery_Threshold_Set;
            }
        }
        /// <summary>
        /// Byte code for precharge current; refreshes only cbxCHG_CTL1_Iprecharge, by read-back
        /// after the store.
        /// </summary>
        public byte IPrecharge_Set
        {
            get { return (SM5416_REGS.IPrecharge_Set); }
            set
            {
                SM5416_REGS.IPrecharge_Set = value;
                cbxCHG_CTL1_Iprecharge.Text = SM5416_REGS.strIPrecharge_Set;
            }
        }
        /// <summary>
        /// Numeric precharge current; the combo text comes from SM5416_REGS, not from this double.
        /// </summary>
        public double dblIPrecharge_Set
        {
            get { return (SM5416_REGS.dblIPrecharge_Set); }
            set
            {
                SM5416_REGS.dblIPrecharge_Set = value;
                cbxCHG_CTL1_Iprecharge.Text = SM5416_REGS.strIPrecharge_Set;
            }
        }
        /// <summary>
        /// The caller's string goes straight into the combo box with no read-back.
        /// </summary>
        public string strIPrecharge_Set
        {
            get { return (SM5416_REGS.strIPrecharge_Set); }
            set
            {
                SM5416_REGS.strIPrecharge_Set = value;
                cbxCHG_CTL1_Iprecharge.Text = value;
            }
        }

        /// <summary>
        /// Whole second charger-control byte. Only cbxCHG_CTL2_Ifast is refreshed, from
        /// SM5416_REGS.strIFast_Set after the store.
        /// </summary>
        public byte Charger_Control2_Register
        {
            get { return (SM5416_REGS.Charger_Control2_Register); }
            set
            {
                SM5416_REGS.Charger_Control2_Register = value; 
                cbxCHG_CTL2_Ifast.Text = SM5416_REGS.strIFast_Set;
            }
        }
        /// <summary>
        /// Byte code for the fast-charge current, with the same read-back into cbxCHG_CTL2_Ifast.
        /// </summary>
        public byte IFast_Set
        {
            get { return (SM5416_REGS.IFast_Set); }
            set
            {
                SM5416_REGS.IFast_Set = value;
                cbxCHG_CTL2_Ifast.Text = SM5416_REGS.strIFast_Set;
            }
        }
        /// <summary>
        /// Numeric fast-charge current; the box shows SM5416_REGS's string after the write.
        /// </summary>
        public double dblIFast_Set
        {
            get { return (SM5416_REGS.dblIFast_Set); }
            set
            {
                SM5416_REGS.dblIFast_Set = value;
                cbxCHG_CTL2_Ifast.Text = SM5416_REGS.strIFast_Set;
            }
        }
        /// <summary>
        /// The caller's string goes straight into cbxCHG_CTL2_Ifast with no read-back.
        /// </summary>
        public string strIFast_Set
        {
            get { return (SM5416_REGS.strIFast_Set); }
            set
            {
                SM5416_REGS.strIFast_Set = value;
                cbxCHG_CTL2_Ifast.Text = value;
            }
        }

        /// <summary>
        /// Whole third charger-control byte. Only the battery-voltage combo box is refreshed, from
        /// SM5416_REGS.strBattery_Voltage_Set after the store.
        /// </summary>
        public byte Charger_Control3_Register
        {
            get { return (SM5416_REGS.Charger_Control3_Register); }
            set
            {
                SM5416_REGS.Charger_Control3_Register = value;
                cbxCHG_CTL3_vbatREG.Text = SM5416_REGS.strBattery_Voltage_Set;
            }
        }
        /// <summary>
        /// Byte code for the battery regulation voltage; the combo text is read back after the
        /// store.
        /// </summary>
        public byte Battery_Voltage_Set
        {
            get { return (SM5416_REGS.Battery_Voltage_Set); }
            set
            {
                SM5416_REGS.Battery_Voltage_Set = value;
                cbxCHG_CTL3_vbatREG.Text = SM5416_REGS.strBattery_Voltage_Set;
            }
        }
        /// <summary>
        /// Numeric battery voltage; the box shows SM5416_REGS's string after the write.
        /// </summary>
        public double dblBattery_Voltage_Set
        {
            get { return (SM5416_REGS.dblBattery_Voltage_Set); }
            set
            {
                SM5416_REGS.dblBattery_Voltage_Set = value;
                cbxCHG_CTL3_vbatREG.Text = SM5416_REGS.strBattery_Voltage_Set;
            }
        }
        /// <summary>
        /// This string setter also reads the text back from SM5416_REGS instead of using value
        /// directly.
        /// </summary>
        public string strBattery_Voltage_Set
        {
            get { return (SM5416_REGS.strBattery_Voltage_Set); }
            set
            {
                SM5416_REGS.strBattery_Voltage_Set = value;
                cbxCHG_CTL3_vbatREG.Text = SM5416_REGS.strBattery_Voltage_Set;
            }
        }
        /// <summary>
        /// One byte fills two combo boxes. The top-off current text comes from
        /// SM5416_REGS.strITopoff_Set, while the discharge-limit text comes from
        /// strDischarge_Current_Limit_Set on this control rather than directly from SM5416_REGS.
        /// Both are read after the store.
        /// </summary>
        public byte Charger_Control4_Register
        {
           get { return (SM5416_REGS.Charger_Control4_Register); }
           set
           {
               SM5416_REGS.Charger_Control4_Register = value;
               cbxCHG_CTL4_Itopoff.Text = SM5416_REGS.strITopoff_Set;
               cbxCHG_CTL4_disILIMIT.Text = strDischarge_Current_Limit_Set;
           }
        }
        /// <summary>
        /// Byte code for top-off current; refreshes only cbxCHG_CTL4_Itopoff, by read-back after
        /// the store.
        /// </summary>
        public byte ITopoff_Set
        {
            get { return (SM5416_REGS.ITopoff_Set); }
            set
            {
                SM5416_REGS.ITopoff_Set = value;
                cbxCHG_CTL4_Itopoff.Text = SM5416_REGS.strITopoff_Set;
            }
        }
        /// <summary>
        /// Numeric top-off current; the box shows SM5416_REGS's string after the write.
        /// </summary>
        public double dblITopoff_Set
        {
            get { return (SM5416_REGS.dblITopoff_Set); }
            set
            {
                SM5416_REGS.dblITopoff_Set = value;
                cbxCHG_CTL4_Itopoff.Text = SM5416_REGS.strITopoff_Set;
            }
        }
        /// <summary>
        /// Like strBattery_Voltage_Set, this string setter reads the stored text back instead of
        /// using value directly.
        /// </summary>
        public string strITopoff_Set
        {
            get { return (SM5416_REGS.strITopoff_Set); }
            set
            {
                SM5416_REGS.strITopoff_Set = value;
                cbxCHG_CTL4_Itopoff.Text = SM5416_REGS.strITopoff_Set;
            }
        }
        /// <summary>
        /// Byte code for the discharge current limit. As in Charger_Control4_Register, the box text
        /// comes from this control's strDischarge_Current_Limit_Set after the store.
        /// </summary>
        public byte Discharge_Current_Limit_Set
        {
            get { return (SM5416_REGS.Discharge_Current_Limit_Set); }
            set
            {
                SM5416_REGS.Discharge_Current_Limit_Set = value;
                cbxCHG_CTL4_disILIMIT.Text = strDischarge_Current_Limit_Set;
            }
        }
        /// <summary>
        /// Numeric discharge limit. SM5416_REGS gets the double, and the box is then filled from
        /// this control's strDischarge_Current_Limit_Set.
        /// </summary>
        public double dblDischarge_Current_Limit_Set
        {
            get { return (SM5416_REGS.dblDischarge_Current_Limit_Set); }
            set
            {
                SM5416_REGS.dblDischarge_Current_Limit_Set = value;
                cbxCHG_CTL4_disILIMIT.Text = strDischarge_Current_Limit_Set;
            }
        }
    }
}
