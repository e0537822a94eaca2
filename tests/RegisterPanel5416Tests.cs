/*
 * Tests drive the SM5416 register panel in three ways: Register_Write and Register_Read, clicks
 * through the Ui helpers, and list picks through the Ui helpers. They check that boxes, lamps,
 * list text and register bytes stay in step. Each test builds a fresh panel, hooks its events
 * first, and hosts it in a using block while it clicks and picks. Some asserts rely on the bytes a
 * fresh panel already reports, such as 0xF8 in register 0x05.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using Panel5416 = SM5416_CHG_CTL_REGS.SM5416_CHG_CTL_REGS;

namespace SM5418_GUI.Tests
{
    public class RegisterPanel5416Tests
    {
        [Fact]
        public void Register_Write_shows_the_byte_in_boxes_lamps_and_lists_and_reads_back()
        {
            var panel = new Panel5416();
            using (Ui.Host(panel))
            {
                // 0x81 has bit 7 set and bit 6 clear, so the D7 status box is checked and the D6
                // box is not.
                panel.Register_Write(0x00, 0x81);
                // 0x09 is binary 00001001: its set bit 3 turns the D3 sense lamp red, and its
                // clear bit 2 leaves the D2 lamp maroon.
                panel.Register_Write(0x06, 0x09);
                // Code 0x0A shows as "4.20". The pick test stores 0x0D for "4.35", so each code
                // step is 0.05.
                panel.Register_Write(0x0E, 0x0A);

                Assert.True(Ui.Find<CheckBox>(panel, "chbxINT1statusD7").Checked);
                Assert.False(Ui.Find<CheckBox>(panel, "chbxINT1statusD6").Checked);
                Assert.Equal(Color.Red, Ui.Find<Label>(panel, "ledINT1senseD3").BackColor);
                Assert.Equal(Color.Maroon, Ui.Find<Label>(panel, "ledINT1senseD2").BackColor);
                Assert.True(Ui.Find<CheckBox>(panel, "chbxINT3maskD7").Checked);
                Assert.Equal("4.20", Ui.Find<ComboBox>(panel, "cbxCHG_CTL3_vbatREG").Text);
                // Register 0x10 is never written here, so "HIGH-Z" is what a fresh panel's VSYS OK
                // list shows.
                Assert.Equal("HIGH-Z", Ui.Find<ComboBox>(panel, "cbxCHG_CTL5_vsysokTH").Text);
                Assert.Equal(0x0A, panel.Register_Read(0x0E));
                // Register 0x05 was never written, so 0xF8 is its fresh value, and its bit 7 is
                // what checks the INT3 D7 mask box.
                Assert.Equal(0xF8, panel.Register_Read(0x05));
            }
        }

        [Fact]
        public void Clicking_a_box_changes_its_bit_and_raises_its_event()
        {
            var panel = new Panel5416();
            var raised = new List<string>();
            panel.INT3_D2_MaskBit_Clicked += (s, e) => raised.Add("int3 mask d2");
            panel.INT1_D7_ClearStatus_Clicked += (s, e) => raised.Add("int1 status d7");
            panel.Suspend_Clicked += (s, e) => raised.Add("suspend");
            using (Ui.Host(panel))
            {
                // Setting bit 2 (0x04) on the fresh 0xF8 gives 0xFC.
                Ui.Click(panel, "chbxINT3maskD2");
                Assert.Equal(0xFC, panel.Register_Read(0x05));
                Ui.Click(panel, "chbxINT1statusD7");
                // After the D7 click the byte holds only bit 7.
                Assert.Equal(0x80, panel.Register_Read(0x00));
                Ui.Click(panel, "chbxSYS_Suspend");
                Assert.Equal(0x26, panel.Register_Read(0x09));
            }
            // The list is checked after the host is disposed: one event per click, in click order.
            Assert.Equal(new[] { "int3 mask d2", "int1 status d7", "suspend" }, raised);
        }

        [Fact]
        public void Picking_an_entry_stores_the_nearest_step_and_raises_changed()
        {
            var panel = new Panel5416();
            int changed = 0;
            panel.Battery_Voltage_Set_Changed += (s, e) => changed++;
            panel.Weak_Battery_Threshold_Changed += (s, e) => changed++;
            panel.VSYS_OK_Threshold_Changed += (s, e) => changed++;
            panel.OTG_Voltage_Set_Changed += (s, e) => changed++;
            panel.AICL_Threshold_Changed += (s, e) => changed++;
            using (Ui.Host(panel))
            {
                // "4.35" stores code 0x0D, three 0.05 steps above the 0x0A that showed "4.20".
                Ui.Pick(panel, "cbxCHG_CTL3_vbatREG", "4.35");
                Assert.Equal("4.35", panel.strBattery_Voltage_Set);
                Assert.Equal(0x0D, panel.Register_Read(0x0E));
                Ui.Pick(panel, "cbxCHG_CTL1_weakbatTH", "3.15");
                Assert.Equal(0x9C, panel.Register_Read(0x0C));
                Ui.Pick(panel, "cbxCHG_CTL5_vsysokTH", "3.8");
                Ui.Pick(panel, "cbxCHG_CTL5_otgVOUT", "5.1");
                Ui.Pick(panel, "cbxCHG_CTL5_aiclTH", "4.6");
                // The three picks share register 0x10, so 0x6B holds all three fields together,
                // and each of the five picks raised one changed event.
                Assert.Equal(0x6B, panel.Register_Read(0x10));
                Assert.Equal(5, changed);

                panel.dblBattery_Voltage_Set = 4.10;
                Assert.Equal(4.10, panel.dblBattery_Voltage_Set);

                // The tables' 0.0 entries store the off codes and leave the fields beside them.
                panel.Register_Write(0x0F, 0xAB);
                // 0xAB becomes 0xA8, so the 0.0 entry writes zero into bits 2..0 and bits 7..3
                // stay as they were.
                panel.dblDischarge_Current_Limit_Set = 0.0;
                Assert.Equal(0xA8, panel.Register_Read(0x0F));
                panel.Register_Write(0x10, 0x1F);
                // 0x1F comes back unchanged, so the VSYS OK field of 0x1F already held the off
                // code.
                panel.dblVSYS_OK_Threshold = 0.0;
                Assert.Equal(0x1F, panel.Register_Read(0x10));
                panel.Register_Write(0x11, 0x01);
                panel.dblIFast_Timeout_Set = 0.0;
                // 0x01 becomes 0x0D: the off code sets 0x0C and bit 0 survives.
                Assert.Equal(0x0D, panel.Register_Read(0x11));
                panel.Register_Write(0x11, 0x01);
                // The string setter maps "0.0" to the same off code, and the text then reads back
                // as "OFF".
                panel.strIFast_Timeout_Set = "0.0";
                Assert.Equal(0x0D, panel.Register_Read(0x11));
                Assert.Equal("OFF", panel.strIFast_Timeout_Set);
            }
        }
    }
}
