// Third partial piece of AirsendFrm: the control fields InitializeComponent creates, the constructor,
// the state, Load, save and the designer's handlers that no file held (twins in OceansendFrm).
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using cn.tordelix.data.ERPSystem;
using cn.tordelix.data.sky;

namespace cn.tordelix.sky
{
    public partial class AirsendFrm
    {
        private ButtonX btnctm, btnload, btncar, btnbook, btnor, btndelsend, btnaddsend, btnsendware, btnsenden, btnsendserial;
        private Panel panel16, panel17;
        private TextBoxX s_waredetail, s_wareaddress, s_wareno, s_waretel, s_warecontact, s_warefirm, s_ctmcontact, s_customs, s_loadfax, 
            s_ctmdetail, s_ctmfax, s_carfax, s_bookfax, s_ctmtel, s_loadtel, s_cartel, s_booktel, s_voyage, s_loadaddrtel, s_loadcontact, s_carcontact, 
            s_bookcontact, s_boadname, s_loadaddr, s_loadunit, s_bookno, s_carname, s_bookproxy, s_business, s_loadport, s_counts, s_concontact, s_contact, 
            s_volumn, s_confax, s_cardetail, s_entrustdetail, s_aimport, s_goodsname, s_changeport, s_boxs, s_weight, s_ticketdemand, s_contel, s_fax, s_tel, 
            s_consignor, s_entrust, s_serialnumber;
        private LabelX labelX239, labelX238, labelX235, labelX236, labelX237, labelX234, labelX231, labelX232, labelX233, labelX228, labelX227, 
            labelX223, labelX224, labelX220, labelX164, labelX229, labelX226, labelX183, labelX179, labelX150, labelX169, labelX168, labelX163, labelX219, 
            labelX225, labelX182, labelX178, labelX151, labelX167, labelX185, labelX157, labelX181, labelX177, labelX152, labelX165, labelX184, labelX180, 
            labelX155, labelX172, labelX154, labelX149, labelX230, labelX222, labelX170, labelX122, labelX117, labelX113, labelX147, labelX146, labelX134, 
            labelX132, labelX121, labelX116, labelX148, labelX221, labelX142, labelX104, labelX127, labelX118, labelX115, labelX108, labelX114, labelX109, 
            labelX138, labelX123, labelX110, labelX103;
        private ComboBoxEx s_orddemand, s_warestate, s_carmethod, s_bookstate, s_carstate, s_ctmstate, s_ctmmethod;
        private DateTimeInput s_wareoutdate, s_wareindate, s_offtime, s_leaveport, s_arriveport, s_getorderdate;
        private DgvBase dgvBase9;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Opened on demand in Load and closed at the end of Load; save works on the connection its
        /// caller passes in.
        /// </summary>
        SqlConnection conn = null;
        /// <summary>
        /// Set by the constructor; it filters the rows loaded and is written into new rows, while
        /// save writes the text of s_serialnumber instead.
        /// </summary>
        string serialnumber = "";
        /// <summary>
        /// Set by the constructor; inside save the parameter of the same name hides it, and that
        /// parameter is what goes into s_statelistid.
        /// </summary>
        int id = 0;
        /// <summary>
        /// The data source of dgvBase9, so adding rows to or removing rows from it changes the
        /// grid's rows directly.
        /// </summary>
        DataTable dtsend = null;
        bool boolgoodsend = false;
        /// <summary>
        /// Holds the comma-separated s_id values of saved rows removed from the grid, waiting for
        /// save to delete them; it is emptied only when that delete returns true.
        /// </summary>
        string strsend = "";

        /// <summary>
        /// Only stores the two values; nothing is read from the database until Load.
        /// </summary>
        public AirsendFrm(int id, string serialnumber)
        {
            InitializeComponent();
            this.id = id;
            this.serialnumber = serialnumber;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void AirsendFrm_Load(object sender, EventArgs e)
        {
            if (null == conn)
            {
                conn = SqlHelper.getConnection();
            }
            // 报关状态10 报关方式1 订舱状态22 拖车状态12 提单要求68 仓储状态60, as in OceansendFrm
            ComboBoxEx[] boxes = { s_ctmstate, s_ctmmethod, s_bookstate, s_carstate, s_orddemand, s_warestate };
            int[] types = { 10, 1, 22, 12, 68, 60 };
            for (int k = 0; k < boxes.Length; k++)
            {
                // Fills each combo with the codevalue text and id of the trd_basecodedata rows of
                // one type, pairing boxes[k] with types[k], so both arrays must keep the same
                // length and order.
                foreach (DataRow r in SqlHelper.DB_Select(conn, "select * from trd_basecodedata where types=@str", new SqlParameter("@str", types[k])).Rows)
                {
                    MyItem mi = new MyItem();
                    mi.text = r["codevalue"].ToString();
                    mi.value = Generic.ToInt32(r["id"].ToString());
                    boxes[k].Items.Add(mi);
                }
            }
            s_serialnumber.Text = serialnumber;
            dtsend = SqlHelper.DB_Select(conn, "select * from trd_airgoodsend where s_serialnumber=@str", new SqlParameter("@str", serialnumber));
            dgvBase9.DataSource = dtsend;
            // Turning off the grid's new-row line means rows are added only through 新增派送方式.
            dgvBase9.AllowUserToAddRows = false;
            Generic.SetDgvTitle(dgvBase9, new string[]{ "s_serialnumber,流水号", "s_entrust,委托单位", "s_consignor,发货人", "s_business,业务员",
                "s_loadport,装货港", "s_changeport,中转港", "s_aimport,目的港", "s_counts,件数", "s_weight,毛重", "s_volumn,体积" });
            // When rows exist, the first one becomes current and dgvBase9_CellClick is called with
            // null sender and e, so that handler must accept nulls.
            if (dgvBase9.RowCount > 0)
            {
                dgvBase9.CurrentCell = dgvBase9.Rows[0].Cells["s_serialnumber"];
                dgvBase9_CellClick(null, null);
            }
            conn.Close();
        }

        /// <summary>
        /// Writes every grid row to trd_airgoodsend on the caller's transaction (update when s_id &gt; 0,
        /// else insert) and deletes the rows removed with 删除派送方式.
        /// </summary>
        public void save(SqlConnection conn, SqlTransaction tran, int id)
        {
            // Builds a model from each row: every property whose name matches a grid column is
            // copied, with int? and decimal? properties converted through Generic.ToInt32 and
            // Generic.ToDecimal. s_id and s_statelistid are skipped here and set afterwards.
            for (int i = 0; i < dgvBase9.Rows.Count; i++)
            {
                trd_airgoodsend model = new trd_airgoodsend();
                foreach (System.Reflection.PropertyInfo p in typeof(trd_airgoodsend).GetProperties())
                {
                    if (p.Name == "s_id" || p.Name == "s_statelistid" || !dgvBase9.Columns.Contains(p.Name)) continue;
                    string v = dgvBase9[p.Name, i].Value.ToString();
                    // Properties filled from the grid must be string, int? or decimal?, since any
                    // other type is handed the raw string.
                    p.SetValue(model, p.PropertyType == typeof(int?) ? (object)Generic.ToInt32(v) : p.PropertyType == typeof(decimal?) ? (object)Generic.ToDecimal(v) : v, null);
                }
                model.s_serialnumber = s_serialnumber.Text;
                model.s_statelistid = id;
                model.s_id = Generic.ToInt32(dgvBase9["s_id", i].Value.ToString());
                // An s_id above 0 updates the stored row; otherwise Add inserts and its return
                // becomes the new s_id. A result of 0 from either path throws, leaving the caller
                // to end its transaction.
                if ((model.s_id > 0 ? model.Update(conn, tran, FormMain.user) : (model.s_id = model.Add(conn, tran, FormMain.user))) == 0)
                {
                    throw new Exception("货物派送信息保存失败!");
                }
                // Writing the id back means a second save of the same row updates it instead of
                // inserting it again.
                dgvBase9["s_id", i].Value = model.s_id;
            }
            // strsend is kept when Delete returns false, so the same ids are tried again on the
            // next save.
            if (strsend.Length > 0 && new trd_airgoodsend().Delete(strsend.Split(','), FormMain.user))
            {
                strsend = "";
            }
        }

        /// <summary>
        /// 新增派送方式: a new row (id 0) that takes the entry fields as they stand and becomes the current row.
        /// </summary>
        private void btnaddsend_Click(object sender, EventArgs e)
        {
            // Checks the text box, though the new row takes the serialnumber field.
            if (s_serialnumber.Text.Equals(""))
            {
                MessageBox.Show("请输入流水号！");
                return;
            }
            DataRow dr = dtsend.NewRow();
            // An s_id of 0 marks the row as unsaved, both for btndelsend_Click and for save.
            dr["s_id"] = 0;
            dr["s_serialnumber"] = serialnumber;
            dtsend.Rows.Add(dr);
            dgvBase9.CurrentCell = dgvBase9.Rows[dgvBase9.Rows.Count - 1].Cells["s_serialnumber"];
            boolgoodsend = true;
            s_entrust_TextChanged(sender, e);
        }

        private void btndelsend_Click(object sender, EventArgs e)
        {
            if (dgvBase9.Rows.Count > 0)
            {
                // Example: with strsend empty, removing saved row 12 makes it "12", and then
                // removing 15 makes it "12,15"; a row whose s_id is "0" is just dropped.
                int rowindex = dgvBase9.CurrentRow.Index;
                string strid = dgvBase9["s_id", rowindex].Value.ToString();
                if (!"0".Equals(strid))
                {
                    strsend = "".Equals(strsend) ? strid : strsend + "," + strid;
                }
                // Uses the grid's row index as the table's row index, which relies on the grid
                // showing dtsend's rows unsorted and in table order.
                dtsend.Rows.RemoveAt(rowindex);
            }
        }

        /// <summary>
        /// Fills the cargo fields from the air entrust of the serial number in the box (OceansendFrm
        /// does this from view_oceanoper when it is created).
        /// </summary>
        private void btnsendserial_Click(object sender, EventArgs e)
        {
            // Only the first matching entrust row is used; with none found, every field keeps its
            // text.
            DataTable dt = SqlHelper.DB_Select("select * from trd_airentrust where a_serialnumber=@serialnumber", new SqlParameter("@serialnumber", s_serialnumber.Text.Trim()));
            if (dt.Rows.Count > 0)
            {
                DataRow r = dt.Rows[0];
                s_entrust.Text = r["a_entrustunit"].ToString();
                s_consignor.Text = r["a_consignor"].ToString();
                s_business.Text = r["a_business"].ToString();
                s_loadport.Text = r["a_loadingport"].ToString();
                s_changeport.Text = r["a_transhipmentport"].ToString();
                s_aimport.Text = r["a_destinationport"].ToString();
                s_counts.Text = r["a_bagcount"].ToString();
                s_weight.Text = r["a_roughweight"].ToString();
                s_volumn.Text = r["a_volume"].ToString();
            }
        }

        // The pickers below fill name, contact, phone and fax of one party (OceansendFrm's twins).
        private void pick(TextBoxX name, TextBoxX contact, TextBoxX tel, TextBoxX fax)
        {
            // When the dialog's boolcust is false, the four boxes keep their text.
            FindShipmentFrm f = new FindShipmentFrm();
            f.ShowDialog();
            if (f.boolcust)
            {
                name.Text = f.custname;
                contact.Text = f.cust_contact;
                tel.Text = f.tel;
                fax.Text = f.fax;
            }
        }
        /// <summary>
        /// Each picker button passes one party's name, contact, phone and fax boxes to pick.
        /// </summary>
        private void btnsenden_Click(object sender, EventArgs e) { pick(s_entrust, s_contact, s_tel, s_fax); }
        private void btnor_Click(object sender, EventArgs e) { pick(s_consignor, s_concontact, s_contel, s_confax); }
        private void btnbook_Click(object sender, EventArgs e) { pick(s_bookproxy, s_bookcontact, s_booktel, s_bookfax); }
        private void btncar_Click(object sender, EventArgs e) { pick(s_carname, s_carcontact, s_cartel, s_carfax); }
        private void btnload_Click(object sender, EventArgs e) { pick(s_loadunit, s_loadcontact, s_loadtel, s_loadfax); }
        private void btnctm_Click(object sender, EventArgs e) { pick(s_customs, s_ctmcontact, s_ctmtel, s_ctmfax); }
    }
}
