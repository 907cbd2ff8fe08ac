/*
 * Declares the controls of the sea-freight contract form and its Dispose override. The fields are
 * only declarations: each stays null until InitializeComponent assigns it, so code that reads one
 * earlier gets a NullReferenceException. Dispose first releases the components container, then
 * lets the Form base class release the rest, including the child controls.
 */
namespace cn.tordelix.sky
{
    /// <summary>
    /// 海运合同窗体的控件字段（InitializeComponent创建）与Dispose
    /// </summary>
    public partial class SeaworkContractFrm
    {
        private DevComponents.DotNetBar.Controls.TextBoxDropDown textBoxDropDown1, textBoxDropDown2, consignor;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1, tabControlPanel2;
        private cn.tordelix.data.ERPSystem.DgvBase dgvBase1, dgvBase2, dgvBase3;
        private cn.tordelix.sky.MyControl.Pager pager1;
        private System.Windows.Forms.BindingNavigator bindingNavigator, bindingNavigator1, bindingNavigator2, bindingNavigator3;
        private System.Windows.Forms.Panel panel1, panel2, panel10, panel3, panel4, panel5, panel9, panel8, panel7, panel6, panel11;
        private System.Windows.Forms.RadioButton rdoall, rdodeal, rdonodeal;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbusi, cbentrust, loadmethod, noticefile, noticemarket1, noticemarketmanage,
            noticeoper, carmethod, business, askorder_demand, packtype, destinationport, changeport, loadport, boxtype, ticket_demand,
            businesstype;
        private DevComponents.DotNetBar.Controls.TextBoxX txtodrno, txtserialnumber, ctmdetail, audittime, auditer, customertel,
            customercontract, customerfax, customerbroker, cardetail, carfirm, loadunit, loadtel, cartel, loadaddress, loadcontract,
            carcontract, loadfax, carfax, bookdetail, voyage, boadname, boadtel, boadfirm, bookproxy, bookno, booktel, bookcontract,
            boadcontract, boadfax, bookfax, goodsname, volumn, routeweight, entrustdetail, boxcount, packcount, consignorman, contract,
            serial, dealstate, consignorfax, consignortel, contracttel, contractfax, entrustunit, contractno;
        /// <summary>
        /// The labels are grouped across lines only for length, and several names differ only by a
        /// numeric suffix (rmb1 to rmb4, usd1 to usd4 and so on), so find a label by its exact name
        /// rather than by its place in this list.
        /// </summary>
        private DevComponents.DotNetBar.LabelX labelX4, labelX3, labelX59, labelX64, rmb4, eur4, hkd4, usd4, rmb3, eur3, hkd3, usd3,
            labelX75, labelX16, rmb2, eur2, hkd2, usd2, rmb1, eur1, hkd1, usd1, labelX92, labelX93, lblprofit, labelX69, labelX70, labelX74,
            labelX71, labelX1, labelX2, labelX53, labelX66, labelX67, labelX68, labelX51, labelX55, labelX29, labelX28, labelX60, labelX73,
            labelX41, labelX63, labelX62, labelX65, labelX61, labelX46, labelX58, labelX49, labelX42, labelX57, labelX56, labelX43,
            labelX72, labelX32, labelX26, labelX54, labelX39, labelX52, labelX48, labelX50, labelX45, labelX47, labelX44, labelX37,
            labelX38, labelX35, labelX34, labelX40, labelX20, labelX25, labelX31, labelX27, labelX18, labelX24, labelX23, labelX19,
            labelX30, labelX22, labelX11, labelX13, labelX5, labelX14, labelX10, labelX15, labelX9, labelX12, labelX36, labelX6, labelX33,
            labelX17, labelX8, labelX21, labelX7;
        private DevComponents.DotNetBar.TabItem tabItem1, tabItem2;
        private DevComponents.DotNetBar.ButtonX btnpaydefault, btnpaydel, btnpayadd, btncopy, btnreceivedefault, btnreceivedel,
            btnreceiveadd, buttonX1, buttonX14, buttonX12, buttonX10, buttonX9, buttonX5, buttonX6, btnlast, btnnext, btnsave, buttonX11,
            btncancel, btnresh;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput ordersdate, loadtime, arriveportdate, writeoffdate, startboaddate;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbaudit;
        private DevComponents.Editors.ComboItem comboItem1;

        /// <summary>
        /// Runs with disposing true when Dispose() is called and with false from the finalizer, and
        /// only the first case may touch managed objects.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When no components container was assigned it is null, and this check avoids a
            // NullReferenceException; on the finalizer path disposing is false, so other managed
            // objects are left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Must run last and in both cases, because the Form base releases the window handle
            // and, when disposing, the controls in its Controls collection; skipping it would
            // leave them undisposed.
            base.Dispose(disposing);
        }
    }
}
