/*
 * Mirrors the fourteen register bytes of an SM5418 charger in memory and converts their bit fields
 * to and from codes, scaled values and display strings. The class does no bus transfers itself.
 * The interrupt, mask, status and control registers are read and written one bit at a time through
 * bool properties. Each multi-bit field of the VBUS and charger-control registers also has a
 * cached code byte. Setting a whole register decodes every such cache from it, and setting a field
 * clears its bits in the register and ORs the new code in, so register and cache agree whichever
 * was written last. On top of each code sit a Double property that applies a linear scale with an
 * offset and a string property that formats or parses that value in the invariant culture.
 */
using System;

namespace SM5418_BATTERY_SYSTEM
{
    class SM5418
    {
        /// <summary>
        /// Bus address of the device. Nothing inside this class uses it or the register address
        /// constants below.
        /// </summary>
        public const byte I2C_DEVICE_ADDR = 0x92;

        /// <summary>
        /// Register addresses 0x00 to 0x0D, one per register byte field below, in the same order as
        /// those fields are declared.
        /// </summary>
        public const byte INT1_REGADDR = 0x00;
        public const byte INT2_REGADDR = 0x01;
        public const byte INT3_REGADDR = 0x02;
        public const byte INT1_MASK_REGADDR = 0x03;
        public const byte INT2_MASK_REGADDR = 0x04;
        public const byte INT3_MASK_REGADDR = 0x05;
        public const byte STATUS1_REGADDR = 0x06;
        public const byte CTRL_REGADDR = 0x07;
        public const byte VBUS_CTRL_REGADDR = 0x08;
        public const byte CHG_CTRL1_REGADDR = 0x09;
        public const byte CHG_CTRL2_REGADDR = 0x0A;
        public const byte CHG_CTRL3_REGADDR = 0x0B;
        public const byte CHG_CTRL4_REGADDR = 0x0C;
        public const byte CHG_CTRL5_REGADDR = 0x0D;

        /// <summary>
        /// In-memory copies of the fourteen registers. Only the properties below change them, and
        /// those properties keep the cached field codes that follow in step.
        /// </summary>
        byte _INT1_REG;
        byte _INT2_REG;
        byte _INT3_REG;
        byte _INT1_MASK_REG;
        byte _INT2_MASK_REG;
        byte _INT3_MASK_REG;
        byte _STATUS1_REG;
        byte _SYS_CTRL_REG;
        byte _VBUS_CTRL_REG;
        byte _CHG_CTRL1_REG;
        byte _CHG_CTRL2_REG;
        byte _CHG_CTRL3_REG;
        byte _CHG_CTRL4_REG;
        byte _CHG_CTRL5_REG;

        /// <summary>
        /// Field codes decoded from the register bytes, each shifted down to start at bit 0. For
        /// example, a CHG_CTRL1 byte of 0x5A leaves _AICL_THRESHOLD at 5 and _IPRECHARGE_SET at 2.
        /// </summary>
        byte _VBUS_ILIMIT;
        byte _AICL_THRESHOLD;
        byte _VSYS_OK_THRESHOLD;
        byte _IPRECHARGE_SET;
        byte _IFAST_SET;
        byte _VBAT_SET;
        byte _WEAKBAT_THRESHOLD;
        byte _ITOPOFF_SET;
        byte _IDISCHARGE_LIMIT;
        byte _VOTG_SET;
        byte _IFAST_TIMEOUT;
        byte _TOPOFF_TIMEOUT;

        /// <summary>
        /// Display tables of selectable values, one string per code where a table lines up with its
        /// field. Here entry n is 100 + 50 * n, the same formula dblVBUS_Current_Limit_Set uses,
        /// across 40 codes.
        /// </summary>
        public String[] VBUSILIMIT_Params = { "100", "150", "200", "250", "300", "350", "400", "450", "500", "550", "600", "650", "700", "750", "800", "850",
            "900", "950", "1000", "1050", "1100", "1150", "1200", "1250", "1300", "1350", "1400", "1450", "1500", "1550", "1600", "1650", "1700", "1750",
            "1800", "1850", "1900", "1950", "2000", "2050"};

        /// <summary>
        /// Sixteen entries for the four-bit weak-battery code, entry n being 3.00 + 0.05 * n, in
        /// the two-decimal form strWeak_Battery_Threshold_Set writes.
        /// </summary>
        public String[] WEAKBAT_Params = { "3.00", "3.05", "3.10", "3.15", "3.20", "3.25", "3.30", "3.35", "3.40", "3.45", "3.50", "3.55", "3.60", "3.65", "3.70", "3.75" };

        /// <summary>
        /// Four entries for the two-bit precharge code, 150 + 100 * n.
        /// </summary>
        public String[] PRECHG_Params = { "150", "250", "350", "450" };

        /// <summary>
        /// Sixty-four entries, one per six-bit code, stepping by 37.5 from 150.0.
        /// </summary>
        public String[] IFAST_Params = { "150.0", "187.5", "225.0", "262.5", "300.0", "337.5", "375.0", "412.5", "450.0", "487.5", "525.0", "562.5", "600.0", "637.5", "675.0", "712.5",
        "750.0", "787.5", "825.0", "862.5", "900.0", "937.5", "975.0", "1012.5", "1050.0", "1087.5", "1125.0", "1162.5", "1200.0", "1237.5", "1275.0", "1312.5",
        "1350.0", "1387.5", "1425.0", "1462.5", "1500.0", "1537.5", "1575.0", "1612.5", "1650.0", "1687.5", "1725.0", "1762.5", "1800.0", "1837.5", "1875.0", "1912.5",
        "1950.0", "1987.5", "2025.0", "2062.5", "2100.0", "2137.5", "2175.0", "2212.5", "2250.0", "2287.5", "2325.0", "2362.5", "2400.0", "2437.5", "2475.0", "2512.5" };

        /// <summary>
        /// Sixteen entries, 4.100 + 0.025 * n, in the three-decimal form strBattery_Voltage_Set
        /// writes.
        /// </summary>
        public String[] BATREG_Params = { "4.100", "4.125", "4.150", "4.175", "4.200", "4.225", "4.250", "4.275", "4.300", "4.325", "4.350", "4.375", "4.400", "4.425", "4.450", "4.475" };

        /// <summary>
        /// Twelve entries, 100 + 50 * n, covering codes 0 to 11 of the four-bit top-off field.
        /// </summary>
        public String[] TOPOFF_Params = { "100", "150", "200", "250", "300", "350", "400", "450", "500", "550", "600", "650" };

        /// <summary>
        /// Eight entries for the three-bit discharge code. Code 0 is 0.0 and codes 1 to 7 follow
        /// 1.5 + 0.5 * n, as dblDischarge_Current_Limit_Set reads them.
        /// </summary>
        public String[] DISLIMIT_Params = { "0.0", "2.0", "2.5", "3.0", "3.5", "4.0", "4.5", "5.0" };

        public String[] VSYSOK_Params = { "0.0", "3.6", "3.7", "3.8" };

        /// <summary>
        /// Three entries, 5.0 + 0.1 * n, for codes 0 to 2 of the two-bit OTG field.
        /// </summary>
        public String[] VOTG_Params = { "5.0", "5.1", "5.2" };

        /// <summary>
        /// Seven entries, 4.3 + 0.1 * n, for codes 0 to 6 of the three-bit AICL field.
        /// </summary>
        public String[] AICLTH_Params = { "4.3", "4.4", "4.5", "4.6", "4.7", "4.8", "4.9" };

        /// <summary>
        /// Codes 0 to 2 give 3.5, 4.5 and 5.5. The last entry, 0.0, is what dblIFast_Timeout_Set
        /// reads for code 3.
        /// </summary>
        public String[] FASTTIMER_Params = { "3.5", "4.5", "5.5", "0.0" };

        /// <summary>
        /// Codes 0 to 2 follow 10 + 10 * n. The last entry, 45, is the special case
        /// dblTopoff_Timeout_Set returns for code 3.
        /// </summary>
        public String[] TOPOFFTIMER_Params = { "10", "20", "30", "45" };

        /// <summary>
        /// Clears every register through its property rather than its field, so the whole-register
        /// setters also decode each cached field code, leaving all of them at zero.
        /// </summary>
        public SM5418()
        {
            INT1_Register = 0x00;
            INT2_Register = 0x00;
            INT3_Register = 0x00;
            INT1_Mask_Register = 0x00;
            INT2_Mask_Register = 0x00;
            INT3_Mask_Register = 0x00;
            Status1_Register = 0x00;
            Control_Register = 0x00;

            VBUS_Control_Register = 0x00;
            Charger_Control1_Register = 0x00;
            Charger_Control2_Register = 0x00;
            Charger_Control3_Register = 0x00;
            Charger_Control4_Register = 0x00;
            Charger_Control5_Register = 0x00;
        }

        /// <summary>
        /// Raw INT1 byte. Assigning it replaces all eight flags that the following properties read,
        /// in one step.
        /// </summary>
        public byte INT1_Register
        {
            get
            {
                return _INT1_REG;
            }
            set
            {
                _INT1_REG = value;
            }
        }

        /// <summary>
        /// Bit 7 of INT1. Every flag property works this way: the getter masks its single bit and
        /// tests for nonzero. The setter either ORs the bit in or ANDs with the inverted mask (here
        /// 0x7F), leaving the other seven bits as they were.
        /// </summary>
        public bool VBUS_OVP_Detect
        {
            get
            {
                if ((_INT1_REG & 0x80) > 0) { return true; } else { return false; }
            }
            set
            {
                if (value) { _INT1_REG |= 0x80; } else { _INT1_REG &= 0x7F; }
            }
        }

        public bool VBUS_UVLO_Detect
        {
            get
            {
                if ((_INT1_REG & 0x40) > 0) { return true; } else { return false; }
            }
            set
            {
                if (value) { _INT1_REG |= 0x40; } else { _INT1_REG &= 0xBF; }
            }
        }

        public bool VBUS_OK_Detect
        {
            get
            {
                if ((_INT1_REG & 0x20) > 0) { return true; } else { return false; }
            }
            set
            {
                if (value) { _INT1_REG |= 0x20; } else { _INT1_REG &= 0xDF; }
            }
        }

        public bool AICL_Threshold_Detect
        {
            get
            {
                if ((_INT1_REG & 0x10) > 0) { return true; } else { return false; }
            }
            set
            {
                if (value) { _INT1_REG |= 0x10; } else { _INT1_REG &= 0xEF; }
            }
        }

        public bool VBUS_Ilimit_Detect
        {
            get
            {
                if ((_INT1_REG & 0x08) > 0) { return true; } else { return false; }
            }
            set
            {
                if (value) { _INT1_REG |= 0x08; } else { _INT1_REG &= 0xF7; }
            }
        }

        public bool BAT_OVP_Detect
        {
            get
            {
                if ((_INT1_REG & 0x04) > 0) { return true; } else { return false; }
            }
            set
            {
                if (value) { _INT1_REG |= 0x04; } else { _INT1_REG &= 0xFB; }
            }
        }

        public bool Thermal_Shutdown_Detect
        {
            get
            {
                if ((_INT1_REG & 0x02) > 0) { return true; } else { return false; }
            }
            set
            {
                if (value) { _INT1_REG |= 0x02; } else { _INT1_REG &= 0xFD; }
            }
        }

        public bool Thermal_Regulation_Detect
        {
            get
            {
                if ((_INT1_REG & 0x01) > 0) { return true; } else { return false; }
            }
            set
            {
                if (value) { _INT1_REG |= 0x01; } else { _INT1_REG &= 0xFE; }
            }
        }

        /// <summary>
        /// Raw INT2 byte. Its bits, 0x80 down to 0x01, are the flags that follow, in that order.
        /// </summary>
        public byte INT2_Register
        {
            get
            {
                return _INT2_REG;
            }
            set
            {
                _INT2_REG = value;
            }
        }

        /// <summary>
        /// Bit 7 of INT2, at the same position as VBUS_OVP_Detect in INT1, so the two flags only
        /// differ by which byte they touch.
        /// </summary>
        public bool IFast_Timeout
        {
            get
            {
                if ((_INT2_REG & 0x80) > 0) { return true; } else { return false; }
            }
            set
            {
                if (value) { _INT2_REG |= 0x80; } else { _INT2_REG &= 0x7F; }
            }
        }

        public bool No_Battery_Threshold_Detect
        {
            get
            {
                if ((_INT2_REG & 0x40) > 0) { return true; } else { return false; }
            }
            set
            {
                if (value) { _INT2_REG |= 0x40; } else { _INT2_REG &= 0xBF; }
            }
        }

        public bool Weak_Battery_Threshold_Detect
        {
            get
            {
                if ((_INT2_REG & 0x20) > 0) { return true; } else { return false; }
            }
            set
            {
                if (value) { _INT2_REG |= 0x20; } else { _INT2_REG &= 0xDF; }
            }
        }

        public bool OTG_Boost_Fail_Detect
        {
            get
            {
                if ((_INT2_REG & 0x10) > 0) { return true; } else { return false; }
            }
            set
            {
                if (value) { _INT2_REG |= 0x10; } else { _INT2_REG &= 0xEF; }
            }
        }

        public bool IPrecharge_Timeout
        {
            get
            {
                if ((_INT2_REG & 0x08) > 0) { return true; } else { return false; }
            }
            set
            {
                if (value) { _INT2_REG |= 0x08; } else { _INT2_REG &= 0xF7; }
            }
        }

        public bool Charger_Restart_Detect
        {
            get
            {
                if ((_INT2_REG & 0x04) > 0) { return true; } else { return false; }
            }
            set
            {
                if (value) { _INT2_REG |= 0x04; } else { _INT2_REG &= 0xFB; }
            }
        }

        public bool Charger_Done
        {
            get
            {
                if ((_INT2_REG & 0x02) > 0) { return true; } else { return false; }
            }
            set
            {
                if (value) { _INT2_REG |= 0x02; } else { _INT2_REG &= 0xFD; }
            }
        }

        public bool Topoff_Started
        {
            get
            {
                if ((_INT2_REG & 0x01) > 0) { return true; } else { return false; }
            }
            set
            {
                if (value) { _INT2_REG |= 0x01; } else { _INT2_REG &= 0xFE; }
            }
        }

        /// <summary>
        /// Raw INT3 byte. Only bits 3 to 0 have flag properties. The upper four bits keep whatever
        /// the whole-register setter stored.
        /// </summary>
        public byte INT3_Register
        {
            get
            {
                return _INT3_REG;
            }
            set
            {
                _INT3_REG = value;
            }
        }

        public bool VSYS_OK_Detect
        {
            get
            {
                if ((_INT3_REG & 0x08) > 0) { return true; } else { return false; }
            }
            set
            {
                if (value) { _INT3_REG |= 0x08; } else { _INT3_REG &= 0xF7; }
            }
        }

        public bool VSYS_Low_Detect
        {
            get
            {
                if ((_INT3_REG & 0x04) > 0) { return true; } else { return false; }
            }
            set
            {
                if (value) { _INT3_REG |= 0x04; } else { _INT3_REG &= 0xFB; }
            }
        }

        public bool VSYS_Overload_Detect
        {
            get
            {
                if ((_INT3_REG & 0x02) > 0) { return true; } else { return false; }
            }
            set
            {
                if (value) { _INT3_REG |= 0x02; } else { _INT3_REG &= 0xFD; }
            }
        }

        public bool Discharge_Ilimit_Detect
        {
            get
            {
                if ((_INT3_REG & 0x01) > 0) { return true; } else { return false; }
            }
            set
            {
                if (value) { _INT3_REG |= 0x01; } else { _INT3_REG &= 0xFE; }
            }
        }

        /// <summary>
        /// INT1 mask byte. Each mask property sits at the same bit as the INT1 flag of the same
        /// name, so VBUS_OVP_Mask and VBUS_OVP_Detect are both bit 7.
        /// </summary>
        public byte INT1_Mask_Register
        {
            get
            {
                return _INT1_MASK_REG;
            }
            set
            {
                _INT1_MASK_REG = value;
            }
        }

        public bool VBUS_OVP_Mask
        {
            get
            {
                if ((_INT1_MASK_REG & 0x80) > 0) { return true; } else { return false; }
            }
            set
            {
                if (value) { _INT1_MASK_REG |= 0x80; } else { _INT1_MASK_REG &= 0x7F; }
            }
        }

        public bool VBUS_UVLO_Mask
        {
            get
            {
                if ((_INT1_MASK_REG & 0x40) > 0) { return true; } else { return false; }
            }
            set
            {
                if (value) { _INT1_MASK_REG |= 0x40; } else { _INT1_MASK_REG &= 0xBF; }
            }
        }

        public bool VBUS_OK_Mask
        {
            get
            {
                if ((_INT1_MASK_REG & 0x20) > 0) { return true; } else { return false; }
            }
            set
            {
                if (value) { _INT1_MASK_REG |= 0x20; } else { _INT1_MASK_REG &= 0xDF; }
            }
        }

        public bool AICL_Threshold_Mask
        {
            get
            {
                if ((_INT1_MASK_REG & 0x10) > 0) { return true; } else { return false; }
            }
            set
            {
                if (value) { _INT1_MASK_REG |= 0x10; } else { _INT1_MASK_REG &= 0xEF; }
            }
        }

        public bool VBUS_Ilimit_Mask
        {
            get
            {
                if ((_INT1_MASK_REG & 0x08) > 0) { return true; } else { return false; }
            }
            set
            {
                if (value) { _INT1_MASK_REG |= 0x08; } else { _INT1_MASK_REG &= 0xF7; }
            }
        }

        public bool BAT_OVP_Mask
        {
            get
            {
                if ((_INT1_MASK_REG & 0x04) > 0) { return true; } else { return false; }
            }
            set
            {
                if (value) { _INT1_MASK_REG |= 0x04; } else { _INT1_MASK_REG &= 0xFB; }
            }
        }

        public bool Thermal_Shutdown_Mask
        {
            get
            {
                if ((_INT1_MASK_REG & 0x02) > 0) { return true; } else { return false; }
            }
            set
            {
                if (value) { _INT1_MASK_REG |= 0x02; } else { _INT1_MASK_REG &= 0xFD; }
            }
        }

        public bool Thermal_Regulation_Mask
        {
            get
            {
                if ((_INT1_MASK_REG & 0x01) > 0) { return true; } else { return false; }
            }
            set
            {
                if (value) { _INT1_MASK_REG |= 0x01; } else { _INT1_MASK_REG &= 0xFE; }
            }
        }

        /// <summary>
        /// INT2 mask byte, laid out bit for bit like INT2.
        /// </summary>
        public byte INT2_Mask_Register
        {
            get
            {
                return _INT2_MASK_REG;
            }
            set
            {
                _INT2_MASK_REG = value;
            }
        }

        public bool IFast_Timeout_Mask
        {
            get
            {
                if ((_INT2_MASK_REG & 0x80) > 0) { return true; } else { return false; }
            }
            set
            {
                if (value) { _INT2_MASK_REG |= 0x80; } else { _INT2_MASK_REG &= 0x7F; }
            }
        }

        public bool No_Battery_Mask
        {
            get
            {
                if ((_INT2_MASK_REG & 0x40) > 0) { return true; } else { return false; }
            }
            set
            {
                if (value) { _INT2_MASK_REG |= 0x40; } else { _INT2_MASK_REG &= 0xBF; }
            }
        }

        public bool Weak_Battery_Mask
        {
            get
            {
                if ((_INT2_MASK_REG & 0x20) > 0) { return true; } else { return false; }
            }
            set
            {
                if (value) { _INT2_MASK_REG |= 0x20; } else { _INT2_MASK_REG &= 0xDF; }
            }
        }

        public bool OTG_Boost_Fail_Mask
        {
            get
            {
                if ((_INT2_MASK_REG & 0x10) > 0) { return true; } else { return false; }
            }
            set
            {
                if (value) { _INT2_MASK_REG |= 0x10; } else { _INT2_MASK_REG &= 0xEF; }
            }
        }

        public bool IPrecharge_Timeout_Mask
        {
            get
            {
                if ((_INT2_MASK_REG & 0x08) > 0) { return true; } else { return false; }
            }
            set
            {
                if (value) { _INT2_MASK_REG |= 0x08; } else { _INT2_MASK_REG &= 0xF7; }
            }
        }

        public bool Charger_Restart_Mask
        {
            get
            {
                if ((_INT2_MASK_REG & 0x04) > 0) { return true; } else { return false; }
            }
            set
            {
                if (value) { _INT2_MASK_REG |= 0x04; } else { _INT2_MASK_REG &= 0xFB; }
            }
        }

        public bool Charger_Done_Mask
        {
            get
            {
                if ((_INT2_MASK_REG & 0x02) > 0) { return true; } else { return false; }
            }
            set
            {
                if (value) { _INT2_MASK_REG |= 0x02; } else { _INT2_MASK_REG &= 0xFD; }
            }
        }

        public bool Topoff_Started_Mask
        {
            get
            {
                if ((_INT2_MASK_REG & 0x01) > 0) { return true; } else { return false; }
            }
            set
            {
                if (value) { _INT2_MASK_REG |= 0x01; } else { _INT2_MASK_REG &= 0xFE; }
            }
        }

        /// <summary>
        /// INT3 mask byte, with properties for bits 3 to 0 only, as in INT3.
        /// </summary>
        public byte INT3_Mask_Register
        {
            get
            {
                return _INT3_MASK_REG;
            }
            set
            {
                _INT3_MASK_REG = value;
            }
        }

        public bool VSYS_OK_Mask
        {
            get
            {
                if ((_INT3_MASK_REG & 0x08) > 0) { return true; } else { return false; }
            }
            set
            {
                if (value) { _INT3_MASK_REG |= 0x08; } else { _INT3_MASK_REG &= 0xF7; }
            }
        }

        public bool VSYS_Low_Mask
        {
            get
            {
                if ((_INT3_MASK_REG & 0x04) > 0) { return true; } else { return false; }
            }
            set
            {
                if (value) { _INT3_MASK_REG |= 0x04; } else { _INT3_MASK_REG &= 0xFB; }
            }
        }

        public bool VSYS_Overload_Mask
        {
            get
            {
                if ((_INT3_MASK_REG & 0x02) > 0) { return true; } else { return false; }
            }
            set
            {
                if (value) { _INT3_MASK_REG |= 0x02; } else { _INT3_MASK_REG &= 0xFD; }
            }
        }

        public bool Discharge_Ilimit_Mask
        {
            get
            {
                if ((_INT3_MASK_REG & 0x01) > 0) { return true; } else { return false; }
            }
            set
            {
                if (value) { _INT3_MASK_REG |= 0x01; } else { _INT3_MASK_REG &= 0xFE; }
            }
        }

        /// <summary>
        /// Status byte. Its flags do not sit at the same bits as in the interrupt registers.
        /// Thermal shutdown is bit 2 here but bit 1 of INT1, and the discharge limit is bit 3 here
        /// but bit 0 of INT3.
        /// </summary>
        public byte Status1_Register
        {
            get
            {
                return _STATUS1_REG;
            }
            set
            {
                _STATUS1_REG = value;
            }
        }

        public bool VSYS_Overload_Status
        {
            get
            {
                if ((_STATUS1_REG & 0x10) > 0) { return true; } else { return false; }
            }
            set
            {
                if (value) { _STATUS1_REG |= 0x10; } else { _STATUS1_REG &= 0xEF; }
            }
        }

        public bool Discharge_Ilimit_Status
        {
            get
            {
                if ((_STATUS1_REG & 0x08) > 0) { return true; } else { return false; }
            }
            set
            {
                if (value) { _STATUS1_REG |= 0x08; } else { _STATUS1_REG &= 0xF7; }
            }
        }

        public bool Thermal_Shutdown_Status
        {
            get
            {
                if ((_STATUS1_REG & 0x04) > 0) { return true; } else { return false; }
            }
            set
            {
                if (value) { _STATUS1_REG |= 0x04; } else { _STATUS1_REG &= 0xFB; }
            }
        }

        public bool No_Battery_Status
        {
            get
            {
                if ((_STATUS1_REG & 0x02) > 0) { return true; } else { return false; }
            }
            set
            {
                if (value) { _STATUS1_REG |= 0x02; } else { _STATUS1_REG &= 0xFD; }
            }
        }

        /// <summary>
        /// Bit 0 of the status byte, separate from Suspend_Mode, which is bit 2 of the control
        /// byte.
        /// </summary>
        public bool Suspend_Status
        {
            get
            {
                if ((_STATUS1_REG & 0x01) > 0) { return true; } else { return false; }
            }
            set
            {
                if (value) { _STATUS1_REG |= 0x01; } else { _STATUS1_REG &= 0xFE; }
            }
        }

        /// <summary>
        /// System control byte. Its address constant is CTRL_REGADDR. Only bits 6 and 3 to 0 have
        /// properties.
        /// </summary>
        public byte Control_Register
        {
            get
            {
                return _SYS_CTRL_REG;
            }
            set
            {
                _SYS_CTRL_REG = value;
            }
        }

        /// <summary>
        /// Bit 6 of the control byte. Bits 7, 5 and 4 have no properties and keep whatever the
        /// whole-register setter stored.
        /// </summary>
        public bool Comparator_Enable
        {
            get
            {
                if ((_SYS_CTRL_REG & 0x40) > 0) { return true; } else { return false; }
            }
            set
            {
                if (value) { _SYS_CTRL_REG |= 0x40; } else { _SYS_CTRL_REG &= 0xBF; }
            }
        }

        /// <summary>
        /// Setting or clearing this bit only changes the cached byte. Nothing in the class reacts
        /// to it or clears it afterwards.
        /// </summary>
        public bool Software_Reset
        {
            get
            {
                if ((_SYS_CTRL_REG & 0x08) > 0) { return true; } else { return false; }
            }
            set
            {
                if (value) { _SYS_CTRL_REG |= 0x08; } else { _SYS_CTRL_REG &= 0xF7; }
            }
        }

        public bool Suspend_Mode
        {
            get
            {
                if ((_SYS_CTRL_REG & 0x04) > 0) { return true; } else { return false; }
            }
            set
            {
                if (value) { _SYS_CTRL_REG |= 0x04; } else { _SYS_CTRL_REG &= 0xFB; }
            }
        }

        public bool Charger_Enable
        {
            get
            {
                if ((_SYS_CTRL_REG & 0x02) > 0) { return true; } else { return false; }
            }
            set
            {
                if (value) { _SYS_CTRL_REG |= 0x02; } else { _SYS_CTRL_REG &= 0xFD; }
            }
        }

        /// <summary>
        /// Bit 0, next to Charger_Enable at bit 1. The class places no constraint between the two,
        /// so both can be set at once.
        /// </summary>
        public bool OTG_Boost_Enable
        {
            get
            {
                if ((_SYS_CTRL_REG & 0x01) > 0) { return true; } else { return false; }
            }
            set
            {
                if (value) { _SYS_CTRL_REG |= 0x01; } else { _SYS_CTRL_REG &= 0xFE; }
            }
        }

        /// <summary>
        /// Whole-register setter. It stores the byte and decodes bits 5 to 0 as the current-limit
        /// code, so 0xC5 caches code 5. Bits 7 and 6 live only in the register byte.
        /// </summary>
        public byte VBUS_Control_Register
        {
            get
            {
                return _VBUS_CTRL_REG;
            }
            set
            {
                _VBUS_CTRL_REG = value;
                _VBUS_ILIMIT = (byte)(_VBUS_CTRL_REG & 0x3F);
            }
        }

        /// <summary>
        /// Field setter. It keeps bits 7 and 6 of the register, clears bits 5 to 0 and ORs the code
        /// in unshifted. The code is expected to be in 0 to 63.
        /// </summary>
        public byte VBUS_Current_Limit_Set
        {
            get
            {
                return _VBUS_ILIMIT;
            }
            set
            {
                _VBUS_ILIMIT = value;
                _VBUS_CTRL_REG &= 0xC0;
                _VBUS_CTRL_REG |= _VBUS_ILIMIT;
            }
        }

        /// <summary>
        /// Scaled view of the code, 100 + 50 * code, so code 5 reads 350.
        /// </summary>
        public Double dblVBUS_Current_Limit_Set
        {
            get
            {
                return Math.Round((VBUS_Current_Limit_Set * 50.0 + 100), 3, MidpointRounding.AwayFromZero);
            }
            set
            {
                // Clamps the top at 2000, which maps to (2000 - 100) / 50 = 38. Below that the
                // byte cast truncates: 375 gives 5.5 and stores code 5, which reads back as 350.
                if (value > 2000) { value = 2000; }
                VBUS_Current_Limit_Set = (byte)((value - 100) / 50);
            }
        }

        /// <summary>
        /// Text form of the same value with no decimals, matching the VBUSILIMIT_Params entries.
        /// </summary>
        public string strVBUS_Current_Limit_Set
        {
            get
            {
                return Math.Round((VBUS_Current_Limit_Set * 50.0 + 100), 3, MidpointRounding.AwayFromZero).ToString("0",
                    System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // Parses in the invariant culture, so a decimal point is expected whatever the
                // machine's locale. The same offset, step and truncation as the Double setter
                // apply, without its clamp.
                VBUS_Current_Limit_Set = (byte)((double.Parse(value,
                    System.Globalization.CultureInfo.InvariantCulture) - 100) / 50);
            }
        }

        /// <summary>
        /// Decodes bits 6 to 4 as the AICL code and bits 1 to 0 as the precharge code. Auto_Stop
        /// and AICL_Enable read bits 3 and 2 directly. For 0x5A (0101 1010) the codes are 5 and 2,
        /// Auto_Stop is set and AICL_Enable is clear.
        /// </summary>
        public byte Charger_Control1_Register
        {
            get
            {
                return _CHG_CTRL1_REG;
            }
            set
            {
                _CHG_CTRL1_REG = value;
                _AICL_THRESHOLD = (byte)((_CHG_CTRL1_REG & 0x70) >> 4);
                _IPRECHARGE_SET = (byte)(_CHG_CTRL1_REG & 0x03);
            }
        }

        public byte AICL_Threshold
        {
            get
            {
                return _AICL_THRESHOLD;
            }
            set
            {
                _AICL_THRESHOLD = value;
                // Mask 0x8F clears bits 6 to 4 only, so bit 7, Auto_Stop, AICL_Enable and the
                // precharge code survive. The code is then shifted into place, so code 3 becomes
                // 0x30.
                _CHG_CTRL1_REG &= 0x8F;
                _CHG_CTRL1_REG |= (byte)(_AICL_THRESHOLD << 4);
            }
        }

        /// <summary>
        /// Reads 4.3 + 0.1 * code. Rounding to three decimals trims the binary error of the 0.1
        /// step before the value is shown or compared.
        /// </summary>
        public Double dblAICL_Threshold
        {
            get
            {
                return Math.Round((AICL_Threshold * 0.1 + 4.3), 3, MidpointRounding.AwayFromZero);
            }
            set
            {
                if (value > 4.9) { value = 4.9; }
                // Math.Round is needed because the quotient can land just under a whole number.
                // (4.6 - 4.3) / 0.1 computes slightly below 3, which a plain byte cast would
                // truncate to 2. The clamp at 4.9 keeps the code at 6 or less.
                AICL_Threshold = (byte)Math.Round((value - 4.3) / 0.1);
            }
        }

        public string strAICL_Threshold
        {
            get
            {
                return Math.Round((AICL_Threshold * 0.1 + 4.3), 3, MidpointRounding.AwayFromZero).ToString("0.0",
                    System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // Same rounding on the parsed text, so "4.6" stores code 3.
                AICL_Threshold = (byte)Math.Round((double.Parse(value,
                    System.Globalization.CultureInfo.InvariantCulture) - 4.3) / 0.1);
            }
        }

        /// <summary>
        /// Bit 3 of CHG_CTRL1 lies outside both cached fields, so changing it needs no cache
        /// update.
        /// </summary>
        public bool Auto_Stop
        {
            get
            {
                if ((_CHG_CTRL1_REG & 0x08) > 0) { return true; } else { return false; }
            }
            set
            {
                if (value) { _CHG_CTRL1_REG |= 0x08; } else { _CHG_CTRL1_REG &= 0xF7; }
            }
        }

        public bool AICL_Enable
        {
            get
            {
                if ((_CHG_CTRL1_REG & 0x04) > 0) { return true; } else { return false; }
            }
            set
            {
                if (value) { _CHG_CTRL1_REG |= 0x04; } else { _CHG_CTRL1_REG &= 0xFB; }
            }
        }

        /// <summary>
        /// Clears bits 1 and 0 and ORs the code in unshifted. The code is expected to be in 0 to 3.
        /// </summary>
        public byte IPrecharge_Set
        {
            get
            {
                return _IPRECHARGE_SET;
            }
            set
            {
                _IPRECHARGE_SET = value;
                _CHG_CTRL1_REG &= 0xFC;
                _CHG_CTRL1_REG |= _IPRECHARGE_SET;
            }
        }

        /// <summary>
        /// Reads 150 + 100 * code, so codes 0 to 3 give 150, 250, 350 and 450. The setter clamps at
        /// 450 (code 3) and truncates, so 300 stores code 1.
        /// </summary>
        public Double dblIPrecharge_Set
        {
            get
            {
                return Math.Round((IPrecharge_Set * 100.0 + 150), 3, MidpointRounding.AwayFromZero);
            }
            set
            {
                if (value > 450) { value = 450; }
                IPrecharge_Set = (byte)((value - 150) / 100);
            }
        }

        public string strIPrecharge_Set
        {
            get
            {
                return Math.Round((IPrecharge_Set * 100.0 + 150), 3, MidpointRounding.AwayFromZero).ToString("0",
                    System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // Text is parsed and truncated like the Double setter but without its clamp, so
                // "250" stores code 1.
                IPrecharge_Set = (byte)((double.Parse(value,
                    System.Globalization.CultureInfo.InvariantCulture) - 150) / 100);
            }
        }

        /// <summary>
        /// Decodes bits 5 to 0 as the fast-charge code. Bits 7 and 6 live only in the register
        /// byte.
        /// </summary>
        public byte Charger_Control2_Register
        {
            get
            {
                return _CHG_CTRL2_REG;
            }
            set
            {
                _CHG_CTRL2_REG = value;
                _IFAST_SET = (byte)(_CHG_CTRL2_REG & 0x3F);
            }
        }

        /// <summary>
        /// Keeps bits 7 and 6 and replaces bits 5 to 0 with the code, which is expected to be in 0
        /// to 63.
        /// </summary>
        public byte IFast_Set
        {
            get
            {
                return _IFAST_SET;
            }
            set
            {
                _IFAST_SET = value;
                _CHG_CTRL2_REG &= 0xC0;
                _CHG_CTRL2_REG |= _IFAST_SET;
            }
        }

        /// <summary>
        /// Reads 100 + 50 * code, with the setter clamping at 2000 (code 38). A value of 1230
        /// truncates from (1230 - 100) / 50 = 22.6 to code 22, which reads back as 1200.
        /// </summary>
        public Double dblIFast_Set
        {
            get
            {
                return Math.Round((IFast_Set * 50.0 + 100), 3, MidpointRounding.AwayFromZero);
            }
            set
            {
                if (value > 2000) { value = 2000; }
                IFast_Set = (byte)((value - 100) / 50);
            }
        }

        /// <summary>
        /// Whole numbers only in the text, using format "0". The setter parses and truncates like
        /// the Double setter but without its clamp.
        /// </summary>
        public string strIFast_Set
        {
            get
            {
                return Math.Round((IFast_Set * 50.0 + 100), 3, MidpointRounding.AwayFromZero).ToString("0",
                    System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                IFast_Set = (byte)((double.Parse(value,
                    System.Globalization.CultureInfo.InvariantCulture) - 100) / 50);
            }
        }

        /// <summary>
        /// The high nibble is the charge-voltage code and the low nibble is the weak-battery code,
        /// so 0x48 decodes to 4 (4.200) and 8 (3.40).
        /// </summary>
        public byte Charger_Control3_Register
        {
            get
            {
                return _CHG_CTRL3_REG;
            }
            set
            {
                _CHG_CTRL3_REG = value;
                _VBAT_SET = (byte)((_CHG_CTRL3_REG & 0xF0) >> 4);
                _WEAKBAT_THRESHOLD = (byte)(_CHG_CTRL3_REG & 0x0F);
            }
        }

        public byte Battery_Voltage_Set
        {
            get
            {
                return _VBAT_SET;
            }
            set
            {
                _VBAT_SET = value;
                // Mask 0x0F keeps the weak-battery nibble, and the code goes into the high nibble.
                // The code is expected to be in 0 to 15.
                _CHG_CTRL3_REG &= 0x0F;
                _CHG_CTRL3_REG |= (byte)(_VBAT_SET << 4);
            }
        }

        /// <summary>
        /// Reads 4.100 + 0.025 * code. The setter clamps at 4.475 (code 15) and truncates without
        /// Math.Round, so 4.2 stores code 4, which writes 0x40 into the high nibble.
        /// </summary>
        public Double dblBattery_Voltage_Set
        {
            get
            {
                return Math.Round((Battery_Voltage_Set * 0.025 + 4.100), 3, MidpointRounding.AwayFromZero);
            }
            set
            {
                if (value > 4.475) { value = 4.475; }
                Battery_Voltage_Set = (byte)((value - 4.100) / 0.025);
            }
        }

        /// <summary>
        /// Three decimals, matching BATREG_Params entries such as "4.200".
        /// </summary>
        public string strBattery_Voltage_Set
        {
            get
            {
                return Math.Round((Battery_Voltage_Set * 0.025 + 4.100), 3, MidpointRounding.AwayFromZero).ToString("0.000",
                    System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                Battery_Voltage_Set = (byte)((double.Parse(value,
                    System.Globalization.CultureInfo.InvariantCulture) - 4.100) / 0.025);
            }
        }

        /// <summary>
        /// Keeps the voltage nibble and ORs the code into the low nibble. The code is expected to
        /// be in 0 to 15.
        /// </summary>
        public byte Weak_Battery_Threshold_Set
        {
            get
            {
                return _WEAKBAT_THRESHOLD;
            }
            set
            {
                _WEAKBAT_THRESHOLD = value;
                _CHG_CTRL3_REG &= 0xF0;
                _CHG_CTRL3_REG |= _WEAKBAT_THRESHOLD;
            }
        }

        /// <summary>
        /// Reads 3.0 + 0.05 * code. The setter clamps at 3.75 (code 15) and rounds to the nearest
        /// code because the 0.05 step carries binary error, so 3.4 gives (3.4 - 3.0) / 0.05 = 8.
        /// </summary>
        public Double dblWeak_Battery_Threshold_Set
        {
            get
            {
                return Math.Round((Weak_Battery_Threshold_Set * 0.05 + 3.0), 3, MidpointRounding.AwayFromZero);
            }
            set
            {
                if (value > 3.75) { value = 3.75; }
                Weak_Battery_Threshold_Set = (byte)Math.Round((value - 3.0) / 0.05);
            }
        }

        /// <summary>
        /// Two decimals, as in WEAKBAT_Params. Parsing "3.40" rounds to code 8.
        /// </summary>
        public string strWeak_Battery_Threshold_Set
        {
            get
            {
                return Math.Round((Weak_Battery_Threshold_Set * 0.05 + 3.0), 3, MidpointRounding.AwayFromZero).ToString("0.00",
                    System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                Weak_Battery_Threshold_Set = (byte)Math.Round((double.Parse(value,
                    System.Globalization.CultureInfo.InvariantCulture) - 3.0) / 0.05);
            }
        }

        /// <summary>
        /// Bits 6 to 3 are the top-off code and bits 2 to 0 the discharge-limit code. Bit 7 lives
        /// only in the register. For 0x2B (0010 1011) the codes are 5 (350) and 3 (3.0).
        /// </summary>
        public byte Charger_Control4_Register
        {
            get
            {
                return _CHG_CTRL4_REG;
            }
            set
            {
                _CHG_CTRL4_REG = value;
                _ITOPOFF_SET = (byte)((_CHG_CTRL4_REG & 0x78) >> 3);
                _IDISCHARGE_LIMIT = (byte)(_CHG_CTRL4_REG & 0x07);
            }
        }

        public byte ITopoff_Set
        {
            get
            {
                return _ITOPOFF_SET;
            }
            set
            {
                _ITOPOFF_SET = value;
                // Mask 0x87 clears bits 6 to 3, keeping bit 7 and the discharge code. The code is
                // shifted left by 3, so code 5 becomes 0x28.
                _CHG_CTRL4_REG &= 0x87;
                _CHG_CTRL4_REG |= (byte)(_ITOPOFF_SET << 3);
            }
        }

        /// <summary>
        /// Reads 100 + 50 * code. The setter clamps at 650 (code 11, the last TOPOFF_Params entry),
        /// and 275 truncates from 3.5 to code 3, read back as 250.
        /// </summary>
        public Double dblITopoff_Set
        {
            get
            {
                return Math.Round((ITopoff_Set * 50.0 + 100), 3, MidpointRounding.AwayFromZero);
            }
            set
            {
                if (value > 650) { value = 650; }
                ITopoff_Set = (byte)((value - 100) / 50);
            }
        }

        public string strITopoff_Set
        {
            get
            {
                return Math.Round((ITopoff_Set * 50.0 + 100), 3, MidpointRounding.AwayFromZero).ToString("0",
                    System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                ITopoff_Set = (byte)((double.Parse(value,
                    System.Globalization.CultureInfo.InvariantCulture) - 100) / 50);
            }
        }

        /// <summary>
        /// Keeps bits 7 to 3 and ORs the three-bit code into bits 2 to 0.
        /// </summary>
        public byte Discharge_Current_Limit_Set
        {
            get
            {
                return _IDISCHARGE_LIMIT;
            }
            set
            {
                _IDISCHARGE_LIMIT = value;
                _CHG_CTRL4_REG &= 0xF8;
                _CHG_CTRL4_REG |= _IDISCHARGE_LIMIT;
            }
        }

        /// <summary>
        /// Code 0 reads 0.0 and codes 1 to 7 read 1.5 + 0.5 * code, from 2.0 to 5.0. Because the
        /// offset applies only above code 0, 0.0 and 2.0 are adjacent choices.
        /// </summary>
        public Double dblDischarge_Current_Limit_Set
        {
            get
            {
                return Discharge_Current_Limit_Set == 0 ? 0.0 : Math.Round((Discharge_Current_Limit_Set * 0.5 + 1.5), 3, MidpointRounding.AwayFromZero);
            }
            set
            {
                // 5.0 maps to (5.0 - 1.5) / 0.5 = 7, the largest three-bit code. Anything below
                // 1.5, such as the table's 0.0, stores code 0.
                if (value > 5.0) { value = 5.0; }
                Discharge_Current_Limit_Set = (byte)Math.Max(0, (value - 1.5) / 0.5);
            }
        }

        /// <summary>
        /// The getter formats through the Double property, so code 0 prints "0.0". The setter
        /// repeats the Double setter's floor at 0 but not its clamp, so "2.5" stores code 2.
        /// </summary>
        public string strDischarge_Current_Limit_Set
        {
            get
            {
                return dblDischarge_Current_Limit_Set.ToString("0.0",
                    System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                Discharge_Current_Limit_Set = (byte)Math.Max(0, (double.Parse(value,
                    System.Globalization.CultureInfo.InvariantCulture) - 1.5) / 0.5);
            }
        }

        /// <summary>
        /// Three two-bit fields: bits 5 to 4 are OTG voltage, bits 3 to 2 the fast-charge timeout
        /// and bits 1 to 0 the top-off timeout. Bits 7 and 6 live only in the register. 0x1E
        /// decodes to 1 (5.1), 3 (0.0) and 2 (30).
        /// </summary>
        public byte Charger_Control5_Register
        {
            get
            {
                return _CHG_CTRL5_REG;
            }
            set
            {
                _CHG_CTRL5_REG = value;
                _VOTG_SET = (byte)((_CHG_CTRL5_REG & 0x30) >> 4);
                _IFAST_TIMEOUT = (byte)((_CHG_CTRL5_REG & 0x0C) >> 2);
                _TOPOFF_TIMEOUT = (byte)(_CHG_CTRL5_REG & 0x03);
            }
        }

        public byte OTG_Voltage_Set
        {
            get
            {
                return _VOTG_SET;
            }
            set
            {
                _VOTG_SET = value;
                // Mask 0xCF clears bits 5 and 4 only. The code is shifted left by 4, so code 2
                // becomes 0x20.
                _CHG_CTRL5_REG &= 0xCF;
                _CHG_CTRL5_REG |= (byte)(_VOTG_SET << 4);
            }
        }

        /// <summary>
        /// Reads 5.0 + 0.1 * code. The setter clamps at 5.2 (code 2) and rounds to the nearest code
        /// to absorb the error of the 0.1 step, so 5.1 stores 1.
        /// </summary>
        public Double dblOTG_Voltage_Set
        {
            get
            {
                return Math.Round((OTG_Voltage_Set * 0.1 + 5.0), 3, MidpointRounding.AwayFromZero);
            }
            set
            {
                if (value > 5.2) { value = 5.2; }
                OTG_Voltage_Set = (byte)Math.Round((value - 5.0) / 0.1);
            }
        }

        /// <summary>
        /// One decimal, as in VOTG_Params. Parsing "5.2" rounds to code 2.
        /// </summary>
        public string strOTG_Voltage_Set
        {
            get
            {
                return Math.Round((OTG_Voltage_Set * 0.1 + 5.0), 3, MidpointRounding.AwayFromZero).ToString("0.0",
                    System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                OTG_Voltage_Set = (byte)Math.Round((double.Parse(value,
                    System.Globalization.CultureInfo.InvariantCulture) - 5.0) / 0.1);
            }
        }

        public byte IFast_Timeout_Set
        {
            get
            {
                return _IFAST_TIMEOUT;
            }
            set
            {
                _IFAST_TIMEOUT = value;
                // Mask 0xF3 clears bits 3 and 2 only. The code is shifted left by 2, so code 3
                // becomes 0x0C.
                _CHG_CTRL5_REG &= 0xF3;
                _CHG_CTRL5_REG |= (byte)(_IFAST_TIMEOUT << 2);
            }
        }

        /// <summary>
        /// Code 3 reads as 0.0 rather than the formula's 6.5. Codes 0 to 2 give 3.5, 4.5 and 5.5,
        /// matching FASTTIMER_Params.
        /// </summary>
        public Double dblIFast_Timeout_Set
        {
            get
            {
                return IFast_Timeout_Set == 3 ? 0.0 : Math.Round((IFast_Timeout_Set * 1.0 + 3.5), 3, MidpointRounding.AwayFromZero);
            }
            set
            {
                // The clamp is written as the formula at the top two-bit code: 3 * 1.0 + 3.5 =
                // 6.5. The table's 0.0, disabled, is that code too.
                if (value > (3 * 1.0 + 3.5) || value == 0.0) { value = (3 * 1.0 + 3.5); }
                // Truncates, so 4.9 gives about 1.4 and stores code 1, which reads back as 4.5.
                IFast_Timeout_Set = (byte)((value - 3.5) / 1.0);
            }
        }

        /// <summary>
        /// Only the exact text "0.0" selects code 3. Any other text is parsed and truncated with
        /// offset 3.5 and no clamp, so "5.5" stores code 2.
        /// </summary>
        public string strIFast_Timeout_Set
        {
            get
            {
                return dblIFast_Timeout_Set.ToString("0.0",
                    System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                IFast_Timeout_Set = (byte)(value == "0.0" ? 3 : (double.Parse(value,
                    System.Globalization.CultureInfo.InvariantCulture) - 3.5) / 1.0);
            }
        }

        /// <summary>
        /// Clears bits 1 and 0 and ORs the code in unshifted. The code is expected to be in 0 to 3.
        /// </summary>
        public byte Topoff_Timeout_Set
        {
            get
            {
                return _TOPOFF_TIMEOUT;
            }
            set
            {
                _TOPOFF_TIMEOUT = value;
                _CHG_CTRL5_REG &= 0xFC;
                _CHG_CTRL5_REG |= _TOPOFF_TIMEOUT;
            }
        }

        /// <summary>
        /// Code 3 reads 45 instead of the formula's 40. Codes 0 to 2 read 10, 20 and 30.
        /// </summary>
        public Double dblTopoff_Timeout_Set
        {
            get
            {
                return Topoff_Timeout_Set == 3 ? 45.0 : Math.Round(((Topoff_Timeout_Set * 10.0) + 10.0), 3, MidpointRounding.AwayFromZero);
            }
            set
            {
                // The clamp is the formula at code 3: 3 * 10 + 10 = 40, so 45, the table's entry for
                // code 3, stores it. A value of 25 truncates to (25 - 10) / 10 = 1.5, stored as code
                // 1, which reads back as 20.
                if (value > ((3 * 10.0) + 10.0)) { value = (3 * 10.0) + 10; }
                Topoff_Timeout_Set = (byte)((value - 10.0) / 10.0);
            }
        }

        /// <summary>
        /// Whole numbers, as in TOPOFFTIMER_Params. Parsing "45" gives (45 - 10) / 10 = 3.5,
        /// truncated to code 3, and "30" gives code 2.
        /// </summary>
        public string strTopoff_Timeout_Set
        {
            get
            {
                return dblTopoff_Timeout_Set.ToString("0",
                    System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                Topoff_Timeout_Set = (byte)((double.Parse(value,
                    System.Globalization.CultureInfo.InvariantCulture) - 10.0) / 10.0);
            }
        }
    }
}
