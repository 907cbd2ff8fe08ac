/*
 * Handles the entry events of the air-freight operation form: starting a new job, adding and
 * deleting packing-list box rows, and keeping piece count, volume, gross, volumetric and
 * chargeable weight in step. btnairadd_Click appends a row to dtds, drops the cached child forms
 * and resets their first-open flags, and clears id and serialnumber so the record counts as
 * unsaved. Editing a box row recomputes that row's volume and then re-totals every row into
 * bagcount, volume and roughweight. Writing volume or roughweight fires their TextChanged
 * handlers, which set chargeable weight to the larger of volumetric and gross weight.
 */
using System;
using System.Windows.Forms;
using org.in2bits.MyXls;
using Microsoft.Office.Interop.Excel;
using cn.tordelix.data.ERPSystem;
namespace cn.tordelix.sky
{
    /// <summary>
    /// 空运操作单
    /// </summary>
    public partial class AirtranOperFrm : FormBase
    {
        #region Control事件
        private void btnairadd_Click(object sender, EventArgs e)
        {
            booladd = true;//是加号新加一行
            boolcopy = false;//不是复制的时候
            dtds.Rows.Add();
            // Indexes the grid with dtds's row count, so it relies on dgvBase1 showing dtds rows
            // in the same order, with the new row last.
            dgvBase1.CurrentCell = dgvBase1.Rows[dtds.Rows.Count - 1].Cells["serialnumber"];
            copyserialno = "";//新加的词条不存在复制
            boolorderfirst = true;//首次打开
            boolctmfirst = true;
            boolbookfirst = true;
            boolwarefirst = true;
            boolcarfirst = true;
            boolpayfirst = true;
            boolsendfirst = true;
            boolfilefirst = true;

            // Nulling the cached child forms, together with the first-open flags above, makes each
            // one be created afresh for the new job.
            ordfrm = null;//首次打开新new的对象
            bookfrm = null;
            ctmfrm = null;
            warefrm = null;
            payfrm = null;
            sendfrm = null;
            filefrm = null;

            btngetbo.Visible = true;//是否显示获取订舱信息
            // Zero id and an empty serialnumber mark the job as not yet stored.
            id = 0;
            serialnumber = "";
            tabControl1.SelectedTabIndex = 1;
            operater.Text = FormMain.user.staffname;
            operdate.Text = System.DateTime.Now.ToString("yyyy-MM-dd");
            entrust_serialnumber.Text = "";
            entrustcontract.Text = "";
            entrustfax.Text = "";
            entrusttel.Text = "";
            entrusttype.Text = "";
            entrustunit.Text = "";
            operstatus.Text = "正操作";
            custoddnumber.Text = "";
            business.Text = "";
            dept.Text = "";
            entrusttype.Text = "";
            iszipin.Checked = false;
            isbulk.Checked = false;
            isdelivery.Checked = false;
            issend.Checked = false;
            isams.Checked = false;
            a_consignor.Text = "";
            a_consignorid = "";
            a_consignordetail.Text = "";
            a_consignee.Text = "";
            a_consigneeid = "";
            a_consigneedetail.Text = "";
            a_notifyman.Text = "";
            a_notifymanid = "";
            a_notifymandetail.Text = "";
            distportproxy.Text = "";
            a_distportproxyid = "";
            distportproxydetail.Text = "";
            proenglishname.Text = "";
            proname.Text = "";
            shippingmark.Text = "";
            bagcount.Text = "";
            bagtype.Text = "";
            // Setting volume fires volume_TextChanged, which recomputes volumeweight and
            // chargeweight from the cleared values.
            volume.Text = "0.00";
            volumeweight.Text = "0.00";
            roughweight.Text = "0.00";         
            chargeweight.Text = "0.00";
            transecurevalue.Text = "0.00";
            securecurrency.Text = "";
            paymethod.Text = "";
            tranmethod.Text = "";
            termtrade.Text = "";
            custservice.Text = "";
            files.Text = "";
            invoiceno.Text = "";
            invoicemoney.Text = "";
            currency.Text = "";
            businesstype.Text = "";
            declaremethod.Text = "";
            termshipment.Text = "";
            loadingport.Text = "";
            transhipmentport.Text = "";
            destinationport.Text = "";
            destination.Text = "";
            predictloadtime.Text = "";
            actsenddate.Text = "";
            a_detail.Text = "";
            rdoairpp.Checked = true;
            rdoaircc.Checked = false;
            findbox();
            // When the second tab is the one showing, boolfirst is cleared.
            if (tabControl1.SelectedTab.Name.Equals("tabItem2"))
            {
                boolfirst = false;
            }
        }
        private void btnenboxadd_Click(object sender, EventArgs e)
        {
            dtenbox.Rows.Add();
            // Stamps the newly added last row with the current user and today's date.
            dgvBase2["editer", dgvBase2.Rows.Count - 1].Value = FormMain.user.staffname;
            dgvBase2["editdate", dgvBase2.Rows.Count - 1].Value = System.DateTime.Now.ToString("yyyy-MM-dd");
        }
        private void btnenboxdel_Click(object sender, EventArgs e)
        {
            if (dgvBase2.Rows.Count > 0)
            {
                for (int i = 0; i < dgvBase2.Rows.Count; i++)
                {
                    if (Generic.ToBoolean(dgvBase2["IsSelected", i].Value.ToString()))
                    {
                        // Only rows with a positive boxid are recorded in delbox for later
                        // deletion; rows never stored are just dropped from the grid.
                        if (Generic.ToInt32(dgvBase2["boxid", i].Value.ToString()) > 0)
                        {
                            // Avoids a leading comma, so ids 5 and 9 build "5,9".
                            if ("".Equals(delbox))
                            {
                                delbox = dgvBase2["boxid", i].Value.ToString();
                            }
                            else
                            {
                                delbox = delbox + "," + dgvBase2["boxid", i].Value.ToString();
                            }
                        }
                        dgvBase2.Rows.RemoveAt(i);
                        // Removing a row shifts the following rows up one place; stepping back
                        // keeps the row that moved into index i from being skipped.
                        i--;
                    }
                }
            }
        }
        private void dgvBase2_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            //--箱子的累计
            if (dgvBase2.CurrentRow.Cells["box_width"].Value.Equals("") == true)
            {
                // Blank dimensions become "0.00" so the volume product below gives zero for that
                // row.
                dgvBase2.CurrentRow.Cells["box_width"].Value = "0.00";
            }
            if (dgvBase2.CurrentRow.Cells["box_wide"].Value.Equals("") == true)
            {
                dgvBase2.CurrentRow.Cells["box_wide"].Value = "0.00";
            }
            if (dgvBase2.CurrentRow.Cells["box_high"].Value.Equals("") == true)
            {
                dgvBase2.CurrentRow.Cells["box_high"].Value = "0.00";
            }
            // Multiplies cells 8, 9 and 10 by the count in cell 5 and divides by 1,000,000,
            // rounding to 4 places. For example, 50, 40, 30 and a count of 2 give 120000 / 1000000
            // = 0.12. The cells are read by index, so reordering the columns changes the result.
            dgvBase2.CurrentRow.Cells["box_volume"].Value = Math.Round(Generic.ToDecimal(dgvBase2.CurrentRow.Cells[8].Value.ToString()) * Generic.ToDecimal(dgvBase2.CurrentRow.Cells[9].Value.ToString()) * Generic.ToDecimal(dgvBase2.CurrentRow.Cells[10].Value.ToString()) * Generic.ToInt32(dgvBase2.CurrentRow.Cells[5].Value.ToString()) / 1000000, 4);
            int boxcount = 0;//件数
            decimal boxweight = 0m;
            decimal boxvolume = 0m;
            // Totals are taken over all rows, not just the edited one, so earlier rows stay
            // counted.
            for (int i = 0; i < dgvBase2.Rows.Count; i++)
            {
                boxcount = boxcount + Generic.ToInt32(dgvBase2["box_counts", i].Value.ToString());
                boxweight = boxweight + Generic.ToDecimal(dgvBase2["box_weight", i].Value.ToString());
                boxvolume = boxvolume + Generic.ToDecimal(dgvBase2["box_volume", i].Value.ToString());
            }
            // Writing volume and roughweight fires their TextChanged handlers, which updates
            // volumeweight and chargeweight.
            bagcount.Text = boxcount.ToString();
            volume.Text = boxvolume.ToString();
            roughweight.Text = boxweight.ToString();
        }
        /// <summary>
        /// An empty handler marks grid data errors as handled, which stops the grid's default error
        /// dialog on bad cell input.
        /// </summary>
        private void dgvBase2_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }
        private void volume_TextChanged(object sender, EventArgs e)
        {
            // Volumetric weight is volume divided by 0.006, rounded to 2 places, so a volume of
            // 0.12 gives 20.00.
            volumeweight.Text = Math.Round(Generic.ToDecimal(volume.Text) / Generic.ToDecimal(0.006), 2).ToString();
            // On a tie the volumetric weight is used. With a volumetric weight of 20.00 and a
            // gross weight of 15, chargeweight becomes 20.00.
            if (Generic.ToDecimal(volumeweight.Text) >= Generic.ToDecimal(roughweight.Text))
            {
                chargeweight.Text = volumeweight.Text;
            }
            else
            {
                chargeweight.Text = roughweight.Text;
            }

        }
        private void roughweight_TextChanged(object sender, EventArgs e)
        {
            // Resetting a blank box to "0" re-enters this handler once with "0" before this call
            // goes on, so the comparison below never sees an empty gross weight.
            if (roughweight.Text.Trim().Equals(""))
            {
                roughweight.Text = "0";
            }

            if (Generic.ToDecimal(volumeweight.Text) >= Generic.ToDecimal(roughweight.Text))
            {
                chargeweight.Text = volumeweight.Text;
            }
            else
            {
                chargeweight.Text = roughweight.Text;
            }
        }
        #endregion
    }
}
