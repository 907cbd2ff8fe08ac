/*
 * Registration dialog. It decrypts the entered code and checks its fields, then stores the code as
 * typed through trd_firmdata.Regist. On success cpu holds the code's fourth field and the dialog
 * returns OK.
 */
using System;
using System.Windows.Forms;
using cn.tordelix.data.ERPSystem;

namespace cn.tordelix.sky
{
    /// <summary>
    /// 软件注册：只接受登录时能解读的注册码（逗号分隔，[2]为未到期的yyyyMMdd日期，[3]为机器数），
    /// 存入trd_firmdata.serialdes
    /// </summary>
    public class RegistSerial : Form
    {
        /// <summary>
        /// Fourth field of an accepted code; otherwise it stays empty.
        /// </summary>
        public string cpu = "";
        private string userName, password;
        private TextBox txtserial = new TextBox();
        private Button btnok = new Button(), btncancel = new Button();

        public RegistSerial(string userName, string password)
        {
            this.userName = userName;
            this.password = password;
            Text = "软件注册";
            ClientSize = new System.Drawing.Size(420, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new Label { Text = "注册码:", Location = new System.Drawing.Point(12, 18), AutoSize = true });
            txtserial.SetBounds(70, 15, 335, 21);
            btnok.Text = "注册";
            btnok.SetBounds(230, 65, 80, 26);
            btncancel.Text = "取消";
            btncancel.SetBounds(325, 65, 80, 26);
            btnok.Click += btnok_Click;
            btncancel.Click += delegate { Close(); };
            Controls.AddRange(new Control[] { txtserial, btnok, btncancel });
            AcceptButton = btnok;
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            string[] regisnum = Generic.Decrypt(txtserial.Text.Trim(), EncryptUtil.usePwdKey()).Split(',');
            DateTime date;
            // An expiry date equal to today is still accepted; a fourth field that isn't a
            // positive number is rejected.
            if (regisnum.Length < 4 || !DateTime.TryParseExact(regisnum[2], "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out date)
                || date < DateTime.Today || Generic.ToInt32(regisnum[3]) <= 0)
            {
                MessageBox.Show("注册码无效!");
                return;
            }
            trd_firmdata firm = new trd_firmdata();
            // The code is stored as entered, not in its decrypted form.
            firm.serialdes = txtserial.Text.Trim();
            // When Regist returns 0 or less, the dialog stays open without a message.
            if (firm.Regist() > 0)
            {
                cpu = regisnum[3];
                DialogResult = DialogResult.OK;
            }
        }
    }
}
