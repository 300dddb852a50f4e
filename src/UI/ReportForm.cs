/*
 * Builds a landscape report window for one pile. The constructor joins the requested report page,
 * the configured language id and, for pages 0 to 4, that page's head mode into one key string. It
 * maps the key to an .rdlc template under Report\ and a localized caption suffix, then binds the
 * pile view model and its curve list as the report's two datasets. For the 200 page group it also
 * fills seven text parameters from files in the working directory. Rendering waits for the form's
 * Load event, and the LocalReport property exposes the configured report to code outside the form.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DataAnalysis.UI.ViewModel;
using System.IO;
using DataAnalysis.UI.DataModel;
using DataAnalysis.Tool;

namespace DataAnalysis.UI
{
    public partial class ReportForm : Form
    {
        /// <summary>
        /// View model behind both datasets; the constructor overwrites its LogoPath before binding
        /// it, so the caller's object is changed.
        /// </summary>
        PileViewModel dataSource;
        /// <summary>
        /// Lookup key built as page number, then language id, then an optional head-mode digit; it
        /// decides the template and the suffix.
        /// </summary>
        string CureveType;
        /// <summary>
        /// Localized caption appended to the report's display name; it stays null when no case in
        /// the key switch matches.
        /// </summary>
        string Suffix;
        /// <summary>
        /// Reused for two paths in turn: first the chart title file, then the job data file.
        /// </summary>
        string TitleFilePath;
        /// <summary>
        /// Wraps CurveViewDataList for the "CurveDataSet" dataset; pileDataSetBindingSource wraps
        /// the view model itself for "PileDataSet".
        /// </summary>
        BindingSource currentDataSetBindingSource = new BindingSource();
        BindingSource pileDataSetBindingSource = new BindingSource();
        /// <summary>
        /// Creates only the designer controls; no report path, parameters or data sources are set,
        /// so the viewer has nothing configured to render.
        /// </summary>
        public ReportForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent must run first because reportViewer1 is created there and every
        /// later step writes to it. ConfigData supplies the language id, the per-page head modes
        /// and HookNumber.
        /// </summary>
        public ReportForm(PileViewModel viewModel,int reportPage, ConfigDataModel ConfigData)
        {
            InitializeComponent();
            dataSource = viewModel;
            // Page 200 gets logo2.jpg, page 300 gets logo3.jpg, and every other page code gets
            // logo.jpg.
            if (reportPage == 200)
            {
                dataSource.LogoPath = "file:///" + Path.Combine(Environment.CurrentDirectory + "\\pics\\Logo", "logo2.jpg");
            }
            else if(reportPage==300)
            {
                dataSource.LogoPath = "file:///" + Path.Combine(Environment.CurrentDirectory + "\\pics\\Logo", "logo3.jpg");
            }
            else
            {
                dataSource.LogoPath = "file:///" + Path.Combine(Environment.CurrentDirectory + "\\pics\\Logo", "logo.jpg");
            }
            // Example: reportPage 0 with CurrentLCId 1033 gives "01033" at this point.
            CureveType = reportPage.ToString()+ConfigData.CurrentLCId.ToString();

            // All seven parameters are created here, but only the 200 page group fills them and
            // passes them to the report.
            ReportParameter param1 = new ReportParameter();
            ReportParameter param2 = new ReportParameter();
            ReportParameter param3 = new ReportParameter();
            ReportParameter param4 = new ReportParameter();
            ReportParameter param5 = new ReportParameter();
            ReportParameter param6 = new ReportParameter();
            ReportParameter param7 = new ReportParameter();

            // These defaults remain unused unless the 200 page group reads the text files.
            string Tilte1Str = "";
            string Tilte2Str = "";
            string Tilte3Str = "";
            string ProjectStr = "";
            string ClientStr = "";
            string ContractorStr = "";
            string VibroIDStr = "";

            // Allows the report to load the file URI in LogoPath; it is set again after the
            // template is chosen.
            this.reportViewer1.LocalReport.EnableExternalImages = true;

            // Only pages 0 to 4 add a head-mode digit; other page codes such as 100, 200 or 300
            // keep the two-part key. Example: page 0, id 1033, DepthHeadMode 1 gives "010331".
            switch (reportPage)
            {
                case 0:
                    CureveType += ConfigData.DepthHeadMode.ToString();
                    break;
                case 1:
                    CureveType += ConfigData.CurrentHeadMode.ToString();
                    break;
                case 2:
                    CureveType += ConfigData.FillingHeadMode.ToString();
                    break;
                case 3:
                    CureveType += ConfigData.DepthCurrentHeadMode.ToString();
                    break;
                case 4:
                    CureveType += ConfigData.AllInOneHeadMode.ToString();
                    break;
            }
            // Each key picks a template and a suffix. The En, Es, Fr or Cn in the file name marks
            // the language that goes with each id, and for pages 0 to 3 a trailing 0 or 1 picks
            // Model1 or Model2. When nothing matches, as with every key from page 4, ReportPath
            // keeps its earlier value and Suffix stays null.
            switch (CureveType)
            {
                // Page 0 with id 1033 and head mode 0 builds "0" + "1033" + "0".
                case "010330":
                    reportViewer1.LocalReport.ReportPath = "Report\\DepthModel1En.rdlc";
                    Suffix = "Depth";
                    break;
                case "010331":
                    reportViewer1.LocalReport.ReportPath = "Report\\DepthModel2En.rdlc";
                    Suffix = "Depth";
                    break;
                case "010340":
                    reportViewer1.LocalReport.ReportPath = "Report\\DepthModel1Es.rdlc";
                    Suffix = "Profundidad";
                    break;
                case "010341":
                    reportViewer1.LocalReport.ReportPath = "Report\\DepthModel2Es.rdlc";
                    Suffix = "Profundidad";
                    break;
                case "010360":
                    reportViewer1.LocalReport.ReportPath = "Report\\DepthModel1Fr.rdlc";
                    Suffix = "Profondeur";
                    break;
                case "010361":
                    reportViewer1.LocalReport.ReportPath = "Report\\DepthModel2Fr.rdlc";
                    Suffix = "Profondeur";
                    break;
                case "020520":
                    reportViewer1.LocalReport.ReportPath = "Report\\DepthModel1Cn.rdlc";
                    Suffix = "深度";
                    break;
                case "020521":
                    reportViewer1.LocalReport.ReportPath = "Report\\DepthModel2Cn.rdlc";
                    Suffix = "深度";
                    break;
                // Keys that start with 1 come from page 1, so their head-mode digit is
                // CurrentHeadMode.
                case "110330":
                    reportViewer1.LocalReport.ReportPath = "Report\\CurrentModel1En.rdlc";
                    Suffix = "Current";
                    break;
                case "110331":
                    reportViewer1.LocalReport.ReportPath = "Report\\CurrentModel2En.rdlc";
                    Suffix = "Current";
                    break;
                case "110340":
                    reportViewer1.LocalReport.ReportPath = "Report\\CurrentModel1Es.rdlc";
                    Suffix = "Corriente eléctrica";
                    break;
                case "110341":
                    reportViewer1.LocalReport.ReportPath = "Report\\CurrentModel2Es.rdlc";
                    Suffix = "Corriente eléctrica";
                    break;
                case "110360":
                    reportViewer1.LocalReport.ReportPath = "Report\\CurrentModel1Fr.rdlc";
                    Suffix = "Courant électrique";
                    break;
                case "110361":
                    reportViewer1.LocalReport.ReportPath = "Report\\CurrentModel2Fr.rdlc";
                    Suffix = "Courant électrique";
                    break;
                case "120520":
                    reportViewer1.LocalReport.ReportPath = "Report\\CurrentModel1Cn.rdlc";
                    Suffix = "电流";
                    break;
                case "120521":
                    reportViewer1.LocalReport.ReportPath = "Report\\CurrentModel2Cn.rdlc";
                    Suffix = "电流";
                    break;
                // Keys that start with 2 come from page 2 and use FillingHeadMode.
                case "210330":
                    reportViewer1.LocalReport.ReportPath = "Report\\FillingsModel1En.rdlc";
                    Suffix = "Fillings";
                    break;
                case "210331":
                    reportViewer1.LocalReport.ReportPath = "Report\\FillingsModel2En.rdlc";
                    Suffix = "Fillings";
                    break;
                case "210340":
                    reportViewer1.LocalReport.ReportPath = "Report\\FillingsModel1Es.rdlc";
                    Suffix = "Cantidad de relleno";
                    break;
                case "210341":
                    reportViewer1.LocalReport.ReportPath = "Report\\FillingsModel2Es.rdlc";
                    Suffix = "Cantidad de relleno";
                    break;
                case "210360":
                    reportViewer1.LocalReport.ReportPath = "Report\\FillingsModel1Fr.rdlc";
                    Suffix = "Volume de remplissage";
                    break;
                case "210361":
                    reportViewer1.LocalReport.ReportPath = "Report\\FillingsModel2Fr.rdlc";
                    Suffix = "Volume de remplissage";
                    break;
                case "220520":
                    reportViewer1.LocalReport.ReportPath = "Report\\FillingsModel1Cn.rdlc";
                    Suffix = "填料量";
                    break;
                case "220521":
                    reportViewer1.LocalReport.ReportPath = "Report\\FillingsModel2Cn.rdlc";
                    Suffix = "填料量";
                    break;
                // Keys that start with 3 come from page 3 and use DepthCurrentHeadMode.
                case "310330":
                    reportViewer1.LocalReport.ReportPath = "Report\\DepthCurrentModel1En.rdlc";
                    Suffix = "Depth and Current";
                    break;
                case "310331":
                    reportViewer1.LocalReport.ReportPath = "Report\\DepthCurrentModel2En.rdlc";
                    Suffix = "Depth and Current";
                    break;
                case "310340":
                    reportViewer1.LocalReport.ReportPath = "Report\\DepthCurrentModel1Es.rdlc";
                    Suffix = "Profundidad y Corriente";
                    break;
                case "310341":
                    reportViewer1.LocalReport.ReportPath = "Report\\DepthCurrentModel2Es.rdlc";
                    Suffix = "Profundidad y Corriente";
                    break;
                case "310360":
                    reportViewer1.LocalReport.ReportPath = "Report\\DepthCurrentModel1Fr.rdlc";
                    Suffix = "Profondeur et Courants";
                    break;
                case "310361":
                    reportViewer1.LocalReport.ReportPath = "Report\\DepthCurrentModel2Fr.rdlc";
                    Suffix = "Profondeur et Courants";
                    break;
                case "320520":
                    reportViewer1.LocalReport.ReportPath = "Report\\DepthCurrentModel1Cn.rdlc";
                    Suffix = "深度电流";
                    break;
                case "320521":
                    reportViewer1.LocalReport.ReportPath = "Report\\DepthCurrentModel2Cn.rdlc";
                    Suffix = "深度电流";
                    break;
                // Page 100 with id 1033 builds "1001033" with no head-mode digit. Page 101 selects
                // the templates ending in 2, and page 103 selects the WithFillings templates.
                case "1001033":
                    reportViewer1.LocalReport.ReportPath = "Report\\DepthCurrentWithLogoEn.rdlc";
                    Suffix = "Depth and Current";
                    break;
                case "1001034":
                    reportViewer1.LocalReport.ReportPath = "Report\\DepthCurrentWithLogoEs.rdlc";
                    Suffix = "Profundidad y Corriente";
                    break;
                case "1001036":
                    reportViewer1.LocalReport.ReportPath = "Report\\DepthCurrentWithLogoFr.rdlc";
                    Suffix = "Profondeur et Courants";
                    break;
                case "1002052":
                    reportViewer1.LocalReport.ReportPath = "Report\\DepthCurrentWithLogoCn.rdlc";
                    Suffix = "深度电流";
                    break;
                case "1011033":
                    reportViewer1.LocalReport.ReportPath = "Report\\DepthCurrentWithLogoEn2.rdlc";
                    Suffix = "Depth and Current";
                    break;
                case "1011034":
                    reportViewer1.LocalReport.ReportPath = "Report\\DepthCurrentWithLogoEs2.rdlc";
                    Suffix = "Profundidad y Corriente";
                    break;
                case "1011036":
                    reportViewer1.LocalReport.ReportPath = "Report\\DepthCurrentWithLogoFr2.rdlc";
                    Suffix = "Profondeur et Courants";
                    break;
                case "1012052":
                    reportViewer1.LocalReport.ReportPath = "Report\\DepthCurrentWithLogoCn2.rdlc";
                    Suffix = "深度电流";
                    break;
                case "1031033":
                    reportViewer1.LocalReport.ReportPath = "Report\\DepthCurrentWithLogoWithFillingsEn.rdlc";
                    Suffix = "Depth and Current";
                    break;
                case "1031034":
                    reportViewer1.LocalReport.ReportPath = "Report\\DepthCurrentWithLogoWithFillingsEs.rdlc";
                    Suffix = "Profundidad y Corriente";
                    break;
                case "1031036":
                    reportViewer1.LocalReport.ReportPath = "Report\\DepthCurrentWithLogoWithFillingsFr.rdlc";
                    Suffix = "Profondeur et Courants";
                    break;
                case "1032052":
                    reportViewer1.LocalReport.ReportPath = "Report\\DepthCurrentWithLogoWithFillingsCn.rdlc";
                    Suffix = "深度电流";
                    break;
                // All four language ids of page 200 share this branch. Each one uses the same En
                // templates, the English text files and an English suffix.
                case "2001033":
                case "2001034":
                case "2001036":
                case "2002052":
                    // HookNumber 1 selects the En31 template; any other value selects En32.
                    if(ConfigData.HookNumber==1)
                    {
                        reportViewer1.LocalReport.ReportPath = "Report\\DepthCurrentWithLogoEn31.rdlc";
                    }
                    else
                    {
                        reportViewer1.LocalReport.ReportPath = "Report\\DepthCurrentWithLogoEn32.rdlc";
                    }
               
                    // The title file is read from the working directory.
                    TitleFilePath = Path.Combine(Environment.CurrentDirectory, "ChartTitleEn.txt");
                    // Indices 1, 2 and 3 are passed to FileReadLine to get the three title
                    // strings.
                    Tilte1Str = FileOperateTool.FileReadLine(TitleFilePath, 1);
                    Tilte2Str = FileOperateTool.FileReadLine(TitleFilePath, 2);
                    Tilte3Str = FileOperateTool.FileReadLine(TitleFilePath, 3);
                    param1.Name = "Title1";
                    param1.Values.Add(Tilte1Str);
                    param2.Name = "Title2";
                    param2.Values.Add(Tilte2Str);
                    param3.Name = "Title3";
                    param3.Values.Add(Tilte3Str);
                    // TitleFilePath now points at the job data file; indices 1 to 4 supply
                    // project, client, contractor and the id text.
                    TitleFilePath = Path.Combine(Environment.CurrentDirectory, "JobDataEn.txt");
                    ProjectStr = FileOperateTool.FileReadLine(TitleFilePath, 1);
                    ClientStr = FileOperateTool.FileReadLine(TitleFilePath, 2);
                    ContractorStr = FileOperateTool.FileReadLine(TitleFilePath, 3);
                    VibroIDStr = FileOperateTool.FileReadLine(TitleFilePath, 4);
                    param4.Name = "Project";
                    param4.Values.Add(ProjectStr);
                    param5.Name = "Client";
                    param5.Values.Add(ClientStr);
                    param6.Name = "Contractor";
                    param6.Values.Add(ContractorStr);
                    param7.Name = "VibroID";
                    param7.Values.Add(VibroIDStr);
                    // Called after ReportPath is assigned so the values go to the chosen template.
                    // The names given above must match parameters declared in that .rdlc.
                    this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { param1, param2, param3 ,param4,param5,param6,param7});
                    Suffix = "Depth and Current";
                    break;
                // Page 300 keys; this page also received logo3.jpg above.
                case "3001033":
                    reportViewer1.LocalReport.ReportPath = "Report\\DepthCurrentVolumeWithLogoEn.rdlc";
                    Suffix = "Depth Current and Volume";
                    break;
                case "3001034":
                    reportViewer1.LocalReport.ReportPath = "Report\\DepthCurrentVolumeWithLogoEs.rdlc";
                    Suffix = "Corriente de Profundidad y Volumen";
                    break;
                case "3001036":
                    reportViewer1.LocalReport.ReportPath = "Report\\DepthCurrentVolumeWithLogoFr.rdlc";
                    Suffix = "Profondeur, Courant et Volume";
                    break;
                case "3002052":
                    reportViewer1.LocalReport.ReportPath = "Report\\DepthCurrentVolumeWithLogoCn.rdlc";
                    Suffix = "深度电流和填料量";
                    break;

            }
            // Also makes printing default to landscape pages.
            this.reportViewer1.LocalReport.EnableExternalImages = true;
            this.reportViewer1.PrinterSettings.DefaultPageSettings.Landscape = true;
            // The display name is the pile name plus the suffix in parentheses, e.g. "P12" and
            // "Depth" give "P12(Depth)". With HookNumber 2 and a non-empty SameTimePileName it
            // becomes "P12-P13(Depth)". Any HookNumber other than 1 or 2 leaves DisplayName unset.
            if (ConfigData.HookNumber == 1)
            {
                this.reportViewer1.LocalReport.DisplayName = dataSource.PileName + "(" + Suffix + ")";
            }
            else if (ConfigData.HookNumber == 2)
            {
                if(!string.IsNullOrEmpty(dataSource.SameTimePileName))
                {
                    this.reportViewer1.LocalReport.DisplayName = dataSource.PileName + "-" + dataSource.SameTimePileName + "(" + Suffix + ")";
                }
                else
                {
                    this.reportViewer1.LocalReport.DisplayName = dataSource.PileName + "(" + Suffix + ")";
                }
            }
            // "CurveDataSet" and "PileDataSet" must match the dataset names in the chosen .rdlc.
            // PileDataSet binds the single view model, which carries the LogoPath set above.
            currentDataSetBindingSource.DataSource = dataSource.CurveViewDataList;
            pileDataSetBindingSource.DataSource = dataSource;
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("CurveDataSet", currentDataSetBindingSource));
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("PileDataSet", pileDataSetBindingSource));
        }

        /// <summary>
        /// Wired to Load in the designer, so rendering starts only after the constructor has set
        /// the template, parameters and data sources.
        /// </summary>
        private void ReportForm_Load(object sender, EventArgs e)
        {
            this.reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Gives outside code the local report configured by the constructor.
        /// </summary>
        public LocalReport LocalReport
        {
            get
            {
                return this.reportViewer1.LocalReport;
            }
        }

    }
}
