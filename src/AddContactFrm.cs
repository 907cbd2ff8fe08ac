
/*
 * Edits one contact row of a customer in the AddRowFrm dialog and writes it back through the
 * trd_customer_contract model. An id of 0 adds a new row; any other id updates the existing one.
 */
namespace cn.tordelix.sky
{
    /// <summary>添加/修改客户联系人（trd_customer_contract），id为0时新增；未显示的列保留原值</summary>
    public class AddContactFrm : AddRowFrm
    {
        /// <summary>
        /// Each "column,caption" string becomes one label and text box, and the order of the
        /// strings sets their place in the two-column layout.
        /// </summary>
        public AddContactFrm(int id, int customerid)
            : base(id, customerid, "联系人", "trd_customer_contract", "id", "con_name,联系人姓名", "con_englishname,英文名称", "con_post,职务", "con_sex,性别", "con_worktel,办公室电话", "con_hometel,家庭电话",
                  "con_mobilephone,手机", "con_fax,传真", "con_email,E_mail", "con_idcard,身份证号码", "con_province,籍贯", "con_zip,邮编", "con_address,联系地址", "con_description,备注")
        {
        }

        protected override bool Save()
        {
            // con_msn, con_qq, con_homepage, con_born, con_education and con_hobby have no text
            // box, so the indexer returns their stored values (or "" for a new row) and an update
            // keeps them as they were.
            trd_customer_contract m = new trd_customer_contract { id = rowId, customerid = custId, con_name = this["con_name"], con_englishname = this["con_englishname"], con_post = this["con_post"],
                con_sex = this["con_sex"], con_worktel = this["con_worktel"], con_hometel = this["con_hometel"], con_mobilephone = this["con_mobilephone"], con_fax = this["con_fax"],
                con_email = this["con_email"], con_idcard = this["con_idcard"], con_province = this["con_province"], con_zip = this["con_zip"], con_address = this["con_address"],
                con_description = this["con_description"], con_msn = this["con_msn"], con_qq = this["con_qq"], con_homepage = this["con_homepage"], con_born = this["con_born"],
                con_education = this["con_education"], con_hobby = this["con_hobby"] };
            if (rowId == 0)
                return m.Add(FormMain.user) > 0;
            return m.Update(FormMain.user) > 0;
        }
    }
}
