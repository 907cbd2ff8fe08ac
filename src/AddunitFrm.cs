
/*
 * Edits one unit row of a customer through the AddRowFrm dialog and saves it with the
 * trd_customer_unit model, keyed by unitid.
 */
namespace cn.tordelix.sky
{
    /// <summary>添加/修改客户单位（trd_customer_unit），unitid为0时新增</summary>
    public class AddunitFrm : AddRowFrm
    {
        public AddunitFrm(int unitid, int custid)
            : base(unitid, custid, "单位", "trd_customer_unit", "unitid", "unit_name,单位名称", "unit_enname,英文名称", "unit_contact,联系人", "unit_tel,联系人电话", "unit_fax,单位传真", "unit_address,单位地址", "unit_detail,备注")
        {
        }

        protected override bool Save()
        {
            trd_customer_unit m = new trd_customer_unit { unitid = rowId, unit_custid = custId, unit_name = this["unit_name"], unit_enname = this["unit_enname"],
                unit_contact = this["unit_contact"], unit_tel = this["unit_tel"], unit_fax = this["unit_fax"], unit_address = this["unit_address"], unit_detail = this["unit_detail"] };
            // A new row (rowId 0) returns Add's result directly; an update succeeds only when
            // Update returns a positive count.
            return rowId == 0 ? m.Add(FormMain.user) : m.Update(FormMain.user) > 0;
        }
    }
}
