/*
 * Builds a machine identifier from Windows hardware data read through WMI. Every query goes
 * through GetCode, which lists each instance of a WMI class, keeps the non-null values of one
 * property and returns them sorted, so repeated calls on the same machine give the same order. The
 * public methods join these BIOS, CPU, disk and network adapter values with no separator and
 * return them as a list, raw UTF-8 bytes or a Base64 string. CreateMachineCodeFile writes the
 * Base64 BIOS-plus-CPU form to a file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Management;
using System.Text;

namespace DataAnalysis.Tool
{
    /// <summary>
    /// 获取电脑本地复制码
    /// </summary>
    public class EquipmentCodeTool
    {
        /// <summary>
        /// 获取硬盘序列号
        /// </summary>
        /// <returns></returns>
        public List<string> GetHardDiskCode()
        {
            List<string> data = GetCode("win32_physicalmedia", "SerialNumber");
            // Keeps only the first serial after sorting, so disks reporting "B" and "A" yield just
            // ["A"]; an empty result stays empty.
            if (data.Count > 1)
            {
                data.RemoveRange(1, data.Count - 1);
            }
            return data;
        }

        #region 获取硬件信息

        /// <summary>
        /// 获取硬件设备代码
        /// </summary>
        /// <param name="className"></param>
        /// <param name="properyName"></param>
        /// <returns></returns>
        private List<string> GetCode(string className, string properyName)
        {
            List<string> returnVal = new List<string>();
            //实例化对象
            ManagementClass mClass = new ManagementClass(className);
            //获取枚举
            ManagementObjectCollection managemObjCol = mClass.GetInstances();
            // Instances whose property is null are skipped, so the list may be shorter than the
            // instance count or empty.
            foreach (ManagementObject managemObject in managemObjCol)
            {
                var val = managemObject.Properties[properyName];
                if (val.Value == null) continue;

                returnVal.Add(val.Value.ToString());
            }
            // Sorting makes the result independent of the order in which WMI enumerates instances.
            var newReturnVal = returnVal.OrderBy(c => c).ToList();
            return newReturnVal;
        }
        /// <summary>
        /// 获取电脑CPU序列号
        /// </summary>
        /// <returns></returns>
        public List<string> GetCpuCode()
        {
            return GetCode("Win32_Processor", "ProcessorId");
        }
        /// <summary>
        /// 获取网卡物理地址(硬件地址)
        /// </summary>
        /// <returns></returns>
        public List<string> GetMacCode()
        {
            return GetCode("Win32_NetworkAdapterConfiguration", "MacAddress");
        }
        /// <summary>
        /// 获取电脑BIOS序列号
        /// </summary>
        /// <returns></returns>
        public List<string> GetBiosCode()
        {
            return GetCode("Win32_BIOS", "SerialNumber");
        }
        #endregion

        #region 集合列表排序
        /// <summary>
        /// 集合列表排序
        /// </summary>
        /// <param name="DataStringList"></param>
        /// <returns></returns>
        public List<string> ListSort(List<string> DataStringList)
        {
            // Sorts the given list in place and returns that same instance; null or empty input
            // comes back unchanged.
            if (DataStringList != null && DataStringList.Count > 0)
            {
                DataStringList.Sort(delegate(string x, string y) { return x.CompareTo(y); });
            }
            return DataStringList;
        }
        #endregion

        /// <summary>
        /// 获取PCID 本机硬件识别码
        /// </summary>
        /// <returns></returns>
        public string GetPCID()
        {
            StringBuilder stringBuilder = new StringBuilder();
            // Values are joined with no separator, e.g. BIOS ["X1"], CPU ["P9"] and disk ["D"]
            // give "X1P9D" before UTF-8 encoding and Base64; an empty list adds nothing.
            stringBuilder.Append(string.Join("", GetBiosCode()));
            stringBuilder.Append(string.Join("", GetCpuCode()));            
            stringBuilder.Append(string.Join("", GetHardDiskCode()));
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(stringBuilder.ToString()));
        }
        /// <summary>
        /// 获取PCID 本机硬件识别码
        /// </summary>
        /// <returns></returns>
        public string GetPCID2Base64String()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(string.Join("", ListSort(GetBiosCode())));
            stringBuilder.Append(string.Join("", ListSort(GetCpuCode())));
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(stringBuilder.ToString()));
        }

        public byte[] GetPCID2Bytes()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(string.Join("", GetBiosCode()));
            stringBuilder.Append(string.Join("", GetCpuCode()));
            return Encoding.UTF8.GetBytes(stringBuilder.ToString());
        }
        public byte[] GetPCID2Bytes2()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(string.Join("", GetBiosCode()));
            stringBuilder.Append(string.Join("", GetCpuCode()));
            // Adds every reported adapter MAC address, so the bytes change when adapters are added
            // or removed.
            stringBuilder.Append(string.Join("", GetMacCode()));
            return Encoding.UTF8.GetBytes(stringBuilder.ToString());
        }
        public List<string> GetBiosCpuCode()
        {
            List<string> list = new List<string>();
            // ListSort returns the list it was given, so list becomes the BIOS list itself and the
            // CPU values are appended after it rather than sorted together with it.
            list = ListSort(GetBiosCode());
            list.AddRange(ListSort(GetCpuCode()));
            return list;
        }

        #region

        /// <summary>
        /// 同一个目录下创建授权文件
        /// </summary>
        public bool CreateMachineCodeFile()
        {
            // Uses the process working directory, which can differ from the executable's folder.
            string currdir = Environment.CurrentDirectory;
            string licPath = Path.Combine(currdir, "machine.lic");

            try
            {
                // File.Create replaces any existing machine.lic.
                using (FileStream fs = File.Create(licPath))
                {
                    byte[] content = Encoding.UTF8.GetBytes(GetPCID2Base64String());
                    fs.Write(content, 0, content.Length);
                }
                return true;
            }
            catch
            {
                // Any failure, including a WMI query error inside GetPCID2Base64String or a file
                // error, is reported only as false.
                return false;
            }
        }

        #endregion
    }
}
