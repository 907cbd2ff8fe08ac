
/*
 * Edits one loading-address row of a customer through the AddRowFrm dialog and saves it with the
 * trd_customer_loadaddr model, keyed by load_id.
 */
namespace cn.tordelix.sky
{
    /// <summary>添加/修改客户装货地址（trd_customer_loadaddr），load_id为0时新增</summary>
    public class AddloadFrm : AddRowFrm
    {
        public AddloadFrm(int loadid, int custid)
            : base(loadid, custid, "装货地址", "trd_customer_loadaddr", "load_id", "load_unit,装货单位", "load_contact,联系人", "load_tel,电话", "load_fax,传真", "load_address,装货地址", "load_detail,备注")
        {
        }

        protected override bool Save()
        {
            trd_customer_loadaddr m = new trd_customer_loadaddr { load_id = rowId, load_custid = custId, load_unit = this["load_unit"], load_contact = this["load_contact"],
                load_tel = this["load_tel"], load_fax = this["load_fax"], load_address = this["load_address"], load_detail = this["load_detail"] };
            // A new row (rowId 0) returns Add's result directly; an update succeeds only when
            // Update returns a positive count.
            return rowId == 0 ? m.Add(FormMain.user) : m.Update(FormMain.user) > 0;
        }
    }
}
