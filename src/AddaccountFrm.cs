
/*
 * Edits one bank-account row of a customer through the AddRowFrm dialog and saves it with the
 * trd_customer_account model, keyed by acc_id.
 */
namespace cn.tordelix.sky
{
    /// <summary>添加/修改客户银行帐户（trd_customer_account），accid为0时新增</summary>
    public class AddaccountFrm : AddRowFrm
    {
        public AddaccountFrm(int accid, int custid)
            : base(accid, custid, "银行帐户", "trd_customer_account", "acc_id", "acc_number,银行帐号", "acc_name,户名", "acc_openbank,开户银行", "acc_bankaddr,开户行地址", "acc_swiftcode,Swift Code", "acc_detail,备注")
        {
        }

        protected override bool Save()
        {
            trd_customer_account m = new trd_customer_account { acc_id = rowId, acc_custid = custId, acc_number = this["acc_number"], acc_name = this["acc_name"],
                acc_openbank = this["acc_openbank"], acc_bankaddr = this["acc_bankaddr"], acc_swiftcode = this["acc_swiftcode"], acc_detail = this["acc_detail"] };
            // A new row (rowId 0) returns Add's result as it is; an update counts as success only
            // when Update returns a positive count.
            return rowId == 0 ? m.Add(FormMain.user) : m.Update(FormMain.user) > 0;
        }
    }
}
