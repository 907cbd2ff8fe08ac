/*
 * Saves the sea-freight order shown on the form, along with its receivable and payable fee rows,
 * in one SQL transaction, then reloads the list and totals. btnsave_Click does nothing unless the
 * form reports a change. It checks the edit permission, the order number and the configured
 * required fields, then builds a trd_oceanwork model from the controls. It updates the order when
 * oceanworkid is above zero and inserts it otherwise, and it writes each fee grid row against that
 * id. On any exception it rolls back and restores the previous id. load then rebinds the pager and
 * reselects the saved order in the list.
 */
#region Using directives

using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using cn.tordelix.data.sky;
using cn.tordelix.data.ERPSystem;
using FastReport;

#endregion

namespace cn.tordelix.sky
{
	public partial class SeaworkContractFrm : FormBase
	{
		private void btnsave_Click(object sender, EventArgs e)
		{
			// bchange is the form's dirty flag; when it is false the click returns at once, so
			// nothing is saved and the list is not reloaded.
			if(!bchange) return;
			
			// The permission check runs only when editing an existing order (positive id);
			// creating a new order is not gated here.
			if(this.oceanworkid>0)
			{
				// When IsAudit returns true for the code "E_F6_3", the edit is refused. The same
				// check decides later whether existing fee rows may be updated.
				if(Util.IsAudit(FormMain.user.audit,"E_F6_3")){
					MessageBox.Show("权限不足!");
					return;
				}
			}
			// One connection and one transaction carry every insert and update below, so the order
			// and its fee rows commit together or roll back together.
			SqlConnection conn = SqlHelper.getConnection();
			SqlTransaction st = conn.BeginTransaction();
			// The id is remembered so the catch block can restore it. The insert branch assigns
			// the new id to the field before the fee rows are written.
			int savedid = this.oceanworkid;
			try
			{
				//必填项验证
				#region 必填项验证
				{
					// Each failed check below calls return inside the try. The finally block still
					// closes the connection, but load and totalprofit at the end are skipped, so
					// the form keeps its unsaved input.
					if("".Equals(this.contractno.Text.Trim())){
						MessageBox.Show("业务单号不能为空!");
						return;
					}
					
					// Uniqueness of the order number is checked only for new orders. It runs
					// inside the same transaction, using the trimmed text.
					if(oceanworkid<=0){
						DataTable control = SqlHelper.DB_Select(conn,st,
						                                        "select contractno from trd_oceanwork where contractno=@contractno",
						                                        new SqlParameter[]{ new SqlParameter("@contractno", this.contractno.Text.Trim()) });
						if(control.Rows.Count>0){
							MessageBox.Show("该业务单号已被使用!");
							return;
						}
					}
					
					// The required-field list is configurable: rows of trd_must with types '0' and
					// ismust 'true' name the fields that must be filled. Each name is matched
					// against a fixed set of labels below, and names with no matching branch are
					// ignored.
					DataTable must = SqlHelper.DB_Select(conn,st,
					                                     "select * from trd_must where types='0' and ismust='true'",
					                                     new SqlParameter[0]);
					if(null!=must){
						// Rows are checked in the order the query returns them. The first empty
						// control shows its message and ends the save, so only one missing field
						// is reported per click.
						for(int i=0;i<must.Rows.Count;i++){
							string cellname = must.Rows[i]["mustname"].ToString();
							if(cellname.Equals("到港日期")){
								// An empty check compares the untrimmed Text with "", so a field
								// holding only spaces passes.
								if("".Equals(this.arriveportdate.Text)){
									MessageBox.Show("到港日期必须输入!");
									return;
								}
							}else if(cellname.Equals("箱型")){
								if("".Equals(this.boxtype.Text)){
									MessageBox.Show("箱型必须输入!");
									return;
								}
							}else if(cellname.Equals("报关行")){
								if("".Equals(this.customerbroker.Text)){
									MessageBox.Show("报关行必须输入!");
									return;
								}
							}else if(cellname.Equals("报关行联系FAX")){
								if("".Equals(this.customerfax.Text)){
									MessageBox.Show("报关行联系FAX必须输入!");
									return;
								}
							}else if(cellname.Equals("报关行联系人")){
								if("".Equals(this.customercontract.Text)){
									MessageBox.Show("报关行联系人必须输入!");
									return;
								}
							}else if(cellname.Equals("报关行联系TEL")){
								if("".Equals(this.customertel.Text)){
									MessageBox.Show("报关行联系TEL必须输入!");
									return;
								}
							}else if(cellname.Equals("订舱代理传真")){
								if("".Equals(this.bookfax.Text)){
									MessageBox.Show("订舱代理传真必须输入!");
									return;
								}
							}else if(cellname.Equals("订舱代理联系TEL")){
								if("".Equals(this.booktel.Text)){
									MessageBox.Show("订舱代理联系TEL必须输入!");
									return;
								}
							}else if(cellname.Equals("订舱代理联系人")){
								if("".Equals(this.bookcontract.Text)){
									MessageBox.Show("订舱代理联系人必须输入!");
									return;
								}
							}else if(cellname.Equals("订舱代理")){
								if("".Equals(this.bookproxy.Text)){
									MessageBox.Show("订舱代理必须输入!");
									return;
								}
							}else if(cellname.Equals("开船日期")){
								if("".Equals(this.startboaddate.Text)){
									MessageBox.Show("开船日期必须输入!");
									return;
								}
							}else if(cellname.Equals("截关日期")){
								if("".Equals(this.writeoffdate.Text)){
									MessageBox.Show("截关日期必须输入!");
									return;
								}
							}else if(cellname.Equals("毛重KGs")){
								if("".Equals(this.routeweight.Text)){
									MessageBox.Show("毛重KGs必须输入!");
									return;
								}
							}else if(cellname.Equals("发票要求")){
								if("".Equals(this.ticket_demand.Text)){
									MessageBox.Show("发票要求必须输入!");
									return;
								}
							}else if(cellname.Equals("装货地址")){
								if("".Equals(this.loadaddress.Text)){
									MessageBox.Show("装货地址必须输入!");
									return;
								}
							}else if(cellname.Equals("通知经理")){
								if("".Equals(this.noticemarketmanage.Text)){
									MessageBox.Show("通知经理必须输入!");
									return;
								}
							}else if(cellname.Equals("通知市场")){
								if("".Equals(this.noticemarket1.Text)){
									MessageBox.Show("通知市场必须输入!");
									return;
								}
							}else if(cellname.Equals("目的港")){
								if("".Equals(this.destinationport.Text)){
									MessageBox.Show("目的港必须输入!");
									return;
								}
							}else if(cellname.Equals("发货人简称")){
								if("".Equals(this.consignor.Text)){
									MessageBox.Show("发货人必须输入!");
									return;
								}
							}else if(cellname.Equals("起运港")){
								if("".Equals(this.loadport.Text)){
									MessageBox.Show("起运港必须输入!");
									return;
								}
							}else if(cellname.Equals("装货时间")){
								if("".Equals(this.loadtime.Text)){
									MessageBox.Show("装货时间必须输入!");
									return;
								}
							}else if(cellname.Equals("中转港")){
								if("".Equals(this.changeport.Text)){
									MessageBox.Show("中转港必须输入!");
									return;
								}
							}else if(cellname.Equals("通知人简称")){
								if("".Equals(this.noticeoper.Text)){
									MessageBox.Show("通知操作必须输入!");
									return;
								}
							}else if(cellname.Equals("接单日期")){
								if("".Equals(this.ordersdate.Text)){
									MessageBox.Show("接单日期必须输入!");
									return;
								}
							}else if(cellname.Equals("包装件数")){
								if("".Equals(this.packcount.Text)){
									MessageBox.Show("包装件数必须输入!");
									return;
								}
							}else if(cellname.Equals("包装类型")){
								if("".Equals(this.packtype.Text)){
									MessageBox.Show("包装类型必须输入!");
									return;
								}
							}else if(cellname.Equals("承运公司")){
								if("".Equals(this.boadfirm.Text)){
									MessageBox.Show("承运公司必须输入!");
									return;
								}
							}else if(cellname.Equals("承运公司联系人")){
								if("".Equals(this.boadcontract.Text)){
									MessageBox.Show("承运公司联系人必须输入!");
									return;
								}
							}else if(cellname.Equals("承运公司联系电话")){
								if("".Equals(this.boadtel.Text)){
									MessageBox.Show("承运公司联系电话必须输入!");
									return;
								}
							}else if(cellname.Equals("船名/航线")){
								if("".Equals(this.boadname.Text)){
									MessageBox.Show("船名/航线必须输入!");
									return;
								}
							}else if(cellname.Equals("订舱号")){
								if("".Equals(this.bookno.Text)){
									MessageBox.Show("订舱号必须输入!");
									return;
								}
							}else if(cellname.Equals("拖车公司传真")){
								if("".Equals(this.carfax.Text)){
									MessageBox.Show("拖车公司传真必须输入!");
									return;
								}
							}else if(cellname.Equals("车队联系人")){
								if("".Equals(this.carcontract.Text)){
									MessageBox.Show("车队联系人必须输入!");
									return;
								}
							}else if(cellname.Equals("车队联系电话")){
								if("".Equals(this.cartel.Text)){
									MessageBox.Show("车队联系电话必须输入!");
									return;
								}
							}else if(cellname.Equals("装货联系人")){
								if("".Equals(this.loadcontract.Text)){
									MessageBox.Show("装货联系人必须输入!");
									return;
								}
							}else if(cellname.Equals("装货联系电话")){
								if("".Equals(this.loadtel.Text)){
									MessageBox.Show("装货联系电话必须输入!");
									return;
								}
							}else if(cellname.Equals("拖车公司")){
								if("".Equals(this.carfirm.Text)){
									MessageBox.Show("拖车公司必须输入!");
									return;
								}
							}else if(cellname.Equals("体积CBM")){
								if("".Equals(this.volumn.Text)){
									MessageBox.Show("体积CBM必须输入!");
									return;
								}
							}else if(cellname.Equals("航次")){
								if("".Equals(this.voyage.Text)){
									MessageBox.Show("航次必须输入!");
									return;
								}
							}
						}
					}
				}				
				#endregion
				
				// The model is filled straight from the controls. Numeric fields go through
				// Generic.ToInt32 and ToDecimal, and everything else stays as text, including the
				// dates.
				trd_oceanwork model = new trd_oceanwork();
				model.contractno = this.contractno.Text;
				model.ordersdate = this.ordersdate.Text;
				model.businesstype = this.businesstype.Text;
				model.dealstate = this.dealstate.Text;
				model.entrustunit = this.entrustunit.Text;
				model.contract = this.contract.Text;
				model.contracttel = this.contracttel.Text;
				model.contractfax = this.contractfax.Text;
				model.consignor = this.consignor.Text;
				model.consignorman = this.consignorman.Text;
				model.consignortel = this.consignortel.Text;
				model.consignorfax = this.consignorfax.Text;
				model.business = this.business.Text;
				model.ticket_demand = this.ticket_demand.Text;
				model.goodsname = this.goodsname.Text;
				model.packcount = Generic.ToInt32(this.packcount.Text);
				model.packtype = this.packtype.Text;
				model.routeweight = Generic.ToDecimal(routeweight.Text);
				model.volumn = Generic.ToDecimal(this.volumn.Text);
				model.loadport = this.loadport.Text;
				model.changeport = this.changeport.Text;
				model.destinationport = this.destinationport.Text;
				model.entrustdetail = this.entrustdetail.Text;
				model.boxtype = this.boxtype.Text;
				model.boxcount = Generic.ToInt32(this.boxcount.Text);
				model.bookproxy = this.bookproxy.Text;
				model.bookcontract = this.bookcontract.Text;
				model.booktel = this.booktel.Text;
				model.bookfax = this.bookfax.Text;
				model.boadfirm = this.boadfirm.Text;
				model.boadcontract = this.boadcontract.Text;
				model.boadtel = this.boadtel.Text;
				model.boadfax = this.boadfax.Text;
				model.bookno = this.bookno.Text;
				model.boadname = this.boadname.Text;
				model.voyage = this.voyage.Text;
				model.writeoffdate = this.writeoffdate.Text;
				model.startboaddate = this.startboaddate.Text;
				model.arriveportdate = this.arriveportdate.Text;
				model.askorder_demand = this.askorder_demand.Text;
				model.bookdetail = this.bookdetail.Text;
				// The audit checkbox is stored as one of two text states, audited or not audited,
				// rather than as a boolean.
				if(cbaudit.Checked) {
					model.auditstate = "已审核";
				} else {
					model.auditstate = "未审核";
				}
				model.auditer = this.auditer.Text;
				model.audittime = this.audittime.Text;
				model.carfirm = this.carfirm.Text;
				model.carcontract = this.carcontract.Text;
				model.cartel = this.cartel.Text;
				model.carfax = this.carfax.Text;
				model.carmethod = this.carmethod.Text;
				model.cardetail = this.cardetail.Text;
				model.loadunit = this.loadunit.Text;
				model.loadcontract = this.loadcontract.Text;
				model.loadtel = this.loadtel.Text;
				model.loadfax = this.loadfax.Text;
				model.loadtime = this.loadtime.Text;
				model.loadaddress = this.loadaddress.Text;
				model.customerbroker = this.customerbroker.Text;
				model.customercontract = this.customercontract.Text;
				model.customertel = this.customertel.Text;
				model.customerfax = this.customerfax.Text;
				model.loadmethod = this.loadmethod.Text;
				model.ctmdetail = this.ctmdetail.Text;
				model.noticemarket1 = this.noticemarket1.Text;
				model.noticemarketmanage = this.noticemarketmanage.Text;
				model.noticeoper = this.noticeoper.Text;
				model.noticefile = this.noticefile.Text;
				// The current user's name and today's date, as yyyy-MM-dd text, are stamped as the
				// last operator on every save, for both insert and update.
				model.reoper = FormMain.user.staffname;
				model.reoperdate = DateTime.Now.ToString("yyyy-MM-dd");
				model.serialnumber = this.serial.Text;
				
				// Positive id means an existing order, so update it. Otherwise insert it and take
				// the new id from Add.
				if(this.oceanworkid>0){
					model.oceanworkid = this.oceanworkid;
					// Update must report at least one affected row. Zero falls through to the
					// exception below, which triggers the rollback.
					if(model.Update(conn,st,FormMain.user)>0){
						// dgvBase3 holds the fee rows saved with types 0, which the error messages
						// call receivable. Each grid row becomes one trd_oceanwork_receivepay
						// record tied to this order.
						if(this.dgvBase3.Rows.Count>0){
							for(int i=0;i<this.dgvBase3.Rows.Count;i++)
							{
								trd_oceanwork_receivepay src = new trd_oceanwork_receivepay();
								
								src.oceanworkid = this.oceanworkid;
								// Cells are read with Value.ToString(). A cell whose Value is null
								// makes ToString throw, and the catch turns that into a full
								// rollback with the exception text shown.
								src.payname = this.dgvBase3["payname",i].Value.ToString();
								src.payfullname = this.dgvBase3["payfullname",i].Value.ToString();
								src.settleunit = this.dgvBase3["settleunit",i].Value.ToString();
								src.settlemethod = this.dgvBase3["settlemethod",i].Value.ToString();
								src.numbers = Generic.ToInt32(this.dgvBase3["numbers",i].Value.ToString());
								src.price = Generic.ToDecimal(this.dgvBase3["price",i].Value.ToString());
								src.currency = this.dgvBase3["currency",i].Value.ToString();
								src.receiveaccount = Generic.ToDecimal(this.dgvBase3["receiveaccount",i].Value.ToString());
								src.tax = this.dgvBase3["tax",i].Value.ToString();
								src.taxaccount = Generic.ToDecimal(this.dgvBase3["taxaccount",i].Value.ToString());
								src.paydate = this.dgvBase3["paydate",i].Value.ToString();
								src.currencytax = this.dgvBase3["currencytax",i].Value.ToString();
								src.commision = this.dgvBase3["commision",i].Value.ToString();
								src.boxtype = this.dgvBase3["boxtype",i].Value.ToString();
								src.detail = this.dgvBase3["detail",i].Value.ToString();
								src.payenname = this.dgvBase3["payenname",i].Value.ToString();
								
								src.types = 0;
								// A payid above zero marks a row already stored, so it is updated.
								// Rows without one (zero or empty) were added in the grid and are
								// inserted.
								if(Generic.ToInt32(this.dgvBase3["payid",i].Value.ToString())>0){
									src.payid = Generic.ToInt32(this.dgvBase3["payid",i].Value.ToString());
									// Existing fee rows are updated only when IsAudit returns
									// false for "E_F6_3". Otherwise they are left as stored and no
									// error is raised.
									if(!Util.IsAudit(FormMain.user.audit,"E_F6_3")){
										// An update or add that affects no rows throws. This
										// aborts the whole save, including the order update
										// already done in this transaction.
										if(src.Update(conn,st,FormMain.user)==0){
											throw new Exception("应收费用修改失败。");
										}
									}
								}else{
									if(src.Add(conn,st,FormMain.user)==0){
										throw new Exception("应收费用添加失败。");
									}
								}
							}
						}
						// dgvBase2 repeats the same mapping for fee rows saved with types 1, which
						// the error messages call payable. The logic matches the dgvBase3 loop
						// above except for the type and the messages.
						if(this.dgvBase2.Rows.Count>0){
							for(int i=0;i<this.dgvBase2.Rows.Count;i++)
							{
								trd_oceanwork_receivepay src = new trd_oceanwork_receivepay();

								src.oceanworkid = this.oceanworkid;
								src.payname = this.dgvBase2["payname",i].Value.ToString();
								src.payfullname = this.dgvBase2["payfullname",i].Value.ToString();
								src.settleunit = this.dgvBase2["settleunit",i].Value.ToString();
								src.settlemethod = this.dgvBase2["settlemethod",i].Value.ToString();
								src.numbers = Generic.ToInt32(this.dgvBase2["numbers",i].Value.ToString());
								src.price = Generic.ToDecimal(this.dgvBase2["price",i].Value.ToString());
								src.currency = this.dgvBase2["currency",i].Value.ToString();
								src.receiveaccount = Generic.ToDecimal(this.dgvBase2["receiveaccount",i].Value.ToString());
								src.tax = this.dgvBase2["tax",i].Value.ToString();
								src.taxaccount = Generic.ToDecimal(this.dgvBase2["taxaccount",i].Value.ToString());
								src.paydate = this.dgvBase2["paydate",i].Value.ToString();
								src.currencytax = this.dgvBase2["currencytax",i].Value.ToString();
								src.commision = this.dgvBase2["commision",i].Value.ToString();
								src.boxtype = this.dgvBase2["boxtype",i].Value.ToString();
								src.detail = this.dgvBase2["detail",i].Value.ToString();
								src.payenname = this.dgvBase2["payenname",i].Value.ToString();
								
								src.types = 1;
								if(Generic.ToInt32(this.dgvBase2["payid",i].Value.ToString())>0){
									src.payid = Generic.ToInt32(this.dgvBase2["payid",i].Value.ToString());
									if(!Util.IsAudit(FormMain.user.audit,"E_F6_3")){
										if(src.Update(conn,st,FormMain.user)==0){
											throw new Exception("应付费用修改失败。");
										}
									}
								}else{
									if(src.Add(conn,st,FormMain.user)==0){
										throw new Exception("应付费用添加失败。");
									}
								}
							}
						}
						
						// receiveid collects the ids of fee rows removed from the grids as a
						// comma-separated string. For example, "12,15" splits into two ids that
						// are passed to Delete together.
						if(this.receiveid.Length>0){
							string[] ids = this.receiveid.Split(',');
							
							trd_oceanwork_receivepay src = new trd_oceanwork_receivepay();
							// Delete receives only the id array and the user, with no connection
							// or transaction argument, unlike the Add and Update calls above.
							src.Delete(ids,FormMain.user);
							// Clearing the list after deleting means the next save does not send
							// the same ids again.
							this.receiveid = "";
						}
						
					}else{
						throw new Exception("业务下单信息保存失败。");
					}
				}else{
					// Add returns the new order id. Zero or less means the insert failed and leads
					// to the exception below.
					int newId = model.Add(conn,st,FormMain.user);
					if(newId > 0){
						// The new id is stored before the fee rows are written so each row can
						// reference it. The catch block puts savedid back if anything later fails,
						// so the form does not keep an id whose insert was rolled back.
						this.oceanworkid = newId;
						// For a new order, every grid row is inserted whatever its payid, and the
						// permission check used in the update branch is not applied.
						if(this.dgvBase3.Rows.Count>0){
							for(int i=0;i<this.dgvBase3.Rows.Count;i++)
							{
								trd_oceanwork_receivepay src = new trd_oceanwork_receivepay();
								
								src.oceanworkid = this.oceanworkid;
								src.payname = this.dgvBase3["payname",i].Value.ToString();
								src.payfullname = this.dgvBase3["payfullname",i].Value.ToString();
								src.settleunit = this.dgvBase3["settleunit",i].Value.ToString();
								src.settlemethod = this.dgvBase3["settlemethod",i].Value.ToString();
								src.numbers = Generic.ToInt32(this.dgvBase3["numbers",i].Value.ToString());
								src.price = Generic.ToDecimal(this.dgvBase3["price",i].Value.ToString());
								src.currency = this.dgvBase3["currency",i].Value.ToString();
								src.receiveaccount = Generic.ToDecimal(this.dgvBase3["receiveaccount",i].Value.ToString());
								src.tax = this.dgvBase3["tax",i].Value.ToString();
								src.taxaccount = Generic.ToDecimal(this.dgvBase3["taxaccount",i].Value.ToString());
								src.paydate = this.dgvBase3["paydate",i].Value.ToString();
								src.currencytax = this.dgvBase3["currencytax",i].Value.ToString();
								src.commision = this.dgvBase3["commision",i].Value.ToString();
								src.boxtype = this.dgvBase3["boxtype",i].Value.ToString();
								src.detail = this.dgvBase3["detail",i].Value.ToString();
								src.payenname = this.dgvBase3["payenname",i].Value.ToString();
								
								src.types = 0;
								if(src.Add(conn,st,FormMain.user)==0){
									throw new Exception("应收费用添加失败。");
								}
							}
						}
						
						if(this.dgvBase2.Rows.Count>0){
							for(int i=0;i<this.dgvBase2.Rows.Count;i++)
							{
								trd_oceanwork_receivepay src = new trd_oceanwork_receivepay();

								src.oceanworkid = this.oceanworkid;
								src.payname = this.dgvBase2["payname",i].Value.ToString();
								src.payfullname = this.dgvBase2["payfullname",i].Value.ToString();
								src.settleunit = this.dgvBase2["settleunit",i].Value.ToString();
								src.settlemethod = this.dgvBase2["settlemethod",i].Value.ToString();
								src.numbers = Generic.ToInt32(this.dgvBase2["numbers",i].Value.ToString());
								src.price = Generic.ToDecimal(this.dgvBase2["price",i].Value.ToString());
								src.currency = this.dgvBase2["currency",i].Value.ToString();
								src.receiveaccount = Generic.ToDecimal(this.dgvBase2["receiveaccount",i].Value.ToString());
								src.tax = this.dgvBase2["tax",i].Value.ToString();
								src.taxaccount = Generic.ToDecimal(this.dgvBase2["taxaccount",i].Value.ToString());
								src.paydate = this.dgvBase2["paydate",i].Value.ToString();
								src.currencytax = this.dgvBase2["currencytax",i].Value.ToString();
								src.commision = this.dgvBase2["commision",i].Value.ToString();
								src.boxtype = this.dgvBase2["boxtype",i].Value.ToString();
								src.detail = this.dgvBase2["detail",i].Value.ToString();
								src.payenname = this.dgvBase2["payenname",i].Value.ToString();
								
								src.types = 1;
								if(src.Add(conn,st,FormMain.user)==0){
									throw new Exception("应付费用添加失败。");
								}
							}
						}
					}else{
						throw new Exception("业务下单信息保存失败。");
					}
				}
				
				// The commit happens only after the order and all fee rows succeed. The success
				// message follows the commit.
				st.Commit();
				MessageBox.Show("保存成功!");
			}catch(Exception ex)
			{
				// Rollback undoes every write made through st in this click. The message appends
				// the exception text, such as the fee or order save failures thrown above.
				st.Rollback();
				this.oceanworkid = savedid;
				MessageBox.Show("保存失败!"+ex.Message);
			}finally{
				// The connection is closed on every path, including the validation returns inside
				// the try.
				conn.Close();
			}
			
			// load and totalprofit run after both success and failure, so the list and the profit
			// total are refreshed from the database either way.
			this.load();
			this.totalprofit();
		}
		
		/// <summary>
		/// Rebinds the order list to the unprocessed filter and reselects the order shown on the
		/// form, then sets bfirst and refreshes the fee data through loadpay.
		/// </summary>
		private void load(){
			// The filter is rebuilt on each call: unprocessed orders plus the straudit condition
			// held by the form.
			this.strWhere = " dealstate='未处理' " + straudit;
			// The pager is reset to the first page before binding, so the selection below only
			// finds the order if it is on page one.
			this.pager1.PageCurrent = 1;
			this.pager1.Bind();
			
			if(this.dgvBase1.RowCount>0){
				for(int i=0;i<this.dgvBase1.RowCount;i++){
					// Matching is by trimmed order number. The loop does not stop at a match, so
					// if several rows share the number, the last one becomes current.
					if(this.contractno.Text.Trim().Equals(this.dgvBase1["contractno",i].Value.ToString())){
						this.dgvBase1.CurrentCell = this.dgvBase1.Rows[i].Cells["contractno"];
					}
				}
			}
			// bfirst is set before loadpay is called, so loadpay sees it as true.
			bfirst = true;
			this.loadpay();
		}
	}
}
