/*
 * Event handlers for a customer form's child grids: contacts, bank accounts, units, payment
 * methods and loading addresses. Add and edit handlers open a dialog with a record id (0 to create
 * a new record) and the customer id, then reload the grid. The unit, payment and loading address
 * grids are paged: each pager calls its EventPaging handler, which runs a PageData query and
 * returns its TotalCount. Contact deletion calls the model's Delete at once. The other delete
 * buttons only remove the current row from the grid and append its id to a comma-separated field
 * (straccount, strunit, strpay, strload). Cancel deletes the rows stored under the user's
 * newcustid.
 */
using System;
using System.Windows.Forms;
using cn.tordelix.data.ERPSystem;
using System.Data;
using System.Data.SqlClient;
using cn.tordelix.data.sky;

namespace cn.tordelix.sky
{
    public partial class CustomerManageFrm : FormBase
    {
        /// <summary>
        /// Passes 0 as the contact id to create a new contact. On OK the pager goes back to page 1
        /// before Bind, so the list starts from its first page.
        /// </summary>
        private void itemadd_Click(object sender, EventArgs e)
        {
            if (new AddContactFrm(0, id).ShowDialog() == DialogResult.OK)
            {
                Generic.Show(this, "添加成功!");
                pager2.PageCurrent = 1;
                pager2.Bind();
            }
        }

        /// <summary>
        /// Collects the ids of rows whose IsSelected cell is true into one string with a trailing
        /// comma. For example, rows 3 and 7 give "3,7,", and Split then yields "3", "7" and a final
        /// empty element, all of which are passed to Delete.
        /// </summary>
        private void itemdel_Click(object sender, EventArgs e)
        {
            int count = dgvBase2.RowCount;
            string selectedIds = "";
            for (int i = 0; i < count; i++)
            {
                if (Generic.ToBoolean(dgvBase2["IsSelected", i].Value.ToString()))
                {
                    selectedIds = selectedIds + dgvBase2["id", i].Value + ",";
                }

            }
            // An empty string means no row was ticked, so the user is asked to select data
            // instead.
            if (!"".Equals(selectedIds))
            {
                string[] dels = selectedIds.Split(',');
                trd_customer_contract model = new trd_customer_contract();
                if (model.Delete(dels, FormMain.user))
                {
                    MessageBox.Show("删除成功!");
                    dgvBind2();
                }
                else
                {
                    MessageBox.Show("删除失败!");
                }
            }
            else
            {
                MessageBox.Show("请选择数据!");
            }
        }

        private void dgvBase2_CellMouseDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            // The row comes from the grid's CurrentRow, not from e.RowIndex.
            int index = dgvBase2.CurrentRow.Index;//选中的行
            int contactId = Generic.ToInt32(dgvBase2["id", index].Value.ToString());
            // The first argument is the contact id to edit, while itemadd passes 0 to create one.
            // this.id is the customer id.
            AddContactFrm form = new AddContactFrm(contactId, this.id);
            if (form.ShowDialog() == DialogResult.OK)
            {
                Generic.Show(this, "修改成功！");
                dgvBind2();

            }
        }

        /// <summary>
        /// Builds a paged query over trd_customer_unit, newest unitid first, filtered by the
        /// whereunit field. It binds page PageCurrent of size PageSize to the pager's binding
        /// source and the grid, and returns the total row count.
        /// </summary>
        private int dgvBind3()
        {
            cn.tordelix.sky.MyControl.PageData data = new cn.tordelix.sky.MyControl.PageData();
            data.TableName = "trd_customer_unit";
            data.PrimaryKey = "unitid";
            data.OrderStr = " unitid desc ";
            data.PageIndex = pagerunit.PageCurrent;
            data.PageSize = PageSize;
            data.QueryCondition = whereunit;
            data.QueryFieldName = "*";
            data.SortType = SortType;

            // Only the first table of the query result is bound.
            DataTable dt = data.QueryDataTable().Tables[0];
            pagerunit.bindingSource.DataSource = dt;
            pagerunit.bindingNavigator.BindingSource = pagerunit.bindingSource;
            pagerunit.PageSize = data.PageSize;
            dgvBaseunit.DataBind(pagerunit.bindingSource);
            return data.TotalCount;
        }

        /// <summary>
        /// The pager calls this when it needs a page. The returned total count is passed back to
        /// it.
        /// </summary>
        private int pagerunit_EventPaging(cn.tordelix.sky.MyControl.EventPagingArg e)
        {
            return (dgvBind3());
        }

        /// <summary>
        /// Follows dgvBind3 for trd_customer_pay, ordered by p_id descending. The filter is built
        /// from the customer id rather than from a stored condition field.
        /// </summary>
        private int dgvBind4()
        {
            cn.tordelix.sky.MyControl.PageData data = new cn.tordelix.sky.MyControl.PageData();
            data.TableName = "trd_customer_pay";
            data.PrimaryKey = "p_id";
            data.OrderStr = " p_id desc ";
            data.PageIndex = pagerpay.PageCurrent;
            data.PageSize = PageSize;
            // Limits the grid to this customer's payment methods. While the customer is new, it
            // lists this user's unattached entries (newcustid) that cancelling removes.
            data.QueryCondition =" pay_custid="+id ;
            data.QueryFieldName = "*";
            data.SortType = SortType;

            DataTable dt = data.QueryDataTable().Tables[0];
            pagerpay.bindingSource.DataSource = dt;
            pagerpay.bindingNavigator.BindingSource = pagerpay.bindingSource;
            pagerpay.PageSize = data.PageSize;
            dgvBasepay.DataBind(pagerpay.bindingSource);
            return data.TotalCount;
        }

        private int pagerpay_EventPaging(cn.tordelix.sky.MyControl.EventPagingArg e)
        {
            return (dgvBind4());
        }

        /// <summary>
        /// Loads loading addresses in the same way, filtered by load_custid equal to the customer
        /// id and ordered by load_id descending.
        /// </summary>
        private int dgvBind5()
        {
            cn.tordelix.sky.MyControl.PageData data = new cn.tordelix.sky.MyControl.PageData();
            data.TableName = "trd_customer_loadaddr";
            data.PrimaryKey = "load_id";
            data.OrderStr = " load_id desc ";
            data.PageIndex = pagerload.PageCurrent;
            data.PageSize = PageSize;
            data.QueryCondition = " load_custid=" + id;
            data.QueryFieldName = "*";
            data.SortType = SortType;

            DataTable dt = data.QueryDataTable().Tables[0];
            pagerload.bindingSource.DataSource = dt;
            pagerload.bindingNavigator.BindingSource = pagerload.bindingSource;
            pagerload.PageSize = data.PageSize;
            dgvBaseload.DataBind(pagerload.bindingSource);
            return data.TotalCount;
        }

        private int pagerload_EventPaging(cn.tordelix.sky.MyControl.EventPagingArg e)
        {
            return (dgvBind5());
        }

        //取消
        private void btncancel_Click(object sender, EventArgs e)
        {
            // Each delete runs only when its grid shows at least one row, so an empty grid skips
            // that table.
            if (dgvAccount.Rows.Count>0)
            {
                // Entries added before the customer has an id are stored under the user's newcustid.
                // Cancelling removes them for each grid that shows rows, so none are left
                // unattached when the form closes.
                new trd_customer_account { acc_custid = FormMain.user.newcustid }.Delete(FormMain.user);
            }
            if (this.dgvBase2.Rows.Count > 0)
            {
                new trd_customer_contract { customerid = FormMain.user.newcustid }.Delete(FormMain.user);
            }
            if (this.dgvBaseunit.Rows.Count > 0)
            {
                new trd_customer_unit { unit_custid = FormMain.user.newcustid }.Delete(FormMain.user);
            }
            if (this.dgvBasepay.Rows.Count > 0)
            {
                new trd_customer_pay { pay_custid = FormMain.user.newcustid }.Delete(FormMain.user);
            }
            if (this.dgvBaseload.Rows.Count > 0)
            {
                new trd_customer_loadaddr { load_custid = FormMain.user.newcustid }.Delete(FormMain.user);
            }
            // The form closes after the delete calls; their return values are not checked.
            this.Close();
        }

        //添加银行帐户
        private void btnaddaccount_Click(object sender, EventArgs e)
        {
            // Accounts are not paged: once the dialog closes, whatever its result, every account
            // of this customer is reloaded with a parameterized query and the grid's DataSource is
            // replaced.
            AddaccountFrm form = new AddaccountFrm(0, id);
            form.ShowDialog();
            dt_account = SqlHelper.DB_Select(" select * from trd_customer_account where acc_custid=@custid", new SqlParameter("@custid", id));
            dgvAccount.DataSource = dt_account;
            // Hides the blank new-row line that the grid would otherwise show under the data.
            dgvAccount.AllowUserToAddRows = false;
            // Each entry holds a column name and a header text separated by a comma.
            dgvAccount.SetDgvTitle(new string[]{  "acc_number,银行帐号","acc_name,户名","acc_openbank,开户银行", "acc_bankaddr,开户行地址","acc_swiftcode,Swift Code","acc_detail,备注"});
        }

        //删除银行帐户
        private void btndelaccount_Click(object sender, EventArgs e)
        {
            // Removes the current account row from the grid only; nothing is deleted from the
            // database here.
            if (dgvAccount.RowCount > 0)
            {
                int index = dgvAccount.CurrentRow.Index;
                string accid = dgvAccount["acc_id", index].Value.ToString();
                // An id of "0" is not recorded, so such a row only leaves the view.
                if (!"0".Equals(accid))
                {
                    // Builds the comma-separated list without a leading comma. Deleting ids 12 and
                    // then 15 turns "" into "12" and then "12,15".
                    if (straccount.Equals(""))
                    {
                        straccount = accid;
                    }
                    else
                    {
                        straccount = straccount + "," + accid;
                    }
                }
                dgvAccount.Rows.RemoveAt(index);
            }
        }
        //添加单位
        private void btnaddunit_Click(object sender, EventArgs e)
        {
            // The dialog result is not checked: the grid goes back to page 1 and reloads after any
            // close.
            AddunitFrm form = new AddunitFrm(0, id);
            form.ShowDialog();
            pagerunit.PageCurrent = 1;
            pagerunit.Bind();
        }

        //删除单位
        private void btndelunit_Click(object sender, EventArgs e)
        {
            // Same pattern as the account delete: the current row's unitid is added to strunit
            // unless it is "0", and the row is removed from the grid.
            if (dgvBaseunit.RowCount > 0)
            {
                int index = dgvBaseunit.CurrentRow.Index;
                string unitId = dgvBaseunit["unitid", index].Value.ToString();
                if (!"0".Equals(unitId))
                {
                    if (strunit.Equals(""))
                    {
                        strunit = unitId;
                    }
                    else
                    {
                        strunit = strunit + "," + unitId;
                    }
                }
               
                dgvBaseunit.Rows.RemoveAt(index);
            }
        }

        //添加支付方式
        private void btnaddpay_Click(object sender, EventArgs e)
        {
            // Opens the dialog to create a payment method (id 0) for this customer, then reloads
            // the grid from page 1 whatever the dialog returns.
            AddpayFrm form = new AddpayFrm(0, id);
            form.ShowDialog();
            pagerpay.PageCurrent = 1;
            pagerpay.Bind();
        }

        //删除支付方式                     
        private void btndelpay_Click(object sender, EventArgs e)
        {
            // Records p_id in strpay the same way, skipping "0", then removes the row from the
            // grid only.
            if (dgvBasepay.RowCount > 0)
            {
                int index = dgvBasepay.CurrentRow.Index;
                string payId = dgvBasepay["p_id", index].Value.ToString();
                if (!"0".Equals(payId))
                {
                    if (strpay.Equals(""))
                    {
                        strpay = payId;
                    }
                    else
                    {
                        strpay = strpay + "," + payId;
                    }
                }
                dgvBasepay.Rows.RemoveAt(index);
            }
        }

        //添加装货地址
        private void btnaddload_Click(object sender, EventArgs e)
        {
            // Creates a loading address (id 0), then reloads its grid from page 1.
            AddloadFrm form = new AddloadFrm(0, id);
            form.ShowDialog();
            pagerload.PageCurrent = 1;
            pagerload.Bind();
        }

        //删除装货地址
        private void btndelload_Click(object sender, EventArgs e)
        {
            // Records load_id in strload, skipping "0", then removes the row from the grid only.
            if (dgvBaseload.RowCount > 0)
            {
                int index = dgvBaseload.CurrentRow.Index;
                string loadId = dgvBaseload["load_id", index].Value.ToString();
                if (!"0".Equals(loadId))
                {
                    if (strload.Equals(""))
                    {
                        strload = loadId;
                    }
                    else
                    {
                        strload = strload + "," + loadId;
                    }
                }
                dgvBaseload.Rows.RemoveAt(index);
            }
        }

        /// <summary>
        /// Opens the account dialog for the current row's acc_id, then reloads every account of the
        /// customer and sets the titles again, as btnaddaccount does.
        /// </summary>
        private void dgvAccount_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int index = dgvAccount.CurrentRow.Index;//选中的行
            int accid = Generic.ToInt32(dgvAccount["acc_id", index].Value.ToString());
            AddaccountFrm form = new AddaccountFrm(accid, id);
            form.ShowDialog();
            dt_account = SqlHelper.DB_Select(" select * from trd_customer_account where acc_custid=@custid", new SqlParameter("@custid", id));
            dgvAccount.DataSource = dt_account;
            dgvAccount.AllowUserToAddRows = false;
            dgvAccount.SetDgvTitle(new string[]{  "acc_number,银行帐号","acc_name,户名","acc_openbank,开户银行", "acc_bankaddr,开户行地址","acc_swiftcode,Swift Code","acc_detail,备注"});
   
        }

        /// <summary>
        /// Edits the current row's unit by its unitid, then reloads the unit grid from page 1
        /// whatever the dialog returns.
        /// </summary>
        private void dgvBaseunit_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int index = dgvBaseunit.CurrentRow.Index;//选中的行
            int unitid = Generic.ToInt32(dgvBaseunit["unitid", index].Value.ToString());
            AddunitFrm form = new AddunitFrm(unitid, id);
            form.ShowDialog();
            pagerunit.PageCurrent = 1;
            pagerunit.Bind();
        }

        /// <summary>
        /// Edits the current payment method by its p_id and reloads its grid from page 1.
        /// </summary>
        private void dgvBasepay_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int index = dgvBasepay.CurrentRow.Index;//选中的行
            int payId = Generic.ToInt32(dgvBasepay["p_id", index].Value.ToString());
            AddpayFrm form = new AddpayFrm(payId, this.id);
            form.ShowDialog();
            pagerpay.PageCurrent = 1;
            pagerpay.Bind();
        }

        /// <summary>
        /// Edits the current loading address by its load_id and reloads its grid from page 1.
        /// </summary>
        private void dgvBaseload_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int index = dgvBaseload.CurrentRow.Index;//选中的行
            int loadId = Generic.ToInt32(dgvBaseload["load_id", index].Value.ToString());
            AddloadFrm form = new AddloadFrm(loadId, this.id);
            form.ShowDialog();
            pagerload.PageCurrent = 1;
            pagerload.Bind();
        }
    }
}
