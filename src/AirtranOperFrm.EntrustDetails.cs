/*
 * Loads an air entrust record into the form's controls, switches the entrust controls and the car
 * dispatch controls (the ac_ fields) between locked and editable, and packs the entrust controls
 * back into a trd_airentrust model. findentrust picks its query by the boolcopy flag: it matches
 * the form's id against airoperid, or, when copying, matches copyserialno against a_serialnumber,
 * then fills the controls from the first row returned. getEntrust reads the same controls back and
 * writes flags and pay methods in the string codes findentrust reads, so a load followed by a read
 * keeps those values. setReadonly and setCarReadonly share no state with the load path; each takes
 * true to lock and false to unlock its own group of controls.
 */
using cn.tordelix.data.sky;
using System.Data;
using System.Data.SqlClient;
using System;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.Controls;
using System.Windows.Forms;
using cn.tordelix.data.ERPSystem;

namespace cn.tordelix.sky
{
    public partial class AirtranOperFrm : FormBase
    {   
        /// <summary>
        /// 查询委托单信息
        /// </summary>
        private void findentrust()
        {
            // The serial number field is filled before the query so it still shows serialnumber
            // when no row comes back; a found row overwrites it.
            entrust_serialnumber.Text = serialnumber;
            DataTable dt=null;
            if(!boolcopy)
            {
                // Normal mode finds the entrust that belongs to the current record through its
                // airoperid column, with the id passed as a SQL parameter.
                string entrust = "select * from trd_airentrust where airoperid=@id";
                SqlParameter[] parameters = {
					                        new SqlParameter("@id",id)
				                            };
                dt = SqlHelper.DB_Select(entrust, parameters);
            }
            else
            {
                // Copy mode finds the source entrust by its serial number instead, so another
                // record's data can be loaded into this form.
                string entrust = "select * from trd_airentrust where a_serialnumber=@id";
                SqlParameter[] parameters = {
					                        new SqlParameter("@id",copyserialno)
				                            };
                dt = SqlHelper.DB_Select(entrust, parameters);
            }
            // Only Rows[0] is read; any further matching rows are ignored.
            if (dt.Rows.Count > 0)
            {  
                // When copying, the serial box is cleared so the loaded data starts without the
                // source record's number, and the value set from serialnumber above is replaced
                // too.
                if(!boolcopy)   { entrust_serialnumber.Text = dt.Rows[0]["a_serialnumber"].ToString(); }
                else { entrust_serialnumber.Text = "";}

                operater.Text = dt.Rows[0]["a_operater"].ToString();
                // A NULL column reads back as an empty string through DBNull.ToString, so an empty
                // date leaves whatever operdate already shows instead of blanking it.
                if (dt.Rows[0]["a_operdate"].ToString() != null && !"".Equals(dt.Rows[0]["a_operdate"].ToString()))
                {
                    operdate.Text=dt.Rows[0]["a_operdate"].ToString();
                } 
                operstatus.Text = dt.Rows[0]["a_operstatus"].ToString();
                entrustunit.Text = dt.Rows[0]["a_entrustunit"].ToString();
                entrustcontract.Text = dt.Rows[0]["a_entrustcontract"].ToString();
                entrusttel.Text = dt.Rows[0]["a_entrusttel"].ToString();
                entrustfax.Text=dt.Rows[0]["a_fax"].ToString();
                custoddnumber.Text = dt.Rows[0]["a_custoddnumber"].ToString();
                business.Text = dt.Rows[0]["a_business"].ToString();
                dept.Text = dt.Rows[0]["a_dept"].ToString();
                entrusttype.Text = dt.Rows[0]["a_entrusttype"].ToString();
                // Flags are stored as the strings "true" and "false", and only exact lower-case
                // "true" counts. getEntrust writes the same spelling, so values round-trip.
                iszipin.Checked = isbulk.Checked = isdelivery.Checked = issend.Checked = isams.Checked = false;
                if (dt.Rows[0]["a_iszipin"].ToString().Equals("true"))
                {
                    iszipin.Checked = true;
                }
                if (dt.Rows[0]["a_isbulk"].ToString().Equals("true"))
                {
                    isbulk.Checked = true;
                }
                if (dt.Rows[0]["a_isdelivery"].ToString().Equals("true"))
                {
                    isdelivery.Checked = true;
                }
                if (dt.Rows[0]["a_issend"].ToString().Equals("true"))
                {
                    issend.Checked = true;
                }
                if (dt.Rows[0]["a_isams"].ToString().Equals("true"))
                {
                    isams.Checked = true;
                }
                // Each party comes as a name plus a free-text detail column, and both go straight
                // into text controls.
                a_consignor.Text = dt.Rows[0]["a_consignor"].ToString();
                a_consignordetail.Text = dt.Rows[0]["a_consignordetail"].ToString();
                a_consignee.Text = dt.Rows[0]["a_consignee"].ToString();
                a_consigneedetail.Text = dt.Rows[0]["a_consigneedetail"].ToString();
                a_notifyman.Text = dt.Rows[0]["a_notifyman"].ToString();
                a_notifymandetail.Text = dt.Rows[0]["a_notifymandetail"].ToString();
                distportproxy.Text = dt.Rows[0]["a_distportproxy"].ToString();
                distportproxydetail.Text = dt.Rows[0]["a_distportproxydetail"].ToString();
                proenglishname.Text = dt.Rows[0]["a_proenglishname"].ToString();
                proname.Text = dt.Rows[0]["a_proname"].ToString();
                shippingmark.Text = dt.Rows[0]["a_shippingmark"].ToString();
                // Numeric columns are shown through ToString without formatting, so a NULL count
                // or weight appears as an empty box.
                bagcount.Text = dt.Rows[0]["a_bagcount"].ToString();
                bagtype.Text = dt.Rows[0]["a_bagtype"].ToString();
                volume.Text = dt.Rows[0]["a_volume"].ToString();
                volumeweight.Text = dt.Rows[0]["a_volumeweight"].ToString();
                roughweight.Text = dt.Rows[0]["a_roughweight"].ToString();
                chargeweight.Text = dt.Rows[0]["a_chargeweight"].ToString();
                transecurevalue.Text = dt.Rows[0]["a_transecurevalue"].ToString();
                securecurrency.Text = dt.Rows[0]["a_securecurrency"].ToString();
                paymethod.Text = dt.Rows[0]["a_paymethod"].ToString();
                tranmethod.Text = dt.Rows[0]["a_tranmethod"].ToString();
                termtrade.Text = dt.Rows[0]["a_termtrade"].ToString();
                custservice.Text = dt.Rows[0]["a_custservice"].ToString();
                files.Text = dt.Rows[0]["a_files"].ToString();
                invoiceno.Text = dt.Rows[0]["a_invoiceno"].ToString();
                invoicemoney.Text = dt.Rows[0]["a_invoicemoney"].ToString();
                currency.Text = dt.Rows[0]["a_currency"].ToString();
                trantype.Text = dt.Rows[0]["a_trantype"].ToString();
                businesstype.Text = dt.Rows[0]["a_businesstype"].ToString();
                declaremethod.Text = dt.Rows[0]["a_declaremethod"].ToString();
                termshipment.Text = dt.Rows[0]["a_termshipment"].ToString();
                loadingport.Text = dt.Rows[0]["a_loadingport"].ToString();
                transhipmentport.Text = dt.Rows[0]["a_transhipmentport"].ToString();
                destinationport.Text = dt.Rows[0]["a_destinationport"].ToString();
                destination.Text = dt.Rows[0]["a_destination"].ToString();
                // Same rule as the operation date: an empty planned load time or actual send date
                // keeps the control's current text.
                if (dt.Rows[0]["a_predictloadtime"].ToString() != null && !"".Equals(dt.Rows[0]["a_predictloadtime"].ToString()))
                {
                    predictloadtime.Text = dt.Rows[0]["a_predictloadtime"].ToString();
                }
                if (dt.Rows[0]["a_actsenddate"].ToString() != null && !"".Equals(dt.Rows[0]["a_actsenddate"].ToString()))
                {
                    actsenddate.Text = dt.Rows[0]["a_actsenddate"].ToString();
                }
                a_detail.Text = dt.Rows[0]["a_detail"].ToString();
                // The code "0" checks rdoairpp and "1" checks rdoaircc; any other value, including
                // an empty one from NULL, checks neither and leaves both radios as they were.
                if (dt.Rows[0]["a_airpaymethod"].ToString().Equals("0"))
                {
                    rdoairpp.Checked = true;
                }
                else if (dt.Rows[0]["a_airpaymethod"].ToString().Equals("1"))
                {
                    rdoaircc.Checked = true;
                }
                // The second pay method uses the same "0"/"1" codes for rdootherpp and rdoothercc,
                // with the same no-change result for other values.
                if (dt.Rows[0]["a_otherpaymethod"].ToString().Equals("0"))
                {
                    rdootherpp.Checked = true;
                }
                else if (dt.Rows[0]["a_otherpaymethod"].ToString().Equals("1"))
                { 
                    rdoothercc.Checked = true;
                }
                // This flag uses "1" rather than the "true" spelling of the five flags above, and
                // any other value unchecks the box outright instead of leaving it unchanged.
                if (dt.Rows[0]["a_isinvoice"].ToString().Equals("1"))
                {
                    a_isinvoice.Checked = true;
                }
                else
                {
                    a_isinvoice.Checked = false;
                }
            }
            else
            {
                // With no matching row, the form is treated as new: the operator becomes the
                // logged-in user's staff name and the operation date becomes today in the current
                // culture's short date format.
                operater.Text = FormMain.user.staffname;
                operdate.Text = DateTime.Now.ToShortDateString();
            }
        }
        /// <summary>
        /// 设置委托单表单编辑状态
        /// </summary>
        /// <param name="b"></param>
        private void setReadonly(bool b)
        {
            // True locks and false unlocks the entrust controls; text-entry fields switch through
            // ReadOnly and the rest through Enabled. The two branches mirror each other control by
            // control, so a control added to one branch must also be added to the other, or it
            // stays locked or unlocked after a toggle.
            if (b)
            {
                entrust_serialnumber.Enabled = false;
                operater.Enabled = false;
                operdate.Enabled = false;
                operstatus.Enabled = false;
                entrustunit.Enabled = false;
                entrustcontract.ReadOnly = true;
                entrusttel.ReadOnly = true;
                entrustfax.ReadOnly = true;
                custoddnumber.ReadOnly = true;
                business.Enabled = false;
                dept.Enabled = false;
                entrusttype.Enabled = false;
                iszipin.Enabled = false;
                isbulk.Enabled = false;
                isdelivery.Enabled = false;
                issend.Enabled = false;
                isams.Enabled = false;
                a_consignor.Enabled = false;
                a_consignordetail.ReadOnly = true;
                a_consignee.Enabled = false;
                a_consigneedetail.ReadOnly = true;
                a_notifyman.Enabled = false;
                a_notifymandetail.ReadOnly = true;
                distportproxy.Enabled = false;
                distportproxydetail.ReadOnly = true;
                proenglishname.ReadOnly = true;
                proname.ReadOnly = true;
                shippingmark.ReadOnly = true;
                bagcount.ReadOnly = true;
                bagtype.Enabled = false;
                volume.ReadOnly = true;
                roughweight.ReadOnly = true;
                chargeweight.ReadOnly = true;
                transecurevalue.Enabled = false;
                securecurrency.Enabled = false;
                paymethod.Enabled = false;
                tranmethod.Enabled = false;
                termtrade.Enabled = false;
                custservice.Enabled = false;
                files.Enabled = false;
                invoiceno.Enabled = false;
                invoicemoney.Enabled = false;
                currency.Enabled = false;
                trantype.Enabled = false;
                businesstype.Enabled = false;
                declaremethod.Enabled = false;
                termshipment.Enabled = false;
                loadingport.Enabled = false;
                transhipmentport.Enabled = false;
                destinationport.Enabled = false;
                destination.Enabled = false;
                predictloadtime.Enabled = false;
                actsenddate.Enabled = false;
                a_detail.ReadOnly = true;
                rdoairpp.Enabled =false;
                rdoaircc.Enabled =false;
                rdootherpp.Enabled =false;
                rdoothercc.Enabled = false;
                // The buttons are disabled along with the fields, so no action on this section can
                // run while it is locked.
                btnserialsnumber.Enabled = false;
                btnentrust.Enabled = false;
                btnconsignor.Enabled = false;
                btnconsignee.Enabled = false;
                btnnotify.Enabled = false;
                btnproxy.Enabled = false;
                // Disabling the add and delete buttons together with setting dgvBase2.ReadOnly
                // means grid rows can be neither edited nor added or removed.
                btnenboxadd.Enabled = false;
                btnenboxdel.Enabled = false;
                btnserialsnumber.Enabled = false;
                dgvBase2.ReadOnly = true;
                btngetbo.Enabled = false;

            }
            else
            {
                // Unlock branch: it reverses each assignment of the lock branch, using the same
                // property (Enabled or ReadOnly) for each control.
                entrust_serialnumber.Enabled = true;
                operater.Enabled = true;
                operdate.Enabled = true;
                operstatus.Enabled = true;
                entrustunit.Enabled = true;
                entrustcontract.ReadOnly = false;
                entrusttel.ReadOnly = false;
                entrustfax.ReadOnly = false;
                custoddnumber.ReadOnly = false;
                business.Enabled = true;
                dept.Enabled = true;
                entrusttype.Enabled = true;
                iszipin.Enabled = true;
                isbulk.Enabled = true;
                isdelivery.Enabled = true;
                issend.Enabled = true;
                isams.Enabled = true;
                a_consignor.Enabled = true;
                a_consignordetail.ReadOnly = false;
                a_consignee.Enabled = true;
                a_consigneedetail.ReadOnly = false;
                a_notifyman.Enabled = true;
                a_notifymandetail.ReadOnly = false;
                distportproxy.Enabled = true;
                distportproxydetail.ReadOnly = false;
                proenglishname.ReadOnly = false;
                proname.ReadOnly = false;
                shippingmark.ReadOnly = false;
                bagcount.ReadOnly = false;
                bagtype.Enabled = true;
                volume.ReadOnly = false;
                roughweight.ReadOnly = false;
                chargeweight.ReadOnly = false;
                transecurevalue.Enabled = true;
                securecurrency.Enabled = true;
                paymethod.Enabled = true;
                tranmethod.Enabled = true;
                termtrade.Enabled = true;
                custservice.Enabled = true;
                files.Enabled = true;
                invoiceno.Enabled = true;
                invoicemoney.Enabled = true;
                currency.Enabled = true;
                trantype.Enabled = true;
                businesstype.Enabled = true;
                declaremethod.Enabled = true;
                termshipment.Enabled = true;
                loadingport.Enabled = true;
                transhipmentport.Enabled = true;
                destinationport.Enabled = true;
                destination.Enabled = true;
                predictloadtime.Enabled = true;
                actsenddate.Enabled = true;
                a_detail.ReadOnly = false;
                rdoairpp.Enabled = true;
                rdoaircc.Enabled = true;
                rdootherpp.Enabled = true;
                rdoothercc.Enabled = true;
                btnserialsnumber.Enabled = true;
                btnentrust.Enabled = true;
                btnconsignor.Enabled = true;
                btnconsignee.Enabled = true;
                btnnotify.Enabled = true;
                btnproxy.Enabled = true;
                btnenboxadd.Enabled = true;
                btnenboxdel.Enabled = true;
                btnserialsnumber.Enabled = true;
                dgvBase2.ReadOnly = false;
                btngetbo.Enabled = true;

            }
        }

        /// <summary>
        /// 设置派车表单编辑状态
        /// </summary>
        /// <param name="b"></param>
        private void setCarReadonly(bool b)
        {
            // True locks and false unlocks the car dispatch controls, using the same split as
            // setReadonly: text fields switch through ReadOnly and the other controls through
            // Enabled.
            if (b)
            {
                ac_landfleet.Enabled = false;
                ac_loadcontract.ReadOnly = true;
                ac_loadaddress.ReadOnly = true;
                ac_landcontract.ReadOnly = true;
                ac_loadtel.ReadOnly = true;
                ac_carlicense.ReadOnly = true;
                ac_driver.ReadOnly = true;
                ac_drivertel.ReadOnly = true;
                ac_landtel.Enabled = false;
                ac_loadtime.Enabled = false;
                ac_packnumber.Enabled = false;
                ac_landstate.Enabled = false;
                ac_preloadtime.Enabled = false;
                ac_leaveaddress.Enabled = false;
                ac_notice.Enabled = false;
                ac_landdetail.ReadOnly = true;
                // Every control in the group with the 2 suffix switches through Enabled, including
                // ac_landdetail2, while its counterpart ac_landdetail switches through ReadOnly.
                ac_landfleet2.Enabled = false;
                ac_landnotice.Enabled = false;
                ac_landloadtime2.Enabled = false;
                ac_landcontract2.Enabled = false;
                ac_landproxy2.Enabled = false;
                ac_landarrive2.Enabled = false;
                ac_landtel2.Enabled = false;
                ac_landloadport2.Enabled = false;
                ac_landstate2.Enabled = false;
                ac_landdetail2.Enabled = false;
                // The three car buttons lock and unlock with the fields, so nothing in the section
                // can be clicked while it is locked.
                btncar.Enabled = false;
                btncar2.Enabled = false;
                btncarproxy2.Enabled = false;
            }
            else
            {
                // Unlock branch: it mirrors the lock branch control by control and must be kept in
                // step with it.
                ac_landfleet.Enabled = true;
                ac_loadcontract.ReadOnly = false;
                ac_loadaddress.ReadOnly = false;
                ac_landcontract.ReadOnly = false;
                ac_loadtel.ReadOnly = false;
                ac_carlicense.ReadOnly = false;
                ac_driver.ReadOnly = false;
                ac_drivertel.ReadOnly = false;
                ac_landtel.Enabled = true;
                ac_loadtime.Enabled = true;
                ac_packnumber.Enabled = true;
                ac_landstate.Enabled = true;
                ac_preloadtime.Enabled = true;
                ac_leaveaddress.Enabled = true;
                ac_notice.Enabled = true;
                ac_landdetail.ReadOnly = false;
                ac_landfleet2.Enabled = true;
                ac_landnotice.Enabled = true;
                ac_landloadtime2.Enabled = true;
                ac_landcontract2.Enabled = true;
                ac_landproxy2.Enabled = true;
                ac_landarrive2.Enabled = true;
                ac_landtel2.Enabled = true;
                ac_landloadport2.Enabled = true;
                ac_landstate2.Enabled = true;
                ac_landdetail2.Enabled = true;
                btncar.Enabled = true;
                btncar2.Enabled = true;
                btncarproxy2.Enabled = true;
            }
        }

        /// <summary>
        /// Builds a new model from the current control values without touching the database; it is
        /// declared as object, so callers must cast the result to trd_airentrust.
        /// </summary>
        private object getEntrust()
        {
            trd_airentrust model = new trd_airentrust();
            model.a_serialnumber = entrust_serialnumber.Text;
            model.a_operater = operater.Text;
            model.a_operdate = operdate.Text;
            model.a_operstatus = operstatus.Text;
            model.a_entrustunit = entrustunit.Text;
            model.a_entrustcontract = entrustcontract.Text;
            model.a_entrusttel = entrusttel.Text;
            model.a_fax = entrustfax.Text;
            model.a_custoddnumber = custoddnumber.Text;
            model.a_business = business.Text;
            model.a_dept = dept.Text;
            model.a_entrusttype = entrusttype.Text;
            // All five flags start as "false" and only checked boxes switch to "true"; for
            // example, with only isbulk checked, a_isbulk is "true" and the other four are
            // "false".
            model.a_iszipin = "false";
            model.a_isbulk = "false";
            model.a_isdelivery = "false";
            model.a_issend = "false";
            model.a_isams = "false";
            if (iszipin.Checked)
            {
                model.a_iszipin = "true";
            }
            if (isbulk.Checked)
            {
                model.a_isbulk = "true";
            }
            if (isdelivery.Checked)
            {
                model.a_isdelivery = "true";
            }
            if (issend.Checked)
            {
                model.a_issend = "true";
            }
            if (isams.Checked)
            {
                model.a_isams = "true";
            }
            model.a_consignor = a_consignor.Text;
            // The party id fields are fixed at 0 whichever party was chosen, so only the names and
            // detail text come from the form.
            model.a_consignorid = 0;
            model.a_consignordetail = a_consignordetail.Text;
            model.a_consignee = a_consignee.Text;
            model.a_consigneeid = 0;
            model.a_consigneedetail = a_consigneedetail.Text;
            model.a_notifyman = a_notifyman.Text;
            model.a_notifymanid = 0;
            model.a_notifymandetail = a_notifymandetail.Text;
            model.a_distportproxy = distportproxy.Text;
            model.a_distportproxyid = 0;
            model.a_distportproxydetail = distportproxydetail.Text;
            model.a_proenglishname = proenglishname.Text;
            model.a_proname = proname.Text;
            model.a_shippingmark = shippingmark.Text;
            // Count, volume, weight and invoice amount are converted from text through the Generic
            // helpers, so the model holds the converted number and not the typed text.
            model.a_bagcount =Generic.ToInt32(bagcount.Text);
            model.a_bagtype = bagtype.Text;
            model.a_volume = Generic.ToDecimal(volume.Text);
            model.a_volumeweight =Generic.ToDecimal(volumeweight.Text);
            model.a_roughweight =Generic.ToDecimal(roughweight.Text);
            model.a_chargeweight =Generic.ToDecimal(chargeweight.Text);
            model.a_transecurevalue = transecurevalue.Text;
            model.a_securecurrency = securecurrency.Text;
            model.a_paymethod = paymethod.Text;
            model.a_tranmethod = tranmethod.Text;
            model.a_termtrade = termtrade.Text;
            model.a_custservice = custservice.Text;
            model.a_files = files.Text;
            model.a_invoiceno = invoiceno.Text;
            model.a_invoicemoney =Generic.ToDecimal(invoicemoney.Text);
            model.a_currency = currency.Text;
            model.a_trantype = trantype.Text;
            model.a_businesstype = businesstype.Text;
            model.a_declaremethod = declaremethod.Text;
            model.a_termshipment = termshipment.Text;
            model.a_loadingport = loadingport.Text;
            model.a_transhipmentport = transhipmentport.Text;
            model.a_destinationport = destinationport.Text;
            model.a_destination = destination.Text;
            // The planned load time and actual send date are passed on as raw control text, not
            // parsed into dates.
            model.a_predictloadtime = predictloadtime.Text;
            model.a_actsenddate = actsenddate.Text;
            model.a_detail = a_detail.Text;
            // airoperid always comes from the form's id, including in copy mode, so a copied
            // entrust is tied to the record open in this form.
            model.airoperid = id;
            // The re-operation stamp is the current user and today's date in the custom yyyy-MM-dd
            // pattern, so its layout does not depend on the culture's short date format that
            // findentrust uses for operdate.
            model.reoper = FormMain.user.staffname;
            model.reoperdate = DateTime.Now.ToString("yyyy-MM-dd");
            // The radios map back to the "0"/"1" codes that findentrust reads; if neither radio in
            // a pair is checked, that pay method field is left unassigned.
            if (rdoairpp.Checked)
            {
                model.a_airpaymethod = "0";
            }
            else if (rdoaircc.Checked)
            {
                model.a_airpaymethod = "1";
            }
            if (rdootherpp.Checked)
            {
                model.a_otherpaymethod = "0";
            }
            else if (rdoothercc.Checked)
            {
                model.a_otherpaymethod = "1";
            }
            // The order number fields are set to empty strings every time, whatever the loaded
            // record held.
            model.a_odrnos = "";
            model.a_odrnohb ="";
            return model;
        }
    }
}
