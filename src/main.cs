/*
 * Main MDI window of the analysis program. On load it reads the saved configuration, localizes the
 * menus and checks that the export drive exists. Opening .db files builds a file list and shows a
 * PileView child, which reports the chosen pile back through an event; that pile then feeds the
 * single-pile print and CSV export actions. Multi-pile actions hand the file list to an
 * ExportTimePick window with an integer mode code. Settings items open one dialog per form name,
 * or bring an open one to the front. ConfigData is the shared state: main_Load creates it, the
 * language handlers change and save it, and most child windows receive the same instance.
 */
using DataAnalysis.Tool;
using DataAnalysis.UI;
using DataAnalysis.UI.DataModel;
using DataAnalysis.UI.ViewModel;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.IO;
using DataAnalysis.Tool.DataAccess;
using DataAnalysis.Tool.EventArg;

namespace DataAnalysis
{
    public partial class main : Form
    {
        public main()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Configuration loaded in main_Load and used by almost every handler; it is null until
        /// Load has run. Language handlers change CurrentLCId on it and write it back through
        /// ConfigTool.SaveConfig.
        /// </summary>
        private ConfigDataModel ConfigData;

        /// <summary>
        /// A single data-access instance created with the form and shared with PileView, DataImport
        /// and every ExportTimePick window.
        /// </summary>
        private RecDataAccess RecDataAccessTool = new RecDataAccess();

        /// <summary>
        /// Applies localized texts and shows message boxes in the current language; it is created
        /// in main_Load and its LangeuageLCID must track ConfigData.CurrentLCId.
        /// </summary>
        private Tool.Interface InterfaceTool;

        /// <summary>
        /// Replaced by a new list on each accepted File Open and passed to the multi-pile windows;
        /// it stays null until a file has been opened.
        /// </summary>
        private List<DBFileInfoViewModel> sqliteFileList;

        /// <summary>
        /// The pile last reported by the PileView child through SelectedPileInfo; single-pile print
        /// and export handlers check it for null before use.
        /// </summary>
        private PileViewModel mainFormPileViewModel;

        /// <summary>
        /// A new progress window is created for each single-pile CSV export and ended by the
        /// completion event or by the failure continuation.
        /// </summary>
        private ProcessShow ProcessShowForm;

        /// <summary>
        /// A new instance is built for each export, so its progress handlers are attached once per
        /// instance.
        /// </summary>
        private ExcelTool ExcelToolInstance;

        /// <summary>
        /// Set to false in main_Load when the drive of the export path is missing; File Open then
        /// leaves the export and print menus as they are.
        /// </summary>
        private bool ExportPathExist = true;/*数据导出保存路径是否存在*/

        private void Sub1MenuItem_CN_Click(object sender, EventArgs e)
        {
            // 2052 is the Windows LCID for Simplified Chinese; it is stored in the config so the
            // choice is used again on the next start.
            ConfigData.CurrentLCId = 2052;
            // The last argument is the position of the item to check, 1 to 4 in the order CN, EN,
            // ES, FR.
            Tool.Interface.MenuItemsCheckedSet(Sub1MenuItem_CN, Sub1MenuItem_EN, Sub1MenuItem_ES, Sub1MenuItem_FR, 1);
            InterfaceTool.LangeuageLCID = ConfigData.CurrentLCId;
            // The new LCID must be set on InterfaceTool before InterfaceSet, or the menus are
            // redrawn in the old language.
            InterfaceTool.InterfaceSet(this);
            this.Refresh();
            ConfigTool.SaveConfig(ConfigData);
            // Open PileView children are closed after the language change, so the user has to open
            // the pile files again through File Open. The fields sqliteFileList and
            // mainFormPileViewModel keep their values.
            for (int i = 0; i < MdiChildren.Length; i++)
            {
                if (MdiChildren[i].Name == "PileView")
                {                    
                    MdiChildren[i].Close();               
                    
                }
            }           

        }

        private void Sub1MenuItem_EN_Click(object sender, EventArgs e)
        {
            // 1033 is the Windows LCID for US English. The other steps match the Chinese handler,
            // using check position 2.
            ConfigData.CurrentLCId = 1033;
            Tool.Interface.MenuItemsCheckedSet(Sub1MenuItem_CN, Sub1MenuItem_EN, Sub1MenuItem_ES, Sub1MenuItem_FR, 2);
            InterfaceTool.LangeuageLCID = ConfigData.CurrentLCId;
            InterfaceTool.InterfaceSet(this);
            this.Refresh();
            ConfigTool.SaveConfig(ConfigData);
            for (int i = 0; i < MdiChildren.Length; i++)
            {
                if (MdiChildren[i].Name == "PileView")
                {                    
                    MdiChildren[i].Close();               
                    
                }
            }

        }

        /// <summary>
        /// The match is a case-insensitive prefix test on the root name. For example, "d" matches
        /// "D:\". Only drives reported by DriveInfo.GetDrives count. A drive whose name is exactly
        /// the given character also counts, such as "/" where drives have no letters.
        /// </summary>
        private bool DriveExists(string driveLetter)
        {
            // The drive list is read on every call, so a drive attached after startup is found.
            DriveInfo[] drives = DriveInfo.GetDrives();
            foreach (DriveInfo drive in drives)
            {
                // Example: for the argument "d" the root "D:\" matches through the prefix "d:"
                // when case is ignored.
                if (drive.Name.StartsWith(driveLetter + ":", StringComparison.OrdinalIgnoreCase) || drive.Name == driveLetter)
                {
                    return true;
                }
            }
            return false;
        }

        private void main_Load(object sender, EventArgs e)
        {
            // The config must be loaded first, because the InterfaceTool setup, the checked
            // language item and the drive check all read from it.
            ConfigData = ConfigTool.LoadConfig();
            InterfaceTool = new Tool.Interface();
            InterfaceTool.LangeuageLCID = ConfigData.CurrentLCId;
            // An LCID other than the four listed leaves every language item unchecked.
            switch (ConfigData.CurrentLCId)
            {
                case 2052:
                    Tool.Interface.MenuItemsCheckedSet(Sub1MenuItem_CN, Sub1MenuItem_EN, Sub1MenuItem_ES, Sub1MenuItem_FR, 1);
                    break;
                case 1033:
                    Tool.Interface.MenuItemsCheckedSet(Sub1MenuItem_CN, Sub1MenuItem_EN, Sub1MenuItem_ES, Sub1MenuItem_FR, 2);
                    break;
                case 1034:
                    Tool.Interface.MenuItemsCheckedSet(Sub1MenuItem_CN, Sub1MenuItem_EN, Sub1MenuItem_ES, Sub1MenuItem_FR, 3);
                    break;
                case 1036:
                    Tool.Interface.MenuItemsCheckedSet(Sub1MenuItem_CN, Sub1MenuItem_EN, Sub1MenuItem_ES, Sub1MenuItem_FR, 4);
                    break;


            }
            InterfaceTool.InterfaceSet(this);
            // Menu item visibility comes from the loaded configuration. This runs after
            // InterfaceSet.
            InterfaceTool.MenuItem_ShowHideByConfigData(this, ConfigData);

            // Only the first character of the export path is tested; for example, "E:\Export"
            // gives "E", which is looked up with DriveExists.
            if (DriveExists(ConfigData.ExportFileSavePath.Substring(0, 1)) == false)
            {
                ExportPathExist = false;
                // The warning exists only in the four supported languages. With any other LCID no
                // message appears, but ExportPathExist stays false.
                switch (ConfigData.CurrentLCId)
                {
                    case 2052:
                        MessageBox.Show("驱动盘 " + ConfigData.ExportFileSavePath.Substring(0, 1) + " 不存在，请修改数据输出保存路径", "数据输出路径设置错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case 1033:
                        MessageBox.Show("Driver disk " + ConfigData.ExportFileSavePath.Substring(0, 1) + " does not exist, please modify the data export path", "Data export path setting error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case 1034:
                        MessageBox.Show("El disco de controladores " + ConfigData.ExportFileSavePath.Substring(0, 1) + " o existe, modifique la ruta de almacenamiento de los datos de salida", "Error de ajuste de la ruta de salida de datos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case 1036:
                        MessageBox.Show("Le disque pilote " + ConfigData.ExportFileSavePath.Substring(0, 1) + " n'existe pas, veuillez modifier le chemin d'enregistrement de la sortie des données.", "Erreur de réglage du chemin de sortie des données", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                }
            }
        }

        private void MenuItem_Exit_Click(object sender, EventArgs e)
        {
            // Application.Exit closes all open forms, including the MDI children and the settings
            // dialogs.
            Application.Exit();
        }

        private void MenuItem_FileOpen_Click(object sender, EventArgs e)
        {

            try
            {
                OpenFileDialog ofd = new OpenFileDialog();
                // Several .db files can be chosen at once, and each one becomes an entry in
                // sqliteFileList.
                ofd.Multiselect = true;
                // Any other LCID keeps the dialog's default title and no filter.
                switch (ConfigData.CurrentLCId)
                {
                    case 2052:
                        ofd.Title = "请选择记录文件";
                        ofd.Filter = "数据文件(*.db)|*.db";
                        break;
                    case 1033:
                        ofd.Title = "Select the folder that contains the record file";
                        ofd.Filter = "Data file(*.db)|*.db";
                        break;
                    case 1034:
                        ofd.Title = "Por favor, seleccione un archivo Sqlite.";
                        ofd.Filter = "Archivo Sqlite (*.db)|*.db";
                        break;
                    case 1036:
                        ofd.Title = "Veuillez sélectionner le fichier DB.";
                        ofd.Filter = "fichier Sqlite (*.db)|*.db";
                        break;


                }

                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    string[] selectedFiles = ofd.FileNames;
                    // A new list replaces the old one, so files from an earlier open are dropped
                    // from later multi-pile actions.
                    sqliteFileList = new List<DBFileInfoViewModel>();
                    foreach (var fileName in selectedFiles)
                    {
                        var fileInfo = new FileInfo(fileName);
                        var tempSqliteFile = new DBFileInfoViewModel();
                        // The full path and the bare file name are stored separately. For example,
                        // "D:\Data\A.db" is stored with the name "A.db".
                        tempSqliteFile.DBFilePath = fileInfo.FullName;
                        tempSqliteFile.DBFileName = fileInfo.Name;
                        sqliteFileList.Add(tempSqliteFile);
                    }

                    // An earlier PileView is closed before a new one is created, so only the
                    // latest file set is shown.
                    for (int i = 0; i < MdiChildren.Length; i++)
                    {
                        if (MdiChildren[i].Name == "PileView")
                        {
                            MdiChildren[i].Close();

                        }
                    }
                    // The integer 1 and the new file list go to PileView unchanged. The child is
                    // docked to fill the MDI area with no border.
                    var myPileInfoViewSubForm = new PileView(RecDataAccessTool, ConfigData, 1, sqliteFileList)
                    {
                        MdiParent = this,
                        FormBorderStyle = FormBorderStyle.None,
                        Dock = DockStyle.Fill,
                    };

                    // The export menu follows the DataExportState setting. Printing is switched on
                    // only when the export drive was found at load.
                    if (ExportPathExist)
                    {
                        MenuItem_DataExport.Enabled = ConfigData.DataExportState;
                        MenuItem_Print.Enabled = true;
                    }

                    // The handler is attached before Show, so a selection made while the view
                    // opens still reaches this form.
                    myPileInfoViewSubForm.SelectedPileInfo += MyPileInfoViewSubForm_SelectedPileInfo;
                    myPileInfoViewSubForm.Show();
                }
            }
            catch (Exception ex)
            {
                // Any failure while building the list or opening the view is shown only as its
                // message text. The form keeps its earlier state.
                MessageBox.Show(ex.Message);
            }

        }

        private void MyPileInfoViewSubForm_SelectedPileInfo(object sender, SelectedPileInfoViewModelEventArg e)
        {
            // A null pile is ignored, so the previously selected pile and the menu states stay as
            // they were.
            if (e.PileInfo == null)
                return;
            mainFormPileViewModel = e.PileInfo;
            // Once a pile is selected, Data Import is disabled and the single-pile export and
            // seven single-print items are enabled. The single items of the second and third
            // formatted-print groups are not changed here.
            MenuItem_DataImport.Enabled = false;
            Sub1MenuItem_SinglePile.Enabled = true;
            Sub2MenuItem_DepthPrintSingle.Enabled = true;
            Sub2MenuItem_CurrentPrintSingle.Enabled = true;
            Sub2MenuItem_FillingsPrintSingle.Enabled = true;
            Sub2MenuItem_DCPrintSingle.Enabled = true;
            Sub2MenuItem_AllInOnePrintSingle.Enabled = true;
            Sub2MenuItem_DCwithLogoSingle.Enabled = true;
        }

        private void Sub1MenuItem_ShapePara_Click(object sender, EventArgs e)
        {
            // Application.OpenForms is searched by the form's Name, so each settings dialog can
            // have at most one instance opened through this menu.
            var forms = Application.OpenForms;
            var isSubForm = false;
            foreach (Form openform in forms)
            {
                if (openform.Name == "ShapePara")
                {
                    isSubForm = true;
                    //将子窗体放在最外层
                    openform.Activate();
                    break;
                }
            }
            if (isSubForm == false)
            {
                // The dialog receives the shared ConfigData instance rather than a reloaded
                // config.
                var shapeParaSubForm = new ShapePara(ConfigData);
                shapeParaSubForm.Show();
            }
        }

        private void Sub1MenuItem_ConstructionMethod_Click(object sender, EventArgs e)
        {
            var forms = Application.OpenForms;
            var isSubForm = false;
            foreach (Form openform in forms)
            {
                if (openform.Name == "ConstructMethodPara")
                {
                    isSubForm = true;
                    //将子窗体放在最外层
                    openform.Activate();
                    break;
                }
            }
            if (isSubForm == false)
            {
                // Same rule as the other settings items: an open ConstructMethodPara is brought to
                // the front, otherwise a new one is created with ConfigData.
                var constructMethodParaSubForm = new ConstructMethodPara(ConfigData);
                constructMethodParaSubForm.Show();
            }
        }

        private void Sub1MenuItem_ExportPara_Click(object sender, EventArgs e)
        {
            var forms = Application.OpenForms;
            var isSubForm = false;
            foreach (Form openform in forms)
            {
                if (openform.Name == "DataExportPara")
                {
                    isSubForm = true;
                    //将子窗体放在最外层
                    openform.Activate();
                    break;
                }
            }
            if (isSubForm == false)
            {
                // A new DataExportPara is created with the shared ConfigData only if no form with
                // that name is open.
                var dataExportParaSubForm = new DataExportPara(ConfigData);
                dataExportParaSubForm.Show();
            }
        }

        private void Sub1MenuItem_ImExportFuncPara_Click(object sender, EventArgs e)
        {
            var forms = Application.OpenForms;
            var isSubForm = false;
            foreach (Form openform in forms)
            {
                if (openform.Name == "DataImportExportFuncPara")
                {
                    isSubForm = true;
                    //将子窗体放在最外层
                    openform.Activate();
                    break;
                }
            }
            if (isSubForm == false)
            {
                // Only one DataImportExportFuncPara is kept open; a second click brings the
                // existing one to the front.
                var dataImportExportFuncParaSubForm = new DataImportExportFuncPara(ConfigData);
                dataImportExportFuncParaSubForm.Show();
            }
        }

        private void Sub1MenuItem_CurvePara_Click(object sender, EventArgs e)
        {
            var forms = Application.OpenForms;
            var isSubForm = false;
            foreach (Form openform in forms)
            {
                if (openform.Name == "CurveDataDealPara")
                {
                    isSubForm = true;
                    //将子窗体放在最外层
                    openform.Activate();
                    break;
                }
            }
            if (isSubForm == false)
            {
                // CurveDataDealPara follows the same open-or-activate rule, keyed on its form
                // name.
                var curveDataDealParaSubForm = new CurveDataDealPara(ConfigData);
                curveDataDealParaSubForm.Show();
            }
        }

        private void Sub1MenuItem_RecordExport_Click(object sender, EventArgs e)
        {
            // Export needs a selected pile with at least one gathered record. If no pile is
            // selected, an empty name is passed to the error message.
            if (mainFormPileViewModel == null || mainFormPileViewModel.SourceGatherDataList.Count <= 0)
            {
                InterfaceTool.MsgboxPileExportDataErrorInfo(mainFormPileViewModel == null ? "" : mainFormPileViewModel.PileName);
                return;
            }
            //生成状态条窗口
            ProcessShowForm = new ProcessShow();
            ProcessShowForm.Show();
            //实例化数据处理工具
            ExcelToolInstance = new ExcelTool(ConfigData);
            // Progress and completion events from ExcelTool go to the handlers below, which update
            // and end the progress window.
            ExcelToolInstance.ProcessEvent += GenerateExcelCSVFile_ProcessEvent;
            ExcelToolInstance.ProcessCompleteEvent += GenerateExcelCSVFile_ProcessCompleteEvent;
            // The export runs on a pool thread; the continuation below runs only if this task
            // throws.
            Task.Run(() =>
            {
                //导出数据后打开导出文件所在文件夹
                System.Threading.Thread.Sleep(500);//延时确保UI线程显示
                //生成数据文件
                string funcVal = ExcelToolInstance.ExportRecData2CSV(mainFormPileViewModel);
                // ExportRecData2CSV returns the written file path, and Explorer is opened on its
                // folder. For example, "D:\Export\P1.csv" opens "D:\Export".
                Process.Start("explorer.exe", Path.GetDirectoryName(funcVal));//打开存储文件夹
            }).ContinueWith(task => BeginInvoke(new Action(() =>
            {
                // A failed export closes the progress window and says why.
                ProcessShowForm.ProcessEnd();
                // task.Exception is an AggregateException, so the message shown is from its first
                // inner exception. BeginInvoke runs this on the UI thread.
                MessageBox.Show(task.Exception.InnerException.Message);
            })), TaskContinuationOptions.OnlyOnFaulted);
        }

        //生成CSV进度条代理
        private void GenerateExcelCSVFile_ProcessEvent(object sender, ProcessEventArg e)
        {
            // Passes the current index and the total count from the event straight to the progress
            // window.
            ProcessShowForm.SetPageProcess(e.ProcessIndex, e.DataCount);
        }

        private void GenerateExcelCSVFile_ProcessCompleteEvent(object sender, EventArgs e)
        {
            // On a successful export the progress window is ended here, not in the task
            // continuation.
            ProcessShowForm.ProcessEnd();
        }

        private void MenuItem_DataImport_Click(object sender, EventArgs e)
        {
            var forms = Application.OpenForms;
            var isSubForm = false;
            foreach (Form openform in forms)
            {
                if (openform.Name == "DataImport")
                {
                    isSubForm = true;
                    //将子窗体放在最外层
                    openform.Activate();
                    break;
                }
            }
            if (isSubForm == false)
            {
                // The import window shares the data-access tool and the InterfaceTool with this
                // form, and only one instance is kept open by name.
                var dataImportSubForm = new DataImport(ConfigData, RecDataAccessTool, InterfaceTool);
                dataImportSubForm.Show();
            }
        }

        private void Sub1MenuItem_MultiRecordExport_Click(object sender, EventArgs e)
        {
            // The multi-pile windows differ only in the integer code passed here. sqliteFileList
            // is passed as it stands, including null before any file has been opened.
            ExportTimePick exportTimePick = new ExportTimePick(sqliteFileList, 32, RecDataAccessTool, ConfigData, InterfaceTool);
            exportTimePick.Show();
        }

        private void Sub1MenuItem_ES_Click(object sender, EventArgs e)
        {
            // 1034 is the Windows LCID for Spanish. Unlike the CN and EN handlers, this one also
            // hides the Data Import item.
            ConfigData.CurrentLCId = 1034;
            Tool.Interface.MenuItemsCheckedSet(Sub1MenuItem_CN, Sub1MenuItem_EN, Sub1MenuItem_ES, Sub1MenuItem_FR, 3);
            InterfaceTool.LangeuageLCID = ConfigData.CurrentLCId;
            InterfaceTool.InterfaceSet(this);
            this.Refresh();
            ConfigTool.SaveConfig(ConfigData);
            MenuItem_DataImport.Visible = false;
            for (int i = 0; i < MdiChildren.Length; i++)
            {
                if (MdiChildren[i].Name == "PileView")
                {
                    MdiChildren[i].Close();

                }
            }
        }

        private void Sub2MenuItem_DepthHead_Click(object sender, EventArgs e)
        {
            // All five header handlers look for the same name, "HeaderSelectForm". For example, if
            // the depth header form (index 0) is open, clicking Current Head brings that same form
            // forward, and no form with index 1 is opened.
            var forms = Application.OpenForms;
            var isSubForm = false;
            foreach (Form openform in forms)
            {
                if (openform.Name == "HeaderSelectForm")
                {
                    isSubForm = true;
                    //将子窗体放在最外层
                    openform.Activate();
                    break;
                }
            }
            if (isSubForm == false)
            {
                // The second argument picks the header target: 0 for this item, and 1, 2, 3 and 4
                // for the current, fillings, depth-current and all-in-one handlers.
                var curveDataDealParaSubForm = new HeaderSelectForm(ConfigData, 0);
                curveDataDealParaSubForm.Show();
            }
        }

        private void Sub2MenuItem_CurrentHead_Click(object sender, EventArgs e)
        {
            var forms = Application.OpenForms;
            var isSubForm = false;
            foreach (Form openform in forms)
            {
                if (openform.Name == "HeaderSelectForm")
                {
                    isSubForm = true;
                    //将子窗体放在最外层
                    openform.Activate();
                    break;
                }
            }
            if (isSubForm == false)
            {
                // Index 1 is used only when no HeaderSelectForm of any index is open.
                var curveDataDealParaSubForm = new HeaderSelectForm(ConfigData, 1);
                curveDataDealParaSubForm.Show();
            }
        }

        private void Sub2MenuItem_FillingsHead_Click(object sender, EventArgs e)
        {
            var forms = Application.OpenForms;
            var isSubForm = false;
            foreach (Form openform in forms)
            {
                if (openform.Name == "HeaderSelectForm")
                {
                    isSubForm = true;
                    //将子窗体放在最外层
                    openform.Activate();
                    break;
                }
            }
            if (isSubForm == false)
            {
                // Index 2 is used only when no HeaderSelectForm is already open.
                var curveDataDealParaSubForm = new HeaderSelectForm(ConfigData, 2);
                curveDataDealParaSubForm.Show();
            }
        }

        private void Sub2MenuItem_DCHead_Click(object sender, EventArgs e)
        {
            var forms = Application.OpenForms;
            var isSubForm = false;
            foreach (Form openform in forms)
            {
                if (openform.Name == "HeaderSelectForm")
                {
                    isSubForm = true;
                    //将子窗体放在最外层
                    openform.Activate();
                    break;
                }
            }
            if (isSubForm == false)
            {
                // Index 3 is used only when no HeaderSelectForm is already open.
                var curveDataDealParaSubForm = new HeaderSelectForm(ConfigData, 3);
                curveDataDealParaSubForm.Show();
            }
        }

        private void Sub2MenuItem_AllInOneHead_Click(object sender, EventArgs e)
        {
            var forms = Application.OpenForms;
            var isSubForm = false;
            foreach (Form openform in forms)
            {
                if (openform.Name == "HeaderSelectForm")
                {
                    isSubForm = true;
                    //将子窗体放在最外层
                    openform.Activate();
                    break;
                }
            }
            if (isSubForm == false)
            {
                // Index 4 is used only when no HeaderSelectForm is already open.
                var curveDataDealParaSubForm = new HeaderSelectForm(ConfigData, 4);
                curveDataDealParaSubForm.Show();
            }
        }

        private void Sub2MenuItem_DepthPrintSingle_Click(object sender, EventArgs e)
        {
            // Single-pile prints need a pile chosen in PileView. An empty name is passed to the
            // error message.
            if (mainFormPileViewModel == null)
            {
                InterfaceTool.MsgboxDataPrintErrorInfo("");
                return;
            }
            // ReportForm gets the selected pile, an integer report code and the config. The
            // single-print handlers differ only in that code: 0, 1, 2, 3, 100, 103, 200 or 300.
            ReportForm report = new ReportForm(mainFormPileViewModel, 0, ConfigData);
            report.Show();
        }

        private void Sub2MenuItem_CurrentPrintSingle_Click(object sender, EventArgs e)
        {
            if (mainFormPileViewModel == null)
            {
                InterfaceTool.MsgboxDataPrintErrorInfo("");
                return;
            }
            // The same checks as the depth print apply, with report code 1.
            ReportForm report = new ReportForm(mainFormPileViewModel, 1, ConfigData);
            report.Show();
        }

        private void Sub2MenuItem_FillingsPrintSingle_Click(object sender, EventArgs e)
        {
            if (mainFormPileViewModel == null)
            {
                InterfaceTool.MsgboxDataPrintErrorInfo("");
                return;
            }
            // The same checks as the depth print apply, with report code 2.
            ReportForm report = new ReportForm(mainFormPileViewModel, 2, ConfigData);
            report.Show();
        }

        private void Sub2MenuItem_DCPrintSingle_Click(object sender, EventArgs e)
        {
            if (mainFormPileViewModel == null)
            {
                InterfaceTool.MsgboxDataPrintErrorInfo("");
                return;
            }
            // The same checks as the depth print apply, with report code 3.
            ReportForm report = new ReportForm(mainFormPileViewModel, 3, ConfigData);
            report.Show();
        }

        private void Sub2MenuItem_AllInOnePrintSingle_Click(object sender, EventArgs e)
        {
            if (mainFormPileViewModel == null)
            {
                InterfaceTool.MsgboxDataPrintErrorInfo("");
                return;
            }
            // Unlike the other single prints, this one uses ReportFormVertical, which takes no
            // report code.
            ReportFormVertical report = new ReportFormVertical(mainFormPileViewModel, ConfigData);
            report.Show();
        }
        private void Sub2MenuItem_DCwithLogoSingle_Click(object sender, EventArgs e)
        {
            if (mainFormPileViewModel == null)
            {
                InterfaceTool.MsgboxDataPrintErrorInfo("");
                return;
            }
            // Report code 100 is used for this item, the first one in the first formatted-print
            // group.
            ReportForm report = new ReportForm(mainFormPileViewModel, 100, ConfigData);
            report.Show();
        }

        private void Sub2MenuItem_DepthPrintMultiple_Click(object sender, EventArgs e)
        {
            // Each ExportTimePick window is created on every click, with no check for an existing
            // one, so repeated clicks open several windows.
            ExportTimePick exportTimePick = new ExportTimePick(sqliteFileList, 41, RecDataAccessTool, ConfigData, InterfaceTool);
            exportTimePick.Show();
        }

        private void Sub2MenuItem_DepthSaveMultiple_Click(object sender, EventArgs e)
        {
            // The save variant passes 411, where the matching print item passes 41.
            ExportTimePick exportTimePick = new ExportTimePick(sqliteFileList, 411, RecDataAccessTool, ConfigData, InterfaceTool);
            exportTimePick.Show();
        }

        private void Sub2MenuItem_CurrentPrintMultiple_Click(object sender, EventArgs e)
        {
            // The current-trend print passes 42; its save item passes 421.
            ExportTimePick exportTimePick = new ExportTimePick(sqliteFileList, 42, RecDataAccessTool, ConfigData, InterfaceTool);
            exportTimePick.Show();
        }

        private void Sub2MenuItem_CurrentSaveMultiple_Click(object sender, EventArgs e)
        {
            // The current-trend save passes 421.
            ExportTimePick exportTimePick = new ExportTimePick(sqliteFileList, 421, RecDataAccessTool, ConfigData, InterfaceTool);
            exportTimePick.Show();
        }

        private void Sub2MenuItem_FillingsPrintMultiple_Click(object sender, EventArgs e)
        {
            // The fillings print passes 43; its save item passes 431.
            ExportTimePick exportTimePick = new ExportTimePick(sqliteFileList, 43, RecDataAccessTool, ConfigData, InterfaceTool);
            exportTimePick.Show();
        }

        private void Sub2MenuItem_FillingsSaveMultiple_Click(object sender, EventArgs e)
        {
            // The fillings save passes 431.
            ExportTimePick exportTimePick = new ExportTimePick(sqliteFileList, 431, RecDataAccessTool, ConfigData, InterfaceTool);
            exportTimePick.Show();
        }

        private void Sub2MenuItem_DCPrintMultiple_Click(object sender, EventArgs e)
        {
            // The depth-current print passes 44; its save item passes 441.
            ExportTimePick exportTimePick = new ExportTimePick(sqliteFileList, 44, RecDataAccessTool, ConfigData, InterfaceTool);
            exportTimePick.Show();
        }

        private void Sub2MenuItem_DCSaveMultiple_Click(object sender, EventArgs e)
        {
            // The depth-current save passes 441.
            ExportTimePick exportTimePick = new ExportTimePick(sqliteFileList, 441, RecDataAccessTool, ConfigData, InterfaceTool);
            exportTimePick.Show();
        }

        private void Sub2MenuItem_AllInOnePrintMultiple_Click(object sender, EventArgs e)
        {
            // The all-in-one print passes 45; its save item passes 451.
            ExportTimePick exportTimePick = new ExportTimePick(sqliteFileList, 45, RecDataAccessTool, ConfigData, InterfaceTool);
            exportTimePick.Show();
        }

        private void Sub2MenuItem_AllInOneSaveMultiple_Click(object sender, EventArgs e)
        {
            // The all-in-one save passes 451.
            ExportTimePick exportTimePick = new ExportTimePick(sqliteFileList, 451, RecDataAccessTool, ConfigData, InterfaceTool);
            exportTimePick.Show();
        }

        private void Sub2MenuItem_DCwithLogoMultiple_Click(object sender, EventArgs e)
        {
            // The first formatted-print group uses codes 4100 and 4200 for its two multi-pile
            // items.
            ExportTimePick exportTimePick = new ExportTimePick(sqliteFileList, 4100, RecDataAccessTool, ConfigData, InterfaceTool);
            exportTimePick.Show();
        }

        private void Sub1MenuItem_StatisticExport_Click(object sender, EventArgs e)
        {
            // The statistics export uses this same window with code 34.
            ExportTimePick exportTimePick = new ExportTimePick(sqliteFileList, 34, RecDataAccessTool, ConfigData, InterfaceTool);
            exportTimePick.Show();
        }

        private void Sub2MenuItem_DCwithLogoMultipleWin11Only_Click(object sender, EventArgs e)
        {
            // Code 4200 is the second multi-pile item of the first formatted-print group.
            ExportTimePick exportTimePick = new ExportTimePick(sqliteFileList, 4200, RecDataAccessTool, ConfigData, InterfaceTool);
            exportTimePick.Show();
        }

        private void Sub2MenuItem_DCwithLogoSingleWithFillings_Click(object sender, EventArgs e)
        {
            
            if (mainFormPileViewModel == null)
            {
                InterfaceTool.MsgboxDataPrintErrorInfo("");
                return;
            }
            // The fillings dialog is modal and gets the selected pile; the report with code 103
            // opens only if the dialog returns OK.
            FillingsInput fillingsInput = new FillingsInput(mainFormPileViewModel);
            if (fillingsInput.ShowDialog() == DialogResult.OK)
            {              
                ReportForm report = new ReportForm(mainFormPileViewModel, 103, ConfigData);
                report.Show();
            }            
        }

        private void Sub1MenuItem_FR_Click(object sender, EventArgs e)
        {
            // 1036 is the Windows LCID for French. As in the Spanish handler, the Data Import item
            // is hidden as well.
            ConfigData.CurrentLCId = 1036;
            Tool.Interface.MenuItemsCheckedSet(Sub1MenuItem_CN, Sub1MenuItem_EN, Sub1MenuItem_ES, Sub1MenuItem_FR, 4);
            InterfaceTool.LangeuageLCID = ConfigData.CurrentLCId;
            InterfaceTool.InterfaceSet(this);
            this.Refresh();
            ConfigTool.SaveConfig(ConfigData);
            MenuItem_DataImport.Visible = false;
            for (int i = 0; i < MdiChildren.Length; i++)
            {
                if (MdiChildren[i].Name == "PileView")
                {
                    MdiChildren[i].Close();
                }
            }
        }

        private void Sub2MenuItem_DCwithLogoSingle2_Click(object sender, EventArgs e)
        {
            if (mainFormPileViewModel == null)
            {
                InterfaceTool.MsgboxDataPrintErrorInfo("");
                return;
            }
            // The second formatted-print group uses code 200 for its single print. This item is
            // not among those enabled when a pile is selected.
            ReportForm report = new ReportForm(mainFormPileViewModel, 200, ConfigData);
            report.Show();
        }

        private void Sub2MenuItem_DCwithLogoMultiplePrint2_Click(object sender, EventArgs e)
        {
            // The second formatted-print group passes 5100 to print and 5200 to save.
            ExportTimePick exportTimePick = new ExportTimePick(sqliteFileList, 5100, RecDataAccessTool, ConfigData, InterfaceTool);
            exportTimePick.Show();
        }
        private void Sub2MenuItem_DCwithLogoMultipleSave2_Click(object sender, EventArgs e)
        {
            // The save item of the second group passes 5200.
            ExportTimePick exportTimePick = new ExportTimePick(sqliteFileList, 5200, RecDataAccessTool, ConfigData, InterfaceTool);
            exportTimePick.Show();
        }

        private void Sub2MenuItem_DCVwithLogoSingle_Click(object sender, EventArgs e)
        {
            if (mainFormPileViewModel == null)
            {
                InterfaceTool.MsgboxDataPrintErrorInfo("");
                return;
            }
            // The third formatted-print group uses code 300 for its single print.
            ReportForm report = new ReportForm(mainFormPileViewModel, 300, ConfigData);
            report.Show();
        }

        private void Sub2MenuItem_DCVwithLogoMultiplePrint_Click(object sender, EventArgs e)
        {
            // The third formatted-print group passes 6100 to print and 6200 to save.
            ExportTimePick exportTimePick = new ExportTimePick(sqliteFileList, 6100, RecDataAccessTool, ConfigData, InterfaceTool);
            exportTimePick.Show();
        }
        private void Sub2MenuItem_DCVwithLogoMultipleSave_Click(object sender, EventArgs e)
        {
            // The save item of the third group passes 6200.
            ExportTimePick exportTimePick = new ExportTimePick(sqliteFileList, 6200, RecDataAccessTool, ConfigData, InterfaceTool);
            exportTimePick.Show();
        }
    }
}
