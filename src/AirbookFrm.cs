/*
 * Shows one shipment's air booking as a three-column grid of text boxes built from the fields
 * table, and saves it inside the caller's transaction. The constructor loads the shipment's own
 * booking, or the copied shipment's booking for a new one, then lets the work order overwrite the
 * mapped fields. Getters and setters let the host form read and sync single boxes.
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
    /// 空运订舱：一票的trd_airbooking（代理、承运人、航空公司、航班、主分单号、日期及变更），嵌在AirtranOperFrm的订舱页
    /// </summary>
    public class AirbookFrm : FormBase
    {
        /// <summary>
        /// ab_id of the loaded booking. It is set only for an existing shipment, so a booking
        /// loaded from a copy source leaves it at 0.
        /// </summary>
        public int bid = 0;
        /// <summary>复制来源流水号；不为空时保存作为新行加入，AirtranOperFrm提交后清空</summary>
        public string copyserialno = "";
        private readonly Dictionary<string, Control> box = new Dictionary<string, Control>();
        // 字段名与标题，按trd_airbooking的属性顺序
        private static readonly string[][] fields = {
            new[] { "ab_serialnumber", "流水号" }, new[] { "ab_proxy", "代理公司" }, new[] { "ab_proxycontract", "代理联系人" }, new[] { "ab_proxytel", "代理电话" },
            new[] { "ab_transport", "承运人" }, new[] { "ab_trancontract", "承运人联系人" }, new[] { "ab_trantel", "承运人电话" }, new[] { "ab_state", "订舱状态" },
            new[] { "ab_airline", "航空公司" }, new[] { "ab_flight", "航班" }, new[] { "ab_writeoffdate", "要求签发日期" }, new[] { "ab_date", "订舱日期" },
            new[] { "ab_maintranno", "主单号(MAWB)" }, new[] { "ab_branchtranno", "分单号(HAWB)" }, new[] { "ab_flydate", "起飞日期" }, new[] { "ab_arrivedate", "到达日期" },
            new[] { "ab_detail1", "备注" }, new[] { "ab_transport2", "变更承运人" }, new[] { "ab_changeairline", "变更航空公司" }, new[] { "ab_changeflight", "变更航班" },
            new[] { "ab_changestate", "变更状态" }, new[] { "ab_flyport", "变更起运港" }, new[] { "ab_arrivedate2", "变更到达目的地" }, new[] { "ab_changeflydate", "变更起飞日期" },
            new[] { "ab_change_hawno", "变更主分单号" }, new[] { "ab_detail2", "变更备注" }, new[] { "ab_notice", "通知" } };
        // 合同委托单（dtairwork）列到订舱字段，同AirtranOperFrm新增订舱
        private static readonly string[][] workmap = {
            new[] { "bookproxy", "ab_proxy" }, new[] { "bookcontract", "ab_proxycontract" }, new[] { "booktel", "ab_proxytel" }, new[] { "airvoyage", "ab_airline" },
            new[] { "flight", "ab_flight" }, new[] { "transport", "ab_transport" }, new[] { "trancontract", "ab_trancontract" }, new[] { "trantel", "ab_trantel" },
            new[] { "leaveportdate", "ab_flydate" }, new[] { "arriveportdate", "ab_arrivedate" }, new[] { "offcontacttime", "ab_writeoffdate" }, new[] { "bookdetail", "ab_detail1" } };

        public AirbookFrm(int id, string serialnumber, string copyserialno, DataTable dtairwork)
        {
            // Null becomes "", so both the serial lookup below and the copy check in save see an
            // empty string.
            this.copyserialno = copyserialno ?? "";
            InitializeComponent();
            // 已有一票读本票订舱，新单（复制时）读被复制单的订舱；新单再以合同委托单覆盖
            DataTable dt = id > 0 ? SqlHelper.DB_Select("select * from trd_airbooking where airoperid=@id", new SqlParameter("@id", id))
                : SqlHelper.DB_Select("select * from trd_airbooking where ab_serialnumber=@sm", new SqlParameter("@sm", this.copyserialno));
            // Default state for a fresh booking; the loop below overwrites it whenever a booking
            // row is found.
            box["ab_state"].Text = "未订舱";
            if (dt.Rows.Count > 0)
            {
                foreach (string[] f in fields) box[f[0]].Text = dt.Rows[0][f[0]].ToString();
                if (id > 0) bid = Generic.ToInt32(dt.Rows[0]["ab_id"]);
            }
            if (id == 0 && null != dtairwork && dtairwork.Rows.Count > 0)
            {
                // For a new shipment the work order wins over copied values, but only for the
                // twelve mapped fields and only from its first row.
                foreach (string[] m in workmap) box[m[1]].Text = dtairwork.Rows[0][m[0]].ToString();
            }
            // Runs last, so the serial box shows the caller's number rather than the one loaded
            // from a copied booking.
            setsm(serialnumber);
        }

        /// <summary>
        /// Field i goes to column i % 3 and row i / 3. Each box is named after its field, and that
        /// name is the key every other member uses.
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
            ((TextBox)box["ab_serialnumber"]).ReadOnly = true;
            this.AutoScroll = true;
            this.ClientSize = new Size(950, 280);
            this.Text = "订舱";
            this.ResumeLayout(false);
        }

        public string mawb { get { return box["ab_maintranno"].Text.Trim(); } }
        public string hawb { get { return box["ab_branchtranno"].Text.Trim(); } }
        public string getab_airline { get { return box["ab_airline"].Text.Trim(); } }
        public string getab_flight { get { return box["ab_flight"].Text.Trim(); } }
        public string getab_transport { get { return box["ab_transport"].Text.Trim(); } }
        public string getab_flydate { get { return box["ab_flydate"].Text.Trim(); } }
        public string getab_proxy() { return box["ab_proxy"].Text.Trim(); }
        public void setsm(string sm) { box["ab_serialnumber"].Text = sm; }
        public void setab_airline(string s) { box["ab_airline"].Text = s; }
        public void setab_flight(string s) { box["ab_flight"].Text = s; }
        public void setab_flydate(string s) { box["ab_flydate"].Text = s; }
        public void setab_transport(string s) { box["ab_transport"].Text = s; }

        /// <summary>只读时字段仍可选中查看；流水号总是只读</summary>
        public void setReadOnly(bool b)
        {
            foreach (Control c in box.Values) ((TextBox)c).ReadOnly = b || c.Name == "ab_serialnumber";
        }

        /// <summary>
        /// 在调用方的事务里保存：有bid且不在复制时按airoperid更新，否则新增；失败抛出异常让调用方回滚
        /// </summary>
        public int save(SqlConnection conn, SqlTransaction tran, int id, string serialnumber)
        {
            trd_airbooking book = new trd_airbooking();
            // Every field is copied by reflection as trimmed text, so each field name must match a
            // string property of trd_airbooking.
            foreach (string[] f in fields) typeof(trd_airbooking).GetProperty(f[0]).SetValue(book, box[f[0]].Text.Trim(), null);
            book.ab_id = bid;
            // The serial number and airoperid come from the caller rather than the read-only box,
            // tying the booking to the shipment being saved.
            book.ab_serialnumber = serialnumber;
            book.airoperid = id;
            // Updates only when a booking was loaded for this shipment and copyserialno is empty;
            // any other combination inserts a new row.
            int r = bid > 0 && "".Equals(copyserialno) ? book.Update(conn, tran, FormMain.user) : book.Add(conn, tran, FormMain.user);
            if (r == 0)
            {
                throw new Exception("订舱信息保存失败!");
            }
            return r;
        }
    }
}
