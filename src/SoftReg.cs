/*
 * Reads two hardware identifiers through WMI: the volume serial number of drive C: and the
 * processor id. Both methods return an empty string on any failure instead of throwing.
 */
using System;
using System.Management;

namespace cn.tordelix.sky
{
    /// <summary>
    /// 读取本机的硬盘卷序列号与CPU序列号，组成机器码
    /// </summary>
    public static class SoftReg
    {
        public static string GetDiskVolumeSerialNumber()
        {
            try
            {
                ManagementObject disk = new ManagementObject("win32_logicaldisk.deviceid=\"c:\"");
                disk.Get();
                return disk.GetPropertyValue("VolumeSerialNumber").ToString();
            }
            catch
            {
                return "";
            }
        }

        public static string getCpu()
        {
            try
            {
                string cpu = "";
                foreach (ManagementObject mo in new ManagementClass("Win32_Processor").GetInstances())
                    cpu = mo.Properties["ProcessorId"].Value.ToString();
                return cpu;
            }
            catch
            {
                return "";
            }
        }
    }
}
