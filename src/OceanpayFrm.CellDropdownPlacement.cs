/*
 * Handles clicks and scrolling on two grids of payable charges, dgvBasepay and dgvBase6, plus
 * buttons that add a blank charge row and delete selected rows. Each click decides from a row's
 * finish flag, audit state and write-off amount whether that row and its dropdowns stay editable,
 * then places a dropdown over the clicked cell so values are picked from a list. A click in one
 * grid hides the other grid's dropdowns, so at most one grid shows an overlay at a time. Scrolling
 * hides a grid's own dropdowns because they sit at fixed coordinates. Both click handlers set the
 * shared boolleave flag, and deletion hands the removed ids to strpayable and then recomputes
 * totals with paytotal.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using cn.tordelix.data;
using DevComponents.DotNetBar.Controls;
using FastReport;
using cn.tordelix.data.ERPSystem;
using org.in2bits.MyXls;
using Microsoft.Office.Interop.Excel;
using Rectangle = System.Drawing.Rectangle;
namespace cn.tordelix.sky
{
    public partial class OceanpayFrm : FormBase
    {
        /// <summary>
        /// Locks or unlocks the clicked dgvBasepay row, then shows at most one of the six dropdowns
        /// over the clicked cell. paylist, setlist, mdlist, packlist and boxlist each belong to one
        /// column, and curlist covers two, so no two can be visible at once.
        /// </summary>
        private void dgvBasepay_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            
            //审核权限
            if (Util.IsAudit(FormMain.user.audit, "G_H3_3"))
            {
                // When Util.IsAudit returns true for code G_H3_3, the whole grid becomes read-only
                // and the handler returns before any dropdown is moved. The other grid's dropdowns
                // also stay as they were.
                dgvBasepay.ReadOnly = true;
                return;
            }
             // Header clicks arrive with RowIndex -1, which would fail the cell lookups below.
             if (e.RowIndex < 0)
            {
                return;
            }
            // boolleave is set on every data-row click, before any of the lock checks run.
            boolleave = true;
            if (dgvBasepay.Rows.Count > 0)
            {
                // A row whose op_finish is "1" is locked outright, whatever its audit state or
                // write-off amount.
                if (dgvBasepay["op_finish", e.RowIndex].Value.ToString() .Equals ( "1"))//已制单已核销不允许修改
                {
                    dgvBasepay.Rows[e.RowIndex].ReadOnly = true;
                    paylist.Enabled = false;
                    setlist.Enabled = false;
                    mdlist.Enabled = false;
                    packlist.Enabled = false;
                    boxlist.Enabled = false;
                    // curlist is disabled only when column 7 was clicked. It stays enabled when
                    // column 21 is clicked, so the second currency-style column can still be
                    // changed on a locked row.
                    curlist.Enabled = e.ColumnIndex != 7;
                }
                else
                {
                          bool isWrittenOff=false;             
                          // Any nonzero write-off counts, negatives included; for example, -5
                          // locks the row just as 120 does.
                          if (Generic.ToDecimal(dgvBasepay["op_writeoff", e.RowIndex].Value.ToString()) != 0m)
                          {
                              isWrittenOff = true;
                          }

                          // An audited or written-off row is locked the same way as a finished
                          // one, with the same column-7 exception for curlist.
                          if (dgvBasepay["op_auditstate", e.RowIndex].Value.ToString().Equals("已审") || isWrittenOff == true)
                          {
                              dgvBasepay.Rows[e.RowIndex].ReadOnly = true;
                              paylist.Enabled = false;
                              setlist.Enabled = false;
                              mdlist.Enabled = false;
                              packlist.Enabled = false;
                              boxlist.Enabled = false;
                              if (e.ColumnIndex == 7)
                              {
                                curlist.Enabled = false;
                              }
                              else
                                {
                                    curlist.Enabled = true;
                                }
                                
                          }
                          else
                          {
                              // Only the dropdowns are re-enabled here. A row's ReadOnly flag is
                              // only ever set to true in this handler, never back to false.
                              paylist.Enabled = true;
                              setlist.Enabled = true;
                              mdlist.Enabled =true;
                              packlist.Enabled = true;
                              boxlist.Enabled = true;
                              curlist.Enabled = true;
                          }
                     }
                          // These column flags are reapplied on every data-row click, for locked
                          // and open rows alike, because the else block has already closed. Only
                          // the selection, description, pack, box and exchange-tax columns are
                          // left editable at column level.
                          dgvBasepay.Columns["IsSelected"].ReadOnly = false;
                          dgvBasepay.Columns["op_description"].ReadOnly = false;
                          dgvBasepay.Columns["op_packtype"].ReadOnly = false;
                          dgvBasepay.Columns["op_boxtype"].ReadOnly = false;
                          dgvBasepay.Columns["op_exchangetax"].ReadOnly = false;
                          //应付单信息不允许修改（除备注与实付金额税金以外）
                          dgvBasepay.Columns["op_auditstate"].ReadOnly = true;
                          dgvBasepay.Columns["op_payname"].ReadOnly = true;
                          dgvBasepay.Columns["op_settle"].ReadOnly = true;
                          dgvBasepay.Columns["op_settlemethod"].ReadOnly = true;
                          dgvBasepay.Columns["op_currency"].ReadOnly = true;
                          dgvBasepay.Columns["op_exchangecurrency"].ReadOnly = true;                
                          dgvBasepay.Columns["op_paysum"].ReadOnly = true;
                          dgvBasepay.Columns["op_taxsum"].ReadOnly = true;
                          dgvBasepay.Columns["op_writeoff"].ReadOnly = true;

                          // columnIndex holds the same index as CurrentCell.ColumnIndex and is used
                          // in some of the checks below. Both must refer to the column actually
                          // clicked.
                          int columnIndex = dgvBasepay.CurrentCell.ColumnIndex;
                          // With EditOnEnter, a cell that is not read-only goes into edit mode as
                          // soon as it becomes current.
                          dgvBasepay.EditMode =  DataGridViewEditMode.EditOnEnter;


                          // An exception in any step, such as ToString on a null cell value, ends
                          // the block silently. Dropdowns whose branches had not yet run then keep
                          // their earlier visibility.
                          try
                          {
                              // Column 2 belongs to paylist. The cell itself is made read-only so
                              // typing cannot bypass the list.
                              if (dgvBasepay.CurrentCell.ColumnIndex == 2)
                              {
                                  dgvBasepay.CurrentCell.ReadOnly = true;
                                  // cutOverflow false returns the full cell bounds in grid client
                                  // coordinates, even when the cell is partly scrolled out of
                                  // view. For example, a cell at (120, 44) that is 90×22 puts
                                  // paylist at exactly that spot and size.
                                  Rectangle re = dgvBasepay.GetCellDisplayRectangle(dgvBasepay.CurrentCell.ColumnIndex, dgvBasepay.CurrentCell.RowIndex, false);
                                  // The current cell text seeds the dropdown, so it opens showing
                                  // the stored value.
                                  string value = dgvBasepay.CurrentCell.Value.ToString();
                                  paylist.Text = value;
                                  paylist.Left = re.Left;
                                  paylist.Top = re.Top;
                                  paylist.Width = re.Width;
                                  paylist.Height = re.Height;
                                  paylist.Visible = true;
                              }
                              else
                              {
                                  // Each column test hides its dropdown when another column is
                                  // clicked, which clears any overlay left from the previous
                                  // click.
                                  paylist.Visible = false;
                              }
                              // Uses the columnIndex copy, which equals CurrentCell.ColumnIndex as
                              // long as nothing above moves the current cell.
                              if (columnIndex == 5)
                              {
                                  dgvBasepay.CurrentCell.ReadOnly = true;
                                  Rectangle re = dgvBasepay.GetCellDisplayRectangle(dgvBasepay.CurrentCell.ColumnIndex, dgvBasepay.CurrentCell.RowIndex, false);
                                  string value = dgvBasepay.CurrentCell.Value.ToString();
                                  setlist.Text = value;
                                  setlist.Left = re.Left;
                                  setlist.Top = re.Top;
                                  setlist.Width = re.Width;
                                  setlist.Height = re.Height;
                                  setlist.Visible = true;
                              }
                              else
                              {
                                  setlist.Visible = false;
                              }

                              if (columnIndex == 6)
                              {
                                  dgvBasepay.CurrentCell.ReadOnly = true;
                                  Rectangle re = dgvBasepay.GetCellDisplayRectangle(dgvBasepay.CurrentCell.ColumnIndex, dgvBasepay.CurrentCell.RowIndex, false);
                                  string value = dgvBasepay.CurrentCell.Value.ToString();
                                  mdlist.Text = value;
                                  mdlist.Left = re.Left;
                                  mdlist.Top = re.Top;
                                  mdlist.Width = re.Width;
                                  mdlist.Height = re.Height;
                                  mdlist.Visible = true;
                              }
                              else
                              {
                                  mdlist.Visible = false;
                              }
                              // Column 19 gets packlist and column 20 gets boxlist. These numbers
                              // differ from dgvBase6, which uses 21 and 22 for its pack and box
                              // lists.
                              if (dgvBasepay.CurrentCell.ColumnIndex == 19)
                              {
                                  dgvBasepay.CurrentCell.ReadOnly = true;
                                  Rectangle re = dgvBasepay.GetCellDisplayRectangle(dgvBasepay.CurrentCell.ColumnIndex, dgvBasepay.CurrentCell.RowIndex, false);
                                  string value = dgvBasepay.CurrentCell.Value.ToString();
                                  packlist.Text = value;
                                  packlist.Left = re.Left;
                                  packlist.Top = re.Top;
                                  packlist.Width = re.Width;
                                  packlist.Height = re.Height;
                                  packlist.Visible = true;
                              }
                              else
                              {
                                  packlist.Visible = false;
                              }

                              if (dgvBasepay.CurrentCell.ColumnIndex == 20)
                              {
                                  dgvBasepay.CurrentCell.ReadOnly = true;
                                  Rectangle re = dgvBasepay.GetCellDisplayRectangle(dgvBasepay.CurrentCell.ColumnIndex, dgvBasepay.CurrentCell.RowIndex, false);
                                  string value = dgvBasepay.CurrentCell.Value.ToString();
                                  boxlist.Text = value;
                                  boxlist.Left = re.Left;
                                  boxlist.Top = re.Top;
                                  boxlist.Width = re.Width;
                                  boxlist.Height = re.Height;
                                  boxlist.Visible = true;
                              }
                              else
                              {
                                  boxlist.Visible = false;
                              }

                              // curlist serves both column 7 and column 21, taking the text of
                              // whichever one was clicked.
                              if (dgvBasepay.CurrentCell.ColumnIndex == 7 || dgvBasepay.CurrentCell.ColumnIndex == 21)
                              {
                                  dgvBasepay.CurrentCell.ReadOnly = true;
                                  Rectangle re = dgvBasepay.GetCellDisplayRectangle(dgvBasepay.CurrentCell.ColumnIndex, dgvBasepay.CurrentCell.RowIndex, false);
                                  string value = dgvBasepay.CurrentCell.Value.ToString();
                                  curlist.Text = value;
                                  curlist.Left = re.Left;
                                  curlist.Top = re.Top;
                                  curlist.Width = re.Width;
                                  curlist.Height = re.Height;
                                  curlist.Visible = true;
                              }
                              else
                              {
                                  curlist.Visible = false;
                              }
                                              
                          }
                          catch
                          {
                          }
                     }
          
                 // Hiding dgvBase6's dropdowns here also runs when the grid has no rows, but not
                 // after the audit or header-row early returns.
                 pnlist.Visible = false;
                 aslist.Visible = false;
                 mdlist2.Visible = false;
                 packlist2.Visible = false;
                 boxlist2.Visible = false;
                 curlist2.Visible = false;
        }
      
        
        /// <summary>
        /// The dropdowns are placed at fixed coordinates and would drift off their cells after a
        /// scroll, so all six are hidden. A new click shows the right one again.
        /// </summary>
        private void dgvBasepay_Scroll(object sender, ScrollEventArgs e)
        {
            paylist.Visible = false;
            setlist.Visible = false;
            mdlist.Visible = false;
            packlist.Visible = false;
            boxlist.Visible = false;
            curlist.Visible = false;
        }
        /// <summary>
        /// Appends a blank charge row to dt2 after a permission check and a serial-number check.
        /// </summary>
        private void btnpayableadd_Click(object sender, EventArgs e)
        {
            // Here a true result from Util.IsAudit for G_H3_6 blocks the add.
            if (Util.IsAudit(FormMain.user.audit, "G_H3_6"))
            {
                MessageBox.Show("权限不足!");
                return;
            }
            // A row cannot be added until txtserialnumber has non-blank text.
            if (txtserialnumber.Text.Trim().Equals(""))
            {
                MessageBox.Show("请先生成流水号!");
                return;
            }
            // The 36 values are matched to dt2's columns by position, so inserting or reordering a
            // column shifts every later default. Notable defaults are currency "USD", rate 1,
            // audit state "未审", the current staff name, today's date as yyyy-MM-dd, and a final
            // "0".
            dt2.Rows.Add(false
                ,0
                ,""                 
                ,""
                ,""
                ,""
                ,""
                ,"USD"
                ,1
                ,0.00
                ,0.00
                ,"0.00%"
                ,0.00
                ,dtax

                , 0.00
                , ""
                ,""
                ,""
                ,""
                ,"未审"
                ,""
                ,""
                ,""
                ,""
                ,0.00//用于核销
                ,""
                ,""
                ,""
                ,FormMain.user.staffname
                ,DateTime.Now.ToString("yyyy-MM-dd")
                ,""
                ,""
                ,""
                ,""
                ,""
                ,"0");
        }
        /// <summary>
        /// Removes the selected, unaudited, unwritten-off rows from dgvBase6 and records their
        /// ap_id values in strpayable.
        /// </summary>
        private void btnpayabledel_Click(object sender, EventArgs e)
        {
            // The dropdowns are hidden before the permission check, so they close even when
            // deletion is refused.
            pnlist.Visible = false;
            aslist.Visible = false;
            mdlist2.Visible = false;
            boxlist2.Visible = false;
            packlist2.Visible = false;
            curlist2.Visible = false;
            // A true result for G_H3_8 refuses deletion.
            if (Util.IsAudit(FormMain.user.audit, "G_H3_8"))
            {
                MessageBox.Show("权限不足!");
                return;
            }
            bool hasLockedRow = false;//用于判断是否有选中核销费用

            string strpayable2 = "";
           
            // RowCount is reread on each pass because rows are removed inside the loop.
            for (int i = 0; i < dgvBase6.RowCount; i++)
            {
                // The checkbox value is read as text and converted with Generic.ToBoolean.
                if (Generic.ToBoolean(dgvBase6["IsSelected", i].Value.ToString()))//判断前台复选框是否选中
                {
                    // A row can go only if its write-off is exactly zero and its audit state is
                    // not "已审". The finish flag is not checked here.
                    if (Generic.ToDecimal(dgvBase6["ap_writeoff", i].Value.ToString()) == 0m  && !"已审".Equals(dgvBase6["ap_auditstate", i].Value.ToString()))//判断是否核销
                    {
                        //只删掉核销金额等于0未核销的明细
                        strpayable2 = strpayable2 + dgvBase6["ap_id", i].Value.ToString() + ",";
                        // After RemoveAt the next row slides into index i, and i-- keeps it from
                        // being skipped. For example, with selected rows 1 and 2, removing row 1
                        // sets i back to 0, and the loop then visits the old row 2 at index 1.
                        dgvBase6.Rows.RemoveAt(i);                        
                        i--;
                    }
                    else
                    {                        
                        // A selected row that cannot be deleted sets hasLockedRow, so the message
                        // can say why nothing was removed.
                        hasLockedRow = true;
                        // Unchecking a kept row means it is not picked up again on the next
                        // delete.
                        dgvBase6["IsSelected", i].Value = false;
                    }
                }
            }
            // The ids are comma-terminated, for example "12,15,". strpayable takes this call's
            // list, replacing any earlier value.
            if (!"".Equals(strpayable2))
            {
                strpayable = strpayable2;
            } else
            {
                // No message appears when some rows were removed and others were kept. Both
                // messages appear only when nothing was removed.
                if (hasLockedRow)
                {
                    MessageBox.Show("已产生实付费用不可删除!");
                }
                else
                {
                    MessageBox.Show("请选择数据!");
                }
            }
            // paytotal runs after every permitted call, even when no row was removed.
            paytotal();
        }
        //费用明细
        private void dgvBase6_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            // Handles clicks on dgvBase6, the charge-detail grid. Unlike dgvBasepay there is no
            // permission check, and header or empty-grid clicks skip the block instead of
            // returning, so the dgvBasepay dropdowns below are still hidden.
            if (dgvBase6.Rows.Count > 0 && e.RowIndex >=0)
            {
                boolleave = true;               
                // A finished row is only made read-only. Its dropdowns keep their previous Enabled
                // state and are neither shown nor hidden for this click.
                if (dgvBase6["ap_finish", e.RowIndex].Value.ToString().Equals("1"))
                {
                    
                    dgvBase6.Rows[e.RowIndex].ReadOnly = true;
                }
                else
                {
                    bool isWrittenOff = false;
                    // As in dgvBasepay, any nonzero write-off amount locks the row.
                    if (Generic.ToDecimal(dgvBase6["ap_writeoff", e.RowIndex].Value.ToString()) != 0m)
                    {
                        isWrittenOff = true;
                    }
                    if (dgvBase6["ap_auditstate", e.RowIndex].Value.ToString().Equals("已审") || isWrittenOff == true)
                    {
                        dgvBase6.Rows[e.RowIndex].ReadOnly = true;

                        // Unlike the first grid, curlist2 is disabled for every column of a locked
                        // row.
                        pnlist.Enabled = false;
                        aslist.Enabled = false;
                        mdlist2.Enabled = false;
                        packlist2.Enabled = false;
                        boxlist2.Enabled = false;
                        curlist2.Enabled = false;
                    }
                    else
                    {
                        pnlist.Enabled = true;
                        aslist.Enabled = true;
                        mdlist2.Enabled = true;
                        packlist2.Enabled = true;
                        boxlist2.Enabled = true;
                        curlist2.Enabled = true;

                    }

                    dgvBase6.Columns["ap_description"].ReadOnly = false;
                    dgvBase6.Columns["ap_packtype"].ReadOnly = false;
                    dgvBase6.Columns["ap_boxtype"].ReadOnly = false;
                    dgvBase6.Columns["ap_exchangetax"].ReadOnly = false;
                    //应付单信息不允许修改（除备注与实付金额以外）
                    dgvBase6.Columns["ap_auditstate"].ReadOnly = true;
                    dgvBase6.Columns["ap_payname"].ReadOnly = true;
                    dgvBase6.Columns["ap_settle"].ReadOnly = true;
                    dgvBase6.Columns["ap_settlemethod"].ReadOnly = true;
                    dgvBase6.Columns["ap_currency"].ReadOnly = true;
                    dgvBase6.Columns["ap_packtype"].ReadOnly = true;
                    dgvBase6.Columns["ap_boxtype"].ReadOnly = true;
                    dgvBase6.Columns["ap_exchangecurrency"].ReadOnly = true;
                    dgvBase6.Columns["ap_paysum"].ReadOnly = true;
                    dgvBase6.Columns["ap_taxsum"].ReadOnly = true;
                    dgvBase6.Columns["ap_writeoff"].ReadOnly = true;
                    
                    // A click in column 0 skips the dropdown placement entirely and leaves
                    // EditMode unchanged.
                    if (dgvBase6.CurrentCell.ColumnIndex != 0)
                    {
                        int columnIndex = dgvBase6.CurrentCell.ColumnIndex;
                        dgvBase6.EditMode = DataGridViewEditMode.EditOnEnter;
                            try
                            {
                                // Column 2 gets pnlist, and the cell is made read-only so input
                                // goes through the list.
                                if (dgvBase6.CurrentCell.ColumnIndex == 2)
                                {
                                    dgvBase6.CurrentCell.ReadOnly = true;
                                    Rectangle re = dgvBase6.GetCellDisplayRectangle(dgvBase6.CurrentCell.ColumnIndex, dgvBase6.CurrentCell.RowIndex, false);
                                    string value = dgvBase6.CurrentCell.Value.ToString();
                                    pnlist.Text = value;
                                    pnlist.Left = re.Left;
                                    pnlist.Top = re.Top;
                                    pnlist.Width = re.Width;
                                    pnlist.Height = re.Height;
                                    pnlist.Visible = true;
                                }
                                else
                                {
                                    pnlist.Visible = false;
                                }
                                // The aslist branch, like the mdlist2 and apply branches, does not
                                // mark the cell read-only. The cell can therefore still be edited
                                // directly underneath the dropdown.
                                if (columnIndex == 5)
                                {
                                    
                                    Rectangle re = dgvBase6.GetCellDisplayRectangle(dgvBase6.CurrentCell.ColumnIndex, dgvBase6.CurrentCell.RowIndex, false);
                                    string value = dgvBase6.CurrentCell.Value.ToString();
                                    aslist.Text = value;
                                    aslist.Left = re.Left;
                                    aslist.Top = re.Top;
                                    aslist.Width = re.Width;
                                    aslist.Height = re.Height;
                                    aslist.Visible = true;
                                }
                                else
                                {
                                    aslist.Visible = false;
                                }
                                
                                if (columnIndex == 6)
                                {
                                    Rectangle re = dgvBase6.GetCellDisplayRectangle(dgvBase6.CurrentCell.ColumnIndex, dgvBase6.CurrentCell.RowIndex, false);
                                    string value = dgvBase6.CurrentCell.Value.ToString();
                                    mdlist2.Text = value;
                                    mdlist2.Left = re.Left;
                                    mdlist2.Top = re.Top;
                                    mdlist2.Width = re.Width;
                                    mdlist2.Height = re.Height;
                                    mdlist2.Visible = true;
                                }
                                else
                                {
                                    mdlist2.Visible = false;
                                }
                                // Column 16 gets apply. It is hidden by dgvBase6_Scroll, but not
                                // by the dgvBasepay click handler or by the delete button.
                                if (dgvBase6.CurrentCell.ColumnIndex == 16)
                                {
                                    Rectangle re = dgvBase6.GetCellDisplayRectangle(dgvBase6.CurrentCell.ColumnIndex, dgvBase6.CurrentCell.RowIndex, false);
                                    string value = dgvBase6.CurrentCell.Value.ToString();
                                    apply.Text = value;
                                    apply.Left = re.Left;
                                    apply.Top = re.Top;
                                    apply.Width = re.Width;
                                    apply.Height = re.Height;
                                    apply.Visible = true;
                                }
                                else
                                {
                                    apply.Visible = false;
                                }
                                // Column 21 gets packlist2, column 22 gets boxlist2, and columns 7
                                // and 23 get curlist2. All three mark the cell read-only.
                                if (dgvBase6.CurrentCell.ColumnIndex == 21)
                                {
                                    dgvBase6.CurrentCell.ReadOnly = true;
                                    Rectangle re = dgvBase6.GetCellDisplayRectangle(dgvBase6.CurrentCell.ColumnIndex, dgvBase6.CurrentCell.RowIndex, false);
                                    string value = dgvBase6.CurrentCell.Value.ToString();
                                    packlist2.Text = value;
                                    packlist2.Left = re.Left;
                                    packlist2.Top = re.Top;
                                    packlist2.Width = re.Width;
                                    packlist2.Height = re.Height;
                                    packlist2.Visible = true;
                                }
                                else
                                {
                                    packlist2.Visible = false;
                                }

                                if (dgvBase6.CurrentCell.ColumnIndex == 22)
                                {
                                    dgvBase6.CurrentCell.ReadOnly = true;
                                    Rectangle re = dgvBase6.GetCellDisplayRectangle(dgvBase6.CurrentCell.ColumnIndex, dgvBase6.CurrentCell.RowIndex, false);
                                    string value = dgvBase6.CurrentCell.Value.ToString();
                                    boxlist2.Text = value;
                                    boxlist2.Left = re.Left;
                                    boxlist2.Top = re.Top;
                                    boxlist2.Width = re.Width;
                                    boxlist2.Height = re.Height;
                                    boxlist2.Visible = true;
                                }
                                else
                                {
                                    boxlist2.Visible = false;
                                }

                                // Uses the columnIndex copy taken before EditMode was changed.
                                if (columnIndex == 7 || columnIndex == 23)
                                {
                                    dgvBase6.CurrentCell.ReadOnly = true;
                                    Rectangle re = dgvBase6.GetCellDisplayRectangle(dgvBase6.CurrentCell.ColumnIndex, dgvBase6.CurrentCell.RowIndex, false);
                                    string value = dgvBase6.CurrentCell.Value.ToString();
                                    curlist2.Text = value;
                                    curlist2.Left = re.Left;
                                    curlist2.Top = re.Top;
                                    curlist2.Width = re.Width;
                                    curlist2.Height = re.Height;
                                    curlist2.Visible = true;
                                }
                                else
                                {
                                    curlist2.Visible = false;
                                }
                                
                            }
                            catch
                            {
                            }
                    }
                }

            }
            // Hides the dgvBasepay dropdowns on every click, so only this grid can show an
            // overlay.
            paylist.Visible = false;
            setlist.Visible = false;
            mdlist.Visible = false;
            packlist.Visible = false;
            boxlist.Visible = false;
            curlist.Visible = false;

        }
        /// <summary>
        /// Hides all seven dgvBase6 overlays, apply included, because they would no longer line up
        /// with their cells after scrolling.
        /// </summary>
        private void dgvBase6_Scroll(object sender, ScrollEventArgs e)
        {
            pnlist.Visible = false;
            aslist.Visible = false;
            mdlist2.Visible = false;
            packlist2.Visible = false;
            boxlist2.Visible = false;
            curlist2.Visible = false;
            apply.Visible = false;
        }

    }
}
