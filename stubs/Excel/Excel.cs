// Stand-in for Excel automation (Microsoft.Office.Interop.Excel): only what src/Util.cs calls. It keeps the cell
// values in memory; Application.Save / Workbook.Close(true, file) write them through NPOI (.xls; .xlsx by extension).
// Style-only members (ColumnWidth, MergeCells, HorizontalAlignment, Borders.LineStyle, Visible, ...) only hold values.
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlHAlign { xlHAlignCenter = -4108 }

    public class ApplicationClass
    {
        public ApplicationClass() { Workbooks = new Workbooks(); }
        public ApplicationClass Application { get { return this; } }
        public Workbooks Workbooks { get; private set; }
        public string Caption { get; set; }
        public bool Visible { get; set; }
        public bool DisplayAlerts { get; set; }
        public bool AlertBeforeOverwriting { get; set; }
        // The cells of the active sheet: the first sheet of the workbook added last.
        public Range Cells { get { return new Range(Workbooks.Active.Sheet, 1, 1, 1, 1); } }

        public Range get_Range(object Cell1, object Cell2)
        {
            Range a = (Range)Cell1, b = (Range)Cell2;
            return new Range(a.Sheet, Math.Min(a.Row, b.Row), Math.Min(a.Col, b.Col), Math.Max(a.LastRow, b.LastRow), Math.Max(a.LastCol, b.LastCol));
        }

        public void Save(object Filename) { Workbooks.Active.Write((string)Filename); }
        public void Quit() { }
    }

    public class Workbooks
    {
        readonly List<Workbook> books = new List<Workbook>();
        internal Workbook Active { get { return books[books.Count - 1]; } }
        public Workbook Add(object Template)
        {
            Workbook wb = new Workbook(this);
            books.Add(wb);
            return wb;
        }
        internal void Remove(Workbook wb) { books.Remove(wb); }
    }

    public class Workbook
    {
        readonly Workbooks owner;
        internal Workbook(Workbooks owner)
        {
            this.owner = owner;
            Worksheets = new Sheets();
            Worksheets.List.Add(new Worksheet { Name = "Sheet1" });
        }
        public Sheets Worksheets { get; private set; }
        internal Worksheet Sheet { get { return Worksheets.List[0]; } }

        public void Close(object SaveChanges, object Filename)
        {
            if (true.Equals(SaveChanges)) Write((string)Filename);
            owner.Remove(this);
        }

        // A drive ("C:\") stands for the current folder; backslashes read as '/'.
        internal void Write(string path)
        {
            path = path.Replace('\\', '/');
            if (path.Length > 1 && path[1] == ':') path = path.Substring(2).TrimStart('/');
            IWorkbook book = path.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase) ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            foreach (Worksheet ws in Worksheets.List)
            {
                ISheet sheet = book.CreateSheet(ws.Name);
                foreach (KeyValuePair<Tuple<int, int>, object> kv in ws.Values)
                {
                    ICell cell = (sheet.GetRow(kv.Key.Item1 - 1) ?? sheet.CreateRow(kv.Key.Item1 - 1)).CreateCell(kv.Key.Item2 - 1);
                    object v = kv.Value;
                    if (v is int || v is long || v is double || v is decimal || v is float) cell.SetCellValue(Convert.ToDouble(v));
                    else cell.SetCellValue(v.ToString());
                }
            }
            using (FileStream fs = File.Create(path)) book.Write(fs);
        }
    }

    public class Sheets
    {
        internal readonly List<Worksheet> List = new List<Worksheet>();
        // A sheet by its name, in any case.
        public object this[object Index]
        {
            get { return List.Find(s => string.Equals(s.Name, (string)Index, StringComparison.OrdinalIgnoreCase)); }
        }
    }

    public class Worksheet
    {
        internal readonly Dictionary<Tuple<int, int>, object> Values = new Dictionary<Tuple<int, int>, object>();
        public string Name { get; set; }

        internal void Set(int row, int col, object value)
        {
            if (value == null) Values.Remove(Tuple.Create(row, col));
            else Values[Tuple.Create(row, col)] = value;
        }
    }

    public class Range
    {
        internal readonly Worksheet Sheet;
        internal readonly int Row, Col, LastRow, LastCol;
        internal Range(Worksheet sheet, int row, int col, int lastRow, int lastCol) { Sheet = sheet; Row = row; Col = col; LastRow = lastRow; LastCol = lastCol; }

        // [row, col] is 1-based from the range's top-left cell; reading gives that cell's Range, writing sets its value.
        public object this[object RowIndex, object ColumnIndex]
        {
            get { int r = Row + Convert.ToInt32(RowIndex) - 1, c = Col + Convert.ToInt32(ColumnIndex) - 1; return new Range(Sheet, r, c, r, c); }
            set { Sheet.Set(Row + Convert.ToInt32(RowIndex) - 1, Col + Convert.ToInt32(ColumnIndex) - 1, value); }
        }

        public Range Cells { get { return this; } }

        // A 2-D array fills the range from its top-left cell (cells beyond the array or the range are left alone); a single value fills every cell.
        public object Value2
        {
            set
            {
                object[,] a = value as object[,];
                for (int r = Row; r <= LastRow; r++)
                    for (int c = Col; c <= LastCol; c++)
                        if (a == null) Sheet.Set(r, c, value);
                        else if (r - Row < a.GetLength(0) && c - Col < a.GetLength(1)) Sheet.Set(r, c, a[r - Row, c - Col]);
            }
        }

        public object ColumnWidth { get; set; }
        public object MergeCells { get; set; }
        public object HorizontalAlignment { get; set; }
        public Borders Borders { get; } = new Borders();
    }

    public class Borders
    {
        public object LineStyle { get; set; }
    }
}
