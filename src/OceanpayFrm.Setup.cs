/*
 * Builds the setup half of a form that edits receivable and payable charge lines for one job,
 * identified by a serial number. The constructor first hides or locks the receivable grid
 * (dgvBasepay) and the payable grid (dgvBase6), with their buttons and panels, according to the
 * user's audit codes. It then opens one SQL connection and loads lookup tables for pay names,
 * customers, cargo types, box sizes, packaging and currencies. Each table is bound to a hidden
 * combo box placed inside the matching grid, and the two grids get separate tables and combos. An
 * exchange-rate lookup into dtax runs only if operdate is non-empty at that point, and
 * InitializeComponent must have built the controls before any of this.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

using cn.tordelix.data.sky;
using cn.tordelix.data.ERPSystem;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace cn.tordelix.sky
{
    public partial class OceanpayFrm : FormBase
    {
        private IContainer components = null;

        /// <summary>
        /// Combo editors for dgvBasepay: paylist, setlist, mdlist, boxlist, packlist and curlist
        /// are each bound to the lookup table of matching topic and stay hidden after construction.
        /// </summary>
        private ComboBoxEx paylist = new ComboBoxEx();
        private ComboBoxEx setlist = new ComboBoxEx();
        private ComboBoxEx mdlist = new ComboBoxEx();
        private ComboBoxEx boxlist = new ComboBoxEx();
        private ComboBoxEx packlist = new ComboBoxEx();
        private ComboBoxEx curlist = new ComboBoxEx();
        /// <summary>
        /// pnlist, aslist, the 2-suffixed combos and apply belong to dgvBase6 and mirror the
        /// dgvBasepay set.
        /// </summary>
        private ComboBoxEx pnlist = new ComboBoxEx();
        private ComboBoxEx aslist = new ComboBoxEx();
        private ComboBoxEx mdlist2 = new ComboBoxEx();
        private ComboBoxEx boxlist2 = new ComboBoxEx();
        private ComboBoxEx packlist2 = new ComboBoxEx();
        private ComboBoxEx curlist2 = new ComboBoxEx();
        private ComboBoxEx apply = new ComboBoxEx();

        /// <summary>
        /// Local currency used as one side of the rate lookup; when it equals "USD" the rate is
        /// fixed at 1 without a query.
        /// </summary>
        private string lcur = "RMB";
        /// <summary>
        /// Set by the constructor from its argument and shown in txtserialnumber.
        /// </summary>
        public string serialnumber = "";
        public string strreceive = "";
        public string strpayable = "";
        public string op_settle = "";
        public string operdate = "";
        //客服海外运营单证-》客服工作单各方结算状态editstatus1,editstatus2,editstatus3,editstatus4,editstatus5
        public string[] apsettle = new string[] { "", "", "", "", "" };

        private DataTable dtoceanwork = null;

        /// <summary>
        /// Lookup tables filled once in the constructor, each the DataSource of one combo; the
        /// 2-suffixed tables and dtas feed the dgvBase6 combos.
        /// </summary>
        private DataTable dtbt = null;
        private DataTable dtpt = null;
        private DataTable dtpn = null;
        private DataTable dtst = null;
        private DataTable dtmd = null;
        private DataTable dtcur = null;
        private DataTable dtpn2 = null;
        private DataTable dtas = null;
        private DataTable dtmd2 = null;
        private DataTable dtcur2 = null;
        private DataTable dtbt2 = null;
        private DataTable dtpt2 = null;
        /// <summary>
        /// Exchange rate rounded to two decimals; -1 means no rate, because the lookup never ran,
        /// the query returned nothing, or the SQL fell back to -1.00.
        /// </summary>
        private decimal dtax =-1;
        private bool booldel = false;
        private bool boolleave = false;
        private DataTable dt = null;
        private DataTable dt2 = null;

        private string straudit = "";

        public OceanpayFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor so InitializeComponent creates the controls
        /// before any button, grid or panel is touched here.
        /// </summary>
        public OceanpayFrm(string serialnumber, DataTable dtoceanwork)
            : this()
        {
            // Receivable side: if the first audit code matches, the receivable buttons, the grid
            // and panel1 are hidden entirely; only otherwise is the second code checked, which
            // leaves the grid visible but read-only and disables three more buttons.
            if (Util.IsAudit(FormMain.user.audit, "G_H4_4"))
            {
                btnreceiveadd.Visible = false;
                btnreceivedel.Visible = false;
                btnquoteprice.Visible = false;
                btnfixpay.Visible = false;
                btnclorec.Visible = false;
                btncopy.Visible = false;
                dgvBasepay.Visible = false;

                panel1.Visible = false;
            }
            else if (Util.IsAudit(FormMain.user.audit, "G_H3_3"))
            {
                btnpaysp.Enabled = false;
                btncancelsp.Enabled = false;
                btnlr.Enabled = false;

                btnreceiveadd.Visible = false;
                btnreceivedel.Visible = false;
                btnquoteprice.Visible = false;
                btnfixpay.Visible = false;
                btnclorec.Visible = false;
                btncopy.Visible = false;

                dgvBasepay.ReadOnly = true;
            }

            // Payable side follows the same two-level pattern for dgvBase6 and panel2,
            // independently of the receivable block, so a user can be hidden on one side and
            // read-only on the other; btncopy is hidden if either side is restricted.
            if (Util.IsAudit(FormMain.user.audit, "G_H4_5"))
            {
                btncopy.Visible = false;
                btnpayableadd.Visible = false;
                btnpayabledel.Visible = false;
                btntranprice.Visible = false;
                btnclopay.Visible = false;

                dgvBase6.Visible = false;

                panel2.Visible = false;
            }
            else if (Util.IsAudit(FormMain.user.audit, "G_H3_7"))
            {
                btncopy.Visible = false;
                btnpayableadd.Visible = false;
                btnpayabledel.Visible = false;
                btntranprice.Visible = false;
                btnclopay.Visible = false;

                dgvBase6.ReadOnly = true;
            }

            this.serialnumber = serialnumber;
            txtserialnumber.Text = serialnumber;

            // One connection serves every query below and is closed in finally, whether loading
            // finished or threw.
            SqlConnection conn = null;
            // An exception from any query ends the try early and the empty catch discards it, so
            // combos after the failing step get no DataSource, handlers or grid placement, and
            // their tables stay null.
            try
            {
                conn = SqlHelper.getConnection();

                // The parameter is 1, so "1=@str" matches every row and the whole table is
                // returned.
                dtpn = SqlHelper.DB_Select(conn, "select payname,payfullname,payenglishname,defaultcurrency,commision from trd_pay where 1=@str", new SqlParameter("@str", 1));
                // Each lookup repeats the pattern: bind value and display columns, owner-draw,
                // hide, attach handlers, then add to the grid's Controls so the combo is a child
                // of the grid and is positioned in its coordinates.
                paylist.ValueMember = "payname";
                paylist.DisplayMember = "payname";
                paylist.DrawMode = DrawMode.OwnerDrawFixed;
                paylist.DataSource = dtpn;
                // DropDown lets the user type a value not in the list; the four editable combos
                // (paylist, setlist, pnlist, aslist) are the only ones that also get a Leave
                // handler.
                paylist.DropDownStyle = ComboBoxStyle.DropDown;
                paylist.Visible = false;
                paylist.SelectedIndexChanged += new EventHandler(paylist_SelectedIndexChanged);
                paylist.Leave += new EventHandler(paylist_Leave);
                dgvBasepay.Controls.Add(paylist);

                //submit customer
                dtst = SqlHelper.DB_Select(conn, "select custname,cust_fullname from trd_customer where 1=@str", new SqlParameter("@str", 1));
                setlist.ValueMember = "custname";
                setlist.DisplayMember = "custname";
                setlist.DrawMode = DrawMode.OwnerDrawFixed;
                setlist.DataSource = dtst;
                setlist.DropDownStyle = ComboBoxStyle.DropDown;
                setlist.Visible = false;
                setlist.SelectedIndexChanged += new EventHandler(setlist_SelectedIndexChanged);
                setlist.Leave += new EventHandler(setlist_Leave);
                dgvBasepay.Controls.Add(setlist);

                //货物类型(整柜或拼柜)
                dtmd = SqlHelper.DB_Select(conn, "select codevalue from trd_basecodedata where types='11'");
                mdlist.ValueMember = "codevalue";
                mdlist.DisplayMember = "codevalue";
                mdlist.DrawMode = DrawMode.OwnerDrawFixed;
                mdlist.DataSource = dtmd;
                // DropDownList limits cargo type, box, packaging and currency to listed values,
                // and these combos get no Leave handler.
                mdlist.DropDownStyle = ComboBoxStyle.DropDownList;
                mdlist.Visible = false;
                mdlist.SelectedIndexChanged += new EventHandler(mdlist_SelectedIndexChanged);
                dgvBasepay.Controls.Add(mdlist);

                //箱型箱数
                dtbt = SqlHelper.DB_Select(conn, "select boxtypesize,boxcounts from trd_box_typesize where 1=@str", new SqlParameter("@str", 1));
                boxlist.ValueMember = "boxtypesize";
                boxlist.DisplayMember = "boxtypesize";
                boxlist.DrawMode = DrawMode.OwnerDrawFixed;
                boxlist.DataSource = dtbt;
                boxlist.DropDownStyle = ComboBoxStyle.DropDownList;
                boxlist.Visible = false;
                boxlist.SelectedIndexChanged += new EventHandler(boxlist_SelectedIndexChanged);
                dgvBasepay.Controls.Add(boxlist);

                //包装
                dtpt = SqlHelper.DB_Select(conn, "select chinesename,englishname from trd_bags where 1=@str", new SqlParameter("@str", 1));
                packlist.ValueMember = "englishname";
                packlist.DisplayMember = "englishname";
                packlist.DrawMode = DrawMode.OwnerDrawFixed;
                packlist.DataSource = dtpt;
                packlist.DropDownStyle = ComboBoxStyle.DropDownList;
                packlist.Visible = false;
                packlist.SelectedIndexChanged += new EventHandler(packlist_SelectedIndexChanged);
                dgvBasepay.Controls.Add(packlist);

                //結算幣制
                dtcur = SqlHelper.DB_Select(conn, "select currencyNo from trd_currency where 1=@str", new SqlParameter("@str", 1));
                curlist.ValueMember = "currencyNo";
                curlist.DisplayMember = "currencyNo";
                curlist.DrawMode = DrawMode.OwnerDrawFixed;
                curlist.DataSource = dtcur;
                curlist.DropDownStyle = ComboBoxStyle.DropDownList;
                curlist.Visible = false;
                curlist.SelectedIndexChanged += new EventHandler(curlist_SelectedIndexChanged);
                dgvBasepay.Controls.Add(curlist);

                // Unlike dtpn, this payable-side query also returns paytypeid.
                dtpn2 = SqlHelper.DB_Select(conn, "select payname,payfullname,payenglishname,paytypeid,defaultcurrency,commision from trd_pay where 1=@str", new SqlParameter("@str", 1));
                pnlist.ValueMember = "payname";
                pnlist.DisplayMember = "payname";
                pnlist.DataSource = dtpn2;
                pnlist.DropDownStyle = ComboBoxStyle.DropDown;
                pnlist.DrawMode = DrawMode.OwnerDrawFixed;
                pnlist.Visible = false;
                pnlist.DrawMode = DrawMode.OwnerDrawFixed;
                pnlist.SelectedIndexChanged += new EventHandler(pnlist_SelectedIndexChanged);
                pnlist.Leave += new EventHandler(pnlist_Leave);
                dgvBase6.Controls.Add(pnlist);

                dtas = SqlHelper.DB_Select(conn, "select custname,cust_fullname from trd_customer where 1=@str", new SqlParameter("@str", 1));
                aslist.ValueMember = "custname";
                aslist.DisplayMember = "custname";
                aslist.DataSource = dtas;
                aslist.DropDownStyle = ComboBoxStyle.DropDown;
                aslist.DrawMode = DrawMode.OwnerDrawFixed;
                aslist.Visible = false;
                aslist.SelectedIndexChanged += new EventHandler(aslist_SelectedIndexChanged);
                aslist.Leave += new EventHandler(aslist_Leave);
                dgvBase6.Controls.Add(aslist);

                dtmd2 = SqlHelper.DB_Select(conn, "select codevalue from trd_basecodedata where types='11'");
                mdlist2.ValueMember = "codevalue";
                mdlist2.DisplayMember = "codevalue";
                mdlist2.DataSource = dtmd2;
                mdlist2.DropDownStyle = ComboBoxStyle.DropDownList;
                mdlist2.DrawMode = DrawMode.OwnerDrawFixed;
                mdlist2.Visible = false;
                mdlist2.SelectedIndexChanged += new EventHandler(mdlist2_SelectedIndexChanged);
                dgvBase6.Controls.Add(mdlist2);

                dtbt2 = SqlHelper.DB_Select(conn, "select boxtypesize,boxcounts from trd_box_typesize where 1=@str", new SqlParameter("@str", 1));
                boxlist2.ValueMember = "boxtypesize";
                boxlist2.DisplayMember = "boxtypesize";
                boxlist2.DataSource = dtbt2;
                boxlist2.DropDownStyle = ComboBoxStyle.DropDownList;
                boxlist2.DrawMode = DrawMode.OwnerDrawFixed;
                boxlist2.Visible = false;
                boxlist2.SelectedIndexChanged += new EventHandler(boxlist2_SelectedIndexChanged);
                dgvBase6.Controls.Add(boxlist2);

                dtpt2 = SqlHelper.DB_Select(conn, "select chinesename,englishname from trd_bags where 1=@str", new SqlParameter("@str", 1));
                packlist2.ValueMember = "englishname";
                packlist2.DisplayMember = "englishname";
                packlist2.DataSource = dtpt2;
                packlist2.DropDownStyle = ComboBoxStyle.DropDownList;
                packlist2.DrawMode = DrawMode.OwnerDrawFixed;
                packlist2.Visible = false;
                packlist2.SelectedIndexChanged += new EventHandler(packlist2_SelectedIndexChanged);
                dgvBase6.Controls.Add(packlist2);

                dtcur2 = SqlHelper.DB_Select(conn, "select currencyNo from trd_currency where 1=@str", new SqlParameter("@str", 1));
                curlist2.ValueMember = "currencyNo";
                curlist2.DisplayMember = "currencyNo";
                curlist2.DataSource = dtcur2;
                curlist2.DropDownStyle = ComboBoxStyle.DropDownList;
                curlist2.DrawMode = DrawMode.OwnerDrawFixed;
                curlist2.Visible = false;
                curlist2.SelectedIndexChanged += new EventHandler(curlist2_SelectedIndexChanged);
                dgvBase6.Controls.Add(curlist2);

                // apply has fixed items instead of a DataSource: two MyItem objects whose text is
                // 是 (yes) and 否 (no), with ValueMember and DisplayMember both pointing at that
                // text member.
                MyItem mi1 = new MyItem();
                mi1.text = "是";
                MyItem mi2 = new MyItem();
                mi2.text = "否";
                apply.Items.Add(mi1);
                apply.Items.Add(mi2);
                apply.ValueMember = "text";
                apply.DisplayMember = "text";
                apply.DropDownStyle = ComboBoxStyle.DropDownList;
                apply.DrawMode = DrawMode.OwnerDrawFixed;
                apply.Visible = false;
                apply.SelectedIndexChanged += new EventHandler(apply_SelectedIndexChanged);
                dgvBase6.Controls.Add(apply);
                if (!"".Equals(operdate))
                {
                    // For a non-USD local currency, the other currency is read as text from the
                    // current cell of dgvBasepay.
                    if (!"USD".Equals(lcur))
                    {
                        string cur = dgvBasepay.CurrentCell.Value.ToString();
                        // The SQL tries the direct pair first: if any trd_tax row converts lcur to
                        // cur with enddate on or after operdate, it takes the row with the latest
                        // enddate and returns basecount/tax. Otherwise it tries the reverse pair
                        // and returns tax/basecount, and with neither it returns -1.00. Example: a
                        // direct row with basecount 100 and tax 680 gives about 0.147, while a
                        // reverse row with tax 680 and basecount 100 gives 6.80.
                        DataTable dttax = SqlHelper.DB_Select(conn, "select case when (select count(*) from trd_tax where oldcurrency=@lcur and sucurrency=@cur and @operdate<=enddate)>0 then (select top 1 convert(decimal(18,2),basecount)/convert(decimal(18, 2),tax)  from trd_tax where oldcurrency=@lcur and sucurrency=@cur and @operdate<=enddate order by enddate desc)  when (select count(*) from trd_tax where oldcurrency=@cur and sucurrency=@lcur and @operdate<=enddate)>0 then (select top 1 convert(decimal(18,2),tax)/convert(decimal(18, 0),basecount)  from trd_tax where oldcurrency=@cur and sucurrency=@lcur and @operdate<=enddate order by enddate desc) else -1.00 end as tax ",
                            new SqlParameter("@lcur", lcur), new SqlParameter("@cur", cur), new SqlParameter("@operdate", operdate));
                        if (dttax != null && dttax.Rows.Count > 0)
                        {
                            // The result text goes through Generic.ToDecimal and is rounded to two
                            // places, so 0.147 becomes 0.15 and 6.80 stays 6.80; if dttax is null
                            // or empty, dtax keeps -1.
                            dtax = Math.Round(Generic.ToDecimal(dttax.Rows[0]["tax"].ToString()), 2);
                        }
                    }
                    else
                    {
                        // A USD local currency uses a fixed rate of 1.
                        dtax = 1m;
                    }
                }

            }catch{}
            finally
            {
                // conn is still null if getConnection threw, so it is checked before closing.
                if (conn != null)
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Runs when the form loads and only calls settitle with an empty string; all data loading
        /// has already happened in the constructor.
        /// </summary>
        private void OceanpayFrm_Load(object sender, EventArgs e)
        {
            settitle("");
        }
    }
}
