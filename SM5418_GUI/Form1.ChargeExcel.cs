/*
 * Exports recorded charge samples and the charger settings to an Excel workbook through COM
 * automation. ExtractChargeToExcel starts Excel and asks the user for a file name. It fills a data
 * sheet from VBAT_DATA and IFAST_DATA, up to Total_Charge_Samples rows. It fills a settings sheet
 * from string fields of SM5418_CHG_CTL_REGS plus Charge_Sample_Interval. Those arrays, the count
 * and the interval are form state that must already hold the capture before the call.
 */
namespace SM5418_GUI
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Drawing.Drawing2D;
    using System.Runtime.CompilerServices;
    using System.Security.Principal;
    using Microsoft.Win32;
    using System.Linq.Expressions;
    using SM5418_CHG_CTL_REGS;
    using SM5418_BATTERY_SYSTEM;
    using Excel = Microsoft.Office.Interop.Excel;

    public partial class Form1 : System.Windows.Forms.Form
    {
        //*********************** Extract Charge data to Excel file *************************
        public void ExtractChargeToExcel()
        {
            // Declared outside the try and set to null so the finally block can tell whether Excel
            // was ever started before quitting it.
            Excel.Application xlexcel = null;
            try
            {
                Excel.Workbook xlworkbook;
                // Creates the COM server from a fixed class id and casts it to Excel.Application;
                // if that fails, the exception goes to the catch below and only a message is
                // shown.
                xlexcel = (Excel.Application)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));
                // The single-worksheet template gives a workbook with one blank sheet, which stays
                // in the workbook after the two named sheets are added.
                xlworkbook = xlexcel.Workbooks.Add(Excel.XlWBATemplate.xlWBATWorksheet);

                string fileName;
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.InitialDirectory = "C:\\";
                saveFileDialog1.Filter = "Excel files (*.xls)|*.xls";
                saveFileDialog1.FilterIndex = 0;
                saveFileDialog1.RestoreDirectory = true;
                saveFileDialog1.Title = "Export Excel File To";

                // Excel is already running at this point, so cancelling the dialog still passes
                // through the finally block, which shuts Excel down with nothing saved.
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    fileName = saveFileDialog1.FileName;
                    //********** Create "Charge Data" Worksheet and add data *************
                    Microsoft.Office.Interop.Excel.Worksheet xlworksheet = (Excel.Worksheet)xlworkbook.Worksheets.Add();

                    xlworksheet.Name = "Charge Data";
                    xlworksheet.Range["A1"].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    xlworksheet.Range["B1"].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    xlworksheet.Range["C1"].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    // Cells with a single index counts across row 1, so Cells[1] is A1, Cells[2]
                    // is B1 and Cells[3] is C1; here the whole header row is made bold.
                    xlworksheet.Cells[1].EntireRow.Font.Bold = true;
                    xlworksheet.Range["A1"].Value = "SAMPLE";                //** 1st column **
                    xlworksheet.Range["A1"].Columns.AutoFit();
                    xlworksheet.Range["B1"].Value = "BATTERY VOLTAGE";    //** 2nd column **
                    xlworksheet.Range["B1"].Columns.AutoFit();
                    // Because Cells[2] is B1, the format covers the entire column B, and the same
                    // rule makes Cells[3] below cover column C.
                    xlworksheet.Cells[2].EntireColumn.NumberFormat = "0.000";  //Display cell with 3 decimal places.
                    xlworksheet.Range["C1"].Value = "CHARGE CURRENT";     //** 3rd column **
                    xlworksheet.Range["C1"].Columns.AutoFit();
                    xlworksheet.Cells[3].EntireColumn.NumberFormat = "0.000"; //Display cell with 3 decimal places.
                    
                    // Row 1 holds the headers, so sample x goes to row x + 2 with a 1-based sample
                    // number; for x = 0 that is row 2 showing sample 1. Both arrays must hold at
                    // least Total_Charge_Samples values, or the index exception ends the export in
                    // the catch block with nothing saved. Each cell is written by a separate COM
                    // call.
                    for (int x = 0; x < Total_Charge_Samples; x++)     //** Fill spreadsheet with Sample Number, VBAT and IBAT data **
                    {
                        xlworksheet.Cells[x + 2, 1] = x + 1;
                        xlworksheet.Cells[x + 2, 2] = VBAT_DATA[x];
                        xlworksheet.Cells[x + 2, 3] = IFAST_DATA[x];
                    }

                    //********** Create "Charge Parameters" Worksheet and add data *************
                    Microsoft.Office.Interop.Excel.Worksheet xlworksheet_2 = (Microsoft.Office.Interop.Excel.Worksheet)xlworkbook.Worksheets.Add();
                    xlworksheet_2.Name = "Charge Parameters";
                    // Cells[1] is A1, so the bold applies to all of column A, which holds the
                    // labels.
                    xlworksheet_2.Cells[1].EntireColumn.Font.Bold = true;
                    xlworksheet_2.Range["A1"].EntireColumn.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                    xlworksheet_2.Range["A1"].Value = "VBUS Current Limit:";       //** 1st column row 1 **
                    xlworksheet_2.Range["A2"].Value = "Precharge Current:";        //** 1st column row 2 **
                    xlworksheet_2.Range["A3"].Value = "Fast Charge Current:";      //** 1st column row 3 **
                    xlworksheet_2.Range["A4"].Value = "Topoff Current:";           //** 1st column row 4 **
                    xlworksheet_2.Range["A5"].Value = "Battery Regulation:";       //** 1st column row 5 **
                    xlworksheet_2.Range["A6"].Value = "Sampling Period:";          //** 1st column row 6 **
                    xlworksheet_2.Range["A1"].Columns.AutoFit();

                    xlworksheet_2.Range["B1"].EntireColumn.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    xlworksheet_2.Range["B1"].Value = SM5418_CHG_CTL_REGS.strVBUS_Current_Limit_Set;      //** 2nd column row 1 **
                    xlworksheet_2.Range["B2"].Value = SM5418_CHG_CTL_REGS.strIPrecharge_Set;              //** 2nd column row 2 **
                    xlworksheet_2.Range["B3"].Value = SM5418_CHG_CTL_REGS.strIFast_Set;                       //** 2nd column row 3 **
                    xlworksheet_2.Range["B4"].Value = SM5418_CHG_CTL_REGS.strITopoff_Set;                //** 2nd column row 4 **
                    xlworksheet_2.Range["B5"].Value = SM5418_CHG_CTL_REGS.strBattery_Voltage_Set;        //** 2nd column row 5 **
                    // The interval is divided by 1000 to match the "Sec" unit written in C6, then
                    // stored as text rather than as a number.
                    xlworksheet_2.Range["B6"].Value = (Charge_Sample_Interval / 1000).ToString();            //** 2nd column row 6 **

                    xlworksheet_2.Range["C1"].EntireColumn.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                    xlworksheet_2.Range["C1"].Value = "mA";       //** 3rd column row 1 **
                    xlworksheet_2.Range["C2"].Value = "mA";       //** 3rd column row 2 **
                    xlworksheet_2.Range["C3"].Value = "mA";       //** 3rd column row 3 **
                    xlworksheet_2.Range["C4"].Value = "mA";       //** 3rd column row 4 **
                    xlworksheet_2.Range["C5"].Value = "V";       //** 3rd column row 5 **
                    xlworksheet_2.Range["C6"].Value = "Sec";      //** 3rd column row 6 **
                    xlworksheet_2.Range["C1"].Columns.AutoFit();

                    // The Missing arguments leave those SaveAs options at Excel's defaults, while
                    // the access mode requests exclusive use of the file.
                    xlworkbook.SaveAs(fileName, Excel.XlFileFormat.xlWorkbookNormal,
                    System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                    Excel.XlSaveAsAccessMode.xlExclusive, System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value, System.Reflection.Missing.Value);

                    // Passing true saves changes on close; since the workbook was just saved, it
                    // is closed under the same name.
                    xlworkbook.Close(true, Type.Missing, Type.Missing);
                }
            }
            catch (Exception ex)
            {
                // Every failure, from starting Excel to saving, ends here as a message box and is
                // not rethrown, so the caller cannot tell a failed export from a finished or
                // cancelled one.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Excel is quit after a save, a cancel or a failure alike, without asking about a
                // workbook left unsaved, so no hidden Excel stays behind.
                if (xlexcel != null)
                {
                    xlexcel.DisplayAlerts = false;
                    xlexcel.Quit();
                }
            }
        }
    }
}
