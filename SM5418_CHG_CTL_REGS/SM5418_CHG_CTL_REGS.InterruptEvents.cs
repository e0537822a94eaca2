/*
 * Keeps a shared copy of the charger's interrupt registers in step with check boxes on this
 * control, one click handler per bit. For the INT1 and INT2 mask boxes, a click sets or clears the
 * matching bit in SM5418_REGS.INT1_Mask_Register or INT2_Mask_Register, then raises a public
 * event. For the INT2 and INT3 status boxes, a click clears the matching bit in
 * SM5418_REGS.INT2_Register or INT3_Register only when the box ends up checked, and only then
 * raises the event. The register is always updated before the event is raised, so any handler that
 * reads SM5418_REGS already sees the new bit value.
 */
using System;
using System.Windows.Forms;

namespace SM5418_CHG_CTL_REGS
{
    public partial class SM5418_CHG_CTL_REGS : UserControl
    {


        /// <summary>
        /// Raised after the D6 bit of INT1_Mask_Register has been updated from the check box;
        /// subscribers get the check box as sender and the original click arguments.
        /// </summary>
        public event EventHandler INT1_D6_MaskBit_Clicked;
        /// <summary>
        /// With the default AutoCheck, a CheckBox flips Checked before Click fires, so Checked here
        /// holds the state the user just chose.
        /// </summary>
        private void chbxINT1maskD6_Click(object sender, EventArgs e)
        {
            // Checked sets bit 6 with OR 0x40, and unchecked clears it with AND 0xBF, the same
            // mask inverted; the other bits are left as they were. For example, 0x7F becomes 0x3F
            // when unchecked and 0x7F again when checked.
            if(chbxINT1maskD6.Checked)
                SM5418_REGS.INT1_Mask_Register |= 0x40;
            else
                SM5418_REGS.INT1_Mask_Register &= 0xBF;
            // An event with no subscribers is null, so invoking it without this check would throw
            // NullReferenceException.
            if (INT1_D6_MaskBit_Clicked != null)
                INT1_D6_MaskBit_Clicked(sender, e);
        }

        public event EventHandler INT1_D5_MaskBit_Clicked;
        private void chbxINT1maskD5_Click(object sender, EventArgs e)
        {
            // OR 0x20 and AND 0xDF are each other's complement for bit 5. Setting a bit that is
            // already set, or clearing one that is already clear, leaves the register unchanged,
            // so repeated clicks cause no harm.
            if (chbxINT1maskD5.Checked)
                SM5418_REGS.INT1_Mask_Register |= 0x20; 
            else
                SM5418_REGS.INT1_Mask_Register &= 0xDF; 
            if (INT1_D5_MaskBit_Clicked != null)
                INT1_D5_MaskBit_Clicked(sender, e);

        }

        public event EventHandler INT1_D4_MaskBit_Clicked;
        private void chbxINT1maskD4_Click(object sender, EventArgs e)
        {
            if (chbxINT1maskD4.Checked)
                SM5418_REGS.INT1_Mask_Register |= 0x10;
            else
                SM5418_REGS.INT1_Mask_Register &= 0xEF;
            if (INT1_D4_MaskBit_Clicked != null)
                INT1_D4_MaskBit_Clicked(sender, e);

        }

        /// <summary>
        /// The same pattern holds for D3 down to D0: OR with the bit value (0x08, 0x04, 0x02, 0x01)
        /// when checked, and AND with its complement (0xF7, 0xFB, 0xFD, 0xFE) when unchecked.
        /// </summary>
        public event EventHandler INT1_D3_MaskBit_Clicked;
        private void chbxINT1maskD3_Click(object sender, EventArgs e)
        {
            if (chbxINT1maskD3.Checked)
                SM5418_REGS.INT1_Mask_Register |= 0x08;
            else
                SM5418_REGS.INT1_Mask_Register &= 0xF7;
            if (INT1_D3_MaskBit_Clicked != null)
                INT1_D3_MaskBit_Clicked(sender, e);

        }

        public event EventHandler INT1_D2_MaskBit_Clicked;
        private void chbxINT1maskD2_Click(object sender, EventArgs e)
        {
            if (chbxINT1maskD2.Checked)
                SM5418_REGS.INT1_Mask_Register |= 0x04;
            else
                SM5418_REGS.INT1_Mask_Register &= 0xFB;
            if (INT1_D2_MaskBit_Clicked != null)
                INT1_D2_MaskBit_Clicked(sender, e);

        }

        public event EventHandler INT1_D1_MaskBit_Clicked;
        private void chbxINT1maskD1_Click(object sender, EventArgs e)
        {
            if (chbxINT1maskD1.Checked)
                SM5418_REGS.INT1_Mask_Register |= 0x02;
            else
                SM5418_REGS.INT1_Mask_Register &= 0xFD;
            if (INT1_D1_MaskBit_Clicked != null)
                INT1_D1_MaskBit_Clicked(sender, e);

        }

        public event EventHandler INT1_D0_MaskBit_Clicked;
        /// <summary>
        /// Bit 0 is the lowest bit: OR 0x01 sets it, and AND 0xFE clears it.
        /// </summary>
        private void chbxINT1maskD0_Click(object sender, EventArgs e)
        {
            if (chbxINT1maskD0.Checked)
                SM5418_REGS.INT1_Mask_Register |= 0x01;
            else
                SM5418_REGS.INT1_Mask_Register &= 0xFE;
            if (INT1_D0_MaskBit_Clicked != null)
                INT1_D0_MaskBit_Clicked(sender, e);

        }

        /// <summary>
        /// Raised only after a checked D7 status box has cleared bit 7 of INT2_Register. Unchecking
        /// the box raises nothing.
        /// </summary>
        public event EventHandler INT2_D7_ClearStatus_Clicked;
        private void chbxINT2statusD7_Click(object sender, EventArgs e)
        {
            // Status handlers only work in one direction. Checking clears the stored bit, but
            // unchecking neither sets the bit back nor changes anything else.
            if (chbxINT2statusD7.Checked)
            {
                // AND 0x7F clears only bit 7. For example, 0xC3 becomes 0x43, and a value whose
                // bit 7 is already clear stays the same.
                SM5418_REGS.INT2_Register &= 0x7F;
                // The null check sits inside the Checked branch, so listeners hear about a click
                // only when a bit has just been cleared.
                if (INT2_D7_ClearStatus_Clicked != null)
                    INT2_D7_ClearStatus_Clicked(sender, e);
            }
        }

        public event EventHandler INT2_D6_ClearStatus_Clicked;
        private void chbxINT2statusD6_Click(object sender, EventArgs e)
        {
            if (chbxINT2statusD6.Checked)
            {
                // AND 0xBF clears bit 6 of INT2_Register. For example, 0x40 becomes 0x00.
                SM5418_REGS.INT2_Register &= 0xBF;
                if (INT2_D6_ClearStatus_Clicked != null)
                    INT2_D6_ClearStatus_Clicked(sender, e);

            }
        }

        public event EventHandler INT2_D5_ClearStatus_Clicked;
        private void chbxINT2statusD5_Click(object sender, EventArgs e)
        {
            if (chbxINT2statusD5.Checked)
            {
                SM5418_REGS.INT2_Register &= 0xDF;
                if (INT2_D5_ClearStatus_Clicked != null)
                    INT2_D5_ClearStatus_Clicked(sender, e);

            }
        }

        public event EventHandler INT2_D4_ClearStatus_Clicked;
        private void chbxINT2statusD4_Click(object sender, EventArgs e)
        {
            if (chbxINT2statusD4.Checked)
            {
                // The remaining INT2 status handlers clear bits 4 to 0 with the complement masks
                // 0xEF, 0xF7, 0xFB, 0xFD and 0xFE.
                SM5418_REGS.INT2_Register &= 0xEF;
                if (INT2_D4_ClearStatus_Clicked != null)
                    INT2_D4_ClearStatus_Clicked(sender, e);

            }
        }

        public event EventHandler INT2_D3_ClearStatus_Clicked;
        private void chbxINT2statusD3_Click(object sender, EventArgs e)
        {
            if (chbxINT2statusD3.Checked)
            {
                SM5418_REGS.INT2_Register &= 0xF7;
                if (INT2_D3_ClearStatus_Clicked != null)
                    INT2_D3_ClearStatus_Clicked(sender, e);

            }
        }

        public event EventHandler INT2_D2_ClearStatus_Clicked;
        private void chbxINT2statusD2_Click(object sender, EventArgs e)
        {
            if (chbxINT2statusD2.Checked)
            {
                SM5418_REGS.INT2_Register &= 0xFB;
                if (INT2_D2_ClearStatus_Clicked != null)
                    INT2_D2_ClearStatus_Clicked(sender, e);

            }
        }

        public event EventHandler INT2_D1_ClearStatus_Clicked;
        private void chbxINT2statusD1_Click(object sender, EventArgs e)
        {
            if (chbxINT2statusD1.Checked)
            {
                SM5418_REGS.INT2_Register &= 0xFD;
                if (INT2_D1_ClearStatus_Clicked != null)
                    INT2_D1_ClearStatus_Clicked(sender, e);

            }
        }

        public event EventHandler INT2_D0_ClearStatus_Clicked;
        private void chbxINT2statusD0_Click(object sender, EventArgs e)
        {
            if (chbxINT2statusD0.Checked)
            {
                // AND 0xFE drops only the lowest status bit. For example, 0x81 becomes 0x80.
                SM5418_REGS.INT2_Register &= 0xFE;
                if (INT2_D0_ClearStatus_Clicked != null)
                    INT2_D0_ClearStatus_Clicked(sender, e);

            }
        }
        
        
        /// <summary>
        /// The INT2 mask handlers mirror the INT1 mask handlers but write INT2_Mask_Register and
        /// also cover bit 7. This event fires on every click, checked or not.
        /// </summary>
        public event EventHandler INT2_D7_MaskBit_Clicked;
        private void chbxINT2maskD7_Click(object sender, EventArgs e)
        {
            // OR 0x80 sets the top bit when checked, and AND 0x7F clears it when unchecked. For
            // example, 0x05 becomes 0x85 and then 0x05 again.
            if (chbxINT2maskD7.Checked)
                SM5418_REGS.INT2_Mask_Register |= 0x80;
            else
                SM5418_REGS.INT2_Mask_Register &= 0x7F;
            // The event fires after the register write in both branches, unlike the status
            // handlers, which fire only when checked.
            if (INT2_D7_MaskBit_Clicked != null)
                INT2_D7_MaskBit_Clicked(sender, e);

        }

        public event EventHandler INT2_D6_MaskBit_Clicked;
        private void chbxINT2maskD6_Click(object sender, EventArgs e)
        {
            if (chbxINT2maskD6.Checked)
                SM5418_REGS.INT2_Mask_Register |= 0x40;
            else
                SM5418_REGS.INT2_Mask_Register &= 0xBF;
            if (INT2_D6_MaskBit_Clicked != null)
                INT2_D6_MaskBit_Clicked(sender, e);

        }

        public event EventHandler INT2_D5_MaskBit_Clicked;
        private void chbxINT2maskD5_Click(object sender, EventArgs e)
        {
            if (chbxINT2maskD5.Checked)
                SM5418_REGS.INT2_Mask_Register |= 0x20;
            else
                SM5418_REGS.INT2_Mask_Register &= 0xDF;
            if (INT2_D5_MaskBit_Clicked != null)
                INT2_D5_MaskBit_Clicked(sender, e);

        }

        public event EventHandler INT2_D4_MaskBit_Clicked;
        private void chbxINT2maskD4_Click(object sender, EventArgs e)
        {
            if (chbxINT2maskD4.Checked)
                SM5418_REGS.INT2_Mask_Register |= 0x10;
            else
                SM5418_REGS.INT2_Mask_Register &= 0xEF;
            if (INT2_D4_MaskBit_Clicked != null)
                INT2_D4_MaskBit_Clicked(sender, e);

        }

        public event EventHandler INT2_D3_MaskBit_Clicked;
        private void chbxINT2maskD3_Click(object sender, EventArgs e)
        {
            // OR 0x08 and AND 0xF7 toggle bit 3 of INT2_Mask_Register in place, so every other
            // mask bit the user has set is kept.
            if (chbxINT2maskD3.Checked)
                SM5418_REGS.INT2_Mask_Register |= 0x08;
            else
                SM5418_REGS.INT2_Mask_Register &= 0xF7;
            if (INT2_D3_MaskBit_Clicked != null)
                INT2_D3_MaskBit_Clicked(sender, e);

        }

        public event EventHandler INT2_D2_MaskBit_Clicked;
        private void chbxINT2maskD2_Click(object sender, EventArgs e)
        {
            if (chbxINT2maskD2.Checked)
                SM5418_REGS.INT2_Mask_Register |= 0x04;
            else
                SM5418_REGS.INT2_Mask_Register &= 0xFB;
            if (INT2_D2_MaskBit_Clicked != null)
                INT2_D2_MaskBit_Clicked(sender, e);

        }

        public event EventHandler INT2_D1_MaskBit_Clicked;
        private void chbxINT2maskD1_Click(object sender, EventArgs e)
        {
            if (chbxINT2maskD1.Checked)
                SM5418_REGS.INT2_Mask_Register |= 0x02;
            else
                SM5418_REGS.INT2_Mask_Register &= 0xFD;
            if (INT2_D1_MaskBit_Clicked != null)
                INT2_D1_MaskBit_Clicked(sender, e);

        }

        public event EventHandler INT2_D0_MaskBit_Clicked;
        private void chbxINT2maskD0_Click(object sender, EventArgs e)
        {
            // Setting bit 0 with OR 0x01 never touches bits 1 to 7. For example, 0x80 becomes
            // 0x81.
            if (chbxINT2maskD0.Checked)
                SM5418_REGS.INT2_Mask_Register |= 0x01;
            else
                SM5418_REGS.INT2_Mask_Register &= 0xFE;
            if (INT2_D0_MaskBit_Clicked != null)
                INT2_D0_MaskBit_Clicked(sender, e);

        }


        /// <summary>
        /// INT3 status handlers follow the INT2 status pattern but work on INT3_Register. The
        /// handlers cover bits 3 to 0.
        /// </summary>
        public event EventHandler INT3_D3_ClearStatus_Clicked;
        private void chbxINT3statusD3_Click(object sender, EventArgs e)
        {
            // As with INT2, only a check clears the stored bit, and unchecking leaves
            // INT3_Register and listeners untouched.
            if (chbxINT3statusD3.Checked)
            {

                // AND 0xF7 clears bit 3. For example, 0x0F becomes 0x07, and the upper four bits
                // pass through unchanged.
                SM5418_REGS.INT3_Register &= 0xF7;
                if (INT3_D3_ClearStatus_Clicked != null)
                    INT3_D3_ClearStatus_Clicked(sender, e);

            }
        }

        public event EventHandler INT3_D2_ClearStatus_Clicked;
        private void chbxINT3statusD2_Click(object sender, EventArgs e)
        {
            if (chbxINT3statusD2.Checked)
            {
                // AND 0xFB clears bit 2. For example, 0x07 becomes 0x03.
                SM5418_REGS.INT3_Register &= 0xFB;
                if (INT3_D2_ClearStatus_Clicked != null)
                    INT3_D2_ClearStatus_Clicked(sender, e);

            }
        }

        public event EventHandler INT3_D1_ClearStatus_Clicked;
        private void chbxINT3statusD1_Click(object sender, EventArgs e)
        {
            if (chbxINT3statusD1.Checked)
            {
                // AND 0xFD clears bit 1. For example, 0x03 becomes 0x01.
                SM5418_REGS.INT3_Register &= 0xFD;
                if (INT3_D1_ClearStatus_Clicked != null)
                    INT3_D1_ClearStatus_Clicked(sender, e);

            }
        }

        public event EventHandler INT3_D0_ClearStatus_Clicked;
        private void chbxINT3statusD0_Click(object sender, EventArgs e)
        {
            if (chbxINT3statusD0.Checked)
            {
                // AND 0xFE clears bit 0. For example, 0x01 becomes 0x00, while bits 1 to 7 keep
                // their values.
                SM5418_REGS.INT3_Register &= 0xFE;
                // Listeners are told only after the clear, so they see the updated INT3_Register
                // when they read it.
                if (INT3_D0_ClearStatus_Clicked != null)
                    INT3_D0_ClearStatus_Clicked(sender, e);

            }
        }
    }
}
