/*
 * Models a charger chip's eighteen registers as an in-memory image. Constants give the bus device
 * address and the register addresses 0x00 to 0x11, and one private byte per register holds its
 * current value. Whole-register properties let a caller load bytes read from the chip, or fetch
 * bytes to write back. Single-bit bool properties and multi-bit field properties edit that image
 * in place. Multi-bit fields are also cached in their own bytes: each whole-register setter
 * re-extracts them, and each field setter clears its bit range and ORs the new code back in. The
 * double and string properties convert codes to and from the values in the public string tables,
 * by a linear formula or, for the two input current limits, by the lookup functions at the end.
 */
using System;

namespace SM5416_CHG_CTL_REGS
{
    /// <summary>
    /// Apart from the constants, all state is per instance, so two objects model two chips
    /// independently and share nothing.
    /// </summary>
    class SM5416
    {
        #region Register Addresses

        /// <summary>
        /// Nothing in this class reads this value; it is exposed for the code that performs the bus
        /// transfers.
        /// </summary>
        public const byte I2C_DEVICE_ADDR = 0x92;      // I2C Device Address  

        /// <summary>
        /// The addresses run contiguously from 0x00 to 0x11, eighteen in all, in the same order as
        /// the shadow bytes and property groups below.
        /// </summary>
        public const byte INT1_REGADDR = 0x00;      // Interrupt-1 Register Address    
        public const byte INT2_REGADDR = 0x01;      // Interrupt-2 Register Address 
        public const byte INT3_REGADDR = 0x02;      // Interrupt-3 Register Address
                                                    
        /// <summary>
        /// Each mask register uses the same bit layout as its interrupt register, so a _Mask
        /// property tests the same bit as the matching _Detect property. For example, VBUS_OVP is
        /// 0x80 in both INT1 and its mask.
        /// </summary>
        public const byte INT1_MASK_REGADDR = 0x03;     // Interrupt-1 Mask Register Address   
        public const byte INT2_MASK_REGADDR = 0x04;     // Interrupt-2 Mask Register Address 
        public const byte INT3_MASK_REGADDR = 0x05;     // Interrupt-3 Mask Register Address
                                                    
        /// <summary>
        /// The status bits reuse the interrupt positions too: VBUS_OVP_Status is 0x80 of Status-1,
        /// just as VBUS_OVP_Detect is 0x80 of INT1.
        /// </summary>
        public const byte STATUS1_REGADDR = 0x06;       // Status1 Register Address
        public const byte STATUS2_REGADDR = 0x07;       // Status2 Register Address
        public const byte STATUS3_REGADDR = 0x08;       // Status3 Register Address
                                                        
        /// <summary>
        /// These three registers plus the six charger control registers hold the writable settings.
        /// Their multi-bit fields are cached separately, as described at the field declarations.
        /// </summary>
        public const byte CTRL_REGADDR = 0x09;      // Control Register Address
        public const byte VBUS_CTRL_REGADDR = 0x0A;     // VBUS Control Register Address
        public const byte WPCIN_CTRL_REGADDR = 0x0B;    // WPCIN Control Register Address
                                                        
        /// <summary>
        /// Charger control registers 1 to 6 pack several numeric fields each; the property group
        /// for each one documents its bit layout.
        /// </summary>
        public const byte CHG_CTRL1_REGADDR = 0x0C;     // Charger Control-1 Register Address 
        public const byte CHG_CTRL2_REGADDR = 0x0D;     // Charger Control-2 Register Address 
        public const byte CHG_CTRL3_REGADDR = 0x0E;     // Charger Control-3 Register Address 
        public const byte CHG_CTRL4_REGADDR = 0x0F;     // Charger Control-4 Register Address 
        public const byte CHG_CTRL5_REGADDR = 0x10;     // Charger Control-5 Register Address 
        public const byte CHG_CTRL6_REGADDR = 0x11;     // Charger Control-6 Register Address 

        #endregion

        #region 변수 선언

        /// <summary>
        /// Shadow bytes for the three interrupt registers. The constructor zeroes them, and only
        /// the whole-byte properties and the single-bit properties below change them.
        /// </summary>
        byte _INT1_REG;
        byte _INT2_REG;
        byte _INT3_REG;

        /// <summary>
        /// Shadow bytes for the three mask registers. They are edited the same way as the interrupt
        /// bytes, with identical bit positions.
        /// </summary>
        byte _INT1_MASK_REG;
        byte _INT2_MASK_REG;
        byte _INT3_MASK_REG;

        /// <summary>
        /// Shadow bytes for the status registers. Like the others, they change only when a caller
        /// sets them; nothing here refreshes them from the chip.
        /// </summary>
        byte _STATUS1_REG;
        byte _STATUS2_REG;
        byte _STATUS3_REG;

        /// <summary>
        /// Shadow bytes for the control, VBUS control and WPCIN control registers. The two control
        /// bytes for the inputs also feed the cached current-limit codes.
        /// </summary>
        byte _CTRL_REG;
        byte _VBUS_CTRL_REG;
        byte _WPCIN_CTRL_REG;

        /// <summary>
        /// Shadow bytes for charger control 1 to 6. Each one is the authoritative copy of its
        /// register, and the cached field codes below are derived from it.
        /// </summary>
        byte _CHG_CTRL1_REG;
        byte _CHG_CTRL2_REG;
        byte _CHG_CTRL3_REG;
        byte _CHG_CTRL4_REG;
        byte _CHG_CTRL5_REG;
        byte _CHG_CTRL6_REG;

        /// <summary>
        /// Cached 4-bit codes taken from bits 3..0 of the VBUS and WPCIN control bytes. They are
        /// refreshed whenever the whole byte is set, and written back whenever the code is set.
        /// </summary>
        byte _VBUS_ILIMIT;
        byte _WPCIN_ILIMIT;

        /// <summary>
        /// From charger control 5: the AICL code lives in bits 2..0, and the VSYS OK code in bits
        /// 6..5.
        /// </summary>
        byte _AICL_THRESHOLD;
        byte _VSYS_OK_THRESHOLD;

        /// <summary>
        /// Precharge (bits 2..0) and weak-battery (bits 6..3) come from charger control 1, fast
        /// (bits 5..0) from control 2 and VBAT (bits 3..0) from control 3. Topoff (bits 6..3) and
        /// discharge (bits 2..0) come from control 4, and OTG (bits 4..3) from control 5.
        /// </summary>
        byte _IPRECHARGE_SET;
        byte _IFAST_SET;
        byte _VBAT_SET;
        byte _WEAKBAT_THRESHOLD;
        byte _ITOPOFF_SET;
        byte _IDISCHARGE_LIMIT;
        byte _VOTG_SET;

        /// <summary>
        /// Both timer codes come from charger control 6: the fast timer from bits 3..2, the topoff
        /// timer from bits 1..0.
        /// </summary>
        byte _IFAST_TIMEOUT;
        byte _TOPOFF_TIMEOUT;
        #endregion

        #region .NET UI data initialize

        /// <summary>
        /// The index of each entry is the 4-bit code that dblIlimit2Byte and strIlimit2Byte return
        /// for that text. For example, "1600" is index 9 and code 0x09. The steps are uneven, which
        /// is why this field uses lookup tables rather than a formula.
        /// </summary>
        public string[] VBUSILIMIT_Params = new string[]{"100", "500", "700", "800", "900", "1000", "1100",
                                                        "1200", "1300", "1600", "1800", "2000", "2100",
                                                        "2200", "2300", "2400"};
        /// <summary>
        /// This table is the same list as VBUSILIMIT_Params and is decoded by the same four lookup
        /// functions, so index equals code here too.
        /// </summary>
        public string[] WPCINILIMIT_Params = new string[]{"100", "500", "700", "800", "900", "1000", "1100",
                                                        "1200", "1300", "1600", "1800", "2000", "2100",
                                                        "2200", "2300", "2400"};


        /// <summary>
        /// There are sixteen entries, matching the 4-bit weak-battery code. Entry k is 3.00 + 0.05
        /// × k, the formula used by dblWeak_Battery_Threshold_Set, and the text matches its "0.00"
        /// output.
        /// </summary>
        public string[] WEAKBAT_Params = new string[]{"3.00", "3.05", "3.10", "3.15", "3.20", "3.25", "3.30", "3.35", "3.40", "3.45",
                                                        "3.50", "3.55", "3.60", "3.65", "3.70", "3.75"};

        /// <summary>
        /// There are eight entries for the 3-bit precharge code, with entry k equal to 150 + 75 ×
        /// k, as dblIPrecharge_Set computes.
        /// </summary>
        public string[] PRECHG_Params = new string[]{"150", "225", "300", "375", "450", "525", "600", "675"};

        /// <summary>
        /// There are sixty-four entries for the 6-bit fast code, with entry k equal to 150 + 37.5 ×
        /// k. The last one is 150 + 37.5 × 63 = 2512.5, which is the clamp in dblIFast_Set.
        /// </summary>
        public string[] IFAST_Params = new string[]{"150.0", "187.5", "225.0", "262.5", "300.0", "337.5", "375.0", "412.5", "450.0", "487.5", 
                                                    "525.0", "562.5", "600.0", "637.5", "675.0", "712.5", "750.0", "787.5", "825.0", "862.5",
                                                    "900.0", "937.5", "975.0", "1012.5", "1050.0", "1087.5", "1125.0", "1162.5", "1200.0", "1237.5",
                                                    "1275.0", "1312.5", "1350.0", "1387.5", "1425.0", "1462.5", "1500.0", "1537.5", "1575.0", "1612.5",
                                                    "1650.0", "1687.5", "1725.0", "1762.5", "1800.0", "1837.5", "1875.0", "1912.5", "1950.0", "1987.5",
                                                    "2025.0", "2062.5", "2100.0", "2137.5", "2175.0", "2212.5", "2250.0", "2287.5", "2325.0", "2362.5",
                                                    "2400.0", "2437.5", "2475.0", "2512.5"};

        /// <summary>
        /// There are sixteen entries, with entry k equal to 3.70 + 0.05 × k, matching
        /// dblBattery_Voltage_Set. "4.20" is code 10.
        /// </summary>
        public string[] BATREG_Params = new string[]{"3.70", "3.75", "3.80", "3.85", "3.90", "3.95", "4.00", "4.05", "4.10", "4.15",
                                                        "4.20", "4.25", "4.30", "4.35", "4.40", "4.45"};

        /// <summary>
        /// There are sixteen entries, with entry k equal to 100 + 50 × k, matching dblITopoff_Set.
        /// The last, 850, is its clamp value and code 15.
        /// </summary>
        public string[] TOPOFF_Params = new string[]{"100", "150", "200", "250", "300", "350", "400", "450", "500", "550", "600",
                                                     "650", "700", "750", "800", "850"};

        /// <summary>
        /// Entries 1 to 7 equal 1.5 + 0.5 × k. Entry 0, "0.0", is the text the setter floors to
        /// code 0, so the index still equals the stored code.
        /// </summary>
        public string[] DISLIMIT_Params = new string[]{"0.0", "2.0", "2.5", "3.0", "3.5", "4.0", "4.5", "5.0"};

        /// <summary>
        /// Entries 1 to 3 equal 3.5 + 0.1 × k for the 2-bit VSYS OK code. "0.0" at index 0 is
        /// floored to code 0 by the setter.
        /// </summary>
        public string[] VSYSOK_Params = new string[]{"0.0", "3.6", "3.7", "3.8"};

        /// <summary>
        /// There are three entries for the 2-bit OTG code, at 5.0 + 0.1 × k. Code 3 has no entry,
        /// and the setter clamps at 5.2.
        /// </summary>
        public string[] VOTG_Params = new string[]{"5.0", "5.1", "5.2"};

        /// <summary>
        /// There are seven entries at 4.3 + 0.1 × k, covering codes 0 to 6 of the 3-bit AICL field.
        /// The setter's 4.9 clamp keeps code 7 out of reach.
        /// </summary>
        public string[] AICLTH_Params = new string[]{"4.3", "4.4", "4.5", "4.6", "4.7", "4.8", "4.9"};

        /// <summary>
        /// The index equals the stored code. 3.5, 4.5 and 5.5 map to codes 0 to 2 by the formula,
        /// and the string setter sends the exact text "0.0" to code 3.
        /// </summary>
        public string[] FASTTIMER_Params = new string[]{"3.5", "4.5", "5.5", "0.0"};

        /// <summary>
        /// The index equals the stored code: "45" parses to 45, and (45 − 10) / 10 = 3.5 truncates
        /// to code 3.
        /// </summary>
        public string[] TOPOFFTIMER_Params = new string[]{"10", "20", "30", "45"};


        #endregion

        // SM5416 Constructor (initial register values)
        public SM5416()
        {
            // These go through the property setters rather than the fields, so each register that
            // carries multi-bit fields also resets its cached codes. Every cached code therefore
            // starts at 0, consistent with its zero register byte.
            INT1_Register = 0x00;
            INT2_Register = 0x00;
            INT3_Register = 0x00;

            // The masks start cleared, so every mask bool reads false until a caller loads real
            // mask bytes.
            INT1_Mask_Register = 0x00;
            INT2_Mask_Register = 0x00;
            INT3_Mask_Register = 0x00;

            Status1_Register = 0x00;
            Status2_Register = 0x00;
            Status3_Register = 0x00;

            // Zeroing the input control bytes sets both current-limit codes to 0, which the lookup
            // functions read as 100.
            Control_Register = 0x00;
            VBUS_Control_Register = 0x00;
            WPCIN_Control_Register = 0x00;

            // Each charger control register starts at zero, so every numeric field reads as its
            // code-0 value. For example, fast reads as 150.0 and the battery voltage as 3.70.
            Charger_Control1_Register = 0x00;
            Charger_Control2_Register = 0x00;
            Charger_Control3_Register = 0x00;
            Charger_Control4_Register = 0x00;
            Charger_Control5_Register = 0x00;
            Charger_Control6_Register = 0x00;
        }

        #region 프로퍼티 구현

        // Interrupt-1 register
        public byte INT1_Register
        {
            get { return _INT1_REG; }
            set { _INT1_REG = value; }
        }

        /// <summary>
        /// Each bool property follows one pattern. The setter ORs in the bit to set it, or ANDs
        /// with its complement to clear it (0x80 with 0x7F, 0x40 with 0xBF, down to 0x01 with
        /// 0xFE), so the other seven bits are left unchanged. The getter reports whether that bit
        /// is nonzero.
        /// </summary>
        public bool VBUS_OVP_Detect
        {
            set
            {
                if (value)
                {
                    _INT1_REG |= 0x80;
                }
                else
                {
                    _INT1_REG &= 0x7F;
                }
            }
            get
            {
                // The AND leaves only bit 7, so any other bits in the byte cannot affect the
                // result.
                if ((_INT1_REG & 0x80) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool VBUS_UVLO_Detect
        {
            set
            {
                if (value)
                {
                    _INT1_REG |= 0x40;
                }
                else
                {
                    _INT1_REG &= 0xBF;
                }
            }
            get
            {
                if ((_INT1_REG & 0x40) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool WPCIN_OVP_Detect
        {
            set
            {
                if (value)
                {
                    _INT1_REG |= 0x20;
                }
                else
                {
                    _INT1_REG &= 0xDF;
                }
            }
            get
            {
                if ((_INT1_REG & 0x20) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool WPCIN_UVLO_Detect
        {
            set
            {
                if (value)
                {
                    _INT1_REG |= 0x10;
                }
                else
                {
                    _INT1_REG &= 0xEF;
                }
            }
            get
            {
                if ((_INT1_REG & 0x10) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool VBUS_OK_Detect
        {
            set
            {
                if (value)
                {
                    _INT1_REG |= 0x08;
                }
                else
                {
                    _INT1_REG &= 0xF7;
                }
            }
            get
            {
                if ((_INT1_REG & 0x08) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool WPCIN_OK_Detect
        {
            set
            {
                if (value)
                {
                    _INT1_REG |= 0x04;
                }
                else
                {
                    _INT1_REG &= 0xFB;
                }
            }
            get
            {
                if ((_INT1_REG & 0x04) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool BAT_OVP_Detect
        {
            set
            {
                if (value)
                {
                    _INT1_REG |= 0x02;
                }
                else
                {
                    _INT1_REG &= 0xFD;
                }
            }
            get
            {
                if ((_INT1_REG & 0x02) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool AICL_Threshold_Detect
        {
            set
            {
                if (value)
                {
                    _INT1_REG |= 0x01;
                }
                else
                {
                    _INT1_REG &= 0xFE;
                }
            }
            get
            {
                if ((_INT1_REG & 0x01) > 0)
                    return true;
                else
                    return false;
            }
        }

        // Interrupt-2 register
        public byte INT2_Register
        {
            get { return _INT2_REG; }
            set { _INT2_REG = value; }
        }

        /// <summary>
        /// INT2 follows the same bit pattern as INT1. These eight properties cover bits 7..0 in
        /// turn, and INT2_Register sees every change at once because they edit the same byte.
        /// </summary>
        public bool VBUS_Ilimit_Detect
        {
            set
            {
                if (value)
                {
                    _INT2_REG |= 0x80;
                }
                else
                {
                    _INT2_REG &= 0x7F;
                }
            }
            get
            {
                if ((_INT2_REG & 0x80) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool WPCIN_Ilimit_Detect
        {
            set
            {
                if (value)
                {
                    _INT2_REG |= 0x40;
                }
                else
                {
                    _INT2_REG &= 0xBF;
                }
            }
            get
            {
                if ((_INT2_REG & 0x40) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool No_Battery_Threshold_Detect
        {
            set
            {
                if (value)
                {
                    _INT2_REG |= 0x20;
                }
                else
                {
                    _INT2_REG &= 0xDF;
                }
            }
            get
            {
                if ((_INT2_REG & 0x20) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool Weak_Battery_Threshold_Detect
        {
            set
            {
                if (value)
                {
                    _INT2_REG |= 0x10;
                }
                else
                {
                    _INT2_REG &= 0xEF;
                }
            }
            get
            {
                if ((_INT2_REG & 0x10) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool VSYS_OK_Detect
        {
            set
            {
                if (value)
                {
                    _INT2_REG |= 0x08;
                }
                else
                {
                    _INT2_REG &= 0xF7;
                }
            }
            get
            {
                if ((_INT2_REG & 0x08) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool VSYS_Low_Threshold_Detect
        {
            set
            {
                if (value)
                {
                    _INT2_REG |= 0x04;
                }
                else
                {
                    _INT2_REG &= 0xFB;
                }
            }
            get
            {
                if ((_INT2_REG & 0x04) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool Thermal_Shutdown_Detect
        {
            set
            {
                if (value)
                {
                    _INT2_REG |= 0x02;
                }
                else
                {
                    _INT2_REG &= 0xFD;
                }
            }
            get
            {
                if ((_INT2_REG & 0x02) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool Thermal_Regulation_Detect
        {
            set
            {
                if (value)
                {
                    _INT2_REG |= 0x01;
                }
                else
                {
                    _INT2_REG &= 0xFE;
                }
            }
            get
            {
                if ((_INT2_REG & 0x01) > 0)
                    return true;
                else
                    return false;
            }
        }

        // Interrupt-3 register
        public byte INT3_Register
        {
            get { return _INT3_REG; }
            set { _INT3_REG = value; }
        }

        /// <summary>
        /// INT3 uses the same set/clear/test pattern. For example, setting Charger_Done on a byte
        /// of 0x01 gives 0x03, so Topoff_Started stays true.
        /// </summary>
        public bool Discharge_Ilimit_Detect
        {
            set
            {
                if (value)
                {
                    _INT3_REG |= 0x80;
                }
                else
                {
                    _INT3_REG &= 0x7F;
                }
            }
            get
            {
                if ((_INT3_REG & 0x80) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool VSYS_Overload_Detect
        {
            set
            {
                if (value)
                {
                    _INT3_REG |= 0x40;
                }
                else
                {
                    _INT3_REG &= 0xBF;
                }
            }
            get
            {
                if ((_INT3_REG & 0x40) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool OTG_Boost_Fail_Detect
        {
            set
            {
                if (value)
                {
                    _INT3_REG |= 0x20;
                }
                else
                {
                    _INT3_REG &= 0xDF;
                }
            }
            get
            {
                if ((_INT3_REG & 0x20) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool IFast_Timeout
        {
            set
            {
                if (value)
                {
                    _INT3_REG |= 0x10;
                }
                else
                {
                    _INT3_REG &= 0xEF;
                }
            }
            get
            {
                if ((_INT3_REG & 0x10) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool IPrecharge_Timeout
        {
            set
            {
                if (value)
                {
                    _INT3_REG |= 0x08;
                }
                else
                {
                    _INT3_REG &= 0xF7;
                }
            }
            get
            {
                if ((_INT3_REG & 0x08) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool Charger_Restart_Detect
        {
            set
            {
                if (value)
                {
                    _INT3_REG |= 0x04;
                }
                else
                {
                    _INT3_REG &= 0xFB;
                }
            }
            get
            {
                if ((_INT3_REG & 0x04) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool Charger_Done
        {
            set
            {
                if (value)
                {
                    _INT3_REG |= 0x02;
                }
                else
                {
                    _INT3_REG &= 0xFD;
                }
            }
            get
            {
                if ((_INT3_REG & 0x02) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool Topoff_Started
        {
            set
            {
                if (value)
                {
                    _INT3_REG |= 0x01;
                }
                else
                {
                    _INT3_REG &= 0xFE;
                }
            }
            get
            {
                if ((_INT3_REG & 0x01) > 0)
                    return true;
                else
                    return false;
            }
        }

        // INT1 Mask register
        public byte INT1_Mask_Register
        {
            get { return _INT1_MASK_REG; }
            set { _INT1_MASK_REG = value; }
        }

        /// <summary>
        /// A mask bit sits at the same position as its interrupt bit. Setting VBUS_OVP_Mask changes
        /// only _INT1_MASK_REG, never _INT1_REG.
        /// </summary>
        public bool VBUS_OVP_Mask
        {
            set
            {
                if (value)
                {
                    _INT1_MASK_REG |= 0x80;
                }
                else
                {
                    _INT1_MASK_REG &= 0x7F;
                }
            }
            get
            {
                if ((_INT1_MASK_REG & 0x80) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool VBUS_UVLO_Mask
        {
            set
            {
                if (value)
                {
                    _INT1_MASK_REG |= 0x40;
                }
                else
                {
                    _INT1_MASK_REG &= 0xBF;
                }
            }
            get
            {
                if ((_INT1_MASK_REG & 0x40) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool WPCIN_OVP_Mask
        {
            set
            {
                if (value)
                {
                    _INT1_MASK_REG |= 0x20;
                }
                else
                {
                    _INT1_MASK_REG &= 0xDF;
                }
            }
            get
            {
                if ((_INT1_MASK_REG & 0x20) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool WPCIN_UVLO_Mask
        {
            set
            {
                if (value)
                {
                    _INT1_MASK_REG |= 0x10;
                }
                else
                {
                    _INT1_MASK_REG &= 0xEF;
                }
            }
            get
            {
                if ((_INT1_MASK_REG & 0x10) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool VBUS_OK_Mask
        {
            set
            {
                if (value)
                {
                    _INT1_MASK_REG |= 0x08;
                }
                else
                {
                    _INT1_MASK_REG &= 0xF7;
                }
            }
            get
            {
                if ((_INT1_MASK_REG & 0x08) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool WPCIN_OK_Mask
        {
            set
            {
                if (value)
                {
                    _INT1_MASK_REG |= 0x04;
                }
                else
                {
                    _INT1_MASK_REG &= 0xFB;
                }
            }
            get
            {
                if ((_INT1_MASK_REG & 0x04) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool BAT_OVP_Mask
        {
            set
            {
                if (value)
                {
                    _INT1_MASK_REG |= 0x02;
                }
                else
                {
                    _INT1_MASK_REG &= 0xFD;
                }
            }
            get
            {
                if ((_INT1_MASK_REG & 0x02) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool AICL_Threshold_Mask
        {
            set
            {
                if (value)
                {
                    _INT1_MASK_REG |= 0x01;
                }
                else
                {
                    _INT1_MASK_REG &= 0xFE;
                }
            }
            get
            {
                if ((_INT1_MASK_REG & 0x01) > 0)
                    return true;
                else
                    return false;
            }
        }

        // INT2 Mask register
        public byte INT2_Mask_Register
        {
            get { return _INT2_MASK_REG; }
            set { _INT2_MASK_REG = value; }
        }

        /// <summary>
        /// Same layout as INT2; for example, Thermal_Regulation_Mask is bit 0x01, just as
        /// Thermal_Regulation_Detect is.
        /// </summary>
        public bool VBUS_Ilimit_Mask
        {
            set
            {
                if (value)
                {
                    _INT2_MASK_REG |= 0x80;
                }
                else
                {
                    _INT2_MASK_REG &= 0x7F;
                }
            }
            get
            {
                if ((_INT2_MASK_REG & 0x80) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool WPCIN_Ilimit_Mask
        {
            set
            {
                if (value)
                {
                    _INT2_MASK_REG |= 0x40;
                }
                else
                {
                    _INT2_MASK_REG &= 0xBF;
                }
            }
            get
            {
                if ((_INT2_MASK_REG & 0x40) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool No_Battery_Mask
        {
            set
            {
                if (value)
                {
                    _INT2_MASK_REG |= 0x20;
                }
                else
                {
                    _INT2_MASK_REG &= 0xDF;
                }
            }
            get
            {
                if ((_INT2_MASK_REG & 0x20) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool Weak_Battery_Mask
        {
            set
            {
                if (value)
                {
                    _INT2_MASK_REG |= 0x10;
                }
                else
                {
                    _INT2_MASK_REG &= 0xEF;
                }
            }
            get
            {
                if ((_INT2_MASK_REG & 0x10) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool VSYS_OK_Mask
        {
            set
            {
                if (value)
                {
                    _INT2_MASK_REG |= 0x08;
                }
                else
                {
                    _INT2_MASK_REG &= 0xF7;
                }
            }
            get
            {
                if ((_INT2_MASK_REG & 0x08) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool VSYS_Low_Threshold_Mask
        {
            set
            {
                if (value)
                {
                    _INT2_MASK_REG |= 0x04;
                }
                else
                {
                    _INT2_MASK_REG &= 0xFB;
                }
            }
            get
            {
                if ((_INT2_MASK_REG & 0x04) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool Thermal_Shutdown_Mask
        {
            set
            {
                if (value)
                {
                    _INT2_MASK_REG |= 0x02;
                }
                else
                {
                    _INT2_MASK_REG &= 0xFD;
                }
            }
            get
            {
                if ((_INT2_MASK_REG & 0x02) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool Thermal_Regulation_Mask
        {
            set
            {
                if (value)
                {
                    _INT2_MASK_REG |= 0x01;
                }
                else
                {
                    _INT2_MASK_REG &= 0xFE;
                }
            }
            get
            {
                if ((_INT2_MASK_REG & 0x01) > 0)
                    return true;
                else
                    return false;
            }
        }

        // INT3 Mask register
        public byte INT3_Mask_Register
        {
            get { return _INT3_MASK_REG; }
            set { _INT3_MASK_REG = value; }
        }

        /// <summary>
        /// Same layout as INT3, bits 7..0, editing only the INT3 mask byte.
        /// </summary>
        public bool Discharge_Ilimit_Mask
        {
            set
            {
                if (value)
                {
                    _INT3_MASK_REG |= 0x80;
                }
                else
                {
                    _INT3_MASK_REG &= 0x7F;
                }
            }
            get
            {
                if ((_INT3_MASK_REG & 0x80) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool VSYS_Overload_Mask
        {
            set
            {
                if (value)
                {
                    _INT3_MASK_REG |= 0x40;
                }
                else
                {
                    _INT3_MASK_REG &= 0xBF;
                }
            }
            get
            {
                if ((_INT3_MASK_REG & 0x40) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool OTG_Boost_Fail_Mask
        {
            set
            {
                if (value)
                {
                    _INT3_MASK_REG |= 0x20;
                }
                else
                {
                    _INT3_MASK_REG &= 0xDF;
                }
            }
            get
            {
                if ((_INT3_MASK_REG & 0x20) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool IFast_Timeout_Mask
        {
            set
            {
                if (value)
                {
                    _INT3_MASK_REG |= 0x10;
                }
                else
                {
                    _INT3_MASK_REG &= 0xEF;
                }
            }
            get
            {
                if ((_INT3_MASK_REG & 0x10) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool IPrecharge_Timeout_Mask
        {
            set
            {
                if (value)
                {
                    _INT3_MASK_REG |= 0x08;
                }
                else
                {
                    _INT3_MASK_REG &= 0xF7;
                }
            }
            get
            {
                if ((_INT3_MASK_REG & 0x08) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool Charger_Restart_Mask
        {
            set
            {
                if (value)
                {
                    _INT3_MASK_REG |= 0x04;
                }
                else
                {
                    _INT3_MASK_REG &= 0xFB;
                }
            }
            get
            {
                if ((_INT3_MASK_REG & 0x04) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool Charger_Done_Mask
        {
            set
            {
                if (value)
                {
                    _INT3_MASK_REG |= 0x02;
                }
                else
                {
                    _INT3_MASK_REG &= 0xFD;
                }
            }
            get
            {
                if ((_INT3_MASK_REG & 0x02) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool Topoff_Started_Mask
        {
            set
            {
                if (value)
                {
                    _INT3_MASK_REG |= 0x01;
                }
                else
                {
                    _INT3_MASK_REG &= 0xFE;
                }
            }
            get
            {
                if ((_INT3_MASK_REG & 0x01) > 0)
                    return true;
                else
                    return false;
            }
        }

        // Status-1 register
        public byte Status1_Register
        {
            get { return _STATUS1_REG; }
            set { _STATUS1_REG = value; }
        }

        /// <summary>
        /// The status properties are settable like the others, so a caller can build a status byte
        /// by hand. Normally Status1_Register is loaded from a chip read, and these getters then
        /// decode it.
        /// </summary>
        public bool VBUS_OVP_Status
        {
            set
            {
                if (value)
                {
                    _STATUS1_REG |= 0x80;
                }
                else
                {
                    _STATUS1_REG &= 0x7F;
                }
            }
            get
            {
                if ((_STATUS1_REG & 0x80) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool VBUS_UVLO_Status
        {
            set
            {
                if (value)
                {
                    _STATUS1_REG |= 0x40;
                }
                else
                {
                    _STATUS1_REG &= 0xBF;
                }
            }
            get
            {
                if ((_STATUS1_REG & 0x40) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool WPCIN_OVP_Status
        {
            set
            {
                if (value)
                {
                    _STATUS1_REG |= 0x20;
                }
                else
                {
                    _STATUS1_REG &= 0xDF;
                }
            }
            get
            {
                if ((_STATUS1_REG & 0x20) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool WPCIN_UVLO_Status
        {
            set
            {
                if (value)
                {
                    _STATUS1_REG |= 0x10;
                }
                else
                {
                    _STATUS1_REG &= 0xEF;
                }
            }
            get
            {
                if ((_STATUS1_REG & 0x10) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool VBUS_OK_Status
        {
            set
            {
                if (value)
                {
                    _STATUS1_REG |= 0x08;
                }
                else
                {
                    _STATUS1_REG &= 0xF7;
                }
            }
            get
            {
                if ((_STATUS1_REG & 0x08) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool WPCIN_OK_Status
        {
            set
            {
                if (value)
                {
                    _STATUS1_REG |= 0x04;
                }
                else
                {
                    _STATUS1_REG &= 0xFB;
                }
            }
            get
            {
                if ((_STATUS1_REG & 0x04) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool BAT_OVP_Status
        {
            set
            {
                if (value)
                {
                    _STATUS1_REG |= 0x02;
                }
                else
                {
                    _STATUS1_REG &= 0xFD;
                }
            }
            get
            {
                if ((_STATUS1_REG & 0x02) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool AICL_Status
        {
            set
            {
                if (value)
                {
                    _STATUS1_REG |= 0x01;
                }
                else
                {
                    _STATUS1_REG &= 0xFE;
                }
            }
            get
            {
                if ((_STATUS1_REG & 0x01) > 0)
                    return true;
                else
                    return false;
            }
        }

        // Status-2 register
        public byte Status2_Register
        {
            get { return _STATUS2_REG; }
            set { _STATUS2_REG = value; }
        }

        /// <summary>
        /// Status-2 bit positions match INT2. For example, after Status2_Register = 0x05,
        /// VSYS_Low_Status and Thermal_Regulation_Status read true, and the rest read false.
        /// </summary>
        public bool VBUS_Ilimit_Status
        {
            set
            {
                if (value)
                {
                    _STATUS2_REG |= 0x80;
                }
                else
                {
                    _STATUS2_REG &= 0x7F;
                }
            }
            get
            {
                if ((_STATUS2_REG & 0x80) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool WPCIN_Ilimit_Status
        {
            set
            {
                if (value)
                {
                    _STATUS2_REG |= 0x40;
                }
                else
                {
                    _STATUS2_REG &= 0xBF;
                }
            }
            get
            {
                if ((_STATUS2_REG & 0x40) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool No_Battery_Status
        {
            set
            {
                if (value)
                {
                    _STATUS2_REG |= 0x20;
                }
                else
                {
                    _STATUS2_REG &= 0xDF;
                }
            }
            get
            {
                if ((_STATUS2_REG & 0x20) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool Weak_Battery_Status
        {
            set
            {
                if (value)
                {
                    _STATUS2_REG |= 0x10;
                }
                else
                {
                    _STATUS2_REG &= 0xEF;
                }
            }
            get
            {
                if ((_STATUS2_REG & 0x10) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool VSYS_OK_Status
        {
            set
            {
                if (value)
                {
                    _STATUS2_REG |= 0x08;
                }
                else
                {
                    _STATUS2_REG &= 0xF7;
                }
            }
            get
            {
                if ((_STATUS2_REG & 0x08) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool VSYS_Low_Status
        {
            set
            {
                if (value)
                {
                    _STATUS2_REG |= 0x04;
                }
                else
                {
                    _STATUS2_REG &= 0xFB;
                }
            }
            get
            {
                if ((_STATUS2_REG & 0x04) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool Thermal_Shutdown_Status
        {
            set
            {
                if (value)
                {
                    _STATUS2_REG |= 0x02;
                }
                else
                {
                    _STATUS2_REG &= 0xFD;
                }
            }
            get
            {
                if ((_STATUS2_REG & 0x02) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool Thermal_Regulation_Status
        {
            set
            {
                if (value)
                {
                    _STATUS2_REG |= 0x01;
                }
                else
                {
                    _STATUS2_REG &= 0xFE;
                }
            }
            get
            {
                if ((_STATUS2_REG & 0x01) > 0)
                    return true;
                else
                    return false;
            }
        }

        // Status-3 register
        public byte Status3_Register
        {
            get { return _STATUS3_REG; }
            set { _STATUS3_REG = value; }
        }

        /// <summary>
        /// Status-3 bits 7..3 and 1..0 each have a property here. Loading the whole byte through
        /// Status3_Register keeps every bit, whether or not it has one.
        /// </summary>
        public bool Discharge_Ilimit_Status
        {
            set
            {
                if (value)
                {
                    _STATUS3_REG |= 0x80;
                }
                else
                {
                    _STATUS3_REG &= 0x7F;
                }
            }
            get
            {
                if ((_STATUS3_REG & 0x80) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool VSYS_Overload_Status
        {
            set
            {
                if (value)
                {
                    _STATUS3_REG |= 0x40;
                }
                else
                {
                    _STATUS3_REG &= 0xBF;
                }
            }
            get
            {
                if ((_STATUS3_REG & 0x40) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool OTG_Boost_Fail_Status
        {
            set
            {
                if (value)
                {
                    _STATUS3_REG |= 0x20;
                }
                else
                {
                    _STATUS3_REG &= 0xDF;
                }
            }
            get
            {
                if ((_STATUS3_REG & 0x20) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool IFast_Timeout_Status
        {
            set
            {
                if (value)
                {
                    _STATUS3_REG |= 0x10;
                }
                else
                {
                    _STATUS3_REG &= 0xEF;
                }
            }
            get
            {
                if ((_STATUS3_REG & 0x10) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool Precharge_Timeout_Status
        {
            set
            {
                if (value)
                {
                    _STATUS3_REG |= 0x08;
                }
                else
                {
                    _STATUS3_REG &= 0xF7;
                }
            }
            get
            {
                if ((_STATUS3_REG & 0x08) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool Charger_Done_Status
        {
            set
            {
                if (value)
                {
                    _STATUS3_REG |= 0x02;
                }
                else
                {
                    _STATUS3_REG &= 0xFD;
                }
            }
            get
            {
                if ((_STATUS3_REG & 0x02) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool Topoff_Started_Status
        {
            set
            {
                if (value)
                {
                    _STATUS3_REG |= 0x01;
                }
                else
                {
                    _STATUS3_REG &= 0xFE;
                }
            }
            get
            {
                if ((_STATUS3_REG & 0x01) > 0)
                    return true;
                else
                    return false;
            }
        }

        // Control register
        public byte Control_Register
        {
            get { return _CTRL_REG; }
            set { _CTRL_REG = value; }
        }

        /// <summary>
        /// The control bools cover bits 6..0. Bit 7 is kept only through Control_Register, and the
        /// bool setters preserve it because they touch one bit at a time.
        /// </summary>
        public bool OVP_Enable
        {
            set
            {
                if (value)
                {
                    _CTRL_REG |= 0x40;
                }
                else
                {
                    _CTRL_REG &= 0xBF;
                }
            }
            get
            {
                if ((_CTRL_REG & 0x40) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool AICL_Enable
        {
            set
            {
                if (value)
                {
                    _CTRL_REG |= 0x20;
                }
                else
                {
                    _CTRL_REG &= 0xDF;
                }
            }
            get
            {
                if ((_CTRL_REG & 0x20) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool Q4FET_Disable
        {
            set
            {
                if (value)
                {
                    _CTRL_REG |= 0x10;
                }
                else
                {
                    _CTRL_REG &= 0xEF;
                }
            }
            get
            {
                if ((_CTRL_REG & 0x10) > 0)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// This only changes the image; the reset takes effect on the chip only once the caller
        /// writes Control_Register out.
        /// </summary>
        public bool Software_Reset
        {
            set
            {
                if (value)
                {
                    _CTRL_REG |= 0x08;
                }
                else
                {
                    _CTRL_REG &= 0xF7;
                }
            }
            get
            {
                if ((_CTRL_REG & 0x08) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool Suspend_Mode
        {
            set
            {
                if (value)
                {
                    _CTRL_REG |= 0x04;
                }
                else
                {
                    _CTRL_REG &= 0xFB;
                }
            }
            get
            {
                if ((_CTRL_REG & 0x04) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool Charger_Enable
        {
            set
            {
                if (value)
                {
                    _CTRL_REG |= 0x02;
                }
                else
                {
                    _CTRL_REG &= 0xFD;
                }
            }
            get
            {
                if ((_CTRL_REG & 0x02) > 0)
                    return true;
                else
                    return false;
            }
        }

        public bool OTG_Boost_Enable
        {
            set
            {
                if (value)
                {
                    _CTRL_REG |= 0x01;
                }
                else
                {
                    _CTRL_REG &= 0xFE;
                }
            }
            get
            {
                if ((_CTRL_REG & 0x01) > 0)
                    return true;
                else
                    return false;
            }
        }

        // VBUS Control register
        public byte VBUS_Control_Register
        {
            // Loading a whole byte also refreshes the cached 4-bit code. For example, 0x3B stores
            // 0x3B and sets the code to 0x0B, which reads as 2000. The upper nibble survives only
            // in the register byte.
            get { return _VBUS_CTRL_REG; }
            set 
            { 
                _VBUS_CTRL_REG = value;
                _VBUS_ILIMIT = (byte)(_VBUS_CTRL_REG & 0x0F);
            }
        }

        public byte VBUS_Current_Limit_Set
        {
            get { return _VBUS_ILIMIT; }
            set 
            { 
                // The code is ORed in after the low nibble is cleared, without masking. Callers
                // pass 0..15, because higher bits would land in the upper nibble while the cache
                // kept the full value.
                _VBUS_ILIMIT = value;
                // Clearing the old code first lets the new code replace it rather than merge with
                // it. For example, 0x35 set to code 2 becomes 0x32, not 0x37.
                _VBUS_CTRL_REG &= 0xF0;
                _VBUS_CTRL_REG |= _VBUS_ILIMIT;
            }
        }

        /// <summary>
        /// The double view goes through the lookup tables rather than a formula, because the steps
        /// are uneven. Setting 1000 stores code 0x05. Setting 1050 matches no table entry and
        /// stores code 0x00, which reads back as 100.
        /// </summary>
        public double dblVBUS_Current_Limit_Set
        {
            get { return Byte2dblIlimit(VBUS_Current_Limit_Set); }
            set { VBUS_Current_Limit_Set = dblIlimit2Byte(value); }
        }

        /// <summary>
        /// This matches exact text only. "1600" stores 0x09, but "1600.0" falls to the default and
        /// stores 0x00.
        /// </summary>
        public string strVBUS_Current_Limit_Set
        {
            get { return Byte2strIlimit(VBUS_Current_Limit_Set); }
            set { VBUS_Current_Limit_Set = strIlimit2Byte(value); }
        }



        // WPCIN Control register
        public byte WPCIN_Control_Register
        {
            // This mirrors VBUS_Control_Register: the low nibble becomes the cached WPCIN code,
            // and the high nibble stays in the byte.
            get { return _WPCIN_CTRL_REG; }
            set 
            { 
                _WPCIN_CTRL_REG = value;
                _WPCIN_ILIMIT = (byte)(_WPCIN_CTRL_REG & 0x0F);
            }
        }

        /// <summary>
        /// As for VBUS, the caller keeps the code in 0..15, because it is ORed into the cleared low
        /// nibble unmasked.
        /// </summary>
        public byte WPCIN_Current_Limit_Set
        {
            get { return _WPCIN_ILIMIT; }
            set 
            { 
                _WPCIN_ILIMIT = value;
                _WPCIN_CTRL_REG &= 0xF0;
                _WPCIN_CTRL_REG |= _WPCIN_ILIMIT;
            }
        }

        /// <summary>
        /// This uses the same two lookup functions as the VBUS limit, so the same sixteen values
        /// are accepted, and unlisted values store code 0.
        /// </summary>
        public double dblWPCIN_Current_Limit_Set
        {
            get { return Byte2dblIlimit(WPCIN_Current_Limit_Set); }
            set { WPCIN_Current_Limit_Set = dblIlimit2Byte(value); }
        }

        /// <summary>
        /// The text must match a table entry exactly, as in WPCINILIMIT_Params; anything else
        /// stores code 0.
        /// </summary>
        public string strWPCIN_Current_Limit_Set
        {
            get { return Byte2strIlimit(WPCIN_Current_Limit_Set); }
            set { WPCIN_Current_Limit_Set = strIlimit2Byte(value); }
        }


        // Charger Control-1 register
        public byte Charger_Control1_Register
        {
            // Layout: bit 7 is Auto_Stop, bits 6..3 the weak-battery code and bits 2..0 the
            // precharge code. For example, 0xAD gives (0xAD & 0x78) >> 3 = 5 (3.25), 0xAD & 0x07 =
            // 5 (525), and Auto_Stop true.
            get { return _CHG_CTRL1_REG; }
            set 
            {
                _CHG_CTRL1_REG = value;

                _WEAKBAT_THRESHOLD = (byte)((_CHG_CTRL1_REG & 0x78) >> 3);
                _IPRECHARGE_SET = (byte)(_CHG_CTRL1_REG & 0x07);
            }
        }

        /// <summary>
        /// Auto_Stop has no cached copy; it reads and edits bit 7 of the register byte directly, so
        /// it never goes stale.
        /// </summary>
        public bool Auto_Stop
        {
            set
            {
                if (value)
                {
                    _CHG_CTRL1_REG |= 0x80;
                }
                else
                {
                    _CHG_CTRL1_REG &= 0x7F;
                }
            }
            get
            {
                if ((_CHG_CTRL1_REG & 0x80) > 0)
                    return true;
                else
                    return false;
            }
        }

        public byte Weak_Battery_Threshold_Set
        {
            get { return _WEAKBAT_THRESHOLD; }
            set 
            { 
                _WEAKBAT_THRESHOLD = value;
                // The mask 0x87 keeps Auto_Stop and the precharge bits and clears bits 6..3. The
                // code is then shifted up by three: code 9 becomes 0x48.
                _CHG_CTRL1_REG &= 0x87;
                _CHG_CTRL1_REG |= (byte)(_WEAKBAT_THRESHOLD << 3);
            }
        }

        /// <summary>
        /// The getter computes 3 + 0.05 × code and rounds to three places to remove binary noise
        /// from the 0.05 step, so code 6 reads 3.3 rather than 3.2999….
        /// </summary>
        public double dblWeak_Battery_Threshold_Set
        {
            get { return Math.Round(((Weak_Battery_Threshold_Set * 0.05) + 3), 3, MidpointRounding.AwayFromZero); }
            set 
            {
                // Only the top is clamped, and callers keep the value at or above 3.00. The
                // quotient is rounded to the nearest step: 3.12 gives 2.4, which stores code 2
                // and reads back 3.10.
                if (value > 3.75)
                    value = 3.75;
                Weak_Battery_Threshold_Set = (byte)Math.Round((value - 3) / 0.05); 
            }
        }

        /// <summary>
        /// The getter formats with "0.00" in the invariant culture, so the text matches
        /// WEAKBAT_Params. The setter parses the same way and rounds, but does not clamp: "3.30"
        /// gives code 6. Unparsable text throws from double.Parse.
        /// </summary>
        public string strWeak_Battery_Threshold_Set
        {
            get { return Math.Round(((Weak_Battery_Threshold_Set * 0.05) + 3), 3, MidpointRounding.AwayFromZero).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set { Weak_Battery_Threshold_Set = (byte)Math.Round((double.Parse(value, System.Globalization.CultureInfo.InvariantCulture) - 3) / 0.05); }
        }

        public byte IPrecharge_Set
        {
            get { return _IPRECHARGE_SET; }
            set 
            { 
                _IPRECHARGE_SET = value;

                // 0xF8 clears only bits 2..0. The code is ORed in unshifted, so the caller keeps
                // it in 0..7 to leave the weak-battery bits alone.
                _CHG_CTRL1_REG &= 0xF8;
                _CHG_CTRL1_REG |= _IPRECHARGE_SET;
            }
        }

        /// <summary>
        /// The value is 150 + 75 × code. The setter clamps at 675 (code 7) and truncates rather
        /// than rounds: 400 gives (400 − 150) / 75 = 3.33, which stores code 3 and reads back 375.
        /// </summary>
        public double dblIPrecharge_Set
        {
            get { return Math.Round((IPrecharge_Set * 75.0) + 150, 3, MidpointRounding.AwayFromZero); }
            set
            {
                if (value > 675.0)
                    value = 675.0;
                IPrecharge_Set = (byte)((value - 150) / 75);
            }
        }

        /// <summary>
        /// Formatted with "0", so code 4 shows as "450", matching PRECHG_Params. The string setter
        /// truncates the same way as the double setter but has no upper clamp.
        /// </summary>
        public string strIPrecharge_Set
        {
            get { return Math.Round((IPrecharge_Set * 75.0) + 150, 3, MidpointRounding.AwayFromZero).ToString("0", System.Globalization.CultureInfo.InvariantCulture); }
            set { IPrecharge_Set = (byte)((double.Parse(value, System.Globalization.CultureInfo.InvariantCulture) - 150) / 75.0); }
        }


        // Charger Control-2 register
        public byte Charger_Control2_Register
        {
            // Only bits 5..0 form the fast code. Bits 7..6 are kept in the byte, and IFast_Set
            // leaves them unchanged through its 0xC0 mask.
            get { return _CHG_CTRL2_REG; }
            set 
            { 
                _CHG_CTRL2_REG = value;
                _IFAST_SET = (byte)(_CHG_CTRL2_REG & 0x3F);
            }
        }

        public byte IFast_Set
        {
            get { return _IFAST_SET; }
            set 
            { 
                _IFAST_SET = value;
                // 0xC0 clears the six code bits and keeps the top two, so the caller keeps the
                // code in 0..63 before it is ORed in.
                _CHG_CTRL2_REG &= 0xC0;
                _CHG_CTRL2_REG |= _IFAST_SET;
            }
        }

        /// <summary>
        /// The value is 150 + 37.5 × code. The setter clamps at 2512.5 (code 63) and truncates:
        /// 1000 gives 850 / 37.5 = 22.67, so code 22, which reads back 975.0.
        /// </summary>
        public double dblIFast_Set
        {
            get { return Math.Round((IFast_Set * 37.5) + 150.0, 3, MidpointRounding.AwayFromZero); }
            set
            {
                if (value > 2512.5)
                    value = 2512.5;
                IFast_Set = (byte)((value - 150) / 37.5);
            }
        }

        /// <summary>
        /// The "0.0" format yields text such as "1087.5", as listed in IFAST_Params. The string
        /// setter truncates like the double one and has no clamp.
        /// </summary>
        public string strIFast_Set
        {
            get { return Math.Round((IFast_Set * 37.5) + 150.0, 3, MidpointRounding.AwayFromZero).ToString("0.0", System.Globalization.CultureInfo.InvariantCulture); }
            set { IFast_Set = (byte)((double.Parse(value, System.Globalization.CultureInfo.InvariantCulture) - 150) / 37.5); }
        }


        // Charger Control-3 register
        public byte Charger_Control3_Register
        {
            // The battery voltage code is the low nibble; the high nibble stays in the byte and is
            // preserved by the 0xF0 mask in Battery_Voltage_Set.
            get { return _CHG_CTRL3_REG; }
            set 
            { 
                _CHG_CTRL3_REG = value;
                _VBAT_SET = (byte)(_CHG_CTRL3_REG & 0x0F);
            }
        }

        public byte Battery_Voltage_Set
        {
            get { return _VBAT_SET; }
            set 
            { 
                _VBAT_SET = value;
                // Clearing the low nibble before the OR means the caller keeps the code in 0..15,
                // so that the upper bits stay untouched.
                _CHG_CTRL3_REG &= 0xF0;
                _CHG_CTRL3_REG |= _VBAT_SET;
            }
        }

        /// <summary>
        /// Volts = 3.70 + 0.05 × code, so code 0 is 3.70, code 10 is 4.20 and code 15 is 4.45.
        /// Writes above 4.45 are clamped, and in-between values go to the nearest step.
        /// </summary>
        public double dblBattery_Voltage_Set
        {
            get { return Math.Round((Battery_Voltage_Set * 0.05) + 3.7, 3, MidpointRounding.AwayFromZero); }
            set
            {
                if (value > 4.45)
                    value = 4.45;
                // Math.Round absorbs float error in the division. For example, (4.2 − 3.7) / 0.05
                // evaluates to about 9.9999…, and rounding stores code 10, where a plain cast
                // would store 9.
                Battery_Voltage_Set = (byte)Math.Round((value - 3.7) / 0.05);
            }
        }

        public string strBattery_Voltage_Set
        {
            get { return Math.Round((Battery_Voltage_Set * 0.05) + 3.7, 3, MidpointRounding.AwayFromZero).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            // "0.00" output matches BATREG_Params. The setter rounds like the double setter but
            // has no clamp, so "4.45" is the highest text that fits the nibble.
            set { Battery_Voltage_Set = (byte)Math.Round((double.Parse(value, System.Globalization.CultureInfo.InvariantCulture) - 3.7) / 0.05); }
        }


        // Charger Control-4 register
        public byte Charger_Control4_Register
        {
            // Layout: bit 7 is kept only in the byte, bits 6..3 hold the topoff code and bits 2..0
            // the discharge code. For example, 0x2B yields topoff code 5 (350) and discharge code
            // 3 (3.0).
            get { return _CHG_CTRL4_REG; }
            set 
            { 
                _CHG_CTRL4_REG = value;

                _ITOPOFF_SET = (byte)((_CHG_CTRL4_REG & 0x78) >> 3);
                _IDISCHARGE_LIMIT = (byte)(_CHG_CTRL4_REG & 0x07);
            }
        }

        public byte ITopoff_Set
        {
            get { return _ITOPOFF_SET; }
            set 
            {
                _ITOPOFF_SET = value;

                // 0x87 keeps bit 7 and the discharge bits. The code is shifted up by three, so
                // code 5 becomes 0x28.
                _CHG_CTRL4_REG &= 0x87;
                _CHG_CTRL4_REG |= (byte)(_ITOPOFF_SET << 3);
            }
        }

        /// <summary>
        /// The value is 100 + 50 × code. The setter clamps at 850 (code 15) and truncates: 325
        /// gives 4.5, stored as code 4, which reads back 300.
        /// </summary>
        public double dblITopoff_Set
        {
            get { return Math.Round(((ITopoff_Set * 50.0) + 100.0), 3, MidpointRounding.AwayFromZero); }
            set
            {
                if (value > 850.0)
                    value = 850.0;
                ITopoff_Set = (byte)((value - 100) / 50);
            }
        }

        /// <summary>
        /// The "0" format matches TOPOFF_Params. The string setter truncates the same way but does
        /// not clamp.
        /// </summary>
        public string strITopoff_Set
        {
            get { return Math.Round(((ITopoff_Set * 50.0) + 100.0), 3, MidpointRounding.AwayFromZero).ToString("0", System.Globalization.CultureInfo.InvariantCulture); }
            set { ITopoff_Set = (byte)((double.Parse(value, System.Globalization.CultureInfo.InvariantCulture) - 100) / 50.0); }
        }

        public byte Discharge_Current_Limit_Set
        {
            get { return _IDISCHARGE_LIMIT; }
            set 
            { 
                _IDISCHARGE_LIMIT = value;

                // 0xF8 clears only the discharge bits, so the topoff code and bit 7 survive, as
                // long as the caller keeps the code in 0..7.
                _CHG_CTRL4_REG &= 0xF8;
                _CHG_CTRL4_REG |= _IDISCHARGE_LIMIT;
            }
        }

        /// <summary>
        /// Amps = 1.5 + 0.5 × code, so code 1 is 2.0 and code 7 is 5.0. Writes above 5 are clamped
        /// to code 7, and writes below 1.5, such as the table's 0.0, store code 0.
        /// </summary>
        public double dblDischarge_Current_Limit_Set
        {
            get { return Math.Round((Discharge_Current_Limit_Set * 0.5) + 1.5, 3, MidpointRounding.AwayFromZero); }
            set
            {
                if (value > 5)
                    value = 5;
                // Math.Max floors negative quotients at 0, and the cast then truncates rather than
                // rounds: 3.2 gives 3.4, which stores code 3 and reads back 3.0.
                Discharge_Current_Limit_Set = (byte)Math.Max(0, (value - 1.5) / 0.5);
            }
        }

        public string strDischarge_Current_Limit_Set
        {
            get { return Math.Round((Discharge_Current_Limit_Set * 0.5) + 1.5, 3, MidpointRounding.AwayFromZero).ToString("0.0", System.Globalization.CultureInfo.InvariantCulture); }
            // The text path shares the zero floor and truncation: "0.0" gives max(0, −3) = 0, and
            // "2.5" gives 2. It has no upper clamp.
            set { Discharge_Current_Limit_Set = (byte)Math.Max(0, (double.Parse(value, System.Globalization.CultureInfo.InvariantCulture) - 1.5) / 0.5); }
        }


        // Charger Control-5 register
        public byte Charger_Control5_Register
        {
            // Layout: bits 6..5 hold VSYS OK, bits 4..3 OTG and bits 2..0 AICL; bit 7 is kept only
            // in the byte. For example, 0x4A gives VSYS code 2 (3.7), OTG code 1 (5.1) and AICL
            // code 2 (4.5).
            get { return _CHG_CTRL5_REG; }
            set 
            { 
                _CHG_CTRL5_REG = value;

                _VSYS_OK_THRESHOLD = (byte)((_CHG_CTRL5_REG & 0x60) >> 5);
                _VOTG_SET = (byte)((_CHG_CTRL5_REG & 0x18) >> 3);
                _AICL_THRESHOLD = (byte)(_CHG_CTRL5_REG & 0x07);
            }

        }

        public byte VSYS_OK_Threshold
        {
            get { return _VSYS_OK_THRESHOLD; }
            set 
            { 
                _VSYS_OK_THRESHOLD = value;

                // 0x9F clears bits 6..5 only. The 2-bit code is shifted up by five, so code 3
                // becomes 0x60.
                _CHG_CTRL5_REG &= 0x9F;
                _CHG_CTRL5_REG |= (byte)(_VSYS_OK_THRESHOLD << 5);
            }
        }

        /// <summary>
        /// Volts = 3.5 + 0.1 × code, so the top code 3 reads as 3.8. Writes above 3.8 are clamped,
        /// and writes below 3.5, such as the table's 0.0, store code 0.
        /// </summary>
        public double dblVSYS_OK_Threshold
        {
            get { return Math.Round((VSYS_OK_Threshold * 0.1) + 3.5, 3, MidpointRounding.AwayFromZero); }
            set
            {
                if (value > 3.8)
                    value = 3.8;
                // Here the quotient is rounded before the zero floor, so 3.64 gives 1.4, which
                // stores code 1 and reads back 3.6.
                VSYS_OK_Threshold = (byte)Math.Max(0, Math.Round((value - 3.5) / 0.1));
            }
        }

        public string strVSYS_OK_Threshold
        {
            get { return Math.Round((VSYS_OK_Threshold * 0.1) + 3.5, 3, MidpointRounding.AwayFromZero).ToString("0.0", System.Globalization.CultureInfo.InvariantCulture); }
            // The string setter rounds and floors like the double setter: "0.0" stores code 0, and
            // "3.8" stores code 3. There is no clamp.
            set { VSYS_OK_Threshold = (byte)Math.Max(0, Math.Round((double.Parse(value, System.Globalization.CultureInfo.InvariantCulture) - 3.5) / 0.1)); }
        }

        public byte OTG_Voltage_Set
        {
            get { return _VOTG_SET; }
            set
            {
                _VOTG_SET = value;

                // 0xE7 clears bits 4..3, and the code is shifted up by three, so code 2 becomes
                // 0x10.
                _CHG_CTRL5_REG &= 0xE7;
                _CHG_CTRL5_REG |= (byte)(_VOTG_SET << 3);
            }
        }

        /// <summary>
        /// The value is 5.0 + 0.1 × code. The setter clamps at 5.2 (code 2) and rounds: 5.14 gives
        /// 1.4, which is code 1.
        /// </summary>
        public double dblOTG_Voltage_Set
        {
            get { return Math.Round((OTG_Voltage_Set * 0.1) + 5, 3, MidpointRounding.AwayFromZero); }
            set
            {
                if (value > 5.2)
                    value = 5.2;
                OTG_Voltage_Set = (byte)Math.Round((value - 5.0) / 0.1);
            }
        }

        public string strOTG_Voltage_Set
        {
            get { return Math.Round((OTG_Voltage_Set * 0.1) + 5, 3, MidpointRounding.AwayFromZero).ToString("0.0", System.Globalization.CultureInfo.InvariantCulture); }
            // Text goes through the same rounding, so "5.1" stores code 1. Without a clamp, "5.3"
            // would yield code 3.
            set { OTG_Voltage_Set = (byte)Math.Round((double.Parse(value, System.Globalization.CultureInfo.InvariantCulture) - 5.0) / 0.1); }
        }

        public byte AICL_Threshold
        {
            get { return _AICL_THRESHOLD; }
            set 
            { 
                _AICL_THRESHOLD = value;

                // 0xF8 clears bits 2..0, leaving the OTG and VSYS OK fields in place.
                _CHG_CTRL5_REG &= 0xF8;
                _CHG_CTRL5_REG |= _AICL_THRESHOLD;
            }
        }

        /// <summary>
        /// The value is 4.3 + 0.1 × code. The 4.9 clamp caps the code at 6 even though three bits
        /// allow 7, and in-between values round: 4.56 gives code 3.
        /// </summary>
        public double dblAICL_Threshold
        {
            get { return Math.Round((AICL_Threshold * 0.1) + 4.3, 3, MidpointRounding.AwayFromZero); }
            set
            {
                if (value > 4.9)
                    value = 4.9;
                AICL_Threshold = (byte)Math.Round((value - 4.3) / 0.1);
            }
        }

        public string strAICL_Threshold
        {
            get { return Math.Round((AICL_Threshold * 0.1) + 4.3, 3, MidpointRounding.AwayFromZero).ToString("0.0", System.Globalization.CultureInfo.InvariantCulture); }
            // This rounds like the double setter without the clamp; "4.9" stores code 6, and a
            // parse failure throws.
            set { AICL_Threshold = (byte)Math.Round((double.Parse(value, System.Globalization.CultureInfo.InvariantCulture) - 4.3) / 0.1); }
        }


        // Charger Control-6 register
        public byte Charger_Control6_Register
        {
            // Layout: bits 3..2 hold the fast timer code and bits 1..0 the topoff timer code. Bits
            // 7..4 are kept in the byte and preserved by both field setters.
            get { return _CHG_CTRL6_REG; }
            set 
            {
                _CHG_CTRL6_REG = value;

                _IFAST_TIMEOUT = (byte)((_CHG_CTRL6_REG & 0x0C) >> 2);
                _TOPOFF_TIMEOUT = (byte)(_CHG_CTRL6_REG & 0x03);
            }
        }

        public byte IFast_Timeout_Set
        {
            get { return _IFAST_TIMEOUT; }
            set 
            { 
                _IFAST_TIMEOUT = value;

                // 0xF3 clears bits 3..2, and the code is shifted up by two, so code 3 becomes
                // 0x0C.
                _CHG_CTRL6_REG &= 0xF3;
                _CHG_CTRL6_REG |= (byte)(_IFAST_TIMEOUT << 2);
            }
        }

        /// <summary>
        /// Hours = 3.5 + code, so codes 0..3 read as 3.5, 4.5, 5.5 and 6.5. Writes above 6.5 are
        /// clamped to code 3, and 0.0, the table's disabled entry, stores code 3 too.
        /// </summary>
        public double dblIFast_Timeout_Set
        {
            get { return Math.Round((IFast_Timeout_Set * 1.0) + 3.5, 3, MidpointRounding.AwayFromZero); }
            set
            {
                if (value > 6.5 || value == 0.0)
                    value = 6.5;
                // The cast truncates, so 4.0 gives 0.5, which stores code 0 and reads back 3.5.
                IFast_Timeout_Set = (byte)((value - 3.5) / 1.0);
            }
        }

        public string strIFast_Timeout_Set
        {
            get { return Math.Round((IFast_Timeout_Set * 1.0) + 3.5, 3, MidpointRounding.AwayFromZero).ToString("0.0", System.Globalization.CultureInfo.InvariantCulture); }
            // Only the exact text "0.0" takes the code-3 branch. Any other text is parsed and
            // truncated, so "5.5" gives code 2, and "6.5" gives code 3 as well.
            set { IFast_Timeout_Set = (byte)(value == "0.0" ? 3 : (double.Parse(value, System.Globalization.CultureInfo.InvariantCulture) - 3.5) / 1.0); }
        }

        public byte Topoff_Timeout_Set
        {
            get { return _TOPOFF_TIMEOUT; }
            set 
            { 
                _TOPOFF_TIMEOUT = value;

                // 0xFC clears bits 1..0, so the fast timer bits above are kept, as long as the
                // code fits in 0..3.
                _CHG_CTRL6_REG &= 0xFC;
                _CHG_CTRL6_REG |= _TOPOFF_TIMEOUT;
            }
        }

        /// <summary>
        /// The value is 10 + 10 × code. The setter clamps at 40 (code 3) and truncates: 25 gives
        /// 1.5, stored as code 1, which reads back 20, and 45 is clamped to 40.
        /// </summary>
        public double dblTopoff_Timeout_Set
        {
            get { return Math.Round((Topoff_Timeout_Set * 10.0) + 10.0, 3, MidpointRounding.AwayFromZero); }
            set
            {
                if (value > 40.0)
                    value = 40.0;
                Topoff_Timeout_Set = (byte)((value - 10.0) / 10.0);
            }
        }

        public string strTopoff_Timeout_Set
        {
            get { return Math.Round((Topoff_Timeout_Set * 10.0) + 10.0, 3, MidpointRounding.AwayFromZero).ToString("0", System.Globalization.CultureInfo.InvariantCulture); }
            // The string setter has no clamp. "45" from TOPOFFTIMER_Params gives 3.5, which
            // truncates to code 3, the same code the double setter reaches by clamping.
            set { Topoff_Timeout_Set = (byte)((double.Parse(value, System.Globalization.CultureInfo.InvariantCulture) - 10.0) / 10.0); }
        }
        
        
        #endregion
   
        #region funcs
        /// <summary>
        /// Maps a current value to its 4-bit code by formatting it as a whole number and matching
        /// the text. A value such as 999.6 formats as "1000" and gives 0x05.
        /// </summary>
        public byte dblIlimit2Byte(double dblilimit)
        {
            byte funcreturn;
            // Matching formatted text rather than comparing doubles avoids equality tests on
            // floating-point values. The invariant culture keeps the text free of digit grouping
            // or locale-specific digits.
            switch (dblilimit.ToString("0", System.Globalization.CultureInfo.InvariantCulture))
            {
                case "100"://일반 USB
                    funcreturn = 0x00;
                    break;
                case "500":
                    funcreturn = 0x01;
                    break;
                case "700":
                    funcreturn = 0x02;
                    break;
                case "800":
                    funcreturn = 0x03;
                    break;
                case "900":
                    funcreturn = 0x04;
                    break;
                case "1000":
                    funcreturn = 0x05;
                    break;
                case "1100":
                    funcreturn = 0x06;
                    break;
                case "1200":
                    funcreturn = 0x07;
                    break;
                case "1300":
                    funcreturn = 0x08;
                    break;
                case "1600":
                    funcreturn = 0x09;
                    break;
                case "1800":
                    funcreturn = 0x0A;
                    break;
                case "2000":
                    funcreturn = 0x0B;
                    break;
                case "2100":
                    funcreturn = 0x0C;
                    break;
                case "2200":
                    funcreturn = 0x0D;
                    break;
                case "2300":
                    funcreturn = 0x0E;
                    break;
                case "2400":
                    funcreturn = 0x0F;
                    break;
                // Any value that is not in the table falls here and is stored as code 0x00, the
                // same code as 100.
                default:
                    funcreturn = 0x00;
                    break;
            }
            return funcreturn;
        }

        /// <summary>
        /// This is the inverse of dblIlimit2Byte for codes 0x00 to 0x0F. The cached code comes from
        /// a 4-bit mask, except when set directly through VBUS_Current_Limit_Set or
        /// WPCIN_Current_Limit_Set, which accept any byte.
        /// </summary>
        public double Byte2dblIlimit(byte ilimit)
        {
            double funcreturn;
            switch (ilimit)
            {
                case 0x00://일반 USB
                    funcreturn = 100;
                    break;
                case 0x01:
                    funcreturn = 500;
                    break;
                case 0x02:
                    funcreturn = 700;
                    break;
                case 0x03:
                    funcreturn = 800;
                    break;
                case 0x04:
                    funcreturn = 900;
                    break;
                case 0x05:
                    funcreturn = 1000;
                    break;
                case 0x06:
                    funcreturn = 1100;
                    break;
                case 0x07:
                    funcreturn = 1200;
                    break;
                case 0x08:
                    funcreturn = 1300;
                    break;
                case 0x09:
                    funcreturn = 1600;
                    break;
                case 0x0A:
                    funcreturn = 1800;
                    break;
                case 0x0B:
                    funcreturn = 2000;
                    break;
                case 0x0C:
                    funcreturn = 2100;
                    break;
                case 0x0D:
                    funcreturn = 2200;
                    break;
                case 0x0E:
                    funcreturn = 2300;
                    break;
                case 0x0F:
                    funcreturn = 2400;
                    break;
                // Codes above 0x0F read as 100, the same as code 0, so a round trip of such a code
                // stores 0x00.
                default:
                    funcreturn = 100;
                    break;
            }
            return funcreturn;
        }

        /// <summary>
        /// The text twin of dblIlimit2Byte, compared exactly and case-sensitively. " 500" or
        /// "500.0" fall to the default, and a null string also reaches the default, because no case
        /// matches null.
        /// </summary>
        public byte strIlimit2Byte(string strilimit)
        {
            byte funcreturn;
            switch (strilimit)
            {
                case "100":
                    funcreturn = 0x00;//일반 USB
                    break;
                case "500":
                    funcreturn = 0x01;
                    break;
                case "700":
                    funcreturn = 0x02;
                    break;
                case "800":
                    funcreturn = 0x03;
                    break;
                case "900":
                    funcreturn = 0x04;
                    break;
                case "1000":
                    funcreturn = 0x05;
                    break;
                case "1100":
                    funcreturn = 0x06;
                    break;
                case "1200":
                    funcreturn = 0x07;
                    break;
                case "1300":
                    funcreturn = 0x08;
                    break;
                case "1600":
                    funcreturn = 0x09;
                    break;
                case "1800":
                    funcreturn = 0x0A;
                    break;
                case "2000":
                    funcreturn = 0x0B;
                    break;
                case "2100":
                    funcreturn = 0x0C;
                    break;
                case "2200":
                    funcreturn = 0x0D;
                    break;
                case "2300":
                    funcreturn = 0x0E;
                    break;
                case "2400":
                    funcreturn = 0x0F;
                    break;
                default:
                    funcreturn = 0x00;
                    break;
            }
            return funcreturn;
        }

        /// <summary>
        /// The inverse of strIlimit2Byte. Its outputs are exactly the strings in VBUSILIMIT_Params,
        /// so a UI list can select the entry whose index equals the code.
        /// </summary>
        public string Byte2strIlimit(byte ilimit)
        {
            string funcreturn;
            switch (ilimit)
            {
                case 0x00://일반 USB
                    funcreturn = "100";
                    break;
                case 0x01:
                    funcreturn = "500";
                    break;
                case 0x02:
                    funcreturn = "700";
                    break;
                case 0x03:
                    funcreturn = "800";
                    break;
                case 0x04:
                    funcreturn = "900";
                    break;
                case 0x05:
                    funcreturn = "1000";
                    break;
                case 0x06:
                    funcreturn = "1100";
                    break;
                case 0x07:
                    funcreturn = "1200";
                    break;
                case 0x08:
                    funcreturn = "1300";
                    break;
                case 0x09:
                    funcreturn = "1600";
                    break;
                case 0x0A:
                    funcreturn = "1800";
                    break;
                case 0x0B:
                    funcreturn = "2000";
                    break;
                case 0x0C:
                    funcreturn = "2100";
                    break;
                case 0x0D:
                    funcreturn = "2200";
                    break;
                case 0x0E:
                    funcreturn = "2300";
                    break;
                case 0x0F:
                    funcreturn = "2400";
                    break;
                // Unknown codes show as "100", matching the double lookup's default, so both views
                // agree for every byte.
                default:
                    funcreturn = "100";
                    break;
            }
            return funcreturn;
        }


        #endregion
    }
}
