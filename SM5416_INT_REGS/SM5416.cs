/*
 * Holds an in-memory byte copy of eighteen device registers, whose addresses are the constants 0x0
 * to 0x11, and exposes each one bit by bit or field by field. Every register has a whole-byte
 * property. Single-bit flags are bool properties that test, set or clear one bit of that byte.
 * Multi-bit fields are byte properties backed by separate cached fields, and the cache and the
 * register byte are kept in step from both sides. No member here reads or writes the device, so
 * changes stay local until other code copies the register bytes out. The public string arrays hold
 * one text entry per code of a field, and dblIFast_Set and strIFast_Set convert the fast-charge
 * code to and from a number.
 */
using System;

namespace SM5416_INT_REGS
{
    /// <summary>
    /// All state lives in the private byte fields below, so one instance is one snapshot of the
    /// register set. Every setter only changes those bytes. Reading a register from hardware means
    /// assigning its whole-byte property, and writing means reading that property back, whichever
    /// code does the transfer.
    /// </summary>
    class SM5416
    {
        /// <summary>
        /// None of the members shown read this address or the register addresses below; they are
        /// public so the code that moves bytes over the bus can pair each register property with
        /// its location.
        /// </summary>
        public const byte I2C_DEVICE_ADDR = 0x92;
        /// <summary>
        /// Addresses run consecutively from 0x0 to 0x11 in the same order as the backing fields and
        /// the whole-byte register properties, one address per register.
        /// </summary>
        public const byte INT1_REGADDR = 0X0;
        public const byte INT2_REGADDR = 0X1;
        public const byte INT3_REGADDR = 0X2;
        public const byte INT1_MASK_REGADDR = 0X3;
        public const byte INT2_MASK_REGADDR = 0X4;
        public const byte INT3_MASK_REGADDR = 0X5;
        public const byte STATUS1_REGADDR   = 0X6;
        public const byte STATUS2_REGADDR   = 0X7;
        public const byte STATUS3_REGADDR   = 0X8;
        public const byte CTRL_REGADDR      = 0x9;
        public const byte VBUS_CTRL_REGADDR = 0xA;
        public const byte WPCIN_CTRL_REGADDR = 0XB;
        public const byte CHG_CTRL1_REGADDR = 0xC;
        public const byte CHG_CTRL2_REGADDR = 0XD;
        public const byte CHG_CTRL3_REGADDR = 0XE;
        public const byte CHG_CTRL4_REGADDR = 0XF;
        public const byte CHG_CTRL5_REGADDR = 0X10;
        public const byte CHG_CTRL6_REGADDR = 0X11;

        /// <summary>
        /// Raw register images, one per address constant. The bool properties edit these in place
        /// with OR and AND masks, so changing one flag never disturbs the other bits of the same
        /// byte.
        /// </summary>
        byte _INT1_REG;
        byte _INT2_REG;
        byte _INT3_REG;
        byte _INT1_MASK_REG;
        byte _INT2_MASK_REG;
        byte _INT3_MASK_REG;
        byte _STATUS1_REG;
        byte _STATUS2_REG;
        byte _STATUS3_REG;
        byte _CTRL_REG;
        byte _VBUS_CTRL_REG;
        byte _WPCIN_CTRL_REG;
        byte _CHG_CTRL1_REG;
        byte _CHG_CTRL2_REG;
        byte _CHG_CTRL3_REG;
        byte _CHG_CTRL4_REG;
        byte _CHG_CTRL5_REG;
        byte _CHG_CTRL6_REG;

        /// <summary>
        /// Cached copies of the multi-bit fields, already shifted down to start at bit 0. The
        /// invariant is that each one equals the matching bits of its register. Register setters
        /// re-derive them, and field setters write them back into the register, so the getters can
        /// return the cache without masking.
        /// </summary>
        byte _VBUS_ILIMIT;
        byte _WPCIN_ILIMIT;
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
        /// Sixteen text entries, the same count as the codes 0 to 15 that the 4-bit
        /// VBUS_Current_Limit_Set field can hold. The entries are not indexed anywhere in this
        /// class.
        /// </summary>
        public string[] VBUSILIMIT_Params = { "100",
                                               "500",
                                               "700",
                                               "800",
                                               "900",
                                               "1000",
                                               "1100",
                                               "1200",
                                               "1300",
                                              "1600",
                                              "1800",
                                              "2000",
                                               "2100",
                                               "2200",
                                              "2300",
                                                "2400"
                                           };
         /// <summary>
         /// Same sixteen entries as VBUSILIMIT_Params, one per code of the 4-bit
         /// WPCIN_Current_Limit_Set field, which is stored in the low nibble of
         /// WPCIN_Control_Register.
         /// </summary>
         public  string[] WPCINILIMIT_Params = { "100",
                                               "500",
                                               "700",
                                               "800",
                                               "900",
                                               "1000",
                                               "1100",
                                               "1200",
                                               "1300",
                                              "1600",
                                              "1800",
                                              "2000",
                                               "2100",
                                               "2200",
                                              "2300",
                                                "2400"
                                           };


        /// <summary>
        /// Sixteen entries in steps of 0.05, the same count as the codes of the 4-bit
        /// Weak_Battery_Threshold_Set field held in bits 6 to 3 of Charger_Control1_Register.
        /// </summary>
        public  string[] WEAKBAT_Params = { "3.00",
                                              "3.05",
                                              "3.10",
                                              "3.15",
                                              "3.20",
                                              "3.25",
                                              "3.30",
                                              "3.35",
                                              "3.40",
                                              "3.45",
                                              "3.50",
                                              "3.55",
                                              "3.60",
                                              "3.65",
                                              "3.70",	
                                              "3.75"

                                             };
        /// <summary>
        /// Eight entries in steps of 75, the same count as the codes 0 to 7 of the 3-bit
        /// IPrecharge_Set field in bits 2 to 0 of Charger_Control1_Register.
        /// </summary>
        public  string[] PRECHG_Params = { "150",
                                               "225",
                                               "300",
                                              "375",
                                              "450",
                                              "525",
                                              "600",
                                              "675"
                                           };

        /// <summary>
        /// Sixty-four entries, each equal to 150 + 37.5 × its index, which is the same formula
        /// strIFast_Set uses. Index 0 is "150.0" and index 63 is "2512.5", the value dblIFast_Set
        /// clamps to, and 64 is the number of codes that fit the 6-bit IFast_Set field. The "0.0"
        /// format that strIFast_Set produces matches these texts, so a code's string can be looked
        /// up here.
        /// </summary>
        public  string[] IFAST_Params = {"150.0",
                                              "187.5",
                                              "225.0",
                                              "262.5","300.0",	"337.5","375.0","412.5","450.0","487.5",
"525.0"	,"562.5","600.0"	,"637.5","675.0"	,"712.5","750.0"	,"787.5","825.0"	,"862.5","900.0"	,"937.5","975.0"	,"1012.5","1050.0",	"1087.5","1125.0",	"1162.5"
,"1200.0"	,"1237.5","1275.0",	"1312.5","1350.0",	"1387.5","1425.0",	"1462.5","1500.0",	"1537.5","1575.0",	"1612.5","1650.0"
,"1687.5","1725.0",	"1762.5","1800.0",	"1837.5","1875.0",	"1912.5","1950.0",	"1987.5","2025.0",	"2062.5","2100.0"
,"2137.5","2175.0",	"2212.5","2250.0",	"2287.5","2325.0",	"2362.5","2400.0",	"2437.5","2475.0",	"2512.5"
                                              };

        /// <summary>
        /// Sixteen entries in steps of 0.05, the same count as the codes of the 4-bit
        /// Battery_Voltage_Set field in the low nibble of Charger_Control3_Register.
        /// </summary>
        public  string[] BATREG_Params = {  "3.70",
                                              "3.75",
                                              "3.80",
                                              "3.85",
                                              "3.90",
                                              "3.95",
                                              "4.00",
                                              "4.05",
                                              "4.10",
                                              "4.15",
                                              "4.20",
                                              "4.25",
                                              "4.30",
                                              "4.35",
                                              "4.40",
                                              "4.45"
                                              };

        /// <summary>
        /// Sixteen entries in steps of 50, the same count as the codes of the 4-bit ITopoff_Set
        /// field in bits 6 to 3 of Charger_Control4_Register.
        /// </summary>
        public string[] TOPOFF_Params = {	"100"	,"150",	"200"	,"250",	"300",	"350"	,"400"	,"450"	,"500"	,"550"
,"600"	,"650",	"700"	,"750",	"800"	,"850"};

        /// <summary>
        /// Eight entries, the same count as the codes of the 3-bit Discharge_Current_Limit_Set
        /// field in bits 2 to 0 of Charger_Control4_Register.
        /// </summary>
        public string[] DISLIMIT_Params = {	"0.0"	,"2.0"	,"2.5"	,"3.0"	,"3.5"	,"4.0"	,"4.5"	,"5.0"};

        /// <summary>
        /// Four entries, the same count as the codes of the 2-bit VSYS_OK_Threshold field in bits 6
        /// and 5 of Charger_Control5_Register.
        /// </summary>
        public string[] VSYSOK_Params = {	"0.0"	,"3.6"	,"3.7"	,"3.8"};

        /// <summary>
        /// Three entries. By name they go with OTG_Voltage_Set, which is read from bits 4 and 3 of
        /// Charger_Control5_Register.
        /// </summary>
        public string[] VOTG_Params = {	"5.0"	,"5.1"	,"5.2"};

        /// <summary>
        /// Seven entries. By name they go with AICL_Threshold, which is read from bits 2 to 0 of
        /// Charger_Control5_Register.
        /// </summary>
        public string[] AICLTH_Params = {	"4.3"	,"4.4"	,"4.5"	,"4.6"	,"4.7"	,"4.8"	,"4.9"};

        /// <summary>
        /// Four entries, the same count as the codes of the 2-bit IFast_Timeout_Set field in bits 3
        /// and 2 of Charger_Control6_Register. Entries are listed in array order, and "0.0" comes
        /// last.
        /// </summary>
        public string[] FASTTIMER_Params = {	"3.5"	,"4.5"	,"5.5"	,"0.0"	};

        /// <summary>
        /// Four entries, the same count as the codes of the 2-bit Topoff_Timeout_Set field in bits
        /// 1 and 0 of Charger_Control6_Register.
        /// </summary>
        public string[] TOPOFFTIMER_Params = {	"10"	,"20"	,"30"	,"45"};

        /// <summary>
        /// Clears every register through its property rather than its field. For the registers with
        /// multi-bit fields, the setter also re-derives the cached field values, so the cache
        /// starts out consistent with the register bytes.
        /// </summary>
        public SM5416()
        {
            INT1_Register = 0;
            INT2_Register = 0;
            INT3_Register = 0;
            INT1_Mask_Register = 0;
            INT2_Mask_Register = 0;
            INT3_Mask_Register = 0;
            Status1_Register = 0;
            Status2_Register = 0;
            Status3_Register = 0;
            Control_Register = 0;
            VBUS_Control_Register = 0;
            WPCIN_Control_Register = 0;
            Charger_Control1_Register = 0;
            Charger_Control2_Register = 0;
            Charger_Control3_Register = 0;
            Charger_Control4_Register = 0;
            Charger_Control5_Register = 0;
            Charger_Control6_Register = 0;
        }

        
        /// <summary>
        /// Whole-byte view of interrupt register 1. The assignment stores the byte as given, and
        /// the eight flag properties below then read or edit single bits of this same field.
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
        /// Reads and writes bit 7 (0x80) of the INT1 copy. The setter ORs 0x80 in or ANDs with
        /// 0x7F, leaving bits 6 to 0 as they were. The else-if branch is reached exactly when value
        /// is false, so one of the two branches runs on every assignment.
        /// </summary>
        public bool VBUS_OVP_Detect
        {
            get
            {
                if ((_INT1_REG & 0x80) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _INT1_REG |= 0x80;
                }
                else if (value == false)
                {
                    _INT1_REG &= 0x7F;
                }
            }
        }

        /// <summary>
        /// Bit 6 (0x40) of the INT1 copy. Clearing ANDs with 0xBF, which is the complement of 0x40
        /// within a byte.
        /// </summary>
        public bool VBUS_UVLO_Detect
        {
            get
            {
                if ((_INT1_REG & 0x40) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _INT1_REG |= 0x40;
                }
                else if (value == false)
                {
                    _INT1_REG &= 0xBF;
                }
            }
        }

        /// <summary>
        /// Bit 5 (0x20) of the INT1 copy. It is set with OR 0x20 and cleared with AND 0xDF.
        /// </summary>
        public bool WPCIN_OVP_Detect
        {
            get
            {
                if ((_INT1_REG & 0x20)  > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _INT1_REG |= 0x20;
                }
                else if (value == false)
                {
                    _INT1_REG &= 0xDF;
                }
            }
        }

        /// <summary>
        /// Bit 4 (0x10) of the INT1 copy. It is set with OR 0x10 and cleared with AND 0xEF.
        /// </summary>
        public bool WPCIN_UVLO_Detect
        {
            get
            {
                if ((_INT1_REG & 0x10) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _INT1_REG |= 0x10;
                }
                else if (value == false)
                {
                    _INT1_REG &= 0xEF;
                }
            }
        }

        /// <summary>
        /// Bit 3 (0x08) of the INT1 copy. The getter's mask 0x8 and the setter's 0x08 are the same
        /// bit.
        /// </summary>
        public bool VBUS_OK_Detect
        {
            get
            {
                if ((_INT1_REG & 0x8) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _INT1_REG |= 0x08;
                }
                else if (value == false)
                {
                    _INT1_REG &= 0xF7;
                }
            }
        }

        /// <summary>
        /// Bit 2 (0x04) of the INT1 copy. It is set with OR 0x04 and cleared with AND 0xFB.
        /// </summary>
        public bool WPCIN_OK_Detect
        {
            get
            {
                if ((_INT1_REG & 0x4) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _INT1_REG |= 0x04;
                }
                else if (value == false)
                {
                    _INT1_REG &= 0xFB;
                }
            }
        }

        /// <summary>
        /// Bit 1 (0x02) of the INT1 copy. It is set with OR 0x02 and cleared with AND 0xFD.
        /// </summary>
        public bool BAT_OVP_Detect
        {
            get
            {
                if ((_INT1_REG & 0x02) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _INT1_REG |= 0x02;
                }
                else if (value == false)
                {
                    _INT1_REG &= 0xFD;
                }
            }
        }

        /// <summary>
        /// Bit 0 (0x01) of the INT1 copy. With this flag, all eight bits of INT1 have an accessor.
        /// </summary>
        public bool AICL_Threshold_Detect
        {
            get
            {
                if ((_INT1_REG & 0x01) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {

                if (value == true)
                {
                    _INT1_REG |= 0x01;
                }
                else if (value == false)
                {
                    _INT1_REG &= 0xFE;
                }
            }
        }
        /// <summary>
        /// Whole-byte view of interrupt register 2. Its eight flags use bits 7 to 0 in the same
        /// OR/AND pattern as INT1.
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
        /// Bit 7 (0x80) of the INT2 copy. VBUS_Ilimit_Mask and VBUS_Ilimit_Status use the same bit
        /// in their own registers.
        /// </summary>
        public bool VBUS_Ilimit_Detect
        {
            get
            {
                if ((_INT2_REG & 0x80) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _INT2_REG |= 0x80;
                }
                else if (value == false)
                {
                    _INT2_REG &= 0x7F;
                }
            }
        }

        /// <summary>
        /// Bit 6 (0x40) of the INT2 copy. It is set with OR 0x40 and cleared with AND 0xBF.
        /// </summary>
        public bool WPCIN_Ilimit_Detect
        {
            get
            {
                if ((_INT2_REG & 0x40) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _INT2_REG |= 0x40;
                }
                else if (value == false)
                {
                    _INT2_REG &= 0xBF;
                }
            }
        }

        /// <summary>
        /// Bit 5 (0x20) of the INT2 copy. The same position holds No_Battery_Mask and
        /// No_Battery_Status.
        /// </summary>
        public bool No_Battery_Threshold_Detect
        {
            get
            {
                if ((_INT2_REG & 0x20) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _INT2_REG |= 0x20;
                }
                else if (value == false)
                {
                    _INT2_REG &= 0xDF;
                }
            }
        }

        /// <summary>
        /// Bit 4 (0x10) of the INT2 copy. It is set with OR 0x10 and cleared with AND 0xEF.
        /// </summary>
        public bool Weak_Battery_Threshold_Detect
        {
            get
            {
                if ((_INT2_REG & 0x10) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _INT2_REG |= 0x10;
                }
                else if (value == false)
                {
                    _INT2_REG &= 0xEF;
                }
            }
        }

        /// <summary>
        /// Bit 3 (0x08) of the INT2 copy. It is set with OR 0x08 and cleared with AND 0xF7.
        /// </summary>
        public bool VSYS_OK_Detect
        {
            get
            {
                if ((_INT2_REG & 0x8) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _INT2_REG |= 0x08;
                }
                else if (value == false)
                {
                    _INT2_REG &= 0xF7;
                }
            }
        }

        /// <summary>
        /// Bit 2 (0x04) of the INT2 copy. It is set with OR 0x04 and cleared with AND 0xFB.
        /// </summary>
        public bool VSYS_Low_Threshold_Detect
        {
            get
            {
                if ((_INT2_REG & 0x4) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _INT2_REG |= 0x04;
                }
                else if (value == false)
                {
                    _INT2_REG &= 0xFB;
                }
            }
        }

        /// <summary>
        /// Bit 1 (0x02) of the INT2 copy. It is set with OR 0x02 and cleared with AND 0xFD.
        /// </summary>
        public bool Thermal_Shutdown_Detect
        {
            get
            {
                if ((_INT2_REG & 0x2) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _INT2_REG |= 0x02;
                }
                else if (value == false)
                {
                    _INT2_REG &= 0xFD;
                }
            }
        }

        /// <summary>
        /// Bit 0 (0x01) of the INT2 copy, which completes all eight bits of the register.
        /// </summary>
        public bool Thermal_Regulation_Detect
        {
            get
            {
                if ((_INT2_REG & 0x01) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _INT2_REG |= 0x01;
                }
                else if (value == false)
                {
                    _INT2_REG &= 0xFE;
                }
            }
        }

        /// <summary>
        /// Whole-byte view of interrupt register 3. All eight bits have a flag property below.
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

        /// <summary>
        /// Bit 7 (0x80) of the INT3 copy. It is set with OR 0x80 and cleared with AND 0x7F.
        /// </summary>
        public bool Discharge_Ilimit_Detect
        {
            get
            {
                if ((_INT3_REG & 0x80) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _INT3_REG |= 0x80;
                }
                else if (value == false)
                {
                    _INT3_REG &= 0x7F;
                }
            }
        }

        /// <summary>
        /// Bit 6 (0x40) of the INT3 copy. It is set with OR 0x40 and cleared with AND 0xBF.
        /// </summary>
        public bool VSYS_Overload_Detect
        {
            get
            {
                if ((_INT3_REG & 0x40) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _INT3_REG |= 0x40;
                }
                else if (value == false)
                {
                    _INT3_REG &= 0xBF;
                }
            }
        }

        /// <summary>
        /// Bit 5 (0x20) of the INT3 copy. It is set with OR 0x20 and cleared with AND 0xDF.
        /// </summary>
        public bool OTG_Boost_Fail_Detect
        {
            get
            {
                if ((_INT3_REG & 0x20) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _INT3_REG |= 0x20;
                }
                else if (value == false)
                {
                    _INT3_REG &= 0xDF;
                }
            }
        }

        /// <summary>
        /// Bit 4 (0x10) of the INT3 copy. This is a plain flag and is separate from the 2-bit
        /// IFast_Timeout_Set field in Charger_Control6_Register.
        /// </summary>
        public bool IFast_Timeout
        {
            get
            {
                if ((_INT3_REG & 0x10) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _INT3_REG |= 0x10;
                }
                else if (value == false)
                {
                    _INT3_REG &= 0xEF;
                }
            }
        }

        /// <summary>
        /// Bit 3 (0x08) of the INT3 copy. It is set with OR 0x08 and cleared with AND 0xF7.
        /// </summary>
        public bool IPrecharge_Timeout
        {
            get
            {
                if ((_INT3_REG & 0x8) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _INT3_REG |= 0x08;
                }
                else if (value == false)
                {
                    _INT3_REG &= 0xF7;
                }
            }
        }

        /// <summary>
        /// Bit 2 (0x04) of the INT3 copy. Status3_Register has no accessor at this bit position,
        /// unlike INT3 and the INT3 mask.
        /// </summary>
        public bool Charger_Restart_Detect
        {
            get
            {
                if ((_INT3_REG & 0x4) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _INT3_REG |= 0x04;
                }
                else if (value == false)
                {
                    _INT3_REG &= 0xFB;
                }
            }
        }

        /// <summary>
        /// Bit 1 (0x02) of the INT3 copy. It is set with OR 0x02 and cleared with AND 0xFD.
        /// </summary>
        public bool Charger_Done
        {
            get
            {
                if ((_INT3_REG & 0x2) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _INT3_REG |= 0x02;
                }
                else if (value == false)
                {
                    _INT3_REG &= 0xFD;
                }
            }
        }

        /// <summary>
        /// Bit 0 (0x01) of the INT3 copy. It is set with OR 0x01 and cleared with AND 0xFE.
        /// </summary>
        public bool Topoff_Started
        {
            get
            {
                if ((_INT3_REG & 0x1) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _INT3_REG |= 0x01;
                }
                else if (value == false)
                {
                    _INT3_REG &= 0xFE;
                }
            }
        }
        /// <summary>
        /// Whole-byte view of mask register 1. Each flag below sits at the same bit position as the
        /// INT1 flag with the matching name.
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

        /// <summary>
        /// Bit 7 (0x80) of the mask-1 copy, the same position as VBUS_OVP_Detect in INT1.
        /// </summary>
        public bool VBUS_OVP_Mask
        {
            get
            {
                if ((_INT1_MASK_REG & 0x80) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _INT1_MASK_REG |= 0x80;
                }
                else if (value == false)
                {
                    _INT1_MASK_REG &= 0x7F;
                }
            }
        }

        /// <summary>
        /// Bit 6 (0x40) of the mask-1 copy. It is cleared with AND 0xBF so that bits 7 and 5 to 0
        /// are kept.
        /// </summary>
        public bool VBUS_UVLO_Mask
        {
            get
            {
                if ((_INT1_MASK_REG & 0x40) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _INT1_MASK_REG |= 0x40;
                }
                else if (value == false)
                {
                    _INT1_MASK_REG &= 0xBF;
                }
            }
        }

        /// <summary>
        /// Bit 5 (0x20) of the mask-1 copy. It is set with OR 0x20 and cleared with AND 0xDF.
        /// </summary>
        public bool WPCIN_OVP_Mask
        {
            get
            {
                if ((_INT1_MASK_REG & 0x20) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _INT1_MASK_REG |= 0x20;
                }
                else if (value == false)
                {
                    _INT1_MASK_REG &= 0xDF;
                }
            }
        }

        /// <summary>
        /// Bit 4 (0x10) of the mask-1 copy. It is set with OR 0x10 and cleared with AND 0xEF.
        /// </summary>
        public bool WPCIN_UVLO_Mask
        {
            get
            {
                if ((_INT1_MASK_REG & 0x10) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _INT1_MASK_REG |= 0x10;
                }
                else if (value == false)
                {
                    _INT1_MASK_REG &= 0xEF;
                }
            }
        }

        /// <summary>
        /// Bit 3 (0x08) of the mask-1 copy. It is set with OR 0x08 and cleared with AND 0xF7.
        /// </summary>
        public bool VBUS_OK_Mask
        {
            get
            {
                if ((_INT1_MASK_REG & 0x8) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _INT1_MASK_REG |= 0x08;
                }
                else if (value == false)
                {
                    _INT1_MASK_REG &= 0xF7;
                }
            }
        }

        /// <summary>
        /// Bit 2 (0x04) of the mask-1 copy. It is set with OR 0x04 and cleared with AND 0xFB.
        /// </summary>
        public bool WPCIN_OK_Mask
        {
            get
            {
                if ((_INT1_MASK_REG & 0x4) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _INT1_MASK_REG |= 0x04;
                }
                else if (value == false)
                {
                    _INT1_MASK_REG &= 0xFB;
                }
            }
        }

        /// <summary>
        /// Bit 1 (0x02) of the mask-1 copy. It is set with OR 0x02 and cleared with AND 0xFD.
        /// </summary>
        public bool BAT_OVP_Mask
        {
            get
            {
                if ((_INT1_MASK_REG & 0x02) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _INT1_MASK_REG |= 0x02;
                }
                else if (value == false)
                {
                    _INT1_MASK_REG &= 0xFD;
                }
            }
        }

        /// <summary>
        /// Bit 0 (0x01) of the mask-1 copy. It is set with OR 0x01 and cleared with AND 0xFE.
        /// </summary>
        public bool AICL_Threshold_Mask
        {
            get
            {
                if ((_INT1_MASK_REG & 0x01) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {

                if (value == true)
                {
                    _INT1_MASK_REG |= 0x01;
                }
                else if (value == false)
                {
                    _INT1_MASK_REG &= 0xFE;
                }
            }
        }
        /// <summary>
        /// Whole-byte view of mask register 2. Its flags use the same bit positions as the INT2
        /// flags with matching names.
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

        /// <summary>
        /// Bit 7 (0x80) of the mask-2 copy. It is set with OR 0x80 and cleared with AND 0x7F.
        /// </summary>
        public bool VBUS_Ilimit_Mask
        {
            get
            {
                if ((_INT2_MASK_REG & 0x80) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _INT2_MASK_REG |= 0x80;
                }
                else if (value == false)
                {
                    _INT2_MASK_REG &= 0x7F;
                }
            }
        }

        /// <summary>
        /// Bit 6 (0x40) of the mask-2 copy. It is set with OR 0x40 and cleared with AND 0xBF.
        /// </summary>
        public bool WPCIN_Ilimit_Mask
        {
            get
            {
                if ((_INT2_MASK_REG & 0x40) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _INT2_MASK_REG |= 0x40;
                }
                else if (value == false)
                {
                    _INT2_MASK_REG &= 0xBF;
                }
            }
        }

        /// <summary>
        /// Bit 5 (0x20) of the mask-2 copy, the same position as No_Battery_Threshold_Detect in
        /// INT2.
        /// </summary>
        public bool No_Battery_Mask
        {
            get
            {
                if ((_INT2_MASK_REG & 0x20) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _INT2_MASK_REG |= 0x20;
                }
                else if (value == false)
                {
                    _INT2_MASK_REG &= 0xDF;
                }
            }
        }

        /// <summary>
        /// Bit 4 (0x10) of the mask-2 copy, the same position as Weak_Battery_Threshold_Detect in
        /// INT2.
        /// </summary>
        public bool Weak_Battery_Mask
        {
            get
            {
                if ((_INT2_MASK_REG & 0x10) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _INT2_MASK_REG |= 0x10;
                }
                else if (value == false)
                {
                    _INT2_MASK_REG &= 0xEF;
                }
            }
        }

        /// <summary>
        /// Bit 3 (0x08) of the mask-2 copy. It is set with OR 0x08 and cleared with AND 0xF7.
        /// </summary>
        public bool VSYS_OK_Mask
        {
            get
            {
                if ((_INT2_MASK_REG & 0x8) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _INT2_MASK_REG |= 0x08;
                }
                else if (value == false)
                {
                    _INT2_MASK_REG &= 0xF7;
                }
            }
        }

        /// <summary>
        /// Bit 2 (0x04) of the mask-2 copy. It is set with OR 0x04 and cleared with AND 0xFB.
        /// </summary>
        public bool VSYS_Low_Threshold_Mask
        {
            get
            {
                if ((_INT2_MASK_REG & 0x4) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _INT2_MASK_REG |= 0x04;
                }
                else if (value == false)
                {
                    _INT2_MASK_REG &= 0xFB;
                }
            }
        }

        /// <summary>
        /// Bit 1 (0x02) of the mask-2 copy. It is set with OR 0x02 and cleared with AND 0xFD.
        /// </summary>
        public bool Thermal_Shutdown_Mask
        {
            get
            {
                if ((_INT2_MASK_REG & 0x2) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _INT2_MASK_REG |= 0x02;
                }
                else if (value == false)
                {
                    _INT2_MASK_REG &= 0xFD;
                }
            }
        }

        /// <summary>
        /// Bit 0 (0x01) of the mask-2 copy. It is set with OR 0x01 and cleared with AND 0xFE.
        /// </summary>
        public bool Thermal_Regulation_Mask
        {
            get
            {
                if ((_INT2_MASK_REG & 0x01) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _INT2_MASK_REG |= 0x01;
                }
                else if (value == false)
                {
                    _INT2_MASK_REG &= 0xFE;
                }
            }
        }

        /// <summary>
        /// Whole-byte view of mask register 3. All eight bits have a flag property, at the same
        /// positions as the INT3 flags.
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

        /// <summary>
        /// Bit 7 (0x80) of the mask-3 copy. It is set with OR 0x80 and cleared with AND 0x7F.
        /// </summary>
        public bool Discharge_Ilimit_Mask
        {
            get
            {
                if ((_INT3_MASK_REG & 0x80) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _INT3_MASK_REG |= 0x80;
                }
                else if (value == false)
                {
                    _INT3_MASK_REG &= 0x7F;
                }
            }
        }

        /// <summary>
        /// Bit 6 (0x40) of the mask-3 copy. It is set with OR 0x40 and cleared with AND 0xBF.
        /// </summary>
        public bool VSYS_Overload_Mask
        {
            get
            {
                if ((_INT3_MASK_REG & 0x40) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _INT3_MASK_REG |= 0x40;
                }
                else if (value == false)
                {
                    _INT3_MASK_REG &= 0xBF;
                }
            }
        }

        /// <summary>
        /// Bit 5 (0x20) of the mask-3 copy. It is set with OR 0x20 and cleared with AND 0xDF.
        /// </summary>
        public bool OTG_Boost_Fail_Mask
        {
            get
            {
                if ((_INT3_MASK_REG & 0x20) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _INT3_MASK_REG |= 0x20;
                }
                else if (value == false)
                {
                    _INT3_MASK_REG &= 0xDF;
                }
            }
        }

        /// <summary>
        /// Bit 4 (0x10) of the mask-3 copy. It is set with OR 0x10 and cleared with AND 0xEF.
        /// </summary>
        public bool IFast_Timeout_Mask
        {
            get
            {
                if ((_INT3_MASK_REG & 0x10) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _INT3_MASK_REG |= 0x10;
                }
                else if (value == false)
                {
                    _INT3_MASK_REG &= 0xEF;
                }
            }
        }

        /// <summary>
        /// Bit 3 (0x08) of the mask-3 copy. It is set with OR 0x08 and cleared with AND 0xF7.
        /// </summary>
        public bool IPrecharge_Timeout_Mask
        {
            get
            {
                if ((_INT3_MASK_REG & 0x8) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _INT3_MASK_REG |= 0x08;
                }
                else if (value == false)
                {
                    _INT3_MASK_REG &= 0xF7;
                }
            }
        }

        /// <summary>
        /// Bit 2 (0x04) of the mask-3 copy, the same position as Charger_Restart_Detect in INT3.
        /// </summary>
        public bool Charger_Restart_Mask
        {
            get
            {
                if ((_INT3_MASK_REG & 0x4) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _INT3_MASK_REG |= 0x04;
                }
                else if (value == false)
                {
                    _INT3_MASK_REG &= 0xFB;
                }
            }
        }

        /// <summary>
        /// Bit 1 (0x02) of the mask-3 copy. It is set with OR 0x02 and cleared with AND 0xFD.
        /// </summary>
        public bool Charger_Done_Mask
        {
            get
            {
                if ((_INT3_MASK_REG & 0x2) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _INT3_MASK_REG |= 0x02;
                }
                else if (value == false)
                {
                    _INT3_MASK_REG &= 0xFD;
                }
            }
        }

        /// <summary>
        /// Bit 0 (0x01) of the mask-3 copy. It is set with OR 0x01 and cleared with AND 0xFE.
        /// </summary>
        public bool Topoff_Started_Mask
        {
            get
            {
                if ((_INT3_MASK_REG & 0x1) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _INT3_MASK_REG |= 0x01;
                }
                else if (value == false)
                {
                    _INT3_MASK_REG &= 0xFE;
                }
            }
        }
        /// <summary>
        /// Whole-byte view of status register 1. Its flags repeat the INT1 bit layout: bit 7 is OVP
        /// for VBUS, and so on down to bit 0.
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

        /// <summary>
        /// Bit 7 (0x80) of the status-1 copy. The setter edits only the local byte, like every
        /// other flag here.
        /// </summary>
        public bool VBUS_OVP_Status
        {
            get
            {
                if ((_STATUS1_REG & 0x80) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _STATUS1_REG |= 0x80;
                }
                else if (value == false)
                {
                    _STATUS1_REG &= 0x7F;
                }
            }
        }

        /// <summary>
        /// Bit 6 (0x40) of the status-1 copy. It is set with OR 0x40 and cleared with AND 0xBF.
        /// </summary>
        public bool VBUS_UVLO_Status
        {
            get
            {
                if ((_STATUS1_REG & 0x40) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _STATUS1_REG |= 0x40;
                }
                else if (value == false)
                {
                    _STATUS1_REG &= 0xBF;
                }
            }
        }

        /// <summary>
        /// Bit 5 (0x20) of the status-1 copy. It is set with OR 0x20 and cleared with AND 0xDF.
        /// </summary>
        public bool WPCIN_OVP_Status
        {
            get
            {
                if ((_STATUS1_REG & 0x20) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _STATUS1_REG |= 0x20;
                }
                else if (value == false)
                {
                    _STATUS1_REG &= 0xDF;
                }
            }
        }

        /// <summary>
        /// Bit 4 (0x10) of the status-1 copy. It is set with OR 0x10 and cleared with AND 0xEF.
        /// </summary>
        public bool WPCIN_UVLO_Status
        {
            get
            {
                if ((_STATUS1_REG & 0x10) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _STATUS1_REG |= 0x10;
                }
                else if (value == false)
                {
                    _STATUS1_REG &= 0xEF;
                }
            }
        }

        /// <summary>
        /// Bit 3 (0x08) of the status-1 copy. It is set with OR 0x08 and cleared with AND 0xF7.
        /// </summary>
        public bool VBUS_OK_Status
        {
            get
            {
                if ((_STATUS1_REG & 0x8) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _STATUS1_REG |= 0x08;
                }
                else if (value == false)
                {
                    _STATUS1_REG &= 0xF7;
                }
            }
        }

        /// <summary>
        /// Bit 2 (0x04) of the status-1 copy. It is set with OR 0x04 and cleared with AND 0xFB.
        /// </summary>
        public bool WPCIN_OK_Status
        {
            get
            {
                if ((_STATUS1_REG & 0x4) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _STATUS1_REG |= 0x04;
                }
                else if (value == false)
                {
                    _STATUS1_REG &= 0xFB;
                }
            }
        }

        /// <summary>
        /// Bit 1 (0x02) of the status-1 copy. It is set with OR 0x02 and cleared with AND 0xFD.
        /// </summary>
        public bool BAT_OVP_Status
        {
            get
            {
                if ((_STATUS1_REG & 0x02) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _STATUS1_REG |= 0x02;
                }
                else if (value == false)
                {
                    _STATUS1_REG &= 0xFD;
                }
            }
        }

        /// <summary>
        /// Bit 0 (0x01) of the status-1 copy, the same position as AICL_Threshold_Detect and
        /// AICL_Threshold_Mask.
        /// </summary>
        public bool AICL_Status
        {
            get
            {
                if ((_STATUS1_REG & 0x01) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {

                if (value == true)
                {
                    _STATUS1_REG |= 0x01;
                }
                else if (value == false)
                {
                    _STATUS1_REG &= 0xFE;
                }
            }
        }
        /// <summary>
        /// Whole-byte view of status register 2, with the same bit layout as INT2 and the INT2
        /// mask.
        /// </summary>
        public byte Status2_Register
        {
            get
            {
                return _STATUS2_REG;
            }

            set
            {
                _STATUS2_REG = value;
            }
        }

        /// <summary>
        /// Bit 7 (0x80) of the status-2 copy. It is set with OR 0x80 and cleared with AND 0x7F.
        /// </summary>
        public bool VBUS_Ilimit_Status
        {
            get
            {
                if ((_STATUS2_REG & 0x80) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _STATUS2_REG |= 0x80;
                }
                else if (value == false)
                {
                    _STATUS2_REG &= 0x7F;
                }
            }
        }

        /// <summary>
        /// Bit 6 (0x40) of the status-2 copy. It is set with OR 0x40 and cleared with AND 0xBF.
        /// </summary>
        public bool WPCIN_Ilimit_Status
        {
            get
            {
                if ((_STATUS2_REG & 0x40) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _STATUS2_REG |= 0x40;
                }
                else if (value == false)
                {
                    _STATUS2_REG &= 0xBF;
                }
            }
        }

        /// <summary>
        /// Bit 5 (0x20) of the status-2 copy. It is set with OR 0x20 and cleared with AND 0xDF.
        /// </summary>
        public bool No_Battery_Status
        {
            get
            {
                if ((_STATUS2_REG & 0x20) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _STATUS2_REG |= 0x20;
                }
                else if (value == false)
                {
                    _STATUS2_REG &= 0xDF;
                }
            }
        }

        /// <summary>
        /// Bit 4 (0x10) of the status-2 copy. It is set with OR 0x10 and cleared with AND 0xEF.
        /// </summary>
        public bool Weak_Battery_Status
        {
            get
            {
                if ((_STATUS2_REG & 0x10) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _STATUS2_REG |= 0x10;
                }
                else if (value == false)
                {
                    _STATUS2_REG &= 0xEF;
                }
            }
        }

        /// <summary>
        /// Bit 3 (0x08) of the status-2 copy. It is set with OR 0x08 and cleared with AND 0xF7.
        /// </summary>
        public bool VSYS_OK_Status
        {
            get
            {
                if ((_STATUS2_REG & 0x8) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _STATUS2_REG |= 0x08;
                }
                else if (value == false)
                {
                    _STATUS2_REG &= 0xF7;
                }
            }
        }

        /// <summary>
        /// Bit 2 (0x04) of the status-2 copy. It is set with OR 0x04 and cleared with AND 0xFB.
        /// </summary>
        public bool VSYS_Low_Status
        {
            get
            {
                if ((_STATUS2_REG & 0x4) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _STATUS2_REG |= 0x04;
                }
                else if (value == false)
                {
                    _STATUS2_REG &= 0xFB;
                }
            }
        }

        /// <summary>
        /// Bit 1 (0x02) of the status-2 copy. It is set with OR 0x02 and cleared with AND 0xFD.
        /// </summary>
        public bool Thermal_Shutdown_Status
        {
            get
            {
                if ((_STATUS2_REG & 0x2) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _STATUS2_REG |= 0x02;
                }
                else if (value == false)
                {
                    _STATUS2_REG &= 0xFD;
                }
            }
        }

        /// <summary>
        /// Bit 0 (0x01) of the status-2 copy. It is set with OR 0x01 and cleared with AND 0xFE.
        /// </summary>
        public bool Thermal_Regulation_Status
        {
            get
            {
                if ((_STATUS2_REG & 0x01) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _STATUS2_REG |= 0x01;
                }
                else if (value == false)
                {
                    _STATUS2_REG &= 0xFE;
                }
            }
        }

        /// <summary>
        /// Whole-byte view of status register 3. Seven of its bits have flags. Bit 2 (0x04) has
        /// none, so it can be read or changed only through this byte property.
        /// </summary>
        public byte Status3_Register
        {
            get
            {
                return _STATUS3_REG;
            }

            set
            {
                _STATUS3_REG = value;
            }
        }

        /// <summary>
        /// Bit 7 (0x80) of the status-3 copy. It is set with OR 0x80 and cleared with AND 0x7F.
        /// </summary>
        public bool Discharge_Ilimit_Status
        {
            get
            {
                if ((_STATUS3_REG & 0x80) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _STATUS3_REG |= 0x80;
                }
                else if (value == false)
                {
                    _STATUS3_REG &= 0x7F;
                }
            }
        }

        /// <summary>
        /// Bit 6 (0x40) of the status-3 copy. It is set with OR 0x40 and cleared with AND 0xBF.
        /// </summary>
        public bool VSYS_Overload_Status
        {
            get
            {
                if ((_STATUS3_REG & 0x40) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _STATUS3_REG |= 0x40;
                }
                else if (value == false)
                {
                    _STATUS3_REG &= 0xBF;
                }
            }
        }

        /// <summary>
        /// Bit 5 (0x20) of the status-3 copy. It is set with OR 0x20 and cleared with AND 0xDF.
        /// </summary>
        public bool OTG_Boost_Fail_Status
        {
            get
            {
                if ((_STATUS3_REG & 0x20) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _STATUS3_REG |= 0x20;
                }
                else if (value == false)
                {
                    _STATUS3_REG &= 0xDF;
                }
            }
        }

        /// <summary>
        /// Bit 4 (0x10) of the status-3 copy. It is set with OR 0x10 and cleared with AND 0xEF.
        /// </summary>
        public bool IFast_Timeout_Status
        {
            get
            {
                if ((_STATUS3_REG & 0x10) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _STATUS3_REG |= 0x10;
                }
                else if (value == false)
                {
                    _STATUS3_REG &= 0xEF;
                }
            }
        }

        /// <summary>
        /// Bit 3 (0x08) of the status-3 copy. It is set with OR 0x08 and cleared with AND 0xF7.
        /// </summary>
        public bool Precharge_Timeout_Status
        {
            get
            {
                if ((_STATUS3_REG & 0x8) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _STATUS3_REG |= 0x08;
                }
                else if (value == false)
                {
                    _STATUS3_REG &= 0xF7;
                }
            }
        }

        /// <summary>
        /// Bit 1 (0x02) of the status-3 copy. The next flag down skips bit 2 and goes straight to
        /// bit 0.
        /// </summary>
        public bool Charger_Done_Status
        {
            get
            {
                if ((_STATUS3_REG & 0x2) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _STATUS3_REG |= 0x02;
                }
                else if (value == false)
                {
                    _STATUS3_REG &= 0xFD;
                }
            }
        }

        /// <summary>
        /// Bit 0 (0x01) of the status-3 copy. It is set with OR 0x01 and cleared with AND 0xFE.
        /// </summary>
        public bool Topoff_Started_Status
        {
            get
            {
                if ((_STATUS3_REG & 0x1) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _STATUS3_REG |= 0x01;
                }
                else if (value == false)
                {
                    _STATUS3_REG &= 0xFE;
                }
            }
        }
        /// <summary>
        /// Whole-byte view of the control register. Flags cover bits 6 to 0; bit 7 (0x80) has no
        /// accessor and is kept only through this byte.
        /// </summary>
        public byte Control_Register
        {
            get
            {
                return _CTRL_REG;
            }

            set
            {
                _CTRL_REG = value;
            }
        }

        /// <summary>
        /// Bit 6 (0x40) of the control copy. Clearing with AND 0xBF also keeps bit 7, which has no
        /// flag of its own.
        /// </summary>
        public bool OVP_Enable
        {
            get
            {
                if ((_CTRL_REG & 0x40) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _CTRL_REG |= 0x40;
                }
                else if (value == false)
                {
                    _CTRL_REG &= 0xBF;
                }
            }
        }

        /// <summary>
        /// Bit 5 (0x20) of the control copy. It is set with OR 0x20 and cleared with AND 0xDF.
        /// </summary>
        public bool AICL_Enable
        {
            get
            {
                if ((_CTRL_REG & 0x20) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _CTRL_REG |= 0x20;
                }
                else if (value == false)
                {
                    _CTRL_REG &= 0xDF;
                }
            }
        }

        /// <summary>
        /// Bit 4 (0x10) of the control copy. The getter returns true when the bit is 1, the
        /// polarity the name reads with.
        /// </summary>
        public bool Q4FET_Disable
        {
            get
            {
                if ((_CTRL_REG & 0x10) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _CTRL_REG |= 0x10;
                }
                else if (value == false)
                {
                    _CTRL_REG &= 0xEF;
                }
            }
        }

        /// <summary>
        /// Bit 3 (0x08) of the control copy. Setting it changes only the local byte; nothing
        /// happens until that byte is written out by other code.
        /// </summary>
        public bool Software_Reset
        {
            get
            {
                if ((_CTRL_REG & 0x8) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _CTRL_REG |= 0x08;
                }
                else if (value == false)
                {
                    _CTRL_REG &= 0xF7;
                }
            }
        }

        /// <summary>
        /// Bit 2 (0x04) of the control copy. It is set with OR 0x04 and cleared with AND 0xFB.
        /// </summary>
        public bool Suspend_Mode
        {
            get
            {
                if ((_CTRL_REG & 0x4) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _CTRL_REG |= 0x04;
                }
                else if (value == false)
                {
                    _CTRL_REG &= 0xFB;
                }
            }
        }

        /// <summary>
        /// Bit 1 (0x02) of the control copy. It is set with OR 0x02 and cleared with AND 0xFD.
        /// </summary>
        public bool Charger_Enable
        {
            get
            {
                if ((_CTRL_REG & 0x2) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {

                if (value == true)
                {
                    _CTRL_REG |= 0x02;
                }
                else if (value == false)
                {
                    _CTRL_REG &= 0xFD;
                }
            }
        }

        /// <summary>
        /// Bit 0 (0x01) of the control copy. It is set with OR 0x01 and cleared with AND 0xFE.
        /// </summary>
        public bool OTG_Boost_Enable
        {
            get
            {
                if ((_CTRL_REG & 0x1) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _CTRL_REG |= 0x01;
                }
                else if (value == false)
                {
                    _CTRL_REG &= 0xFE;
                }
            }
        }

        /// <summary>
        /// Whole-byte view of the VBUS control register. Assigning it also refreshes the cached
        /// 4-bit limit field, so a byte loaded from the device is visible through
        /// VBUS_Current_Limit_Set right away.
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
                // The low nibble becomes the cached code. For example, 0x37 gives 7. The upper
                // nibble stays only in the register byte.
                _VBUS_ILIMIT = (byte)(_VBUS_CTRL_REG & 0xF);
            }
        }

        /// <summary>
        /// 4-bit code in bits 3 to 0 of the VBUS control byte. The getter returns the cache, which
        /// every path that writes these bits keeps equal to them.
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
                // The low nibble is cleared before the OR so that the old code's bits cannot
                // combine with the new ones; bits 7 to 4 are kept. The value is not masked, so it
                // must be 0 to 15. Assigning 0x12 would also set bit 4, and the getter would
                // return 0x12.
                _VBUS_CTRL_REG &= 0xF0;
                _VBUS_CTRL_REG |= _VBUS_ILIMIT;
            }
        }
        /// <summary>
        /// Whole-byte view of the WPCIN control register, which has the same layout as VBUS
        /// control: the low nibble is refreshed into the cached limit code on every assignment.
        /// </summary>
        public byte WPCIN_Control_Register
        {
            get
            {
                return _WPCIN_CTRL_REG;
            }

            set
            {
                _WPCIN_CTRL_REG = value;
                // Extracts bits 3 to 0. For example, 0xA5 gives 5.
                _WPCIN_ILIMIT = (byte)(_WPCIN_CTRL_REG & 0xF);
            }
        }

        /// <summary>
        /// 4-bit code in bits 3 to 0 of the WPCIN control byte, read from the cache.
        /// </summary>
        public byte WPCIN_Current_Limit_Set
        {
            get
            {
                return _WPCIN_ILIMIT;
            }

            set
            {
                _WPCIN_ILIMIT = value;
                // Clears the low nibble and then ORs in the new code, keeping bits 7 to 4. The
                // value must be 0 to 15, because a larger value would set upper bits and the cache
                // would hold the out-of-range value.
                _WPCIN_CTRL_REG &= 0xF0;
                _WPCIN_CTRL_REG |= _WPCIN_ILIMIT;
            }
        }

        /// <summary>
        /// Whole-byte view of charger control 1, which packs Auto_Stop in bit 7, a 4-bit
        /// weak-battery code in bits 6 to 3 and a 3-bit precharge code in bits 2 to 0. Assigning
        /// the byte re-derives both cached codes.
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
                // Masks bits 6 to 3 and shifts them down. For example, 0xAB & 0x78 = 0x28, and
                // 0x28 >> 3 = 5; the next line gives 0xAB & 0x7 = 3, while bit 7 (Auto_Stop) stays
                // set in the byte.
                _WEAKBAT_THRESHOLD = (byte)((_CHG_CTRL1_REG & 0x78) >> 3);
                _IPRECHARGE_SET = (byte)(_CHG_CTRL1_REG & 0x7);

            }
        }

        /// <summary>
        /// Bit 7 (0x80) of charger control 1. It is disjoint from both cached fields, so changing
        /// it needs no cache update.
        /// </summary>
        public bool Auto_Stop
        {
            get
            {
                if ((_CHG_CTRL1_REG & 0x80) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            set
            {
                if (value == true)
                {
                    _CHG_CTRL1_REG |= 0x80;
                }
                else if (value == false)
                {
                    _CHG_CTRL1_REG &= 0x7F;

                }
            }
        }

        /// <summary>
        /// 4-bit code stored in bits 6 to 3 of charger control 1.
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
                // 0x87 clears bits 6 to 3 and keeps Auto_Stop and the precharge bits. The shifted
                // value is not masked, so a code of 16 or more (16 << 3 = 0x80) would set bit 7
                // and change Auto_Stop. Values must stay from 0 to 15.
                _CHG_CTRL1_REG &= 0x87;
                _CHG_CTRL1_REG |= (byte)(_WEAKBAT_THRESHOLD << 3);
            }
        }
        
        /// <summary>
        /// 3-bit code in bits 2 to 0 of charger control 1.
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
                // 0xF8 clears only bits 2 to 0 before the OR. A value of 8 or more would leak into
                // the weak-battery field, so it must be 0 to 7.
                _CHG_CTRL1_REG &= 0xF8;
                _CHG_CTRL1_REG |= _IPRECHARGE_SET;
            }
        }

        /// <summary>
        /// Whole-byte view of charger control 2. The low six bits are the fast-charge code; bits 7
        /// and 6 have no accessor and are kept only through this byte.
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
                // Keeps bits 5 to 0. For example, 0xCA & 0x3F = 0x0A = 10, which the derived
                // properties below show as 525.0.
                _IFAST_SET = (byte)(_CHG_CTRL2_REG & 0x3F);
            }
        }

        /// <summary>
        /// 6-bit code, 0 to 63, cached from bits 5 to 0 of charger control 2. dblIFast_Set and
        /// strIFast_Set go through this property, so they also update the register.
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
                // 0xC0 keeps bits 7 and 6 and clears the code bits. A value of 64 or more would
                // set bit 6 or 7 as well.
                _CHG_CTRL2_REG &= 0xC0;
                _CHG_CTRL2_REG |= _IFAST_SET;
            }
        }
        /// <summary>
        /// Numeric form of IFast_Set, equal to 150 + 37.5 per code step, so it ranges from 150 to
        /// 2512.5 for codes 0 to 63.
        /// </summary>
        public Double dblIFast_Set
        {
            get
            {
                // Every code gives a multiple of 0.5, so rounding to three decimals does not
                // change the value. For example, code 10 gives 10 × 37.5 + 150 = 525.
                return Math.Round((IFast_Set * 37.5) + 150, 3, MidpointRounding.AwayFromZero);
            }
            set
            {
                // Only the top of the range is clamped: 2512.5 is code 63, the largest code that
                // fits six bits. Inputs below 150 are not clamped.
                if (value > 2512.5)
                    value = 2512.5;
                // The byte cast truncates toward zero, so an input between steps rounds down to
                // the step below it. For example, 620 gives (620 − 150) / 37.5 = 12.53, which
                // becomes 12, and reading the property back returns 600.
                IFast_Set = (byte)((value - 150) / 37.5);
            }
        }
        /// <summary>
        /// String form of IFast_Set, formatted the same way as the IFAST_Params entries.
        /// </summary>
        public String strIFast_Set
        {
            get
            {
                // The "0.0" format with the invariant culture always uses a dot and one decimal,
                // so code 10 yields "525.0", the same text as IFAST_Params[10].
                return Math.Round((IFast_Set * 37.5) + 150, 3, MidpointRounding.AwayFromZero).ToString("0.0", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // The text is parsed with the invariant culture, so "525.0" is accepted but
                // "525,0" is not; Double.Parse throws on null or non-numeric text. Unlike
                // dblIFast_Set, nothing is clamped: "3000" gives (3000 − 150) / 37.5 = 76 = 0x4C,
                // which also sets bit 6 of the register.
                IFast_Set = (byte)((Double.Parse(value, System.Globalization.CultureInfo.InvariantCulture) - 150) / 37.5);
            }
        }

        /// <summary>
        /// Whole-byte view of charger control 3. Bits 3 to 0 are the battery-voltage code and are
        /// re-derived on every assignment; bits 7 to 4 have no accessor.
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
                _VBAT_SET = (byte)(_CHG_CTRL3_REG & 0xF);
            }
        }

        /// <summary>
        /// 4-bit code in bits 3 to 0 of charger control 3. The setter clears the low nibble and ORs
        /// the code in, so the value must be 0 to 15 to leave bits 7 to 4 unchanged.
        /// </summary>
        public byte Battery_Voltage_Set
        {
            get
            {
                return _VBAT_SET;
            }

            set
            {
                _VBAT_SET = value;
                _CHG_CTRL3_REG &= 0xF0;
                _CHG_CTRL3_REG |= _VBAT_SET;
            }
        }

        /// <summary>
        /// Whole-byte view of charger control 4: a 4-bit top-off code in bits 6 to 3 and a 3-bit
        /// discharge-limit code in bits 2 to 0. Bit 7 has no accessor.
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
                // The same split as charger control 1. For example, 0x4D gives (0x4D & 0x78) >> 3
                // = 9 and 0x4D & 0x7 = 5.
                _ITOPOFF_SET = (byte)((_CHG_CTRL4_REG & 0x78) >> 3);
                _IDISCHARGE_LIMIT = (byte)(_CHG_CTRL4_REG & 0x7);
            }
        }

        /// <summary>
        /// 4-bit code stored in bits 6 to 3 of charger control 4.
        /// </summary>
        public byte ITopoff_Set
        {
            get
            {
                return _ITOPOFF_SET;
            }

            set
            {
                _ITOPOFF_SET = value;
                // 0x87 keeps bit 7 and the discharge-limit bits. For example, with the byte at
                // 0x85 and a value of 9, 0x85 & 0x87 = 0x85 and 0x85 | 0x48 = 0xCD. A code of 16
                // or more would reach bit 7.
                _CHG_CTRL4_REG &= 0x87;
                _CHG_CTRL4_REG |= (byte)(_ITOPOFF_SET << 3);
            }
        }

        /// <summary>
        /// 3-bit code in bits 2 to 0 of charger control 4. The setter clears those bits with 0xF8
        /// and ORs the code in, so the value must be 0 to 7.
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
        /// Whole-byte view of charger control 5, which packs three cached fields: bits 6 and 5,
        /// bits 4 and 3, and bits 2 to 0. Bit 7 has no accessor.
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
                // Each field is masked and then shifted to bit 0. For example, 0x4A gives (0x4A &
                // 0x60) >> 5 = 2, then (0x4A & 0x18) >> 3 = 1 and 0x4A & 0x7 = 2.
                _VSYS_OK_THRESHOLD = (byte)((_CHG_CTRL5_REG & 0x60) >> 5);
                _VOTG_SET = (byte)((_CHG_CTRL5_REG & 0x18) >> 3);
                _AICL_THRESHOLD = (byte)(_CHG_CTRL5_REG & 0x7);
            }
        }

        /// <summary>
        /// 2-bit code in bits 6 and 5 of charger control 5.
        /// </summary>
        public byte VSYS_OK_Threshold
        {
            get
            {
                return _VSYS_OK_THRESHOLD;
            }

            set
            {
                _VSYS_OK_THRESHOLD = value;
                // 0x9F clears only bits 6 and 5. A value of 4 or more would shift into bit 7, so
                // it must be 0 to 3.
                _CHG_CTRL5_REG &= 0x9F;
                _CHG_CTRL5_REG |= (byte)(_VSYS_OK_THRESHOLD << 5);
            }
        }

        /// <summary>
        /// 2-bit code in bits 4 and 3 of charger control 5.
        /// </summary>
        public byte OTG_Voltage_Set
        {
            get
            {
                return _VOTG_SET;
            }

            set
            {
                _VOTG_SET = value;
                // 0xE7 clears only bits 4 and 3. A value of 4 or more would shift into bit 5,
                // which belongs to VSYS_OK_Threshold.
                _CHG_CTRL5_REG &= 0xE7;
                _CHG_CTRL5_REG |= (byte)(_VOTG_SET << 3);
            }
        }

        /// <summary>
        /// 3-bit code in bits 2 to 0 of charger control 5. The setter clears them with 0xF8 and ORs
        /// the value in, so a value of 8 or more would spill into OTG_Voltage_Set.
        /// </summary>
        public byte AICL_Threshold
        {
            get
            {
                return _AICL_THRESHOLD;
            }

            set
            {
                _AICL_THRESHOLD = value;
                _CHG_CTRL5_REG &= 0xF8;
                _CHG_CTRL5_REG |= _AICL_THRESHOLD;
            }
        }

        /// <summary>
        /// Whole-byte view of charger control 6: a 2-bit fast-charge timeout code in bits 3 and 2
        /// and a 2-bit top-off timeout code in bits 1 and 0. Bits 7 to 4 have no accessor.
        /// </summary>
        public byte Charger_Control6_Register
        {
            get
            {
                return _CHG_CTRL6_REG;
            }

            set
            {
                _CHG_CTRL6_REG = value;
                // For example, 0x0E gives (0x0E & 0xC) >> 2 = 3 and 0x0E & 0x3 = 2.
                _IFAST_TIMEOUT = (byte)((_CHG_CTRL6_REG & 0xC) >> 2);
                _TOPOFF_TIMEOUT = (byte)(_CHG_CTRL6_REG & 0x3);
            }
        }

        /// <summary>
        /// 2-bit code in bits 3 and 2 of charger control 6.
        /// </summary>
        public byte IFast_Timeout_Set
        {
            get
            {
                return _IFAST_TIMEOUT;
            }

            set
            {
                _IFAST_TIMEOUT = value;
                // 0xF3 clears bits 3 and 2 and keeps the rest. A value of 4 or more would shift
                // into bit 4.
                _CHG_CTRL6_REG &= 0xF3;
                _CHG_CTRL6_REG |= (byte)(_IFAST_TIMEOUT << 2);
            }
        }

        /// <summary>
        /// 2-bit code in bits 1 and 0 of charger control 6. The setter clears them with 0xFC and
        /// ORs the value in, so a value of 4 or more would change IFast_Timeout_Set's bits.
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
                _CHG_CTRL6_REG &= 0xFC;
                _CHG_CTRL6_REG |= _TOPOFF_TIMEOUT;
            }
        }

    }
}
