/*
 * Builds one label and input per entry in fields and loads a shipment's trd_customs row into them.
 * It then copies the panel back into a trd_customs model by reflection and saves it inside the
 * caller's transaction. The box dictionary, keyed by field name, is the shared state:
 * InitializeComponent fills it, the constructor and setsm write it, and save reads it. c_id and
 * noticeid carry the loaded record's keys from the constructor to save. After an insert, save
 * stores the new key so the next save updates that record.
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
    /// 海运报关：一票的trd_customs（报关行、报关单、退税、产地证、清关送货），嵌在SeatranOperFrm的报关页
    /// </summary>
    public class OceanctmFrm : FormBase
    {
        /// <summary>
        /// Key of the customs record being edited; zero means no record yet, and save fills it
        /// after an insert.
        /// </summary>
        public int c_id = 0;
        /// <summary>
        /// Order id given to the constructor; only a value above zero lets save update instead of
        /// insert.
        /// </summary>
        private int id = 0;
        /// <summary>
        /// Notice key read with an existing record and written back unchanged by save.
        /// </summary>
        private int noticeid = 0;
        /// <summary>
        /// Input controls keyed by field name, filled only by InitializeComponent, so every name in
        /// fields must stay unique.
        /// </summary>
        private readonly Dictionary<string, Control> box = new Dictionary<string, Control>();
        // 字段名与标题，按trd_customs的属性顺序；is开头的是“是/否”
        private static readonly string[][] fields = {
            new[] { "c_serialnumber", "流水号" }, new[] { "c_broker", "报关行" }, new[] { "c_contract", "联系人" }, new[] { "c_state", "报关状态" },
            new[] { "c_orderno", "报关单号" }, new[] { "entrust_customsdate", "委托报关日期" }, new[] { "c_contracttel", "联系电话" }, new[] { "c_comfirmdate", "放行日期" },
            new[] { "c_inspectionno", "商检单号" }, new[] { "c_businessunit", "经营单位" }, new[] { "c_declare_currency", "申报币种" }, new[] { "c_declare_account", "申报金额" },
            new[] { "c_license_number", "许可证号" }, new[] { "c_hand_number", "手册号" }, new[] { "c_type", "贸易方式" }, new[] { "c_tranorder_time", "转关时间" },
            new[] { "c_procode", "商品编码" }, new[] { "c_tranterm", "成交方式" }, new[] { "c_destinationport", "目的港" }, new[] { "c_wharf", "码头" },
            new[] { "c_contractno", "合同号" }, new[] { "c_pre_entryno", "预录入号" }, new[] { "c_method", "报关方式" }, new[] { "c_writeoff_orderno", "核销单号" },
            new[] { "c_isbacktax", "是否退税" }, new[] { "c_backpayaddr", "退单地址" }, new[] { "c_datasendaddr", "资料寄送地址" }, new[] { "c_originno", "产地证号" },
            new[] { "c_origincount", "产地证份数" }, new[] { "c_origindate", "产地证日期" }, new[] { "c_haulway", "运输方式" }, new[] { "c_countryorigin", "原产国" },
            new[] { "c_detail", "备注" }, new[] { "clearance", "清关行" }, new[] { "clearancedate", "清关日期" }, new[] { "actclearancedate", "实际清关日期" },
            new[] { "deliverdate", "送货日期" }, new[] { "actdeliverdate", "实际送货日期" }, new[] { "description", "货物描述" }, new[] { "isclearance", "是否清关" },
            new[] { "isarrived", "是否到达" }, new[] { "c_customsdetail", "报关要求" }, new[] { "c_notice", "通知" } };
        // 合同委托单（dtoceanwork）列到报关字段，同SeatranOperFrm新增报关
        private static readonly string[][] workmap = {
            new[] { "customerbroker", "c_broker" }, new[] { "customercontract", "c_contract" }, new[] { "customertel", "c_contracttel" },
            new[] { "loadmethod", "c_method" }, new[] { "ctmdetail", "c_customsdetail" } };

        public OceanctmFrm(int id, string serialnumber, DataTable dtoceanwork, string copyserialno)
        {
            this.id = id;
            // Must run before any box lookup, because it creates the controls that box indexes.
            InitializeComponent();
            // Default for the back-tax drop-down; a loaded record overwrites it.
            box["c_isbacktax"].Text = "否";
            // 已有订单读本票报关，新单（复制时）读被复制单的报关；新单再以合同委托单覆盖
            DataTable dt = SqlHelper.DB_Select("select * from trd_customs where c_serialnumber=@sm", new SqlParameter("@sm", (id > 0 ? serialnumber : copyserialno) ?? ""));
            // Only the first matching row is used; with none, every input keeps its empty or
            // default value.
            if (dt.Rows.Count > 0)
            {
                // Each column is read by the field's name, so every name in fields must be a
                // trd_customs column; DBNull becomes an empty string.
                foreach (string[] f in fields) box[f[0]].Text = dt.Rows[0][f[0]].ToString();
                // When copying from another serial number, c_id and noticeid stay zero, so save
                // inserts a new record instead of overwriting the copied one.
                if (id > 0)
                {
                    c_id = Generic.ToInt32(dt.Rows[0]["c_id"]);
                    noticeid = Generic.ToInt32(dt.Rows[0]["c_noticeid"]);
                }
            }
            // Only a new order takes the contract-entrust values, and they overwrite the copied
            // broker, contact, phone, method and requirements.
            if (id == 0 && null != dtoceanwork && dtoceanwork.Rows.Count > 0)
            {
                // Each workmap pair names a dtoceanwork column and the customs field it fills.
                foreach (string[] m in workmap) box[m[1]].Text = dtoceanwork.Rows[0][m[0]].ToString();
            }
            // Replaces any copied serial number loaded above with this order's own.
            setsm(serialnumber);
        }

        /// <summary>
        /// Three fields per row, 310 px apart, 28 px per row. For example, i = 4 gives column 1 and
        /// row 1: the label sits at x 315, y 38 and the input at x 430. Names starting with is or
        /// c_is get a yes/no drop-down.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            for (int i = 0; i < fields.Length; i++)
            {
                Label label = new Label();
                label.Text = fields[i][1];
                label.TextAlign = ContentAlignment.MiddleRight;
                label.SetBounds(5 + i % 3 * 310, 10 + i / 3 * 28, 110, 21);
                Control c = new TextBox();
                if (fields[i][0].StartsWith("is") || fields[i][0].StartsWith("c_is"))
                {
                    ComboBox cb = new ComboBox();
                    cb.Items.AddRange(new object[] { "是", "否" });
                    c = cb;
                }
                c.Name = fields[i][0];
                c.SetBounds(120 + i % 3 * 310, 10 + i / 3 * 28, 190, 21);
                box[c.Name] = c;
                this.Controls.Add(label);
                this.Controls.Add(c);
            }
            this.AutoScroll = true;
            this.ClientSize = new Size(950, 450);
            this.Text = "报关";
            this.ResumeLayout(false);
        }

        /// <summary>只读时字段仍可滚动查看</summary>
        public void setReadonly(bool b)
        {
            foreach (Control c in box.Values)
            {
                // The serial number box stays read-only even when editing is on; drop-downs are
                // disabled rather than made read-only.
                if (c is TextBox) ((TextBox)c).ReadOnly = b || c.Name == "c_serialnumber";
                else c.Enabled = !b;
            }
        }
        public void setsm(string sm) { box["c_serialnumber"].Text = sm; }
        public string getc_broker() { return box["c_broker"].Text.Trim(); }

        /// <summary>
        /// 在调用方的事务里保存：已有订单且有c_id时按c_id更新，否则新增；失败抛出异常让调用方回滚
        /// </summary>
        public int save(SqlConnection conn, SqlTransaction tran, int id, string serialnumber)
        {
            trd_customs ctm = new trd_customs();
            foreach (string[] f in fields)
            {
                // Each field name must match a public property of trd_customs, or p is null and
                // the SetValue call fails.
                System.Reflection.PropertyInfo p = typeof(trd_customs).GetProperty(f[0]);
                string text = box[f[0]].Text.Trim();
                // String properties get the trimmed text; any other property gets
                // Generic.ToDecimal of it.
                p.SetValue(ctm, p.PropertyType == typeof(string) ? (object)text : Generic.ToDecimal(text), null);
            }
            ctm.c_id = c_id;
            ctm.c_serialnumber = serialnumber;
            // The id argument, not this.id, is stored, so a caller that has just created the order
            // can pass its new id.
            ctm.c_statelistid = id;
            ctm.c_noticeid = noticeid;
            // Updates only when the form was opened for an existing order and a record key is
            // known; otherwise a new row is added.
            bool update = this.id > 0 && c_id > 0;
            int r = update ? ctm.Update(conn, tran, FormMain.user) : ctm.Add(conn, tran, FormMain.user);
            // A zero result is turned into an exception so the caller's transaction is rolled
            // back.
            if (r == 0)
            {
                throw new Exception("报关信息保存失败!");
            }
            // After an insert the returned value becomes c_id, so a second save in the same
            // session takes the update path.
            if (!update) c_id = r;
            return r;
        }
    }
}
