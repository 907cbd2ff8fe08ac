/*
 * A modal editor for long text: the caller passes the text in, and only the Save button copies the
 * edited text to textedit, sets boolsave and closes. Closing any other way leaves boolsave false
 * and textedit empty.
 */
using System;
using System.Windows.Forms;

namespace cn.tordelix.sky
{
    /// <summary>
    /// 编辑长文本：保存后boolsave为true，textedit为编辑后的内容
    /// </summary>
    public class TextEditFrm : Form
    {
        public bool boolsave = false;
        public string textedit = "";
        private TextBox txtedit = new TextBox();
        private Button btnsave = new Button();

        public TextEditFrm(string text)
        {
            Text = "编辑";
            ClientSize = new System.Drawing.Size(600, 400);
            StartPosition = FormStartPosition.CenterParent;
            txtedit.Multiline = true;
            txtedit.ScrollBars = ScrollBars.Both;
            txtedit.AcceptsReturn = true;
            txtedit.Dock = DockStyle.Fill;
            txtedit.Text = text;
            btnsave.Text = "保存";
            btnsave.Dock = DockStyle.Bottom;
            btnsave.Click += delegate { textedit = txtedit.Text; boolsave = true; Close(); };
            Controls.Add(txtedit);
            // Added after the text box so it is docked first and keeps the bottom strip; adding it
            // first would let the filling text box cover it.
            Controls.Add(btnsave);
        }
    }
}
