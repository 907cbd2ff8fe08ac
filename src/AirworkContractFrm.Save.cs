/*
 * Saves an air-freight work order and its charge lines when the save button is clicked, then
 * refreshes the open-order list. The click handler checks the order number, a permission code and
 * the required fields configured in trd_must. It then writes the trd_airwork header and every
 * receivable and payable row from the two grids in one SQL transaction. A new order's charge rows
 * are linked to the id returned by the header insert, while an existing order reuses airworkid,
 * updates rows that already have an airpayid and deletes the ids queued in strdel. After the
 * transaction ends, reloadopenorders rebinds the pager with the open-order filter, reselects the
 * saved order in dgvBase1 and reloads its charges.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using cn.tordelix.data.ERPSystem;
using System.Data.SqlClient;
using cn.tordelix.data.sky;
using org.in2bits.MyXls;

namespace cn.tordelix.sky
{
    public partial class AirworkContractFrm : FormBase
    {      
        /// <summary>
        /// Handles the save click in four stages: checks before any database work, permission and
        /// duplicate checks inside the transaction, the configured required-field checks, and then
        /// the writes. Every failed check shows a message and returns without writing. A return
        /// inside the try still runs the finally block, so the connection closes, but the method
        /// leaves before the list is refreshed at the end.
        /// </summary>
        private void btnsave_Click(object sender, EventArgs e)
        {
            // bchange acts as the dirty flag. When it is false the click does nothing at all: no
            // message, no database access and no reload.
            if (!bchange) return;
            else if ("".Equals(contractno.Text))
            {
                MessageBox.Show("业务单号不能为空!");
                return;
            }
            // A single connection and transaction are shared by every select, insert, update and
            // delete below. As a result, the header and all charge rows are either committed
            // together or rolled back together.
            SqlConnection conn = SqlHelper.getConnection();
            SqlTransaction tran = conn.BeginTransaction();
            try
            {
                // A positive airworkid means the form holds an already saved order. Zero or a
                // negative value takes the new-order path, both here and in the save branch
                // further down.
                if (airworkid>0)
                {
                    // For an existing order, the whole save is refused when IsAudit returns true
                    // for code "E_F7_3". The same code appears again below, where it decides
                    // whether existing charge rows are updated.
                    if (Util.IsAudit(FormMain.user.audit, "E_F7_3"))
                    {
                        MessageBox.Show("权限不足!");
                        return;
                    }
                }
                else if (airworkid <= 0)
                {
                    //校验业务单号是否已经被占用
                    DataTable dtcheck = SqlHelper.DB_Select(conn, tran, "select contractno from trd_airwork where contractno=@contractno", new SqlParameter[] { new SqlParameter("@contractno", contractno.Text) });
                    // Any row with the same contractno blocks a new order. The lookup runs inside
                    // the open transaction, so it sees the table as this transaction sees it.
                    if (dtcheck.Rows.Count > 0)
                    {
                        MessageBox.Show("该单号已经被使用!");
                        return;
                    }
                }
                // trd_must holds the names of fields that an administrator marked as required for
                // this kind of form (types '2'). Each name is matched below against a fixed label
                // and the control it belongs to.
                DataTable dtchk = SqlHelper.DB_Select(conn, tran, "select mustname from trd_must where types='2' and ismust='true'", new SqlParameter[0]);
                // When the select returns null, all required-field checks are skipped and saving
                // continues.
                if (null != dtchk)
                {
                    // The rows are checked in the order the query returns them, and the first
                    // required field found empty stops the save. For example, if both 到港日期 and 报关行
                    // are configured and both are blank, the user sees only the message for
                    // whichever name comes first.
                    for (int j = 0; j < dtchk.Rows.Count; j++)
                    {
                        // The match is exact and case-sensitive. A configured name that equals
                        // none of the labels below is ignored, so a typo in trd_must quietly turns
                        // that requirement off.
                        string mustname = dtchk.Rows[j]["mustname"].ToString();
                        if (mustname.Equals("到港日期") && "".Equals(arriveportdate.Text))
                        {
                            MessageBox.Show("到港日期必须输入!"); return;
                        }
                        if (mustname.Equals("报关行") && "".Equals(customerbroker.Text))
                        {
                            MessageBox.Show("报关行必须输入!"); return;
                        }

                        if (mustname.Equals("报关行联系人") && "".Equals(customercontract.Text))
                        {
                            MessageBox.Show("报关行联系人必须输入!"); return;
                        }
                        if (mustname.Equals("报关行联系TEL") && "".Equals(customertel.Text))
                        {
                            MessageBox.Show("报关行联系TEL必须输入!"); return;
                        }
                        if (mustname.Equals("订舱代理传真") && "".Equals(bookfax.Text))
                        {
                            MessageBox.Show("订舱代理传真必须输入!"); return;
                        }
                        if (mustname.Equals("订舱代理联系TEL") && "".Equals(booktel.Text))
                        {
                            MessageBox.Show("订舱代理联系TEL必须输入!"); return;
                        }
                        if (mustname.Equals("订舱代理联系人") && "".Equals(bookcontract.Text))
                        {
                            MessageBox.Show("订舱代理联系人必须输入!"); return;
                        }
                        if (mustname.Equals("订舱代理") && "".Equals(bookproxy.Text))
                        {
                            MessageBox.Show("订舱代理必须输入!"); return;
                        }
                        if (mustname.Equals("离港日期") && "".Equals(leaveportdate.Text))
                        {
                            MessageBox.Show("离港日期必须输入!"); return;
                        }
                        if (mustname.Equals("毛重KGs") && "".Equals(routeweight.Text))
                        {
                            MessageBox.Show("毛重KGs必须输入!"); return;
                        }
                        if (mustname.Equals("发票要求") && "".Equals(ticket_demand.Text))
                        {
                            MessageBox.Show("发票要求必须输入!"); return;
                        }
                        if (mustname.Equals("装货地址") && "".Equals(loadaddress.Text))
                        {
                            MessageBox.Show("装货地址必须输入!"); return;
                        }
                        if (mustname.Equals("通知经理") && "".Equals(noticemarketmanage.Text))
                        {
                            MessageBox.Show("通知经理必须输入!"); return;
                        }
                        if (mustname.Equals("通知市场") && "".Equals(noticemarket.Text))
                        {
                            MessageBox.Show("通知市场必须输入!"); return;
                        }
                        if (mustname.Equals("目的港") && "".Equals(destinationport.Text))
                        {
                            MessageBox.Show("目的港必须输入!"); return;
                        }
                        if (mustname.Equals("货名") && "".Equals(goodsname.Text))
                        {
                            MessageBox.Show("货名必须输入!"); return;
                        }
                        // Some configured names carry a suffix that the message drops. 发货人简称
                        // checks the consignor control but reports 发货人, and the same pattern
                        // applies to the other 简称 entries below.
                        if (mustname.Equals("发货人简称") && "".Equals(consignor.Text))
                        {
                            MessageBox.Show("发货人必须输入!"); return;
                        }
                        if (mustname.Equals("装货港简称") && "".Equals(loadport.Text))
                        {
                            MessageBox.Show("装货港必须输入!"); return;
                        }
                        if (mustname.Equals("装货时间简称") && "".Equals(loadtime.Text))
                        {
                            MessageBox.Show("装货时间必须输入!"); return;
                        }
                        if (mustname.Equals("中转港简称") && "".Equals(changeport.Text))
                        {
                            MessageBox.Show("中转港必须输入!"); return;
                        }
                        // The configured name here is 通知人简称, while the control checked is
                        // noticeoper and the message text speaks of 通知操作.
                        if (mustname.Equals("通知人简称") && "".Equals(noticeoper.Text))
                        {
                            MessageBox.Show("通知操作必须输入!"); return;
                        }
                        if (mustname.Equals("接单日期") && "".Equals(ordersdate.Text))
                        {
                            MessageBox.Show("接单日期必须输入!"); return;
                        }
                        if (mustname.Equals("包装件数") && "".Equals(packcount.Text))
                        {
                            MessageBox.Show("包装件数必须输入!"); return;
                        }
                        if (mustname.Equals("包装类型") && "".Equals(packtype.Text))
                        {
                            MessageBox.Show("包装类型必须输入!"); return;
                        }
                        if (mustname.Equals("承运公司") && "".Equals(transport.Text))
                        {
                            MessageBox.Show("承运公司必须输入!"); return;
                        }
                        if (mustname.Equals("承运公司联系人") && "".Equals(trancontract.Text))
                        {
                            MessageBox.Show("承运公司联系人必须输入!"); return;
                        }
                        if (mustname.Equals("承运公司联系电话") && "".Equals(trantel.Text))
                        {
                            MessageBox.Show("承运公司联系电话必须输入!"); return;
                        }
                        if (mustname.Equals("航次") && "".Equals(airvoyage.Text))
                        {
                            MessageBox.Show("航次必须输入!"); return;
                        }
                        if (mustname.Equals("订舱号") && "".Equals(bookno.Text))
                        {
                            MessageBox.Show("订舱号必须输入!"); return;
                        }
                        if (mustname.Equals("车队传真") && "".Equals(carfax.Text))
                        {
                            MessageBox.Show("车队传真必须输入!"); return;
                        }
                        if (mustname.Equals("车队联系人") && "".Equals(carcontract.Text))
                        {
                            MessageBox.Show("车队联系人必须输入!"); return;
                        }
                        if (mustname.Equals("车队联系电话") && "".Equals(cartel.Text))
                        {
                            MessageBox.Show("车队联系电话必须输入!"); return;
                        }
                        if (mustname.Equals("装货联系人") && "".Equals(loadcontract.Text))
                        {
                            MessageBox.Show("装货联系人必须输入!"); return;
                        }
                        if (mustname.Equals("装货联系电话") && "".Equals(loadtel.Text))
                        {
                            MessageBox.Show("装货联系电话必须输入!"); return;
                        }
                        if (mustname.Equals("车队") && "".Equals(carname.Text))
                        {
                            MessageBox.Show("车队必须输入!"); return;
                        }
                        if (mustname.Equals("体积CBM") && "".Equals(volumn.Text))
                        {
                            MessageBox.Show("体积CBM必须输入!"); return;
                        }
                        if (mustname.Equals("航班") && "".Equals(flight.Text))
                        {
                            MessageBox.Show("航班必须输入!"); return;
                        }
                        if (mustname.Equals("委托单位传真") && "".Equals(contractfax.Text))
                        {
                            MessageBox.Show("委托单位传真必须输入!"); return;
                        }
                        if (mustname.Equals("委托单位联系人") && "".Equals(contract.Text))
                        {
                            MessageBox.Show("委托单位联系人必须输入!"); return;
                        }
                        if (mustname.Equals("委托单位电话") && "".Equals(contracttel.Text))
                        {
                            MessageBox.Show("委托单位电话必须输入!"); return;
                        }
                    }
                }
                #region 工作单主体

                // The header entity is filled directly from the form controls, with no trimming.
                // It is filled the same way for inserts and updates.
                trd_airwork air = new trd_airwork();
                air.contractno = contractno.Text;
                air.ordersdate = ordersdate.Text; //接单日期
                air.businesstype = businesstype.Text;
                air.business = business.Text;
                air.dealstate = dealstate.Text;
                air.entrustunit = entrustunit.Text;
                air.contract = contract.Text;
                air.contracttel = contracttel.Text;
                air.contractfax = contractfax.Text;
                air.loadport = loadport.Text;
                air.changeport = changeport.Text;
                air.destinationport = destinationport.Text;
                air.consignor = consignor.Text;
                air.consignorman = consignorman.Text;
                air.consignortel = consignortel.Text;
                air.consignorfax = consignorfax.Text;
                air.entrustdetail = entrustdetail.Text;
                air.goodsname = goodsname.Text;
                // packcount is converted to an integer and routeweight and volumn to decimals
                // through Generic. Every other field is stored as the raw control text, dates
                // included.
                air.packcount = Generic.ToInt32(packcount.Text);
                air.packtype = packtype.Text;
                air.routeweight = Generic.ToDecimal(routeweight.Text);
                air.volumn = Generic.ToDecimal(volumn.Text);
                air.ticket_demand = ticket_demand.Text;
                air.bookproxy = bookproxy.Text;
                air.bookcontract = bookcontract.Text;
                air.booktel = booktel.Text;
                air.bookfax = bookfax.Text;
                air.bookno = bookno.Text;
                air.airvoyage = airvoyage.Text;
                air.flight = flight.Text;
                air.transport = transport.Text;
                air.trancontract = trancontract.Text;
                air.trantel = trantel.Text;
                air.tranfax = tranfax.Text;
                air.leaveportdate = leaveportdate.Text;
                air.arriveportdate = arriveportdate.Text;
                air.offcontacttime = offcontacttime.Text;
                air.askorder_demand = askorder_demand.Text;
                air.bookdetail = bookdetail.Text;
                air.carname = carname.Text;
                air.carcontract = carcontract.Text;
                air.cartel = cartel.Text;
                air.carfax = carfax.Text;
                air.carmethod = carmethod.Text;
                air.cardetail = cardetail.Text;
                air.loadunit = loadunit.Text;
                air.loadcontract = loadcontract.Text;
                air.loadtel = loadtel.Text;
                air.loadfax = loadfax.Text;
                air.loadtime = loadtime.Text;
                air.loadaddress = loadaddress.Text;
                air.customerbroker = customerbroker.Text;
                air.customercontract = customercontract.Text;
                air.customertel = customertel.Text;
                air.customerfax = customerfax.Text;
                air.declare_method = declare_method.Text;
                air.ctmdetail = ctmdetail.Text;
                air.noticemarket = noticemarket.Text;
                air.noticemarketmanage = noticemarketmanage.Text;
                air.noticeoper = noticeoper.Text;
                air.noticefile = noticefile.Text;
                // The audit checkbox is stored as one of two status strings rather than as a
                // boolean. Any code that reads auditstate must compare it against those exact
                // strings.
                if (auditstate.Checked)
                {
                    air.auditstate = "已审核";
                }
                else
                {
                    air.auditstate = "未审核";
                }
                // The auditor and audit time are copied from their text boxes as they stand.
                // Checking the box does not fill them in.
                air.auditer = auditer.Text;
                air.audittime = audittime.Text;
                // Every save stamps the current staff member's name as reoper.
                air.reoper = FormMain.user.staffname;
                // The date is written as a text string with a four-digit year, two-digit month and
                // two-digit day, with no time part.
                air.reoperdate = DateTime.Now.ToString("yyyy-MM-dd");
                air.serialnumber = serialnumber.Text;
                #endregion
                #region receivepay
                // rp is reused for each row. A fresh object is created on every iteration, so
                // values from one row never leak into the next.
                trd_airwork_receivepay rp;
                if (airworkid > 0)
                {
                    air.airworkid = airworkid;
                    // The header update must report more than zero affected rows. Otherwise the
                    // else branch below throws and the whole transaction rolls back, including any
                    // charge rows written so far.
                    if (air.Update(conn, tran, FormMain.user) > 0)
                    {
                        #region 应收费用
                        // dgvBase2 holds the receivable charges, and types "0" marks them in
                        // trd_airwork_receivepay. The payable grid further down uses the same
                        // columns with types "1".
                        if (dgvBase2.Rows.Count > 0)
                        {
                            for (int i = 0; i < dgvBase2.Rows.Count; i++)
                            {
                                //应收
                                rp = new trd_airwork_receivepay();
                                rp.airworkid = airworkid;
                                // Each cell is read through Value.ToString(). A cell whose Value
                                // is null raises an exception, which reaches the catch below and
                                // rolls back the entire save.
                                rp.payname = dgvBase2["payname", i].Value.ToString();
                                rp.payfullname = dgvBase2["payfullname", i].Value.ToString();
                                rp.settleunit = dgvBase2["settleunit", i].Value.ToString();
                                rp.settlemethod = dgvBase2["settlemethod", i].Value.ToString();
                                rp.numbers = Generic.ToInt32(dgvBase2["numbers", i].Value.ToString());
                                rp.price = Generic.ToDecimal(dgvBase2["price", i].Value.ToString());
                                rp.currency = dgvBase2["currency", i].Value.ToString();
                                rp.receiveaccount = Generic.ToDecimal(dgvBase2["receiveaccount", i].Value.ToString());
                                rp.tax = dgvBase2["tax", i].Value.ToString();
                                rp.taxaccount = Generic.ToDecimal(dgvBase2["taxaccount", i].Value.ToString());
                                rp.paydate = dgvBase2["paydate", i].Value.ToString();
                                rp.currencytax = dgvBase2["currencytax", i].Value.ToString();
                                rp.commision = dgvBase2["commision", i].Value.ToString();
                                rp.boxtype = dgvBase2["boxtype", i].Value.ToString();
                                rp.detail = dgvBase2["detail", i].Value.ToString();
                                rp.payenname = dgvBase2["payenname", i].Value.ToString();
                                rp.types = "0";
                                // A positive airpayid in the hidden column means the row already
                                // exists in the database. Zero, or text that converts to zero,
                                // means the row is new and must be inserted.
                                if (Generic.ToInt32(dgvBase2["airpayid", i].Value.ToString()) > 0)
                                {
                                    rp.airpayid = Generic.ToInt32(dgvBase2["airpayid", i].Value.ToString());
                                    // Existing receivable rows are updated only when IsAudit
                                    // returns false for "E_F7_3". Otherwise the row is skipped
                                    // without any message, while new rows are still added.
                                    if (!Util.IsAudit(FormMain.user.audit, "E_F7_3"))
                                    {
                                        // An update that touches zero rows throws. The throw
                                        // aborts the loop, and the catch rolls back the header
                                        // update and every earlier row.
                                        if (rp.Update(conn, tran, FormMain.user) == 0)
                                        {
                                            throw new Exception("应收费用保存失败。");
                                        }
                                    }
                                }
                                else
                                {
                                    // Insert for a row that has no stored id yet. It is linked to
                                    // the existing order through the airworkid set above.
                                    if (rp.Add(conn, tran, FormMain.user) == 0)
                                    {
                                        throw new Exception("应收费用保存失败。");
                                    }
                                }
                            }
                        }
                        #endregion
                        #region 应付费用
                        // This mirrors the receivable loop but reads dgvBase3 and tags rows with
                        // types "1". Both grids write to the same table and are told apart only by
                        // types.
                        if (dgvBase3.Rows.Count > 0)
                        {
                            for (int i = 0; i < dgvBase3.Rows.Count; i++)
                            {
                                //应付
                                rp = new trd_airwork_receivepay();
                                rp.airworkid = airworkid;
                                rp.payname = dgvBase3["payname", i].Value.ToString();
                                rp.payfullname = dgvBase3["payfullname", i].Value.ToString();
                                rp.settleunit = dgvBase3["settleunit", i].Value.ToString();
                                rp.settlemethod = dgvBase3["settlemethod", i].Value.ToString();
                                rp.numbers = Generic.ToInt32(dgvBase3["numbers", i].Value.ToString());
                                rp.price = Generic.ToDecimal(dgvBase3["price", i].Value.ToString());
                                rp.currency = dgvBase3["currency", i].Value.ToString();
                                rp.receiveaccount = Generic.ToDecimal(dgvBase3["receiveaccount", i].Value.ToString());
                                rp.tax = dgvBase3["tax", i].Value.ToString();
                                rp.taxaccount = Generic.ToDecimal(dgvBase3["taxaccount", i].Value.ToString());
                                rp.paydate = dgvBase3["paydate", i].Value.ToString();
                                rp.currencytax = dgvBase3["currencytax", i].Value.ToString();
                                rp.commision = dgvBase3["commision", i].Value.ToString();
                                rp.boxtype = dgvBase3["boxtype", i].Value.ToString();
                                rp.detail = dgvBase3["detail", i].Value.ToString();
                                rp.payenname = dgvBase3["payenname", i].Value.ToString();
                                rp.types = "1";
                                if (Generic.ToInt32(dgvBase3["airpayid", i].Value.ToString()) > 0)
                                {

                                    rp.airpayid = Generic.ToInt32(dgvBase3["airpayid", i].Value.ToString());
                                    // The same "E_F7_3" check as for receivables decides whether
                                    // existing payable rows are updated or skipped.
                                    if (!Util.IsAudit(FormMain.user.audit, "E_F7_3"))
                                    {
                                        if (rp.Update(conn, tran, FormMain.user) == 0)
                                        {
                                            throw new Exception("应付费用保存失败。");
                                        }
                                    }
                                }
                                else
                                {
                                    if (rp.Add(conn, tran, FormMain.user) == 0)
                                    {
                                        throw new Exception("应付费用保存失败。");
                                    }
                                }
                            }
                        }
                        #endregion
                        #region delete

                        // strdel holds a comma-separated list of charge ids queued for deletion,
                        // and the empty string means nothing is queued. The deletes run only on
                        // the existing-order path and after the upserts, all inside the same
                        // transaction.
                        if (!"".Equals(strdel))
                        {

                            trd_airwork_receivepay airpayDel = new trd_airwork_receivepay() { };
                            // Split(',') passes every id piece to Delete in one call. A trailing
                            // comma in strdel would add an empty entry to that array.
                            if (airpayDel.Delete(conn, tran, strdel.Split(','), FormMain.user))
                            {

                                // The queue is cleared once Delete succeeds, so the next save does
                                // not try to delete the same ids again.
                                strdel = "";

                            }
                            else
                            {
                                // This exception has no message of its own, so the failure dialog
                                // shows only the generic prefix plus the framework's default text.
                                throw new Exception();
                            }
                        }
                        #endregion
                    }
                    else { throw new Exception("工作单信息保存失败!"); }
                }
                else
                {
                    // For a new order, Add returns the new header id, and any value of zero or
                    // below is treated as failure. That id becomes the foreign key for every
                    // charge row inserted below.
                    int airid = air.Add(conn, tran, FormMain.user);
                    if (airid > 0)
                    {
                        #region 应收费用
                        // On a new order every grid row is inserted, and airpayid is not read at
                        // all. This is correct because none of these rows can exist yet.
                        if (dgvBase2.Rows.Count > 0)
                        {
                            for (int i = 0; i < dgvBase2.Rows.Count; i++)
                            {
                                //应收
                                rp = new trd_airwork_receivepay();
                                rp.airworkid = airid;
                                rp.payname = dgvBase2["payname", i].Value.ToString();
                                rp.payfullname = dgvBase2["payfullname", i].Value.ToString();
                                rp.settleunit = dgvBase2["settleunit", i].Value.ToString();
                                rp.settlemethod = dgvBase2["settlemethod", i].Value.ToString();
                                rp.numbers = Generic.ToInt32(dgvBase2["numbers", i].Value.ToString());
                                rp.price = Generic.ToDecimal(dgvBase2["price", i].Value.ToString());
                                rp.currency = dgvBase2["currency", i].Value.ToString();
                                rp.receiveaccount = Generic.ToDecimal(dgvBase2["receiveaccount", i].Value.ToString());
                                rp.tax = dgvBase2["tax", i].Value.ToString();
                                rp.taxaccount = Generic.ToDecimal(dgvBase2["taxaccount", i].Value.ToString());
                                rp.paydate = dgvBase2["paydate", i].Value.ToString();
                                rp.currencytax = dgvBase2["currencytax", i].Value.ToString();
                                rp.commision = dgvBase2["commision", i].Value.ToString();
                                rp.boxtype = dgvBase2["boxtype", i].Value.ToString();
                                rp.detail = dgvBase2["detail", i].Value.ToString();
                                rp.payenname = dgvBase2["payenname", i].Value.ToString();
                                rp.types = "0";
                                // Any failed insert throws, so the new header and all rows added
                                // before it are rolled back together.
                                if (rp.Add(conn, tran, FormMain.user) == 0)
                                {
                                    throw new Exception("应收费用添加失败。");
                                }
                            }
                        }
                        #endregion
                        #region 应付费用
                        if (dgvBase3.Rows.Count > 0)
                        {
                            for (int i = 0; i < dgvBase3.Rows.Count; i++)
                            {
                                //应付
                                rp = new trd_airwork_receivepay();
                                rp.airworkid = airid;
                                rp.payname = dgvBase3["payname", i].Value.ToString();
                                rp.payfullname = dgvBase3["payfullname", i].Value.ToString();
                                rp.settleunit = dgvBase3["settleunit", i].Value.ToString();
                                rp.settlemethod = dgvBase3["settlemethod", i].Value.ToString();
                                rp.numbers = Generic.ToInt32(dgvBase3["numbers", i].Value.ToString());
                                rp.price = Generic.ToDecimal(dgvBase3["price", i].Value.ToString());
                                rp.currency = dgvBase3["currency", i].Value.ToString();
                                rp.receiveaccount = Generic.ToDecimal(dgvBase3["receiveaccount", i].Value.ToString());
                                rp.tax = dgvBase3["tax", i].Value.ToString();
                                rp.taxaccount = Generic.ToDecimal(dgvBase3["taxaccount", i].Value.ToString());
                                rp.paydate = dgvBase3["paydate", i].Value.ToString();
                                rp.currencytax = dgvBase3["currencytax", i].Value.ToString();
                                rp.commision = dgvBase3["commision", i].Value.ToString();
                                rp.boxtype = dgvBase3["boxtype", i].Value.ToString();
                                rp.detail = dgvBase3["detail", i].Value.ToString();
                                rp.payenname = dgvBase3["payenname", i].Value.ToString();
                                rp.types = "1";
                                if (rp.Add(conn, tran, FormMain.user) == 0)
                                {
                                    throw new Exception("应付费用添加失败。");
                                }
                            }
                        }
                        #endregion
                    }
                    else { throw new Exception("工作单信息保存失败!"); }
                }
                #endregion
                // Commit happens only after the header and all charge inserts, updates and deletes
                // have succeeded without throwing.
                tran.Commit();
                MessageBox.Show("保存成功!");
            }
            catch (Exception e2)
            {
                // Every exception from the try block ends here: failed saves, null grid cells and
                // conversion errors alike. The rollback undoes the header and charge work
                // together.
                tran.Rollback();
                // The prefix is followed by the exception's message, which names the stage that
                // failed, such as the header, the receivables or the payables.
                MessageBox.Show("保存失败!" + e2.Message);
            }
            finally
            {
                // The connection is closed on every exit from the try, whether by commit, by
                // exception or by an early return after a failed check.
                conn.Close();
            }

            // The list refresh and the profit recalculation run after both a commit and a
            // rollback. They do not run after an early return from the validation checks.
            reloadopenorders();
            totalprofit();
        }

        /// <summary>
        /// Rebinds the open-order list on its first page, selects the row that matches the current
        /// order number, and then reloads the charges for that row.
        /// </summary>
        private void reloadopenorders()
        {
            // The filter keeps only rows whose dealstate is the unprocessed value, with straudit
            // appended as it stands. straudit therefore has to be either empty or begin with its
            // own connector such as " and ...".
            strWhere = " dealstate='未处理' " + straudit;
            // The pager is reset to page one before binding. As a result, the saved order is found
            // below only if it lands on that first page of results.
            pager1.PageCurrent = 1;
            pager1.Bind();
            // Every row is scanned and the loop does not break on a match. If several rows share
            // the same contractno, the last of them ends up as the current cell.
            if (dgvBase1.RowCount > 0)
            {
                for (int i = 0; i < dgvBase1.RowCount; i++)
                {
                    // The text box value is trimmed but the grid value is not. A stored contractno
                    // that has surrounding spaces therefore never matches.
                    if (contractno.Text.Trim().Equals(dgvBase1["contractno", i].Value.ToString()))
                    {
                        dgvBase1.CurrentCell = dgvBase1.Rows[i].Cells["contractno"];
                    }
                }
            }
            // bfirst is set before loadpay so that the selection handling elsewhere in the form
            // treats the next row change according to this flag.
            bfirst = true;//为了点最后一行触发值改动事件
            loadpay();

        }

      }
}
