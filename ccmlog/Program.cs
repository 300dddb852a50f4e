using System;
using System.Windows.Forms;

namespace DataAnalysis
{
    static class Program
    {
        /// <summary>
        /// The CCM test-log panel's own start.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }
    }
}
