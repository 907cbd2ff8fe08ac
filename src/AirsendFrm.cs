/*
 * Keeps the goods-send grid dgvBase9 and the form's input controls in step, in both directions. A
 * cell click copies the current row into the controls, and the text-changed handler copies all the
 * controls back into the current row. The boolgoodsend flag links the two: the click clears it
 * while loading so the handler does not write a half-loaded row back, then sets it again. Two
 * buttons open a FindShipmentFrm lookup and take the chosen party's details, and double-clicking
 * either detail box opens a TextEditFrm for longer text. Both dialogs are modal, and their result
 * is used only when their own flag (boolcust or boolsave) is true.
 */
using System;
using System.Windows.Forms;


namespace cn.tordelix.sky
{
    public partial class AirsendFrm : cn.tordelix.data.ERPSystem.FormBase
    {

        #region 委托方法

        /// <summary>
        /// Rewrites the whole current row of dgvBase9 from every control, not just the control that
        /// changed, so one keystroke refreshes all columns of that row. Values are stored as the
        /// controls' text, without parsing, so a typed weight of "12.5" lands in the cell as the
        /// string "12.5".
        /// </summary>
        private void s_entrust_TextChanged(object sender, EventArgs e)
        {
            // boolgoodsend is false only while dgvBase9_CellClick is filling the controls. Without
            // this check, each control it sets would fire a write-back that mixes the new row's
            // loaded fields with the old row's remaining ones.
            if (boolgoodsend)
            {
                // With an empty grid there is no row to write into, so edits to the controls are
                // simply not kept anywhere in dgvBase9.
                if (this.dgvBase9.Rows.Count > 0)
                {
                    // The target is whatever row is current when the text changes, which is
                    // normally the row the last cell click loaded.
                    int rowindex = dgvBase9.CurrentRow.Index;
                    dgvBase9["s_entrust", rowindex].Value = s_entrust.Text;
                    dgvBase9["s_consignor", rowindex].Value = s_consignor.Text;
                    dgvBase9["s_business", rowindex].Value = s_business.Text;
                    dgvBase9["s_loadport", rowindex].Value = s_loadport.Text;
                    dgvBase9["s_changeport", rowindex].Value = s_changeport.Text;
                    dgvBase9["s_aimport", rowindex].Value = s_aimport.Text;
                    // An empty count is stored as the integer 0, while a filled one is stored as
                    // text, so this column can hold either type. For example, a blank s_counts
                    // gives 0, and "3" gives the string "3".
                    if (!"".Equals(s_counts.Text))
                    {
                        dgvBase9["s_counts", rowindex].Value = s_counts.Text;
                    }
                    else
                    {
                        dgvBase9["s_counts", rowindex].Value = 0;
                    }
                    // Empty weight and volume become the text "0.00" rather than an empty string,
                    // so these columns always hold some value after a write-back.
                    if (!"".Equals(s_weight.Text))
                    {
                        dgvBase9["s_weight", rowindex].Value = s_weight.Text;
                    }
                    else
                    {
                        dgvBase9["s_weight", rowindex].Value = "0.00";
                    }
                    if (!"".Equals(s_volumn.Text))
                    {
                        dgvBase9["s_volumn", rowindex].Value = s_volumn.Text;
                    }
                    else
                    {
                        dgvBase9["s_volumn", rowindex].Value = "0.00";
                    }
                    dgvBase9["s_contact", rowindex].Value = s_contact.Text;
                    dgvBase9["s_tel", rowindex].Value = s_tel.Text;
                    dgvBase9["s_fax", rowindex].Value = s_fax.Text;
                    dgvBase9["s_concontact", rowindex].Value = s_concontact.Text;
                    dgvBase9["s_contel", rowindex].Value = s_contel.Text;
                    dgvBase9["s_confax", rowindex].Value = s_confax.Text;
                    // Date fields are copied as the picker's displayed text. The cell therefore
                    // holds whatever text format the control shows.
                    dgvBase9["s_getorderdate", rowindex].Value = s_getorderdate.Text;
                    dgvBase9["s_ticketdemand", rowindex].Value = s_ticketdemand.Text;
                    dgvBase9["s_goodsname", rowindex].Value = s_goodsname.Text;
                    dgvBase9["s_boxs", rowindex].Value = s_boxs.Text;
                    dgvBase9["s_entrustdetail", rowindex].Value = s_entrustdetail.Text;
                    dgvBase9["s_bookproxy", rowindex].Value = s_bookproxy.Text;
                    dgvBase9["s_bookcontact", rowindex].Value = s_bookcontact.Text;
                    dgvBase9["s_booktel", rowindex].Value = s_booktel.Text;
                    dgvBase9["s_bookfax", rowindex].Value = s_bookfax.Text;
                    dgvBase9["s_bookno", rowindex].Value = s_bookno.Text;
                    dgvBase9["s_leaveport", rowindex].Value = s_leaveport.Text;
                    dgvBase9["s_arriveport", rowindex].Value = s_arriveport.Text;
                    dgvBase9["s_bookstate", rowindex].Value = s_bookstate.Text;
                    dgvBase9["s_boadname", rowindex].Value = s_boadname.Text;
                    dgvBase9["s_voyage", rowindex].Value = s_voyage.Text;
                    dgvBase9["s_offtime", rowindex].Value = s_offtime.Text;
                    dgvBase9["s_orddemand", rowindex].Value = s_orddemand.Text;
                    dgvBase9["s_carname", rowindex].Value = s_carname.Text;
                    dgvBase9["s_carcontact", rowindex].Value = s_carcontact.Text;
                    dgvBase9["s_cartel", rowindex].Value = s_cartel.Text;
                    dgvBase9["s_carfax", rowindex].Value = s_carfax.Text;
                    dgvBase9["s_cardetail", rowindex].Value = s_cardetail.Text;
                    dgvBase9["s_loadunit", rowindex].Value = s_loadunit.Text;
                    dgvBase9["s_loadcontact", rowindex].Value = s_loadcontact.Text;
                    dgvBase9["s_loadtel", rowindex].Value = s_loadtel.Text;
                    dgvBase9["s_loadfax", rowindex].Value = s_loadfax.Text;
                    dgvBase9["s_loadaddr", rowindex].Value = s_loadaddr.Text;
                    dgvBase9["s_loadaddrtel", rowindex].Value = s_loadaddrtel.Text;
                    dgvBase9["s_carmethod", rowindex].Value = s_carmethod.Text;
                    dgvBase9["s_carstate", rowindex].Value = s_carstate.Text;
                    dgvBase9["s_customs", rowindex].Value = s_customs.Text;
                    dgvBase9["s_ctmcontact", rowindex].Value = s_ctmcontact.Text;
                    dgvBase9["s_ctmtel", rowindex].Value = s_ctmtel.Text;
                    dgvBase9["s_ctmfax", rowindex].Value = s_ctmfax.Text;
                    dgvBase9["s_ctmmethod", rowindex].Value = s_ctmmethod.Text;
                    dgvBase9["s_ctmstate", rowindex].Value = s_ctmstate.Text;
                    dgvBase9["s_ctmdetail", rowindex].Value = s_ctmdetail.Text;
                    dgvBase9["s_warefirm", rowindex].Value = s_warefirm.Text;
                    dgvBase9["s_warecontact", rowindex].Value = s_warecontact.Text;
                    dgvBase9["s_waretel", rowindex].Value = s_waretel.Text;
                    dgvBase9["s_warestate", rowindex].Value = s_warestate.Text;
                    dgvBase9["s_wareno", rowindex].Value = s_wareno.Text;
                    dgvBase9["s_wareindate", rowindex].Value = s_wareindate.Text;
                    dgvBase9["s_wareoutdate", rowindex].Value = s_wareoutdate.Text;
                    dgvBase9["s_wareaddress", rowindex].Value = s_wareaddress.Text;
                    dgvBase9["s_waredetail", rowindex].Value = s_waredetail.Text;
                }

            }
        }

        /// <summary>
        /// Loads the current row of dgvBase9 into the controls, field by field, as the mirror of
        /// the text-changed handler. It reads every cell through Value.ToString(), so it relies on
        /// each named column being present in the row.
        /// </summary>
        private void dgvBase9_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click that leaves no current row, such as one on a header, loads nothing. In that
            // case boolgoodsend keeps its previous value.
            if (dgvBase9.CurrentRow == null)
            {
                return;
            }
            // Must come before the first control assignment. Setting s_entrust.Text fires the
            // text-changed handler, which would otherwise copy the controls, still mostly holding
            // the previous row, over this row.
            boolgoodsend = false;
            int rowindex = dgvBase9.CurrentRow.Index;
            // Most fields are overwritten unconditionally, so an empty cell empties its control.
            // The exceptions are the port and date fields handled with checks further down.
            s_entrust.Text = dgvBase9["s_entrust", rowindex].Value.ToString();
            s_contact.Text = dgvBase9["s_contact", rowindex].Value.ToString();
            s_tel.Text = dgvBase9["s_tel", rowindex].Value.ToString();
            s_fax.Text = dgvBase9["s_fax", rowindex].Value.ToString();
            s_consignor.Text = dgvBase9["s_consignor", rowindex].Value.ToString();
            s_concontact.Text = dgvBase9["s_concontact", rowindex].Value.ToString();
            s_contel.Text = dgvBase9["s_contel", rowindex].Value.ToString();
            s_confax.Text = dgvBase9["s_confax", rowindex].Value.ToString();
            s_business.Text = dgvBase9["s_business", rowindex].Value.ToString();
            // A date left empty in the row empties the picker, so the date of the row shown before
            // is not carried over. An empty port below still leaves the previous text in place.
            if (dgvBase9["s_getorderdate", rowindex].Value.ToString() != null && !"".Equals(dgvBase9["s_getorderdate", rowindex].Value.ToString()))
            {
                s_getorderdate.Text = dgvBase9["s_getorderdate", rowindex].Value.ToString();
            }
            else
            {
                s_getorderdate.Text = "";
            }
            s_ticketdemand.Text = dgvBase9["s_ticketdemand", rowindex].Value.ToString();
            s_goodsname.Text = dgvBase9["s_goodsname", rowindex].Value.ToString();
            s_boxs.Text = dgvBase9["s_boxs", rowindex].Value.ToString();
            s_loadport.Text = dgvBase9["s_loadport", rowindex].Value.ToString();
            s_changeport.Text = dgvBase9["s_changeport", rowindex].Value.ToString();
            s_aimport.Text = dgvBase9["s_aimport", rowindex].Value.ToString();
            // Counts, weight and volume come back as text, so a 0 written earlier for an empty
            // count shows as "0" here rather than blank.
            s_counts.Text = dgvBase9["s_counts", rowindex].Value.ToString();
            s_weight.Text = dgvBase9["s_weight", rowindex].Value.ToString();
            s_volumn.Text = dgvBase9["s_volumn", rowindex].Value.ToString();
            s_entrustdetail.Text = dgvBase9["s_entrustdetail", rowindex].Value.ToString();
            s_bookproxy.Text = dgvBase9["s_bookproxy", rowindex].Value.ToString();
            s_bookcontact.Text = dgvBase9["s_bookcontact", rowindex].Value.ToString();
            s_booktel.Text = dgvBase9["s_booktel", rowindex].Value.ToString();
            s_bookfax.Text = dgvBase9["s_bookfax", rowindex].Value.ToString();
            s_bookno.Text = dgvBase9["s_bookno", rowindex].Value.ToString();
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
            s_offtime.Text = dgvBase9["s_offtime", rowindex].Value.ToString();
            s_orddemand.Text = dgvBase9["s_orddemand", rowindex].Value.ToString();
            s_carname.Text = dgvBase9["s_carname", rowindex].Value.ToString();
            s_carcontact.Text = dgvBase9["s_carcontact", rowindex].Value.ToString();
            s_cartel.Text = dgvBase9["s_cartel", rowindex].Value.ToString();
            s_carfax.Text = dgvBase9["s_carfax", rowindex].Value.ToString();
            s_cardetail.Text = dgvBase9["s_cardetail", rowindex].Value.ToString();
            s_loadunit.Text = dgvBase9["s_loadunit", rowindex].Value.ToString();
            s_loadcontact.Text = dgvBase9["s_loadcontact", rowindex].Value.ToString();
            s_loadtel.Text = dgvBase9["s_loadtel", rowindex].Value.ToString();
            s_loadfax.Text = dgvBase9["s_loadfax", rowindex].Value.ToString();
            s_loadaddr.Text = dgvBase9["s_loadaddr", rowindex].Value.ToString();
            s_loadaddrtel.Text = dgvBase9["s_loadaddrtel", rowindex].Value.ToString();
            s_carmethod.Text = dgvBase9["s_carmethod", rowindex].Value.ToString();
            s_carstate.Text = dgvBase9["s_carstate", rowindex].Value.ToString();
            s_customs.Text = dgvBase9["s_customs", rowindex].Value.ToString();
            s_ctmcontact.Text = dgvBase9["s_ctmcontact", rowindex].Value.ToString();
            s_ctmtel.Text = dgvBase9["s_ctmtel", rowindex].Value.ToString();
            s_ctmfax.Text = dgvBase9["s_ctmfax", rowindex].Value.ToString();
            s_ctmmethod.Text = dgvBase9["s_ctmmethod", rowindex].Value.ToString();
            s_ctmstate.Text = dgvBase9["s_ctmstate", rowindex].Value.ToString();
            s_ctmdetail.Text = dgvBase9["s_ctmdetail", rowindex].Value.ToString();
            s_warefirm.Text = dgvBase9["s_warefirm", rowindex].Value.ToString();
            s_warecontact.Text = dgvBase9["s_warecontact", rowindex].Value.ToString();
            s_waretel.Text = dgvBase9["s_waretel", rowindex].Value.ToString();
            s_warestate.Text = dgvBase9["s_warestate", rowindex].Value.ToString();
            s_wareno.Text = dgvBase9["s_wareno", rowindex].Value.ToString();
            // Empty in and out dates empty their pickers, as the order date does.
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
            // Restored only after every control is filled. From here on, any edit writes the whole
            // set of controls, which now match this row, back into it.
            boolgoodsend = true;
        }

        /// <summary>
        /// Opens the shipment lookup modally. ShowDialog blocks until the dialog closes, and only
        /// then is boolcust read.
        /// </summary>
        private void buttonX8_Click(object sender, EventArgs e)
        {
            FindShipmentFrm findsend = new FindShipmentFrm();
            findsend.ShowDialog();
            // Only the chosen name is taken, into s_entrust. Because that fires the text-changed
            // handler, the name also reaches the current grid row when boolgoodsend is true.
            if (findsend.boolcust)
            {
                this.s_entrust.Text = findsend.custname;
            }
        }

        /// <summary>
        /// Takes three values from the same lookup dialog into the warehouse fields: name, contact
        /// and telephone.
        /// </summary>
        private void btnsendware_Click(object sender, EventArgs e)
        {//查找供方
            FindShipmentFrm findsend = new FindShipmentFrm();
            findsend.ShowDialog();
            // If the lookup is closed without a choice (boolcust false), the warehouse fields are
            // left as they were.
            if (findsend.boolcust)
            {
                this.s_warefirm.Text = findsend.custname;
                this.s_warecontact.Text = findsend.cust_contact;
                this.s_waretel.Text = findsend.tel;
            }
        }

        /// <summary>
        /// Seeds the editor with the current text of s_entrustdetail, so the user edits the
        /// existing text rather than starting empty.
        /// </summary>
        private void s_entrustdetail_DoubleClick(object sender, EventArgs e)
        {//委托方详细
            TextEditFrm edit = new TextEditFrm(s_entrustdetail.Text);
            edit.ShowDialog();
            // Cancelling the editor leaves the text untouched. Saving replaces it with the edited
            // text, which can also trigger a write-back if s_entrustdetail is wired to the
            // text-changed handler.
            if (edit.boolsave)
            {
                this.s_entrustdetail.Text = edit.textedit;
            }
        }

        /// <summary>
        /// Same editing round trip as for the entrust detail, applied to s_cardetail.
        /// </summary>
        private void s_cardetail_DoubleClick(object sender, EventArgs e)
        {//承运方详细
            TextEditFrm edit = new TextEditFrm(s_cardetail.Text);
            edit.ShowDialog();
            // The edited text is taken only when boolsave is true; otherwise s_cardetail keeps its
            // current text.
            if (edit.boolsave)
            {
                this.s_cardetail.Text = edit.textedit;
            }
        }
        #endregion
    }
}
