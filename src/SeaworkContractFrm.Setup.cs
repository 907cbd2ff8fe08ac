/*
 * Builds the sea-import contract form: the constructor reads lookup tables from the database,
 * binds some to hidden drop-down lists placed inside the fee grid dgvBase3 and the receivable grid
 * dgvBase2, and fills the plain combo boxes for the contract fields. The Load handler then
 * combines the audit restriction found in the constructor with an unprocessed-only filter, resets
 * the pager to page 1 and sets the contract grid's column titles. The drop-down handlers write the
 * chosen text into dgvBase3's current cell. The fee-name handler also copies fee details and looks
 * up an exchange rate, and the container-type handler fills in a price and an amount. The
 * constructor must run before Load, because straudit, lcur and the backing tables are set only
 * there.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using cn.tordelix.data.sky;
using System.Data.SqlClient;
using cn.tordelix.data.ERPSystem;
using System.Data;
using FastReport;

namespace cn.tordelix.sky
{
    /// <summary>
    /// 海运进口业务及委托书
    /// </summary>
    public partial class SeaworkContractFrm : FormBase
    {
        private System.ComponentModel.IContainer components = null;
        #region 变量
        /// <summary>
        /// Contract id handed in by the one-argument constructor; it stays 0 when the form is
        /// opened with the default constructor.
        /// </summary>
        private int oceanworkid = 0;
        /// <summary>
        /// Settlement currency, filled from the firm's data in the constructor; it is "RMB" when
        /// the firm has no row or an empty currency, and exchange rates are worked out against it.
        /// </summary>
        private string lcur = "RMB";
        /// <summary>
        /// Base of the list filter; Load appends the audit clause and the unprocessed-state
        /// condition to it.
        /// </summary>
        private string strWhere = " 1=1 ";
        private int PageSize = 108;
        private int SortType = 2;
        /// <summary>
        /// Hidden drop-downs for the fee grid dgvBase3; each one is bound to the DataTable of
        /// matching name below and writes its selection into the grid's current cell.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx paylist = new DevComponents.DotNetBar.Controls.ComboBoxEx();
        private DevComponents.DotNetBar.Controls.ComboBoxEx setlist = new DevComponents.DotNetBar.Controls.ComboBoxEx();
        private DevComponents.DotNetBar.Controls.ComboBoxEx mdlist = new DevComponents.DotNetBar.Controls.ComboBoxEx();
        private DevComponents.DotNetBar.Controls.ComboBoxEx boxlist = new DevComponents.DotNetBar.Controls.ComboBoxEx();
        private DevComponents.DotNetBar.Controls.ComboBoxEx curlist = new DevComponents.DotNetBar.Controls.ComboBoxEx();
        /// <summary>
        /// Second set of hidden drop-downs, used the same way for the receivable grid dgvBase2.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx paylist2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
        private DevComponents.DotNetBar.Controls.ComboBoxEx setlist2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
        private DevComponents.DotNetBar.Controls.ComboBoxEx mdlist2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
        private DevComponents.DotNetBar.Controls.ComboBoxEx boxlist2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
        private DevComponents.DotNetBar.Controls.ComboBoxEx curlist2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
        /// <summary>
        /// Backing tables for the drop-downs above. The fee-name handler reads dtpn by the combo's
        /// SelectedIndex, which works because paylist is bound to dtpn and lists its rows in the
        /// same order.
        /// </summary>
        private DataTable dtbt = null;
        private DataTable dtpn = null;
        private DataTable dtst = null;
        private DataTable dtmd = null;
        private DataTable dtcur = null;
        private DataTable dtbt2 = null;
        private DataTable dtpn2 = null;
        private DataTable dtst2 = null;
        private DataTable dtmd2 = null;
        private DataTable dtcur2 = null;
        /// <summary>
        /// Extra SQL condition that limits rows to those last modified by the logged-in staff
        /// member; it stays empty unless the E_F6_9 check passes in the constructor.
        /// </summary>
        private string straudit = "";
        private DataTable dt_noticemark = null;
        private DataTable dtow = null;
        private DataTable dt_receive = null;
        private DataTable dt_pay = null;
        private bool bchange = false;
        private bool bfirst = true;
        private string receiveid = "";
        /// <summary>
        /// 框架窗体类型（11表示海出） 8 海运进口
        /// </summary>
        public int frmtype = 8;
        #endregion
        /// <summary>
        /// Loads every lookup list over one connection, which is closed at the end; the
        /// one-argument constructor chains here, so both ways of opening the form get the same
        /// lists.
        /// </summary>
        public SeaworkContractFrm()
        {
            InitializeComponent();

            #region 初始化“费用信息”的下拉列表
            // One connection is shared by all lookup queries in this constructor and closed once
            // at the end.
            System.Data.SqlClient.SqlConnection conn = SqlHelper.getConnection();
            dgvBase1.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
            // When the E_F6_9 check returns true, later queries and the Load filter are limited to
            // rows whose reoper is the current staff name.
            if (Util.IsAudit(FormMain.user.audit, "E_F6_9"))
            {
                straudit = " and reoper='" + FormMain.user.staffname + "'";
            }
            //初始化币种
            DataTable dt_firm = SqlHelper.DB_Select(conn, "select top 1 firmcurrency from trd_firmdata");
            if (dt_firm != null && dt_firm.Rows.Count > 0)
            {
                // A firm row with an empty currency keeps lcur at its "RMB" initializer, so that
                // case also falls back to "RMB".
                if (!"".Equals(dt_firm.Rows[0]["firmcurrency"].ToString()))
                {
                    lcur = dt_firm.Rows[0]["firmcurrency"].ToString();
                }
            }
            else
            {
                // When no firm row is returned, "RMB" is set explicitly, giving the same fallback
                // as an empty value.
                lcur = "RMB";
            }
            // Fee names along with their full name, English name, default currency and commission;
            // paylist_SelectedIndexChanged copies these columns into the selected fee row.
            dtpn = SqlHelper.DB_Select(conn, "select payname,payfullname,payenglishname,defaultcurrency,commision from trd_pay where 1=@str",
                            new SqlParameter("@str", 1));
            paylist.ValueMember = "payname";
            paylist.DisplayMember = "payname";
            paylist.DataSource = dtpn;
            paylist.DropDownStyle = ComboBoxStyle.DropDownList;
            // Each drop-down starts hidden and is added to dgvBase3's Controls, so it sits over
            // the grid instead of on the form; as a DropDownList it accepts only values from its
            // table.
            paylist.Visible = false;
            paylist.SelectedIndexChanged += new EventHandler(paylist_SelectedIndexChanged);
            // The remaining fee-grid lists (customers, code values of type '11', container types,
            // currencies) follow the same bind, hide, hook and add steps.
            dgvBase3.Controls.Add(paylist);
            dtst = SqlHelper.DB_Select(conn, "select custname,cust_fullname from trd_customer where 1=@str",
                              new SqlParameter("@str", 1));
            setlist.ValueMember = "custname";
            setlist.DisplayMember = "custname";
            setlist.DataSource = dtst;
            setlist.DropDownStyle = ComboBoxStyle.DropDownList;
            setlist.Visible = false;
            setlist.SelectedIndexChanged += new EventHandler(setlist_SelectedIndexChanged);
            dgvBase3.Controls.Add(setlist);
            dtmd = SqlHelper.DB_Select(conn, "select codevalue from trd_basecodedata where types='11'");
            mdlist.ValueMember = "codevalue";
            mdlist.DisplayMember = "codevalue";
            mdlist.DataSource = dtmd;
            mdlist.DropDownStyle = ComboBoxStyle.DropDownList;
            mdlist.Visible = false;
            mdlist.SelectedIndexChanged += new EventHandler(mdlist_SelectedIndexChanged);
            dgvBase3.Controls.Add(mdlist);
            dtbt = SqlHelper.DB_Select(conn, "select boxtypesize,boxcounts from trd_box_typesize where 1=@str",
                              new SqlParameter("@str", 1));
            boxlist.ValueMember = "boxtypesize";
            boxlist.DisplayMember = "boxtypesize";
            boxlist.DataSource = dtbt;
            boxlist.DropDownStyle = ComboBoxStyle.DropDownList;
            boxlist.Visible = false;
            boxlist.SelectedIndexChanged += new EventHandler(boxlist_SelectedIndexChanged);
            dgvBase3.Controls.Add(boxlist);
            dtcur = SqlHelper.DB_Select(conn, "select currencyNo from trd_currency where 1=@str",
                          new SqlParameter("@str", 1));
            curlist.ValueMember = "currencyNo";
            curlist.DisplayMember = "currencyNo";
            curlist.DataSource = dtcur;
            curlist.DropDownStyle = ComboBoxStyle.DropDownList;
            curlist.Visible = false;
            curlist.SelectedIndexChanged += new EventHandler(curlist_SelectedIndexChanged);
            dgvBase3.Controls.Add(curlist);
            #endregion

            #region 初始化“应收帐”的下拉列表
            // This fee query also returns paytypeid, which the dgvBase3 list does not; the
            // receivable lists in this region are otherwise built like the fee lists but are added
            // to dgvBase2.
            dtpn2 = SqlHelper.DB_Select(conn, "select payname,payfullname,payenglishname,paytypeid,defaultcurrency,commision from trd_pay where 1=@str",
                         new SqlParameter("@str", 1));
            paylist2.ValueMember = "payname";
            paylist2.DisplayMember = "payname";
            paylist2.DataSource = dtpn2;
            paylist2.DropDownStyle = ComboBoxStyle.DropDownList;
            paylist2.Visible = false;
            paylist2.SelectedIndexChanged += new EventHandler(paylist2_SelectedIndexChanged);
            dgvBase2.Controls.Add(paylist2);
            dtst2 = SqlHelper.DB_Select(conn, "select custname,cust_fullname from trd_customer where 1=@str",
                          new SqlParameter("@str", 1));
            setlist2.ValueMember = "custname";
            setlist2.DisplayMember = "custname";
            setlist2.DataSource = dtst2;
            setlist2.DropDownStyle = ComboBoxStyle.DropDownList;
            setlist2.Visible = false;
            setlist2.SelectedIndexChanged += new EventHandler(setlist2_SelectedIndexChanged);
            dgvBase2.Controls.Add(setlist2);
            dtmd2 = SqlHelper.DB_Select(conn, "select codevalue from trd_basecodedata where types='11'");
            mdlist2.ValueMember = "codevalue";
            mdlist2.DisplayMember = "codevalue";
            mdlist2.DataSource = dtmd2;
            mdlist2.DropDownStyle = ComboBoxStyle.DropDownList;
            mdlist2.Visible = false;
            mdlist2.SelectedIndexChanged += new EventHandler(mdlist2_SelectedIndexChanged);
            dgvBase2.Controls.Add(mdlist2);
            dtbt2 = SqlHelper.DB_Select(conn, "select boxtypesize,boxcounts from trd_box_typesize where 1=@str",
                          new SqlParameter("@str", 1));
            boxlist2.ValueMember = "boxtypesize";
            boxlist2.DisplayMember = "boxtypesize";
            boxlist2.DataSource = dtbt2;
            boxlist2.DropDownStyle = ComboBoxStyle.DropDownList;
            boxlist2.Visible = false;
            boxlist2.SelectedIndexChanged += new EventHandler(boxlist2_SelectedIndexChanged);
            dgvBase2.Controls.Add(boxlist2);
            dtcur2 = SqlHelper.DB_Select(conn, "select currencyNo from trd_currency where 1=@str",
                         new SqlParameter("@str", 1));
            curlist2.ValueMember = "currencyNo";
            curlist2.DisplayMember = "currencyNo";
            curlist2.DataSource = dtcur2;
            curlist2.DropDownStyle = ComboBoxStyle.DropDownList;
            curlist2.Visible = false;
            curlist2.SelectedIndexChanged += new EventHandler(curlist2_SelectedIndexChanged);
            dgvBase2.Controls.Add(curlist2);
            #endregion
            #region 绑定商务通知市场联系人
            // Staff names with their ids, used as the choices for every notice and business-person
            // combo box.
            dt_noticemark = SqlHelper.DB_Select(conn, "select staffid,staffname from trd_staffinfo where 1=@str", new SqlParameter("@str", 1));
            if (dt_noticemark.Rows.Count > 0)
            {
                for (int i = 0; i < dt_noticemark.Rows.Count; i++)
                {
                    // A single MyItem per staff row is added to all five combo boxes, so those
                    // boxes share the same item objects.
                    MyItem tempitem = new MyItem();
                    tempitem.text = dt_noticemark.Rows[i]["staffname"].ToString();
                    tempitem.value = Generic.ToInt32(dt_noticemark.Rows[i]["staffid"].ToString());
                    noticemarket1.Items.Add(tempitem);
                    noticeoper.Items.Add(tempitem);
                    noticemarketmanage.Items.Add(tempitem);
                    noticefile.Items.Add(tempitem);
                    business.Items.Add(tempitem);
                }
            }
            #endregion
            //绑定委托单位
            DataTable dt_entrust = SqlHelper.DB_Select(conn, "select distinct entrustunit from trd_oceanwork where 1=@str", new SqlParameter("@str", 1));
            if (dt_entrust.Rows.Count > 0)
            {
                for (int i = 0; i < dt_entrust.Rows.Count; i++)
                {
                    // Entrust units come from distinct values already stored on earlier contracts,
                    // and each item gets value 0 because no id goes with them.
                    MyItem tempitem = new MyItem();
                    tempitem.text = dt_entrust.Rows[i]["entrustunit"].ToString();
                    tempitem.value = 0;
                    cbentrust.Items.Add(tempitem);
                }
            }
            //绑定箱型
            DataTable dt_boxtype = SqlHelper.DB_Select(conn, "select * from trd_box_typesize where 1=@str", new SqlParameter("@str", 1));
            if (dt_boxtype.Rows.Count > 0)
            {
                for (int i = 0; i < dt_boxtype.Rows.Count; i++)
                {
                    MyItem tempitem = new MyItem();
                    tempitem.text = dt_boxtype.Rows[i]["boxtypesize"].ToString();
                    // Container-type items carry the table's id as their value, unlike the grid
                    // drop-down boxlist, which uses only the type text.
                    tempitem.value = Generic.ToInt32(dt_boxtype.Rows[i]["id"].ToString());
                    boxtype.Items.Add(tempitem);
                }
            }
            //绑定包装类型
            DataTable dt_packtype = SqlHelper.DB_Select(conn, "select bagunitname from trd_bags ");
            if (dt_packtype.Rows.Count > 0)
            {
                for (int i = 0; i < dt_packtype.Rows.Count; i++)
                {
                    // Package-type items set only their text; their value is left at whatever
                    // MyItem starts with.
                    MyItem tempitem = new MyItem();
                    tempitem.text = dt_packtype.Rows[i]["bagunitname"].ToString();
                    packtype.Items.Add(tempitem);
                }
            }
            //绑定要求
            DataTable dt_askorder = SqlHelper.DB_Select(conn, "select * from trd_basecodedata where types=@str", new SqlParameter("@str", 68));
            if (dt_askorder.Rows.Count > 0)
            {
                for (int i = 0; i < dt_askorder.Rows.Count; i++)
                {
                    MyItem tempitem = new MyItem();
                    tempitem.text = dt_askorder.Rows[i]["codevalue"].ToString();
                    tempitem.value = Generic.ToInt32(dt_askorder.Rows[i]["id"].ToString());
                    askorder_demand.Items.Add(tempitem);
                }
            }
            //绑定车型
            DataTable dt_carmethod = SqlHelper.DB_Select(conn, "select * from trd_basecodedata where types=@str", new SqlParameter("@str", 65));
            if (dt_carmethod.Rows.Count > 0)
            {
                for (int i = 0; i < dt_carmethod.Rows.Count; i++)
                {
                    MyItem tempitem = new MyItem();
                    tempitem.text = dt_carmethod.Rows[i]["codevalue"].ToString();
                    tempitem.value = Generic.ToInt32(dt_carmethod.Rows[i]["id"].ToString());
                    carmethod.Items.Add(tempitem);
                }
            }
            //绑定业务类型
            DataTable dt_businesstype = SqlHelper.DB_Select(conn, "select * from trd_basecodedata where types=@str", new SqlParameter("@str", 54));
            if (dt_businesstype.Rows.Count > 0)
            {
                for (int i = 0; i < dt_businesstype.Rows.Count; i++)
                {
                    MyItem tempitem = new MyItem();
                    tempitem.text = dt_businesstype.Rows[i]["codevalue"].ToString();
                    tempitem.value = Generic.ToInt32(dt_businesstype.Rows[i]["id"].ToString());
                    businesstype.Items.Add(tempitem);
                }
            }
            //绑定地点
            DataTable dt_loadport = SqlHelper.DB_Select(conn, "select portenglishname,portfullname from trd_oceanair_port where isstartport=@str and types='海运'",
                         new SqlParameter("@str", "是"));
            // Loading-port list: sea-freight ports whose start-port flag is "是"; only the English
            // name is shown. The transfer-port and destination-port lists below use the same query
            // with a different flag column.
            if (dt_loadport.Rows.Count > 0)
            {
                for (int i = 0; i < dt_loadport.Rows.Count; i++)
                {
                    MyItem tempitem = new MyItem();
                    tempitem.text = dt_loadport.Rows[i]["portenglishname"].ToString();
                    loadport.Items.Add(tempitem);
                }
            }
            //绑定中转港
            DataTable dt_changeport = SqlHelper.DB_Select(conn, "select portenglishname,portfullname from trd_oceanair_port where ischangeport=@str and types='海运'",
                          new SqlParameter("@str", "是"));
            if (dt_changeport.Rows.Count > 0)
            {
                for (int i = 0; i < dt_changeport.Rows.Count; i++)
                {
                    MyItem tempitem = new MyItem();
                    tempitem.text = dt_changeport.Rows[i]["portenglishname"].ToString();
                    changeport.Items.Add(tempitem);
                }
            }
            //绑定目的港
            DataTable dt_destinationport = SqlHelper.DB_Select(conn, "select portenglishname,portfullname from trd_oceanair_port where isaimport=@str and types='海运'",
                        new SqlParameter("@str", "是"));
            if (dt_destinationport.Rows.Count > 0)
            {
                for (int i = 0; i < dt_destinationport.Rows.Count; i++)
                {
                    MyItem tempitem = new MyItem();
                    tempitem.text = dt_destinationport.Rows[i]["portenglishname"].ToString();
                    destinationport.Items.Add(tempitem);
                }
            }
            //绑定业务员
            DataTable dt_business = SqlHelper.DB_Select(conn, "select distinct business from trd_oceanwork where 1=1 " + straudit);
            if (dt_business != null)
            {
                for (int i = 0; i < dt_business.Rows.Count; i++)
                {
                    MyItem item = new MyItem();
                    item.text = dt_business.Rows[i]["business"].ToString();
                    cbbusi.Items.Add(item);
                }
            }
            // The shared connection is closed only here, after every lookup query has run.
            conn.Close();
        }

        /// <summary>
        /// Runs the full lookup setup through this() first, then stores the contract id.
        /// </summary>
        public SeaworkContractFrm(int oceanworkid)
            : this()
        {
            this.oceanworkid = oceanworkid;
        }

        /// <summary>
        /// Uses straudit set by the constructor, so the list filter and the audit state combo
        /// depend on constructor setup having run first.
        /// </summary>
        private void SeaworkContractFrm_Load(object sender, EventArgs e)
        {
            if (Util.IsAudit(FormMain.user.audit, "E_F6_0"))
            {
                // When the E_F6_0 check returns true, the audit state combo box is disabled.
                cbaudit.Enabled = false;
            }
            // For example, a restricted user gets " 1=1  and reoper='name' and dealstate='未处理'",
            // while others get " 1=1  and dealstate='未处理'".
            strWhere = strWhere + straudit+" and dealstate='未处理'";
            // The pager goes back to page 1 before binding, so the first load always starts at the
            // first page.
            pager1.PageCurrent = 1;
            pager1.Bind();
            //禁止添加新行
            dgvBase1.AllowUserToAddRows = false;
            //设置列标题
            Generic.SetDgvTitle(dgvBase1,
                new string[] {
                "contractno,业务单号", "auditstate,审核状态",
                "auditer,审核人", "ordersdate,接单日期",
                "businesstype,业务类型","dealstate,处理",
                "entrustunit,委托单位", "contract,联系人",
                "contracttel,联系电话",
                "contractfax,联系传真", "consignor,发货人",
                "business,业务员", "ticket_demand,发票要求",
                "goodsname,货物中文名称", "packcount,包装件数",
                "packtype,包装类型", "routeweight,毛重KGS",
                "volumn,体积CBM", "boxtype,箱型", 
                "boxcount,箱量","loadport,装货港", 
                "changeport,中转港", "destinationport,目的港",
                "boxtype,箱型",
                "boxcount,数量","bookproxy,订舱代理",
               "boadfirm,船公司", "boadcontract,联系人", 
                "boadtel,电话",
                "boadfax,传真", "bookno,订舱号",
               "boadname,船名", "voyage,航次", 
                "writeoffdate,截关日期",
               "startboaddate,开船日期", "arriveportdate,到港日期", 
                "carfirm,车队",
                "carcontract,联系人", "cartel,电话", 
                "carfax,传真",
               "carmethod,拖车方式", "loadunit,装货单位", 
                "loadcontract,装货联系人",
                "loadtel,装货电话", "loadfax,装货传真", 
                "loadtime,装货时间",
                "loadaddress,装货地址", "customerbroker,报关行", 
                "customercontract,联系人",
                "customertel,电话", "customerfax,传真", 
                "loadmethod,报关方式",
                "noticemarket1,通知市场", 
                "noticemarketmanage,通知市场经理",
                "noticeoper,通知操作", "reoper,最近修改人", 
                "reoperdate,最近修改时间"});
        }
        /// <summary>
        /// Copies the chosen fee name into the current cell, fills that row's full name, currency,
        /// commission and English name from dtpn, and then sets the exchange-rate cell.
        /// </summary>
        private void paylist_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the selection while no cell is current does nothing, because every write
            // below needs a row index.
            if (dgvBase3.CurrentCell != null)
            {
                dgvBase3.CurrentCell.Value = paylist.Text;
                // The combo's index is used directly as a row index into dtpn, since the combo is
                // bound to that table.
                int i = paylist.SelectedIndex;
                dgvBase3["payfullname", dgvBase3.CurrentCell.RowIndex].Value = dtpn.Rows[i]["payfullname"].ToString();
                dgvBase3["currency", dgvBase3.CurrentCell.RowIndex].Value = dtpn.Rows[i]["defaultcurrency"].ToString();
                dgvBase3["commision", dgvBase3.CurrentCell.RowIndex].Value = dtpn.Rows[i]["commision"].ToString();
                dgvBase3["payenname", dgvBase3.CurrentCell.RowIndex].Value = dtpn.Rows[i]["payenglishname"].ToString();
                //需要计算汇率
                if (!"".Equals(ordersdate.Text) && !"".Equals(lcur))
                {
                    //判断交单币种是否等于结算币种
                    if (!dgvBase3["currency", dgvBase3.CurrentRow.Index].Value.ToString().Equals(lcur))
                    {
                        // The row's currency, just set from the fee's default currency, is the one
                        // converted against the settlement currency lcur.
                        string str_change = dgvBase3["currency", dgvBase3.CurrentRow.Index].Value.ToString();

                        // Checks rate rows in both directions that are valid on the order date
                        // (the date is on or before enddate). For lcur to the row currency it
                        // gives basecount/tax, for example basecount 100 and tax 700 gives
                        // 0.142857. For the row currency to lcur it gives tax/basecount, for
                        // example 700/100 = 7. If no row matches either way it returns -1.00.
                        string str_taxselect = "select case when (select count(*) from trd_tax where oldcurrency=@lcur and sucurrency=@change and "
                                + "@orderdate<=enddate)>0 then (select top 1 convert(decimal(18,2),basecount)/convert(decimal(18, 2),tax)" +
                                " from trd_tax where oldcurrency=@lcur and sucurrency=@change and @orderdate<=enddate) " +
                                " when (select count(*) from trd_tax where oldcurrency=@change and sucurrency=@lcur and @orderdate<=enddate)>0 " +
                                " then (select top 1 convert(decimal(18,2),tax)/convert(decimal(18, 0),basecount) " +
                                " from trd_tax where oldcurrency=@change and sucurrency=@lcur and @orderdate<=enddate) else -1.00 end as tax ";
                        // The rate query goes through the SqlHelper overload without a connection
                        // argument, since the constructor's connection is already closed.
                        DataTable dt_tax = SqlHelper.DB_Select(str_taxselect,
                                new SqlParameter("@lcur", lcur),
                                new SqlParameter("@change", str_change),
                                new SqlParameter("@orderdate", ordersdate.Text));
                        if (dt_tax != null && dt_tax.Rows.Count > 0)
                        {
                            // The rate is rounded to 2 places, so 0.142857 is stored as 0.14 and a
                            // missing rate is stored as -1.
                            dgvBase3["currencytax", dgvBase3.CurrentRow.Index].Value = Math.Round(Generic.ToDecimal(dt_tax.Rows[0]["tax"].ToString()), 2);
                        }
                    }
                    else
                    {
                        // When the row currency already equals lcur, the rate is 1 and no query is
                        // run.
                        dgvBase3["currencytax", dgvBase3.CurrentRow.Index].Value = 1m;
                    }
                }
            }
        }

        /// <summary>
        /// Copies the chosen customer name into the current fee cell; nothing else in the row
        /// changes.
        /// </summary>
        private void setlist_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dgvBase3.CurrentCell == null) return;
            dgvBase3.CurrentCell.Value = setlist.Text;
        }

        /// <summary>
        /// Copies the chosen code value into the current fee cell, with no other lookups.
        /// </summary>
        private void mdlist_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dgvBase3.CurrentCell == null) return;
            dgvBase3.CurrentCell.Value = mdlist.Text;
        }

        /// <summary>
        /// Writes the chosen container type into the current cell, then reads its price from the
        /// quote table and works out the row amount.
        /// </summary>
        private void boxlist_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dgvBase3.CurrentCell == null) return;
            dgvBase3.CurrentCell.Value = boxlist.Text;
            //选择金额
            string str_boxtype = "";
            // Maps the container label shown in boxlist to its price column name in
            // trd_oceanquote_otherpay. These seven labels are the only ones mapped; any other
            // label has no price column, so no price is looked up.
            if (boxlist.Text.Equals("20'GP DRY"))
            {
                str_boxtype = "gp_dry20";
            }
            else if (boxlist.Text.Equals("40'GP DRY"))
            {
                str_boxtype = "gp_dry40";
            }
            else if (boxlist.Text.Equals("40'HC DRY"))
            {
                str_boxtype = "hc_dry40";
            }
            else if (boxlist.Text.Equals("40'HC OPEN"))
            {
                str_boxtype = "hc_open40";
            }
            else if (boxlist.Text.Equals("40'HC REF"))
            {
                str_boxtype = "hc_ref40";
            }
            else if (boxlist.Text.Equals("20'HC REF"))
            {
                str_boxtype = "hc_ref20";
            }
            else if (boxlist.Text.Equals("45'GP DRY"))
            {
                str_boxtype = "gp_dry45";
            }
            // No query runs for a label outside the mapping, so the price and amount cells keep
            // their old values; the chosen column name is put into the SQL text, and only the
            // first row of the quote table is read.
            DataTable dt_boxquote = "".Equals(str_boxtype) ? null : SqlHelper.DB_Select("select " + str_boxtype + " from trd_oceanquote_otherpay");
            if (dt_boxquote != null && dt_boxquote.Rows.Count > 0)
            {
                // The price and amount go on the row that is current now, the same row that just
                // got the container type.
                int current_index = dgvBase3.CurrentRow.Index;
                dgvBase3["price", current_index].Value = Generic.ToDecimal(dt_boxquote.Rows[0][str_boxtype].ToString());
                // Amount = numbers × price, rounded to 4 places; for example numbers 3 and price
                // 1200.50 gives 3601.5.
                dgvBase3["receiveaccount", current_index].Value = Math.Round(Generic.ToDecimal(dgvBase3["numbers", current_index].Value.ToString()) * Generic.ToDecimal(dt_boxquote.Rows[0][str_boxtype].ToString()), 4);
            }
        }
    }
}
