/*
 * Declares SeatranOperFrm's controls as private fields, one declaration per control type, and
 * overrides Dispose to release the form's component container. Every field is null until a control
 * is assigned to it, so no control can be used before that.
 */
namespace cn.tordelix.sky
{
    /// <summary>
    /// 海运操作窗体的控件字段（InitializeComponent创建）与Dispose
    /// </summary>
    public partial class SeatranOperFrm
    {
        /// <summary>
        /// DotNetBar tab control; there are ten TabControlPanel fields and ten TabItem fields
        /// below.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2, tabControlPanel1, tabControlPanel5, tabControlPanel3,
            tabControlPanel7, tabControlPanel9, tabControlPanel6, tabControlPanel8, tabControlPanel4, tabControlPanel10;
        private System.Windows.Forms.Panel panel2, panel3, panel1, panel8, panel4, panel5, panel11, panel7, panel6;
        /// <summary>
        /// Grids use DgvBase from the shared ERPSystem library.
        /// </summary>
        private cn.tordelix.data.ERPSystem.DgvBase dgvBase2, dgvBase1, dgvBase4;
        private DevComponents.DotNetBar.ButtonX btnpackdel, btnpackadd, btngetodr, btnpinboxdata, buttonX4, btne_aimproxy,
            btne_notice, btngetgood, buttonX2, btnserialnumber, btnt_firm, btnreos, btntren, btnentrust, btndel, btnnext,
            btnlast, btncopy, btngroupfind, btnadd, btnreflesh, btnsave;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateget, operdate, predictloadtime, trailerloaddate;
        private DevComponents.DotNetBar.Controls.TextBoxX entrust_detail, fax, distportproxydetail, notifymandetail,
            consigneedetail, consignordetail, shippingmark, proenglishname, proname, consignor, distportproxy, notifyman,
            consignee, entrustunit, entrust_serialnumber, invoiceno, entrusttel, totalboxcount, entrustcontract, txtdate,
            tb_sealnumber, tb_box, tb1_askorder, tb1_serialnumber, trailerdetail, ticketno, factorycustno, t_payaddr,
            trailercontract, trailertel, trailerloadtel, trailerloadcontract, loadaddress, custorderno, trailer_serialnumber, bagcount, roughweight, volume;
        /// <summary>
        /// Radio buttons; as in any WinForms form, only buttons in the same container exclude each
        /// other.
        /// </summary>
        private System.Windows.Forms.RadioButton rdolcl, rdofcl, rdoall, rdobook, rdonotuse, rdofinish, rdoisoper, rdocar,
            rdoctm;
        private DevComponents.DotNetBar.LabelX labelX18, labelX34, labelX11, labelX96, labelX95, labelX94, labelX93, labelX37,
            labelX8, labelX24, labelX35, labelX36, labelX44, labelX97, labelX17, labelX5, labelX39, labelX27, labelX28, labelX7,
            labelX21, labelX22, labelX23, labelX20, labelX29, labelX19, labelX6, labelX26, labelX30, labelX25, labelX38,
            labelX40, labelX43, labelX41, labelX46, labelX45, labelX42, labelX47, labelX10, labelX240, labelX4, labelX3, labelX2,
            labelX1, labelX9, labelX158, labelX153, labelX156, labelX31, labelX33, labelX159, labelX32, labelX160, labelX161,
            labelX162, labelX166, labelX171, labelX173, labelX174, labelX175, labelX176;
        private DevComponents.DotNetBar.Controls.ComboBoxEx sealno, e_accountdept, loadingport, business, transhipmentport,
            operater, destinationport, tranmethod, destination, declaremethod, entrusttype, termtrade, paymethod, termshipment,
            dept, businesstype, bagtype, cbfb, cbdate, tb1_cbentrust, noticetrailer, trailerfirm, trailermethod, trailerstate, e_operstatus;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbzipinbox, cbwaipin, isopenballot;
        private DevComponents.Editors.ComboItem comboItem1, comboItem2, comboItem3, comboItem4, comboItem29, comboItem30,
            comboItem17, comboItem21, comboItem22, comboItem23, comboItem24, comboItem25, comboItem26, comboItem28, comboItem27,
            comboItem14, comboItem13;
        private DevComponents.DotNetBar.Controls.TextBoxDropDown custoddnumber;
        private DevComponents.DotNetBar.TabItem tabItem2, tabItem1, tabItem5, tabItem3, tabItem7, tabItem9, tabItem6, tabItem8,
            tabItem4, tabItem10;
        /// <summary>
        /// Paging controls from the application's own MyControl namespace.
        /// </summary>
        private cn.tordelix.sky.MyControl.Pager pager5, pager1;
        private System.Windows.Forms.BindingNavigator bindingNavigator, bindingNavigator1, bindingNavigator2;
        private System.Windows.Forms.GroupBox groupBox5;

        protected override void Dispose(bool disposing)
        {
            // components is disposed only during explicit disposal, not from a finalizer, and only
            // if it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call then disposes the child controls and the form's window handle.
            base.Dispose(disposing);
        }
    }
}
