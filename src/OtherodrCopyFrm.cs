/*
 * Dialog for picking one bill-of-lading row from trd_askorder by serial number or bill number; the
 * chosen row's a_id is left in a_id for the caller.
 */
using System;

namespace cn.tordelix.sky
{
    /// <summary>
    /// 选择其它委托的提单：按流水号或提单号查找trd_askorder，双击或确定选中一条；a_id为选中的提单id，未选为""
    /// </summary>
    public class OtherodrCopyFrm : PickFrm
    {
        public string a_id = "";

        public OtherodrCopyFrm() : base("选择提单") { }

        protected override void load()
        {
            // Both columns are matched against the same search pattern, newest rows first.
            Fill("select a_id,a_serialnumber,a_number,a_type,a_consignor,a_consignee,a_loadport,a_destinateport from trd_askorder"
                + " where a_serialnumber like @find or a_number like @find order by a_id desc");
        }

        protected override void choose() { btnok_Click(null, EventArgs.Empty); }

        private void btnok_Click(object sender, EventArgs e)
        {
            // With no current row the dialog stays open and a_id stays empty.
            if (Row == null) return;
            a_id = Row.Row["a_id"].ToString();
            Close();
        }
    }
}
