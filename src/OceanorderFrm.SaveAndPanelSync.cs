/*
 * Saves the trd_askorder rows held in dgvBase3 within a caller-supplied connection and
 * transaction, and keeps the detail panel of text boxes and the grid's current row in step. save
 * walks the grid, inserts or updates each row that has a non-blank number, and deletes the ids
 * listed in strorder. It then writes the collected master and house numbers to the entrust and
 * ocean-pay records and reloads the grid from the database. A row click copies cells into the
 * panel, and text changes copy the panel back through setdgv. The bool_askchange flag gates that
 * copy-back so that filling the panel does not write half-loaded values into the row. Leaving the
 * number box checks unsaved numbers for duplicates under the same serial number.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using cn.tordelix.data.sky;
using cn.tordelix.data.ERPSystem;
using System.Data.SqlClient;
using org.in2bits.MyXls;
using Microsoft.Office.Interop.Excel;

namespace cn.tordelix.sky
{
    public partial class OceanorderFrm : FormBase
    {
        /// <summary>
        /// Persists the grid inside the given transaction. statelistid becomes this.id, which links
        /// every saved row and is used for the reload query. serialnumber is stamped on each row
        /// and later used by the duplicate check. If Add returns 0, an exception leaves the
        /// remaining rows and the entrust and ocean-pay updates unrun.
        /// </summary>
        public void save(SqlConnection conn, SqlTransaction tran, int statelistid, string serialnumber)
        {
            this.id = statelistid;
            
            this.serialnumber = serialnumber;
            
            
            // The rows are saved only when bool_askorder is set. The entrust and ocean-pay updates
            // below run either way, using whatever e_odrnomb and e_odrnohb currently hold.
            if (bool_askorder)//保存提单
            {
                // Cleared first so the number strings reflect only the rows written in this pass.
                e_odrnomb = "";
                e_odrnohb = "";
                if (dgvBase3.Rows.Count > 0)
                {
                    
                   
                        for (int j = 0; j < dgvBase3.Rows.Count; j++)
                        {
                            // Rows whose trimmed number is blank are neither saved nor added to
                            // the number strings.
                            if (!"".Equals(dgvBase3["a_number", j].Value.ToString().Trim()))
                            {
                            
                        trd_askorder askorderinfo = new trd_askorder();
                        askorderinfo.a_serialnumber = serialnumber;
                        askorderinfo.a_number = dgvBase3["a_number", j].Value.ToString();
                        // Sorts numbers by type. A type containing 船东提单 appends to e_odrnomb, and
                        // any other type appends to e_odrnohb, each followed by a space. For
                        // example, row A1 of that type and row B2 of another type give e_odrnomb
                        // "A1 " and e_odrnohb "B2 ".
                        if (dgvBase3["a_type", j].Value.ToString().Contains("船东提单"))
                        {
                            e_odrnomb += dgvBase3["a_number", j].Value.ToString() + " ";
                        }
                        else
                        {
                            e_odrnohb += dgvBase3["a_number", j].Value.ToString() + " ";
                        }
                        askorderinfo.a_type = dgvBase3["a_type", j].Value.ToString();
                        askorderinfo.a_state = dgvBase3["a_state", j].Value.ToString();
                        askorderinfo.a_leaveorderstate = dgvBase3["a_leaveorderstate", j].Value.ToString();
                        askorderinfo.a_receiveaddress = dgvBase3["a_receiveaddress", j].Value.ToString();
                        askorderinfo.a_tranpayaddress = dgvBase3["a_tranpayaddress", j].Value.ToString();
                        askorderinfo.a_pages = dgvBase3["a_pages", j].Value.ToString();
                        askorderinfo.a_issuedate = dgvBase3["a_issuedate", j].Value.ToString();
                        askorderinfo.a_loadterm = dgvBase3["a_loadterm", j].Value.ToString();
                        askorderinfo.a_singletype = dgvBase3["a_singletype", j].Value.ToString();
                        askorderinfo.a_mblnumber = dgvBase3["a_mblnumber", j].Value.ToString();
                        askorderinfo.a_consignor = dgvBase3["a_consignor", j].Value.ToString();
                        askorderinfo.a_consignorid = Generic.ToInt32(dgvBase3["a_consignorid", j].Value.ToString());
                        askorderinfo.a_consignordetail = dgvBase3["a_consignordetail", j].Value.ToString();
                        askorderinfo.a_consignee = dgvBase3["a_consignee", j].Value.ToString();
                        askorderinfo.a_consigneeid = Generic.ToInt32(dgvBase3["a_consigneeid", j].Value.ToString());
                        askorderinfo.a_consingeedetail = dgvBase3["a_consingeedetail", j].Value.ToString();
                        askorderinfo.a_notifyman = dgvBase3["a_notifyman", j].Value.ToString();
                        askorderinfo.a_notifymanid = Generic.ToInt32(dgvBase3["a_notifymanid", j].Value.ToString());
                        askorderinfo.a_notifymandetail = dgvBase3["a_notifymandetail", j].Value.ToString();
                        askorderinfo.a_askorderdetail = dgvBase3["a_askorderdetail", j].Value.ToString();
                        askorderinfo.a_distportproxy = dgvBase3["a_distportproxy", j].Value.ToString();
                        askorderinfo.a_distportproxyid = Generic.ToInt32(dgvBase3["a_distportproxyid", j].Value.ToString());
                        askorderinfo.a_distportproxydetail = dgvBase3["a_distportproxydetail", j].Value.ToString();
                        askorderinfo.a_goodsenglishname = dgvBase3["a_goodsenglishname", j].Value.ToString();
                        askorderinfo.a_shippingmark = dgvBase3["a_shippingmark", j].Value.ToString();
                        askorderinfo.a_isaddmatirial = dgvBase3["a_isaddmatirial", j].Value.ToString();
                        askorderinfo.a_roughweight = Generic.ToDecimal(dgvBase3["a_roughweight", j].Value.ToString());
                        askorderinfo.a_volumn = Generic.ToDecimal(dgvBase3["a_volumn", j].Value.ToString());
                        askorderinfo.a_issueaddr = dgvBase3["a_issueaddr", j].Value.ToString();
                        askorderinfo.a_packcount = dgvBase3["a_packcount", j].Value.ToString();
                        askorderinfo.a_packtype = dgvBase3["a_packtype", j].Value.ToString();
                        askorderinfo.a_boxdetail = dgvBase3["a_boxdetail", j].Value.ToString();
                        askorderinfo.a_goodsdetail = dgvBase3["a_goodsdetail", j].Value.ToString();
                        askorderinfo.a_loadport = dgvBase3["a_loadport", j].Value.ToString();
                        askorderinfo.a_changeport = dgvBase3["a_changeport", j].Value.ToString();
                        askorderinfo.a_destinateport = dgvBase3["a_destinateport", j].Value.ToString();
                        askorderinfo.a_destination = dgvBase3["a_destination", j].Value.ToString();
                        askorderinfo.a_fronttran = dgvBase3["a_fronttran", j].Value.ToString();
                        askorderinfo.a_boatname = dgvBase3["a_boatname", j].Value.ToString();
                        askorderinfo.a_voyage = dgvBase3["a_voyage", j].Value.ToString();
                        askorderinfo.a_paymethod = dgvBase3["a_paymethod", j].Value.ToString();
                        // id was set from statelistid at the top of save, so every row saved in
                        // this call carries the same state list id.
                        askorderinfo.a_statelistid = id;

                        askorderinfo.a_notice = dgvBase3["a_notice", j].Value.ToString();
                        askorderinfo.a_noticeid = Generic.ToInt32(dgvBase3["a_noticeid", j].Value.ToString());
                        askorderinfo.a_operdate = dgvBase3["a_operdate", j].Value.ToString();
                        askorderinfo.a_editer = dgvBase3["a_editer", j].Value.ToString();

                        askorderinfo.a_bsno = dgvBase3["a_bsno",j].Value.ToString();
                        askorderinfo.a_total = dgvBase3["a_total",j].Value.ToString();
                        // A positive a_id marks a row already stored, which is updated in place.
                        // Zero or less marks a row added in the grid, which is inserted.
                        if (Generic.ToInt32(dgvBase3["a_id", j].Value.ToString()) > 0)//修改
                        {
                            askorderinfo.a_id = Generic.ToInt32(dgvBase3["a_id", j].Value.ToString());

                            askorderinfo.Update(conn, tran, FormMain.user);
                        }
                        else
                        {
                            // Add returning 0 is treated as a failed insert.
                            if (askorderinfo.Add(conn, tran, FormMain.user) == 0)
                            {
                                throw new Exception("提单信息保存失败！");
                            }
                        }

                            }

                                 }
                }
                    
                // strorder holds comma-separated ids of removed rows. For example, "12,15" becomes
                // ["12","15"] for one Delete call. An empty string skips deletion.
                if (strorder.Length > 0)
                {
                    string[] removedIds = strorder.Split(',');
                    trd_askorder askorder = new trd_askorder();
                    askorder.Delete(conn, tran, removedIds, FormMain.user);
                }
            }

            trd_entrust entinfo = new trd_entrust();
            entinfo.e_odrnomb = e_odrnomb;
            entinfo.e_odrnohb = e_odrnohb;
            entinfo.e_statelistid = statelistid;

            // Stores the space-joined master and house numbers on the entrust record identified by
            // statelistid.
            entinfo.UpdateOdrnos(conn, tran, FormMain.user);

            trd_oceanpay pinfo = new trd_oceanpay();
            // The ocean-pay record gets master numbers followed by house numbers. For example, "A1
            // " plus "B2 " gives "A1 B2 ".
            pinfo.op_odrno = e_odrnomb + e_odrnohb;
            pinfo.op_stateid = statelistid;
            pinfo.Updateodrno(conn, tran, FormMain.user);

            // Cleared after both records are written, so a later save starts from empty strings.
            e_odrnomb = "";
            e_odrnohb = "";
            
            // Reloading from the database gives newly inserted rows their stored a_id. A following
            // save then updates those rows instead of inserting them again.
            dtorder = SqlHelper.DB_Select(conn, tran, "select * from trd_askorder where a_statelistid=@str", new SqlParameter("@str", id));
            dgvBase3.AllowUserToAddRows = false;
            // Adds the bool IsSelected column at ordinal 0 only if it is absent, so repeated saves
            // do not add it twice.
            if (null != dtorder&&!dtorder.Columns.Contains("IsSelected"))
            {
                DataColumn dc = dtorder.Columns.Add("IsSelected", typeof(bool));
                dc.SetOrdinal(0);
            }

            // Marks all reloaded rows as unchanged before binding.
            dtorder.AcceptChanges();
            dgvBase3.DataSource = dtorder;
            dgvBase3.Columns["IsSelected"].DisplayIndex = 0;
            dgvBase3.Columns["IsSelected"].HeaderText = "";
            dgvBase3.Columns["IsSelected"].Visible = true;
            dgvBase3.Columns["IsSelected"].Width = 23;
            // Each entry is "column,header" and sets the header caption shown for that column.
            Generic.SetDgvTitle(dgvBase3, new string[] { "a_serialnumber,流水号", 
                                                            "a_number,提单号",
                                                            "a_type,提单类型",
                                                            "a_receiveaddress,收货地址",
                                                            "a_consignor,发货人",
                                                            "a_consignee,收货人",
                                                            "a_notifyman,通知人",
                                                            "a_distportproxy,目的港代理",
                                                            "a_askorderdetail,提单备注",
                                                            "a_goodsenglishname,货物英文名",
                                                            "a_shippingmark,唛头",
                                                            "a_loadport,装货港",
                                                            "a_changeport,中转港",
                                                            "a_destinateport,目的港",
                                                            "a_packcount,包装件数",
                                                            "a_packtype,包装类型",
                                                            "a_roughweight,毛重KGS",
                                                            "a_volumn,体积CBM",
                                                            "a_destination,目的地"});
            // Selecting a cell in the first row gives CurrentRow a value, which the panel handlers
            // read.
            if (dgvBase3.Rows.Count > 0)
            {
                dgvBase3.CurrentCell = dgvBase3.Rows[0].Cells[2];
            }
        }

        /// <summary>
        /// Copies the current grid row into the panel. bool_askchange is false while filling, so
        /// a_loadport_TextChanged does not call setdgv and overwrite the row with a partly loaded
        /// panel. The row comes from CurrentRow, not from e.RowIndex.
        /// </summary>
        private void dgvBase3_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            bool_askchange = false;
            int row = dgvBase3.CurrentRow.Index;
            panel1.Enabled = true;
            askordernumber.Text = dgvBase3["a_number", row].Value.ToString();
            askordertype.Text = dgvBase3["a_type", row].Value.ToString();
            askorderstate.Text = dgvBase3["a_state", row].Value.ToString();
            leaveorderstate.Text = dgvBase3["a_leaveorderstate", row].Value.ToString();
            receiveaddress.Text = dgvBase3["a_receiveaddress", row].Value.ToString();
            tranpayaddress.Text = dgvBase3["a_tranpayaddress", row].Value.ToString();
            a_pages.Text = dgvBase3["a_pages", row].Value.ToString();
            // A non-empty issue date is parsed and shown as yyyy-MM-dd. An empty one leaves the
            // box empty instead of being parsed.
            if (!"".Equals(dgvBase3["a_issuedate", row].Value.ToString()))
            {
                issuedate.Text = Generic.ToDateTime(dgvBase3["a_issuedate", row].Value.ToString()).ToString("yyyy-MM-dd");
            }
            else
            {
                issuedate.Text = "";
            }

            issueaddr.Text = dgvBase3["a_issueaddr", row].Value.ToString();
            loadterm.Text = dgvBase3["a_loadterm", row].Value.ToString();
            singletype.Text = dgvBase3["a_singletype", row].Value.ToString();
            mblnumber.Text = dgvBase3["a_mblnumber", row].Value.ToString();
            a_consignor.Text = dgvBase3["a_consignor", row].Value.ToString();
            // Party ids are kept in fields rather than boxes, and setdgv writes them back into the
            // row.
            a_consignorid = Generic.ToInt32(dgvBase3["a_consignorid", row].Value.ToString());
            a_consignordetail.Text = dgvBase3["a_consignordetail", row].Value.ToString();
            a_consignee.Text = dgvBase3["a_consignee", row].Value.ToString();
            a_consigneeid = Generic.ToInt32(dgvBase3["a_consigneeid", row].Value.ToString());
            a_consigneedetail.Text = dgvBase3["a_consingeedetail", row].Value.ToString();
            a_notifyman.Text = dgvBase3["a_notifyman", row].Value.ToString();
            a_notifymanid = Generic.ToInt32(dgvBase3["a_notifymanid", row].Value.ToString());
            a_notifymandetail.Text = dgvBase3["a_notifymandetail", row].Value.ToString();
            askorderdetail.Text = dgvBase3["a_askorderdetail", row].Value.ToString();
            a_distportproxy.Text = dgvBase3["a_distportproxy", row].Value.ToString();
            a_distportproxyid = Generic.ToInt32(dgvBase3["a_distportproxyid", row].Value.ToString());
            a_distportproxydetail.Text = dgvBase3["a_distportproxydetail", row].Value.ToString();
            goodsenglishname.Text = dgvBase3["a_goodsenglishname", row].Value.ToString();
            a_shippingmark.Text = dgvBase3["a_shippingmark", row].Value.ToString();
            // Only the exact string "true" checks the box. Any other value, including an empty
            // one, unchecks it.
            if (dgvBase3["a_isaddmatirial", row].Value.ToString().Equals("true"))
            {
                isaddmatirial.Checked = true;
            }
            else
            {
                isaddmatirial.Checked = false;
            }
            a_roughweight.Text = dgvBase3["a_roughweight", row].Value.ToString();
            a_volumn.Text = dgvBase3["a_volumn", row].Value.ToString();
            a_packcount.Text = dgvBase3["a_packcount", row].Value.ToString();
            a_packtype.Text = dgvBase3["a_packtype", row].Value.ToString();
            a_boxdetail.Text = dgvBase3["a_boxdetail", row].Value.ToString();
            a_goodsdetail.Text = dgvBase3["a_goodsdetail", row].Value.ToString();
            a_loadport.Text = dgvBase3["a_loadport", row].Value.ToString();
            a_changeport.Text = dgvBase3["a_changeport", row].Value.ToString();
            a_destinateport.Text = dgvBase3["a_destinateport", row].Value.ToString();
            a_destination.Text = dgvBase3["a_destination", row].Value.ToString();
            fronttran.Text = dgvBase3["a_fronttran", row].Value.ToString();
            a_boatname.Text = dgvBase3["a_boatname", row].Value.ToString();
            a_voyage.Text = dgvBase3["a_voyage", row].Value.ToString();
            a_paymethod.Text = dgvBase3["a_paymethod", row].Value.ToString();
            a_bsno.Text = dgvBase3["a_bsno", row].Value.ToString();
            a_total.Text = dgvBase3["a_total", row].Value.ToString();

            // Re-enabled only after every box is filled, so edits from now on flow back into the
            // row.
            bool_askchange = true;
        }

        /// <summary>
        /// Blank text is ignored. With a current row, the typed number goes straight into that row,
        /// whatever bool_askchange holds. With no current row, a new row is created and filled from
        /// the whole panel.
        /// </summary>
        private void askordernumber_TextChanged(object sender, EventArgs e)
        {
            if (!"".Equals(askordernumber.Text.Trim()))
            {
                int row;

                if (null != dgvBase3.CurrentRow)
                {
                    row = dgvBase3.CurrentRow.Index;
                    dgvBase3["a_number", row].Value = askordernumber.Text;
                }
                else
                {
                    // dtorder is bound as the grid's data source in save, so adding a DataRow here
                    // shows up as a new last grid row.
                    dtorder.Rows.Add();
                    panel1.Enabled = true;
                    // Selecting the new last row makes it CurrentRow, which setdgv writes to.
                    dgvBase3.CurrentCell = dgvBase3.Rows[dgvBase3.Rows.Count - 1].Cells[2];

                    row = dgvBase3.CurrentRow.Index;
                    dgvBase3["a_number", row].Value = askordernumber.Text;
                    dgvBase3["a_serialnumber", row].Value = this.serialnumber;

                    // Copies every panel value into the new row. Turning bool_askchange on
                    // afterwards lets later edits keep syncing.
                    setdgv();
                    bool_askchange = true;
                }
            }
        }

        /// <summary>
        /// Copies the panel back into the current row, but only while bool_askchange is true, so
        /// loading a row in dgvBase3_CellClick does not trigger a write.
        /// </summary>
        private void a_loadport_TextChanged(object sender, EventArgs e)
        {
            if (bool_askchange)
            {
                setdgv();
            }
        }

        /// <summary>
        /// Writes every panel value into the grid's current row, and does nothing when the grid has
        /// no rows. Weight and volume pass through Generic.ToDecimal and pack count through
        /// Generic.ToInt32, so text such as "12" is stored as a number.
        /// </summary>
        private void setdgv()
        {
            if (dgvBase3.Rows.Count > 0)
            {
                int row = dgvBase3.CurrentRow.Index;
                dgvBase3["a_number", row].Value = askordernumber.Text;
                dgvBase3["a_type", row].Value = askordertype.Text;
                dgvBase3["a_state", row].Value = askorderstate.Text;
                dgvBase3["a_leaveorderstate", row].Value = leaveorderstate.Text;
                dgvBase3["a_receiveaddress", row].Value = receiveaddress.Text;
                dgvBase3["a_tranpayaddress", row].Value = tranpayaddress.Text;
                dgvBase3["a_pages", row].Value = a_pages.Text;
                dgvBase3["a_issuedate", row].Value = issuedate.Text;
                dgvBase3["a_issueaddr", row].Value = issueaddr.Text;
                dgvBase3["a_loadterm", row].Value = loadterm.Text;
                dgvBase3["a_singletype", row].Value = singletype.Text;
                dgvBase3["a_mblnumber", row].Value = mblnumber.Text;
                dgvBase3["a_consignor", row].Value = a_consignor.Text;
                // Ids come from the fields set in dgvBase3_CellClick, not from text boxes.
                dgvBase3["a_consignorid", row].Value = a_consignorid;
                dgvBase3["a_consignordetail", row].Value = a_consignordetail.Text;
                dgvBase3["a_consignee", row].Value = a_consignee.Text;
                dgvBase3["a_consigneeid", row].Value = a_consigneeid;
                dgvBase3["a_consingeedetail", row].Value = a_consigneedetail.Text;
                dgvBase3["a_notifyman", row].Value = a_notifyman.Text;
                dgvBase3["a_notifymanid", row].Value = a_notifymanid;
                dgvBase3["a_notifymandetail", row].Value = a_notifymandetail.Text;
                dgvBase3["a_askorderdetail", row].Value = askorderdetail.Text;
                dgvBase3["a_distportproxy", row].Value = a_distportproxy.Text;
                dgvBase3["a_distportproxyid", row].Value = a_distportproxyid;
                dgvBase3["a_distportproxydetail", row].Value = a_distportproxydetail.Text;
                dgvBase3["a_goodsenglishname", row].Value = goodsenglishname.Text;
                dgvBase3["a_shippingmark", row].Value = a_shippingmark.Text;
                dgvBase3["a_roughweight", row].Value = Generic.ToDecimal(a_roughweight.Text);
                dgvBase3["a_volumn", row].Value = Generic.ToDecimal(a_volumn.Text);
                dgvBase3["a_packcount", row].Value = Generic.ToInt32(a_packcount.Text);
                dgvBase3["a_packtype", row].Value = a_packtype.Text;
                dgvBase3["a_boxdetail", row].Value = a_boxdetail.Text;
                dgvBase3["a_goodsdetail", row].Value = a_goodsdetail.Text;
                dgvBase3["a_loadport", row].Value = a_loadport.Text;
                dgvBase3["a_changeport", row].Value = a_changeport.Text;
                dgvBase3["a_destinateport", row].Value = a_destinateport.Text;
                dgvBase3["a_destination", row].Value = a_destination.Text;
                dgvBase3["a_fronttran", row].Value = fronttran.Text;
                dgvBase3["a_boatname", row].Value = a_boatname.Text;
                dgvBase3["a_voyage", row].Value = a_voyage.Text;
                dgvBase3["a_paymethod", row].Value = a_paymethod.Text;
                dgvBase3["a_bsno", row].Value = a_bsno.Text;
                dgvBase3["a_total", row].Value = a_total.Text;
            }
        }

        /// <summary>
        /// Runs when focus leaves the number box. Only unsaved rows are checked for duplicates;
        /// stored rows keep their number unchecked. Every row that passes, or is skipped, is
        /// stamped with the editor and date.
        /// </summary>
        private void askordernumber_Leave(object sender, EventArgs e)
        {
            int row = 0;
            // The duplicate check and editor stamp run only when the grid has at least one row.
            if (dgvBase3.Rows.Count > 0)
            {
                row = dgvBase3.CurrentRow.Index;
                // The check applies only to a non-blank number on a row whose a_id is zero or
                // less, which means it has not been inserted yet.
                if (!"".Equals(askordernumber.Text.Trim()) && Generic.ToInt32(dgvBase3["a_id", row].Value) <= 0)
                {
                    // Looks for a stored row with the same number and serial number. A null
                    // serialnumber is sent as an empty string.
                    System.Data.DataTable dt = SqlHelper.DB_Select("select a_number from trd_askorder where a_number=@number and a_serialnumber=@serialnumber",
                        new SqlParameter("@number", askordernumber.Text),
                        new SqlParameter("@serialnumber", serialnumber ?? ""));
                    if (dt.Rows.Count > 0)
                    {
                        MessageBox.Show("流水号" + serialnumber + "输入的提单号重复,请重新输入!");
                        // Setting the box to empty fires askordernumber_TextChanged, which ignores
                        // blank text, so the grid cell is not blanked here. The early return also
                        // skips the editor and date stamp.
                        askordernumber.Text = "";
                        askordernumber.Focus();
                        return;
                    }
                }
                dgvBase3["a_number", row].Value = askordernumber.Text;
                // Editor name and a yyyy-MM-dd date are written to the row, and save later stores
                // them as a_editer and a_operdate.
                dgvBase3["a_editer", row].Value = FormMain.user.staffcnname;
                dgvBase3["a_operdate", row].Value = DateTime.Now.ToString("yyyy-MM-dd");
            }
        }

        /// <summary>
        /// 手动添加提单按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnaddorder_Click(object sender, EventArgs e)
        {
            // Opens the panel for a new entry. bool_askchange stays false while setEntrust,
            // setBoxInfo and setvalue fill boxes, so those changes do not reach a grid row through
            // setdgv.
            panel1.Enabled = true;
            bool_askchange = false;
            
            setEntrust();//设置委托书相应信息 
         
            // The comparison is exact and case-sensitive, so setBoxInfo runs only for the value
            // "FCL".
            if (etr.e_packingtype.Equals("FCL"))
            {
                setBoxInfo();
            }
            // Boat name and voyage come from the first two entries of bookstr.
            a_boatname.Text = bookstr[0];
            a_voyage.Text = bookstr[1];
            setvalue();

            // Moves the current cell to the last grid row, so later edits apply to that row.
            dgvBase3.CurrentCell = dgvBase3.Rows[dgvBase3.Rows.Count - 1].Cells[2];
            bool_askchange = true;
            // Setting bool_askorder makes the next save call write the grid rows.
            bool_askorder = true;
        }
	   }
}
