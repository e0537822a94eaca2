/*
 * Shows an SM5418 charger's registers in a Windows Forms user control: interrupt status and mask
 * bits appear as check boxes, and charge settings appear as combo boxes filled from fixed option
 * tables. The constructor creates an SM5418 register object, then sends a starting byte to each
 * interrupt-mask address and each control address through Register_Write. The public byte and bool
 * properties read from that object. On set, they store the value there first and then copy the
 * bits onto the matching check boxes, with bit D7 at 0x80 down to D0 at 0x01. These setters only
 * ever check status boxes, while mask boxes follow each bit both ways. The color properties
 * restyle the control's background, three panels and three title labels.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SM5418_CHG_CTL_REGS
{
    public partial class SM5418_CHG_CTL_REGS : UserControl
    {
        /// <summary>
        /// The three interrupt registers sit at 0x00-0x02, and each one's mask sits three addresses
        /// higher at 0x03-0x05. Status follows at 0x06, then the system, VBUS and five
        /// charge-control registers run consecutively from 0x07 to 0x0D.
        /// </summary>
        private const byte INT1_REGADDR = 0x00;
        private const byte INT1_MASK_REGADDR = 0x03;
        private const byte STATUS1_REGADDR = 0x06;
        private const byte INT2_REGADDR = 0x01;
        private const byte INT2_MASK_REGADDR = 0x04;
        private const byte INT3_REGADDR = 0x02;
        private const byte INT3_MASK_REGADDR = 0x05;
        private const byte SYS_CTL_REGADDR = 0x07;
        private const byte VBUS_CTL_REGADDR = 0x08;
        private const byte CHG_CTL1_REGADDR = 0x09;
        private const byte CHG_CTL2_REGADDR = 0x0A;
        private const byte CHG_CTL3_REGADDR = 0x0B;
        private const byte CHG_CTL4_REGADDR = 0x0C;
        private const byte CHG_CTL5_REGADDR = 0x0D;

        /// <summary>
        /// Holds the register-level state behind every byte and bool property below: getters return
        /// its values, and setters write to it before touching any check box. It is created once in
        /// the constructor and never replaced.
        /// </summary>
        private SM5418 SM5418_REGS;

        private IContainer components;
        /// <summary>
        /// INT3 has status and mask boxes only for bits D3-D0, which are the four bits
        /// INT3_Register decodes.
        /// </summary>
        private Panel panel_INT3;
        private CheckBox chbxINT3maskD3;
        private CheckBox chbxINT3maskD2;
        private CheckBox chbxINT3statusD3;
        private CheckBox chbxINT3statusD2;
        private CheckBox chbxINT3maskD1;
        private CheckBox chbxINT3statusD1;
        private CheckBox chbxINT3maskD0;
        private CheckBox chbxINT3statusD0;
        private Label label39;
        private Label label40;
        private Label label41;
        private Label label42;
        private Label label43;
        private Label label45;
        private Label label46;
        private Label lblINT3title;
        /// <summary>
        /// The INT2 and INT1 panels each carry eight status boxes and eight mask boxes, named by
        /// bit, from D7 for 0x80 down to D0 for 0x01.
        /// </summary>
        private Panel panel_INT2;
        private CheckBox chbxINT2maskD7;
        private CheckBox chbxINT2maskD6;
        private CheckBox chbxINT2maskD5;
        private CheckBox chbxINT2maskD4;
        private CheckBox chbxINT2statusD7;
        private CheckBox chbxINT2statusD6;
        private CheckBox chbxINT2statusD5;
        private CheckBox chbxINT2statusD4;
        private CheckBox chbxINT2maskD3;
        private CheckBox chbxINT2maskD2;
        private CheckBox chbxINT2statusD3;
        private CheckBox chbxINT2statusD2;
        private CheckBox chbxINT2maskD1;
        private CheckBox chbxINT2statusD1;
        private CheckBox chbxINT2maskD0;
        private CheckBox chbxINT2statusD0;
        private Label label47;
        private Label label48;
        private Label label49;
        private Label label50;
        private Label label51;
        private Label label52;
        private Label label53;
        private Label label54;
        private Label label55;
        private Label label57;
        private Label label58;
        private Label lblINT2title;
        private Panel panel_INT1;
        private CheckBox chbxINT1maskD7;
        private CheckBox chbxINT1maskD6;
        private CheckBox chbxINT1maskD5;
        private CheckBox chbxINT1maskD4;
        private CheckBox chbxINT1statusD7;
        private CheckBox chbxINT1statusD6;
        private CheckBox chbxINT1statusD5;
        private CheckBox chbxINT1statusD4;
        private CheckBox chbxINT1maskD3;
        private CheckBox chbxINT1maskD2;
        private CheckBox chbxINT1statusD3;
        private CheckBox chbxINT1statusD2;
        private CheckBox chbxINT1maskD1;
        private CheckBox chbxINT1statusD1;
        private CheckBox chbxINT1maskD0;
        private CheckBox chbxINT1statusD0;
        private Label label59;
        private Label label60;
        private Label label61;
        private Label label62;
        private Label label63;
        private Label label64;
        private Label label65;
        private Label label66;
        private Label label67;
        private Label label68;
        private Label label69;
        private Label ledINT1senseD3;
        private Label ledINT1senseD2;
        private Label ledINT1senseD0;
        private Label lblINT1title;
        private Label ledINT1senseD1;
        private Panel panel_CHG_CTL;
        /// <summary>
        /// Each combo box name carries the control register it belongs to. Load fills each box from
        /// the *_Params table of the same setting, so a box's item index is a position in that
        /// table.
        /// </summary>
        private ComboBox cbxCHG_CTL5_topoffTO;
        private Label label33;
        private Label label34;
        private ComboBox cbxCHG_CTL5_ifastTO;
        private Label label31;
        private Label label32;
        private ComboBox cbxCHG_CTL1_aiclTH;
        private Label label29;
        private Label label30;
        private ComboBox cbxCHG_CTL5_otgVOUT;
        private Label label27;
        private Label label28;
        private Label label26;
        private ComboBox cbxCHG_CTL4_disILIMIT;
        private Label label23;
        private Label label24;
        private ComboBox cbxCHG_CTL4_Itopoff;
        private Label label20;
        private Label label22;
        private ComboBox cbxCHG_CTL1_Iprecharge;
        private Label label18;
        private Label label19;
        private ComboBox cbxCHG_CTL3_weakbatTH;
        private Label label16;
        private Label label17;
        private CheckBox chbxCHG_CTL1_autostop;
        private Label label15;
        private ComboBox cbxCHG_CTL3_vbatREG;
        private ComboBox cbxCHG_CTL2_Ifast;
        private Label label9;
        private Label label5;
        private Label label10;
        private Label label8;
        private Label lblCHGCTLtitle;
        private Panel panel_VBUS_CTL;
        private ComboBox cbxVBUS_Ilimit;
        private Label label6;
        private Label label21;
        private Label lblVBUStitle;
        private Panel panel_SYS_CTL;
        private CheckBox chbxSYS_COMPARE_Enable;
        private CheckBox chbxSYS_Software_Reset;
        private CheckBox chbxSYS_Suspend;
        private CheckBox chbxSYS_Charger_Enable;
        private CheckBox chbxSYS_OTGBoost_Enable;
        private Label label12;
        private Label label11;
        private Label label4;
        private Label label3;
        private Label label1;
        private Label lblSYStitle;
        private CheckBox chbxCHG_CTL1_aiclENABLE;
        private Panel panel1;
        private Label ledINT1senseD4;
        private Label label14;
        private Label label2;
        private Label label7;
        private Label label13;
        private Label label25;
        private Label label38;

        /// <summary>
        /// Load adds these option tables to the combo boxes in array order, so combo-box index and
        /// array index agree. This one holds 40 entries from 100 to 2050 in steps of 50, so index n
        /// shows 100 + 50n; index 8, for example, shows "500".
        /// </summary>
        public string[] VBUSILIMIT_Params = new string[] { "100", "150", "200", "250", "300", "350", "400", "450", "500", "550", "600", "650",
                                                           "700", "750", "800", "850", "900", "950", "1000", "1050", "1100", "1150", "1200", "1250",
                                                           "1300", "1350", "1400", "1450", "1500", "1550", "1600", "1650", "1700", "1750", "1800",
                                                           "1850", "1900", "1950", "2000", "2050" };
        /// <summary>
        /// 16 entries from 3.00 to 3.75 in steps of 0.05; index 4 shows "3.20".
        /// </summary>
        public string[] WEAKBAT_Params = new string[] { "3.00", "3.05", "3.10", "3.15", "3.20", "3.25", "3.30", "3.35", "3.40", "3.45", "3.50", "3.55", "3.60", "3.65", "3.70", "3.75" };
        /// <summary>
        /// Four entries 100 apart, starting at 150, so index n shows 150 + 100n.
        /// </summary>
        public string[] PRECHG_Params = new string[] { "150", "250", "350", "450" };
        /// <summary>
        /// 39 entries from 100 to 2000 in steps of 50. It matches VBUSILIMIT_Params at every shared
        /// index but has no index 39, where that table shows "2050".
        /// </summary>
        public string[] IFAST_Params = new string[] { "100", "150", "200", "250", "300", "350", "400", "450", "500", "550", "600", "650",
                                                      "700", "750", "800", "850", "900", "950", "1000", "1050", "1100", "1150", "1200", "1250",
                                                      "1300", "1350", "1400", "1450", "1500", "1550", "1600", "1650", "1700", "1750", "1800",
                                                      "1850", "1900", "1950", "2000" };
        /// <summary>
        /// 16 entries from 4.100 to 4.475 in steps of 0.025; index 10 shows "4.350".
        /// </summary>
        public string[] BATREG_Params = new string[] { "4.100", "4.125", "4.150", "4.175", "4.200", "4.225", "4.250", "4.275",
                                                       "4.300", "4.325", "4.350", "4.375", "4.400", "4.425", "4.450", "4.475" };
        /// <summary>
        /// 12 entries from 100 to 650 in steps of 50; the last index, 11, shows "650".
        /// </summary>
        public string[] TOPOFF_Params = new string[] { "100", "150", "200", "250", "300", "350", "400", "450", "500", "550", "600", "650" };
        /// <summary>
        /// Eight entries with "OFF" at index 0, so for n of 1 or more index n shows 1.5 + 0.5n;
        /// index 3, for example, is "3.0" and index 7 is "5.0".
        /// </summary>
        public string[] DISLIMIT_Params = new string[] { "OFF", "2.0", "2.5", "3.0", "3.5", "4.0", "4.5", "5.0" };
        public string[] VSYSOK_Params = new string[] { "0.0", "3.6", "3.7", "3.8" };
        /// <summary>
        /// Three entries from 5.0 to 5.2 in steps of 0.1.
        /// </summary>
        public string[] VOTG_Params = new string[] { "5.0", "5.1", "5.2" };
        /// <summary>
        /// Seven entries from 4.3 to 4.9 in steps of 0.1; index 2 shows "4.5".
        /// </summary>
        public string[] AICLTH_Params = new string[] { "4.3", "4.4", "4.5", "4.6", "4.7", "4.8", "4.9" };
        /// <summary>
        /// The entries are not in ascending order: "OFF" comes last, at index 3. Code that maps
        /// between index and value has to keep that position.
        /// </summary>
        public string[] FASTTIMER_Params = new string[] { "3.5", "4.5", "5.5", "OFF" };
        /// <summary>
        /// Four entries whose last step is 15 rather than 10, so they don't follow 10 + 10n: index
        /// 3 is "45", not "40".
        /// </summary>
        public string[] TOPOFFTIMER_Params = new string[] { "10", "20", "30", "45" };

        /// <summary>
        /// Builds the control, restyles it, then writes a starting byte to every interrupt-mask and
        /// control address, the masks first and the control registers after them.
        /// </summary>
        public SM5418_CHG_CTL_REGS()
        {
            // Must run before the color assignments below, because those setters write BackColor
            // on panels and title labels that have to exist by then.
            InitializeComponent();
            SM5418_REGS = new SM5418();

            // These go through the property setters, so they recolor the control itself, the SYS,
            // VBUS and CHG panels and those panels' title labels; the INT panels and their titles
            // are left as they are.
            this.Base_Color = SystemColors.ButtonFace;
            this.Panel_Color = Color.Gainsboro;
            this.Title_Bar_Color = Color.SteelBlue;

            // 0x03 sets mask bits D1 and D0, which INT1_Mask_Register ties to chbxINT1maskD1 and
            // chbxINT1maskD0 and which Thermal_Shutdown_Mask and Thermal_Regulation_Mask name.
            Register_Write(INT1_MASK_REGADDR, 0x03);
            // 0xB8 is binary 1011 1000, so bits D7, D5, D4 and D3 are set; the INT2 mask
            // properties name these IFast_Timeout_Mask, Weak_Battery_Mask, OTG_Boost_Fail_Mask and
            // IPrecharge_Timeout_Mask. D6, D2, D1 and D0 stay clear.
            Register_Write(INT2_MASK_REGADDR, 0xB8);    // set the mask to shutoff fail, timer adn weak BAT detects
            // 0xFF sets all eight mask bits, including D7-D4, which no INT3 check box displays.
            Register_Write(INT3_MASK_REGADDR, 0xFF);    // set the mask to ignore everything

            // Starting values for SYS_CTL, VBUS_CTL and CHG_CTL1 to CHG_CTL5, written in ascending
            // address order from 0x07 to 0x0D.
            Register_Write(SYS_CTL_REGADDR, 0x02);
            Register_Write(VBUS_CTL_REGADDR, 0x08);
            Register_Write(CHG_CTL1_REGADDR, 0x2F);
            Register_Write(CHG_CTL2_REGADDR, 0x08);
            Register_Write(CHG_CTL3_REGADDR, 0x4C);
            Register_Write(CHG_CTL4_REGADDR, 0x05);
            Register_Write(CHG_CTL5_REGADDR, 0x0F);

        }




        /// <summary>
        /// Fills each setting's combo box from its option table. Items are appended to whatever the
        /// box already holds, in array order, so on a first fill item n is entry n of the table.
        /// </summary>
        private void SM5418_CHG_CTL_REGS_Load(object sender, EventArgs e)
        {
            foreach (String s in VBUSILIMIT_Params)
            {
                cbxVBUS_Ilimit.Items.Add(s);
            }
            foreach (String s in WEAKBAT_Params)
            {
                cbxCHG_CTL3_weakbatTH.Items.Add(s);
            }
            foreach (String s in PRECHG_Params)
            {
                cbxCHG_CTL1_Iprecharge.Items.Add(s);
            }
            foreach (String s in IFAST_Params)
            {
                cbxCHG_CTL2_Ifast.Items.Add(s);
            }
            foreach (String s in BATREG_Params)
            {
                cbxCHG_CTL3_vbatREG.Items.Add(s);
            }
            foreach (String s in TOPOFF_Params)
            {
                cbxCHG_CTL4_Itopoff.Items.Add(s);
            }
            foreach (String s in DISLIMIT_Params)
            {
                cbxCHG_CTL4_disILIMIT.Items.Add(s);
            }

            // The three CHG_CTL5 boxes take VOTG_Params, FASTTIMER_Params and TOPOFFTIMER_Params.
            // In the fast-charge timeout box this puts "OFF" at index 3, after the three numeric
            // entries.
            foreach(String s in VOTG_Params)
            {
                cbxCHG_CTL5_otgVOUT.Items.Add(s);
            }

            // By its name, the AICL threshold box belongs with CHG_CTL1, like the precharge
            // current box filled above.
            foreach (String s in AICLTH_Params)
            {
                cbxCHG_CTL1_aiclTH.Items.Add(s);
            }

            foreach (String s in FASTTIMER_Params)
            {
                cbxCHG_CTL5_ifastTO.Items.Add(s);
            }

            foreach (String s in TOPOFFTIMER_Params)
            {
                cbxCHG_CTL5_topoffTO.Items.Add(s);
            }


        }

        /// <summary>
        /// Backing field for Base_Color. The setter also copies the value to the control's
        /// BackColor, so the getter returns the last color assigned here, even if BackColor was
        /// later changed some other way.
        /// </summary>
        private Color _BASE_COLOR;
        public Color Base_Color
        {
            get
            {
                return _BASE_COLOR;
            }
            set
            {
                _BASE_COLOR = value;
                this.BackColor = _BASE_COLOR;
            }
        }
        /// <summary>
        /// Recolors only the SYS, VBUS and CHG panels; panel_INT1 to panel_INT3 and panel1 are not
        /// touched.
        /// </summary>
        private Color _PANEL_COLOR;
        public Color Panel_Color
        {
            get
            {
                return _PANEL_COLOR;
            }
            set
            {
                _PANEL_COLOR = value;
                panel_SYS_CTL.BackColor = _PANEL_COLOR;
                panel_VBUS_CTL.BackColor = _PANEL_COLOR;
                panel_CHG_CTL.BackColor = _PANEL_COLOR;
            }
        }
        /// <summary>
        /// Recolors only the SYS, VBUS and CHG title labels; the INT1 to INT3 title labels keep
        /// their own colors.
        /// </summary>
        private Color _TITLE_BAR_COLOR;
        public Color Title_Bar_Color
        {
            get
            {
                return _TITLE_BAR_COLOR;
            }
            set
            {
                _TITLE_BAR_COLOR = value;
                lblSYStitle.BackColor = _TITLE_BAR_COLOR;
                lblVBUStitle.BackColor = _TITLE_BAR_COLOR;
                lblCHGCTLtitle.BackColor = _TITLE_BAR_COLOR;
            }
        }
        /// <summary>
        /// The setter stores the whole byte, then tests each bit from 0x80 down to 0x01 and checks
        /// the matching status box. A clear bit leaves its box as it was, so checks build up:
        /// writing 0x84 and then 0x01 leaves D7, D2 and D0 all checked, while the getter returns
        /// 0x01.
        /// </summary>
        public byte INT1_Register
        {
            get
            {
                return SM5418_REGS.INT1_Register;
            }
            set
            {
                SM5418_REGS.INT1_Register = value;
                if ((value & 0x80) > 0) { chbxINT1statusD7.Checked = true; }
                if ((value & 0x40) > 0) { chbxINT1statusD6.Checked = true; }
                if ((value & 0x20) > 0) { chbxINT1statusD5.Checked = true; }
                if ((value & 0x10) > 0) { chbxINT1statusD4.Checked = true; }
                if ((value & 0x08) > 0) { chbxINT1statusD3.Checked = true; }
                if ((value & 0x04) > 0) { chbxINT1statusD2.Checked = true; }
                if ((value & 0x02) > 0) { chbxINT1statusD1.Checked = true; }
                if ((value & 0x01) > 0) { chbxINT1statusD0.Checked = true; }
            }
        }
        /// <summary>
        /// Single-bit view of INT1 bit D7 (0x80). The value is stored in SM5418_REGS; true checks
        /// chbxINT1statusD7, and false leaves that box unchanged. The INT1 detect properties below
        /// follow the same pattern for bits D6 down to D0.
        /// </summary>
        public bool VBUS_OVP_Detect
        {
            get
            {
                return SM5418_REGS.VBUS_OVP_Detect;
            }
            set
            {
                SM5418_REGS.VBUS_OVP_Detect = value;
                if (value) chbxINT1statusD7.Checked = true;
            }
        }
        /// <summary>
        /// INT1 bit D6 (0x40); true checks chbxINT1statusD6.
        /// </summary>
        public bool VBUS_UVLO_Detect
        {
            get
            {
                return SM5418_REGS.VBUS_UVLO_Detect;
            }
            set
            {
                SM5418_REGS.VBUS_UVLO_Detect = value;
                if (value) chbxINT1statusD6.Checked = true;
            }
        }
        public bool VBUS_OK_Detect
        {
            get
            {
                return SM5418_REGS.VBUS_OK_Detect;
            }
            set
            {
                SM5418_REGS.VBUS_OK_Detect = value;
                if (value) chbxINT1statusD5.Checked = true;
            }
        }
        public bool AICL_Threshold_Detect
        {
            get
            {
                return SM5418_REGS.AICL_Threshold_Detect;
            }
            set
            {
                SM5418_REGS.AICL_Threshold_Detect = value;
                if (value) chbxINT1statusD4.Checked = true;
            }
        }
        /// <summary>
        /// INT1 bit D3 (0x08); true checks chbxINT1statusD3, false leaves it as it was.
        /// </summary>
        public bool VBUS_Ilimit_Detect
        {
            get
            {
                return SM5418_REGS.VBUS_Ilimit_Detect;
            }
            set
            {
                SM5418_REGS.VBUS_Ilimit_Detect = value;
                if (value) chbxINT1statusD3.Checked = true;
            }
        }
        public bool BAT_OVP_Detect
        {
            get
            {
                return SM5418_REGS.BAT_OVP_Detect;
            }
            set
            {
                SM5418_REGS.BAT_OVP_Detect = value;
                if (value) chbxINT1statusD2.Checked = true;
            }
        }

        /// <summary>
        /// INT1 bit D1 (0x02), one of the two bits whose mask the constructor sets with 0x03.
        /// </summary>
        public bool Thermal_Shutdown_Detect
        {
            get
            {
                return SM5418_REGS.Thermal_Shutdown_Detect;
            }
            set
            {
                SM5418_REGS.Thermal_Shutdown_Detect = value;
                if (value) chbxINT1statusD1.Checked = true;
            }
        }

        public bool Thermal_Regulation_Detect
        {
            get
            {
                return SM5418_REGS.Thermal_Regulation_Detect;
            }
            set
            {
                SM5418_REGS.Thermal_Regulation_Detect = value;
                if (value) chbxINT1statusD0.Checked = true;
            }
        }

        /// <summary>
        /// Unlike the status setter, this one sets each mask box both ways from its bit, so the
        /// boxes match the last byte written here. Writing 0x03, for example, checks D1 and D0 and
        /// clears D7 through D2.
        /// </summary>
        public byte INT1_Mask_Register
        {
            get
            {
                return SM5418_REGS.INT1_Mask_Register;
            }
            set
            {
                SM5418_REGS.INT1_Mask_Register = value;
                if ((value & 0x80) > 0) chbxINT1maskD7.Checked = true; else chbxINT1maskD7.Checked = false;
                if ((value & 0x40) > 0) chbxINT1maskD6.Checked = true; else chbxINT1maskD6.Checked = false;
                if ((value & 0x20) > 0) chbxINT1maskD5.Checked = true; else chbxINT1maskD5.Checked = false;
                if ((value & 0x10) > 0) chbxINT1maskD4.Checked = true; else chbxINT1maskD4.Checked = false;
                if ((value & 0x08) > 0) chbxINT1maskD3.Checked = true; else chbxINT1maskD3.Checked = false;
                if ((value & 0x04) > 0) chbxINT1maskD2.Checked = true; else chbxINT1maskD2.Checked = false;
                if ((value & 0x02) > 0) chbxINT1maskD1.Checked = true; else chbxINT1maskD1.Checked = false;
                if ((value & 0x01) > 0) chbxINT1maskD0.Checked = true; else chbxINT1maskD0.Checked = false;

            }
        }
        /// <summary>
        /// Single-bit form of mask D7: true checks chbxINT1maskD7 and false clears it, the same
        /// result as writing that bit through INT1_Mask_Register. Only this one box changes; the
        /// other seven mask boxes stay as they were.
        /// </summary>
        public bool VBUS_OVP_Mask
        {
            get
            {
                return SM5418_REGS.VBUS_OVP_Mask;
            }
            set
            {
                SM5418_REGS.VBUS_OVP_Mask = value;
                if (value) chbxINT1maskD7.Checked = true; else chbxINT1maskD7.Checked = false;
            }
        }
        public bool VBUS_UVLO_Mask
        {
            get
            {
                return SM5418_REGS.VBUS_UVLO_Mask;
            }
            set
            {
                SM5418_REGS.VBUS_UVLO_Mask = value;
                if (value) chbxINT1maskD6.Checked = true; else chbxINT1maskD6.Checked = false;
            }
        }
        public bool VBUS_OK_Mask
        {
            get
            {
                return SM5418_REGS.VBUS_OK_Mask;
            }
            set
            {
                SM5418_REGS.VBUS_OK_Mask = value;
                if (value) chbxINT1maskD5.Checked = true; else chbxINT1maskD5.Checked = false;
            }
        }
        public bool AICL_Threshold_Mask
        {
            get
            {
                return SM5418_REGS.AICL_Threshold_Mask;
            }
            set
            {
                SM5418_REGS.AICL_Threshold_Mask = value;
                if (value) chbxINT1maskD4.Checked = true; else chbxINT1maskD4.Checked = false;
            }
        }
        public bool VBUS_Ilimit_Mask
        {
            get
            {
                return SM5418_REGS.VBUS_Ilimit_Mask;
            }
            set
            {
                SM5418_REGS.VBUS_Ilimit_Mask = value;
                if (value) chbxINT1maskD3.Checked = true; else chbxINT1maskD3.Checked = false;
            }
        }
        public bool BAT_OVP_Mask
        {
            get
            {
                return SM5418_REGS.BAT_OVP_Mask;
            }
            set
            {
                SM5418_REGS.BAT_OVP_Mask = value;
                if (value) chbxINT1maskD2.Checked = true; else chbxINT1maskD2.Checked = false;
            }
        }
        /// <summary>
        /// Masks D1 and D0 are the two INT1 bits the constructor sets with its 0x03 write.
        /// </summary>
        public bool Thermal_Shutdown_Mask
        {
            get
            {
                return SM5418_REGS.Thermal_Shutdown_Mask;
            }
            set
            {
                SM5418_REGS.Thermal_Shutdown_Mask = value;
                if (value) chbxINT1maskD1.Checked = true; else chbxINT1maskD1.Checked = false;
            }
        }
        public bool Thermal_Regulation_Mask
        {
            get
            {
                return SM5418_REGS.Thermal_Regulation_Mask;
            }
            set
            {
                SM5418_REGS.Thermal_Regulation_Mask = value;
                if (value) chbxINT1maskD0.Checked = true; else chbxINT1maskD0.Checked = false;
            }
        }

        /// <summary>
        /// Uses the same build-up decode as INT1_Register for the eight INT2 bits: set bits check
        /// chbxINT2statusD7 to D0, and clear bits change no box.
        /// </summary>
        public byte INT2_Register
        {
            get
            {
                return SM5418_REGS.INT2_Register;
            }
            set
            {
                SM5418_REGS.INT2_Register = value;
                if ((value & 0x80) > 0) { chbxINT2statusD7.Checked = true; }
                if ((value & 0x40) > 0) { chbxINT2statusD6.Checked = true; }
                if ((value & 0x20) > 0) { chbxINT2statusD5.Checked = true; }
                if ((value & 0x10) > 0) { chbxINT2statusD4.Checked = true; }
                if ((value & 0x08) > 0) { chbxINT2statusD3.Checked = true; }
                if ((value & 0x04) > 0) { chbxINT2statusD2.Checked = true; }
                if ((value & 0x02) > 0) { chbxINT2statusD1.Checked = true; }
                if ((value & 0x01) > 0) { chbxINT2statusD0.Checked = true; }
            }
        }
        /// <summary>
        /// INT2 bit D7 (0x80). As with the INT1 detects, true checks the status box and false
        /// leaves it alone.
        /// </summary>
        public bool IFast_Timeout
        {
            get
            {
                return SM5418_REGS.IFast_Timeout;
            }
            set
            {
                SM5418_REGS.IFast_Timeout = value;
                if (value) chbxINT2statusD7.Checked = true;
            }
        }
        public bool No_Battery_Threshold_Detect
        {
            get
            {
                return SM5418_REGS.No_Battery_Threshold_Detect;
            }
            set
            {
                SM5418_REGS.No_Battery_Threshold_Detect= value;
                if (value) chbxINT2statusD6.Checked = true;
            }
        }
        public bool Weak_Battery_Threshold_Detect
        {
            get
            {
                return SM5418_REGS.Weak_Battery_Threshold_Detect;
            }
            set
            {
                SM5418_REGS.Weak_Battery_Threshold_Detect = value;
                if (value) chbxINT2statusD5.Checked = true;
            }
        }
        public bool OTG_Boost_Fail_Detect
        {
            get
            {
                return SM5418_REGS.OTG_Boost_Fail_Detect;
            }
            set
            {
                SM5418_REGS.OTG_Boost_Fail_Detect = value;
                if (value) chbxINT2statusD4.Checked = true;
            }
        }

        /// <summary>
        /// INT2 bit D3 (0x08); true checks chbxINT2statusD3.
        /// </summary>
        public bool IPrecharge_Timeout
        {
            get
            {
                return SM5418_REGS.IPrecharge_Timeout;
            }
            set
            {
                SM5418_REGS.IPrecharge_Timeout = value;
                if (value) chbxINT2statusD3.Checked = true;
            }
        }

        public bool Charger_Restart_Detect
        {
            get
            {
                return SM5418_REGS.Charger_Restart_Detect;
            }
            set
            {
                SM5418_REGS.Charger_Restart_Detect = value;
                if (value) chbxINT2statusD2.Checked = true;
            }
        }

        public bool Charger_Done
        {
            get
            {
                return SM5418_REGS.Charger_Done;
            }
            set
            {
                SM5418_REGS.Charger_Done = value;
                if (value) chbxINT2statusD1.Checked = true;
            }
        }

        public bool Topoff_Started
        {
            get
            {
                return SM5418_REGS.Topoff_Started;
            }
            set
            {
                SM5418_REGS.Topoff_Started = value;
                if (value) chbxINT2statusD0.Checked = true;
            }
        }
        /// <summary>
        /// Sets all eight INT2 mask boxes both ways from the byte. Writing the constructor's 0xB8
        /// here would check D7, D5, D4 and D3 and clear D6, D2, D1 and D0.
        /// </summary>
        public byte INT2_Mask_Register
        {
            get
            {
                return SM5418_REGS.INT2_Mask_Register;
            }
            set
            {
                SM5418_REGS.INT2_Mask_Register = value;
                if ((value & 0x80) > 0) chbxINT2maskD7.Checked = true; else chbxINT2maskD7.Checked = false;
                if ((value & 0x40) > 0) chbxINT2maskD6.Checked = true; else chbxINT2maskD6.Checked = false;
                if ((value & 0x20) > 0) chbxINT2maskD5.Checked = true; else chbxINT2maskD5.Checked = false;
                if ((value & 0x10) > 0) chbxINT2maskD4.Checked = true; else chbxINT2maskD4.Checked = false;
                if ((value & 0x08) > 0) chbxINT2maskD3.Checked = true; else chbxINT2maskD3.Checked = false;
                if ((value & 0x04) > 0) chbxINT2maskD2.Checked = true; else chbxINT2maskD2.Checked = false;
                if ((value & 0x02) > 0) chbxINT2maskD1.Checked = true; else chbxINT2maskD1.Checked = false;
                if ((value & 0x01) > 0) chbxINT2maskD0.Checked = true; else chbxINT2maskD0.Checked = false;

            }
        }
        /// <summary>
        /// INT2 mask bit D7; checks or clears only chbxINT2maskD7.
        /// </summary>
        public bool IFast_Timeout_Mask
        {
            get
            {
                return SM5418_REGS.IFast_Timeout_Mask;
            }
            set
            {
                SM5418_REGS.IFast_Timeout_Mask = value;
                if (value) chbxINT2maskD7.Checked = true; else chbxINT2maskD7.Checked = false;
            }
        }
        public bool No_Battery_Mask
        {
            get
            {
                return SM5418_REGS.No_Battery_Mask;
            }
            set
            {
                SM5418_REGS.No_Battery_Mask = value;
                if (value) chbxINT2maskD6.Checked = true; else chbxINT2maskD6.Checked = false;
            }
        }
        public bool Weak_Battery_Mask
        {
            get
            {
                return SM5418_REGS.Weak_Battery_Mask;
            }
            set
            {
                SM5418_REGS.Weak_Battery_Mask = value;
                if (value) chbxINT2maskD5.Checked = true; else chbxINT2maskD5.Checked = false;
            }
        }
        public bool OTG_Boost_Fail_Mask
        {
            get
            {
                return SM5418_REGS.OTG_Boost_Fail_Mask;
            }
            set
            {
                SM5418_REGS.OTG_Boost_Fail_Mask = value;
                if (value) chbxINT2maskD4.Checked = true; else chbxINT2maskD4.Checked = false;
            }
        }
        /// <summary>
        /// INT2 mask bit D3 (0x08), one of the four bits set by the 0xB8 start value.
        /// </summary>
        public bool IPrecharge_Timeout_Mask
        {
            get
            {
                return SM5418_REGS.IPrecharge_Timeout_Mask;
            }
            set
            {
                SM5418_REGS.IPrecharge_Timeout_Mask = value;
                if (value) chbxINT2maskD3.Checked = true; else chbxINT2maskD3.Checked = false;
            }
        }
        public bool Charger_Restart_Mask
        {
            get
            {
                return SM5418_REGS.Charger_Restart_Mask;
            }
            set
            {
                SM5418_REGS.Charger_Restart_Mask = value;
                if (value) chbxINT2maskD2.Checked = true; else chbxINT2maskD2.Checked = false;
            }
        }
        public bool Charger_Done_Mask
        {
            get
            {
                return SM5418_REGS.Charger_Done_Mask;
            }
            set
            {
                SM5418_REGS.Charger_Done_Mask = value;
                if (value) chbxINT2maskD1.Checked = true; else chbxINT2maskD1.Checked = false;
            }
        }
        public bool Topoff_Started_Mask
        {
            get
            {
                return SM5418_REGS.Topoff_Started_Mask;
            }
            set
            {
                SM5418_REGS.Topoff_Started_Mask = value;
                if (value) chbxINT2maskD0.Checked = true; else chbxINT2maskD0.Checked = false;
            }
        }
        /// <summary>
        /// Decodes only bits D3 to D0 (0x08 to 0x01). Bits D7 to D4 are still stored with the whole
        /// byte in SM5418_REGS but have no check box. As with the other status registers, set bits
        /// check their box and clear bits leave it.
        /// </summary>
        public byte INT3_Register
        {
            get
            {
                return SM5418_REGS.INT3_Register;
            }
            set
            {
                SM5418_REGS.INT3_Register = value;
                if ((value & 0x08) > 0) { chbxINT3statusD3.Checked = true; }
                if ((value & 0x04) > 0) { chbxINT3statusD2.Checked = true; }
                if ((value & 0x02) > 0) { chbxINT3statusD1.Checked = true; }
                if ((value & 0x01) > 0) { chbxINT3statusD0.Checked = true; }
            }
        }

        /// <summary>
        /// INT3 bit D3 (0x08); true checks chbxINT3statusD3, false leaves it unchanged.
        /// </summary>
        public bool VSYS_OK_Detect
        {
            get
            {
                return SM5418_REGS.VSYS_OK_Detect;
            }
            set
            {
                SM5418_REGS.VSYS_OK_Detect = value;
                if (value) chbxINT3statusD3.Checked = true;
            }
        }
        /// <summary>
        /// INT3 bit D2 (0x04). The public name differs from the member behind it: this property
        /// reads and writes SM5418_REGS.VSYS_Low_Detect.
        /// </summary>
        public bool VSYS_Low_Threshold_Detect
        {
            get
            {
                return SM5418_REGS.VSYS_Low_Detect;
            }
            set
            {
                SM5418_REGS.VSYS_Low_Detect= value;
                if (value) chbxINT3statusD2.Checked = true;
            }
        }

    }
}
