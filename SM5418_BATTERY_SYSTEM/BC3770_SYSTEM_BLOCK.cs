/*
 * Shows a battery-charger chip as a WinForms control. It draws a block diagram of its power paths
 * and also serves as a front end to its register map. A private SM5418 object holds the register
 * bytes, flags and settings, and the register and flag properties pass straight through to it. The
 * colours and the six measurement floats are stored in this control. Setters that affect the
 * picture call Draw_BC3770_System, which repaints the whole diagram into a bitmap held by the
 * picture box. Register_Write and Register_Read route a byte address to the matching
 * whole-register property.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;


namespace SM5418_BATTERY_SYSTEM
{
    /// <summary>
    /// A user control combining a register-map facade with a drawing of VBUS, system and battery
    /// paths; callers set measurements and flags, and the diagram follows whenever a redrawing
    /// setter runs.
    /// </summary>
    public class BC3770_SYSTEM_BLOCK : UserControl
    {
        #region "Instantiation"
        /// <summary>
        /// Byte addresses 0x00 to 0x0D used by Register_Write and Register_Read. The three mask
        /// addresses (0x03 to 0x05) have no case in either switch, so writes to them are ignored
        /// and reads of them return 0x00.
        /// </summary>
        public const byte INT1_REGADDR = 0x00;
        public const byte INT2_REGADDR = 0x01;
        public const byte INT3_REGADDR = 0x02;
        public const byte INT1_MASK_REGADDR = 0x03;
        public const byte INT2_MASK_REGADDR = 0x04;
        public const byte INT3_MASK_REGADDR = 0x05;
        public const byte STATUS1_REGADDR = 0x06;
        public const byte SYS_CTRL_REGADDR = 0x07;
        public const byte VBUS_CTRL_REGADDR = 0x08;
        public const byte CHG_CTRL1_REGADDR = 0x09;
        public const byte CHG_CTRL2_REGADDR = 0x0A;
        public const byte CHG_CTRL3_REGADDR = 0x0B;
        public const byte CHG_CTRL4_REGADDR = 0x0C;
        public const byte CHG_CTRL5_REGADDR = 0x0D;

        
        /// <summary>
        /// Backing model for every register, flag and setting exposed below. It is assigned once in
        /// the constructor, and every pass-through property dereferences it.
        /// </summary>
        private SM5418 BC3770;

        /// <summary>
        /// Backing fields for the colour properties. Only Base_Color also changes the control's own
        /// BackColor.
        /// </summary>
        private Color _BACK_COLOR;
        private Color _PANEL_COLOR;
        private Color _PLOT_BACK_COLOR;        
        private Color _VOLTAGE_FONT_COLOR;
        private Color _CURRENT_FONT_COLOR;
        private Color _BC3770_COLOR;
        private Color _BUCK_COLOR;
        private Color _BOOST_COLOR;
        private Color _CHARGER_COLOR;
        private Color _SYS_COLOR;
        private Color _BAT_COLOR;
        private Color _ELOAD_COLOR;



        /// <summary>
        /// Last measured values. They are stored here, not in the SM5418 object, and drawing reads
        /// them for the label text and to pick the direction of the current arrows.
        /// </summary>
        private float _VBUS;
        private float _IBUS;
        private float _VSYS;
        private float _ISYS;
        private float _VBAT;
        private float _IBAT;
        
        /// <summary>
        /// Designer container; Dispose disposes it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the bitmap the diagram is drawn into. Its 325×645 size from InitializeComponent
        /// fixes the bitmap size on the first draw.
        /// </summary>
        private PictureBox pboxBC3770;
       
        /// <summary>
        /// Builds the picture box and the model, then sets defaults through the public properties,
        /// so most assignments here also repaint.
        /// </summary>
        public BC3770_SYSTEM_BLOCK()
        {
            // Must run first: the setters below redraw, and Draw_BC3770_System dereferences
            // pboxBC3770 and its Image.
            InitializeComponent();

            // Created before any setter, because the first redraw (from Base_Color) reads
            // OTG_Boost_Enable, Charger_Enable and Battery_Attached_Status through this object. A
            // null here would throw inside that redraw.
            BC3770 = new SM5418();

            // Each of these assignments triggers a full redraw. Panel_Color is not set here, so
            // gfx.Clear uses the default Color value until a caller sets it.
            Base_Color = Color.Gainsboro;                   
            Voltage_Font_Color = Color.DodgerBlue;
            Current_Font_Color = Color.Crimson;

            BC3770_Fill_Color = Color.DarkSeaGreen;
            Buck_Fill_Color = Color.ForestGreen;            
            Boost_Fill_Color = Color.YellowGreen;
            Charger_Fill_Color = Color.Green;
            System_Fill_Color = Color.DarkKhaki;
            Battery_Fill_Color = Color.SteelBlue;

            // Charger_Enable redraws. Battery_Attached_Status only writes into the SM5418 object,
            // so it first shows up in the redraws done by the measurement setters that follow.
            Charger_Enable = false;
            Battery_Attached_Status = false;

            Battery_Voltage = 0.0f;
            Battery_Current = 0.0f;
            System_Voltage = 0.0f;
            System_Current = 0.0f;
            USB_Voltage = 0.0f;
            USB_Current = 0.0f;

            // By this point the bitmap already exists from the earlier setter calls, so this call
            // only repaints it with every default in place.
            Draw_BC3770_System();         // Draw BC3770 Block Diagram
        }
        #endregion

        #region "Public Properties"
        /// <summary>
        /// Used both as the control's BackColor and as the fill of the small boxes behind each text
        /// label, so changing it also recolours those label backgrounds.
        /// </summary>
        public Color Base_Color
        {
            get { return _BACK_COLOR; }
            set
            {
                _BACK_COLOR = value;
                // Keeps the area outside the picture box the same colour as the label backgrounds.
                BackColor = value;
                Draw_BC3770_System();
            }
        }

        /// <summary>
        /// Clears the whole bitmap at the start of every redraw. Its setter does not redraw, so a
        /// new value appears only after another property triggers Draw_BC3770_System.
        /// </summary>
        public Color Panel_Color
        {
            get { return _PANEL_COLOR; }
            set
            {
                _PANEL_COLOR = value;
            }
        }

        public Color Plot_Back_Color
        {
            get { return _PLOT_BACK_COLOR; }
            set
            {
                _PLOT_BACK_COLOR = value;
            }
        }


        /// <summary>
        /// Colour of the VBUS, VSYS and VBAT labels; each redraw builds a fresh brush from it.
        /// </summary>
        public Color Voltage_Font_Color
        {
            get { return _VOLTAGE_FONT_COLOR; }
            set
            {
                _VOLTAGE_FONT_COLOR = value;
                Draw_BC3770_System();
            }
        }

        /// <summary>
        /// Colour of the IBUS, ISYS and IBAT labels; each redraw builds a fresh brush from it.
        /// </summary>
        public Color Current_Font_Color
        {
            get { return _CURRENT_FONT_COLOR; }
            set
            {
                _CURRENT_FONT_COLOR = value;
                Draw_BC3770_System();
            }
        }

        /// <summary>
        /// Fill of the outer chip box, 120×180 at (20,120). The two inner boxes are painted over
        /// it.
        /// </summary>
        public Color BC3770_Fill_Color
        {
            get { return _BC3770_COLOR; }
            set
            {
                _BC3770_COLOR = value;
                Draw_BC3770_System();
            }
        }

        /// <summary>
        /// Fills the upper inner box while OTG_Boost_Enable is false; Boost_Fill_Color replaces it
        /// while that flag is true.
        /// </summary>
        public Color Buck_Fill_Color
        {
            get { return _BUCK_COLOR; }
            set
            {
                _BUCK_COLOR = value;
                Draw_BC3770_System();
            }
        }
        public Color Boost_Fill_Color
        {
            get { return _BOOST_COLOR; }
            set
            {
                _BOOST_COLOR = value;
                Draw_BC3770_System();
            }
        }

        /// <summary>
        /// Used only while Charger_Enable is true. A disabled charger box is always filled
        /// Gainsboro, whatever this holds.
        /// </summary>
        public Color Charger_Fill_Color
        {
            get { return _CHARGER_COLOR; }
            set
            {
                _CHARGER_COLOR = value;
                Draw_BC3770_System();
            }
        }

        public Color System_Fill_Color
        {
            get { return _SYS_COLOR; }
            set
            {
                _SYS_COLOR = value;
                Draw_BC3770_System();
            }
        }

        public Color ELOAD_Fill_Color
        {
            get { return _ELOAD_COLOR; }
            set
            {
                _ELOAD_COLOR = value;
                Draw_BC3770_System();
            }
        }

        /// <summary>
        /// Used only while Battery_Attached_Status is true. Otherwise the battery box is Gainsboro
        /// with a gray outline and gray labels.
        /// </summary>
        public Color Battery_Fill_Color
        {
            get { return _BAT_COLOR; }
            set
            {
                _BAT_COLOR = value;
                Draw_BC3770_System();
            }
        }
        #endregion

        #region "User Control Interface"
        /// <summary>
        /// Shown as "VBUS = " plus two decimals ("0.00"); for example 5 displays as "VBUS = 5.00
        /// V". The current labels use three decimals ("0.000").
        /// </summary>
        public float USB_Voltage
        {
            get { return _VBUS; }
            set
            {
                _VBUS = value;
                Draw_BC3770_System();
            }
        }

        /// <summary>
        /// The sign of each current property picks the direction of the crimson arrow beside its
        /// label. A positive value draws it pointing down, a negative value pointing up, and
        /// exactly 0 draws no arrow.
        /// </summary>
        public float USB_Current
        {
            get { return _IBUS; }
            set
            {
                _IBUS = value;
                Draw_BC3770_System();
            }
        }

        public float System_Voltage
        {
            get { return _VSYS; }
            set
            {
                _VSYS = value;
                Draw_BC3770_System();
            }
        }
        public float System_Current
        {
            get { return _ISYS; }
            set
            {
                _ISYS = value;
                Draw_BC3770_System();
            }
        }

        public float Battery_Voltage
        {
            get { return _VBAT; }
            set
            {
                _VBAT = value;
                Draw_BC3770_System();
            }
        }

        /// <summary>
        /// Also steers the long trace between the chip and the battery. A negative value points
        /// that arrow up toward the chip; zero or positive points it down into the battery.
        /// </summary>
        public float Battery_Current
        {
            get { return _IBAT; }
            set
            {
                _IBAT = value;
                Draw_BC3770_System();
            }
        }

        /// <summary>
        /// Whole byte of the first interrupt register. The flag properties that follow wrap
        /// separate SM5418 members, and how they relate to this byte depends on that object.
        /// </summary>
        public byte INT1_Register
        {
            get { return BC3770.INT1_Register; }
            set
            {
                BC3770.INT1_Register = value;
            }
        }

        public bool VBUS_OVP_Detect
        {
            get { return BC3770.VBUS_OVP_Detect; }
            set
            {
                BC3770.VBUS_OVP_Detect = value;
            }
        }
        public bool VBUS_UVLO_Detect
        {
            get { return BC3770.VBUS_UVLO_Detect; }
            set
            {
                BC3770.VBUS_UVLO_Detect = value;
            }
        }

        /// <summary>
        /// Unlike the other interrupt flags, this setter triggers a redraw.
        /// </summary>
        public bool VBUS_OK_Detect
        {
            get { return BC3770.VBUS_OK_Detect; }
            set
            {
                BC3770.VBUS_OK_Detect = value;
                Draw_BC3770_System();
            }
        }

        public bool AICL_Threshold_Detect
        {
            get { return BC3770.AICL_Threshold_Detect; }
            set
            {
                BC3770.AICL_Threshold_Detect = value;
            }
        }

        /// <summary>
        /// Wraps SM5418.VBUS_Ilimit_Detect under a different public name.
        /// </summary>
        public bool VBUS_Current_Limit_Detect
        {
            get { return BC3770.VBUS_Ilimit_Detect; }
            set
            {
                BC3770.VBUS_Ilimit_Detect = value;
            }
        }

        public bool Battery_OVP_Detect
        {
            get { return BC3770.BAT_OVP_Detect; }
            set
            {
                BC3770.BAT_OVP_Detect = value;
            }
        }

        public bool Thermal_Shutdown_Detect
        {
            get { return BC3770.Thermal_Shutdown_Detect; }
            set
            {
                BC3770.Thermal_Shutdown_Detect = value;
            }
        }

        public bool Thermal_Regulation_Threshold_Detect
        {
            get { return BC3770.Thermal_Regulation_Detect; }
            set
            {
                BC3770.Thermal_Regulation_Detect = value;
            }
        }
        
        

        /// <summary>
        /// Whole byte of the second interrupt register, reached by Register_Write and Register_Read
        /// at address 0x01.
        /// </summary>
        public byte INT2_Register
        {
            get { return BC3770.INT2_Register; }
            set
            {
                BC3770.INT2_Register = value;
            }
        }
        
        public bool Fast_Charge_Timeout
        {
            get { return BC3770.IFast_Timeout; }
            set
            {
                BC3770.IFast_Timeout = value;
            }
        }

        public bool No_Battery_Threshold
        {
            get { return BC3770.No_Battery_Threshold_Detect; }
            set
            {
                BC3770.No_Battery_Threshold_Detect = value;
            }
        }

        public bool Weak_Battery_Threshold_Detect
        {
            get { return BC3770.Weak_Battery_Threshold_Detect; }
            set
            {
                BC3770.Weak_Battery_Threshold_Detect = value;
            }
        }
        public bool OTG_Boost_Fail_Detect
        {
            get { return BC3770.OTG_Boost_Fail_Detect; }
            set
            {
                BC3770.OTG_Boost_Fail_Detect = value;
            }
        }

        public bool PreCharge_Timeout
        {
            get { return BC3770.IPrecharge_Timeout; }
            set
            {
                BC3770.IPrecharge_Timeout = value;
            }
        }

        public bool Charger_Restart_Detect
        {
            get { return BC3770.Charger_Restart_Detect; }
            set
            {
                BC3770.Charger_Restart_Detect = value;
            }
        }
        
        /// <summary>
        /// Wraps SM5418.Charger_Done under a different public name.
        /// </summary>
        public bool Charge_Done_Detect
        {
            get { return BC3770.Charger_Done; }
            set
            {
                BC3770.Charger_Done = value;
            }
        }
        
        
        public bool TopOff_Start_Detect
        {
            get { return BC3770.Topoff_Started; }
            set
            {
                BC3770.Topoff_Started = value;
            }
        }

        /// <summary>
        /// Whole byte of the third interrupt register at address 0x02. The four flags after it wrap
        /// their own SM5418 members.
        /// </summary>
        public byte INT3_Register
        {
            get { return BC3770.INT3_Register; }
            set
            {
                BC3770.INT3_Register = value;
            }
        }

        public bool VSYS_OK_Detect
        {
            get { return BC3770.VSYS_OK_Detect; }
            set
            {
                BC3770.VSYS_OK_Detect = value;
            }
        }

        public bool VSYS_LOW_Detect
        {
            get { return BC3770.VSYS_Low_Detect; }
            set
            {
                BC3770.VSYS_Low_Detect = value;
            }
        }

        public bool VSYS_Overload_Detect
        {
            get { return BC3770.VSYS_Overload_Detect; }
            set
            {
                BC3770.VSYS_Overload_Detect = value;
            }
        }

        public bool Discharge_Current_Limit_Detect
        {
            get { return BC3770.Discharge_Ilimit_Detect; }
            set
            {
                BC3770.Discharge_Ilimit_Detect = value;
            }
        }

        /// <summary>
        /// Whole byte at STATUS1 (0x06). Register_Write can set it like any other register.
        /// </summary>
        public byte Status1_Register
        {
            get { return BC3770.Status1_Register; }
            set
            {
                BC3770.Status1_Register = value;
            }
        }

        public bool VSYS_Overload_Status
        {
            get { return BC3770.VSYS_Overload_Status; }
            set
            {
                BC3770.VSYS_Overload_Status = value;
            }
        }

        public bool Discharge_Ilimit_Status
        {
            get { return BC3770.Discharge_Ilimit_Status; }
            set
            {
                BC3770.Discharge_Ilimit_Status = value;
            }
        }

        public bool Thermal_Shutdown_Status
        {
            get { return BC3770.Thermal_Shutdown_Status; }
            set
            {
                BC3770.Thermal_Shutdown_Status = value;
            }
        }

        /// <summary>
        /// Maps straight onto SM5418.No_Battery_Status. Draw_BC3770_System treats true as a battery
        /// being present: blue box, white labels. Setting it does not redraw.
        /// </summary>
        public bool Battery_Attached_Status
        {
            get { return BC3770.No_Battery_Status; }
            set
            {
                BC3770.No_Battery_Status = value;
            }
        }

        public bool Suspend_Status
        {
            get { return BC3770.Suspend_Status; }
            set
            {
                BC3770.Suspend_Status = value;
            }
        }

        /// <summary>
        /// Whole byte at SYS_CTRL (0x07). Writing it does not redraw, even though
        /// Suspend_Mode_Enable, Charger_Enable and OTG_Boost_Enable sit beside it.
        /// </summary>
        public byte System_Control_Register
        {
            get { return BC3770.Control_Register; }
            set
            {
                BC3770.Control_Register = value;
            }
        }

        public bool Suspend_Mode_Enable
        {
            get { return BC3770.Suspend_Mode; }
            set
            {
                BC3770.Suspend_Mode = value;
            }
        }
        
        /// <summary>
        /// Redraws because the lower inner box switches between Charger_Fill_Color with a CHARGER
        /// label and Gainsboro with an OFF label.
        /// </summary>
        public bool Charger_Enable
        {
            get { return BC3770.Charger_Enable; }
            set
            {                
                BC3770.Charger_Enable = value;
                Draw_BC3770_System();
            }
        }
        
        /// <summary>
        /// Redraws because it flips the upper inner box between BUCK and OTG BOOST and reverses the
        /// arrows on the VBUS trace and the switch-node branch.
        /// </summary>
        public bool OTG_Boost_Enable
        {
            get { return BC3770.OTG_Boost_Enable; }
            set
            {
                BC3770.OTG_Boost_Enable = value;
                Draw_BC3770_System();
            }
        }


        /// <summary>
        /// Whole byte at VBUS_CTRL (0x08).
        /// </summary>
        public byte VBUS_Control_Register
        {
            get { return BC3770.VBUS_Control_Register; }
            set
            {
                BC3770.VBUS_Control_Register = value;
            }
        }

        public byte VBUS_Current_Limit_Set
        {
            get { return BC3770.VBUS_Current_Limit_Set; }
            set
            {
                BC3770.VBUS_Current_Limit_Set = value;
            }
        }

        /// <summary>
        /// Whole byte at CHG_CTRL1 (0x09).
        /// </summary>
        public byte Charger_Control1_Register
        {
            get { return BC3770.Charger_Control1_Register; }
            set
            {
                BC3770.Charger_Control1_Register = value;
            }
        }

        /// <summary>
        /// Settings from here on come in threes: a byte code, a double and a display string. Each
        /// form is passed straight to its own SM5418 member with no conversion here, so whether
        /// writing one form updates the others depends on that object.
        /// </summary>
        public byte AICL_Threshold_Set
        {
            get { return BC3770.AICL_Threshold; }
            set
            {
                BC3770.AICL_Threshold = value;
            }
        }
        public double dblAICL_Threshold_Set
        {
            get { return BC3770.dblAICL_Threshold; }
            set
            {
                BC3770.dblAICL_Threshold = value;
            }
        }
        public string strAICL_Threshold_Set
        {
            get { return BC3770.strAICL_Threshold; }
            set
            {
                BC3770.strAICL_Threshold = value;
            }
        }

        public bool Auto_Stop_Enable
        {
            get { return BC3770.Auto_Stop; }
            set
            {
                BC3770.Auto_Stop = value;
            }
        }

        public bool AICL_Enable
        {
            get { return BC3770.AICL_Enable; }
            set
            {
                BC3770.AICL_Enable = value;
            }
        }

        public byte IPrecharge_Set
        {
            get { return BC3770.IPrecharge_Set; }
            set
            {
                BC3770.IPrecharge_Set = value;
            }
        }
        public double dblIPrecharge_Set
        {
            get { return BC3770.dblIPrecharge_Set; }
            set
            {
                BC3770.dblIPrecharge_Set = value;
            }
        }
        public string strIPrecharge_Set
        {
            get { return BC3770.strIPrecharge_Set; }
            set
            {
                BC3770.strIPrecharge_Set = value;
            }
        }

        /// <summary>
        /// Whole byte at CHG_CTRL2 (0x0A).
        /// </summary>
        public byte Charger_Control2_Register
        {
            get { return BC3770.Charger_Control2_Register; }
            set
            {
                BC3770.Charger_Control2_Register = value;
            }
        }

        public byte IFast_Set
        {
            get { return BC3770.IFast_Set; }
            set
            {
                BC3770.IFast_Set = value;
            }
        }
        public double dblIFast_Set
        {
            get { return BC3770.dblIFast_Set; }
            set
            {
                BC3770.dblIFast_Set = value;
            }
        }
        public string strIFast_Set
        {
            get { return BC3770.strIFast_Set; }
            set
            {
                BC3770.strIFast_Set = value;
            }
        }

        /// <summary>
        /// Whole byte at CHG_CTRL3 (0x0B).
        /// </summary>
        public byte Charger_Control3_Register
        {
            get { return BC3770.Charger_Control3_Register; }
            set
            {
                BC3770.Charger_Control3_Register = value;
            }
        }

        public byte Battery_Voltage_Set
        {
            get { return BC3770.Battery_Voltage_Set; }
            set
            {
                BC3770.Battery_Voltage_Set = value;
            }
        }
        public double dblBattery_Voltage_Set
        {
            get { return BC3770.dblBattery_Voltage_Set; }
            set
            {
                BC3770.dblBattery_Voltage_Set = value;
            }
        }
        public string strBattery_Voltage_Set
        {
            get { return BC3770.strBattery_Voltage_Set; }
            set
            {
                BC3770.strBattery_Voltage_Set = value;
            }
        }

        public byte Weak_Battery_Threshold_Set
        {
            get { return BC3770.Weak_Battery_Threshold_Set; }
            set
            {
                BC3770.Weak_Battery_Threshold_Set = value;
            }
        }
        public double dblWeak_Battery_Threshold_Set
        {
            get { return BC3770.dblWeak_Battery_Threshold_Set; }
            set
            {
                BC3770.dblWeak_Battery_Threshold_Set = value;
            }
        }
        public string strWeak_Battery_Threshold_Set
        {
            get { return BC3770.strWeak_Battery_Threshold_Set; }
            set
            {
                BC3770.strWeak_Battery_Threshold_Set = value;
            }
        }

        /// <summary>
        /// Whole byte at CHG_CTRL4 (0x0C).
        /// </summary>
        public byte Charger_Control4_Register
        {
            get { return BC3770.Charger_Control4_Register; }
            set
            {
                BC3770.Charger_Control4_Register = value;
            }
        }

        public byte ITopoff_Set
        {
            get { return BC3770.ITopoff_Set; }
            set
            {
                BC3770.ITopoff_Set = value;
            }
        }
        public double dblITopoff_Set
        {
            get { return BC3770.dblITopoff_Set; }
            set
            {
                BC3770.dblITopoff_Set = value;
            }
        }
        public string strITopoff_Set
        {
            get { return BC3770.strITopoff_Set; }
            set
            {
                BC3770.strITopoff_Set = value;
            }
        }

        public byte Discharge_Current_Limit_Set
        {
            get { return BC3770.Discharge_Current_Limit_Set; }
            set
            {
                BC3770.Discharge_Current_Limit_Set = value;
            }
        }
        public double dblDischarge_Current_Limit_Set
        {
            get { return BC3770.dblDischarge_Current_Limit_Set; }
            set
            {
                BC3770.dblDischarge_Current_Limit_Set = value;
            }
        }
        public string strDischarge_Current_Limit_Set
        {
            get { return BC3770.strDischarge_Current_Limit_Set; }
            set
            {
                BC3770.strDischarge_Current_Limit_Set = value;
            }
        }

        /// <summary>
        /// Whole byte at CHG_CTRL5 (0x0D).
        /// </summary>
        public byte Charger_Control5_Register
        {
            get { return BC3770.Charger_Control5_Register; }
            set
            {
                BC3770.Charger_Control5_Register = value;
            }
        }

        public byte OTG_Voltage_Set
        {
            get { return BC3770.OTG_Voltage_Set; }
            set
            {
                BC3770.OTG_Voltage_Set = value;
            }
        }
        public double dblOTG_Voltage_Set
        {
            get { return BC3770.dblOTG_Voltage_Set; }
            set
            {
                BC3770.dblOTG_Voltage_Set = value;
            }
        }
        public string strOTG_Voltage_Set
        {
            get { return BC3770.strOTG_Voltage_Set; }
            set
            {
                BC3770.strOTG_Voltage_Set = value;
            }
        }

        public byte IFast_Timeout_Set
        {
            get { return BC3770.IFast_Timeout_Set; }
            set
            {
                BC3770.IFast_Timeout_Set = value;
            }
        }
        public double dblIFast_Timeout_Set
        {
            get { return BC3770.dblIFast_Timeout_Set; }
            set
            {
                BC3770.dblIFast_Timeout_Set = value;
            }
        }
        public string strIFast_Timeout_Set
        {
            get { return BC3770.strIFast_Timeout_Set; }
            set
            {
                BC3770.strIFast_Timeout_Set = value;
            }
        }

        public byte Topoff_Timeout_Set
        {
            get { return BC3770.Topoff_Timeout_Set; }
            set
            {
                BC3770.Topoff_Timeout_Set = value;
            }
        }
        public double dblTopoff_Timeout_Set
        {
            get { return BC3770.dblTopoff_Timeout_Set; }
            set
            {
                BC3770.dblTopoff_Timeout_Set = value;
            }
        }
        public string strTopoff_Timeout_Set
        {
            get { return BC3770.strTopoff_Timeout_Set; }
            set
            {
                BC3770.strTopoff_Timeout_Set = value;
            }
        }


        /// <summary>
        /// Routes a write by address to the matching whole-register property. Any address without a
        /// case, such as 0x04 or 0x20, reaches default and is dropped with no error. None of these
        /// register setters call Draw_BC3770_System, so a write shows in the diagram only at the
        /// next redraw triggered elsewhere.
        /// </summary>
        public void Register_Write(byte Register, byte Data)
        {
            switch(Register)
            {
                case INT1_REGADDR:
                    INT1_Register = Data;
                    break;
                case INT2_REGADDR:
                    INT2_Register = Data;
                    break;
                case INT3_REGADDR:
                    INT3_Register = Data;
                    break;
                
                case STATUS1_REGADDR:
                    Status1_Register = Data;
                    break;

                case SYS_CTRL_REGADDR:
                    System_Control_Register = Data;
                    break;

                case VBUS_CTRL_REGADDR:
                    VBUS_Control_Register = Data;
                    break;
                
                case CHG_CTRL1_REGADDR:
                    Charger_Control1_Register = Data;
                    break;

                case CHG_CTRL2_REGADDR:
                    Charger_Control2_Register = Data;
                    break;

                case CHG_CTRL3_REGADDR:
                    Charger_Control3_Register = Data;
                    break;

                case CHG_CTRL4_REGADDR:
                    Charger_Control4_Register = Data;
                    break;

                case CHG_CTRL5_REGADDR:
                    Charger_Control5_Register = Data;
                    break;
                
                default:
                    break;
            }
        }

        /// <summary>
        /// Mirror of Register_Write. RetVal starts at 0x00, so any address without a case, such as
        /// 0x03 or 0x0E, reads back as 0x00 rather than failing.
        /// </summary>
        public byte Register_Read(byte Register)
        {
            byte RetVal = 0x00;

            switch (Register)
            {
                case INT1_REGADDR:
                    RetVal = INT1_Register;
                    break;
                case INT2_REGADDR:
                    RetVal = INT2_Register;
                   break;
                case INT3_REGADDR:
                    RetVal = INT3_Register;
                    break;
                
                case STATUS1_REGADDR:
                    RetVal = Status1_Register;
                    break;

                case SYS_CTRL_REGADDR:
                    RetVal = System_Control_Register;
                    break;

                case VBUS_CTRL_REGADDR:
                    RetVal = VBUS_Control_Register;
                    break;
                
                case CHG_CTRL1_REGADDR:
                    RetVal = Charger_Control1_Register;
                    break;

                case CHG_CTRL2_REGADDR:
                    RetVal = Charger_Control2_Register;
                    break;

                case CHG_CTRL3_REGADDR:
                    RetVal = Charger_Control3_Register;
                    break;

                case CHG_CTRL4_REGADDR:
                    RetVal = Charger_Control4_Register;
                    break;

                case CHG_CTRL5_REGADDR:
                    RetVal = Charger_Control5_Register;
                    break;
                
                default:
                    break;
            }
            return RetVal;
        }
        #endregion

        /// <summary>
        /// Rebuilds the whole diagram on each call. It clears the bitmap, paints traces first and
        /// then fills blocks and label boxes over them, so later fills cover earlier lines where
        /// they meet. Every position is an offset from BC3770_X = 20 and BC3770_Y = 120. Fonts,
        /// pens, brushes and caps are created per call and disposed by the using declarations when
        /// the method returns.
        /// </summary>
        private void Draw_BC3770_System()
        {
            using Font BLOCK_FONT = new Font("Tahoma", 11, FontStyle.Bold);
            using Font SMALL_FONT = new Font("Tahoma", 8, FontStyle.Bold);


            // Draw Pen defination
            using Pen SHADED_TRACE = new Pen(Color.White, 6.0f);
            using Pen ARROW_TRACE = new Pen(Color.Black, 2.0f);
            using Pen INACTIVE_SHADED_TRACE = new Pen(Color.Gray, 6.0f);
            using Pen CURRENT_MARKER = new Pen(Color.Black, 2.0f);
            using Pen ACTIVE_CURRENT_MARKER = new Pen(Color.Crimson, 3.0f);
            using Pen BATTERY_CURRENT_MARKER = new Pen(Color.Black, 2.0f);

            // Set Cap Style for Current Flow Arrows
            using AdjustableArrowCap AC = new AdjustableArrowCap(5, 5);
            // CURRENT_MARKER draws the fixed flow arrows on the traces, and ACTIVE_CURRENT_MARKER
            // draws the crimson arrows beside the current labels. Both end in the 5×5 cap, so each
            // arrow head sits at the second point passed to DrawLine.
            CURRENT_MARKER.CustomEndCap = AC;
            ACTIVE_CURRENT_MARKER.CustomEndCap = AC;
            using AdjustableArrowCap AC1 = new AdjustableArrowCap(8,8);            
            BATTERY_CURRENT_MARKER.CustomEndCap = AC1;


            using System.Drawing.Brush FONT_BRUSH = new System.Drawing.SolidBrush(Color.White);
            using System.Drawing.Brush BLACK_BRUSH = new System.Drawing.SolidBrush(Color.Black);
            using System.Drawing.Brush VOLTAGE_FONT = new System.Drawing.SolidBrush(Voltage_Font_Color);
            using System.Drawing.Brush CURRENT_FONT = new System.Drawing.SolidBrush(Current_Font_Color);
            using System.Drawing.Brush INACTIVE_FONT = new System.Drawing.SolidBrush(Color.Gray);
            // One brush, recoloured for each block fill, so a redraw makes no brush it leaves behind.
            using System.Drawing.SolidBrush FILL_BRUSH = new System.Drawing.SolidBrush(Color.Empty);
            // Returns the same brush each time after recolouring it, so its result must be used
            // before the next Fill call. Every FillRectangle below uses it immediately.
            System.Drawing.Brush Fill(Color color) { FILL_BRUSH.Color = color; return FILL_BRUSH; }
                        
            // Both offsets are added only to y coordinates. h_offset = 200 lowers the system
            // section and v_offset = 300 lowers the battery section.
            float h_offset, v_offset;


            // The bitmap is made once, on the first redraw, at the picture box's size then
            // (325×645). Later redraws reuse it, so resizing the picture box does not resize the
            // drawing surface.
            if (pboxBC3770.Image == null)
            {
                pboxBC3770.Image = new Bitmap(pboxBC3770.Width, pboxBC3770.Height);
            }

            // The Graphics is disposed at the end of this block, before Invalidate asks the
            // picture box to repaint from the updated bitmap.
            using (Graphics gfx = Graphics.FromImage(pboxBC3770.Image))
            {
                gfx.InterpolationMode = InterpolationMode.HighQualityBicubic;
                // Wipes the previous frame. Without it, an arrow drawn for an earlier current sign
                // would stay under the new one.
                gfx.Clear(Panel_Color);

                h_offset = 0.0f;
                v_offset = 0.0f;

                float BC3770_X = 20.0f;
                float BC3770_Y = 120.0f;

                // Row of the VBUS-to-switch trace: 120 + 65 = 185.
                float USB_Voltage_Y = BC3770_Y + 65.0f;
                // Charger_SW_Width and Charger_SW_Height are the outer chip box size, 120×180. The
                // angle and sweep of 180 each draw the upper half of every arc's ellipse, because
                // y grows downward.
                float Charger_SW_Angle = 180.0f;
                float Charger_SW_Sweep = 180.0f;
                float Charger_SW_Width = 120.0f;
                float Charger_SW_Height = 180.0f;

                // These centres are computed once, while v_offset is still 0. With these numbers
                // BC3770_Font_H = 80 and BC3770_Font_V = 210. Later changes to v_offset do not
                // move them, so the battery labels add v_offset explicitly.
                float BC3770_Font_H = BC3770_X + Charger_SW_Width / 2;
                float BC3770_Font_V = BC3770_Y + Charger_SW_Height / 2 + v_offset;

                float DCDC_SW_Width = 110;
                float DCDC_SW_Height = 70;

                // The inner boxes share the x anchor. For example, DCDC_SW_Font_H = 20 + 55 = 75
                // and DCDC_SW_Font_V = 120 + 35 = 155, and each DrawString then subtracts a fixed
                // amount to centre its text.
                float DCDC_SW_Font_H = BC3770_X + DCDC_SW_Width / 2;
                float DCDC_SW_Font_V = BC3770_Y + DCDC_SW_Height / 2 + v_offset;

                float Charger_Width = 110;
                float Charger_Height = 70;

                float Charger_Font_H = BC3770_X + Charger_Width / 2;
                float Charger_Font_V = BC3770_Y + Charger_Height / 2 + v_offset;

                float System_Width = 100;
                float System_Height = 80;

                float System_Font_H = BC3770_X + System_Width / 2;
                // System_Font_H = 70 and System_Font_V = 160. The system labels add h_offset = 200
                // and fixed x shifts; for example, "+" lands at (251, 320), the top of the system
                // box.
                float System_Font_V = BC3770_Y + System_Height / 2 + v_offset;

                float Battery_Width = 50;
                float Battery_Height = 100;

                float Battery_Font_H = BC3770_X + Battery_Width / 2;
                // Battery_Font_H = 45 and Battery_Font_V = 170. Adding v_offset = 300 puts "+" at
                // (72, 420), the top of the battery box.
                float Battery_Font_V = BC3770_Y + Battery_Height / 2 + v_offset;

                // Base_Color backing box (58,17, 50×20) behind the VBUS pin name.
                gfx.FillRectangle(Fill(Base_Color), BC3770_X + 38, BC3770_Y - 103, 50, 20);
                // Below this label, a small circle at (74,40) marks the pin. The vertical line
                // under it (x = 80, y 50 to 150) ends in an arrow pointing up to the pin only
                // while OTG boost is on; otherwise it is a plain line.
                gfx.DrawString("VBUS", BLOCK_FONT, BLACK_BRUSH, BC3770_X + 38, BC3770_Y - 102);
                // Horizonat Trace from VBUS
                gfx.DrawEllipse(ARROW_TRACE, BC3770_X + 54, BC3770_Y - 80, 10.5f, 10.5f);
                // Vertical Trace from VBUS
                if (OTG_Boost_Enable)
                    gfx.DrawLine(CURRENT_MARKER, new PointF(BC3770_X + 60, BC3770_Y + 30), new PointF(BC3770_X + 60, BC3770_Y - 70));
                else
                    gfx.DrawLine(ARROW_TRACE, new PointF(BC3770_X + 60, BC3770_Y - 70), new PointF(BC3770_X + 60, BC3770_Y + 30));
                // Send trace from VBUS to Internal Switch
                gfx.DrawLine(ARROW_TRACE, new PointF(BC3770_X + 60, USB_Voltage_Y), new PointF(BC3770_X + 150, USB_Voltage_Y));
                // Four upper half-ellipses, each 11 wide, step by 10 from x = 170 to 211 on the y
                // = 185 row. The straight trace from the pin ends where they start.
                gfx.DrawArc(ARROW_TRACE, new RectangleF(BC3770_X + 150, USB_Voltage_Y - 10, 11, 20), Charger_SW_Angle, Charger_SW_Sweep);
                gfx.DrawArc(ARROW_TRACE, new RectangleF(BC3770_X + 160, USB_Voltage_Y - 10, 11, 20), Charger_SW_Angle, Charger_SW_Sweep);
                gfx.DrawArc(ARROW_TRACE, new RectangleF(BC3770_X + 170, USB_Voltage_Y - 10, 11, 20), Charger_SW_Angle, Charger_SW_Sweep);
                gfx.DrawArc(ARROW_TRACE, new RectangleF(BC3770_X + 180, USB_Voltage_Y - 10, 11, 20), Charger_SW_Angle, Charger_SW_Sweep);
                gfx.DrawLine(ARROW_TRACE, new PointF(BC3770_X + 190, USB_Voltage_Y), new PointF(BC3770_X + 240, USB_Voltage_Y));
                // The dot at (230,181, 7×7) marks the junction on the y = 185 row where the branch
                // down to y = 235 leaves, at x = 234.
                gfx.FillEllipse(BLACK_BRUSH, new RectangleF(BC3770_X + 210, USB_Voltage_Y - 4, 7, 7));
                // In OTG mode, the branch arrow points up from y = 235 to the junction and the y =
                // 235 line back to the chip is plain. Otherwise the branch is plain, and the y =
                // 235 line carries the arrow, pointing left to x = 142, just past the chip's right
                // edge at 140.
                if (OTG_Boost_Enable)
                {   // Make the trace shaded to high light the current flow
                    gfx.DrawLine(CURRENT_MARKER, new PointF(BC3770_X + 214, USB_Voltage_Y + 50), new PointF(BC3770_X + 214, USB_Voltage_Y));
                    gfx.DrawLine(ARROW_TRACE, new PointF(BC3770_X + 215, USB_Voltage_Y + 50), new PointF(BC3770_X + 122, USB_Voltage_Y + 50));
                }
                else
                {
                    gfx.DrawLine(ARROW_TRACE, new PointF(BC3770_X + 214, USB_Voltage_Y), new PointF(BC3770_X + 214, USB_Voltage_Y + 50));                    
                    gfx.DrawLine(CURRENT_MARKER, new PointF(BC3770_X + 215, USB_Voltage_Y + 50), new PointF(BC3770_X + 122, USB_Voltage_Y + 50)); 
                    
                }
                // Horizonal Trace from Internal Switch or Battery Charger to DCDC Converter and System
                gfx.DrawLine(CURRENT_MARKER, new PointF(BC3770_X + 239, USB_Voltage_Y), new PointF(BC3770_X + 239, USB_Voltage_Y + 131));

                // Vertical Trace from system to BC3770
                gfx.DrawLine(ARROW_TRACE, new PointF(BC3770_X + 239, BC3770_Y + 280), new PointF(BC3770_X + 239, BC3770_Y + 310));
                // These four segments close a downward triangle with its top edge at y = 430 (x
                // 248 to 270) and its tip at (259, 440). It sits under the plain line from the
                // system box bottom (y = 400). The arrow drawn just before runs from the y = 185
                // row down to y = 316, into the system box top at 320, in either mode.
                gfx.DrawLine(ARROW_TRACE, new PointF(BC3770_X + 239, BC3770_Y + 310), new PointF(BC3770_X + 250, BC3770_Y + 310));
                gfx.DrawLine(ARROW_TRACE, new PointF(BC3770_X + 249, BC3770_Y + 310), new PointF(BC3770_X + 239, BC3770_Y + 320));
                gfx.DrawLine(ARROW_TRACE, new PointF(BC3770_X + 239, BC3770_Y + 320), new PointF(BC3770_X + 229, BC3770_Y + 310));
                gfx.DrawLine(ARROW_TRACE, new PointF(BC3770_X + 228, BC3770_Y + 310), new PointF(BC3770_X + 239, BC3770_Y + 310)); 

                // Horizonal Trace from Battery Charger to Battery            
                if(Battery_Current < 0)
                    gfx.DrawLine(CURRENT_MARKER, new PointF(BC3770_X + 60, USB_Voltage_Y + 231), new PointF(BC3770_X + 60, USB_Voltage_Y + 115));
                else
                    gfx.DrawLine(CURRENT_MARKER, new PointF(BC3770_X + 60, USB_Voltage_Y + 115), new PointF(BC3770_X + 60, USB_Voltage_Y + 231));
            
                // The battery trace drawn just before runs at x = 80 between y = 300 (chip bottom)
                // and y = 416 (battery top at 420). This plain line leaves the battery bottom at y
                // = 520 toward the triangle below.
                gfx.DrawLine(ARROW_TRACE, new PointF(BC3770_X + 59, BC3770_Y + 400), new PointF(BC3770_X + 59, BC3770_Y + 430));

                // Same triangle shape as under the system box, here with its tip at (59 + 20,
                // 560).
                gfx.DrawLine(ARROW_TRACE, new PointF(BC3770_X + 59, BC3770_Y + 430), new PointF(BC3770_X + 70, BC3770_Y + 430));
                gfx.DrawLine(ARROW_TRACE, new PointF(BC3770_X + 69, BC3770_Y + 430), new PointF(BC3770_X + 59, BC3770_Y + 440));
                gfx.DrawLine(ARROW_TRACE, new PointF(BC3770_X + 59, BC3770_Y + 440), new PointF(BC3770_X + 49, BC3770_Y + 430));
                gfx.DrawLine(ARROW_TRACE, new PointF(BC3770_X + 48, BC3770_Y + 430), new PointF(BC3770_X + 59, BC3770_Y + 430));              


                // BC3770 and internala DCDC Switch
                gfx.DrawRectangle(SHADED_TRACE, BC3770_X, BC3770_Y, Charger_SW_Width, Charger_SW_Height);
                // Filled after the 6-pixel white outline. The fill covers the inner half of that
                // centred stroke, so only a 3-pixel white border shows outside the box.
                gfx.FillRectangle(Fill(BC3770_Fill_Color), BC3770_X, BC3770_Y, Charger_SW_Width, Charger_SW_Height);
                // With BC3770_Font_H = 80 and BC3770_Font_V = 210, the chip name lands at (50,
                // 200), between the two inner boxes.
                gfx.DrawString("BC3770", BLOCK_FONT, FONT_BRUSH, BC3770_Font_H - 30, BC3770_Font_V - 10);
                // The upper inner box is at (25,125), 110×70. "OTG BOOST" starts at x = 35 and
                // "BUCK" at x = 57, so each sits roughly centred on x = 75.
                if(OTG_Boost_Enable)
                {
                    gfx.FillRectangle(Fill(Boost_Fill_Color), BC3770_X + 5, BC3770_Y + 5, DCDC_SW_Width, DCDC_SW_Height);
                    gfx.DrawString("OTG BOOST", BLOCK_FONT, FONT_BRUSH, DCDC_SW_Font_H - 40, DCDC_SW_Font_V - 5);
                }
                else
                {
                    gfx.FillRectangle(Fill(Buck_Fill_Color), BC3770_X + 5, BC3770_Y + 5, DCDC_SW_Width, DCDC_SW_Height);
                    gfx.DrawString("BUCK", BLOCK_FONT, FONT_BRUSH, DCDC_SW_Font_H - 18, DCDC_SW_Font_V - 5);
                }
                    
                // Pin names inside the chip box: VBUS at (63,125) near the top, LX at (116,178)
                // near the right edge of the upper box.
                gfx.DrawString("VBUS", SMALL_FONT, FONT_BRUSH, BC3770_Font_H - 17, BC3770_Font_V - 85);
                gfx.DrawString("LX", SMALL_FONT, FONT_BRUSH, BC3770_Font_H + 36, BC3770_Font_V - 32);

                // The lower inner box is at (25,225), 110×70, ending at y = 295 inside the chip's
                // bottom edge at 300. Both branches draw the same pin labels and differ only in
                // fill and text colour.
                if (Charger_Enable)
                {
                    gfx.FillRectangle(Fill(Charger_Fill_Color), BC3770_X + 5, BC3770_Y + 105, 110, 70);
                    gfx.DrawString("VSYS", SMALL_FONT, FONT_BRUSH, BC3770_Font_H + 20, BC3770_Font_V + 18);
                    gfx.DrawString("CHARGER", BLOCK_FONT, FONT_BRUSH, Charger_Font_H - 35, Charger_Font_V + 95);
                    gfx.DrawString("CHGOUT", SMALL_FONT, FONT_BRUSH, BC3770_Font_H - 25, BC3770_Font_V + 70);
                }
                else
                {
                    gfx.FillRectangle(Fill(Color.Gainsboro), BC3770_X + 5, BC3770_Y + 105, 110, 70);
                    gfx.DrawString("VSYS", SMALL_FONT, INACTIVE_FONT, BC3770_Font_H + 20, BC3770_Font_V + 18);
                    gfx.DrawString("OFF", BLOCK_FONT, INACTIVE_FONT, Charger_Font_H - 15, Charger_Font_V + 95);
                    gfx.DrawString("CHGOUT", SMALL_FONT, INACTIVE_FONT, BC3770_Font_H - 25, BC3770_Font_V + 70);                    
                }

                // The VBUS label box is at (105,42), 95×25. h_offset is still 0 here, so its y is
                // 120 − 78.
                gfx.FillRectangle(Fill(Base_Color), BC3770_X + 85, h_offset + (BC3770_Y - 78), 95, 25);
                gfx.DrawString("VBUS = " + USB_Voltage.ToString("0.00") + " V", SMALL_FONT, VOLTAGE_FONT, BC3770_X + 88, h_offset + (BC3770_Y - 72));
                // This crimson arrow is at x = 95: y 60 to 110 (pointing down) for positive IBUS,
                // y 100 to 50 (pointing up) for negative. It is absent at exactly 0.
                if (USB_Current > 0)
                    gfx.DrawLine(ACTIVE_CURRENT_MARKER, new PointF(BC3770_X + 75, BC3770_Y - 60), new PointF(BC3770_X + 75, BC3770_Y - 10));
                else if (USB_Current < 0)
                    gfx.DrawLine(ACTIVE_CURRENT_MARKER, new PointF(BC3770_X + 75, BC3770_Y - 20), new PointF(BC3770_X + 75, BC3770_Y - 70));
                // The IBUS label box is at (105,65), just under the VBUS label.
                gfx.FillRectangle(Fill(Base_Color), BC3770_X + 85, h_offset + (BC3770_Y - 55), 95, 25);
                gfx.DrawString("IBUS = " + USB_Current.ToString("0.000") + " A", SMALL_FONT, CURRENT_FONT, BC3770_X + 88, h_offset + (BC3770_Y - 50));

                // DC/DC System Boxes
                h_offset = 200.0f;  // <<-- Set Horizontal Offset and Reset Vertical Offset

                // h_offset = 200 is added to y: the system box sits at (210, 320), 100×80, ending
                // at y = 400, where the return line starts.
                gfx.DrawRectangle(SHADED_TRACE, BC3770_X + System_Width + 90, h_offset + v_offset + BC3770_Y, System_Width, System_Height);
                gfx.FillRectangle(Fill(System_Fill_Color), BC3770_X + System_Width + 90, h_offset + v_offset + BC3770_Y, System_Width, System_Height);
                // The text x positions add fixed shifts to System_Font_H = 70; for example,
                // "SYSTEM" lands at 188 + 40 = 228 and "LOAD" at 238.
                gfx.DrawString("+", BLOCK_FONT, FONT_BRUSH, System_Font_H + 181, h_offset + (System_Font_V - 40));
                gfx.DrawString("SYSTEM", BLOCK_FONT, FONT_BRUSH, (BC3770_X + 168) + (System_Font_H - 30), h_offset + (System_Font_V - 15));
                gfx.DrawString("LOAD", BLOCK_FONT, FONT_BRUSH, (BC3770_X + 178) + (System_Font_H - 30), h_offset + (15) + (System_Font_V - 15));
                gfx.DrawString("-", BLOCK_FONT, FONT_BRUSH, System_Font_H + 184, h_offset + (System_Font_V + 22));

                // The VSYS label box is at (215, 200 + 120 − 168 = 152), above the system box and
                // to the right of the junction at x = 259.
                gfx.FillRectangle(Fill(Base_Color), BC3770_X + 195, h_offset + (BC3770_Y - 168), 100, 25);
                gfx.DrawString("VSYS = " + System_Voltage.ToString("0.00") + " V", SMALL_FONT, VOLTAGE_FONT, BC3770_X + 200, h_offset + (BC3770_Y - 160));
                // These coordinates do not include h_offset. The arrow is at x = 245: y 240 to 290
                // (pointing down) for positive ISYS, y 280 to 230 (pointing up) for negative.
                if (System_Current > 0)
                    gfx.DrawLine(ACTIVE_CURRENT_MARKER, new PointF(BC3770_X + 225, BC3770_Y + 120), new PointF(BC3770_X + 225, BC3770_Y + 170));
                else if (System_Current < 0)
                    gfx.DrawLine(ACTIVE_CURRENT_MARKER, new PointF(BC3770_X + 225, BC3770_Y + 160), new PointF(BC3770_X + 225, BC3770_Y + 110));
                // The ISYS label box is at (147, 243), 92×30, left of the arrow at x = 245.
                gfx.FillRectangle(Fill(Base_Color), BC3770_X + 127, h_offset + (BC3770_Y - 77), 92, 30);
                gfx.DrawString("ISYS = " + System_Current.ToString("0.000") + " A", SMALL_FONT, CURRENT_FONT, BC3770_X + 128, h_offset + (BC3770_Y - 68));
                

                // Battery Boxes
                h_offset = 0.0f;
                // From here on, v_offset shifts the battery box and its labels down by 300.
                v_offset = 300.0f; // <<-- Reset Horizontal Offset and Set Vertical Offset

                // True draws the battery as present. The white outline and Battery_Fill_Color box
                // go at (55, 420), 50×100.
                if(Battery_Attached_Status)
                {
                    gfx.DrawRectangle(SHADED_TRACE, BC3770_X + 35, v_offset + h_offset + BC3770_Y, Battery_Width, Battery_Height);
                    gfx.FillRectangle(Fill(Battery_Fill_Color), BC3770_X + 35, v_offset + h_offset + BC3770_Y, Battery_Width, Battery_Height);
                    gfx.DrawString("+", BLOCK_FONT, FONT_BRUSH, Battery_Font_H + 27, v_offset + (Battery_Font_V - 50));
                    gfx.DrawString("BAT", BLOCK_FONT, FONT_BRUSH, Battery_Font_H + 18, v_offset + (Battery_Font_V - 10));
                    gfx.DrawString("-", BLOCK_FONT, FONT_BRUSH, Battery_Font_H + 29, v_offset + (Battery_Font_V + 32));
                }
                else
                {       // <<-- No Battery Attached.                                      
                    // The box has the same size and place as above. Only the outline pen, fill and
                    // text brush change, to gray and Gainsboro.
                    gfx.DrawRectangle(INACTIVE_SHADED_TRACE, BC3770_X + 35, h_offset + v_offset + BC3770_Y, Battery_Width, Battery_Height);
                    gfx.FillRectangle(Fill(Color.Gainsboro), BC3770_X + 35, h_offset + v_offset + BC3770_Y, Battery_Width, Battery_Height);
                    gfx.DrawString("+", BLOCK_FONT, INACTIVE_FONT, Battery_Font_H + 27, v_offset + (Battery_Font_V - 50));
                    gfx.DrawString("BAT", BLOCK_FONT, INACTIVE_FONT, Battery_Font_H + 18, v_offset + (Battery_Font_V - 10));
                    gfx.DrawString("-", BLOCK_FONT, INACTIVE_FONT, Battery_Font_H + 29, v_offset + (Battery_Font_V + 32));
                }
            


                // The VBAT backing box is at (115, 420), 125×100, the full height of the battery
                // box, with the text at (120, 462).
                gfx.FillRectangle(Fill(Base_Color), BC3770_X + 95, v_offset + (BC3770_Y), 125, Battery_Height);                
                gfx.DrawString("VBAT = " + Battery_Voltage.ToString("0.00") + " V", SMALL_FONT, VOLTAGE_FONT, BC3770_X + 100, v_offset + (BC3770_Y + 42));
                // Fixed coordinates, without v_offset. The arrow is at x = 95: y 340 to 390
                // (pointing down) for positive IBAT, y 380 to 330 (pointing up) for negative, and
                // none at 0.
                if (Battery_Current > 0)
                    gfx.DrawLine(ACTIVE_CURRENT_MARKER, new PointF(BC3770_X + 75, BC3770_Y + 220), new PointF(BC3770_X + 75, BC3770_Y + 270));
                else if(Battery_Current < 0)
                    gfx.DrawLine(ACTIVE_CURRENT_MARKER, new PointF(BC3770_X + 75, BC3770_Y + 260), new PointF(BC3770_X + 75, BC3770_Y + 210));
                // The IBAT box is at (105, 300 + 30 = 330), 95×50, beside that arrow, with the
                // text at (108, 352).
                gfx.FillRectangle(Fill(Base_Color), BC3770_X + 85, v_offset + (BC3770_Y - 90), 95, 50);
                gfx.DrawString("IBAT = " + Battery_Current.ToString("0.000") + " A", SMALL_FONT, CURRENT_FONT, BC3770_X + 88, v_offset + (BC3770_Y - 68));
            }
            // Needed because drawing into the Image bitmap does not repaint the picture box by
            // itself.
            pboxBC3770.Invalidate();
        }

        #region Component Designer generated code
        /// <summary>
        /// Disposes the designer container when present, then lets the base class dispose the
        /// control and its children, including pboxBC3770.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the 325×645 picture box at (3,3) inside a 335×655 control. BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout group the property changes so layout runs once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.pboxBC3770 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pboxBC3770)).BeginInit();
            this.SuspendLayout();
            // 
            // pboxBC3770
            // 
            this.pboxBC3770.Location = new System.Drawing.Point(3, 3);
            this.pboxBC3770.Name = "pboxBC3770";
            this.pboxBC3770.Size = new System.Drawing.Size(325, 645);
            this.pboxBC3770.TabIndex = 0;
            this.pboxBC3770.TabStop = false;
            // 
            // BC3770_SYSTEM_BLOCK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pboxBC3770);
            this.Name = "BC3770_SYSTEM_BLOCK";
            this.Size = new System.Drawing.Size(335, 655);
            ((System.ComponentModel.ISupportInitialize)(this.pboxBC3770)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
