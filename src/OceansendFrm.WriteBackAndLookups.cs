/*
 * Copies the sea-shipment edit fields back into the current row of the dgvBase9 grid when focus
 * leaves s_entrust. It also fills the contact fields of five party sections from a FindShipmentFrm
 * lookup dialog: consignor, booking agent, trucking, bill-of-lading contact and customs. The
 * write-back runs only while boolgoodsend is true and the grid has rows, and it targets whichever
 * row is current, so that row must be the one the fields belong to. Each lookup handler opens a
 * modal dialog and copies four values only when the dialog's boolcust flag is true. Lookups change
 * only the text boxes, and their values reach the grid through a later write-back.
 */
using System;
using System.Windows.Forms;
using cn.tordelix.data.ERPSystem;

namespace cn.tordelix.sky
{
    /// <summary>
    ///海运单
    /// </summary>
    public partial class OceansendFrm : FormBase
    {
        /// <summary>
        /// Pushes the form's text boxes into the same-named grid columns of the current row. Most
        /// cells receive the raw Text string, so a blank box stores an empty string. Only counts,
        /// weight and volume get a default when blank.
        /// </summary>
        private void s_entrust_Leave(object sender, EventArgs e)
        {
            // When boolgoodsend is false the handler does nothing, and edits remain only in the
            // text boxes.
            if (boolgoodsend)
            {
                // The row-count check keeps the handler from reaching CurrentRow on an empty grid.
                if (dgvBase9.Rows.Count > 0)
                {
                    // The index is read once and reused for every column. If the current row
                    // changes before focus leaves, the whole set of values lands on that other
                    // row.
                    int i = dgvBase9.CurrentRow.Index;
                    dgvBase9["s_serialnumber", i].Value = s_serialnumber.Text;
                    dgvBase9["s_entrust", i].Value = s_entrust.Text;
                    dgvBase9["s_consignor", i].Value =s_consignor.Text;
                    dgvBase9["s_business", i].Value =s_business.Text;
                    dgvBase9["s_loadport", i].Value =s_loadport.Text;
                    dgvBase9["s_changeport", i].Value =s_changeport.Text;
                    dgvBase9["s_aimport", i].Value =s_aimport.Text;
                    // Only an exactly empty string takes the default. A blank box stores the
                    // integer 0, while "12" is stored as the string "12". A box holding only
                    // spaces is copied as it stands.
                    if (!"".Equals(s_counts.Text))
                    {
                        dgvBase9["s_counts", i].Value =s_counts.Text;
                    }
                    else
                    {
                        dgvBase9["s_counts", i].Value = 0;
                    }
                    // A blank weight defaults to the string "0.00", unlike counts, which get the
                    // number 0.
                    if (!"".Equals(s_weight.Text))
                    {
                        dgvBase9["s_weight", i].Value = s_weight.Text;
                    }
                    else
                    {
                        dgvBase9["s_weight", i].Value = "0.00";
                    }
                    // A blank volume uses the same "0.00" string default as weight.
                    if (!"".Equals(s_volumn.Text))
                    {
                        dgvBase9["s_volumn", i].Value = s_volumn.Text;
                    }
                    else
                    {
                        dgvBase9["s_volumn", i].Value = "0.00";
                    }
                    dgvBase9["s_contact", i].Value =s_contact.Text;
                    dgvBase9["s_tel", i].Value =s_tel.Text;
                    dgvBase9["s_fax", i].Value = s_fax.Text;
                    dgvBase9["s_concontact", i].Value =s_concontact.Text;
                    dgvBase9["s_contel", i].Value =s_contel.Text;
                    dgvBase9["s_confax", i].Value =s_confax.Text;
                    // The order date is copied as display text, not parsed or checked as a date.
                    dgvBase9["s_getorderdate", i].Value =s_getorderdate.Text;
                    dgvBase9["s_ticketdemand", i].Value =s_ticketdemand.Text;
                    dgvBase9["s_goodsname", i].Value =s_goodsname.Text;
                    dgvBase9["s_boxs", i].Value =s_boxs.Text;
                    dgvBase9["s_entrustdetail", i].Value =s_entrustdetail.Text;
                    //订舱
                    dgvBase9["s_bookproxy", i].Value =s_bookproxy.Text;
                    dgvBase9["s_bookcontact", i].Value =s_bookcontact.Text;
                    dgvBase9["s_booktel", i].Value =s_booktel.Text;
                    dgvBase9["s_bookfax", i].Value =s_bookfax.Text;
                    dgvBase9["s_bookno", i].Value =s_bookno.Text;
                    dgvBase9["s_leaveport", i].Value =s_leaveport.Text;
                    dgvBase9["s_arriveport", i].Value =s_arriveport.Text;
                    dgvBase9["s_bookstate", i].Value =s_bookstate.Text;
                    dgvBase9["s_boadname", i].Value =s_boadname.Text;
                    dgvBase9["s_voyage", i].Value =s_voyage.Text;
                    // The departure time is also stored as plain text with no format check.
                    dgvBase9["s_offtime", i].Value =s_offtime.Text;
                    dgvBase9["s_orddemand", i].Value =s_orddemand.Text;
                    //拖车
                    dgvBase9["s_carname", i].Value = s_carname.Text;
                    dgvBase9["s_carcontact", i].Value =s_carcontact.Text;
                    dgvBase9["s_cartel", i].Value =s_cartel.Text;
                    dgvBase9["s_carfax", i].Value =s_carfax.Text;
                    dgvBase9["s_cardetail", i].Value =s_cardetail.Text;
                    //提单联系
                    dgvBase9["s_loadunit", i].Value = s_loadunit.Text;
                    dgvBase9["s_loadcontact", i].Value =s_loadcontact.Text;
                    dgvBase9["s_loadtel", i].Value =s_loadtel.Text;
                    dgvBase9["s_loadfax", i].Value =s_loadfax.Text;
                    dgvBase9["s_loadaddr", i].Value =s_loadaddr.Text;
                    dgvBase9["s_loadaddrtel", i].Value =s_loadaddrtel.Text;
                    dgvBase9["s_carmethod", i].Value =s_carmethod.Text;
                    dgvBase9["s_carstate", i].Value =s_carstate.Text;
                    //报关
                    dgvBase9["s_customs", i].Value = s_customs.Text;
                    dgvBase9["s_ctmcontact", i].Value =s_ctmcontact.Text;
                    dgvBase9["s_ctmtel", i].Value =s_ctmtel.Text;
                    dgvBase9["s_ctmfax", i].Value =s_ctmfax.Text;
                    dgvBase9["s_ctmmethod", i].Value =s_ctmmethod.Text;
                    dgvBase9["s_ctmstate", i].Value =s_ctmstate.Text;
                    dgvBase9["s_ctmdetail", i].Value =s_ctmdetail.Text;
                    //仓库管理
                    dgvBase9["s_warefirm", i].Value = s_warefirm.Text;
                    dgvBase9["s_warecontact", i].Value =s_warecontact.Text;
                    dgvBase9["s_waretel", i].Value =s_waretel.Text;
                    dgvBase9["s_warestate", i].Value =s_warestate.Text;
                    dgvBase9["s_wareno", i].Value =s_wareno.Text;
                    dgvBase9["s_wareindate", i].Value =s_wareindate.Text;
                    dgvBase9["s_wareoutdate", i].Value =s_wareoutdate.Text;
                    dgvBase9["s_wareaddress", i].Value = s_wareaddress.Text;
                    dgvBase9["s_waredetail", i].Value = s_waredetail.Text;
                }
            }
        }
        /// <summary>
        /// Opens the lookup modally, so the code after ShowDialog runs only once the dialog closes.
        /// When boolcust is true, the name, contact, phone and fax overwrite the consignor fields.
        /// Otherwise those four fields keep their current values.
        /// </summary>
        private void btnor_Click(object sender, EventArgs e)
        {
            FindShipmentFrm fsf = new FindShipmentFrm();
            fsf.ShowDialog();
            if (fsf.boolcust)
            {
                s_consignor.Text = fsf.custname;
                s_concontact.Text = fsf.cust_contact;
                s_contel.Text = fsf.tel;
                s_confax.Text = fsf.fax;
            }
        }

        /// <summary>
        /// Applies the same lookup to the booking-agent fields, overwriting them only when boolcust
        /// is true.
        /// </summary>
        private void btnbook_Click(object sender, EventArgs e)
        {
            FindShipmentFrm fsf = new FindShipmentFrm();
            fsf.ShowDialog();
            if (fsf.boolcust)
            {
                s_bookproxy.Text = fsf.custname;
                s_bookcontact.Text = fsf.cust_contact;
                s_booktel.Text = fsf.tel;
                s_bookfax.Text = fsf.fax;
            }
        }

        /// <summary>
        /// Applies the same lookup to the trucking company fields. The s_cardetail, s_carmethod and
        /// s_carstate fields are not touched.
        /// </summary>
        private void btncar_Click(object sender, EventArgs e)
        {
            FindShipmentFrm fsf = new FindShipmentFrm();
            fsf.ShowDialog();
            if (fsf.boolcust)
            {
                s_carname.Text = fsf.custname;
                s_carcontact.Text = fsf.cust_contact;
                s_cartel.Text = fsf.tel;
                s_carfax.Text = fsf.fax;
            }
        }

        /// <summary>
        /// Applies the same lookup to the bill-of-lading contact fields. Address, address phone and
        /// other load fields stay as they are.
        /// </summary>
        private void btnload_Click(object sender, EventArgs e)
        {
            FindShipmentFrm fsf = new FindShipmentFrm();
            fsf.ShowDialog();
            if (fsf.boolcust)
            {
                s_loadunit.Text = fsf.custname;
                s_loadcontact.Text = fsf.cust_contact;
                s_loadtel.Text = fsf.tel;
                s_loadfax.Text = fsf.fax;
            }
        }

        /// <summary>
        /// Applies the same lookup to the customs fields. Method, state and detail are left
        /// unchanged.
        /// </summary>
        private void btnctm_Click(object sender, EventArgs e)
        {
            FindShipmentFrm fsf = new FindShipmentFrm();
            fsf.ShowDialog();
            if (fsf.boolcust)
            {
                s_customs.Text = fsf.custname;
                s_ctmcontact.Text = fsf.cust_contact;
                s_ctmtel.Text = fsf.tel;
                s_ctmfax.Text = fsf.fax;
            }
        }
    }
}
