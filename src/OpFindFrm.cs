/*
 * Collects search criteria in a modal dialog and turns them into a SQL condition fragment for the
 * caller's list filter. Each column has a text box that becomes a substring match. Two optional
 * date pickers bound an operation-date range, and a check box excludes cancelled orders. Pressing
 * OK or Enter runs find, which rebuilds str and closes the dialog with OK.
 */
using System;
using System.Windows.Forms;

namespace cn.tordelix.sky
{
    /// <summary>
    /// 海运操作组合查询：确定后str为追加到列表过滤的条件（含isshow），isshow为"不显示取消"条件
    /// </summary>
    public class OpFindFrm : Form
    {
        /// <summary>
        /// Both start empty and stay empty unless find runs; each condition begins with " and ", so
        /// they can be appended after an existing where clause.
        /// </summary>
        public string str = "", isshow = "";
        private readonly string[] cols;
        private readonly string prefix;
        protected TextBox[] txts;
        private DateTimePicker dtfrom = new DateTimePicker(), dtto = new DateTimePicker();
        protected CheckBox cbnocancel = new CheckBox();

        /// <summary>
        /// The parameterless form searches sea-freight orders with the e_ prefix; subclasses pass
        /// their own column list, date label and prefix.
        /// </summary>
        public OpFindFrm() : this(new[] { "serialnumber,流水号", "e_unit,委托单位", "e_odrnomb,主单号", "e_odrnohb,分单号", "e_boxno,箱号",
            "e_sealno,封号", "e_loadingport,起运港", "e_destinationport,目的港", "e_business,业务员", "e_operater,操作员" }, "委托日期", "e_")
        {
        }

        /// <summary>cols: "column,label" pairs; prefix: the entrust columns' prefix (e_ sea, a_ air) for the date and state</summary>
        protected OpFindFrm(string[] cols, string datelabel, string prefix)
        {
            this.cols = cols;
            this.prefix = prefix;
            txts = new TextBox[cols.Length];
            Text = "组合查询";
            ClientSize = new System.Drawing.Size(560, 260);
            StartPosition = FormStartPosition.CenterParent;
            for (int i = 0; i < cols.Length; i++)
            {
                // Two boxes per row: entry i sits in column i % 2 and row i / 2, so the ten
                // default entries fill five rows ending at y 130, above the date row at 160.
                int x = i % 2 * 275 + 10, y = i / 2 * 30 + 10;
                Controls.Add(new Label { Text = cols[i].Split(',')[1], Location = new System.Drawing.Point(x, y + 3), AutoSize = true });
                txts[i] = new TextBox();
                txts[i].SetBounds(x + 70, y, 190, 21);
                Controls.Add(txts[i]);
            }
            Controls.Add(new Label { Text = datelabel, Location = new System.Drawing.Point(10, 163), AutoSize = true });
            foreach (DateTimePicker dt in new[] { dtfrom, dtto })
            {
                dt.Format = DateTimePickerFormat.Custom;
                dt.CustomFormat = "yyyy-MM-dd";
                // The pickers start unchecked, so no date condition is added unless the user ticks
                // one.
                dt.ShowCheckBox = true;
                dt.Checked = false;
            }
            dtfrom.SetBounds(80, 160, 190, 21);
            dtto.SetBounds(350, 160, 190, 21);
            cbnocancel.Text = "不显示取消的委托";
            cbnocancel.SetBounds(10, 190, 200, 24);
            Button btnok = new Button { Text = "确定" };
            btnok.SetBounds(465, 225, 75, 25);
            btnok.Click += delegate { find(); };
            Controls.AddRange(new Control[] { dtfrom, dtto, cbnocancel, btnok });
            AcceptButton = btnok;
        }

        protected void find()
        {
            // 条件拼入分页查询的where（PageData），值中的单引号加倍
            str = "";
            // Example: 委托单位 holding A'B adds " and e_unit like '%A''B%'", while empty boxes add
            // nothing.
            for (int i = 0; i < cols.Length; i++)
                if (txts[i].Text.Trim() != "")
                    str += " and " + cols[i].Split(',')[0] + " like '%" + txts[i].Text.Trim().Replace("'", "''") + "%'";
            // Both bounds are inclusive and compare the date as yyyy-MM-dd text.
            if (dtfrom.Checked) str += " and " + prefix + "operdate>='" + dtfrom.Value.ToString("yyyy-MM-dd") + "'";
            if (dtto.Checked) str += " and " + prefix + "operdate<='" + dtto.Value.ToString("yyyy-MM-dd") + "'";
            // Kept in isshow as well as appended to str, so the caller can reuse the cancel filter
            // on its own.
            isshow = cbnocancel.Checked ? " and " + prefix + "operstatus<>'取消'" : "";
            str += isshow;
            // Setting DialogResult closes the modal dialog with OK.
            DialogResult = DialogResult.OK;
        }
    }
}
