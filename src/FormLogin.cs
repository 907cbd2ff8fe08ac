/*
 * Runs the login dialog. On submit it first reads the decrypted registration record for an expiry
 * date and a machine limit. It then checks the credentials against the built-in super account or
 * the staff table, records this computer's disk-and-CPU identifier, saves the recent-user list to
 * the ini file and sets DialogResult.OK so the caller can proceed. The diskcpu field is shared by
 * the submit path and the registration link, which can replace the limit after a successful
 * registration. Enter in either text box routes into the same submit handler, and failed attempts
 * are counted per form instance.
 */
using cn.tordelix.data.ERPSystem;
using cn.tordelix.data.sky;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Management;
using System.Drawing.Drawing2D;
using System.Security.Cryptography;
using System.Windows.Forms;
namespace cn.tordelix.sky

{
    /// <summary>
    /// Login window whose clickable areas are transparent panels drawn over a background image, so
    /// every action is wired through panel Click handlers rather than buttons.
    /// </summary>
    public class FormLogin : Office2007Form
    {
        /// <summary>
        /// Both ini paths are built from the executable's startup directory, so they follow
        /// wherever the program is installed.
        /// </summary>
        internal static readonly string path = Application.StartupPath + @"\Login.ini";
        internal static readonly string connpath = Application.StartupPath + @"\Conn.ini";
        /// <summary>
        /// The super name and password are compared before any database access, and superaudit
        /// becomes the audit string of the session user built for that account; diskcpu holds the
        /// machine limit from the registration record and stays 0 until one is read.
        /// </summary>
        static string super = "superadmin"; static string superpwd = "<SUPERADMIN_PASSWORD>"; static string superaudit = ",A_B0_4,A_B0_3,A_B0_2,A_B0_1,A_B9_4,A_B9_3,A_B9_2,A_B9_1,A_B8_4,A_B8_3,A_B8_2,A_B8_1,A_B7_4,A_B7_3,A_B7_2,A_B7_1,A_B6_4,A_B6_3,A_B6_2,A_B6_1,A_B5_4,A_B5_3,A_B5_2,A_B5_1,A_B4_4,A_B4_3,A_B4_2,A_B4_1,A_B3_4,A_B3_3,A_B3_2,A_B3_1,A_B2_4,A_B2_3,A_B2_2,A_B2_1,A_B1_4,A_B1_3,A_B1_2,A_B1_1,AB,C_D2_4,C_D2_3,C_D1_6,C_D1_5,C_D3_6,C_D3_5,C_D4_4,C_D4_3,C_D4_2,C_D4_1,C_D3_4,C_D3_3,C_D3_2,C_D3_1,C_D2_2,C_D2_1,C_D1_4,C_D1_3,C_D1_2,C_D1_1,CD,E_F7_0,E_F6_0,E_F0_0,E_F4_6,E_F4_5,E_F3_6,E_F3_5,E_F0_9,E_F5_9,E_F2_8,E_F1_8,E_F7_9,E_F6_9,E_F0_8,E_F0_7,E_F5_8,E_F5_7,E_F2_7,E_F2_6,E_F1_7,E_F1_6,E_F7_8,E_F7_7,E_F6_8,E_F6_7,E_F0_6,E_F0_5,E_F0_4,E_F0_3,E_F0_2,E_F0_1,E_F2_5,E_F1_5,E_F9_1,E_F8_1,E_F7_6,E_F7_5,E_F7_4,E_F7_3,E_F7_2,E_F7_1,E_F6_6,E_F6_5,E_F6_4,E_F6_3,E_F6_2,E_F6_1,E_F5_6,E_F5_5,E_F5_4,E_F5_3,E_F5_2,E_F5_1,E_F4_4,E_F4_3,E_F4_2,E_F4_1,E_F3_4,E_F3_3,E_F3_2,E_F3_1,E_F2_4,E_F2_3,E_F2_2,E_F2_1,E_F1_4,E_F1_3,E_F1_2,E_F1_1,EF,G_H6_7,G_H2_7,G_H9_4,G_H9_3,G_H8_5,G_H8_4,G_H4_5,G_H4_4,G_H8_3,G_H8_2,G_H4_3,G_H4_1,G_H9_1,G_H8_1,G_H8_0,G_H4_2,G_H4_0,G_H7_0,G_H7_9,G_H3_0,G_H3_9,G_H6_6,G_H6_5,G_H2_6,G_H2_5,G_H7_8,G_H7_7,G_H7_6,G_H3_8,G_H3_7,G_H3_6,G_H7_5,G_H7_4,G_H7_3,G_H7_2,G_H7_1,G_H6_4,G_H6_3,G_H5_8,G_H5_7,G_H5_6,G_H5_3,G_H5_5,G_H6_2,G_H5_9,G_H5_4,G_H5_2,G_H3_5,G_H2_4,G_H2_3,G_H1_8,G_H1_7,G_H1_6,G_H1_3,G_H1_5,G_H5_1,G_H3_4,G_H3_3,G_H3_2,G_H3_1,G_H2_2,G_H9_2,G_H1_9,G_H1_4,G_H1_2,G_H1_1,GH,H_J8_4,H_J9_3,H_J9_2,H_J9_1,H_J6_5,H_J8_3,H_J8_2,H_J8_1,H_J7_3,H_J7_4,H_J7_2,H_J7_1,H_J6_3,H_J6_4,H_J6_2,H_J6_1,H_J4_7,H_J4_6,H_J4_5,H_J4_4,H_J4_3,H_J4_2,H_J2_7,H_J2_6,H_J2_5,H_J2_4,H_J1_3,H_J4_1,H_J2_3,H_J2_2,H_J2_1,H_J1_4,H_J1_2,H_J1_1,HJ,L_M7_2,L_M6_4,L_M6_3,L_M5_3,L_M5_2,L_M4_4,L_M4_3,L_M3_4,L_M3_3,L_M2_4,L_M2_3,L_M1_4,L_M1_3,L_M7_1,L_M6_2,L_M6_1,L_M5_1,L_M4_2,L_M4_1,L_M3_2,L_M3_1,L_M2_2,L_M2_1,L_M1_2,L_M1_1,LM,M_N1_4,M_N6_2,M_N6_1,M_N5_2,M_N5_1,M_N4_3,M_N4_2,M_N4_1,M_N3_3,M_N2_3,M_N1_3,M_N3_2,M_N3_1,M_N2_2,M_N2_1,M_N1_2,M_N1_1,MN,K_L1_6,K_L1_5,K_L4_1,K_L3_1,K_L2_5,K_L2_4,K_L1_3,K_L2_3,K_L2_2,K_L2_1,K_L1_4,K_L1_2,K_L1_1,KL"; int diskcpu = 0; string userid = "";
        /// <summary>
        /// Counts failed logins with a non-empty password; it lives only as long as this form
        /// instance.
        /// </summary>
        int errCount = 0;
        string userIP = "";
        /// <summary>
        /// Recent user names read from the Login section in the constructor; GetStr rewrites this
        /// list with the current name first.
        /// </summary>
        private string[] UserId;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtpassword;
        private DevComponents.DotNetBar.Controls.TextBoxX txtusername;
        private System.Windows.Forms.Panel linkregist;
        private System.Windows.Forms.Panel btnclose;
        private System.Windows.Forms.Panel btnsubmit;
        private System.Windows.Forms.Panel btnsetip;
        private System.Windows.Forms.Panel panel2;
        public FormLogin()
        {
            // Trimming both ASCII and full-width commas from the ends drops the trailing separator
            // GetStr always writes; an empty value still yields one empty entry.
            string userlist = Generic.ReadIni("Login", "User").Trim(',', '，');
            this.UserId = userlist.Split(',', '，');
            InitializeComponent();
            this.MaximizeBox = false;
        }
        private void bntclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Builds the recent-user list with the typed name moved to the front and every entry
        /// followed by a comma, e.g. list ["b","a"] and name "a" give "a,b,"; an empty list read as
        /// [""] gives "a,," which the constructor's Trim reduces back to "a".
        /// </summary>
        private string GetStr()
        {
            List<string> list = new List<string>(UserId);
            if (list.Contains(txtusername.Text))
            {
                list.Remove(txtusername.Text);
            }
            list.Insert(0, txtusername.Text);
            string str = "";
            foreach (var int32one in list)
            {
                str += int32one + ",";
            }
            return str;

        }
        private void btnsubmit_Click(object sender, EventArgs e)
        {
            // Only this emptiness check uses the trimmed name; the later steps pass
            // txtusername.Text as typed.
            userid = txtusername.Text.Trim();
            if (Generic.IsNullOrEmpty(userid))
            {
                txtusername.Focus(); MessageBox.Show("用户名不能为空!"); return;
            }

            // The filter 1=@str with value 1 is always true, so this simply reads the first
            // registration row.
            DataTable dt = SqlHelper.DB_Select("select serialdes from trd_firmdata where 1=@str", new SqlParameter("@str", 1));
            if (dt != null && dt.Rows.Count > 0)
            {
                // The decrypted text is comma-separated: field 3 holds the expiry date as yyyyMMdd
                // and field 4 the machine limit.
                string serialnumber = Generic.Decrypt(dt.Rows[0]["serialdes"].ToString(), EncryptUtil.usePwdKey());
                if (!"".Equals(serialnumber))
                {
                    string[] regisnum = serialnumber.Split(',');
                    // Splits the eight digits into year, month and day with dashes so
                    // DateTime.Parse accepts them.
                    string y = regisnum[2].Substring(0, 4) + "-";
                    string m = regisnum[2].Substring(4, 2);
                    string d = "-" + regisnum[2].Substring(6);
                    // Formatting and reparsing drops the time of day, so the comparison below is
                    // by date only.
                    DateTime dtnow = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd"));
                    DateTime dbnow = DateTime.Parse(DateTime.Parse(y + m + d).ToString("yyyy-MM-dd"));
                    // Login is blocked only when today is strictly after the expiry date; on the
                    // expiry day itself it still proceeds.
                    if (DateTime.Compare(dtnow, dbnow) > 0)
                    {
                        MessageBox.Show("本次试用已到期,如您想继续使用,请联系版权方.");
                        this.linkregist.Visible = true;

                        return;
                    }
                    else
                    {
                        // An empty fourth field leaves diskcpu at its previous value, 0 unless the
                        // registration link set it.
                        if (!"".Equals(regisnum[3]))
                        {
                            diskcpu = Generic.ToInt32(regisnum[3]);
                        }
                    }

                }
                else
                {
                    // An empty decryption result and a missing row both stop here and reveal the
                    // registration link.
                    MessageBox.Show("系统尚未注册,请先注册!"); this.linkregist.Visible = true; return;
                }
            }
            else
            {
                MessageBox.Show("系统还未注册,请先注册!"); this.linkregist.Visible = true; return;
            }
            string stop = "0";
            // stop comes back as "3" for the super account, "1" for a stopped staff account, "2"
            // for an active one and "0" on failure.
            if (LoginValidate(txtusername.Text, txtpassword.Text, out stop))
            {
                // The super account skips the machine check, the ini update and the login log, and
                // gets staffid -1.
                if (stop == "3")
                {
                    FormMain.user = new UserManage() { staffid = -1, staffname = "", staffcnname = "", audit = superaudit };
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    // A stopped account only gets a message; DialogResult is not set, so the
                    // dialog stays open.
                    if (stop == "1")
                    {
                        MessageBox.Show("该账户已停用!");
                    }
                    else
                    {
                        //验证多台电脑登陆
                        SqlConnection conn = SqlHelper.getConnection();
                        try
                        {
                            // One query returns both how many distinct machine identifiers are
                            // recorded and whether this machine's identifier, disk volume serial
                            // plus CPU id, is among them.
                            DataTable dtip = SqlHelper.DB_Select(conn, "SELECT COUNT(DISTINCT diskcpu) AS counts, " +
                            "CASE WHEN (SELECT COUNT(diskcpu)" +
                            "   FROM trd_diskcpu WHERE diskcpu = @diskcpu) > 0 THEN 1 ELSE 0 END AS isexits " +
                            " FROM trd_diskcpu", new SqlParameter("@diskcpu", SoftReg.GetDiskVolumeSerialNumber() + SoftReg.getCpu()));
                            if (dtip.Rows.Count > 0)
                            {
                                // Exceeding the licensed count only shows a warning; login still
                                // continues below.
                                if (Generic.ToInt32(dtip.Rows[0]["counts"].ToString()) > diskcpu)
                                {
                                    MessageBox.Show("已在多台电脑登陆!");
                                }
                                // A machine seen for the first time is recorded, tied to the staff
                                // id found by name or 0 when no match exists.
                                if (!(Generic.ToInt32(dtip.Rows[0]["isexits"].ToString()) > 0))
                                {
                                    DataTable dtstaffid = SqlHelper.DB_Select(conn, "select staffid from trd_staffinfo where staffname=@staffname", new SqlParameter("@staffname", txtusername.Text));
                                    trd_diskcpu md = new trd_diskcpu();
                                    md.staffid = 0;
                                    if (dtstaffid.Rows.Count > 0)
                                    {
                                        md.staffid = Generic.ToInt32(dtstaffid.Rows[0]["staffid"].ToString());
                                    }
                                    md.diskcpu = SoftReg.GetDiskVolumeSerialNumber() + SoftReg.getCpu();
                                    md.Add(conn);
                                }
                            }
                        }
                        catch
                        {
                        }
                        finally
                        {
                            // The connection is closed whether the check succeeded or threw; any
                            // exception inside the check is swallowed and login goes on.
                            conn.Close();
                        }


                        // The recent-user list is written only after a successful non-super login.
                        Generic.WriteIni("Login", "User", GetStr());

                        // The session user is built from the entered name, the password and
                        // Util.getIP(), then the login is logged under that user's Chinese name
                        // with a timestamp.
                        FormMain.user = new UserManage(txtusername.Text, txtpassword.Text, Util.getIP());
                        Generic.InsertLog(FormMain.user, string.Concat(FormMain.user.staffcnname, "于", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "登录系统"), "登录");
                        this.DialogResult = DialogResult.OK;
                    }
                }
            }
            else
            {
                // An empty password only moves focus and is not counted as a failed attempt.
                if (Generic.IsNullOrEmpty(txtpassword.Text)) txtpassword.Focus();
                else
                {
                    MessageBox.Show("用户名不存在或密码错误!" + Environment.NewLine);
                    this.errCount++;
                    // With the test greater than 3, the fourth counted failure logs the event
                    // without a user and exits the application.
                    if (errCount > 3)
                    {
                        MessageBox.Show(this, "多次输入错误，程序即将退出！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Generic.InsertLog(null, txtusername.Text + " 密码多次输入错误，程序即将退出！IP地址：" + userIP, "异常");
                        System.Windows.Forms.Application.Exit();
                    }
                }
            }
        }

        /// <summary>
        /// 登陆
        /// </summary>
        /// <param name="UserName">用户名</param>
        /// <param name="UserPwd">用户密码</param>
        private bool LoginValidate(string UserName, string UserPwd, out string stop)
        {
            // The fixed account is checked first, so it works even when the staff table has no
            // matching row.
            if (UserName.Equals(super) && UserPwd.Equals(superpwd))
            {
                stop = "3";
                return true;
            }

            DataTable dt = SqlHelper.DB_Select("select [password],isquit from trd_staffinfo where staffname=@UserName", new SqlParameter("@UserName", UserName));
            // Column 0 is the stored password and column 1 isquit; the password must match the
            // entered text exactly, and only the first matching row is used.
            if (dt.Rows.Count > 0 && dt.Rows[0][0].ToString().Equals(UserPwd))
            {
                // Only the exact text "true" in isquit marks the account as stopped.
                stop = dt.Rows[0][1].ToString().Equals("true") ? "1" : "2";
                return true;
            }
            else { stop = "0"; }
            return false;
        }

        private void txtusername_KeyPress(object sender, KeyPressEventArgs e)
        {
            // On Enter: both fields filled submits, only a name moves to the password box, and no
            // name shows the error-provider message.
            if (e.KeyChar == '\r')
            {
                if (!Generic.IsNullOrEmpty(txtusername.Text))
                {
                    if (!Generic.IsNullOrEmpty(txtpassword.Text)) btnsubmit_Click(null, null);
                    else txtpassword.Focus();
                }
                else errorProvider1.SetError(txtusername, "用户名不能为空!");
            }

        }

        private void txtpassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter here submits directly; btnsubmit_Click itself rejects an empty name.
            if (e.KeyChar == '\r') btnsubmit_Click(null, null);
        }

        /// <summary>
        /// Opens the registration dialog, asking for confirmation only when a readable record shows
        /// today is still before its expiry date.
        /// </summary>
        private void linkregist_Click(object sender, EventArgs e)
        {
            bool isok = true;
            DataTable dt = SqlHelper.DB_Select("select serialdes from trd_firmdata");
            if (dt.Rows.Count > 0)
            {
                string serialnumber = Generic.Decrypt(dt.Rows[0]["serialdes"].ToString(), EncryptUtil.usePwdKey());

                string[] regisnum = serialnumber.Split(',');
                DateTime dtnow = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd"));
                // Unlike the submit path, this guards against a record with fewer than three
                // fields, in which case registration opens without asking.
                if (regisnum.Length >= 3)
                {
                    string y = regisnum[2].Substring(0, 4) + "-";
                    string m = regisnum[2].Substring(4, 2);
                    string d = "-" + regisnum[2].Substring(6);
                    DateTime dbnow = DateTime.Parse(y + m + d);
                    if (DateTime.Compare(dtnow, dbnow) < 0)
                    {
                        if (Generic.MsgBox(this, "系统已经注册!要重新注册吗?"))
                        {
                            isok = true;
                        }
                        else
                        {
                            isok = false;
                        }
                    }
                }
            }
            if (isok)
            {
                // The entered name and password are handed to the registration dialog.
                RegistSerial regFrm = new RegistSerial(txtusername.Text, txtpassword.Text);
                if (regFrm.ShowDialog() == DialogResult.OK)
                {
                    MessageBox.Show("注册成功!您现在可以使用本软件了。");
                    // A non-empty cpu value from the dialog replaces the machine limit for the
                    // rest of this session.
                    if (!"".Equals(regFrm.cpu))
                    {
                        diskcpu = Generic.ToInt32(regFrm.cpu);
                    }
                }
            }

        }

        /// <summary>
        /// The server string is written under Conn/server only when the settings dialog reports
        /// boolok.
        /// </summary>
        private void btnsetip_Click(object sender, EventArgs e)
        {
            ServerSetFrm frm = new ServerSetFrm();
            frm.ShowDialog();
            if (frm.boolok)
            {
                Generic.WriteConnIni("Conn", "server", frm.str);

            }

        }



        /// <summary>
        /// Hotspot for a forgotten password; it only shows a hint to contact the administrator.
        /// </summary>
        private void panel2_Click(object sender, EventArgs e)
        {
            Generic.Show(this, "忘记了密码?请与管理员联系!");
        }

        /// <summary>
        /// Disposes the designer container, which owns errorProvider1, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: every transparent panel with a hand cursor is a click target placed
        /// over the background image, the password box masks input and is limited to 30 characters,
        /// and each Click or KeyPress is wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLogin));
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnclose = new System.Windows.Forms.Panel();
            this.btnsubmit = new System.Windows.Forms.Panel();
            this.btnsetip = new System.Windows.Forms.Panel();
            this.linkregist = new System.Windows.Forms.Panel();
            this.txtusername = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtpassword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = cn.tordelix.sky.Properties.Resources.登陆界面;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.btnclose);
            this.panel1.Controls.Add(this.btnsubmit);
            this.panel1.Controls.Add(this.btnsetip);
            this.panel1.Controls.Add(this.linkregist);
            this.panel1.Controls.Add(this.txtusername);
            this.panel1.Controls.Add(this.txtpassword);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1001, 595);
            this.panel1.TabIndex = 0;
            // 
            // btnclose
            // 
            this.btnclose.BackColor = System.Drawing.Color.Transparent;
            this.btnclose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnclose.Location = new System.Drawing.Point(536, 354);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(66, 25);
            this.btnclose.TabIndex = 25;
            this.btnclose.Click += new System.EventHandler(this.bntclose_Click);
            // 
            // btnsubmit
            // 
            this.btnsubmit.BackColor = System.Drawing.Color.Transparent;
            this.btnsubmit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnsubmit.Location = new System.Drawing.Point(438, 354);
            this.btnsubmit.Name = "btnsubmit";
            this.btnsubmit.Size = new System.Drawing.Size(67, 25);
            this.btnsubmit.TabIndex = 24;
            this.btnsubmit.Click += new System.EventHandler(this.btnsubmit_Click);
            // 
            // btnsetip
            // 
            this.btnsetip.BackColor = System.Drawing.Color.Transparent;
            this.btnsetip.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnsetip.Location = new System.Drawing.Point(43, 10);
            this.btnsetip.Name = "btnsetip";
            this.btnsetip.Size = new System.Drawing.Size(34, 15);
            this.btnsetip.TabIndex = 23;
            this.btnsetip.Click += new System.EventHandler(this.btnsetip_Click);
            // 
            // linkregist
            // 
            this.linkregist.BackColor = System.Drawing.Color.Transparent;
            this.linkregist.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkregist.Location = new System.Drawing.Point(3, 10);
            this.linkregist.Name = "linkregist";
            this.linkregist.Size = new System.Drawing.Size(34, 15);
            this.linkregist.TabIndex = 22;
            this.linkregist.Click += new System.EventHandler(this.linkregist_Click);
            // 
            // txtusername
            // 
            this.txtusername.Border.Class = "TextBoxBorder";
            this.txtusername.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtusername.Font = new System.Drawing.Font("宋体", 12F);
            this.txtusername.Location = new System.Drawing.Point(500, 244);
            this.txtusername.Name = "txtusername";
            this.txtusername.Size = new System.Drawing.Size(181, 26);
            this.txtusername.TabIndex = 15;
            this.txtusername.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtusername_KeyPress);
            // 
            // txtpassword
            // 
            this.txtpassword.Border.Class = "TextBoxBorder";
            this.txtpassword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtpassword.Font = new System.Drawing.Font("宋体", 12F);
            this.txtpassword.Location = new System.Drawing.Point(500, 292);
            this.txtpassword.MaxLength = 30;
            this.txtpassword.Name = "txtpassword";
            this.txtpassword.PasswordChar = '*';
            this.txtpassword.PreventEnterBeep = true;
            this.txtpassword.Size = new System.Drawing.Size(181, 26);
            this.txtpassword.TabIndex = 16;
            this.txtpassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtpassword_KeyPress);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel2.Location = new System.Drawing.Point(688, 387);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(74, 25);
            this.panel2.TabIndex = 26;
            this.panel2.Click += new System.EventHandler(this.panel2_Click);
            // 
            // FormLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1001, 595);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FMS 货代物流管理系统";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
