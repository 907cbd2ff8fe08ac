/*
 * Edits one payment row of a customer through the AddRowFrm dialog and saves it with the
 * trd_customer_pay model. rowId 0 adds a row; any other id updates it by p_id.
 */
using cn.tordelix.data.ERPSystem;

namespace cn.tordelix.sky
{
    /// <summary>添加/修改客户支付方式（trd_customer_pay），p_id为0时新增</summary>
    public class AddpayFrm : AddRowFrm
    {
        public AddpayFrm(int pid, int custid)
            : base(pid, custid, "支付方式", "trd_customer_pay", "p_id", "pay_name,费用简称", "pay_fullname,费用名称", "pay_enname,费用英文名称", "pay_settle,结算方式", "pay_currency,币种", "pay_account,金额", "pay_rate,税率", "pay_rateaccount,含税金额", "pay_detail,备注")
        {
        }

        protected override bool Save()
        {
            // Only pay_account and pay_rateaccount go through Generic.ToDecimal; pay_rate and the
            // other fields are stored as text.
            trd_customer_pay m = new trd_customer_pay { p_id = rowId, pay_custid = custId, pay_name = this["pay_name"], pay_fullname = this["pay_fullname"], pay_enname = this["pay_enname"],
                pay_settle = this["pay_settle"], pay_currency = this["pay_currency"], pay_account = Generic.ToDecimal(this["pay_account"]), pay_rate = this["pay_rate"],
                pay_rateaccount = Generic.ToDecimal(this["pay_rateaccount"]), pay_detail = this["pay_detail"] };
            return rowId == 0 ? m.Add(FormMain.user) : m.Update(FormMain.user) > 0;
        }
    }
}
