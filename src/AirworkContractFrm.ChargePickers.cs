/*
 * Overlays drop-down pickers on the cells of two charge grids, dgvBase2 and dgvBase3, so a user
 * can choose a payee, carrier, loading or unloading place, container type or currency, and fills
 * the related columns from the database. dgvBase2_CellClick picks the picker from the clicked
 * column, moves it over the cell and shows it, and dgvBase2_Scroll hides all five pickers again.
 * Each picker's SelectedIndexChanged handler writes the picker text into the grid's current cell,
 * then may look up payee details, a container price or an exchange rate. The handlers share the
 * form fields dtpn, dtpn2 and lcur and the ordersdate control, so the base currency and order date
 * must be set before rates can be filled.
 */
using cn.tordelix.data.ERPSystem;
using cn.tordelix.data.sky;
using DevComponents.Editors;

using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace cn.tordelix.sky
{
    public partial class AirworkContractFrm : FormBase
    {
        /// <summary>
        /// Fills the payee's full name, currency, fee and English name from trd_pay, rebuilds the
        /// carrier list setlist for the payee's type, then fills the row's exchange rate. All of it
        /// is written to the row of the current cell, which CellClick has placed on the payee
        /// column.
        /// </summary>
        private void paylist_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Without a current cell there is no row to write to.
            if (dgvBase2.CurrentCell == null) return;
            dgvBase2.CurrentCell.Value = paylist.Text;
            // One connection serves the payee query and the customer query and is closed in the
            // finally block. The rate query further down does not use it.
            SqlConnection conn = SqlHelper.getConnection();
            try
            {
                dtpn = SqlHelper.DB_Select(conn, "select payname,payfullname,payenglishname,defaultcurrency,commision,paytypeid from trd_pay where payname=@payname", new SqlParameter("@payname", paylist.Text));
                // An unknown payee name changes only the cell text and leaves the other columns as
                // they were.
                if (dtpn.Rows.Count > 0)
                {

                    // Values are read into locals first, because dtpn is reassigned to the
                    // customer list below.
                    string payfullname = dtpn.Rows[0]["payfullname"].ToString();
                    string currency = dtpn.Rows[0]["defaultcurrency"].ToString();
                    string commision = dtpn.Rows[0]["commision"].ToString();


                    dgvBase2["payfullname", dgvBase2.CurrentCell.RowIndex].Value = payfullname;//收款方名称
                    dgvBase2["currency", dgvBase2.CurrentCell.RowIndex].Value = currency;//运输币种
                    dgvBase2["commision", dgvBase2.CurrentCell.RowIndex].Value = commision;//手续费  
                    dgvBase2["payenname", dgvBase2.CurrentCell.RowIndex].Value = dtpn.Rows[0]["payenglishname"].ToString();//收款方英文名称

                    #region 往路由列表添加路由

                    // paytypeid decides which cbtype flag column in trd_customer must equal '是'
                    // for a customer to be listed. For example, paytypeid "2" lists customers with
                    // cbtype4 = '是', and "6" lists every customer. Only one branch runs, so
                    // dtpn.Rows[0] is still the payee row when each condition is tested.
                    if (dtpn.Rows[0]["paytypeid"].ToString().Equals("0"))
                    {
                        dtpn = SqlHelper.DB_Select(conn, "select custname from trd_customer where cbtype7='是'");
                    }
                    else if (dtpn.Rows[0]["paytypeid"].ToString().Equals("1"))
                    {
                        dtpn = SqlHelper.DB_Select(conn, "select custname from trd_customer where cbtype14='是'");
                    }
                    else if (dtpn.Rows[0]["paytypeid"].ToString().Equals("2"))
                    {
                        dtpn = SqlHelper.DB_Select(conn, "select custname from trd_customer where cbtype4='是'");
                    }
                    else if (dtpn.Rows[0]["paytypeid"].ToString().Equals("3"))
                    {
                        dtpn = SqlHelper.DB_Select(conn, "select custname from trd_customer where cbtype8='是'");
                    }
                    else if (dtpn.Rows[0]["paytypeid"].ToString().Equals("4"))
                    {
                        dtpn = SqlHelper.DB_Select(conn, "select custname from trd_customer where cbtype5='是'");
                    }
                    else if (dtpn.Rows[0]["paytypeid"].ToString().Equals("5"))
                    {
                        dtpn = SqlHelper.DB_Select(conn, "select custname from trd_customer where cbtype13='是'");
                    }
                    else if (dtpn.Rows[0]["paytypeid"].ToString().Equals("6"))
                    {
                        dtpn = SqlHelper.DB_Select(conn, "select custname from trd_customer");
                    }

                    #endregion

                    // From here dtpn holds the customer rows, and custname is both shown and
                    // stored as the value.
                    setlist.ValueMember = "custname";
                    setlist.DisplayMember = "custname";
                    // Setting DataSource changes the selection and would raise
                    // setlist_SelectedIndexChanged. The current cell is still the payee cell, so
                    // that handler would overwrite the payee with the first customer name. The
                    // handler is detached here and attached again after the binding.
                    setlist.SelectedIndexChanged -= setlist_SelectedIndexChanged;
                    setlist.DataSource = dtpn;
                    setlist.DropDownStyle = ComboBoxStyle.DropDownList;
                    // The list stays hidden until a click on column 4 positions it.
                    setlist.Visible = false;
                    setlist.SelectedIndexChanged += new EventHandler(setlist_SelectedIndexChanged);
                    // As a child of the grid, setlist is placed in grid coordinates, the same ones
                    // GetCellDisplayRectangle returns in CellClick.
                    dgvBase2.Controls.Add(setlist);


                    #region 获取运输币种与收入币对应的汇率
                    //本位币
                    if (!"".Equals(ordersdate.Text) && !"".Equals(lcur))//获取运输币种
                    {
                        // No lookup is needed when the row currency equals the base currency lcur,
                        // and the rate is then 1.
                        if (!dgvBase2["currency", dgvBase2.CurrentRow.Index].Value.ToString().Equals(lcur))
                        {
                            string rowcurrency = dgvBase2["currency", dgvBase2.CurrentRow.Index].Value.ToString();
                            // Looks first for a trd_tax row from lcur to the row currency that is
                            // still valid on the order date (odate <= enddate) and returns
                            // basecount / tax. Failing that, it looks for a row in the opposite
                            // direction and returns tax / basecount, and otherwise it returns
                            // -1.00. For example, basecount 100 and tax 650 give 0.1538 in the
                            // first direction, or 6.5 in the reverse direction.
                            DataTable ratetable = SqlHelper.DB_Select("select case when (select count(*) from trd_tax where oldcurrency=@lcur and sucurrency=@cur and @odate<=enddate)>0 then (select top 1 convert(decimal(18,2),basecount)/convert(decimal(18, 2),tax)  from trd_tax where oldcurrency=@lcur and sucurrency=@cur and @odate<=enddate)  when (select count(*) from trd_tax where oldcurrency=@cur and sucurrency=@lcur and @odate<=enddate)>0 then (select top 1 convert(decimal(18,2),tax)/convert(decimal(18, 2),basecount)  from trd_tax where oldcurrency=@cur and sucurrency=@lcur and @odate<=enddate) else -1.00 end as tax ", new SqlParameter("@lcur", lcur), new SqlParameter("@cur", rowcurrency), new SqlParameter("@odate", ordersdate.Text));//获取对应的汇率
                            if (ratetable != null && ratetable.Rows.Count > 0)
                            {
                                // The rate is rounded to two places, so 0.1538 is stored as 0.15.
                                // When no rate is found, -1 is stored as it stands.
                                dgvBase2["currencytax", dgvBase2.CurrentRow.Index].Value = Math.Round(Generic.ToDecimal(ratetable.Rows[0]["tax"].ToString()), 2);
                            }
                        }
                        else
                        {
                            // Same currency as the base, so the rate is exactly 1.
                            dgvBase2["currencytax", dgvBase2.CurrentRow.Index].Value = 1m;
                        }
                    }
                    #endregion

                }
            }
            catch { }
            finally
            {
                // Runs even when a query throws, and the empty catch above hides that error, so a
                // failure can leave the row only partly filled.
                conn.Close();
            }

        }

        /// <summary>
        /// Carrier picker for column 4. It only copies the chosen customer name into the cell.
        /// </summary>
        private void setlist_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dgvBase2.CurrentCell == null) return;
            dgvBase2.CurrentCell.Value = setlist.Text;
        }

        /// <summary>
        /// Picker for column 5. Unlike the other picked columns, that cell is not made read-only,
        /// so it can also be typed into.
        /// </summary>
        private void mdlist_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dgvBase2.CurrentCell == null) return;
            dgvBase2.CurrentCell.Value = mdlist.Text;
        }

        /// <summary>
        /// Writes the container label into the cell, then prices the row from the matching column
        /// of the quote price table.
        /// </summary>
        private void boxlist_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dgvBase2.CurrentCell == null) return;
            dgvBase2.CurrentCell.Value = boxlist.Text;

            #region 获取报价单其他信息
            // Each label maps to a column name in trd_oceanquote_otherpay. The name is placed into
            // the SQL text and then used to read the result, so it must match a column exactly.
            string box = "";
            // Labels are compared exactly, including case and spacing. Any other text leaves box
            // empty and skips the price lookup.
            if (boxlist.Text.Equals("20'GP DRY"))
            {
                box = "gp_dry20";
            }
            else if (boxlist.Text.Equals("40'GP DRY"))
            {
                box = "gp_dry40";
            }
            else if (boxlist.Text.Equals("40'HC DRY"))
            {
                box = "hc_dry40";
            }
            else if (boxlist.Text.Equals("40'HC OPEN"))
            {
                box = "hc_open40";
            }
            else if (boxlist.Text.Equals("40'HC REF"))
            {
                box = "hc_ref40";
            }
            else if (boxlist.Text.Equals("20'HC REF"))
            {
                box = "hc_ref20";
            }
            else if (boxlist.Text.Equals("45'GP DRY"))
            {
                box = "gp_dry45";
            }
            // Only the first row of the table is used as the price source. A label mapped to no
            // column looks up no price.
            DataTable dt = "".Equals(box) ? null : SqlHelper.DB_Select("select " + box + " from trd_oceanquote_otherpay");

            // Without a price row, price and receiveaccount keep their earlier values.
            if (dt != null && dt.Rows.Count > 0)
            {
                int i = dgvBase2.CurrentRow.Index;
                string boxprice = dt.Rows[0][box].ToString();
                dgvBase2["price", i].Value = Generic.ToDecimal(boxprice);//运输费用
                // receiveaccount is the quantity in numbers times the unit price, rounded to four
                // places. For example, 3 × 1200.50 gives 3601.50. A null numbers cell would throw
                // here, because the value is converted with ToString.
                dgvBase2["receiveaccount", i].Value = Math.Round(Generic.ToDecimal(dgvBase2["numbers", i].Value.ToString()) * Generic.ToDecimal(boxprice), 4);
            }
            #endregion
        }

        /// <summary>
        /// Currency picker for column 8 of dgvBase2. Unlike the payee handler, it takes the
        /// currency from the cell it has just written rather than from the "currency" column. It
        /// then looks up the rate in the same way.
        /// </summary>
        private void curlist_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dgvBase2.CurrentCell == null) return;
            dgvBase2.CurrentCell.Value = curlist.Text;

            #region 获取运输币种与收入币对应的汇率
            //本位币
            if (!"".Equals(ordersdate.Text) && !"".Equals(lcur))//获取运输币种
            {
                // The cell now holds curlist.Text, so this compares the chosen currency with lcur.
                if (!dgvBase2.CurrentCell.Value.ToString().Equals(lcur))
                {
                    string rowcurrency = dgvBase2.CurrentCell.Value.ToString();
                    DataTable ratetable = SqlHelper.DB_Select("select case when (select count(*) from trd_tax where oldcurrency=@lcur and sucurrency=@cur and @odate<=enddate)>0 then (select top 1 convert(decimal(18,2),basecount)/convert(decimal(18, 2),tax)  from trd_tax where oldcurrency=@lcur and sucurrency=@cur and @odate<=enddate)  when (select count(*) from trd_tax where oldcurrency=@cur and sucurrency=@lcur and @odate<=enddate)>0 then (select top 1 convert(decimal(18,2),tax)/convert(decimal(18, 2),basecount)  from trd_tax where oldcurrency=@cur and sucurrency=@lcur and @odate<=enddate) else -1.00 end as tax ", new SqlParameter("@lcur", lcur), new SqlParameter("@cur", rowcurrency), new SqlParameter("@odate", ordersdate.Text));//获取对应的汇率
                    if (ratetable != null && ratetable.Rows.Count > 0)
                    {
                        dgvBase2["currencytax", dgvBase2.CurrentRow.Index].Value = Math.Round(Generic.ToDecimal(ratetable.Rows[0]["tax"].ToString()), 2);
                    }
                }
                else
                {
                    dgvBase2["currencytax", dgvBase2.CurrentRow.Index].Value = 1m;
                }
            }
            #endregion
        }
        /// <summary>
        /// Shows the picker that belongs to the clicked column and hides the other four. Columns
        /// map as 2 to paylist, 4 to setlist, 5 to mdlist, 8 to curlist and 15 to boxlist. Column 0
        /// and empty grids are ignored.
        /// </summary>
        private void dgvBase2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvBase2.Rows.Count > 0)
            {
                if (dgvBase2.CurrentCell.ColumnIndex != 0)
                {
                    int col = dgvBase2.CurrentCell.ColumnIndex;
                    // With EditOnEnter, cells in the other columns start editing as soon as they
                    // are clicked.
                    dgvBase2.EditMode = DataGridViewEditMode.EditOnEnter;//点击cell编辑
                    try
                    {

                        #region 收款方
                        // Each picker is sized to the cell's displayed rectangle, so it covers the
                        // cell exactly. Because that rectangle is only valid at the current scroll
                        // position, the Scroll handler hides the pickers.
                        if (dgvBase2.CurrentCell.ColumnIndex == 2)//收款方
                        {
                            // A read-only cell can be changed only through the picker, whose
                            // handler also fills the dependent columns.
                            dgvBase2.CurrentCell.ReadOnly = true;
                            Rectangle rectangle = dgvBase2.GetCellDisplayRectangle(dgvBase2.CurrentCell.ColumnIndex, dgvBase2.CurrentCell.RowIndex, false);
                            string str = dgvBase2.CurrentCell.Value.ToString();
                            paylist.Text = str;
                            paylist.Left = rectangle.Left;
                            paylist.Top = rectangle.Top;
                            paylist.Width = rectangle.Width;
                            paylist.Height = rectangle.Height;
                            paylist.Visible = true;
                        }
                        else
                        {
                            paylist.Visible = false;
                        }
                        #endregion

                        #region 运输公司
                        if (col == 4)//运输公司
                        {
                            dgvBase2.CurrentCell.ReadOnly = true;
                            Rectangle rectangle = dgvBase2.GetCellDisplayRectangle(dgvBase2.CurrentCell.ColumnIndex, dgvBase2.CurrentCell.RowIndex, false);
                            string str = dgvBase2.CurrentCell.Value.ToString();
                            setlist.Text = str;
                            setlist.Left = rectangle.Left;
                            setlist.Top = rectangle.Top;
                            setlist.Width = rectangle.Width;
                            setlist.Height = rectangle.Height;
                            setlist.Visible = true;
                        }
                        else
                        {
                            setlist.Visible = false;
                        }
                        #endregion

                        #region 装卸地
                        if (col == 5)//装卸地
                        {
                            Rectangle rectangle = dgvBase2.GetCellDisplayRectangle(dgvBase2.CurrentCell.ColumnIndex, dgvBase2.CurrentCell.RowIndex, false);
                            string str = dgvBase2.CurrentCell.Value.ToString();
                            mdlist.Text = str;
                            mdlist.Left = rectangle.Left;
                            mdlist.Top = rectangle.Top;
                            mdlist.Width = rectangle.Width;
                            mdlist.Height = rectangle.Height;
                            mdlist.Visible = true;
                        }
                        else
                        {
                            mdlist.Visible = false;
                        }
                        #endregion

                        #region 运输类型
                        // Column 15 holds the container type, and boxlist's handler fills price
                        // and receiveaccount for the row.
                        if (dgvBase2.CurrentCell.ColumnIndex == 15)//运输类型
                        {
                            dgvBase2.CurrentCell.ReadOnly = true;
                            Rectangle rectangle = dgvBase2.GetCellDisplayRectangle(dgvBase2.CurrentCell.ColumnIndex, dgvBase2.CurrentCell.RowIndex, false);
                            string str = dgvBase2.CurrentCell.Value.ToString();
                            boxlist.Text = str;
                            boxlist.Left = rectangle.Left;
                            boxlist.Top = rectangle.Top;
                            boxlist.Width = rectangle.Width;
                            boxlist.Height = rectangle.Height;
                            boxlist.Visible = true;
                        }
                        else
                        {
                            boxlist.Visible = false;
                        }
                        #endregion

                        #region 运输币种
                        if (col == 8)//运输币种
                        {
                            dgvBase2.CurrentCell.ReadOnly = true;
                            Rectangle rectangle = dgvBase2.GetCellDisplayRectangle(dgvBase2.CurrentCell.ColumnIndex, dgvBase2.CurrentCell.RowIndex, false);
                            string str = dgvBase2.CurrentCell.Value.ToString();
                            curlist.Text = str;
                            curlist.Left = rectangle.Left;
                            curlist.Top = rectangle.Top;
                            curlist.Width = rectangle.Width;
                            curlist.Height = rectangle.Height;
                            curlist.Visible = true;
                        }
                        else
                        {
                            curlist.Visible = false;
                        }
                        #endregion
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Hides every picker, since each was placed at the cell's on-screen position when it was
        /// clicked and would no longer cover that cell after scrolling.
        /// </summary>
        private void dgvBase2_Scroll(object sender, ScrollEventArgs e)
        {
            paylist.Visible = false;
            setlist.Visible = false;
            mdlist.Visible = false;
            curlist.Visible = false;
            boxlist.Visible = false;
        }

        /// <summary>
        /// The payee handler for dgvBase3. It runs no payee query and reads the details from dtpn2
        /// at the picker's SelectedIndex. That only works if dtpn2 holds the same rows, in the same
        /// order, as the items in paylist2. It does not rebuild setlist2.
        /// </summary>
        private void paylist2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dgvBase3.CurrentCell == null) return;
            dgvBase3.CurrentCell.Value = paylist2.Text;
            // If nothing is selected the index is -1, the row lookup throws, and nothing catches
            // it in this handler.
            int inx2 = paylist2.SelectedIndex;
            dgvBase3["payfullname", dgvBase3.CurrentCell.RowIndex].Value = dtpn2.Rows[inx2]["payfullname"].ToString();//收款方名称
            dgvBase3["currency", dgvBase3.CurrentCell.RowIndex].Value = dtpn2.Rows[inx2]["defaultcurrency"].ToString();//运输币种
            dgvBase3["commision", dgvBase3.CurrentCell.RowIndex].Value = dtpn2.Rows[inx2]["commision"].ToString();//手续费  
            dgvBase3["payenname", dgvBase3.CurrentCell.RowIndex].Value = dtpn2.Rows[inx2]["payenglishname"].ToString();//收款方英文名称

            #region 运输币种与收入币对应的汇率
            // Fills the rate from the base currency lcur and the order date, following the same
            // rules as the dgvBase2 payee handler.
            if (!"".Equals(ordersdate.Text) && !"".Equals(lcur))//获取运输币种
            {
                if (!dgvBase3["currency", dgvBase3.CurrentRow.Index].Value.ToString().Equals(lcur))
                {
                    string rowcurrency = dgvBase3["currency", dgvBase3.CurrentRow.Index].Value.ToString();
                    DataTable ratetable = SqlHelper.DB_Select("select case when (select count(*) from trd_tax where oldcurrency=@lcur and sucurrency=@cur and @odate<=enddate)>0 then (select top 1 convert(decimal(18,2),basecount)/convert(decimal(18, 2),tax)  from trd_tax where oldcurrency=@lcur and sucurrency=@cur and @odate<=enddate)  when (select count(*) from trd_tax where oldcurrency=@cur and sucurrency=@lcur and @odate<=enddate)>0 then (select top 1 convert(decimal(18,2),tax)/convert(decimal(18, 2),basecount)  from trd_tax where oldcurrency=@cur and sucurrency=@lcur and @odate<=enddate) else -1.00 end as tax ", new SqlParameter("@lcur", lcur), new SqlParameter("@cur", rowcurrency), new SqlParameter("@odate", ordersdate.Text));//获取对应的汇率
                    if (ratetable != null && ratetable.Rows.Count > 0)
                    {
                        dgvBase3["currencytax", dgvBase3.CurrentRow.Index].Value = Math.Round(Generic.ToDecimal(ratetable.Rows[0]["tax"].ToString()), 2);
                    }
                }
                else
                {
                    dgvBase3["currencytax", dgvBase3.CurrentRow.Index].Value = 1m;
                }
            }
            #endregion
        }

        /// <summary>
        /// Copies the chosen carrier name into the current dgvBase3 cell.
        /// </summary>
        private void setlist2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dgvBase3.CurrentCell == null) return;
            dgvBase3.CurrentCell.Value = setlist2.Text;
        }

        /// <summary>
        /// Copies the chosen place into the current dgvBase3 cell.
        /// </summary>
        private void mdlist2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dgvBase3.CurrentCell == null) return;
            dgvBase3.CurrentCell.Value = mdlist2.Text;
        }

        /// <summary>
        /// The container-type handler for dgvBase3. It writes the label into the cell, then prices
        /// the row.
        /// </summary>
        private void boxlist2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dgvBase3.CurrentCell == null) return;
            dgvBase3.CurrentCell.Value = boxlist2.Text;

            #region 获取报价单其他信息
            // Uses the same label-to-column mapping as boxlist, so any new container type must be
            // added to both handlers.
            string box = "";
            if (boxlist2.Text.Equals("20'GP DRY"))
            {
                box = "gp_dry20";
            }
            else if (boxlist2.Text.Equals("40'GP DRY"))
            {
                box = "gp_dry40";
            }
            else if (boxlist2.Text.Equals("40'HC DRY"))
            {
                box = "hc_dry40";
            }
            else if (boxlist2.Text.Equals("40'HC OPEN"))
            {
                box = "hc_open40";
            }
            else if (boxlist2.Text.Equals("40'HC REF"))
            {
                box = "hc_ref40";
            }
            else if (boxlist2.Text.Equals("20'HC REF"))
            {
                box = "hc_ref20";
            }
            else if (boxlist2.Text.Equals("45'GP DRY"))
            {
                box = "gp_dry45";
            }
            // dgvBase3 takes its prices from trd_oceancost_otherpay, while dgvBase2 uses
            // trd_oceanquote_otherpay. The column names are the same in both. A label mapped to no
            // column looks up no price.
            DataTable dt = "".Equals(box) ? null : SqlHelper.DB_Select("select " + box + " from trd_oceancost_otherpay");

            if (dt != null && dt.Rows.Count > 0)
            {
                int i = dgvBase3.CurrentRow.Index;
                string boxprice = dt.Rows[0][box].ToString();
                dgvBase3["price", i].Value = Generic.ToDecimal(boxprice);//运输费用
                // Uses the same rule as dgvBase2: numbers × price, rounded to four places and
                // stored in receiveaccount.
                dgvBase3["receiveaccount", i].Value = Math.Round(Generic.ToDecimal(dgvBase3["numbers", i].Value.ToString()) * Generic.ToDecimal(boxprice), 4);
            }
            #endregion
        }


        /// <summary>
        /// Currency picker for dgvBase3. It writes the currency into the current cell and
        /// recomputes currencytax from the chosen currency, lcur and the order date.
        /// </summary>
        private void curlist2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dgvBase3.CurrentCell == null) return;
            dgvBase3.CurrentCell.Value = curlist2.Text;
            #region 获取运输币种与收入币对应的汇率
            if (!"".Equals(ordersdate.Text) && !"".Equals(lcur))//获取运输币种
            {
                // Compares the currency just written with lcur. A match stores rate 1 and skips
                // the query.
                if (!dgvBase3.CurrentCell.Value.ToString().Equals(lcur))
                {
                    string rowcurrency = dgvBase3.CurrentCell.Value.ToString();
                    DataTable ratetable = SqlHelper.DB_Select("select case when (select count(*) from trd_tax where oldcurrency=@lcur and sucurrency=@cur and @odate<=enddate)>0 then (select top 1 convert(decimal(18,2),basecount)/convert(decimal(18, 2),tax)  from trd_tax where oldcurrency=@lcur and sucurrency=@cur and @odate<=enddate)  when (select count(*) from trd_tax where oldcurrency=@cur and sucurrency=@lcur and @odate<=enddate)>0 then (select top 1 convert(decimal(18,2),tax)/convert(decimal(18, 2),basecount)  from trd_tax where oldcurrency=@cur and sucurrency=@lcur and @odate<=enddate) else -1.00 end as tax ", new SqlParameter("@lcur", lcur), new SqlParameter("@cur", rowcurrency), new SqlParameter("@odate", ordersdate.Text));//获取对应的汇率
                    if (ratetable != null && ratetable.Rows.Count > 0)
                    {
                        dgvBase3["currencytax", dgvBase3.CurrentRow.Index].Value = Math.Round(Generic.ToDecimal(ratetable.Rows[0]["tax"].ToString()), 2);
                    }
                }
                else
                {
                    dgvBase3["currencytax", dgvBase3.CurrentRow.Index].Value = 1m;
                }
            }
            #endregion
        }
    }
}
