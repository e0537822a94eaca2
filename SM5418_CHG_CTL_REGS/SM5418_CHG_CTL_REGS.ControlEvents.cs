/*
 * Keeps a set of register bytes and setting strings in step with the control's check boxes and
 * combo boxes, then tells the hosting form through public events. Each check-box Click handler
 * reads the box's Checked state. It ORs one bit into its register when the box is checked, or ANDs
 * the bit away with its complement when not, and only then raises its event, so subscribers read
 * the updated register. Each combo-box SelectionChangeCommitted handler copies the selected item's
 * text into the box and into a string field before raising its event. The events keep their
 * subscribers in private delegate fields, so the handlers here can invoke them directly.
 */
using System;
using System.Windows.Forms;

namespace SM5418_CHG_CTL_REGS
{
    public partial class SM5418_CHG_CTL_REGS : UserControl
    {
        /// <summary>
        /// Backing delegates for the public events below. Each stays null until a subscriber is
        /// added and returns to null when the last one is removed, which is why every raise is
        /// guarded by a null check.
        /// </summary>
        private EventHandler _INT3_D3_MaskBit_Clicked;
        private EventHandler _INT3_D2_MaskBit_Clicked;
        private EventHandler _INT3_D1_MaskBit_Clicked;
        private EventHandler _INT3_D0_MaskBit_Clicked;
        private EventHandler _Comparator_Enable_Clicked;
        private EventHandler _Software_Reset_Clicked;
        private EventHandler _Suspend_Clicked;
        private EventHandler _Charger_Enable_Clicked;
        private EventHandler _OTG_Boost_Enable_Clicked;
        private EventHandler _VBUS_ILimit_Changed;
        private EventHandler _Autostop_Clicked;
        private EventHandler _AICL_Enable_Clicked;
        private EventHandler _Weak_Battery_Threshold_Changed;
        private EventHandler _IPrecharge_Set_Changed;
        private EventHandler _IFast_Set_Changed;
        private EventHandler _Battery_Voltage_Set_Changed;
        private EventHandler _ITopoff_Set_Changed;
        private EventHandler _IDischarge_Set_Changed;
        private EventHandler _OTG_Voltage_Set_Changed;
        private EventHandler _AICL_Threshold_Changed;
        private EventHandler _IFast_Timeout_Set_Changed;
        private EventHandler _Topoff_Timeout_Set_Changed;

        /// <summary>
        /// Explicit add and remove accessors route subscriptions into the private field, so this
        /// class can raise the event by calling that field as a delegate.
        /// </summary>
        public event EventHandler INT3_D3_MaskBit_Clicked
        {
            add { _INT3_D3_MaskBit_Clicked += value; }
            remove { _INT3_D3_MaskBit_Clicked -= value; }
        }

        public event EventHandler INT3_D2_MaskBit_Clicked
        {
            add { _INT3_D2_MaskBit_Clicked += value; }
            remove { _INT3_D2_MaskBit_Clicked -= value; }
        }

        public event EventHandler INT3_D1_MaskBit_Clicked
        {
            add { _INT3_D1_MaskBit_Clicked += value; }
            remove { _INT3_D1_MaskBit_Clicked -= value; }
        }

        public event EventHandler INT3_D0_MaskBit_Clicked
        {
            add { _INT3_D0_MaskBit_Clicked += value; }
            remove { _INT3_D0_MaskBit_Clicked -= value; }
        }

        public event EventHandler Comparator_Enable_Clicked
        {
            add { _Comparator_Enable_Clicked += value; }
            remove { _Comparator_Enable_Clicked -= value; }
        }

        public event EventHandler Software_Reset_Clicked
        {
            add { _Software_Reset_Clicked += value; }
            remove { _Software_Reset_Clicked -= value; }
        }

        public event EventHandler Suspend_Clicked
        {
            add { _Suspend_Clicked += value; }
            remove { _Suspend_Clicked -= value; }
        }

        public event EventHandler Charger_Enable_Clicked
        {
            add { _Charger_Enable_Clicked += value; }
            remove { _Charger_Enable_Clicked -= value; }
        }

        public event EventHandler OTG_Boost_Enable_Clicked
        {
            add { _OTG_Boost_Enable_Clicked += value; }
            remove { _OTG_Boost_Enable_Clicked -= value; }
        }

        public event EventHandler VBUS_ILimit_Changed
        {
            add { _VBUS_ILimit_Changed += value; }
            remove { _VBUS_ILimit_Changed -= value; }
        }

        public event EventHandler Autostop_Clicked
        {
            add { _Autostop_Clicked += value; }
            remove { _Autostop_Clicked -= value; }
        }

        public event EventHandler AICL_Enable_Clicked
        {
            add { _AICL_Enable_Clicked += value; }
            remove { _AICL_Enable_Clicked -= value; }
        }

        public event EventHandler Weak_Battery_Threshold_Changed
        {
            add { _Weak_Battery_Threshold_Changed += value; }
            remove { _Weak_Battery_Threshold_Changed -= value; }
        }

        public event EventHandler IPrecharge_Set_Changed
        {
            add { _IPrecharge_Set_Changed += value; }
            remove { _IPrecharge_Set_Changed -= value; }
        }

        public event EventHandler IFast_Set_Changed
        {
            add { _IFast_Set_Changed += value; }
            remove { _IFast_Set_Changed -= value; }
        }

        public event EventHandler Battery_Voltage_Set_Changed
        {
            add { _Battery_Voltage_Set_Changed += value; }
            remove { _Battery_Voltage_Set_Changed -= value; }
        }

        public event EventHandler ITopoff_Set_Changed
        {
            add { _ITopoff_Set_Changed += value; }
            remove { _ITopoff_Set_Changed -= value; }
        }

        public event EventHandler IDischarge_Set_Changed
        {
            add { _IDischarge_Set_Changed += value; }
            remove { _IDischarge_Set_Changed -= value; }
        }

        public event EventHandler OTG_Voltage_Set_Changed
        {
            add { _OTG_Voltage_Set_Changed += value; }
            remove { _OTG_Voltage_Set_Changed -= value; }
        }

        public event EventHandler AICL_Threshold_Changed
        {
            add { _AICL_Threshold_Changed += value; }
            remove { _AICL_Threshold_Changed -= value; }
        }

        public event EventHandler IFast_Timeout_Set_Changed
        {
            add { _IFast_Timeout_Set_Changed += value; }
            remove { _IFast_Timeout_Set_Changed -= value; }
        }

        public event EventHandler Topoff_Timeout_Set_Changed
        {
            add { _Topoff_Timeout_Set_Changed += value; }
            remove { _Topoff_Timeout_Set_Changed -= value; }
        }

        /// <summary>
        /// Mirrors the box into bit 3 (0x08) of SM5418_REGS.INT3_Mask_Register. The next three mask
        /// handlers do the same for bits 2, 1 and 0.
        /// </summary>
        private void chbxINT3maskD3_Click(object sender, EventArgs e)
        {
            // Checked is read inside Click, where under the default AutoCheck the box has already
            // toggled, so this is the state the user just chose.
            if (chbxINT3maskD3.Checked)
            {
                SM5418_REGS.INT3_Mask_Register |= 0x08;
            }
            else
            {
                // 0xF7 is 0x08 inverted within one byte, so only bit 3 clears. For example, 0x0F &
                // 0xF7 gives 0x07 and leaves bits 0 to 2 as they were.
                SM5418_REGS.INT3_Mask_Register &= 0xF7;
            }

            // Raised after the register update, so a subscriber that writes the register out sends
            // the new bit value. With no subscribers the delegate is null and nothing is called.
            if (_INT3_D3_MaskBit_Clicked != null)
            {
                _INT3_D3_MaskBit_Clicked(sender, e);
            }
        }

        /// <summary>
        /// Same steps for bit 2 (0x04). Clearing uses 0xFB, so 0x0F becomes 0x0B.
        /// </summary>
        private void chbxINT3maskD2_Click(object sender, EventArgs e)
        {
            if (chbxINT3maskD2.Checked)
            {
                SM5418_REGS.INT3_Mask_Register |= 0x04;
            }
            else
            {
                SM5418_REGS.INT3_Mask_Register &= 0xFB;
            }

            if (_INT3_D2_MaskBit_Clicked != null)
            {
                _INT3_D2_MaskBit_Clicked(sender, e);
            }
        }

        /// <summary>
        /// Bit 1 (0x02) of the INT3 mask. 0xFD clears it, so 0x03 becomes 0x01.
        /// </summary>
        private void chbxINT3maskD1_Click(object sender, EventArgs e)
        {
            if (chbxINT3maskD1.Checked)
            {
                SM5418_REGS.INT3_Mask_Register |= 0x02;
            }
            else
            {
                SM5418_REGS.INT3_Mask_Register &= 0xFD;
            }

            if (_INT3_D1_MaskBit_Clicked != null)
            {
                _INT3_D1_MaskBit_Clicked(sender, e);
            }
        }

        /// <summary>
        /// Bit 0 (0x01) of the INT3 mask. 0xFE clears it, so 0x09 becomes 0x08 and bit 3 survives.
        /// </summary>
        private void chbxINT3maskD0_Click(object sender, EventArgs e)
        {
            if (chbxINT3maskD0.Checked)
            {
                SM5418_REGS.INT3_Mask_Register |= 0x01;
            }
            else
            {
                SM5418_REGS.INT3_Mask_Register &= 0xFE;
            }

            if (_INT3_D0_MaskBit_Clicked != null)
            {
                _INT3_D0_MaskBit_Clicked(sender, e);
            }
        }

        /// <summary>
        /// The next five handlers each set one flag in Control_Register: bit 6 (0x40) here, then
        /// bits 3, 2, 1 and 0. Each handler touches only its own bit, so toggling one box never
        /// disturbs the others.
        /// </summary>
        private void chbxSYS_COMPARE_Enable_Click(object sender, EventArgs e)
        {
            if (chbxSYS_COMPARE_Enable.Checked)
            {
                Control_Register |= 0x40;
            }
            else
            {
                // 0xBF clears only bit 6. For example, 0x4F & 0xBF gives 0x0F.
                Control_Register &= 0xBF;
            }

            if (_Comparator_Enable_Clicked != null)
            {
                _Comparator_Enable_Clicked(sender, e);
            }
        }

        /// <summary>
        /// Bit 3 (0x08) of Control_Register. Unchecking clears it with 0xF7, so 0x0A becomes 0x02
        /// and bit 1 stays set.
        /// </summary>
        private void chbxSYS_Software_Reset_Click(object sender, EventArgs e)
        {
            if (chbxSYS_Software_Reset.Checked)
            {
                Control_Register |= 0x08;
            }
            else
            {
                Control_Register &= 0xF7;
            }

            if (_Software_Reset_Clicked != null)
            {
                _Software_Reset_Clicked(sender, e);
            }
        }

        /// <summary>
        /// Bit 2 (0x04) of Control_Register, cleared with 0xFB. For example, 0x46 becomes 0x42.
        /// </summary>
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

            if (_Suspend_Clicked != null)
            {
                _Suspend_Clicked(sender, e);
            }
        }

        /// <summary>
        /// Bit 1 (0x02) of Control_Register, cleared with 0xFD. For example, 0x43 &amp; 0xFD gives
        /// 0x41.
        /// </summary>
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

            if (_Charger_Enable_Clicked != null)
            {
                _Charger_Enable_Clicked(sender, e);
            }
        }

        /// <summary>
        /// Bit 0 (0x01) of Control_Register, cleared with 0xFE. For example, 0x41 becomes 0x40 and
        /// bit 6 stays set.
        /// </summary>
        private void chbxSYS_OTGBoost_Enable_Click(object sender, EventArgs e)
        {
            if (chbxSYS_OTGBoost_Enable.Checked)
            {
                Control_Register |= 0x01;
            }
            else
            {
                Control_Register &= 0xFE;
            }

            if (_OTG_Boost_Enable_Clicked != null)
            {
                _OTG_Boost_Enable_Clicked(sender, e);
            }
        }

        /// <summary>
        /// Every setting combo box below has the same shape. It casts sender to ComboBox, pushes
        /// SelectedItem's text into the box's Text, stores that text in a string field, then raises
        /// the matching event. The cast requires the handler to be wired only to a ComboBox, and
        /// ToString needs SelectedItem to be non-null.
        /// </summary>
        private void cbxVBUS_Ilimit_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            // Text is assigned from SelectedItem before it is read, so the string field takes the
            // newly committed item rather than whatever Text held before the event.
            cbxVBUS_Ilimit.Text = cb.SelectedItem.ToString();
            // What is stored is the item's display text exactly as listed in the box; it is kept
            // as a string, not converted to a number here.
            strVBUS_Current_Limit_Set = cbxVBUS_Ilimit.Text;

            // Raised last, so subscribers reading strVBUS_Current_Limit_Set see the new choice.
            if (_VBUS_ILimit_Changed != null)
            {
                _VBUS_ILimit_Changed(sender, e);
            }
        }

        /// <summary>
        /// Charger_Control1_Register holds both autostop (bit 3) and AICL enable (bit 2), so each
        /// handler must keep the other's bit; 0xF7 and 0xFB each clear only their own bit.
        /// </summary>
        private void chbxCHG_CTL1_autostop_Click(object sender, EventArgs e)
        {
            if (chbxCHG_CTL1_autostop.Checked)
            {
                Charger_Control1_Register |= 0x08;
            }
            else
            {
                // For example 0x0C & 0xF7 gives 0x04, which clears autostop and keeps AICL
                // enabled.
                Charger_Control1_Register &= 0xF7;
            }

            if (_Autostop_Clicked != null)
            {
                _Autostop_Clicked(sender, e);
            }
        }

        /// <summary>
        /// Sets or clears bit 2 (0x04) of Charger_Control1_Register, the AICL counterpart of the
        /// autostop handler above.
        /// </summary>
        private void chbxCHG_CTL1_aiclENABLE_Click(object sender, EventArgs e)
        {
            if (chbxCHG_CTL1_aiclENABLE.Checked)
            {
                Charger_Control1_Register |= 0x04;
            }
            else
            {
                // For example, 0x0C & 0xFB gives 0x08, which clears AICL and keeps autostop set.
                Charger_Control1_Register &= 0xFB;
            }

            if (_AICL_Enable_Clicked != null)
            {
                _AICL_Enable_Clicked(sender, e);
            }
        }

        /// <summary>
        /// Same cast, copy and raise steps as the VBUS handler, with the weak-battery text landing
        /// in strWeak_Battery_Threshold_Set.
        /// </summary>
        private void cbxCHG_CTL3_weakbatTH_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            cbxCHG_CTL3_weakbatTH.Text = cb.SelectedItem.ToString();
            strWeak_Battery_Threshold_Set = cbxCHG_CTL3_weakbatTH.Text;

            if (_Weak_Battery_Threshold_Changed != null)
            {
                _Weak_Battery_Threshold_Changed(sender, e);
            }
        }

        /// <summary>
        /// The precharge text is stored in strIPrecharge_Set before IPrecharge_Set_Changed fires.
        /// </summary>
        private void cbxCHG_CTL1_Iprecharge_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            cbxCHG_CTL1_Iprecharge.Text = cb.SelectedItem.ToString();
            strIPrecharge_Set = cbxCHG_CTL1_Iprecharge.Text;

            if (_IPrecharge_Set_Changed != null)
            {
                _IPrecharge_Set_Changed(sender, e);
            }
        }

        /// <summary>
        /// The fast-charge text goes to strIFast_Set, and IFast_Set_Changed fires afterwards.
        /// </summary>
        private void cbxCHG_CTL2_Ifast_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            cbxCHG_CTL2_Ifast.Text = cb.SelectedItem.ToString();
            strIFast_Set = cbxCHG_CTL2_Ifast.Text;

            if (_IFast_Set_Changed != null)
            {
                _IFast_Set_Changed(sender, e);
            }
        }

        /// <summary>
        /// The battery voltage choice is kept as text in strBattery_Voltage_Set before its event is
        /// raised.
        /// </summary>
        private void cbxCHG_CTL3_vbatREG_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            cbxCHG_CTL3_vbatREG.Text = cb.SelectedItem.ToString();
            strBattery_Voltage_Set = cbxCHG_CTL3_vbatREG.Text;

            if (_Battery_Voltage_Set_Changed != null)
            {
                _Battery_Voltage_Set_Changed(sender, e);
            }
        }

        /// <summary>
        /// The top-off text goes to strITopoff_Set, and ITopoff_Set_Changed fires afterwards.
        /// </summary>
        private void cbxCHG_CTL4_Itopoff_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            cbxCHG_CTL4_Itopoff.Text = cb.SelectedItem.ToString();
            strITopoff_Set = cbxCHG_CTL4_Itopoff.Text;

            if (_ITopoff_Set_Changed != null)
            {
                _ITopoff_Set_Changed(sender, e);
            }
        }

        /// <summary>
        /// The field written here is strDischarge_Current_Limit_Set, while the event is
        /// IDischarge_Set_Changed, so subscribers must read that field name.
        /// </summary>
        private void cbxCHG_CTL4_disILIMIT_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            cbxCHG_CTL4_disILIMIT.Text = cb.SelectedItem.ToString();
            strDischarge_Current_Limit_Set = cbxCHG_CTL4_disILIMIT.Text;

            if (_IDischarge_Set_Changed != null)
            {
                _IDischarge_Set_Changed(sender, e);
            }
        }

        /// <summary>
        /// The OTG output voltage text is stored in strOTG_Voltage_Set, then
        /// OTG_Voltage_Set_Changed fires.
        /// </summary>
        private void cbxCHG_CTL5_otgVOUT_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            cbxCHG_CTL5_otgVOUT.Text = cb.SelectedItem.ToString();
            strOTG_Voltage_Set = cbxCHG_CTL5_otgVOUT.Text;

            if (_OTG_Voltage_Set_Changed != null)
            {
                _OTG_Voltage_Set_Changed(sender, e);
            }
        }

        /// <summary>
        /// The threshold text goes to strAICL_Threshold, which has no _Set suffix unlike its
        /// neighbours; subscribers to AICL_Threshold_Changed read that field.
        /// </summary>
        private void cbxCHG_CTL1_aiclTH_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            cbxCHG_CTL1_aiclTH.Text = cb.SelectedItem.ToString();
            strAICL_Threshold = cbxCHG_CTL1_aiclTH.Text;

            if (_AICL_Threshold_Changed != null)
            {
                _AICL_Threshold_Changed(sender, e);
            }
        }

        /// <summary>
        /// The fast-charge timeout text is stored in strIFast_Timeout_Set before
        /// IFast_Timeout_Set_Changed fires.
        /// </summary>
        private void cbxCHG_CTL5_ifastTO_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            cbxCHG_CTL5_ifastTO.Text = cb.SelectedItem.ToString();
            strIFast_Timeout_Set = cbxCHG_CTL5_ifastTO.Text;

            if (_IFast_Timeout_Set_Changed != null)
            {
                _IFast_Timeout_Set_Changed(sender, e);
            }
        }

        /// <summary>
        /// The top-off timeout text is stored in strTopoff_Timeout_Set before
        /// Topoff_Timeout_Set_Changed fires.
        /// </summary>
        private void cbxCHG_CTL5_topoffTO_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            cbxCHG_CTL5_topoffTO.Text = cb.SelectedItem.ToString();
            strTopoff_Timeout_Set = cbxCHG_CTL5_topoffTO.Text;

            if (_Topoff_Timeout_Set_Changed != null)
            {
                _Topoff_Timeout_Set_Changed(sender, e);
            }
        }

        /// <summary>
        /// On an explicit Dispose (disposing true), the components container is disposed along with
        /// what it holds. On the finalizer path (false), those managed objects are left alone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the UserControl base always gets to
            // release its own resources.
            base.Dispose(disposing);
        }
    }
}
