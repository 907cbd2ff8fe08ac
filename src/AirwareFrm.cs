/*
 * A WinForms panel that edits one warehouse record from trd_airetc. The constructor builds a label
 * and text box for each entry in fields, then fills them from the row for the operation id, or,
 * for a new operation, from the row of the serial number being copied. The host form pushes MAWB
 * and HAWB in through the setters and later calls save inside its own transaction. The fields
 * table drives layout, loading and saving by name, so every name must be both a column and a
 * property.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using cn.tordelix.data.ERPSystem;
using cn.tordelix.data.sky;

namespace cn.tordelix.sky
{
    /// <summary>
    /// 空运仓储：一票的trd_airetc（仓储厂家、进出仓时间、件数、收货情况、主分单号），嵌在AirtranOperFrm的仓储页
    /// </summary>
    public class AirwareFrm : FormBase
    {
        /// <summary>
        /// Stays 0 unless a row was loaded for a positive id, so records copied from another serial
        /// number are inserted rather than updated.
        /// </summary>
        public int etcid = 0;
        private readonly Dictionary<string, Control> box = new Dictionary<string, Control>();
        // 字段名与标题，按trd_airetc的属性顺序
        private static readonly string[][] fields = {
            new[] { "etcfirm", "仓储厂家" }, new[] { "etccontract", "合同号" }, new[] { "etctel", "经办人/电话" }, new[] { "etcentrydate", "进仓时间" },
            new[] { "etcoutdate", "出仓时间" }, new[] { "etcnumber", "单票数量" }, new[] { "etcstate", "收货情况" }, new[] { "etcleaveaddr", "寄件人地址" },
            new[] { "etchawb", "HAWB" }, new[] { "etcmawb", "MAWB" }, new[] { "etcdetail", "备注" } };

        public AirwareFrm(int id, string copyserialno)
        {
            InitializeComponent();
            // 已有一票读本票仓储，新单（复制时）读被复制单的仓储
            DataTable dt = id > 0 ? SqlHelper.DB_Select("select * from trd_airetc where airoperid=@id", new SqlParameter("@id", id))
                : SqlHelper.DB_Select("select * from trd_airetc where etcserialnumber=@sm", new SqlParameter("@sm", copyserialno ?? ""));
            // Default shown when no row exists; a loaded row overwrites it.
            box["etcstate"].Text = "未进仓";
            if (dt.Rows.Count > 0)
            {
                foreach (string[] f in fields) box[f[0]].Text = dt.Rows[0][f[0]].ToString();
                if (id > 0) etcid = Generic.ToInt32(dt.Rows[0]["etcid"]);
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            for (int i = 0; i < fields.Length; i++)
            {
                Label label = new Label();
                label.Text = fields[i][1];
                label.TextAlign = ContentAlignment.MiddleRight;
                label.SetBounds(5 + i % 3 * 310, 10 + i / 3 * 28, 110, 21);
                TextBox text = new TextBox();
                text.Name = fields[i][0];
                text.SetBounds(120 + i % 3 * 310, 10 + i / 3 * 28, 190, 21);
                box[text.Name] = text;
                this.Controls.Add(label);
                this.Controls.Add(text);
            }
            this.AutoScroll = true;
            this.ClientSize = new Size(950, 130);
            this.Text = "仓储";
            this.ResumeLayout(false);
        }

        /// <summary>订舱页的主分单号，AirtranOperFrm每次进入仓储页时带入</summary>
        public string mawb { set { box["etcmawb"].Text = value; } }
        public string hawb { set { box["etchawb"].Text = value; } }
        public string getetcfirm() { return box["etcfirm"].Text.Trim(); }

        /// <summary>只读时字段仍可选中查看</summary>
        public void setReadOnly(bool b)
        {
            foreach (Control c in box.Values) ((TextBox)c).ReadOnly = b;
        }

        /// <summary>
        /// 在调用方的事务里保存：etcid（AirtranOperFrm取自本票的表格行）大于0时按airoperid更新，否则新增；失败抛出异常让调用方回滚
        /// </summary>
        public int save(SqlConnection conn, SqlTransaction tran, int id, string serialnumber)
        {
            trd_airetc etc = new trd_airetc();
            // Each name must be a string-typed property of trd_airetc, or the reflection call
            // throws.
            foreach (string[] f in fields) typeof(trd_airetc).GetProperty(f[0]).SetValue(etc, box[f[0]].Text.Trim(), null);
            etc.etcid = etcid;
            etc.etcserialnumber = serialnumber;
            etc.airoperid = id;
            int r = etcid > 0 ? etc.Update(conn, tran, FormMain.user) : etc.Add(conn, tran, FormMain.user);
            // Zero affected rows counts as failure so the caller rolls back.
            if (r == 0)
            {
                throw new Exception("仓储信息保存失败!");
            }
            return r;
        }
    }
}
