/*
 * Shows and edits a set of byte registers held by an SM5416 object, through check boxes, indicator
 * labels and combo boxes on one Windows Forms control. Each register property reads from that
 * object in its getter. Its setter stores the new value there first and then repaints the matching
 * widgets. Byte properties spread one register over eight widgets, bit 7 to D7 down to bit 0 to
 * D0, while each bool property drives a single widget. The constructor builds the controls,
 * creates the register object, applies the colors and calls Register_Write with defaults for
 * twelve addresses. The Load handler then fills the combo boxes from the parameter tables.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace SM5416_CHG_CTL_REGS
{
    public partial class SM5416_CHG_CTL_REGS : UserControl
    {
        /// <summary>
        /// Option text for the combo boxes. The Load handler adds entries in array order, so an
        /// item's index equals its position here. This table and the WPCIN one are identical
        /// 16-entry lists with uneven steps: index 8 is "1300" and index 9 jumps to "1600".
        /// </summary>
        public string[] VBUSILIMIT_Params = new string[] { "100", "500", "700", "800", "900", "1000", "1100", "1200", "1300", "1600", "1800", "2000", "2100", "2200", "2300", "2400" };
        public string[] WPCINILIMIT_Params = new string[] { "100", "500", "700", "800", "900", "1000", "1100", "1200", "1300", "1600", "1800", "2000", "2100", "2200", "2300", "2400" };
        /// <summary>
        /// Sixteen entries in 0.05 steps, so index n reads 3.00 + 0.05·n; index 15 is "3.75".
        /// </summary>
        public string[] WEAKBAT_Params = new string[] { "3.00", "3.05", "3.10", "3.15", "3.20", "3.25", "3.30", "3.35", "3.40", "3.45", "3.50", "3.55", "3.60", "3.65", "3.70", "3.75" };
        /// <summary>
        /// Eight entries in steps of 75 from 150, so index 7 is 150 + 7·75 = "675".
        /// </summary>
        public string[] PRECHG_Params = new string[] { "150", "225", "300", "375", "450", "525", "600", "675" };
        /// <summary>
        /// Sixty-four entries in steps of 37.5 from 150.0, so index n reads 150.0 + 37.5·n. Index
        /// 10 is "525.0" and index 63 is 150.0 + 2362.5 = "2512.5". This is the longest table; the
        /// row breaks below are layout only.
        /// </summary>
        public string[] IFAST_Params = new string[] {"150.0", "187.5", "225.0", "262.5", "300.0", "337.5", "375.0", "412.5", "450.0", "487.5", "525.0", 
                                                    "562.5", "600.0", "637.5", "675.0", "712.5", "750.0", "787.5", "825.0", "862.5", "900.0", "937.5", "975.0", 
                                                    "1012.5", "1050.0", "1087.5", "1125.0", "1162.5", "1200.0", "1237.5", "1275.0", "1312.5", "1350.0", "1387.5", 
                                                    "1425.0", "1462.5", "1500.0", "1537.5", "1575.0", "1612.5", "1650.0", "1687.5", "1725.0", "1762.5", "1800.0", 
                                                    "1837.5", "1875.0", "1912.5", "1950.0", "1987.5", "2025.0", "2062.5", "2100.0", "2137.5", "2175.0", "2212.5", 
                                                    "2250.0", "2287.5", "2325.0", "2362.5", "2400.0", "2437.5", "2475.0", "2512.5" };
        /// <summary>
        /// Sixteen entries from 3.70 to 4.45 in 0.05 steps; index 10 is 3.70 + 0.50 = "4.20".
        /// </summary>
        public string[] BATREG_Params = new string[] { "3.70", "3.75", "3.80", "3.85", "3.90", "3.95", "4.00", "4.05", "4.10", "4.15", "4.20", "4.25", "4.30", "4.35", "4.40", "4.45" };
        /// <summary>
        /// Sixteen entries, 100 plus 50 per index, ending at 100 + 15·50 = "850".
        /// </summary>
        public string[] TOPOFF_Params = new string[] { "100", "150", "200", "250", "300", "350", "400", "450", "500", "550", "600", "650", "700", "750", "800", "850" };
        /// <summary>
        /// Index 0 is the text "OFF", not a number; indices 1 to 7 run from 2.0 to 5.0 in 0.5
        /// steps.
        /// </summary>
        public string[] DISLIMIT_Params = new string[] { "OFF", "2.0", "2.5", "3.0", "3.5", "4.0", "4.5", "5.0" };
        /// <summary>
        /// Index 0 is the text "HIGH-Z", followed by three numeric entries in 0.1 steps. Code that
        /// parses these strings must handle the non-numeric first item.
        /// </summary>
        public string[] VSYSOK_Params = new string[] { "HIGH-Z", "3.6", "3.7", "3.8" };
        /// <summary>
        /// Only three entries, so valid indices are 0 to 2.
        /// </summary>
        public string[] VOTG_Params = new string[] { "5.0", "5.1", "5.2" };
        /// <summary>
        /// Seven entries from 4.3 to 4.9 in 0.1 steps.
        /// </summary>
        public string[] AICLTH_Params = new string[] { "4.3", "4.4", "4.5", "4.6", "4.7", "4.8", "4.9" };
        /// <summary>
        /// Here "OFF" is the last entry, index 3, whereas in DISLIMIT_Params it is index 0.
        /// </summary>
        public string[] FASTTIMER_Params = new string[] { "3.5", "4.5", "5.5", "OFF" };
        /// <summary>
        /// The steps are uneven: 10, 20 and 30, then 45 at index 3.
        /// </summary>
        public string[] TOPOFFTIMER_Params = new string[] { "10", "20", "30", "45" };

        /// <summary>
        /// Register addresses follow a fixed pattern. The three interrupt registers sit at 0x00 to
        /// 0x02, their masks three above at 0x03 to 0x05, and their status registers six above at
        /// 0x06 to 0x08. For example, INT2's mask is 0x01 + 3 = 0x04. The control registers follow
        /// at 0x09 through 0x11.
        /// </summary>
        private const byte INT1_REGADDR = 0x00;
        private const byte INT1_MASK_REGADDR = 0x03;
        private const byte STATUS1_REGADDR = 0x06;
        private const byte INT2_REGADDR = 0x01;
        private const byte INT2_MASK_REGADDR = 0x04;
        private const byte STATUS2_REGADDR = 0x07;
        private const byte INT3_REGADDR = 0x02;
        private const byte INT3_MASK_REGADDR = 0x05;
        private const byte STATUS3_REGADDR = 0x08;
        private const byte SYS_CTL_REGADDR = 0x09;
        private const byte VBUS_CTL_REGADDR = 0x0A;
        private const byte WPCIN_CTL_REGADDR = 0x0B;
        private const byte CHG_CTL1_REGADDR = 0x0C;
        private const byte CHG_CTL2_REGADDR = 0x0D;
        private const byte CHG_CTL3_REGADDR = 0x0E;
        private const byte CHG_CTL4_REGADDR = 0x0F;
        private const byte CHG_CTL5_REGADDR = 0x10;
        private const byte CHG_CTL6_REGADDR = 0x11;

        /// <summary>
        /// Backing store for every register property in this class. Getters return its values, so a
        /// caller reads the stored byte or flag rather than the widget state. It is created in the
        /// constructor, so no register property may be touched before that.
        /// </summary>
        private SM5416 SM5416_REGS;
        #region Variables
        /// <summary>
        /// Last values given to the three color properties. Their setters also copy these onto
        /// controls, so change colors through the properties, not these fields.
        /// </summary>
        private Color _BASE_COLOR;
        private Color _PANEL_COLOR;
        private Color _TITLE_BAR_COLOR;
        #endregion

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Designer-created controls. In the names, chbxINTnstatusDk and chbxINTnmaskDk are the
        /// check boxes for bit k of interrupt register n and of its mask. The cbx combo boxes are
        /// filled from the parameter arrays in the Load handler.
        /// </summary>
        private Panel panel_SYS_CTL;
        private CheckBox chbxSYS_OVP_Select;
        private CheckBox chbxSYS_AICL_Enable;
        private CheckBox chbxSYS_Q4FET_Disable;
        private CheckBox chbxSYS_Software_Reset;
        private CheckBox chbxSYS_Suspend;
        private CheckBox chbxSYS_Charger_Enable;
        private CheckBox chbxSYS_OTGBoost_Enable;
        private Label label14;
        private Label label13;
        private Label label12;
        private Label label11;
        private Label label4;
        private Label label3;
        private Label label1;
        private Label lblSYStitle;
        private Panel panel_VBUS_CTL;
        private ComboBox cbxVBUS_Ilimit;
        private Label label6;
        private Label label21;
        private Label lblVBUStitle;
        private Panel panel_WPCIN_CTL;
        private ComboBox cbxWPCIN_Ilimit;
        private Label label7;
        private Label label2;
        private Label lblWPCINtitle;
        private Panel panel_CHG_CTL;
        private ComboBox cbxCHG_CTL6_topoffTO;
        private Label label33;
        private Label label34;
        private ComboBox cbxCHG_CTL6_ifastTO;
        private Label label31;
        private Label label32;
        private ComboBox cbxCHG_CTL5_aiclTH;
        private Label label29;
        private Label label30;
        private ComboBox cbxCHG_CTL5_otgVOUT;
        private Label label27;
        private Label label28;
        private ComboBox cbxCHG_CTL5_vsysokTH;
        private Label label25;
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
        private ComboBox cbxCHG_CTL1_weakbatTH;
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
        private Panel panel_INT3;
        private Label ledINT3senseD7;
        private Label ledINT3senseD6;
        private Label ledINT3senseD5;
        private Label ledINT3senseD4;
        private CheckBox chbxINT3maskD7;
        private CheckBox chbxINT3maskD6;
        private CheckBox chbxINT3maskD5;
        private CheckBox chbxINT3maskD4;
        private CheckBox chbxINT3statusD7;
        private CheckBox chbxINT3statusD6;
        private CheckBox chbxINT3statusD5;
        private CheckBox chbxINT3statusD4;
        private Label ledINT3senseD3;
        private Label ledINT3senseD2;
        private Label ledINT3senseD0;
        private Label ledINT3senseD1;
        private CheckBox chbxINT3maskD3;
        private CheckBox chbxINT3maskD2;
        private CheckBox chbxINT3statusD3;
        private CheckBox chbxINT3statusD2;
        private CheckBox chbxINT3maskD1;
        private CheckBox chbxINT3statusD1;
        private CheckBox chbxINT3maskD0;
        private CheckBox chbxINT3statusD0;
        private Label label35;
        private Label label36;
        private Label label37;
        private Label label38;
        private Label label39;
        private Label label40;
        private Label label41;
        private Label label42;
        private Label label43;
        private Label label44;
        private Label label45;
        private Label label46;
        private Label lblINT3title;
        private Panel panel_INT2;
        private Label ledINT2senseD7;
        private Label ledINT2senseD6;
        private Label ledINT2senseD5;
        private Label ledINT2senseD4;
        private CheckBox chbxINT2maskD7;
        private CheckBox chbxINT2maskD6;
        private CheckBox chbxINT2maskD5;
        private CheckBox chbxINT2maskD4;
        private CheckBox chbxINT2statusD7;
        private CheckBox chbxINT2statusD6;
        private CheckBox chbxINT2statusD5;
        private CheckBox chbxINT2statusD4;
        private Label ledINT2senseD3;
        private Label ledINT2senseD2;
        private Label ledINT2senseD0;
        private Label ledINT2senseD1;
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
        private Label label56;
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
        /// <summary>
        /// Labels used as lamps for Status1. Status1_Register paints each one Red when its bit is 1
        /// and Maroon when it is 0.
        /// </summary>
        private Label ledINT1senseD7;
        private Label ledINT1senseD6;
        private Label ledINT1senseD5;
        private Label ledINT1senseD4;
        private Label label68;
        private Label label69;
        private Label label70;
        private Label ledINT1senseD3;
        private Label ledINT1senseD2;
        private Label ledINT1senseD0;
        private Label lblINT1title;
        private Label ledINT1senseD1;

        /// <summary>
        /// The order of steps matters. InitializeComponent must run first because the color setters
        /// write to panels and labels it creates. SM5416_REGS must also exist before any register
        /// property is read or set.
        /// </summary>
        public SM5416_CHG_CTL_REGS()
        {
            InitializeComponent();
            SM5416_REGS = new SM5416();

            // Assigning through the properties rather than the fields, so the colors reach the
            // controls at once.
            Base_Color = SystemColors.ButtonFace;
            Panel_Color = Color.Gainsboro;
            Title_Bar_Color = Color.SteelBlue;

            // Defaults for the three mask registers and the nine control registers, by address;
            // the interrupt and status registers get no value here. Read each value bitwise: 0x34
            // is 0011 0100, bits 5, 4 and 2, and 0xF8 is 1111 1000, bits 7 to 3.
            Register_Write(INT1_MASK_REGADDR, 0x34);
            Register_Write(INT2_MASK_REGADDR, 0x5F);
            Register_Write(INT3_MASK_REGADDR, 0xF8);
            Register_Write(SYS_CTL_REGADDR, 0x22);
            Register_Write(VBUS_CTL_REGADDR, 0x01);
            Register_Write(WPCIN_CTL_REGADDR, 0x01);
            Register_Write(CHG_CTL1_REGADDR, 0xE4);
            Register_Write(CHG_CTL2_REGADDR, 0x0A);
            Register_Write(CHG_CTL3_REGADDR, 0x0A);
            Register_Write(CHG_CTL4_REGADDR, 0x05);
            Register_Write(CHG_CTL5_REGADDR, 0x02);
            Register_Write(CHG_CTL6_REGADDR, 0x0F);
        }


        /// <summary>
        /// Fills each combo box with one Add per table entry, so item index matches array index.
        /// For example, cbxCHG_CTL2_Ifast item 10 is "525.0". It only adds items and sets no
        /// selection, so each box starts with nothing chosen.
        /// </summary>
        private void SM5416_CHG_CTL_REGS_Load(object sender, EventArgs e)
        {
            // The VBUS and WPCIN boxes receive identical 16-item lists.
            foreach (string vbusilimit in VBUSILIMIT_Params)
            {
                cbxVBUS_Ilimit.Items.Add(vbusilimit);
            }

            foreach (string wpcinilimit in WPCINILIMIT_Params)
            {
                cbxWPCIN_Ilimit.Items.Add(wpcinilimit);
            }

            foreach (string weakbat in WEAKBAT_Params)
            {
                cbxCHG_CTL1_weakbatTH.Items.Add(weakbat);
            }

            foreach (string prechg in PRECHG_Params)
            {
                cbxCHG_CTL1_Iprecharge.Items.Add(prechg);
            }

            // Adds 64 items, the most of any box; the other tables hold 3 to 16.
            foreach (string ifast in IFAST_Params)
            {
                cbxCHG_CTL2_Ifast.Items.Add(ifast); 
            }

            foreach (string batreg in BATREG_Params)
            {
                cbxCHG_CTL3_vbatREG.Items.Add(batreg); 
            }

            foreach (string topoff in TOPOFF_Params)
            {
                cbxCHG_CTL4_Itopoff.Items.Add(topoff); 
            }

            // After this loop the first item of cbxCHG_CTL4_disILIMIT is "OFF".
            foreach (string dislimit in DISLIMIT_Params)
            {
                cbxCHG_CTL4_disILIMIT.Items.Add(dislimit); 
            }

            // After this loop the first item of cbxCHG_CTL5_vsysokTH is "HIGH-Z".
            foreach (string vsysok in VSYSOK_Params)
            {
                cbxCHG_CTL5_vsysokTH.Items.Add(vsysok); 
            }

            foreach (string votg in VOTG_Params)
            {
                cbxCHG_CTL5_otgVOUT.Items.Add(votg);
            }

            foreach (string aiclth in AICLTH_Params)
            {
                cbxCHG_CTL5_aiclTH.Items.Add(aiclth);
            }

            // "OFF" becomes item 3, the last one, in cbxCHG_CTL6_ifastTO.
            foreach (string fasttimer in FASTTIMER_Params)
            {
                cbxCHG_CTL6_ifastTO.Items.Add(fasttimer);
            }

            foreach (string topofftimer in TOPOFFTIMER_Params)
            {
                cbxCHG_CTL6_topoffTO.Items.Add(topofftimer);
            }
        }

        /// <summary>
        /// Setting it also repaints the whole control's background. The getter returns the stored
        /// field, not BackColor.
        /// </summary>
        public Color Base_Color
        {
            get { return _BASE_COLOR; }
            set
            {
                _BASE_COLOR = value;
                this.BackColor = _BASE_COLOR;
            }
        }

        /// <summary>
        /// Applies only to the four control panels (SYS, VBUS, WPCIN and CHG). panel_INT1,
        /// panel_INT2 and panel_INT3 are not touched here.
        /// </summary>
        public Color Panel_Color
        {
            get { return _PANEL_COLOR; }
            set
            {
                _PANEL_COLOR = value;
                panel_SYS_CTL.BackColor = _PANEL_COLOR;
                panel_VBUS_CTL.BackColor = _PANEL_COLOR;
                panel_WPCIN_CTL.BackColor = _PANEL_COLOR;
                panel_CHG_CTL.BackColor = _PANEL_COLOR;
            }
        }
        /// <summary>
        /// Colors only the four control-panel title labels. lblINT1title, lblINT2title and
        /// lblINT3title keep their own colors.
        /// </summary>
        public Color Title_Bar_Color
        {
            get { return _TITLE_BAR_COLOR; }
            set
            {
                _TITLE_BAR_COLOR = value;
                lblSYStitle.BackColor = _TITLE_BAR_COLOR;
                lblVBUStitle.BackColor = _TITLE_BAR_COLOR;
                lblWPCINtitle.BackColor = _TITLE_BAR_COLOR;
                lblCHGCTLtitle.BackColor = _TITLE_BAR_COLOR;
            }
        }

        
        /// <summary>
        /// Stores the byte in SM5416_REGS, then copies each bit to one INT1 status check box, 0x80
        /// to D7 through 0x01 to D0. For example, 0x34 (0011 0100) leaves D5, D4 and D2 checked and
        /// the other five cleared. All eight boxes are rewritten on every set.
        /// </summary>
        public Byte INT1_Register
        {
            get { return SM5416_REGS.INT1_Register; }
            set
            {
                SM5416_REGS.INT1_Register = value;

                // value & 0x80 is an int equal to 0 or 0x80, so "> 0" tests whether bit 7 is set.
                // Each following block repeats this test with the next lower single-bit mask.
                if ((value & 0x80) > 0)
                {
                    chbxINT1statusD7.Checked = true;
                }
                else
                {
                    chbxINT1statusD7.Checked = false;
                }

                if ((value & 0x40) > 0)
                {
                    chbxINT1statusD6.Checked = true;
                }
                else
                {
                    chbxINT1statusD6.Checked = false;
                }

                if ((value & 0x20) > 0)
                {
                    chbxINT1statusD5.Checked = true;
                }
                else
                {
                    chbxINT1statusD5.Checked = false;
                }

                if ((value & 0x10) > 0)
                {
                    chbxINT1statusD4.Checked = true;
                }
                else
                {
                    chbxINT1statusD4.Checked = false;
                }

                if ((value & 0x08) > 0)
                {
                    chbxINT1statusD3.Checked = true;
                }
                else
                {
                    chbxINT1statusD3.Checked = false;
                }

                if ((value & 0x04) > 0)
                {
                    chbxINT1statusD2.Checked = true;
                }
                else
                {
                    chbxINT1statusD2.Checked = false;
                }

                if ((value & 0x02) > 0)
                {
                    chbxINT1statusD1.Checked = true;
                }
                else
                {
                    chbxINT1statusD1.Checked = false;
                }

                if ((value & 0x01) > 0)
                {
                    chbxINT1statusD0.Checked = true;
                }
                else
                {
                    chbxINT1statusD0.Checked = false;
                }
            }
        }

        /// <summary>
        /// Bool view of bit 7. It sets the model's VBUS_OVP_Detect and checks or clears only
        /// chbxINT1statusD7, leaving the other seven boxes as they were. The if/else amounts to
        /// assigning value to Checked.
        /// </summary>
        public bool VBUS_OVP_Detect
        {
            
            get { return SM5416_REGS.VBUS_OVP_Detect; }
            set
            {
                SM5416_REGS.VBUS_OVP_Detect = value;

                if (value)
                {
                    chbxINT1statusD7.Checked = true;
                }
                else
                {
                    chbxINT1statusD7.Checked = false;
                }
            }
        }
        /// <summary>
        /// Drives chbxINT1statusD6, the box INT1_Register sets from mask 0x40.
        /// </summary>
        public bool VBUS_UVLO_Detect
        {
            
            get { return SM5416_REGS.VBUS_UVLO_Detect; }
            set
            {
                SM5416_REGS.VBUS_UVLO_Detect = value;

                if (value)
                {
                    chbxINT1statusD6.Checked = true;
                }
                else
                {
                    chbxINT1statusD6.Checked = false;
                }
            }
        }

        /// <summary>
        /// Drives chbxINT1statusD5, the box INT1_Register sets from mask 0x20.
        /// </summary>
        public bool WPCIN_OVP_Detect
        {
            
            get { return SM5416_REGS.WPCIN_OVP_Detect; }
            set
            {
                SM5416_REGS.WPCIN_OVP_Detect = value;

                if (value)
                {
                    chbxINT1statusD5.Checked = true;
                }
                else
                {
                    chbxINT1statusD5.Checked = false;
                }
            }                               
        }
        /// <summary>
        /// Drives chbxINT1statusD4, the box INT1_Register sets from mask 0x10.
        /// </summary>
        public bool WPCIN_UVLO_Detect
        {
            
            get { return SM5416_REGS.WPCIN_UVLO_Detect; }
            set
            {
                SM5416_REGS.WPCIN_UVLO_Detect = value;

                if (value)
                {
                    chbxINT1statusD4.Checked = true;
                }
                else
                {
                    chbxINT1statusD4.Checked = false;
                }
            }

        }

        /// <summary>
        /// Drives chbxINT1statusD3, the box INT1_Register sets from mask 0x08.
        /// </summary>
        public bool VBUS_OK_Detect
        {
            
            get { return SM5416_REGS.VBUS_OK_Detect; }
            set
            {
                SM5416_REGS.VBUS_OK_Detect = value;

                if (value)
                {
                    chbxINT1statusD3.Checked = true;
                }
                else
                {
                    chbxINT1statusD3.Checked = false;
                }
            }

        }
        /// <summary>
        /// Drives chbxINT1statusD2, the box INT1_Register sets from mask 0x04.
        /// </summary>
        public bool WPCIN_OK_Detect
        {
            
            get { return SM5416_REGS.WPCIN_OK_Detect; }
            set
            {
                SM5416_REGS.WPCIN_OK_Detect = value;

                if (value)
                {
                    chbxINT1statusD2.Checked = true;
                }
                else
                {
                    chbxINT1statusD2.Checked = false;
                }
            }
        }

        /// <summary>
        /// Drives chbxINT1statusD1, the box INT1_Register sets from mask 0x02.
        /// </summary>
        public bool BAT_OVP_Detect
        {
            get { return SM5416_REGS.BAT_OVP_Detect; }
            set
            {
                SM5416_REGS.BAT_OVP_Detect = value;

                if (value)
                {
                    chbxINT1statusD1.Checked = true;
                }
                else
                {
                    chbxINT1statusD1.Checked = false;
                }
            }
        }
        /// <summary>
        /// Drives chbxINT1statusD0, the lowest bit, from mask 0x01 in INT1_Register.
        /// </summary>
        public bool AICL_Threshold_Detect
        {
            
            get { return SM5416_REGS.AICL_Threshold_Detect; }
            set
            {
                SM5416_REGS.AICL_Threshold_Detect = value;

                if (value)
                {
                    chbxINT1statusD0.Checked = true;
                }
                else
                {
                    chbxINT1statusD0.Checked = false;
                }
            }
        }


        /// <summary>
        /// Does the same bit-to-box spreading as INT1_Register, but onto the INT1 mask check boxes.
        /// For example, 0xFF checks all eight boxes and 0x00 clears them all. The byte is stored in
        /// SM5416_REGS before any box changes.
        /// </summary>
        public Byte INT1_Mask_Register
        {
            get { return SM5416_REGS.INT1_Mask_Register; }
            set
            {
                SM5416_REGS.INT1_Mask_Register = value;

                if ((value & 0x80) > 0)
                {
                    chbxINT1maskD7.Checked = true;
                }
                else
                {
                    chbxINT1maskD7.Checked = false;
                }

                if ((value & 0x40) > 0)
                {
                    chbxINT1maskD6.Checked = true;
                }
                else
                {
                    chbxINT1maskD6.Checked = false;
                }

                if ((value & 0x20) > 0)
                {
                    chbxINT1maskD5.Checked = true;
                }
                else
                {
                    chbxINT1maskD5.Checked = false;
                }

                if ((value & 0x10) > 0)
                {
                    chbxINT1maskD4.Checked = true;
                }
                else
                {
                    chbxINT1maskD4.Checked = false;
                }

                if ((value & 0x08) > 0)
                {
                    chbxINT1maskD3.Checked = true;
                }
                else
                {
                    chbxINT1maskD3.Checked = false;
                }

                if ((value & 0x04) > 0)
                {
                    chbxINT1maskD2.Checked = true;
                }
                else
                {
                    chbxINT1maskD2.Checked = false;
                }

                if ((value & 0x02) > 0)
                {
                    chbxINT1maskD1.Checked = true;
                }
                else
                {
                    chbxINT1maskD1.Checked = false;
                }

                if ((value & 0x01) > 0)
                {
                    chbxINT1maskD0.Checked = true;
                }
                else
                {
                    chbxINT1maskD0.Checked = false;
                }
            }
        }


        /// <summary>
        /// Bool view of mask bit 7. It writes the model's VBUS_OVP_Mask and updates only
        /// chbxINT1maskD7.
        /// </summary>
        public bool VBUS_OVP_Mask
        {
            
            get { return SM5416_REGS.VBUS_OVP_Mask; }
            set
            {
                SM5416_REGS.VBUS_OVP_Mask = value;

                if (value)
                {
                    chbxINT1maskD7.Checked = true;
                }
                else
                {
                    chbxINT1maskD7.Checked = false;
                }
            }
        }
        /// <summary>
        /// Updates only chbxINT1maskD6, matching bit 0x40 of INT1_Mask_Register.
        /// </summary>
        public bool VBUS_UVLO_Mask
        {
            
            get { return SM5416_REGS.VBUS_UVLO_Mask; }
            set
            {
                SM5416_REGS.VBUS_UVLO_Mask = value;

                if (value)
                {
                    chbxINT1maskD6.Checked = true;
                }
                else
                {
                    chbxINT1maskD6.Checked = false;
                }
            }
        }
        /// <summary>
        /// Updates only chbxINT1maskD5, matching bit 0x20 of INT1_Mask_Register.
        /// </summary>
        public bool WPCIN_OVP_Mask
        {
            
            get { return SM5416_REGS.WPCIN_OVP_Mask; }
            set
            {
                SM5416_REGS.WPCIN_OVP_Mask = value;

                if (value)
                {
                    chbxINT1maskD5.Checked = true;
                }
                else
                {
                    chbxINT1maskD5.Checked = false;
                }
            }
        }
        /// <summary>
        /// Updates only chbxINT1maskD4, matching bit 0x10 of INT1_Mask_Register.
        /// </summary>
        public bool WPCIN_UVLO_Mask
        {
            
            get { return SM5416_REGS.WPCIN_UVLO_Mask; }
            set
            {
                SM5416_REGS.WPCIN_UVLO_Mask = value;

                if (value)
                {
                    chbxINT1maskD4.Checked = true;
                }
                else
                {
                    chbxINT1maskD4.Checked = false;
                }
            }
        }
        /// <summary>
        /// Updates only chbxINT1maskD3, matching bit 0x08 of INT1_Mask_Register.
        /// </summary>
        public bool VBUS_OK_Mask
        {
            
            get { return SM5416_REGS.VBUS_OK_Mask; }
            set
            {
                SM5416_REGS.VBUS_OK_Mask = value;

                if (value)
                {
                    chbxINT1maskD3.Checked = true;
                }
                else
                {
                    chbxINT1maskD3.Checked = false;
                }
            }
        }
        /// <summary>
        /// Updates only chbxINT1maskD2, matching bit 0x04 of INT1_Mask_Register.
        /// </summary>
        public bool WPCIN_OK_Mask
        {
            
            get { return SM5416_REGS.WPCIN_OK_Mask; }
            set
            {
                SM5416_REGS.WPCIN_OK_Mask = value;

                if (value)
                {
                    chbxINT1maskD2.Checked = true;
                }
                else
                {
                    chbxINT1maskD2.Checked = false;
                }
            }
        }
        /// <summary>
        /// Updates only chbxINT1maskD1, matching bit 0x02 of INT1_Mask_Register.
        /// </summary>
        public bool BAT_OVP_Mask
        {
            
            get { return SM5416_REGS.BAT_OVP_Mask; }
            set
            {
                SM5416_REGS.BAT_OVP_Mask = value;

                if (value)
                {
                    chbxINT1maskD1.Checked = true;
                }
                else
                {
                    chbxINT1maskD1.Checked = false;
                }
            }
        }
        /// <summary>
        /// Updates only chbxINT1maskD0, matching bit 0x01 of INT1_Mask_Register.
        /// </summary>
        public bool AICL_Threshold_Mask
        {
            
            get { return SM5416_REGS.AICL_Threshold_Mask; }
            set
            {
                SM5416_REGS.AICL_Threshold_Mask = value;

                if (value)
                {
                    chbxINT1maskD0.Checked = true;
                }
                else
                {
                    chbxINT1maskD0.Checked = false;
                }
            }
        }

        /// <summary>
        /// Shows the byte as lamps instead of check boxes. A set bit paints its ledINT1senseDk
        /// label Red and a clear bit paints it Maroon, and all eight labels are repainted on each
        /// set. For example, 0x09 (0000 1001) turns D3 and D0 Red and the rest Maroon.
        /// </summary>
        public Byte Status1_Register
        {
            get { return SM5416_REGS.Status1_Register; }
            set
            {
                SM5416_REGS.Status1_Register = value;

                // The same "> 0" single-bit test as in INT1_Register, starting from bit 7.
                if ((value & 0x80) > 0)
                {
                    ledINT1senseD7.BackColor = Color.Red;
                }
                else
                {
                    ledINT1senseD7.BackColor = Color.Maroon;
                }

                if ((value & 0x40) > 0)
                {
                    ledINT1senseD6.BackColor = Color.Red;
                }
                else
                {
                    ledINT1senseD6.BackColor = Color.Maroon;
                }

                if ((value & 0x20) > 0)
                {
                    ledINT1senseD5.BackColor = Color.Red;
                }
                else
                {
                    ledINT1senseD5.BackColor = Color.Maroon;
                }

                if ((value & 0x10) > 0)
                {
                    ledINT1senseD4.BackColor = Color.Red;
                }
                else
                {
                    ledINT1senseD4.BackColor = Color.Maroon;
                }

                if ((value & 0x08) > 0)
                {
                    ledINT1senseD3.BackColor = Color.Red;
                }
                else
                {
                    ledINT1senseD3.BackColor = Color.Maroon;
                }

                if ((value & 0x04) > 0)
                {
                    ledINT1senseD2.BackColor = Color.Red;
                }
                else
                {
                    ledINT1senseD2.BackColor = Color.Maroon;
                }

                if ((value & 0x02) > 0)
                {
                    ledINT1senseD1.BackColor = Color.Red;
                }
                else
                {
                    ledINT1senseD1.BackColor = Color.Maroon;
                }

                if ((value & 0x01) > 0)
                {
                    ledINT1senseD0.BackColor = Color.Red;
                }
                else
                {
                    ledINT1senseD0.BackColor = Color.Maroon;
                }
            }
        }




        /// <summary>
        /// Same pattern as INT1_Register, aimed at the INT2 status boxes. For example, 0x5F (0101
        /// 1111) checks D6, D4, D3, D2, D1 and D0 and clears D7 and D5. The byte is stored in
        /// SM5416_REGS before the boxes change.
        /// </summary>
        public Byte INT2_Register
        {
            get { return SM5416_REGS.INT2_Register; }
            set
            {
                SM5416_REGS.INT2_Register = value;

                if ((value & 0x80) > 0)
                {
                    chbxINT2statusD7.Checked = true;
                }
                else
                {
                    chbxINT2statusD7.Checked = false;
                }

                if ((value & 0x40) > 0)
                {
                    chbxINT2statusD6.Checked = true;
                }
                else
                {
                    chbxINT2statusD6.Checked = false;
                }

                if ((value & 0x20) > 0)
                {
                    chbxINT2statusD5.Checked = true;
                }
                else
                {
                    chbxINT2statusD5.Checked = false;
                }

                if ((value & 0x10) > 0)
                {
                    chbxINT2statusD4.Checked = true;
                }
                else
                {
                    chbxINT2statusD4.Checked = false;
                }

                if ((value & 0x08) > 0)
                {
                    chbxINT2statusD3.Checked = true;
                }
                else
                {
                    chbxINT2statusD3.Checked = false;
                }

                if ((value & 0x04) > 0)
                {
                    chbxINT2statusD2.Checked = true;
                }
                else
                {
                    chbxINT2statusD2.Checked = false;
                }

                if ((value & 0x02) > 0)
                {
                    chbxINT2statusD1.Checked = true;
                }
                else
                {
                    chbxINT2statusD1.Checked = false;
                }

                // Lowest bit last. After this block all eight INT2 status boxes reflect value, and
                // none of the INT2 mask boxes or lamps have been touched.
                if ((value & 0x01) > 0)
                {
                    chbxINT2statusD0.Checked = true;
                }
                else
                {
                    chbxINT2statusD0.Checked = false;
                }
            }
        }

    }
}
