using System;
using System.Windows.Forms;

namespace DataAnalysis.UI
{
    /// <summary>
    /// Progress window of the long data jobs. The jobs call it from a worker thread, so both
    /// methods run on the window's own thread.
    /// </summary>
    public partial class ProcessShow : Form
    {
        public ProcessShow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Moves the bar to index of count.
        /// </summary>
        public void SetPageProcess(int index, int count)
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() => SetPageProcess(index, count)));
                return;
            }
            progressBar1.Maximum = count;
            progressBar1.Value = index;
        }

        /// <summary>
        /// Closes the window when the job is done.
        /// </summary>
        public void ProcessEnd()
        {
            if (InvokeRequired)
            {
                Invoke(new Action(ProcessEnd));
                return;
            }
            Close();
        }
    }
}
