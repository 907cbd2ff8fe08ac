/*
 * Shows and saves the goods-delivery rows of one ocean-shipping record, keyed by its serial
 * number. The two-argument constructor copies summary fields from the first matching
 * view_oceanoper row into the s_ text boxes. The Load handler then fills six combo boxes from
 * trd_basecodedata and binds that serial number's trd_goodsend rows to dgvBase9. save is called
 * with an open connection and transaction: it first deletes the ids queued in strsend, then writes
 * each grid row back, updating stored rows or adding new ones depending on the id it receives.
 * serialnumber, dtsend, bool_send and strsend carry state from load through editing to save.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using cn.tordelix.data.ERPSystem;
using cn.tordelix.data.sky;

namespace cn.tordelix.sky
{
    public partial class OceansendFrm : FormBase
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Created on demand by the Load handler and closed at its end; save works on the
        /// connection passed to it, whose parameter hides this field.
        /// </summary>
        SqlConnection conn = null;
        /// <summary>
        /// Serial number of the ocean record: set by the two-argument constructor, it filters the
        /// trd_goodsend rows on load.
        /// </summary>
        string serialnumber = "";
        int id = 0;
        /// <summary>
        /// Table bound to dgvBase9 by the Load handler; grid edits land in it, and save reads the
        /// values back through the grid cells.
        /// </summary>
        DataTable dtsend = null;
        /// <summary>
        /// Gate checked by save: while true, grid rows are written; when false, only the queued
        /// deletions run.
        /// </summary>
        bool bool_send = true;
        bool boolgoodsend = false;
        /// <summary>
        /// Comma-separated s_id values waiting for deletion, e.g. "3,7" becomes the array {"3","7"}
        /// handed to trd_goodsend.Delete; save empties it only after the delete succeeds.
        /// </summary>
        string strsend = "";
        public OceansendFrm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Chains to the parameterless constructor first, so the designer-created text boxes exist
        /// before their Text is set below.
        /// </summary>
        public OceansendFrm(int id, string serialnumber)
            : this()
        {
            // Stored for the Load handler, which runs later when the form is shown and uses
            // serialnumber to pick the delivery rows.
            this.id = id;
            this.serialnumber = serialnumber;
            // Queried through SqlHelper without the conn field, which is still null at this point;
            // only row 0 of the result is used.
            DataTable dtsend = SqlHelper.DB_Select("select * from view_oceanoper where serialnumber=@serialnumber", new SqlParameter("@serialnumber", serialnumber));
            // With no matching row, the text boxes keep their designer values.
            if (dtsend.Rows.Count > 0)
            {
               
                    // Each e_ column of the view is copied into the s_ box of the same meaning, as
                    // text via ToString.
                    s_entrust.Text = dtsend.Rows[0]["e_unit"].ToString();
                    s_consignor.Text = dtsend.Rows[0]["e_consignor"].ToString();
                    s_business.Text = dtsend.Rows[0]["e_business"].ToString();
                    s_loadport.Text = dtsend.Rows[0]["e_loadingport"].ToString();
                    s_changeport.Text = dtsend.Rows[0]["e_transhipmentport"].ToString();
                    s_aimport.Text = dtsend.Rows[0]["e_destinationport"].ToString();
                    s_counts.Text = dtsend.Rows[0]["e_bagcount"].ToString();
                    s_weight.Text = dtsend.Rows[0]["e_roughweight"].ToString();
                    s_volumn.Text = dtsend.Rows[0]["e_volume"].ToString();
            }
        }

        /// <summary>
        /// Runs when the form is first shown, after either constructor, so serialnumber already
        /// holds the value passed in, if any.
        /// </summary>
        private void OceansendFrm_Load(object sender, EventArgs e)
        {
            // Reuses the field if it is already assigned; otherwise a connection is obtained from
            // SqlHelper.
            if (null == conn)
            {
                conn = SqlHelper.getConnection();
            }
            // Each of the six blocks below runs the same query with a different types value and
            // adds one MyItem per row to one combo box: 10 fills s_ctmstate, 1 s_ctmmethod, 22
            // s_bookstate, 12 s_carstate, 68 s_orddemand and 60 s_warestate.
            DataTable dt1 = SqlHelper.DB_Select(conn, "select * from trd_basecodedata where types=@str", new SqlParameter("@str", 10));
            // The count check only guards the loop; a category with no rows leaves its box with
            // whatever items the designer gave it.
            if (dt1.Rows.Count > 0)
            {
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    // Each item shows codevalue as its text and keeps the row's id, converted by
                    // Generic.ToInt32, as its value.
                    MyItem mi = new MyItem();
                    mi.text = dt1.Rows[i]["codevalue"].ToString();
                    mi.value = Generic.ToInt32(dt1.Rows[i]["id"].ToString());
                    s_ctmstate.Items.Add(mi);
                }
            }
            DataTable dt2 = SqlHelper.DB_Select(conn, "select * from trd_basecodedata where types=@str", new SqlParameter("@str", 1));
            if (dt2.Rows.Count > 0)
            {
                for (int i = 0; i < dt2.Rows.Count; i++)
                {
                    MyItem mi = new MyItem();
                    mi.text = dt2.Rows[i]["codevalue"].ToString();
                    mi.value = Generic.ToInt32(dt2.Rows[i]["id"].ToString());
                    s_ctmmethod.Items.Add(mi);
                }
            }
            DataTable dt3 = SqlHelper.DB_Select(conn, "select * from trd_basecodedata where types=@str", new SqlParameter("@str", 22));
            if (dt3.Rows.Count > 0)
            {
                for (int i = 0; i < dt3.Rows.Count; i++)
                {
                    MyItem mi = new MyItem();
                    mi.text = dt3.Rows[i]["codevalue"].ToString();
                    mi.value = Generic.ToInt32(dt3.Rows[i]["id"].ToString());
                    s_bookstate.Items.Add(mi);
                }
            }
            DataTable dt4 = SqlHelper.DB_Select(conn, "select * from trd_basecodedata where types=@str", new SqlParameter("@str", 12));
            if (dt4.Rows.Count > 0)
            {
                for (int i = 0; i < dt4.Rows.Count; i++)
                {
                    MyItem mi = new MyItem();
                    mi.text = dt4.Rows[i]["codevalue"].ToString();
                    mi.value = Generic.ToInt32(dt4.Rows[i]["id"].ToString());
                    s_carstate.Items.Add(mi);
                }
            }
            DataTable dt5 = SqlHelper.DB_Select(conn, "select * from trd_basecodedata where types=@str", new SqlParameter("@str", 68));
            if (dt5.Rows.Count > 0)
            {
                for (int i = 0; i < dt5.Rows.Count; i++)
                {
                    MyItem mi = new MyItem();
                    mi.text = dt5.Rows[i]["codevalue"].ToString();
                    mi.value = Generic.ToInt32(dt5.Rows[i]["id"].ToString());
                    s_orddemand.Items.Add(mi);
                }
            }
            DataTable dt6 = SqlHelper.DB_Select(conn, "select * from trd_basecodedata where types=@str", new SqlParameter("@str", 60));
            if (dt6.Rows.Count > 0)
            {
                for (int i = 0; i < dt6.Rows.Count; i++)
                {
                    MyItem mi = new MyItem();
                    mi.text = dt6.Rows[i]["codevalue"].ToString();
                    mi.value = Generic.ToInt32(dt6.Rows[i]["id"].ToString());
                    s_warestate.Items.Add(mi);
                }
            }
            // The serial number is shown in its own box and also filters the delivery rows on the
            // next line.
            s_serialnumber.Text = serialnumber;
            // select * keeps every trd_goodsend column in the bound table, including uncaptioned
            // ones such as s_id and s_contact; save reads all of them by name from the grid, so
            // they must stay in this query.
            dtsend = SqlHelper.DB_Select(conn, "select * from trd_goodsend where s_serialnumber=@str", new SqlParameter("@str", serialnumber));
            dgvBase9.DataSource = dtsend;
            // Removes the blank new-row line, so Rows.Count in save equals the number of data rows
            // and the save loop never reads an empty placeholder row.
            dgvBase9.AllowUserToAddRows = false;
            // Each entry pairs a column name with a display header, separated by a comma.
            Generic.SetDgvTitle(dgvBase9, new string[]{
                "s_serialnumber,流水号",
                "s_entrust,委托单位",
                "s_consignor,发货人",
                "s_business,业务员",
                "s_loadport,装货港",
                "s_changeport,中转港",
                "s_aimport,目的港",
                "s_counts,件数",
                "s_weight,毛重",
                "s_volumn,体积"
            });
            // Only sets the current cell when rows exist, because Rows[0] on an empty grid would
            // throw.
            if (dgvBase9.RowCount > 0)
            {
                dgvBase9.CurrentCell = dgvBase9.Rows[0].Cells["s_serialnumber"];
            }
            // Closing here is possible because the DataTable was filled and holds its rows without
            // an open connection.
            conn.Close();
        }
        /// <summary>
        /// Writes the delivery rows inside the caller's transaction and throws on any failure,
        /// leaving commit or rollback to the caller. The id argument picks the mode: above zero,
        /// rows with a positive s_id are updated and the others added; zero or below, every row is
        /// added. Each row is stamped with serialnumber and with id as s_statelistid.
        /// </summary>
        public void save(SqlConnection conn, SqlTransaction tran, int id, string serialnumber)
        {
            // Rows removed on screen (ids queued in strsend by btndelsend) are deleted first.
            if (strsend.Length > 0)
            {
                // The queued ids are split on commas and passed with the current user; a false
                // result aborts before any grid row is written.
                if (!new trd_goodsend().Delete(strsend.Split(','), FormMain.user))
                {
                    throw new Exception("货物派送信息删除失败!");
                }
                // Reached only when Delete succeeds; after a failure the throw skips this, so the
                // ids stay queued for another attempt.
                strsend = "";
            }
            // Selects update-or-add mode for positive ids and add-only mode for zero or below.
            if (id > 0)
            {
                // When bool_send is false, both branches skip writing and save ends after the
                // deletion step.
                if (bool_send)
                {
                    // The count check only guards the loop; an empty grid writes nothing and save
                    // still returns normally.
                    if (dgvBase9.Rows.Count > 0)
                    {
                        // One trd_goodsend model is built per grid row, copying every column by
                        // name into the property of the same name.
                        for (int i = 0; i < dgvBase9.Rows.Count; i++)
                        {
                            trd_goodsend model = new trd_goodsend();
                            model.s_serialnumber = serialnumber;
                            model.s_entrust = dgvBase9["s_entrust", i].Value.ToString();
                            model.s_consignor = dgvBase9["s_consignor", i].Value.ToString();
                            model.s_business = dgvBase9["s_business", i].Value.ToString();
                            model.s_loadport = dgvBase9["s_loadport", i].Value.ToString();
                            model.s_changeport = dgvBase9["s_changeport", i].Value.ToString();
                            model.s_aimport = dgvBase9["s_aimport", i].Value.ToString();
                            // Only these three columns are converted: s_counts through
                            // Generic.ToInt32 and s_weight and s_volumn through Generic.ToDecimal;
                            // every other column is copied as its text.
                            model.s_counts = Generic.ToInt32(dgvBase9["s_counts", i].Value.ToString());
                            model.s_weight = Generic.ToDecimal(dgvBase9["s_weight", i].Value.ToString());
                            model.s_volumn = Generic.ToDecimal(dgvBase9["s_volumn", i].Value.ToString());
                            model.s_contact = dgvBase9["s_contact", i].Value.ToString();
                            model.s_tel = dgvBase9["s_tel", i].Value.ToString();
                            model.s_fax = dgvBase9["s_fax", i].Value.ToString();
                            model.s_concontact = dgvBase9["s_concontact", i].Value.ToString();
                            model.s_contel = dgvBase9["s_contel", i].Value.ToString();
                            model.s_confax = dgvBase9["s_confax", i].Value.ToString();
                            model.s_getorderdate = dgvBase9["s_getorderdate", i].Value.ToString();
                            model.s_ticketdemand = dgvBase9["s_ticketdemand", i].Value.ToString();
                            model.s_goodsname = dgvBase9["s_goodsname", i].Value.ToString();
                            model.s_boxs = dgvBase9["s_boxs", i].Value.ToString();
                            model.s_entrustdetail = dgvBase9["s_entrustdetail", i].Value.ToString();
                            model.s_bookproxy = dgvBase9["s_bookproxy", i].Value.ToString();
                            model.s_bookcontact = dgvBase9["s_bookcontact", i].Value.ToString();
                            model.s_booktel = dgvBase9["s_booktel", i].Value.ToString();
                            model.s_bookfax = dgvBase9["s_bookfax", i].Value.ToString();
                            model.s_bookno = dgvBase9["s_bookno", i].Value.ToString();
                            model.s_leaveport = dgvBase9["s_leaveport", i].Value.ToString();
                            model.s_arriveport = dgvBase9["s_arriveport", i].Value.ToString();
                            model.s_bookstate = dgvBase9["s_bookstate", i].Value.ToString();
                            model.s_boadname = dgvBase9["s_boadname", i].Value.ToString();
                            model.s_voyage = dgvBase9["s_voyage", i].Value.ToString();
                            model.s_offtime = dgvBase9["s_offtime", i].Value.ToString();
                            model.s_orddemand = dgvBase9["s_orddemand", i].Value.ToString();
                            model.s_carname = dgvBase9["s_carname", i].Value.ToString();
                            model.s_carcontact = dgvBase9["s_carcontact", i].Value.ToString();
                            model.s_cartel = dgvBase9["s_cartel", i].Value.ToString();
                            model.s_carfax = dgvBase9["s_carfax", i].Value.ToString();
                            model.s_cardetail = dgvBase9["s_cardetail", i].Value.ToString();
                            model.s_loadunit = dgvBase9["s_loadunit", i].Value.ToString();
                            model.s_loadcontact = dgvBase9["s_loadcontact", i].Value.ToString();
                            model.s_loadtel = dgvBase9["s_loadtel", i].Value.ToString();
                            model.s_loadfax = dgvBase9["s_loadfax", i].Value.ToString();
                            model.s_loadaddr = dgvBase9["s_loadaddr", i].Value.ToString();
                            model.s_loadaddrtel = dgvBase9["s_loadaddrtel", i].Value.ToString();
                            model.s_carmethod = dgvBase9["s_carmethod", i].Value.ToString();
                            model.s_carstate = dgvBase9["s_carstate", i].Value.ToString();
                            model.s_customs = dgvBase9["s_customs", i].Value.ToString();
                            model.s_ctmcontact = dgvBase9["s_ctmcontact", i].Value.ToString();
                            model.s_ctmtel = dgvBase9["s_ctmtel", i].Value.ToString();
                            model.s_ctmfax = dgvBase9["s_ctmfax", i].Value.ToString();
                            model.s_ctmmethod = dgvBase9["s_ctmmethod", i].Value.ToString();
                            model.s_ctmstate = dgvBase9["s_ctmstate", i].Value.ToString();
                            model.s_ctmdetail = dgvBase9["s_ctmdetail", i].Value.ToString();
                            model.s_warefirm = dgvBase9["s_warefirm", i].Value.ToString();
                            model.s_warecontact = dgvBase9["s_warecontact", i].Value.ToString();
                            model.s_waretel = dgvBase9["s_waretel", i].Value.ToString();
                            model.s_warestate = dgvBase9["s_warestate", i].Value.ToString();
                            model.s_wareno = dgvBase9["s_wareno", i].Value.ToString();
                            model.s_wareindate = dgvBase9["s_wareindate", i].Value.ToString();
                            model.s_wareoutdate = dgvBase9["s_wareoutdate", i].Value.ToString();
                            model.s_wareaddress = dgvBase9["s_wareaddress", i].Value.ToString();
                            model.s_waredetail = dgvBase9["s_waredetail", i].Value.ToString();
                            // Uses the id argument of save, not the form's id field, to link the
                            // row to its parent.
                            model.s_statelistid = id;
                            // The s_id cell decides insert or update: e.g. s_id 15 sets model.s_id
                            // to 15 and calls Update, while 0 falls through to Add.
                            if (Generic.ToInt32(dgvBase9["s_id", i].Value.ToString()) > 0)
                            {
                                model.s_id = Generic.ToInt32(dgvBase9["s_id", i].Value.ToString());
                                // A return of 0 counts as nothing written and throws, ending the
                                // loop at this row; rows handled earlier in the loop are only as
                                // final as the caller's transaction makes them.
                                if (model.Update(conn, tran, FormMain.user) == 0)
                                {
                                    throw new Exception("货物派送信息保存失败!");
                                }
                            }
                            else
                            {
                                // New rows are inserted under the same connection and transaction
                                // as the updates.
                                if (model.Add(conn, tran, FormMain.user) == 0)
                                {
                                    throw new Exception("货物派送信息保存失败!");
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // With an id of zero or below, no row is updated: every grid row, even one that
                // carries a positive s_id, is inserted again.
                if (bool_send)
                {
                    if (dgvBase9.Rows.Count > 0)
                    {
                        // Builds each model with the same column-to-property copying as the update
                        // branch, so a column added there must be added here too.
                        for (int i = 0; i < dgvBase9.Rows.Count; i++)
                        {
                            trd_goodsend model = new trd_goodsend();
                            model.s_serialnumber = serialnumber;
                            model.s_entrust = dgvBase9["s_entrust", i].Value.ToString();
                            model.s_consignor = dgvBase9["s_consignor", i].Value.ToString();
                            model.s_business = dgvBase9["s_business", i].Value.ToString();
                            model.s_loadport = dgvBase9["s_loadport", i].Value.ToString();
                            model.s_changeport = dgvBase9["s_changeport", i].Value.ToString();
                            model.s_aimport = dgvBase9["s_aimport", i].Value.ToString();
                            model.s_counts = Generic.ToInt32(dgvBase9["s_counts", i].Value.ToString());
                            model.s_weight = Generic.ToDecimal(dgvBase9["s_weight", i].Value.ToString());
                            model.s_volumn = Generic.ToDecimal(dgvBase9["s_volumn", i].Value.ToString());
                            model.s_contact = dgvBase9["s_contact", i].Value.ToString();
                            model.s_tel = dgvBase9["s_tel", i].Value.ToString();
                            model.s_fax = dgvBase9["s_fax", i].Value.ToString();
                            model.s_concontact = dgvBase9["s_concontact", i].Value.ToString();
                            model.s_contel = dgvBase9["s_contel", i].Value.ToString();
                            model.s_confax = dgvBase9["s_confax", i].Value.ToString();
                            model.s_getorderdate = dgvBase9["s_getorderdate", i].Value.ToString();
                            model.s_ticketdemand = dgvBase9["s_ticketdemand", i].Value.ToString();
                            model.s_goodsname = dgvBase9["s_goodsname", i].Value.ToString();
                            model.s_boxs = dgvBase9["s_boxs", i].Value.ToString();
                            model.s_entrustdetail = dgvBase9["s_entrustdetail", i].Value.ToString();
                            model.s_bookproxy = dgvBase9["s_bookproxy", i].Value.ToString();
                            model.s_bookcontact = dgvBase9["s_bookcontact", i].Value.ToString();
                            model.s_booktel = dgvBase9["s_booktel", i].Value.ToString();
                            model.s_bookfax = dgvBase9["s_bookfax", i].Value.ToString();
                            model.s_bookno = dgvBase9["s_bookno", i].Value.ToString();
                            model.s_leaveport = dgvBase9["s_leaveport", i].Value.ToString();
                            model.s_arriveport = dgvBase9["s_arriveport", i].Value.ToString();
                            model.s_bookstate = dgvBase9["s_bookstate", i].Value.ToString();
                            model.s_boadname = dgvBase9["s_boadname", i].Value.ToString();
                            model.s_voyage = dgvBase9["s_voyage", i].Value.ToString();
                            model.s_offtime = dgvBase9["s_offtime", i].Value.ToString();
                            model.s_orddemand = dgvBase9["s_orddemand", i].Value.ToString();
                            model.s_carname = dgvBase9["s_carname", i].Value.ToString();
                            model.s_carcontact = dgvBase9["s_carcontact", i].Value.ToString();
                            model.s_cartel = dgvBase9["s_cartel", i].Value.ToString();
                            model.s_carfax = dgvBase9["s_carfax", i].Value.ToString();
                            model.s_cardetail = dgvBase9["s_cardetail", i].Value.ToString();
                            model.s_loadunit = dgvBase9["s_loadunit", i].Value.ToString();
                            model.s_loadcontact = dgvBase9["s_loadcontact", i].Value.ToString();
                            model.s_loadtel = dgvBase9["s_loadtel", i].Value.ToString();
                            model.s_loadfax = dgvBase9["s_loadfax", i].Value.ToString();
                            model.s_loadaddr = dgvBase9["s_loadaddr", i].Value.ToString();
                            model.s_loadaddrtel = dgvBase9["s_loadaddrtel", i].Value.ToString();
                            model.s_carmethod = dgvBase9["s_carmethod", i].Value.ToString();
                            model.s_carstate = dgvBase9["s_carstate", i].Value.ToString();
                            model.s_customs = dgvBase9["s_customs", i].Value.ToString();
                            model.s_ctmcontact = dgvBase9["s_ctmcontact", i].Value.ToString();
                            model.s_ctmtel = dgvBase9["s_ctmtel", i].Value.ToString();
                            model.s_ctmfax = dgvBase9["s_ctmfax", i].Value.ToString();
                            model.s_ctmmethod = dgvBase9["s_ctmmethod", i].Value.ToString();
                            model.s_ctmstate = dgvBase9["s_ctmstate", i].Value.ToString();
                            model.s_ctmdetail = dgvBase9["s_ctmdetail", i].Value.ToString();
                            model.s_warefirm = dgvBase9["s_warefirm", i].Value.ToString();
                            model.s_warecontact = dgvBase9["s_warecontact", i].Value.ToString();
                            model.s_waretel = dgvBase9["s_waretel", i].Value.ToString();
                            model.s_warestate = dgvBase9["s_warestate", i].Value.ToString();
                            model.s_wareno = dgvBase9["s_wareno", i].Value.ToString();
                            model.s_wareindate = dgvBase9["s_wareindate", i].Value.ToString();
                            model.s_wareoutdate = dgvBase9["s_wareoutdate", i].Value.ToString();
                            model.s_wareaddress = dgvBase9["s_wareaddress", i].Value.ToString();
                            model.s_waredetail = dgvBase9["s_waredetail", i].Value.ToString();
                            // Here id is zero or negative and is stored on the row as given.
                            model.s_statelistid = id;
                            // Same rule as the branch above: a return of 0 from Add counts as
                            // failure and throws, stopping the loop.
                            if (model.Add(conn, tran, FormMain.user) == 0)
                            {
                                throw new Exception("");
                            }
                        }
                    }
                }
            }
        }
    }
}
