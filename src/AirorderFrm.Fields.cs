// Fifth partial piece of AirorderFrm: the grid-column name holders the code indexes dgvBase4 with, Dispose,
// and the handlers and method the designer and AirorderFrm.WaybillEditing.cs use but no file held.
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;
using cn.tordelix.data.ERPSystem;
using cn.tordelix.data.sky;

namespace cn.tordelix.sky
{
    public partial class AirorderFrm
    {
        private TextBoxX odr_id = new TextBoxX { Name = "odr_id" }, odr_type = new TextBoxX { Name = "odr_type" },
            odr_airsettlemethod = new TextBoxX { Name = "odr_airsettlemethod" }, odr_otherpay_settlemethod = new TextBoxX { Name = "odr_otherpay_settlemethod" },
            odr_consignorid = new TextBoxX { Name = "odr_consignorid" }, odr_consigneeid = new TextBoxX { Name = "odr_consigneeid" },
            odr_notifymanid = new TextBoxX { Name = "odr_notifymanid" }, odr_distportproxyid = new TextBoxX { Name = "odr_distportproxyid" };

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// 合并提单: the HAWB numbers of this shipment go under its MAWB number, on the rows (MAWB NO)
        /// and in trd_odrunion (odrno: the numbers split by ';', o_sm: the MAWB number).
        /// </summary>
        private void btnunion_Click(object sender, EventArgs e)
        {
            string mawbno = "", hawbs = "";
            for (int i = 0; i < dgvBase4.Rows.Count; i++)
            {
                string no = dgvBase4[odr_number.Name, i].Value.ToString().Trim();
                if ("MAWB".Equals(dgvBase4[odr_type.Name, i].Value.ToString())) mawbno = no;
                else if (no != "") hawbs += (hawbs == "" ? "" : ";") + no;
            }
            if (mawbno == "" || hawbs == "")
            {
                MessageBox.Show("请先录入主单号和分单号!");
                return;
            }
            for (int i = 0; i < dgvBase4.Rows.Count; i++)
            {
                if (!"MAWB".Equals(dgvBase4[odr_type.Name, i].Value.ToString())) dgvBase4[odr_mawbno.Name, i].Value = mawbno;
            }
            odr_mawbno.Text = dgvBase4[odr_mawbno.Name, dgvBase4.CurrentRow.Index].Value.ToString();
            trd_odrunion union = new trd_odrunion();
            union.Delete(new System.Collections.Generic.List<string> { mawbno }, FormMain.user);
            union.odrno = hawbs;
            union.o_sm = mawbno;
            MessageBox.Show(union.Add(FormMain.user) > 0 ? "合并提单成功!" : "合并提单失败!");
        }

        // 承运人 >>: the carrier is picked from the customers.
        private void buttonX1_Click(object sender, EventArgs e)
        {
            FindShipmentFrm sf = new FindShipmentFrm();
            sf.ShowDialog();
            if (sf.boolcust)
            {
                odr_transport.Text = sf.custname;
            }
        }

        // 提单号 >>: number from the air waybill rule (types 3; 0/1 sea serial/bill, 2 air serial), as OceanorderFrm.btnorder_Click.
        private void btnodrno_Click(object sender, EventArgs e)
        {
            SerialNumberCreateFrm frm = new SerialNumberCreateFrm(3);
            frm.pod = odr_destinationport.Text.Trim().ToUpper();
            frm.ShowDialog();
            if (frm.boolserial)
            {
                odr_number.Text = frm.serialnumber;
                frm.Advance();
            }
        }

        // An edit in a waybill text box goes into its column of the current row (the numbers go on Leave,
        // odr_declarepay_Leave); not while dgvBase4_CellClick fills the boxes.
        private void odr_consignor_TextChanged(object sender, EventArgs e)
        {
            if (boolset && dgvBase4.CurrentRow != null)
            {
                dgvBase4[((Control)sender).Name, dgvBase4.CurrentRow.Index].Value = ((Control)sender).Text;
            }
            setgetodr();
        }

        // Typed letters are upper-cased, as all waybill texts are.
        private void odr_consignordetail_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = char.ToUpper(e.KeyChar);
        }

        /// <summary>
        /// Rejects a number already stored under this serial number for a waybill not yet saved (as
        /// OceanorderFrm.askordernumber_Leave).
        /// </summary>
        private void odr_number_Leave(object sender, EventArgs e)
        {
            if (dgvBase4.CurrentRow == null) return;
            int row = dgvBase4.CurrentRow.Index;
            if (!"".Equals(odr_number.Text.Trim()) && Generic.ToInt32(dgvBase4[odr_id.Name, row].Value) <= 0)
            {
                DataTable dt = SqlHelper.DB_Select("select odr_number from trd_airaskorder where odr_number=@number and odr_serialnumber=@serialnumber",
                    new SqlParameter("@number", odr_number.Text), new SqlParameter("@serialnumber", serialnumber ?? ""));
                if (dt.Rows.Count > 0)
                {
                    MessageBox.Show("流水号" + serialnumber + "输入的提单号重复,请重新输入!");
                    odr_number.Text = "";
                    odr_number.Focus();
                }
            }
            dgvBase4[odr_number.Name, row].Value = odr_number.Text;
        }

        // A number typed while no row is current starts a new waybill row (as OceanorderFrm.askordernumber_TextChanged).
        private void odr_number_TextChanged(object sender, EventArgs e)
        {
            if ("".Equals(odr_number.Text.Trim())) return;
            if (null == dgvBase4.CurrentRow)
            {
                dt_airaskorder.Rows.Add();
                dgvBase4.CurrentCell = dgvBase4.Rows[dgvBase4.Rows.Count - 1].Cells[odr_serialnumber.Name];
                dgvBase4[odr_serialnumber.Name, dgvBase4.CurrentRow.Index].Value = serialnumber;
            }
            dgvBase4[odr_number.Name, dgvBase4.CurrentRow.Index].Value = odr_number.Text;
        }

        private void dgvBase4_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            setgetodr();
        }

        // AirtranOperFrm takes airline, flight, date and carrier of the first waybill for the booking.
        private void setgetodr()
        {
            if (dgvBase4.RowCount > 0 && dgvBase4.Columns.Contains("odr_airline"))
            {
                getodr_airline = dgvBase4["odr_airline", 0].Value.ToString();
                getodr_flight = dgvBase4["odr_flight", 0].Value.ToString();
                getodr_flydate = dgvBase4["odr_flydate", 0].Value.ToString();
                getodr_transport = dgvBase4["odr_transport", 0].Value.ToString();
            }
        }

        private void dgvBase3_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
        }

        private void dgvBase4_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
        }

        /// <summary>
        /// 取委托资料: goods, parties, ports and figures of the entrust go into the current waybill;
        /// its number, type, rates and flight stay.
        /// </summary>
        private void findendata()
        {
            if (null == air || null == dgvBase4.CurrentRow) return;
            boolset = false;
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
            odr_packcounts.Text = air.a_bagcount.ToString();
            odr_packtype.Text = air.a_bagtype.ToUpper();
            odr_volumn.Text = air.a_volume.ToString();
            odr_roughweight.Text = air.a_roughweight.ToString();
            odr_chargeweight.Text = air.a_chargeweight.ToString();
            odr_loadingport.Text = air.a_loadingport.ToUpper();
            odr_transhipmentport.Text = air.a_transhipmentport.ToUpper();
            odr_destinationport.Text = air.a_destinationport.ToUpper();
            odr_destination.Text = air.a_destination.ToUpper();
            int crow = dgvBase4.CurrentRow.Index;
            dgvBase4[odr_consignorid.Name, crow].Value = Generic.ToInt32(air.a_consignorid);
            dgvBase4[odr_consigneeid.Name, crow].Value = Generic.ToInt32(air.a_consigneeid);
            dgvBase4[odr_notifymanid.Name, crow].Value = Generic.ToInt32(air.a_notifymanid);
            dgvBase4[odr_distportproxyid.Name, crow].Value = Generic.ToInt32(air.a_distportproxyid);
            boolset = true;
            odr_declarepay_Leave(null, null);
        }
    }
}
