/*
 * Saves and loads the air bookings of one entrust, which are the rows of dgvBase4, together with
 * the charge lines of the selected booking, which are the rows of dgvBase3. save walks the booking
 * rows: it updates rows that already have a positive odr_id and inserts the others. It writes new
 * ids back into the grids and gathers master and house bill numbers, then applies the pending
 * deletions and stores the numbers on the entrust record. Every write in save uses the caller's
 * connection and transaction, and a zero result from any checked write throws. dgvBase4_CellClick
 * loads the clicked booking's charges into dgvBase3 and copies that row into the edit controls,
 * and SetEntrust fills the same controls from the form's entrust object.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using cn.tordelix.data.ERPSystem;
using cn.tordelix.data.sky;


namespace cn.tordelix.sky
{
    /// <summary>
    /// 空运委托单
    /// </summary>
    public partial class AirorderFrm : FormBase
    {
        /// <summary>
        /// 保存空运委托订单
        /// </summary>        
        public void save(SqlConnection conn, SqlTransaction tran, int id)
        {
            // Both number lists are form fields that are rebuilt on each save; clearing them first
            // keeps numbers from an earlier save from being appended a second time.
            a_odrnos = "";
            a_odrnohb = "";
            // Booking rows are written only when dt_airaskorder has rows, although the values are
            // read from dgvBase4; otherwise save goes straight to the deletions and UpdateOdrnos,
            // which then receives two empty number lists.
            if (dt_airaskorder.Rows.Count > 0)
            {
                if (dgvBase4.Rows.Count > 0)
                {
                    for (int i = 0; i < dgvBase4.Rows.Count; i++)
                    {
                        // A row whose number cell is empty is skipped completely: it is not saved,
                        // not added to either number list, and its charge lines are not written
                        // even if it is the current row.
                        if (!"".Equals(dgvBase4["odr_number", i].Value.ToString()))
                        {
                            trd_airaskorder airaskorder = new trd_airaskorder();
                            airaskorder.odr_serialnumber = odr_serialnumber.Text;
                            airaskorder.odr_number = dgvBase4["odr_number", i].Value.ToString();
                            // The type comparison is exact and case-sensitive; a row whose type is
                            // neither "MAWB" nor "HAWB" is still saved but appears in neither
                            // number list.
                            if (dgvBase4["odr_type", i].Value.ToString().Equals("MAWB"))
                            {
                                // Master bill numbers are appended with a trailing space, so two
                                // master rows "111" and "222" give "111 222 " when the field
                                // starts empty. Both lists start empty at each save.
                                a_odrnos = a_odrnos + dgvBase4["odr_number", i].Value.ToString() + " ";
                            }
                            else if (dgvBase4["odr_type", i].Value.ToString().Equals("HAWB"))
                            {
                                // House bill numbers build a_odrnohb the same way, each followed
                                // by one space, so rows "H1" and "H2" give "H1 H2 ".
                                a_odrnohb = a_odrnohb + dgvBase4["odr_number", i].Value.ToString() + " ";
                            }
                            airaskorder.odr_type = dgvBase4["odr_type", i].Value.ToString();
                            airaskorder.odr_fronttran = dgvBase4["odr_fronttran", i].Value.ToString();
                            airaskorder.odr_procode = dgvBase4["odr_procode", i].Value.ToString();
                            // Numeric columns go through the Generic ToDecimal and ToInt32 helpers
                            // on the cell's string form; every other column, the date columns
                            // included, is stored as the cell's text.
                            airaskorder.odr_rate = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dgvBase4["odr_rate", i].Value.ToString());
                            airaskorder.odr_tranpricetype = dgvBase4["odr_tranpricetype", i].Value.ToString();
                            airaskorder.odr_total = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dgvBase4["odr_total", i].Value.ToString());
                            airaskorder.odr_tranitem = dgvBase4["odr_tranitem", i].Value.ToString();
                            airaskorder.odr_leavestate = dgvBase4["odr_leavestate", i].Value.ToString();
                            airaskorder.odr_outordertype = dgvBase4["odr_outordertype", i].Value.ToString();
                            airaskorder.odr_state = dgvBase4["odr_state", i].Value.ToString();
                            airaskorder.odr_currency = dgvBase4["odr_currency", i].Value.ToString();
                            airaskorder.odr_packcounts = cn.tordelix.data.ERPSystem.Generic.ToInt32(dgvBase4["odr_packcounts", i].Value.ToString());
                            airaskorder.odr_packtype = dgvBase4["odr_packtype", i].Value.ToString();
                            airaskorder.odr_volumn = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dgvBase4["odr_volumn", i].Value.ToString());
                            airaskorder.odr_roughweight = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dgvBase4["odr_roughweight", i].Value.ToString());
                            airaskorder.odr_chargeweight = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dgvBase4["odr_chargeweight", i].Value.ToString());
                            airaskorder.odr_goodssize = dgvBase4["odr_goodssize", i].Value.ToString();
                            airaskorder.odr_mawbno = dgvBase4["odr_mawbno", i].Value.ToString();
                            airaskorder.odr_issuer = dgvBase4["odr_issuer", i].Value.ToString();
                            airaskorder.odr_issuedate = dgvBase4["odr_issuedate", i].Value.ToString();
                            airaskorder.odr_issueaddr = dgvBase4["odr_issueaddr", i].Value.ToString();
                            airaskorder.odr_airsettlemethod = dgvBase4["odr_airsettlemethod", i].Value.ToString();
                            airaskorder.odr_otherpay_settlemethod = dgvBase4["odr_otherpay_settlemethod", i].Value.ToString();
                            airaskorder.odr_detail = dgvBase4["odr_detail", i].Value.ToString();
                            airaskorder.odr_declarepay = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dgvBase4["odr_declarepay", i].Value.ToString());
                            airaskorder.odr_trandeclare = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dgvBase4["odr_trandeclare", i].Value.ToString());
                            airaskorder.odr_transecure = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dgvBase4["odr_transecure", i].Value.ToString());
                            airaskorder.odr_otherpaytotal = dgvBase4["odr_otherpaytotal", i].Value.ToString();
                            airaskorder.odr_otherpaydetail = dgvBase4["odr_otherpaydetail", i].Value.ToString();
                            airaskorder.odr_loadingport = dgvBase4["odr_loadingport", i].Value.ToString();
                            airaskorder.odr_transhipmentport = dgvBase4["odr_transhipmentport", i].Value.ToString();
                            airaskorder.odr_destinationport = dgvBase4["odr_destinationport", i].Value.ToString();
                            airaskorder.odr_destination = dgvBase4["odr_destination", i].Value.ToString();
                            airaskorder.odr_arriveportdate = dgvBase4["odr_arriveportdate", i].Value.ToString();
                            airaskorder.odr_transport = dgvBase4["odr_transport", i].Value.ToString();
                            airaskorder.odr_airline = dgvBase4["odr_airline", i].Value.ToString();
                            airaskorder.odr_flight = dgvBase4["odr_flight", i].Value.ToString();
                            airaskorder.odr_flydate = dgvBase4["odr_flydate", i].Value.ToString();
                            airaskorder.odr_proname = dgvBase4["odr_proname", i].Value.ToString();
                            airaskorder.odr_shippingmark = dgvBase4["odr_shippingmark", i].Value.ToString();
                            airaskorder.odr_consignor = dgvBase4["odr_consignor", i].Value.ToString();
                            airaskorder.odr_consignorid = cn.tordelix.data.ERPSystem.Generic.ToInt32(dgvBase4["odr_consignorid", i].Value.ToString());
                            airaskorder.odr_consignordetail = dgvBase4["odr_consignordetail", i].Value.ToString();
                            airaskorder.odr_consignee = dgvBase4["odr_consignee", i].Value.ToString();
                            airaskorder.odr_consigneeid = cn.tordelix.data.ERPSystem.Generic.ToInt32(dgvBase4["odr_consigneeid", i].Value.ToString());
                            airaskorder.odr_consigneedetail = dgvBase4["odr_consigneedetail", i].Value.ToString();
                            airaskorder.odr_notifyman = dgvBase4["odr_notifyman", i].Value.ToString();
                            airaskorder.odr_notifymanid = cn.tordelix.data.ERPSystem.Generic.ToInt32(dgvBase4["odr_notifymanid", i].Value.ToString());
                            airaskorder.odr_notifymandetail = dgvBase4["odr_notifymandetail", i].Value.ToString();
                            airaskorder.odr_distportproxy = dgvBase4["odr_distportproxy", i].Value.ToString();
                            airaskorder.odr_distportproxyid = cn.tordelix.data.ERPSystem.Generic.ToInt32(dgvBase4["odr_distportproxyid", i].Value.ToString());
                            airaskorder.odr_distportproxydetail = dgvBase4["odr_distportproxydetail", i].Value.ToString();
                            // The notice comes from the form's text box rather than the grid, so
                            // every booking saved in this pass gets the same notice text that the
                            // form shows at save time.
                            airaskorder.odr_notice = odr_notice.Text;
                            // airoperid ties each booking to the entrust whose id the caller
                            // passes; the same id selects the entrust record for UpdateOdrnos at
                            // the end.
                            airaskorder.airoperid = id;
                            // A positive odr_id marks a booking that is already stored and takes
                            // the update branch; any value that ToInt32 turns into zero or less
                            // takes the insert branch below.
                            if (cn.tordelix.data.ERPSystem.Generic.ToInt32(dgvBase4["odr_id", i].Value.ToString()) > 0)
                            {
                                airaskorder.odr_id = cn.tordelix.data.ERPSystem.Generic.ToInt32(dgvBase4["odr_id", i].Value.ToString());
                                // An update that affects no row is treated as a failure; the bare
                                // exception stops save before any later row, deletion or number
                                // update runs, and the caller holding tran decides what happens
                                // next.
                                if (airaskorder.Update(conn, tran, FormMain.user) == 0)
                                {
                                    throw new Exception();
                                }
                                // dgvBase3 holds only the charges of the current booking row,
                                // because dgvBase4_CellClick loads them for that row, so charges
                                // are written only when the loop reaches CurrentRow.
                                if (i == dgvBase4.CurrentRow.Index)
                                {
                                    if (dgvBase3.Rows.Count > 0)
                                    {
                                        for (int j = 0; j < dgvBase3.Rows.Count; j++)
                                        {
                                            trd_airaskorder_pay ap = new trd_airaskorder_pay();
                                            // Here i equals the current row index, so this is the
                                            // booking id that was just updated.
                                            ap.airaskorderid = cn.tordelix.data.ERPSystem.Generic.ToInt32(dgvBase4["odr_id", dgvBase4.CurrentRow.Index].Value.ToString());
                                            ap.airpay_enname = dgvBase3["airpay_enname", j].Value.ToString();
                                            ap.airpay_cnname = dgvBase3["airpay_cnname", j].Value.ToString();
                                            ap.airpay_counts = cn.tordelix.data.ERPSystem.Generic.ToInt32(dgvBase3["airpay_counts", j].Value.ToString());
                                            ap.airpay_price = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dgvBase3["airpay_price", j].Value.ToString());
                                            ap.airpay_account = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dgvBase3["airpay_account", j].Value.ToString());
                                            // A charge line with a positive airpayid already
                                            // exists and is updated; any other line is inserted as
                                            // new.
                                            if (0 < cn.tordelix.data.ERPSystem.Generic.ToInt32(dgvBase3["airpayid", j].Value.ToString()))
                                            {
                                                ap.airpayid = cn.tordelix.data.ERPSystem.Generic.ToInt32(dgvBase3["airpayid", j].Value.ToString());
                                                if (ap.Update(conn, tran, FormMain.user) == 0)
                                                {
                                                    throw new Exception();
                                                }
                                            }
                                            else
                                            {
                                                // Add's return value is stored as airpayid and
                                                // tested in the same expression, and zero counts as
                                                // a failed insert.
                                                if ((ap.airpayid = ap.Add(conn, tran, FormMain.user)) == 0)
                                                {
                                                    throw new Exception();
                                                }
                                                // Writing the new id back into the grid lets a later
                                                // save in this session update this line instead of
                                                // inserting it a second time.
                                                dgvBase3["airpayid", j].Value = ap.airpayid;
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // For a new booking, Add's return value is used as the new booking
                                // id, kept in the grid row so that a later save updates it, and the
                                // charge lines below are linked to it; zero means the insert failed.
                                int n = airaskorder.Add(conn, tran, FormMain.user);
                                if (n > 0)
                                {
                                    dgvBase4["odr_id", i].Value = n;
                                    // Charges are written only for the current row here as well;
                                    // other new bookings are inserted without any charge lines.
                                    if (i == dgvBase4.CurrentRow.Index)
                                    {
                                        if (dgvBase3.Rows.Count > 0)
                                        {
                                            for (int j = 0; j < dgvBase3.Rows.Count; j++)
                                            {
                                                trd_airaskorder_pay ap = new trd_airaskorder_pay();
                                                // New charge lines take the id just returned by Add,
                                                // which the grid row now holds as well.
                                                ap.airaskorderid = n;
                                                ap.airpay_enname = dgvBase3["airpay_enname", j].Value.ToString();
                                                ap.airpay_cnname = dgvBase3["airpay_cnname", j].Value.ToString();
                                                ap.airpay_counts = cn.tordelix.data.ERPSystem.Generic.ToInt32(dgvBase3["airpay_counts", j].Value.ToString());
                                                ap.airpay_price = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dgvBase3["airpay_price", j].Value.ToString());
                                                ap.airpay_account = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dgvBase3["airpay_account", j].Value.ToString());
                                                // Unlike the update branch, every charge line is
                                                // inserted here, with no airpayid check, and each
                                                // must return a nonzero id.
                                                if ((ap.airpayid = ap.Add(conn, tran, FormMain.user)) == 0)
                                                {
                                                    throw new Exception();
                                                }
                                                // The id is written back so that a later save finds
                                                // a positive airpayid and updates this line.
                                                dgvBase3["airpayid", j].Value = ap.airpayid;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    throw new Exception();
                                }
                            }
                        }
                    }
                }
            }
            // delchargeids holds comma-separated ids of charge lines removed from the current
            // booking; it is cleared whenever another booking is selected.
            if (delchargeids.Length > 0)
            {
                // RemoveEmptyEntries drops the blanks that leading, trailing or doubled commas
                // would produce, so ",12,,15" gives the two ids "12" and "15".
                string[] chargeids = delchargeids.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                trd_airaskorder_pay orderpay = new trd_airaskorder_pay();
                // The charge deletions run after all rows are written and inside the same
                // transaction; their result is not checked, unlike the adds and updates.
                orderpay.Delete(conn, tran, chargeids, FormMain.user);
            }
            if (delodr.Length > 0)
            {
                trd_airaskorder or = new trd_airaskorder();
                // Unlike the charge ids, this split keeps empty entries, so "7,9," gives "7", "9"
                // and an empty string, and all three reach both Delete calls.
                string[] odrid = delodr.Split(new char[] { ',' });
                trd_airaskorder_pay orderpay = new trd_airaskorder_pay();
                // The charge lines of removed bookings are deleted by booking id first and the
                // bookings afterwards; the two Delete overloads take the user and the id array in
                // opposite order.
                orderpay.Delete(conn, tran, FormMain.user, odrid);
                or.Delete(conn, tran, odrid, FormMain.user);
            }
            // This local air hides the form's air field, the one SetEntrust reads, for the rest of
            // save.
            trd_airentrust air = new trd_airentrust();
            air.a_odrnos = a_odrnos;
            air.a_odrnohb = a_odrnohb;
            air.airoperid = id;
            // The space-separated number lists gathered in the loop are stored on the entrust with
            // id; a zero return from UpdateOdrnos throws like the other failed writes.
            if (air.UpdateOdrnos(conn,tran, FormMain.user) == 0)
            {
                throw new Exception();
            }
        }

        /// <summary>
        /// Runs on a click in any cell of the booking grid and reloads everything for the row that
        /// is now current, not for the clicked cell's row index from e.
        /// </summary>
        private void dgvBase4_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvBase4.Rows.Count > 0)
            {
                // The form's connection is created on the first click if it is still null; the
                // charge query below goes through SqlHelper.DB_Select and does not take it as an
                // argument.
                if (null == conn) conn = SqlHelper.getConnection();
                // Charge deletions that were marked under the previously shown booking and never
                // saved are dropped here, because dgvBase3 is about to show another booking's
                // charges.
                delchargeids = "";
                int i = dgvBase4.CurrentRow.Index;
                int odrid = cn.tordelix.data.ERPSystem.Generic.ToInt32(dgvBase4["odr_id", i].Value.ToString());
                // The query is parameterised with the booking id. A booking that save has just
                // inserted already carries its new id in the grid, so its stored charges are
                // found.
                dt_orderpay = SqlHelper.DB_Select(
                    "select * from trd_airaskorder_pay where airaskorderid=@id",
                    new SqlParameter[] { new SqlParameter("@id", odrid) });
                //增加选中列
                if (dt_orderpay != null && !dt_orderpay.Columns.Contains("IsSelected"))
                {
                    // A bool column named IsSelected is added and moved to ordinal 0 to serve as a
                    // checkbox column; the Contains check keeps the Add from failing if the table
                    // already has that column.
                    DataColumn dc = dt_orderpay.Columns.Add("IsSelected", typeof(bool));
                    dc.SetOrdinal(0);
                }
                // Row states are reset to Unchanged before the table is bound.
                dt_orderpay.AcceptChanges();

                dgvBase3.DataSource = dt_orderpay;

                // The checkbox column is shown first, with an empty header and a width of 23
                // pixels.
                dgvBase3.Columns["IsSelected"].DisplayIndex = 0;
                dgvBase3.Columns["IsSelected"].HeaderText = "";
                dgvBase3.Columns["IsSelected"].Visible = true;
                dgvBase3.Columns["IsSelected"].Width = 23;

                // Charge lines cannot be added through the grid's empty new row; dgvBase3 shows
                // only the rows held in dt_orderpay.
                dgvBase3.AllowUserToAddRows = false;
                //设置显示方式
                cn.tordelix.data.ERPSystem.Generic.SetDgvTitle(dgvBase3, new string[]{
					"airpay_enname,费用简称"
					,"airpay_cnname,费用名称"
					,"airpay_counts,数量"
					,"airpay_price,单价"
					,"airpay_account,金额"
					
				});

                // boolset stays false while all the controls below are filled and is set to true
                // only after the last one.
                boolset = false;
                odr_number.Text = dgvBase4["odr_number", i].Value.ToString();
                // If the type is neither "MAWB" nor "HAWB", both radio buttons keep whatever state
                // the previous row left.
                if (dgvBase4["odr_type", i].Value.ToString().Equals("MAWB"))
                {
                    rdomawb.Checked = true;
                }
                else if (dgvBase4["odr_type", i].Value.ToString().Equals("HAWB"))
                {
                    rdohawb.Checked = true;
                }
                odr_fronttran.Text = dgvBase4["odr_fronttran", i].Value.ToString();
                odr_procode.Text = dgvBase4["odr_procode", i].Value.ToString();
                odr_rate.Text = dgvBase4["odr_rate", i].Value.ToString();
                odr_tranpricetype.Text = dgvBase4["odr_tranpricetype", i].Value.ToString();
                odr_total.Text = dgvBase4["odr_total", i].Value.ToString();
                odr_tranitem.Text = dgvBase4["odr_tranitem", i].Value.ToString();
                odr_leavestate.Text = dgvBase4["odr_leavestate", i].Value.ToString();
                odr_outordertype.Text = dgvBase4["odr_outordertype", i].Value.ToString();
                odr_state.Text = dgvBase4["odr_state", i].Value.ToString();
                odr_currency.Text = dgvBase4["odr_currency", i].Value.ToString();
                odr_packcounts.Text = dgvBase4["odr_packcounts", i].Value.ToString();
                odr_packtype.Text = dgvBase4["odr_packtype", i].Value.ToString();
                odr_volumn.Text = dgvBase4["odr_volumn", i].Value.ToString();
                odr_roughweight.Text = dgvBase4["odr_roughweight", i].Value.ToString();
                odr_chargeweight.Text = dgvBase4["odr_chargeweight", i].Value.ToString();
                odr_goodssize.Text = dgvBase4["odr_goodssize", i].Value.ToString();
                odr_mawbno.Text = dgvBase4["odr_mawbno", i].Value.ToString();
                odr_issuer.Text = dgvBase4["odr_issuer", i].Value.ToString();
                // An empty issue date leaves the control's current text alone, so a date shown for
                // an earlier row stays visible; the arrival and flight dates below follow the same
                // rule.
                if (null != dgvBase4["odr_issuedate", i].Value.ToString() && !"".Equals(dgvBase4["odr_issuedate", i].Value.ToString()))
                {
                    odr_issuedate.Text = dgvBase4["odr_issuedate", i].Value.ToString();
                }
                odr_issueaddr.Text = dgvBase4["odr_issueaddr", i].Value.ToString();
                // "PP" and "CC" choose the matching radio button and clear the other; any other
                // value leaves both buttons as they were.
                if (dgvBase4["odr_airsettlemethod", i].Value.ToString().Equals("PP"))
                {
                    rdopp1.Checked = true;
                    rdocc1.Checked = false;
                }
                else if (dgvBase4["odr_airsettlemethod", i].Value.ToString().Equals("CC"))
                {
                    rdopp1.Checked = false;
                    rdocc1.Checked = true;
                }
                if (dgvBase4["odr_otherpay_settlemethod", i].Value.ToString().Equals("PP"))
                {
                    rdopp2.Checked = true;
                    rdocc2.Checked = false;
                }
                else if (dgvBase4["odr_otherpay_settlemethod", i].Value.ToString().Equals("CC"))
                {
                    rdopp2.Checked = false;
                    rdocc2.Checked = true;
                }
                odr_declarepay.Text = dgvBase4["odr_declarepay", i].Value.ToString();
                odr_trandeclare.Text = dgvBase4["odr_trandeclare", i].Value.ToString();
                odr_transecure.Text = dgvBase4["odr_transecure", i].Value.ToString();
                odr_otherpaytotal.Text = dgvBase4["odr_otherpaytotal", i].Value.ToString();
                odr_otherpaydetail.Text = dgvBase4["odr_otherpaydetail", i].Value.ToString();
                odr_loadingport.Text = dgvBase4["odr_loadingport", i].Value.ToString();
                odr_transhipmentport.Text = dgvBase4["odr_transhipmentport", i].Value.ToString();
                odr_destinationport.Text = dgvBase4["odr_destinationport", i].Value.ToString();
                odr_destination.Text = dgvBase4["odr_destination", i].Value.ToString();
                if (null != dgvBase4["odr_arriveportdate", i].Value.ToString() && !"".Equals(dgvBase4["odr_arriveportdate", i].Value.ToString()))
                {
                    odr_arriveportdate.Text = dgvBase4["odr_arriveportdate", i].Value.ToString();
                }
                odr_transport.Text = dgvBase4["odr_transport", i].Value.ToString();
                odr_airline.Text = dgvBase4["odr_airline", i].Value.ToString();
                odr_flight.Text = dgvBase4["odr_flight", i].Value.ToString();

                if (null != dgvBase4["odr_flydate", i].Value.ToString() && !"".Equals(dgvBase4["odr_flydate", i].Value.ToString()))
                {
                    odr_flydate.Text = dgvBase4["odr_flydate", i].Value.ToString();
                }
                odr_proname.Text = dgvBase4["odr_proname", i].Value.ToString();
                odr_shippingmark.Text = dgvBase4["odr_shippingmark", i].Value.ToString();
                odr_consignor.Text = dgvBase4["odr_consignor", i].Value.ToString();
                odr_consignordetail.Text = dgvBase4["odr_consignordetail", i].Value.ToString();
                odr_consignee.Text = dgvBase4["odr_consignee", i].Value.ToString();
                odr_consigneedetail.Text = dgvBase4["odr_consigneedetail", i].Value.ToString();
                odr_notifyman.Text = dgvBase4["odr_notifyman", i].Value.ToString();
                odr_notifymandetail.Text = dgvBase4["odr_notifymandetail", i].Value.ToString();
                odr_distportproxy.Text = dgvBase4["odr_distportproxy", i].Value.ToString();
                odr_distportproxydetail.Text = dgvBase4["odr_distportproxydetail", i].Value.ToString();
                // The notice is loaded from the grid row, while save writes the text box value to
                // every row it saves.
                odr_notice.Text = dgvBase4["odr_notice", i].Value.ToString();

                // strcur and strtran keep the trimmed currency and transport of the row just
                // loaded, e.g. " USD " is stored as "USD".
                strcur = odr_currency.Text.Trim();
                strtran = odr_transport.Text.Trim();

                // Set only after all controls hold the new row's values.
                boolset = true;
            }
        }


        /// <summary>
        /// 将委托单中信息转到空运订舱单
        /// </summary>
        private void SetEntrust()
        {
            // When the form's air field is null, nothing is changed and the booking controls keep
            // their current values.
            if (!(null == air))
            {
                odr_number.Text = "";
                // A new booking starts as a house bill with both settlement methods set to PP;
                // fields that the entrust does not supply are cleared.
                rdohawb.Checked = true;
                odr_fronttran.Text = "";
                odr_procode.Text = "";
                odr_rate.Text = "";
                odr_tranpricetype.Text = "";
                odr_total.Text = "";
                odr_tranitem.Text = "";
                odr_leavestate.Text = "";
                odr_outordertype.Text = "";
                odr_state.Text = "";
                odr_currency.Text = "";
                // Package count, volume and both weights come from the entrust as their ToString
                // forms, and the package type is upper-cased.
                odr_packcounts.Text = air.a_bagcount.ToString();
                odr_packtype.Text = air.a_bagtype.ToUpper();
                odr_volumn.Text = air.a_volume.ToString();
                odr_roughweight.Text = air.a_roughweight.ToString();
                odr_chargeweight.Text = air.a_chargeweight.ToString();
                odr_goodssize.Text = "";
                odr_mawbno.Text = "";
                odr_issuer.Text = "";
                // All three date controls are cleared, so a booking built from the entrust carries
                // no issue, arrival or flight date until one is entered.
                odr_issuedate.Text = "";
                odr_issueaddr.Text = "";
                rdopp1.Checked = true;
                rdopp2.Checked = true;
                // The four amount fields start at the text "0.0", which save later turns into
                // decimals with ToDecimal, while odr_otherpaytotal is saved as text.
                odr_declarepay.Text = "0.0";
                odr_trandeclare.Text = "0.0";
                odr_transecure.Text = "0.0";
                odr_otherpaytotal.Text = "0.0";
                odr_otherpaydetail.Text = "";
                // Ports, goods name, shipping mark and the four parties are copied from the
                // entrust in upper case, e.g. a loading port "sha" becomes "SHA".
                odr_loadingport.Text = air.a_loadingport.ToUpper();
                odr_transhipmentport.Text = air.a_transhipmentport.ToUpper();
                odr_destinationport.Text = air.a_destinationport.ToUpper();
                odr_destination.Text = air.a_destination.ToUpper();
                odr_arriveportdate.Text = "";
                odr_transport.Text = "";
                odr_airline.Text = "";
                odr_flight.Text = "";
                odr_flydate.Text = "";
                odr_proname.Text = air.a_proenglishname.ToUpper();
                odr_shippingmark.Text = air.a_shippingmark.ToUpper();
                odr_consignor.Text = air.a_consignor.ToUpper();
                odr_consignordetail.Text = air.a_consignordetail.ToUpper();
                odr_consignee.Text = air.a_consignee.ToUpper();
                odr_consigneedetail.Text = air.a_consigneedetail.ToUpper();
                odr_notifyman.Text = air.a_notifyman.ToUpper();
                odr_notifymandetail.Text = air.a_notifymandetail.ToUpper();
                odr_distportproxy.Text = air.a_distportproxy.ToUpper();
                odr_distportproxydetail.Text = air.a_distportproxydetail.ToUpper();
            }
        }
    }
}
