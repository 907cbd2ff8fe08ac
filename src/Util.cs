/*
 * Gathers static helpers for a Windows Forms client. They read the local IP address through WMI,
 * read a server address from the app settings, post a file as a multipart form, spell 1 to 99 in
 * English, export tables and grids to Excel files, and load the single sheet of an Excel workbook
 * into a DataTable. No method here reads or writes shared state; each export builds its own
 * workbook, writes headers before data, and then asks where to save or writes to a fixed path.
 * Import runs through GetExcelToDataTable, which asks GetExcelTableName for the sheet list, fills
 * a table from the one sheet, and strips blank rows with DeleteEmptyRow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Management;
using System.IO;
using System.Net;
using System.Configuration;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using org.in2bits.MyXls;//导出excel
using Excel=Microsoft.Office.Interop.Excel;

using cn.tordelix.data;
namespace cn.tordelix.sky
{
    /// <summary>
    /// All members are static, so the class is used without creating an instance.
    /// </summary>
    class Util
    {
        /// <summary>
        /// 获取本机的IP地址
        /// </summary>
        /// <returns>本机IP地址</returns>
        public static string getIP()
        {
            // Stays empty if the WMI query fails or no adapter has IP enabled, so callers get an
            // empty string rather than an exception.
            string sIP = "";
            try
            {
                ManagementClass st = new ManagementClass("Win32_NetworkAdapterConfiguration");
                ManagementObjectCollection attrs = st.GetInstances();
                // Takes the first enabled adapter in the order WMI returns them, and its first
                // listed address, which may be IPv4 or IPv6. An enabled adapter with no address
                // array throws inside the loop, and the empty catch turns that into an empty
                // result.
                foreach (ManagementObject mo in attrs)
                {
                    if (Convert.ToBoolean(mo["ipEnabled"]))
                    {
                        sIP = (mo["IPAddress"] as string[])[0];
                        break;
                    }
                }
            }
            catch (Exception)
            {

            }
            // The caller must treat an empty string as "no address found".
            return sIP;
        }

        public static string getServerUrl()
        {
            string filename = "";
            // AppSettings returns null for a missing key, so a missing SERVER_URL entry makes
            // ToString throw NullReferenceException here.
            filename = ConfigurationManager.AppSettings["SERVER_URL"].ToString();
            return filename;
        }
        /// <summary>
        /// Sends the file as one part named "file" in a multipart/form-data POST to strUrl,
        /// streaming it in chunks, and returns the response body as text. A missing file, a
        /// malformed URL or an HTTP error status throws out of this method.
        /// </summary>
        public static string MyUploader(string strFileToUpload, string strUrl)
        {
            string name = "file";
            Uri destination = new Uri(strUrl);
            // The boundary is the current tick count in hex, so each call gets a different marker
            // that separates the part from the body around it.
            string boundary = "----------" + DateTime.Now.Ticks.ToString("x");
            // Written after the file bytes and counted in the Content-Length below, so the two
            // must stay in step.
            byte[] fileSeparator = System.Text.Encoding.ASCII.GetBytes("\r\n--" + boundary + "\r\n");

            System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
            strBuilder.Append("--");
            strBuilder.Append(boundary);
            strBuilder.Append("\r\n");
            strBuilder.Append("Content-Disposition: form-data; name=\"");
            strBuilder.Append(name);
            strBuilder.Append("\"; filename=\"");
            strBuilder.Append(Path.GetFileName(strFileToUpload));
            strBuilder.Append("\"");
            strBuilder.Append("\r\n");
            strBuilder.Append("Content-Type: ");
            strBuilder.Append("application/octet-stream");
            strBuilder.Append("\r\n");
            strBuilder.Append("\r\n");

            string datam = strBuilder.ToString();
            // UTF-8 lets a non-ASCII file name through; the byte count, not the character count,
            // feeds the length total below.
            byte[] dataForm = Encoding.UTF8.GetBytes(datam);

            //创建ＵＲＬ链接
            HttpWebRequest http = (HttpWebRequest)WebRequest.Create(destination);
            http.ContentType = "multipart/form-data; boundary=" + boundary;
            http.Method = "POST";
            // With buffering off the body is streamed as written, so the exact Content-Length has
            // to be set before GetRequestStream is called.
            http.AllowWriteStreamBuffering = false;

            //文件流
            FileStream fileStream = new FileStream(strFileToUpload, FileMode.Open, FileAccess.Read);
            // Example: a 200-byte header, a 10,000-byte file and a 30-byte separator give 10,230.
            // The bytes actually written must add up to exactly this total for the request to
            // complete.
            long length = dataForm.Length + fileStream.Length + fileSeparator.Length;
            http.ContentLength = length;

            //发送报告
            Stream requestStream = http.GetRequestStream();
            requestStream.Write(dataForm, 0, dataForm.Length);

            // The buffer holds at most 4096 bytes and is smaller for short files. A 10,000-byte
            // file goes out as writes of 4096, 4096 and 1808 bytes. An empty file gets a
            // zero-length buffer, the first Read returns 0, and no file bytes are sent.
            byte[] buffer = new Byte[checked((uint)Math.Min(4096, (int)fileStream.Length))];
            int bytesRead = 0;
            while ((bytesRead = fileStream.Read(buffer, 0, buffer.Length)) != 0)
                requestStream.Write(buffer, 0, bytesRead);
            fileStream.Close();
            requestStream.Write(fileSeparator, 0, fileSeparator.Length);

            //接收返回值
            WebResponse webResponse = http.GetResponse();
            Stream stream = webResponse.GetResponseStream();
            StreamReader streamReader = new StreamReader(stream);
            string responseData = streamReader.ReadToEnd();
            Console.WriteLine(responseData);

            //关闭
            fileStream.Close();
            requestStream.Close();
            stream.Close();
            streamReader.Close();
            return responseData;

        }
        /// <summary>
        /// Public, writable static strings that any code in the program can read or overwrite.
        /// </summary>
        public static string ownerusername = "OWNER_USERNAME_PLACEHOLDER";
        public static string owneruserpwd = "OWNER_PASSWORD_HASH_PLACEHOLDER";
        /// <summary>
        /// 校核功能
        /// </summary>
        /// <param name="audit">数据库中的数据</param>
        /// <param name="str">传入的参数</param>
        /// <returns>返回</returns>
        public static bool IsAudit(string audit,string str)
        {
            // Returns false only when audit is non-empty and contains str as a substring; a null
            // or empty audit always gives true. Example: audit "A,B" with str "B" gives false, and
            // with str "C" gives true. An empty str is contained in any non-empty audit, so it
            // gives false.
            if (audit != null && !"".Equals(audit))
            {
                if (audit.Contains(str))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else return true;
        }

        #region 阿拉伯数字变成英文表示

        /// <summary>
        /// Spells 1 to 99 in upper-case English. Zero, negatives and values of 100 or more match
        /// neither branch and return an empty string.
        /// </summary>
        public static string Ennumber(int no)
        {
            string result = "";
            if (no >= 1 && no < 20)
            {//1~2
                switch (no)
                {
                    case 0:
                        result = "ZERO";
                        break;
                    case 1:
                        result = "ONE";
                        break;
                    case 2:
                        result = "TWO";
                        break;
                    case 3:
                        result = "THREE";
                        break;
                    case 4:
                        result = "FOUR";
                        break;
                    case 5:
                        result = "FIVE";
                        break;
                    case 6:
                        result = "SIX";
                        break;
                    case 7:
                        result = "SEVEN";
                        break;
                    case 8:
                        result = "EIGHT";
                        break;
                    case 9:
                        result = "NINE";
                        break;
                    case 10:
                        result = "TEN";
                        break;
                    case 11:
                        result = "ELEVEN";
                        break;
                    case 12:
                        result = "TWELVE";
                        break;
                    case 13:
                        result = "THIRTEEN";
                        break;
                    case 14:
                        result = "FOURTEEN";
                        break;
                    case 15:
                        result = "FIFTEEN";
                        break;
                    case 16:
                        result = "SIXTEEN";
                        break;
                    case 17:
                        result = "SEVENTEEN";
                        break;
                    case 18:
                        result = "EIGHTEEN";
                        break;
                    case 19:
                        result = "NINETEEN";
                        break;
                }
            }
            else if (no >= 20 && no <= 99)
            {//20~99
                // The tens word comes from the first decimal digit and ends in a hyphen so the
                // units word can be appended. Example: 37 gives "THIRTY-" here, then "SEVEN"
                // below, so "THIRTY-SEVEN".
                switch (no.ToString().Substring(0, 1))
                {
                    case "2":
                        result = "TWENTY-";
                        break;
                    case "3":
                        result = "THIRTY-";
                        break;
                    case "4":
                        result = "FOURTY-";
                        break;
                    case "5":
                        result = "FIFTY-";
                        break;
                    case "6":
                        result = "SIXTY-";
                        break;
                    case "7":
                        result = "SEVENTY-";
                        break;
                    case "8":
                        result = "EIGHTY-";
                        break;
                    case "9":
                        result = "NINETY-";
                        break;
                }
                switch (no.ToString().Substring(1, 1))
                {
                    case "1":
                        result += "ONE";
                        break;
                    case "2":
                        result += "TWO";
                        break;
                    case "3":
                        result += "THREE";
                        break;
                    case "4":
                        result += "FOUR";
                        break;
                    case "5":
                        result += "FIVE";
                        break;
                    case "6":
                        result += "SIX";
                        break;
                    case "7":
                        result += "SEVEN";
                        break;
                    case "8":
                        result += "EIGHT";
                        break;
                    case "9":
                        result += "NINE";
                        break;
                }
            }
            return result;
        }

        #endregion

        #region 利用datatable把数据导出到excel文件里面

        /// <summary>
        /// 把datatable生成为excel文件
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static bool ToExcel(DataTable dt)
        {
            DateTime now = DateTime.Now;
            System.Text.Encoding code = System.Text.Encoding.GetEncoding("UTF-8");

            SaveFileDialog dialog = new SaveFileDialog();
            dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            // The suggested name is the timestamp to the millisecond, so a call at 14:05:09.123
            // suggests a name ending in 140509123.xls, and repeated exports rarely collide.
            dialog.FileName = now.ToString("yyyyMMddHHmmssfff") + ".xls";
            dialog.DefaultExt = "xls";
            dialog.Filter = "*.xls|*.xls";
            StringBuilder sb = new StringBuilder();

            //设置保存路径和文件名
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                XlsDocument xls = new XlsDocument();
                // This first name is replaced by the dialog's choice before the document is saved.
                xls.FileName = System.DateTime.Now.ToString().Replace("-", "").Replace(":", "").Replace(" ", "") + ".xls";
                Worksheet sheet = xls.Workbook.Worksheets.AddNamed("Sheet1");
                Cells cells = sheet.Cells;
                int columncount = dt.Columns.Count;

                // Row 1 holds the column captions; MyXls cell coordinates are 1-based, hence j +
                // 1.
                for (int j = 0; j < columncount; j++)
                {
                    cells.Add(1, j + 1, dt.Columns[j].Caption.ToString());
                }
                // Data starts on row 2 under its header. Example: a table with 2 rows and 3
                // columns gets headers at (1,1) to (1,3) and values at (2,1) to (3,3). Every value
                // is stored as text through ToString, so DBNull becomes an empty string.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    for (int j = 0; j < columncount; j++)
                    {
                        cells.Add(i + 2, j + 1, dt.Rows[i][j].ToString());
                    }
                }
                // The full path chosen in the dialog is assigned as the file name, and Save is
                // then called with a folder path.
                xls.FileName = dialog.FileName;
                xls.Save("D:\\");
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 把有合计字段的datagridview生成为excel文件
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static bool ToExcel(DataTable dt, DataTable dtdc, DataGridView dgvBase1)
        {
            // One timestamp serves as both the Excel window caption and the suggested file name.
            string now = DateTime.Now.ToString("yyyyMMddHHmmssfff");
            int dgvBase1colcount = dgvBase1.Columns.Count;
            // Declared outside the try so the catch block can still reach the instance and quit
            // Excel if a later step fails.
            Excel.ApplicationClass excelapp = null;
            try
            {
                int col = 1;
                excelapp = new Excel.ApplicationClass();
                excelapp.Application.Workbooks.Add(true);
                excelapp.Caption = now;
                // Row 1 carries the group headers and row 2 the column headers; grid data goes
                // from row 3 down.
                excelapp.Cells[1, 1] = "箱型->";
                for (int i = 0; i < dgvBase1.Columns.Count; i++)
                {
                    // Only visible text-box columns are exported, packed left to right. Sheet
                    // column col can therefore differ from grid index i when earlier columns are
                    // skipped.
                    if (dgvBase1.Columns[i].Visible && dgvBase1.Columns[i] is DataGridViewTextBoxColumn)
                    {
                        excelapp.Cells[2, col] = dgvBase1.Columns[i].HeaderText;
                        // Pixel width divided by 8 with integer division gives the column width,
                        // so a 100-pixel column becomes 12.
                        excelapp.get_Range(excelapp.Cells[2, col], excelapp.Cells[2, col]).ColumnWidth = dgvBase1.Columns[i].Width / 8;
                        col++;
                    }
                }
                // Borders only row 1, across as many columns as the grid has, visible or not.
                excelapp.get_Range(excelapp.Cells[1, 1], excelapp.Cells[1, dgvBase1colcount]).Cells.Borders.LineStyle = 1;
                // This label overwrites the one written into A1 above, before the destination
                // headers are merged across row 1.
                excelapp.Cells[1, 1] = "目的港->";
                // Group headers are written only for a bound grid; an unbound grid keeps just the
                // label in A1.
                if (null != dgvBase1.DataSource)
                {
                    int j = 0;//用于遍历dt行
                    int startIndex = 0;//每次下次作为行首的列
                    int enIndex = 0;//每次的结束列
                    // Walks the grid columns from index 1. At each column whose header is the
                    // subtotal text, it merges row 1 from just after the previous subtotal up to
                    // this column and writes the next destination port from dtdc. Sheet column
                    // here is grid index + 1, which lines up with the exported columns only when
                    // none before it were skipped.
                    for (int c = 1; c < dgvBase1.Columns.Count; c++)
                    {
                        // Once dtdc runs out of rows, no more group headers are written, so later
                        // subtotal columns get none.
                        if (null != dtdc && j < dtdc.Rows.Count)
                        {
                            if (dgvBase1.Columns[c].HeaderText.Equals("小计"))
                            {
                                // The first subtotal takes this branch, with j and enIndex both 0.
                                // Each later one has j one ahead of enIndex and takes the next
                                // branch, which advances both. Example: subtotals at indexes 3 and
                                // 6 merge sheet columns 2 to 4 (0 + 2 to 3 + 1), then 5 to 7 (3 +
                                // 2 to 6 + 1).
                                if (j == enIndex)
                                {
                                    excelapp.get_Range(excelapp.Cells[1, startIndex + 2], excelapp.Cells[1, c + 1]).MergeCells = true;
                                    excelapp.Cells[1, startIndex + 2] = dtdc.Rows[j]["e_destinationport"].ToString();
                                    excelapp.get_Range(excelapp.Cells[1, startIndex + 2], excelapp.Cells[1, startIndex + 2]).HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                                    j++;
                                    // Index equals c here, so the next group starts right after
                                    // this subtotal column.
                                    startIndex = dgvBase1.Columns[c].Index;
                                }
                                else if (j - 1 == enIndex)
                                {
                                    excelapp.get_Range(excelapp.Cells[1, startIndex + 2], excelapp.Cells[1, c + 1]).MergeCells = true;
                                    excelapp.Cells[1, startIndex + 2] = dtdc.Rows[j]["e_destinationport"].ToString();
                                    excelapp.get_Range(excelapp.Cells[1, startIndex + 2], excelapp.Cells[1, startIndex + 2]).HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                                    j++;
                                    enIndex++;
                                    startIndex = dgvBase1.Columns[c].Index;
                                }
                            }
                        }
                    }
                }
                // Values are gathered into one array and written with a single Value2 assignment
                // instead of one COM call per cell. Slots for null grid cells stay null and leave
                // blank cells.
                object[,] arry = new object[dgvBase1.Rows.Count, dgvBase1colcount];
                for (int r = 0; r < dgvBase1.Rows.Count; r++)
                {
                    // The combined effect is a border over rows 1 through RowCount + 2 across all
                    // grid columns; a grid with no rows runs no pass and gets no data borders.
                    excelapp.get_Range(excelapp.Cells[r + 1, 1], excelapp.Cells[dgvBase1.RowCount + 2, dgvBase1colcount]).Cells.Borders.LineStyle = 1;
                    col = 1;
                    for (int c = 0; c < dgvBase1.Columns.Count; c++)
                    {
                        if (dgvBase1.Columns[c].Visible && dgvBase1.Columns[c] is DataGridViewTextBoxColumn)
                        {
                            if (dgvBase1[c, r].Value != null)
                            {
                                arry[r, col - 1] = dgvBase1[c, r].Value.ToString();
                            }
                            col++;
                        }
                    }
                }
                // The target range starts at row 3 and spans the grid's full column count even
                // when fewer columns are visible; the unused array slots are null and leave those
                // cells empty.
                excelapp.get_Range(excelapp.Cells[3, 1], excelapp.Cells[dgvBase1.Rows.Count + 2, dgvBase1colcount]).Value2 = arry;
                excelapp.Visible = false;
                // Turning off prompts keeps Save and Quit from stopping on confirmation dialogs in
                // the hidden instance.
                excelapp.DisplayAlerts = false;
                excelapp.AlertBeforeOverwriting = false;
                // Suggests the desktop and the timestamp name; the user may still pick any path.
                SaveFileDialog dialog = new SaveFileDialog { InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop), FileName = now + ".xls" };
                // Cancel quits Excel and returns false without saving.
                if (dialog.ShowDialog() != DialogResult.OK) { excelapp.Quit(); return false; }
                excelapp.Save(dialog.FileName);
                excelapp.Quit();
                excelapp = null;
                return true;
            }
            catch
            {
                // Any failure, COM errors included, quits Excel if it was started and reports
                // false instead of throwing.
                if (excelapp != null) excelapp.Quit();
                return false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// 港监数量统计的方法
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static bool ToExcel2(DataTable dt, DataTable dtbt, DataGridView dgvBase1)
        {
            string now = DateTime.Now.ToString("yyyyMMddHHmmssfff");
            int dgvBase1colcount = dgvBase1.Columns.Count;
            try
            {
                int col = 1;
                // Here the instance is local to the try block, so the catch below can only return
                // false.
                Excel.ApplicationClass excelapp = new Excel.ApplicationClass();
                excelapp.Application.Workbooks.Add(true);
                excelapp.Caption = now;
                excelapp.Cells[1, 1] = "箱型->";
                for (int i = 0; i < dgvBase1.Columns.Count; i++)
                {
                    if (dgvBase1.Columns[i].Visible && dgvBase1.Columns[i] is DataGridViewTextBoxColumn)
                    {
                        excelapp.Cells[2, col] = dgvBase1.Columns[i].HeaderText;
                        excelapp.get_Range(excelapp.Cells[2, col], excelapp.Cells[2, col]).ColumnWidth = dgvBase1.Columns[i].Width / 8;
                        col++;
                    }
                }
                excelapp.get_Range(excelapp.Cells[1, 1], excelapp.Cells[1, dgvBase1colcount]).Cells.Borders.LineStyle = 1;
                // Each box-type header spans two sheet columns, starting at column 2. Example with
                // 11 grid columns: c runs 1 to 6, and the odd values 1, 3 and 5 merge columns 2-3,
                // 4-5 and 6-7. dtbt supplies at most as many names as it has rows.
                if (dtbt != null && dtbt.Rows.Count > 0)
                {
                    int j = 0;
                    for (int c = 1; c < dgvBase1.Columns.Count - 4; c++)
                    {
                        if (c % 2 == 1)
                        {
                            if (j < dtbt.Rows.Count)
                            {
                                excelapp.get_Range(excelapp.Cells[1, c + 1], excelapp.Cells[1, c + 2]).MergeCells = true;
                                // Reads the cl_boxtype column of dtbt row j; a table without that
                                // column throws, and the catch turns that into false.
                                excelapp.Cells[1, c + 1] = dtbt.Rows[j]["cl_boxtype"].ToString();
                                excelapp.get_Range(excelapp.Cells[1, c + 1], excelapp.Cells[1, c + 1]).HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                                j++;
                            }
                        }
                    }
                    // The two columns just before the final pair are merged under the LCL label;
                    // with 11 columns that is 8 and 9.
                    excelapp.get_Range(excelapp.Cells[1, dgvBase1colcount - 3], excelapp.Cells[1, dgvBase1colcount - 2]).MergeCells = true;
                    excelapp.get_Range(excelapp.Cells[1, dgvBase1colcount - 3], excelapp.Cells[1, dgvBase1colcount - 2]).HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    excelapp.Cells[1, dgvBase1colcount - 3] = "LCL";
                }
                // The last two columns are each merged across rows 1 and 2; with 11 columns these
                // are columns 10 and 11.
                excelapp.get_Range(excelapp.Cells[1, dgvBase1colcount - 1], excelapp.Cells[2, dgvBase1colcount - 1]).MergeCells = true;
                excelapp.get_Range(excelapp.Cells[1, dgvBase1colcount], excelapp.Cells[2, dgvBase1colcount]).MergeCells = true;

                object[,] arry = new object[dgvBase1.Rows.Count, dgvBase1colcount];
                for (int r = 0; r < dgvBase1.Rows.Count; r++)
                {
                    excelapp.get_Range(excelapp.Cells[r + 1, 1], excelapp.Cells[dgvBase1.RowCount + 2, dgvBase1colcount]).Cells.Borders.LineStyle = 1;
                    col = 1;
                    for (int c = 0; c < dgvBase1.Columns.Count; c++)
                    {
                        if (dgvBase1.Columns[c].Visible && dgvBase1.Columns[c] is DataGridViewTextBoxColumn)
                        {
                            if (dgvBase1[c, r].Value != null)
                            {
                                arry[r, col - 1] = dgvBase1[c, r].Value.ToString();
                            }
                            col++;
                        }
                    }
                }
                // As in the other grid exports, data goes from row 3 down.
                excelapp.get_Range(excelapp.Cells[3, 1], excelapp.Cells[dgvBase1.Rows.Count + 2, dgvBase1colcount]).Value2 = arry;
                excelapp.Visible = false;
                excelapp.DisplayAlerts = false;
                excelapp.AlertBeforeOverwriting = false;
                SaveFileDialog dialog = new SaveFileDialog { InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop), FileName = now + ".xls" };
                if (dialog.ShowDialog() != DialogResult.OK) { excelapp.Quit(); return false; }
                excelapp.Save(dialog.FileName);
                excelapp.Quit();
                excelapp = null;
                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
            }
        }

        public static bool ToExcel5(DataTable dt, DataGridView dgvBase1)
        {
            string now = DateTime.Now.ToString("yyyyMMddHHmmssfff");
            // The column count comes from the table, not the grid. Grid column i decides whether
            // table column i is exported, so the grid needs at least as many columns as the table.
            int dgvBase1colcount = dt.Columns.Count;
            try
            {
                int col = 1;
                Excel.ApplicationClass excelapp = new Excel.ApplicationClass();
                excelapp.Application.Workbooks.Add(true);
                excelapp.Caption = now;
                // Borders row 1 across every table column before the headers are written.
                excelapp.get_Range(excelapp.Cells[1, 1], excelapp.Cells[1, dgvBase1colcount]).Cells.Borders.LineStyle = 1;
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    if (dgvBase1.Columns[i].Visible)
                    {
                        // The header text is the table's ColumnName, not the grid's header text.
                        excelapp.Cells[1, col] = dt.Columns[i].ColumnName;
                        excelapp.get_Range(excelapp.Cells[1, col], excelapp.Cells[1, col]).ColumnWidth = dgvBase1.Columns[i].Width / 8;
                        col++;
                    }
                }
                // In this method the data starts on row 2, with the table's column names on row 1.
                // Only table columns whose grid column is visible are written, matching the headers.
                object[,] arry = new object[dt.Rows.Count, dgvBase1colcount];
                for (int r = 0; r < dt.Rows.Count; r++)
                {
                    excelapp.get_Range(excelapp.Cells[r + 1, 1], excelapp.Cells[dt.Rows.Count + 1, dgvBase1colcount]).Cells.Borders.LineStyle = 1;
                    col = 1;
                    for (int c = 0; c < dt.Columns.Count; c++)
                    {
                        if (!dgvBase1.Columns[c].Visible) continue;
                        // The DataRow indexer yields DBNull.Value rather than null for missing
                        // values, so this check passes and those cells are written as empty
                        // strings.
                        if (dt.Rows[r][c] != null)
                        {
                            arry[r, col - 1] = dt.Rows[r][c].ToString();
                        }
                        col++;
                    }
                }
                excelapp.get_Range(excelapp.Cells[2, 1], excelapp.Cells[dt.Rows.Count + 1, dgvBase1colcount]).Value2 = arry;
                excelapp.Visible = false;
                excelapp.DisplayAlerts = false;
                excelapp.AlertBeforeOverwriting = false;
                SaveFileDialog dialog = new SaveFileDialog { InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop), FileName = now + ".xls" };
                if (dialog.ShowDialog() != DialogResult.OK) { excelapp.Quit(); return false; }
                excelapp.Save(dialog.FileName);
                excelapp.Quit();
                excelapp = null;
                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
            }
        }
        /// <summary>
        /// 生成中海数量excel文件
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static bool ToExcel4(DataTable dt, DataTable dtbt, DataGridView dgvBase1)
        {
            string now = DateTime.Now.ToString("yyyyMMddHHmmssfff");
            int dgvBase1colcount = dgvBase1.Columns.Count;
            try
            {
                int col = 1;
                Excel.ApplicationClass excelapp = new Excel.ApplicationClass();
                // Two workbooks are added here; only the second one, held in excelbook, is renamed
                // and closed below.
                excelapp.Application.Workbooks.Add(true);
                //创建Excel,关联Excel工作页,并加载   
                Excel.Workbook excelbook = excelapp.Application.Workbooks.Add(true);
                // Looks the sheet up by the name "sheet1"; if no sheet has that name the call
                // throws and the method returns false.
                Excel.Worksheet excelsheet=(Excel.Worksheet)excelbook.Worksheets["sheet1"];
                excelsheet.Name="海运箱量统计";
                excelapp.Caption = now;
                excelapp.Cells[1, 1] = "箱型->";
                for (int i = 0; i < dgvBase1.Columns.Count; i++)
                {
                    if (dgvBase1.Columns[i].Visible && dgvBase1.Columns[i] is DataGridViewTextBoxColumn)
                    {
                        excelapp.Cells[2, col] = dgvBase1.Columns[i].HeaderText;
                        excelapp.get_Range(excelapp.Cells[2, col], excelapp.Cells[2, col]).ColumnWidth = dgvBase1.Columns[i].Width / 8;
                        col++;
                    }
                }
                excelapp.get_Range(excelapp.Cells[1, 1], excelapp.Cells[1, dgvBase1colcount]).Cells.Borders.LineStyle = 1;
                if (dtbt != null && dtbt.Rows.Count > 0)
                {
                    int j = 0;//dt中查询的行号
                    // Same two-column box-type layout as ToExcel2: odd c values merge columns c +
                    // 1 and c + 2.
                    for (int c = 1; c < dgvBase1.Columns.Count - 4; c++)
                    {
                        if (c % 2 == 1)
                        {
                            if (j < dtbt.Rows.Count)
                            {
                                excelapp.get_Range(excelapp.Cells[1, c + 1], excelapp.Cells[1, c + 2]).MergeCells = true;
                                excelapp.Cells[1, c + 1] = dtbt.Rows[j]["cl_boxtype"].ToString();
                                excelapp.get_Range(excelapp.Cells[1, c + 1], excelapp.Cells[1, c + 1]).HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                                j++;
                            }
                        }
                    }
                    excelapp.get_Range(excelapp.Cells[1, dgvBase1colcount - 3], excelapp.Cells[1, dgvBase1colcount - 2]).MergeCells = true;
                    excelapp.get_Range(excelapp.Cells[1, dgvBase1colcount - 3], excelapp.Cells[1, dgvBase1colcount - 2]).HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    excelapp.Cells[1, dgvBase1colcount - 3] = "LCL";
                }
                excelapp.get_Range(excelapp.Cells[1, dgvBase1colcount - 1], excelapp.Cells[2, dgvBase1colcount - 1]).MergeCells = true;
                excelapp.get_Range(excelapp.Cells[1, dgvBase1colcount], excelapp.Cells[2, dgvBase1colcount]).MergeCells = true;

                object[,] arry = new object[dgvBase1.Rows.Count, dgvBase1colcount];
                for (int r = 0; r < dgvBase1.Rows.Count; r++)
                {
                    excelapp.get_Range(excelapp.Cells[r + 1, 1], excelapp.Cells[dgvBase1.RowCount + 2, dgvBase1colcount]).Cells.Borders.LineStyle = 1;
                    col = 1;
                    for (int c = 0; c < dgvBase1.Columns.Count; c++)
                    {
                        if (dgvBase1.Columns[c].Visible && dgvBase1.Columns[c] is DataGridViewTextBoxColumn)
                        {
                            if (dgvBase1[c, r].Value != null)
                            {
                                arry[r, col - 1] = dgvBase1[c, r].Value.ToString();
                            }
                            col++;
                        }
                    }
                }
                excelapp.get_Range(excelapp.Cells[3, 1], excelapp.Cells[dgvBase1.Rows.Count + 2, dgvBase1colcount]).Value2 = arry;
                // No save dialog is shown in this method; the output path is fixed.
                excelapp.Visible = false;
                excelapp.DisplayAlerts = false;
                excelapp.AlertBeforeOverwriting = false;
                // Closing the workbook with SaveChanges set to true writes it to the given path
                // after the alerts are turned off.
                excelbook.Close(true, "D:\\test.xlsx");
                excelapp.Quit();
                excelapp = null;
                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// 中海起运港的excel文件
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static bool ToExcel3(DataTable dt, DataTable dtbt, DataGridView dgvBase1)
        {
            string now = DateTime.Now.ToString("yyyyMMddHHmmssfff");
            int dgvBase1colcount = dgvBase1.Columns.Count;
            try
            {
                int col = 1;
                Excel.ApplicationClass excelapp = new Excel.ApplicationClass();
                excelapp.Application.Workbooks.Add(true);
                excelapp.Caption = now;
                // Row 1 groups the columns by departure port instead of by box type.
                excelapp.Cells[1, 1] = "起运港->";
                for (int i = 0; i < dgvBase1.Columns.Count; i++)
                {
                    if (dgvBase1.Columns[i].Visible && dgvBase1.Columns[i] is DataGridViewTextBoxColumn)
                    {
                        excelapp.Cells[2, col] = dgvBase1.Columns[i].HeaderText;
                        excelapp.get_Range(excelapp.Cells[2, col], excelapp.Cells[2, col]).ColumnWidth = dgvBase1.Columns[i].Width / 8;
                        col++;
                    }
                }
                excelapp.get_Range(excelapp.Cells[1, 1], excelapp.Cells[1, dgvBase1colcount]).Cells.Borders.LineStyle = 1;
                if (dtbt != null && dtbt.Rows.Count > 0)
                {
                    int j = 0;
                    // Each port header spans four sheet columns: the c = c + 3 below plus the loop
                    // step move c by four. Example with 13 grid columns: c = 1 merges columns 2 to
                    // 5, c = 5 merges 6 to 9, and c = 9 ends the loop because it is not below 9.
                    for (int c = 1; c < dgvBase1.Columns.Count - 4; c++)
                    {
                        if (j < dtbt.Rows.Count)
                        {
                            excelapp.get_Range(excelapp.Cells[1, dgvBase1.Columns[c].Index + 1], excelapp.Cells[1, dgvBase1.Columns[c].Index + 4]).MergeCells = true;
                            // The portenname value of dtbt row j names the four-column group.
                            excelapp.Cells[1, dgvBase1.Columns[c].Index + 1] = dtbt.Rows[j]["portenname"].ToString();
                            excelapp.get_Range(excelapp.Cells[1, dgvBase1.Columns[c].Index + 1], excelapp.Cells[1, dgvBase1.Columns[c].Index + 4]).HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                            j++;
                            c = c + 3;
                        }
                    }
                }
                // col is still one past the last header column written above, so these four merges
                // cover the last four exported columns, each joined across rows 1 and 2. With 13
                // visible columns, col is 14 and the merges hit columns 10 to 13.
                excelapp.get_Range(excelapp.Cells[1, col - 4], excelapp.Cells[2, col - 4]).MergeCells=true;
                excelapp.get_Range(excelapp.Cells[1, col - 3], excelapp.Cells[2, col - 3]).MergeCells=true;
                excelapp.get_Range(excelapp.Cells[1, col - 2], excelapp.Cells[2, col - 2]).MergeCells=true;
                excelapp.get_Range(excelapp.Cells[1, col - 1], excelapp.Cells[2, col - 1]).MergeCells = true;
                object[,] arry = new object[dgvBase1.Rows.Count, dgvBase1colcount];
                for (int r = 0; r < dgvBase1.Rows.Count; r++)
                {
                    excelapp.get_Range(excelapp.Cells[r + 1, 1], excelapp.Cells[dgvBase1.RowCount + 2, dgvBase1colcount]).Cells.Borders.LineStyle = 1;
                    col = 1;
                    for (int c = 0; c < dgvBase1.Columns.Count; c++)
                    {
                        if (dgvBase1.Columns[c].Visible && dgvBase1.Columns[c] is DataGridViewTextBoxColumn)
                        {
                            if (dgvBase1[c, r].Value != null)
                            {
                                arry[r, col - 1] = dgvBase1[c, r].Value.ToString();
                            }
                            col++;
                        }
                    }
                }
                excelapp.get_Range(excelapp.Cells[3, 1], excelapp.Cells[dgvBase1.Rows.Count + 2, dgvBase1colcount]).Value2 = arry;
                excelapp.Visible = false;
                excelapp.DisplayAlerts = false;
                excelapp.AlertBeforeOverwriting = false;
                SaveFileDialog dialog = new SaveFileDialog { InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop), FileName = now + ".xls" };
                if (dialog.ShowDialog() != DialogResult.OK) { excelapp.Quit(); return false; }
                excelapp.Save(dialog.FileName);
                excelapp.Quit();
                excelapp = null;
                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
            }
        }

        #endregion

        #region EXCEL与DATATABLE的转换操作
        #region 把EXCEL文件中的数据生成Datatable
        /// <summary>
        /// Reads the one worksheet of an Excel file into a new table with blank rows removed. A
        /// missing file, a file that fails to open, or a workbook with zero or several sheets
        /// returns null; a failure while reading is logged and rethrown.
        /// </summary>
        public static DataTable GetExcelToDataTable(string ExcelFile)
        {
            string connstring = "";
            DataTable dtexcel = new DataTable();
            DataTable dtreturn = new DataTable();//返回的值
            DataTable dtinfo = new DataTable();//excel相关信息表
            // 选择版本
            connstring = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source='" + ExcelFile + "';Extended Properties='Excel 8.0;'";
            // A ".xlsx" extension switches to the ACE 12.0 provider with Excel 12.0 Xml properties,
            // since Jet 4.0 cannot read that format. The extension check ignores case, so ".XLSX"
            // and ".xlsx" are treated alike.
            if (Path.GetExtension(ExcelFile).ToUpper() == ".XLSX")
            {
                connstring = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source='" + ExcelFile + "';Extended Properties='Excel 12.0 Xml;'";
            }
            // The sheet list is read through its own connection, which GetExcelTableName opens and
            // closes; the read below uses another connection built from the same string.
            DataTable dtSheetName = GetExcelTableName(ExcelFile, new OleDbConnection(connstring));
            if (dtSheetName != null)
            {
                // Exactly one sheet is required; a workbook with two sheets returns null rather
                // than picking one.
                if (dtSheetName.Rows.Count == 1)
                {
                    // The sheet name keeps its trailing $ and any quotes as OLE DB lists it, and
                    // is bracketed for the query.
                    String strExcel = "select * from [" + dtSheetName.Rows[0]["Table_Name"].ToString() + "]";
                    using (OleDbDataAdapter da = new OleDbDataAdapter(strExcel, new OleDbConnection(connstring)))
                    {
                        try
                        {
                            // Fill opens the adapter's closed connection itself and closes it
                            // again afterwards.
                            da.Fill(dtexcel);
                            DeleteEmptyRow(dtexcel);
                            return dtexcel;
                        }
                        catch (Exception exp)
                        {
                            // Error.txt is a relative path, so the entry lands in the process's
                            // current directory, stamped to the minute.
                            File.AppendAllText("Error.txt", DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "\t" + exp.Message + "\r\n\r\n");
                            // The bare throw keeps the original stack trace for the caller.
                            throw;
                        }
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// 从实例化的oleDbConnection连接中得到excel文件的工作表
        /// </summary>
        /// <param name="ExcelFile"></param>
        /// <param name="conn"></param>
        /// <returns></returns>
        private static DataTable GetExcelTableName(String ExcelFile, OleDbConnection conn)
        {
            // A missing file returns null without opening the connection.
            if (File.Exists(ExcelFile))
            {
                DataTable dataTable = null;
                try
                {
                    // Opens only when the connection is not already open, so a caller may pass one
                    // that is open.
                    if (conn.State != ConnectionState.Open) conn.Open();
                }
                catch (Exception ms)
                {
                    // On an open failure, the error text plus a note asking for the file to be
                    // saved again before import goes to Generic.Show, and null is returned instead
                    // of throwing.
                    data.ERPSystem.Generic.Show(null, ms.Message + "\r\n\r\n导出的 xls 文档需要另存为后才能导入！");
                    return null;
                }
                // The schema rows list worksheets and named ranges; the connection is closed right
                // after reading them.
                DataView dataView = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null).DefaultView;
                conn.Close();
                // Keeps names ending in $ (such as Sheet1$) or in $' (quoted names such as 'My
                // Sheet$'). Names that continue after the $, like Sheet1$Print_Area, are dropped.
                dataView.RowFilter = "Table_Name like '%$' or Table_Name like '%$'''" ;
                // Taken as distinct on Table_Name, so a name listed twice counts as one sheet.
                dataTable = dataView.ToTable(true, new string[] { "Table_Name" });
                return dataTable;
            }
            else return null;
        }
        /// <summary>
        /// 删除掉DATATABLE中的空行
        /// </summary>
        /// <param name="dtExcel"></param>
        private static void DeleteEmptyRow(DataTable dtExcel)
        {
            // Runs from the last row down so that removing a row does not shift the indexes still
            // to be visited.
            for (int i = dtExcel.Rows.Count - 1; 0 <= i; i--)
            {
                bool AllCellIsEmpty = true;
                DataRow WillDeleteRow = dtExcel.Rows[i];
                for (int j = 0; j < dtExcel.Columns.Count; j++)
                {
                    // A cell counts as empty only when its text is empty. DBNull gives empty text,
                    // but a single space keeps the row.
                    if (WillDeleteRow[j].ToString() != string.Empty)
                    {
                        AllCellIsEmpty = false;
                        break;
                    }
                }
                // Example: rows "A", blank, "B" leave "A" and "B".
                if (AllCellIsEmpty) dtExcel.Rows.Remove(WillDeleteRow);
            }
            // Marks the remaining rows unchanged, so the table reports no pending edits.
            dtExcel.AcceptChanges();
        }
        #endregion
        #endregion
    }
}
