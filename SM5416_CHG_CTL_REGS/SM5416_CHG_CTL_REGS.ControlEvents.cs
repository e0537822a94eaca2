/*
 * Turns user actions on checkboxes and drop-down lists into register-bit and setting updates, then
 * tells subscribers through public events. Each checkbox Click handler sets or clears one bit of
 * INT3_Mask_Register on SM5416_REGS, Control_Register or Charger_Control1_Register. It sets a bit
 * by ORing in the bit's value and clears it by ANDing with that value's complement. Only after the
 * update does it raise its event, so subscribers read the new register value. Each combo box
 * handler copies the chosen item's text into a string field before raising its event, and Dispose
 * releases the designer's components.
 */
using System;
using System.Windows.Forms;

namespace SM5416_CHG_CTL_REGS
{
public partial class SM5416_CHG_CTL_REGS : UserControl
{
/// <summary>
/// Sets or clears bit 2 (value 4) of the INT3 mask and leaves the other mask bits as they are.
/// </summary>
private void chbxINT3maskD2_Click(object sender, EventArgs e)
{
// The branch follows Checked as it stands when Click is raised. With the default AutoCheck, the
// box has already toggled by then, so Checked gives the state the bit should take.
if (chbxINT3maskD2.Checked)
{
SM5416_REGS.INT3_Mask_Register |= 0x04;
}
else
{
// 0xFB is 11111011 in binary, so the AND clears only bit 2.
SM5416_REGS.INT3_Mask_Register &= 0xFB;
}

// The null check avoids a NullReferenceException when no handler is attached. Subscribers receive
// the checkbox as sender and the original event arguments.
if (INT3_D2_MaskBit != null)
{
INT3_D2_MaskBit(sender, e);
}
}

public event EventHandler INT3_D1_MaskBit_Clicked;

private void chbxINT3maskD1_Click(object sender, EventArgs e)
{
if (chbxINT3maskD1.Checked)
{
SM5416_REGS.INT3_Mask_Register |= 0x02;
}
else
{
// 0xFD is 11111101, so the AND clears bit 1 (value 2) alone. For example, a mask of 0x07 becomes
// 0x05.
SM5416_REGS.INT3_Mask_Register &= 0xFD;
}

if (INT3_D1_MaskBit_Clicked != null)
{
INT3_D1_MaskBit_Clicked(sender, e);
}
}

public event EventHandler INT3_D0_MaskBit_Clicked;

private void chbxINT3maskD0_Click(object sender, EventArgs e)
{
if (chbxINT3maskD0.Checked)
{
SM5416_REGS.INT3_Mask_Register |= 0x01;
}
else
{
// 0xFE clears bit 0 only, the complement of the 0x01 set above.
SM5416_REGS.INT3_Mask_Register &= 0xFE;
}

if (INT3_D0_MaskBit_Clicked != null)
{
INT3_D0_MaskBit_Clicked(sender, e);
}
}

public event EventHandler OVP_Select_Clicked;

private void chbxSYS_OVP_Select_Click(object sender, EventArgs e)
{
if (chbxSYS_OVP_Select.Checked)
{
// Bit 6 (0x40) of Control_Register. The same OR/AND pattern covers bits 6 down to 0 in the
// handlers below, with one checkbox per bit.
Control_Register |= 0x40;
}
else
{
Control_Register &= 0xBF;
}

if (OVP_Select_Clicked != null)
{
OVP_Select_Clicked(sender, e);
}
}

public event EventHandler AICL_Enable_Clicked;

private void chbxSYS_AICL_Enable_Click(object sender, EventArgs e)
{
if (chbxSYS_AICL_Enable.Checked)
{
Control_Register |= 0x20;
}
else
{
// 0xDF clears bit 5. With Control_Register at 0x63, 0x63 & 0xDF gives 0x43, which leaves bits 6, 1
// and 0 set.
Control_Register &= 0xDF;
}

if (AICL_Enable_Clicked != null)
{
AICL_Enable_Clicked(sender, e);
}
}

public event EventHandler BATFET_Disable_Clicked;

private void chbxSYS_Q4FET_Disable_Click(object sender, EventArgs e)
{
if (chbxSYS_Q4FET_Disable.Checked)
{
// Bit 4 (0x10). The mask 0xEF below is its complement within a byte.
Control_Register |= 0x10;
}
else
{
Control_Register &= 0xEF;
}

if (BATFET_Disable_Clicked != null)
{
BATFET_Disable_Clicked(sender, e);
}
}

public event EventHandler Software_Reset_Clicked;

private void chbxSYS_Software_Reset_Click(object sender, EventArgs e)
{
if (chbxSYS_Software_Reset.Checked)
{
// Setting bit 3 only changes the stored value. This handler writes nothing out, so any effect
// depends on what handles Software_Reset_Clicked.
Control_Register |= 0x08;
}
else
{
Control_Register &= 0xF7;
}

if (Software_Reset_Clicked != null)
{
Software_Reset_Clicked(sender, e);
}
}

public event EventHandler Suspend_Clicked;

private void chbxSYS_Suspend_Click(object sender, EventArgs e)
{
if (chbxSYS_Suspend.Checked)
{
Control_Register |= 0x04;
}
else
{
Control_Register &= 0xFB;
}

if (Suspend_Clicked != null)
{
Suspend_Clicked(sender, e);
}
}

public event EventHandler Charger_Enable_Clicked;

private void chbxSYS_Charger_Enable_Click(object sender, EventArgs e)
{
if (chbxSYS_Charger_Enable.Checked)
{
Control_Register |= 0x02;
}
else
{
Control_Register &= 0xFD;
}

if (Charger_Enable_Clicked != null)
{
Charger_Enable_Clicked(sender, e);
}
}

public event EventHandler OTG_Boost_Enable_Clicked;

private void chbxSYS_OTGBoost_Enable_Click(object sender, EventArgs e)
{
if (chbxSYS_OTGBoost_Enable.Checked)
{
// Bit 0 (0x01). Together with the handlers above, these checkboxes cover bits 6 to 0 of
// Control_Register; bit 7 is not touched in this file.
Control_Register |= 0x01;
}
else
{
Control_Register &= 0xFE;
}

if (OTG_Boost_Enable_Clicked != null)
{
OTG_Boost_Enable_Clicked(sender, e);
}
}

public event EventHandler VBUS_ILimit_Changed;

private void cbxVBUS_Ilimit_SelectionChangeCommitted(object sender, EventArgs e)
{
// The cast assumes the handler is attached to a ComboBox; any other sender throws
// InvalidCastException.
ComboBox cb = (ComboBox)sender;

// SelectionChangeCommitted is raised for user choices rather than programmatic ones. The selected
// item's text is written back so that Text matches the committed choice.
cbxVBUS_Ilimit.Text = cb.SelectedItem.ToString();
// The string field keeps the setting as the item displays it; no parsing to a number happens here.
strVBUS_Current_Limit_Set = cbxVBUS_Ilimit.Text;

if (VBUS_ILimit_Changed != null)
{
VBUS_ILimit_Changed(sender, e);
}
}

public event EventHandler WPCIN_ILimit_Changed;

private void cbxWPCIN_Ilimit_SelectionChangeCommitted(object sender, EventArgs e)
{
ComboBox cb = (ComboBox)sender;

cbxWPCIN_Ilimit.Text = cb.SelectedItem.ToString();
strWPCIN_Current_Limit_Set = cbxWPCIN_Ilimit.Text;

if (WPCIN_ILimit_Changed != null)
{
WPCIN_ILimit_Changed(sender, e);
}
}

public event EventHandler Autostop_Clicked;

private void chbxCHG_CTL1_autostop_Click(object sender, EventArgs e)
{
if (chbxCHG_CTL1_autostop.Checked)
{
// Bit 7 (0x80) of Charger_Control1_Register. 0x7F clears that bit alone.
Charger_Control1_Register |= 0x80;
}
else
{
Charger_Control1_Register &= 0x7F;
}
// Raised after the bit update, as with the other checkbox events, so subscribers see the new
// Charger_Control1_Register.
if (Autostop_Clicked != null)
{
Autostop_Clicked(sender, e);
}
}

public event EventHandler Weak_Battery_Threshold_Changed;

private void cbxCHG_CTL1_weakbatTH_SelectionChangeCommitted(object sender, EventArgs e)
{
ComboBox cb = (ComboBox)sender;

cbxCHG_CTL1_weakbatTH.Text = cb.SelectedItem.ToString();
strWeak_Battery_Threshold_Set = cbxCHG_CTL1_weakbatTH.Text;

if (Weak_Battery_Threshold_Changed != null)
{
Weak_Battery_Threshold_Changed(sender, e);
}
}

public event EventHandler IPrecharge_Set_Changed;

private void cbxCHG_CTL1_Iprecharge_SelectionChangeCommitted(object sender, EventArgs e)
{
ComboBox cb = (ComboBox)sender;

cbxCHG_CTL1_Iprecharge.Text = cb.SelectedItem.ToString();
strIPrecharge_Set = cbxCHG_CTL1_Iprecharge.Text;

if (IPrecharge_Set_Changed != null)
{
IPrecharge_Set_Changed(sender, e);
}
}

public event EventHandler IFast_Set_Changed;

private void cbxCHG_CTL2_Ifast_SelectionChangeCommitted(object sender, EventArgs e)
{
ComboBox cb = (ComboBox)sender;

// Every combo box handler below follows the same pattern: cast sender, copy the item text into the
// box and into its own string field, then raise its event.
cbxCHG_CTL2_Ifast.Text = cb.SelectedItem.ToString();
strIFast_Set = cbxCHG_CTL2_Ifast.Text;

if (IFast_Set_Changed != null)
{
IFast_Set_Changed(sender, e);
}
}

public event EventHandler Battery_Voltage_Set_Changed;

private void cbxCHG_CTL3_vbatREG_SelectionChangeCommitted(object sender, EventArgs e)
{
ComboBox cb = (ComboBox)sender;

cbxCHG_CTL3_vbatREG.Text = cb.SelectedItem.ToString();
strBattery_Voltage_Set = cbxCHG_CTL3_vbatREG.Text;

if (Battery_Voltage_Set_Changed != null)
{
Battery_Voltage_Set_Changed(sender, e);
}
}

public event EventHandler ITopoff_Set_Changed;

private void cbxCHG_CTL4_Itopoff_SelectionChangeCommitted(object sender, EventArgs e)
{
ComboBox cb = (ComboBox)sender;

cbxCHG_CTL4_Itopoff.Text = cb.SelectedItem.ToString();
strITopoff_Set = cbxCHG_CTL4_Itopoff.Text;

if (ITopoff_Set_Changed != null)
{
ITopoff_Set_Changed(sender, e);
}
}

public event EventHandler IDischarge_Set_Changed;

private void cbxCHG_CTL4_disILIMIT_SelectionChangeCommitted(object sender, EventArgs e)
{
ComboBox cb = (ComboBox)sender;

cbxCHG_CTL4_disILIMIT.Text = cb.SelectedItem.ToString();
strDischarge_Current_Limit_Set = cbxCHG_CTL4_disILIMIT.Text;

if (IDischarge_Set_Changed != null)
{
IDischarge_Set_Changed(sender, e);
}
}

public event EventHandler VSYS_OK_Threshold_Changed;

private void cbxCHG_CTL5_vsysokTH_SelectionChangeCommitted(object sender, EventArgs e)
{
ComboBox cb = (ComboBox)sender;

cbxCHG_CTL5_vsysokTH.Text = cb.SelectedItem.ToString();
strVSYS_OK_Threshold = cbxCHG_CTL5_vsysokTH.Text;

if (VSYS_OK_Threshold_Changed != null)
{
VSYS_OK_Threshold_Changed(sender, e);
}
}

public event EventHandler OTG_Voltage_Set_Changed;

private void cbxCHG_CTL5_otgVOUT_SelectionChangeCommitted(object sender, EventArgs e)
{
ComboBox cb = (ComboBox)sender;

cbxCHG_CTL5_otgVOUT.Text = cb.SelectedItem.ToString();
strOTG_Voltage_Set = cbxCHG_CTL5_otgVOUT.Text;

if (OTG_Voltage_Set_Changed != null)
{
OTG_Voltage_Set_Changed(sender, e);
}
}

public event EventHandler AICL_Threshold_Changed;

private void cbxCHG_CTL5_aiclTH_SelectionChangeCommitted(object sender, EventArgs e)
{
ComboBox cb = (ComboBox)sender;

cbxCHG_CTL5_aiclTH.Text = cb.SelectedItem.ToString();
strAICL_Threshold = cbxCHG_CTL5_aiclTH.Text;

if (AICL_Threshold_Changed != null)
{
AICL_Threshold_Changed(sender, e);
}
}

public event EventHandler IFast_Timeout_Set_Changed;

private void cbxCHG_CTL6_ifastTO_SelectionChangeCommitted(object sender, EventArgs e)
{
ComboBox cb = (ComboBox)sender;

cbxCHG_CTL6_ifastTO.Text = cb.SelectedItem.ToString();
strIFast_Timeout_Set = cbxCHG_CTL6_ifastTO.Text;

if (IFast_Timeout_Set_Changed != null)
{
IFast_Timeout_Set_Changed(sender, e);
}
}

public event EventHandler Topoff_Timeout_Set_Changed;

private void cbxCHG_CTL6_topoffTO_SelectionChangeCommitted(object sender, EventArgs e)
{
ComboBox cb = (ComboBox)sender;

cbxCHG_CTL6_topoffTO.Text = cb.SelectedItem.ToString();
strTopoff_Timeout_Set = cbxCHG_CTL6_topoffTO.Text;

if (Topoff_Timeout_Set_Changed != null)
{
Topoff_Timeout_Set_Changed(sender, e);
}
}

protected override void Dispose(bool disposing)
{
// disposing is true for an explicit Dispose call. On the finalizer path it is false, and the
// managed components are left alone.
if (disposing && (components != null))
{
components.Dispose();
}
// The base UserControl disposal runs on both paths and releases the control itself.
base.Dispose(disposing);
}
}
}
