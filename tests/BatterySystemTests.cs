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
    }
}
