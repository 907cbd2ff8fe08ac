/*
 * Lists fee records from trd_oceanpay grouped by settlement party and lets the user audit,
 * un-audit or reject them. Load fills the combo boxes from lookup tables, lists settlement parties
 * in dgvBase1, and pages the first party's unaudited records into dgvBase2 through pager1 and
 * dgvBind. That paging reads the shared strWhere filter, which party clicks, the radio buttons and
 * the serial-number box each rebuild before rebinding. Each audit button collects op_id values
 * from dgvBase2, updates them in one transaction, then rebinds both grids. A second pager fills
 * dgvBase5 from view_oceanpay1 using strWhere2.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using cn.tordelix.data.sky;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using cn.tordelix.data.ERPSystem;
using cn.tordelix.sky.MyControl;

namespace cn.tordelix.sky
{
    /// <summary>
    /// 功能：收付款核销
    /// </summary>
    public partial class CollectionPayFrm : FormBase
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Filter passed to PageData for the dgvBase2 page query; every handler replaces it whole
        /// and then rebinds.
        /// </summary>
        string strWhere = " 1=1 ";
        /// <summary>
        /// Rows per page for both pagers, so a page holds at most 108 records and the "all" buttons
        /// act on at most that many.
        /// </summary>
        int PageSize = 108;
        int SortType = 1;
        /// <summary>
        /// Settlement party currently selected in dgvBase1; each party filter in strWhere is built
        /// from it.
        /// </summary>
        string op_settle = "";
        /// <summary>
        /// Filter for dgvBind1: audited records whose op_nooff is above zero.
        /// </summary>
        string strWhere2 = "1=1 and op_auditstate='已审' and op_nooff>0";
        string strWhere3 = " 1=1 and payment_type=1 ";
        /// <summary>
        /// Set to true by Load only when trd_control.ctr1 reads exactly "true".
        /// </summary>
        bool bmad = false;
        int row = 0;
        decimal wf=0;//未核销的金额
        bool bchange = false;
        public int tab = 1;

        public CollectionPayFrm()
        {
            InitializeComponent();
            // Keeps column headers on one line instead of wrapping them.
            dgvBase5.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
            dgvBase2.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;  
            dgvBase4.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;   
        }
                
        /// <summary>
        /// 页面加载
        /// </summary>
        private void CollectionPayFrm_Load(object sender, EventArgs e)
        {
            // One connection serves every lookup query during loading and is closed in finally.
            using (SqlConnection Conn = SqlHelper.getConnection())
            {
                try
                {
                    //币种
                    DataTable Dt = SqlHelper.DB_Select(Conn, "select currencyNo from trd_currency", new SqlParameter[0]);
                    if (Dt.Rows.Count > 0)
                    {
                        // Soc stays 0, so the first currency returned becomes the default
                        // selection.
                        int Soc = 0; int k;MyItem mi;
                        for (k = 0; k < Dt.Rows.Count; k++)
                        {
                            mi = new MyItem();
                            mi.text = Dt.Rows[k]["currencyNo"].ToString();
                            op_offcurrency.Items.Add(mi);
                        }
                        op_offcurrency.Text = Dt.Rows[Soc]["currencyNo"].ToString();
                    }
                    //核销方式
                    Dt = SqlHelper.DB_Select(Conn, "select codevalue from trd_basecodedata where types=11", new SqlParameter[0]);
                    if (Dt.Rows.Count > 0)
                    {
                        int Soc = 0; int k; MyItem mi;
                        for (k = 0; k < Dt.Rows.Count; k++)
                        {
                            mi = new MyItem();
                            mi.text = Dt.Rows[k]["codevalue"].ToString();
                            op_settlemethod.Items.Add(mi);
                        }
                        // The first settlement method returned becomes the default.
                        op_settlemethod.Text = Dt.Rows[Soc]["codevalue"].ToString();
                    }//收款账户

                    Dt = SqlHelper.DB_Select(Conn, "select banknumber from trd_banknumber_manage ", new SqlParameter[0]);
                    if (Dt.Rows.Count > 0)
                    { int k; MyItem mi;
                        for (k = 0; k < Dt.Rows.Count; k++)
                        {
                            mi = new MyItem();
                            mi.text = Dt.Rows[k]["banknumber"].ToString();
                            op_payaccount.Items.Add(mi);
                        }
                        // Accounts are listed, but none is preselected.
                        op_payaccount.Text = "";
                    }
                    //交易代码
                    Dt = SqlHelper.DB_Select(Conn, "select codevalue from trd_basecodedata where types=73 ", new SqlParameter[0]);
                    if (Dt.Rows.Count > 0)
                    { int Soc = 0; int k; MyItem mi;
                        for (k = 0; k < Dt.Rows.Count; k++)
                        {
                            mi = new MyItem();
                            mi.text = Dt.Rows[k]["codevalue"].ToString();
                            trans_code.Items.Add(mi);
                        }
                        // The first transaction code returned becomes the default.
                        trans_code.Text = Dt.Rows[Soc]["codevalue"].ToString();
                    }
                    //日期
                    op_setdate.Text = DateTime.Now.Year + "-" + DateTime.Now.Month + "-" + DateTime.Now.Day;
                    //设置是否可以修改关联单据
                    Dt = SqlHelper.DB_Select(Conn, "select ctr1 from trd_control", new SqlParameter[0]);
                    if (Dt != null && Dt.Rows.Count > 0)
                    {
                        // Only the exact lowercase text "true" turns the flag on; any other value
                        // or an empty table leaves it false.
                        if (Dt.Rows[0]["ctr1"].ToString().Equals("true"))
                        {
                            this.bmad = true;
                        }
                    }

                    // At start the party list holds only parties that have records with
                    // op_auditstate '0'.
                    DataTable dt = SqlHelper.DB_Select(Conn, "SELECT DISTINCT trd_oceanpay.op_settle, trd_customer.cust_fullname FROM trd_oceanpay LEFT OUTER JOIN  trd_customer ON trd_oceanpay.op_settle = trd_customer.custname where trd_oceanpay.op_auditstate='0'", new SqlParameter[0]);
                    this.dgvBase1.DataSource = dt;
                    this.dgvBase1.AllowUserToAddRows = false;
                    this.dgvBase1.SetDgvTitle(new string[] { "op_settle,应收客户", "cust_fullname,客户名称" });
                    // The first listed party is selected by default, and its records with the text
                    // state '未审' are shown.
                    if (dgvBase1.RowCount > 0)
                    {
                        op_settle = this.dgvBase1["op_settle", 0].Value.ToString();
                        // Single quotes are doubled so a party name such as A'B becomes 'A''B'
                        // inside the SQL literal.
                        this.strWhere = " op_settle='" + op_settle.Replace("'", "''") + "' and op_auditstate='未审'";
                    }
                    else
                    {
                        // "1=2" matches no row, so with no parties the record grid starts empty.
                        this.strWhere = " 1=2";
                    }
                    // Resetting to page 1 before Bind makes the pager fetch the first page through
                    // dgvBind.
                    this.pager1.PageCurrent = 1;

                    this.pager1.Bind();                    
                    this.dgvBase2.AllowUserToAddRows = false;
                    this.dgvBase2.SetDgvTitle(new string[] { 
                        "op_auditstate,审核状态", 
                        "op_serialnumber,流水号", 
                        "op_payname,费用类型", 
                        "op_settle,结算单位", 
                        "op_currency,币种", 
                        "op_numbers,数量", 
                        "op_price,单价", 
                        "op_paysum,应收金额", 
                        "op_tax,税率", 
                        "op_taxsum,含税金额", 
                        "op_description,附加说明", 
                        "op_boxtype,箱型", 
                        "op_entryperson,录入人", 
                        "op_entrytime,录入时间", 
                        "op_auditer,审核人", 
                        "op_audittime,审核时间" });
                    this.dgvBase2.Columns["op_serialnumber"].Width=80;                   
                }
                catch
                {
                }
                finally
                {
                    Conn.Close();
                }                
            }
        }

        /// <summary>
        /// Reloads the party list for the checked radio button. rdo1 also requires op_nooff to be
        /// nonzero. With rdoall, or no button checked, the where clause stays empty and every party
        /// is listed. It uses its own connection, so it runs outside any transaction.
        /// </summary>
        void FindDgvBase1()
        {
            string where = "";
            if (rdo0.Checked)
            {
                where = " where op_auditstate='0'";
            }
            else if (rdo1.Checked)
            {
                where = " where op_auditstate='1' and op_nooff<>0";
            }
            else if (rdo2.Checked)
            {
                where = " where op_auditstate='2'";
            }
            DataTable dt = SqlHelper.DB_Select("SELECT DISTINCT trd_oceanpay.op_settle, trd_customer.cust_fullname FROM trd_oceanpay LEFT OUTER JOIN  trd_customer ON trd_oceanpay.op_settle = trd_customer.custname "+where, new SqlParameter[0]);
            this.dgvBase1.DataSource = dt;
            this.dgvBase1.AllowUserToAddRows = false;
            this.dgvBase1.SetDgvTitle(new string[] { "op_settle,应收客户", "cust_fullname,客户名称" });
        }

        /// <summary>
        /// Fetches one page of view_oceanpay matching strWhere, newest op_id first, and binds it to
        /// dgvBase2 through pager1's binding source. dgvBase2 therefore only ever holds the current
        /// page. The returned TotalCount is the full match count, which the pager gets back from
        /// its paging callback.
        /// </summary>
        private int dgvBind()
        {
            PageData page = new PageData();
            page.TableName = "view_oceanpay";
            page.PrimaryKey = "op_id";
            page.OrderStr = " op_id desc ";
            page.PageIndex = pager1.PageCurrent;
            page.PageSize = this.PageSize;
            page.QueryCondition = this.strWhere;
            page.QueryFieldName = "*";
            page.SortType = this.SortType;
            DataTable dt = page.QueryDataTable().Tables[0];
            pager1.bindingSource.DataSource = dt;
            pager1.bindingNavigator.BindingSource = pager1.bindingSource;
            pager1.PageSize = page.PageSize;
            dgvBase2.DataBind(pager1.bindingSource);
            return page.TotalCount;
        }

        /// <summary>
        /// Paging callback for pager1; all paging of dgvBase2 goes through dgvBind.
        /// </summary>
        private int pager1_EventPaging(EventPagingArg e)
        {
            return dgvBind();
        }

        /// <summary>
        /// Flips the audit state of the selected rows. Rows marked '已审' are set to "0" and rows
        /// marked '未审' are set to "1", in the same transaction; rows in any other state are
        /// ignored.
        /// </summary>
        private void btnnoselect_Click(object sender, EventArgs e)
        {
            // A true result from Util.IsAudit for right H_J2_2 is treated as lacking permission,
            // and the action stops.
            if (Util.IsAudit(FormMain.user.audit, "H_J2_2"))
            {
                MessageBox.Show("权限不足!");
                return;
            }
            using (SqlConnection Conn = SqlHelper.getConnection())
            {
                // The transaction opens before the scan so the write-off lookups below read
                // through the same connection and transaction.
                SqlTransaction trans = Conn.BeginTransaction();
                try
                {
                    string op_ids = "";
                    string op_ids1 = "";
                    DataTable dt;
                    int k=0;
                    for (int i = 0; i < dgvBase2.Rows.Count; i++)
                    {
                        if (Generic.ToBoolean(dgvBase2["IsSelected", i].Value.ToString()))
                        {
                            // Any selected row that already has a statement number stops the whole
                            // action before any update. The finally block still closes the
                            // connection.
                            if (!"".Equals(dgvBase2["op_accountno", i].Value.ToString()))
                            {
                                MessageBox.Show("流水号" + dgvBase2["op_serialnumber", i].Value.ToString() + "已生成对账单,请先取消对账单!");
                                return;
                            }
                            if (dgvBase2["op_auditstate", i].Value.ToString().Equals("已审"))
                            {
                                // An audited row found in the write-off list with payment_type '1'
                                // cannot be un-audited.
                                dt = SqlHelper.DB_Select(Conn, trans, "select op_id from trd_haswriteoff_list where payment_type='1' and op_id=@op_id", new SqlParameter[] { new SqlParameter("@op_id", dgvBase2["op_id", i].Value.ToString()) });
                                if (dt != null && dt.Rows.Count > 0)
                                {
                                    k = k + 1;
                                    // k starts at 0 and the method returns on the first match, so
                                    // the first such row ends the action.
                                    if (k==1)
                                    {
                                        MessageBox.Show("操作失败,已核销单据不能反审核,请先取消核销!");
                                        return;
                                    }
                                    
                                }
                                // Ids are joined with commas and split back later, so ids 12 and
                                // 15 become "12,15" and then ["12","15"].
                                if (op_ids.Equals(""))
                                {
                                    op_ids = dgvBase2["op_id", i].Value.ToString();
                                }
                                else
                                {
                                    op_ids = op_ids + "," + dgvBase2["op_id", i].Value.ToString();
                                }
                            }
                            else if (dgvBase2["op_auditstate", i].Value.ToString().Equals("未审"))
                            {
                                if (op_ids1.Equals(""))
                                {
                                    op_ids1 = dgvBase2["op_id", i].Value.ToString();
                                }
                                else
                                {
                                    op_ids1 = op_ids1 + "," + dgvBase2["op_id", i].Value.ToString();
                                }
                            }
                        }
                    }
                    if (!"".Equals(op_ids))
                    {
                        string[] op_id = op_ids.Split(',');
                        trd_oceanpay oceanpay = new trd_oceanpay();
                        oceanpay.op_auditstate = "0";
                        oceanpay.op_auditer = FormMain.user.staffname;
                        oceanpay.op_audittime = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
                        // An update count of zero throws, which rolls back both state changes
                        // together.
                        if (oceanpay.Update(Conn, trans, op_id, FormMain.user) == 0)
                        {
                            throw new Exception("更新审核状态失败!");
                        }
                    }
                    if (!"".Equals(op_ids1))
                    {
                        string[] op_id1 = op_ids1.Split(',');
                        trd_oceanpay oceanpay = new trd_oceanpay();
                        oceanpay.op_auditstate = "1";
                        oceanpay.op_auditer = FormMain.user.staffname;
                        oceanpay.op_audittime = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
                        if (oceanpay.Update(Conn, trans, op_id1, FormMain.user) == 0)
                        {
                            throw new Exception("更新审核状态失败!");
                        }
                    }
                    trans.Commit();
                    MessageBox.Show("反审成功!");
                    // After commit, returns to page 1 and reloads the party list, since a party
                    // may no longer have records in the filtered state.
                    pager1.PageCurrent = 1;
                    pager1.Bind();
                    FindDgvBase1();
                }
                catch (Exception epp)
                {
                    trans.Rollback();
                    MessageBox.Show("反审失败!" + epp.Message);
                }
                finally
                {
                    Conn.Close();
                }
            }
        }

        /// <summary>
        /// Sets every selected row to audit state "1", whatever its current state. No statement or
        /// write-off check is made here.
        /// </summary>
        private void btnaudit_Click(object sender, EventArgs e)
        {
            if (Util.IsAudit(FormMain.user.audit, "H_J2_2"))
            {
                MessageBox.Show("权限不足!");
                return;
            }
            string op_ids = "";
            for (int i = 0; i < dgvBase2.Rows.Count; i++)
            {
                if (Generic.ToBoolean(dgvBase2["IsSelected", i].Value.ToString()))
                {
                    if (op_ids.Equals(""))
                    {
                        op_ids = dgvBase2["op_id", i].Value.ToString();
                    }
                    else
                    {
                        op_ids = op_ids + "," + dgvBase2["op_id", i].Value.ToString();
                    }
                }
            }
            if (!"".Equals(op_ids))
            {
                using (SqlConnection Conn = SqlHelper.getConnection())
                {
                    SqlTransaction trans = Conn.BeginTransaction();
                    try
                    {
                        string[] op_id = op_ids.Split(',');
                        trd_oceanpay oceanpay = new trd_oceanpay();
                        oceanpay.op_auditstate = "1";
                        oceanpay.op_auditer = FormMain.user.staffname;
                        oceanpay.op_audittime = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
                        // A count of zero or less throws and rolls back, so no partial audit is
                        // committed.
                        if (oceanpay.Update(Conn, trans, op_id, FormMain.user) <= 0)
                        {
                            throw new Exception("更新审核状态失败!");
                        }
                        trans.Commit();
                        MessageBox.Show("审核成功!");
                        pager1.PageCurrent = 1;
                        pager1.Bind();
                        FindDgvBase1();
                    }
                    catch (Exception epp)
                    {
                        trans.Rollback();
                        MessageBox.Show("审核失败!" + epp.Message);
                    }
                    finally
                    {
                        Conn.Close();
                    }
                }
            }
        }

        /// <summary>
        /// After confirmation, sets every row in dgvBase2 to state "1". Selection is ignored, and
        /// only the rows on the current page are affected.
        /// </summary>
        private void btnallaudit_Click(object sender, EventArgs e)
        {
            if (Util.IsAudit(FormMain.user.audit, "H_J2_2"))
            {
                MessageBox.Show("权限不足!");
                return;
            }
            DialogResult confirm = MessageBox.Show("确定要全部审核吗?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (confirm == DialogResult.OK)
            {
                string op_ids = "";
                for (int i = 0; i < dgvBase2.Rows.Count; i++)
                {
                    if (op_ids.Equals(""))
                    {
                        op_ids = dgvBase2["op_id", i].Value.ToString();
                    }
                    else
                    {
                        op_ids = op_ids + "," + dgvBase2["op_id", i].Value.ToString();
                    }
                }
                if (!"".Equals(op_ids))
                {
                    using (SqlConnection Conn = SqlHelper.getConnection())
                    {
                        SqlTransaction trans = Conn.BeginTransaction();
                        try
                        {
                            string[] op_id = op_ids.Split(',');
                            trd_oceanpay oceanpay = new trd_oceanpay();
                            oceanpay.op_auditstate = "1";
                            oceanpay.op_auditer = FormMain.user.staffname;
                            oceanpay.op_audittime = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
                            if (oceanpay.Update(Conn, trans, op_id, FormMain.user) <= 0)
                            {
                                throw new Exception("更新审核状态失败!");
                            }
                            trans.Commit();
                            MessageBox.Show("审核成功!");
                            pager1.PageCurrent = 1;
                            pager1.Bind();
                            FindDgvBase1();
                        }
                        catch (Exception epp)
                        {
                            trans.Rollback();
                            MessageBox.Show("审核失败!" + epp.Message);
                        }
                        finally
                        {
                            Conn.Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// After confirmation, sets every row on the current page to state "0".
        /// </summary>
        private void btnallnoaudit_Click(object sender, EventArgs e)
        {
            if (Util.IsAudit(FormMain.user.audit, "H_J2_2"))
            {
                MessageBox.Show("权限不足!");
                return;
            }
            DialogResult confirm = MessageBox.Show("确定要全部改成未审核状态吗?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (confirm == DialogResult.OK)
            {
                string op_ids = "";
                for (int i = 0; i < dgvBase2.Rows.Count; i++)
                {
                    // As with a single un-approve, a row on a statement or with a write-off stops
                    // the action before any update.
                    if (!"".Equals(dgvBase2["op_accountno", i].Value.ToString()))
                    {
                        MessageBox.Show("流水号" + dgvBase2["op_serialnumber", i].Value.ToString() + "已生成对账单,请先取消对账单!");
                        return;
                    }
                    // Each row is checked with its own query outside the later transaction, so all
                    // checks finish before any update begins.
                    if (SqlHelper.DB_Select("select op_id from trd_haswriteoff_list where payment_type='1' and op_id=@op_id", new SqlParameter("@op_id", dgvBase2["op_id", i].Value.ToString())).Rows.Count > 0)
                    {
                        MessageBox.Show("操作失败,已核销单据不能反审核,请先取消核销!");
                        return;
                    }
                    if (op_ids.Equals(""))
                    {
                        op_ids = dgvBase2["op_id", i].Value.ToString();
                    }
                    else
                    {
                        op_ids = op_ids + "," + dgvBase2["op_id", i].Value.ToString();
                    }
                }
                if (!"".Equals(op_ids))
                {
                    using (SqlConnection Conn = SqlHelper.getConnection())
                    {
                        SqlTransaction trans = Conn.BeginTransaction();
                        try
                        {
                            string[] op_id = op_ids.Split(',');
                            trd_oceanpay oceanpay = new trd_oceanpay();
                            oceanpay.op_auditstate = "0";
                            oceanpay.op_auditer = FormMain.user.staffname;
                            oceanpay.op_audittime = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
                            // A count of zero or less throws and rolls back every row on the page
                            // together.
                            if (oceanpay.Update(Conn, trans, op_id, FormMain.user) <= 0)
                            {
                                throw new Exception("状态更新失败!");
                            }
                            trans.Commit();
                            MessageBox.Show("操作成功!");
                            pager1.PageCurrent = 1;
                            pager1.Bind();
                            FindDgvBase1();
                        }
                        catch (Exception epp)
                        {
                            trans.Rollback();
                            MessageBox.Show("设置未审状态失败!" + epp.Message);
                        }
                        finally
                        {
                            Conn.Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the selected rows to audit state "2", which FindDgvBase1 lists under rdo2.
        /// </summary>
        private void btnrefuse_Click(object sender, EventArgs e)
        {
            if (Util.IsAudit(FormMain.user.audit, "H_J2_2"))
            {
                MessageBox.Show("权限不足!");
                return;
            }
            string op_ids = "";
            for (int i = 0; i < dgvBase2.Rows.Count; i++)
            {
                if (Generic.ToBoolean(dgvBase2["IsSelected", i].Value.ToString()))
                {
                    if (op_ids.Equals(""))
                    {
                        op_ids = dgvBase2["op_id", i].Value.ToString();
                    }
                    else
                    {
                        op_ids = op_ids + "," + dgvBase2["op_id", i].Value.ToString();
                    }
                }
            }
            if (!"".Equals(op_ids))
            {
                using (SqlConnection Conn = SqlHelper.getConnection())
                {
                    SqlTransaction trans = Conn.BeginTransaction();
                    try
                    {
                        string[] op_id = op_ids.Split(',');
                        trd_oceanpay oceanpay = new trd_oceanpay();
                        // Applied to all selected ids in one statement under the transaction; a
                        // zero count rolls back.
                        oceanpay.op_auditstate = "2";
                        oceanpay.op_auditer = FormMain.user.staffname;
                        oceanpay.op_audittime = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
                        if (oceanpay.Update(Conn, trans, op_id, FormMain.user) <= 0)
                        {
                            throw new Exception("状态更新失败!");
                        }
                        trans.Commit();
                        MessageBox.Show("拒绝成功!");
                        pager1.PageCurrent = 1;
                        pager1.Bind();
                        FindDgvBase1();
                    }
                    catch (Exception epp)
                    {
                        trans.Rollback();
                        MessageBox.Show("操作失败!" + epp.Message);
                    }
                    finally
                    {
                        Conn.Close();
                    }
                }
            }
        }

        /// <summary>
        /// A non-empty serial text searches by substring across all parties, ignoring the selected
        /// party and the radio state. Quotes are doubled before insertion.
        /// </summary>
        private void txtserial_Leave(object sender, EventArgs e)
        {
            // With empty text the filter falls back to all records, but no rebind happens here, so
            // the grid changes only on the next paging call.
            strWhere = " 1=1 ";
            if (!"".Equals(txtserial.Text))
            {
                 strWhere = " op_serialnumber like '%" + txtserial.Text.Replace("'", "''") + "%'";
                pager1.PageCurrent = 1;
                pager1.Bind();
            }
        }

        /// <summary>
        /// Rebuilds the record filter for the selected party from the checked radio button, then
        /// rebinds page 1 and reloads the party list so both grids match.
        /// </summary>
        private void rdo1_CheckedChanged(object sender, EventArgs e)
        {
            if (rdo0.Checked)
            {
                strWhere = " op_settle='" + op_settle.Replace("'", "''") + "' and  op_auditstate='未审' ";
            }
            else if (rdo1.Checked)
            {
                strWhere = " op_settle='" + op_settle.Replace("'", "''") + "' and  op_auditstate='已审' ";
            }
            else if (rdo2.Checked)
            {
                strWhere = " op_settle='" + op_settle.Replace("'", "''") + "' and  op_auditstate='拒绝' ";
            }
            else if (rdoall.Checked)
            {
                strWhere = " op_settle='" + op_settle.Replace("'", "''") + "' and  1=1 ";
            }
            // Added in every branch, so records whose op_nooff is 0 are left out even under
            // rdoall.
            strWhere = strWhere + " and op_nooff<>0";

            pager1.PageCurrent = 1;
            pager1.Bind();
            FindDgvBase1();
        }

        /// <summary>
        /// Selects the party from the grid's current row and filters its records by the checked
        /// radio state. Unlike rdo1_CheckedChanged, it does not add the op_nooff condition. With an
        /// empty grid nothing changes.
        /// </summary>
        private void dgvBase1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dgvBase1.RowCount > 0)
            {
                // The row index comes from CurrentRow, not from the clicked cell's event
                // arguments.
                int i = this.dgvBase1.CurrentRow.Index;
                op_settle = this.dgvBase1["op_settle", i].Value.ToString();
                if (rdo1.Checked)
                {
                    strWhere = " op_settle='" + op_settle.Replace("'", "''") + "' and op_auditstate='已审'" ;
                }
                else if (rdo0.Checked)
                {
                    strWhere = " op_settle='" + op_settle.Replace("'", "''") + "' and op_auditstate='未审'" ;
                }
                else if (rdo2.Checked)
                {
                    strWhere = " op_settle='" + op_settle.Replace("'", "''") + "' and op_auditstate='拒绝'";
                }
                else if (rdoall.Checked)
                {
                    strWhere = " op_settle='" + op_settle.Replace("'", "''") + "'";
                }
                pager1.PageCurrent = 1;
                pager1.Bind();
            }
        }
        
        /// <summary>
        /// Paging callback for pager2; all paging of dgvBase5 goes through dgvBind1.
        /// </summary>
        private int pager2_EventPaging(EventPagingArg e)
        {
            return dgvBind1();
        }
        /// <summary>
        /// 绑定应收核销记录
        /// </summary>
        private int dgvBind1()
        {
            // Same paging setup as dgvBind, but reading view_oceanpay1 with strWhere2, newest
            // op_id first.
            PageData _page = new PageData();
            _page.TableName = "view_oceanpay1";
            _page.PrimaryKey = "op_id";
            _page.OrderStr = " op_id desc ";
            _page.PageIndex = this.pager2.PageCurrent;
            _page.PageSize = this.PageSize;
            _page.QueryCondition = this.strWhere2;
            _page.QueryFieldName = "*";
            _page.SortType = this.SortType;
            DataTable dt = _page.QueryDataTable().Tables[0];
            pager2.bindingSource.DataSource = dt;
            // Overwrites op_offcurrency in every loaded row with the currency chosen in the combo
            // box. This only changes the in-memory page table that the binding source shows, not
            // the database, and it needs the view to return that column.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dt.Rows[i]["op_offcurrency"] = this.op_offcurrency.Text;
            }

            pager2.bindingNavigator.BindingSource = pager2.bindingSource;
            pager2.PageSize = _page.PageSize;
            dgvBase5.DataBind(pager2.bindingSource);


            // The total match count is returned to pager2 so it can size its page navigation.
            return _page.TotalCount;
        }
    }
}
