// Stand-in for the MyXls library (org.in2bits.MyXls): only what src/Util.cs calls (XlsDocument, Workbook,
// Worksheets.AddNamed, Worksheet.Cells, Cells.Add, FileName, Save), writing a real .xls through NPOI's HSSFWorkbook.
using System;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace org.in2bits.MyXls
{
    public class XlsDocument
    {
        internal readonly HSSFWorkbook Book = new HSSFWorkbook();
        public XlsDocument() { Workbook = new Workbook(this); }
        public Workbook Workbook { get; private set; }
        public string FileName { get; set; }

        // The file is FileName inside the folder given; a rooted FileName wins. A drive ("D:\") stands for the current folder.
        public void Save(string path)
        {
            using (FileStream fs = File.Create(Path.Combine(Local(path), Local(FileName)))) Book.Write(fs);
        }

        static string Local(string p)
        {
            p = (p ?? "").Replace('\\', '/');
            return p.Length > 1 && p[1] == ':' ? p.Substring(2).TrimStart('/') : p;
        }
    }

    public class Workbook
    {
        internal Workbook(XlsDocument doc) { Worksheets = new Worksheets(doc); }
        public Worksheets Worksheets { get; private set; }
    }

    public class Worksheets
    {
        readonly XlsDocument doc;
        internal Worksheets(XlsDocument doc) { this.doc = doc; }
        public Worksheet AddNamed(string name) { return new Worksheet(doc.Book.CreateSheet(name)); }
    }

    public class Worksheet
    {
        internal Worksheet(ISheet sheet) { Cells = new Cells(sheet); }
        public Cells Cells { get; private set; }
    }

    public class Cells
    {
        readonly ISheet sheet;
        internal Cells(ISheet sheet) { this.sheet = sheet; }

        // Row and column are 1-based, as in MyXls.
        public void Add(int row, int col, object value)
        {
            ICell cell = (sheet.GetRow(row - 1) ?? sheet.CreateRow(row - 1)).CreateCell(col - 1);
            if (value is int || value is long || value is double || value is decimal || value is float) cell.SetCellValue(Convert.ToDouble(value));
            else cell.SetCellValue(value == null ? null : value.ToString());
        }
    }
}
