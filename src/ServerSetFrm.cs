/*
 * Asks for a server address in a small fixed dialog, prefilled with the server value from the Conn
 * section of Conn.ini. OK stores the trimmed text in str and sets boolok. Cancel closes with
 * boolok still false, so the caller must check boolok before using str.
 */
using System;
using System.Windows.Forms;
using cn.tordelix.data.ERPSystem;

namespace cn.tordelix.sky
{
    /// <summary>
    /// 服务器设置：输入服务器地址，确定后由登录窗口写入Conn.ini
    /// </summary>
    public class ServerSetFrm : Form
    {
        public bool boolok = false;
        public string str = "";
        private TextBox txtserver = new TextBox();
        private Button btnok = new Button(), btncancel = new Button();

        public ServerSetFrm()
        {
            Text = "服务器设置";
            ClientSize = new System.Drawing.Size(340, 100);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new Label { Text = "服务器:", Location = new System.Drawing.Point(12, 18), AutoSize = true });
            txtserver.SetBounds(70, 15, 255, 21);
            txtserver.Text = Generic.ReadConnIni("Conn", "server");
            btnok.Text = "确定";
            btnok.SetBounds(150, 58, 80, 26);
            btncancel.Text = "取消";
            btncancel.SetBounds(245, 58, 80, 26);
            // Because the text is trimmed, an all-blank entry gives an empty str with boolok set
            // to true.
            btnok.Click += delegate { str = txtserver.Text.Trim(); boolok = true; Close(); };
            btncancel.Click += delegate { Close(); };
            Controls.AddRange(new Control[] { txtserver, btnok, btncancel });
            AcceptButton = btnok;
        }
    }
}
