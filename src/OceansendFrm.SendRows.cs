/*
 * Keeps the ocean-send form's list of shipping rows. The add button copies every input box into a
 * new row of dtsend and then resets the boxes. A grid click copies the current row of dgvBase9
 * back into the same boxes. The delete button removes that current row and keeps the id of a row
 * that had one in strsend, while new rows carry an s_id of 0. boolgoodsend is false while the
 * boxes are written in bulk and true afterwards, and bool_send is set whenever a row is added,
 * removed or edited in the grid. The other handlers open modal lookup or text-edit dialogs and
 * copy back their result only when the dialog reports a choice or a save.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using System.Data.Common;
using cn.tordelix.data.ERPSystem;
namespace cn.tordelix.sky
{
    public partial class OceansendFrm : FormBase
    {
        /// <summary>
        /// Builds one send row from the input boxes, whose names match the column names one for
        /// one, then resets the boxes for the next entry. Nothing is added while the serial number
        /// box is empty.
        /// </summary>
        private void btnaddsend_Click(object sender, EventArgs e)
        {
            // Only the serial number box is checked; every other box, empty or not, is copied as
            // it stands.
            if (s_serialnumber.Text.Equals(""))
            {
                MessageBox.Show("请输入流水号！");
            }
            else
            {
                // boolgoodsend stays false from here until the boxes have been reset at the end of
                // this branch.
                boolgoodsend = false;
                // NewRow gives a row with dtsend's columns, but the row is not part of the table
                // until Rows.Add below.
                DataRow dr = dtsend.NewRow();

                // An id of 0 marks the row as new; btndelsend_Click compares against "0" to leave
                // such rows out of strsend.
                dr["s_id"] 	       = 0;
                // The stored serial number comes from the serialnumber field, not from the
                // s_serialnumber box tested above.
                dr["s_serialnumber"]=serialnumber;
                dr["s_entrust"]	=s_entrust.Text;
                dr["s_contact"]	=s_contact.Text;
                dr["s_tel"]	=s_tel.Text;
                dr["s_fax"]	=s_fax.Text;
                dr["s_consignor"]	=s_consignor.Text;
                dr["s_concontact"]	=s_concontact.Text;
                dr["s_contel"]	=s_contel.Text;
                dr["s_confax"]	=s_confax.Text;
                dr["s_business"]	=s_business.Text;
                // Only the order date, departure time and warehouse in/out dates are converted
                // through Generic.ToDateTime; every other column takes the box text.
                dr["s_getorderdate"]	=Generic.ToDateTime(s_getorderdate.Text);
                dr["s_ticketdemand"]	=s_ticketdemand.Text;
                dr["s_goodsname"]	=s_goodsname.Text;
                dr["s_boxs"]	=s_boxs.Text;
                dr["s_loadport"]	=s_loadport.Text;
                dr["s_changeport"]	=s_changeport.Text;
                dr["s_aimport"]	=s_aimport.Text;
                // Counts, weight and volume are stored as their box text, not parsed into numbers
                // here.
                dr["s_counts"]	=s_counts.Text;
                dr["s_weight"]	=s_weight.Text;
                dr["s_volumn"]	=s_volumn.Text;
                dr["s_entrustdetail"]	=s_entrustdetail.Text;
                dr["s_bookproxy"]	=s_bookproxy.Text;
                dr["s_bookcontact"]	=s_bookcontact.Text;
                dr["s_booktel"]	=s_booktel.Text;
                dr["s_bookfax"]	=s_bookfax.Text;
                dr["s_bookno"]	=s_bookno.Text;
                dr["s_leaveport"]	=s_leaveport.Text;
                dr["s_arriveport"]	=s_arriveport.Text;
                dr["s_bookstate"]	=s_bookstate.Text;
                dr["s_boadname"]	=s_boadname.Text;
                dr["s_voyage"]	=s_voyage.Text;
                dr["s_offtime"]	=Generic.ToDateTime(s_offtime.Text);
                dr["s_orddemand"]	=s_orddemand.Text;
                dr["s_carname"]	=s_carname.Text;
                dr["s_carcontact"]	=s_carcontact.Text;
                dr["s_cartel"]	=s_cartel.Text;
                dr["s_carfax"]	=s_carfax.Text;
                dr["s_cardetail"]	=s_cardetail.Text;
                dr["s_loadunit"]	=s_loadunit.Text;
                dr["s_loadcontact"]	=s_loadcontact.Text;
                dr["s_loadtel"]	=s_loadtel.Text;
                dr["s_loadfax"]	=s_loadfax.Text;
                dr["s_loadaddr"]	=s_loadaddr.Text;
                dr["s_loadaddrtel"]	=s_loadaddrtel.Text;
                dr["s_carmethod"]	=s_carmethod.Text;
                dr["s_carstate"]	=s_carstate.Text;
                dr["s_customs"]	=s_customs.Text;
                dr["s_ctmcontact"]	=s_ctmcontact.Text;
                dr["s_ctmtel"]	=s_ctmtel.Text;
                dr["s_ctmfax"]	=s_ctmfax.Text;
                dr["s_ctmmethod"]	=s_ctmmethod.Text;
                dr["s_ctmstate"]	=s_ctmstate.Text;
                dr["s_ctmdetail"]	=s_ctmdetail.Text;
                dr["s_warefirm"]	=s_warefirm.Text;
                dr["s_warecontact"]	=s_warecontact.Text;
                dr["s_waretel"]	=s_waretel.Text;
                dr["s_warestate"]	=s_warestate.Text;
                dr["s_wareno"]	=s_wareno.Text;
                dr["s_wareindate"]	=Generic.ToDateTime(s_wareindate.Text);
                dr["s_wareoutdate"]	=Generic.ToDateTime(s_wareoutdate.Text);
                dr["s_wareaddress"]	=s_wareaddress.Text;
                dr["s_waredetail"]	=s_waredetail.Text;


                // The row joins dtsend only after every column is set.
                dtsend.Rows.Add(dr);

                //清空
                s_contact.Clear();
                // s_entrust is not cleared, so consecutive rows keep the same client, while the
                // contact, phone and fax boxes are emptied.
                s_tel.Clear();
                s_fax.Clear();
                s_consignor.Clear();
                s_concontact.Clear();
                s_contel.Clear();
                s_confax.Clear();
                // The business box goes back to FormMain.user.staffcnname instead of being
                // emptied.
                s_business.Text = FormMain.user.staffcnname;
                s_getorderdate.Text = "";
                s_ticketdemand.Text = "";
                s_goodsname.Clear();
                // Numeric boxes are reset to zero strings, with weight and volume written to four
                // decimal places as "0.0000", rather than left empty.
                s_counts.Text = "0";
                s_weight.Text = "0.0000";
                s_boxs.Clear();
                s_entrustdetail.Clear();
                s_volumn.Text = "0.0000";
                s_loadport.Clear();
                s_changeport.Clear();
                s_aimport.Clear();
                //船公司订舱代理
                s_bookproxy.Clear();
                s_bookcontact.Clear();
                s_booktel.Clear();
                s_bookfax.Clear();
                s_bookno.Clear();
                s_leaveport.Clear();
                // Ports, states, dates and methods are emptied by setting Text to "", while the
                // plain text boxes use Clear().
                s_arriveport.Text = "";
                s_bookstate.Text = "";
                s_boadname.Clear();
                s_voyage.Clear();
                s_offtime.Text = "";

                //订单要求
                s_orddemand.Text = "";

                //拖车公司
                s_carname.Clear();
                s_carcontact.Clear();
                s_cartel.Clear();
                s_carfax.Clear();
                s_cardetail.Clear();

                //装货地点
                s_loadunit.Clear();
                s_loadcontact.Clear();
                s_loadtel.Clear();
                s_loadfax.Clear();
                s_loadaddr.Clear();
                s_loadaddrtel.Clear();
                //出运
                s_carmethod.Text = "";
                s_carstate.Text = "";

                //内陆报关
                s_customs.Clear();
                s_ctmcontact.Clear();
                s_ctmtel.Clear();
                s_ctmfax.Clear();
                s_ctmmethod.Text = "";
                s_ctmstate.Text = "";
                s_ctmdetail.Clear();

                //仓库资料
                s_warefirm.Clear();
                s_warecontact.Clear();
                s_waretel.Clear();
                s_warestate.Text = "";
                s_wareno.Clear();
                s_wareindate.Text = "";
                s_wareoutdate.Text = "";
                s_wareaddress.Clear();
                s_waredetail.Clear();

                // boolgoodsend is set back to true only after every box has been reset.
                boolgoodsend = true;
                // bool_send marks the send list as changed; the delete button and grid edits set
                // it as well.
                bool_send = true;

            }
        }
        /// <summary>
        /// Removes the grid's current row. A row whose s_id is not "0" has its id appended to
        /// strsend as a comma-separated list: deleting stored rows 12 and then 15 leaves "12,15".
        /// Deleting a new row with id 0 leaves strsend unchanged.
        /// </summary>
        private void btndelsend_Click(object sender, EventArgs e)
        {
            // With an empty grid nothing happens, and bool_send keeps its value.
            if (dgvBase9.Rows.Count > 0)
            {

                // The current row, not the cell that was clicked, picks the row to delete.
                int rowindex = dgvBase9.CurrentRow.Index;
                string strid = dgvBase9["s_id", rowindex].Value.ToString();
                // The id is compared as text, so the skip depends on a new row's s_id printing as
                // exactly "0".
                if (!"0".Equals(strid))
                {
                    // When strsend is empty the id is stored on its own, so the list never starts
                    // with a comma.
                    if ("".Equals(strsend))
                    {
                        strsend = strid;
                    }
                    else
                    {
                        // The id is read from the grid again here; it is the same value already
                        // held in strid.
                        strsend = strsend + "," + dgvBase9["s_id", rowindex].Value.ToString();
                    }
                }
                // The row is removed only after its id has been recorded, because its cells cannot
                // be read once it is gone.
                dgvBase9.Rows.RemoveAt(rowindex);
                bool_send = true;
            }
        }
        /// <summary>
        /// Any edited cell marks the send list as changed, the same flag that the add and delete
        /// buttons set.
        /// </summary>
        private void dgvBase9_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            bool_send = true;
        }
        /// <summary>
        /// Copies the grid's current row back into the input boxes, the reverse of the add button.
        /// The serial number and s_id are not copied into any box.
        /// </summary>
        private void dgvBase9_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvBase9.Rows.Count > 0)
            {
                // boolgoodsend is false while the boxes are filled and true again at the end, as
                // in the add button.
                boolgoodsend = false;
                // The row comes from CurrentRow, not from e.RowIndex.
                int rowindex = dgvBase9.CurrentRow.Index;
                // Each cell is shown as its ToString text, so numeric and date columns reach the
                // boxes in the format their values print in.
                s_entrust.Text = dgvBase9["s_entrust", rowindex].Value.ToString();
                s_contact.Text = dgvBase9["s_contact", rowindex].Value.ToString();
                s_tel.Text = dgvBase9["s_tel", rowindex].Value.ToString();
                s_fax.Text = dgvBase9["s_fax", rowindex].Value.ToString();
                s_consignor.Text = dgvBase9["s_consignor", rowindex].Value.ToString();
                s_concontact.Text = dgvBase9["s_concontact", rowindex].Value.ToString();
                s_contel.Text = dgvBase9["s_contel", rowindex].Value.ToString();
                s_confax.Text = dgvBase9["s_confax", rowindex].Value.ToString();
                s_business.Text = dgvBase9["s_business", rowindex].Value.ToString();
                // An empty order date empties the picker, so the date of the row clicked before is
                // not carried over. The departure time and warehouse dates below do the same; an
                // empty port leaves the control as it was.
                if (!"".Equals(dgvBase9["s_getorderdate", rowindex].Value.ToString()))
                {
                    s_getorderdate.Text = dgvBase9["s_getorderdate", rowindex].Value.ToString();
                }
                else
                {
                    s_getorderdate.Text = "";
                }
                // Plain text columns are copied straight across, empty or not, unlike the dates
                // and ports.
                s_ticketdemand.Text = dgvBase9["s_ticketdemand", rowindex].Value.ToString();
                s_goodsname.Text = dgvBase9["s_goodsname", rowindex].Value.ToString();
                s_boxs.Text = dgvBase9["s_boxs", rowindex].Value.ToString();
                s_loadport.Text = dgvBase9["s_loadport", rowindex].Value.ToString();
                s_changeport.Text = dgvBase9["s_changeport", rowindex].Value.ToString();
                s_aimport.Text = dgvBase9["s_aimport", rowindex].Value.ToString();
                s_counts.Text = dgvBase9["s_counts", rowindex].Value.ToString();
                s_weight.Text = dgvBase9["s_weight", rowindex].Value.ToString();
                s_volumn.Text = dgvBase9["s_volumn", rowindex].Value.ToString();
                s_entrustdetail.Text = dgvBase9["s_entrustdetail", rowindex].Value.ToString();
                //船公司订舱代理
                s_bookproxy.Text = dgvBase9["s_bookproxy", rowindex].Value.ToString();
                s_bookcontact.Text = dgvBase9["s_bookcontact", rowindex].Value.ToString();
                s_booktel.Text = dgvBase9["s_booktel", rowindex].Value.ToString();
                s_bookfax.Text = dgvBase9["s_bookfax", rowindex].Value.ToString();
                s_bookno.Text = dgvBase9["s_bookno", rowindex].Value.ToString();
                // The arrival port just below follows the same rule: it is written only when the
                // cell has text.
                if (dgvBase9["s_leaveport", rowindex].Value.ToString() != null && !"".Equals(dgvBase9["s_leaveport", rowindex].Value.ToString()))
                {
                    s_leaveport.Text = dgvBase9["s_leaveport", rowindex].Value.ToString();
                }
                if (dgvBase9["s_arriveport", rowindex].Value.ToString() != null && !"".Equals(dgvBase9["s_arriveport", rowindex].Value.ToString()))
                {
                    s_arriveport.Text = dgvBase9["s_arriveport", rowindex].Value.ToString();
                }
                s_bookstate.Text = dgvBase9["s_bookstate", rowindex].Value.ToString();
                s_boadname.Text = dgvBase9["s_boadname", rowindex].Value.ToString();
                s_voyage.Text = dgvBase9["s_voyage", rowindex].Value.ToString();
                if (!"".Equals(dgvBase9["s_offtime", rowindex].Value.ToString()))
                {
                    s_offtime.Text = dgvBase9["s_offtime", rowindex].Value.ToString();
                }
                else
                {
                    s_offtime.Text = "";
                }

                //订单要求
                s_orddemand.Text = dgvBase9["s_orddemand", rowindex].Value.ToString();

                //拖车公司
                s_carname.Text = dgvBase9["s_carname", rowindex].Value.ToString();
                s_carcontact.Text = dgvBase9["s_carcontact", rowindex].Value.ToString();
                s_cartel.Text = dgvBase9["s_cartel", rowindex].Value.ToString();
                s_carfax.Text = dgvBase9["s_carfax", rowindex].Value.ToString();
                s_cardetail.Text = dgvBase9["s_cardetail", rowindex].Value.ToString();

                //装货地点
                s_loadunit.Text = dgvBase9["s_loadunit", rowindex].Value.ToString();
                s_loadcontact.Text = dgvBase9["s_loadcontact", rowindex].Value.ToString();
                s_loadtel.Text = dgvBase9["s_loadtel", rowindex].Value.ToString();
                s_loadfax.Text = dgvBase9["s_loadfax", rowindex].Value.ToString();
                s_loadaddr.Text = dgvBase9["s_loadaddr", rowindex].Value.ToString();
                s_loadaddrtel.Text = dgvBase9["s_loadaddrtel", rowindex].Value.ToString();
                //出运
                s_carmethod.Text = dgvBase9["s_carmethod", rowindex].Value.ToString();
                s_carstate.Text = dgvBase9["s_carstate", rowindex].Value.ToString();

                //内陆报关
                s_customs.Text = dgvBase9["s_customs", rowindex].Value.ToString();
                s_ctmcontact.Text = dgvBase9["s_ctmcontact", rowindex].Value.ToString();
                s_ctmtel.Text = dgvBase9["s_ctmtel", rowindex].Value.ToString();
                s_ctmfax.Text = dgvBase9["s_ctmfax", rowindex].Value.ToString();
                s_ctmmethod.Text = dgvBase9["s_ctmmethod", rowindex].Value.ToString();
                s_ctmstate.Text = dgvBase9["s_ctmstate", rowindex].Value.ToString();
                s_ctmdetail.Text = dgvBase9["s_ctmdetail", rowindex].Value.ToString();

                //仓库资料
                s_warefirm.Text = dgvBase9["s_warefirm", rowindex].Value.ToString();
                s_warecontact.Text = dgvBase9["s_warecontact", rowindex].Value.ToString();
                s_waretel.Text = dgvBase9["s_waretel", rowindex].Value.ToString();
                s_warestate.Text = dgvBase9["s_warestate", rowindex].Value.ToString();
                s_wareno.Text = dgvBase9["s_wareno", rowindex].Value.ToString();
                // Empty warehouse in/out dates empty the date fields.
                if (dgvBase9["s_wareindate", rowindex].Value.ToString() != null && !"".Equals(dgvBase9["s_wareindate", rowindex].Value.ToString()))
                {
                    s_wareindate.Text = dgvBase9["s_wareindate", rowindex].Value.ToString();
                }
                else
                {
                    s_wareindate.Text = "";
                }
                if (dgvBase9["s_wareoutdate", rowindex].Value.ToString() != null && !"".Equals(dgvBase9["s_wareoutdate", rowindex].Value.ToString()))
                {
                    s_wareoutdate.Text = dgvBase9["s_wareoutdate", rowindex].Value.ToString();
                }
                else
                {
                    s_wareoutdate.Text = "";
                }
                s_wareaddress.Text = dgvBase9["s_wareaddress", rowindex].Value.ToString(); 
                s_waredetail.Text = dgvBase9["s_waredetail", rowindex].Value.ToString();


                // Set true again once every box holds the clicked row's values.
                boolgoodsend = true;
            }
        }
        /// <summary>
        /// Opens the shipment lookup and waits for it to close. Only when boolcust is set are the
        /// client's name, contact, phone and fax copied into the client boxes; otherwise they keep
        /// their text.
        /// </summary>
        private void buttonX8_Click(object sender, EventArgs e)
        {
            FindShipmentFrm findmsfrm = new FindShipmentFrm();
            findmsfrm.ShowDialog();
            if (findmsfrm.boolcust)
            {
                // The lookup's custname goes into s_entrust, the box the add button leaves filled
                // between rows.
                s_entrust.Text = findmsfrm.custname;
                s_contact.Text = findmsfrm.cust_contact;
                s_tel.Text = findmsfrm.tel;
                s_fax.Text = findmsfrm.fax;

            }
        }
        /// <summary>
        /// The same lookup fills the warehouse firm, contact and phone. The warehouse block has no
        /// fax box, so the client's fax stays as it is.
        /// </summary>
        private void btnsendware_Click(object sender, EventArgs e)
        {
            FindShipmentFrm findmsfrm = new FindShipmentFrm();
            findmsfrm.ShowDialog();
            // When the dialog is closed without a choice, the warehouse boxes keep their current
            // text.
            if (findmsfrm.boolcust)
            {
                s_warefirm.Text = findmsfrm.custname;
                s_warecontact.Text = findmsfrm.cust_contact;
                s_waretel.Text = findmsfrm.tel;

            }
        }
        /// <summary>
        /// Edits the entrust detail in a modal text dialog seeded with the current text. The box
        /// changes only when the dialog sets boolsave, so closing it without saving keeps the old
        /// text; ShowDialog's return value is not used.
        /// </summary>
        private void s_entrustdetail_DoubleClick(object sender, EventArgs e)
        {
            TextEditFrm textedit = new TextEditFrm(s_entrustdetail.Text);
            textedit.ShowDialog();
            if (textedit.boolsave)
            {
                s_entrustdetail.Text = textedit.textedit;
            }

          
        }

        /// <summary>
        /// The same dialog round trip for the trucking detail box.
        /// </summary>
        private void s_cardetail_DoubleClick(object sender, EventArgs e)
        {
            TextEditFrm textedit = new TextEditFrm(s_cardetail.Text);
            textedit.ShowDialog();
            if (textedit.boolsave)
            {
                s_cardetail.Text = textedit.textedit;
            }
        }

        /// <summary>
        /// The same dialog round trip for the warehouse address box.
        /// </summary>
        private void s_wareaddress_DoubleClick(object sender, EventArgs e)
        {
            TextEditFrm textedit = new TextEditFrm(s_wareaddress.Text);
            textedit.ShowDialog();
            if (textedit.boolsave)
            {
                s_wareaddress.Text = textedit.textedit;
            }
        }

        /// <summary>
        /// The same dialog round trip for the warehouse detail box.
        /// </summary>
        private void s_waredetail_DoubleClick(object sender, EventArgs e)
        {
            TextEditFrm textedit = new TextEditFrm(s_waredetail.Text);
            textedit.ShowDialog();
            if (textedit.boolsave)
            {
                s_waredetail.Text = textedit.textedit;
            }
        }
    }
}
