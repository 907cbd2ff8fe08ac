/*
 * Splits selected receivable and payable charges of one order evenly across other orders. load
 * lists the order's unsplit charges from both charge tables in one grid, tagged 应收 or 应付. share
 * first checks the target serial numbers. In one transaction it then copies each selected charge
 * once per target with the amounts divided, and marks the source charge's split method. Finally it
 * reloads the grid.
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
    /// 费用分摊：本票(大票)选中的应收/应付费用平均分摊到所填的各流水号(小票)，新行的op_spid/ap_spid为原行id，
    /// 原行的分摊方式记为"平均分摊"；type为"0"海运(trd_entrust)、"1"空运(trd_airentrust)
    /// </summary>
    public class PaySpFrm : Form
    {
        /// <summary>
        /// type selects which order table the target serial numbers are checked against; operdate
        /// is stamped on each new charge as its set date.
        /// </summary>
        private string serialnumber, type, operdate;
        private TextBox txtserial = new TextBox();
        private Button btnsp = new Button();
        private DataGridView dgvpay = new DataGridView();

        public PaySpFrm(string serialnumber, string type, string operdate)
        {
            this.serialnumber = serialnumber; this.type = type; this.operdate = operdate;
            Text = "费用分摊";
            ClientSize = new System.Drawing.Size(760, 420);
            StartPosition = FormStartPosition.CenterParent;
            Label lbl = new Label { Text = "分摊到流水号(逗号分隔):", AutoSize = true, Location = new System.Drawing.Point(10, 13) };
            txtserial.SetBounds(160, 10, 400, 21);
            btnsp.Text = "分摊";
            btnsp.SetBounds(570, 8, 75, 25);
            dgvpay.SetBounds(10, 40, 740, 370);
            dgvpay.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvpay.ReadOnly = true;
            dgvpay.AllowUserToAddRows = false;
            dgvpay.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            btnsp.Click += delegate { share(); };
            Controls.AddRange(new Control[] { lbl, txtserial, btnsp, dgvpay });
            load();
        }

        private void load()
        {
            // Charges with a positive op_spid or ap_spid are split-off copies and are left out, so
            // only original charges can be split again.
            dgvpay.DataSource = SqlHelper.DB_Select("select '应收' as kind,op_id as id,op_payname as payname,op_settle as settle,op_currency as currency,op_paysum as paysum,op_tax as tax,op_taxsum as taxsum,op_spmethod as spmethod from trd_oceanpay where op_serialnumber=@sn and isnull(op_spid,0)<=0"
                + " union all select '应付',ap_id,ap_payname,ap_settle,ap_currency,ap_paysum,ap_tax,ap_taxsum,ap_spmethod from trd_oceanpayable where ap_serialnumber=@sn and isnull(ap_spid,0)<=0",
                new SqlParameter("@sn", serialnumber));
        }

        private void share()
        {
            // Full-width commas are accepted as separators and empty entries are dropped, so
            // "A,,B" gives two targets.
            string[] sns = txtserial.Text.Replace("，", ",").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            if (dgvpay.SelectedRows.Count == 0 || sns.Length == 0)
            {
                MessageBox.Show("请选择费用并填写分摊流水号!");
                return;
            }
            string odr = "1".Equals(type) ? "select count(*) from trd_airentrust where a_serialnumber=@sn" : "select count(*) from trd_entrust where e_serialnumber=@sn";
            // A target equal to this order, or one with no order row, stops the whole split before
            // anything is written; a serial entered twice is not rejected, gets two rows and
            // counts twice in the divisor.
            foreach (string sn in sns)
                if (sn.Trim().Equals(serialnumber) || Generic.ToInt32(SqlHelper.ExecuteScalar(odr, new SqlParameter("@sn", sn.Trim())).ToString()) == 0)
                {
                    MessageBox.Show("流水号" + sn.Trim() + "不可分摊!");
                    return;
                }
            SqlConnection conn = SqlHelper.getConnection();
            SqlTransaction tran = conn.BeginTransaction();
            try
            {
                foreach (DataGridViewRow r in dgvpay.SelectedRows)
                {
                    DataRowView row = (DataRowView)r.DataBoundItem;
                    // The kind column picks the column prefix and the table, so both kinds share
                    // the insert below.
                    string p = "应收".Equals(row["kind"]) ? "op_" : "ap_", t = p == "op_" ? "trd_oceanpay" : "trd_oceanpayable";
                    // Replacing each comma with a comma plus the prefix, and then prefixing the
                    // start, gives op_payname,op_paycnname,... for receivables.
                    string cols = "payname,paycnname,payenname,settle,settlemethod,currency,tax,localtax,description,packtype,boxtype,exchangecurrency,exchangetax,belongfirm,types".Replace(",", "," + p);
                    // Each target gets one new row with quantity 1, price and amount equal to the
                    // source amount divided by the number of targets and rounded to 2 places, so
                    // 100.00 over three targets gives 33.33 each; the row is unaudited, not
                    // written off, and points back to the source through spid.
                    foreach (string sn in sns)
                        SqlHelper.ExecuteNonQuery(tran, CommandType.Text, "insert into " + t + " (" + p + cols + "," + p + "serialnumber," + p + "numbers," + p + "price," + p + "paysum," + p + "taxsum," + p + "writeoff,"
                            + p + "auditstate," + p + "entryperson," + p + "entrytime," + p + "setdate," + p + "spmethod," + p + "spid) select " + p + cols + ",@sn,1,round(" + p + "paysum/@n,2),round(" + p + "paysum/@n,2),round(" + p + "taxsum/@n,2),0,"
                            + "'未审',@person,@time,@operdate,'平均分摊'," + p + "id from " + t + " where " + p + "id=@id",
                            new SqlParameter("@sn", sn.Trim()), new SqlParameter("@n", sns.Length), new SqlParameter("@person", FormMain.user.staffname ?? ""),
                            new SqlParameter("@time", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")), new SqlParameter("@operdate", operdate ?? ""), new SqlParameter("@id", row["id"]));
                    // The source row keeps its amounts; only its split method changes.
                    if (p == "op_")
                        new trd_oceanpay { op_id = Convert.ToInt64(row["id"]), op_spmethod = "平均分摊" }.UpdateSpmethod(conn, tran, FormMain.user);
                    else
                        new trd_oceanpayable { ap_id = Convert.ToInt64(row["id"]), ap_spmethod = "平均分摊" }.UpdateSpmethod(conn, tran, FormMain.user);
                }
                // All inserts and method updates commit together, and any failure rolls every one
                // of them back.
                tran.Commit();
                MessageBox.Show("分摊成功!");
            }
            catch (Exception ex)
            {
                tran.Rollback();
                MessageBox.Show(ex.Message);
            }
            finally
            {
                conn.Close();
            }
            // Reloads whether or not the split succeeded.
            load();
        }
    }
}
