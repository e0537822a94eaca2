// Example for the SM5416_CHG_CTL_REGS library: the register panel on a form, a few register values
// loaded with Register_Write, and every event the panel raises logged with the register byte it changed.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SM5416_CHG_CTL_REGS_Example
{
    static class Program
    {
        const byte REGISTER_COUNT = 0x12;

        static byte[] ReadAll(SM5416_CHG_CTL_REGS.SM5416_CHG_CTL_REGS panel)
        {
            return Enumerable.Range(0, REGISTER_COUNT).Select(r => panel.Register_Read((byte)r)).ToArray();
        }

        [STAThread]
        static void Main()
        {
            var panel = new SM5416_CHG_CTL_REGS.SM5416_CHG_CTL_REGS { Dock = DockStyle.Top };
            var log = new ListBox { Dock = DockStyle.Fill };
            var form = new Form { Text = "SM5416_CHG_CTL_REGS example", ClientSize = new Size(panel.Width, panel.Height + 150) };
            form.SuspendLayout();
            form.Controls.Add(log);
            form.Controls.Add(panel);
            form.AutoScaleDimensions = new SizeF(6F, 13F);
            form.AutoScaleMode = AutoScaleMode.Font;
            form.ResumeLayout();

            panel.Register_Write(0x00, 0x81);   // INT1: VBUS OVP and AICL threshold detected
            panel.Register_Write(0x06, 0x09);   // STATUS1: VBUS OK and AICL lamps lit
            panel.Register_Write(0x0E, 0x0A);   // CHG_CTL3: battery regulation 4.20 V

            byte[] last = ReadAll(panel);
            foreach (var ev in panel.GetType().GetEvents().Where(ev => ev.DeclaringType == panel.GetType()))
            {
                string name = ev.Name;
                ev.AddEventHandler(panel, new EventHandler((sender, e) =>
                {
                    byte[] now = ReadAll(panel);
                    int reg = Enumerable.Range(0, REGISTER_COUNT).Where(r => now[r] != last[r]).DefaultIfEmpty(-1).First();
                    string line = reg < 0 ? name + ": no register changed"
                        : string.Format("{0}: register 0x{1:X2} = 0x{2:X2}", name, reg, now[reg]);
                    last = now;
                    log.Items.Add(line);
                    Console.WriteLine(line);
                }));
            }
            Application.Run(form);
        }
    }
}
