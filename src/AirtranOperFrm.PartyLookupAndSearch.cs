/*
 * Lets the user pick parties and find orders on the air-transport operation form. Each party
 * button opens FindShipmentFrm as a modal dialog and, when a customer is chosen, copies its name,
 * id and contact fields into that party's boxes, often building a multi-line detail block. The
 * entrust button also checks the customer's debt limit through a stored procedure first. findbox
 * loads the packing list for the current or copied serial number into dgvBase2, where one column
 * is edited through the packlist combo laid over the clicked cell. The search handlers rebuild the
 * shared strWhere filter, mostly adding straudit and isshow, then reset pager5 to page 1 and
 * rebind it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using cn.tordelix.data.ERPSystem;
using cn.tordelix.data.sky;
using System.Data.SqlClient;

namespace cn.tordelix.sky
{
    public partial class AirtranOperFrm : FormBase
    {
        #region 客户查找
        //客户
        private void btnentrust_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the finder closes. boolcust then tells whether a customer
            // was actually chosen, so closing the dialog without a choice changes nothing.
            FindShipmentFrm frm = new FindShipmentFrm();
            frm.ShowDialog();
            if (frm.boolcust)
            {
                //判断该客户是否超过限额,超过则禁止做单
                DataTable dt = cn.tordelix.data.sky.SqlHelper.DB_Select("select ctr5 from trd_control");
                if (dt != null)
                {
                    if (Generic.ToBoolean(dt.Rows[0]["ctr5"].ToString()))
                    {
                        // The chosen customer's name is the only argument to pro_islimitodr,
                        // passed as an nvarchar(100) named @strwhere.
                        SqlParameter[] param = new SqlParameter[]
                        {
                            new SqlParameter("@strwhere",SqlDbType.NVarChar,100)
                        };
                        param[0].Value = frm.custname;
                        SqlConnection conn = cn.tordelix.data.sky.SqlHelper.getConnection();
                        SqlCommand cmd = new SqlCommand();
                        cmd.Connection = conn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "pro_islimitodr";
                        cmd.Parameters.Add(param[0]);
                        DataSet ds = new DataSet();
                        // SqlDataAdapter.Fill opens the command's connection if it is closed and
                        // returns it to that state afterwards. The procedure's first result set is
                        // then read as the limit table.
                        SqlDataAdapter sda = new SqlDataAdapter(cmd);
                        sda.Fill(ds);
                        DataTable dto = ds.Tables[0];
                        if (dto != null && dto.Rows.Count > 0)
                        {
                            // Any positive totalall in the first result row blocks the order. The
                            // return comes before any box is written, so the form keeps whatever
                            // customer it had. For example, totalall 0 lets the customer through
                            // and 12.5 stops it with the message.
                            if (Generic.ToDecimal(dto.Rows[0]["totalall"].ToString()) > 0)
                            {
                                MessageBox.Show("该客户拖欠总额大于拖欠限额!禁止做单!");
                                return;
                            }
                        }
                    }
                }
                // The one chosen customer fills both the entrusting unit and the consignor name.
                // Unlike btnconsignor_Click, this path does not store the customer id in
                // a_consignorid.
                entrustunit.Text = frm.custname;
                a_consignor.Text = frm.custname;
                business.Text = frm.cust_business;
                entrustcontract.Text = frm.cust_contact;
                // The detail block is cleared, then each non-empty field is appended on its own
                // CRLF-ended line in the order name, ADD, TEL, FAX, ATTN. For example, an English
                // name "ACME" and tel "123" with the rest empty give "ACME\r\nTEL:123\r\n".
                a_consignordetail.Text = "";
                if (!"".Equals(frm.cust_englishname))
                {
                    a_consignordetail.Text += frm.cust_englishname + "\r\n";
                }
                if (!"".Equals(frm.englishaddr))
                {
                    a_consignordetail.Text += "ADD:" + frm.englishaddr + "\r\n";
                }
                if (!"".Equals(frm.tel))
                {
                    a_consignordetail.Text += "TEL:" + frm.tel + "\r\n";
                }
                // Telephone and fax are copied to their own boxes even when empty. A blank value
                // therefore clears what the previous customer left there.
                entrusttel.Text = frm.tel;
                if (!"".Equals(frm.fax))
                {
                    a_consignordetail.Text += "FAX:" + frm.fax + "\r\n";
                }
                entrustfax.Text = frm.fax;
                if (!"".Equals(frm.cust_contact))
                {
                    a_consignordetail.Text += "ATTN:" + frm.cust_contact + "\r\n";
                }
                entrustcontract.Text = frm.cust_contact;
            }
        }
        #endregion
        //客户
        private void btnconsignor_Click(object sender, EventArgs e)
        {
            // Sets only the consignor. It also keeps the customer id in a_consignorid, so the
            // saved record can point at the customer as well as at the typed name.
            FindShipmentFrm frm = new FindShipmentFrm();
            frm.ShowDialog();
            if (frm.boolcust)
            {
                a_consignor.Text = frm.custname;
                a_consignorid = frm.custid;
                a_consignordetail.Text = "";
                if (!"".Equals(frm.cust_englishname))
                {
                    a_consignordetail.Text += frm.cust_englishname + "\r\n";
                }
                if (!"".Equals(frm.englishaddr))
                {
                    a_consignordetail.Text += "ADD:" + frm.englishaddr + "\r\n";
                }
                if (!"".Equals(frm.tel))
                {
                    a_consignordetail.Text += "TEL:" + frm.tel + "\r\n";
                }
                if (!"".Equals(frm.fax))
                {
                    a_consignordetail.Text += "FAX:" + frm.fax + "\r\n";
                }
                if (!"".Equals(frm.cust_contact))
                {
                    a_consignordetail.Text += "ATTN:" + frm.cust_contact + "\r\n";
                }
            }
        }

        private void btnconsignee_Click(object sender, EventArgs e)
        {
            FindShipmentFrm frm = new FindShipmentFrm();
            frm.ShowDialog();
            if (frm.boolcust)
            {
                // The consignee name is upper-cased, unlike the consignor name, but the detail
                // lines keep the case the finder returned.
                a_consignee.Text = frm.custname.ToUpper();
                a_consigneeid = frm.custid;
                a_consigneedetail.Text = "";
                if (!"".Equals(frm.cust_englishname))
                {
                    a_consigneedetail.Text += frm.cust_englishname + "\r\n";
                }
                if (!"".Equals(frm.englishaddr))
                {
                    a_consigneedetail.Text += "ADD:" + frm.englishaddr + "\r\n";
                }
                if (!"".Equals(frm.tel))
                {
                    a_consigneedetail.Text += "TEL:" + frm.tel + "\r\n";
                }
                if (!"".Equals(frm.fax))
                {
                    a_consigneedetail.Text += "FAX:" + frm.fax + "\r\n";
                }
                if (!"".Equals(frm.cust_contact))
                {
                    a_consigneedetail.Text += "ATTN:" + frm.cust_contact + "\r\n";
                }
            }
        }

        private void btnnotify_Click(object sender, EventArgs e)
        {
            FindShipmentFrm frm = new FindShipmentFrm();
            frm.ShowDialog();
            if (frm.boolcust)
            {
                // Same pattern for the notify party, with the id kept in a_notifymanid.
                a_notifyman.Text = frm.custname.ToUpper();
                a_notifymanid = frm.custid;
                a_notifymandetail.Text = "";
                if (!"".Equals(frm.cust_englishname))
                {
                    // Plain assignment here gives the same result as appending, because the box
                    // was cleared on the line before.
                    a_notifymandetail.Text = frm.cust_englishname + "\r\n";
                }
                if (!"".Equals(frm.englishaddr))
                {
                    a_notifymandetail.Text += "ADD:" + frm.englishaddr + "\r\n";
                }
                if (!"".Equals(frm.tel))
                {
                    a_notifymandetail.Text += "TEL:" + frm.tel + "\r\n";
                }
                if (!"".Equals(frm.fax))
                {
                    a_notifymandetail.Text += "FAX:" + frm.fax + "\r\n";
                }
                if (!"".Equals(frm.cust_contact))
                {
                    a_notifymandetail.Text += "ATTN:" + frm.cust_contact + "\r\n";
                }
            }
        }

        private void btnproxy_Click(object sender, EventArgs e)
        {
            FindShipmentFrm frm = new FindShipmentFrm();
            frm.ShowDialog();
            if (frm.boolcust)
            {
                // Same pattern for the destination-port agent. Its name is upper-cased and its id
                // kept in a_distportproxyid.
                distportproxy.Text = frm.custname.ToUpper();
                a_distportproxyid = frm.custid;
                distportproxydetail.Text = "";
                if (!"".Equals(frm.cust_englishname))
                {
                    distportproxydetail.Text = frm.cust_englishname + "\r\n";
                }
                if (!"".Equals(frm.englishaddr))
                {
                    distportproxydetail.Text += "ADD:" + frm.englishaddr + "\r\n";
                }
                if (!"".Equals(frm.tel))
                {
                    distportproxydetail.Text += "TEL:" + frm.tel + "\r\n";
                }
                if (!"".Equals(frm.fax))
                {
                    distportproxydetail.Text += "FAX:" + frm.fax + "\r\n";
                }
                if (!"".Equals(frm.cust_contact))
                {
                    distportproxydetail.Text += "ATTN:" + frm.cust_contact + "\r\n";
                }
            }
        }
        /// <summary>
        /// One handler serves several multi-line boxes and decides which one to edit by keyboard
        /// focus. Only the first focused box in this chain is edited, and a read-only box is left
        /// alone. If none of them has focus, nothing happens.
        /// </summary>
        private void a_consignordetail_DoubleClick(object sender, EventArgs e)
        {
            TextEditFrm frm;
            if (a_consignordetail.Focused)
            {
                if (!a_consignordetail.ReadOnly)
                {
                    // The editor starts from the box's current text. The text is written back in
                    // upper case only when boolsave is set, so cancelling keeps the old text.
                    frm = new TextEditFrm(a_consignordetail.Text);
                    frm.ShowDialog();
                    if (frm.boolsave)
                    {
                        a_consignordetail.Text = frm.textedit.ToUpper();
                    }
                }
            }
            else if (a_consigneedetail.Focused)
            {
                if (!a_consigneedetail.ReadOnly)
                {
                    frm = new TextEditFrm(a_consigneedetail.Text);
                    frm.ShowDialog();
                    if (frm.boolsave)
                    {
                        a_consigneedetail.Text = frm.textedit.ToUpper();
                    }
                }
            }
            else if (a_notifymandetail.Focused)
            {
                if (!a_notifymandetail.ReadOnly)
                {
                    frm = new TextEditFrm(a_notifymandetail.Text);
                    frm.ShowDialog();
                    if (frm.boolsave)
                    {
                        a_notifymandetail.Text = frm.textedit.ToUpper();
                    }
                }
            }
            else if (distportproxydetail.Focused)
            {
                if (!distportproxydetail.ReadOnly)
                {
                    frm = new TextEditFrm(distportproxydetail.Text);
                    frm.ShowDialog();
                    if (frm.boolsave)
                    {
                        distportproxydetail.Text = frm.textedit.ToUpper();
                    }
                }
            }

            else if (proname.Focused)
            {
                if (!proname.ReadOnly)
                {
                    frm = new TextEditFrm(proname.Text);
                    frm.ShowDialog();
                    if (frm.boolsave)
                    {
                        proname.Text = frm.textedit.ToUpper();
                    }
                }
            }
            else if (proenglishname.Focused)
            {
                if (!proenglishname.ReadOnly)
                {
                    frm = new TextEditFrm(proenglishname.Text);
                    frm.ShowDialog();
                    if (frm.boolsave)
                    {
                        proenglishname.Text = frm.textedit.ToUpper();
                    }
                }
            }
            else if (shippingmark.Focused)
            {
                if (!shippingmark.ReadOnly)
                {
                    frm = new TextEditFrm(shippingmark.Text);
                    frm.ShowDialog();
                    if (frm.boolsave)
                    {
                        shippingmark.Text = frm.textedit.ToUpper();
                    }
                }
            }
            else if (a_detail.Focused)
            {
                if (!a_detail.ReadOnly)
                {
                    frm = new TextEditFrm(a_detail.Text);
                    frm.ShowDialog();
                    if (frm.boolsave)
                    {
                        a_detail.Text = frm.textedit.ToUpper();
                    }
                }
            }
            else if (ac_landdetail.Focused)
            {
                if (!ac_landdetail.ReadOnly)
                {
                    frm = new TextEditFrm(ac_landdetail.Text);
                    frm.ShowDialog();
                    if (frm.boolsave)
                    {
                        ac_landdetail.Text = frm.textedit.ToUpper();
                    }
                }
            }
            else if (ac_landdetail2.Focused)
            {
                if (!ac_landdetail2.ReadOnly)
                {
                    frm = new TextEditFrm(ac_landdetail2.Text);
                    frm.ShowDialog();
                    if (frm.boolsave)
                    {
                        ac_landdetail2.Text = frm.textedit.ToUpper();
                    }
                }
            }
        }
        /// <summary>
        /// Loads the packing-list rows for one order into dgvBase2. When boolcopy is set, it reads
        /// the rows of copyserialno instead of serialnumber, so a copied order shows the packing
        /// list of its source.
        /// </summary>
        private void findbox()
        {
            if (!boolcopy)
            {
                dtenbox = cn.tordelix.data.sky.SqlHelper.DB_Select("select * from trd_airpacklist where box_serialnumber=@sn",
                new SqlParameter("@sn", serialnumber));
            }
            else
            {
                dtenbox = cn.tordelix.data.sky.SqlHelper.DB_Select("select * from trd_airpacklist where box_serialnumber=@sn",
                new SqlParameter("@sn", copyserialno));
            }
            if (dtenbox != null)
            {
                // The checkbox column is added only if the table lacks it and is moved to ordinal
                // 0, so a reload never adds a second one.
                if (!dtenbox.Columns.Contains("IsSelected"))
                {
                    DataColumn dc = dtenbox.Columns.Add("IsSelected", typeof(Boolean));
                    dc.SetOrdinal(0);
                }
            }
            // AcceptChanges marks every loaded row Unchanged. Edits made in the grid afterwards
            // are then the only changes the table records.
            dtenbox.AcceptChanges();
            dgvBase2.DataSource = dtenbox;
            // The column lookups by name below need dtenbox to carry IsSelected and the listed
            // trd_airpacklist columns. DB_Select always gives a table (a failed query throws), so
            // the column has been added.
            dgvBase2.Columns["IsSelected"].DisplayIndex = 0;
            dgvBase2.Columns["IsSelected"].HeaderText = "";
            dgvBase2.Columns["IsSelected"].Visible = true;
            dgvBase2.Columns["IsSelected"].Width = 23;
            dgvBase2.AllowUserToAddRows = false;
            // Each entry is a "column,header" pair that sets that column's caption in the grid.
            Generic.SetDgvTitle(dgvBase2, new string[]
            {
                "box_enname,(装箱单)英文名称","box_cnname,中文名称","box_counts,数量","box_types,包装类型",
                "box_weight,重量KGS","box_width,长(CM)","box_wide,宽(CM)","box_high,高(CM)",
                "box_volume,体积(CBM)","box_detail,备注","editer,最近修改人","editdate,修改时间"
            });
            // The last-editor and edit-time columns stay read-only so the grid never lets the user
            // type over them.
            dgvBase2.Columns["editer"].ReadOnly = true;
            dgvBase2.Columns["editdate"].ReadOnly = true;
            dgvBase2.Columns["IsSelected"].Width = 23;
            dgvBase2.Columns["box_enname"].Width = 130;
            dgvBase2.Columns["box_cnname"].Width = 100;
            dgvBase2.Columns["box_counts"].Width = 80;
            dgvBase2.Columns["box_types"].Width = 100;
            dgvBase2.Columns["box_weight"].Width = 80;
            dgvBase2.Columns["box_width"].Width = 80;
            dgvBase2.Columns["box_wide"].Width = 80;
            dgvBase2.Columns["box_high"].Width = 80;
            dgvBase2.Columns["box_volume"].Width = 100;
            dgvBase2.Columns["box_detail"].Width = 200;
            dgvBase2.Columns["editer"].Width = 120;
            dgvBase2.Columns["editdate"].Width = 100;
        }

        private void packlist_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Writes the chosen combo text into whatever cell is current. That is the cell
            // dgvBase2_CellClick laid the combo over, as long as the user has not moved to another
            // cell since.
            if (dgvBase2.RowCount > 0)
            {
                dgvBase2.CurrentCell.Value = packlist.Text;
            }
        }

        private void dgvBase2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvBase2.Rows.Count > 0)
            {
                int index = dgvBase2.CurrentCell.ColumnIndex;
                // EditOnEnter lets a cell start editing as soon as it is selected, without a
                // second click or key press.
                dgvBase2.EditMode = DataGridViewEditMode.EditOnEnter;
                try
                {
                    // The column at index 6 of the grid's column collection is edited only through
                    // the packlist combo. The cell is made read-only, and the combo is placed on
                    // the cell's display rectangle, showing the cell's value. Clicking any other
                    // column hides the combo.
                    if (dgvBase2.CurrentCell.ColumnIndex == 6)
                    {
                        dgvBase2.CurrentCell.ReadOnly = true;
                        Rectangle rect = dgvBase2.GetCellDisplayRectangle(dgvBase2.CurrentCell.ColumnIndex, dgvBase2.CurrentCell.RowIndex, false);
                        // A null cell value makes ToString throw. The empty catch then skips
                        // placing the combo, but the cell has already been made read-only.
                        string value = dgvBase2.CurrentCell.Value.ToString();
                        packlist.Text = value;
                        packlist.Left = rect.Left;
                        packlist.Top = rect.Top;
                        packlist.Width = rect.Width;
                        packlist.Height = rect.Height;
                        packlist.Visible = true;
                    }
                    else
                    {
                        packlist.Visible = false;
                    }
                }
                catch (Exception)
                { }
            }
        }

        /// <summary>
        /// This assumes every item in business is a MyItem. An empty selection, such as after the
        /// list is cleared, leaves the department as it is.
        /// </summary>
        private void business_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The as-cast yields null for an item that is not a MyItem, which the check below
            // treats like an empty selection.
            MyItem tmpitem = business.SelectedItem as MyItem;
            if (tmpitem != null)
            {
                dept.Text = tmpitem.textenname;
            }
        }

        private void btncar_Click(object sender, EventArgs e)
        {
            // The truck fleet takes only the name, contact and telephone. No detail block is built
            // here.
            FindShipmentFrm frm = new FindShipmentFrm();
            frm.ShowDialog();
            if (frm.boolcust)
            {
                ac_landfleet.Text = frm.custname;
                ac_landcontract.Text = frm.cust_contact;
                ac_landtel.Text = frm.tel;
            }
        }

        private void btncar2_Click(object sender, EventArgs e)
        {
            FindShipmentFrm frm = new FindShipmentFrm();
            frm.ShowDialog();
            if (frm.boolcust)
            {
                ac_landfleet2.Text = frm.custname;
                ac_landcontract2.Text = frm.cust_contact;
                ac_landtel2.Text = frm.tel;
            }
        }

        private void btncarproxy2_Click(object sender, EventArgs e)
        {
            // The second pickup agent takes only the customer name.
            FindShipmentFrm frm = new FindShipmentFrm();
            frm.ShowDialog();
            if (frm.boolcust)
            {
                ac_landproxy2.Text = frm.custname;
            }
        }
        private void entrust_serialnumber_TextChanged(object sender, EventArgs e)
        {
            // Mirrors the serial number into the serialnumber cell of the current order row, if
            // there is one. The field keeps a trimmed copy, which findbox uses to select packing
            // rows.
            if (null != dgvBase1.CurrentRow)
            {
                dgvBase1["serialnumber", dgvBase1.CurrentRow.Index].Value = entrust_serialnumber.Text;
            }
            serialnumber = entrust_serialnumber.Text.Trim();
        }
        private void tb1_serialnumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The filter starts as " 1=1 " with no straudit or isshow. An Enter press in an
                // empty box therefore lists orders with neither of those filters.
                strWhere = " 1=1 ";
                if (tb1_serialnumber.Focused && !tb1_serialnumber.Text.Equals(""))
                {
                    // Single quotes are doubled so the text stays one SQL literal inside the LIKE
                    // pattern. For example, O'B becomes '%O''B%'.
                    strWhere = " serialnumber like '%" + tb1_serialnumber.Text.Replace("'", "''") + "%'" + isshow;
                }
                else if (tb1_askorder.Focused && !tb1_askorder.Text.Equals(""))
                {
                    string askorder = tb1_askorder.Text.Replace("'", "''");
                    // One order-number text is matched against both the a_odrnos and a_odrnohb
                    // columns.
                    strWhere = " (a_odrnos like '%" + askorder + "%' or  a_odrnohb like '%" + askorder + "%')" + isshow;
                }
                // Going back to page 1 before Bind keeps the pager from asking for a page past the
                // end of a smaller result.
                pager5.PageCurrent = 1;
                pager5.Bind();
            }
        }

        private void tb1_cbentrust_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty entrusting-unit text leaves strWhere as the last filter, but the list is
            // still rebound from page 1.
            if (!tb1_cbentrust.Text.Equals(""))
            {
                strWhere = " a_entrustunit like '%" + tb1_cbentrust.Text.Replace("'", "''") + "%'" + isshow;
            }
            pager5.PageCurrent = 1;
            pager5.Bind();
        }

        private void rdoisoper_CheckedChanged(object sender, EventArgs e)
        {
            // The radio buttons share this handler, and the first checked one in this chain sets
            // the filter. If none is checked, strWhere keeps its old value and the list is simply
            // rebound.
            if (rdoisoper.Checked)
            {
                strWhere = " a_operstatus='正操作' " + straudit + isshow;
            }
            else if (rdofinish.Checked)
            {
                strWhere = " a_operstatus='已完成' " + straudit + isshow;
            }
            else if (rdonotuse.Checked)
            {
                strWhere = " a_operstatus='取消' " + straudit + isshow;
            }
            else if (rdoall.Checked)
            {
                strWhere = " 1=1 " + straudit + isshow;
            }
            else if (radioButton2.Checked)//未订舱
            {
                // The not-booked and not-declared filters use only their state column and leave
                // out straudit and isshow.
                strWhere = " ab_state='未订舱' ";
            }
            else if (radioButton3.Checked)//未报关
            {
                strWhere = " c_state='未报关' ";
            }
            pager5.PageCurrent = 1;
            pager5.Bind();
        }

        private void txtdate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Needs a date field, a direction and a day count. Choosing "前" negates the count,
                // so 3 becomes -3 and the query looks for rows whose date equals today minus three
                // days.
                if (!"".Equals(cbdate.Text) && !"".Equals(cbfb.Text) && !"".Equals(txtdate.Text))
                {
                    int days = Generic.ToInt32(txtdate.Text);
                    if (cbfb.Text.Equals("前"))
                    {
                        days = (-1) * days;
                    }
                    string strdate = " 1=1 ";
                    //开航日期
                    if (cbdate.SelectedIndex == 0)
                    {
                        // Today's date is written as a yyyy-MM-dd literal, and DATEADD shifts it
                        // by the signed day count before comparing it for equality with the chosen
                        // column.
                        strdate = strdate + " and (DATEADD(d, " + days + ",'" + DateTime.Now.ToString("yyyy-MM-dd") + "')=ab_flydate) ";
                    }
                    else if (cbdate.SelectedIndex == 1)//预到日期
                    {
                        strdate = strdate + " and (DATEADD(d, " + days + ",'" + DateTime.Now.ToString("yyyy-MM-dd") + "')=ab_arrivedate) ";
                    }
                    else if (cbdate.SelectedIndex == 2)//下单日期
                    {
                        strdate = strdate + " and (DATEADD(d, " + days + ",'" + DateTime.Now.ToString("yyyy-MM-dd") + "')=a_operdate) ";
                    }
                    else if (cbdate.SelectedIndex == 3)//订舱日期
                    {
                        strdate = strdate + " and (DATEADD(d, " + days + ",'" + DateTime.Now.ToString("yyyy-MM-dd") + "')=ab_date) ";
                    }
                    else if (cbdate.SelectedIndex == 4)//销舱日期
                    {
                        strdate = strdate + " and (DATEADD(d, " + days + ",'" + DateTime.Now.ToString("yyyy-MM-dd") + "')=ab_writeoffdate) ";
                    }
                    else if (cbdate.SelectedIndex == 5)//提货日期
                    {
                        strdate = strdate + " and (DATEADD(d, " + days + ",'" + DateTime.Now.ToString("yyyy-MM-dd") + "')=ac_loadtime) ";
                    }
                    else if (cbdate.SelectedIndex == 6)//控制出库计算预计出库时间
                    {
                        strdate = strdate + " and (DATEADD(d, " + days + ",'" + DateTime.Now.ToString("yyyy-MM-dd") + "')=etcoutdate) ";
                    }
                    else if (cbdate.SelectedIndex == 7)//控制出库计算预计入库时间
                    {
                        strdate = strdate + " and (DATEADD(d, " + days + ",'" + DateTime.Now.ToString("yyyy-MM-dd") + "')=etcentrydate) ";
                    }
                    else if (cbdate.SelectedIndex == 8)  //报关日期
                    {
                        // Indexes 0 to 8 each pick one date column. Any other index leaves only "
                        // 1=1 " before straudit and isshow are added.
                        strdate = strdate + " and (DATEADD(d, " + days + ",'" + DateTime.Now.ToString("yyyy-MM-dd") + "')=c_date) ";
                    }
                    strWhere = strdate + straudit + isshow;
                    pager5.PageCurrent = 1;
                    pager5.Bind();
                }
            }
        }
        private void btnfind_Click(object sender, EventArgs e)
        {
            AirFindFrm frm = new AirFindFrm();
            frm.ShowDialog();
            // An empty str means the search dialog gave no criteria, and the current filter and
            // page stay as they are.
            if (!"".Equals(frm.str))
            {
                // isshow is kept from the dialog so that later searches from the other boxes
                // append the same visibility filter.
                isshow = frm.isshow;
                // str is appended right after straudit, so, like straudit and isshow, it must be
                // empty or begin with its own connector for the WHERE text to be valid.
                strWhere = " 1=1 " + straudit + frm.str;
                pager5.PageCurrent = 1;
                pager5.Bind();
            }
        }
    }
}
