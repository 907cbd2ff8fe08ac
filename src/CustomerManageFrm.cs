/*
 * Customer edit dialog. The parameterless constructor fills the group, source, country and
 * salesperson drop-downs from lookup tables. The (id, rdotype) constructor chains to it and then
 * copies one trd_customer row into the controls. On Load, the accounts grid is filled directly and
 * four pagers are bound for the customer's child rows, all keyed by the id field. btnsave_Click
 * checks the required fields listed in trd_must and builds a trd_customer from the controls. In
 * one transaction it then updates or inserts that customer, re-keys child rows for a new customer
 * and deletes any ids queued in the four comma-separated lists. Yes/no flags are read and written
 * as the strings 是 and 否.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using cn.tordelix.data.sky;
using cn.tordelix.data.ERPSystem;
using cn.tordelix.sky.MyControl;
using cn.tordelix.data;

namespace cn.tordelix.sky
{
    public partial class CustomerManageFrm : FormBase
    {
        private IContainer components = null;
        /**
        * 获取数据语句用的where条件查询语句
        */
        string strWhere = " 1=1 ";
        /**
        * 设置当前表格每页显示的数据行数
        */
        int PageSize = 108;
        /**
         * 排序方式
         */
        int SortType = 1;
        /// <summary>
        /// A new customer has the user's newcustid (not above 0); a positive value is the
        /// trd_customer id being edited.
        /// </summary>
        int id = 0;
        /// <summary>
        /// Copied unchanged into trd_customer.rdotype on save; no control on this form reads or
        /// sets it.
        /// </summary>
        string rdotype = "0";
        /// <summary>
        /// Filter for the units grid, rebuilt in Load from id; for example id 57 gives "
        /// unit_custid=57".
        /// </summary>
        string whereunit = " 1=1 ";
        /// <summary>
        /// Name as loaded from the database. btnsave_Click compares the trimmed name box against it
        /// to decide whether pro_updatecustname must run, and restores it when that procedure
        /// reports errors. Stays empty when no row was loaded.
        /// </summary>
        string oldcustname = "";
        /// <summary>
        /// Holds the accounts table that Load binds straight to dgvAccount, with no pager.
        /// </summary>
        DataTable dt_account = null;
        /// <summary>
        /// Comma-separated account ids to delete on save. For example "12,15" splits into two ids,
        /// and an empty string skips the delete. strunit, strpay and strload follow the same rule
        /// for their own tables.
        /// </summary>
        string straccount = "";
        /// <summary>
        /// Queued unit ids, deleted through trd_customer_unit inside the save transaction.
        /// </summary>
        string strunit = "";
        /// <summary>
        /// Queued fee ids, deleted through trd_customer_pay inside the save transaction.
        /// </summary>
        string strpay = "";

        /// <summary>
        /// Queued loading-address ids, deleted through trd_customer_loadaddr after the other three
        /// lists.
        /// </summary>
        string strload = "";

        /// <summary>
        /// Fills the four drop-downs over one shared connection. Any exception is caught and
        /// dropped, so lists loaded before a failure stay filled and the later ones stay empty.
        /// Each item carries display text plus the row's integer id.
        /// </summary>
        public CustomerManageFrm()
        {
            InitializeComponent();

            using (SqlConnection conn = SqlHelper.getConnection())
            {
                try
                {

                    // Base-code rows of type 13 become the customer group choices, with codevalue
                    // as the shown text.
                    DataTable dt_custgroup = SqlHelper.DB_Select(conn, "select * from trd_basecodedata where types=@id", new SqlParameter("@id", 13));
                    if (dt_custgroup.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt_custgroup.Rows.Count; i++)
                        {
                            MyItem mi = new MyItem();
                            mi.text = dt_custgroup.Rows[i]["codevalue"].ToString();
                            // The item keeps the parsed id, but the save path reads only the
                            // combo's Text, so the stored value is the text, not this number.
                            mi.value = Generic.ToInt32(dt_custgroup.Rows[i]["id"].ToString());
                            this.cust_group.Items.Add(mi);
                        }
                    }
                    // Type 15 base codes feed the customer source list in the same way.
                    DataTable dt_custcome = SqlHelper.DB_Select(conn, "select * from trd_basecodedata where types=@id", new SqlParameter("@id", 15));
                    if (dt_custcome.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt_custcome.Rows.Count; i++)
                        {
                            MyItem mi = new MyItem();
                            mi.text = dt_custcome.Rows[i]["codevalue"].ToString();
                            mi.value = Generic.ToInt32(dt_custcome.Rows[i]["id"].ToString());
                            this.cust_come.Items.Add(mi);
                        }
                    }

                    // The filter 1=@str with @str set to 1 matches every row; the staff query
                    // below uses the same form.
                    DataTable dt_country = SqlHelper.DB_Select(conn, "select * from trd_country where 1=@str", new SqlParameter("@str", 1));
                    if (dt_country.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt_country.Rows.Count; i++)
                        {
                            MyItem mi = new MyItem();
                            mi.text = dt_country.Rows[i]["countryname"].ToString();
                            mi.value = Generic.ToInt32(dt_country.Rows[i]["id"].ToString());
                            this.country.Items.Add(mi);
                        }
                    }
                    // Preselects the logged-in user's name before the staff list is added, so a
                    // new customer defaults to that salesperson. The edit constructor overwrites
                    // it when a row is found.
                    this.appointbusiness.Text = FormMain.user.staffname;
                    DataTable dt_staffinfo = SqlHelper.DB_Select(conn, "select * from trd_staffinfo where 1=@str", new SqlParameter("@str", 1));
                    if (dt_staffinfo.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt_staffinfo.Rows.Count; i++)
                        {
                            MyItem mi = new MyItem();
                            mi.text = dt_staffinfo.Rows[i]["staffname"].ToString();
                            // Staff items show staffname and carry staffid as their value.
                            mi.value = Generic.ToInt32(dt_staffinfo.Rows[i]["staffid"].ToString());
                            this.appointbusiness.Items.Add(mi);
                        }
                    }

                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Opens the form for one customer. Chaining to this() fills the drop-downs first, so their
        /// Text can then be set from the row.
        /// </summary>
        public CustomerManageFrm(int id, string rdotype)
            : this()
        {
            // For example (57, "0") stores 57, while (0, "1") stores FormMain.user.newcustid.
            // Load, the paging query and the save branch all read this field, not the argument.
            this.id = id > 0 ? id : FormMain.user.newcustid;
            this.rdotype = rdotype;

            // The lookup uses the argument, not this.id, so for a new customer it searches for the
            // value passed in (such as 0). When no row matches, the else branch stamps today's
            // date.
            DataTable dt_custinfo = SqlHelper.DB_Select("select * from trd_customer where id=@id", new SqlParameter("@id", id));
            if (dt_custinfo.Rows.Count > 0)
            {
                DataRow dr_custinfo = dt_custinfo.Rows[0];
                this.custname.Text = dr_custinfo["custname"].ToString();
                // Kept for the rename check in btnsave_Click.
                this.oldcustname = dr_custinfo["custname"].ToString();
                this.cust_fullname.Text = dr_custinfo["cust_fullname"].ToString();
                this.cust_englishname.Text = dr_custinfo["cust_englishname"].ToString();
                this.finance_code.Text = dr_custinfo["finance_code"].ToString();
                this.tel.Text = dr_custinfo["tel"].ToString();
                this.fax.Text = dr_custinfo["fax"].ToString();
                this.addr.Text = dr_custinfo["addr"].ToString();
                this.zip.Text = dr_custinfo["zip"].ToString();
                this.appointbusiness.Text = dr_custinfo["appointbusiness"].ToString();
                this.filedate.Text = dr_custinfo["filedate"].ToString();
                this.cust_contact.Text = dr_custinfo["cust_contact"].ToString();
                this.moblephone.Text = dr_custinfo["moblephone"].ToString();
                this.custtype.Text = dr_custinfo["custtype"].ToString();
                this.creditRate.Text = dr_custinfo["creditRate"].ToString();
                this.payterms.Text = dr_custinfo["payterms"].ToString();
                this.payway.Text = dr_custinfo["payway"].ToString();
                this.days.Text = dr_custinfo["days"].ToString();
                this.arrearsmoney.Text = dr_custinfo["arrearsmoney"].ToString();
                this.cust_come.Text = dr_custinfo["cust_come"].ToString();
                this.cust_group.Text = dr_custinfo["cust_group"].ToString();
                this.taxrate.Text = dr_custinfo["taxrate"].ToString();
                // Tax counts as on when any rate string is stored. Changing Checked raises
                // cbtax_CheckedChanged, which enables or disables the rate box to match.
                this.cbtax.Checked = !"".Equals(this.taxrate.Text);
                this.filedate.Text = dr_custinfo["filedate"].ToString();
                this.unifynumber.Text = dr_custinfo["unifynumber"].ToString();
                this.city.Text = dr_custinfo["city"].ToString();
                this.country.Text = dr_custinfo["country"].ToString();
                this.email.Text = dr_custinfo["email"].ToString();
                this.weburl.Text = dr_custinfo["weburl"].ToString();
                this.englishaddr.Text = dr_custinfo["englishaddr"].ToString();
                this.description.Text = dr_custinfo["description"].ToString();
                this.belongarea.Text = dr_custinfo["belongarea"].ToString();
                this.businesscycle.Text = dr_custinfo["businesscycle"].ToString();
                this.businesstype.Text = dr_custinfo["businesstype"].ToString();
                // Only the exact string 是 ticks a box. 否, other text or DBNull (whose ToString is
                // an empty string) leaves the designer default.
                if (dr_custinfo["isFocuson"].ToString().Equals("是"))
                {
                    this.isFocuson.Checked = true;
                }
                if (dr_custinfo["isblacklist"].ToString().Equals("是"))
                {
                    this.isblacklist.Checked = true;
                }
                if (dr_custinfo["isstraightcust"].ToString().Equals("是"))
                {
                    this.isstraightcust.Checked = true;
                }
                if (dr_custinfo["isforeinbranch"].ToString().Equals("是"))
                {
                    this.isforeinbranch.Checked = true;
                }
                if (dr_custinfo["isreceivecust"].ToString().Equals("是"))
                {
                    this.isreceivecust.Checked = true;
                }
                if (dr_custinfo["ispaycust"].ToString().Equals("是"))
                {
                    this.ispaycust.Checked = true;
                }
                if (dr_custinfo["issharedata"].ToString().Equals("是"))
                {
                    this.issharedata.Checked = true;
                }
                // cbtype1 to cbtype22 map one to one to same-named columns and are written back
                // the same way in btnsave_Click.
                if (dr_custinfo["cbtype1"].ToString().Equals("是"))
                {
                    this.cbtype1.Checked = true;
                }
                if (dr_custinfo["cbtype2"].ToString().Equals("是"))
                {
                    this.cbtype2.Checked = true;
                }
                if (dr_custinfo["cbtype3"].ToString().Equals("是"))
                {
                    this.cbtype3.Checked = true;
                }
                if (dr_custinfo["cbtype4"].ToString().Equals("是"))
                {
                    this.cbtype4.Checked = true;
                }
                if (dr_custinfo["cbtype5"].ToString().Equals("是"))
                {
                    this.cbtype5.Checked = true;
                }
                if (dr_custinfo["cbtype6"].ToString().Equals("是"))
                {
                    this.cbtype6.Checked = true;
                }
                if (dr_custinfo["cbtype7"].ToString().Equals("是"))
                {
                    this.cbtype7.Checked = true;
                }
                if (dr_custinfo["cbtype8"].ToString().Equals("是"))
                {
                    this.cbtype8.Checked = true;
                }
                if (dr_custinfo["cbtype9"].ToString().Equals("是"))
                {
                    this.cbtype9.Checked = true;
                }
                if (dr_custinfo["cbtype10"].ToString().Equals("是"))
                {
                    this.cbtype10.Checked = true;
                }
                if (dr_custinfo["cbtype11"].ToString().Equals("是"))
                {
                    this.cbtype11.Checked = true;
                }
                if (dr_custinfo["cbtype12"].ToString().Equals("是"))
                {
                    this.cbtype12.Checked = true;
                }
                if (dr_custinfo["cbtype13"].ToString().Equals("是"))
                {
                    this.cbtype13.Checked = true;
                }
                if (dr_custinfo["cbtype14"].ToString().Equals("是"))
                {
                    this.cbtype14.Checked = true;
                }
                if (dr_custinfo["cbtype15"].ToString().Equals("是"))
                {
                    this.cbtype15.Checked = true;
                }
                if (dr_custinfo["cbtype16"].ToString().Equals("是"))
                {
                    this.cbtype16.Checked = true;
                }
                if (dr_custinfo["cbtype17"].ToString().Equals("是"))
                {
                    this.cbtype17.Checked = true;
                }
                if (dr_custinfo["cbtype18"].ToString().Equals("是"))
                {
                    this.cbtype18.Checked = true;
                }
                if (dr_custinfo["cbtype19"].ToString().Equals("是"))
                {
                    this.cbtype19.Checked = true;
                }
                if (dr_custinfo["cbtype20"].ToString().Equals("是"))
                {
                    this.cbtype20.Checked = true;
                }
                if (dr_custinfo["cbtype21"].ToString().Equals("是"))
                {
                    this.cbtype21.Checked = true;
                }
                if (dr_custinfo["cbtype22"].ToString().Equals("是"))
                {
                    this.cbtype22.Checked = true;
                }
            }
            else
            {
                // No stored row, so the filing date defaults to today in yyyy-MM-dd form, the same
                // format later written to reoperdate.
                this.filedate.Text = DateTime.Now.ToString("yyyy-MM-dd");
            }
            // Tests the resolved field, so the filing date is locked for an edited customer and
            // also whenever newcustid is positive.
            if (this.id > 0)
            {
                this.filedate.Enabled = false;
            }
           
        }
        /// <summary>
        /// Binds the accounts grid and the four paged grids for this customer. For a new customer
        /// the filters match the rows this user left under newcustid.
        /// </summary>
        private void CustomerManageFrm_Load(object sender, EventArgs e)
        {
            // Accounts come from one unpaged query filtered on acc_custid equal to id.
            dt_account = SqlHelper.DB_Select("select * from trd_customer_account where acc_custid=@custid", new SqlParameter("@custid", id));
            this.dgvAccount.DataSource = dt_account;
            // With adding rows off, dgvAccount.Rows.Count counts only real rows, which the
            // required-account check in btnsave_Click depends on.
            this.dgvAccount.AllowUserToAddRows = false;
            // Each string pairs a column name with its header text, split by the comma; all five
            // grids use this form.
            Generic.SetDgvTitle(this.dgvAccount, new string[] { "acc_number,银行帐号", "acc_name,户名", "acc_openbank,开户银行", "acc_bankaddr,开户行地址", "acc_swiftcode,Swift Code", "acc_detail,备注" });

            // dgvBind2 builds its own condition directly from id; for example id 57 gives "
            // customerid=57".
            strWhere = "customerid=" + id;

            // PageCurrent is the page index dgvBind2 passes to PageData, so the grid starts on the
            // first page of newest contacts.
            this.pager2.PageCurrent = 1;
            this.pager2.Bind();
            this.dgvBase2.AllowUserToAddRows = false;
            Generic.SetDgvTitle(this.dgvBase2, new string[] { "con_name,联系人姓名", "con_englishname,英文名称", "con_post,职务", "con_sex,性别", "con_worktel,办公室电话", "con_hometel,家庭电话", "con_mobilephone,手机", "con_fax,传真", "con_email,E_mail","con_idcard,身份证号码","con_province,籍贯","con_zip,邮编","con_address,联系地址","con_description,备注" });


            // Units filter, for example " unit_custid=57" for id 57.
            whereunit = " unit_custid=" + id;

            this.pagerunit.PageCurrent = 1;
            this.pagerunit.Bind();
            this.dgvBaseunit.AllowUserToAddRows = false;
            Generic.SetDgvTitle(this.dgvBaseunit, new string[] { "unit_name,单位名称", "unit_enname,英文名称", "unit_contact,联系人", "unit_tel,联系人电话", "unit_fax,单位传真", "unit_address,单位地址", "unit_detail,备注" });

            // Same pattern for the fee and loading-address grids: page 1, bind, then turn off the
            // new-row line and set headers.
            this.pagerpay.PageCurrent = 1;
            this.pagerpay.Bind();
            this.dgvBasepay.AllowUserToAddRows = false;
            Generic.SetDgvTitle(this.dgvBasepay, new string[] { "pay_name,费用简称", "pay_fullname,费用名称", "pay_enname,费用英文名称", "pay_settle,结算方式", "pay_currency,币种", "pay_account,金额", "pay_rate,税率", "pay_rateaccount,含税金额", "pay_detail,备注" });


            this.pagerload.PageCurrent = 1;
            this.pagerload.Bind();
            this.dgvBaseload.AllowUserToAddRows = false;
            Generic.SetDgvTitle(this.dgvBaseload, new string[] { "load_unit,装货单位", "load_contact,联系人", "load_tel,电话", "load_fax,传真", "load_address,装货地址", "load_detail,备注" });
        }



        /// <summary>
        /// Validates the form, maps the controls to a trd_customer and saves it with its child-row
        /// changes in one transaction. Every early return happens before any write runs, so it
        /// leaves the database unchanged. On an exception everything is rolled back and the form
        /// closes; on success DialogResult becomes OK.
        /// </summary>
        private void btnsave_Click(object sender, EventArgs e)
        {
            // The short name is required regardless of trd_must; whitespace-only text counts as
            // empty.
            if ("".Equals(this.custname.Text.Trim()))
            {
                MessageBox.Show("请输入客户简称!");
                this.custname.Focus();
                return;
            }
            else
            {
                // Must-fill rules are trd_must rows with types '4' and ismust 'true'. Each
                // mustname selects one check below, and the first failing check shows its message
                // and aborts. Names that match no check are ignored, and an empty result requires
                // nothing beyond the short name.
                DataTable dt_must = SqlHelper.DB_Select("select mustname from trd_must where types='4' and ismust='true'");
                if (null != dt_must)
                {
                    for (int i = 0; i < dt_must.Rows.Count; i++)
                    {
                        string mustname = dt_must.Rows[i]["mustname"].ToString();
                        if (mustname.Equals("地址") && "".Equals(this.addr.Text.Trim()))
                        {
                            MessageBox.Show("中文地址必须输入!");
                            return;
                        }
                        if (mustname.Equals("所属地区") && "".Equals(this.belongarea.Text.Trim()))
                        {
                            MessageBox.Show("所属地区必须输入!");
                            return;
                        }
                        // Counts grid rows rather than dt_account; AllowUserToAddRows was turned
                        // off in Load, so the blank new-row line is not counted.
                        if (mustname.Equals("帐号") && this.dgvAccount.Rows.Count == 0)
                        {
                            MessageBox.Show("帐号必须输入!");
                            return;
                        }
                        if (mustname.Equals("拖欠限额") && "".Equals(this.arrearsmoney.Text.Trim()))
                        {
                            MessageBox.Show("拖欠限额必须输入!");
                            return;
                        }
                        if (mustname.Equals("客户名称") && "".Equals(this.cust_fullname.Text.Trim()))
                        {
                            MessageBox.Show("客户名称必须输入!");
                            return;
                        }
                        if (mustname.Equals("建档时间") && "".Equals(this.filedate.Text.Trim()))
                        {
                            MessageBox.Show("建档时间必须输入!");
                            return;
                        }
                        if (mustname.Equals("付款期限") && "".Equals(this.payterms.Text.Trim()))
                        {
                            MessageBox.Show("付款期限必须输入!");
                            return;
                        }
                        if (mustname.Equals("信誉等级") && "".Equals(this.creditRate.Text.Trim()))
                        {
                            MessageBox.Show("信誉等级必须输入!");
                            return;
                        }
                        if (mustname.Equals("客户类型") && "".Equals(this.custtype.Text.Trim()))
                        {
                            MessageBox.Show("客户类型必须输入!");
                            return;
                        }
                        if (mustname.Equals("客户英文名称") && "".Equals(this.cust_englishname.Text.Trim()))
                        {
                            MessageBox.Show("客户英文名称必须输入!");
                            return;
                        }
                        if (mustname.Equals("传真") && "".Equals(this.fax.Text.Trim()))
                        {
                            MessageBox.Show("传真必须输入!");
                            return;
                        }
                        if (mustname.Equals("常用联系人") && "".Equals(this.cust_contact.Text.Trim()))
                        {
                            MessageBox.Show("常用联系人必须输入!");
                            return;
                        }
                        if (mustname.Equals("指定业务员") && "".Equals(this.appointbusiness.Text.Trim()))
                        {
                            MessageBox.Show("指定业务员必须输入!");
                            return;
                        }
                        if (mustname.Equals("联系电话") && "".Equals(this.tel.Text.Trim()))
                        {
                            MessageBox.Show("联系电话必须输入!");
                            return;
                        }

                    }
                }

                // Fields are copied as raw control text; only arrearsmoney is converted, through
                // Generic.ToDecimal.
                trd_customer tcust = new trd_customer();
                tcust.custname = this.custname.Text;
                tcust.cust_fullname = this.cust_fullname.Text;
                tcust.cust_englishname = this.cust_englishname.Text;
                tcust.tel = this.tel.Text;
                tcust.fax = this.fax.Text;
                tcust.addr = this.addr.Text;
                tcust.zip = this.zip.Text;
                tcust.appointbusiness = this.appointbusiness.Text;
                // Fixed value; no control supplies the contact id.
                tcust.cust_contactid = "1";
                tcust.cust_contact = this.cust_contact.Text;
                tcust.moblephone = this.moblephone.Text;
                tcust.custtype = this.custtype.Text;
                tcust.creditRate = this.creditRate.Text;
                tcust.businesstype = this.businesstype.Text;
                tcust.cust_come = this.cust_come.Text;
                tcust.cust_group = this.cust_group.Text;
                tcust.filedate = this.filedate.Text;
                tcust.city = this.city.Text;
                tcust.country = this.country.Text;
                tcust.email = this.email.Text;
                tcust.weburl = this.weburl.Text;
                tcust.englishaddr = this.englishaddr.Text;
                tcust.description = this.description.Text;
                tcust.unifynumber = this.unifynumber.Text;
                tcust.finance_code = this.finance_code.Text;
                tcust.payterms = this.payterms.Text;
                tcust.payway = this.payway.Text;
                tcust.days = this.days.Text;
                tcust.arrearsmoney = Generic.ToDecimal(this.arrearsmoney.Text);
                tcust.belongarea = this.belongarea.Text;
                tcust.businesscycle = this.businesscycle.Text;
                tcust.rdotype = rdotype;
                // Each checkbox is written as 是 or 否, the exact strings the edit constructor tests
                // when loading.
                if (isstraightcust.Checked)
                {
                    tcust.isstraightcust = "是";
                }
                else
                {
                    tcust.isstraightcust = "否";
                }
                if (isforeinbranch.Checked)
                {
                    tcust.isforeinbranch = "是";
                }
                else
                {
                    tcust.isforeinbranch = "否";
                }
                if (isreceivecust.Checked)
                {
                    tcust.isreceivecust = "是";
                }
                else
                {
                    tcust.isreceivecust = "否";
                }
                if (ispaycust.Checked)
                {
                    tcust.ispaycust = "是";
                }
                else
                {
                    tcust.ispaycust = "否";
                }
                if (issharedata.Checked)
                {
                    tcust.issharedata = "是";
                }
                else
                {
                    tcust.issharedata = "否";
                }
                if (isFocuson.Checked)
                {
                    tcust.isFocuson = "是";
                }
                else
                {
                    tcust.isFocuson = "否";
                }
                if (isblacklist.Checked)
                {
                    tcust.isblacklist = "是";
                }
                else
                {
                    tcust.isblacklist = "否";
                }
                // An unchecked tax box stores an empty rate even if the rate box still holds text.
                // On reload that empty rate leaves cbtax unchecked.
                if (cbtax.Checked)
                {
                    tcust.taxrate = this.taxrate.Text;
                }
                else
                {
                    tcust.taxrate = "";
                }
                if (cbtype1.Checked)
                {
                    tcust.cbtype1 = "是";
                }
                else
                {
                    tcust.cbtype1 = "否";
                }
                if (cbtype2.Checked)
                {
                    tcust.cbtype2 = "是";
                }
                else
                {
                    tcust.cbtype2 = "否";
                }
                if (cbtype3.Checked)
                {
                    tcust.cbtype3 = "是";
                }
                else
                {
                    tcust.cbtype3 = "否";
                }
                if (cbtype4.Checked)
                {
                    tcust.cbtype4 = "是";
                }
                else
                {
                    tcust.cbtype4 = "否";
                }
                if (cbtype5.Checked)
                {
                    tcust.cbtype5 = "是";
                }
                else
                {
                    tcust.cbtype5 = "否";
                }
                if (cbtype6.Checked)
                {
                    tcust.cbtype6 = "是";
                }
                else
                {
                    tcust.cbtype6 = "否";
                }
                if (cbtype7.Checked)
                {
                    tcust.cbtype7 = "是";
                }
                else
                {
                    tcust.cbtype7 = "否";
                }
                if (cbtype8.Checked)
                {
                    tcust.cbtype8 = "是";
                }
                else
                {
                    tcust.cbtype8 = "否";
                }
                if (cbtype9.Checked)
                {
                    tcust.cbtype9 = "是";
                }
                else
                {
                    tcust.cbtype9 = "否";
                }
                if (cbtype10.Checked)
                {
                    tcust.cbtype10 = "是";
                }
                else
                {
                    tcust.cbtype10 = "否";
                }
                if (cbtype11.Checked)
                {
                    tcust.cbtype11 = "是";
                }
                else
                {
                    tcust.cbtype11 = "否";
                }
                if (cbtype12.Checked)
                {
                    tcust.cbtype12 = "是";
                }
                else
                {
                    tcust.cbtype12 = "否";
                }
                if (cbtype13.Checked)
                {
                    tcust.cbtype13 = "是";
                }
                else
                {
                    tcust.cbtype13 = "否";
                }
                if (cbtype14.Checked)
                {
                    tcust.cbtype14 = "是";
                }
                else
                {
                    tcust.cbtype14 = "否";
                }
                if (cbtype15.Checked)
                {
                    tcust.cbtype15 = "是";
                }
                else
                {
                    tcust.cbtype15 = "否";
                }
                if (cbtype16.Checked)
                {
                    tcust.cbtype16 = "是";
                }
                else
                {
                    tcust.cbtype16 = "否";
                }
                if (cbtype17.Checked)
                {
                    tcust.cbtype17 = "是";
                }
                else
                {
                    tcust.cbtype17 = "否";
                }
                if (cbtype18.Checked)
                {
                    tcust.cbtype18 = "是";
                }
                else
                {
                    tcust.cbtype18 = "否";
                }
                if (cbtype19.Checked)
                {
                    tcust.cbtype19 = "是";
                }
                else
                {
                    tcust.cbtype19 = "否";
                }
                if (cbtype20.Checked)
                {
                    tcust.cbtype20 = "是";
                }
                else
                {
                    tcust.cbtype20 = "否";
                }
                if (cbtype21.Checked)
                {
                    tcust.cbtype21 = "是";
                }
                else
                {
                    tcust.cbtype21 = "否";
                }
                if (cbtype22.Checked)
                {
                    tcust.cbtype22 = "是";
                }
                else
                {
                    tcust.cbtype22 = "否";
                }
                // The current user is recorded as both the last operator and the owning staff
                // member, with staffid parsed through Generic.ToInt32.
                tcust.reoper = FormMain.user.staffname;
                tcust.reoperdate = DateTime.Now.ToString("yyyy-MM-dd");

                tcust.staffid = Generic.ToInt32(FormMain.user.staffid);
                tcust.staffname = FormMain.user.staffname;

                

                // BeginTransaction needs an open connection, so getConnection must return one
                // already opened. Every read and write below passes sqt, so they share the
                // transaction.
                using (SqlConnection conn = SqlHelper.getConnection())
                {
                    SqlTransaction sqt = conn.BeginTransaction();
                    try
                    {
                        // Edit path, taken when id is positive; otherwise the row is inserted.
                        if (id > 0)
                        {
                            // A rename is detected by an ordinal, case-sensitive comparison, so
                            // "Abc" against "abc" counts as a change and triggers the prompt.
                            if (!this.oldcustname.Equals(this.custname.Text.Trim()))
                            {
                                if (MessageBox.Show("客户简称与修改前不一样,确定要修改吗?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                                {
                                    // Any customer already holding the new name stops the save.
                                    // The current row still holds the old name here, so it cannot
                                    // match itself.
                                    DataTable dt_chkname = SqlHelper.DB_Select(conn, sqt, "select custname from trd_customer where custname=@custname", new SqlParameter("@custname", this.custname.Text.Trim()));
                                    if (null != dt_chkname && dt_chkname.Rows.Count > 0)
                                    {
                                        MessageBox.Show("该客户已存在,请修改!");
                                        // Returning skips Commit. The finally block closes the
                                        // connection, which ends the open transaction without
                                        // applying it; nothing has been written yet.
                                        return;
                                    }
                                    // Old and new names go to pro_updatecustname as NVarChar(200)
                                    // parameters, the old one taken from oldcustname rather than
                                    // the box.
                                    SqlParameter[] sps = new SqlParameter[]{             
                                            new SqlParameter("@oldcustname", SqlDbType.NVarChar,200),           
                                             new SqlParameter("@custname", SqlDbType.NVarChar,200)       
                                            
                                        };
                                    sps[0].Value = oldcustname;
                                    sps[1].Value = this.custname.Text.Trim();
                                    SqlCommand comm = new SqlCommand();
                                    comm.Connection = conn;
                                    comm.Transaction = sqt;
                                    comm.CommandType = CommandType.StoredProcedure;
                                    // The procedure runs through SqlDataAdapter.Fill so its result
                                    // can be read. It must return at least one table, or Tables[0]
                                    // throws and the catch rolls back.
                                    comm.CommandText = "pro_updatecustname";
                                    for (int i = 0; i < sps.Length; i++)
                                    {
                                        comm.Parameters.Add(sps[i]);
                                    }
                                    DataSet ds=new DataSet();
                                    SqlDataAdapter sda = new SqlDataAdapter();
                                    sda.SelectCommand = comm;
                                    sda.Fill(ds);
                                    DataTable dt_rs = ds.Tables[0];
                                    if (null != dt_rs && dt_rs.Rows.Count > 0)
                                    {
                                        // An errors value above 0 keeps the old name on the row
                                        // being saved and warns the user, but the rest of the save
                                        // still goes ahead.
                                        if (Generic.ToInt32(dt_rs.Rows[0]["errors"].ToString()) > 0)
                                        {
                                            tcust.custname = oldcustname;
                                            MessageBox.Show("客户简称未更新成功!");
                                        }
                                    }
                                }
                                else
                                {
                                    // Cancelling the rename prompt aborts the whole save before
                                    // anything is written.
                                    return;
                                }
                               
                            }
                            // The key is set only on this path; on the insert path Add produces
                            // the key.
                            tcust.id = id;

                            bool bupdate = true;
                            bupdate = tcust.Update(conn, sqt, FormMain.user);

                        }
                        else
                        {
                            // Insert path: the same duplicate-name check as a rename, then Add
                            // returns the new key.
                            DataTable dt_chkname = SqlHelper.DB_Select(conn, sqt, "select custname from trd_customer where custname=@custname", new SqlParameter("@custname", this.custname.Text.Trim()));
                            if (null != dt_chkname && dt_chkname.Rows.Count > 0)
                            {
                                MessageBox.Show("该客户已存在,请修改!");
                                return;
                            }
                            // A key of 0 or less counts as failure. The throw below reaches the
                            // catch, which rolls back and closes the form.
                            int custid = tcust.Add(conn, sqt, FormMain.user);
                            if (custid > 0)
                            {
                                // For a new customer the grids were loaded with newcustid. Each child
                                // table is given the new key through UpdateCid inside the same
                                // transaction.
                                trd_customer_account t_acc = new trd_customer_account();
                                t_acc.acc_custid = custid;
                                t_acc.UpdateCid(conn,sqt, FormMain.user);

                                trd_customer_unit t_unit = new trd_customer_unit();
                                t_unit.unit_custid = custid;
                                t_unit.UpdateCid(conn, sqt, FormMain.user);

                                trd_customer_pay t_pay = new trd_customer_pay();
                                t_pay.pay_custid = custid;
                                t_pay.UpdateCid(conn, sqt, FormMain.user);

                                trd_customer_loadaddr t_load = new trd_customer_loadaddr();
                                t_load.load_custid = custid;
                                t_load.UpdateCid(conn, sqt, FormMain.user);

                                trd_customer_contract t_contract = new trd_customer_contract();
                                t_contract.customerid = custid;
                                t_contract.UpdateCid(conn, sqt, FormMain.user);
                            }
                            else
                            {
                                throw new Exception();
                            }
                        }

                        // Queued deletions run after the customer row is saved and, for a new
                        // customer, after re-keying, all inside the same transaction. For example
                        // straccount "12,15" splits into {"12","15"}; a trailing comma would add
                        // an empty string.
                        if (straccount.Length > 0)
                        {
                            string[] strvalues = straccount.Split(',');
                            trd_customer_account t_aacc = new trd_customer_account();
                            t_aacc.Delete(conn, sqt, strvalues, FormMain.user);//删除
                        }
                        if (strunit.Length > 0)
                        {
                            string[] strunitvalues = strunit.Split(',');
                            trd_customer_unit t_unit = new trd_customer_unit();
                            t_unit.Delete(conn, sqt, strunitvalues, FormMain.user);//删除
                        }
                        if (strpay.Length > 0)
                        {
                            string[] strpayvalues = strpay.Split(',');
                            trd_customer_pay t_pay = new trd_customer_pay();
                            t_pay.Delete(conn, sqt, strpayvalues, FormMain.user);//删除
                        }
                        //装货地址

                        if (strload.Length > 0)
                        {
                            string[] strloadvalues = strload.Split(',');
                            trd_customer_loadaddr t_load = new trd_customer_loadaddr();
                            t_load.Delete(conn, sqt, strloadvalues, FormMain.user);//删除
                        }




                        // Commit happens only after every step above succeeded. Setting
                        // DialogResult then closes a modally shown form with OK.
                        sqt.Commit();
                        this.DialogResult = DialogResult.OK;
                    }
                    catch (Exception)
                    {
                        // Any exception in the try, including one from the rename procedure or a
                        // child delete, undoes all writes. The form then closes, so a modal caller
                        // receives Cancel rather than OK.
                        sqt.Rollback();
                        MessageBox.Show("保存失败!");
                        this.Close();
                    }
                    finally
                    {
                        // Also runs after the returns inside the try, so the connection is closed
                        // on every path.
                        conn.Close();
                    }



                }
            }
        }



        /// <summary>
        /// Enables the rate box only while tax is on. Its text is kept, but save ignores it while
        /// the box is unchecked.
        /// </summary>
        private void cbtax_CheckedChanged(object sender, EventArgs e)
        {
            if (cbtax.Checked)
            {
                this.taxrate.Enabled = true;
            }
            else
            {
                this.taxrate.Enabled = false;
            }
        }

        /// <summary>
        /// Fetches one page of trd_customer_contract rows for this customer, highest id first, and
        /// binds it to dgvBase2 through pager2's binding source. The page number comes from pager2
        /// and the size from PageSize (108). Returns PageData.TotalCount, which pager2_EventPaging
        /// hands back to the pager.
        /// </summary>
        private int dgvBind2()
        {
            PageData pData = new PageData();
            pData.TableName = "trd_customer_contract";
            pData.PrimaryKey = "id";

            pData.OrderStr = " id desc ";
            pData.PageIndex = this.pager2.PageCurrent;
            pData.PageSize = this.PageSize;
            // Built from id at call time, for example " customerid=57". A later change to id
            // changes the next page fetched.
            pData.QueryCondition = " customerid=" + id;
            pData.QueryFieldName = "*";
            pData.SortType = this.SortType;

            // Only the first table of the query result is bound.
            DataTable dt = pData.QueryDataTable().Tables[0];
            this.pager2.bindingSource.DataSource = dt;
            this.pager2.bindingNavigator.BindingSource = this.pager2.bindingSource;

            // The pager receives the same page size used for the query.
            this.pager2.PageSize = pData.PageSize;
            this.dgvBase2.DataBind(this.pager2.bindingSource);
            return pData.TotalCount;
        }
        /// <summary>
        /// Paging callback for pager2: reloads the contacts grid and returns its total row count.
        /// </summary>
        private int pager2_EventPaging(EventPagingArg e)
        {
            return dgvBind2();
        }
    }
}
