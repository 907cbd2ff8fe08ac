/*
 * Event handlers for the waybill part of the form keep two grids in step with the detail controls:
 * dgvBase4 holds the order rows (typed MAWB or HAWB) and dgvBase3 holds the charge lines. Adding
 * an order appends a row to dt_airaskorder, makes it current and seeds it from the fields of air.
 * Leaving the declared-pay box copies every detail control back into the current dgvBase4 row, and
 * the radio buttons, customer lookups and text-edit dialog update that same row or its boxes.
 * Deletions here only drop grid rows and record the removed ids as comma-separated strings in
 * delodr and delchargeids, and selected charge lines can be copied into dttopay together with the
 * currency and transport in strcur and strtran. Most handlers read dgvBase4.CurrentRow, so an
 * order row must be current before they run.
 */
using cn.tordelix.data.ERPSystem;
namespace cn.tordelix.sky
{
    public partial class AirorderFrm : FormBase
    {
        #region "委托单明细"

        /// <summary>
        /// Appends a blank row to dt_orderpay, but only when dgvBase3 has a data source; with no
        /// source bound the click does nothing.
        /// </summary>
        private void btnaddorderpay_Click(object sender, System.EventArgs e)
        {
            if ((dgvBase3.DataSource != null))
            {
                int odrid = 0;
                // CurrentRow is read only when dgvBase4 has rows, so an empty order grid leaves
                // odrid at 0.
                if ((dgvBase4.Rows.Count > 0))
                {
                    int rowindex = this.dgvBase4.CurrentRow.Index;
                    // The cell value is turned into a string before Generic.ToInt32 sees it, so
                    // the current row's id cell must hold a value, or ToString throws.
                    odrid = cn.tordelix.data.ERPSystem.Generic.ToInt32(this.dgvBase4[odr_id.Name, rowindex].Value.ToString());
                }

                dt_orderpay.Rows.Add();
            }

        }

        /// <summary>
        /// Removes every charge line whose IsSelected cell is true and collects their airpay ids
        /// into a list that ends in a comma: selecting ids 7 and 9 gives "7,9,".
        /// </summary>
        private void btndelorderpay_Click(object sender, System.EventArgs e)
        {
            if ((dgvBase3.Rows.Count > 0))
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                // RowCount is read again on each pass, so the bound shrinks as rows are removed.
                for (int i = 0; i <= this.dgvBase3.RowCount - 1; i++)
                {
                    if (cn.tordelix.data.ERPSystem.Generic.ToBoolean(dgvBase3["IsSelected", i].Value.ToString()))
                    {
                        sb.Append(dgvBase3["airpayid", i].Value.ToString() + ",");
                        this.dgvBase3.Rows.RemoveAt(i);
                        // Stepping i back after RemoveAt is needed because the next row slides
                        // into index i; without it, a selected row that directly follows a removed
                        // one would be skipped. With rows A, B, C and A and B selected, removing A
                        // at i=0 moves B to 0, and the step back makes the loop look at index 0
                        // again.
                        i--;
                    }
                }
                // The ids of the removed charge lines are left in delchargeids; an empty string
                // means nothing was selected.
                delchargeids = sb.ToString();

                if ("".Equals(sb.ToString()))
                {
                    System.Windows.Forms.MessageBox.Show("请选择数据!");
                }
            }
        }

        #endregion

        #region "委托单"

        /// <summary>
        /// Removes the current order row and records its id in delodr, which has no trailing comma:
        /// delodr "" plus id 15 gives "15", then id 22 gives "15,22". A row whose id is "0" leaves
        /// the grid without being recorded.
        /// </summary>
        private void btndelorder_Click(object sender, System.EventArgs e)
        {
            if ((dgvBase4.Rows.Count > 0))
            {
                int currentrow = this.dgvBase4.CurrentRow.Index;
                string odrid;
                odrid = dgvBase4[odr_id.Name, currentrow].Value.ToString();
                if (!"0".Equals(odrid))
                {
                    if ("".Equals(delodr))
                    {
                        delodr = odrid;
                    }
                    else
                    {
                        delodr = delodr + "," + odrid;
                    }
                }
                // The id is read before this removal because afterwards CurrentRow points at a
                // different row, or at none.
                this.dgvBase4.Rows.RemoveAt(this.dgvBase4.CurrentRow.Index);
            }

        }

        #endregion

        /// <summary>
        /// Adds an order row, makes it current and fills its defaults. Type is HAWB, both settle
        /// methods are PP and the shared serialnumber is set. Text fields are copied from air in
        /// upper case, numeric fields are converted from air through Generic, and the three
        /// declared amounts start at zero.
        /// </summary>
        private void btnaddorder_Click(object sender, System.EventArgs e)
        {

            dt_airaskorder.Rows.Add();
            // The new row is taken to be the last row of the grid, and every write below uses this
            // index.
            int crow = this.dgvBase4.Rows.Count - 1;
            // Setting the current cell first moves CurrentRow to the new row, so SetEntrust and
            // the CurrentRow-based handlers act on the new row rather than on the one that was
            // selected before.
            this.dgvBase4.CurrentCell = this.dgvBase4.Rows[crow].Cells["odr_serialnumber"];

            //新增备注子委托
            SetEntrust();
            this.dgvBase4[odr_type.Name, crow].Value = "HAWB";
            this.dgvBase4[odr_airsettlemethod.Name, crow].Value = "PP";
            this.dgvBase4[odr_otherpay_settlemethod.Name, crow].Value = "PP";
            this.dgvBase4[odr_serialnumber.Name, crow].Value = serialnumber;

            this.dgvBase4[odr_proname.Name, crow].Value = air.a_proenglishname.ToUpper();
            this.dgvBase4[odr_shippingmark.Name, crow].Value = air.a_shippingmark.ToUpper();
            this.dgvBase4[odr_consignor.Name, crow].Value = air.a_consignor.ToUpper();
            this.dgvBase4[odr_consignordetail.Name, crow].Value = air.a_consignordetail.ToUpper();
            this.dgvBase4[odr_consignee.Name, crow].Value = air.a_consignee.ToUpper();
            this.dgvBase4[odr_consigneedetail.Name, crow].Value = air.a_consigneedetail.ToUpper();
            this.dgvBase4[odr_notifyman.Name, crow].Value = air.a_notifyman.ToUpper();
            this.dgvBase4[odr_notifymandetail.Name, crow].Value = air.a_notifymandetail.ToUpper();
            this.dgvBase4[odr_distportproxy.Name, crow].Value = air.a_distportproxy.ToUpper();
            this.dgvBase4[odr_distportproxydetail.Name, crow].Value = air.a_distportproxydetail.ToUpper();
            // Weight, pack count, volume and rough weight go into the cells as numbers converted
            // by Generic, not as the raw fields of air.
            this.dgvBase4[odr_chargeweight.Name, crow].Value = cn.tordelix.data.ERPSystem.Generic.ToDecimal(air.a_chargeweight);
            this.dgvBase4[odr_packcounts.Name, crow].Value = cn.tordelix.data.ERPSystem.Generic.ToInt32(air.a_bagcount);
            this.dgvBase4[odr_packtype.Name, crow].Value = air.a_bagtype.ToUpper();
            this.dgvBase4[odr_volumn.Name, crow].Value = cn.tordelix.data.ERPSystem.Generic.ToDecimal(air.a_volume);
            this.dgvBase4[odr_roughweight.Name, crow].Value = cn.tordelix.data.ERPSystem.Generic.ToDecimal(air.a_roughweight);

            this.dgvBase4[odr_loadingport.Name, crow].Value = air.a_loadingport.ToUpper();
            this.dgvBase4[odr_transhipmentport.Name, crow].Value = air.a_transhipmentport.ToUpper();
            this.dgvBase4[odr_destinationport.Name, crow].Value = air.a_destinationport.ToUpper();
            this.dgvBase4[odr_destination.Name, crow].Value = air.a_destination.ToUpper();
            // The three amounts start as double zeros; odr_declarepay_Leave later overwrites the
            // same cells with the boxes' text.
            this.dgvBase4[odr_declarepay.Name, crow].Value = 0d;
            this.dgvBase4[odr_trandeclare.Name, crow].Value = 0d;
            this.dgvBase4[odr_transecure.Name, crow].Value = 0d;
        }

        #region "数据计算"

        /// <summary>
        /// Recomputes the total as charge weight times rate, rounded to two places, then writes
        /// every detail control into the current dgvBase4 row. Nothing is written when the grid is
        /// empty or has no current row, though the total box is still updated.
        /// </summary>
        private void odr_declarepay_Leave(object sender, System.EventArgs e)
        {

            // Math.Round on a decimal rounds a half to the even digit. For example, 10.3 × 2.345 =
            // 24.1535 gives 24.15, and an exact 24.145 gives 24.14. The product uses the boxes as
            // they are, before the blank checks below fill in zeros.
            this.odr_total.Text = System.Math.Round(cn.tordelix.data.ERPSystem.Generic.ToDecimal(this.odr_chargeweight.Text.Trim()) *
                                              cn.tordelix.data.ERPSystem.Generic.ToDecimal(this.odr_rate.Text.Trim()), 2).ToString();

            if ((dgvBase4.Rows.Count > 0))
            {
                if (this.dgvBase4.CurrentRow != null)
                {
                    int crow = this.dgvBase4.CurrentRow.Index;
                    this.dgvBase4[odr_chargeweight.Name, crow].Value = this.odr_chargeweight.Text;
                    // A blank pack count becomes "0" in the box itself, and that text is then
                    // stored in the cell.
                    if (this.odr_packcounts.Text.Trim().Equals(""))
                    {
                        this.odr_packcounts.Text = "0";
                    }
                    this.dgvBase4[odr_packcounts.Name, crow].Value = this.odr_packcounts.Text;
                    this.dgvBase4[odr_packtype.Name, crow].Value = this.odr_packtype.Text;
                    if (this.odr_volumn.Text.Trim().Equals(""))
                    {
                        this.odr_volumn.Text = "0.00";
                    }
                    this.dgvBase4[odr_volumn.Name, crow].Value = this.odr_volumn.Text;
                    if (this.odr_roughweight.Text.Trim().Equals(""))
                    {
                        this.odr_roughweight.Text = "0.00";
                    }
                    this.dgvBase4[odr_roughweight.Name, crow].Value = this.odr_roughweight.Text;

                    // These defaults change only the boxes; the total and the three amount cells
                    // get the defaulted text when they are copied further down.
                    if (this.odr_chargeweight.Text.Trim().Equals(""))
                    {
                        this.odr_chargeweight.Text = "0.00";
                    }
                    if (this.odr_total.Text.Trim().Equals(""))
                    {
                        this.odr_total.Text = "0.00";
                    }
                    if (this.odr_declarepay.Text.Trim().Equals(""))
                    {
                        this.odr_declarepay.Text = "0.00";
                    }
                    if (this.odr_trandeclare.Text.Trim().Equals(""))
                    {
                        this.odr_trandeclare.Text = "0.00";
                    }
                    if (this.odr_transecure.Text.Trim().Equals(""))
                    {
                        this.odr_transecure.Text = "0.00";
                    }

                    this.dgvBase4[odr_number.Name, crow].Value = this.odr_number.Text;
                    this.dgvBase4[odr_fronttran.Name, crow].Value = this.odr_fronttran.Text;
                    this.dgvBase4[odr_procode.Name, crow].Value = this.odr_procode.Text;
                    // Rate is the only field in this block stored as a number through
                    // Generic.ToDecimal; the other cells here receive the box text as a string.
                    this.dgvBase4[odr_rate.Name, crow].Value = cn.tordelix.data.ERPSystem.Generic.ToDecimal(this.odr_rate.Text);
                    this.dgvBase4[odr_tranpricetype.Name, crow].Value = this.odr_tranpricetype.Text;
                    this.dgvBase4[odr_total.Name, crow].Value = this.odr_total.Text;
                    this.dgvBase4[odr_tranitem.Name, crow].Value = this.odr_tranitem.Text;
                    this.dgvBase4[odr_leavestate.Name, crow].Value = this.odr_leavestate.Text;
                    this.dgvBase4[odr_outordertype.Name, crow].Value = this.odr_outordertype.Text;
                    this.dgvBase4[odr_state.Name, crow].Value = this.odr_state.Text;
                    this.dgvBase4[odr_currency.Name, crow].Value = this.odr_currency.Text;
                    // PP and CC are the only values written. If neither radio of a pair is
                    // checked, the settle-method cell keeps whatever it held before.
                    if (this.rdopp1.Checked)
                    {
                        this.dgvBase4[odr_airsettlemethod.Name, crow].Value = "PP";
                    }
                    else if (this.rdocc1.Checked)
                    {
                        this.dgvBase4[odr_airsettlemethod.Name, crow].Value = "CC";
                    }
                    if (this.rdopp2.Checked)
                    {
                        this.dgvBase4[odr_otherpay_settlemethod.Name, crow].Value = "PP";
                    }
                    else if (this.rdocc2.Checked)
                    {
                        this.dgvBase4[odr_otherpay_settlemethod.Name, crow].Value = "CC";
                    }
                    this.dgvBase4[odr_goodssize.Name, crow].Value = this.odr_goodssize.Text;
                    this.dgvBase4[odr_mawbno.Name, crow].Value = this.odr_mawbno.Text;
                    this.dgvBase4[odr_issuer.Name, crow].Value = this.odr_issuer.Text;
                    this.dgvBase4[odr_issuedate.Name, crow].Value = this.odr_issuedate.Text;
                    this.dgvBase4[odr_issueaddr.Name, crow].Value = this.odr_issueaddr.Text;
                    this.dgvBase4[odr_detail.Name, crow].Value = this.odr_detail.Text;
                    this.dgvBase4[odr_declarepay.Name, crow].Value = this.odr_declarepay.Text;
                    this.dgvBase4[odr_trandeclare.Name, crow].Value = this.odr_trandeclare.Text;
                    this.dgvBase4[odr_transecure.Name, crow].Value = this.odr_transecure.Text;
                    this.dgvBase4[odr_otherpaytotal.Name, crow].Value = this.odr_otherpaytotal.Text;
                    this.dgvBase4[odr_otherpaydetail.Name, crow].Value = this.odr_otherpaydetail.Text;
                    this.dgvBase4[odr_loadingport.Name, crow].Value = this.odr_loadingport.Text;
                    this.dgvBase4[odr_transhipmentport.Name, crow].Value = this.odr_transhipmentport.Text;
                    this.dgvBase4[odr_destinationport.Name, crow].Value = this.odr_destinationport.Text;
                    this.dgvBase4[odr_destination.Name, crow].Value = this.odr_destination.Text;
                    this.dgvBase4[odr_arriveportdate.Name, crow].Value = this.odr_arriveportdate.Text;
                    this.dgvBase4[odr_transport.Name, crow].Value = this.odr_transport.Text;
                    this.dgvBase4[odr_airline.Name, crow].Value = this.odr_airline.Text;
                    this.dgvBase4[odr_flight.Name, crow].Value = this.odr_flight.Text;
                    this.dgvBase4[odr_flydate.Name, crow].Value = this.odr_flydate.Text;

                    this.dgvBase4[odr_proname.Name, crow].Value = this.odr_proname.Text;
                    this.dgvBase4[odr_shippingmark.Name, crow].Value = this.odr_shippingmark.Text;
                    this.dgvBase4[odr_consignor.Name, crow].Value = this.odr_consignor.Text;
                    this.dgvBase4[odr_consignordetail.Name, crow].Value = this.odr_consignordetail.Text;
                    this.dgvBase4[odr_consignee.Name, crow].Value = this.odr_consignee.Text;
                    this.dgvBase4[odr_consigneedetail.Name, crow].Value = this.odr_consigneedetail.Text;
                    this.dgvBase4[odr_notifyman.Name, crow].Value = this.odr_notifyman.Text;
                    this.dgvBase4[odr_notifymandetail.Name, crow].Value = this.odr_notifymandetail.Text;
                    this.dgvBase4[odr_distportproxy.Name, crow].Value = this.odr_distportproxy.Text;
                    this.dgvBase4[odr_distportproxydetail.Name, crow].Value = this.odr_distportproxydetail.Text;
                    this.dgvBase4[odr_notice.Name, crow].Value = this.odr_notice.Text;

                    // As with the settle methods, the type cell changes only when one of the two
                    // radios is checked.
                    if (this.rdomawb.Checked)
                    {
                        this.dgvBase4[odr_type.Name, crow].Value = "MAWB";
                    }
                    else if (this.rdohawb.Checked)
                    {
                        this.dgvBase4[odr_type.Name, crow].Value = "HAWB";
                    }
                }

            }


        }


        #endregion

        #region "界面事件"

        /// <summary>
        /// Keeps the current row's type cell in step with the MAWB and HAWB radios. Picking MAWB
        /// also copies mawb into the number box, but only when mawb is not empty; otherwise the box
        /// is left as it is. CurrentRow.Index is read first, so a current row must exist.
        /// </summary>
        private void rdomawb_CheckedChanged(object sender, System.EventArgs e)
        {
            int crow = this.dgvBase4.CurrentRow.Index;
            if (this.rdomawb.Checked)
            {
                this.dgvBase4[odr_type.Name, crow].Value = "MAWB";

                if (!"".Equals(mawb))
                {
                    this.odr_number.Text = mawb;
                }
            }
            else if (this.rdohawb.Checked)
            {
                this.dgvBase4[odr_type.Name, crow].Value = "HAWB";
            }
        }

        /// <summary>
        /// Same pattern for the air-charge settle method: the cell gets PP or CC from whichever
        /// radio of the first pair is checked.
        /// </summary>
        private void rdopp1_CheckedChanged(object sender, System.EventArgs e)
        {
            int crow = this.dgvBase4.CurrentRow.Index;
            if (this.rdopp1.Checked)
            {
                this.dgvBase4[odr_airsettlemethod.Name, crow].Value = "PP";
            }
            else if (this.rdocc1.Checked)
            {
                this.dgvBase4[odr_airsettlemethod.Name, crow].Value = "CC";
            }
        }

        /// <summary>
        /// Same pattern for the other-charge settle method, driven by the second radio pair.
        /// </summary>
        private void rdopp2_CheckedChanged(object sender, System.EventArgs e)
        {
            int crow = this.dgvBase4.CurrentRow.Index;
            if (this.rdopp2.Checked)
            {
                this.dgvBase4[odr_otherpay_settlemethod.Name, crow].Value = "PP";
            }
            else if (this.rdocc2.Checked)
            {
                this.dgvBase4[odr_otherpay_settlemethod.Name, crow].Value = "CC";
            }
        }

        #endregion

        #region "找数据按钮事件"

        /// <summary>
        /// Opens the customer search dialog modally and acts only when boolcust reports a pick. The
        /// name box gets custname as it is. The detail box is rebuilt as five lines, each ending in
        /// CRLF: the English name, then ADD:, TEL:, FAX: and ATTN: with the address, phone, fax and
        /// contact, and the whole block is then upper-cased.
        /// </summary>
        private void btnordconsignor_Click(object sender, System.EventArgs e)
        {
            FindShipmentFrm sf = new FindShipmentFrm();
            sf.ShowDialog();

            if (sf.boolcust)
            {
                this.odr_consignor.Text = sf.custname;

                this.odr_consignordetail.Text = "";
                this.odr_consignordetail.Text += sf.cust_englishname + "\r\n";
                this.odr_consignordetail.Text += "ADD:" + sf.englishaddr + "\r\n";
                this.odr_consignordetail.Text += "TEL:" + sf.tel + "\r\n";
                this.odr_consignordetail.Text += "FAX:" + sf.fax + "\r\n";
                this.odr_consignordetail.Text += "ATTN:" + sf.cust_contact + "\r\n";

                int crow = this.dgvBase4.CurrentRow.Index;
                // The customer id goes only into the hidden id cell of whichever row is current
                // when the dialog closes; no box shows it.
                this.dgvBase4[odr_consignorid.Name, crow].Value = sf.custid;
                this.odr_consignordetail.Text = this.odr_consignordetail.Text.ToUpper();
            }
        }

        /// <summary>
        /// Same steps as the consignor lookup, filling the consignee name, its detail block and
        /// odr_consigneeid.
        /// </summary>
        private void btnodrconsignee_Click(object sender, System.EventArgs e)
        {
            FindShipmentFrm sf = new FindShipmentFrm();
            sf.ShowDialog();

            if (sf.boolcust)
            {
                this.odr_consignee.Text = sf.custname;

                this.odr_consigneedetail.Text = "";
                this.odr_consigneedetail.Text += sf.cust_englishname + "\r\n";
                this.odr_consigneedetail.Text += "ADD:" + sf.englishaddr + "\r\n";
                this.odr_consigneedetail.Text += "TEL:" + sf.tel + "\r\n";
                this.odr_consigneedetail.Text += "FAX:" + sf.fax + "\r\n";
                this.odr_consigneedetail.Text += "ATTN:" + sf.cust_contact + "\r\n";

                int crow = this.dgvBase4.CurrentRow.Index;
                this.dgvBase4[odr_consigneeid.Name, crow].Value = sf.custid;

                this.odr_consigneedetail.Text = this.odr_consigneedetail.Text.ToUpper();
            }
        }

        /// <summary>
        /// Same steps for the notify party. The first detail line is assigned rather than appended,
        /// which gives the same text because the box was just cleared.
        /// </summary>
        private void btnodrnotify_Click(object sender, System.EventArgs e)
        {
            FindShipmentFrm sf = new FindShipmentFrm();
            sf.ShowDialog();

            if (sf.boolcust)
            {
                this.odr_notifyman.Text = sf.custname;

                this.odr_notifymandetail.Text = "";
                this.odr_notifymandetail.Text = sf.cust_englishname + "\r\n";
                this.odr_notifymandetail.Text += "ADD:" + sf.englishaddr + "\r\n";
                this.odr_notifymandetail.Text += "TEL:" + sf.tel + "\r\n";
                this.odr_notifymandetail.Text += "FAX:" + sf.fax + "\r\n";
                this.odr_notifymandetail.Text += "ATTN:" + sf.cust_contact + "\r\n";

                int crow = this.dgvBase4.CurrentRow.Index;
                this.dgvBase4[odr_notifymanid.Name, crow].Value = sf.custid;

                this.odr_notifymandetail.Text = this.odr_notifymandetail.Text.ToUpper();
            }
        }

        /// <summary>
        /// Same steps for the destination-port agent, filling its name, detail block and
        /// odr_distportproxyid.
        /// </summary>
        private void btnodrproxy_Click(object sender, System.EventArgs e)
        {
            FindShipmentFrm sf = new FindShipmentFrm();
            sf.ShowDialog();

            if (sf.boolcust)
            {
                this.odr_distportproxy.Text = sf.custname;

                this.odr_distportproxydetail.Text = "";
                this.odr_distportproxydetail.Text = sf.cust_englishname + "\r\n";
                this.odr_distportproxydetail.Text += "ADD:" + sf.englishaddr + "\r\n";
                this.odr_distportproxydetail.Text += "TEL:" + sf.tel + "\r\n";
                this.odr_distportproxydetail.Text += "FAX:" + sf.fax + "\r\n";
                this.odr_distportproxydetail.Text += "ATTN:" + sf.cust_contact + "\r\n";

                int crow = this.dgvBase4.CurrentRow.Index;
                this.dgvBase4[odr_distportproxyid.Name, crow].Value = sf.custid;
                this.odr_distportproxydetail.Text = this.odr_distportproxydetail.Text.ToUpper();
            }
        }

        #endregion

        #region "手工输入框双击编辑"

        /// <summary>
        /// Checks which of nine boxes has focus and opens that one in TextEditFrm with its current
        /// text. The edited text replaces the box in upper case only when the dialog sets boolsave.
        /// If none of the nine has focus, no dialog opens.
        /// </summary>
        private void odr_detail_DoubleClick(object sender, System.EventArgs e)
        {
            TextEditFrm tf;
            if (this.odr_consignordetail.Focused == true)
            {
                tf = new TextEditFrm(this.odr_consignordetail.Text);
                tf.ShowDialog();
                if (tf.boolsave == true)
                {
                    this.odr_consignordetail.Text = tf.textedit.ToUpper();
                }
            }
            else if (this.odr_consigneedetail.Focused == true)
            {
                tf = new TextEditFrm(this.odr_consigneedetail.Text);
                tf.ShowDialog();
                if (tf.boolsave == true)
                {
                    this.odr_consigneedetail.Text = tf.textedit.ToUpper();
                }
            }
            else if (this.odr_notifymandetail.Focused == true)
            {
                tf = new TextEditFrm(this.odr_notifymandetail.Text);
                tf.ShowDialog();
                if (tf.boolsave == true)
                {
                    this.odr_notifymandetail.Text = tf.textedit.ToUpper();
                }
            }
            else if (this.odr_distportproxydetail.Focused == true)
            {
                tf = new TextEditFrm(this.odr_distportproxydetail.Text);
                tf.ShowDialog();
                if (tf.boolsave == true)
                {
                    this.odr_distportproxydetail.Text = tf.textedit.ToUpper();
                }
            }
            else if (this.odr_proname.Focused == true)
            {
                tf = new TextEditFrm(this.odr_proname.Text);
                tf.ShowDialog();
                if (tf.boolsave == true)
                {
                    this.odr_proname.Text = tf.textedit.ToUpper();
                }
            }
            else if (this.odr_shippingmark.Focused == true)
            {
                tf = new TextEditFrm(this.odr_shippingmark.Text);
                tf.ShowDialog();
                if (tf.boolsave == true)
                {
                    this.odr_shippingmark.Text = tf.textedit.ToUpper();
                }
            }
            else if (this.odr_detail.Focused == true)
            {
                tf = new TextEditFrm(this.odr_detail.Text);
                tf.ShowDialog();
                if (tf.boolsave == true)
                {
                    this.odr_detail.Text = tf.textedit.ToUpper();
                }
            }
            else if (this.odr_goodssize.Focused == true)
            {
                tf = new TextEditFrm(this.odr_goodssize.Text);
                tf.ShowDialog();
                if (tf.boolsave == true)
                {
                    this.odr_goodssize.Text = tf.textedit.ToUpper();
                }
            }
            else if (this.odr_otherpaydetail.Focused == true)
            {
                tf = new TextEditFrm(this.odr_otherpaydetail.Text);
                tf.ShowDialog();
                if (tf.boolsave == true)
                {
                    this.odr_otherpaydetail.Text = tf.textedit.ToUpper();
                }
            }

        }

        #endregion



        //转应付按钮事件
        private void btnpayable_Click(object sender, System.EventArgs e)
        {
            // Copies the selected charge lines into dttopay, a table with the same columns as the
            // grid's DataTable but none of its rows. The copy runs only when dgvBase3 has rows.
            if ((dgvBase3.Rows.Count > 0))
            {
                System.Collections.Generic.List<string> payname =
                new System.Collections.Generic.List<string>();
                bool anycopied = false;
                // Currency and transport are saved to strcur and strtran before the loop, whether
                // or not any row turns out to be selected.
                strcur = this.odr_currency.Text.Trim();
                strtran = this.odr_transport.Text.Trim();

                //创建临时表存放数据
                dttopay = ((System.Data.DataTable)(dgvBase3.DataSource)).Clone();

                // Selected rows are matched on airpay_enname. With names A, B, A selected, dttopay
                // gets two rows, A and B, and the second A is ignored.
                for (int i = 0; i <= dgvBase3.Rows.Count - 1; i++)
                {
                    System.Windows.Forms.DataGridViewRow dr = dgvBase3.Rows[i];
                    if (cn.tordelix.data.ERPSystem.Generic.ToBoolean(dgvBase3["IsSelected", i].Value))// 行选中
                    {
                        // Duplicate charge names are dropped: only the first row of each name is copied.
                        if (!payname.Contains(dgvBase3["airpay_enname", i].Value.ToString()))
                        {
                            payname.Add(dgvBase3["airpay_enname", i].Value.ToString());
                            // The currency warning can show only once, just before the first
                            // copied row. Copying goes on after it, so dttopay is filled even
                            // while the currency box is blank.
                            if (!anycopied)
                            {
                                if (this.odr_currency.Text.Trim().Equals(""))
                                {
                                    System.Windows.Forms.MessageBox.Show("请选择Total币种!");
                                }
                            }
                            anycopied = true;
                            System.Data.DataRow dataRow = dttopay.NewRow();
                            // Each grid column is copied into the table column of the same name,
                            // so every dgvBase3 column needs a match in the cloned table;
                            // DataRow's name indexer throws on a missing one.
                            foreach (System.Windows.Forms.DataGridViewColumn dc in dgvBase3.Columns)
                            {
                                dataRow[dc.Name] = dr.Cells[dc.Name].Value;
                            }
                            dttopay.Rows.Add(dataRow);
                        }
                    }
                }
                // anycopied stays false only when no row was selected, and then the user is asked to
                // pick data.
                if (!anycopied)
                {
                    System.Windows.Forms.MessageBox.Show("请选择数据!");
                }
            }
        }

        //取委托数据
        private void btngetedata_Click(object sender, System.EventArgs e)
        {
            // Asks for confirmation with OK and Cancel. Only Cancel stops the action, and on an
            // OKCancel box closing it or pressing Esc also returns Cancel. OK runs findendata.
            if (System.Windows.Forms.MessageBox.Show("是否取委托资料作为当前提单数据?", "提示", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question)
                == System.Windows.Forms.DialogResult.Cancel)
                return;

            findendata();
        }
    }
}
