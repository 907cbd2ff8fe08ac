/*
 * Booking-space editor for one order. The fields table drives both the generated text boxes, three
 * per row, and loading and saving. Values move by column name between a trd_bookingspace row and
 * the matching trd_bookingspace properties. The constructor loads the order's own booking, or the
 * copied order's booking for a new one. A new order then has contract values laid over it. save
 * writes inside the caller's transaction and keeps the resulting id, so later saves update.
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
    /// 海运订舱：一票的trd_bookingspace（代理、船公司、SO号、船名航次、日期、头程），嵌在SeatranOperFrm的订舱页
    /// </summary>
    public class OceanbookFrm : FormBase
    {
        /// <summary>
        /// 0 means no stored booking yet; it is set from the database for an existing order, or
        /// from save after an insert.
        /// </summary>
        public int b_id = 0;
        /// <summary>
        /// Read with an existing booking and written back unchanged. It stays 0 for a copy.
        /// </summary>
        private int noticeid = 0;
        /// <summary>
        /// Keyed by column name and filled in InitializeComponent. Every name used in fields and
        /// workmap must be present, or the lookups throw KeyNotFoundException.
        /// </summary>
        private readonly Dictionary<string, Control> box = new Dictionary<string, Control>();
        // 字段名与标题，按trd_bookingspace的属性顺序
        private static readonly string[][] fields = {
            new[] { "b_serialnumber", "流水号" }, new[] { "b_date", "订舱日期" }, new[] { "b_suredate", "确认日期" }, new[] { "b_status", "订舱状态" },
            new[] { "b_proxy", "订舱代理" }, new[] { "b_proxycontract", "代理联系人" }, new[] { "b_proxytel", "代理电话" }, new[] { "b_proxyfax", "代理传真" },
            new[] { "b_boatcompany", "船公司" }, new[] { "b_boatcontract", "船公司联系人" }, new[] { "b_boattel", "船公司电话" }, new[] { "b_destinationport", "目的港" },
            new[] { "b_sonumber", "SO号" }, new[] { "b_boatname", "船名" }, new[] { "b_voyageno", "航次" }, new[] { "b_startboatdate", "开船日期" },
            new[] { "b_arriveportdate", "到港日期" }, new[] { "b_cutofftime", "截关时间" }, new[] { "b_cutfiledate", "截单日期" }, new[] { "b_cutgoodsdate", "截货日期" },
            new[] { "b_consigneeasktime", "收货人要求时间" }, new[] { "b_detail", "订舱备注" }, new[] { "headaway_boatfirm", "头程船公司" }, new[] { "headaway_changeproxy", "头程换单代理" },
            new[] { "headaway_notice", "头程通知" }, new[] { "headaway_status", "头程状态" }, new[] { "headaway_boatname", "头程船名" }, new[] { "headaway_voyage", "头程航次" },
            new[] { "headaway_memo", "头程备忘" }, new[] { "headaway_loadport", "头程装货港" }, new[] { "headaway_aimport", "头程目的港" }, new[] { "headaway_startboat", "头程开船日期" },
            new[] { "headaway_arrivedate", "头程到达日期" }, new[] { "headaway_detail", "头程备注" }, new[] { "b_askpriceman", "询价人" }, new[] { "b_mbl", "MBL" },
            new[] { "b_hbl", "HBL" }, new[] { "b_notice", "通知" } };
        // 合同委托单（dtoceanwork）列到订舱字段，同SeatranOperFrm新增订舱
        private static readonly string[][] workmap = {
            new[] { "bookproxy", "b_proxy" }, new[] { "bookcontract", "b_proxycontract" }, new[] { "booktel", "b_proxytel" }, new[] { "bookfax", "b_proxyfax" },
            new[] { "boadfirm", "b_boatcompany" }, new[] { "boadcontract", "b_boatcontract" }, new[] { "boadtel", "b_boattel" }, new[] { "destinationport", "b_destinationport" },
            new[] { "bookno", "b_sonumber" }, new[] { "boadname", "b_boatname" }, new[] { "voyage", "b_voyageno" }, new[] { "startboaddate", "b_startboatdate" },
            new[] { "arriveportdate", "b_arriveportdate" }, new[] { "writeoffdate", "b_cutofftime" }, new[] { "bookdetail", "b_detail" } };

        public OceanbookFrm(int id, string serialnumber, DataTable dtoceanwork, string copyserialno)
        {
            InitializeComponent();
            // 已有订单读本票订舱，新单（复制时）读被复制单的订舱；新单再以合同委托单覆盖
            DataTable dt = SqlHelper.DB_Select("select * from trd_bookingspace where b_serialnumber=@sm", new SqlParameter("@sm", (id > 0 ? serialnumber : copyserialno) ?? ""));
            if (dt.Rows.Count > 0)
            {
                // The row must have every column named in fields, or the indexer throws.
                foreach (string[] f in fields) box[f[0]].Text = dt.Rows[0][f[0]].ToString();
                // A copied booking keeps b_id and noticeid at 0, so its first save inserts rather
                // than overwriting the source order's row.
                if (id > 0)
                {
                    b_id = Generic.ToInt32(dt.Rows[0]["b_id"]);
                    noticeid = Generic.ToInt32(dt.Rows[0]["b_noticeid"]);
                }
            }
            // Contract values override copied ones, but only for a new order.
            if (id == 0 && null != dtoceanwork && dtoceanwork.Rows.Count > 0)
            {
                foreach (string[] m in workmap) box[m[1]].Text = dtoceanwork.Rows[0][m[0]].ToString();
            }
            // Runs last so the copied order's serial number never stays in the box.
            setsm(serialnumber);
        }

        /// <summary>
        /// Field i goes in column i%3 and row i/3. For example, i=4 puts its label at x 315, y 38
        /// and its box at x 430.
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
            ((TextBox)box["b_serialnumber"]).ReadOnly = true;
            this.AutoScroll = true;
            this.ClientSize = new Size(950, 400);
            this.Text = "订舱";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// All getters return trimmed text.
        /// </summary>
        public string getboatname { get { return box["b_boatname"].Text.Trim(); } }
        public string getvoyage { get { return box["b_voyageno"].Text.Trim(); } }
        public string getb_proxy() { return box["b_proxy"].Text.Trim(); }
        public void setsm(string sm) { box["b_serialnumber"].Text = sm; }
        public void setso(string so) { box["b_sonumber"].Text = so; }
        public void setboatname(string name) { box["b_boatname"].Text = name; }
        public void setvoyage(string voyage) { box["b_voyageno"].Text = voyage; }

        /// <summary>
        /// 在调用方的事务里保存：flag为1（修改）且有b_id时按b_id更新，否则新增；失败抛出异常让调用方回滚
        /// </summary>
        public int save(int id, string serialnumber, int flag, SqlConnection conn, SqlTransaction tran)
        {
            trd_bookingspace book = new trd_bookingspace();
            // Each name in fields must be a writable string property of trd_bookingspace, or
            // GetProperty returns null and this line throws.
            foreach (string[] f in fields) typeof(trd_bookingspace).GetProperty(f[0]).SetValue(book, box[f[0]].Text.Trim(), null);
            book.b_id = b_id;
            // The serial number passed in replaces whatever the read-only box shows.
            book.b_serialnumber = serialnumber;
            book.b_statelistid = id;
            book.b_noticeid = noticeid;
            // Updates only when flag is 1 and a booking is known; otherwise it inserts.
            int r = flag == 1 && b_id > 0 ? book.Update(conn, tran, FormMain.user) : book.Add(conn, tran, FormMain.user);
            if (r == 0)
            {
                // Throwing, rather than returning 0, lets the caller roll back the shared
                // transaction.
                throw new Exception("订舱信息保存失败!");
            }
            // After an insert the result is kept as b_id. For example, flag 0 with b_id 0 and a
            // result of 57 sets b_id to 57, so a later save with flag 1 updates that row.
            if (flag != 1 || b_id == 0) b_id = r;
            return r;
        }
    }
}
