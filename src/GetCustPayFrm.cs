/*
 * Picks one or more customer fixed charges from trd_customer_pay joined to the customer name. It
 * collects their p_id values into list.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace cn.tordelix.sky
{
    /// <summary>
    /// 取客户固定费用：按客户或费用查找trd_customer_pay，选中(可多选)后list为其p_id
    /// </summary>
    public class GetCustPayFrm : PickFrm
    {
        public List<string> list = new List<string>();
        private readonly DataGridView dgvpay;

        /// <summary>
        /// Keeps the base grid so choose can read every selected row, not just the current one.
        /// </summary>
        public GetCustPayFrm() : base("取客户固定费用") { dgvpay = dgv; }

        protected override void load()
        {
            Fill("select p.p_id,c.custname,p.pay_name,p.pay_fullname,p.pay_settle,p.pay_currency,p.pay_account,p.pay_rate,p.pay_rateaccount,p.pay_detail"
                + " from trd_customer_pay p left join trd_customer c on c.id=p.pay_custid where c.custname like @find or p.pay_name like @find or p.pay_fullname like @find"
                + " order by c.custname,p.p_id");
        }

        protected override void choose()
        {
            // An empty selection leaves list empty but still closes the dialog.
            list.Clear();
            foreach (DataGridViewRow r in dgvpay.SelectedRows)
                list.Insert(0, ((DataRowView)r.DataBoundItem)["p_id"].ToString());
            Close();
        }
    }
}
