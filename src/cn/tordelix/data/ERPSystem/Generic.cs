/*
 * Shared helpers for the ERP forms: document number generation, grid header setup, message boxes,
 * lenient type conversions, log inserts, DES string encryption and INI file access. ReturnMaxID
 * maps a form name through GetTable to a receipt type, a table and a key column. It then reads
 * that type's numbering rule from trd_singlenumber_site and asks the database for the largest
 * 13-character key with the rule's prefix, adding one to it. The conversion helpers do not throw
 * for bad text; they return 0, false, an empty string or today's date instead. The INI helpers use
 * the two file paths held by FormLogin.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using cn.tordelix.data.sky;
using cn.tordelix.sky;
using System.Runtime.InteropServices;
using System.IO;
using System.Security.Cryptography;

namespace cn.tordelix.data.ERPSystem
{
    /// <summary>
    ///  Generic 的摘要说明
    /// </summary>
    public class Generic
    {
        /// <summary>
        /// Win32 profile functions behind WriteIni, ReadIni, WriteConnIni and ReadConnIni; they
        /// read and write key entries within sections of an INI file.
        /// </summary>
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key,
    string val, string filePath);

        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key,
              string def, System.Text.StringBuilder retVal, int size, string filePath);
        /// <summary>
        /// 单号获取最大值
        /// </summary>
        /// <param name="value">当前窗体对象名称</param>
        /// <returns></returns>
        public static string ReturnMaxID(string value)
        {
            string strTableName;//指定默认值
            string strFieldName;//指定默认值          
            // intSign is the receipt type that keys trd_singlenumber_site. An unmapped form name
            // gives 0 and empty table and field names.
            int intSign = GetTable(value, out strTableName, out strFieldName);//调用本类的获取订单标识和表名字段方法
            string strInitials = "";//表示单号前缀
            string strNumber_format = "";//表示单号后缀

            #region 查询当前识物的生成规则
            // Only the first matching rule row is used; with no row, both the prefix and the date
            // part stay empty.
            DataTable dtRule = SqlHelper.DB_Select("select * from trd_singlenumber_site where receipt_types=@id",
                new SqlParameter[] { new SqlParameter("@id", intSign) });
            if (dtRule.Rows.Count > 0)
            {
                strInitials = dtRule.Rows[0]["initials"].ToString();//识物前缀

                // number_format picks the date part that follows the prefix: 1 gives the full
                // date, 2 year and month, 3 the year, and 4 or any other value nothing. The date
                // part comes from the client's clock and is part of the search prefix, so
                // numbering starts again at 1 whenever the date part changes.
                switch (dtRule.Rows[0]["number_format"].ToString())
                {
                    case "4":
                        #region 生成规则为무(무表示无的韩文),不加日期
                        #endregion
                        break;
                    case "1":
                        #region 生成规则为日
                        strNumber_format = DateTime.Today.ToString("yyyyMMdd");
                        #endregion
                        break;
                    case "2":
                        #region 生成规则为月
                        strNumber_format = DateTime.Today.ToString("yyyyMM");
                        #endregion
                        break;
                    case "3":
                        #region 生成规则为年
                        strNumber_format = DateTime.Today.ToString("yyyy");
                        #endregion
                        break;
                }
            }
            //构造单号
            object objOutNumber = SqlHelper.ExecuteScalar("select isnull(max(" + strFieldName + "),@default) "
                + " from " + strTableName + " where " + strFieldName + " like @prefix and len(" + strFieldName + ")=13",
                new SqlParameter("@default", (strInitials + strNumber_format).PadRight(13, '0')),
                new SqlParameter("@prefix", strInitials + strNumber_format + "%"));
            // The query returns the greatest 13-character key that starts with prefix plus date
            // part. When none exists, it returns that prefix padded with zeros to 13 characters,
            // so the first number of a period ends in 1. Keys compare as text, which matches
            // numeric order because all keys have the same length.
            if (!IsNullOrEmpty(objOutNumber))
            {
                string strOutNumber1 = objOutNumber.ToString();

                // Keeps the prefix and adds one to the numeric tail, left-padded with zeros to
                // fill 13 characters. Example: prefix CG with rule 1 gives CGyyyyMMdd, 10
                // characters, so the tail is 3 digits; a stored maximum of CGyyyyMMdd007 yields
                // CGyyyyMMdd008. A tail of all nines produces a 14-character result.
                return (strInitials + strNumber_format) + (Convert.ToInt64(strOutNumber1.Substring((strInitials + strNumber_format).Length)) + 1).ToString("D" + (13 - (strInitials + strNumber_format).Length));
            }
            else
                return strInitials + "00000000001";

            #endregion
        }

        /// <summary>
        /// 根据传递的窗体名称字符传 名称获取表名与表主键字段
        /// </summary>
        /// <param name="str">窗体名称</param>
        /// <param name="TableName">out参数 表名称</param>
        /// <param name="FieldName">out参数 表主键字段</param>
        /// <returns></returns>
        private static int GetTable(string str, out string TableName, out string FieldName)
        {
            // Maps a form name to its receipt type, table and key column. Several forms share a
            // table: FrmStockTaking, FrmStockLoss and FrmStockOver use trd_inventory_operations;
            // Frmin_purchase and Frmpurchase_order use trd_in_purchase; Frmin_produce and
            // FrmOutProduce use trd_in_produce; and FrmAssembleSplit and FrmAssembleMerge use
            // trd_assemble_points. Their numbers stay apart only through the prefixes their rules
            // set.
            switch (str)
            {
                case "Frmin_purchase":
                    #region 采购入库
                    TableName = "trd_in_purchase";
                    FieldName = "orderno";
                    return 1;
                #endregion
                case "Frmretreat_purchase":
                    #region 采购退货
                    TableName = "trd_retreat_purchase";
                    FieldName = "orderno";
                    return 2;
                #endregion
                case "Frmsupplier_prepayments":
                    #region 供应商预付款
                    TableName = "trd_supplier_prepayments";
                    FieldName = "serialnumber";
                    return 3;
                #endregion
                case "Frmsupplier_paymentslip":
                    #region 供应商付款单
                    TableName = "trd_supplier_paymentslip";
                    FieldName = "serialnumber";
                    return 4;
                #endregion
                case "Frmcustomer_prepayments":
                    #region 客户预收款
                    TableName = "trd_customer_prepayments";
                    FieldName = "serialnumber";
                    return 5;
                #endregion
                case "Frmcustomer_receipts":
                    #region 客户收款单
                    TableName = "trd_customer_receipts";
                    FieldName = "serialnumber";
                    return 6;
                #endregion
                case "Frmout_sell":
                    #region 销售出库
                    TableName = "trd_out_sell";
                    FieldName = "orderno";
                    return 7;
                #endregion
                case "Frmreturn_goods":
                    #region 销售退货
                    TableName = "trd_return_goods";
                    FieldName = "orderno";
                    return 8;
                #endregion
                case "FrmStockTaking":
                    #region 库存盘点
                    TableName = "trd_inventory_operations";
                    FieldName = "orderno";
                    return 9;
                #endregion
                case "Frmtune_stubbs":
                    #region 物品调拨
                    TableName = "trd_tune_stubbs";
                    FieldName = "orderno";
                    return 10;
                #endregion
                case "FrmStockLoss":
                    #region 报损单
                    TableName = "trd_inventory_operations";
                    FieldName = "orderno";
                    return 11;
                #endregion
                case "FrmStockOver":
                    #region 报溢单
                    TableName = "trd_inventory_operations";
                    FieldName = "orderno";
                    return 12;
                #endregion
                case "Frmcust_order":
                    #region 客户订单
                    TableName = "trd_cust_order";
                    FieldName = "orderno";
                    return 14;
                #endregion
                case "Frmpurchase_order":
                    #region 采购订单
                    TableName = "trd_in_purchase";
                    FieldName = "orderno";
                    return 15;
                #endregion
                case "Frmin_produce":
                    #region 生产入库
                    TableName = "trd_in_produce";
                    FieldName = "orderno";
                    return 16;
                #endregion
                case "FrmOutProduce":
                    #region 生产出库
                    TableName = "trd_in_produce";
                    FieldName = "orderno";
                    return 17;
                #endregion
                // Frmin_storage and FrmOutStorage return a receipt type but no table or key
                // column.
                case "Frmin_storage":
                    #region 采购列表入库
                    TableName = "";
                    FieldName = "";
                    return 18;
                #endregion
                case "FrmOutStorage":
                    #region 导购列表出库
                    TableName = "";
                    FieldName = "";
                    return 19;
                #endregion
                case "FrmAssembleSplit":
                    #region 组装拆分
                    TableName = "trd_assemble_points";
                    FieldName = "orderno";
                    return 20;
                #endregion
                case "FrmAssembleMerge":
                    #region 组装合并
                    TableName = "trd_assemble_points";
                    FieldName = "orderno";
                    return 21;
                #endregion
                case "Frmreturn_material":
                    #region 采购表退料
                    TableName = "trd_return_material";
                    FieldName = "orderno";
                    return 22;
                #endregion
                case "Frmoutward_order":
                    #region 外发订单
                    TableName = "trd_outward_order";
                    FieldName = "orderno";
                    return 24;
                #endregion
                case "Frmextend_order":
                    #region 扩展订单
                    TableName = "trd_extend_order";
                    FieldName = "orderno";
                    return 27;
                #endregion
                case "Frmsuppliy_quote":
                    #region 供应商报价
                    TableName = "trd_suppliy_quote";
                    FieldName = "orderno";
                    return 28;
                #endregion
                // Unknown names give type 0 with empty table and field names.
                default:
                    TableName = "";
                    FieldName = "";
                    return 0;

            }
        }

        

        #region 表格自适应，使左后对齐（表头与表列）
        /// <summary>
        /// 首列不可见时 获取首列可见列的位置
        /// </summary>
        /// <param name="dgvBase">需要获取显示位置的表格</param>
        /// <returns></returns>
        public static int GetDisplayIndex(DevComponents.DotNetBar.Controls.DataGridViewX dgvBase)
        {
            // Returns the collection index of the first visible column, not its DisplayIndex, or
            // -1 when every column is hidden or the grid has none.
            for (int i = 0; i < dgvBase.ColumnCount; i++)
            {
                if (dgvBase.Columns[i].Visible) return i;
            }
            return -1;
        }

        public static void SetDgvTitle(DevComponents.DotNetBar.Controls.DataGridViewX dgvBase, params string[] strTitle)
        {
            // This params overload always hides columns that were given no title.
            SetDgvTitle(dgvBase, strTitle, false);
        }

        /// <summary>
        /// 设置表头并自适应
        /// </summary>
        /// <param name="dgvBase">表</param>
        /// <param name="strTitle">Title组</param>
        /// <param name="isVisible">是否显示没有标题的列</param>
        public static void SetDgvTitle(DevComponents.DotNetBar.Controls.DataGridViewX dgvBase, string[] strTitle, bool isVisible)
        {
            // Each entry is "ColumnName,Header text": the part before the first comma names the
            // column and the part after it becomes the header. Anything after a second comma is
            // dropped, and an entry without a comma throws.
            foreach (string t in strTitle)
            {
                string[] t1 = t.Split(',');
                dgvBase.Columns[t1[0]].HeaderText = t1[1];
            }
            // Columns are sized to the new header texts and their contents before any of them are
            // hidden.
            dgvBase.AutoResizeColumns();
            if (!isVisible)
            {
                foreach (DataGridViewColumn dgvcolumn in dgvBase.Columns)
                {
                    // A column whose header still equals its name was not given a title in
                    // strTitle, because generated columns start with the field name as their
                    // header; such columns are hidden.
                    if (dgvcolumn.HeaderText == dgvcolumn.Name)
                        dgvcolumn.Visible = false;
                }
            }
        }

        #endregion

        #region 弹出MessageBox

        public static void Show(IWin32Window owner, string text)
        {
            // Information box with an OK button; the title defaults to 提示.
            Show(owner, text, "提示");
        }

        public static void Show(IWin32Window owner, string text, string title)
        {
            MessageBox.Show(owner, text, title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public static void ShowErr(IWin32Window owner, string text)
        {
            // Same as Show but with the error icon.
            ShowErr(owner, text, "提示");
        }

        public static void ShowErr(IWin32Window owner, string text, string title)
        {
            MessageBox.Show(owner, text, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        #endregion

        #region 是与不是弹出
        public static bool MsgBox(IWin32Window owner, string text)
        {
            return MsgBox(owner, text, "提示");
        }

        public static bool MsgBox(IWin32Window owner, string text, string title)
        {
            // Returns true only when the user picks Yes.
            return MessageBox.Show(owner, text, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
        #endregion

        #region 在第一行插入空值

        /// <summary>
        /// 在datatable第一行 添加空值
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <returns>DataTable</returns>
        public static DataTable FirstEmpty(DataTable dt)
        {
            // Inserts a fresh row with no values at index 0 and returns the same table, not a
            // copy. The row is added to the table and counts as a new row for later change
            // tracking.
            dt.Rows.InsertAt(dt.NewRow(), 0);
            return dt;
        }

        #endregion

        #region 格式判断和转换


        #region 判断是否为空
        public static bool IsNullOrEmpty(string str)
        {
            // Removes the text System.Data.DataRowView, which is what a DataRowView becomes
            // through ToString, so a bound list item counts as empty; whitespace-only text also
            // counts as empty. A null string throws here, while the object overload treats null as
            // empty.
            return string.IsNullOrEmpty(str.Replace("System.Data.DataRowView", "").Trim());
        }

        public static bool IsNullOrEmpty(object var)
        {
            if (var != null)
                return IsNullOrEmpty(var.ToString());
            return true;
        }
        #endregion

        #region 判断是否是Decimal
        public static bool IsDecimal(string str)
        {
            try
            {
                // Parses with the current culture. Empty, malformed or out-of-range text returns
                // false, while a null string converts to zero and returns true.
                Convert.ToDecimal(str);
                return true;
            }
            catch
            { return false; }
        }

        public static bool IsDecimal(object var)
        {
            // Null gives false here; other objects are tested through their ToString text.
            if (var != null)
                return IsDecimal(var.ToString());
            return false;
        }
        #endregion

        #region 判断是否是Int32
        /// <summary>
        /// 判断是否是Int32
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool IsInt32(string str)
        {
            try
            {
                // Follows the same rules as IsDecimal, but only whole numbers within Int32 range
                // pass, so 3.5 or 3000000000 gives false.
                Convert.ToInt32(str);
                return true;
            }
            catch
            { return false; }
        }

        public static bool IsInt32(object var)
        {
            if (var != null)
                return IsInt32(var.ToString());
            return false;
        }
        #endregion

        #region 各种转换
        #region 转换为Int32
        /// <summary>
        /// 转换为Int32
        /// </summary>
        /// <param name="var"></param>
        /// <returns></returns>
        public static int ToInt32(object var)
        {
            // Goes through ToString, so a decimal value 3.5 becomes the text "3.5", fails Int32
            // parsing and yields 0 rather than a rounded value; DBNull gives empty text and 0.
            if (var != null)
                return ToInt32(var.ToString());
            return 0;
        }
        /// <summary>
        /// 转换为Int32
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static int ToInt32(string str)
        {
            if (string.IsNullOrEmpty(str))
                return 0;
            try
            {
                return Convert.ToInt32(str);
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion

        #region 转换为Bool
        /// <summary>
        /// 转换为Bool
        /// </summary>
        /// <param name="var"></param>
        /// <returns></returns>
        public static bool ToBoolean(object var)
        {
            if (var != null)
            {
                try
                {
                    // Unlike the other object converters, this passes the value itself to Convert.
                    // So true, numbers (non-zero meaning true) and the texts True or False
                    // convert, while DBNull and other text throw and yield false.
                    return Convert.ToBoolean(var);
                }
                catch (Exception)
                {
                    return false;
                }
            }
            return false;
        }
        #endregion

        #region 转换为decimal
        public static decimal ToDecimal(object var)
        {
            // Null and DBNull both end as 0, through the empty-text check of the string overload.
            if (var != null)
                return ToDecimal(var.ToString());
            return 0;
        }

        public static decimal ToDecimal(string str)
        {
            if (string.IsNullOrEmpty(str))
                return 0;
            try
            {
                // Parses with the current culture; malformed or out-of-range text yields 0, so a 0
                // result does not tell bad input from a real zero.
                return Convert.ToDecimal(str);
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion

        #region 转换为double
        public static double ToDouble(object var)
        {
            if (var != null)
                return ToDouble(var.ToString());
            return 0;
        }

        public static double ToDouble(string str)
        {
            if (string.IsNullOrEmpty(str))
                return 0;
            try
            {
                // Same fallback rules as ToDecimal, returning 0 on empty or unparsable text.
                return Convert.ToDouble(str);
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion

        #region 转换为string
        public static string ToString(object var)
        {
            // DBNull becomes the empty string, since its ToString is empty.
            if (var != null)
                return var.ToString();
            return string.Empty;
        }
        #endregion

        #region 转换为DateTime
        /// <summary>
        /// 转换为DateTime
        /// </summary>
        /// <param name="var"></param>
        /// <returns></returns>
        public static DateTime ToDateTime(object var)
        {
            if (var != null)
                return ToDateTime(var.ToString());
            // Missing or unparsable dates fall back to today's date at midnight rather than
            // DateTime.MinValue, so a blank field reads as today.
            return DateTime.Today;
        }
        /// <summary>
        /// 转换为DateTime
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static DateTime ToDateTime(string str)
        {
            if (string.IsNullOrEmpty(str))
                return DateTime.Today;
            try
            {
                return Convert.ToDateTime(str);
            }
            catch (Exception)
            {
                return DateTime.Today;
            }
        }
        #endregion
        #endregion

        #endregion


        #region 保存日志
        /// <summary>
        /// 记录日志用
        /// </summary>
        /// <param name="user">业务员</param>
        /// <param name="content">备注</param>
        /// <param name="types">类型</param>
        public static bool InsertLog(UserManage user, string content, string types)
        {
            // With a user, the user's IP is appended to the content and the staff id and name are
            // stored; without one, staff id 0 and an empty name are written. addtime is the
            // database server's time, stored as text in style 120, yyyy-mm-dd hh:mi:ss.
            if (null != user)
            {
                string strSql = "insert into trd_log(content,addtime,staffid,staffname,types) values(@content,Convert(char(19),GetDate(),120),@staffid,@staffname,@types)";

                // Returns true when the insert affected at least one row.
                return SqlHelper.ExecuteNonQuery(strSql, new SqlParameter("@content", content + " IP地址：" + user.UserIP), new SqlParameter("@staffid", user.staffid),
                    new SqlParameter("@staffname", user.staffname), new SqlParameter("@types", types)) > 0;
            }
            else
            {
                string strSql = "insert into trd_log(content,addtime,staffid,staffname,types) values(@content,Convert(char(19),GetDate(),120),0,'',@types)";

                return SqlHelper.ExecuteNonQuery(strSql, new SqlParameter("@content", content),
                            new SqlParameter("@types", types)) > 0;
            }

        }

        /// <summary>
        /// 支持事务的日志记录
        /// </summary>
        /// <param name="user"></param>
        /// <param name="content"></param>
        /// <param name="types"></param>
        /// <param name="cmd"></param>
        /// <returns></returns>
        public static bool SaveLog(UserManage user, string content, string types, SqlCommand cmd)
        {
            // Writes the same rows as InsertLog, but passes the caller's SqlCommand to
            // SqlHelper.ExecuteCommit, so the caller owns that command, its connection and any
            // transaction on it.
            if (user != null)
            {
                string strSql = "insert into trd_log(content,addtime,staffid,staffname,types) values(@content,Convert(char(19),GetDate(),120),@staffid,@staffname,@types)";

                return SqlHelper.ExecuteCommit(cmd, strSql, new SqlParameter("@content", content + " IP地址：" + user.UserIP), new SqlParameter("@staffid", user.staffid),
                    new SqlParameter("@staffname", user.staffname), new SqlParameter("@types", types)) > 0;
            }
            else
            {
                string strSql = "insert into trd_log(content,addtime,staffid,staffname,types) values(@content,Convert(char(19),GetDate(),120),0,'',@types)";

                return SqlHelper.ExecuteCommit(cmd, strSql, new SqlParameter("@content", content),
                            new SqlParameter("@types", types)) > 0;
            }

        }

        #endregion

        #region DES加密
        /// <summary>
        /// 根据密钥对字符串进行Crypt加密
        /// </summary>
        /// <param name="str">待加密字符串</param>
        /// <param name="key">密钥只能隐藏前8个字符</param>
        /// <returns>返回加密后的字符串</returns>
        public static string DESEncrypt(String str, String key)
        {
            try
            {
                // Key and IV are both the first 8 characters of key as ASCII bytes. A key shorter
                // than 8 characters makes Substring throw, which ends in the fixed result xxxx.
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                des.Key = ASCIIEncoding.ASCII.GetBytes(key.Substring(0, 8));
                des.IV = ASCIIEncoding.ASCII.GetBytes(key.Substring(0, 8));
                // The text is encoded as UTF-8 and the cipher pads it to whole 8-byte blocks, so 5
                // bytes of input become 8 bytes of output and 16 hex characters.
                byte[] inputByteArray = Encoding.GetEncoding("UTF-8").GetBytes(str);
                MemoryStream mStream = new MemoryStream();
                CryptoStream cStream = new CryptoStream(mStream, des.CreateEncryptor(), CryptoStreamMode.Write);
                cStream.Write(inputByteArray, 0, inputByteArray.Length);
                cStream.FlushFinalBlock();
                StringBuilder ret = new StringBuilder();
                // Each output byte becomes two upper-case hex digits, the form that Decrypt reads
                // back.
                foreach (byte b in mStream.ToArray())
                {
                    ret.AppendFormat("{0:X2}", b);
                }
                mStream.Close();
                return ret.ToString();
            }
            catch (Exception)
            {
                // Any failure returns xxxx instead of throwing, so callers always get a string.
                return "xxxx";
            }
        }
        #endregion

        #region DES解密
        /// <summary>
        /// 根据密钥对Crypt加密后的字符串进行解密
        /// </summary>
        /// <param name="str">待解密字符串</param>
        /// <param name="key">密钥只能隐藏前8个字符</param>
        /// <returns>返回解密后的字符串</returns>
        public static string Decrypt(String str, String key)
        {
            try
            {
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                des.Key = ASCIIEncoding.ASCII.GetBytes(key.Substring(0, 8));
                des.IV = ASCIIEncoding.ASCII.GetBytes(key.Substring(0, 8));
                // Reads the text as hex pairs. An odd trailing character is ignored, and a non-hex
                // pair throws, which ends in an empty result.
                byte[] inputByteArray = new byte[str.Length / 2];
                for (int x = 0; x < str.Length / 2; x++)
                {
                    int i = (Convert.ToInt32(str.Substring(x * 2, 2), 16));
                    inputByteArray[x] = (byte)i;
                }
                MemoryStream mStream = new MemoryStream();
                CryptoStream cStream = new CryptoStream(mStream, des.CreateDecryptor(), CryptoStreamMode.Write);
                cStream.Write(inputByteArray, 0, inputByteArray.Length);
                // FlushFinalBlock removes the padding; with a different key from DESEncrypt or
                // damaged data it usually fails here, which also gives an empty result.
                cStream.FlushFinalBlock();
                mStream.Close();
                // ToArray still returns the written bytes after the stream is closed.
                return Encoding.GetEncoding("UTF-8").GetString(mStream.ToArray());
            }
            catch (Exception)
            {
                return "";
            }
        }

        #endregion

        #region 修改:写入参数设置到启动项文件
        /// <summary>
        /// Writes to the settings file at FormLogin.path; WriteConnIni uses FormLogin.connpath, so
        /// the two sets of settings live in separate files.
        /// </summary>
        public static void WriteIni(string section, string key, string value)
        {
            //section=配置节，key=键名，value=键值，path=路径 
            WritePrivateProfileString(section, key, value, FormLogin.path);
        }
        #endregion

        #region 修改:读取启动项内参数
        public static string ReadIni(string section, string key)
        {
            // The buffer holds 255 characters, so longer values come back cut short; a missing
            // section or key yields an empty string.
            StringBuilder temp = new StringBuilder(255);
            GetPrivateProfileString(section, key, "", temp, 255, FormLogin.path);
            return temp.ToString();
        }
        #endregion

        #region 修改:写入参数设置到连接启动项文件
        public static void WriteConnIni(string section, string key, string value)
        {
            //section=配置节，key=键名，value=键值，path=路径 
            WritePrivateProfileString(section, key, value, FormLogin.connpath);
        }

        #endregion

        #region 修改:读取连接启动项内参数
        /// <summary>
        /// Same reading rules as ReadIni, applied to the connection settings file.
        /// </summary>
        public static string ReadConnIni(string section, string key)
        {
            StringBuilder temp = new StringBuilder(255);
            GetPrivateProfileString(section, key, "", temp, 255, FormLogin.connpath);
            return temp.ToString();
        }
        #endregion

    }
    /// <summary>
    /// 定制的密钥与编码
    /// </summary>
    public class EncryptUtil
    {
        /// <summary>
        /// Each EncryptUtil method returns a fixed string constant; none of them depends on input
        /// or state.
        /// </summary>
        public static string enCode()
        {
            string strVal = "000000000088";
            return strVal;
        }

        public static string threeCode()
        {
            string strVal = "010101010188888";
            return strVal;
        }

        public static string pwdKey()
        {
            string strPwd = "PWD_KEY_PLACEHOLDER";
            return strPwd;
        }
        public static string usePwdKey()
        {
            string userKey = "USER_KEY_PLACEHOLDER";
            return userKey;
        }

        public static string bankKey()
        {
            string strKey = "0000000008";
            return strKey;
        }
    }
}
