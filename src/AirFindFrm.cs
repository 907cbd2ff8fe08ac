/*
 * Supplies OpFindFrm with the searchable air-operation columns as "column,caption" pairs, a date
 * caption and the "a_" prefix; all search behaviour is inherited.
 */
namespace cn.tordelix.sky
{
    /// <summary>
    /// 空运操作组合查询：确定后str为追加到列表过滤的条件（含isshow），isshow为"不显示取消"条件
    /// </summary>
    public class AirFindFrm : OpFindFrm
    {
        public AirFindFrm() : base(new[] { "serialnumber,流水号", "a_entrustunit,委托单位", "a_odrnos,主单号", "a_odrnohb,分单号", "ab_airline,航线",
            "ab_flight,航班", "a_loadingport,始发港", "a_destinationport,目的港", "a_business,业务员", "a_operater,操作员" }, "操作日期", "a_")
        {
        }
    }
}
