/*
 * Shows one air freight contract from the main grid in the detail controls, switches those
 * controls between viewing and editing, and fills groups of party fields from a customer lookup
 * dialog. setcontent copies the cells of one dgvBase1 row into the matching controls and derives
 * the audit checkbox from the audit-state text. setReadonly locks or unlocks the detail fields,
 * the lookup and line-item buttons, the two child grids and the list controls in one pass. Each
 * lookup button opens FindShipmentFrm modally and, only when the dialog reports a choice, copies
 * name, contact, phone and fax into its own field group. The entrust-unit lookup first runs an
 * arrears check that can stop it before anything is written, and the double-click handlers open a
 * larger text editor only while the form is editable.
 */
using org.in2bits.MyXls;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using cn.tordelix.data;
using DevComponents.DotNetBar;
using FastReport;
using Excel = Microsoft.Office.Interop.Excel;
using System.Data.SqlClient;
using cn.tordelix.data.ERPSystem;
using cn.tordelix.data.sky;
namespace cn.tordelix.sky
{
    public partial class AirworkContractFrm : FormBase
    {
        /// <summary>
        /// Fills every detail control from row curr of dgvBase1 by column name, so curr must be a
        /// valid row index and each named column must exist in the grid. Each cell goes through
        /// Value.ToString(), so a DBNull cell shows as empty text. Nothing here changes ReadOnly or
        /// Enabled; the caller decides editability separately through setReadonly.
        /// </summary>
        private void setcontent(int curr)
        {
            this.contractno.Text = this.dgvBase1["contractno", curr].Value.ToString();
            this.business.Text = this.dgvBase1["business", curr].Value.ToString();
            this.serialnumber.Text = this.dgvBase1["serialnumber", curr].Value.ToString();
            this.ordersdate.Text = this.dgvBase1["ordersdate", curr].Value.ToString();
            this.businesstype.Text = this.dgvBase1["businesstype", curr].Value.ToString();
            this.dealstate.Text = this.dgvBase1["dealstate", curr].Value.ToString();
            this.entrustunit.Text = this.dgvBase1["entrustunit", curr].Value.ToString();
            this.contract.Text = this.dgvBase1["contract", curr].Value.ToString();
            this.contracttel.Text = this.dgvBase1["contracttel", curr].Value.ToString();
            this.contractfax.Text = this.dgvBase1["contractfax", curr].Value.ToString();
            this.entrustdetail.Text = this.dgvBase1["entrustdetail", curr].Value.ToString();
            this.loadport.Text = this.dgvBase1["loadport", curr].Value.ToString();
            this.changeport.Text = this.dgvBase1["changeport", curr].Value.ToString();
            this.destinationport.Text = this.dgvBase1["destinationport", curr].Value.ToString();
            this.consignor.Text = this.dgvBase1["consignor", curr].Value.ToString();
            this.consignorman.Text = this.dgvBase1["consignorman", curr].Value.ToString();
            this.consignortel.Text = this.dgvBase1["consignortel", curr].Value.ToString();
            this.consignorfax.Text = this.dgvBase1["consignorfax", curr].Value.ToString();
            this.goodsname.Text = this.dgvBase1["goodsname", curr].Value.ToString();
            this.packcount.Text = this.dgvBase1["packcount", curr].Value.ToString();
            this.packtype.Text = this.dgvBase1["packtype", curr].Value.ToString();
            this.routeweight.Text = this.dgvBase1["routeweight", curr].Value.ToString();
            this.volumn.Text = this.dgvBase1["volumn", curr].Value.ToString();
            this.ticket_demand.Text = this.dgvBase1["ticket_demand", curr].Value.ToString();
            this.auditstate.Text = this.dgvBase1["auditstate", curr].Value.ToString();
            this.auditer.Text = this.dgvBase1["auditer", curr].Value.ToString();
            this.audittime.Text = this.dgvBase1["audittime", curr].Value.ToString();
            this.bookproxy.Text = this.dgvBase1["bookproxy", curr].Value.ToString();
            this.bookcontract.Text = this.dgvBase1["bookcontract", curr].Value.ToString();
            this.booktel.Text = this.dgvBase1["booktel", curr].Value.ToString();
            this.bookfax.Text = this.dgvBase1["bookfax", curr].Value.ToString();
            this.bookno.Text = this.dgvBase1["bookno", curr].Value.ToString();
            this.airvoyage.Text = this.dgvBase1["airvoyage", curr].Value.ToString();
            this.flight.Text = this.dgvBase1["flight", curr].Value.ToString();
            this.transport.Text = this.dgvBase1["transport", curr].Value.ToString();
            this.trancontract.Text = this.dgvBase1["trancontract", curr].Value.ToString();
            this.trantel.Text = this.dgvBase1["trantel", curr].Value.ToString();
            this.tranfax.Text = this.dgvBase1["tranfax", curr].Value.ToString();
            this.leaveportdate.Text = this.dgvBase1["leaveportdate", curr].Value.ToString();
            this.arriveportdate.Text = this.dgvBase1["arriveportdate", curr].Value.ToString();
            this.offcontacttime.Text = this.dgvBase1["offcontacttime", curr].Value.ToString();
            this.askorder_demand.Text = this.dgvBase1["askorder_demand", curr].Value.ToString();
            this.bookdetail.Text = this.dgvBase1["bookdetail", curr].Value.ToString();
            this.carname.Text = this.dgvBase1["carname", curr].Value.ToString();
            this.carcontract.Text = this.dgvBase1["carcontract", curr].Value.ToString();
            this.cartel.Text = this.dgvBase1["cartel", curr].Value.ToString();
            this.carfax.Text = this.dgvBase1["carfax", curr].Value.ToString();
            this.loadunit.Text = this.dgvBase1["loadunit", curr].Value.ToString();
            this.askorder_demand.Text = this.dgvBase1["askorder_demand", curr].Value.ToString();
            this.loadcontract.Text = this.dgvBase1["loadcontract", curr].Value.ToString();
            this.loadtel.Text = this.dgvBase1["loadtel", curr].Value.ToString();
            this.loadfax.Text = this.dgvBase1["loadfax", curr].Value.ToString();
            this.loadtime.Text = this.dgvBase1["loadtime", curr].Value.ToString();
            this.loadaddress.Text = this.dgvBase1["loadaddress", curr].Value.ToString();
            this.carmethod.Text = this.dgvBase1["carmethod", curr].Value.ToString();
            this.cardetail.Text = this.dgvBase1["cardetail", curr].Value.ToString();
            this.customerbroker.Text = this.dgvBase1["customerbroker", curr].Value.ToString();
            this.customercontract.Text = this.dgvBase1["customercontract", curr].Value.ToString(); 
            this.customertel.Text = this.dgvBase1["customertel", curr].Value.ToString(); 
            this.customerfax.Text = this.dgvBase1["customerfax", curr].Value.ToString(); 
            this.declare_method.Text = this.dgvBase1["declare_method", curr].Value.ToString(); 
            this.ctmdetail.Text = this.dgvBase1["ctmdetail", curr].Value.ToString(); 
            this.noticemarket.Text = this.dgvBase1["noticemarket", curr].Value.ToString();
            this.noticemarketmanage.Text = this.dgvBase1["noticemarketmanage", curr].Value.ToString();
            this.noticeoper.Text = this.dgvBase1["noticeoper", curr].Value.ToString();    
            this.noticefile.Text = this.dgvBase1["noticefile", curr].Value.ToString();  
            // The checkbox state comes from the same cell that already set the control's text.
            // Equals is an exact, case-sensitive match, so a value with extra spaces or any other
            // wording leaves the box unticked.
            if ("已审核".Equals(this.dgvBase1["auditstate", curr].Value.ToString()))
            {
                auditstate.Checked = true;
            }
            else
            {
                auditstate.Checked = false;
            }
        }

        /// <summary>
        /// Passing true locks the form for viewing and false unlocks it for editing. Text boxes are
        /// locked with ReadOnly, so their text can still be selected and copied, while pickers,
        /// combos and date controls are switched with Enabled. entrustunit, serialnumber, dealstate
        /// and auditstate are not touched here, so their state depends entirely on other code.
        /// </summary>
        private void setReadonly(bool b)
        {
            if (b)
            {
                this.contractno.ReadOnly = true;
                // In the locking branch ordersdate is set again further down, and the later
                // assignment decides its final Enabled state.
                this.ordersdate.Enabled = true;
                this.businesstype.Enabled = false;
                this.contract.ReadOnly = true;
                this.contracttel.ReadOnly = true;
                this.contractfax.ReadOnly = true;
                this.loadport.Enabled = false;
                this.changeport.Enabled = false;
                this.destinationport.Enabled = false;
                this.consignor.Enabled = false;
                this.goodsname.ReadOnly = true;
                this.packcount.ReadOnly = true;
                this.packtype.Enabled = false;
                this.routeweight.ReadOnly = true;
                this.volumn.ReadOnly = true;
                this.ticket_demand.Enabled = false;
                this.auditer.ReadOnly = true;
                this.bookproxy.Enabled = false;
                this.bookcontract.ReadOnly = true;
                this.booktel.ReadOnly = true;
                this.bookfax.ReadOnly = true;
                this.bookno.ReadOnly = true;
                this.airvoyage.ReadOnly = true;
                this.flight.ReadOnly = true;
                this.transport.Enabled = false;
                this.trancontract.ReadOnly = true;
                this.trantel.ReadOnly = true;
                this.leaveportdate.Enabled = false;
                this.arriveportdate.Enabled = false;
                this.lablecontact.Enabled = false;
                this.askorder_demand.Enabled = false;
                this.bookdetail.ReadOnly = true;
                this.carname.Enabled = false;
                this.carcontract.ReadOnly = true;
                this.cartel.ReadOnly = true;
                this.carfax.ReadOnly = true;
                this.loadunit.ReadOnly = true;
                this.askorder_demand.Enabled = false;
                this.loadcontract.ReadOnly = true;
                this.loadtel.ReadOnly = true;
                this.loadfax.ReadOnly = true;
                this.loadtime.Enabled = false;
                this.loadaddress.ReadOnly = true;
                this.carmethod.Enabled = false;
                this.cardetail.ReadOnly = true;
                this.customerbroker.Enabled = false;
                this.customercontract.ReadOnly = true;
                this.customertel.ReadOnly = true;
                this.customerfax.ReadOnly = true;
                this.declare_method.Enabled = false;
                this.ctmdetail.ReadOnly = true;
                this.noticeoper.Enabled = false;
                this.noticemarketmanage.Enabled = false;
                this.noticefile.Enabled = false;
                this.noticemarket.Enabled = false;
                this.consignorman.ReadOnly = true;
                this.consignortel.ReadOnly = true;
                this.consignorfax.ReadOnly = true;
                this.business.Enabled = false;
                this.ordersdate.Enabled = false;
                this.entrustdetail.ReadOnly = true;
                this.tranfax.ReadOnly = true;
                this.offcontacttime.Enabled = false;
                this.audittime.Enabled = false;
                // Turning off the lookup buttons stops their click handlers from overwriting the
                // party field groups while the record is only being viewed.
                buttonX4.Enabled = false;
                buttonX5.Enabled = false;
                buttonX9.Enabled = false;
                buttonX10.Enabled = false;
                buttonX12.Enabled = false;
                buttonX14.Enabled = false;


                // These buttons act on the receivable and payable line items, so they are locked
                // together with the grids below.
                btnbroker.Enabled = false;
                btnreceiveadd.Enabled = false;
                btnreceivedel.Enabled = false;
                btnreceivedefault.Enabled = false;
                btncopy.Enabled = false;
                btnpayadd.Enabled = false;
                btnpaydel.Enabled = false;
                btnpaydefault.Enabled = false;
                // ReadOnly on dgvBase2 and dgvBase3 blocks in-cell edits of the line items. The
                // list controls that follow are turned off so their values cannot be picked for
                // those rows either.
                dgvBase2.ReadOnly = true;
                dgvBase3.ReadOnly = true;
                paylist.Enabled = false;
                setlist.Enabled = false;
                mdlist.Enabled = false;
                boxlist.Enabled = false;
                curlist.Enabled = false;
                paylist2.Enabled = false;
                setlist2.Enabled = false;
                mdlist2.Enabled = false;
                boxlist2.Enabled = false;
                curlist2.Enabled = false;
            }
            else
            {
                // The unlocking branch reverses each setting of the locking branch, so any control
                // added to one branch needs a matching line in the other.
                this.contractno.ReadOnly = false;
                this.ordersdate.Enabled = true;
                this.businesstype.Enabled = true;
                this.contract.ReadOnly = false;
                this.contracttel.ReadOnly = false;
                this.contractfax.ReadOnly = false;
                this.loadport.Enabled = true;
                this.changeport.Enabled = true;
                this.destinationport.Enabled = true;
                this.consignor.Enabled = true;
                this.goodsname.ReadOnly = false;
                this.packcount.ReadOnly = false;
                this.packtype.Enabled = true;
                this.routeweight.ReadOnly = false;
                this.volumn.ReadOnly = false;
                this.ticket_demand.Enabled = true;
                this.auditer.ReadOnly = false;
                this.bookproxy.Enabled = true;
                this.bookcontract.ReadOnly = false;
                this.booktel.ReadOnly = false;
                this.bookfax.ReadOnly = false;
                this.bookno.ReadOnly = false;
                this.airvoyage.ReadOnly = false;
                this.flight.ReadOnly = false;
                this.transport.Enabled = true;
                this.trancontract.ReadOnly = false;
                this.trantel.ReadOnly = false;
                this.leaveportdate.Enabled = true;
                this.arriveportdate.Enabled = true;
                this.lablecontact.Enabled = true;
                this.askorder_demand.Enabled = true;
                this.bookdetail.ReadOnly = false;
                this.carname.Enabled = true;
                this.carcontract.ReadOnly = false;
                this.cartel.ReadOnly = false;
                this.carfax.ReadOnly = false;
                this.loadunit.ReadOnly = false;
                this.askorder_demand.Enabled = true;
                this.loadcontract.ReadOnly = false;
                this.loadtel.ReadOnly = false;
                this.loadfax.ReadOnly = false;
                this.loadtime.Enabled = true;
                this.loadaddress.ReadOnly = false;
                this.carmethod.Enabled = true;
                this.cardetail.ReadOnly = false;
                this.customerbroker.Enabled = true;
                this.customercontract.ReadOnly = false;
                this.customertel.ReadOnly = false;
                this.customerfax.ReadOnly = false;
                this.declare_method.Enabled = true;
                this.ctmdetail.ReadOnly = false;
                this.noticeoper.Enabled = true;
                this.noticemarketmanage.Enabled = true;
                this.noticefile.Enabled = true;
                this.noticemarket.Enabled = true;
                this.consignorman.ReadOnly = false;
                this.consignortel.ReadOnly = false;
                this.consignorfax.ReadOnly = false;
                this.business.Enabled = true;
                this.ordersdate.Enabled = true;
                this.entrustdetail.ReadOnly = false;
                this.tranfax.ReadOnly = false;
                this.offcontacttime.Enabled = true;
                this.audittime.Enabled = true;
                buttonX4.Enabled = true;
                buttonX5.Enabled = true;
                buttonX9.Enabled = true;
                buttonX10.Enabled = true;
                buttonX12.Enabled = true;
                buttonX14.Enabled = true;

                btnbroker.Enabled = true;
                btnreceiveadd.Enabled = true;
                btnreceivedel.Enabled = true;
                btnreceivedefault.Enabled = true;
                btncopy.Enabled = true;
                btnpayadd.Enabled = true;
                btnpaydel.Enabled = true;
                btnpaydefault.Enabled = true;
                dgvBase2.ReadOnly = false;
                dgvBase3.ReadOnly = false;
                paylist.Enabled = true;
                setlist.Enabled = true;
                mdlist.Enabled = true;
                boxlist.Enabled = true;
                curlist.Enabled = true;
                paylist2.Enabled = true;
                setlist2.Enabled = true;
                mdlist2.Enabled = true;
                boxlist2.Enabled = true;
                curlist2.Enabled = true;
            }

        }

        /// <summary>
        /// Picks the entrusting customer. When the control table enables the arrears check, a
        /// customer with outstanding debt is refused, and none of the entrust fields change.
        /// </summary>
        private void buttonX4_Click(object sender, EventArgs e)
        {
            FindShipmentFrm findCust = new FindShipmentFrm();
            findCust.ShowDialog();
            if (findCust.boolcust)
            {
                //查询客户是否超额
                string sql = "select ctr5 from trd_control";
                // Only the first row of trd_control is read, and the check is skipped entirely
                // when the query returns no table.
                DataTable dt_si = SqlHelper.DB_Select(sql);
                if (null != dt_si)
                {
                    // When ctr5 does not convert to true, the stored procedure is never called,
                    // and the selected customer is applied straight away.
                    if (cn.tordelix.data.ERPSystem.Generic.ToBoolean(dt_si.Rows[0]["ctr5"].ToString()))
                    {
                        // The selected customer name is passed as @strwhere to pro_islimitodr,
                        // declared as NVarChar with size 100.
                        SqlParameter[] PARM = new SqlParameter[] { 
						new SqlParameter("@strwhere", SqlDbType.NVarChar, 100)};
                        PARM[0].Value = findCust.custname;
                        SqlConnection cnER = SqlHelper.getConnection();
                        SqlCommand sqlcomm = new SqlCommand { Connection = cnER };
                        sqlcomm.CommandType = CommandType.StoredProcedure;
                        sqlcomm.CommandText = "pro_islimitodr";
                        sqlcomm.Parameters.Add(PARM[0]);
                        // SqlDataAdapter.Fill opens the connection itself if it is closed and
                        // closes it again afterwards, so there is no explicit Open call.
                        SqlDataAdapter da = new SqlDataAdapter(sqlcomm);
                        DataSet ds = new DataSet();
                        da.Fill(ds);
                        DataTable table = ds.Tables[0];
                        if (table != null && table.Rows.Count > 0)
                        {
                            // Only the first row's totalall is checked, and any positive amount
                            // blocks the order. For example, "0" lets the lookup continue, while
                            // "1250.50" shows the warning and returns before any field is filled.
                            if (cn.tordelix.data.ERPSystem.Generic.ToDecimal(table.Rows[0]["totalall"].ToString()) > 0m)
                            {
                                MessageBox.Show("该客户拖欠总额大于拖欠限额!禁止做单!");
                                return;
                            }
                        }
                    }
                }

                // The customer name is stored in upper case, while contact, phone and fax are
                // copied exactly as the dialog returned them.
                this.entrustunit.Text = findCust.custname.ToUpper();
                this.contract.Text = findCust.cust_contact;
                this.contracttel.Text = findCust.tel;
                this.contractfax.Text = findCust.fax;
                // dt_noticemark is a list of staff held by the form. When it is loaded, business
                // is set only to a staff name found in it, using the list's own spelling.
                if (!(null == dt_noticemark))
                {
                    for (int i = 0; i < dt_noticemark.Rows.Count; i++)
                    {
                        // Both sides are upper-cased, so the match ignores case. If several rows
                        // match, the last one wins. If none match, business keeps whatever it
                        // showed before.
                        if (dt_noticemark.Rows[i]["staffname"].ToString().ToUpper().Equals(findCust.cust_business.ToUpper()))
                        {
                            this.business.Text = dt_noticemark.Rows[i]["staffname"].ToString();
                        }
                    }
                }
                else
                {
                    // Without a loaded staff list, the salesperson name from the dialog is used
                    // unchanged.
                    this.business.Text = findCust.cust_business;
                }
            }
        }

        /// <summary>
        /// Fills the consignor group from the lookup dialog. Unlike the entrust-unit lookup, it
        /// runs no arrears check.
        /// </summary>
        private void buttonX5_Click(object sender, EventArgs e)
        {
            FindShipmentFrm findCust = new FindShipmentFrm();
            findCust.ShowDialog();
            if (findCust.boolcust)
            {
                this.consignor.Text = findCust.custname.ToUpper();
                this.consignorman.Text = findCust.cust_contact;
                this.consignortel.Text = findCust.tel;
                this.consignorfax.Text = findCust.fax;
            }
        }

        /// <summary>
        /// Fills the booking agent group. The name is upper-cased and contact, phone and fax are
        /// copied as returned.
        /// </summary>
        private void buttonX9_Click(object sender, EventArgs e)
        {
            FindShipmentFrm findCust = new FindShipmentFrm();
            findCust.ShowDialog();
            if (findCust.boolcust)
            {
                this.bookproxy.Text = findCust.custname.ToUpper();
                this.bookcontract.Text = findCust.cust_contact;
                this.booktel.Text = findCust.tel;
                this.bookfax.Text = findCust.fax;
            }
        }

        /// <summary>
        /// Fills the transport group the same way, and nothing changes if the dialog closes without
        /// a choice.
        /// </summary>
        private void buttonX10_Click(object sender, EventArgs e)
        {
            FindShipmentFrm findCust = new FindShipmentFrm();
            findCust.ShowDialog();
            if (findCust.boolcust)
            {
                this.transport.Text = findCust.custname.ToUpper();
                this.trancontract.Text = findCust.cust_contact;
                this.trantel.Text = findCust.tel;
                this.tranfax.Text = findCust.fax;
            }
        }

        /// <summary>
        /// Fills the trucking group from the lookup, with the name upper-cased like the other party
        /// groups.
        /// </summary>
        private void buttonX12_Click(object sender, EventArgs e)
        {
            FindShipmentFrm findCust = new FindShipmentFrm();
            findCust.ShowDialog();
            if (findCust.boolcust)
            {
                this.carname.Text = findCust.custname.ToUpper();
                this.carcontract.Text = findCust.cust_contact;
                this.cartel.Text = findCust.tel;
                this.carfax.Text = findCust.fax;
            }
        }

        /// <summary>
        /// Fills the loading unit group. Here the name is copied without upper-casing, unlike the
        /// other lookups in this form.
        /// </summary>
        private void buttonX14_Click(object sender, EventArgs e)
        {
            FindShipmentFrm findCust = new FindShipmentFrm();
            findCust.ShowDialog();
            if (findCust.boolcust)
            {
                this.loadunit.Text = findCust.custname;
                this.loadcontract.Text = findCust.cust_contact;
                this.loadtel.Text = findCust.tel;
                this.loadfax.Text = findCust.fax;
            }
        }

        /// <summary>
        /// Opens a larger editor seeded with the current booking detail and writes the result back
        /// only when the editor reports a save, so cancelling leaves the text as it was.
        /// </summary>
        private void bookdetail_DoubleClick(object sender, EventArgs e)
        {
            // The editor opens only while the field is editable, so it cannot be used to change a
            // locked record.
            if (!bookdetail.ReadOnly)
            {
                TextEditFrm TeFrm = new TextEditFrm(bookdetail.Text);
                TeFrm.ShowDialog();
                if (TeFrm.boolsave)
                {
                    bookdetail.Text = TeFrm.textedit;
                }
            }
        }

        /// <summary>
        /// Gated on bookdetail rather than on entrustdetail itself. setReadonly sets both fields'
        /// ReadOnly together, so the two flags stay equal as long as that method is the only code
        /// that changes them.
        /// </summary>
        private void entrustdetail_DoubleClick(object sender, EventArgs e)
        {
            if (!bookdetail.ReadOnly)
            {
                TextEditFrm TeFrm = new TextEditFrm(entrustdetail.Text);
                TeFrm.ShowDialog();
                if (TeFrm.boolsave)
                {
                    entrustdetail.Text = TeFrm.textedit;
                }
            }
        }

        /// <summary>
        /// Uses the same bookdetail gate and save-only write-back for the trucking detail text.
        /// </summary>
        private void cardetail_DoubleClick(object sender, EventArgs e)
        {
            if (!bookdetail.ReadOnly)
            {
                TextEditFrm TeFrm = new TextEditFrm(cardetail.Text);
                TeFrm.ShowDialog();
                if (TeFrm.boolsave)
                {
                    cardetail.Text = TeFrm.textedit;
                }
            }
        }

        /// <summary>
        /// Uses the same bookdetail gate and save-only write-back for the customs detail text.
        /// </summary>
        private void ctmdetail_DoubleClick(object sender, EventArgs e)
        {
            if (!bookdetail.ReadOnly)
            {
                TextEditFrm TeFrm = new TextEditFrm(ctmdetail.Text);
                TeFrm.ShowDialog();
                if (TeFrm.boolsave)
                {
                    ctmdetail.Text = TeFrm.textedit;
                }
            }
        }

    }
}
