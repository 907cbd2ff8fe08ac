/*
 * Saves the air shipment job shown on the form when the save button is clicked. It first checks
 * the fixed required fields and those listed in trd_must, then copies the form controls into
 * consignment and trucking entities and writes everything through one SqlConnection and one
 * SqlTransaction. An existing job is updated, and each open sub-form saves its own part. A new job
 * is inserted with child records taken from open sub-forms, a loaded work order (dtairwork), a
 * copy source (copyserialno) or defaults, and the numbering counter then advances. After commit
 * the list grid is rebound, the saved row is reselected and sub-forms on hidden tabs are dropped.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using cn.tordelix.data.sky;
using cn.tordelix.data.ERPSystem;
namespace cn.tordelix.sky
{
	public partial class AirtranOperFrm : FormBase
	{
	    /// <summary>
	    /// Saves the job shown on the form. A positive id updates an existing job; otherwise a new
	    /// job is inserted, either as a copy of another job (boolcopy) or from scratch. All writes
	    /// share one connection and one transaction, so any thrown exception rolls every write
	    /// back.
	    /// </summary>
	    private void btnsave_Click(object sender, System.EventArgs e)
		{
            // When booltabchange is false, the save does nothing and shows no message.
            if (!booltabchange)
            {
                // This return comes before any connection is opened or any query is run, so there
                // is nothing to close or roll back on this path.
                return;
            }
            // The three fixed checks run before the configurable ones, so their messages always
            // come first. A serial made only of spaces counts as empty here because the same
            // trimmed text later becomes serialnumber, the key every related record is written
            // under.
            if ("".Equals(entrust_serialnumber.Text.Trim()))
            {
                // Each failed check shows one message and returns before the save connection
                // exists. The user can correct the field and click save again with nothing written
                // and no transaction left open.
                MessageBox.Show("请输入流水号!");
                return;
            }

            // The operation date is only tested for being empty. Its format is not checked here,
            // and it is later stored as the text the control shows, with no parsing.
            if ("".Equals(operdate.Text))
            {
                MessageBox.Show("请输入操作日期!");
                return;
            }
            // This check does not depend on trd_must, so no configuration change can make the
            // entrusting unit optional. The configurable rules below can only add requirements.
            if ("".Equals(entrustunit.Text))
            {
                MessageBox.Show("请输入委托单位!");
                return;
            }

            DataTable dt_must;
            // The extra required fields come from trd_must rows with types '3' and ismust 'true'.
            // Each mustname is matched against the fixed labels below, and names not listed are
            // ignored. If the table is null, no extra checks run.
            dt_must = SqlHelper.DB_Select("select mustname from trd_must where types='3' and ismust='true'", new SqlParameter[0]);
            // The rule query runs through SqlHelper without the save's connection or transaction,
            // because those are opened only after every check passes. Rows are checked in the
            // order the query returns them, and the first empty field stops the save with its own
            // message, so one click shows at most one message.
            if (null!=dt_must)
            {
                // Each rule row is tested against every label below. Two rows with the same
                // mustname only repeat the same test, and they cannot show two messages because
                // the first failure returns.
                for (int i = 0; i < dt_must.Rows.Count; i++)
                {
                    // A DBNull mustname turns into an empty string and matches no label. Matching
                    // uses plain Equals, so it is exact and case-sensitive, and a stored name with
                    // an extra space or other wording is ignored, leaving its field optional.
                    string mustname = dt_must.Rows[i]["mustname"].ToString();
                    // These checks compare Text to "" exactly, so a field holding only spaces
                    // passes. Only the serial number is trimmed before it is checked.
                    if (mustname.Equals("工厂预计装货时间") && "".Equals(predictloadtime.Text))
                    {
                        MessageBox.Show("预计装货时间必须输入!");
                        return;
                    }
                    if (mustname.Equals("运输保险价值") && "".Equals(transecurevalue.Text))
                    {
                        // The insured value only has to be non-empty text here. It is never
                        // converted to a number in this method, so any text passes this rule.
                        MessageBox.Show("运输保险价值必须输入!");
                        return;
                    }
                    if (mustname.Equals("货物中文名称") && "".Equals(proname.Text))
                    {
                        MessageBox.Show("货物中文名称必须输入!");
                        return;
                    }
                    if (mustname.Equals("委托类型") && "".Equals(entrusttype.Text))
                    {
                        MessageBox.Show("委托类型必须输入!");
                        return;
                    }
                    // The rule name "代理" guards the destination-port agent field.
                    if (mustname.Equals("代理") && "".Equals(distportproxy.Text))
                    {
                        MessageBox.Show("目的港代理必须输入!");
                        return;
                    }
                    if (mustname.Equals("发货人") && "".Equals(a_consignor.Text))
                    {
                        MessageBox.Show("发货人必须输入!");
                        return;
                    }
                    if (mustname.Equals("收货人") && "".Equals(a_consignee.Text))
                    {
                        MessageBox.Show("收货人必须输入!");
                        return;
                    }
                    if (mustname.Equals("通知人") && "".Equals(a_notifyman.Text))
                    {
                        MessageBox.Show("通知人必须输入!");
                        return;
                    }
                    if (mustname.Equals("部门") && "".Equals(dept.Text))
                    {
                        MessageBox.Show("部门必须输入!");
                        return;
                    }
                    if (mustname.Equals("货物英文名称") && "".Equals(proenglishname.Text))
                    {
                        MessageBox.Show("货物英文名称必须输入!");
                        return;
                    }
                    // This label includes its unit text, and the stored mustname must carry that
                    // suffix character for character for the weight check to apply.
                    if (mustname.Equals("毛重KGs") && "".Equals(roughweight.Text))
                    {
                        MessageBox.Show("毛重KGs必须输入!");
                        return;
                    }
                    if (mustname.Equals("条款") && "".Equals(termshipment.Text))
                    {
                        MessageBox.Show("装运条款必须输入!");
                        return;
                    }

                    // Within one rule row only the label equal to mustname can fire. Which message
                    // appears first is decided by the order of rows from trd_must, not by the
                    // order of these tests.
                    if (mustname.Equals("操作员") && "".Equals(operater.Text))
                    {
                        MessageBox.Show("操作员必须输入!");
                        return;
                    }
                    if (mustname.Equals("客户单号") && "".Equals(custoddnumber.Text))
                    {
                        MessageBox.Show("客户单号必须输入!");
                        return;
                    }
                    if (mustname.Equals("包装件数") && "".Equals(bagcount.Text))
                    {
                        MessageBox.Show("包装件数必须输入!");
                        return;
                    }
                    // This rule covers the free-text payment method control only. The prepaid and
                    // collect radio-button pairs handled later are separate fields and are never
                    // part of this check.
                    if (mustname.Equals("付款方式") && "".Equals(paymethod.Text))
                    {
                        MessageBox.Show("付款方式必须输入!");
                        return;
                    }
                    if (mustname.Equals("目的地") && "".Equals(destination.Text))
                    {
                        MessageBox.Show("目的地必须输入!");
                        return;
                    }
                    if (mustname.Equals("目的港") && "".Equals(destinationport.Text))
                    {
                        MessageBox.Show("目的港必须输入!");
                        return;
                    }
                    if (mustname.Equals("始发港") && "".Equals(loadingport.Text))
                    {
                        MessageBox.Show("始发港必须输入!");
                        return;
                    }
                    if (mustname.Equals("业务员") && "".Equals(business.Text))
                    {
                        MessageBox.Show("业务员必须输入!");
                        return;
                    }
                    if (mustname.Equals("唛头") && "".Equals(shippingmark.Text))
                    {
                        MessageBox.Show("唛头必须输入!");
                        return;
                    }
                    if (mustname.Equals("报关方式") && "".Equals(declaremethod.Text))
                    {
                        MessageBox.Show("报关方式必须输入!");
                        return;
                    }
                    if (mustname.Equals("运输方式") && "".Equals(tranmethod.Text))
                    {
                        MessageBox.Show("运输方式必须输入!");
                        return;
                    }
                    if (mustname.Equals("体积CBM") && "".Equals(volume.Text))
                    {
                        MessageBox.Show("体积CBM必须输入!");
                        return;
                    }
                    if (mustname.Equals("委托单位传真") && "".Equals(entrustfax.Text))
                    {
                        MessageBox.Show("委托单位传真必须输入!");
                        return;
                    }
                    if (mustname.Equals("委托单位联系人") && "".Equals(entrustcontract.Text))
                    {
                        MessageBox.Show("委托单位联系人必须输入!");
                        return;
                    }
                    // Each label is paired with one control in its own independent test. A
                    // trd_must name with no pair in this loop has no effect, so making a new field
                    // required takes both a trd_must row and a new test here.
                    if (mustname.Equals("委托单位电话") && "".Equals(entrusttel.Text))
                    {
                        MessageBox.Show("委托单位电话必须输入!");
                        return;
                    }
                }
            }
            // From here on, the trimmed serial number is the key used for the trucking, packing,
            // customs, booking, warehouse and charge records.
            serialnumber = entrust_serialnumber.Text.Trim();
            // BeginTransaction needs an open connection, so the connection is used as SqlHelper
            // returns it, with no Open call here. These two calls sit before the try block, so the
            // finally that closes the connection covers only the code after them.
            SqlConnection conn = SqlHelper.getConnection();
            // Every step below must pass conn and tran. A command outside this transaction would
            // not be rolled back with it.
            SqlTransaction tran = conn.BeginTransaction();
            // Inside this block a failure either shows a message and returns, as the
            // duplicate-serial checks do, or throws. Every thrown exception reaches the catch
            // below, which rolls back and appends the exception's message to its failure dialog.
            try
            {
                #region trd_airentrust对应的实体类 赋值
                // The consignment entity is filled from the controls before the branch is chosen,
                // so the update path and both insert paths write the same field values. Only a_id
                // and airoperid are set differently later, depending on the branch.
                trd_airentrust trd_airentrust = new trd_airentrust();

                // This field keeps the serial as typed, without trimming, while the trucking,
                // packing, customs, booking, warehouse and charge records below all use the
                // trimmed serialnumber.
                trd_airentrust.a_serialnumber = entrust_serialnumber.Text;
                trd_airentrust.a_operater = operater.Text;
                trd_airentrust.a_operdate = operdate.Text;
                trd_airentrust.a_operstatus = operstatus.Text;
                // The entrusting unit stored here is the text that passed the non-empty check
                // above. It is not trimmed, so surrounding spaces are stored as typed.
                trd_airentrust.a_entrustunit = entrustunit.Text;
                trd_airentrust.a_entrustcontract = entrustcontract.Text;
                trd_airentrust.a_entrusttel = entrusttel.Text;
                trd_airentrust.a_fax = entrustfax.Text;
                trd_airentrust.a_custoddnumber = custoddnumber.Text;
                trd_airentrust.a_business = business.Text;
                trd_airentrust.a_dept = dept.Text;
                trd_airentrust.a_entrusttype = entrusttype.Text;

                // The flags are stored as the strings "true" and "false". Each defaults to "false"
                // and becomes "true" only when its box is checked.
                trd_airentrust.a_iszipin = "false";
                trd_airentrust.a_isbulk = "false";
                trd_airentrust.a_isdelivery = "false";
                trd_airentrust.a_issend = "false";
                trd_airentrust.a_isams = "false";
                if (iszipin.Checked)
                {
                    trd_airentrust.a_iszipin = "true";
                }
                if (isbulk.Checked)
                {
                    trd_airentrust.a_isbulk = "true";
                }
                if (isdelivery.Checked)
                {
                    trd_airentrust.a_isdelivery = "true";
                }
                if (issend.Checked)
                {
                    trd_airentrust.a_issend = "true";
                }
                if (isams.Checked)
                {
                    trd_airentrust.a_isams = "true";
                }

                trd_airentrust.a_consignor = a_consignor.Text;
                // The party ids are always saved as 0. Only the typed names and details are kept.
                trd_airentrust.a_consignorid = 0;
                trd_airentrust.a_consignordetail = a_consignordetail.Text;
                trd_airentrust.a_consignee = a_consignee.Text;
                trd_airentrust.a_consigneeid = 0;
                trd_airentrust.a_consigneedetail = a_consigneedetail.Text;
                trd_airentrust.a_notifyman = a_notifyman.Text;
                trd_airentrust.a_notifymanid = 0;
                trd_airentrust.a_notifymandetail = a_notifymandetail.Text;
                trd_airentrust.a_distportproxy = distportproxy.Text;
                trd_airentrust.a_distportproxyid = 0;
                trd_airentrust.a_distportproxydetail = distportproxydetail.Text;
                trd_airentrust.a_proenglishname = proenglishname.Text;
                trd_airentrust.a_proname = proname.Text;
                trd_airentrust.a_shippingmark = shippingmark.Text;

                // Only the bag count, the volumes, the weights and the invoice amount go through
                // Generic conversion. Every other field, including the insured value and all the
                // dates, is stored as the typed text with no parsing in this method.
                trd_airentrust.a_bagcount = Generic.ToInt32(bagcount.Text);
                trd_airentrust.a_bagtype = bagtype.Text;
                trd_airentrust.a_volume = Generic.ToDecimal(volume.Text);
                trd_airentrust.a_volumeweight = Generic.ToDecimal(volumeweight.Text);
                trd_airentrust.a_roughweight = Generic.ToDecimal(roughweight.Text);
                trd_airentrust.a_chargeweight = Generic.ToDecimal(chargeweight.Text);
                trd_airentrust.a_transecurevalue = transecurevalue.Text;
                trd_airentrust.a_securecurrency = securecurrency.Text;
                trd_airentrust.a_paymethod = paymethod.Text;
                trd_airentrust.a_tranmethod = tranmethod.Text;
                trd_airentrust.a_termtrade = termtrade.Text;
                trd_airentrust.a_custservice = custservice.Text;
                trd_airentrust.a_files = files.Text;
                trd_airentrust.a_invoiceno = invoiceno.Text;
                trd_airentrust.a_invoicemoney = Generic.ToDecimal(invoicemoney.Text);
                trd_airentrust.a_currency = currency.Text;
                trd_airentrust.a_trantype = trantype.Text;
                trd_airentrust.a_businesstype = businesstype.Text;
                trd_airentrust.a_declaremethod = declaremethod.Text;
                trd_airentrust.a_termshipment = termshipment.Text;
                trd_airentrust.a_loadingport = loadingport.Text;
                trd_airentrust.a_transhipmentport = transhipmentport.Text;
                trd_airentrust.a_destinationport = destinationport.Text;
                trd_airentrust.a_destination = destination.Text;
                trd_airentrust.a_predictloadtime = predictloadtime.Text;
                trd_airentrust.a_actsenddate = actsenddate.Text;
                trd_airentrust.a_detail = a_detail.Text;

                // In the update branch this stays the current job id. Both insert branches
                // overwrite it with the new stateid just before calling Add, so the entity is
                // never inserted under the old id.
                trd_airentrust.airoperid = id;
                // Every save stamps the current staff name and today's local date in yyyy-MM-dd
                // form, whether the record is then updated or inserted.
                trd_airentrust.reoper = FormMain.user.staffname;
                trd_airentrust.reoperdate = System.DateTime.Now.ToString("yyyy-MM-dd");

                // The invoice flag is stored as "1" or "0", unlike the "true"/"false" flags above.
                trd_airentrust.a_isinvoice = (a_isinvoice.Checked) ? "1" : "0";
                // "0" marks prepaid and "1" marks collect. If neither radio button is checked, the
                // field keeps the entity's default.
                if (rdoairpp.Checked)
                {
                    trd_airentrust.a_airpaymethod = "0";
                }
                else if (rdoaircc.Checked)
                {
                    trd_airentrust.a_airpaymethod = "1";
                }
                // The other-charges pair is decided on its own, independently of the air freight
                // pair, using the same "0" and "1" values. Each field is set only when one of its
                // two buttons is checked.
                if (rdootherpp.Checked)
                {
                    trd_airentrust.a_otherpaymethod = "0";
                }
                else if (rdoothercc.Checked)
                {
                    trd_airentrust.a_otherpaymethod = "1";
                }
                // These two fields are set to empty strings on every save and are not read from
                // any control on the form.
                trd_airentrust.a_odrnos = "";
                trd_airentrust.a_odrnohb = "";
                #endregion
                #region trd_aircar对应的实体类赋值

                // The trucking entity is built for both branches. In the update branch it is
                // written only when boolcarfirst is false, while both insert branches always add
                // it.
                trd_aircar trd_aircar = new trd_aircar();

                // These first-group values come from the form, but when a work order is loaded,
                // several of them are replaced just below before anything is written.
                trd_aircar.ac_landfleet = ac_landfleet.Text;
                trd_aircar.ac_landcontract = ac_landcontract.Text;
                trd_aircar.ac_landtel = ac_landtel.Text;
                trd_aircar.ac_landstate = ac_landstate.Text;
                trd_aircar.ac_loadcontract = ac_loadcontract.Text;
                trd_aircar.ac_loadtel = ac_loadtel.Text;
                trd_aircar.ac_loadtime = ac_loadtime.Text;
                trd_aircar.ac_preloadtime = ac_preloadtime.Text;
                trd_aircar.ac_loadaddress = ac_loadaddress.Text;
                trd_aircar.ac_packnumber = ac_packnumber.Text;
                trd_aircar.ac_leaveaddress = ac_leaveaddress.Text;
                trd_aircar.ac_carlicense = ac_carlicense.Text;
                trd_aircar.ac_driver = ac_driver.Text;
                trd_aircar.ac_drivertel = ac_drivertel.Text;

                trd_aircar.ac_landdetail = ac_landdetail.Text;

                // The fields ending in 2 form a second group of trucking data, each taken from its
                // own control. The work-order override below never touches them.
                trd_aircar.ac_landfleet2 = ac_landfleet2.Text;
                trd_aircar.ac_landcontract2 = ac_landcontract2.Text;
                trd_aircar.ac_landtel2 = ac_landtel2.Text;
                trd_aircar.ac_landnotice = ac_landnotice.Text;
                trd_aircar.ac_landproxy2 = ac_landproxy2.Text;
                trd_aircar.ac_landloadport2 = ac_landloadport2.Text;
                trd_aircar.ac_landloadtime2 = ac_landloadtime2.Text;
                trd_aircar.ac_landarrive2 = ac_landarrive2.Text;
                trd_aircar.ac_landdetail2 = ac_landdetail2.Text;
                trd_aircar.ac_landstate2 = ac_landstate2.Text;
                // The trucking record carries the trimmed serial, the same key later used for the
                // packing, customs, booking and warehouse records.
                trd_aircar.ac_serialnumber = serialnumber;
                trd_aircar.ac_notice = ac_notice.Text;
                trd_aircar.airoperid = id;

                // Values from a loaded work order replace the trucking fields typed on the form.
                // Only row 0 is read, so dtairwork must have at least one row.
                if (null!=dtairwork)
                {
                    trd_aircar.ac_landfleet=dtairwork.Rows[0]["carname"].ToString();
                    trd_aircar.ac_landcontract = dtairwork.Rows[0]["carcontract"].ToString();
                    trd_aircar.ac_landtel = dtairwork.Rows[0]["cartel"].ToString();
                    trd_aircar.ac_loadcontract = dtairwork.Rows[0]["loadcontract"].ToString();
                    trd_aircar.ac_loadtel = dtairwork.Rows[0]["loadtel"].ToString();
                    trd_aircar.ac_loadtime = dtairwork.Rows[0]["loadtime"].ToString();
                    trd_aircar.ac_loadaddress = dtairwork.Rows[0]["loadaddress"].ToString();
                    // Fields outside these eight, such as the driver, licence plate, pre-load
                    // time, packing number, state and the whole second group, keep the values
                    // typed on the form.
                    trd_aircar.ac_landdetail = dtairwork.Rows[0]["cardetail"].ToString();
                }

                #endregion
                // A positive id means an existing job to update. Zero or less means a new job to
                // insert.
                if (id > 0)
                {
                    //检查流水号是否被使用
                    DataTable dt_serialnumber;
                    // The duplicate check takes the serial number and id from the selected grid
                    // row, not from the text box. It looks in both trd_statelist and
                    // trd_airoperlist and excludes this job's own id.
                    dt_serialnumber = SqlHelper.DB_Select(conn, tran, "select * from (select * from trd_statelist union select * from trd_airoperlist)a where serialnumber=@serialnumber and id<>@id", new SqlParameter[] { new SqlParameter("@serialnumber", this.dgvBase1.Rows[dgvBase1.CurrentRow.Index].Cells["serialnumber"].Value.ToString()), new SqlParameter("@id", this.dgvBase1.Rows[dgvBase1.CurrentRow.Index].Cells["id"].Value.ToString()) });
                    // Example: with job 12 selected, if job 15 already carries the same serial in
                    // either list table, a row comes back and the save stops. Job 12's own row is
                    // left out by id<>@id. A null result is treated as no duplicate.
                    if (null != dt_serialnumber && dt_serialnumber.Rows.Count > 0)
                    {
                        MessageBox.Show("该流水号已被使用!");
                        // Returning here skips Commit. The finally block still closes the
                        // connection, so nothing in this transaction is kept.
                        return;
                    }




                    #region 更新流水号
                    // The stored procedure runs first, in the same transaction, with the job id
                    // and the new serial. Its result set is filled into ds but not read.
                    SqlParameter[] parameters = { new SqlParameter("@sid",SqlDbType.Int,4), new SqlParameter("@serial", SqlDbType.VarChar, 100) };
                    // The procedure receives the job id and the trimmed serial from the text box,
                    // while the duplicate check above used the serial stored in the selected grid
                    // row.
                    parameters[0].Value = id;
                    parameters[1].Value = serialnumber;
                    // The command is built by hand so that it can carry tran. SqlClient refuses to
                    // run a command on a connection with a pending local transaction unless the
                    // command is enlisted in that transaction.
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = conn;
                    cmd.Transaction = tran;
                    cmd.CommandType = CommandType.StoredProcedure;
                    // The procedure is called by name, and the parameter names @sid and @serial
                    // must match the names it declares, or the call throws and the save rolls
                    // back.
                    cmd.CommandText = "pro_updateserial2";
                    cmd.Parameters.Add(parameters[0]);
                    cmd.Parameters.Add(parameters[1]);
                    DataSet ds = new DataSet();
                    SqlDataAdapter da = new SqlDataAdapter();
                    da.SelectCommand = cmd;
                    // Fill leaves an already open connection open, so the transaction stays usable
                    // for the writes below. Because the procedure runs before any entity update,
                    // an error from it stops the save before anything else in this branch is
                    // changed.
                    da.Fill(ds);
                    #endregion
                    #region 更新trd_airentrust对应的实体类赋值
                    // Outside copy mode, the consignment record is found by the grid row's a_id.
                    // In copy mode, id itself is used as a_id.
                    if (boolcopy==false)
                    {
                        // CurrentRow must not be null here. The selected grid row is taken to be
                        // the job being saved, and its a_id cell must hold a value because
                        // ToString is called on it.
                        int rowi = dgvBase1.CurrentRow.Index;
                        trd_airentrust.a_id = Generic.ToInt32(this.dgvBase1.Rows[rowi].Cells["a_id"].Value.ToString());
                    }
                    else
                    {
                        trd_airentrust.a_id = id;
                    }

                    // An Update that affects no rows counts as a failure. The exception rolls back
                    // everything saved so far.
                    if (trd_airentrust.Update(conn, tran, FormMain.user) == 0)
                    {
                        // The text passed to this exception is what the failure dialog shows after
                        // its fixed prefix. Everything written so far in this branch, including
                        // the procedure call, is undone.
                        throw new Exception("委托信息保存失败!");
                    }
                    #endregion
                    #region 更新trd_aircar对应的实体类赋值
                    // While boolcarfirst is true, the trucking record is not updated.
                    if(boolcarfirst==false)
                    {
                        // A trucking update that affects no row throws, which also undoes the
                        // consignment update and the stored-procedure call made earlier in this
                        // branch.
                        if (trd_aircar.Update(conn, tran, FormMain.user) == 0)
                        {
                            throw new Exception("拖车信息保存失败!");
                        }
                    }
                    #endregion
                    #region 保存箱子信息
                    if (dgvBase2.RowCount > 0)
                    {
                        // Every grid row is read, including rows that look blank. Each listed cell
                        // must hold a non-null Value, because a null there throws on ToString and
                        // rolls back the whole save.
                        for (int i = 0; i < dgvBase2.RowCount; i++)
                        {
                            trd_airpacklist tp = new trd_airpacklist();
                                // boxid is converted twice, once into tp and once for the branch
                                // test below. Both read the same cell, so they always agree.
                                tp.boxid = Generic.ToInt32(dgvBase2["boxid", i].Value.ToString());
                                // Every packing row, old or new, is written with the current
                                // serial. When the serial was changed, the existing rows are
                                // retagged with the new one in the same transaction.
                                tp.box_serialnumber = serialnumber;
                                tp.box_enname = dgvBase2["box_enname", i].Value.ToString();
                                tp.box_cnname = dgvBase2["box_cnname", i].Value.ToString();
                                tp.box_counts = Generic.ToInt32(dgvBase2["box_counts", i].Value.ToString());
                                tp.box_types = dgvBase2["box_types", i].Value.ToString();
                                tp.box_weight = Generic.ToDecimal(dgvBase2["box_weight", i].Value.ToString());
                                tp.box_width = Generic.ToDecimal(dgvBase2["box_width", i].Value.ToString());
                                tp.box_wide = Generic.ToDecimal(dgvBase2["box_wide", i].Value.ToString());
                                tp.box_high = Generic.ToDecimal(dgvBase2["box_high", i].Value.ToString());
                                tp.box_volume = Generic.ToDecimal(dgvBase2["box_volume", i].Value.ToString());
                                tp.box_detail = dgvBase2["box_detail", i].Value.ToString();
                                // The editor and edit date are copied from the grid cells as they
                                // stand. They are not stamped with the current user or today's
                                // date, unlike the consignment record.
                                tp.editer = dgvBase2["editer", i].Value.ToString();
                                tp.editdate = dgvBase2["editdate", i].Value.ToString();
                                // A positive boxid marks an existing packing row, which is
                                // updated. A new row is inserted only when its English name is not
                                // empty, so blank grid rows are skipped.
                                if (Generic.ToInt32(dgvBase2["boxid", i].Value.ToString()) > 0)
                                {
                                    // A packing update that affects no row throws and undoes the
                                    // whole save, including the consignment and trucking writes
                                    // made before this loop.
                                    if (tp.Update(conn, tran, FormMain.user) == 0)
                                    {
                                        throw new Exception("装箱单信息保存失败!");
                                    }
                                }
                                else
                                {
                                    // Example: a new row with a Chinese name but an empty English
                                    // name is skipped and never inserted, while a new row with any
                                    // English name is added as a new packing row.
                                    if (!"".Equals(tp.box_enname))
                                    {
                                        if (tp.Add(conn, tran, FormMain.user) == 0)
                                        {
                                            throw new Exception("装箱单信息保存失败!");
                                        }
                                    }
                                }
                            
                        }
                     
                    }
                    //删除箱子
                    if (delbox.Length > 0)
                    {
                        // delbox holds packing-row ids separated by commas. They are deleted after
                        // the grid rows are saved.
                        string[] ids = delbox.Split(',');
                        // Delete receives the pieces exactly as Split returns them, so a leading
                        // or trailing comma also passes an empty piece. Deletion of packing rows
                        // happens only in this update branch, never in the insert paths.
                        trd_airpacklist tp = new trd_airpacklist();
                        tp.Delete(conn, tran, ids, FormMain.user);
                    }


                    #endregion
                    

                   #region 报关资料保存
                    // ctmfrm is null when the customs tab has not been opened since the last save.
                    // In that case the customs record is left untouched in this update branch.
                    if (null!=ctmfrm )
                    { 
                        // Each sub-form gets its record id from a column of the selected grid row,
                        // so the selection must still be on this job.
                        ctmfrm.ctmid = Generic.ToInt32(this.dgvBase1.Rows[this.dgvBase1.CurrentRow.Index].Cells["c_id"].Value);
                        // No result of this save call is checked here, so only an exception from
                        // it can abort the transaction. It receives the shared connection and
                        // transaction, the job id and the trimmed serial.
                        ctmfrm.save(conn,tran,id,serialnumber);
                    }
                    #endregion

                    #region 订舱资料保存
                    if (null != bookfrm)
                    {
                        // The booking id is taken from the ab_id cell of the selected row before
                        // the booking form saves under the same connection and transaction.
                        bookfrm.bid = Generic.ToInt32(this.dgvBase1.Rows[this.dgvBase1.CurrentRow.Index].Cells["ab_id"].Value);
                        bookfrm.save(conn, tran, id, serialnumber);
                       
                        // This partial booking carries only airoperid and the four airline fields
                        // for UpdateAirline. It runs after bookfrm.save, so its values are the
                        // last ones written for those fields in this transaction.
                        trd_airbooking booking = new trd_airbooking();
                        booking.airoperid = id;
                        if (null != ordfrm)
                        {
                            // Booking fields left blank are filled from the forwarding order. They
                            // are written back to the booking form so the screen matches the
                            // database. UpdateAirline runs only when at least one of the four
                            // fields was blank.
                            if ("".Equals(bookfrm.getab_airline) || "".Equals(bookfrm.getab_flight) || "".Equals(bookfrm.getab_flydate) || "".Equals(bookfrm.getab_transport))
                            {
                                // Example: booking form airline blank and flight filled,
                                // forwarding form airline set. The airline is taken from the
                                // forwarding form and shown on the booking form, while the
                                // booking's own flight is kept unchanged.
                                if ("".Equals(bookfrm.getab_airline))
                                {
                                    booking.ab_airline = ordfrm.getodr_airline;
                                    bookfrm.setab_airline(ordfrm.getodr_airline);
                                }
                                else
                                {
                                    booking.ab_airline = bookfrm.getab_airline;
                                }
                                if ("".Equals(bookfrm.getab_flight))
                                {
                                    booking.ab_flight = ordfrm.getodr_flight;
                                    bookfrm.setab_flight(ordfrm.getodr_flight);
                                }
                                else
                                {
                                    booking.ab_flight = bookfrm.getab_flight;
                                }
                                if ("".Equals(bookfrm.getab_flydate))
                                {
                                    booking.ab_flydate = ordfrm.getodr_flydate;
                                    bookfrm.setab_flydate(ordfrm.getodr_flydate);
                                }
                                else
                                {
                                    booking.ab_flydate = bookfrm.getab_flydate;
                                }
                                if ("".Equals(bookfrm.getab_transport))
                                {
                                    booking.ab_transport = ordfrm.getodr_transport;
                                    bookfrm.setab_transport(ordfrm.getodr_transport);
                                }
                                else
                                {
                                    booking.ab_transport = bookfrm.getab_transport;
                                }

                                if (booking.UpdateAirline(conn, tran, FormMain.user) == 0)
                                {
                                    // An UpdateAirline that affects no rows throws with an empty
                                    // message. The rollback still happens.
                                    throw new Exception();
                                }
                            }
                        }
                        else
                        {
                            DataTable dt_airline;
                            // When the forwarding form is not open, the blank booking fields are
                            // filled from the stored trd_airaskorder row with the same serial.
                            dt_airline = SqlHelper.DB_Select(conn, tran, "select odr_airline,odr_flight,odr_flydate,odr_transport from trd_airaskorder where odr_serialnumber=@serialnumber", new SqlParameter[] { new SqlParameter("@serialnumber", serialnumber) });
                            // When no trd_airaskorder row has this serial, nothing is filled and
                            // no airline update runs. Only the first matching row is read if there
                            // are several.
                            if (null != dt_airline && dt_airline.Rows.Count > 0)
                            {
                                // The same rule as the branch above applies. The update runs only
                                // if at least one of the four booking fields is blank, and each
                                // blank one is replaced and also shown on the booking form.
                                if ("".Equals(bookfrm.getab_airline) || "".Equals(bookfrm.getab_flight) || "".Equals(bookfrm.getab_flydate) || "".Equals(bookfrm.getab_transport))
                                {
                                    if ("".Equals(bookfrm.getab_airline))
                                    {
                                        // The stored order's value is both put into the booking
                                        // entity and pushed into the booking form, so the screen
                                        // shows what is about to be written.
                                        booking.ab_airline = dt_airline.Rows[0]["odr_airline"].ToString();
                                        bookfrm.setab_airline(dt_airline.Rows[0]["odr_airline"].ToString());
                                    }
                                    else
                                    {
                                        booking.ab_airline = bookfrm.getab_airline;
                                    }
                                    if ("".Equals(bookfrm.getab_flight))
                                    {
                                        booking.ab_flight = dt_airline.Rows[0]["odr_flight"].ToString();
                                        bookfrm.setab_flight(dt_airline.Rows[0]["odr_flight"].ToString());
                                    }
                                    else
                                    {
                                        booking.ab_flight = bookfrm.getab_flight;
                                    }
                                    if ("".Equals(bookfrm.getab_flydate))
                                    {
                                        booking.ab_flydate = dt_airline.Rows[0]["odr_flydate"].ToString();
                                        bookfrm.setab_flydate(dt_airline.Rows[0]["odr_flydate"].ToString());
                                    }
                                    else
                                    {
                                        booking.ab_flydate = bookfrm.getab_flydate;
                                    }
                                    if ("".Equals(bookfrm.getab_transport))
                                    {
                                        booking.ab_transport = dt_airline.Rows[0]["odr_transport"].ToString();
                                        bookfrm.setab_transport(dt_airline.Rows[0]["odr_transport"].ToString());
                                    }
                                    else
                                    {
                                        booking.ab_transport = bookfrm.getab_transport;
                                    }

                                    if (booking.UpdateAirline(conn, tran, FormMain.user) == 0)
                                    {
                                        throw new Exception();
                                    }
                                }
                                
                            }
                        }
                       
                    }
                    #endregion

                    #region 货代资料保存
                    // ordfrm is non-null only while the forwarding tab has been opened since the
                    // last save. Its save takes the connection, transaction and job id, but not
                    // the serial.
                    if (null!=ordfrm )
                    {
                        ordfrm.save(conn, tran, id);
                        // When the booking form is not open, the stored booking row for this
                        // serial decides which airline fields the forwarding order supplies.
                        if (null == bookfrm)
                        {
                            DataTable dt;
                            dt = SqlHelper.DB_Select(conn, tran, "select ab_airline,ab_flight,ab_flydate,ab_transport from trd_airbooking where ab_serialnumber=@serialnumber", new SqlParameter[] { new SqlParameter("@serialnumber", serialnumber) });
                            // The booking row is read inside the transaction. If none exists for
                            // the serial, the forwarding order changes nothing in the booking.
                            // Unlike the booking-form path, the airline update here runs even when
                            // all four stored values are already filled.
                            if (null!=dt && dt.Rows.Count>0)
                            {
                                // The four stored values are read as text. A DBNull becomes an
                                // empty string and is then treated as blank, so the forwarding
                                // form's value replaces it.
                                string airline = dt.Rows[0]["ab_airline"].ToString();
                                string flight = dt.Rows[0]["ab_flight"].ToString();
                                string flydate = dt.Rows[0]["ab_flydate"].ToString();
                                string transport = dt.Rows[0]["ab_transport"].ToString();
                                trd_airbooking booking = new trd_airbooking();
                                
                                booking.airoperid = id;
                                // Example: stored airline filled, stored flight blank. The airline
                                // is written back unchanged and the flight comes from the
                                // forwarding form.
                                if ("".Equals(airline))
                                {
                                    booking.ab_airline = ordfrm.getodr_airline;
                                }
                                else
                                {
                                    booking.ab_airline = airline;
                                }
                                if ("".Equals(flight))
                                {
                                    booking.ab_flight = ordfrm.getodr_flight;
                                }
                                else
                                {
                                    booking.ab_flight = flight;
                                }
                                if ("".Equals(flydate))
                                {
                                    booking.ab_flydate = ordfrm.getodr_flydate;
                                }
                                else
                                {
                                    booking.ab_flydate = flydate;
                                }
                                if ("".Equals(transport))
                                {
                                    booking.ab_transport = ordfrm.getodr_transport;
                                }
                                else
                                {
                                    booking.ab_transport = transport;
                                }
                                if (booking.UpdateAirline(conn, tran, FormMain.user) == 0)
                                {
                                    throw new Exception();
                                }
                            }
                        }
                      
                    }
                    #endregion
                    #region 仓储资料保存
                    // warefrm is null unless the warehouse tab has been opened since the last
                    // save. Its record id is read from the etcid cell before it saves.
                    if (null != warefrm)
                    {
                        warefrm.etcid = Generic.ToInt32(this.dgvBase1.Rows[this.dgvBase1.CurrentRow.Index].Cells["etcid"].Value);
                        warefrm.save(conn, tran, id, serialnumber);
                    }
                    #endregion
                    #region 费用资料保存
                    if(null!=payfrm)
                    {
                        // A charge save that returns 0 counts as a failure and aborts the whole
                        // transaction.
                        if (payfrm.save(id, serialnumber,false,conn,tran) == 0)
                        {
                            // The same failure message is used whatever made the charge save
                            // return 0, and the whole update, including every section above, is
                            // rolled back.
                            throw new Exception("费用信息保存失败!");
                        }
                    }
                    #endregion
                    #region 派送资料保存
                    // The delivery sub-form, like the forwarding one, is given only the
                    // connection, the transaction and the job id.
                    if (null != sendfrm)
                    {
                        sendfrm.save(conn, tran, id);
                    }
                    #endregion
                }
                else
                {
                    // This insert branch checks the serial typed in the text box, trimmed, not the
                    // one stored in the grid row as the update branch does.
                    DataTable dt;
                    // The new serial must not exist in either list table. A count above 0 stops
                    // the save.
                    dt = SqlHelper.DB_Select(conn, tran, "select count(serialnumber) cs from (select * from trd_statelist union select * from trd_airoperlist)a where serialnumber=@serialnumber", new SqlParameter[] { new SqlParameter("@serialnumber", entrust_serialnumber.Text.Trim()) });
                    // A count query always returns one row, so the inner test decides. Example: if
                    // another job already uses S-001 in either table, cs is 1 and the save stops
                    // with that serial in the message.
                    if (dt.Rows.Count > 0)
                    {
                        if (Generic.ToInt32(dt.Rows[0]["cs"].ToString()) > 0)
                        {
                            MessageBox.Show("流水号" + entrust_serialnumber.Text.Trim() + "已经被使用,请修改!");
                            // Early return with the transaction uncommitted. Closing the
                            // connection in finally discards it.
                            return;
                        }
                    }
                    // boolcopy chooses between a plain insert, where sub-forms, the work order or
                    // defaults supply the child records, and a copy insert, where child records
                    // not supplied by a sub-form are read from the job named by copyserialno.
                    if(boolcopy==false)
                    {
                        #region 插入trd_airoperlist对象
                        // The list row is inserted first because its new id, stateid, links every
                        // record written after it.
                        trd_airoperlist trd_airoperlist = new trd_airoperlist();
                        trd_airoperlist.serialnumber = serialnumber;
                        // Add returns the new job id. If it is not positive, every insert that
                        // depends on it is skipped.
                        int stateid = trd_airoperlist.Add(conn, tran, FormMain.user);
                        #endregion
                        if (stateid > 0)
                        {
                            #region 根据trd_airoperlist的id得到trd_airentrust 的实体类并赋值
                            trd_airentrust.airoperid = stateid;
                            // The consignment row is linked to the new job through airoperid. If
                            // Add affects no row, everything, including the new list row, is
                            // rolled back.
                            if (trd_airentrust.Add(conn, tran, FormMain.user) == 0)
                            {
                                throw new Exception("委托信息保存失败!");
                            }
                            #endregion
                            #region 根据trd_airoperlist的id得到trd_aircar对象并赋值
                            trd_aircar.airoperid = stateid;
                            if (trd_aircar.Add(conn, tran, FormMain.user) == 0)
                            {
                                throw new Exception("拖车信息保存失败!");
                            }
                            #endregion
                            #region 插入箱子
                            // Unlike the update path, boxid and the English name are not read
                            // here. Every grid row is inserted as a new packing row, blank or not.
                            if (dgvBase2.RowCount > 0)
                            {
                                for (int i = 0; i < dgvBase2.RowCount; i++)
                                {
                                    // Each inserted packing row is a fresh entity with no boxid
                                    // set, tagged with the trimmed serial.
                                    trd_airpacklist tp = new trd_airpacklist();
                                    tp.box_serialnumber = serialnumber;
                                    tp.box_enname = dgvBase2["box_enname", i].Value.ToString();
                                    tp.box_cnname = dgvBase2["box_cnname", i].Value.ToString();
                                    tp.box_counts = Generic.ToInt32(dgvBase2["box_counts", i].Value.ToString());
                                    tp.box_types = dgvBase2["box_types", i].Value.ToString();
                                    tp.box_weight = Generic.ToDecimal(dgvBase2["box_weight", i].Value.ToString());
                                    tp.box_width = Generic.ToDecimal(dgvBase2["box_width", i].Value.ToString());
                                    tp.box_wide = Generic.ToDecimal(dgvBase2["box_wide", i].Value.ToString());
                                    tp.box_high = Generic.ToDecimal(dgvBase2["box_high", i].Value.ToString());
                                    tp.box_volume = Generic.ToDecimal(dgvBase2["box_volume", i].Value.ToString());
                                    tp.box_detail = dgvBase2["box_detail", i].Value.ToString();
                                    tp.editer = dgvBase2["editer", i].Value.ToString();
                                    tp.editdate = dgvBase2["editdate", i].Value.ToString();
                                    // A packing insert that affects no row throws with its own
                                    // message and rolls back the new job and all rows added for it
                                    // so far.
                                    if (tp.Add(conn, tran, FormMain.user) == 0)
                                    {
                                        throw new Exception("委托箱型信息保存失败!");
                                    }
                                }
                            }
                            #endregion
                            #region 报关信息
                            if (null!=ctmfrm)
                            {
                                // As in the update path, ctmid is read from the c_id cell of
                                // whatever grid row is selected, and then the customs form saves
                                // under the new stateid.
                                ctmfrm.ctmid = Generic.ToInt32(this.dgvBase1.Rows[this.dgvBase1.CurrentRow.Index].Cells["c_id"].Value);
                                ctmfrm.save(conn, tran, stateid,serialnumber);
                            }
                            else
                            {
                                // If the customs form was never opened, a default customs record
                                // with state 未报关 is created. Work-order customs fields replace the
                                // blanks.
                                trd_airtran customs = new trd_airtran();
                                // Every text field is set explicitly, so only the state, serial
                                // and job id carry values unless a work order is loaded.
                                customs.c_broker = "";
                                customs.c_contract = "";
                                customs.c_contracttel = "";
                                customs.c_state = "未报关";
                                customs.c_orderno = "";
                                customs.c_type = "";
                                customs.c_method = "";
                                customs.c_date = "";
                                customs.c_countryorigin = "";
                                customs.c_writeoff_orderno = "";
                                customs.c_inspectionno = "";
                                customs.c_license_number = "";
                                customs.c_procode = "";
                                customs.c_contractno = "";
                                customs.c_pre_entryno = "";
                                customs.c_handbookno = "";
                                customs.c_businessunit = "";
                                customs.c_declare_currency = "";
                                customs.c_declare_account = "";
                                customs.c_backpayaddr = "";
                                customs.c_datasendaddr = "";
                                customs.c_trancountry = "";
                                customs.c_comfirmdate = "";
                                customs.c_tranorder_time = "";
                                customs.c_storehousedate = "";
                                customs.c_port = "";
                                customs.c_detail = "";
                                customs.c_custbillno = "";
                                customs.c_factorycustno = "";
                                customs.c_clearance = "";
                                customs.c_clearancedate = "";
                                customs.c_asktime = "";
                                customs.c_actdeliverdate = "";
                                customs.c_portdetail = "";
                                customs.c_notice = "";
                                customs.c_serialno = serialnumber;
                                // airoperid links the default customs record to the new job
                                // created above.
                                customs.airoperid = stateid;

                                // Example: a work order with broker and declare method filled
                                // yields a 未报关 record with those two set, plus contact, phone and
                                // detail from the same row. All other fields stay empty.
                                if (null!=dtairwork)
                                {
                                    customs.c_broker = dtairwork.Rows[0]["customerbroker"].ToString();
                                    customs.c_contract = dtairwork.Rows[0]["customercontract"].ToString();
                                    customs.c_contracttel = dtairwork.Rows[0]["customertel"].ToString();
                                    customs.c_method = dtairwork.Rows[0]["declare_method"].ToString();
                                    customs.c_detail = dtairwork.Rows[0]["ctmdetail"].ToString();
                                }
                                if(customs.Add(conn,tran,FormMain.user)==0)
                                {
                                    throw new Exception("报关信息保存失败!");
                                }
                            }
                            #endregion

                            #region 订舱资料保存
                            if (null != bookfrm)
                            {
                                bookfrm.bid = Generic.ToInt32(this.dgvBase1.Rows[this.dgvBase1.CurrentRow.Index].Cells["ab_id"].Value);
                                // The booking form saves under the new stateid and the trimmed
                                // serial before the airline fields are adjusted below.
                                bookfrm.save(conn, tran, stateid, serialnumber);
                                trd_airbooking booking = new trd_airbooking();
                                booking.airoperid = stateid;
                                // Booking fields left blank are taken from the forwarding form and
                                // shown in the booking form too.
                                if (null != ordfrm)
                                {
                                    // Unlike the update path, there is no check for a blank field
                                    // first. UpdateAirline runs whenever the forwarding form is
                                    // open, even when all four values already come from the
                                    // booking form.
                                    if ("".Equals(bookfrm.getab_airline))
                                    {
                                        string val = ordfrm.getodr_airline;
                                        booking.ab_airline = val;
                                        bookfrm.setab_airline(val);
                                    }
                                    else
                                    {
                                        booking.ab_airline = bookfrm.getab_airline;
                                    }
                                    if ("".Equals(bookfrm.getab_flight))
                                    {
                                        string val = ordfrm.getodr_flight;
                                        booking.ab_flight = val;
                                        bookfrm.setab_flight(val);
                                    }
                                    else
                                    {
                                        booking.ab_flight = bookfrm.getab_flight;
                                    }
                                    if ("".Equals(bookfrm.getab_flydate))
                                    {
                                        string val = ordfrm.getodr_flydate;
                                        booking.ab_flydate = val;
                                        bookfrm.setab_flydate(val);
                                    }
                                    else
                                    {
                                        booking.ab_flydate = bookfrm.getab_flydate;
                                    }
                                    if ("".Equals(bookfrm.getab_transport))
                                    {
                                        string val = ordfrm.getodr_transport;
                                        booking.ab_transport = val;
                                        bookfrm.setab_transport(val);
                                    }
                                    else
                                    {
                                        booking.ab_transport = bookfrm.getab_transport;
                                    }
                                    if (booking.UpdateAirline(conn, tran, FormMain.user) == 0)
                                    {
                                        throw new Exception();
                                    }
                                }
                            }
                            else
                            {
                                // If the booking form was never opened, a default booking with
                                // state 未订舱 is inserted. Forwarding-order values are set first, so
                                // work-order values assigned after them take precedence.
                                trd_airbooking booking = new trd_airbooking();
                                // The serial and job id are the only values that always come from
                                // this save. The rest start empty except the state.
                                booking.ab_serialnumber = serialnumber ;
                                booking.ab_proxy = "" ;
                                booking.ab_proxycontract = "" ;
                                booking.ab_proxytel = "" ;
                                booking.ab_trancontract = "" ;
                                booking.ab_trantel = "" ;
                                booking.ab_state = "未订舱" ;
                                booking.ab_airline = "";
                                booking.ab_flight = "";
                                booking.ab_flydate = "" ;
                                booking.ab_transport = "" ;
                                if (null != ordfrm)
                                {
                                    booking.ab_airline = ordfrm.getodr_airline;
                                    booking.ab_flight = ordfrm.getodr_flight;
                                    booking.ab_flydate = ordfrm.getodr_flydate;
                                    booking.ab_transport = ordfrm.getodr_transport;
                                }
                                booking.ab_writeoffdate = "" ;
                                booking.ab_date = "" ;
                                booking.ab_maintranno = "" ;
                                booking.ab_branchtranno = "" ;
                                booking.ab_arrivedate = "" ;
                                booking.ab_detail1 = "" ;
                                booking.ab_transport2 = "" ;
                                booking.ab_changeairline = "" ;
                                booking.ab_changeflight = "" ;
                                booking.ab_changestate = "" ;
                                booking.ab_flyport = "" ;
                                booking.ab_arrivedate2 = "" ;
                                booking.ab_changeflydate = "" ;
                                booking.ab_change_hawno = "" ;
                                booking.ab_detail2 = "" ;
                                booking.ab_notice = "";
                                booking.airoperid = stateid;
                                // Example: a forwarding form flight F1 and a work-order flight F2
                                // give a stored flight of F2. A blank work-order value also wins,
                                // replacing F1 with an empty string.
                                if (null != dtairwork)
                                {
                                    booking.ab_proxy = dtairwork.Rows[0]["bookproxy"].ToString();
                                    booking.ab_proxycontract = dtairwork.Rows[0]["bookcontract"].ToString();
                                    booking.ab_proxytel = dtairwork.Rows[0]["booktel"].ToString();
                                    booking.ab_airline = dtairwork.Rows[0]["airvoyage"].ToString();
                                    booking.ab_flight = dtairwork.Rows[0]["flight"].ToString();
                                    booking.ab_transport = dtairwork.Rows[0]["transport"].ToString();
                                    booking.ab_trancontract = dtairwork.Rows[0]["trancontract"].ToString();
                                    booking.ab_trantel = dtairwork.Rows[0]["trantel"].ToString();
                                    booking.ab_flydate = dtairwork.Rows[0]["leaveportdate"].ToString();
                                    booking.ab_arrivedate = dtairwork.Rows[0]["arriveportdate"].ToString();
                                    booking.ab_writeoffdate = dtairwork.Rows[0]["offcontacttime"].ToString();
                                    booking.ab_detail1 = dtairwork.Rows[0]["bookdetail"].ToString();
                                }
                                
                                // This insert is checked. A zero result rolls back the new job and
                                // everything written for it.
                                if(booking.Add(conn,tran,FormMain.user)==0)
                                {
                                    throw new Exception("订舱信息保存失败!");
                                }
                            }
                            #endregion
                            #region 货代资料保存
                            if (null!=ordfrm )
                            {
                                // Here the forwarding form saves after the booking record exists.
                                // No stored booking row is consulted, unlike in the update path.
                                ordfrm.save(conn, tran, stateid);
                            }
                            #endregion
                            #region 仓储资料保存
                            if (null != warefrm)
                            {
                                warefrm.etcid = Generic.ToInt32(this.dgvBase1.Rows[this.dgvBase1.CurrentRow.Index].Cells["etcid"].Value);
                                warefrm.save(conn, tran, stateid, serialnumber);
                            }
                            else
                            {
                                // If the warehouse form was never opened, a default warehouse
                                // record with state 未进仓 is inserted.
                                trd_airetc warehouse = new trd_airetc();
                                // Only the state, serial and job id carry values. Work-order data
                                // is not applied to this default warehouse record, unlike the
                                // default customs and booking records.
                                warehouse.etcfirm = "";
                                warehouse.etccontract = "";
                                warehouse.etctel = "";
                                warehouse.etcentrydate = "";
                                warehouse.etcoutdate = "";
                                warehouse.etcnumber = "";
                                warehouse.etcstate = "未进仓";
                                warehouse.etcleaveaddr = "";
                                warehouse.etchawb = "";
                                warehouse.etcmawb = "";
                                warehouse.etcdetail = "";
                                warehouse.etcserialnumber = serialnumber;
                                warehouse.airoperid = stateid;
                                if (warehouse.Add(conn, tran, FormMain.user) == 0)
                                {
                                    throw new Exception("仓储信息保存失败!");
                                }
                            }
                            #endregion
                            #region 费用资料保存
                            if (null != payfrm)
                            {
                                if (payfrm.save(stateid, serialnumber,false,conn,tran) == 0)
                                {
                                    // This exception has an empty message, so the failure dialog
                                    // shows only its fixed prefix.
                                    throw new Exception("");
                                }
                            }
                            else
                            {
                                // Charges are copied from the work order. A types value of "0"
                                // becomes a receivable (trd_oceanpay), "1" becomes a payable
                                // (trd_oceanpayable), and any other value is skipped.
                                if (null != dtairwork && dtairwork.Rows.Count > 0)
                                {
                                    // The work order's charges are read by its airworkid inside
                                    // the transaction. This runs only when no charges form is
                                    // open. When that form is open, its own save supplies the
                                    // charges instead.
                                    DataTable dt_pay = SqlHelper.DB_Select(conn, tran, "select * from trd_airwork_receivepay where airworkid=@airworkid", new SqlParameter[] { new SqlParameter("@airworkid", dtairwork.Rows[0]["airworkid"]) });
                                    if (null != dt_pay)
                                    {

                                        // Example: three rows with types 0, 1 and 2 produce one
                                        // receivable, one payable, and nothing for the third.
                                        for (int i = 0; i < dt_pay.Rows.Count; i++)
                                        {
                                            // types is compared as text, so a stored value with
                                            // extra spaces or any other number falls through both
                                            // branches and adds no charge.
                                            if ("0".Equals(dt_pay.Rows[i]["types"].ToString()))
                                            {
                                                trd_oceanpay top = new trd_oceanpay();
                                                top.op_payname = dt_pay.Rows[i]["payname"].ToString();
                                                top.op_paycnname = dt_pay.Rows[i]["payfullname"].ToString();
                                                top.op_payenname = "";
                                                top.op_settle = dt_pay.Rows[i]["settleunit"].ToString();
                                                top.op_settlemethod = dt_pay.Rows[i]["settlemethod"].ToString();
                                                top.op_currency = dt_pay.Rows[i]["currency"].ToString();
                                                top.op_numbers = Generic.ToInt32(dt_pay.Rows[i]["numbers"].ToString());
                                                top.op_price = Generic.ToDecimal(dt_pay.Rows[i]["price"].ToString());
                                                // Example: receiveaccount 1000 and taxaccount 1060
                                                // give op_paysum 1000, op_taxsum 1060, op_nooff 1000
                                                // and op_thisoff 1060.
                                                top.op_paysum = Generic.ToDecimal(dt_pay.Rows[i]["receiveaccount"].ToString());
                                                top.op_tax = dt_pay.Rows[i]["tax"].ToString();
                                                top.op_taxsum = Generic.ToDecimal(dt_pay.Rows[i]["taxaccount"].ToString());
                                                top.op_localtax = Generic.ToDecimal(dt_pay.Rows[i]["currencytax"].ToString());
                                                // Write-off, account, audit and print fields start
                                                // at zero or empty, so the new receivable begins
                                                // with no write-off, audit or print data.
                                                top.op_writeoff = 0m;
                                                top.op_payaccount = "";
                                                top.op_description = dt_pay.Rows[i]["detail"].ToString();
                                                top.op_auditstate = "0";
                                                top.op_accountno = "";
                                                top.op_packtype = "";
                                                // The receivable keeps the work order's box type,
                                                // while the packing type and seal number start
                                                // empty.
                                                top.op_boxtype = dt_pay.Rows[i]["boxtype"].ToString();
                                                top.op_exchangecurrency = "";
                                                top.op_exchangetax = 0m;
                                                top.op_print = "";
                                                top.op_printtime = "";
                                                top.op_belongfirm = "";
                                                // The entry person and entry date are the current
                                                // user and today's date, not values from the work
                                                // order.
                                                top.op_entryperson = FormMain.user.staffname;
                                                top.op_entrytime = System.DateTime.Now.ToString("yyyy-MM-dd");
                                                top.reoper = FormMain.user.staffname;
                                                top.reoperdate = System.DateTime.Now.ToString("yyyy-MM-dd");
                                                top.op_auditer = "";
                                                top.op_audittime = "";
                                                top.op_serialnumber = serialnumber;
                                                // op_types 1 marks charges that came from a work
                                                // order. Copied charges use 0.
                                                top.op_types = 1;
                                                top.op_setdate = "";
                                                top.op_sealno = "";
                                                // The outstanding amount comes from receiveaccount,
                                                // and the current write-off amount comes from
                                                // taxaccount.
                                                top.op_nooff = Generic.ToDecimal(dt_pay.Rows[i]["receiveaccount"].ToString());
                                                top.op_thisoff = Generic.ToDecimal(dt_pay.Rows[i]["taxaccount"].ToString());
                                                top.op_offtax = 0m;
                                                top.op_offcurrency = "";
                                                top.op_offtaxmoney = 0m;
                                                top.op_noofftaxmoney = 0m;
                                                top.op_odrno = "";
                                                top.op_boxno = "";
                                                // The return flag starts as the text 否 and the
                                                // finish flag as the text "0", the same starting
                                                // values used for every receivable created in this
                                                // method.
                                                top.op_isback = "否";
                                                top.op_spmethod = "";
                                                top.op_spid = 0;
                                                top.op_finish = "0";
                                                // A failed insert of any one charge aborts the whole
                                                // job save, not just that charge.
                                                if (top.Add(conn, tran, FormMain.user) == 0)
                                                {
                                                    throw new Exception("应收费用添加失败!");
                                                }
                                            }
                                            else if ("1".Equals(dt_pay.Rows[i]["types"].ToString()))
                                            {
                                                // Payables take the same work-order columns as
                                                // receivables, plus empty apply-pay, applicant and
                                                // commission fields that exist only on this type.
                                                trd_oceanpayable tap = new trd_oceanpayable();
                                                tap.ap_payname = dt_pay.Rows[i]["payname"].ToString();
                                                tap.ap_paycnname = dt_pay.Rows[i]["payfullname"].ToString();
                                                tap.ap_payenname = "";
                                                tap.ap_settle = dt_pay.Rows[i]["settleunit"].ToString();
                                                tap.ap_settlemethod = dt_pay.Rows[i]["settlemethod"].ToString();
                                                tap.ap_currency = dt_pay.Rows[i]["currency"].ToString();
                                                tap.ap_numbers = Generic.ToInt32(dt_pay.Rows[i]["numbers"].ToString());
                                                tap.ap_price = Generic.ToDecimal(dt_pay.Rows[i]["price"].ToString());
                                                // Example: receiveaccount 500 and taxaccount 530
                                                // give ap_paysum 500, ap_taxsum 530, and 500 for
                                                // both ap_nooff and ap_thisoff.
                                                tap.ap_paysum = Generic.ToDecimal(dt_pay.Rows[i]["receiveaccount"].ToString());
                                                tap.ap_tax = dt_pay.Rows[i]["tax"].ToString();
                                                tap.ap_taxsum = Generic.ToDecimal(dt_pay.Rows[i]["taxaccount"].ToString());
                                                tap.ap_localtax = Generic.ToDecimal(dt_pay.Rows[i]["currencytax"].ToString());
                                                tap.ap_writeoff = 0m;
                                                tap.ap_payaccount = "";
                                                tap.ap_applypay = "";
                                                tap.ap_applypaydate = "";
                                                tap.ap_description = dt_pay.Rows[i]["detail"].ToString();
                                                tap.ap_auditstate = "0";
                                                tap.ap_accountno = "";
                                                tap.ap_packtype = "";
                                                tap.ap_boxtype = dt_pay.Rows[i]["boxtype"].ToString();
                                                tap.ap_exchangecurrency = "";
                                                tap.ap_exchangetax = 0m;
                                                tap.ap_print = "";
                                                tap.ap_printtime = "";
                                                tap.ap_belongfirm = "";
                                                tap.ap_entryperson = FormMain.user.staffname;
                                                tap.ap_entrytime = System.DateTime.Now.ToString("yyyy-MM-dd");
                                                tap.reoper = FormMain.user.staffname;
                                                tap.reoperdate = System.DateTime.Now.ToString("yyyy-MM-dd");
                                                tap.ap_auditer = "";
                                                tap.ap_audittime = "";
                                                tap.ap_payapplicant = "";
                                                tap.ap_serialnumber = serialnumber;
                                                // ap_types 1 marks payables that came from a work
                                                // order, matching op_types 1 on receivables.
                                                tap.ap_types = 1;
                                                tap.ap_setdate = "";
                                                tap.ap_sealno = "";
                                                // For payables, both the outstanding and the current
                                                // write-off amounts come from receiveaccount.
                                                tap.ap_nooff = Generic.ToDecimal(dt_pay.Rows[i]["receiveaccount"].ToString());
                                                tap.ap_thisoff = Generic.ToDecimal(dt_pay.Rows[i]["receiveaccount"].ToString());
                                                // ap_offtax is set to an empty string here, whereas
                                                // the receivable's op_offtax takes the number 0.
                                                tap.ap_offtax = "";
                                                tap.ap_offcurrency = "";
                                                tap.ap_offtaxmoney = 0m;
                                                tap.ap_noofftaxmoney = 0m;
                                                tap.ap_odrno = "";
                                                tap.ap_boxno = "";
                                                tap.ap_isback = "否";
                                                tap.ap_spmethod = "";
                                                tap.ap_spid = 0;
                                                tap.ap_iscommission = "否";
                                                tap.ap_finish = "0";
                                                if (tap.Add(conn, tran, FormMain.user) == 0)
                                                {
                                                    throw new Exception("应付费用添加失败!");
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            #endregion
                            #region 派送资料保存
                            if (null != sendfrm)
                            {
                                sendfrm.save(conn, tran, stateid);
                            }
                            #endregion
                            #region 更新工作单处理状态
                            // Marks the work order as processed and links it to this serial, all
                            // in the same transaction.
                            if (null!=dtairwork)
                            {
                                // The work order is identified only by airworkid. The state text,
                                // the serial and the current user are passed to UpdateDealstate.
                                trd_airwork taw = new trd_airwork();
                                taw.dealstate = "已处理";
                                taw.airworkid = Generic.ToInt32(dtairwork.Rows[0]["airworkid"].ToString());
                                taw.serialnumber = serialnumber;
                                // A zero result throws, so a work order that cannot be marked
                                // rolls back the whole new job along with it.
                                if(taw.UpdateDealstate(conn,tran,FormMain.user)==0)
                                {
                                    throw new Exception("更新工作单处理状态失败!");
                                }
                            }

                            #endregion
                           
                            // The form now holds the new job's id, so the next save takes the
                            // update branch instead of inserting again. Clearing dtairwork stops
                            // the work-order data from being applied to a second job.
                            id = stateid;
                            dtairwork = null;
                        }
                    }
                    else
                    {
                        #region 插入trd_airoperlist对象
                        // In copy mode, a new job is inserted and the customs, booking, warehouse
                        // and charge records are copied from the job whose serial is copyserialno.
                        trd_airoperlist trd_airoperlist = new trd_airoperlist();
                        trd_airoperlist.serialnumber = serialnumber;
                        int stateid = trd_airoperlist.Add(conn, tran, FormMain.user);
                        #endregion
                        // Unlike the plain insert, a non-positive id throws here, so a copy never
                        // continues without its list row.
                        if (!(stateid > 0))
                        {
                            throw new Exception("添加失败！");
                        }
                        #region 插入委托信息
                        // From here the consignment, trucking and packing rows come from the form
                        // exactly as in the plain insert. Only the sub-records further below
                        // differ.
                        trd_airentrust.airoperid = stateid;
                        if (trd_airentrust.Add(conn, tran, FormMain.user) == 0)
                        {
                            throw new Exception("委托信息保存失败！");
                        }
                        #endregion
                        #region 插入拖车信息
                        trd_aircar.airoperid = stateid;
                        if (trd_aircar.Add(conn, tran, FormMain.user) == 0)
                        {
                            throw new Exception("拖车信息保存失败！");
                        }
                        #endregion
                        #region 插入箱子

                        if (dgvBase2.RowCount > 0)
                        {
                            for (int i = 0; i < dgvBase2.RowCount; i++)
                            {
                                trd_airpacklist tp = new trd_airpacklist();
                                tp.box_serialnumber = serialnumber;
                                tp.box_enname = dgvBase2["box_enname", i].Value.ToString();
                                tp.box_cnname = dgvBase2["box_cnname", i].Value.ToString();
                                tp.box_counts = Generic.ToInt32(dgvBase2["box_counts", i].Value.ToString());
                                tp.box_types = dgvBase2["box_types", i].Value.ToString();
                                tp.box_weight = Generic.ToDecimal(dgvBase2["box_weight", i].Value.ToString());
                                tp.box_width = Generic.ToDecimal(dgvBase2["box_width", i].Value.ToString());
                                tp.box_wide = Generic.ToDecimal(dgvBase2["box_wide", i].Value.ToString());
                                tp.box_high = Generic.ToDecimal(dgvBase2["box_high", i].Value.ToString());
                                tp.box_volume = Generic.ToDecimal(dgvBase2["box_volume", i].Value.ToString());
                                tp.box_detail = dgvBase2["box_detail", i].Value.ToString();
                                tp.editer = dgvBase2["editer", i].Value.ToString();
                                tp.editdate = dgvBase2["editdate", i].Value.ToString();
                                // The copy's packing rows come from the grid, not from the source
                                // job, and every grid row is inserted.
                                if (tp.Add(conn, tran, FormMain.user) == 0)
                                {
                                    throw new Exception("委托箱型信息保存失败！");
                                }
                            }
                        }
                        #endregion
                        ////插入报关信息
                        if (null!=ctmfrm)
                        {
                            ctmfrm.ctmid = Generic.ToInt32(this.dgvBase1.Rows[this.dgvBase1.CurrentRow.Index].Cells["c_id"].Value);
                            ctmfrm.save(conn, tran, stateid,serialnumber);
                        }
                        else
                        {
                            // The customs record is copied from the source job. Work-order values
                            // then replace broker, contact, phone, method and detail.
                            DataTable dt_ctm = SqlHelper.DB_Select(conn, tran, "select * from trd_airtran where c_serialno=@serialno", new SqlParameter[] { new SqlParameter("@serialno", copyserialno) });
                            // If the source job has no customs row, no customs record is created
                            // for the copy. Only the first source row is used.
                            if (dt_ctm.Rows.Count > 0)
                            {
                                trd_airtran customs = new trd_airtran();
                                // Broker, contact, phone, method and detail are copied here first
                                // and may then be overwritten by the work order below.
                                customs.c_broker = dt_ctm.Rows[0]["c_broker"].ToString();
                                customs.c_contract = dt_ctm.Rows[0]["c_contract"].ToString();
                                customs.c_contracttel = dt_ctm.Rows[0]["c_contracttel"].ToString();
                                // The customs state is copied from the source, so the copy starts
                                // in the same customs state rather than the plain insert's
                                // default.
                                customs.c_state = dt_ctm.Rows[0]["c_state"].ToString();
                                customs.c_orderno = dt_ctm.Rows[0]["c_orderno"].ToString();
                                customs.c_type = dt_ctm.Rows[0]["c_type"].ToString();
                                customs.c_method = dt_ctm.Rows[0]["c_method"].ToString();
                                customs.c_date = dt_ctm.Rows[0]["c_date"].ToString();
                                customs.c_countryorigin = dt_ctm.Rows[0]["c_countryorigin"].ToString();
                                customs.c_writeoff_orderno = dt_ctm.Rows[0]["c_writeoff_orderno"].ToString();
                                customs.c_inspectionno = dt_ctm.Rows[0]["c_inspectionno"].ToString();
                                customs.c_license_number = dt_ctm.Rows[0]["c_license_number"].ToString();
                                customs.c_procode = dt_ctm.Rows[0]["c_procode"].ToString();
                                customs.c_contractno = dt_ctm.Rows[0]["c_contractno"].ToString();
                                customs.c_pre_entryno = dt_ctm.Rows[0]["c_pre_entryno"].ToString();
                                customs.c_handbookno = dt_ctm.Rows[0]["c_handbookno"].ToString();
                                customs.c_businessunit = dt_ctm.Rows[0]["c_businessunit"].ToString();
                                customs.c_declare_currency = dt_ctm.Rows[0]["c_declare_currency"].ToString();
                                customs.c_declare_account = dt_ctm.Rows[0]["c_declare_account"].ToString();
                                customs.c_backpayaddr = dt_ctm.Rows[0]["c_backpayaddr"].ToString();
                                customs.c_datasendaddr = dt_ctm.Rows[0]["c_datasendaddr"].ToString();
                                customs.c_trancountry = dt_ctm.Rows[0]["c_trancountry"].ToString();
                                customs.c_comfirmdate = dt_ctm.Rows[0]["c_comfirmdate"].ToString();
                                customs.c_tranorder_time = dt_ctm.Rows[0]["c_tranorder_time"].ToString();
                                customs.c_storehousedate = dt_ctm.Rows[0]["c_storehousedate"].ToString();
                                customs.c_port = dt_ctm.Rows[0]["c_port"].ToString();
                                customs.c_detail = dt_ctm.Rows[0]["c_detail"].ToString();
                                customs.c_custbillno = dt_ctm.Rows[0]["c_custbillno"].ToString();
                                customs.c_factorycustno = dt_ctm.Rows[0]["c_factorycustno"].ToString();
                                customs.c_clearance = dt_ctm.Rows[0]["c_clearance"].ToString();
                                customs.c_clearancedate = dt_ctm.Rows[0]["c_clearancedate"].ToString();
                                customs.c_asktime = dt_ctm.Rows[0]["c_asktime"].ToString();
                                customs.c_actdeliverdate = dt_ctm.Rows[0]["c_actdeliverdate"].ToString();
                                customs.c_portdetail = dt_ctm.Rows[0]["c_portdetail"].ToString();
                                customs.c_notice = dt_ctm.Rows[0]["c_notice"].ToString();
                                // Only the serial and job id are replaced. Every other customs
                                // field of the source carries over, apart from the work-order
                                // overrides.
                                customs.c_serialno = serialnumber;
                                customs.airoperid = stateid;

                                if (null!=dtairwork)
                                {
                                    customs.c_broker = dtairwork.Rows[0]["customerbroker"].ToString();
                                    customs.c_contract = dtairwork.Rows[0]["customercontract"].ToString();
                                    customs.c_contracttel = dtairwork.Rows[0]["customertel"].ToString();
                                    customs.c_method = dtairwork.Rows[0]["declare_method"].ToString();
                                    customs.c_detail = dtairwork.Rows[0]["ctmdetail"].ToString();
                                }
                                if (customs.Add(conn, tran, FormMain.user) == 0)
                                {
                                    throw new Exception("报关信息保存失败！");
                                }
                            }
                        }

                        ////插入订舱信息
                        if (null!=bookfrm)
                        {
                            bookfrm.bid = Generic.ToInt32(this.dgvBase1.Rows[this.dgvBase1.CurrentRow.Index].Cells["ab_id"].Value);
                            bookfrm.save(conn, tran, stateid, serialnumber);
                        }
                        else
                        {
                            // The booking is rebuilt from defaults and work-order values. The rows
                            // read from the source job are not used.
                            DataTable dt_book = SqlHelper.DB_Select(conn, tran, "select * from trd_airbooking where ab_serialnumber=@serialnumber", new SqlParameter[] { new SqlParameter("@serialnumber", copyserialno) });
                            trd_airbooking booking = new trd_airbooking();
                            // The copy's booking uses its own serial and job id. The forwarding
                            // form is not consulted in this path, and the state starts as 未订舱 as
                            // in the plain insert.
                            booking.ab_serialnumber = serialnumber;
                            booking.ab_proxy = "";
                            booking.ab_proxycontract = "";
                            booking.ab_proxytel = "";
                            booking.ab_transport = "";
                            booking.ab_trancontract = "";
                            booking.ab_trantel = "";
                            booking.ab_state = "未订舱";
                            booking.ab_airline = "";
                            booking.ab_flight = "";
                            booking.ab_writeoffdate = "";
                            booking.ab_date = "";
                            booking.ab_maintranno = "";
                            booking.ab_branchtranno = "";
                            booking.ab_flydate = "";
                            booking.ab_arrivedate = "";
                            booking.ab_detail1 = "";
                            booking.ab_transport2 = "";
                            booking.ab_changeairline = "";
                            booking.ab_changeflight = "";
                            booking.ab_changestate = "";
                            booking.ab_flyport = "";
                            booking.ab_arrivedate2 = "";
                            booking.ab_changeflydate = "";
                            booking.ab_change_hawno = "";
                            booking.ab_detail2 = "";
                            booking.ab_notice = "";
                            booking.airoperid = stateid;
                            // Work-order values fill twelve booking fields here. Without a work
                            // order, the copy's booking stays at its defaults.
                            if(null!=dtairwork)
                            {
                                booking.ab_proxy = dtairwork.Rows[0]["bookproxy"].ToString();
                                booking.ab_proxycontract = dtairwork.Rows[0]["bookcontract"].ToString();
                                booking.ab_proxytel = dtairwork.Rows[0]["booktel"].ToString();
                                booking.ab_airline = dtairwork.Rows[0]["airvoyage"].ToString();
                                booking.ab_flight = dtairwork.Rows[0]["flight"].ToString();
                                booking.ab_transport = dtairwork.Rows[0]["transport"].ToString();
                                booking.ab_trancontract = dtairwork.Rows[0]["trancontract"].ToString();
                                booking.ab_trantel = dtairwork.Rows[0]["trantel"].ToString();
                                booking.ab_flydate = dtairwork.Rows[0]["leaveportdate"].ToString();
                                booking.ab_arrivedate = dtairwork.Rows[0]["arriveportdate"].ToString();
                                booking.ab_writeoffdate = dtairwork.Rows[0]["offcontacttime"].ToString();
                                booking.ab_detail1 = dtairwork.Rows[0]["bookdetail"].ToString();
                            }
                            
                            if (booking.Add(conn, tran, FormMain.user) == 0)
                            {
                                throw new Exception("订舱信息保存失败！");
                            }
                        }
                        //插入仓储信息
                        if (null != warefrm)
                        {
                            warefrm.etcid = Generic.ToInt32(this.dgvBase1.Rows[this.dgvBase1.CurrentRow.Index].Cells["etcid"].Value);
                            warefrm.save(conn,tran,stateid,serialnumber);
                        }
                        else
                        {
                            DataTable etc;
                            // Entry and exit dates are copied only when they are non-empty.
                            // Otherwise, they stay empty as in the default warehouse row.
                            etc = SqlHelper.DB_Select(conn, tran, "select * from trd_airetc where etcserialnumber=@serialnumber", new SqlParameter[] { new SqlParameter("@serialnumber", copyserialno) });
                            // If the source job has no warehouse row, no warehouse record is
                            // created for the copy. Unlike the plain insert, no default row is
                            // written in that case.
                            if (etc.Rows.Count > 0)
                            {
                                trd_airetc warehouse = new trd_airetc();
                                // Firm, contact, phone, number, state, leave address, waybill
                                // numbers and detail are copied as they are. Only the two dates
                                // get the emptiness test below.
                                warehouse.etcfirm = etc.Rows[0]["etcfirm"].ToString();
                                warehouse.etccontract = etc.Rows[0]["etccontract"].ToString();
                                warehouse.etctel = etc.Rows[0]["etctel"].ToString();
                                warehouse.etcentrydate = "";
                                warehouse.etcoutdate = "";
                                if (null != etc.Rows[0]["etcentrydate"].ToString() && !"".Equals(etc.Rows[0]["etcentrydate"].ToString()))
                                {
                                    warehouse.etcentrydate = etc.Rows[0]["etcentrydate"].ToString();
                                }
                                if (null != etc.Rows[0]["etcoutdate"].ToString() && !"".Equals(etc.Rows[0]["etcoutdate"].ToString()))
                                {
                                    warehouse.etcoutdate = etc.Rows[0]["etcoutdate"].ToString();
                                }
                                warehouse.etcnumber = etc.Rows[0]["etcnumber"].ToString();
                                warehouse.etcstate = etc.Rows[0]["etcstate"].ToString();
                                warehouse.etcleaveaddr = etc.Rows[0]["etcleaveaddr"].ToString();
                                warehouse.etchawb = etc.Rows[0]["etchawb"].ToString();
                                warehouse.etcmawb = etc.Rows[0]["etcmawb"].ToString();
                                warehouse.etcdetail = etc.Rows[0]["etcdetail"].ToString();
                                // The copy's serial and job id replace the source's, so the new
                                // record belongs only to the new job.
                                warehouse.etcserialnumber = serialnumber;
                                warehouse.airoperid = stateid;
                                if (warehouse.Add(conn, tran, FormMain.user) == 0)
                                {
                                    throw new Exception("仓储信息保存失败！");
                                }
                            }
                        }

                        ////插入费用信息对象
                        if (null!=payfrm)
                        {
                            // The charges form is given the new serial before it saves. The other
                            // two save paths do not set this field.
                            payfrm.serialnumber = serialnumber;
                            // true marks a save in copy mode, unlike the false passed in the other
                            // two paths.
                            if (payfrm.save(stateid, serialnumber,true,conn,tran) == 0)
                            {
                                throw new Exception("");
                            }
                        }
                        else
                        {
                            // When no charges form is open, a copied job can receive two sets of
                            // charges: the work order's, marked op_types 1, and the source job's,
                            // marked op_types 0.
                            if (null!=dtairwork && dtairwork.Rows.Count>0)
                            {
                                DataTable dt_pay = SqlHelper.DB_Select(conn, tran, "select * from trd_airwork_receivepay where airworkid=@airworkid", new SqlParameter[] { new SqlParameter("@airworkid", dtairwork.Rows[0]["airworkid"]) });
                                if (null != dt_pay)
                                {

                                    for (int i = 0; i < dt_pay.Rows.Count; i++)
                                    {
                                        // The work-order charges follow the same types rule as in
                                        // the plain insert: 0 makes a receivable, 1 a payable, and
                                        // anything else is skipped.
                                        if ("0".Equals(dt_pay.Rows[i]["types"].ToString()))
                                        {
                                            trd_oceanpay top = new trd_oceanpay();
                                            top.op_payname = dt_pay.Rows[i]["payname"].ToString();
                                            top.op_paycnname = dt_pay.Rows[i]["payfullname"].ToString();
                                            top.op_payenname = "";
                                            top.op_settle = dt_pay.Rows[i]["settleunit"].ToString();
                                            top.op_settlemethod = dt_pay.Rows[i]["settlemethod"].ToString();
                                            top.op_currency = dt_pay.Rows[i]["currency"].ToString();
                                            top.op_numbers = Generic.ToInt32(dt_pay.Rows[i]["numbers"].ToString());
                                            top.op_price = Generic.ToDecimal(dt_pay.Rows[i]["price"].ToString());
                                            top.op_paysum = Generic.ToDecimal(dt_pay.Rows[i]["receiveaccount"].ToString());
                                            top.op_tax = dt_pay.Rows[i]["tax"].ToString();
                                            top.op_taxsum = Generic.ToDecimal(dt_pay.Rows[i]["taxaccount"].ToString());
                                            top.op_localtax = Generic.ToDecimal(dt_pay.Rows[i]["currencytax"].ToString());
                                            top.op_writeoff = 0m;
                                            top.op_payaccount = "";
                                            top.op_description = dt_pay.Rows[i]["detail"].ToString();
                                            top.op_auditstate = "0";
                                            top.op_accountno = "";
                                            top.op_packtype = "";
                                            top.op_boxtype = dt_pay.Rows[i]["boxtype"].ToString();
                                            top.op_exchangecurrency = "";
                                            top.op_exchangetax = 0m;
                                            top.op_print = "";
                                            top.op_printtime = "";
                                            top.op_belongfirm = "";
                                            top.op_entryperson = FormMain.user.staffname;
                                            top.op_entrytime = System.DateTime.Now.ToString("yyyy-MM-dd");
                                            top.reoper = FormMain.user.staffname;
                                            top.reoperdate = System.DateTime.Now.ToString("yyyy-MM-dd");
                                            top.op_auditer = "";
                                            top.op_audittime = "";
                                            top.op_serialnumber = serialnumber;
                                            top.op_types = 1;
                                            top.op_setdate = "";
                                            top.op_sealno = "";
                                            top.op_nooff = Generic.ToDecimal(dt_pay.Rows[i]["receiveaccount"].ToString());
                                            top.op_thisoff = Generic.ToDecimal(dt_pay.Rows[i]["taxaccount"].ToString());
                                            top.op_offtax = 0m;
                                            top.op_offcurrency = "";
                                            top.op_offtaxmoney = 0m;
                                            top.op_noofftaxmoney = 0m;
                                            top.op_odrno = "";
                                            top.op_boxno = "";
                                            top.op_isback = "否";
                                            top.op_spmethod = "";
                                            top.op_spid = 0;
                                            top.op_finish = "0";
                                            if (top.Add(conn, tran, FormMain.user) == 0)
                                            {
                                                throw new Exception("应收费用添加失败！");
                                            }
                                        }
                                        else if ("1".Equals(dt_pay.Rows[i]["types"].ToString()))
                                        {
                                            trd_oceanpayable tap = new trd_oceanpayable();
                                            tap.ap_payname = dt_pay.Rows[i]["payname"].ToString();
                                            tap.ap_paycnname = dt_pay.Rows[i]["payfullname"].ToString();
                                            tap.ap_payenname = "";
                                            tap.ap_settle = dt_pay.Rows[i]["settleunit"].ToString();
                                            tap.ap_settlemethod = dt_pay.Rows[i]["settlemethod"].ToString();
                                            tap.ap_currency = dt_pay.Rows[i]["currency"].ToString();
                                            tap.ap_numbers = Generic.ToInt32(dt_pay.Rows[i]["numbers"].ToString());
                                            tap.ap_price = Generic.ToDecimal(dt_pay.Rows[i]["price"].ToString());
                                            tap.ap_paysum = Generic.ToDecimal(dt_pay.Rows[i]["receiveaccount"].ToString());
                                            tap.ap_tax = dt_pay.Rows[i]["tax"].ToString();
                                            tap.ap_taxsum = Generic.ToDecimal(dt_pay.Rows[i]["taxaccount"].ToString());
                                            tap.ap_localtax = Generic.ToDecimal(dt_pay.Rows[i]["currencytax"].ToString());
                                            tap.ap_writeoff = 0m;
                                            tap.ap_payaccount = "";
                                            tap.ap_applypay = "";
                                            tap.ap_applypaydate = "";
                                            tap.ap_description = dt_pay.Rows[i]["detail"].ToString();
                                            tap.ap_auditstate = "0";
                                            tap.ap_accountno = "";
                                            tap.ap_packtype = "";
                                            tap.ap_boxtype = dt_pay.Rows[i]["boxtype"].ToString();
                                            tap.ap_exchangecurrency = "";
                                            tap.ap_exchangetax = 0m;
                                            tap.ap_print = "";
                                            tap.ap_printtime = "";
                                            tap.ap_belongfirm = "";
                                            tap.ap_entryperson = FormMain.user.staffname;
                                            tap.ap_entrytime = System.DateTime.Now.ToString("yyyy-MM-dd");
                                            tap.reoper = FormMain.user.staffname;
                                            tap.reoperdate = System.DateTime.Now.ToString("yyyy-MM-dd");
                                            tap.ap_auditer = "";
                                            tap.ap_audittime = "";
                                            tap.ap_payapplicant = "";
                                            tap.ap_serialnumber = serialnumber;
                                            tap.ap_types = 1;
                                            tap.ap_setdate = "";
                                            tap.ap_sealno = "";
                                            tap.ap_nooff = Generic.ToDecimal(dt_pay.Rows[i]["receiveaccount"].ToString());
                                            tap.ap_thisoff = Generic.ToDecimal(dt_pay.Rows[i]["receiveaccount"].ToString());
                                            tap.ap_offtax = "";
                                            tap.ap_offcurrency = "";
                                            tap.ap_offtaxmoney = 0m;
                                            tap.ap_noofftaxmoney = 0m;
                                            tap.ap_odrno = "";
                                            tap.ap_boxno = "";
                                            tap.ap_isback = "否";
                                            tap.ap_spmethod = "";
                                            tap.ap_spid = 0;
                                            tap.ap_iscommission = "否";
                                            tap.ap_finish = "0";
                                            if (tap.Add(conn, tran, FormMain.user) == 0)
                                            {
                                                throw new Exception("应付费用添加失败！");
                                            }
                                        }
                                    }
                                }
                            }
                            DataTable dt_pay_copy;
                            // The source job's charges are copied with write-off, audit and print
                            // state reset. op_types 0 marks them as copied, and op_stateid links
                            // them to the new job.
                            dt_pay_copy = SqlHelper.DB_Select(conn, tran, "select * from trd_oceanpay where op_serialnumber=@serialnumber", new SqlParameter[] { new SqlParameter("@serialnumber", copyserialno) });
                            // Each receivable of the source job is copied row by row. A source
                            // with no receivables adds none.
                            if (null != dt_pay_copy)
                            {

                                for (int i = 0; i < dt_pay_copy.Rows.Count; i++)
                                {
                                    trd_oceanpay top = new trd_oceanpay();
                                    // Names, settlement unit and method, currency, quantity,
                                    // price, amounts, tax, description, box type and exchange data
                                    // carry over. Account, print, audit and settlement details are
                                    // reset.
                                    top.op_payname = dt_pay_copy.Rows[i]["op_payname"].ToString();
                                    top.op_paycnname = dt_pay_copy.Rows[i]["op_paycnname"].ToString();
                                    top.op_payenname = dt_pay_copy.Rows[i]["op_payenname"].ToString();
                                    top.op_settle = dt_pay_copy.Rows[i]["op_settle"].ToString();
                                    top.op_settlemethod = dt_pay_copy.Rows[i]["op_settlemethod"].ToString();
                                    top.op_currency = dt_pay_copy.Rows[i]["op_currency"].ToString();
                                    top.op_numbers = Generic.ToInt32(dt_pay_copy.Rows[i]["op_numbers"].ToString());
                                    top.op_price = Generic.ToDecimal(dt_pay_copy.Rows[i]["op_price"].ToString());
                                    top.op_paysum = Generic.ToDecimal(dt_pay_copy.Rows[i]["op_paysum"].ToString());
                                    top.op_tax = dt_pay_copy.Rows[i]["op_tax"].ToString();
                                    // Example: a source receivable with op_paysum 1000 and
                                    // op_taxsum 1060 gives a copy with op_paysum 1000, op_taxsum
                                    // 1060, op_writeoff 0, and 1060 for both op_nooff and
                                    // op_thisoff.
                                    top.op_taxsum = Generic.ToDecimal(dt_pay_copy.Rows[i]["op_taxsum"].ToString());
                                    top.op_localtax = Generic.ToDecimal(dt_pay_copy.Rows[i]["op_localtax"].ToString());
                                    top.op_writeoff = 0m;
                                    top.op_payaccount = "";
                                    top.op_description = dt_pay_copy.Rows[i]["op_description"].ToString();
                                    top.op_auditstate = "0";
                                    top.op_accountno = "";
                                    top.op_packtype = "";
                                    top.op_boxtype = dt_pay_copy.Rows[i]["op_boxtype"].ToString();
                                    top.op_exchangecurrency = dt_pay_copy.Rows[i]["op_exchangecurrency"].ToString();
                                    top.op_exchangetax = Generic.ToDecimal(dt_pay_copy.Rows[i]["op_exchangetax"].ToString());
                                    top.op_print = "";
                                    top.op_printtime = "";
                                    top.op_belongfirm = "";
                                    // The entry person and date are the current user and today,
                                    // not the source charge's values.
                                    top.op_entryperson = FormMain.user.staffname;
                                    top.op_entrytime = System.DateTime.Now.ToString("yyyy-MM-dd");
                                    top.reoper = FormMain.user.staffname;
                                    top.reoperdate = System.DateTime.Now.ToString("yyyy-MM-dd");
                                    top.op_auditer = "";
                                    top.op_audittime = "";
                                    top.op_serialnumber = serialnumber;
                                    top.op_types = 0;
                                    top.op_setdate = "";
                                    top.op_sealno = "";
                                    // For copied receivables, both the outstanding and the current
                                    // write-off amounts are set to the source op_taxsum.
                                    top.op_nooff = Generic.ToDecimal(dt_pay_copy.Rows[i]["op_taxsum"].ToString());
                                    top.op_thisoff = Generic.ToDecimal(dt_pay_copy.Rows[i]["op_taxsum"].ToString());
                                    top.op_offtax = 0m;
                                    top.op_offcurrency = "";
                                    top.op_offtaxmoney = 0m;
                                    top.op_noofftaxmoney = 0m;
                                    top.op_odrno = "";
                                    top.op_boxno = "";
                                    top.op_isback = "否";
                                    top.op_spmethod = "";
                                    top.op_spid = 0;
                                    top.op_finish = "0";
                                    top.op_stateid = stateid;
                                    // A failed copy of any receivable aborts the whole job save.
                                    if (top.Add(conn, tran, FormMain.user) == 0)
                                    {
                                        throw new Exception("费用信息添加失败!");
                                    }
                                }
                            }

                            DataTable dt_pay2;
                            // The source job's payables are read by ap_serialnumber and copied the
                            // same way as the receivables above.
                            dt_pay2 = SqlHelper.DB_Select(conn, tran, "select * from trd_oceanpayable where ap_serialnumber=@serialnumber", new SqlParameter[] { new SqlParameter("@serialnumber", copyserialno) });
                            if (null != dt_pay2)
                            {

                                for (int i = 0; i < dt_pay2.Rows.Count; i++)
                                {
                                    trd_oceanpayable tap = new trd_oceanpayable();
                                    // Payable names, settlement data, currency, quantity, price,
                                    // amounts and tax carry over from the source row.
                                    tap.ap_payname = dt_pay2.Rows[i]["ap_payname"].ToString();
                                    tap.ap_paycnname = dt_pay2.Rows[i]["ap_paycnname"].ToString();
                                    tap.ap_payenname = dt_pay2.Rows[i]["ap_payenname"].ToString();
                                    tap.ap_settle = dt_pay2.Rows[i]["ap_settle"].ToString();
                                    tap.ap_settlemethod = dt_pay2.Rows[i]["ap_settlemethod"].ToString();
                                    tap.ap_currency = dt_pay2.Rows[i]["ap_currency"].ToString();
                                    tap.ap_numbers = Generic.ToInt32(dt_pay2.Rows[i]["ap_numbers"].ToString());
                                    tap.ap_price = Generic.ToDecimal(dt_pay2.Rows[i]["ap_price"].ToString());
                                    tap.ap_paysum = Generic.ToDecimal(dt_pay2.Rows[i]["ap_paysum"].ToString());
                                    tap.ap_tax = dt_pay2.Rows[i]["ap_tax"].ToString();
                                    tap.ap_taxsum = Generic.ToDecimal(dt_pay2.Rows[i]["ap_taxsum"].ToString());
                                    tap.ap_localtax = Generic.ToDecimal(dt_pay2.Rows[i]["ap_localtax"].ToString());
                                    tap.ap_writeoff = 0m;
                                    tap.ap_payaccount = "";
                                    tap.ap_applypay = "";
                                    tap.ap_applypaydate = "";
                                    tap.ap_description = dt_pay2.Rows[i]["ap_description"].ToString();
                                    // The audit state restarts at "0" for every copied payable.
                                    tap.ap_auditstate = "0";
                                    tap.ap_accountno = "";
                                    tap.ap_packtype = "";
                                    // Copied payables always get an empty box type, while copied
                                    // receivables keep theirs.
                                    tap.ap_boxtype = "";
                                    tap.ap_exchangecurrency = dt_pay2.Rows[i]["ap_exchangecurrency"].ToString();
                                    // The exchange currency and rate carry over, while the
                                    // apply-pay, applicant and commission fields restart with
                                    // empty or 否 values.
                                    tap.ap_exchangetax = Generic.ToDecimal(dt_pay2.Rows[i]["ap_exchangetax"].ToString());
                                    tap.ap_print = "";
                                    tap.ap_printtime = "";
                                    tap.ap_belongfirm = "";
                                    tap.ap_entryperson = FormMain.user.staffname;
                                    tap.ap_entrytime = System.DateTime.Now.ToString("yyyy-MM-dd");
                                    tap.reoper = FormMain.user.staffname;
                                    tap.reoperdate = System.DateTime.Now.ToString("yyyy-MM-dd");
                                    tap.ap_auditer = "";
                                    tap.ap_audittime = "";
                                    tap.ap_payapplicant = "";
                                    tap.ap_serialnumber = serialnumber;
                                    tap.ap_types = 0;
                                    tap.ap_setdate = "";
                                    tap.ap_sealno = "";
                                    // Example: a source payable with ap_taxsum 530 gives a copy
                                    // with 530 for both ap_nooff and ap_thisoff and an ap_writeoff
                                    // of 0.
                                    tap.ap_nooff = Generic.ToDecimal(dt_pay2.Rows[i]["ap_taxsum"].ToString());
                                    tap.ap_thisoff = Generic.ToDecimal(dt_pay2.Rows[i]["ap_taxsum"].ToString());
                                    tap.ap_offtax = "";
                                    tap.ap_offcurrency = "";
                                    tap.ap_offtaxmoney = 0m;
                                    tap.ap_noofftaxmoney = 0m;
                                    tap.ap_odrno = "";
                                    tap.ap_boxno = "";
                                    tap.ap_isback = "否";
                                    tap.ap_spmethod = "";
                                    tap.ap_spid = 0;
                                    tap.ap_iscommission = "否";
                                    tap.ap_finish = "0";
                                    // ap_stateid ties the copied payable to the new job, as
                                    // op_stateid does for receivables.
                                    tap.ap_stateid = stateid;
                                    if (tap.Add(conn, tran, FormMain.user) == 0)
                                    {
                                        throw new Exception("费用信息添加失败!");
                                    }
                                }
                            }
                        }

                        ////插入派送信息对象
                        if (null!=sendfrm)
                        {
                            sendfrm.save(conn, tran, stateid);
                        }

                        // As in the plain insert path, the new id and the cleared work order make
                        // the next save an update.
                        id = stateid;
                        dtairwork = null;
                    }

                   

                    #region 更新业务流水号
                    // The numbering rule's counter moves forward by one only when a rule was used.
                    // For example, a currentserial of "41" is stored as "42". This runs inside the
                    // transaction, so a rollback leaves the counter unchanged.
                    if (ruleid > 0)
                    {
                        // This counter step sits inside the insert branch, so it runs after either
                        // insert path and never when an existing job is saved. ruleid selects the
                        // trd_worknumber row to update.
                        trd_worknumber two = new trd_worknumber();
                        two.currentserial = (Generic.ToInt32(currentserial) + 1).ToString();
                        two.id = ruleid;
                        // A zero result throws, so the counter and the new job are either kept
                        // together or rolled back together.
                        if (two.UpdateCurrentserial(conn, tran, FormMain.user) == 0)
                        {
                            throw new Exception("更新流水号信息失败!");
                        }
                        // sln is written only when the counter was advanced, and only while it is
                        // not null.
                        if (null != sln)
                        {
                            // An sln with id 0 is inserted, and any other id updates the existing
                            // row. Either write must affect a row, or the whole save is rolled
                            // back.
                            if (sln.id == 0)
                            {
                                if (sln.Add(conn, tran, FormMain.user) > 0)
                                {
                                    // sln is cleared only after its write succeeds. If the write
                                    // fails, it is still pending for a retry.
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
                    #endregion
                }
                // The copy source is cleared before commit so a later save does not copy from it
                // again.
                copyserialno = "";
                // The booking form keeps its own copy source, which is cleared here as well.
                if(null!=bookfrm)
                {
                    bookfrm.copyserialno="";
                }
                
                // Commit happens only after every write in the chosen branch has succeeded.
                // Nothing above is kept before this call.
                tran.Commit();
                // delbox is cleared only after a successful commit. After a rollback it still
                // holds the ids, so the next save tries those deletions again.
                delbox = "";
                // Appends the saved serial to the list filter so the job shows up after the
                // rebind. Single quotes are doubled so that the value stays one SQL string
                // literal.
                strWhere=strWhere + " or serialnumber='"+ serialnumber.Replace("'", "''") +"'" ;
                // Each successful save widens strWhere by one more condition, even for a serial
                // already listed. The pager is set back to page 1 before Bind.
                pager5.PageCurrent = 1;
                this.pager5.Bind();
                if (null!=payfrm)
                {
                    // The charges form reloads after commit so that it shows the rows as they are
                    // now stored.
                    payfrm.loaddata();
                }
                // Both flags are reset only after a successful save. After a rollback they keep
                // their values, so a retry takes the same path.
                boolcopy = false;
                booladd = false;
                
                // Reselects the grid row of the job just saved. The code below that reads
                // dgvBase1.CurrentRow relies on this selection.
                for (int i = 0; i < this.dgvBase1.RowCount; i++)
                {
                    // Cells are matched by exact text against the trimmed serial. If the saved job
                    // is not on the page just bound, no row matches and the selection stays as
                    // Bind left it.
                    if (serialnumber.Equals(this.dgvBase1.Rows[i].Cells["serialnumber"].Value.ToString()))
                    {
                        // Setting CurrentCell moves CurrentRow, which the sub-form sections read
                        // on the next save.
                        this.dgvBase1.CurrentCell = this.dgvBase1.Rows[i].Cells["serialnumber"];
                        break;
                    }
                }

               // A sub-form whose tab is not on screen is dropped after a save, and its flag is set
               // so that the tab builds it again from the saved data. Later saves then skip its
               // section until the tab is opened again.
               if (!tabControl1.SelectedTab.Name.Equals("tabItem4"))
               {
                   // tabItem4 holds the forwarding form. The tests below pair tabItem7 with the
                   // booking form, tabItem3 with customs, tabItem5 with warehouse, tabItem9 with
                   // charges, tabItem10 with delivery and tabItem6 with files.
                   ordfrm = null;
                   boolorderfirst = true;
               }
               if (!tabControl1.SelectedTab.Name.Equals("tabItem7"))
               {
                   bookfrm = null;
                   boolbookfirst = true;
               }
               if (!tabControl1.SelectedTab.Name.Equals("tabItem3"))
               {
                   ctmfrm = null;
                   boolctmfirst = true;
               }
               if (!tabControl1.SelectedTab.Name.Equals("tabItem5"))
               {
                   warefrm = null;
                   boolwarefirst = true;
               }
               if (!tabControl1.SelectedTab.Name.Equals("tabItem9"))
               {
                   // Dropping payfrm after the loaddata call above means that reload is kept only
                   // while the charges tab stays selected.
                   payfrm = null;
                   boolpayfirst = true;
               }
               if (!tabControl1.SelectedTab.Name.Equals("tabItem10"))
               {
                   sendfrm = null;
                   boolsendfirst = true;
               }
               if (!tabControl1.SelectedTab.Name.Equals("tabItem6"))
               {
                   // The file form is not saved anywhere in this method, but it is dropped and
                   // flagged the same way as the others.
                   filefrm = null;
                   boolfilefirst = true;
               }
			   // The success message comes after the rebind and tab handling, so it appears only
			   // once the data has been committed.
			   MessageBox.Show("保存成功!");
                
            }
            catch (System.Exception ex)
            {
                // Rolls back every write since BeginTransaction, including the stored-procedure
                // call and the counter update.
                tran.Rollback();
                // A new Exception() with no text carries the framework's default message, while
                // new Exception("") adds nothing, so in that case the dialog shows just the
                // prefix.
                MessageBox.Show("保存失败!"+ex.Message);
            }
            finally
            {
                // The connection is closed on every path, including the early returns inside the
                // try block.
                conn.Close();
            }
		}
	}
}
