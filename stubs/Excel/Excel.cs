// Stand-in for Excel, a host these machines lack, reached through its interop types. It has the
// members the program calls and no others. A workbook keeps its sheets and their cell values, and
// SaveAs writes them to the chosen file as plain text: each sheet's name, then one tab-separated
// line per row, and a blank line after the sheet. Formats are kept as values only.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlHAlign { xlHAlignCenter = -4108, xlHAlignLeft = -4131 }
    public enum XlWBATemplate { xlWBATWorksheet = -4167 }
    public enum XlFileFormat { xlWorkbookNormal = -4143 }
    public enum XlSaveAsAccessMode { xlExclusive = 3 }

    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();

        public bool DisplayAlerts { get; set; } = true;

        public void Quit()
        {
        }
    }

    public class Workbooks
    {
        public Workbook Add(object Template)
        {
            return new Workbook();
        }
    }

    public class Workbook : _Workbook
    {
    }

    public class _Workbook
    {
        string fileName;

        public Sheets Worksheets { get; } = new Sheets();

        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended,
            object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage,
            object TextVisualLayout, object Local)
        {
            fileName = (string)Filename;
            using (var writer = new StreamWriter(fileName))
            {
                foreach (Worksheet sheet in Worksheets.List)
                {
                    writer.WriteLine(sheet.Name);
                    int rows = sheet.Rows, columns = sheet.Columns;
                    for (int row = 1; row <= rows; row++)
                        writer.WriteLine(string.Join("\t", Enumerable.Range(1, columns).Select(column => sheet.Text(row, column))));
                    writer.WriteLine();
                }
            }
        }

        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            if (SaveChanges is true && fileName != null)
                SaveAs(fileName, XlFileFormat.xlWorkbookNormal, null, null, null, null, XlSaveAsAccessMode.xlExclusive, null, null, null, null, null);
        }
    }

    /// <summary>
    /// The sheets of a workbook, in tab order. A new one goes before the active sheet and becomes
    /// the active one, so the active sheet is always the first.
    /// </summary>
    public class Sheets
    {
        internal readonly List<Worksheet> List = new List<Worksheet> { new Worksheet { Name = "Sheet1" } };

        public object Add(object Before = null, object After = null, object Count = null, object Type = null)
        {
            var sheet = new Worksheet { Name = "Sheet" + (List.Count + 1) };
            List.Insert(0, sheet);
            return sheet;
        }
    }

    public class Worksheet : _Worksheet
    {
        public Range Range
        {
            get { return Cells; }
        }
    }

    public class _Worksheet
    {
        internal readonly Dictionary<(int, int), object> Values = new Dictionary<(int, int), object>();
        internal readonly Dictionary<(int, int), Format> Formats = new Dictionary<(int, int), Format>();

        public _Worksheet()
        {
            Cells = new Range(this, 0, 0);
        }

        public string Name { get; set; }

        /// <summary>Every cell of the sheet.</summary>
        public Range Cells { get; }

        public Range get_Range(object Cell1, object Cell2)
        {
            return Cells[Cell1];
        }

        internal int Rows
        {
            get { return Values.Keys.Select(k => k.Item1).DefaultIfEmpty(0).Max(); }
        }

        internal int Columns
        {
            get { return Values.Keys.Select(k => k.Item2).DefaultIfEmpty(0).Max(); }
        }

        internal string Text(int row, int column)
        {
            object value;
            Values.TryGetValue((row, column), out value);
            return System.Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// A cell, a whole row or column (the other index 0), or the whole sheet (both 0). Its items
    /// are late-bound, as with the real interop.
    /// </summary>
    public class Range
    {
        const int COLUMNS_PER_ROW = 16384;
        readonly _Worksheet sheet;
        readonly int row, column;

        internal Range(_Worksheet sheet, int row, int column)
        {
            this.sheet = sheet;
            this.row = row;
            this.column = column;
        }

        /// <summary>A cell by address ("B3"), by its number counted along the rows (2 is B1), or by row and column.</summary>
        public dynamic this[object RowIndex, object ColumnIndex = null]
        {
            get { return Cell(RowIndex, ColumnIndex); }
            set { Cell(RowIndex, ColumnIndex).Value = value; }
        }

        Range Cell(object rowIndex, object columnIndex)
        {
            string address = rowIndex as string;
            if (address != null)
            {
                int letters = address.TakeWhile(char.IsLetter).Count();
                int c = address.Substring(0, letters).ToUpperInvariant().Aggregate(0, (n, ch) => n * 26 + ch - 'A' + 1);
                return new Range(sheet, int.Parse(address.Substring(letters), CultureInfo.InvariantCulture), c);
            }
            int index = (int)rowIndex;
            if (columnIndex == null || columnIndex is Missing)
                return new Range(sheet, (index - 1) / COLUMNS_PER_ROW + 1, (index - 1) % COLUMNS_PER_ROW + 1);
            return new Range(sheet, index, (int)columnIndex);
        }

        public object Value
        {
            get { object value; sheet.Values.TryGetValue((row, column), out value); return value; }
            set { sheet.Values[(row, column)] = value; }
        }

        public object Value2
        {
            get { return Value; }
            set { Value = value; }
        }

        public Range EntireRow
        {
            get { return new Range(sheet, row, 0); }
        }

        public Range EntireColumn
        {
            get { return new Range(sheet, 0, column); }
        }

        public Range Columns
        {
            get { return this; }
        }

        public object AutoFit()
        {
            return null;
        }

        Format Format
        {
            get
            {
                Format format;
                if (!sheet.Formats.TryGetValue((row, column), out format))
                    sheet.Formats[(row, column)] = format = new Format();
                return format;
            }
        }

        public Font Font
        {
            get { return Format.Font; }
        }

        public object NumberFormat
        {
            get { return Format.NumberFormat; }
            set { Format.NumberFormat = value; }
        }

        public object HorizontalAlignment
        {
            get { return Format.HorizontalAlignment; }
            set { Format.HorizontalAlignment = value; }
        }
    }

    public class Format
    {
        public object HorizontalAlignment { get; set; }
        public object NumberFormat { get; set; }
        public Font Font { get; } = new Font();
    }

    public class Font
    {
        public object Bold { get; set; }
    }
}
