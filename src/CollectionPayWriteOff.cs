/*
 * The constructor does all querying and merging up front, the user ticks rows, and the OK button
 * packs the ticked rows into dt. Rows from the counter table are aliased to the main prefix so
 * both kinds share one column set. The dt field stays null unless the dialog closes with OK.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using cn.tordelix.data.ERPSystem;
using cn.tordelix.data.sky;

namespace cn.tordelix.sky
{
    /// <summary>
    /// 往来对冲：列出结算单位未核销的应收与应付费用，type "1"（应收核销）以view_oceanpay1为主、列名op_，
    /// 应付费用以types "1"并入；type "2"（应付核销）以view_oceanpayable1为主、列名ap_，应收以types "0"并入。
    /// ids中的行预先勾选，确定后勾选的行放入dt（BindingSource，同核销表格的其他绑定）
    /// </summary>
    public class CollectionPayWriteOff : Form
    {
        public BindingSource dt = null;
        private DataTable list;
        private DgvBase dgvlist = new DgvBase();
        private Button btnok = new Button();

        public CollectionPayWriteOff(string ids, string settle, string type)
        {
            // Any type other than "1" is treated as the payable direction.
            bool ar = "1".Equals(type);
            string p = ar ? "op" : "ap", q = ar ? "ap" : "op";
            // settle arrives as a quoted SQL literal ('name'); the name goes in as a parameter
            string name = settle != null && settle.Length > 1 ? settle.Substring(1, settle.Length - 2).Replace("''", "'") : "";
            // FIND_IN_SET matches op_id against the comma-separated ids, so rows already chosen
            // stay listed even if their open balance is now zero.
            list = SqlHelper.DB_Select("select * from " + (ar ? "view_oceanpay1" : "view_oceanpayable1") + " where " + p + "_settle=@settle and (" + p + "_nooff>0 or FIND_IN_SET(" + p + "_id, @ids))",
                new SqlParameter("@settle", name), new SqlParameter("@ids", ids));
            string cols = "";
            foreach (string c in "id,payname,paycnname,settle,settlemethod,currency,paysum,tax,taxsum,localtax,exchangetax,accountno,auditer,audittime,serialnumber,sealno,nooff".Split(','))
            {
                // Each counter-table column is renamed to the main prefix, for example ap_currency
                // as op_currency when type is "1", so merged rows fit the main schema.
                cols += q + "_" + c + " as " + p + "_" + c + ",";
            }
            // Counter rows take their whole open balance as this write-off and both money amounts,
            // with rate 1 and a fixed audited state; only rows audited as '1' with a positive
            // balance are fetched.
            DataTable other = SqlHelper.DB_Select("select " + cols + q + "_nooff as " + p + "_thisoff," + q + "_nooff as " + p + "_offtaxmoney," + q + "_nooff as " + p + "_noofftaxmoney,"
                + q + "_currency as " + p + "_offcurrency,1 as " + p + "_offtax,'已审' as " + p + "_auditstate,'" + (ar ? "1" : "0") + "' as types from " + (ar ? "trd_oceanpayable" : "trd_oceanpay")
                + " where " + q + "_settle=@settle and " + q + "_auditstate='1' and " + q + "_nooff>0", new SqlParameter("@settle", name));
            // The flag column is placed first so the tick box is the grid's leftmost column.
            list.Columns.Add("IsSelected", typeof(bool)).SetOrdinal(0);
            foreach (DataRow r in list.Rows)
            {
                // Wrapping both sides in commas makes the match exact: with ids "5,12", id 12 is
                // ticked but id 2 and id 125 are not.
                r["IsSelected"] = ("," + ids + ",").Contains("," + r[p + "_id"] + ",");
            }
            foreach (DataRow r in other.Rows)
            {
                // Values are copied by column name into a row of the main table, so counter rows
                // are never pre-ticked.
                DataRow n = list.NewRow();
                foreach (DataColumn c in other.Columns)
                {
                    n[c.ColumnName] = r[c];
                }
                n["IsSelected"] = false;
                list.Rows.Add(n);
            }
            // Marks the merged rows as unchanged.
            list.AcceptChanges();

            Text = "往来对冲";
            ClientSize = new System.Drawing.Size(760, 400);
            StartPosition = FormStartPosition.CenterParent;
            dgvlist.SetBounds(10, 10, 740, 345);
            dgvlist.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvlist.ReadOnly = true;
            dgvlist.AllowUserToAddRows = false;
            dgvlist.DataSource = list;
            btnok.Text = "确定";
            btnok.SetBounds(670, 365, 80, 26);
            btnok.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnok.Click += btnok_Click;
            Controls.AddRange(new Control[] { dgvlist, btnok });
            Load += delegate
            {
                // Headers are set in Load, once the grid is bound; the types column tells
                // receivable (0) from payable (1) rows.
                Generic.SetDgvTitle(dgvlist, p + "_serialnumber,流水号", p + "_paycnname,费用名称", p + "_settle,结算单位", p + "_currency,币种", p + "_taxsum,含税金额",
                    p + "_nooff,未核销金额", p + "_auditstate,审核状态", "types,收付(0应收/1应付)");
                dgvlist.Columns["IsSelected"].HeaderText = "";
            };
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            // Commits any pending cell edit so the last change is seen in list before the flags
            // are read.
            dgvlist.EndEdit();
            DataTable picked = list.Clone();
            foreach (DataRow r in list.Rows)
            {
                // ImportRow copies each ticked row with its values into a table of the same
                // schema.
                if (Generic.ToBoolean(r["IsSelected"].ToString()))
                {
                    picked.ImportRow(r);
                }
            }
            // With nothing ticked, a message is shown and the dialog stays open, so dt is still
            // null.
            if (picked.Rows.Count == 0)
            {
                MessageBox.Show("请选择数据!");
                return;
            }
            dt = new BindingSource(picked, null);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
