using System.Windows.Forms;

namespace DataAnalysis.UI
{
    /// <summary>
    /// Licence window. Interface.LisenceFormInterfaceSet names its type for resources; nothing in
    /// the program opens it.
    /// </summary>
    public class LisenceForm : Form
    {
    }
}
