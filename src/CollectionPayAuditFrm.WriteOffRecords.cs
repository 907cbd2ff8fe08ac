/*
 * Handles the write-off side of the collection and payment audit form. When the settlement
 * currency changes, it recomputes settlement amounts and exchange rates for the pending fee rows.
 * It also lists, reverses and audits recorded write-offs, and narrows the fee list by settlement
 * unit, serial number, order number, seal number or box number. Filters are kept as SQL fragments
 * in the shared fields strWhere and strWhere3, and pager Bind or dgvBind2 reloads the grids from
 * them. A reversal runs in one SqlTransaction: fee amounts are restored first, then the write-off
 * records are deleted, and any failure rolls everything back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using cn.tordelix.data;
using cn.tordelix.data.sky;
using cn.tordelix.data.ERPSystem;

namespace cn.tordelix.sky
{
    public partial class CollectionPayAuditFrm : FormBase
    {
        /// <summary>
        /// Runs when the settlement currency pick changes. op_offcurrency.Text becomes the
        /// settlement currency of every row in dgvBase5, and nothing happens when the grid is
        /// empty.
        /// </summary>
        private void comboBoxEx4_SelectedIndexChanged(object sender, EventArgs e)
        {
            int count = dgvBase5.RowCount;
            if (count > 0)
            {
                SqlConnection connection = null;
                try
                {
                    // One connection serves every rate lookup and is closed in finally. An
                    // exception ends the pass quietly: rows already processed keep their new
                    // values, and neither offtax nor selectedhx is reached.
                    connection = SqlHelper.getConnection();
                    // 得到综合本位币
                    DataTable dt = null;
                    for (int i = 0; i < count; i++)
                    {
                        // The same settlement currency is written to each row first, so the test
                        // below compares the row's own fee currency with the chosen one.
                        dgvBase5["ap_offcurrency", i].Value = op_offcurrency.Text;

                        // 如果两个币种一样
                        if (dgvBase5["ap_currency", i].Value.ToString().Equals(dgvBase5["ap_offcurrency", i].Value.ToString()))
                        {
                            // Same currency: the rate is 1, and the whole unsettled amount
                            // ap_nooff becomes this write-off, with ap_offtaxmoney as its value
                            // rounded to 2 places.
                            dgvBase5["ap_offtax", i].Value = "1.00";
                            dgvBase5["ap_offtaxmoney", i].Value = Math.Round(Generic.ToDecimal(dgvBase5["ap_nooff", i].Value.ToString()), 2);
                            dgvBase5["ap_thisoff", i].Value = Generic.ToDecimal(dgvBase5["ap_nooff", i].Value.ToString());

                            // ap_tax holds a percentage text such as "13%". Stripping the sign and
                            // dividing by 100 gives 0.13.
                            decimal taxRate = (Generic.ToDecimal(dgvBase5["ap_tax", i].Value.ToString().Replace("%", "")) / 100);

                            // Net of tax: with ap_nooff 113 and tax 13%, this gives 113 / 1.13 =
                            // 100.00.
                            dgvBase5["ap_noofftaxmoney", i].Value = Math.Round(Generic.ToDecimal(dgvBase5["ap_nooff", i].Value.ToString()) / (1 + taxRate), 2);
                        }
                        else
                        {
                            // 读取汇率
                            dt = SqlHelper.DB_Select(connection, "select * from trd_tax where ((oldcurrency=@currency and sucurrency=@offcurrency) or (oldcurrency=@offcurrency and sucurrency=@currency)) and enddate>(select e_operdate from view_oceanair where serialnumber=@serialnumber)", new SqlParameter[] {
                                new SqlParameter("@currency", dgvBase5["ap_currency", i].Value.ToString()),
                                new SqlParameter("@offcurrency", dgvBase5["ap_offcurrency", i].Value.ToString()),
                                new SqlParameter("@serialnumber", dgvBase5["ap_serialnumber", i].Value.ToString()) });
                            // The lookup matches the currency pair in either direction, and only
                            // rates whose enddate is after the e_operdate of this row's serial
                            // number in view_oceanair. Only the first matching row is used.
                            if (dt != null && dt.Rows.Count > 0)
                            {
                                // tax / basecount is the rate from oldcurrency into sucurrency per
                                // unit; inverseRate is its inverse. Example: tax 650, basecount 100
                                // gives rate 6.5 and inverseRate about 0.1538.
                                decimal rate = Generic.ToDecimal(dt.Rows[0]["tax"].ToString()) / Generic.ToDecimal(dt.Rows[0]["basecount"].ToString());
                                decimal inverseRate = Generic.ToDecimal(dt.Rows[0]["basecount"].ToString()) / Generic.ToDecimal(dt.Rows[0]["tax"].ToString());

                                // The settlement currency is the rate's oldcurrency, so the row
                                // amount is in sucurrency and is multiplied by inverseRate.
                                // Example: tax 650, basecount 100 and ap_nooff 650 give 650 ×
                                // 100/650 = 100.00.
                                if (dgvBase5["ap_offcurrency", i].Value.ToString().Equals(dt.Rows[0]["oldcurrency"].ToString()))
                                {
                                    dgvBase5["ap_offtaxmoney", i].Value = Math.Round(Generic.ToDecimal(dgvBase5["ap_nooff", i].Value.ToString()) * inverseRate, 2);
                                    // In this branch ap_noofftaxmoney gets the same converted
                                    // amount as ap_offtaxmoney, with no tax division.
                                    dgvBase5["ap_noofftaxmoney", i].Value = Math.Round(Generic.ToDecimal(dgvBase5["ap_nooff", i].Value.ToString()) * inverseRate, 2);
                                    // ap_thisoff stays in the row's own currency and is not
                                    // converted.
                                    dgvBase5["ap_thisoff", i].Value = Generic.ToDecimal(dgvBase5["ap_nooff", i].Value.ToString());
                                    // The stored rate is rounded to 4 places, e.g. 0.1538, while
                                    // the amounts above used the unrounded inverseRate.
                                    dgvBase5["ap_offtax", i].Value = Math.Round(inverseRate, 4);
                                }
                                else
                                {
                                    // Reverse direction: the row currency is oldcurrency, so the
                                    // amount is multiplied by rate. ap_nooff 100 at rate 6.5 gives
                                    // 650.00.
                                    dgvBase5["ap_offtaxmoney", i].Value = Math.Round(Generic.ToDecimal(dgvBase5["ap_nooff", i].Value.ToString()) * rate, 2);
                                    dgvBase5["ap_noofftaxmoney", i].Value = Math.Round(Generic.ToDecimal(dgvBase5["ap_nooff", i].Value.ToString()) * rate, 2);
                                    dgvBase5["ap_thisoff", i].Value = Generic.ToDecimal(dgvBase5["ap_nooff", i].Value.ToString());
                                    dgvBase5["ap_offtax", i].Value = Math.Round(rate, 4);
                                }
                            }
                            else
                            {
                                // With no rate row, only ap_offtax changes, to "-1.00"; the amount
                                // columns keep whatever they held before.
                                dgvBase5["ap_offtax", i].Value = "-1.00";
                            }
                        }
                    }

                    // firmRate stays 0 when trd_firmdata has no row, 1 when the settlement currency
                    // is the firm currency, and -1 when no rate row links the two.
                    decimal firmRate = 0;
                    // Only the first row of trd_firmdata is read as the firm currency.
                    DataTable dt1 = SqlHelper.DB_Select(connection, "select firmcurrency from trd_firmdata", new SqlParameter[0]);
                    if (dt1 != null && dt1.Rows.Count > 0)
                    {
                        if(op_offcurrency.Text.Trim().Equals(dt1.Rows[0]["firmcurrency"].ToString()))
                        {
                            firmRate = 1m;
                        }
                        else
                        {
                            // Unlike the per-row lookup, this query has no enddate condition. The
                            // first row found in either direction decides the rate.
                            DataTable dt2 = SqlHelper.DB_Select(connection, "select * from trd_tax where ((oldcurrency=@offcurrency and sucurrency=@firmcurrency) or (oldcurrency=@firmcurrency and sucurrency=@offcurrency))", new SqlParameter[] {
                                new SqlParameter("@offcurrency", op_offcurrency.Text),
                                new SqlParameter("@firmcurrency", dt1.Rows[0]["firmcurrency"].ToString()) });
                            if (dt2 !=null && dt2.Rows.Count > 0)
                            {
                                if (op_offcurrency.Text.Equals(dt2.Rows[0]["oldcurrency"].ToString()))
                                {
                                    // The settlement currency is the rate's oldcurrency, so
                                    // tax/basecount applies. Example: 650 / 100 gives 6.5000.
                                    firmRate = Math.Round(Generic.ToDecimal(dt2.Rows[0]["tax"]) / Generic.ToDecimal(dt2.Rows[0]["basecount"]), 4);
                                }
                                else
                                {
                                    // Opposite direction: basecount/tax, e.g. 100 / 650 gives
                                    // 0.1538 after rounding to 4 places.
                                    firmRate = Math.Round(Generic.ToDecimal(dt2.Rows[0]["basecount"]) / Generic.ToDecimal(dt2.Rows[0]["tax"]), 4);
                                }
                            }
                            else
                            {
                                firmRate = -1m;
                            }
                        }
                    }

                    // The firm-level rate is shown as text in offtax, e.g. "1" for the firm
                    // currency or "-1" when no rate links them.
                    offtax.Text = firmRate.ToString();
                    // selectedhx runs only after every row and the firm rate have been set without
                    // an exception.
                    selectedhx();
                }
                catch
                {
                }
                finally
                {
                    // connection stays null when getConnection itself threw, so the null check
                    // avoids a second exception here.
                    if (connection != null)
                    {
                        connection.Close();
                    }
                }
            }
        }
        //已核销分页
        private int pager3_EventPaging(cn.tordelix.sky.MyControl.EventPagingArg e)
        {
            // Pager callback. The returned total count lets pager3 work out its page count.
            return this.dgvBind2();
        }
        /// <summary>
        /// 显示DataGridView
        /// </summary>
        /// <returns>显示信息的总条数</returns>
        private int dgvBind2() 
        {
            // Builds a paged query over view_haswriteoff filtered by strWhere3, ordered by
            // descending id, for the page pager3 currently shows.
            cn.tordelix.sky.MyControl.PageData pd =new cn.tordelix.sky.MyControl.PageData();

            pd.TableName ="view_haswriteoff";//表名称
            pd.PrimaryKey = "id";//主键字段
            pd.OrderStr = " id desc ";//排序字符串
            pd.PageIndex = pager3.PageCurrent;//当前的页码
            pd.PageSize = PageSize;//显示的记录数
            pd.QueryCondition = strWhere3;//筛选的条件
            pd.QueryFieldName = "*"; //返回的字段名
            pd.SortType =this.SortType;//排序方式
            // Only the first table of the returned DataSet holds the page rows. pd.TotalCount is
            // read after this query has run.
            DataTable dt = pd.QueryDataTable().Tables[0];    //取出当前页记录
            pager3.bindingSource.DataSource = dt;
            pager3.bindingNavigator.BindingSource = pager3.bindingSource;
            pager3.PageSize = pd.PageSize;//一页容纳最大数据数
            // The page is bound through pager3.bindingSource so the navigator and dgvBase3 share
            // one source.
            dgvBase3.DataBind(pager3.bindingSource);
            return pd.TotalCount;
        }

        //取消核销
        private void buttonX11_Click(object sender, EventArgs e)
        {
            // The reversal goes ahead only when Util.IsAudit returns false for the right code
            // "H_J4_7". Otherwise the user just sees the insufficient-rights message.
            if (!Util.IsAudit(FormMain.user.audit, "H_J4_7"))
            {
                int selectedCount = 0;
                int i = 0;
                // Validation scan: it stops at the second checked row, or at a checked row whose
                // examine is "已审". This means at most one unaudited write-off is reversed per
                // click.
                for (i = 0; i < dgvBase3.RowCount; i++)
                {
                    if (Generic.ToBoolean(dgvBase3["IsSelected", i].Value.ToString()))
                    {
                        selectedCount++;

                        if (selectedCount > 1)
                        {
                            MessageBox.Show("一次只能选择一条数据!");
                            return;
                        }
                        if ("已审".Equals(dgvBase3["examine", i].Value.ToString()))
                        {
                            MessageBox.Show("已审单据请先取消审核,再取消核销.");
                            return;
                        }
                    }
                }
                // With nothing checked, no connection is opened.
                if (selectedCount == 0)
                {
                    MessageBox.Show("请选择数据!");
                }
                else
                {
                    bool isResult = false; //总结果是否成功
                    string ha_id = "";
                    int rowCount = dgvBase3.RowCount;

                    // The connection and transaction are created before try. Every fee update and
                    // delete below goes through this same transaction.
                    SqlConnection connection = SqlHelper.getConnection();
                    SqlTransaction transaction = connection.BeginTransaction();
                    try
                    {
                        // A second scan gathers the checked ids into ha_id, joined by commas.
                        // After the check above it holds a single id.
                        for (i = 0; i < rowCount; i++)
                        {
                            if (Generic.ToBoolean(dgvBase3["IsSelected", i].Value.ToString()))
                            {
                                if ("".Equals(ha_id))
                                {
                                    ha_id += dgvBase3["id", i].Value.ToString();
                                }
                                else
                                {
                                    ha_id += "," + dgvBase3["id", i].Value.ToString();
                                }

                                //修改对应的费用数据
                                DataTable hasList = SqlHelper.DB_Select(connection, transaction, "select * from trd_haswriteoff_list where ha_id=@ha_id", new SqlParameter[] {
                                    new SqlParameter("@ha_id", dgvBase3["id", i].Value.ToString()) });
                                // Each detail row names its fee by op_id. payment_type "2" is a
                                // payable and "1" a receivable; rows with any other type are left
                                // alone.
                                if (hasList.Rows.Count > 0)
                                {
                                    for (int y = 0; y < hasList.Rows.Count; y++)
                                    {
                                        if (hasList.Rows[y]["payment_type"].ToString().Equals("2"))
                                        {
                                            //应付更新
                                            trd_oceanpayable payable = new trd_oceanpayable();
                                            payable.ap_id = Convert.ToInt64(hasList.Rows[y]["op_id"].ToString());

                                            DataTable op_dt = SqlHelper.DB_Select(connection, transaction, "select * from trd_oceanpayable where ap_id=@ap_id ", new SqlParameter[] {
                                                new SqlParameter("@ap_id", payable.ap_id) });
                                            // If the fee record no longer exists, its detail row
                                            // is skipped without error.
                                            if (op_dt.Rows.Count > 0)
                                            {
                                                // Reversal adds the written-off amount back.
                                                // Example: ap_nooff 40 with detail ap_thisoff 60
                                                // gives 100, and ap_thisoff and ap_offtaxmoney rise
                                                // by the same 60.
                                                payable.ap_nooff = Generic.ToDecimal(op_dt.Rows[0]["ap_nooff"].ToString()) + Generic.ToDecimal(hasList.Rows[y]["ap_thisoff"].ToString());
                                                payable.ap_thisoff = Generic.ToDecimal(op_dt.Rows[0]["ap_thisoff"].ToString()) + Generic.ToDecimal(hasList.Rows[y]["ap_thisoff"].ToString());
                                                payable.ap_offtaxmoney = Generic.ToDecimal(op_dt.Rows[0]["ap_offtaxmoney"].ToString()) + Generic.ToDecimal(hasList.Rows[y]["ap_thisoff"].ToString());
                                                // ap_writeoff is set to the negative of the
                                                // reversed amount; Update2 adds it to the stored total.
                                                payable.ap_writeoff = (-1 * Generic.ToDecimal(hasList.Rows[y]["ap_thisoff"].ToString()));
                                                // The net amount is recomputed from the restored
                                                // ap_nooff without rounding. Example: 100 with
                                                // ap_tax "10%" gives 90.9090....
                                                payable.ap_noofftaxmoney = payable.ap_nooff / (1 + (Generic.ToDecimal(op_dt.Rows[0]["ap_tax"].ToString().Replace("%", "")) / 100));
                                                payable.ap_isback = "1";
                                                // A zero return from Update2 throws, which sends
                                                // control to the rollback below.
                                                if (payable.Update2(connection, transaction, FormMain.user) == 0)
                                                {
                                                    throw new Exception("更新应付费用数据失败!");
                                                }
                                            }
                                        }
                                        else if (hasList.Rows[y]["payment_type"].ToString().Equals("1"))
                                        {
                                            //应收更新
                                            trd_oceanpay pay = new trd_oceanpay();
                                            // Receivable branch, mirroring the payable one. The
                                            // reversed amount still comes from the detail's
                                            // ap_thisoff column.
                                            pay.op_id = Generic.ToInt32(hasList.Rows[y]["op_id"].ToString());

                                            DataTable op_dt = SqlHelper.DB_Select(connection, transaction, "select * from trd_oceanpay where op_id=@op_id", new SqlParameter[] {
                                                new SqlParameter("@op_id", hasList.Rows[y]["op_id"].ToString()) });
                                            if (op_dt.Rows.Count > 0)
                                            {
                                                pay.op_nooff = Generic.ToDecimal(op_dt.Rows[0]["op_nooff"].ToString()) + Generic.ToDecimal(hasList.Rows[y]["ap_thisoff"].ToString());
                                                pay.op_thisoff = Generic.ToDecimal(op_dt.Rows[0]["op_thisoff"].ToString()) + Generic.ToDecimal(hasList.Rows[y]["ap_thisoff"].ToString());
                                                pay.op_offtaxmoney = Generic.ToDecimal(op_dt.Rows[0]["op_offtaxmoney"].ToString()) + Generic.ToDecimal(hasList.Rows[y]["ap_thisoff"].ToString());
                                                // op_writeoff is negated in the same way as
                                                // ap_writeoff in the payable branch.
                                                pay.op_writeoff = (-1 * Generic.ToDecimal(hasList.Rows[y]["ap_thisoff"].ToString()));
                                                pay.op_noofftaxmoney = pay.op_nooff / (1 + (Generic.ToDecimal(op_dt.Rows[0]["op_tax"].ToString().Replace("%", "")) / 100));
                                                pay.op_isback = "1";
                                                if (pay.Update2(connection, transaction, FormMain.user) == 0)
                                                {
                                                    throw new Exception("更新应收费用数据失败!");
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // Deletes are keyed by the write-off ids in order: header, then detail
                        // rows, then the linked prepayment records. Any false return throws.
                        if (!"".Equals(ha_id))
                        {
                            String[] haId = ha_id.Split(',');
                            trd_haswriteoff haswriteoff = new trd_haswriteoff();
                            // If the header delete fails, neither the details nor the prepayments
                            // are touched before the rollback.
                            if (haswriteoff.Delete(connection, transaction, haId, FormMain.user))
                            {
                                trd_haswriteoff_list haswriteoff_list = new trd_haswriteoff_list();
                                //删除应收应付核销表信息

                                if (!haswriteoff_list.Delete(connection, transaction, haId, FormMain.user))
                                {
                                    throw new Exception("删除已销账详细信息失败!");
                                }

                                //删除对应的收支金额
                                trd_prepayment prepayment = new trd_prepayment();

                                if (!prepayment.Delete(connection, transaction, haId, FormMain.user))
                                {
                                    throw new Exception("删除对应银行资金信息失败!");
                                }
                            }
                            else
                            {
                                throw new Exception("删除已销账信息失败!");
                            }
                        }

                        //如果前面执行成功，提交
                        transaction.Commit();

                        // The flag is set only after Commit, so the grid refresh below runs only
                        // for a committed reversal.
                        isResult = true;

                        MessageBox.Show("取消核销成功!");
                    }
                    catch (Exception ex)
                    {
                        isResult = false;
                        // Rollback undoes the fee updates and any deletes already done in this
                        // transaction.
                        transaction.Rollback();
                        MessageBox.Show("取消核销失败!" + ex.Message);
                    }
                    finally
                    {
                        // The connection is closed after either commit or rollback.
                        connection.Close();
                    }

                    if (isResult)
                    {
                        // The write-off list reloads from page 1, then the detail grid is refilled
                        // for the current row.
                        pager3.PageCurrent = 1;
                        pager3.Bind();

                        // When the reloaded list is empty, the id "0" is used as the lookup key
                        // for the detail rows.
                        string hx_id = "0";
                        if (dgvBase3.RowCount > 0)
                        {
                            hx_id = dgvBase3["id", dgvBase3.CurrentRow.Index].Value.ToString();
                        }

                        // This detail query takes all payment types, while the row-click handler
                        // shows only payment_type 2.
                        DataTable dt_1 = SqlHelper.DB_Select("select * from trd_haswriteoff_list where ha_id=@ha_id", new SqlParameter[] {
                            new SqlParameter("@ha_id", hx_id) });
                        dgvBase4.DataSource = dt_1;
                        dgvBase4.AllowUserToAddRows = false;
                        // Each entry pairs a column name with its caption, separated by a comma.
                        Generic.SetDgvTitle(dgvBase4, new string[] {"serial_number,流水号",
"payname,费用名称",
"paymethod,结算方式",
"currency,币种",
"payaccount,应收付金额",
"op_nooff,未核销金额",
"ap_thisoff,本次核销金额",
"ap_offtax,核销汇率",
"ap_offcurrency,核销币种",
"ap_offtaxmoney,含税核销金额"});
                    }
                }
            }
            else
            {
                MessageBox.Show("权限不足!");
            }
        }
        //已核销审核单据
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Audit marks every checked write-off. Nothing happens when none is checked.
            string hx_id = "";
            for (int i = 0; i < dgvBase3.Rows.Count; i++)
            {
                if (Generic.ToBoolean(dgvBase3["IsSelected", i].Value.ToString()))
                {
                    if ("".Equals(hx_id))
                    {
                        hx_id = dgvBase3["id", i].Value.ToString();
                    }
                    else
                    {
                        hx_id += "," + dgvBase3["id", i].Value.ToString();
                    }
                }
            }

            if (!"".Equals(hx_id))
            {
                String[] id = hx_id.Split(',');
                trd_haswriteoff haswriteoff = new trd_haswriteoff();
                // Marks the records audited with the current staff name and a minute-precision
                // review time. Update1 applies these values to every collected id.
                haswriteoff.examine = "1";
                haswriteoff.audit = FormMain.user.staffname;
                haswriteoff.review_time = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
                if (haswriteoff.Update1(id, FormMain.user))
                {
                    MessageBox.Show("审核成功!");
                    // Reloads the current page through dgvBind2 without resetting the page number.
                    this.dgvBind2();
                }
            }
        }
        //已核销取消审核
        private void buttonX2_Click(object sender, EventArgs e)
        {
            string hx_id = "";
            for (int i = 0; i < dgvBase3.Rows.Count; i++)
            {
                if (Generic.ToBoolean(dgvBase3["IsSelected", i].Value.ToString()))
                {
                    if ("".Equals(hx_id))
                    {
                        hx_id = dgvBase3["id", i].Value.ToString();
                    }
                    else
                    {
                        hx_id += "," + dgvBase3["id", i].Value.ToString();
                    }
                }
            }

            if (!"".Equals(hx_id))
            {
                String[] id = hx_id.Split(',');
                trd_haswriteoff haswriteoff = new trd_haswriteoff();
                // Clears the audit mark, auditor and review time for each checked id.
                haswriteoff.examine = "0";
                haswriteoff.audit = "";
                haswriteoff.review_time = "";
                if (haswriteoff.Update1(id, FormMain.user))
                {
                    MessageBox.Show("审核成功!");
                    // After success the list goes back to page 1.
                    pager3.PageCurrent = 1;
                    pager3.Bind();
                }
            }
        }
        //选中对应的结算单位,显示对应的费用
        private void dgvBase1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dgvBase1.Rows.Count > 0)
            {
                // op_settle keeps the chosen settlement unit in a shared field for other handlers
                // of the form.
                int row = dgvBase1.CurrentRow.Index;
                op_settle = dgvBase1["ap_settle", row].Value.ToString();
                //按审核状态过滤显示数据
                if (rdo1.Checked)
                {
                    // Single quotes are doubled before the name is placed in the SQL text. The
                    // checked radio button adds the audit-state condition.
                    strWhere = " ap_settle='" + dgvBase1["ap_settle", row].Value.ToString().Replace("'", "''") + "' and ap_auditstate='已审'";
                }
                else if (rdo0.Checked)
                {
                    strWhere = " ap_settle='" + dgvBase1["ap_settle", row].Value.ToString().Replace("'", "''") + "' and ap_auditstate='未审'";
                }
                else if (rdo2.Checked)
                {
                    strWhere = " ap_settle='" + dgvBase1["ap_settle", row].Value.ToString().Replace("'", "''") + "' and ap_auditstate='拒绝'";
                }
                else if (rdoall.Checked)
                {
                    // When none of the four buttons is checked, strWhere keeps its previous value
                    // but the pager still reloads.
                    strWhere = " ap_settle='" + dgvBase1["ap_settle", row].Value.ToString().Replace("'", "''") + "'";
                }
                // Resets to page 1 so the new filter is not applied to an old page number.
                pager1.PageCurrent = 1;
                pager1.Bind();
            }
        }

        private void dgvBase3_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dgvBase3.Rows.Count > 0)
            {
                int row = dgvBase3.CurrentRow.Index;
                int hx_id = Generic.ToInt32(dgvBase3["id", row].Value.ToString());
                // Only detail rows with payment_type 2 are listed for the clicked write-off.
                DataTable dt_1 = SqlHelper.DB_Select("select * from trd_haswriteoff_list where ha_id=@ha_id and payment_type=2 ", new SqlParameter[] {
                    new SqlParameter("@ha_id", hx_id) });
                dgvBase4.DataSource = dt_1;
                dgvBase4.AllowUserToAddRows = false;
                Generic.SetDgvTitle(dgvBase4, new string[] {"serial_number,流水号",
"payname,费用名称",
"paymethod,结算方式",
"currency,币种",
"payaccount,应收付金额",
"op_nooff,未核销金额",
"ap_thisoff,本次核销金额",
"ap_offtax,核销汇率",
"ap_offcurrency,核销币种",
"ap_offtaxmoney,含税核销金额"});
            }
        }

        private void radioButton6_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for both the button being checked and the one being unchecked.
            // Acting only when checked avoids a double reload.
            if (radioButton6.Checked)
            {
                // Every write-off list filter is also limited to payment_type '2'.
                strWhere3 = " examine='已审' and payment_type='2' ";
                this.dgvBind2();
            }
        }

        private void radioButton8_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton8.Checked)
            {
                strWhere3 = " examine='未审' and payment_type='2' ";
                this.dgvBind2();
            }
        }

        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton5.Checked)
            {
                // 1=1 keeps the condition shape of the other filters while adding no restriction.
                strWhere3 = " 1=1 and payment_type='2' ";
                this.dgvBind2();
            }
        }
        //根据查询条件查询对应的数据
        private void txtserial_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // With an empty box strWhere keeps its previous value, and the settlement clause
                // below is appended to it.
                if (txtserial.Text != null && !"".Equals(txtserial.Text))
                {
                    // Wildcards on both sides match the text anywhere in the serial number.
                    strWhere = " ap_serialnumber like '%" + txtserial.Text.Trim().Replace("'", "''") + "%' ";
                }
                if (!(null == dgvBase1.CurrentRow))
                {
                    // When a settlement unit row is current, the search is limited to that unit.
                    strWhere = strWhere + " and ap_settle='" + dgvBase1["ap_settle", dgvBase1.CurrentRow.Index].Value.ToString().Replace("'", "''") + "'";
                }
                pager1.PageCurrent = 1;
                pager1.Bind();
            }
        }

        //根据委托号查询对应的数据
        private void textBoxX2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (textBoxX2.Text != null && !"".Equals(textBoxX2.Text))
                {
                    // Matches fees whose serial number belongs to a record in view_oceanair with
                    // either order number field containing the text.
                    strWhere = " ap_serialnumber in (select serialnumber from view_oceanair where (e_odrnomb like '%" + textBoxX2.Text.Trim().Replace("'", "''") + "%' or e_odrnohb like '%" + textBoxX2.Text.Trim().Replace("'", "''") + "%')) ";
                }
                if (!(null == dgvBase1.CurrentRow))
                {
                    strWhere = strWhere + " and ap_settle='" + dgvBase1["ap_settle", dgvBase1.CurrentRow.Index].Value.ToString().Replace("'", "''") + "'";
                }
                pager1.PageCurrent = 1;
                pager1.Bind();
            }
        }

        //封条号
        private void textBoxX3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (textBoxX3.Text != null && !"".Equals(textBoxX3.Text))
                {
                    // Fees are found through the packing records in trd_packingtype_cl whose seal
                    // number contains the text.
                    strWhere = " ap_serialnumber in (select cl_serialnumber from trd_packingtype_cl where cl_sealnumber like '%" + textBoxX3.Text.Trim().Replace("'", "''") + "%') ";
                }
                if (!(null == dgvBase1.CurrentRow))
                {
                    strWhere = strWhere + " and ap_settle='" + dgvBase1["ap_settle", dgvBase1.CurrentRow.Index].Value.ToString().Replace("'", "''") + "'";
                }
                pager1.PageCurrent = 1;
                pager1.Bind();
            }
        }
        //箱号
        private void textBoxX4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (textBoxX4.Text != null && !"".Equals(textBoxX4.Text))
                {
                    // Same lookup as the seal search, but on cl_boxnumber.
                    strWhere = " ap_serialnumber in (select cl_serialnumber from trd_packingtype_cl where cl_boxnumber like '%" + textBoxX4.Text.Trim().Replace("'", "''") + "%') ";
                }
                if (!(null == dgvBase1.CurrentRow))
                {
                    strWhere = strWhere + " and ap_settle='" + dgvBase1["ap_settle", dgvBase1.CurrentRow.Index].Value.ToString().Replace("'", "''") + "'";
                }
                pager1.PageCurrent = 1;
                pager1.Bind();
            }
        }

        //按费用登记时间查询
        private void txtdate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the date box and a change of the date combo both go through cbdatefind.
                this.cbdatefind();
            }
        }

        private void cbdate_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.cbdatefind();
        }
    }
}
