/*
 * Shows one order's profit per currency as a read-only grid, with a line giving the totals in the
 * firm's home currency. The constructor does all the work. It reads the home currency, then walks
 * the caller's rows. For each row it fills notaxlr and taxlr, looks up a rate in trd_tax for the
 * operdate, and stores it in tax. It adds each row's profits times that rate to the running
 * totals. Then it binds the same DataTable to the grid, so the caller's table is changed in place.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using cn.tordelix.data.ERPSystem;
using cn.tordelix.data.sky;
using DevComponents.DotNetBar.Controls;

namespace cn.tordelix.sky
{
    /// <summary>
    /// 本票利润：按币种的应收/应付(currency,rec,pay,taxrec,taxpay)，算出notaxlr、taxlr和operdate时对本位币的汇率tax，并合计本位币利润
    /// </summary>
    public class CurrentOdrlr : Form
    {
        private DataGridViewX dgvlr = new DataGridViewX();
        private Label lbltotal = new Label();

        public CurrentOdrlr(DataTable dt, string operdate)
        {
            Text = "本票利润";
            ClientSize = new System.Drawing.Size(640, 300);
            StartPosition = FormStartPosition.CenterParent;
            dgvlr.SetBounds(10, 10, 620, 250);
            dgvlr.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvlr.ReadOnly = true;
            dgvlr.AllowUserToAddRows = false;
            lbltotal.SetBounds(10, 270, 620, 21);
            lbltotal.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            Controls.AddRange(new Control[] { dgvlr, lbltotal });
            DataTable dtfirm = SqlHelper.DB_Select("select top 1 firmcurrency from trd_firmdata");
            // Falls back to RMB when trd_firmdata has no row or its firmcurrency is blank.
            string lcur = dtfirm != null && dtfirm.Rows.Count > 0 && !"".Equals(dtfirm.Rows[0]["firmcurrency"].ToString()) ? dtfirm.Rows[0]["firmcurrency"].ToString() : "RMB";
            decimal total = 0, taxtotal = 0;
            foreach (DataRow r in dt.Rows)
            {
                // The caller's table must already have notaxlr, taxlr and tax columns, and the
                // first two must hold decimals, because the unboxing casts further down would
                // throw otherwise. For example, rec 100 and pay 60 give 40.
                r["notaxlr"] = Generic.ToDecimal(r["rec"].ToString()) - Generic.ToDecimal(r["pay"].ToString());
                r["taxlr"] = Generic.ToDecimal(r["taxrec"].ToString()) - Generic.ToDecimal(r["taxpay"].ToString());
                decimal tax = 1;
                // Rows already in the home currency keep rate 1 and need no lookup.
                if (!lcur.Equals(r["currency"].ToString()))
                {
                    // Takes the latest-ending trd_tax row whose enddate is not before operdate. A
                    // home-to-foreign row gives basecount/tax, and a foreign-to-home row gives
                    // tax/basecount. With basecount 100 and tax 710, the first gives 0.1408 after
                    // the rounding below. If neither direction has a row, the query yields -1.00,
                    // and a null operdate is sent as an empty string.
                    DataTable dtd = SqlHelper.DB_Select("select case when (select count(*) from trd_tax where oldcurrency=@lcur and sucurrency=@cur and @operdate<=enddate)>0 then (select top 1 convert(decimal(18,2),basecount)/convert(decimal(18, 2),tax) from trd_tax where oldcurrency=@lcur and sucurrency=@cur and @operdate<=enddate order by enddate desc)"
                        + " when (select count(*) from trd_tax where oldcurrency=@cur and sucurrency=@lcur and @operdate<=enddate)>0 then (select top 1 convert(decimal(18,2),tax)/convert(decimal(18, 0),basecount) from trd_tax where oldcurrency=@cur and sucurrency=@lcur and @operdate<=enddate order by enddate desc) else -1.00 end as tax",
                        new SqlParameter("@lcur", lcur), new SqlParameter("@cur", r["currency"].ToString()), new SqlParameter("@operdate", operdate ?? ""));
                    // The rate is rounded to 4 places and is -1 when the query returns no row.
                    tax = dtd != null && dtd.Rows.Count > 0 ? Math.Round(Generic.ToDecimal(dtd.Rows[0]["tax"].ToString()), 4) : -1;
                }
                r["tax"] = tax;
                // A notaxlr of 40 at rate 7.1234 adds 284.936 to total; rounding to 2 places
                // happens only for display.
                total += (decimal)r["notaxlr"] * tax;
                taxtotal += (decimal)r["taxlr"] * tax;
            }
            dgvlr.DataSource = dt;
            Generic.SetDgvTitle(dgvlr, "currency,币种", "rec,应收", "pay,应付", "notaxlr,利润", "taxrec,含税应收", "taxpay,含税应付", "taxlr,含税利润", "tax,汇率");
            lbltotal.Text = "本位币(" + lcur + ")利润: " + Math.Round(total, 2) + "    含税利润: " + Math.Round(taxtotal, 2);
        }
    }
}
