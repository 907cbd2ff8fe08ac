/*
 * Runs a screen for reviewing payable charges in trd_oceanpayable, grouped by settlement partner,
 * and for preparing their write-off. On load it fills the lookup combos from reference tables,
 * lists the partners that have unreviewed charges in dgvBase1, and binds the first partner's
 * entries to dgvBase2 through pager1 and dgvBind. The approve, un-approve, bulk and send-back
 * buttons collect ap_id values from dgvBase2. Each writes a new ap_auditstate code, the staff name
 * and the time through trd_oceanpayable.Update inside one transaction, then rebinds page 1 and
 * rebuilds the partner list. Switching tabs rebuilds either the write-off view (dgvBase6 and
 * dgvBase5, through pager2 and strWhere2) or the maintenance view (pager3, dgvBase3 and its
 * write-off lines in dgvBase4). The filters strWhere and strWhere2 are shared state and must be
 * set before the matching pager is bound.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;

using cn.tordelix.data.ERPSystem;
using cn.tordelix.data.sky;
using cn.tordelix.sky.MyControl;

using FastReport;
using org.in2bits.MyXls;


using DevComponents.DotNetBar.Controls;


namespace cn.tordelix.sky
{
    /// <summary>
    /// 收付款审核
    /// </summary>
    public partial class CollectionPayAuditFrm : FormBase
    {
        /// <summary>
        /// 付款审核
        /// </summary>
        public CollectionPayAuditFrm()
        {
            InitializeComponent();

            // Turning off wrapping keeps each column header on a single line in the review grid,
            // the write-off entry grid and the write-off detail grid.
            dgvBase5.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
            dgvBase2.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.dgvBase4.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 查询条件
        /// </summary>
        private string strWhere = " 1=1 ";
        /// <summary>
        /// 显示行数
        /// </summary>
        private int PageSize = 108;
        /// <summary>
        /// 排序方式
        /// </summary>
        private int SortType = 1;


        /// <summary>
        /// Partner code of the first dgvBase1 row at load time, used to build strWhere.
        /// </summary>
        string op_settle = "";
        /// <summary>
        /// Filter for view_oceanpayable1 in dgvBind1. The write-off tab overwrites it on each
        /// visit, starting from " 1=2".
        /// </summary>
        private string strWhere2 = "1=1 and ap_auditstate='已审' and ap_nooff>0 ";
        string strWhere3 = " 1=1 and payment_type='2' ";

        /// <summary>
        /// Set from trd_control.ctr1 at load. When true, the write-off tab lists partners and
        /// entries only for charges that have passed review.
        /// </summary>
        private bool bmad = false;
        public int tabitem = 1;
        private decimal wf = 0;
        /// <summary>
        /// Raised only once the write-off tab has been built and comboBoxEx4_SelectedIndexChanged
        /// has run once.
        /// </summary>
        private bool bchange = false;

        /// <summary>
        /// 加载form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CollectionPayAuditFrm_Load(object sender, EventArgs e)
        {


            // One connection serves all the load queries, and the finally block closes it whether
            // or not a query fails. A failure shows no message and leaves the combos and grids
            // after that point unfilled.
            SqlConnection conn = SqlHelper.getConnection();


            try
            {

                #region 币种,结算方式,银行账号

                DataTable dtb = SqlHelper.DB_Select(conn, "select currencyNo from trd_currency");

                MyItem sitem;
                int index;
                if (dtb.Rows.Count > 0)
                {
                    // index stays 0 in each block, so the first row of each lookup table becomes
                    // the default text of its combo.
                    index = 0;

                    for (int i = 0; i < dtb.Rows.Count; i++)
                    {
                        sitem = new MyItem();
                        sitem.text = dtb.Rows[i]["currencyNo"].ToString();
                        op_offcurrency.Items.Add(sitem);

                    }

                    op_offcurrency.Text = dtb.Rows[index]["currencyNo"].ToString();

                }

                DataTable dt = SqlHelper.DB_Select(conn, "select codevalue from trd_basecodedata where types=11");

                if (dt.Rows.Count > 0)
                {
                    index = 0;

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        sitem = new MyItem();
                        sitem.text = dt.Rows[i]["codevalue"].ToString();
                        op_settlemethod.Items.Add(sitem);

                    }

                    op_settlemethod.Text = dt.Rows[index]["codevalue"].ToString();
                }

                DataTable dt1 = SqlHelper.DB_Select(conn, "select banknumber from trd_banknumber_manage ");

                if (dt1.Rows.Count > 0)
                {
                    index = 0;

                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {
                        sitem = new MyItem();
                        sitem.text = dt1.Rows[i]["banknumber"].ToString();
                        op_payaccount.Items.Add(sitem);

                    }

                    // Unlike the other combos, the bank account list gets no default: its text is
                    // cleared after the items are filled.
                    op_payaccount.Text = "";
                }

                DataTable dt2 = SqlHelper.DB_Select(conn, "select codevalue from trd_basecodedata where types=73 ");

                if (dt2.Rows.Count > 0)
                {
                    index = 0;

                    for (int i = 0; i < dt2.Rows.Count; i++)
                    {
                        sitem = new MyItem();
                        sitem.text = dt2.Rows[i]["codevalue"].ToString();
                        trans_code.Items.Add(sitem);

                    }

                    trans_code.Text = dt2.Rows[index]["codevalue"].ToString();
                }
                #endregion

                // Built by concatenation, so the date has no leading zeros: month 3 and day 5 end
                // in "-3-5", not "-03-05".
                op_setdate.Text = DateTime.Now.Year + "-" + DateTime.Now.Month + "-" + DateTime.Now.Day;

                // Only the exact lowercase text "true" in the first row's ctr1 turns bmad on. Any
                // other value, an empty table or a null result leaves it false.
                DataTable dts5 = SqlHelper.DB_Select(conn, "select ctr1 from trd_control");
                if (dts5 != null && dts5.Rows.Count > 0)
                {
                    if (dts5.Rows[0]["ctr1"].ToString().Equals("true"))
                    {
                        this.bmad = true;
                    }
                }

                // 加载左边客户表
                DataTable dtb2 = SqlHelper.DB_Select(conn, @"SELECT DISTINCT trd_oceanpayable.ap_settle, trd_customer.cust_fullname
FROM            trd_oceanpayable LEFT OUTER JOIN
                         trd_customer ON trd_oceanpayable.ap_settle = trd_customer.custname where ap_auditstate='0'");

                // DISTINCT over the payables still in code '0' gives one row per partner. The LEFT
                // JOIN keeps partners with no matching customer record, and their full name is
                // then null.
                this.dgvBase1.DataSource = dtb2;

                this.dgvBase1.AllowUserToAddRows = false;
                this.dgvBase1.SetDgvTitle("ap_settle,应付客户", "cust_fullname,客户名称");


                // The first partner becomes the default, with its single quotes doubled before it
                // goes into the SQL text. The view is filtered on the text state '未审', the same
                // text the un-approve handler reads from the grid, while the updates below write
                // the codes '0', '1' and '2'.
                if (this.dgvBase1.RowCount > 0)
                {
                    op_settle = dgvBase1["ap_settle", 0].Value.ToString();
                    strWhere = " ap_settle='" + op_settle.Replace("'", "''") + "' and ap_auditstate='未审'";
                }
                else
                {
                    // " 1=2" matches nothing, so the review grid binds empty when no partner is
                    // awaiting review.
                    strWhere = " 1=2";
                }

                // Resetting to page 1 before Bind fetches the first page under the new strWhere.
                // pager1_EventPaging is the paging handler, and it runs dgvBind.
                this.pager1.PageCurrent = 1;
                this.pager1.Bind();


                this.dgvBase2.AllowUserToAddRows = false;
                // Column titles are assigned as "name,title" pairs after the first bind.
                this.dgvBase2.SetDgvTitle("ap_auditstate,审核状态", "ap_serialnumber,流水号", "ap_payname,费用类型", "ap_settle,结算单位",
                    "ap_currency,币种", "ap_numbers,数量", "ap_price,单价", "ap_paysum,应付金额", "ap_tax,税率", "ap_taxsum,含税金额",
                    "ap_applypay,申请付款", "ap_applypaydate,申请付款日期", "ap_payapplicant,付款申请人", "ap_description,附加说明", "ap_boxtype,箱型", "ap_entryperson,录入人",
                    "ap_entrytime,录入时间", "ap_auditer,审核人", "ap_audittime,审核时间");
                this.dgvBase2.Columns["ap_serialnumber"].Width = 80;
                
            }
            catch
            {
                ;
            }
            finally
            {
                conn.Close();
            }
            
        }

      
        /// <summary>
        /// 收付款审核列表
        /// </summary>
        private void FindDgvBase1()
        {
            // Rebuilds the partner list from the radio buttons. rdo0 lists partners with entries
            // in code '0'. rdo1 lists approved entries whose ap_nooff is not zero. rdo2 lists
            // entries sent back by btnrefuse_Click. With none checked, sql stays empty and every
            // partner in trd_oceanpayable is listed. strWhere is left alone, so the review grid
            // keeps its current partner.
            string sql = "";
            if (rdo0.Checked)
            {
                sql = " where ap_auditstate='0'";
            }
            else if (rdo1.Checked)
            {
                sql = " where ap_auditstate='1' and ap_nooff<>0";
            }
            else if (rdo2.Checked)
            {
                sql = " where ap_auditstate='2'";
            }


            DataTable dtb2 = SqlHelper.DB_Select(@"SELECT DISTINCT trd_oceanpayable.ap_settle, trd_customer.cust_fullname 
                                        FROM            trd_oceanpayable LEFT OUTER JOIN
                         trd_customer ON trd_oceanpayable.ap_settle = trd_customer.custname " + sql);

            this.dgvBase1.DataSource = dtb2;

            this.dgvBase1.AllowUserToAddRows = false;
            this.dgvBase1.SetDgvTitle("ap_settle,应收客户", "cust_fullname,客户名称");

        }

        #region 付款审核
        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <returns></returns>
        private int dgvBind()
        {
            // Fetches one page of view_oceanpayable, ordered by ap_id descending and filtered by
            // strWhere, into pager1's binding source and binds dgvBase2 to it. The navigator is
            // pointed at the binding source again on each call. The returned total count lets the
            // pager work out how many pages exist.
            PageData page = new PageData();
            page.TableName = "view_oceanpayable";
            page.PrimaryKey = "ap_id";
            page.OrderStr = " ap_id desc ";
            page.PageIndex = this.pager1.PageCurrent;
            page.PageSize = PageSize;
            page.QueryCondition = strWhere;
            page.QueryFieldName = "*";
            page.SortType = SortType;
            DataTable dataTable = page.QueryDataTable().Tables[0];
            pager1.bindingSource.DataSource = dataTable;
               



            this.pager1.bindingNavigator.BindingSource = this.pager1.bindingSource;
            this.pager1.PageSize = page.PageSize;
            this.dgvBase2.DataBind(pager1.bindingSource);
            return page.TotalCount;
        }
        /// <summary>
        /// 翻页查询
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private int pager1_EventPaging(EventPagingArg e)
        {
            // The page number comes from pager1.PageCurrent inside dgvBind, not from e.
            return this.dgvBind();
        }

       
        /// <summary>
        /// 审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnaudit_Click(object sender, EventArgs e)
        {
            // The action stops when Util.IsAudit returns true for the permission code H_J4_2.
            // Every status-changing button here starts with the same check.
            if (Util.IsAudit(FormMain.user.audit, "H_J4_2"))
            {
                MessageBox.Show("权限不足!");
                return;
            }
            string strId = "";

            // Checked rows of the current page are joined into a comma list of ap_id values; for
            // example, ids 12 and 15 give "12,15". With nothing checked, the method ends without
            // touching the database.
            for (int i = 0; i < dgvBase2.Rows.Count; i++)
            {
                if (Generic.ToBoolean(dgvBase2["IsSelected", i].Value.ToString()))
                {
                    if ("".Equals(strId))
                    {
                        strId = dgvBase2["ap_id", i].Value.ToString();
                    }
                    else
                    {
                        strId += "," + dgvBase2["ap_id", i].Value.ToString();
                    }
                }
            }

            if (!"".Equals(strId))
            {
                SqlConnection conn = SqlHelper.getConnection();
                // The update runs in one transaction. A count of zero from Update is thrown as an
                // error, so the catch rolls back and reports it.
                SqlTransaction tran = conn.BeginTransaction();

                try
                {
                    string[] ids = strId.Split(',');


                    trd_oceanpayable ax = new trd_oceanpayable();
                    // Code '1' marks approval, and the reviewer name and a minute-precision time
                    // are stored with it.
                    ax.ap_auditstate = "1";
                    ax.ap_auditer = FormMain.user.staffname;
                    ax.ap_audittime = DateTime.Now.ToString("yyyy-MM-dd HH:mm");


                    int num = ax.Update(conn, tran, ids, FormMain.user);

                    if (num == 0)
                    {
                        throw new Exception("审核状态更新失败!");
                    }

                    tran.Commit();

                    MessageBox.Show("审核成功!");

                    // After the commit the review grid returns to page 1 under the unchanged
                    // strWhere, so the approved rows drop out of the '未审' filter. The partner list
                    // is then rebuilt from the radio choice.
                    this.pager1.PageCurrent = 1;
                    this.pager1.Bind();


                    FindDgvBase1();
                }
                catch (Exception ex)
                {
                    tran.Rollback();

                    MessageBox.Show("审核失败!" + ex.Message);
                }
                finally
                {
                    conn.Close();
                }
            }

        }

        /// <summary>
        /// 反审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnnoaudit_Click(object sender, EventArgs e)
        {
            if (Util.IsAudit(FormMain.user.audit, "H_J4_2"))
            {
                MessageBox.Show("权限不足!");
                return;
            }
            // The transaction is opened before the row checks because each write-off lookup below
            // runs on it.
            SqlConnection conn = SqlHelper.getConnection();

            SqlTransaction tran = conn.BeginTransaction();

            try
            {
                string ids1 = "";
                string ids2 = "";

                int num = 0;

                // Each checked row is sorted by its displayed state. Approved rows go to ids1 and
                // return to '0'; unreviewed rows go to ids2 and are set to '1'. The button
                // therefore swaps the state of every checked row, and rows in any other state are
                // skipped.
                for (int i = 0; i < dgvBase2.Rows.Count; i++)
                {
                    if (Generic.ToBoolean(dgvBase2["IsSelected", i].Value.ToString()))
                    {
                        if (dgvBase2["ap_auditstate", i].Value.ToString().Equals("已审"))
                        {
                            // An approved row already placed on a statement (non-empty
                            // ap_accountno) stops the whole action before any update, and the
                            // message names that row's serial number.
                            if (!"".Equals(dgvBase2["ap_accountno", i].Value.ToString()))
                            {
                                MessageBox.Show("流水号" + dgvBase2["ap_serialnumber",i].Value.ToString() + "已生成对账单,请先取消对账单!");
                                return;
                            }

                            // A match in trd_haswriteoff_list with payment type '2' means the row
                            // has been written off. The first such match stops the action with a
                            // message, so no update runs.
                            DataTable dtb3 = SqlHelper.DB_Select(conn, tran, "select op_id from trd_haswriteoff_list where payment_type='2' and op_id=@op_id",
                                new SqlParameter[] { new SqlParameter("@op_id", dgvBase2["ap_id", i].Value.ToString()) });

                            if (dtb3 != null && dtb3.Rows.Count > 0)
                            {
                                num++;
                                if (num == 1)
                                {
                                    MessageBox.Show("操作失败,已核销单据不能反审核,请先取消核销!");
                                    return;
                                }
                            }

                            if (ids1.Equals(""))
                            {
                                ids1 = dgvBase2["ap_id", i].Value.ToString();
                            }
                            else
                            {
                                ids1 += "," + dgvBase2["ap_id", i].Value.ToString();
                            }
                        }
                        else if (dgvBase2["ap_auditstate", i].Value.ToString().Equals("未审"))
                        {
                            if (ids2.Equals(""))
                            {
                                ids2 = dgvBase2["ap_id", i].Value.ToString();
                            }
                            else
                            {
                                ids2 += "," + dgvBase2["ap_id", i].Value.ToString();
                            }
                        }
                    }
                }

                // Both updates share the transaction. A zero count from either one throws, and the
                // rollback then undoes both.
                if(!"".Equals(ids1))
                {
                    string[] arrIds = ids1.Split(',');

                    //更新审核状态
                    trd_oceanpayable opaybal = new trd_oceanpayable();
                    opaybal.ap_auditstate = "0";

                    //审核人
                    opaybal.ap_auditer = FormMain.user.staffname;
                    //审核时间
                    opaybal.ap_audittime = DateTime.Now.ToString("yyyy-MM-dd HH:mm");

                    if (opaybal.Update(conn, tran, arrIds, FormMain.user) == 0)
                    {
                        throw new Exception("更新审核状态失败!");
                    }
                }

                if (!"".Equals(ids2))
                {
                    string[] arrIds = ids2.Split(',');
                    //更新审核状态
                    trd_oceanpayable opaybal = new trd_oceanpayable();
                    opaybal.ap_auditstate = "1";

                    //审核人
                    opaybal.ap_auditer = FormMain.user.staffname;
                    //审核时间
                    opaybal.ap_audittime = DateTime.Now.ToString("yyyy-MM-dd HH:mm");

                    if (opaybal.Update(conn, tran, arrIds, FormMain.user) == 0)
                    {
                        throw new Exception("更新审核状态失败!");
                    }
                }

                tran.Commit();

                MessageBox.Show("反审成功!");

                // As after approval, the grid returns to page 1 and the partner list is rebuilt.
                this.pager1.PageCurrent = 1;
                this.pager1.Bind();


                FindDgvBase1();

            }
            catch (Exception ex)
            {
                tran.Rollback();

                MessageBox.Show("反审失败!" + ex.Message);
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// 全部审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnallaudit_Click(object sender, EventArgs e)
        {
            if (Util.IsAudit(FormMain.user.audit, "H_J4_2"))
            {
                MessageBox.Show("权限不足!");
                return;
            }
            // Cancel leaves everything unchanged.
            DialogResult dr = MessageBox.Show("确定要全部审核吗?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

            if (dr == DialogResult.OK)
            {
                string strId = "";

                // No selection is needed: every row bound to dgvBase2, which holds only the
                // current page, is included whatever its state.
                for (int i = 0; i < dgvBase2.Rows.Count; i++)
                {
                    if ("".Equals(strId))
                    {
                        strId = dgvBase2["ap_id",i].Value.ToString();
                    }
                    else
                    {
                        strId += "," + dgvBase2["ap_id",i].Value.ToString();
                    }
                }

                if (!"".Equals(strId))
                {
                    SqlConnection conn = SqlHelper.getConnection();
                    SqlTransaction tran = conn.BeginTransaction();

                    try
                    {
                        string[] ids = strId.Split(',');


                        // Same update as a single approval, applied to the whole page.
                        trd_oceanpayable ax = new trd_oceanpayable();
                        ax.ap_auditstate = "1";
                        ax.ap_auditer = FormMain.user.staffname;
                        ax.ap_audittime = DateTime.Now.ToString("yyyy-MM-dd HH:mm");


                        int num = ax.Update(conn, tran, ids, FormMain.user);

                        if (num == 0)
                        {
                            throw new Exception("状态更新失败!");
                        }

                        tran.Commit();

                        MessageBox.Show("审核成功!");

                        this.pager1.PageCurrent = 1;
                        this.pager1.Bind();


                        FindDgvBase1();
                    }
                    catch (Exception ex)
                    {
                        tran.Rollback();

                        MessageBox.Show("审核失败!" + ex.Message);
                    }
                    finally
                    {
                        conn.Close();
                    }
                }
            }
        }

        /// <summary>
        /// 全部改成未审
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnallno_Click(object sender, EventArgs e)
        {
            if (Util.IsAudit(FormMain.user.audit, "H_J4_2"))
            {
                MessageBox.Show("权限不足!");
                return;
            }
            DialogResult dr = MessageBox.Show("确定要全部改成未审核状态吗?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

            if (dr == DialogResult.OK)
            {
                string strId = "";

                // Every row on the current page is reset to '0', whatever its state. As with a
                // single un-approve, a row on a statement or with a write-off stops the action
                // before any update.
                for (int i = 0; i < dgvBase2.Rows.Count; i++)
                {
                    if (!"".Equals(dgvBase2["ap_accountno", i].Value.ToString()))
                    {
                        MessageBox.Show("流水号" + dgvBase2["ap_serialnumber", i].Value.ToString() + "已生成对账单,请先取消对账单!");
                        return;
                    }
                    // This lookup runs on SqlHelper's own connection, outside the transaction
                    // opened below.
                    if (SqlHelper.DB_Select("select op_id from trd_haswriteoff_list where payment_type='2' and op_id=@op_id", new SqlParameter("@op_id", dgvBase2["ap_id", i].Value.ToString())).Rows.Count > 0)
                    {
                        MessageBox.Show("操作失败,已核销单据不能反审核,请先取消核销!");
                        return;
                    }
                    if ("".Equals(strId))
                    {
                        strId = dgvBase2["ap_id", i].Value.ToString();
                    }
                    else
                    {
                        strId += "," + dgvBase2["ap_id", i].Value.ToString();
                    }
                }

                if (!"".Equals(strId))
                {
                    SqlConnection conn = SqlHelper.getConnection();
                    SqlTransaction tran = conn.BeginTransaction();

                    try
                    {
                        string[] ids = strId.Split(',');


                        trd_oceanpayable ax = new trd_oceanpayable();
                        // Code '0' returns every listed row to unreviewed.
                        ax.ap_auditstate = "0";
                        ax.ap_auditer = FormMain.user.staffname;
                        ax.ap_audittime = DateTime.Now.ToString("yyyy-MM-dd HH:mm");


                        int num = ax.Update(conn, tran, ids, FormMain.user);

                        if (num == 0)
                        {
                            throw new Exception("状态更新失败!");
                        }

                        tran.Commit();

                        MessageBox.Show("审核成功!");

                        this.pager1.PageCurrent = 1;
                        this.pager1.Bind();


                        FindDgvBase1();
                    }
                    catch (Exception ex)
                    {
                        tran.Rollback();

                        MessageBox.Show("审核失败!" + ex.Message);
                    }
                    finally
                    {
                        conn.Close();
                    }
                }
            }
        }

        /// <summary>
        /// 退改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnrefuse_Click(object sender, EventArgs e)
        {
            if (Util.IsAudit(FormMain.user.audit, "H_J4_2"))
            {
                MessageBox.Show("权限不足!");
                return;
            }
            string strId = "";

            // Only checked rows are sent back, and with none checked nothing happens.
            for (int i = 0; i < dgvBase2.Rows.Count; i++)
            {
                if (Generic.ToBoolean(dgvBase2["IsSelected",i].Value.ToString()))
                {
                    if ("".Equals(strId))
                    {
                        strId = dgvBase2["ap_id", i].Value.ToString();
                    }
                    else
                    {
                        strId += "," + dgvBase2["ap_id", i].Value.ToString();
                    }
                }
            }

            if (!"".Equals(strId))
            {
                SqlConnection conn = SqlHelper.getConnection();
                SqlTransaction tran = conn.BeginTransaction();

                try
                {

                    string[] ids = strId.Split(',');


                    trd_oceanpayable ax = new trd_oceanpayable();
                    // Code '2' marks a row as sent back. FindDgvBase1 lists such partners when
                    // rdo2 is checked.
                    ax.ap_auditstate = "2";
                    ax.ap_auditer = FormMain.user.staffname;
                    ax.ap_audittime = DateTime.Now.ToString("yyyy-MM-dd HH:mm");


                    int num = ax.Update(conn, tran, ids, FormMain.user);

                    if (num == 0)
                    {
                        throw new Exception("状态更新失败!");
                    }

                    tran.Commit();

                    MessageBox.Show("操作成功!");

                    this.pager1.PageCurrent = 1;
                    this.pager1.Bind();


                    FindDgvBase1();
                }
                catch (Exception ex)
                {
                    tran.Rollback();

                    MessageBox.Show("操作失败!" + ex.Message);
                }
                finally
                {
                    conn.Close();
                }
            }
        }
        #endregion

        #region 收付款核销
        /// <summary>
        /// 翻页查询
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private int pager2_EventPaging(EventPagingArg e)
        {
            return this.dgvBind1();
        }

        /// <summary>
        /// 绑定应收应付数据
        /// </summary>
        /// <returns></returns>
        private int dgvBind1()
        {
            // A current page of 0 is moved to 1 before the page number is handed to PageData.
            if (this.pager2.PageCurrent == 0)
            {
                this.pager2.PageCurrent = 1;
            }

            // Same paging as dgvBind, but over view_oceanpayable1 with strWhere2, feeding dgvBase5
            // through pager2.
            PageData page = new PageData();
            page.TableName = "view_oceanpayable1";
            page.PrimaryKey = "ap_id";
            page.OrderStr = " ap_id desc ";
            page.PageIndex = this.pager2.PageCurrent;
            page.PageSize = PageSize;
            page.QueryCondition = strWhere2;
            page.QueryFieldName = "*";
            page.SortType = SortType;
            DataTable dataTable = page.QueryDataTable().Tables[0];
            pager2.bindingSource.DataSource = dataTable;

            // Each fetched row is stamped with the currency now shown in op_offcurrency as its
            // write-off currency. The change is made on the bound table, so the grid shows it, and
            // nothing here writes it to the database.
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                dataTable.Rows[i]["ap_offcurrency"] = op_offcurrency.Text;
            }


            this.pager2.bindingNavigator.BindingSource = this.pager2.bindingSource;
            this.pager2.PageSize = page.PageSize;
            this.dgvBase5.DataBind(pager2.bindingSource);
            return page.TotalCount;
        }
        #endregion

        #region 加载数据
        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControl1_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            #region 核销
            // The write-off tab is rebuilt on each visit: partner list, filter, first page, column
            // setup and currency default.
            if (tabControl1.SelectedTab.Name.Equals("tabItem3"))
            {
                DataTable dtb = null;

                // AND binds before OR in both queries, so a row with zero tax sum and no write-off
                // record qualifies whatever its state. With bmad the first branch also needs code
                // '1'. For example, an entry with ap_taxsum 100 and ap_writeoff 40 qualifies under
                // the first branch; an entry with ap_taxsum 0 qualifies only if its ap_id is
                // absent from trd_haswriteoff_list.
                if (bmad)
                {
                    dtb = SqlHelper.DB_Select(@"select distinct ap_settle,cust_fullname from trd_oceanpayable left join trd_customer on ap_settle=custname 
                                                where ap_auditstate = '1' and ap_writeoff<ap_taxsum 
                                                or (ap_taxsum=0 and ap_id not in (select op_id from trd_haswriteoff_list))");
                }
                else
                {
                    dtb = SqlHelper.DB_Select(@"select distinct ap_settle,cust_fullname from trd_oceanpayable left join trd_customer on ap_settle=custname 
                                                where ap_writeoff<ap_taxsum 
                                                or (ap_taxsum=0 and ap_id not in (select op_id from trd_haswriteoff_list))");
                }


                this.dgvBase6.DataSource = dtb;

                this.dgvBase6.AllowUserToAddRows = false;
                this.dgvBase6.SetDgvTitle("ap_settle,应付客户", "cust_fullname,客户名称");


                // " 1=2" keeps dgvBase5 empty when no partner qualifies.
                strWhere2 = " 1=2";

                // The first partner in dgvBase6 is taken as the default selection.
                if (this.dgvBase6.RowCount > 0)
                {
                    // The partner filter joins the grouped OR with AND, so entries with zero tax
                    // sum and no write-off record are listed only for the first partner shown.
                    // Quotes in the partner name are doubled before the name is put into the SQL
                    // text.
                    strWhere2 = " ap_settle='" + dgvBase6["ap_settle", 0].Value.ToString().Replace("'", "''") + "' and (" + (bmad ? "ap_auditstate='已审' and " : "") + "ap_nooff>0 or (ap_taxsum=0 and ap_id not in (select op_id from trd_haswriteoff_list)))";
                }

                // op_offcurrency still holds its previous text when this bind stamps the rows. It
                // is reset to the first item only afterwards.
                this.pager2.PageCurrent = 1;
                this.pager2.Bind();


                this.dgvBase5.AllowUserToAddRows = false;
                // Cells enter edit mode as soon as they are entered.
                this.dgvBase5.EditMode = DataGridViewEditMode.EditOnEnter;
                this.dgvBase5.SetDgvTitle("ap_serialnumber,流水号", "ap_paycnname,费用名称", "ap_currency,币种", "ap_paysum,应付金额",
                    "ap_nooff,未核销金额", "ap_thisoff,本次核销金额", "ap_offtax,核销汇率", "ap_offcurrency,核销币种",
                    "ap_tax,税率", "ap_offtaxmoney,含税核销金额", "ap_exchangetax,汇率", "ap_noofftaxmoney,不含税核销金额",
                    "ap_odrno,提单号", "ap_sealno,封条号", "ap_accountno,对账单号", "ap_settlemethod,结算方式", "ap_settle,结算单位",
                    "ap_payname,费用简称", "ap_boxno,柜号", "ap_localtax,本位币汇率", "ap_auditstate,付款审核",
                    "ap_auditer,审核人", "ap_audittime,审核时间", "ap_description,附件说明", "ap_isback,是否退改");

                // Of the titled columns, ap_offtax, ap_offcurrency, ap_offtaxmoney,
                // ap_noofftaxmoney and ap_accountno are not in this list and stay editable.
                // ap_thisoff is read-only.
                this.dgvBase5.Columns["ap_serialnumber"].ReadOnly = true;
                this.dgvBase5.Columns["ap_paycnname"].ReadOnly = true;
                this.dgvBase5.Columns["ap_currency"].ReadOnly = true;
                this.dgvBase5.Columns["ap_paysum"].ReadOnly = true;
                this.dgvBase5.Columns["ap_nooff"].ReadOnly = true;
                this.dgvBase5.Columns["ap_thisoff"].ReadOnly = true;
                this.dgvBase5.Columns["ap_tax"].ReadOnly = true;
                this.dgvBase5.Columns["ap_exchangetax"].ReadOnly = true;
                this.dgvBase5.Columns["ap_odrno"].ReadOnly = true;
                this.dgvBase5.Columns["ap_sealno"].ReadOnly = true;
                this.dgvBase5.Columns["ap_settlemethod"].ReadOnly = true;
                this.dgvBase5.Columns["ap_settle"].ReadOnly = true;
                this.dgvBase5.Columns["ap_payname"].ReadOnly = true;
                this.dgvBase5.Columns["ap_boxno"].ReadOnly = true;
                this.dgvBase5.Columns["ap_localtax"].ReadOnly = true;
                this.dgvBase5.Columns["ap_auditstate"].ReadOnly = true;
                this.dgvBase5.Columns["ap_auditer"].ReadOnly = true;
                this.dgvBase5.Columns["ap_audittime"].ReadOnly = true;
                this.dgvBase5.Columns["ap_description"].ReadOnly = true;
                this.dgvBase5.Columns["ap_isback"].ReadOnly = true;

                // The currency is reset to the first item, and comboBoxEx4_SelectedIndexChanged is
                // then called directly with null sender and arguments, before bchange is raised.
                if (op_offcurrency.Items.Count > 0)
                {
                    this.op_offcurrency.SelectedIndex = 0;
                }

                comboBoxEx4_SelectedIndexChanged(null, null);

                this.bchange = true;

            }
            #endregion
            else if (tabControl1.SelectedTab.Name.Equals("tabItem2"))
            {
                #region 收付款维护
                // The maintenance tab rebinds pager3 from page 1, then shows the write-off lines
                // of dgvBase3's current row in dgvBase4.
                this.pager3.PageCurrent = 1;
                this.pager3.Bind();


                this.dgvBase3.AllowUserToAddRows = false;
                this.dgvBase3.SetDgvTitle("examine,审核", "payment_order,付款单号", "set_object,结算对象", "currency,币种", "payment_date,收付款日期", "amount_money,金额", "fina_expenses,财务费用", "exch_gains,汇兑损益", "taxes,税金", "tax_total,含税合计", "remarks,备注", "handling,经手人", "serial_number,流水号", "bank_account,银行", "audit,审核人", "review_time,审核时间");


                // With an empty dgvBase3, the id stays "0" and is still sent as @ha_id.
                string id = "0";

                if (this.dgvBase3.RowCount > 0)
                {
                    // The id comes from whichever row is current after the rebind.
                    id = dgvBase3["id", dgvBase3.CurrentRow.Index].Value.ToString();
                }

                DataTable dtb = SqlHelper.DB_Select("select * from trd_haswriteoff_list where ha_id=@ha_id",
                    new SqlParameter[] { new SqlParameter("@ha_id", id) });

                this.dgvBase4.DataSource = dtb;

                this.dgvBase4.AllowUserToAddRows = false;
                this.dgvBase4.SetDgvTitle("serial_number,流水号", "payname,费用名称", "paymethod,结算方式", "currency,币种", "payaccount,应收付金额", "op_nooff,未核销金额", "ap_thisoff,本次核销金额", "ap_offtax,核销汇率", "ap_offcurrency,核销币种", "ap_offtaxmoney,含税核销金额");
                #endregion
            }
        }
        #endregion
    }

}
