using System.Windows.Forms;

namespace DataAnalysis.UI
{
    /// <summary>
    /// Licence window. Interface.LisenceFormInterfaceSet applies its resources; nothing in the
    /// program opens it.
    /// </summary>
    public partial class LisenceForm : Form
    {
        public LisenceForm()
        {
            InitializeComponent();
        }
    }
}
