/*
 * Builds script text in a scratchpad text box. Each click on a command label, or each new
 * selection in a value drop-down, appends one line such as "NAME:VALUE" plus a newline through
 * Shadow_Script, which reads and rewrites tbxScratchpad.Text. Commands_Load fills the value
 * drop-downs from the public string arrays. The LOG and TEST source drop-downs refill their
 * parameter lists from those arrays whenever the source changes. A TEST line is built in stages:
 * source, then parameter, then condition, then a limit confirmed with Return. Done hands the text
 * to Form1.ScriptCommand and closes with OK, while Cancel closes without touching it.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing;

namespace SM5418_GUI
{
  public partial class Commands : Form
  {
    /// <summary>
    /// Each item string is written into the script exactly as listed, so these strings are the
    /// values the script reader receives. For example, picking "1500" here appends
    /// "VBUS_ILIMIT_SET:1500".
    /// </summary>
    public string[] VBUSILIMIT_Params = {"100","150","200","250","300","350","400","450","500","550","600","650","700","750","800","850",
                                         "900","950","1000","1050","1100","1150","1200","1250","1300","1350","1400","1450","1500",
                                         "1550","1600","1650","1700","1750","1800","1850","1900","1950","2000","2050"};
    public string[] WEAKBAT_Params = {"3.00","3.05","3.10","3.15","3.20","3.25","3.30","3.35","3.40","3.45","3.50","3.55","3.60","3.65","3.70","3.75"};
    public string[] PRECHG_Params = {"150","250","350","450"};
    public string[] IFAST_Params  = {"100","150","200","250","300","350","400","450","500","550","600","650","700","750","800","850",
                                     "900","950","1000","1050","1100","1150","1200","1250","1300","1350","1400","1450","1500",
                                     "1550","1600","1650","1700","1750","1800","1850","1900","1950","2000"};
    public string[] BATREG_Params = {"4.100","4.125","4.150","4.175","4.200","4.225","4.250","4.275","4.300","4.325","4.350","4.375",
                                     "4.400","4.425","4.450","4.475"};
    public string[] TOPOFF_Params = {"100","150","200","250","300","350","400","450","500","550","600","650"};
    /// <summary>
    /// The first item is the word "OFF" rather than a number, and it is appended as
    /// "DISLIMIT_SET:OFF".
    /// </summary>
    public string[] DISLIMIT_Params = {"OFF","2.0","2.5","3.0","3.5","4.0","4.5","5.0"};
    public string[] VOTG_Params   = {"5.0","5.1","5.2"};
    public string[] AICLTH_Params = {"4.3","4.4","4.5","4.6","4.7","4.8","4.9"};
    /// <summary>
    /// The value "OFF" comes last rather than in order. It is written into the script as
    /// "IFAST_TO_SET:OFF" like any other value.
    /// </summary>
    public string[] FASTTIMER_Params = { "3.5","4.5", "5.5", "OFF" };
    public string[] TOPOFFTIMER_Params = {"10", "20", "30", "45" };
    public string[] ELOAD_Params = {"0","50","100","150","200","250","300","350","400","450","500","550","600","650","700","750","800","850","900","950","1000"};
    /// <summary>
    /// Each source name is matched by exact text in cbxLOG_SelectedIndexChanged, so renaming an
    /// entry here needs the matching case label changed too.
    /// </summary>
    public string[] LOG_SOURCE_Params = {"VBUS", "VSYS", "VBAT", "SYSTEM_CONTROL", "CHARGER_CONTROL", "INT1", "INT2", "INT3"};
    public string[] SYSTEM_CTL_Params = {"OTG_BOOST_ENABLE", "CHARGER_ENABLE", "SUSPEND_ENABLE", "COMPARATORS_ENABLE" };
    public string[] CHARGE_CTL_Params = {"AUTO_STOP_ENABLE", "AICL_ENABLE", "AICL_THRESHOLD", "VBUS_ILIMIT", "IPRECHARGE", "IFAST",
                                         "BATREG", "WEAK_BAT_THRESHOLD", "DISCHARGE_ILIMIT", "OTG_BOOST_VOUT", "IFAST_TIMEOUT", "ITOPOFF_TIMEOUT"};
    public string[] CSA_Params = {"VSNS", "ISNS", "PSNS"};    // For VBUS and VBAT
    public string[] CSA_Params2 = {"VSNS", "ISNS", "PSNS", "EFF"};  // For VSYS only
    public string[] INT1_Params = {"INT1_REGISTER", "VBUS_OVP_DETECT", "VBUS_UVLO_DETECT", "VBUS_OK_DETECT", "AICLTH_DETECT", "VBUS_ILIMIT_DETECT",
        "BAT_OVP_DETECT", "THERMAL_SHDN_DETECT", "THERMAL_REG_DETECT" };
    public string[] INT2_Params = {"INT2_REGISTER", "IFAST_TIMEOUT", "NOBAT_THRESHOLD_DETECT", "WEAKBAT_THRESHOLD_DETECT", "OTG_BOOST_FAIL_DETECT",
        "IPRECHARGE_TIMEOUT", "CHARGER_RESTART_DETECT", "CHARGER_DONE_DETECT", "TOPOFF_STARTED"};
    public string[] INT3_Params = {"INT3_REGISTER", "VSYS_OK_DETECT", "VSYS_LOW_DETECT", "VSYS_OVERLOAD_DETECT", "DISCHARGE_ILIMIT_DETECT"};
    public string[] TESTSources = { "SW1A", "SW1B", "SW2", "SW3", "SWBST", "VLDO1", "VLDO2", "VCC_SD", "V33", "VLDO3", "VLDO4", "VREFDDR", "VSNVS",
                                      "VCORE_DIG", "INT" };
    public string[] ADCparams = { "CHAN0", "CHAN1", "CHAN2", "CHAN3", "CHAN4" };
    /// <summary>
    /// Holds the same six operators, in the same order, as the items the designer puts into
    /// cbxCondition.
    /// </summary>
    public string[] TESTparams = { "!=", "=", ">", "<", ">=", "<=" };


    /// <summary>
    /// Only creates and wires the controls. The value drop-downs stay empty until the Load event
    /// runs Commands_Load.
    /// </summary>
    public Commands()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Adding items does not change a combo box's selected index, so filling the lists here appends
    /// nothing to the script.
    /// </summary>
    private void Commands_Load(object sender, EventArgs e)
    {
      foreach (var item in VBUSILIMIT_Params)
        cbxVBUSilimit.Items.Add(item);

      foreach (var item in AICLTH_Params)
        cbxAICLthreshold.Items.Add(item);

      foreach (var item in PRECHG_Params)
        cbxPRECHARGEcurrent.Items.Add(item);

      foreach (var item in IFAST_Params)
        cbxFASTCHARGEcurrent.Items.Add(item);

      foreach (var item in BATREG_Params)
        cbxBATREGvoltage.Items.Add(item);

      foreach (var item in WEAKBAT_Params)
        cbxWEAKBATvoltage.Items.Add(item);

      foreach (var item in TOPOFF_Params)
        cbxTOPOFFcurrent.Items.Add(item);

      foreach (var item in DISLIMIT_Params)
        cbxIDISCHARGEcurrent.Items.Add(item);

      foreach (var item in VOTG_Params)
        cbxOTGvout.Items.Add(item);

      foreach (var item in FASTTIMER_Params)
        cbxIFASTtimeout.Items.Add(item);

      foreach (var item in TOPOFFTIMER_Params)
        cbxITOPOFFtimeout.Items.Add(item);

      foreach (var item in LOG_SOURCE_Params)
        cbxLOG.Items.Add(item);

      foreach (var item in ELOAD_Params)
        cbxELOADcurrent.Items.Add(item);
    }

    /// <summary>
    /// Every append reads the whole text box and writes it back, so lines typed by hand in the
    /// scratchpad stay in place and new commands go after them. If the text does not end in a
    /// newline, the next command lands on the same line.
    /// </summary>
    public String Shadow_Script
    {
       get { return this.tbxScratchpad.Text; }
       set { this.tbxScratchpad.Text = value; }
    }

    /// <summary>
    /// Each ON/OFF label pair appends a fixed line with no parameter; this one gives "VOTG_EN:ON".
    /// </summary>
    private void lbl_OTG_Boost_ON_Click(object sender, EventArgs e)
    {
      Shadow_Script = Shadow_Script + "VOTG_EN:ON" + Environment.NewLine;
    }

    private void lbl_OTG_Boost_OFF_Click(object sender, EventArgs e)
    {
      Shadow_Script = Shadow_Script + "VOTG_EN:OFF" + Environment.NewLine;
    }

    private void lbl_Charger_Enable_ON_Click(object sender, EventArgs e)
    {
      Shadow_Script = Shadow_Script + "CHARGER_EN:ON" + Environment.NewLine;
    }

    private void lbl_Charger_Enable_OFF_Click(object sender, EventArgs e)
    {
      Shadow_Script = Shadow_Script + "CHARGER_EN:OFF" + Environment.NewLine;
    }

    private void lbl_Suspend_ON_Click(object sender, EventArgs e)
    {
      Shadow_Script = Shadow_Script + "SUSPEND_EN:ON" + Environment.NewLine;
    }

    private void lbl_Suspend_OFF_Click(object sender, EventArgs e)
    {
      Shadow_Script = Shadow_Script + "SUSPEND_EN:OFF" + Environment.NewLine;
    }

    private void lbl_Comparator_Enable_ON_Click(object sender, EventArgs e)
    {
      Shadow_Script = Shadow_Script + "COMP_EN:ON" + Environment.NewLine;
    }

    private void lbl_Comparator_Enable_OFF_Click(object sender, EventArgs e)
    {
      Shadow_Script = Shadow_Script + "COMP_EN:OFF" + Environment.NewLine;
    }

    /// <summary>
    /// Ends with an empty argument after the colon, the same form as the other commands that take
    /// no parameter.
    /// </summary>
    private void lblRESET_Click(object sender, EventArgs e)
    {
      Shadow_Script = Shadow_Script + "RESET:" + Environment.NewLine;
    }

    /// <summary>
    /// The drop-down handlers fire only when the selected index changes. Re-picking the item
    /// already selected appends nothing, and the appended value is the text of the chosen item.
    /// </summary>
    private void cbxVBUSilimit_SelectedIndexChanged(object sender, EventArgs e)
    {
      Shadow_Script = Shadow_Script + "VBUS_ILIMIT_SET:" + cbxVBUSilimit.Text + Environment.NewLine;
    }

    private void lbl_AUTOSTOP_Enable_ON_Click(object sender, EventArgs e)
    {
      Shadow_Script = Shadow_Script + "AUTOSTOP_EN:ON" + Environment.NewLine;
    }

    private void lbl_AUTOSTOP_Enable_OFF_Click(object sender, EventArgs e)
    {
      Shadow_Script = Shadow_Script + "AUTOSTOP_EN:OFF" + Environment.NewLine;
    }

    private void lbl_AICL_Enable_ON_Click(object sender, EventArgs e)
    {
      Shadow_Script = Shadow_Script + "AICL_EN:ON" + Environment.NewLine;
    }

    private void lbl_AICL_Enable_OFF_Click(object sender, EventArgs e)
    {
      Shadow_Script = Shadow_Script + "AICL_EN:OFF" + Environment.NewLine;
    }

    private void cbxAICLthreshold_SelectedIndexChanged(object sender, EventArgs e)
    {
      Shadow_Script = Shadow_Script + "AICLTH_SET:" + cbxAICLthreshold.Text + Environment.NewLine;
    }

    private void cbxPRECHARGEcurrent_SelectedIndexChanged(object sender, EventArgs e)
    {
      Shadow_Script = Shadow_Script + "IPRECHG_SET:" + cbxPRECHARGEcurrent.Text + Environment.NewLine;
    }

    private void cbxFASTCHARGEcurrent_SelectedIndexChanged(object sender, EventArgs e)
    {
      Shadow_Script = Shadow_Script + "IFAST_SET:" + cbxFASTCHARGEcurrent.Text + Environment.NewLine;
    }

    private void cbxBATREGvoltage_SelectedIndexChanged(object sender, EventArgs e)
    {
      Shadow_Script = Shadow_Script + "BATREG_SET:" + cbxBATREGvoltage.Text + Environment.NewLine;
    }

    private void cbxWEAKBATvoltage_SelectedIndexChanged(object sender, EventArgs e)
    {
      Shadow_Script = Shadow_Script + "WEAKBAT_SET:" + cbxWEAKBATvoltage.Text + Environment.NewLine;
    }

    private void cbxTOPOFFcurrent_SelectedIndexChanged(object sender, EventArgs e)
    {
      Shadow_Script = Shadow_Script + "ITOPOFF_SET:" + cbxTOPOFFcurrent.Text + Environment.NewLine;
    }

    private void cbxIDISCHARGEcurrent_SelectedIndexChanged(object sender, EventArgs e)
    {
      Shadow_Script = Shadow_Script + "DISLIMIT_SET:" + cbxIDISCHARGEcurrent.Text + Environment.NewLine;
    }

    private void cbxOTGvout_SelectedIndexChanged(object sender, EventArgs e)
    {
      Shadow_Script = Shadow_Script + "VOTG_SET:" + cbxOTGvout.Text + Environment.NewLine;
    }

    private void cbxIFASTtimeout_SelectedIndexChanged(object sender, EventArgs e)
    {
      Shadow_Script = Shadow_Script + "IFAST_TO_SET:" + cbxIFASTtimeout.Text + Environment.NewLine;
    }

    private void cbxITOPOFFtimeout_SelectedIndexChanged(object sender, EventArgs e)
    {
      Shadow_Script = Shadow_Script + "ITOPOFF_TO_SET:" + cbxITOPOFFtimeout.Text + Environment.NewLine;
    }

    /// <summary>
    /// Uses the same fixed ON/OFF line form as the other enable pairs.
    /// </summary>
    private void lbl_ELOAD_Enable_ON_Click(object sender, EventArgs e)
    {
      Shadow_Script = Shadow_Script + "ELOAD_EN:ON" + Environment.NewLine;
    }

    private void lbl_ELOAD_Enable_OFF_Click(object sender, EventArgs e)
    {
      Shadow_Script = Shadow_Script + "ELOAD_EN:OFF" + Environment.NewLine;
    }

    private void cbxELOADcurrent_SelectedIndexChanged(object sender, EventArgs e)
    {
      Shadow_Script = Shadow_Script + "ELOAD_ISET:" + cbxELOADcurrent.Text + Environment.NewLine;
    }

    /// <summary>
    /// Appends the load target as text; the VSYS and VBAT labels differ only in that word.
    /// </summary>
    private void lbl_Eload_Select_VSYS_Click(object sender, EventArgs e)
    {
      Shadow_Script = Shadow_Script + "ELOAD_SELECT:VSYS" + Environment.NewLine;
    }

    private void lbl_Eload_Select_VBAT_Click(object sender, EventArgs e)
    {
      Shadow_Script = Shadow_Script + "ELOAD_SELECT:VBAT" + Environment.NewLine;
    }

    /// <summary>
    /// Rebuilds the parameter list for the chosen log source. VBUS and VBAT share the three-entry
    /// list, and VSYS gets the four-entry list that adds EFF.
    /// </summary>
    private void cbxLOG_SelectedIndexChanged(object sender, EventArgs e)
    {
      cbxLOGparam.Items.Clear();

      switch (cbxLOG.Text)
      {
        case "VBUS":
          foreach (var item in CSA_Params)
            cbxLOGparam.Items.Add(item);
          break;

        case "VSYS":
          foreach (var item in CSA_Params2)
            cbxLOGparam.Items.Add(item);
          break;

        case "VBAT":
          foreach (var item in CSA_Params)
            cbxLOGparam.Items.Add(item);
          break;

        case "SYSTEM_CONTROL":
          foreach (var item in SYSTEM_CTL_Params)
            cbxLOGparam.Items.Add(item);
          break;

        case "CHARGER_CONTROL":
          foreach (var item in CHARGE_CTL_Params)
            cbxLOGparam.Items.Add(item);
          break;

        case "INT1":
          foreach (var item in INT1_Params)
            cbxLOGparam.Items.Add(item);
          break;

        case "INT2":
          foreach (var item in INT2_Params)
            cbxLOGparam.Items.Add(item);
          break;

        case "INT3":
          foreach (var item in INT3_Params)
            cbxLOGparam.Items.Add(item);
          break;

        // Source text that matches no case, for example something typed into the box, leaves the
        // parameter list empty.
        default:
          break;

      }
      // Opens the parameter list straight away so the next pick completes the LOG line.
      cbxLOGparam.Focus();
      cbxLOGparam.DroppedDown = true;
    }

    /// <summary>
    /// Joins source and parameter; for example, VSYS with EFF appends "LOG:VSYS:EFF".
    /// </summary>
    private void cbxLOGparam_SelectedIndexChanged(object sender, EventArgs e)
    {
      Shadow_Script = Shadow_Script +
                       "LOG:" + cbxLOG.Text + ":" + cbxLOGparam.Text + Environment.NewLine;
    }

    /// <summary>
    /// Appends only "WRITE_I2C:" and a newline. No address or data is added here.
    /// </summary>
    private void lblCMDwrite_i2c_Click(object sender, EventArgs e)
    {
      Shadow_Script = Shadow_Script + "WRITE_I2C:" + Environment.NewLine;
    }

    private void lblCMDread_i2c_Click(object sender, EventArgs e)
    {
      Shadow_Script = Shadow_Script + "READ_I2C:" + Environment.NewLine;
    }

    private void lblCMDscanDevices_Click(object sender, EventArgs e)
    {
      Shadow_Script = Shadow_Script + "SCAN_DEVICES:" + Environment.NewLine;
    }

    private void lblCMD_clear_int1_Click(object sender, EventArgs e)
    {
      Shadow_Script = Shadow_Script + "CLEAR_INT1:" + Environment.NewLine;
    }

    private void lblCMD_clear_int2_Click(object sender, EventArgs e)
    {
      Shadow_Script = Shadow_Script + "CLEAR_INT2:" + Environment.NewLine;
    }

    private void lblCMD_clear_int3_Click(object sender, EventArgs e)
    {
      Shadow_Script = Shadow_Script + "CLEAR_INT3:" + Environment.NewLine;
    }

    /// <summary>
    /// Unlike the other commands, this appends no newline, so the delay value is typed right after
    /// the colon. The next appended command joins this line unless a line break is typed first.
    /// </summary>
    private void lblCMDdelay_Click(object sender, EventArgs e)
    {
      Shadow_Script += "DELAY:";
    }

    private void lblCMDseparator_Click(object sender, EventArgs e)
    {
      // Starts with "//", so the separator line has the form of a comment line.
      Shadow_Script = Shadow_Script + "//-----------------------------------------------------------------------------" + Environment.NewLine;
    }

    private void lblCMDtimestamp_Click(object sender, EventArgs e)
    {
      Shadow_Script = Shadow_Script + "TIMESTAMP:" + Environment.NewLine;
    }

    private void lblCMDdumpSWregs_Click(object sender, EventArgs e)
    {
      Shadow_Script = Shadow_Script + "DUMP_SWREGS:" + Environment.NewLine;
    }

    private void lblCMDdumpLINregs_Click(object sender, EventArgs e)
    {
      Shadow_Script = Shadow_Script + "DUMP_LINREGS:" + Environment.NewLine;
    }

    private void lblCMDpause_Click(object sender, EventArgs e)
    {
      Shadow_Script = Shadow_Script + "PAUSE:" + Environment.NewLine;
    }

    private void lbl_Meter_Polling_ON_Click(object sender, EventArgs e)
    {
      Shadow_Script = Shadow_Script + "SYS_POLLING:ON" + Environment.NewLine;
    }

    private void lbl_Meter_Polling_OFF_Click(object sender, EventArgs e)
    {
      Shadow_Script = Shadow_Script + "SYS_POLLING:OFF" + Environment.NewLine;
    }

    /// <summary>
    /// Only the three sources listed in cbxTESTsource have cases here. Any other text leaves the
    /// parameter list empty, although the list is still opened.
    /// </summary>
    private void cbxTESTsource_SelectedIndexChanged(object sender, EventArgs e)
    {
      cbxTESTparam.Visible = true;
      cbxCondition.Visible = true;
      
      cbxTESTparam.Items.Clear();

      switch (cbxTESTsource.Text)
      {
        case "VBUS":
          foreach (var item in CSA_Params)
            cbxTESTparam.Items.Add(item);
          break;

        case "VSYS":
          foreach (var item in CSA_Params2)
            cbxTESTparam.Items.Add(item);
          break;

        case "VBAT":
          foreach (var item in CSA_Params)
            cbxTESTparam.Items.Add(item);
          break;

        default:
          break;
      }
      cbxTESTparam.Focus();
      cbxTESTparam.DroppedDown = true;
    }

    /// <summary>
    /// Appends nothing; it only moves the user on to choose a condition.
    /// </summary>
    private void cbxTESTparam_SelectedIndexChanged(object sender, EventArgs e)
    {
      cbxCondition.Focus();
      cbxCondition.DroppedDown = true;
    }

    /// <summary>
    /// Refills cbxCondition with TESTparams and opens it. When the source text is "INT", the list
    /// is left empty and stays closed.
    /// </summary>
    private void cbxTEST_SelectedIndexChanged(object sender, EventArgs e)
    {
      cbxCondition.Items.Clear();
      if (cbxTESTsource.Text != "INT")
      {
       foreach (var item in TESTparams)
          cbxCondition.Items.Add(item);
        cbxCondition.Focus();
        cbxCondition.DroppedDown = true;
      }
    }

    /// <summary>
    /// Shows an empty limit box. The pink background marks a value not yet confirmed, which turns
    /// white after a successful Return.
    /// </summary>
    private void cbxCondition_SelectedIndexChanged(object sender, EventArgs e)
    {
      tbxTESTlimit.Visible = true;
      tbxTESTlimit.Text = "";
      tbxTESTlimit.BackColor = Color.LightPink;
      tbxTESTlimit.Focus();
    }

    /// <summary>
    /// Only the Return key is acted on; all other keys reach the text box as usual.
    /// </summary>
    private void tbxTESTlimit_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Return)
      {
        try
        {
          String ValueStr;
          String LimitStr;

          // Force to the right number of digits to the right of the decimal point
          tbxTESTlimit.Text = double.Parse(tbxTESTlimit.Text, CultureInfo.InvariantCulture).ToString("0.000");

          tbxTESTlimit.BackColor = Color.White;

          // With source "INT" the condition and limit are dropped, giving "TEST:INT:<param>".
          if (cbxTESTsource.Text == "INT")
          {
            ValueStr = "";
            LimitStr = "";
          }
          else
          {
            // Builds a line such as VBAT, ISNS, ">=" and "0.25", which appends
            // "TEST:VBAT:ISNS:>=:0.250".
            ValueStr = ":" + cbxCondition.Text; 
            LimitStr = ":" +  tbxTESTlimit.Text;
          }

          Shadow_Script = Shadow_Script + "TEST:" +
                  cbxTESTsource.Text + ":" +
                  cbxTESTparam.Text + ValueStr + LimitStr + Environment.NewLine;
        }
        catch(Exception ex)
        {
          // On a parse error the message is shown, the box stays pink with the typed text, and no
          // line is appended.
          MessageBox.Show(ex.Message);
        }
        // Marked handled on success and on failure alike, so the text box does not process this
        // Return any further.
        e.Handled = true;
      }
    }

    /// <summary>
    /// Closes with Cancel and does not copy the scratchpad text anywhere.
    /// </summary>
    private void btnCancel_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
      Close();
    }

    /// <summary>
    /// Empties the scratchpad only; any value already stored in Form1.ScriptCommand is left
    /// unchanged.
    /// </summary>
    private void btnClear_Click(object sender, EventArgs e)
    {
      Shadow_Script = "";
    }

    private void btnDone_Click(object sender, EventArgs e)
    {
      // Copies the whole scratchpad, including hand-typed edits, before the OK result is set and
      // the form closes.
      Form1.ScriptCommand = Shadow_Script;

      DialogResult = DialogResult.OK;
      Close();
    }

  }

}
