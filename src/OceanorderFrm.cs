/*
 * Loads the bills of lading linked to one state-list id into a grid and, on the form's first load
 * only, fills its drop-down lists from database lookups. A creator passes the id, a serial number,
 * an entrust object and a box table through the constructor, or replaces the last two later with
 * GetEntrust. On load, the connection is fetched if there is none. The lists are filled, then
 * matching trd_askorder rows are bound to dgvBase3 with a leading checkbox column. If rows exist,
 * the first one is opened through the cell-click handler; otherwise the editor is prepared from
 * the entrust. The connection is closed at the end, and the first-load flag is cleared so that a
 * repeated load only refreshes the grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using cn.tordelix.data.ERPSystem;

namespace cn.tordelix.sky
{
    public partial class OceanorderFrm : cn.tordelix.data.ERPSystem.FormBase
    {
        private DevComponents.DotNetBar.Controls.ComboBoxEx fronttran;
        private DevComponents.DotNetBar.Controls.ComboBoxEx askordertype;
        private DevComponents.DotNetBar.ButtonX btndelorder;
        private DevComponents.DotNetBar.ButtonX btnunion;
        private DevComponents.DotNetBar.ButtonX buttonX40;
        private DevComponents.DotNetBar.ButtonX buttonX39;
        private DevComponents.DotNetBar.ButtonX btnothcopy;
        private DevComponents.DotNetBar.ButtonX btncopyorder;
        private DevComponents.DotNetBar.ButtonX btnaddorder;
        private DevComponents.DotNetBar.Controls.TextBoxX receiveaddress;
        private DevComponents.DotNetBar.LabelX labelX128;
        private DevComponents.DotNetBar.LabelX labelX125;
        private DevComponents.DotNetBar.ButtonX btnorder;
        private DevComponents.DotNetBar.LabelX labelX107;
        private DevComponents.DotNetBar.Controls.TextBoxX askordernumber;
        private DevComponents.DotNetBar.LabelX labelX106;
        private DevComponents.DotNetBar.Controls.TextBoxX a_serialnumber;
        private DevComponents.DotNetBar.LabelX labelX105;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.Controls.TextBoxX a_boatname;
        private DevComponents.DotNetBar.Controls.TextBoxX a_total;
        private DevComponents.DotNetBar.LabelX labelX131;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput issuedate;
        private DevComponents.DotNetBar.Controls.TextBoxX a_notifymandetail;
        private DevComponents.DotNetBar.Controls.ComboBoxEx a_goodsdetail;
        private DevComponents.DotNetBar.Controls.TextBoxX a_consigneedetail;
        private DevComponents.DotNetBar.LabelX labelX98;
        private DevComponents.DotNetBar.Controls.TextBoxX a_bsno;
        private DevComponents.DotNetBar.LabelX labelX126;
        private DevComponents.DotNetBar.Controls.ComboBoxEx a_packtype;
        private DevComponents.DotNetBar.ButtonX btnsingle;
        private DevComponents.DotNetBar.Controls.ComboBoxEx leaveorderstate;
        private DevComponents.DotNetBar.Controls.TextBoxX a_distportproxydetail;
        private DevComponents.DotNetBar.Controls.ComboBoxEx askorderstate;
        private DevComponents.DotNetBar.Controls.TextBoxX askorderdetail;
        private DevComponents.DotNetBar.Controls.TextBoxX a_shippingmark;
        private DevComponents.DotNetBar.Controls.TextBoxX a_voyage;
        private DevComponents.DotNetBar.ButtonX btna_consinor;
        private DevComponents.DotNetBar.Controls.TextBoxX goodsenglishname;
        private DevComponents.DotNetBar.ButtonX btna_notify;
        private DevComponents.DotNetBar.Controls.ComboBoxEx singletype;
        private DevComponents.DotNetBar.Controls.TextBoxX a_boxdetail;
        private DevComponents.DotNetBar.ButtonX btna_consignee;
        private DevComponents.DotNetBar.Controls.ComboBoxEx a_paymethod;
        private DevComponents.DotNetBar.Controls.TextBoxX a_consignordetail;
        private DevComponents.DotNetBar.Controls.TextBoxX a_consignor;
        private DevComponents.DotNetBar.LabelX labelX141;
        private DevComponents.DotNetBar.Controls.TextBoxX a_notifyman;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.TextBoxX a_consignee;
        private DevComponents.DotNetBar.ButtonX buttonX34;
        private DevComponents.DotNetBar.Controls.ComboBoxEx a_destination;
        private DevComponents.DotNetBar.Controls.ComboBoxEx a_notice;
        private DevComponents.DotNetBar.LabelX labelX140;
        private DevComponents.DotNetBar.Controls.ComboBoxEx a_destinateport;
        private DevComponents.DotNetBar.LabelX labelX101;
        private DevComponents.DotNetBar.Controls.ComboBoxEx loadterm;
        private DevComponents.DotNetBar.LabelX labelX100;
        private DevComponents.DotNetBar.Controls.CheckBoxX isaddmatirial;
        private DevComponents.DotNetBar.LabelX labelX99;
        private DevComponents.DotNetBar.Controls.ComboBoxEx a_changeport;
        private DevComponents.DotNetBar.LabelX labelX145;
        private DevComponents.DotNetBar.Controls.TextBoxX a_pages;
        private DevComponents.DotNetBar.Controls.ComboBoxEx a_loadport;
        private DevComponents.DotNetBar.LabelX labelX86;
        private DevComponents.DotNetBar.LabelX labelX112;
        private DevComponents.DotNetBar.LabelX labelX120;
        private DevComponents.DotNetBar.Controls.TextBoxX issueaddr;
        private DevComponents.DotNetBar.LabelX labelX130;
        private DevComponents.DotNetBar.Controls.TextBoxX mblnumber;
        private DevComponents.DotNetBar.LabelX labelX133;
        private DevComponents.DotNetBar.LabelX labelX124;
        private DevComponents.DotNetBar.LabelX labelX144;
        private DevComponents.DotNetBar.LabelX labelX136;
        private DevComponents.DotNetBar.LabelX labelX135;
        private DevComponents.DotNetBar.LabelX labelX143;
        private DevComponents.DotNetBar.LabelX labelX137;
        private DevComponents.DotNetBar.LabelX labelX139;
        private DevComponents.DotNetBar.Controls.TextBoxX a_packcount;
        private DevComponents.DotNetBar.Controls.TextBoxX a_roughweight;
        private DevComponents.DotNetBar.ButtonX buttonX35;
        private DevComponents.DotNetBar.ButtonX btna_proxy;
        private DevComponents.DotNetBar.Controls.TextBoxX a_volumn;
        private DevComponents.DotNetBar.Controls.TextBoxX tranpayaddress;
        private DevComponents.DotNetBar.LabelX labelX111;
        private DevComponents.DotNetBar.LabelX labelX119;
        private DevComponents.DotNetBar.LabelX labelX71;
        private DevComponents.DotNetBar.LabelX labelX85;
        private DevComponents.DotNetBar.Controls.TextBoxX a_distportproxy;
        private DevComponents.DotNetBar.LabelX labelX129;
        private DevComponents.DotNetBar.LabelX labelX48;
        private DevComponents.DotNetBar.LabelX labelX67;
        private DevComponents.DotNetBar.LabelX labelX102;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel15;
        private cn.tordelix.data.ERPSystem.DgvBase dgvBase3;
        /// <summary>
        /// Copied into a_serialnumber on every load; empty when the parameterless constructor is
        /// used.
        /// </summary>
        private string serialnumber = "";
        /// <summary>
        /// Fetched lazily in OceanorderFrm_Load and closed, but not cleared, at the end of it, so
        /// later loads reuse the same object instead of asking SqlHelper for a new one.
        /// </summary>
        System.Data.SqlClient.SqlConnection conn = null;
        /// <summary>
        /// Filter value for trd_askorder.a_statelistid; it stays 0 when the form is built with the
        /// parameterless constructor, so the grid then shows rows whose a_statelistid is 0.
        /// </summary>
        private int id = 0;
        /// <summary>
        /// Two empty strings until GetBook replaces the whole array.
        /// </summary>
        private string[] bookstr = new string[] { "", "" };
        public string getboatname = "";
        public string getboatvoyage = "";
        /// <summary>
        /// Rebuilt from the database on each load and used as dgvBase3's data source, so grid edits
        /// land in this table.
        /// </summary>
        private DataTable dtorder = null;
        private bool bool_askorder = true;
        private string e_odrnomb = "";
        private string e_odrnohb = "";
        private int a_consignorid = 0;
        private int a_consigneeid = 0;
        private int a_notifymanid = 0;
        private int a_distportproxyid = 0;
        private bool bool_askchange = false;
        private string strorder = "";
        private string packingtype = "FCL";
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Only builds the designer controls; id, serial number, entrust and box table keep their
        /// defaults until set.
        /// </summary>
        public OceanorderFrm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Chains to this() so InitializeComponent has created the controls before the fields are
        /// set. The cast of obj throws InvalidCastException when obj is a non-null object of
        /// another type; a null obj is accepted and leaves etr null.
        /// </summary>
        public OceanorderFrm(int id, string serialnumber, object obj, DataTable dtbox)
            : this()
        {
            this.id = id;
            this.serialnumber = serialnumber;
            this.etr = (trd_entrust)obj;
            this.dtbox = dtbox;

        }
        /// <summary>
        /// Stores the caller's array reference itself, so later changes the caller makes to that
        /// array are seen here; a null argument is stored as is.
        /// </summary>
        public void GetBook(string[] str)
        {
            this.bookstr = str;
        }
        /// <summary>
        /// Same cast and assignment as the constructor, for callers that reuse an existing form.
        /// Values set here before the form's load are what the empty-grid path of
        /// OceanorderFrm_Load reads.
        /// </summary>
        public void GetEntrust(object obj, DataTable dtbox)
        {
            this.etr = (trd_entrust)obj;
            this.dtbox = dtbox;
        }
        /// <summary>
        /// Must be non-null with a non-null e_packingtype whenever the form loads with no matching
        /// orders, because that path dereferences both.
        /// </summary>
        trd_entrust etr = null;
        DataTable dtbox = null;
        /// <summary>
        /// Order matters here: lookups fill first, then the grid binds, then either the first row
        /// is shown or the entrust is copied in, and only then is the connection closed. All
        /// queries in between share conn.
        /// </summary>
        private void OceanorderFrm_Load(object sender, EventArgs e)
        {
            // Only the first load of this form instance asks SqlHelper for a connection; after
            // that the stored object is reused even though it was closed.
            if (null == this.conn)
            {
                this.conn = cn.tordelix.data.sky.SqlHelper.getConnection();
            }
            // Guards the list filling so repeated loads do not append the same items to each combo
            // box a second time; the flag is cleared at the end of this method.
            if (this.boolodrfirst == true)
            {
                // Each code list comes from trd_basecodedata filtered by a type number passed as a
                // parameter. For each row the item shows codevalue and carries the row id,
                // converted by Generic.ToInt32, as its value. The blocks that follow repeat this
                // pattern for other controls with other type numbers.
                DataTable dt = cn.tordelix.data.sky.SqlHelper.DB_Select(conn, "select * from trd_basecodedata where types=@str", new SqlParameter("@str", (object)67));
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        cn.tordelix.data.ERPSystem.MyItem item = new cn.tordelix.data.ERPSystem.MyItem();
                        item.text = dt.Rows[i]["codevalue"].ToString();
                        item.value = cn.tordelix.data.ERPSystem.Generic.ToInt32(dt.Rows[i]["id"].ToString());
                        this.askordertype.Items.Add(item);
                    }
                }
                DataTable dt1 = cn.tordelix.data.sky.SqlHelper.DB_Select(conn, "select * from trd_basecodedata where types=@str", new SqlParameter("@str", (object)59));
                if (dt1.Rows.Count > 0)
                {
                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {
                        cn.tordelix.data.ERPSystem.MyItem item = new cn.tordelix.data.ERPSystem.MyItem();
                        item.text = dt1.Rows[i]["codevalue"].ToString();
                        item.value = cn.tordelix.data.ERPSystem.Generic.ToInt32(dt1.Rows[i]["id"].ToString());
                        this.singletype.Items.Add(item);
                    }
                }
                DataTable dt2 = cn.tordelix.data.sky.SqlHelper.DB_Select(conn, "select * from trd_basecodedata where types=@str", new SqlParameter("@str", (object)20));
                if (dt2.Rows.Count > 0)
                {
                    for (int i = 0; i < dt2.Rows.Count; i++)
                    {
                        cn.tordelix.data.ERPSystem.MyItem item = new cn.tordelix.data.ERPSystem.MyItem();
                        item.text = dt2.Rows[i]["codevalue"].ToString();
                        item.value = cn.tordelix.data.ERPSystem.Generic.ToInt32(dt2.Rows[i]["id"].ToString());
                        this.askorderstate.Items.Add(item);
                    }
                }

                DataTable dt3 = cn.tordelix.data.sky.SqlHelper.DB_Select(conn, "select * from trd_basecodedata where types=@str", new SqlParameter("@str", (object)58));
                if (dt3.Rows.Count > 0)
                {
                    for (int i = 0; i < dt3.Rows.Count; i++)
                    {
                        cn.tordelix.data.ERPSystem.MyItem item = new cn.tordelix.data.ERPSystem.MyItem();
                        item.text = dt3.Rows[i]["codevalue"].ToString();
                        item.value = cn.tordelix.data.ERPSystem.Generic.ToInt32(dt3.Rows[i]["id"].ToString());
                        this.leaveorderstate.Items.Add(item);
                    }
                }
                DataTable dt4 = cn.tordelix.data.sky.SqlHelper.DB_Select(conn, "select * from trd_basecodedata where types=@str", new SqlParameter("@str", (object)24));
                if (dt4.Rows.Count > 0)
                {
                    for (int i = 0; i < dt4.Rows.Count; i++)
                    {
                        cn.tordelix.data.ERPSystem.MyItem item = new cn.tordelix.data.ERPSystem.MyItem();
                        item.text = dt4.Rows[i]["codevalue"].ToString();
                        item.value = cn.tordelix.data.ERPSystem.Generic.ToInt32(dt4.Rows[i]["id"].ToString());
                        this.fronttran.Items.Add(item);
                    }
                }
                DataTable dt5 = cn.tordelix.data.sky.SqlHelper.DB_Select(conn, "select * from trd_basecodedata where types=@str", new SqlParameter("@str", (object)27));
                if (dt5.Rows.Count > 0)
                {
                    for (int i = 0; i < dt5.Rows.Count; i++)
                    {
                        cn.tordelix.data.ERPSystem.MyItem item = new cn.tordelix.data.ERPSystem.MyItem();
                        item.text = dt5.Rows[i]["codevalue"].ToString();
                        item.value = cn.tordelix.data.ERPSystem.Generic.ToInt32(dt5.Rows[i]["id"].ToString());
                        this.loadterm.Items.Add(item);
                    }
                }
                DataTable dt6 = cn.tordelix.data.sky.SqlHelper.DB_Select(conn, "select * from trd_basecodedata where types=@str", new SqlParameter("@str", (object)55));
                if (dt6.Rows.Count > 0)
                {
                    for (int i = 0; i < dt6.Rows.Count; i++)
                    {
                        cn.tordelix.data.ERPSystem.MyItem item = new cn.tordelix.data.ERPSystem.MyItem();
                        item.text = dt6.Rows[i]["codevalue"].ToString();
                        item.value = cn.tordelix.data.ERPSystem.Generic.ToInt32(dt6.Rows[i]["id"].ToString());
                        this.a_goodsdetail.Items.Add(item);
                    }
                }
                // Unlike the other lists, packing types come from trd_bags and only the display
                // text bagunitname is set, so these items keep MyItem's default value.
                DataTable dt7 = cn.tordelix.data.sky.SqlHelper.DB_Select(conn, "select * from trd_bags ");
                if (dt7.Rows.Count > 0)
                {
                    for (int i = 0; i < dt7.Rows.Count; i++)
                    {
                        cn.tordelix.data.ERPSystem.MyItem item = new cn.tordelix.data.ERPSystem.MyItem();
                        item.text = dt7.Rows[i]["bagunitname"].ToString();
                        this.a_packtype.Items.Add(item);
                    }
                }
                DataTable dt8 = cn.tordelix.data.sky.SqlHelper.DB_Select(conn, "select * from trd_basecodedata where types=@str", new SqlParameter("@str", (object)7));
                if (dt8.Rows.Count > 0)
                {
                    for (int i = 0; i < dt8.Rows.Count; i++)
                    {
                        cn.tordelix.data.ERPSystem.MyItem item = new cn.tordelix.data.ERPSystem.MyItem();
                        item.text = dt8.Rows[i]["codevalue"].ToString();
                        item.value = cn.tordelix.data.ERPSystem.Generic.ToInt32(dt8.Rows[i]["id"].ToString());
                        this.a_paymethod.Items.Add(item);
                    }
                }
                // Port lists filter trd_oceanair_port on a flag column compared with a parameter
                // string. Load, transfer and destination ports each use their own flag column, so
                // one port can appear in several lists.
                DataTable dt9 = cn.tordelix.data.sky.SqlHelper.DB_Select(conn, "select id,portenglishname from trd_oceanair_port where isstartport=@str", new SqlParameter("@str", "是"));
                if (dt9.Rows.Count > 0)
                {
                    for (int i = 0; i < dt9.Rows.Count; i++)
                    {
                        cn.tordelix.data.ERPSystem.MyItem item = new cn.tordelix.data.ERPSystem.MyItem();
                        item.text = dt9.Rows[i]["portenglishname"].ToString();
                        item.value = cn.tordelix.data.ERPSystem.Generic.ToInt32(dt9.Rows[i]["id"].ToString());
                        this.a_loadport.Items.Add(item);
                    }
                }
                DataTable dt10 = cn.tordelix.data.sky.SqlHelper.DB_Select(conn, "select id,portenglishname from trd_oceanair_port where ischangeport=@str", new SqlParameter("@str", "是"));
                if (dt10.Rows.Count > 0)
                {
                    for (int i = 0; i < dt10.Rows.Count; i++)
                    {
                        cn.tordelix.data.ERPSystem.MyItem item = new cn.tordelix.data.ERPSystem.MyItem();
                        item.text = dt10.Rows[i]["portenglishname"].ToString();
                        item.value = cn.tordelix.data.ERPSystem.Generic.ToInt32(dt10.Rows[i]["id"].ToString());
                        this.a_changeport.Items.Add(item);
                    }
                }
                DataTable dt11 = cn.tordelix.data.sky.SqlHelper.DB_Select(conn, "select id,portenglishname from trd_oceanair_port where isaimport=@str", new SqlParameter("@str", "是"));
                if (dt11.Rows.Count > 0)
                {
                    for (int i = 0; i < dt11.Rows.Count; i++)
                    {
                        cn.tordelix.data.ERPSystem.MyItem item = new cn.tordelix.data.ERPSystem.MyItem();
                        item.text = dt11.Rows[i]["portenglishname"].ToString();
                        item.value = cn.tordelix.data.ERPSystem.Generic.ToInt32(dt11.Rows[i]["id"].ToString());
                        this.a_destinateport.Items.Add(item);
                    }
                }
                // The condition 1=@str with @str bound to 1 is true for every row, so
                // a_destination lists all ports regardless of their flags.
                DataTable dt12 = cn.tordelix.data.sky.SqlHelper.DB_Select(conn, "select id,portenglishname from trd_oceanair_port where 1=@str", new SqlParameter("@str", (object)1));
                if (dt12.Rows.Count > 0)
                {
                    for (int i = 0; i < dt12.Rows.Count; i++)
                    {
                        cn.tordelix.data.ERPSystem.MyItem item = new cn.tordelix.data.ERPSystem.MyItem();
                        item.text = dt12.Rows[i]["portenglishname"].ToString();
                        item.value = cn.tordelix.data.ERPSystem.Generic.ToInt32(dt12.Rows[i]["id"].ToString());
                        this.a_destination.Items.Add(item);
                    }
                }
                // Same always-true condition, so every staff row is offered; here the value comes
                // from staffid rather than id.
                DataTable dt13 = cn.tordelix.data.sky.SqlHelper.DB_Select(conn, "select * from trd_staffinfo where 1=@str", new SqlParameter("@str", (object)1));
                if (dt13.Rows.Count > 0)
                {
                    for (int i = 0; i < dt13.Rows.Count; i++)
                    {
                        cn.tordelix.data.ERPSystem.MyItem item = new cn.tordelix.data.ERPSystem.MyItem();
                        item.text = dt13.Rows[i]["staffname"].ToString();
                        item.value = cn.tordelix.data.ERPSystem.Generic.ToInt32(dt13.Rows[i]["staffid"].ToString());
                        this.a_notice.Items.Add(item);
                    }
                }
            }
            this.a_serialnumber.Text = this.serialnumber;
            // Runs on every load, including repeats, so the grid always shows the current rows for
            // this.id.
            this.dtorder = cn.tordelix.data.sky.SqlHelper.DB_Select(conn, "select * from trd_askorder where a_statelistid=@str", new SqlParameter("@str", (object)this.id));
            // Set before binding so Rows.Count below counts only data rows and not the blank
            // new-row placeholder.
            this.dgvBase3.AllowUserToAddRows = false;
            if (dtorder != null)
            {
                // Adds an unbound Boolean column and moves it to ordinal 0, so it becomes the
                // table's first column; its cells start as DBNull, not false.
                if (!dtorder.Columns.Contains("IsSelected"))
                {
                    DataColumn colDealTable = dtorder.Columns.Add("IsSelected", Type.GetType("System.Boolean"));
                    colDealTable.SetOrdinal(0);
                }
            }
            // Marks every loaded row as Unchanged before binding. The column added above does not
            // change row states, so this only clears any state the query left behind.
            dtorder.AcceptChanges();
            dgvBase3.DataSource = dtorder;
            // The checkbox column is forced to the first display position, left untitled and kept
            // narrow at 23 pixels wide.
            this.dgvBase3.Columns["IsSelected"].DisplayIndex = 0;
            this.dgvBase3.Columns["IsSelected"].HeaderText = "";
            this.dgvBase3.Columns["IsSelected"].Visible = true;
            this.dgvBase3.Columns["IsSelected"].Width = 23;
            // Each entry is a "column name,header text" pair that SetDgvTitle applies to
            // dgvBase3's columns.
            Generic.SetDgvTitle(dgvBase3, new string[]{   "a_serialnumber,流水号",
                     "a_number,提单号",
                     "a_type,提单类型", 
                     "a_receiveaddress,收货地址",
                     "a_consignor,发货人",
                     "a_consignee,收货人",
                     "a_notifyman,通知人",
                     "a_distportproxy,目的港代理",
                     "a_askorderdetail,提单备注",
                     "a_goodsenglishname,货物英文名", 
                     "a_shippingmark,唛头",
                     "a_loadport,装货港", 
                     "a_changeport,中转港",
                     "a_destinateport,目的港",
                     "a_packcount,包装件数",
                     "a_packtype,包装类型", 
                     "a_roughweight,毛重KGS", 
                     "a_volumn,体积CBM",
                     "a_destination,目的地"
                   });
            // With the add-row placeholder disabled, a count above zero means at least one stored
            // bill of lading exists for this id.
            if (dgvBase3.Rows.Count > 0)
            {
                // Moves the current cell to column index 2 of the first row, then calls the click
                // handler directly with null sender and arguments. That handler must therefore
                // work only from CurrentCell and not from its parameters.
                this.dgvBase3.CurrentCell = this.dgvBase3.Rows[0].Cells[2];
                this.dgvBase3_CellClick(null, null);
            }
            else
            {
                // No stored order exists, so the number becomes editable, panel1 is disabled, and
                // the editor fields are seeded by setEntrust from etr.
                this.askordernumber.ReadOnly = false;
                this.panel1.Enabled = false;
                this.setEntrust();
                // String.Equals here is an ordinal, case-sensitive comparison, so only the exact
                // text "FCL" leads to setBoxInfo and a value such as "fcl" skips it.
                if (etr.e_packingtype.Equals("FCL"))
                {
                    setBoxInfo();
                }
            }
            // Closes but keeps the connection object, which is why the null check at the top does
            // not fetch a new one on the next load.
            this.conn.Close();
            // Cleared last, after every list has been filled, so any later call of this method
            // skips straight to reloading the grid.
            this.boolodrfirst = false;

        }

        /// <summary>
        /// Starts true so the first OceanorderFrm_Load fills the lookup lists; the load method sets
        /// it to false.
        /// </summary>
        bool boolodrfirst = true;
    }
}
