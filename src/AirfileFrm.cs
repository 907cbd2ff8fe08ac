/*
 * Passes the air-specific captions and the two category choices to OceanfileFrm, which does all
 * the work.
 */
namespace cn.tordelix.sky
{
    /// <summary>
    /// 空运文件：同海运文件（OceanfileFrm），嵌在AirtranOperFrm的文件页；类别称“文件来源”，是外部单位文件或公司内部文件，备注称“详情”
    /// </summary>
    public class AirfileFrm : OceanfileFrm
    {
        public AirfileFrm(int id, string serialnumber) : base(id, serialnumber, "文件来源", "详情", "外部单位文件", "公司内部文件") { }
    }
}
