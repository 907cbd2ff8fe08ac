/*
 * Saves the freight order on the form in one SQL Server transaction. It first runs the fixed and
 * configured required-field checks and a serial-number uniqueness test. It then writes the order's
 * list row, the entrust and trailer headers, the container grid dgvBase2 and the trailer grid
 * dgvBase4, followed by the booking, warehouse, customs, order, send and charge data. Child forms
 * bookfrm, ordfrm, ctmfrm, warefrm, sendfrm and payfrm take part only when they exist and their
 * boolfirst flag is false, and each gets the shared conn and tran. Form fields carry state between
 * saves: id picks update or insert, strpack holds containers to delete, dtoceanwork and
 * copyserialno seed new orders, and ruleid, currentserial and sln drive the numbering rule. After
 * a commit the trailer grid, pager and current tab are rebuilt from the database, so the next save
 * sees stored keys.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using cn.tordelix.data.ERPSystem;

namespace cn.tordelix.sky
{
    public partial class SeatranOperFrm : FormBase
    {
        /// <summary>
        /// This saves the order in the form as one transaction. It first checks the fixed required
        /// fields, then the required fields configured in trd_must, then the serial number's
        /// uniqueness. After that it takes the update branch when id is positive, and otherwise the
        /// new or copy branch chosen by boolcopy. The lists are reloaded only after a successful
        /// commit.
        /// </summary>
        private void btnsave_Click(object sender, EventArgs e)
        {
            // When booltabchange is false, the click does nothing and shows no message.
            if (this.booltabchange)
            {
                // These three checks compare the raw text without Trim, so a value of only spaces
                // passes them. The configured checks below trim.
                if (this.entrust_serialnumber.Text.Equals(""))
                {
                    // Each fixed check shows its message and falls out of the if-chain, so the
                    // rest of the method is skipped. No connection has been opened yet, so an
                    // early exit here leaves nothing to close or roll back.
                    MessageBox.Show("流水号不能为空!");
                }
                else if ("".Equals(this.operdate.Text))
                {
                    // operdate is checked only for empty text. Its format is not checked here, and
                    // the same text is later stored unchanged in trdentrust.e_operdate, so
                    // whatever the box holds reaches the entrust row.
                    MessageBox.Show("操作日期必须输入!");
                }
                else if ("".Equals(this.entrustunit.Text))
                {
                    // Of the entrust unit's details, only the unit name is always required. Its
                    // contact, phone and fax are enforced only when trd_must lists them, through
                    // the configured checks in the next branch.
                    MessageBox.Show("委托单位必须输入!");
                }
                else
                {
                    // Which of the following fields are required comes from trd_must rows with
                    // types '1' and ismust 'true'. Each mustname is compared exactly, case and
                    // all, with the fixed names below. A name that matches none of them is
                    // ignored. The first missing field stops the save with its message. With no
                    // ORDER BY, the order in which the fields are checked follows whatever order
                    // the rows come back in. A null table skips all configured checks.
                    var dt = cn.tordelix.data.sky.SqlHelper.DB_Select("select mustname from trd_must where types='1' and ismust='true'");
                    if (null != dt)
                    {
                        // Each configured row is tested against every field name in turn, so the
                        // row order decides which missing field is reported first. For example, if
                        // a department row comes before a consignor row and both boxes are empty,
                        // the department message is the one shown, and the save stops there.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // ToString on a DBNull mustname gives an empty string. That matches
                            // none of the fixed names, so such a row is skipped without error.
                            string str = dt.Rows[i]["mustname"].ToString();
                            // Every configured test has the same shape: the exact name matches,
                            // and the trimmed text is empty. Its return leaves the method before
                            // any connection is opened, so a failed check needs no cleanup.
                            if (str.Equals("货物中文名称") && "".Equals(this.proname.Text.Trim()))
                            {
                                MessageBox.Show("货物中文名称必须输入!");
                                return;
                            }
                            // entrusttype is stored later in e_type. Only its presence is checked
                            // here, not whether the text is one of a known set of types.
                            if (str.Equals("委托类型") && "".Equals(this.entrusttype.Text.Trim()))
                            {
                                MessageBox.Show("委托类型必须输入!");
                                return;
                            }
                            // The configured name is the short form, but the message and the text
                            // box are for the destination-port agent. Matching uses the configured
                            // name.
                            if (str.Equals("代理") && "".Equals(this.distportproxy.Text.Trim()))
                            {
                                MessageBox.Show("目的港代理必须输入!");
                                return;
                            }
                            // The consignor, consignee, notify-party and agent checks test only
                            // the name boxes. Their matching id fields and detail boxes are stored
                            // as they are, even when a name is entered without an id.
                            if (str.Equals("发货人") && "".Equals(this.consignor.Text.Trim()))
                            {
                                MessageBox.Show("发货人必须输入!");
                                return;
                            }
                            if (str.Equals("收货人") && "".Equals(this.consignee.Text.Trim()))
                            {
                                MessageBox.Show("收货人必须输入!");
                                return;
                            }
                            if (str.Equals("通知人") && "".Equals(this.notifyman.Text.Trim()))
                            {
                                MessageBox.Show("通知人必须输入!");
                                return;
                            }
                            // dept is checked as typed text. The accounting department box
                            // e_accountdept is stored too, but it has no configured check in this
                            // list.
                            if (str.Equals("部门") && "".Equals(this.dept.Text.Trim()))
                            {
                                MessageBox.Show("部门必须输入!");
                                return;
                            }
                            // roughweight is tested only for emptiness. A non-numeric value passes
                            // this check and is later passed through Generic.ToDecimal when
                            // e_roughweight is built.
                            if (str.Equals("毛重KGs") && "".Equals(this.roughweight.Text.Trim()))
                            {
                                MessageBox.Show("毛重KGs必须输入!");
                                return;
                            }
                            if (str.Equals("条款") && "".Equals(this.termshipment.Text.Trim()))
                            {
                                MessageBox.Show("装运条款必须输入!");
                                return;
                            }
                            // operater is copied to e_operater, while the record's reoper is
                            // always the logged-in staff name from FormMain.user. The two can
                            // therefore differ.
                            if (str.Equals("操作员") && "".Equals(this.operater.Text.Trim()))
                            {
                                MessageBox.Show("操作员必须输入!");
                                return;
                            }
                            // bagcount is tested only for emptiness here. Its text is later passed
                            // through Generic.ToInt32, so what gets stored depends on that
                            // conversion and not on this check.
                            if (str.Equals("包装数量") && "".Equals(this.bagcount.Text.Trim()))
                            {
                                MessageBox.Show("包装数量必须输入!");
                                return;
                            }
                            if (str.Equals("付款方式") && "".Equals(this.paymethod.Text.Trim()))
                            {
                                MessageBox.Show("付款方式必须输入!");
                                return;
                            }
                            if (str.Equals("目的地") && "".Equals(this.destination.Text.Trim()))
                            {
                                MessageBox.Show("目的地必须输入!");
                                return;
                            }
                            if (str.Equals("目的港") && "".Equals(this.destinationport.Text.Trim()))
                            {
                                MessageBox.Show("目的港必须输入!");
                                return;
                            }
                            if (str.Equals("装货港") && "".Equals(this.loadingport.Text.Trim()))
                            {
                                MessageBox.Show("装货港必须输入!");
                                return;
                            }
                            if (str.Equals("中转港") && "".Equals(this.transhipmentport.Text.Trim()))
                            {
                                MessageBox.Show("中转港必须输入!");
                                return;
                            }
                            if (str.Equals("业务员") && "".Equals(this.business.Text.Trim()))
                            {
                                MessageBox.Show("业务员必须输入!");
                                return;
                            }
                            if (str.Equals("标记唛头") && "".Equals(this.shippingmark.Text.Trim()))
                            {
                                MessageBox.Show("标记唛头必须输入!");
                                return;
                            }
                            if (str.Equals("贸易条款") && "".Equals(this.termtrade.Text.Trim()))
                            {
                                MessageBox.Show("贸易条款必须输入!");
                                return;
                            }
                            if (str.Equals("运输方式") && "".Equals(this.tranmethod.Text.Trim()))
                            {
                                MessageBox.Show("运输方式必须输入!");
                                return;
                            }
                            // volume is handled like roughweight. The check sees only empty text,
                            // and the stored e_volume comes from Generic.ToDecimal.
                            if (str.Equals("体积CBM") && "".Equals(this.volume.Text.Trim()))
                            {
                                MessageBox.Show("体积CBM必须输入!");
                                return;
                            }
                            if (str.Equals("委托单位传真") && "".Equals(this.fax.Text.Trim()))
                            {
                                MessageBox.Show("委托单位传真必须输入!");
                                return;
                            }
                            // With no trd_must rows for them, the unit's contact, phone and fax
                            // may be left blank and are stored as empty strings.
                            if (str.Equals("委托单位联系人") && "".Equals(this.entrustcontract.Text.Trim()))
                            {
                                MessageBox.Show("委托单位联系人必须输入!");
                                return;
                            }
                            if (str.Equals("委托单位电话") && "".Equals(this.entrusttel.Text.Trim()))
                            {
                                MessageBox.Show("委托单位电话必须输入!");
                                return;
                            }
                        }
                    }
                    // booladd is cleared before the transaction starts, so it stays false even
                    // when the save fails.
                    this.booladd = false;
                    // conn is a form field, not a local, so it is the same object the finally
                    // block closes. BeginTransaction follows at once, and SqlClient only starts a
                    // transaction on an open connection, so getConnection has to hand back an
                    // opened connection.
                    conn = cn.tordelix.data.sky.SqlHelper.getConnection();
                    // All writes below share this connection and transaction. The child forms get
                    // the same pair, so an exception from any of them rolls back everything.
                    System.Data.SqlClient.SqlTransaction tran = conn.BeginTransaction();
                    // isSuccess becomes true only on the line right after Commit. It is the only
                    // value that tells the code after finally whether to rebuild the grids and
                    // pager.
                    bool isSuccess = false;
                    try
                    {
                        // entity carries only the serial number, plus id on the edit path. Its Add
                        // result is the key that all child rows of a new order are tied to.
                        trd_statelist entity = new trd_statelist();
                        entity.serialnumber = this.entrust_serialnumber.Text.Trim();
                        // The serialnumber field is kept after the method ends. It is used for the
                        // post-commit reloads, the pay-form title and the list filter.
                        serialnumber = this.entrust_serialnumber.Text.Trim();
                        // Exactly one of the two queries below assigns this table. The union's row
                        // count is the only thing read from it.
                        DataTable dtDuplicateSerial = null;
                        // The duplicate check reads the serial number and id from the current row
                        // of dgvBase1, not from the text box, while the record itself is saved
                        // with the text box value. The union spans both trd_statelist and
                        // trd_airoperlist, so a serial number must be unique across both lists,
                        // and both tables must keep the same column layout for the union to run.
                        // When the row's id is positive, that row is left out so an order never
                        // collides with itself. If dgvBase1 has no current row, the dereference
                        // throws inside the try, and the catch rolls back and shows the message.
                        if (cn.tordelix.data.ERPSystem.Generic.ToInt32(dgvBase1["id", dgvBase1.CurrentRow.Index].Value) > 0)
                        {
                            dtDuplicateSerial = cn.tordelix.data.sky.SqlHelper.DB_Select(conn, tran, "select * from (select * from trd_statelist union select * from trd_airoperlist)a where serialnumber=@serial and id<>@id",
                                new System.Data.SqlClient.SqlParameter("@serial", dgvBase1["serialnumber", dgvBase1.CurrentRow.Index].Value.ToString()),
                                new System.Data.SqlClient.SqlParameter("@id", cn.tordelix.data.ERPSystem.Generic.ToInt32(dgvBase1["id", dgvBase1.CurrentRow.Index].Value)));
                        }
                        else
                        {
                            dtDuplicateSerial = cn.tordelix.data.sky.SqlHelper.DB_Select(conn, tran, "select * from (select * from trd_statelist union select * from trd_airoperlist)a where serialnumber=@serial",
                                new System.Data.SqlClient.SqlParameter("@serial", dgvBase1["serialnumber", dgvBase1.CurrentRow.Index].Value.ToString()));
                        }
                        // Both a null table and an empty table let the save go on. Only one or
                        // more matching rows stop it.
                        if (dtDuplicateSerial != null && dtDuplicateSerial.Rows.Count > 0)
                        {
                            // The message shows the serial number taken from the grid row, the
                            // value that was searched for, which may differ from the text box if
                            // the user edited it.
                            MessageBox.Show("流水号" + dgvBase1["serialnumber", dgvBase1.CurrentRow.Index].Value.ToString() + "已被使用!");
                            // This return still runs the finally block, so the connection is
                            // closed without a commit. Only reads have been run at this point, so
                            // no rows are lost.
                            return;
                        }
                        // trdentrust copies the entrust tab field by field. Text boxes are copied
                        // untrimmed, and the numeric fields go through Generic.ToInt32 or
                        // Generic.ToDecimal. Nothing here is written until one of the branches
                        // below calls Update or Add.
                        trd_entrust trdentrust = new trd_entrust();
                        trdentrust.e_serialnumber = this.entrust_serialnumber.Text;
                        trdentrust.e_operater = this.operater.Text;
                        trdentrust.e_operdate = this.operdate.Text;
                        trdentrust.e_operstatus = this.e_operstatus.Text;
                        trdentrust.e_unit = this.entrustunit.Text;
                        trdentrust.e_contract = this.entrustcontract.Text;
                        trdentrust.e_tel = this.entrusttel.Text;
                        trdentrust.e_fax = this.fax.Text;
                        trdentrust.e_business = this.business.Text;
                        trdentrust.e_businesstype = this.businesstype.Text;
                        trdentrust.e_dept = this.dept.Text;
                        trdentrust.e_accountdept = this.e_accountdept.Text;
                        trdentrust.e_type = this.entrusttype.Text;
                        trdentrust.e_loadingport = this.loadingport.Text;
                        trdentrust.e_transhipmentport = this.transhipmentport.Text;
                        trdentrust.e_destinationport = this.destinationport.Text;
                        trdentrust.e_destination = this.destination.Text;
                        trdentrust.e_consignor = this.consignor.Text;
                        // consignorid, consigneeid, notifymanid and distportproxyid are form
                        // fields, not text boxes. They are stored as they stand, separately from
                        // the name and detail text copied beside them.
                        trdentrust.e_consignorid = this.consignorid;
                        trdentrust.e_consignordetail = this.consignordetail.Text;
                        trdentrust.e_consignee = this.consignee.Text;
                        trdentrust.e_consigneeid = this.consigneeid;
                        trdentrust.e_consigneedetail = this.consigneedetail.Text;
                        trdentrust.e_notifyman = this.notifyman.Text;
                        trdentrust.e_notifymanid = this.notifymanid;
                        trdentrust.e_notifymandetail = this.notifymandetail.Text;
                        trdentrust.e_distportproxy = this.distportproxy.Text;
                        trdentrust.e_distportproxyid = this.distportproxyid;
                        trdentrust.e_distportproxydetail = this.distportproxydetail.Text;
                        trdentrust.e_proenglishname = this.proenglishname.Text;
                        trdentrust.e_proname = this.proname.Text;
                        trdentrust.e_shippingmark = this.shippingmark.Text;
                        // bag count becomes an integer, and gross weight and volume become
                        // decimals. The text boxes are not checked for numbers before these
                        // conversions.
                        trdentrust.e_bagcount = cn.tordelix.data.ERPSystem.Generic.ToInt32(this.bagcount.Text);
                        trdentrust.e_bagtype = this.bagtype.Text;
                        trdentrust.e_roughweight = cn.tordelix.data.ERPSystem.Generic.ToDecimal(this.roughweight.Text);
                        trdentrust.e_volume = cn.tordelix.data.ERPSystem.Generic.ToDecimal(this.volume.Text);
                        trdentrust.e_termshipment = this.termshipment.Text;
                        trdentrust.e_paymethod = this.paymethod.Text;
                        trdentrust.e_termtrade = this.termtrade.Text;
                        trdentrust.e_declaremethod = this.declaremethod.Text;
                        trdentrust.e_tranmethod = this.tranmethod.Text;
                        trdentrust.e_custoddnumber = this.custoddnumber.Text;
                        // totalboxcount is stored as text, unlike bagcount, so no numeric
                        // conversion is applied to it.
                        trdentrust.e_totalboxcount = this.totalboxcount.Text;
                        trdentrust.e_detail = this.entrust_detail.Text;
                        trdentrust.e_sealno = this.sealno.Text;
                        // The invoice number is stored only when the box is checked. Otherwise it
                        // is saved as empty, whatever the text box holds.
                        if (this.isopenballot.Checked)
                        {
                            // The invoice flag is stored as the text "true" or "false", not as a
                            // bool. Whatever reads e_isopenballot has to compare these exact
                            // strings.
                            trdentrust.e_isopenballot = "true";
                            trdentrust.e_invoiceno = this.invoiceno.Text;
                        }
                        else
                        {
                            trdentrust.e_isopenballot = "false";
                            trdentrust.e_invoiceno = "";
                        }
                        // Anything other than the FCL radio being checked is stored as LCL.
                        trdentrust.e_packingtype = this.rdofcl.Checked ? "FCL" : "LCL";
                        // The two order-number fields are written as empty strings on every save,
                        // edits included. Any value they held before is replaced when Update runs.
                        trdentrust.e_odrnohb = "";
                        trdentrust.e_odrnomb = "";
                        // On the new and copy paths this is replaced by the newly added list id
                        // before the insert.
                        trdentrust.e_statelistid = id;
                        // FormMain.user is static and must be set before any save. The same user
                        // object is passed to every Add, Update and child save below, and its
                        // staffname supplies the change and entry marks.
                        trdentrust.reoper = FormMain.user.staffname;
                        // Dates are stored as yyyy-MM-dd strings from the local clock, with no
                        // time part.
                        trdentrust.reoperdate = DateTime.Now.ToString("yyyy-MM-dd");
                        // The payment and receipt states are set to the same fixed text on every
                        // save, edits included.
                        trdentrust.e_paystate = "未完成";
                        trdentrust.e_recstate = "未完成";
                        // trdtrailer holds the trailer tab header. It is tied to the order through
                        // t_statelistid, which the new and copy branches set to the freshly added
                        // key just before Add.
                        trd_trailer trdtrailer = new trd_trailer();
                        // trailer_serialnumber is the trailer header's own number. Trailer-list
                        // rows use the order's serialnumber instead.
                        trdtrailer.t_serialnumber = this.trailer_serialnumber.Text;
                        trdtrailer.t_firm = this.trailerfirm.Text;
                        trdtrailer.t_contract = this.trailercontract.Text;
                        trdtrailer.t_tel = this.trailertel.Text;
                        // Trailer dates such as t_loaddate and t_predictloadtime are copied as
                        // text, with no date check or conversion.
                        trdtrailer.t_loaddate = this.trailerloaddate.Text;
                        trdtrailer.t_loadcontract = this.trailerloadcontract.Text;
                        trdtrailer.t_loadtel = this.trailerloadtel.Text;
                        trdtrailer.t_loadaddress = this.loadaddress.Text;
                        trdtrailer.t_factorycustno = this.factorycustno.Text;
                        trdtrailer.t_custorderno = this.custorderno.Text;
                        trdtrailer.t_predictloadtime = this.predictloadtime.Text;
                        trdtrailer.t_ticketno = this.ticketno.Text;
                        trdtrailer.t_state = this.trailerstate.Text;
                        trdtrailer.t_method = this.trailermethod.Text;
                        trdtrailer.t_payaddr = this.t_payaddr.Text;
                        trdtrailer.t_detail = this.trailerdetail.Text;
                        trdtrailer.t_statelistid = id;
                        trdtrailer.t_notice = this.noticetrailer.Text;
                        // t_noticeid comes from a form field, while t_notice comes from the
                        // noticetrailer text box. The two are stored independently.
                        trdtrailer.t_noticeid = t_noticeid;
                        // boxno and sno are built by the loop below and stored in
                        // trdentrust.e_boxno and e_sno before any branch writes the entrust row.
                        string boxno = "";
                        string sno = "";
                        // This loop does two jobs. It builds space-separated box and seal number
                        // lists, and it offers to drop container rows that have no box type. For
                        // example, rows with box numbers "A1" and "B2" give "A1 B2 ", with a
                        // trailing space. Blank numbers are skipped. Rows the user chooses to keep
                        // with an empty box type add nothing to either list. A cell whose Value is
                        // null makes ToString throw, which aborts the whole save.
                        for (int i = 0; i < dgvBase2.Rows.Count; i++)
                        {
                            // The box-type test is exact and untrimmed, so a box type made only of
                            // spaces counts as filled. The box and seal numbers inside this branch
                            // are trimmed before use.
                            if (!"".Equals(dgvBase2["cl_boxtype", i].Value.ToString()))
                            {
                                if (!"".Equals(dgvBase2["cl_boxnumber", i].Value.ToString().Trim()))
                                {
                                    boxno += dgvBase2["cl_boxnumber", i].Value.ToString().Trim() + " ";
                                }
                                if (!"".Equals(dgvBase2["cl_sealnumber", i].Value.ToString().Trim()))
                                {
                                    // Seal numbers follow the same rule as box numbers. For
                                    // example, seals "S9" and blank give "S9 ".
                                    sno += dgvBase2["cl_sealnumber", i].Value.ToString().Trim() + " ";
                                }
                            }
                            else
                            {
                                // The prompt opens once for every empty-box-type row, while the
                                // transaction is already open. The removals below change the grids
                                // at once, and a later rollback does not put the rows back.
                                if (cn.tordelix.data.ERPSystem.Generic.MsgBox(this, "有箱型为空,是否自动删除?"))
                                {
                                    string removedClId = dgvBase2["cl_id", i].Value.ToString();
                                    // Trailer rows are linked to this container by tl_packid equal
                                    // to cl_id, and they are removed first while cl_id can still
                                    // be read from the row. The j-- steps back after each RemoveAt
                                    // so the row that slides into slot j is also checked.
                                    for (int j = 0; j < dgvBase4.RowCount; j++)
                                    {
                                        // The match is a string comparison, so tl_packid and cl_id
                                        // must format the same way, for example "12" and "12". A
                                        // null tl_packid Value would throw here and abort the
                                        // save.
                                        if (dgvBase4["tl_packid", j].Value.ToString().Equals(removedClId))
                                        {
                                            dgvBase4.Rows.RemoveAt(j);
                                            j--;
                                        }
                                    }
                                    // strpack collects removed container ids as a comma list, for
                                    // example "12" and then "12,15". Only the edit branch below
                                    // deletes these ids from the database.
                                    if ("".Equals(strpack))
                                    {
                                        // strpack is a form field, and this method never clears
                                        // it. Ids already collected stay in it, and the new ones
                                        // are appended after a comma.
                                        strpack = dgvBase2["cl_id", i].Value.ToString();
                                    }
                                    else
                                    {
                                        strpack += "," + dgvBase2["cl_id", i].Value.ToString();
                                    }
                                    // The i-- keeps the loop on the same index after RemoveAt, so
                                    // the row that moved up is not skipped.
                                    dgvBase2.Rows.RemoveAt(i);
                                    i--;
                                }
                            }
                        }
                        trdentrust.e_boxno = boxno;
                        trdentrust.e_sno = sno;
                        // A positive id selects the update branch. Every child save there is keyed
                        // by that same id.
                        if (id > 0)
                        {
                            // In the edit branch everything is keyed by the id field. A successful
                            // new or copy save of this form sets id to the new key, so later saves
                            // of that order land here.
                            entity.id = id;
                            // pro_updateserial is called with the list id and the new serial
                            // number before any child row is written. Because @serial is declared
                            // as VarChar(100), at most 100 characters are sent.
                            System.Data.SqlClient.SqlParameter[] param = new System.Data.SqlClient.SqlParameter[]{
                                new System.Data.SqlClient.SqlParameter("@sid", System.Data.SqlDbType.Int,4),
                                new System.Data.SqlClient.SqlParameter("@serial", System.Data.SqlDbType.VarChar,100)
                            };
                            param[0].Value = id;
                            param[1].Value = serialnumber;
                            // The command gets both the connection and the transaction. SqlClient
                            // refuses to run a command on a connection with a pending transaction
                            // unless that transaction is attached.
                            System.Data.SqlClient.SqlCommand cmd_proc = new System.Data.SqlClient.SqlCommand();
                            cmd_proc.Connection = conn;
                            cmd_proc.Transaction = tran;
                            cmd_proc.CommandType = System.Data.CommandType.StoredProcedure;
                            cmd_proc.CommandText = "pro_updateserial";
                            cmd_proc.Parameters.Add(param[0]);
                            cmd_proc.Parameters.Add(param[1]);
                            System.Data.DataSet ds = new System.Data.DataSet();
                            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter();
                            da.SelectCommand = cmd_proc;
                            // Fill is used only to run the procedure inside the transaction. The
                            // returned DataSet is not read.
                            da.Fill(ds);
                            // A zero row count counts as failure, and the throw sends control to
                            // the rollback.
                            if (trdentrust.Update(conn, tran, FormMain.user) == 0)
                            {
                                // The exception message becomes the text after the failure prefix
                                // in the catch, so each branch throws a message naming the part
                                // that failed.
                                throw new Exception("委托修改失败!");
                            }
                            // The trailer header is updated only while boolfirstcar is false.
                            if (!this.boolfirstcar)
                            {
                                // When boolfirstcar is true, the trailer header built above is not
                                // written in this branch. The new and copy branches always add it.
                                if (trdtrailer.Update(conn, tran, FormMain.user) == 0)
                                {
                                    throw new Exception("拖车修改失败!");
                                }
                            }
                            // The pay form saves only when it exists and boolfirstpay is false.
                            // The third argument false marks the save as not a copy, and the
                            // return value is checked for zero.
                            if (null != payfrm && !this.boolfirstpay)
                            {
                                // A zero return throws an exception with an empty message, so the
                                // user sees only the failure prefix.
                                if (payfrm.save(id, serialnumber, false, conn, tran) == 0)
                                {
                                    throw new Exception("");
                                }
                            }
                            // The SO numbers of all container rows are joined with spaces and a
                            // trailing space, for example "S1 S2 ". This string is written to the
                            // booking below even when it is empty.
                            string so = "";
                            // dtpackingtype and dttrailer are refreshed only when the container
                            // grid has rows. Otherwise they keep what they held before the save.
                            if (dgvBase2.Rows.Count > 0)
                            {
                                // This loop has no empty-box-type filter. Rows the user chose to
                                // keep above are saved with an empty box type.
                                for (int i = 0; i < dgvBase2.Rows.Count; i++)
                                {
                                    // A fresh entity is made for each row, so no value carries
                                    // over from one container to the next.
                                    trd_packingtype_cl packingtype = new trd_packingtype_cl();
                                    // Cells are read with Value.ToString(). A DBNull cell gives an
                                    // empty string, and a null Value throws, which ends in the
                                    // rollback.
                                    packingtype.cl_boxtype = dgvBase2["cl_boxtype", i].Value.ToString();
                                    packingtype.cl_boxnumber = dgvBase2["cl_boxnumber", i].Value.ToString();
                                    packingtype.cl_sealnumber = dgvBase2["cl_sealnumber", i].Value.ToString();
                                    packingtype.cl_numbers = cn.tordelix.data.ERPSystem.Generic.ToInt32(dgvBase2["cl_numbers", i].Value.ToString());
                                    packingtype.cl_packtype = dgvBase2["cl_packtype", i].Value.ToString();
                                    packingtype.cl_roughweight = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dgvBase2["cl_roughweight", i].Value.ToString());
                                    packingtype.cl_invoice = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dgvBase2["cl_invoice", i].Value.ToString());
                                    // The raw sonumber is stored on the container, while the SO
                                    // string built for the booking uses the trimmed value.
                                    packingtype.sonumber = dgvBase2["sonumber", i].Value.ToString();
                                    if (!"".Equals(dgvBase2["sonumber", i].Value.ToString().Trim()))
                                    {
                                        so += dgvBase2["sonumber", i].Value.ToString().Trim() + " ";
                                    }
                                    packingtype.iscoldcounter = dgvBase2["iscoldcounter", i].Value.ToString();
                                    // temperature and goodsmoney go through Generic.ToDecimal and
                                    // airwaycount through Generic.ToInt32. Flags such as
                                    // iscoldcounter, isdangergoods and iszipin are stored as the
                                    // cell text.
                                    packingtype.temperature = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dgvBase2["temperature", i].Value.ToString());
                                    packingtype.airwaycount = cn.tordelix.data.ERPSystem.Generic.ToInt32(dgvBase2["airwaycount", i].Value.ToString());
                                    packingtype.airwayunit = dgvBase2["airwayunit", i].Value.ToString();
                                    packingtype.isdangergoods = dgvBase2["isdangergoods", i].Value.ToString();
                                    packingtype.askcounterdate = dgvBase2["askcounterdate", i].Value.ToString();
                                    packingtype.backcounterdate = dgvBase2["backcounterdate", i].Value.ToString();
                                    packingtype.cabinno = dgvBase2["cabinno", i].Value.ToString();
                                    packingtype.procnname = dgvBase2["procnname", i].Value.ToString();
                                    packingtype.proenname = dgvBase2["proenname", i].Value.ToString();
                                    packingtype.cl_loaddate = dgvBase2["cl_loaddate", i].Value.ToString();
                                    packingtype.cl_loadaddr = dgvBase2["cl_loadaddr", i].Value.ToString();
                                    packingtype.cl_detail = dgvBase2["cl_detail", i].Value.ToString();
                                    packingtype.dangergoodsno = dgvBase2["dangergoodsno", i].Value.ToString();
                                    packingtype.dangergoodslicense = dgvBase2["dangergoodslicense", i].Value.ToString();
                                    packingtype.dangerclass = dgvBase2["dangerclass", i].Value.ToString();
                                    packingtype.urgentdeal = dgvBase2["urgentdeal", i].Value.ToString();
                                    packingtype.urgentdealcontract = dgvBase2["urgentdealcontract", i].Value.ToString();
                                    packingtype.urgentdealtel = dgvBase2["urgentdealtel", i].Value.ToString();
                                    packingtype.goodsmoney = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dgvBase2["goodsmoney", i].Value.ToString());
                                    packingtype.currency = dgvBase2["currency", i].Value.ToString();
                                    packingtype.iszipin = dgvBase2["iszipin", i].Value.ToString();
                                    // In the edit branch the packing type for every row follows
                                    // the FCL radio button, not the row's pintypes cell.
                                    packingtype.pintypes = this.rdofcl.Checked ? "FCL" : "LCL";
                                    // cl_serialnumber links each container to the order by serial
                                    // number. That is the key the reload query after this loop
                                    // uses to read the containers back.
                                    packingtype.cl_serialnumber = serialnumber;
                                    trd_trailerlist trailerlist = null;
                                    // In the edit branch, container and trailer rows are paired by
                                    // position, not by tl_packid. Row i of dgvBase2 goes with row
                                    // i of dgvBase4. For example, with 3 container rows and 2
                                    // trailer rows, the third container is saved without a trailer
                                    // row. tl_packid is then forced to the cl_id at the same
                                    // position.
                                    if (!(dgvBase4.RowCount - 1 < i))
                                    {
                                        trailerlist = new trd_trailerlist();
                                        trailerlist.tl_boxtype = dgvBase4["tl_boxtype", i].Value.ToString();
                                        trailerlist.tl_boxnumber = dgvBase4["tl_boxnumber", i].Value.ToString();
                                        trailerlist.tl_sealnumber = dgvBase4["tl_sealnumber", i].Value.ToString();
                                        trailerlist.tl_numbers = cn.tordelix.data.ERPSystem.Generic.ToInt32(dgvBase4["tl_numbers", i].Value.ToString());
                                        trailerlist.tl_packtype = dgvBase4["tl_packtype", i].Value.ToString();
                                        trailerlist.tl_roughweight = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dgvBase4["tl_roughweight", i].Value.ToString());
                                        trailerlist.tl_invoice = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dgvBase4["tl_invoice", i].Value.ToString());
                                        trailerlist.tl_firm = dgvBase4["tl_firm", i].Value.ToString();
                                        trailerlist.tl_contract = dgvBase4["tl_contract", i].Value.ToString();
                                        trailerlist.tl_loaddate1 = dgvBase4["tl_loaddate1", i].Value.ToString();
                                        trailerlist.tl_loadaddr1 = dgvBase4["tl_loadaddr1", i].Value.ToString();
                                        trailerlist.tl_serialnumber = serialnumber;
                                        trailerlist.tl_packid = cn.tordelix.data.ERPSystem.Generic.ToInt32(dgvBase2["cl_id", i].Value.ToString());
                                        trailerlist.tl_id = cn.tordelix.data.ERPSystem.Generic.ToInt32(dgvBase4["tl_id", i].Value);
                                    }
                                    // A positive cl_id means the container already exists and is
                                    // updated. Otherwise it is added. On the update path,
                                    // UpdateList is called whatever tl_id holds. Only the
                                    // added-container path below chooses between UpdateList and
                                    // Addlist by tl_id.
                                    if (cn.tordelix.data.ERPSystem.Generic.ToInt32(dgvBase2["cl_id", i].Value.ToString()) > 0)
                                    {
                                        packingtype.cl_id = cn.tordelix.data.ERPSystem.Generic.ToInt32(dgvBase2["cl_id", i].Value.ToString());
                                        if (packingtype.Update(conn, tran, FormMain.user) > 0)
                                        {
                                            if (null != trailerlist)
                                            {
                                                if (trailerlist.UpdateList(conn, tran, FormMain.user) == 0)
                                                {
                                                    throw new Exception("拖车列表信息保存失败!");
                                                }
                                            }
                                        }
                                        else
                                        {
                                            throw new Exception("箱型信息保存失败!");
                                        }
                                    }
                                    else
                                    {
                                        // packid1 is the key returned by Add. Zero or less throws,
                                        // so a new container never leaves its trailer row pointing
                                        // at nothing.
                                        int packid1 = packingtype.Add(conn, tran, FormMain.user);
                                        if (packid1 > 0)
                                        {
                                            if (null != trailerlist)
                                            {
                                                // The new container's database key replaces whatever
                                                // packid the grid held, so the trailer row points at
                                                // the row just inserted.
                                                trailerlist.tl_packid = packid1;
                                                if (trailerlist.tl_id > 0)
                                                {
                                                    if (trailerlist.UpdateList(conn, tran, FormMain.user) == 0)
                                                    {
                                                        throw new Exception("拖车列表信息保存失败!");
                                                    }
                                                }
                                                else
                                                {
                                                    if (trailerlist.Addlist(conn, tran, FormMain.user) == 0)
                                                    {
                                                        throw new Exception("拖车列表信息保存失败!");
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            throw new Exception("箱型信息保存失败!");
                                        }
                                    }
                                }
                                // These reads pass the transaction so they see the rows written
                                // above before the commit.
                                this.dtpackingtype = cn.tordelix.data.sky.SqlHelper.DB_Select(conn, tran, "select * from trd_packingtype_cl where cl_serialnumber=@str", new System.Data.SqlClient.SqlParameter("@str", serialnumber));
                                // dttrailer is refreshed here as well. The new branch refreshes
                                // only dtpackingtype, and every path reloads dttrailer after the
                                // commit.
                                this.dttrailer = cn.tordelix.data.sky.SqlHelper.DB_Select(conn, tran, "select * from trd_trailerlist where tl_serialnumber=@str", new System.Data.SqlClient.SqlParameter("@str", serialnumber));
                            }
                            // Removed containers and their trailer rows are deleted only after the
                            // remaining rows are saved, and in the same transaction.
                            if (strpack.Length > 0)
                            {
                                // Split gives one string per removed id, for example "12,15" gives
                                // "12" and "15". Both Delete calls get the same array, so each
                                // container goes together with its trailer rows.
                                string[] spl = strpack.Split(',');
                                trd_packingtype_cl packingtype = new trd_packingtype_cl();
                                // The return values of both Delete calls are not checked. A delete
                                // that removes nothing does not stop the commit.
                                packingtype.Delete(conn, tran, spl, FormMain.user);
                                trd_trailerlist trailerlist = new trd_trailerlist();
                                trailerlist.Delete(conn, tran, spl, FormMain.user);
                            }
                            // The booking's b_id is taken from the current row of dgvBase1.
                            if (null != bookfrm && !this.boolfirstbook)
                            {
                                bookfrm.b_id = cn.tordelix.data.ERPSystem.Generic.ToInt32(dgvBase1["b_id", dgvBase1.CurrentRow.Index].Value.ToString());
                                bookfrm.save(id, serialnumber, 1, conn, tran);
                                // trdbk carries only the list id, ship name and voyage.
                                // UpdateBoatName is called without the user, unlike the entity
                                // saves above.
                                trd_bookingspace trdbk = new trd_bookingspace();
                                trdbk.b_statelistid = id;
                                // For the ship name and voyage, the booking form's own value wins.
                                // When it is empty, the order form's value is used and written
                                // back into the booking form so both forms agree.
                                if (null != ordfrm && !this.boolfirstodr)
                                {
                                    // For example, if the booking form's ship is empty and the
                                    // order form's ship is "M1", trdbk gets "M1" and bookfrm is
                                    // set to "M1". A booking voyage of "V2" stays "V2".
                                    if ("".Equals(bookfrm.getboatname))
                                    {
                                        trdbk.b_boatname = ordfrm.getboatname;
                                        bookfrm.setboatname(ordfrm.getboatname);
                                    }
                                    else
                                    {
                                        trdbk.b_boatname = bookfrm.getboatname;
                                    }
                                    if ("".Equals(bookfrm.getvoyage))
                                    {
                                        trdbk.b_voyageno = ordfrm.getboatvoyage;
                                        bookfrm.setvoyage(ordfrm.getboatvoyage);
                                    }
                                    else
                                    {
                                        trdbk.b_voyageno = bookfrm.getvoyage;
                                    }
                                    if (trdbk.UpdateBoatName(conn, tran) == 0)
                                    {
                                        // Exception() carries the default framework message, and
                                        // that is what follows the failure prefix.
                                        throw new Exception();
                                    }
                                }
                                else
                                {
                                    // This runs when there is no order-form input. It falls back
                                    // to the ask-order record. With no ORDER BY, top 1 picks an
                                    // arbitrary row when several match. With no row, the boat name
                                    // and voyage are left unchanged.
                                    DataTable dtAskOrder = cn.tordelix.data.sky.SqlHelper.DB_Select(conn, tran, "select top 1 a_boatname,a_voyage from trd_askorder where a_statelistid='" + id + "'");
                                    // Only a null or empty ask-order table skips the update. The
                                    // row found supplies a_boatname and a_voyage, each used only
                                    // where the booking form's own value is empty.
                                    if (dtAskOrder != null && dtAskOrder.Rows.Count > 0)
                                    {
                                        if ("".Equals(bookfrm.getboatname))
                                        {
                                            trdbk.b_boatname = dtAskOrder.Rows[0]["a_boatname"].ToString();
                                            bookfrm.setboatname(dtAskOrder.Rows[0]["a_boatname"].ToString());
                                        }
                                        else
                                        {
                                            trdbk.b_boatname = bookfrm.getboatname;
                                        }
                                        if ("".Equals(bookfrm.getvoyage))
                                        {
                                            trdbk.b_voyageno = dtAskOrder.Rows[0]["a_voyage"].ToString();
                                            bookfrm.setvoyage(dtAskOrder.Rows[0]["a_voyage"].ToString());
                                        }
                                        else
                                        {
                                            trdbk.b_voyageno = bookfrm.getvoyage;
                                        }
                                        trdbk.b_statelistid = id;
                                        if (trdbk.UpdateBoatName(conn, tran) == 0)
                                        {
                                            throw new Exception();
                                        }
                                    }
                                }
                            }
                            // The SO string is written by list id. A zero result aborts the save.
                            trd_bookingspace trdso = new trd_bookingspace();
                            trdso.b_statelistid = id;
                            trdso.b_sonumber = so;
                            // UpdateSo is keyed by the list id alone here. The new branch also
                            // passes b_serialnumber.
                            if (trdso.UpdateSo(conn, tran) == 0)
                            {
                                throw new Exception("");
                            }
                            // The results of the send, warehouse and customs form saves are not
                            // checked. Only an exception from them aborts the save.
                            if (null != sendfrm && !this.boolfirstsend)
                            {
                                sendfrm.save(conn, tran, id, serialnumber);
                            }
                            if (null != warefrm && !this.boolfirstware)
                            {
                                // etcid and c_id are read from the current row of dgvBase1, so
                                // that row must belong to the order being saved.
                                warefrm.etcid = cn.tordelix.data.ERPSystem.Generic.ToInt32(dgvBase1["etcid", dgvBase1.CurrentRow.Index].Value.ToString());
                                warefrm.save(conn, tran, id, serialnumber);
                            }
                            // The customs form gets its c_id from the grid's current row before
                            // saving. Like the send and warehouse forms, its save result is not
                            // checked.
                            if (null != ctmfrm && !this.boolfirstctm)
                            {
                                ctmfrm.c_id = cn.tordelix.data.ERPSystem.Generic.ToInt32(dgvBase1["c_id", dgvBase1.CurrentRow.Index].Value.ToString());
                                ctmfrm.save(conn, tran, id, serialnumber);
                            }
                            if (null != ordfrm && !this.boolfirstodr)
                            {
                                // ordfrm.save runs before the booking row is read, and both use
                                // the same transaction.
                                ordfrm.save(conn, tran, id, serialnumber);
                                // This runs only when the booking form made no changes. The
                                // booking's headaway ship name and voyage are filled from the
                                // order form, and only the ones that are still empty and have a
                                // value on the form. The other field is passed as an empty string.
                                if (null == bookfrm || this.boolfirstbook)
                                {
                                    // dt is reused here. The required-field table is no longer
                                    // needed.
                                    dt = cn.tordelix.data.sky.SqlHelper.DB_Select(conn, tran, "select headaway_boatname,headaway_voyage from trd_bookingspace where b_serialnumber=@serial", new System.Data.SqlClient.SqlParameter("@serial", serialnumber));
                                    // Only the first booking row with this serial number is
                                    // examined. Nothing happens if no booking row exists for the
                                    // order.
                                    if (null != dt && dt.Rows.Count > 0)
                                    {
                                        // For example, if headaway_boatname is empty, the order
                                        // form's ship is "M1" and the voyage is already filled,
                                        // the update runs with b_boatname "M1" and b_voyageno "".
                                        // If both are already filled, no update is made.
                                        if (("".Equals(dt.Rows[0]["headaway_boatname"].ToString()) && !"".Equals(ordfrm.getboatname)) ||
                                            ("".Equals(dt.Rows[0]["headaway_voyage"].ToString()) && !"".Equals(ordfrm.getboatvoyage)))
                                        {
                                            // entitybook carries both the serial number and the
                                            // list id, and only the ship name and voyage are given
                                            // values.
                                            trd_bookingspace entitybook = new trd_bookingspace();
                                            entitybook.b_serialnumber = serialnumber;
                                            entitybook.b_statelistid = id;
                                            if ("".Equals(dt.Rows[0]["headaway_boatname"].ToString()))
                                            {
                                                entitybook.b_boatname = ordfrm.getboatname;
                                            }
                                            else
                                            {
                                                entitybook.b_boatname = "";
                                            }
                                            if ("".Equals(dt.Rows[0]["headaway_voyage"].ToString()))
                                            {
                                                entitybook.b_voyageno = ordfrm.getboatvoyage;
                                            }
                                            else
                                            {
                                                entitybook.b_voyageno = "";
                                            }
                                            if (entitybook.UpdateBoatName(conn, tran) == 0)
                                            {
                                                throw new Exception();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // boolcopy picks the copy branch. The plain new branch fills missing
                            // child records with defaults or dtoceanwork values. The copy branch
                            // copies them from the order named by copyserialno.
                            if (!boolcopy)
                            {
                                int statelistid = entity.Add(conn, tran, FormMain.user);
                                // The branch body runs only when Add returns a positive key. The
                                // steps after the branch, such as clearing dtoceanwork and the
                                // numbering update, run either way.
                                if (statelistid > 0)
                                {
                                    trdentrust.e_statelistid = statelistid;
                                    // Every child row is tied to statelistid, so the list row has
                                    // to be added first.
                                    if (trdentrust.Add(conn, tran, FormMain.user) == 0)
                                    {
                                        throw new Exception("委托信息保存失败");
                                    }
                                    // The trailer header is added for every new order, whatever
                                    // boolfirstcar holds. Its zero result throws like the entrust
                                    // add.
                                    trdtrailer.t_statelistid = statelistid;
                                    if (trdtrailer.Add(conn, tran, FormMain.user) == 0)
                                    {
                                        throw new Exception("拖车信息保存失败");
                                    }
                                    // so is a separate local in this branch. Only rows with a box
                                    // type add to it, because skipped rows never reach the append.
                                    string so = "";
                                    if (dgvBase2.Rows.Count > 0)
                                    {
                                        // packIdMap maps the cl_id shown in the grid to the key
                                        // returned by Add. Trailer rows in dgvBase4 are then
                                        // matched through this map by tl_packid. Trailer rows
                                        // whose tl_packid has no entry are skipped. Two container
                                        // rows with the same grid cl_id make Dictionary.Add throw,
                                        // which rolls back the whole save.
                                        Dictionary<int, int> packIdMap = new Dictionary<int, int>();
                                        for (int i = 0; i < dgvBase2.Rows.Count; i++)
                                        {
                                            // Rows with an empty box type are not saved in the new
                                            // and copy branches, and their trailer rows drop out
                                            // because their id never enters packIdMap.
                                            if (!"".Equals(dgvBase2["cl_boxtype", i].Value.ToString()))
                                            {
                                                trd_packingtype_cl packingtype = new trd_packingtype_cl();
                                                packingtype.cl_boxtype = dgvBase2["cl_boxtype", i].Value.ToString();
                                                packingtype.cl_boxnumber = dgvBase2["cl_boxnumber", i].Value.ToString();
                                                packingtype.cl_sealnumber = dgvBase2["cl_sealnumber", i].Value.ToString();
                                                packingtype.cl_numbers = cn.tordelix.data.ERPSystem.Generic.ToInt32(dgvBase2["cl_numbers", i].Value.ToString());
                                                packingtype.cl_packtype = dgvBase2["cl_packtype", i].Value.ToString();
                                                packingtype.cl_roughweight = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dgvBase2["cl_roughweight", i].Value.ToString());
                                                packingtype.cl_invoice = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dgvBase2["cl_invoice", i].Value.ToString());
                                                packingtype.sonumber = dgvBase2["sonumber", i].Value.ToString();
                                                if (!"".Equals(dgvBase2["sonumber", i].Value.ToString().Trim()))
                                                {
                                                    so += dgvBase2["sonumber", i].Value.ToString().Trim() + " ";
                                                }
                                                packingtype.iscoldcounter = dgvBase2["iscoldcounter", i].Value.ToString();
                                                packingtype.temperature = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dgvBase2["temperature", i].Value.ToString());
                                                packingtype.airwaycount = cn.tordelix.data.ERPSystem.Generic.ToInt32(dgvBase2["airwaycount", i].Value.ToString());
                                                packingtype.airwayunit = dgvBase2["airwayunit", i].Value.ToString();
                                                packingtype.isdangergoods = dgvBase2["isdangergoods", i].Value.ToString();
                                                packingtype.askcounterdate = dgvBase2["askcounterdate", i].Value.ToString();
                                                packingtype.backcounterdate = dgvBase2["backcounterdate", i].Value.ToString();
                                                packingtype.cabinno = dgvBase2["cabinno", i].Value.ToString();
                                                packingtype.procnname = dgvBase2["procnname", i].Value.ToString();
                                                packingtype.proenname = dgvBase2["proenname", i].Value.ToString();
                                                packingtype.cl_loaddate = dgvBase2["cl_loaddate", i].Value.ToString();
                                                packingtype.cl_loadaddr = dgvBase2["cl_loadaddr", i].Value.ToString();
                                                packingtype.cl_detail = dgvBase2["cl_detail", i].Value.ToString();
                                                packingtype.dangergoodsno = dgvBase2["dangergoodsno", i].Value.ToString();
                                                packingtype.dangergoodslicense = dgvBase2["dangergoodslicense", i].Value.ToString();
                                                packingtype.dangerclass = dgvBase2["dangerclass", i].Value.ToString();
                                                packingtype.urgentdeal = dgvBase2["urgentdeal", i].Value.ToString();
                                                packingtype.urgentdealcontract = dgvBase2["urgentdealcontract", i].Value.ToString();
                                                packingtype.urgentdealtel = dgvBase2["urgentdealtel", i].Value.ToString();
                                                packingtype.goodsmoney = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dgvBase2["goodsmoney", i].Value.ToString());
                                                packingtype.currency = dgvBase2["currency", i].Value.ToString();
                                                packingtype.iszipin = dgvBase2["iszipin", i].Value.ToString();
                                                // Here the packing type comes from each row's
                                                // pintypes cell. The edit and copy branches use the
                                                // FCL/LCL radio button for every row instead.
                                                packingtype.pintypes = dgvBase2["pintypes", i].Value.ToString();
                                                packingtype.cl_serialnumber = serialnumber;
                                                int packid = packingtype.Add(conn, tran, FormMain.user);
                                                if (packid > 0)
                                                {
                                                    packIdMap.Add(cn.tordelix.data.ERPSystem.Generic.ToInt32(dgvBase2["cl_id", i].Value), packid);
                                                }
                                                else
                                                {
                                                    throw new Exception("箱型信息保存失败!");
                                                }
                                            }
                                        }
                                        // Trailer rows are handled only after every container has
                                        // been added, because each one needs its container's new
                                        // key from packIdMap.
                                        if (dgvBase4.RowCount > 0)
                                        {
                                            for (int i = 0; i < dgvBase4.RowCount; i++)
                                            {
                                                // ContainsKey and the indexer convert tl_packid the
                                                // same way, so a trailer row that passes this test
                                                // always finds its mapped key.
                                                if (packIdMap.ContainsKey(cn.tordelix.data.ERPSystem.Generic.ToInt32(dgvBase4["tl_packid", i].Value)))
                                                {
                                                    trd_trailerlist trailerlist = new trd_trailerlist();
                                                    trailerlist.tl_boxtype = dgvBase4["tl_boxtype", i].Value.ToString();
                                                    trailerlist.tl_boxnumber = dgvBase4["tl_boxnumber", i].Value.ToString();
                                                    trailerlist.tl_sealnumber = dgvBase4["tl_sealnumber", i].Value.ToString();
                                                    trailerlist.tl_numbers = cn.tordelix.data.ERPSystem.Generic.ToInt32(dgvBase4["tl_numbers", i].Value.ToString());
                                                    trailerlist.tl_packtype = dgvBase4["tl_packtype", i].Value.ToString();
                                                    trailerlist.tl_roughweight = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dgvBase4["tl_roughweight", i].Value.ToString());
                                                    trailerlist.tl_invoice = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dgvBase4["tl_invoice", i].Value.ToString());
                                                    trailerlist.tl_firm = dgvBase4["tl_firm", i].Value.ToString();
                                                    trailerlist.tl_contract = dgvBase4["tl_contract", i].Value.ToString();
                                                    trailerlist.tl_loaddate1 = dgvBase4["tl_loaddate1", i].Value.ToString();
                                                    trailerlist.tl_loadaddr1 = dgvBase4["tl_loadaddr1", i].Value.ToString();
                                                    trailerlist.tl_serialnumber = serialnumber;
                                                    // tl_packid is rewritten from the grid value to the
                                                    // new database key. For example, grid cl_id 3 with
                                                    // Add returning 57 gives tl_packid 57.
                                                    trailerlist.tl_packid = packIdMap[cn.tordelix.data.ERPSystem.Generic.ToInt32(dgvBase4["tl_packid", i].Value)];
                                                    trailerlist.tl_id = cn.tordelix.data.ERPSystem.Generic.ToInt32(dgvBase4["tl_id", i].Value);
                                                    // A positive tl_id means the trailer row already
                                                    // exists and is updated. Otherwise it is added.
                                                    if (trailerlist.tl_id > 0)
                                                    {
                                                        if (trailerlist.UpdateList(conn, tran, FormMain.user) == 0)
                                                        {
                                                            throw new Exception("拖车信息保存失败");
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (trailerlist.Addlist(conn, tran, FormMain.user) == 0)
                                                        {
                                                            throw new Exception("拖车信息保存失败!");
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        this.dtpackingtype = cn.tordelix.data.sky.SqlHelper.DB_Select(conn, tran, "select * from trd_packingtype_cl where cl_serialnumber=@str", new System.Data.SqlClient.SqlParameter("@str", serialnumber));
                                    }
                                    // With booking-form input, the booking form saves first, then
                                    // the SO string and the ship name and voyage are written onto
                                    // that booking.
                                    if (null != bookfrm && !this.boolfirstbook)
                                    {
                                        bookfrm.b_id = cn.tordelix.data.ERPSystem.Generic.ToInt32(dgvBase1["b_id", dgvBase1.CurrentRow.Index].Value.ToString());
                                        // The third argument is 0 on the new and copy paths and 1
                                        // on the edit path.
                                        bookfrm.save(statelistid, serialnumber, 0, conn, tran);
                                        // UpdateSo runs after the booking form's save, so within
                                        // this transaction it is the later write of the SO number.
                                        // A zero result throws with the default message.
                                        trd_bookingspace trdso = new trd_bookingspace();
                                        trdso.b_sonumber = so;
                                        trdso.b_serialnumber = serialnumber;
                                        trdso.b_statelistid = statelistid;
                                        if (trdso.UpdateSo(conn, tran) == 0)
                                        {
                                            throw new Exception();
                                        }
                                        // trdbk here sets both the serial number and the list id,
                                        // while the edit branch sets only the list id.
                                        trd_bookingspace trdbk = new trd_bookingspace();
                                        trdbk.b_serialnumber = serialnumber;
                                        trdbk.b_statelistid = statelistid;
                                        // Without order-form input, the new branch leaves the ship
                                        // name and voyage as the booking form saved them. There is
                                        // no ask-order fallback here, unlike the edit branch.
                                        if (null != ordfrm && !this.boolfirstodr)
                                        {
                                            if ("".Equals(bookfrm.getboatname))
                                            {
                                                trdbk.b_boatname = ordfrm.getboatname;
                                                bookfrm.setboatname(ordfrm.getboatname);
                                            }
                                            else
                                            {
                                                trdbk.b_boatname = bookfrm.getboatname;
                                            }
                                            if ("".Equals(bookfrm.getvoyage))
                                            {
                                                trdbk.b_voyageno = ordfrm.getboatvoyage;
                                                bookfrm.setvoyage(ordfrm.getboatvoyage);
                                            }
                                            else
                                            {
                                                trdbk.b_voyageno = bookfrm.getvoyage;
                                            }
                                            if (trdbk.UpdateBoatName(conn, tran) == 0)
                                            {
                                                throw new Exception();
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // With no booking form input, a booking row is still
                                        // created, blank apart from the serial number, the SO
                                        // string and any order-form ship name and voyage. This way
                                        // later updates by serial number or list id always find a
                                        // row.
                                        trd_bookingspace booking = new trd_bookingspace();
                                        booking.b_serialnumber = serialnumber;
                                        booking.b_proxy = "";
                                        booking.b_proxycontract = "";
                                        booking.b_proxytel = "";
                                        booking.b_proxyfax = "";
                                        booking.b_boatcompany = "";
                                        booking.b_boatcontract = "";
                                        booking.b_boattel = "";
                                        booking.b_destinationport = "";
                                        booking.b_sonumber = so;
                                        booking.b_boatname = "";
                                        booking.b_voyageno = "";
                                        if (null != ordfrm && !this.boolfirstodr)
                                        {
                                            booking.b_boatname = ordfrm.getboatname;
                                            booking.b_voyageno = ordfrm.getboatvoyage;
                                        }
                                        booking.b_startboatdate = "";
                                        booking.b_arriveportdate = "";
                                        booking.b_cutofftime = "";
                                        booking.b_detail = "";
                                        // dtoceanwork values are applied after the defaults, the
                                        // SO string and the order-form boat and voyage, so they
                                        // replace all of these. Only row 0 is read, and an empty
                                        // table would throw and roll back the save.
                                        if (!(null == dtoceanwork))
                                        {
                                            // dtoceanwork columns are named differently from the
                                            // booking fields. For example, boadname feeds
                                            // b_boatname, writeoffdate feeds b_cutofftime and
                                            // bookno feeds b_sonumber.
                                            booking.b_proxy = dtoceanwork.Rows[0]["bookproxy"].ToString();
                                            booking.b_proxycontract = dtoceanwork.Rows[0]["bookcontract"].ToString();
                                            booking.b_proxytel = dtoceanwork.Rows[0]["booktel"].ToString();
                                            booking.b_proxyfax = dtoceanwork.Rows[0]["bookfax"].ToString();
                                            booking.b_boatcompany = dtoceanwork.Rows[0]["boadfirm"].ToString();
                                            booking.b_boatcontract = dtoceanwork.Rows[0]["boadcontract"].ToString();
                                            booking.b_boattel = dtoceanwork.Rows[0]["boadtel"].ToString();
                                            booking.b_destinationport = dtoceanwork.Rows[0]["destinationport"].ToString();
                                            booking.b_sonumber = dtoceanwork.Rows[0]["bookno"].ToString();
                                            booking.b_boatname = dtoceanwork.Rows[0]["boadname"].ToString();
                                            booking.b_voyageno = dtoceanwork.Rows[0]["voyage"].ToString();
                                            booking.b_startboatdate = dtoceanwork.Rows[0]["startboaddate"].ToString();
                                            booking.b_arriveportdate = dtoceanwork.Rows[0]["arriveportdate"].ToString();
                                            booking.b_cutofftime = dtoceanwork.Rows[0]["writeoffdate"].ToString();
                                            booking.b_detail = dtoceanwork.Rows[0]["bookdetail"].ToString();
                                        }
                                        booking.b_statelistid = statelistid;
                                        // AddBook, not Add, creates the booking row, and a zero
                                        // result throws with the booking failure message.
                                        if (booking.AddBook(conn, tran, FormMain.user) == 0)
                                        {
                                            throw new Exception("订舱信息保存失败!");
                                        }
                                    }
                                    if (null != sendfrm && !this.boolfirstsend)
                                    {
                                        // The send form saves only when it has input. Unlike the
                                        // warehouse and customs data, no default send record is
                                        // created without it.
                                        sendfrm.save(conn, tran, statelistid, serialnumber);
                                    }
                                    if (null != warefrm && !this.boolfirstware)
                                    {
                                        warefrm.etcid = cn.tordelix.data.ERPSystem.Generic.ToInt32(dgvBase1["etcid", dgvBase1.CurrentRow.Index].Value.ToString());
                                        warefrm.save(conn, tran, statelistid, serialnumber);
                                    }
                                    else
                                    {
                                        // With no warehouse form input, an empty warehouse record
                                        // is still added for the new order.
                                        trd_warehouse wh = new trd_warehouse();
                                        // The default warehouse row is tied to the order by both
                                        // ectserialnumber and etcstatelistid, so lookups by either
                                        // key find it.
                                        wh.ectserialnumber = serialnumber;
                                        wh.etcfirm = "";
                                        wh.etccontract = "";
                                        wh.etctel = "";
                                        wh.warehouseno = "";
                                        wh.entrywaredate = "";
                                        wh.outwaredate = "";
                                        wh.ectgoodsaddr = "";
                                        wh.ectstate = "";
                                        wh.ectmawb = "";
                                        wh.ecthawb = "";
                                        wh.ectdetail = "";
                                        wh.etcstatelistid = statelistid;
                                        if (wh.Add(conn, tran, FormMain.user) == 0)
                                        {
                                            throw new Exception("仓储信息保存失败!");
                                        }
                                    }
                                    if (null != ctmfrm && !this.boolfirstctm)
                                    {
                                        ctmfrm.c_id = cn.tordelix.data.ERPSystem.Generic.ToInt32(dgvBase1["c_id", dgvBase1.CurrentRow.Index].Value.ToString());
                                        ctmfrm.save(conn, tran, statelistid, serialnumber);
                                    }
                                    else
                                    {
                                        // With no customs form input, a default customs record is
                                        // added. c_isbacktax is "否" and all other text is empty.
                                        // dtoceanwork, when set, fills the broker, contact, phone,
                                        // method and detail.
                                        trd_customs trdcustoms = new trd_customs();
                                        trdcustoms.c_serialnumber = serialnumber;
                                        trdcustoms.c_broker = "";
                                        trdcustoms.c_contract = "";
                                        trdcustoms.c_state = "";
                                        trdcustoms.c_orderno = "";
                                        trdcustoms.entrust_customsdate = "";
                                        trdcustoms.c_contracttel = "";
                                        trdcustoms.c_comfirmdate = "";
                                        trdcustoms.c_inspectionno = "";
                                        trdcustoms.c_businessunit = "";
                                        trdcustoms.c_declare_currency = "";
                                        // c_declare_account is set to 0m and c_noticeid to 0. All
                                        // other customs fields are text and start empty, apart
                                        // from c_isbacktax.
                                        trdcustoms.c_declare_account = 0m;
                                        trdcustoms.c_license_number = "";
                                        trdcustoms.c_hand_number = "";
                                        trdcustoms.c_type = "";
                                        trdcustoms.c_tranorder_time = "";
                                        trdcustoms.c_procode = "";
                                        trdcustoms.c_tranterm = "";
                                        trdcustoms.c_destinationport = "";
                                        trdcustoms.c_wharf = "";
                                        trdcustoms.c_contractno = "";
                                        trdcustoms.c_pre_entryno = "";
                                        trdcustoms.c_method = "";
                                        trdcustoms.c_writeoff_orderno = "";
                                        trdcustoms.c_isbacktax = "否";
                                        trdcustoms.c_backpayaddr = "";
                                        trdcustoms.c_datasendaddr = "";
                                        trdcustoms.c_originno = "";
                                        trdcustoms.c_origincount = "";
                                        trdcustoms.c_origindate = "";
                                        trdcustoms.c_haulway = "";
                                        trdcustoms.c_countryorigin = "";
                                        trdcustoms.c_detail = "";
                                        trdcustoms.clearance = "";
                                        trdcustoms.clearancedate = "";
                                        trdcustoms.actclearancedate = "";
                                        trdcustoms.deliverdate = "";
                                        trdcustoms.actdeliverdate = "";
                                        trdcustoms.description = "";
                                        trdcustoms.isclearance = "";
                                        trdcustoms.isarrived = "";
                                        trdcustoms.c_customsdetail = "";
                                        trdcustoms.c_statelistid = statelistid;
                                        trdcustoms.c_notice = "";
                                        trdcustoms.c_noticeid = 0;
                                        if (!(null == dtoceanwork))
                                        {
                                            trdcustoms.c_broker = dtoceanwork.Rows[0]["customerbroker"].ToString();
                                            trdcustoms.c_contract = dtoceanwork.Rows[0]["customercontract"].ToString();
                                            trdcustoms.c_contracttel = dtoceanwork.Rows[0]["customertel"].ToString();
                                            trdcustoms.c_method = dtoceanwork.Rows[0]["loadmethod"].ToString();
                                            trdcustoms.c_customsdetail = dtoceanwork.Rows[0]["ctmdetail"].ToString();
                                        }
                                        if (trdcustoms.Add(conn, tran, FormMain.user) == 0)
                                        {
                                            throw new Exception("报关信息保存失败!");
                                        }
                                    }
                                    if (null != ordfrm && !this.boolfirstodr)
                                    {
                                        // ordfrm.save is given statelistid, not id, because id
                                        // takes the new key only at the end of this branch.
                                        ordfrm.save(conn, tran, statelistid, serialnumber);
                                    }
                                    // Charges come from the pay form when it has input. Otherwise
                                    // they are copied from dtoceanwork's charge rows. Rows with
                                    // types "0" become receivables (trd_oceanpay), rows with "1"
                                    // become payables (trd_oceanpayable), and other values are
                                    // skipped.
                                    if (null != payfrm && !this.boolfirstpay)
                                    {
                                        // payfrm.save also gets statelistid. false marks the save
                                        // as not a copy, and zero throws an exception with an
                                        // empty message.
                                        if (payfrm.save(statelistid, serialnumber, false, conn, tran) == 0)
                                        {
                                            throw new Exception("");
                                        }
                                    }
                                    else
                                    {
                                        // With neither pay-form input nor dtoceanwork, no charges
                                        // are written for the new order.
                                        if (!(dtoceanwork == null))
                                        {
                                            // The oceanworkid is read from row 0 of dtoceanwork
                                            // and passed as a string parameter.
                                            var dtc = cn.tordelix.data.sky.SqlHelper.DB_Select(conn, tran, "select * from trd_oceanwork_receivepay where oceanworkid=@oceanworkid", new System.Data.SqlClient.SqlParameter("@oceanworkid", dtoceanwork.Rows[0]["oceanworkid"].ToString()));
                                            if (!(null == dtc))
                                            {
                                                // Each charge row is copied field by field. Amount
                                                // columns go through Generic.ToDecimal and numbers
                                                // through Generic.ToInt32.
                                                for (var j = 0; j < dtc.Rows.Count; j++)
                                                {
                                                    // types is compared as text, so only the exact
                                                    // strings "0" and "1" match. A value such as " 0" or
                                                    // "00" is skipped.
                                                    if ("0".Equals(dtc.Rows[j]["types"].ToString()))
                                                    {
                                                        trd_oceanpay oc = new trd_oceanpay();
                                                        oc.op_payname = dtc.Rows[j]["payname"].ToString();
                                                        oc.op_paycnname = dtc.Rows[j]["payfullname"].ToString();
                                                        oc.op_payenname = "";
                                                        oc.op_settle = dtc.Rows[j]["settleunit"].ToString();
                                                        oc.op_settlemethod = dtc.Rows[j]["settlemethod"].ToString();
                                                        oc.op_currency = dtc.Rows[j]["currency"].ToString();
                                                        oc.op_numbers = cn.tordelix.data.ERPSystem.Generic.ToInt32(dtc.Rows[j]["numbers"].ToString());
                                                        oc.op_price = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dtc.Rows[j]["price"].ToString());
                                                        // op_paysum takes receiveaccount and op_taxsum takes
                                                        // taxaccount. Further down, op_nooff repeats
                                                        // receiveaccount and op_thisoff repeats taxaccount.
                                                        oc.op_paysum = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dtc.Rows[j]["receiveaccount"].ToString());
                                                        oc.op_tax = dtc.Rows[j]["tax"].ToString();
                                                        oc.op_taxsum = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dtc.Rows[j]["taxaccount"].ToString());
                                                        oc.op_localtax = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dtc.Rows[j]["currencytax"].ToString());
                                                        oc.op_writeoff = 0m;
                                                        oc.op_payaccount = "";
                                                        oc.op_description = dtc.Rows[j]["detail"].ToString();
                                                        // A new receivable starts with audit state "0",
                                                        // write-off 0 and finish "0". It carries the current
                                                        // user and today's date as its entry and change
                                                        // marks.
                                                        oc.op_auditstate = "0";
                                                        oc.op_accountno = "";
                                                        oc.op_packtype = "";
                                                        oc.op_boxtype = dtc.Rows[j]["boxtype"].ToString();
                                                        oc.op_exchangecurrency = "";
                                                        oc.op_exchangetax = 0m;
                                                        oc.op_print = "";
                                                        oc.op_printtime = "";
                                                        oc.op_belongfirm = "";
                                                        oc.op_entryperson = FormMain.user.staffname;
                                                        oc.op_entrytime = DateTime.Now.ToString("yyyy-MM-dd");
                                                        oc.reoper = FormMain.user.staffname;
                                                        oc.reoperdate = DateTime.Now.ToString("yyyy-MM-dd");
                                                        oc.op_auditer = "";
                                                        oc.op_audittime = "";
                                                        oc.op_serialnumber = serialnumber;
                                                        // op_types is 0 for both receivables and payables
                                                        // here. The kind of charge is carried by the table
                                                        // it goes to.
                                                        oc.op_types = 0;
                                                        oc.op_setdate = "";
                                                        oc.op_sealno = "";
                                                        oc.op_nooff = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dtc.Rows[j]["receiveaccount"].ToString());
                                                        oc.op_thisoff = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dtc.Rows[j]["taxaccount"].ToString());
                                                        oc.op_offtax = 0m;
                                                        oc.op_offcurrency = "";
                                                        oc.op_offtaxmoney = 0m;
                                                        oc.op_noofftaxmoney = 0m;
                                                        oc.op_odrno = "";
                                                        oc.op_boxno = "";
                                                        oc.op_isback = "否";
                                                        oc.op_spmethod = "";
                                                        oc.op_spid = 0;
                                                        oc.op_finish = "0";
                                                        // op_stateid ties the receivable to the new list
                                                        // row, next to op_serialnumber.
                                                        oc.op_stateid = statelistid;
                                                        if (oc.Add(conn, tran, FormMain.user) == 0)
                                                        {
                                                            throw new Exception("费用信息保存失败");
                                                        }
                                                    }
                                                    else if ("1".Equals(dtc.Rows[j]["types"].ToString()))
                                                    {
                                                        trd_oceanpayable op = new trd_oceanpayable();
                                                        op.ap_payname = dtc.Rows[j]["payname"].ToString();
                                                        op.ap_paycnname = dtc.Rows[j]["payfullname"].ToString();
                                                        op.ap_payenname = "";
                                                        op.ap_settle = dtc.Rows[j]["settleunit"].ToString();
                                                        op.ap_settlemethod = dtc.Rows[j]["settlemethod"].ToString();
                                                        op.ap_currency = dtc.Rows[j]["currency"].ToString();
                                                        op.ap_numbers = cn.tordelix.data.ERPSystem.Generic.ToInt32(dtc.Rows[j]["numbers"].ToString());
                                                        op.ap_price = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dtc.Rows[j]["price"].ToString());
                                                        // On payables, ap_paysum, ap_nooff and ap_thisoff
                                                        // all take receiveaccount, while ap_taxsum takes
                                                        // taxaccount.
                                                        op.ap_paysum = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dtc.Rows[j]["receiveaccount"].ToString());
                                                        op.ap_tax = dtc.Rows[j]["tax"].ToString();
                                                        op.ap_taxsum = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dtc.Rows[j]["taxaccount"].ToString());
                                                        op.ap_localtax = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dtc.Rows[j]["currencytax"].ToString());
                                                        op.ap_writeoff = 0m;
                                                        op.ap_payaccount = "";
                                                        op.ap_applypay = "";
                                                        op.ap_applypaydate = "";
                                                        op.ap_description = dtc.Rows[j]["detail"].ToString();
                                                        op.ap_auditstate = "0";
                                                        op.ap_accountno = "";
                                                        op.ap_packtype = "";
                                                        op.ap_boxtype = dtc.Rows[j]["boxtype"].ToString();
                                                        op.ap_exchangecurrency = "";
                                                        op.ap_exchangetax = 0m;
                                                        op.ap_print = "";
                                                        op.ap_printtime = "";
                                                        op.ap_belongfirm = "";
                                                        op.ap_entryperson = FormMain.user.staffname;
                                                        op.ap_entrytime = DateTime.Now.ToString("yyyy-MM-dd");
                                                        op.reoper = FormMain.user.staffname;
                                                        op.reoperdate = DateTime.Now.ToString("yyyy-MM-dd");
                                                        op.ap_auditer = "";
                                                        op.ap_audittime = "";
                                                        op.ap_payapplicant = "";
                                                        op.ap_serialnumber = serialnumber;
                                                        op.ap_types = 0;
                                                        op.ap_setdate = "";
                                                        op.ap_sealno = "";
                                                        op.ap_nooff = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dtc.Rows[j]["receiveaccount"].ToString());
                                                        op.ap_thisoff = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dtc.Rows[j]["receiveaccount"].ToString());
                                                        // ap_offtax is a string set to empty here, while the
                                                        // receivable's op_offtax is the decimal 0m.
                                                        op.ap_offtax = "";
                                                        op.ap_offcurrency = "";
                                                        op.ap_offtaxmoney = 0m;
                                                        op.ap_noofftaxmoney = 0m;
                                                        op.ap_odrno = "";
                                                        op.ap_boxno = "";
                                                        op.ap_isback = "否";
                                                        op.ap_spmethod = "";
                                                        op.ap_spid = 0;
                                                        // ap_iscommission exists only on payables and starts
                                                        // as "否", like ap_isback.
                                                        op.ap_iscommission = "否";
                                                        op.ap_finish = "0";
                                                        op.ap_stateid = statelistid;
                                                        if (op.Add(conn, tran, FormMain.user) == 0)
                                                        {
                                                            throw new System.Exception("费用信息保存失败");
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    // The work item is marked with the processed state inside the
                                    // same transaction. Its return value is not checked.
                                    if (!(null == dtoceanwork))
                                    {
                                        trd_oceanwork ow = new trd_oceanwork();
                                        ow.serialnumber = serialnumber;
                                        // The work item is found by the oceanworkid in row 0 of
                                        // dtoceanwork, and its dealstate is set to a fixed
                                        // processed text.
                                        ow.dealstate = "已处理";
                                        ow.oceanworkid = cn.tordelix.data.ERPSystem.Generic.ToInt32(dtoceanwork.Rows[0]["oceanworkid"].ToString());
                                        ow.UpdateDealstate(conn, tran, FormMain.user);
                                    }
                                    // Storing the new key in id makes the next save of this form
                                    // take the update branch.
                                    id = statelistid;
                                }
                            }
                            else
                            {
                                // The copy branch adds the list, entrust and trailer rows in the
                                // same order as the new branch, so every child row can use
                                // statelistid.
                                int statelistid = entity.Add(conn, tran, FormMain.user);
                                // trdentrust now points at the new key, replacing the id assigned
                                // when the entity was built.
                                trdentrust.e_statelistid = statelistid;
                                if (trdentrust.Add(conn, tran, FormMain.user) == 0)
                                {
                                    throw new Exception("委托信息保存失败");
                                }
                                trdtrailer.t_statelistid = statelistid;
                                if (trdtrailer.Add(conn, tran, FormMain.user) == 0)
                                {
                                    throw new Exception("拖车信息保存失败");
                                }
                                // Unlike the new branch, no SO string is collected and no SO
                                // update follows. A copied booking keeps the source b_sonumber
                                // unless dtoceanwork replaces it.
                                if (dgvBase2.Rows.Count > 0)
                                {
                                    Dictionary<int, int> packIdMap = new Dictionary<int, int>();
                                    for (int i = 0; i < dgvBase2.Rows.Count; i++)
                                    {
                                        if (!"".Equals(dgvBase2["cl_boxtype", i].Value.ToString()))
                                        {
                                            trd_packingtype_cl packingtype = new trd_packingtype_cl();
                                            packingtype.cl_boxtype = dgvBase2["cl_boxtype", i].Value.ToString();
                                            packingtype.cl_boxnumber = dgvBase2["cl_boxnumber", i].Value.ToString();
                                            packingtype.cl_sealnumber = dgvBase2["cl_sealnumber", i].Value.ToString();
                                            packingtype.cl_numbers = cn.tordelix.data.ERPSystem.Generic.ToInt32(dgvBase2["cl_numbers", i].Value.ToString());
                                            packingtype.cl_packtype = dgvBase2["cl_packtype", i].Value.ToString();
                                            packingtype.cl_roughweight = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dgvBase2["cl_roughweight", i].Value.ToString());
                                            packingtype.cl_invoice = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dgvBase2["cl_invoice", i].Value.ToString());
                                            packingtype.sonumber = dgvBase2["sonumber", i].Value.ToString();
                                            packingtype.iscoldcounter = dgvBase2["iscoldcounter", i].Value.ToString();
                                            packingtype.temperature = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dgvBase2["temperature", i].Value.ToString());
                                            packingtype.airwaycount = cn.tordelix.data.ERPSystem.Generic.ToInt32(dgvBase2["airwaycount", i].Value.ToString());
                                            packingtype.airwayunit = dgvBase2["airwayunit", i].Value.ToString();
                                            packingtype.isdangergoods = dgvBase2["isdangergoods", i].Value.ToString();
                                            packingtype.askcounterdate = dgvBase2["askcounterdate", i].Value.ToString();
                                            packingtype.backcounterdate = dgvBase2["backcounterdate", i].Value.ToString();
                                            packingtype.cabinno = dgvBase2["cabinno", i].Value.ToString();
                                            packingtype.procnname = dgvBase2["procnname", i].Value.ToString();
                                            packingtype.proenname = dgvBase2["proenname", i].Value.ToString();
                                            packingtype.cl_loaddate = dgvBase2["cl_loaddate", i].Value.ToString();
                                            packingtype.cl_loadaddr = dgvBase2["cl_loadaddr", i].Value.ToString();
                                            packingtype.cl_detail = dgvBase2["cl_detail", i].Value.ToString();
                                            packingtype.dangergoodsno = dgvBase2["dangergoodsno", i].Value.ToString();
                                            packingtype.dangergoodslicense = dgvBase2["dangergoodslicense", i].Value.ToString();
                                            packingtype.dangerclass = dgvBase2["dangerclass", i].Value.ToString();
                                            packingtype.urgentdeal = dgvBase2["urgentdeal", i].Value.ToString();
                                            packingtype.urgentdealcontract = dgvBase2["urgentdealcontract", i].Value.ToString();
                                            packingtype.urgentdealtel = dgvBase2["urgentdealtel", i].Value.ToString();
                                            packingtype.goodsmoney = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dgvBase2["goodsmoney", i].Value.ToString());
                                            packingtype.currency = dgvBase2["currency", i].Value.ToString();
                                            packingtype.iszipin = dgvBase2["iszipin", i].Value.ToString();
                                            packingtype.pintypes = this.rdofcl.Checked ? "FCL" : "LCL";
                                            packingtype.cl_serialnumber = serialnumber;
                                            int packid = packingtype.Add(conn, tran, FormMain.user);
                                            if (packid > 0)
                                            {
                                                packIdMap.Add(cn.tordelix.data.ERPSystem.Generic.ToInt32(dgvBase2["cl_id", i].Value), packid);
                                            }
                                            else
                                            {
                                                throw new Exception("箱型信息保存失败");
                                            }
                                        }
                                    }
                                    // The containers are reloaded inside the transaction, before
                                    // the trailer rows are added.
                                    this.dtpackingtype = cn.tordelix.data.sky.SqlHelper.DB_Select(conn, tran, "select * from trd_packingtype_cl where cl_serialnumber=@str", new System.Data.SqlClient.SqlParameter("@str", serialnumber));
                                    if (dgvBase4.RowCount > 0)
                                    {
                                        for (int i = 0; i < dgvBase4.RowCount; i++)
                                        {
                                            if (packIdMap.ContainsKey(cn.tordelix.data.ERPSystem.Generic.ToInt32(dgvBase4["tl_packid", i].Value)))
                                            {
                                                trd_trailerlist trailerlist = new trd_trailerlist();
                                                trailerlist.tl_boxtype = dgvBase4["tl_boxtype", i].Value.ToString();
                                                trailerlist.tl_boxnumber = dgvBase4["tl_boxnumber", i].Value.ToString();
                                                trailerlist.tl_sealnumber = dgvBase4["tl_sealnumber", i].Value.ToString();
                                                trailerlist.tl_numbers = cn.tordelix.data.ERPSystem.Generic.ToInt32(dgvBase4["tl_numbers", i].Value.ToString());
                                                trailerlist.tl_packtype = dgvBase4["tl_packtype", i].Value.ToString();
                                                trailerlist.tl_roughweight = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dgvBase4["tl_roughweight", i].Value.ToString());
                                                trailerlist.tl_invoice = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dgvBase4["tl_invoice", i].Value.ToString());
                                                trailerlist.tl_firm = dgvBase4["tl_firm", i].Value.ToString();
                                                trailerlist.tl_contract = dgvBase4["tl_contract", i].Value.ToString();
                                                trailerlist.tl_loaddate1 = dgvBase4["tl_loaddate1", i].Value.ToString();
                                                trailerlist.tl_loadaddr1 = dgvBase4["tl_loadaddr1", i].Value.ToString();
                                                trailerlist.tl_serialnumber = serialnumber;
                                                trailerlist.tl_packid = packIdMap[cn.tordelix.data.ERPSystem.Generic.ToInt32(dgvBase4["tl_packid", i].Value)];
                                                trailerlist.tl_id = cn.tordelix.data.ERPSystem.Generic.ToInt32(dgvBase4["tl_id", i].Value);
                                                if (trailerlist.tl_id > 0)
                                                {
                                                    if (trailerlist.UpdateList(conn, tran, FormMain.user) == 0)
                                                    {
                                                        throw new Exception("拖车列表保存失败");
                                                    }
                                                }
                                                else
                                                {
                                                    if (trailerlist.Addlist(conn, tran, FormMain.user) == 0)
                                                    {
                                                        throw new Exception("拖车列表保存失败");
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                // Warehouse-form input takes priority. The source order's
                                // warehouse row is copied only when that form has nothing to save.
                                if (null != warefrm && !this.boolfirstware)
                                {
                                    warefrm.etcid = cn.tordelix.data.ERPSystem.Generic.ToInt32(dgvBase1["etcid", dgvBase1.CurrentRow.Index].Value.ToString());
                                    warefrm.save(conn, tran, statelistid, serialnumber);
                                }
                                else
                                {
                                    // A null copyserialno is sent as an empty string. Only the
                                    // first matching warehouse row is copied. With no match, the
                                    // new order gets no warehouse record.
                                    dt = cn.tordelix.data.sky.SqlHelper.DB_Select(conn, tran, "select * from trd_warehouse where ectserialnumber=@serial", new System.Data.SqlClient.SqlParameter("@serial", copyserialno ?? ""));
                                    // dt is reused again and now holds the source order's
                                    // warehouse rows.
                                    if (dt.Rows.Count > 0)
                                    {
                                        trd_warehouse wh = new trd_warehouse();
                                        wh.ectserialnumber = serialnumber;
                                        // Every warehouse field, dates included, is copied as text
                                        // from the source row. Only ectserialnumber and
                                        // etcstatelistid point at the new order.
                                        wh.etcfirm = dt.Rows[0]["etcfirm"].ToString();
                                        wh.etccontract = dt.Rows[0]["etccontract"].ToString();
                                        wh.etctel = dt.Rows[0]["etctel"].ToString();
                                        wh.warehouseno = dt.Rows[0]["warehouseno"].ToString();
                                        wh.entrywaredate = dt.Rows[0]["entrywaredate"].ToString();
                                        wh.outwaredate = dt.Rows[0]["outwaredate"].ToString();
                                        wh.ectgoodsaddr = dt.Rows[0]["ectgoodsaddr"].ToString();
                                        wh.ectstate = dt.Rows[0]["ectstate"].ToString();
                                        wh.ectmawb = dt.Rows[0]["ectmawb"].ToString();
                                        wh.ecthawb = dt.Rows[0]["ecthawb"].ToString();
                                        wh.ectdetail = dt.Rows[0]["ectdetail"].ToString();
                                        wh.etcstatelistid = statelistid;
                                        if (wh.Add(conn, tran, FormMain.user) == 0)
                                        {
                                            throw new Exception("仓储信息添加失败!");
                                        }
                                    }
                                }
                                if (null != bookfrm && !this.boolfirstbook)
                                {
                                    bookfrm.b_id = cn.tordelix.data.ERPSystem.Generic.ToInt32(dgvBase1["b_id", dgvBase1.CurrentRow.Index].Value.ToString());
                                    // With booking-form input, the copy branch saves it with 0 and
                                    // writes no SO string or ship name afterwards.
                                    bookfrm.save(statelistid, serialnumber, 0, conn, tran);
                                }
                                else
                                {
                                    // The source booking is copied field by field, and
                                    // dtoceanwork, when set, replaces its proxy, ship and date
                                    // fields. With no source booking, no booking row is added even
                                    // when dtoceanwork is set.
                                    dt = cn.tordelix.data.sky.SqlHelper.DB_Select(conn, tran, "select * from trd_bookingspace where b_serialnumber=@serial", new System.Data.SqlClient.SqlParameter("@serial", copyserialno ?? ""));
                                    if (dt.Rows.Count > 0)
                                    {
                                        trd_bookingspace booking = new trd_bookingspace();
                                        booking.b_serialnumber = serialnumber;
                                        // The source columns keep their b_ names, so the copy maps
                                        // one to one before any dtoceanwork values are applied.
                                        booking.b_proxy = dt.Rows[0]["b_proxy"].ToString();
                                        booking.b_proxycontract = dt.Rows[0]["b_proxycontract"].ToString();
                                        booking.b_proxytel = dt.Rows[0]["b_proxytel"].ToString();
                                        booking.b_proxyfax = dt.Rows[0]["b_proxyfax"].ToString();
                                        booking.b_boatcompany = dt.Rows[0]["b_boatcompany"].ToString();
                                        booking.b_boatcontract = dt.Rows[0]["b_boatcontract"].ToString();
                                        booking.b_boattel = dt.Rows[0]["b_boattel"].ToString();
                                        booking.b_destinationport = dt.Rows[0]["b_destinationport"].ToString();
                                        booking.b_sonumber = dt.Rows[0]["b_sonumber"].ToString();
                                        booking.b_boatname = dt.Rows[0]["b_boatname"].ToString();
                                        booking.b_voyageno = dt.Rows[0]["b_voyageno"].ToString();
                                        booking.b_startboatdate = dt.Rows[0]["b_startboatdate"].ToString();
                                        booking.b_arriveportdate = dt.Rows[0]["b_arriveportdate"].ToString();
                                        booking.b_cutofftime = dt.Rows[0]["b_cutofftime"].ToString();
                                        booking.b_detail = dt.Rows[0]["b_detail"].ToString();
                                        if (!(null == dtoceanwork))
                                        {
                                            booking.b_proxy = dtoceanwork.Rows[0]["bookproxy"].ToString();
                                            booking.b_proxycontract = dtoceanwork.Rows[0]["bookcontract"].ToString();
                                            booking.b_proxytel = dtoceanwork.Rows[0]["booktel"].ToString();
                                            booking.b_proxyfax = dtoceanwork.Rows[0]["bookfax"].ToString();
                                            booking.b_boatcompany = dtoceanwork.Rows[0]["boadfirm"].ToString();
                                            booking.b_boatcontract = dtoceanwork.Rows[0]["boadcontract"].ToString();
                                            booking.b_boattel = dtoceanwork.Rows[0]["boadtel"].ToString();
                                            booking.b_destinationport = dtoceanwork.Rows[0]["destinationport"].ToString();
                                            booking.b_sonumber = dtoceanwork.Rows[0]["bookno"].ToString();
                                            booking.b_boatname = dtoceanwork.Rows[0]["boadname"].ToString();
                                            booking.b_voyageno = dtoceanwork.Rows[0]["voyage"].ToString();
                                            booking.b_startboatdate = dtoceanwork.Rows[0]["startboaddate"].ToString();
                                            booking.b_arriveportdate = dtoceanwork.Rows[0]["arriveportdate"].ToString();
                                            booking.b_cutofftime = dtoceanwork.Rows[0]["writeoffdate"].ToString();
                                            booking.b_detail = dtoceanwork.Rows[0]["bookdetail"].ToString();
                                        }
                                        booking.b_statelistid = statelistid;
                                        if (booking.AddBook(conn, tran, FormMain.user) == 0)
                                        {
                                            throw new Exception("订舱信息添加失败!");
                                        }
                                    }
                                }
                                // Customs-form input takes priority. Only without it is the source
                                // order's customs row copied.
                                if (null != ctmfrm && !this.boolfirstctm)
                                {
                                    ctmfrm.c_id = cn.tordelix.data.ERPSystem.Generic.ToInt32(dgvBase1["c_id", dgvBase1.CurrentRow.Index].Value.ToString());
                                    ctmfrm.save(conn, tran, statelistid, serialnumber);
                                }
                                else
                                {
                                    // Only the first customs row of the source order is copied.
                                    // c_noticeid always restarts at 0, while c_notice keeps the
                                    // source text.
                                    dt = cn.tordelix.data.sky.SqlHelper.DB_Select(conn, tran, "select * from trd_customs where c_serialnumber=@serial", new System.Data.SqlClient.SqlParameter("@serial", copyserialno ?? ""));
                                    if (dt.Rows.Count > 0)
                                    {
                                        trd_customs trdcustoms = new trd_customs();
                                        trdcustoms.c_serialnumber = serialnumber;
                                        trdcustoms.c_broker = dt.Rows[0]["c_broker"].ToString();
                                        trdcustoms.c_contract = dt.Rows[0]["c_contract"].ToString();
                                        trdcustoms.c_state = dt.Rows[0]["c_state"].ToString();
                                        trdcustoms.c_orderno = dt.Rows[0]["c_orderno"].ToString();
                                        trdcustoms.entrust_customsdate = dt.Rows[0]["entrust_customsdate"].ToString();
                                        trdcustoms.c_contracttel = dt.Rows[0]["c_contracttel"].ToString();
                                        trdcustoms.c_comfirmdate = dt.Rows[0]["c_comfirmdate"].ToString();
                                        trdcustoms.c_inspectionno = dt.Rows[0]["c_inspectionno"].ToString();
                                        trdcustoms.c_businessunit = dt.Rows[0]["c_businessunit"].ToString();
                                        trdcustoms.c_declare_currency = dt.Rows[0]["c_declare_currency"].ToString();
                                        // c_declare_account is the only copied customs field
                                        // turned into a number. All the others stay text.
                                        trdcustoms.c_declare_account = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dt.Rows[0]["c_declare_account"].ToString());
                                        trdcustoms.c_license_number = dt.Rows[0]["c_license_number"].ToString();
                                        trdcustoms.c_hand_number = dt.Rows[0]["c_hand_number"].ToString();
                                        trdcustoms.c_type = dt.Rows[0]["c_type"].ToString();
                                        trdcustoms.c_tranorder_time = dt.Rows[0]["c_tranorder_time"].ToString();
                                        trdcustoms.c_procode = dt.Rows[0]["c_procode"].ToString();
                                        trdcustoms.c_tranterm = dt.Rows[0]["c_tranterm"].ToString();
                                        trdcustoms.c_destinationport = dt.Rows[0]["c_destinationport"].ToString();
                                        trdcustoms.c_wharf = dt.Rows[0]["c_wharf"].ToString();
                                        trdcustoms.c_contractno = dt.Rows[0]["c_contractno"].ToString();
                                        trdcustoms.c_pre_entryno = dt.Rows[0]["c_pre_entryno"].ToString();
                                        trdcustoms.c_method = dt.Rows[0]["c_method"].ToString();
                                        trdcustoms.c_writeoff_orderno = dt.Rows[0]["c_writeoff_orderno"].ToString();
                                        trdcustoms.c_isbacktax = dt.Rows[0]["c_isbacktax"].ToString();
                                        trdcustoms.c_backpayaddr = dt.Rows[0]["c_backpayaddr"].ToString();
                                        trdcustoms.c_datasendaddr = dt.Rows[0]["c_datasendaddr"].ToString();
                                        trdcustoms.c_originno = dt.Rows[0]["c_originno"].ToString();
                                        trdcustoms.c_origincount = dt.Rows[0]["c_origincount"].ToString();
                                        trdcustoms.c_origindate = dt.Rows[0]["c_origindate"].ToString();
                                        trdcustoms.c_haulway = dt.Rows[0]["c_haulway"].ToString();
                                        trdcustoms.c_countryorigin = dt.Rows[0]["c_countryorigin"].ToString();
                                        trdcustoms.c_detail = dt.Rows[0]["c_detail"].ToString();
                                        trdcustoms.clearance = dt.Rows[0]["clearance"].ToString();
                                        trdcustoms.clearancedate = dt.Rows[0]["clearancedate"].ToString();
                                        trdcustoms.actclearancedate = dt.Rows[0]["actclearancedate"].ToString();
                                        trdcustoms.deliverdate = dt.Rows[0]["deliverdate"].ToString();
                                        trdcustoms.actdeliverdate = dt.Rows[0]["actdeliverdate"].ToString();
                                        trdcustoms.description = dt.Rows[0]["description"].ToString();
                                        trdcustoms.isclearance = dt.Rows[0]["isclearance"].ToString();
                                        trdcustoms.isarrived = dt.Rows[0]["isarrived"].ToString();
                                        trdcustoms.c_customsdetail = dt.Rows[0]["c_customsdetail"].ToString();
                                        trdcustoms.c_statelistid = statelistid;
                                        trdcustoms.c_notice = dt.Rows[0]["c_notice"].ToString();
                                        trdcustoms.c_noticeid = 0;
                                        if (!(null == dtoceanwork))
                                        {
                                            trdcustoms.c_broker = dtoceanwork.Rows[0]["customerbroker"].ToString();
                                            trdcustoms.c_contract = dtoceanwork.Rows[0]["customercontract"].ToString();
                                            trdcustoms.c_contracttel = dtoceanwork.Rows[0]["customertel"].ToString();
                                            trdcustoms.c_method = dtoceanwork.Rows[0]["loadmethod"].ToString();
                                            trdcustoms.c_customsdetail = dtoceanwork.Rows[0]["ctmdetail"].ToString();
                                        }
                                        if (trdcustoms.Add(conn, tran, FormMain.user) == 0)
                                        {
                                            throw new Exception("报关信息添加失败!");
                                        }
                                    }
                                }
                                if (null != payfrm && !this.boolfirstpay)
                                {
                                    // true is passed only on the copy path. The edit and new paths
                                    // pass false.
                                    if (payfrm.save(statelistid, serialnumber, true, conn, tran) == 0)
                                    {
                                        throw new System.Exception("");
                                    }
                                }
                                else
                                {
                                    if (!(dtoceanwork == null))
                                    {
                                        // The query is the same as in the new branch and reads the
                                        // same row-0 oceanworkid, so the work item must have at
                                        // least one row.
                                        var dtc = cn.tordelix.data.sky.SqlHelper.DB_Select(conn, tran, "select * from trd_oceanwork_receivepay where oceanworkid=@oceanworkid", new System.Data.SqlClient.SqlParameter("@oceanworkid", dtoceanwork.Rows[0]["oceanworkid"].ToString()));
                                        if (!(null == dtc))
                                        {
                                            for (var j = 0; j < dtc.Rows.Count; j++)
                                            {
                                                if ("0".Equals(dtc.Rows[j]["types"].ToString()))
                                                {
                                                    trd_oceanpay oc = new trd_oceanpay();
                                                    oc.op_payname = dtc.Rows[j]["payname"].ToString();
                                                    oc.op_paycnname = dtc.Rows[j]["payfullname"].ToString();
                                                    oc.op_payenname = "";
                                                    oc.op_settle = dtc.Rows[j]["settleunit"].ToString();
                                                    oc.op_settlemethod = dtc.Rows[j]["settlemethod"].ToString();
                                                    oc.op_currency = dtc.Rows[j]["currency"].ToString();
                                                    oc.op_numbers = cn.tordelix.data.ERPSystem.Generic.ToInt32(dtc.Rows[j]["numbers"].ToString());
                                                    oc.op_price = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dtc.Rows[j]["price"].ToString());
                                                    oc.op_paysum = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dtc.Rows[j]["receiveaccount"].ToString());
                                                    oc.op_tax = dtc.Rows[j]["tax"].ToString();
                                                    oc.op_taxsum = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dtc.Rows[j]["taxaccount"].ToString());
                                                    oc.op_localtax = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dtc.Rows[j]["currencytax"].ToString());
                                                    oc.op_writeoff = 0m;
                                                    oc.op_payaccount = "";
                                                    oc.op_description = dtc.Rows[j]["detail"].ToString();
                                                    oc.op_auditstate = "0";
                                                    oc.op_accountno = "";
                                                    oc.op_packtype = "";
                                                    oc.op_boxtype = dtc.Rows[j]["boxtype"].ToString();
                                                    oc.op_exchangecurrency = "";
                                                    oc.op_exchangetax = 0m;
                                                    oc.op_print = "";
                                                    oc.op_printtime = "";
                                                    oc.op_belongfirm = "";
                                                    oc.op_entryperson = FormMain.user.staffname;
                                                    oc.op_entrytime = DateTime.Now.ToString("yyyy-MM-dd");
                                                    oc.reoper = FormMain.user.staffname;
                                                    oc.reoperdate = DateTime.Now.ToString("yyyy-MM-dd");
                                                    oc.op_auditer = "";
                                                    oc.op_audittime = "";
                                                    oc.op_serialnumber = serialnumber;
                                                    oc.op_types = 0;
                                                    oc.op_setdate = "";
                                                    oc.op_sealno = "";
                                                    oc.op_nooff = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dtc.Rows[j]["receiveaccount"].ToString());
                                                    oc.op_thisoff = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dtc.Rows[j]["taxaccount"].ToString());
                                                    oc.op_offtax = 0m;
                                                    oc.op_offcurrency = "";
                                                    oc.op_offtaxmoney = 0m;
                                                    oc.op_noofftaxmoney = 0m;
                                                    oc.op_odrno = "";
                                                    oc.op_boxno = "";
                                                    oc.op_isback = "否";
                                                    oc.op_spmethod = "";
                                                    oc.op_spid = 0;
                                                    oc.op_finish = "0";
                                                    if (oc.Add(conn, tran, FormMain.user) == 0)
                                                    {
                                                        throw new Exception("费用信息添加失败!");
                                                    }
                                                }
                                                else if ("1".Equals(dtc.Rows[j]["types"].ToString()))
                                                {
                                                    trd_oceanpayable op = new trd_oceanpayable();
                                                    op.ap_payname = dtc.Rows[j]["payname"].ToString();
                                                    op.ap_paycnname = dtc.Rows[j]["payfullname"].ToString();
                                                    op.ap_payenname = "";
                                                    op.ap_settle = dtc.Rows[j]["settleunit"].ToString();
                                                    op.ap_settlemethod = dtc.Rows[j]["settlemethod"].ToString();
                                                    op.ap_currency = dtc.Rows[j]["currency"].ToString();
                                                    op.ap_numbers = cn.tordelix.data.ERPSystem.Generic.ToInt32(dtc.Rows[j]["numbers"].ToString());
                                                    op.ap_price = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dtc.Rows[j]["price"].ToString());
                                                    op.ap_paysum = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dtc.Rows[j]["receiveaccount"].ToString());
                                                    op.ap_tax = dtc.Rows[j]["tax"].ToString();
                                                    op.ap_taxsum = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dtc.Rows[j]["taxaccount"].ToString());
                                                    op.ap_localtax = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dtc.Rows[j]["currencytax"].ToString());
                                                    op.ap_writeoff = 0m;
                                                    op.ap_payaccount = "";
                                                    op.ap_applypay = "";
                                                    op.ap_applypaydate = "";
                                                    op.ap_description = dtc.Rows[j]["detail"].ToString();
                                                    op.ap_auditstate = "0";
                                                    op.ap_accountno = "";
                                                    op.ap_packtype = "";
                                                    op.ap_boxtype = dtc.Rows[j]["boxtype"].ToString();
                                                    op.ap_exchangecurrency = "";
                                                    op.ap_exchangetax = 0m;
                                                    op.ap_print = "";
                                                    op.ap_printtime = "";
                                                    op.ap_belongfirm = "";
                                                    op.ap_entryperson = FormMain.user.staffname;
                                                    op.ap_entrytime = DateTime.Now.ToString("yyyy-MM-dd");
                                                    op.reoper = FormMain.user.staffname;
                                                    op.reoperdate = DateTime.Now.ToString("yyyy-MM-dd");
                                                    op.ap_auditer = "";
                                                    op.ap_audittime = "";
                                                    op.ap_payapplicant = "";
                                                    op.ap_serialnumber = serialnumber;
                                                    op.ap_types = 0;
                                                    op.ap_setdate = "";
                                                    op.ap_sealno = "";
                                                    op.ap_nooff = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dtc.Rows[j]["receiveaccount"].ToString());
                                                    op.ap_thisoff = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dtc.Rows[j]["receiveaccount"].ToString());
                                                    op.ap_offtax = "";
                                                    op.ap_offcurrency = "";
                                                    op.ap_offtaxmoney = 0m;
                                                    op.ap_noofftaxmoney = 0m;
                                                    op.ap_odrno = "";
                                                    op.ap_boxno = "";
                                                    op.ap_isback = "否";
                                                    op.ap_spmethod = "";
                                                    op.ap_spid = 0;
                                                    op.ap_iscommission = "否";
                                                    op.ap_finish = "0";
                                                    if (op.Add(conn, tran, FormMain.user) == 0)
                                                    {
                                                        throw new System.Exception("费用信息添加失败!");
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    // In the copy branch with no pay form, charges are added twice
                                    // over. Rows from trd_oceanwork_receivepay come first when
                                    // dtoceanwork is set, then every receivable and payable of the
                                    // source serial number. Copied charges restart as unaudited
                                    // ("0"), with write-off 0, the current user as entry person
                                    // and today's date. Both op_nooff and op_thisoff take the
                                    // source op_taxsum.
                                    DataTable dtpay = cn.tordelix.data.sky.SqlHelper.DB_Select(conn, tran, "select * from trd_oceanpay where op_serialnumber=@serial", new System.Data.SqlClient.SqlParameter("@serial", copyserialno ?? ""));
                                    if (!(null == dtpay))
                                    {
                                        // Each source receivable is copied as a fresh row for the
                                        // new serial number. op_paysum and op_taxsum keep their
                                        // source values.
                                        for (var j = 0; j < dtpay.Rows.Count; j++)
                                        {
                                            trd_oceanpay oc = new trd_oceanpay();
                                            oc.op_payname = dtpay.Rows[j]["op_payname"].ToString();
                                            oc.op_paycnname = dtpay.Rows[j]["op_paycnname"].ToString();
                                            oc.op_payenname = dtpay.Rows[j]["op_payenname"].ToString();
                                            oc.op_settle = dtpay.Rows[j]["op_settle"].ToString();
                                            oc.op_settlemethod = dtpay.Rows[j]["op_settlemethod"].ToString();
                                            oc.op_currency = dtpay.Rows[j]["op_currency"].ToString();
                                            oc.op_numbers = cn.tordelix.data.ERPSystem.Generic.ToInt32(dtpay.Rows[j]["op_numbers"].ToString());
                                            oc.op_price = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dtpay.Rows[j]["op_price"].ToString());
                                            oc.op_paysum = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dtpay.Rows[j]["op_paysum"].ToString());
                                            oc.op_tax = dtpay.Rows[j]["op_tax"].ToString();
                                            oc.op_taxsum = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dtpay.Rows[j]["op_taxsum"].ToString());
                                            oc.op_localtax = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dtpay.Rows[j]["op_localtax"].ToString());
                                            oc.op_writeoff = 0m;
                                            oc.op_payaccount = "";
                                            oc.op_description = dtpay.Rows[j]["op_description"].ToString();
                                            oc.op_auditstate = "0";
                                            oc.op_accountno = "";
                                            oc.op_packtype = "";
                                            oc.op_boxtype = dtpay.Rows[j]["op_boxtype"].ToString();
                                            // The exchange currency and rate come from the source.
                                            // Charges built from trd_oceanwork_receivepay set them
                                            // to empty and 0.
                                            oc.op_exchangecurrency = dtpay.Rows[j]["op_exchangecurrency"].ToString();
                                            oc.op_exchangetax = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dtpay.Rows[j]["op_exchangetax"].ToString());
                                            oc.op_print = "";
                                            oc.op_printtime = "";
                                            oc.op_belongfirm = "";
                                            oc.op_entryperson = FormMain.user.staffname;
                                            oc.op_entrytime = DateTime.Now.ToString("yyyy-MM-dd");
                                            oc.reoper = FormMain.user.staffname;
                                            oc.reoperdate = DateTime.Now.ToString("yyyy-MM-dd");
                                            oc.op_auditer = "";
                                            oc.op_audittime = "";
                                            oc.op_serialnumber = serialnumber;
                                            oc.op_types = 0;
                                            oc.op_setdate = "";
                                            oc.op_sealno = "";
                                            oc.op_nooff = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dtpay.Rows[j]["op_taxsum"].ToString());
                                            oc.op_thisoff = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dtpay.Rows[j]["op_taxsum"].ToString());
                                            oc.op_offtax = 0m;
                                            oc.op_offcurrency = "";
                                            oc.op_offtaxmoney = 0m;
                                            oc.op_noofftaxmoney = 0m;
                                            oc.op_odrno = "";
                                            oc.op_boxno = "";
                                            oc.op_isback = "否";
                                            oc.op_spmethod = "";
                                            oc.op_spid = 0;
                                            oc.op_finish = "0";
                                            oc.op_stateid = statelistid;
                                            if (oc.Add(conn, tran, FormMain.user) == 0)
                                            {
                                                throw new Exception("费用信息添加失败!");
                                            }
                                        }
                                    }
                                    // Copied payables get op_stateid set to the new list id. Their
                                    // ap_boxtype is blanked, while copied receivables keep
                                    // op_boxtype.
                                    DataTable dtpayable = cn.tordelix.data.sky.SqlHelper.DB_Select(conn, tran, "select * from trd_oceanpayable where ap_serialnumber=@serial", new System.Data.SqlClient.SqlParameter("@serial", copyserialno ?? ""));
                                    if (!(null == dtpayable))
                                    {
                                        for (var j = 0; j < dtpayable.Rows.Count; j++)
                                        {
                                            // Each source payable becomes a new row for
                                            // serialnumber. ap_paysum and ap_taxsum keep their
                                            // source values.
                                            trd_oceanpayable op = new trd_oceanpayable();
                                            op.ap_payname = dtpayable.Rows[j]["ap_payname"].ToString();
                                            op.ap_paycnname = dtpayable.Rows[j]["ap_paycnname"].ToString();
                                            op.ap_payenname = dtpayable.Rows[j]["ap_payenname"].ToString();
                                            op.ap_settle = dtpayable.Rows[j]["ap_settle"].ToString();
                                            op.ap_settlemethod = dtpayable.Rows[j]["ap_settlemethod"].ToString();
                                            op.ap_currency = dtpayable.Rows[j]["ap_currency"].ToString();
                                            op.ap_numbers = cn.tordelix.data.ERPSystem.Generic.ToInt32(dtpayable.Rows[j]["ap_numbers"].ToString());
                                            op.ap_price = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dtpayable.Rows[j]["ap_price"].ToString());
                                            op.ap_paysum = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dtpayable.Rows[j]["ap_paysum"].ToString());
                                            op.ap_tax = dtpayable.Rows[j]["ap_tax"].ToString();
                                            op.ap_taxsum = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dtpayable.Rows[j]["ap_taxsum"].ToString());
                                            op.ap_localtax = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dtpayable.Rows[j]["ap_localtax"].ToString());
                                            op.ap_writeoff = 0m;
                                            op.ap_payaccount = "";
                                            op.ap_applypay = "";
                                            op.ap_applypaydate = "";
                                            op.ap_description = dtpayable.Rows[j]["ap_description"].ToString();
                                            op.ap_auditstate = "0";
                                            op.ap_accountno = "";
                                            op.ap_packtype = "";
                                            op.ap_boxtype = "";
                                            op.ap_exchangecurrency = dtpayable.Rows[j]["ap_exchangecurrency"].ToString();
                                            op.ap_exchangetax = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dtpayable.Rows[j]["ap_exchangetax"].ToString());
                                            op.ap_print = "";
                                            op.ap_printtime = "";
                                            op.ap_belongfirm = "";
                                            op.ap_entryperson = FormMain.user.staffname;
                                            op.ap_entrytime = DateTime.Now.ToString("yyyy-MM-dd");
                                            op.reoper = FormMain.user.staffname;
                                            op.reoperdate = DateTime.Now.ToString("yyyy-MM-dd");
                                            op.ap_auditer = "";
                                            op.ap_audittime = "";
                                            op.ap_payapplicant = "";
                                            op.ap_serialnumber = serialnumber;
                                            op.ap_types = 0;
                                            op.ap_setdate = "";
                                            op.ap_sealno = "";
                                            op.ap_nooff = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dtpayable.Rows[j]["ap_taxsum"].ToString());
                                            op.ap_thisoff = cn.tordelix.data.ERPSystem.Generic.ToDecimal(dtpayable.Rows[j]["ap_taxsum"].ToString());
                                            op.ap_offtax = "";
                                            op.ap_offcurrency = "";
                                            op.ap_offtaxmoney = 0m;
                                            op.ap_noofftaxmoney = 0m;
                                            op.ap_odrno = "";
                                            op.ap_boxno = "";
                                            op.ap_isback = "否";
                                            op.ap_spmethod = "";
                                            op.ap_spid = 0;
                                            op.ap_iscommission = "否";
                                            op.ap_finish = "0";
                                            op.ap_stateid = statelistid;
                                            if (op.Add(conn, tran, FormMain.user) == 0)
                                            {
                                                throw new Exception("费用信息添加失败!");
                                            }
                                        }
                                    }
                                }
                                // As in the new branch, id takes the new key, so the next save of
                                // this form takes the update branch.
                                id = statelistid;
                            }
                            // dtoceanwork is cleared inside the try, before the commit, so it is
                            // not applied again on the next save. A failure after this line does
                            // not restore it.
                            dtoceanwork = null;
                            // The numbering rule is updated only when ruleid is positive. That
                            // happens in the same transaction, so a rolled-back save does not use
                            // up a number.
                            if (ruleid > 0)
                            {
                                // wn carries only the new counter and the rule id, and the update
                                // runs on the shared transaction.
                                trd_worknumber wn = new trd_worknumber();
                                // This advances the numbering rule's counter by one, for example
                                // currentserial "41" is stored as "42". The result of
                                // UpdateCurrentserial is not checked, so a zero here does not stop
                                // the commit.
                                wn.currentserial = (cn.tordelix.data.ERPSystem.Generic.ToInt32(currentserial) + 1).ToString();
                                wn.id = ruleid;
                                wn.UpdateCurrentserial(conn, tran, FormMain.user);
                                // sln is added when its id is 0 and updated otherwise. A zero
                                // result aborts the save. Setting sln to null after success keeps
                                // a later save from writing it again.
                                if (null != sln)
                                {
                                    if (sln.id == 0)
                                    {
                                        if (sln.Add(conn, tran, FormMain.user) > 0)
                                        {
                                            // sln is set to null only after its write succeeds. A
                                            // failed write throws and leaves sln set for the next
                                            // attempt.
                                            sln = null;
                                        }
                                        else
                                        {
                                            throw new Exception("更新流水号信息失败!");
                                        }
                                    }
                                    else
                                    {
                                        if (sln.Update(conn, tran, FormMain.user) > 0)
                                        {
                                            sln = null;
                                        }
                                        else
                                        {
                                            throw new Exception("更新流水号信息失败!");
                                        }
                                    }
                                }
                            }
                            // The copy state is reset inside the try, so a later failure leaves it
                            // reset.
                            copyserialno = "";
                            boolcopy = false;
                        }

                        // Commit is reached only when nothing has thrown and the duplicate check
                        // did not return. Every Add, Update, Delete and child save above becomes
                        // durable together.
                        tran.Commit();
                        isSuccess = true;
                        // boollist is set only after a successful commit.
                        boollist = true;
                        // The message appears before the grids are rebuilt. The rebuild runs after
                        // finally has closed the connection.
                        MessageBox.Show("保存成功!");
                    }
                    catch (Exception ex)
                    {
                        // Rollback only undoes database work. The grid rows removed above,
                        // booladd, and the cleared dtoceanwork, copyserialno and boolcopy are not
                        // restored. If Rollback itself throws, the exception leaves this catch,
                        // but the finally block still runs.
                        tran.Rollback();
                        // Exceptions from grid cell reads, child forms or SqlClient all land here.
                        // Any of them undoes every write of this save.
                        MessageBox.Show("保存失败!" + ex.Message);
                    }
                    finally
                    {
                        // This runs on every exit from the try, including the early return for a
                        // used serial number, so the connection is never left open here.
                        conn.Close();
                    }
                    // Everything below runs only after a commit. It reads through a new call,
                    // outside the closed transaction.
                    if (isSuccess)
                    {
                        findbox();
                        this.dttrailer = cn.tordelix.data.sky.SqlHelper.DB_Select("select * from trd_trailerlist where tl_serialnumber=@str", new System.Data.SqlClient.SqlParameter("@str", serialnumber));
                        // dgvBase4 is rebound to the fresh table, so trailer rows added in this
                        // save come back with their stored tl_id. A second save then updates these
                        // rows instead of adding them again.
                        dgvBase4.DataSource = this.dttrailer;
                        // With AllowUserToAddRows off, RowCount no longer includes the blank new
                        // row, so the loops that walk dgvBase4.RowCount never read an empty
                        // placeholder.
                        dgvBase4.AllowUserToAddRows = false;
						// Each entry is "column,caption". The column name before the comma must
						// match a column of dttrailer.
						cn.tordelix.data.ERPSystem.Generic.SetDgvTitle(dgvBase4, new string[] { "tl_boxtype,箱型", "tl_boxnumber,箱号", "tl_sealnumber,封条号", "tl_numbers,件数", "tl_packtype,包装类型", 
                            "tl_roughweight,毛重KGS", "tl_invoice,体积CBM", "tl_firm,拖车公司", "tl_contract,拖车联系人", "tl_tel,拖车联系电话", "tl_loaddate1,装货日期", "tl_loadaddr1,装货地址" });
                        // The pay form's title is refreshed only when that form exists.
                        if (null != payfrm) payfrm.settitle(serialnumber);
                        // Each successful save adds its serial number to the list filter, so the
                        // order shows in the pager even if the other filter terms exclude it.
                        // Single quotes are doubled, so AB'1 becomes or serialnumber='AB''1'. The
                        // filter grows by one clause per save.
                        strWhere += " or serialnumber='" + serialnumber.Replace("'", "''") + "'";
                        // The pager is reset to page 1 before the row is searched for. If the
                        // saved order is not on page 1, no row becomes current.
                        pager5.PageCurrent = 1;
                        // Bind reads the list again using the widened strWhere, so the saved
                        // serial number is part of the filter.
                        pager5.Bind();
                        // The first row with an exactly equal serial number becomes current.
                        // dgvBase1.CurrentRow then points at the saved order, and the next save
                        // reads b_id, etcid, c_id and the duplicate-check values from it.
                        for (int i = 0; i < dgvBase1.RowCount; i++)
                        {
                            // A null Value in this cell would throw outside the try, after the
                            // commit, so the save itself would stand.
                            string str = dgvBase1["serialnumber", i].Value.ToString();
                            if (str.Equals(serialnumber))
                            {
                                dgvBase1.CurrentCell = dgvBase1.Rows[i].Cells["serialnumber"];
                                break;
                            }
                        }
                        // The boolfirst flags are set back to true and the tab on screen is built
                        // again from the saved data, so a second save updates what the first wrote.
                        booladd = false;
                        boolfirstbook = true;
                        boolfirstodr = true;
                        boolfirstctm = true;
                        boolfirstware = true;
                        boolfirstsend = true;
                        boolfirstfile = true;
                        // setnull runs before tabControl1_SelectedTabChanged, which is called with
                        // a null sender and null arguments, so the handler must not use either.
                        this.setnull();
                        tabControl1_SelectedTabChanged(null, null);
                    }
                }
            }
        }
    }
}
