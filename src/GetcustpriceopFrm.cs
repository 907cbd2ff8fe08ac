/*
 * Picks one sea-freight quote and turns its id into an opid condition for the quote's charges.
 */
using System;

namespace cn.tordelix.sky
{
    /// <summary>
    /// 选择报价：按报价单号或客户查找trd_oceanquoteprice，选中一条后str为其费用(trd_oceanquote_otherpay)的条件
    /// </summary>
    public class GetcustpriceopFrm : PickFrm
    {
        public string str = "";

        public GetcustpriceopFrm() : base("选择报价") { }

        protected override void load()
        {
            Fill("select id,quoteprice_no,customer,business,quoteprice_date,effectdate_begin,effectdate_end,state from trd_oceanquoteprice"
                + " where quoteprice_no like @find or customer like @find order by id desc");
        }

        protected override void choose()
        {
            if (Row == null) return;
            // Converting to Int64 keeps the condition to digits: id 42 gives "opid=42".
            str = "opid=" + Convert.ToInt64(Row["id"]);
            Close();
        }
    }
}
