/*
 * Checks that BC3770_SYSTEM_BLOCK turns register bytes into its diagram flags and text fields. It
 * also checks that setting one field changes only that field's bits of its register, and that
 * Register_Read returns the resulting byte.
 */
using SM5418_BATTERY_SYSTEM;
using Xunit;

namespace SM5418_GUI.Tests
{
    public class BatterySystemTests
    {
        [Fact]
        public void Register_Write_sets_the_diagram_flags_and_fields_and_reads_back()
        {
            var block = new BC3770_SYSTEM_BLOCK();
            // 0x02 in SYS_CTRL is expected to turn on Charger_Enable alone and leave OTG boost
            // off.
            block.Register_Write(BC3770_SYSTEM_BLOCK.SYS_CTRL_REGADDR, 0x02);
            block.Register_Write(BC3770_SYSTEM_BLOCK.CHG_CTRL3_REGADDR, 0xA5);
            block.Register_Write(BC3770_SYSTEM_BLOCK.INT1_MASK_REGADDR, 0xFF);

            Assert.True(block.Charger_Enable);
            Assert.False(block.OTG_Boost_Enable);
            Assert.Equal("4.350", block.strBattery_Voltage_Set);
            Assert.Equal("3.25", block.strWeak_Battery_Threshold_Set);
            Assert.Equal(0xA5, block.Register_Read(BC3770_SYSTEM_BLOCK.CHG_CTRL3_REGADDR));
            Assert.Equal(0x00, block.Register_Read(BC3770_SYSTEM_BLOCK.INT1_MASK_REGADDR));
        }

        [Fact]
        public void Each_table_entry_stores_its_own_code_and_reads_back_as_listed()
        {
            var block = new BC3770_SYSTEM_BLOCK();
            block.Register_Write(BC3770_SYSTEM_BLOCK.CHG_CTRL1_REGADDR, 0x00);
            block.strAICL_Threshold_Set = "4.6";
            // Starting from 0x00, the 4.6 threshold is expected to set bits 4 and 5 only, giving
            // 0x30.
            Assert.Equal(0x30, block.Register_Read(BC3770_SYSTEM_BLOCK.CHG_CTRL1_REGADDR));
            block.Register_Write(BC3770_SYSTEM_BLOCK.CHG_CTRL3_REGADDR, 0xA0);
            block.dblWeak_Battery_Threshold_Set = 3.15;
            // The upper bits of 0xA0 stay as they are, and the 3.15 V threshold adds 0x03 in the
            // low bits, giving 0xA3.
            Assert.Equal(0xA3, block.Register_Read(BC3770_SYSTEM_BLOCK.CHG_CTRL3_REGADDR));

            block.Register_Write(BC3770_SYSTEM_BLOCK.CHG_CTRL4_REGADDR, 0xFD);
            block.strDischarge_Current_Limit_Set = "0.0";
            // 0xFD is 1111 1101 and 0xF8 is 1111 1000, so the 0.0 limit clears the low three bits
            // and leaves the other five.
            Assert.Equal(0xF8, block.Register_Read(BC3770_SYSTEM_BLOCK.CHG_CTRL4_REGADDR));
            Assert.Equal("0.0", block.strDischarge_Current_Limit_Set);

            block.Register_Write(BC3770_SYSTEM_BLOCK.CHG_CTRL5_REGADDR, 0x03);
            block.strOTG_Voltage_Set = "5.1";
            block.dblIFast_Timeout_Set = 0.0;
            // Together, the 5.1 V OTG code and the zero timeout code raise 0x03 to 0x1F, and a
            // zero timeout reads back as "0.0".
            Assert.Equal(0x1F, block.Register_Read(BC3770_SYSTEM_BLOCK.CHG_CTRL5_REGADDR));
            Assert.Equal("0.0", block.strIFast_Timeout_Set);
        }
    }
}
