namespace cn.tordelix.sky
{
    /// <summary>
    /// 图表类型
    /// </summary>
    public enum ChartType
    {
        Bar,
        Line,
        Pie
    }
}
