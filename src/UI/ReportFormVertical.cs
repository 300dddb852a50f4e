/*
 * Shows the combined-curve report for one pile. The constructor joins the all-in-one head mode
 * with the configured language id, picks the matching AllInOne .rdlc template and caption suffix,
 * and binds three datasets. The Load event then renders the report.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DataAnalysis.UI.ViewModel;
using DataAnalysis.UI.DataModel;


namespace DataAnalysis.UI
{
    public partial class ReportFormVertical : Form
    {
        PileViewModel dataSource;
        string CureveType;
        string Suffix;
        /// <summary>
        /// Wraps PileDataList for the "pileDataDataSet" dataset, which only this form supplies.
        /// </summary>
        BindingSource pileDataDataSetBindingSource = new BindingSource();
        BindingSource currentDataSetBindingSource = new BindingSource();
        BindingSource pileDataSetBindingSource = new BindingSource();
        public ReportFormVertical()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Unlike ReportForm it takes no page number, so the key is always two-part and logo
        /// selection is left to the view model's existing LogoPath.
        /// </summary>
        public ReportFormVertical(PileViewModel viewModel, ConfigDataModel ConfigData)
        {
            InitializeComponent();
            dataSource = viewModel;
            // Example: AllInOneHeadMode 0 with CurrentLCId 1033 gives "01033", which selects
            // AllInOneModel1En.rdlc; head mode 1 gives "11033" and Model2.
            CureveType = ConfigData.AllInOneHeadMode.ToString() + ConfigData.CurrentLCId.ToString();
            // When no case matches, ReportPath keeps its earlier value and Suffix stays null.
            switch (CureveType)
            {
                case "01033":
                    reportViewer1.LocalReport.ReportPath = "Report\\AllInOneModel1En.rdlc";
                    Suffix = "Combine cureves";
                    break;
                case "11033":
                    reportViewer1.LocalReport.ReportPath = "Report\\AllInOneModel2En.rdlc";
                    Suffix = "Combine cureves";
                    break;
                case "01034":
                    reportViewer1.LocalReport.ReportPath = "Report\\AllInOneModel1Es.rdlc";
                    Suffix = "Gráfico compuestos";
                    break;
                case "11034":
                    reportViewer1.LocalReport.ReportPath = "Report\\AllInOneModel2Es.rdlc";
                    Suffix = "Gráfico compuestos";
                    break;
                case "01036":
                    reportViewer1.LocalReport.ReportPath = "Report\\AllInOneModel1Fr.rdlc";
                    Suffix = "Courbes synthétique";
                    break;
                case "11036":
                    reportViewer1.LocalReport.ReportPath = "Report\\AllInOneModel2Fr.rdlc";
                    Suffix = "Courbes synthétique";
                    break;
                case "02052":
                    reportViewer1.LocalReport.ReportPath = "Report\\AllInOneModel1Cn.rdlc";
                    Suffix = "综合曲线";
                    break;
                case "12052":
                    reportViewer1.LocalReport.ReportPath = "Report\\AllInOneModel2Cn.rdlc";
                    Suffix = "综合曲线";
                    break;

            }

            this.reportViewer1.LocalReport.EnableExternalImages = true;
            // Set the same way for every HookNumber, unlike ReportForm, e.g. "P12(Combine
            // cureves)".
            this.reportViewer1.LocalReport.DisplayName = dataSource.PileName + "(" + Suffix + ")";
            currentDataSetBindingSource.DataSource = dataSource.CurveViewDataList;
            pileDataSetBindingSource.DataSource = dataSource;
            pileDataDataSetBindingSource.DataSource = dataSource.PileDataList;
            // The three names must match the dataset names declared in the AllInOne templates.
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("CurveDataSet", currentDataSetBindingSource));
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("PileDataSet", pileDataSetBindingSource));
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("pileDataDataSet", pileDataDataSetBindingSource));
        }

        /// <summary>
        /// Wired to Load in the designer, so the report renders only after the constructor has
        /// finished binding.
        /// </summary>
        private void ReportFormVertical_Load(object sender, EventArgs e)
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
