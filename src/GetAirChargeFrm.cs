/*
 * Picks one air-cost other-charge row, searchable by charge code, charge name, agent or carrier.
 * The left join keeps charges that have no cost header, with their header columns empty.
 */
namespace cn.tordelix.sky
{
    /// <summary>
    /// 选择空运成本费用：按费用、代理或承运人查找trd_aircost_otherpay，选中后id为其aoid，未选为""
    /// </summary>
    public class GetAirChargeFrm : PickFrm
    {
        public string id = "";

        public GetAirChargeFrm() : base("选择空运成本费用") { }

        protected override void load()
        {
            Fill("select o.aoid,c.ac_inputno,c.ac_proxy,c.ac_carrierfirm,o.ao_paycodename,o.ao_payname,o.ao_account,o.ao_currency,o.ao_tax,o.ao_detail"
                + " from trd_aircost_otherpay o left join trd_aircost c on c.acid=o.ao_acid where o.ao_paycodename like @find or o.ao_payname like @find"
                + " or c.ac_proxy like @find or c.ac_carrierfirm like @find order by o.aoid desc");
        }

        protected override void choose()
        {
            // Without a current row, id stays "" and the dialog stays open.
            if (Row == null) return;
            id = Row["aoid"].ToString();
            Close();
        }
    }
}
