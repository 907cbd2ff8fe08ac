/*
 * Shows one air shipment's customs record (trd_airtran) as a three-column grid of text boxes built
 * from the fields table, and saves it inside the caller's transaction. The constructor loads the
 * shipment's own record, or the copied shipment's record for a new one, then overwrites five
 * mapped fields from the work order. save copies every field back by reflection and picks update
 * or insert by ctmid.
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
    /// 空运报关：一票的trd_airtran（报关行、报关单、核销、商检、清关送货），嵌在AirtranOperFrm的报关页
    /// </summary>
    public class AirctmFrm : FormBase
    {
        /// <summary>
        /// c_id of the loaded record. It stays 0 for a new shipment even when a copied record was
        /// loaded, so saving inserts.
        /// </summary>
        public int ctmid = 0;
        private readonly Dictionary<string, Control> box = new Dictionary<string, Control>();
        // 字段名与标题，按trd_airtran的属性顺序
        private static readonly string[][] fields = {
            new[] { "c_broker", "报关行" }, new[] { "c_contract", "联系人" }, new[] { "c_contracttel", "联系电话" }, new[] { "c_state", "报关状态" },
            new[] { "c_orderno", "报关单号" }, new[] { "c_type", "贸易方式" }, new[] { "c_method", "报关方式" }, new[] { "c_date", "报关日期" },
            new[] { "c_countryorigin", "原产国" }, new[] { "c_writeoff_orderno", "核销单号" }, new[] { "c_inspectionno", "商检单号" }, new[] { "c_license_number", "许可证号" },
            new[] { "c_procode", "商品编码" }, new[] { "c_contractno", "合同号" }, new[] { "c_pre_entryno", "预录入号" }, new[] { "c_handbookno", "手册号" },
            new[] { "c_businessunit", "经营单位" }, new[] { "c_declare_currency", "申报币种" }, new[] { "c_declare_account", "申报金额" }, new[] { "c_backpayaddr", "退单地址" },
            new[] { "c_datasendaddr", "资料寄送地址" }, new[] { "c_trancountry", "运抵国" }, new[] { "c_comfirmdate", "放行日期" }, new[] { "c_tranorder_time", "转关时间" },
            new[] { "c_storehousedate", "进仓日期" }, new[] { "c_port", "口岸" }, new[] { "c_detail", "备注" }, new[] { "c_custbillno", "客户单号" },
            new[] { "c_factorycustno", "工厂单号" }, new[] { "c_clearance", "清关行" }, new[] { "c_clearancedate", "清关日期" }, new[] { "c_asktime", "要求送货时间" },
            new[] { "c_actdeliverdate", "实际送货日期" }, new[] { "c_portdetail", "口岸备注" }, new[] { "c_notice", "通知" } };
        // 合同委托单（dtairwork）列到报关字段，同AirtranOperFrm新增报关
        private static readonly string[][] workmap = {
            new[] { "customerbroker", "c_broker" }, new[] { "customercontract", "c_contract" }, new[] { "customertel", "c_contracttel" },
            new[] { "declare_method", "c_method" }, new[] { "ctmdetail", "c_detail" } };

        public AirctmFrm(int id, string copyserialno, DataTable dtairwork)
        {
            InitializeComponent();
            // 已有一票读本票报关，新单（复制时）读被复制单的报关；新单再以合同委托单覆盖
            DataTable dt = id > 0 ? SqlHelper.DB_Select("select * from trd_airtran where airoperid=@id", new SqlParameter("@id", id))
                : SqlHelper.DB_Select("select * from trd_airtran where c_serialno=@sm", new SqlParameter("@sm", copyserialno ?? ""));
            // Default state, overwritten whenever a record is found.
            box["c_state"].Text = "未报关";
            if (dt.Rows.Count > 0)
            {
                foreach (string[] f in fields) box[f[0]].Text = dt.Rows[0][f[0]].ToString();
                if (id > 0) ctmid = Generic.ToInt32(dt.Rows[0]["c_id"]);
            }
            // Only the first work-order row is used, and only for a new shipment.
            if (id == 0 && null != dtairwork && dtairwork.Rows.Count > 0)
            {
                foreach (string[] m in workmap) box[m[1]].Text = dtairwork.Rows[0][m[0]].ToString();
            }
        }

        /// <summary>
        /// Field i sits at column i % 3 and row i / 3. The 35 fields make 12 rows, ending at y 10 +
        /// 11*28 + 21 = 339, inside the 360-pixel height.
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
                TextBox text = new TextBox();
                text.Name = fields[i][0];
                text.SetBounds(120 + i % 3 * 310, 10 + i / 3 * 28, 190, 21);
                box[text.Name] = text;
                this.Controls.Add(label);
                this.Controls.Add(text);
            }
            this.AutoScroll = true;
            this.ClientSize = new Size(950, 360);
            this.Text = "报关";
            this.ResumeLayout(false);
        }

        /// <summary>只读时字段仍可选中查看</summary>
        public void setReadOnly(bool b)
        {
            // Every box follows the flag; unlike the booking page, no box here stays read-only.
            foreach (Control c in box.Values) ((TextBox)c).ReadOnly = b;
        }
        public string getc_broker() { return box["c_broker"].Text.Trim(); }

        /// <summary>
        /// 在调用方的事务里保存：ctmid（AirtranOperFrm取自本票的表格行）大于0时按c_id更新，否则新增；失败抛出异常让调用方回滚
        /// </summary>
        public int save(SqlConnection conn, SqlTransaction tran, int id, string serialnumber)
        {
            trd_airtran ctm = new trd_airtran();
            // Each field name must be a string property of trd_airtran; values are stored trimmed.
            foreach (string[] f in fields) typeof(trd_airtran).GetProperty(f[0]).SetValue(ctm, box[f[0]].Text.Trim(), null);
            ctm.c_id = ctmid;
            // The serial number and airoperid come from the caller, tying the record to the
            // shipment being saved.
            ctm.c_serialno = serialnumber;
            ctm.airoperid = id;
            int r = ctmid > 0 ? ctm.Update(conn, tran, FormMain.user) : ctm.Add(conn, tran, FormMain.user);
            if (r == 0)
            {
                throw new Exception("报关信息保存失败!");
            }
            return r;
        }
    }
}
