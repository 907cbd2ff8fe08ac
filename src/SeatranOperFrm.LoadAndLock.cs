/*
 * Loads a trd_entrust record into the form's controls, switches groups of controls between
 * editable and locked, and fills party and trailer fields from a customer lookup dialog.
 * dgvBase_edit takes the selected row of dgvBase1, stores its "id" in the form's id field, and
 * looks up the entrust either by that row's e_id or, when boolcopy is set, by copyserialno.
 * setReadonly and setCarRead each flip a fixed set of controls, one for the entrust and packing
 * area and one for the trailer area. The four click handlers each open FindShipmentFrm modally
 * and, only when its boolcust flag is true afterwards, copy the chosen customer into one party's
 * name box, id field and detail box.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using cn.tordelix.data.sky;
using cn.tordelix.data.ERPSystem;
using cn.tordelix.sky;
using org.in2bits.MyXls;
using System.Data.SqlClient;

namespace cn.tordelix.sky
{
    public partial class SeatranOperFrm : FormBase
    {
        private void dgvBase_edit(SqlConnection conn)
        {
            // The grid's current row supplies two different values: its own "id" column, kept in
            // the form-level id field, and its "e_id" column, which is the key used for the
            // entrust lookup below.
            int r = dgvBase1.CurrentRow.Index;
            id = Generic.ToInt32(dgvBase1["id", r].Value.ToString());

            DataTable dataTable = null;
            // In copy mode the entrust is found by serial number (copyserialno) rather than by the
            // grid row's e_id, so the form can be filled from an existing entrust without that row
            // being the source.
            if(!boolcopy)
                dataTable = SqlHelper.DB_Select(conn, "select * from trd_entrust where e_id=@id", new SqlParameter("@id",
                            Generic.ToInt32(dgvBase1["e_id", r].Value.ToString())));
            else
                dataTable = SqlHelper.DB_Select(conn, "select * from trd_entrust where e_serialnumber=@id", new SqlParameter("@id",copyserialno));
                
            // Only the first matching row is used; if the query returns nothing, clearentrust()
            // runs instead, so the controls do not keep values from a previously shown entrust.
            if(dataTable.Rows.Count>0)
            {
                // When copying, the serial number box is left empty while every other field is
                // filled from the source record.
                if(!boolcopy)
                    entrust_serialnumber.Text = dataTable.Rows[0]["e_serialnumber"].ToString();
                else
                    entrust_serialnumber.Text = "";
                operater.Text = dataTable.Rows[0]["e_operater"].ToString();
                // A DBNull value converts to an empty string here, so a missing or empty operation
                // date leaves operdate showing whatever text it already had rather than clearing
                // it.
                if (dataTable.Rows[0]["e_operdate"].ToString()!=null&&!"".Equals(dataTable.Rows[0]["e_operdate"].ToString()))
                {
                    operdate.Text = dataTable.Rows[0]["e_operdate"].ToString();
                }
                e_operstatus.Text = dataTable.Rows[0]["e_operstatus"].ToString();
                entrustunit.Text = dataTable.Rows[0]["e_unit"].ToString();
                entrusttel.Text = dataTable.Rows[0]["e_tel"].ToString();
                fax.Text = dataTable.Rows[0]["e_fax"].ToString();
                business.Text = dataTable.Rows[0]["e_business"].ToString();
                businesstype.Text = dataTable.Rows[0]["e_businesstype"].ToString();
                dept.Text = dataTable.Rows[0]["e_dept"].ToString();
                entrusttype.Text = dataTable.Rows[0]["e_type"].ToString();
                consignor.Text = dataTable.Rows[0]["e_consignor"].ToString();
                consignordetail.Text = dataTable.Rows[0]["e_consignordetail"].ToString();
                consignee.Text = dataTable.Rows[0]["e_consignee"].ToString();
                consigneedetail.Text = dataTable.Rows[0]["e_consigneedetail"].ToString();
                notifyman.Text = dataTable.Rows[0]["e_notifyman"].ToString();
                notifymandetail.Text = dataTable.Rows[0]["e_notifymandetail"].ToString();
                distportproxy.Text = dataTable.Rows[0]["e_distportproxy"].ToString();
                distportproxydetail.Text = dataTable.Rows[0]["e_distportproxydetail"].ToString();
                proenglishname.Text = dataTable.Rows[0]["e_proenglishname"].ToString();
                proname.Text = dataTable.Rows[0]["e_proname"].ToString();
                shippingmark.Text = dataTable.Rows[0]["e_shippingmark"].ToString();
                bagcount.Text = dataTable.Rows[0]["e_bagcount"].ToString();
                bagtype.Text = dataTable.Rows[0]["e_bagtype"].ToString();
                roughweight.Text = dataTable.Rows[0]["e_roughweight"].ToString();
                volume.Text = dataTable.Rows[0]["e_volume"].ToString();
                // The box is checked only when the stored value is exactly "true", and unchecked
                // for any other value.
                isopenballot.Checked = dataTable.Rows[0]["e_isopenballot"].ToString().Equals("true");
                invoiceno.Text = dataTable.Rows[0]["e_invoiceno"].ToString();
                loadingport.Text = dataTable.Rows[0]["e_loadingport"].ToString();
                transhipmentport.Text = dataTable.Rows[0]["e_transhipmentport"].ToString();
                destinationport.Text = dataTable.Rows[0]["e_destinationport"].ToString();
                destination.Text = dataTable.Rows[0]["e_destination"].ToString();
                termshipment.Text = dataTable.Rows[0]["e_termshipment"].ToString();
                paymethod.Text = dataTable.Rows[0]["e_paymethod"].ToString();
                termtrade.Text = dataTable.Rows[0]["e_termtrade"].ToString();
                declaremethod.Text = dataTable.Rows[0]["e_declaremethod"].ToString();
                tranmethod.Text = dataTable.Rows[0]["e_tranmethod"].ToString();
                custoddnumber.Text = dataTable.Rows[0]["e_custoddnumber"].ToString();
                totalboxcount.Text = dataTable.Rows[0]["e_totalboxcount"].ToString();
                entrust_detail.Text = dataTable.Rows[0]["e_detail"].ToString();
                sealno.Text = dataTable.Rows[0]["e_sealno"].ToString();
                // Only the exact, case-sensitive value "FCL" checks rdofcl; every other stored
                // value, including empty or NULL, checks rdolcl instead.
                if (dataTable.Rows[0]["e_packingtype"].ToString().Equals("FCL"))
                    rdofcl.Checked = true;
                else
                    rdolcl.Checked = true;
            }
            else
                clearentrust();
        }


        /// <summary>
        /// Passing true locks the entrust and packing controls and false unlocks them. Text-entry
        /// boxes are switched with ReadOnly, so their text can still be selected and copied, while
        /// pickers, check boxes, radio buttons and buttons are switched with Enabled. The two
        /// branches set the same controls to opposite values, so a control added to one branch
        /// needs the opposite setting in the other.
        /// </summary>
        private void setReadonly(bool b)
        {
            if (b)
            {
                entrust_serialnumber.Enabled = false;
                operater.Enabled = false;
                operdate.Enabled = false;
                e_operstatus.Enabled = false;
                entrustunit.Enabled = false;
                entrusttel.ReadOnly = true;
                entrustcontract.ReadOnly = true;
                fax.ReadOnly = true;
                business.Enabled = false;
                businesstype.Enabled = false;
                dept.Enabled = false;
                entrusttype.Enabled = false;
                consignor.Enabled = false;
                consignordetail.ReadOnly = true;
                consignee.Enabled = false;
                consigneedetail.ReadOnly = true;
                notifyman.Enabled = false;
                notifymandetail.ReadOnly = true;
                distportproxy.Enabled = false;
                distportproxydetail.ReadOnly = true;
                proenglishname.ReadOnly = true;
                proname.ReadOnly = true;
                shippingmark.ReadOnly = true;
                bagcount.ReadOnly = true;
                bagtype.Enabled = false;
                roughweight.ReadOnly = true;
                volume.ReadOnly = true;
                isopenballot.Enabled = false;
                invoiceno.ReadOnly = true;
                loadingport.Enabled = false;
                transhipmentport.Enabled = false;
                destinationport.Enabled = false;
                destination.Enabled = false;
                termshipment.Enabled = false;
                paymethod.Enabled = false;
                termtrade.Enabled = false;
                declaremethod.Enabled = false;
                tranmethod.Enabled = false;
                custoddnumber.Enabled = false;
                totalboxcount.ReadOnly = true;
                entrust_detail.ReadOnly = true;
                sealno.Enabled = false;
                rdofcl.Enabled = false;
                rdolcl.Enabled = false;
                btnserialnumber.Enabled = false;
                buttonX2.Enabled = false;
                buttonX4.Enabled = false;
                btngetgood.Enabled = false;
                btne_notice.Enabled = false;
                btne_aimproxy.Enabled = false;
                btngetodr.Enabled = false;
                isopenballot.Enabled = false;
                btnpinboxdata.Enabled = false;
                dateget.Enabled = false;

                // The second group covers the packing area: the add and delete buttons, the
                // dgvBase2 grid (made read-only rather than disabled, so it can still be scrolled
                // and selected) and the list controls.
                btnpackadd.Enabled = false;
                btnpackdel.Enabled = false;
                dgvBase2.ReadOnly = true;
                cbzipinbox.Enabled = false;
                cbwaipin.Enabled = false;
                boxlist.Enabled = false;
                packlist.Enabled = false;
                ynlist.Enabled = false;
                cllist.Enabled = false;
                dglist.Enabled = false;
                lodate.Enabled = false;
            }
            else
            {
                // Mirror of the locking branch, restoring every control it changed to its editable
                // state.
                entrust_serialnumber.Enabled = true;
                operater.Enabled = true;
                operdate.Enabled = true;
                e_operstatus.Enabled = true;
                entrustunit.Enabled = true;
                entrusttel.ReadOnly = false;
                entrustcontract.ReadOnly = false;
                fax.ReadOnly = false;
                business.Enabled = true;
                businesstype.Enabled = true;
                dept.Enabled = true;
                entrusttype.Enabled = true;
                consignor.Enabled = true;
                consignordetail.ReadOnly = false;
                consignee.Enabled = true;
                consigneedetail.ReadOnly = false;
                notifyman.Enabled = true;
                notifymandetail.ReadOnly = false;
                distportproxy.Enabled = true;
                distportproxydetail.ReadOnly = false;
                proenglishname.ReadOnly = false;
                proname.ReadOnly = false;
                shippingmark.ReadOnly = false;
                bagcount.ReadOnly = false;
                bagtype.Enabled = true;
                roughweight.ReadOnly = false;
                volume.ReadOnly = false;
                isopenballot.Enabled = true;
                invoiceno.ReadOnly = false;
                loadingport.Enabled = true;
                transhipmentport.Enabled = true;
                destinationport.Enabled = true;
                destination.Enabled = true;
                termshipment.Enabled = true;
                paymethod.Enabled = true;
                termtrade.Enabled = true;
                declaremethod.Enabled = true;
                tranmethod.Enabled = true;
                custoddnumber.Enabled = true;
                totalboxcount.ReadOnly = false;
                entrust_detail.ReadOnly = false;
                sealno.Enabled = true;
                rdofcl.Enabled = true;
                rdolcl.Enabled = true;
                btnserialnumber.Enabled = true;
                buttonX2.Enabled = true;
                buttonX4.Enabled = true;
                btngetgood.Enabled = true;
                btne_notice.Enabled = true;
                btne_aimproxy.Enabled = true;
                btngetodr.Enabled = true;
                isopenballot.Enabled = true;
                btnpinboxdata.Enabled = true;
                dateget.Enabled = true;

                btnpackadd.Enabled = true;
                btnpackdel.Enabled = true;
                dgvBase2.ReadOnly = false;
                cbzipinbox.Enabled = true;
                cbwaipin.Enabled = true;
                boxlist.Enabled = true;
                packlist.Enabled = true;
                ynlist.Enabled = true;
                cllist.Enabled = true;
                dglist.Enabled = true;
                lodate.Enabled = true;
            }
        }

        /// <summary>
        /// Same locking pattern as setReadonly, applied to the trailer controls: true locks, false
        /// unlocks. Unlike dgvBase2, the dgvBase4 grid is switched with Enabled, so while locked
        /// the user cannot interact with it at all.
        /// </summary>
        private void setCarRead(bool b)
        {
            if (b)
            {
                trailer_serialnumber.ReadOnly = true;
                trailerfirm.Enabled = false;
                trailerloaddate.Enabled = false;
                custorderno.ReadOnly = true;
                factorycustno.ReadOnly = true;
                trailerloadcontract.ReadOnly = true;
                ticketno.ReadOnly = true;
                predictloadtime.Enabled = false;
                loadaddress.ReadOnly = true;
                trailercontract.ReadOnly = true;
                trailerloadtel.ReadOnly = true;
                t_payaddr.ReadOnly = true;
                trailermethod.Enabled = false;
                trailertel.ReadOnly = true;
                trailerstate.Enabled = false;
                noticetrailer.Enabled = false;
                trailerdetail.ReadOnly = true;
                btnt_firm.Enabled = false;
                dgvBase4.Enabled = false;
            }
            else
            {
                trailer_serialnumber.ReadOnly = false;
                trailerfirm.Enabled = true;
                trailerloaddate.Enabled = true;
                custorderno.ReadOnly = false;
                factorycustno.ReadOnly = false;
                trailerloadcontract.ReadOnly = false;
                ticketno.ReadOnly = false;
                predictloadtime.Enabled = true;
                loadaddress.ReadOnly = false;
                trailercontract.ReadOnly = false;
                trailerloadtel.ReadOnly = false;
                t_payaddr.ReadOnly = false;
                trailermethod.Enabled = true;
                trailertel.ReadOnly = false;
                trailerstate.Enabled = true;
                noticetrailer.Enabled = true;
                trailerdetail.ReadOnly = false;
                btnt_firm.Enabled = true;
                dgvBase4.Enabled = true;
            }
        }

        /// <summary>
        /// Fills the consignee from the lookup dialog. Nothing changes if the dialog closes with
        /// boolcust false. Otherwise the name is upper-cased, the customer id is kept in
        /// consigneeid, and the detail box is rebuilt from the returned fields.
        /// </summary>
        private void btngetgood_Click(object sender, EventArgs e)
        {
            FindShipmentFrm ff = new FindShipmentFrm();
            ff.ShowDialog();
            if (ff.boolcust)
            {

                consignee.Text = ff.custname.ToUpper();
                consigneedetail.Text = ff.cust_englishname.ToUpper();
                consigneeid = ff.custid;
                // The detail box is emptied before the address block is built, so only the lines
                // appended below remain. Each non-empty field adds one CRLF-terminated line in a
                // fixed order: English name, ADD:, TEL:, FAX:, ATTN:. For example, an English name
                // "ACME LTD", tel "123" and empty address, fax and contact give "ACME
                // LTD\r\nTEL:123\r\n".
                consigneedetail.Text = "";
                // The test compares with "" only, so a null field would still pass it and append
                // its label followed by an empty value.
                if (!"".Equals(ff.cust_englishname))
                    consigneedetail.Text += ff.cust_englishname + "\r\n";
                if (!"".Equals(ff.englishaddr))
                    consigneedetail.Text += "ADD:" + ff.englishaddr + "\r\n";
                if (!"".Equals(ff.tel))
                    consigneedetail.Text += "TEL:" + ff.tel + "\r\n";
                if (!"".Equals(ff.fax))
                    consigneedetail.Text += "FAX:" + ff.fax + "\r\n";
                if (!"".Equals(ff.cust_contact))
                    consigneedetail.Text += "ATTN:" + ff.cust_contact + "\r\n";
            }
        }


        /// <summary>
        /// Same flow as the consignee lookup, applied to the notify party: the upper-cased name
        /// goes to notifyman, the id to notifymanid, and notifymandetail is rebuilt line by line.
        /// </summary>
        private void btne_notice_Click(object sender, EventArgs e)
        {
            FindShipmentFrm ff = new FindShipmentFrm();
            ff.ShowDialog();
            if (ff.boolcust)
            {
                notifyman.Text = ff.custname.ToUpper();
                notifymandetail.Text = ff.cust_englishname.ToUpper();
                notifymanid = ff.custid;
                // Clears any earlier text so the block below is built from the returned fields
                // only, in the same order and with the same labels as the consignee block.
                notifymandetail.Text = "";
                if (!"".Equals(ff.cust_englishname))
                    notifymandetail.Text += ff.cust_englishname + "\r\n";
                if (!"".Equals(ff.englishaddr))
                    notifymandetail.Text += "ADD:" + ff.englishaddr + "\r\n";
                if (!"".Equals(ff.tel))
                    notifymandetail.Text += "TEL:" + ff.tel + "\r\n";
                if (!"".Equals(ff.fax))
                    notifymandetail.Text += "FAX:" + ff.fax + "\r\n";
                if (!"".Equals(ff.cust_contact))
                    notifymandetail.Text += "ATTN:" + ff.cust_contact + "\r\n";
            }
        }

        /// <summary>
        /// Fills the destination-port proxy from the lookup dialog. Unlike the consignee and notify
        /// party, the name is copied as returned, without upper-casing.
        /// </summary>
        private void btne_aimproxy_Click(object sender, EventArgs e)
        {
            FindShipmentFrm ff = new FindShipmentFrm();
            ff.ShowDialog();
            if (ff.boolcust)
            {
                distportproxy.Text = ff.custname;
                distportproxyid = ff.custid;
                // The detail block is built with the same line order, labels and empty-field
                // skipping as the other party lookups.
                distportproxydetail.Text = "";
                if (!"".Equals(ff.cust_englishname))
                    distportproxydetail.Text += ff.cust_englishname + "\r\n";
                if (!"".Equals(ff.englishaddr))
                    distportproxydetail.Text += "ADD:" + ff.englishaddr + "\r\n";
                if (!"".Equals(ff.tel))
                    distportproxydetail.Text += "TEL:" + ff.tel + "\r\n";
                if (!"".Equals(ff.fax))
                    distportproxydetail.Text += "FAX:" + ff.fax + "\r\n";
                if (!"".Equals(ff.cust_contact))
                    distportproxydetail.Text += "ATTN:" + ff.cust_contact + "\r\n";
            }
        }

        /// <summary>
        /// Fills the trailer firm from the lookup dialog. The name, contact and phone are copied
        /// directly and overwrite the current text even when the returned value is empty. The
        /// customer id is converted to an int and kept in t_firmid.
        /// </summary>
        private void btnt_firm_Click(object sender, EventArgs e)
        {
            FindShipmentFrm ff = new FindShipmentFrm();
            ff.ShowDialog();
            if (ff.boolcust)
            {
                trailerfirm.Text = ff.custname;
                t_firmid = Generic.ToInt32(ff.custid);
                trailercontract.Text = ff.cust_contact;
                trailertel.Text = ff.tel;

                // Looks up the firm's load addresses using t_firmid. This call uses the
                // SqlHelper.DB_Select overload that takes no connection argument.
                DataTable dt = SqlHelper.DB_Select("select load_address from trd_customer_loadaddr where load_custid=@id"
                    , new SqlParameter("@id", t_firmid));
                // Only the first returned address is used. If the firm has no load address,
                // loadaddress keeps its current text.
                if(dt.Rows.Count>0)
                {
                    loadaddress.Text = dt.Rows[0]["load_address"].ToString();
                }


            }
        }
    }
}
