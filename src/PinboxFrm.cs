/*
 * Edits one order's trd_zipinbox rows in a grid that stays in memory until 保存 is pressed. Adding
 * and deleting only change the DataTable. save then walks the rows by RowState and deletes,
 * inserts or updates each one through the trd_zipinbox model. It sets DialogResult to OK only when
 * every row succeeded.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using cn.tordelix.data.sky;

namespace cn.tordelix.sky
{
    /// <summary>
    /// 自拼箱数据：编辑本委托（流水号）的trd_zipinbox各行，保存成功返回OK
    /// </summary>
    public class PinboxFrm : Form
    {
        private string serialnumber;
        private DataTable dt;
        private DataGridView dgv = new DataGridView();

        public PinboxFrm(string serialnumber)
        {
            this.serialnumber = serialnumber;
            Text = "自拼箱数据 " + serialnumber;
            ClientSize = new System.Drawing.Size(900, 400);
            StartPosition = FormStartPosition.CenterParent;
            dt = SqlHelper.DB_Select("select * from trd_zipinbox where z_serialnumber=@s", new SqlParameter("@s", serialnumber));
            // New rows get keys -1, -2, ... so they never collide with keys loaded from the
            // database; zid stays a hidden column.
            dt.Columns["zid"].AutoIncrement = true;
            dt.Columns["zid"].AutoIncrementSeed = -1;
            dt.Columns["zid"].AutoIncrementStep = -1;
            dgv.Dock = DockStyle.Fill;
            dgv.DataSource = dt;
            string[] titles = { "zid,", "z_serialnumber,", "z_serialno,分单流水号", "z_goodsowner,货主", "z_loadport,起运港", "z_aimport,目的港", "z_destination,目的地",
                "z_inwaredate,进仓日期", "z_packcount,件数", "z_packtype,包装", "z_roughweight,毛重", "z_invoice,体积", "z_proname,品名", "z_proenname,英文品名",
                "z_business,业务员", "z_shippingmark,唛头" };
            // 列在表格上了窗体、绑定完成后才有（重新绑定时也重设标题）
            dgv.DataBindingComplete += delegate
            {
                foreach (string t in titles)
                {
                    string[] s = t.Split(',');
                    dgv.Columns[s[0]].HeaderText = s[1];
                    // Titles with an empty label, zid and z_serialnumber, hide their column.
                    dgv.Columns[s[0]].Visible = s[1] != "";
                }
            };
            // 无占位新行：添加在表中增行并设为当前行，删除标记当前行为删除（保存时删除）
            dgv.AllowUserToAddRows = false;
            Button btnadd = new Button { Text = "添加" };
            btnadd.Click += delegate
            {
                dt.Rows.Add(dt.NewRow());
                // The grid has no placeholder row, so its last row is the one just added, and
                // focus moves to its 分单流水号 cell.
                dgv.CurrentCell = dgv["z_serialno", dgv.Rows.Count - 1];
            };
            Button btndel = new Button { Text = "删除" };
            btndel.Click += delegate
            {
                // Delete marks a row loaded from the database as Deleted, but removes a row added
                // since loading outright.
                if (dgv.CurrentRow != null) ((DataRowView)dgv.CurrentRow.DataBoundItem).Row.Delete();
            };
            Button btnsave = new Button { Text = "保存" };
            btnsave.Click += delegate { save(); };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            buttons.Controls.AddRange(new Control[] { btnadd, btndel, btnsave });
            Controls.Add(dgv);
            Controls.Add(buttons);
        }

        private void save()
        {
            dgv.EndEdit();
            // Pushes the pending edit on the current row into dt so that its RowState is current.
            BindingContext[dt].EndCurrentEdit();
            foreach (DataRow row in dt.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                {
                    // Rows are written one at a time without a shared transaction; on a failure
                    // save returns with earlier rows already written and the dialog still open.
                    if (!new trd_zipinbox().Delete(new string[] { row["zid", DataRowVersion.Original].ToString() }, FormMain.user)) return;
                    continue;
                }
                if (row.RowState == DataRowState.Unchanged) continue;
                // 各列按名写入模型，空值为""或0（模型的参数不接受null）
                trd_zipinbox z = new trd_zipinbox();
                // Every property of trd_zipinbox must have a same-named column in dt, or the row
                // lookup throws.
                foreach (System.Reflection.PropertyInfo p in typeof(trd_zipinbox).GetProperties())
                {
                    // A nullable type such as int? is converted as its underlying int.
                    Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                    object v = row[p.Name];
                    // Example: an empty cell for an int property becomes 0, and the text 12
                    // becomes 12 through ChangeType.
                    p.SetValue(z, v == DBNull.Value || "".Equals(v) ? (t == typeof(string) ? "" : Activator.CreateInstance(t)) : Convert.ChangeType(v, t));
                }
                // Forces the order's serial number onto every saved row, including new rows whose
                // cell was left empty.
                z.z_serialnumber = serialnumber;
                if ((row.RowState == DataRowState.Added ? z.Add(FormMain.user) : z.Update(FormMain.user)) == 0) return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
