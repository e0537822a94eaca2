/*
 * Exports the recorded discharge samples and the current discharge settings to a new Excel
 * workbook through COM interop. It also converts current settings between their text form and a
 * DAC code using two matching fixed tables, and it runs a blocking sampling loop that feeds the
 * charge plot. The export reads Total_Discharge_Samples, VBAT_DATA and IDISCH_DATA, which other
 * code fills. Each PlotBattery call replaces the ChargeVoltage and ChargeCurrent series fields
 * before sampling into them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.IO;

using SM5418_CHG_CTL_REGS;
using Excel = Microsoft.Office.Interop.Excel;

namespace SM5418_GUI
{
    public partial class Form1 : Form
    {
        #region Excel File Charge Export
        /// <summary>
        /// Builds a workbook in memory and asks the user for a target path. It then writes a
        /// "Discharge Data" sheet with one row per sample and a "Discharge Parameters" sheet with
        /// the settings and their units. Finally it saves the workbook and shuts Excel down. Errors
        /// only produce a message box, so callers get no exception and no result.
        /// </summary>
        public void ExtractDischargeToExcel()
        {
            // Declared outside the try so the finally block can still reach Excel when creation
            // succeeded but a later step threw.
            Excel.Application oXL = null;
            try
            {
                Excel._Workbook oWB;
                Excel._Worksheet oSheet_SAMPLE;

                oXL = new Excel.Application();
                // The workbook exists before the dialog opens, so a cancelled dialog still leaves
                // a workbook that the finally block must discard.
                oWB = (Excel._Workbook)(oXL.Workbooks.Add(Excel.XlWBATemplate.xlWBATWorksheet));

                string FilePath;
                int i;

                SaveFileDialog saveFileDialog1 = new SaveFileDialog();

                saveFileDialog1.InitialDirectory = @"C:\";
                saveFileDialog1.Filter = "Excel files (*.xls)|*.xls";
                saveFileDialog1.FilterIndex = 0;
                saveFileDialog1.RestoreDirectory = true;
                saveFileDialog1.Title = "Export Excel File To";

                // On Cancel nothing is written, and control falls straight through to the finally
                // block.
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    FilePath = saveFileDialog1.FileName;

                    oSheet_SAMPLE = (Excel._Worksheet)oWB.Worksheets.Add(System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                    oSheet_SAMPLE.Name = "Discharge Data";

                    oSheet_SAMPLE.get_Range("A1", System.Reflection.Missing.Value).HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    oSheet_SAMPLE.get_Range("B1", System.Reflection.Missing.Value).HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    oSheet_SAMPLE.get_Range("C1", System.Reflection.Missing.Value).HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

                    // Cells with only a row index and a missing column index counts cells across
                    // the first row. Cells[1, …] is A1, so this bolds header row 1.
                    oSheet_SAMPLE.Cells[1, System.Reflection.Missing.Value].EntireRow.Font.Bold = true;

                    oSheet_SAMPLE.get_Range("A1", System.Reflection.Missing.Value).Value2 = "SAMPLE";
                    oSheet_SAMPLE.get_Range("A1", System.Reflection.Missing.Value).Columns.AutoFit();

                    oSheet_SAMPLE.get_Range("B1", System.Reflection.Missing.Value).Value2 = ("BATTERY VOLTAGE");
                    oSheet_SAMPLE.get_Range("B1", System.Reflection.Missing.Value).Columns.AutoFit();
                    // By the same counting, Cells[2, …] is B1, so column B (voltage) gets three
                    // decimals. Cells[3, …] below does the same for column C.
                    oSheet_SAMPLE.Cells[2, System.Reflection.Missing.Value].EntireColumn.NumberFormat = "0.000";

                    oSheet_SAMPLE.get_Range("C1", System.Reflection.Missing.Value).Value2 = ("DISCHARGE CURRENT");
                    oSheet_SAMPLE.get_Range("C1", System.Reflection.Missing.Value).Columns.AutoFit();
                    oSheet_SAMPLE.Cells[3, System.Reflection.Missing.Value].EntireColumn.NumberFormat = "0.000";

                    // Row 1 holds the headers, so sample i goes to row i + 2 with a 1-based number
                    // in column A. For example, i = 0 writes 1, VBAT_DATA[0] and IDISCH_DATA[0]
                    // into row 2. Both arrays need at least Total_Discharge_Samples entries.
                    // Otherwise the index exception lands in the catch block and nothing is saved.
                    for (i = 0; i < Total_Discharge_Samples; i++)
                    {
                        oSheet_SAMPLE.Cells[i + 2, 1] = (i + 1);
                        oSheet_SAMPLE.Cells[i + 2, 2] = VBAT_DATA[i];
                        oSheet_SAMPLE.Cells[i + 2, 3] = IDISCH_DATA[i];
                    }//end for i

                    Excel._Worksheet oSheet_PARAM;

                    // PARAMETERS
                    oSheet_PARAM = (Excel._Worksheet)oWB.Worksheets.Add(System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                    oSheet_PARAM.Name = "Discharge Parameters";

                    // Cells[1, …] is A1 here as well, so the whole label column A is bold.
                    oSheet_PARAM.Cells[1, System.Reflection.Missing.Value].EntireColumn.Font.Bold = true;

                    oSheet_PARAM.get_Range("A1", System.Reflection.Missing.Value).EntireColumn.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;

                    oSheet_PARAM.get_Range("A1", System.Reflection.Missing.Value).Value2 = ("VBUS Current Limit:");
                    oSheet_PARAM.get_Range("A2", System.Reflection.Missing.Value).Value2 = ("Discharge Current:");
                    oSheet_PARAM.get_Range("A3", System.Reflection.Missing.Value).Value2 = ("Termination Voltage:");
                    // Rows 4 and 5 are left empty, and the sampling period sits on row 6.
                    oSheet_PARAM.get_Range("A6", System.Reflection.Missing.Value).Value2 = ("Sampling Period:");

                    oSheet_PARAM.get_Range("A1", System.Reflection.Missing.Value).Columns.AutoFit();
                    oSheet_PARAM.get_Range("A3", System.Reflection.Missing.Value).Columns.AutoFit();

                    oSheet_PARAM.get_Range("B1", System.Reflection.Missing.Value).EntireColumn.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    // The values in column B are written as the strings shown in the settings and
                    // the two combo boxes, not as numbers, so Excel stores them as text.
                    oSheet_PARAM.get_Range("B1", System.Reflection.Missing.Value).Value2 = (SM5418_CHG_CTL_REGS.strVBUS_Current_Limit_Set);
                    oSheet_PARAM.get_Range("B2", System.Reflection.Missing.Value).Value2 = (this.cbxDischarge_Current.Text);
                    oSheet_PARAM.get_Range("B3", System.Reflection.Missing.Value).Value2 = (this.cbxVtermination.Text);
                    // The interval is divided by 1000 before it is written next to the "Sec" unit
                    // in C6.
                    oSheet_PARAM.get_Range("B6", System.Reflection.Missing.Value).Value2 = ((this.Discharge_Sample_Interval / 1000).ToString());

                    oSheet_PARAM.get_Range("C1", System.Reflection.Missing.Value).EntireColumn.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;

                    oSheet_PARAM.get_Range("C1", System.Reflection.Missing.Value).Value2 = ("mA");
                    oSheet_PARAM.get_Range("C2", System.Reflection.Missing.Value).Value2 = ("mA");
                    oSheet_PARAM.get_Range("C3", System.Reflection.Missing.Value).Value2 = ("V");
                    oSheet_PARAM.get_Range("C6", System.Reflection.Missing.Value).Value2 = ("Sec");

                    oSheet_PARAM.get_Range("C1", System.Reflection.Missing.Value).Columns.AutoFit();



                    // The save uses the legacy workbook format to match the .xls filter and
                    // exclusive access mode. An existing file or a path that cannot be written to
                    // ends up in the catch block.
                    oWB.SaveAs(FilePath, Excel.XlFileFormat.xlWorkbookNormal,
                    System.Type.Missing, System.Type.Missing, System.Type.Missing,
                    System.Type.Missing, Excel.XlSaveAsAccessMode.xlExclusive,
                    System.Type.Missing, System.Type.Missing,
                    System.Type.Missing, System.Type.Missing,
                    System.Reflection.Missing.Value);
                    // The workbook is closed after SaveAs. Excel is quit below.
                    oWB.Close(true, System.Type.Missing, System.Type.Missing);
                }//end if
            }//end try
            catch (Exception ex)
            {
                // Only the message is shown. The finally block still quits Excel, so a failed
                // export leaves no file and no running instance.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Excel is quit after a save, a cancel or a failure alike, without asking about a
                // workbook left unsaved, so no hidden Excel stays behind.
                if (oXL != null)
                {
                    oXL.DisplayAlerts = false;
                    oXL.Quit();
                }
            }
        }//end method
        #endregion

        /// <summary>
        /// Maps a current setting string to its DAC code by exact text match against the 21 entries
        /// "0" to "1000" in steps of 50. For example, "500" gives 615. Any other text, such as
        /// "50.0", " 50" or null, matches no case and returns 0, the same as "0".
        /// </summary>
        public ushort Iset2VDAC (String iset)
        {
            ushort vdac = 0;

            switch (iset)
            {
                case "0":
                    vdac = 0; break;
                case "50":
                    vdac = 58; break;
                case "100":
                    vdac = 120; break;
                case "150":
                    vdac = 182; break;
                case "200":
                    vdac = 243; break;
                case "250":
                    vdac = 305; break;
                case "300":
                    vdac = 366; break;
                case "350":
                    vdac = 428; break;
                case "400":
                    vdac = 489; break;
                case "450":
                    vdac = 552; break;
                case "500":
                    vdac = 615; break;
                case "550":
                    vdac = 677; break;
                case "600":
                    vdac = 740; break;
                case "650":
                    vdac = 802; break;
                case "700":
                    vdac = 864; break;
                case "750":
                    vdac = 926; break;
                case "800":
                    vdac = 988; break;
                case "850":
                    vdac = 1048; break;
                case "900":
                    vdac = 1110; break;
                case "950":
                    vdac = 1172; break;
                case "1000":
                    vdac = 1233; break;
            }//end switch
            // The 0 default set above is what unmatched input returns.
            return vdac;
        }//end function
        
        /// <summary>
        /// Inverse of Iset2VDAC over the same 21 pairs. For example, VDAC2Iset(1048) gives 850.0,
        /// so Iset2VDAC("850") followed by this returns 850.0. Any code not in the table, including
        /// values between entries, returns 0.0.
        /// </summary>
        public double VDAC2Iset(ushort vdac)
            {
                double iset = 0.0;

                // Only exact codes match, so 616 returns 0.0 rather than 500.0.
                switch (vdac)
                {
                    case 0:
                        iset = 0; break;
                    case 58:
                        iset = 50.0; break;
                    case 120:
                        iset = 100.0; break;
                    case 182:
                        iset = 150.0; break;
                    case 243:
                        iset = 200.0; break;
                    case 305:
                        iset = 250.0; break;
                    case 366:
                        iset = 300.0; break;
                    case 428:
                        iset = 350.0; break;
                    case 489:
                        iset = 400.0; break;
                    case 552:
                        iset = 450.0; break;
                    case 615:
                        iset = 500.0; break;
                    case 677:
                        iset = 550.0; break;
                    case 740:
                        iset = 600.0; break;
                    case 802:
                        iset = 650.0; break;
                    case 864:
                        iset = 700.0; break;
                    case 926:
                        iset = 750.0; break;
                    case 988:
                        iset = 800.0; break;
                    case 1048:
                        iset = 850.0; break;
                    case 1110:
                        iset = 900.0; break;
                    case 1172:
                        iset = 950.0; break;
                    case 1233:
                        iset = 1000.0; break;
                }//end switch
                return iset;
            }//end function

        /// <summary>
        /// Resets the charge chart, then takes numsamples readings spaced by interval milliseconds
        /// with Thread.Sleep. It passes each voltage and current point to the MyMarshalTo plot
        /// helpers. The calling thread is blocked for roughly numsamples × interval ms.
        /// </summary>
        private void PlotBattery(int numsamples, int interval)
        {
            // Clearing the chart's series list and creating fresh series drops any earlier run.
            // The new series are attached to the chart only after the loop ends.
            CHARGE_PLOT.C2DataCollection.DataSeriesList.Clear();
            ChargeVoltage = new Chart2DLib.DataSeries();
            ChargeCurrent = new Chart2DLib.DataSeries();

            // x is the sample index: the first reading plots at 0, the next at 1, and so on,
            // whatever the interval.
            float x = 0;
            // y counts the samples still to take.
            int y = numsamples;

            CHARGE_PLOT.C2Title.Title = "Battery Charge Cycle";

            // create a label for vertical axis
            CHARGE_PLOT.C2Label.YLabel = "Volts";
            // set the limits for the vertical (y) axis
            CHARGE_PLOT.C2YAxis.YLimMin = 0;
            // The voltage axis runs from 0 to 5 in steps of 0.5. The current series is drawn on
            // the second axis, which runs from -2 to 2.
            CHARGE_PLOT.C2YAxis.YLimMax = 5f;
            // tick marks for the vertical axis
            CHARGE_PLOT.C2YAxis.YTick = 0.5f;

            CHARGE_PLOT.C2Label.Y2Label = "Amps";
            //y2 axis ticks
            CHARGE_PLOT.C2Y2Axis.Y2LimMin = -2;
            CHARGE_PLOT.C2Y2Axis.Y2LimMax = 2;
            CHARGE_PLOT.C2Y2Axis.Y2Tick = 0.2f;

            CHARGE_PLOT.C2Label.XLabel = "Time (min)";

            CHARGE_PLOT.C2XAxis.XLimMin = 0;
            // The horizontal axis is fixed at 0 to 60, so indexes past 60 fall beyond the set
            // limit.
            CHARGE_PLOT.C2XAxis.XLimMax = 60;
            CHARGE_PLOT.C2XAxis.XTick = 2;

            //Charge PLOT
            ChargeVoltage.LineStyle.PlotMethod = Chart2DLib.LineStyle.PlotLinesMethodEnum.ContinuousLines;
            ChargeVoltage.LineStyle.LineColor = Color.DarkSeaGreen;
            ChargeVoltage.LineStyle.Thickness = 2;
            ChargeVoltage.LineStyle.Pattern = System.Drawing.Drawing2D.DashStyle.Solid;

            ChargeVoltage.SymbolStyle.SymbolType = Chart2DLib.SymbolStyle.SymbolTypeEnum.SolidCircle;
            ChargeVoltage.SymbolStyle.SymbolSize = 5;
            ChargeVoltage.SymbolStyle.FillColor = Color.DarkSeaGreen;
            ChargeVoltage.SymbolStyle.BorderColor = Color.DarkSeaGreen;

            //Charge Current
            ChargeCurrent.IsY2Data = true;
            // ChargeCurrent is marked as second-axis data just above, so it is scaled against the
            // Y2 limits rather than the voltage axis.
            ChargeCurrent.LineStyle.PlotMethod = Chart2DLib.LineStyle.PlotLinesMethodEnum.ContinuousLines;
            ChargeCurrent.LineStyle.LineColor = Color.Crimson;
            ChargeCurrent.LineStyle.Thickness = 2;
            ChargeCurrent.LineStyle.Pattern = System.Drawing.Drawing2D.DashStyle.Solid;


            ChargeCurrent.SymbolStyle.SymbolType = Chart2DLib.SymbolStyle.SymbolTypeEnum.SolidCircle;
            ChargeCurrent.SymbolStyle.SymbolSize = 5;
            ChargeCurrent.SymbolStyle.FillColor = Color.Crimson;
            ChargeCurrent.SymbolStyle.BorderColor = Color.Crimson;

            // Because this is a do-while, the body always runs once. A numsamples of 0 or less
            // still takes one sample, and the loop then exits because y is no longer above 0.
            do
            {
                // The raw reading is multiplied by 0.00125. For example, a reading of 3200 becomes
                // 4.0.
                float v_batt = (float)(Get_CSA(0x44, 0x80) * 0.00125);
                // The current reading is converted by dblCSA2Iout rather than by a fixed factor.
                float i_out = (float)(dblCSA2Iout(Get_CSA(0x46, 0x80)));

                MyMarshalTo_Charge_VPlot(new PointF(x, v_batt));
                MyMarshalTo_Charge_IPlot(new PointF(x, i_out));

                // Sleeping after each sample sets the spacing between readings. The last sample is
                // also followed by a full interval before the chart refreshes.
                Thread.Sleep(interval);

                x += 1;
                y--;

            } while ((y > 0));

            // The series are added and the chart is redrawn only after all samples are taken.
            CHARGE_PLOT.C2DataCollection.Add(ChargeVoltage);
            CHARGE_PLOT.C2DataCollection.Add(ChargeCurrent);

            CHARGE_PLOT.Refresh();
        }
    }//end class
}//end NS
