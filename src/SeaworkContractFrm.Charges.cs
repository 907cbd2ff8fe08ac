/*
 * Loads, edits and shows the receivable and payable charge lines of the sea-freight contract
 * picked in the left-hand list. Selecting a contract sets the shared oceanworkid, and loadpay uses
 * that id to fill two DataTables, dt_receive (types '0', shown in dgvBase3) and dt_pay (types '1',
 * shown in dgvBase2), unless the user's permission codes hide them. The add, template and copy
 * handlers append rows to those tables, so the bound grids show them at once. The delete handlers
 * drop grid rows and collect ids of rows already in the database into receiveid. The bfirst flag,
 * set by a double-click, decides whether loadpay refills the header fields and charge grids.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using cn.tordelix.data.sky;
using cn.tordelix.data.ERPSystem;

namespace cn.tordelix.sky
{
    public partial class SeaworkContractFrm   : cn.tordelix.data.ERPSystem.FormBase
    {
        /// <summary>
        /// Works from the current row of dgvBase1: it picks up that contract's id and audit state,
        /// and when bfirst is set it loads both charge grids over one connection, which is closed
        /// in finally even if a step throws.
        /// </summary>
        void loadpay()
        {
            SqlConnection conn = SqlHelper.getConnection();
            try
            {
                // Moves focus to the contract number box before the grids are rebuilt.
                contractno.Focus();
                int curr = 0;
                if (dgvBase1.Rows.Count > 0)
                {

                    curr = dgvBase1.CurrentRow.Index;
                    // Header fields are refilled only for a real contract id (above 0) and only
                    // when bfirst is set, so an ordinary reload does not overwrite text the user
                    // has typed.
                    if (Generic.ToInt32(dgvBase1["oceanworkid", curr].Value) > 0 && bfirst == true)
                    {
                        setcontent(curr);
                    }
                    oceanworkid = Generic.ToInt32(dgvBase1["oceanworkid", dgvBase1.CurrentRow.Index].Value.ToString());
                    // An audited contract (the auditstate text compared here, the same one
                    // setcontent uses for cbaudit) puts the form into read-only mode; any other
                    // state makes it editable again.
                    if (dgvBase1["auditstate", curr].Value.ToString().Equals("已审核"))
                    {
                        this.setReadonly(true);
                    }
                    else
                    {
                        this.setReadonly(false);
                    }
                }
                else
                {
                    // With no contracts listed, id 0 is used, so the queries below select no
                    // charge rows.
                    oceanworkid = 0;
                }
                if (bfirst == true)
                {
                    // When Util.IsAudit returns true for code E_F6_7, the receivable query is
                    // skipped and its panels and grid are hidden instead.
                    if (!Util.IsAudit(FormMain.user.audit, "E_F6_7"))
                    {
                        // The shared dt_receive is replaced here; the add, default and copy
                        // handlers write into whichever table this line last assigned.
                        dt_receive = SqlHelper.DB_Select(conn, "select * from trd_oceanwork_receivepay where types='0' and oceanworkid=@oid", new SqlParameter("@oid", oceanworkid));
                        dgvBase3.DataSource = dt_receive;
                        // Turning off the grid's blank new row means the last grid row is always
                        // the last table row, which btnreceivedefault_Click relies on when it
                        // fills the row it just added.
                        dgvBase3.AllowUserToAddRows = false;
                        // Each pair maps a database column name to its visible header; the list is
                        // the same as for payables apart from the amount header.
                        Generic.SetDgvTitle(dgvBase3,
                            "payname,费用简称",
                            "payfullname,费用名称",
                            "settleunit,结算单位",
                            "settlemethod,结算方式",
                            "numbers,数量",
                            "price,单价",
                            "currency,币种",
                            "receiveaccount,应收金额",
                            "tax,税率",
                            "taxaccount,含税金额",
                            "paydate,费用日期",
                            "currencytax,本位币汇率",
                            "commision,佣金",
                            "boxtype,箱型",
                            "detail,备注");
                        // Totals are worked out only after the grid is bound, since rectotal and
                        // the later paytotal and totalprofit run on the freshly loaded data.
                        rectotal();
                    }
                    else
                    {
                        this.panel4.Visible = false;
                        this.panel11.Visible = false;
                        this.dgvBase3.Visible = false;
                    }
                    // Same gate for payables, using code E_F6_8; profit is computed only when the
                    // payable side is loaded.
                    if (!Util.IsAudit(FormMain.user.audit, "E_F6_8"))
                    {
                        dt_pay = SqlHelper.DB_Select(conn, "select * from trd_oceanwork_receivepay where types='1' and oceanworkid=@oid", new SqlParameter("@oid", oceanworkid));
                        dgvBase2.DataSource = dt_pay;
                        dgvBase2.AllowUserToAddRows = false;
                        Generic.SetDgvTitle(dgvBase2,
                            "payname,费用简称",
                            "payfullname,费用名称",
                            "settleunit,结算单位",
                            "settlemethod,结算方式",
                            "numbers,数量",
                            "price,单价",
                            "currency,币种",
                            "receiveaccount,应付金额",
                            "tax,税率",
                            "taxaccount,含税金额",
                            "paydate,费用日期",
                            "currencytax,本位币汇率",
                            "commision,佣金",
                            "boxtype,箱型",
                            "detail,备注");
                        paytotal();
                        totalprofit();
                    }
                    else
                    {
                        this.panel3.Visible = false;
                        this.dgvBase2.Visible = false;
                    }
                }
            }
            catch { }
            finally
            {
                conn.Close();
            }
            
        }
        #region 应收费用：增加、删除费用明细
        /// <summary>
        /// Closes every pop-up picker list for the receivable grid, then appends a blank receivable
        /// line. The settlement unit is taken from the client box, the currency defaults to USD,
        /// tax to 0.00%, the date to today, and the last value 0 is the types flag for receivables.
        /// </summary>
        void btnreceiveadd_Click(object sender, EventArgs e)
        {
            paylist.Visible = false;
            setlist.Visible = false;
            mdlist.Visible = false;
            curlist.Visible = false;
            boxlist.Visible = false;
            dt_receive.Rows.Add(0, oceanworkid, "", "", entrustunit.Text.Trim(), "", 0, 0d, "USD", 0d, "0.00%", 0d, DateTime.Now.ToString("yyyy-MM-dd"), "", "", "", "", 0);
        }
        /// <summary>
        /// Removes the current receivable row from the grid. If its payid is not "0" the row
        /// already exists in the database, so its id is added to the comma list in receiveid. For
        /// example, deleting saved rows 7 and then 9 leaves "7,9"; rows that were never saved add
        /// nothing.
        /// </summary>
        void btnreceivedel_Click(object sender, EventArgs e)
        {
            paylist.Visible = false;
            setlist.Visible = false;
            mdlist.Visible = false;
            boxlist.Visible = false;
            curlist.Visible = false;
            if (dgvBase3.Rows.Count > 0)
            {
                int curr = dgvBase3.CurrentRow.Index;
                String payId = dgvBase3["payid", curr].Value.ToString();
                if (!"0".Equals(payId))
                {
                    if (receiveid.Equals(""))
                    {
                        receiveid += dgvBase3["payid", curr].Value.ToString();
                    }
                    else
                    {
                        receiveid += ","+dgvBase3["payid", curr].Value.ToString();
                    }
                }
                dgvBase3.Rows.RemoveAt(curr);
            }
        }
        /// <summary>
        /// Opens the price-picker dialog. A non-empty f.str is added after "where" as the filter on
        /// trd_oceanquote_otherpay, and each matching quote row becomes a new receivable line.
        /// </summary>
        void btnreceivedefault_Click(object sender, EventArgs e)
        {
            GetcustpriceopFrm f = new GetcustpriceopFrm();
            f.ShowDialog();
            if (!"".Equals(f.str))
            {
                DataTable dt = SqlHelper.DB_Select("select * from trd_oceanquote_otherpay where " + f.str);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // A blank row is added to the table first, and its grid row is then found as
                    // the last index. This works only because the grid is bound to dt_receive and
                    // shows no blank new row.
                    dt_receive.Rows.Add(0, oceanworkid, "", "", "", "", 0, 0d, "", 0d, "0.00%", 0d, DateTime.Now.ToString("yyyy-MM-dd"), "", "", "", "", 0);
                    int curr = dgvBase3.Rows.Count-1;
                    dgvBase3["payname", curr].Value = dt.Rows[i]["paycodename"].ToString();
                    dgvBase3["payfullname", curr].Value = dt.Rows[i]["payname"].ToString();
                    dgvBase3["settlemethod", curr].Value = dt.Rows[i]["paymethod"].ToString();
                    // Quantity starts at 1; the price and amount columns keep the zeros from the
                    // blank row.
                    dgvBase3["numbers", curr].Value = 1;
                    dgvBase3["currency", curr].Value = dt.Rows[i]["currency"].ToString();
                    dgvBase3["paydate", curr].Value = DateTime.Now.ToString("yyyy-MM-dd");
                    // The quote's tax column goes into currencytax, the exchange-rate column, not
                    // into the tax-rate column.
                    dgvBase3["currencytax", curr].Value = dt.Rows[i]["tax"].ToString();
                    dgvBase3["detail", curr].Value = dt.Rows[i]["otherpaydetail"].ToString();
                    dgvBase3["types", curr].Value = "0";
                }
            }
        }
        /// <summary>
        /// Copies the current receivable line into the payable table field by field, in the table's
        /// column order. Only the final types value changes, to 1, and the id is reset to 0 so the
        /// copy counts as a new, unsaved line.
        /// </summary>
        void btncopy_Click(object sender, EventArgs e)
        {
            if (dgvBase3.Rows.Count > 0)
            {
                int curr = dgvBase3.CurrentRow.Index;
                dt_pay.Rows.Add(0, oceanworkid, dgvBase3["payname", curr].Value, dgvBase3["payfullname", curr].Value, dgvBase3["settleunit", curr].Value, dgvBase3["settlemethod", curr].Value, dgvBase3["numbers", curr].Value, dgvBase3["price", curr].Value, dgvBase3["currency", curr].Value, dgvBase3["receiveaccount", curr].Value, dgvBase3["tax", curr].Value, dgvBase3["taxaccount", curr].Value, dgvBase3["paydate", curr].Value, dgvBase3["currencytax", curr].Value, dgvBase3["commision", curr].Value, dgvBase3["boxtype", curr].Value, dgvBase3["detail", curr].Value, 1); 
                
                
            }

        }
        #endregion 

        #region 应付费用:增加，删除应付费用

        /// <summary>
        /// Payable counterpart of btnreceiveadd_Click: it closes the second set of picker lists and
        /// appends a blank line with types 1.
        /// </summary>
        void btnpayadd_Click(object sender, EventArgs e)
        {
            paylist2.Visible = false;
            setlist2.Visible = false;
            mdlist2.Visible = false;
            curlist2.Visible = false;
            boxlist2.Visible = false;
            dt_pay.Rows.Add(0, oceanworkid, "", "", entrustunit.Text.Trim(), "", 0, 0d,"USD", 0d, "0.00%", 0d, DateTime.Now.ToString("yyyy-MM-dd"), "", "", "", "", 1);
        }
        /// <summary>
        /// Same removal logic as btnreceivedel_Click, applied to dgvBase2; saved payable ids are
        /// appended to the same receiveid list as receivable ones.
        /// </summary>
        void btnpaydel_Click(object sender, EventArgs e)
        {
            paylist2.Visible = false;
            setlist2.Visible = false;
            mdlist2.Visible = false;
            boxlist2.Visible = false;
            curlist2.Visible = false;
            if (dgvBase2.Rows.Count > 0)
            {
                int curr = dgvBase2.CurrentRow.Index;
                String payId = dgvBase2["payid", curr].Value.ToString();
                if (!"0".Equals(payId))
                {
                    if (receiveid.Equals(""))
                    {
                        receiveid += dgvBase2["payid", curr].Value.ToString();
                    }
                    else
                    {
                        receiveid += "," + dgvBase2["payid", curr].Value.ToString();
                    }
                }
                dgvBase2.Rows.RemoveAt(curr);
            }
        }
        /// <summary>
        /// Opens the charge-picker dialog, which returns a comma-separated id list in f.bid. Each
        /// non-empty id is looked up separately with a parameter, and a payable line is added only
        /// when the charge exists. For "12,,15", ids 12 and 15 are queried and the empty piece is
        /// skipped.
        /// </summary>
        void btnpaydefault_Click(object sender, EventArgs e)
        {
            GettpFrm f = new GettpFrm();
            f.ShowDialog();
            if (!"".Equals(f.bid))
            {
                String[] chargeIds = f.bid.Split(',');
                for (int i = 0; i < chargeIds.Length; i++)
                {
                    if (!"".Equals(chargeIds[i]))
                    {
                        DataTable dt = SqlHelper.DB_Select("select * from trd_oceancost_charge where ch_id=@chid", new SqlParameter("@chid", chargeIds[i]));
                        if (dt.Rows.Count > 0)
                        {
                            // Only the first row found for the id is used; after a blank row is
                            // added, its grid row is again the last index.
                            dt_pay.Rows.Add(0, oceanworkid, "", "", "", "", 0, 0d, "", 0d, "0.00%", 0d, DateTime.Now.ToString("yyyy-MM-dd"), "", "", "", "", 1);
                            DataRow dr = dt.Rows[0];
                            int curr = dgvBase2.Rows.Count - 1;
                            dgvBase2["payname", curr].Value = dr["paycodename"].ToString();
                            dgvBase2["payfullname", curr].Value = dr["payname"].ToString();
                            dgvBase2["settlemethod", curr].Value = dr["paymethod"].ToString();
                            dgvBase2["numbers", curr].Value = 1;
                            dgvBase2["currency", curr].Value = dr["ch_currency"].ToString();
                            dgvBase2["paydate", curr].Value = DateTime.Now.ToString("yyyy-MM-dd");
                            // Unlike the receivable template, the exchange-rate value is converted
                            // to a decimal before it is stored.
                            dgvBase2["currencytax", curr].Value = Generic.ToDecimal(dr["ch_tax"].ToString());
                            dgvBase2["detail", curr].Value = dr["ch_detail"].ToString();
                            dgvBase2["types", curr].Value = "1";
                        }
                    }
                }
            }
        }
        #endregion

        #region 左侧委托看板：单击/双击
        /// <summary>
        /// A single click only records which contract is selected; the charge grids and header
        /// fields are left as they are until a double-click or a reload.
        /// </summary>
        void dgvBase1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            oceanworkid = Generic.ToInt32(dgvBase1["oceanworkid", dgvBase1.CurrentRow.Index].Value.ToString());
        }
        /// <summary>
        /// A double-click sets bfirst so that the next loadpay rebuilds the charge grids, switches
        /// to the second tab and fills the header fields from the clicked row.
        /// </summary>
        void dgvBase1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            oceanworkid = Generic.ToInt32(dgvBase1["oceanworkid", dgvBase1.CurrentRow.Index].Value.ToString());
            bfirst = true;
            tabControl1.SelectedTabIndex = 1;
            int curr = dgvBase1.CurrentRow.Index;
            setcontent(curr);
        }
        /// <summary>
        /// Copies each column of list row curr into the text box of the same name. Every cell is
        /// read with ToString, so database nulls (DBNull) come out as empty text.
        /// </summary>
        private void setcontent(int curr)
        {
            contractno.Text = dgvBase1["contractno", curr].Value.ToString();
            business.Text = dgvBase1["business", curr].Value.ToString();
            serial.Text = dgvBase1["serialnumber", curr].Value.ToString();
            ordersdate.Text = dgvBase1["ordersdate", curr].Value.ToString();
            businesstype.Text = dgvBase1["businesstype", curr].Value.ToString();
            dealstate.Text = dgvBase1["dealstate", curr].Value.ToString();
            entrustunit.Text = dgvBase1["entrustunit", curr].Value.ToString();
            contract.Text = dgvBase1["contract", curr].Value.ToString();
            contracttel.Text = dgvBase1["contracttel", curr].Value.ToString();
            contractfax.Text = dgvBase1["contractfax", curr].Value.ToString();
            consignor.Text = dgvBase1["consignor", curr].Value.ToString();
            consignorman.Text = dgvBase1["consignorman", curr].Value.ToString();
            consignortel.Text = dgvBase1["consignortel", curr].Value.ToString();
            consignorfax.Text = dgvBase1["consignorfax", curr].Value.ToString();
            business.Text = dgvBase1["business", curr].Value.ToString();
            ticket_demand.Text = dgvBase1["ticket_demand", curr].Value.ToString();
            goodsname.Text = dgvBase1["goodsname", curr].Value.ToString();
            packcount.Text = dgvBase1["packcount", curr].Value.ToString();
            packtype.Text = dgvBase1["packtype", curr].Value.ToString();
            routeweight.Text = dgvBase1["routeweight", curr].Value.ToString();
            volumn.Text = dgvBase1["volumn", curr].Value.ToString();
            loadport.Text = dgvBase1["loadport", curr].Value.ToString();
            changeport.Text = dgvBase1["changeport", curr].Value.ToString();
            destinationport.Text = dgvBase1["destinationport", curr].Value.ToString();
            entrustdetail.Text = dgvBase1["entrustdetail", curr].Value.ToString();
            boxtype.Text = dgvBase1["boxtype", curr].Value.ToString();
            boxcount.Text = dgvBase1["boxcount", curr].Value.ToString();
            bookproxy.Text = dgvBase1["bookproxy", curr].Value.ToString();
            bookno.Text = dgvBase1["bookno", curr].Value.ToString();
            bookcontract.Text = dgvBase1["bookcontract", curr].Value.ToString();
            booktel.Text = dgvBase1["booktel", curr].Value.ToString();
            bookfax.Text = dgvBase1["bookfax", curr].Value.ToString();
            boadfirm.Text = dgvBase1["boadfirm", curr].Value.ToString();
            boadcontract.Text = dgvBase1["boadcontract", curr].Value.ToString();
            boadtel.Text = dgvBase1["boadtel", curr].Value.ToString();
            boadfax.Text = dgvBase1["boadfax", curr].Value.ToString();
            boadname.Text = dgvBase1["boadname", curr].Value.ToString();
            voyage.Text = dgvBase1["voyage", curr].Value.ToString();
            writeoffdate.Text = dgvBase1["writeoffdate", curr].Value.ToString();
            startboaddate.Text = dgvBase1["startboaddate", curr].Value.ToString();
            arriveportdate.Text = dgvBase1["arriveportdate", curr].Value.ToString();
            askorder_demand.Text = dgvBase1["askorder_demand", curr].Value.ToString();
            bookdetail.Text = dgvBase1["bookdetail", curr].Value.ToString();
            carfirm.Text = dgvBase1["carfirm", curr].Value.ToString();
            carcontract.Text = dgvBase1["carcontract", curr].Value.ToString();
            cartel.Text = dgvBase1["cartel", curr].Value.ToString();
            carfax.Text = dgvBase1["carfax", curr].Value.ToString();
            carmethod.Text = dgvBase1["carmethod", curr].Value.ToString();
            loadunit.Text = dgvBase1["loadunit", curr].Value.ToString();
            loadcontract.Text = dgvBase1["loadcontract", curr].Value.ToString();
            loadtel.Text = dgvBase1["loadtel", curr].Value.ToString();
            loadfax.Text = dgvBase1["loadfax", curr].Value.ToString();
            loadtime.Text = dgvBase1["loadtime", curr].Value.ToString();
            loadaddress.Text = dgvBase1["loadaddress", curr].Value.ToString();
            cardetail.Text = dgvBase1["cardetail", curr].Value.ToString();
            customerbroker.Text = dgvBase1["customerbroker", curr].Value.ToString();
            customercontract.Text = dgvBase1["customercontract", curr].Value.ToString();
            customertel.Text = dgvBase1["customertel", curr].Value.ToString();
            customerfax.Text = dgvBase1["customerfax", curr].Value.ToString();
            loadmethod.Text = dgvBase1["loadmethod", curr].Value.ToString();
            ctmdetail.Text = dgvBase1["ctmdetail", curr].Value.ToString();
            auditer.Text = dgvBase1["auditer", curr].Value.ToString();
            // The checkbox reflects the audit state using the same text test as loadpay.
            if ("已审核".Equals(dgvBase1["auditstate", curr].Value.ToString()))
            {
                cbaudit.Checked = true;
            }
            else
            {
                cbaudit.Checked = false;
            }
            noticemarket1.Text = dgvBase1["noticemarket1", curr].Value.ToString();
            noticemarketmanage.Text = dgvBase1["noticemarketmanage", curr].Value.ToString();
            noticeoper.Text = dgvBase1["noticeoper", curr].Value.ToString();
            noticefile.Text = dgvBase1["noticefile", curr].Value.ToString();
        }
        #endregion
    }
}
