/*
 * Edits one shipment's warehouse record and its in/out item rows. The constructor builds a grid of
 * labelled text boxes from the fields table. It then loads the record and its items, either for
 * the current order or, when the order is new, from the order being copied. The host form later
 * calls save inside its own transaction. save writes the record first, because the items need its
 * key in warehouseid, then inserts or updates changed items and deletes removed ones in one batch;
 * etcid is the key shared by the two steps.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using cn.tordelix.data.ERPSystem;
using cn.tordelix.data.sky;

namespace cn.tordelix.sky
{
    /// <summary>
    /// 海运仓储：一票的trd_warehouse及其进出仓明细trd_warehouseitem，嵌在SeatranOperFrm的仓储页
    /// </summary>
    public class OceanwareFrm : FormBase
    {
        /// <summary>
        /// Key of the warehouse row this form writes to; it is 0 until an existing record is loaded
        /// or save inserts one, after which items are linked to it.
        /// </summary>
        public int etcid = 0;
        /// <summary>
        /// Order id given to the constructor; above 0 means an existing order, and it decides both
        /// which serial number is read and whether save updates or inserts.
        /// </summary>
        private int id = 0;
        private DataTable dtitem = null;
        private DataGridViewX dgvitem;
        /// <summary>
        /// Text boxes keyed by column name, filled by InitializeComponent; the constructor and save
        /// reach every record field through this map rather than through separate fields.
        /// </summary>
        private readonly Dictionary<string, Control> box = new Dictionary<string, Control>();
        // 字段名与标题，按trd_warehouse的属性顺序
        private static readonly string[][] fields = {
            new[] { "etcfirm", "仓储单位" }, new[] { "etccontract", "联系人" }, new[] { "etctel", "联系电话" }, new[] { "warehouseno", "进仓编号" },
            new[] { "entrywaredate", "进仓日期" }, new[] { "outwaredate", "出仓日期" }, new[] { "ectgoodsaddr", "货物地址" }, new[] { "ectstate", "仓储状态" },
            new[] { "ectmawb", "主单号" }, new[] { "ecthawb", "分单号" }, new[] { "ectdetail", "备注" } };

        public OceanwareFrm(int id, string serialnumber, string copyserialno)
        {
            this.id = id;
            // Must run before the load below, since box is empty until the text boxes are created.
            InitializeComponent();
            // 已有订单读本票仓储，新单（复制时）读被复制单的仓储及明细，保存时作为新行加入
            DataTable dt = SqlHelper.DB_Select("select * from trd_warehouse where ectserialnumber=@sm", new SqlParameter("@sm", (id > 0 ? serialnumber : copyserialno) ?? ""));
            int wareid = 0;
            if (dt.Rows.Count > 0)
            {
                // Every column value is shown as text, so a database null becomes an empty string.
                foreach (string[] f in fields) box[f[0]].Text = dt.Rows[0][f[0]].ToString();
                wareid = Generic.ToInt32(dt.Rows[0]["etcid"]);
                // For a copy, etcid stays 0 so that save inserts a new record instead of
                // overwriting the copied one.
                if (id > 0) etcid = wareid;
            }
            // With no record found, wareid is 0 and the query asks for the items of warehouse 0.
            dtitem = SqlHelper.DB_Select("select * from trd_warehouseitem where warehouseid=@id", new SqlParameter("@id", wareid));
            if (id == 0)
            {
                // Marking the copied rows as Added makes save insert them under the new record;
                // their old ids are ignored because Added rows get item.id 0.
                foreach (DataRow row in dtitem.Rows) row.SetAdded();
            }
            dgvitem.DataSource = dtitem;
        }

        // 表格每次生成列后设置标题（嵌入到页里时会重新生成）
        private void dgvitem_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            Generic.SetDgvTitle(dgvitem, "inouttime,进出仓时间", "inout,进/出仓", "goodsname,品名", "counts,件数", "packtype,包装", "weight,重量", "volumn,体积",
                "baddetail,破损情况", "badcounts,破损件数", "sccounts,实收件数", "leaveaddr,提货地址", "license,车牌", "driver,司机", "detail,备注");
        }

        /// <summary>
        /// Three fields per row: field i goes to column i % 3 and row i / 3, so field 4 has its
        /// label at x 315, y 38 and its box at x 430; the 11 fields fill four rows ending at y 94,
        /// above the grid at y 125.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvitem = new DataGridViewX();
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
            // 明细：在表格末行录入新行，选中行按Delete删除
            this.dgvitem.SetBounds(10, 125, 930, 265);
            this.dgvitem.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvitem.Name = "dgvitem";
            this.dgvitem.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dgvitem_DataBindingComplete);
            this.Controls.Add(this.dgvitem);
            this.ClientSize = new Size(950, 400);
            this.Text = "仓储";
            this.ResumeLayout(false);
        }

        public string getetcfirm() { return box["etcfirm"].Text.Trim(); }

        /// <summary>
        /// 在调用方的事务里保存仓储（已有订单且有etcid时更新，否则新增）及其明细的增、改、删；失败抛出异常让调用方回滚
        /// </summary>
        public int save(SqlConnection conn, SqlTransaction tran, int id, string serialnumber)
        {
            // Commits a cell still in edit so its value is in dtitem before RowState is read.
            dgvitem.EndEdit();
            trd_warehouse ware = new trd_warehouse();
            // Each name in fields must match a writable string property of trd_warehouse, since
            // the text box value is assigned by reflection.
            foreach (string[] f in fields) typeof(trd_warehouse).GetProperty(f[0]).SetValue(ware, box[f[0]].Text.Trim(), null);
            ware.etcid = etcid;
            ware.ectserialnumber = serialnumber;
            // The id argument, unlike the form's own id, only fills etcstatelistid.
            ware.etcstatelistid = id;
            // Updates only when the form was opened for an existing order and that order already
            // had a warehouse record; otherwise a new record is added.
            bool update = this.id > 0 && etcid > 0;
            int r = update ? ware.Update(conn, tran, FormMain.user) : ware.Add(conn, tran, FormMain.user);
            // A zero result from Add or Update aborts the whole save with an exception, so the
            // caller can roll back.
            if (r == 0)
            {
                throw new Exception("仓储信息保存失败!");
            }
            // After an insert, the value returned by Add becomes the new key, so the items below
            // link to it.
            if (!update) etcid = r;
            List<string> deleted = new List<string>();
            // Rows that were added and then deleted before saving are already gone from Rows, so
            // they never reach the database.
            foreach (DataRow row in dtitem.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                {
                    // A deleted row's current values can't be read, so its key comes from the
                    // Original version.
                    deleted.Add(row["id", DataRowVersion.Original].ToString());
                    continue;
                }
                // Unchanged rows, including copied rows left untouched on an existing order, are
                // skipped.
                if (row.RowState == DataRowState.Unchanged) continue;
                trd_warehouseitem item = new trd_warehouseitem();
                // Added rows get id 0, which routes them to Add below; edited rows keep their key
                // and are updated.
                item.id = row.RowState == DataRowState.Added ? 0 : Generic.ToInt32(row["id"]);
                // Every written item is linked to the current record key, including rows copied
                // from another record.
                item.warehouseid = etcid;
                item.inouttime = row["inouttime"].ToString();
                item.inout = row["inout"].ToString();
                item.goodsname = row["goodsname"].ToString();
                item.counts = row["counts"].ToString();
                item.packtype = row["packtype"].ToString();
                item.weight = Generic.ToDecimal(row["weight"]);
                item.volumn = Generic.ToDecimal(row["volumn"]);
                item.baddetail = row["baddetail"].ToString();
                item.badcounts = Generic.ToInt32(row["badcounts"]);
                item.sccounts = Generic.ToInt32(row["sccounts"]);
                item.leaveaddr = row["leaveaddr"].ToString();
                item.license = row["license"].ToString();
                item.driver = row["driver"].ToString();
                item.detail = row["detail"].ToString();
                if ((item.id > 0 ? item.Update(conn, tran, FormMain.user) : item.Add(conn, tran, FormMain.user)) == 0)
                {
                    throw new Exception("仓储明细保存失败!");
                }
            }
            // Deletions run after all inserts and updates, as one call with every collected key;
            // no call is made when no row was deleted.
            if (deleted.Count > 0 && !new trd_warehouseitem().Delete(deleted.ToArray(), FormMain.user, conn, tran))
            {
                throw new Exception("仓储明细删除失败!");
            }
            // Returns the record result from Add or Update, which for an insert is also the new
            // key.
            return r;
        }
    }
}
