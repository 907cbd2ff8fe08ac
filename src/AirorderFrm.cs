/*
 * Edits the air order rows for one serial number and the charge lines of the first order row. On
 * load, the form opens a connection and fills the port, base-code, currency and bag combo boxes.
 * It then binds the matching trd_airaskorder rows to dgvBase4, calls SetEntrust, selects row 0 and
 * runs dgvBase4_CellClick. Next it binds that row's trd_airaskorder_pay rows to dgvBase3 and hides
 * a trd_pay combo inside that grid. Clicking a charge cell recomputes that row's amount and the
 * totals, and shows the combo over column 3. The public setters copy header values into both the
 * text boxes and grid row 0.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using cn.tordelix.data.ERPSystem;
using cn.tordelix.data.sky;
namespace cn.tordelix.sky
{
    public partial class AirorderFrm : FormBase
    {

        public string mawb = "";
        private Panel panel1;
        private Panel panel2;
        private ButtonX btnpayable;
        private ComboBoxEx odr_notice;
        private LabelX labelX1;
        private ComboBoxEx odr_fronttran;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput odr_arriveportdate;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput odr_flydate;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput odr_issuedate;
        private Panel panel12;
        private RadioButton rdohawb;
        private RadioButton rdomawb;
        private Panel panel11;
        private RadioButton rdocc1;
        private RadioButton rdopp1;
        private ComboBoxEx odr_destinationport;
        private ComboBoxEx odr_state;
        private ComboBoxEx odr_outordertype;
        private ComboBoxEx odr_leavestate;
        private ComboBoxEx odr_tranitem;
        private ComboBoxEx odr_packtype;
        private ComboBoxEx odr_currency;
        private ComboBoxEx odr_tranpricetype;
        private ComboBoxEx odr_destination;
        private ComboBoxEx odr_transhipmentport;
        private ComboBoxEx odr_loadingport;
        private TextBoxX odr_detail;
        private TextBoxX odr_shippingmark;
        private TextBoxX odr_proname;
        private TextBoxX odr_distportproxydetail;
        private TextBoxX odr_notifymandetail;
        private TextBoxX odr_consigneedetail;
        private TextBoxX odr_consignordetail;
        private ButtonX btndelorderpay;
        private ButtonX btnaddorderpay;
        private DgvBase dgvBase3;
        private LabelX labelX166;
        private TextBoxX odr_transecure;
        private TextBoxX odr_otherpaytotal;
        private TextBoxX odr_trandeclare;
        private TextBoxX odr_declarepay;
        private RadioButton rdocc2;
        private RadioButton rdopp2;
        private TextBoxX odr_otherpaydetail;
        private TextBoxX odr_goodssize;
        private TextBoxX odr_mawbno;
        private LabelX labelX137;
        private LabelX labelX138;
        private LabelX labelX142;
        private LabelX labelX139;
        private LabelX labelX198;
        private LabelX labelX140;
        private LabelX labelX152;
        private LabelX labelX141;
        private LabelX labelX151;
        private LabelX labelX163;
        private LabelX labelX165;
        private LabelX labelX164;
        private LabelX labelX162;
        private LabelX labelX147;
        private LabelX labelX150;
        private LabelX labelX161;
        private LabelX labelX146;
        private TextBoxX odr_issueaddr;
        private TextBoxX odr_issuer;
        private LabelX labelX134;
        private TextBoxX odr_procode;
        private TextBoxX odr_total;
        private TextBoxX odr_rate;
        private TextBoxX odr_packcounts;
        private TextBoxX odr_volumn;
        private TextBoxX odr_chargeweight;
        private TextBoxX odr_roughweight;
        private LabelX labelX158;
        private LabelX labelX154;
        private LabelX labelX156;
        private LabelX labelX153;
        private LabelX labelX157;
        private LabelX labelX149;
        private LabelX labelX143;
        private TextBoxX odr_flight;
        private LabelX labelX122;
        private LabelX labelX160;
        private LabelX labelX155;
        private LabelX labelX145;
        private LabelX labelX148;
        private LabelX labelX159;
        private TextBoxX odr_airline;
        private LabelX labelX144;
        private LabelX labelX135;
        private LabelX labelX136;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX9;
        private LabelX labelX196;
        private LabelX labelX133;
        private LabelX labelX124;
        private TextBoxX odr_number;
        private LabelX labelX125;
        private TextBoxX odr_distportproxy;
        private TextBoxX odr_notifyman;
        private TextBoxX odr_consignee;
        private TextBoxX odr_consignor;
        private TextBoxX odr_serialnumber;
        private LabelX labelX132;
        private ButtonX buttonX27;
        private ButtonX buttonX28;
        private ButtonX buttonX30;
        private ButtonX buttonX31;
        private ButtonX btnordconsignor;
        private ButtonX btnodrno;
        private ButtonX btnodrproxy;
        private ButtonX btnodrnotify;
        private ButtonX btnodrconsignee;
        /// <summary>
        /// Set by the three-argument constructor; nothing in this file reads it.
        /// </summary>
        private int statelistid = 0;
        private ButtonX buttonX1;
        private Panel panel3;
        private ButtonX btndelorder;
        private ButtonX btnaddorder;
        private ButtonX btnunion;
        private ButtonX btngetedata;
        /// <summary>
        /// Key for the order rows loaded on Load; it is also written into odr_serialnumber and into
        /// a blank row when none exist.
        /// </summary>
        private string serialnumber = "";
        private Panel panel4;
        private DgvBase dgvBase4;
        private TextBoxX odr_transport;
        private IContainer components = null;
        /// <summary>
        /// Created on first Load through SqlHelper.getConnection, used for every lookup query in
        /// Load, and closed when Load ends.
        /// </summary>
        SqlConnection conn = null;
        /// <summary>
        /// Created with the form but given its data, style, handler and parent (dgvBase3) only in
        /// Load; until then it is an empty, parentless combo.
        /// </summary>
        ComboBoxEx paylist = new ComboBoxEx();

        /// <summary>
        /// Entrust passed in by the constructor or GetEntrust; the cast throws InvalidCastException
        /// if obj is some other non-null type.
        /// </summary>
        trd_airentrust air = null;
        /// <summary>
        /// Bound to dgvBase4; Load adds one blank row to it when the serial number has no orders,
        /// so the grid always has a row 0.
        /// </summary>
        DataTable dt_airaskorder = null;
        /// <summary>
        /// Bound to dgvBase3; holds the charges of the first order row plus an IsSelected column
        /// added on Load.
        /// </summary>
        DataTable dt_orderpay = null;
        /// <summary>
        /// Data source of paylist, so row i of this table is item i of the combo, which
        /// paylist_SelectedIndexChanged relies on.
        /// </summary>
        DataTable dtpay = null;
        private string a_odrnos = "";
        private string a_odrnohb = "";
        private bool boolset = true;
        private string delchargeids = "";
        private string delodr = "";
        public DataTable dttopay = null;
        public string strcur = "";
        public string strtran = "";
        public string getodr_airline = "";
        public string getodr_flight = "";
        public string getodr_flydate = "";
        public string getodr_transport = "";
        public AirorderFrm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Chains to this() first, so the controls exist before the fields are set; Load reads
        /// serialnumber later, so it must be set before the form is shown.
        /// </summary>
        public AirorderFrm(int statelistid, string serialnumber, object obj)
            : this()
        {
            this.statelistid = statelistid;
            this.serialnumber = serialnumber;
            air = (trd_airentrust)obj;
        }
        public void GetEntrust(object obj)
        {
            air = (trd_airentrust)obj;
        }
        /// <summary>
        /// Updates the text box, then mirrors its text into row 0 of dgvBase4 only; with an empty
        /// grid only the text box changes, and other rows are never touched.
        /// </summary>
        public void setAirline(string airline)
        {
            odr_airline.Text = airline;
            if (dgvBase4.RowCount > 0)
            {
                dgvBase4["odr_airline", 0].Value = odr_airline.Text;
            }
        }
        /// <summary>
        /// Same pattern as setAirline, for the flight column of row 0.
        /// </summary>
        public void setFligh(string flight)
        {
            odr_flight.Text = flight;
            if (dgvBase4.RowCount > 0)
            {
                dgvBase4["odr_flight", 0].Value = odr_flight.Text;
            }
        }
        /// <summary>
        /// Same pattern as setAirline, for the carrier column of row 0.
        /// </summary>
        public void setTransport(string transport)
        {
            odr_transport.Text = transport;
            if (dgvBase4.RowCount > 0)
            {
                dgvBase4["odr_transport", 0].Value = odr_transport.Text;
            }
        }
        /// <summary>
        /// The grid receives odr_flydate.Text as the date control holds it after assignment, not
        /// the argument string itself.
        /// </summary>
        public void setFlydate(string flydate)
        {
            odr_flydate.Text =flydate;
            if (dgvBase4.RowCount > 0)
            {
                dgvBase4["odr_flydate", 0].Value =odr_flydate.Text;
            }
        }
        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AirorderFrm_Load(object sender, EventArgs e)
        {

            // A connection already present is reused, so a caller may supply one before the form
            // loads.
            if (conn == null)
            {
                conn = SqlHelper.getConnection();
            }
            // 装载起运港
            DataTable dt_beginport = SqlHelper.DB_Select(conn, "select id,portname from trd_oceanair_port where isstartport=@types", new SqlParameter("@types", "是"));
            // Each port row becomes a MyItem whose text is portname and whose value is the id
            // converted by Generic.ToInt32; an empty result leaves the combo with no items.
            if (dt_beginport.Rows.Count > 0)
            {
                for (int i = 0; i < dt_beginport.Rows.Count; i++)
                {
                    MyItem item = new MyItem();
                    item.text = dt_beginport.Rows[i]["portname"].ToString();
                    item.value = Generic.ToInt32(dt_beginport.Rows[i]["id"].ToString());
                    odr_loadingport.Items.Add(item);
                }
            }
            //装载中转港
            DataTable dt_midport = SqlHelper.DB_Select(conn, "select id,portname from trd_oceanair_port where ischangeport=@types", new SqlParameter("@types", "是"));
            if (dt_midport.Rows.Count > 0)
            {
                for (int i = 0; i < dt_midport.Rows.Count; i++)
                {
                    MyItem item = new MyItem();
                    item.text = dt_midport.Rows[i]["portname"].ToString();
                    item.value = Generic.ToInt32(dt_midport.Rows[i]["id"].ToString());
                    odr_transhipmentport.Items.Add(item);
                }
            }

            // 装载目的港
            DataTable dt_endport = SqlHelper.DB_Select(conn, "select id,portname from trd_oceanair_port where isaimport=@types", new SqlParameter("@types", "是"));
            if (dt_endport.Rows.Count > 0)
            {
                for (int i = 0; i < dt_endport.Rows.Count; i++)
                {
                    MyItem item = new MyItem();
                    item.text = dt_endport.Rows[i]["portname"].ToString();
                    item.value = Generic.ToInt32(dt_endport.Rows[i]["id"].ToString());
                    odr_destinationport.Items.Add(item);
                }
            }
            // 装载目的地
            DataTable dt_dest = SqlHelper.DB_Select(conn, "select id,portname from trd_oceanair_port where 1=@types", new SqlParameter("@types", 1));
            if (dt_dest.Rows.Count > 0)
            {
                for (int i = 0; i < dt_dest.Rows.Count; i++)
                {
                    MyItem item = new MyItem();
                    item.text = dt_dest.Rows[i]["portname"].ToString();
                    item.value = Generic.ToInt32(dt_dest.Rows[i]["id"].ToString());
                    odr_destination.Items.Add(item);
                }
            }


            //装入离港状态
            DataTable dt_leavestate = SqlHelper.DB_Select(conn, "select * from trd_basecodedata where types=@types", new SqlParameter("@types", 58));// 装载离港状态
            if (dt_leavestate.Rows.Count > 0)
            {
                for (int i = 0; i < dt_leavestate.Rows.Count; i++)
                {
                    MyItem item = new MyItem();
                    item.text = dt_leavestate.Rows[i]["codevalue"].ToString();
                    item.value = Generic.ToInt32(dt_leavestate.Rows[i]["id"].ToString());
                    odr_leavestate.Items.Add(item);
                }
            }

            // 装载订单类型
            DataTable dt_outordertype = SqlHelper.DB_Select(conn, "select * from trd_basecodedata where types=@types", new SqlParameter("@types", 59));   // 装载订单类型
            if (dt_outordertype.Rows.Count > 0)
            {
                for (int i = 0; i < dt_outordertype.Rows.Count; i++)
                {
                    MyItem item = new MyItem();
                    item.text = dt_outordertype.Rows[i]["codevalue"].ToString();
                    item.value = Generic.ToInt32(dt_outordertype.Rows[i]["id"].ToString());
                    odr_outordertype.Items.Add(item);
                }
            }
            // 装载订单状态
            DataTable dt_state = SqlHelper.DB_Select(conn, "select * from trd_basecodedata where types=@types", new SqlParameter("@types", 20));   // 装载订单状态
            if (dt_state.Rows.Count > 0)
            {
                for (int i = 0; i < dt_state.Rows.Count; i++)
                {
                    MyItem item = new MyItem();
                    item.text = dt_state.Rows[i]["codevalue"].ToString();
                    item.value = Generic.ToInt32(dt_state.Rows[i]["id"].ToString());
                    odr_state.Items.Add(item);
                }
            }

            // 装载运输项目
            DataTable dt_transporttype = SqlHelper.DB_Select(conn, "select * from trd_basecodedata where types=@types", new SqlParameter("@types", 27));   // 装载运输项目
            if (dt_transporttype.Rows.Count > 0)
            {
                for (int i = 0; i < dt_transporttype.Rows.Count; i++)
                {
                    MyItem item = new MyItem();
                    item.text = dt_transporttype.Rows[i]["codevalue"].ToString();
                    item.value = Generic.ToInt32(dt_transporttype.Rows[i]["id"].ToString());
                    odr_tranitem.Items.Add(item);
                }
            }

            // 装载前程运输
            DataTable dt_forwardtran = SqlHelper.DB_Select(conn, "select * from trd_basecodedata where types=@types", new SqlParameter("@types", 24));   // 装载前程运输
            if (dt_forwardtran.Rows.Count > 0)
            {
                for (int i = 0; i < dt_forwardtran.Rows.Count; i++)
                {
                    MyItem item = new MyItem();
                    item.text = dt_forwardtran.Rows[i]["codevalue"].ToString();
                    item.value = Generic.ToInt32(dt_forwardtran.Rows[i]["id"].ToString());
                    odr_fronttran.Items.Add(item);
                }
            }
            // 装载运价类型
            DataTable dt_trantype = SqlHelper.DB_Select(conn, "select * from trd_basecodedata where types=@types", new SqlParameter("@types", 61));
            if (dt_trantype.Rows.Count > 0)
            {
                for (int i = 0; i < dt_trantype.Rows.Count; i++)
                {
                    MyItem item = new MyItem();
                    item.text = dt_trantype.Rows[i]["codevalue"].ToString();
                    item.value = Generic.ToInt32(dt_trantype.Rows[i]["id"].ToString());
                    odr_tranpricetype.Items.Add(item);
                }
            }




            // 装入币种
            DataTable dt_Acounts = SqlHelper.DB_Select(conn, "select * from trd_currency where 1=@str", new SqlParameter("@str", 1));
            if (dt_Acounts.Rows.Count > 0)
            {
                for (int i = 0; i < dt_Acounts.Rows.Count; i++)
                {
                    MyItem item = new MyItem();
                    item.text = dt_Acounts.Rows[i]["currencyNo"].ToString();
                    item.value = Generic.ToInt32(dt_Acounts.Rows[i]["id"].ToString());
                    odr_currency.Items.Add(item);
                }
            }


            // 装载包装类型
            DataTable dt_bag = SqlHelper.DB_Select(conn, "select * from trd_bags");//装载包装
            if (dt_bag.Rows.Count > 0)
            {
                for (int i = 0; i < dt_bag.Rows.Count; i++)
                {
                    MyItem item = new MyItem();
                    item.text = dt_bag.Rows[i]["bagunitname"].ToString();
                    odr_packtype.Items.Add(item);
                }
            }

            odr_serialnumber.Text = serialnumber;
            // Order rows are matched on the serial number through a parameter, and every column of
            // the table is loaded into the grid.
            dt_airaskorder = SqlHelper.DB_Select(conn, "select * from trd_airaskorder where odr_serialnumber=@str", new SqlParameter("@str", serialnumber));
            dgvBase4.DataSource = dt_airaskorder;
            // Turning off the new-row line keeps Rows.Count equal to the number of DataTable rows,
            // which the row-0 checks below depend on.
            dgvBase4.AllowUserToAddRows = false;
            // Each entry is "column,caption"; odr_airline appears twice in the list.
            Generic.SetDgvTitle(dgvBase4, new string[] { "odr_serialnumber,流水号", "odr_number,提单号", "odr_type,提单类型",  
            "odr_rate,费率", "odr_currency,货币种类","odr_packcounts,包装件数", "odr_roughweight,毛重KGS","odr_volumn,体积CMB",
        "odr_chargeweight,计费重量","odr_loadingport,始发港","odr_transhipmentport,中转港","odr_destinationport,目的港",
            "odr_destination,目的地","odr_arriveportdate,到港日期","odr_transport,承运人","odr_airline,航线",
        "odr_flight,航班","odr_flydate,起飞日期","odr_proname,货物中文名称","odr_shippingmark,唛头",
        "odr_airline,航线","odr_consignor,发货人","odr_consignee,收货人","odr_notifyman,通知人","odr_distportproxy,目的港代理",});
            // With no saved order, a blank DataRow is added so that row 0 exists for the setters
            // and for the code below, and the serial number is stamped into it.
            if (dt_airaskorder.Rows.Count <= 0)
            {
                dt_airaskorder.Rows.Add();
                dgvBase4["odr_serialnumber", 0].Value = serialnumber;
            }
            if (dgvBase4.Rows.Count > 0)
            {
                SetEntrust();
                // Row 0, column 1 is made current, and the dgvBase4 click handler is then run
                // directly with null sender and args so the header fields follow that row.
                dgvBase4.CurrentCell = dgvBase4.Rows[0].Cells[1];
                dgvBase4_CellClick(null, null);
                // Only row 0's odr_id is used, so the charge grid always starts with the first
                // order's charges.
                int id = Generic.ToInt32(dgvBase4["odr_id", 0].Value.ToString());

                dt_orderpay = SqlHelper.DB_Select(conn, "select * from trd_airaskorder_pay where airaskorderid=@id", new SqlParameter("@id", id));
                dgvBase3.DataSource = dt_orderpay;
                if (dt_orderpay != null)
                {
                    // The checkbox column is added only once and moved to ordinal 0 so it leads
                    // the table; a null table would throw at AcceptChanges below anyway.
                    if (!dt_orderpay.Columns.Contains("IsSelected"))
                    {
                        DataColumn dc = dt_orderpay.Columns.Add("IsSelected", typeof(Boolean));
                        dc.SetOrdinal(0);
                    }
                }
                // AcceptChanges marks every loaded row Unchanged, so later row states reflect only
                // user edits.
                dt_orderpay.AcceptChanges();
                // DisplayIndex 0 also puts the checkbox first on screen, with no header text and a
                // narrow 23-pixel width.
                dgvBase3.Columns["IsSelected"].DisplayIndex = 0;
                dgvBase3.Columns["IsSelected"].HeaderText = "";
                dgvBase3.Columns["IsSelected"].Visible = true;
                dgvBase3.Columns["IsSelected"].Width = 23;
                dgvBase3.AllowUserToAddRows = false;
                Generic.SetDgvTitle(dgvBase3, new string[] { "airpay_enname,费用简称", "airpay_cnname,费用名称", "airpay_counts,数量", "airpay_price,单价", "airpay_account,金额" });

                // EditOnEnter opens the editor as soon as a cell gets focus, so charge quantities
                // and prices can be typed without an extra click.
                dgvBase3.EditMode = DataGridViewEditMode.EditOnEnter;


            }
            else
            {
                SetEntrust();
            }
            // This query uses the SqlHelper overload without the form's connection.
            dtpay = SqlHelper.DB_Select(@"select id,payname,payfullname from trd_pay where 1=@str", new SqlParameter("@str", 1));
            // Value and display are both payname, so paylist.Text is the short charge name that
            // gets written into the grid cell.
            paylist.ValueMember = "payname";
            paylist.DisplayMember = "payname";
            paylist.DataSource = dtpay;
            // DropDownList limits the choice to listed items, so SelectedIndex always refers to a
            // dtpay row once one is picked.
            paylist.DropDownStyle = ComboBoxStyle.DropDownList;
            paylist.Visible = false;
            // The handler is attached after DataSource is set, so the selection change that
            // binding causes does not write into a grid cell during Load.
            paylist.SelectedIndexChanged += new System.EventHandler(this.paylist_SelectedIndexChanged);
            // As a child of dgvBase3, the combo's Left and Top are in grid coordinates, the same
            // ones GetCellDisplayRectangle returns.
            dgvBase3.Controls.Add(paylist);
            conn.Close();
        }
        /// <summary>
        /// 费用类型选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void paylist_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Assumes the current cell is the column-3 cell the combo was placed over; the
            // selected index then fetches the matching full name from dtpay for the airpay_cnname
            // column of that row.
            dgvBase3.CurrentCell.Value = paylist.Text;
            int Index = paylist.SelectedIndex;
            dgvBase3["airpay_cnname", dgvBase3.CurrentCell.RowIndex].Value = dtpay.Rows[Index]["payfullname"].ToString();
        }
        /// <summary>
        /// 费用类型单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvBase3_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with RowIndex -1 and are ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            int Index = dgvBase3.CurrentCell.ColumnIndex;
            // Columns 3 and 7 are made read-only on click; column 3 is instead changed through the
            // overlaid paylist.
            if (Index == 3 || Index == 7)
            {
                dgvBase3.CurrentCell.ReadOnly = true;
            }

            if (Index != 4 && Index != 3)
            {
                dgvBase3.EditMode = DataGridViewEditMode.EditOnEnter;
            }
            // Only the clicked row's amount is recomputed as quantity times price rounded to 2
            // places; for example, 2.5 × 10.333 = 25.8325 gives 25.83. Other rows keep their
            // stored amounts.
            dgvBase3["airpay_account", e.RowIndex].Value = Math.Round(Generic.ToDecimal(dgvBase3["airpay_counts", e.RowIndex].Value.ToString()) * Generic.ToDecimal(dgvBase3["airpay_price", e.RowIndex].Value.ToString()), 2);
            decimal total = 0;
            string result = "";
            // Sums every row's amount and builds "enname:amount " pairs; for example, rows A with
            // 10 and B with 5.5 give a total of 15.5 and the detail "A:10 B:5.5 ".
            for (int i = 0; i < dgvBase3.Rows.Count; i++)
            {
                total += Generic.ToDecimal(dgvBase3["airpay_account", i].Value.ToString());
                result = result + dgvBase3["airpay_enname", i].Value.ToString() + ":" + dgvBase3["airpay_account", i].Value.ToString() + " ";

            }
            odr_otherpaytotal.Text = total.ToString();
            odr_otherpaydetail.Text = result;

            // Any exception while placing the combo, such as a null cell value, is caught and
            // ignored, leaving the combo as it was.
            try
            {
                if (dgvBase3.CurrentCell.ColumnIndex == 3)
                {
                    // With cutOverflow false the rectangle is the full cell, so the combo covers
                    // the cell exactly and sits over it.
                    Rectangle rect = dgvBase3.GetCellDisplayRectangle(dgvBase3.CurrentCell.ColumnIndex, dgvBase3.CurrentCell.RowIndex, false);
                    string get = dgvBase3.CurrentCell.Value.ToString();
                    // Setting Text preselects the matching charge, and if that changes the
                    // selection, the handler runs and writes the same name back.
                    paylist.Text = get;
                    paylist.Left = rect.Left;
                    paylist.Top = rect.Top;
                    paylist.Width = rect.Width;
                    paylist.Height = rect.Height;
                    paylist.Visible = true;
                }
                else
                {
                    // Clicking any column other than 3 hides the combo, so it never stays floating
                    // over another cell.
                    paylist.Visible = false;
                }
            }
            catch
            {
            }
        }
    }
}
