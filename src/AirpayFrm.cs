/*
 * A Windows Forms screen for the receivable (收) and payable (付) charges of one air-freight serial
 * number, with a grid and totals panel for each side. The parameterless constructor hides buttons,
 * grids and totals panels, or makes a grid read-only, depending on what `Util.IsAudit` returns for
 * four permission codes. The navigation constructor then records the serial number and calls
 * `loaddata`. When the form's Load handler runs, it reads the base currency and fills hidden
 * dropdown editors inside both grids from lookup tables. If `operdate` is set, it computes the
 * exchange rate `dtax` from `trd_tax` on the same shared connection, then runs both grids'
 * end-edit handlers once.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using cn.tordelix.data.sky;
using cn.tordelix.data.ERPSystem;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Data.SqlClient;

namespace cn.tordelix.sky
{
    /// <summary>
    /// 空运应收应付
    /// </summary>
    public partial class AirpayFrm : FormBase
    {
        /// <summary>
        /// Designer controls; `dgvBasepay` and `panel3` belong to the receivable side and
        /// `dgvBase6` and `panel4` to the payable side, which is how the constructor's permission
        /// checks group them.
        /// </summary>
        private System.Windows.Forms.Panel panel6;
        private LabelX labelX180;
        private System.Windows.Forms.RadioButton rdoall;
        private System.Windows.Forms.RadioButton rdorec;
        private System.Windows.Forms.RadioButton rdopay;
        private LabelX labelX181;
        private LabelX labelX182;
        private ButtonX btncurrentlr;
        private System.Windows.Forms.Panel panel1;
        private ButtonX btncopytopay;
        private ButtonX btnsp;
        private ButtonX btnrecfinish;
        private ButtonX btncustpay;
        private ButtonX buttonX58;
        private ButtonX btnreceivedel;
        private ButtonX btnreceiveadd;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel9;
        private LabelX labelX179;
        private ButtonX btnpayfinish;
        private ButtonX btngetpay;
        private ButtonX btnpayadd;
        private ButtonX btnpaydel;
        private DgvBase dgvBasepay;
        private System.Windows.Forms.Panel panel3;
        private LabelX lbloth3;
        private LabelX lblntd3;
        private LabelX lbleur3;
        private LabelX lblrmb3;
        private LabelX lblhkd3;
        private LabelX lblusd3;
        private LabelX lbloth2;
        private LabelX lblntd2;
        private LabelX lbleur2;
        private LabelX lblrmb2;
        private LabelX lblhkd2;
        private LabelX lblusd2;
        private LabelX lbltax1;
        private LabelX lbltaxlocal1;
        private LabelX lbllocal1;
        private LabelX lbloth1;
        private LabelX lblntd1;
        private LabelX lbleur1;
        private LabelX lblrmb1;
        private LabelX lblhkd1;
        private LabelX lblusd1;
        private LabelX labelX3;
        private LabelX labelX2;
        private LabelX labelX1;
        private System.Windows.Forms.Panel panel4;
        private DgvBase dgvBase6;
        private LabelX lbloth6;
        private LabelX lblntd6;
        private LabelX lbleur6;
        private LabelX lblrmb6;
        private LabelX lblhkd6;
        private LabelX lblusd6;
        private LabelX lbloth5;
        private LabelX lblntd5;
        private LabelX lbleur5;
        private LabelX lblrmb5;
        private LabelX lblhkd5;
        private LabelX lblusd5;
        private LabelX lbltax2;
        private LabelX lbltaxlocal2;
        private LabelX lbllocal2;
        private LabelX lbloth4;
        private LabelX lblntd4;
        private LabelX lbleur4;
        private LabelX lblrmb4;
        private LabelX lblhkd4;
        private LabelX lblusd4;
        private LabelX labelX46;
        private LabelX labelX47;
        private LabelX labelX48;
        private TextBoxX txtserialnumber;

        /// <summary>
        /// Set by the navigation constructor and copied into `txtserialnumber` at the same time.
        /// </summary>
        public string serialnumber = "";
        /// <summary>
        /// 收
        /// </summary>
        public string strreceive = "";
        /// <summary>
        /// 付
        /// </summary>
        public string strpayable = "";
        public string op_settle = "";
        /// <summary>
        /// Starts as "RMB" and is replaced in the Load handler only when `trd_firmdata` returns a
        /// non-empty `firmcurrency`.
        /// </summary>
        private string lcur = "RMB";
        /// <summary>
        /// 对应提单日期 计算本币类型
        /// </summary>
        public string operdate = "";

        public string[] apsettle = new string[] { "", "", "", "", "" };

        /// <summary>
        /// Editors and lookup tables for the receivable grid; the block from `pnlist` onward
        /// repeats the same queries for the payable grid, so the two grids never share one
        /// DataTable as a data source.
        /// </summary>
        ComboBoxEx paylist = new ComboBoxEx();
        private DataTable dtbt = null;
        private DataTable dtpt = null;
        private DataTable dtpn = null;
        private ComboBoxEx setlist = new ComboBoxEx();
        private DataTable dtst = null;
        private ComboBoxEx mdlist = new ComboBoxEx();
        private DataTable dtmd = null;
        private ComboBoxEx boxlist = new ComboBoxEx();
        private ComboBoxEx packlist = new ComboBoxEx();
        private ComboBoxEx curlist = new ComboBoxEx();
        private DataTable dtcur = null;
        /// <summary>
        /// Holds two fixed items, 未审 and 已审, instead of a database table.
        /// </summary>
        private ComboBoxEx auditlist = new ComboBoxEx();

        private ComboBoxEx pnlist = new ComboBoxEx();
        private DataTable dtpn2 = null;
        private ComboBoxEx aslist = new ComboBoxEx();
        private DataTable dtas = null;
        private ComboBoxEx mdlist2 = new ComboBoxEx();
        private DataTable dtmd2 = null;
        private ComboBoxEx boxlist2 = new ComboBoxEx();
        private ComboBoxEx packlist2 = new ComboBoxEx();
        private ComboBoxEx curlist2 = new ComboBoxEx();
        private DataTable dtcur2 = null;
        /// <summary>
        /// Payable-grid editor with the fixed choices 是 and 否 and no backing table.
        /// </summary>
        ComboBoxEx apply = new ComboBoxEx();

        private DataTable dtbt2 = null;
        private DataTable dtpt2 = null;

        /// <summary>
        /// 外币对本位币汇率 
        /// </summary>
        decimal dtax = -1;

        DataTable dt = null;
        DataTable dt2 = null;

        string straudit = "";

        bool boolleave = false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Permission checks run here, before any data is loaded, so every later constructor and
        /// the Load handler see the adjusted visibility and read-only flags.
        /// </summary>
        public AirpayFrm()
        {
            InitializeComponent();

            // When `IsAudit` is true for this code, the whole receivable side is hidden, including
            // the grid and its totals panel.
            if (Util.IsAudit(FormMain.user.audit, "G_H8_4"))//空运航次费应收
            {
                btnreceiveadd.Visible = false;//新增
                btnreceivedel.Visible = false;//删除
                buttonX58.Visible = false;//审核
                btncustpay.Visible = false;//客户垫款
                btnrecfinish.Visible = false;//完成结帐
                btncopytopay.Visible = false;//复制话费
                dgvBasepay.Visible = false;//费用报表
                panel3.Visible = false;//合计
            }
            else if (Util.IsAudit(FormMain.user.audit, "G_H7_3"))//海运费应收
            {
                btnreceiveadd.Visible = false;//新增
                btnreceivedel.Visible = false;//删除
                buttonX58.Visible = false;//审核
                btncustpay.Visible = false;//客户垫款
                btnrecfinish.Visible = false;//完成结帐
                btncopytopay.Visible = false;//复制话费
                dgvBasepay.ReadOnly = true;//费用报表   
            }
            // Independent of the receivable checks, so each side can be restricted separately; it
            // follows the same hide or read-only pattern for `dgvBase6`.
            if (Util.IsAudit(FormMain.user.audit, "G_H8_5"))//空运航次费应付
            {
                btncopytopay.Visible = false;//复制话费
                btnpayadd.Visible = false;//新增
                btnpaydel.Visible = false;//删除
                btngetpay.Visible = false;//客户垫款
                btnpayfinish.Visible = false;//完成结帐
                dgvBase6.Visible = false;//费用报表
                panel4.Visible = false;//合计
            }
            else if (Util.IsAudit(FormMain.user.audit, "G_H7_7"))//海运费应付
            {
                btncopytopay.Visible = false;//复制话费
                btnpayadd.Visible = false;//新增
                btnpaydel.Visible = false;//删除
                btngetpay.Visible = false;//客户垫款
                btnpayfinish.Visible = false;//完成结帐
                dgvBase6.ReadOnly = true;//费用报表
            }
        }




        /// <summary>
        /// 导航到此窗口
        /// </summary>
        /// <param name="serialnumber"></param>
        /// <param name="dtairwork"></param>
        public AirpayFrm(string serialnumber, DataTable dtairwork)
            : this()
        {
            // Chains to the parameterless constructor first, so permissions are applied before the
            // serial number is stored.
            this.serialnumber = serialnumber;
            txtserialnumber.Text = serialnumber;

            // Runs inside the constructor, before WinForms raises Load, so it executes before the
            // dropdown tables, `lcur` and `dtax` are filled.
            loaddata();
        }

        private void AirpayFrm_Load(object sender, EventArgs e)
        {
            // One connection serves every query in this handler and is closed only after the rate
            // lookup.
            SqlConnection conn = SqlHelper.getConnection();

            //本位币
            DataTable dtfirm = SqlHelper.DB_Select(conn, "select top 1 firmcurrency from trd_firmdata");
            // An empty result or a null table falls back to "RMB".
            if (dtfirm != null && dtfirm.Rows.Count > 0)
            {
                // A row with a blank currency leaves `lcur` at its current value, which is "RMB"
                // unless it was changed before Load.
                if (!"".Equals(dtfirm.Rows[0]["firmcurrency"].ToString()))
                {
                    lcur = dtfirm.Rows[0]["firmcurrency"].ToString();
                }
            }
            else
            {
                lcur = "RMB";
            }

            #region 收

            // The `1=@str` filter with value 1 is always true, so every box-type row is loaded;
            // the other lookups below use the same pattern.
            dtbt = SqlHelper.DB_Select(conn, "select boxtypesize,boxcounts from trd_box_typesize where 1=@str", new SqlParameter("@str", 1));
            boxlist.ValueMember = "boxtypesize";
            boxlist.DisplayMember = "boxtypesize";
            boxlist.DataSource = dtbt;
            // DropDownList limits the editor to listed values, and the owner-draw mode leaves item
            // painting to the control.
            boxlist.DropDownStyle = ComboBoxStyle.DropDownList;
            boxlist.DrawMode = DrawMode.OwnerDrawFixed;
            boxlist.Visible = false;
            boxlist.SelectedIndexChanged += new EventHandler(boxlist_SelectedIndexChanged);
            // Added to the grid's own control collection and kept hidden; each editor reports its
            // choice through its SelectedIndexChanged handler.
            dgvBasepay.Controls.Add(boxlist);

            dtpt = SqlHelper.DB_Select(conn, "select chinesename,englishname from trd_bags where 1=@str", new SqlParameter("@str", 1));
            packlist.ValueMember = "englishname";
            packlist.DisplayMember = "englishname";
            packlist.DataSource = dtpt;
            packlist.DropDownStyle = ComboBoxStyle.DropDownList;
            packlist.DrawMode = DrawMode.OwnerDrawFixed;
            packlist.Visible = false;
            packlist.SelectedIndexChanged += new EventHandler(packlist_SelectedIndexChanged);
            dgvBasepay.Controls.Add(packlist);

            dtcur = SqlHelper.DB_Select(conn, "select currencyNo from trd_currency where 1=@str", new SqlParameter("@str", 1));
            curlist.ValueMember = "currencyNo";
            curlist.DisplayMember = "currencyNo";
            curlist.DataSource = dtcur;
            curlist.DropDownStyle = ComboBoxStyle.DropDownList;
            curlist.DrawMode = DrawMode.OwnerDrawFixed;
            curlist.Visible = false;
            curlist.SelectedIndexChanged += new EventHandler(curlist_SelectedIndexChanged);
            dgvBasepay.Controls.Add(curlist);

            // The audit list uses two `MyItem` objects bound by their `text` member rather than a
            // DataTable.
            MyItem miwm = new MyItem();
            miwm.text = "未审";
            MyItem miym = new MyItem();
            miym.text = "已审";
            auditlist.Items.Add(miwm);
            auditlist.Items.Add(miym);
            auditlist.ValueMember = "text";
            auditlist.DisplayMember = "text";
            auditlist.DropDownStyle = ComboBoxStyle.DropDownList;
            auditlist.Visible = false;
            auditlist.SelectedIndexChanged += new EventHandler(auditlist_SelectedIndexChanged);
            dgvBasepay.Controls.Add(auditlist);

            dtpn = SqlHelper.DB_Select(conn, "select payname,payfullname,payenglishname,defaultcurrency from trd_pay where 1=@str", new SqlParameter("@str", 1));
            paylist.ValueMember = "payname";
            paylist.DisplayMember = "payname";
            paylist.DataSource = dtpn;
            // DropDown style lets users type a fee name that is not in the list, which is why this
            // editor also has a Leave handler; the customer editors below follow the same pattern.
            paylist.DropDownStyle = ComboBoxStyle.DropDown;
            paylist.DrawMode = DrawMode.OwnerDrawFixed;
            paylist.Visible = false;
            paylist.SelectedIndexChanged += new EventHandler(paylist_SelectedIndexChanged);
            paylist.Leave +=new EventHandler(paylist_Leave);
            dgvBasepay.Controls.Add(paylist);

            dtst = SqlHelper.DB_Select(conn, "select custname,cust_fullname from trd_customer where 1=@str", new SqlParameter("@str", 1));
            setlist.ValueMember = "custname";
            setlist.DisplayMember = "custname";
            setlist.DataSource = dtst;
            setlist.DropDownStyle = ComboBoxStyle.DropDown;
            setlist.DrawMode = DrawMode.OwnerDrawFixed;
            setlist.Visible = false;
            setlist.SelectedIndexChanged += new EventHandler(setlist_SelectedIndexChanged);
            setlist.Leave +=new EventHandler(setlist_Leave);
            dgvBasepay.Controls.Add(setlist);

            dtmd = SqlHelper.DB_Select(conn, "select codevalue from trd_basecodedata where types='11'");//模式类型
            mdlist.ValueMember = "codevalue";
            mdlist.DisplayMember = "codevalue";
            mdlist.DataSource = dtmd;
            mdlist.DropDownStyle = ComboBoxStyle.DropDownList;
            mdlist.DrawMode = DrawMode.OwnerDrawFixed;
            mdlist.Visible = false;
            mdlist.SelectedIndexChanged += new EventHandler(mdlist_SelectedIndexChanged);
            dgvBasepay.Controls.Add(mdlist);
            #endregion

            #region 付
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

            // Unlike the receivable fee query, this one also reads `paytypeid`.
            dtpn2 = SqlHelper.DB_Select(conn, "select payname,payfullname,payenglishname,paytypeid,defaultcurrency from trd_pay where 1=@str", new SqlParameter("@str", 1));
            pnlist.ValueMember = "payname";
            pnlist.DisplayMember = "payname";
            pnlist.DataSource = dtpn2;
            pnlist.DropDownStyle = ComboBoxStyle.DropDown;
            pnlist.DrawMode = DrawMode.OwnerDrawFixed;
            pnlist.Visible = false;
            pnlist.SelectedIndexChanged += new EventHandler(pnlist_SelectedIndexChanged);
            pnlist.Leave +=new EventHandler(pnlist_Leave);
            dgvBase6.Controls.Add(pnlist);

            dtas = SqlHelper.DB_Select(conn, "select custname,cust_fullname from trd_customer where 1=@str", new SqlParameter("@str", 1));
            aslist.ValueMember = "custname";
            aslist.DisplayMember = "custname";
            aslist.DataSource = dtas;
            aslist.DropDownStyle = ComboBoxStyle.DropDown;
            aslist.DrawMode = DrawMode.OwnerDrawFixed;
            aslist.Visible = false;
            aslist.SelectedIndexChanged += new EventHandler(aslist_SelectedIndexChanged);
            aslist.Leave +=new EventHandler(aslist_Leave);
            dgvBase6.Controls.Add(aslist);

            dtmd2 = SqlHelper.DB_Select(conn, "select codevalue from trd_basecodedata where types='11'");//模式类型
            mdlist2.ValueMember = "codevalue";
            mdlist2.DisplayMember = "codevalue";
            mdlist2.DataSource = dtmd2;
            mdlist2.DropDownStyle = ComboBoxStyle.DropDownList;
            mdlist2.DrawMode = DrawMode.OwnerDrawFixed;
            mdlist2.Visible = false;
            mdlist2.SelectedIndexChanged += new EventHandler(mdlist2_SelectedIndexChanged);
            dgvBase6.Controls.Add(mdlist2);

            MyItem eis = new MyItem();
            eis.text = "是";
            MyItem eim = new MyItem();
            eim.text = "否";
            apply.Items.Add(eis);
            apply.Items.Add(eim);
            apply.ValueMember = "text";
            apply.DisplayMember = "text";
            apply.DropDownStyle = ComboBoxStyle.DropDownList;
            apply.DrawMode = DrawMode.OwnerDrawFixed;
            apply.Visible = false;
            apply.SelectedIndexChanged += new EventHandler(apply_SelectedIndexChanged);
            dgvBase6.Controls.Add(apply);
            #endregion


            //计算汇率
            if (!operdate.Equals(""))
            {
                // When the base currency is USD, the lookup is skipped and `dtax` becomes 1.
                if (!"USD".Equals(lcur))
                {
                    DataTable dtd = null;
                    // The foreign currency code is taken from whichever cell is current in the
                    // receivable grid at load time.
                    string str = dgvBasepay.CurrentCell.Value.ToString();
                    // Prefers a rate row from the base to the foreign currency valid on `operdate`
                    // and returns basecount/tax; otherwise it uses a row in the reverse direction
                    // and returns tax/basecount; otherwise -1.00. For example, with basecount 100
                    // and tax 700, the first case gives 100/700 ≈ 0.1429 and the second gives
                    // 7.00.
                    dtd = SqlHelper.DB_Select(conn, "select case when (select count(*) from trd_tax where oldcurrency=@lcur and sucurrency=@cur and @operdate<=enddate)>0 then (select convert(decimal(18,2),basecount)/convert(decimal(18, 2),tax)  from trd_tax where oldcurrency=@lcur and sucurrency=@cur and @operdate<=enddate)  when (select count(*) from trd_tax where oldcurrency=@cur and sucurrency=@lcur and @operdate<=enddate)>0 then (select convert(decimal(18,2),tax)/convert(decimal(18, 0),basecount)  from trd_tax where oldcurrency=@cur and sucurrency=@lcur and @operdate<=enddate) else -1.00 end as tax ",
                        new SqlParameter("@lcur", lcur), new SqlParameter("@cur", str), new SqlParameter("@operdate", operdate));
                    if (dtd != null && dtd.Rows.Count > 0)
                    {
                        // Rounded to two places, so 0.142857 becomes 0.14 and -1.00 stays -1.
                        dtax = Math.Round(Generic.ToDecimal(dtd.Rows[0]["tax"].ToString()), 2);
                    }
                }
                else
                {
                    dtax = 1m;
                }
            }

            // Closed only here, after every lookup and the rate query have used it.
            conn.Close();

            // The grids' end-edit handlers are called directly with null sender and arguments, so
            // they run once after all lookup tables and `dtax` are set.
            dgvBasepay_CellEndEdit(null, null);
            dgvBase6_CellEndEdit(null, null);
        }
    }
}
