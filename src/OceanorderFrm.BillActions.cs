/*
 * Manages the bill-of-lading rows of an ocean order form. The grid dgvBase3 shows the rows of the
 * DataTable dtorder, and the handlers here add, copy, delete, merge, split and convert those rows.
 * They also fill the bill's text boxes from a customer picker, from the entrust record etr and
 * from the container table dtbox. Handlers that add to dtorder read the new row back as the last
 * grid row, so they rely on it appearing there. Form fields carry shared state: bool_askorder is
 * set when rows or cells change, strorder collects the a_id values of bills removed by delete or
 * merge, and getboatname/getboatvoyage hold the first row's vessel and voyage.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using cn.tordelix.data.sky;
using cn.tordelix.data.ERPSystem;

namespace cn.tordelix.sky
{
	public partial class OceanorderFrm : FormBase
	{
        //设置值
        private void setvalue()
        {
            // Clears the booking and document fields that belong to one bill. It then appends a
            // new row to dtorder that carries over the route, party, goods, package and vessel
            // values still shown in the other boxes, so the next bill starts from the same
            // shipment data with a blank booking section.
            askordernumber.Text = "";
            askordertype.Text = "";
            askorderstate.Text = "";
            leaveorderstate.Text = "";
            receiveaddress.Text = "";
            tranpayaddress.Text = "";
            a_pages.Text = "";
            issuedate.Text = "";
            issueaddr.Text = "";
            loadterm.Text = "";
            singletype.Text = "";
            mblnumber.Text = "";
            askorderdetail.Text ="";
            isaddmatirial.Checked = false;
            a_goodsdetail.Text = "";
            fronttran.Text = "";
            a_paymethod.Text = "";
            DataRow dr = dtorder.NewRow();
            dr["a_serialnumber"] = serialnumber;
            // The row count is read before dtorder.Rows.Add below, so a_number is written only
            // when exactly one bill already exists.
            if (dgvBase3.Rows.Count == 1)
            {
                dr["a_number"] = askordernumber.Text.Trim();
            }
            dr["a_loadport"] = a_loadport.Text;
            dr["a_changeport"] = a_changeport.Text;
            dr["a_destinateport"] = a_destinateport.Text;
            dr["a_destination"] = a_destination.Text;
            dr["a_consignor"] = a_consignor.Text;
            dr["a_consignordetail"] = a_consignordetail.Text;
            dr["a_consignee"] = a_consignee.Text;
            dr["a_consingeedetail"] = a_consigneedetail.Text;
            dr["a_notifyman"] = a_notifyman.Text;
            dr["a_notifymandetail"] = a_notifymandetail.Text;
            dr["a_bsno"] = a_bsno.Text;
            dr["a_total"] = a_total.Text;
            dr["a_boxdetail"] = a_boxdetail.Text;
            dr["a_goodsenglishname"] = goodsenglishname.Text;
            dr["a_shippingmark"] = a_shippingmark.Text;
            // Count, weight and volume are converted from the trimmed box text with
            // Generic.ToInt32 and Generic.ToDecimal, unlike the other columns, which are stored as
            // the raw text.
            dr["a_packcount"] = Generic.ToInt32(a_packcount.Text.Trim());
            dr["a_packtype"] = a_packtype.Text;
            dr["a_roughweight"] = Generic.ToDecimal(a_roughweight.Text.Trim());
            dr["a_volumn"] = Generic.ToDecimal(a_volumn.Text.Trim());
            dr["a_boatname"] = a_boatname.Text;
            dr["a_voyage"] = a_voyage.Text;
            dtorder.Rows.Add(dr);
        }

        private void btncopyorder_Click(object sender, EventArgs e)
        {
            // The new DataTable row shows up as the last grid row. Every column except a_number and
            // a_id is then copied into it from the row that is current when the button is pressed,
            // so the copy gets no booking number of its own and is saved as a new bill.
            dtorder.Rows.Add();
            DataGridViewRow newRow = dgvBase3.Rows[dgvBase3.Rows.Count -1];//得到当前行
            for (int i = 0; i < dgvBase3.Columns.Count; i++)
            {
                if (!dgvBase3.Columns[i].Name.Equals("a_number") && !dgvBase3.Columns[i].Name.Equals("a_id"))
                {
                    // The same column index i is used on both rows, so source and copy line up
                    // column by column; the IsSelected checkbox is copied too, whereas newOrder
                    // resets it.
                    newRow.Cells[i].Value = dgvBase3.CurrentRow.Cells[i].Value;
                }
            }
        }

        private void btndelorder_Click(object sender, EventArgs e)
        {
            // Removes every checked bill from the grid and appends each removed row's a_id to
            // strorder as a comma list; for example, ids 12 then 15 give "12,15". strorder is
            // appended to, not reset, so ids from earlier deletes and merges stay in it.
            if (dgvBase3.Rows.Count > 0)
            {
                    int m = 0;
                    for (int i = 0; i < dgvBase3.Rows.Count; i++)
                    {
                        if (Generic.ToBoolean(dgvBase3["IsSelected", i].Value.ToString()))
                        {
                            m++;
                            if ("".Equals(strorder))
                            {
                                strorder = dgvBase3["a_id", i].Value.ToString();
                            }
                            else
                            {
                                strorder += "," + dgvBase3["a_id", i].Value.ToString();
                            }
                            // RemoveAt shifts the following rows up by one, so i-- makes the loop
                            // re-test the same index, which now holds the next row; without it, a
                            // checked row directly after a removed one would be skipped.
                            dgvBase3.Rows.RemoveAt(i);
                            askordernumber.Text = "";
                            i--;
                            bool_askorder = true;
                        }
                    }
                    // m counts the removed rows. The prompt to choose rows appears only when the
                    // grid had rows and none of them was checked.
                    if (m == 0)
                    {
                        MessageBox.Show("请选择数据!");
                    }
            }
            // Once the last bill is gone, the whole bill section is reset: the booking number
            // becomes editable again, panel1 is disabled, and every party name, detail block and
            // id field (a_consignorid and the others, set to 0) is cleared so nothing carries into
            // the next bill.
            if (dgvBase3.Rows.Count == 0)
            {
                askordernumber.ReadOnly = false;
                panel1.Enabled = false;
                askordertype.Text = "";
                askorderstate.Text = "";
                leaveorderstate.Text = "";
                receiveaddress.Text = "";
                tranpayaddress.Text = "";
                a_pages.Text = "";
                issuedate.Text = "";
                issueaddr.Text = "";
                loadterm.Text = "";
                singletype.Text = "";
                mblnumber.Text = "";
                a_consignor.Text = "";
                a_consignorid = 0;
                a_consignordetail.Text ="";
                a_consignee.Text = "";
                a_consigneeid = 0;
                a_consigneedetail.Text = "";
                a_notifyman.Text = "";
                a_notifymanid = 0;
                a_notifymandetail.Text ="";
                askorderdetail.Text = "";
                a_distportproxy.Text = "";
                a_distportproxyid = 0;
                a_distportproxydetail.Text = "";
                goodsenglishname.Text = "";
                a_shippingmark.Text = "";
                isaddmatirial.Checked = false;
                a_roughweight.Text = "";
                a_volumn.Text = "";
                a_packcount.Text = "";
                a_packtype.Text = "";
                a_total.Text = "";
                a_goodsdetail.Text = "";
                fronttran.Text = "";
                a_boatname.Text = "";
                a_voyage.Text = "";
                a_paymethod.Text = "";
            }
        }
        private void dgvBase3_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Any edited cell marks the bills as changed. The vessel name and voyage are then read
            // from row 0, not from the edited row, so getboatname and getboatvoyage hold the first
            // bill's values as the reference. RowIndex >= 0 skips header-cell changes.
            bool_askorder = true;
            //要控制保存所有的船期的船名和航次必须一致
            if (dgvBase3.RowCount > 0 && e.RowIndex >= 0)
            {
                getboatname = dgvBase3["a_boatname", 0].Value.ToString();
                getboatvoyage = dgvBase3["a_voyage", 0].Value.ToString();
            }
        }

        private void dgvBase3_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Every added grid row marks the bill list as changed in bool_askorder, the same flag
            // that cell edits and removals set.
            bool_askorder = true;
        }

        private void dgvBase3_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            bool_askorder = true;
        }

        private void a_notice_TextChanged(object sender, EventArgs e)
        {
            // Mirrors the notice selection into the current bill row: the displayed text goes to
            // a_notice and the selected MyItem's value goes to a_noticeid, so the row keeps both
            // the label and its key. Nothing is written when the grid is empty.
            if (dgvBase3.Rows.Count > 0)
            {
                int index = dgvBase3.CurrentRow.Index;
                dgvBase3["a_notice", index].Value = a_notice.Text;
                MyItem item = a_notice.SelectedItem as MyItem;
                dgvBase3["a_noticeid", index].Value = item.value.ToString();
            }
        }

        private void btna_consinor_Click(object sender, EventArgs e)
        {
            // Opens the customer picker modally. Only when a customer was chosen (boolcust) does
            // it set the consignor name and rebuild the detail block. Each non-empty part becomes
            // its own CRLF-terminated line, in the order English name, ADD:, TEL:, FAX:, ATTN:.
            // For example, address "1 Harbour Rd" and tel "555", with the rest empty, give "ADD:1
            // HARBOUR RD\r\nTEL:555\r\n" after the final ToUpper.
            FindShipmentFrm frm = new FindShipmentFrm();
            frm.ShowDialog();
            if (frm.boolcust)
            {
                a_consignor.Text = frm.custname.ToUpper();
                // Clearing first keeps repeated picks from stacking one block on top of another.
                a_consignordetail.Text = "";
                if (!"".Equals(frm.cust_englishname))
                {
                    a_consignordetail.Text += frm.cust_englishname.ToUpper() + "\r\n";
                }
                if (!"".Equals(frm.englishaddr))
                {
                    a_consignordetail.Text += "ADD:" + frm.englishaddr + "\r\n";
                }
                if (!"".Equals(frm.tel))
                {
                    a_consignordetail.Text += "TEL:" + frm.tel + "\r\n";
                }
                if (!"".Equals(frm.fax))
                {
                    a_consignordetail.Text += "FAX:" + frm.fax + "\r\n";
                }
                if (!"".Equals(frm.cust_contact))
                {
                    a_consignordetail.Text += "ATTN:" + frm.cust_contact + "\r\n";
                }
                // Upper-casing the finished block turns both the labels and every value into
                // capitals, not just the English name, which was upper-cased on its own.
                a_consignordetail.Text = a_consignordetail.Text.ToUpper();
            }
        }

        private void btna_consignee_Click(object sender, EventArgs e)
        {
            // Same picker flow and block layout as the consignor button, written to the consignee
            // name and detail boxes.
            FindShipmentFrm frm = new FindShipmentFrm();
            frm.ShowDialog();
            if (frm.boolcust)
            {
                a_consignee.Text = frm.custname.ToUpper();
                a_consigneedetail.Text = "";
                if (!"".Equals(frm.cust_englishname))
                {
                    a_consigneedetail.Text += frm.cust_englishname.ToUpper() + "\r\n";
                }
                if (!"".Equals(frm.englishaddr))
                {
                    a_consigneedetail.Text += "ADD:" + frm.englishaddr + "\r\n";
                }
                if (!"".Equals(frm.tel))
                {
                    a_consigneedetail.Text += "TEL:" + frm.tel + "\r\n";
                }
                if (!"".Equals(frm.fax))
                {
                    a_consigneedetail.Text += "FAX:" + frm.fax + "\r\n";
                }
                if (!"".Equals(frm.cust_contact))
                {
                    a_consigneedetail.Text += "ATTN:" + frm.cust_contact + "\r\n";
                }
                a_consigneedetail.Text = a_consigneedetail.Text.ToUpper();
            }
        }

        private void btna_notify_Click(object sender, EventArgs e)
        {
            // Same flow again, for the notify party name and detail boxes.
            FindShipmentFrm frm = new FindShipmentFrm();
            frm.ShowDialog();
            if (frm.boolcust)
            {
                a_notifyman.Text = frm.custname.ToUpper();
                a_notifymandetail.Text = "";
                if (!"".Equals(frm.cust_englishname))
                {
                    a_notifymandetail.Text += frm.cust_englishname.ToUpper() + "\r\n";
                }
                if (!"".Equals(frm.englishaddr))
                {
                    a_notifymandetail.Text += "ADD:" + frm.englishaddr + "\r\n";
                }
                if (!"".Equals(frm.tel))
                {
                    a_notifymandetail.Text += "TEL:" + frm.tel + "\r\n";
                }
                if (!"".Equals(frm.fax))
                {
                    a_notifymandetail.Text += "FAX:" + frm.fax + "\r\n";
                }
                if (!"".Equals(frm.cust_contact))
                {
                    a_notifymandetail.Text += "ATTN:" + frm.cust_contact + "\r\n";
                }
                a_notifymandetail.Text = a_notifymandetail.Text.ToUpper();
            }
        }

        private void btna_proxy_Click(object sender, EventArgs e)
        {
            // Same flow, for the a_distportproxy name and detail boxes.
            FindShipmentFrm frm = new FindShipmentFrm();
            frm.ShowDialog();
            if (frm.boolcust)
            {
                a_distportproxy.Text = frm.custname.ToUpper();
                a_distportproxydetail.Text = "";
                if (!"".Equals(frm.cust_englishname))
                {
                    a_distportproxydetail.Text += frm.cust_englishname.ToUpper() + "\r\n";
                }
                if (!"".Equals(frm.englishaddr))
                {
                    a_distportproxydetail.Text += "ADD:" + frm.englishaddr + "\r\n";
                }
                if (!"".Equals(frm.tel))
                {
                    a_distportproxydetail.Text += "TEL:" + frm.tel + "\r\n";
                }
                if (!"".Equals(frm.fax))
                {
                    a_distportproxydetail.Text += "FAX:" + frm.fax + "\r\n";
                }
                if (!"".Equals(frm.cust_contact))
                {
                    a_distportproxydetail.Text += "ATTN:" + frm.cust_contact + "\r\n";
                }
                a_distportproxydetail.Text = a_distportproxydetail.Text.ToUpper();
            }
        }

        private void a_consignordetail_DoubleClick(object sender, EventArgs e)
        {
            // One handler serves several multi-line boxes. It finds the box that was
            // double-clicked by checking which one has focus, in the order listed, and does
            // nothing if none of them is focused. Each branch opens TextEditFrm on the box's
            // current text and writes the result back upper-cased only when the editor reports
            // boolsave, so cancelling leaves the text as it was.
            if (a_consignordetail.Focused)
            {
                TextEditFrm frm = new TextEditFrm(a_consignordetail.Text);
                frm.ShowDialog();
                if (frm.boolsave)
                {
                    a_consignordetail.Text = frm.textedit.ToUpper();
                }
            }
            else if (a_consigneedetail.Focused)
            {
                TextEditFrm frm = new TextEditFrm(a_consigneedetail.Text);
                frm.ShowDialog();
                if (frm.boolsave)
                {
                    a_consigneedetail.Text = frm.textedit.ToUpper();
                }
            }
            else if (a_notifymandetail.Focused)
            {
                TextEditFrm frm = new TextEditFrm(a_notifymandetail.Text);
                frm.ShowDialog();
                if (frm.boolsave)
                {
                    a_notifymandetail.Text = frm.textedit.ToUpper();
                }
            }
            else if (askorderdetail.Focused)
            {
                TextEditFrm frm = new TextEditFrm(askorderdetail.Text);
                frm.ShowDialog();
                if (frm.boolsave)
                {
                    askorderdetail.Text = frm.textedit.ToUpper();
                }
            }
            else if (a_distportproxydetail.Focused)
            {
                TextEditFrm frm = new TextEditFrm(a_distportproxydetail.Text);
                frm.ShowDialog();
                if (frm.boolsave)
                {
                    a_distportproxydetail.Text = frm.textedit.ToUpper();
                }
            }
            else if (goodsenglishname.Focused)
            {
                TextEditFrm frm = new TextEditFrm(goodsenglishname.Text);
                frm.ShowDialog();
                if (frm.boolsave)
                {
                    goodsenglishname.Text = frm.textedit.ToUpper();
                }
            }
            else if (a_shippingmark.Focused)
            {
                TextEditFrm frm = new TextEditFrm(a_shippingmark.Text);
                frm.ShowDialog();
                if (frm.boolsave)
                {
                    a_shippingmark.Text = frm.textedit.ToUpper();
                }
            }
            else if (a_bsno.Focused)
            {
                // a_bsno can be edited by hand here, but setEntrust and setBoxInfo also rewrite it
                // from the entrust and container data.
                TextEditFrm frm = new TextEditFrm(a_bsno.Text);
                frm.ShowDialog();
                if (frm.boolsave)
                {
                    a_bsno.Text = frm.textedit.ToUpper();
                }
            }
        }

        private void btnorder_Click(object sender, EventArgs e)
        {
            // Asks SerialNumberCreateFrm for a booking number, passing the upper-cased port of
            // destination as pod. The number goes into askordernumber, and Advance is called on
            // the form only after the user accepted a number (boolserial), so it is never called
            // for a cancelled dialog.
            SerialNumberCreateFrm frm = new SerialNumberCreateFrm(1);
            frm.pod = a_destinateport.Text.Trim().ToUpper();
            frm.ShowDialog();
            if (frm.boolserial)
            {
                askordernumber.Text = frm.serialnumber;
                frm.Advance();
            }
        }

        private void btnothcopy_Click(object sender, EventArgs e)
        {
            OtherodrCopyFrm frm = new OtherodrCopyFrm();
            frm.ShowDialog();
            // OtherodrCopyFrm yields the a_id of a bill to copy; an empty a_id means nothing was
            // picked, and the method ends without a query.
            if(!"".Equals(frm.a_id))
            {
                //查询其它产品货运流程对应的船期
                DataTable dt = SqlHelper.DB_Select("select * from trd_askorder where a_id=@id", new SqlParameter[] { new SqlParameter("@id", frm.a_id) });
                // The query is parameterized on @id, and only the first returned row is used.
                if (dt.Rows.Count > 0)
                {
                    // The new row takes this form's own serialnumber, not the source's. Only the
                    // text columns listed below are copied, each through ToString; a_number, a_id,
                    // package count, weight, volume, a_total and a_bsno stay at the new row's
                    // defaults.
                    dtorder.Rows.Add();
                    int lastRow = dgvBase3.Rows.Count - 1;//得到当前行
                    dgvBase3["a_serialnumber", lastRow].Value = serialnumber;
                    dgvBase3["a_type", lastRow].Value = dt.Rows[0]["a_type"].ToString();
                    dgvBase3["a_consignor", lastRow].Value = dt.Rows[0]["a_consignor"].ToString();
                    dgvBase3["a_consignee", lastRow].Value = dt.Rows[0]["a_consignee"].ToString();
                    dgvBase3["a_notifyman", lastRow].Value = dt.Rows[0]["a_notifyman"].ToString();
                    dgvBase3["a_distportproxy", lastRow].Value = dt.Rows[0]["a_distportproxy"].ToString();
                    dgvBase3["a_loadport", lastRow].Value = dt.Rows[0]["a_loadport"].ToString();
                    dgvBase3["a_changeport", lastRow].Value = dt.Rows[0]["a_changeport"].ToString();
                    dgvBase3["a_destinateport", lastRow].Value = dt.Rows[0]["a_destinateport"].ToString();
                    dgvBase3["a_destination", lastRow].Value = dt.Rows[0]["a_destination"].ToString();
                    dgvBase3["a_issueaddr", lastRow].Value = dt.Rows[0]["a_issueaddr"].ToString();
                    dgvBase3["a_pages", lastRow].Value = dt.Rows[0]["a_pages"].ToString();
                    dgvBase3["a_goodsenglishname", lastRow].Value = dt.Rows[0]["a_goodsenglishname"].ToString();
                    dgvBase3["a_shippingmark", lastRow].Value = dt.Rows[0]["a_shippingmark"].ToString();
                    dgvBase3["a_receiveaddress", lastRow].Value = dt.Rows[0]["a_receiveaddress"].ToString();
                    dgvBase3["a_tranpayaddress", lastRow].Value = dt.Rows[0]["a_tranpayaddress"].ToString();
                    dgvBase3["a_issuedate", lastRow].Value = dt.Rows[0]["a_issuedate"].ToString();
                    dgvBase3["a_loadterm", lastRow].Value = dt.Rows[0]["a_loadterm"].ToString();
                    dgvBase3["a_singletype", lastRow].Value = dt.Rows[0]["a_singletype"].ToString();
                    dgvBase3["a_mblnumber", lastRow].Value = dt.Rows[0]["a_mblnumber"].ToString();
                    dgvBase3["a_consignordetail", lastRow].Value = dt.Rows[0]["a_consignordetail"].ToString();
                    dgvBase3["a_consingeedetail", lastRow].Value = dt.Rows[0]["a_consingeedetail"].ToString();
                    dgvBase3["a_notifymandetail", lastRow].Value = dt.Rows[0]["a_notifymandetail"].ToString();
                    dgvBase3["a_distportproxydetail", lastRow].Value = dt.Rows[0]["a_distportproxydetail"].ToString();
                    dgvBase3["a_askorderdetail", lastRow].Value = dt.Rows[0]["a_askorderdetail"].ToString();
                    dgvBase3["a_packtype", lastRow].Value = dt.Rows[0]["a_packtype"].ToString();
                    dgvBase3["a_boxdetail", lastRow].Value = dt.Rows[0]["a_boxdetail"].ToString();
                    dgvBase3["a_goodsdetail", lastRow].Value = dt.Rows[0]["a_goodsdetail"].ToString();
                    dgvBase3["a_fronttran", lastRow].Value = dt.Rows[0]["a_fronttran"].ToString();
                    dgvBase3["a_boatname", lastRow].Value = dt.Rows[0]["a_boatname"].ToString();
                    dgvBase3["a_voyage", lastRow].Value = dt.Rows[0]["a_voyage"].ToString();
                    dgvBase3["a_paymethod", lastRow].Value = dt.Rows[0]["a_paymethod"].ToString();
                }
            }
        }

        //将委托书中的数据绑定到船期对应的控件上
        private void buttonX39_Click(object sender, EventArgs e)
        {
            // setEntrust runs first and handles the LCL case itself. For FCL, the container table
            // then fills a_boxdetail, a_bsno and a_total, replacing what was there. etr is checked
            // again here because setEntrust returns silently when it is null.
            setEntrust();
            if (etr != null && etr.e_packingtype.Equals("FCL"))
            {
                setBoxInfo();
            }
        }

        public void setEntrust()
        {
            // Copies the entrust record etr into the bill boxes, upper-casing text and turning
            // numbers into text; when etr is null, nothing changes.
            if (etr != null)
            {
                a_consignor.Text = etr.e_consignor.ToUpper();
                a_consignordetail.Text = etr.e_consignordetail.ToUpper();
                a_consignee.Text = etr.e_consignee.ToUpper();
                a_consigneedetail.Text = etr.e_consigneedetail.ToUpper();
                a_notifyman.Text = etr.e_notifyman.ToUpper();
                a_notifymandetail.Text = etr.e_notifymandetail.ToUpper();
                a_distportproxy.Text = etr.e_distportproxy.ToUpper();
                a_distportproxydetail.Text = etr.e_distportproxydetail.ToUpper();
                goodsenglishname.Text = etr.e_proenglishname.ToUpper();
                a_shippingmark.Text = etr.e_shippingmark.ToUpper();
                a_roughweight.Text = etr.e_roughweight.ToString();
                a_volumn.Text = etr.e_volume.ToString();
                a_packcount.Text = etr.e_bagcount.ToString();
                a_packtype.Text = etr.e_bagtype.ToUpper();
                a_loadport.Text = etr.e_loadingport.ToUpper();
                a_changeport.Text = etr.e_transhipmentport.ToUpper();
                a_destinateport.Text = etr.e_destinationport.ToUpper();
                a_destination.Text = etr.e_destination.ToUpper();
                a_paymethod.Text = etr.e_paymethod.ToUpper();
                loadterm.Text = etr.e_termshipment.ToUpper();
                // Only LCL writes the container fields here. With e_bagcount 10 and e_bagtype
                // "ctns", a_total becomes Util.Ennumber(10) followed by "(10)CTNS ONLY", and
                // a_bsno becomes "LCL/10ctns", where the bag type keeps its original case.
                // packingtype is set here only for LCL.
                if (etr.e_packingtype.Equals("LCL"))
                {
                    a_boxdetail.Text = "LCL";
                    a_total.Text = Util.Ennumber(Generic.ToInt32(etr.e_bagcount)) + "(" + etr.e_bagcount + ")" + etr.e_bagtype.ToUpper() + " ONLY";
                    a_bsno.Text = "LCL/" + etr.e_bagcount.ToString() + etr.e_bagtype;
                    packingtype = "LCL";
                }
            }
        }

        public void setBoxInfo()
        {
            // a_boxdetail and a_bsno are cleared up front, but a_total is rewritten only when
            // dtbox has rows, so with no containers it keeps its earlier text.
            a_boxdetail.Text = "";
            a_bsno.Text = "";
            string boxSummary = "";
            if(dtbox != null && dtbox.Rows.Count > 0)
            {
                int count = 0;
                Dictionary<string, int> boxTypeCounts = new Dictionary<string, int>();
                for(int i = 0; i < dtbox.Rows.Count; i++)
                {
                    // Writes one CRLF-terminated line per container: box number/seal/type/pieces
                    // with pack type/weight plus KGS, then cl_invoice followed by CBM.
                    a_bsno.Text = a_bsno.Text + dtbox.Rows[i]["cl_boxnumber"].ToString() + "/" +
                        dtbox.Rows[i]["cl_sealnumber"].ToString() + "/" +
                        dtbox.Rows[i]["cl_boxtype"].ToString() + "/" +
                        dtbox.Rows[i]["cl_numbers"].ToString() + dtbox.Rows[i]["cl_packtype"].ToString() + "/" +
                        dtbox.Rows[i]["cl_roughweight"].ToString() + "KGS" + " " + dtbox.Rows[i]["cl_invoice"].ToString() + "CBM\r\n";
                    count++;
                    //统计各箱型的数量
                    if(!boxTypeCounts.ContainsKey(dtbox.Rows[i]["cl_boxtype"].ToString().Trim()))
                    {
                        boxTypeCounts.Add(dtbox.Rows[i]["cl_boxtype"].ToString().Trim(), 1);
                    }
                    else
                    {
                        boxTypeCounts[dtbox.Rows[i]["cl_boxtype"].ToString().Trim()]++;
                    }
                }
                // Each type adds "countXtype " to both the summary and a_boxdetail; for example,
                // three rows 20GP, 40HQ, 20GP give "2X20GP 1X40HQ ".
                foreach(KeyValuePair<string, int> kvp in boxTypeCounts)
                {
                    boxSummary += kvp.Value + "X" + kvp.Key + " ";
					a_boxdetail.Text += kvp.Value + "X" + kvp.Key + " ";
                }
                // For that example count is 3, so a_total becomes Util.Ennumber(3) + "(2X20GP
                // 1X40HQ )  CONTAINERS ONLY". A single container uses the singular word, with one
                // space before it instead of two.
                if(count > 1)
                {
                    boxSummary = Util.Ennumber(count) + "(" + boxSummary + ")  CONTAINERS ONLY";
                }
                else
                {
                    boxSummary = Util.Ennumber(count) + "(" + boxSummary + ") CONTAINER ONLY";
                }
                a_total.Text = boxSummary;
            }
        }
        /// <summary>
        /// 当前提单的打印数据
        /// </summary>
        public DataTable dtprint()
        {
            // Returns null when no row is current. Otherwise it returns a one-row table with
            // dtorder's columns, built by Clone (schema only) plus ImportRow, so later edits in
            // the grid do not change the returned table.
            DataTable dt = null;
            if (null != dgvBase3.CurrentRow)
            {
                dt = dtorder.Clone();
                dt.ImportRow(((DataRowView)dgvBase3.CurrentRow.DataBoundItem).Row);
            }
            return dt;
        }

        //提单录入框输入字母时转为大写
        private void a_consignordetail_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only typed characters pass through KeyPress; text pasted into a box is not converted
            // here.
            e.KeyChar = char.ToUpper(e.KeyChar);
        }

        //复制当前提单为新行（不带a_id和提单号），选中并显示新行
        private DataRow newOrder()
        {
            // Copies every column of the current bound row through ItemArray, then clears the
            // checkbox, sets a_id to DBNull so the copy carries none of the source's id, and
            // blanks the booking number. It needs a current row bound to a DataRowView. Setting
            // CurrentCell on the last grid row makes the copy the current row, so callers that
            // need the source must read its index beforehand.
            DataRow dr = dtorder.NewRow();
            dr.ItemArray = ((DataRowView)dgvBase3.CurrentRow.DataBoundItem).Row.ItemArray;
            dr["IsSelected"] = false;
            dr["a_id"] = DBNull.Value;
            dr["a_number"] = "";
            dtorder.Rows.Add(dr);
            dgvBase3.CurrentCell = dgvBase3.Rows[dgvBase3.Rows.Count - 1].Cells[2];
            return dr;
        }

        //提单并单：勾选的提单并入第一张，件数、毛重、体积相加，其余提单删除
        private void btnunion_Click(object sender, EventArgs e)
        {
            // first is the index of the first checked row, which absorbs the others. m counts the
            // merged rows, so checking only one bill ends at the message with nothing changed.
            int first = -1;
            int m = 0;
            for (int i = 0; i < dgvBase3.Rows.Count; i++)
            {
                if (Generic.ToBoolean(dgvBase3["IsSelected", i].Value.ToString()))
                {
                    if (first < 0)
                    {
                        first = i;
                        continue;
                    }
                    m++;
                    // Package counts, weights and volumes are summed into the first row; for
                    // example, checked rows with 5, 3 and 2 packages leave 10 on the first row.
                    dgvBase3["a_packcount", first].Value = Generic.ToInt32(dgvBase3["a_packcount", first].Value.ToString()) + Generic.ToInt32(dgvBase3["a_packcount", i].Value.ToString());
                    dgvBase3["a_roughweight", first].Value = Generic.ToDecimal(dgvBase3["a_roughweight", first].Value.ToString()) + Generic.ToDecimal(dgvBase3["a_roughweight", i].Value.ToString());
                    dgvBase3["a_volumn", first].Value = Generic.ToDecimal(dgvBase3["a_volumn", first].Value.ToString()) + Generic.ToDecimal(dgvBase3["a_volumn", i].Value.ToString());
                    // Only rows whose a_id converts to a positive number are added to strorder;
                    // the others are just removed from the table.
                    if (Generic.ToInt32(dgvBase3["a_id", i].Value.ToString()) > 0)
                    {
                        strorder += ("".Equals(strorder) ? "" : ",") + dgvBase3["a_id", i].Value.ToString();
                    }
                    ((DataRowView)dgvBase3.Rows[i].DataBoundItem).Delete();
                    // Deleting through the DataRowView removes the row from the grid and shifts
                    // later rows up, so i-- re-tests the same index. first is always smaller than
                    // i, so its index is not affected.
                    i--;
                }
            }
            if (m == 0)
            {
                MessageBox.Show("请选择两张以上要合并的提单!");
                return;
            }
            bool_askorder = true;
            dgvBase3.CurrentCell = dgvBase3.Rows[first].Cells[2];
            dgvBase3_CellClick(null, null);
        }

        //提单分单：当前提单拆出一张新提单，件数各半，毛重、体积按件数分摊
        private void btnsingle_Click(object sender, EventArgs e)
        {
            if (null == dgvBase3.CurrentRow)
            {
                MessageBox.Show("请选择要分单的提单!");
                return;
            }
            // The index is read before newOrder, which moves the current row to the new copy.
            int row = dgvBase3.CurrentRow.Index;
            int count = Generic.ToInt32(dgvBase3["a_packcount", row].Value.ToString());
            if (count < 2)
            {
                MessageBox.Show("件数不足两件,不能分单!");
                return;
            }
            decimal weight = Generic.ToDecimal(dgvBase3["a_roughweight", row].Value.ToString());
            decimal volumn = Generic.ToDecimal(dgvBase3["a_volumn", row].Value.ToString());
            // The copy gets half the packages, rounded down, and a proportional share of weight
            // and volume, rounded to 2 places; the original keeps the rest, so the totals are
            // preserved. With 5 packages, 100.55 KGS and 3 CBM: half is 2, w is 40.22 and v is
            // 1.20, leaving the original 3 packages, 60.33 and 1.80.
            int half = count / 2;
            decimal w = Math.Round(weight * half / count, 2);
            decimal v = Math.Round(volumn * half / count, 2);
            dgvBase3["a_packcount", row].Value = count - half;
            dgvBase3["a_roughweight", row].Value = weight - w;
            dgvBase3["a_volumn", row].Value = volumn - v;
            // newOrder copies the current row, and then the copy's three split fields are
            // overwritten with its share.
            DataRow dr = newOrder();
            dr["a_packcount"] = half;
            dr["a_roughweight"] = w;
            dr["a_volumn"] = v;
            dgvBase3_CellClick(null, null);
        }

        //HBL To MBL：由当前货代提单(HBL)生成一张船东提单(MBL)
        private void buttonX40_Click(object sender, EventArgs e)
        {
            // Refuses when no row is current or when the current type already contains the MBL
            // label. The || order matters, because the cell lookup would throw on a null
            // CurrentRow.
            if (null == dgvBase3.CurrentRow || dgvBase3["a_type", dgvBase3.CurrentRow.Index].Value.ToString().Contains("船东提单"))
            {
                MessageBox.Show("请选择HBL提单!");
                return;
            }
            // The MBL is a copy of the HBL made by newOrder, so it has no a_id and no booking
            // number. Its type is set to the MBL label and its MBL number is cleared, while the
            // HBL row itself stays unchanged.
            DataRow dr = newOrder();
            dr["a_type"] = "船东提单";
            dr["a_mblnumber"] = "";
            dgvBase3_CellClick(null, null);
        }
    }
}
