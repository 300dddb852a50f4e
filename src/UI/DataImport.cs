using System.Windows.Forms;
using DataAnalysis.Tool;
using DataAnalysis.Tool.DataAccess;
using DataAnalysis.UI.DataModel;

namespace DataAnalysis.UI
{
    /// <summary>
    /// Placeholder: the CSV data import window. The issue "Record export of one pile and data import" completes it.
    /// </summary>
    public partial class DataImport : Form
    {
        public DataImport(ConfigDataModel config, RecDataAccess recDataAccess, Interface interfaceTool)
        {
            Name = "DataImport";
        }
    }
}
