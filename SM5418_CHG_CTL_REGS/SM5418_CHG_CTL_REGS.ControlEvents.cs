using System;
using System.Windows.Forms;

namespace SM5418_CHG_CTL_REGS
{
    public partial class SM5418_CHG_CTL_REGS : UserControl
    {
        private EventHandler al;
        private EventHandler am;
        private EventHandler an;
        private EventHandler ao;
        private EventHandler ap;
        private EventHandler aq;
        private EventHandler ar;
        private EventHandler at;
        private EventHandler au;
        private EventHandler av;
        private EventHandler aw;
        private EventHandler ax;
        private EventHandler ay;
        private EventHandler az;
        private EventHandler ba;
        private EventHandler bb;
        private EventHandler bc;
        private EventHandler bd;
        private EventHandler be;
        private EventHandler bf;
        private EventHandler bg;
        private EventHandler bh;

        /// <summary>
        /// Each event stores its subscribers in its own delegate field through explicit add and
        /// remove accessors. A handler only raises an event when that field is not null, so a
        /// change with no subscribers updates the stored value and goes no further.
        /// </summary>
        public event EventHandler INT3_D3_MaskBit_Clicked
        {
            add { al += value; }
            remove { al -= value; }
        }

        public event EventHandler INT3_D2_MaskBit_Clicked
        {
            add { am += value; }
            remove { am -= value; }
        }

        public event EventHandler INT3_D1_MaskBit_Clicked
        {
            add { an += value; }
            remove { an -= value; }
        }

        public event EventHandler INT3_D0_MaskBit_Clicked
        {
            add { ao += value; }
            remove { ao -= value; }
        }

        public event EventHandler Comparator_Enable_Clicked
        {
            add { ap += value; }
            remove { ap -= value; }
        }

        public event EventHandler Software_Reset_Clicked
        {
            add { aq += value; }
            remove { aq -= value; }
        }

        public event EventHandler Suspend_Clicked
        {
            add { ar += value; }
            remove { ar -= value; }
        }

        public event EventHandler Charger_Enable_Clicked
        {
            add { at += value; }
            remove { at -= value; }
        }

        public event EventHandler OTG_Boost_Enable_Clicked
        {
            add { au += value; }
            remove { au -= value; }
        }

        public event EventHandler VBUS_ILimit_Changed
        {
            add { av += value; }
            remove { av -= value; }
        }

        public event EventHandler Autostop_Clicked
        {
            add { aw += value; }
            remove { aw -= value; }
        }

        public event EventHandler AICL_Enable_Clicked
        {
            add { ax += value; }
            remove { ax -= value; }
        }

        public event EventHandler Weak_Battery_Threshold_Changed
        {
            add { ay += value; }
            remove { ay -= value; }
        }

        public event EventHandler IPrecharge_Set_Changed
        {
            add { az += value; }
            remove { az -= value; }
        }

        public event EventHandler IFast_Set_Changed
        {
            add { ba += value; }
            remove { ba -= value; }
        }

        public event EventHandler Battery_Voltage_Set_Changed
        {
            add { bb += value; }
            remove { bb -= value; }
        }

        public event EventHandler ITopoff_Set_Changed
        {
            add { bc += value; }
            remove { bc -= value; }
        }

        public event EventHandler IDischarge_Set_Changed
        {
            add { bd += value; }
            remove { bd -= value; }
        }

        public event EventHandler OTG_Voltage_Set_Changed
        {
            add { be += value; }
            remove { be -= value; }
        }

        public event EventHandler AICL_Threshold_Changed
        {
            add { bf += value; }
            remove { bf -= value; }
        }

        public event EventHandler IFast_Timeout_Set_Changed
        {
            add { bg += value; }
            remove { bg -= value; }
        }

        public event EventHandler Topoff_Timeout_Set_Changed
        {
            add { bh += value; }
            remove { bh -= value; }
        }

        /// <summary>
        /// Each checkbox handler follows the same rule: a checked box sets exactly one bit, an
        /// unchecked box clears that same bit, and then the matching event is raised with the
        /// original sender and arguments.
        /// </summary>
        private void chbxINT3maskD3_Click(object sender, EventArgs e)
        {
            if (chbxINT3maskD3.Checked)
            {
                // Setting a mask bit with OR leaves the other seven bits of the register
                // unchanged; for example 0x10 | 0x08 gives 0x18.
                SM5418_REGS.INT3_Mask_Register |= 0x08;
            }
            else
            {
                // 0xF7 is the one's complement of 0x08 within a byte, so only bit 3 is cleared;
                // for example 0x1F & 0xF7 gives 0x17. Each clear mask in this file must stay the
                // byte complement of its set mask, or a neighbouring bit will be lost.
                SM5418_REGS.INT3_Mask_Register &= 0xF7;
            }

            // The register is updated before subscribers are raised, so a handler that reads it
            // and writes it to the chip sees the new bit.
            if (al != null)
            {
                al(sender, e);
            }
        }

        private void chbxINT3maskD2_Click(object sender, EventArgs e)
        {
            if (chbxINT3maskD2.Checked)
            {
                SM5418_REGS.INT3_Mask_Register |= 0x04;
            }
            else
            {
                // 0xFB is the byte complement of 0x04, so only bit 2 is cleared.
                SM5418_REGS.INT3_Mask_Register &= 0xFB;
            }

            if (am != null)
            {
                am(sender, e);
            }
        }

        private void chbxINT3maskD1_Click(object sender, EventArgs e)
        {
            if (chbxINT3maskD1.Checked)
            {
                SM5418_REGS.INT3_Mask_Register |= 0x02;
            }
            else
            {
                // 0xFD is the byte complement of 0x02, so only bit 1 is cleared.
                SM5418_REGS.INT3_Mask_Register &= 0xFD;
            }

            if (an != null)
            {
                an(sender, e);
            }
        }

        private void chbxINT3maskD0_Click(object sender, EventArgs e)
        {
            if (chbxINT3maskD0.Checked)
            {
                SM5418_REGS.INT3_Mask_Register |= 0x01;
            }
            else
            {
                // 0xFE is the byte complement of 0x01, so only bit 0 is cleared.
                SM5418_REGS.INT3_Mask_Register &= 0xFE;
            }

            if (ao != null)
            {
                ao(sender, e);
            }
        }

        /// <summary>
        /// Control_Register is a different register from the INT3 mask. The checkboxes below use
        /// bits 6, 3, 2, 1 and 0 of it, and the other bits are kept as they are.
        /// </summary>
        private void chbxSYS_COMPARE_Enable_Click(object sender, EventArgs e)
        {
            if (chbxSYS_COMPARE_Enable.Checked)
            {
                Control_Register |= 0x40;
            }
            else
            {
                // 0xBF clears bit 6 alone; for example 0x4F & 0xBF gives 0x0F.
                Control_Register &= 0xBF;
            }

            if (ap != null)
            {
                ap(sender, e);
            }
        }

        /// <summary>
        /// Unchecking this box clears bit 3 the same way as any other control bit; nothing here
        /// sets it back automatically after a reset.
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

            if (aq != null)
            {
                aq(sender, e);
            }
        }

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

            if (ar != null)
            {
                ar(sender, e);
            }
        }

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

            if (at != null)
            {
                at(sender, e);
            }
        }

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

            if (au != null)
            {
                au(sender, e);
            }
        }

        /// <summary>
        /// The dropdown handlers use SelectionChangeCommitted, which fires only when the user picks
        /// an item, so setting Text here does not raise this handler again. The sender is cast to
        /// ComboBox, so this handler must only be attached to a combo box, and an item must be
        /// selected or SelectedItem is null.
        /// </summary>
        private void cbxVBUS_Ilimit_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            cbxVBUS_Ilimit.Text = cb.SelectedItem.ToString();
            // The value is kept as the displayed item text, not a register code. The subscriber is
            // responsible for turning that text into bits before writing to the chip.
            strVBUS_Current_Limit_Set = cbxVBUS_Ilimit.Text;

            if (av != null)
            {
                av(sender, e);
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

            if (aw != null)
            {
                aw(sender, e);
            }
        }

        private void chbxCHG_CTL1_aiclENABLE_Click(object sender, EventArgs e)
        {
            if (chbxCHG_CTL1_aiclENABLE.Checked)
            {
                Charger_Control1_Register |= 0x04;
            }
            else
            {
                Charger_Control1_Register &= 0xFB;
            }

            if (ax != null)
            {
                ax(sender, e);
            }
        }

        /// <summary>
        /// The weak-battery threshold is stored as text in the same way as the other dropdown
        /// values, and its event is raised after the string field is updated.
        /// </summary>
        private void cbxCHG_CTL3_weakbatTH_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            cbxCHG_CTL3_weakbatTH.Text = cb.SelectedItem.ToString();
            strWeak_Battery_Threshold_Set = cbxCHG_CTL3_weakbatTH.Text;

            if (ay != null)
            {
                ay(sender, e);
            }
        }

        private void cbxCHG_CTL1_Iprecharge_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            cbxCHG_CTL1_Iprecharge.Text = cb.SelectedItem.ToString();
            strIPrecharge_Set = cbxCHG_CTL1_Iprecharge.Text;

            if (az != null)
            {
                az(sender, e);
            }
        }

        private void cbxCHG_CTL2_Ifast_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            cbxCHG_CTL2_Ifast.Text = cb.SelectedItem.ToString();
            strIFast_Set = cbxCHG_CTL2_Ifast.Text;

            if (ba != null)
            {
                ba(sender, e);
            }
        }

        private void cbxCHG_CTL3_vbatREG_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            cbxCHG_CTL3_vbatREG.Text = cb.SelectedItem.ToString();
            strBattery_Voltage_Set = cbxCHG_CTL3_vbatREG.Text;

            if (bb != null)
            {
                bb(sender, e);
            }
        }

        private void cbxCHG_CTL4_Itopoff_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            cbxCHG_CTL4_Itopoff.Text = cb.SelectedItem.ToString();
            strITopoff_Set = cbxCHG_CTL4_Itopoff.Text;

            if (bc != null)
            {
                bc(sender, e);
            }
        }

        private void cbxCHG_CTL4_disILIMIT_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            cbxCHG_CTL4_disILIMIT.Text = cb.SelectedItem.ToString();
            strDischarge_Current_Limit_Set = cbxCHG_CTL4_disILIMIT.Text;

            if (bd != null)
            {
                bd(sender, e);
            }
        }

        private void cbxCHG_CTL5_otgVOUT_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            cbxCHG_CTL5_otgVOUT.Text = cb.SelectedItem.ToString();
            strOTG_Voltage_Set = cbxCHG_CTL5_otgVOUT.Text;

            if (be != null)
            {
                be(sender, e);
            }
        }

        private void cbxCHG_CTL1_aiclTH_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            cbxCHG_CTL1_aiclTH.Text = cb.SelectedItem.ToString();
            strAICL_Threshold = cbxCHG_CTL1_aiclTH.Text;

            if (bf != null)
            {
                bf(sender, e);
            }
        }

        private void cbxCHG_CTL5_ifastTO_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            cbxCHG_CTL5_ifastTO.Text = cb.SelectedItem.ToString();
            strIFast_Timeout_Set = cbxCHG_CTL5_ifastTO.Text;

            if (bg != null)
            {
                bg(sender, e);
            }
        }

        private void cbxCHG_CTL5_topoffTO_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            cbxCHG_CTL5_topoffTO.Text = cb.SelectedItem.ToString();
            strTopoff_Timeout_Set = cbxCHG_CTL5_topoffTO.Text;

            if (bh != null)
            {
                bh(sender, e);
            }
        }

        /// <summary>
        /// Only components created by the designer are disposed here. The base class then disposes
        /// the child controls, and this must happen after the component container is released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
