/*
 * A picker dialog built on PickFrm that lists unprocessed sea-freight contracts and returns the
 * chosen one's oceanworkid in owid. load fills the grid, newest first, filtered on contract number
 * or client through the @find parameter; choose reads the current row and closes.
 */
namespace cn.tordelix.sky
{
    /// <summary>
    /// 提取合同订单：列出未处理的trd_oceanwork，双击或确定选中一条，owid为其oceanworkid
    /// </summary>
    public class TakeContactorderFrm : PickFrm
    {
        public string owid = "";

        public TakeContactorderFrm(int type) : base("提取合同订单") { }

        protected override void load()
        {
            Fill("select oceanworkid,contractno 合同号,ordersdate 接单日期,entrustunit 委托单位,businesstype 业务类型,loadport 起运港,"
                + "destinationport 目的港,business 业务员 from trd_oceanwork where dealstate='未处理' and (contractno like @find or entrustunit like @find) order by oceanworkid desc");
            // The id column stays in the grid but hidden, so choose can still read it.
            dgv.Columns["oceanworkid"].Visible = false;
        }

        protected override void choose()
        {
            // With no current row the dialog stays open and owid stays empty.
            if (dgv.CurrentRow == null) return;
            owid = dgv.CurrentRow.Cells["oceanworkid"].Value.ToString();
            Close();
        }
    }
}
