namespace cn.tordelix.sky
{
    /// <summary>
    /// 应付核销高级查询：str为应付费用(ap_)的条件，stroff为已核销单据的条件，均以" and "开头；取消或未填时为空
    /// </summary>
    public class FindpayFrm : FindreasFrm
    {
        public FindpayFrm() : base("ap_", "2")
        {
        }
    }
}
