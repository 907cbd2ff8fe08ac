/*
 * Lists a shipment's file-tracking rows (trd_files) in a grid beneath an edit panel. Selecting a
 * row copies its values into the panel. Add and Edit build a model from the panel by reflection,
 * commit at once and reload the grid. Both the panel layout and the grid headers come from the
 * fields array. A protected constructor lets a derived form retitle the type and remark fields and
 * turn the type field into a drop-down of given choices. A local attachment picked in the panel is
 * uploaded while the model is being built.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using cn.tordelix.data.ERPSystem;
using cn.tordelix.data.sky;

namespace cn.tordelix.sky
{
    /// <summary>
    /// 海运文件：一票的trd_files（取件、寄出、退回、返还及附件），嵌在SeatranOperFrm的文件页；增、改、删直接提交。空运文件（AirfileFrm）由此派生
    /// </summary>
    public class OceanfileFrm : FormBase
    {
        private int id = 0;
        /// <summary>
        /// Serial number that scopes every query and save; null is queried as an empty string.
        /// </summary>
        private string serialnumber = "";
        /// <summary>
        /// Protected so a derived form can reach the grid.
        /// </summary>
        protected DataGridViewX dgvfile;
        private Button btnadd, btnedit, btndel, btnfile;
        private readonly Dictionary<string, Control> box = new Dictionary<string, Control>();
        // 字段名与标题，按trd_files的属性顺序；is开头的是“是/否”；annexfile录入本地文件，保存时上传后存服务器返回的文件名
        private readonly string[][] fields = {
            new[] { "fileno", "文件编号" }, new[] { "filetype", "文件类型" }, new[] { "filetitle", "文件标题" }, new[] { "isfetch", "是否取件" },
            new[] { "fetchdate", "取件日期" }, new[] { "fetchcust", "取件单位" }, new[] { "issend", "是否寄出" }, new[] { "senddate", "寄出日期" },
            new[] { "sendcust", "寄件单位" }, new[] { "isback", "是否退回" }, new[] { "backdate", "退回日期" }, new[] { "backnumber", "退回单号" },
            new[] { "isreturn", "是否返还" }, new[] { "returndate", "返还日期" }, new[] { "returnmethod", "返还方式" }, new[] { "returnman", "返还人" },
            new[] { "returnnumber", "返还单号" }, new[] { "reoper", "经办人" }, new[] { "reoperdate", "经办日期" }, new[] { "types", "类别" },
            new[] { "detail", "备注" }, new[] { "annexfile", "附件" } };

        /// <summary>
        /// Items for the type drop-down; when empty, the type field stays a text box.
        /// </summary>
        private readonly object[] choices;

        /// <summary>
        /// Passing no choices makes the params array empty rather than null, so InitializeComponent
        /// can read its Length.
        /// </summary>
        public OceanfileFrm(int id, string serialnumber) : this(id, serialnumber, "类别", "备注") { }

        /// <param name="types">“类别”的标题；choices非空时它是这几项的下拉框</param>
        /// <param name="detail">“备注”的标题</param>
        protected OceanfileFrm(int id, string serialnumber, string types, string detail, params object[] choices)
        {
            // Indexes 19 and 20 are the types and detail entries, so reordering fields breaks this
            // relabeling. fields is per instance, so only this form is affected.
            fields[19][1] = types;
            fields[20][1] = detail;
            // Must be set before InitializeComponent, which reads choices to decide the type
            // control.
            this.choices = choices;
            this.id = id;
            this.serialnumber = serialnumber;
            InitializeComponent();
            load();
        }

        /// <summary>
        /// Same three-column grid as the customs form. The 22 fields fill rows 0 to 7, ending near
        /// y 227, so the buttons go at y 236 and the grid at y 270.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvfile = new DataGridViewX();
            this.btnadd = new Button();
            this.btnedit = new Button();
            this.btndel = new Button();
            this.btnfile = new Button();
            this.SuspendLayout();
            for (int i = 0; i < fields.Length; i++)
            {
                Label label = new Label();
                label.Text = fields[i][1];
                label.TextAlign = ContentAlignment.MiddleRight;
                label.SetBounds(5 + i % 3 * 310, 10 + i / 3 * 28, 110, 21);
                Control c = new TextBox();
                bool types = fields[i][0] == "types" && choices.Length > 0;
                if (fields[i][0].StartsWith("is") || types)
                {
                    ComboBox cb = new ComboBox();
                    cb.Items.AddRange(types ? choices : new object[] { "是", "否" });
                    c = cb;
                }
                c.Name = fields[i][0];
                c.SetBounds(120 + i % 3 * 310, 10 + i / 3 * 28, 190, 21);
                box[c.Name] = c;
                this.Controls.Add(label);
                this.Controls.Add(c);
            }
            Button[] buttons = { btnfile, btnadd, btnedit, btndel };
            string[] texts = { "选择附件", "新增", "修改", "删除" };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Text = texts[i];
                buttons[i].SetBounds(630 + i * 80, 236, 75, 25);
                this.Controls.Add(buttons[i]);
            }
            this.btnfile.Click += new EventHandler(this.btnfile_Click);
            this.btnadd.Click += new EventHandler(this.btnadd_Click);
            this.btnedit.Click += new EventHandler(this.btnedit_Click);
            this.btndel.Click += new EventHandler(this.btndel_Click);
            this.dgvfile.SetBounds(10, 270, 1010, 220);
            this.dgvfile.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvfile.ReadOnly = true;
            this.dgvfile.AllowUserToAddRows = false;
            this.dgvfile.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvfile.SelectionChanged += new EventHandler(this.dgvfile_SelectionChanged);
            this.dgvfile.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dgvfile_DataBindingComplete);
            this.Controls.Add(this.dgvfile);
            this.ClientSize = new Size(1030, 500);
            this.Text = "文件";
            this.ResumeLayout(false);
        }

        private void load()
        {
            dgvfile.DataSource = SqlHelper.DB_Select("select * from trd_files where f_serialnumber=@sm order by fid", new SqlParameter("@sm", serialnumber ?? ""));
        }

        // 表格每次生成列后设置标题（嵌入到页里时会重新生成）
        private void dgvfile_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Each header is a "column,title" pair; filenames is not a panel field, so its title
            // is appended here.
            Generic.SetDgvTitle(dgvfile, fields.Select(f => f[0] + "," + f[1]).Concat(new[] { "filenames,附件原名" }).ToArray());
        }

        private void dgvfile_SelectionChanged(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid has no rows.
            if (null == dgvfile.CurrentRow) return;
            DataRowView row = (DataRowView)dgvfile.CurrentRow.DataBoundItem;
            foreach (string[] f in fields) box[f[0]].Text = row[f[0]].ToString();
        }

        private void btnfile_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            // Stores the full local path; fill uploads it only if that file exists.
            if (dialog.ShowDialog() == DialogResult.OK) box["annexfile"].Text = dialog.FileName;
        }

        /// <summary>把字段放进model；附件是本地文件时先上传，model存服务器返回的文件名</summary>
        private trd_files fill()
        {
            trd_files file = new trd_files();
            // Every field is written as a string, so each must be a string property of trd_files.
            foreach (string[] f in fields) typeof(trd_files).GetProperty(f[0]).SetValue(file, box[f[0]].Text.Trim(), null);
            file.f_serialnumber = serialnumber;
            file.f_statelistid = id;
            // Cleared so an unchanged server file name is not paired with a stale original name;
            // Edit restores it separately.
            file.filenames = "";
            // A value that is not an existing local file, such as a server name copied from the
            // selected row, is saved as it stands.
            if (!"".Equals(file.annexfile) && File.Exists(file.annexfile))
            {
                file.filenames = Path.GetFileName(file.annexfile);
                // The upload's return value replaces the local path, while filenames keeps the
                // local file name.
                file.annexfile = Util.MyUploader(file.annexfile, Util.getServerUrl());
            }
            return file;
        }

        protected void btnadd_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid reloads only when Add reports a positive result; exceptions, including
                // upload failures, are shown as messages.
                if (fill().Add(FormMain.user) > 0) load();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        protected void btnedit_Click(object sender, EventArgs e)
        {
            if (null == dgvfile.CurrentRow)
            {
                MessageBox.Show("请选择要修改的文件!");
                return;
            }
            try
            {
                trd_files file = fill();
                // The record key comes from the grid's current row, so the panel values overwrite
                // that row even if another row was viewed.
                file.fid = Generic.ToInt32(dgvfile.CurrentRow.Cells["fid"].Value);
                // an attachment left as it was keeps its stored original name
                if (file.annexfile == Convert.ToString(dgvfile.CurrentRow.Cells["annexfile"].Value))
                    file.filenames = Convert.ToString(dgvfile.CurrentRow.Cells["filenames"].Value);
                if (file.Update(FormMain.user) > 0) load();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        protected void btndel_Click(object sender, EventArgs e)
        {
            // Delete acts on all selected rows, whereas Edit uses only the current row.
            if (dgvfile.SelectedRows.Count == 0)
            {
                MessageBox.Show("请选择要删除的文件!");
                return;
            }
            if (MessageBox.Show("确定删除选中的文件?", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            List<string> ids = new List<string>();
            foreach (DataGridViewRow row in dgvfile.SelectedRows) ids.Add(row.Cells["fid"].Value.ToString());
            // The grid reloads only when Delete reports success.
            if (new trd_files().Delete(ids.ToArray(), FormMain.user)) load();
        }
    }
}
