using System.Windows.Forms;
using System.Collections.Generic;
using DataAnalysis.Tool;
using DataAnalysis.Tool.DataAccess;
using DataAnalysis.UI.DataModel;
using DataAnalysis.UI.ViewModel;

namespace DataAnalysis.UI
{
    /// <summary>
    /// Placeholder: the multi-pile export, print and save window. The issue "Multi-pile jobs" completes it.
    /// </summary>
    public partial class ExportTimePick : Form
    {
        public ExportTimePick(List<DBFileInfoViewModel> files, int code, RecDataAccess recDataAccess, ConfigDataModel config, Interface interfaceTool)
        {
            Name = "ExportTimePick";
        }
    }
}
