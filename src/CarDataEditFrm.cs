/*
 * Edits one trailer-loading record in a small form built in code. The cols list drives both the
 * label and textbox layout and the mapping back to trd_trailerlist string properties. On save the
 * record is added or updated and the dialog closes with OK.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using cn.tordelix.data.sky;

namespace cn.tordelix.sky
{
    /// <summary>
    /// 修改一条拖车装箱记录（trd_trailerlist）：保存后返回OK
    /// </summary>
    internal class CarDataEditFrm : Form
    {
        /// <summary>
        /// Each entry is "property,label". Position i decides both where the field is drawn and
        /// which textbox fills which property.
        /// </summary>
        private static readonly string[] cols = { "tl_boxtype,箱型", "tl_boxnumber,箱号", "tl_sealnumber,封号", "tl_firm,拖车公司", "tl_contract,联系人",
            "tl_tel,电话", "tl_loadaddr1,装货地址", "tl_loaddate1,装货时间", "tl_loaddriver1,司机", "tl_drivertel1,司机电话", "tl_carnumber,车牌号",
            "tl_facname,工厂联系人", "tl_factel,工厂电话", "tl_facdate,到厂时间", "tl_leavedate,离厂时间", "tl_detail,备注" };
        private string serialnumber;
        private int tl_id;
        private trd_trailerlist data;
        private TextBox[] txts = new TextBox[cols.Length];

        /// <summary>
        /// For an existing row, string properties that are still null on data are filled from the
        /// database, so fields not shown here survive the save.
        /// </summary>
        public CarDataEditFrm(string serialnumber, int tl_id, trd_trailerlist data)
        {
            this.serialnumber = serialnumber;
            this.tl_id = tl_id;
            this.data = data;
            // 已存的行先取库中全部字段，未在此编辑的字段保存时不被冲掉
            DataTable dt = SqlHelper.DB_Select("select * from trd_trailerlist where tl_id=@id", new SqlParameter("@id", tl_id));
            if (dt != null && dt.Rows.Count > 0)
                foreach (PropertyInfo p in typeof(trd_trailerlist).GetProperties())
                    if (p.PropertyType == typeof(string) && dt.Columns.Contains(p.Name) && p.GetValue(data) == null) p.SetValue(data, dt.Rows[0][p.Name].ToString());
            Text = "拖车装箱修改";
            ClientSize = new System.Drawing.Size(560, 310);
            StartPosition = FormStartPosition.CenterParent;
            for (int i = 0; i < cols.Length; i++)
            {
                // Fields go in two columns 275 px apart and rows 30 px apart; for example, i = 5
                // gives x = 285 and y = 70.
                int x = i % 2 * 275 + 10, y = i / 2 * 30 + 10;
                Controls.Add(new Label { Text = cols[i].Split(',')[1], Location = new System.Drawing.Point(x, y + 3), AutoSize = true });
                // The cast needs every cols property to be a string.
                txts[i] = new TextBox { Text = (string)typeof(trd_trailerlist).GetProperty(cols[i].Split(',')[0]).GetValue(data) };
                txts[i].SetBounds(x + 80, y, 180, 21);
                Controls.Add(txts[i]);
            }
            Button btnsave = new Button { Text = "保存" };
            btnsave.SetBounds(465, 275, 75, 25);
            btnsave.Click += delegate { save(); };
            Controls.Add(btnsave);
        }

        /// <summary>
        /// Writes the textboxes back to data, sets any remaining null strings to "", then calls
        /// Update when tl_id &gt; 0 and Add otherwise. The dialog returns OK only when that call
        /// returns a positive count.
        /// </summary>
        private void save()
        {
            for (int i = 0; i < cols.Length; i++) typeof(trd_trailerlist).GetProperty(cols[i].Split(',')[0]).SetValue(data, txts[i].Text.Trim());
            // 模型的参数不接受null：其余未填的文本字段写""
            foreach (PropertyInfo p in typeof(trd_trailerlist).GetProperties())
                if (p.PropertyType == typeof(string) && p.GetValue(data) == null) p.SetValue(data, "");
            data.tl_id = tl_id;
            // A record with an empty serial number takes the one passed to the constructor.
            if ("".Equals(data.tl_serialnumber)) data.tl_serialnumber = serialnumber;
            if ((tl_id > 0 ? data.Update(FormMain.user) : data.Add(FormMain.user)) > 0) DialogResult = DialogResult.OK;
        }
    }
}
