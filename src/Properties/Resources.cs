/*
 * Exposes the embedded 登陆界面 image by looking it up by name in the assembly's resource set.
 */
using System.Drawing;
using System.Resources;

namespace cn.tordelix.sky.Properties
{
    /// <summary>
    /// 程序的嵌入资源
    /// </summary>
    internal class Resources
    {
        private static readonly ResourceManager rm = new ResourceManager("cn.tordelix.sky.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap 登陆界面
        {
            get { return (Bitmap)rm.GetObject("登陆界面"); }
        }
    }
}
