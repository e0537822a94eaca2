/*
 * Turns checkbox clicks into single-bit edits of four register values held in SM5416_REGS: the
 * INT2 status, INT2 mask, INT3 status and INT3 mask registers. One pattern repeats per bit. A
 * private event is paired with a public event whose accessors forward to it, and in most cases a
 * click handler follows that sets or clears the bit and then raises the private event with the
 * original sender and arguments. The register is written before the event fires, so subscribers
 * that read SM5416_REGS see the updated value. The D number in each name gives the bit, from D7 as
 * 0x80 down to D0 as 0x01.
 */
using System;
using System.Windows.Forms;

namespace SM5416_CHG_CTL_REGS
{
    public partial class SM5416_CHG_CTL_REGS : UserControl
    {
        /// <summary>
        /// Backing delegate for the INT2 bit 4 status notification. It stays null until a caller
        /// subscribes through INT2_D4_ClearStatus_Clicked, which is why the handler tests it before
        /// invoking.
        /// </summary>
        private event EventHandler INT2_D4_ClearStatus = null;
        /// <summary>
        /// The add and remove accessors only combine or remove delegates on INT2_D4_ClearStatus.
        /// Subscribing the same handler twice makes it run twice per click, and removing a handler
        /// that was never added leaves the invocation list as it was.
        /// </summary>
        public event EventHandler INT2_D4_ClearStatus_Clicked
        {
            add { INT2_D4_ClearStatus += value; }
            remove { INT2_D4_ClearStatus -= value; }
        }
        /// <summary>
        /// Makes bit 4 (0x10) of INT2_Register match the checkbox, then notifies subscribers. For a
        /// CheckBox with AutoCheck, Checked has already been toggled when Click is raised, so the
        /// value read here is the state the user just chose.
        /// </summary>
        private void chbxINT2statusD4_Click(Object sender, EventArgs e)
        {
            // Setting ORs in the single bit, and clearing ANDs with its complement 0xEF, so the
            // other seven bits keep their values. For example, 0x3F becomes 0x2F after a clear and
            // returns to 0x3F after a set. Repeating either branch leaves the register unchanged.
            if (chbxINT2statusD4.Checked == true)
                SM5416_REGS.INT2_Register |= 0x10;
            else
                SM5416_REGS.INT2_Register &= 0xEF;

            // Invoking a null delegate would throw a NullReferenceException, so the event is
            // raised only when at least one handler is attached. Sender and e are passed through
            // unchanged, so subscribers receive the checkbox as sender.
            if (INT2_D4_ClearStatus != null)
                INT2_D4_ClearStatus(sender, e);
        }

        /// <summary>
        /// Same pattern for INT2 bit 3: the handler below sets with 0x08 and clears with 0xF7.
        /// </summary>
        private event EventHandler INT2_D3_ClearStatus = null;
        public event EventHandler INT2_D3_ClearStatus_Clicked
        {
            add { INT2_D3_ClearStatus += value; }
            remove { INT2_D3_ClearStatus -= value; }
        }
        private void chbxINT2statusD3_Click(Object sender, EventArgs e)
        {
            // Example: with INT2_Register at 0x1F, unchecking gives 0x1F & 0xF7 = 0x17.
            if (chbxINT2statusD3.Checked == true)
                SM5416_REGS.INT2_Register |= 0x08;
            else
                SM5416_REGS.INT2_Register &= 0xF7;

            if (INT2_D3_ClearStatus != null)
                INT2_D3_ClearStatus(sender, e);
        }

        /// <summary>
        /// INT2 bit 2 uses 0x04 and 0xFB. Every set and clear pair in this file sums to 0xFF, which
        /// gives a quick check for the constants of any bit added later.
        /// </summary>
        private event EventHandler INT2_D2_ClearStatus = null;
        public event EventHandler INT2_D2_ClearStatus_Clicked
        {
            add { INT2_D2_ClearStatus += value; }
            remove { INT2_D2_ClearStatus -= value; }
        }
        private void chbxINT2statusD2_Click(Object sender, EventArgs e)
        {
            if (chbxINT2statusD2.Checked == true)
                SM5416_REGS.INT2_Register |= 0x04;
            else
                SM5416_REGS.INT2_Register &= 0xFB;

            if (INT2_D2_ClearStatus != null)
                INT2_D2_ClearStatus(sender, e);
        }

        /// <summary>
        /// INT2 bit 1: 0x02 sets the bit and 0xFD clears it.
        /// </summary>
        private event EventHandler INT2_D1_ClearStatus = null;
        public event EventHandler INT2_D1_ClearStatus_Clicked
        {
            add { INT2_D1_ClearStatus += value; }
            remove { INT2_D1_ClearStatus -= value; }
        }
        private void chbxINT2statusD1_Click(Object sender, EventArgs e)
        {
            if (chbxINT2statusD1.Checked == true)
                SM5416_REGS.INT2_Register |= 0x02;
            else
                SM5416_REGS.INT2_Register &= 0xFD;

            if (INT2_D1_ClearStatus != null)
                INT2_D1_ClearStatus(sender, e);
        }

        /// <summary>
        /// INT2 bit 0, the lowest bit: 0x01 sets it and 0xFE clears it.
        /// </summary>
        private event EventHandler INT2_D0_ClearStatus = null;
        public event EventHandler INT2_D0_ClearStatus_Clicked
        {
            add { INT2_D0_ClearStatus += value; }
            remove { INT2_D0_ClearStatus -= value; }
        }
        private void chbxINT2statusD0_Click(Object sender, EventArgs e)
        {
            // Example: 0x00 becomes 0x01 when checked, and 0x01 & 0xFE returns it to 0x00 when
            // unchecked.
            if (chbxINT2statusD0.Checked == true)
                SM5416_REGS.INT2_Register |= 0x01;
            else
                SM5416_REGS.INT2_Register &= 0xFE;

            if (INT2_D0_ClearStatus != null)
                INT2_D0_ClearStatus(sender, e);
        }

        /// <summary>
        /// The mask bits use the same structure but write INT2_Mask_Register instead of
        /// INT2_Register. Clicking a mask box never changes the status value, and clicking a status
        /// box never changes the mask.
        /// </summary>
        private event EventHandler INT2_D7_MaskBit = null;
        public event EventHandler INT2_D7_MaskBit_Clicked
        {
            add { INT2_D7_MaskBit += value; }
            remove { INT2_D7_MaskBit -= value; }
        }
        /// <summary>
        /// Handles bit 7 (0x80), the highest bit of the INT2 mask byte.
        /// </summary>
        private void chbxINT2maskD7_Click(Object sender, EventArgs e)
        {
            // Clearing uses 0x7F. For example, a mask of 0xFF becomes 0x7F, with bits 6 to 0 still
            // set.
            if (chbxINT2maskD7.Checked == true)
                SM5416_REGS.INT2_Mask_Register |= 0x80;
            else
                SM5416_REGS.INT2_Mask_Register &= 0x7F;

            // The event is raised after the mask write, so any subscriber that reads
            // INT2_Mask_Register gets a value that includes this click.
            if (INT2_D7_MaskBit != null)
                INT2_D7_MaskBit(sender, e);
        }

        private event EventHandler INT2_D6_MaskBit = null;
        public event EventHandler INT2_D6_MaskBit_Clicked
        {
            add { INT2_D6_MaskBit += value; }
            remove { INT2_D6_MaskBit -= value; }
        }
        /// <summary>
        /// INT2 mask bit 6: 0x40 sets the bit and 0xBF clears it.
        /// </summary>
        private void chbxINT2maskD6_Click(Object sender, EventArgs e)
        {
            if (chbxINT2maskD6.Checked == true)
                SM5416_REGS.INT2_Mask_Register |= 0x40;
            else
                SM5416_REGS.INT2_Mask_Register &= 0xBF;

            if (INT2_D6_MaskBit != null)
                INT2_D6_MaskBit(sender, e);
        }

        private event EventHandler INT2_D5_MaskBit = null;
        public event EventHandler INT2_D5_MaskBit_Clicked
        {
            add { INT2_D5_MaskBit += value; }
            remove { INT2_D5_MaskBit -= value; }
        }
        private void chbxINT2maskD5_Click(Object sender, EventArgs e)
        {
            if (chbxINT2maskD5.Checked == true)
                SM5416_REGS.INT2_Mask_Register |= 0x20;
            else
                SM5416_REGS.INT2_Mask_Register &= 0xDF;

            if (INT2_D5_MaskBit != null)
                INT2_D5_MaskBit(sender, e);
        }

        /// <summary>
        /// INT2 mask bit 4 uses 0x10 and 0xEF, the same constants as INT2 status bit 4, but applies
        /// them to INT2_Mask_Register.
        /// </summary>
        private event EventHandler INT2_D4_MaskBit = null;
        public event EventHandler INT2_D4_MaskBit_Clicked
        {
            add { INT2_D4_MaskBit += value; }
            remove { INT2_D4_MaskBit -= value; }
        }
        private void chbxINT2maskD4_Click(Object sender, EventArgs e)
        {
            if (chbxINT2maskD4.Checked == true)
                SM5416_REGS.INT2_Mask_Register |= 0x10;
            else
                SM5416_REGS.INT2_Mask_Register &= 0xEF;

            if (INT2_D4_MaskBit != null)
                INT2_D4_MaskBit(sender, e);
        }

        private event EventHandler INT2_D3_MaskBit = null;
        public event EventHandler INT2_D3_MaskBit_Clicked
        {
            add { INT2_D3_MaskBit += value; }
            remove { INT2_D3_MaskBit -= value; }
        }
        private void chbxINT2maskD3_Click(Object sender, EventArgs e)
        {
            // Example: a mask of 0xF0 becomes 0xF8 when D3 is checked, and 0xF8 & 0xF7 = 0xF0 when
            // it is unchecked again.
            if (chbxINT2maskD3.Checked == true)
                SM5416_REGS.INT2_Mask_Register |= 0x08;
            else
                SM5416_REGS.INT2_Mask_Register &= 0xF7;

            if (INT2_D3_MaskBit != null)
                INT2_D3_MaskBit(sender, e);
        }

        private event EventHandler INT2_D2_MaskBit = null;
        public event EventHandler INT2_D2_MaskBit_Clicked
        {
            add { INT2_D2_MaskBit += value; }
            remove { INT2_D2_MaskBit -= value; }
        }
        private void chbxINT2maskD2_Click(Object sender, EventArgs e)
        {
            if (chbxINT2maskD2.Checked == true)
                SM5416_REGS.INT2_Mask_Register |= 0x04;
            else
                SM5416_REGS.INT2_Mask_Register &= 0xFB;

            if (INT2_D2_MaskBit != null)
                INT2_D2_MaskBit(sender, e);
        }

        private event EventHandler INT2_D1_MaskBit = null;
        public event EventHandler INT2_D1_MaskBit_Clicked
        {
            add { INT2_D1_MaskBit += value; }
            remove { INT2_D1_MaskBit -= value; }
        }
        private void chbxINT2maskD1_Click(Object sender, EventArgs e)
        {
            if (chbxINT2maskD1.Checked == true)
                SM5416_REGS.INT2_Mask_Register |= 0x02;
            else
                SM5416_REGS.INT2_Mask_Register &= 0xFD;

            if (INT2_D1_MaskBit != null)
                INT2_D1_MaskBit(sender, e);
        }

        /// <summary>
        /// INT2 mask bit 0: 0x01 sets the bit and 0xFE clears it. Its event pair works like the
        /// others.
        /// </summary>
        private event EventHandler INT2_D0_MaskBit = null;
        public event EventHandler INT2_D0_MaskBit_Clicked
        {
            add { INT2_D0_MaskBit += value; }
            remove { INT2_D0_MaskBit -= value; }
        }
        private void chbxINT2maskD0_Click(Object sender, EventArgs e)
        {
            if (chbxINT2maskD0.Checked == true)
                SM5416_REGS.INT2_Mask_Register |= 0x01;
            else
                SM5416_REGS.INT2_Mask_Register &= 0xFE;

            if (INT2_D0_MaskBit != null)
                INT2_D0_MaskBit(sender, e);
        }

        /// <summary>
        /// The INT3 status group follows. It writes INT3_Register with the same per-bit constants
        /// as the INT2 groups, so a D number maps to the same bit value in every register.
        /// </summary>
        private event EventHandler INT3_D7_ClearStatus = null;
        public event EventHandler INT3_D7_ClearStatus_Clicked
        {
            add { INT3_D7_ClearStatus += value; }
            remove { INT3_D7_ClearStatus -= value; }
        }
        private void chbxINT3statusD7_Click(Object sender, EventArgs e)
        {
            // Example: with INT3_Register at 0x00, checking D7 gives 0x80, and unchecking then
            // gives 0x80 & 0x7F = 0x00.
            if (chbxINT3statusD7.Checked == true)
                SM5416_REGS.INT3_Register |= 0x80;
            else
                SM5416_REGS.INT3_Register &= 0x7F;

            // Subscribers to INT3_D7_ClearStatus_Clicked run synchronously on the thread that
            // raised Click, in subscription order, before this handler returns. A slow or throwing
            // subscriber therefore delays or interrupts the click, after the register has already
            // changed.
            if (INT3_D7_ClearStatus != null)
                INT3_D7_ClearStatus(sender, e);
        }

        private event EventHandler INT3_D6_ClearStatus = null;
        public event EventHandler INT3_D6_ClearStatus_Clicked
        {
            add { INT3_D6_ClearStatus += value; }
            remove { INT3_D6_ClearStatus -= value; }
        }
        private void chbxINT3statusD6_Click(Object sender, EventArgs e)
        {
            if (chbxINT3statusD6.Checked == true)
                SM5416_REGS.INT3_Register |= 0x40;
            else
                SM5416_REGS.INT3_Register &= 0xBF;

            if (INT3_D6_ClearStatus != null)
                INT3_D6_ClearStatus(sender, e);
        }

        private event EventHandler INT3_D5_ClearStatus = null;
        public event EventHandler INT3_D5_ClearStatus_Clicked
        {
            add { INT3_D5_ClearStatus += value; }
            remove { INT3_D5_ClearStatus -= value; }
        }
        private void chbxINT3statusD5_Click(Object sender, EventArgs e)
        {
            if (chbxINT3statusD5.Checked == true)
                SM5416_REGS.INT3_Register |= 0x20;
            else
                SM5416_REGS.INT3_Register &= 0xDF;

            if (INT3_D5_ClearStatus != null)
                INT3_D5_ClearStatus(sender, e);
        }

        private event EventHandler INT3_D4_ClearStatus = null;
        public event EventHandler INT3_D4_ClearStatus_Clicked
        {
            add { INT3_D4_ClearStatus += value; }
            remove { INT3_D4_ClearStatus -= value; }
        }
        private void chbxINT3statusD4_Click(Object sender, EventArgs e)
        {
            // INT3 bit 4: 0x10 sets the bit and 0xEF clears it, leaving bits 7 to 5 and 3 to 0
            // unchanged.
            if (chbxINT3statusD4.Checked == true)
                SM5416_REGS.INT3_Register |= 0x10;
            else
                SM5416_REGS.INT3_Register &= 0xEF;

            if (INT3_D4_ClearStatus != null)
                INT3_D4_ClearStatus(sender, e);
        }

        private event EventHandler INT3_D3_ClearStatus = null;
        public event EventHandler INT3_D3_ClearStatus_Clicked
        {
            add { INT3_D3_ClearStatus += value; }
            remove { INT3_D3_ClearStatus -= value; }
        }
        private void chbxINT3statusD3_Click(Object sender, EventArgs e)
        {
            if (chbxINT3statusD3.Checked == true)
                SM5416_REGS.INT3_Register |= 0x08;
            else
                SM5416_REGS.INT3_Register &= 0xF7;

            if (INT3_D3_ClearStatus != null)
                INT3_D3_ClearStatus(sender, e);
        }

        private event EventHandler INT3_D2_ClearStatus = null;
        public event EventHandler INT3_D2_ClearStatus_Clicked
        {
            add { INT3_D2_ClearStatus += value; }
            remove { INT3_D2_ClearStatus -= value; }
        }
        private void chbxINT3statusD2_Click(Object sender, EventArgs e)
        {
            if (chbxINT3statusD2.Checked == true)
                SM5416_REGS.INT3_Register |= 0x04;
            else
                SM5416_REGS.INT3_Register &= 0xFB;

            if (INT3_D2_ClearStatus != null)
                INT3_D2_ClearStatus(sender, e);
        }

        private event EventHandler INT3_D1_ClearStatus = null;
        public event EventHandler INT3_D1_ClearStatus_Clicked
        {
            add { INT3_D1_ClearStatus += value; }
            remove { INT3_D1_ClearStatus -= value; }
        }
        private void chbxINT3statusD1_Click(Object sender, EventArgs e)
        {
            if (chbxINT3statusD1.Checked == true)
                SM5416_REGS.INT3_Register |= 0x02;
            else
                SM5416_REGS.INT3_Register &= 0xFD;

            if (INT3_D1_ClearStatus != null)
                INT3_D1_ClearStatus(sender, e);
        }

        private event EventHandler INT3_D0_ClearStatus = null;
        public event EventHandler INT3_D0_ClearStatus_Clicked
        {
            add { INT3_D0_ClearStatus += value; }
            remove { INT3_D0_ClearStatus -= value; }
        }
        /// <summary>
        /// INT3 bit 0 handler. Like the others, it reads Checked once and writes exactly one bit.
        /// </summary>
        private void chbxINT3statusD0_Click(Object sender, EventArgs e)
        {
            if (chbxINT3statusD0.Checked == true)
                SM5416_REGS.INT3_Register |= 0x01;
            else
                SM5416_REGS.INT3_Register &= 0xFE;

            if (INT3_D0_ClearStatus != null)
                INT3_D0_ClearStatus(sender, e);
        }

        /// <summary>
        /// The INT3 mask group writes INT3_Mask_Register, independent of INT3_Register and of both
        /// INT2 values.
        /// </summary>
        private event EventHandler INT3_D7_MaskBit = null;
        public event EventHandler INT3_D7_MaskBit_Clicked
        {
            add { INT3_D7_MaskBit += value; }
            remove { INT3_D7_MaskBit -= value; }
        }
        private void chbxINT3maskD7_Click(Object sender, EventArgs e)
        {
            // Example: a mask of 0x00 becomes 0x80 when checked. Unchecking applies 0x7F, which
            // clears only the top bit.
            if (chbxINT3maskD7.Checked == true)
                SM5416_REGS.INT3_Mask_Register |= 0x80;
            else
                SM5416_REGS.INT3_Mask_Register &= 0x7F;

            // The mask is updated before this notification, as in every handler in this file, so
            // subscribers never see the value from before the click.
            if (INT3_D7_MaskBit != null)
                INT3_D7_MaskBit(sender, e);
        }

        private event EventHandler INT3_D6_MaskBit = null;
        public event EventHandler INT3_D6_MaskBit_Clicked
        {
            add { INT3_D6_MaskBit += value; }
            remove { INT3_D6_MaskBit -= value; }
        }
        private void chbxINT3maskD6_Click(Object sender, EventArgs e)
        {
            if (chbxINT3maskD6.Checked == true)
                SM5416_REGS.INT3_Mask_Register |= 0x40;
            else
                SM5416_REGS.INT3_Mask_Register &= 0xBF;

            if (INT3_D6_MaskBit != null)
                INT3_D6_MaskBit(sender, e);
        }

        private event EventHandler INT3_D5_MaskBit = null;
        public event EventHandler INT3_D5_MaskBit_Clicked
        {
            add { INT3_D5_MaskBit += value; }
            remove { INT3_D5_MaskBit -= value; }
        }
        private void chbxINT3maskD5_Click(Object sender, EventArgs e)
        {
            // INT3 mask bit 5: 0x20 sets the bit and 0xDF clears it.
            if (chbxINT3maskD5.Checked == true)
                SM5416_REGS.INT3_Mask_Register |= 0x20;
            else
                SM5416_REGS.INT3_Mask_Register &= 0xDF;

            if (INT3_D5_MaskBit != null)
                INT3_D5_MaskBit(sender, e);
        }

        private event EventHandler INT3_D4_MaskBit = null;
        public event EventHandler INT3_D4_MaskBit_Clicked
        {
            add { INT3_D4_MaskBit += value; }
            remove { INT3_D4_MaskBit -= value; }
        }
        private void chbxINT3maskD4_Click(Object sender, EventArgs e)
        {
            if (chbxINT3maskD4.Checked == true)
                SM5416_REGS.INT3_Mask_Register |= 0x10;
            else
                SM5416_REGS.INT3_Mask_Register &= 0xEF;

            if (INT3_D4_MaskBit != null)
                INT3_D4_MaskBit(sender, e);
        }

        private event EventHandler INT3_D3_MaskBit = null;
        public event EventHandler INT3_D3_MaskBit_Clicked
        {
            add { INT3_D3_MaskBit += value; }
            remove { INT3_D3_MaskBit -= value; }
        }
        private void chbxINT3maskD3_Click(Object sender, EventArgs e)
        {
            // Example: a mask of 0x0F becomes 0x07 when unchecked, because 0x0F & 0xF7 = 0x07.
            if (chbxINT3maskD3.Checked == true)
                SM5416_REGS.INT3_Mask_Register |= 0x08;
            else
                SM5416_REGS.INT3_Mask_Register &= 0xF7;

            if (INT3_D3_MaskBit != null)
                INT3_D3_MaskBit(sender, e);
        }

        /// <summary>
        /// Event pair for INT3 mask bit 2. Its accessors forward to the private INT3_D2_MaskBit
        /// delegate in the same way as every other pair.
        /// </summary>
        private event EventHandler INT3_D2_MaskBit = null;
        public event EventHandler INT3_D2_MaskBit_Clicked
        {
            add { INT3_D2_MaskBit += value; }
            remove { INT3_D2_MaskBit -= value; }
        }
    }

}
