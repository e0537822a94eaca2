/*
 * Tests drive the SM5418 register panel the same three ways as the SM5416 tests but address
 * registers by decimal number. They read bytes back both through Register_Read and through named
 * properties such as Charger_Control1_Register and INT1_Mask_Register. Each test builds a fresh
 * panel, attaches its handlers, then hosts it in a using block. Several asserts start from the
 * bytes a fresh panel already holds.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using Panel5418 = SM5418_CHG_CTL_REGS.SM5418_CHG_CTL_REGS;

namespace SM5418_GUI.Tests
{
    public class RegisterPanel5418Tests
    {
        [Fact]
        public void Register_Write_shows_the_byte_in_boxes_lamps_and_lists_and_reads_back()
        {
            var panel = new Panel5418();
            using (Ui.Host(panel))
            {
                // In these bytes, 0x81 has bit 7 set and bit 6 clear. 0x10 and 0x11 have bit 4 set
                // and bit 3 clear, matching the red D4 and maroon D3 lamps. 0x0F and 0x2C have bit
                // 3 set and bit 4 clear, matching the mask boxes.
                panel.Register_Write(0, 0x81);
                panel.Register_Write(1, 0x10);
                panel.Register_Write(3, 0x0F);
                panel.Register_Write(6, 0x11);
                panel.Register_Write(9, 0x2C);
                panel.Register_Write(11, 0xA5);

                Assert.True(Ui.Find<CheckBox>(panel, "chbxINT1statusD7").Checked);
                Assert.False(Ui.Find<CheckBox>(panel, "chbxINT1statusD6").Checked);
                Assert.True(Ui.Find<CheckBox>(panel, "chbxINT1maskD3").Checked);
                Assert.False(Ui.Find<CheckBox>(panel, "chbxINT1maskD4").Checked);
                Assert.Equal(Color.Red, Ui.Find<Label>(panel, "ledINT1senseD4").BackColor);
                Assert.Equal(Color.Maroon, Ui.Find<Label>(panel, "ledINT1senseD3").BackColor);
                Assert.True(Ui.Find<CheckBox>(panel, "chbxCHG_CTL1_autostop").Checked);
                Assert.True(Ui.Find<CheckBox>(panel, "chbxCHG_CTL1_aiclENABLE").Checked);
                Assert.Equal("4.5", Ui.Find<ComboBox>(panel, "cbxCHG_CTL1_aiclTH").Text);
                Assert.Equal("4.350", Ui.Find<ComboBox>(panel, "cbxCHG_CTL3_vbatREG").Text);
                Assert.Equal("3.25", Ui.Find<ComboBox>(panel, "cbxCHG_CTL3_weakbatTH").Text);
                // These two bool properties report bits of the written bytes, one set and one
                // clear.
                Assert.True(panel.OTG_Boost_Fail_Detect);
                Assert.False(panel.IFast_Timeout);
                // Read-back returns each byte exactly as written, with no bits masked off.
                Assert.Equal(0xA5, panel.Register_Read(11));
                Assert.Equal(0x0F, panel.Register_Read(3));
            }
        }

        [Fact]
        public void Clicking_a_box_changes_its_bit_and_raises_its_event()
        {
            var panel = new Panel5418();
            var raised = new List<string>();
            panel.Autostop_Clicked += (s, e) => raised.Add("autostop");
            panel.AICL_Enable_Clicked += (s, e) => raised.Add("aicl");
            panel.INT1_D7_MaskBit_Clicked += (s, e) => raised.Add("int1 mask d7");
            panel.INT2_D4_ClearStatus_Clicked += (s, e) => raised.Add("int2 clear d4");
            panel.Charger_Enable_Clicked += (s, e) => raised.Add("charger");
            using (Ui.Host(panel))
            {
                // This write comes before the clicks, and every byte asserted below is read
                // through a named register property.
                panel.Register_Write(1, 0x11);
                Ui.Click(panel, "chbxCHG_CTL1_autostop");
                Assert.Equal(0x27, panel.Charger_Control1_Register);
                Ui.Click(panel, "chbxCHG_CTL1_aiclENABLE");
                // The AICL click takes 0x27 to 0x23, clearing 0x04, and the autostop box then
                // reads back unchecked.
                Assert.Equal(0x23, panel.Charger_Control1_Register);
                Assert.False(Ui.Find<CheckBox>(panel, "chbxCHG_CTL1_autostop").Checked);
                Ui.Click(panel, "chbxINT1maskD7");
                // 0x83 after bit 7 is set means the fresh INT1 mask byte already held 0x03.
                Assert.Equal(0x83, panel.INT1_Mask_Register);
                Ui.Click(panel, "chbxINT2statusD4");
                // The first click on the INT2 D4 box sets 0x10 and the second clears it, yet the
                // list below expects the clear-status event only once.
                Assert.Equal(0x11, panel.INT2_Register);
                Ui.Click(panel, "chbxINT2statusD4");
                Assert.Equal(0x01, panel.INT2_Register);
                Ui.Click(panel, "chbxSYS_Charger_Enable");
                // After the charger-enable click, Control_Register reads 0x00.
                Assert.Equal(0x00, panel.Control_Register);
            }
            // The list is checked after the host is disposed, in click order.
            Assert.Equal(new[] { "autostop", "aicl", "int1 mask d7", "int2 clear d4", "charger" }, raised);
        }

        [Fact]
        public void Picking_an_entry_sets_the_text_the_register_byte_and_raises_changed()
        {
            var panel = new Panel5418();
            int changed = 0;
            panel.AICL_Threshold_Changed += (s, e) => changed++;
            panel.Weak_Battery_Threshold_Changed += (s, e) => changed++;
            panel.OTG_Voltage_Set_Changed += (s, e) => changed++;
            panel.IFast_Timeout_Set_Changed += (s, e) => changed++;
            panel.IDischarge_Set_Changed += (s, e) => changed++;
            using (Ui.Host(panel))
            {
                // Picking "4.6" sets both strAICL_Threshold and the stored code, leaving
                // Charger_Control1_Register at 0x3F.
                Ui.Pick(panel, "cbxCHG_CTL1_aiclTH", "4.6");
                Assert.Equal("4.6", panel.strAICL_Threshold);
                Assert.Equal(0x3F, panel.Charger_Control1_Register);
                Ui.Pick(panel, "cbxCHG_CTL3_weakbatTH", "3.15");
                Assert.Equal(0x43, panel.Charger_Control3_Register);
                Ui.Pick(panel, "cbxCHG_CTL5_otgVOUT", "5.1");
                // The OTG and timeout picks share Charger_Control5_Register, so 0x1F is checked
                // only after both.
                Ui.Pick(panel, "cbxCHG_CTL5_ifastTO", "OFF");
                Assert.Equal(0x1F, panel.Charger_Control5_Register);
                Assert.Equal("OFF", panel.strIFast_Timeout_Set);
                Ui.Pick(panel, "cbxCHG_CTL4_disILIMIT", "OFF");
                // Only bits 2..0 are checked: "OFF" stores zero there.
                Assert.Equal(0x00, panel.Charger_Control4_Register & 0x07);
                // Each of the five picks raised exactly one changed event.
                Assert.Equal(5, changed);

                // A numeric setter also updates the matching text property, so 500 reads back as
                // "500".
                panel.dblIFast_Set = 500;
                Assert.Equal("500", panel.strIFast_Set);

                // Exact steps given as numbers store their own code, and the table's 0.0 its off code.
                panel.dblAICL_Threshold = 4.6;
                panel.dblWeak_Battery_Threshold_Set = 3.55;
                panel.dblOTG_Voltage_Set = 5.1;
                Assert.Equal(new[] { "4.6", "3.55", "5.1" }, new[] { panel.strAICL_Threshold, panel.strWeak_Battery_Threshold_Set, panel.strOTG_Voltage_Set });
                panel.Register_Write(12, 0xFD);
                // 0xFD becomes 0xF8: the 0.0 entry writes zero into bits 2..0 and keeps the upper
                // bits, so the byte written as register 12 is the one read back as
                // Charger_Control4_Register.
                panel.dblDischarge_Current_Limit_Set = 0.0;
                Assert.Equal(0xF8, panel.Charger_Control4_Register);
                panel.Register_Write(13, 0x11);
                // 0x11 becomes 0x1D: the off code sets 0x0C, bits 4 and 0 stay, and the text reads
                // back as "OFF".
                panel.dblIFast_Timeout_Set = 0.0;
                Assert.Equal(0x1D, panel.Charger_Control5_Register);
                Assert.Equal("OFF", panel.strIFast_Timeout_Set);
            }
        }
    }
}
