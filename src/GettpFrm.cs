/*
 * Lists every trd_oceancost_charge row, with no search term, and joins the ch_id values of the
 * selected rows into bid.
 */
using System.Data;
using System.Windows.Forms;
using cn.tordelix.data.sky;

namespace cn.tordelix.sky
{
    /// <summary>
    /// 选择基础运价费用：在trd_oceancost_charge中选中若干行，bid为其ch_id，以逗号分隔
    /// </summary>
    public class GettpFrm : PickFrm
    {
        public string bid = "";
        private readonly DataGridView dgvcharge;

        public GettpFrm() : base("选择基础运价", false) { dgvcharge = dgv; }

        protected override void load()
        {
            dgv.DataSource = SqlHelper.DB_Select("select ch_id,paycodename,payname,paymethod,ch_currency,ch_tax,ch_detail from trd_oceancost_charge order by ch_id");
        }

        protected override void choose()
        {
            foreach (DataGridViewRow row in dgvcharge.SelectedRows)
                bid += (bid == "" ? "" : ",") + ((DataRowView)row.DataBoundItem)["ch_id"];
            Close();
        }
    }
}
