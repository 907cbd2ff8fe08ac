/*
 * Picks one air quote and turns its id into an apid condition for that quote's charges.
 */
using System;

namespace cn.tordelix.sky
{
    /// <summary>
    /// 选择空运报价单：按报价单号或客户查找trd_airquoteprice，选中后str为其费用(trd_airquoteprice_otherpay)的查询条件，未选为""
    /// </summary>
    public class GetpricelocFrm : PickFrm
    {
        public string str = "";

        public GetpricelocFrm() : base("选择报价单") { }

        protected override void load()
        {
            Fill("select id,airprice_no,customer,business,quoteprice_date,effectdate_begin,effectdate_end,tran_method,state from trd_airquoteprice"
                + " where airprice_no like @find or customer like @find order by id desc");
        }

        protected override void choose()
        {
            if (Row == null) return;
            // Id 42 gives "apid=42", and str stays "" if nothing was selected.
            str = "apid=" + Convert.ToInt64(Row["id"]);
            Close();
        }
    }
}
