using System.Windows.Forms;

namespace cn.tordelix.data.ERPSystem
{
    /// <summary>
    /// 业务窗口的基类
    /// </summary>
    public class FormBase : Form
    {
    }
}
