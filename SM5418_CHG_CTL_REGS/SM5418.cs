using System;
using System.Globalization;

namespace SM5418_CHG_CTL_REGS
{
	/// <summary>
	/// In-memory copy of the charger's registers 0x00 to 0x0D. Nothing in this class talks to the
	/// chip. Each register is exposed as a whole byte, as single-bit flags, and, for multi-bit
	/// fields, as a raw code, as a double in engineering units and as an invariant-culture string.
	/// The constructor sets every register to 0x00 through the register setters, so every decoded
	/// field starts at code 0.
	/// </summary>
	class SM5418
	{
		// SM5418 I2C address
		public const byte I2C_DEVICE_ADDR					= 0x92; // slave address

		// SM5418 registers
		public const byte  INT1_REGADDR						= 0x00; // 8-bit register(R/C)
		public const byte  INT2_REGADDR						= 0x01; // 8-bit register(R/C)
		public const byte  INT3_REGADDR						= 0x02; // 8-bit register(R/C)
		public const byte  INT1_MASK_REGADDR				= 0x03; // 8-bit register(R/W)
		public const byte  INT2_MASK_REGADDR				= 0x04; // 8-bit register(R/W)
		public const byte  INT3_MASK_REGADDR				= 0x05; // 8-bit register(R/W)
		public const byte  STATUS1_REGADDR					= 0x06; // 8-bit register(R)
		public const byte  CTRL_REGADDR						= 0x07; // 8-bit register(R/W)
		public const byte  VBUS_CTRL_REGADDR				= 0x08; // 8-bit register(R/W)
		public const byte  CHG_CTRL1_REGADDR				= 0x09; // 8-bit register(R/W)
		public const byte  CHG_CTRL2_REGADDR				= 0x0A; // 8-bit register(R/W)
		public const byte  CHG_CTRL3_REGADDR				= 0x0B; // 8-bit register(R/W)
		public const byte  CHG_CTRL4_REGADDR				= 0x0C; // 8-bit register(R/W)
		public const byte  CHG_CTRL5_REGADDR				= 0x0D; // 8-bit register(R/W)

		/// <summary>
		/// Internal Register Variables
		/// </summary>
		private byte _INT1_REG;			// variables for Register 0x00
		private byte _INT2_REG;			// variables for Register 0x01
		private byte _INT3_REG;			// variables for Register 0x02
		private byte _INT1_LATCH;		// variables for Register 0x00
		private byte _INT2_LATCH;		// variables for Register 0x01
		private byte _INT3_LATCH;		// variables for Register 0x02
		private byte _INT1_MASK_REG;	// variables for Register 0x03
		private byte _INT2_MASK_REG;	// variables for Register 0x04
		private byte _INT3_MASK_REG;	// variables for Register 0x05
		private byte _STATUS1_REG;		// variables for Register 0x06
		private byte _SYS_CTRL_REG;		// variables for Register 0x07
		private byte _VBUS_CTRL_REG;	// variables for Register 0x08
		private byte _CHG_CTRL1_REG;	// variables for Register 0x09
		private byte _CHG_CTRL2_REG;	// variables for Register 0x0A
		private byte _CHG_CTRL3_REG;	// variables for Register 0x0B
		private byte _CHG_CTRL4_REG;	// variables for Register 0x0C
		private byte _CHG_CTRL5_REG;	// variables for Register 0x0D
		/// <summary>
		/// The fields from here down each hold the code of one bit field, duplicating bits already
		/// held in the register fields above. Every register setter re-decodes them and every field
		/// setter rewrites its bits in the register. Any code that writes a register field directly
		/// must refresh these too, or the two views drift apart.
		/// </summary>
		private byte _VBUS_ILIMIT;		// variables for VBUS Current Limit Set
		private byte _AICL_THRESHOLD;	// variables for AICL Threshold Set
		private byte _VSYS_OK_THRESHOLD;	// variables for VSYS OK Threshold Set
		private byte _IPRECHARGE_SET;	// variables for IPrecharge Set
		private byte _IFAST_SET;		// variables for IFast Set
		private byte _VBAT_SET;			// variables for BATREG Set
		private byte _WEAKBAT_THRESHOLD;	// variables for Weak Battery Threshold Set
		private byte _ITOPOFF_SET;		// variables for Topoff Current Set
		private byte _IDISCHARGE_LIMIT;	// variables for Discharge Current Limit Set
		private byte _VOTG_SET;			// variables for OTG Voltage Set
		private byte _IFAST_TIMEOUT;		// variables for IFast Timeout Set
		private byte _TOPOFF_TIMEOUT;		// variables for Topoff Timeout Set

		// declare parameter variables
		public string[] VBUSILIMIT_Params = new string[] {  "100",	//	[5:0]	100 mA 
			"150",		//	[5:0]	150 mA 
			"200",		//	[5:0]	200 mA 
			"250",		//	[5:0]	250 mA 
			"300",		//	[5:0]	300 mA 
			"350",		//	[5:0]	350 mA 
			"400",		//	[5:0]	400 mA 
			"450",		//	[5:0]	450 mA 
			"500",		//	[5:0]	500 mA 
			"550",		//	[5:0]	550 mA 
			"600",		//	[5:0]	600 mA 
			"650",		//	[5:0]	650 mA 
			"700",		//	[5:0]	700 mA 
			"750",		//	[5:0]	750 mA 
			"800",		//	[5:0]	800 mA 
			"850",		//	[5:0]	850 mA 
			"900",		//	[5:0]	900 mA 
			"950",		//	[5:0]	950 mA 
			"1000",		//	[5:0]	1000 mA 
			"1050",		//	[5:0]	1050 mA 
			"1100",		//	[5:0]	1100 mA 
			"1150",		//	[5:0]	1150 mA 
			"1200",		//	[5:0]	1200 mA 
			"1250",		//	[5:0]	1250 mA 
			"1300",		//	[5:0]	1300 mA 
			"1350",		//	[5:0]	1350 mA 
			"1400",		//	[5:0]	1400 mA 
			"1450",		//	[5:0]	1450 mA 
			"1500",		//	[5:0]	1500 mA 
			"1550",		//	[5:0]	1550 mA 
			"1600",		//	[5:0]	1600 mA 
			"1650",		//	[5:0]	1650 mA 
			"1700",		//	[5:0]	1700 mA 
			"1750",		//	[5:0]	1750 mA 
			"1800",		//	[5:0]	1800 mA 
			"1850",		//	[5:0]	1850 mA 
			"1900",		//	[5:0]	1900 mA 
			"1950",		//	[5:0]	1950 mA 
			"2000",		//	[5:0]	2000 mA 
			"2050"	};//	[5:0]	2050 mA 

		/// <summary>
		/// The index equals the register code under dblWeak_Battery_Threshold_Set, so index 10 is
		/// "3.50".
		/// </summary>
		public string[] WEAKBAT_Params = new string[] {  "3.00",	// [3:0]	3.00 V
			"3.05",		// [3:0]	3.05 V
			"3.10",		// [3:0]	3.10 V
			"3.15",		// [3:0]	3.15 V
			"3.20",		// [3:0]	3.20 V
			"3.25",		// [3:0]	3.25 V
			"3.30",		// [3:0]	3.30 V
			"3.35",		// [3:0]	3.35 V
			"3.40",		// [3:0]	3.40 V
			"3.45",		// [3:0]	3.45 V
			"3.50",		// [3:0]	3.50 V
			"3.55",		// [3:0]	3.55 V
			"3.60",		// [3:0]	3.60 V
			"3.65",		// [3:0]	3.65 V
			"3.70",		// [3:0]	3.70 V
			"3.75"	};	// [3:0]	3.75 V

		/// <summary>
		/// The index equals the IPrecharge code: index 2 is "350".
		/// </summary>
		public string[] PRECHG_Params = new string[] {  "150",	// [1:0]	150 mA 
			"250",	// [1:0]	250 mA 
			"350",	// [1:0]	350 mA 
			"450"	};// [1:0]	450 mA 

		public string[] IFAST_Params = new string[] {   "150.0",	// [5:0]	150.0 mA (min)
			"187.5",	// [5:0]	187.5 mA
			"225.0",	// [5:0]	225.0 mA
			"262.5",	// [5:0]	262.5 mA
			"300.0",	// [5:0]	300.0 mA
			"337.5",	// [5:0]	337.5 mA
			"375.0",	// [5:0]	375.0 mA
			"412.5",	// [5:0]	412.5 mA
			"450.0",	// [5:0]	450.0 mA
			"487.5",	// [5:0]	487.5 mA
			"525.0",	// [5:0]	525.0 mA
			"562.5",	// [5:0]	562.5 mA
			"600.0",	// [5:0]	600.0 mA
			"637.5",	// [5:0]	637.5 mA
			"675.0",	// [5:0]	675.0 mA
			"712.5",	// [5:0]	712.5 mA
			"750.0",	// [5:0]	750.0 mA
			"787.5",	// [5:0]	787.5 mA
			"825.0",	// [5:0]	825.0 mA
			"862.5",	// [5:0]	862.5 mA
			"900.0",	// [5:0]	900.0 mA
			"937.5",	// [5:0]	937.5 mA
			"975.0",	// [5:0]	975.0 mA
			"1012.5",	// [5:0]	1012.5 mA
			"1050.0",	// [5:0]	1050.0 mA
			"1087.5",	// [5:0]	1087.5 mA
			"1125.0",	// [5:0]	1125.0 mA
			"1162.5",	// [5:0]	1162.5 mA
			"1200.0",	// [5:0]	1200.0 mA
			"1237.5",	// [5:0]	1237.5 mA
			"1275.0",	// [5:0]	1275.0 mA
			"1312.5",	// [5:0]	1312.5 mA
			"1350.0",	// [5:0]	1350.0 mA
			"1387.5",	// [5:0]	1387.5 mA
			"1425.0",	// [5:0]	1425.0 mA
			"1462.5",	// [5:0]	1462.5 mA
			"1500.0",	// [5:0]	1500.0 mA
			"1537.5",	// [5:0]	1537.5 mA
			"1575.0",	// [5:0]	1575.0 mA
			"1612.5",	// [5:0]	1612.5 mA
			"1650.0",	// [5:0]	1650.0 mA
			"1687.5",	// [5:0]	1687.5 mA
			"1725.0",	// [5:0]	1725.0 mA
			"1762.5",	// [5:0]	1762.5 mA
			"1800.0",	// [5:0]	1800.0 mA
			"1837.5",	// [5:0]	1837.5 mA
			"1875.0",	// [5:0]	1875.0 mA
			"1912.5",	// [5:0]	1912.5 mA
			"1950.0",	// [5:0]	1950.0 mA
			"1987.5",	// [5:0]	1987.5 mA
			"2025.0",	// [5:0]	2025.0 mA
			"2062.5",	// [5:0]	2062.5 mA
			"2100.0",	// [5:0]	2100.0 mA
			"2137.5",	// [5:0]	2137.5 mA
			"2175.0",	// [5:0]	2175.0 mA
			"2212.5",	// [5:0]	2212.5 mA
			"2250.0",	// [5:0]	2250.0 mA
			"2287.5",	// [5:0]	2287.5 mA
			"2325.0",	// [5:0]	2325.0 mA
			"2362.5",	// [5:0]	2362.5 mA
			"2400.0",	// [5:0]	2400.0 mA
			"2437.5",	// [5:0]	2437.5 mA
			"2475.0",	// [5:0]	2475.0 mA
			"2512.5"	};// [5:0]	2512.5 mA (max)

		/// <summary>
		/// The index equals the battery voltage code: index 4 is "4.200".
		/// </summary>
		public string[] BATREG_Params = new string[] {  "4.100",	// [3:0]	4.100 V 
			"4.125",	// [3:0]	4.125 V 
			"4.150",	// [3:0]	4.150 V 
			"4.175",	// [3:0]	4.175 V 
			"4.200",	// [3:0]	4.200 V 
			"4.225",	// [3:0]	4.225 V 
			"4.250",	// [3:0]	4.250 V 
			"4.275",	// [3:0]	4.275 V 
			"4.300",	// [3:0]	4.300 V 
			"4.325",	// [3:0]	4.325 V 
			"4.350",	// [3:0]	4.350 V 
			"4.375",	// [3:0]	4.375 V 
			"4.400",	// [3:0]	4.400 V 
			"4.425",	// [3:0]	4.425 V 
			"4.450",	// [3:0]	4.450 V 
			"4.475"	};// [3:0]	4.475 V 

		public string[] TOPOFF_Params = new string[] {  "100",	// [2:0]	100 mA
			"150",	// [2:0]	150 mA
			"200",	// [2:0]	200 mA
			"250",	// [2:0]	250 mA
			"300",	// [2:0]	300 mA
			"350",	// [2:0]	350 mA
			"400",	// [2:0]	400 mA
			"450",	// [2:0]	450 mA
			"500",	// [2:0]	500 mA
			"550",	// [2:0]	550 mA
			"600",	// [2:0]	600 mA
			"650"	};	// [2:0]	650 mA

		public string[] DISLIMIT_Params = new string[] {"0.0",	//	[2:0]	0.0 A
			"2.0",		// [2:0]	2.0 A
			"2.5",		// [2:0]	2.5 A
			"3.0",		// [2:0]	3.0 A
			"3.5",		// [2:0]	3.5 A
			"4.0",		// [2:0]	4.0 A
			"4.5",		// [2:0]	4.5 A
			"5.0"	};	// [2:0]	5.0 A

		public string[] VSYSOK_Params = new string[] {  "0.0",	//	[1:0]	0.0 V	
			"3.6",		// [1:0]	3.6 V	
			"3.7",		// [1:0]	3.7 V	
			"3.8"	};		// [1:0]	3.8 V	

		public string[] VOTG_Params = new string[] {    "5.0",	// [1:0]	5.0 V
			"5.1",		// [1:0]	5.1 V
			"5.2"	};		// [1:0]	5.2 V

		/// <summary>
		/// The index equals the AICL threshold code for codes 0 to 6. Code 7 fits the three-bit
		/// field but has no entry here.
		/// </summary>
		public string[] AICLTH_Params = new string[] {  "4.3",	// [2:0]	4.3 V
			"4.4",		// [2:0]	4.4 V
			"4.5",		// [2:0]	4.5 V
			"4.6",		// [2:0]	4.6 V
			"4.7",		// [2:0]	4.7 V
			"4.8",		// [2:0]	4.8 V
			"4.9"	};		// [2:0]	4.9 V

		public string[] FASTTIMER_Params = new string[] {  "3.5",	// [1:0]	3.5 Hrs
			"4.5",		// [1:0]	4.5 Hrs
			"5.5",		// [1:0]	5.5 Hrs
			"0.0"	};		// [1:0]	Disable

		public string[] TOPOFFTIMER_Params = new string[] { "10",	// [1:0]	10 min
			"20",		// [1:0]	20 min
			"30",		// [1:0]	30 min
			"45"	};		// [1:0]	45 min

		// Constructor
		public SM5418()
		{
			// INT1 (0x00)
			INT1_Register = 0x00;		// VBUS OVP Detect Disabled
								// VBUS UVLO Detect Disabled
								// VBUS OK Detect Disabled
								// AICL Threshold not reached Detect Disabled
								// VBUS Ilimit Detect Disabled
								// BAT OVP Detect Disabled
								// Thermal Shutdown Detect Disabled
								// Thermal Regulation Detect Disabled

			// INT2 (0x01)
			INT2_Register = 0x00;		// IFast Timeout Detect Disabled
								// No Battery Threshold Detect Disabled	
								// Weak Battery Threshold Detect Disabled	
								// OTG Boost Fail Detect Disabled
								// IPrecharge Timeout Detect Disabled
								// Charger Restart Detect Disabled
								// Charger Done Detect Disabled
								// Topoff Started Detect Disabled

			// INT3 (0x02)
			INT3_Register = 0x00;		// VSYS OK Detect Disabled
								// VSYS Low Detect Disabled
								// VSYS Ilimit Detect Disabled
								// Discharge Ilimit Detect Disabled

			// INT1 Mask (0x03)
			INT1_Mask_Register = 0x00;		// VBUS OVP Interrupt enabled
								// VBUS UVLO Interrupt enabled
								// VBUS OK Interrupt enabled
								// AICL Threshold not reached Interrupt enabled
								// VBUS Ilimit Interrupt enabled
								// BAT OVP Interrupt enabled
								// Thermal Shutdown Interrupt enabled
								// Thermal Regulation Interrupt enabled

			// INT2 Mask (0x04)
			INT2_Mask_Register = 0x00;		// IFast Timeout Interrupt enabled
								// No Battery Threshold Interrupt enabled	 
								// Weak Battery Threshold Interrupt enabled	 
								// OTG Boost Fail Interrupt enabled
								// IPrecharge Timeout Interrupt enabled
								// Charger Restart Interrupt enabled
								// Charger Done Interrupt enabled
								// Topoff Started Interrupt enabled

			// INT3 Mask (0x05)
			INT3_Mask_Register = 0x00;		// VSYS OK Interrupt enabled
								// VSYS Low Interrupt enabled
								// VSYS Ilimit Interrupt enabled
								// Discharge Ilimit Interrupt enabled

			// STATUS1 (0x06)
			Status1_Register = 0x00;		// Charging
								// Not in Suspend Mode
								// No Battery Threshold Not Reached
								// Thermal Shutdown Not Active
								// Discharge Current Limit Not Active
								// VSYS Overload Not Active

			// CTL Register (0x07)
			Control_Register = 0x00;		// Comparator Disabled
								// Application Reset
								// Device Suspend Mode disabled 
								// Charging Disabled 
								// OTG Boost Disabled

			// VBUS Control Register (0x08)
			VBUS_Control_Register = 0x00;		// VBUS Ilimit Set 100 mA

			// Charger/VSYS Control 1 Register (0x09)
			Charger_Control1_Register = 0x00;	// AICL Threshold  Set to 4.3V
								// Auto Stop Disabled
								// AICL Disabled
								// IPrecharge Set to 150mA

			// Charger/VSYS Control 2 Register (0x0a)
			Charger_Control2_Register = 0x00;	// IFast Set code 0

			// Charger/VSYS Control 3 Register (0x0b)
			Charger_Control3_Register = 0x00;	// BATREG Set to 4.1V
								// Weak Battery Threshold Set to 3.0V

			// Charger/VSYS Control 4 Register (0x0c)
			Charger_Control4_Register = 0x00;		// Topoff Current Set to 100mA
								// Discharger Current Limit Set to 1.5A
				
			// Charger/VSYS Control 5 Register (0x0d)
			Charger_Control5_Register = 0x00;	// OTG Voltage Set to 5.0V
								// IFast Timeout Set to 3.5hrs
								// Topoff Timeout Set to 10min
		}


		// INT1 Register (0x00) Bit Settings
		public byte INT1_Register				// Read from and Write to INT1 register
		{
			// INT1 to INT3 are read/clear on the chip. This property only holds a copy, and
			// setting it clears nothing on the chip.
			get		{return _INT1_REG;}
			set		{_INT1_REG = value;}
		}

		public bool VBUS_OVP_Detect				// _INT1_REG[7]		0   -> VBUS OVP Detect Disabled
		{										//							1   -> VBUS OVP Detect Enabled
			// Each flag tests one bit with its mask and clears it with the complement, here 0x80
			// and 0x7f. When adding a flag, both constants must name the same bit or a write will
			// disturb a neighbour.
			get		{if ((_INT1_REG & 0x80) > 0) return true; return false;}
			set		{if (value) _INT1_REG |= 0x80; else _INT1_REG &= 0x7f;}
		}

		public bool VBUS_UVLO_Detect			// _INT1_REG[6]		0   -> VBUS UVLO Detect Disabled 
		{										//							1   -> VBUS UVLO Detect Enabled
			get		{if ((_INT1_REG & 0x40) > 0) return true; return false;}
			set		{if (value) _INT1_REG |= 0x40; else _INT1_REG &= 0xbf;}
		}

		public bool VBUS_OK_Detect				// _INT1_REG[5]		0   -> VBUS OK Detect Disabled 
		{										//							1   -> VBUS OK Detect Enabled
			get		{if ((_INT1_REG & 0x20) > 0) return true; return false;}
			set		{if (value) _INT1_REG |= 0x20; else _INT1_REG &= 0xdf;}
		}

		public bool AICL_Threshold_Detect		// _INT1_REG[4]		0   -> AICL Threshold not reached Detect Disabled 
		{										//					1   -> AICL Threshold not reached Detect Enabled
			get		{if ((_INT1_REG & 0x10) > 0) return true; return false;}
			set		{if (value) _INT1_REG |= 0x10; else _INT1_REG &= 0xef;}
		}

		public bool VBUS_Ilimit_Detect			// _INT1_REG[3]		0   -> VBUS Ilimit Detect Disabled
		{										//							1   -> VBUS Ilimit Detect Enabled
			get		{if ((_INT1_REG & 0x08) > 0) return true; return false;}
			set		{if (value) _INT1_REG |= 0x08; else _INT1_REG &= 0xf7;}
		}

		public bool BAT_OVP_Detect				// _INT1_REG[2]		0   -> BAT OVP Detect Disabled
		{										//							1   -> BAT OVP Detect Enabled
			get		{if ((_INT1_REG & 0x04) > 0) return true; return false;}
			set		{if (value) _INT1_REG |= 0x04; else _INT1_REG &= 0xfb;}
		}

		public bool Thermal_Shutdown_Detect		// _INT1_REG[1]		0   -> Thermal Shutdown Detect Disabled
		{										//							1   -> Thermal Shutdown Detect Enabled
			get		{if ((_INT1_REG & 0x02) > 0) return true; return false;}
			set		{if (value) _INT1_REG |= 0x02; else _INT1_REG &= 0xfd;}
		}

		public bool Thermal_Regulation_Detect	// _INT1_REG[0]		0   -> Thermal Regulation Detect Disabled
		{										//							1   -> Thermal Regulation Detect Enabled
			get		{if ((_INT1_REG & 0x01) > 0) return true; return false;}
			set		{if (value) _INT1_REG |= 0x01; else _INT1_REG &= 0xfe;}
		}


		// INT2 Register (0x01) Bit Settings
		public byte INT2_Register				// Read from and Write to INT2 register
		{
			get		{return _INT2_REG;}
			set		{_INT2_REG = value;}
		}

		public bool IFast_Timeout				// _INT2_REG[7]		0   -> IFast Timeout Detect Disabled
		{										//							1   -> IFast Timeout Detect Enabled
			get		{if ((_INT2_REG & 0x80) > 0) return true; return false;}
			set		{if (value) _INT2_REG |= 0x80; else _INT2_REG &= 0x7f;}
		}

		public bool No_Battery_Threshold_Detect	// _INT2_REG[6]		0   -> No Battery Threshold Detect Disabled
		{										//							1   -> No Battery Threshold Detect Enabled
			get		{if ((_INT2_REG & 0x40) > 0) return true; return false;}
			set		{if (value) _INT2_REG |= 0x40; else _INT2_REG &= 0xbf;}
		}

		public bool Weak_Battery_Threshold_Detect	// _INT2_REG[5]		0   -> Weak Battery Threshold Detect Disabled
		{										//							1   -> Weak Battery Threshold Detect Enabled
			get		{if ((_INT2_REG & 0x20) > 0) return true; return false;}
			set		{if (value) _INT2_REG |= 0x20; else _INT2_REG &= 0xdf;}
		}

		public bool OTG_Boost_Fail_Detect		// _INT2_REG[4]		0   -> OTG Boost Fail Detect Disabled
		{										//							1   -> OTG Boost Fail Detect Enabled
			get		{if ((_INT2_REG & 0x10) > 0) return true; return false;}
			set		{if (value) _INT2_REG |= 0x10; else _INT2_REG &= 0xef;}
		}

		public bool IPrecharge_Timeout			// _INT2_REG[3]		0   -> IPrecharge Timeout Detect Disabled
		{										//							1   -> IPrecharge Timeout Detect Enabled
			get		{if ((_INT2_REG & 0x08) > 0) return true; return false;}
			set		{if (value) _INT2_REG |= 0x08; else _INT2_REG &= 0xf7;}
		}

		public bool Charger_Restart_Detect		// _INT2_REG[2]		0   -> Charger Restart Detect Disabled
		{										//							1   -> Charger Restart Detect Enabled
			get		{if ((_INT2_REG & 0x04) > 0) return true; return false;}
			set		{if (value) _INT2_REG |= 0x04; else _INT2_REG &= 0xfb;}
		}

		public bool Charger_Done				// _INT2_REG[1]		0   -> Charger Done Detect Disabled
		{										//							1   -> Charger Done Detect Enabled
			get		{if ((_INT2_REG & 0x02) > 0) return true; return false;}
			set		{if (value) _INT2_REG |= 0x02; else _INT2_REG &= 0xfd;}
		}

		public bool Topoff_Started				// _INT2_REG[0]		0   -> Topoff Started Detect Disabled
		{										//							1   -> Topoff Started Detect Enabled
			get		{if ((_INT2_REG & 0x01) > 0) return true; return false;}
			set		{if (value) _INT2_REG |= 0x01; else _INT2_REG &= 0xfe;}
		}


		// INT3 Register (0x02) Bit Settings
		public byte INT3_Register				// Read from and Write to INT3 register
		{
			get		{return _INT3_REG;}
			set		{_INT3_REG = value;}
		}

		public bool VSYS_OK_Detect				// _INT3_REG[3]		0   -> VSYS OK Detect Disabled
		{										//							1   -> VSYS OK Detect Enabled
			get		{if ((_INT3_REG & 0x08) > 0) return true; return false;}
			set		{if (value) _INT3_REG |= 0x08; else _INT3_REG &= 0xf7;}
		}

		public bool VSYS_Low_Detect				// _INT3_REG[2]		0   -> VSYS Low Detect Disabled
		{										//							1   -> VSYS Low Detect Enabled
			get		{if ((_INT3_REG & 0x04) > 0) return true; return false;}
			set		{if (value) _INT3_REG |= 0x04; else _INT3_REG &= 0xfb;}
		}

		public bool VSYS_Overload_Detect		// _INT3_REG[1]		0   -> VSYS Ilimit Detect Disabled
		{										//							1   -> VSYS Ilimit Detect Enabled
			get		{if ((_INT3_REG & 0x02) > 0) return true; return false;}
			set		{if (value) _INT3_REG |= 0x02; else _INT3_REG &= 0xfd;}
		}

		public bool Discharge_Ilimit_Detect		// _INT3_REG[0]		0   -> Discharge Ilimit Detect Disabled
		{										//							1   -> Discharge Ilimit Detect Enabled
			get		{if ((_INT3_REG & 0x01) > 0) return true; return false;}
			set		{if (value) _INT3_REG |= 0x01; else _INT3_REG &= 0xfe;}
		}


		// INT1 Mask Register (0x03) Bit Settings
		public byte INT1_Mask_Register			// Read from and Write to INT1 Mask register
		{
			get		{return _INT1_MASK_REG;}
			set		{_INT1_MASK_REG = value;}
		}

		/// <summary>
		/// A mask bit of 1 turns the matching interrupt off, so the constructor's all-zero mask
		/// registers leave every interrupt on.
		/// </summary>
		public bool VBUS_OVP_Mask				// _INT1_MASK_REG[7]	0   -> VBUS OVP Interrupt enabled
		{										//							1   -> VBUS OVP Interrupt disabled
			get		{if ((_INT1_MASK_REG & 0x80) > 0) return true; return false;}
			set		{if (value) _INT1_MASK_REG |= 0x80; else _INT1_MASK_REG &= 0x7f;}
		}

		public bool VBUS_UVLO_Mask				// _INT1_MASK_REG[6]	0   -> VBUS UVLO Interrupt enabled
		{										//							1   -> VBUS UVLO Interrupt disabled
			get		{if ((_INT1_MASK_REG & 0x40) > 0) return true; return false;}
			set		{if (value) _INT1_MASK_REG |= 0x40; else _INT1_MASK_REG &= 0xbf;}
		}

		public bool VBUS_OK_Mask				// _INT1_MASK_REG[5]	0   -> VBUS OK Interrupt enabled
		{										//							1   -> VBUS OK Interrupt disabled
			get		{if ((_INT1_MASK_REG & 0x20) > 0) return true; return false;}
			set		{if (value) _INT1_MASK_REG |= 0x20; else _INT1_MASK_REG &= 0xdf;}
		}

		public bool AICL_Threshold_Mask			// _INT1_MASK_REG[4]	0   -> AICL Threshold not reached Interrupt enabled
		{										//							1   -> AICL Threshold not reached Interrupt disabled
			get		{if ((_INT1_MASK_REG & 0x10) > 0) return true; return false;}
			set		{if (value) _INT1_MASK_REG |= 0x10; else _INT1_MASK_REG &= 0xef;}
		}

		public bool VBUS_Ilimit_Mask			// _INT1_MASK_REG[3]	0   -> VBUS Ilimit Interrupt enabled
		{										//							1   -> VBUS Ilimit Interrupt disabled
			get		{if ((_INT1_MASK_REG & 0x08) > 0) return true; return false;}
			set		{if (value) _INT1_MASK_REG |= 0x08; else _INT1_MASK_REG &= 0xf7;}
		}

		public bool BAT_OVP_Mask				// _INT1_MASK_REG[2]	0   -> BAT OVP Interrupt enabled
		{										//							1   -> BAT OVP Interrupt disabled
			get		{if ((_INT1_MASK_REG & 0x04) > 0) return true; return false;}
			set		{if (value) _INT1_MASK_REG |= 0x04; else _INT1_MASK_REG &= 0xfb;}
		}

		public bool Thermal_Shutdown_Mask		// _INT1_MASK_REG[1]	0   -> Thermal Shutdown Interrupt enabled
		{										//							1   -> Thermal Shutdown Interrupt disabled
			get		{if ((_INT1_MASK_REG & 0x02) > 0) return true; return false;}
			set		{if (value) _INT1_MASK_REG |= 0x02; else _INT1_MASK_REG &= 0xfd;}
		}

		public bool Thermal_Regulation_Mask		// _INT1_MASK_REG[0]	0   -> Thermal Regulation Interrupt enabled
		{										//							1   -> Thermal Regulation Interrupt disabled
			get		{if ((_INT1_MASK_REG & 0x01) > 0) return true; return false;}
			set		{if (value) _INT1_MASK_REG |= 0x01; else _INT1_MASK_REG &= 0xfe;}
		}


		// INT2 Mask Register (0x04) Bit Settings
		public byte INT2_Mask_Register			// Read from and Write to INT2 Mask register
		{
			get		{return _INT2_MASK_REG;}
			set		{_INT2_MASK_REG = value;}
		}

		public bool IFast_Timeout_Mask			// _INT2_MASK_REG[7]	0   -> IFast Timeout Detect Enabled						
		{										//							1   -> IFast Timeout Detect Disabled
			get		{if ((_INT2_MASK_REG & 0x80) > 0) return true; return false;}
			set		{if (value) _INT2_MASK_REG |= 0x80; else _INT2_MASK_REG &= 0x7f;}
		}

		public bool No_Battery_Mask				// _INT2_MASK_REG[6]	0   -> No Battery Detect Enabled	
		{										//						1   -> No Battery Detect Disabled
			get		{if ((_INT2_MASK_REG & 0x40) > 0) return true; return false;}
			set		{if (value) _INT2_MASK_REG |= 0x40; else _INT2_MASK_REG &= 0xbf;}
		}

		public bool Weak_Battery_Mask			// _INT2_MASK_REG[5]	0   -> Weak Battery Detect Enabled
		{										//						1   -> Weak Battery Detect Disabled
			get		{if ((_INT2_MASK_REG & 0x20) > 0) return true; return false;}
			set		{if (value) _INT2_MASK_REG |= 0x20; else _INT2_MASK_REG &= 0xdf;}
		}

		public bool OTG_Boost_Fail_Mask			// _INT2_MASK_REG[4]	0   -> OTG Boost Fail Interrupt enabled
		{										//							1   -> OTG Boost Fail Interrupt disbled
			get		{if ((_INT2_MASK_REG & 0x10) > 0) return true; return false;}
			set		{if (value) _INT2_MASK_REG |= 0x10; else _INT2_MASK_REG &= 0xef;}
		}

		public bool IPrecharge_Timeout_Mask		// _INT2_MASK_REG[3]	0   -> IPrecharge Timeout Interrupt enabled
		{										//							1   -> IPrecharge Timeout Interrupt disabled
			get		{if ((_INT2_MASK_REG & 0x08) > 0) return true; return false;}
			set		{if (value) _INT2_MASK_REG |= 0x08; else _INT2_MASK_REG &= 0xf7;}
		}

		public bool Charger_Restart_Mask		// _INT2_MASK_REG[2]	0   -> Charger Restart Interrupt enabled
		{										//							1   -> Charger Restart Interrupt disabled
			get		{if ((_INT2_MASK_REG & 0x04) > 0) return true; return false;}
			set		{if (value) _INT2_MASK_REG |= 0x04; else _INT2_MASK_REG &= 0xfb;}
		}

		public bool Charger_Done_Mask			// _INT2_MASK_REG[1]	0   -> Charger Done Interrupt Enabled
		{										//							1   -> Charger Done Interrupt Disabled
			get		{if ((_INT2_MASK_REG & 0x02) > 0) return true; return false;}
			set		{if (value) _INT2_MASK_REG |= 0x02; else _INT2_MASK_REG &= 0xfd;}
		}

		public bool Topoff_Started_Mask			// _INT2_MASK_REG[0]	0   -> Topoff Started Interrupt Enabled
		{										//							1   -> Topoff Started Interrupt Disabled
			get		{if ((_INT2_MASK_REG & 0x01) > 0) return true; return false;}
			set		{if (value) _INT2_MASK_REG |= 0x01; else _INT2_MASK_REG &= 0xfe;}
		}


		// INT3 Mask Register (0x05) Bit Settings
		public byte INT3_Mask_Register			// Read from and Write to INT3 Mask register
		{
			get		{return _INT3_MASK_REG;}
			set		{_INT3_MASK_REG = value;}
		}

		public bool VSYS_OK_Mask				// _INT3_MASK_REG[3]	0   -> VSYS OK Interrupt enabled
		{										//							1   -> VSYS OK Interrupt disabled
			get		{if ((_INT3_MASK_REG & 0x08) > 0) return true; return false;}
			set		{if (value) _INT3_MASK_REG |= 0x08; else _INT3_MASK_REG &= 0xf7;}
		}

		public bool VSYS_Low_Mask				// _INT3_MASK_REG[2]	0   -> VSYS Low Interrupt enabled
		{										//							1   -> VSYS Low Interrupt disabled
			get		{if ((_INT3_MASK_REG & 0x04) > 0) return true; return false;}
			set		{if (value) _INT3_MASK_REG |= 0x04; else _INT3_MASK_REG &= 0xfb;}
		}

		public bool VSYS_Overload_Mask			// _INT3_MASK_REG[1]	0   -> VSYS Ilimit Interrupt enabled
		{										//							1   -> VSYS Ilimit Interrupt disabled
			get		{if ((_INT3_MASK_REG & 0x02) > 0) return true; return false;}
			set		{if (value) _INT3_MASK_REG |= 0x02; else _INT3_MASK_REG &= 0xfd;}
		}

		public bool Discharge_Ilimit_Mask		// _INT3_MASK_REG[0]	0   -> Discharge Ilimit Interrupt enabled	
		{										//							1   -> Discharge Ilimit Interrupt disabled	
			get		{if ((_INT3_MASK_REG & 0x01) > 0) return true; return false;}
			set		{if (value) _INT3_MASK_REG |= 0x01; else _INT3_MASK_REG &= 0xfe;}
		}


		// Status1 Register (0x06) Bit Settings
		public byte Status1_Register			// Read Status1 register
		{
			// The chip register is read-only. Here the setter only stores a byte in memory.
			get		{return _STATUS1_REG;}
			set		{_STATUS1_REG = value;}
		}

		public bool VSYS_Overload_Status			// _STATUS1_REG[4]	0   -> VSYS Overload Not Active
		{											//							1   -> VSYS Overload Active		
			get		{if ((_STATUS1_REG & 0x10) > 0) return true; return false;}
			set		{if (value) _STATUS1_REG |= 0x10; else _STATUS1_REG &= 0xef;}
		}

		public bool Discharge_Ilimit_Status			// _STATUS1_REG[3]	0   -> Discharge Current Limit Not Active
		{								 			//							1   -> Discharge Current Limit Active		
			get		{if ((_STATUS1_REG & 0x08) > 0) return true; return false;}
			set		{if (value) _STATUS1_REG |= 0x08; else _STATUS1_REG &= 0xf7;}
		}

		public bool Thermal_Shutdown_Status			// _STATUS1_REG[2]	0   -> Thermal Shutdown Not Active		
		{											//							1   -> Thermal Shutdown Active
			get		{if ((_STATUS1_REG & 0x04) > 0) return true; return false;}
			set		{if (value) _STATUS1_REG |= 0x04; else _STATUS1_REG &= 0xfb;}
		}

		public bool No_Battery_Status				// _STATUS1_REG[1]	0   -> No Battery Threshold Not Reached
		{											//							1   -> No Battery Threshold Reached
			get		{if ((_STATUS1_REG & 0x02) > 0) return true; return false;}
			set		{if (value) _STATUS1_REG |= 0x02; else _STATUS1_REG &= 0xfd;}
		}

		public bool Suspend_Status					// _STATUS1_REG[0]	0   -> Charging
		{											//							1   -> Not Charging-In Suspend Mode
			get		{if ((_STATUS1_REG & 0x01) > 0) return true; return false;}
			set		{if (value) _STATUS1_REG |= 0x01; else _STATUS1_REG &= 0xfe;}
		}


		// System Control Register (0x07) Bit Settings
		public byte Control_Register			// Read from and Write to SYS_CTRL register
		{
			get		{return _SYS_CTRL_REG;}
			set		{_SYS_CTRL_REG = value;}
		}

		public bool Comparator_Enable				// _SYS_CTRL_REG[6]	0   -> Comparator Disabled
		{											//							1   -> Comparator Enabled	
			get		{if ((_SYS_CTRL_REG & 0x40) > 0) return true; return false;}
			set		{if (value) _SYS_CTRL_REG |= 0x40; else _SYS_CTRL_REG &= 0xbf;}
		}

		public bool Software_Reset					// _SYS_CTRL_REG[3]	0   -> Application Reset
		{											//							1   -> No Action
			get		{if ((_SYS_CTRL_REG & 0x08) > 0) return true; return false;}
			set		{if (value) _SYS_CTRL_REG |= 0x08; else _SYS_CTRL_REG &= 0xf7;}
		}

		public bool Suspend_Mode					// _SYS_CTRL_REG[2]	0   -> Device Suspend Mode disabled
		{											//							1   -> Device Suspend Mode Enabled 
			get		{if ((_SYS_CTRL_REG & 0x04) > 0) return true; return false;}
			set		{if (value) _SYS_CTRL_REG |= 0x04; else _SYS_CTRL_REG &= 0xfb;}
		}

		public bool Charger_Enable					// _SYS_CTRL_REG[1]	0   -> Charging Disabled		
		{											//							1   -> Charging Enabled 
			get		{if ((_SYS_CTRL_REG & 0x02) > 0) return true; return false;}
			set		{if (value) _SYS_CTRL_REG |= 0x02; else _SYS_CTRL_REG &= 0xfd;}
		}

		public bool OTG_Boost_Enable				// _SYS_CTRL_REG[0]	0   -> OTG Boost Disabled		
		{											//							1   -> OTG Boost Enabled 
			get		{if ((_SYS_CTRL_REG & 0x01) > 0) return true; return false;}
			set		{if (value) _SYS_CTRL_REG |= 0x01; else _SYS_CTRL_REG &= 0xfe;}
		}


		// VBUS Control Register (0x08) Bit Settings
		public byte VBUS_Control_Register			// Read from and Write to VBUS Contorl register
		{
			get		{return _VBUS_CTRL_REG;}
			set		{
					// Setting the whole register also re-decodes bits [5:0] into _VBUS_ILIMIT,
					// keeping it in step with the byte.
					_VBUS_CTRL_REG = value;								// VBUS_Ilimit bits [5:0] 
					_VBUS_ILIMIT = (byte)(_VBUS_CTRL_REG  & 0x3f);		//			= _VBUS_CTRL_REG[0:5]
					}
		}

		public byte VBUS_Current_Limit_Set			// VBUS Current Limit Set bits [5:0]
		{
			get		{return _VBUS_ILIMIT;}
			set		{
					_VBUS_ILIMIT = value;						// VBUS_Current_Limit_Set bits [5:0] 
					// 0xc0 keeps bits [7:6] and clears [5:0] before the new code is ORed in. The
					// code is ORed in as given, so it must be 0 to 63 to stay within [5:0].
					_VBUS_CTRL_REG &= 0xc0;						// VBUS_Current_Limit_Set = _VBUS_ILIMIT[0:5]													
					_VBUS_CTRL_REG |= _VBUS_ILIMIT;
					}
		}

		public double dblVBUS_Current_Limit_Set		// VBUS Current Limit Set double value.
		{
			// Code to milliamps is 100 mA plus 50 mA per step, so code 8 gives 500 mA. Rounding to
			// three places only trims binary fraction noise from the step arithmetic.
			get		{return Math.Round(VBUS_Current_Limit_Set * 50.0 + 100.0, 3, System.MidpointRounding.AwayFromZero);}
			// Inputs above 2000 mA are clamped to 2000, which is code 38. The byte cast truncates
			// toward zero, so a value between steps takes the step below: 525 mA gives 425 / 50 =
			// 8.5, stored as code 8, which reads back as 500 mA.
			set		{if(value > 2000.0) value = 2000.0;					// 100.0 <=  value <= 2000.0
					VBUS_Current_Limit_Set = (byte)((value - 100.0) / 50.0);}
		}

		public string strVBUS_Current_Limit_Set		// VBUS Current Limit Set string value.
		{
			// Format "0" with the invariant culture yields whole milliamps such as "500", the same
			// form as the entries of VBUSILIMIT_Params.
			get		{return Math.Round(VBUS_Current_Limit_Set * 50.0 + 100.0, 3, System.MidpointRounding.AwayFromZero).ToString("0", CultureInfo.InvariantCulture);}
			// This setter applies no upper clamp. The text is parsed with the invariant culture,
			// so a dot is the decimal sign whatever the Windows locale. Null text throws
			// ArgumentNullException and text that is not a number throws FormatException, both
			// before the register is touched.
			set		{VBUS_Current_Limit_Set = (byte)((Double.Parse(value, CultureInfo.InvariantCulture) - 100.0) / 50.0);}
		}


		// Charger Control1 Register (0x09) Bit Settings
		public byte Charger_Control1_Register			// Read from and Write to CHG_CTRL1 register
		{
			get		{return _CHG_CTRL1_REG;}
			set		{
					_CHG_CTRL1_REG = value;							// AICL_threshold bits [6:4]
					// The AICL threshold is bits [6:4], shifted down so its code is 0 to 7.
					// IPrecharge is bits [1:0]. Bits 3 and 2 are single-bit flags read straight
					// from the register, so they need no separate field.
					_AICL_THRESHOLD = (byte)((_CHG_CTRL1_REG & 0x70) >> 4);	//			= _CHG_CTRL1_REG[4:6]
					_IPRECHARGE_SET = (byte)(_CHG_CTRL1_REG & 0x03);		// IPrecharge bits [0:1]
					}		//			= _CHG_CTRL1_REG[0:1]
		}

		public byte AICL_Threshold				// AICL_Threshold bits [6:4]
		{
			get		{return _AICL_THRESHOLD;}
			set		{
					_AICL_THRESHOLD = value;
					// 0x8f clears bits [6:4] and keeps bit 7 and bits [3:0], so Auto_Stop,
					// AICL_Enable and IPrecharge survive the update. The code must be 0 to 7 so
					// that the shift by 4 stays inside the field.
					_CHG_CTRL1_REG &= 0x8f;
					_CHG_CTRL1_REG |= (byte)(_AICL_THRESHOLD << 4);
					}
		}

		public double dblAICL_Threshold		// min. 4.3V, max. 4.9V, 0.1V increment. 
		{
			// 4.3 V plus 0.1 V per code, so code 2 gives 4.5 V. Steps of 0.1 are not exact in
			// binary, so the sum is rounded to three places before display.
			get		{return Math.Round(AICL_Threshold * 0.1 + 4.3, 3, System.MidpointRounding.AwayFromZero);}
			// Clamped at 4.9 V, which is code 6. A value between steps goes to the nearest step.
			set		{if(value > 4.9) value = 4.9;					// 4.3 <=  value <= 4.9
					AICL_Threshold = (byte)Math.Round((value - 4.3) / 0.1);}
		}

		public string strAICL_Threshold		// min. 4.3V, max. 4.9V, 0.1V increment. 
		{
			// Format "0.0" with the invariant culture gives "4.5" rather than a locale form with a
			// comma.
			get		{return Math.Round(AICL_Threshold * 0.1 + 4.3, 3, System.MidpointRounding.AwayFromZero).ToString("0.0", CultureInfo.InvariantCulture);}
			set		{AICL_Threshold = (byte)Math.Round((Double.Parse(value, CultureInfo.InvariantCulture) - 4.3) / 0.1);}
		}

		public bool Auto_Stop							// _CHG_CTRL1_REG[3]	0   -> Auto-Stop Disabled	
		{												//							1   -> Auto-Stop Enabled
			get		{if ((_CHG_CTRL1_REG & 0x08) > 0) return true; return false;}
			set		{if (value) _CHG_CTRL1_REG |= 0x08; else _CHG_CTRL1_REG &= 0xf7;}
		}

		public bool AICL_Enable							// _CHG_CTRL1_REG[2]	0   -> AICL Disabled
		{												//							1   -> AICL Enabled
			get		{if ((_CHG_CTRL1_REG & 0x04) > 0) return true; return false;}
			set		{if (value) _CHG_CTRL1_REG |= 0x04; else _CHG_CTRL1_REG &= 0xfb;}
		}

		public byte IPrecharge_Set						// IPrecharge Set bits [1:0]	
		{
			get		{return _IPRECHARGE_SET;}
			set		{
				    _IPRECHARGE_SET = value;
				    // 0xfc clears only bits [1:0]. The code must be 0 to 3.
				    _CHG_CTRL1_REG &= 0xfc;
				    _CHG_CTRL1_REG |= _IPRECHARGE_SET;
				    }
		}

		public double dblIPrecharge_Set		// min. 150mA, max. 450mA, 100mA increment
		{
			// 150 mA plus 100 mA per code: code 2 gives 350 mA, and the 450 mA clamp lands on code
			// 3, the top of the two-bit field.
			get		{return Math.Round(IPrecharge_Set * 100.0 + 150.0, 3, System.MidpointRounding.AwayFromZero);}
			set		{if(value > 450.0) value = 450.0;					// 150.0 <=  value <= 450.0
					IPrecharge_Set = (byte)((value - 150.0) / 100.0);}
		}

		public string strIPrecharge_Set		// min. 150mA, max. 450mA, 100mA increment
		{
			get		{return Math.Round(IPrecharge_Set * 100.0 + 150.0, 3, System.MidpointRounding.AwayFromZero).ToString("0", CultureInfo.InvariantCulture);}
			set		{IPrecharge_Set = (byte)((Double.Parse(value, CultureInfo.InvariantCulture) - 150.0) / 100.0);}
		}


		// Charger Control2 Register (0x0A) Bit Settings
		public byte Charger_Control2_Register			// Read from and Write to CHG_CTRL2 register
		{
			get		{return _CHG_CTRL2_REG;}
			set		{
					_CHG_CTRL2_REG = value;							// IFast_set bits [5:0]
					// IFast uses bits [5:0]. Bits [7:6] are stored but have no property of their
					// own.
					_IFAST_SET = (byte)(_CHG_CTRL2_REG & 0x3f);			//			= _CHG_CTRL2_REG[0:5]
					}
		}

		public byte IFast_Set						// IFast Set bits [5:0]	
		{
			get		{return _IFAST_SET;}
			set		{
					_IFAST_SET = value;
					// 0xc0 keeps bits [7:6]. The code must be 0 to 63.
					_CHG_CTRL2_REG &= 0xc0;
					_CHG_CTRL2_REG |= _IFAST_SET;
					}
		}

		public double dblIFast_Set					// IFast Set double value, 50 mA/step
		{
			get		{return Math.Round(IFast_Set * 50.0 + 100.0, 3, System.MidpointRounding.AwayFromZero);}
			set		{if(value > 2000.0) value = 2000.0;					// value <= 2000.0
				     IFast_Set = (byte)((value - 100.0) / 50.0);}
		}

		public string strIFast_Set					// IFast Set string value, 50 mA/step
		{
			get		{return Math.Round(IFast_Set * 50.0 + 100.0, 3, System.MidpointRounding.AwayFromZero).ToString("0", CultureInfo.InvariantCulture);}
			// The string form reads and writes with the same 100 mA offset and 50 mA step, so
			// "500" stores code 8 and reads back as "500".
			set		{IFast_Set = (byte)((Double.Parse(value, CultureInfo.InvariantCulture) - 100.0) / 50.0);}
		}


		// Charger Control3 Register (0x0B) Bit Settings
		public byte Charger_Control3_Register			// Read from and Write to CHG_CTRL3 register
		{
			get		{return _CHG_CTRL3_REG;}
			set		{
					_CHG_CTRL3_REG = value;							// Battery Voltage Set bits [7:4]
					// The battery voltage is the high nibble [7:4] and the weak battery threshold
					// is the low nibble [3:0]. Together they fill the whole register, so each
					// field setter must keep the other nibble through its mask.
					_VBAT_SET = (byte)((_CHG_CTRL3_REG & 0xf0) >> 4);		//		 = _CHG_CTRL3_REG[4:7]
					_WEAKBAT_THRESHOLD = (byte)(_CHG_CTRL3_REG & 0x0f);	// Weak Battery Threshold bits [0:3]
					}												//		 = _CHG_CTRL3_REG[0:3]
		}

		public byte Battery_Voltage_Set						// Battery Voltage Set bits [4:7]	
		{
			get		{return _VBAT_SET;}
			set		{
				    _VBAT_SET = value;
				    // 0x0f keeps the weak battery nibble. The code must be 0 to 15 so that the
				    // shift by 4 does not overflow the byte.
				    _CHG_CTRL3_REG &= 0x0f;
				    _CHG_CTRL3_REG |= (byte)(_VBAT_SET << 4);
				    }
		}

		public double dblBattery_Voltage_Set				// Battery Voltage Set double value
		{
			// 4.100 V plus 25 mV per code: code 4 gives 4.200 V, shown as "4.200". The 4.475 V
			// clamp is code 15, the top of the four-bit field.
			get		{return Math.Round(Battery_Voltage_Set * 0.025 + 4.1, 3, System.MidpointRounding.AwayFromZero);}
			set		{if(value > 4.475) value = 4.475;					// 4.10 <=  value <= 4.475
				     Battery_Voltage_Set = (byte)((value - 4.1) / 0.025);}
		}

		public string strBattery_Voltage_Set				// Battery Voltage Set string value
		{
			get		{return Math.Round(Battery_Voltage_Set * 0.025 + 4.1, 3, System.MidpointRounding.AwayFromZero).ToString("0.000", CultureInfo.InvariantCulture);}
			set		{Battery_Voltage_Set = (byte)((Double.Parse(value, CultureInfo.InvariantCulture) - 4.1) / 0.025);}
		}

		public byte Weak_Battery_Threshold_Set				// Weak Battery Threshold Set bits [0:3]
		{													// 50 mV/step, 3.0 min, 3.75 max
			get		{return _WEAKBAT_THRESHOLD;}
			set		{
				    _WEAKBAT_THRESHOLD = value;
				    // 0xf0 keeps the battery voltage nibble. The code must be 0 to 15.
				    _CHG_CTRL3_REG &= 0xf0;
				    _CHG_CTRL3_REG |= _WEAKBAT_THRESHOLD;
				    }
		}

		public double dblWeak_Battery_Threshold_Set			// Weak Battery Threshold Set double value
		{
			// 3.00 V plus 50 mV per code: code 10 gives 3.50 V, and the 3.75 V clamp is code 15.
			get		{return Math.Round(Weak_Battery_Threshold_Set * 0.05 + 3.0, 3, System.MidpointRounding.AwayFromZero);}
			set		{if(value > 3.75) value = 3.75;						// 3.0 <=  Weak_Battery_Threshold_Set <= 3.75
				     Weak_Battery_Threshold_Set = (byte)Math.Round((value - 3.0) / 0.05);}
		}

		public string strWeak_Battery_Threshold_Set			// Weak Battery Threshold Set string value
		{
			get		{return Math.Round(Weak_Battery_Threshold_Set * 0.05 + 3.0, 3, System.MidpointRounding.AwayFromZero).ToString("0.00", CultureInfo.InvariantCulture);}
			set		{Weak_Battery_Threshold_Set = (byte)Math.Round((Double.Parse(value, CultureInfo.InvariantCulture) - 3.0) / 0.05);}
		}


		// Charger Control4 Register (0x0C) Bit Settings
		public byte Charger_Control4_Register			// Read from and Write to CHG_CTRL4 register
		{
			get		{return _CHG_CTRL4_REG;}
			set		{
					_CHG_CTRL4_REG = value;							// ITopoff Set bits [6:3]
					// ITopoff is four bits [6:3], shifted down by 3 to a code of 0 to 15. The
					// discharge limit is bits [2:0]. Bit 7 belongs to neither field and both field
					// masks keep it.
					_ITOPOFF_SET = (byte)((_CHG_CTRL4_REG & 0x78) >> 3);	//		 = _CHG_CTRL4_REG[3:6]
					_IDISCHARGE_LIMIT = (byte)(_CHG_CTRL4_REG & 0x07);	// Discharge Current Limit bits [0:2]
					}												//		 = _CHG_CTRL4_REG[0:2]
		}

		public byte ITopoff_Set							// ITopoff Set bits [6:3]	
		{
			get		{return _ITOPOFF_SET;}
			set		{
				    _ITOPOFF_SET = value;
				    // 0x87 clears bits [6:3] and keeps bit 7 and the discharge limit in [2:0].
				    _CHG_CTRL4_REG &= 0x87;
				    _CHG_CTRL4_REG |= (byte)(_ITOPOFF_SET << 3);
				    }
		}

		public double dblITopoff_Set							// min. 100mA, max. 650mA, 50mA increment
		{
			// 100 mA plus 50 mA per code: code 3 gives 250 mA. The 650 mA clamp is code 11, so
			// codes 12 to 15 can be set only through ITopoff_Set or the register setter.
			get		{return Math.Round(ITopoff_Set * 50.0 + 100.0, 3, System.MidpointRounding.AwayFromZero);}
			set		{if(value > 650.0) value = 650.0;					// 100.0 <=  value <= 650.0
					ITopoff_Set = (byte)((value - 100.0) / 50.0);}
		}

		public string strITopoff_Set							// min. 100mA, max. 650mA, 50mA increment
		{
			get		{return Math.Round(ITopoff_Set * 50.0 + 100.0, 3, System.MidpointRounding.AwayFromZero).ToString("0", CultureInfo.InvariantCulture);}
			set		{ITopoff_Set = (byte)((Double.Parse(value, CultureInfo.InvariantCulture) - 100.0) / 50.0);}
		}

		public byte Discharge_Current_Limit_Set			// Discharge Current Limit Set bits [0:2]
		{												// 500 mA/step, 1.5 min, 5.0 max
			get		{return _IDISCHARGE_LIMIT;}
			set		{
				    _IDISCHARGE_LIMIT = value;
				    // 0xf8 clears bits [2:0] and keeps ITopoff and bit 7. The code must be 0 to 7.
				    _CHG_CTRL4_REG &= 0xf8;
				    _CHG_CTRL4_REG |= _IDISCHARGE_LIMIT;
				    }
		}

		public double dblDischarge_Current_Limit_Set		// Discharge Current Limit Set double value
		{
			// 1.5 A plus 0.5 A per code: code 2 gives 2.5 A, and the 5.0 A clamp is code 7, the
			// top of the three-bit field.
			get		{return Math.Round(Discharge_Current_Limit_Set * 0.5 + 1.5, 3, System.MidpointRounding.AwayFromZero);}
			set		{if(value > 5.0) value = 5.0;						// 1.5 <=  value <= 5.0, or the table's 0.0 for code 0
				     Discharge_Current_Limit_Set = (byte)Math.Max(0, (value - 1.5) / 0.5);}
		}

		public string strDischarge_Current_Limit_Set		// Discharge Current Limit Set string value
		{
			get		{return Math.Round(Discharge_Current_Limit_Set * 0.5 + 1.5, 3, System.MidpointRounding.AwayFromZero).ToString("0.0", CultureInfo.InvariantCulture);}
			set		{Discharge_Current_Limit_Set = (byte)Math.Max(0, (Double.Parse(value, CultureInfo.InvariantCulture) - 1.5) / 0.5);}
		}


		// Charger Control5 Register (0x0D) Bit Settings
		public byte Charger_Control5_Register			// Read from and Write to CHG_CTRL5 register
		{
			get		{return _CHG_CTRL5_REG;}
			set		{
					_CHG_CTRL5_REG = value;							// OTG Voltage Set bits [5:4]
					// Three fields share this register: OTG voltage in [5:4], IFast timeout in
					// [3:2] and topoff timeout in [1:0]. Bits [7:6] belong to none of them and
					// every field mask keeps them.
					_VOTG_SET = (byte)((_CHG_CTRL5_REG & 0x30) >> 4);		//		 = _CHG_CTRL5_REG[4:5]
					_IFAST_TIMEOUT = (byte)((_CHG_CTRL5_REG & 0x0c) >> 2);	// IFast Timeout bits [2:3]
					_TOPOFF_TIMEOUT = (byte)(_CHG_CTRL5_REG & 0x03);		// Topoff Timeout bits [0:1]
					}													//		 = _CHG_CTRL5_REG[0:1]
		}

		public byte OTG_Voltage_Set						// OTG_Voltage_Set bits [4:5]
		{
			get		{return _VOTG_SET;}
			set		{
				    _VOTG_SET = value;
				    // 0xcf clears bits [5:4] only. The code must be 0 to 3.
				    _CHG_CTRL5_REG &= 0xcf;
				    _CHG_CTRL5_REG |= (byte)(_VOTG_SET << 4);
				    }
		}

		public double dblOTG_Voltage_Set					// OTG_Voltage_Set double value
		{
			// 5.0 V plus 0.1 V per code: code 1 gives 5.1 V, and the 5.2 V clamp is code 2.
			get		{return Math.Round(OTG_Voltage_Set * 0.1 + 5.0, 3, System.MidpointRounding.AwayFromZero);}
			set		{if(value > 5.2) value = 5.2;						// 5.0 <=  value <= 5.2
				     OTG_Voltage_Set = (byte)Math.Round((value - 5.0) / 0.1);}
		}

		public string strOTG_Voltage_Set					// OTG Voltage Set string value
		{
			get		{return Math.Round(OTG_Voltage_Set * 0.1 + 5.0, 3, System.MidpointRounding.AwayFromZero).ToString("0.0", CultureInfo.InvariantCulture);}
			set		{OTG_Voltage_Set = (byte)Math.Round((Double.Parse(value, CultureInfo.InvariantCulture) - 5.0) / 0.1);}
		}

		public byte IFast_Timeout_Set						// IFast Timeout Set bits [2:3]
		{													// 1 Hour/step, 3.5 Hour min, 6.5 Hour max
			get		{return _IFAST_TIMEOUT;}
			set		{_IFAST_TIMEOUT = value;
					 // 0xf3 clears bits [3:2] only. The code must be 0 to 3.
					 _CHG_CTRL5_REG &= 0xf3;
					 _CHG_CTRL5_REG |= (byte)(_IFAST_TIMEOUT << 2);}
		}

		public double dblIFast_Timeout_Set					// IFast Timeout Set double value
		{
			// 3.5 h plus 1 h per code: code 2 gives 5.5 h, and the 6.5 h clamp is code 3.
			get		{return Math.Round(IFast_Timeout_Set * 1.0 + 3.5, 3, System.MidpointRounding.AwayFromZero);}
			set		{if(value > 6.5 || value == 0.0) value = 6.5;		// 3.5 <=  value <= 6.5, or the table's 0.0 (Disable) for code 3
					 IFast_Timeout_Set = (byte)((value - 3.5) / 1.0);}
		}

		public string strIFast_Timeout_Set					// IFast Timeout Set string value
		{
			get		{return Math.Round(IFast_Timeout_Set * 1.0 + 3.5, 3, System.MidpointRounding.AwayFromZero).ToString("0.0", CultureInfo.InvariantCulture);}
			set		{IFast_Timeout_Set = (byte)(value == "0.0" ? 3 : (Double.Parse(value, CultureInfo.InvariantCulture) - 3.5) / 1.0);}
		}

		public byte Topoff_Timeout_Set						// Topoff Timeout Set bits [0:1]
		{													// 10 min/step, 10 min min, 40 min max
			get		{return _TOPOFF_TIMEOUT;}
			set		{
				    _TOPOFF_TIMEOUT = value;
				    // 0xfc clears bits [1:0] only. The code must be 0 to 3.
				    _CHG_CTRL5_REG &= 0xfc;
				    _CHG_CTRL5_REG |= _TOPOFF_TIMEOUT;
				    }
		}

		public double dblTopoff_Timeout_Set					// Topoff Timeout Set value
		{
			// 10 min plus 10 min per code: code 2 gives 30 min, and the 40 min clamp is code 3.
			get		{return Math.Round(Topoff_Timeout_Set * 10.0 + 10.0, 3, System.MidpointRounding.AwayFromZero);}
			set		{if(value > 40.0) value = 40.0;						// 10 <=  value <= 40
				     Topoff_Timeout_Set = (byte)((value - 10.0) / 10.0);}
		}

		public string strTopoff_Timeout_Set					// Topoff Timeout Set string value
		{
			get		{return Math.Round(Topoff_Timeout_Set * 10.0 + 10.0, 3, System.MidpointRounding.AwayFromZero).ToString("0", CultureInfo.InvariantCulture);}
			set		{Topoff_Timeout_Set = (byte)((Double.Parse(value, CultureInfo.InvariantCulture) - 10.0) / 10.0);}
		}
	}
}
