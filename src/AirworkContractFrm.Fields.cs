/*
 * Declares the contract form's controls and its Dispose. dgvBase1 lists contracts, dgvBase2 shows
 * receivable charges, dgvBase3 shows payable charges, and tab index 1 of tabControl1 holds the
 * charge grids.
 */
namespace cn.tordelix.sky
{
    /// <summary>
    /// 空运合同窗体的控件字段（InitializeComponent创建）与Dispose
    /// </summary>
    public partial class AirworkContractFrm
    {
        private DevComponents.DotNetBar.Controls.TextBoxDropDown textBoxDropDown1, textBoxDropDown2;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1, tabControlPanel2;
        /// <summary>
        /// The charge handlers read all three grids by column name (airworkid, airpayid, payname
        /// and others), so renamed columns break them.
        /// </summary>
        private cn.tordelix.data.ERPSystem.DgvBase dgvBase1, dgvBase3, dgvBase2;
        private cn.tordelix.sky.MyControl.Pager pager1;
        private System.Windows.Forms.BindingNavigator bindingNavigator, bindingNavigator1, bindingNavigator2, bindingNavigator3;
        private System.Windows.Forms.Panel panel5, panel10, panel11, panel4, panel2, panel3, panel1, panel9, panel8, panel7, panel6;
        private System.Windows.Forms.RadioButton rdoall, rdodeal, rdonodeal;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbusi, cbentrust, customerbroker, declare_method, carmethod, carname, transport,
            bookproxy, askorder_demand, packtype, destinationport, changeport, loadport, ticket_demand, businesstype, noticefile, noticemarketmanage,
            noticemarket, noticeoper, business, consignor;
        /// <summary>
        /// entrustunit supplies the default settlement unit for new charge rows, and contractno
        /// takes focus whenever charges load.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtworkno, txtserial, entrustunit, consignorman, contract, serialnumber, ctmdetail,
            customertel, customercontract, customerfax, auditer, cardetail, loadunit, loadtel, cartel, loadaddress, loadcontract, carcontract,
            loadfax, carfax, bookdetail, flight, airvoyage, trantel, bookno, booktel, bookcontract, trancontract, tranfax, bookfax, volumn,
            routeweight, entrustdetail, packcount, goodsname, consignortel, consignorfax, contracttel, contractfax, dealstate, contractno;
        private DevComponents.DotNetBar.LabelX labelX30, labelX59, labelX64, labelX66, rmb4, eur4, hkd4, usd4, rmb3, eur3, hkd3, usd3, labelX75,
            labelX72, usd2, rmb2, labelX93, eur2, labelX92, hkd2, usd1, hkd1, rmb1, eur1, lblprofit, labelX69, labelX68, labelX71, labelX39,
            labelX11, labelX51, labelX55, labelX2, labelX29, labelX28, labelX53, labelX60, labelX67, labelX41, labelX63, labelX62, labelX65,
            labelX61, labelX46, labelX58, labelX49, labelX42, labelX57, labelX56, labelX43, labelX70, labelX32, labelX26, labelX54, lablecontact,
            labelX52, labelX48, labelX50, labelX45, labelX47, labelX44, labelX37, labelX38, labelX35, labelX34, labelX40, labelX20, labelX25,
            labelX31, labelX27, labelX18, labelX24, labelX23, labelX19, labelX22, labelX5, labelX14, labelX4, labelX3, labelX13, labelX16, labelX10,
            labelX15, labelX9, labelX12, labelX36, labelX6, labelX33, labelX8, labelX21, labelX1, labelX17, labelX7;
        private DevComponents.DotNetBar.TabItem tabItem1, tabItem2;
        /// <summary>
        /// The charge-row buttons here are wired to the add, delete, copy and reference handlers
        /// that edit dt_receive and dt_pay.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX btnpaydefault, btnpaydel, btnpayadd, btncopy, btnreceivedefault, btnreceivedel, btnreceiveadd,
            btnbroker, buttonX14, buttonX12, buttonX10, buttonX9, buttonX5, buttonX4, btnlast, btnnext, btnsave, btnadd, btncancel, btnresh;
        /// <summary>
        /// audittime receives today's date as yyyy-MM-dd text when auditstate is checked, and is
        /// cleared when it is unchecked.
        /// </summary>
        private DevComponents.Editors.DateTimeAdv.DateTimeInput ordersdate, audittime, loadtime, arriveportdate, offcontacttime, leaveportdate;
        /// <summary>
        /// Its text and colour switch between the audited and unaudited captions, and its state
        /// drives setReadonly.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX auditstate;

        /// <summary>
        /// components only holds container-registered components. Controls added to the form are
        /// disposed through base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
