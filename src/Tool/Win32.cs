/*
 * Declares Windows print spooler interop: a sequential managed layout of PRINTER_INFO_2 and
 * imports of OpenPrinter, GetPrinter and ClosePrinter from winspool.drv. OpenPrinter yields a
 * handle for a named printer, GetPrinter at level 2 fills a buffer whose layout matches
 * PRINTER_INFO_2, and ClosePrinter releases the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace DataAnalysis.Tool
{
    public class Win32
    {
        /// <summary>
        /// 此结构包含了一台指定打印机的信息
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct PRINTER_INFO_2
        {
            //描述打印机所在服务器，这个值是印刷服务器为本地，已指定\\servername名称，这种方式是使用null
            public string pServerName;

            //printer name
            public string pPrinterName;

            /*共享名称，当dwAttributes参数包括PRINTER_ATTRIBUTE_SHARED表明打印机是共享的
            使用lan man 2.0的应用程序可以使用pShareName包含共享名称
            */
            public string pShareName;
            //打印机连接端口的名称
            public string pPortName;

            //打印机驱动程序的名称
            public string pDriverName;

            //打印机描述
            public string pComment;

            //在网络上寻找打印位置
            public string pLocation;

            //设备的指针（包含有关设备初始化和环境信息的DEVMODE结构）
            public IntPtr pDevMode;

            //分隔页文件的名称
            public string pSepFile;

            //打印处理器的名称
            public string pPrintProcessor;

            //打印数据类型
            public string pDatatype;

            //字符串附加在一个假脱机进程命令行的后面
            public string pParameters;

            //打印机的SECURTY_DESCRIPTOR结构
            public IntPtr pSecurityDescriptor;

            //打印机属性
            public uint Attributes;

            //打印机优先级
            public uint Priority;

            //设备的默认优先级
            public uint DefaultPriority;

            //打印机有效的起始时间
            public uint StartTime;

            //打印机有效的结束时间
            public uint UntilTime;

            //假脱机进程的打印机状态
            public uint Status;

            //当前打印机中的任务数
            public uint cJobs;

            //打印机平均速度，以每分钟打印页面的数量
            public uint AveragePPM;
        }

        /// <summary>
        /// SetLastError lets a false return be examined through Marshal.GetLastWin32Error; the last
        /// argument points to printer defaults, and IntPtr.Zero passes none.
        /// </summary>
        [DllImport("winspool.drv", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern bool OpenPrinter(string printer, out IntPtr handle, IntPtr printerDefaults);

        /// <summary>
        /// Each handle obtained from OpenPrinter needs this call. Unlike the other two imports, it
        /// does not record the last error.
        /// </summary>
        [DllImport("winspool.drv")]
        public static extern bool ClosePrinter(IntPtr handle);

        /// <summary>
        /// A call with size 0 fails and reports in sizeNeeded how many bytes the buffer needs, so
        /// the buffer can be allocated and the call repeated.
        /// </summary>
        [DllImport("winspool.drv", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern bool GetPrinter(IntPtr handle, uint level, IntPtr buffer, uint size, out uint sizeNeeded);
    }
}
